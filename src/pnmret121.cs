/*
 * Returns the page id of a website's first page of type IWP, and creates that page and its setup
 * when none exists. execute and executeUdp store the website id, call initialize to build the
 * result buffers and the data store provider, and then run executePrivate. executePrivate scans
 * NMPAGE through cursor 0. When a nonzero website id yields no nonzero page id, it gets a new page
 * id, inserts the page and its area link, and upserts the NMWebSitePropPagInt website property;
 * S1168 then adds a component instance and upserts NMWebSitePropInstId. pnmret121__default holds
 * the SQL for the seven cursors, binds their parameters and copies result columns into the
 * one-element arrays read here, and cleanup commits the work at the end.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using System.Threading;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// A procedure object keeps its inputs, outputs and cursor buffers in instance fields, so each
   /// run goes through initialize before executePrivate.
   /// </summary>
   public class pnmret121 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain = true
      /// lets cleanup close the connections it opened.
      /// </summary>
      public pnmret121( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested entry: it shares the caller's context and data stores, and IsMain = false keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public pnmret121( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The page id is returned through the out parameter once executePrivate, including its
      /// commit, has finished.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           out int aP1_NMPagId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = 0 ;
         initialize();
         executePrivate();
         aP1_NMPagId=this.AV9NMPagId;
      }

      /// <summary>
      /// Same run as execute, but the page id is returned as the function result and is also stored
      /// in the aP1_NMPagId field.
      /// </summary>
      public int executeUdp( int aP0_NMWebSiteId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = 0 ;
         initialize();
         executePrivate();
         aP1_NMPagId=this.AV9NMPagId;
         return AV9NMPagId ;
      }

      /// <summary>
      /// Runs the work on a fresh instance, built with the standalone constructor, on a thread-pool
      /// thread, so the caller does not wait for the lookup or creation to finish.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out int aP1_NMPagId )
      {
         pnmret121 objpnmret121;
         objpnmret121 = new pnmret121();
         objpnmret121.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnmret121.AV9NMPagId = 0 ;
         objpnmret121.initialize();
         // Exceptions on the worker thread are logged and not rethrown, and they never reach this
         // caller.
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpnmret121.executePrivateCatch));
         aP1_NMPagId=this.AV9NMPagId;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
         }
      }

      void executePrivate( )
      {
         // Reset so the result is 0 whenever nothing is found or created.
         AV9NMPagId = 0 ;
         // A website id of 0 skips both the lookup and the creation, so the result stays 0 and
         // only cleanup runs.
         if ( ! ( (0==AV8NMWebSiteId) ) )
         {
            /* Using cursor P00OM2 */
            pr_default.execute(0, new Object[] {AV8NMWebSiteId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A887NMPagType = P00OM2_A887NMPagType[0];
               n887NMPagType = P00OM2_n887NMPagType[0];
               A46NMWebSiteId = P00OM2_A46NMWebSiteId[0];
               A215NMPagId = P00OM2_A215NMPagId[0];
               // Rows whose page id is 0 are passed over. Because the cursor orders by page id,
               // the first nonzero one wins: rows 0, 7 and 12 give 7.
               if ( ! ( (0==A215NMPagId) ) )
               {
                  AV9NMPagId = A215NMPagId ;
                  /* Exit For each command. */
                  break;
               }
               pr_default.readNext(0);
            }
            // Closing runs both after the break and after the last row, so cursor 0 never stays
            // open.
            pr_default.close(0);
         }
         // Creation runs only when the website id is valid and the lookup found no page.
         if ( ( AV8NMWebSiteId != 0 ) && ( 0 == AV9NMPagId ) )
         {
            GXt_int1 = AV9NMPagId;
            // pnmret073 returns the new page id through GXt_int1. Its inputs are the website id,
            // the localized "PAGE" message and 1.
            new pnmret073(context ).execute(  AV8NMWebSiteId,  context.GetMessage( "PAGE"),  1, out  GXt_int1) ;
            AV9NMPagId = GXt_int1;
            // ResetTime keeps only today's date at midnight, which becomes the page release date.
            AV18NMPagRelDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( ) );
            AV20NMPagSts = context.GetMessage( "O");
            // DateTime.MinValue serves as the empty publish start and end dates.
            AV17NMPagPubStaDate = DateTime.MinValue;
            AV16NMPagPubEndDate = DateTime.MinValue;
            AV19NMPagSecure = 0;
            AV10NMPagCacheType = "N";
            AV15NMPagMailTo = "";
            // This is the same literal that cursor P00OM2 filters on.
            AV21NMPagType = "IWP";
            AV23NMPagViewMnuArea = context.GetMessage( "Y");
            AV22NMPagViewFrameArea = 0;
            AV24NMWebTplId = 1;
            AV11NMPagDetPagId = 0;
            AV31NMPagIsEdit = 0;
            AV56NMPagSitemapVisible = true;
            // The same commit flag goes to both pnmapi006 and pnmapi004.
            AV25Commit = context.GetMessage( "T");
            GXt_char2 = context.GetMessage( "INS");
            // pnmapi006 gets the "INS" mode and every page value by ref. Values read afterward,
            // AV9NMPagId among them, are whatever the call leaves in them.
            new pnmapi006(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char2, ref  AV9NMPagId, ref  AV18NMPagRelDate, ref  AV20NMPagSts, ref  AV17NMPagPubStaDate, ref  AV16NMPagPubEndDate, ref  AV19NMPagSecure, ref  AV10NMPagCacheType, ref  AV15NMPagMailTo, ref  AV21NMPagType, ref  AV23NMPagViewMnuArea, ref  AV22NMPagViewFrameArea, ref  AV24NMWebTplId, ref  AV11NMPagDetPagId, ref  AV31NMPagIsEdit, ref  AV56NMPagSitemapVisible, ref  AV25Commit) ;
            GXt_int1 = AV32NMAreaId;
            // pnmret127 returns the area id for this website, and the page-area link below uses
            // it.
            new pnmret127(context ).execute(  AV8NMWebSiteId, out  GXt_int1) ;
            AV32NMAreaId = GXt_int1;
            AV40NMPagAreaLnkCus = context.GetMessage( "D");
            AV33NMPagAreaDetCus = context.GetMessage( "D");
            AV34NMPagAreaDetPagId = 0;
            GXt_char2 = context.GetMessage( "INS");
            // The link colour, font and style arguments still hold the empty strings set in
            // initialize, and the size is 0. Only the two custom flags "D" and the detail page id
            // 0 are set just above.
            new pnmapi004(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char2, ref  AV32NMAreaId, ref  AV9NMPagId, ref  AV39NMPagAreaLnkBC, ref  AV41NMPagAreaLnkFC, ref  AV42NMPagAreaLnkFont, ref  AV46NMPagAreaLnkSize, ref  AV47NMPagAreaLnkStyle, ref  AV36NMPagAreaLnkAcBC, ref  AV37NMPagAreaLnkAcFC, ref  AV38NMPagAreaLnkAcStyle, ref  AV48NMPagAreaLnkViBC, ref  AV49NMPagAreaLnkViFC, ref  AV50NMPagAreaLnkViStyle, ref  AV43NMPagAreaLnkMOBC, ref  AV44NMPagAreaLnkMOFC, ref  AV45NMPagAreaLnkMOStyle, ref  AV40NMPagAreaLnkCus, ref  AV34NMPagAreaDetPagId, ref  AV33NMPagAreaDetCus, ref  AV25Commit) ;
            // Flag that records whether any existing NMWebSitePropPagInt row was updated, so the
            // insert below runs only when none matched.
            AV60GXLvl53 = 0;
            /* Using cursor P00OM3 */
            pr_default.execute(1, new Object[] {AV8NMWebSiteId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1352NMWebSitePropId = P00OM3_A1352NMWebSitePropId[0];
               A46NMWebSiteId = P00OM3_A46NMWebSiteId[0];
               A1353NMWebSitePropVal = P00OM3_A1353NMWebSitePropVal[0];
               n1353NMWebSitePropVal = P00OM3_n1353NMWebSitePropVal[0];
               // The property id column is NChar(30) and comes back padded, so it is trimmed
               // before the comparison.
               if ( StringUtil.StrCmp(StringUtil.Trim( A1352NMWebSitePropId), context.GetMessage( "NMWebSitePropPagInt")) == 0 )
               {
                  AV60GXLvl53 = 1;
                  // Str pads the number to width 10 and Trim removes the padding: page 42 is
                  // stored as "42".
                  A1353NMWebSitePropVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV9NMPagId), 10, 0));
                  n1353NMWebSitePropVal = false;
                  /* Using cursor P00OM4 */
                  pr_default.execute(2, new Object[] {n1353NMWebSitePropVal, A1353NMWebSitePropVal, A46NMWebSiteId, A1352NMWebSitePropId});
                  pr_default.close(2);
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if ( AV60GXLvl53 == 0 )
            {
               A46NMWebSiteId = AV8NMWebSiteId;
               A1352NMWebSitePropId = context.GetMessage( "NMWebSitePropPagInt");
               A1353NMWebSitePropVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV9NMPagId), 10, 0));
               n1353NMWebSitePropVal = false;
               /* Using cursor P00OM5 */
               pr_default.execute(3, new Object[] {A46NMWebSiteId, A1352NMWebSitePropId, n1353NMWebSitePropVal, A1353NMWebSitePropVal});
               pr_default.close(3);
               // An insert status of 1 is recorded as error 1 with the GXM_noupdate message. Any
               // other status clears the error.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // The instance setup runs only on the creation path, after the page id is known.
            S1168 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
	    // cleanup runs on both the found and the created paths, so it commits even when nothing
	    // was written.
	    cleanup();
      }

      /// <summary>
      /// Adds a component instance to the new page and saves its id in the website's
      /// NMWebSitePropInstId property. It reads AV8NMWebSiteId and AV9NMPagId, so it must run after
      /// the page is created.
      /// </summary>
      protected void S1168( )
      {
         /* 'INSTANCE' Routine */
         AV53NMWebComId = 21;
         // The component id 21 set just above is passed to both pnmapi023 and pnmnew005.
         GXt_int3 = AV52NMPagInstId;
         // pnmret051 returns the instance id as a long, through the long temporary GXt_int3.
         new pnmret051(context ).execute(  AV8NMWebSiteId,  AV9NMPagId,  context.GetMessage( "T"), out  GXt_int3) ;
         AV52NMPagInstId = GXt_int3;
         GXt_char2 = context.GetMessage( "INS");
         GXt_char4 = context.GetMessage( "T");
         // pnmapi023 inserts the instance with the "INS" mode and the localized "T" flag.
         new pnmapi023(context ).execute( ref  AV8NMWebSiteId, ref  GXt_char2, ref  AV9NMPagId, ref  AV52NMPagInstId, ref  AV53NMWebComId, ref  GXt_char4) ;
         AV51NMWCPropGrpId = 0;
         GXt_char4 = context.GetMessage( "INS");
         GXt_char2 = context.GetMessage( "T");
         // pnmnew005 runs for the same instance, with property group 0 and the "INS" and "T"
         // messages in the reverse temporaries.
         new pnmnew005(context ).execute( ref  AV8NMWebSiteId, ref  AV9NMPagId, ref  AV52NMPagInstId, ref  AV53NMWebComId, ref  AV51NMWCPropGrpId, ref  GXt_char4, ref  GXt_char2) ;
         AV61GXLvl81 = 0;
         /* Using cursor P00OM6 */
         pr_default.execute(4, new Object[] {AV8NMWebSiteId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1352NMWebSitePropId = P00OM6_A1352NMWebSitePropId[0];
            A46NMWebSiteId = P00OM6_A46NMWebSiteId[0];
            A1353NMWebSitePropVal = P00OM6_A1353NMWebSitePropVal[0];
            n1353NMWebSitePropVal = P00OM6_n1353NMWebSitePropVal[0];
            // Unlike the page loop, the property id is compared here without trimming.
            if ( StringUtil.StrCmp(A1352NMWebSitePropId, context.GetMessage( "NMWebSitePropInstId")) == 0 )
            {
               AV61GXLvl81 = 1;
               // The long instance id becomes text the same way: 1234 becomes "1234".
               A1353NMWebSitePropVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV52NMPagInstId), 10, 0));
               n1353NMWebSitePropVal = false;
               /* Using cursor P00OM7 */
               pr_default.execute(5, new Object[] {n1353NMWebSitePropVal, A1353NMWebSitePropVal, A46NMWebSiteId, A1352NMWebSitePropId});
               pr_default.close(5);
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // This is the same upsert pattern as for the page property: insert only when no row was
         // updated, and map insert status 1 to error 1.
         if ( AV61GXLvl81 == 0 )
         {
            A46NMWebSiteId = AV8NMWebSiteId;
            A1352NMWebSitePropId = context.GetMessage( "NMWebSitePropInstId");
            A1353NMWebSitePropVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV52NMPagInstId), 10, 0));
            n1353NMWebSitePropVal = false;
            /* Using cursor P00OM8 */
            pr_default.execute(6, new Object[] {A46NMWebSiteId, A1352NMWebSitePropId, n1353NMWebSitePropVal, A1353NMWebSitePropVal});
            pr_default.close(6);
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      protected void cleanup( )
      {
         // One commit covers every insert and update of the run, including those made by the
         // called procedures through the shared context, and it releases the UPDLOCK rows.
         this.context.CommitDataStores( "PNMRet121");
         CloseOpenCursors();
         // Connections are closed only when this object created its own context.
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
      /// Must run before executePrivate, because it creates pr_default and the one-element arrays
      /// that the cursors fill row by row.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00OM2_A887NMPagType = new string[] {""} ;
         P00OM2_n887NMPagType = new bool[] {false} ;
         P00OM2_A46NMWebSiteId = new int[1] ;
         P00OM2_A215NMPagId = new int[1] ;
         A887NMPagType = "";
         AV18NMPagRelDate = DateTime.MinValue;
         AV20NMPagSts = "";
         AV17NMPagPubStaDate = DateTime.MinValue;
         AV16NMPagPubEndDate = DateTime.MinValue;
         AV10NMPagCacheType = "";
         AV15NMPagMailTo = "";
         AV21NMPagType = "";
         AV23NMPagViewMnuArea = "";
         AV56NMPagSitemapVisible = true;
         AV25Commit = "";
         AV40NMPagAreaLnkCus = "";
         AV33NMPagAreaDetCus = "";
         AV39NMPagAreaLnkBC = "";
         AV41NMPagAreaLnkFC = "";
         AV42NMPagAreaLnkFont = "";
         AV47NMPagAreaLnkStyle = "";
         AV36NMPagAreaLnkAcBC = "";
         AV37NMPagAreaLnkAcFC = "";
         AV38NMPagAreaLnkAcStyle = "";
         AV48NMPagAreaLnkViBC = "";
         AV49NMPagAreaLnkViFC = "";
         AV50NMPagAreaLnkViStyle = "";
         AV43NMPagAreaLnkMOBC = "";
         AV44NMPagAreaLnkMOFC = "";
         AV45NMPagAreaLnkMOStyle = "";
         P00OM3_A1352NMWebSitePropId = new string[] {""} ;
         P00OM3_A46NMWebSiteId = new int[1] ;
         P00OM3_A1353NMWebSitePropVal = new string[] {""} ;
         P00OM3_n1353NMWebSitePropVal = new bool[] {false} ;
         A1352NMWebSitePropId = "";
         A1353NMWebSitePropVal = "";
         Gx_emsg = "";
         GXt_char4 = "";
         GXt_char2 = "";
         P00OM6_A1352NMWebSitePropId = new string[] {""} ;
         P00OM6_A46NMWebSiteId = new int[1] ;
         P00OM6_A1353NMWebSitePropVal = new string[] {""} ;
         P00OM6_n1353NMWebSitePropVal = new bool[] {false} ;
         // The outer array is indexed by cursor number and must follow the order of def. The
         // update and insert cursors 2, 3, 5 and 6 return no columns, so their entries are empty.
         pr_default = new DataStoreProvider(context, new pnmret121__default(),
            new Object[][] {
                new Object[] {
               P00OM2_A887NMPagType, P00OM2_n887NMPagType, P00OM2_A46NMWebSiteId, P00OM2_A215NMPagId
               }
               , new Object[] {
               P00OM3_A1352NMWebSitePropId, P00OM3_A46NMWebSiteId, P00OM3_A1353NMWebSitePropVal, P00OM3_n1353NMWebSitePropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00OM6_A1352NMWebSitePropId, P00OM6_A46NMWebSiteId, P00OM6_A1353NMWebSitePropVal, P00OM6_n1353NMWebSitePropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears any leftover error before the run starts.
         context.Gx_err = 0;
      }

      private short AV19NMPagSecure ;
      private short AV22NMPagViewFrameArea ;
      private short AV31NMPagIsEdit ;
      private short AV46NMPagAreaLnkSize ;
      /// <summary>
      /// AV60GXLvl53 and AV61GXLvl81 are found flags for the two property upserts, where 0 means no
      /// row matched.
      /// </summary>
      private short AV60GXLvl53 ;
      private short AV61GXLvl81 ;
      private int AV8NMWebSiteId ;
      private int AV9NMPagId ;
      private int A46NMWebSiteId ;
      private int A215NMPagId ;
      private int AV24NMWebTplId ;
      private int AV11NMPagDetPagId ;
      private int AV32NMAreaId ;
      /// <summary>
      /// GXt_int1, GXt_int3 and the GXt_char temporaries carry values into and out of the out and
      /// ref parameters of the called procedures.
      /// </summary>
      private int GXt_int1 ;
      private int AV34NMPagAreaDetPagId ;
      private int GX_INS267 ;
      private int AV53NMWebComId ;
      private int AV51NMWCPropGrpId ;
      /// <summary>
      /// The instance id is a long, unlike the int page and website ids.
      /// </summary>
      private long AV52NMPagInstId ;
      private long GXt_int3 ;
      private string scmdbuf ;
      private string A887NMPagType ;
      private string AV20NMPagSts ;
      private string AV10NMPagCacheType ;
      private string AV15NMPagMailTo ;
      private string AV21NMPagType ;
      private string AV23NMPagViewMnuArea ;
      private string AV25Commit ;
      private string AV40NMPagAreaLnkCus ;
      private string AV33NMPagAreaDetCus ;
      private string AV39NMPagAreaLnkBC ;
      private string AV41NMPagAreaLnkFC ;
      private string AV42NMPagAreaLnkFont ;
      private string AV47NMPagAreaLnkStyle ;
      private string AV36NMPagAreaLnkAcBC ;
      private string AV37NMPagAreaLnkAcFC ;
      private string AV38NMPagAreaLnkAcStyle ;
      private string AV48NMPagAreaLnkViBC ;
      private string AV49NMPagAreaLnkViFC ;
      private string AV50NMPagAreaLnkViStyle ;
      private string AV43NMPagAreaLnkMOBC ;
      private string AV44NMPagAreaLnkMOFC ;
      private string AV45NMPagAreaLnkMOStyle ;
      private string A1352NMWebSitePropId ;
      private string Gx_emsg ;
      private string GXt_char4 ;
      private string GXt_char2 ;
      private DateTime AV17NMPagPubStaDate ;
      private DateTime AV16NMPagPubEndDate ;
      private DateTime AV18NMPagRelDate ;
      private bool n887NMPagType ;
      private bool AV56NMPagSitemapVisible ;
      private bool n1353NMWebSitePropVal ;
      private bool returnInSub ;
      private string A1353NMWebSitePropVal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00OM2_A887NMPagType ;
      private bool[] P00OM2_n887NMPagType ;
      private int[] P00OM2_A46NMWebSiteId ;
      private int[] P00OM2_A215NMPagId ;
      private string[] P00OM3_A1352NMWebSitePropId ;
      private int[] P00OM3_A46NMWebSiteId ;
      private string[] P00OM3_A1353NMWebSitePropVal ;
      private bool[] P00OM3_n1353NMWebSitePropVal ;
      private string[] P00OM6_A1352NMWebSitePropId ;
      private int[] P00OM6_A46NMWebSiteId ;
      private string[] P00OM6_A1353NMWebSitePropVal ;
      private bool[] P00OM6_n1353NMWebSitePropVal ;
      private int aP1_NMPagId ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter bindings and column reads for the seven cursors that
   /// pnmret121 runs by index through its DataStoreProvider.
   /// </summary>
   public class pnmret121__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor objects follow def's index order: SELECTs become ForEachCursor, and UPDATE and
      /// INSERT statements become UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
       };
    }

    private void cursorDefinitions( )
    {
       // def is static, so the definitions are built once per process and shared by every
       // instance.
       if ( def == null )
       {
          Object[] prmP00OM2;
          prmP00OM2 = new Object[] {
          new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
          };
          Object[] prmP00OM3;
          prmP00OM3 = new Object[] {
          new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
          };
          Object[] prmP00OM4;
          prmP00OM4 = new Object[] {
          new Object[] {"@NMWebSitePropVal",SqlDbType.NVarChar,400,200} ,
          new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
          new Object[] {"@NMWebSitePropId",SqlDbType.NChar,30,0}
          };
          Object[] prmP00OM5;
          prmP00OM5 = new Object[] {
          new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
          new Object[] {"@NMWebSitePropId",SqlDbType.NChar,30,0} ,
          new Object[] {"@NMWebSitePropVal",SqlDbType.NVarChar,400,200}
          };
          Object[] prmP00OM6;
          prmP00OM6 = new Object[] {
          new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
          };
          Object[] prmP00OM7;
          prmP00OM7 = new Object[] {
          new Object[] {"@NMWebSitePropVal",SqlDbType.NVarChar,400,200} ,
          new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
          new Object[] {"@NMWebSitePropId",SqlDbType.NChar,30,0}
          };
          Object[] prmP00OM8;
          prmP00OM8 = new Object[] {
          new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
          new Object[] {"@NMWebSitePropId",SqlDbType.NChar,30,0} ,
          new Object[] {"@NMWebSitePropVal",SqlDbType.NVarChar,400,200}
          };
          // P00OM2 reads NMPAGE with NOLOCK and only IWP pages, ordered by page id. P00OM3 and
          // P00OM6 read the website properties with UPDLOCK, and the UPDATE and INSERT statements
          // write NMWEBSITEPROP.
          def= new CursorDef[] {
              new CursorDef("P00OM2", "SELECT [NMPagType], [NMWebSiteId], [NMPagId] FROM [NMPAGE] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV8NMWebSiteId) AND ([NMPagType] = 'IWP') ORDER BY [NMWebSiteId], [NMPagId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OM2,100,0,false,false )
             ,new CursorDef("P00OM3", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId ORDER BY [NMWebSiteId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OM3,1,0,true,false )
             ,new CursorDef("P00OM4", "UPDATE [NMWEBSITEPROP] SET [NMWebSitePropVal]=@NMWebSitePropVal  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMWebSitePropId] = @NMWebSitePropId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OM4)
             ,new CursorDef("P00OM5", "INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (@NMWebSiteId, @NMWebSitePropId, @NMWebSitePropVal)", GxErrorMask.GX_NOMASK,prmP00OM5)
             ,new CursorDef("P00OM6", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId ORDER BY [NMWebSiteId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OM6,1,0,true,false )
             ,new CursorDef("P00OM7", "UPDATE [NMWEBSITEPROP] SET [NMWebSitePropVal]=@NMWebSitePropVal  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMWebSitePropId] = @NMWebSitePropId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OM7)
             ,new CursorDef("P00OM8", "INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (@NMWebSiteId, @NMWebSitePropId, @NMWebSitePropVal)", GxErrorMask.GX_NOMASK,prmP00OM8)
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of the buffers registered for that cursor in initialize.
    /// Only the SELECT cursors 0, 1 and 4 have columns.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The page type is read as 3 characters, and its null flag comes from the same
             // column.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                break;
             // Cursors 1 and 4 read the same columns: a 30-character property id, the website id
             // and the property value with its null flag.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                break;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                break;
       }
    }

    /// <summary>
    /// parms are the arrays passed to pr_default.execute, in the same order.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                break;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                break;
             // For the UPDATE cursors, parms[0] is the null flag of the value in parms[1], which
             // binds to the first SQL parameter. Website id and property id follow as the WHERE
             // keys.
             case 2 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.NVarChar );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (int)parms[2]);
                stmt.SetParameter(3, (string)parms[3]);
                break;
             // For the INSERT cursors, the null flag moves to parms[2] because the value is the
             // last column of the VALUES list.
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.NVarChar );
                }
                else
                {
                   stmt.SetParameter(3, (string)parms[3]);
                }
                break;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                break;
             case 5 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.NVarChar );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (int)parms[2]);
                stmt.SetParameter(3, (string)parms[3]);
                break;
             case 6 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.NVarChar );
                }
                else
                {
                   stmt.SetParameter(3, (string)parms[3]);
                }
                break;
       }
    }

    /// <summary>
    /// This is the shared cache filled by cursorDefinitions on first use.
    /// </summary>
    private static CursorDef[] def ;
 }

}
