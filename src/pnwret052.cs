/*
 * Looks up a website's home area id and home page id from its NMCATALOG rows. executePrivate first
 * resets both outputs to 0, then reads the site's catalog rows through the single cursor defined
 * in pnwret052__default. It stops at the first row whose NMCtlgType equals the localized text of
 * the A_WEBH message and copies that row's area and page ids. When no row matches, both ids come
 * back as 0, and all three values are passed back by reference.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal
{
	public class pnwret052 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that owns its context, so cleanup closes the connections.
		/// </summary>
		public pnwret052( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context, so its connections stay open after cleanup.
		/// </summary>
		public pnwret052( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming area and page ids have no effect, because executePrivate sets both to 0
		/// before the lookup.
		/// </summary>
		public void execute( ref int aP0_NMWebSiteID ,
							 ref int aP1_NMWebSiteHomeAreaId ,
							 ref int aP2_NMWebSiteHomePagId )
		{
			this.AV8NMWebSiteID = aP0_NMWebSiteID;
			this.AV10NMWebSiteHomeAreaId = aP1_NMWebSiteHomeAreaId;
			this.AV9NMWebSiteHomePagId = aP2_NMWebSiteHomePagId;
			initialize();
			executePrivate();
			aP0_NMWebSiteID=this.AV8NMWebSiteID;
			aP1_NMWebSiteHomeAreaId=this.AV10NMWebSiteHomeAreaId;
			aP2_NMWebSiteHomePagId=this.AV9NMWebSiteHomePagId;
		}

		/// <summary>
		/// Returns the home page id, while the area id still comes back by reference.
		/// </summary>
		public int executeUdp( ref int aP0_NMWebSiteID ,
							   ref int aP1_NMWebSiteHomeAreaId )
		{
			this.AV8NMWebSiteID = aP0_NMWebSiteID;
			this.AV10NMWebSiteHomeAreaId = aP1_NMWebSiteHomeAreaId;
			this.AV9NMWebSiteHomePagId = aP2_NMWebSiteHomePagId;
			initialize();
			executePrivate();
			aP0_NMWebSiteID=this.AV8NMWebSiteID;
			aP1_NMWebSiteHomeAreaId=this.AV10NMWebSiteHomeAreaId;
			aP2_NMWebSiteHomePagId=this.AV9NMWebSiteHomePagId;
			return AV9NMWebSiteHomePagId ;
		}

		/// <summary>
		/// Queues the lookup on a thread-pool thread with a fresh instance and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( ref int aP0_NMWebSiteID ,
							 ref int aP1_NMWebSiteHomeAreaId ,
							 ref int aP2_NMWebSiteHomePagId )
		{
			pnwret052 objpnwret052;
			objpnwret052 = new pnwret052();
			objpnwret052.AV8NMWebSiteID = aP0_NMWebSiteID;
			objpnwret052.AV10NMWebSiteHomeAreaId = aP1_NMWebSiteHomeAreaId;
			objpnwret052.AV9NMWebSiteHomePagId = aP2_NMWebSiteHomePagId;
			objpnwret052.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret052.executePrivateCatch));
			aP0_NMWebSiteID=objpnwret052.AV8NMWebSiteID;
			aP1_NMWebSiteHomeAreaId=objpnwret052.AV10NMWebSiteHomeAreaId;
			aP2_NMWebSiteHomePagId=objpnwret052.AV9NMWebSiteHomePagId;
		}

		/// <summary>
		/// Writes any exception to the event log under the given source name and does not rethrow
		/// it, so a failure stays on the pool thread.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Reset first, so a site with no matching catalog row yields 0 for both ids.
			AV10NMWebSiteHomeAreaId = 0;
			AV9NMWebSiteHomePagId = 0;
			/* Using cursor P009Q2 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteID});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A841NMCtlgType = P009Q2_A841NMCtlgType[0];
				n841NMCtlgType = P009Q2_n841NMCtlgType[0];
				A46NMWebSiteId = P009Q2_A46NMWebSiteId[0];
				A839NMCtlgAreaId = P009Q2_A839NMCtlgAreaId[0];
				n839NMCtlgAreaId = P009Q2_n839NMCtlgAreaId[0];
				A840NMCtlgPagId = P009Q2_A840NMCtlgPagId[0];
				n840NMCtlgPagId = P009Q2_n840NMCtlgPagId[0];
				A274NMCtlgId = P009Q2_A274NMCtlgId[0];
				// The type is compared with the localized text of the A_WEBH message, so the match
				// depends on that message's text in the current language.
				if ( StringUtil.StrCmp(A841NMCtlgType, context.GetMessage( "A_WEBH")) == 0 )
				{
					AV10NMWebSiteHomeAreaId = A839NMCtlgAreaId;
					AV9NMWebSiteHomePagId = A840NMCtlgPagId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Only non-matching rows advance the cursor, because a match breaks out of the
				// loop above.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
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
		/// The buffer order given to the provider must match the column order that getResults
		/// writes into.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P009Q2_A841NMCtlgType = new string[] {""} ;
			P009Q2_n841NMCtlgType = new bool[] {false} ;
			P009Q2_A46NMWebSiteId = new int[1] ;
			P009Q2_A839NMCtlgAreaId = new int[1] ;
			P009Q2_n839NMCtlgAreaId = new bool[] {false} ;
			P009Q2_A840NMCtlgPagId = new int[1] ;
			P009Q2_n840NMCtlgPagId = new bool[] {false} ;
			P009Q2_A274NMCtlgId = new int[1] ;
			A841NMCtlgType = "";
			pr_default = new DataStoreProvider(context, new pnwret052__default(),
				new Object[][] {
					new Object[] {
					P009Q2_A841NMCtlgType, P009Q2_n841NMCtlgType, P009Q2_A46NMWebSiteId, P009Q2_A839NMCtlgAreaId, P009Q2_n839NMCtlgAreaId, P009Q2_A840NMCtlgPagId, P009Q2_n840NMCtlgPagId, P009Q2_A274NMCtlgId
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8NMWebSiteID ;
		private int AV10NMWebSiteHomeAreaId ;
		private int AV9NMWebSiteHomePagId ;
		private int A46NMWebSiteId ;
		private int A839NMCtlgAreaId ;
		private int A840NMCtlgPagId ;
		private int A274NMCtlgId ;
		private string scmdbuf ;
		private string A841NMCtlgType ;
		private bool n841NMCtlgType ;
		private bool n839NMCtlgAreaId ;
		private bool n840NMCtlgPagId ;
		private IGxDataStore dsDefault ;
		private int aP0_NMWebSiteID ;
		private int aP1_NMWebSiteHomeAreaId ;
		private int aP2_NMWebSiteHomePagId ;
		private IDataStoreProvider pr_default ;
		private string[] P009Q2_A841NMCtlgType ;
		private bool[] P009Q2_n841NMCtlgType ;
		private int[] P009Q2_A46NMWebSiteId ;
		private int[] P009Q2_A839NMCtlgAreaId ;
		private bool[] P009Q2_n839NMCtlgAreaId ;
		private int[] P009Q2_A840NMCtlgPagId ;
		private bool[] P009Q2_n840NMCtlgPagId ;
		private int[] P009Q2_A274NMCtlgId ;
	}

	public class pnwret052__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built once, on first use, and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009Q2;
				 prmP009Q2 = new Object[] {
				new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,6,0}
				};
				// Rows are ordered only by site id, which is the same for every row here, so when
				// several rows match, the one found first depends on the database's row order.
				def= new CursorDef[] {
					new CursorDef("P009Q2", "SELECT [NMCtlgType], [NMWebSiteId], [NMCtlgAreaId], [NMCtlgPagId], [NMCtlgId] FROM [NMCATALOG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Q2,100, 0 ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The type, area id and page id columns can be NULL, so each has a wasNull
					// flag stored in the buffer that follows it.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((int[]) buf[7])[0] = rslt.getInt(5);
					break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
			}
		}
	}

}
