/*
 * Validates, stores, reads and deletes one action record keyed by repository, product and action
 * id, together with its per-language descriptions and portal links, through the numbered
 * statements of pr_default. The mode string in the API parameter picks the routine: INS, UPD, DLT
 * or DSP, with DSP as the default when the mode is blank. Every call first reads the caller's
 * session and the repository key, and the key both encrypts a per-row checksum of the action's
 * fields and decrypts the repository's audit setting. Reads and updates rebuild the checksum from
 * the stored columns and write an audit record when it no longer matches the stored one. When the
 * decrypted setting equals ENABLE, changes, failed inserts and failed lookups are also audited.
 * Failures are reported by setting Gamerr to 1 and a numeric Gamerrid on the API parameter rather
 * than by throwing, and the work is committed only when the caller's Gamcommit flag is 1.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Keeps all working state, including cursor buffers, column mirrors and the three caller
   /// objects, in instance fields. One instance therefore serves one call at a time, and
   /// executeSubmit builds a separate instance for its background run. Every public entry point
   /// runs initialize and then executePrivate, in that order.
   /// </summary>
   public class pgamapiproact : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores, so IsMain is true and
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pgamapiproact( )
      {
         context = new GxContext( );
         // The configured data stores are loaded into the new context first, and only then is the
         // Default store looked up from it.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         // IsMain controls cleanup: only an instance that created its own context closes the
         // connections at the end.
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, and with it the caller's connections and
      /// transaction. The work done here then takes part in whatever commit the caller performs.
      /// </summary>
      public pgamapiproact( IGxContext context )
      {
         this.context = context;
         // False, so cleanup leaves the shared context's connections open for the caller.
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds nothing of its own to release. Connection closing happens in cleanup at the end of
      /// each run.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The three objects are stored in fields, processed, and the field
      /// values are assigned back to the ref parameters. The caller reads the outcome from
      /// aP2_GAMApiParm.Gamerror and, for DSP or INS, from the fields filled into aP0_GAMProAct.
      /// </summary>
      public void execute( ref SdtGAMProActSDT aP0_GAMProAct ,
                           ref SdtGAMProActParSDT aP1_GAMProActPar ,
                           ref SdtGAMApiParSDT aP2_GAMApiParm )
      {
         this.AV28GAMProAct = aP0_GAMProAct;
         this.AV35GAMProActPar = aP1_GAMProActPar;
         this.AV8GAMApiParm = aP2_GAMApiParm;
         // initialize must run before executePrivate, because it builds pr_default and the cursor
         // buffers that every routine reads. It also resets the working fields left over from an
         // earlier call.
         initialize();
         executePrivate();
         // Hands back the objects the routines worked on. After an insert, aP0_GAMProAct carries
         // the new action id, and after a display it carries the stored columns.
         aP0_GAMProAct=this.AV28GAMProAct;
         aP1_GAMProActPar=this.AV35GAMProActPar;
         aP2_GAMApiParm=this.AV8GAMApiParm;
      }

      /// <summary>
      /// Same as execute, but it creates the API parameter itself and returns it. Because the new
      /// object has an empty mode, executePrivate turns it into DSP, so this overload always
      /// performs a display.
      /// </summary>
      public SdtGAMApiParSDT executeUdp( ref SdtGAMProActSDT aP0_GAMProAct ,
                                         ref SdtGAMProActParSDT aP1_GAMProActPar )
      {
         this.AV28GAMProAct = aP0_GAMProAct;
         this.AV35GAMProActPar = aP1_GAMProActPar;
         // A fresh parameter object: Gammode is empty and Gamcommit is not 1, so no commit is
         // issued after the run.
         this.AV8GAMApiParm = new SdtGAMApiParSDT(context);
         initialize();
         executePrivate();
         aP0_GAMProAct=this.AV28GAMProAct;
         aP1_GAMProActPar=this.AV35GAMProActPar;
         aP2_GAMApiParm=this.AV8GAMApiParm;
         return AV8GAMApiParm ;
      }

      /// <summary>
      /// Fire-and-forget variant. It prepares a separate instance, queues that instance's run on
      /// the thread pool, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( ref SdtGAMProActSDT aP0_GAMProAct ,
                                 ref SdtGAMProActParSDT aP1_GAMProActPar ,
                                 ref SdtGAMApiParSDT aP2_GAMApiParm )
      {
         pgamapiproact objpgamapiproact;
         // The parameterless constructor gives the background instance its own context and data
         // stores, with IsMain true, so it commits and closes its own connections independently of
         // the caller.
         objpgamapiproact = new pgamapiproact();
         objpgamapiproact.AV28GAMProAct = aP0_GAMProAct;
         objpgamapiproact.AV35GAMProActPar = aP1_GAMProActPar;
         objpgamapiproact.AV8GAMApiParm = aP2_GAMApiParm;
         objpgamapiproact.initialize();
         // From here on, executePrivateCatch runs on a pool thread. Any exception it raises goes
         // to the event log rather than back to this caller.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamapiproact.executePrivateCatch));
         // These assignments return the same references that were just stored in the background
         // instance. The queued run may not have started yet, so the caller cannot rely on them
         // holding the results.
         aP0_GAMProAct=objpgamapiproact.AV28GAMProAct;
         aP1_GAMProActPar=objpgamapiproact.AV35GAMProActPar;
         aP2_GAMApiParm=objpgamapiproact.AV8GAMApiParm;
      }

      /// <summary>
      /// Background wrapper. The exception is written to the event log and not rethrown, so a
      /// failure on the pool thread leaves a log entry and does not end the process.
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

      /// <summary>
      /// Main sequence: default the mode, read the session, reset the audit and error state, load
      /// the repository key and audit setting, dispatch on the mode, commit if requested, then
      /// clean up. Each subroutine signals an early stop through returnInSub, and each check below
      /// ends the run at once through cleanup without committing.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8GAMApiParm.gxTpr_Gammode), "") == 0 )
         {
            // A blank mode, including one of only trailing spaces since RTrim is applied first, is
            // treated as a display request.
            AV8GAMApiParm.gxTpr_Gammode = "DSP";
         }
         // Fills AV9GAMSecSes with the current session. Its repository id, user id, session id and
         // session date feed the audit record and the creation and modification columns.
         new com.jalnora.gxportal.pgamretsession(context ).execute( ref  AV9GAMSecSes) ;
         // The repository used for every statement below comes from the session, not from the
         // incoming action object.
         AV10GAMRepId = AV9GAMSecSes.gxTpr_Gamrepid ;
         AV14GAMAudApiParm = new SdtGAMApiParSDT(context) ;
         AV12GAMAud = new SdtGAMAudSDT(context) ;
         // A new error object replaces any the caller passed in, so a previous call's error code
         // cannot leak into this result.
         AV8GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context) ;
         // The audit table name is the program name set in initialize.
         AV15GAMAudPgName = AV46Pgmname ;
         // One timestamp is taken per run, so on insert the creation and modification dates are
         // identical.
         AV16Now = DateTimeUtil.Now( );
         // Both checksum strings start empty. Paths that never fill them, such as a failed lookup,
         // therefore send empty before and after details to the audit.
         AV17GAMRepChkReg = "" ;
         AV13GAMRepChkRegNew = "" ;
         AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 0 ;
         // Audit keys default to the incoming product and action ids. The insert path replaces the
         // second key with the newly allocated action id.
         AV18GAMAudActKey1 = AV28GAMProAct.gxTpr_Gamproid ;
         AV19GAMAudActKey2 = AV28GAMProAct.gxTpr_Gamproactid ;
         /* Execute user subroutine: S25455 */
         S25455 ();
         // GETKEY has just loaded AV21Key and the audit setting. Every later encrypt, decrypt and
         // ENABLE check depends on them being read first.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Exact string dispatch on the mode. Only INS, UPD, DLT and DSP reach a routine.
         if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "INS") == 0 )
         {
            /* Execute user subroutine: S1158 */
            S1158 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "UPD") == 0 )
         {
            /* Execute user subroutine: S19150 */
            S19150 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DLT") == 0 )
         {
            /* Execute user subroutine: S20261 */
            S20261 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DSP") == 0 )
         {
            /* Execute user subroutine: S24367 */
            S24367 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // Any other mode, for example "upd" in lower case, sets Gamerr 1 with Gamerrid 2 and
            // touches no data.
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2 ;
         }
         // Commits only when the caller asks with Gamcommit equal to 1. Otherwise the inserts,
         // updates and deletes, including the audit insert made with commit 0, stay in the
         // caller's open transaction.
         if ( AV8GAMApiParm.gxTpr_Gamcommit == 1 )
         {
            context.CommitDataStores( "PGAMApiProAct");
         }
         // Runs on the normal path as well as on every early exit above, so cursors and, for a
         // standalone instance, connections are closed in every case.
         cleanup();
         /*-------------------------------------------------------------------------*/
         /* Subroutines                                                             */
         /*-------------------------------------------------------------------------*/
      }

      /// <summary>
      /// INSERT: loads the product, runs the validations, allocates a new action id, writes the
      /// action row with its encrypted checksum, then adds the language and portal child rows. Each
      /// validation that fails sets an error and returnInSub, and the routine returns before
      /// anything is written.
      /// </summary>
      protected void S1158( )
      {
         /* 'INSERT' Routine */
         /* Execute user subroutine: S121 */
         S121 ();
         if (returnInSub) return;
         /* Execute user subroutine: S131 */
         S131 ();
         if (returnInSub) return;
         // For PgmNam actions, program-name uniqueness is checked only when the product loaded by
         // S121 has Gamprounqpgmname equal to 1.
         if ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "PgmNam") == 0 )
         {
            if ( AV36GAMPro.gxTpr_Gamprounqpgmname == 1 )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
         }
         else if ( ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "4") == 0 ) || ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "7") == 0 ) )
         {
            // Types "4" and "7" require a non-empty process (S151) and task (S161), but only when
            // Gamproacttypactid is 1. Other type action ids skip both checks.
            if ( AV28GAMProAct.gxTpr_Gamproacttypactid == 1 )
            {
               /* Execute user subroutine: S151 */
               S151 ();
               if (returnInSub) return;
               /* Execute user subroutine: S161 */
               S161 ();
               if (returnInSub) return;
            }
         }
         /* Execute user subroutine: S171 */
         S171 ();
         if (returnInSub) return;
         // The GXt_ temporaries carry the ref arguments, because properties cannot be passed by
         // ref. pgamretpronumid receives the repository, the product id and the kind "Object", and
         // hands back the next action number in GXt_int1.
         GXt_int1 = AV29GAMProActId;
         GXt_int2 = AV28GAMProAct.gxTpr_Gamproid;
         GXt_char3 = "Object";
         new com.jalnora.gxportal.pgamretpronumid(context ).execute( ref  AV10GAMRepId,  ref  GXt_int2,  ref  GXt_char3,  ref  GXt_int1) ;
         AV28GAMProAct.gxTpr_Gamproid = GXt_int2;
         AV29GAMProActId = GXt_int1;
         // The allocated id is written into the caller's action object, which is how the caller
         // learns the new key.
         AV28GAMProAct.gxTpr_Gamproactid = AV29GAMProActId ;
         // Audit action 130 marks a successful insert. A failed insert below changes it to 5.
         AV12GAMAud.gxTpr_Gamaudactid = 130 ;
         AV19GAMAudActKey2 = AV29GAMProActId ;
         // Checksum text: nine fields trimmed and joined with the separator returned by
         // context.GetMessage(";"). For product 12, action 3, environment 0, type PgmNam, name
         // Orders, empty parameter, secondary parameter 0 and empty process and task, a literal
         // ";" separator gives "12;3;0;PgmNam;Orders;;0;;". This exact layout is rebuilt on update
         // and display, so a change to the order or the fields breaks verification of existing
         // rows.
         AV13GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV28GAMProAct.gxTpr_Gamproid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV29GAMProActId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV28GAMProAct.gxTpr_Gamproactcurenvid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproacttyp)+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproactname)+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproactpar)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV28GAMProAct.gxTpr_Gamproactsecpar), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproactgxfproc)+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproactgxftask) ;
         // The A fields mirror the columns of statement 0. Each n flag set to false marks its
         // column as non-null for the insert.
         A1539GAMRepId = AV10GAMRepId ;
         A1561GAMProId = AV28GAMProAct.gxTpr_Gamproid ;
         A2335GAMProActId = AV29GAMProActId ;
         A2340GAMProActName = AV28GAMProAct.gxTpr_Gamproactname ;
         n2340GAMProActName = false ;
         A2336GAMProActCurEnvId = AV28GAMProAct.gxTpr_Gamproactcurenvid ;
         n2336GAMProActCurEnvId = false ;
         A2338GAMProActTyp = AV28GAMProAct.gxTpr_Gamproacttyp ;
         n2338GAMProActTyp = false ;
         A2564GAMProActAddCod = AV28GAMProAct.gxTpr_Gamproactaddcod ;
         A2565GAMProActAddCodFch = AV28GAMProAct.gxTpr_Gamproactaddcodfch ;
         n2565GAMProActAddCodFch = false ;
         // A new action starts with no parent action and is not marked as a parent.
         A2613GAMProActParActId = 0 ;
         A2612GAMProActIsParent = 0 ;
         GXt_char3 = A2580GAMProActGUID;
         // The GUID column is filled with the value pgamretguid returns through the ref argument.
         new com.jalnora.gxportal.pgamretguid(context ).execute( ref  GXt_char3) ;
         A2580GAMProActGUID = GXt_char3;
         // Only the fields of the matching type are copied from the input. For other types, those
         // A fields keep whatever values the instance already holds.
         if ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "PgmNam") == 0 )
         {
            A2563GAMProActPgmName = AV28GAMProAct.gxTpr_Gamproactpgmname ;
            n2563GAMProActPgmName = false ;
            A2341GAMProActPar = AV28GAMProAct.gxTpr_Gamproactpar ;
            n2341GAMProActPar = false ;
            A2342GAMProActSecPar = AV28GAMProAct.gxTpr_Gamproactsecpar ;
            n2342GAMProActSecPar = false ;
         }
         else if ( ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "4") == 0 ) || ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "7") == 0 ) )
         {
            A2339GAMProActTypActId = AV28GAMProAct.gxTpr_Gamproacttypactid ;
            n2339GAMProActTypActId = false ;
            if ( AV28GAMProAct.gxTpr_Gamproacttypactid == 1 )
            {
               A2343GAMProActGXFProc = AV28GAMProAct.gxTpr_Gamproactgxfproc ;
               n2343GAMProActGXFProc = false ;
               A2344GAMProActGXFTask = AV28GAMProAct.gxTpr_Gamproactgxftask ;
               n2344GAMProActGXFTask = false ;
            }
         }
         // The checksum is stored encrypted with the repository key. UPD and DSP decrypt it with
         // the same key to compare it against the current columns.
         A2345GAMProActChkReg = Crypto.Encrypt64( AV13GAMRepChkRegNew, AV21Key) ;
         n2345GAMProActChkReg = false ;
         // Creation and modification stamps use the same run timestamp and the session's
         // repository and user ids.
         A2346GAMProActCreDate = AV16Now ;
         n2346GAMProActCreDate = false ;
         A2347GAMProActCreRepId = AV9GAMSecSes.gxTpr_Gamrepid ;
         n2347GAMProActCreRepId = false ;
         A2348GAMProActCreUsrId = AV9GAMSecSes.gxTpr_Gamusrid ;
         n2348GAMProActCreUsrId = false ;
         A2349GAMProActModDate = AV16Now ;
         n2349GAMProActModDate = false ;
         A2350GAMProActModRepId = AV9GAMSecSes.gxTpr_Gamrepid ;
         n2350GAMProActModRepId = false ;
         A2351GAMProActModUsrId = AV9GAMSecSes.gxTpr_Gamusrid ;
         n2351GAMProActModUsrId = false ;
         // Inserts the action row. The argument order must match the statement at index 0 of the
         // data store helper, with each n flag placed just before its value.
         pr_default.execute(0, new Object[] {A1539GAMRepId, A1561GAMProId, A2335GAMProActId, n2336GAMProActCurEnvId, A2336GAMProActCurEnvId, n2338GAMProActTyp, A2338GAMProActTyp, n2339GAMProActTypActId, A2339GAMProActTypActId, n2340GAMProActName, A2340GAMProActName, n2341GAMProActPar, A2341GAMProActPar, n2342GAMProActSecPar, A2342GAMProActSecPar, n2343GAMProActGXFProc, A2343GAMProActGXFProc, n2344GAMProActGXFTask, A2344GAMProActGXFTask, n2345GAMProActChkReg, A2345GAMProActChkReg, n2346GAMProActCreDate, A2346GAMProActCreDate, n2347GAMProActCreRepId, A2347GAMProActCreRepId, n2348GAMProActCreUsrId, A2348GAMProActCreUsrId, n2349GAMProActModDate, A2349GAMProActModDate, n2350GAMProActModRepId, A2350GAMProActModRepId, n2351GAMProActModUsrId, A2351GAMProActModUsrId, n2563GAMProActPgmName, A2563GAMProActPgmName, A2564GAMProActAddCod, n2565GAMProActAddCodFch, A2565GAMProActAddCodFch, A2580GAMProActGUID, A2613GAMProActParActId, A2612GAMProActIsParent});
         pr_default.close(0);
         // Status 1 after this insert is treated as failure: Gamerr 1, Gamerrid 5, and audit
         // action 5. If auditing is ENABLE, an audit record is still written at the end.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5 ;
            AV12GAMAud.gxTpr_Gamaudactid = 5 ;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Child rows are written only when the header insert succeeded.
         if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            AV47GXV1 = 1;
            // The collections are 1-based: the loop runs from 1 through Count, so an empty
            // language list writes no rows here. S171 has already rejected that case.
            while ( AV47GXV1 <= AV28GAMProAct.gxTpr_Gamproactlng.Count )
            {
               AV30GAMProActLngItem = ((SdtGAMProActSDT_GAMProActLngItem)AV28GAMProAct.gxTpr_Gamproactlng.Item(AV47GXV1));
               A1539GAMRepId = AV10GAMRepId ;
               A1561GAMProId = AV28GAMProAct.gxTpr_Gamproid ;
               A2335GAMProActId = AV29GAMProActId ;
               A2352GAMProActLngId = AV30GAMProActLngItem.gxTpr_Gamproactlngid ;
               A2353GAMProActDsc = AV30GAMProActLngItem.gxTpr_Gamproactdsc ;
               n2353GAMProActDsc = false ;
               // Inserts one language description. A failure here sets only context.Gx_err and
               // Gx_emsg, so it never reaches Gamerror, and the loop continues with the next item.
               pr_default.execute(1, new Object[] {A1539GAMRepId, A1561GAMProId, A2335GAMProActId, A2352GAMProActLngId, n2353GAMProActDsc, A2353GAMProActDsc});
               pr_default.close(1);
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV47GXV1 = (int)(AV47GXV1+1);
            }
            AV48GXV2 = 1;
            // Portal links are inserted the same way as the language rows, one per item, using the
            // portal id and catalog id from the input.
            while ( AV48GXV2 <= AV28GAMProAct.gxTpr_Gamproactpor.Count )
            {
               AV34GAMProActPorItem = ((SdtGAMProActSDT_GAMProActPorItem)AV28GAMProAct.gxTpr_Gamproactpor.Item(AV48GXV2));
               A1539GAMRepId = AV10GAMRepId ;
               A1561GAMProId = AV28GAMProAct.gxTpr_Gamproid ;
               A2335GAMProActId = AV29GAMProActId ;
               A2276GAMProPorId = AV34GAMProActPorItem.gxTpr_Gamproporid ;
               A2478GamProActCtlgId = AV34GAMProActPorItem.gxTpr_Gamproactctlgid ;
               n2478GamProActCtlgId = false ;
               pr_default.execute(2, new Object[] {A1539GAMRepId, A1561GAMProId, A2335GAMProActId, A2276GAMProPorId, n2478GamProActCtlgId, A2478GamProActCtlgId});
               pr_default.close(2);
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV48GXV2 = (int)(AV48GXV2+1);
            }
         }
         // Auditing happens only when the decrypted repository setting is exactly ENABLE. The
         // record carries the action id chosen above, either 130 or 5.
         if ( StringUtil.StrCmp(AV20GAMRepAud, "ENABLE") == 0 )
         {
            /* Execute user subroutine: S181 */
            S181 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// UPDATE: runs the same validations as insert, then re-reads the stored row, checks its
      /// checksum, overwrites it with the input fields, and upserts the language and portal
      /// children. Language or portal rows that are absent from the input are left untouched.
      /// </summary>
      protected void S19150( )
      {
         /* 'UPDATE' Routine */
         /* Execute user subroutine: S121 */
         S121 ();
         if (returnInSub) return;
         /* Execute user subroutine: S131 */
         S131 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "PgmNam") == 0 )
         {
            if ( AV36GAMPro.gxTpr_Gamprounqpgmname == 1 )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
         }
         else if ( ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "4") == 0 ) || ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "7") == 0 ) )
         {
            if ( AV28GAMProAct.gxTpr_Gamproacttypactid == 1 )
            {
               /* Execute user subroutine: S151 */
               S151 ();
               if (returnInSub) return;
               /* Execute user subroutine: S161 */
               S161 ();
               if (returnInSub) return;
            }
         }
         /* Execute user subroutine: S171 */
         S171 ();
         if (returnInSub) return;
         // AV49GXLvl165 records whether statement 3 returned a row. It stays 0 when the key is
         // unknown.
         AV49GXLvl165 = 0;
         // Reads the stored action by repository, product and action id into the P01KW5 buffers.
         pr_default.execute(3, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
         // The loop processes the first row only and leaves through the break at its end.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A2335GAMProActId = P01KW5_A2335GAMProActId[0] ;
            A1561GAMProId = P01KW5_A1561GAMProId[0] ;
            A1539GAMRepId = P01KW5_A1539GAMRepId[0] ;
            A2345GAMProActChkReg = P01KW5_A2345GAMProActChkReg[0] ;
            n2345GAMProActChkReg = P01KW5_n2345GAMProActChkReg[0] ;
            A2344GAMProActGXFTask = P01KW5_A2344GAMProActGXFTask[0] ;
            n2344GAMProActGXFTask = P01KW5_n2344GAMProActGXFTask[0] ;
            A2343GAMProActGXFProc = P01KW5_A2343GAMProActGXFProc[0] ;
            n2343GAMProActGXFProc = P01KW5_n2343GAMProActGXFProc[0] ;
            A2342GAMProActSecPar = P01KW5_A2342GAMProActSecPar[0] ;
            n2342GAMProActSecPar = P01KW5_n2342GAMProActSecPar[0] ;
            A2341GAMProActPar = P01KW5_A2341GAMProActPar[0] ;
            n2341GAMProActPar = P01KW5_n2341GAMProActPar[0] ;
            A2340GAMProActName = P01KW5_A2340GAMProActName[0] ;
            n2340GAMProActName = P01KW5_n2340GAMProActName[0] ;
            A2338GAMProActTyp = P01KW5_A2338GAMProActTyp[0] ;
            n2338GAMProActTyp = P01KW5_n2338GAMProActTyp[0] ;
            A2336GAMProActCurEnvId = P01KW5_A2336GAMProActCurEnvId[0] ;
            n2336GAMProActCurEnvId = P01KW5_n2336GAMProActCurEnvId[0] ;
            A2564GAMProActAddCod = P01KW5_A2564GAMProActAddCod[0] ;
            A2565GAMProActAddCodFch = P01KW5_A2565GAMProActAddCodFch[0] ;
            n2565GAMProActAddCodFch = P01KW5_n2565GAMProActAddCodFch[0] ;
            A2563GAMProActPgmName = P01KW5_A2563GAMProActPgmName[0] ;
            n2563GAMProActPgmName = P01KW5_n2563GAMProActPgmName[0] ;
            A2339GAMProActTypActId = P01KW5_A2339GAMProActTypActId[0] ;
            n2339GAMProActTypActId = P01KW5_n2339GAMProActTypActId[0] ;
            A2349GAMProActModDate = P01KW5_A2349GAMProActModDate[0] ;
            n2349GAMProActModDate = P01KW5_n2349GAMProActModDate[0] ;
            A2350GAMProActModRepId = P01KW5_A2350GAMProActModRepId[0] ;
            n2350GAMProActModRepId = P01KW5_n2350GAMProActModRepId[0] ;
            A2351GAMProActModUsrId = P01KW5_A2351GAMProActModUsrId[0] ;
            n2351GAMProActModUsrId = P01KW5_n2351GAMProActModUsrId[0] ;
            AV49GXLvl165 = 1;
            // Decrypts the stored checksum with the repository key for comparison.
            AV17GAMRepChkReg = Crypto.Decrypt64( A2345GAMProActChkReg, AV21Key) ;
            // Rebuilds the checksum from the columns just read, using the same nine-field layout
            // as the insert.
            AV13GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A2335GAMProActId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A2336GAMProActCurEnvId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( A2338GAMProActTyp)+context.GetMessage( ";")+StringUtil.Trim( A2340GAMProActName)+context.GetMessage( ";")+StringUtil.Trim( A2341GAMProActPar)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A2342GAMProActSecPar), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( A2343GAMProActGXFProc)+context.GetMessage( ";")+StringUtil.Trim( A2344GAMProActGXFTask) ;
            // A mismatch means the stored columns no longer produce the stored checksum. Audit
            // action 1 is written with the decrypted and the recomputed texts, whatever the ENABLE
            // setting, before the update goes ahead.
            if ( StringUtil.StrCmp(AV17GAMRepChkReg, AV13GAMRepChkRegNew) != 0 )
            {
               AV12GAMAud.gxTpr_Gamaudactid = 1 ;
               /* Execute user subroutine: S181 */
               S181 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // For the change audit written at the end, the recomputed stored state becomes the
            // "before" text and the input's fields become the "after" text.
            AV17GAMRepChkReg = AV13GAMRepChkRegNew ;
            AV13GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV28GAMProAct.gxTpr_Gamproid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV28GAMProAct.gxTpr_Gamproactid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV28GAMProAct.gxTpr_Gamproactcurenvid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproacttyp)+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproactname)+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproactpar)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV28GAMProAct.gxTpr_Gamproactsecpar), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproactgxfproc)+context.GetMessage( ";")+StringUtil.Trim( AV28GAMProAct.gxTpr_Gamproactgxftask) ;
            // Audit action 132 marks a successful update. It replaces the 1 used for a checksum
            // mismatch.
            AV12GAMAud.gxTpr_Gamaudactid = 132 ;
            A2340GAMProActName = AV28GAMProAct.gxTpr_Gamproactname ;
            n2340GAMProActName = false ;
            A2336GAMProActCurEnvId = AV28GAMProAct.gxTpr_Gamproactcurenvid ;
            n2336GAMProActCurEnvId = false ;
            A2338GAMProActTyp = AV28GAMProAct.gxTpr_Gamproacttyp ;
            n2338GAMProActTyp = false ;
            A2564GAMProActAddCod = AV28GAMProAct.gxTpr_Gamproactaddcod ;
            A2565GAMProActAddCodFch = AV28GAMProAct.gxTpr_Gamproactaddcodfch ;
            n2565GAMProActAddCodFch = false ;
            // As on insert, only the fields of the matching type are taken from the input. Fields
            // of the other types keep the values just read from the row.
            if ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "PgmNam") == 0 )
            {
               A2563GAMProActPgmName = AV28GAMProAct.gxTpr_Gamproactpgmname ;
               n2563GAMProActPgmName = false ;
               A2341GAMProActPar = AV28GAMProAct.gxTpr_Gamproactpar ;
               n2341GAMProActPar = false ;
               A2342GAMProActSecPar = AV28GAMProAct.gxTpr_Gamproactsecpar ;
               n2342GAMProActSecPar = false ;
            }
            else if ( ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "4") == 0 ) || ( StringUtil.StrCmp(AV28GAMProAct.gxTpr_Gamproacttyp, "7") == 0 ) )
            {
               A2339GAMProActTypActId = AV28GAMProAct.gxTpr_Gamproacttypactid ;
               n2339GAMProActTypActId = false ;
               if ( AV28GAMProAct.gxTpr_Gamproacttypactid == 1 )
               {
                  A2343GAMProActGXFProc = AV28GAMProAct.gxTpr_Gamproactgxfproc ;
                  n2343GAMProActGXFProc = false ;
                  A2344GAMProActGXFTask = AV28GAMProAct.gxTpr_Gamproactgxftask ;
                  n2344GAMProActGXFTask = false ;
               }
            }
            // A new checksum is computed from the input values and stored with the row, so the
            // next read verifies against the updated fields.
            A2345GAMProActChkReg = Crypto.Encrypt64( AV13GAMRepChkRegNew, AV21Key) ;
            n2345GAMProActChkReg = false ;
            A2349GAMProActModDate = AV16Now ;
            n2349GAMProActModDate = false ;
            A2350GAMProActModRepId = AV9GAMSecSes.gxTpr_Gamrepid ;
            n2350GAMProActModRepId = false ;
            A2351GAMProActModUsrId = AV9GAMSecSes.gxTpr_Gamusrid ;
            n2351GAMProActModUsrId = false ;
            // Writes the changed columns. The last three arguments are the key of the row read by
            // statement 3, so exactly that row is updated.
            pr_default.execute(4, new Object[] {n2345GAMProActChkReg, A2345GAMProActChkReg, n2344GAMProActGXFTask, A2344GAMProActGXFTask, n2343GAMProActGXFProc, A2343GAMProActGXFProc, n2342GAMProActSecPar, A2342GAMProActSecPar, n2341GAMProActPar, A2341GAMProActPar, n2340GAMProActName, A2340GAMProActName, n2338GAMProActTyp, A2338GAMProActTyp, n2336GAMProActCurEnvId, A2336GAMProActCurEnvId, A2564GAMProActAddCod, n2565GAMProActAddCodFch, A2565GAMProActAddCodFch, n2563GAMProActPgmName, A2563GAMProActPgmName, n2339GAMProActTypActId, A2339GAMProActTypActId, n2349GAMProActModDate, A2349GAMProActModDate, n2350GAMProActModRepId, A2350GAMProActModRepId, n2351GAMProActModUsrId, A2351GAMProActModUsrId, A1539GAMRepId, A1561GAMProId, A2335GAMProActId});
            pr_default.close(4);
            if (true) break;
         }
         pr_default.close(3);
         // No stored row means Gamerr 1, Gamerrid 6 and audit action 6. The children below are
         // skipped.
         if ( AV49GXLvl165 == 0 )
         {
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6 ;
            AV12GAMAud.gxTpr_Gamaudactid = 6 ;
         }
         // Upsert per child: look the key up, update it if found, insert it otherwise.
         if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            AV50GXV3 = 1;
            while ( AV50GXV3 <= AV28GAMProAct.gxTpr_Gamproactlng.Count )
            {
               AV30GAMProActLngItem = ((SdtGAMProActSDT_GAMProActLngItem)AV28GAMProAct.gxTpr_Gamproactlng.Item(AV50GXV3));
               AV31GAMProActLngId = AV30GAMProActLngItem.gxTpr_Gamproactlngid ;
               AV32GAMProActDsc = AV30GAMProActLngItem.gxTpr_Gamproactdsc ;
               // AV51GXLvl218 tells whether this language id already exists for the action.
               AV51GXLvl218 = 0;
               pr_default.execute(5, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid, AV31GAMProActLngId});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A2352GAMProActLngId = P01KW7_A2352GAMProActLngId[0] ;
                  A2335GAMProActId = P01KW7_A2335GAMProActId[0] ;
                  A1561GAMProId = P01KW7_A1561GAMProId[0] ;
                  A1539GAMRepId = P01KW7_A1539GAMRepId[0] ;
                  A2353GAMProActDsc = P01KW7_A2353GAMProActDsc[0] ;
                  n2353GAMProActDsc = P01KW7_n2353GAMProActDsc[0] ;
                  AV51GXLvl218 = 1;
                  // Only the description changes, and the row keeps its key. Statement 6 writes
                  // the updated description to the matched row.
                  A2353GAMProActDsc = AV32GAMProActDsc ;
                  n2353GAMProActDsc = false ;
                  pr_default.execute(6, new Object[] {n2353GAMProActDsc, A2353GAMProActDsc, A1539GAMRepId, A1561GAMProId, A2335GAMProActId, A2352GAMProActLngId});
                  pr_default.close(6);
                  if (true) break;
               }
               pr_default.close(5);
               // When no row was found, a new language row is inserted. Failure only sets Gx_err,
               // as on insert.
               if ( AV51GXLvl218 == 0 )
               {
                  A1539GAMRepId = AV10GAMRepId ;
                  A1561GAMProId = AV28GAMProAct.gxTpr_Gamproid ;
                  A2335GAMProActId = AV28GAMProAct.gxTpr_Gamproactid ;
                  A2352GAMProActLngId = AV31GAMProActLngId ;
                  A2353GAMProActDsc = AV32GAMProActDsc ;
                  n2353GAMProActDsc = false ;
                  pr_default.execute(7, new Object[] {A1539GAMRepId, A1561GAMProId, A2335GAMProActId, A2352GAMProActLngId, n2353GAMProActDsc, A2353GAMProActDsc});
                  pr_default.close(7);
                  if ( (pr_default.getStatus(7) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV50GXV3 = (int)(AV50GXV3+1);
            }
            AV52GXV4 = 1;
            while ( AV52GXV4 <= AV28GAMProAct.gxTpr_Gamproactpor.Count )
            {
               AV34GAMProActPorItem = ((SdtGAMProActSDT_GAMProActPorItem)AV28GAMProAct.gxTpr_Gamproactpor.Item(AV52GXV4));
               // The portal upsert works the same way, keyed by portal id. Only the catalog id is
               // updated on an existing row.
               AV53GXLvl236 = 0;
               pr_default.execute(8, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid, AV34GAMProActPorItem.gxTpr_Gamproporid});
               while ( (pr_default.getStatus(8) != 101) )
               {
                  A2276GAMProPorId = P01KW10_A2276GAMProPorId[0] ;
                  A2335GAMProActId = P01KW10_A2335GAMProActId[0] ;
                  A1561GAMProId = P01KW10_A1561GAMProId[0] ;
                  A1539GAMRepId = P01KW10_A1539GAMRepId[0] ;
                  A2478GamProActCtlgId = P01KW10_A2478GamProActCtlgId[0] ;
                  n2478GamProActCtlgId = P01KW10_n2478GamProActCtlgId[0] ;
                  AV53GXLvl236 = 1;
                  A2478GamProActCtlgId = AV34GAMProActPorItem.gxTpr_Gamproactctlgid ;
                  n2478GamProActCtlgId = false ;
                  pr_default.execute(9, new Object[] {n2478GamProActCtlgId, A2478GamProActCtlgId, A1539GAMRepId, A1561GAMProId, A2335GAMProActId, A2276GAMProPorId});
                  pr_default.close(9);
                  if (true) break;
               }
               pr_default.close(8);
               if ( AV53GXLvl236 == 0 )
               {
                  A1539GAMRepId = AV10GAMRepId ;
                  A1561GAMProId = AV28GAMProAct.gxTpr_Gamproid ;
                  A2335GAMProActId = AV28GAMProAct.gxTpr_Gamproactid ;
                  A2276GAMProPorId = AV34GAMProActPorItem.gxTpr_Gamproporid ;
                  A2478GamProActCtlgId = AV34GAMProActPorItem.gxTpr_Gamproactctlgid ;
                  n2478GamProActCtlgId = false ;
                  pr_default.execute(10, new Object[] {A1539GAMRepId, A1561GAMProId, A2335GAMProActId, A2276GAMProPorId, n2478GamProActCtlgId, A2478GamProActCtlgId});
                  pr_default.close(10);
                  if ( (pr_default.getStatus(10) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV52GXV4 = (int)(AV52GXV4+1);
            }
         }
         // Writes the update audit, action 132 or 6, when auditing is ENABLE.
         if ( StringUtil.StrCmp(AV20GAMRepAud, "ENABLE") == 0 )
         {
            /* Execute user subroutine: S181 */
            S181 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// DELETE: refuses when the action is the product's main action, is used by a menu option or
      /// appears in a service operation. Otherwise it removes role permissions, adjusts the parent
      /// marker, processes member rows and runs statements 14 to 19 on the action's key.
      /// </summary>
      protected void S20261( )
      {
         /* 'DELETE' Routine */
         /* Execute user subroutine: S211 */
         S211 ();
         if (returnInSub) return;
         /* Execute user subroutine: S221 */
         S221 ();
         if (returnInSub) return;
         /* Execute user subroutine: S231 */
         S231 ();
         if (returnInSub) return;
         // Audit action 131 is set before the lookup. A missing row overwrites it with 6.
         AV12GAMAud.gxTpr_Gamaudactid = 131 ;
         AV54GXLvl268 = 0;
         // Reads the action only to learn its parent action id. The break keeps the first row.
         pr_default.execute(11, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A2335GAMProActId = P01KW13_A2335GAMProActId[0] ;
            A1561GAMProId = P01KW13_A1561GAMProId[0] ;
            A1539GAMRepId = P01KW13_A1539GAMRepId[0] ;
            A2338GAMProActTyp = P01KW13_A2338GAMProActTyp[0] ;
            n2338GAMProActTyp = P01KW13_n2338GAMProActTyp[0] ;
            A2613GAMProActParActId = P01KW13_A2613GAMProActParActId[0] ;
            AV54GXLvl268 = 1;
            // Kept for pgamupdproactisparent below, which needs the parent of the action being
            // deleted.
            AV42GAMProActParActId = A2613GAMProActParActId ;
            if (true) break;
         }
         pr_default.close(11);
         if ( AV54GXLvl268 == 0 )
         {
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6 ;
            AV12GAMAud.gxTpr_Gamaudactid = 6 ;
         }
         // Nothing below runs unless the action was found.
         if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            AV39GAMApiPar = new SdtGAMApiParSDT(context) ;
            AV39GAMApiPar.gxTpr_Gammode = "DLT" ;
            // Role 0 with Applychildren set to 1 is passed in DLT mode, scoped to this repository,
            // product and action.
            AV40GAMRolProActPrm.gxTpr_Gamrepid = AV10GAMRepId ;
            AV40GAMRolProActPrm.gxTpr_Gamrolid = 0 ;
            AV40GAMRolProActPrm.gxTpr_Gamproid = AV28GAMProAct.gxTpr_Gamproid ;
            AV40GAMRolProActPrm.gxTpr_Gamproactid = AV28GAMProAct.gxTpr_Gamproactid ;
            AV41GAMRolProActPrmPar.gxTpr_Applychildren = 1 ;
            // Uses the shared context, so its changes fall under the same commit decision made in
            // executePrivate. Its own error result stays in AV39GAMApiPar and is not copied into
            // Gamerror.
            new com.jalnora.gxportal.pgamapirolproactprm(context ).execute( ref  AV40GAMRolProActPrm,  AV41GAMRolProActPrmPar, ref  AV39GAMApiPar) ;
            // Calls the parent-marker update with the parent id and this action id, passing 0 for
            // both trailing arguments.
            new com.jalnora.gxportal.pgamupdproactisparent(context ).execute(  AV10GAMRepId,  AV28GAMProAct.gxTpr_Gamproid,  AV42GAMProActParActId,  AV28GAMProAct.gxTpr_Gamproactid,  0,  0) ;
            // Iterates all rows of statement 12 for this action through readNext, unlike the
            // single-row reads that use break.
            pr_default.execute(12, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A1561GAMProId = P01KW14_A1561GAMProId[0] ;
               A1539GAMRepId = P01KW14_A1539GAMRepId[0] ;
               A2583GAMProActMemActChiActId = P01KW14_A2583GAMProActMemActChiActId[0] ;
               A2582GAMProActMemActParActId = P01KW14_A2582GAMProActMemActParActId[0] ;
               // Runs statement 13 for each child action id read from statement 12, within the
               // same repository and product.
               pr_default.execute(13, new Object[] {A1539GAMRepId, A1561GAMProId, A2583GAMProActMemActChiActId});
               pr_default.close(13);
               pr_default.readNext(12);
            }
            pr_default.close(12);
            // Statements 14 through 19 run in this fixed order with the same repository, product
            // and action key. Their result slots in pr_default are empty, so nothing is read back
            // and their status is not checked.
            pr_default.execute(14, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
            pr_default.close(14);
            pr_default.execute(15, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
            pr_default.close(15);
            pr_default.execute(16, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
            pr_default.close(16);
            pr_default.execute(17, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
            pr_default.close(17);
            pr_default.execute(18, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
            pr_default.close(18);
            pr_default.execute(19, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
            pr_default.close(19);
         }
         // Writes the delete audit, action 131 or 6, when auditing is ENABLE.
         if ( StringUtil.StrCmp(AV20GAMRepAud, "ENABLE") == 0 )
         {
            /* Execute user subroutine: S181 */
            S181 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// DISPLAY: reads the action, verifies its checksum, copies the stored columns into the
      /// caller's action object, then appends the language descriptions and one portal link.
      /// </summary>
      protected void S24367( )
      {
         /* 'DISPLAY' Routine */
         AV63GXLvl368 = 0;
         // Single-row read by the full key. The break after copying ends the loop.
         pr_default.execute(20, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
         while ( (pr_default.getStatus(20) != 101) )
         {
            A2335GAMProActId = P01KW22_A2335GAMProActId[0] ;
            A1561GAMProId = P01KW22_A1561GAMProId[0] ;
            A1539GAMRepId = P01KW22_A1539GAMRepId[0] ;
            A2345GAMProActChkReg = P01KW22_A2345GAMProActChkReg[0] ;
            n2345GAMProActChkReg = P01KW22_n2345GAMProActChkReg[0] ;
            A2344GAMProActGXFTask = P01KW22_A2344GAMProActGXFTask[0] ;
            n2344GAMProActGXFTask = P01KW22_n2344GAMProActGXFTask[0] ;
            A2343GAMProActGXFProc = P01KW22_A2343GAMProActGXFProc[0] ;
            n2343GAMProActGXFProc = P01KW22_n2343GAMProActGXFProc[0] ;
            A2342GAMProActSecPar = P01KW22_A2342GAMProActSecPar[0] ;
            n2342GAMProActSecPar = P01KW22_n2342GAMProActSecPar[0] ;
            A2341GAMProActPar = P01KW22_A2341GAMProActPar[0] ;
            n2341GAMProActPar = P01KW22_n2341GAMProActPar[0] ;
            A2340GAMProActName = P01KW22_A2340GAMProActName[0] ;
            n2340GAMProActName = P01KW22_n2340GAMProActName[0] ;
            A2338GAMProActTyp = P01KW22_A2338GAMProActTyp[0] ;
            n2338GAMProActTyp = P01KW22_n2338GAMProActTyp[0] ;
            A2336GAMProActCurEnvId = P01KW22_A2336GAMProActCurEnvId[0] ;
            n2336GAMProActCurEnvId = P01KW22_n2336GAMProActCurEnvId[0] ;
            A2339GAMProActTypActId = P01KW22_A2339GAMProActTypActId[0] ;
            n2339GAMProActTypActId = P01KW22_n2339GAMProActTypActId[0] ;
            A2563GAMProActPgmName = P01KW22_A2563GAMProActPgmName[0] ;
            n2563GAMProActPgmName = P01KW22_n2563GAMProActPgmName[0] ;
            A2564GAMProActAddCod = P01KW22_A2564GAMProActAddCod[0] ;
            A2565GAMProActAddCodFch = P01KW22_A2565GAMProActAddCodFch[0] ;
            n2565GAMProActAddCodFch = P01KW22_n2565GAMProActAddCodFch[0] ;
            A2613GAMProActParActId = P01KW22_A2613GAMProActParActId[0] ;
            A2612GAMProActIsParent = P01KW22_A2612GAMProActIsParent[0] ;
            A2346GAMProActCreDate = P01KW22_A2346GAMProActCreDate[0] ;
            n2346GAMProActCreDate = P01KW22_n2346GAMProActCreDate[0] ;
            A2347GAMProActCreRepId = P01KW22_A2347GAMProActCreRepId[0] ;
            n2347GAMProActCreRepId = P01KW22_n2347GAMProActCreRepId[0] ;
            A2348GAMProActCreUsrId = P01KW22_A2348GAMProActCreUsrId[0] ;
            n2348GAMProActCreUsrId = P01KW22_n2348GAMProActCreUsrId[0] ;
            A2349GAMProActModDate = P01KW22_A2349GAMProActModDate[0] ;
            n2349GAMProActModDate = P01KW22_n2349GAMProActModDate[0] ;
            A2350GAMProActModRepId = P01KW22_A2350GAMProActModRepId[0] ;
            n2350GAMProActModRepId = P01KW22_n2350GAMProActModRepId[0] ;
            A2351GAMProActModUsrId = P01KW22_A2351GAMProActModUsrId[0] ;
            n2351GAMProActModUsrId = P01KW22_n2351GAMProActModUsrId[0] ;
            A2580GAMProActGUID = P01KW22_A2580GAMProActGUID[0] ;
            AV63GXLvl368 = 1;
            // Same checksum test as update. A mismatch writes audit action 1, whatever the ENABLE
            // setting, and the display still returns the data.
            AV17GAMRepChkReg = Crypto.Decrypt64( A2345GAMProActChkReg, AV21Key) ;
            AV13GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A2335GAMProActId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A2336GAMProActCurEnvId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( A2338GAMProActTyp)+context.GetMessage( ";")+StringUtil.Trim( A2340GAMProActName)+context.GetMessage( ";")+StringUtil.Trim( A2341GAMProActPar)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A2342GAMProActSecPar), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( A2343GAMProActGXFProc)+context.GetMessage( ";")+StringUtil.Trim( A2344GAMProActGXFTask) ;
            if ( StringUtil.StrCmp(AV17GAMRepChkReg, AV13GAMRepChkRegNew) != 0 )
            {
               AV12GAMAud.gxTpr_Gamaudactid = 1 ;
               /* Execute user subroutine: S181 */
               S181 ();
               if ( returnInSub )
               {
                  pr_default.close(20);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // Stored values overwrite the caller's action object field by field. The id fields the
            // caller supplied are not written here.
            AV28GAMProAct.gxTpr_Gamproactcurenvid = A2336GAMProActCurEnvId ;
            AV28GAMProAct.gxTpr_Gamproacttyp = A2338GAMProActTyp ;
            AV28GAMProAct.gxTpr_Gamproacttypactid = A2339GAMProActTypActId ;
            AV28GAMProAct.gxTpr_Gamproactname = A2340GAMProActName ;
            AV28GAMProAct.gxTpr_Gamproactpgmname = A2563GAMProActPgmName ;
            AV28GAMProAct.gxTpr_Gamproactpar = A2341GAMProActPar ;
            AV28GAMProAct.gxTpr_Gamproactsecpar = A2342GAMProActSecPar ;
            AV28GAMProAct.gxTpr_Gamproactgxfproc = A2343GAMProActGXFProc ;
            AV28GAMProAct.gxTpr_Gamproactgxftask = A2344GAMProActGXFTask ;
            AV28GAMProAct.gxTpr_Gamproactaddcod = A2564GAMProActAddCod ;
            AV28GAMProAct.gxTpr_Gamproactaddcodfch = A2565GAMProActAddCodFch ;
            AV28GAMProAct.gxTpr_Gamproactparactid = A2613GAMProActParActId ;
            AV28GAMProAct.gxTpr_Gamproactisparent = A2612GAMProActIsParent ;
            AV28GAMProAct.gxTpr_Gamproactcredate = A2346GAMProActCreDate ;
            AV28GAMProAct.gxTpr_Gamproactcrerepid = A2347GAMProActCreRepId ;
            AV28GAMProAct.gxTpr_Gamproactcreusrid = A2348GAMProActCreUsrId ;
            AV28GAMProAct.gxTpr_Gamproactmoddate = A2349GAMProActModDate ;
            AV28GAMProAct.gxTpr_Gamproactmodrepid = A2350GAMProActModRepId ;
            AV28GAMProAct.gxTpr_Gamproactmodusrid = A2351GAMProActModUsrId ;
            AV28GAMProAct.gxTpr_Gamproactguid = A2580GAMProActGUID ;
            if (true) break;
         }
         pr_default.close(20);
         // Unknown key: Gamerr 1, Gamerrid 6, and an audit record with action 6 when auditing is
         // ENABLE. A successful display writes no audit record.
         if ( AV63GXLvl368 == 0 )
         {
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6 ;
            AV12GAMAud.gxTpr_Gamaudactid = 6 ;
            if ( StringUtil.StrCmp(AV20GAMRepAud, "ENABLE") == 0 )
            {
               /* Execute user subroutine: S181 */
               S181 ();
               if (returnInSub) return;
            }
         }
         if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            // Sets up the dynamic filter for statement 21 from the requested language and the key
            // values. The int array gives one code per entry, so both arrays must keep eight
            // entries in the same order.
            pr_default.dynParam(21, new Object[]{ new Object[]{
                                                 AV8GAMApiParm.gxTpr_Gamlanguage ,
                                                 A2352GAMProActLngId ,
                                                 AV10GAMRepId ,
                                                 AV28GAMProAct.gxTpr_Gamproid ,
                                                 AV28GAMProAct.gxTpr_Gamproactid ,
                                                 A1539GAMRepId ,
                                                 A1561GAMProId ,
                                                 A2335GAMProActId } ,
                                                 new int[]{
                                                 7, 7, 3, 3, 4, 3, 3, 4
                                                 }
            });
            // Reads every matching language row through readNext.
            pr_default.execute(21, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid, AV8GAMApiParm.gxTpr_Gamlanguage});
            while ( (pr_default.getStatus(21) != 101) )
            {
               A2352GAMProActLngId = P01KW23_A2352GAMProActLngId[0] ;
               A2335GAMProActId = P01KW23_A2335GAMProActId[0] ;
               A1561GAMProId = P01KW23_A1561GAMProId[0] ;
               A1539GAMRepId = P01KW23_A1539GAMRepId[0] ;
               A2353GAMProActDsc = P01KW23_A2353GAMProActDsc[0] ;
               n2353GAMProActDsc = P01KW23_n2353GAMProActDsc[0] ;
               // A new item per row is appended to the existing collection. Items the caller
               // already placed there are kept, so a reused object collects duplicates.
               AV30GAMProActLngItem = new SdtGAMProActSDT_GAMProActLngItem(context);
               AV30GAMProActLngItem.gxTpr_Gamproactlngid = A2352GAMProActLngId ;
               AV30GAMProActLngItem.gxTpr_Gamproactdsc = A2353GAMProActDsc ;
               AV28GAMProAct.gxTpr_Gamproactlng.Add(AV30GAMProActLngItem, 0);
               pr_default.readNext(21);
            }
            pr_default.close(21);
            // Portal rows are filtered by the portal id in the parameter object, and the break
            // keeps only the first match.
            pr_default.execute(22, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid, AV35GAMProActPar.gxTpr_Gamproporid});
            while ( (pr_default.getStatus(22) != 101) )
            {
               A2276GAMProPorId = P01KW24_A2276GAMProPorId[0] ;
               A2335GAMProActId = P01KW24_A2335GAMProActId[0] ;
               A1561GAMProId = P01KW24_A1561GAMProId[0] ;
               A1539GAMRepId = P01KW24_A1539GAMRepId[0] ;
               A2478GamProActCtlgId = P01KW24_A2478GamProActCtlgId[0] ;
               n2478GamProActCtlgId = P01KW24_n2478GamProActCtlgId[0] ;
               AV34GAMProActPorItem = new SdtGAMProActSDT_GAMProActPorItem(context);
               AV34GAMProActPorItem.gxTpr_Gamproporid = A2276GAMProPorId ;
               AV34GAMProActPorItem.gxTpr_Gamproactctlgid = A2478GamProActCtlgId ;
               AV28GAMProAct.gxTpr_Gamproactpor.Add(AV34GAMProActPorItem, 0);
               if (true) break;
            }
            pr_default.close(22);
         }
      }

      /// <summary>
      /// CREATEAUDIT: completes AV12GAMAud from the session, the table name, both checksum texts
      /// and the two keys, then inserts it. The caller sets Gamaudactid beforehand.
      /// </summary>
      protected void S181( )
      {
         /* 'CREATEAUDIT' Routine */
         AV12GAMAud.gxTpr_Gamrepid = AV10GAMRepId ;
         // The audited repository is the one being changed, while Gamaudrepid and the session
         // fields record who acted.
         AV12GAMAud.gxTpr_Gamaudrepid = AV9GAMSecSes.gxTpr_Gamrepid ;
         AV12GAMAud.gxTpr_Gamaudsesdate = AV9GAMSecSes.gxTpr_Gamusrsesdate ;
         AV12GAMAud.gxTpr_Gamaudsesid = AV9GAMSecSes.gxTpr_Gamusrsesid ;
         AV12GAMAud.gxTpr_Gamaudtab = AV15GAMAudPgName ;
         // The "before" and "after" texts are whatever the checksum strings hold at call time.
         // After a failed lookup both are still empty.
         AV12GAMAud.gxTpr_Gamaudactpredet = AV17GAMRepChkReg ;
         AV12GAMAud.gxTpr_Gamaudactcurdet = AV13GAMRepChkRegNew ;
         AV12GAMAud.gxTpr_Gamaudactkey1 = AV18GAMAudActKey1 ;
         AV12GAMAud.gxTpr_Gamaudactkey2 = AV19GAMAudActKey2 ;
         // The insert uses commit 0, so the audit row commits or rolls back together with the
         // change it describes.
         AV14GAMAudApiParm.gxTpr_Gammode = "INS" ;
         AV14GAMAudApiParm.gxTpr_Gamcommit = 0 ;
         new com.jalnora.gxportal.pgamapiaud(context ).execute( ref  AV12GAMAud, ref  AV14GAMAudApiParm) ;
      }

      /// <summary>
      /// GETKEY: reads the repository row, derives the key from its version and upgrade strings,
      /// and decrypts its audit setting. If no row is found, AV20GAMRepAud keeps its initial empty
      /// value and every ENABLE check fails.
      /// </summary>
      protected void S25455( )
      {
         /* 'GETKEY' Routine */
         pr_default.execute(23, new Object[] {AV10GAMRepId});
         while ( (pr_default.getStatus(23) != 101) )
         {
            A1539GAMRepId = P01KW25_A1539GAMRepId[0] ;
            A1567GAMRepUpg = P01KW25_A1567GAMRepUpg[0] ;
            n1567GAMRepUpg = P01KW25_n1567GAMRepUpg[0] ;
            A1566GAMRepVer = P01KW25_A1566GAMRepVer[0] ;
            n1566GAMRepVer = P01KW25_n1566GAMRepVer[0] ;
            A1572GAMRepAud = P01KW25_A1572GAMRepAud[0] ;
            n1572GAMRepAud = P01KW25_n1572GAMRepAud[0] ;
            // The key comes back through the out parameter. Only the version and upgrade columns
            // are passed, with empty strings in the other two positions.
            new com.jalnora.gxportal.pgamretrepkey(context ).execute( "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV21Key) ;
            // The audit setting is stored encrypted with the same key. The routines compare the
            // decrypted text against ENABLE.
            AV20GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV21Key) ;
            if (true) break;
         }
         pr_default.close(23);
      }

      /// <summary>
      /// NAMEREQUIRED: the name must be non-blank and unique within the product.
      /// </summary>
      protected void S131( )
      {
         /* 'NAMEREQUIRED' Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV28GAMProAct.gxTpr_Gamproactname), "") == 0 )
         {
            // An empty or all-space name fails with Gamerrid 44.
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 44 ;
            returnInSub = true;
            if (true) return;
         }
         // Reads every action of the product that has the same name.
         pr_default.execute(24, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactname});
         while ( (pr_default.getStatus(24) != 101) )
         {
            A2340GAMProActName = P01KW26_A2340GAMProActName[0] ;
            n2340GAMProActName = P01KW26_n2340GAMProActName[0] ;
            A1561GAMProId = P01KW26_A1561GAMProId[0] ;
            A1539GAMRepId = P01KW26_A1539GAMRepId[0] ;
            A2335GAMProActId = P01KW26_A2335GAMProActId[0] ;
            // A match belonging to a different action id fails with 80. For example, renaming
            // action 7 to a name held by action 9 fails, while action 7 matching itself passes. On
            // insert, the comparison uses the id the caller supplied.
            if ( ( A2335GAMProActId != AV28GAMProAct.gxTpr_Gamproactid ) )
            {
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 80 ;
               pr_default.close(24);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(24);
         }
         pr_default.close(24);
      }

      /// <summary>
      /// OBJECTNAMEREQUIRED: the same uniqueness rule applied to the program name, with Gamerrid
      /// 45. There is no blank check, so a blank name is compared like any other value.
      /// </summary>
      protected void S141( )
      {
         /* 'OBJECTNAMEREQUIRED' Routine */
         AV43GAMProActPgmName = AV28GAMProAct.gxTpr_Gamproactpgmname ;
         pr_default.execute(25, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV43GAMProActPgmName});
         while ( (pr_default.getStatus(25) != 101) )
         {
            A2563GAMProActPgmName = P01KW27_A2563GAMProActPgmName[0] ;
            n2563GAMProActPgmName = P01KW27_n2563GAMProActPgmName[0] ;
            A1561GAMProId = P01KW27_A1561GAMProId[0] ;
            A1539GAMRepId = P01KW27_A1539GAMRepId[0] ;
            A2335GAMProActId = P01KW27_A2335GAMProActId[0] ;
            if ( ( A2335GAMProActId != AV28GAMProAct.gxTpr_Gamproactid ) )
            {
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 45 ;
               pr_default.close(25);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(25);
         }
         pr_default.close(25);
      }

      /// <summary>
      /// REQUIREDGXFPROC: a blank process name fails with Gamerrid 46.
      /// </summary>
      protected void S151( )
      {
         /* 'REQUIREDGXFPROC' Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV28GAMProAct.gxTpr_Gamproactgxfproc), "") == 0 )
         {
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 46 ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// REQUIREDGXFTASK: a blank task name fails with Gamerrid 47.
      /// </summary>
      protected void S161( )
      {
         /* 'REQUIREDGXFTASK' Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV28GAMProAct.gxTpr_Gamproactgxftask), "") == 0 )
         {
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 47 ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// REQUIREDLNG: at least one language entry must exist, and every entry that has a language
      /// id needs a description.
      /// </summary>
      protected void S171( )
      {
         /* 'REQUIREDLNG' Routine */
         AV33lngcount = 0;
         AV69GXV5 = 1;
         while ( AV69GXV5 <= AV28GAMProAct.gxTpr_Gamproactlng.Count )
         {
            AV30GAMProActLngItem = ((SdtGAMProActSDT_GAMProActLngItem)AV28GAMProAct.gxTpr_Gamproactlng.Item(AV69GXV5));
            // An item with a language id but a blank description fails with 48 at once. An item
            // where both are blank passes and still counts. For example, the list ("en","") fails
            // with 48, while ("","") passes with a count of 1.
            if ( (StringUtil.StrCmp(StringUtil.RTrim( AV30GAMProActLngItem.gxTpr_Gamproactdsc), "") == 0) && ( StringUtil.StrCmp(StringUtil.RTrim( AV30GAMProActLngItem.gxTpr_Gamproactlngid), "") != 0 ) )
            {
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 48 ;
               returnInSub = true;
               if (true) return;
            }
            AV33lngcount = (short)(AV33lngcount+1);
            AV69GXV5 = (int)(AV69GXV5+1);
         }
         // An empty collection fails with 49.
         if ( AV33lngcount == 0 )
         {
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 49 ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// ISMAINMEMBER: reads the product's first row and refuses to delete the action it names as
      /// main action, with Gamerrid 69.
      /// </summary>
      protected void S211( )
      {
         /* 'ISMAINMEMBER' Routine */
         pr_default.execute(26, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid});
         while ( (pr_default.getStatus(26) != 101) )
         {
            A1561GAMProId = P01KW28_A1561GAMProId[0] ;
            A1539GAMRepId = P01KW28_A1539GAMRepId[0] ;
            A2265GAMProTyp = P01KW28_A2265GAMProTyp[0] ;
            n2265GAMProTyp = P01KW28_n2265GAMProTyp[0] ;
            A2264GAMProMainActId = P01KW28_A2264GAMProMainActId[0] ;
            n2264GAMProMainActId = P01KW28_n2264GAMProMainActId[0] ;
            if ( A2264GAMProMainActId == AV28GAMProAct.gxTpr_Gamproactid )
            {
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 69 ;
               pr_default.close(26);
               returnInSub = true;
               if (true) return;
            }
            // Only the first row is examined.
            if (true) break;
         }
         pr_default.close(26);
      }

      /// <summary>
      /// HASPUBLICMENUOPTION: scans all menu options of the product and fails with 70 at the first
      /// one whose related action is this action.
      /// </summary>
      protected void S221( )
      {
         /* 'HASPUBLICMENUOPTION' Routine */
         pr_default.execute(27, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid});
         while ( (pr_default.getStatus(27) != 101) )
         {
            A1561GAMProId = P01KW29_A1561GAMProId[0] ;
            A1539GAMRepId = P01KW29_A1539GAMRepId[0] ;
            A2290GAMProMnuOptOrd = P01KW29_A2290GAMProMnuOptOrd[0] ;
            n2290GAMProMnuOptOrd = P01KW29_n2290GAMProMnuOptOrd[0] ;
            A2289GAMProMnuOptRelActId = P01KW29_A2289GAMProMnuOptRelActId[0] ;
            n2289GAMProMnuOptRelActId = P01KW29_n2289GAMProMnuOptRelActId[0] ;
            A2285GAMProMnuId = P01KW29_A2285GAMProMnuId[0] ;
            A2286GAMProMnuOptId = P01KW29_A2286GAMProMnuOptId[0] ;
            if ( A2289GAMProMnuOptRelActId == AV28GAMProAct.gxTpr_Gamproactid )
            {
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
               AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 70 ;
               pr_default.close(27);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(27);
         }
         pr_default.close(27);
      }

      /// <summary>
      /// HASPUBLICSERVICE: statement 28 takes the full action key.
      /// </summary>
      protected void S231( )
      {
         /* 'HASPUBLICSERVICE' Routine */
         pr_default.execute(28, new Object[] {AV10GAMRepId, AV28GAMProAct.gxTpr_Gamproid, AV28GAMProAct.gxTpr_Gamproactid});
         while ( (pr_default.getStatus(28) != 101) )
         {
            A2369GAMProOpeSrvActId = P01KW30_A2369GAMProOpeSrvActId[0] ;
            n2369GAMProOpeSrvActId = P01KW30_n2369GAMProOpeSrvActId[0] ;
            A2368GAMProOpeSrvProId = P01KW30_A2368GAMProOpeSrvProId[0] ;
            n2368GAMProOpeSrvProId = P01KW30_n2368GAMProOpeSrvProId[0] ;
            A1539GAMRepId = P01KW30_A1539GAMRepId[0] ;
            A2370GAMProOpeSrvOrd = P01KW30_A2370GAMProOpeSrvOrd[0] ;
            n2370GAMProOpeSrvOrd = P01KW30_n2370GAMProOpeSrvOrd[0] ;
            A1561GAMProId = P01KW30_A1561GAMProId[0] ;
            A2354GAMProOpeId = P01KW30_A2354GAMProOpeId[0] ;
            A2367GAMProOpeSrvId = P01KW30_A2367GAMProOpeSrvId[0] ;
            // Any returned row fails with 71. No field is compared here, so the statement's own
            // filter decides.
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1 ;
            AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 71 ;
            pr_default.close(28);
            returnInSub = true;
            if (true) return;
         }
         pr_default.close(28);
      }

      /// <summary>
      /// GETPRODETAIL: loads the product in DSP mode, with commit 0 and without properties, into
      /// AV36GAMPro. INS and UPD read its unique-program-name flag.
      /// </summary>
      protected void S121( )
      {
         /* 'GETPRODETAIL' Routine */
         AV36GAMPro.gxTpr_Gamrepid = AV28GAMProAct.gxTpr_Gamrepid ;
         // The repository id here comes from the incoming action object, not from the session
         // repository used for every other statement.
         AV36GAMPro.gxTpr_Gamproid = AV28GAMProAct.gxTpr_Gamproid ;
         AV38GAMApiPar_GAMPro.gxTpr_Gammode = "DSP" ;
         AV38GAMApiPar_GAMPro.gxTpr_Gamcommit = 0 ;
         AV38GAMApiPar_GAMPro.gxTpr_Gamloadproperties = 0 ;
         // The product call's error result stays in AV38GAMApiPar_GAMPro and is not checked before
         // AV36GAMPro is used.
         new com.jalnora.gxportal.pgamapipro(context ).execute( ref  AV36GAMPro, AV37GAMProPar, ref  AV38GAMApiPar_GAMPro) ;
      }

      /// <summary>
      /// Closes the cursors, closes the connections only when this instance owns its context, then
      /// exits.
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
      /// Resets every working field and allocates the one-element fetch buffers, then builds
      /// pr_default with those buffers bound to statement indexes. It runs before each
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV9GAMSecSes = new SdtGAMSecSesSDT(context);
         AV14GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV12GAMAud = new SdtGAMAudSDT(context);
         AV15GAMAudPgName = "";
         AV46Pgmname = "";
         AV16Now = (DateTime)(DateTime.MinValue);
         AV17GAMRepChkReg = "";
         AV13GAMRepChkRegNew = "";
         AV36GAMPro = new SdtGAMProSDT(context);
         A2340GAMProActName = "";
         A2338GAMProActTyp = "";
         A2565GAMProActAddCodFch = (DateTime)(DateTime.MinValue);
         A2580GAMProActGUID = "";
         GXt_char3 = "";
         A2563GAMProActPgmName = "";
         A2341GAMProActPar = "";
         A2343GAMProActGXFProc = "";
         A2344GAMProActGXFTask = "";
         A2345GAMProActChkReg = "";
         AV21Key = "";
         A2346GAMProActCreDate = (DateTime)(DateTime.MinValue);
         A2349GAMProActModDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV30GAMProActLngItem = new SdtGAMProActSDT_GAMProActLngItem(context);
         A2352GAMProActLngId = "";
         A2353GAMProActDsc = "";
         AV34GAMProActPorItem = new SdtGAMProActSDT_GAMProActPorItem(context);
         AV20GAMRepAud = "";
         scmdbuf = "";
         // Each P01KW array has one element. After a read, element 0 holds the current row's
         // column, and the n arrays flag null columns.
         P01KW5_A2335GAMProActId = new long[1] ;
         P01KW5_A1561GAMProId = new int[1] ;
         P01KW5_A1539GAMRepId = new int[1] ;
         P01KW5_A2345GAMProActChkReg = new string[] {""} ;
         P01KW5_n2345GAMProActChkReg = new bool[] {false} ;
         P01KW5_A2344GAMProActGXFTask = new string[] {""} ;
         P01KW5_n2344GAMProActGXFTask = new bool[] {false} ;
         P01KW5_A2343GAMProActGXFProc = new string[] {""} ;
         P01KW5_n2343GAMProActGXFProc = new bool[] {false} ;
         P01KW5_A2342GAMProActSecPar = new short[1] ;
         P01KW5_n2342GAMProActSecPar = new bool[] {false} ;
         P01KW5_A2341GAMProActPar = new string[] {""} ;
         P01KW5_n2341GAMProActPar = new bool[] {false} ;
         P01KW5_A2340GAMProActName = new string[] {""} ;
         P01KW5_n2340GAMProActName = new bool[] {false} ;
         P01KW5_A2338GAMProActTyp = new string[] {""} ;
         P01KW5_n2338GAMProActTyp = new bool[] {false} ;
         P01KW5_A2336GAMProActCurEnvId = new int[1] ;
         P01KW5_n2336GAMProActCurEnvId = new bool[] {false} ;
         P01KW5_A2564GAMProActAddCod = new short[1] ;
         P01KW5_A2565GAMProActAddCodFch = new DateTime[] {DateTime.MinValue} ;
         P01KW5_n2565GAMProActAddCodFch = new bool[] {false} ;
         P01KW5_A2563GAMProActPgmName = new string[] {""} ;
         P01KW5_n2563GAMProActPgmName = new bool[] {false} ;
         P01KW5_A2339GAMProActTypActId = new long[1] ;
         P01KW5_n2339GAMProActTypActId = new bool[] {false} ;
         P01KW5_A2349GAMProActModDate = new DateTime[] {DateTime.MinValue} ;
         P01KW5_n2349GAMProActModDate = new bool[] {false} ;
         P01KW5_A2350GAMProActModRepId = new int[1] ;
         P01KW5_n2350GAMProActModRepId = new bool[] {false} ;
         P01KW5_A2351GAMProActModUsrId = new long[1] ;
         P01KW5_n2351GAMProActModUsrId = new bool[] {false} ;
         AV31GAMProActLngId = "";
         AV32GAMProActDsc = "";
         P01KW7_A2352GAMProActLngId = new string[] {""} ;
         P01KW7_A2335GAMProActId = new long[1] ;
         P01KW7_A1561GAMProId = new int[1] ;
         P01KW7_A1539GAMRepId = new int[1] ;
         P01KW7_A2353GAMProActDsc = new string[] {""} ;
         P01KW7_n2353GAMProActDsc = new bool[] {false} ;
         P01KW10_A2276GAMProPorId = new long[1] ;
         P01KW10_A2335GAMProActId = new long[1] ;
         P01KW10_A1561GAMProId = new int[1] ;
         P01KW10_A1539GAMRepId = new int[1] ;
         P01KW10_A2478GamProActCtlgId = new long[1] ;
         P01KW10_n2478GamProActCtlgId = new bool[] {false} ;
         P01KW13_A2335GAMProActId = new long[1] ;
         P01KW13_A1561GAMProId = new int[1] ;
         P01KW13_A1539GAMRepId = new int[1] ;
         P01KW13_A2338GAMProActTyp = new string[] {""} ;
         P01KW13_n2338GAMProActTyp = new bool[] {false} ;
         P01KW13_A2613GAMProActParActId = new long[1] ;
         AV39GAMApiPar = new SdtGAMApiParSDT(context);
         AV40GAMRolProActPrm = new SdtGAMRolProActPrmSDT(context);
         AV41GAMRolProActPrmPar = new SdtGAMRolProActPrmParSDT(context);
         P01KW14_A1561GAMProId = new int[1] ;
         P01KW14_A1539GAMRepId = new int[1] ;
         P01KW14_A2583GAMProActMemActChiActId = new long[1] ;
         P01KW14_A2582GAMProActMemActParActId = new long[1] ;
         P01KW22_A2335GAMProActId = new long[1] ;
         P01KW22_A1561GAMProId = new int[1] ;
         P01KW22_A1539GAMRepId = new int[1] ;
         P01KW22_A2345GAMProActChkReg = new string[] {""} ;
         P01KW22_n2345GAMProActChkReg = new bool[] {false} ;
         P01KW22_A2344GAMProActGXFTask = new string[] {""} ;
         P01KW22_n2344GAMProActGXFTask = new bool[] {false} ;
         P01KW22_A2343GAMProActGXFProc = new string[] {""} ;
         P01KW22_n2343GAMProActGXFProc = new bool[] {false} ;
         P01KW22_A2342GAMProActSecPar = new short[1] ;
         P01KW22_n2342GAMProActSecPar = new bool[] {false} ;
         P01KW22_A2341GAMProActPar = new string[] {""} ;
         P01KW22_n2341GAMProActPar = new bool[] {false} ;
         P01KW22_A2340GAMProActName = new string[] {""} ;
         P01KW22_n2340GAMProActName = new bool[] {false} ;
         P01KW22_A2338GAMProActTyp = new string[] {""} ;
         P01KW22_n2338GAMProActTyp = new bool[] {false} ;
         P01KW22_A2336GAMProActCurEnvId = new int[1] ;
         P01KW22_n2336GAMProActCurEnvId = new bool[] {false} ;
         P01KW22_A2339GAMProActTypActId = new long[1] ;
         P01KW22_n2339GAMProActTypActId = new bool[] {false} ;
         P01KW22_A2563GAMProActPgmName = new string[] {""} ;
         P01KW22_n2563GAMProActPgmName = new bool[] {false} ;
         P01KW22_A2564GAMProActAddCod = new short[1] ;
         P01KW22_A2565GAMProActAddCodFch = new DateTime[] {DateTime.MinValue} ;
         P01KW22_n2565GAMProActAddCodFch = new bool[] {false} ;
         P01KW22_A2613GAMProActParActId = new long[1] ;
         P01KW22_A2612GAMProActIsParent = new short[1] ;
         P01KW22_A2346GAMProActCreDate = new DateTime[] {DateTime.MinValue} ;
         P01KW22_n2346GAMProActCreDate = new bool[] {false} ;
         P01KW22_A2347GAMProActCreRepId = new int[1] ;
         P01KW22_n2347GAMProActCreRepId = new bool[] {false} ;
         P01KW22_A2348GAMProActCreUsrId = new long[1] ;
         P01KW22_n2348GAMProActCreUsrId = new bool[] {false} ;
         P01KW22_A2349GAMProActModDate = new DateTime[] {DateTime.MinValue} ;
         P01KW22_n2349GAMProActModDate = new bool[] {false} ;
         P01KW22_A2350GAMProActModRepId = new int[1] ;
         P01KW22_n2350GAMProActModRepId = new bool[] {false} ;
         P01KW22_A2351GAMProActModUsrId = new long[1] ;
         P01KW22_n2351GAMProActModUsrId = new bool[] {false} ;
         P01KW22_A2580GAMProActGUID = new string[] {""} ;
         P01KW23_A2352GAMProActLngId = new string[] {""} ;
         P01KW23_A2335GAMProActId = new long[1] ;
         P01KW23_A1561GAMProId = new int[1] ;
         P01KW23_A1539GAMRepId = new int[1] ;
         P01KW23_A2353GAMProActDsc = new string[] {""} ;
         P01KW23_n2353GAMProActDsc = new bool[] {false} ;
         P01KW24_A2276GAMProPorId = new long[1] ;
         P01KW24_A2335GAMProActId = new long[1] ;
         P01KW24_A1561GAMProId = new int[1] ;
         P01KW24_A1539GAMRepId = new int[1] ;
         P01KW24_A2478GamProActCtlgId = new long[1] ;
         P01KW24_n2478GamProActCtlgId = new bool[] {false} ;
         P01KW25_A1539GAMRepId = new int[1] ;
         P01KW25_A1567GAMRepUpg = new string[] {""} ;
         P01KW25_n1567GAMRepUpg = new bool[] {false} ;
         P01KW25_A1566GAMRepVer = new string[] {""} ;
         P01KW25_n1566GAMRepVer = new bool[] {false} ;
         P01KW25_A1572GAMRepAud = new string[] {""} ;
         P01KW25_n1572GAMRepAud = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         A1572GAMRepAud = "";
         P01KW26_A2340GAMProActName = new string[] {""} ;
         P01KW26_n2340GAMProActName = new bool[] {false} ;
         P01KW26_A1561GAMProId = new int[1] ;
         P01KW26_A1539GAMRepId = new int[1] ;
         P01KW26_A2335GAMProActId = new long[1] ;
         AV43GAMProActPgmName = "";
         P01KW27_A2563GAMProActPgmName = new string[] {""} ;
         P01KW27_n2563GAMProActPgmName = new bool[] {false} ;
         P01KW27_A1561GAMProId = new int[1] ;
         P01KW27_A1539GAMRepId = new int[1] ;
         P01KW27_A2335GAMProActId = new long[1] ;
         P01KW28_A1561GAMProId = new int[1] ;
         P01KW28_A1539GAMRepId = new int[1] ;
         P01KW28_A2265GAMProTyp = new string[] {""} ;
         P01KW28_n2265GAMProTyp = new bool[] {false} ;
         P01KW28_A2264GAMProMainActId = new long[1] ;
         P01KW28_n2264GAMProMainActId = new bool[] {false} ;
         A2265GAMProTyp = "";
         P01KW29_A1561GAMProId = new int[1] ;
         P01KW29_A1539GAMRepId = new int[1] ;
         P01KW29_A2290GAMProMnuOptOrd = new short[1] ;
         P01KW29_n2290GAMProMnuOptOrd = new bool[] {false} ;
         P01KW29_A2289GAMProMnuOptRelActId = new long[1] ;
         P01KW29_n2289GAMProMnuOptRelActId = new bool[] {false} ;
         P01KW29_A2285GAMProMnuId = new long[1] ;
         P01KW29_A2286GAMProMnuOptId = new int[1] ;
         P01KW30_A2369GAMProOpeSrvActId = new long[1] ;
         P01KW30_n2369GAMProOpeSrvActId = new bool[] {false} ;
         P01KW30_A2368GAMProOpeSrvProId = new int[1] ;
         P01KW30_n2368GAMProOpeSrvProId = new bool[] {false} ;
         P01KW30_A1539GAMRepId = new int[1] ;
         P01KW30_A2370GAMProOpeSrvOrd = new short[1] ;
         P01KW30_n2370GAMProOpeSrvOrd = new bool[] {false} ;
         P01KW30_A1561GAMProId = new int[1] ;
         P01KW30_A2354GAMProOpeId = new int[1] ;
         P01KW30_A2367GAMProOpeSrvId = new int[1] ;
         AV38GAMApiPar_GAMPro = new SdtGAMApiParSDT(context);
         AV37GAMProPar = new SdtGAMProParSDT(context);
         // The outer array is indexed by statement number. Index 3 binds the P01KW5 buffers, 5
         // P01KW7, 8 P01KW10, 11 P01KW13, 12 P01KW14, and 20 through 28 bind P01KW22 through
         // P01KW30. The empty slots belong to statements that return no rows, so adding a
         // statement requires inserting its slot at the matching position.
         pr_default = new DataStoreProvider(context, new pgamapiproact__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KW5_A2335GAMProActId, P01KW5_A1561GAMProId, P01KW5_A1539GAMRepId, P01KW5_A2345GAMProActChkReg, P01KW5_n2345GAMProActChkReg, P01KW5_A2344GAMProActGXFTask, P01KW5_n2344GAMProActGXFTask, P01KW5_A2343GAMProActGXFProc, P01KW5_n2343GAMProActGXFProc, P01KW5_A2342GAMProActSecPar,
               P01KW5_n2342GAMProActSecPar, P01KW5_A2341GAMProActPar, P01KW5_n2341GAMProActPar, P01KW5_A2340GAMProActName, P01KW5_n2340GAMProActName, P01KW5_A2338GAMProActTyp, P01KW5_n2338GAMProActTyp, P01KW5_A2336GAMProActCurEnvId, P01KW5_n2336GAMProActCurEnvId, P01KW5_A2564GAMProActAddCod,
               P01KW5_A2565GAMProActAddCodFch, P01KW5_n2565GAMProActAddCodFch, P01KW5_A2563GAMProActPgmName, P01KW5_n2563GAMProActPgmName, P01KW5_A2339GAMProActTypActId, P01KW5_n2339GAMProActTypActId, P01KW5_A2349GAMProActModDate, P01KW5_n2349GAMProActModDate, P01KW5_A2350GAMProActModRepId, P01KW5_n2350GAMProActModRepId,
               P01KW5_A2351GAMProActModUsrId, P01KW5_n2351GAMProActModUsrId
               }
               , new Object[] {
               }
               , new Object[] {
               P01KW7_A2352GAMProActLngId, P01KW7_A2335GAMProActId, P01KW7_A1561GAMProId, P01KW7_A1539GAMRepId, P01KW7_A2353GAMProActDsc, P01KW7_n2353GAMProActDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KW10_A2276GAMProPorId, P01KW10_A2335GAMProActId, P01KW10_A1561GAMProId, P01KW10_A1539GAMRepId, P01KW10_A2478GamProActCtlgId, P01KW10_n2478GamProActCtlgId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KW13_A2335GAMProActId, P01KW13_A1561GAMProId, P01KW13_A1539GAMRepId, P01KW13_A2338GAMProActTyp, P01KW13_n2338GAMProActTyp, P01KW13_A2613GAMProActParActId
               }
               , new Object[] {
               P01KW14_A1561GAMProId, P01KW14_A1539GAMRepId, P01KW14_A2583GAMProActMemActChiActId, P01KW14_A2582GAMProActMemActParActId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KW22_A2335GAMProActId, P01KW22_A1561GAMProId, P01KW22_A1539GAMRepId, P01KW22_A2345GAMProActChkReg, P01KW22_n2345GAMProActChkReg, P01KW22_A2344GAMProActGXFTask, P01KW22_n2344GAMProActGXFTask, P01KW22_A2343GAMProActGXFProc, P01KW22_n2343GAMProActGXFProc, P01KW22_A2342GAMProActSecPar,
               P01KW22_n2342GAMProActSecPar, P01KW22_A2341GAMProActPar, P01KW22_n2341GAMProActPar, P01KW22_A2340GAMProActName, P01KW22_n2340GAMProActName, P01KW22_A2338GAMProActTyp, P01KW22_n2338GAMProActTyp, P01KW22_A2336GAMProActCurEnvId, P01KW22_n2336GAMProActCurEnvId, P01KW22_A2339GAMProActTypActId,
               P01KW22_n2339GAMProActTypActId, P01KW22_A2563GAMProActPgmName, P01KW22_n2563GAMProActPgmName, P01KW22_A2564GAMProActAddCod, P01KW22_A2565GAMProActAddCodFch, P01KW22_n2565GAMProActAddCodFch, P01KW22_A2613GAMProActParActId, P01KW22_A2612GAMProActIsParent, P01KW22_A2346GAMProActCreDate, P01KW22_n2346GAMProActCreDate,
               P01KW22_A2347GAMProActCreRepId, P01KW22_n2347GAMProActCreRepId, P01KW22_A2348GAMProActCreUsrId, P01KW22_n2348GAMProActCreUsrId, P01KW22_A2349GAMProActModDate, P01KW22_n2349GAMProActModDate, P01KW22_A2350GAMProActModRepId, P01KW22_n2350GAMProActModRepId, P01KW22_A2351GAMProActModUsrId, P01KW22_n2351GAMProActModUsrId,
               P01KW22_A2580GAMProActGUID
               }
               , new Object[] {
               P01KW23_A2352GAMProActLngId, P01KW23_A2335GAMProActId, P01KW23_A1561GAMProId, P01KW23_A1539GAMRepId, P01KW23_A2353GAMProActDsc, P01KW23_n2353GAMProActDsc
               }
               , new Object[] {
               P01KW24_A2276GAMProPorId, P01KW24_A2335GAMProActId, P01KW24_A1561GAMProId, P01KW24_A1539GAMRepId, P01KW24_A2478GamProActCtlgId, P01KW24_n2478GamProActCtlgId
               }
               , new Object[] {
               P01KW25_A1539GAMRepId, P01KW25_A1567GAMRepUpg, P01KW25_n1567GAMRepUpg, P01KW25_A1566GAMRepVer, P01KW25_n1566GAMRepVer, P01KW25_A1572GAMRepAud, P01KW25_n1572GAMRepAud
               }
               , new Object[] {
               P01KW26_A2340GAMProActName, P01KW26_n2340GAMProActName, P01KW26_A1561GAMProId, P01KW26_A1539GAMRepId, P01KW26_A2335GAMProActId
               }
               , new Object[] {
               P01KW27_A2563GAMProActPgmName, P01KW27_n2563GAMProActPgmName, P01KW27_A1561GAMProId, P01KW27_A1539GAMRepId, P01KW27_A2335GAMProActId
               }
               , new Object[] {
               P01KW28_A1561GAMProId, P01KW28_A1539GAMRepId, P01KW28_A2265GAMProTyp, P01KW28_n2265GAMProTyp, P01KW28_A2264GAMProMainActId, P01KW28_n2264GAMProMainActId
               }
               , new Object[] {
               P01KW29_A1561GAMProId, P01KW29_A1539GAMRepId, P01KW29_A2290GAMProMnuOptOrd, P01KW29_n2290GAMProMnuOptOrd, P01KW29_A2289GAMProMnuOptRelActId, P01KW29_n2289GAMProMnuOptRelActId, P01KW29_A2285GAMProMnuId, P01KW29_A2286GAMProMnuOptId
               }
               , new Object[] {
               P01KW30_A2369GAMProOpeSrvActId, P01KW30_n2369GAMProOpeSrvActId, P01KW30_A2368GAMProOpeSrvProId, P01KW30_n2368GAMProOpeSrvProId, P01KW30_A1539GAMRepId, P01KW30_A2370GAMProOpeSrvOrd, P01KW30_n2370GAMProOpeSrvOrd, P01KW30_A1561GAMProId, P01KW30_A2354GAMProOpeId, P01KW30_A2367GAMProOpeSrvId
               }
            }
         );
         // The program name becomes the audit table name, copied in executePrivate.
         AV46Pgmname = "PGAMApiProAct";
         /* GeneXus formulas. */
         AV46Pgmname = "PGAMApiProAct";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields prefixed A mirror table columns for the statements, and the matching n fields are
      /// their null flags.
      /// </summary>
      private short A2564GAMProActAddCod ;
      private short A2612GAMProActIsParent ;
      private short A2342GAMProActSecPar ;
      /// <summary>
      /// The GXLvl fields record whether a keyed read found a row: 1 when found, 0 when not.
      /// </summary>
      private short AV49GXLvl165 ;
      private short AV51GXLvl218 ;
      private short AV53GXLvl236 ;
      private short AV54GXLvl268 ;
      private short AV63GXLvl368 ;
      private short AV33lngcount ;
      private short A2290GAMProMnuOptOrd ;
      private short A2370GAMProOpeSrvOrd ;
      /// <summary>
      /// The session repository id used as the first key part of every statement.
      /// </summary>
      private int AV10GAMRepId ;
      private int GXt_int2 ;
      private int GX_INS489 ;
      private int A1539GAMRepId ;
      private int A1561GAMProId ;
      private int A2336GAMProActCurEnvId ;
      private int A2347GAMProActCreRepId ;
      private int A2350GAMProActModRepId ;
      private int AV47GXV1 ;
      private int GX_INS490 ;
      private int AV48GXV2 ;
      private int GX_INS507 ;
      private int AV50GXV3 ;
      private int AV52GXV4 ;
      private int AV28GAMProAct_gxTpr_Gamproid ;
      private int AV69GXV5 ;
      private int A2286GAMProMnuOptId ;
      private int A2368GAMProOpeSrvProId ;
      private int A2354GAMProOpeId ;
      private int A2367GAMProOpeSrvId ;
      /// <summary>
      /// The two audit keys: product id, and action id or the newly allocated id.
      /// </summary>
      private long AV18GAMAudActKey1 ;
      private long AV19GAMAudActKey2 ;
      private long AV29GAMProActId ;
      private long GXt_int1 ;
      private long A2335GAMProActId ;
      private long A2613GAMProActParActId ;
      private long A2339GAMProActTypActId ;
      private long A2348GAMProActCreUsrId ;
      private long A2351GAMProActModUsrId ;
      private long A2276GAMProPorId ;
      private long A2478GamProActCtlgId ;
      private long AV42GAMProActParActId ;
      private long A2583GAMProActMemActChiActId ;
      private long A2582GAMProActMemActParActId ;
      private long AV28GAMProAct_gxTpr_Gamproactid ;
      private long A2264GAMProMainActId ;
      private long A2289GAMProMnuOptRelActId ;
      private long A2285GAMProMnuId ;
      private long A2369GAMProOpeSrvActId ;
      private string AV15GAMAudPgName ;
      private string AV46Pgmname ;
      private string A2340GAMProActName ;
      private string A2338GAMProActTyp ;
      private string A2580GAMProActGUID ;
      private string GXt_char3 ;
      private string A2563GAMProActPgmName ;
      private string A2341GAMProActPar ;
      private string A2343GAMProActGXFProc ;
      private string A2344GAMProActGXFTask ;
      /// <summary>
      /// Repository key from GETKEY, used for every checksum encrypt and decrypt and for the audit
      /// setting.
      /// </summary>
      private string AV21Key ;
      private string Gx_emsg ;
      private string A2352GAMProActLngId ;
      private string A2353GAMProActDsc ;
      /// <summary>
      /// Decrypted audit setting. Auditing of changes runs only when it equals ENABLE.
      /// </summary>
      private string AV20GAMRepAud ;
      private string scmdbuf ;
      private string AV31GAMProActLngId ;
      private string AV32GAMProActDsc ;
      private string AV8GAMApiParm_gxTpr_Gamlanguage ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private string A1572GAMRepAud ;
      private string AV43GAMProActPgmName ;
      private string A2265GAMProTyp ;
      private DateTime AV16Now ;
      private DateTime A2565GAMProActAddCodFch ;
      private DateTime A2346GAMProActCreDate ;
      private DateTime A2349GAMProActModDate ;
      /// <summary>
      /// Set by a subroutine to stop its caller. Every caller checks it right after the call and
      /// returns.
      /// </summary>
      private bool returnInSub ;
      private bool n2340GAMProActName ;
      private bool n2336GAMProActCurEnvId ;
      private bool n2338GAMProActTyp ;
      private bool n2565GAMProActAddCodFch ;
      private bool n2563GAMProActPgmName ;
      private bool n2341GAMProActPar ;
      private bool n2342GAMProActSecPar ;
      private bool n2339GAMProActTypActId ;
      private bool n2343GAMProActGXFProc ;
      private bool n2344GAMProActGXFTask ;
      private bool n2345GAMProActChkReg ;
      private bool n2346GAMProActCreDate ;
      private bool n2347GAMProActCreRepId ;
      private bool n2348GAMProActCreUsrId ;
      private bool n2349GAMProActModDate ;
      private bool n2350GAMProActModRepId ;
      private bool n2351GAMProActModUsrId ;
      private bool n2353GAMProActDsc ;
      private bool n2478GamProActCtlgId ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private bool n1572GAMRepAud ;
      private bool n2265GAMProTyp ;
      private bool n2264GAMProMainActId ;
      private bool n2290GAMProMnuOptOrd ;
      private bool n2289GAMProMnuOptRelActId ;
      private bool n2369GAMProOpeSrvActId ;
      private bool n2368GAMProOpeSrvProId ;
      private bool n2370GAMProOpeSrvOrd ;
      /// <summary>
      /// Plain checksum texts: the stored or previous state, and the recomputed or new state. Both
      /// feed the audit record.
      /// </summary>
      private string AV17GAMRepChkReg ;
      private string AV13GAMRepChkRegNew ;
      private string A2345GAMProActChkReg ;
      private IGxDataStore dsDefault ;
      private SdtGAMProActSDT aP0_GAMProAct ;
      private SdtGAMProActParSDT aP1_GAMProActPar ;
      private SdtGAMApiParSDT aP2_GAMApiParm ;
      /// <summary>
      /// Statement provider built in initialize. Every database call goes through it by numeric
      /// index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P01KW5_A2335GAMProActId ;
      private int[] P01KW5_A1561GAMProId ;
      private int[] P01KW5_A1539GAMRepId ;
      private string[] P01KW5_A2345GAMProActChkReg ;
      private bool[] P01KW5_n2345GAMProActChkReg ;
      private string[] P01KW5_A2344GAMProActGXFTask ;
      private bool[] P01KW5_n2344GAMProActGXFTask ;
      private string[] P01KW5_A2343GAMProActGXFProc ;
      private bool[] P01KW5_n2343GAMProActGXFProc ;
      private short[] P01KW5_A2342GAMProActSecPar ;
      private bool[] P01KW5_n2342GAMProActSecPar ;
      private string[] P01KW5_A2341GAMProActPar ;
      private bool[] P01KW5_n2341GAMProActPar ;
      private string[] P01KW5_A2340GAMProActName ;
      private bool[] P01KW5_n2340GAMProActName ;
      private string[] P01KW5_A2338GAMProActTyp ;
      private bool[] P01KW5_n2338GAMProActTyp ;
      private int[] P01KW5_A2336GAMProActCurEnvId ;
      private bool[] P01KW5_n2336GAMProActCurEnvId ;
      private short[] P01KW5_A2564GAMProActAddCod ;
      private DateTime[] P01KW5_A2565GAMProActAddCodFch ;
      private bool[] P01KW5_n2565GAMProActAddCodFch ;
      private string[] P01KW5_A2563GAMProActPgmName ;
      private bool[] P01KW5_n2563GAMProActPgmName ;
      private long[] P01KW5_A2339GAMProActTypActId ;
      private bool[] P01KW5_n2339GAMProActTypActId ;
      private DateTime[] P01KW5_A2349GAMProActModDate ;
      private bool[] P01KW5_n2349GAMProActModDate ;
      private int[] P01KW5_A2350GAMProActModRepId ;
      private bool[] P01KW5_n2350GAMProActModRepId ;
      private long[] P01KW5_A2351GAMProActModUsrId ;
      private bool[] P01KW5_n2351GAMProActModUsrId ;
      private string[] P01KW7_A2352GAMProActLngId ;
      private long[] P01KW7_A2335GAMProActId ;
      private int[] P01KW7_A1561GAMProId ;
      private int[] P01KW7_A1539GAMRepId ;
      private string[] P01KW7_A2353GAMProActDsc ;
      private bool[] P01KW7_n2353GAMProActDsc ;
      private long[] P01KW10_A2276GAMProPorId ;
      private long[] P01KW10_A2335GAMProActId ;
      private int[] P01KW10_A1561GAMProId ;
      private int[] P01KW10_A1539GAMRepId ;
      private long[] P01KW10_A2478GamProActCtlgId ;
      private bool[] P01KW10_n2478GamProActCtlgId ;
      private long[] P01KW13_A2335GAMProActId ;
      private int[] P01KW13_A1561GAMProId ;
      private int[] P01KW13_A1539GAMRepId ;
      private string[] P01KW13_A2338GAMProActTyp ;
      private bool[] P01KW13_n2338GAMProActTyp ;
      private long[] P01KW13_A2613GAMProActParActId ;
      private int[] P01KW14_A1561GAMProId ;
      private int[] P01KW14_A1539GAMRepId ;
      private long[] P01KW14_A2583GAMProActMemActChiActId ;
      private long[] P01KW14_A2582GAMProActMemActParActId ;
      private long[] P01KW22_A2335GAMProActId ;
      private int[] P01KW22_A1561GAMProId ;
      private int[] P01KW22_A1539GAMRepId ;
      private string[] P01KW22_A2345GAMProActChkReg ;
      private bool[] P01KW22_n2345GAMProActChkReg ;
      private string[] P01KW22_A2344GAMProActGXFTask ;
      private bool[] P01KW22_n2344GAMProActGXFTask ;
      private string[] P01KW22_A2343GAMProActGXFProc ;
      private bool[] P01KW22_n2343GAMProActGXFProc ;
      private short[] P01KW22_A2342GAMProActSecPar ;
      private bool[] P01KW22_n2342GAMProActSecPar ;
      private string[] P01KW22_A2341GAMProActPar ;
      private bool[] P01KW22_n2341GAMProActPar ;
      private string[] P01KW22_A2340GAMProActName ;
      private bool[] P01KW22_n2340GAMProActName ;
      private string[] P01KW22_A2338GAMProActTyp ;
      private bool[] P01KW22_n2338GAMProActTyp ;
      private int[] P01KW22_A2336GAMProActCurEnvId ;
      private bool[] P01KW22_n2336GAMProActCurEnvId ;
      private long[] P01KW22_A2339GAMProActTypActId ;
      private bool[] P01KW22_n2339GAMProActTypActId ;
      private string[] P01KW22_A2563GAMProActPgmName ;
      private bool[] P01KW22_n2563GAMProActPgmName ;
      private short[] P01KW22_A2564GAMProActAddCod ;
      private DateTime[] P01KW22_A2565GAMProActAddCodFch ;
      private bool[] P01KW22_n2565GAMProActAddCodFch ;
      private long[] P01KW22_A2613GAMProActParActId ;
      private short[] P01KW22_A2612GAMProActIsParent ;
      private DateTime[] P01KW22_A2346GAMProActCreDate ;
      private bool[] P01KW22_n2346GAMProActCreDate ;
      private int[] P01KW22_A2347GAMProActCreRepId ;
      private bool[] P01KW22_n2347GAMProActCreRepId ;
      private long[] P01KW22_A2348GAMProActCreUsrId ;
      private bool[] P01KW22_n2348GAMProActCreUsrId ;
      private DateTime[] P01KW22_A2349GAMProActModDate ;
      private bool[] P01KW22_n2349GAMProActModDate ;
      private int[] P01KW22_A2350GAMProActModRepId ;
      private bool[] P01KW22_n2350GAMProActModRepId ;
      private long[] P01KW22_A2351GAMProActModUsrId ;
      private bool[] P01KW22_n2351GAMProActModUsrId ;
      private string[] P01KW22_A2580GAMProActGUID ;
      private string[] P01KW23_A2352GAMProActLngId ;
      private long[] P01KW23_A2335GAMProActId ;
      private int[] P01KW23_A1561GAMProId ;
      private int[] P01KW23_A1539GAMRepId ;
      private string[] P01KW23_A2353GAMProActDsc ;
      private bool[] P01KW23_n2353GAMProActDsc ;
      private long[] P01KW24_A2276GAMProPorId ;
      private long[] P01KW24_A2335GAMProActId ;
      private int[] P01KW24_A1561GAMProId ;
      private int[] P01KW24_A1539GAMRepId ;
      private long[] P01KW24_A2478GamProActCtlgId ;
      private bool[] P01KW24_n2478GamProActCtlgId ;
      private int[] P01KW25_A1539GAMRepId ;
      private string[] P01KW25_A1567GAMRepUpg ;
      private bool[] P01KW25_n1567GAMRepUpg ;
      private string[] P01KW25_A1566GAMRepVer ;
      private bool[] P01KW25_n1566GAMRepVer ;
      private string[] P01KW25_A1572GAMRepAud ;
      private bool[] P01KW25_n1572GAMRepAud ;
      private string[] P01KW26_A2340GAMProActName ;
      private bool[] P01KW26_n2340GAMProActName ;
      private int[] P01KW26_A1561GAMProId ;
      private int[] P01KW26_A1539GAMRepId ;
      private long[] P01KW26_A2335GAMProActId ;
      private string[] P01KW27_A2563GAMProActPgmName ;
      private bool[] P01KW27_n2563GAMProActPgmName ;
      private int[] P01KW27_A1561GAMProId ;
      private int[] P01KW27_A1539GAMRepId ;
      private long[] P01KW27_A2335GAMProActId ;
      private int[] P01KW28_A1561GAMProId ;
      private int[] P01KW28_A1539GAMRepId ;
      private string[] P01KW28_A2265GAMProTyp ;
      private bool[] P01KW28_n2265GAMProTyp ;
      private long[] P01KW28_A2264GAMProMainActId ;
      private bool[] P01KW28_n2264GAMProMainActId ;
      private int[] P01KW29_A1561GAMProId ;
      private int[] P01KW29_A1539GAMRepId ;
      private short[] P01KW29_A2290GAMProMnuOptOrd ;
      private bool[] P01KW29_n2290GAMProMnuOptOrd ;
      private long[] P01KW29_A2289GAMProMnuOptRelActId ;
      private bool[] P01KW29_n2289GAMProMnuOptRelActId ;
      private long[] P01KW29_A2285GAMProMnuId ;
      private int[] P01KW29_A2286GAMProMnuOptId ;
      private long[] P01KW30_A2369GAMProOpeSrvActId ;
      private bool[] P01KW30_n2369GAMProOpeSrvActId ;
      private int[] P01KW30_A2368GAMProOpeSrvProId ;
      private bool[] P01KW30_n2368GAMProOpeSrvProId ;
      private int[] P01KW30_A1539GAMRepId ;
      private short[] P01KW30_A2370GAMProOpeSrvOrd ;
      private bool[] P01KW30_n2370GAMProOpeSrvOrd ;
      private int[] P01KW30_A1561GAMProId ;
      private int[] P01KW30_A2354GAMProOpeId ;
      private int[] P01KW30_A2367GAMProOpeSrvId ;
      /// <summary>
      /// Caller's API parameter, carrying the mode, commit flag, language and the error result.
      /// </summary>
      private SdtGAMApiParSDT AV8GAMApiParm ;
      private SdtGAMApiParSDT AV14GAMAudApiParm ;
      private SdtGAMApiParSDT AV39GAMApiPar ;
      private SdtGAMApiParSDT AV38GAMApiPar_GAMPro ;
      private SdtGAMSecSesSDT AV9GAMSecSes ;
      private SdtGAMAudSDT AV12GAMAud ;
      /// <summary>
      /// Caller's action object: input for INS, UPD and DLT, and output for DSP and for the new id
      /// on insert.
      /// </summary>
      private SdtGAMProActSDT AV28GAMProAct ;
      private SdtGAMProActSDT_GAMProActLngItem AV30GAMProActLngItem ;
      private SdtGAMProActSDT_GAMProActPorItem AV34GAMProActPorItem ;
      private SdtGAMProActParSDT AV35GAMProActPar ;
      private SdtGAMProSDT AV36GAMPro ;
      private SdtGAMProParSDT AV37GAMProPar ;
      private SdtGAMRolProActPrmSDT AV40GAMRolProActPrm ;
      private SdtGAMRolProActPrmParSDT AV41GAMRolProActPrmPar ;
   }

}
