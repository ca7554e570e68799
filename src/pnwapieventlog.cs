/*
 * Stores, deletes or reads back event-log rows in the "Default" data store, choosing the action
 * from the Mode text of an SdtGXPApiParmSDT. The entry points (execute, executeUdp, executeSubmit)
 * copy the caller's record and parameter objects into fields, call initialize to build the cursor
 * provider and its fetch buffers, and only then run executePrivate. In "INS" mode a new id is
 * obtained and the record's values are written through cursor 0. In "DLT" mode matching rows are
 * walked and cursor 2 is run for each id. In "DSP" mode the first matching row is copied back into
 * the record, and every mode finishes in cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace com.jalnora.gxportal {
   /// <summary>
   /// GeneXus procedure whose A-prefixed fields hold the column values of the row being written or
   /// read, while the AV-prefixed fields hold the caller's objects.
   /// </summary>
   public class pnwapieventlog : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that builds its own context and data stores. IsMain is true, so
      /// cleanup also closes the connections this instance opened.
      /// </summary>
      public pnwapieventlog( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Constructor for use inside a caller's context. IsMain is false, so cleanup commits but
      /// leaves the connections open for the caller.
      /// </summary>
      public pnwapieventlog( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // This assigns to the parameter, not the field; the next line stores the clone in the
         // field, so this instance works on a clone of the caller's context.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body, so nothing needs releasing after a call.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. initialize must come before executePrivate because it creates
      /// pr_default and the fetch buffers. The ref write-back lets a "DSP" caller see the record
      /// filled from the database.
      /// </summary>
      public void execute( ref SdtGXPEventLogSDT aP0_GXPEventLog ,
                           ref SdtGXPApiParmSDT aP1_GXPAPIParm )
      {
         this.AV9GXPEventLog = aP0_GXPEventLog;
         this.AV10GXPAPIParm = aP1_GXPAPIParm;
         initialize();
         executePrivate();
         aP0_GXPEventLog=this.AV9GXPEventLog;
         aP1_GXPAPIParm=this.AV10GXPAPIParm;
      }

      /// <summary>
      /// Same as execute but with a fresh parameter object in place of a caller-supplied one. That
      /// object is returned, and its Mode decides which branch of executePrivate runs.
      /// </summary>
      public SdtGXPApiParmSDT executeUdp( ref SdtGXPEventLogSDT aP0_GXPEventLog )
      {
         this.AV9GXPEventLog = aP0_GXPEventLog;
         this.AV10GXPAPIParm = new SdtGXPApiParmSDT(context);
         initialize();
         executePrivate();
         aP0_GXPEventLog=this.AV9GXPEventLog;
         // This assigns the private aP1_GXPAPIParm field, because this method has no such
         // parameter.
         aP1_GXPAPIParm=this.AV10GXPAPIParm;
         return AV10GXPAPIParm ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread through a separate instance made by the
      /// parameterless constructor, so it has its own context and IsMain is true.
      /// </summary>
      public void executeSubmit( ref SdtGXPEventLogSDT aP0_GXPEventLog ,
                                 ref SdtGXPApiParmSDT aP1_GXPAPIParm )
      {
         pnwapieventlog objpnwapieventlog;
         objpnwapieventlog = new pnwapieventlog();
         objpnwapieventlog.AV9GXPEventLog = aP0_GXPEventLog;
         objpnwapieventlog.AV10GXPAPIParm = aP1_GXPAPIParm;
         objpnwapieventlog.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwapieventlog.executePrivateCatch),null);
         // These copy back the same object references right after queuing, before the queued work
         // has run, so any changes the work makes appear on those objects later.
         aP0_GXPEventLog=objpnwapieventlog.AV9GXPEventLog;
         aP1_GXPAPIParm=objpnwapieventlog.AV10GXPAPIParm;
      }

      /// <summary>
      /// Logs any exception to the system event log under the setup source name and does not
      /// rethrow it, so a failure does not end the process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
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

      private void executePrivate( )
      {
         // Kept separately because the "DLT" branch passes it to the cursor as the site filter.
         AV12NMWebSiteId = AV9GXPEventLog.gxTpr_Nmwebsiteid;
         if ( StringUtil.StrCmp(AV10GXPAPIParm.gxTpr_Mode, "INS") == 0 )
         {
            // Type 3 is logged without asking. For other types, pnwretportalgenerateeventlog
            // reports through its out string whether this web site generates event logs.
            if ( AV9GXPEventLog.gxTpr_Nwevelogtype == 3 )
            {
               AV11NMWebSiteGenLog = context.GetMessage( "Y");
            }
            else
            {
               new pnwretportalgenerateeventlog(context ).execute(  AV9GXPEventLog.gxTpr_Nmwebsiteid, out  AV11NMWebSiteGenLog) ;
            }
            // Both sides go through GetMessage, so the test matches whatever the "Y" message
            // resolves to. Any other answer skips the write and leaves Gx_err untouched.
            if ( StringUtil.StrCmp(AV11NMWebSiteGenLog, context.GetMessage( "Y")) == 0 )
            {
               // pnwret001 is given the key "EVENTLOG" and the current id through ref, and the
               // value it hands back becomes the new row's id. The id travels through an int
               // temporary, so it is narrowed from long on the way in and widened on the way out.
               GXt_int1 = (int)(AV8NWEveLogId);
               GXt_char2 = context.GetMessage( "EVENTLOG");
               new pnwret001(context ).execute( ref  GXt_char2, ref  GXt_int1) ;
               AV8NWEveLogId = GXt_int1;
               // Every column of the new row is taken from the caller's record except the id,
               // which comes from pnwret001.
               A2637NWEveLogId = AV8NWEveLogId;
               A46NMWebSiteId = AV9GXPEventLog.gxTpr_Nmwebsiteid;
               A2638NWEveLogType = AV9GXPEventLog.gxTpr_Nwevelogtype;
               A2639NWEveLogDate = AV9GXPEventLog.gxTpr_Nwevelogdate;
               A2640NWEveLogPgmName = AV9GXPEventLog.gxTpr_Nwevelogpgmname;
               A2641NWEveLogSrc = AV9GXPEventLog.gxTpr_Nwevelogsrc;
               A2716NWEveLogObjId1 = AV9GXPEventLog.gxTpr_Nwevelogobjid1;
               A2717NWEveLogObjId2 = AV9GXPEventLog.gxTpr_Nwevelogobjid2;
               A2718NWEveLogObjId3 = AV9GXPEventLog.gxTpr_Nwevelogobjid3;
               A2719NWEveLogObjId4 = AV9GXPEventLog.gxTpr_Nwevelogobjid4;
               A2642NWEveLogUser = AV9GXPEventLog.gxTpr_Nweveloguser;
               A2643NWEveLogErrMod = AV9GXPEventLog.gxTpr_Nwevelogerrmod;
               A2644NWEveLogErrCode = AV9GXPEventLog.gxTpr_Nwevelogerrcode;
               A2645NWEveLogErrDsc = AV9GXPEventLog.gxTpr_Nwevelogerrdsc;
               /* Using cursor P01X52 */
               pr_default.execute(0, new Object[] {A2637NWEveLogId, A46NMWebSiteId, A2638NWEveLogType, A2639NWEveLogDate, A2640NWEveLogPgmName, A2641NWEveLogSrc, A2642NWEveLogUser, A2643NWEveLogErrMod, A2644NWEveLogErrCode, A2645NWEveLogErrDsc, A2716NWEveLogObjId1, A2717NWEveLogObjId2, A2718NWEveLogObjId3, A2719NWEveLogObjId4});
               // Cursor 0 returns no columns, so it is closed as soon as it has run.
               pr_default.close(0);
               // A status of 1 from the write is reported as Gx_err 1 with the GXM_noupdate
               // message; any other status clears the error.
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
            }
         }
         else if ( StringUtil.StrCmp(AV10GXPAPIParm.gxTpr_Mode, "DLT") == 0 )
         {
            // Hands cursor 1 the record's filter values, the row-column fields and both web site
            // ids, each paired with a type code in the int array (14 values, 14 codes). The
            // provider uses these to build the statement before execute(1).
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV9GXPEventLog.gxTpr_Nwevelogid ,
                                                 AV9GXPEventLog.gxTpr_Nwevelogsrc ,
                                                 AV9GXPEventLog.gxTpr_Nwevelogobjid1 ,
                                                 AV9GXPEventLog.gxTpr_Nwevelogobjid2 ,
                                                 AV9GXPEventLog.gxTpr_Nwevelogobjid3 ,
                                                 AV9GXPEventLog.gxTpr_Nwevelogobjid4 ,
                                                 A2637NWEveLogId ,
                                                 A2641NWEveLogSrc ,
                                                 A2716NWEveLogObjId1 ,
                                                 A2717NWEveLogObjId2 ,
                                                 A2718NWEveLogObjId3 ,
                                                 A2719NWEveLogObjId4 ,
                                                 AV12NMWebSiteId ,
                                                 A46NMWebSiteId } ,
                                                 new int[]{
                                                 4, 2, 7, 7, 7, 7, 4, 2, 7, 7,
                                                 7, 7, 3, 3
                                                 }
            });
            /* Using cursor P01X53 */
            pr_default.execute(1, new Object[] {AV12NMWebSiteId, AV9GXPEventLog.gxTpr_Nwevelogid, AV9GXPEventLog.gxTpr_Nwevelogsrc, AV9GXPEventLog.gxTpr_Nwevelogobjid1, AV9GXPEventLog.gxTpr_Nwevelogobjid2, AV9GXPEventLog.gxTpr_Nwevelogobjid3, AV9GXPEventLog.gxTpr_Nwevelogobjid4});
            // Status 101 ends the fetch. Each fetched row fills the one-element P01X53 buffers,
            // which are copied into the A fields before that row's id is passed to cursor 2. Zero
            // matches means the loop body never runs.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2719NWEveLogObjId4 = P01X53_A2719NWEveLogObjId4[0];
               A2718NWEveLogObjId3 = P01X53_A2718NWEveLogObjId3[0];
               A2717NWEveLogObjId2 = P01X53_A2717NWEveLogObjId2[0];
               A2716NWEveLogObjId1 = P01X53_A2716NWEveLogObjId1[0];
               A2641NWEveLogSrc = P01X53_A2641NWEveLogSrc[0];
               A2637NWEveLogId = P01X53_A2637NWEveLogId[0];
               A46NMWebSiteId = P01X53_A46NMWebSiteId[0];
               /* Using cursor P01X54 */
               pr_default.execute(2, new Object[] {A2637NWEveLogId});
               pr_default.close(2);
               // Without readNext the status would not change, and the loop would repeat on the
               // same row.
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else if ( StringUtil.StrCmp(AV10GXPAPIParm.gxTpr_Mode, "DSP") == 0 )
         {
            /* Using cursor P01X55 */
            pr_default.execute(3, new Object[] {AV9GXPEventLog.gxTpr_Nwevelogid, AV9GXPEventLog.gxTpr_Nmwebsiteid});
            // Looks up by record id and web site id. The break keeps only the first row. With no
            // match the loop is skipped and the record keeps the values the caller sent.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A2637NWEveLogId = P01X55_A2637NWEveLogId[0];
               A46NMWebSiteId = P01X55_A46NMWebSiteId[0];
               A2638NWEveLogType = P01X55_A2638NWEveLogType[0];
               A2639NWEveLogDate = P01X55_A2639NWEveLogDate[0];
               A2640NWEveLogPgmName = P01X55_A2640NWEveLogPgmName[0];
               A2641NWEveLogSrc = P01X55_A2641NWEveLogSrc[0];
               A2716NWEveLogObjId1 = P01X55_A2716NWEveLogObjId1[0];
               A2717NWEveLogObjId2 = P01X55_A2717NWEveLogObjId2[0];
               A2718NWEveLogObjId3 = P01X55_A2718NWEveLogObjId3[0];
               A2719NWEveLogObjId4 = P01X55_A2719NWEveLogObjId4[0];
               A2642NWEveLogUser = P01X55_A2642NWEveLogUser[0];
               A2643NWEveLogErrMod = P01X55_A2643NWEveLogErrMod[0];
               A2644NWEveLogErrCode = P01X55_A2644NWEveLogErrCode[0];
               A2645NWEveLogErrDsc = P01X55_A2645NWEveLogErrDsc[0];
               // Writing into the caller's record is what lets execute and executeUdp return the
               // loaded row through ref.
               AV9GXPEventLog.gxTpr_Nwevelogid = A2637NWEveLogId;
               AV9GXPEventLog.gxTpr_Nmwebsiteid = A46NMWebSiteId;
               AV9GXPEventLog.gxTpr_Nwevelogtype = A2638NWEveLogType;
               AV9GXPEventLog.gxTpr_Nwevelogdate = A2639NWEveLogDate;
               AV9GXPEventLog.gxTpr_Nwevelogpgmname = A2640NWEveLogPgmName;
               AV9GXPEventLog.gxTpr_Nwevelogsrc = A2641NWEveLogSrc;
               AV9GXPEventLog.gxTpr_Nwevelogobjid1 = A2716NWEveLogObjId1;
               AV9GXPEventLog.gxTpr_Nwevelogobjid2 = A2717NWEveLogObjId2;
               AV9GXPEventLog.gxTpr_Nwevelogobjid3 = A2718NWEveLogObjId3;
               AV9GXPEventLog.gxTpr_Nwevelogobjid4 = A2719NWEveLogObjId4;
               AV9GXPEventLog.gxTpr_Nweveloguser = A2642NWEveLogUser;
               AV9GXPEventLog.gxTpr_Nwevelogerrmod = A2643NWEveLogErrMod;
               AV9GXPEventLog.gxTpr_Nwevelogerrcode = A2644NWEveLogErrCode;
               AV9GXPEventLog.gxTpr_Nwevelogerrdsc = A2645NWEveLogErrDsc;
               break;
            }
            pr_default.close(3);
         }
         // Reached in every mode, including a Mode that matches none of the three strings; in that
         // case only the commit and connection handling happen.
         cleanup();
      }

      /// <summary>
      /// Commits under the "PNWAPIEventLog" name before closing. Connections are closed only for an
      /// instance made by the standalone constructor.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         context.CommitDataStores( "PNWAPIEventLog");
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
      /// Resets the working fields and creates the one-element buffers that the provider fills per
      /// fetched row. The outer array of the provider is indexed by cursor number 0 to 3. Cursors 0
      /// and 2 return no columns, so they get empty lists, and each buffer list must follow its
      /// cursor's column order.
      /// </summary>
      public override void initialize( )
      {
         AV11NMWebSiteGenLog = "";
         GXt_char2 = "";
         A2639NWEveLogDate = (DateTime)(DateTime.MinValue);
         A2640NWEveLogPgmName = "";
         A2716NWEveLogObjId1 = "";
         A2717NWEveLogObjId2 = "";
         A2718NWEveLogObjId3 = "";
         A2719NWEveLogObjId4 = "";
         A2642NWEveLogUser = "";
         A2643NWEveLogErrMod = "";
         A2644NWEveLogErrCode = "";
         A2645NWEveLogErrDsc = "";
         Gx_emsg = "";
         scmdbuf = "";
         P01X53_A2719NWEveLogObjId4 = new string[] {""} ;
         P01X53_A2718NWEveLogObjId3 = new string[] {""} ;
         P01X53_A2717NWEveLogObjId2 = new string[] {""} ;
         P01X53_A2716NWEveLogObjId1 = new string[] {""} ;
         P01X53_A2641NWEveLogSrc = new short[1] ;
         P01X53_A2637NWEveLogId = new long[1] ;
         P01X53_A46NMWebSiteId = new int[1] ;
         P01X55_A2637NWEveLogId = new long[1] ;
         P01X55_A46NMWebSiteId = new int[1] ;
         P01X55_A2638NWEveLogType = new short[1] ;
         P01X55_A2639NWEveLogDate = new DateTime[] {DateTime.MinValue} ;
         P01X55_A2640NWEveLogPgmName = new string[] {""} ;
         P01X55_A2641NWEveLogSrc = new short[1] ;
         P01X55_A2716NWEveLogObjId1 = new string[] {""} ;
         P01X55_A2717NWEveLogObjId2 = new string[] {""} ;
         P01X55_A2718NWEveLogObjId3 = new string[] {""} ;
         P01X55_A2719NWEveLogObjId4 = new string[] {""} ;
         P01X55_A2642NWEveLogUser = new string[] {""} ;
         P01X55_A2643NWEveLogErrMod = new string[] {""} ;
         P01X55_A2644NWEveLogErrCode = new string[] {""} ;
         P01X55_A2645NWEveLogErrDsc = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pnwapieventlog__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01X53_A2719NWEveLogObjId4, P01X53_A2718NWEveLogObjId3, P01X53_A2717NWEveLogObjId2, P01X53_A2716NWEveLogObjId1, P01X53_A2641NWEveLogSrc, P01X53_A2637NWEveLogId, P01X53_A46NMWebSiteId
               }
               , new Object[] {
               }
               , new Object[] {
               P01X55_A2637NWEveLogId, P01X55_A46NMWebSiteId, P01X55_A2638NWEveLogType, P01X55_A2639NWEveLogDate, P01X55_A2640NWEveLogPgmName, P01X55_A2641NWEveLogSrc, P01X55_A2716NWEveLogObjId1, P01X55_A2717NWEveLogObjId2, P01X55_A2718NWEveLogObjId3, P01X55_A2719NWEveLogObjId4,
               P01X55_A2642NWEveLogUser, P01X55_A2643NWEveLogErrMod, P01X55_A2644NWEveLogErrCode, P01X55_A2645NWEveLogErrDsc
               }
            }
         );
         // Starts each run with no error, so a stale Gx_err from an earlier call on this context
         // does not carry over.
         context.Gx_err = 0;
      }

      private short A2638NWEveLogType ;
      private short A2641NWEveLogSrc ;
      private short AV9GXPEventLog_gxTpr_Nwevelogsrc ;
      private int AV12NMWebSiteId ;
      private int GXt_int1 ;
      private int GX_INS538 ;
      private int A46NMWebSiteId ;
      /// <summary>
      /// Starts at 0 for each new instance and is exchanged with pnwret001 to get the inserted
      /// row's id.
      /// </summary>
      private long AV8NWEveLogId ;
      private long A2637NWEveLogId ;
      private long AV9GXPEventLog_gxTpr_Nwevelogid ;
      private string AV11NMWebSiteGenLog ;
      private string GXt_char2 ;
      private string A2640NWEveLogPgmName ;
      private string A2716NWEveLogObjId1 ;
      private string A2717NWEveLogObjId2 ;
      private string A2718NWEveLogObjId3 ;
      private string A2719NWEveLogObjId4 ;
      private string A2642NWEveLogUser ;
      private string A2643NWEveLogErrMod ;
      private string A2644NWEveLogErrCode ;
      private string Gx_emsg ;
      private string AV9GXPEventLog_gxTpr_Nwevelogobjid1 ;
      private string AV9GXPEventLog_gxTpr_Nwevelogobjid2 ;
      private string AV9GXPEventLog_gxTpr_Nwevelogobjid3 ;
      private string AV9GXPEventLog_gxTpr_Nwevelogobjid4 ;
      private string scmdbuf ;
      private DateTime A2639NWEveLogDate ;
      private string A2645NWEveLogErrDsc ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Filled only by the write-backs after a run; executePrivate reads the AV fields instead.
      /// </summary>
      private SdtGXPEventLogSDT aP0_GXPEventLog ;
      private SdtGXPApiParmSDT aP1_GXPAPIParm ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that cursor 1 overwrites on each fetch. Their order must match the
      /// columns listed for that cursor in initialize.
      /// </summary>
      private string[] P01X53_A2719NWEveLogObjId4 ;
      private string[] P01X53_A2718NWEveLogObjId3 ;
      private string[] P01X53_A2717NWEveLogObjId2 ;
      private string[] P01X53_A2716NWEveLogObjId1 ;
      private short[] P01X53_A2641NWEveLogSrc ;
      private long[] P01X53_A2637NWEveLogId ;
      private int[] P01X53_A46NMWebSiteId ;
      /// <summary>
      /// Fetch buffers for cursor 3, the "DSP" lookup, holding all fourteen columns of one row.
      /// </summary>
      private long[] P01X55_A2637NWEveLogId ;
      private int[] P01X55_A46NMWebSiteId ;
      private short[] P01X55_A2638NWEveLogType ;
      private DateTime[] P01X55_A2639NWEveLogDate ;
      private string[] P01X55_A2640NWEveLogPgmName ;
      private short[] P01X55_A2641NWEveLogSrc ;
      private string[] P01X55_A2716NWEveLogObjId1 ;
      private string[] P01X55_A2717NWEveLogObjId2 ;
      private string[] P01X55_A2718NWEveLogObjId3 ;
      private string[] P01X55_A2719NWEveLogObjId4 ;
      private string[] P01X55_A2642NWEveLogUser ;
      private string[] P01X55_A2643NWEveLogErrMod ;
      private string[] P01X55_A2644NWEveLogErrCode ;
      private string[] P01X55_A2645NWEveLogErrDsc ;
      private SdtGXPEventLogSDT AV9GXPEventLog ;
      private SdtGXPApiParmSDT AV10GXPAPIParm ;
   }

}
