/*
 * Fills in a site's internal page id and the page instance id stored in its NMWebSitePropInstId
 * property. It gets them by calling sitegetpageinternalid and then sitegetproperty within the same
 * context, with no cursor of its own. The property text is converted to a long, and all three
 * arguments are ref, so results come back through them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Gives the site's internal page and the page instance on it that holds the site-wide portlet
   /// settings (both kept as site properties, written by pnmret121); 0 for what is not set.
   /// </summary>
   public class pnmret133 : GXProcedure
   {
      public pnmret133( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, so the two nested procedures run on the same connections.
      /// </summary>
      public pnmret133( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_NMWebSiteId ,
                           ref int aP1_NMPagIdInt ,
                           ref long aP2_NMPagInstIdInt )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagIdInt = aP1_NMPagIdInt;
         // Incoming page and instance values are overwritten by executePrivate, so only the site
         // id acts as an input.
         this.AV10NMPagInstIdInt = aP2_NMPagInstIdInt;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
         aP1_NMPagIdInt=this.AV9NMPagIdInt;
         aP2_NMPagInstIdInt=this.AV10NMPagInstIdInt;
      }

      public void executeSubmit( ref int aP0_NMWebSiteId ,
                                 ref int aP1_NMPagIdInt ,
                                 ref long aP2_NMPagInstIdInt )
      {
         pnmret133 objpnmret133;
         objpnmret133 = new pnmret133();
         objpnmret133.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnmret133.AV9NMPagIdInt = aP1_NMPagIdInt;
         objpnmret133.AV10NMPagInstIdInt = aP2_NMPagInstIdInt;
         objpnmret133.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmret133.executePrivateCatch));
         aP0_NMWebSiteId=objpnmret133.AV8NMWebSiteId;
         aP1_NMPagIdInt=objpnmret133.AV9NMPagIdInt;
         aP2_NMPagInstIdInt=objpnmret133.AV10NMPagInstIdInt;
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
         // GXt_int1 and GXt_char2 are staging fields for the out arguments of the nested calls,
         // and their results are copied into the AV fields afterwards.
         GXt_int1 = AV9NMPagIdInt;
         new sitegetpageinternalid(context ).execute(  AV8NMWebSiteId, out  GXt_int1) ;
         AV9NMPagIdInt = GXt_int1;
         GXt_char2 = AV11NMWebSitePropVal;
         new sitegetproperty(context ).execute(  AV8NMWebSiteId,  "NMWebSitePropInstId", out  GXt_char2) ;
         AV11NMWebSitePropVal = GXt_char2;
         // Val parses the text with '.' as the decimal separator, and the cast drops any fraction,
         // so "42" yields 42.
         AV10NMPagInstIdInt = (long)(NumberUtil.Val( AV11NMWebSitePropVal, "."));
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections; an embedded one leaves them to its
         // caller.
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
         // Strings start empty rather than null before the nested calls fill them.
         AV11NMWebSitePropVal = "";
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMPagIdInt ;
      private int GXt_int1 ;
      private long AV10NMPagInstIdInt ;
      private string AV11NMWebSitePropVal ;
      private string GXt_char2 ;
   }

}
