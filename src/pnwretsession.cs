/*
 * Reads the portal security session from the web session: a key is obtained by message id, the XML
 * stored under it is parsed into a new SdtGXPBESecSesSDT, and that object is returned through an
 * out parameter or a return value. Each entry point allocates the result, calls initialize to
 * create the web session wrapper, then runs executePrivate, which fills the result and calls
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace com.jalnora.gxportal
{
   public class pnwretsession : GXProcedure
   {
      public pnwretsession( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Borrows the caller's context; IsMain false means cleanup leaves its connections open for
      /// the caller.
      /// </summary>
      public pnwretsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtGXPBESecSesSDT aP0_GXPSecSes )
      {
         // Allocated first because FromXml fills this object in place; initialize must also run
         // before executePrivate, or the web session wrapper is still null.
         this.AV8GXPSecSes = new SdtGXPBESecSesSDT(context) ;
         initialize();
         executePrivate();
         aP0_GXPSecSes=this.AV8GXPSecSes;
      }

      public SdtGXPBESecSesSDT executeUdp( )
      {
         this.AV8GXPSecSes = new SdtGXPBESecSesSDT(context) ;
         initialize();
         executePrivate();
         aP0_GXPSecSes=this.AV8GXPSecSes;
         return AV8GXPSecSes ;
      }

      public void executeSubmit( out SdtGXPBESecSesSDT aP0_GXPSecSes )
      {
         pnwretsession objpnwretsession;
         objpnwretsession = new pnwretsession();
         objpnwretsession.AV8GXPSecSes = new SdtGXPBESecSesSDT(context) ;
         objpnwretsession.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( objpnwretsession.executePrivateCatch );
         aP0_GXPSecSes=this.AV8GXPSecSes;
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
         // The key is resolved through the context's message lookup by id, not used as a literal.
         AV9KeySessionSeg = context.GetMessage( "WSGXPSession");
         AV8GXPSecSes.FromXml(AV10WebSession.Get(AV9KeySessionSeg), "");
         cleanup();
      }

      protected void cleanup()
      {
         CloseOpenCursors();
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
         AV9KeySessionSeg = "";
         AV10WebSession = new GxWebSession( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9KeySessionSeg ;
      private GxWebSession AV10WebSession ;
      private SdtGXPBESecSesSDT aP0_GXPSecSes ;
      private SdtGXPBESecSesSDT AV8GXPSecSes ;
   }

}
