/*
 * Checks whether a string has the shape of an email address and reports the answer as a short, 1
 * for a match and 0 otherwise. Each entry point copies its arguments into fields, runs the check
 * in executePrivate, then copies the fields back. executeSubmit does the same on a fresh instance
 * queued to the thread pool. The check always ends in cleanup, which closes connections only when
 * the instance built its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   public class pgamvalemail : GXProcedure
   {
      /// <summary>
      /// Builds and owns a new context, so IsMain is true and cleanup will close its connections.
      /// </summary>
      public pgamvalemail( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so the caller's connections stay open after
      /// the check.
      /// </summary>
      public pgamvalemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_EMail ,
                           ref short aP1_OK )
      {
         this.AV8EMail = aP0_EMail;
         this.AV9OK = aP1_OK;
         initialize();
         executePrivate();
         aP0_EMail=this.AV8EMail;
         aP1_OK=this.AV9OK;
      }

      public short executeUdp( ref string aP0_EMail )
      {
         this.AV8EMail = aP0_EMail;
         this.AV9OK = aP1_OK;
         initialize();
         executePrivate();
         aP0_EMail=this.AV8EMail;
         aP1_OK=this.AV9OK;
         return AV9OK ;
      }

      public void executeSubmit( ref string aP0_EMail ,
                                 ref short aP1_OK )
      {
         pgamvalemail objpgamvalemail;
         objpgamvalemail = new pgamvalemail();
         objpgamvalemail.AV8EMail = aP0_EMail;
         objpgamvalemail.AV9OK = aP1_OK;
         objpgamvalemail.initialize();
         // The work item runs on a separate instance, so the ref arguments are written back from
         // its fields before it runs rather than from the queued result.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamvalemail.executePrivateCatch ));
         aP0_EMail=objpgamvalemail.AV8EMail;
         aP1_OK=objpgamvalemail.AV9OK;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the pool thread are logged and not rethrown, because nothing waits on
            // this work item to observe them.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      void executePrivate( )
      {
         if ( new System.Text.RegularExpressions.Regex(@"^[a-zA-Z0-9._%+\-]+@[a-zA-Z0-9.\-]+\.[a-zA-Z]{2,4}$").IsMatch(AV8EMail) )
         {
            AV9OK = 1;
         }
         else
         {
            AV9OK = 0;
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of every executePrivate run, after the result is stored.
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

      /// <summary>
      /// Result flag: 1 valid, 0 invalid.
      /// </summary>
      private short AV9OK ;
      private string AV8EMail ;
      private string aP0_EMail ;
      private short aP1_OK ;
   }

}
