/*
 * Finds the catalog entry row in NMCATALOG for a site and catalog id and returns its area and page
 * ids. execute runs the lookup on the calling thread, and executeSubmit queues it on a thread-pool
 * worker. Both call initialize first, which allocates one-element fetch buffers and hands them,
 * with pnmret102__default as the cursor source, to a DataStoreProvider. executePrivate opens
 * cursor 0, copies at most one row out of the buffers, closes the cursor and ends in cleanup.
 * cleanup closes connections only for an instance that built its own context.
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
   /// Reads the area and page a catalog entry of the site leads to, such as the login pages that
   /// pnmret169 names; both 0 when the entry does not exist.
   /// </summary>
   public class pnmret102 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a fresh context, so IsMain is set and cleanup will close
      /// its connections.
      /// </summary>
      public pnmret102( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false, so the caller's connections and
      /// transaction remain open after the call.
      /// </summary>
      public pnmret102( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMCtlgId ,
                           out int aP2_NMAreaId ,
                           out int aP3_NMPagId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMCtlgId = aP1_NMCtlgId;
         // Outputs start at 0, which is what the caller gets when no catalog row matches.
         this.AV10NMAreaId = 0 ;
         this.AV11NMPagId = 0 ;
         initialize();
         executePrivate();
         aP2_NMAreaId=this.AV10NMAreaId;
         aP3_NMPagId=this.AV11NMPagId;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMCtlgId ,
                                 out int aP2_NMAreaId ,
                                 out int aP3_NMPagId )
      {
         pnmret102 objpnmret102;
         objpnmret102 = new pnmret102();
         objpnmret102.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnmret102.AV9NMCtlgId = aP1_NMCtlgId;
         objpnmret102.AV10NMAreaId = 0 ;
         objpnmret102.AV11NMPagId = 0 ;
         objpnmret102.initialize();
         // The work runs on a pooled thread, and any exception there is written to the event log
         // by executePrivateCatch instead of reaching the caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmret102.executePrivateCatch));
         aP2_NMAreaId=this.AV10NMAreaId;
         aP3_NMPagId=this.AV11NMPagId;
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
         AV10NMAreaId = 0;
         AV11NMPagId = 0;
         /* Using cursor P06J12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMCtlgId});
         // The provider reports status 101 once no row is available. An empty result therefore
         // skips the loop and leaves both outputs at 0, while a match copies the row and leaves
         // the loop after its first pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06J12_A46NMWebSiteId[0];
            A274NMCtlgId = P06J12_A274NMCtlgId[0];
            A839NMCtlgAreaId = P06J12_A839NMCtlgAreaId[0];
            n839NMCtlgAreaId = P06J12_n839NMCtlgAreaId[0];
            A840NMCtlgPagId = P06J12_A840NMCtlgPagId[0];
            n840NMCtlgPagId = P06J12_n840NMCtlgPagId[0];
            // The null flags for area and page are read into fields but not consulted here, so the
            // integers are returned as fetched.
            AV10NMAreaId = A839NMCtlgAreaId;
            AV11NMPagId = A840NMCtlgPagId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed on both the found and the not-found path before cleanup ends the
         // procedure.
         pr_default.close(0);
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
         // Each buffer holds one value because the cursor returns at most one row (TOP 1).
         P06J12_A46NMWebSiteId = new int[1] ;
         P06J12_A274NMCtlgId = new int[1] ;
         P06J12_A839NMCtlgAreaId = new int[1] ;
         P06J12_n839NMCtlgAreaId = new bool[] {false} ;
         P06J12_A840NMCtlgPagId = new int[1] ;
         P06J12_n840NMCtlgPagId = new bool[] {false} ;
         // The buffer order here is the order in which getResults writes buf[0] to buf[5], so the
         // two lists must change together.
         pr_default = new DataStoreProvider(context, new pnmret102__default(),
            new Object[][] {
                new Object[] {
               P06J12_A46NMWebSiteId, P06J12_A274NMCtlgId, P06J12_A839NMCtlgAreaId, P06J12_n839NMCtlgAreaId, P06J12_A840NMCtlgPagId, P06J12_n840NMCtlgPagId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMCtlgId ;
      private int AV10NMAreaId ;
      private int AV11NMPagId ;
      private int A46NMWebSiteId ;
      private int A274NMCtlgId ;
      private int A839NMCtlgAreaId ;
      private int A840NMCtlgPagId ;
      private string scmdbuf ;
      private bool n839NMCtlgAreaId ;
      private bool n840NMCtlgPagId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06J12_A46NMWebSiteId ;
      private int[] P06J12_A274NMCtlgId ;
      private int[] P06J12_A839NMCtlgAreaId ;
      private bool[] P06J12_n839NMCtlgAreaId ;
      private int[] P06J12_A840NMCtlgPagId ;
      private bool[] P06J12_n840NMCtlgPagId ;
      private int aP2_NMAreaId ;
      private int aP3_NMPagId ;
   }

   public class pnmret102__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared static definitions, built once on the first call to cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06J12;
            prmP06J12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMCtlgId",SqlDbType.Int,6,0}
            } ;
            // Reads under NOLOCK with result caching off; NOLOCK lets it see uncommitted changes
            // and avoids waiting on writers' locks.
            def= new CursorDef[] {
                new CursorDef("P06J12", "SELECT TOP 1 [NMWebSiteId], [NMCtlgId], [NMCtlgAreaId], [NMCtlgPagId] FROM [NMCATALOG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMCtlgId] = @AV9NMCtlgId ORDER BY [NMWebSiteId], [NMCtlgId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06J12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each wasNull call follows the getInt of the same column, recording whether area
               // (column 3) or page (column 4) was null.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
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
                  // Site id then catalog id, matching the @AV8 and @AV9 placeholders.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
