/*
 * Loads the session structure by reading the web-session entry stored under a fixed key and
 * parsing its XML into the caller's structure. No database cursor is used, so CloseOpenCursors has
 * nothing to close.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace com.jalnora.gxportal {
   /// <summary>
   /// Returns the security session that pgamsecses keeps as XML in the web session.
   /// </summary>
   public class pgamretsession : GXProcedure
   {
      public pgamretsession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, and with it the caller's web session.
      /// </summary>
      public pgamretsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The structure passed in is filled by FromXml and returned through the same ref parameter.
      /// </summary>
      public void execute( ref SdtGAMSecSesSDT aP0_GAMSecSes )
      {
         this.AV8GAMSecSes = aP0_GAMSecSes;
         initialize();
         executePrivate();
         aP0_GAMSecSes=this.AV8GAMSecSes;
      }

      /// <summary>
      /// Queues the read on a thread-pool thread using a new instance and returns before it has
      /// run. Errors in the worker are logged, not thrown.
      /// </summary>
      public void executeSubmit( ref SdtGAMSecSesSDT aP0_GAMSecSes )
      {
         pgamretsession objpgamretsession;
         objpgamretsession = new pgamretsession();
         objpgamretsession.AV8GAMSecSes = aP0_GAMSecSes;
         objpgamretsession.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( objpgamretsession.executePrivateCatch );
         aP0_GAMSecSes=objpgamretsession.AV8GAMSecSes;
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
         // The key under which pgamsecses stores the session.
         AV9KeySessionSeg = "WSGAMSession";
         AV8GAMSecSes.FromXml(AV10WebSession.Get(AV9KeySessionSeg), "");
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
      /// Must precede executePrivate: it creates the GxWebSession wrapper over this context that
      /// executePrivate reads.
      /// </summary>
      public override void initialize( )
      {
         AV9KeySessionSeg = "";
         AV10WebSession = new GxWebSession( context);
         context.Gx_err = 0;
      }

      private string AV9KeySessionSeg ;
      private GxWebSession AV10WebSession ;
      private SdtGAMSecSesSDT AV8GAMSecSes ;
   }

}
