/*
 * Computes the next order number for a repository. One cursor, defined in pgamretproord__default,
 * is run with the repository id, and the first row it yields gives GAMProOrd plus one, or 1 when
 * no row comes back. initialize builds the data store provider over one-element buffers that the
 * cursor fills, so it must come before executePrivate. execute and executeUdp differ only in
 * returning the result through an out parameter or as a return value.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace com.jalnora.gxportal {
   public class pgamretproord : GXProcedure {
      /// <summary>
      /// Standalone use: owns a new context and closes its connections in cleanup.
      /// </summary>
      public pgamretproord( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public pgamretproord( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_GAMRepId ,
                           out short aP1_GAMProOrd )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMProOrd = 0 ;
         initialize();
         executePrivate();
         aP1_GAMProOrd=this.AV9GAMProOrd;
      }

      /// <summary>
      /// Runs the same steps as execute and returns the order number directly.
      /// </summary>
      public short executeUdp( int aP0_GAMRepId )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMProOrd = 0 ;
         initialize();
         executePrivate();
         aP1_GAMProOrd=this.AV9GAMProOrd;
         return AV9GAMProOrd ;
      }

      /// <summary>
      /// Queues the lookup on a pool thread using a new self-contained instance and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_GAMRepId ,
                                 out short aP1_GAMProOrd )
      {
         pgamretproord objpgamretproord;
         objpgamretproord = new pgamretproord();
         objpgamretproord.AV8GAMRepId = aP0_GAMRepId;
         objpgamretproord.AV9GAMProOrd = 0 ;
         objpgamretproord.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamretproord.executePrivateCatch));
         aP1_GAMProOrd=this.AV9GAMProOrd;
      }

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

      private void executePrivate( )
      {
         // Set to 1 once a row is read; it decides whether the no-row default applies.
         AV12GXLvl1 = 0 ;
         /* Using cursor P01MH2 */
         pr_default.execute(0, new Object[] {AV8GAMRepId});
         // Status 101 means the cursor has no more rows. The body breaks after the first row, so
         // at most one row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1539GAMRepId = P01MH2_A1539GAMRepId[0] ;
            A2266GAMProOrd = P01MH2_A2266GAMProOrd[0] ;
            n2266GAMProOrd = P01MH2_n2266GAMProOrd[0] ;
            A1561GAMProId = P01MH2_A1561GAMProId[0] ;
            AV12GXLvl1 = 1 ;
            // A stored order of 4 gives 5. The (short) cast is unchecked by default, so a stored
            // 32767 would give -32768.
            AV9GAMProOrd = (short)(A2266GAMProOrd+1);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // When the repository has no row, numbering starts at 1.
         if ( AV12GXLvl1 == 0 )
         {
            AV9GAMProOrd = 1;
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
         // Each buffer holds one value of the current row, and cursor 0 writes into them in this
         // order: repository id, order, the order's null flag, then id.
         P01MH2_A1539GAMRepId = new int[1] ;
         P01MH2_A2266GAMProOrd = new short[1] ;
         P01MH2_n2266GAMProOrd = new bool[] {false} ;
         P01MH2_A1561GAMProId = new int[1] ;
         pr_default = new DataStoreProvider(context, new pgamretproord__default(),
            new Object[][] {
                new Object[] {
               P01MH2_A1539GAMRepId, P01MH2_A2266GAMProOrd, P01MH2_n2266GAMProOrd, P01MH2_A1561GAMProId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9GAMProOrd ;
      private short AV12GXLvl1 ;
      private short A2266GAMProOrd ;
      private int AV8GAMRepId ;
      private int A1539GAMRepId ;
      private int A1561GAMProId ;
      private string scmdbuf ;
      private bool n2266GAMProOrd ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01MH2_A1539GAMRepId ;
      private short[] P01MH2_A2266GAMProOrd ;
      private bool[] P01MH2_n2266GAMProOrd ;
      private int[] P01MH2_A1561GAMProId ;
      private short aP1_GAMProOrd ;
   }

}
