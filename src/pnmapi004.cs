/*
 * Maintains one page-area link record, keyed by web site, area and page id, that holds a link
 * font, size and a set of further link and detail values. Each entry point copies the by-ref
 * arguments into AV fields, calls initialize to build the cursor buffers and the data store
 * provider, runs executePrivate, and copies the AV fields back. executePrivate branches on an
 * option code: INI fills defaults, DSP fills defaults and then loads the stored row, DLT hands the
 * delete to pnmdel002, INS inserts, and any other code updates the row or inserts it when none
 * exists. After an insert, S13223 walks the page's sections and reports each one through
 * pctapi001. Unless the commit flag is F, the data stores are committed, and cleanup closes
 * connections only for an instance that owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace com.jalnora.gxportal {
   public class pnmapi004 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It creates a fresh context instead of joining a
      /// caller's, so every database action in the run goes through stores that belong to this
      /// instance alone.
      /// </summary>
      public pnmapi004( )
      {
         context = new GxContext( );
         // Registers the data stores on the new context, so the Default store fetched on the next
         // line can be found there.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");

         // Marks this instance as the owner of its context. cleanup checks this flag and closes
         // the connections only when it is true.
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used when another procedure calls this one as part of its own work. The caller's context
      /// is shared, so reads, writes and the commit here all act on the caller's data stores.
      /// </summary>
      public pnmapi004( IGxContext context )
      {
         this.context = context;
         // Not the owner, so cleanup leaves the shared connections open and the caller can keep
         // using them after this run returns.
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds nothing to free; each run releases its resources in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point in which every argument is both input and output. Values go into
      /// the AV fields, initialize rebuilds the buffers and provider, executePrivate does the work,
      /// and the AV fields are written back. INI and DSP change the link values that return to the
      /// caller. The other options return them as passed, unless a called procedure altered a field
      /// it received by ref. For example, TypeOpt INI returns font Arial, size 8 and NNNN in each
      /// style argument, whatever the caller sent.
      /// </summary>
      public void execute( ref int aP0_NMWebSiteId ,
                           ref string aP1_TypeOpt ,
                           ref int aP2_NMAreaId ,
                           ref int aP3_NMPagId ,
                           ref string aP4_NMPagAreaLnkBC ,
                           ref string aP5_NMPagAreaLnkFC ,
                           ref string aP6_NMPagAreaLnkFont ,
                           ref short aP7_NMPagAreaLnkSize ,
                           ref string aP8_NMPagAreaLnkStyle ,
                           ref string aP9_NMPagAreaLnkAcBC ,
                           ref string aP10_NMPagAreaLnkAcFc ,
                           ref string aP11_NMPagAreaLnkAcStyle ,
                           ref string aP12_NMPagAreaLnkViBC ,
                           ref string aP13_NMPagAreaLnkViFC ,
                           ref string aP14_NMPagAreaLnkViStyle ,
                           ref string aP15_NMPagAreaLnkMoBC ,
                           ref string aP16_NMPagAreaLnkMOFC ,
                           ref string aP17_NMPagAreaLnkMoStyle ,
                           ref string aP18_NMPagAreaLnkCus ,
                           ref int aP19_NMPagAreaDetPagId ,
                           ref string aP20_NMPagAreaDetCus ,
                           ref string aP21_Commit )
      {
         this.AV9NMWebSiteId = aP0_NMWebSiteId;
         this.AV11TypeOpt = aP1_TypeOpt;
         this.AV8NMAreaId = aP2_NMAreaId;
         this.AV18NMPagId = aP3_NMPagId;
         this.AV14NMPagAreaLnkBC = aP4_NMPagAreaLnkBC;
         this.AV15NMPagAreaLnkFC = aP5_NMPagAreaLnkFC;
         this.AV16NMPagAreaLnkFont = aP6_NMPagAreaLnkFont;
         this.AV17NMPagAreaLnkSize = aP7_NMPagAreaLnkSize;
         this.AV35NMPagAreaLnkStyle = aP8_NMPagAreaLnkStyle;
         this.AV27NMPagAreaLnkAcBC = aP9_NMPagAreaLnkAcBC;
         this.AV28NMPagAreaLnkAcFc = aP10_NMPagAreaLnkAcFc;
         this.AV38NMPagAreaLnkAcStyle = aP11_NMPagAreaLnkAcStyle;
         this.AV29NMPagAreaLnkViBC = aP12_NMPagAreaLnkViBC;
         this.AV30NMPagAreaLnkViFC = aP13_NMPagAreaLnkViFC;
         this.AV36NMPagAreaLnkViStyle = aP14_NMPagAreaLnkViStyle;
         this.AV31NMPagAreaLnkMoBC = aP15_NMPagAreaLnkMoBC;
         this.AV32NMPagAreaLnkMOFC = aP16_NMPagAreaLnkMOFC;
         this.AV37NMPagAreaLnkMoStyle = aP17_NMPagAreaLnkMoStyle;
         this.AV26NMPagAreaLnkCus = aP18_NMPagAreaLnkCus;
         this.AV33NMPagAreaDetPagId = aP19_NMPagAreaDetPagId;
         this.AV34NMPagAreaDetCus = aP20_NMPagAreaDetCus;
         this.AV39Commit = aP21_Commit;
         // Runs on every call, so a reused instance starts each run with empty record fields and
         // fresh one-element buffers bound to a new provider.
         initialize();
         executePrivate();
         // Copies the fields back after the run. With INI this returns the defaults. With DSP it
         // returns the stored row's values, or the defaults when no row matched the three keys.
         aP0_NMWebSiteId=this.AV9NMWebSiteId;
         aP1_TypeOpt=this.AV11TypeOpt;
         aP2_NMAreaId=this.AV8NMAreaId;
         aP3_NMPagId=this.AV18NMPagId;
         aP4_NMPagAreaLnkBC=this.AV14NMPagAreaLnkBC;
         aP5_NMPagAreaLnkFC=this.AV15NMPagAreaLnkFC;
         aP6_NMPagAreaLnkFont=this.AV16NMPagAreaLnkFont;
         aP7_NMPagAreaLnkSize=this.AV17NMPagAreaLnkSize;
         aP8_NMPagAreaLnkStyle=this.AV35NMPagAreaLnkStyle;
         aP9_NMPagAreaLnkAcBC=this.AV27NMPagAreaLnkAcBC;
         aP10_NMPagAreaLnkAcFc=this.AV28NMPagAreaLnkAcFc;
         aP11_NMPagAreaLnkAcStyle=this.AV38NMPagAreaLnkAcStyle;
         aP12_NMPagAreaLnkViBC=this.AV29NMPagAreaLnkViBC;
         aP13_NMPagAreaLnkViFC=this.AV30NMPagAreaLnkViFC;
         aP14_NMPagAreaLnkViStyle=this.AV36NMPagAreaLnkViStyle;
         aP15_NMPagAreaLnkMoBC=this.AV31NMPagAreaLnkMoBC;
         aP16_NMPagAreaLnkMOFC=this.AV32NMPagAreaLnkMOFC;
         aP17_NMPagAreaLnkMoStyle=this.AV37NMPagAreaLnkMoStyle;
         aP18_NMPagAreaLnkCus=this.AV26NMPagAreaLnkCus;
         aP19_NMPagAreaDetPagId=this.AV33NMPagAreaDetPagId;
         aP20_NMPagAreaDetCus=this.AV34NMPagAreaDetCus;
         aP21_Commit=this.AV39Commit;
      }

      /// <summary>
      /// Same flow as execute, with one argument fewer. After the run, the value held in AV39Commit
      /// is also handed back as the return value.
      /// </summary>
      public string executeUdp( ref int aP0_NMWebSiteId ,
                                ref string aP1_TypeOpt ,
                                ref int aP2_NMAreaId ,
                                ref int aP3_NMPagId ,
                                ref string aP4_NMPagAreaLnkBC ,
                                ref string aP5_NMPagAreaLnkFC ,
                                ref string aP6_NMPagAreaLnkFont ,
                                ref short aP7_NMPagAreaLnkSize ,
                                ref string aP8_NMPagAreaLnkStyle ,
                                ref string aP9_NMPagAreaLnkAcBC ,
                                ref string aP10_NMPagAreaLnkAcFc ,
                                ref string aP11_NMPagAreaLnkAcStyle ,
                                ref string aP12_NMPagAreaLnkViBC ,
                                ref string aP13_NMPagAreaLnkViFC ,
                                ref string aP14_NMPagAreaLnkViStyle ,
                                ref string aP15_NMPagAreaLnkMoBC ,
                                ref string aP16_NMPagAreaLnkMOFC ,
                                ref string aP17_NMPagAreaLnkMoStyle ,
                                ref string aP18_NMPagAreaLnkCus ,
                                ref int aP19_NMPagAreaDetPagId ,
                                ref string aP20_NMPagAreaDetCus )
      {
         this.AV9NMWebSiteId = aP0_NMWebSiteId;
         this.AV11TypeOpt = aP1_TypeOpt;
         this.AV8NMAreaId = aP2_NMAreaId;
         this.AV18NMPagId = aP3_NMPagId;
         this.AV14NMPagAreaLnkBC = aP4_NMPagAreaLnkBC;
         this.AV15NMPagAreaLnkFC = aP5_NMPagAreaLnkFC;
         this.AV16NMPagAreaLnkFont = aP6_NMPagAreaLnkFont;
         this.AV17NMPagAreaLnkSize = aP7_NMPagAreaLnkSize;
         this.AV35NMPagAreaLnkStyle = aP8_NMPagAreaLnkStyle;
         this.AV27NMPagAreaLnkAcBC = aP9_NMPagAreaLnkAcBC;
         this.AV28NMPagAreaLnkAcFc = aP10_NMPagAreaLnkAcFc;
         this.AV38NMPagAreaLnkAcStyle = aP11_NMPagAreaLnkAcStyle;
         this.AV29NMPagAreaLnkViBC = aP12_NMPagAreaLnkViBC;
         this.AV30NMPagAreaLnkViFC = aP13_NMPagAreaLnkViFC;
         this.AV36NMPagAreaLnkViStyle = aP14_NMPagAreaLnkViStyle;
         this.AV31NMPagAreaLnkMoBC = aP15_NMPagAreaLnkMoBC;
         this.AV32NMPagAreaLnkMOFC = aP16_NMPagAreaLnkMOFC;
         this.AV37NMPagAreaLnkMoStyle = aP17_NMPagAreaLnkMoStyle;
         this.AV26NMPagAreaLnkCus = aP18_NMPagAreaLnkCus;
         this.AV33NMPagAreaDetPagId = aP19_NMPagAreaDetPagId;
         this.AV34NMPagAreaDetCus = aP20_NMPagAreaDetCus;
         this.AV39Commit = aP21_Commit;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV9NMWebSiteId;
         aP1_TypeOpt=this.AV11TypeOpt;
         aP2_NMAreaId=this.AV8NMAreaId;
         aP3_NMPagId=this.AV18NMPagId;
         aP4_NMPagAreaLnkBC=this.AV14NMPagAreaLnkBC;
         aP5_NMPagAreaLnkFC=this.AV15NMPagAreaLnkFC;
         aP6_NMPagAreaLnkFont=this.AV16NMPagAreaLnkFont;
         aP7_NMPagAreaLnkSize=this.AV17NMPagAreaLnkSize;
         aP8_NMPagAreaLnkStyle=this.AV35NMPagAreaLnkStyle;
         aP9_NMPagAreaLnkAcBC=this.AV27NMPagAreaLnkAcBC;
         aP10_NMPagAreaLnkAcFc=this.AV28NMPagAreaLnkAcFc;
         aP11_NMPagAreaLnkAcStyle=this.AV38NMPagAreaLnkAcStyle;
         aP12_NMPagAreaLnkViBC=this.AV29NMPagAreaLnkViBC;
         aP13_NMPagAreaLnkViFC=this.AV30NMPagAreaLnkViFC;
         aP14_NMPagAreaLnkViStyle=this.AV36NMPagAreaLnkViStyle;
         aP15_NMPagAreaLnkMoBC=this.AV31NMPagAreaLnkMoBC;
         aP16_NMPagAreaLnkMOFC=this.AV32NMPagAreaLnkMOFC;
         aP17_NMPagAreaLnkMoStyle=this.AV37NMPagAreaLnkMoStyle;
         aP18_NMPagAreaLnkCus=this.AV26NMPagAreaLnkCus;
         aP19_NMPagAreaDetPagId=this.AV33NMPagAreaDetPagId;
         aP20_NMPagAreaDetCus=this.AV34NMPagAreaDetCus;
         aP21_Commit=this.AV39Commit;
         // Returns the commit field as it stands after the run. Under DLT, pnmdel002 receives that
         // field by ref, so the returned value is whatever that call left there.
         return AV39Commit ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, using a new instance with its own context. The call
      /// returns at once. The values copied back into the ref arguments come from the queued
      /// instance before it runs, so the caller does not receive the queued run's results.
      /// </summary>
      public void executeSubmit( ref int aP0_NMWebSiteId ,
                                 ref string aP1_TypeOpt ,
                                 ref int aP2_NMAreaId ,
                                 ref int aP3_NMPagId ,
                                 ref string aP4_NMPagAreaLnkBC ,
                                 ref string aP5_NMPagAreaLnkFC ,
                                 ref string aP6_NMPagAreaLnkFont ,
                                 ref short aP7_NMPagAreaLnkSize ,
                                 ref string aP8_NMPagAreaLnkStyle ,
                                 ref string aP9_NMPagAreaLnkAcBC ,
                                 ref string aP10_NMPagAreaLnkAcFc ,
                                 ref string aP11_NMPagAreaLnkAcStyle ,
                                 ref string aP12_NMPagAreaLnkViBC ,
                                 ref string aP13_NMPagAreaLnkViFC ,
                                 ref string aP14_NMPagAreaLnkViStyle ,
                                 ref string aP15_NMPagAreaLnkMoBC ,
                                 ref string aP16_NMPagAreaLnkMOFC ,
                                 ref string aP17_NMPagAreaLnkMoStyle ,
                                 ref string aP18_NMPagAreaLnkCus ,
                                 ref int aP19_NMPagAreaDetPagId ,
                                 ref string aP20_NMPagAreaDetCus ,
                                 ref string aP21_Commit )
      {
         pnmapi004 objpnmapi004;
         // The parameterless constructor gives the queued run its own context with IsMain true. It
         // commits and closes connections on that context, not on the one belonging to the
         // instance executeSubmit was called on.
         objpnmapi004 = new pnmapi004();
         objpnmapi004.AV9NMWebSiteId = aP0_NMWebSiteId;
         objpnmapi004.AV11TypeOpt = aP1_TypeOpt;
         objpnmapi004.AV8NMAreaId = aP2_NMAreaId;
         objpnmapi004.AV18NMPagId = aP3_NMPagId;
         objpnmapi004.AV14NMPagAreaLnkBC = aP4_NMPagAreaLnkBC;
         objpnmapi004.AV15NMPagAreaLnkFC = aP5_NMPagAreaLnkFC;
         objpnmapi004.AV16NMPagAreaLnkFont = aP6_NMPagAreaLnkFont;
         objpnmapi004.AV17NMPagAreaLnkSize = aP7_NMPagAreaLnkSize;
         objpnmapi004.AV35NMPagAreaLnkStyle = aP8_NMPagAreaLnkStyle;
         objpnmapi004.AV27NMPagAreaLnkAcBC = aP9_NMPagAreaLnkAcBC;
         objpnmapi004.AV28NMPagAreaLnkAcFc = aP10_NMPagAreaLnkAcFc;
         objpnmapi004.AV38NMPagAreaLnkAcStyle = aP11_NMPagAreaLnkAcStyle;
         objpnmapi004.AV29NMPagAreaLnkViBC = aP12_NMPagAreaLnkViBC;
         objpnmapi004.AV30NMPagAreaLnkViFC = aP13_NMPagAreaLnkViFC;
         objpnmapi004.AV36NMPagAreaLnkViStyle = aP14_NMPagAreaLnkViStyle;
         objpnmapi004.AV31NMPagAreaLnkMoBC = aP15_NMPagAreaLnkMoBC;
         objpnmapi004.AV32NMPagAreaLnkMOFC = aP16_NMPagAreaLnkMOFC;
         objpnmapi004.AV37NMPagAreaLnkMoStyle = aP17_NMPagAreaLnkMoStyle;
         objpnmapi004.AV26NMPagAreaLnkCus = aP18_NMPagAreaLnkCus;
         objpnmapi004.AV33NMPagAreaDetPagId = aP19_NMPagAreaDetPagId;
         objpnmapi004.AV34NMPagAreaDetCus = aP20_NMPagAreaDetCus;
         objpnmapi004.AV39Commit = aP21_Commit;
         // Called here because executePrivateCatch goes straight to executePrivate. Without this
         // call the provider and row buffers would not exist when the pool thread starts working.
         objpnmapi004.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpnmapi004.executePrivateCatch));
         aP0_NMWebSiteId=objpnmapi004.AV9NMWebSiteId;
         aP1_TypeOpt=objpnmapi004.AV11TypeOpt;
         aP2_NMAreaId=objpnmapi004.AV8NMAreaId;
         aP3_NMPagId=objpnmapi004.AV18NMPagId;
         aP4_NMPagAreaLnkBC=objpnmapi004.AV14NMPagAreaLnkBC;
         aP5_NMPagAreaLnkFC=objpnmapi004.AV15NMPagAreaLnkFC;
         aP6_NMPagAreaLnkFont=objpnmapi004.AV16NMPagAreaLnkFont;
         aP7_NMPagAreaLnkSize=objpnmapi004.AV17NMPagAreaLnkSize;
         aP8_NMPagAreaLnkStyle=objpnmapi004.AV35NMPagAreaLnkStyle;
         aP9_NMPagAreaLnkAcBC=objpnmapi004.AV27NMPagAreaLnkAcBC;
         aP10_NMPagAreaLnkAcFc=objpnmapi004.AV28NMPagAreaLnkAcFc;
         aP11_NMPagAreaLnkAcStyle=objpnmapi004.AV38NMPagAreaLnkAcStyle;
         aP12_NMPagAreaLnkViBC=objpnmapi004.AV29NMPagAreaLnkViBC;
         aP13_NMPagAreaLnkViFC=objpnmapi004.AV30NMPagAreaLnkViFC;
         aP14_NMPagAreaLnkViStyle=objpnmapi004.AV36NMPagAreaLnkViStyle;
         aP15_NMPagAreaLnkMoBC=objpnmapi004.AV31NMPagAreaLnkMoBC;
         aP16_NMPagAreaLnkMOFC=objpnmapi004.AV32NMPagAreaLnkMOFC;
         aP17_NMPagAreaLnkMoStyle=objpnmapi004.AV37NMPagAreaLnkMoStyle;
         aP18_NMPagAreaLnkCus=objpnmapi004.AV26NMPagAreaLnkCus;
         aP19_NMPagAreaDetPagId=objpnmapi004.AV33NMPagAreaDetPagId;
         aP20_NMPagAreaDetCus=objpnmapi004.AV34NMPagAreaDetCus;
         aP21_Commit=objpnmapi004.AV39Commit;
      }

      /// <summary>
      /// The thread-pool wrapper logs any exception to the event log under the given source and
      /// does not rethrow it, so a failure on a pool thread does not end the process.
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
      /// Dispatches on AV11TypeOpt, compared with StrCmp against INI, DSP, DLT and INS. Any other
      /// value, including an empty one, takes the update-or-insert path. Every branch then falls
      /// through to the commit check and cleanup at the end.
      /// </summary>
      private void executePrivate( )
      {
         // INI only resets the AV link fields to defaults through S11113, and execute hands them
         // back to the caller; no row is read or written. DSP (next) runs the same reset and then
         // S12139, which overwrites the defaults with the stored row if one exists.
         if ( StringUtil.StrCmp(AV11TypeOpt, "INI") == 0 )
         {
            /* Execute user subroutine: 'INITATRIBUTES' */
            S11113 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV11TypeOpt, "DSP") == 0 )
         {
            /* Execute user subroutine: 'INITATRIBUTES' */
            S11113 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'LOADATRIBUTES' */
            S12139 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV11TypeOpt, "DLT") == 0 )
         {
            // DLT hands the delete to pnmdel002, with the fixed code POC in the option slot and
            // the three key ids. AV39Commit goes by ref, so the value the callee leaves there
            // decides the commit check at the end of this method.
            GXt_char1 = "POC";
            new pnmdel002(context ).execute( ref  AV9NMWebSiteId, ref  GXt_char1, ref  AV8NMAreaId, ref  AV18NMPagId, ref  AV39Commit) ;
         }
         else
         {
            // INS builds the full record from the inputs and inserts it through cursor 0, without
            // first looking for an existing row with the same keys.
            if ( StringUtil.StrCmp(AV11TypeOpt, "INS") == 0 )
            {
               // 1 records that this run is inserting, the same value the update branch sets on
               // its insert fallback.
               AV19Action = 1;
               A46NMWebSiteId = AV9NMWebSiteId;
               A96NMAreaId = AV8NMAreaId;
               // The page id argument fills the third key column of the new record, next to the
               // site and area ids.
               A897NMPagAreaId = AV18NMPagId;
               A898NMPagAreaLnkBC = AV14NMPagAreaLnkBC;
               // Each n flag is passed beside its value in the cursor parameters. Setting it false
               // marks the column as carrying the value rather than null.
               n898NMPagAreaLnkBC = false;
               A899NMPagAreaLnkFC = AV15NMPagAreaLnkFC;
               n899NMPagAreaLnkFC = false;
               A900NMPagAreaLnkFont = AV16NMPagAreaLnkFont;
               n900NMPagAreaLnkFont = false;
               A236NMPagAreaLnkSize = AV17NMPagAreaLnkSize;
               n236NMPagAreaLnkSize = false;
               A901NMPagAreaLnkStyle = AV35NMPagAreaLnkStyle;
               n901NMPagAreaLnkStyle = false;
               A902NMPagAreaLnkMOBC = AV31NMPagAreaLnkMoBC;
               n902NMPagAreaLnkMOBC = false;
               A903NMPagAreaLnkMOFC = AV32NMPagAreaLnkMOFC;
               n903NMPagAreaLnkMOFC = false;
               A904NMPagAreaLnkMOStyle = AV37NMPagAreaLnkMoStyle;
               n904NMPagAreaLnkMOStyle = false;
               A905NMPagAreaLnkViBC = AV29NMPagAreaLnkViBC;
               n905NMPagAreaLnkViBC = false;
               A906NMPagAreaLnkViFC = AV30NMPagAreaLnkViFC;
               n906NMPagAreaLnkViFC = false;
               A907NMPagAreaLnkViStyle = AV36NMPagAreaLnkViStyle;
               n907NMPagAreaLnkViStyle = false;
               A908NMPagAreaLnkAcBC = AV27NMPagAreaLnkAcBC;
               n908NMPagAreaLnkAcBC = false;
               A909NMPagAreaLnkAcFC = AV28NMPagAreaLnkAcFc;
               n909NMPagAreaLnkAcFC = false;
               A910NMPagAreaLnkAcStyle = AV38NMPagAreaLnkAcStyle;
               n910NMPagAreaLnkAcStyle = false;
               // LnkCus is stored as T here, whatever the caller passed in AV26NMPagAreaLnkCus.
               // Only the update path writes the caller's value for this column.
               A911NMPagAreaLnkCus = "T";
               n911NMPagAreaLnkCus = false;
               A913NMPagAreaDetCus = AV34NMPagAreaDetCus;
               n913NMPagAreaDetCus = false;
               A912NMPagAreaDetPagId = AV33NMPagAreaDetPagId;
               n912NMPagAreaDetPagId = false;
               /* Using cursor P00C22 */
               pr_default.execute(0, new Object[] {A46NMWebSiteId, A96NMAreaId, A897NMPagAreaId, n898NMPagAreaLnkBC, A898NMPagAreaLnkBC, n899NMPagAreaLnkFC, A899NMPagAreaLnkFC, n900NMPagAreaLnkFont, A900NMPagAreaLnkFont, n236NMPagAreaLnkSize, A236NMPagAreaLnkSize, n901NMPagAreaLnkStyle, A901NMPagAreaLnkStyle, n902NMPagAreaLnkMOBC, A902NMPagAreaLnkMOBC, n903NMPagAreaLnkMOFC, A903NMPagAreaLnkMOFC, n904NMPagAreaLnkMOStyle, A904NMPagAreaLnkMOStyle, n905NMPagAreaLnkViBC, A905NMPagAreaLnkViBC, n906NMPagAreaLnkViFC, A906NMPagAreaLnkViFC, n907NMPagAreaLnkViStyle, A907NMPagAreaLnkViStyle, n908NMPagAreaLnkAcBC, A908NMPagAreaLnkAcBC, n909NMPagAreaLnkAcFC, A909NMPagAreaLnkAcFC, n910NMPagAreaLnkAcStyle, A910NMPagAreaLnkAcStyle, n911NMPagAreaLnkCus, A911NMPagAreaLnkCus, n912NMPagAreaDetPagId, A912NMPagAreaDetPagId, n913NMPagAreaDetCus, A913NMPagAreaDetCus});
               // The insert cursor is closed straight after it runs, but its outcome can still be
               // read from the provider on the next line.
               pr_default.close(0);
               // A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
               // message; any other status clears both. The section step that follows runs in
               // either case.
               if ( (pr_default.getStatus(0) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* Execute user subroutine: 'ADDPAGEELEMENT' */
               S13223 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Any other option updates the row for the three keys if it exists, and inserts it
               // otherwise. Action starts at 2 and changes to 1 only on the insert fallback.
               AV19Action = 2;
               // Found flag, reset before the select. Cursor 1 sets it to 1 when it yields a row,
               // so a value of 0 after the loop means no row matched.
               AV56GXLvl47 = 0;
               /* Using cursor P00C23 */
               pr_default.execute(1, new Object[] {AV9NMWebSiteId, AV8NMAreaId, AV18NMPagId});
               // Loops until the provider reports status 101 for cursor 1, but the break at the
               // bottom stops after the first row, so at most one record is updated.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  // Copies the current row out of the one-element buffers that initialize bound to
                  // cursor 1. The key columns stay as read; every other column is replaced by an
                  // input value below.
                  A897NMPagAreaId = P00C23_A897NMPagAreaId[0];
                  A96NMAreaId = P00C23_A96NMAreaId[0];
                  A46NMWebSiteId = P00C23_A46NMWebSiteId[0];
                  A898NMPagAreaLnkBC = P00C23_A898NMPagAreaLnkBC[0];
                  n898NMPagAreaLnkBC = P00C23_n898NMPagAreaLnkBC[0];
                  A899NMPagAreaLnkFC = P00C23_A899NMPagAreaLnkFC[0];
                  n899NMPagAreaLnkFC = P00C23_n899NMPagAreaLnkFC[0];
                  A900NMPagAreaLnkFont = P00C23_A900NMPagAreaLnkFont[0];
                  n900NMPagAreaLnkFont = P00C23_n900NMPagAreaLnkFont[0];
                  A236NMPagAreaLnkSize = P00C23_A236NMPagAreaLnkSize[0];
                  n236NMPagAreaLnkSize = P00C23_n236NMPagAreaLnkSize[0];
                  A901NMPagAreaLnkStyle = P00C23_A901NMPagAreaLnkStyle[0];
                  n901NMPagAreaLnkStyle = P00C23_n901NMPagAreaLnkStyle[0];
                  A902NMPagAreaLnkMOBC = P00C23_A902NMPagAreaLnkMOBC[0];
                  n902NMPagAreaLnkMOBC = P00C23_n902NMPagAreaLnkMOBC[0];
                  A903NMPagAreaLnkMOFC = P00C23_A903NMPagAreaLnkMOFC[0];
                  n903NMPagAreaLnkMOFC = P00C23_n903NMPagAreaLnkMOFC[0];
                  A904NMPagAreaLnkMOStyle = P00C23_A904NMPagAreaLnkMOStyle[0];
                  n904NMPagAreaLnkMOStyle = P00C23_n904NMPagAreaLnkMOStyle[0];
                  A905NMPagAreaLnkViBC = P00C23_A905NMPagAreaLnkViBC[0];
                  n905NMPagAreaLnkViBC = P00C23_n905NMPagAreaLnkViBC[0];
                  A906NMPagAreaLnkViFC = P00C23_A906NMPagAreaLnkViFC[0];
                  n906NMPagAreaLnkViFC = P00C23_n906NMPagAreaLnkViFC[0];
                  A907NMPagAreaLnkViStyle = P00C23_A907NMPagAreaLnkViStyle[0];
                  n907NMPagAreaLnkViStyle = P00C23_n907NMPagAreaLnkViStyle[0];
                  A908NMPagAreaLnkAcBC = P00C23_A908NMPagAreaLnkAcBC[0];
                  n908NMPagAreaLnkAcBC = P00C23_n908NMPagAreaLnkAcBC[0];
                  A909NMPagAreaLnkAcFC = P00C23_A909NMPagAreaLnkAcFC[0];
                  n909NMPagAreaLnkAcFC = P00C23_n909NMPagAreaLnkAcFC[0];
                  A910NMPagAreaLnkAcStyle = P00C23_A910NMPagAreaLnkAcStyle[0];
                  n910NMPagAreaLnkAcStyle = P00C23_n910NMPagAreaLnkAcStyle[0];
                  A911NMPagAreaLnkCus = P00C23_A911NMPagAreaLnkCus[0];
                  n911NMPagAreaLnkCus = P00C23_n911NMPagAreaLnkCus[0];
                  A913NMPagAreaDetCus = P00C23_A913NMPagAreaDetCus[0];
                  n913NMPagAreaDetCus = P00C23_n913NMPagAreaDetCus[0];
                  A912NMPagAreaDetPagId = P00C23_A912NMPagAreaDetPagId[0];
                  n912NMPagAreaDetPagId = P00C23_n912NMPagAreaDetPagId[0];
                  // Set as soon as a row is seen, so the insert fallback after the loop is skipped
                  // for this call.
                  AV56GXLvl47 = 1;
                  A898NMPagAreaLnkBC = AV14NMPagAreaLnkBC;
                  n898NMPagAreaLnkBC = false;
                  A899NMPagAreaLnkFC = AV15NMPagAreaLnkFC;
                  n899NMPagAreaLnkFC = false;
                  A900NMPagAreaLnkFont = AV16NMPagAreaLnkFont;
                  n900NMPagAreaLnkFont = false;
                  A236NMPagAreaLnkSize = AV17NMPagAreaLnkSize;
                  n236NMPagAreaLnkSize = false;
                  A901NMPagAreaLnkStyle = AV35NMPagAreaLnkStyle;
                  n901NMPagAreaLnkStyle = false;
                  A902NMPagAreaLnkMOBC = AV31NMPagAreaLnkMoBC;
                  n902NMPagAreaLnkMOBC = false;
                  A903NMPagAreaLnkMOFC = AV32NMPagAreaLnkMOFC;
                  n903NMPagAreaLnkMOFC = false;
                  A904NMPagAreaLnkMOStyle = AV37NMPagAreaLnkMoStyle;
                  n904NMPagAreaLnkMOStyle = false;
                  A905NMPagAreaLnkViBC = AV29NMPagAreaLnkViBC;
                  n905NMPagAreaLnkViBC = false;
                  A906NMPagAreaLnkViFC = AV30NMPagAreaLnkViFC;
                  n906NMPagAreaLnkViFC = false;
                  A907NMPagAreaLnkViStyle = AV36NMPagAreaLnkViStyle;
                  n907NMPagAreaLnkViStyle = false;
                  A908NMPagAreaLnkAcBC = AV27NMPagAreaLnkAcBC;
                  n908NMPagAreaLnkAcBC = false;
                  A909NMPagAreaLnkAcFC = AV28NMPagAreaLnkAcFc;
                  n909NMPagAreaLnkAcFC = false;
                  A910NMPagAreaLnkAcStyle = AV38NMPagAreaLnkAcStyle;
                  n910NMPagAreaLnkAcStyle = false;
                  // Unlike both insert paths, which store T, the update writes the caller's LnkCus
                  // value, so an update can change what an insert fixed.
                  A911NMPagAreaLnkCus = AV26NMPagAreaLnkCus;
                  n911NMPagAreaLnkCus = false;
                  A913NMPagAreaDetCus = AV34NMPagAreaDetCus;
                  n913NMPagAreaDetCus = false;
                  A912NMPagAreaDetPagId = AV33NMPagAreaDetPagId;
                  n912NMPagAreaDetPagId = false;
                  /* Using cursor P00C24 */
                  pr_default.execute(2, new Object[] {n898NMPagAreaLnkBC, A898NMPagAreaLnkBC, n899NMPagAreaLnkFC, A899NMPagAreaLnkFC, n900NMPagAreaLnkFont, A900NMPagAreaLnkFont, n236NMPagAreaLnkSize, A236NMPagAreaLnkSize, n901NMPagAreaLnkStyle, A901NMPagAreaLnkStyle, n902NMPagAreaLnkMOBC, A902NMPagAreaLnkMOBC, n903NMPagAreaLnkMOFC, A903NMPagAreaLnkMOFC, n904NMPagAreaLnkMOStyle, A904NMPagAreaLnkMOStyle, n905NMPagAreaLnkViBC, A905NMPagAreaLnkViBC, n906NMPagAreaLnkViFC, A906NMPagAreaLnkViFC, n907NMPagAreaLnkViStyle, A907NMPagAreaLnkViStyle, n908NMPagAreaLnkAcBC, A908NMPagAreaLnkAcBC, n909NMPagAreaLnkAcFC, A909NMPagAreaLnkAcFC, n910NMPagAreaLnkAcStyle, A910NMPagAreaLnkAcStyle, n911NMPagAreaLnkCus, A911NMPagAreaLnkCus, n913NMPagAreaDetCus, A913NMPagAreaDetCus, n912NMPagAreaDetPagId, A912NMPagAreaDetPagId, A46NMWebSiteId, A96NMAreaId, A897NMPagAreaId});
                  // The update cursor takes the site, area and page area id just read as its last
                  // three parameters, so it changes the row the select returned.
                  pr_default.close(2);
                  // Leaves after the first row, so the select works as a read of a single record.
                  if (true) break;
               }
               // Closes the select cursor whether or not a row was found, before the found flag is
               // checked.
               pr_default.close(1);
               // No row matched, so this falls back to an insert identical to the INS branch,
               // including the fixed T for LnkCus.
               if ( AV56GXLvl47 == 0 )
               {
                  // Switching Action to 1 is what makes the section step below run; a run that
                  // updated an existing row skips it.
                  AV19Action = 1;
                  /*
                     INSERT RECORD ON TABLE NMPagAreaLnk

                  */
                  A46NMWebSiteId = AV9NMWebSiteId;
                  A96NMAreaId = AV8NMAreaId;
                  A897NMPagAreaId = AV18NMPagId;
                  A898NMPagAreaLnkBC = AV14NMPagAreaLnkBC;
                  n898NMPagAreaLnkBC = false;
                  A899NMPagAreaLnkFC = AV15NMPagAreaLnkFC;
                  n899NMPagAreaLnkFC = false;
                  A900NMPagAreaLnkFont = AV16NMPagAreaLnkFont;
                  n900NMPagAreaLnkFont = false;
                  A236NMPagAreaLnkSize = AV17NMPagAreaLnkSize;
                  n236NMPagAreaLnkSize = false;
                  A901NMPagAreaLnkStyle = AV35NMPagAreaLnkStyle;
                  n901NMPagAreaLnkStyle = false;
                  A902NMPagAreaLnkMOBC = AV31NMPagAreaLnkMoBC;
                  n902NMPagAreaLnkMOBC = false;
                  A903NMPagAreaLnkMOFC = AV32NMPagAreaLnkMOFC;
                  n903NMPagAreaLnkMOFC = false;
                  A904NMPagAreaLnkMOStyle = AV37NMPagAreaLnkMoStyle;
                  n904NMPagAreaLnkMOStyle = false;
                  A905NMPagAreaLnkViBC = AV29NMPagAreaLnkViBC;
                  n905NMPagAreaLnkViBC = false;
                  A906NMPagAreaLnkViFC = AV30NMPagAreaLnkViFC;
                  n906NMPagAreaLnkViFC = false;
                  A907NMPagAreaLnkViStyle = AV36NMPagAreaLnkViStyle;
                  n907NMPagAreaLnkViStyle = false;
                  A908NMPagAreaLnkAcBC = AV27NMPagAreaLnkAcBC;
                  n908NMPagAreaLnkAcBC = false;
                  A909NMPagAreaLnkAcFC = AV28NMPagAreaLnkAcFc;
                  n909NMPagAreaLnkAcFC = false;
                  A910NMPagAreaLnkAcStyle = AV38NMPagAreaLnkAcStyle;
                  n910NMPagAreaLnkAcStyle = false;
                  A911NMPagAreaLnkCus = "T";
                  n911NMPagAreaLnkCus = false;
                  A913NMPagAreaDetCus = AV34NMPagAreaDetCus;
                  n913NMPagAreaDetCus = false;
                  A912NMPagAreaDetPagId = AV33NMPagAreaDetPagId;
                  n912NMPagAreaDetPagId = false;
                  /* Using cursor P00C25 */
                  pr_default.execute(3, new Object[] {A46NMWebSiteId, A96NMAreaId, A897NMPagAreaId, n898NMPagAreaLnkBC, A898NMPagAreaLnkBC, n899NMPagAreaLnkFC, A899NMPagAreaLnkFC, n900NMPagAreaLnkFont, A900NMPagAreaLnkFont, n236NMPagAreaLnkSize, A236NMPagAreaLnkSize, n901NMPagAreaLnkStyle, A901NMPagAreaLnkStyle, n902NMPagAreaLnkMOBC, A902NMPagAreaLnkMOBC, n903NMPagAreaLnkMOFC, A903NMPagAreaLnkMOFC, n904NMPagAreaLnkMOStyle, A904NMPagAreaLnkMOStyle, n905NMPagAreaLnkViBC, A905NMPagAreaLnkViBC, n906NMPagAreaLnkViFC, A906NMPagAreaLnkViFC, n907NMPagAreaLnkViStyle, A907NMPagAreaLnkViStyle, n908NMPagAreaLnkAcBC, A908NMPagAreaLnkAcBC, n909NMPagAreaLnkAcFC, A909NMPagAreaLnkAcFC, n910NMPagAreaLnkAcStyle, A910NMPagAreaLnkAcStyle, n911NMPagAreaLnkCus, A911NMPagAreaLnkCus, n912NMPagAreaDetPagId, A912NMPagAreaDetPagId, n913NMPagAreaDetCus, A913NMPagAreaDetCus});
                  pr_default.close(3);
                  // Same status handling as the INS branch: status 1 gives Gx_err 1 with the
                  // GXM_noupdate message, and anything else clears the error and message.
                  if ( (pr_default.getStatus(3) == 1) )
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
               // Only a newly inserted record triggers the section calls. With Action 2, an
               // update, the page's sections are not reported again.
               if ( AV19Action == 1 )
               {
                  /* Execute user subroutine: 'ADDPAGEELEMENT' */
                  S13223 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         // Commits the data stores under the name PNMApi004 unless the commit flag equals F. This
         // also runs after INI and DSP, which write nothing here, and after DLT, using whatever
         // flag pnmdel002 left. For example, INS with Commit F inserts the row and reports the
         // sections, but this run does not commit them.
         if ( StringUtil.StrCmp(AV39Commit, "F") != 0 )
         {
            context.CommitDataStores( "PNMApi004");
         }
         // Closes connections only for a standalone instance, then calls exitApplication.
         cleanup();
      }

      /// <summary>
      /// Fills the AV link fields with defaults. The BC and FC fields get empty strings, the font
      /// is Arial at size 8, each of the four style fields gets NNNN, LnkCus gets T, DetCus gets D
      /// and the detail page id gets 0. INI returns these values as they are, and DSP keeps them as
      /// the fallback when no stored row exists.
      /// </summary>
      protected void S11113( )
      {
         /* 'INITATRIBUTES' Routine */
         AV14NMPagAreaLnkBC = "";
         AV15NMPagAreaLnkFC = "";
         AV16NMPagAreaLnkFont = "Arial";
         AV17NMPagAreaLnkSize = 8;
         // All four style fields share this same four-character default.
         AV35NMPagAreaLnkStyle = "NNNN";
         AV31NMPagAreaLnkMoBC = "";
         AV32NMPagAreaLnkMOFC = "";
         AV37NMPagAreaLnkMoStyle = "NNNN";
         AV29NMPagAreaLnkViBC = "";
         AV30NMPagAreaLnkViFC = "";
         AV36NMPagAreaLnkViStyle = "NNNN";
         AV27NMPagAreaLnkAcBC = "";
         AV28NMPagAreaLnkAcFc = "";
         AV38NMPagAreaLnkAcStyle = "NNNN";
         AV26NMPagAreaLnkCus = "T";
         AV34NMPagAreaDetCus = "D";
         AV33NMPagAreaDetPagId = 0;
      }

      /// <summary>
      /// Loads the stored record for the site, area and page keys into the AV fields that go back
      /// to the caller. It reads at most one row. When cursor 4 yields none, the loop body never
      /// runs and the values already in the AV fields are returned, which is why DSP calls S11113
      /// first.
      /// </summary>
      protected void S12139( )
      {
         /* 'LOADATRIBUTES' Routine */
         /* Using cursor P00C26 */
         pr_default.execute(4, new Object[] {AV9NMWebSiteId, AV8NMAreaId, AV18NMPagId});
         // Status 101 from cursor 4 ends the loop. On the first check it means no row matched, and
         // the defaults stay in place.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A897NMPagAreaId = P00C26_A897NMPagAreaId[0];
            A96NMAreaId = P00C26_A96NMAreaId[0];
            A46NMWebSiteId = P00C26_A46NMWebSiteId[0];
            A898NMPagAreaLnkBC = P00C26_A898NMPagAreaLnkBC[0];
            n898NMPagAreaLnkBC = P00C26_n898NMPagAreaLnkBC[0];
            A899NMPagAreaLnkFC = P00C26_A899NMPagAreaLnkFC[0];
            n899NMPagAreaLnkFC = P00C26_n899NMPagAreaLnkFC[0];
            A900NMPagAreaLnkFont = P00C26_A900NMPagAreaLnkFont[0];
            n900NMPagAreaLnkFont = P00C26_n900NMPagAreaLnkFont[0];
            A236NMPagAreaLnkSize = P00C26_A236NMPagAreaLnkSize[0];
            n236NMPagAreaLnkSize = P00C26_n236NMPagAreaLnkSize[0];
            A901NMPagAreaLnkStyle = P00C26_A901NMPagAreaLnkStyle[0];
            n901NMPagAreaLnkStyle = P00C26_n901NMPagAreaLnkStyle[0];
            A902NMPagAreaLnkMOBC = P00C26_A902NMPagAreaLnkMOBC[0];
            n902NMPagAreaLnkMOBC = P00C26_n902NMPagAreaLnkMOBC[0];
            A903NMPagAreaLnkMOFC = P00C26_A903NMPagAreaLnkMOFC[0];
            n903NMPagAreaLnkMOFC = P00C26_n903NMPagAreaLnkMOFC[0];
            A904NMPagAreaLnkMOStyle = P00C26_A904NMPagAreaLnkMOStyle[0];
            n904NMPagAreaLnkMOStyle = P00C26_n904NMPagAreaLnkMOStyle[0];
            A905NMPagAreaLnkViBC = P00C26_A905NMPagAreaLnkViBC[0];
            n905NMPagAreaLnkViBC = P00C26_n905NMPagAreaLnkViBC[0];
            A906NMPagAreaLnkViFC = P00C26_A906NMPagAreaLnkViFC[0];
            n906NMPagAreaLnkViFC = P00C26_n906NMPagAreaLnkViFC[0];
            A907NMPagAreaLnkViStyle = P00C26_A907NMPagAreaLnkViStyle[0];
            n907NMPagAreaLnkViStyle = P00C26_n907NMPagAreaLnkViStyle[0];
            A908NMPagAreaLnkAcBC = P00C26_A908NMPagAreaLnkAcBC[0];
            n908NMPagAreaLnkAcBC = P00C26_n908NMPagAreaLnkAcBC[0];
            A909NMPagAreaLnkAcFC = P00C26_A909NMPagAreaLnkAcFC[0];
            n909NMPagAreaLnkAcFC = P00C26_n909NMPagAreaLnkAcFC[0];
            A910NMPagAreaLnkAcStyle = P00C26_A910NMPagAreaLnkAcStyle[0];
            n910NMPagAreaLnkAcStyle = P00C26_n910NMPagAreaLnkAcStyle[0];
            A911NMPagAreaLnkCus = P00C26_A911NMPagAreaLnkCus[0];
            n911NMPagAreaLnkCus = P00C26_n911NMPagAreaLnkCus[0];
            A913NMPagAreaDetCus = P00C26_A913NMPagAreaDetCus[0];
            n913NMPagAreaDetCus = P00C26_n913NMPagAreaDetCus[0];
            A912NMPagAreaDetPagId = P00C26_A912NMPagAreaDetPagId[0];
            n912NMPagAreaDetPagId = P00C26_n912NMPagAreaDetPagId[0];
            // Copies each value column into its AV field as read, replacing the default. The n
            // flags read above are not used in this copy.
            AV14NMPagAreaLnkBC = A898NMPagAreaLnkBC;
            AV15NMPagAreaLnkFC = A899NMPagAreaLnkFC;
            AV16NMPagAreaLnkFont = A900NMPagAreaLnkFont;
            AV17NMPagAreaLnkSize = A236NMPagAreaLnkSize;
            AV35NMPagAreaLnkStyle = A901NMPagAreaLnkStyle;
            AV31NMPagAreaLnkMoBC = A902NMPagAreaLnkMOBC;
            AV32NMPagAreaLnkMOFC = A903NMPagAreaLnkMOFC;
            AV37NMPagAreaLnkMoStyle = A904NMPagAreaLnkMOStyle;
            AV29NMPagAreaLnkViBC = A905NMPagAreaLnkViBC;
            AV30NMPagAreaLnkViFC = A906NMPagAreaLnkViFC;
            AV36NMPagAreaLnkViStyle = A907NMPagAreaLnkViStyle;
            AV27NMPagAreaLnkAcBC = A908NMPagAreaLnkAcBC;
            AV28NMPagAreaLnkAcFc = A909NMPagAreaLnkAcFC;
            AV38NMPagAreaLnkAcStyle = A910NMPagAreaLnkAcStyle;
            AV26NMPagAreaLnkCus = A911NMPagAreaLnkCus;
            AV34NMPagAreaDetCus = A913NMPagAreaDetCus;
            AV33NMPagAreaDetPagId = A912NMPagAreaDetPagId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 4 after the loop, whether a row was found or not.
         pr_default.close(4);
      }

      /// <summary>
      /// Walks every row that cursor 5 returns for the site and page id, and reports each section
      /// to pctapi001. The area id is not a filter argument of this cursor. A section counts as O
      /// when its status is O or P, and as F otherwise. Before the first section only, one extra
      /// page-level call is made with section id 0. When cursor 5 yields no rows, pctapi001 is
      /// never called.
      /// </summary>
      protected void S13223( )
      {
         /* 'ADDPAGEELEMENT' Routine */
         AV53FirstTime = 1;
         /* Using cursor P00C27 */
         pr_default.execute(5, new Object[] {AV9NMWebSiteId, AV18NMPagId});
         // Unlike the other reads in this class, this loop advances with readNext and visits every
         // row until the provider reports status 101.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A996NMSectWCType = P00C27_A996NMSectWCType[0];
            n996NMSectWCType = P00C27_n996NMSectWCType[0];
            A215NMPagId = P00C27_A215NMPagId[0];
            A46NMWebSiteId = P00C27_A46NMWebSiteId[0];
            A993NMSectSts = P00C27_A993NMSectSts[0];
            n993NMSectSts = P00C27_n993NMSectSts[0];
            // The section id read here is passed by ref to the per-section pctapi001 call below.
            A679NMSectId = P00C27_A679NMSectId[0];
            // Maps section status to two values: O or P become O, and anything else, including an
            // empty status, becomes F. For example, sections with statuses P, X and O are reported
            // as O, F and O.
            if ( StringUtil.StrCmp(A993NMSectSts, "O") == 0 || StringUtil.StrCmp(A993NMSectSts, "P") == 0 )
            {
               AV44Status = "O";
            }
            else
            {
               AV44Status = "F";
            }
            // FirstTime is 1 when the loop starts, so this block runs once, on the first row,
            // before that row's own call. It drops to 0 at once, so later rows skip it.
            if ( AV53FirstTime == 1 )
            {
               AV53FirstTime = 0;
               AV41StatusPage = "O";
               // For the page-level call, the fourth argument is section id 0, the fifth is WEB,
               // the sixth is the page status O and the seventh is AP. The per-section call below
               // puts the section status fifth, AS sixth and an empty string seventh.
               AV40NMSectID = 0;
               GXt_char1 = "WEB";
               GXt_char2 = "AP";
               new pctapi001(context ).execute( ref  AV9NMWebSiteId, ref  AV8NMAreaId, ref  AV18NMPagId, ref  AV40NMSectID, ref  GXt_char1, ref  AV41StatusPage, ref  GXt_char2) ;
            }
            // The temporaries are set again before every call, because pctapi001 takes them by ref
            // and the next row must not inherit a changed value.
            GXt_char3 = "AS";
            GXt_char4 = "";
            new pctapi001(context ).execute( ref  AV9NMWebSiteId, ref  AV8NMAreaId, ref  AV18NMPagId, ref  A679NMSectId, ref  AV44Status, ref  GXt_char3, ref  GXt_char4) ;
            // Moves to the next section; the loop ends when the provider reports status 101.
            pr_default.readNext(5);
         }
         // Closes cursor 5 once every section has been reported.
         pr_default.close(5);
      }

      /// <summary>
      /// Ends a run. CloseOpenCursors has no work to do, and connections are closed only when
      /// IsMain is true, so a shared context stays usable by its caller. exitApplication is called
      /// last.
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
      /// Prepares an instance for one run and must come before executePrivate. It resets the record
      /// strings, allocates the one-element arrays that serve as row buffers for each select
      /// cursor, and builds the provider from pnmapi004__default with those buffers attached.
      /// </summary>
      public override void initialize( )
      {
         A898NMPagAreaLnkBC = "";
         A899NMPagAreaLnkFC = "";
         A900NMPagAreaLnkFont = "";
         A901NMPagAreaLnkStyle = "";
         A902NMPagAreaLnkMOBC = "";
         A903NMPagAreaLnkMOFC = "";
         A904NMPagAreaLnkMOStyle = "";
         A905NMPagAreaLnkViBC = "";
         A906NMPagAreaLnkViFC = "";
         A907NMPagAreaLnkViStyle = "";
         A908NMPagAreaLnkAcBC = "";
         A909NMPagAreaLnkAcFC = "";
         A910NMPagAreaLnkAcStyle = "";
         A911NMPagAreaLnkCus = "";
         A913NMPagAreaDetCus = "";
         Gx_emsg = "";
         scmdbuf = "";
         // Each buffer holds a single value. After a fetch, the code copies element 0 into the
         // matching A field or n flag.
         P00C23_A897NMPagAreaId = new int[1] ;
         P00C23_A96NMAreaId = new int[1] ;
         P00C23_A46NMWebSiteId = new int[1] ;
         P00C23_A898NMPagAreaLnkBC = new string[] {""} ;
         P00C23_n898NMPagAreaLnkBC = new bool[] {false} ;
         P00C23_A899NMPagAreaLnkFC = new string[] {""} ;
         P00C23_n899NMPagAreaLnkFC = new bool[] {false} ;
         P00C23_A900NMPagAreaLnkFont = new string[] {""} ;
         P00C23_n900NMPagAreaLnkFont = new bool[] {false} ;
         P00C23_A236NMPagAreaLnkSize = new short[1] ;
         P00C23_n236NMPagAreaLnkSize = new bool[] {false} ;
         P00C23_A901NMPagAreaLnkStyle = new string[] {""} ;
         P00C23_n901NMPagAreaLnkStyle = new bool[] {false} ;
         P00C23_A902NMPagAreaLnkMOBC = new string[] {""} ;
         P00C23_n902NMPagAreaLnkMOBC = new bool[] {false} ;
         P00C23_A903NMPagAreaLnkMOFC = new string[] {""} ;
         P00C23_n903NMPagAreaLnkMOFC = new bool[] {false} ;
         P00C23_A904NMPagAreaLnkMOStyle = new string[] {""} ;
         P00C23_n904NMPagAreaLnkMOStyle = new bool[] {false} ;
         P00C23_A905NMPagAreaLnkViBC = new string[] {""} ;
         P00C23_n905NMPagAreaLnkViBC = new bool[] {false} ;
         P00C23_A906NMPagAreaLnkViFC = new string[] {""} ;
         P00C23_n906NMPagAreaLnkViFC = new bool[] {false} ;
         P00C23_A907NMPagAreaLnkViStyle = new string[] {""} ;
         P00C23_n907NMPagAreaLnkViStyle = new bool[] {false} ;
         P00C23_A908NMPagAreaLnkAcBC = new string[] {""} ;
         P00C23_n908NMPagAreaLnkAcBC = new bool[] {false} ;
         P00C23_A909NMPagAreaLnkAcFC = new string[] {""} ;
         P00C23_n909NMPagAreaLnkAcFC = new bool[] {false} ;
         P00C23_A910NMPagAreaLnkAcStyle = new string[] {""} ;
         P00C23_n910NMPagAreaLnkAcStyle = new bool[] {false} ;
         P00C23_A911NMPagAreaLnkCus = new string[] {""} ;
         P00C23_n911NMPagAreaLnkCus = new bool[] {false} ;
         P00C23_A913NMPagAreaDetCus = new string[] {""} ;
         P00C23_n913NMPagAreaDetCus = new bool[] {false} ;
         P00C23_A912NMPagAreaDetPagId = new int[1] ;
         P00C23_n912NMPagAreaDetPagId = new bool[] {false} ;
         P00C26_A897NMPagAreaId = new int[1] ;
         P00C26_A96NMAreaId = new int[1] ;
         P00C26_A46NMWebSiteId = new int[1] ;
         P00C26_A898NMPagAreaLnkBC = new string[] {""} ;
         P00C26_n898NMPagAreaLnkBC = new bool[] {false} ;
         P00C26_A899NMPagAreaLnkFC = new string[] {""} ;
         P00C26_n899NMPagAreaLnkFC = new bool[] {false} ;
         P00C26_A900NMPagAreaLnkFont = new string[] {""} ;
         P00C26_n900NMPagAreaLnkFont = new bool[] {false} ;
         P00C26_A236NMPagAreaLnkSize = new short[1] ;
         P00C26_n236NMPagAreaLnkSize = new bool[] {false} ;
         P00C26_A901NMPagAreaLnkStyle = new string[] {""} ;
         P00C26_n901NMPagAreaLnkStyle = new bool[] {false} ;
         P00C26_A902NMPagAreaLnkMOBC = new string[] {""} ;
         P00C26_n902NMPagAreaLnkMOBC = new bool[] {false} ;
         P00C26_A903NMPagAreaLnkMOFC = new string[] {""} ;
         P00C26_n903NMPagAreaLnkMOFC = new bool[] {false} ;
         P00C26_A904NMPagAreaLnkMOStyle = new string[] {""} ;
         P00C26_n904NMPagAreaLnkMOStyle = new bool[] {false} ;
         P00C26_A905NMPagAreaLnkViBC = new string[] {""} ;
         P00C26_n905NMPagAreaLnkViBC = new bool[] {false} ;
         P00C26_A906NMPagAreaLnkViFC = new string[] {""} ;
         P00C26_n906NMPagAreaLnkViFC = new bool[] {false} ;
         P00C26_A907NMPagAreaLnkViStyle = new string[] {""} ;
         P00C26_n907NMPagAreaLnkViStyle = new bool[] {false} ;
         P00C26_A908NMPagAreaLnkAcBC = new string[] {""} ;
         P00C26_n908NMPagAreaLnkAcBC = new bool[] {false} ;
         P00C26_A909NMPagAreaLnkAcFC = new string[] {""} ;
         P00C26_n909NMPagAreaLnkAcFC = new bool[] {false} ;
         P00C26_A910NMPagAreaLnkAcStyle = new string[] {""} ;
         P00C26_n910NMPagAreaLnkAcStyle = new bool[] {false} ;
         P00C26_A911NMPagAreaLnkCus = new string[] {""} ;
         P00C26_n911NMPagAreaLnkCus = new bool[] {false} ;
         P00C26_A913NMPagAreaDetCus = new string[] {""} ;
         P00C26_n913NMPagAreaDetCus = new bool[] {false} ;
         P00C26_A912NMPagAreaDetPagId = new int[1] ;
         P00C26_n912NMPagAreaDetPagId = new bool[] {false} ;
         P00C27_A996NMSectWCType = new string[] {""} ;
         P00C27_n996NMSectWCType = new bool[] {false} ;
         P00C27_A215NMPagId = new int[1] ;
         P00C27_A46NMWebSiteId = new int[1] ;
         P00C27_A993NMSectSts = new string[] {""} ;
         P00C27_n993NMSectSts = new bool[] {false} ;
         P00C27_A679NMSectId = new int[1] ;
         A996NMSectWCType = "";
         A993NMSectSts = "";
         AV44Status = "";
         AV41StatusPage = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         // The outer array is indexed by cursor number. Entries 0, 2 and 3, used by the INS
         // insert, the update and the fallback insert, have no result buffers. Entry 1 binds the
         // P00C23 buffers, entry 4 the P00C26 buffers and entry 5 the P00C27 buffers. The order
         // must match the indexes passed to execute, readNext, getStatus and close.
         pr_default = new DataStoreProvider(context, new pnmapi004__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00C23_A897NMPagAreaId, P00C23_A96NMAreaId, P00C23_A46NMWebSiteId, P00C23_A898NMPagAreaLnkBC, P00C23_n898NMPagAreaLnkBC, P00C23_A899NMPagAreaLnkFC, P00C23_n899NMPagAreaLnkFC, P00C23_A900NMPagAreaLnkFont, P00C23_n900NMPagAreaLnkFont, P00C23_A236NMPagAreaLnkSize,
               P00C23_n236NMPagAreaLnkSize, P00C23_A901NMPagAreaLnkStyle, P00C23_n901NMPagAreaLnkStyle, P00C23_A902NMPagAreaLnkMOBC, P00C23_n902NMPagAreaLnkMOBC, P00C23_A903NMPagAreaLnkMOFC, P00C23_n903NMPagAreaLnkMOFC, P00C23_A904NMPagAreaLnkMOStyle, P00C23_n904NMPagAreaLnkMOStyle, P00C23_A905NMPagAreaLnkViBC,
               P00C23_n905NMPagAreaLnkViBC, P00C23_A906NMPagAreaLnkViFC, P00C23_n906NMPagAreaLnkViFC, P00C23_A907NMPagAreaLnkViStyle, P00C23_n907NMPagAreaLnkViStyle, P00C23_A908NMPagAreaLnkAcBC, P00C23_n908NMPagAreaLnkAcBC, P00C23_A909NMPagAreaLnkAcFC, P00C23_n909NMPagAreaLnkAcFC, P00C23_A910NMPagAreaLnkAcStyle,
               P00C23_n910NMPagAreaLnkAcStyle, P00C23_A911NMPagAreaLnkCus, P00C23_n911NMPagAreaLnkCus, P00C23_A913NMPagAreaDetCus, P00C23_n913NMPagAreaDetCus, P00C23_A912NMPagAreaDetPagId, P00C23_n912NMPagAreaDetPagId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00C26_A897NMPagAreaId, P00C26_A96NMAreaId, P00C26_A46NMWebSiteId, P00C26_A898NMPagAreaLnkBC, P00C26_n898NMPagAreaLnkBC, P00C26_A899NMPagAreaLnkFC, P00C26_n899NMPagAreaLnkFC, P00C26_A900NMPagAreaLnkFont, P00C26_n900NMPagAreaLnkFont, P00C26_A236NMPagAreaLnkSize,
               P00C26_n236NMPagAreaLnkSize, P00C26_A901NMPagAreaLnkStyle, P00C26_n901NMPagAreaLnkStyle, P00C26_A902NMPagAreaLnkMOBC, P00C26_n902NMPagAreaLnkMOBC, P00C26_A903NMPagAreaLnkMOFC, P00C26_n903NMPagAreaLnkMOFC, P00C26_A904NMPagAreaLnkMOStyle, P00C26_n904NMPagAreaLnkMOStyle, P00C26_A905NMPagAreaLnkViBC,
               P00C26_n905NMPagAreaLnkViBC, P00C26_A906NMPagAreaLnkViFC, P00C26_n906NMPagAreaLnkViFC, P00C26_A907NMPagAreaLnkViStyle, P00C26_n907NMPagAreaLnkViStyle, P00C26_A908NMPagAreaLnkAcBC, P00C26_n908NMPagAreaLnkAcBC, P00C26_A909NMPagAreaLnkAcFC, P00C26_n909NMPagAreaLnkAcFC, P00C26_A910NMPagAreaLnkAcStyle,
               P00C26_n910NMPagAreaLnkAcStyle, P00C26_A911NMPagAreaLnkCus, P00C26_n911NMPagAreaLnkCus, P00C26_A913NMPagAreaDetCus, P00C26_n913NMPagAreaDetCus, P00C26_A912NMPagAreaDetPagId, P00C26_n912NMPagAreaDetPagId
               }
               , new Object[] {
               P00C27_A996NMSectWCType, P00C27_n996NMSectWCType, P00C27_A215NMPagId, P00C27_A46NMWebSiteId, P00C27_A993NMSectSts, P00C27_n993NMSectSts, P00C27_A679NMSectId
               }
            }
         );
         // Clears any error code left on the context from earlier work before this run starts.
         context.Gx_err = 0;
      }

      private short AV17NMPagAreaLnkSize ;
      private short A236NMPagAreaLnkSize ;
      /// <summary>
      /// Found flag for the update path: 0 until cursor 1 yields a row, then 1.
      /// </summary>
      private short AV56GXLvl47 ;
      /// <summary>
      /// 1 only until the first section row in S13223, where the page-level call is made and the
      /// flag drops to 0.
      /// </summary>
      private short AV53FirstTime ;
      private int AV9NMWebSiteId ;
      private int AV8NMAreaId ;
      private int AV18NMPagId ;
      private int AV33NMPagAreaDetPagId ;
      /// <summary>
      /// 1 when this run inserted a record and 2 when it updated one. Only 1 leads to the section
      /// calls.
      /// </summary>
      private int AV19Action ;
      private int GX_INS186 ;
      /// <summary>
      /// The A fields mirror the columns of the current row. They receive cursor results and also
      /// serve as the parameters for inserts and updates.
      /// </summary>
      private int A46NMWebSiteId ;
      private int A96NMAreaId ;
      private int A897NMPagAreaId ;
      private int A912NMPagAreaDetPagId ;
      private int A215NMPagId ;
      private int A679NMSectId ;
      private int AV40NMSectID ;
      /// <summary>
      /// Option code that chooses the branch in executePrivate.
      /// </summary>
      private String AV11TypeOpt ;
      private String AV14NMPagAreaLnkBC ;
      private String AV15NMPagAreaLnkFC ;
      private String AV16NMPagAreaLnkFont ;
      private String AV35NMPagAreaLnkStyle ;
      private String AV27NMPagAreaLnkAcBC ;
      private String AV28NMPagAreaLnkAcFc ;
      private String AV38NMPagAreaLnkAcStyle ;
      private String AV29NMPagAreaLnkViBC ;
      private String AV30NMPagAreaLnkViFC ;
      private String AV36NMPagAreaLnkViStyle ;
      private String AV31NMPagAreaLnkMoBC ;
      private String AV32NMPagAreaLnkMOFC ;
      private String AV37NMPagAreaLnkMoStyle ;
      private String AV26NMPagAreaLnkCus ;
      private String AV34NMPagAreaDetCus ;
      /// <summary>
      /// Commit flag: F suppresses the commit at the end of executePrivate, and any other value
      /// commits.
      /// </summary>
      private String AV39Commit ;
      private String A898NMPagAreaLnkBC ;
      private String A899NMPagAreaLnkFC ;
      private String A900NMPagAreaLnkFont ;
      private String A901NMPagAreaLnkStyle ;
      private String A902NMPagAreaLnkMOBC ;
      private String A903NMPagAreaLnkMOFC ;
      private String A904NMPagAreaLnkMOStyle ;
      private String A905NMPagAreaLnkViBC ;
      private String A906NMPagAreaLnkViFC ;
      private String A907NMPagAreaLnkViStyle ;
      private String A908NMPagAreaLnkAcBC ;
      private String A909NMPagAreaLnkAcFC ;
      private String A910NMPagAreaLnkAcStyle ;
      private String A911NMPagAreaLnkCus ;
      private String A913NMPagAreaDetCus ;
      /// <summary>
      /// Set to the GXM_noupdate message when an insert returns status 1, and to an empty string
      /// otherwise.
      /// </summary>
      private String Gx_emsg ;
      private String scmdbuf ;
      private String A996NMSectWCType ;
      private String A993NMSectSts ;
      /// <summary>
      /// Per-section status passed to pctapi001, either O or F.
      /// </summary>
      private String AV44Status ;
      /// <summary>
      /// Status for the single page-level call, set to O just before that call.
      /// </summary>
      private String AV41StatusPage ;
      /// <summary>
      /// By-ref temporaries for the string constants passed to pnmdel002 and pctapi001, because C#
      /// cannot pass a literal to a ref parameter.
      /// </summary>
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private bool returnInSub ;
      /// <summary>
      /// Null indicators paired with the nullable columns. They travel next to their values in
      /// cursor parameters and are read back beside them from the row buffers.
      /// </summary>
      private bool n898NMPagAreaLnkBC ;
      private bool n899NMPagAreaLnkFC ;
      private bool n900NMPagAreaLnkFont ;
      private bool n236NMPagAreaLnkSize ;
      private bool n901NMPagAreaLnkStyle ;
      private bool n902NMPagAreaLnkMOBC ;
      private bool n903NMPagAreaLnkMOFC ;
      private bool n904NMPagAreaLnkMOStyle ;
      private bool n905NMPagAreaLnkViBC ;
      private bool n906NMPagAreaLnkViFC ;
      private bool n907NMPagAreaLnkViStyle ;
      private bool n908NMPagAreaLnkAcBC ;
      private bool n909NMPagAreaLnkAcFC ;
      private bool n910NMPagAreaLnkAcStyle ;
      private bool n911NMPagAreaLnkCus ;
      private bool n913NMPagAreaDetCus ;
      private bool n912NMPagAreaDetPagId ;
      private bool n996NMSectWCType ;
      private bool n993NMSectSts ;
      /// <summary>
      /// Default data store, fetched from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private int aP0_NMWebSiteId ;
      private String aP1_TypeOpt ;
      private int aP2_NMAreaId ;
      private int aP3_NMPagId ;
      private String aP4_NMPagAreaLnkBC ;
      private String aP5_NMPagAreaLnkFC ;
      private String aP6_NMPagAreaLnkFont ;
      private short aP7_NMPagAreaLnkSize ;
      private String aP8_NMPagAreaLnkStyle ;
      private String aP9_NMPagAreaLnkAcBC ;
      private String aP10_NMPagAreaLnkAcFc ;
      private String aP11_NMPagAreaLnkAcStyle ;
      private String aP12_NMPagAreaLnkViBC ;
      private String aP13_NMPagAreaLnkViFC ;
      private String aP14_NMPagAreaLnkViStyle ;
      private String aP15_NMPagAreaLnkMoBC ;
      private String aP16_NMPagAreaLnkMOFC ;
      private String aP17_NMPagAreaLnkMoStyle ;
      private String aP18_NMPagAreaLnkCus ;
      private int aP19_NMPagAreaDetPagId ;
      private String aP20_NMPagAreaDetCus ;
      private String aP21_Commit ;
      /// <summary>
      /// Provider built in initialize. Every database action goes through it by cursor index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 1, the select used by the update path.
      /// </summary>
      private int[] P00C23_A897NMPagAreaId ;
      private int[] P00C23_A96NMAreaId ;
      private int[] P00C23_A46NMWebSiteId ;
      private String[] P00C23_A898NMPagAreaLnkBC ;
      private bool[] P00C23_n898NMPagAreaLnkBC ;
      private String[] P00C23_A899NMPagAreaLnkFC ;
      private bool[] P00C23_n899NMPagAreaLnkFC ;
      private String[] P00C23_A900NMPagAreaLnkFont ;
      private bool[] P00C23_n900NMPagAreaLnkFont ;
      private short[] P00C23_A236NMPagAreaLnkSize ;
      private bool[] P00C23_n236NMPagAreaLnkSize ;
      private String[] P00C23_A901NMPagAreaLnkStyle ;
      private bool[] P00C23_n901NMPagAreaLnkStyle ;
      private String[] P00C23_A902NMPagAreaLnkMOBC ;
      private bool[] P00C23_n902NMPagAreaLnkMOBC ;
      private String[] P00C23_A903NMPagAreaLnkMOFC ;
      private bool[] P00C23_n903NMPagAreaLnkMOFC ;
      private String[] P00C23_A904NMPagAreaLnkMOStyle ;
      private bool[] P00C23_n904NMPagAreaLnkMOStyle ;
      private String[] P00C23_A905NMPagAreaLnkViBC ;
      private bool[] P00C23_n905NMPagAreaLnkViBC ;
      private String[] P00C23_A906NMPagAreaLnkViFC ;
      private bool[] P00C23_n906NMPagAreaLnkViFC ;
      private String[] P00C23_A907NMPagAreaLnkViStyle ;
      private bool[] P00C23_n907NMPagAreaLnkViStyle ;
      private String[] P00C23_A908NMPagAreaLnkAcBC ;
      private bool[] P00C23_n908NMPagAreaLnkAcBC ;
      private String[] P00C23_A909NMPagAreaLnkAcFC ;
      private bool[] P00C23_n909NMPagAreaLnkAcFC ;
      private String[] P00C23_A910NMPagAreaLnkAcStyle ;
      private bool[] P00C23_n910NMPagAreaLnkAcStyle ;
      private String[] P00C23_A911NMPagAreaLnkCus ;
      private bool[] P00C23_n911NMPagAreaLnkCus ;
      private String[] P00C23_A913NMPagAreaDetCus ;
      private bool[] P00C23_n913NMPagAreaDetCus ;
      private int[] P00C23_A912NMPagAreaDetPagId ;
      private bool[] P00C23_n912NMPagAreaDetPagId ;
      /// <summary>
      /// Row buffers for cursor 4, the read used by DSP.
      /// </summary>
      private int[] P00C26_A897NMPagAreaId ;
      private int[] P00C26_A96NMAreaId ;
      private int[] P00C26_A46NMWebSiteId ;
      private String[] P00C26_A898NMPagAreaLnkBC ;
      private bool[] P00C26_n898NMPagAreaLnkBC ;
      private String[] P00C26_A899NMPagAreaLnkFC ;
      private bool[] P00C26_n899NMPagAreaLnkFC ;
      private String[] P00C26_A900NMPagAreaLnkFont ;
      private bool[] P00C26_n900NMPagAreaLnkFont ;
      private short[] P00C26_A236NMPagAreaLnkSize ;
      private bool[] P00C26_n236NMPagAreaLnkSize ;
      private String[] P00C26_A901NMPagAreaLnkStyle ;
      private bool[] P00C26_n901NMPagAreaLnkStyle ;
      private String[] P00C26_A902NMPagAreaLnkMOBC ;
      private bool[] P00C26_n902NMPagAreaLnkMOBC ;
      private String[] P00C26_A903NMPagAreaLnkMOFC ;
      private bool[] P00C26_n903NMPagAreaLnkMOFC ;
      private String[] P00C26_A904NMPagAreaLnkMOStyle ;
      private bool[] P00C26_n904NMPagAreaLnkMOStyle ;
      private String[] P00C26_A905NMPagAreaLnkViBC ;
      private bool[] P00C26_n905NMPagAreaLnkViBC ;
      private String[] P00C26_A906NMPagAreaLnkViFC ;
      private bool[] P00C26_n906NMPagAreaLnkViFC ;
      private String[] P00C26_A907NMPagAreaLnkViStyle ;
      private bool[] P00C26_n907NMPagAreaLnkViStyle ;
      private String[] P00C26_A908NMPagAreaLnkAcBC ;
      private bool[] P00C26_n908NMPagAreaLnkAcBC ;
      private String[] P00C26_A909NMPagAreaLnkAcFC ;
      private bool[] P00C26_n909NMPagAreaLnkAcFC ;
      private String[] P00C26_A910NMPagAreaLnkAcStyle ;
      private bool[] P00C26_n910NMPagAreaLnkAcStyle ;
      private String[] P00C26_A911NMPagAreaLnkCus ;
      private bool[] P00C26_n911NMPagAreaLnkCus ;
      private String[] P00C26_A913NMPagAreaDetCus ;
      private bool[] P00C26_n913NMPagAreaDetCus ;
      private int[] P00C26_A912NMPagAreaDetPagId ;
      private bool[] P00C26_n912NMPagAreaDetPagId ;
      /// <summary>
      /// Row buffers for cursor 5, the section list that S13223 walks.
      /// </summary>
      private String[] P00C27_A996NMSectWCType ;
      private bool[] P00C27_n996NMSectWCType ;
      private int[] P00C27_A215NMPagId ;
      private int[] P00C27_A46NMWebSiteId ;
      private String[] P00C27_A993NMSectSts ;
      private bool[] P00C27_n993NMSectSts ;
      private int[] P00C27_A679NMSectId ;
   }

}
