/*
 * Reads the name of the current web request's user, removes any prefix up to and including the
 * first backslash, and hands back the rest as the login. execute and executeUdp reset the login,
 * run initialize and then executePrivate, which does the trimming and ends with cleanup.
 * executeSubmit runs the same routine on a new instance queued on the thread pool.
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
   public class gamgetuserwindows : GXProcedure
   {
      public gamgetuserwindows( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public gamgetuserwindows( IGxContext context )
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

      private void executePrivate( )
      {
         /* Start Routine */
         AV8GAMUsrLogin = System.Web.HttpContext.Current.User.Identity.Name ;
         AV9pos = (short)(StringUtil.StringSearch( AV8GAMUsrLogin, "\\", 1));
         AV9pos = (short)(AV9pos+1);
         AV10len = (short)(StringUtil.Len( AV8GAMUsrLogin));
         AV8GAMUsrLogin = StringUtil.Substring( AV8GAMUsrLogin, AV9pos, AV10len);
         // cleanup closes connections only when this instance created its own context (IsMain), so
         // a caller's shared context stays open.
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

      public void execute( out string aP0_GAMUsrLogin )
      {
         this.AV8GAMUsrLogin = "" ;
         initialize();
         executePrivate();
         aP0_GAMUsrLogin=this.AV8GAMUsrLogin;
      }

      public String executeUdp( )
      {
         this.AV8GAMUsrLogin = "" ;
         initialize();
         executePrivate();
         aP0_GAMUsrLogin=this.AV8GAMUsrLogin;
         return AV8GAMUsrLogin ;
      }

      public void executeSubmit( out string aP0_GAMUsrLogin )
      {
         gamgetuserwindows objgamgetuserwindows;
         objgamgetuserwindows = new gamgetuserwindows();
         objgamgetuserwindows.AV8GAMUsrLogin = "" ;
         objgamgetuserwindows.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objgamgetuserwindows.executePrivateCatch ));
         aP0_GAMUsrLogin=this.AV8GAMUsrLogin;
      }

      private short AV9pos ;
      private short AV10len ;
      private String AV8GAMUsrLogin ;
      private String aP0_GAMUsrLogin ;
   }

}
