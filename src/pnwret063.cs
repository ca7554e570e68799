/*
 * Finds the home area id and home page id of a web site from its catalog rows. executePrivate
 * zeroes both outputs, then reads every catalog row of the site through cursor 0 from
 * pnwret063__default. From each row whose type equals the text that context.GetMessage returns for
 * the key A_WEBH, it copies the area and page ids. With several such rows the last one read wins;
 * with none, both results stay 0.
 */
namespace com.jalnora.gxportal {
   using System;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   public class pnwret063 : GeneXus.Procedure.GXProcedure
   {
      private int AV8NMWebSiteID ;
      private int AV10NMWebSiteHomeAreaId ;
      private int AV9NMWebSiteHomePagId ;
      private int A46NMWebSiteId ;
      private int A839NMCtlgAreaId ;
      private int A840NMCtlgPagId ;
      private int A274NMCtlgId ;
      private String scmdbuf ;
      private String A841NMCtlgType ;
      private bool n841NMCtlgType ;
      private bool n839NMCtlgAreaId ;
      private bool n840NMCtlgPagId ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private int aP0_NMWebSiteID ;
      private int aP1_NMWebSiteHomeAreaId ;
      private int aP2_NMWebSiteHomePagId ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private String[] P009R2_A841NMCtlgType ;
      private bool[] P009R2_n841NMCtlgType ;
      private int[] P009R2_A46NMWebSiteId ;
      private int[] P009R2_A839NMCtlgAreaId ;
      private bool[] P009R2_n839NMCtlgAreaId ;
      private int[] P009R2_A840NMCtlgPagId ;
      private bool[] P009R2_n840NMCtlgPagId ;
      private int[] P009R2_A274NMCtlgId ;
      /// <summary>
      /// Creates its own context and data stores; IsMain true lets cleanup close the connections.
      /// </summary>
      public pnwret063( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves its connections open after cleanup.
      /// </summary>
      public pnwret063( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Only the site id matters as input. executePrivate sets the area and page ids to 0 before
      /// reading, so their incoming values are overwritten.
      /// </summary>
      public void execute( ref int aP0_NMWebSiteID ,
                           ref int aP1_NMWebSiteHomeAreaId ,
                           ref int aP2_NMWebSiteHomePagId )
      {
         this.AV8NMWebSiteID = aP0_NMWebSiteID;
         this.AV10NMWebSiteHomeAreaId = aP1_NMWebSiteHomeAreaId;
         this.AV9NMWebSiteHomePagId = aP2_NMWebSiteHomePagId;
         initialize();
         executePrivate();
         aP0_NMWebSiteID=this.AV8NMWebSiteID;
         aP1_NMWebSiteHomeAreaId=this.AV10NMWebSiteHomeAreaId;
         aP2_NMWebSiteHomePagId=this.AV9NMWebSiteHomePagId;
      }

      /// <summary>
      /// Returns the home page id; the home area id comes back through the second ref argument.
      /// </summary>
      public int executeUdp( ref int aP0_NMWebSiteID ,
                             ref int aP1_NMWebSiteHomeAreaId )
      {
         this.AV8NMWebSiteID = aP0_NMWebSiteID;
         this.AV10NMWebSiteHomeAreaId = aP1_NMWebSiteHomeAreaId;
         this.AV9NMWebSiteHomePagId = aP2_NMWebSiteHomePagId;
         initialize();
         executePrivate();
         aP0_NMWebSiteID=this.AV8NMWebSiteID;
         aP1_NMWebSiteHomeAreaId=this.AV10NMWebSiteHomeAreaId;
         aP2_NMWebSiteHomePagId=this.AV9NMWebSiteHomePagId;
         return AV9NMWebSiteHomePagId ;
      }

      /// <summary>
      /// The ref values are copied from the worker before it runs, so callers get their own
      /// inputs back unchanged.
      /// </summary>
      public void executeSubmit( ref int aP0_NMWebSiteID ,
                                 ref int aP1_NMWebSiteHomeAreaId ,
                                 ref int aP2_NMWebSiteHomePagId )
      {
         pnwret063 objpnwret063;
         objpnwret063 = new pnwret063();
         objpnwret063.AV8NMWebSiteID = aP0_NMWebSiteID;
         objpnwret063.AV10NMWebSiteHomeAreaId = aP1_NMWebSiteHomeAreaId;
         objpnwret063.AV9NMWebSiteHomePagId = aP2_NMWebSiteHomePagId;
         objpnwret063.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret063.executePrivateCatch));
         aP0_NMWebSiteID=objpnwret063.AV8NMWebSiteID;
         aP1_NMWebSiteHomeAreaId=objpnwret063.AV10NMWebSiteHomeAreaId;
         aP2_NMWebSiteHomePagId=objpnwret063.AV9NMWebSiteHomePagId;
      }

      /// <summary>
      /// Thread-pool entry point for executeSubmit: exceptions are logged to the event log and not
      /// rethrown.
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
         // Reset here so that a site with no matching catalog row yields 0 for both, whatever the
         // caller passed in.
         AV10NMWebSiteHomeAreaId = 0;
         AV9NMWebSiteHomePagId = 0;
         pr_default.execute(0, new Object[] {AV8NMWebSiteID});
         // The loop reads every row of the site, so a later match overwrites an earlier one.
         // Example: rows read in the order (area 3, page 7, matching), (area 5, page 9, other
         // type), (area 8, page 2, matching) give area 8 and page 2.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A841NMCtlgType = P009R2_A841NMCtlgType[0] ;
            n841NMCtlgType = P009R2_n841NMCtlgType[0] ;
            A46NMWebSiteId = P009R2_A46NMWebSiteId[0] ;
            A839NMCtlgAreaId = P009R2_A839NMCtlgAreaId[0] ;
            n839NMCtlgAreaId = P009R2_n839NMCtlgAreaId[0] ;
            A840NMCtlgPagId = P009R2_A840NMCtlgPagId[0] ;
            n840NMCtlgPagId = P009R2_n840NMCtlgPagId[0] ;
            A274NMCtlgId = P009R2_A274NMCtlgId[0] ;
            // The comparison text comes from context.GetMessage, so it is looked up through the
            // context rather than written here.
            if ( StringUtil.StrCmp(A841NMCtlgType, context.GetMessage( "A_WEBH")) == 0 )
            {
               AV10NMWebSiteHomeAreaId = A839NMCtlgAreaId;
               AV9NMWebSiteHomePagId = A840NMCtlgPagId;
            }
            pr_default.readNext(0);
         }
         // Closes cursor 0 after the last row, before cleanup ends the run.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context, then calls exitApplication.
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
      /// The row buffers are registered in the order that pnwret063__default.getResults writes
      /// buf[0] to buf[7]; the two lists must stay in step.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P009R2_A841NMCtlgType = new String[] {""} ;
         P009R2_n841NMCtlgType = new bool[] {false} ;
         P009R2_A46NMWebSiteId = new int[1] ;
         P009R2_A839NMCtlgAreaId = new int[1] ;
         P009R2_n839NMCtlgAreaId = new bool[] {false} ;
         P009R2_A840NMCtlgPagId = new int[1] ;
         P009R2_n840NMCtlgPagId = new bool[] {false} ;
         P009R2_A274NMCtlgId = new int[1] ;
         A841NMCtlgType = "";
         pr_default = new DataStoreProvider(context, new pnwret063__default(),
            new Object[][] {
                new Object[] {
               P009R2_A841NMCtlgType, P009R2_n841NMCtlgType, P009R2_A46NMWebSiteId, P009R2_A839NMCtlgAreaId, P009R2_n839NMCtlgAreaId, P009R2_A840NMCtlgPagId, P009R2_n840NMCtlgPagId, P009R2_A274NMCtlgId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
