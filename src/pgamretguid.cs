/*
 * Returns a freshly generated GUID string through a by-reference argument or as a return value.
 * Every entry point stores the argument in AV8GUID and calls initialize, which resets the context
 * error code. It then calls executePrivate, which overwrites AV8GUID with a new Guid and finishes
 * with cleanup. executePrivate never reads the incoming value.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace com.jalnora.gxportal {
   public class pgamretguid : GXProcedure
   {
      public pgamretguid( )
      {
         // A standalone instance builds its own context and loads the data stores, so IsMain is
         // true and cleanup closes the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgamretguid( IGxContext context )
      {
         // An instance called from another procedure shares the caller's context; IsMain false
         // leaves those connections open at cleanup.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref String aP0_GUID )
      {
         this.AV8GUID = aP0_GUID;
         initialize();
         executePrivate();
         aP0_GUID=this.AV8GUID;
      }

      public String executeUdp( )
      {
         this.AV8GUID = aP0_GUID;
         initialize();
         executePrivate();
         aP0_GUID=this.AV8GUID;
         return AV8GUID ;
      }

      public void executeSubmit( ref String aP0_GUID )
      {
         pgamretguid objpgamretguid;
         objpgamretguid = new pgamretguid();
         objpgamretguid.AV8GUID = aP0_GUID;
         objpgamretguid.initialize();
         // A separate instance runs the work on a thread-pool thread, and any exception there is
         // written to the event log instead of reaching the caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamretguid.executePrivateCatch));
         aP0_GUID=objpgamretguid.AV8GUID;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         System.Guid guid;
         guid = System.Guid.NewGuid();
         // Guid.ToString with no format gives 32 hex digits in hyphenated 8-4-4-4-12 groups, 36
         // characters in all.
         AV8GUID = guid.ToString();
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String AV8GUID ;
      private String aP0_GUID ;
   }

}
