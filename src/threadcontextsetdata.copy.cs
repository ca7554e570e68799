/*
 * Stores one string key/value pair through an SdtThreadContext object bound to the procedure's
 * context. The caller passes key and value, initialize creates the thread context object, and
 * executePrivate calls setdata and then cleanup, which closes connections only when the procedure
 * created its own context. executeSubmit runs the same steps on a thread-pool thread with a fresh
 * instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   public class threadcontextsetdata : GXProcedure
   {
      public threadcontextsetdata( )
      {
         context = new GeneXus.Application.GxContext() ;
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

      public void execute( string aP0_key ,
                           string aP1_value )
      {
         this.AV8key = aP0_key;
         this.AV9value = aP1_value;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_key ,
                                 string aP1_value )
      {
         threadcontextsetdata objthreadcontextsetdata;
         // The fresh instance gets its own context from the parameterless constructor, so setdata
         // acts on that context rather than the caller's.
         objthreadcontextsetdata = new threadcontextsetdata();
         objthreadcontextsetdata.AV8key = aP0_key;
         objthreadcontextsetdata.AV9value = aP1_value;
         objthreadcontextsetdata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( objthreadcontextsetdata.executePrivateCatch );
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
            // Logged, not rethrown; on a pool thread nothing would catch it.
         }
      }

      private void executePrivate( )
      {
         // AV10ThreadContext is created in initialize, so execute and executeSubmit both call
         // initialize before this point.
         AV10ThreadContext.setdata(AV8key, AV9value);
         cleanup();
      }

      protected void cleanup()
      {
         CloseOpenCursors();
         // Only a self-created context, made by the parameterless constructor, has its connections
         // closed here.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV10ThreadContext = new SdtThreadContext(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8key ;
      private string AV9value ;
      private SdtThreadContext AV10ThreadContext ;
   }

}
