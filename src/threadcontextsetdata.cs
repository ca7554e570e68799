/*
 * Stores one string value under a string key through an SdtThreadContext object created in
 * initialize. The value is passed to setdata as Object; nothing is returned, so there is no
 * executeUdp and execute has no output parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Threading;
namespace com.jalnora.gxportal {
   public class threadcontextsetdata : GXProcedure
   {
      public threadcontextsetdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public threadcontextsetdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the caller's thread and returns once setdata and cleanup have finished.
      /// </summary>
      public void execute( string aP0_key ,
                           string aP1_value )
      {
         this.AV8key = aP0_key;
         this.AV9value = aP1_value;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once without a result; the pair is stored later on a pool thread by a new
      /// instance with its own context and its own SdtThreadContext.
      /// </summary>
      public void executeSubmit( string aP0_key ,
                                 string aP1_value )
      {
         threadcontextsetdata objthreadcontextsetdata;
         objthreadcontextsetdata = new threadcontextsetdata();
         objthreadcontextsetdata.AV8key = aP0_key;
         objthreadcontextsetdata.AV9value = aP1_value;
         objthreadcontextsetdata.initialize();
         ThreadPool.QueueUserWorkItem( objthreadcontextsetdata.executePrivateCatch);
         return  ;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception exc )
         {
            // A failure on a pool thread has no caller to catch it, so it is written to the event
            // log and not rethrown.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", exc);
         }
      }

      private void executePrivate( )
      {
         // A fresh SdtThreadContext is made in every initialize call, so each run writes through
         // its own object; setdata receives the value cast to Object.
         AV10ThreadContext.setdata(AV8key, (Object)(AV9value));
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
         AV10ThreadContext = new SdtThreadContext(context);
         context.Gx_err = 0;
      }

      private string AV8key ;
      private string AV9value ;
      private SdtThreadContext AV10ThreadContext ;
   }

}
