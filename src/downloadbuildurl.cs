/*
 * Builds a link for downloading a file from a portal page. executePrivate first picks a base URL
 * by AV13BaseURLType: 0 gives an empty base, 1 the site's web-pages URL from sitegeturl, and 2 the
 * back-end URL from getbackendurl. It then appends afiledownload.aspx with eight comma-separated,
 * URL-encoded parameters. When the site has friendly URLs and URL rewriting is on, that link is
 * replaced by a files/ path built from a content token and a language token. execute and
 * executeUdp run on the calling thread and read the result from AV23Url, while executeSubmit fills
 * a fresh instance and runs it on a thread-pool thread.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Threading;
using System.Web;
namespace com.jalnora.gxportal {
   public class downloadbuildurl : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context, loads the data stores and sets the theme.
      /// IsMain true makes cleanup close the connections this context opened.
      /// </summary>
      public downloadbuildurl( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context and leaves
      /// IsMain false, so cleanup does not close the caller's connections.
      /// </summary>
      public downloadbuildurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The inputs must be copied into fields before executePrivate runs, because it reads only
      /// those fields. initialize resets the working variables, and the finished link comes back
      /// through aP9_Url.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMAreaId ,
                           int aP2_NMPagId ,
                           string aP3_StatusView ,
                           string aP4_NWLngIdPar ,
                           short aP5_NMPagInFrame ,
                           string aP6_NMAddPar ,
                           string aP7_UserAddPar ,
                           short aP8_BaseURLType ,
                           out string aP9_Url )
      {
         this.AV18NMWebSiteId = aP0_NMWebSiteId;
         this.AV34NMAreaId = aP1_NMAreaId;
         this.AV15NMPagId = aP2_NMPagId;
         this.AV22StatusView = aP3_StatusView;
         this.AV19NWLngIdPar = aP4_NWLngIdPar;
         this.AV16NMPagInFrame = aP5_NMPagInFrame;
         this.AV33NMAddPar = aP6_NMAddPar;
         this.AV24UserAddPar = aP7_UserAddPar;
         this.AV13BaseURLType = aP8_BaseURLType;
         this.AV23Url = "" ;
         initialize();
         executePrivate();
         aP9_Url=this.AV23Url;
      }

      public string executeUdp( int aP0_NMWebSiteId ,
                                int aP1_NMAreaId ,
                                int aP2_NMPagId ,
                                string aP3_StatusView ,
                                string aP4_NWLngIdPar ,
                                short aP5_NMPagInFrame ,
                                string aP6_NMAddPar ,
                                string aP7_UserAddPar ,
                                short aP8_BaseURLType )
      {
         this.AV18NMWebSiteId = aP0_NMWebSiteId;
         this.AV34NMAreaId = aP1_NMAreaId;
         this.AV15NMPagId = aP2_NMPagId;
         this.AV22StatusView = aP3_StatusView;
         this.AV19NWLngIdPar = aP4_NWLngIdPar;
         this.AV16NMPagInFrame = aP5_NMPagInFrame;
         this.AV33NMAddPar = aP6_NMAddPar;
         this.AV24UserAddPar = aP7_UserAddPar;
         this.AV13BaseURLType = aP8_BaseURLType;
         this.AV23Url = "" ;
         initialize();
         executePrivate();
         aP9_Url=this.AV23Url;
         return AV23Url ;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMAreaId ,
                                 int aP2_NMPagId ,
                                 string aP3_StatusView ,
                                 string aP4_NWLngIdPar ,
                                 short aP5_NMPagInFrame ,
                                 string aP6_NMAddPar ,
                                 string aP7_UserAddPar ,
                                 short aP8_BaseURLType ,
                                 out string aP9_Url )
      {
         downloadbuildurl objdownloadbuildurl;
         objdownloadbuildurl = new downloadbuildurl();
         objdownloadbuildurl.AV18NMWebSiteId = aP0_NMWebSiteId;
         objdownloadbuildurl.AV34NMAreaId = aP1_NMAreaId;
         objdownloadbuildurl.AV15NMPagId = aP2_NMPagId;
         objdownloadbuildurl.AV22StatusView = aP3_StatusView;
         objdownloadbuildurl.AV19NWLngIdPar = aP4_NWLngIdPar;
         objdownloadbuildurl.AV16NMPagInFrame = aP5_NMPagInFrame;
         objdownloadbuildurl.AV33NMAddPar = aP6_NMAddPar;
         objdownloadbuildurl.AV24UserAddPar = aP7_UserAddPar;
         objdownloadbuildurl.AV13BaseURLType = aP8_BaseURLType;
         objdownloadbuildurl.AV23Url = "" ;
         objdownloadbuildurl.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objdownloadbuildurl.executePrivateCatch ),(Object)(null));
         aP9_Url=this.AV23Url;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown, so a failure here does not end the process.
            GXUtil.SaveToEventLog("GXportal52Setup_HF",e);
         }
      }

      private void executePrivate( )
      {
         // Any type other than 0, 1 or 2, such as 3, leaves AV12BaseURL at the empty string set by
         // initialize.
         if ( AV13BaseURLType == 0 )
         {
            AV12BaseURL = "";
         }
         else if ( AV13BaseURLType == 2 )
         {
            new com.jalnora.gxportal.getbackendurl(context ).execute( ref  AV10NWParmBOPath, ref  AV11NWParmBOURL) ;
            AV12BaseURL = StringUtil.Trim( AV11NWParmBOURL);
         }
         else if ( AV13BaseURLType == 1 )
         {
            new com.jalnora.gxportal.sitegeturl(context ).execute( ref  AV18NMWebSiteId, ref  AV8NMWebSiteDomain, ref  AV9NMWebSiteURLWebPages) ;
            AV12BaseURL = StringUtil.Trim( AV9NMWebSiteURLWebPages);
         }
         // Numbers become text by joining them with "", and string parameters lose trailing spaces
         // through RTrim before encoding. Example with type 0: site 5, area 2, page 7, StatusView
         // "P ", language "spa", in-frame 0 and two empty extra parameters give
         // afiledownload.aspx?5,2,7,P,spa,0,, with two trailing commas.
         AV23Url = AV12BaseURL+"afiledownload.aspx?"+GXUtil.UrlEncode( ""+AV18NMWebSiteId)+","+GXUtil.UrlEncode( ""+AV34NMAreaId)+","+GXUtil.UrlEncode( ""+AV15NMPagId)+","+GXUtil.UrlEncode( StringUtil.RTrim( AV22StatusView))+","+GXUtil.UrlEncode( StringUtil.RTrim( AV19NWLngIdPar))+","+GXUtil.UrlEncode( ""+AV16NMPagInFrame)+","+GXUtil.UrlEncode( StringUtil.RTrim( AV33NMAddPar))+","+GXUtil.UrlEncode( StringUtil.RTrim( AV24UserAddPar));
         // Everything below runs only when the site has friendly URLs enabled. Otherwise the
         // query-string link built above is the result.
         if ( new com.jalnora.gxportal.sitegetfriendlyurlsenabled(context).executeUdp(  AV18NMWebSiteId) )
         {
            // The language, area and page tokens are looked up for the requested language. Of
            // these, only the language token becomes part of the rewritten link, as its query
            // string.
            new com.jalnora.gxportal.pnwret118(context ).execute(  AV19NWLngIdPar, out  AV20NWLngToken) ;
            new com.jalnora.gxportal.areagettoken(context ).execute(  AV18NMWebSiteId,  AV34NMAreaId,  AV19NWLngIdPar, out  AV35NMAreaToken) ;
            new com.jalnora.gxportal.pagegettoken(context ).execute(  AV18NMWebSiteId,  AV15NMPagId,  AV19NWLngIdPar, out  AV17NMPagToken) ;
            AV14ContentData = GxRegex.Split(AV33NMAddPar, context.GetMessage( ";"));
            // Content fields are read only when the split gives more than three parts. A
            // three-part value such as "12;es;3" fails this check, and AV29CTConIdMain keeps its
            // previous value, which is zero on a new instance. Positions 1 to 3 hold the main
            // content id, the content language id and its version.
            if ( AV14ContentData.Count > 3 )
            {
               AV29CTConIdMain = (long)(NumberUtil.Val( AV14ContentData.GetString(1), "."));
               AV25CTConLngId = AV14ContentData.GetString(2);
               AV26CTConLngVerId = (int)(NumberUtil.Val( AV14ContentData.GetString(3), "."));
               // The GXt_int2 temporary is passed by ref to pctret056, and its result is copied
               // into AV27CTCaConId.
               GXt_int2 = AV27CTCaConId;
               new pctret056(context ).execute( ref  AV29CTConIdMain, ref  GXt_int2) ;
               AV27CTCaConId = GXt_int2;
            }
            new com.jalnora.gxportal.friendlyurlisrewritingenabled(context ).execute( out  GXt_boolean3) ;
            AV32IsUrlRewritingEnabled = GXt_boolean3;
            // With friendly URLs on but rewriting off, the afiledownload.aspx link is kept.
            if ( AV32IsUrlRewritingEnabled )
            {
               // The base is rebuilt for the path form. Type 0 becomes the root "/", and types 1
               // and 3 go through urlgetsuburl with a slash appended. Type 2 keeps the trimmed
               // back-end URL unchanged.
               if ( AV13BaseURLType == 0 )
               {
                  AV12BaseURL = "/";
               }
               else if ( AV13BaseURLType == 3 )
               {
                  new com.jalnora.gxportal.urlgetsuburl(context ).execute(  AV12BaseURL,  true,  true,  true,  false,  false,  false, out  GXt_char1) ;
                  AV12BaseURL = GXt_char1+"/";
               }
               else if ( AV13BaseURLType == 1 )
               {
                  new com.jalnora.gxportal.urlgetsuburl(context ).execute(  AV12BaseURL,  true,  true,  true,  false,  false,  false, out  GXt_char1) ;
                  AV12BaseURL = GXt_char1+"/";
               }
               // The content token is requested with the main content id parsed from NMAddPar.
               // When NMAddPar had three parts or fewer, that id is its earlier value.
               new com.jalnora.gxportal.contentgettoken(context ).execute(  AV29CTConIdMain,  AV19NWLngIdPar, out  AV30CTConToken) ;
               // Format puts the content token at %1 and the language token at %2, and
               // escapeuristring escapes the whole link. With base "/" and tokens "report" and
               // "en", the text before escaping is /files/report?en.
               AV23Url = new SdtUri(context).escapeuristring( AV12BaseURL+StringUtil.Format( "files/%1?%2", AV30CTConToken, AV20NWLngToken, "", "", "", "", "", "", ""));
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain), never the
      /// caller's.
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

      /// <summary>
      /// Resets the string working fields and the content collection before each run. Numeric
      /// fields such as AV29CTConIdMain and AV27CTCaConId are not reset here.
      /// </summary>
      public override void initialize( )
      {
         AV12BaseURL = "";
         AV10NWParmBOPath = "";
         AV11NWParmBOURL = "";
         AV8NMWebSiteDomain = "";
         AV9NMWebSiteURLWebPages = "";
         AV20NWLngToken = "";
         AV35NMAreaToken = "";
         AV17NMPagToken = "";
         AV14ContentData = new GxSimpleCollection();
         AV25CTConLngId = "";
         AV30CTConToken = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV16NMPagInFrame ;
      private short AV13BaseURLType ;
      private int AV18NMWebSiteId ;
      private int AV34NMAreaId ;
      private int AV15NMPagId ;
      private int AV26CTConLngVerId ;
      private long AV29CTConIdMain ;
      private long AV27CTCaConId ;
      private long GXt_int2 ;
      private string AV22StatusView ;
      private string AV19NWLngIdPar ;
      private string AV33NMAddPar ;
      private string AV24UserAddPar ;
      private string AV20NWLngToken ;
      private string AV25CTConLngId ;
      private string GXt_char1 ;
      private bool AV32IsUrlRewritingEnabled ;
      private bool GXt_boolean3 ;
      private string AV23Url ;
      private string AV12BaseURL ;
      private string AV10NWParmBOPath ;
      private string AV11NWParmBOURL ;
      private string AV8NMWebSiteDomain ;
      private string AV9NMWebSiteURLWebPages ;
      private string AV35NMAreaToken ;
      private string AV17NMPagToken ;
      private string AV30CTConToken ;
      private string aP9_Url ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV14ContentData ;
   }

}
