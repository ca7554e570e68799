/*
 * Reads, defaults or saves one NMPAGE row, keyed by web site id and page id, depending on the
 * TypeOpt argument. "INI" fills the page arguments with defaults, "DSP" loads them from the stored
 * row, and any other value updates the row, or inserts it together with a page instance row. Each
 * public entry point copies its ref arguments into AV fields, runs initialize and then
 * executePrivate. executePrivate works only on those fields and on the A and n column buffers that
 * the data store provider reads into and writes from. The AV fields are then copied back, so
 * callers get the defaults, loaded values or saved values through the same parameters. Unless the
 * commit argument is "F", the data stores are committed at the end, and cleanup closes connections
 * only for an instance that created its own context.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
	/// <summary>
	/// All working state lives in instance fields shared by the entry points, executePrivate and
	/// the two subroutines, and initialize resets those fields before every run.
	/// </summary>
	public class pnmapi006 : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: it creates a new context and loads its data stores. IsMain set
		/// to true makes cleanup close the connections when the run ends. executeSubmit uses this
		/// constructor for its worker instance.
		/// </summary>
		public pnmapi006( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}
		/// <summary>
		/// Shares the caller's context, so reads and writes use the caller's connections. IsMain
		/// set to false makes cleanup leave those connections open for the caller afterwards.
		/// </summary>
		public pnmapi006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point in which every ref argument is both input and output. After the
		/// run the caller sees the "INI" defaults, the "DSP" stored values, or the values as saved.
		/// The saved cache type can differ from the one passed in, because templates and some page
		/// types force "N".
		/// </summary>
		public void execute( ref int aP0_NMWebSiteId ,
							 ref String aP1_TypeOpt ,
							 ref int aP2_NMPagId ,
							 ref DateTime aP3_NMPagRelDate ,
							 ref String aP4_NMPagSts ,
							 ref DateTime aP5_NMPagPubStaDate ,
							 ref DateTime aP6_NMPagPubEndDate ,
							 ref short aP7_NMPagSecure ,
							 ref String aP8_NMPagCacheType ,
							 ref String aP9_NMPagMailTo ,
							 ref String aP10_NMPagType ,
							 ref String aP11_NMPagViewMnuArea ,
							 ref short aP12_NMPagViewFrameArea ,
							 ref int aP13_NMWebTplID ,
							 ref int aP14_NMPagDetPagID ,
							 ref short aP15_NMPagIsEdit ,
							 ref bool aP16_NMPagSitemapVisible ,
							 ref String aP17_Commit )
		{
			this.AV11NMWebSiteId = aP0_NMWebSiteId;
			this.AV8TypeOpt = aP1_TypeOpt;
			this.AV13NMPagId = aP2_NMPagId;
			this.AV15NMPagRelDate = aP3_NMPagRelDate;
			this.AV16NMPagSts = aP4_NMPagSts;
			this.AV20NMPagPubStaDate = aP5_NMPagPubStaDate;
			this.AV19NMPagPubEndDate = aP6_NMPagPubEndDate;
			this.AV39NMPagSecure = aP7_NMPagSecure;
			this.AV12NMPagCacheType = aP8_NMPagCacheType;
			this.AV14NMPagMailTo = aP9_NMPagMailTo;
			this.AV28NMPagType = aP10_NMPagType;
			this.AV17NMPagViewMnuArea = aP11_NMPagViewMnuArea;
			this.AV38NMPagViewFrameArea = aP12_NMPagViewFrameArea;
			this.AV29NMWebTplID = aP13_NMWebTplID;
			this.AV35NMPagDetPagID = aP14_NMPagDetPagID;
			this.AV40NMPagIsEdit = aP15_NMPagIsEdit;
			this.AV45NMPagSitemapVisible = aP16_NMPagSitemapVisible;
			this.AV32Commit = aP17_Commit;
			// initialize must run before executePrivate. It builds pr_default and its fetch
			// buffers and sets Gx_date to today, which the "DSP" path uses as its default release
			// date.
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV11NMWebSiteId;
			aP1_TypeOpt=this.AV8TypeOpt;
			aP2_NMPagId=this.AV13NMPagId;
			aP3_NMPagRelDate=this.AV15NMPagRelDate;
			aP4_NMPagSts=this.AV16NMPagSts;
			aP5_NMPagPubStaDate=this.AV20NMPagPubStaDate;
			aP6_NMPagPubEndDate=this.AV19NMPagPubEndDate;
			aP7_NMPagSecure=this.AV39NMPagSecure;
			aP8_NMPagCacheType=this.AV12NMPagCacheType;
			aP9_NMPagMailTo=this.AV14NMPagMailTo;
			aP10_NMPagType=this.AV28NMPagType;
			aP11_NMPagViewMnuArea=this.AV17NMPagViewMnuArea;
			aP12_NMPagViewFrameArea=this.AV38NMPagViewFrameArea;
			aP13_NMWebTplID=this.AV29NMWebTplID;
			aP14_NMPagDetPagID=this.AV35NMPagDetPagID;
			aP15_NMPagIsEdit=this.AV40NMPagIsEdit;
			aP16_NMPagSitemapVisible=this.AV45NMPagSitemapVisible;
			aP17_Commit=this.AV32Commit;
		}

		/// <summary>
		/// Same run as execute, but without a commit parameter; the final AV32Commit value is
		/// returned as the method result instead.
		/// </summary>
		public String executeUdp( ref int aP0_NMWebSiteId ,
								  ref String aP1_TypeOpt ,
								  ref int aP2_NMPagId ,
								  ref DateTime aP3_NMPagRelDate ,
								  ref String aP4_NMPagSts ,
								  ref DateTime aP5_NMPagPubStaDate ,
								  ref DateTime aP6_NMPagPubEndDate ,
								  ref short aP7_NMPagSecure ,
								  ref String aP8_NMPagCacheType ,
								  ref String aP9_NMPagMailTo ,
								  ref String aP10_NMPagType ,
								  ref String aP11_NMPagViewMnuArea ,
								  ref short aP12_NMPagViewFrameArea ,
								  ref int aP13_NMWebTplID ,
								  ref int aP14_NMPagDetPagID ,
								  ref short aP15_NMPagIsEdit ,
								  ref bool aP16_NMPagSitemapVisible )
		{
			this.AV11NMWebSiteId = aP0_NMWebSiteId;
			this.AV8TypeOpt = aP1_TypeOpt;
			this.AV13NMPagId = aP2_NMPagId;
			this.AV15NMPagRelDate = aP3_NMPagRelDate;
			this.AV16NMPagSts = aP4_NMPagSts;
			this.AV20NMPagPubStaDate = aP5_NMPagPubStaDate;
			this.AV19NMPagPubEndDate = aP6_NMPagPubEndDate;
			this.AV39NMPagSecure = aP7_NMPagSecure;
			this.AV12NMPagCacheType = aP8_NMPagCacheType;
			this.AV14NMPagMailTo = aP9_NMPagMailTo;
			this.AV28NMPagType = aP10_NMPagType;
			this.AV17NMPagViewMnuArea = aP11_NMPagViewMnuArea;
			this.AV38NMPagViewFrameArea = aP12_NMPagViewFrameArea;
			this.AV29NMWebTplID = aP13_NMWebTplID;
			this.AV35NMPagDetPagID = aP14_NMPagDetPagID;
			this.AV40NMPagIsEdit = aP15_NMPagIsEdit;
			this.AV45NMPagSitemapVisible = aP16_NMPagSitemapVisible;
			this.AV32Commit = aP17_Commit;
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV11NMWebSiteId;
			aP1_TypeOpt=this.AV8TypeOpt;
			aP2_NMPagId=this.AV13NMPagId;
			aP3_NMPagRelDate=this.AV15NMPagRelDate;
			aP4_NMPagSts=this.AV16NMPagSts;
			aP5_NMPagPubStaDate=this.AV20NMPagPubStaDate;
			aP6_NMPagPubEndDate=this.AV19NMPagPubEndDate;
			aP7_NMPagSecure=this.AV39NMPagSecure;
			aP8_NMPagCacheType=this.AV12NMPagCacheType;
			aP9_NMPagMailTo=this.AV14NMPagMailTo;
			aP10_NMPagType=this.AV28NMPagType;
			aP11_NMPagViewMnuArea=this.AV17NMPagViewMnuArea;
			aP12_NMPagViewFrameArea=this.AV38NMPagViewFrameArea;
			aP13_NMWebTplID=this.AV29NMWebTplID;
			aP14_NMPagDetPagID=this.AV35NMPagDetPagID;
			aP15_NMPagIsEdit=this.AV40NMPagIsEdit;
			aP16_NMPagSitemapVisible=this.AV45NMPagSitemapVisible;
			aP17_Commit=this.AV32Commit;
			return AV32Commit ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread in a new instance with its own context. Its
		/// database work, commit and connection closing are therefore separate from the caller's
		/// connections.
		/// </summary>
		public void executeSubmit( ref int aP0_NMWebSiteId ,
								   ref String aP1_TypeOpt ,
								   ref int aP2_NMPagId ,
								   ref DateTime aP3_NMPagRelDate ,
								   ref String aP4_NMPagSts ,
								   ref DateTime aP5_NMPagPubStaDate ,
								   ref DateTime aP6_NMPagPubEndDate ,
								   ref short aP7_NMPagSecure ,
								   ref String aP8_NMPagCacheType ,
								   ref String aP9_NMPagMailTo ,
								   ref String aP10_NMPagType ,
								   ref String aP11_NMPagViewMnuArea ,
								   ref short aP12_NMPagViewFrameArea ,
								   ref int aP13_NMWebTplID ,
								   ref int aP14_NMPagDetPagID ,
								   ref short aP15_NMPagIsEdit ,
								   ref bool aP16_NMPagSitemapVisible ,
								   ref String aP17_Commit )
		{
			pnmapi006 objpnmapi006;
			objpnmapi006 = new pnmapi006();
			objpnmapi006.AV11NMWebSiteId = aP0_NMWebSiteId;
			objpnmapi006.AV8TypeOpt = aP1_TypeOpt;
			objpnmapi006.AV13NMPagId = aP2_NMPagId;
			objpnmapi006.AV15NMPagRelDate = aP3_NMPagRelDate;
			objpnmapi006.AV16NMPagSts = aP4_NMPagSts;
			objpnmapi006.AV20NMPagPubStaDate = aP5_NMPagPubStaDate;
			objpnmapi006.AV19NMPagPubEndDate = aP6_NMPagPubEndDate;
			objpnmapi006.AV39NMPagSecure = aP7_NMPagSecure;
			objpnmapi006.AV12NMPagCacheType = aP8_NMPagCacheType;
			objpnmapi006.AV14NMPagMailTo = aP9_NMPagMailTo;
			objpnmapi006.AV28NMPagType = aP10_NMPagType;
			objpnmapi006.AV17NMPagViewMnuArea = aP11_NMPagViewMnuArea;
			objpnmapi006.AV38NMPagViewFrameArea = aP12_NMPagViewFrameArea;
			objpnmapi006.AV29NMWebTplID = aP13_NMWebTplID;
			objpnmapi006.AV35NMPagDetPagID = aP14_NMPagDetPagID;
			objpnmapi006.AV40NMPagIsEdit = aP15_NMPagIsEdit;
			objpnmapi006.AV45NMPagSitemapVisible = aP16_NMPagSitemapVisible;
			objpnmapi006.AV32Commit = aP17_Commit;
			objpnmapi006.initialize();
			// The work is queued, not awaited. The copies below run at once, so they can hand back
			// the values as passed in rather than anything the worker has set.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpnmapi006.executePrivateCatch ));
			aP0_NMWebSiteId=objpnmapi006.AV11NMWebSiteId;
			aP1_TypeOpt=objpnmapi006.AV8TypeOpt;
			aP2_NMPagId=objpnmapi006.AV13NMPagId;
			aP3_NMPagRelDate=objpnmapi006.AV15NMPagRelDate;
			aP4_NMPagSts=objpnmapi006.AV16NMPagSts;
			aP5_NMPagPubStaDate=objpnmapi006.AV20NMPagPubStaDate;
			aP6_NMPagPubEndDate=objpnmapi006.AV19NMPagPubEndDate;
			aP7_NMPagSecure=objpnmapi006.AV39NMPagSecure;
			aP8_NMPagCacheType=objpnmapi006.AV12NMPagCacheType;
			aP9_NMPagMailTo=objpnmapi006.AV14NMPagMailTo;
			aP10_NMPagType=objpnmapi006.AV28NMPagType;
			aP11_NMPagViewMnuArea=objpnmapi006.AV17NMPagViewMnuArea;
			aP12_NMPagViewFrameArea=objpnmapi006.AV38NMPagViewFrameArea;
			aP13_NMWebTplID=objpnmapi006.AV29NMWebTplID;
			aP14_NMPagDetPagID=objpnmapi006.AV35NMPagDetPagID;
			aP15_NMPagIsEdit=objpnmapi006.AV40NMPagIsEdit;
			aP16_NMPagSitemapVisible=objpnmapi006.AV45NMPagSitemapVisible;
			aP17_Commit=objpnmapi006.AV32Commit;
		}

		/// <summary>
		/// Thread-pool entry point. The exception is written to the event log and not rethrown,
		/// because an unhandled exception on a pool thread would end the process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate( );
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// Only the third branch writes to the database; the "INI" and "DSP" branches just fill AV
		/// fields. All three branches fall through to the commit check and cleanup at the end.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas */
			AV23DateTime = DateTimeUtil.Now( ) ;
			AV26Program = AV49Pgmname;
			AV27Table = "NMPAGE";
			AV22Before = "";
			AV24Now = "";
			// "INI" returns defaults for a new page: status "P", cache type "N", menu area "Y",
			// frame area 0, sitemap visible, and both publish dates DateTime.MinValue.
			if ( StringUtil.StrCmp(AV8TypeOpt, "INI") == 0 )
			{
				// ResetTime drops the time of day, so the release date becomes today at 00:00.
				AV15NMPagRelDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( ) ) ;
				AV16NMPagSts = "P";
				AV20NMPagPubStaDate = DateTime.MinValue;
				AV19NMPagPubEndDate = DateTime.MinValue;
				AV39NMPagSecure = 0;
				AV12NMPagCacheType = "N";
				AV17NMPagViewMnuArea = "Y";
				AV38NMPagViewFrameArea = 0;
				AV14NMPagMailTo = "";
				AV35NMPagDetPagID = 0;
				AV40NMPagIsEdit = 0;
				AV45NMPagSitemapVisible = true;
				// The page type comes from the template in AV29NMWebTplID rather than from a fixed
				// default. GXt_char1 is passed as an out argument, so the callee's value replaces
				// the seed.
				GXt_char1 = AV28NMPagType;
				new templategetpagetype(context ).execute( AV29NMWebTplID, out  GXt_char1) ;
				AV28NMPagType = GXt_char1;
			}
			else if ( StringUtil.StrCmp(AV8TypeOpt, "DSP") == 0 )
			{
				// These defaults are returned when no stored row matches. Unlike "INI", the cache
				// type here is empty, and the type is fixed at "W" with template 0.
				AV15NMPagRelDate = Gx_date;
				AV16NMPagSts = "P";
				AV20NMPagPubStaDate = DateTime.MinValue;
				AV19NMPagPubEndDate = DateTime.MinValue;
				AV39NMPagSecure = 0;
				AV12NMPagCacheType = "";
				AV14NMPagMailTo = "";
				AV28NMPagType = "W";
				AV17NMPagViewMnuArea = "Y";
				AV38NMPagViewFrameArea = 0;
				AV29NMWebTplID = 0;
				AV35NMPagDetPagID = 0;
				AV40NMPagIsEdit = 0;
				AV45NMPagSitemapVisible = true;
				/* Using cursor P00DX2 */
				pr_default.execute(0, new Object[] {AV11NMWebSiteId, AV13NMPagId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The provider fills element 0 of each P00DX2 array for every fetch. The
					// values pass through the A fields into the AV fields that execute copies back
					// to the caller.
					A215NMPagId = P00DX2_A215NMPagId[0];
					A46NMWebSiteId = P00DX2_A46NMWebSiteId[0];
					A884NMPagRelDate = P00DX2_A884NMPagRelDate[0];
					n884NMPagRelDate = P00DX2_n884NMPagRelDate[0];
					A770NMPagSts = P00DX2_A770NMPagSts[0];
					n770NMPagSts = P00DX2_n770NMPagSts[0];
					A885NMPagPubStaDate = P00DX2_A885NMPagPubStaDate[0];
					n885NMPagPubStaDate = P00DX2_n885NMPagPubStaDate[0];
					A886NMPagPubEndDate = P00DX2_A886NMPagPubEndDate[0];
					n886NMPagPubEndDate = P00DX2_n886NMPagPubEndDate[0];
					A1306NMPagSecure = P00DX2_A1306NMPagSecure[0];
					n1306NMPagSecure = P00DX2_n1306NMPagSecure[0];
					A888NMPagCacheType = P00DX2_A888NMPagCacheType[0];
					n888NMPagCacheType = P00DX2_n888NMPagCacheType[0];
					A890NMPagMailTo = P00DX2_A890NMPagMailTo[0];
					n890NMPagMailTo = P00DX2_n890NMPagMailTo[0];
					A887NMPagType = P00DX2_A887NMPagType[0];
					n887NMPagType = P00DX2_n887NMPagType[0];
					A889NMPagViewMnuArea = P00DX2_A889NMPagViewMnuArea[0];
					n889NMPagViewMnuArea = P00DX2_n889NMPagViewMnuArea[0];
					A1305NMPagViewFrameArea = P00DX2_A1305NMPagViewFrameArea[0];
					n1305NMPagViewFrameArea = P00DX2_n1305NMPagViewFrameArea[0];
					A891NMWebTplId = P00DX2_A891NMWebTplId[0];
					n891NMWebTplId = P00DX2_n891NMWebTplId[0];
					A894NMPagDetPagId = P00DX2_A894NMPagDetPagId[0];
					n894NMPagDetPagId = P00DX2_n894NMPagDetPagId[0];
					A1466NMPagIsEdit = P00DX2_A1466NMPagIsEdit[0];
					n1466NMPagIsEdit = P00DX2_n1466NMPagIsEdit[0];
					A2737NMPagSitemapVisible = P00DX2_A2737NMPagSitemapVisible[0];
					OV45NMPagSitemapVisible = AV45NMPagSitemapVisible;
					AV15NMPagRelDate = A884NMPagRelDate;
					AV16NMPagSts = A770NMPagSts;
					AV20NMPagPubStaDate = A885NMPagPubStaDate;
					AV19NMPagPubEndDate = A886NMPagPubEndDate;
					AV39NMPagSecure = A1306NMPagSecure;
					AV12NMPagCacheType = A888NMPagCacheType;
					AV14NMPagMailTo = A890NMPagMailTo;
					AV28NMPagType = A887NMPagType;
					AV17NMPagViewMnuArea = A889NMPagViewMnuArea;
					AV38NMPagViewFrameArea = A1305NMPagViewFrameArea;
					AV29NMWebTplID = A891NMWebTplId;
					AV35NMPagDetPagID = A894NMPagDetPagId;
					AV40NMPagIsEdit = A1466NMPagIsEdit;
					AV45NMPagSitemapVisible = A2737NMPagSitemapVisible;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				// Any TypeOpt other than "INI" or "DSP" saves the page: the row is updated if it
				// exists, otherwise it is inserted.
				AV21Action = 2;
				GXt_int2 = AV44IsTemplate;
				// pageistemplate returns a short flag through its out argument, and the value 1 is
				// treated as a template in the test below.
				new pageistemplate(context ).execute( AV11NMWebSiteId, AV13NMPagId, out  GXt_int2) ;
				AV44IsTemplate = GXt_int2;
				// Templates and the page types "F", "D", "PDA" and "WAP" always store cache type
				// "N", whatever the caller passed. For example, type "PDA" with cache "Y" saves
				// "N" and returns "N". This runs before cursor 1, so the cache comparison in the
				// loop uses the forced value.
				if ( ( AV44IsTemplate == 1 ) || ( StringUtil.StrCmp(AV28NMPagType, "F") == 0 ) || ( StringUtil.StrCmp(AV28NMPagType, "D") == 0 ) || ( StringUtil.StrCmp(AV28NMPagType, "PDA") == 0 ) || ( StringUtil.StrCmp(AV28NMPagType, "WAP") == 0 ) )
				{
					AV12NMPagCacheType = "N";
				}
				// Found flag. It stays 0 unless cursor 1 yields a row, and 0 sends control to the
				// insert branch after the loop.
				AV52GXLvl66 = 0;
				/* Using cursor P00DX3 */
				pr_default.execute(1, new Object[] {AV11NMWebSiteId, AV13NMPagId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A215NMPagId = P00DX3_A215NMPagId[0];
					A46NMWebSiteId = P00DX3_A46NMWebSiteId[0];
					A1466NMPagIsEdit = P00DX3_A1466NMPagIsEdit[0];
					n1466NMPagIsEdit = P00DX3_n1466NMPagIsEdit[0];
					A888NMPagCacheType = P00DX3_A888NMPagCacheType[0];
					n888NMPagCacheType = P00DX3_n888NMPagCacheType[0];
					A884NMPagRelDate = P00DX3_A884NMPagRelDate[0];
					n884NMPagRelDate = P00DX3_n884NMPagRelDate[0];
					A770NMPagSts = P00DX3_A770NMPagSts[0];
					n770NMPagSts = P00DX3_n770NMPagSts[0];
					A885NMPagPubStaDate = P00DX3_A885NMPagPubStaDate[0];
					n885NMPagPubStaDate = P00DX3_n885NMPagPubStaDate[0];
					A886NMPagPubEndDate = P00DX3_A886NMPagPubEndDate[0];
					n886NMPagPubEndDate = P00DX3_n886NMPagPubEndDate[0];
					A1306NMPagSecure = P00DX3_A1306NMPagSecure[0];
					n1306NMPagSecure = P00DX3_n1306NMPagSecure[0];
					A890NMPagMailTo = P00DX3_A890NMPagMailTo[0];
					n890NMPagMailTo = P00DX3_n890NMPagMailTo[0];
					A887NMPagType = P00DX3_A887NMPagType[0];
					n887NMPagType = P00DX3_n887NMPagType[0];
					A889NMPagViewMnuArea = P00DX3_A889NMPagViewMnuArea[0];
					n889NMPagViewMnuArea = P00DX3_n889NMPagViewMnuArea[0];
					A1305NMPagViewFrameArea = P00DX3_A1305NMPagViewFrameArea[0];
					n1305NMPagViewFrameArea = P00DX3_n1305NMPagViewFrameArea[0];
					A891NMWebTplId = P00DX3_A891NMWebTplId[0];
					n891NMWebTplId = P00DX3_n891NMWebTplId[0];
					A894NMPagDetPagId = P00DX3_A894NMPagDetPagId[0];
					n894NMPagDetPagId = P00DX3_n894NMPagDetPagId[0];
					A2737NMPagSitemapVisible = P00DX3_A2737NMPagSitemapVisible[0];
					AV52GXLvl66 = 1;
					// The stored IsEdit and cache type are compared before the A fields are
					// overwritten below. Moving these checks after the copy would compare the new
					// values with themselves. A change of IsEdit from 1 to 0 runs the sitemap
					// routine.
					if ( ( A1466NMPagIsEdit == 1 ) && ( AV40NMPagIsEdit == 0 ) )
					{
						S11141 ();
						// If returnInSub is true after a subroutine, cursor 1 is closed and
						// cleanup runs. The method then returns without updating the row or
						// committing.
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
					}
					// A different cache type, for example stored "Y" and new "N", runs the
					// replication routine. That routine writes the new cache type for the same
					// site and page before the page row itself is updated.
					if ( StringUtil.StrCmp(A888NMPagCacheType, AV12NMPagCacheType) != 0 )
					{
						S12153 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
					}
					// Every column takes the caller's value, and each null flag is cleared so the
					// update writes that value instead of null.
					A884NMPagRelDate = AV15NMPagRelDate;
					n884NMPagRelDate = false;
					A770NMPagSts = AV16NMPagSts;
					n770NMPagSts = false;
					A885NMPagPubStaDate = AV20NMPagPubStaDate;
					n885NMPagPubStaDate = false;
					A886NMPagPubEndDate = AV19NMPagPubEndDate;
					n886NMPagPubEndDate = false;
					A1306NMPagSecure = AV39NMPagSecure;
					n1306NMPagSecure = false;
					A888NMPagCacheType = AV12NMPagCacheType;
					n888NMPagCacheType = false;
					A890NMPagMailTo = AV14NMPagMailTo;
					n890NMPagMailTo = false;
					A887NMPagType = AV28NMPagType;
					n887NMPagType = false;
					A889NMPagViewMnuArea = AV17NMPagViewMnuArea;
					n889NMPagViewMnuArea = false;
					A1305NMPagViewFrameArea = AV38NMPagViewFrameArea;
					n1305NMPagViewFrameArea = false;
					A891NMWebTplId = AV29NMWebTplID;
					n891NMWebTplId = false;
					A894NMPagDetPagId = AV35NMPagDetPagID;
					n894NMPagDetPagId = false;
					A1466NMPagIsEdit = AV40NMPagIsEdit;
					n1466NMPagIsEdit = false;
					A2737NMPagSitemapVisible = AV45NMPagSitemapVisible;
					/* Using cursor P00DX4 */
					pr_default.execute(2, new Object[] {n1466NMPagIsEdit, A1466NMPagIsEdit, n888NMPagCacheType, A888NMPagCacheType, n884NMPagRelDate, A884NMPagRelDate, n770NMPagSts, A770NMPagSts, n885NMPagPubStaDate, A885NMPagPubStaDate, n886NMPagPubEndDate, A886NMPagPubEndDate, n1306NMPagSecure, A1306NMPagSecure, n890NMPagMailTo, A890NMPagMailTo, n887NMPagType, A887NMPagType, n889NMPagViewMnuArea, A889NMPagViewMnuArea, n1305NMPagViewFrameArea, A1305NMPagViewFrameArea, n891NMWebTplId, A891NMWebTplId, n894NMPagDetPagId, A894NMPagDetPagId, A2737NMPagSitemapVisible, A46NMWebSiteId, A215NMPagId});
					pr_default.close(2);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(1);
				// No row was found for the key, so the page row and its first instance row are
				// inserted with the caller's values.
				if ( AV52GXLvl66 == 0 )
				{
					AV21Action = 1;
					A46NMWebSiteId = AV11NMWebSiteId;
					A215NMPagId = AV13NMPagId;
					A884NMPagRelDate = AV15NMPagRelDate;
					n884NMPagRelDate = false;
					A770NMPagSts = AV16NMPagSts;
					n770NMPagSts = false;
					A885NMPagPubStaDate = AV20NMPagPubStaDate;
					n885NMPagPubStaDate = false;
					A886NMPagPubEndDate = AV19NMPagPubEndDate;
					n886NMPagPubEndDate = false;
					A1306NMPagSecure = AV39NMPagSecure;
					n1306NMPagSecure = false;
					A888NMPagCacheType = AV12NMPagCacheType;
					n888NMPagCacheType = false;
					A890NMPagMailTo = AV14NMPagMailTo;
					n890NMPagMailTo = false;
					A887NMPagType = AV28NMPagType;
					n887NMPagType = false;
					A889NMPagViewMnuArea = AV17NMPagViewMnuArea;
					n889NMPagViewMnuArea = false;
					A1305NMPagViewFrameArea = AV38NMPagViewFrameArea;
					n1305NMPagViewFrameArea = false;
					A891NMWebTplId = AV29NMWebTplID;
					n891NMWebTplId = false;
					A894NMPagDetPagId = AV35NMPagDetPagID;
					n894NMPagDetPagId = false;
					A1466NMPagIsEdit = AV40NMPagIsEdit;
					n1466NMPagIsEdit = false;
					A2737NMPagSitemapVisible = AV45NMPagSitemapVisible;
					// A new page of type "IWP" starts with last region 0; any other type starts
					// with 15. This column is written only when a page is inserted, never by the
					// update.
					if ( StringUtil.StrCmp(AV28NMPagType, "IWP") == 0 )
					{
						A1462NMPagLastRegion = 0;
						n1462NMPagLastRegion = false;
					}
					else
					{
						A1462NMPagLastRegion = 15;
						n1462NMPagLastRegion = false;
					}
					/* Using cursor P00DX5 */
					pr_default.execute(3, new Object[] {A46NMWebSiteId, A215NMPagId, n884NMPagRelDate, A884NMPagRelDate, n770NMPagSts, A770NMPagSts, n885NMPagPubStaDate, A885NMPagPubStaDate, n886NMPagPubEndDate, A886NMPagPubEndDate, n887NMPagType, A887NMPagType, n888NMPagCacheType, A888NMPagCacheType, n889NMPagViewMnuArea, A889NMPagViewMnuArea, n890NMPagMailTo, A890NMPagMailTo, n891NMWebTplId, A891NMWebTplId, n894NMPagDetPagId, A894NMPagDetPagId, n1305NMPagViewFrameArea, A1305NMPagViewFrameArea, n1306NMPagSecure, A1306NMPagSecure, n1462NMPagLastRegion, A1462NMPagLastRegion, n1466NMPagIsEdit, A1466NMPagIsEdit, A2737NMPagSitemapVisible});
					pr_default.close(3);
					// If the provider reports status 1 for the insert, Gx_err is set to 1 and the
					// "GXM_noupdate" message is stored. Otherwise both are reset.
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// A page instance row with instance id 0 and web component id 22 is added
					// under the same site and page key.
					A46NMWebSiteId = AV11NMWebSiteId;
					A215NMPagId = AV13NMPagId;
					A921NMPagInstId = 0;
					A922NMInstWebComId = 22;
					n922NMInstWebComId = false;
					/* Using cursor P00DX6 */
					pr_default.execute(4, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, n922NMInstWebComId, A922NMInstWebComId});
					pr_default.close(4);
					// Gx_err and Gx_emsg are assigned again here, so after the insert branch they
					// reflect this second insert only.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// Any commit flag other than "F" commits, including on the "INI" and "DSP" paths,
			// which write nothing. "F" leaves the open transaction to whoever owns the context.
			if ( StringUtil.StrCmp(AV32Commit, "F") != 0 )
			{
				context.CommitDataStores( "PNMApi006");
			}
			// cleanup is reached on every normal exit path, including the early returns inside the
			// update loop.
			cleanup();
		}

		/// <summary>
		/// Builds a page-key object for the current site and page, plus a parameter object with
		/// mode "REP", and passes both by ref to pnmapi054. Its commit field is set to 1 only when
		/// this procedure itself commits, so both follow the same AV32Commit rule.
		/// </summary>
		protected void S11141( )
		{
			/* 'SITEMAPCHANGED' Routine */
			AV41NMPageSectorWebUser = new SdtNMPageSectorWebUserSDT(context);
			AV41NMPageSectorWebUser.gxTpr_Nmwebsiteid = AV11NMWebSiteId;
			AV41NMPageSectorWebUser.gxTpr_Nmpagid = AV13NMPagId;
			AV42NWApiParm = new SdtNWApiParmsSDT(context);
			AV42NWApiParm.gxTpr_Mode = "REP";
			if ( StringUtil.StrCmp(AV32Commit, "F") != 0 )
			{
				AV42NWApiParm.gxTpr_Commit = (short)(1);
			}
			new pnmapi054(context ).execute( ref  AV41NMPageSectorWebUser, ref  AV42NWApiParm) ;
		}

		/// <summary>
		/// Cursor 5 receives n2438NMRegCacheType as the null flag, the new cache type, and the site
		/// and page ids. It runs inside the update loop, before the commit at the end of
		/// executePrivate.
		/// </summary>
		protected void S12153( )
		{
			/* 'PORTALCACHEREPLICATION' Routine */
			/* Using cursor P00DX7 */
			pr_default.execute(5, new Object[] {n2438NMRegCacheType, AV12NMPagCacheType, AV11NMWebSiteId, AV13NMPagId});
			pr_default.close(5);
		}

		/// <summary>
		/// Closes connections only when IsMain is true, so a shared caller context keeps its
		/// connections. exitApplication runs in both cases.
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
		/// Resets every working field and builds a new pr_default. Each entry point calls this
		/// before executePrivate, so no values carry over from an earlier call on the same
		/// instance.
		/// </summary>
		public override void initialize( )
		{
			AV23DateTime = (DateTime)(DateTime.MinValue);
			AV26Program = "";
			AV49Pgmname = "";
			AV27Table = "";
			AV22Before = "";
			AV24Now = "";
			GXt_char1 = "";
			Gx_date = DateTime.MinValue;
			scmdbuf = "";
			// Each fetch buffer has exactly one element. The provider writes the current row into
			// index 0, and the loops read it from there.
			P00DX2_A215NMPagId = new int[1] ;
			P00DX2_A46NMWebSiteId = new int[1] ;
			P00DX2_A884NMPagRelDate = new DateTime[] {DateTime.MinValue} ;
			P00DX2_n884NMPagRelDate = new bool[] {false} ;
			P00DX2_A770NMPagSts = new String[] {""} ;
			P00DX2_n770NMPagSts = new bool[] {false} ;
			P00DX2_A885NMPagPubStaDate = new DateTime[] {DateTime.MinValue} ;
			P00DX2_n885NMPagPubStaDate = new bool[] {false} ;
			P00DX2_A886NMPagPubEndDate = new DateTime[] {DateTime.MinValue} ;
			P00DX2_n886NMPagPubEndDate = new bool[] {false} ;
			P00DX2_A1306NMPagSecure = new short[1] ;
			P00DX2_n1306NMPagSecure = new bool[] {false} ;
			P00DX2_A888NMPagCacheType = new String[] {""} ;
			P00DX2_n888NMPagCacheType = new bool[] {false} ;
			P00DX2_A890NMPagMailTo = new String[] {""} ;
			P00DX2_n890NMPagMailTo = new bool[] {false} ;
			P00DX2_A887NMPagType = new String[] {""} ;
			P00DX2_n887NMPagType = new bool[] {false} ;
			P00DX2_A889NMPagViewMnuArea = new String[] {""} ;
			P00DX2_n889NMPagViewMnuArea = new bool[] {false} ;
			P00DX2_A1305NMPagViewFrameArea = new short[1] ;
			P00DX2_n1305NMPagViewFrameArea = new bool[] {false} ;
			P00DX2_A891NMWebTplId = new int[1] ;
			P00DX2_n891NMWebTplId = new bool[] {false} ;
			P00DX2_A894NMPagDetPagId = new int[1] ;
			P00DX2_n894NMPagDetPagId = new bool[] {false} ;
			P00DX2_A1466NMPagIsEdit = new short[1] ;
			P00DX2_n1466NMPagIsEdit = new bool[] {false} ;
			P00DX2_A2737NMPagSitemapVisible = new bool[] {false} ;
			A884NMPagRelDate = DateTime.MinValue;
			A770NMPagSts = "";
			A885NMPagPubStaDate = DateTime.MinValue;
			A886NMPagPubEndDate = DateTime.MinValue;
			A888NMPagCacheType = "";
			A890NMPagMailTo = "";
			A887NMPagType = "";
			A889NMPagViewMnuArea = "";
			P00DX3_A215NMPagId = new int[1] ;
			P00DX3_A46NMWebSiteId = new int[1] ;
			P00DX3_A1466NMPagIsEdit = new short[1] ;
			P00DX3_n1466NMPagIsEdit = new bool[] {false} ;
			P00DX3_A888NMPagCacheType = new String[] {""} ;
			P00DX3_n888NMPagCacheType = new bool[] {false} ;
			P00DX3_A884NMPagRelDate = new DateTime[] {DateTime.MinValue} ;
			P00DX3_n884NMPagRelDate = new bool[] {false} ;
			P00DX3_A770NMPagSts = new String[] {""} ;
			P00DX3_n770NMPagSts = new bool[] {false} ;
			P00DX3_A885NMPagPubStaDate = new DateTime[] {DateTime.MinValue} ;
			P00DX3_n885NMPagPubStaDate = new bool[] {false} ;
			P00DX3_A886NMPagPubEndDate = new DateTime[] {DateTime.MinValue} ;
			P00DX3_n886NMPagPubEndDate = new bool[] {false} ;
			P00DX3_A1306NMPagSecure = new short[1] ;
			P00DX3_n1306NMPagSecure = new bool[] {false} ;
			P00DX3_A890NMPagMailTo = new String[] {""} ;
			P00DX3_n890NMPagMailTo = new bool[] {false} ;
			P00DX3_A887NMPagType = new String[] {""} ;
			P00DX3_n887NMPagType = new bool[] {false} ;
			P00DX3_A889NMPagViewMnuArea = new String[] {""} ;
			P00DX3_n889NMPagViewMnuArea = new bool[] {false} ;
			P00DX3_A1305NMPagViewFrameArea = new short[1] ;
			P00DX3_n1305NMPagViewFrameArea = new bool[] {false} ;
			P00DX3_A891NMWebTplId = new int[1] ;
			P00DX3_n891NMWebTplId = new bool[] {false} ;
			P00DX3_A894NMPagDetPagId = new int[1] ;
			P00DX3_n894NMPagDetPagId = new bool[] {false} ;
			P00DX3_A2737NMPagSitemapVisible = new bool[] {false} ;
			Gx_emsg = "";
			AV41NMPageSectorWebUser = new SdtNMPageSectorWebUserSDT(context);
			AV42NWApiParm = new SdtNWApiParmsSDT(context);
			A2438NMRegCacheType = "";
			// The Object[][] lists, for each cursor index from 0 to 5, the buffers that cursor
			// fills. Their order must match the columns its statement returns. Indexes 2 to 5 only
			// write, so they get empty arrays.
			pr_default = new DataStoreProvider(context, new pnmapi006__default(),
				new Object[][] {
					new Object[] {
					P00DX2_A215NMPagId, P00DX2_A46NMWebSiteId, P00DX2_A884NMPagRelDate, P00DX2_n884NMPagRelDate, P00DX2_A770NMPagSts, P00DX2_n770NMPagSts, P00DX2_A885NMPagPubStaDate, P00DX2_n885NMPagPubStaDate, P00DX2_A886NMPagPubEndDate, P00DX2_n886NMPagPubEndDate, 
					P00DX2_A1306NMPagSecure, P00DX2_n1306NMPagSecure, P00DX2_A888NMPagCacheType, P00DX2_n888NMPagCacheType, P00DX2_A890NMPagMailTo, P00DX2_n890NMPagMailTo, P00DX2_A887NMPagType, P00DX2_n887NMPagType, P00DX2_A889NMPagViewMnuArea, P00DX2_n889NMPagViewMnuArea, 
					P00DX2_A1305NMPagViewFrameArea, P00DX2_n1305NMPagViewFrameArea, P00DX2_A891NMWebTplId, P00DX2_n891NMWebTplId, P00DX2_A894NMPagDetPagId, P00DX2_n894NMPagDetPagId, P00DX2_A1466NMPagIsEdit, P00DX2_n1466NMPagIsEdit, P00DX2_A2737NMPagSitemapVisible
					}
					, new Object[] {
					P00DX3_A215NMPagId, P00DX3_A46NMWebSiteId, P00DX3_A1466NMPagIsEdit, P00DX3_n1466NMPagIsEdit, P00DX3_A888NMPagCacheType, P00DX3_n888NMPagCacheType, P00DX3_A884NMPagRelDate, P00DX3_n884NMPagRelDate, P00DX3_A770NMPagSts, P00DX3_n770NMPagSts, 
					P00DX3_A885NMPagPubStaDate, P00DX3_n885NMPagPubStaDate, P00DX3_A886NMPagPubEndDate, P00DX3_n886NMPagPubEndDate, P00DX3_A1306NMPagSecure, P00DX3_n1306NMPagSecure, P00DX3_A890NMPagMailTo, P00DX3_n890NMPagMailTo, P00DX3_A887NMPagType, P00DX3_n887NMPagType, 
					P00DX3_A889NMPagViewMnuArea, P00DX3_n889NMPagViewMnuArea, P00DX3_A1305NMPagViewFrameArea, P00DX3_n1305NMPagViewFrameArea, P00DX3_A891NMWebTplId, P00DX3_n891NMWebTplId, P00DX3_A894NMPagDetPagId, P00DX3_n894NMPagDetPagId, P00DX3_A2737NMPagSitemapVisible
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Gx_date is today's date without a time part, and the "DSP" path returns it when no
			// row is found.
			Gx_date = DateTimeUtil.Today( );
			/* GeneXus formulas. */
			AV49Pgmname = "PNMApi006";
			Gx_date = DateTimeUtil.Today( );
			AV49Pgmname = "PNMApi006";
			// Each run starts with Gx_err at 0. Only the insert branch of executePrivate sets it
			// again.
			context.Gx_err = 0;
		}

		private short AV39NMPagSecure ;
		private short GXt_int2 ;
		private short A1306NMPagSecure ;
		private short AV44IsTemplate ;
		private short A1305NMPagViewFrameArea ;
		private short AV38NMPagViewFrameArea ;
		private short A1466NMPagIsEdit ;
		private short AV40NMPagIsEdit ;
		/// <summary>
		/// Holds the found flag for cursor 1: 0 means no row was read, 1 means a row was updated.
		/// </summary>
		private short AV52GXLvl66 ;
		private int AV11NMWebSiteId ;
		private int AV13NMPagId ;
		private int AV29NMWebTplID ;
		private int AV35NMPagDetPagID ;
		private int A215NMPagId ;
		private int A46NMWebSiteId ;
		private int A891NMWebTplId ;
		private int A894NMPagDetPagId ;
		/// <summary>
		/// Set to 2 before the lookup and to 1 when the page is inserted.
		/// </summary>
		private int AV21Action ;
		private int GX_INS184 ;
		/// <summary>
		/// Stored only on insert: 0 for type "IWP", 15 for any other type.
		/// </summary>
		private int A1462NMPagLastRegion ;
		private int GX_INS189 ;
		private int A922NMInstWebComId ;
		private long A921NMPagInstId ;
		private String AV8TypeOpt ;
		private String AV16NMPagSts ;
		private String AV12NMPagCacheType ;
		private String AV14NMPagMailTo ;
		private String AV28NMPagType ;
		private String AV17NMPagViewMnuArea ;
		private String AV32Commit ;
		private String AV26Program ;
		private String AV49Pgmname ;
		private String AV27Table ;
		private String GXt_char1 ;
		private String scmdbuf ;
		private String A770NMPagSts ;
		private String A888NMPagCacheType ;
		private String A890NMPagMailTo ;
		private String A887NMPagType ;
		private String A889NMPagViewMnuArea ;
		private String Gx_emsg ;
		private String A2438NMRegCacheType ;
		private DateTime AV20NMPagPubStaDate ;
		private DateTime AV19NMPagPubEndDate ;
		private DateTime AV23DateTime ;
		private DateTime A885NMPagPubStaDate ;
		private DateTime A886NMPagPubEndDate ;
		private DateTime AV15NMPagRelDate ;
		private DateTime Gx_date ;
		private DateTime A884NMPagRelDate ;
		/// <summary>
		/// The caller's sitemap flag. It defaults to true for "INI" and for a "DSP" lookup that
		/// finds no row.
		/// </summary>
		private bool AV45NMPagSitemapVisible ;
		private bool n884NMPagRelDate ;
		private bool n770NMPagSts ;
		private bool n885NMPagPubStaDate ;
		private bool n886NMPagPubEndDate ;
		private bool n1306NMPagSecure ;
		private bool n888NMPagCacheType ;
		private bool n890NMPagMailTo ;
		private bool n887NMPagType ;
		private bool n889NMPagViewMnuArea ;
		private bool n1305NMPagViewFrameArea ;
		private bool n891NMWebTplId ;
		private bool n894NMPagDetPagId ;
		private bool n1466NMPagIsEdit ;
		private bool A2737NMPagSitemapVisible ;
		private bool OV45NMPagSitemapVisible ;
		/// <summary>
		/// Never set to true by the two subroutines shown; while it stays false, the checks after
		/// each subroutine call let the update go ahead.
		/// </summary>
		private bool returnInSub ;
		private bool n1462NMPagLastRegion ;
		private bool n922NMInstWebComId ;
		private bool n2438NMRegCacheType ;
		private String AV22Before ;
		private String AV24Now ;
		/// <summary>
		/// The "Default" data store, taken from the context in both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		private int aP0_NMWebSiteId ;
		private String aP1_TypeOpt ;
		private int aP2_NMPagId ;
		private DateTime aP3_NMPagRelDate ;
		private String aP4_NMPagSts ;
		private DateTime aP5_NMPagPubStaDate ;
		private DateTime aP6_NMPagPubEndDate ;
		private short aP7_NMPagSecure ;
		private String aP8_NMPagCacheType ;
		private String aP9_NMPagMailTo ;
		private String aP10_NMPagType ;
		private String aP11_NMPagViewMnuArea ;
		private short aP12_NMPagViewFrameArea ;
		private int aP13_NMWebTplID ;
		private int aP14_NMPagDetPagID ;
		private short aP15_NMPagIsEdit ;
		private bool aP16_NMPagSitemapVisible ;
		private String aP17_Commit ;
		/// <summary>
		/// Cursor executor built in initialize. Indexes 0 to 5 correspond to the cursors P00DX2 to
		/// P00DX7 named in executePrivate.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for cursor 0, which reads for the "DSP" path. Each n array flags a null
		/// column, so its value holds the default it was initialized with.
		/// </summary>
		private int[] P00DX2_A215NMPagId ;
		private int[] P00DX2_A46NMWebSiteId ;
		private DateTime[] P00DX2_A884NMPagRelDate ;
		private bool[] P00DX2_n884NMPagRelDate ;
		private String[] P00DX2_A770NMPagSts ;
		private bool[] P00DX2_n770NMPagSts ;
		private DateTime[] P00DX2_A885NMPagPubStaDate ;
		private bool[] P00DX2_n885NMPagPubStaDate ;
		private DateTime[] P00DX2_A886NMPagPubEndDate ;
		private bool[] P00DX2_n886NMPagPubEndDate ;
		private short[] P00DX2_A1306NMPagSecure ;
		private bool[] P00DX2_n1306NMPagSecure ;
		private String[] P00DX2_A888NMPagCacheType ;
		private bool[] P00DX2_n888NMPagCacheType ;
		private String[] P00DX2_A890NMPagMailTo ;
		private bool[] P00DX2_n890NMPagMailTo ;
		private String[] P00DX2_A887NMPagType ;
		private bool[] P00DX2_n887NMPagType ;
		private String[] P00DX2_A889NMPagViewMnuArea ;
		private bool[] P00DX2_n889NMPagViewMnuArea ;
		private short[] P00DX2_A1305NMPagViewFrameArea ;
		private bool[] P00DX2_n1305NMPagViewFrameArea ;
		private int[] P00DX2_A891NMWebTplId ;
		private bool[] P00DX2_n891NMWebTplId ;
		private int[] P00DX2_A894NMPagDetPagId ;
		private bool[] P00DX2_n894NMPagDetPagId ;
		private short[] P00DX2_A1466NMPagIsEdit ;
		private bool[] P00DX2_n1466NMPagIsEdit ;
		private bool[] P00DX2_A2737NMPagSitemapVisible ;
		/// <summary>
		/// Fetch buffers for cursor 1, the read-for-update cursor. The column order differs from
		/// cursor 0: IsEdit and cache type come right after the key.
		/// </summary>
		private int[] P00DX3_A215NMPagId ;
		private int[] P00DX3_A46NMWebSiteId ;
		private short[] P00DX3_A1466NMPagIsEdit ;
		private bool[] P00DX3_n1466NMPagIsEdit ;
		private String[] P00DX3_A888NMPagCacheType ;
		private bool[] P00DX3_n888NMPagCacheType ;
		private DateTime[] P00DX3_A884NMPagRelDate ;
		private bool[] P00DX3_n884NMPagRelDate ;
		private String[] P00DX3_A770NMPagSts ;
		private bool[] P00DX3_n770NMPagSts ;
		private DateTime[] P00DX3_A885NMPagPubStaDate ;
		private bool[] P00DX3_n885NMPagPubStaDate ;
		private DateTime[] P00DX3_A886NMPagPubEndDate ;
		private bool[] P00DX3_n886NMPagPubEndDate ;
		private short[] P00DX3_A1306NMPagSecure ;
		private bool[] P00DX3_n1306NMPagSecure ;
		private String[] P00DX3_A890NMPagMailTo ;
		private bool[] P00DX3_n890NMPagMailTo ;
		private String[] P00DX3_A887NMPagType ;
		private bool[] P00DX3_n887NMPagType ;
		private String[] P00DX3_A889NMPagViewMnuArea ;
		private bool[] P00DX3_n889NMPagViewMnuArea ;
		private short[] P00DX3_A1305NMPagViewFrameArea ;
		private bool[] P00DX3_n1305NMPagViewFrameArea ;
		private int[] P00DX3_A891NMWebTplId ;
		private bool[] P00DX3_n891NMWebTplId ;
		private int[] P00DX3_A894NMPagDetPagId ;
		private bool[] P00DX3_n894NMPagDetPagId ;
		private bool[] P00DX3_A2737NMPagSitemapVisible ;
		/// <summary>
		/// Both objects are replaced with new instances in S11141 before they are passed by ref to
		/// pnmapi054.
		/// </summary>
		private SdtNMPageSectorWebUserSDT AV41NMPageSectorWebUser ;
		private SdtNWApiParmsSDT AV42NWApiParm ;
	}

}
