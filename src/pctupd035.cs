/*
 * Takes a channel id, a content type id and a from value by reference and hands them back as
 * received, because its start routine only runs cleanup. execute and executeUdp copy the arguments
 * into fields, run initialize and executePrivate, and then copy the fields back. executeSubmit
 * queues the same routine on a new instance. cleanup closes connections only when the instance
 * created its own context through the parameterless constructor.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace com.jalnora.gxportal
{
   public class pctupd035 : GXProcedure
   {
      public pctupd035( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pctupd035( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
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

      /// <summary>
      /// No statements run before cleanup, so none of the three values changes.
      /// </summary>
      private void executePrivate( )
      {
         /* Start Routine */
         cleanup();
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e );
         }
      }

      public void release( )
      {
      }

      public void execute( ref long aP0_CTChannelId ,
                           ref string aP1_CTConTypId ,
                           ref string aP2_from )
      {
         this.AV23CTChannelId = aP0_CTChannelId;
         this.AV35CTConTypId = aP1_CTConTypId;
         this.AV36from = aP2_from;
         initialize();
         executePrivate();
         aP0_CTChannelId=this.AV23CTChannelId;
         aP1_CTConTypId=this.AV35CTConTypId;
         aP2_from=this.AV36from;
      }

      /// <summary>
      /// The third value comes from the aP2_from field rather than from a parameter, and it is the
      /// return value. The first two values are written back through ref.
      /// </summary>
      public String executeUdp( ref long aP0_CTChannelId ,
                                ref string aP1_CTConTypId )
      {
         this.AV23CTChannelId = aP0_CTChannelId;
         this.AV35CTConTypId = aP1_CTConTypId;
         this.AV36from = aP2_from;
         initialize();
         executePrivate();
         aP0_CTChannelId=this.AV23CTChannelId;
         aP1_CTConTypId=this.AV35CTConTypId;
         aP2_from=this.AV36from;
         return AV36from ;
      }

      /// <summary>
      /// Any exception in the queued run is written to the event log by executePrivateCatch and is
      /// not passed back to the caller.
      /// </summary>
      public void executeSubmit( ref long aP0_CTChannelId ,
                                 ref string aP1_CTConTypId ,
                                 ref string aP2_from )
      {
         pctupd035 objpctupd035;
         objpctupd035 = new pctupd035();
         objpctupd035.AV23CTChannelId = aP0_CTChannelId;
         objpctupd035.AV35CTConTypId = aP1_CTConTypId;
         objpctupd035.AV36from = aP2_from;
         objpctupd035.initialize();
         // The queued instance gets copies of the arguments. The ref values are written back from
         // the queued instance right away.
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpctupd035.executePrivateCatch ));
         aP0_CTChannelId=objpctupd035.AV23CTChannelId;
         aP1_CTConTypId=objpctupd035.AV35CTConTypId;
         aP2_from=objpctupd035.AV36from;
      }

      private long AV23CTChannelId ;
      private String AV35CTConTypId ;
      private String AV36from ;
      private long aP0_CTChannelId ;
      private String aP1_CTConTypId ;
      private String aP2_from ;
   }

}
