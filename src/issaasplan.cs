/*
 * Decides whether a numeric web-site license type counts as a SaaS plan and returns that as a
 * boolean. Callers go through execute (or executeUdp, which wraps it), which stores the input,
 * resets the result, runs initialize and then executePrivate. executePrivate sets the flag and
 * calls cleanup, which closes connections only for an instance that owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.Metadata;

namespace com.jalnora.gxportal
{
   public class issaasplan : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and marks itself as main so that cleanup
      /// closes that context's connections.
      /// </summary>
      public issaasplan( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Uses the caller's context, and IsMain is false so cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public issaasplan( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_NMWebSiteLicType ,
                           out bool aP1_SaasVersion )
      {
         this.AV8NMWebSiteLicType = aP0_NMWebSiteLicType;
         this.AV9SaasVersion = false ;
         initialize();
         executePrivate();
         aP1_SaasVersion=this.AV9SaasVersion;
      }

      /// <summary>
      /// Returns the flag directly; the out argument of execute only lands in a spare field.
      /// </summary>
      public bool executeUdp( short aP0_NMWebSiteLicType )
      {
         execute(aP0_NMWebSiteLicType, out aP1_SaasVersion);
         return AV9SaasVersion ;
      }

      public void executeSubmit( short aP0_NMWebSiteLicType ,
                                 out bool aP1_SaasVersion )
      {
         issaasplan objissaasplan;
         objissaasplan = new issaasplan();
         objissaasplan.AV8NMWebSiteLicType = aP0_NMWebSiteLicType;
         objissaasplan.AV9SaasVersion = false ;
         objissaasplan.initialize();
         // The new instance runs executePrivate on a thread-pool thread, and this method returns
         // at once without waiting for it.
         ThreadPool.QueueUserWorkItem(new WaitCallback( objissaasplan.executePrivateCatch ));
         aP1_SaasVersion = this.AV9SaasVersion;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under this source name and then rethrown.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         if ( ( AV8NMWebSiteLicType == 4 ) || ( AV8NMWebSiteLicType == 8 ) || ( AV8NMWebSiteLicType == 7 ) || ( AV8NMWebSiteLicType == 5 ) || ( AV8NMWebSiteLicType == 6 ) )
         {
            // The accepted codes are exactly 4 through 8, so 6 gives true while 3 or 9 gives
            // false.
            AV9SaasVersion = true ;
         }
         else
         {
            AV9SaasVersion = false ;
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its context, so only it
         // closes the connections.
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

      private short AV8NMWebSiteLicType ;
      private bool AV9SaasVersion ;
      private bool aP1_SaasVersion ;
   }
}
