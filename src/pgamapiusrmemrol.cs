/*
 * Inserts one user-role membership row when the API parameter's mode is "INS", and otherwise
 * records an error code. execute runs the work on the calling thread and assigns the two objects
 * back to the ref parameters, while executeSubmit queues the same work on the thread pool and
 * returns at once. executePrivate resets the error object, dispatches on the mode, commits when
 * asked, and then calls cleanup. S111 asks pgamretusrrolord for an order value and runs the insert
 * cursor defined in pgamapiusrmemrol__default.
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
   /// User role membership API: mode INS makes the user a member of the role, placed after the
   /// user's other roles. The result code is reported in the parameter's Gamerror.
   /// </summary>
   public class pgamapiusrmemrol : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets IsMain,
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public pgamapiusrmemrol( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and leaves IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pgamapiusrmemrol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref SdtGAMUsrMemRolSDT aP0_GAMUsrMemRol ,
                           ref SdtGAMApiParSDT aP1_GAMApiPar )
      {
         this.AV8GAMUsrMemRol = aP0_GAMUsrMemRol;
         this.AV9GAMApiPar = aP1_GAMApiPar;
         // initialize must run before executePrivate because it creates pr_default, the cursor
         // provider that S111 uses for the insert.
         initialize();
         executePrivate();
         aP0_GAMUsrMemRol=this.AV8GAMUsrMemRol;
         aP1_GAMApiPar=this.AV9GAMApiPar;
      }

      public void executeSubmit( ref SdtGAMUsrMemRolSDT aP0_GAMUsrMemRol ,
                                 ref SdtGAMApiParSDT aP1_GAMApiPar )
      {
         pgamapiusrmemrol objpgamapiusrmemrol;
         objpgamapiusrmemrol = new pgamapiusrmemrol();
         objpgamapiusrmemrol.AV8GAMUsrMemRol = aP0_GAMUsrMemRol;
         objpgamapiusrmemrol.AV9GAMApiPar = aP1_GAMApiPar;
         objpgamapiusrmemrol.initialize();
         // The work runs later on a pool thread, so the ref parameters are reassigned to the same
         // objects before the insert has necessarily run, and a Gamerror read right after this
         // call may not yet show the outcome.
         ThreadPool.QueueUserWorkItem( objpgamapiusrmemrol.executePrivateCatch );
         aP0_GAMUsrMemRol=objpgamapiusrmemrol.AV8GAMUsrMemRol;
         aP1_GAMApiPar=objpgamapiusrmemrol.AV9GAMApiPar;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are written to the event log under this source
            // name and are not rethrown, so the caller of executeSubmit never sees them.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         // A fresh error object replaces any error left in the parameter from an earlier call, so
         // only the branches below set Gamerr and Gamerrid.
         AV9GAMApiPar.gxTpr_Gamerror = new SdtGAMErrSDT(context);
         if ( StringUtil.StrCmp(AV9GAMApiPar.gxTpr_Gammode, "INS") == 0 )
         {
            /* Execute user subroutine: 'INSUSRMEMROL' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // Any mode other than INS is reported as Gamerr 1 with Gamerrid 2, and nothing is
            // written.
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
         }
         // The commit runs only when Gamcommit is 1, and it also runs after an unsupported mode or
         // a failed insert. With any other value the insert is left to the caller's transaction.
         if ( AV9GAMApiPar.gxTpr_Gamcommit == 1 )
         {
            context.CommitDataStores("PGAMApiUsrMemRol");
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'INSUSRMEMROL' Routine */
         GXt_int1 = AV10GAMUsrMemRolOrd;
         // pgamretusrrolord computes the order for this repository and user, and returns it
         // through GXt_int1 as an out argument. That value becomes the new row's GAMUsrMemRolOrd.
         new pgamretusrrolord(context ).execute(  AV8GAMUsrMemRol.gxTpr_Gamrepid,  AV8GAMUsrMemRol.gxTpr_Gamusrmemrolusrid, out  GXt_int1) ;
         AV10GAMUsrMemRolOrd = GXt_int1;
         // The A* fields hold the four column values in the parameter order of cursor P01MR2:
         // repository, user, role and order.
         A1539GAMRepId = AV8GAMUsrMemRol.gxTpr_Gamrepid;
         A1651GAMUsrMemRolUsrId = AV8GAMUsrMemRol.gxTpr_Gamusrmemrolusrid;
         A1652GAMUsrMemRolRolId = AV8GAMUsrMemRol.gxTpr_Gamusrmemrolrolid;
         A1653GAMUsrMemRolOrd = AV10GAMUsrMemRolOrd;
         /* Using cursor P01MR2 */
         pr_default.execute(0, new Object[] {A1539GAMRepId, A1651GAMUsrMemRolUsrId, A1652GAMUsrMemRolRolId, A1653GAMUsrMemRolOrd});
         // The cursor is closed right after the insert, but its status is still read below to
         // detect the failure case.
         pr_default.close(0);
         // Status 1: the user is already a member of the role.
         if ( (pr_default.getStatus(0) == 1) )
         {
            // Gx_err 1 and the GXM_noupdate message mark the failure on the context, while Gamerr
            // 1 with Gamerrid 5 reports it to the API caller.
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
         }
         else
         {
            // On success the context error state is cleared, so an error from an earlier statement
            // in the same context does not carry over.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its connections, so a
         // nested call leaves the shared context's connections open.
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
         pr_default = new DataStoreProvider(context, new pgamapiusrmemrol__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Order value returned by pgamretusrrolord; short matches the SmallInt GAMUsrMemRolOrd
      /// parameter.
      /// </summary>
      private short AV10GAMUsrMemRolOrd ;
      private short GXt_int1 ;
      private short A1653GAMUsrMemRolOrd ;
      private int A1539GAMRepId ;
      private int A1652GAMUsrMemRolRolId ;
      /// <summary>
      /// The user id is a long, matching the Decimal(12,0) parameter of the insert.
      /// </summary>
      private long A1651GAMUsrMemRolUsrId ;
      private string Gx_emsg ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtGAMUsrMemRolSDT AV8GAMUsrMemRol ;
      private SdtGAMApiParSDT AV9GAMApiPar ;
   }

}
