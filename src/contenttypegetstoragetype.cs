/*
 * Looks up the storage type of a content type whose id arrives as a string. executePrivate reads
 * the content type's web site id through cursor 0 and turns that id into an application id with
 * pnmret123. It then fills a SdtCACtypSDT request and passes it, with API parameters in mode 4, to
 * pcaapictyp. The result is the storage type from the returned record, except when pcaapictyp
 * reports error flag 1: with error id 1 it calls pctnew075 instead, and in either error case the
 * result stays 0. Every entry point runs initialize before executePrivate, and executePrivate ends
 * with cleanup.
 */
namespace com.jalnora.gxportal {
   using System;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   public class contenttypegetstoragetype : GeneXus.Procedure.GXProcedure
   {
      private short AV14StorageType ;
      private int A240CTConTypWebSiteId ;
      private int AV12CTConTypWebSiteId ;
      private long AV11NMWebSiteCAAppId ;
      private long GXt_int1 ;
      private String AV8CTConTypId ;
      private String scmdbuf ;
      private String A90CTConTypId ;
      private bool n240CTConTypWebSiteId ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private String aP0_CTConTypId ;
      private short aP1_StorageType ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private String[] P00QQ2_A90CTConTypId ;
      private int[] P00QQ2_A240CTConTypWebSiteId ;
      private bool[] P00QQ2_n240CTConTypWebSiteId ;
      private SdtCACtypSDT AV9CACtyp ;
      private SdtCAApiParmsSDT AV10CAApiParms ;
      private SdtCAErrSDT AV13CAError ;
      /// <summary>
      /// Builds its own context and loads the data stores, so IsMain is true and cleanup later
      /// closes the connections this instance opened.
      /// </summary>
      public contenttypegetstoragetype( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public contenttypegetstoragetype( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs the work, then writes the fields back.
      /// initialize must come first because it creates pr_default and the row buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( ref String aP0_CTConTypId ,
                           ref short aP1_StorageType )
      {
         this.AV8CTConTypId = aP0_CTConTypId;
         this.AV14StorageType = aP1_StorageType;
         initialize();
         executePrivate();
         aP0_CTConTypId=this.AV8CTConTypId;
         aP1_StorageType=this.AV14StorageType;
      }

      /// <summary>
      /// Follows the same steps as execute but returns the storage type instead of handing it back
      /// through a second argument.
      /// </summary>
      public short executeUdp( ref String aP0_CTConTypId )
      {
         this.AV8CTConTypId = aP0_CTConTypId;
         this.AV14StorageType = aP1_StorageType;
         initialize();
         executePrivate();
         aP0_CTConTypId=this.AV8CTConTypId;
         aP1_StorageType=this.AV14StorageType;
         return AV14StorageType ;
      }

      /// <summary>
      /// Fills a separate top-level instance and queues it on the thread pool, then returns without
      /// waiting for it to run.
      /// </summary>
      public void executeSubmit( ref String aP0_CTConTypId ,
                                 ref short aP1_StorageType )
      {
         contenttypegetstoragetype objcontenttypegetstoragetype;
         objcontenttypegetstoragetype = new contenttypegetstoragetype();
         objcontenttypegetstoragetype.AV8CTConTypId = aP0_CTConTypId;
         objcontenttypegetstoragetype.AV14StorageType = aP1_StorageType;
         objcontenttypegetstoragetype.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objcontenttypegetstoragetype.executePrivateCatch));
         aP0_CTConTypId=objcontenttypegetstoragetype.AV8CTConTypId;
         aP1_StorageType=objcontenttypegetstoragetype.AV14StorageType;
      }

      /// <summary>
      /// Thread-pool entry point for executeSubmit: any exception from executePrivate is written to
      /// the event log under the source name shown, and it is not rethrown.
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
         }
      }

      private void executePrivate( )
      {
         AV14StorageType = 0;
         /* Using cursor P00QQ2 */
         pr_default.execute(0, new Object[] {AV8CTConTypId});
         // Only the first row is used, because the break leaves the loop after copying it. With no
         // row the body never runs, and AV12CTConTypWebSiteId keeps its prior value, which is 0 on
         // a fresh instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A90CTConTypId = P00QQ2_A90CTConTypId[0] ;
            A240CTConTypWebSiteId = P00QQ2_A240CTConTypWebSiteId[0] ;
            n240CTConTypWebSiteId = P00QQ2_n240CTConTypWebSiteId[0] ;
            AV12CTConTypWebSiteId = A240CTConTypWebSiteId;
            break;
         }
         pr_default.close(0);
         AV9CACtyp = new SdtCACtypSDT(context);
         // The string id is parsed with '.' as the decimal separator and cast to long, so "17"
         // becomes 17.
         AV9CACtyp.gxTpr_Cactypid = (long)(NumberUtil.Val( AV8CTConTypId, "."));
         // The ref result of pnmret123 for the web site id lands in GXt_int1 and is copied into
         // AV11NMWebSiteCAAppId before it goes into the request.
         GXt_int1 = AV11NMWebSiteCAAppId;
         new pnmret123(context ).execute(  AV12CTConTypWebSiteId, ref  GXt_int1) ;
         AV11NMWebSiteCAAppId = GXt_int1;
         AV9CACtyp.gxTpr_Cactypappid = AV11NMWebSiteCAAppId;
         AV10CAApiParms = new SdtCAApiParmsSDT(context);
         AV10CAApiParms.gxTpr_Camode = 4;
         new pcaapictyp(context ).execute( ref  AV9CACtyp, ref  AV10CAApiParms) ;
         // There are three outcomes. Error flag 1 with error id 1 calls pctnew075 and leaves the
         // result at 0. Error flag 1 with any other id does nothing, so the result is also 0. Any
         // other flag takes the storage type from the record that pcaapictyp handed back.
         if ( AV10CAApiParms.gxTpr_Caerror.gxTpr_Caerr == 1 )
         {
            if ( AV10CAApiParms.gxTpr_Caerror.gxTpr_Caerrid == 1 )
            {
               new pctnew075(context ).execute(  AV8CTConTypId, out  AV9CACtyp, ref  AV13CAError) ;
            }
         }
         else
         {
            AV14StorageType = AV9CACtyp.gxTpr_Cactypsto;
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

      /// <summary>
      /// Resets the work fields and creates one-element buffers, which are registered with the
      /// provider as cursor 0's row in this order; executePrivate reads index 0 of each after
      /// execute.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00QQ2_A90CTConTypId = new String[] {""} ;
         P00QQ2_A240CTConTypWebSiteId = new int[1] ;
         P00QQ2_n240CTConTypWebSiteId = new bool[] {false} ;
         A90CTConTypId = "";
         AV9CACtyp = new SdtCACtypSDT(context);
         AV10CAApiParms = new SdtCAApiParmsSDT(context);
         AV13CAError = new SdtCAErrSDT(context);
         pr_default = new DataStoreProvider(context, new contenttypegetstoragetype__default(),
            new Object[][] {
                new Object[] {
               P00QQ2_A90CTConTypId, P00QQ2_A240CTConTypWebSiteId, P00QQ2_n240CTConTypWebSiteId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
