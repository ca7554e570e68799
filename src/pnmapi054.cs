/*
 * Applies one change, chosen by the mode string in an API-parameters object, to the stored
 * page-sector rows of one web user, keyed by web site, web user and page. The execute entry points
 * copy the two SDT arguments into fields, initialize builds the data-store provider and its row
 * buffers, and executePrivate picks a branch by mode and runs numbered cursors through pr_default,
 * copying each fetched row from the P00QK* buffers into the A* fields before writing. Requests
 * whose user id is 0 or equals the id returned by pgamretansusrid stop before any mode is handled.
 * Each run that does not throw ends in cleanup, which commits, closes the connections when the
 * instance owns its context, and exits.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XMLSerializer;
namespace com.jalnora.gxportal
{
    /// <summary>
    /// GeneXus procedure whose instance fields hold all the state of one run and are shared between
    /// executePrivate and its helpers; executeSubmit builds a separate instance for its pool-thread
    /// run instead of reusing this one.
    /// </summary>
    public class pnmapi054 : GXProcedure
    {
		/// <summary>
		/// Standalone constructor: makes its own GxContext, loads the data stores and takes the
		/// Default store. IsMain true makes cleanup close the connections when the run ends.
		/// </summary>
		public pnmapi054( )
      {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context and its connections. IsMain false
      /// makes cleanup leave those connections open, so the caller can keep using them.
      /// </summary>
      public pnmapi054( IGxContext context )
      {		
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			
      }
      public void release( )
      {
      }
      /// <summary>
      /// Copies both arguments into fields, builds buffers with initialize, runs the work and
      /// writes the fields back to the ref arguments. initialize has to come before executePrivate
      /// because it creates pr_default and the row buffers the cursors fill.
      /// </summary>
      public void execute( ref SdtNMPageSectorWebUserSDT aP0_NMPageSectorWebUser ,
                           ref SdtNWApiParmsSDT aP1_NWApiParm )
      {
		  AV8NMPageSectorWebUser = aP0_NMPageSectorWebUser;
		  this.AV9NWApiParm = aP1_NWApiParm;
		  initialize();
		  executePrivate();
		  aP0_NMPageSectorWebUser=this.AV8NMPageSectorWebUser;
		  aP1_NWApiParm=this.AV9NWApiParm;
      }
      /// <summary>
      /// This overload starts from new API parameters, as it takes none from the caller.
      /// </summary>
      public SdtNWApiParmsSDT executeUdp( ref SdtNMPageSectorWebUserSDT aP0_NMPageSectorWebUser )
      {
          AV8NMPageSectorWebUser = aP0_NMPageSectorWebUser;
          this.AV9NWApiParm = new SdtNWApiParmsSDT(context);
		  initialize();
		  executePrivate();
		  aP0_NMPageSectorWebUser=this.AV8NMPageSectorWebUser;
		  // aP1_NWApiParm here is the class field, not a parameter; the caller gets the object
		  // through the return value.
		  aP1_NWApiParm=this.AV9NWApiParm;
		  return AV9NWApiParm ;
      }

      /// <summary>
      /// The work runs on a thread-pool thread with a new instance. The ref arguments are set from
      /// that instance's fields, which still hold the caller's values, and the method returns
      /// before the work finishes.
      /// </summary>
      public void executeSubmit( ref SdtNMPageSectorWebUserSDT aP0_NMPageSectorWebUser ,
                                 ref SdtNWApiParmsSDT aP1_NWApiParm )
      {
		  pnmapi054 objpnmapi054;
		  // The parameterless constructor gives the queued instance its own GxContext with IsMain
		  // true, so when its run reaches cleanup it commits and closes its own connections.
		  objpnmapi054 = new pnmapi054();
		  objpnmapi054.AV8NMPageSectorWebUser = aP0_NMPageSectorWebUser;
		  objpnmapi054.AV9NWApiParm = aP1_NWApiParm;
		  // initialize runs here on the calling thread, so the new instance has its provider and
		  // buffers before the pool thread starts executePrivate.
		  objpnmapi054.initialize();
		  ThreadPool.QueueUserWorkItem( new WaitCallback( objpnmapi054.executePrivateCatch ));
		  aP0_NMPageSectorWebUser=objpnmapi054.AV8NMPageSectorWebUser;
		  aP1_NWApiParm=objpnmapi054.AV9NWApiParm;
      }

      /// <summary>
      /// Matches the WaitCallback signature; stateInfo is not read, since the instance fields
      /// already carry the input.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown. On a pool thread, an unhandled exception
            // would end the process.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// Runs one request: loads the keys from the SDT, leaves early for the excluded users, then
      /// dispatches on the mode string. Each path that does not throw ends in cleanup, and the
      /// extra commit after the mode chain happens only when Commit is 1.
      /// </summary>
      void executePrivate( )
      {
         AV11DateTime = DateTimeUtil.Now( );
         // AV30Pgmname holds PNMApi054, set by initialize.
         AV13Program = AV30Pgmname;
         AV14Table = context.GetMessage( "NMPAGESECTORWEBUSER");
         AV10Before = "";
         AV12Now = "";
         // Key of the target rows taken from the request: site, user, page and row id. A row id of
         // 0 is what the MVR branch treats as having no row yet.
         AV16NMWebSiteId = AV8NMPageSectorWebUser.gxTpr_Nmwebsiteid ;
         AV17NWWebUserId = AV8NMPageSectorWebUser.gxTpr_Nwwebuserid ;
         AV18NMPagId = AV8NMPageSectorWebUser.gxTpr_Nmpagid ;
         AV15NMPSWebUserId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserid ;
         // Order starts at 0. ORD takes the caller's order if it is nonzero and MVR computes one;
         // the insert paths replace a remaining 0 by row id + 10000.
         AV22NMPSWebUserOrd = 0 ;
         // pnwret101 turns the site id into AV26GAMRepId, and pgamretansusrid turns that into
         // AV27GAMUsrAnsId; GXt_int1 only holds the out argument.
         GXt_int1 = AV26GAMRepId;
         new com.jalnora.gxportal.pnwret101(context ).execute(  AV16NMWebSiteId, out  GXt_int1) ;
         AV26GAMRepId = GXt_int1;
         new com.jalnora.gxportal.pgamretansusrid(context ).execute(  AV26GAMRepId, out  AV27GAMUsrAnsId) ;
         // User 0, or the user equal to AV27GAMUsrAnsId, gets no row changes: cleanup runs at
         // once, skipping the mode chain and the Commit check.
         if ( ( AV17NWWebUserId == AV27GAMUsrAnsId ) || ( AV17NWWebUserId == 0 ) )
         {
            cleanup();
         }
         else
         {
            // Modes are matched against texts from context.GetMessage, so the mode must equal the
            // text the message table gives for each key; ADD is compared to a literal instead. INI
            // and DSP match but do nothing, so they reach only the Commit check and cleanup.
            if ( StringUtil.StrCmp(AV9NWApiParm.gxTpr_Mode, context.GetMessage( "INI")) == 0 )
            {
            }
            else if ( StringUtil.StrCmp(AV9NWApiParm.gxTpr_Mode, context.GetMessage( "DSP")) == 0 )
            {
            }
            else if ( StringUtil.StrCmp(AV9NWApiParm.gxTpr_Mode, context.GetMessage( "DLT")) == 0 )
            {
               /* Using cursor P00QK2 */
               pr_default.execute(0, new Object[] {AV16NMWebSiteId, AV17NWWebUserId, AV18NMPagId, AV15NMPSWebUserId});
               // Cursor 0 is opened with site, user, page and row id; status 101 means no more
               // rows, so with no match the body never runs and nothing is written. The break
               // makes only the first fetched row count.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Copies the fetched row out of the one-element buffers that pr_default fills
                  // into the A* fields that the write cursors take as parameters.
                  A1482NMPSWebUserId = P00QK2_A1482NMPSWebUserId[0];
                  A215NMPagId = P00QK2_A215NMPagId[0];
                  A222NWWebUserId = P00QK2_A222NWWebUserId[0];
                  A46NMWebSiteId = P00QK2_A46NMWebSiteId[0];
                  A1484NMPSWebUserOwner = P00QK2_A1484NMPSWebUserOwner[0];
                  n1484NMPSWebUserOwner = P00QK2_n1484NMPSWebUserOwner[0];
                  A1485NMPSWebUserSectDlt = P00QK2_A1485NMPSWebUserSectDlt[0];
                  n1485NMPSWebUserSectDlt = P00QK2_n1485NMPSWebUserSectDlt[0];
                  // Owner 1 runs cursor 1 on the row's key and keeps the SectDlt value as read;
                  // any other owner value sets SectDlt to 1 instead. Either way cursor 2 then
                  // writes SectDlt for the same key.
                  if ( A1484NMPSWebUserOwner == 1 )
                  {
                     /* Using cursor P00QK3 */
                     pr_default.execute(1, new Object[] {A46NMWebSiteId, A222NWWebUserId, A215NMPagId, A1482NMPSWebUserId});
                     pr_default.close(1);
                  }
                  else
                  {
                     A1485NMPSWebUserSectDlt = 1;
                     // A false n-flag marks the column as having a value, so it is written as 1
                     // and not as null.
                     n1485NMPSWebUserSectDlt = false;
                  }
                  /* Using cursor P00QK4 */
                  pr_default.execute(2, new Object[] {n1485NMPSWebUserSectDlt, A1485NMPSWebUserSectDlt, A46NMWebSiteId, A222NWWebUserId, A215NMPagId, A1482NMPSWebUserId});
                  pr_default.close(2);
                  break;
               }
               // Closes cursor 0 whether the loop broke after a row or found nothing.
               pr_default.close(0);
            }
            else if ( StringUtil.StrCmp(AV9NWApiParm.gxTpr_Mode, context.GetMessage( "ORD")) == 0 )
            {
               // ORD looks the row up by site, user and page plus the request's page id and
               // section id, not by row id.
               AV19NMPSWebUserSectId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectid ;
               AV20NMPSWebUserPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserpagid ;
               // An order of 0 in the request counts as no order given, so AV22NMPSWebUserOrd
               // keeps the 0 set above.
               if ( ! ( 0 == AV8NMPageSectorWebUser.gxTpr_Nmpswebuserord ) )
               {
                  AV22NMPSWebUserOrd = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserord ;
               }
               // AV32GXLvl45 records whether cursor 3 returned a row; if it is still 0 after the
               // loop, the request goes to the insert path.
               AV32GXLvl45 = 0;
               /* Using cursor P00QK5 */
               pr_default.execute(3, new Object[] {AV16NMWebSiteId, AV17NWWebUserId, AV18NMPagId, AV20NMPSWebUserPagId, AV19NMPSWebUserSectId});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A1488NMPSWebUserSectId = P00QK5_A1488NMPSWebUserSectId[0];
                  n1488NMPSWebUserSectId = P00QK5_n1488NMPSWebUserSectId[0];
                  A1494NMPSWebUserPagId = P00QK5_A1494NMPSWebUserPagId[0];
                  n1494NMPSWebUserPagId = P00QK5_n1494NMPSWebUserPagId[0];
                  A1484NMPSWebUserOwner = P00QK5_A1484NMPSWebUserOwner[0];
                  n1484NMPSWebUserOwner = P00QK5_n1484NMPSWebUserOwner[0];
                  A215NMPagId = P00QK5_A215NMPagId[0];
                  A222NWWebUserId = P00QK5_A222NWWebUserId[0];
                  A46NMWebSiteId = P00QK5_A46NMWebSiteId[0];
                  A1498NMPSWebUserRegId = P00QK5_A1498NMPSWebUserRegId[0];
                  n1498NMPSWebUserRegId = P00QK5_n1498NMPSWebUserRegId[0];
                  A1483NMPSWebUserOrd = P00QK5_A1483NMPSWebUserOrd[0];
                  n1483NMPSWebUserOrd = P00QK5_n1483NMPSWebUserOrd[0];
                  A1485NMPSWebUserSectDlt = P00QK5_A1485NMPSWebUserSectDlt[0];
                  n1485NMPSWebUserSectDlt = P00QK5_n1485NMPSWebUserSectDlt[0];
                  A1482NMPSWebUserId = P00QK5_A1482NMPSWebUserId[0];
                  AV32GXLvl45 = 1;
                  // Only reg id, order and SectDlt change on the found row. The order written is
                  // AV22NMPSWebUserOrd, which is the request's order, or 0 when the request sent
                  // 0.
                  A1498NMPSWebUserRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserregid ;
                  n1498NMPSWebUserRegId = false;
                  A1483NMPSWebUserOrd = AV22NMPSWebUserOrd ;
                  n1483NMPSWebUserOrd = false;
                  A1485NMPSWebUserSectDlt = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdlt ;
                  n1485NMPSWebUserSectDlt = false;
                  /* Using cursor P00QK6 */
                  pr_default.execute(4, new Object[] {n1498NMPSWebUserRegId, A1498NMPSWebUserRegId, n1483NMPSWebUserOrd, A1483NMPSWebUserOrd, n1485NMPSWebUserSectDlt, A1485NMPSWebUserSectDlt, A46NMWebSiteId, A222NWWebUserId, A215NMPagId, A1482NMPSWebUserId});
                  pr_default.close(4);
                  // Only the first matching row is updated.
                  break;
               }
               pr_default.close(3);
               // No match: a new row id comes from pnmret134, called with the site and user ids
               // and the CUS message text, with GXt_int2 holding the ref value.
               if ( AV32GXLvl45 == 0 )
               {
                  GXt_int2 = AV15NMPSWebUserId;
                  GXt_char3 = context.GetMessage( "CUS");
                  new com.jalnora.gxportal.pnmret134(context ).execute( ref  AV16NMWebSiteId, ref  AV17NWWebUserId, ref  GXt_char3, ref  GXt_int2) ;
                  AV15NMPSWebUserId = GXt_int2;
                  // A 0 order becomes row id + 10000, so a new id of 42 gives order 10042; a
                  // nonzero order from the request is kept.
                  if ( 0 == AV22NMPSWebUserOrd )
                  {
                     AV22NMPSWebUserOrd = (long)(AV15NMPSWebUserId+10000) ;
                  }
                  // The key uses the request's site, user and page with the new row id; every
                  // other column is taken from the SDT except the order computed above. Each
                  // n-flag is set false so the value is stored.
                  A46NMWebSiteId = AV16NMWebSiteId ;
                  A222NWWebUserId = AV17NWWebUserId ;
                  A215NMPagId = AV18NMPagId ;
                  A1482NMPSWebUserId = AV15NMPSWebUserId ;
                  A1498NMPSWebUserRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserregid ;
                  n1498NMPSWebUserRegId = false;
                  A1483NMPSWebUserOrd = AV22NMPSWebUserOrd ;
                  n1483NMPSWebUserOrd = false;
                  A1484NMPSWebUserOwner = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserowner ;
                  n1484NMPSWebUserOwner = false;
                  A1494NMPSWebUserPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserpagid ;
                  n1494NMPSWebUserPagId = false;
                  A1488NMPSWebUserSectId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectid ;
                  n1488NMPSWebUserSectId = false;
                  A1485NMPSWebUserSectDlt = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdlt ;
                  n1485NMPSWebUserSectDlt = false;
                  A1495NMPSWebUserSectInstId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectinstid ;
                  n1495NMPSWebUserSectInstId = false;
                  A1496NMPSWebUserSectDspInstId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdspinstid ;
                  n1496NMPSWebUserSectDspInstId = false;
                  A1497NMPSWebUserSectMrgCnt = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectmrgcnt ;
                  n1497NMPSWebUserSectMrgCnt = false;
                  A1486NMPSWebUserWPPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserwppagid ;
                  n1486NMPSWebUserWPPagId = false;
                  A1487NMPSWebUserWPRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserwpregid ;
                  n1487NMPSWebUserWPRegId = false;
                  /* Using cursor P00QK8 */
                  pr_default.execute(6, new Object[] {A46NMWebSiteId, A222NWWebUserId, A215NMPagId, A1482NMPSWebUserId, n1498NMPSWebUserRegId, A1498NMPSWebUserRegId, n1483NMPSWebUserOrd, A1483NMPSWebUserOrd, n1484NMPSWebUserOwner, A1484NMPSWebUserOwner, n1494NMPSWebUserPagId, A1494NMPSWebUserPagId, n1488NMPSWebUserSectId, A1488NMPSWebUserSectId, n1485NMPSWebUserSectDlt, A1485NMPSWebUserSectDlt, n1495NMPSWebUserSectInstId, A1495NMPSWebUserSectInstId, n1496NMPSWebUserSectDspInstId, A1496NMPSWebUserSectDspInstId, n1497NMPSWebUserSectMrgCnt, A1497NMPSWebUserSectMrgCnt, n1486NMPSWebUserWPPagId, A1486NMPSWebUserWPPagId, n1487NMPSWebUserWPRegId, A1487NMPSWebUserWPRegId});
                  pr_default.close(6);
                  // After cursor 6, status 1 marks the write as failed: Gx_err becomes 1 and
                  // Gx_emsg holds the GXM_noupdate text; otherwise both are cleared. Nothing here
                  // throws or returns, so the run still reaches the Commit check and cleanup.
                  if ( (pr_default.getStatus(6) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9NWApiParm.gxTpr_Mode, context.GetMessage( "MVR")) == 0 )
            {
               // MVR takes the request's reg id; cursor 7 then reads every row of this site, user,
               // page and reg id.
               AV21NMPSWebUserRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserregid ;
               AV33GXLvl83 = 0;
               /* Using cursor P00QK9 */
               pr_default.execute(7, new Object[] {AV16NMWebSiteId, AV17NWWebUserId, AV18NMPagId, AV21NMPSWebUserRegId});
               // Unlike the other lookups this loop uses readNext, not break, so
               // AV22NMPSWebUserOrd ends as the order of the last row read.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A46NMWebSiteId = P00QK9_A46NMWebSiteId[0];
                  A222NWWebUserId = P00QK9_A222NWWebUserId[0];
                  A215NMPagId = P00QK9_A215NMPagId[0];
                  A1498NMPSWebUserRegId = P00QK9_A1498NMPSWebUserRegId[0];
                  n1498NMPSWebUserRegId = P00QK9_n1498NMPSWebUserRegId[0];
                  A1483NMPSWebUserOrd = P00QK9_A1483NMPSWebUserOrd[0];
                  n1483NMPSWebUserOrd = P00QK9_n1483NMPSWebUserOrd[0];
                  A1482NMPSWebUserId = P00QK9_A1482NMPSWebUserId[0];
                  AV33GXLvl83 = 1;
                  AV22NMPSWebUserOrd = A1483NMPSWebUserOrd ;
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               // No rows gives 9999, so the increment below yields 10000. With rows read in the
               // order 10003 then 10007, the value is 10007 and the new order is 10008.
               if ( AV33GXLvl83 == 0 )
               {
                  AV22NMPSWebUserOrd = 9999 ;
               }
               AV22NMPSWebUserOrd = (long)(AV22NMPSWebUserOrd+1) ;
               // A nonzero row id from the request updates that row through cursor 8 with the reg
               // id, the new order and the SDT's SectDlt, keyed by site, user and row id; the page
               // id is not passed.
               if ( ! ( 0 == AV15NMPSWebUserId ) )
               {
                  /* Using cursor P00QK10 */
                  pr_default.execute(8, new Object[] {n1498NMPSWebUserRegId, AV21NMPSWebUserRegId, n1483NMPSWebUserOrd, AV22NMPSWebUserOrd, n1485NMPSWebUserSectDlt, AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdlt, AV16NMWebSiteId, AV17NWWebUserId, AV15NMPSWebUserId});
                  pr_default.close(8);
               }
               else
               {
                  // Row id 0: a new id from pnmret134 and an insert through cursor 9. The order
                  // stored is the one computed from the existing rows, not id + 10000.
                  GXt_int2 = AV15NMPSWebUserId;
                  GXt_char3 = context.GetMessage( "CUS");
                  new com.jalnora.gxportal.pnmret134(context ).execute( ref  AV16NMWebSiteId, ref  AV17NWWebUserId, ref  GXt_char3, ref  GXt_int2) ;
                  AV15NMPSWebUserId = GXt_int2;
                  A46NMWebSiteId = AV16NMWebSiteId ;
                  A222NWWebUserId = AV17NWWebUserId ;
                  A215NMPagId = AV18NMPagId ;
                  A1482NMPSWebUserId = AV15NMPSWebUserId ;
                  A1498NMPSWebUserRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserregid ;
                  n1498NMPSWebUserRegId = false;
                  A1483NMPSWebUserOrd = AV22NMPSWebUserOrd ;
                  n1483NMPSWebUserOrd = false;
                  A1484NMPSWebUserOwner = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserowner ;
                  n1484NMPSWebUserOwner = false;
                  A1494NMPSWebUserPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserpagid ;
                  n1494NMPSWebUserPagId = false;
                  A1488NMPSWebUserSectId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectid ;
                  n1488NMPSWebUserSectId = false;
                  A1485NMPSWebUserSectDlt = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdlt ;
                  n1485NMPSWebUserSectDlt = false;
                  A1495NMPSWebUserSectInstId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectinstid ;
                  n1495NMPSWebUserSectInstId = false;
                  A1496NMPSWebUserSectDspInstId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdspinstid ;
                  n1496NMPSWebUserSectDspInstId = false;
                  A1497NMPSWebUserSectMrgCnt = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectmrgcnt ;
                  n1497NMPSWebUserSectMrgCnt = false;
                  A1486NMPSWebUserWPPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserwppagid ;
                  n1486NMPSWebUserWPPagId = false;
                  A1487NMPSWebUserWPRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserwpregid ;
                  n1487NMPSWebUserWPRegId = false;
                  /* Using cursor P00QK11 */
                  pr_default.execute(9, new Object[] {A46NMWebSiteId, A222NWWebUserId, A215NMPagId, A1482NMPSWebUserId, n1498NMPSWebUserRegId, A1498NMPSWebUserRegId, n1483NMPSWebUserOrd, A1483NMPSWebUserOrd, n1484NMPSWebUserOwner, A1484NMPSWebUserOwner, n1494NMPSWebUserPagId, A1494NMPSWebUserPagId, n1488NMPSWebUserSectId, A1488NMPSWebUserSectId, n1485NMPSWebUserSectDlt, A1485NMPSWebUserSectDlt, n1495NMPSWebUserSectInstId, A1495NMPSWebUserSectInstId, n1496NMPSWebUserSectDspInstId, A1496NMPSWebUserSectDspInstId, n1497NMPSWebUserSectMrgCnt, A1497NMPSWebUserSectMrgCnt, n1486NMPSWebUserWPPagId, A1486NMPSWebUserWPPagId, n1487NMPSWebUserWPRegId, A1487NMPSWebUserWPRegId});
                  pr_default.close(9);
                  // Same status-1 check as the other inserts, here on cursor 9.
                  if ( (pr_default.getStatus(9) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9NWApiParm.gxTpr_Mode, "ADD") == 0 )
            {
               // ADD always inserts. AV22NMPSWebUserOrd is still 0 in this mode, so the order is
               // always the new id + 10000; for example, id 5 gives 10005.
               GXt_int2 = AV15NMPSWebUserId;
               GXt_char3 = context.GetMessage( "CUS");
               new com.jalnora.gxportal.pnmret134(context ).execute( ref  AV16NMWebSiteId, ref  AV17NWWebUserId, ref  GXt_char3, ref  GXt_int2) ;
               AV15NMPSWebUserId = GXt_int2;
               if ( 0 == AV22NMPSWebUserOrd )
               {
                  AV22NMPSWebUserOrd = (long)(AV15NMPSWebUserId+10000) ;
               }
               A46NMWebSiteId = AV16NMWebSiteId ;
               A222NWWebUserId = AV17NWWebUserId ;
               A215NMPagId = AV18NMPagId ;
               A1482NMPSWebUserId = AV15NMPSWebUserId ;
               A1498NMPSWebUserRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserregid ;
               n1498NMPSWebUserRegId = false;
               A1483NMPSWebUserOrd = AV22NMPSWebUserOrd ;
               n1483NMPSWebUserOrd = false;
               A1484NMPSWebUserOwner = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserowner ;
               n1484NMPSWebUserOwner = false;
               A1494NMPSWebUserPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserpagid ;
               n1494NMPSWebUserPagId = false;
               A1488NMPSWebUserSectId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectid ;
               n1488NMPSWebUserSectId = false;
               A1485NMPSWebUserSectDlt = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdlt ;
               n1485NMPSWebUserSectDlt = false;
               A1495NMPSWebUserSectInstId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectinstid ;
               n1495NMPSWebUserSectInstId = false;
               A1496NMPSWebUserSectDspInstId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdspinstid ;
               n1496NMPSWebUserSectDspInstId = false;
               A1497NMPSWebUserSectMrgCnt = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectmrgcnt ;
               n1497NMPSWebUserSectMrgCnt = false;
               A1486NMPSWebUserWPPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserwppagid ;
               n1486NMPSWebUserWPPagId = false;
               A1487NMPSWebUserWPRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserwpregid ;
               n1487NMPSWebUserWPRegId = false;
               /* Using cursor P00QK12 */
               pr_default.execute(10, new Object[] {A46NMWebSiteId, A222NWWebUserId, A215NMPagId, A1482NMPSWebUserId, n1498NMPSWebUserRegId, A1498NMPSWebUserRegId, n1483NMPSWebUserOrd, A1483NMPSWebUserOrd, n1484NMPSWebUserOwner, A1484NMPSWebUserOwner, n1494NMPSWebUserPagId, A1494NMPSWebUserPagId, n1488NMPSWebUserSectId, A1488NMPSWebUserSectId, n1485NMPSWebUserSectDlt, A1485NMPSWebUserSectDlt, n1495NMPSWebUserSectInstId, A1495NMPSWebUserSectInstId, n1496NMPSWebUserSectDspInstId, A1496NMPSWebUserSectDspInstId, n1497NMPSWebUserSectMrgCnt, A1497NMPSWebUserSectMrgCnt, n1486NMPSWebUserWPPagId, A1486NMPSWebUserWPPagId, n1487NMPSWebUserWPRegId, A1487NMPSWebUserWPRegId});
               pr_default.close(10);
               // Status 1 on cursor 10 is reported through Gx_err and the GXM_noupdate text in
               // Gx_emsg.
               if ( (pr_default.getStatus(10) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            else if ( StringUtil.StrCmp(AV9NWApiParm.gxTpr_Mode, context.GetMessage( "DLS")) == 0 )
            {
               // DLS looks the row up by page id and section id, like ORD.
               AV19NMPSWebUserSectId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectid ;
               AV20NMPSWebUserPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserpagid ;
               AV35GXLvl151 = 0;
               /* Using cursor P00QK13 */
               pr_default.execute(11, new Object[] {AV16NMWebSiteId, AV17NWWebUserId, AV18NMPagId, AV20NMPSWebUserPagId, AV19NMPSWebUserSectId});
               while ( (pr_default.getStatus(11) != 101) )
               {
                  A1488NMPSWebUserSectId = P00QK13_A1488NMPSWebUserSectId[0];
                  n1488NMPSWebUserSectId = P00QK13_n1488NMPSWebUserSectId[0];
                  A1494NMPSWebUserPagId = P00QK13_A1494NMPSWebUserPagId[0];
                  n1494NMPSWebUserPagId = P00QK13_n1494NMPSWebUserPagId[0];
                  A215NMPagId = P00QK13_A215NMPagId[0];
                  A222NWWebUserId = P00QK13_A222NWWebUserId[0];
                  A46NMWebSiteId = P00QK13_A46NMWebSiteId[0];
                  A1485NMPSWebUserSectDlt = P00QK13_A1485NMPSWebUserSectDlt[0];
                  n1485NMPSWebUserSectDlt = P00QK13_n1485NMPSWebUserSectDlt[0];
                  A1482NMPSWebUserId = P00QK13_A1482NMPSWebUserId[0];
                  // A found row gets SectDlt 1 written through cursor 12; the break stops after
                  // the first row.
                  AV35GXLvl151 = 1;
                  A1485NMPSWebUserSectDlt = 1;
                  n1485NMPSWebUserSectDlt = false;
                  /* Using cursor P00QK14 */
                  pr_default.execute(12, new Object[] {n1485NMPSWebUserSectDlt, A1485NMPSWebUserSectDlt, A46NMWebSiteId, A222NWWebUserId, A215NMPagId, A1482NMPSWebUserId});
                  pr_default.close(12);
                  break;
               }
               pr_default.close(11);
               // No row: a full row is inserted from the SDT through cursor 14. Its SectDlt is the
               // SDT value, not 1. Its order is id + 10000, since DLS never sets
               // AV22NMPSWebUserOrd.
               if ( AV35GXLvl151 == 0 )
               {
                  GXt_int2 = AV15NMPSWebUserId;
                  GXt_char3 = context.GetMessage( "CUS");
                  new com.jalnora.gxportal.pnmret134(context ).execute( ref  AV16NMWebSiteId, ref  AV17NWWebUserId, ref  GXt_char3, ref  GXt_int2) ;
                  AV15NMPSWebUserId = GXt_int2;
                  if ( 0 == AV22NMPSWebUserOrd )
                  {
                     AV22NMPSWebUserOrd = (long)(AV15NMPSWebUserId+10000) ;
                  }
                  A46NMWebSiteId = AV16NMWebSiteId ;
                  A222NWWebUserId = AV17NWWebUserId ;
                  A215NMPagId = AV18NMPagId ;
                  A1482NMPSWebUserId = AV15NMPSWebUserId ;
                  A1498NMPSWebUserRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserregid ;
                  n1498NMPSWebUserRegId = false;
                  A1483NMPSWebUserOrd = AV22NMPSWebUserOrd ;
                  n1483NMPSWebUserOrd = false;
                  A1484NMPSWebUserOwner = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserowner ;
                  n1484NMPSWebUserOwner = false;
                  A1494NMPSWebUserPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserpagid ;
                  n1494NMPSWebUserPagId = false;
                  A1488NMPSWebUserSectId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectid ;
                  n1488NMPSWebUserSectId = false;
                  A1485NMPSWebUserSectDlt = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdlt ;
                  n1485NMPSWebUserSectDlt = false;
                  A1495NMPSWebUserSectInstId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectinstid ;
                  n1495NMPSWebUserSectInstId = false;
                  A1496NMPSWebUserSectDspInstId = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectdspinstid ;
                  n1496NMPSWebUserSectDspInstId = false;
                  A1497NMPSWebUserSectMrgCnt = AV8NMPageSectorWebUser.gxTpr_Nmpswebusersectmrgcnt ;
                  n1497NMPSWebUserSectMrgCnt = false;
                  A1486NMPSWebUserWPPagId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserwppagid ;
                  n1486NMPSWebUserWPPagId = false;
                  A1487NMPSWebUserWPRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserwpregid ;
                  n1487NMPSWebUserWPRegId = false;
                  /* Using cursor P00QK16 */
                  pr_default.execute(14, new Object[] {A46NMWebSiteId, A222NWWebUserId, A215NMPagId, A1482NMPSWebUserId, n1498NMPSWebUserRegId, A1498NMPSWebUserRegId, n1483NMPSWebUserOrd, A1483NMPSWebUserOrd, n1484NMPSWebUserOwner, A1484NMPSWebUserOwner, n1494NMPSWebUserPagId, A1494NMPSWebUserPagId, n1488NMPSWebUserSectId, A1488NMPSWebUserSectId, n1485NMPSWebUserSectDlt, A1485NMPSWebUserSectDlt, n1495NMPSWebUserSectInstId, A1495NMPSWebUserSectInstId, n1496NMPSWebUserSectDspInstId, A1496NMPSWebUserSectDspInstId, n1497NMPSWebUserSectMrgCnt, A1497NMPSWebUserSectMrgCnt, n1486NMPSWebUserWPPagId, A1486NMPSWebUserWPPagId, n1487NMPSWebUserWPRegId, A1487NMPSWebUserWPRegId});
                  pr_default.close(14);
                  // Status 1 on cursor 14 sets Gx_err to 1 and Gx_emsg to the GXM_noupdate text.
                  if ( (pr_default.getStatus(14) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9NWApiParm.gxTpr_Mode, context.GetMessage( "REP")) == 0 )
            {
               // With a nonzero user id, cursor 15 gets site, user and page; cursor 16 gets only
               // site and page.
               if ( ! ( 0 == AV17NWWebUserId ) )
               {
                  /* Using cursor P00QK17 */
                  pr_default.execute(15, new Object[] {AV16NMWebSiteId, AV17NWWebUserId, AV18NMPagId});
                  pr_default.close(15);
               }
               else
               {
                  /* Using cursor P00QK18 */
                  pr_default.execute(16, new Object[] {AV16NMWebSiteId, AV18NMPagId});
                  pr_default.close(16);
               }
            }
            else if ( StringUtil.StrCmp(AV9NWApiParm.gxTpr_Mode, context.GetMessage( "RER")) == 0 )
            {
               // Cursor 17 runs first on site, user, page and reg id. After it, cursor 18 walks
               // the rows for site, page and reg id.
               AV21NMPSWebUserRegId = AV8NMPageSectorWebUser.gxTpr_Nmpswebuserregid ;
               if ( ! ( 0 == AV17NWWebUserId ) )
               {
                  /* Using cursor P00QK19 */
                  pr_default.execute(17, new Object[] {AV16NMWebSiteId, AV17NWWebUserId, AV18NMPagId, AV21NMPSWebUserRegId});
                  pr_default.close(17);
                  /* Using cursor P00QK20 */
                  pr_default.execute(18, new Object[] {AV16NMWebSiteId, AV18NMPagId, AV21NMPSWebUserRegId});
                  // Every row is processed through readNext. Each row runs cursor 19 with the
                  // row's site and page, this user, and the page and section ids copied into
                  // AV24NMPagIdSect and AV25NMSectIdSect. Cursor 19 is closed before the next row.
                  while ( (pr_default.getStatus(18) != 101) )
                  {
                     A215NMPagId = P00QK20_A215NMPagId[0];
                     A46NMWebSiteId = P00QK20_A46NMWebSiteId[0];
                     A991NMSectRegId = P00QK20_A991NMSectRegId[0];
                     n991NMSectRegId = P00QK20_n991NMSectRegId[0];
                     A679NMSectId = P00QK20_A679NMSectId[0];
                     A992NMSectOrder = P00QK20_A992NMSectOrder[0];
                     n992NMSectOrder = P00QK20_n992NMSectOrder[0];
                     AV24NMPagIdSect = A215NMPagId ;
                     AV25NMSectIdSect = A679NMSectId ;
                     /* Using cursor P00QK21 */
                     pr_default.execute(19, new Object[] {A46NMWebSiteId, AV17NWWebUserId, A215NMPagId, AV24NMPagIdSect, AV25NMSectIdSect});
                     pr_default.close(19);
                     pr_default.readNext(18);
                  }
                  pr_default.close(18);
               }
            }
            // Commit 1 commits the data stores here under the name PNMApi054, before cleanup runs.
            if ( AV9NWApiParm.gxTpr_Commit == 1 )
            {
               context.CommitDataStores("PNMApi054");
            }
            cleanup();
         }
      }

      /// <summary>
      /// Ends every run that does not throw: commits the data stores under PNMApi054, closes
      /// connections only for an instance with its own context, then calls exitApplication. The
      /// commit here does not depend on the Commit value, and it also runs on the early exit for
      /// excluded users.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("PNMApi054");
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
      /// Resets the state a run needs and builds pr_default. Each P00QK* array has a single element
      /// because a fetch puts one row at a time into element 0; the null-flag arrays start false.
      /// </summary>
      public override void initialize( )
      {
         AV11DateTime = (DateTime)(DateTime.MinValue);
         AV13Program = "";
         AV30Pgmname = "";
         AV14Table = "";
         AV10Before = "";
         AV12Now = "";
         scmdbuf = "";
         P00QK2_A1482NMPSWebUserId = new long[1] ;
         P00QK2_A215NMPagId = new int[1] ;
         P00QK2_A222NWWebUserId = new long[1] ;
         P00QK2_A46NMWebSiteId = new int[1] ;
         P00QK2_A1484NMPSWebUserOwner = new short[1] ;
         P00QK2_n1484NMPSWebUserOwner = new bool[] {false} ;
         P00QK2_A1485NMPSWebUserSectDlt = new short[1] ;
         P00QK2_n1485NMPSWebUserSectDlt = new bool[] {false} ;
         P00QK5_A1488NMPSWebUserSectId = new int[1] ;
         P00QK5_n1488NMPSWebUserSectId = new bool[] {false} ;
         P00QK5_A1494NMPSWebUserPagId = new int[1] ;
         P00QK5_n1494NMPSWebUserPagId = new bool[] {false} ;
         P00QK5_A1484NMPSWebUserOwner = new short[1] ;
         P00QK5_n1484NMPSWebUserOwner = new bool[] {false} ;
         P00QK5_A215NMPagId = new int[1] ;
         P00QK5_A222NWWebUserId = new long[1] ;
         P00QK5_A46NMWebSiteId = new int[1] ;
         P00QK5_A1498NMPSWebUserRegId = new int[1] ;
         P00QK5_n1498NMPSWebUserRegId = new bool[] {false} ;
         P00QK5_A1483NMPSWebUserOrd = new long[1] ;
         P00QK5_n1483NMPSWebUserOrd = new bool[] {false} ;
         P00QK5_A1485NMPSWebUserSectDlt = new short[1] ;
         P00QK5_n1485NMPSWebUserSectDlt = new bool[] {false} ;
         P00QK5_A1482NMPSWebUserId = new long[1] ;
         Gx_emsg = "";
         P00QK9_A46NMWebSiteId = new int[1] ;
         P00QK9_A222NWWebUserId = new long[1] ;
         P00QK9_A215NMPagId = new int[1] ;
         P00QK9_A1498NMPSWebUserRegId = new int[1] ;
         P00QK9_n1498NMPSWebUserRegId = new bool[] {false} ;
         P00QK9_A1483NMPSWebUserOrd = new long[1] ;
         P00QK9_n1483NMPSWebUserOrd = new bool[] {false} ;
         P00QK9_A1482NMPSWebUserId = new long[1] ;
         P00QK13_A1488NMPSWebUserSectId = new int[1] ;
         P00QK13_n1488NMPSWebUserSectId = new bool[] {false} ;
         P00QK13_A1494NMPSWebUserPagId = new int[1] ;
         P00QK13_n1494NMPSWebUserPagId = new bool[] {false} ;
         P00QK13_A215NMPagId = new int[1] ;
         P00QK13_A222NWWebUserId = new long[1] ;
         P00QK13_A46NMWebSiteId = new int[1] ;
         P00QK13_A1485NMPSWebUserSectDlt = new short[1] ;
         P00QK13_n1485NMPSWebUserSectDlt = new bool[] {false} ;
         P00QK13_A1482NMPSWebUserId = new long[1] ;
         GXt_char3 = "";
         P00QK20_A215NMPagId = new int[1] ;
         P00QK20_A46NMWebSiteId = new int[1] ;
         P00QK20_A991NMSectRegId = new int[1] ;
         P00QK20_n991NMSectRegId = new bool[] {false} ;
         P00QK20_A679NMSectId = new int[1] ;
         P00QK20_A992NMSectOrder = new int[1] ;
         P00QK20_n992NMSectOrder = new bool[] {false} ;
         // The outer array is indexed by cursor number, 0 to 19, and lines up with the indexes
         // passed to execute. Index 0 holds the P00QK2 buffers, 3 the P00QK5 ones, 7 P00QK9, 11
         // P00QK13 and 18 P00QK20. The empty entries belong to cursors whose rows are never read
         // back here.
         pr_default = new DataStoreProvider(context, new pnmapi054__default(),
            new Object[][] {
                new Object[] {
               P00QK2_A1482NMPSWebUserId, P00QK2_A215NMPagId, P00QK2_A222NWWebUserId, P00QK2_A46NMWebSiteId, P00QK2_A1484NMPSWebUserOwner, P00QK2_n1484NMPSWebUserOwner, P00QK2_A1485NMPSWebUserSectDlt, P00QK2_n1485NMPSWebUserSectDlt
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00QK5_A1488NMPSWebUserSectId, P00QK5_n1488NMPSWebUserSectId, P00QK5_A1494NMPSWebUserPagId, P00QK5_n1494NMPSWebUserPagId, P00QK5_A1484NMPSWebUserOwner, P00QK5_n1484NMPSWebUserOwner, P00QK5_A215NMPagId, P00QK5_A222NWWebUserId, P00QK5_A46NMWebSiteId, P00QK5_A1498NMPSWebUserRegId,
               P00QK5_n1498NMPSWebUserRegId, P00QK5_A1483NMPSWebUserOrd, P00QK5_n1483NMPSWebUserOrd, P00QK5_A1485NMPSWebUserSectDlt, P00QK5_n1485NMPSWebUserSectDlt, P00QK5_A1482NMPSWebUserId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00QK9_A46NMWebSiteId, P00QK9_A222NWWebUserId, P00QK9_A215NMPagId, P00QK9_A1498NMPSWebUserRegId, P00QK9_n1498NMPSWebUserRegId, P00QK9_A1483NMPSWebUserOrd, P00QK9_n1483NMPSWebUserOrd, P00QK9_A1482NMPSWebUserId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00QK13_A1488NMPSWebUserSectId, P00QK13_n1488NMPSWebUserSectId, P00QK13_A1494NMPSWebUserPagId, P00QK13_n1494NMPSWebUserPagId, P00QK13_A215NMPagId, P00QK13_A222NWWebUserId, P00QK13_A46NMWebSiteId, P00QK13_A1485NMPSWebUserSectDlt, P00QK13_n1485NMPSWebUserSectDlt, P00QK13_A1482NMPSWebUserId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00QK20_A215NMPagId, P00QK20_A46NMWebSiteId, P00QK20_A991NMSectRegId, P00QK20_n991NMSectRegId, P00QK20_A679NMSectId, P00QK20_A992NMSectOrder, P00QK20_n992NMSectOrder
               }
               , new Object[] {
               }
            }
         );
         AV30Pgmname = "PNMApi054";
         AV30Pgmname = "PNMApi054";
         // Clears Gx_err so that no value left on a shared context is seen as an error from this
         // run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// A* fields hold the current row's column values, filled from the P00QK* buffers or from the
      /// SDT before a write cursor runs; the matching n* fields are their null flags.
      /// </summary>
      private short A1484NMPSWebUserOwner ;
      private short A1485NMPSWebUserSectDlt ;
      /// <summary>
      /// Found flags for the ORD, MVR and DLS lookups; each is 1 once its cursor returned a row.
      /// </summary>
      private short AV32GXLvl45 ;
      private short AV33GXLvl83 ;
      private short AV35GXLvl151 ;
      /// <summary>
      /// AV* fields are the run's working variables, mostly copied from AV8NMPageSectorWebUser at
      /// the start of executePrivate.
      /// </summary>
      private int AV16NMWebSiteId ;
      private int AV18NMPagId ;
      private int AV26GAMRepId ;
      /// <summary>
      /// Only carries the out value of the pnwret101 call.
      /// </summary>
      private int GXt_int1 ;
      private int A215NMPagId ;
      private int A46NMWebSiteId ;
      private int AV19NMPSWebUserSectId ;
      private int AV20NMPSWebUserPagId ;
      private int A1488NMPSWebUserSectId ;
      private int A1494NMPSWebUserPagId ;
      private int A1498NMPSWebUserRegId ;
      private int GX_INS301 ;
      private int A1497NMPSWebUserSectMrgCnt ;
      private int A1486NMPSWebUserWPPagId ;
      private int A1487NMPSWebUserWPRegId ;
      private int AV21NMPSWebUserRegId ;
      private int A991NMSectRegId ;
      private int A679NMSectId ;
      private int A992NMSectOrder ;
      private int AV24NMPagIdSect ;
      private int AV25NMSectIdSect ;
      private long AV17NWWebUserId ;
      private long AV15NMPSWebUserId ;
      /// <summary>
      /// Order for the row being written; it is a long like the row id, so id + 10000 is stored
      /// without narrowing.
      /// </summary>
      private long AV22NMPSWebUserOrd ;
      private long AV27GAMUsrAnsId ;
      private long A1482NMPSWebUserId ;
      private long A222NWWebUserId ;
      private long A1483NMPSWebUserOrd ;
      private long A1495NMPSWebUserSectInstId ;
      private long A1496NMPSWebUserSectDspInstId ;
      /// <summary>
      /// GXt_int2 and GXt_char3 carry the ref values into and out of each pnmret134 call.
      /// </summary>
      private long GXt_int2 ;
      private String AV13Program ;
      private String AV30Pgmname ;
      private String AV14Table ;
      private String scmdbuf ;
      /// <summary>
      /// Error text paired with context.Gx_err after an insert; it is empty on success.
      /// </summary>
      private String Gx_emsg ;
      private String GXt_char3 ;
      private DateTime AV11DateTime ;
      private bool n1484NMPSWebUserOwner ;
      private bool n1485NMPSWebUserSectDlt ;
      private bool n1488NMPSWebUserSectId ;
      private bool n1494NMPSWebUserPagId ;
      private bool n1498NMPSWebUserRegId ;
      private bool n1483NMPSWebUserOrd ;
      private bool n1495NMPSWebUserSectInstId ;
      private bool n1496NMPSWebUserSectDspInstId ;
      private bool n1497NMPSWebUserSectMrgCnt ;
      private bool n1486NMPSWebUserWPPagId ;
      private bool n1487NMPSWebUserWPRegId ;
      private bool n991NMSectRegId ;
      private bool n992NMSectOrder ;
      private String AV10Before ;
      private String AV12Now ;
      private IGxDataStore dsDefault ;
      private SdtNMPageSectorWebUserSDT aP0_NMPageSectorWebUser ;
      private SdtNWApiParmsSDT aP1_NWApiParm ;
      /// <summary>
      /// Runs the numbered cursors. It is created in initialize, so no cursor can run before that
      /// call.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers, grouped by cursor and read at index 0 after each fetch or
      /// readNext.
      /// </summary>
      private long[] P00QK2_A1482NMPSWebUserId ;
      private int[] P00QK2_A215NMPagId ;
      private long[] P00QK2_A222NWWebUserId ;
      private int[] P00QK2_A46NMWebSiteId ;
      private short[] P00QK2_A1484NMPSWebUserOwner ;
      private bool[] P00QK2_n1484NMPSWebUserOwner ;
      private short[] P00QK2_A1485NMPSWebUserSectDlt ;
      private bool[] P00QK2_n1485NMPSWebUserSectDlt ;
      private int[] P00QK5_A1488NMPSWebUserSectId ;
      private bool[] P00QK5_n1488NMPSWebUserSectId ;
      private int[] P00QK5_A1494NMPSWebUserPagId ;
      private bool[] P00QK5_n1494NMPSWebUserPagId ;
      private short[] P00QK5_A1484NMPSWebUserOwner ;
      private bool[] P00QK5_n1484NMPSWebUserOwner ;
      private int[] P00QK5_A215NMPagId ;
      private long[] P00QK5_A222NWWebUserId ;
      private int[] P00QK5_A46NMWebSiteId ;
      private int[] P00QK5_A1498NMPSWebUserRegId ;
      private bool[] P00QK5_n1498NMPSWebUserRegId ;
      private long[] P00QK5_A1483NMPSWebUserOrd ;
      private bool[] P00QK5_n1483NMPSWebUserOrd ;
      private short[] P00QK5_A1485NMPSWebUserSectDlt ;
      private bool[] P00QK5_n1485NMPSWebUserSectDlt ;
      private long[] P00QK5_A1482NMPSWebUserId ;
      private int[] P00QK9_A46NMWebSiteId ;
      private long[] P00QK9_A222NWWebUserId ;
      private int[] P00QK9_A215NMPagId ;
      private int[] P00QK9_A1498NMPSWebUserRegId ;
      private bool[] P00QK9_n1498NMPSWebUserRegId ;
      private long[] P00QK9_A1483NMPSWebUserOrd ;
      private bool[] P00QK9_n1483NMPSWebUserOrd ;
      private long[] P00QK9_A1482NMPSWebUserId ;
      private int[] P00QK13_A1488NMPSWebUserSectId ;
      private bool[] P00QK13_n1488NMPSWebUserSectId ;
      private int[] P00QK13_A1494NMPSWebUserPagId ;
      private bool[] P00QK13_n1494NMPSWebUserPagId ;
      private int[] P00QK13_A215NMPagId ;
      private long[] P00QK13_A222NWWebUserId ;
      private int[] P00QK13_A46NMWebSiteId ;
      private short[] P00QK13_A1485NMPSWebUserSectDlt ;
      private bool[] P00QK13_n1485NMPSWebUserSectDlt ;
      private long[] P00QK13_A1482NMPSWebUserId ;
      private int[] P00QK20_A215NMPagId ;
      private int[] P00QK20_A46NMWebSiteId ;
      private int[] P00QK20_A991NMSectRegId ;
      private bool[] P00QK20_n991NMSectRegId ;
      private int[] P00QK20_A679NMSectId ;
      private int[] P00QK20_A992NMSectOrder ;
      private bool[] P00QK20_n992NMSectOrder ;
      /// <summary>
      /// The request row and the API parameters. Each entry point sets them before initialize,
      /// executePrivate reads them, and execute hands them back to the caller.
      /// </summary>
      private SdtNMPageSectorWebUserSDT AV8NMPageSectorWebUser ;
      private SdtNWApiParmsSDT AV9NWApiParm ;
   }

}
