/*
 * Works out a link string and an access flag for one link, going by the link type. "C" looks up a
 * catalog entry and branches on its object type. "I" uses the given area and page, "E" uses the
 * given external address, and "N" builds a link from the local page id. One of the three public
 * entry points copies its arguments into instance fields, initialize() creates the working objects
 * and the page-description cursor, and executePrivate() does the work, handing off to S11266 to
 * build a page URL, S121 to read a page title and S131 to turn a javascript: link into a script
 * block. The subroutines take no arguments and share data through the fields, so initialize() has
 * to run before executePrivate(), and execute() copies the results back into its ref parameters.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.WebRemote;
using System.Security.Principal;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace com.jalnora.gxportal {
   /// <summary>
   /// Inputs, intermediate values and results all live in instance fields that the subroutines read
   /// and write in place of arguments, so one instance carries the state of one call from its entry
   /// point through to cleanup().
   /// </summary>
   public class pnmret099 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads its data stores, and sets IsMain so that cleanup()
      /// closes this context's connections when the work ends.
      /// </summary>
      public pnmret099( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain stays false so cleanup() leaves the caller's
      /// connections open.
      /// </summary>
      public pnmret099( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref parameters are inputs as well as outputs. LinkCatalog feeds the catalog lookup,
      /// LinkArea and LinkPage feed the "I" branch, LinkExternal feeds the "E" branch, and
      /// LinkNewWin and RequirementType steer URL building. Access and Link are reset at the start
      /// of executePrivate, so their incoming values are lost.
      /// </summary>
      public void execute( string aP0_NWLngId ,
                           int aP1_NMWebSiteId ,
                           int aP2_NMAreaId ,
                           int aP3_NMPagId ,
                           string aP4_StatusView ,
                           short aP5_NMPagInFrame ,
                           string aP6_NMAddPar ,
                           string aP7_UserAddPar ,
                           short aP8_CallerId ,
                           long aP9_NWWebUserId ,
                           int aP10_NMPagIdLoc ,
                           int aP11_NMPagIdTpl ,
                           int aP12_NMPagIdFrame ,
                           int aP13_NMSectId ,
                           string aP14_LinkType ,
                           ref int aP15_LinkCatalog ,
                           ref int aP16_LinkArea ,
                           ref int aP17_LinkPage ,
                           ref string aP18_LinkExternal ,
                           ref string aP19_LinkNewWin ,
                           ref short aP20_RequirementType ,
                           ref short aP21_Access ,
                           ref string aP22_Link )
      {
         this.AV26NWLngId = aP0_NWLngId;
         this.AV8NMWebSiteId = aP1_NMWebSiteId;
         this.AV21NMAreaId = aP2_NMAreaId;
         this.AV20NMPagId = aP3_NMPagId;
         this.AV15StatusView = aP4_StatusView;
         this.AV39NMPagInFrame = aP5_NMPagInFrame;
         this.AV57NMAddPar = aP6_NMAddPar;
         this.AV38UserAddPar = aP7_UserAddPar;
         this.AV48CallerId = aP8_CallerId;
         this.AV16NWWebUserId = aP9_NWWebUserId;
         this.AV31NMPagIdLoc = aP10_NMPagIdLoc;
         this.AV32NMPagIdTpl = aP11_NMPagIdTpl;
         this.AV30NMPagIdFrame = aP12_NMPagIdFrame;
         this.AV35NMSectId = aP13_NMSectId;
         this.AV14LinkType = aP14_LinkType;
         this.AV11LinkCatalog = aP15_LinkCatalog;
         this.AV10LinkArea = aP16_LinkArea;
         this.AV45LinkPage = aP17_LinkPage;
         this.AV12LinkExternal = aP18_LinkExternal;
         this.AV43LinkNewWin = aP19_LinkNewWin;
         this.AV22RequirementType = aP20_RequirementType;
         this.AV18Access = aP21_Access;
         this.AV9Link = aP22_Link;
         // Has to run before executePrivate, which uses the catalog object, the HTTP request and
         // the cursor provider that initialize creates; it does not touch the fields just copied
         // from the arguments.
         initialize();
         executePrivate();
         // Only eight values go back to the caller; area ids, page ids and the rebuilt add-par
         // changed during the run stay inside the instance.
         aP15_LinkCatalog=this.AV11LinkCatalog;
         aP16_LinkArea=this.AV10LinkArea;
         aP17_LinkPage=this.AV45LinkPage;
         aP18_LinkExternal=this.AV12LinkExternal;
         aP19_LinkNewWin=this.AV43LinkNewWin;
         aP20_RequirementType=this.AV22RequirementType;
         aP21_Access=this.AV18Access;
         aP22_Link=this.AV9Link;
      }

      /// <summary>
      /// Runs the same steps as execute() and also returns AV9Link, the final link, so a caller can
      /// use the procedure as an expression.
      /// </summary>
      public string executeUdp( string aP0_NWLngId ,
                                int aP1_NMWebSiteId ,
                                int aP2_NMAreaId ,
                                int aP3_NMPagId ,
                                string aP4_StatusView ,
                                short aP5_NMPagInFrame ,
                                string aP6_NMAddPar ,
                                string aP7_UserAddPar ,
                                short aP8_CallerId ,
                                long aP9_NWWebUserId ,
                                int aP10_NMPagIdLoc ,
                                int aP11_NMPagIdTpl ,
                                int aP12_NMPagIdFrame ,
                                int aP13_NMSectId ,
                                string aP14_LinkType ,
                                ref int aP15_LinkCatalog ,
                                ref int aP16_LinkArea ,
                                ref int aP17_LinkPage ,
                                ref string aP18_LinkExternal ,
                                ref string aP19_LinkNewWin ,
                                ref short aP20_RequirementType ,
                                ref short aP21_Access )
      {
         this.AV26NWLngId = aP0_NWLngId;
         this.AV8NMWebSiteId = aP1_NMWebSiteId;
         this.AV21NMAreaId = aP2_NMAreaId;
         this.AV20NMPagId = aP3_NMPagId;
         this.AV15StatusView = aP4_StatusView;
         this.AV39NMPagInFrame = aP5_NMPagInFrame;
         this.AV57NMAddPar = aP6_NMAddPar;
         this.AV38UserAddPar = aP7_UserAddPar;
         this.AV48CallerId = aP8_CallerId;
         this.AV16NWWebUserId = aP9_NWWebUserId;
         this.AV31NMPagIdLoc = aP10_NMPagIdLoc;
         this.AV32NMPagIdTpl = aP11_NMPagIdTpl;
         this.AV30NMPagIdFrame = aP12_NMPagIdFrame;
         this.AV35NMSectId = aP13_NMSectId;
         this.AV14LinkType = aP14_LinkType;
         this.AV11LinkCatalog = aP15_LinkCatalog;
         this.AV10LinkArea = aP16_LinkArea;
         this.AV45LinkPage = aP17_LinkPage;
         this.AV12LinkExternal = aP18_LinkExternal;
         this.AV43LinkNewWin = aP19_LinkNewWin;
         this.AV22RequirementType = aP20_RequirementType;
         this.AV18Access = aP21_Access;
         this.AV9Link = aP22_Link;
         initialize();
         executePrivate();
         aP15_LinkCatalog=this.AV11LinkCatalog;
         aP16_LinkArea=this.AV10LinkArea;
         aP17_LinkPage=this.AV45LinkPage;
         aP18_LinkExternal=this.AV12LinkExternal;
         aP19_LinkNewWin=this.AV43LinkNewWin;
         aP20_RequirementType=this.AV22RequirementType;
         aP21_Access=this.AV18Access;
         aP22_Link=this.AV9Link;
         return AV9Link ;
      }

      /// <summary>
      /// Runs the work on a fresh instance built by the parameterless constructor, so the queued
      /// work has its own context and closes its own connections in cleanup().
      /// </summary>
      public void executeSubmit( string aP0_NWLngId ,
                                 int aP1_NMWebSiteId ,
                                 int aP2_NMAreaId ,
                                 int aP3_NMPagId ,
                                 string aP4_StatusView ,
                                 short aP5_NMPagInFrame ,
                                 string aP6_NMAddPar ,
                                 string aP7_UserAddPar ,
                                 short aP8_CallerId ,
                                 long aP9_NWWebUserId ,
                                 int aP10_NMPagIdLoc ,
                                 int aP11_NMPagIdTpl ,
                                 int aP12_NMPagIdFrame ,
                                 int aP13_NMSectId ,
                                 string aP14_LinkType ,
                                 ref int aP15_LinkCatalog ,
                                 ref int aP16_LinkArea ,
                                 ref int aP17_LinkPage ,
                                 ref string aP18_LinkExternal ,
                                 ref string aP19_LinkNewWin ,
                                 ref short aP20_RequirementType ,
                                 ref short aP21_Access ,
                                 ref string aP22_Link )
      {
         pnmret099 objpnmret099;
         objpnmret099 = new pnmret099();
         objpnmret099.AV26NWLngId = aP0_NWLngId;
         objpnmret099.AV8NMWebSiteId = aP1_NMWebSiteId;
         objpnmret099.AV21NMAreaId = aP2_NMAreaId;
         objpnmret099.AV20NMPagId = aP3_NMPagId;
         objpnmret099.AV15StatusView = aP4_StatusView;
         objpnmret099.AV39NMPagInFrame = aP5_NMPagInFrame;
         objpnmret099.AV57NMAddPar = aP6_NMAddPar;
         objpnmret099.AV38UserAddPar = aP7_UserAddPar;
         objpnmret099.AV48CallerId = aP8_CallerId;
         objpnmret099.AV16NWWebUserId = aP9_NWWebUserId;
         objpnmret099.AV31NMPagIdLoc = aP10_NMPagIdLoc;
         objpnmret099.AV32NMPagIdTpl = aP11_NMPagIdTpl;
         objpnmret099.AV30NMPagIdFrame = aP12_NMPagIdFrame;
         objpnmret099.AV35NMSectId = aP13_NMSectId;
         objpnmret099.AV14LinkType = aP14_LinkType;
         objpnmret099.AV11LinkCatalog = aP15_LinkCatalog;
         objpnmret099.AV10LinkArea = aP16_LinkArea;
         objpnmret099.AV45LinkPage = aP17_LinkPage;
         objpnmret099.AV12LinkExternal = aP18_LinkExternal;
         objpnmret099.AV43LinkNewWin = aP19_LinkNewWin;
         objpnmret099.AV22RequirementType = aP20_RequirementType;
         objpnmret099.AV18Access = aP21_Access;
         objpnmret099.AV9Link = aP22_Link;
         objpnmret099.initialize();
         // The work item runs on a thread-pool thread, and this method returns without waiting for
         // it.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpnmret099.executePrivateCatch));
         aP15_LinkCatalog=objpnmret099.AV11LinkCatalog;
         aP16_LinkArea=objpnmret099.AV10LinkArea;
         aP17_LinkPage=objpnmret099.AV45LinkPage;
         // The ref values copy the queued worker's fields before it runs, so they return what the
         // caller passed in and never the computed link.
         aP18_LinkExternal=objpnmret099.AV12LinkExternal;
         aP19_LinkNewWin=objpnmret099.AV43LinkNewWin;
         aP20_RequirementType=objpnmret099.AV22RequirementType;
         aP21_Access=objpnmret099.AV18Access;
         aP22_Link=objpnmret099.AV9Link;
      }

      /// <summary>
      /// Has the shape WaitCallback needs; stateInfo is not used, since the inputs were already
      /// placed in fields.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The error is only logged, not rethrown, since nothing waits on the queued work
            // item to see it.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         // Access starts as granted and the link empty; a link type other than "C", "N", "I" or
         // "E" goes through no branch and returns exactly these values.
         AV18Access = 1;
         AV9Link = "";
         AV25TitleOfPage = "";
         AV44CurrentPagInFrame = (short)(AV39NMPagInFrame);
         // The add-par string starts as the caller's value, and the catalog branches either
         // replace it or append tagged segments to it before it is handed to the URL builders.
         AV55NMAddParNew = AV57NMAddPar;
         // The base URL type is read only in S11266, as the last argument of pagebuildurl for
         // new-window links and for links outside a frame whose area has no frame view.
         if ( AV48CallerId == 2 )
         {
            AV79BaseURLType = 1;
         }
         else
         {
            AV79BaseURLType = 0;
         }
         if ( AV39NMPagInFrame == 1 )
         {
            AV50DisplayToolbar = 0;
         }
         else
         {
            AV50DisplayToolbar = 1;
         }
         // Clears area, page and external address first, so the catalog entry alone decides them.
         // pnmapi037 fills AV52NMCatalog by ref from the website id and catalog id set just above.
         if ( StringUtil.StrCmp(AV14LinkType, "C") == 0 )
         {
            AV10LinkArea = 0;
            AV45LinkPage = 0;
            AV12LinkExternal = "";
            AV52NMCatalog.gxTpr_Nmwebsiteid = AV8NMWebSiteId;
            AV52NMCatalog.gxTpr_Nmctlgid = AV11LinkCatalog;
            new pnmapi037(context ).execute( ref  AV52NMCatalog, ref  AV53GXPAPIParm) ;
            // Object type 1 takes area and page straight from the entry and relies on the shared
            // checks after the type branches for access.
            if ( AV52NMCatalog.gxTpr_Nmctlggxpobjtyp == 1 )
            {
               AV10LinkArea = (int)(AV52NMCatalog.gxTpr_Nmctlgareaid);
               AV45LinkPage = (int)(AV52NMCatalog.gxTpr_Nmctlgpagid);
            }
            else if ( AV52NMCatalog.gxTpr_Nmctlggxpobjtyp == 2 )
            {
               // The content id is stored as a string in the first object id and parsed with "."
               // as the decimal separator, then cast to long; pctret043 returns its content type,
               // and pctapi022 decides access from caller, website, user and that type.
               AV68CTConIdMain = (long)(NumberUtil.Val( AV52NMCatalog.gxTpr_Nmctlggxpobjid1, "."));
               GXt_char1 = AV70CTConTypId;
               new pctret043(context ).execute( ref  AV68CTConIdMain, ref  GXt_char1) ;
               AV70CTConTypId = GXt_char1;
               GXt_int2 = AV18Access;
               new pctapi022(context ).execute(  AV48CallerId,  AV8NMWebSiteId,  AV16NWWebUserId,  AV70CTConTypId, out  GXt_int2) ;
               AV18Access = GXt_int2;
               if ( AV18Access == 1 )
               {
                  AV10LinkArea = (int)(AV52NMCatalog.gxTpr_Nmctlgareaid);
                  AV45LinkPage = (int)(AV52NMCatalog.gxTpr_Nmctlgpagid);
                  AV74NMPagIdLocAux = AV31NMPagIdLoc;
                  // When the entry lacks an area or page, they are looked up. If the caller gave
                  // neither area nor page either, both come from the HTTP referrer through
                  // pnmretchannelpagefromurl, overwriting AV21NMAreaId and AV20NMPagId, which the
                  // add-par built later also uses.
                  if ( (0==AV10LinkArea) || (0==AV45LinkPage) )
                  {
                     if ( (0==AV21NMAreaId) && (0==AV20NMPagId) )
                     {
                        AV77URL = AV72HTTPRequest.Referrer;
                        new pnmretchannelpagefromurl(context ).execute(  AV77URL, out  AV21NMAreaId, out  AV20NMPagId) ;
                        // With no local page id from the caller, the page found from the referrer
                        // stands in as the local page for the lookup and for the COND/CONC test
                        // further down.
                        if ( 0 == AV31NMPagIdLoc )
                        {
                           AV74NMPagIdLocAux = AV20NMPagId;
                        }
                     }
                     // Every argument is passed by ref, so pnwret057 may change any of them, the
                     // link area and page included.
                     new pnwret057(context ).execute( ref  AV8NMWebSiteId, ref  AV21NMAreaId, ref  AV20NMPagId, ref  AV35NMSectId, ref  AV15StatusView, ref  AV74NMPagIdLocAux, ref  AV10LinkArea, ref  AV45LinkPage) ;
                  }
                  GXt_int3 = AV71CTConLngVerId;
                  // The latest version id for this content and language and the storage type of
                  // the content type drive the three storage cases below; a storage type other
                  // than 1, 2 or 3 falls through to the shared checks with the area and page found
                  // so far.
                  new contentgetlastversionid(context ).execute(  AV68CTConIdMain,  AV26NWLngId, out  GXt_int3) ;
                  AV71CTConLngVerId = GXt_int3;
                  GXt_int2 = AV76StorageType;
                  new contenttypegetstoragetype(context ).execute( ref  AV70CTConTypId, ref  GXt_int2) ;
                  AV76StorageType = GXt_int2;
                  if ( AV76StorageType == 1 )
                  {
                     // Replaces the add-par outright. For example, content 42, language "es",
                     // version 3 and type "T" give "42;es;3;T;". downloadbuildurl then builds the
                     // link, and the method returns at once, skipping the shared page and security
                     // checks.
                     AV55NMAddParNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV68CTConIdMain), 10, 0))+";"+StringUtil.Trim( AV26NWLngId)+";"+StringUtil.Trim( StringUtil.Str( (decimal)(AV71CTConLngVerId), 10, 0))+";"+StringUtil.Trim( AV70CTConTypId)+";";
                     GXt_char1 = AV9Link;
                     new downloadbuildurl(context ).execute(  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  AV39NMPagInFrame,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                     AV9Link = GXt_char1;
                     cleanup();
                     if (true) return;
                  }
                  // Storage type 3 denies access and returns an empty link straight away.
                  if ( AV76StorageType == 3 )
                  {
                     AV18Access = 0;
                     AV9Link = "";
                     cleanup();
                     if (true) return;
                  }
                  if ( AV76StorageType == 2 )
                  {
                     // Storage type 2 needs both an area and a page; without them access is denied
                     // and no link is built.
                     if ( (0==AV10LinkArea) || (0==AV45LinkPage) )
                     {
                        AV18Access = 0;
                     }
                     else
                     {
                        // The page type comes from the caller's local page id, while the
                        // comparison below uses the resolved local page, which may have come from
                        // the referrer.
                        new pnmret117(context ).execute(  AV8NMWebSiteId,  AV31NMPagIdLoc, ref  AV69NMPagType) ;
                        AV55NMAddParNew = "PAG;";
                        // COND is chosen only when the link points at the resolved local page and
                        // that page's type is not "D"; every other case gets CONC.
                        if ( ( AV74NMPagIdLocAux == AV45LinkPage ) && ( StringUtil.StrCmp(AV69NMPagType, "D") != 0 ) )
                        {
                           AV55NMAddParNew += "COND;";
                        }
                        else
                        {
                           AV55NMAddParNew += "CONC;";
                        }
                        // For example page 10, section 5, content 42 and version 3 on the COND
                        // path give "PAG;COND;10;5;D;42;3;PAG;".
                        AV55NMAddParNew = AV55NMAddParNew+StringUtil.Trim( StringUtil.Str( (decimal)(AV20NMPagId), 10, 0))+";"+StringUtil.Trim( StringUtil.Str( (decimal)(AV35NMSectId), 10, 0))+";D;"+StringUtil.Trim( StringUtil.Str( (decimal)(AV68CTConIdMain), 10, 0))+";"+StringUtil.Trim( StringUtil.Str( (decimal)(AV71CTConLngVerId), 10, 0));
                        AV55NMAddParNew += ";PAG;";
                        AV18Access = 1;
                     }
                  }
               }
            }
            else if ( AV52NMCatalog.gxTpr_Nmctlggxpobjtyp == 3 )
            {
               // Object type 3 scans the entry's language list, whose Item indexes start at 1, and
               // takes the object id of the first item matching the requested language. With no
               // match the link stays empty while access stays 1, and the shared checks skip type
               // 3, so this link is final.
               AV82GXV1 = 1;
               while ( AV82GXV1 <= AV52NMCatalog.gxTpr_Nmcataloglng.Count )
               {
                  AV54NMCatalogLngItem = ((SdtNMCatalogSDT_NMCatalogLngItem)AV52NMCatalog.gxTpr_Nmcataloglng.Item(AV82GXV1));
                  if ( StringUtil.StrCmp(AV26NWLngId, AV54NMCatalogLngItem.gxTpr_Nwlngid) == 0 )
                  {
                     AV9Link = AV54NMCatalogLngItem.gxTpr_Nmctlggxpobjidlng1;
                     if (true) break;
                  }
                  AV82GXV1 = (int)(AV82GXV1+1);
               }
            }
            else if ( AV52NMCatalog.gxTpr_Nmctlggxpobjtyp == 6 )
            {
               // Each of the three pnmret115 calls takes the add-par left by the previous one,
               // once for each of the tags APP, APM and APA, before new segments are appended.
               new pnmret115(context ).execute(  1, "APP", ref  AV55NMAddParNew, ref  AV37NMAddParAUX) ;
               new pnmret115(context ).execute(  1, "APM", ref  AV55NMAddParNew, ref  AV37NMAddParAUX) ;
               new pnmret115(context ).execute(  1, "APA", ref  AV55NMAddParNew, ref  AV37NMAddParAUX) ;
               AV56GAMProId = (int)(NumberUtil.Val( AV52NMCatalog.gxTpr_Nmctlggxpobjid1, "."));
               GXt_char1 = AV58Permission;
               new pgamsecrolpro(context ).execute(  AV56GAMProId, ref  AV60GAMApiPar, out  GXt_char1) ;
               AV58Permission = GXt_char1;
               // Access is denied unless pgamsecrolpro returns permission "A" and its error flag
               // is not 1.
               if ( ( StringUtil.StrCmp(AV58Permission, "A") != 0 ) || ( AV60GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 ) )
               {
                  AV18Access = 0;
               }
               else
               {
                  // pnwret143 fills the link area and page from the id; both have to be nonzero
                  // for a link.
                  new pnwret143(context ).execute( ref  AV8NMWebSiteId, ref  AV56GAMProId, ref  AV10LinkArea, ref  AV45LinkPage) ;
                  if ( (0==AV10LinkArea) || (0==AV45LinkPage) )
                  {
                     AV18Access = 0;
                  }
                  else
                  {
                     // For example object id "7" appends "APP;E;7;0;APP;", with 0 in the second
                     // slot since object type 6 carries no menu id.
                     AV55NMAddParNew = AV55NMAddParNew+"APP;E;"+StringUtil.Trim( AV52NMCatalog.gxTpr_Nmctlggxpobjid1)+";0;APP;";
                     AV18Access = 1;
                  }
               }
            }
            else if ( AV52NMCatalog.gxTpr_Nmctlggxpobjtyp == 7 )
            {
               new pnmret115(context ).execute(  1, "APP", ref  AV55NMAddParNew, ref  AV37NMAddParAUX) ;
               new pnmret115(context ).execute(  1, "APM", ref  AV55NMAddParNew, ref  AV37NMAddParAUX) ;
               new pnmret115(context ).execute(  1, "APA", ref  AV55NMAddParNew, ref  AV37NMAddParAUX) ;
               AV56GAMProId = (int)(NumberUtil.Val( AV52NMCatalog.gxTpr_Nmctlggxpobjid1, "."));
               AV59GAMProMnuId = (long)(NumberUtil.Val( AV52NMCatalog.gxTpr_Nmctlggxpobjid2, "."));
               GXt_char1 = AV58Permission;
               new pgamsecrolpro(context ).execute(  AV56GAMProId, ref  AV60GAMApiPar, out  GXt_char1) ;
               AV58Permission = GXt_char1;
               if ( ( StringUtil.StrCmp(AV58Permission, "A") != 0 ) || ( AV60GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 ) )
               {
                  AV18Access = 0;
               }
               else
               {
                  new pnwret143(context ).execute( ref  AV8NMWebSiteId, ref  AV56GAMProId, ref  AV10LinkArea, ref  AV45LinkPage) ;
                  if ( (0==AV10LinkArea) || (0==AV45LinkPage) )
                  {
                     AV18Access = 0;
                  }
                  else
                  {
                     // The segment is appended before the menu permission is checked, so a denied
                     // menu still leaves it in the add-par, though access then drops to 0.
                     AV55NMAddParNew = AV55NMAddParNew+"APP;E;"+StringUtil.Trim( AV52NMCatalog.gxTpr_Nmctlggxpobjid1)+";"+StringUtil.Trim( AV52NMCatalog.gxTpr_Nmctlggxpobjid2)+";"+"APP;";
                     GXt_char1 = AV58Permission;
                     new pgamsecrolpromnu(context ).execute(  AV56GAMProId,  AV59GAMProMnuId, ref  AV60GAMApiPar, out  GXt_char1) ;
                     AV58Permission = GXt_char1;
                     if ( ( StringUtil.StrCmp(AV58Permission, "A") != 0 ) || ( AV60GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 ) )
                     {
                        AV18Access = 0;
                     }
                  }
               }
            }
            else if ( AV52NMCatalog.gxTpr_Nmctlggxpobjtyp == 8 )
            {
               new pnmret115(context ).execute(  1, "APP", ref  AV55NMAddParNew, ref  AV37NMAddParAUX) ;
               new pnmret115(context ).execute(  1, "APM", ref  AV55NMAddParNew, ref  AV37NMAddParAUX) ;
               new pnmret115(context ).execute(  1, "APA", ref  AV55NMAddParNew, ref  AV37NMAddParAUX) ;
               AV56GAMProId = (int)(NumberUtil.Val( AV52NMCatalog.gxTpr_Nmctlggxpobjid1, "."));
               AV59GAMProMnuId = (long)(NumberUtil.Val( AV52NMCatalog.gxTpr_Nmctlggxpobjid2, "."));
               AV62GAMProActId = (long)(NumberUtil.Val( AV52NMCatalog.gxTpr_Nmctlggxpobjid3, "."));
               GXt_char1 = AV58Permission;
               new pgamsecrolpro(context ).execute(  AV56GAMProId, ref  AV60GAMApiPar, out  GXt_char1) ;
               AV58Permission = GXt_char1;
               // Object type 8 goes on only when permission is "A" and the error flag is 0; there
               // is no nonzero test on area and page here, and those values reach pnmchk021 as
               // returned.
               if ( ( StringUtil.StrCmp(AV58Permission, "A") == 0 ) && ( AV60GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 ) )
               {
                  new pnwret143(context ).execute( ref  AV8NMWebSiteId, ref  AV56GAMProId, ref  AV10LinkArea, ref  AV45LinkPage) ;
                  AV55NMAddParNew = AV55NMAddParNew+"APP;E;"+StringUtil.Trim( AV52NMCatalog.gxTpr_Nmctlggxpobjid1)+";"+StringUtil.Trim( AV52NMCatalog.gxTpr_Nmctlggxpobjid2)+";"+"APP;";
                  // A menu id of 0 skips the menu permission check.
                  if ( 0 != AV59GAMProMnuId )
                  {
                     GXt_char1 = AV58Permission;
                     new pgamsecrolpromnu(context ).execute(  AV56GAMProId,  AV59GAMProMnuId, ref  AV60GAMApiPar, out  GXt_char1) ;
                     AV58Permission = GXt_char1;
                     if ( ( StringUtil.StrCmp(AV58Permission, "A") != 0 ) || ( AV60GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 ) )
                     {
                        AV18Access = 0;
                     }
                  }
                  if ( AV18Access == 1 )
                  {
                     // The parameter object is filled from the current website, area, page and
                     // status view so that pnwret111 can fill the environment filter used by the
                     // action check.
                     AV66GXPPParm.gxTpr_Nmwebsiteid = AV8NMWebSiteId;
                     AV66GXPPParm.gxTpr_Nmareaid = AV21NMAreaId;
                     AV66GXPPParm.gxTpr_Nmpagid = AV20NMPagId;
                     AV66GXPPParm.gxTpr_Statusview = AV15StatusView;
                     new pnwret111(context ).execute(  AV66GXPPParm,  AV65GXPCParm,  AV56GAMProId, ref  AV64GAMProEnvFilter) ;
                     GXt_int2 = AV18Access;
                     new pgamchkdspproact(context ).execute(  AV56GAMProId,  AV62GAMProActId, ref  AV64GAMProEnvFilter, ref  AV67WFExeWebSer, ref  AV63WFSDTTasks, ref  AV60GAMApiPar, out  GXt_int2) ;
                     AV18Access = GXt_int2;
                     if ( AV18Access == 1 )
                     {
                        // The action segment is appended only after pgamchkdspproact grants
                        // access, e.g. ids "7", "2" and "9" add "APA;7;2;9;APA;".
                        AV55NMAddParNew = AV55NMAddParNew+"APA;"+StringUtil.Trim( AV52NMCatalog.gxTpr_Nmctlggxpobjid1)+";"+StringUtil.Trim( AV52NMCatalog.gxTpr_Nmctlggxpobjid2)+";"+StringUtil.Trim( AV52NMCatalog.gxTpr_Nmctlggxpobjid3)+";"+"APA;";
                     }
                  }
               }
            }
            // Shared checks for every catalog object type except 3, run only while access is still
            // granted.
            if ( AV18Access == 1 && AV52NMCatalog.gxTpr_Nmctlggxpobjtyp != 3 )
            {
               // Requirement types 4 and 5 skip the pnmsec002 check on the user and the target
               // area and page; pnmchk021 still runs and can still deny.
               if ( AV22RequirementType != 4 && AV22RequirementType != 5 )
               {
                  GXt_int2 = AV18Access;
                  new pnmsec002(context ).execute(  AV48CallerId,  AV8NMWebSiteId,  AV16NWWebUserId,  AV10LinkArea,  AV45LinkPage, out  GXt_int2) ;
                  AV18Access = GXt_int2;
               }
               if ( AV18Access == 1 )
               {
                  GXt_int2 = AV18Access;
                  // Besides access, pnmchk021 returns whether the target area has a frame view and
                  // its frame page id, which S11266 compares with the caller's area and frame
                  // page.
                  new pnmchk021(context ).execute(  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  2, out  AV47LinkViewTplArea, out  AV40LinkViewFrameArea, out  AV46LinkPagIdTpl, out  AV41LinkPagIdFrame, out  GXt_int2) ;
                  AV18Access = GXt_int2;
                  if ( AV18Access == 1 )
                  {
                     // S121 reads the page title for the page stored here, so it has to be set
                     // before S11266 runs.
                     AV13LinkPageAUX = AV45LinkPage;
                     /* Execute user subroutine: S11266 */
                     S11266 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
         }
         else
         {
            // Type "N" builds a link only when the current page is in a frame and the requirement
            // type is 1 or 3; in every other case it returns access 1 with an empty link and
            // cleared area and page.
            if ( StringUtil.StrCmp(AV14LinkType, "N") == 0 )
            {
               AV10LinkArea = 0;
               AV45LinkPage = 0;
               AV12LinkExternal = "";
               if ( AV44CurrentPagInFrame == 1 )
               {
                  if ( ( AV22RequirementType == 1 ) || ( AV22RequirementType == 3 ) )
                  {
                     GXt_char1 = AV9Link;
                     // pnmret030 gives the start of the link for the caller's local page id.
                     new pnmret030(context ).execute(  AV8NMWebSiteId,  AV15StatusView,  AV48CallerId,  AV31NMPagIdLoc, out  GXt_char1) ;
                     AV9Link = GXt_char1;
                     if ( AV48CallerId == 1 )
                     {
                        // The designer suffix uses the caller's area and local page ids, each
                        // formatted as a trimmed number of up to 6 digits.
                        AV9Link += StringUtil.Format( context.GetMessage( "?designer;%1;%2"), StringUtil.Trim( StringUtil.Str( (decimal)(AV21NMAreaId), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV31NMPagIdLoc), 6, 0)), "", "", "", "", "", "", "");
                     }
                     else
                     {
                        GXt_char1 = AV9Link;
                        // The trimmed link from pnmret030 is the base passed to pagebuildurl, and
                        // the base URL type is fixed at 0 here.
                        new pagebuildurl(context ).execute(  StringUtil.Trim( AV9Link),  AV8NMWebSiteId,  AV21NMAreaId,  AV31NMPagIdLoc,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                        AV9Link = GXt_char1;
                        AV13LinkPageAUX = AV31NMPagIdLoc;
                        AV9Link = "javascript:GXPRedirFromIf('"+StringUtil.Trim( AV9Link)+"')";
                        if ( AV22RequirementType == 3 )
                        {
                           // The same stripping and wrapping that S131 does, applied inline to
                           // this link.
                           AV42Length = (short)(StringUtil.Len( StringUtil.Trim( AV9Link)));
                           if ( StringUtil.StrCmp(StringUtil.Substring( AV9Link, 1, 11), "javascript:") == 0 )
                           {
                              AV42Length = (short)(AV42Length-11);
                              AV9Link = StringUtil.Substring( StringUtil.Trim( AV9Link), 12, AV42Length);
                           }
                           AV9Link = "<script>"+AV9Link+"</script>";
                        }
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV14LinkType, "I") == 0 )
            {
               // Type "I" uses the LinkArea and LinkPage the caller passed in, unchanged, and puts
               // them through the same checks and S11266 as the catalog branch.
               AV12LinkExternal = "";
               if ( AV22RequirementType != 4 && AV22RequirementType != 5 )
               {
                  GXt_int2 = AV18Access;
                  new pnmsec002(context ).execute(  AV48CallerId,  AV8NMWebSiteId,  AV16NWWebUserId,  AV10LinkArea,  AV45LinkPage, out  GXt_int2) ;
                  AV18Access = GXt_int2;
               }
               if ( AV18Access == 1 )
               {
                  GXt_int2 = AV18Access;
                  new pnmchk021(context ).execute(  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  2, out  AV47LinkViewTplArea, out  AV40LinkViewFrameArea, out  AV46LinkPagIdTpl, out  AV41LinkPagIdFrame, out  GXt_int2) ;
                  AV18Access = GXt_int2;
                  if ( AV18Access == 1 )
                  {
                     AV13LinkPageAUX = AV45LinkPage;
                     /* Execute user subroutine: S11266 */
                     S11266 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV14LinkType, "E") == 0 )
            {
               AV18Access = 1;
               // Type "E" grants access with the trimmed external address as the link; outside a
               // frame, or for requirement types other than 1, 2 and 3, that address is returned
               // as is.
               AV9Link = StringUtil.Trim( AV12LinkExternal);
               if ( AV44CurrentPagInFrame == 1 )
               {
                  // The title lookup in S121 uses the current page, since an external link has no
                  // page of its own.
                  AV13LinkPageAUX = AV20NMPagId;
                  if ( ( AV22RequirementType == 1 ) || ( AV22RequirementType == 3 ) )
                  {
                     AV9Link = "javascript:GXPRedirFromIf('"+StringUtil.Trim( AV9Link)+"')";
                  }
                  else
                  {
                     // Requirement type 2 needs a title for GXPRedirTo, which S121 puts in
                     // AV25TitleOfPage; with no matching row the title stays empty.
                     if ( AV22RequirementType == 2 )
                     {
                        /* Execute user subroutine: S121 */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        AV9Link = "javascript:GXPRedirTo('"+StringUtil.Trim( AV9Link)+"','"+StringUtil.Trim( AV25TitleOfPage)+"')";
                     }
                  }
                  // Requirement types 2 and 3 are turned into a script block the same way S131
                  // does it.
                  if ( ( AV22RequirementType == 2 ) || ( AV22RequirementType == 3 ) )
                  {
                     AV42Length = (short)(StringUtil.Len( StringUtil.Trim( AV9Link)));
                     if ( StringUtil.StrCmp(StringUtil.Substring( AV9Link, 1, 11), "javascript:") == 0 )
                     {
                        AV42Length = (short)(AV42Length-11);
                        AV9Link = StringUtil.Substring( StringUtil.Trim( AV9Link), 12, AV42Length);
                     }
                     AV9Link = "<script>"+AV9Link+"</script>";
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the link for an internal area and page already checked by pnmchk021, starting from
      /// what pnmret030 returns for the link page. Designer callers get a suffix. New-window links
      /// get a plain URL. Otherwise the result depends on whether the current page is in a frame,
      /// whether the target area has a frame view, and whether it shares the caller's area or frame
      /// page.
      /// </summary>
      protected void S11266( )
      {
         GXt_char1 = AV9Link;
         new pnmret030(context ).execute(  AV8NMWebSiteId,  AV15StatusView,  AV48CallerId,  AV45LinkPage, out  GXt_char1) ;
         AV9Link = GXt_char1;
         if ( AV48CallerId == 1 )
         {
            AV9Link += StringUtil.Format( context.GetMessage( "?designer;%1;%2"), StringUtil.Trim( StringUtil.Str( (decimal)(AV10LinkArea), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV45LinkPage), 6, 0)), "", "", "", "", "", "", "");
         }
         else
         {
            // A new-window link is always a plain URL built with the base URL type, whatever the
            // frame state.
            if ( StringUtil.StrCmp(AV43LinkNewWin, "Y") == 0 )
            {
               GXt_char1 = AV9Link;
               new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  AV79BaseURLType, out  GXt_char1) ;
               AV9Link = GXt_char1;
            }
            else
            {
               if ( AV44CurrentPagInFrame == 1 )
               {
                  // Inside a frame, every path except the GXPRedirTo one wraps the URL in
                  // GXPRedirFromIf, and S131 then turns it into a script block for requirement
                  // types 2 and 3.
                  if ( AV40LinkViewFrameArea == 1 )
                  {
                     // Either a matching area or a matching frame page is enough to take this
                     // path.
                     if ( ( AV21NMAreaId == AV10LinkArea ) || ( AV30NMPagIdFrame == AV41LinkPagIdFrame ) )
                     {
                        if ( ( AV22RequirementType == 1 ) || ( AV22RequirementType == 3 ) )
                        {
                           GXt_char1 = AV9Link;
                           new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                           AV9Link = GXt_char1;
                           AV9Link = "javascript:GXPRedirFromIf('"+StringUtil.Trim( AV9Link)+"')";
                        }
                        else
                        {
                           GXt_char1 = AV9Link;
                           // This path passes 1 as the seventh pagebuildurl argument, where the
                           // other in-frame paths pass 0.
                           new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  1,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                           AV9Link = GXt_char1;
                           // Requirement type 6 keeps the plain URL and skips the title lookup.
                           if ( AV22RequirementType != 6 )
                           {
                              /* Execute user subroutine: S121 */
                              S121 ();
                              if ( returnInSub ) return;
                              AV9Link = "javascript:GXPRedirTo('"+StringUtil.Trim( AV9Link)+"','"+StringUtil.Trim( AV25TitleOfPage)+"')";
                           }
                        }
                     }
                     else
                     {
                        GXt_char1 = AV9Link;
                        new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                        AV9Link = GXt_char1;
                        AV9Link = "javascript:GXPRedirFromIf('"+StringUtil.Trim( AV9Link)+"')";
                     }
                  }
                  else
                  {
                     GXt_char1 = AV9Link;
                     new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                     AV9Link = GXt_char1;
                     AV9Link = "javascript:GXPRedirFromIf('"+StringUtil.Trim( AV9Link)+"')";
                  }
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if ( returnInSub ) return;
               }
               else
               {
                  // Outside a frame the links are plain URLs, except when the current page is the
                  // target's frame page and the requirement type is not 6.
                  if ( AV40LinkViewFrameArea == 1 )
                  {
                     if ( ( AV21NMAreaId == AV10LinkArea ) || ( AV30NMPagIdFrame == AV41LinkPagIdFrame ) )
                     {
                        if ( ( AV22RequirementType == 1 ) || ( AV22RequirementType == 3 ) )
                        {
                           GXt_char1 = AV9Link;
                           new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                           AV9Link = GXt_char1;
                        }
                        else
                        {
                           if ( AV20NMPagId == AV30NMPagIdFrame )
                           {
                              if ( AV22RequirementType != 6 )
                              {
                                 /* Execute user subroutine: S121 */
                                 S121 ();
                                 if ( returnInSub ) return;
                                 GXt_char1 = AV9Link;
                                 new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  1,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                                 AV9Link = GXt_char1;
                                 // Uses GXPRedirToIf with the page title; the title had quotes
                                 // replaced in S121, so it fits inside the quoted argument.
                                 AV9Link = "javascript:GXPRedirToIf('"+StringUtil.Trim( AV9Link)+"','"+StringUtil.Trim( AV25TitleOfPage)+"')";
                                 /* Execute user subroutine: S131 */
                                 S131 ();
                                 if ( returnInSub ) return;
                              }
                              else
                              {
                                 GXt_char1 = AV9Link;
                                 new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                                 AV9Link = GXt_char1;
                              }
                           }
                           else
                           {
                              GXt_char1 = AV9Link;
                              new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                              AV9Link = GXt_char1;
                           }
                        }
                     }
                     else
                     {
                        GXt_char1 = AV9Link;
                        new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  0, out  GXt_char1) ;
                        AV9Link = GXt_char1;
                     }
                  }
                  else
                  {
                     GXt_char1 = AV9Link;
                     // Only this plain-URL path outside a frame passes the base URL type; the
                     // others pass 0.
                     new pagebuildurl(context ).execute(  AV9Link,  AV8NMWebSiteId,  AV10LinkArea,  AV45LinkPage,  AV15StatusView,  AV26NWLngId,  0,  AV55NMAddParNew,  AV38UserAddPar,  AV79BaseURLType, out  GXt_char1) ;
                     AV9Link = GXt_char1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Reads the description of the page in AV13LinkPageAUX for the current website and language;
      /// the loop breaks after its first pass, so at most one row is used.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P008R2 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV13LinkPageAUX, AV26NWLngId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A38NWLngId = P008R2_A38NWLngId[0];
            A215NMPagId = P008R2_A215NMPagId[0];
            A46NMWebSiteId = P008R2_A46NMWebSiteId[0];
            A266NMPagDsc = P008R2_A266NMPagDsc[0];
            n266NMPagDsc = P008R2_n266NMPagDsc[0];
            // Single and double quotes become backticks so the title can sit inside the quoted
            // JavaScript arguments it is placed in.
            AV25TitleOfPage = StringUtil.StringReplace( A266NMPagDsc, "'", "`");
            AV25TitleOfPage = StringUtil.StringReplace( AV25TitleOfPage, "\"", "`");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed here, so cleanup() has no cursor of this subroutine left open.
         pr_default.close(0);
      }

      /// <summary>
      /// For requirement types 2 and 3, removes a leading "javascript:" and wraps the rest in
      /// script tags. For example "javascript:GXPRedirFromIf('u')" is 30 characters; 30 - 11 = 19
      /// characters taken from position 12 give "GXPRedirFromIf('u')", which becomes
      /// "&lt;script&gt;GXPRedirFromIf('u')&lt;/script&gt;". A link without the prefix is wrapped
      /// as it stands.
      /// </summary>
      protected void S131( )
      {
         if ( AV22RequirementType == 2 || AV22RequirementType == 3 )
         {
            AV42Length = (short)(StringUtil.Len( StringUtil.Trim( AV9Link)));
            // The prefix test reads the untrimmed link while the substring reads the trimmed one,
            // so the length is taken from the trimmed value too.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV9Link, 1, 11), "javascript:") == 0 )
            {
               AV42Length = (short)(AV42Length-11);
               AV9Link = StringUtil.Substring( StringUtil.Trim( AV9Link), 12, AV42Length);
            }
            AV9Link = "<script>"+AV9Link+"</script>";
         }
      }

      /// <summary>
      /// Runs at the end of executePrivate and before each early return; connections are closed
      /// only when this instance created its own context.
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
      /// Creates every working object anew for each run, so no catalog entry, permission result or
      /// filter from an earlier call carries over.
      /// </summary>
      public override void initialize( )
      {
         AV25TitleOfPage = "";
         AV55NMAddParNew = "";
         AV52NMCatalog = new SdtNMCatalogSDT(context);
         AV53GXPAPIParm = new SdtGXPApiParmSDT(context);
         AV70CTConTypId = "";
         AV77URL = "";
         AV72HTTPRequest = new GxHttpRequest( context);
         AV69NMPagType = "";
         AV54NMCatalogLngItem = new SdtNMCatalogSDT_NMCatalogLngItem(context);
         AV37NMAddParAUX = "";
         AV58Permission = "";
         AV60GAMApiPar = new SdtGAMApiParSDT(context);
         AV66GXPPParm = new SdtGXPPParmSDT(context);
         AV65GXPCParm = new SdtGXPCParmSDT(context);
         AV64GAMProEnvFilter = new SdtGAMProEnvFilterSDT(context);
         AV63WFSDTTasks = new GxObjectCollection( context, "WFSDTTasks.WFSDTTask", "gxflow", "SdtWFSDTTasks_WFSDTTask", "com.jalnora.gxportal");
         AV47LinkViewTplArea = "";
         GXt_char1 = "";
         scmdbuf = "";
         // One-element arrays that receive the columns of the current cursor row; S121 reads them
         // at index 0.
         P008R2_A38NWLngId = new string[] {""} ;
         P008R2_A215NMPagId = new int[1] ;
         P008R2_A46NMWebSiteId = new int[1] ;
         P008R2_A266NMPagDsc = new string[] {""} ;
         P008R2_n266NMPagDsc = new bool[] {false} ;
         A38NWLngId = "";
         A266NMPagDsc = "";
         // The cursor provider is bound to the row buffers above, so they have to exist before it
         // is created.
         pr_default = new DataStoreProvider(context, new com.jalnora.gxportal.pnmret099__default(),
            new Object[][] {
                new Object[] {
               P008R2_A38NWLngId, P008R2_A215NMPagId, P008R2_A46NMWebSiteId, P008R2_A266NMPagDsc, P008R2_n266NMPagDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV39NMPagInFrame ;
      private short AV48CallerId ;
      private short AV22RequirementType ;
      /// <summary>
      /// Starts at 1 and is set to 0 wherever a check fails; later checks and link building run
      /// only while it is still 1.
      /// </summary>
      private short AV18Access ;
      private short AV44CurrentPagInFrame ;
      private short AV79BaseURLType ;
      private short AV50DisplayToolbar ;
      private short AV76StorageType ;
      private short AV67WFExeWebSer ;
      private short AV40LinkViewFrameArea ;
      private short AV42Length ;
      private short GXt_int2 ;
      private int AV8NMWebSiteId ;
      private int AV21NMAreaId ;
      private int AV20NMPagId ;
      private int AV31NMPagIdLoc ;
      private int AV32NMPagIdTpl ;
      private int AV30NMPagIdFrame ;
      private int AV35NMSectId ;
      private int AV11LinkCatalog ;
      private int AV10LinkArea ;
      private int AV45LinkPage ;
      /// <summary>
      /// The local page id used when comparing with the link page, which may have been replaced by
      /// the page found from the referrer.
      /// </summary>
      private int AV74NMPagIdLocAux ;
      private int AV71CTConLngVerId ;
      private int GXt_int3 ;
      private int AV82GXV1 ;
      private int AV56GAMProId ;
      private int AV46LinkPagIdTpl ;
      private int AV41LinkPagIdFrame ;
      /// <summary>
      /// The page whose description S121 reads for the title.
      /// </summary>
      private int AV13LinkPageAUX ;
      private int A215NMPagId ;
      private int A46NMWebSiteId ;
      private long AV16NWWebUserId ;
      private long AV68CTConIdMain ;
      private long AV59GAMProMnuId ;
      private long AV62GAMProActId ;
      private string AV26NWLngId ;
      private string AV15StatusView ;
      private string AV57NMAddPar ;
      private string AV38UserAddPar ;
      private string AV14LinkType ;
      private string AV12LinkExternal ;
      private string AV43LinkNewWin ;
      private string AV25TitleOfPage ;
      /// <summary>
      /// Working copy of the add-par string passed to pagebuildurl and downloadbuildurl.
      /// </summary>
      private string AV55NMAddParNew ;
      private string AV70CTConTypId ;
      private string AV69NMPagType ;
      private string AV37NMAddParAUX ;
      private string AV58Permission ;
      private string AV47LinkViewTplArea ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A38NWLngId ;
      private string A266NMPagDsc ;
      private bool returnInSub ;
      private bool n266NMPagDsc ;
      /// <summary>
      /// The link being built, returned to the caller through the ref parameter and by executeUdp.
      /// </summary>
      private string AV9Link ;
      private string AV77URL ;
      private IGxDataStore dsDefault ;
      private int aP15_LinkCatalog ;
      private int aP16_LinkArea ;
      private int aP17_LinkPage ;
      private string aP18_LinkExternal ;
      private string aP19_LinkNewWin ;
      private short aP20_RequirementType ;
      private short aP21_Access ;
      private string aP22_Link ;
      private IDataStoreProvider pr_default ;
      private string[] P008R2_A38NWLngId ;
      private int[] P008R2_A215NMPagId ;
      private int[] P008R2_A46NMWebSiteId ;
      private string[] P008R2_A266NMPagDsc ;
      private bool[] P008R2_n266NMPagDsc ;
      private GxHttpRequest AV72HTTPRequest ;
      /// <summary>
      /// Declares the item type of the task collection that pgamchkdspproact fills by ref.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFSDTTasks_WFSDTTask ))]
      private IGxCollection AV63WFSDTTasks ;
      private SdtGAMApiParSDT AV60GAMApiPar ;
      private SdtGAMProEnvFilterSDT AV64GAMProEnvFilter ;
      private SdtGXPApiParmSDT AV53GXPAPIParm ;
      private SdtGXPCParmSDT AV65GXPCParm ;
      private SdtGXPPParmSDT AV66GXPPParm ;
      private SdtNMCatalogSDT AV52NMCatalog ;
      private SdtNMCatalogSDT_NMCatalogLngItem AV54NMCatalogLngItem ;
   }

}
