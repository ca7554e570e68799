/*
 * Counts the content-type rows that belong to one website and returns that count to the caller.
 * The procedure class binds the website id and runs a single aggregate cursor through its
 * data-store provider. It then copies the value into the output. The helper class supplies the
 * SQL, binds the parameter and reads the one integer column. initialize has to run before
 * executePrivate, because it creates both the provider and the one-element buffer that the helper
 * writes into.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace com.jalnora.gxportal {
   public class pctret096 : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates and owns its context, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pctret096( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain stays false so that cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pctret096( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the count on the calling thread. A website with no matching rows gives 0.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           out int aP1_Count )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9Count = 0 ;
         initialize();
         executePrivate();
         aP1_Count=this.AV9Count;
      }

      public int executeUdp( int aP0_NMWebSiteId )
      {
         execute(aP0_NMWebSiteId, out aP1_Count);
         return AV9Count ;
      }

      /// <summary>
      /// Prepares a separate instance and queues its query on the thread pool, so this call returns
      /// without waiting for the query.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out int aP1_Count )
      {
         pctret096 objpctret096;
         objpctret096 = new pctret096();
         objpctret096.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpctret096.AV9Count = 0 ;
         objpctret096.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpctret096.executePrivateCatch));
         aP1_Count=this.AV9Count;
      }

      /// <summary>
      /// Any exception the query throws on the worker thread is written to the event log.
      /// </summary>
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
         AV9Count = 0;
         /* Using cursor P01V72 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId});
         // COUNT(*) returns exactly one row, so the first buffer slot is read without checking the
         // cursor status.
         cV9Count = P01V72_AV9Count[0];
         pr_default.close(0);
         // The total starts at 0, so the result is just the counted value, e.g. 0 + 7 = 7.
         AV9Count = (int)(AV9Count+cV9Count);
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
         P01V72_AV9Count = new int[1] ;
         // The single inner array is the buffer for cursor 0, and its order matches the slots that
         // getResults fills.
         pr_default = new DataStoreProvider(context, new pctret096__default(),
            new Object[][] {
                new Object[] {
               P01V72_AV9Count
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9Count ;
      private int cV9Count ;
      private String scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01V72_AV9Count ;
      private int aP1_Count ;
   }

   public class pctret096__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// The definition is built on the first call and kept in a static field, so later instances
    /// reuse it. NOLOCK lets the count read without waiting on row locks.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01V72;
          prmP01V72 = new Object[] {
          new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
          };
          def = new CursorDef[] {
              new CursorDef("P01V72", "SELECT COUNT(*) FROM [CTCONTENTTYPE] WITH (NOLOCK) WHERE [CTConTypWebSiteId] = @AV8NMWebSiteId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01V72,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
