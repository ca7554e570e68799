/*
 * Turns the site's access-log property into a number. executePrivate asks sitegetproperty for the
 * text stored under the property id named in the call. It converts that text with a dot as the
 * decimal separator and narrows the result to short. No cursor of its own is opened, so neither
 * constructor fetches a data store.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Reads the site's access-log setting: 1 has a session recorded for anonymous visitors too
   /// (pnwsec006 then asks for one); no setting gives 0.
   /// </summary>
   public class pnwret121 : GXProcedure
   {
      public pnwret121( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pnwret121( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           out short aP1_GXPLogAccess )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9GXPLogAccess = 0 ;
         initialize();
         executePrivate();
         aP1_GXPLogAccess=this.AV9GXPLogAccess;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out short aP1_GXPLogAccess )
      {
         pnwret121 objpnwret121;
         objpnwret121 = new pnwret121();
         objpnwret121.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnwret121.AV9GXPLogAccess = 0 ;
         objpnwret121.initialize();
         // The worker runs on a pool thread; this method does not wait for its result.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret121.executePrivateCatch));
         aP1_GXPLogAccess=this.AV9GXPLogAccess;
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
         // GXt_char1 carries the out argument of the call; it is loaded from the field first, and
         // the result is copied back afterward.
         GXt_char1 = AV10NMWebSitePropVal;
         new sitegetproperty(context ).execute(  AV8NMWebSiteId,  "NMWebSiteLogAccess", out  GXt_char1) ;
         AV10NMWebSitePropVal = GXt_char1;
         // The cast to short drops any fraction, so a stored "1.9" gives 1, the same as "1".
         AV9GXPLogAccess = (short)(NumberUtil.Val( AV10NMWebSitePropVal, "."));
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes the connections; one built on a caller's context
         // leaves them open.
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
      /// execute calls this before executePrivate, so each run starts from empty strings and a
      /// cleared error code.
      /// </summary>
      public override void initialize( )
      {
         AV10NMWebSitePropVal = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private short AV9GXPLogAccess ;
      private string AV10NMWebSitePropVal ;
      private string GXt_char1 ;
      private short aP1_GXPLogAccess ;
   }

}
