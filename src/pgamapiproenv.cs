/*
 * Carries out one insert, update, delete or display of a promotion environment: one GAMProEnv
 * header row plus its per-language name rows in GAMProEnvLng. executePrivate reads the mode from
 * the API parameter object, which defaults to DSP. It first reads the repository row to get an
 * encryption key and the audit setting, then hands off to one mode subroutine. Insert and update
 * validate and normalise the input before writing. Every write stores an encrypted ';'-joined
 * check string, and update and display compare it with one rebuilt from the stored columns.
 * Results go back through Gamerror in the parameter object, and the shared returnInSub flag lets
 * any subroutine end the whole run.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using System.Web.UI;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using com.jalnora.gxportal;
using System;
using System.Threading;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Every working value is a field, so the subroutines pass data through shared state rather than
   /// parameters; execute and executeUdp call initialize before each run, which recreates the
   /// session, audit objects and cursor buffers.
   /// </summary>
   public class pgamapiproenv : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pgamapiproenv( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and data store, and IsMain = false makes cleanup
      /// leave the caller's connections open.
      /// </summary>
      public pgamapiproenv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously: the caller's objects are stored in the fields the subroutines use, the
      /// run completes, and the fields are written back through the ref parameters.
      /// </summary>
      public void execute( ref SdtGAMProEnvSDT aP0_GAMProEnv ,
                           ref SdtGAMApiParSDT aP1_GAMApiParm )
      {
         this.AV8GAMProEnv = aP0_GAMProEnv;
         this.AV9GAMApiParm = aP1_GAMApiParm;
         initialize();
         executePrivate();
         aP0_GAMProEnv=this.AV8GAMProEnv;
         aP1_GAMApiParm=this.AV9GAMApiParm;
      }

      /// <summary>
      /// Variant that takes no parameter object: a fresh one is created, so its mode comes in empty
      /// and executePrivate turns it into DSP. The same object, carrying any Gamerror result, is
      /// returned.
      /// </summary>
      public SdtGAMApiParSDT executeUdp( ref SdtGAMProEnvSDT aP0_GAMProEnv )
      {
         this.AV8GAMProEnv = aP0_GAMProEnv;
         this.AV9GAMApiParm = new SdtGAMApiParSDT(context);
         initialize();
         executePrivate();
         aP0_GAMProEnv=this.AV8GAMProEnv;
         aP1_GAMApiParm=this.AV9GAMApiParm;
         return AV9GAMApiParm ;
      }

      /// <summary>
      /// Asynchronous variant: a separate instance built with the parameterless constructor (own
      /// context, IsMain true) is initialised and queued on the thread pool. This method returns as
      /// soon as the work item is queued, without waiting for executePrivateCatch to run.
      /// </summary>
      public void executeSubmit( ref SdtGAMProEnvSDT aP0_GAMProEnv ,
                                 ref SdtGAMApiParSDT aP1_GAMApiParm )
      {
         pgamapiproenv objpgamapiproenv;
         objpgamapiproenv = new pgamapiproenv();
         objpgamapiproenv.AV8GAMProEnv = aP0_GAMProEnv;
         objpgamapiproenv.AV9GAMApiParm = aP1_GAMApiParm;
         objpgamapiproenv.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamapiproenv.executePrivateCatch ));
         aP0_GAMProEnv=objpgamapiproenv.AV8GAMProEnv;
         aP1_GAMApiParm=objpgamapiproenv.AV9GAMApiParm;
      }

      /// <summary>
      /// Runs on a thread-pool thread for executeSubmit. Exceptions go to the event log and are not
      /// rethrown, so a failure does not end the process; nothing reports it to the submitter.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate( );
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      void executePrivate( )
      {
         // An empty or blank mode is treated as DSP, so a caller that sets nothing gets a read.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9GAMApiParm.gxTpr_Gammode), "") == 0 )
         {
            AV9GAMApiParm.gxTpr_Gammode = "DSP";
         }
         // The session object comes back through the ref argument; its repository id becomes the
         // key filter for every cursor in this run, and its user and session fields feed the audit
         // record and the creation and modification columns.
         new pgamretsession(context ).execute( ref  AV10GAMSecSes) ;
         AV13GAMRepId = AV10GAMSecSes.gxTpr_Gamrepid;
         // A new audit object, audit parameter object and Gamerror object are created on every
         // run, so no error or audit value is left over from a previous call on the same parameter
         // object.
         AV18GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV16GAMAud = new SdtGAMAudSDT(context);
         AV9GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context);
         // AV38Pgmname is set to "PGAMApiProEnv" in initialize; it is used as the audit table name
         // in S181.
         AV19GAMAudPgName = AV38Pgmname;
         // One timestamp is taken for the whole run, so on insert the creation and modification
         // dates are equal.
         AV20Now = DateTimeUtil.Now( );
         // Both check strings start empty. Delete never changes them, so its audit record carries
         // empty previous and current details, and insert leaves the previous detail empty.
         AV21GAMRepChkReg = "";
         AV17GAMRepChkRegNew = "";
         AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 0;
         // Audit keys default to the incoming promotion and environment ids; insert later replaces
         // the second key with the newly assigned environment id.
         AV22GAMAudActKey1 = AV8GAMProEnv.gxTpr_Gamproid;
         AV23GAMAudActKey2 = AV8GAMProEnv.gxTpr_Gamproenvid;
         /* Execute user subroutine: 'LE VERSAO REPOSITORIO' */
         S26330 ();
         // returnInSub is the shared early-exit flag. When a subroutine sets it, executePrivate
         // runs cleanup and returns, so the commit check below is skipped.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Mode strings are compared as given against "INS", "UPD", "DLT" and "DSP"; only the
         // empty case is defaulted above.
         if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "INS") == 0 )
         {
            /* Execute user subroutine: 'INS' */
            S1148 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "UPD") == 0 )
         {
            /* Execute user subroutine: 'UPD' */
            S19111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "DLT") == 0 )
         {
            /* Execute user subroutine: 'DLT' */
            S20184 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "DSP") == 0 )
         {
            /* Execute user subroutine: 'DSP' */
            S24220 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // Unknown mode: error flag 1 with error id 2, and no table is touched.
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
         }
         // Commits only when the caller asks with Gamcommit = 1, and the commit does not look at
         // the error flag. With any other value the writes stay in the open transaction for the
         // caller to commit or roll back.
         if ( AV9GAMApiParm.gxTpr_Gamcommit == 1 )
         {
            context.CommitDataStores("PGAMApiProEnv");
         }
         // Normal end of the run, reached for every mode that did not stop early through
         // returnInSub.
         cleanup();
      }

      /// <summary>
      /// Insert path. The validations run first, in order: port range (S121), language list (S131),
      /// then slash and dot trimming of directory, package and extension (S141, S151, S161). The
      /// duplicate check (S171) runs last so it compares the trimmed values, which are also the
      /// values stored. A failure in any of them sets returnInSub and returns before any id is
      /// assigned.
      /// </summary>
      protected void S1148( )
      {
         /* 'INS' Routine */
         S121 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'PEGA LNG' */
         S131 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         // Trims the virtual directory before S171 compares it against stored rows.
         S141 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'PATH PAC' */
         S151 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'TEM UMA EXT' */
         S161 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         // Duplicate host/port/directory check; it must stay after the trimming steps above or
         // "/app/" and "app" would not match.
         S171 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         // The new environment id comes back in the last ref argument as a long and is cast to
         // int; the promotion id is passed by ref and written back too.
         GXt_int1 = AV11GAMProEnvId;
         GXt_int2 = AV8GAMProEnv.gxTpr_Gamproid;
         GXt_char3 = "Environment";
         new pgamretpronumid(context ).execute( ref  AV13GAMRepId, ref  GXt_int2, ref  GXt_char3, ref  GXt_int1) ;
         AV8GAMProEnv.gxTpr_Gamproid = GXt_int2;
         AV11GAMProEnvId = (int)(GXt_int1);
         // The display order for the new row comes back through the out argument for this
         // repository and promotion.
         GXt_int4 = AV12GAMProEnvOrd;
         new pgamretproenvord(context ).execute(  AV13GAMRepId,  AV8GAMProEnv.gxTpr_Gamproid, out  GXt_int4) ;
         AV12GAMProEnvOrd = GXt_int4;
         AV8GAMProEnv.gxTpr_Gamproenvid = AV11GAMProEnvId;
         AV8GAMProEnv.gxTpr_Gamproenvord = AV12GAMProEnvOrd;
         // Audit action 110 marks a successful insert; it is overwritten with 5 below if the
         // header insert fails.
         AV16GAMAud.gxTpr_Gamaudactid = 110;
         // The audit key now points at the new id, because the incoming environment id was not
         // used to build the row.
         AV23GAMAudActKey2 = AV11GAMProEnvId;
         // Check string: promotion id, environment id, host, port, directory, package and
         // extension, trimmed and joined by the separator from GetMessage(";"). With ';' as
         // separator, promotion 3, environment 7, host "srv", port 8080, directory "app", package
         // "com.x" and extension "aspx" give "3;7;srv;8080;app;com.x;aspx". The HTTPS flag is not
         // part of it, so changing only that flag never causes a mismatch later.
         AV17GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( AV8GAMProEnv.gxTpr_Gamproid, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( AV11GAMProEnvId, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvhost)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( AV8GAMProEnv.gxTpr_Gamproenvsrvport, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir)+context.GetMessage( ";")+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvpgmpac)+context.GetMessage( ";")+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvpgmext);
         /*
            INSERT RECORD ON TABLE GAMProEnv

         */
         A1539GAMRepId = AV13GAMRepId;
         // Each value is paired with an n-flag set to false, so the insert writes a real value
         // rather than NULL for that column.
         A1561GAMProId = AV8GAMProEnv.gxTpr_Gamproid;
         A2307GAMProEnvId = AV11GAMProEnvId;
         A2308GAMProEnvSrvHost = AV8GAMProEnv.gxTpr_Gamproenvsrvhost;
         n2308GAMProEnvSrvHost = false;
         A2309GAMProEnvSrvPort = AV8GAMProEnv.gxTpr_Gamproenvsrvport;
         n2309GAMProEnvSrvPort = false;
         A2310GAMProEnvSrvVirDir = AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir;
         n2310GAMProEnvSrvVirDir = false;
         A2311GAMProEnvSrvHttps = AV8GAMProEnv.gxTpr_Gamproenvsrvhttps;
         n2311GAMProEnvSrvHttps = false;
         A2312GAMProEnvPgmPac = AV8GAMProEnv.gxTpr_Gamproenvpgmpac;
         n2312GAMProEnvPgmPac = false;
         A2313GAMProEnvPgmExt = AV8GAMProEnv.gxTpr_Gamproenvpgmext;
         n2313GAMProEnvPgmExt = false;
         A2314GAMProEnvOrd = AV12GAMProEnvOrd;
         n2314GAMProEnvOrd = false;
         // A GUID for the new row comes back through the ref argument.
         GXt_char3 = A2575GAMProEnvGUID;
         new pgamretguid(context ).execute( ref  GXt_char3) ;
         A2575GAMProEnvGUID = GXt_char3;
         // The check string is stored encrypted with the key derived in S26330; update and display
         // decrypt it with the same key to compare.
         A2315GAMProEnvChkReg = Crypto.Encrypt64( AV17GAMRepChkRegNew, AV27Key);
         n2315GAMProEnvChkReg = false;
         A2316GAMProEnvCreDate = AV20Now;
         n2316GAMProEnvCreDate = false;
         A2317GAMProEnvCreRepId = AV10GAMSecSes.gxTpr_Gamrepid;
         n2317GAMProEnvCreRepId = false;
         A2318GAMProEnvCreUsrId = AV10GAMSecSes.gxTpr_Gamusrid;
         n2318GAMProEnvCreUsrId = false;
         A2319GAMProEnvModDate = AV20Now;
         n2319GAMProEnvModDate = false;
         A2320GAMProEnvModRepId = AV10GAMSecSes.gxTpr_Gamrepid;
         n2320GAMProEnvModRepId = false;
         A2321GAMProEnvModUsrId = AV10GAMSecSes.gxTpr_Gamusrid;
         n2321GAMProEnvModUsrId = false;
         // Cursor 0 inserts the header row; the parameter order matches the statement, with each
         // nullable column's n-flag placed before its value.
         pr_default.execute(0, new Object[] {A1539GAMRepId, A1561GAMProId, A2307GAMProEnvId, n2308GAMProEnvSrvHost, A2308GAMProEnvSrvHost, n2309GAMProEnvSrvPort, A2309GAMProEnvSrvPort, n2310GAMProEnvSrvVirDir, A2310GAMProEnvSrvVirDir, n2311GAMProEnvSrvHttps, A2311GAMProEnvSrvHttps, n2312GAMProEnvPgmPac, A2312GAMProEnvPgmPac, n2313GAMProEnvPgmExt, A2313GAMProEnvPgmExt, n2314GAMProEnvOrd, A2314GAMProEnvOrd, n2315GAMProEnvChkReg, A2315GAMProEnvChkReg, n2316GAMProEnvCreDate, A2316GAMProEnvCreDate, n2317GAMProEnvCreRepId, A2317GAMProEnvCreRepId, n2318GAMProEnvCreUsrId, A2318GAMProEnvCreUsrId, n2319GAMProEnvModDate, A2319GAMProEnvModDate, n2320GAMProEnvModRepId, A2320GAMProEnvModRepId, n2321GAMProEnvModUsrId, A2321GAMProEnvModUsrId, A2575GAMProEnvGUID});
         pr_default.close(0);
         // A status of 1 from the insert is handled as failure: error id 5, audit action 5, and
         // the language rows below are skipped.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
            AV16GAMAud.gxTpr_Gamaudactid = 5;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Language rows are written only when the header insert succeeded, each keyed by
         // repository, promotion, new environment id and language id.
         if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            AV39GXV1 = 1;
            // The collection is 1-based, so the index runs from 1 to Count inclusive.
            while ( AV39GXV1 <= AV8GAMProEnv.gxTpr_Gamproenvlng.Count )
            {
               AV14GAMProEnvLngItem = ((SdtGAMProEnvSDT_GAMProEnvLngItem)AV8GAMProEnv.gxTpr_Gamproenvlng.Item(AV39GXV1));
               /*
                  INSERT RECORD ON TABLE GAMProEnvLng

               */
               A1539GAMRepId = AV13GAMRepId;
               A1561GAMProId = AV8GAMProEnv.gxTpr_Gamproid;
               A2307GAMProEnvId = AV11GAMProEnvId;
               A2322GAMProEnvLngId = AV14GAMProEnvLngItem.gxTpr_Gamproenvlngid;
               A2323GAMProEnvName = AV14GAMProEnvLngItem.gxTpr_Gamproenvname;
               n2323GAMProEnvName = false;
               pr_default.execute(1, new Object[] {A1539GAMRepId, A1561GAMProId, A2307GAMProEnvId, A2322GAMProEnvLngId, n2323GAMProEnvName, A2323GAMProEnvName});
               pr_default.close(1);
               // A failed language insert sets only context.Gx_err and Gx_emsg; Gamerror stays 0
               // and the loop goes on to the next item.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV39GXV1 = (int)(AV39GXV1+1);
            }
         }
         // The insert is audited only when the repository's decrypted audit setting is exactly
         // "ENABLE"; a failed header insert is audited too, with action 5.
         if ( StringUtil.StrCmp(AV26GAMRepAud, "ENABLE") == 0 )
         {
            /* Execute user subroutine: 'GERA AUDIT' */
            S181 ();
            if ( returnInSub )
            {
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Update path: the same validations and trimming as insert run first. Then the header row is
      /// rewritten, and each incoming language is updated when it exists or inserted when it does
      /// not. Stored languages missing from the input are left untouched.
      /// </summary>
      protected void S19111( )
      {
         /* 'UPD' Routine */
         S121 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'PEGA LNG' */
         S131 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         S141 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'PATH PAC' */
         S151 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'TEM UMA EXT' */
         S161 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         S171 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         // Found flag for the header lookup; it stays 0 when cursor 2 returns no row.
         AV40GXLvl122 = 0;
         /* Using cursor P01KU4 */
         pr_default.execute(2, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid, AV8GAMProEnv.gxTpr_Gamproenvid});
         // Cursor 2 selects the header by repository, promotion and environment id; the break at
         // the end makes this a single-row read.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2307GAMProEnvId = P01KU4_A2307GAMProEnvId[0];
            A1561GAMProId = P01KU4_A1561GAMProId[0];
            A1539GAMRepId = P01KU4_A1539GAMRepId[0];
            A2315GAMProEnvChkReg = P01KU4_A2315GAMProEnvChkReg[0];
            n2315GAMProEnvChkReg = P01KU4_n2315GAMProEnvChkReg[0];
            A2313GAMProEnvPgmExt = P01KU4_A2313GAMProEnvPgmExt[0];
            n2313GAMProEnvPgmExt = P01KU4_n2313GAMProEnvPgmExt[0];
            A2312GAMProEnvPgmPac = P01KU4_A2312GAMProEnvPgmPac[0];
            n2312GAMProEnvPgmPac = P01KU4_n2312GAMProEnvPgmPac[0];
            A2310GAMProEnvSrvVirDir = P01KU4_A2310GAMProEnvSrvVirDir[0];
            n2310GAMProEnvSrvVirDir = P01KU4_n2310GAMProEnvSrvVirDir[0];
            A2309GAMProEnvSrvPort = P01KU4_A2309GAMProEnvSrvPort[0];
            n2309GAMProEnvSrvPort = P01KU4_n2309GAMProEnvSrvPort[0];
            A2308GAMProEnvSrvHost = P01KU4_A2308GAMProEnvSrvHost[0];
            n2308GAMProEnvSrvHost = P01KU4_n2308GAMProEnvSrvHost[0];
            A2311GAMProEnvSrvHttps = P01KU4_A2311GAMProEnvSrvHttps[0];
            n2311GAMProEnvSrvHttps = P01KU4_n2311GAMProEnvSrvHttps[0];
            A2319GAMProEnvModDate = P01KU4_A2319GAMProEnvModDate[0];
            n2319GAMProEnvModDate = P01KU4_n2319GAMProEnvModDate[0];
            A2320GAMProEnvModRepId = P01KU4_A2320GAMProEnvModRepId[0];
            n2320GAMProEnvModRepId = P01KU4_n2320GAMProEnvModRepId[0];
            A2321GAMProEnvModUsrId = P01KU4_A2321GAMProEnvModUsrId[0];
            n2321GAMProEnvModUsrId = P01KU4_n2321GAMProEnvModUsrId[0];
            AV40GXLvl122 = 1;
            // The stored check string is decrypted and compared with one rebuilt from the stored
            // columns, which tells whether the row was changed outside this API.
            AV21GAMRepChkReg = Crypto.Decrypt64( A2315GAMProEnvChkReg, AV27Key);
            AV17GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( A1561GAMProId, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( A2307GAMProEnvId, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( A2308GAMProEnvSrvHost)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( A2309GAMProEnvSrvPort, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( A2310GAMProEnvSrvVirDir)+context.GetMessage( ";")+StringUtil.Trim( A2312GAMProEnvPgmPac)+context.GetMessage( ";")+StringUtil.Trim( A2313GAMProEnvPgmExt);
            // On a mismatch an audit record with action 1 is written at once, whatever the
            // repository audit setting, carrying the decrypted stored string as previous detail
            // and the rebuilt one as current.
            if ( StringUtil.StrCmp(AV21GAMRepChkReg, AV17GAMRepChkRegNew) != 0 )
            {
               AV16GAMAud.gxTpr_Gamaudactid = 1;
               /* Execute user subroutine: 'GERA AUDIT' */
               S181 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // The rebuilt stored values become the previous detail and the incoming values the new
            // detail, so the final update audit shows before and after.
            AV21GAMRepChkReg = AV17GAMRepChkRegNew;
            AV17GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( AV8GAMProEnv.gxTpr_Gamproid, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( AV8GAMProEnv.gxTpr_Gamproenvid, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvhost)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( AV8GAMProEnv.gxTpr_Gamproenvsrvport, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir)+context.GetMessage( ";")+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvpgmpac)+context.GetMessage( ";")+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvpgmext);
            // Audit action 112 marks the update.
            AV16GAMAud.gxTpr_Gamaudactid = 112;
            // Only connection, package and extension columns, the check string and the
            // modification columns are set; creation data, GUID and order keep their stored
            // values.
            A2308GAMProEnvSrvHost = AV8GAMProEnv.gxTpr_Gamproenvsrvhost;
            n2308GAMProEnvSrvHost = false;
            A2309GAMProEnvSrvPort = AV8GAMProEnv.gxTpr_Gamproenvsrvport;
            n2309GAMProEnvSrvPort = false;
            A2310GAMProEnvSrvVirDir = AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir;
            n2310GAMProEnvSrvVirDir = false;
            A2311GAMProEnvSrvHttps = AV8GAMProEnv.gxTpr_Gamproenvsrvhttps;
            n2311GAMProEnvSrvHttps = false;
            A2312GAMProEnvPgmPac = AV8GAMProEnv.gxTpr_Gamproenvpgmpac;
            n2312GAMProEnvPgmPac = false;
            A2313GAMProEnvPgmExt = AV8GAMProEnv.gxTpr_Gamproenvpgmext;
            n2313GAMProEnvPgmExt = false;
            A2315GAMProEnvChkReg = Crypto.Encrypt64( AV17GAMRepChkRegNew, AV27Key);
            n2315GAMProEnvChkReg = false;
            A2319GAMProEnvModDate = AV20Now;
            n2319GAMProEnvModDate = false;
            A2320GAMProEnvModRepId = AV10GAMSecSes.gxTpr_Gamrepid;
            n2320GAMProEnvModRepId = false;
            A2321GAMProEnvModUsrId = AV10GAMSecSes.gxTpr_Gamusrid;
            n2321GAMProEnvModUsrId = false;
            // Cursor 3 updates by the three key values that close the parameter list; its status
            // is not checked.
            pr_default.execute(3, new Object[] {n2315GAMProEnvChkReg, A2315GAMProEnvChkReg, n2313GAMProEnvPgmExt, A2313GAMProEnvPgmExt, n2312GAMProEnvPgmPac, A2312GAMProEnvPgmPac, n2310GAMProEnvSrvVirDir, A2310GAMProEnvSrvVirDir, n2309GAMProEnvSrvPort, A2309GAMProEnvSrvPort, n2308GAMProEnvSrvHost, A2308GAMProEnvSrvHost, n2311GAMProEnvSrvHttps, A2311GAMProEnvSrvHttps, n2319GAMProEnvModDate, A2319GAMProEnvModDate, n2320GAMProEnvModRepId, A2320GAMProEnvModRepId, n2321GAMProEnvModUsrId, A2321GAMProEnvModUsrId, A1539GAMRepId, A1561GAMProId, A2307GAMProEnvId});
            pr_default.close(3);
            if (true) break;
         }
         pr_default.close(2);
         // No header row matched: error id 6 with audit action 6, and the language loop below is
         // skipped.
         if ( AV40GXLvl122 == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
            AV16GAMAud.gxTpr_Gamaudactid = 6;
         }
         // For each incoming language, cursor 4 looks up an existing name row and cursor 5
         // overwrites its name. When none is found, cursor 6 inserts it. Example: stored languages
         // A and B with input A and C updates A, inserts C and leaves B.
         if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            AV41GXV2 = 1;
            while ( AV41GXV2 <= AV8GAMProEnv.gxTpr_Gamproenvlng.Count )
            {
               AV14GAMProEnvLngItem = ((SdtGAMProEnvSDT_GAMProEnvLngItem)AV8GAMProEnv.gxTpr_Gamproenvlng.Item(AV41GXV2));
               AV24GAMProEnvLngId = AV14GAMProEnvLngItem.gxTpr_Gamproenvlngid;
               AV25GAMProEnvName = AV14GAMProEnvLngItem.gxTpr_Gamproenvname;
               // Per-item found flag, reset before each lookup.
               AV42GXLvl160 = 0;
               /* Using cursor P01KU6 */
               pr_default.execute(4, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid, AV8GAMProEnv.gxTpr_Gamproenvid, AV24GAMProEnvLngId});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A2322GAMProEnvLngId = P01KU6_A2322GAMProEnvLngId[0];
                  A2307GAMProEnvId = P01KU6_A2307GAMProEnvId[0];
                  A1561GAMProId = P01KU6_A1561GAMProId[0];
                  A1539GAMRepId = P01KU6_A1539GAMRepId[0];
                  A2323GAMProEnvName = P01KU6_A2323GAMProEnvName[0];
                  n2323GAMProEnvName = P01KU6_n2323GAMProEnvName[0];
                  AV42GXLvl160 = 1;
                  A2323GAMProEnvName = AV25GAMProEnvName;
                  n2323GAMProEnvName = false;
                  // Only the name changes; the key values come from the row just read.
                  pr_default.execute(5, new Object[] {n2323GAMProEnvName, A2323GAMProEnvName, A1539GAMRepId, A1561GAMProId, A2307GAMProEnvId, A2322GAMProEnvLngId});
                  pr_default.close(5);
                  if (true) break;
               }
               pr_default.close(4);
               // Insert branch for a language not yet stored, keyed with the incoming environment
               // id, which must already exist here because the header lookup succeeded.
               if ( AV42GXLvl160 == 0 )
               {
                  /*
                     INSERT RECORD ON TABLE GAMProEnvLng

                  */
                  A1539GAMRepId = AV13GAMRepId;
                  A1561GAMProId = AV8GAMProEnv.gxTpr_Gamproid;
                  A2307GAMProEnvId = AV8GAMProEnv.gxTpr_Gamproenvid;
                  A2322GAMProEnvLngId = AV24GAMProEnvLngId;
                  A2323GAMProEnvName = AV25GAMProEnvName;
                  n2323GAMProEnvName = false;
                  pr_default.execute(6, new Object[] {A1539GAMRepId, A1561GAMProId, A2307GAMProEnvId, A2322GAMProEnvLngId, n2323GAMProEnvName, A2323GAMProEnvName});
                  pr_default.close(6);
                  if ( (pr_default.getStatus(6) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV41GXV2 = (int)(AV41GXV2+1);
            }
         }
         // The update audit is written only when the repository audit setting is "ENABLE", and
         // also when the header was not found (action 6).
         if ( StringUtil.StrCmp(AV26GAMRepAud, "ENABLE") == 0 )
         {
            /* Execute user subroutine: 'GERA AUDIT' */
            S181 ();
            if ( returnInSub )
            {
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Delete path. Three guards run in order: at least 3 environments must exist for the
      /// promotion (S211), the environment must not be the promotion's current one (S221), and
      /// cursor 17 must return no row (S231). Any guard failure sets its error id and returns
      /// before a row is removed.
      /// </summary>
      protected void S20184( )
      {
         /* 'DLT' Routine */
         S211 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         S221 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         S231 ();
         if ( returnInSub )
         {
            if (returnInSub) return;
         }
         // Audit action 111 marks a delete; replaced by 6 below when the row is not found.
         AV16GAMAud.gxTpr_Gamaudactid = 111;
         AV43GXLvl191 = 0;
         /* Using cursor P01KU9 */
         pr_default.execute(7, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid, AV8GAMProEnv.gxTpr_Gamproenvid});
         // Cursor 7 finds the header by its three key values; when it does, cursor 8 deletes it
         // with the same keys, and the break limits this to one row.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A2307GAMProEnvId = P01KU9_A2307GAMProEnvId[0];
            A1561GAMProId = P01KU9_A1561GAMProId[0];
            A1539GAMRepId = P01KU9_A1539GAMRepId[0];
            A2308GAMProEnvSrvHost = P01KU9_A2308GAMProEnvSrvHost[0];
            n2308GAMProEnvSrvHost = P01KU9_n2308GAMProEnvSrvHost[0];
            AV43GXLvl191 = 1;
            pr_default.execute(8, new Object[] {A1539GAMRepId, A1561GAMProId, A2307GAMProEnvId});
            pr_default.close(8);
            if (true) break;
         }
         pr_default.close(7);
         // Nothing matched: error id 6 and audit action 6.
         if ( AV43GXLvl191 == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
            AV16GAMAud.gxTpr_Gamaudactid = 6;
         }
         // A second statement keyed on the same three values runs only when the header was found;
         // its status is not checked.
         if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            pr_default.execute(9, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid, AV8GAMProEnv.gxTpr_Gamproenvid});
            pr_default.close(9);
         }
         // The delete audit is written only when audit is enabled, with empty previous and current
         // details because delete never builds a check string.
         if ( StringUtil.StrCmp(AV26GAMRepAud, "ENABLE") == 0 )
         {
            /* Execute user subroutine: 'GERA AUDIT' */
            S181 ();
            if ( returnInSub )
            {
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Display path: reads the header into the output object, checks its stored check string,
      /// then loads the language names and builds the URL, package prefix and extension suffix.
      /// </summary>
      protected void S24220( )
      {
         /* 'DSP' Routine */
         AV45GXLvl221 = 0;
         /* Using cursor P01KU12 */
         pr_default.execute(10, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid, AV8GAMProEnv.gxTpr_Gamproenvid});
         // Cursor 10 reads the header by its three key values; the break makes this a single-row
         // read.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A2307GAMProEnvId = P01KU12_A2307GAMProEnvId[0];
            A1561GAMProId = P01KU12_A1561GAMProId[0];
            A1539GAMRepId = P01KU12_A1539GAMRepId[0];
            A2315GAMProEnvChkReg = P01KU12_A2315GAMProEnvChkReg[0];
            n2315GAMProEnvChkReg = P01KU12_n2315GAMProEnvChkReg[0];
            A2313GAMProEnvPgmExt = P01KU12_A2313GAMProEnvPgmExt[0];
            n2313GAMProEnvPgmExt = P01KU12_n2313GAMProEnvPgmExt[0];
            A2312GAMProEnvPgmPac = P01KU12_A2312GAMProEnvPgmPac[0];
            n2312GAMProEnvPgmPac = P01KU12_n2312GAMProEnvPgmPac[0];
            A2310GAMProEnvSrvVirDir = P01KU12_A2310GAMProEnvSrvVirDir[0];
            n2310GAMProEnvSrvVirDir = P01KU12_n2310GAMProEnvSrvVirDir[0];
            A2309GAMProEnvSrvPort = P01KU12_A2309GAMProEnvSrvPort[0];
            n2309GAMProEnvSrvPort = P01KU12_n2309GAMProEnvSrvPort[0];
            A2308GAMProEnvSrvHost = P01KU12_A2308GAMProEnvSrvHost[0];
            n2308GAMProEnvSrvHost = P01KU12_n2308GAMProEnvSrvHost[0];
            A2311GAMProEnvSrvHttps = P01KU12_A2311GAMProEnvSrvHttps[0];
            n2311GAMProEnvSrvHttps = P01KU12_n2311GAMProEnvSrvHttps[0];
            A2575GAMProEnvGUID = P01KU12_A2575GAMProEnvGUID[0];
            A2316GAMProEnvCreDate = P01KU12_A2316GAMProEnvCreDate[0];
            n2316GAMProEnvCreDate = P01KU12_n2316GAMProEnvCreDate[0];
            A2317GAMProEnvCreRepId = P01KU12_A2317GAMProEnvCreRepId[0];
            n2317GAMProEnvCreRepId = P01KU12_n2317GAMProEnvCreRepId[0];
            A2318GAMProEnvCreUsrId = P01KU12_A2318GAMProEnvCreUsrId[0];
            n2318GAMProEnvCreUsrId = P01KU12_n2318GAMProEnvCreUsrId[0];
            A2319GAMProEnvModDate = P01KU12_A2319GAMProEnvModDate[0];
            n2319GAMProEnvModDate = P01KU12_n2319GAMProEnvModDate[0];
            A2320GAMProEnvModRepId = P01KU12_A2320GAMProEnvModRepId[0];
            n2320GAMProEnvModRepId = P01KU12_n2320GAMProEnvModRepId[0];
            A2321GAMProEnvModUsrId = P01KU12_A2321GAMProEnvModUsrId[0];
            n2321GAMProEnvModUsrId = P01KU12_n2321GAMProEnvModUsrId[0];
            AV45GXLvl221 = 1;
            // Same integrity test as update: the decrypted stored string against one rebuilt from
            // the columns just read.
            AV21GAMRepChkReg = Crypto.Decrypt64( A2315GAMProEnvChkReg, AV27Key);
            AV17GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( A1561GAMProId, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( A2307GAMProEnvId, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( A2308GAMProEnvSrvHost)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( A2309GAMProEnvSrvPort, 10, 0))+context.GetMessage( ";")+StringUtil.Trim( A2310GAMProEnvSrvVirDir)+context.GetMessage( ";")+StringUtil.Trim( A2312GAMProEnvPgmPac)+context.GetMessage( ";")+StringUtil.Trim( A2313GAMProEnvPgmExt);
            // On a mismatch the tamper audit (action 1) is written regardless of the audit
            // setting. S259 then stores the rebuilt string, so a later display of the unchanged
            // row no longer reports it; that write becomes permanent only if the run is committed.
            if ( StringUtil.StrCmp(AV21GAMRepChkReg, AV17GAMRepChkRegNew) != 0 )
            {
               AV16GAMAud.gxTpr_Gamaudactid = 1;
               /* Execute user subroutine: 'GERA AUDIT' */
               S181 ();
               if ( returnInSub )
               {
                  pr_default.close(10);
                  returnInSub = true;
                  if (true) return;
               }
               /* Execute user subroutine: 'NORMALIZA' */
               S259 ();
               if ( returnInSub )
               {
                  pr_default.close(10);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // Stored values are copied onto the output object; the environment id and order are
            // not among them, so the output keeps whatever the caller passed for those.
            AV8GAMProEnv.gxTpr_Gamproenvsrvhost = A2308GAMProEnvSrvHost;
            AV8GAMProEnv.gxTpr_Gamproenvsrvport = A2309GAMProEnvSrvPort;
            AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir = A2310GAMProEnvSrvVirDir;
            AV8GAMProEnv.gxTpr_Gamproenvsrvhttps = A2311GAMProEnvSrvHttps;
            AV8GAMProEnv.gxTpr_Gamproenvpgmpac = A2312GAMProEnvPgmPac;
            AV8GAMProEnv.gxTpr_Gamproenvpgmext = A2313GAMProEnvPgmExt;
            AV8GAMProEnv.gxTpr_Gamproenvguid = A2575GAMProEnvGUID;
            AV8GAMProEnv.gxTpr_Gamproenvcredate = A2316GAMProEnvCreDate;
            AV8GAMProEnv.gxTpr_Gamproenvcrerepid = A2317GAMProEnvCreRepId;
            AV8GAMProEnv.gxTpr_Gamproenvcreusrid = A2318GAMProEnvCreUsrId;
            AV8GAMProEnv.gxTpr_Gamproenvmoddate = A2319GAMProEnvModDate;
            AV8GAMProEnv.gxTpr_Gamproenvmodrepid = A2320GAMProEnvModRepId;
            AV8GAMProEnv.gxTpr_Gamproenvmodusrid = A2321GAMProEnvModUsrId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(10);
         // Not found: error id 6, action 6, and an audit record only when the audit setting is
         // "ENABLE".
         if ( AV45GXLvl221 == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
            AV16GAMAud.gxTpr_Gamaudactid = 6;
            if ( StringUtil.StrCmp(AV26GAMRepAud, "ENABLE") == 0 )
            {
               /* Execute user subroutine: 'GERA AUDIT' */
               S181 ();
               if ( returnInSub )
               {
                  if (returnInSub) return;
               }
            }
         }
         // Languages and URL parts are filled only for a found row.
         if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            // dynParam gets the values that decide the dynamic filter of cursor 11, and it must be
            // called before the execute that opens it; the requested language is among them.
            pr_default.dynParam(11, new Object[]{ new Object[]{
                                                 AV9GAMApiParm.gxTpr_Gamlanguage ,
                                                 A2322GAMProEnvLngId ,
                                                 AV13GAMRepId ,
                                                 AV8GAMProEnv.gxTpr_Gamproid ,
                                                 AV8GAMProEnv.gxTpr_Gamproenvid ,
                                                 A1539GAMRepId ,
                                                 A1561GAMProId ,
                                                 A2307GAMProEnvId } ,
                                                 new int[]{
                                                 7, 7, 3, 3, 3, 3, 3, 3
                                                 }
            });
            /* Using cursor P01KU13 */
            pr_default.execute(11, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid, AV8GAMProEnv.gxTpr_Gamproenvid, AV9GAMApiParm.gxTpr_Gamlanguage});
            // Unlike the single-row reads, this loop uses readNext and takes every matching
            // language row.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A2322GAMProEnvLngId = P01KU13_A2322GAMProEnvLngId[0];
               A2307GAMProEnvId = P01KU13_A2307GAMProEnvId[0];
               A1561GAMProId = P01KU13_A1561GAMProId[0];
               A1539GAMRepId = P01KU13_A1539GAMRepId[0];
               A2323GAMProEnvName = P01KU13_A2323GAMProEnvName[0];
               n2323GAMProEnvName = P01KU13_n2323GAMProEnvName[0];
               AV14GAMProEnvLngItem = new SdtGAMProEnvSDT_GAMProEnvLngItem(context);
               AV14GAMProEnvLngItem.gxTpr_Gamproenvlngid = A2322GAMProEnvLngId;
               AV14GAMProEnvLngItem.gxTpr_Gamproenvname = A2323GAMProEnvName;
               // Rows are added to the existing collection, so any language items the caller
               // already put there remain in front of the loaded ones.
               AV8GAMProEnv.gxTpr_Gamproenvlng.Add(AV14GAMProEnvLngItem, 0);
               pr_default.readNext(11);
            }
            pr_default.close(11);
            AV8GAMProEnv.gxTpr_Gamproenvurl = "";
            if ( AV8GAMProEnv.gxTpr_Gamproenvsrvhttps == 1 )
            {
               AV8GAMProEnv.gxTpr_Gamproenvurl = AV8GAMProEnv.gxTpr_Gamproenvurl+context.GetMessage( "https://");
            }
            else
            {
               AV8GAMProEnv.gxTpr_Gamproenvurl = AV8GAMProEnv.gxTpr_Gamproenvurl+context.GetMessage( "http://");
            }
            AV8GAMProEnv.gxTpr_Gamproenvurl = AV8GAMProEnv.gxTpr_Gamproenvurl+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvhost);
            if ( 0 != AV8GAMProEnv.gxTpr_Gamproenvsrvport )
            {
               AV8GAMProEnv.gxTpr_Gamproenvurl = AV8GAMProEnv.gxTpr_Gamproenvurl+context.GetMessage( ":")+StringUtil.Trim( StringUtil.Str( AV8GAMProEnv.gxTpr_Gamproenvsrvport, 10, 0));
            }
            AV8GAMProEnv.gxTpr_Gamproenvurl = AV8GAMProEnv.gxTpr_Gamproenvurl+context.GetMessage( "/");
            if ( StringUtil.RTrim( AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir) != "" )
            {
               AV8GAMProEnv.gxTpr_Gamproenvurl = AV8GAMProEnv.gxTpr_Gamproenvurl+StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir)+context.GetMessage( "/");
            }
            // The package gets a trailing dot ("com.x" becomes "com.x."); with an empty package
            // the URL package field is not assigned and keeps its incoming value.
            if ( StringUtil.RTrim( AV8GAMProEnv.gxTpr_Gamproenvpgmpac) != "" )
            {
               AV8GAMProEnv.gxTpr_Gamproenvurlpac = StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvpgmpac)+context.GetMessage( ".");
            }
            // The extension gets a leading dot ("aspx" becomes ".aspx"); with an empty extension
            // the field is not assigned.
            if ( StringUtil.RTrim( AV8GAMProEnv.gxTpr_Gamproenvpgmext) != "" )
            {
               AV8GAMProEnv.gxTpr_Gamproenvurlext = context.GetMessage( ".")+AV8GAMProEnv.gxTpr_Gamproenvpgmext;
            }
         }
      }

      /// <summary>
      /// Audit writer shared by every mode: callers set the action id first, and this routine adds
      /// the repository, session, program name, both check strings and both keys. It passes mode
      /// "INS" and commit flag 0 to the audit call, so the only commit made here is the Gamcommit
      /// check at the end of executePrivate.
      /// </summary>
      protected void S181( )
      {
         /* 'GERA AUDIT' Routine */
         AV16GAMAud.gxTpr_Gamrepid = AV13GAMRepId;
         AV16GAMAud.gxTpr_Gamaudrepid = AV10GAMSecSes.gxTpr_Gamrepid;
         AV16GAMAud.gxTpr_Gamaudsesdate = AV10GAMSecSes.gxTpr_Gamusrsesdate;
         AV16GAMAud.gxTpr_Gamaudsesid = AV10GAMSecSes.gxTpr_Gamusrsesid;
         AV16GAMAud.gxTpr_Gamaudtab = AV19GAMAudPgName;
         AV16GAMAud.gxTpr_Gamaudactpredet = AV21GAMRepChkReg;
         AV16GAMAud.gxTpr_Gamaudactcurdet = AV17GAMRepChkRegNew;
         AV16GAMAud.gxTpr_Gamaudactkey1 = AV22GAMAudActKey1;
         AV16GAMAud.gxTpr_Gamaudactkey2 = AV23GAMAudActKey2;
         AV18GAMAudApiParm.gxTpr_Gammode = "INS";
         AV18GAMAudApiParm.gxTpr_Gamcommit = 0;
         new pgamapiaud(context ).execute( ref  AV16GAMAud, ref  AV18GAMAudApiParm) ;
      }

      /// <summary>
      /// Rewrites only the stored check string with the encrypted AV17GAMRepChkRegNew; DSP calls it
      /// right after a mismatch, when that variable holds the string rebuilt from the stored
      /// columns.
      /// </summary>
      protected void S259( )
      {
         /* 'NORMALIZA' Routine */
         /* Using cursor P01KU14 */
         pr_default.execute(12, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid, AV8GAMProEnv.gxTpr_Gamproenvid});
         // Cursor 12 reads the header by its three key values, and cursor 13 writes the new check
         // string back to it; the break limits this to one row.
         while ( (pr_default.getStatus(12) != 101) )
         {
            A2307GAMProEnvId = P01KU14_A2307GAMProEnvId[0];
            A1561GAMProId = P01KU14_A1561GAMProId[0];
            A1539GAMRepId = P01KU14_A1539GAMRepId[0];
            A2315GAMProEnvChkReg = P01KU14_A2315GAMProEnvChkReg[0];
            n2315GAMProEnvChkReg = P01KU14_n2315GAMProEnvChkReg[0];
            A2315GAMProEnvChkReg = Crypto.Encrypt64( AV17GAMRepChkRegNew, AV27Key);
            n2315GAMProEnvChkReg = false;
            pr_default.execute(13, new Object[] {n2315GAMProEnvChkReg, A2315GAMProEnvChkReg, A1539GAMRepId, A1561GAMProId, A2307GAMProEnvId});
            pr_default.close(13);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Must run before any mode subroutine: it sets AV27Key, used for every encrypt and decrypt
      /// of check strings, and AV26GAMRepAud, the setting behind every "ENABLE" test.
      /// </summary>
      protected void S26330( )
      {
         /* 'LE VERSAO REPOSITORIO' Routine */
         /* Using cursor P01KU16 */
         pr_default.execute(14, new Object[] {AV13GAMRepId});
         // Reads the repository row for the session's repository id. The key is derived from its
         // version and upgrade columns, and the stored audit setting is decrypted with that key.
         // When no row matches, both variables keep the values set in initialize and no "ENABLE"
         // test passes.
         while ( (pr_default.getStatus(14) != 101) )
         {
            A1539GAMRepId = P01KU16_A1539GAMRepId[0];
            A1567GAMRepUpg = P01KU16_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P01KU16_n1567GAMRepUpg[0];
            A1566GAMRepVer = P01KU16_A1566GAMRepVer[0];
            n1566GAMRepVer = P01KU16_n1566GAMRepVer[0];
            A1572GAMRepAud = P01KU16_A1572GAMRepAud[0];
            n1572GAMRepAud = P01KU16_n1572GAMRepAud[0];
            new pgamretrepkey(context ).execute( "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV27Key) ;
            AV26GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV27Key);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Removes at most one leading and one trailing "/" from the virtual directory, 1-based.
      /// Example "/app/": trimmed length 5, first char "/" gives length 4 and "app/", char 4 is "/"
      /// so length 3 gives "app". "app" is left as it is.
      /// </summary>
      protected void S141( )
      {
         AV29LenSrvVirDir = (short)(StringUtil.Len( StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir)));
         AV28CharIni = StringUtil.Substring( AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir, 1, 1);
         if ( StringUtil.StrCmp(AV28CharIni, context.GetMessage( "/")) == 0 )
         {
            AV29LenSrvVirDir = (short)(AV29LenSrvVirDir-1);
            AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir = StringUtil.Substring( StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir), 2, AV29LenSrvVirDir);
         }
         AV30CharEnd = StringUtil.Substring( StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir), (int)(AV29LenSrvVirDir), 1);
         if ( StringUtil.StrCmp(AV30CharEnd, context.GetMessage( "/")) == 0 )
         {
            AV29LenSrvVirDir = (short)(AV29LenSrvVirDir-1);
            AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir = StringUtil.Substring( StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir), 1, AV29LenSrvVirDir);
         }
      }

      /// <summary>
      /// Removes one trailing "." from the package: "com.x." has length 6, char 6 is "." so it
      /// becomes the first 5 characters, "com.x". Only one dot is removed, so "com.x.." becomes
      /// "com.x.".
      /// </summary>
      protected void S151( )
      {
         /* 'PATH PAC' Routine */
         AV31LenPgmPac = (short)(StringUtil.Len( StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvpgmpac)));
         AV30CharEnd = StringUtil.Substring( StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvpgmpac), (int)(AV31LenPgmPac), 1);
         if ( StringUtil.StrCmp(AV30CharEnd, context.GetMessage( ".")) == 0 )
         {
            AV31LenPgmPac = (short)(AV31LenPgmPac-1);
            AV8GAMProEnv.gxTpr_Gamproenvpgmpac = StringUtil.Substring( AV8GAMProEnv.gxTpr_Gamproenvpgmpac, 1, AV31LenPgmPac);
         }
      }

      /// <summary>
      /// Removes one leading "." from the extension: ".aspx" trims to length 5, the new length is
      /// 4, and the text from position 2 is "aspx".
      /// </summary>
      protected void S161( )
      {
         /* 'TEM UMA EXT' Routine */
         AV28CharIni = StringUtil.Substring( StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvpgmext), 1, 1);
         if ( StringUtil.StrCmp(AV28CharIni, context.GetMessage( ".")) == 0 )
         {
            AV32LenPgmExt = (short)(StringUtil.Len( StringUtil.Trim( AV8GAMProEnv.gxTpr_Gamproenvpgmext))-1);
            AV8GAMProEnv.gxTpr_Gamproenvpgmext = StringUtil.Substring( AV8GAMProEnv.gxTpr_Gamproenvpgmext, 2, AV32LenPgmExt);
         }
      }

      /// <summary>
      /// Port check: 0 passes and means no port (display then leaves it out of the URL). A non-zero
      /// value below 0 or above 65536 gives error id 40 and stops the run through returnInSub.
      /// </summary>
      protected void S121( )
      {
         if ( ( AV8GAMProEnv.gxTpr_Gamproenvsrvport != 0 ) && ( ( AV8GAMProEnv.gxTpr_Gamproenvsrvport < 0 ) || ( AV8GAMProEnv.gxTpr_Gamproenvsrvport > 65536 ) ) )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 40;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Language list check: an item with an empty name but a non-empty language id gives error 41
      /// and stops at once. Every other item is counted, including one with both fields empty, and
      /// an empty collection gives error 42.
      /// </summary>
      protected void S131( )
      {
         /* 'PEGA LNG' Routine */
         AV34lngcount = 0;
         AV49GXV3 = 1;
         while ( AV49GXV3 <= AV8GAMProEnv.gxTpr_Gamproenvlng.Count )
         {
            AV14GAMProEnvLngItem = ((SdtGAMProEnvSDT_GAMProEnvLngItem)AV8GAMProEnv.gxTpr_Gamproenvlng.Item(AV49GXV3));
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV14GAMProEnvLngItem.gxTpr_Gamproenvname), "") == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV14GAMProEnvLngItem.gxTpr_Gamproenvlngid), "") != 0 )
               {
                  AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 41;
                  returnInSub = true;
                  if (true) return;
               }
            }
            AV34lngcount = (short)(AV34lngcount+1);
            AV49GXV3 = (int)(AV49GXV3+1);
         }
         // Only reached when no item failed, so a zero count means the collection had no items.
         if ( AV34lngcount == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 42;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Delete guard: the number of environments for the promotion, from the out argument, must be
      /// at least 3; 2 or fewer gives error id 43.
      /// </summary>
      protected void S211( )
      {
         GXt_int4 = AV35NumberOfEnv;
         new pgamretnumofgamproenv(context ).execute(  AV13GAMRepId,  AV8GAMProEnv.gxTpr_Gamproid, out  GXt_int4) ;
         AV35NumberOfEnv = GXt_int4;
         if ( AV35NumberOfEnv < 3 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 43;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Rejects, with error 55, a host, port and virtual directory combination that matches a row
      /// returned for the promotion, other than the row being updated. Host and directory are
      /// compared as exact strings, so a difference in case or padding counts as different.
      /// </summary>
      protected void S171( )
      {
         /* Using cursor P01KU17 */
         pr_default.execute(15, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid});
         // Reads every environment row of the promotion with readNext and stops at the first
         // conflict after closing the cursor, because returning leaves the loop before the close
         // after it.
         while ( (pr_default.getStatus(15) != 101) )
         {
            A2261GAMProCurEnvId = P01KU17_A2261GAMProCurEnvId[0];
            n2261GAMProCurEnvId = P01KU17_n2261GAMProCurEnvId[0];
            A1561GAMProId = P01KU17_A1561GAMProId[0];
            A1539GAMRepId = P01KU17_A1539GAMRepId[0];
            A2310GAMProEnvSrvVirDir = P01KU17_A2310GAMProEnvSrvVirDir[0];
            n2310GAMProEnvSrvVirDir = P01KU17_n2310GAMProEnvSrvVirDir[0];
            A2309GAMProEnvSrvPort = P01KU17_A2309GAMProEnvSrvPort[0];
            n2309GAMProEnvSrvPort = P01KU17_n2309GAMProEnvSrvPort[0];
            A2308GAMProEnvSrvHost = P01KU17_A2308GAMProEnvSrvHost[0];
            n2308GAMProEnvSrvHost = P01KU17_n2308GAMProEnvSrvHost[0];
            A2307GAMProEnvId = P01KU17_A2307GAMProEnvId[0];
            A2261GAMProCurEnvId = P01KU17_A2261GAMProCurEnvId[0];
            n2261GAMProCurEnvId = P01KU17_n2261GAMProCurEnvId[0];
            // In INS mode the first clause is always true, so every stored row is compared; in UPD
            // mode a row only counts when its id differs from the incoming one. Ports are compared
            // as numbers, so two entries with port 0 match.
            if ( ( ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "UPD") != 0 ) || ( A2307GAMProEnvId != AV8GAMProEnv.gxTpr_Gamproenvid ) ) && ( StringUtil.StrCmp(A2308GAMProEnvSrvHost, AV8GAMProEnv.gxTpr_Gamproenvsrvhost) == 0 ) && ( A2309GAMProEnvSrvPort == AV8GAMProEnv.gxTpr_Gamproenvsrvport ) && ( StringUtil.StrCmp(A2310GAMProEnvSrvVirDir, AV8GAMProEnv.gxTpr_Gamproenvsrvvirdir) == 0 ) )
            {
               AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
               AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 55;
               pr_default.close(15);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(15);
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Delete guard on the promotion row: when its current environment id equals the one being
      /// deleted, error id 75. With no promotion row the guard passes.
      /// </summary>
      protected void S221( )
      {
         /* Using cursor P01KU18 */
         pr_default.execute(16, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid});
         // Cursor 16 is read once; the break after the comparison makes it a single-row read.
         while ( (pr_default.getStatus(16) != 101) )
         {
            A1561GAMProId = P01KU18_A1561GAMProId[0];
            A1539GAMRepId = P01KU18_A1539GAMRepId[0];
            A2266GAMProOrd = P01KU18_A2266GAMProOrd[0];
            n2266GAMProOrd = P01KU18_n2266GAMProOrd[0];
            A2261GAMProCurEnvId = P01KU18_A2261GAMProCurEnvId[0];
            n2261GAMProCurEnvId = P01KU18_n2261GAMProCurEnvId[0];
            if ( A2261GAMProCurEnvId == AV8GAMProEnv.gxTpr_Gamproenvid )
            {
               AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
               AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 75;
               pr_default.close(16);
               returnInSub = true;
               if (true) return;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Delete guard: any row returned by cursor 17 for the repository, promotion and environment
      /// gives error id 76; the loop body always returns, so only the first row is looked at.
      /// </summary>
      protected void S231( )
      {
         /* Using cursor P01KU19 */
         pr_default.execute(17, new Object[] {AV13GAMRepId, AV8GAMProEnv.gxTpr_Gamproid, AV8GAMProEnv.gxTpr_Gamproenvid});
         while ( (pr_default.getStatus(17) != 101) )
         {
            A2336GAMProActCurEnvId = P01KU19_A2336GAMProActCurEnvId[0];
            n2336GAMProActCurEnvId = P01KU19_n2336GAMProActCurEnvId[0];
            A1561GAMProId = P01KU19_A1561GAMProId[0];
            A1539GAMRepId = P01KU19_A1539GAMRepId[0];
            A2338GAMProActTyp = P01KU19_A2338GAMProActTyp[0];
            n2338GAMProActTyp = P01KU19_n2338GAMProActTyp[0];
            A2335GAMProActId = P01KU19_A2335GAMProActId[0];
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 76;
            pr_default.close(17);
            returnInSub = true;
            if (true) return;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Runs on every exit path of executePrivate: closes cursors, closes connections only when
      /// this instance created its own context, then calls exitApplication.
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
      /// Resets the working variables and builds the one-element result buffers each cursor fills
      /// on read, then ties them to the statements in pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMSecSes = new SdtGAMSecSesSDT(context);
         AV18GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV16GAMAud = new SdtGAMAudSDT(context);
         AV19GAMAudPgName = "";
         AV38Pgmname = "";
         AV20Now = (DateTime)(DateTime.MinValue);
         AV21GAMRepChkReg = "";
         AV17GAMRepChkRegNew = "";
         A2308GAMProEnvSrvHost = "";
         A2310GAMProEnvSrvVirDir = "";
         A2312GAMProEnvPgmPac = "";
         A2313GAMProEnvPgmExt = "";
         A2575GAMProEnvGUID = "";
         A2315GAMProEnvChkReg = "";
         AV27Key = "";
         A2316GAMProEnvCreDate = (DateTime)(DateTime.MinValue);
         A2319GAMProEnvModDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV14GAMProEnvLngItem = new SdtGAMProEnvSDT_GAMProEnvLngItem(context);
         A2322GAMProEnvLngId = "";
         A2323GAMProEnvName = "";
         AV26GAMRepAud = "";
         scmdbuf = "";
         P01KU4_A2307GAMProEnvId = new int[1] ;
         P01KU4_A1561GAMProId = new int[1] ;
         P01KU4_A1539GAMRepId = new int[1] ;
         P01KU4_A2315GAMProEnvChkReg = new string[] {""} ;
         P01KU4_n2315GAMProEnvChkReg = new bool[] {false} ;
         P01KU4_A2313GAMProEnvPgmExt = new string[] {""} ;
         P01KU4_n2313GAMProEnvPgmExt = new bool[] {false} ;
         P01KU4_A2312GAMProEnvPgmPac = new string[] {""} ;
         P01KU4_n2312GAMProEnvPgmPac = new bool[] {false} ;
         P01KU4_A2310GAMProEnvSrvVirDir = new string[] {""} ;
         P01KU4_n2310GAMProEnvSrvVirDir = new bool[] {false} ;
         P01KU4_A2309GAMProEnvSrvPort = new int[1] ;
         P01KU4_n2309GAMProEnvSrvPort = new bool[] {false} ;
         P01KU4_A2308GAMProEnvSrvHost = new string[] {""} ;
         P01KU4_n2308GAMProEnvSrvHost = new bool[] {false} ;
         P01KU4_A2311GAMProEnvSrvHttps = new short[1] ;
         P01KU4_n2311GAMProEnvSrvHttps = new bool[] {false} ;
         P01KU4_A2319GAMProEnvModDate = new DateTime[] {DateTime.MinValue} ;
         P01KU4_n2319GAMProEnvModDate = new bool[] {false} ;
         P01KU4_A2320GAMProEnvModRepId = new int[1] ;
         P01KU4_n2320GAMProEnvModRepId = new bool[] {false} ;
         P01KU4_A2321GAMProEnvModUsrId = new long[1] ;
         P01KU4_n2321GAMProEnvModUsrId = new bool[] {false} ;
         AV24GAMProEnvLngId = "";
         AV25GAMProEnvName = "";
         P01KU6_A2322GAMProEnvLngId = new string[] {""} ;
         P01KU6_A2307GAMProEnvId = new int[1] ;
         P01KU6_A1561GAMProId = new int[1] ;
         P01KU6_A1539GAMRepId = new int[1] ;
         P01KU6_A2323GAMProEnvName = new string[] {""} ;
         P01KU6_n2323GAMProEnvName = new bool[] {false} ;
         P01KU9_A2307GAMProEnvId = new int[1] ;
         P01KU9_A1561GAMProId = new int[1] ;
         P01KU9_A1539GAMRepId = new int[1] ;
         P01KU9_A2308GAMProEnvSrvHost = new string[] {""} ;
         P01KU9_n2308GAMProEnvSrvHost = new bool[] {false} ;
         P01KU12_A2307GAMProEnvId = new int[1] ;
         P01KU12_A1561GAMProId = new int[1] ;
         P01KU12_A1539GAMRepId = new int[1] ;
         P01KU12_A2315GAMProEnvChkReg = new string[] {""} ;
         P01KU12_n2315GAMProEnvChkReg = new bool[] {false} ;
         P01KU12_A2313GAMProEnvPgmExt = new string[] {""} ;
         P01KU12_n2313GAMProEnvPgmExt = new bool[] {false} ;
         P01KU12_A2312GAMProEnvPgmPac = new string[] {""} ;
         P01KU12_n2312GAMProEnvPgmPac = new bool[] {false} ;
         P01KU12_A2310GAMProEnvSrvVirDir = new string[] {""} ;
         P01KU12_n2310GAMProEnvSrvVirDir = new bool[] {false} ;
         P01KU12_A2309GAMProEnvSrvPort = new int[1] ;
         P01KU12_n2309GAMProEnvSrvPort = new bool[] {false} ;
         P01KU12_A2308GAMProEnvSrvHost = new string[] {""} ;
         P01KU12_n2308GAMProEnvSrvHost = new bool[] {false} ;
         P01KU12_A2311GAMProEnvSrvHttps = new short[1] ;
         P01KU12_n2311GAMProEnvSrvHttps = new bool[] {false} ;
         P01KU12_A2575GAMProEnvGUID = new string[] {""} ;
         P01KU12_A2316GAMProEnvCreDate = new DateTime[] {DateTime.MinValue} ;
         P01KU12_n2316GAMProEnvCreDate = new bool[] {false} ;
         P01KU12_A2317GAMProEnvCreRepId = new int[1] ;
         P01KU12_n2317GAMProEnvCreRepId = new bool[] {false} ;
         P01KU12_A2318GAMProEnvCreUsrId = new long[1] ;
         P01KU12_n2318GAMProEnvCreUsrId = new bool[] {false} ;
         P01KU12_A2319GAMProEnvModDate = new DateTime[] {DateTime.MinValue} ;
         P01KU12_n2319GAMProEnvModDate = new bool[] {false} ;
         P01KU12_A2320GAMProEnvModRepId = new int[1] ;
         P01KU12_n2320GAMProEnvModRepId = new bool[] {false} ;
         P01KU12_A2321GAMProEnvModUsrId = new long[1] ;
         P01KU12_n2321GAMProEnvModUsrId = new bool[] {false} ;
         P01KU13_A2322GAMProEnvLngId = new string[] {""} ;
         P01KU13_A2307GAMProEnvId = new int[1] ;
         P01KU13_A1561GAMProId = new int[1] ;
         P01KU13_A1539GAMRepId = new int[1] ;
         P01KU13_A2323GAMProEnvName = new string[] {""} ;
         P01KU13_n2323GAMProEnvName = new bool[] {false} ;
         GXt_char3 = "";
         P01KU14_A2307GAMProEnvId = new int[1] ;
         P01KU14_A1561GAMProId = new int[1] ;
         P01KU14_A1539GAMRepId = new int[1] ;
         P01KU14_A2315GAMProEnvChkReg = new string[] {""} ;
         P01KU14_n2315GAMProEnvChkReg = new bool[] {false} ;
         P01KU16_A1539GAMRepId = new int[1] ;
         P01KU16_A1567GAMRepUpg = new string[] {""} ;
         P01KU16_n1567GAMRepUpg = new bool[] {false} ;
         P01KU16_A1566GAMRepVer = new string[] {""} ;
         P01KU16_n1566GAMRepVer = new bool[] {false} ;
         P01KU16_A1572GAMRepAud = new string[] {""} ;
         P01KU16_n1572GAMRepAud = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         A1572GAMRepAud = "";
         AV28CharIni = "";
         AV30CharEnd = "";
         P01KU17_A2261GAMProCurEnvId = new int[1] ;
         P01KU17_n2261GAMProCurEnvId = new bool[] {false} ;
         P01KU17_A1561GAMProId = new int[1] ;
         P01KU17_A1539GAMRepId = new int[1] ;
         P01KU17_A2310GAMProEnvSrvVirDir = new string[] {""} ;
         P01KU17_n2310GAMProEnvSrvVirDir = new bool[] {false} ;
         P01KU17_A2309GAMProEnvSrvPort = new int[1] ;
         P01KU17_n2309GAMProEnvSrvPort = new bool[] {false} ;
         P01KU17_A2308GAMProEnvSrvHost = new string[] {""} ;
         P01KU17_n2308GAMProEnvSrvHost = new bool[] {false} ;
         P01KU17_A2307GAMProEnvId = new int[1] ;
         P01KU18_A1561GAMProId = new int[1] ;
         P01KU18_A1539GAMRepId = new int[1] ;
         P01KU18_A2266GAMProOrd = new short[1] ;
         P01KU18_n2266GAMProOrd = new bool[] {false} ;
         P01KU18_A2261GAMProCurEnvId = new int[1] ;
         P01KU18_n2261GAMProCurEnvId = new bool[] {false} ;
         P01KU19_A2336GAMProActCurEnvId = new int[1] ;
         P01KU19_n2336GAMProActCurEnvId = new bool[] {false} ;
         P01KU19_A1561GAMProId = new int[1] ;
         P01KU19_A1539GAMRepId = new int[1] ;
         P01KU19_A2338GAMProActTyp = new string[] {""} ;
         P01KU19_n2338GAMProActTyp = new bool[] {false} ;
         P01KU19_A2335GAMProActId = new long[1] ;
         A2338GAMProActTyp = "";
         // The outer array is indexed by cursor number, matching the first argument of execute:
         // for example entry 2 holds the P01KU4 buffers read in the update lookup. Statements that
         // return no columns (0, 1, 3, 5, 6, 8, 9 and 13) get empty entries.
         pr_default = new DataStoreProvider(context, new pgamapiproenv__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KU4_A2307GAMProEnvId, P01KU4_A1561GAMProId, P01KU4_A1539GAMRepId, P01KU4_A2315GAMProEnvChkReg, P01KU4_n2315GAMProEnvChkReg, P01KU4_A2313GAMProEnvPgmExt, P01KU4_n2313GAMProEnvPgmExt, P01KU4_A2312GAMProEnvPgmPac, P01KU4_n2312GAMProEnvPgmPac, P01KU4_A2310GAMProEnvSrvVirDir,
               P01KU4_n2310GAMProEnvSrvVirDir, P01KU4_A2309GAMProEnvSrvPort, P01KU4_n2309GAMProEnvSrvPort, P01KU4_A2308GAMProEnvSrvHost, P01KU4_n2308GAMProEnvSrvHost, P01KU4_A2311GAMProEnvSrvHttps, P01KU4_n2311GAMProEnvSrvHttps, P01KU4_A2319GAMProEnvModDate, P01KU4_n2319GAMProEnvModDate, P01KU4_A2320GAMProEnvModRepId,
               P01KU4_n2320GAMProEnvModRepId, P01KU4_A2321GAMProEnvModUsrId, P01KU4_n2321GAMProEnvModUsrId
               }
               , new Object[] {
               }
               , new Object[] {
               P01KU6_A2322GAMProEnvLngId, P01KU6_A2307GAMProEnvId, P01KU6_A1561GAMProId, P01KU6_A1539GAMRepId, P01KU6_A2323GAMProEnvName, P01KU6_n2323GAMProEnvName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KU9_A2307GAMProEnvId, P01KU9_A1561GAMProId, P01KU9_A1539GAMRepId, P01KU9_A2308GAMProEnvSrvHost, P01KU9_n2308GAMProEnvSrvHost
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KU12_A2307GAMProEnvId, P01KU12_A1561GAMProId, P01KU12_A1539GAMRepId, P01KU12_A2315GAMProEnvChkReg, P01KU12_n2315GAMProEnvChkReg, P01KU12_A2313GAMProEnvPgmExt, P01KU12_n2313GAMProEnvPgmExt, P01KU12_A2312GAMProEnvPgmPac, P01KU12_n2312GAMProEnvPgmPac, P01KU12_A2310GAMProEnvSrvVirDir,
               P01KU12_n2310GAMProEnvSrvVirDir, P01KU12_A2309GAMProEnvSrvPort, P01KU12_n2309GAMProEnvSrvPort, P01KU12_A2308GAMProEnvSrvHost, P01KU12_n2308GAMProEnvSrvHost, P01KU12_A2311GAMProEnvSrvHttps, P01KU12_n2311GAMProEnvSrvHttps, P01KU12_A2575GAMProEnvGUID, P01KU12_A2316GAMProEnvCreDate, P01KU12_n2316GAMProEnvCreDate,
               P01KU12_A2317GAMProEnvCreRepId, P01KU12_n2317GAMProEnvCreRepId, P01KU12_A2318GAMProEnvCreUsrId, P01KU12_n2318GAMProEnvCreUsrId, P01KU12_A2319GAMProEnvModDate, P01KU12_n2319GAMProEnvModDate, P01KU12_A2320GAMProEnvModRepId, P01KU12_n2320GAMProEnvModRepId, P01KU12_A2321GAMProEnvModUsrId, P01KU12_n2321GAMProEnvModUsrId
               }
               , new Object[] {
               P01KU13_A2322GAMProEnvLngId, P01KU13_A2307GAMProEnvId, P01KU13_A1561GAMProId, P01KU13_A1539GAMRepId, P01KU13_A2323GAMProEnvName, P01KU13_n2323GAMProEnvName
               }
               , new Object[] {
               P01KU14_A2307GAMProEnvId, P01KU14_A1561GAMProId, P01KU14_A1539GAMRepId, P01KU14_A2315GAMProEnvChkReg, P01KU14_n2315GAMProEnvChkReg
               }
               , new Object[] {
               }
               , new Object[] {
               P01KU16_A1539GAMRepId, P01KU16_A1567GAMRepUpg, P01KU16_n1567GAMRepUpg, P01KU16_A1566GAMRepVer, P01KU16_n1566GAMRepVer, P01KU16_A1572GAMRepAud, P01KU16_n1572GAMRepAud
               }
               , new Object[] {
               P01KU17_A2261GAMProCurEnvId, P01KU17_n2261GAMProCurEnvId, P01KU17_A1561GAMProId, P01KU17_A1539GAMRepId, P01KU17_A2310GAMProEnvSrvVirDir, P01KU17_n2310GAMProEnvSrvVirDir, P01KU17_A2309GAMProEnvSrvPort, P01KU17_n2309GAMProEnvSrvPort, P01KU17_A2308GAMProEnvSrvHost, P01KU17_n2308GAMProEnvSrvHost,
               P01KU17_A2307GAMProEnvId
               }
               , new Object[] {
               P01KU18_A1561GAMProId, P01KU18_A1539GAMRepId, P01KU18_A2266GAMProOrd, P01KU18_n2266GAMProOrd, P01KU18_A2261GAMProCurEnvId, P01KU18_n2261GAMProCurEnvId
               }
               , new Object[] {
               P01KU19_A2336GAMProActCurEnvId, P01KU19_n2336GAMProActCurEnvId, P01KU19_A1561GAMProId, P01KU19_A1539GAMRepId, P01KU19_A2338GAMProActTyp, P01KU19_n2338GAMProActTyp, P01KU19_A2335GAMProActId
               }
               }
            );
         // This name is stored as the audit table name in S181 via AV19GAMAudPgName.
         AV38Pgmname = "PGAMApiProEnv";
         /* GeneXus formulas. */
         AV38Pgmname = "PGAMApiProEnv";
         // Clears the shared error code before a run.
         context.Gx_err = 0;
      }

      private short AV12GAMProEnvOrd ;
      private short A2311GAMProEnvSrvHttps ;
      private short A2314GAMProEnvOrd ;
      /// <summary>
      /// Found flags for the single-row lookups in update, language update, delete and display; 0
      /// means no row matched.
      /// </summary>
      private short AV40GXLvl122 ;
      private short AV42GXLvl160 ;
      private short AV43GXLvl191 ;
      private short AV45GXLvl221 ;
      private short AV29LenSrvVirDir ;
      private short AV31LenPgmPac ;
      private short AV32LenPgmExt ;
      private short AV34lngcount ;
      private short AV35NumberOfEnv ;
      private short GXt_int4 ;
      private short A2266GAMProOrd ;
      /// <summary>
      /// Repository id taken from the session; used as the first key of every cursor.
      /// </summary>
      private int AV13GAMRepId ;
      private int AV11GAMProEnvId ;
      private int GXt_int2 ;
      private int GX_INS485 ;
      private int A1539GAMRepId ;
      private int A1561GAMProId ;
      private int A2307GAMProEnvId ;
      private int A2309GAMProEnvSrvPort ;
      private int A2317GAMProEnvCreRepId ;
      private int A2320GAMProEnvModRepId ;
      private int AV39GXV1 ;
      private int GX_INS486 ;
      private int AV41GXV2 ;
      private int AV8GAMProEnv_gxTpr_Gamproid ;
      private int AV8GAMProEnv_gxTpr_Gamproenvid ;
      private int AV49GXV3 ;
      private int A2261GAMProCurEnvId ;
      private int A2336GAMProActCurEnvId ;
      private long AV22GAMAudActKey1 ;
      private long AV23GAMAudActKey2 ;
      private long GXt_int1 ;
      private long A2318GAMProEnvCreUsrId ;
      private long A2321GAMProEnvModUsrId ;
      private long A2335GAMProActId ;
      private string AV19GAMAudPgName ;
      private string AV38Pgmname ;
      private string A2308GAMProEnvSrvHost ;
      private string A2310GAMProEnvSrvVirDir ;
      private string A2312GAMProEnvPgmPac ;
      private string A2313GAMProEnvPgmExt ;
      private string A2575GAMProEnvGUID ;
      /// <summary>
      /// Key derived in S26330 from the repository version and upgrade values; every check-string
      /// encrypt and decrypt uses it.
      /// </summary>
      private string AV27Key ;
      private string Gx_emsg ;
      private string A2322GAMProEnvLngId ;
      private string A2323GAMProEnvName ;
      /// <summary>
      /// Decrypted repository audit setting; audit records for normal operations are written only
      /// when it equals "ENABLE".
      /// </summary>
      private string AV26GAMRepAud ;
      private string scmdbuf ;
      private string AV24GAMProEnvLngId ;
      private string AV25GAMProEnvName ;
      private string AV9GAMApiParm_gxTpr_Gamlanguage ;
      private string GXt_char3 ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private string A1572GAMRepAud ;
      private string AV28CharIni ;
      private string AV30CharEnd ;
      private string A2338GAMProActTyp ;
      private DateTime AV20Now ;
      private DateTime A2316GAMProEnvCreDate ;
      private DateTime A2319GAMProEnvModDate ;
      /// <summary>
      /// Set by a validation or guard subroutine to end the run; the callers return on it and
      /// executePrivate then cleans up without committing.
      /// </summary>
      private bool returnInSub ;
      private bool n2308GAMProEnvSrvHost ;
      private bool n2309GAMProEnvSrvPort ;
      private bool n2310GAMProEnvSrvVirDir ;
      private bool n2311GAMProEnvSrvHttps ;
      private bool n2312GAMProEnvPgmPac ;
      private bool n2313GAMProEnvPgmExt ;
      private bool n2314GAMProEnvOrd ;
      private bool n2315GAMProEnvChkReg ;
      private bool n2316GAMProEnvCreDate ;
      private bool n2317GAMProEnvCreRepId ;
      private bool n2318GAMProEnvCreUsrId ;
      private bool n2319GAMProEnvModDate ;
      private bool n2320GAMProEnvModRepId ;
      private bool n2321GAMProEnvModUsrId ;
      private bool n2323GAMProEnvName ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private bool n1572GAMRepAud ;
      private bool n2261GAMProCurEnvId ;
      private bool n2266GAMProOrd ;
      private bool n2336GAMProActCurEnvId ;
      private bool n2338GAMProActTyp ;
      /// <summary>
      /// Previous and current check strings; they become the before and after details of an audit
      /// record.
      /// </summary>
      private string AV21GAMRepChkReg ;
      private string AV17GAMRepChkRegNew ;
      private string A2315GAMProEnvChkReg ;
      private IGxDataStore dsDefault ;
      private SdtGAMProEnvSDT aP0_GAMProEnv ;
      private SdtGAMApiParSDT aP1_GAMApiParm ;
      /// <summary>
      /// Statement provider; the index passed to execute, readNext, getStatus and close selects the
      /// statement, and status 101 marks the end of rows.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers into which the provider writes the current row of each cursor; the
      /// P01KUn prefix ties them to a cursor and the n-arrays carry the null flags.
      /// </summary>
      private int[] P01KU4_A2307GAMProEnvId ;
      private int[] P01KU4_A1561GAMProId ;
      private int[] P01KU4_A1539GAMRepId ;
      private string[] P01KU4_A2315GAMProEnvChkReg ;
      private bool[] P01KU4_n2315GAMProEnvChkReg ;
      private string[] P01KU4_A2313GAMProEnvPgmExt ;
      private bool[] P01KU4_n2313GAMProEnvPgmExt ;
      private string[] P01KU4_A2312GAMProEnvPgmPac ;
      private bool[] P01KU4_n2312GAMProEnvPgmPac ;
      private string[] P01KU4_A2310GAMProEnvSrvVirDir ;
      private bool[] P01KU4_n2310GAMProEnvSrvVirDir ;
      private int[] P01KU4_A2309GAMProEnvSrvPort ;
      private bool[] P01KU4_n2309GAMProEnvSrvPort ;
      private string[] P01KU4_A2308GAMProEnvSrvHost ;
      private bool[] P01KU4_n2308GAMProEnvSrvHost ;
      private short[] P01KU4_A2311GAMProEnvSrvHttps ;
      private bool[] P01KU4_n2311GAMProEnvSrvHttps ;
      private DateTime[] P01KU4_A2319GAMProEnvModDate ;
      private bool[] P01KU4_n2319GAMProEnvModDate ;
      private int[] P01KU4_A2320GAMProEnvModRepId ;
      private bool[] P01KU4_n2320GAMProEnvModRepId ;
      private long[] P01KU4_A2321GAMProEnvModUsrId ;
      private bool[] P01KU4_n2321GAMProEnvModUsrId ;
      private string[] P01KU6_A2322GAMProEnvLngId ;
      private int[] P01KU6_A2307GAMProEnvId ;
      private int[] P01KU6_A1561GAMProId ;
      private int[] P01KU6_A1539GAMRepId ;
      private string[] P01KU6_A2323GAMProEnvName ;
      private bool[] P01KU6_n2323GAMProEnvName ;
      private int[] P01KU9_A2307GAMProEnvId ;
      private int[] P01KU9_A1561GAMProId ;
      private int[] P01KU9_A1539GAMRepId ;
      private string[] P01KU9_A2308GAMProEnvSrvHost ;
      private bool[] P01KU9_n2308GAMProEnvSrvHost ;
      private int[] P01KU12_A2307GAMProEnvId ;
      private int[] P01KU12_A1561GAMProId ;
      private int[] P01KU12_A1539GAMRepId ;
      private string[] P01KU12_A2315GAMProEnvChkReg ;
      private bool[] P01KU12_n2315GAMProEnvChkReg ;
      private string[] P01KU12_A2313GAMProEnvPgmExt ;
      private bool[] P01KU12_n2313GAMProEnvPgmExt ;
      private string[] P01KU12_A2312GAMProEnvPgmPac ;
      private bool[] P01KU12_n2312GAMProEnvPgmPac ;
      private string[] P01KU12_A2310GAMProEnvSrvVirDir ;
      private bool[] P01KU12_n2310GAMProEnvSrvVirDir ;
      private int[] P01KU12_A2309GAMProEnvSrvPort ;
      private bool[] P01KU12_n2309GAMProEnvSrvPort ;
      private string[] P01KU12_A2308GAMProEnvSrvHost ;
      private bool[] P01KU12_n2308GAMProEnvSrvHost ;
      private short[] P01KU12_A2311GAMProEnvSrvHttps ;
      private bool[] P01KU12_n2311GAMProEnvSrvHttps ;
      private string[] P01KU12_A2575GAMProEnvGUID ;
      private DateTime[] P01KU12_A2316GAMProEnvCreDate ;
      private bool[] P01KU12_n2316GAMProEnvCreDate ;
      private int[] P01KU12_A2317GAMProEnvCreRepId ;
      private bool[] P01KU12_n2317GAMProEnvCreRepId ;
      private long[] P01KU12_A2318GAMProEnvCreUsrId ;
      private bool[] P01KU12_n2318GAMProEnvCreUsrId ;
      private DateTime[] P01KU12_A2319GAMProEnvModDate ;
      private bool[] P01KU12_n2319GAMProEnvModDate ;
      private int[] P01KU12_A2320GAMProEnvModRepId ;
      private bool[] P01KU12_n2320GAMProEnvModRepId ;
      private long[] P01KU12_A2321GAMProEnvModUsrId ;
      private bool[] P01KU12_n2321GAMProEnvModUsrId ;
      private string[] P01KU13_A2322GAMProEnvLngId ;
      private int[] P01KU13_A2307GAMProEnvId ;
      private int[] P01KU13_A1561GAMProId ;
      private int[] P01KU13_A1539GAMRepId ;
      private string[] P01KU13_A2323GAMProEnvName ;
      private bool[] P01KU13_n2323GAMProEnvName ;
      private int[] P01KU14_A2307GAMProEnvId ;
      private int[] P01KU14_A1561GAMProId ;
      private int[] P01KU14_A1539GAMRepId ;
      private string[] P01KU14_A2315GAMProEnvChkReg ;
      private bool[] P01KU14_n2315GAMProEnvChkReg ;
      private int[] P01KU16_A1539GAMRepId ;
      private string[] P01KU16_A1567GAMRepUpg ;
      private bool[] P01KU16_n1567GAMRepUpg ;
      private string[] P01KU16_A1566GAMRepVer ;
      private bool[] P01KU16_n1566GAMRepVer ;
      private string[] P01KU16_A1572GAMRepAud ;
      private bool[] P01KU16_n1572GAMRepAud ;
      private int[] P01KU17_A2261GAMProCurEnvId ;
      private bool[] P01KU17_n2261GAMProCurEnvId ;
      private int[] P01KU17_A1561GAMProId ;
      private int[] P01KU17_A1539GAMRepId ;
      private string[] P01KU17_A2310GAMProEnvSrvVirDir ;
      private bool[] P01KU17_n2310GAMProEnvSrvVirDir ;
      private int[] P01KU17_A2309GAMProEnvSrvPort ;
      private bool[] P01KU17_n2309GAMProEnvSrvPort ;
      private string[] P01KU17_A2308GAMProEnvSrvHost ;
      private bool[] P01KU17_n2308GAMProEnvSrvHost ;
      private int[] P01KU17_A2307GAMProEnvId ;
      private int[] P01KU18_A1561GAMProId ;
      private int[] P01KU18_A1539GAMRepId ;
      private short[] P01KU18_A2266GAMProOrd ;
      private bool[] P01KU18_n2266GAMProOrd ;
      private int[] P01KU18_A2261GAMProCurEnvId ;
      private bool[] P01KU18_n2261GAMProCurEnvId ;
      private int[] P01KU19_A2336GAMProActCurEnvId ;
      private bool[] P01KU19_n2336GAMProActCurEnvId ;
      private int[] P01KU19_A1561GAMProId ;
      private int[] P01KU19_A1539GAMRepId ;
      private string[] P01KU19_A2338GAMProActTyp ;
      private bool[] P01KU19_n2338GAMProActTyp ;
      private long[] P01KU19_A2335GAMProActId ;
      /// <summary>
      /// Caller's environment object: input for writes and output for display, including the URL
      /// fields.
      /// </summary>
      private SdtGAMProEnvSDT AV8GAMProEnv ;
      private SdtGAMProEnvSDT_GAMProEnvLngItem AV14GAMProEnvLngItem ;
      /// <summary>
      /// Caller's parameter object: mode, commit flag, language and the Gamerror result.
      /// </summary>
      private SdtGAMApiParSDT AV9GAMApiParm ;
      private SdtGAMApiParSDT AV18GAMAudApiParm ;
      private SdtGAMSecSesSDT AV10GAMSecSes ;
      private SdtGAMAudSDT AV16GAMAud ;
   }

}
