/*
 * Builds a lowercase URL string for the current HTTP request from chosen parts: scheme, host, port
 * and script path, then the script name, then the query string. Each part is requested by a short
 * flag equal to 1; any other value leaves it out. initialize creates the GxHttpRequest over the
 * context that executePrivate reads, so it must run first. execute returns the text through an out
 * parameter and executeUdp returns it directly.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
namespace com.jalnora.gxportal
{
   public class pnwretcururl : GXProcedure
   {
      /// <summary>
      /// Owns its context, so IsMain is true and cleanup closes connections; the context
      /// constructor below reads the caller's request instead.
      /// </summary>
      public pnwretcururl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pnwretcururl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public  void execute( short aP0_ReturnServerPath ,
                            short aP1_ReturnScriptName ,
                            short aP2_ReturnQueryString ,
                            out string aP3_CurrentURL )
      {
         this.AV14ReturnServerPath = aP0_ReturnServerPath;
         this.AV12ReturnScriptName = aP1_ReturnScriptName;
         this.AV13ReturnQueryString = aP2_ReturnQueryString;
         this.AV10CurrentURL = "" ;
         initialize();
         executePrivate();
         aP3_CurrentURL=this.AV10CurrentURL;
      }

      public string executeUdp( short aP0_ReturnServerPath ,
                                short aP1_ReturnScriptName ,
                                short aP2_ReturnQueryString )
      {
         this.AV14ReturnServerPath = aP0_ReturnServerPath;
         this.AV12ReturnScriptName = aP1_ReturnScriptName;
         this.AV13ReturnQueryString = aP2_ReturnQueryString;
         this.AV10CurrentURL = "" ;
         initialize();
         executePrivate();
         aP3_CurrentURL=this.AV10CurrentURL;
         return AV10CurrentURL ;
      }

      public void executeSubmit( short aP0_ReturnServerPath ,
                                 short aP1_ReturnScriptName ,
                                 short aP2_ReturnQueryString ,
                                 out string aP3_CurrentURL )
      {
         pnwretcururl objpnwretcururl;
         objpnwretcururl = new pnwretcururl();
         objpnwretcururl.AV14ReturnServerPath = aP0_ReturnServerPath;
         objpnwretcururl.AV12ReturnScriptName = aP1_ReturnScriptName;
         objpnwretcururl.AV13ReturnQueryString = aP2_ReturnQueryString;
         objpnwretcururl.AV10CurrentURL = "" ;
         objpnwretcururl.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpnwretcururl.executePrivateCatch));
         aP3_CurrentURL=this.AV10CurrentURL;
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
            // The exception is logged and not rethrown, so it is recorded and the failure does not
            // end the process.
         }
      }

      private void executePrivate( )
      {
         AV10CurrentURL = "" ;
         if ( AV14ReturnServerPath == 1 )
         {
            // Secure equal to 1 picks the https scheme here and 443 as the default port below;
            // other values give http and 80.
            AV9CurrentSecure = (short)(AV11URLExecute.Secure);
            if ( AV9CurrentSecure == 1 )
            {
               AV10CurrentURL = context.GetMessage( "https://");
            }
            else
            {
               AV10CurrentURL = context.GetMessage( "http://");
            }
            AV10CurrentURL += AV11URLExecute.ServerHost;
            AV8CurrentPort = "" ;
            if ( AV9CurrentSecure == 1 )
            {
               if ( ! ( AV11URLExecute.ServerPort == 443 ) )
               {
                  AV8CurrentPort = context.GetMessage( ":")+StringUtil.Trim( StringUtil.Str( (decimal)(AV11URLExecute.ServerPort), 10, 0));
               }
            }
            else
            {
               if ( ! ( AV11URLExecute.ServerPort == 80 ) )
               {
                  AV8CurrentPort = context.GetMessage( ":")+StringUtil.Trim( StringUtil.Str( (decimal)(AV11URLExecute.ServerPort), 10, 0));
               }
            }
            AV10CurrentURL += AV8CurrentPort;
            // A trimmed script path equal to "//" is written as a single "/"; any other path is
            // appended as it is, untrimmed.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV11URLExecute.ScriptPath), context.GetMessage( "//")) == 0 )
            {
               AV10CurrentURL += context.GetMessage( "/");
            }
            else
            {
               AV10CurrentURL += AV11URLExecute.ScriptPath;
            }
         }
         // && binds tighter than ||, so the script name is added when ReturnScriptName is 1, or
         // when ReturnServerPath and ReturnQueryString are both 1 even if ReturnScriptName is 0.
         if ( ( AV12ReturnScriptName == 1 ) || ( AV14ReturnServerPath == 1 ) && ( AV13ReturnQueryString == 1 ) )
         {
            AV10CurrentURL += AV11URLExecute.ScriptName;
         }
         // Lowercasing happens before the query string is added, so scheme, host, path and script
         // name are lowercased while the query string keeps its case.
         AV10CurrentURL = StringUtil.Lower( AV10CurrentURL)    ;
         if ( AV13ReturnQueryString == 1 )
         {
            // Same test as for the script name: "?" is written only when something precedes it, so
            // with only ReturnQueryString set the result is the bare query string.
            if ( ( AV12ReturnScriptName == 1 ) || ( AV14ReturnServerPath == 1 ) && ( AV13ReturnQueryString == 1 ) )
            {
               AV10CurrentURL += context.GetMessage( "?");
            }
            AV10CurrentURL += AV11URLExecute.QueryString;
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
         // Wraps the request of the current context; every URL part in executePrivate is read from
         // this object.
         AV11URLExecute = new GxHttpRequest( context) ;
         AV8CurrentPort = "" ;
         context.Gx_err = 0;
      }

      private short AV14ReturnServerPath ;
      private short AV12ReturnScriptName ;
      private short AV13ReturnQueryString ;
      private short AV9CurrentSecure ;
      private string AV8CurrentPort ;
      private string AV10CurrentURL ;
      private string aP3_CurrentURL ;
      private GxHttpRequest AV11URLExecute ;
   }

}
