/*
 * Creates per-language page-instance properties for a web component from the component's property
 * definitions. The execute methods copy their arguments into fields and run executePrivate.
 * executePrivate runs S1115 for the component, then asks pnmret160 for a related component id and,
 * when that id is nonzero, runs S1115 again for it. S1115 walks cursor 0 over property rows,
 * builds a page-instance property from each row's default and passes it to pnmapi024. It then
 * walks cursor 1 over that property's language values and passes each non-blank one to pnmapi025.
 * The work is committed at the end unless the Commit argument is exactly "F".
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Each run keeps its arguments, cursor buffers and data provider in instance fields, so one
   /// instance should not run two calls at once; executeSubmit builds a fresh instance for its
   /// background run.
   /// </summary>
   public class pnmnew005 : GXProcedure
   {
      /// <summary>
      /// Standalone form: it builds and owns its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes the connections.
      /// </summary>
      public pnmnew005( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested form: it shares the caller's context, so the commit in executePrivate acts on the
      /// caller's data stores. IsMain is false, which leaves the connections open for the caller.
      /// </summary>
      public pnmnew005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ids are copied back after the run because some of them are passed by ref to pnmret160
      /// and pnmapi025. The caller therefore gets whatever values those calls leave in the fields.
      /// </summary>
      public void execute( ref int aP0_NMWebSiteID ,
                           ref int aP1_NMPagID ,
                           ref long aP2_NMPagInstId ,
                           ref int aP3_NMWebComID ,
                           ref int aP4_NMWCPropGrpId ,
                           ref string aP5_Gx_mode ,
                           ref string aP6_Commit )
      {
         this.AV8NMWebSiteID = aP0_NMWebSiteID;
         this.AV18NMPagID = aP1_NMPagID;
         this.AV19NMPagInstId = aP2_NMPagInstId;
         this.AV13NMWebComID = aP3_NMWebComID;
         this.AV23NMWCPropGrpId = aP4_NMWCPropGrpId;
         this.Gx_mode = aP5_Gx_mode;
         this.AV16Commit = aP6_Commit;
         // initialize must run before executePrivate because it allocates the cursor buffers and
         // the data store provider that S1115 reads through.
         initialize();
         executePrivate();
         aP0_NMWebSiteID=this.AV8NMWebSiteID;
         aP1_NMPagID=this.AV18NMPagID;
         aP2_NMPagInstId=this.AV19NMPagInstId;
         aP3_NMWebComID=this.AV13NMWebComID;
         aP4_NMWCPropGrpId=this.AV23NMWCPropGrpId;
         aP5_Gx_mode=this.Gx_mode;
         aP6_Commit=this.AV16Commit;
      }

      /// <summary>
      /// Runs the same flow as execute but returns the commit flag as its result instead of taking
      /// it as a ref argument.
      /// </summary>
      public string executeUdp( ref int aP0_NMWebSiteID ,
                                ref int aP1_NMPagID ,
                                ref long aP2_NMPagInstId ,
                                ref int aP3_NMWebComID ,
                                ref int aP4_NMWCPropGrpId ,
                                ref string aP5_Gx_mode )
      {
         this.AV8NMWebSiteID = aP0_NMWebSiteID;
         this.AV18NMPagID = aP1_NMPagID;
         this.AV19NMPagInstId = aP2_NMPagInstId;
         this.AV13NMWebComID = aP3_NMWebComID;
         this.AV23NMWCPropGrpId = aP4_NMWCPropGrpId;
         this.Gx_mode = aP5_Gx_mode;
         this.AV16Commit = aP6_Commit;
         initialize();
         executePrivate();
         aP0_NMWebSiteID=this.AV8NMWebSiteID;
         aP1_NMPagID=this.AV18NMPagID;
         aP2_NMPagInstId=this.AV19NMPagInstId;
         aP3_NMWebComID=this.AV13NMWebComID;
         aP4_NMWCPropGrpId=this.AV23NMWCPropGrpId;
         aP5_Gx_mode=this.Gx_mode;
         aP6_Commit=this.AV16Commit;
         return AV16Commit ;
      }

      /// <summary>
      /// Runs the work on a thread pool thread and returns at once; the ref arguments are set from
      /// the queued instance, which still holds the caller's values.
      /// </summary>
      public void executeSubmit( ref int aP0_NMWebSiteID ,
                                 ref int aP1_NMPagID ,
                                 ref long aP2_NMPagInstId ,
                                 ref int aP3_NMWebComID ,
                                 ref int aP4_NMWCPropGrpId ,
                                 ref string aP5_Gx_mode ,
                                 ref string aP6_Commit )
      {
         pnmnew005 objpnmnew005;
         objpnmnew005 = new pnmnew005();
         objpnmnew005.AV8NMWebSiteID = aP0_NMWebSiteID;
         objpnmnew005.AV18NMPagID = aP1_NMPagID;
         objpnmnew005.AV19NMPagInstId = aP2_NMPagInstId;
         objpnmnew005.AV13NMWebComID = aP3_NMWebComID;
         objpnmnew005.AV23NMWCPropGrpId = aP4_NMWCPropGrpId;
         objpnmnew005.Gx_mode = aP5_Gx_mode;
         objpnmnew005.AV16Commit = aP6_Commit;
         // initialize is called here before queuing because executePrivateCatch goes straight to
         // executePrivate. The instance comes from the parameterless constructor, so it owns its
         // context and closes its own connections in cleanup.
         objpnmnew005.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpnmnew005.executePrivateCatch ));
         aP0_NMWebSiteID=objpnmnew005.AV8NMWebSiteID;
         aP1_NMPagID=objpnmnew005.AV18NMPagID;
         aP2_NMPagInstId=objpnmnew005.AV19NMPagInstId;
         aP3_NMWebComID=objpnmnew005.AV13NMWebComID;
         aP4_NMWCPropGrpId=objpnmnew005.AV23NMWCPropGrpId;
         aP5_Gx_mode=objpnmnew005.Gx_mode;
         aP6_Commit=objpnmnew005.AV16Commit;
      }

      /// <summary>
      /// Errors on the background thread are written to the event log and not rethrown, since
      /// no caller is waiting to catch them.
      /// </summary>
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

      /// <summary>
      /// Both S1115 passes and the final commit share the instance fields that the entry point set.
      /// Every exit path goes through cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // Starting at 0 makes the first S1115 pass query with no related component id, so it
         // covers the component given by the caller.
         AV29NMWebComInhPropWCId = 0;
         /* Execute user subroutine: S1115 */
         S1115 ();
         // When the subroutine asks for an early return, cleanup runs and the commit step is
         // skipped.
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // A ref argument needs a plain variable, so the id goes through GXt_int1 and the result
         // is copied back.
         GXt_int1 = AV29NMWebComInhPropWCId;
         new pnmret160(context ).execute( ref  AV13NMWebComID, ref  GXt_int1) ;
         AV29NMWebComInhPropWCId = GXt_int1;
         // For example, if pnmret160 leaves 0, only one pass runs. If it leaves 42, S1115 runs
         // again with 42 in the cursor parameters, adding that component's properties to the same
         // page instance.
         if ( ! (0==AV29NMWebComInhPropWCId) )
         {
            /* Execute user subroutine: S1115 */
            S1115 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // StrCmp is an exact comparison, so only "F" skips the commit; "T", "" or "f" all commit.
         if ( StringUtil.StrCmp(AV16Commit, "F") != 0 )
         {
            context.CommitDataStores("PNMNew005");
         }
         this.cleanup();
      }

      /// <summary>
      /// Turns each property row that matches the current ids into page-instance records. Cursor 1
      /// is opened once per cursor-0 row, so for each property the default record is sent to
      /// pnmapi024 before any of its language values.
      /// </summary>
      protected void S1115( )
      {
         // dynParam receives the current ids along with the row attributes, so the conditions of
         // cursor 0 can change with the values of the two AV ids and the group id.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV29NMWebComInhPropWCId ,
                                              AV23NMWCPropGrpId ,
                                              A771NMWebComId ,
                                              AV13NMWebComID ,
                                              A1033NMWCPropGrpId ,
                                              A1031NMPropScope ,
                                              A1030NMPropMultiLanguage ,
                                              A2810NMWebComStyleApplied } ,
                                              new int[]{
                                              3, 3, 3, 3, 3, 10, 7, 10, 7, 10, 10, 10
                                              }
         });
         /* Using cursor P00EM2 */
         pr_default.execute(0, new Object[] {AV13NMWebComID, AV29NMWebComInhPropWCId, AV23NMWCPropGrpId});
         // Each readNext refills element 0 of the P00EM2 buffers. The loop runs until the cursor
         // status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1003NMPropTypeId = P00EM2_A1003NMPropTypeId[0];
            n1003NMPropTypeId = P00EM2_n1003NMPropTypeId[0];
            A1022NMWebComPropId = P00EM2_A1022NMWebComPropId[0];
            A771NMWebComId = P00EM2_A771NMWebComId[0];
            A2810NMWebComStyleApplied = P00EM2_A2810NMWebComStyleApplied[0];
            n2810NMWebComStyleApplied = P00EM2_n2810NMWebComStyleApplied[0];
            A1030NMPropMultiLanguage = P00EM2_A1030NMPropMultiLanguage[0];
            n1030NMPropMultiLanguage = P00EM2_n1030NMPropMultiLanguage[0];
            A1031NMPropScope = P00EM2_A1031NMPropScope[0];
            n1031NMPropScope = P00EM2_n1031NMPropScope[0];
            A1033NMWCPropGrpId = P00EM2_A1033NMWCPropGrpId[0];
            n1033NMWCPropGrpId = P00EM2_n1033NMWCPropGrpId[0];
            A1029NMPropValueDefault = P00EM2_A1029NMPropValueDefault[0];
            n1029NMPropValueDefault = P00EM2_n1029NMPropValueDefault[0];
            A2418NMPropMultiValue = P00EM2_A2418NMPropMultiValue[0];
            n2418NMPropMultiValue = P00EM2_n2418NMPropMultiValue[0];
            A1026NMWebComPropOrd = P00EM2_A1026NMWebComPropOrd[0];
            n1026NMWebComPropOrd = P00EM2_n1026NMWebComPropOrd[0];
            A2810NMWebComStyleApplied = P00EM2_A2810NMWebComStyleApplied[0];
            n2810NMWebComStyleApplied = P00EM2_n2810NMWebComStyleApplied[0];
            // A new object is built for each row so that no values from the previous property
            // carry over into the record passed to pnmapi024.
            AV31NMPIWCProp = new SdtNMPageInstWCPropertySDT(context);
            AV31NMPIWCProp.gxTpr_Nmwebsiteid = AV8NMWebSiteID;
            AV31NMPIWCProp.gxTpr_Nmpagid = AV18NMPagID;
            AV31NMPIWCProp.gxTpr_Nmpaginstid = AV19NMPagInstId;
            AV31NMPIWCProp.gxTpr_Nminstpropid = A1022NMWebComPropId;
            // The record takes the row's default value, multi-language setting and multi-value
            // setting; the per-language values are handled in the inner loop.
            AV31NMPIWCProp.gxTpr_Nminstpropvalue = A1029NMPropValueDefault;
            AV31NMPIWCProp.gxTpr_Nminstpropmultilng = A1030NMPropMultiLanguage;
            AV31NMPIWCProp.gxTpr_Nminstpropmultivalue = A2418NMPropMultiValue;
            AV32NWApiParms = new SdtNWApiParmsSDT(context);
            // The API parameters carry Commit 0 together with the user id and session start fields
            // as they stand after initialize, and the caller's mode.
            AV32NWApiParms.gxTpr_Commit = 0;
            AV32NWApiParms.gxTpr_Nwuserid = AV10NWUserId;
            AV32NWApiParms.gxTpr_Nwusersesstart = AV17NWUserSesStart;
            AV32NWApiParms.gxTpr_Mode = Gx_mode;
            new pnmapi024(context ).execute(ref  AV31NMPIWCProp, ref  AV32NWApiParms) ;
            /* Using cursor P00EM3 */
            pr_default.execute(1, new Object[] {A771NMWebComId, A1022NMWebComPropId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1023NMWebComPropNum = P00EM3_A1023NMWebComPropNum[0];
               A1025NMWebComPropValueLng = P00EM3_A1025NMWebComPropValueLng[0];
               n1025NMWebComPropValueLng = P00EM3_n1025NMWebComPropValueLng[0];
               A38NWLngId = P00EM3_A38NWLngId[0];
               AV26NMWebComPropValueLng = A1025NMWebComPropValueLng;
               // Language values of COMBO-type properties are cleared here, so the blank check
               // below skips pnmapi025 for them.
               if ( StringUtil.StrCmp(A1003NMPropTypeId, "COMBO") == 0 )
               {
                  AV26NMWebComPropValueLng = "";
               }
               // The value is right-trimmed before the test, so "   " counts as empty and is
               // skipped, while "Home" is sent.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26NMWebComPropValueLng)) )
               {
                  // pnmapi025 receives "F" as its last argument, the same flag value that this
                  // procedure treats as "no commit" at the end of executePrivate.
                  GXt_char2 = "F";
                  new pnmapi025(context ).execute( ref  AV8NMWebSiteID, ref  Gx_mode, ref  AV18NMPagID, ref  AV19NMPagInstId, ref  A1022NMWebComPropId, ref  A38NWLngId, ref  AV26NMWebComPropValueLng, ref  GXt_char2) ;
               }
               pr_default.readNext(1);
            }
            // Cursor 1 is closed before advancing cursor 0 so that it can be opened again for the
            // next property row.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends through
      /// exitApplication.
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
      /// Resets every buffer and working field, so the entry point must call this before each run.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         A1031NMPropScope = "";
         A1030NMPropMultiLanguage = "";
         P00EM2_A1003NMPropTypeId = new string[] {""} ;
         P00EM2_n1003NMPropTypeId = new bool[] {false} ;
         P00EM2_A1022NMWebComPropId = new string[] {""} ;
         P00EM2_A771NMWebComId = new int[1] ;
         P00EM2_A2810NMWebComStyleApplied = new bool[] {false} ;
         P00EM2_n2810NMWebComStyleApplied = new bool[] {false} ;
         P00EM2_A1030NMPropMultiLanguage = new string[] {""} ;
         P00EM2_n1030NMPropMultiLanguage = new bool[] {false} ;
         P00EM2_A1031NMPropScope = new string[] {""} ;
         P00EM2_n1031NMPropScope = new bool[] {false} ;
         P00EM2_A1033NMWCPropGrpId = new int[1] ;
         P00EM2_n1033NMWCPropGrpId = new bool[] {false} ;
         P00EM2_A1029NMPropValueDefault = new string[] {""} ;
         P00EM2_n1029NMPropValueDefault = new bool[] {false} ;
         P00EM2_A2418NMPropMultiValue = new short[1] ;
         P00EM2_n2418NMPropMultiValue = new bool[] {false} ;
         P00EM2_A1026NMWebComPropOrd = new short[1] ;
         P00EM2_n1026NMWebComPropOrd = new bool[] {false} ;
         A1003NMPropTypeId = "";
         A1022NMWebComPropId = "";
         A1029NMPropValueDefault = "";
         AV31NMPIWCProp = new SdtNMPageInstWCPropertySDT(context);
         AV32NWApiParms = new SdtNWApiParmsSDT(context);
         // These user fields keep these initial values for the whole run, since no entry point
         // sets them.
         AV17NWUserSesStart = DateTime.MinValue;
         P00EM3_A771NMWebComId = new int[1] ;
         P00EM3_A1022NMWebComPropId = new string[] {""} ;
         P00EM3_A1023NMWebComPropNum = new int[1] ;
         P00EM3_A1025NMWebComPropValueLng = new string[] {""} ;
         P00EM3_n1025NMWebComPropValueLng = new bool[] {false} ;
         P00EM3_A38NWLngId = new string[] {""} ;
         A1025NMWebComPropValueLng = "";
         A38NWLngId = "";
         AV26NMWebComPropValueLng = "";
         GXt_char2 = "";
         // Cursor 0 is bound to the P00EM2 buffers and cursor 1 to the P00EM3 buffers, in the
         // order listed. S1115 reads element 0 of each after every fetch.
         pr_default = new DataStoreProvider(context, new pnmnew005__default(),
            new Object[][] {
                new Object[] {
               P00EM2_A1003NMPropTypeId, P00EM2_n1003NMPropTypeId, P00EM2_A1022NMWebComPropId, P00EM2_A771NMWebComId, P00EM2_A2810NMWebComStyleApplied, P00EM2_n2810NMWebComStyleApplied, P00EM2_A1030NMPropMultiLanguage, P00EM2_n1030NMPropMultiLanguage, P00EM2_A1031NMPropScope, P00EM2_n1031NMPropScope,
               P00EM2_A1033NMWCPropGrpId, P00EM2_n1033NMWCPropGrpId, P00EM2_A1029NMPropValueDefault, P00EM2_n1029NMPropValueDefault, P00EM2_A2418NMPropMultiValue, P00EM2_n2418NMPropMultiValue, P00EM2_A1026NMWebComPropOrd, P00EM2_n1026NMWebComPropOrd
               }
               , new Object[] {
               P00EM3_A771NMWebComId, P00EM3_A1022NMWebComPropId, P00EM3_A1023NMWebComPropNum, P00EM3_A1025NMWebComPropValueLng, P00EM3_n1025NMWebComPropValueLng, P00EM3_A38NWLngId
               }
            }
         );
         // Clears any error code left on a shared context before the run starts.
         context.Gx_err = 0;
      }

      private short A2418NMPropMultiValue ;
      private short A1026NMWebComPropOrd ;
      private int AV8NMWebSiteID ;
      private int AV18NMPagID ;
      private int AV13NMWebComID ;
      private int AV23NMWCPropGrpId ;
      /// <summary>
      /// Holds 0 during the first S1115 pass and the id returned by pnmret160 during the second
      /// pass.
      /// </summary>
      private int AV29NMWebComInhPropWCId ;
      private int GXt_int1 ;
      private int A771NMWebComId ;
      private int A1033NMWCPropGrpId ;
      private int A1023NMWebComPropNum ;
      private long AV19NMPagInstId ;
      private long AV10NWUserId ;
      private string Gx_mode ;
      private string AV16Commit ;
      private string scmdbuf ;
      private string A1031NMPropScope ;
      private string A1030NMPropMultiLanguage ;
      private string A1003NMPropTypeId ;
      private string A1022NMWebComPropId ;
      private string A38NWLngId ;
      private string GXt_char2 ;
      private DateTime AV17NWUserSesStart ;
      /// <summary>
      /// Checked after each S1115 call to end the run early through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool A2810NMWebComStyleApplied ;
      private bool n1003NMPropTypeId ;
      private bool n2810NMWebComStyleApplied ;
      private bool n1030NMPropMultiLanguage ;
      private bool n1031NMPropScope ;
      private bool n1033NMWCPropGrpId ;
      private bool n1029NMPropValueDefault ;
      private bool n2418NMPropMultiValue ;
      private bool n1026NMWebComPropOrd ;
      private bool n1025NMWebComPropValueLng ;
      private string A1029NMPropValueDefault ;
      private string A1025NMWebComPropValueLng ;
      private string AV26NMWebComPropValueLng ;
      private IGxDataStore dsDefault ;
      private int aP0_NMWebSiteID ;
      private int aP1_NMPagID ;
      private long aP2_NMPagInstId ;
      private int aP3_NMWebComID ;
      private int aP4_NMWCPropGrpId ;
      private string aP5_Gx_mode ;
      private string aP6_Commit ;
      /// <summary>
      /// Holds cursors 0 and 1, which S1115 opens, reads and closes.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers that the provider fills on each fetch; the n-prefixed arrays run
      /// alongside the value arrays.
      /// </summary>
      private string[] P00EM2_A1003NMPropTypeId ;
      private bool[] P00EM2_n1003NMPropTypeId ;
      private string[] P00EM2_A1022NMWebComPropId ;
      private int[] P00EM2_A771NMWebComId ;
      private bool[] P00EM2_A2810NMWebComStyleApplied ;
      private bool[] P00EM2_n2810NMWebComStyleApplied ;
      private string[] P00EM2_A1030NMPropMultiLanguage ;
      private bool[] P00EM2_n1030NMPropMultiLanguage ;
      private string[] P00EM2_A1031NMPropScope ;
      private bool[] P00EM2_n1031NMPropScope ;
      private int[] P00EM2_A1033NMWCPropGrpId ;
      private bool[] P00EM2_n1033NMWCPropGrpId ;
      private string[] P00EM2_A1029NMPropValueDefault ;
      private bool[] P00EM2_n1029NMPropValueDefault ;
      private short[] P00EM2_A2418NMPropMultiValue ;
      private bool[] P00EM2_n2418NMPropMultiValue ;
      private short[] P00EM2_A1026NMWebComPropOrd ;
      private bool[] P00EM2_n1026NMWebComPropOrd ;
      private int[] P00EM3_A771NMWebComId ;
      private string[] P00EM3_A1022NMWebComPropId ;
      private int[] P00EM3_A1023NMWebComPropNum ;
      private string[] P00EM3_A1025NMWebComPropValueLng ;
      private bool[] P00EM3_n1025NMWebComPropValueLng ;
      private string[] P00EM3_A38NWLngId ;
      private SdtNMPageInstWCPropertySDT AV31NMPIWCProp ;
      private SdtNWApiParmsSDT AV32NWApiParms ;
   }
}
