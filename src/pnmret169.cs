/*
 * Reads three site properties in turn with sitegetproperty: NMWebSitePagLoginConfError,
 * NMWebSitePagLoginSecError and NMWebSitePagLoginPDASecError. Each text value is converted to an
 * int for the matching out argument. One staging string and one value field are reused for all
 * three reads, so each read must copy its result out before the next begins. The procedure runs on
 * the caller's thread through execute or on a pooled thread through executeSubmit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Reads the site's login pages, each the id of the catalog entry that pnmret102 turns into an
   /// area and page: the one shown on a configuration error, on a security error, and on a
   /// security error for PDA browsers. A property the site does not have gives 0.
   /// </summary>
   public class pnmret169 : GXProcedure
   {
      public pnmret169( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Embedded use: reuses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pnmret169( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           out int aP1_PageLoginOnConfError ,
                           out int aP2_PageLoginOnSecError ,
                           out int aP3_PageLoginPDAOnSecError )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         // The three outputs are zeroed before the reads, and executePrivate then overwrites each
         // one.
         this.AV9PageLoginOnConfError = 0 ;
         this.AV10PageLoginOnSecError = 0 ;
         this.AV11PageLoginPDAOnSecError = 0 ;
         initialize();
         executePrivate();
         aP1_PageLoginOnConfError=this.AV9PageLoginOnConfError;
         aP2_PageLoginOnSecError=this.AV10PageLoginOnSecError;
         aP3_PageLoginPDAOnSecError=this.AV11PageLoginPDAOnSecError;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out int aP1_PageLoginOnConfError ,
                                 out int aP2_PageLoginOnSecError ,
                                 out int aP3_PageLoginPDAOnSecError )
      {
         pnmret169 objpnmret169;
         objpnmret169 = new pnmret169();
         objpnmret169.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnmret169.AV9PageLoginOnConfError = 0 ;
         objpnmret169.AV10PageLoginOnSecError = 0 ;
         objpnmret169.AV11PageLoginPDAOnSecError = 0 ;
         objpnmret169.initialize();
         // Exceptions on the worker thread go to the event log through executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmret169.executePrivateCatch));
         aP1_PageLoginOnConfError=this.AV9PageLoginOnConfError;
         aP2_PageLoginOnSecError=this.AV10PageLoginOnSecError;
         aP3_PageLoginPDAOnSecError=this.AV11PageLoginPDAOnSecError;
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
         // GXt_char1 is seeded with the previous value only to fill the out slot, and
         // sitegetproperty must assign it before returning.
         GXt_char1 = AV12NMWebSitePropVal;
         new sitegetproperty(context ).execute(  AV8NMWebSiteId,  "NMWebSitePagLoginConfError", out  GXt_char1) ;
         AV12NMWebSitePropVal = GXt_char1;
         // Val reads the text with '.' as the decimal separator, and the int cast drops any
         // fraction, so "12.0" becomes 12.
         AV9PageLoginOnConfError = (int)(NumberUtil.Val( AV12NMWebSitePropVal, "."));
         GXt_char1 = AV12NMWebSitePropVal;
         new sitegetproperty(context ).execute(  AV8NMWebSiteId,  "NMWebSitePagLoginSecError", out  GXt_char1) ;
         AV12NMWebSitePropVal = GXt_char1;
         // Reuses AV12NMWebSitePropVal, so the configuration-error text is no longer available
         // after this point.
         AV10PageLoginOnSecError = (int)(NumberUtil.Val( AV12NMWebSitePropVal, "."));
         GXt_char1 = AV12NMWebSitePropVal;
         new sitegetproperty(context ).execute(  AV8NMWebSiteId,  "NMWebSitePagLoginPDASecError", out  GXt_char1) ;
         AV12NMWebSitePropVal = GXt_char1;
         // Last of the three reads; after it, cleanup closes connections only when this instance
         // owns the context.
         AV11PageLoginPDAOnSecError = (int)(NumberUtil.Val( AV12NMWebSitePropVal, "."));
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
         // Both strings start empty before the first read.
         AV12NMWebSitePropVal = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV8NMWebSiteId is the only input, and the three following fields carry the results back to
      /// execute.
      /// </summary>
      private int AV8NMWebSiteId ;
      private int AV9PageLoginOnConfError ;
      private int AV10PageLoginOnSecError ;
      private int AV11PageLoginPDAOnSecError ;
      private string AV12NMWebSitePropVal ;
      private string GXt_char1 ;
      private int aP1_PageLoginOnConfError ;
      private int aP2_PageLoginOnSecError ;
      private int aP3_PageLoginPDAOnSecError ;
   }

}
