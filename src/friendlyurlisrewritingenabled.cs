/*
 * Answers whether URL rewriting is on. It reads the GXportalURLRewriting property through
 * configfilegetpropertyvalue and tests the trimmed text for exactly "1". Both execute and
 * executeSubmit call initialize before the work. executePrivate does the read and the test, then
 * calls cleanup, which closes connections only for an instance that made its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Reports whether the web server rewrites readable paths to the portal's programs. It is a
   /// setting of the installation, "GXportalURLRewriting": "1" turns it on, anything else or no
   /// setting leaves it off.
   /// </summary>
   public class friendlyurlisrewritingenabled : GXProcedure
   {
      public friendlyurlisrewritingenabled( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// No data store is fetched here. The procedure runs no query of its own and passes the
      /// caller's context on to configfilegetpropertyvalue.
      /// </summary>
      public friendlyurlisrewritingenabled( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out bool aP0_IsURLRewritingEnabled )
      {
         this.AV8IsURLRewritingEnabled = false ;
         initialize();
         executePrivate();
         aP0_IsURLRewritingEnabled=this.AV8IsURLRewritingEnabled;
      }

      public void executeSubmit( out bool aP0_IsURLRewritingEnabled )
      {
         friendlyurlisrewritingenabled objfriendlyurlisrewritingenabled;
         objfriendlyurlisrewritingenabled = new friendlyurlisrewritingenabled();
         objfriendlyurlisrewritingenabled.AV8IsURLRewritingEnabled = false ;
         objfriendlyurlisrewritingenabled.initialize();
         // Runs on a thread pool thread; failures go to the event log through executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objfriendlyurlisrewritingenabled.executePrivateCatch));
         aP0_IsURLRewritingEnabled=this.AV8IsURLRewritingEnabled;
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
         GXt_char1 = AV9PropertyValue;
         // GXt_char1 is the out target of the call; its value is then copied into
         // AV9PropertyValue.
         new configfilegetpropertyvalue(context ).execute( "GXportalURLRewriting", out  GXt_char1) ;
         AV9PropertyValue = GXt_char1;
         // The text is trimmed and then compared exactly, so " 1 " counts as on, while "01",
         // "true" or an empty value leave it off.
         AV8IsURLRewritingEnabled = (StringUtil.StrCmp(StringUtil.Trim( AV9PropertyValue), "1")==0);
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
         AV9PropertyValue = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV9PropertyValue ;
      private string GXt_char1 ;
      private bool AV8IsURLRewritingEnabled ;
      private bool aP0_IsURLRewritingEnabled ;
   }

}
