/*
 * Reads and writes rows keyed by website id, page id and page instance id, with the operation
 * chosen by TypeOpt. "INI" and "DSP" report an NMInstWebComId back through the ref parameter,
 * "DLT" runs three statements on the key, "INS" writes a row from the key and the given
 * NMInstWebComId, and "UPD" writes that value to the first matching row or runs the "INS"
 * statement when none matches. execute copies the ref arguments into AV fields, calls initialize
 * to build the cursor provider and its buffers, runs executePrivate, then copies every field back
 * out. Unless Commit is "F", the work is committed before cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Threading;
namespace com.jalnora.gxportal
{
   public class pnmapi023 : GXProcedure
   {
      public pnmapi023( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both constructors fetch the "Default" data store; only this one creates and owns the
         // context, and IsMain makes cleanup close its connections.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pnmapi023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // With a caller's context, IsMain is false, so cleanup leaves the connections open;
         // passing Commit "F" also skips the commit here.
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_NMWebSiteId ,
                           ref String aP1_TypeOpt ,
                           ref int aP2_NMPagId ,
                           ref long aP3_NMPagInstId ,
                           ref int aP4_NMInstWebComId ,
                           ref String aP5_Commit )
      {
         this.AV12NMWebSiteId = aP0_NMWebSiteId;
         this.AV9TypeOpt = aP1_TypeOpt;
         this.AV13NMPagId = aP2_NMPagId;
         this.AV22NMPagInstId = aP3_NMPagInstId;
         this.AV23NMInstWebComId = aP4_NMInstWebComId;
         this.AV21Commit = aP5_Commit;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers the cursors fill.
         initialize();
         executePrivate();
         // Only AV23NMInstWebComId can change ("INI" and "DSP"), so it is the value a caller reads
         // back; the others return as passed.
         aP0_NMWebSiteId=this.AV12NMWebSiteId;
         aP1_TypeOpt=this.AV9TypeOpt;
         aP2_NMPagId=this.AV13NMPagId;
         aP3_NMPagInstId=this.AV22NMPagInstId;
         aP4_NMInstWebComId=this.AV23NMInstWebComId;
         aP5_Commit=this.AV21Commit;
      }

      public String executeUdp( ref int aP0_NMWebSiteId ,
                                ref String aP1_TypeOpt ,
                                ref int aP2_NMPagId ,
                                ref long aP3_NMPagInstId ,
                                ref int aP4_NMInstWebComId )
      {
         // The Commit argument is the private field aP5_Commit, not a caller value; the return is
         // AV21Commit, which executePrivate never changes, so it echoes that same flag.
         execute(ref aP0_NMWebSiteId, ref aP1_TypeOpt, ref aP2_NMPagId, ref aP3_NMPagInstId, ref aP4_NMInstWebComId, ref aP5_Commit);
         return AV21Commit ;
      }

      /// <summary>
      /// Queues the work on a thread-pool worker with its own context and returns at once. The ref
      /// values are copied back from the worker before it runs.
      /// </summary>
      public void executeSubmit( ref int aP0_NMWebSiteId ,
                                 ref String aP1_TypeOpt ,
                                 ref int aP2_NMPagId ,
                                 ref long aP3_NMPagInstId ,
                                 ref int aP4_NMInstWebComId ,
                                 ref String aP5_Commit )
      {
         pnmapi023 objpnmapi023;
         // The parameterless constructor gives the queued instance its own context and makes it
         // close its own connections.
         objpnmapi023 = new pnmapi023();
         objpnmapi023.AV12NMWebSiteId = aP0_NMWebSiteId;
         objpnmapi023.AV9TypeOpt = aP1_TypeOpt;
         objpnmapi023.AV13NMPagId = aP2_NMPagId;
         objpnmapi023.AV22NMPagInstId = aP3_NMPagInstId;
         objpnmapi023.AV23NMInstWebComId = aP4_NMInstWebComId;
         objpnmapi023.AV21Commit = aP5_Commit;
         objpnmapi023.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpnmapi023.executePrivateCatch));
         aP0_NMWebSiteId=objpnmapi023.AV12NMWebSiteId;
         aP1_TypeOpt=objpnmapi023.AV9TypeOpt;
         aP2_NMPagId=objpnmapi023.AV13NMPagId;
         aP3_NMPagInstId=objpnmapi023.AV22NMPagInstId;
         aP4_NMInstWebComId=objpnmapi023.AV23NMInstWebComId;
         aP5_Commit=objpnmapi023.AV21Commit;
      }

      private void executePrivateCatch( Object stateInfo )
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

      private void executePrivate( )
      {
         // Any TypeOpt other than the five handled here changes nothing but still reaches the
         // commit step below.
         if ( StringUtil.StrCmp(AV9TypeOpt, "INI") == 0 )
         {
            // "INI" touches no data and only resets the reported id to 0.
            AV23NMInstWebComId = 0;
         }
         else
         {
            if ( StringUtil.StrCmp(AV9TypeOpt, "DSP") == 0 )
            {
               // Reset first so a key with no row reports 0: if the first fetch gives status 101,
               // the loop body never runs.
               AV23NMInstWebComId = 0;
               /* Using cursor P00E22 */
               pr_default.execute(0, new Object[] {AV12NMWebSiteId, AV13NMPagId, AV22NMPagInstId});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // The values come from the buffers registered at index 0 in initialize; only
                  // NMInstWebComId is handed back.
                  A921NMPagInstId = P00E22_A921NMPagInstId[0] ;
                  A215NMPagId = P00E22_A215NMPagId[0] ;
                  A46NMWebSiteId = P00E22_A46NMWebSiteId[0] ;
                  A922NMInstWebComId = P00E22_A922NMInstWebComId[0] ;
                  n922NMInstWebComId = P00E22_n922NMInstWebComId[0] ;
                  AV23NMInstWebComId = A922NMInstWebComId;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  break;
               }
               pr_default.close(0);
            }
            else if ( StringUtil.StrCmp(AV9TypeOpt, "DLT") == 0 )
            {
               /* Using cursor P00E27 */
               pr_default.execute(1, new Object[] {AV12NMWebSiteId, AV13NMPagId, AV22NMPagInstId});
               // Indexes 1, 2 and 3 take the same key and have no result buffers, so each cursor
               // is closed straight after it runs, in this order.
               pr_default.close(1);
               /* Using cursor P00E28 */
               pr_default.execute(2, new Object[] {AV12NMWebSiteId, AV13NMPagId, AV22NMPagInstId});
               pr_default.close(2);
               /* Using cursor P00E29 */
               pr_default.execute(3, new Object[] {AV12NMWebSiteId, AV13NMPagId, AV22NMPagInstId});
               pr_default.close(3);
            }
            else if ( StringUtil.StrCmp(AV9TypeOpt, "INS") == 0 )
            {
               // The statement at index 4 takes its parameters from the A fields, so the key and
               // the caller's value are copied there first, with the paired n922 flag set to
               // false.
               A46NMWebSiteId = AV12NMWebSiteId;
               A215NMPagId = AV13NMPagId;
               A921NMPagInstId = AV22NMPagInstId;
               A922NMInstWebComId = AV23NMInstWebComId;
               n922NMInstWebComId = false;
               /* Using cursor P00E210 */
               pr_default.execute(4, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, n922NMInstWebComId, A922NMInstWebComId});
               pr_default.close(4);
               // Status 1 becomes Gx_err 1 with the GXM_noupdate message; any other status clears
               // both, so a caller can test context.Gx_err afterwards.
               if ( (pr_default.getStatus(4) == 1) )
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
            else if ( StringUtil.StrCmp(AV9TypeOpt, "UPD") == 0 )
            {
               // AV30GXLvl51 records whether the select at index 5 found a row; it stays 0 when
               // the first fetch returns 101.
               AV30GXLvl51 = 0;
               /* Using cursor P00E215 */
               pr_default.execute(5, new Object[] {AV12NMWebSiteId, AV13NMPagId, AV22NMPagInstId});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  // The P00E27 arrays are the buffers registered at index 5 in initialize, so they
                  // hold the row this select just read.
                  A921NMPagInstId = P00E27_A921NMPagInstId[0] ;
                  A215NMPagId = P00E27_A215NMPagId[0] ;
                  A46NMWebSiteId = P00E27_A46NMWebSiteId[0] ;
                  A922NMInstWebComId = P00E27_A922NMInstWebComId[0] ;
                  n922NMInstWebComId = P00E27_n922NMInstWebComId[0] ;
                  AV30GXLvl51 = 1;
                  // The matched row's key fields and the caller's NMInstWebComId, with its flag
                  // false, feed the statement at index 6.
                  A922NMInstWebComId = AV23NMInstWebComId;
                  n922NMInstWebComId = false;
                  /* Using cursor P00E217 */
                  pr_default.execute(6, new Object[] {n922NMInstWebComId, A922NMInstWebComId, A46NMWebSiteId, A215NMPagId, A921NMPagInstId});
                  pr_default.close(6);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  break;
               }
               pr_default.close(5);
               // Example: keys 1, 2, 3 with NMInstWebComId 9: if index 5 finds that row, index 6
               // runs with 9 for it; if not, index 7 runs with 1, 2, 3 and 9 and sets Gx_err as
               // the "INS" branch does.
               if ( AV30GXLvl51 == 0 )
               {
                  A46NMWebSiteId = AV12NMWebSiteId;
                  A215NMPagId = AV13NMPagId;
                  A921NMPagInstId = AV22NMPagInstId;
                  A922NMInstWebComId = AV23NMInstWebComId;
                  n922NMInstWebComId = false;
                  /* Using cursor P00E218 */
                  pr_default.execute(7, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, n922NMInstWebComId, A922NMInstWebComId});
                  pr_default.close(7);
                  if ( (pr_default.getStatus(7) == 1) )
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
         }
         // Any value other than "F" commits all data stores under the name "PNMApi023"; "F" leaves
         // the work for the caller to commit.
         if ( StringUtil.StrCmp(AV21Commit, "F") != 0 )
         {
            context.CommitDataStores( "PNMApi023");
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         scmdbuf = "";
         P00E22_A921NMPagInstId = new long[1] ;
         P00E22_A215NMPagId = new int[1] ;
         P00E22_A46NMWebSiteId = new int[1] ;
         P00E22_A922NMInstWebComId = new int[1] ;
         P00E22_n922NMInstWebComId = new bool[] {false} ;
         Gx_emsg = "";
         P00E27_A921NMPagInstId = new long[1] ;
         P00E27_A215NMPagId = new int[1] ;
         P00E27_A46NMWebSiteId = new int[1] ;
         P00E27_A922NMInstWebComId = new int[1] ;
         P00E27_n922NMInstWebComId = new bool[] {false} ;
         // pr_default gets one buffer array per cursor index 0 to 7; only indexes 0 and 5 have
         // buffers, because only their rows are read back.
         pr_default = new DataStoreProvider(context, new pnmapi023__default(),
            new Object[][] {
                new Object[] {
               P00E22_A921NMPagInstId, P00E22_A215NMPagId, P00E22_A46NMWebSiteId, P00E22_A922NMInstWebComId, P00E22_n922NMInstWebComId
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
               P00E27_A921NMPagInstId, P00E27_A215NMPagId, P00E27_A46NMWebSiteId, P00E27_A922NMInstWebComId, P00E27_n922NMInstWebComId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Gx_err starts at 0 here; the insert paths of "INS" and "UPD" set it again below.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the procedure's parameters and working values; A fields hold the current
      /// row's columns passed to and read from the cursors.
      /// </summary>
      private short AV30GXLvl51 ;
      private int AV12NMWebSiteId ;
      private int AV13NMPagId ;
      private int AV23NMInstWebComId ;
      private int A215NMPagId ;
      private int A46NMWebSiteId ;
      private int A922NMInstWebComId ;
      private int GX_INS189 ;
      private long AV22NMPagInstId ;
      private long A921NMPagInstId ;
      private String AV9TypeOpt ;
      private String AV21Commit ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private bool n922NMInstWebComId ;
      private IGxDataStore dsDefault ;
      private int aP0_NMWebSiteId ;
      private String aP1_TypeOpt ;
      private int aP2_NMPagId ;
      private long aP3_NMPagInstId ;
      private int aP4_NMInstWebComId ;
      private String aP5_Commit ;
      private IDataStoreProvider pr_default ;
      private long[] P00E22_A921NMPagInstId ;
      private int[] P00E22_A215NMPagId ;
      private int[] P00E22_A46NMWebSiteId ;
      private int[] P00E22_A922NMInstWebComId ;
      private bool[] P00E22_n922NMInstWebComId ;
      private long[] P00E27_A921NMPagInstId ;
      private int[] P00E27_A215NMPagId ;
      private int[] P00E27_A46NMWebSiteId ;
      private int[] P00E27_A922NMInstWebComId ;
      private bool[] P00E27_n922NMInstWebComId ;
   }

}
