/*
 * Decides whether a page may be shown in an area of a web site, and works out which template page
 * and which frame page go with it. A call comes in through execute, executeUdp or executeSubmit.
 * These copy the inputs into fields, then run initialize to build the row buffers and the data
 * store provider, and then run executePrivate. executePrivate reads the area, the page, the
 * page-to-area link and, when CheckTF is 1, the frame and template pages. It uses six cursors that
 * pnmchk021__default defines in the same order as the indexes passed to pr_default.execute. The
 * outcome is the code in AV14OK, plus the template area text, the frame area, the template page id
 * and the frame page id.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Encryption;
using GeneXus.Web.Security;
using System.Web;
namespace com.jalnora.gxportal{
   /// <summary>
   /// Each call keeps its state in instance fields, so one instance can run only one call at a
   /// time. For this reason executeSubmit builds a new instance for its background run.
   /// </summary>
   public class pnmchk021 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates its own context, loads the data stores and sets the
      /// theme. It sets IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public pnmchk021( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Constructor for calls made from other objects. It reuses the caller's context and that
      /// context's Default data store. It clears IsMain so that cleanup leaves the shared
      /// connections open for the caller.
      /// </summary>
      public pnmchk021( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }
      /// <summary>
      /// Synchronous entry. The inputs go into fields and the outputs are reset. initialize must
      /// run before executePrivate because it creates pr_default and the row buffers. Afterwards
      /// the fields are copied to the out parameters, and aP9_OK receives the result code described
      /// at executePrivate.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMAreaId ,
                           int aP2_NMPagId ,
                           string aP3_StatusView ,
                           short aP4_CheckTF ,
                           out string aP5_NMPagViewTplArea ,
                           out short aP6_NMPagViewFrameArea ,
                           out int aP7_NMPagIdTpl ,
                           out int aP8_NMPagIdFrame ,
                           out short aP9_OK )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV16NMAreaId = aP1_NMAreaId;
         this.AV12NMPagId = aP2_NMPagId;
         this.AV13StatusView = aP3_StatusView;
         this.AV23CheckTF = aP4_CheckTF;
         this.AV21NMPagViewTplArea = "" ;
         this.AV17NMPagViewFrameArea = 0 ;
         this.AV22NMPagIdTpl = 0 ;
         this.AV18NMPagIdFrame = 0 ;
         this.AV14OK = 0 ;
         initialize();
         executePrivate();
         aP5_NMPagViewTplArea=this.AV21NMPagViewTplArea;
         aP6_NMPagViewFrameArea=this.AV17NMPagViewFrameArea;
         aP7_NMPagIdTpl=this.AV22NMPagIdTpl;
         aP8_NMPagIdFrame=this.AV18NMPagIdFrame;
         aP9_OK=this.AV14OK;
      }

      /// <summary>
      /// Same flow as execute, except that the result code comes back as the return value instead
      /// of a tenth out parameter.
      /// </summary>
      public short executeUdp( int aP0_NMWebSiteId ,
                               int aP1_NMAreaId ,
                               int aP2_NMPagId ,
                               string aP3_StatusView ,
                               short aP4_CheckTF ,
                               out string aP5_NMPagViewTplArea ,
                               out short aP6_NMPagViewFrameArea ,
                               out int aP7_NMPagIdTpl ,
                               out int aP8_NMPagIdFrame )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV16NMAreaId = aP1_NMAreaId;
         this.AV12NMPagId = aP2_NMPagId;
         this.AV13StatusView = aP3_StatusView;
         this.AV23CheckTF = aP4_CheckTF;
         this.AV21NMPagViewTplArea = "" ;
         this.AV17NMPagViewFrameArea = 0 ;
         this.AV22NMPagIdTpl = 0 ;
         this.AV18NMPagIdFrame = 0 ;
         this.AV14OK = 0 ;
         initialize();
         executePrivate();
         aP5_NMPagViewTplArea=this.AV21NMPagViewTplArea;
         aP6_NMPagViewFrameArea=this.AV17NMPagViewFrameArea;
         aP7_NMPagIdTpl=this.AV22NMPagIdTpl;
         aP8_NMPagIdFrame=this.AV18NMPagIdFrame;
         return AV14OK ;
      }

      /// <summary>
      /// Runs the check in the background. A new pnmchk021 is built with the parameterless
      /// constructor, so it has its own context and IsMain true. It receives the inputs and is
      /// initialized here, and then executePrivateCatch runs it on a thread-pool thread.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMAreaId ,
                                 int aP2_NMPagId ,
                                 string aP3_StatusView ,
                                 short aP4_CheckTF ,
                                 out string aP5_NMPagViewTplArea ,
                                 out short aP6_NMPagViewFrameArea ,
                                 out int aP7_NMPagIdTpl ,
                                 out int aP8_NMPagIdFrame ,
                                 out short aP9_OK )
      {
         pnmchk021 objpnmchk021;
         objpnmchk021 = new pnmchk021();
         objpnmchk021.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnmchk021.AV16NMAreaId = aP1_NMAreaId;
         objpnmchk021.AV12NMPagId = aP2_NMPagId;
         objpnmchk021.AV13StatusView = aP3_StatusView;
         objpnmchk021.AV23CheckTF = aP4_CheckTF;
         objpnmchk021.AV21NMPagViewTplArea = "" ;
         objpnmchk021.AV17NMPagViewFrameArea = 0 ;
         objpnmchk021.AV22NMPagIdTpl = 0 ;
         objpnmchk021.AV18NMPagIdFrame = 0 ;
         objpnmchk021.AV14OK = 0 ;
         objpnmchk021.initialize();
         // The work is queued and not awaited, so this method returns before the check has run.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmchk021.executePrivateCatch));
         aP5_NMPagViewTplArea=this.AV21NMPagViewTplArea;
         aP6_NMPagViewFrameArea=this.AV17NMPagViewFrameArea;
         aP7_NMPagIdTpl=this.AV22NMPagIdTpl;
         aP8_NMPagIdFrame=this.AV18NMPagIdFrame;
         aP9_OK=this.AV14OK;
      }

      /// <summary>
      /// Thread-pool entry point. It logs the exception to the event log, because nothing else
      /// records a failure on the worker thread. It is not rethrown, so the process keeps running.
      /// </summary>
      protected void executePrivateCatch( object stateInfo )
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

      /// <summary>
      /// Runs the checks in a fixed order and stops at the first failure, leaving its code in
      /// AV14OK. The codes are: 0 if the area or page id is 0; 3 if the area row is missing or not
      /// visible; 4 if the page row is missing or not visible; 6 for a page of type "WAP" when
      /// CheckTF is 2; 5 if no NMPagArea row links the page to the area; otherwise 1. Every exit
      /// goes through cleanup.
      /// </summary>
      protected void executePrivate( )
      {
         // One timestamp, taken here, is used for every publication window test below, so all rows
         // are judged against the same moment.
         AV15Now = DateTimeUtil.Now( ) ;
         AV14OK = 0 ;
         AV21NMPagViewTplArea = "" ;
         AV17NMPagViewFrameArea = 0 ;
         AV22NMPagIdTpl = 0 ;
         AV18NMPagIdFrame = 0 ;
         // If either id is 0, the call ends at once with code 0 and makes no database reads.
         if ( ( AV16NMAreaId == 0 ) || ( 0 == AV12NMPagId ) )
         {
            AV14OK = 0 ;
            cleanup();
            if (true) return;
         }
         // Cursor 0 (P00882) reads the NMArea row for this site and area. Its two arguments fill
         // the two question marks of its SQL in that order.
         AV14OK = 0 ;
         /* Using cursor P00882 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV16NMAreaId});
         // The loop stops on status 101; otherwise it handles only the first row and then breaks,
         // so at most one row is read. When no row comes back, the body never runs and AV14OK
         // stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the row out of the one-element buffers that getResults filled. The n flags
            // record database nulls, but the test below does not use them.
            A96NMAreaId = P00882_A96NMAreaId[0] ;
            A46NMWebSiteId = P00882_A46NMWebSiteId[0] ;
            A208NMAreaPubEndDate = P00882_A208NMAreaPubEndDate[0] ;
            n208NMAreaPubEndDate = P00882_n208NMAreaPubEndDate[0] ;
            A207NMAreaPubStaDate = P00882_A207NMAreaPubStaDate[0] ;
            n207NMAreaPubStaDate = P00882_n207NMAreaPubStaDate[0] ;
            A833NMAreaSts = P00882_A833NMAreaSts[0] ;
            n833NMAreaSts = P00882_n833NMAreaSts[0] ;
            A836NMAreaPagIdDefault = P00882_A836NMAreaPagIdDefault[0] ;
            n836NMAreaPagIdDefault = P00882_n836NMAreaPagIdDefault[0] ;
            A1303NMAreaPagIdFrame = P00882_A1303NMAreaPagIdFrame[0] ;
            n1303NMAreaPagIdFrame = P00882_n1303NMAreaPagIdFrame[0] ;
            // Visibility test, repeated in the same form for every page cursor below. Because &&
            // binds tighter than ||, the test passes in two cases. StatusView matches "P" and the
            // row status is "P" or "O", or StatusView matches "O" and the status is "O" or "L"
            // (each code passed through context.GetMessage). In both cases the row must also be
            // inside its window: start <= now <= end, or both start and end equal
            // DateTime.MinValue. Example: a start before now with an end of DateTime.MinValue
            // fails both date tests, so the row is not visible.
            if ( ( StringUtil.StrCmp(AV13StatusView, context.GetMessage( "P")) == 0 ) && ( ( StringUtil.StrCmp(A833NMAreaSts, context.GetMessage( "P")) == 0 ) || ( StringUtil.StrCmp(A833NMAreaSts, context.GetMessage( "O")) == 0 ) ) && ( ( A207NMAreaPubStaDate <= AV15Now ) && ( AV15Now <= A208NMAreaPubEndDate ) || ( DateTime.MinValue == (DateTime)(A207NMAreaPubStaDate) ) && ( DateTime.MinValue == (DateTime)(A208NMAreaPubEndDate) ) ) || ( StringUtil.StrCmp(AV13StatusView, context.GetMessage( "O")) == 0 ) && ( ( StringUtil.StrCmp(A833NMAreaSts, context.GetMessage( "O")) == 0 ) || ( StringUtil.StrCmp(A833NMAreaSts, context.GetMessage( "L")) == 0 ) ) && ( ( A207NMAreaPubStaDate <= AV15Now ) && ( AV15Now <= A208NMAreaPubEndDate ) || ( DateTime.MinValue == (DateTime)(A207NMAreaPubStaDate) ) && ( DateTime.MinValue == (DateTime)(A208NMAreaPubEndDate) ) ) )
            {
               // A visible area supplies its default template page id and its frame page id;
               // either one may be 0.
               AV22NMPagIdTpl = A836NMAreaPagIdDefault ;
               AV18NMPagIdFrame = A1303NMAreaPagIdFrame ;
               AV14OK = 1 ;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Each cursor is closed before the next step opens another one.
         pr_default.close(0);
         // Code 3 covers both a missing area row and a row that failed the visibility test.
         if ( AV14OK == 0 )
         {
            AV14OK = 3 ;
            cleanup();
            if (true) return;
         }
         // When the area has no default template page, channelgettemplateid fills AV22NMPagIdTpl
         // through its last out parameter. AV14OK is always 1 at this point, because code 3 has
         // already returned.
         if ( ( AV14OK == 1 ) && ( 0 == AV22NMPagIdTpl ) )
         {
            new channelgettemplateid(context ).execute( AV8NMWebSiteId, AV16NMAreaId, out  AV36TemplateAreaId, out  AV22NMPagIdTpl) ;
         }
         // Cursor 1 (P00883) reads the NMPag row for this site and page; AV14OK is reset so that
         // only this row can set it back to 1.
         AV14OK = 0 ;
         /* Using cursor P00883 */
         pr_default.execute(1, new Object[] {AV8NMWebSiteId, AV12NMPagId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A215NMPagId = P00883_A215NMPagId[0] ;
            A46NMWebSiteId = P00883_A46NMWebSiteId[0] ;
            A886NMPagPubEndDate = P00883_A886NMPagPubEndDate[0] ;
            n886NMPagPubEndDate = P00883_n886NMPagPubEndDate[0] ;
            A885NMPagPubStaDate = P00883_A885NMPagPubStaDate[0] ;
            n885NMPagPubStaDate = P00883_n885NMPagPubStaDate[0] ;
            A770NMPagSts = P00883_A770NMPagSts[0] ;
            n770NMPagSts = P00883_n770NMPagSts[0] ;
            A1306NMPagSecure = P00883_A1306NMPagSecure[0] ;
            n1306NMPagSecure = P00883_n1306NMPagSecure[0] ;
            A887NMPagType = P00883_A887NMPagType[0] ;
            n887NMPagType = P00883_n887NMPagType[0] ;
            A1466NMPagIsEdit = P00883_A1466NMPagIsEdit[0] ;
            n1466NMPagIsEdit = P00883_n1466NMPagIsEdit[0] ;
            A891NMWebTplId = P00883_A891NMWebTplId[0] ;
            n891NMWebTplId = P00883_n891NMWebTplId[0] ;
            A889NMPagViewMnuArea = P00883_A889NMPagViewMnuArea[0] ;
            n889NMPagViewMnuArea = P00883_n889NMPagViewMnuArea[0] ;
            A1305NMPagViewFrameArea = P00883_A1305NMPagViewFrameArea[0] ;
            n1305NMPagViewFrameArea = P00883_n1305NMPagViewFrameArea[0] ;
            A888NMPagCacheType = P00883_A888NMPagCacheType[0] ;
            n888NMPagCacheType = P00883_n888NMPagCacheType[0] ;
            A894NMPagDetPagId = P00883_A894NMPagDetPagId[0] ;
            n894NMPagDetPagId = P00883_n894NMPagDetPagId[0] ;
            // Same visibility rule as for the area, applied to the page's status and publication
            // window.
            if ( ( StringUtil.StrCmp(AV13StatusView, context.GetMessage( "P")) == 0 ) && ( ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "P")) == 0 ) || ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "O")) == 0 ) ) && ( ( A885NMPagPubStaDate <= AV15Now ) && ( AV15Now <= A886NMPagPubEndDate ) || ( DateTime.MinValue == (DateTime)(A885NMPagPubStaDate) ) && ( DateTime.MinValue == (DateTime)(A886NMPagPubEndDate) ) ) || ( StringUtil.StrCmp(AV13StatusView, context.GetMessage( "O")) == 0 ) && ( ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "O")) == 0 ) || ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "L")) == 0 ) ) && ( ( A885NMPagPubStaDate <= AV15Now ) && ( AV15Now <= A886NMPagPubEndDate ) || ( DateTime.MinValue == (DateTime)(A885NMPagPubStaDate) ) && ( DateTime.MinValue == (DateTime)(A886NMPagPubEndDate) ) ) )
            {
               // Copies the page columns into fields. Of these, only the template area text and
               // the frame area become outputs.
               AV25NMPagSecure = A1306NMPagSecure ;
               AV26NMPagType = A887NMPagType ;
               AV27NMPagIsEdit = A1466NMPagIsEdit ;
               AV28NMWebTplId = A891NMWebTplId ;
               AV29NMPagSts = A770NMPagSts ;
               AV30NMPagPubStaDate = A885NMPagPubStaDate ;
               AV31NMPagPubEndDate = A886NMPagPubEndDate ;
               AV21NMPagViewTplArea = A889NMPagViewMnuArea ;
               AV17NMPagViewFrameArea = A1305NMPagViewFrameArea ;
               AV32NMPagCacheType = A888NMPagCacheType ;
               AV33NMPagDetPagId = A894NMPagDetPagId ;
               AV14OK = 1 ;
               // The page type decides the frame. A type matching "F" makes the page its own frame
               // page, with the template area set to the "N" text and the frame area set to 0.
               if ( StringUtil.StrCmp(A887NMPagType, context.GetMessage( "F")) == 0 )
               {
                  AV18NMPagIdFrame = AV12NMPagId ;
                  AV21NMPagViewTplArea = context.GetMessage( "N") ;
                  AV17NMPagViewFrameArea = 0 ;
               }
               else if ( StringUtil.StrCmp(A887NMPagType, context.GetMessage( "WAP")) == 0 )
               {
                  // A type matching "WAP" with CheckTF 2 ends the call with code 6. Cursor 1 is
                  // closed here because this exit skips the close that follows the loop.
                  if ( AV23CheckTF == 2 )
                  {
                     AV14OK = 6 ;
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // For other types, the area's frame page is kept only when the page's frame area
                  // is 1. Any other value, such as 0, clears it.
                  if ( ! ( AV17NMPagViewFrameArea == 1 ) )
                  {
                     AV18NMPagIdFrame = 0 ;
                  }
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // When the requested page is itself the template page, its template area is forced to the
         // "N" text, and the next test then sets the template page id to 0.
         if ( AV12NMPagId == AV22NMPagIdTpl )
         {
            AV21NMPagViewTplArea = context.GetMessage( "N") ;
         }
         // The template page id is kept only when the template area equals the "Y" text.
         if ( StringUtil.StrCmp(AV21NMPagViewTplArea, context.GetMessage( "Y")) != 0 )
         {
            AV22NMPagIdTpl = 0 ;
         }
         // Code 4 covers both a missing page row and a row that failed the visibility test.
         if ( AV14OK == 0 )
         {
            AV14OK = 4 ;
            cleanup();
            if (true) return;
         }
         // Cursor 2 (P00884) checks that NMPagArea holds a row with this site, this area and an
         // NMPagAreaId equal to the page id. Only whether such a row exists matters.
         AV14OK = 0 ;
         /* Using cursor P00884 */
         pr_default.execute(2, new Object[] {AV8NMWebSiteId, AV16NMAreaId, AV12NMPagId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A897NMPagAreaId = P00884_A897NMPagAreaId[0] ;
            A96NMAreaId = P00884_A96NMAreaId[0] ;
            A46NMWebSiteId = P00884_A46NMWebSiteId[0] ;
            AV14OK = 1 ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // If there is no link row, the call ends with code 5.
         if ( AV14OK == 0 )
         {
            AV14OK = 5 ;
            cleanup();
            if (true) return;
         }
         // CheckTF 1 adds checks of the frame and template pages. Any other value skips them, and
         // the call ends with code 1 from cursor 2.
         if ( AV23CheckTF == 1 )
         {
            // The frame page is checked only when it is set, differs from both the requested page
            // and the template page, and the page shows the frame area (frame area 1).
            if ( ( AV12NMPagId != AV22NMPagIdTpl ) && ( AV12NMPagId != AV18NMPagIdFrame ) && ( AV18NMPagIdFrame != 0 ) && ( AV17NMPagViewFrameArea == 1 ) )
            {
               // Cursor 3 (P00885) looks for a link from the frame page to the same area.
               AV14OK = 0 ;
               /* Using cursor P00885 */
               pr_default.execute(3, new Object[] {AV8NMWebSiteId, AV16NMAreaId, AV18NMPagIdFrame});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A897NMPagAreaId = P00885_A897NMPagAreaId[0] ;
                  A96NMAreaId = P00885_A96NMAreaId[0] ;
                  A46NMWebSiteId = P00885_A46NMWebSiteId[0] ;
                  AV14OK = 1 ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
               // A frame page with no link to the area is dropped, with the frame area set to 0,
               // instead of failing the call.
               if ( AV14OK == 0 )
               {
                  AV18NMPagIdFrame = 0 ;
                  AV17NMPagViewFrameArea = 0 ;
                  AV14OK = 1 ;
               }
               // Cursor 4 (P00886) then tests the frame page's visibility with the same rule as
               // the page. It runs even when the step above cleared AV18NMPagIdFrame; in that case
               // it looks up page id 0.
               AV14OK = 0 ;
               /* Using cursor P00886 */
               pr_default.execute(4, new Object[] {AV8NMWebSiteId, AV18NMPagIdFrame});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A215NMPagId = P00886_A215NMPagId[0] ;
                  A46NMWebSiteId = P00886_A46NMWebSiteId[0] ;
                  A886NMPagPubEndDate = P00886_A886NMPagPubEndDate[0] ;
                  n886NMPagPubEndDate = P00886_n886NMPagPubEndDate[0] ;
                  A885NMPagPubStaDate = P00886_A885NMPagPubStaDate[0] ;
                  n885NMPagPubStaDate = P00886_n885NMPagPubStaDate[0] ;
                  A770NMPagSts = P00886_A770NMPagSts[0] ;
                  n770NMPagSts = P00886_n770NMPagSts[0] ;
                  if ( ( StringUtil.StrCmp(AV13StatusView, context.GetMessage( "P")) == 0 ) && ( ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "P")) == 0 ) || ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "O")) == 0 ) ) && ( ( A885NMPagPubStaDate <= AV15Now ) && ( AV15Now <= A886NMPagPubEndDate ) || ( DateTime.MinValue == (DateTime)(A885NMPagPubStaDate) ) && ( DateTime.MinValue == (DateTime)(A886NMPagPubEndDate) ) ) || ( StringUtil.StrCmp(AV13StatusView, context.GetMessage( "O")) == 0 ) && ( ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "O")) == 0 ) || ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "L")) == 0 ) ) && ( ( A885NMPagPubStaDate <= AV15Now ) && ( AV15Now <= A886NMPagPubEndDate ) || ( DateTime.MinValue == (DateTime)(A885NMPagPubStaDate) ) && ( DateTime.MinValue == (DateTime)(A886NMPagPubEndDate) ) ) )
                  {
                     AV14OK = 1 ;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               // A frame page that is missing or not visible is dropped the same way, so this
               // block always ends with AV14OK at 1.
               if ( AV14OK == 0 )
               {
                  AV18NMPagIdFrame = 0 ;
                  AV17NMPagViewFrameArea = 0 ;
                  AV14OK = 1 ;
               }
            }
            // The template page is checked only when it is set, differs from both the requested
            // page and the frame page, and the template area still equals the "Y" text. Example:
            // page 10 with template 20 and frame 0 is checked. Page 20 with template 20 already
            // had its template id cleared, so it skips this block.
            if ( ( AV12NMPagId != AV22NMPagIdTpl ) && ( AV12NMPagId != AV18NMPagIdFrame ) && ( AV22NMPagIdTpl != 0 ) && ( StringUtil.StrCmp(AV21NMPagViewTplArea, context.GetMessage( "Y")) == 0 ) )
            {
               // Cursor 5 (P00887) reads the template page and applies the same visibility rule.
               AV14OK = 0 ;
               /* Using cursor P00887 */
               pr_default.execute(5, new Object[] {AV8NMWebSiteId, AV22NMPagIdTpl});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A215NMPagId = P00887_A215NMPagId[0] ;
                  A46NMWebSiteId = P00887_A46NMWebSiteId[0] ;
                  A886NMPagPubEndDate = P00887_A886NMPagPubEndDate[0] ;
                  n886NMPagPubEndDate = P00887_n886NMPagPubEndDate[0] ;
                  A885NMPagPubStaDate = P00887_A885NMPagPubStaDate[0] ;
                  n885NMPagPubStaDate = P00887_n885NMPagPubStaDate[0] ;
                  A770NMPagSts = P00887_A770NMPagSts[0] ;
                  n770NMPagSts = P00887_n770NMPagSts[0] ;
                  if ( ( StringUtil.StrCmp(AV13StatusView, context.GetMessage( "P")) == 0 ) && ( ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "P")) == 0 ) || ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "O")) == 0 ) ) && ( ( A885NMPagPubStaDate <= AV15Now ) && ( AV15Now <= A886NMPagPubEndDate ) || ( DateTime.MinValue == (DateTime)(A885NMPagPubStaDate) ) && ( DateTime.MinValue == (DateTime)(A886NMPagPubEndDate) ) ) || ( StringUtil.StrCmp(AV13StatusView, context.GetMessage( "O")) == 0 ) && ( ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "O")) == 0 ) || ( StringUtil.StrCmp(A770NMPagSts, context.GetMessage( "L")) == 0 ) ) && ( ( A885NMPagPubStaDate <= AV15Now ) && ( AV15Now <= A886NMPagPubEndDate ) || ( DateTime.MinValue == (DateTime)(A885NMPagPubStaDate) ) && ( DateTime.MinValue == (DateTime)(A886NMPagPubEndDate) ) ) )
                  {
                     AV14OK = 1 ;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(5);
               // A template page that is missing or not visible is dropped, and the code stays 1.
               if ( AV14OK == 0 )
               {
                  AV22NMPagIdTpl = 0 ;
                  AV14OK = 1 ;
               }
            }
         }
         // Normal exit; AV14OK is 1 on every path that reaches this call.
         cleanup();
      }

      /// <summary>
      /// Shared exit for every return path. It closes cursors, closes the context's connections
      /// only when this instance owns them (IsMain), and then calls exitApplication.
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
      /// Must run before executePrivate. It allocates the one-element buffers and creates
      /// pr_default, passing one Object[] of buffers per cursor. The arrays in each group are
      /// listed in the order getResults writes them, so an array's position here is its buf index
      /// there. Example: the eleventh array of the cursor 1 group, P00883_A887NMPagType, is
      /// buf[10], which receives column 7, NMPagType, read with a length of 3.
      /// </summary>
      public override void initialize( )
      {
         AV15Now = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00882_A96NMAreaId = new int[1] ;
         P00882_A46NMWebSiteId = new int[1] ;
         P00882_A208NMAreaPubEndDate = new DateTime[] {DateTime.MinValue} ;
         P00882_n208NMAreaPubEndDate = new bool[] {false} ;
         P00882_A207NMAreaPubStaDate = new DateTime[] {DateTime.MinValue} ;
         P00882_n207NMAreaPubStaDate = new bool[] {false} ;
         P00882_A833NMAreaSts = new string[] {""} ;
         P00882_n833NMAreaSts = new bool[] {false} ;
         P00882_A836NMAreaPagIdDefault = new int[1] ;
         P00882_n836NMAreaPagIdDefault = new bool[] {false} ;
         P00882_A1303NMAreaPagIdFrame = new int[1] ;
         P00882_n1303NMAreaPagIdFrame = new bool[] {false} ;
         A208NMAreaPubEndDate = (DateTime)(DateTime.MinValue);
         A207NMAreaPubStaDate = (DateTime)(DateTime.MinValue);
         A833NMAreaSts = "";
         P00883_A215NMPagId = new int[1] ;
         P00883_A46NMWebSiteId = new int[1] ;
         P00883_A886NMPagPubEndDate = new DateTime[] {DateTime.MinValue} ;
         P00883_n886NMPagPubEndDate = new bool[] {false} ;
         P00883_A885NMPagPubStaDate = new DateTime[] {DateTime.MinValue} ;
         P00883_n885NMPagPubStaDate = new bool[] {false} ;
         P00883_A770NMPagSts = new string[] {""} ;
         P00883_n770NMPagSts = new bool[] {false} ;
         P00883_A1306NMPagSecure = new short[1] ;
         P00883_n1306NMPagSecure = new bool[] {false} ;
         P00883_A887NMPagType = new string[] {""} ;
         P00883_n887NMPagType = new bool[] {false} ;
         P00883_A1466NMPagIsEdit = new short[1] ;
         P00883_n1466NMPagIsEdit = new bool[] {false} ;
         P00883_A891NMWebTplId = new int[1] ;
         P00883_n891NMWebTplId = new bool[] {false} ;
         P00883_A889NMPagViewMnuArea = new string[] {""} ;
         P00883_n889NMPagViewMnuArea = new bool[] {false} ;
         P00883_A1305NMPagViewFrameArea = new short[1] ;
         P00883_n1305NMPagViewFrameArea = new bool[] {false} ;
         P00883_A888NMPagCacheType = new string[] {""} ;
         P00883_n888NMPagCacheType = new bool[] {false} ;
         P00883_A894NMPagDetPagId = new int[1] ;
         P00883_n894NMPagDetPagId = new bool[] {false} ;
         A886NMPagPubEndDate = (DateTime)(DateTime.MinValue);
         A885NMPagPubStaDate = (DateTime)(DateTime.MinValue);
         A770NMPagSts = "";
         A887NMPagType = "";
         A889NMPagViewMnuArea = "";
         A888NMPagCacheType = "";
         AV26NMPagType = "";
         AV29NMPagSts = "";
         AV30NMPagPubStaDate = (DateTime)(DateTime.MinValue);
         AV31NMPagPubEndDate = (DateTime)(DateTime.MinValue);
         AV32NMPagCacheType = "";
         P00884_A897NMPagAreaId = new int[1] ;
         P00884_A96NMAreaId = new int[1] ;
         P00884_A46NMWebSiteId = new int[1] ;
         P00885_A897NMPagAreaId = new int[1] ;
         P00885_A96NMAreaId = new int[1] ;
         P00885_A46NMWebSiteId = new int[1] ;
         P00886_A215NMPagId = new int[1] ;
         P00886_A46NMWebSiteId = new int[1] ;
         P00886_A886NMPagPubEndDate = new DateTime[] {DateTime.MinValue} ;
         P00886_n886NMPagPubEndDate = new bool[] {false} ;
         P00886_A885NMPagPubStaDate = new DateTime[] {DateTime.MinValue} ;
         P00886_n885NMPagPubStaDate = new bool[] {false} ;
         P00886_A770NMPagSts = new string[] {""} ;
         P00886_n770NMPagSts = new bool[] {false} ;
         P00887_A215NMPagId = new int[1] ;
         P00887_A46NMWebSiteId = new int[1] ;
         P00887_A886NMPagPubEndDate = new DateTime[] {DateTime.MinValue} ;
         P00887_n886NMPagPubEndDate = new bool[] {false} ;
         P00887_A885NMPagPubStaDate = new DateTime[] {DateTime.MinValue} ;
         P00887_n885NMPagPubStaDate = new bool[] {false} ;
         P00887_A770NMPagSts = new string[] {""} ;
         P00887_n770NMPagSts = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pnmchk021__default(),
            new Object[][] {
                new Object[] {
               P00882_A96NMAreaId, P00882_A46NMWebSiteId, P00882_A208NMAreaPubEndDate, P00882_n208NMAreaPubEndDate, P00882_A207NMAreaPubStaDate, P00882_n207NMAreaPubStaDate, P00882_A833NMAreaSts, P00882_n833NMAreaSts, P00882_A836NMAreaPagIdDefault, P00882_n836NMAreaPagIdDefault,
               P00882_A1303NMAreaPagIdFrame, P00882_n1303NMAreaPagIdFrame
               }
               , new Object[] {
               P00883_A215NMPagId, P00883_A46NMWebSiteId, P00883_A886NMPagPubEndDate, P00883_n886NMPagPubEndDate, P00883_A885NMPagPubStaDate, P00883_n885NMPagPubStaDate, P00883_A770NMPagSts, P00883_n770NMPagSts, P00883_A1306NMPagSecure, P00883_n1306NMPagSecure,
               P00883_A887NMPagType, P00883_n887NMPagType, P00883_A1466NMPagIsEdit, P00883_n1466NMPagIsEdit, P00883_A891NMWebTplId, P00883_n891NMWebTplId,
               P00883_A889NMPagViewMnuArea, P00883_n889NMPagViewMnuArea, P00883_A1305NMPagViewFrameArea, P00883_n1305NMPagViewFrameArea, P00883_A888NMPagCacheType, P00883_n888NMPagCacheType,
               P00883_A894NMPagDetPagId, P00883_n894NMPagDetPagId
               }
               , new Object[] {
               P00884_A897NMPagAreaId, P00884_A96NMAreaId, P00884_A46NMWebSiteId
               }
               , new Object[] {
               P00885_A897NMPagAreaId, P00885_A96NMAreaId, P00885_A46NMWebSiteId
               }
               , new Object[] {
               P00886_A215NMPagId, P00886_A46NMWebSiteId, P00886_A886NMPagPubEndDate, P00886_n886NMPagPubEndDate, P00886_A885NMPagPubStaDate, P00886_n885NMPagPubStaDate, P00886_A770NMPagSts, P00886_n770NMPagSts
               }
               , new Object[] {
               P00887_A215NMPagId, P00887_A46NMWebSiteId, P00887_A886NMPagPubEndDate, P00887_n886NMPagPubEndDate, P00887_A885NMPagPubStaDate, P00887_n885NMPagPubStaDate, P00887_A770NMPagSts, P00887_n770NMPagSts
               }
            }
         );
         // Starts the run with the context's error code at 0.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Selects extra checks: 1 verifies the frame and template pages, and 2 rejects "WAP" pages
      /// with code 6.
      /// </summary>
      private short AV23CheckTF ;
      /// <summary>
      /// Result code handed back to the caller; its values are listed at executePrivate.
      /// </summary>
      private short AV14OK ;
      private short AV17NMPagViewFrameArea ;
      private short A1306NMPagSecure ;
      private short A1466NMPagIsEdit ;
      private short A1305NMPagViewFrameArea ;
      private short AV25NMPagSecure ;
      private short AV27NMPagIsEdit ;
      private int AV8NMWebSiteId ;
      private int AV16NMAreaId ;
      private int AV12NMPagId ;
      /// <summary>
      /// Template page id output. It comes from the area row or from channelgettemplateid, and is
      /// cleared when the template area is not the "Y" text.
      /// </summary>
      private int AV22NMPagIdTpl ;
      /// <summary>
      /// Frame page id output. It comes from the area row, or is the page id itself for type "F"
      /// pages.
      /// </summary>
      private int AV18NMPagIdFrame ;
      private int A96NMAreaId ;
      private int A46NMWebSiteId ;
      private int A836NMAreaPagIdDefault ;
      private int A1303NMAreaPagIdFrame ;
      private int AV36TemplateAreaId ;
      private int A215NMPagId ;
      private int A891NMWebTplId ;
      private int A894NMPagDetPagId ;
      private int AV28NMWebTplId ;
      private int AV33NMPagDetPagId ;
      private int A897NMPagAreaId ;
      /// <summary>
      /// Status view that decides which row statuses count as visible; it is compared with the
      /// texts for "P" and "O".
      /// </summary>
      private string AV13StatusView ;
      private string AV21NMPagViewTplArea ;
      private string scmdbuf ;
      private string A833NMAreaSts ;
      private string A770NMPagSts ;
      private string A887NMPagType ;
      private string A889NMPagViewMnuArea ;
      private string A888NMPagCacheType ;
      private string AV26NMPagType ;
      private string AV29NMPagSts ;
      private string AV32NMPagCacheType ;
      /// <summary>
      /// Moment of the call, set once at the start of executePrivate.
      /// </summary>
      private DateTime AV15Now ;
      private DateTime A208NMAreaPubEndDate ;
      private DateTime A207NMAreaPubStaDate ;
      private DateTime A886NMPagPubEndDate ;
      private DateTime A885NMPagPubStaDate ;
      private DateTime AV30NMPagPubStaDate ;
      private DateTime AV31NMPagPubEndDate ;
      private bool n208NMAreaPubEndDate ;
      private bool n207NMAreaPubStaDate ;
      private bool n833NMAreaSts ;
      private bool n836NMAreaPagIdDefault ;
      private bool n1303NMAreaPagIdFrame ;
      private bool n886NMPagPubEndDate ;
      private bool n885NMPagPubStaDate ;
      private bool n770NMPagSts ;
      private bool n1306NMPagSecure ;
      private bool n887NMPagType ;
      private bool n1466NMPagIsEdit ;
      private bool n891NMWebTplId ;
      private bool n889NMPagViewMnuArea ;
      private bool n1305NMPagViewFrameArea ;
      private bool n888NMPagCacheType ;
      private bool n894NMPagDetPagId ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the six cursors of pnmchk021__default by index; created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers, one array per selected column and null flag, filled by
      /// getResults.
      /// </summary>
      private int[] P00882_A96NMAreaId ;
      private int[] P00882_A46NMWebSiteId ;
      private DateTime[] P00882_A208NMAreaPubEndDate ;
      private bool[] P00882_n208NMAreaPubEndDate ;
      private DateTime[] P00882_A207NMAreaPubStaDate ;
      private bool[] P00882_n207NMAreaPubStaDate ;
      private string[] P00882_A833NMAreaSts ;
      private bool[] P00882_n833NMAreaSts ;
      private int[] P00882_A836NMAreaPagIdDefault ;
      private bool[] P00882_n836NMAreaPagIdDefault ;
      private int[] P00882_A1303NMAreaPagIdFrame ;
      private bool[] P00882_n1303NMAreaPagIdFrame ;
      private int[] P00883_A215NMPagId ;
      private int[] P00883_A46NMWebSiteId ;
      private DateTime[] P00883_A886NMPagPubEndDate ;
      private bool[] P00883_n886NMPagPubEndDate ;
      private DateTime[] P00883_A885NMPagPubStaDate ;
      private bool[] P00883_n885NMPagPubStaDate ;
      private string[] P00883_A770NMPagSts ;
      private bool[] P00883_n770NMPagSts ;
      private short[] P00883_A1306NMPagSecure ;
      private bool[] P00883_n1306NMPagSecure ;
      private string[] P00883_A887NMPagType ;
      private bool[] P00883_n887NMPagType ;
      private short[] P00883_A1466NMPagIsEdit ;
      private bool[] P00883_n1466NMPagIsEdit ;
      private int[] P00883_A891NMWebTplId ;
      private bool[] P00883_n891NMWebTplId ;
      private string[] P00883_A889NMPagViewMnuArea ;
      private bool[] P00883_n889NMPagViewMnuArea ;
      private short[] P00883_A1305NMPagViewFrameArea ;
      private bool[] P00883_n1305NMPagViewFrameArea ;
      private string[] P00883_A888NMPagCacheType ;
      private bool[] P00883_n888NMPagCacheType ;
      private int[] P00883_A894NMPagDetPagId ;
      private bool[] P00883_n894NMPagDetPagId ;
      private int[] P00884_A897NMPagAreaId ;
      private int[] P00884_A96NMAreaId ;
      private int[] P00884_A46NMWebSiteId ;
      private int[] P00885_A897NMPagAreaId ;
      private int[] P00885_A96NMAreaId ;
      private int[] P00885_A46NMWebSiteId ;
      private int[] P00886_A215NMPagId ;
      private int[] P00886_A46NMWebSiteId ;
      private DateTime[] P00886_A886NMPagPubEndDate ;
      private bool[] P00886_n886NMPagPubEndDate ;
      private DateTime[] P00886_A885NMPagPubStaDate ;
      private bool[] P00886_n885NMPagPubStaDate ;
      private string[] P00886_A770NMPagSts ;
      private bool[] P00886_n770NMPagSts ;
      private int[] P00887_A215NMPagId ;
      private int[] P00887_A46NMWebSiteId ;
      private DateTime[] P00887_A886NMPagPubEndDate ;
      private bool[] P00887_n886NMPagPubEndDate ;
      private DateTime[] P00887_A885NMPagPubStaDate ;
      private bool[] P00887_n885NMPagPubStaDate ;
      private string[] P00887_A770NMPagSts ;
      private bool[] P00887_n770NMPagSts ;
      private string aP5_NMPagViewTplArea ;
      private short aP6_NMPagViewFrameArea ;
      private int aP7_NMPagIdTpl ;
      private int aP8_NMPagIdFrame ;
      private short aP9_OK ;
   }

   /// <summary>
   /// Holds the SQL and the result mapping for the six cursors. pr_default runs them by index 0 to
   /// 5, in the same order as def.
   /// </summary>
   public class pnmchk021__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions and wraps each one in a ForEachCursor. It keeps the def
      /// order so that the indexes match the calls in executePrivate.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances; it is rebuilt on each getCursors call.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Each question mark is filled, in order, from the Object[] passed to pr_default.execute.
       // P00884 and P00885 share the same SQL, as do P00886 and P00887; they differ only in their
       // arguments. P00885 and P00886 receive the frame page id, and P00887 receives the template
       // page id.
       def = new CursorDef[] {
          new CursorDef("P00882", "SELECT NMAreaId, NMWebSiteId, NMAreaPubEndDate, NMAreaPubStaDate, NMAreaSts, NMAreaPagIdDefault, NMAreaPagIdFrame FROM NMArea WHERE NMWebSiteId = ? and NMAreaId = ? ORDER BY NMWebSiteId, NMAreaId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
          ,new CursorDef("P00883", "SELECT NMPagId, NMWebSiteId, NMPagPubEndDate, NMPagPubStaDate, NMPagSts, NMPagSecure, NMPagType, NMPagIsEdit, NMWebTplId, NMPagViewMnuArea, NMPagViewFrameArea, NMPagCacheType, NMPagDetPagId FROM NMPag WHERE NMWebSiteId = ? and NMPagId = ? ORDER BY NMWebSiteId, NMPagId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
          ,new CursorDef("P00884", "SELECT NMPagAreaId, NMAreaId, NMWebSiteId FROM NMPagArea WHERE NMWebSiteId = ? AND NMAreaId = ? AND NMPagAreaId = ? ORDER BY NMWebSiteId, NMAreaId, NMPagAreaId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
          ,new CursorDef("P00885", "SELECT NMPagAreaId, NMAreaId, NMWebSiteId FROM NMPagArea WHERE NMWebSiteId = ? AND NMAreaId = ? AND NMPagAreaId = ? ORDER BY NMWebSiteId, NMAreaId, NMPagAreaId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
          ,new CursorDef("P00886", "SELECT NMPagId, NMWebSiteId, NMPagPubEndDate, NMPagPubStaDate, NMPagSts FROM NMPag WHERE NMWebSiteId = ? and NMPagId = ? ORDER BY NMWebSiteId, NMPagId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
          ,new CursorDef("P00887", "SELECT NMPagId, NMWebSiteId, NMPagPubEndDate, NMPagPubStaDate, NMPagSts FROM NMPag WHERE NMWebSiteId = ? and NMPagId = ? ORDER BY NMWebSiteId, NMPagId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
       };
    }

    /// <summary>
    /// Copies the current row into buf for the given cursor index. Column numbers start at 1. Each
    /// nullable column is followed by a wasNull call, so its flag lands in the next buf slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // NMArea row: the ids, the publication dates, a one-character status, and the default
             // template and frame page ids.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getString(5, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((int[]) buf[8])[0] = rslt.getInt(6);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((int[]) buf[10])[0] = rslt.getInt(7);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                break;
             // NMPag row. Strings are read with the given lengths: 1 for the status, 3 for the
             // type, 50 for the template area text and 20 for the cache type.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getString(5, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((short[]) buf[8])[0] = rslt.getShort(6);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((string[]) buf[10])[0] = rslt.getString(7, 3);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((short[]) buf[12])[0] = rslt.getShort(8);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                ((int[]) buf[14])[0] = rslt.getInt(9);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                ((string[]) buf[16])[0] = rslt.getString(10, 50);
                ((bool[]) buf[17])[0] = rslt.wasNull();
                ((short[]) buf[18])[0] = rslt.getShort(11);
                ((bool[]) buf[19])[0] = rslt.wasNull();
                ((string[]) buf[20])[0] = rslt.getString(12, 20);
                ((bool[]) buf[21])[0] = rslt.wasNull();
                ((int[]) buf[22])[0] = rslt.getInt(13);
                ((bool[]) buf[23])[0] = rslt.wasNull();
                break;
             // Link rows carry only key columns, so no null flags are read.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                break;
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                break;
             // The frame and template page checks need only the status and the publication window.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getString(5, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                break;
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getString(5, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                break;
       }
    }

 }

}
