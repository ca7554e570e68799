/*
 * Inserts one program–role link row and reports the outcome in the error object of the API
 * parameter. The caller passes the link (repository, program and role ids) and the API parameter.
 * execute runs the work on the calling thread, and executeSubmit runs it on a thread-pool worker.
 * executePrivate checks the mode and runs S111 for INS. It commits when asked to, then cleanup
 * closes the cursors and, for a stand-alone instance, the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace com.jalnora.gxportal {
   /// <summary>
   /// Program role API: mode INS links the role to the program. The result code is reported in the
   /// parameter's Gamerror.
   /// </summary>
   public class pgamapiprorol : GXProcedure
   {
      /// <summary>
      /// Stand-alone construction owns a fresh context and data stores, so IsMain is true and
      /// cleanup closes the connections it opened.
      /// </summary>
      public pgamapiprorol( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested construction shares the caller's context, so IsMain stays false and cleanup leaves
      /// the connection open for the caller's transaction.
      /// </summary>
      public pgamapiprorol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The objects are held in fields during the run and handed back, so the caller sees the
      /// Gamerror that was set on aP1_GAMApiPar.
      /// </summary>
      public void execute( ref SdtGAMProRolSDT aP0_GAMProRol ,
                           ref SdtGAMApiParSDT aP1_GAMApiPar )
      {
         this.AV8GAMProRol = aP0_GAMProRol;
         this.AV9GAMApiPar = aP1_GAMApiPar;
         initialize();
         executePrivate();
         aP0_GAMProRol=this.AV8GAMProRol;
         aP1_GAMApiPar=this.AV9GAMApiPar;
      }

      public void executeSubmit( ref SdtGAMProRolSDT aP0_GAMProRol ,
                                 ref SdtGAMApiParSDT aP1_GAMApiPar )
      {
         pgamapiprorol objpgamapiprorol;
         // The worker gets its own stand-alone instance, so it opens and closes its own context
         // and connections.
         objpgamapiprorol = new pgamapiprorol();
         objpgamapiprorol.AV8GAMProRol = aP0_GAMProRol;
         objpgamapiprorol.AV9GAMApiPar = aP1_GAMApiPar;
         objpgamapiprorol.initialize();
         ThreadPool.QueueUserWorkItem( objpgamapiprorol.executePrivateCatch );
         aP0_GAMProRol=objpgamapiprorol.AV8GAMProRol;
         aP1_GAMApiPar=objpgamapiprorol.AV9GAMApiPar;
      }

      /// <summary>
      /// No caller waits on a thread-pool item, so an exception is written to the event log under
      /// this source name instead of propagating.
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
         // Each run creates a new error object, so a code left by an earlier call with the same
         // parameter object never carries over.
         AV9GAMApiPar.gxTpr_Gamerror = new SdtGAMErrSDT(context);
         if ( StringUtil.StrCmp(AV9GAMApiPar.gxTpr_Gammode, "INS") == 0 )
         {
            /* Execute user subroutine: 'INSPROROL' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // Any mode other than INS writes nothing and reports Gamerr 1 with Gamerrid 2.
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
         }
         // The commit follows either branch, including a rejected insert, but runs only when
         // Gamcommit is 1; otherwise the transaction stays open for the caller.
         if ( AV9GAMApiPar.gxTpr_Gamcommit == 1 )
         {
            context.CommitDataStores("PGAMApiProRol");
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'INSPROROL' Routine */
         A1539GAMRepId = AV8GAMProRol.gxTpr_Gamrepid;
         // The three A-fields are passed in this order to cursor 0, whose placeholders follow the
         // same repository, program, role order.
         A1563GAMProRolProId = AV8GAMProRol.gxTpr_Gamprorolproid;
         A1564GAMProRolRolId = AV8GAMProRol.gxTpr_Gamprorolrolid;
         /* Using cursor P01PR2 */
         pr_default.execute(0, new Object[] {A1539GAMRepId, A1563GAMProRolProId, A1564GAMProRolRolId});
         // The cursor is closed at once because an INSERT returns no rows, but its status is still
         // read afterwards.
         pr_default.close(0);
         // Status 1: the role is already linked to the program.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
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
         Gx_emsg = "";
         // Cursor 0 is the INSERT from pgamapiprorol__default, and the inner buffer array is empty
         // because that statement fetches nothing.
         pr_default = new DataStoreProvider(context, new pgamapiprorol__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1539GAMRepId ;
      private int A1563GAMProRolProId ;
      private int A1564GAMProRolRolId ;
      private string Gx_emsg ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtGAMProRolSDT AV8GAMProRol ;
      private SdtGAMApiParSDT AV9GAMApiPar ;
   }

}
