/*
 * Looks up, for one site, the area and page that hold web component 302. execute copies the four
 * by-reference arguments into fields, and initialize builds the provider over three one-element
 * buffers. executePrivate zeroes the outputs, runs the single cursor and keeps the first row; the
 * fields are then copied back to the caller. pnwret143__default holds the join and binds the site
 * id. The GAMProId argument goes in and out unchanged, because nothing here reads or writes it.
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
   /// Finds the area and page of the site that open applications: the first page holding the
   /// application container portlet (web component 302, which opens the application named in the
   /// link's parameters), in the first area that shows that page. Both 0 when the site has none.
   /// </summary>
   public class pnwret143 : GXProcedure
   {
      /// <summary>
      /// Own context with IsMain set, so cleanup closes the connections at the end.
      /// </summary>
      public pnwret143( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context; the connections stay open for the caller after cleanup.
      /// </summary>
      public pnwret143( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// All four arguments are ref, but the incoming area and page are overwritten, because
      /// executePrivate zeroes them before the query. The site id comes back as it was passed.
      /// </summary>
      public void execute( ref int aP0_NMWebSiteId ,
                           ref int aP1_GAMProId ,
                           ref int aP2_NMAreaId ,
                           ref int aP3_NMPagId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9GAMProId = aP1_GAMProId;
         this.AV10NMAreaId = aP2_NMAreaId;
         this.AV11NMPagId = aP3_NMPagId;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
         aP1_GAMProId=this.AV9GAMProId;
         aP2_NMAreaId=this.AV10NMAreaId;
         aP3_NMPagId=this.AV11NMPagId;
      }

      public void executeSubmit( ref int aP0_NMWebSiteId ,
                                 ref int aP1_GAMProId ,
                                 ref int aP2_NMAreaId ,
                                 ref int aP3_NMPagId )
      {
         pnwret143 objpnwret143;
         objpnwret143 = new pnwret143();
         objpnwret143.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnwret143.AV9GAMProId = aP1_GAMProId;
         objpnwret143.AV10NMAreaId = aP2_NMAreaId;
         objpnwret143.AV11NMPagId = aP3_NMPagId;
         objpnwret143.initialize();
         // The fields of the queued object are copied back right away, with no wait for the work
         // item on the pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret143.executePrivateCatch));
         aP0_NMWebSiteId=objpnwret143.AV8NMWebSiteId;
         aP1_GAMProId=objpnwret143.AV9GAMProId;
         aP2_NMAreaId=objpnwret143.AV10NMAreaId;
         aP3_NMPagId=objpnwret143.AV11NMPagId;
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
         // Zeroed first, so a site without the component returns 0 for both.
         AV10NMAreaId = 0;
         AV11NMPagId = 0;
         /* Using cursor P06O12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId});
         // Status 101 ends the loop when no row is left; because of the break below, the body runs
         // at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06O12_A46NMWebSiteId[0];
            A215NMPagId = P06O12_A215NMPagId[0];
            A96NMAreaId = P06O12_A96NMAreaId[0];
            AV10NMAreaId = A96NMAreaId;
            AV11NMPagId = A215NMPagId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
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
         P06O12_A46NMWebSiteId = new int[1] ;
         P06O12_A215NMPagId = new int[1] ;
         P06O12_A96NMAreaId = new int[1] ;
         // The buffer order, site, page, area, matches the column indexes that getResults writes
         // into buf[0], buf[1] and buf[2].
         pr_default = new DataStoreProvider(context, new pnwret143__default(),
            new Object[][] {
                new Object[] {
               P06O12_A46NMWebSiteId, P06O12_A215NMPagId, P06O12_A96NMAreaId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9GAMProId ;
      private int AV10NMAreaId ;
      private int AV11NMPagId ;
      private int A46NMWebSiteId ;
      private int A215NMPagId ;
      private int A96NMAreaId ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06O12_A46NMWebSiteId ;
      private int[] P06O12_A215NMPagId ;
      private int[] P06O12_A96NMAreaId ;
   }

   public class pnwret143__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once on the first getCursors call, then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06O12;
            prmP06O12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
            } ;
            // The join pairs each page-component row with the area rows of the same site whose
            // NMPagAreaId equals its page id. Sorting by page, then area, and taking TOP 1 picks
            // the lowest page id and then its lowest area id. For example, rows (page 5, area 2),
            // (page 3, area 7) and (page 3, area 4) yield page 3, area 4.
            def= new CursorDef[] {
                new CursorDef("P06O12", "SELECT TOP 1 T1.[NMWebSiteId], T1.[NMPagId], T2.[NMAreaId] FROM ([NMPAGEINSTWC] T1 WITH (NOLOCK) INNER JOIN [NMPAGAREA] T2 WITH (NOLOCK) ON T2.[NMWebSiteId] = T1.[NMWebSiteId] AND T2.[NMPagAreaId] = T1.[NMPagId]) WHERE (T1.[NMWebSiteId] = @AV8NMWebSiteId) AND (T1.[NMInstWebComId] = 302) ORDER BY T1.[NMWebSiteId], T1.[NMPagId], T2.[NMAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06O12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 are site, page and area, in SELECT order; no NULL flag is read for
               // any of them.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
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
                  // The unboxing cast needs parms[0] to be a boxed int, which executePrivate
                  // passes from AV8NMWebSiteId.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
