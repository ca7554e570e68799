/*
 * Reads the CS_BLOB_PATH entry through configfilegetpropertyvalue, sharing this context, and
 * returns it trimmed through the out argument. No query or cursor runs here, so cleanup only needs
 * to close connections, and does so just when IsMain is true.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Returns the folder where content applications keep their files: the installation's
   /// CS_BLOB_PATH setting, trimmed; empty when it is not set.
   /// </summary>
   public class pnwret084 : GXProcedure
   {
      /// <summary>
      /// Stand-alone use sets IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public pnwret084( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pnwret084( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_PathFdr )
      {
         // An out argument has to be assigned, and starting from the empty string keeps the output
         // defined even before the lookup runs.
         this.AV8PathFdr = "" ;
         initialize();
         executePrivate();
         aP0_PathFdr=this.AV8PathFdr;
      }

      public void executeSubmit( out string aP0_PathFdr )
      {
         pnwret084 objpnwret084;
         objpnwret084 = new pnwret084();
         objpnwret084.AV8PathFdr = "" ;
         objpnwret084.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret084.executePrivateCatch));
         aP0_PathFdr=this.AV8PathFdr;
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
         // The lookup writes into the out variable GXt_char1, and the value then passes through
         // AV9PropertyValue.
         GXt_char1 = AV9PropertyValue;
         new configfilegetpropertyvalue(context ).execute( "CS_BLOB_PATH", out  GXt_char1) ;
         AV9PropertyValue = GXt_char1;
         // Trim removes leading and trailing blanks: a setting stored as ' data ' comes back as
         // 'data'.
         AV8PathFdr = StringUtil.Trim( AV9PropertyValue);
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
         // Both working strings start empty on every run.
         AV9PropertyValue = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV9PropertyValue ;
      private string GXt_char1 ;
      private string AV8PathFdr ;
      private string aP0_PathFdr ;
   }

}
