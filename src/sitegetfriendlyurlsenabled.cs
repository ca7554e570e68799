/*
 * Reports whether friendly URLs are enabled for a web site, based on the site property
 * NMWebSiteFriendlyURLEnabled read through sitegetproperty. An empty value counts as enabled and
 * is written back as "1" through sitesetproperty. "0" means disabled and "1" means enabled. Any
 * other value leaves the false that each entry point sets before running.
 */
namespace com.jalnora.gxportal {
   using System;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   public class sitegetfriendlyurlsenabled : GeneXus.Procedure.GXProcedure
   {
      private int AV10NMWebSiteId ;
      private String GXt_char1 ;
      private bool AV8IsFriendlyURLEnabled ;
      private String AV11NMWebSitePropVal ;
      private bool aP1_IsFriendlyURLEnabled ;
      /// <summary>
      /// Takes no Default data store, because this class opens no cursor of its own and all data
      /// access goes through sitegetproperty and sitesetproperty.
      /// </summary>
      public sitegetfriendlyurlsenabled( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public sitegetfriendlyurlsenabled( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// For a stored value such as "yes" no branch in executePrivate matches, so the false set
      /// here is what comes back.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           out bool aP1_IsFriendlyURLEnabled )
      {
         this.AV10NMWebSiteId = aP0_NMWebSiteId;
         this.AV8IsFriendlyURLEnabled = false ;
         initialize();
         executePrivate();
         aP1_IsFriendlyURLEnabled=this.AV8IsFriendlyURLEnabled;
      }

      public bool executeUdp( int aP0_NMWebSiteId )
      {
         this.AV10NMWebSiteId = aP0_NMWebSiteId;
         this.AV8IsFriendlyURLEnabled = false ;
         initialize();
         executePrivate();
         aP1_IsFriendlyURLEnabled=this.AV8IsFriendlyURLEnabled;
         return AV8IsFriendlyURLEnabled ;
      }

      /// <summary>
      /// Queues a separate top-level instance on the thread pool and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out bool aP1_IsFriendlyURLEnabled )
      {
         sitegetfriendlyurlsenabled objsitegetfriendlyurlsenabled;
         objsitegetfriendlyurlsenabled = new sitegetfriendlyurlsenabled();
         objsitegetfriendlyurlsenabled.AV10NMWebSiteId = aP0_NMWebSiteId;
         objsitegetfriendlyurlsenabled.AV8IsFriendlyURLEnabled = false ;
         objsitegetfriendlyurlsenabled.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objsitegetfriendlyurlsenabled.executePrivateCatch));
         aP1_IsFriendlyURLEnabled=this.AV8IsFriendlyURLEnabled;
      }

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
         GXt_char1 = AV11NMWebSitePropVal;
         new sitegetproperty(context ).execute( AV10NMWebSiteId,  "NMWebSiteFriendlyURLEnabled", out  GXt_char1) ;
         AV11NMWebSitePropVal = GXt_char1;
         // An empty value is treated as enabled and stored as "1", so later calls for the same
         // site take the "1" branch and do not write again.
         if ( StringUtil.StrCmp(AV11NMWebSitePropVal, "") == 0 )
         {
            AV8IsFriendlyURLEnabled = true;
            new sitesetproperty(context ).execute( AV10NMWebSiteId,  "NMWebSiteFriendlyURLEnabled",  "1") ;
         }
         else if ( StringUtil.StrCmp(AV11NMWebSitePropVal, "0") == 0 )
         {
            AV8IsFriendlyURLEnabled = false;
         }
         else if ( StringUtil.StrCmp(AV11NMWebSitePropVal, "1") == 0 )
         {
            AV8IsFriendlyURLEnabled = true;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance built its own context, then calls
      /// exitApplication.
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
      /// Clears the property value and the temporary before each run; no row buffers are needed
      /// because the class opens no cursor.
      /// </summary>
      public override void initialize( )
      {
         AV11NMWebSitePropVal = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
