/*
 * Creates, updates, deletes or reads one catalog header row and its per-language rows, based on
 * the mode in the API parameter, and reports the outcome in that parameter's error block. An empty
 * mode means DSP. An unknown mode gives error 2, a failed write gives error 5, and a missing row
 * gives error 6, all tagged with module "NM". Each entry point copies its arguments into fields
 * and calls initialize, which builds the cursor buffers and the provider. It then runs
 * executePrivate, which sends the request to one mode routine, commits when Commit is 1, and ends
 * with cleanup. The A-prefixed fields hold the current row's columns and the n-prefixed fields
 * their null flags; every routine reuses them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace com.jalnora.gxportal {
   /// <summary>
   /// All request data, row values and cursor buffers live in instance fields, so one instance
   /// serves one call at a time. executeSubmit runs its work on a new instance, not on this one.
   /// </summary>
   public class pnmapi037 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores. IsMain is true, so cleanup closes this
      /// instance's connections when the run ends.
      /// </summary>
      public pnmapi037( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme( "GXportalTheme");
      }

      /// <summary>
      /// Uses the caller's context. IsMain is false, so cleanup leaves the connections open for the
      /// caller.
      /// </summary>
      public pnmapi037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// executePrivate changes the two objects in place and never replaces the field references.
      /// The copy back therefore returns the same objects the caller passed, now holding their new
      /// contents.
      /// </summary>
      public void execute( ref SdtNMCatalogSDT aP0_NMCatalog ,
                           ref SdtGXPApiParmSDT aP1_GXPAPIParm )
      {
         this.AV28NMCatalog = aP0_NMCatalog;
         this.AV30GXPAPIParm = aP1_GXPAPIParm;
         // initialize must come first, because it creates pr_default and binds the result buffers
         // that every cursor call in the mode routines reads.
         initialize();
         executePrivate();
         aP0_NMCatalog=this.AV28NMCatalog;
         aP1_GXPAPIParm=this.AV30GXPAPIParm;
      }

      /// <summary>
      /// This variant returns the API parameter instead of taking it in. It starts from a new
      /// API parameter, so its mode and commit start from their default values.
      /// </summary>
      public SdtGXPApiParmSDT executeUdp( ref SdtNMCatalogSDT aP0_NMCatalog )
      {
         this.AV28NMCatalog = aP0_NMCatalog;
         this.AV30GXPAPIParm = new SdtGXPApiParmSDT(context);
         initialize();
         executePrivate();
         aP0_NMCatalog=this.AV28NMCatalog;
         // This method has no aP1 parameter, so this line sets the private field of that name. The
         // caller gets the API parameter through the return value.
         aP1_GXPAPIParm=this.AV30GXPAPIParm;
         return AV30GXPAPIParm ;
      }

      /// <summary>
      /// The work runs on a thread-pool copy that gets its own context. The ref parameters are set
      /// from the copy's fields, which still hold the caller's values.
      /// </summary>
      public void executeSubmit( ref SdtNMCatalogSDT aP0_NMCatalog ,
                                 ref SdtGXPApiParmSDT aP1_GXPAPIParm )
      {
         pnmapi037 objpnmapi037;
         // The parameterless constructor gives the background copy its own context with IsMain
         // true, so its cleanup closes the connections it opened.
         objpnmapi037 = new pnmapi037();
         objpnmapi037.AV28NMCatalog = aP0_NMCatalog;
         objpnmapi037.AV30GXPAPIParm = aP1_GXPAPIParm;
         objpnmapi037.initialize();
         // The work is queued and this method returns without waiting. Nothing here blocks on the
         // background run or reports its outcome to the caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(
                    executePrivateCatch ), objpnmapi037);
         aP0_NMCatalog=objpnmapi037.AV28NMCatalog;
         aP1_GXPAPIParm=objpnmapi037.AV30GXPAPIParm;
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log and not rethrown on the
      /// pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnmapi037)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// Sends the request to one of four routines by the exact mode text. Each routine records
      /// failures in the error block instead of throwing. Control then always reaches the commit
      /// check and cleanup, unless a routine sets returnInSub.
      /// </summary>
      void executePrivate( )
      {
         // The mode is right-trimmed only for this blank test. A mode of "   " trims to "" and
         // becomes DSP, so a request without a mode reads the catalog.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV30GXPAPIParm.gxTpr_Mode), "") == 0 )
         {
            AV30GXPAPIParm.gxTpr_Mode = "DSP";
         }
         AV14DateTime = DateTimeUtil.Now( );
         AV17Program = AV39Pgmname;
         AV18Table = context.GetMessage( "NMCATALOG");
         AV13Before = "";
         AV15Now = "";
         // Clears any error left in a reused API parameter. The routines check Nwerror == 0 before
         // their later steps, and a stale 1 would skip them.
         AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror = 0;
         if ( StringUtil.StrCmp(AV30GXPAPIParm.gxTpr_Mode, "INS") == 0 )
         {
            /* Execute user subroutine: S1133 */
            S1133 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV30GXPAPIParm.gxTpr_Mode, "UPD") == 0 )
         {
            /* Execute user subroutine: S1379 */
            S1379 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV30GXPAPIParm.gxTpr_Mode, "DLT") == 0 )
         {
            /* Execute user subroutine: S14132 */
            S14132 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV30GXPAPIParm.gxTpr_Mode, "DSP") == 0 )
         {
            /* Execute user subroutine: S15169 */
            S15169 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // Error 2 is the only outcome for an unrecognised mode. No routine runs and no row is
            // touched.
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror = 1;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrorid = 2;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrormodule = "NM";
         }
         // The commit does not look at Nwerror. When Commit is 1, rows written before an error in
         // the same call are committed as well. With any other value, this call does not commit.
         if ( AV30GXPAPIParm.gxTpr_Commit == 1 )
         {
            context.CommitDataStores( "PNMApi037");
         }
         cleanup();
      }

      /// <summary>
      /// Insert: takes a new catalog id, writes the header through cursor 0, and then writes each
      /// language row through cursor 1. Action becomes 1 only when all of these succeed.
      /// </summary>
      protected void S1133( )
      {
         /* 'DOINSERT' Routine */
         AV20bCommit = 0;
         // The new id comes from the out value of pnmret073 and replaces any Nmctlgid the caller
         // sent. The returned catalog carries the new id, and S121 uses it in its token checks.
         // AV20bCommit is passed as 0.
         GXt_int1 = 0;
         new pnmret073(context ).execute(  AV28NMCatalog.gxTpr_Nmwebsiteid,  context.GetMessage( "CAT"),  AV20bCommit, out  GXt_int1) ;
         AV28NMCatalog.gxTpr_Nmctlgid = GXt_int1;
         A46NMWebSiteId = AV28NMCatalog.gxTpr_Nmwebsiteid;
         A274NMCtlgId = AV28NMCatalog.gxTpr_Nmctlgid;
         A841NMCtlgType = AV28NMCatalog.gxTpr_Nmctlgtype;
         // Each n-flag goes to the cursor next to its value. Setting them false marks all the
         // header values as present, including a zero area or page and empty object ids.
         n841NMCtlgType = false;
         A2567NMCtlgGXPObjTyp = AV28NMCatalog.gxTpr_Nmctlggxpobjtyp;
         A839NMCtlgAreaId = AV28NMCatalog.gxTpr_Nmctlgareaid;
         n839NMCtlgAreaId = false;
         A840NMCtlgPagId = AV28NMCatalog.gxTpr_Nmctlgpagid;
         n840NMCtlgPagId = false;
         A2568NMCtlgGXPObjId1 = AV28NMCatalog.gxTpr_Nmctlggxpobjid1;
         n2568NMCtlgGXPObjId1 = false;
         A2569NMCtlgGXPObjId2 = AV28NMCatalog.gxTpr_Nmctlggxpobjid2;
         n2569NMCtlgGXPObjId2 = false;
         A2570NMCtlgGXPObjId3 = AV28NMCatalog.gxTpr_Nmctlggxpobjid3;
         n2570NMCtlgGXPObjId3 = false;
         A2571NMCtlgGXPObjId4 = AV28NMCatalog.gxTpr_Nmctlggxpobjid4;
         n2571NMCtlgGXPObjId4 = false;
         // Cursor 0 receives the key, then each header column, with nullable ones preceded by
         // their flag. The order must match the statement's parameter list in the provider's
         // cursor definition.
         pr_default.execute(0, new Object[] {A46NMWebSiteId, A274NMCtlgId, n839NMCtlgAreaId, A839NMCtlgAreaId, n840NMCtlgPagId, A840NMCtlgPagId, n841NMCtlgType, A841NMCtlgType, A2567NMCtlgGXPObjTyp, n2568NMCtlgGXPObjId1, A2568NMCtlgGXPObjId1, n2569NMCtlgGXPObjId2, A2569NMCtlgGXPObjId2, n2570NMCtlgGXPObjId3, A2570NMCtlgGXPObjId3, n2571NMCtlgGXPObjId4, A2571NMCtlgGXPObjId4});
         pr_default.close(0);
         // A status of 1 from the write is taken as a failed write: error 5, with Gx_err and
         // Gx_emsg set. The language rows below are then skipped.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror = 1;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrorid = 5;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrormodule = "NM";
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         if ( AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror == 0 )
         {
            AV40GXV1 = 1;
            // Items are 1-based, from 1 to Count. An empty language collection writes no language
            // rows, and the insert still ends with action 1.
            while ( AV40GXV1 <= AV28NMCatalog.gxTpr_Nmcataloglng.Count )
            {
               AV29NMCatalogLngItem = (SdtNMCatalogSDT_NMCatalogLngItem)((SdtNMCatalogSDT_NMCatalogLngItem)AV28NMCatalog.gxTpr_Nmcataloglng.Item(AV40GXV1));
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  return;
               }
               A46NMWebSiteId = AV28NMCatalog.gxTpr_Nmwebsiteid;
               A274NMCtlgId = AV28NMCatalog.gxTpr_Nmctlgid;
               A38NWLngId = AV29NMCatalogLngItem.gxTpr_Nwlngid;
               A842NMCtlgDsc = AV29NMCatalogLngItem.gxTpr_Nmctlgdsc;
               n842NMCtlgDsc = false;
               A2572NMCtlgGXPObjIdLng1 = AV29NMCatalogLngItem.gxTpr_Nmctlggxpobjidlng1;
               n2572NMCtlgGXPObjIdLng1 = false;
               A2735NMCtlgToken = AV29NMCatalogLngItem.gxTpr_Nmctlgtoken;
               n2735NMCtlgToken = false;
               pr_default.execute(1, new Object[] {A46NMWebSiteId, A274NMCtlgId, A38NWLngId, n842NMCtlgDsc, A842NMCtlgDsc, n2572NMCtlgGXPObjIdLng1, A2572NMCtlgGXPObjIdLng1, n2735NMCtlgToken, A2735NMCtlgToken});
               pr_default.close(1);
               // A failure on one language sets error 5, but the loop goes on. For example, with
               // three items where the second fails, Nwerror stays 1 while Gx_err returns to 0
               // after the third item, and action is not set.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate");
                  AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror = 1;
                  AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrorid = 5;
                  AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrormodule = "NM";
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV40GXV1 = (int)(AV40GXV1+1);
            }
         }
         if ( AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror == 0 )
         {
            AV19Action = 1;
         }
      }

      /// <summary>
      /// Update: reads the header by website and catalog id through cursor 2 and takes only the
      /// first row. It rewrites that row through cursor 3, then inserts or updates each language
      /// row from the request.
      /// </summary>
      protected void S1379( )
      {
         /* 'DOUPDATE' Routine */
         AV41GXLvl80 = 0;
         // Cursor 2 fills the P00CK4 buffers. The loop body runs at most once, because of the
         // break at its end.
         pr_default.execute(2, new Object[] {AV28NMCatalog.gxTpr_Nmwebsiteid, AV28NMCatalog.gxTpr_Nmctlgid});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A274NMCtlgId = P00CK4_A274NMCtlgId[0];
            A46NMWebSiteId = P00CK4_A46NMWebSiteId[0];
            A841NMCtlgType = P00CK4_A841NMCtlgType[0];
            n841NMCtlgType = P00CK4_n841NMCtlgType[0];
            A2567NMCtlgGXPObjTyp = P00CK4_A2567NMCtlgGXPObjTyp[0];
            A839NMCtlgAreaId = P00CK4_A839NMCtlgAreaId[0];
            n839NMCtlgAreaId = P00CK4_n839NMCtlgAreaId[0];
            A840NMCtlgPagId = P00CK4_A840NMCtlgPagId[0];
            n840NMCtlgPagId = P00CK4_n840NMCtlgPagId[0];
            A2568NMCtlgGXPObjId1 = P00CK4_A2568NMCtlgGXPObjId1[0];
            n2568NMCtlgGXPObjId1 = P00CK4_n2568NMCtlgGXPObjId1[0];
            A2569NMCtlgGXPObjId2 = P00CK4_A2569NMCtlgGXPObjId2[0];
            n2569NMCtlgGXPObjId2 = P00CK4_n2569NMCtlgGXPObjId2[0];
            A2570NMCtlgGXPObjId3 = P00CK4_A2570NMCtlgGXPObjId3[0];
            n2570NMCtlgGXPObjId3 = P00CK4_n2570NMCtlgGXPObjId3[0];
            A2571NMCtlgGXPObjId4 = P00CK4_A2571NMCtlgGXPObjId4[0];
            n2571NMCtlgGXPObjId4 = P00CK4_n2571NMCtlgGXPObjId4[0];
            // Marks that the header exists. If it stays 0, error 6 is set below and no language
            // row is touched.
            AV41GXLvl80 = 1;
            // Every header column is overwritten from the request, not only the ones the caller
            // changed. A request therefore has to carry the full header, or columns it leaves
            // empty are stored empty.
            A841NMCtlgType = AV28NMCatalog.gxTpr_Nmctlgtype;
            n841NMCtlgType = false;
            A2567NMCtlgGXPObjTyp = AV28NMCatalog.gxTpr_Nmctlggxpobjtyp;
            A839NMCtlgAreaId = AV28NMCatalog.gxTpr_Nmctlgareaid;
            n839NMCtlgAreaId = false;
            A840NMCtlgPagId = AV28NMCatalog.gxTpr_Nmctlgpagid;
            n840NMCtlgPagId = false;
            A2568NMCtlgGXPObjId1 = AV28NMCatalog.gxTpr_Nmctlggxpobjid1;
            n2568NMCtlgGXPObjId1 = false;
            A2569NMCtlgGXPObjId2 = AV28NMCatalog.gxTpr_Nmctlggxpobjid2;
            n2569NMCtlgGXPObjId2 = false;
            A2570NMCtlgGXPObjId3 = AV28NMCatalog.gxTpr_Nmctlggxpobjid3;
            n2570NMCtlgGXPObjId3 = false;
            A2571NMCtlgGXPObjId4 = AV28NMCatalog.gxTpr_Nmctlggxpobjid4;
            n2571NMCtlgGXPObjId4 = false;
            // Here the key goes last, after the new column values and their flags, unlike the
            // insert cursors, where the key comes first.
            pr_default.execute(3, new Object[] {n841NMCtlgType, A841NMCtlgType, A2567NMCtlgGXPObjTyp, n839NMCtlgAreaId, A839NMCtlgAreaId, n840NMCtlgPagId, A840NMCtlgPagId, n2568NMCtlgGXPObjId1, A2568NMCtlgGXPObjId1, n2569NMCtlgGXPObjId2, A2569NMCtlgGXPObjId2, n2570NMCtlgGXPObjId3, A2570NMCtlgGXPObjId3, n2571NMCtlgGXPObjId4, A2571NMCtlgGXPObjId4, A46NMWebSiteId, A274NMCtlgId});
            pr_default.close(3);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         if ( AV41GXLvl80 == 0 )
         {
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror = 1;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrorid = 6;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrormodule = "NM";
         }
         if ( AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror == 0 )
         {
            AV42GXV2 = 1;
            // Runs only when the header was found. Each item becomes an update of its existing
            // language row, or an insert when none exists.
            while ( AV42GXV2 <= AV28NMCatalog.gxTpr_Nmcataloglng.Count )
            {
               AV29NMCatalogLngItem = (SdtNMCatalogSDT_NMCatalogLngItem)((SdtNMCatalogSDT_NMCatalogLngItem)AV28NMCatalog.gxTpr_Nmcataloglng.Item(AV42GXV2));
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  return;
               }
               AV43GXLvl101 = 0;
               // The lookup uses the language id after S121, which cataloggetbytoken may have
               // changed through its ref argument. Cursor 4 fills the P00CK6 buffers.
               pr_default.execute(4, new Object[] {AV28NMCatalog.gxTpr_Nmwebsiteid, AV28NMCatalog.gxTpr_Nmctlgid, AV29NMCatalogLngItem.gxTpr_Nwlngid});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A38NWLngId = P00CK6_A38NWLngId[0];
                  A274NMCtlgId = P00CK6_A274NMCtlgId[0];
                  A46NMWebSiteId = P00CK6_A46NMWebSiteId[0];
                  A842NMCtlgDsc = P00CK6_A842NMCtlgDsc[0];
                  n842NMCtlgDsc = P00CK6_n842NMCtlgDsc[0];
                  A2572NMCtlgGXPObjIdLng1 = P00CK6_A2572NMCtlgGXPObjIdLng1[0];
                  n2572NMCtlgGXPObjIdLng1 = P00CK6_n2572NMCtlgGXPObjIdLng1[0];
                  A2735NMCtlgToken = P00CK6_A2735NMCtlgToken[0];
                  n2735NMCtlgToken = P00CK6_n2735NMCtlgToken[0];
                  // Marks that this language row exists. If it stays 0 after the loop, the row is
                  // inserted through cursor 6.
                  AV43GXLvl101 = 1;
                  A842NMCtlgDsc = AV29NMCatalogLngItem.gxTpr_Nmctlgdsc;
                  n842NMCtlgDsc = false;
                  A2572NMCtlgGXPObjIdLng1 = AV29NMCatalogLngItem.gxTpr_Nmctlggxpobjidlng1;
                  n2572NMCtlgGXPObjIdLng1 = false;
                  A2735NMCtlgToken = AV29NMCatalogLngItem.gxTpr_Nmctlgtoken;
                  n2735NMCtlgToken = false;
                  // Writes description, object id and token. The key columns come after them, and
                  // the key comes from the row just read.
                  pr_default.execute(5, new Object[] {n842NMCtlgDsc, A842NMCtlgDsc, n2572NMCtlgGXPObjIdLng1, A2572NMCtlgGXPObjIdLng1, n2735NMCtlgToken, A2735NMCtlgToken, A46NMWebSiteId, A274NMCtlgId, A38NWLngId});
                  pr_default.close(5);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               if ( AV43GXLvl101 == 0 )
               {
                  A46NMWebSiteId = AV28NMCatalog.gxTpr_Nmwebsiteid;
                  A274NMCtlgId = AV28NMCatalog.gxTpr_Nmctlgid;
                  A38NWLngId = AV29NMCatalogLngItem.gxTpr_Nwlngid;
                  A842NMCtlgDsc = AV29NMCatalogLngItem.gxTpr_Nmctlgdsc;
                  n842NMCtlgDsc = false;
                  A2572NMCtlgGXPObjIdLng1 = AV29NMCatalogLngItem.gxTpr_Nmctlggxpobjidlng1;
                  n2572NMCtlgGXPObjIdLng1 = false;
                  A2735NMCtlgToken = AV29NMCatalogLngItem.gxTpr_Nmctlgtoken;
                  n2735NMCtlgToken = false;
                  pr_default.execute(6, new Object[] {A46NMWebSiteId, A274NMCtlgId, A38NWLngId, n842NMCtlgDsc, A842NMCtlgDsc, n2572NMCtlgGXPObjIdLng1, A2572NMCtlgGXPObjIdLng1, n2735NMCtlgToken, A2735NMCtlgToken});
                  pr_default.close(6);
                  // An insert failure here sets error 5, as in insert mode, and action 2 is not
                  // recorded.
                  if ( (pr_default.getStatus(6) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate");
                     AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror = 1;
                     AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrorid = 5;
                     AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrormodule = "NM";
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               // Only "B_AREA" entries pass their token on to the area. This happens even when the
               // language row insert just above failed.
               if ( StringUtil.StrCmp(AV28NMCatalog.gxTpr_Nmctlgtype, "B_AREA") == 0 )
               {
                  new areasettoken(context ).execute(  AV28NMCatalog.gxTpr_Nmwebsiteid,  AV28NMCatalog.gxTpr_Nmctlgareaid,  AV29NMCatalogLngItem.gxTpr_Nwlngid,  AV29NMCatalogLngItem.gxTpr_Nmctlgtoken) ;
               }
               AV42GXV2 = (int)(AV42GXV2+1);
            }
         }
         if ( AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror == 0 )
         {
            AV19Action = 2;
         }
      }

      /// <summary>
      /// Delete: cursor 7 reads every row that matches the request's website, catalog id, area and
      /// page. Each match is either removed or detached from its area. If nothing matches, the
      /// routine gives error 6 and never sets action.
      /// </summary>
      protected void S14132( )
      {
         /* 'DODELETE' Routine */
         AV32NMCtlgId = AV28NMCatalog.gxTpr_Nmctlgid;
         AV33NMAreaId = AV28NMCatalog.gxTpr_Nmctlgareaid;
         AV34NMPagId = AV28NMCatalog.gxTpr_Nmctlgpagid;
         AV8NMWebSiteId = AV28NMCatalog.gxTpr_Nmwebsiteid;
         AV44GXLvl138 = 0;
         // Passes the current filter values and column values to the provider before cursor 7
         // opens, so what the statement selects can depend on them.
         pr_default.dynParam(7, new Object[]{ new Object[]{
                                              AV32NMCtlgId ,
                                              AV33NMAreaId ,
                                              AV34NMPagId ,
                                              A274NMCtlgId ,
                                              A839NMCtlgAreaId ,
                                              A840NMCtlgPagId ,
                                              AV8NMWebSiteId ,
                                              A46NMWebSiteId } ,
                                              new int[]{
                                              3, 3, 3, 3, 3, 10, 3, 10, 3, 3
                                              }
         });
         pr_default.execute(7, new Object[] {AV8NMWebSiteId, AV32NMCtlgId, AV33NMAreaId, AV34NMPagId});
         // Unlike update and display, this loop uses readNext and visits all matching rows, not
         // just the first.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A274NMCtlgId = P00CK9_A274NMCtlgId[0];
            A46NMWebSiteId = P00CK9_A46NMWebSiteId[0];
            A840NMCtlgPagId = P00CK9_A840NMCtlgPagId[0];
            n840NMCtlgPagId = P00CK9_n840NMCtlgPagId[0];
            A839NMCtlgAreaId = P00CK9_A839NMCtlgAreaId[0];
            n839NMCtlgAreaId = P00CK9_n839NMCtlgAreaId[0];
            A841NMCtlgType = P00CK9_A841NMCtlgType[0];
            n841NMCtlgType = P00CK9_n841NMCtlgType[0];
            AV44GXLvl138 = 1;
            AV31FlagDelete = 1;
            // A request with catalog id 0 and a nonzero area selects an area. For example, with id
            // 0 and area 7, a row whose type equals the message text for "B_AREA" keeps FlagDelete
            // 1. Any other type gets FlagDelete 0 and area 0.
            if ( ( AV28NMCatalog.gxTpr_Nmctlgid == 0 ) && ( 0 != AV28NMCatalog.gxTpr_Nmctlgareaid ) )
            {
               if ( StringUtil.StrCmp(A841NMCtlgType, context.GetMessage( "B_AREA")) != 0 )
               {
                  AV31FlagDelete = 0;
                  A839NMCtlgAreaId = 0;
                  n839NMCtlgAreaId = false;
               }
            }
            // Only rows still flagged go through cursors 8 and 9, each with that row's key.
            if ( AV31FlagDelete == 1 )
            {
               pr_default.execute(8, new Object[] {A46NMWebSiteId, A274NMCtlgId});
               pr_default.close(8);
               pr_default.execute(9, new Object[] {A46NMWebSiteId, A274NMCtlgId});
               pr_default.close(9);
            }
            // Cursor 10 runs for every matched row and writes the area value: 0 for detached rows,
            // the value just read for all others.
            pr_default.execute(10, new Object[] {n839NMCtlgAreaId, A839NMCtlgAreaId, A46NMWebSiteId, A274NMCtlgId});
            pr_default.close(10);
            pr_default.readNext(7);
         }
         pr_default.close(7);
         if ( AV44GXLvl138 == 0 )
         {
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror = 1;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrorid = 6;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrormodule = "NM";
         }
      }

      /// <summary>
      /// Display: reads the first header row for the website and catalog id. It copies the columns
      /// into the request catalog and appends every stored language row as a new item.
      /// </summary>
      protected void S15169( )
      {
         /* 'DODISPLAY' Routine */
         AV46GXLvl170 = 0;
         pr_default.execute(11, new Object[] {AV28NMCatalog.gxTpr_Nmwebsiteid, AV28NMCatalog.gxTpr_Nmctlgid});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A274NMCtlgId = P00CK13_A274NMCtlgId[0];
            A46NMWebSiteId = P00CK13_A46NMWebSiteId[0];
            A841NMCtlgType = P00CK13_A841NMCtlgType[0];
            n841NMCtlgType = P00CK13_n841NMCtlgType[0];
            A2567NMCtlgGXPObjTyp = P00CK13_A2567NMCtlgGXPObjTyp[0];
            A839NMCtlgAreaId = P00CK13_A839NMCtlgAreaId[0];
            n839NMCtlgAreaId = P00CK13_n839NMCtlgAreaId[0];
            A840NMCtlgPagId = P00CK13_A840NMCtlgPagId[0];
            n840NMCtlgPagId = P00CK13_n840NMCtlgPagId[0];
            A2568NMCtlgGXPObjId1 = P00CK13_A2568NMCtlgGXPObjId1[0];
            n2568NMCtlgGXPObjId1 = P00CK13_n2568NMCtlgGXPObjId1[0];
            A2569NMCtlgGXPObjId2 = P00CK13_A2569NMCtlgGXPObjId2[0];
            n2569NMCtlgGXPObjId2 = P00CK13_n2569NMCtlgGXPObjId2[0];
            A2570NMCtlgGXPObjId3 = P00CK13_A2570NMCtlgGXPObjId3[0];
            n2570NMCtlgGXPObjId3 = P00CK13_n2570NMCtlgGXPObjId3[0];
            A2571NMCtlgGXPObjId4 = P00CK13_A2571NMCtlgGXPObjId4[0];
            n2571NMCtlgGXPObjId4 = P00CK13_n2571NMCtlgGXPObjId4[0];
            AV46GXLvl170 = 1;
            // The object ids are trimmed before they are returned, but the type is copied as read.
            // The object type is narrowed to short for the catalog field.
            AV28NMCatalog.gxTpr_Nmctlgtype = A841NMCtlgType;
            AV28NMCatalog.gxTpr_Nmctlggxpobjtyp = (short)(A2567NMCtlgGXPObjTyp);
            AV28NMCatalog.gxTpr_Nmctlgareaid = A839NMCtlgAreaId;
            AV28NMCatalog.gxTpr_Nmctlgpagid = A840NMCtlgPagId;
            AV28NMCatalog.gxTpr_Nmctlggxpobjid1 = StringUtil.Trim( A2568NMCtlgGXPObjId1);
            AV28NMCatalog.gxTpr_Nmctlggxpobjid2 = StringUtil.Trim( A2569NMCtlgGXPObjId2);
            AV28NMCatalog.gxTpr_Nmctlggxpobjid3 = StringUtil.Trim( A2570NMCtlgGXPObjId3);
            AV28NMCatalog.gxTpr_Nmctlggxpobjid4 = StringUtil.Trim( A2571NMCtlgGXPObjId4);
            // Cursor 12 fills the P00CK14 buffers and steps through all language rows of this
            // header with readNext.
            pr_default.execute(12, new Object[] {A46NMWebSiteId, A274NMCtlgId});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A842NMCtlgDsc = P00CK14_A842NMCtlgDsc[0];
               n842NMCtlgDsc = P00CK14_n842NMCtlgDsc[0];
               A38NWLngId = P00CK14_A38NWLngId[0];
               A2572NMCtlgGXPObjIdLng1 = P00CK14_A2572NMCtlgGXPObjIdLng1[0];
               n2572NMCtlgGXPObjIdLng1 = P00CK14_n2572NMCtlgGXPObjIdLng1[0];
               A2735NMCtlgToken = P00CK14_A2735NMCtlgToken[0];
               n2735NMCtlgToken = P00CK14_n2735NMCtlgToken[0];
               AV29NMCatalogLngItem = new SdtNMCatalogSDT_NMCatalogLngItem(context);
               AV29NMCatalogLngItem.gxTpr_Nwlngid = StringUtil.Trim( A38NWLngId);
               AV29NMCatalogLngItem.gxTpr_Nmctlgdsc = StringUtil.Trim( A842NMCtlgDsc);
               AV29NMCatalogLngItem.gxTpr_Nmctlggxpobjidlng1 = StringUtil.Trim( A2572NMCtlgGXPObjIdLng1);
               AV29NMCatalogLngItem.gxTpr_Nmctlgtoken = StringUtil.Trim( A2735NMCtlgToken);
               // The collection is not cleared first. Language items already in the request stay,
               // and the stored items are added to them.
               AV28NMCatalog.gxTpr_Nmcataloglng.Add(AV29NMCatalogLngItem, 0);
               pr_default.readNext(12);
            }
            pr_default.close(12);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(11);
         // Error 6 when no header matched. The catalog then comes back with only the fields the
         // caller sent.
         if ( AV46GXLvl170 == 0 )
         {
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerror = 1;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrorid = 6;
            AV30GXPAPIParm.gxTpr_Error.gxTpr_Nwerrormodule = "NM";
         }
      }

      /// <summary>
      /// Makes sure the current language item has a token. A blank token, or one that is already
      /// used by another catalog, is replaced by one generated from the description.
      /// </summary>
      protected void S121( )
      {
         /* 'CALCULATE' Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV29NMCatalogLngItem.gxTpr_Nmctlgtoken), "") != 0 )
         {
            // For a non-blank token, cataloggetbytoken may rewrite the item's language id through
            // the ref argument. Its out value is the catalog id it found for the token, which is
            // kept in AV36CatalogFromToken.
            GXt_int1 = AV36CatalogFromToken;
            GXt_char2 = AV29NMCatalogLngItem.gxTpr_Nwlngid;
            new cataloggetbytoken(context ).execute(  AV28NMCatalog.gxTpr_Nmwebsiteid, ref  GXt_char2,  AV29NMCatalogLngItem.gxTpr_Nmctlgtoken, out  GXt_int1) ;
            AV29NMCatalogLngItem.gxTpr_Nwlngid = GXt_char2;
            AV36CatalogFromToken = GXt_int1;
         }
         // Regenerates when the token is blank, or when the lookup returned a nonzero id other
         // than this catalog's. For example, for catalog 12, a token found at 15 is regenerated,
         // while one found at 12 or not found (0) is kept.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV29NMCatalogLngItem.gxTpr_Nmctlgtoken), "") == 0 ) || ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV29NMCatalogLngItem.gxTpr_Nmctlgtoken), "") == 0) ) && ( AV36CatalogFromToken != 0 ) && ( AV36CatalogFromToken != AV28NMCatalog.gxTpr_Nmctlgid ) )
         {
            GXt_char2 = "";
            // Passes website, catalog id, language id and description. The out value becomes the
            // item's token, which the caller then writes to the row.
            new cataloggenerateuniquetokenfromdescription(context ).execute(  AV28NMCatalog.gxTpr_Nmwebsiteid,  AV28NMCatalog.gxTpr_Nmctlgid,  AV29NMCatalogLngItem.gxTpr_Nwlngid,  AV29NMCatalogLngItem.gxTpr_Nmctlgdsc, out  GXt_char2) ;
            AV29NMCatalogLngItem.gxTpr_Nmctlgtoken = GXt_char2;
         }
      }

      /// <summary>
      /// Runs after every completed dispatch. Connections are closed only for an instance that owns
      /// its context.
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
      /// Resets all row and request fields, and creates length-1 buffer arrays for each result
      /// column. It then binds those arrays into the provider. Rerunning it on a reused instance
      /// gives it fresh buffers.
      /// </summary>
      public override void initialize( )
      {
         AV14DateTime = (DateTime)(DateTime.MinValue);
         AV17Program = "";
         AV39Pgmname = "";
         AV18Table = "";
         AV13Before = "";
         AV15Now = "";
         A841NMCtlgType = "";
         A2568NMCtlgGXPObjId1 = "";
         A2569NMCtlgGXPObjId2 = "";
         A2570NMCtlgGXPObjId3 = "";
         A2571NMCtlgGXPObjId4 = "";
         Gx_emsg = "";
         AV29NMCatalogLngItem = new SdtNMCatalogSDT_NMCatalogLngItem(context);
         A38NWLngId = "";
         A842NMCtlgDsc = "";
         A2572NMCtlgGXPObjIdLng1 = "";
         A2735NMCtlgToken = "";
         scmdbuf = "";
         P00CK4_A274NMCtlgId = new int[1] ;
         P00CK4_A46NMWebSiteId = new int[1] ;
         P00CK4_A841NMCtlgType = new string[] {""} ;
         P00CK4_n841NMCtlgType = new bool[] {false} ;
         P00CK4_A2567NMCtlgGXPObjTyp = new short[1] ;
         P00CK4_A839NMCtlgAreaId = new int[1] ;
         P00CK4_n839NMCtlgAreaId = new bool[] {false} ;
         P00CK4_A840NMCtlgPagId = new int[1] ;
         P00CK4_n840NMCtlgPagId = new bool[] {false} ;
         P00CK4_A2568NMCtlgGXPObjId1 = new string[] {""} ;
         P00CK4_n2568NMCtlgGXPObjId1 = new bool[] {false} ;
         P00CK4_A2569NMCtlgGXPObjId2 = new string[] {""} ;
         P00CK4_n2569NMCtlgGXPObjId2 = new bool[] {false} ;
         P00CK4_A2570NMCtlgGXPObjId3 = new string[] {""} ;
         P00CK4_n2570NMCtlgGXPObjId3 = new bool[] {false} ;
         P00CK4_A2571NMCtlgGXPObjId4 = new string[] {""} ;
         P00CK4_n2571NMCtlgGXPObjId4 = new bool[] {false} ;
         P00CK6_A38NWLngId = new string[] {""} ;
         P00CK6_A274NMCtlgId = new int[1] ;
         P00CK6_A46NMWebSiteId = new int[1] ;
         P00CK6_A842NMCtlgDsc = new string[] {""} ;
         P00CK6_n842NMCtlgDsc = new bool[] {false} ;
         P00CK6_A2572NMCtlgGXPObjIdLng1 = new string[] {""} ;
         P00CK6_n2572NMCtlgGXPObjIdLng1 = new bool[] {false} ;
         P00CK6_A2735NMCtlgToken = new string[] {""} ;
         P00CK6_n2735NMCtlgToken = new bool[] {false} ;
         P00CK9_A274NMCtlgId = new int[1] ;
         P00CK9_A46NMWebSiteId = new int[1] ;
         P00CK9_A840NMCtlgPagId = new int[1] ;
         P00CK9_n840NMCtlgPagId = new bool[] {false} ;
         P00CK9_A839NMCtlgAreaId = new int[1] ;
         P00CK9_n839NMCtlgAreaId = new bool[] {false} ;
         P00CK9_A841NMCtlgType = new string[] {""} ;
         P00CK9_n841NMCtlgType = new bool[] {false} ;
         P00CK13_A274NMCtlgId = new int[1] ;
         P00CK13_A46NMWebSiteId = new int[1] ;
         P00CK13_A841NMCtlgType = new string[] {""} ;
         P00CK13_n841NMCtlgType = new bool[] {false} ;
         P00CK13_A2567NMCtlgGXPObjTyp = new short[1] ;
         P00CK13_A839NMCtlgAreaId = new int[1] ;
         P00CK13_n839NMCtlgAreaId = new bool[] {false} ;
         P00CK13_A840NMCtlgPagId = new int[1] ;
         P00CK13_n840NMCtlgPagId = new bool[] {false} ;
         P00CK13_A2568NMCtlgGXPObjId1 = new string[] {""} ;
         P00CK13_n2568NMCtlgGXPObjId1 = new bool[] {false} ;
         P00CK13_A2569NMCtlgGXPObjId2 = new string[] {""} ;
         P00CK13_n2569NMCtlgGXPObjId2 = new bool[] {false} ;
         P00CK13_A2570NMCtlgGXPObjId3 = new string[] {""} ;
         P00CK13_n2570NMCtlgGXPObjId3 = new bool[] {false} ;
         P00CK13_A2571NMCtlgGXPObjId4 = new string[] {""} ;
         P00CK13_n2571NMCtlgGXPObjId4 = new bool[] {false} ;
         P00CK14_A46NMWebSiteId = new int[1] ;
         P00CK14_A274NMCtlgId = new int[1] ;
         P00CK14_A842NMCtlgDsc = new string[] {""} ;
         P00CK14_n842NMCtlgDsc = new bool[] {false} ;
         P00CK14_A38NWLngId = new string[] {""} ;
         P00CK14_A2572NMCtlgGXPObjIdLng1 = new string[] {""} ;
         P00CK14_n2572NMCtlgGXPObjIdLng1 = new bool[] {false} ;
         P00CK14_A2735NMCtlgToken = new string[] {""} ;
         P00CK14_n2735NMCtlgToken = new bool[] {false} ;
         GXt_char2 = "";
         // The outer array is indexed by cursor number. Empty entries belong to cursors with no
         // result columns. The buffer names do not follow the cursor numbers: cursor 2 uses
         // P00CK4, 4 uses P00CK6, 7 uses P00CK9, 11 uses P00CK13 and 12 uses P00CK14.
         pr_default = new DataStoreProvider(context, new pnmapi037__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CK4_A274NMCtlgId, P00CK4_A46NMWebSiteId, P00CK4_A841NMCtlgType, P00CK4_n841NMCtlgType, P00CK4_A2567NMCtlgGXPObjTyp, P00CK4_A839NMCtlgAreaId, P00CK4_n839NMCtlgAreaId, P00CK4_A840NMCtlgPagId, P00CK4_n840NMCtlgPagId, P00CK4_A2568NMCtlgGXPObjId1,
               P00CK4_n2568NMCtlgGXPObjId1, P00CK4_A2569NMCtlgGXPObjId2, P00CK4_n2569NMCtlgGXPObjId2, P00CK4_A2570NMCtlgGXPObjId3, P00CK4_n2570NMCtlgGXPObjId3, P00CK4_A2571NMCtlgGXPObjId4, P00CK4_n2571NMCtlgGXPObjId4
               }
               , new Object[] {
               }
               , new Object[] {
               P00CK6_A38NWLngId, P00CK6_A274NMCtlgId, P00CK6_A46NMWebSiteId, P00CK6_A842NMCtlgDsc, P00CK6_n842NMCtlgDsc, P00CK6_A2572NMCtlgGXPObjIdLng1, P00CK6_n2572NMCtlgGXPObjIdLng1, P00CK6_A2735NMCtlgToken, P00CK6_n2735NMCtlgToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CK9_A274NMCtlgId, P00CK9_A46NMWebSiteId, P00CK9_A840NMCtlgPagId, P00CK9_n840NMCtlgPagId, P00CK9_A839NMCtlgAreaId, P00CK9_n839NMCtlgAreaId, P00CK9_A841NMCtlgType, P00CK9_n841NMCtlgType
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CK13_A274NMCtlgId, P00CK13_A46NMWebSiteId, P00CK13_A841NMCtlgType, P00CK13_n841NMCtlgType, P00CK13_A2567NMCtlgGXPObjTyp, P00CK13_A839NMCtlgAreaId, P00CK13_n839NMCtlgAreaId, P00CK13_A840NMCtlgPagId, P00CK13_n840NMCtlgPagId, P00CK13_A2568NMCtlgGXPObjId1,
               P00CK13_n2568NMCtlgGXPObjId1, P00CK13_A2569NMCtlgGXPObjId2, P00CK13_n2569NMCtlgGXPObjId2, P00CK13_A2570NMCtlgGXPObjId3, P00CK13_n2570NMCtlgGXPObjId3, P00CK13_A2571NMCtlgGXPObjId4, P00CK13_n2571NMCtlgGXPObjId4
               }
               , new Object[] {
               P00CK14_A46NMWebSiteId, P00CK14_A274NMCtlgId, P00CK14_A842NMCtlgDsc, P00CK14_n842NMCtlgDsc, P00CK14_A38NWLngId, P00CK14_A2572NMCtlgGXPObjIdLng1, P00CK14_n2572NMCtlgGXPObjIdLng1, P00CK14_A2735NMCtlgToken, P00CK14_n2735NMCtlgToken
               }
            }
         );
         AV39Pgmname = "PNMApi037";
         /* GeneXus formulas. */
         AV39Pgmname = "PNMApi037";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Passed to pnmret073 and held at 0 in the insert routine.
      /// </summary>
      private short AV20bCommit ;
      private short A2567NMCtlgGXPObjTyp ;
      /// <summary>
      /// Found flags for the update header, the update language row, the delete loop and the
      /// display header, in that order. Each routine resets its own flag to 0 before it reads.
      /// </summary>
      private short AV41GXLvl80 ;
      private short AV43GXLvl101 ;
      private short AV44GXLvl138 ;
      private short AV31FlagDelete ;
      private short AV46GXLvl170 ;
      private int GX_INS169 ;
      private int A46NMWebSiteId ;
      private int A274NMCtlgId ;
      private int A839NMCtlgAreaId ;
      private int A840NMCtlgPagId ;
      private int AV40GXV1 ;
      private int GX_INS170 ;
      /// <summary>
      /// Set to 1 after a clean insert and to 2 after a clean update. Delete and display do not set
      /// it.
      /// </summary>
      private int AV19Action ;
      private int AV42GXV2 ;
      private int AV32NMCtlgId ;
      private int AV33NMAreaId ;
      private int AV34NMPagId ;
      private int AV8NMWebSiteId ;
      /// <summary>
      /// Survives from one language item to the next. It is refreshed only for non-blank tokens,
      /// and the blank-token case in S121 does not read it.
      /// </summary>
      private int AV36CatalogFromToken ;
      /// <summary>
      /// A shared temporary for out values. It is used by pnmret073 in the insert and by
      /// cataloggetbytoken in S121.
      /// </summary>
      private int GXt_int1 ;
      private string AV17Program ;
      private string AV39Pgmname ;
      private string AV18Table ;
      private string A841NMCtlgType ;
      private string A2568NMCtlgGXPObjId1 ;
      private string A2569NMCtlgGXPObjId2 ;
      private string A2570NMCtlgGXPObjId3 ;
      private string A2571NMCtlgGXPObjId4 ;
      private string Gx_emsg ;
      private string A38NWLngId ;
      private string A842NMCtlgDsc ;
      private string A2572NMCtlgGXPObjIdLng1 ;
      private string scmdbuf ;
      private string GXt_char2 ;
      private DateTime AV14DateTime ;
      /// <summary>
      /// Checked after each subroutine call. When set, it ends the caller early; at the top level,
      /// cleanup runs before the return.
      /// </summary>
      private bool returnInSub ;
      private bool n841NMCtlgType ;
      private bool n839NMCtlgAreaId ;
      private bool n840NMCtlgPagId ;
      private bool n2568NMCtlgGXPObjId1 ;
      private bool n2569NMCtlgGXPObjId2 ;
      private bool n2570NMCtlgGXPObjId3 ;
      private bool n2571NMCtlgGXPObjId4 ;
      private bool n842NMCtlgDsc ;
      private bool n2572NMCtlgGXPObjIdLng1 ;
      private bool n2735NMCtlgToken ;
      private string AV13Before ;
      private string AV15Now ;
      private string A2735NMCtlgToken ;
      private IGxDataStore dsDefault ;
      private SdtNMCatalogSDT aP0_NMCatalog ;
      private SdtGXPApiParmSDT aP1_GXPAPIParm ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element arrays that the provider fills with the current row's columns. The mode
      /// routines copy element 0 into the matching A and n fields.
      /// </summary>
      private int[] P00CK4_A274NMCtlgId ;
      private int[] P00CK4_A46NMWebSiteId ;
      private string[] P00CK4_A841NMCtlgType ;
      private bool[] P00CK4_n841NMCtlgType ;
      private short[] P00CK4_A2567NMCtlgGXPObjTyp ;
      private int[] P00CK4_A839NMCtlgAreaId ;
      private bool[] P00CK4_n839NMCtlgAreaId ;
      private int[] P00CK4_A840NMCtlgPagId ;
      private bool[] P00CK4_n840NMCtlgPagId ;
      private string[] P00CK4_A2568NMCtlgGXPObjId1 ;
      private bool[] P00CK4_n2568NMCtlgGXPObjId1 ;
      private string[] P00CK4_A2569NMCtlgGXPObjId2 ;
      private bool[] P00CK4_n2569NMCtlgGXPObjId2 ;
      private string[] P00CK4_A2570NMCtlgGXPObjId3 ;
      private bool[] P00CK4_n2570NMCtlgGXPObjId3 ;
      private string[] P00CK4_A2571NMCtlgGXPObjId4 ;
      private bool[] P00CK4_n2571NMCtlgGXPObjId4 ;
      private string[] P00CK6_A38NWLngId ;
      private int[] P00CK6_A274NMCtlgId ;
      private int[] P00CK6_A46NMWebSiteId ;
      private string[] P00CK6_A842NMCtlgDsc ;
      private bool[] P00CK6_n842NMCtlgDsc ;
      private string[] P00CK6_A2572NMCtlgGXPObjIdLng1 ;
      private bool[] P00CK6_n2572NMCtlgGXPObjIdLng1 ;
      private string[] P00CK6_A2735NMCtlgToken ;
      private bool[] P00CK6_n2735NMCtlgToken ;
      private int[] P00CK9_A274NMCtlgId ;
      private int[] P00CK9_A46NMWebSiteId ;
      private int[] P00CK9_A840NMCtlgPagId ;
      private bool[] P00CK9_n840NMCtlgPagId ;
      private int[] P00CK9_A839NMCtlgAreaId ;
      private bool[] P00CK9_n839NMCtlgAreaId ;
      private string[] P00CK9_A841NMCtlgType ;
      private bool[] P00CK9_n841NMCtlgType ;
      private int[] P00CK13_A274NMCtlgId ;
      private int[] P00CK13_A46NMWebSiteId ;
      private string[] P00CK13_A841NMCtlgType ;
      private bool[] P00CK13_n841NMCtlgType ;
      private short[] P00CK13_A2567NMCtlgGXPObjTyp ;
      private int[] P00CK13_A839NMCtlgAreaId ;
      private bool[] P00CK13_n839NMCtlgAreaId ;
      private int[] P00CK13_A840NMCtlgPagId ;
      private bool[] P00CK13_n840NMCtlgPagId ;
      private string[] P00CK13_A2568NMCtlgGXPObjId1 ;
      private bool[] P00CK13_n2568NMCtlgGXPObjId1 ;
      private string[] P00CK13_A2569NMCtlgGXPObjId2 ;
      private bool[] P00CK13_n2569NMCtlgGXPObjId2 ;
      private string[] P00CK13_A2570NMCtlgGXPObjId3 ;
      private bool[] P00CK13_n2570NMCtlgGXPObjId3 ;
      private string[] P00CK13_A2571NMCtlgGXPObjId4 ;
      private bool[] P00CK13_n2571NMCtlgGXPObjId4 ;
      private int[] P00CK14_A46NMWebSiteId ;
      private int[] P00CK14_A274NMCtlgId ;
      private string[] P00CK14_A842NMCtlgDsc ;
      private bool[] P00CK14_n842NMCtlgDsc ;
      private string[] P00CK14_A38NWLngId ;
      private string[] P00CK14_A2572NMCtlgGXPObjIdLng1 ;
      private bool[] P00CK14_n2572NMCtlgGXPObjIdLng1 ;
      private string[] P00CK14_A2735NMCtlgToken ;
      private bool[] P00CK14_n2735NMCtlgToken ;
      /// <summary>
      /// The request catalog. It is changed in place and handed back through the ref parameter.
      /// </summary>
      private SdtNMCatalogSDT AV28NMCatalog ;
      private SdtNMCatalogSDT_NMCatalogLngItem AV29NMCatalogLngItem ;
      private SdtGXPApiParmSDT AV30GXPAPIParm ;
   }

}
