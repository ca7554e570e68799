/*
 * Decides whether a site may use a feature. It reads one site property and splits it into an
 * expiration date and a profile id. It then either asks a payment-status procedure about the
 * profile or compares the date with today. execute runs the work synchronously and copies the
 * three results out of instance fields. executeSubmit queues the same work on a fresh instance on
 * the thread pool. initialize must run before executePrivate because it sets today's date and the
 * working fields, and cleanup ends every run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Licence check of the product catalog feature for a site, read from the site's subscription
   /// property "NMWebSitePropSaasProdCatalog" ("expiration;payment profile", as
   /// getlicensebackendusers reads the user subscriptions). With a payment profile the feature is
   /// authorized only when the payment service reports the profile active; without one, only
   /// while the expiration date is today or later. No subscription: not authorized.
   /// </summary>
   public class isauthorizedproductcatalogfeature : GXProcedure
   {
      /// <summary>
      /// In standalone use the procedure creates and owns its context, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public isauthorizedproductcatalogfeature( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// In nested use it runs on the caller's context, so cleanup leaves those connections open.
      /// </summary>
      public isauthorizedproductcatalogfeature( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           out string aP1_ProfileId ,
                           out DateTime aP2_ExpirationDate ,
                           out bool aP3_IsAuthorized )
      {
         // The outputs are reset first. A run that finds no usable subscription therefore reports
         // an empty profile, DateTime.MinValue and false.
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9ProfileId = "" ;
         this.AV10ExpirationDate = DateTime.MinValue ;
         this.AV11IsAuthorized = false ;
         initialize();
         executePrivate();
         aP1_ProfileId=this.AV9ProfileId;
         aP2_ExpirationDate=this.AV10ExpirationDate;
         aP3_IsAuthorized=this.AV11IsAuthorized;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out string aP1_ProfileId ,
                                 out DateTime aP2_ExpirationDate ,
                                 out bool aP3_IsAuthorized )
      {
         isauthorizedproductcatalogfeature objisauthorizedproductcatalogfeature;
         objisauthorizedproductcatalogfeature = new isauthorizedproductcatalogfeature();
         objisauthorizedproductcatalogfeature.AV8NMWebSiteId = aP0_NMWebSiteId;
         objisauthorizedproductcatalogfeature.AV9ProfileId = "" ;
         objisauthorizedproductcatalogfeature.AV10ExpirationDate = DateTime.MinValue ;
         objisauthorizedproductcatalogfeature.AV11IsAuthorized = false ;
         objisauthorizedproductcatalogfeature.initialize();
         // The queued instance runs executePrivateCatch on a pool thread, and this method does not
         // wait for it to finish.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objisauthorizedproductcatalogfeature.executePrivateCatch));
         aP1_ProfileId=this.AV9ProfileId;
         aP2_ExpirationDate=this.AV10ExpirationDate;
         aP3_IsAuthorized=this.AV11IsAuthorized;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under a fixed event-log source and then rethrown on the pool
            // thread.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV11IsAuthorized = false;
         GXt_char1 = AV12NMWebSitePropVal;
         // GXt_char1 is passed out and then copied back, so the property text always comes from
         // sitegetproperty.
         new sitegetproperty(context ).execute(  AV8NMWebSiteId,  "NMWebSitePropSaasProdCatalog", out  GXt_char1) ;
         AV12NMWebSitePropVal = GXt_char1;
         // The separator goes through GetMessage, so the split uses whatever text the context
         // returns for ";".
         AV13Subscription = GxRegex.Split(AV12NMWebSitePropVal, context.GetMessage( ";"));
         // Only exactly two parts qualify. For "X;Y", part 1 is the date text and part 2 is the
         // profile id. A value with no separator, or with two, leaves the result false.
         if ( AV13Subscription.Count == 2 )
         {
            // The collection is 1-based, and the date text is parsed with the current language's
            // date_fmt.
            AV10ExpirationDate = context.localUtil.CToD( AV13Subscription.GetString(1), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
            AV9ProfileId = StringUtil.Trim( AV13Subscription.GetString(2));
            // A non-blank profile id takes priority, and the expiration date is then ignored.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ProfileId)) )
            {
               new paypalcheckprofilestatus(context ).execute(  AV9ProfileId, out  AV14Status, out  AV15isOK) ;
               // Both conditions must hold: the call reports OK and the status equals 1. Any other
               // status denies access.
               AV11IsAuthorized = ( AV15isOK && ( AV14Status == 1 ) );
            }
            else
            {
               // The empty date never authorizes. A date equal to today still passes, because
               // Gx_date is today's date from initialize.
               AV11IsAuthorized = ( ( AV10ExpirationDate != DateTime.MinValue ) && ( AV10ExpirationDate >= Gx_date ) );
            }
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

      public override void initialize( )
      {
         AV12NMWebSitePropVal = "";
         GXt_char1 = "";
         AV13Subscription = new GxSimpleCollection();
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
      }

      private short AV14Status ;
      private int AV8NMWebSiteId ;
      private string AV9ProfileId ;
      private string AV12NMWebSitePropVal ;
      private string GXt_char1 ;
      private DateTime AV10ExpirationDate ;
      private DateTime Gx_date ;
      private bool AV11IsAuthorized ;
      private bool AV15isOK ;
      private string aP1_ProfileId ;
      private DateTime aP2_ExpirationDate ;
      private bool aP3_IsAuthorized ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV13Subscription ;
   }

}
