/*
 * Writes a remember-user cookie for the current session. It reads the session's repository and
 * user ids, then looks up that repository's version and upgrade values to derive an encryption
 * key. It encrypts a short text holding both ids and stores it in a cookie that expires 30 days
 * after today. initialize must run before executePrivate, because it builds the data store
 * provider and sets the date that the lookup and the expiry use. cleanup then closes cursors and,
 * on a standalone run, the connections.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
	public class pgamsetremusr : GXProcedure
	{
		private int AV10GAMRepId ;
		private int AV13Ok ;
		private int A1539GAMRepId ;
		private string AV8GAMCooRemUsr ;
		private string AV14Text ;
		private string AV11GAMEncCookie ;
		private string AV9Key ;
		private string scmdbuf ;
		private string A1567GAMRepUpg ;
		private string A1566GAMRepVer ;
		private DateTime AV15ExpDate ;
		private DateTime Gx_date ;
		private bool returnInSub ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store provider fills with the current row; the
		/// n-prefixed flags record whether each text column was null.
		/// </summary>
		private int[] P01IT2_A1539GAMRepId ;
		private string[] P01IT2_A1567GAMRepUpg ;
		private bool[] P01IT2_n1567GAMRepUpg ;
		private string[] P01IT2_A1566GAMRepVer ;
		private bool[] P01IT2_n1566GAMRepVer ;
		private SdtGAMSecSesSDT AV12GAMSecSes ;
		/// <summary>
		/// Standalone constructor: it creates its own context and data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public pgamsetremusr( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Embedded constructor: it shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pgamsetremusr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a fresh instance with its own context on a thread pool thread; it returns before
		/// the work finishes, and failures are only written to the event log.
		/// </summary>
		public void executeSubmit( )
		{
			pgamsetremusr aq = new pgamsetremusr();
			aq.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(aq.executePrivateCatch));
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "GXportal52Setup_HF",e);
			}
		}

		private void executePrivate( )
		{
			AV8GAMCooRemUsr = context.GetMessage( "GAMCooRemUsr");
			// The session record supplies the repository id for the lookup and the user id for the
			// cookie text.
			new pgamretsession(context ).execute( ref  AV12GAMSecSes) ;
			AV10GAMRepId = AV12GAMSecSes.gxTpr_Gamrepid;
			S1114 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// The expiry is counted in days from the date that initialize set to today.
			AV15ExpDate = GeneXus.Utils.DateTimeUtil.DAdd( Gx_date, 30);
			// Both ids are formatted as integers of up to 10 digits with spaces trimmed and joined
			// between message-text separators, so repository 3 and user 42 contribute "3" and
			// "42".
			AV14Text = context.GetMessage( "USR;")+StringUtil.Trim( StringUtil.Str( (decimal)(AV10GAMRepId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV12GAMSecSes.gxTpr_Gamusrid), 10, 0))+context.GetMessage( ";USR;");
			AV11GAMEncCookie = Crypto.Encrypt64( AV14Text, AV9Key);
			// The encrypted text is stored under the cookie name read at the start, with the
			// 30-day expiry.
			AV13Ok = context.SetCookie( AV8GAMCooRemUsr, AV11GAMEncCookie, "", AV15ExpDate, "", 0);
			cleanup();
		}

		/// <summary>
		/// Binds the session's repository id and derives AV9Key from the matching row's version and
		/// upgrade values; the break means only the first row returned is used before the cursor is
		/// closed.
		/// </summary>
		protected void S1114( )
		{
			/* Using cursor P01IT2 */
			pr_default.execute(0, new Object[] {AV10GAMRepId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1539GAMRepId = P01IT2_A1539GAMRepId[0];
				A1567GAMRepUpg = P01IT2_A1567GAMRepUpg[0];
				n1567GAMRepUpg = P01IT2_n1567GAMRepUpg[0];
				A1566GAMRepVer = P01IT2_A1566GAMRepVer[0];
				n1566GAMRepVer = P01IT2_n1566GAMRepVer[0];
				new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV9Key) ;
				if (true) break;
			}
			pr_default.close(0);
		}

		protected void cleanup( )
		{
			this.CloseOpenCursors();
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
			AV8GAMCooRemUsr = "";
			AV12GAMSecSes = new SdtGAMSecSesSDT(context);
			AV15ExpDate = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			AV14Text = "";
			AV11GAMEncCookie = "";
			AV9Key = "";
			scmdbuf = "";
			P01IT2_A1539GAMRepId = new int[1] ;
			P01IT2_A1567GAMRepUpg = new string[] {""} ;
			P01IT2_n1567GAMRepUpg = new bool[] {false} ;
			P01IT2_A1566GAMRepVer = new string[] {""} ;
			P01IT2_n1566GAMRepVer = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			// The buffer arrays are passed in the order that pgamsetremusr__default.getResults
			// fills them, so reordering either side mixes up the columns.
			this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pgamsetremusr__default(),
				new Object[][]{
					new Object[]{
					P01IT2_A1539GAMRepId, P01IT2_A1567GAMRepUpg, P01IT2_n1567GAMRepUpg, P01IT2_A1566GAMRepVer, P01IT2_n1566GAMRepVer
					}
				}
			);
			Gx_date = DateTimeUtil.Today( );
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
		}

	}

}
