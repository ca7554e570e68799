/*
 * Describes the SQL statements for an event-log table and moves values between them and the data
 * provider. getCursors exposes four cursors by index: 0 inserts a row, 1 selects with a WHERE
 * clause built at run time, 2 deletes by id, and 3 reads rows by id and website. For cursor 1,
 * getDynamicStatement calls conditional_P01X53 to build the SQL and a skip-flag array.
 * setParameters then binds only the unflagged values, numbered one after another. getResults
 * copies the current row of cursor 1 or 3 into one-element arrays in buf. The shared def array is
 * built on the first getCursors call.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pnwapieventlog__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P01X53( IGxContext context ,
		                                       long AV9GXPEventLog_gxTpr_Nwevelogid ,
		                                       short AV9GXPEventLog_gxTpr_Nwevelogsrc ,
		                                       string AV9GXPEventLog_gxTpr_Nwevelogobjid1 ,
		                                       string AV9GXPEventLog_gxTpr_Nwevelogobjid2 ,
		                                       string AV9GXPEventLog_gxTpr_Nwevelogobjid3 ,
		                                       string AV9GXPEventLog_gxTpr_Nwevelogobjid4 ,
		                                       long A2637NWEveLogId ,
		                                       short A2641NWEveLogSrc ,
		                                       string A2716NWEveLogObjId1 ,
		                                       string A2717NWEveLogObjId2 ,
		                                       string A2718NWEveLogObjId3 ,
		                                       string A2719NWEveLogObjId4 ,
		                                       int AV12NMWebSiteId ,
		                                       int A46NMWebSiteId )
		{
			string sWhereString = "" ;
			string scmdbuf ;
			short[] skippedParms ;
			// Each of the seven slots matches one entry of prmP01X53, and a 1 marks a parameter
			// left out of the SQL. Slot 0 is never set because the website filter is always
			// present.
			skippedParms = new short [7] ;
			Object[] statement ;
			statement = new Object [2] ;
			// NOLOCK makes SQL Server read without taking shared locks, so rows still being
			// written by other transactions can be returned.
			scmdbuf = "SELECT [NWEveLogObjId4], [NWEveLogObjId3], [NWEveLogObjId2], [NWEveLogObjId1], [NWEveLogSrc], [NWEveLogId], [NMWebSiteId] FROM [NWEVENTLOG] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE ([NMWebSiteId] = @AV12NMWebSiteId)";
			// An id of 0 means no id filter, so the condition is left out and its parameter is
			// flagged as skipped.
			if ( ! ( 0L == AV9GXPEventLog_gxTpr_Nwevelogid ) )
			{
				sWhereString = sWhereString + " and ([NWEveLogId] = @AV9GXPEventLog__Nwevelogid)";
			}
			else
			{
				skippedParms[1] = 1 ;
			}
			if ( ! ( 0 == AV9GXPEventLog_gxTpr_Nwevelogsrc ) )
			{
				sWhereString = sWhereString + " and ([NWEveLogSrc] = @AV9GXPEventLog__Nwevelogsrc)";
			}
			else
			{
				skippedParms[2] = 1 ;
			}
			// The value is trimmed on the right first, so a value made only of spaces counts as
			// empty and adds no filter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GXPEventLog_gxTpr_Nwevelogobjid1)) )
			{
				sWhereString = sWhereString + " and ([NWEveLogObjId1] = @AV9GXPEv_1Nwevelogobjid1)";
			}
			else
			{
				skippedParms[3] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GXPEventLog_gxTpr_Nwevelogobjid2)) )
			{
				sWhereString = sWhereString + " and ([NWEveLogObjId2] = @AV9GXPEv_2Nwevelogobjid2)";
			}
			else
			{
				skippedParms[4] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GXPEventLog_gxTpr_Nwevelogobjid3)) )
			{
				sWhereString = sWhereString + " and ([NWEveLogObjId3] = @AV9GXPEv_3Nwevelogobjid3)";
			}
			else
			{
				skippedParms[5] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GXPEventLog_gxTpr_Nwevelogobjid4)) )
			{
				sWhereString = sWhereString + " and ([NWEveLogObjId4] = @AV9GXPEv_4Nwevelogobjid4)";
			}
			else
			{
				skippedParms[6] = 1 ;
			}
			// Every optional condition starts with " and ", so it can be appended directly after
			// the fixed website condition.
			scmdbuf = scmdbuf + sWhereString ;
			scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId]" ;
			// The provider receives the SQL text in slot 0 and the skip flags in slot 1.
			statement[0] = scmdbuf ;
			statement[1] = skippedParms ;
			return statement ;
		}

		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 1 :
				// The casts fix the order of dynConstraints: the six filter values come first,
				// then six column values, then the two website ids. Passing them in any other
				// order throws an InvalidCastException or shifts the filters.
				return conditional_P01X53(context, (long)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (long)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] , (int)dynConstraints[13] );
			}
			// Cursors other than 1 have fixed SQL, so they fall through to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array positions are the cursor numbers used by the switch statements in this
			// class and by the calling procedure. Reordering them breaks every lookup by number.
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once and shared by every instance of
			// this helper.
			if ( def == null )
			{
				 Object[] prmP01X52;
				 prmP01X52 = new Object[] {
				new Object[] {"@NWEveLogId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@NWEveLogType",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@NWEveLogDate",SqlDbType.DateTime,8,5} ,
				new Object[] {"@NWEveLogPgmName",SqlDbType.NChar,30,0} ,
				new Object[] {"@NWEveLogSrc",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@NWEveLogUser",SqlDbType.NChar,254,0} ,
				new Object[] {"@NWEveLogErrMod",SqlDbType.NChar,3,0} ,
				new Object[] {"@NWEveLogErrCode",SqlDbType.NChar,4,0} ,
				new Object[] {"@NWEveLogErrDsc",SqlDbType.NVarChar,2000,0} ,
				new Object[] {"@NWEveLogObjId1",SqlDbType.NChar,30,0} ,
				new Object[] {"@NWEveLogObjId2",SqlDbType.NChar,30,0} ,
				new Object[] {"@NWEveLogObjId3",SqlDbType.NChar,30,0} ,
				new Object[] {"@NWEveLogObjId4",SqlDbType.NChar,30,0}
				} ;
				 Object[] prmP01X54;
				 prmP01X54 = new Object[] {
				new Object[] {"@NWEveLogId",SqlDbType.Decimal,10,0}
				} ;
				 Object[] prmP01X55;
				 prmP01X55 = new Object[] {
				new Object[] {"@AV9GXPEventLog__Nwevelogid",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV9GXPEventLog__Nmwebsiteid",SqlDbType.Int,6,0}
				} ;
				 Object[] prmP01X53;
				 prmP01X53 = new Object[] {
				new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9GXPEventLog__Nwevelogid",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV9GXPEventLog__Nwevelogsrc",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV9GXPEv_1Nwevelogobjid1",SqlDbType.Char,30,0} ,
				new Object[] {"@AV9GXPEv_2Nwevelogobjid2",SqlDbType.Char,30,0} ,
				new Object[] {"@AV9GXPEv_3Nwevelogobjid3",SqlDbType.Char,30,0} ,
				new Object[] {"@AV9GXPEv_4Nwevelogobjid4",SqlDbType.Char,30,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P01X52", "INSERT INTO [NWEVENTLOG] ([NWEveLogId], [NMWebSiteId], [NWEveLogType], [NWEveLogDate], [NWEveLogPgmName], [NWEveLogSrc], [NWEveLogUser], [NWEveLogErrMod], [NWEveLogErrCode], [NWEveLogErrDsc], [NWEveLogObjId1], [NWEveLogObjId2], [NWEveLogObjId3], [NWEveLogObjId4]) VALUES (@NWEveLogId, @NMWebSiteId, @NWEveLogType, @NWEveLogDate, @NWEveLogPgmName, @NWEveLogSrc, @NWEveLogUser, @NWEveLogErrMod, @NWEveLogErrCode, @NWEveLogErrDsc, @NWEveLogObjId1, @NWEveLogObjId2, @NWEveLogObjId3, @NWEveLogObjId4)", GxErrorMask.GX_NOMASK , prmP01X52)
					,new CursorDef("P01X53", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this, prmP01X53,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01X54", "DELETE FROM [NWEVENTLOG]  WHERE [NWEveLogId] = @NWEveLogId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01X54)
					,new CursorDef("P01X55", "SELECT [NWEveLogId], [NMWebSiteId], [NWEveLogType], [NWEveLogDate], [NWEveLogPgmName], [NWEveLogSrc], [NWEveLogObjId1], [NWEveLogObjId2], [NWEveLogObjId3], [NWEveLogObjId4], [NWEveLogUser], [NWEveLogErrMod], [NWEveLogErrCode], [NWEveLogErrDsc] FROM [NWEVENTLOG] WITH (NOLOCK) WHERE ([NWEveLogId] = @AV9GXPEventLog__Nwevelogid) AND ([NMWebSiteId] = @AV9GXPEventLog__Nmwebsiteid) ORDER BY [NWEveLogId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01X55,1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// The columns land in buf in SELECT order, so buf[0] receives NWEveLogObjId4 and
				// buf[3] receives NWEveLogObjId1. The second argument of getString is the column
				// length.
				case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 30) ;
				((string[]) buf[1])[0] = rslt.getString(2, 30) ;
				((string[]) buf[2])[0] = rslt.getString(3, 30) ;
				((string[]) buf[3])[0] = rslt.getString(4, 30) ;
				((short[]) buf[4])[0] = rslt.getShort(5) ;
				((long[]) buf[5])[0] = rslt.getLong(6) ;
				((int[]) buf[6])[0] = rslt.getInt(7) ;
				return;
				// Columns 7 to 14 are read in SELECT order, which puts NWEveLogObjId1 to
				// NWEveLogObjId4 before NWEveLogUser. The NVARCHAR description in column 14 is
				// read with getVarchar, without a fixed length.
				case 3 :
				((long[]) buf[0])[0] = rslt.getLong(1) ;
				((int[]) buf[1])[0] = rslt.getInt(2) ;
				((short[]) buf[2])[0] = rslt.getShort(3) ;
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4) ;
				((string[]) buf[4])[0] = rslt.getString(5, 30) ;
				((short[]) buf[5])[0] = rslt.getShort(6) ;
				((string[]) buf[6])[0] = rslt.getString(7, 30) ;
				((string[]) buf[7])[0] = rslt.getString(8, 30) ;
				((string[]) buf[8])[0] = rslt.getString(9, 30) ;
				((string[]) buf[9])[0] = rslt.getString(10, 30) ;
				((string[]) buf[10])[0] = rslt.getString(11, 254) ;
				((string[]) buf[11])[0] = rslt.getString(12, 3) ;
				((string[]) buf[12])[0] = rslt.getString(13, 4) ;
				((string[]) buf[13])[0] = rslt.getVarchar(14) ;
				return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
				// The fourteen values are bound in the same order as the columns in the INSERT
				// statement.
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				stmt.SetParameter(3, (short)parms[2]);
				stmt.SetParameter(4, (DateTime)parms[3]);
				stmt.SetParameter(5, (string)parms[4]);
				stmt.SetParameter(6, (short)parms[5]);
				stmt.SetParameter(7, (string)parms[6]);
				stmt.SetParameter(8, (string)parms[7]);
				stmt.SetParameter(9, (string)parms[8]);
				stmt.SetParameter(10, (string)parms[9]);
				stmt.SetParameter(11, (string)parms[10]);
				stmt.SetParameter(12, (string)parms[11]);
				stmt.SetParameter(13, (string)parms[12]);
				stmt.SetParameter(14, (string)parms[13]);
				return;
				case 1 :
				// parms[0] to parms[6] are the skip flags, paired with the values in parms[7] to
				// parms[13]. The value types follow prmP01X53's order. sIdx counts only the bound
				// values, so the placeholders stay consecutive: with id 0, source 3, ObjId1 "A"
				// and the other ObjIds blank, the bindings are website as 1, source as 2 and
				// ObjId1 as 3.
				short sIdx = 0;
				if ( (short)parms[0] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (int)parms[7]);
				}
				if ( (short)parms[1] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (long)parms[8]);
				}
				if ( (short)parms[2] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (short)parms[9]);
				}
				if ( (short)parms[3] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (string)parms[10]);
				}
				if ( (short)parms[4] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (string)parms[11]);
				}
				if ( (short)parms[5] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (string)parms[12]);
				}
				if ( (short)parms[6] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (string)parms[13]);
				}
				return;
				case 2 :
				stmt.SetParameter(1, (long)parms[0]);
				return;
				case 3 :
				// The id is bound first and the website second, matching the order of prmP01X55
				// and of the WHERE clause.
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				return;
			}
		}

		private static CursorDef[] def ;
	}

}
