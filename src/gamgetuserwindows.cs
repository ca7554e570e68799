using System;
using System.Web.Security;
using System.Xml.Serialization;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.XML;
namespace com.jalnora.gxportal
{
   public class gamgetuserwindows : GXProcedure
   {
      /// <summary>
      /// Builds its own context, loads the data stores and sets IsMain, so cleanup will also close
      /// this context's connections.
      /// </summary>
      public gamgetuserwindows( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamgetuserwindows( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out String aP0_GAMUsrLogin )
      {
         this.AV8GAMUsrLogin = "" ;
         initialize();
         executePrivate();
         aP0_GAMUsrLogin=this.AV8GAMUsrLogin;
      }

      public String executeUdp( )
      {
         this.AV8GAMUsrLogin = "" ;
         initialize();
         executePrivate();
         aP0_GAMUsrLogin=this.AV8GAMUsrLogin;
         return AV8GAMUsrLogin ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool and returns at once; the out value is read from
      /// this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( out String aP0_GAMUsrLogin )
      {
         gamgetuserwindows objgamgetuserwindows;
         objgamgetuserwindows = new gamgetuserwindows();
         objgamgetuserwindows.AV8GAMUsrLogin = "" ;
         objgamgetuserwindows.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objgamgetuserwindows.executePrivateCatch));
         aP0_GAMUsrLogin=this.AV8GAMUsrLogin;
      }

      /// <summary>
      /// Keeps a thread-pool run from throwing: any exception is written to the event log under the
      /// given source name.
      /// </summary>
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
         AV8GAMUsrLogin = HttpContext.Current.User.Identity.Name;
         AV9pos = (short)(StringUtil.StringSearch( AV8GAMUsrLogin, "\\", 1));
         // Moves one past the backslash (7 becomes 8), so the domain and the separator are both
         // cut off.
         AV9pos = (short)(AV9pos+1);
         AV10len = (short)(StringUtil.Len( AV8GAMUsrLogin));
         // Takes up to the full length starting at position 8, which reaches the end of the string
         // and yields "user".
         AV8GAMUsrLogin = StringUtil.Substring( AV8GAMUsrLogin, AV9pos, AV10len);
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
         context.Gx_err = 0;
      }

      private short AV9pos ;
      private short AV10len ;
      private String AV8GAMUsrLogin ;
      private String aP0_GAMUsrLogin ;
   }

}
