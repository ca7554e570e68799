/*
 * Looks up the page-instance row for a web site, page and instance, and returns its web component
 * id through an out parameter. execute runs the lookup on the calling thread. executeSubmit
 * instead queues it, on a fresh instance, to the thread pool and returns at once. initialize must
 * run before executePrivate, because it creates the one-element result buffers and the
 * DataStoreProvider that links them to pnmret053__default, whose getResults fills them in the same
 * order.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Reads the web component placed in one page instance; 0 when the instance does not exist.
   /// </summary>
   public class pnmret053 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pnmret053( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Called from another program: shares that program's context and leaves its connections
      /// open, since IsMain is false.
      /// </summary>
      public pnmret053( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output starts at 0 and keeps that value when no row is read.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMPagId ,
                           long aP2_NMPagInstId ,
                           out int aP3_NMInstWebComId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = aP1_NMPagId;
         this.AV10NMPagInstId = aP2_NMPagInstId;
         this.AV11NMInstWebComId = 0 ;
         initialize();
         executePrivate();
         aP3_NMInstWebComId=this.AV11NMInstWebComId;
      }

      /// <summary>
      /// The query runs on a separate instance after this method returns, so aP3 is copied from
      /// this instance's own field, not from the queued one.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMPagId ,
                                 long aP2_NMPagInstId ,
                                 out int aP3_NMInstWebComId )
      {
         pnmret053 objpnmret053;
         objpnmret053 = new pnmret053();
         objpnmret053.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnmret053.AV9NMPagId = aP1_NMPagId;
         objpnmret053.AV10NMPagInstId = aP2_NMPagInstId;
         objpnmret053.AV11NMInstWebComId = 0 ;
         objpnmret053.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmret053.executePrivateCatch));
         aP3_NMInstWebComId=this.AV11NMInstWebComId;
      }

      /// <summary>
      /// Runs on a thread-pool thread; exceptions are written to the event log under a fixed source
      /// name and are not rethrown, so the caller never sees them.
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

      private void executePrivate( )
      {
         // The result stays 0 unless a row is found below; the cursor's parameters are site, page
         // and instance id, in the order of prmP06I12.
         AV11NMInstWebComId = 0;
         /* Using cursor P06I12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMPagId, AV10NMPagInstId});
         // Status 101 ends the loop before any copy, and the break after the first row means at
         // most one row is read. The result is therefore that row's web component id or 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06I12_A46NMWebSiteId[0];
            A215NMPagId = P06I12_A215NMPagId[0];
            A921NMPagInstId = P06I12_A921NMPagInstId[0];
            A922NMInstWebComId = P06I12_A922NMInstWebComId[0];
            n922NMInstWebComId = P06I12_n922NMInstWebComId[0];
            AV11NMInstWebComId = A922NMInstWebComId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, which may also close the connections.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context; exitApplication
      /// then ends the procedure.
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

      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer holds one value. Their order in the provider row below must equal the buf
         // indexes in pnmret053__default.getResults: 0 site, 1 page, 2 instance, 3 web component
         // id, 4 its null flag.
         P06I12_A46NMWebSiteId = new int[1] ;
         P06I12_A215NMPagId = new int[1] ;
         P06I12_A921NMPagInstId = new long[1] ;
         P06I12_A922NMInstWebComId = new int[1] ;
         P06I12_n922NMInstWebComId = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pnmret053__default(),
            new Object[][] {
                new Object[] {
               P06I12_A46NMWebSiteId, P06I12_A215NMPagId, P06I12_A921NMPagInstId, P06I12_A922NMInstWebComId, P06I12_n922NMInstWebComId
               }
            }
         );
         // Clears any error code left on a shared context before the query runs.
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMPagId ;
      private int AV11NMInstWebComId ;
      private int A46NMWebSiteId ;
      private int A215NMPagId ;
      private int A922NMInstWebComId ;
      private long AV10NMPagInstId ;
      private long A921NMPagInstId ;
      private string scmdbuf ;
      private bool n922NMInstWebComId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06I12_A46NMWebSiteId ;
      private int[] P06I12_A215NMPagId ;
      private long[] P06I12_A921NMPagInstId ;
      private int[] P06I12_A922NMInstWebComId ;
      private bool[] P06I12_n922NMInstWebComId ;
      private int aP3_NMInstWebComId ;
   }

   /// <summary>
   /// Data-access helper for pnmret053, with a single cursor that reads NMPAGEINSTWC.
   /// </summary>
   public class pnmret053__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06I12;
            // The instance id is declared as Decimal(10,0) and bound from a long, matching the
            // long AV10NMPagInstId.
            prmP06I12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NMPagInstId",SqlDbType.Decimal,10,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P06I12", "SELECT TOP 1 [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstWebComId] FROM [NMPAGEINSTWC] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV9NMPagId and [NMPagInstId] = @AV10NMPagInstId ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06I12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The instance id is read as a long to match its field, and only the web component
               // id gets a null flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the three key values in the order of prmP06I12.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
         }
      }

   }

}
