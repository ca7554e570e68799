/*
 * Builds a CSS-style "rgba(r,g,b,a)" string from a hex color and an opacity. The hex string goes
 * to pgxpconverthexatorgb, which returns red, green and blue as integers. executePrivate then
 * trims each component and appends the opacity, formatted with width 4 and 2 decimals and not
 * trimmed. execute and executeUdp both run synchronously on this instance and its context.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;
namespace com.jalnora.gxportal
{
   public class converthexatorgba : GXProcedure
   {
      public converthexatorgba( )
      {
         // The parameterless constructor owns a fresh context and marks itself main, so cleanup
         // closes that context's connections; the constructor taking a context leaves them open
         // for the caller.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public converthexatorgba( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_Hexa ,
                           decimal aP1_Opacity ,
                           out String aP2_RGBA )
      {
         this.AV8Hexa = aP0_Hexa;
         this.AV10Opacity = aP1_Opacity;
         this.AV9RGBA = "" ;
         initialize();
         executePrivate();
         aP2_RGBA=this.AV9RGBA;
      }

      public String executeUdp( String aP0_Hexa ,
                                decimal aP1_Opacity )
      {
         // aP2_RGBA here is the private field, used only as the out target; the returned string is
         // read from AV9RGBA.
         execute(aP0_Hexa, aP1_Opacity, out aP2_RGBA);
         return AV9RGBA ;
      }

      public void executeSubmit( String aP0_Hexa ,
                                 decimal aP1_Opacity ,
                                 out String aP2_RGBA )
      {
         converthexatorgba objconverthexatorgba;
         // The queued work runs on a separate instance with its own context, so its result is
         // stored in that instance's AV9RGBA.
         objconverthexatorgba = new converthexatorgba();
         objconverthexatorgba.AV8Hexa = aP0_Hexa;
         objconverthexatorgba.AV10Opacity = aP1_Opacity;
         objconverthexatorgba.AV9RGBA = "" ;
         objconverthexatorgba.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objconverthexatorgba.executePrivateCatch));
         aP2_RGBA=this.AV9RGBA;
      }

      /// <summary>
      /// Thread-pool wrapper that logs any exception to the event log and does not rethrow it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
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
         new pgxpconverthexatorgb(context ).execute( ref  AV8Hexa, out  AV11Red, out  AV12Green, out  AV13Blue) ;
         // Example: red 255, green 0 and blue 128 give "rgba(255,0,128," followed by the opacity
         // text and ")".
         AV9RGBA = "rgba(" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11Red), 6, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV12Green), 6, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV13Blue), 6, 0)) + "," + StringUtil.Str( AV10Opacity, 4, 2) + ")" ;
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
         context.Gx_err = 0;
      }

      private int AV11Red ;
      private int AV12Green ;
      private int AV13Blue ;
      private decimal AV10Opacity ;
      private String AV8Hexa ;
      private String AV9RGBA ;
      private String aP2_RGBA ;
   }

}
