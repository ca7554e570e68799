/*
 * Returns the license type stored for a web site, preferring a cached value and falling back to a
 * database read. executePrivate first has pnwapiportalcache fill a portal cache object for the
 * site id. A nonzero cached type is returned directly. Otherwise the NMWEBSITE row is read through
 * cursor 0, defined in sitegetlicensetype__default, and the value is written back with a second
 * cache call. initialize must run before executePrivate because it creates the cache object, the
 * result buffers and the data store provider bound to them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Services;
using System.Threading;
using GeneXus.Mail;
using System.Data;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
namespace com.jalnora.gxportal {
	public class sitegetlicensetype : GXProcedure
	{
		/// <summary>
		/// Standalone entry that builds its own context and data stores, so IsMain is true and
		/// cleanup closes the connections at the end.
		/// </summary>
		public sitegetlicensetype( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme( "GXportalTheme");
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public sitegetlicensetype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_NMWebSiteId ,
						 out short aP1_NMWebSiteLicSSO )
		{
			// The result is reset to 0 before running, so a site with no cached type and no
			// matching row yields 0.
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMWebSiteLicSSO = 0 ;
			initialize();
			executePrivate();
			aP1_NMWebSiteLicSSO=this.AV9NMWebSiteLicSSO;
		}

		/// <summary>
		/// Same flow as execute, but the value is returned instead of being set through an out
		/// parameter.
		/// </summary>
		public short executeUdp( int aP0_NMWebSiteId )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMWebSiteLicSSO = 0 ;
			initialize();
			executePrivate();
			aP1_NMWebSiteLicSSO=this.AV9NMWebSiteLicSSO;
			return AV9NMWebSiteLicSSO ;
		}

		public void executeSubmit( int aP0_NMWebSiteId ,
						 out short aP1_NMWebSiteLicSSO )
		{
			sitegetlicensetype objsitegetlicensetype;
			// The lookup runs on a thread-pool thread in a fresh instance, which has its own
			// context and connections.
			objsitegetlicensetype = new sitegetlicensetype();
			objsitegetlicensetype.AV8NMWebSiteId = aP0_NMWebSiteId;
			objsitegetlicensetype.AV9NMWebSiteLicSSO = 0 ;
			objsitegetlicensetype.initialize();
			ThreadPool.QueueUserWorkItem(objsitegetlicensetype.executePrivateCatch);
			aP1_NMWebSiteLicSSO=this.AV9NMWebSiteLicSSO;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// Any exception from the background run is written to the event log and then
				// rethrown.
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// 1 is passed as the second argument for this first cache call, and 2 is passed later,
			// after the value has been stored.
			GXt_int1 = 1;
			new pnwapiportalcache(context ).execute( ref  AV8NMWebSiteId, ref  GXt_int1, ref  AV10GXPPortalCache) ;
			// Zero counts as no cached value: a cached 3 is returned as it is, while a cached 0
			// leads to the table read.
			if ( ! ( 0 == AV10GXPPortalCache.gxTpr_Nmwebsitelictype ) )
			{
				AV9NMWebSiteLicSSO = AV10GXPPortalCache.gxTpr_Nmwebsitelictype;
			}
			else
			{
				/* Using cursor P00TF2 */
				pr_default.execute(0, new Object[] {AV8NMWebSiteId});
				// Status 101 marks the end of the data, and the loop stops after the first row
				// because it breaks unconditionally.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A46NMWebSiteId = P00TF2_A46NMWebSiteId[0];
					A1296NMWebSiteLicSSO = P00TF2_A1296NMWebSiteLicSSO[0];
					n1296NMWebSiteLicSSO = P00TF2_n1296NMWebSiteLicSSO[0];
					AV9NMWebSiteLicSSO = A1296NMWebSiteLicSSO;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// The value that was read, or 0 if no row matched, is stored in the cache object
				// and passed back with 2.
				AV10GXPPortalCache.gxTpr_Nmwebsitelictype = AV9NMWebSiteLicSSO;
				GXt_int1 = 2;
				new pnwapiportalcache(context ).execute( ref  AV8NMWebSiteId, ref  GXt_int1, ref  AV10GXPPortalCache) ;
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
			AV10GXPPortalCache = new SdtGXPPortalCacheSDT(context);
			scmdbuf = "";
			P00TF2_A46NMWebSiteId = new int[1] ;
			P00TF2_A1296NMWebSiteLicSSO = new short[1] ;
			P00TF2_n1296NMWebSiteLicSSO = new bool[] {false} ;
			// The result buffers for cursor 0 are listed in the order getResults fills them: id,
			// license value, then null flag.
			pr_default = new DataStoreProvider(context, new sitegetlicensetype__default(),
				new Object[][] {
					new Object[] {
					P00TF2_A46NMWebSiteId, P00TF2_A1296NMWebSiteLicSSO, P00TF2_n1296NMWebSiteLicSSO
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9NMWebSiteLicSSO ;
		private short A1296NMWebSiteLicSSO ;
		private short GXt_int1 ;
		private int AV8NMWebSiteId ;
		private int A46NMWebSiteId ;
		private string scmdbuf ;
		private bool n1296NMWebSiteLicSSO ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00TF2_A46NMWebSiteId ;
		private short[] P00TF2_A1296NMWebSiteLicSSO ;
		private bool[] P00TF2_n1296NMWebSiteLicSSO ;
		private short aP1_NMWebSiteLicSSO ;
		private SdtGXPPortalCacheSDT AV10GXPPortalCache ;
	}

	public class sitegetlicensetype__default : DataStoreHelperBase, IDataStoreHelper
	{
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
			// def is static, so the cursor definitions are built once and shared by all instances.
			if ( def == null )
			{
				Object[] prmP00TF2 ;
				prmP00TF2 = new Object[] {
					new Object[] {"@AV8NMWebSiteId", SqlDbType.Int,6,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00TF2", "SELECT [NMWebSiteId], [NMWebSiteLicSSO] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TF2,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                                IFieldGetter rslt ,
                                                Object[] buf )
		{
			int currentCursor = cursor;
			// Column 1 goes into the id buffer, and column 2 with its null flag goes into the
			// license buffers created in initialize.
			if ( currentCursor == 0 )
			{
				((int[]) buf[0])[0] = rslt.getInt(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				return;
			}
		}

		public void setParameters( int cursor ,
                                                   IFieldSetter stmt ,
                                                   Object[] parms )
		{
			int currentCursor = cursor;
			if ( currentCursor == 0 )
			{
				// The site id given to execute is bound to @AV8NMWebSiteId.
				stmt.SetParameter(1, (int)parms[0]);
				return;
			}
		}

	}

}
