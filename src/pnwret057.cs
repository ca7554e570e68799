/*
 * Works out the link target for a content item. The link area is always the area passed in, and
 * the link page is found through a chain of fallbacks. executePrivate first reads the detail page
 * recorded for the location page within that area (NMPAGAREA); if that yields 0, it reads the
 * location page's own detail page (NMPAGE); if that is still 0, it uses the location page itself.
 * Only the two link outputs change; the other six reference arguments come back as they went in.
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
   /// Finds where a content item is shown when its catalog entry names no area or page: the
   /// current area, and the detail page set for the location page in that area, else the location
   /// page's own detail page, else the location page itself.
   /// </summary>
   public class pnwret057 : GXProcedure
   {
      /// <summary>
      /// Used stand-alone: creates its own context and data stores, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public pnwret057( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used from another procedure: reuses the caller's context and leaves its connections open
      /// after the run.
      /// </summary>
      public pnwret057( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every argument is passed by reference, but aP6 and aP7 act only as outputs: executePrivate
      /// overwrites both before reading them, so any values passed in there are ignored.
      /// AV10NMPagId, AV11NMSectId and AV12StatusView are not read by executePrivate at all.
      /// </summary>
      public void execute( ref int aP0_NMWebSiteId ,
                           ref int aP1_NMAreaId ,
                           ref int aP2_NMPagId ,
                           ref int aP3_NMSectId ,
                           ref string aP4_StatusView ,
                           ref int aP5_NMPagIdLoc ,
                           ref int aP6_LinkArea ,
                           ref int aP7_LinkPage )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMAreaId = aP1_NMAreaId;
         this.AV10NMPagId = aP2_NMPagId;
         this.AV11NMSectId = aP3_NMSectId;
         this.AV12StatusView = aP4_StatusView;
         this.AV13NMPagIdLoc = aP5_NMPagIdLoc;
         this.AV14LinkArea = aP6_LinkArea;
         this.AV15LinkPage = aP7_LinkPage;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
         aP1_NMAreaId=this.AV9NMAreaId;
         aP2_NMPagId=this.AV10NMPagId;
         aP3_NMSectId=this.AV11NMSectId;
         aP4_StatusView=this.AV12StatusView;
         aP5_NMPagIdLoc=this.AV13NMPagIdLoc;
         aP6_LinkArea=this.AV14LinkArea;
         aP7_LinkPage=this.AV15LinkPage;
      }

      public void executeSubmit( ref int aP0_NMWebSiteId ,
                                 ref int aP1_NMAreaId ,
                                 ref int aP2_NMPagId ,
                                 ref int aP3_NMSectId ,
                                 ref string aP4_StatusView ,
                                 ref int aP5_NMPagIdLoc ,
                                 ref int aP6_LinkArea ,
                                 ref int aP7_LinkPage )
      {
         pnwret057 objpnwret057;
         objpnwret057 = new pnwret057();
         objpnwret057.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnwret057.AV9NMAreaId = aP1_NMAreaId;
         objpnwret057.AV10NMPagId = aP2_NMPagId;
         objpnwret057.AV11NMSectId = aP3_NMSectId;
         objpnwret057.AV12StatusView = aP4_StatusView;
         objpnwret057.AV13NMPagIdLoc = aP5_NMPagIdLoc;
         objpnwret057.AV14LinkArea = aP6_LinkArea;
         objpnwret057.AV15LinkPage = aP7_LinkPage;
         objpnwret057.initialize();
         // Queuing does not wait for the worker, so the values copied back below are whatever the
         // new instance holds when these lines run.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret057.executePrivateCatch));
         aP0_NMWebSiteId=objpnwret057.AV8NMWebSiteId;
         aP1_NMAreaId=objpnwret057.AV9NMAreaId;
         aP2_NMPagId=objpnwret057.AV10NMPagId;
         aP3_NMSectId=objpnwret057.AV11NMSectId;
         aP4_StatusView=objpnwret057.AV12StatusView;
         aP5_NMPagIdLoc=objpnwret057.AV13NMPagIdLoc;
         aP6_LinkArea=objpnwret057.AV14LinkArea;
         aP7_LinkPage=objpnwret057.AV15LinkPage;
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
         // The link area is simply the area passed in; neither query changes it.
         AV14LinkArea = AV9NMAreaId;
         // Zero means that no page has been found yet, and it drives both fallbacks below.
         AV15LinkPage = 0;
         /* Using cursor P06N12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMAreaId, AV13NMPagIdLoc});
         // The parameters go in the order site, area, location page, which matches setParameters
         // case 0. At most one row is read, and with no row the body is skipped and AV15LinkPage
         // stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06N12_A46NMWebSiteId[0];
            A96NMAreaId = P06N12_A96NMAreaId[0];
            A897NMPagAreaId = P06N12_A897NMPagAreaId[0];
            A912NMPagAreaDetPagId = P06N12_A912NMPagAreaDetPagId[0];
            n912NMPagAreaDetPagId = P06N12_n912NMPagAreaDetPagId[0];
            // A matching NMPAGAREA row whose detail page reads as 0 counts the same as no row, so
            // the NMPAGE lookup below still runs.
            AV15LinkPage = A912NMPagAreaDetPagId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Second step, run only when the area lookup produced nothing: the location page's own
         // detail page, keyed by site and page.
         if ( 0 == AV15LinkPage )
         {
            /* Using cursor P06N13 */
            pr_default.execute(1, new Object[] {AV8NMWebSiteId, AV13NMPagIdLoc});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A46NMWebSiteId = P06N13_A46NMWebSiteId[0];
               A215NMPagId = P06N13_A215NMPagId[0];
               A894NMPagDetPagId = P06N13_A894NMPagDetPagId[0];
               n894NMPagDetPagId = P06N13_n894NMPagDetPagId[0];
               AV15LinkPage = A894NMPagDetPagId;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed before the final check so that it is not left open on either
            // path.
            pr_default.close(1);
         }
         // Last fallback. Example: site 1, area 5, location page 12. If NMPAGAREA (1, 5, 12) has
         // detail page 30, the result is 30; otherwise, if NMPAGE (1, 12) has detail page 40, the
         // result is 40; otherwise it is 12.
         if ( 0 == AV15LinkPage )
         {
            AV15LinkPage = AV13NMPagIdLoc;
         }
         // Always reached, whichever branch set the page, so connections owned by a stand-alone
         // instance are closed.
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
         P06N12_A46NMWebSiteId = new int[1] ;
         P06N12_A96NMAreaId = new int[1] ;
         P06N12_A897NMPagAreaId = new int[1] ;
         P06N12_A912NMPagAreaDetPagId = new int[1] ;
         P06N12_n912NMPagAreaDetPagId = new bool[] {false} ;
         P06N13_A46NMWebSiteId = new int[1] ;
         P06N13_A215NMPagId = new int[1] ;
         P06N13_A894NMPagDetPagId = new int[1] ;
         P06N13_n894NMPagDetPagId = new bool[] {false} ;
         // The buffer groups are indexed by cursor number: the first feeds P06N12 (cursor 0) and
         // the second feeds P06N13 (cursor 1). Each group is in the column order that getResults
         // writes.
         pr_default = new DataStoreProvider(context, new pnwret057__default(),
            new Object[][] {
                new Object[] {
               P06N12_A46NMWebSiteId, P06N12_A96NMAreaId, P06N12_A897NMPagAreaId, P06N12_A912NMPagAreaDetPagId, P06N12_n912NMPagAreaDetPagId
               }
               , new Object[] {
               P06N13_A46NMWebSiteId, P06N13_A215NMPagId, P06N13_A894NMPagDetPagId, P06N13_n894NMPagDetPagId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMAreaId ;
      private int AV10NMPagId ;
      private int AV11NMSectId ;
      private int AV13NMPagIdLoc ;
      private int AV14LinkArea ;
      private int AV15LinkPage ;
      private int A46NMWebSiteId ;
      private int A96NMAreaId ;
      private int A897NMPagAreaId ;
      private int A912NMPagAreaDetPagId ;
      private int A215NMPagId ;
      private int A894NMPagDetPagId ;
      private string AV12StatusView ;
      private string scmdbuf ;
      private bool n912NMPagAreaDetPagId ;
      private bool n894NMPagDetPagId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06N12_A46NMWebSiteId ;
      private int[] P06N12_A96NMAreaId ;
      private int[] P06N12_A897NMPagAreaId ;
      private int[] P06N12_A912NMPagAreaDetPagId ;
      private bool[] P06N12_n912NMPagAreaDetPagId ;
      private int[] P06N13_A46NMWebSiteId ;
      private int[] P06N13_A215NMPagId ;
      private int[] P06N13_A894NMPagDetPagId ;
      private bool[] P06N13_n894NMPagDetPagId ;
   }

   public class pnwret057__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so both definitions are built once on the first getCursors call and then shared.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06N12;
            prmP06N12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMAreaId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV13NMPagIdLoc",SqlDbType.Int,6,0}
            } ;
            Object[] prmP06N13;
            prmP06N13 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV13NMPagIdLoc",SqlDbType.Int,6,0}
            } ;
            // Both queries are TOP 1 reads without shared locks. P06N12 matches on site, area and
            // NMPagAreaId, with the location page id compared against NMPagAreaId. P06N13 matches
            // on site and NMPagId, again using the location page id.
            def= new CursorDef[] {
                new CursorDef("P06N12", "SELECT TOP 1 [NMWebSiteId], [NMAreaId], [NMPagAreaId], [NMPagAreaDetPagId] FROM [NMPAGAREA] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMAreaId] = @AV9NMAreaId and [NMPagAreaId] = @AV13NMPagIdLoc ORDER BY [NMWebSiteId], [NMAreaId], [NMPagAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06N12,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P06N13", "SELECT TOP 1 [NMWebSiteId], [NMPagId], [NMPagDetPagId] FROM [NMPAGE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV13NMPagIdLoc ORDER BY [NMWebSiteId], [NMPagId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06N13,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 4 is the area-specific detail page. Its null marker goes to buf[4], but
               // executePrivate decides only on the value.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // The same pattern for the page query, with the page's detail page in column 3 and
               // its null marker in buf[3].
               case 1 :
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
               // parms is the array built in executePrivate: site, area and location page for
               // cursor 0; site and location page for cursor 1.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
