/*
 * Returns the id of the NMAREA row of type 'ICH' for a web site, and adds such an area when none
 * exists. executePrivate runs the TOP 1 cursor from pnmret127__default. If that yields no row, the
 * id is still 0, so it takes an id from pnmret073 and calls pnmapi002 with "INS" and a fixed set
 * of values. Then, for each of three language codes, it gets a text from pnwret015 and passes it
 * to pnmapi003 with the same id. initialize must run first, because it builds the provider and
 * sets the program name that pnwret015 receives.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace com.jalnora.gxportal
{
	public class pnmret127 : GXProcedure
	{
		/// <summary>
		/// Set to 0 before it is passed to pnmret073 as that call's third argument.
		/// </summary>
		private short AV10bCommit;
		private short AV29NMAreaAutoIndex;
		private int AV8NMWebSiteId;
		private int AV9NMAreaId;
		private int A46NMWebSiteId;
		private int A96NMAreaId;
		private int GXt_int1;
		private int AV21NMAreaPagIdDefault;
		private int AV22NMAreaPagIdFrame;
		private int AV20NMAreaOrd;
		private int AV30NMAreaParentId;
		private string scmdbuf;
		private string A1468NMAreaType;
		private string AV25NMAreaSts;
		private string AV18NMAreaMailTo;
		private string AV15NMAreaImage;
		private string AV16NMAreaImageMO;
		private string AV26NMAreaType;
		private string AV27Commit;
		private string AV17NMAreaLngId;
		private string AV14NMAreaDsc;
		/// <summary>
		/// Set to "PNMRet127" in initialize and passed to pnwret015 with each language code.
		/// </summary>
		private string AV38Pgmname;
		private string AV19NMAreaMsgBotton;
		private string AV33NMAreaLngStatus;
		/// <summary>
		/// Scratch string used both as the mode argument for the insert calls and as the out buffer
		/// for pnwret015, so it is reassigned before each use.
		/// </summary>
		private string GXt_char2;
		private DateTime AV24NMAreaPubStaDate;
		private DateTime AV23NMAreaPubEndDate;
		private bool n1468NMAreaType;
		private bool AV32NMAreaSitemapVisible;
		private bool AV34NMAreaLngDefault;
		private string AV31NMAreaToken;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private string[] P00P62_A1468NMAreaType;
		private bool[] P00P62_n1468NMAreaType;
		private int[] P00P62_A46NMWebSiteId;
		private int[] P00P62_A96NMAreaId;
		private int aP1_NMAreaId;
		/// <summary>
		/// Standalone constructor with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pnmret127( )
		{
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme( "GXportalTheme" );
		}

		/// <summary>
		/// Constructor that shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pnmret127( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_NMWebSiteId ,
							 out int aP1_NMAreaId )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMAreaId = 0 ;
			initialize();
			executePrivate();
			aP1_NMAreaId=this.AV9NMAreaId;
		}

		/// <summary>
		/// Same work as execute, but returns the area id directly.
		/// </summary>
		public int executeUdp( int aP0_NMWebSiteId )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMAreaId = 0 ;
			initialize();
			executePrivate();
			aP1_NMAreaId=this.AV9NMAreaId;
			return AV9NMAreaId ;
		}

		/// <summary>
		/// Queues the work on a fresh instance on the thread pool and returns without waiting for
		/// it.
		/// </summary>
		public void executeSubmit( int aP0_NMWebSiteId ,
								   out int aP1_NMAreaId )
		{
			pnmret127 objpnmret127;
			objpnmret127 = new pnmret127();
			objpnmret127.AV8NMWebSiteId = aP0_NMWebSiteId;
			objpnmret127.AV9NMAreaId = 0 ;
			objpnmret127.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpnmret127.executePrivateCatch));
			aP1_NMAreaId=this.AV9NMAreaId;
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
			}
		}

		private void executePrivate( )
		{
			// Starting at 0 lets 0 mean that no matching area was found; only a fetched row
			// overwrites it.
			AV9NMAreaId = 0;
			/* Using cursor P00P62 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteId});
			// Status 101 ends the results; the break keeps at most one row, which matches the
			// query's TOP 1.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1468NMAreaType = P00P62_A1468NMAreaType[0];
				n1468NMAreaType = P00P62_n1468NMAreaType[0];
				A46NMWebSiteId = P00P62_A46NMWebSiteId[0];
				A96NMAreaId = P00P62_A96NMAreaId[0];
				AV9NMAreaId = A96NMAreaId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No 'ICH' area was found for the site. For example, for site 5 with no such row, the
			// id comes from pnmret073, the area call follows, and then the three text calls all
			// use that same id.
			if ( 0 ==AV9NMAreaId )
			{
				AV10bCommit = 0;
				GXt_int1 = AV9NMAreaId;
				// The out value from pnmret073 replaces the 0 and becomes the id for everything
				// below.
				new pnmret073(context ).execute(  AV8NMWebSiteId, "AREA", AV10bCommit, out  GXt_int1) ;
				AV9NMAreaId = GXt_int1;
				AV25NMAreaSts = "O";
				AV24NMAreaPubStaDate = DateTime.MinValue;
				AV23NMAreaPubEndDate = DateTime.MinValue;
				AV18NMAreaMailTo = "";
				AV21NMAreaPagIdDefault = 0;
				AV22NMAreaPagIdFrame = 0;
				AV15NMAreaImage = "";
				AV16NMAreaImageMO = "";
				AV20NMAreaOrd = 0;
				// This is the same type the cursor filters on, so a later call for this site can
				// find this area in the query above.
				AV26NMAreaType = "ICH";
				AV27Commit = "T";
				AV30NMAreaParentId = 0;
				AV32NMAreaSitemapVisible = true;
				GXt_char2 = "INS";
				// Every argument is passed by reference. AV29NMAreaAutoIndex is never assigned in
				// this procedure, so it goes in at its field default of 0.
				new pnmapi002(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char2, ref  AV9NMAreaId, ref  AV25NMAreaSts, ref  AV24NMAreaPubStaDate, ref  AV23NMAreaPubEndDate, ref  AV18NMAreaMailTo, ref  AV29NMAreaAutoIndex, ref  AV21NMAreaPagIdDefault, ref  AV22NMAreaPagIdFrame, ref  AV15NMAreaImage, ref  AV16NMAreaImageMO, ref  AV20NMAreaOrd, ref  AV26NMAreaType, ref  AV27Commit, ref  AV30NMAreaParentId, ref  AV32NMAreaSitemapVisible) ;
				// Each of the three blocks sets a language code, gets a text for it from pnwret015
				// using the program name and "WPCHANNEL", trims that text, and passes it to
				// pnmapi003 with the same area id.
				AV17NMAreaLngId = "E";
				GXt_char2 = AV14NMAreaDsc;
				new pnwret015(context ).execute( AV17NMAreaLngId, AV38Pgmname, "WPCHANNEL", out  GXt_char2) ;
				AV14NMAreaDsc = StringUtil.Trim( GXt_char2);
				AV19NMAreaMsgBotton = "";
				// The mode must be set again, because GXt_char2 has just received the text from
				// pnwret015.
				GXt_char2 ="INS";
				// AV31NMAreaToken, AV33NMAreaLngStatus and AV34NMAreaLngDefault start as "", ""
				// and false; since they are passed by reference, any change a call makes carries
				// into the next block.
				new pnmapi003(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char2, ref  AV9NMAreaId, ref  AV17NMAreaLngId, ref  AV14NMAreaDsc, ref  AV19NMAreaMsgBotton, ref  AV31NMAreaToken, ref  AV33NMAreaLngStatus, ref  AV34NMAreaLngDefault, ref  AV27Commit) ;
				AV17NMAreaLngId = "S";
				GXt_char2 = AV14NMAreaDsc;
				new pnwret015(context ).execute( AV17NMAreaLngId, AV38Pgmname, "WPCHANNEL", out  GXt_char2) ;
				AV14NMAreaDsc = StringUtil.Trim( GXt_char2);
				AV19NMAreaMsgBotton = "";
				GXt_char2 ="INS";
				new pnmapi003(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char2, ref  AV9NMAreaId, ref  AV17NMAreaLngId, ref  AV14NMAreaDsc, ref  AV19NMAreaMsgBotton, ref  AV31NMAreaToken, ref  AV33NMAreaLngStatus, ref  AV34NMAreaLngDefault, ref  AV27Commit) ;
				AV17NMAreaLngId = "P";
				GXt_char2 = AV14NMAreaDsc;
				new pnwret015(context ).execute( AV17NMAreaLngId, AV38Pgmname, "WPCHANNEL", out  GXt_char2) ;
				AV14NMAreaDsc = StringUtil.Trim( GXt_char2);
				AV19NMAreaMsgBotton = "";
				GXt_char2 ="INS";
				new pnmapi003(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char2, ref  AV9NMAreaId, ref  AV17NMAreaLngId, ref  AV14NMAreaDsc, ref  AV19NMAreaMsgBotton, ref  AV31NMAreaToken, ref  AV33NMAreaLngStatus, ref  AV34NMAreaLngDefault, ref  AV27Commit) ;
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

		/// <summary>
		/// Prepares the buffers and the provider for cursor 0. AV26NMAreaType gets a message text
		/// here, but executePrivate overwrites it with "ICH" before using it.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00P62_A1468NMAreaType = new string[] {""} ;
			P00P62_n1468NMAreaType = new bool[] {false} ;
			P00P62_A46NMWebSiteId = new int[1] ;
			P00P62_A96NMAreaId = new int[1] ;
			A1468NMAreaType = "";
			AV25NMAreaSts = "";
			AV24NMAreaPubStaDate = DateTime.MinValue;
			AV23NMAreaPubEndDate = DateTime.MinValue;
			AV18NMAreaMailTo = "";
			AV15NMAreaImage = "";
			AV16NMAreaImageMO = "";
			AV26NMAreaType = context.GetMessage( "UCH");
			AV27Commit = "";
			AV32NMAreaSitemapVisible = true;
			AV17NMAreaLngId = "";
			AV14NMAreaDsc = "";
			AV38Pgmname = "";
			AV19NMAreaMsgBotton = "";
			AV31NMAreaToken = "";
			AV33NMAreaLngStatus = "";
			GXt_char2 = "";
			pr_default = new DataStoreProvider(context, new pnmret127__default(),
				new Object[][] {
					new Object[] {
					P00P62_A1468NMAreaType, P00P62_n1468NMAreaType, P00P62_A46NMWebSiteId, P00P62_A96NMAreaId
					}
				}
			);
			AV38Pgmname = "PNMRet127";
			/* GeneXus formulas. */
			AV38Pgmname = "PNMRet127";
			context.Gx_err = 0;
		}

	}

	public class pnmret127__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor definitions are built on first use and cached in a static field shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // TOP 1 together with the ORDER BY picks the lowest area id among the site's
				 // 'ICH' areas. For example, if ids 7 and 3 both match, the result is 3.
				 def = new CursorDef[] {
					 new CursorDef("P00P62", "SELECT TOP 1 [NMAreaType], [NMWebSiteId], [NMAreaId] FROM [NMAREA] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV8NMWebSiteId) AND ([NMAreaType] = 'ICH') ORDER BY [NMWebSiteId], [NMAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV8NMWebSiteId", SqlDbType.Int, 6, 0}}, 1, 3, false, true )
				 };
			}
		 }

		/// <summary>
		/// For cursor 0, fills the type (read at up to 3 characters) and its null flag, then the
		/// web site id and the area id, in the buffer order set in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			int cursorParms = cursor;
			if ( cursorParms != 0 )
				return ;
			((string[]) buf[0])[0] = rslt.getString(1, 3) ;
			((bool[]) buf[1])[0] = rslt.wasNull(1);
			((int[]) buf[2])[0] = rslt.getInt(2) ;
			((int[]) buf[3])[0] = rslt.getInt(3) ;
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			int cursorParms = cursor;
			if ( cursorParms != 0 )
				return ;
			// Binds the web site id as the query's single Int parameter.
			stmt.SetParameter(1, (int)parms[0]);
		}

	}

}
