/*
 * Reads the frame page id stored on one area row, keyed by site id and area id, and returns 0 when
 * no row matches. execute copies the keys into fields; initialize builds the one-element result
 * buffers and the data store provider; executePrivate runs the one cursor, keeps the first row and
 * calls cleanup. channelgetframepageid__default supplies the fixed SQL, binds the two keys and
 * copies a row into the buffers.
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
   /// Reads the frame page of one area (channel); 0 when the area has none or does not exist.
   /// </summary>
   public class channelgetframepageid : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close its connections.
      /// </summary>
      public channelgetframepageid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close that context's connections.
      /// </summary>
      public channelgetframepageid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output is read from the field after executePrivate, so it is 0 unless a row was read.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMAreaId ,
                           out int aP2_NMAreaPagIdFrame )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMAreaId = aP1_NMAreaId;
         this.AV10NMAreaPagIdFrame = 0 ;
         // Must run before executePrivate, because it creates pr_default and the arrays the cursor
         // fills.
         initialize();
         executePrivate();
         aP2_NMAreaPagIdFrame=this.AV10NMAreaPagIdFrame;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMAreaId ,
                                 out int aP2_NMAreaPagIdFrame )
      {
         channelgetframepageid objchannelgetframepageid;
         objchannelgetframepageid = new channelgetframepageid();
         objchannelgetframepageid.AV8NMWebSiteId = aP0_NMWebSiteId;
         objchannelgetframepageid.AV9NMAreaId = aP1_NMAreaId;
         objchannelgetframepageid.AV10NMAreaPagIdFrame = 0 ;
         objchannelgetframepageid.initialize();
         // Runs the lookup on a thread-pool thread, and executePrivateCatch logs any exception to
         // the event log.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objchannelgetframepageid.executePrivateCatch));
         aP2_NMAreaPagIdFrame=this.AV10NMAreaPagIdFrame;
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
         // Reset so that when no row matches, the output is 0.
         AV10NMAreaPagIdFrame = 0;
         /* Using cursor P06H12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMAreaId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06H12_A46NMWebSiteId[0];
            A96NMAreaId = P06H12_A96NMAreaId[0];
            A1303NMAreaPagIdFrame = P06H12_A1303NMAreaPagIdFrame[0];
            // The null flag of the frame page column is copied along with the value, but the
            // caller receives only the value.
            n1303NMAreaPagIdFrame = P06H12_n1303NMAreaPagIdFrame[0];
            AV10NMAreaPagIdFrame = A1303NMAreaPagIdFrame;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes the cursor before cleanup, which may close the connections.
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
         P06H12_A46NMWebSiteId = new int[1] ;
         P06H12_A96NMAreaId = new int[1] ;
         P06H12_A1303NMAreaPagIdFrame = new int[1] ;
         P06H12_n1303NMAreaPagIdFrame = new bool[] {false} ;
         // The inner array order (site, area, frame page, null flag) must match the buf indexes in
         // getResults.
         pr_default = new DataStoreProvider(context, new channelgetframepageid__default(),
            new Object[][] {
                new Object[] {
               P06H12_A46NMWebSiteId, P06H12_A96NMAreaId, P06H12_A1303NMAreaPagIdFrame, P06H12_n1303NMAreaPagIdFrame
               }
            }
         );
         // Clears the context's error code before the run.
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMAreaId ;
      private int AV10NMAreaPagIdFrame ;
      private int A46NMWebSiteId ;
      private int A96NMAreaId ;
      private int A1303NMAreaPagIdFrame ;
      private string scmdbuf ;
      private bool n1303NMAreaPagIdFrame ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06H12_A46NMWebSiteId ;
      private int[] P06H12_A96NMAreaId ;
      private int[] P06H12_A1303NMAreaPagIdFrame ;
      private bool[] P06H12_n1303NMAreaPagIdFrame ;
      private int aP2_NMAreaPagIdFrame ;
   }

   /// <summary>
   /// Cursor helper for channelgetframepageid, with one fixed query over the area table.
   /// </summary>
   public class channelgetframepageid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built lazily, so every instance shares one definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06H12;
            prmP06H12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMAreaId",SqlDbType.Int,6,0}
            } ;
            // The ORDER BY repeats the equality keys, so TOP 1 simply takes the row for that key;
            // NOLOCK reads without shared locks and can see uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P06H12", "SELECT TOP 1 [NMWebSiteId], [NMAreaId], [NMAreaPagIdFrame] FROM [NMAREA] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMAreaId] = @AV9NMAreaId ORDER BY [NMWebSiteId], [NMAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06H12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 3 supplies both the frame page value and, through wasNull, its null flag
               // in buf[3].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                  // Positions 1 and 2 follow the placeholder order: site, then area.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
