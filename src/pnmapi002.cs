/*
 * Handles one area record of a website, with the mode chosen by the type-option string. "INI"
 * fills in defaults and can obtain a new area id. "DSP" loads the stored row into the parameters.
 * "DLT" calls several dependent procedures, loops over the linked rows of cursor 1, and then runs
 * a fixed series of keyed cursors. Any other value saves the area: the first matching row is
 * overwritten, or a new row is inserted at the end of its parent's ordering. Every public entry
 * point copies the ref parameters into fields, calls initialize to build the cursor buffers, and
 * then runs executePrivate, which ends with an optional commit and cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorganization;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Holds all of one run's state in instance fields: the parameters (AV fields), the current
   /// row's columns (A fields), their null flags (n fields) and the cursor buffers. For this reason
   /// one instance serves one run at a time, and executeSubmit builds a separate instance for its
   /// background run.
   /// </summary>
   public class pnmapi002 : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context, loads the data stores and sets the theme.
      /// IsMain is true, so cleanup closes this context's connections when the run ends.
      /// </summary>
      public pnmapi002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested construction reuses the caller's context and data store. IsMain is false, so
      /// cleanup leaves the connections open and the caller's transaction keeps running.
      /// </summary>
      public pnmapi002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: all seventeen values are in-out. After the call the caller holds
      /// the results, such as the new area id from "INI", the stored values from "DSP", or the
      /// computed order when a row was inserted.
      /// </summary>
      public void execute( ref int aP0_NMWebSiteId ,
                           ref string aP1_TypeOpt ,
                           ref int aP2_NMAreaId ,
                           ref string aP3_NMAreaSts ,
                           ref DateTime aP4_NMAreaPubStaDate ,
                           ref DateTime aP5_NMAreaPubEndDate ,
                           ref string aP6_NMAreaMailTo ,
                           ref short aP7_NMAreaAutoIndex ,
                           ref int aP8_NMAreaPagIdDefault ,
                           ref int aP9_NMAreaPagIdFrame ,
                           ref string aP10_NMAreaImage ,
                           ref string aP11_NMAreaImageMO ,
                           ref int aP12_NMAreaOrd ,
                           ref string aP13_NMAreaType ,
                           ref string aP14_Commit ,
                           ref int aP15_NMAreaParentId ,
                           ref bool aP16_NMAreaSitemapVisible )
      {
         // These parameter fields are set before initialize, which resets only the A and n fields,
         // the cursor buffers and the two SDT objects, so the inputs survive into executePrivate.
         this.AV15NMWebSiteId = aP0_NMWebSiteId;
         this.AV17TypeOpt = aP1_TypeOpt;
         this.AV10NMAreaId = aP2_NMAreaId;
         this.AV29NMAreaSts = aP3_NMAreaSts;
         this.AV27NMAreaPubStaDate = aP4_NMAreaPubStaDate;
         this.AV28NMAreaPubEndDate = aP5_NMAreaPubEndDate;
         this.AV12NMAreaMailTo = aP6_NMAreaMailTo;
         this.AV56NMAreaAutoIndex = aP7_NMAreaAutoIndex;
         this.AV14NMAreaPagIdDefault = aP8_NMAreaPagIdDefault;
         this.AV53NMAreaPagIdFrame = aP9_NMAreaPagIdFrame;
         this.AV31NMAreaImage = aP10_NMAreaImage;
         this.AV54NMAreaImageMO = aP11_NMAreaImageMO;
         this.AV49NMAreaOrd = aP12_NMAreaOrd;
         this.AV55NMAreaType = aP13_NMAreaType;
         this.AV30Commit = aP14_Commit;
         this.AV59NMAreaParentId = aP15_NMAreaParentId;
         this.AV61NMAreaSitemapVisible = aP16_NMAreaSitemapVisible;
         // initialize must come first: it creates pr_default and the row buffers that
         // executePrivate reads, and executePrivate fails without them.
         initialize();
         executePrivate();
         // Writes the possibly changed fields back, so each ref argument returns whatever the
         // selected mode left in it.
         aP0_NMWebSiteId=this.AV15NMWebSiteId;
         aP1_TypeOpt=this.AV17TypeOpt;
         aP2_NMAreaId=this.AV10NMAreaId;
         aP3_NMAreaSts=this.AV29NMAreaSts;
         aP4_NMAreaPubStaDate=this.AV27NMAreaPubStaDate;
         aP5_NMAreaPubEndDate=this.AV28NMAreaPubEndDate;
         aP6_NMAreaMailTo=this.AV12NMAreaMailTo;
         aP7_NMAreaAutoIndex=this.AV56NMAreaAutoIndex;
         aP8_NMAreaPagIdDefault=this.AV14NMAreaPagIdDefault;
         aP9_NMAreaPagIdFrame=this.AV53NMAreaPagIdFrame;
         aP10_NMAreaImage=this.AV31NMAreaImage;
         aP11_NMAreaImageMO=this.AV54NMAreaImageMO;
         aP12_NMAreaOrd=this.AV49NMAreaOrd;
         aP13_NMAreaType=this.AV55NMAreaType;
         aP14_Commit=this.AV30Commit;
         aP15_NMAreaParentId=this.AV59NMAreaParentId;
         aP16_NMAreaSitemapVisible=this.AV61NMAreaSitemapVisible;
      }

      /// <summary>
      /// Runs the same copy-in, initialize, run and copy-out sequence as execute, and also hands
      /// back the sitemap-visibility flag as a return value.
      /// </summary>
      public bool executeUdp( ref int aP0_NMWebSiteId ,
                              ref string aP1_TypeOpt ,
                              ref int aP2_NMAreaId ,
                              ref string aP3_NMAreaSts ,
                              ref DateTime aP4_NMAreaPubStaDate ,
                              ref DateTime aP5_NMAreaPubEndDate ,
                              ref string aP6_NMAreaMailTo ,
                              ref short aP7_NMAreaAutoIndex ,
                              ref int aP8_NMAreaPagIdDefault ,
                              ref int aP9_NMAreaPagIdFrame ,
                              ref string aP10_NMAreaImage ,
                              ref string aP11_NMAreaImageMO ,
                              ref int aP12_NMAreaOrd ,
                              ref string aP13_NMAreaType ,
                              ref string aP14_Commit ,
                              ref int aP15_NMAreaParentId )
      {
         this.AV15NMWebSiteId = aP0_NMWebSiteId;
         this.AV17TypeOpt = aP1_TypeOpt;
         this.AV10NMAreaId = aP2_NMAreaId;
         this.AV29NMAreaSts = aP3_NMAreaSts;
         this.AV27NMAreaPubStaDate = aP4_NMAreaPubStaDate;
         this.AV28NMAreaPubEndDate = aP5_NMAreaPubEndDate;
         this.AV12NMAreaMailTo = aP6_NMAreaMailTo;
         this.AV56NMAreaAutoIndex = aP7_NMAreaAutoIndex;
         this.AV14NMAreaPagIdDefault = aP8_NMAreaPagIdDefault;
         this.AV53NMAreaPagIdFrame = aP9_NMAreaPagIdFrame;
         this.AV31NMAreaImage = aP10_NMAreaImage;
         this.AV54NMAreaImageMO = aP11_NMAreaImageMO;
         this.AV49NMAreaOrd = aP12_NMAreaOrd;
         this.AV55NMAreaType = aP13_NMAreaType;
         this.AV30Commit = aP14_Commit;
         this.AV59NMAreaParentId = aP15_NMAreaParentId;
         this.AV61NMAreaSitemapVisible = aP16_NMAreaSitemapVisible;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV15NMWebSiteId;
         aP1_TypeOpt=this.AV17TypeOpt;
         aP2_NMAreaId=this.AV10NMAreaId;
         aP3_NMAreaSts=this.AV29NMAreaSts;
         aP4_NMAreaPubStaDate=this.AV27NMAreaPubStaDate;
         aP5_NMAreaPubEndDate=this.AV28NMAreaPubEndDate;
         aP6_NMAreaMailTo=this.AV12NMAreaMailTo;
         aP7_NMAreaAutoIndex=this.AV56NMAreaAutoIndex;
         aP8_NMAreaPagIdDefault=this.AV14NMAreaPagIdDefault;
         aP9_NMAreaPagIdFrame=this.AV53NMAreaPagIdFrame;
         aP10_NMAreaImage=this.AV31NMAreaImage;
         aP11_NMAreaImageMO=this.AV54NMAreaImageMO;
         aP12_NMAreaOrd=this.AV49NMAreaOrd;
         aP13_NMAreaType=this.AV55NMAreaType;
         aP14_Commit=this.AV30Commit;
         aP15_NMAreaParentId=this.AV59NMAreaParentId;
         aP16_NMAreaSitemapVisible=this.AV61NMAreaSitemapVisible;
         // The returned value is the sitemap flag as it stands after executePrivate has finished.
         return AV61NMAreaSitemapVisible ;
      }

      /// <summary>
      /// Fire-and-forget variant: the work runs on a thread-pool thread in a separate instance, and
      /// control returns to the caller without waiting for the database work.
      /// </summary>
      public void executeSubmit( ref int aP0_NMWebSiteId ,
                                 ref string aP1_TypeOpt ,
                                 ref int aP2_NMAreaId ,
                                 ref string aP3_NMAreaSts ,
                                 ref DateTime aP4_NMAreaPubStaDate ,
                                 ref DateTime aP5_NMAreaPubEndDate ,
                                 ref string aP6_NMAreaMailTo ,
                                 ref short aP7_NMAreaAutoIndex ,
                                 ref int aP8_NMAreaPagIdDefault ,
                                 ref int aP9_NMAreaPagIdFrame ,
                                 ref string aP10_NMAreaImage ,
                                 ref string aP11_NMAreaImageMO ,
                                 ref int aP12_NMAreaOrd ,
                                 ref string aP13_NMAreaType ,
                                 ref string aP14_Commit ,
                                 ref int aP15_NMAreaParentId ,
                                 ref bool aP16_NMAreaSitemapVisible )
      {
         pnmapi002 objpnmapi002;
         // The parameterless constructor gives the background instance its own context and IsMain
         // = true, so its cleanup closes its own connections and it never shares the caller's
         // context.
         objpnmapi002 = new pnmapi002();
         objpnmapi002.AV15NMWebSiteId = aP0_NMWebSiteId;
         objpnmapi002.AV17TypeOpt = aP1_TypeOpt;
         objpnmapi002.AV10NMAreaId = aP2_NMAreaId;
         objpnmapi002.AV29NMAreaSts = aP3_NMAreaSts;
         objpnmapi002.AV27NMAreaPubStaDate = aP4_NMAreaPubStaDate;
         objpnmapi002.AV28NMAreaPubEndDate = aP5_NMAreaPubEndDate;
         objpnmapi002.AV12NMAreaMailTo = aP6_NMAreaMailTo;
         objpnmapi002.AV56NMAreaAutoIndex = aP7_NMAreaAutoIndex;
         objpnmapi002.AV14NMAreaPagIdDefault = aP8_NMAreaPagIdDefault;
         objpnmapi002.AV53NMAreaPagIdFrame = aP9_NMAreaPagIdFrame;
         objpnmapi002.AV31NMAreaImage = aP10_NMAreaImage;
         objpnmapi002.AV54NMAreaImageMO = aP11_NMAreaImageMO;
         objpnmapi002.AV49NMAreaOrd = aP12_NMAreaOrd;
         objpnmapi002.AV55NMAreaType = aP13_NMAreaType;
         objpnmapi002.AV30Commit = aP14_Commit;
         objpnmapi002.AV59NMAreaParentId = aP15_NMAreaParentId;
         objpnmapi002.AV61NMAreaSitemapVisible = aP16_NMAreaSitemapVisible;
         // Buffers and the data store provider are built here, on the calling thread, before the
         // work item is queued.
         objpnmapi002.initialize();
         // Any exception on the worker thread is caught by executePrivateCatch rather than
         // reaching the caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmapi002.executePrivateCatch));
         // The values written back come from the queued instance's fields before it runs.
         aP0_NMWebSiteId=objpnmapi002.AV15NMWebSiteId;
         aP1_TypeOpt=objpnmapi002.AV17TypeOpt;
         aP2_NMAreaId=objpnmapi002.AV10NMAreaId;
         aP3_NMAreaSts=objpnmapi002.AV29NMAreaSts;
         aP4_NMAreaPubStaDate=objpnmapi002.AV27NMAreaPubStaDate;
         aP5_NMAreaPubEndDate=objpnmapi002.AV28NMAreaPubEndDate;
         aP6_NMAreaMailTo=objpnmapi002.AV12NMAreaMailTo;
         aP7_NMAreaAutoIndex=objpnmapi002.AV56NMAreaAutoIndex;
         aP8_NMAreaPagIdDefault=objpnmapi002.AV14NMAreaPagIdDefault;
         aP9_NMAreaPagIdFrame=objpnmapi002.AV53NMAreaPagIdFrame;
         aP10_NMAreaImage=objpnmapi002.AV31NMAreaImage;
         aP11_NMAreaImageMO=objpnmapi002.AV54NMAreaImageMO;
         aP12_NMAreaOrd=objpnmapi002.AV49NMAreaOrd;
         aP13_NMAreaType=objpnmapi002.AV55NMAreaType;
         aP14_Commit=objpnmapi002.AV30Commit;
         aP15_NMAreaParentId=objpnmapi002.AV59NMAreaParentId;
         aP16_NMAreaSitemapVisible=objpnmapi002.AV61NMAreaSitemapVisible;
      }

      /// <summary>
      /// Entry point for the thread pool. The exception is logged to the event log and not
      /// rethrown, so a failure on a background thread leaves a record without ending the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            // The stateInfo argument is ignored; every input was placed in this instance's fields
            // before queuing.
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// Dispatches on the exact text of AV17TypeOpt. Only "INI", "DSP" and "DLT" get their own
      /// branches; every other value, including an empty one, goes to the save branch. Whatever the
      /// mode, the commit check and cleanup run at the end.
      /// </summary>
      private void executePrivate( )
      {
         // "INI" prepares a blank area for the caller. It reads no area row and writes none; the
         // only database call is the id request below.
         if ( StringUtil.StrCmp(AV17TypeOpt, "INI") == 0 )
         {
            // A new id is requested only when the caller passed 0; a non-zero id is kept as given.
            if ( (0==AV10NMAreaId) )
            {
               // The id request is passed 0 as its commit argument, and this procedure's own
               // commit at the end is governed by AV30Commit.
               AV32bCommit = 0;
               GXt_int1 = AV10NMAreaId;
               // The out argument receives the id; GXt_int1 carries it back into AV10NMAreaId on
               // the next line.
               new pnmret073(context ).execute(  AV15NMWebSiteId,  "AREA",  AV32bCommit, out  GXt_int1) ;
               AV10NMAreaId = GXt_int1;
            }
            // Default values for a new area: status "P", auto index 1, type "UCH", sitemap
            // visible, and empty or zero for the other fields.
            AV29NMAreaSts = "P";
            AV56NMAreaAutoIndex = 1;
            AV55NMAreaType = "UCH";
            AV27NMAreaPubStaDate = DateTime.MinValue;
            AV28NMAreaPubEndDate = DateTime.MinValue;
            AV12NMAreaMailTo = "";
            AV14NMAreaPagIdDefault = 0;
            AV53NMAreaPagIdFrame = 0;
            AV54NMAreaImageMO = "";
            AV31NMAreaImage = "";
            AV49NMAreaOrd = 0;
            AV59NMAreaParentId = 0;
            AV61NMAreaSitemapVisible = true;
         }
         else if ( StringUtil.StrCmp(AV17TypeOpt, "DSP") == 0 )
         {
            // The same defaults are set before the read, except that the type is empty. If no row
            // matches the website and area keys, the caller receives these defaults instead of the
            // values it passed in.
            AV29NMAreaSts = "P";
            AV27NMAreaPubStaDate = DateTime.MinValue;
            AV28NMAreaPubEndDate = DateTime.MinValue;
            AV12NMAreaMailTo = "";
            AV56NMAreaAutoIndex = 1;
            AV14NMAreaPagIdDefault = 0;
            AV53NMAreaPagIdFrame = 0;
            AV54NMAreaImageMO = "";
            AV31NMAreaImage = "";
            AV49NMAreaOrd = 0;
            AV55NMAreaType = "";
            AV59NMAreaParentId = 0;
            AV61NMAreaSitemapVisible = true;
            /* Using cursor P00C02 */
            pr_default.execute(0, new Object[] {AV15NMWebSiteId, AV10NMAreaId});
            // Status 101 means the cursor has no more rows; when nothing matches, the loop body
            // never runs.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The key null flags in the P00C02 buffers are not registered with the provider, so
               // they keep the false value set in initialize.
               A96NMAreaId = P00C02_A96NMAreaId[0];
               n96NMAreaId = P00C02_n96NMAreaId[0];
               A46NMWebSiteId = P00C02_A46NMWebSiteId[0];
               n46NMWebSiteId = P00C02_n46NMWebSiteId[0];
               A833NMAreaSts = P00C02_A833NMAreaSts[0];
               n833NMAreaSts = P00C02_n833NMAreaSts[0];
               A207NMAreaPubStaDate = P00C02_A207NMAreaPubStaDate[0];
               n207NMAreaPubStaDate = P00C02_n207NMAreaPubStaDate[0];
               A208NMAreaPubEndDate = P00C02_A208NMAreaPubEndDate[0];
               n208NMAreaPubEndDate = P00C02_n208NMAreaPubEndDate[0];
               A834NMAreaMailTo = P00C02_A834NMAreaMailTo[0];
               n834NMAreaMailTo = P00C02_n834NMAreaMailTo[0];
               A1510NMAreaAutoIndex = P00C02_A1510NMAreaAutoIndex[0];
               n1510NMAreaAutoIndex = P00C02_n1510NMAreaAutoIndex[0];
               A836NMAreaPagIdDefault = P00C02_A836NMAreaPagIdDefault[0];
               n836NMAreaPagIdDefault = P00C02_n836NMAreaPagIdDefault[0];
               A1303NMAreaPagIdFrame = P00C02_A1303NMAreaPagIdFrame[0];
               n1303NMAreaPagIdFrame = P00C02_n1303NMAreaPagIdFrame[0];
               A1310NMAreaImageMO = P00C02_A1310NMAreaImageMO[0];
               n1310NMAreaImageMO = P00C02_n1310NMAreaImageMO[0];
               A835NMAreaImage = P00C02_A835NMAreaImage[0];
               n835NMAreaImage = P00C02_n835NMAreaImage[0];
               A837NMAreaOrd = P00C02_A837NMAreaOrd[0];
               n837NMAreaOrd = P00C02_n837NMAreaOrd[0];
               A1468NMAreaType = P00C02_A1468NMAreaType[0];
               n1468NMAreaType = P00C02_n1468NMAreaType[0];
               A2727NMAreaParentId = P00C02_A2727NMAreaParentId[0];
               n2727NMAreaParentId = P00C02_n2727NMAreaParentId[0];
               A2736NMAreaSitemapVisible = P00C02_A2736NMAreaSitemapVisible[0];
               OV55NMAreaType = AV55NMAreaType;
               // Copies each stored column into its output parameter. Together with the break
               // below, only the first matching row is used.
               AV29NMAreaSts = A833NMAreaSts;
               AV27NMAreaPubStaDate = A207NMAreaPubStaDate;
               AV28NMAreaPubEndDate = A208NMAreaPubEndDate;
               AV12NMAreaMailTo = A834NMAreaMailTo;
               AV56NMAreaAutoIndex = A1510NMAreaAutoIndex;
               AV14NMAreaPagIdDefault = A836NMAreaPagIdDefault;
               AV53NMAreaPagIdFrame = A1303NMAreaPagIdFrame;
               AV54NMAreaImageMO = A1310NMAreaImageMO;
               AV31NMAreaImage = A835NMAreaImage;
               AV49NMAreaOrd = A837NMAreaOrd;
               AV55NMAreaType = A1468NMAreaType;
               AV59NMAreaParentId = A2727NMAreaParentId;
               AV61NMAreaSitemapVisible = A2736NMAreaSitemapVisible;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed after the loop whether or not a row was found.
            pr_default.close(0);
         }
         else if ( StringUtil.StrCmp(AV17TypeOpt, "DLT") == 0 )
         {
            // "DLT" mode. The profile id is fixed to 0 and the commit argument to 0 for the nested
            // calls, so the single commit decision stays at the end of this procedure.
            AV33NWPrfId = 0;
            AV32bCommit = 0;
            GXt_char2 = "DLT";
            // All arguments are ref, which is why the "DLT" literal first goes into the GXt_char2
            // temporary.
            new pnwapi029(context ).execute( ref  GXt_char2, ref  AV15NMWebSiteId, ref  AV33NWPrfId, ref  AV10NMAreaId, ref  AV32bCommit) ;
            // The API parameter object asks pnmapi037 for mode "DLT" with commit 0.
            AV57GXPAPIParm.gxTpr_Mode = "DLT";
            AV57GXPAPIParm.gxTpr_Commit = 0;
            // The catalog filter names this website and area, with catalog id and page id set to
            // 0.
            AV58NMCatalog.gxTpr_Nmwebsiteid = AV15NMWebSiteId;
            AV58NMCatalog.gxTpr_Nmctlgid = 0;
            AV58NMCatalog.gxTpr_Nmctlgareaid = AV10NMAreaId;
            AV58NMCatalog.gxTpr_Nmctlgpagid = 0;
            new pnmapi037(context ).execute( ref  AV58NMCatalog, ref  AV57GXPAPIParm);
            /* Using cursor P00C03 */
            pr_default.execute(1, new Object[] {AV15NMWebSiteId, AV10NMAreaId});
            // Unlike the "DSP" read, this loop handles every row that cursor 1 returns for the
            // website and area, advancing with readNext.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A96NMAreaId = P00C03_A96NMAreaId[0];
               n96NMAreaId = P00C03_n96NMAreaId[0];
               A46NMWebSiteId = P00C03_A46NMWebSiteId[0];
               n46NMWebSiteId = P00C03_n46NMWebSiteId[0];
               A913NMPagAreaDetCus = P00C03_A913NMPagAreaDetCus[0];
               n913NMPagAreaDetCus = P00C03_n913NMPagAreaDetCus[0];
               A912NMPagAreaDetPagId = P00C03_A912NMPagAreaDetPagId[0];
               n912NMPagAreaDetPagId = P00C03_n912NMPagAreaDetPagId[0];
               A911NMPagAreaLnkCus = P00C03_A911NMPagAreaLnkCus[0];
               n911NMPagAreaLnkCus = P00C03_n911NMPagAreaLnkCus[0];
               A904NMPagAreaLnkMOStyle = P00C03_A904NMPagAreaLnkMOStyle[0];
               n904NMPagAreaLnkMOStyle = P00C03_n904NMPagAreaLnkMOStyle[0];
               A903NMPagAreaLnkMOFC = P00C03_A903NMPagAreaLnkMOFC[0];
               n903NMPagAreaLnkMOFC = P00C03_n903NMPagAreaLnkMOFC[0];
               A902NMPagAreaLnkMOBC = P00C03_A902NMPagAreaLnkMOBC[0];
               n902NMPagAreaLnkMOBC = P00C03_n902NMPagAreaLnkMOBC[0];
               A907NMPagAreaLnkViStyle = P00C03_A907NMPagAreaLnkViStyle[0];
               n907NMPagAreaLnkViStyle = P00C03_n907NMPagAreaLnkViStyle[0];
               A906NMPagAreaLnkViFC = P00C03_A906NMPagAreaLnkViFC[0];
               n906NMPagAreaLnkViFC = P00C03_n906NMPagAreaLnkViFC[0];
               A905NMPagAreaLnkViBC = P00C03_A905NMPagAreaLnkViBC[0];
               n905NMPagAreaLnkViBC = P00C03_n905NMPagAreaLnkViBC[0];
               A910NMPagAreaLnkAcStyle = P00C03_A910NMPagAreaLnkAcStyle[0];
               n910NMPagAreaLnkAcStyle = P00C03_n910NMPagAreaLnkAcStyle[0];
               A909NMPagAreaLnkAcFC = P00C03_A909NMPagAreaLnkAcFC[0];
               n909NMPagAreaLnkAcFC = P00C03_n909NMPagAreaLnkAcFC[0];
               A908NMPagAreaLnkAcBC = P00C03_A908NMPagAreaLnkAcBC[0];
               n908NMPagAreaLnkAcBC = P00C03_n908NMPagAreaLnkAcBC[0];
               A901NMPagAreaLnkStyle = P00C03_A901NMPagAreaLnkStyle[0];
               n901NMPagAreaLnkStyle = P00C03_n901NMPagAreaLnkStyle[0];
               A236NMPagAreaLnkSize = P00C03_A236NMPagAreaLnkSize[0];
               n236NMPagAreaLnkSize = P00C03_n236NMPagAreaLnkSize[0];
               A900NMPagAreaLnkFont = P00C03_A900NMPagAreaLnkFont[0];
               n900NMPagAreaLnkFont = P00C03_n900NMPagAreaLnkFont[0];
               A899NMPagAreaLnkFC = P00C03_A899NMPagAreaLnkFC[0];
               n899NMPagAreaLnkFC = P00C03_n899NMPagAreaLnkFC[0];
               A898NMPagAreaLnkBC = P00C03_A898NMPagAreaLnkBC[0];
               n898NMPagAreaLnkBC = P00C03_n898NMPagAreaLnkBC[0];
               A897NMPagAreaId = P00C03_A897NMPagAreaId[0];
               // Both literals are reassigned for each row because the callee takes them by ref
               // and could change them between iterations.
               GXt_char2 = "DLT";
               GXt_char3 = "F";
               // Passes the full set of link and detail columns for each row, with "DLT" as mode
               // and "F" as the last argument. "F" is the value that makes this procedure skip its
               // own commit.
               new pnmapi004(context ).execute( ref  AV15NMWebSiteId, ref  GXt_char2, ref  A96NMAreaId, ref  A897NMPagAreaId, ref  A898NMPagAreaLnkBC, ref  A899NMPagAreaLnkFC, ref  A900NMPagAreaLnkFont, ref  A236NMPagAreaLnkSize, ref  A901NMPagAreaLnkStyle, ref  A908NMPagAreaLnkAcBC, ref  A909NMPagAreaLnkAcFC, ref  A910NMPagAreaLnkAcStyle, ref  A905NMPagAreaLnkViBC, ref  A906NMPagAreaLnkViFC, ref  A907NMPagAreaLnkViStyle, ref  A902NMPagAreaLnkMOBC, ref  A903NMPagAreaLnkMOFC, ref  A904NMPagAreaLnkMOStyle, ref  A911NMPagAreaLnkCus, ref  A912NMPagAreaDetPagId, ref  A913NMPagAreaDetCus, ref  GXt_char3) ;
               // Moves to the next row; status 101 then ends the loop.
               pr_default.readNext(1);
            }
            pr_default.close(1);
            /* Using cursor P00C04 */
            pr_default.execute(2, new Object[] {AV15NMWebSiteId, AV10NMAreaId});
            // Cursors 2 through 7 are each executed with the website and area keys and closed at
            // once. Their buffer lists in initialize are empty, so none of them returns columns.
            pr_default.close(2);
            /* Using cursor P00C05 */
            pr_default.execute(3, new Object[] {AV15NMWebSiteId, AV10NMAreaId});
            pr_default.close(3);
            /* Using cursor P00C06 */
            pr_default.execute(4, new Object[] {AV15NMWebSiteId, AV10NMAreaId});
            pr_default.close(4);
            /* Using cursor P00C08 */
            pr_default.execute(5, new Object[] {AV15NMWebSiteId, AV10NMAreaId});
            pr_default.close(5);
            /* Using cursor P00C09 */
            pr_default.execute(6, new Object[] {AV15NMWebSiteId, AV10NMAreaId});
            pr_default.close(6);
            /* Using cursor P00C011 */
            pr_default.execute(7, new Object[] {AV15NMWebSiteId, AV10NMAreaId});
            pr_default.close(7);
         }
         else
         {
            // Action 2 marks "existing row updated"; it becomes 1 only if the insert path is taken
            // below.
            AV26Action = 2;
            // Row-found flag: it stays 0 unless cursor 8 returns a row.
            AV72GXLvl129 = 0;
            /* Using cursor P00C010 */
            pr_default.execute(8, new Object[] {AV15NMWebSiteId, AV10NMAreaId});
            // Looks up the area by website and area id; the break below limits the work to the
            // first match.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A96NMAreaId = P00C010_A96NMAreaId[0];
               n96NMAreaId = P00C010_n96NMAreaId[0];
               A46NMWebSiteId = P00C010_A46NMWebSiteId[0];
               n46NMWebSiteId = P00C010_n46NMWebSiteId[0];
               A833NMAreaSts = P00C010_A833NMAreaSts[0];
               n833NMAreaSts = P00C010_n833NMAreaSts[0];
               A207NMAreaPubStaDate = P00C010_A207NMAreaPubStaDate[0];
               n207NMAreaPubStaDate = P00C010_n207NMAreaPubStaDate[0];
               A208NMAreaPubEndDate = P00C010_A208NMAreaPubEndDate[0];
               n208NMAreaPubEndDate = P00C010_n208NMAreaPubEndDate[0];
               A834NMAreaMailTo = P00C010_A834NMAreaMailTo[0];
               n834NMAreaMailTo = P00C010_n834NMAreaMailTo[0];
               A1510NMAreaAutoIndex = P00C010_A1510NMAreaAutoIndex[0];
               n1510NMAreaAutoIndex = P00C010_n1510NMAreaAutoIndex[0];
               A836NMAreaPagIdDefault = P00C010_A836NMAreaPagIdDefault[0];
               n836NMAreaPagIdDefault = P00C010_n836NMAreaPagIdDefault[0];
               A1303NMAreaPagIdFrame = P00C010_A1303NMAreaPagIdFrame[0];
               n1303NMAreaPagIdFrame = P00C010_n1303NMAreaPagIdFrame[0];
               A1310NMAreaImageMO = P00C010_A1310NMAreaImageMO[0];
               n1310NMAreaImageMO = P00C010_n1310NMAreaImageMO[0];
               A835NMAreaImage = P00C010_A835NMAreaImage[0];
               n835NMAreaImage = P00C010_n835NMAreaImage[0];
               A837NMAreaOrd = P00C010_A837NMAreaOrd[0];
               n837NMAreaOrd = P00C010_n837NMAreaOrd[0];
               A1468NMAreaType = P00C010_A1468NMAreaType[0];
               n1468NMAreaType = P00C010_n1468NMAreaType[0];
               A2727NMAreaParentId = P00C010_A2727NMAreaParentId[0];
               n2727NMAreaParentId = P00C010_n2727NMAreaParentId[0];
               A2736NMAreaSitemapVisible = P00C010_A2736NMAreaSitemapVisible[0];
               // Setting the flag here stops the insert path from running for an area that already
               // exists.
               AV72GXLvl129 = 1;
               // Every column is replaced with the caller's value and marked non-null. As a
               // result, a save sends all fields, not only the changed ones. The sitemap flag has
               // no null flag.
               A833NMAreaSts = AV29NMAreaSts;
               n833NMAreaSts = false;
               A207NMAreaPubStaDate = AV27NMAreaPubStaDate;
               n207NMAreaPubStaDate = false;
               A208NMAreaPubEndDate = AV28NMAreaPubEndDate;
               n208NMAreaPubEndDate = false;
               A834NMAreaMailTo = AV12NMAreaMailTo;
               n834NMAreaMailTo = false;
               A1510NMAreaAutoIndex = AV56NMAreaAutoIndex;
               n1510NMAreaAutoIndex = false;
               A836NMAreaPagIdDefault = AV14NMAreaPagIdDefault;
               n836NMAreaPagIdDefault = false;
               A1303NMAreaPagIdFrame = AV53NMAreaPagIdFrame;
               n1303NMAreaPagIdFrame = false;
               A1310NMAreaImageMO = AV54NMAreaImageMO;
               n1310NMAreaImageMO = false;
               A835NMAreaImage = AV31NMAreaImage;
               n835NMAreaImage = false;
               A837NMAreaOrd = AV49NMAreaOrd;
               n837NMAreaOrd = false;
               A1468NMAreaType = AV55NMAreaType;
               n1468NMAreaType = false;
               A2727NMAreaParentId = AV59NMAreaParentId;
               n2727NMAreaParentId = false;
               A2736NMAreaSitemapVisible = AV61NMAreaSitemapVisible;
               /* Using cursor P00C012 */
               pr_default.execute(9, new Object[] {n833NMAreaSts, A833NMAreaSts, n207NMAreaPubStaDate, A207NMAreaPubStaDate, n208NMAreaPubEndDate, A208NMAreaPubEndDate, n834NMAreaMailTo, A834NMAreaMailTo, n1510NMAreaAutoIndex, A1510NMAreaAutoIndex, n836NMAreaPagIdDefault, A836NMAreaPagIdDefault, n1303NMAreaPagIdFrame, A1303NMAreaPagIdFrame, n1310NMAreaImageMO, A1310NMAreaImageMO, n835NMAreaImage, A835NMAreaImage, n837NMAreaOrd, A837NMAreaOrd, n1468NMAreaType, A1468NMAreaType, n2727NMAreaParentId, A2727NMAreaParentId, A2736NMAreaSitemapVisible, n46NMWebSiteId, A46NMWebSiteId, n96NMAreaId, A96NMAreaId});
               // Cursor 9 takes each null flag before its value, with the website and area keys
               // last, and it is closed straight after running.
               pr_default.close(9);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closed after the loop, so both the found and not-found outcomes release cursor 8.
            pr_default.close(8);
            // No row matched the keys, so the area is created.
            if ( AV72GXLvl129 == 0 )
            {
               AV26Action = 1;
               // The order passed by the caller is replaced. GXt_int1 is an out argument and
               // receives the highest order under this website and parent.
               GXt_int1 = AV49NMAreaOrd;
               new channelgetlastorder(context ).execute(  AV15NMWebSiteId,  AV59NMAreaParentId, out  GXt_int1) ;
               // The new area goes after its siblings: if the last order is 4, the new area gets
               // 5. On the update path the caller's order is kept as given.
               AV49NMAreaOrd = GXt_int1+1;
               // The keys come from the inputs and are marked non-null, so the insert carries
               // explicit website and area ids.
               A46NMWebSiteId = AV15NMWebSiteId;
               n46NMWebSiteId = false;
               A96NMAreaId = AV10NMAreaId;
               n96NMAreaId = false;
               A833NMAreaSts = AV29NMAreaSts;
               n833NMAreaSts = false;
               A207NMAreaPubStaDate = AV27NMAreaPubStaDate;
               n207NMAreaPubStaDate = false;
               A208NMAreaPubEndDate = AV28NMAreaPubEndDate;
               n208NMAreaPubEndDate = false;
               A834NMAreaMailTo = AV12NMAreaMailTo;
               n834NMAreaMailTo = false;
               A1510NMAreaAutoIndex = AV56NMAreaAutoIndex;
               n1510NMAreaAutoIndex = false;
               A836NMAreaPagIdDefault = AV14NMAreaPagIdDefault;
               n836NMAreaPagIdDefault = false;
               A1303NMAreaPagIdFrame = AV53NMAreaPagIdFrame;
               n1303NMAreaPagIdFrame = false;
               A1310NMAreaImageMO = AV54NMAreaImageMO;
               n1310NMAreaImageMO = false;
               A835NMAreaImage = AV31NMAreaImage;
               n835NMAreaImage = false;
               A837NMAreaOrd = AV49NMAreaOrd;
               n837NMAreaOrd = false;
               A1468NMAreaType = AV55NMAreaType;
               n1468NMAreaType = false;
               A2727NMAreaParentId = AV59NMAreaParentId;
               n2727NMAreaParentId = false;
               A2736NMAreaSitemapVisible = AV61NMAreaSitemapVisible;
               /* Using cursor P00C013 */
               pr_default.execute(10, new Object[] {n46NMWebSiteId, A46NMWebSiteId, n96NMAreaId, A96NMAreaId, n833NMAreaSts, A833NMAreaSts, n207NMAreaPubStaDate, A207NMAreaPubStaDate, n208NMAreaPubEndDate, A208NMAreaPubEndDate, n834NMAreaMailTo, A834NMAreaMailTo, n835NMAreaImage, A835NMAreaImage, n836NMAreaPagIdDefault, A836NMAreaPagIdDefault, n837NMAreaOrd, A837NMAreaOrd, n1303NMAreaPagIdFrame, A1303NMAreaPagIdFrame, n1310NMAreaImageMO, A1310NMAreaImageMO, n1468NMAreaType, A1468NMAreaType, n1510NMAreaAutoIndex, A1510NMAreaAutoIndex, n2727NMAreaParentId, A2727NMAreaParentId, A2736NMAreaSitemapVisible});
               pr_default.close(10);
               // The status is read after close. A value of 1 is reported as an error with the
               // GXM_noupdate message in Gx_emsg; any other status clears both.
               if ( (pr_default.getStatus(10) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate");
               }
               else
               {
                  // Clears any earlier error state so that a successful insert leaves Gx_err at 0.
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Runs only on the insert path, after the error state has been set.
            if ( AV26Action == 1 )
            {
               // Page and section ids are 0, so the call refers only to the website and the new
               // area.
               AV35NMSectID = 0;
               AV34NMPagId = 0;
               GXt_char3 = "";
               GXt_char2 = "F";
               GXt_char4 = "AA";
               // The literals go through temporaries because every argument is ref; the "F"
               // argument is the value that makes this procedure skip its own commit.
               new pctapi001(context ).execute( ref  AV15NMWebSiteId, ref  AV10NMAreaId, ref  AV34NMPagId, ref  AV35NMSectID, ref  GXt_char3, ref  GXt_char2, ref  GXt_char4) ;
            }
         }
         // Any value other than "F" commits, including an empty string, and this holds in every
         // mode, "INI" and "DSP" included.
         if ( StringUtil.StrCmp(AV30Commit, "F") != 0 )
         {
            // Commits the data stores of this run's context. With the context-sharing constructor,
            // that is the caller's transaction.
            context.CommitDataStores("PNMApi002");
         }
         // Reached only after a branch completes normally; each execute path ends here.
         cleanup();
      }

      /// <summary>
      /// Releases the run's resources in a fixed order: cursors, then connections, then the
      /// application exit hook.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes the connections; a nested instance leaves them to the
         // owner of the shared context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Runs on every path, nested or standalone.
         exitApplication();
      }

      /// <summary>
      /// Has no body; each cursor in executePrivate is already closed right after use.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Builds the per-run buffers and the data store provider. Every entry point calls it after
      /// setting the parameter fields and before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer is a one-element array that the provider fills with the current row's
         // column when a cursor executes or advances.
         P00C02_A96NMAreaId = new int[1] ;
         P00C02_n96NMAreaId = new bool[] {false} ;
         P00C02_A46NMWebSiteId = new int[1] ;
         P00C02_n46NMWebSiteId = new bool[] {false} ;
         P00C02_A833NMAreaSts = new string[] {""} ;
         P00C02_n833NMAreaSts = new bool[] {false} ;
         P00C02_A207NMAreaPubStaDate = new DateTime[] {DateTime.MinValue} ;
         P00C02_n207NMAreaPubStaDate = new bool[] {false} ;
         P00C02_A208NMAreaPubEndDate = new DateTime[] {DateTime.MinValue} ;
         P00C02_n208NMAreaPubEndDate = new bool[] {false} ;
         P00C02_A834NMAreaMailTo = new string[] {""} ;
         P00C02_n834NMAreaMailTo = new bool[] {false} ;
         P00C02_A1510NMAreaAutoIndex = new short[1] ;
         P00C02_n1510NMAreaAutoIndex = new bool[] {false} ;
         P00C02_A836NMAreaPagIdDefault = new int[1] ;
         P00C02_n836NMAreaPagIdDefault = new bool[] {false} ;
         P00C02_A1303NMAreaPagIdFrame = new int[1] ;
         P00C02_n1303NMAreaPagIdFrame = new bool[] {false} ;
         P00C02_A1310NMAreaImageMO = new string[] {""} ;
         P00C02_n1310NMAreaImageMO = new bool[] {false} ;
         P00C02_A835NMAreaImage = new string[] {""} ;
         P00C02_n835NMAreaImage = new bool[] {false} ;
         P00C02_A837NMAreaOrd = new int[1] ;
         P00C02_n837NMAreaOrd = new bool[] {false} ;
         P00C02_A1468NMAreaType = new string[] {""} ;
         P00C02_n1468NMAreaType = new bool[] {false} ;
         P00C02_A2727NMAreaParentId = new int[1] ;
         P00C02_n2727NMAreaParentId = new bool[] {false} ;
         P00C02_A2736NMAreaSitemapVisible = new bool[] {false} ;
         // The row fields start as empty strings and DateTime.MinValue, so they hold defined
         // values before any cursor has filled them.
         A833NMAreaSts = "";
         A207NMAreaPubStaDate = DateTime.MinValue;
         A208NMAreaPubEndDate = DateTime.MinValue;
         A834NMAreaMailTo = "";
         A1310NMAreaImageMO = "";
         A835NMAreaImage = "";
         A1468NMAreaType = "";
         OV55NMAreaType = "";
         // Fresh SDT instances per run, so the "DLT" call always starts from objects set only by
         // that branch.
         AV57GXPAPIParm = new SdtGXPApiParmSDT(context);
         AV58NMCatalog = new SdtNMCatalogSDT(context);
         P00C03_A96NMAreaId = new int[1] ;
         P00C03_n96NMAreaId = new bool[] {false} ;
         P00C03_A46NMWebSiteId = new int[1] ;
         P00C03_n46NMWebSiteId = new bool[] {false} ;
         P00C03_A913NMPagAreaDetCus = new string[] {""} ;
         P00C03_n913NMPagAreaDetCus = new bool[] {false} ;
         P00C03_A912NMPagAreaDetPagId = new int[1] ;
         P00C03_n912NMPagAreaDetPagId = new bool[] {false} ;
         P00C03_A911NMPagAreaLnkCus = new string[] {""} ;
         P00C03_n911NMPagAreaLnkCus = new bool[] {false} ;
         P00C03_A904NMPagAreaLnkMOStyle = new string[] {""} ;
         P00C03_n904NMPagAreaLnkMOStyle = new bool[] {false} ;
         P00C03_A903NMPagAreaLnkMOFC = new string[] {""} ;
         P00C03_n903NMPagAreaLnkMOFC = new bool[] {false} ;
         P00C03_A902NMPagAreaLnkMOBC = new string[] {""} ;
         P00C03_n902NMPagAreaLnkMOBC = new bool[] {false} ;
         P00C03_A907NMPagAreaLnkViStyle = new string[] {""} ;
         P00C03_n907NMPagAreaLnkViStyle = new bool[] {false} ;
         P00C03_A906NMPagAreaLnkViFC = new string[] {""} ;
         P00C03_n906NMPagAreaLnkViFC = new bool[] {false} ;
         P00C03_A905NMPagAreaLnkViBC = new string[] {""} ;
         P00C03_n905NMPagAreaLnkViBC = new bool[] {false} ;
         P00C03_A910NMPagAreaLnkAcStyle = new string[] {""} ;
         P00C03_n910NMPagAreaLnkAcStyle = new bool[] {false} ;
         P00C03_A909NMPagAreaLnkAcFC = new string[] {""} ;
         P00C03_n909NMPagAreaLnkAcFC = new bool[] {false} ;
         P00C03_A908NMPagAreaLnkAcBC = new string[] {""} ;
         P00C03_n908NMPagAreaLnkAcBC = new bool[] {false} ;
         P00C03_A901NMPagAreaLnkStyle = new string[] {""} ;
         P00C03_n901NMPagAreaLnkStyle = new bool[] {false} ;
         P00C03_A236NMPagAreaLnkSize = new short[1] ;
         P00C03_n236NMPagAreaLnkSize = new bool[] {false} ;
         P00C03_A900NMPagAreaLnkFont = new string[] {""} ;
         P00C03_n900NMPagAreaLnkFont = new bool[] {false} ;
         P00C03_A899NMPagAreaLnkFC = new string[] {""} ;
         P00C03_n899NMPagAreaLnkFC = new bool[] {false} ;
         P00C03_A898NMPagAreaLnkBC = new string[] {""} ;
         P00C03_n898NMPagAreaLnkBC = new bool[] {false} ;
         P00C03_A897NMPagAreaId = new int[1] ;
         A913NMPagAreaDetCus = "";
         A911NMPagAreaLnkCus = "";
         A904NMPagAreaLnkMOStyle = "";
         A903NMPagAreaLnkMOFC = "";
         A902NMPagAreaLnkMOBC = "";
         A907NMPagAreaLnkViStyle = "";
         A906NMPagAreaLnkViFC = "";
         A905NMPagAreaLnkViBC = "";
         A910NMPagAreaLnkAcStyle = "";
         A909NMPagAreaLnkAcFC = "";
         A908NMPagAreaLnkAcBC = "";
         A901NMPagAreaLnkStyle = "";
         A900NMPagAreaLnkFont = "";
         A899NMPagAreaLnkFC = "";
         A898NMPagAreaLnkBC = "";
         P00C010_A96NMAreaId = new int[1] ;
         P00C010_n96NMAreaId = new bool[] {false} ;
         P00C010_A46NMWebSiteId = new int[1] ;
         P00C010_n46NMWebSiteId = new bool[] {false} ;
         P00C010_A833NMAreaSts = new string[] {""} ;
         P00C010_n833NMAreaSts = new bool[] {false} ;
         P00C010_A207NMAreaPubStaDate = new DateTime[] {DateTime.MinValue} ;
         P00C010_n207NMAreaPubStaDate = new bool[] {false} ;
         P00C010_A208NMAreaPubEndDate = new DateTime[] {DateTime.MinValue} ;
         P00C010_n208NMAreaPubEndDate = new bool[] {false} ;
         P00C010_A834NMAreaMailTo = new string[] {""} ;
         P00C010_n834NMAreaMailTo = new bool[] {false} ;
         P00C010_A1510NMAreaAutoIndex = new short[1] ;
         P00C010_n1510NMAreaAutoIndex = new bool[] {false} ;
         P00C010_A836NMAreaPagIdDefault = new int[1] ;
         P00C010_n836NMAreaPagIdDefault = new bool[] {false} ;
         P00C010_A1303NMAreaPagIdFrame = new int[1] ;
         P00C010_n1303NMAreaPagIdFrame = new bool[] {false} ;
         P00C010_A1310NMAreaImageMO = new string[] {""} ;
         P00C010_n1310NMAreaImageMO = new bool[] {false} ;
         P00C010_A835NMAreaImage = new string[] {""} ;
         P00C010_n835NMAreaImage = new bool[] {false} ;
         P00C010_A837NMAreaOrd = new int[1] ;
         P00C010_n837NMAreaOrd = new bool[] {false} ;
         P00C010_A1468NMAreaType = new string[] {""} ;
         P00C010_n1468NMAreaType = new bool[] {false} ;
         P00C010_A2727NMAreaParentId = new int[1] ;
         P00C010_n2727NMAreaParentId = new bool[] {false} ;
         P00C010_A2736NMAreaSitemapVisible = new bool[] {false} ;
         Gx_emsg = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         // The outer array is indexed by cursor number, 0 through 10, matching the numbers used in
         // executePrivate. Each inner array lists, in column order, the buffers that cursor fills;
         // an empty one means the cursor returns no columns.
         pr_default = new DataStoreProvider(context, new pnmapi002__default(),
            new Object[][] {
                new Object[] {
               P00C02_A96NMAreaId, P00C02_A46NMWebSiteId, P00C02_A833NMAreaSts, P00C02_n833NMAreaSts, P00C02_A207NMAreaPubStaDate, P00C02_n207NMAreaPubStaDate, P00C02_A208NMAreaPubEndDate, P00C02_n208NMAreaPubEndDate, P00C02_A834NMAreaMailTo, P00C02_n834NMAreaMailTo,
               P00C02_A1510NMAreaAutoIndex, P00C02_n1510NMAreaAutoIndex, P00C02_A836NMAreaPagIdDefault, P00C02_n836NMAreaPagIdDefault, P00C02_A1303NMAreaPagIdFrame, P00C02_n1303NMAreaPagIdFrame, P00C02_A1310NMAreaImageMO, P00C02_n1310NMAreaImageMO, P00C02_A835NMAreaImage, P00C02_n835NMAreaImage,
               P00C02_A837NMAreaOrd, P00C02_n837NMAreaOrd, P00C02_A1468NMAreaType, P00C02_n1468NMAreaType, P00C02_A2727NMAreaParentId, P00C02_n2727NMAreaParentId, P00C02_A2736NMAreaSitemapVisible
               }
               , new Object[] {
               P00C03_A96NMAreaId, P00C03_A46NMWebSiteId, P00C03_A913NMPagAreaDetCus, P00C03_n913NMPagAreaDetCus, P00C03_A912NMPagAreaDetPagId, P00C03_n912NMPagAreaDetPagId, P00C03_A911NMPagAreaLnkCus, P00C03_n911NMPagAreaLnkCus, P00C03_A904NMPagAreaLnkMOStyle, P00C03_n904NMPagAreaLnkMOStyle,
               P00C03_A903NMPagAreaLnkMOFC, P00C03_n903NMPagAreaLnkMOFC, P00C03_A902NMPagAreaLnkMOBC, P00C03_n902NMPagAreaLnkMOBC, P00C03_A907NMPagAreaLnkViStyle, P00C03_n907NMPagAreaLnkViStyle, P00C03_A906NMPagAreaLnkViFC, P00C03_n906NMPagAreaLnkViFC, P00C03_A905NMPagAreaLnkViBC, P00C03_n905NMPagAreaLnkViBC,
               P00C03_A910NMPagAreaLnkAcStyle, P00C03_n910NMPagAreaLnkAcStyle, P00C03_A909NMPagAreaLnkAcFC, P00C03_n909NMPagAreaLnkAcFC, P00C03_A908NMPagAreaLnkAcBC, P00C03_n908NMPagAreaLnkAcBC, P00C03_A901NMPagAreaLnkStyle, P00C03_n901NMPagAreaLnkStyle, P00C03_A236NMPagAreaLnkSize, P00C03_n236NMPagAreaLnkSize,
               P00C03_A900NMPagAreaLnkFont, P00C03_n900NMPagAreaLnkFont, P00C03_A899NMPagAreaLnkFC, P00C03_n899NMPagAreaLnkFC, P00C03_A898NMPagAreaLnkBC, P00C03_n898NMPagAreaLnkBC, P00C03_A897NMPagAreaId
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
               P00C010_A96NMAreaId, P00C010_A46NMWebSiteId, P00C010_A833NMAreaSts, P00C010_n833NMAreaSts, P00C010_A207NMAreaPubStaDate, P00C010_n207NMAreaPubStaDate, P00C010_A208NMAreaPubEndDate, P00C010_n208NMAreaPubEndDate, P00C010_A834NMAreaMailTo, P00C010_n834NMAreaMailTo,
               P00C010_A1510NMAreaAutoIndex, P00C010_n1510NMAreaAutoIndex, P00C010_A836NMAreaPagIdDefault, P00C010_n836NMAreaPagIdDefault, P00C010_A1303NMAreaPagIdFrame, P00C010_n1303NMAreaPagIdFrame, P00C010_A1310NMAreaImageMO, P00C010_n1310NMAreaImageMO, P00C010_A835NMAreaImage, P00C010_n835NMAreaImage,
               P00C010_A837NMAreaOrd, P00C010_n837NMAreaOrd, P00C010_A1468NMAreaType, P00C010_n1468NMAreaType, P00C010_A2727NMAreaParentId, P00C010_n2727NMAreaParentId, P00C010_A2736NMAreaSitemapVisible
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The error state starts at 0 for each run; only the insert branch changes it.
         context.Gx_err = 0;
      }

      private short AV56NMAreaAutoIndex ;
      private short AV32bCommit ;
      private short A1510NMAreaAutoIndex ;
      private short A236NMPagAreaLnkSize ;
      /// <summary>
      /// Row-found flag for the save branch: 0 before cursor 8 is read, 1 once a matching row
      /// appears.
      /// </summary>
      private short AV72GXLvl129 ;
      private int AV15NMWebSiteId ;
      private int AV10NMAreaId ;
      private int AV14NMAreaPagIdDefault ;
      private int AV53NMAreaPagIdFrame ;
      private int AV49NMAreaOrd ;
      private int AV59NMAreaParentId ;
      private int A96NMAreaId ;
      private int A46NMWebSiteId ;
      private int A836NMAreaPagIdDefault ;
      private int A1303NMAreaPagIdFrame ;
      private int A837NMAreaOrd ;
      private int A2727NMAreaParentId ;
      private int AV33NWPrfId ;
      private int A912NMPagAreaDetPagId ;
      private int A897NMPagAreaId ;
      /// <summary>
      /// Save-branch outcome: 2 when an existing row was updated, 1 when a new row was inserted,
      /// which also triggers the final pctapi001 call.
      /// </summary>
      private int AV26Action ;
      /// <summary>
      /// Temporary for the integer out arguments of pnmret073 and channelgetlastorder before they
      /// are copied into the parameter fields.
      /// </summary>
      private int GXt_int1 ;
      private int GX_INS167 ;
      private int AV35NMSectID ;
      private int AV34NMPagId ;
      /// <summary>
      /// Mode selector; only the exact strings "INI", "DSP" and "DLT" have their own branches.
      /// </summary>
      private string AV17TypeOpt ;
      private string AV29NMAreaSts ;
      private string AV12NMAreaMailTo ;
      private string AV31NMAreaImage ;
      private string AV54NMAreaImageMO ;
      private string AV55NMAreaType ;
      /// <summary>
      /// Commit switch: "F" skips the final commit, and anything else commits.
      /// </summary>
      private string AV30Commit ;
      private string scmdbuf ;
      /// <summary>
      /// Current-row column values, filled from the cursor buffers on reads and from the parameters
      /// before writes.
      /// </summary>
      private string A833NMAreaSts ;
      private string A834NMAreaMailTo ;
      private string A1310NMAreaImageMO ;
      private string A835NMAreaImage ;
      private string A1468NMAreaType ;
      private string OV55NMAreaType ;
      private string A913NMPagAreaDetCus ;
      private string A911NMPagAreaLnkCus ;
      private string A904NMPagAreaLnkMOStyle ;
      private string A903NMPagAreaLnkMOFC ;
      private string A902NMPagAreaLnkMOBC ;
      private string A907NMPagAreaLnkViStyle ;
      private string A906NMPagAreaLnkViFC ;
      private string A905NMPagAreaLnkViBC ;
      private string A910NMPagAreaLnkAcStyle ;
      private string A909NMPagAreaLnkAcFC ;
      private string A908NMPagAreaLnkAcBC ;
      private string A901NMPagAreaLnkStyle ;
      private string A900NMPagAreaLnkFont ;
      private string A899NMPagAreaLnkFC ;
      private string A898NMPagAreaLnkBC ;
      private string Gx_emsg ;
      /// <summary>
      /// String temporaries that carry literal arguments to callees taking ref parameters.
      /// </summary>
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private DateTime AV27NMAreaPubStaDate ;
      private DateTime AV28NMAreaPubEndDate ;
      private DateTime A207NMAreaPubStaDate ;
      private DateTime A208NMAreaPubEndDate ;
      private bool AV61NMAreaSitemapVisible ;
      /// <summary>
      /// Null flags that travel with the row fields. Writes set them to false so that every column
      /// is sent as a value.
      /// </summary>
      private bool n96NMAreaId ;
      private bool n46NMWebSiteId ;
      private bool n833NMAreaSts ;
      private bool n207NMAreaPubStaDate ;
      private bool n208NMAreaPubEndDate ;
      private bool n834NMAreaMailTo ;
      private bool n1510NMAreaAutoIndex ;
      private bool n836NMAreaPagIdDefault ;
      private bool n1303NMAreaPagIdFrame ;
      private bool n1310NMAreaImageMO ;
      private bool n835NMAreaImage ;
      private bool n837NMAreaOrd ;
      private bool n1468NMAreaType ;
      private bool n2727NMAreaParentId ;
      private bool A2736NMAreaSitemapVisible ;
      private bool n913NMPagAreaDetCus ;
      private bool n912NMPagAreaDetPagId ;
      private bool n911NMPagAreaLnkCus ;
      private bool n904NMPagAreaLnkMOStyle ;
      private bool n903NMPagAreaLnkMOFC ;
      private bool n902NMPagAreaLnkMOBC ;
      private bool n907NMPagAreaLnkViStyle ;
      private bool n906NMPagAreaLnkViFC ;
      private bool n905NMPagAreaLnkViBC ;
      private bool n910NMPagAreaLnkAcStyle ;
      private bool n909NMPagAreaLnkAcFC ;
      private bool n908NMPagAreaLnkAcBC ;
      private bool n901NMPagAreaLnkStyle ;
      private bool n236NMPagAreaLnkSize ;
      private bool n900NMPagAreaLnkFont ;
      private bool n899NMPagAreaLnkFC ;
      private bool n898NMPagAreaLnkBC ;
      /// <summary>
      /// The "Default" data store taken from the context in both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      private int aP0_NMWebSiteId ;
      private string aP1_TypeOpt ;
      private int aP2_NMAreaId ;
      private string aP3_NMAreaSts ;
      private DateTime aP4_NMAreaPubStaDate ;
      private DateTime aP5_NMAreaPubEndDate ;
      private string aP6_NMAreaMailTo ;
      private short aP7_NMAreaAutoIndex ;
      private int aP8_NMAreaPagIdDefault ;
      private int aP9_NMAreaPagIdFrame ;
      private string aP10_NMAreaImage ;
      private string aP11_NMAreaImageMO ;
      private int aP12_NMAreaOrd ;
      private string aP13_NMAreaType ;
      private string aP14_Commit ;
      private int aP15_NMAreaParentId ;
      private bool aP16_NMAreaSitemapVisible ;
      /// <summary>
      /// Cursor provider created in initialize; every cursor call in executePrivate goes through it
      /// by index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor 0, the "DSP" read; indices match the first inner array given to the
      /// provider.
      /// </summary>
      private int[] P00C02_A96NMAreaId ;
      private bool[] P00C02_n96NMAreaId ;
      private int[] P00C02_A46NMWebSiteId ;
      private bool[] P00C02_n46NMWebSiteId ;
      private string[] P00C02_A833NMAreaSts ;
      private bool[] P00C02_n833NMAreaSts ;
      private DateTime[] P00C02_A207NMAreaPubStaDate ;
      private bool[] P00C02_n207NMAreaPubStaDate ;
      private DateTime[] P00C02_A208NMAreaPubEndDate ;
      private bool[] P00C02_n208NMAreaPubEndDate ;
      private string[] P00C02_A834NMAreaMailTo ;
      private bool[] P00C02_n834NMAreaMailTo ;
      private short[] P00C02_A1510NMAreaAutoIndex ;
      private bool[] P00C02_n1510NMAreaAutoIndex ;
      private int[] P00C02_A836NMAreaPagIdDefault ;
      private bool[] P00C02_n836NMAreaPagIdDefault ;
      private int[] P00C02_A1303NMAreaPagIdFrame ;
      private bool[] P00C02_n1303NMAreaPagIdFrame ;
      private string[] P00C02_A1310NMAreaImageMO ;
      private bool[] P00C02_n1310NMAreaImageMO ;
      private string[] P00C02_A835NMAreaImage ;
      private bool[] P00C02_n835NMAreaImage ;
      private int[] P00C02_A837NMAreaOrd ;
      private bool[] P00C02_n837NMAreaOrd ;
      private string[] P00C02_A1468NMAreaType ;
      private bool[] P00C02_n1468NMAreaType ;
      private int[] P00C02_A2727NMAreaParentId ;
      private bool[] P00C02_n2727NMAreaParentId ;
      private bool[] P00C02_A2736NMAreaSitemapVisible ;
      /// <summary>
      /// Buffers for cursor 1, whose rows drive the per-row pnmapi004 calls in "DLT" mode.
      /// </summary>
      private int[] P00C03_A96NMAreaId ;
      private bool[] P00C03_n96NMAreaId ;
      private int[] P00C03_A46NMWebSiteId ;
      private bool[] P00C03_n46NMWebSiteId ;
      private string[] P00C03_A913NMPagAreaDetCus ;
      private bool[] P00C03_n913NMPagAreaDetCus ;
      private int[] P00C03_A912NMPagAreaDetPagId ;
      private bool[] P00C03_n912NMPagAreaDetPagId ;
      private string[] P00C03_A911NMPagAreaLnkCus ;
      private bool[] P00C03_n911NMPagAreaLnkCus ;
      private string[] P00C03_A904NMPagAreaLnkMOStyle ;
      private bool[] P00C03_n904NMPagAreaLnkMOStyle ;
      private string[] P00C03_A903NMPagAreaLnkMOFC ;
      private bool[] P00C03_n903NMPagAreaLnkMOFC ;
      private string[] P00C03_A902NMPagAreaLnkMOBC ;
      private bool[] P00C03_n902NMPagAreaLnkMOBC ;
      private string[] P00C03_A907NMPagAreaLnkViStyle ;
      private bool[] P00C03_n907NMPagAreaLnkViStyle ;
      private string[] P00C03_A906NMPagAreaLnkViFC ;
      private bool[] P00C03_n906NMPagAreaLnkViFC ;
      private string[] P00C03_A905NMPagAreaLnkViBC ;
      private bool[] P00C03_n905NMPagAreaLnkViBC ;
      private string[] P00C03_A910NMPagAreaLnkAcStyle ;
      private bool[] P00C03_n910NMPagAreaLnkAcStyle ;
      private string[] P00C03_A909NMPagAreaLnkAcFC ;
      private bool[] P00C03_n909NMPagAreaLnkAcFC ;
      private string[] P00C03_A908NMPagAreaLnkAcBC ;
      private bool[] P00C03_n908NMPagAreaLnkAcBC ;
      private string[] P00C03_A901NMPagAreaLnkStyle ;
      private bool[] P00C03_n901NMPagAreaLnkStyle ;
      private short[] P00C03_A236NMPagAreaLnkSize ;
      private bool[] P00C03_n236NMPagAreaLnkSize ;
      private string[] P00C03_A900NMPagAreaLnkFont ;
      private bool[] P00C03_n900NMPagAreaLnkFont ;
      private string[] P00C03_A899NMPagAreaLnkFC ;
      private bool[] P00C03_n899NMPagAreaLnkFC ;
      private string[] P00C03_A898NMPagAreaLnkBC ;
      private bool[] P00C03_n898NMPagAreaLnkBC ;
      private int[] P00C03_A897NMPagAreaId ;
      /// <summary>
      /// Buffers for cursor 8, the lookup that decides between update and insert in the save
      /// branch.
      /// </summary>
      private int[] P00C010_A96NMAreaId ;
      private bool[] P00C010_n96NMAreaId ;
      private int[] P00C010_A46NMWebSiteId ;
      private bool[] P00C010_n46NMWebSiteId ;
      private string[] P00C010_A833NMAreaSts ;
      private bool[] P00C010_n833NMAreaSts ;
      private DateTime[] P00C010_A207NMAreaPubStaDate ;
      private bool[] P00C010_n207NMAreaPubStaDate ;
      private DateTime[] P00C010_A208NMAreaPubEndDate ;
      private bool[] P00C010_n208NMAreaPubEndDate ;
      private string[] P00C010_A834NMAreaMailTo ;
      private bool[] P00C010_n834NMAreaMailTo ;
      private short[] P00C010_A1510NMAreaAutoIndex ;
      private bool[] P00C010_n1510NMAreaAutoIndex ;
      private int[] P00C010_A836NMAreaPagIdDefault ;
      private bool[] P00C010_n836NMAreaPagIdDefault ;
      private int[] P00C010_A1303NMAreaPagIdFrame ;
      private bool[] P00C010_n1303NMAreaPagIdFrame ;
      private string[] P00C010_A1310NMAreaImageMO ;
      private bool[] P00C010_n1310NMAreaImageMO ;
      private string[] P00C010_A835NMAreaImage ;
      private bool[] P00C010_n835NMAreaImage ;
      private int[] P00C010_A837NMAreaOrd ;
      private bool[] P00C010_n837NMAreaOrd ;
      private string[] P00C010_A1468NMAreaType ;
      private bool[] P00C010_n1468NMAreaType ;
      private int[] P00C010_A2727NMAreaParentId ;
      private bool[] P00C010_n2727NMAreaParentId ;
      private bool[] P00C010_A2736NMAreaSitemapVisible ;
      /// <summary>
      /// Parameter and filter objects for the pnmapi037 call in "DLT" mode, recreated by each
      /// initialize.
      /// </summary>
      private SdtGXPApiParmSDT AV57GXPAPIParm ;
      private SdtNMCatalogSDT AV58NMCatalog ;
   }

}
