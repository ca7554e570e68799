/*
 * Works out whether the program runs as "WEB" or "WIN". It calls pnwret095 for two short values,
 * and when the second is 3 it reads and trims the JSESSIONID session entry and reports "WIN". Each
 * entry point runs initialize before executePrivate, because executePrivate uses the session
 * object that initialize creates. An instance built without a context makes its own and is marked
 * main, so its cleanup also closes connections.
 */
using System;
using System.Web.UI;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Http;

namespace com.jalnora.gxportal
{
   public class pnwretexecenvironment : GXProcedure
   {
      public pnwretexecenvironment( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme") ;
      }

      public pnwretexecenvironment( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_Environment )
      {
         this.AV8Environment = "" ;
         initialize();
         executePrivate();
         aP0_Environment=this.AV8Environment;
      }

      public string executeUdp( )
      {
         this.AV8Environment = "" ;
         initialize();
         executePrivate();
         aP0_Environment=this.AV8Environment;
         return AV8Environment ;
      }

      public void executeSubmit( out string aP0_Environment )
      {
         pnwretexecenvironment objpnwretexecenvironment;
         objpnwretexecenvironment = new pnwretexecenvironment();
         objpnwretexecenvironment.AV8Environment = "" ;
         objpnwretexecenvironment.initialize();
         // The work runs on a thread-pool thread, using a separate instance with its own fresh
         // context.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpnwretexecenvironment.executePrivateCatch));
         aP0_Environment=this.AV8Environment;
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
            // Not rethrown: on a thread-pool thread it would be unhandled and end the process.
         }
      }

      private void executePrivate( )
      {
         new pnwret095(context ).execute( out  AV11OS, out  AV10Language) ;
         AV8Environment = "WEB" ;
         // Any other value of AV10Language leaves the result at "WEB".
         if ( AV10Language == 3 )
         {
            AV9JSessionId = AV12WebSession.Get(context.GetMessage( "JSESSIONID")) ;
            AV9JSessionId = StringUtil.Trim( AV9JSessionId) ;
            AV8Environment = "WIN" ;
         }
         // Cleanup is not in a finally block, so it only runs if pnwret095 returns without
         // throwing.
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only a main instance owns its context. A context passed in by a caller stays open for
         // that caller.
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
         AV9JSessionId = "" ;
         AV12WebSession = new GxWebSession( context);
         // Clears the context's error code so that a new run does not see an earlier failure.
         context.Gx_err = 0 ;
      }

      private short AV11OS ;
      private short AV10Language ;
      private string AV8Environment ;
      private string AV9JSessionId ;
      private GxWebSession AV12WebSession ;
      private string aP0_Environment ;
   }

}
