/*
 * Runs a batch job described by an SdtGAMBatchSDT object, choosing the steps from its Gambatchprc
 * value: it calls pgamgenaudses, pgampurgeinactusrs, or both, and then runs cleanup. execute and
 * executeUdp run the job on this instance, working through its AV9GAMBatch field. executeSubmit
 * instead builds a separate instance that has its own context and queues that instance's work on
 * the thread pool.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using System.Runtime;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security.Cryptography;
using GeneXus.Security;

namespace com.jalnora.gxportal {
   public class pgambatch : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public pgambatch( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context. Because IsMain is false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pgambatch( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref SdtGAMBatchSDT aP0_GAMBatch )
      {
         this.AV9GAMBatch = aP0_GAMBatch;
         initialize();
         executePrivate();
         aP0_GAMBatch=this.AV9GAMBatch;
      }

      public SdtGAMBatchSDT executeUdp( )
      {
         this.AV9GAMBatch = new SdtGAMBatchSDT(context);
         initialize();
         executePrivate();
         aP0_GAMBatch=this.AV9GAMBatch;
         return AV9GAMBatch ;
      }

      /// <summary>
      /// Copies the argument into a fresh instance and queues it. The ref argument is assigned back
      /// right after queuing, without waiting for the queued work to run.
      /// </summary>
      public void executeSubmit( ref SdtGAMBatchSDT aP0_GAMBatch )
      {
         pgambatch objpgambatch;
         objpgambatch = new pgambatch();
         objpgambatch.AV9GAMBatch = aP0_GAMBatch;
         objpgambatch.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgambatch.executePrivateCatch ));
         aP0_GAMBatch=objpgambatch.AV9GAMBatch;
      }

      /// <summary>
      /// Runs on a thread-pool thread, where no caller can catch an exception, so any exception is
      /// written to the event log instead.
      /// </summary>
      void executePrivateCatch( object stateInfo )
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

      void executePrivate( )
      {
         // A value of 1 runs both steps, 2 runs only pgamgenaudses and 3 runs only
         // pgampurgeinactusrs. Any other value goes straight to cleanup.
         if ( ( AV9GAMBatch.gxTpr_Gambatchprc == 1 ) || ( AV9GAMBatch.gxTpr_Gambatchprc == 2 ) )
         {
            // Gamrepid is a property, and C# cannot pass a property by ref, so its value goes
            // through GXt_int1 and is written back after the call.
            GXt_int1 = AV9GAMBatch.gxTpr_Gamrepid;
            new pgamgenaudses(context ).execute( ref  GXt_int1) ;
            AV9GAMBatch.gxTpr_Gamrepid = GXt_int1;
         }
         if ( ( AV9GAMBatch.gxTpr_Gambatchprc == 1 ) || ( AV9GAMBatch.gxTpr_Gambatchprc == 3 ) )
         {
            new pgampurgeinactusrs(context ).execute(  AV9GAMBatch) ;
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
         context.Gx_err = 0;
      }

      private int GXt_int1 ;
      private SdtGAMBatchSDT aP0_GAMBatch ;
      private SdtGAMBatchSDT AV9GAMBatch ;
   }

}
