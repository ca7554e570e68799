/*
 * Turns a catalog description into a URL token that no other catalog of the same web site and
 * language already uses. executePrivate converts the trimmed description with
 * friendlyurlconverttexttovalidtoken, then asks cataloggetbytoken which catalog owns each
 * candidate token. It appends numeric suffixes until the owner is 0 or, for an existing catalog,
 * the catalog itself. execute loads the inputs into fields and calls initialize before
 * executePrivate; executeUdp returns the token directly, and executeSubmit runs the same work on a
 * thread pool thread with a separate instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Cache;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class cataloggenerateuniquetokenfromdescription : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup closes the connections; the other
      /// constructor reuses the caller's context and leaves its connections open.
      /// </summary>
      public cataloggenerateuniquetokenfromdescription( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public cataloggenerateuniquetokenfromdescription( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMCtlgId ,
                           String aP2_NWLngId ,
                           String aP3_NMCtlgDsc ,
                           out String aP4_NMCtlgToken )
      {
         this.AV14NMWebSiteId = aP0_NMWebSiteId;
         this.AV8NMCtlgId = aP1_NMCtlgId;
         this.AV15NWLngId = aP2_NWLngId;
         this.AV11NMCtlgDsc = aP3_NMCtlgDsc;
         this.AV13NMCtlgToken = "" ;
         initialize();
         executePrivate();
         aP4_NMCtlgToken=this.AV13NMCtlgToken;
      }

      public String executeUdp( int aP0_NMWebSiteId ,
                                int aP1_NMCtlgId ,
                                String aP2_NWLngId ,
                                String aP3_NMCtlgDsc )
      {
         execute(aP0_NMWebSiteId, aP1_NMCtlgId, aP2_NWLngId, aP3_NMCtlgDsc, out aP4_NMCtlgToken);
         return AV13NMCtlgToken ;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMCtlgId ,
                                 String aP2_NWLngId ,
                                 String aP3_NMCtlgDsc ,
                                 out String aP4_NMCtlgToken )
      {
         cataloggenerateuniquetokenfromdescription objcataloggenerateuniquetokenfromdescription;
         objcataloggenerateuniquetokenfromdescription = new cataloggenerateuniquetokenfromdescription();
         objcataloggenerateuniquetokenfromdescription.AV14NMWebSiteId = aP0_NMWebSiteId;
         objcataloggenerateuniquetokenfromdescription.AV8NMCtlgId = aP1_NMCtlgId;
         objcataloggenerateuniquetokenfromdescription.AV15NWLngId = aP2_NWLngId;
         objcataloggenerateuniquetokenfromdescription.AV11NMCtlgDsc = aP3_NMCtlgDsc;
         objcataloggenerateuniquetokenfromdescription.AV13NMCtlgToken = "" ;
         objcataloggenerateuniquetokenfromdescription.initialize();
         // The queued instance works on a thread pool thread and this method returns without
         // waiting; an exception there goes to the event log instead of the caller.
         ThreadPool.QueueUserWorkItem( new WaitCallback(objcataloggenerateuniquetokenfromdescription.executePrivateCatch) );
         aP4_NMCtlgToken=this.AV13NMCtlgToken;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate( ) ;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV13NMCtlgToken;
         new friendlyurlconverttexttovalidtoken(context ).execute(  StringUtil.Trim( AV11NMCtlgDsc), out  GXt_char1) ;
         AV13NMCtlgToken = GXt_char1;
         AV9i = 0;
         AV16UniqueToken = AV13NMCtlgToken;
         GXt_int2 = AV12NMCtlgIdFromToken;
         // The language id is passed by ref, so a value changed by the lookup is used by every
         // later lookup in the loop; a result of 0 is taken as no catalog owning the token.
         new cataloggetbytoken(context ).execute(  AV14NMWebSiteId, ref  AV15NWLngId,  AV13NMCtlgToken, out  GXt_int2) ;
         AV12NMCtlgIdFromToken = GXt_int2;
         // Repeats while the candidate belongs to some catalog and either that catalog is another
         // one or the caller's id is 0; with id 0 any owner counts as a clash, while an existing
         // catalog may keep a token it already owns.
         while ( ( AV12NMCtlgIdFromToken != 0 ) && ( ( AV12NMCtlgIdFromToken != AV8NMCtlgId ) || ( 0 == AV8NMCtlgId ) ) )
         {
            if ( 0 == AV8NMCtlgId )
            {
               // For a new catalog the suffix is the attempt number plus one: a base token shoes
               // that is already taken gives shoes-1, then shoes-2.
               AV16UniqueToken = StringUtil.Format( "%1-%2", AV13NMCtlgToken, StringUtil.LTrim( StringUtil.Str( (decimal)(AV9i+1), 4, 0)), "", "", "", "", "", "", "");
            }
            else
            {
               // For an existing catalog the id is appended first and the counter only from the
               // second try: for id 42 the candidates are shoes-42, shoes-42-1, shoes-42-2, with
               // the inner separator passed through the context's message lookup.
               AV16UniqueToken = StringUtil.Format( "%1-%2%3", AV13NMCtlgToken, StringUtil.Trim( StringUtil.Str( (decimal)(AV8NMCtlgId), 6, 0)), (AV9i>0) ? context.GetMessage( "-")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 4, 0)) : "", "", "", "", "", "", "");
            }
            GXt_int2 = AV12NMCtlgIdFromToken;
            new cataloggetbytoken(context ).execute(  AV14NMWebSiteId, ref  AV15NWLngId,  AV16UniqueToken, out  GXt_int2) ;
            AV12NMCtlgIdFromToken = GXt_int2;
            AV9i = (short)(AV9i+1);
         }
         // When the base token was free or already owned by this catalog the loop never ran, and
         // the base token is returned unchanged.
         AV13NMCtlgToken = AV16UniqueToken;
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
         AV16UniqueToken = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9i ;
      private int AV14NMWebSiteId ;
      private int AV8NMCtlgId ;
      private int AV12NMCtlgIdFromToken ;
      private int GXt_int2 ;
      private String AV15NWLngId ;
      private String AV11NMCtlgDsc ;
      private String GXt_char1 ;
      private String AV13NMCtlgToken ;
      private String AV16UniqueToken ;
      private String aP4_NMCtlgToken ;
   }

}
