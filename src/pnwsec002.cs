/*
 * Decides whether a web site may use a back-office feature, named by a key string, from the site's
 * license type, and for two keys also checks SaaS license and user-seat expiry. It also produces a
 * warning message. The execute, executeUdp and executeSubmit entry points each store the inputs in
 * fields, reset the outputs and call initialize. The work then runs in executePrivate, which reads
 * today's date and the program name that initialize sets. executePrivate looks up the language,
 * license type and SaaS flag, walks one if/else chain on the key and ends in cleanup.
 * executeSubmit runs that work on a thread-pool thread in a separate instance.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Keeps every input, output and intermediate value in instance fields, so an instance holds the
   /// state of one run at a time, and the entry points must reset the fields before each run.
   /// </summary>
   public class pnwsec002 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores into it, so this
      /// instance owns its connections; IsMain = true later makes cleanup close them.
      /// </summary>
      public pnwsec002( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Constructor for calls from another object: it reuses the caller's context, and IsMain =
      /// false keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public pnwsec002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Has no body; this object's connections are closed in cleanup at the end of executePrivate,
      /// not here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: returns the access decision, the user-seat flag and the message
      /// through out parameters once executePrivate has finished on the calling thread.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           string aP1_Key ,
                           out bool aP2_Access ,
                           out bool aP3_isUsersExpired ,
                           out string aP4_Message )
      {
         // Inputs and outputs are written to fields before initialize runs; initialize does not
         // touch these five, so they survive into executePrivate.
         this.AV13NMWebSiteId = aP0_NMWebSiteId;
         this.AV11Key = aP1_Key;
         // This false is only the starting state; executePrivate sets AV8Access to true as its
         // default before testing the key.
         this.AV8Access = false ;
         this.AV33isUsersExpired = false ;
         this.AV12Message = "" ;
         // Must come before executePrivate, because it sets Gx_date to today and AV40Pgmname,
         // which the expiry checks and message lookups read.
         initialize();
         executePrivate();
         // Copies the results from the fields after the run; an unmatched key leaves Access true,
         // isUsersExpired false and Message empty.
         aP2_Access=this.AV8Access;
         aP3_isUsersExpired=this.AV33isUsersExpired;
         aP4_Message=this.AV12Message;
      }

      /// <summary>
      /// Same steps as execute, but the message is handed back as the return value and only the two
      /// flags come back as out parameters.
      /// </summary>
      public string executeUdp( int aP0_NMWebSiteId ,
                                string aP1_Key ,
                                out bool aP2_Access ,
                                out bool aP3_isUsersExpired )
      {
         this.AV13NMWebSiteId = aP0_NMWebSiteId;
         this.AV11Key = aP1_Key;
         this.AV8Access = false ;
         this.AV33isUsersExpired = false ;
         this.AV12Message = "" ;
         initialize();
         executePrivate();
         aP2_Access=this.AV8Access;
         aP3_isUsersExpired=this.AV33isUsersExpired;
         aP4_Message=this.AV12Message;
         // An empty string means no expiry warning was produced for this key.
         return AV12Message ;
      }

      /// <summary>
      /// Asynchronous entry point: builds a second instance with the parameterless constructor, so
      /// that instance has its own context and IsMain is true.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 string aP1_Key ,
                                 out bool aP2_Access ,
                                 out bool aP3_isUsersExpired ,
                                 out string aP4_Message )
      {
         pnwsec002 objpnwsec002;
         objpnwsec002 = new pnwsec002();
         // The inputs are set on the new instance, not on this one; only the queued instance runs
         // the check.
         objpnwsec002.AV13NMWebSiteId = aP0_NMWebSiteId;
         objpnwsec002.AV11Key = aP1_Key;
         objpnwsec002.AV8Access = false ;
         objpnwsec002.AV33isUsersExpired = false ;
         objpnwsec002.AV12Message = "" ;
         // initialize is called here, before queuing, so today's date and the program name are
         // ready when the worker thread starts.
         objpnwsec002.initialize();
         // Queues the check and returns at once without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwsec002.executePrivateCatch));
         aP2_Access=this.AV8Access;
         aP3_isUsersExpired=this.AV33isUsersExpired;
         aP4_Message=this.AV12Message;
      }

      /// <summary>
      /// Matches the WaitCallback signature; stateInfo is not used, because all input is already in
      /// the instance fields.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log under a fixed source name, then the bare throw
            // rethrows it with its original stack trace.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
            throw ;
         }
      }

      /// <summary>
      /// Sets defaults, looks up the language, the license type and the SaaS flag, then picks one
      /// branch by exact match on AV11Key. The branch either leaves Access true, sets it from a
      /// per-license-type table, compares a record count with a per-type cap or runs a SaaS expiry
      /// check. Finally it calls cleanup.
      /// </summary>
      void executePrivate( )
      {
         // The language id goes through the GXt_char1 temporary because the called procedure takes
         // it by ref; it is later passed to every message lookup.
         GXt_char1 = AV24NWLngId;
         new getcurrentbackendlanguage(context ).execute( ref  GXt_char1) ;
         AV24NWLngId = GXt_char1;
         // Default outcome: any key with no branch, and any license type missing from a branch's
         // table, ends with access granted.
         AV8Access = true;
         AV33isUsersExpired = false;
         AV15SaasVersion = false;
         GXt_int2 = AV14NMWebSiteLicType;
         // License type of the site; every table below branches on this code, which is one of 1 to
         // 8.
         new sitegetlicensetype(context ).execute(  AV13NMWebSiteId, out  GXt_int2) ;
         AV14NMWebSiteLicType = GXt_int2;
         AV26TextLink = context.GetMessage( "<a href=\"%1\" target=\"_blank\">%2</a>") ;
         GXt_boolean3 = AV15SaasVersion;
         // The SaaS flag is derived from the license type alone and is read only by the
         // CheckSaaSLicense and CheckSaaSBackendUsers branches.
         new issaasplan(context ).execute(  AV14NMWebSiteLicType, out  GXt_boolean3) ;
         AV15SaasVersion = GXt_boolean3;
         // Keys are tested in order and the first match decides. Several keys share a branch
         // through ||, so adding a key means picking the branch whose table fits.
         if ( StringUtil.StrCmp(AV11Key, "menus") == 0 )
         {
            // The keys from menus through users grant access for every license type; each
            // assignment repeats the default set above.
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "html") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "webcomponents") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "links") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "color") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "images") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "sitemap") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "styles") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "users") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "roles") == 0 )
         {
            // roles: denied for license types 4, 7 and 8; allowed for 1, 2, 3, 5 and 6.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "countries") == 0 )
         {
            // countries and change_password are granted for every license type.
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "change_password") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "applications") == 0 )
         {
            // applications: allowed only for license types 2, 3 and 6; the other listed types are
            // denied.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "permissions") == 0 )
         {
            // permissions: denied for license types 4 and 8; allowed for 1, 2, 3, 5, 6 and 7.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "control_panel") == 0 )
         {
            // The keys from control_panel through websites grant access whatever the license type.
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "categories") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "empty_words") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "content_groups") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "content_types") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "contents") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "repositories") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "security_policies") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "change_password_admin") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "system_parameters") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "fonts") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "languages") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "templates") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "event_log") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "websites") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "surveys") == 0 )
         {
            // surveys: the only branch written as a plain if/else; license type 2 is denied and
            // every other value, listed or not, is allowed.
            if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else
            {
               AV8Access = true;
            }
         }
         else if ( ( StringUtil.StrCmp(AV11Key, "forum_categories") == 0 ) || ( StringUtil.StrCmp(AV11Key, "forums") == 0 ) )
         {
            // forum_categories and forums: allowed for license types 1, 3, 5 and 6; denied for 2,
            // 4, 7 and 8.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( ( StringUtil.StrCmp(AV11Key, "faq_subjects") == 0 ) || ( StringUtil.StrCmp(AV11Key, "faqs") == 0 ) )
         {
            // faq_subjects and faqs use the same table as forums: allowed for 1, 3, 5 and 6.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "newsletters") == 0 )
         {
            // newsletters: allowed for license types 1, 3, 5 and 6; denied for 2, 4, 7 and 8.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( ( StringUtil.StrCmp(AV11Key, "product_types") == 0 ) || ( StringUtil.StrCmp(AV11Key, "products") == 0 ) || ( StringUtil.StrCmp(AV11Key, "sections") == 0 ) || ( StringUtil.StrCmp(AV11Key, "characteristics") == 0 ) )
         {
            // Product catalog keys: type 3 and type 6 are allowed and types 1, 2, 4 and 8 are
            // denied. Types 7 and 5 defer to a separate authorization procedure.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               // For license type 7 the decision comes wholly from
               // isauthorizedproductcatalogfeature; the out parameter replaces the value copied
               // into GXt_boolean3 first.
               GXt_boolean3 = AV8Access;
               new isauthorizedproductcatalogfeature(context ).execute(  AV13NMWebSiteId, out  AV35ProfileId, out  AV36ExpirationDate, out  GXt_boolean3) ;
               AV8Access = GXt_boolean3;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               // License type 5 takes the same delegated check as type 7.
               GXt_boolean3 = AV8Access;
               new isauthorizedproductcatalogfeature(context ).execute(  AV13NMWebSiteId, out  AV35ProfileId, out  AV36ExpirationDate, out  GXt_boolean3) ;
               AV8Access = GXt_boolean3;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "help") == 0 )
         {
            // help, support, about and troubleshooting are granted for every license type.
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "support") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "about") == 0 )
         {
            AV8Access = true;
         }
         else if ( StringUtil.StrCmp(AV11Key, "troubleshooting") == 0 )
         {
            AV8Access = true;
         }
         else if ( ( StringUtil.StrCmp(AV11Key, "inbox") == 0 ) || ( StringUtil.StrCmp(AV11Key, "Outbox") == 0 ) || ( StringUtil.StrCmp(AV11Key, "MyProcesses") == 0 ) || ( StringUtil.StrCmp(AV11Key, "Processes") == 0 ) || ( StringUtil.StrCmp(AV11Key, "Tasks") == 0 ) )
         {
            // Workflow keys (inbox, Outbox, MyProcesses, Processes, Tasks): allowed only for
            // license types 3 and 6.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "EntryContentType") == 0 )
         {
            // EntryContentType caps the number of content types per license type: 3 for types 2
            // and 7, and 1 for types 4 and 8. A cap of 0 means no cap, which types 1, 3, 5 and 6
            // get.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV10CountLimit = 0;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV10CountLimit = 0;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV10CountLimit = 3;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV10CountLimit = 1;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV10CountLimit = 1;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV10CountLimit = 3;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV10CountLimit = 0;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV10CountLimit = 0;
            }
            // Counting is skipped when the cap is 0. A type missing from the table leaves
            // AV10CountLimit at whatever the field already held.
            if ( AV10CountLimit > 0 )
            {
               GXt_int4 = AV19CountConTyp;
               // Gets the site's current content-type count. Access is granted only while the
               // count is below the cap; for example, with cap 3, a count of 2 allows a new one
               // and a count of 3 denies it.
               new pctret096(context ).execute(  AV13NMWebSiteId, out  GXt_int4) ;
               AV19CountConTyp = GXt_int4;
               if ( ( AV19CountConTyp < AV10CountLimit ) )
               {
                  AV8Access = true;
               }
               else
               {
                  AV8Access = false;
               }
            }
            else
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "EntryContent") == 0 )
         {
            // EntryContent caps content items: 500 for types 4 and 8, 2000 for type 7, 10000 for
            // type 5. Types 1, 2, 3 and 6 get 0, which means no cap.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV10CountLimit = 0;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV10CountLimit = 0;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV10CountLimit = 0;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV10CountLimit = 500;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV10CountLimit = 500;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV10CountLimit = 2000;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV10CountLimit = 10000;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV10CountLimit = 0;
            }
            if ( AV10CountLimit > 0 )
            {
               GXt_int4 = AV18CountContent;
               // Gets the site's content count. With type 4's cap of 500, a count of 499 still
               // allows one more entry; 500 or more is denied.
               new pctret099(context ).execute(  AV13NMWebSiteId, out  GXt_int4) ;
               AV18CountContent = GXt_int4;
               if ( ( AV18CountContent < AV10CountLimit ) )
               {
                  AV8Access = true;
               }
               else
               {
                  AV8Access = false;
               }
            }
            else
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "content_groups_new") == 0 )
         {
            // content_groups_new: denied for license types 4 and 8; allowed for 1, 2, 3, 5, 6 and
            // 7.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "CheckSaaSLicense") == 0 )
         {
            // CheckSaaSLicense does nothing for non-SaaS plans, so Access stays true and Message
            // stays empty.
            if ( AV15SaasVersion )
            {
               // Reads a site property; the expiry check below runs only when this value is empty
               // or blank after right-trimming. A non-empty value grants access.
               new returnsiteproperty(context ).execute(  AV13NMWebSiteId, "NMWebSitePropSaasPaypalProfile", out  AV34NMWebSitePropVal) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34NMWebSitePropVal)) )
               {
                  // The site's SaaS expiry date comes back through the ref argument; the first
                  // argument selects what the called procedure reports.
                  new apilicensesaasextdate(context ).execute(  "DSP",  AV13NMWebSiteId, ref  AV16SaasExpDateSite) ;
                  // An expiry date before today denies access with no message; an expiry date
                  // equal to today falls through to the day count.
                  if ( AV16SaasExpDateSite < Gx_date )
                  {
                     AV8Access = false;
                  }
                  else
                  {
                     // Days left until expiry: an expiry 3 days after today gives 3, and an expiry
                     // of today gives 0.
                     AV20DiasLic = (short)(DateTimeUtil.DDiff(AV16SaasExpDateSite, Gx_date));
                     if ( AV20DiasLic == 0 )
                     {
                        GXt_char1 = AV12Message;
                        // Looks up the localized renew-today text by language, program name and
                        // message code.
                        new pnwret015(context ).execute(  AV24NWLngId,  AV40Pgmname,  "MSGRENLICTODAY", out  GXt_char1) ;
                        // Appends " GXportal " and the localized description of the license type
                        // code to the trimmed lookup text.
                        AV12Message = StringUtil.Trim( GXt_char1) + " GXportal " + context.GetMessage( gxdomaingxplictype.getDescription( AV14NMWebSiteLicType)) ;
                     }
                     else
                     {
                        // Warnings are produced only for 1 to 10 days left; 11 or more days leaves
                        // Message empty, and access stays true.
                        if ( AV20DiasLic <= 10 )
                        {
                           GXt_char1 = AV12Message;
                           new pnwret015(context ).execute(  AV24NWLngId,  AV40Pgmname,  "MSGRENLICDAYS", out  GXt_char1) ;
                           AV12Message = StringUtil.Trim( GXt_char1) + " GXportal " + context.GetMessage( gxdomaingxplictype.getDescription( AV14NMWebSiteLicType)) ;
                           // Inserts the day count into the message's first placeholder; Str pads
                           // 7 to a 4-wide field as "   7" and LTrim makes it "7".
                           AV12Message = StringUtil.Format( AV12Message, StringUtil.LTrim( StringUtil.Str( (decimal)(AV20DiasLic), 4, 0)), "", "", "", "", "", "", "", "");
                        }
                     }
                  }
               }
               else
               {
                  // A non-empty site property skips the expiry check; this repeats the default and
                  // leaves no message.
                  AV8Access = true;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "CheckSaaSBackendUsers") == 0 )
         {
            if ( AV15SaasVersion )
            {
               // Fetches the site's user-seat figures and the seat expiry date; only the assigned
               // and created counts and the date are read below.
               new pnwret089(context ).execute(  AV13NMWebSiteId, out  AV31WSUsresFree, out  AV28WSUsersAsigned, out  AV30WSUsersCreated, out  AV17SaasExpDateUsers) ;
               // Seats left = assigned minus created. For example, 5 assigned and 7 created gives
               // -2, which denies access and sets isUsersExpired; 5 and 5 gives 0, which is still
               // allowed.
               AV29WSUsersAvailables = (int)(AV28WSUsersAsigned-AV30WSUsersCreated);
               if ( AV29WSUsersAvailables < 0 )
               {
                  AV8Access = false;
                  AV33isUsersExpired = true;
               }
               else
               {
                  // When seats remain, the seat expiry date only shapes the message; access is not
                  // changed on this path.
                  if ( AV17SaasExpDateUsers == Gx_date )
                  {
                     GXt_char1 = AV12Message;
                     new pnwret015(context ).execute(  AV24NWLngId,  AV40Pgmname,  "MSGRENLICUSERTODAY", out  GXt_char1) ;
                     AV12Message = StringUtil.Trim( GXt_char1);
                  }
                  else
                  {
                     // Within ten days from today the alert names the date. An expiry date already
                     // past also passes this test and gets the same alert.
                     if ( AV17SaasExpDateUsers <= DateTimeUtil.DAdd( Gx_date, 10) )
                     {
                        GXt_char1 = AV12Message;
                        new pnwret015(context ).execute(  AV24NWLngId,  AV40Pgmname,  "MSGUSEREXPALERT", out  GXt_char1) ;
                        // Formats the expiry date with the current language's date_fmt property
                        // and "/" separators, then appends it after a space.
                        AV12Message = StringUtil.Trim( GXt_char1) + " " + context.localUtil.DToC( AV17SaasExpDateUsers, (int)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), "/") ;
                     }
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsAPPINT") == 0 )
         {
            // PortletsAPPINT: allowed only for license types 2, 3 and 6.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsEXTAPP") == 0 )
         {
            // PortletsEXTAPP: denied only for license type 2; every other listed type is allowed.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsSURVEY") == 0 )
         {
            // PortletsSURVEY has the same table as PortletsEXTAPP: only type 2 is denied.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsFAQ") == 0 )
         {
            // PortletsFAQ: allowed for license types 1, 3, 5 and 6; denied for 2, 4, 7 and 8.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsFORUM") == 0 )
         {
            // PortletsFORUM uses the same table as PortletsFAQ.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsNEWS") == 0 )
         {
            // PortletsNEWS uses the same table as PortletsFAQ: allowed for 1, 3, 5 and 6.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsGVS") == 0 )
         {
            // PortletsGVS follows the product catalog pattern: 3 and 6 are allowed, 1, 2, 4 and 8
            // are denied, and 7 and 5 are decided by isauthorizedproductcatalogfeature.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               GXt_boolean3 = AV8Access;
               new isauthorizedproductcatalogfeature(context ).execute(  AV13NMWebSiteId, out  AV35ProfileId, out  AV36ExpirationDate, out  GXt_boolean3) ;
               AV8Access = GXt_boolean3;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               GXt_boolean3 = AV8Access;
               new isauthorizedproductcatalogfeature(context ).execute(  AV13NMWebSiteId, out  AV35ProfileId, out  AV36ExpirationDate, out  GXt_boolean3) ;
               AV8Access = GXt_boolean3;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsWEBUSER") == 0 )
         {
            // PortletsWEBUSER: denied for license types 4 and 8; allowed for the rest of the
            // listed types.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsMYPORTAL") == 0 )
         {
            // PortletsMYPORTAL: allowed only for license types 1 and 3; all other listed types are
            // denied.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = false;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsWIKI") == 0 )
         {
            // PortletsWIKI: allowed for license types 1, 2, 3 and 6; denied for 4, 5, 7 and 8.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsAPPINT") == 0 )
         {
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = false;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "PortletsSOCIAL") == 0 )
         {
            // PortletsSOCIAL: denied for license types 2, 4 and 8; allowed for 1, 3, 5, 6 and 7.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = true;
            }
         }
         else if ( StringUtil.StrCmp(AV11Key, "LinkToApplication") == 0 )
         {
            // LinkToApplication: allowed only for license types 2 and 3.
            if ( AV14NMWebSiteLicType == 3 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 1 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 2 )
            {
               AV8Access = true;
            }
            else if ( AV14NMWebSiteLicType == 4 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 8 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 7 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 5 )
            {
               AV8Access = false;
            }
            else if ( AV14NMWebSiteLicType == 6 )
            {
               AV8Access = false;
            }
         }
         else
         {
            // Any key not matched above is granted; the assignment repeats the default.
            AV8Access = true;
         }
         // Every branch reaches this call, so connections are released and exitApplication runs on
         // each completed run.
         cleanup();
      }

      /// <summary>
      /// Ends a run: closes cursors, closes connections only when this instance owns its context,
      /// then calls exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         // When the context came from a caller (IsMain false), its connections stay open for that
         // caller to keep using.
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
      /// Resets the working fields that are not inputs or outputs, then sets the program name used
      /// for message lookups and today's date used by the expiry checks. It also clears the context
      /// error code.
      /// </summary>
      public override void initialize( )
      {
         AV24NWLngId = "";
         AV26TextLink = "";
         AV35ProfileId = "";
         AV36ExpirationDate = (DateTime)(DateTime.MinValue);
         AV34NMWebSitePropVal = "";
         AV16SaasExpDateSite = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV40Pgmname = "";
         AV17SaasExpDateUsers = DateTime.MinValue;
         GXt_char1 = "";
         /* GeneXus formulas. */
         AV40Pgmname = "PNWSec002";
         // Today's date is captured once here, so the date comparisons in executePrivate all use
         // the same day for the whole run.
         Gx_date = DateTimeUtil.Today( );
         /* GeneXus formulas. */
         AV40Pgmname = "PNWSec002";
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
      }

      /// <summary>
      /// License type code from sitegetlicensetype; every per-type table in executePrivate branches
      /// on it.
      /// </summary>
      private short AV14NMWebSiteLicType ;
      private short GXt_int2 ;
      private short AV20DiasLic ;
      private int AV13NMWebSiteId ;
      /// <summary>
      /// Per-license-type cap used by the two Entry keys; 0 means uncapped.
      /// </summary>
      private int AV10CountLimit ;
      private int AV19CountConTyp ;
      private int AV18CountContent ;
      /// <summary>
      /// GXt_ variables are temporaries that carry values through ref and out arguments to the
      /// called procedures and are copied back right after.
      /// </summary>
      private int GXt_int4 ;
      private int AV31WSUsresFree ;
      private int AV28WSUsersAsigned ;
      private int AV30WSUsersCreated ;
      private int AV29WSUsersAvailables ;
      private string AV11Key ;
      private string AV12Message ;
      private string AV24NWLngId ;
      private string AV26TextLink ;
      private string AV35ProfileId ;
      private string AV40Pgmname ;
      private string GXt_char1 ;
      private DateTime AV36ExpirationDate ;
      private DateTime AV16SaasExpDateSite ;
      /// <summary>
      /// Today's date, set in initialize and compared with both expiry dates.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime AV17SaasExpDateUsers ;
      /// <summary>
      /// The access decision: set true at the start of executePrivate and changed only by a key's
      /// branch.
      /// </summary>
      private bool AV8Access ;
      private bool AV33isUsersExpired ;
      private bool AV15SaasVersion ;
      private bool GXt_boolean3 ;
      private string AV34NMWebSitePropVal ;
      private bool aP2_Access ;
      private bool aP3_isUsersExpired ;
      private string aP4_Message ;
   }

}
