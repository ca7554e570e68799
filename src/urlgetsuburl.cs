/*
 * Extracts chosen parts of an http or https URL and joins them into one string. executePrivate
 * matches the URL against one regular expression whose six groups are protocol, host, port, path,
 * script and query. It then appends each part whose flag is set, in that fixed order. Port, path,
 * script and query are added only when non-blank, and each part gets its own separator only if the
 * result already holds text. A blank URL, or one the pattern does not match, yields an empty
 * string.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace com.jalnora.gxportal
{
   public class urlgetsuburl : GXProcedure
   {
      /// <summary>
      /// Standalone use sets IsMain, which makes cleanup close the context's connections.
      /// </summary>
      public urlgetsuburl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public urlgetsuburl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_url ,
                           bool aP1_protocol ,
                           bool aP2_host ,
                           bool aP3_port ,
                           bool aP4_path ,
                           bool aP5_script ,
                           bool aP6_query ,
                           out string aP7_suburl )
      {
         this.AV8url = aP0_url;
         this.AV10protocol = aP1_protocol;
         this.AV11host = aP2_host;
         this.AV12port = aP3_port;
         this.AV13path = aP4_path;
         this.AV14script = aP5_script;
         this.AV15query = aP6_query;
         // The result starts empty so each selected part can tell whether anything precedes it and
         // pick its separator.
         this.AV9suburl = "" ;
         initialize();
         executePrivate();
         aP7_suburl=this.AV9suburl;
      }

      public string executeUdp( string aP0_url ,
                                bool aP1_protocol ,
                                bool aP2_host ,
                                bool aP3_port ,
                                bool aP4_path ,
                                bool aP5_script ,
                                bool aP6_query )
      {
         execute(aP0_url, aP1_protocol, aP2_host, aP3_port, aP4_path, aP5_script, aP6_query, out aP7_suburl);
         return AV9suburl ;
      }

      public void executeSubmit( string aP0_url ,
                                 bool aP1_protocol ,
                                 bool aP2_host ,
                                 bool aP3_port ,
                                 bool aP4_path ,
                                 bool aP5_script ,
                                 bool aP6_query ,
                                 out string aP7_suburl )
      {
         // Runs on a thread-pool thread in a fresh instance; exceptions are logged rather than
         // thrown to the caller.
         urlgetsuburl objurlgetsuburl;
         objurlgetsuburl = new urlgetsuburl();
         objurlgetsuburl.AV8url = aP0_url;
         objurlgetsuburl.AV10protocol = aP1_protocol;
         objurlgetsuburl.AV11host = aP2_host;
         objurlgetsuburl.AV12port = aP3_port;
         objurlgetsuburl.AV13path = aP4_path;
         objurlgetsuburl.AV14script = aP5_script;
         objurlgetsuburl.AV15query = aP6_query;
         objurlgetsuburl.AV9suburl = "" ;
         objurlgetsuburl.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objurlgetsuburl.executePrivateCatch));
         aP7_suburl=this.AV9suburl;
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
         // RTrim means a URL of only spaces counts as blank and leaves the result empty.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8url)) ) )
         {
            // Group 4 is greedy up to the last slash before any '?'. For protocol http, host h,
            // port 81, path a/b, script s and query q, the groups are http, h, 81, a/b, s and q.
            // With a single segment s after the host, the path is empty and s becomes the script.
            if ( GxRegex.IsMatch(AV8url,"(https?)://([^:/]*)(?::([0-9]*))?(?:/([^?]*)/|/)?([^?]*)\\??(.*)") )
            {
               // Every part below reads the match at index 1 of this collection.
               AV16urlParts = GxRegex.Matches(AV8url,"(https?)://([^:/]*)(?::([0-9]*))?(?:/([^?]*)/|/)?([^?]*)\\??(.*)");
               if ( AV10protocol )
               {
                  // The protocol needs no separator because the result is still empty here.
                  AV9suburl = (string)(AV9suburl) + ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(1);
               }
               if ( AV11host )
               {
                  // '://' is inserted only if the result already holds text, so host alone gives
                  // just the host name; the host is added even when empty.
                  AV9suburl = (string)(AV9suburl) + (String.IsNullOrEmpty(StringUtil.RTrim( AV9suburl)) ? "" : "://") + ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(2);
               }
               if ( AV12port && ! ( String.IsNullOrEmpty(StringUtil.RTrim( ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(3))) ) )
               {
                  // Port is skipped when blank; with host, port and path chosen, the result grows
                  // from h to h:81 to h:81/a/b.
                  AV9suburl = (string)(AV9suburl) + (String.IsNullOrEmpty(StringUtil.RTrim( AV9suburl)) ? "" : ":") + ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(3);
               }
               if ( AV13path && ! ( String.IsNullOrEmpty(StringUtil.RTrim( ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(4))) ) )
               {
                  AV9suburl = (string)(AV9suburl) + (String.IsNullOrEmpty(StringUtil.RTrim( AV9suburl)) ? "" : "/") + ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(4);
               }
               if ( AV14script && ! ( String.IsNullOrEmpty(StringUtil.RTrim( ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(5))) ) )
               {
                  // Script uses the same '/' separator as path, so path plus script gives a/b/s.
                  AV9suburl = (string)(AV9suburl) + (String.IsNullOrEmpty(StringUtil.RTrim( AV9suburl)) ? "" : "/") + ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(5);
               }
               if ( AV15query && ! ( String.IsNullOrEmpty(StringUtil.RTrim( ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(6))) ) )
               {
                  // The query follows '?' only when earlier parts exist; requested alone it comes
                  // back without the mark, e.g. q.
                  AV9suburl = (string)(AV9suburl) + (String.IsNullOrEmpty(StringUtil.RTrim( AV9suburl)) ? "" : "?") + ((GxRegexMatch)((Object) ( ((GxSimpleCollection) AV16urlParts).Item(1))) ).Groups.Item(6);
               }
            }
         }
         // cleanup runs on every path, including blank or unmatched input.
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
         // An empty starting collection, which executePrivate replaces with the regex matches
         // before reading any part.
         AV16urlParts = new GxUnknownObjectCollection();
         context.Gx_err = 0;
      }

      private string AV8url ;
      private string AV9suburl ;
      private bool AV10protocol ;
      private bool AV11host ;
      private bool AV12port ;
      private bool AV13path ;
      private bool AV14script ;
      private bool AV15query ;
      private string aP7_suburl ;
      private GxUnknownObjectCollection AV16urlParts ;
   }

}
