/*
 * Builds the address of the portal's message page from a site, area, page, status, language,
 * in-frame flag, two extra parameter strings and an error program and code. Each entry point
 * copies its arguments into fields, calls initialize and then runs executePrivate. executePrivate
 * first writes the query-string form, then asks sitegetfriendlyurlsenabled about the site; if it
 * answers yes, it fetches area, page and language tokens. If friendlyurlisrewritingenabled also
 * reports true, an "/error/..." path built from those tokens replaces the query-string form. The
 * run ends in cleanup.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class msgbuildurl : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, loads the data stores and sets IsMain, so cleanup
      /// later closes this context's connections.
      /// </summary>
      public msgbuildurl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme( "GXportalTheme");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public msgbuildurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs before each executePrivate, so tokens and the temporary from an earlier run on the
      /// same instance cannot reach the new URL; it also clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV37ErrorToken = "";
         AV22NMAreaToken = "";
         AV9NMPagToken = "";
         AV25NWLngToken = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Returns the built URL through aP10_Url once executePrivate has finished on the calling
      /// thread.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMAreaId ,
                           int aP2_NMPagId ,
                           string aP3_StatusView ,
                           string aP4_NWLngId ,
                           short aP5_NMPagInFrame ,
                           string aP6_NMAddPar ,
                           string aP7_UserAddPar ,
                           string aP8_NWErrorProgram ,
                           string aP9_NWErrorCode ,
                           out string aP10_Url )
      {
         this.AV17NMWebSiteId = aP0_NMWebSiteId;
         this.AV12NMAreaId = aP1_NMAreaId;
         this.AV13NMPagId = aP2_NMPagId;
         this.AV36StatusView = aP3_StatusView;
         this.AV19NWLngId = aP4_NWLngId;
         this.AV35NMPagInFrame = aP5_NMPagInFrame;
         this.AV34NMAddPar = aP6_NMAddPar;
         this.AV33UserAddPar = aP7_UserAddPar;
         this.AV32NWErrorProgram = aP8_NWErrorProgram;
         this.AV31NWErrorCode = aP9_NWErrorCode;
         this.AV21Url = "" ;
         initialize();
         executePrivate();
         aP10_Url=this.AV21Url;
      }

      /// <summary>
      /// Same run as execute, but the URL comes back as the return value.
      /// </summary>
      public string executeUdp( int aP0_NMWebSiteId ,
                                int aP1_NMAreaId ,
                                int aP2_NMPagId ,
                                string aP3_StatusView ,
                                string aP4_NWLngId ,
                                short aP5_NMPagInFrame ,
                                string aP6_NMAddPar ,
                                string aP7_UserAddPar ,
                                string aP8_NWErrorProgram ,
                                string aP9_NWErrorCode )
      {
         this.AV17NMWebSiteId = aP0_NMWebSiteId;
         this.AV12NMAreaId = aP1_NMAreaId;
         this.AV13NMPagId = aP2_NMPagId;
         this.AV36StatusView = aP3_StatusView;
         this.AV19NWLngId = aP4_NWLngId;
         this.AV35NMPagInFrame = aP5_NMPagInFrame;
         this.AV34NMAddPar = aP6_NMAddPar;
         this.AV33UserAddPar = aP7_UserAddPar;
         this.AV32NWErrorProgram = aP8_NWErrorProgram;
         this.AV31NWErrorCode = aP9_NWErrorCode;
         this.AV21Url = "" ;
         initialize();
         executePrivate();
         aP10_Url=this.AV21Url;
         return AV21Url ;
      }

      /// <summary>
      /// Copies the arguments into a new instance made with the parameterless constructor. That
      /// instance has its own context and IsMain set, so it closes only its own connections.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMAreaId ,
                                 int aP2_NMPagId ,
                                 string aP3_StatusView ,
                                 string aP4_NWLngId ,
                                 short aP5_NMPagInFrame ,
                                 string aP6_NMAddPar ,
                                 string aP7_UserAddPar ,
                                 string aP8_NWErrorProgram ,
                                 string aP9_NWErrorCode ,
                                 out string aP10_Url )
      {
         msgbuildurl objmsgbuildurl;
         objmsgbuildurl = new msgbuildurl();
         objmsgbuildurl.AV17NMWebSiteId = aP0_NMWebSiteId;
         objmsgbuildurl.AV12NMAreaId = aP1_NMAreaId;
         objmsgbuildurl.AV13NMPagId = aP2_NMPagId;
         objmsgbuildurl.AV36StatusView = aP3_StatusView;
         objmsgbuildurl.AV19NWLngId = aP4_NWLngId;
         objmsgbuildurl.AV35NMPagInFrame = aP5_NMPagInFrame;
         objmsgbuildurl.AV34NMAddPar = aP6_NMAddPar;
         objmsgbuildurl.AV33UserAddPar = aP7_UserAddPar;
         objmsgbuildurl.AV32NWErrorProgram = aP8_NWErrorProgram;
         objmsgbuildurl.AV31NWErrorCode = aP9_NWErrorCode;
         objmsgbuildurl.AV21Url = "" ;
         objmsgbuildurl.initialize();
         // The work runs on a pool thread and this call returns without waiting for it; failures
         // there go to the event log through executePrivateCatch.
         ThreadPool.QueueUserWorkItem(new WaitCallback( objmsgbuildurl.executePrivateCatch ));
         aP10_Url=this.AV21Url;
      }

      /// <summary>
      /// Writes the exception to the event log and does not rethrow it, so a failure on a pool
      /// thread leaves a trace without ending the process.
      /// </summary>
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
         // Eleven URL-encoded values joined by commas, the last always empty; strings are
         // right-trimmed first. Site 3, area 5, page 7, status "A ", language "en", in-frame 0 and
         // the rest empty give "hgxppmsg.aspx?3,5,7,A,en,0,,,,,".
         AV21Url = "hgxppmsg.aspx?" + GXUtil.UrlEncode( "" + AV17NMWebSiteId) + "," + GXUtil.UrlEncode( "" + AV12NMAreaId) + "," + GXUtil.UrlEncode( "" + AV13NMPagId) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV36StatusView)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV19NWLngId)) + "," + GXUtil.UrlEncode( "" + AV35NMPagInFrame) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV34NMAddPar)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV33UserAddPar)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV32NWErrorProgram)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV31NWErrorCode)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( ""));
         // When this returns false, the query-string URL above is the result and no tokens are
         // fetched.
         if ( new sitegetfriendlyurlsenabled(context).executeUdp( AV17NMWebSiteId) )
         {
            // Only the error code is fully trimmed; the area, page and language tokens go into the
            // path as their procedures return them.
            AV37ErrorToken = StringUtil.Trim( AV31NWErrorCode);
            // GXt_char1 is a shared temporary that receives each out result before it is copied
            // into its own token field; it is reused for the three token calls in turn.
            GXt_char1 = AV22NMAreaToken;
            new areagettoken(context ).execute(  AV17NMWebSiteId,  AV12NMAreaId,  AV19NWLngId, out  GXt_char1) ;
            AV22NMAreaToken = GXt_char1;
            GXt_char1 = AV9NMPagToken;
            new pagegettoken(context ).execute(  AV17NMWebSiteId,  AV13NMPagId,  AV19NWLngId, out  GXt_char1) ;
            AV9NMPagToken = GXt_char1;
            GXt_char1 = AV25NWLngToken;
            new pnwret118(context ).execute(  AV19NWLngId, out  GXt_char1) ;
            AV25NWLngToken = GXt_char1;
            GXt_boolean2 = AV30IsUrlRewritingEnabled;
            new friendlyurlisrewritingenabled(context ).execute(out  GXt_boolean2) ;
            AV30IsUrlRewritingEnabled = GXt_boolean2;
            // With rewriting off, the tokens stay unused and the query-string URL is kept.
            if ( AV30IsUrlRewritingEnabled )
            {
               // The branch depends on which tokens are blank after right-trimming. With both
               // blank, error code "E1" and language token "l", the result is "/error/E1?l".
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22NMAreaToken)) && String.IsNullOrEmpty(StringUtil.RTrim( AV9NMPagToken)) )
               {
                  AV21Url = StringUtil.Format( "/error/%1?%2", AV37ErrorToken, AV25NWLngToken, "", "", "", "", "", "", "");
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22NMAreaToken)) && String.IsNullOrEmpty(StringUtil.RTrim( AV9NMPagToken)) )
               {
                  // Area token only: area "a1", code "E1", language "l" give "/error/a1/E1?l".
                  AV21Url = StringUtil.Format( "/error/%1/%2?%3", AV22NMAreaToken, AV37ErrorToken, AV25NWLngToken, "", "", "", "", "", "");
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22NMAreaToken)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9NMPagToken)) )
               {
                  // Both tokens: area "a1", page "p1", code "E1", language "l" give
                  // "/error/a1/p1/E1?l".
                  AV21Url = StringUtil.Format( "/error/%1/%2/%3?%4", AV22NMAreaToken, AV9NMPagToken, AV37ErrorToken, AV25NWLngToken, "", "", "", "", "");
               }
               else
               {
                  // Reached only when the page token is set and the area token is blank; the page
                  // token is then dropped and the short form is used.
                  AV21Url = StringUtil.Format( "/error/%1?%2", AV37ErrorToken, AV25NWLngToken, "", "", "", "", "", "", "");
               }
            }
         }
         // Runs on both paths, so every successful run ends by releasing resources and calling
         // exitApplication.
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only the instance that created its own context closes its connections; an instance
         // sharing a caller's context leaves them open.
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
      /// These fields carry the arguments and intermediate tokens from the entry point into
      /// executePrivate; AV21Url holds the result.
      /// </summary>
      private short AV35NMPagInFrame ;
      private int AV17NMWebSiteId ;
      private int AV12NMAreaId ;
      private int AV13NMPagId ;
      private string AV36StatusView ;
      private string AV19NWLngId ;
      private string AV34NMAddPar ;
      private string AV33UserAddPar ;
      private string AV32NWErrorProgram ;
      private string AV31NWErrorCode ;
      private string AV37ErrorToken ;
      private string AV25NWLngToken ;
      private string GXt_char1 ;
      private bool AV30IsUrlRewritingEnabled ;
      private bool GXt_boolean2 ;
      private string AV21Url ;
      private string AV22NMAreaToken ;
      private string AV9NMPagToken ;
      private string aP10_Url ;
   }

}
