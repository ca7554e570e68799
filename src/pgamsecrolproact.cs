/*
 * Decides whether the current session's roles allow one action of one program, and returns "A",
 * "D" or "N" as the permission output. executePrivate first checks the session through pgamsecses
 * in "CHK" mode, using the web-service session carried in the API parameter. On a session error it
 * copies the error id into that parameter and stops. Otherwise it runs one cursor over
 * GAMROLPROACTPRM, filtered by repository, program, action and the session's role list, and keeps
 * only the first row. pgamsecrolproact__default builds that query for each call, binds its
 * parameters and copies the fetched row into the single-element buffers the procedure reads.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlClient;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Storage;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Server;
using com.jalnora.gxportal;

namespace com.jalnora.gxportal
{
	public class pgamsecrolproact : GXProcedure
	{
		private int AV11GAMProId ;
		private int AV9GAMSecSes_gxTpr_Gamrepid ;
		private int A1591GAMRolId ;
		private int A1539GAMRepId ;
		private int A1561GAMProId ;
		private long AV16GAMProActId ;
		private long A2335GAMProActId ;
		private string AV14Permission ;
		private string scmdbuf ;
		private string A2395GAMRolProActPrm ;
		private bool n2395GAMRolProActPrm ;
		private IGxDataStore dsDefault ;
		private SdtGAMApiParSDT aP2_GAMApiPar ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that getResults fills for cursor 0. Their order must match both
		/// the order they are registered in initialize and the buf indices used in getResults.
		/// </summary>
		private int[] P01ML2_A1539GAMRepId ;
		private int[] P01ML2_A1561GAMProId ;
		private long[] P01ML2_A2335GAMProActId ;
		private string[] P01ML2_A2395GAMRolProActPrm ;
		private bool[] P01ML2_n2395GAMRolProActPrm ;
		private int[] P01ML2_A1591GAMRolId ;
		private string aP3_Permission ;
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV9GAMSecSes_gxTpr_Gamrolid ;
		private SdtGAMSecParSDT AV8GAMSecPar ;
		private SdtGAMSecSesSDT AV9GAMSecSes ;
		private SdtGAMApiParSDT AV13GAMApiPar ;
		/// <summary>
		/// Used when the procedure runs on its own: it creates and loads its own context and data
		/// stores, and IsMain makes cleanup close that context's connections.
		/// </summary>
		public pgamsecrolproact( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Used when called from other code: it shares the caller's context, so cleanup leaves that
		/// context's connections open.
		/// </summary>
		public pgamsecrolproact( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. The permission starts empty and becomes "N" once executePrivate
		/// starts, then ends as "N", "A" or "D". The API parameter comes back with its error fields
		/// set.
		/// </summary>
		public void execute( int aP0_GAMProId ,
							 long aP1_GAMProActId ,
							 ref SdtGAMApiParSDT aP2_GAMApiPar ,
							 out string aP3_Permission )
		{
			this.AV11GAMProId = aP0_GAMProId;
			this.AV16GAMProActId = aP1_GAMProActId;
			this.AV13GAMApiPar = aP2_GAMApiPar;
			this.AV14Permission = "" ;
			initialize();
			executePrivate();
			aP2_GAMApiPar=this.AV13GAMApiPar;
			aP3_Permission=this.AV14Permission;
		}

		/// <summary>
		/// Same flow as execute, but the permission is returned as the method's value instead of
		/// through an out parameter.
		/// </summary>
		public string executeUdp( int aP0_GAMProId ,
								  long aP1_GAMProActId ,
								  ref SdtGAMApiParSDT aP2_GAMApiPar )
		{
			this.AV11GAMProId = aP0_GAMProId;
			this.AV16GAMProActId = aP1_GAMProActId;
			this.AV13GAMApiPar = aP2_GAMApiPar;
			this.AV14Permission = "" ;
			initialize();
			executePrivate();
			aP2_GAMApiPar=this.AV13GAMApiPar;
			aP3_Permission=this.AV14Permission;
			return AV14Permission ;
		}

		/// <summary>
		/// Queues executePrivateCatch on a thread pool thread for a fresh instance with its own
		/// context, and returns at once, so the outputs are assigned before that work runs.
		/// </summary>
		public void executeSubmit( int aP0_GAMProId ,
								   long aP1_GAMProActId ,
								   ref SdtGAMApiParSDT aP2_GAMApiPar ,
								   out string aP3_Permission )
		{
			pgamsecrolproact objpgamsecrolproact;
			objpgamsecrolproact = new pgamsecrolproact();
			objpgamsecrolproact.AV11GAMProId = aP0_GAMProId;
			objpgamsecrolproact.AV16GAMProActId = aP1_GAMProActId;
			objpgamsecrolproact.AV13GAMApiPar = aP2_GAMApiPar;
			objpgamsecrolproact.AV14Permission = "" ;
			objpgamsecrolproact.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamsecrolproact.executePrivateCatch));
			aP2_GAMApiPar=objpgamsecrolproact.AV13GAMApiPar;
			aP3_Permission=this.AV14Permission;
		}

		/// <summary>
		/// Entry point for the thread-pool run: an exception is written to the event log under the
		/// given source instead of propagating to the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Clears any earlier error and starts from "N". That value is kept when the session
			// check fails or no matching rule exists.
			AV13GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
			AV14Permission = "N";
			AV8GAMSecPar = new SdtGAMSecParSDT(context);
			AV8GAMSecPar.gxTpr_Gamsecsesmode = "CHK";
			AV8GAMSecPar.gxTpr_Gamsecwssession = AV13GAMApiPar.gxTpr_Gamsecwssession;
			new pgamsecses(context ).execute( ref  AV9GAMSecSes, ref  AV8GAMSecPar) ;
			// A session error is passed back through the API parameter's error fields and ends the
			// run without reading the table, so the result stays "N".
			if ( AV8GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
			{
				AV13GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV13GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = AV8GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
				cleanup();
				return  ;
			}
			else
			{
				// Hands conditional_P01ML2 the values it needs to build the statement. The
				// session's role list becomes an IN list, so the SQL text changes with the roles
				// the session holds.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 A1591GAMRolId ,
													 A2395GAMRolProActPrm ,
													 AV9GAMSecSes.gxTpr_Gamrolid ,
													 AV9GAMSecSes.gxTpr_Gamrepid ,
													 AV11GAMProId ,
													 AV16GAMProActId ,
													 A1539GAMRepId ,
													 A1561GAMProId ,
													 A2335GAMProActId } ,
													 new int[] {3, 7, 10, 3, 3, 4, 3, 3, 4}
				});
				/* Using cursor P01ML2 */
				pr_default.execute(0, new Object[] {AV9GAMSecSes.gxTpr_Gamrepid, AV11GAMProId, AV16GAMProActId});
				// Only the first row is read. The query sorts the permission column descending, so
				// 'D' comes before 'A'. For example, if one of the session's roles has 'A' and
				// another has 'D' for this action, the result is "D". Only 'A' rows give "A", and
				// no rows leave "N".
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1539GAMRepId = P01ML2_A1539GAMRepId[0] ;
					A1561GAMProId = P01ML2_A1561GAMProId[0] ;
					A2335GAMProActId = P01ML2_A2335GAMProActId[0] ;
					A2395GAMRolProActPrm = P01ML2_A2395GAMRolProActPrm[0] ;
					n2395GAMRolProActPrm = P01ML2_n2395GAMRolProActPrm[0] ;
					A1591GAMRolId = P01ML2_A1591GAMRolId[0] ;
					AV14Permission = A2395GAMRolProActPrm;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed before cleanup whether or not a row was found.
				pr_default.close(0);
				cleanup();
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns its context (IsMain), then calls
		/// exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate; every entry point calls it. It creates the row buffers
		/// and registers them with the data store provider in the column order getResults writes,
		/// then resets Gx_err to 0.
		/// </summary>
		public override void initialize( )
		{
			AV8GAMSecPar = new SdtGAMSecParSDT(context);
			AV9GAMSecSes = new SdtGAMSecSesSDT(context);
			scmdbuf = "";
			A2395GAMRolProActPrm = "";
			P01ML2_A1539GAMRepId = new int[1] ;
			P01ML2_A1561GAMProId = new int[1] ;
			P01ML2_A2335GAMProActId = new long[1] ;
			P01ML2_A2395GAMRolProActPrm = new string[] {""} ;
			P01ML2_n2395GAMRolProActPrm = new bool[] {false} ;
			P01ML2_A1591GAMRolId = new int[1] ;
			pr_default = new DataStoreProvider(context, new pgamsecrolproact__default(),
				new Object[][] {
					new Object[] {
					P01ML2_A1539GAMRepId, P01ML2_A1561GAMProId, P01ML2_A2335GAMProActId, P01ML2_A2395GAMRolProActPrm, P01ML2_n2395GAMRolProActPrm, P01ML2_A1591GAMRolId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Supplies the SQL text, parameter binding and row mapping for cursor 0 of pgamsecrolproact.
	/// </summary>
	public class pgamsecrolproact__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		protected Object[] conditional_P01ML2(IGxContext context, int A1591GAMRolId ,
											  string A2395GAMRolProActPrm ,
											  IGxCollection AV9GAMSecSes_gxTpr_Gamrolid ,
											  int AV9GAMSecSes_gxTpr_Gamrepid ,
											  int AV11GAMProId ,
											  long AV16GAMProActId ,
											  int A1539GAMRepId ,
											  int A1561GAMProId ,
											  long A2335GAMProActId )
		{
			String scmdbuf ;
			String sWhereString = "";
			short[] GXv_int1 ;
			GXv_int1 = new short [3] ;
			Object[] GXv_Object2 ;
			GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT [GAMRepId], [GAMProId], [GAMProActId], [GAMRolProActPrm], [GAMRolId] FROM"+" [GAMROLPROACTPRM] WITH (NOLOCK)";
			sWhereString = sWhereString+" WHERE ([GAMRepId] = @AV9GAMSecSes__Gamrepid and [GAMProId] = @AV11GAMProId and [GAMProActId] = @AV16GAMProActId)";
			// The session's role ids are written into a literal IN list by ValueList, so only
			// rules for roles the session holds can match.
			sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV9GAMSecSes_gxTpr_Gamrolid, "[GAMRolId] IN (", ")") + ")";
			// Rows with any other permission value, or with none, are skipped, so a found row
			// gives only 'A' or 'D'.
			sWhereString = sWhereString+" and ([GAMRolProActPrm] IN ('A','D'))";
			scmdbuf = scmdbuf+sWhereString;
			// The WHERE clause fixes the first three sort keys, so in effect the rows are ordered
			// by permission descending, which puts 'D' first.
			scmdbuf = scmdbuf+" ORDER BY [GAMRepId], [GAMProId], [GAMProActId], [GAMRolProActPrm] DESC";
			GXv_Object2[0] = scmdbuf;
			// The returned pair holds the SQL text and a three-entry short array, all zero, which
			// setParameters reads as the bind flags.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Cursor 0 is built by conditional_P01ML2 from the dynParam values, cast in the order they
		/// were given there. Other cursor numbers go to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P01ML2(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (IGxCollection)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// The definitions are static and built on the first call only. The three parameters are
		/// repository id, program id and action id; the action id is a 12-digit decimal so it can
		/// hold the long value.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01ML2;
				 prmP01ML2 = new Object[] {
				 new Object[] {"@AV9GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
				 new Object[] {"@AV11GAMProId",SqlDbType.Int,9,0} ,
				 new Object[] {"@AV16GAMProActId",SqlDbType.Decimal,12,0}
				 } ;
				def = new CursorDef[] {
					new CursorDef("P01ML2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ML2,100, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		/// <summary>
		/// Copies one fetched row into the buffers in SELECT column order. The permission is read
		/// as one character, and its null flag is stored separately.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					if ( (short)(System.Convert.ToInt16(parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[3]);
					}
					if ( (short)(System.Convert.ToInt16(parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[4]);
					}
					if ( (short)(System.Convert.ToInt16(parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[5]);
					}
					return;
			}
		}

	}

}
