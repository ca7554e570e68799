/*
 * Returns the generate-log text for a web site, trying a portal cache entry before the NMWEBSITE
 * table. pnwapiportalcache is called with 1 to fill the cache structure. Only if its log field is
 * blank does the cursor read the row by id, after which the value is put into the structure and
 * passed back with 2. The helper class below supplies the cursor's SQL, parameter binding and
 * column copying to the DataStoreProvider built in initialize.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using com.jalnora.gxportal;

namespace com.jalnora.gxportal
{
	/// <summary>
	/// Get NW Web Site Generate on Event Log
	/// </summary>
	public class pnwretportalgenerateeventlog : GeneXus.Procedure.GXProcedure
	{
		public pnwretportalgenerateeventlog( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pnwretportalgenerateeventlog( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_NMWebSiteId ,
							 out string aP1_NMWebSiteGenLog )
		{
			this.AV9NMWebSiteId = aP0_NMWebSiteId;
			this.AV11NMWebSiteGenLog = "" ;
			initialize();
			executePrivate();
			aP1_NMWebSiteGenLog=this.AV11NMWebSiteGenLog;
		}

		public string executeUdp( int aP0_NMWebSiteId )
		{
			this.AV9NMWebSiteId = aP0_NMWebSiteId;
			this.AV11NMWebSiteGenLog = "" ;
			initialize();
			executePrivate();
			aP1_NMWebSiteGenLog=this.AV11NMWebSiteGenLog;
			return AV11NMWebSiteGenLog ;
		}

		public void executeSubmit( int aP0_NMWebSiteId ,
								   out string aP1_NMWebSiteGenLog )
		{
			pnwretportalgenerateeventlog objpnwretportalgenerateeventlog;
			objpnwretportalgenerateeventlog = new pnwretportalgenerateeventlog();
			objpnwretportalgenerateeventlog.AV9NMWebSiteId = aP0_NMWebSiteId;
			objpnwretportalgenerateeventlog.AV11NMWebSiteGenLog = "" ;
			objpnwretportalgenerateeventlog.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwretportalgenerateeventlog.executePrivateCatch), null);
			aP1_NMWebSiteGenLog=this.AV11NMWebSiteGenLog;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// GXt_int1 is passed by ref, so it is set again before each call instead of being
			// reused.
			GXt_int1 = 1;
			new pnwapiportalcache(context ).execute( ref  AV9NMWebSiteId, ref  GXt_int1, ref  AV10GXPPortalCache) ;
			// A non-blank cached value wins, and the table is not read.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GXPPortalCache.gxTpr_Nmwebsitegenlog)) )
			{
				AV11NMWebSiteGenLog = AV10GXPPortalCache.gxTpr_Nmwebsitegenlog;
			}
			else
			{
				/* Using cursor P01X72 */
				pr_default.execute(0, new Object[] {AV9NMWebSiteId});
				// Status 101 marks the end of rows. The loop keeps the first row and breaks, and
				// with no matching row AV11NMWebSiteGenLog stays "".
				while ( (pr_default.getStatus(0) != 101) )
				{
					A46NMWebSiteId = P01X72_A46NMWebSiteId[0];
					A151NMWebSiteGenLog = P01X72_A151NMWebSiteGenLog[0];
					// The null flag is read but not consulted. A null column arrives through the
					// buffer as whatever getString produced.
					n151NMWebSiteGenLog = P01X72_n151NMWebSiteGenLog[0];
					AV11NMWebSiteGenLog = A151NMWebSiteGenLog;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// An empty result is cached as well. Because it is blank, the next call for the
				// same id reads the table again.
				AV10GXPPortalCache.gxTpr_Nmwebsitegenlog = AV11NMWebSiteGenLog;
				GXt_int1 = 2;
				new pnwapiportalcache(context ).execute( ref  AV9NMWebSiteId, ref  GXt_int1, ref  AV10GXPPortalCache) ;
			}
			cleanup();
		}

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

		public override void initialize( )
		{
			// Each buffer is a one-element array that getResults overwrites per row. They are
			// handed to the provider in the same order getResults indexes them (0, 1, 2).
			AV10GXPPortalCache = new SdtGXPPortalCacheSDT(context);
			scmdbuf = "";
			P01X72_A46NMWebSiteId = new int[1] ;
			P01X72_A151NMWebSiteGenLog = new string[] {""} ;
			P01X72_n151NMWebSiteGenLog = new bool[] {false} ;
			A151NMWebSiteGenLog = "";
			pr_default = new DataStoreProvider(context, new pnwretportalgenerateeventlog__default(),
				new Object[][] {
					new Object[] {
					P01X72_A46NMWebSiteId, P01X72_A151NMWebSiteGenLog, P01X72_n151NMWebSiteGenLog
					}
				}
			);
			context.Gx_err = 0;
		}

		private short GXt_int1 ;
		private int AV9NMWebSiteId ;
		private int A46NMWebSiteId ;
		private string AV11NMWebSiteGenLog ;
		private string scmdbuf ;
		private string A151NMWebSiteGenLog ;
		private bool n151NMWebSiteGenLog ;
		private IDataStoreProvider pr_default ;
		private int[] P01X72_A46NMWebSiteId ;
		private string[] P01X72_A151NMWebSiteGenLog ;
		private bool[] P01X72_n151NMWebSiteGenLog ;
		private String aP1_NMWebSiteGenLog ;
		private SdtGXPPortalCacheSDT AV10GXPPortalCache ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Supplies the cursor definition for the procedure above, plus the code that binds its
	/// parameter and copies its result columns.
	/// </summary>
	public class pnwretportalgenerateeventlog__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static, so they are built once and then shared by every instance of
		/// this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP01X72;
				 prmP01X72 = new Object[] {
				new Object[] {"@AV9NMWebSiteId",SqlDbType.Int,6,0}
				};
				// WITH (NOLOCK) reads without taking shared locks, so the query can see
				// uncommitted changes to the row.
				def= new CursorDef[] {
					new CursorDef("P01X72", "SELECT [NMWebSiteId], [NMWebSiteGenLog] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV9NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01X72,1,0,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is the id and column 2 the log text. wasNull(2) records whether the log
				// column was SQL NULL.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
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
					// Binds the site id as the single @AV9NMWebSiteId parameter of the query.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
