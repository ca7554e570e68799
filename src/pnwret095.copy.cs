/*
 * Returns two fixed codes through out parameters, Language and OS, with no data access. Because
 * Language is set to 1 before the test, the else branch runs and OS comes back as 1.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace com.jalnora.gxportal
{
   public class pnwret095 : GXProcedure
   {
      public pnwret095( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme( "GXportalTheme");
      }

      public pnwret095( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out short aP0_OS ,
                           out short aP1_Language )
      {
         this.AV10OS = 0 ;
         this.AV9Language = 0 ;
         initialize();
         executePrivate();
         aP0_OS=this.AV10OS;
         aP1_Language=this.AV9Language;
      }

      /// <summary>
      /// Returns Language and hands OS out through the parameter; the Language out value is written
      /// into a field and then discarded.
      /// </summary>
      public short executeUdp( out short aP0_OS )
      {
         execute(out aP0_OS, out aP1_Language);
         return AV9Language ;
      }

      /// <summary>
      /// The queued instance runs on a pool thread. The out values are read from this instance's
      /// fields, not from the queued one.
      /// </summary>
      public void executeSubmit( out short aP0_OS ,
                                 out short aP1_Language )
      {
         pnwret095 objpnwret095;
         objpnwret095 = new pnwret095();
         objpnwret095.AV10OS = 0 ;
         objpnwret095.AV9Language = 0 ;
         objpnwret095.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpnwret095.executePrivateCatch ));
         aP0_OS=this.AV10OS;
         aP1_Language=this.AV9Language;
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
         // Language ends as 1, and OS is then chosen from that value.
         AV9Language = 0;
         AV9Language = 1;
         if ( AV9Language == 3 )
         {
            AV10OS = 1;
            AV10OS = 2;
         }
         else
         {
            AV10OS = 1;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV9Language ;
      private short AV10OS ;
      private short aP0_OS ;
      private short aP1_Language ;
   }

}
