/*
 * Pushes a role's permission on a process activity down to that activity's child activities. For
 * each child it inserts, updates or removes a permission row, then calls itself for the child so
 * the grandchildren follow too. The caller passes three records: the permission record, a
 * parameter record and an API record. The API record's mode selects INS/UPD or DLT handling, and
 * the same record carries the error code back. Each run first loads the repository key, because
 * every stored permission row holds an encrypted check record built from its role, process,
 * activity and permission value. Nested calls reuse the caller's context and API record, so they
 * share its data stores and commit flag.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace com.jalnora.gxportal {
   /// <summary>
   /// A GeneXus procedure object: the public execute methods copy arguments into fields, initialize
   /// builds the cursor buffers, and executePrivate does the work before cleanup ends the run.
   /// </summary>
   public class pgamapirolproactprmchi : GXProcedure {
      /// <summary>
      /// Standalone entry point: it builds its own context and data stores and marks itself as
      /// main, so cleanup will close the connections it opened.
      /// </summary>
      public pgamapirolproactprmchi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used for nested calls, including this procedure's own recursion. It shares the caller's
      /// context, and IsMain stays false, so cleanup leaves the shared connections open for the
      /// caller.
      /// </summary>
      public pgamapirolproactprmchi( IGxContext context )
      {
         this.context = context;
			IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the procedure synchronously. Fields are set before initialize and executePrivate, and
      /// copied back afterwards, so the caller sees the error code written into the API record.
      /// </summary>
      public void execute( ref SdtGAMRolProActPrmSDT aP0_GAMRolProActPrm ,
                           ref SdtGAMRolProActPrmParSDT aP1_GAMRolProActPrmPar ,
                           ref SdtGAMApiParSDT aP2_GAMApiPar )
      {
         this.AV29GAMRolProActPrm = aP0_GAMRolProActPrm;
         this.AV26GAMRolProActPrmPar = aP1_GAMRolProActPrmPar;
         this.AV8GAMApiPar = aP2_GAMApiPar;
         initialize();
         executePrivate();
         aP0_GAMRolProActPrm=this.AV29GAMRolProActPrm;
         aP1_GAMRolProActPrmPar=this.AV26GAMRolProActPrmPar;
         aP2_GAMApiPar=this.AV8GAMApiPar;
      }

      /// <summary>
      /// Same flow as execute, but the API record is a freshly constructed one rather than the
      /// caller's. Its mode and commit fields therefore start at whatever the new object holds, and
      /// it is returned so the caller can read its error fields.
      /// </summary>
      public SdtGAMApiParSDT executeUdp( ref SdtGAMRolProActPrmSDT aP0_GAMRolProActPrm ,
                                         ref SdtGAMRolProActPrmParSDT aP1_GAMRolProActPrmPar )
      {
         this.AV29GAMRolProActPrm = aP0_GAMRolProActPrm;
         this.AV26GAMRolProActPrmPar = aP1_GAMRolProActPrmPar;
         this.AV8GAMApiPar = new SdtGAMApiParSDT(context);
         initialize();
         executePrivate();
         aP0_GAMRolProActPrm=this.AV29GAMRolProActPrm;
         aP1_GAMRolProActPrmPar=this.AV26GAMRolProActPrmPar;
         aP2_GAMApiPar=this.AV8GAMApiPar;
         return AV8GAMApiPar ;
      }

      /// <summary>
      /// Runs the work on a thread pool thread in a separate instance with its own context. The
      /// values copied back below are the objects just assigned, not results, because the queued
      /// work may not have run yet when this method returns.
      /// </summary>
      public void executeSubmit( ref SdtGAMRolProActPrmSDT aP0_GAMRolProActPrm ,
                                 ref SdtGAMRolProActPrmParSDT aP1_GAMRolProActPrmPar ,
                                 ref SdtGAMApiParSDT aP2_GAMApiPar )
      {
         pgamapirolproactprmchi objpgamapirolproactprmchi;
         objpgamapirolproactprmchi = new pgamapirolproactprmchi();
         objpgamapirolproactprmchi.AV29GAMRolProActPrm = aP0_GAMRolProActPrm;
         objpgamapirolproactprmchi.AV26GAMRolProActPrmPar = aP1_GAMRolProActPrmPar;
         objpgamapirolproactprmchi.AV8GAMApiPar = aP2_GAMApiPar;
         objpgamapirolproactprmchi.initialize();
         // The queued callback is executePrivateCatch rather than executePrivate, so a failure on
         // the pool thread is logged instead of escaping.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamapirolproactprmchi.executePrivateCatch ));
         aP0_GAMRolProActPrm=objpgamapirolproactprmchi.AV29GAMRolProActPrm;
         aP1_GAMRolProActPrmPar=objpgamapirolproactprmchi.AV26GAMRolProActPrmPar;
         aP2_GAMApiPar=objpgamapirolproactprmchi.AV8GAMApiPar;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown, because on a pool thread no caller would
            // catch it and the process would end.
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// Main flow: read the session, load the repository key, dispatch on the API mode, then
      /// optionally commit. Every path ends in cleanup, which is why each early return calls it
      /// first.
      /// </summary>
      void executePrivate( )
      {
         /* GeneXus formulas */
         new pgamretsession(context ).execute( ref  AV11GAMSecSes) ;
         // The repository and user ids from the session feed both the cursor filters and the
         // created/modified audit columns of each row written.
         AV12GAMRepId = AV11GAMSecSes.gxTpr_Gamrepid;
         AV25GAMUsrId = AV11GAMSecSes.gxTpr_Gamusrid;
         AV16GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV13GAMAud = new SdtGAMAudSDT(context);
         // The error record is replaced on every run, so a nested call resets the shared API
         // record's error to a fresh object before doing its own work.
         AV8GAMApiPar.gxTpr_Gamerror = new SdtGAMErrSDT(context);
         AV17GAMAudPgName = AV36Pgmname;
         AV22Now = DateTimeUtil.Now( );
         AV19GAMRepChkReg = "";
         AV20GAMRepChkRegNew = "";
         AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
         // The audit keys are taken from the permission record as it arrived, before any child id
         // is substituted, so an audit written in this call points at the activity this call was
         // asked about.
         AV14GAMAudActKey1 = AV29GAMRolProActPrm.gxTpr_Gamrolid;
         AV15GAMAudActKey2 = AV29GAMRolProActPrm.gxTpr_Gamproid;
         AV24GAMAudActKey3 = AV29GAMRolProActPrm.gxTpr_Gamproactid;
         /* Execute user subroutine: S14192 */
         S14192 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV30GAMRolId = AV29GAMRolProActPrm.gxTpr_Gamrolid;
         AV31GAMProId = AV29GAMRolProActPrm.gxTpr_Gamproid;
         // The child id is kept locally for this call's cursor and then cleared in the shared
         // parameter record. For example, a caller passing Childactid 42 limits this level's query
         // with 42, while the nested calls see 0.
         AV32ChildActId = AV26GAMRolProActPrmPar.gxTpr_Childactid;
         AV26GAMRolProActPrmPar.gxTpr_Childactid = 0;
         // INS and UPD take the same path, because S1155 tries an insert and falls back to
         // updating an existing row.
         if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "INS") == 0 )
         {
            /* Execute user subroutine: S1155 */
            S1155 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "UPD") == 0 )
         {
            /* Execute user subroutine: S1155 */
            S1155 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "DLT") == 0 )
         {
            /* Execute user subroutine: S13130 */
            S13130 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // Any other mode leaves the database untouched and reports error 1 with error id 2 in
            // the API record.
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
         }
         // The commit runs only when the caller asked for it with flag 1. Nested calls receive the
         // same API record, so they reach this check with the same flag.
         if ( AV8GAMApiPar.gxTpr_Gamcommit == 1 )
         {
            context.CommitDataStores( "PGAMApiRolProActPrmChi");
         }
         cleanup();
      }

      /// <summary>
      /// Insert/update path: for each child activity of the given activity, write the permission
      /// row, repair its check record, then recurse into that child unless the child's row could
      /// not be found.
      /// </summary>
      protected void S1155( )
      {
         // The permission letter picks the audit action id: N gives 133, A gives 134, D gives 135.
         // Any other letter leaves the action id unchanged.
         if ( StringUtil.StrCmp(AV29GAMRolProActPrm.gxTpr_Gamrolproactprm, "N") == 0 )
         {
            AV13GAMAud.gxTpr_Gamaudactid = 133;
         }
         else if ( StringUtil.StrCmp(AV29GAMRolProActPrm.gxTpr_Gamrolproactprm, "A") == 0 )
         {
            AV13GAMAud.gxTpr_Gamaudactid = 134;
         }
         else if ( StringUtil.StrCmp(AV29GAMRolProActPrm.gxTpr_Gamrolproactprm, "D") == 0 )
         {
            AV13GAMAud.gxTpr_Gamaudactid = 135;
         }
         /* Using cursor P01VH2 */
         pr_default.dynParam(0, new Object[]{ new object[]{
                                              AV32ChildActId ,
                                              A2583GAMProActMemActChiActId ,
                                              AV12GAMRepId ,
                                              AV31GAMProId ,
                                              AV29GAMRolProActPrm.gxTpr_Gamproactid ,
                                              A1539GAMRepId ,
                                              A1561GAMProId ,
                                              A2582GAMProActMemActParActId } ,
                                              new int[]{
                                              4, 4, 3, 3, 4, 3, 3, 4
                                              }
         });
         // Cursor 0 lists membership rows for this repository and process whose parent is the
         // given activity. Its statement text is assembled by dynParam from the values above,
         // including the child id that came in through the parameter record.
         pr_default.execute(0, new Object[] {AV12GAMRepId, AV31GAMProId, AV29GAMRolProActPrm.gxTpr_Gamproactid, AV32ChildActId});
         // Status 101 is the end-of-data signal that ends each cursor loop here. readNext at the
         // bottom of the loop advances to the next child.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2583GAMProActMemActChiActId = P01VH2_A2583GAMProActMemActChiActId[0];
            A2582GAMProActMemActParActId = P01VH2_A2582GAMProActMemActParActId[0];
            A1561GAMProId = P01VH2_A1561GAMProId[0];
            A1539GAMRepId = P01VH2_A1539GAMRepId[0];
            // The fetched repository and process ids are saved in the W fields, because the insert
            // below overwrites the shared A fields. They are restored after the child is handled.
            W1539GAMRepId = A1539GAMRepId;
            W1561GAMProId = A1561GAMProId;
            AV28NotFound = 0;
            AV27GAMProActMemActChiActId = A2583GAMProActMemActChiActId;
            // The check record is the trimmed ids and the permission letter, joined by the
            // separator from GetMessage(";"). For role 7, process 3, child 42 and letter A it
            // reads 7;3;42;A when the separator comes back as ";". Str(...,10,0) pads each number
            // to ten characters and Trim strips the padding.
            AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV29GAMRolProActPrm.gxTpr_Gamrolid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV29GAMRolProActPrm.gxTpr_Gamproid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV27GAMProActMemActChiActId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( AV29GAMRolProActPrm.gxTpr_Gamrolproactprm);
            W1539GAMRepId = A1539GAMRepId;
            W1561GAMProId = A1561GAMProId;
            W2335GAMProActId = A2335GAMProActId;
            A1539GAMRepId = AV12GAMRepId;
            A1591GAMRolId = AV30GAMRolId;
            A1561GAMProId = AV31GAMProId;
            A2335GAMProActId = AV27GAMProActMemActChiActId;
            A2395GAMRolProActPrm = AV29GAMRolProActPrm.gxTpr_Gamrolproactprm;
            n2395GAMRolProActPrm = false;
            // The inherit flag is set to 1 on every row this procedure writes, marking the
            // permission as passed down from a parent activity.
            A2614GAMRolProActPrmInhPar = 1;
            // Only the encrypted form of the check record is stored, using the repository key from
            // S14192.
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
            // Statement 1 tries to insert the child's permission row with all audit columns filled
            // in.
            pr_default.execute(1, new Object[] {A1539GAMRepId, A1591GAMRolId, A1561GAMProId, A2335GAMProActId, n2395GAMRolProActPrm, A2395GAMRolProActPrm, n2396GAMRolProActPrmChkReg, A2396GAMRolProActPrmChkReg, n2397GAMRolProActPrmCreDate, A2397GAMRolProActPrmCreDate, n2398GAMRolProActPrmCreRepId, A2398GAMRolProActPrmCreRepId, n2399GAMRolProActPrmCreUsrId, A2399GAMRolProActPrmCreUsrId, n2400GAMRolProActPrmModDate, A2400GAMRolProActPrmModDate, n2401GAMRolProActPrmModRepId, A2401GAMRolProActPrmModRepId, n2402GAMRolProActPrmModUsrId, A2402GAMRolProActPrmModUsrId, A2614GAMRolProActPrmInhPar});
            pr_default.close(1);
            // Status 1 means the insert was rejected. The branch then reads the existing row and
            // updates it instead, so UPD and a repeated INS end in the same state.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
               // AV38GXLvl90 records whether the lookup below found a row. If it stays 0, the
               // child is marked not found and is not recursed into.
               AV38GXLvl90 = 0;
               /* Using cursor P01VH4 */
               pr_default.dynParam(2, new Object[]{ new object[]{
                                                    AV26GAMRolProActPrmPar.gxTpr_Forseapplychildren ,
                                                    A2614GAMRolProActPrmInhPar ,
                                                    AV12GAMRepId ,
                                                    AV30GAMRolId ,
                                                    AV31GAMProId ,
                                                    AV27GAMProActMemActChiActId ,
                                                    A1539GAMRepId ,
                                                    A1591GAMRolId ,
                                                    A1561GAMProId ,
                                                    A2335GAMProActId } ,
                                                    new int[]{
                                                    2, 2, 3, 3, 3, 4, 3, 3, 3, 4
                                                    }
               });
               // Cursor 2 reads the existing row for this repository, role, process and child
               // activity. Its statement text is assembled by dynParam from values that include
               // the force-apply flag and the row's inherit flag.
               pr_default.execute(2, new Object[] {AV12GAMRepId, AV30GAMRolId, AV31GAMProId, AV27GAMProActMemActChiActId});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A2614GAMRolProActPrmInhPar = P01VH4_A2614GAMRolProActPrmInhPar[0];
                  A2335GAMProActId = P01VH4_A2335GAMProActId[0];
                  A1561GAMProId = P01VH4_A1561GAMProId[0];
                  A1591GAMRolId = P01VH4_A1591GAMRolId[0];
                  A1539GAMRepId = P01VH4_A1539GAMRepId[0];
                  A2396GAMRolProActPrmChkReg = P01VH4_A2396GAMRolProActPrmChkReg[0];
                  n2396GAMRolProActPrmChkReg = P01VH4_n2396GAMRolProActPrmChkReg[0];
                  A2395GAMRolProActPrm = P01VH4_A2395GAMRolProActPrm[0];
                  n2395GAMRolProActPrm = P01VH4_n2395GAMRolProActPrm[0];
                  A2400GAMRolProActPrmModDate = P01VH4_A2400GAMRolProActPrmModDate[0];
                  n2400GAMRolProActPrmModDate = P01VH4_n2400GAMRolProActPrmModDate[0];
                  A2401GAMRolProActPrmModRepId = P01VH4_A2401GAMRolProActPrmModRepId[0];
                  n2401GAMRolProActPrmModRepId = P01VH4_n2401GAMRolProActPrmModRepId[0];
                  A2402GAMRolProActPrmModUsrId = P01VH4_A2402GAMRolProActPrmModUsrId[0];
                  n2402GAMRolProActPrmModUsrId = P01VH4_n2402GAMRolProActPrmModUsrId[0];
                  AV38GXLvl90 = 1;
                  // The stored check record is decrypted and compared with one rebuilt from the
                  // row's own columns. A mismatch means the stored columns no longer agree with
                  // their check record, and an audit entry is written with action id 1.
                  AV19GAMRepChkReg = GeneXus.Encryption.Crypto.Decrypt64( A2396GAMRolProActPrmChkReg, AV21Key);
                  AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1591GAMRolId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(A2335GAMProActId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( A2395GAMRolProActPrm);
                  if ( StringUtil.StrCmp(AV19GAMRepChkReg, AV20GAMRepChkRegNew) != 0 )
                  {
                     AV13GAMAud.gxTpr_Gamaudactid = 1;
                     /* Execute user subroutine: S124 */
                     S124 ();
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  // The new check record is built from this call's argument fields, with the
                  // child's activity id.
                  AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV29GAMRolProActPrm.gxTpr_Gamrolid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV29GAMRolProActPrm.gxTpr_Gamproid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV27GAMProActMemActChiActId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( AV29GAMRolProActPrm.gxTpr_Gamrolproactprm);
                  // The row is rewritten with a freshly encrypted check record, the new permission
                  // letter, the inherit flag set to 1 and new modification details. Creation
                  // details are not touched.
                  A2396GAMRolProActPrmChkReg = GeneXus.Encryption.Crypto.Encrypt64( AV20GAMRepChkRegNew, AV21Key);
                  n2396GAMRolProActPrmChkReg = false;
                  A2395GAMRolProActPrm = AV29GAMRolProActPrm.gxTpr_Gamrolproactprm;
                  n2395GAMRolProActPrm = false;
                  A2614GAMRolProActPrmInhPar = 1;
                  A2400GAMRolProActPrmModDate = DateTimeUtil.Now( );
                  n2400GAMRolProActPrmModDate = false;
                  A2401GAMRolProActPrmModRepId = AV12GAMRepId;
                  n2401GAMRolProActPrmModRepId = false;
                  A2402GAMRolProActPrmModUsrId = AV25GAMUsrId;
                  n2402GAMRolProActPrmModUsrId = false;
                  // Statement 3 updates the row identified by the four key columns read from
                  // cursor 2.
                  pr_default.execute(3, new Object[] {A2614GAMRolProActPrmInhPar, n2396GAMRolProActPrmChkReg, A2396GAMRolProActPrmChkReg, n2395GAMRolProActPrm, A2395GAMRolProActPrm, n2400GAMRolProActPrmModDate, A2400GAMRolProActPrmModDate, n2401GAMRolProActPrmModRepId, A2401GAMRolProActPrmModRepId, n2402GAMRolProActPrmModUsrId, A2402GAMRolProActPrmModUsrId, A1539GAMRepId, A1591GAMRolId, A1561GAMProId, A2335GAMProActId});
                  pr_default.close(3);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               if ( AV38GXLvl90 == 0 )
               {
                  AV28NotFound = 1;
               }
            }
            else
            {
               // On a successful insert, the error state raised by a rejected insert is cleared,
               // so it does not linger into the next child.
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Restores the key fields overwritten by the insert and lookup so the outer cursor's
            // current values are intact.
            A1539GAMRepId = W1539GAMRepId;
            A1561GAMProId = W1561GAMProId;
            A2335GAMProActId = W2335GAMProActId;
            if ( AV28NotFound == 0 )
            {
               // The nested call gets the permission record with the child's activity id in place,
               // so that call treats the child as the parent and handles the next level down.
               AV9GAMRolProActPrmChi = AV29GAMRolProActPrm;
               AV9GAMRolProActPrmChi.gxTpr_Gamproactid = AV27GAMProActMemActChiActId;
               // The nested call shares this context, the parameter record (whose child id is now
               // 0) and the API record, so its errors and writes land in the same places as this
               // call's.
               new pgamapirolproactprmchi(context ).execute( ref  AV9GAMRolProActPrmChi, ref  AV26GAMRolProActPrmPar, ref  AV8GAMApiPar) ;
            }
            A1539GAMRepId = W1539GAMRepId;
            A1561GAMProId = W1561GAMProId;
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Delete path: for each child activity of the given activity, find the child's permission
      /// row, act on it with statement 6, and recurse into the child only if such a row was found.
      /// </summary>
      protected void S13130( )
      {
         // Every audit on this path is tagged with action id 136.
         AV13GAMAud.gxTpr_Gamaudactid = 136;
         /* Using cursor P01VH6 */
         pr_default.dynParam(4, new Object[]{ new object[]{
                                              AV32ChildActId ,
                                              A2583GAMProActMemActChiActId ,
                                              AV12GAMRepId ,
                                              AV31GAMProId ,
                                              AV29GAMRolProActPrm.gxTpr_Gamproactid ,
                                              A1539GAMRepId ,
                                              A1561GAMProId ,
                                              A2582GAMProActMemActParActId } ,
                                              new int[]{
                                              4, 4, 3, 3, 4, 3, 3, 4
                                              }
         });
         // Cursor 4 uses the same membership query shape as cursor 0 in S1155, so the insert and
         // delete paths visit the same children for the same input.
         pr_default.execute(4, new Object[] {AV12GAMRepId, AV31GAMProId, AV29GAMRolProActPrm.gxTpr_Gamproactid, AV32ChildActId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A2583GAMProActMemActChiActId = P01VH6_A2583GAMProActMemActChiActId[0];
            A2582GAMProActMemActParActId = P01VH6_A2582GAMProActMemActParActId[0];
            A1561GAMProId = P01VH6_A1561GAMProId[0];
            A1539GAMRepId = P01VH6_A1539GAMRepId[0];
            AV28NotFound = 0;
            AV27GAMProActMemActChiActId = A2583GAMProActMemActChiActId;
            // The rebuilt check record follows the same layout as in S1155: role;process;child
            // activity;permission letter.
            AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV29GAMRolProActPrm.gxTpr_Gamrolid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV29GAMRolProActPrm.gxTpr_Gamproid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV27GAMProActMemActChiActId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( AV29GAMRolProActPrm.gxTpr_Gamrolproactprm);
            AV40GXLvl148 = 0;
            /* Using cursor P01VH7 */
            pr_default.dynParam(5, new Object[]{ new object[]{
                                                 AV26GAMRolProActPrmPar.gxTpr_Forseapplychildren ,
                                                 A2614GAMRolProActPrmInhPar ,
                                                 AV12GAMRepId ,
                                                 AV30GAMRolId ,
                                                 AV31GAMProId ,
                                                 AV27GAMProActMemActChiActId ,
                                                 A1539GAMRepId ,
                                                 A1591GAMRolId ,
                                                 A1561GAMProId ,
                                                 A2335GAMProActId } ,
                                                 new int[]{
                                                 2, 2, 3, 3, 3, 4, 3, 3, 3, 4
                                                 }
            });
            // Cursor 5 locates the child's permission row in the same way cursor 2 does in S1155,
            // including the dynamic conditions built from the force-apply and inherit flags.
            pr_default.execute(5, new Object[] {AV12GAMRepId, AV30GAMRolId, AV31GAMProId, AV27GAMProActMemActChiActId});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A2614GAMRolProActPrmInhPar = P01VH7_A2614GAMRolProActPrmInhPar[0];
               A2335GAMProActId = P01VH7_A2335GAMProActId[0];
               A1561GAMProId = P01VH7_A1561GAMProId[0];
               A1591GAMRolId = P01VH7_A1591GAMRolId[0];
               A1539GAMRepId = P01VH7_A1539GAMRepId[0];
               AV40GXLvl148 = 1;
               // Statement 6 runs with the row's repository, role, process and activity ids. Only
               // the first matching row is used, because the loop breaks right after.
               pr_default.execute(6, new Object[] {A1539GAMRepId, A1591GAMRolId, A1561GAMProId, A2335GAMProActId});
               pr_default.close(6);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
            // When no row was found for the child, AV28NotFound stops the recursion, so the
            // grandchildren under that child are left alone.
            if ( AV40GXLvl148 == 0 )
            {
               AV28NotFound = 1;
            }
            if ( AV28NotFound == 0 )
            {
               AV9GAMRolProActPrmChi = AV29GAMRolProActPrm;
               AV9GAMRolProActPrmChi.gxTpr_Gamproactid = AV27GAMProActMemActChiActId;
               new pgamapirolproactprmchi(context ).execute( ref  AV9GAMRolProActPrmChi, ref  AV26GAMRolProActPrmPar, ref  AV8GAMApiPar) ;
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Fills the audit record from the session, the program name, the old and new check records
      /// and the keys captured at the start, then passes it to the audit procedure in INS mode with
      /// its commit flag at 0.
      /// </summary>
      protected void S124( )
      {
         /* 'WRITEAUDIT' Routine */
         AV13GAMAud.gxTpr_Gamrepid = AV12GAMRepId;
         AV13GAMAud.gxTpr_Gamaudrepid = AV11GAMSecSes.gxTpr_Gamrepid;
         AV13GAMAud.gxTpr_Gamaudsesdate = AV11GAMSecSes.gxTpr_Gamusrsesdate;
         AV13GAMAud.gxTpr_Gamaudsesid = AV11GAMSecSes.gxTpr_Gamusrsesid;
         AV13GAMAud.gxTpr_Gamaudtab = AV17GAMAudPgName;
         // The previous detail is the decrypted stored check record. The current detail is the
         // record rebuilt from the row, which is what differed from it.
         AV13GAMAud.gxTpr_Gamaudactpredet = AV19GAMRepChkReg;
         AV13GAMAud.gxTpr_Gamaudactcurdet = AV20GAMRepChkRegNew;
         AV13GAMAud.gxTpr_Gamaudactkey1 = AV14GAMAudActKey1;
         AV13GAMAud.gxTpr_Gamaudactkey2 = AV15GAMAudActKey2;
         AV13GAMAud.gxTpr_Gamaudactkey3 = AV24GAMAudActKey3;
         AV16GAMAudApiParm.gxTpr_Gammode = "INS";
         AV16GAMAudApiParm.gxTpr_Gamcommit = 0;
         new pgamapiaud(context ).execute( ref  AV13GAMAud, ref  AV16GAMAudApiParm) ;
      }

      /// <summary>
      /// Reads the repository row, derives the encryption key from its version and upgrade fields,
      /// and decrypts the audit setting with that key. If no row matches, AV21Key keeps the empty
      /// value set in initialize.
      /// </summary>
      protected void S14192( )
      {
         /* 'LOADREP' Routine */
         /* Using cursor P01VH9 */
         pr_default.execute(7, new Object[] {AV12GAMRepId});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1539GAMRepId = P01VH9_A1539GAMRepId[0];
            A1567GAMRepUpg = P01VH9_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P01VH9_n1567GAMRepUpg[0];
            A1566GAMRepVer = P01VH9_A1566GAMRepVer[0];
            n1566GAMRepVer = P01VH9_n1566GAMRepVer[0];
            A1572GAMRepAud = P01VH9_A1572GAMRepAud[0];
            n1572GAMRepAud = P01VH9_n1572GAMRepAud[0];
            // The key comes back through the out parameter, so AV21Key is valid only after this
            // call has run for a found repository row.
            new pgamretrepkey(context ).execute( ""
                                                ,                            A1566GAMRepVer
                                                ,                            ""
                                                ,                            A1567GAMRepUpg
                                                , out AV21Key) ;
            AV18GAMRepAud = GeneXus.Encryption.Crypto.Decrypt64( A1572GAMRepAud, AV21Key);
            // Only the first repository row is used.
            if (true) break;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Always the last step of a run. Connections are closed only by an instance that created its
      /// own context, which protects the caller's open cursors and transaction during recursion.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain) { context.CloseConnections(); }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets the working values and creates the one-element arrays that the data store provider
      /// fills with each fetched row. The order of the array groups passed to the provider matches
      /// cursor numbers 0 to 7. Statements 1, 3 and 6 return no columns, so their groups are empty.
      /// </summary>
      public override void initialize( )
      {
         AV11GAMSecSes = new SdtGAMSecSesSDT(context);
         AV16GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV13GAMAud = new SdtGAMAudSDT(context);
         AV17GAMAudPgName = "";
         AV36Pgmname = "";
         AV22Now = (DateTime)(DateTime.MinValue);
         AV19GAMRepChkReg = "";
         AV20GAMRepChkRegNew = "";
         scmdbuf = "";
         P01VH2_A2583GAMProActMemActChiActId = new long[1] ;
         P01VH2_A2582GAMProActMemActParActId = new long[1] ;
         P01VH2_A1561GAMProId = new int[1] ;
         P01VH2_A1539GAMRepId = new int[1] ;
         A2395GAMRolProActPrm = "";
         A2396GAMRolProActPrmChkReg = "";
         AV21Key = "";
         A2397GAMRolProActPrmCreDate = (DateTime)(DateTime.MinValue);
         A2400GAMRolProActPrmModDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         P01VH4_A2614GAMRolProActPrmInhPar = new short[1] ;
         P01VH4_A2335GAMProActId = new long[1] ;
         P01VH4_A1561GAMProId = new int[1] ;
         P01VH4_A1591GAMRolId = new int[1] ;
         P01VH4_A1539GAMRepId = new int[1] ;
         P01VH4_A2396GAMRolProActPrmChkReg = new string[] {""} ;
         P01VH4_n2396GAMRolProActPrmChkReg = new bool[] {false} ;
         P01VH4_A2395GAMRolProActPrm = new string[] {""} ;
         P01VH4_n2395GAMRolProActPrm = new bool[] {false} ;
         P01VH4_A2400GAMRolProActPrmModDate = new DateTime[] {DateTime.MinValue} ;
         P01VH4_n2400GAMRolProActPrmModDate = new bool[] {false} ;
         P01VH4_A2401GAMRolProActPrmModRepId = new int[1] ;
         P01VH4_n2401GAMRolProActPrmModRepId = new bool[] {false} ;
         P01VH4_A2402GAMRolProActPrmModUsrId = new long[1] ;
         P01VH4_n2402GAMRolProActPrmModUsrId = new bool[] {false} ;
         AV9GAMRolProActPrmChi = new SdtGAMRolProActPrmSDT(context);
         P01VH6_A2583GAMProActMemActChiActId = new long[1] ;
         P01VH6_A2582GAMProActMemActParActId = new long[1] ;
         P01VH6_A1561GAMProId = new int[1] ;
         P01VH6_A1539GAMRepId = new int[1] ;
         P01VH7_A2614GAMRolProActPrmInhPar = new short[1] ;
         P01VH7_A2335GAMProActId = new long[1] ;
         P01VH7_A1561GAMProId = new int[1] ;
         P01VH7_A1591GAMRolId = new int[1] ;
         P01VH7_A1539GAMRepId = new int[1] ;
         P01VH9_A1539GAMRepId = new int[1] ;
         P01VH9_A1567GAMRepUpg = new string[] {""} ;
         P01VH9_n1567GAMRepUpg = new bool[] {false} ;
         P01VH9_A1566GAMRepVer = new string[] {""} ;
         P01VH9_n1566GAMRepVer = new bool[] {false} ;
         P01VH9_A1572GAMRepAud = new string[] {""} ;
         P01VH9_n1572GAMRepAud = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         A1572GAMRepAud = "";
         AV18GAMRepAud = "";
         // The pgamapirolproactprmchi__default object supplies the statements that the numbered
         // cursors execute.
         pr_default = new DataStoreProvider(context, new pgamapirolproactprmchi__default(),
            new Object[][] {
                new Object[] {
               P01VH2_A2583GAMProActMemActChiActId, P01VH2_A2582GAMProActMemActParActId, P01VH2_A1561GAMProId, P01VH2_A1539GAMRepId
               }
               , new Object[] {
               }
               , new Object[] {
               P01VH4_A2614GAMRolProActPrmInhPar, P01VH4_A2335GAMProActId, P01VH4_A1561GAMProId, P01VH4_A1591GAMRolId, P01VH4_A1539GAMRepId, P01VH4_A2396GAMRolProActPrmChkReg, P01VH4_n2396GAMRolProActPrmChkReg, P01VH4_A2395GAMRolProActPrm, P01VH4_n2395GAMRolProActPrm, P01VH4_A2400GAMRolProActPrmModDate,
               P01VH4_n2400GAMRolProActPrmModDate, P01VH4_A2401GAMRolProActPrmModRepId, P01VH4_n2401GAMRolProActPrmModRepId, P01VH4_A2402GAMRolProActPrmModUsrId, P01VH4_n2402GAMRolProActPrmModUsrId
               }
               , new Object[] {
               }
               , new Object[] {
               P01VH6_A2583GAMProActMemActChiActId, P01VH6_A2582GAMProActMemActParActId, P01VH6_A1561GAMProId, P01VH6_A1539GAMRepId
               }
               , new Object[] {
               P01VH7_A2614GAMRolProActPrmInhPar, P01VH7_A2335GAMProActId, P01VH7_A1561GAMProId, P01VH7_A1591GAMRolId, P01VH7_A1539GAMRepId
               }
               , new Object[] {
               }
               , new Object[] {
               P01VH9_A1539GAMRepId, P01VH9_A1567GAMRepUpg, P01VH9_n1567GAMRepUpg, P01VH9_A1566GAMRepVer, P01VH9_n1566GAMRepVer, P01VH9_A1572GAMRepAud, P01VH9_n1572GAMRepAud
               }
            }
         );
         AV36Pgmname = "PGAMApiRolProActPrmChi";
         /* GeneXus formulas. */
         AV36Pgmname = "PGAMApiRolProActPrmChi";
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 when the current child's permission row exists or was just inserted; 1 when the lookup
      /// found nothing. It decides whether the procedure recurses into that child.
      /// </summary>
      private short AV28NotFound ;
      private short A2614GAMRolProActPrmInhPar ;
      /// <summary>
      /// Found-flag for cursor 2 in S1155: 1 once a row is read, otherwise 0.
      /// </summary>
      private short AV38GXLvl90 ;
      private short AV26GAMRolProActPrmPar_gxTpr_Forseapplychildren ;
      /// <summary>
      /// Found-flag for cursor 5 in S13130, used the same way as AV38GXLvl90.
      /// </summary>
      private short AV40GXLvl148 ;
      private int AV12GAMRepId ;
      private int AV30GAMRolId ;
      private int AV31GAMProId ;
      private int A1539GAMRepId ;
      private int A1561GAMProId ;
      /// <summary>
      /// Saved copies of key fields that the insert and update steps overwrite. They are restored
      /// before the outer cursor moves on.
      /// </summary>
      private int W1539GAMRepId ;
      private int W1561GAMProId ;
      private int GX_INS497 ;
      private int A1591GAMRolId ;
      private int A2398GAMRolProActPrmCreRepId ;
      private int A2401GAMRolProActPrmModRepId ;
      private long AV25GAMUsrId ;
      private long AV14GAMAudActKey1 ;
      private long AV15GAMAudActKey2 ;
      private long AV24GAMAudActKey3 ;
      private long AV32ChildActId ;
      private long AV29GAMRolProActPrm_gxTpr_Gamproactid ;
      private long A2583GAMProActMemActChiActId ;
      private long A2582GAMProActMemActParActId ;
      private long AV27GAMProActMemActChiActId ;
      private long W2335GAMProActId ;
      private long A2335GAMProActId ;
      private long A2399GAMRolProActPrmCreUsrId ;
      private long A2402GAMRolProActPrmModUsrId ;
      private string AV17GAMAudPgName ;
      private string AV36Pgmname ;
      private string scmdbuf ;
      private string A2395GAMRolProActPrm ;
      /// <summary>
      /// Repository key from S14192. It is used to encrypt new check records and decrypt stored
      /// ones, so it must be loaded before either is handled.
      /// </summary>
      private string AV21Key ;
      private string Gx_emsg ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private string A1572GAMRepAud ;
      private string AV18GAMRepAud ;
      private DateTime AV22Now ;
      private DateTime A2397GAMRolProActPrmCreDate ;
      private DateTime A2400GAMRolProActPrmModDate ;
      /// <summary>
      /// Checked after each subroutine so that a subroutine can end the whole run, with cleanup
      /// called first.
      /// </summary>
      private bool returnInSub ;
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
      /// Decrypted check record read from an existing row, kept for the audit's previous-detail
      /// field.
      /// </summary>
      private string AV19GAMRepChkReg ;
      /// <summary>
      /// Check record for the current row in role;process;activity;permission form, encrypted
      /// before storing and used as the audit's current detail.
      /// </summary>
      private string AV20GAMRepChkRegNew ;
      private string A2396GAMRolProActPrmChkReg ;
      private IGxDataStore dsDefault ;
      private SdtGAMApiParSDT aP2_GAMApiPar ;
      private SdtGAMRolProActPrmSDT aP0_GAMRolProActPrm ;
      private SdtGAMRolProActPrmParSDT aP1_GAMRolProActPrmPar ;
      /// <summary>
      /// Provider holding every numbered cursor. Each cursor is closed after use so the same number
      /// can be reopened on the next loop pass or in a nested call.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers that the provider refills on each fetch. Each loop copies slot 0 into
      /// the matching A field.
      /// </summary>
      private long[] P01VH2_A2583GAMProActMemActChiActId ;
      private long[] P01VH2_A2582GAMProActMemActParActId ;
      private int[] P01VH2_A1561GAMProId ;
      private int[] P01VH2_A1539GAMRepId ;
      private short[] P01VH4_A2614GAMRolProActPrmInhPar ;
      private long[] P01VH4_A2335GAMProActId ;
      private int[] P01VH4_A1561GAMProId ;
      private int[] P01VH4_A1591GAMRolId ;
      private int[] P01VH4_A1539GAMRepId ;
      private string[] P01VH4_A2396GAMRolProActPrmChkReg ;
      private bool[] P01VH4_n2396GAMRolProActPrmChkReg ;
      private string[] P01VH4_A2395GAMRolProActPrm ;
      private bool[] P01VH4_n2395GAMRolProActPrm ;
      private DateTime[] P01VH4_A2400GAMRolProActPrmModDate ;
      private bool[] P01VH4_n2400GAMRolProActPrmModDate ;
      private int[] P01VH4_A2401GAMRolProActPrmModRepId ;
      private bool[] P01VH4_n2401GAMRolProActPrmModRepId ;
      private long[] P01VH4_A2402GAMRolProActPrmModUsrId ;
      private bool[] P01VH4_n2402GAMRolProActPrmModUsrId ;
      private long[] P01VH6_A2583GAMProActMemActChiActId ;
      private long[] P01VH6_A2582GAMProActMemActParActId ;
      private int[] P01VH6_A1561GAMProId ;
      private int[] P01VH6_A1539GAMRepId ;
      private short[] P01VH7_A2614GAMRolProActPrmInhPar ;
      private long[] P01VH7_A2335GAMProActId ;
      private int[] P01VH7_A1561GAMProId ;
      private int[] P01VH7_A1591GAMRolId ;
      private int[] P01VH7_A1539GAMRepId ;
      private int[] P01VH9_A1539GAMRepId ;
      private string[] P01VH9_A1567GAMRepUpg ;
      private bool[] P01VH9_n1567GAMRepUpg ;
      private string[] P01VH9_A1566GAMRepVer ;
      private bool[] P01VH9_n1566GAMRepVer ;
      private string[] P01VH9_A1572GAMRepAud ;
      private bool[] P01VH9_n1572GAMRepAud ;
      /// <summary>
      /// The caller's API record: its mode selects the path, its commit flag decides the commit,
      /// and its error record carries the outcome back to the caller.
      /// </summary>
      private SdtGAMApiParSDT AV8GAMApiPar ;
      private SdtGAMAudSDT AV13GAMAud ;
      private SdtGAMApiParSDT AV16GAMAudApiParm ;
      private SdtGAMRolProActPrmSDT AV29GAMRolProActPrm ;
      /// <summary>
      /// Record passed to each nested call, with its activity id set to the child being processed.
      /// </summary>
      private SdtGAMRolProActPrmSDT AV9GAMRolProActPrmChi ;
      private SdtGAMSecSesSDT AV11GAMSecSes ;
      private SdtGAMRolProActPrmParSDT AV26GAMRolProActPrmPar ;
   }

}
