/*
 * Produces the back-end URL. It first asks pnwret110 with "GET" for the value under "NWParmBOURL".
 * Only when that comes back blank does it read NWParmBOURL from the NWSYSTEMPARAMETERS row with id
 * 1, lower-case and trim it, and hand it to pnwret110 with "SET". The path argument is copied in
 * and back out but never read by the procedure's logic. The helper class supplies the single
 * parameterless query, and initialize binds its results to the procedure's buffer fields.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.XML;
namespace com.jalnora.gxportal
{
	public class getbackendurl : GXProcedure
	{
		/// <summary>
		/// The standalone constructor owns its context, so cleanup closes the connections at the
		/// end of the run.
		/// </summary>
		public getbackendurl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// The constructor that takes a context shares it with the caller, and cleanup does not
		/// close the caller's connections.
		/// </summary>
		public getbackendurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both values are copied into fields before the run and copied back afterwards. The URL
		/// that comes out is whatever executePrivate leaves in AV9NWParmBOURL.
		/// </summary>
		public void execute( ref string aP0_NWParmBOPath ,
							 ref string aP1_NWParmBOURL )
		{
			this.AV8NWParmBOPath = aP0_NWParmBOPath;
			this.AV9NWParmBOURL = aP1_NWParmBOURL;
			initialize();
			executePrivate();
			aP0_NWParmBOPath=this.AV8NWParmBOPath;
			aP1_NWParmBOURL=this.AV9NWParmBOURL;
		}

		public string executeUdp( ref string aP0_NWParmBOPath )
		{
			this.AV8NWParmBOPath = aP0_NWParmBOPath;
			this.AV9NWParmBOURL = aP1_NWParmBOURL;
			initialize();
			executePrivate();
			aP0_NWParmBOPath=this.AV8NWParmBOPath;
			aP1_NWParmBOURL=this.AV9NWParmBOURL;
			return AV9NWParmBOURL ;
		}

		public void executeSubmit( ref string aP0_NWParmBOPath ,
								   ref string aP1_NWParmBOURL )
		{
			getbackendurl objgetbackendurl;
			objgetbackendurl = new getbackendurl();
			objgetbackendurl.AV8NWParmBOPath = aP0_NWParmBOPath;
			objgetbackendurl.AV9NWParmBOURL = aP1_NWParmBOURL;
			objgetbackendurl.initialize();
			// The work runs on a pool thread, so the ref arguments come back from the queued instance
			// unchanged and never carry the fetched URL.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objgetbackendurl.executePrivateCatch ));
			aP0_NWParmBOPath=objgetbackendurl.AV8NWParmBOPath;
			aP1_NWParmBOURL=objgetbackendurl.AV9NWParmBOURL;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
				// Not rethrown after logging, since no caller waits on it and an unhandled
				// exception would end the process.
			}
		}

		private void executePrivate( )
		{
			// The URL field is passed by ref, so the value it holds after this call decides
			// whether the database is read at all.
			new pnwret110( context ).execute( "GET", "NWParmBOURL", ref  AV9NWParmBOURL) ;
			// RTrim makes a value of only spaces count as missing and go to the database.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9NWParmBOURL)) )
			{
				/* Using cursor P00JW2 */
				pr_default.execute(0);
				// A single if, not a loop, because the query selects only the row with NWParmId 1.
				if ( (pr_default.getStatus(0) != 101) )
				{
					A4NWParmId = P00JW2_A4NWParmId[0];
					A1271NWParmBOURL = P00JW2_A1271NWParmBOURL[0];
					n1271NWParmBOURL = P00JW2_n1271NWParmBOURL[0];
					AV9NWParmBOURL = StringUtil.Trim( StringUtil.Lower( A1271NWParmBOURL));
				}
				pr_default.close(0);
				// "SET" is called whether or not a row was found. With no row, it passes whatever
				// the "GET" call left in AV9NWParmBOURL.
				new pnwret110( context ).execute("SET", "NWParmBOURL", ref  AV9NWParmBOURL) ;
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
			scmdbuf = "";
			P00JW2_A4NWParmId = new int[1] ;
			P00JW2_A1271NWParmBOURL = new string[] {""} ;
			P00JW2_n1271NWParmBOURL = new bool[] {false} ;
			A1271NWParmBOURL = "";
			// The three buffers follow the order that getResults fills buf[0] to buf[2].
			pr_default = new DataStoreProvider(context, new getbackendurl__default(),
				new Object[][] {
					new Object[] {
					P00JW2_A4NWParmId, P00JW2_A1271NWParmBOURL, P00JW2_n1271NWParmBOURL
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A4NWParmId ;
		private string scmdbuf ;
		private bool n1271NWParmBOURL ;
		private string AV8NWParmBOPath ;
		private string AV9NWParmBOURL ;
		private string A1271NWParmBOURL ;
		private IGxDataStore dsDefault ;
		private string aP0_NWParmBOPath ;
		private string aP1_NWParmBOURL ;
		private IDataStoreProvider pr_default ;
		private int[] P00JW2_A4NWParmId ;
		private string[] P00JW2_A1271NWParmBOURL ;
		private bool[] P00JW2_n1271NWParmBOURL ;
	}

	public class getbackendurl__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				// The query takes no parameters, because the row id is fixed in the SQL text. That
				// is why setParameters has nothing to bind.
				Object[] prmP00JW2 = new Object[] {};
				def = new CursorDef[] {
					new CursorDef("P00JW2", "SELECT [NWParmId], [NWParmBOURL] FROM [NWSYSTEMPARAMETERS] WITH (NOLOCK) WHERE [NWParmId] = 1 ORDER BY [NWParmId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JW2,1, 3 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 2 may be null, and wasNull(2) stores that state in buf[2].
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((string[]) buf[1])[0] = rslt.getVarchar(2) ;
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
