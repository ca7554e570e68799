/*
 * Converts a text timestamp such as "Y-M-D'T'h:m:s" into a DateTime, leaving DateTime.MinValue
 * when the text is blank or yields fewer than six parts. The execute and executeUdp entry points
 * store the input, call initialize to create the parts collection, then run executePrivate, which
 * parses the text and calls cleanup. executeSubmit runs the same work on a fresh instance on a
 * thread-pool thread.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace com.jalnora.gxportal {
   public class extdatetimetodatetime : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so cleanup will close that context's connections.
      /// </summary>
      public extdatetimetodatetime( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Borrows the caller's context; IsMain stays false so its connections are left open.
      /// </summary>
      public extdatetimetodatetime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Text ,
                           out DateTime aP1_Datetime )
      {
         this.AV9Text = aP0_Text;
         this.AV8Datetime = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_Datetime=this.AV8Datetime;
      }

      public DateTime executeUdp( string aP0_Text )
      {
         this.AV9Text = aP0_Text;
         this.AV8Datetime = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_Datetime=this.AV8Datetime;
         return AV8Datetime ;
      }

      public void executeSubmit( string aP0_Text ,
                                 out DateTime aP1_Datetime )
      {
         extdatetimetodatetime objextdatetimetodatetime;
         objextdatetimetodatetime = new extdatetimetodatetime();
         objextdatetimetodatetime.AV9Text = aP0_Text;
         objextdatetimetodatetime.AV8Datetime = DateTime.MinValue ;
         objextdatetimetodatetime.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( objextdatetimetodatetime.executePrivateCatch );
         aP1_Datetime=this.AV8Datetime;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // Errors on the pool thread are written to the event log and not rethrown.
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
         }
      }

      private void executePrivate()
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Text)) )
         {
            // Hyphens, colons and the letter T all act as separators, so year, month, day, hour,
            // minute and second become separate items.
            AV10TextParts = GxRegex.Split(AV9Text,"(?:-|:|T)");
            // Only items 1 to 6 are read, so any further parts are ignored.
            if ( ! ( AV10TextParts.Count <  6 ) )
            {
               // Each part is read as a number and narrowed to short before building the value.
               AV8Datetime = context.localUtil.YMDHMSToT( (short)((int)(((short)NumberUtil.Val( AV10TextParts.GetString(1), ".")))), (short)((int)(((short)NumberUtil.Val( AV10TextParts.GetString(2), ".")))), (short)((int)(((short)NumberUtil.Val( AV10TextParts.GetString(3), ".")))), (short)((int)(((short)NumberUtil.Val( AV10TextParts.GetString(4), ".")))), (short)((int)(((short)NumberUtil.Val( AV10TextParts.GetString(5), ".")))), (short)((int)(((short)NumberUtil.Val( AV10TextParts.GetString(6), "."))))) ;
            }
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections close only when this instance created the context.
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
      /// Must run before executePrivate, which writes into the collection created here.
      /// </summary>
      public override void initialize( )
      {
         AV10TextParts = new GxSimpleCollection();
         context.Gx_err = 0;
      }

      private string AV9Text ;
      private DateTime AV8Datetime ;
      private DateTime aP1_Datetime ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV10TextParts ;
   }

}
