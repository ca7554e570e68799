/*
 * Maintains rows keyed by GAMRepId, GAMRolId, GAMProId and GAMProActId that hold a GAMRolProActPrm
 * value, in INS, UPD, DLT or DSP mode as chosen by the API parameter. A run first checks the
 * session through pgamsecses. It then reads the GAMRepId row to get an encryption key and the
 * GAMRepAud setting, and dispatches to one mode routine that works the rows through numbered
 * cursors of pr_default. Each written row carries an encrypted ChkReg string built from its ids
 * and value, and UPD verifies it before rewriting. Results and error codes go back in the same
 * parameter objects, routines may cascade to pgamapirolproactprmchi and record through pgamapiaud,
 * and the commit happens only when the caller asks for it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace com.jalnora.gxportal {
   /// <summary>
   /// All run state lives in fields, so one instance serves one run at a time: execute and the S
   /// routines share the AV parameter objects, the A row fields and the per-cursor buffers that
   /// pr_default fills.
   /// </summary>
   public class pgamapirolproactprm : GXProcedure {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pgamapirolproactprm( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, so the data stores and the open transaction
      /// belong to the caller, and IsMain false keeps cleanup from closing them.
      /// </summary>
      public pgamapirolproactprm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. The arguments are stored in fields and executePrivate does the work,
      /// then the possibly changed objects are handed back. Failures come back in
      /// aP2_GAMApiPar.gxTpr_Gamerror, not as exceptions.
      /// </summary>
      public void execute( ref SdtGAMRolProActPrmSDT aP0_GAMRolProActPrm ,
                           SdtGAMRolProActPrmParSDT aP1_GAMRolProActPrmPar ,
                           ref SdtGAMApiParSDT aP2_GAMApiPar )
      {
         this.AV9GAMRolProActPrm = aP0_GAMRolProActPrm;
         this.AV26GAMRolProActPrmPar = aP1_GAMRolProActPrmPar;
         this.AV8GAMApiPar = aP2_GAMApiPar;
         // initialize must run after the fields are set and before executePrivate, because it
         // rebuilds pr_default and the buffers the cursors write into.
         initialize();
         executePrivate();
         aP0_GAMRolProActPrm=this.AV9GAMRolProActPrm;
         aP2_GAMApiPar=this.AV8GAMApiPar;
      }

      /// <summary>
      /// Returns the API parameter instead of taking it. A new SdtGAMApiParSDT is made, so mode and
      /// session start as a new object holds them; a blank mode then falls back to DSP in
      /// executePrivate.
      /// </summary>
      public SdtGAMApiParSDT executeUdp( ref SdtGAMRolProActPrmSDT aP0_GAMRolProActPrm ,
                                         SdtGAMRolProActPrmParSDT aP1_GAMRolProActPrmPar )
      {
         this.AV9GAMRolProActPrm = aP0_GAMRolProActPrm;
         this.AV26GAMRolProActPrmPar = aP1_GAMRolProActPrmPar;
         this.AV8GAMApiPar = new SdtGAMApiParSDT(context);
         initialize();
         executePrivate();
         aP0_GAMRolProActPrm=this.AV9GAMRolProActPrm;
         // This sets the class field aP2_GAMApiPar; the caller receives the object through the
         // return value below.
         aP2_GAMApiPar=this.AV8GAMApiPar;
         return AV8GAMApiPar ;
      }

      /// <summary>
      /// Queues the work on the thread pool and returns at once. The worker is a separate instance
      /// with its own context; the references handed back are the caller's own objects.
      /// </summary>
      public void executeSubmit( ref SdtGAMRolProActPrmSDT aP0_GAMRolProActPrm ,
                                 SdtGAMRolProActPrmParSDT aP1_GAMRolProActPrmPar ,
                                 ref SdtGAMApiParSDT aP2_GAMApiPar )
      {
         pgamapirolproactprm objpgamapirolproactprm;
         // Because the worker is built standalone, its cleanup closes the connections it opened,
         // and whether it commits depends only on gxTpr_Gamcommit in the passed parameter.
         objpgamapirolproactprm = new pgamapirolproactprm();
         objpgamapirolproactprm.AV9GAMRolProActPrm = aP0_GAMRolProActPrm;
         objpgamapirolproactprm.AV26GAMRolProActPrmPar = aP1_GAMRolProActPrmPar;
         objpgamapirolproactprm.AV8GAMApiPar = aP2_GAMApiPar;
         // initialize runs here on the caller's thread, so the buffers exist before the worker
         // starts.
         objpgamapirolproactprm.initialize();
         // The worker may still be running when the next two lines return. Results it writes show
         // up in these objects only after it has run.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgamapirolproactprm.executePrivateCatch ));
         aP0_GAMRolProActPrm=objpgamapirolproactprm.AV9GAMRolProActPrm;
         aP2_GAMApiPar=objpgamapirolproactprm.AV8GAMApiPar;
      }

      /// <summary>
      /// Thread-pool callback. It writes any exception to the event log, because nothing on the
      /// worker thread would report it otherwise, and does not rethrow it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The first argument is the event-log source name the entry is written under.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// The order of steps matters. The session check supplies GAMRepId and GAMUsrId, and S16278
      /// needs GAMRepId to load AV21Key and AV18GAMRepAud. Only after that can a mode routine
      /// encrypt ChkReg values or decide whether to write an Aud record.
      /// </summary>
      private void executePrivate( )
      {
         // A blank or all-space mode, which RTrim turns into an empty string, defaults to DSP, so
         // a call without a mode only reads.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMApiPar.gxTpr_Gammode)) )
         {
            AV8GAMApiPar.gxTpr_Gammode = "DSP" ;
         }
         // The session check calls pgamsecses in CHK mode with the caller's gamsecwssession. It
         // fills AV11GAMSecSes and reports failure through AV10GAMSecPar's error.
         AV10GAMSecPar = new SdtGAMSecParSDT(context);
         AV10GAMSecPar.gxTpr_Gamsecsesmode = "CHK" ;
         AV10GAMSecPar.gxTpr_Gamsecwssession = AV8GAMApiPar.gxTpr_Gamsecwssession ;
         new pgamsecses(context ).execute( ref  AV11GAMSecSes, ref  AV10GAMSecPar) ;
         // When the check fails, its error id is copied into the caller's current error object,
         // and the run ends before any cursor is opened or any commit is made.
         if ( AV10GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
         {
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = AV10GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
            cleanup();
            return  ;
         }
         // GAMRepId scopes every cursor below, and GAMUsrId is stamped into the Cre and Mod user
         // columns.
         AV12GAMRepId = AV11GAMSecSes.gxTpr_Gamrepid;
         AV25GAMUsrId = AV11GAMSecSes.gxTpr_Gamusrid;
         AV16GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV13GAMAud = new SdtGAMAudSDT(context);
         // A fresh error object drops any error the caller passed in, so gamerr 0 afterwards
         // reflects only this run.
         AV8GAMApiPar.gxTpr_Gamerror = new SdtGAMErrSDT(context);
         // AV17GAMAudPgName takes the name that initialize put in AV33Pgmname, and S121 stores it
         // as gamaudtab of each Aud record.
         AV17GAMAudPgName = AV33Pgmname;
         AV22Now = DateTimeUtil.Now( );
         // Both ChkReg strings start empty, and a mode routine that never fills one leaves it that
         // way in the Aud record.
         AV19GAMRepChkReg = "";
         AV20GAMRepChkRegNew = "";
         AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
         // The Aud keys are taken from the input before any mode routine runs, because UPD and DLT
         // overwrite AV9GAMRolProActPrm's ids while walking parent rows. S121 reads only these
         // three fields, so Aud records carry the ids the caller sent.
         AV14GAMAudActKey1 = AV9GAMRolProActPrm.gxTpr_Gamrolid;
         AV15GAMAudActKey2 = AV9GAMRolProActPrm.gxTpr_Gamproid;
         AV24GAMAudActKey3 = AV9GAMRolProActPrm.gxTpr_Gamproactid;
         // Loads AV21Key and AV18GAMRepAud for GAMRepId. Every ChkReg encrypt or decrypt and every
         // ENABLE test below depends on them.
         S16278 ();
         // returnInSub is the flag a routine sets to ask for a stop. When it is set, the run ends
         // through cleanup and skips the commit.
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // Cursor parameters are copied into separate fields so they stay fixed while a routine
         // rewrites AV9GAMRolProActPrm mid-loop. In UPD and DLT, a zero GAMRolId or GAMProActId
         // switches those routines into the branch that acts only on rows with GAMProActIsParent
         // 1.
         AV28GAMRolId = AV9GAMRolProActPrm.gxTpr_Gamrolid;
         AV29GAMProId = AV9GAMRolProActPrm.gxTpr_Gamproid;
         AV27GAMProActId = AV9GAMRolProActPrm.gxTpr_Gamproactid;
         // Each mode code runs one routine. Any other code sets error id 2, and no rows are
         // touched.
         if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "INS") == 0 )
         {
            S1168 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "UPD") == 0 )
         {
            S13130 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "DLT") == 0 )
         {
            S14187 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "DSP") == 0 )
         {
            S15234 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
         }
         // The commit happens here only when gamcommit is 1 and control reached this point.
         // Otherwise the writes stay in the open transaction for the caller, along with those of
         // the nested pgamapirolproactprmchi and pgamapiaud calls that share this context.
         if ( AV8GAMApiPar.gxTpr_Gamcommit == 1 )
         {
            context.CommitDataStores( "PGAMApiRolProActPrm");
         }
         cleanup();
      }

      /// <summary>
      /// INS writes one row built from the input, with both the Cre and Mod columns stamped with
      /// now, GAMRepId and GAMUsrId. It then cascades and records an Aud entry.
      /// </summary>
      protected void S1168( )
      {
         /* 'PROCESSMODEINSERT' Routine */
         AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV9GAMRolProActPrm.gxTpr_Gamrolid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9GAMRolProActPrm.gxTpr_Gamproid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9GAMRolProActPrm.gxTpr_Gamproactid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV9GAMRolProActPrm.gxTpr_Gamrolproactprm);
         // The Aud action id is chosen from the value. A value other than N, A or D leaves
         // gamaudactid as it was.
         if ( StringUtil.StrCmp(AV9GAMRolProActPrm.gxTpr_Gamrolproactprm, "N") == 0 )
         {
            AV13GAMAud.gxTpr_Gamaudactid = 133;
         }
         else if ( StringUtil.StrCmp(AV9GAMRolProActPrm.gxTpr_Gamrolproactprm, "A") == 0 )
         {
            AV13GAMAud.gxTpr_Gamaudactid = 134;
         }
         else if ( StringUtil.StrCmp(AV9GAMRolProActPrm.gxTpr_Gamrolproactprm, "D") == 0 )
         {
            AV13GAMAud.gxTpr_Gamaudactid = 135;
         }
         // The stored GAMRepId comes from the session rather than the input, and it is written
         // back into AV9GAMRolProActPrm for the caller.
         AV9GAMRolProActPrm.gxTpr_Gamrepid = AV12GAMRepId;
         // The inherit flag is normalised: 1 is kept and any other value is stored as 0.
         if ( AV9GAMRolProActPrm.gxTpr_Gamrolproactprminhpar == 1 )
         {
         }
         else
         {
            AV9GAMRolProActPrm.gxTpr_Gamrolproactprminhpar = 0;
         }
         A1539GAMRepId = AV9GAMRolProActPrm.gxTpr_Gamrepid;
         A1591GAMRolId = AV9GAMRolProActPrm.gxTpr_Gamrolid;
         A1561GAMProId = AV9GAMRolProActPrm.gxTpr_Gamproid;
         A2335GAMProActId = AV9GAMRolProActPrm.gxTpr_Gamproactid;
         A2395GAMRolProActPrm = AV9GAMRolProActPrm.gxTpr_Gamrolproactprm;
         n2395GAMRolProActPrm = false;
         A2614GAMRolProActPrmInhPar = AV9GAMRolProActPrm.gxTpr_Gamrolproactprminhpar;
         // ChkReg is stored encrypted with AV21Key, and only S13130 decrypts it again.
         A2396GAMRolProActPrmChkReg = GeneXus.Encryption.Crypto.Encrypt64( AV20GAMRepChkRegNew, AV21Key);
         n2396GAMRolProActPrmChkReg = false;
         A2397GAMRolProActPrmCreDate = DateTimeUtil.Now( );
         n2397GAMRolProActPrmCreDate = false;
         A2398GAMRolProActPrmCreRepId = AV12GAMRepId;
         n2398GAMRolProActPrmCreRepId = false;
         A2399GAMRolProActPrmCreUsrId = AV25GAMUsrId;
         n2399GAMRolProActPrmCreUsrId = false;
         A2400GAMRolProActPrmModDate = DateTimeUtil.Now( );
         n2400GAMRolProActPrmModDate = false;
         A2401GAMRolProActPrmModRepId = AV12GAMRepId;
         n2401GAMRolProActPrmModRepId = false;
         A2402GAMRolProActPrmModUsrId = AV25GAMUsrId;
         n2402GAMRolProActPrmModUsrId = false;
         // Cursor 0 takes the values in the order of its parameter list, with each n flag placed
         // just before its value.
         pr_default.execute(0, new Object[] {A1539GAMRepId, A1591GAMRolId, A1561GAMProId, A2335GAMProActId, n2395GAMRolProActPrm, A2395GAMRolProActPrm, n2396GAMRolProActPrmChkReg, A2396GAMRolProActPrmChkReg, n2397GAMRolProActPrmCreDate, A2397GAMRolProActPrmCreDate, n2398GAMRolProActPrmCreRepId, A2398GAMRolProActPrmCreRepId, n2399GAMRolProActPrmCreUsrId, A2399GAMRolProActPrmCreUsrId, n2400GAMRolProActPrmModDate, A2400GAMRolProActPrmModDate, n2401GAMRolProActPrmModRepId, A2401GAMRolProActPrmModRepId, n2402GAMRolProActPrmModUsrId, A2402GAMRolProActPrmModUsrId, A2614GAMRolProActPrmInhPar});
         pr_default.close(0);
         // Status 1 from the insert leads here. Cursor 1 reads the row on the same four keys, and
         // cursor 2 rewrites its value, ChkReg and Mod columns; its Cre columns and inherit flag
         // keep what they held. The run then reports error id 5 and Aud action 5.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
            pr_default.execute(1, new Object[] {AV12GAMRepId, AV28GAMRolId, AV29GAMProId, AV27GAMProActId});
            // Status 101 ends the cursor, and the break makes this loop read at most one row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2335GAMProActId = P01L03_A2335GAMProActId[0];
               A1561GAMProId = P01L03_A1561GAMProId[0];
               A1591GAMRolId = P01L03_A1591GAMRolId[0];
               A1539GAMRepId = P01L03_A1539GAMRepId[0];
               A2396GAMRolProActPrmChkReg = P01L03_A2396GAMRolProActPrmChkReg[0];
               n2396GAMRolProActPrmChkReg = P01L03_n2396GAMRolProActPrmChkReg[0];
               A2395GAMRolProActPrm = P01L03_A2395GAMRolProActPrm[0];
               n2395GAMRolProActPrm = P01L03_n2395GAMRolProActPrm[0];
               A2400GAMRolProActPrmModDate = P01L03_A2400GAMRolProActPrmModDate[0];
               n2400GAMRolProActPrmModDate = P01L03_n2400GAMRolProActPrmModDate[0];
               A2401GAMRolProActPrmModRepId = P01L03_A2401GAMRolProActPrmModRepId[0];
               n2401GAMRolProActPrmModRepId = P01L03_n2401GAMRolProActPrmModRepId[0];
               A2402GAMRolProActPrmModUsrId = P01L03_A2402GAMRolProActPrmModUsrId[0];
               n2402GAMRolProActPrmModUsrId = P01L03_n2402GAMRolProActPrmModUsrId[0];
               A2396GAMRolProActPrmChkReg = GeneXus.Encryption.Crypto.Encrypt64( AV20GAMRepChkRegNew, AV21Key);
               n2396GAMRolProActPrmChkReg = false;
               A2395GAMRolProActPrm = AV9GAMRolProActPrm.gxTpr_Gamrolproactprm;
               n2395GAMRolProActPrm = false;
               A2400GAMRolProActPrmModDate = DateTimeUtil.Now( );
               n2400GAMRolProActPrmModDate = false;
               A2401GAMRolProActPrmModRepId = AV12GAMRepId;
               n2401GAMRolProActPrmModRepId = false;
               A2402GAMRolProActPrmModUsrId = AV25GAMUsrId;
               n2402GAMRolProActPrmModUsrId = false;
               pr_default.execute(2, new Object[] {n2396GAMRolProActPrmChkReg, A2396GAMRolProActPrmChkReg, n2395GAMRolProActPrm, A2395GAMRolProActPrm, n2400GAMRolProActPrmModDate, A2400GAMRolProActPrmModDate, n2401GAMRolProActPrmModRepId, A2401GAMRolProActPrmModRepId, n2402GAMRolProActPrmModUsrId, A2402GAMRolProActPrmModUsrId, A1539GAMRepId, A1591GAMRolId, A1561GAMProId, A2335GAMProActId});
               pr_default.close(2);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
            AV13GAMAud.gxTpr_Gamaudactid = 5;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Children are handled only after a clean insert and only when applychildren is 1.
         // pgamapirolproactprmchi gets the same objects by reference and may set errors in
         // AV8GAMApiPar.
         if ( AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            if ( AV26GAMRolProActPrmPar.gxTpr_Applychildren == 1 )
            {
               new pgamapirolproactprmchi(context ).execute( ref  AV9GAMRolProActPrm, ref  AV26GAMRolProActPrmPar, ref  AV8GAMApiPar) ;
            }
         }
         // An Aud record is written only when the decrypted GAMRepAud equals ENABLE, and that
         // includes a failed insert, with action 5.
         if ( StringUtil.StrCmp(AV18GAMRepAud, "ENABLE") == 0 )
         {
            S121 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
      }

      /// <summary>
      /// UPD walks every row that cursor 3 returns and rewrites each through cursor 4. When
      /// GAMRolId or GAMProActId is zero, rows are written back as read after parent rows are
      /// cascaded. Otherwise each row gets the new value after its ChkReg is checked.
      /// </summary>
      protected void S13130( )
      {
         /* 'PROCESSMODEUPDATE' Routine */
         if ( StringUtil.StrCmp(AV9GAMRolProActPrm.gxTpr_Gamrolproactprm, "N") == 0 )
         {
            AV13GAMAud.gxTpr_Gamaudactid = 133;
         }
         else if ( StringUtil.StrCmp(AV9GAMRolProActPrm.gxTpr_Gamrolproactprm, "A") == 0 )
         {
            AV13GAMAud.gxTpr_Gamaudactid = 134;
         }
         else if ( StringUtil.StrCmp(AV9GAMRolProActPrm.gxTpr_Gamrolproactprm, "D") == 0 )
         {
            AV13GAMAud.gxTpr_Gamaudactid = 135;
         }
         // AV35GXLvl140 records whether cursor 3 returned any row.
         AV35GXLvl140 = 0;
         // dynParam gives cursor 3 the values its dynamic condition is chosen from, paired one to
         // one with the int array. The list must stay in step with the cursor definition in
         // pgamapirolproactprm__default.
         pr_default.dynParam(3, new Object[] {
            new Object[] {AV28GAMRolId, AV9GAMRolProActPrm.gxTpr_Gamproactid, A1591GAMRolId, A2335GAMProActId, AV27GAMProActId, AV12GAMRepId, AV29GAMProId, A1539GAMRepId, A1561GAMProId},
            new int[] {3, 4, 3, 4, 4, 3, 3, 3, 3}
         });
         pr_default.execute(3, new Object[] {AV12GAMRepId, AV29GAMProId, AV28GAMRolId, AV27GAMProActId});
         // Unlike the single-row reads, this loop visits every row and advances with readNext at
         // its end.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A2335GAMProActId = P01L05_A2335GAMProActId[0];
            A1561GAMProId = P01L05_A1561GAMProId[0];
            A1591GAMRolId = P01L05_A1591GAMRolId[0];
            A1539GAMRepId = P01L05_A1539GAMRepId[0];
            A2612GAMProActIsParent = P01L05_A2612GAMProActIsParent[0];
            A2395GAMRolProActPrm = P01L05_A2395GAMRolProActPrm[0];
            n2395GAMRolProActPrm = P01L05_n2395GAMRolProActPrm[0];
            A2396GAMRolProActPrmChkReg = P01L05_A2396GAMRolProActPrmChkReg[0];
            n2396GAMRolProActPrmChkReg = P01L05_n2396GAMRolProActPrmChkReg[0];
            A2614GAMRolProActPrmInhPar = P01L05_A2614GAMRolProActPrmInhPar[0];
            A2400GAMRolProActPrmModDate = P01L05_A2400GAMRolProActPrmModDate[0];
            n2400GAMRolProActPrmModDate = P01L05_n2400GAMRolProActPrmModDate[0];
            A2401GAMRolProActPrmModRepId = P01L05_A2401GAMRolProActPrmModRepId[0];
            n2401GAMRolProActPrmModRepId = P01L05_n2401GAMRolProActPrmModRepId[0];
            A2402GAMRolProActPrmModUsrId = P01L05_A2402GAMRolProActPrmModUsrId[0];
            n2402GAMRolProActPrmModUsrId = P01L05_n2402GAMRolProActPrmModUsrId[0];
            A2612GAMProActIsParent = P01L05_A2612GAMProActIsParent[0];
            AV35GXLvl140 = 1;
            // When either key is zero, the row is neither validated nor changed. For a row with
            // GAMProActIsParent 1, AV9GAMRolProActPrm takes that row's GAMRolId, GAMProActId and
            // value, and pgamapirolproactprmchi runs for it whatever applychildren says.
            if ( (0==AV27GAMProActId) || ( 0 == AV28GAMRolId ) )
            {
               if ( A2612GAMProActIsParent == 1 )
               {
                  AV9GAMRolProActPrm.gxTpr_Gamrolid = A1591GAMRolId;
                  AV9GAMRolProActPrm.gxTpr_Gamproactid = A2335GAMProActId;
                  AV9GAMRolProActPrm.gxTpr_Gamrolproactprm = A2395GAMRolProActPrm;
                  new pgamapirolproactprmchi(context ).execute( ref  AV9GAMRolProActPrm, ref  AV26GAMRolProActPrmPar, ref  AV8GAMApiPar) ;
               }
            }
            else
            {
               // The stored ChkReg is decrypted and compared with the string rebuilt from the
               // row's own columns. A mismatch writes an Aud record with action 1 at once, whether
               // or not ENABLE is set, and gamaudactid stays 1 for the closing Aud record. The
               // update still goes ahead.
               AV19GAMRepChkReg = GeneXus.Encryption.Crypto.Decrypt64( A2396GAMRolProActPrmChkReg, AV21Key);
               AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1591GAMRolId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A2335GAMProActId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( A2395GAMRolProActPrm);
               if ( StringUtil.StrCmp(AV19GAMRepChkReg, AV20GAMRepChkRegNew) != 0 )
               {
                  AV13GAMAud.gxTpr_Gamaudactid = 1;
                  S121 ();
                  if ( returnInSub )
                  {
                     // Cursor 3 is closed before leaving so that it is not left open when the Aud
                     // routine asks for a stop.
                     pr_default.close(3);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               // The new ChkReg is built from the input values, so it matches what the row holds
               // after cursor 4. AV19 and AV20 keep the last row's strings for the closing Aud
               // record.
               AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV9GAMRolProActPrm.gxTpr_Gamrolid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9GAMRolProActPrm.gxTpr_Gamproid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9GAMRolProActPrm.gxTpr_Gamproactid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV9GAMRolProActPrm.gxTpr_Gamrolproactprm);
               A2396GAMRolProActPrmChkReg = GeneXus.Encryption.Crypto.Encrypt64( AV20GAMRepChkRegNew, AV21Key);
               n2396GAMRolProActPrmChkReg = false;
               A2395GAMRolProActPrm = AV9GAMRolProActPrm.gxTpr_Gamrolproactprm;
               n2395GAMRolProActPrm = false;
               A2614GAMRolProActPrmInhPar = AV9GAMRolProActPrm.gxTpr_Gamrolproactprminhpar;
               A2400GAMRolProActPrmModDate = DateTimeUtil.Now( );
               n2400GAMRolProActPrmModDate = false;
               A2401GAMRolProActPrmModRepId = AV12GAMRepId;
               n2401GAMRolProActPrmModRepId = false;
               A2402GAMRolProActPrmModUsrId = AV25GAMUsrId;
               n2402GAMRolProActPrmModUsrId = false;
            }
            // This runs for every row, including rows taken by the zero-key branch, which are
            // written back with the values just read.
            pr_default.execute(4, new Object[] {n2395GAMRolProActPrm, A2395GAMRolProActPrm, n2396GAMRolProActPrmChkReg, A2396GAMRolProActPrmChkReg, A2614GAMRolProActPrmInhPar, n2400GAMRolProActPrmModDate, A2400GAMRolProActPrmModDate, n2401GAMRolProActPrmModRepId, A2401GAMRolProActPrmModRepId, n2402GAMRolProActPrmModUsrId, A2402GAMRolProActPrmModUsrId, A1539GAMRepId, A1591GAMRolId, A1561GAMProId, A2335GAMProActId});
            pr_default.close(4);
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // When no row matched, the run reports error id 6 and Aud action 6.
         if ( AV35GXLvl140 == 0 )
         {
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
            AV13GAMAud.gxTpr_Gamaudactid = 6;
         }
         // For an exact key, with both ids non-zero and applychildren 1, children are cascaded
         // after the loop. The zero-key case has already cascaded each parent row inside the loop.
         if ( ( AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 ) && ( 0 != AV27GAMProActId ) && ( 0 != AV28GAMRolId ) )
         {
            if ( AV26GAMRolProActPrmPar.gxTpr_Applychildren == 1 )
            {
               new pgamapirolproactprmchi(context ).execute( ref  AV9GAMRolProActPrm, ref  AV26GAMRolProActPrmPar, ref  AV8GAMApiPar) ;
            }
         }
         if ( StringUtil.StrCmp(AV18GAMRepAud, "ENABLE") == 0 )
         {
            S121 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
      }

      /// <summary>
      /// DLT walks cursor 5's rows. With both ids non-zero, each row is deleted through cursor 6.
      /// With either id zero, rows are kept and each parent row is cascaded to
      /// pgamapirolproactprmchi instead.
      /// </summary>
      protected void S14187( )
      {
         /* 'PROCESSMODEDELETE' Routine */
         AV13GAMAud.gxTpr_Gamaudactid = 136;
         // AV36GXLvl190 records whether cursor 5 returned any row.
         AV36GXLvl190 = 0;
         pr_default.dynParam(5, new Object[] {
            new Object[] {AV28GAMRolId, AV9GAMRolProActPrm.gxTpr_Gamproactid, A1591GAMRolId, A2335GAMProActId, AV27GAMProActId, AV12GAMRepId, AV29GAMProId, A1539GAMRepId, A1561GAMProId},
            new int[] {3, 4, 3, 4, 4, 3, 3, 3, 3}
         });
         pr_default.execute(5, new Object[] {AV12GAMRepId, AV29GAMProId, AV28GAMRolId, AV27GAMProActId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A2335GAMProActId = P01L07_A2335GAMProActId[0];
            A1561GAMProId = P01L07_A1561GAMProId[0];
            A1591GAMRolId = P01L07_A1591GAMRolId[0];
            A1539GAMRepId = P01L07_A1539GAMRepId[0];
            A2395GAMRolProActPrm = P01L07_A2395GAMRolProActPrm[0];
            n2395GAMRolProActPrm = P01L07_n2395GAMRolProActPrm[0];
            A2612GAMProActIsParent = P01L07_A2612GAMProActIsParent[0];
            A2612GAMProActIsParent = P01L07_A2612GAMProActIsParent[0];
            AV36GXLvl190 = 1;
            // In the zero-key branch only parent rows act. Only GAMRolId and GAMProActId of
            // AV9GAMRolProActPrm are replaced, so its value field keeps what the caller sent.
            if ( (0==AV27GAMProActId) || ( 0 == AV28GAMRolId ) )
            {
               if ( A2612GAMProActIsParent == 1 )
               {
                  AV9GAMRolProActPrm.gxTpr_Gamrolid = A1591GAMRolId;
                  AV9GAMRolProActPrm.gxTpr_Gamproactid = A2335GAMProActId;
                  new pgamapirolproactprmchi(context ).execute( ref  AV9GAMRolProActPrm, ref  AV26GAMRolProActPrmPar, ref  AV8GAMApiPar) ;
               }
            }
            else
            {
               // Deletes by the full key of the row just read.
               pr_default.execute(6, new Object[] {A1539GAMRepId, A1591GAMRolId, A1561GAMProId, A2335GAMProActId});
               pr_default.close(6);
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // When no row matched, the run reports error 6 and Aud action 6, and AV23PrimaryKey
         // becomes the previous-detail text.
         if ( AV36GXLvl190 == 0 )
         {
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
            AV19GAMRepChkReg = AV23PrimaryKey;
            AV13GAMAud.gxTpr_Gamaudactid = 6;
         }
         // For an exact key, children are handled after the rows are deleted, again only when
         // applychildren is 1.
         if ( ( AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 ) && ( 0 != AV27GAMProActId ) && ( 0 != AV28GAMRolId ) )
         {
            if ( AV26GAMRolProActPrmPar.gxTpr_Applychildren == 1 )
            {
               new pgamapirolproactprmchi(context ).execute( ref  AV9GAMRolProActPrm, ref  AV26GAMRolProActPrmPar, ref  AV8GAMApiPar) ;
            }
         }
         if ( StringUtil.StrCmp(AV18GAMRepAud, "ENABLE") == 0 )
         {
            S121 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
      }

      /// <summary>
      /// DSP reads at most one row for the exact four keys through cursor 7. It copies the row's
      /// value, inherit flag and Cre/Mod columns into AV9GAMRolProActPrm, and the key ids stay as
      /// the caller sent them.
      /// </summary>
      protected void S15234( )
      {
         /* 'PROCESSMODEDISPLAY' Routine */
         AV37GXLvl235 = 0;
         pr_default.execute(7, new Object[] {AV12GAMRepId, AV28GAMRolId, AV29GAMProId, AV27GAMProActId});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A2335GAMProActId = P01L09_A2335GAMProActId[0];
            A1561GAMProId = P01L09_A1561GAMProId[0];
            A1591GAMRolId = P01L09_A1591GAMRolId[0];
            A1539GAMRepId = P01L09_A1539GAMRepId[0];
            A2395GAMRolProActPrm = P01L09_A2395GAMRolProActPrm[0];
            n2395GAMRolProActPrm = P01L09_n2395GAMRolProActPrm[0];
            A2614GAMRolProActPrmInhPar = P01L09_A2614GAMRolProActPrmInhPar[0];
            A2397GAMRolProActPrmCreDate = P01L09_A2397GAMRolProActPrmCreDate[0];
            n2397GAMRolProActPrmCreDate = P01L09_n2397GAMRolProActPrmCreDate[0];
            A2398GAMRolProActPrmCreRepId = P01L09_A2398GAMRolProActPrmCreRepId[0];
            n2398GAMRolProActPrmCreRepId = P01L09_n2398GAMRolProActPrmCreRepId[0];
            A2399GAMRolProActPrmCreUsrId = P01L09_A2399GAMRolProActPrmCreUsrId[0];
            n2399GAMRolProActPrmCreUsrId = P01L09_n2399GAMRolProActPrmCreUsrId[0];
            A2400GAMRolProActPrmModDate = P01L09_A2400GAMRolProActPrmModDate[0];
            n2400GAMRolProActPrmModDate = P01L09_n2400GAMRolProActPrmModDate[0];
            A2401GAMRolProActPrmModRepId = P01L09_A2401GAMRolProActPrmModRepId[0];
            n2401GAMRolProActPrmModRepId = P01L09_n2401GAMRolProActPrmModRepId[0];
            A2402GAMRolProActPrmModUsrId = P01L09_A2402GAMRolProActPrmModUsrId[0];
            n2402GAMRolProActPrmModUsrId = P01L09_n2402GAMRolProActPrmModUsrId[0];
            AV37GXLvl235 = 1;
            AV9GAMRolProActPrm.gxTpr_Gamrolproactprm = A2395GAMRolProActPrm;
            AV9GAMRolProActPrm.gxTpr_Gamrolproactprminhpar = A2614GAMRolProActPrmInhPar;
            AV9GAMRolProActPrm.gxTpr_Gamrolproactprmcredate = A2397GAMRolProActPrmCreDate;
            AV9GAMRolProActPrm.gxTpr_Gamrolproactprmcrerepid = A2398GAMRolProActPrmCreRepId;
            AV9GAMRolProActPrm.gxTpr_Gamrolproactprmcreusrid = A2399GAMRolProActPrmCreUsrId;
            AV9GAMRolProActPrm.gxTpr_Gamrolproactprmmoddate = A2400GAMRolProActPrmModDate;
            AV9GAMRolProActPrm.gxTpr_Gamrolproactprmmodrepid = A2401GAMRolProActPrmModRepId;
            AV9GAMRolProActPrm.gxTpr_Gamrolproactprmmodusrid = A2402GAMRolProActPrmModUsrId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
         // Only a missing row is recorded, as error 6 and Aud action 6, with an Aud record when
         // ENABLE is set. A successful read writes none.
         if ( AV37GXLvl235 == 0 )
         {
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
            AV13GAMAud.gxTpr_Gamaudactid = 6;
            if ( StringUtil.StrCmp(AV18GAMRepAud, "ENABLE") == 0 )
            {
               S121 ();
               if ( returnInSub )
               {
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Fills AV13GAMAud from the session, the keys and the ChkReg strings, and hands it to
      /// pgamapiaud in INS mode. gamcommit 0 keeps that write in the current transaction, so it is
      /// committed or lost together with this run's row changes.
      /// </summary>
      protected void S121( )
      {
         /* 'AUD' Routine */
         AV13GAMAud.gxTpr_Gamrepid = AV12GAMRepId;
         AV13GAMAud.gxTpr_Gamaudrepid = AV11GAMSecSes.gxTpr_Gamrepid;
         AV13GAMAud.gxTpr_Gamaudsesdate = AV11GAMSecSes.gxTpr_Gamusrsesdate;
         AV13GAMAud.gxTpr_Gamaudsesid = AV11GAMSecSes.gxTpr_Gamusrsesid;
         AV13GAMAud.gxTpr_Gamaudtab = AV17GAMAudPgName;
         // The previous detail is the decrypted stored ChkReg and the current detail is the plain
         // new string. Neither is encrypted here.
         AV13GAMAud.gxTpr_Gamaudactpredet = AV19GAMRepChkReg;
         AV13GAMAud.gxTpr_Gamaudactcurdet = AV20GAMRepChkRegNew;
         AV13GAMAud.gxTpr_Gamaudactkey1 = AV14GAMAudActKey1;
         AV13GAMAud.gxTpr_Gamaudactkey2 = AV15GAMAudActKey2;
         AV13GAMAud.gxTpr_Gamaudactkey3 = AV24GAMAudActKey3;
         AV16GAMAudApiParm.gxTpr_Gammode = "INS" ;
         AV16GAMAudApiParm.gxTpr_Gamcommit = 0;
         new pgamapiaud(context ).execute( ref  AV13GAMAud, ref  AV16GAMAudApiParm) ;
      }

      /// <summary>
      /// Reads the GAMRepId row once and derives AV21Key with pgamretrepkey from its GAMRepVer and
      /// GAMRepUpg. The stored GAMRepAud is then decrypted with that key. If no row is found,
      /// AV21Key and AV18GAMRepAud keep the values initialize gave them.
      /// </summary>
      protected void S16278( )
      {
         /* 'GETREPOSITORYSALT' Routine */
         pr_default.execute(8, new Object[] {AV12GAMRepId});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1539GAMRepId = P01L010_A1539GAMRepId[0];
            A1567GAMRepUpg = P01L010_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P01L010_n1567GAMRepUpg[0];
            A1566GAMRepVer = P01L010_A1566GAMRepVer[0];
            n1566GAMRepVer = P01L010_n1566GAMRepVer[0];
            A1572GAMRepAud = P01L010_A1572GAMRepAud[0];
            n1572GAMRepAud = P01L010_n1572GAMRepAud[0];
            new pgamretrepkey(context ).execute( "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV21Key) ;
            AV18GAMRepAud = GeneXus.Encryption.Crypto.Decrypt64( A1572GAMRepAud, AV21Key);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Every run path ends here. Connections close only for a standalone instance, and
      /// exitApplication comes last.
      /// </summary>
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
      /// Resets all state for a run and builds pr_default. Each one-element array is the buffer a
      /// reading cursor writes its current row into, and the S routines copy element 0 into the A
      /// fields after each read.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMSecPar = new SdtGAMSecParSDT(context);
         AV11GAMSecSes = new SdtGAMSecSesSDT(context);
         AV16GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV13GAMAud = new SdtGAMAudSDT(context);
         AV17GAMAudPgName = "";
         AV33Pgmname = "";
         AV22Now = (DateTime)(DateTime.MinValue);
         AV19GAMRepChkReg = "";
         AV20GAMRepChkRegNew = "";
         A2395GAMRolProActPrm = "";
         A2396GAMRolProActPrmChkReg = "";
         AV21Key = "";
         A2397GAMRolProActPrmCreDate = (DateTime)(DateTime.MinValue);
         A2400GAMRolProActPrmModDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         scmdbuf = "";
         P01L03_A2335GAMProActId = new long[1] ;
         P01L03_A1561GAMProId = new int[1] ;
         P01L03_A1591GAMRolId = new int[1] ;
         P01L03_A1539GAMRepId = new int[1] ;
         P01L03_A2396GAMRolProActPrmChkReg = new string[] {""} ;
         P01L03_n2396GAMRolProActPrmChkReg = new bool[] {false} ;
         P01L03_A2395GAMRolProActPrm = new string[] {""} ;
         P01L03_n2395GAMRolProActPrm = new bool[] {false} ;
         P01L03_A2400GAMRolProActPrmModDate = new DateTime[] {DateTime.MinValue} ;
         P01L03_n2400GAMRolProActPrmModDate = new bool[] {false} ;
         P01L03_A2401GAMRolProActPrmModRepId = new int[1] ;
         P01L03_n2401GAMRolProActPrmModRepId = new bool[] {false} ;
         P01L03_A2402GAMRolProActPrmModUsrId = new long[1] ;
         P01L03_n2402GAMRolProActPrmModUsrId = new bool[] {false} ;
         AV18GAMRepAud = "";
         P01L05_A2335GAMProActId = new long[1] ;
         P01L05_A1561GAMProId = new int[1] ;
         P01L05_A1591GAMRolId = new int[1] ;
         P01L05_A1539GAMRepId = new int[1] ;
         P01L05_A2612GAMProActIsParent = new short[1] ;
         P01L05_A2395GAMRolProActPrm = new string[] {""} ;
         P01L05_n2395GAMRolProActPrm = new bool[] {false} ;
         P01L05_A2396GAMRolProActPrmChkReg = new string[] {""} ;
         P01L05_n2396GAMRolProActPrmChkReg = new bool[] {false} ;
         P01L05_A2614GAMRolProActPrmInhPar = new short[1] ;
         P01L05_A2400GAMRolProActPrmModDate = new DateTime[] {DateTime.MinValue} ;
         P01L05_n2400GAMRolProActPrmModDate = new bool[] {false} ;
         P01L05_A2401GAMRolProActPrmModRepId = new int[1] ;
         P01L05_n2401GAMRolProActPrmModRepId = new bool[] {false} ;
         P01L05_A2402GAMRolProActPrmModUsrId = new long[1] ;
         P01L05_n2402GAMRolProActPrmModUsrId = new bool[] {false} ;
         P01L07_A2335GAMProActId = new long[1] ;
         P01L07_A1561GAMProId = new int[1] ;
         P01L07_A1591GAMRolId = new int[1] ;
         P01L07_A1539GAMRepId = new int[1] ;
         P01L07_A2395GAMRolProActPrm = new string[] {""} ;
         P01L07_n2395GAMRolProActPrm = new bool[] {false} ;
         P01L07_A2612GAMProActIsParent = new short[1] ;
         AV23PrimaryKey = "";
         P01L09_A2335GAMProActId = new long[1] ;
         P01L09_A1561GAMProId = new int[1] ;
         P01L09_A1591GAMRolId = new int[1] ;
         P01L09_A1539GAMRepId = new int[1] ;
         P01L09_A2395GAMRolProActPrm = new string[] {""} ;
         P01L09_n2395GAMRolProActPrm = new bool[] {false} ;
         P01L09_A2614GAMRolProActPrmInhPar = new short[1] ;
         P01L09_A2397GAMRolProActPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P01L09_n2397GAMRolProActPrmCreDate = new bool[] {false} ;
         P01L09_A2398GAMRolProActPrmCreRepId = new int[1] ;
         P01L09_n2398GAMRolProActPrmCreRepId = new bool[] {false} ;
         P01L09_A2399GAMRolProActPrmCreUsrId = new long[1] ;
         P01L09_n2399GAMRolProActPrmCreUsrId = new bool[] {false} ;
         P01L09_A2400GAMRolProActPrmModDate = new DateTime[] {DateTime.MinValue} ;
         P01L09_n2400GAMRolProActPrmModDate = new bool[] {false} ;
         P01L09_A2401GAMRolProActPrmModRepId = new int[1] ;
         P01L09_n2401GAMRolProActPrmModRepId = new bool[] {false} ;
         P01L09_A2402GAMRolProActPrmModUsrId = new long[1] ;
         P01L09_n2402GAMRolProActPrmModUsrId = new bool[] {false} ;
         P01L010_A1539GAMRepId = new int[1] ;
         P01L010_A1567GAMRepUpg = new string[] {""} ;
         P01L010_n1567GAMRepUpg = new bool[] {false} ;
         P01L010_A1566GAMRepVer = new string[] {""} ;
         P01L010_n1566GAMRepVer = new bool[] {false} ;
         P01L010_A1572GAMRepAud = new string[] {""} ;
         P01L010_n1572GAMRepAud = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         A1572GAMRepAud = "";
         // The outer array is indexed by cursor number 0 to 8, and each inner array lists that
         // cursor's buffers in its column order. Cursors 0, 2, 4 and 6 get empty lists because
         // they are only executed with values. Reordering any list breaks the copies in the S
         // routines.
         pr_default = new DataStoreProvider(context, new pgamapirolproactprm__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01L03_A2335GAMProActId, P01L03_A1561GAMProId, P01L03_A1591GAMRolId, P01L03_A1539GAMRepId, P01L03_A2396GAMRolProActPrmChkReg, P01L03_n2396GAMRolProActPrmChkReg, P01L03_A2395GAMRolProActPrm, P01L03_n2395GAMRolProActPrm, P01L03_A2400GAMRolProActPrmModDate, P01L03_n2400GAMRolProActPrmModDate,
               P01L03_A2401GAMRolProActPrmModRepId, P01L03_n2401GAMRolProActPrmModRepId, P01L03_A2402GAMRolProActPrmModUsrId, P01L03_n2402GAMRolProActPrmModUsrId
               }
               , new Object[] {
               }
               , new Object[] {
               P01L05_A2335GAMProActId, P01L05_A1561GAMProId, P01L05_A1591GAMRolId, P01L05_A1539GAMRepId, P01L05_A2612GAMProActIsParent, P01L05_A2395GAMRolProActPrm, P01L05_n2395GAMRolProActPrm, P01L05_A2396GAMRolProActPrmChkReg, P01L05_n2396GAMRolProActPrmChkReg, P01L05_A2614GAMRolProActPrmInhPar,
               P01L05_A2400GAMRolProActPrmModDate, P01L05_n2400GAMRolProActPrmModDate, P01L05_A2401GAMRolProActPrmModRepId, P01L05_n2401GAMRolProActPrmModRepId, P01L05_A2402GAMRolProActPrmModUsrId, P01L05_n2402GAMRolProActPrmModUsrId
               }
               , new Object[] {
               }
               , new Object[] {
               P01L07_A2335GAMProActId, P01L07_A1561GAMProId, P01L07_A1591GAMRolId, P01L07_A1539GAMRepId, P01L07_A2395GAMRolProActPrm, P01L07_n2395GAMRolProActPrm, P01L07_A2612GAMProActIsParent
               }
               , new Object[] {
               }
               , new Object[] {
               P01L09_A2335GAMProActId, P01L09_A1561GAMProId, P01L09_A1591GAMRolId, P01L09_A1539GAMRepId, P01L09_A2395GAMRolProActPrm, P01L09_n2395GAMRolProActPrm, P01L09_A2614GAMRolProActPrmInhPar, P01L09_A2397GAMRolProActPrmCreDate, P01L09_n2397GAMRolProActPrmCreDate, P01L09_A2398GAMRolProActPrmCreRepId,
               P01L09_n2398GAMRolProActPrmCreRepId, P01L09_A2399GAMRolProActPrmCreUsrId, P01L09_n2399GAMRolProActPrmCreUsrId, P01L09_A2400GAMRolProActPrmModDate, P01L09_n2400GAMRolProActPrmModDate, P01L09_A2401GAMRolProActPrmModRepId, P01L09_n2401GAMRolProActPrmModRepId, P01L09_A2402GAMRolProActPrmModUsrId,
               P01L09_n2402GAMRolProActPrmModUsrId
               }
               , new Object[] {
               P01L010_A1539GAMRepId, P01L010_A1567GAMRepUpg, P01L010_n1567GAMRepUpg, P01L010_A1566GAMRepVer, P01L010_n1566GAMRepVer, P01L010_A1572GAMRepAud, P01L010_n1572GAMRepAud
               }
            }
         );
         /* GeneXus formulas. */
         AV33Pgmname = "PGAMApiRolProActPrm";
         /* Output Init */
         AV33Pgmname = "PGAMApiRolProActPrm";
         // Gx_err starts at 0. INS sets it to 1 on status 1 and back to 0 on success.
         context.Gx_err = 0;
      }

      private short A2614GAMRolProActPrmInhPar ;
      /// <summary>
      /// AV35GXLvl140, AV36GXLvl190 and AV37GXLvl235 are found flags, cleared before the UPD, DLT
      /// and DSP loops and set to 1 on the first row.
      /// </summary>
      private short AV35GXLvl140 ;
      private short A2612GAMProActIsParent ;
      private short AV36GXLvl190 ;
      private short AV37GXLvl235 ;
      /// <summary>
      /// GAMRepId from the session. It scopes every cursor and is stamped into the rows that are
      /// written.
      /// </summary>
      private int AV12GAMRepId ;
      private int AV28GAMRolId ;
      private int AV29GAMProId ;
      private int GX_INS497 ;
      private int A1539GAMRepId ;
      private int A1591GAMRolId ;
      private int A1561GAMProId ;
      private int A2398GAMRolProActPrmCreRepId ;
      private int A2401GAMRolProActPrmModRepId ;
      /// <summary>
      /// Id from the session, written into the CreUsrId and ModUsrId columns.
      /// </summary>
      private long AV25GAMUsrId ;
      private long AV14GAMAudActKey1 ;
      private long AV15GAMAudActKey2 ;
      private long AV24GAMAudActKey3 ;
      private long AV27GAMProActId ;
      private long A2335GAMProActId ;
      private long A2399GAMRolProActPrmCreUsrId ;
      private long A2402GAMRolProActPrmModUsrId ;
      private long AV9GAMRolProActPrm_gxTpr_Gamproactid ;
      private string AV17GAMAudPgName ;
      private string AV33Pgmname ;
      private string A2395GAMRolProActPrm ;
      /// <summary>
      /// Key from pgamretrepkey, used to encrypt and decrypt ChkReg and to decrypt GAMRepAud.
      /// </summary>
      private string AV21Key ;
      private string Gx_emsg ;
      private string scmdbuf ;
      /// <summary>
      /// Decrypted GAMRepAud. The closing Aud call of a mode runs only when this equals ENABLE.
      /// </summary>
      private string AV18GAMRepAud ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private string A1572GAMRepAud ;
      private DateTime AV22Now ;
      private DateTime A2397GAMRolProActPrmCreDate ;
      private DateTime A2400GAMRolProActPrmModDate ;
      /// <summary>
      /// Stop flag checked after each routine call. Once it is true, the run leaves through
      /// cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Each n flag pairs with the A field of the same number and is passed just before it to the
      /// cursors. The routines set it to false whenever they assign that field.
      /// </summary>
      private bool n2395GAMRolProActPrm ;
      private bool n2396GAMRolProActPrmChkReg ;
      private bool n2397GAMRolProActPrmCreDate ;
      private bool n2398GAMRolProActPrmCreRepId ;
      private bool n2399GAMRolProActPrmCreUsrId ;
      private bool n2400GAMRolProActPrmModDate ;
      private bool n2401GAMRolProActPrmModRepId ;
      private bool n2402GAMRolProActPrmModUsrId ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private bool n1572GAMRepAud ;
      /// <summary>
      /// Previous and current ChkReg plain strings, later placed in the Aud record.
      /// </summary>
      private string AV19GAMRepChkReg ;
      private string AV20GAMRepChkRegNew ;
      private string A2396GAMRolProActPrmChkReg ;
      private string AV23PrimaryKey ;
      private IGxDataStore dsDefault ;
      private SdtGAMRolProActPrmSDT aP0_GAMRolProActPrm ;
      private SdtGAMApiParSDT aP2_GAMApiPar ;
      /// <summary>
      /// Cursor provider built in initialize. Cursors are addressed by number and closed after use.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 1, the INS reread. P01L05, P01L07, P01L09 and P01L010 serve cursors
      /// 3, 5, 7 and 8 the same way.
      /// </summary>
      private long[] P01L03_A2335GAMProActId ;
      private int[] P01L03_A1561GAMProId ;
      private int[] P01L03_A1591GAMRolId ;
      private int[] P01L03_A1539GAMRepId ;
      private string[] P01L03_A2396GAMRolProActPrmChkReg ;
      private bool[] P01L03_n2396GAMRolProActPrmChkReg ;
      private string[] P01L03_A2395GAMRolProActPrm ;
      private bool[] P01L03_n2395GAMRolProActPrm ;
      private DateTime[] P01L03_A2400GAMRolProActPrmModDate ;
      private bool[] P01L03_n2400GAMRolProActPrmModDate ;
      private int[] P01L03_A2401GAMRolProActPrmModRepId ;
      private bool[] P01L03_n2401GAMRolProActPrmModRepId ;
      private long[] P01L03_A2402GAMRolProActPrmModUsrId ;
      private bool[] P01L03_n2402GAMRolProActPrmModUsrId ;
      private long[] P01L05_A2335GAMProActId ;
      private int[] P01L05_A1561GAMProId ;
      private int[] P01L05_A1591GAMRolId ;
      private int[] P01L05_A1539GAMRepId ;
      private short[] P01L05_A2612GAMProActIsParent ;
      private string[] P01L05_A2395GAMRolProActPrm ;
      private bool[] P01L05_n2395GAMRolProActPrm ;
      private string[] P01L05_A2396GAMRolProActPrmChkReg ;
      private bool[] P01L05_n2396GAMRolProActPrmChkReg ;
      private short[] P01L05_A2614GAMRolProActPrmInhPar ;
      private DateTime[] P01L05_A2400GAMRolProActPrmModDate ;
      private bool[] P01L05_n2400GAMRolProActPrmModDate ;
      private int[] P01L05_A2401GAMRolProActPrmModRepId ;
      private bool[] P01L05_n2401GAMRolProActPrmModRepId ;
      private long[] P01L05_A2402GAMRolProActPrmModUsrId ;
      private bool[] P01L05_n2402GAMRolProActPrmModUsrId ;
      private long[] P01L07_A2335GAMProActId ;
      private int[] P01L07_A1561GAMProId ;
      private int[] P01L07_A1591GAMRolId ;
      private int[] P01L07_A1539GAMRepId ;
      private string[] P01L07_A2395GAMRolProActPrm ;
      private bool[] P01L07_n2395GAMRolProActPrm ;
      private short[] P01L07_A2612GAMProActIsParent ;
      private long[] P01L09_A2335GAMProActId ;
      private int[] P01L09_A1561GAMProId ;
      private int[] P01L09_A1591GAMRolId ;
      private int[] P01L09_A1539GAMRepId ;
      private string[] P01L09_A2395GAMRolProActPrm ;
      private bool[] P01L09_n2395GAMRolProActPrm ;
      private short[] P01L09_A2614GAMRolProActPrmInhPar ;
      private DateTime[] P01L09_A2397GAMRolProActPrmCreDate ;
      private bool[] P01L09_n2397GAMRolProActPrmCreDate ;
      private int[] P01L09_A2398GAMRolProActPrmCreRepId ;
      private bool[] P01L09_n2398GAMRolProActPrmCreRepId ;
      private long[] P01L09_A2399GAMRolProActPrmCreUsrId ;
      private bool[] P01L09_n2399GAMRolProActPrmCreUsrId ;
      private DateTime[] P01L09_A2400GAMRolProActPrmModDate ;
      private bool[] P01L09_n2400GAMRolProActPrmModDate ;
      private int[] P01L09_A2401GAMRolProActPrmModRepId ;
      private bool[] P01L09_n2401GAMRolProActPrmModRepId ;
      private long[] P01L09_A2402GAMRolProActPrmModUsrId ;
      private bool[] P01L09_n2402GAMRolProActPrmModUsrId ;
      private int[] P01L010_A1539GAMRepId ;
      private string[] P01L010_A1567GAMRepUpg ;
      private bool[] P01L010_n1567GAMRepUpg ;
      private string[] P01L010_A1566GAMRepVer ;
      private bool[] P01L010_n1566GAMRepVer ;
      private string[] P01L010_A1572GAMRepAud ;
      private bool[] P01L010_n1572GAMRepAud ;
      private SdtGAMApiParSDT AV8GAMApiPar ;
      private SdtGAMApiParSDT AV16GAMAudApiParm ;
      private SdtGAMRolProActPrmSDT AV9GAMRolProActPrm ;
      private SdtGAMSecParSDT AV10GAMSecPar ;
      private SdtGAMSecSesSDT AV11GAMSecSes ;
      private SdtGAMAudSDT AV13GAMAud ;
      private SdtGAMRolProActPrmParSDT AV26GAMRolProActPrmPar ;
   }

}
