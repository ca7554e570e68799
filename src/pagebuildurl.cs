/*
 * Builds the web address of a portal page from a site, area, page, status view, language, in-frame
 * flag and two extra-parameter strings. executePrivate first settles the language and a base URL,
 * then picks a template of %1…%9 placeholders and fills it with StringUtil.Format. With friendly
 * URLs enabled, readable tokens for the language, area, page and content replace numeric ids. With
 * URL rewriting also on, the template turns into a path of the form area/page/content-action.
 * execute and executeUdp run synchronously on the caller's context, while executeSubmit queues a
 * fresh instance with its own context on the thread pool.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Each call copies its arguments into the AV fields, calls initialize to reset the working
   /// state, and then runs executePrivate, which writes AV21URL.
   /// </summary>
   public class pagebuildurl : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its context, loads the data stores and sets
      /// the theme, and IsMain = true makes cleanup close the connections.
      /// </summary>
      public pagebuildurl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);

         IsMain = true;

         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested call: it shares the caller's context, and IsMain = false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public pagebuildurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }


      public void release( )
      {
      }


      /// <summary>
      /// Synchronous call that hands the result back through the out parameter aP10_URL.
      /// </summary>
      public void execute( string aP0_Program ,
                           int aP1_NMWebSiteId ,
                           int aP2_NMAreaId ,
                           int aP3_NMPagId ,
                           string aP4_StatusView ,
                           string aP5_NWLngIdPar ,
                           short aP6_NMPagInFrame ,
                           string aP7_NMAddPar ,
                           string aP8_UserAddPar ,
                           short aP9_BaseURLType ,
                           out string aP10_URL )
      {
         this.AV19Program = aP0_Program;
         this.AV16NMWebSiteId = aP1_NMWebSiteId;
         this.AV35NMAreaId = aP2_NMAreaId;
         this.AV13NMPagId = aP3_NMPagId;
         this.AV20StatusView = aP4_StatusView;
         this.AV44NWLngIdPar = aP5_NWLngIdPar;
         this.AV14NMPagInFrame = aP6_NMPagInFrame;
         this.AV40NMAddPar = aP7_NMAddPar;
         this.AV22UserAddPar = aP8_UserAddPar;
         this.AV10BaseURLType = aP9_BaseURLType;
         this.AV21URL = "" ;
         initialize();
         executePrivate();
         aP10_URL=this.AV21URL;
      }

      /// <summary>
      /// Same sequence as execute, but the built URL comes back as the return value.
      /// </summary>
      public string executeUdp( string aP0_Program ,
                                int aP1_NMWebSiteId ,
                                int aP2_NMAreaId ,
                                int aP3_NMPagId ,
                                string aP4_StatusView ,
                                string aP5_NWLngIdPar ,
                                short aP6_NMPagInFrame ,
                                string aP7_NMAddPar ,
                                string aP8_UserAddPar ,
                                short aP9_BaseURLType )
      {
         this.AV19Program = aP0_Program;
         this.AV16NMWebSiteId = aP1_NMWebSiteId;
         this.AV35NMAreaId = aP2_NMAreaId;
         this.AV13NMPagId = aP3_NMPagId;
         this.AV20StatusView = aP4_StatusView;
         this.AV44NWLngIdPar = aP5_NWLngIdPar;
         this.AV14NMPagInFrame = aP6_NMPagInFrame;
         this.AV40NMAddPar = aP7_NMAddPar;
         this.AV22UserAddPar = aP8_UserAddPar;
         this.AV10BaseURLType = aP9_BaseURLType;
         this.AV21URL = "" ;
         initialize();
         executePrivate();
         aP10_URL=this.AV21URL;
         return AV21URL ;
      }

      /// <summary>
      /// Builds a separate instance with the parameterless constructor, so the worker has its own
      /// context and IsMain is set, then queues it on the thread pool and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( string aP0_Program ,
                                 int aP1_NMWebSiteId ,
                                 int aP2_NMAreaId ,
                                 int aP3_NMPagId ,
                                 string aP4_StatusView ,
                                 string aP5_NWLngIdPar ,
                                 short aP6_NMPagInFrame ,
                                 string aP7_NMAddPar ,
                                 string aP8_UserAddPar ,
                                 short aP9_BaseURLType ,
                                 out string aP10_URL )
      {
         pagebuildurl objpagebuildurl;
         objpagebuildurl = new pagebuildurl();
         objpagebuildurl.AV19Program = aP0_Program;
         objpagebuildurl.AV16NMWebSiteId = aP1_NMWebSiteId;
         objpagebuildurl.AV35NMAreaId = aP2_NMAreaId;
         objpagebuildurl.AV13NMPagId = aP3_NMPagId;
         objpagebuildurl.AV20StatusView = aP4_StatusView;
         objpagebuildurl.AV44NWLngIdPar = aP5_NWLngIdPar;
         objpagebuildurl.AV14NMPagInFrame = aP6_NMPagInFrame;
         objpagebuildurl.AV40NMAddPar = aP7_NMAddPar;
         objpagebuildurl.AV22UserAddPar = aP8_UserAddPar;
         objpagebuildurl.AV10BaseURLType = aP9_BaseURLType;
         objpagebuildurl.AV21URL = "" ;
         objpagebuildurl.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpagebuildurl.executePrivateCatch));
         aP10_URL=this.AV21URL;
      }

      /// <summary>
      /// Thread-pool callback. An exception is written to the event log instead of reaching the
      /// caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate(); return;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
            // Not rethrown, because an unhandled exception on a pool thread would end the process.
         }
      }

      private void executePrivate( )
      {
         // Starts from the caller's extra parameters and language. The rewriting branches below
         // may replace these with stripped or tokenized versions.
         AV34NMAddParNew = AV40NMAddPar;
         AV17NWLngId = AV44NWLngIdPar;
         // The language is passed by ref, so the page validation can replace the requested
         // language before any token is looked up.
         new pagevalidatelanguage(context ).execute(  AV16NMWebSiteId,  AV35NMAreaId,  AV13NMPagId,  AV20StatusView, ref  AV17NWLngId) ;
         // Base URL by type: 0 leaves it empty (relative), 3 reads the thread context, 2 uses the
         // back-office URL and 1 uses the site's web-pages URL. Any other value keeps the empty
         // string set by initialize.
         if ( AV10BaseURLType == 0 )
         {
            AV9BaseURL = "";
         }
         else if ( AV10BaseURLType == 3 )
         {
            GXt_char1 = AV41value;
            new threadcontextgetdata(context ).execute( "IsBackendURL", out  GXt_char1) ;
            AV41value = GXt_char1;
            if ( StringUtil.StrCmp(AV41value, "true") == 0 )
            {
               GXt_char1 = AV41value;
               new threadcontextgetdata(context ).execute( "BackendURL", out  GXt_char1) ;
               AV41value = GXt_char1;
               AV45len = (short)(StringUtil.Len( StringUtil.Trim( AV41value))) ;
               if ( StringUtil.StrCmp(StringUtil.Substring( AV41value, AV45len, 1), "/") != 0 )
               {
                  AV41value += "/";
               }
               AV9BaseURL = AV41value;
            }
            else
            {
               GXt_char1 = AV41value;
               new threadcontextgetdata(context ).execute( "FrontendURL", out  GXt_char1) ;
               AV41value = GXt_char1;
               AV9BaseURL = AV41value;
            }
         }
         else if ( AV10BaseURLType == 2 )
         {
            new getbackendurl(context ).execute( ref  AV8NWParmBOPath, ref  AV18NWParmBOURL) ;
            AV9BaseURL = StringUtil.Trim( AV18NWParmBOURL);
         }
         else if ( AV10BaseURLType == 1 )
         {
            new sitegeturl(context ).execute( ref  AV16NMWebSiteId, ref  AV38NMWebSiteDomain, ref  AV39NMWebSiteURLWebPages) ;
            AV9BaseURL = StringUtil.Trim( AV39NMWebSiteURLWebPages);
         }
         // Placeholders: %1 program, %2 site id, %3 area, %4 page, %5 status view, %6 language, %7
         // in-frame flag, %8 extra parameters, %9 user parameters.
         AV23URLTemplate = AV9BaseURL+"%1?%2,%3,%4,%5,%6,%7,%8,%9";
         if ( new sitegetfriendlyurlsenabled(context).executeUdp(  AV16NMWebSiteId) )
         {
            // Each token stays empty when none is defined. The final Format then falls back to the
            // numeric id or the language code.
            GXt_char1 = AV24NWLngToken;
            new pnwret118(context ).execute(  AV17NWLngId, out  GXt_char1) ;
            AV24NWLngToken = GXt_char1;
            GXt_char1 = AV12NMAreaToken;
            new areagettoken(context ).execute(  AV16NMWebSiteId,  AV35NMAreaId,  AV17NWLngId, out  GXt_char1) ;
            AV12NMAreaToken = GXt_char1;
            GXt_char1 = AV15NMPagToken;
            new pagegettoken(context ).execute(  AV16NMWebSiteId,  AV13NMPagId,  AV17NWLngId, out  GXt_char1) ;
            AV15NMPagToken = GXt_char1;
            AV11CTConToken = "";
            // Groups: 1 is the "PAG;CONx;n;n;letter;" prefix (2 and 3 are its numbers), 4 is the
            // content value, 5 is the tail (6 and 8 are its numbers). For example,
            // "PAG;CONC;5;7;E;123;2;PAG;" gives group 4 = "123" and group 6 = "2".
            AV32NWAddParREGEX = "(PAG;CON[CDP];(\\d+);(\\d+);[BCDEHMOPSV];)([^;]+)(;(\\d+)(;(\\d+))?;PAG;)";
            AV36RegexMatches = GxRegex.Matches(AV40NMAddPar,AV32NWAddParREGEX);
            if ( AV36RegexMatches.Count > 0 )
            {
               // A content token is looked up only when group 4 is purely numeric and can be used
               // as a content id.
               if ( GxRegex.IsMatch(((GxRegexMatch)AV36RegexMatches.Item(1)).Groups.Item(4),"^\\d+$") )
               {
                  GXt_char1 = AV11CTConToken;
                  new contentgettoken(context ).execute( (long)(NumberUtil.Val( ((GxRegexMatch)AV36RegexMatches.Item(1)).Groups.Item(4), ".")), AV17NWLngId, out  GXt_char1) ;
                  AV11CTConToken = GXt_char1;
                  new pnwret095(context ).execute( out  AV46OS, out  AV47PgmLng) ;
                  // Both replacements put the content token in place of group 4. The braced ${1}
                  // form keeps a token that starts with a digit from being read as part of the
                  // group number.
                  if ( AV47PgmLng == 1 )
                  {
                     AV31NMAddParToken = GxRegex.Replace(AV40NMAddPar,AV32NWAddParREGEX, "${1}"+AV11CTConToken+"${5}");
                  }
                  else
                  {
                     AV31NMAddParToken = GxRegex.Replace(AV40NMAddPar,AV32NWAddParREGEX, "$1"+AV11CTConToken+"$5");
                  }
               }
            }
            // Extracts the WKG-delimited part of the extra parameters into AV42NMAddParAUX.
            new pnmret115(context ).execute(  0,  "WKG", ref  AV40NMAddPar, ref  AV42NMAddParAUX) ;
            // Wiki category pages are handled only when no content token was found. The category
            // becomes the content token "wiki-categories/<token>", and its "WKG;<token>;WKG;"
            // segment is removed from the parameters.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CTConToken)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV42NMAddParAUX)) )
            {
               GXt_char1 = AV43NWCatToken;
               GXt_int2 = 1;
               new pnwret005(context ).execute( ref  AV42NMAddParAUX, ref  GXt_int2, ref  GXt_char1) ;
               AV43NWCatToken = GXt_char1;
               AV11CTConToken = StringUtil.Format( "%1/%2", "wiki-categories", AV43NWCatToken, "", "", "", "", "", "", "");
               AV31NMAddParToken = AV40NMAddPar;
               AV34NMAddParNew = StringUtil.StringReplace( AV40NMAddPar, "WKG;"+AV43NWCatToken+";WKG;", "");
            }
            GXt_boolean3 = AV33IsURLRewritingEnabled;
            new friendlyurlisrewritingenabled(context ).execute( out  GXt_boolean3) ;
            AV33IsURLRewritingEnabled = GXt_boolean3;
            if ( AV33IsURLRewritingEnabled )
            {
               new checkisvalidsitelanguage(context ).execute(  AV16NMWebSiteId,  "", ref  AV26CurrentNWLngId) ;
               // With rewriting, type 0 becomes the root "/", and types 1 and 3 are cut down by
               // urlgetsuburl and end in "/". Type 2 keeps the back-office URL as it is.
               if ( AV10BaseURLType == 0 )
               {
                  AV9BaseURL = "/";
               }
               else if ( AV10BaseURLType == 3 )
               {
                  GXt_char1 = AV9BaseURL;
                  new urlgetsuburl(context ).execute( AV9BaseURL,  true,  true,  true,  false,  false,  false, out  GXt_char1) ;
                  AV9BaseURL = GXt_char1+"/";
               }
               else if ( AV10BaseURLType == 1 )
               {
                  GXt_char1 = AV9BaseURL;
                  new urlgetsuburl(context ).execute( AV9BaseURL,  true,  true,  true,  false,  false,  false, out  GXt_char1) ;
                  AV9BaseURL = GXt_char1+"/";
               }
               // A plain page has no frame and no extra or user parameters. With no area the URL
               // is the base alone, with no page it is base plus area, and otherwise it is
               // area/page, adding ?language only when the site has more than one enabled
               // language.
               if ( AV14NMPagInFrame == 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV40NMAddPar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV22UserAddPar)) )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12NMAreaToken)) && 0 == AV35NMAreaId )
                  {
                     AV23URLTemplate = AV9BaseURL;
                  }
                  else
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15NMPagToken)) && 0 == AV13NMPagId )
                     {
                        AV23URLTemplate = AV9BaseURL+"%3";
                     }
                     else
                     {
                        if ( new languagegetenabledlanguagescount(context).executeUdp(  AV16NMWebSiteId) == 1 )
                        {
                           AV23URLTemplate = AV9BaseURL+"%3/%4";
                        }
                        else
                        {
                           AV23URLTemplate = AV9BaseURL+"%3/%4?%6";
                        }
                     }
                  }
               }
               else
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CTConToken)) )
                  {
                     // The content segment of the path takes over from the tokenized parameters.
                     // The matched PAG block is removed from the parameters passed in %8.
                     AV31NMAddParToken = "";
                     if ( AV36RegexMatches.Count > 0 )
                     {
                        AV34NMAddParNew = StringUtil.StringReplace( AV40NMAddPar, ((GxRegexMatch)AV36RegexMatches.Item(1)).Value, "");
                        // The first action letter found in the parameters picks the suffix. For
                        // example, ";E;" with group 6 = "2" gives "/edit/2", and group 6 = "0"
                        // gives a plain "/edit". ";M;" and ";S;" both give "/email".
                        if ( StringUtil.StringSearch( AV40NMAddPar, ";P;", 1) > 0 )
                        {
                           AV11CTConToken = AV11CTConToken+"/print";
                        }
                        else if ( StringUtil.StringSearch( AV40NMAddPar, ";M;", 1) > 0 )
                        {
                           AV11CTConToken = AV11CTConToken+"/email";
                        }
                        else if ( StringUtil.StringSearch( AV40NMAddPar, ";S;", 1) > 0 )
                        {
                           AV11CTConToken = AV11CTConToken+"/email";
                        }
                        else if ( StringUtil.StringSearch( AV40NMAddPar, ";E;", 1) > 0 )
                        {
                           if ( StringUtil.StrCmp(((GxRegexMatch)AV36RegexMatches.Item(1)).Groups.Item(6), "0") == 0 )
                           {
                              AV11CTConToken = AV11CTConToken+"/edit";
                           }
                           else
                           {
                              AV11CTConToken = AV11CTConToken+StringUtil.Format( "/edit/%1", ((GxRegexMatch)AV36RegexMatches.Item(1)).Groups.Item(6), "", "", "", "", "", "", "", "");
                           }
                        }
                        else if ( StringUtil.StringSearch( AV40NMAddPar, ";H;", 1) > 0 )
                        {
                           AV11CTConToken = AV11CTConToken+"/history";
                        }
                        else if ( StringUtil.StringSearch( AV40NMAddPar, ";C;", 1) > 0 )
                        {
                           AV11CTConToken = AV11CTConToken+"/comments";
                        }
                        else if ( StringUtil.StringSearch( AV40NMAddPar, ";B;", 1) > 0 )
                        {
                           AV11CTConToken = AV11CTConToken+"/backlinks";
                        }
                        else if ( StringUtil.StringSearch( AV40NMAddPar, ";V;", 1) > 0 )
                        {
                           AV11CTConToken = AV11CTConToken+StringUtil.Format( "/version/%1", ((GxRegexMatch)AV36RegexMatches.Item(1)).Groups.Item(6), "", "", "", "", "", "", "", "");
                        }
                        else if ( StringUtil.StringSearch( AV40NMAddPar, ";O;", 1) > 0 )
                        {
                           AV11CTConToken = AV11CTConToken+StringUtil.Format( "/compare/%1-%2", ((GxRegexMatch)AV36RegexMatches.Item(1)).Groups.Item(6), ((GxRegexMatch)AV36RegexMatches.Item(1)).Groups.Item(8), "", "", "", "", "", "", "");
                        }
                        // COND blocks add their two numbers, e.g. "PAG;COND;5;7;…" appends
                        // "/auto/5/7".
                        if ( StringUtil.StringSearch( AV40NMAddPar, ";COND;", 1) > 0 )
                        {
                           AV11CTConToken = AV11CTConToken+StringUtil.Format( "/auto/%1/%2", ((GxRegexMatch)AV36RegexMatches.Item(1)).Groups.Item(2), ((GxRegexMatch)AV36RegexMatches.Item(1)).Groups.Item(3), "", "", "", "", "", "", "");
                        }
                     }
                     AV23URLTemplate = AV9BaseURL+"%3/%4/"+(String.IsNullOrEmpty(StringUtil.RTrim( AV11CTConToken)) ? ((GxRegexMatch)AV36RegexMatches.Item(1)).Value : AV11CTConToken)+context.GetMessage( "?%6,%7,%8,%9");
                  }
                  else
                  {
                     // Without a content token, the remaining parameters go in the query string
                     // after the language.
                     AV23URLTemplate = AV9BaseURL+"%3/%4?%6,%7,%8,%9";
                  }
               }
            }
         }
         // For example, program "home", site 1, area 2, page 3, empty status, language "ENG",
         // in-frame 0 and no parameters give "home?1,2,3,,ENG,0,,". %8 uses the tokenized
         // parameters only when a content token exists and rewriting is off.
         AV21URL = StringUtil.Format( AV23URLTemplate, StringUtil.Trim( AV19Program), StringUtil.Trim( StringUtil.Str( (decimal)(AV16NMWebSiteId), 6, 0)), (String.IsNullOrEmpty(StringUtil.RTrim( AV12NMAreaToken)) ? StringUtil.Trim( StringUtil.Str( (decimal)(AV35NMAreaId), 6, 0)) : AV12NMAreaToken), (String.IsNullOrEmpty(StringUtil.RTrim( AV15NMPagToken)) ? StringUtil.Trim( StringUtil.Str( (decimal)(AV13NMPagId), 6, 0)) : AV15NMPagToken), StringUtil.Trim( AV20StatusView), (String.IsNullOrEmpty(StringUtil.RTrim( AV24NWLngToken)) ? StringUtil.Trim( AV17NWLngId) : AV24NWLngToken), StringUtil.Trim( StringUtil.Str( (decimal)(AV14NMPagInFrame), 1, 0)), !(!String.IsNullOrEmpty(StringUtil.RTrim( AV11CTConToken)) && ! AV33IsURLRewritingEnabled) ? AV34NMAddParNew : AV31NMAddParToken, AV22UserAddPar);
         // When there are no user parameters, a trailing ",0,," (in-frame 0 with empty %8 and %9)
         // is removed, so the example above becomes "home?1,2,3,,ENG". With a single language and
         // a content token, the whole "?language,0,," is removed.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22UserAddPar)) )
         {
            if ( new languagegetenabledlanguagescount(context).executeUdp(  AV16NMWebSiteId) == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CTConToken)) )
            {
               AV21URL = StringUtil.StringReplace( AV21URL, "?"+(String.IsNullOrEmpty(StringUtil.RTrim( AV24NWLngToken)) ? StringUtil.Trim( AV17NWLngId) : AV24NWLngToken) + ",0,,", "");
            }
            else
            {
               AV21URL = StringUtil.StringReplace( AV21URL, ",0,,", "");
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by the instance that created its own context.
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
      /// Resets every working value, so a reused instance starts clean. The empty match collection
      /// keeps Count at 0 when the friendly-URL branch does not run.
      /// </summary>
      public override void initialize( )
      {
         AV34NMAddParNew = "";
         AV17NWLngId = "";
         AV9BaseURL = "";
         AV41value = "";
         AV8NWParmBOPath = "";
         AV18NWParmBOURL = "";
         AV38NMWebSiteDomain = "";
         AV39NMWebSiteURLWebPages = "";
         AV23URLTemplate = "";
         AV24NWLngToken = "";
         AV12NMAreaToken = "";
         AV15NMPagToken = "";
         AV11CTConToken = "";
         AV32NWAddParREGEX = "";
         AV36RegexMatches = new GxUnknownObjectCollection();
         AV31NMAddParToken = "";
         AV42NMAddParAUX = "";
         AV43NWCatToken = "";
         AV26CurrentNWLngId = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// The values received from the call are AV14, AV10, AV16, AV35, AV13, AV19, AV20, AV44, AV40
      /// and AV22. AV21URL holds the result, and the GXt_ fields are temporaries for out and ref
      /// calls.
      /// </summary>
      private short AV14NMPagInFrame ;
      private short AV10BaseURLType ;
      private short AV45len ;
      private short AV46OS ;
      private short AV47PgmLng ;
      private short GXt_int2 ;
      private int AV16NMWebSiteId ;
      private int AV35NMAreaId ;
      private int AV13NMPagId ;
      private string AV19Program ;
      private string AV20StatusView ;
      private string AV44NWLngIdPar ;
      private string AV40NMAddPar ;
      private string AV22UserAddPar ;
      private string AV34NMAddParNew ;
      private string AV17NWLngId ;
      private string AV41value ;
      private string AV24NWLngToken ;
      private string AV32NWAddParREGEX ;
      private string AV31NMAddParToken ;
      private string AV42NMAddParAUX ;
      private string AV43NWCatToken ;
      private string AV26CurrentNWLngId ;
      private string GXt_char1 ;
      private bool AV33IsURLRewritingEnabled ;
      private bool GXt_boolean3 ;
      private string AV21URL ;
      private string AV9BaseURL ;
      private string AV8NWParmBOPath ;
      private string AV18NWParmBOURL ;
      private string AV38NMWebSiteDomain ;
      private string AV39NMWebSiteURLWebPages ;
      private string AV23URLTemplate ;
      private string AV12NMAreaToken ;
      private string AV15NMPagToken ;
      private string AV11CTConToken ;
      private string aP10_URL ;
      /// <summary>
      /// Matches of the PAG/CON pattern against the original extra parameters. They are read again
      /// in the rewriting branch.
      /// </summary>
      private GxUnknownObjectCollection AV36RegexMatches ;
   }

}
