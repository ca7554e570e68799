/*
 * Writes one audit record for a repository when the API parameter's mode is INS and reports the
 * outcome in that parameter's error object. executePrivate resets the error, dispatches on the
 * mode and commits the data stores only when the parameter asks for it. S111 gets the next audit
 * id from pgamretid, copies the audit SDT's fields plus the current time into the row fields and
 * runs insert cursor 0. Both objects go back through the ref arguments.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace com.jalnora.gxportal {
   /// <summary>
   /// Audit API: mode INS writes one audit record under the next audit id of its repository. The
   /// callers decide whether an operation is audited; this procedure writes what it is given.
   /// </summary>
   public class pgamapiaud : GXProcedure
   {
      /// <summary>
      /// Owns its context, so IsMain is true and cleanup closes its connections; the other
      /// constructor shares the caller's context and leaves them open.
      /// </summary>
      public pgamapiaud( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgamapiaud( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref SdtGAMAudSDT aP0_GAMAud ,
                           ref SdtGAMApiParSDT aP1_GAMApiParm )
      {
         this.AV8GAMAud = aP0_GAMAud;
         this.AV9GAMApiParm = aP1_GAMApiParm;
         initialize();
         executePrivate();
         aP0_GAMAud=this.AV8GAMAud;
         aP1_GAMApiParm=this.AV9GAMApiParm;
      }

      public void executeSubmit( ref SdtGAMAudSDT aP0_GAMAud ,
                                 ref SdtGAMApiParSDT aP1_GAMApiParm )
      {
         pgamapiaud objpgamapiaud;
         objpgamapiaud = new pgamapiaud();
         objpgamapiaud.AV8GAMAud = aP0_GAMAud;
         objpgamapiaud.AV9GAMApiParm = aP1_GAMApiParm;
         objpgamapiaud.initialize();
         // The ref arguments receive the fields as they are right after queuing; errors on the
         // pooled thread are logged, not thrown to the caller.
         ThreadPool.QueueUserWorkItem( objpgamapiaud.executePrivateCatch );
         aP0_GAMAud=objpgamapiaud.AV8GAMAud;
         aP1_GAMApiParm=objpgamapiaud.AV9GAMApiParm;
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
         // A fresh error object on each call keeps codes from an earlier call out of this result.
         AV9GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context);
         // StrCmp compares the whole mode, so any other value, for example "UPD" or an empty
         // string, gets Gamerr 1 with Gamerrid 2 and writes nothing.
         if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "INS") == 0 )
         {
            /* Execute user subroutine: 'INSAUD' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
         }
         // This check runs after either branch; with Gamcommit other than 1 the inserted row is
         // left uncommitted here.
         if ( AV9GAMApiParm.gxTpr_Gamcommit == 1 )
         {
            context.CommitDataStores("PGAMApiAud");
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'INSAUD' Routine */
         // Key 6 of pgamretid numbers the audit entries of a repository.
         GXt_int1 = AV10GAMAudId;
         // GXt_int1 receives the out value; the id is requested for the repository id carried in
         // the audit SDT.
         new pgamretid(context ).execute(  AV8GAMAud.gxTpr_Gamrepid,  6, out  GXt_int1) ;
         AV10GAMAudId = GXt_int1;
         A1539GAMRepId = AV8GAMAud.gxTpr_Gamrepid;
         A1540GAMAudId = AV10GAMAudId;
         A1679GAMAudRepId = AV8GAMAud.gxTpr_Gamaudrepid;
         A1541GAMAudUsrSesDate = AV8GAMAud.gxTpr_Gamaudsesdate;
         A1542GAMAudUsrSesId = AV8GAMAud.gxTpr_Gamaudsesid;
         A1544GAMAudActId = AV8GAMAud.gxTpr_Gamaudactid;
         A2242GAMAudActKey1 = AV8GAMAud.gxTpr_Gamaudactkey1;
         A2243GAMAudActKey2 = AV8GAMAud.gxTpr_Gamaudactkey2;
         A2259GAMAudActKey3 = AV8GAMAud.gxTpr_Gamaudactkey3;
         // The audit date is the time of the insert, kept apart from the session date the caller
         // supplies.
         A1543GAMAudDate = DateTimeUtil.Now( );
         /* Using cursor P01AU2 */
         pr_default.execute(0, new Object[] {A1539GAMRepId, A1540GAMAudId, A1679GAMAudRepId, A1541GAMAudUsrSesDate, A1542GAMAudUsrSesId, A1544GAMAudActId, A2242GAMAudActKey1, A2243GAMAudActKey2, A2259GAMAudActKey3, A1543GAMAudDate});
         pr_default.close(0);
         // A status of 1 after the insert counts as failure: Gx_err becomes 1 and the caller sees
         // Gamerr 1 with Gamerrid 5; any other status clears the error state.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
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
         // Both date fields start at DateTime.MinValue until S111 fills them.
         A1541GAMAudUsrSesDate = (DateTime)(DateTime.MinValue);
         A1543GAMAudDate = (DateTime)(DateTime.MinValue);
         // A single empty buffer set, as cursor 0 reads no row values back.
         pr_default = new DataStoreProvider(context, new pgamapiaud__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1539GAMRepId ;
      private int A1679GAMAudRepId ;
      private int A1544GAMAudActId ;
      private long AV10GAMAudId ;
      private long GXt_int1 ;
      private long A1540GAMAudId ;
      private long A1542GAMAudUsrSesId ;
      private long A2242GAMAudActKey1 ;
      private long A2243GAMAudActKey2 ;
      private long A2259GAMAudActKey3 ;
      private string Gx_emsg ;
      private DateTime A1541GAMAudUsrSesDate ;
      private DateTime A1543GAMAudDate ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtGAMAudSDT AV8GAMAud ;
      private SdtGAMApiParSDT AV9GAMApiParm ;
   }

}
