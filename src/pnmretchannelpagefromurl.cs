/*
 * Extracts an area id and a page id from the query string of a URL. executePrivate cuts off the
 * text after "?", has pnwret099 split it on commas into a list, and parses the second and third
 * items as numbers. With fewer than three items, both ids are 0. No data store cursors are opened,
 * so cleanup only closes connections when the instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pnmretchannelpagefromurl : GXProcedure
	{
		public pnmretchannelpagefromurl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
					context.SetTheme("GXportalTheme");
		}

		public pnmretchannelpagefromurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_URL ,
			out int aP1_NMAreaId ,
			out int aP2_NMPagId )
		{
			this.AV8URL = aP0_URL;
			this.AV9NMAreaId = 0 ;
			this.AV10NMPagId = 0 ;
			initialize();
			executePrivate();
			aP1_NMAreaId=this.AV9NMAreaId;
			aP2_NMPagId=this.AV10NMPagId;
		}

		public int executeUdp( String aP0_URL ,
			out int aP1_NMAreaId )
		{
			// The out page id is the private field aP2_NMPagId, whose value is also returned.
			execute(aP0_URL, out aP1_NMAreaId, out aP2_NMPagId);
			return AV10NMPagId ;
		}

		public void executeSubmit( String aP0_URL ,
			out int aP1_NMAreaId ,
			out int aP2_NMPagId )
		{
			pnmretchannelpagefromurl objpnmretchannelpagefromurl;
			objpnmretchannelpagefromurl = new pnmretchannelpagefromurl();
			objpnmretchannelpagefromurl.AV8URL = aP0_URL;
			objpnmretchannelpagefromurl.AV9NMAreaId = 0 ;
			objpnmretchannelpagefromurl.AV10NMPagId = 0 ;
			objpnmretchannelpagefromurl.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpnmretchannelpagefromurl.executePrivateCatch ));
			aP1_NMAreaId=this.AV9NMAreaId;
			aP2_NMPagId=this.AV10NMPagId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Worked example: for "p.aspx?a,7,12" (13 characters), Len is 14 and "?" is found at
			// 7, so posIni becomes 8, Len becomes 6, and the substring from position 8 with length
			// 6 is "a,7,12".
			AV11Len = (long)(StringUtil.Len( AV8URL)+1) ;
			// If the search result is 0, posIni becomes 1 and Len stays the full length, so the
			// whole URL is taken as the query string.
			AV12posIni = StringUtil.StringSearch( AV8URL, context.GetMessage( "?"), 1) ;
			AV12posIni = (long)(AV12posIni+1) ;
			AV11Len = (long)(AV11Len-AV12posIni) ;
			AV13QueryString = StringUtil.Substring( AV8URL, (int)(AV12posIni), (int)(AV11Len)) ;
			AV16NWRet099Parms.gxTpr_Nwtext = StringUtil.Trim( AV13QueryString) ;
			// Both the "?" above and this "," separator are passed through context.GetMessage
			// before use.
			AV16NWRet099Parms.gxTpr_Nwtoken = context.GetMessage( ",") ;
			new pnwret099(context ).execute( ref  AV16NWRet099Parms, ref  AV14NWRet099Lst) ;
			// Count must exceed 2 because items 2 and 3 are read; if "a,7,12" is split into "a",
			// "7" and "12", the area id is 7 and the page id is 12.
			if ( AV14NWRet099Lst.Count > 2 )
			{
				AV17NWText = ((SdtNWRet099LstItemSDT)AV14NWRet099Lst.Item(2)).gxTpr_Nwtext;
				// NumberUtil.Val parses the text with "." as the decimal separator, and the result
				// is cast to int.
				AV9NMAreaId = (int)(NumberUtil.Val( AV17NWText, ".")) ;
				AV17NWText = ((SdtNWRet099LstItemSDT)AV14NWRet099Lst.Item(3)).gxTpr_Nwtext;
				AV10NMPagId = (int)(NumberUtil.Val( AV17NWText, ".")) ;
			}
			else
			{
				// A list with fewer than three items leaves both ids at 0.
				AV9NMAreaId = 0 ;
				AV10NMPagId = 0 ;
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
			AV13QueryString = "";
			AV16NWRet099Parms = new SdtNWRet099ParmsSDT(context);
			AV14NWRet099Lst = new GxObjectCollection( context, "NWRet099LstItemSDT", "GXportal52Setup_HF", "SdtNWRet099LstItemSDT", "com.jalnora.gxportal");
			AV17NWText = "";
			context.Gx_err = 0;
		}

		private int AV10NMPagId ;
		private int AV9NMAreaId ;
		private long AV11Len ;
		private long AV12posIni ;
		private String AV17NWText ;
		private String AV8URL ;
		private String AV13QueryString ;
		private int aP1_NMAreaId ;
		private int aP2_NMPagId ;
		[ObjectCollection(ItemType=typeof( SdtNWRet099LstItemSDT ))]
		private IGxCollection AV14NWRet099Lst ;
		private SdtNWRet099ParmsSDT AV16NWRet099Parms ;
	}

}
