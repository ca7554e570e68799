/*
 * Collects every stored value of one instance property for a given web site, page, page instance
 * and property id, as a collection of SdtGXPCollection_GXPCollectionItem. executePrivate walks
 * cursor 0, defined in pnmret178__default. For each row it appends an item that holds the value
 * both as a number and as trimmed text. Each entry point creates the collection before calling
 * initialize, because initialize does not create it and executePrivate adds to it. The run ends
 * with cleanup, which closes connections only for an instance that built its own context.
 */
namespace com.jalnora.gxportal {
   using System;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   public class pnmret178 : GeneXus.Procedure.GXProcedure
   {
      private int AV11NMWebSiteId ;
      private int AV9NMPagId ;
      private int A215NMPagId ;
      private int A46NMWebSiteId ;
      private int A2421NMInstPropMVId ;
      private long AV10NMPagInstID ;
      private long A921NMPagInstId ;
      private String AV8NMInstPropId ;
      private String scmdbuf ;
      private String A923NMInstPropId ;
      private bool n2422NMInstPropMVValue ;
      private String A2422NMInstPropMVValue ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private String[] P01NV2_A923NMInstPropId ;
      private long[] P01NV2_A921NMPagInstId ;
      private int[] P01NV2_A215NMPagId ;
      private int[] P01NV2_A46NMWebSiteId ;
      private int[] P01NV2_A2421NMInstPropMVId ;
      private String[] P01NV2_A2422NMInstPropMVValue ;
      private bool[] P01NV2_n2422NMInstPropMVValue ;
      private GeneXus.Utils.IGxCollection aP4_ValuesList ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGXPCollection_GXPCollectionItem ))]
      private GeneXus.Utils.IGxCollection AV12ValuesList ;
      private SdtGXPCollection_GXPCollectionItem AV13Value ;
      /// <summary>
      /// Builds its own context and data stores; IsMain true makes cleanup close the connections at
      /// the end.
      /// </summary>
      public pnmret178( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps the caller's connections open after
      /// cleanup.
      /// </summary>
      public pnmret178( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The list is created empty on every call, so a call that matches no rows hands back an
      /// empty collection, not null.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMPagId ,
                           long aP2_NMPagInstID ,
                           String aP3_NMInstPropId ,
                           out GeneXus.Utils.IGxCollection aP4_ValuesList )
      {
         this.AV11NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = aP1_NMPagId;
         this.AV10NMPagInstID = aP2_NMPagInstID;
         this.AV8NMInstPropId = aP3_NMInstPropId;
         this.AV12ValuesList = new GxObjectCollection( context, "GXPCollection.GXPCollectionItem", "GXportal52Setup_HF", "SdtGXPCollection_GXPCollectionItem", "com.jalnora.gxportal") ;
         initialize();
         executePrivate();
         aP4_ValuesList=this.AV12ValuesList;
      }

      /// <summary>
      /// Follows the same steps as execute; the filled list is both returned and stored in
      /// aP4_ValuesList.
      /// </summary>
      public GeneXus.Utils.IGxCollection executeUdp( int aP0_NMWebSiteId ,
                                                     int aP1_NMPagId ,
                                                     long aP2_NMPagInstID ,
                                                     String aP3_NMInstPropId )
      {
         this.AV11NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = aP1_NMPagId;
         this.AV10NMPagInstID = aP2_NMPagInstID;
         this.AV8NMInstPropId = aP3_NMInstPropId;
         this.AV12ValuesList = new GxObjectCollection( context, "GXPCollection.GXPCollectionItem", "GXportal52Setup_HF", "SdtGXPCollection_GXPCollectionItem", "com.jalnora.gxportal") ;
         initialize();
         executePrivate();
         aP4_ValuesList=this.AV12ValuesList;
         return AV12ValuesList ;
      }

      /// <summary>
      /// Fills and queues a separate top-level instance, which runs executePrivate on a thread-pool
      /// thread; this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMPagId ,
                                 long aP2_NMPagInstID ,
                                 String aP3_NMInstPropId ,
                                 out GeneXus.Utils.IGxCollection aP4_ValuesList )
      {
         pnmret178 objpnmret178;
         objpnmret178 = new pnmret178();
         objpnmret178.AV11NMWebSiteId = aP0_NMWebSiteId;
         objpnmret178.AV9NMPagId = aP1_NMPagId;
         objpnmret178.AV10NMPagInstID = aP2_NMPagInstID;
         objpnmret178.AV8NMInstPropId = aP3_NMInstPropId;
         objpnmret178.AV12ValuesList = new GxObjectCollection( context, "GXPCollection.GXPCollectionItem", "GXportal52Setup_HF", "SdtGXPCollection_GXPCollectionItem", "com.jalnora.gxportal") ;
         objpnmret178.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmret178.executePrivateCatch));
         aP4_ValuesList=this.AV12ValuesList;
      }

      /// <summary>
      /// Thread-pool entry point for executeSubmit: exceptions are written to the event log under
      /// the source name shown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate( );
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
            // Not rethrown, so a failure of the queued run does not end the process.
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P01NV2 */
         pr_default.execute(0, new Object[] {AV11NMWebSiteId, AV9NMPagId, AV10NMPagInstID, AV8NMInstPropId});
         // Each pass reads the current row from the index-0 buffers, then readNext advances, and
         // the loop stops once the cursor status becomes 101. The four values in the execute array
         // above are bound in that order as parameters 1 to 4 by pnmret178__default.setParameters.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A923NMInstPropId = P01NV2_A923NMInstPropId[0] ;
            A921NMPagInstId = P01NV2_A921NMPagInstId[0] ;
            A215NMPagId = P01NV2_A215NMPagId[0] ;
            A46NMWebSiteId = P01NV2_A46NMWebSiteId[0] ;
            A2421NMInstPropMVId = P01NV2_A2421NMInstPropMVId[0] ;
            A2422NMInstPropMVValue = P01NV2_A2422NMInstPropMVValue[0] ;
            n2422NMInstPropMVValue = P01NV2_n2422NMInstPropMVValue[0] ;
            // A new item object is created for each row, so each Add receives a distinct object.
            AV13Value = new SdtGXPCollection_GXPCollectionItem(context);
            // Itemid is the value parsed with '.' as the decimal separator and cast to long, so
            // "42" gives 42. Itemidstr keeps the text with its outer spaces removed, so "42 "
            // gives "42".
            AV13Value.gxTpr_Itemid = (long)(NumberUtil.Val( A2422NMInstPropMVValue, "."));
            AV13Value.gxTpr_Itemidstr = StringUtil.Trim( A2422NMInstPropMVValue);
            AV12ValuesList.Add(AV13Value, 0);
            pr_default.readNext(0);
         }
         // Closes cursor 0 once every row has been read, before cleanup ends the run.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication.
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
      /// Creates the one-element row buffers and registers them in the order that
      /// pnmret178__default.getResults fills buf[0] to buf[6]. Changing one of these lists means
      /// changing the other.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01NV2_A923NMInstPropId = new String[] {""} ;
         P01NV2_A921NMPagInstId = new long[1] ;
         P01NV2_A215NMPagId = new int[1] ;
         P01NV2_A46NMWebSiteId = new int[1] ;
         P01NV2_A2421NMInstPropMVId = new int[1] ;
         P01NV2_A2422NMInstPropMVValue = new String[] {""} ;
         P01NV2_n2422NMInstPropMVValue = new bool[] {false} ;
         A923NMInstPropId = "";
         A2422NMInstPropMVValue = "";
         AV13Value = new SdtGXPCollection_GXPCollectionItem(context);
         pr_default = new DataStoreProvider(context, new pnmret178__default(),
            new Object[][] {
                new Object[] {
               P01NV2_A923NMInstPropId, P01NV2_A921NMPagInstId, P01NV2_A215NMPagId, P01NV2_A46NMWebSiteId, P01NV2_A2421NMInstPropMVId, P01NV2_A2422NMInstPropMVValue, P01NV2_n2422NMInstPropMVValue
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
