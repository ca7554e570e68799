/*
 * Builds the absolute address of a static resource. It joins the current base URL with any
 * "servlet/" removed, the configured static content directory with a trailing slash when one is
 * set, and the relative path given by the caller.
 */
namespace com.jalnora.gxportal {
   using System;
   using System.Web;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Application;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class pagegetstaticresourceurl : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, and IsMain makes cleanup close connections.
      /// </summary>
      public pagegetstaticresourceurl( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use: reuses the caller's context and leaves its connections open.
      /// </summary>
      public pagegetstaticresourceurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_RelativeUrl ,
                           out string aP1_AbsoluteUrl )
      {
         this.AV10RelativeUrl = aP0_RelativeUrl;
         this.AV12AbsoluteUrl = "" ;
         initialize();
         executePrivate();
         aP1_AbsoluteUrl=this.AV12AbsoluteUrl;
      }

      public String executeUdp( string aP0_RelativeUrl )
      {
         this.AV10RelativeUrl = aP0_RelativeUrl;
         this.AV12AbsoluteUrl = "" ;
         initialize();
         executePrivate();
         aP1_AbsoluteUrl=this.AV12AbsoluteUrl;
         return AV12AbsoluteUrl ;
      }

      /// <summary>
      /// Queues the work on a fresh instance on a thread pool thread and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( string aP0_RelativeUrl ,
                                 out string aP1_AbsoluteUrl )
      {
         pagegetstaticresourceurl objpagegetstaticresourceurl;
         objpagegetstaticresourceurl = new pagegetstaticresourceurl();
         objpagegetstaticresourceurl.AV10RelativeUrl = aP0_RelativeUrl;
         objpagegetstaticresourceurl.AV12AbsoluteUrl = "" ;
         objpagegetstaticresourceurl.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpagegetstaticresourceurl.executePrivateCatch));
         aP1_AbsoluteUrl=this.AV12AbsoluteUrl;
      }

      /// <summary>
      /// Exceptions here are logged and not rethrown, so background failures show only in the event
      /// log.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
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
         // GXt_char1 is a scratch variable that carries each out value back from the called
         // procedures.
         GXt_char1 = AV8CurrentUrl;
         new pnwretcururl(context ).execute( 1, 0, 0, out  GXt_char1) ;
         AV8CurrentUrl = GXt_char1;
         // Removes every occurrence of "servlet/", not just a trailing one.
         AV8CurrentUrl = StringUtil.StringReplace( AV8CurrentUrl, "servlet/", "");
         GXt_char1 = AV13StaticContentDirectory;
         // Reads the STATIC_CONTENT setting. A blank value means resources sit directly under the
         // base URL.
         new configfilegetpropertyvalue(context ).execute(  "STATIC_CONTENT", out  GXt_char1) ;
         AV13StaticContentDirectory = GXt_char1;
         // No separator is added after the base URL, so it must already end in a slash. For
         // example, base "B/", directory "static" and path "img/a.png" give "B/static/img/a.png".
         // With a blank directory they give "B/img/a.png".
         AV12AbsoluteUrl = StringUtil.Format( context.GetMessage( "%1%2%3"), AV8CurrentUrl, (String.IsNullOrEmpty(StringUtil.RTrim( AV13StaticContentDirectory)) ? "" : AV13StaticContentDirectory+"/"), AV10RelativeUrl, "", "", "", "", "", "");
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
      /// Resets the scratch strings so that no value carries over between runs.
      /// </summary>
      public override void initialize( )
      {
         AV8CurrentUrl = "";
         AV13StaticContentDirectory = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private String AV13StaticContentDirectory ;
      private String GXt_char1 ;
      private String AV10RelativeUrl ;
      private String AV12AbsoluteUrl ;
      private String AV8CurrentUrl ;
      private String aP1_AbsoluteUrl ;
   }

}
