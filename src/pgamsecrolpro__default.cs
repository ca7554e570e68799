/*
 * Supplies the SQL text, parameter binding and row reading for cursor P01MJ2 used by
 * pgamsecrolpro. getDynamicStatement builds the SELECT from the constraint values sent by dynParam
 * and adds the role collection as an IN list. setParameters binds the repository and program ids,
 * and getResults copies each row's four columns into the caller's one-element buffers. The cursor
 * definition is built once and kept in a static field shared by all instances.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data;
using GeneXus.Data;
namespace com.jalnora.gxportal
{
	public class pgamsecrolpro__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each call returns a new cursor object over the shared definition.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definition is built on the first call only; the parameter
			// names match the placeholders in the WHERE clause.
			if ( def == null )
			 {
				 Object[] prmP01MJ2 ;
				 prmP01MJ2 = new Object[] {
				 new Object[] {"@AV10GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
				 new Object[] {"@AV13GAMProId",SqlDbType.Int,9,0}
				 } ;
				 def = new CursorDef[] {
					 new CursorDef("P01MJ2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MJ2,100,0,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by their SELECT position. The permission is read with length 1,
				// and its null state goes into buf[3].
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			int sIdx;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					// A zero flag means the value is bound. sIdx counts only bound values so that
					// positions stay consecutive; for example, if parms[0] were nonzero, parms[3]
					// would go to position 1. The short array returned by conditional_P01MJ2 is
					// never written, so its entries stay zero.
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
					stmt.SetParameter((int)(sIdx), (int)parms[2]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
					stmt.SetParameter((int)(sIdx), (int)parms[3]);
					}
					return;
			}
		}

		public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The casts follow the order of the constraint array passed to dynParam in
					// pgamsecrolpro.
					return conditional_P01MJ2(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (IGxCollection)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public pgamsecrolpro__default( )
		{
		}

		protected Object[] conditional_P01MJ2(IGxContext context ,
                                            int A1591GAMRolId ,
                                            string A2403GAMRolProPrm ,
                                            IGxCollection AV10GAMSecSes__Gamrolid ,
                                            int AV10GAMSecSes__Gamrepid ,
                                            int AV13GAMProId ,
                                            int A1539GAMRepId ,
                                            int A1561GAMProId )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int29 = new short[2];
			Object[] GXv_Object30 = new Object[2];
			// NOLOCK reads without taking shared locks, so rows from uncommitted changes may be
			// returned.
			scmdbuf = "SELECT [GAMRepId], [GAMProId], [GAMRolProPrm], [GAMRolId] FROM [GAMROLPROPRM] WITH (NOLOCK)";
			scmdbuf += " WHERE ([GAMRepId] = @AV10GAMSecSes__Gamrepid and [GAMProId] = @AV13GAMProId)";
			// ValueList renders the session's role ids as the IN list, so only rows for the
			// current roles match.
			scmdbuf += " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV10GAMSecSes__Gamrolid, "[GAMRolId] IN (", ")") + ")";
			scmdbuf += " and ([GAMRolProPrm] IN ('A','D'))";
			scmdbuf += sWhereString;
			// The descending permission order puts 'D' before 'A', which the caller relies on by
			// reading only the first row.
			scmdbuf += " ORDER BY [GAMRepId], [GAMProId], [GAMRolProPrm] DESC";
			// The statement and the flag array are returned together; sWhereString is empty, so it
			// adds nothing to the query.
			GXv_Object30[0] = scmdbuf;
			GXv_Object30[1] = GXv_int29;
			return GXv_Object30 ;
		}

 }
}
