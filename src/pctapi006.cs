/*
 * Runs a batch of database operations through the Default data store, choosing the statements from
 * a three-letter code in AV16from and a mode in AV17flag. Callers come in through execute,
 * executeUdp or executeSubmit. Each one copies its arguments into AV fields, calls initialize to
 * build the cursor provider and its one-row buffers, and then runs executePrivate, which ends with
 * cleanup. Flag values 2 and 3 run the first group of branches and 1 and 3 run the second, so 3
 * runs both in that order. Reader cursors fill the P007C buffers, and their rows supply the
 * parameters of follow-up statement cursors or of the subchannel procedures.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Web;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
	#pragma warning disable 219
	/// <summary>
	/// Arguments, row values and cursor buffers all live in instance fields that executePrivate
	/// reads and overwrites, so two runs sharing one instance would share that state. executeSubmit
	/// avoids this by building a fresh instance for its queued run.
	/// </summary>
	public class pctapi006 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and sets
		/// IsMain to true, so cleanup closes the connections this instance opened.
		/// </summary>
		public pctapi006( )
		{
			context = new GeneXus.Application.GxContext();
			// The data stores must be loaded before the Default store can be fetched from the
			// context on the next line.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			// IsMain is the only thing cleanup checks when deciding whether to close the context's
			// connections.
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context and leaves IsMain false, so cleanup
		/// at the end of the run does not close connections the caller still holds.
		/// </summary>
		public pctapi006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Has an empty body; connections are released by cleanup when executePrivate finishes, not
		/// here.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It copies all fourteen arguments into fields, runs initialize
		/// and executePrivate on this instance, and then writes each field back to its ref
		/// argument. executePrivate never assigns any of these fourteen fields, so every argument
		/// comes back holding the value it was passed in with.
		/// </summary>
		public void execute( ref int aP0_websiteid ,
							 ref int aP1_areaid ,
							 ref int aP2_pagid ,
							 ref int aP3_sectid ,
							 ref string aP4_contenttype ,
							 ref long aP5_subchanid ,
							 ref int aP6_source ,
							 ref string aP7_languaje ,
							 ref int aP8_cat ,
							 ref int aP9_value ,
							 ref string aP10_compbasic ,
							 ref int aP11_profile ,
							 ref string aP12_from ,
							 ref short aP13_flag )
		{
			this.AV8websiteid = aP0_websiteid;
			this.AV31areaid = aP1_areaid;
			this.AV9pagid = aP2_pagid;
			this.AV10sectid = aP3_sectid;
			this.AV11contenttype = aP4_contenttype;
			this.AV18subchanid = aP5_subchanid;
			this.AV12source = aP6_source;
			this.AV13languaje = aP7_languaje;
			this.AV14cat = aP8_cat;
			this.AV30value = aP9_value;
			this.AV15compbasic = aP10_compbasic;
			this.AV28profile = aP11_profile;
			this.AV16from = aP12_from;
			this.AV17flag = aP13_flag;
			// initialize has to run before executePrivate because it creates pr_default and the
			// row buffers that every cursor call below depends on.
			initialize();
			executePrivate();
			aP0_websiteid=this.AV8websiteid;
			aP1_areaid=this.AV31areaid;
			aP2_pagid=this.AV9pagid;
			aP3_sectid=this.AV10sectid;
			aP4_contenttype=this.AV11contenttype;
			aP5_subchanid=this.AV18subchanid;
			aP6_source=this.AV12source;
			aP7_languaje=this.AV13languaje;
			aP8_cat=this.AV14cat;
			aP9_value=this.AV30value;
			aP10_compbasic=this.AV15compbasic;
			aP11_profile=this.AV28profile;
			aP12_from=this.AV16from;
			aP13_flag=this.AV17flag;
		}

		/// <summary>
		/// Runs the same work as execute for the first thirteen values and returns AV17flag as its
		/// result. It has no flag parameter, so the aP13_flag it copies into AV17flag is the
		/// private field of that name, not an argument.
		/// </summary>
		public short executeUdp( ref int aP0_websiteid ,
								 ref int aP1_areaid ,
								 ref int aP2_pagid ,
								 ref int aP3_sectid ,
								 ref string aP4_contenttype ,
								 ref long aP5_subchanid ,
								 ref int aP6_source ,
								 ref string aP7_languaje ,
								 ref int aP8_cat ,
								 ref int aP9_value ,
								 ref string aP10_compbasic ,
								 ref int aP11_profile ,
								 ref string aP12_from )
		{
			this.AV8websiteid = aP0_websiteid;
			this.AV31areaid = aP1_areaid;
			this.AV9pagid = aP2_pagid;
			this.AV10sectid = aP3_sectid;
			this.AV11contenttype = aP4_contenttype;
			this.AV18subchanid = aP5_subchanid;
			this.AV12source = aP6_source;
			this.AV13languaje = aP7_languaje;
			this.AV14cat = aP8_cat;
			this.AV30value = aP9_value;
			this.AV15compbasic = aP10_compbasic;
			this.AV28profile = aP11_profile;
			this.AV16from = aP12_from;
			this.AV17flag = aP13_flag;
			initialize();
			executePrivate();
			aP0_websiteid=this.AV8websiteid;
			aP1_areaid=this.AV31areaid;
			aP2_pagid=this.AV9pagid;
			aP3_sectid=this.AV10sectid;
			aP4_contenttype=this.AV11contenttype;
			aP5_subchanid=this.AV18subchanid;
			aP6_source=this.AV12source;
			aP7_languaje=this.AV13languaje;
			aP8_cat=this.AV14cat;
			aP9_value=this.AV30value;
			aP10_compbasic=this.AV15compbasic;
			aP11_profile=this.AV28profile;
			aP12_from=this.AV16from;
			aP13_flag=this.AV17flag;
			// AV17flag is not changed by executePrivate, so the result is the flag value copied in
			// before the run.
			return AV17flag ;
		}

		/// <summary>
		/// Background entry point. It builds a new standalone instance with its own context and
		/// IsMain set to true, loads the arguments into it, runs that instance's initialize on the
		/// calling thread, and queues executePrivateCatch on the thread pool.
		/// </summary>
		public void executeSubmit( ref int aP0_websiteid ,
								   ref int aP1_areaid ,
								   ref int aP2_pagid ,
								   ref int aP3_sectid ,
								   ref string aP4_contenttype ,
								   ref long aP5_subchanid ,
								   ref int aP6_source ,
								   ref string aP7_languaje ,
								   ref int aP8_cat ,
								   ref int aP9_value ,
								   ref string aP10_compbasic ,
								   ref int aP11_profile ,
								   ref string aP12_from ,
								   ref short aP13_flag )
		{
			// A separate instance keeps the queued run's fields apart from this object, which may
			// be reused by the caller.
			pctapi006 objpctapi006;
			objpctapi006 = new pctapi006();
			objpctapi006.AV8websiteid = aP0_websiteid;
			objpctapi006.AV31areaid = aP1_areaid;
			objpctapi006.AV9pagid = aP2_pagid;
			objpctapi006.AV10sectid = aP3_sectid;
			objpctapi006.AV11contenttype = aP4_contenttype;
			objpctapi006.AV18subchanid = aP5_subchanid;
			objpctapi006.AV12source = aP6_source;
			objpctapi006.AV13languaje = aP7_languaje;
			objpctapi006.AV14cat = aP8_cat;
			objpctapi006.AV30value = aP9_value;
			objpctapi006.AV15compbasic = aP10_compbasic;
			objpctapi006.AV28profile = aP11_profile;
			objpctapi006.AV16from = aP12_from;
			objpctapi006.AV17flag = aP13_flag;
			objpctapi006.initialize();
			// The write-back below does not wait for the queued work. The ref arguments receive
			// the new instance's fields as they stand when queuing returns, and a failure inside
			// the work item shows up only in the event log.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpctapi006.executePrivateCatch ));
			aP0_websiteid=objpctapi006.AV8websiteid;
			aP1_areaid=objpctapi006.AV31areaid;
			aP2_pagid=objpctapi006.AV9pagid;
			aP3_sectid=objpctapi006.AV10sectid;
			aP4_contenttype=objpctapi006.AV11contenttype;
			aP5_subchanid=objpctapi006.AV18subchanid;
			aP6_source=objpctapi006.AV12source;
			aP7_languaje=objpctapi006.AV13languaje;
			aP8_cat=objpctapi006.AV14cat;
			aP9_value=objpctapi006.AV30value;
			aP10_compbasic=objpctapi006.AV15compbasic;
			aP11_profile=objpctapi006.AV28profile;
			aP12_from=objpctapi006.AV16from;
			aP13_flag=objpctapi006.AV17flag;
		}

		/// <summary>
		/// Thread-pool body for executeSubmit. It writes the failure to the event log and does
		/// not rethrow it, so the error is kept even though nothing awaits the work item.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// Core of the procedure. It first does an optional subchannel lookup for SEC, then runs
		/// the flag 2/3 group, then the flag 1/3 group, and finally calls cleanup. Every reader
		/// cursor is closed after its loop and every statement cursor is closed right after its
		/// execute, so no cursor stays open from one branch to the next.
		/// </summary>
		void executePrivate( )
		{
			// Takes the program name that initialize assigned, which is another reason initialize
			// must run first.
			AV29NWUserSesLogProg = AV37Pgmname ;
			// Only the SEC code resolves AV33CTSubChanId, and only the SEC branches of both groups
			// read it; other codes leave it untouched.
			if ( StringUtil.StrCmp(AV16from, "SEC") == 0 )
			{
				// If any of area, page or section is non-zero, the subchannel comes from cursor 0;
				// if all three are zero, the subchannel argument is used as it is. Example: area
				// 0, page 0, section 5 runs cursor 0, while area 0, page 0, section 0 simply takes
				// AV18subchanid.
				if ( ( AV31areaid != 0 ) || ( AV9pagid != 0 ) || ( AV10sectid != 0 ) )
				{
					// The parameter order here is website, page, area, section, which differs from
					// the field order above; it must match what cursor 0 expects.
					pr_default.execute(0, new Object[] {AV8websiteid, AV9pagid, AV31areaid, AV10sectid});
					// The loop runs while getStatus differs from 101. Each pass reads the current
					// row from element [0] of every buffer bound to that cursor, then calls
					// readNext.
					while ( (pr_default.getStatus(0) != 101) )
					{
						// Some A and n fields are copied twice from the same buffer; only the last
						// copy matters, and within one pass both copies hold the same value.
						A271CTChannelId = P007C2_A271CTChannelId[0];
						n271CTChannelId = P007C2_n271CTChannelId[0];
						A46NMWebSiteId = P007C2_A46NMWebSiteId[0];
						n46NMWebSiteId = P007C2_n46NMWebSiteId[0];
						A96NMAreaId = P007C2_A96NMAreaId[0];
						n96NMAreaId = P007C2_n96NMAreaId[0];
						A215NMPagId = P007C2_A215NMPagId[0];
						n215NMPagId = P007C2_n215NMPagId[0];
						A679NMSectId = P007C2_A679NMSectId[0];
						n679NMSectId = P007C2_n679NMSectId[0];
						A272CTSubChanId = P007C2_A272CTSubChanId[0];
						A46NMWebSiteId = P007C2_A46NMWebSiteId[0];
						n46NMWebSiteId = P007C2_n46NMWebSiteId[0];
						A96NMAreaId = P007C2_A96NMAreaId[0];
						n96NMAreaId = P007C2_n96NMAreaId[0];
						A215NMPagId = P007C2_A215NMPagId[0];
						n215NMPagId = P007C2_n215NMPagId[0];
						// This is overwritten on every row, so after the loop AV33CTSubChanId
						// holds the last row's subchannel. With no row it keeps its earlier value,
						// which is 0 on a fresh instance.
						AV33CTSubChanId = A272CTSubChanId;
						pr_default.readNext(0);
					}
					// Closing cursor 0 here, before the flag groups, keeps it from staying open
					// while the statements below run.
					pr_default.close(0);
				}
				else
				{
					AV33CTSubChanId = AV18subchanid;
				}
			}
			// Group for flag 2 or 3. Example: flag 3 runs this group and then the flag 1/3 group
			// below; flag 1 skips this group; flag 0 or any other value runs neither, so only the
			// SEC lookup above happens.
			if ( ( AV17flag == 2 ) || ( AV17flag == 3 ) )
			{
				// PAG, SRC, LNG, CMP, CTY, TSR, TLN and TCM have empty branches in this group, and
				// a code not listed matches no branch, so in either case this group does nothing
				// for that code.
				if ( StringUtil.StrCmp(AV16from, "PAG") == 0 )
				{
				}
				else if ( StringUtil.StrCmp(AV16from, "SEC") == 0 )
				{
					// A content type that is empty after RTrim counts as blank and sends control
					// to cursor 3; any other value selects the reader on cursor 1.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11contenttype)) )
					{
						// Reads the rows for the resolved subchannel and content type. Each row's
						// A702CTConIdMain, A706CTConLngId, A709CTConLngVerId and
						// A748CTConLngVerSubChanId become the key parameters of one run of cursor
						// 2.
						pr_default.execute(1, new Object[] {AV33CTSubChanId, AV11contenttype});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A702CTConIdMain = P007C3_A702CTConIdMain[0];
							A748CTConLngVerSubChanId = P007C3_A748CTConLngVerSubChanId[0];
							A90CTConTypId = P007C3_A90CTConTypId[0];
							n90CTConTypId = P007C3_n90CTConTypId[0];
							A706CTConLngId = P007C3_A706CTConLngId[0];
							A709CTConLngVerId = P007C3_A709CTConLngVerId[0];
							A90CTConTypId = P007C3_A90CTConTypId[0];
							n90CTConTypId = P007C3_n90CTConTypId[0];
							// Cursor 2 has an empty buffer row in initialize, so it returns
							// nothing here. It is executed once per row read and closed at once,
							// and its effect is defined by pctapi006__default.
							pr_default.execute(2, new Object[] {A702CTConIdMain, A706CTConLngId, A709CTConLngVerId, A748CTConLngVerSubChanId});
							pr_default.close(2);
							// readNext is called only after the statement for the current row has
							// run and been closed, so each row's statement finishes before the
							// next row is fetched.
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
					else
					{
						// Blank content type: a single statement keyed by the resolved subchannel
						// alone, with no loop.
						pr_default.execute(3, new Object[] {AV33CTSubChanId});
						pr_default.close(3);
					}
				}
				else if ( StringUtil.StrCmp(AV16from, "SRC") == 0 )
				{
				}
				else if ( StringUtil.StrCmp(AV16from, "CAT") == 0 )
				{
					// CAT makes two passes over rows for the category and website. Cursors 4 and 5
					// use each row's category id, and then cursors 6 and 7 also pass
					// A682NWCatStrLnNum with its null indicator.
					pr_default.execute(4, new Object[] {AV14cat, AV8websiteid});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A702CTConIdMain = P007C6_A702CTConIdMain[0];
						A90CTConTypId = P007C6_A90CTConTypId[0];
						n90CTConTypId = P007C6_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C6_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C6_n240CTConTypWebSiteId[0];
						A273NWCatId = P007C6_A273NWCatId[0];
						A719CTConLngVerCatApply = P007C6_A719CTConLngVerCatApply[0];
						n719CTConLngVerCatApply = P007C6_n719CTConLngVerCatApply[0];
						A706CTConLngId = P007C6_A706CTConLngId[0];
						A709CTConLngVerId = P007C6_A709CTConLngVerId[0];
						A90CTConTypId = P007C6_A90CTConTypId[0];
						n90CTConTypId = P007C6_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C6_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C6_n240CTConTypWebSiteId[0];
						// Per row, the key tuple is main id, language, version and category, all
						// taken from the row that cursor 4 just read.
						pr_default.execute(5, new Object[] {A702CTConIdMain, A706CTConLngId, A709CTConLngVerId, A273NWCatId});
						pr_default.close(5);
						pr_default.readNext(4);
					}
					pr_default.close(4);
					// The second pass starts only after cursor 4 is closed, so the two readers are
					// never open at the same time.
					pr_default.execute(6, new Object[] {AV14cat, AV8websiteid});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A702CTConIdMain = P007C8_A702CTConIdMain[0];
						A90CTConTypId = P007C8_A90CTConTypId[0];
						n90CTConTypId = P007C8_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C8_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C8_n240CTConTypWebSiteId[0];
						A273NWCatId = P007C8_A273NWCatId[0];
						A721CTConLngVerCatStrAp = P007C8_A721CTConLngVerCatStrAp[0];
						n721CTConLngVerCatStrAp = P007C8_n721CTConLngVerCatStrAp[0];
						A706CTConLngId = P007C8_A706CTConLngId[0];
						A709CTConLngVerId = P007C8_A709CTConLngVerId[0];
						A682NWCatStrLnNum = P007C8_A682NWCatStrLnNum[0];
						n682NWCatStrLnNum = P007C8_n682NWCatStrLnNum[0];
						A90CTConTypId = P007C8_A90CTConTypId[0];
						n90CTConTypId = P007C8_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C8_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C8_n240CTConTypWebSiteId[0];
						// A682NWCatStrLnNum's null indicator goes just before its value; every
						// nullable parameter below uses the same indicator-then-value pairing.
						pr_default.execute(7, new Object[] {A702CTConIdMain, A706CTConLngId, A709CTConLngVerId, A273NWCatId, n682NWCatStrLnNum, A682NWCatStrLnNum});
						pr_default.close(7);
						pr_default.readNext(6);
					}
					pr_default.close(6);
				}
				else if ( StringUtil.StrCmp(AV16from, "VAL") == 0 )
				{
					// VAL follows the second CAT pass but also narrows the read by AV30value;
					// cursor 9 gets the same six-value key tuple as cursor 7.
					pr_default.execute(8, new Object[] {AV14cat, AV30value, AV8websiteid});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A702CTConIdMain = P007C10_A702CTConIdMain[0];
						A90CTConTypId = P007C10_A90CTConTypId[0];
						n90CTConTypId = P007C10_n90CTConTypId[0];
						A682NWCatStrLnNum = P007C10_A682NWCatStrLnNum[0];
						n682NWCatStrLnNum = P007C10_n682NWCatStrLnNum[0];
						A273NWCatId = P007C10_A273NWCatId[0];
						A240CTConTypWebSiteId = P007C10_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C10_n240CTConTypWebSiteId[0];
						A721CTConLngVerCatStrAp = P007C10_A721CTConLngVerCatStrAp[0];
						n721CTConLngVerCatStrAp = P007C10_n721CTConLngVerCatStrAp[0];
						A706CTConLngId = P007C10_A706CTConLngId[0];
						A709CTConLngVerId = P007C10_A709CTConLngVerId[0];
						A90CTConTypId = P007C10_A90CTConTypId[0];
						n90CTConTypId = P007C10_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C10_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C10_n240CTConTypWebSiteId[0];
						pr_default.execute(9, new Object[] {A702CTConIdMain, A706CTConLngId, A709CTConLngVerId, A273NWCatId, n682NWCatStrLnNum, A682NWCatStrLnNum});
						pr_default.close(9);
						pr_default.readNext(8);
					}
					pr_default.close(8);
				}
				else if ( StringUtil.StrCmp(AV16from, "LNG") == 0 )
				{
				}
				else if ( StringUtil.StrCmp(AV16from, "CMP") == 0 )
				{
				}
				else if ( StringUtil.StrCmp(AV16from, "CTY") == 0 )
				{
				}
				else if ( StringUtil.StrCmp(AV16from, "TSC") == 0 )
				{
					// TSC reads by the subchannel argument directly, not by the resolved
					// AV33CTSubChanId, along with the content type and website, so it needs no SEC
					// lookup.
					pr_default.execute(10, new Object[] {AV18subchanid, AV11contenttype, AV8websiteid});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A702CTConIdMain = P007C12_A702CTConIdMain[0];
						A748CTConLngVerSubChanId = P007C12_A748CTConLngVerSubChanId[0];
						A240CTConTypWebSiteId = P007C12_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C12_n240CTConTypWebSiteId[0];
						A90CTConTypId = P007C12_A90CTConTypId[0];
						n90CTConTypId = P007C12_n90CTConTypId[0];
						A706CTConLngId = P007C12_A706CTConLngId[0];
						A709CTConLngVerId = P007C12_A709CTConLngVerId[0];
						A90CTConTypId = P007C12_A90CTConTypId[0];
						n90CTConTypId = P007C12_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C12_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C12_n240CTConTypWebSiteId[0];
						// The subchannel passed to cursor 11 is the row's
						// A748CTConLngVerSubChanId, not the argument used to select the rows.
						pr_default.execute(11, new Object[] {A702CTConIdMain, A706CTConLngId, A709CTConLngVerId, A748CTConLngVerSubChanId});
						pr_default.close(11);
						pr_default.readNext(10);
					}
					pr_default.close(10);
				}
				else if ( StringUtil.StrCmp(AV16from, "TSR") == 0 )
				{
				}
				else if ( StringUtil.StrCmp(AV16from, "TCA") == 0 )
				{
					// TCA selects by content type, website and category, and then runs cursor 13
					// once per row with the row's four key values.
					pr_default.execute(12, new Object[] {AV11contenttype, AV8websiteid, AV14cat});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A702CTConIdMain = P007C14_A702CTConIdMain[0];
						A90CTConTypId = P007C14_A90CTConTypId[0];
						n90CTConTypId = P007C14_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C14_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C14_n240CTConTypWebSiteId[0];
						A273NWCatId = P007C14_A273NWCatId[0];
						A719CTConLngVerCatApply = P007C14_A719CTConLngVerCatApply[0];
						n719CTConLngVerCatApply = P007C14_n719CTConLngVerCatApply[0];
						A706CTConLngId = P007C14_A706CTConLngId[0];
						A709CTConLngVerId = P007C14_A709CTConLngVerId[0];
						A90CTConTypId = P007C14_A90CTConTypId[0];
						n90CTConTypId = P007C14_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C14_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C14_n240CTConTypWebSiteId[0];
						pr_default.execute(13, new Object[] {A702CTConIdMain, A706CTConLngId, A709CTConLngVerId, A273NWCatId});
						pr_default.close(13);
						pr_default.readNext(12);
					}
					pr_default.close(12);
				}
				else if ( StringUtil.StrCmp(AV16from, "TLN") == 0 )
				{
				}
				else if ( StringUtil.StrCmp(AV16from, "TCM") == 0 )
				{
				}
			}
			// Group for flag 1 or 3. It runs after the 2/3 group, so with flag 3 every statement
			// above has already run and been closed before these start.
			if ( ( AV17flag == 1 ) || ( AV17flag == 3 ) )
			{
				if ( StringUtil.StrCmp(AV16from, "SEC") == 0 )
				{
					// The same blank test as in the first group picks between cursor 14, which
					// takes content type and subchannel, and cursor 15, which takes the subchannel
					// alone.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11contenttype)) )
					{
						pr_default.execute(14, new Object[] {AV11contenttype, AV33CTSubChanId});
						pr_default.close(14);
					}
					else
					{
						pr_default.execute(15, new Object[] {AV33CTSubChanId});
						pr_default.close(15);
					}
					// Finds the channel for the website, area and page. The section argument is
					// not part of this lookup, unlike cursor 0.
					pr_default.execute(16, new Object[] {AV8websiteid, AV31areaid, AV9pagid});
					while ( (pr_default.getStatus(16) != 101) )
					{
						A215NMPagId = P007C18_A215NMPagId[0];
						n215NMPagId = P007C18_n215NMPagId[0];
						A96NMAreaId = P007C18_A96NMAreaId[0];
						n96NMAreaId = P007C18_n96NMAreaId[0];
						A46NMWebSiteId = P007C18_A46NMWebSiteId[0];
						n46NMWebSiteId = P007C18_n46NMWebSiteId[0];
						A271CTChannelId = P007C18_A271CTChannelId[0];
						n271CTChannelId = P007C18_n271CTChannelId[0];
						// The W fields save the row's website, area and page, and the same values
						// are copied back with their null indicators cleared. The only value this
						// loop carries forward is the channel id.
						W46NMWebSiteId = A46NMWebSiteId;
						n46NMWebSiteId = false;
						W96NMAreaId = A96NMAreaId;
						n96NMAreaId = false;
						W215NMPagId = A215NMPagId;
						n215NMPagId = false;
						// The last row wins, as with AV33CTSubChanId. With no row, AV34CTChannelId
						// keeps its earlier value, which is 0 on a fresh instance, and cursors 17
						// to 19 then use that value.
						AV34CTChannelId = A271CTChannelId;
						A46NMWebSiteId = W46NMWebSiteId;
						n46NMWebSiteId = false;
						A96NMAreaId = W96NMAreaId;
						n96NMAreaId = false;
						A215NMPagId = W215NMPagId;
						n215NMPagId = false;
						pr_default.readNext(16);
					}
					pr_default.close(16);
					// AV49GXLvl139 is reset to 0 before the probe and set to 1 by any row, so
					// after the loop it records only whether cursor 17 found at least one row for
					// the channel.
					AV49GXLvl139 = 0;
					// This must follow cursor 16, because AV34CTChannelId is set there and is the
					// probe's only parameter.
					pr_default.execute(17, new Object[] {AV34CTChannelId});
					while ( (pr_default.getStatus(17) != 101) )
					{
						A664CTConTypSubChanId = P007C19_A664CTConTypSubChanId[0];
						A665CTConTypSubChanChId = P007C19_A665CTConTypSubChanChId[0];
						n665CTConTypSubChanChId = P007C19_n665CTConTypSubChanChId[0];
						A671CTConTypSubChanApply = P007C19_A671CTConTypSubChanApply[0];
						n671CTConTypSubChanApply = P007C19_n671CTConTypSubChanApply[0];
						A90CTConTypId = P007C19_A90CTConTypId[0];
						n90CTConTypId = P007C19_n90CTConTypId[0];
						A665CTConTypSubChanChId = P007C19_A665CTConTypSubChanChId[0];
						n665CTConTypSubChanChId = P007C19_n665CTConTypSubChanChId[0];
						AV49GXLvl139 = 1;
						pr_default.readNext(17);
					}
					pr_default.close(17);
					// Cursor 18 or 19 runs only when the channel had no row. Example: if cursor 17
					// returns two rows, the marker becomes 1 and both are skipped; if it returns
					// none and the content type is not blank, cursor 18 runs.
					if ( AV49GXLvl139 == 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11contenttype)) )
						{
							pr_default.execute(18, new Object[] {AV11contenttype, AV34CTChannelId});
							pr_default.close(18);
						}
						else
						{
							pr_default.execute(19, new Object[] {AV34CTChannelId});
							pr_default.close(19);
						}
					}
				}
				else if ( StringUtil.StrCmp(AV16from, "SRC") == 0 )
				{
					// Within each row, flag 1 runs cursor 21 first and then cursor 22 with the
					// status as it was read, while flag 3 sets the status to "F" before cursor 22.
					// Cursor 22 runs for every row under either flag.
					pr_default.execute(20, new Object[] {AV12source, AV8websiteid});
					while ( (pr_default.getStatus(20) != 101) )
					{
						A90CTConTypId = P007C22_A90CTConTypId[0];
						n90CTConTypId = P007C22_n90CTConTypId[0];
						A241CTConTypSourceId = P007C22_A241CTConTypSourceId[0];
						A240CTConTypWebSiteId = P007C22_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C22_n240CTConTypWebSiteId[0];
						A653CTConTypSourceStatus = P007C22_A653CTConTypSourceStatus[0];
						n653CTConTypSourceStatus = P007C22_n653CTConTypSourceStatus[0];
						A240CTConTypWebSiteId = P007C22_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C22_n240CTConTypWebSiteId[0];
						// Inside this group the flag can only be 1 or 3, so exactly one of the two
						// branches runs.
						if ( AV17flag == 1 )
						{
							pr_default.execute(21, new Object[] {n90CTConTypId, A90CTConTypId, A241CTConTypSourceId});
							pr_default.close(21);
						}
						else if ( AV17flag == 3 )
						{
							// Setting n653CTConTypSourceStatus to false marks the value as
							// present, so cursor 22 receives "F" rather than a null indicator.
							A653CTConTypSourceStatus = "F";
							n653CTConTypSourceStatus = false;
						}
						// The parameter order is status indicator, status, type indicator, type
						// id, source id, and it must stay in step with cursor 22's definition.
						pr_default.execute(22, new Object[] {n653CTConTypSourceStatus, A653CTConTypSourceStatus, n90CTConTypId, A90CTConTypId, A241CTConTypSourceId});
						pr_default.close(22);
						pr_default.readNext(20);
					}
					pr_default.close(20);
				}
				else if ( StringUtil.StrCmp(AV16from, "CAT") == 0 )
				{
					// CAT first runs cursor 24 for each row of cursor 23, then walks cursor 25 and
					// hands each row to subchannelremovecategory.
					pr_default.execute(23, new Object[] {AV14cat, AV8websiteid});
					while ( (pr_default.getStatus(23) != 101) )
					{
						A273NWCatId = P007C25_A273NWCatId[0];
						A240CTConTypWebSiteId = P007C25_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C25_n240CTConTypWebSiteId[0];
						A90CTConTypId = P007C25_A90CTConTypId[0];
						n90CTConTypId = P007C25_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C25_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C25_n240CTConTypWebSiteId[0];
						// The key tuple is the row's type id, passed with its null indicator,
						// followed by the category id.
						pr_default.execute(24, new Object[] {n90CTConTypId, A90CTConTypId, A273NWCatId});
						pr_default.close(24);
						pr_default.readNext(23);
					}
					pr_default.close(23);
					pr_default.execute(25, new Object[] {AV14cat, AV8websiteid});
					while ( (pr_default.getStatus(25) != 101) )
					{
						A273NWCatId = P007C27_A273NWCatId[0];
						A46NMWebSiteId = P007C27_A46NMWebSiteId[0];
						n46NMWebSiteId = P007C27_n46NMWebSiteId[0];
						A2792CTSubChanCatId = P007C27_A2792CTSubChanCatId[0];
						A46NMWebSiteId = P007C27_A46NMWebSiteId[0];
						n46NMWebSiteId = P007C27_n46NMWebSiteId[0];
						// Called once per matched row with that row's A2792CTSubChanCatId and this
						// instance's context, while cursor 25 is still open.
						new subchannelremovecategory(context ).execute(  A2792CTSubChanCatId);
						pr_default.readNext(25);
					}
					pr_default.close(25);
				}
				else if ( StringUtil.StrCmp(AV16from, "VAL") == 0 )
				{
					// VAL walks rows for category, value and website, and calls
					// subchannelremovesubcategory once per row with the row's A2792CTSubChanCatId
					// and the shared context.
					pr_default.execute(26, new Object[] {AV14cat, AV30value, AV8websiteid});
					while ( (pr_default.getStatus(26) != 101) )
					{
						A682NWCatStrLnNum = P007C28_A682NWCatStrLnNum[0];
						n682NWCatStrLnNum = P007C28_n682NWCatStrLnNum[0];
						A273NWCatId = P007C28_A273NWCatId[0];
						A46NMWebSiteId = P007C28_A46NMWebSiteId[0];
						n46NMWebSiteId = P007C28_n46NMWebSiteId[0];
						A2792CTSubChanCatId = P007C28_A2792CTSubChanCatId[0];
						A46NMWebSiteId = P007C28_A46NMWebSiteId[0];
						n46NMWebSiteId = P007C28_n46NMWebSiteId[0];
						new subchannelremovesubcategory(context ).execute(  A2792CTSubChanCatId);
						pr_default.readNext(26);
					}
					pr_default.close(26);
				}
				else if ( StringUtil.StrCmp(AV16from, "PRF") == 0 )
				{
					// PRF has no flag split: each row of cursor 27 runs cursor 28 with its type id
					// and profile id.
					pr_default.execute(27, new Object[] {AV28profile, AV8websiteid});
					while ( (pr_default.getStatus(27) != 101) )
					{
						A240CTConTypWebSiteId = P007C29_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C29_n240CTConTypWebSiteId[0];
						A221NWPrfId = P007C29_A221NWPrfId[0];
						A90CTConTypId = P007C29_A90CTConTypId[0];
						n90CTConTypId = P007C29_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C29_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C29_n240CTConTypWebSiteId[0];
						pr_default.execute(28, new Object[] {n90CTConTypId, A90CTConTypId, A221NWPrfId});
						pr_default.close(28);
						pr_default.readNext(27);
					}
					pr_default.close(27);
				}
				else if ( StringUtil.StrCmp(AV16from, "LNG") == 0 )
				{
					// LNG follows the SRC pattern for language: flag 1 runs cursor 30 and then
					// cursor 31, and flag 3 sets the status to "F" before cursor 31.
					pr_default.execute(29, new Object[] {AV13languaje, AV8websiteid});
					while ( (pr_default.getStatus(29) != 101) )
					{
						A90CTConTypId = P007C31_A90CTConTypId[0];
						n90CTConTypId = P007C31_n90CTConTypId[0];
						A645CTConTypLngId = P007C31_A645CTConTypLngId[0];
						A240CTConTypWebSiteId = P007C31_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C31_n240CTConTypWebSiteId[0];
						A646CTConTypLngStatus = P007C31_A646CTConTypLngStatus[0];
						n646CTConTypLngStatus = P007C31_n646CTConTypLngStatus[0];
						A240CTConTypWebSiteId = P007C31_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C31_n240CTConTypWebSiteId[0];
						if ( AV17flag == 1 )
						{
							pr_default.execute(30, new Object[] {n90CTConTypId, A90CTConTypId, A645CTConTypLngId});
							pr_default.close(30);
						}
						else if ( AV17flag == 3 )
						{
							// With flag 3, cursor 31 gets "F" marked as present; with flag 1, it
							// gets the status and indicator exactly as read.
							A646CTConTypLngStatus = "F";
							n646CTConTypLngStatus = false;
						}
						pr_default.execute(31, new Object[] {n646CTConTypLngStatus, A646CTConTypLngStatus, n90CTConTypId, A90CTConTypId, A645CTConTypLngId});
						pr_default.close(31);
						pr_default.readNext(29);
					}
					pr_default.close(29);
				}
				else if ( StringUtil.StrCmp(AV16from, "CMP") == 0 )
				{
					// CMP follows the same pattern for the component code in AV15compbasic, using
					// cursor 33 for flag 1 and cursor 34 for both flags.
					pr_default.execute(32, new Object[] {AV15compbasic, AV8websiteid});
					while ( (pr_default.getStatus(32) != 101) )
					{
						A240CTConTypWebSiteId = P007C34_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C34_n240CTConTypWebSiteId[0];
						A600CTBasCompId1 = P007C34_A600CTBasCompId1[0];
						A90CTConTypId = P007C34_A90CTConTypId[0];
						n90CTConTypId = P007C34_n90CTConTypId[0];
						A641CTConTypBasCompStatus = P007C34_A641CTConTypBasCompStatus[0];
						n641CTConTypBasCompStatus = P007C34_n641CTConTypBasCompStatus[0];
						A240CTConTypWebSiteId = P007C34_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C34_n240CTConTypWebSiteId[0];
						if ( AV17flag == 1 )
						{
							pr_default.execute(33, new Object[] {n90CTConTypId, A90CTConTypId, A600CTBasCompId1});
							pr_default.close(33);
						}
						else if ( AV17flag == 3 )
						{
							A641CTConTypBasCompStatus = "F";
							n641CTConTypBasCompStatus = false;
						}
						pr_default.execute(34, new Object[] {n641CTConTypBasCompStatus, A641CTConTypBasCompStatus, n90CTConTypId, A90CTConTypId, A600CTBasCompId1});
						pr_default.close(34);
						pr_default.readNext(32);
					}
					pr_default.close(32);
				}
				else if ( StringUtil.StrCmp(AV16from, "TSC") == 0 )
				{
					// From here on, each T branch handles at most the first matching row. The loop
					// body ends with an unconditional break and never calls readNext, so the close
					// after the loop ends the read.
					pr_default.execute(35, new Object[] {AV11contenttype, AV18subchanid, AV8websiteid});
					while ( (pr_default.getStatus(35) != 101) )
					{
						A664CTConTypSubChanId = P007C37_A664CTConTypSubChanId[0];
						A240CTConTypWebSiteId = P007C37_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C37_n240CTConTypWebSiteId[0];
						A90CTConTypId = P007C37_A90CTConTypId[0];
						n90CTConTypId = P007C37_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C37_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C37_n240CTConTypWebSiteId[0];
						// W90CTConTypId keeps the read type id while n90CTConTypId is forced to
						// false, so cursor 36 always receives the type id as a present value. The
						// id and indicator are restored from the copy afterwards.
						W90CTConTypId = A90CTConTypId;
						n90CTConTypId = false;
						pr_default.execute(36, new Object[] {n90CTConTypId, A90CTConTypId, A664CTConTypSubChanId});
						pr_default.close(36);
						A90CTConTypId = W90CTConTypId;
						n90CTConTypId = false;
						if (true) break;
					}
					pr_default.close(35);
				}
				else if ( StringUtil.StrCmp(AV16from, "TSR") == 0 )
				{
					// TSR is SRC limited to one row matching content type, source and website.
					// Flag 1 runs cursor 38 and then cursor 39, and flag 3 sets the status to "F"
					// before cursor 39.
					pr_default.execute(37, new Object[] {AV11contenttype, AV12source, AV8websiteid});
					while ( (pr_default.getStatus(37) != 101) )
					{
						A241CTConTypSourceId = P007C39_A241CTConTypSourceId[0];
						A240CTConTypWebSiteId = P007C39_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C39_n240CTConTypWebSiteId[0];
						A90CTConTypId = P007C39_A90CTConTypId[0];
						n90CTConTypId = P007C39_n90CTConTypId[0];
						A653CTConTypSourceStatus = P007C39_A653CTConTypSourceStatus[0];
						n653CTConTypSourceStatus = P007C39_n653CTConTypSourceStatus[0];
						A240CTConTypWebSiteId = P007C39_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C39_n240CTConTypWebSiteId[0];
						// The type id is saved and its indicator cleared before the flag test, so
						// both cursor 38 and cursor 39 see it as present.
						W90CTConTypId = A90CTConTypId;
						n90CTConTypId = false;
						if ( AV17flag == 1 )
						{
							pr_default.execute(38, new Object[] {n90CTConTypId, A90CTConTypId, A241CTConTypSourceId});
							pr_default.close(38);
						}
						else if ( AV17flag == 3 )
						{
							A653CTConTypSourceStatus = "F";
							n653CTConTypSourceStatus = false;
						}
						pr_default.execute(39, new Object[] {n653CTConTypSourceStatus, A653CTConTypSourceStatus, n90CTConTypId, A90CTConTypId, A241CTConTypSourceId});
						pr_default.close(39);
						A90CTConTypId = W90CTConTypId;
						n90CTConTypId = false;
						if (true) break;
					}
					pr_default.close(37);
				}
				else if ( StringUtil.StrCmp(AV16from, "TCA") == 0 )
				{
					// TCA in this group handles only the first row for content type, category and
					// website, passing its type id and category id to cursor 41.
					pr_default.execute(40, new Object[] {AV11contenttype, AV14cat, AV8websiteid});
					while ( (pr_default.getStatus(40) != 101) )
					{
						A273NWCatId = P007C42_A273NWCatId[0];
						A240CTConTypWebSiteId = P007C42_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C42_n240CTConTypWebSiteId[0];
						A90CTConTypId = P007C42_A90CTConTypId[0];
						n90CTConTypId = P007C42_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C42_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C42_n240CTConTypWebSiteId[0];
						W90CTConTypId = A90CTConTypId;
						n90CTConTypId = false;
						pr_default.execute(41, new Object[] {n90CTConTypId, A90CTConTypId, A273NWCatId});
						pr_default.close(41);
						A90CTConTypId = W90CTConTypId;
						n90CTConTypId = false;
						if (true) break;
					}
					pr_default.close(40);
				}
				else if ( StringUtil.StrCmp(AV16from, "TPR") == 0 )
				{
					// TPR handles only the first row for content type, profile and website,
					// passing its type id and profile id to cursor 43.
					pr_default.execute(42, new Object[] {AV11contenttype, AV28profile, AV8websiteid});
					while ( (pr_default.getStatus(42) != 101) )
					{
						A221NWPrfId = P007C44_A221NWPrfId[0];
						A240CTConTypWebSiteId = P007C44_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C44_n240CTConTypWebSiteId[0];
						A90CTConTypId = P007C44_A90CTConTypId[0];
						n90CTConTypId = P007C44_n90CTConTypId[0];
						A240CTConTypWebSiteId = P007C44_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C44_n240CTConTypWebSiteId[0];
						W90CTConTypId = A90CTConTypId;
						n90CTConTypId = false;
						pr_default.execute(43, new Object[] {n90CTConTypId, A90CTConTypId, A221NWPrfId});
						pr_default.close(43);
						A90CTConTypId = W90CTConTypId;
						n90CTConTypId = false;
						if (true) break;
					}
					pr_default.close(42);
				}
				else if ( StringUtil.StrCmp(AV16from, "TLN") == 0 )
				{
					// TLN is LNG limited to one row matching content type and language, using
					// cursors 45 and 46 with the same flag split.
					pr_default.execute(44, new Object[] {AV11contenttype, AV13languaje, AV8websiteid});
					while ( (pr_default.getStatus(44) != 101) )
					{
						A645CTConTypLngId = P007C46_A645CTConTypLngId[0];
						A240CTConTypWebSiteId = P007C46_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C46_n240CTConTypWebSiteId[0];
						A90CTConTypId = P007C46_A90CTConTypId[0];
						n90CTConTypId = P007C46_n90CTConTypId[0];
						A646CTConTypLngStatus = P007C46_A646CTConTypLngStatus[0];
						n646CTConTypLngStatus = P007C46_n646CTConTypLngStatus[0];
						A240CTConTypWebSiteId = P007C46_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C46_n240CTConTypWebSiteId[0];
						W90CTConTypId = A90CTConTypId;
						n90CTConTypId = false;
						if ( AV17flag == 1 )
						{
							pr_default.execute(45, new Object[] {n90CTConTypId, A90CTConTypId, A645CTConTypLngId});
							pr_default.close(45);
						}
						else if ( AV17flag == 3 )
						{
							A646CTConTypLngStatus = "F";
							n646CTConTypLngStatus = false;
						}
						pr_default.execute(46, new Object[] {n646CTConTypLngStatus, A646CTConTypLngStatus, n90CTConTypId, A90CTConTypId, A645CTConTypLngId});
						pr_default.close(46);
						A90CTConTypId = W90CTConTypId;
						n90CTConTypId = false;
						if (true) break;
					}
					pr_default.close(44);
				}
				else if ( StringUtil.StrCmp(AV16from, "TCM") == 0 )
				{
					// TCM is CMP limited to one row matching content type and component, using
					// cursors 48 and 49 with the same flag split.
					pr_default.execute(47, new Object[] {AV11contenttype, AV15compbasic, AV8websiteid});
					while ( (pr_default.getStatus(47) != 101) )
					{
						A600CTBasCompId1 = P007C49_A600CTBasCompId1[0];
						A240CTConTypWebSiteId = P007C49_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C49_n240CTConTypWebSiteId[0];
						A90CTConTypId = P007C49_A90CTConTypId[0];
						n90CTConTypId = P007C49_n90CTConTypId[0];
						A641CTConTypBasCompStatus = P007C49_A641CTConTypBasCompStatus[0];
						n641CTConTypBasCompStatus = P007C49_n641CTConTypBasCompStatus[0];
						A240CTConTypWebSiteId = P007C49_A240CTConTypWebSiteId[0];
						n240CTConTypWebSiteId = P007C49_n240CTConTypWebSiteId[0];
						W90CTConTypId = A90CTConTypId;
						n90CTConTypId = false;
						if ( AV17flag == 1 )
						{
							pr_default.execute(48, new Object[] {n90CTConTypId, A90CTConTypId, A600CTBasCompId1});
							pr_default.close(48);
						}
						else if ( AV17flag == 3 )
						{
							A641CTConTypBasCompStatus = "F";
							n641CTConTypBasCompStatus = false;
						}
						pr_default.execute(49, new Object[] {n641CTConTypBasCompStatus, A641CTConTypBasCompStatus, n90CTConTypId, A90CTConTypId, A600CTBasCompId1});
						pr_default.close(49);
						A90CTConTypId = W90CTConTypId;
						n90CTConTypId = false;
						if (true) break;
					}
					pr_default.close(47);
				}
			}
			// Reached only when the branches above finish normally; an exception thrown above
			// leaves executePrivate before this call.
			cleanup();
		}

		/// <summary>
		/// Calls CloseOpenCursors, which has an empty body, closes the context's connections only
		/// for a standalone instance, and then calls exitApplication.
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
		/// Resets the string fields and allocates one-element arrays for each reader's columns.
		/// DataStoreProvider binds these arrays by position, with one inner array per cursor index
		/// from 0 to 49. Statement cursors get empty inner arrays because they return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV29NWUserSesLogProg = "";
			AV37Pgmname = "";
			scmdbuf = "";
			P007C2_A271CTChannelId = new long[1] ;
			P007C2_n271CTChannelId = new bool[] {false} ;
			P007C2_A46NMWebSiteId = new int[1] ;
			P007C2_n46NMWebSiteId = new bool[] {false} ;
			P007C2_A96NMAreaId = new int[1] ;
			P007C2_n96NMAreaId = new bool[] {false} ;
			P007C2_A215NMPagId = new int[1] ;
			P007C2_n215NMPagId = new bool[] {false} ;
			P007C2_A679NMSectId = new int[1] ;
			P007C2_n679NMSectId = new bool[] {false} ;
			P007C2_A272CTSubChanId = new long[1] ;
			P007C3_A702CTConIdMain = new long[1] ;
			P007C3_A748CTConLngVerSubChanId = new long[1] ;
			// String buffers start as one-element arrays holding "", so a field copied from a
			// buffer before any row has been read is "" rather than null.
			P007C3_A90CTConTypId = new string[] {""} ;
			P007C3_n90CTConTypId = new bool[] {false} ;
			P007C3_A706CTConLngId = new string[] {""} ;
			P007C3_A709CTConLngVerId = new int[1] ;
			A90CTConTypId = "";
			A706CTConLngId = "";
			P007C6_A702CTConIdMain = new long[1] ;
			P007C6_A90CTConTypId = new string[] {""} ;
			P007C6_n90CTConTypId = new bool[] {false} ;
			P007C6_A240CTConTypWebSiteId = new int[1] ;
			P007C6_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C6_A273NWCatId = new int[1] ;
			P007C6_A719CTConLngVerCatApply = new short[1] ;
			P007C6_n719CTConLngVerCatApply = new bool[] {false} ;
			P007C6_A706CTConLngId = new string[] {""} ;
			P007C6_A709CTConLngVerId = new int[1] ;
			P007C8_A702CTConIdMain = new long[1] ;
			P007C8_A90CTConTypId = new string[] {""} ;
			P007C8_n90CTConTypId = new bool[] {false} ;
			P007C8_A240CTConTypWebSiteId = new int[1] ;
			P007C8_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C8_A273NWCatId = new int[1] ;
			P007C8_A721CTConLngVerCatStrAp = new short[1] ;
			P007C8_n721CTConLngVerCatStrAp = new bool[] {false} ;
			P007C8_A706CTConLngId = new string[] {""} ;
			P007C8_A709CTConLngVerId = new int[1] ;
			P007C8_A682NWCatStrLnNum = new int[1] ;
			P007C8_n682NWCatStrLnNum = new bool[] {false} ;
			P007C10_A702CTConIdMain = new long[1] ;
			P007C10_A90CTConTypId = new string[] {""} ;
			P007C10_n90CTConTypId = new bool[] {false} ;
			P007C10_A682NWCatStrLnNum = new int[1] ;
			P007C10_n682NWCatStrLnNum = new bool[] {false} ;
			P007C10_A273NWCatId = new int[1] ;
			P007C10_A240CTConTypWebSiteId = new int[1] ;
			P007C10_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C10_A721CTConLngVerCatStrAp = new short[1] ;
			P007C10_n721CTConLngVerCatStrAp = new bool[] {false} ;
			P007C10_A706CTConLngId = new string[] {""} ;
			P007C10_A709CTConLngVerId = new int[1] ;
			P007C12_A702CTConIdMain = new long[1] ;
			P007C12_A748CTConLngVerSubChanId = new long[1] ;
			P007C12_A240CTConTypWebSiteId = new int[1] ;
			P007C12_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C12_A90CTConTypId = new string[] {""} ;
			P007C12_n90CTConTypId = new bool[] {false} ;
			P007C12_A706CTConLngId = new string[] {""} ;
			P007C12_A709CTConLngVerId = new int[1] ;
			P007C14_A702CTConIdMain = new long[1] ;
			P007C14_A90CTConTypId = new string[] {""} ;
			P007C14_n90CTConTypId = new bool[] {false} ;
			P007C14_A240CTConTypWebSiteId = new int[1] ;
			P007C14_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C14_A273NWCatId = new int[1] ;
			P007C14_A719CTConLngVerCatApply = new short[1] ;
			P007C14_n719CTConLngVerCatApply = new bool[] {false} ;
			P007C14_A706CTConLngId = new string[] {""} ;
			P007C14_A709CTConLngVerId = new int[1] ;
			P007C18_A215NMPagId = new int[1] ;
			P007C18_n215NMPagId = new bool[] {false} ;
			P007C18_A96NMAreaId = new int[1] ;
			P007C18_n96NMAreaId = new bool[] {false} ;
			P007C18_A46NMWebSiteId = new int[1] ;
			P007C18_n46NMWebSiteId = new bool[] {false} ;
			P007C18_A271CTChannelId = new long[1] ;
			P007C18_n271CTChannelId = new bool[] {false} ;
			P007C19_A664CTConTypSubChanId = new long[1] ;
			P007C19_A665CTConTypSubChanChId = new long[1] ;
			P007C19_n665CTConTypSubChanChId = new bool[] {false} ;
			P007C19_A671CTConTypSubChanApply = new short[1] ;
			P007C19_n671CTConTypSubChanApply = new bool[] {false} ;
			P007C19_A90CTConTypId = new string[] {""} ;
			P007C19_n90CTConTypId = new bool[] {false} ;
			P007C22_A90CTConTypId = new string[] {""} ;
			P007C22_n90CTConTypId = new bool[] {false} ;
			P007C22_A241CTConTypSourceId = new int[1] ;
			P007C22_A240CTConTypWebSiteId = new int[1] ;
			P007C22_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C22_A653CTConTypSourceStatus = new string[] {""} ;
			P007C22_n653CTConTypSourceStatus = new bool[] {false} ;
			A653CTConTypSourceStatus = "";
			P007C25_A273NWCatId = new int[1] ;
			P007C25_A240CTConTypWebSiteId = new int[1] ;
			P007C25_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C25_A90CTConTypId = new string[] {""} ;
			P007C25_n90CTConTypId = new bool[] {false} ;
			P007C27_A273NWCatId = new int[1] ;
			P007C27_A46NMWebSiteId = new int[1] ;
			P007C27_n46NMWebSiteId = new bool[] {false} ;
			P007C27_A2792CTSubChanCatId = new long[1] ;
			P007C28_A682NWCatStrLnNum = new int[1] ;
			P007C28_n682NWCatStrLnNum = new bool[] {false} ;
			P007C28_A273NWCatId = new int[1] ;
			P007C28_A46NMWebSiteId = new int[1] ;
			P007C28_n46NMWebSiteId = new bool[] {false} ;
			P007C28_A2792CTSubChanCatId = new long[1] ;
			P007C29_A240CTConTypWebSiteId = new int[1] ;
			P007C29_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C29_A221NWPrfId = new int[1] ;
			P007C29_A90CTConTypId = new string[] {""} ;
			P007C29_n90CTConTypId = new bool[] {false} ;
			P007C31_A90CTConTypId = new string[] {""} ;
			P007C31_n90CTConTypId = new bool[] {false} ;
			P007C31_A645CTConTypLngId = new string[] {""} ;
			P007C31_A240CTConTypWebSiteId = new int[1] ;
			P007C31_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C31_A646CTConTypLngStatus = new string[] {""} ;
			P007C31_n646CTConTypLngStatus = new bool[] {false} ;
			A645CTConTypLngId = "";
			A646CTConTypLngStatus = "";
			P007C34_A240CTConTypWebSiteId = new int[1] ;
			P007C34_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C34_A600CTBasCompId1 = new string[] {""} ;
			P007C34_A90CTConTypId = new string[] {""} ;
			P007C34_n90CTConTypId = new bool[] {false} ;
			P007C34_A641CTConTypBasCompStatus = new string[] {""} ;
			P007C34_n641CTConTypBasCompStatus = new bool[] {false} ;
			A600CTBasCompId1 = "";
			A641CTConTypBasCompStatus = "";
			P007C37_A664CTConTypSubChanId = new long[1] ;
			P007C37_A240CTConTypWebSiteId = new int[1] ;
			P007C37_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C37_A90CTConTypId = new string[] {""} ;
			P007C37_n90CTConTypId = new bool[] {false} ;
			W90CTConTypId = "";
			P007C39_A241CTConTypSourceId = new int[1] ;
			P007C39_A240CTConTypWebSiteId = new int[1] ;
			P007C39_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C39_A90CTConTypId = new string[] {""} ;
			P007C39_n90CTConTypId = new bool[] {false} ;
			P007C39_A653CTConTypSourceStatus = new string[] {""} ;
			P007C39_n653CTConTypSourceStatus = new bool[] {false} ;
			P007C42_A273NWCatId = new int[1] ;
			P007C42_A240CTConTypWebSiteId = new int[1] ;
			P007C42_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C42_A90CTConTypId = new string[] {""} ;
			P007C42_n90CTConTypId = new bool[] {false} ;
			P007C44_A221NWPrfId = new int[1] ;
			P007C44_A240CTConTypWebSiteId = new int[1] ;
			P007C44_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C44_A90CTConTypId = new string[] {""} ;
			P007C44_n90CTConTypId = new bool[] {false} ;
			P007C46_A645CTConTypLngId = new string[] {""} ;
			P007C46_A240CTConTypWebSiteId = new int[1] ;
			P007C46_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C46_A90CTConTypId = new string[] {""} ;
			P007C46_n90CTConTypId = new bool[] {false} ;
			P007C46_A646CTConTypLngStatus = new string[] {""} ;
			P007C46_n646CTConTypLngStatus = new bool[] {false} ;
			P007C49_A600CTBasCompId1 = new string[] {""} ;
			P007C49_A240CTConTypWebSiteId = new int[1] ;
			P007C49_n240CTConTypWebSiteId = new bool[] {false} ;
			P007C49_A90CTConTypId = new string[] {""} ;
			P007C49_n90CTConTypId = new bool[] {false} ;
			P007C49_A641CTConTypBasCompStatus = new string[] {""} ;
			P007C49_n641CTConTypBasCompStatus = new bool[] {false} ;
			// The position of each inner array is the cursor number used in executePrivate, and
			// the order of buffers inside it must match the column order set in
			// pctapi006__default. Moving a row or a buffer shifts the values read into the wrong
			// fields.
			pr_default = new DataStoreProvider(context, new pctapi006__default(),
				new Object[][] {
					new Object[] {
					P007C2_A271CTChannelId, P007C2_n271CTChannelId, P007C2_A46NMWebSiteId, P007C2_n46NMWebSiteId, P007C2_A96NMAreaId, P007C2_n96NMAreaId, P007C2_A215NMPagId, P007C2_n215NMPagId, P007C2_A679NMSectId, P007C2_n679NMSectId,
					P007C2_A272CTSubChanId
					}
					, new Object[] {
					P007C3_A702CTConIdMain, P007C3_A748CTConLngVerSubChanId, P007C3_A90CTConTypId, P007C3_n90CTConTypId, P007C3_A706CTConLngId, P007C3_A709CTConLngVerId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007C6_A702CTConIdMain, P007C6_A90CTConTypId, P007C6_n90CTConTypId, P007C6_A240CTConTypWebSiteId, P007C6_n240CTConTypWebSiteId, P007C6_A273NWCatId, P007C6_A719CTConLngVerCatApply, P007C6_n719CTConLngVerCatApply, P007C6_A706CTConLngId, P007C6_A709CTConLngVerId
					}
					, new Object[] {
					}
					, new Object[] {
					P007C8_A702CTConIdMain, P007C8_A90CTConTypId, P007C8_n90CTConTypId, P007C8_A240CTConTypWebSiteId, P007C8_n240CTConTypWebSiteId, P007C8_A273NWCatId, P007C8_A721CTConLngVerCatStrAp, P007C8_n721CTConLngVerCatStrAp, P007C8_A706CTConLngId, P007C8_A709CTConLngVerId,
					P007C8_A682NWCatStrLnNum
					}
					, new Object[] {
					}
					, new Object[] {
					P007C10_A702CTConIdMain, P007C10_A90CTConTypId, P007C10_n90CTConTypId, P007C10_A682NWCatStrLnNum, P007C10_A273NWCatId, P007C10_A240CTConTypWebSiteId, P007C10_n240CTConTypWebSiteId, P007C10_A721CTConLngVerCatStrAp, P007C10_n721CTConLngVerCatStrAp, P007C10_A706CTConLngId,
					P007C10_A709CTConLngVerId
					}
					, new Object[] {
					}
					, new Object[] {
					P007C12_A702CTConIdMain, P007C12_A748CTConLngVerSubChanId, P007C12_A240CTConTypWebSiteId, P007C12_n240CTConTypWebSiteId, P007C12_A90CTConTypId, P007C12_n90CTConTypId, P007C12_A706CTConLngId, P007C12_A709CTConLngVerId
					}
					, new Object[] {
					}
					, new Object[] {
					P007C14_A702CTConIdMain, P007C14_A90CTConTypId, P007C14_n90CTConTypId, P007C14_A240CTConTypWebSiteId, P007C14_n240CTConTypWebSiteId, P007C14_A273NWCatId, P007C14_A719CTConLngVerCatApply, P007C14_n719CTConLngVerCatApply, P007C14_A706CTConLngId, P007C14_A709CTConLngVerId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007C18_A215NMPagId, P007C18_n215NMPagId, P007C18_A96NMAreaId, P007C18_n96NMAreaId, P007C18_A46NMWebSiteId, P007C18_n46NMWebSiteId, P007C18_A271CTChannelId
					}
					, new Object[] {
					P007C19_A664CTConTypSubChanId, P007C19_A665CTConTypSubChanChId, P007C19_n665CTConTypSubChanChId, P007C19_A671CTConTypSubChanApply, P007C19_n671CTConTypSubChanApply, P007C19_A90CTConTypId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007C22_A90CTConTypId, P007C22_A241CTConTypSourceId, P007C22_A240CTConTypWebSiteId, P007C22_n240CTConTypWebSiteId, P007C22_A653CTConTypSourceStatus, P007C22_n653CTConTypSourceStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007C25_A273NWCatId, P007C25_A240CTConTypWebSiteId, P007C25_n240CTConTypWebSiteId, P007C25_A90CTConTypId
					}
					, new Object[] {
					}
					, new Object[] {
					P007C27_A273NWCatId, P007C27_A46NMWebSiteId, P007C27_n46NMWebSiteId, P007C27_A2792CTSubChanCatId
					}
					, new Object[] {
					P007C28_A682NWCatStrLnNum, P007C28_n682NWCatStrLnNum, P007C28_A273NWCatId, P007C28_A46NMWebSiteId, P007C28_n46NMWebSiteId, P007C28_A2792CTSubChanCatId
					}
					, new Object[] {
					P007C29_A240CTConTypWebSiteId, P007C29_n240CTConTypWebSiteId, P007C29_A221NWPrfId, P007C29_A90CTConTypId
					}
					, new Object[] {
					}
					, new Object[] {
					P007C31_A90CTConTypId, P007C31_A645CTConTypLngId, P007C31_A240CTConTypWebSiteId, P007C31_n240CTConTypWebSiteId, P007C31_A646CTConTypLngStatus, P007C31_n646CTConTypLngStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007C34_A240CTConTypWebSiteId, P007C34_n240CTConTypWebSiteId, P007C34_A600CTBasCompId1, P007C34_A90CTConTypId, P007C34_A641CTConTypBasCompStatus, P007C34_n641CTConTypBasCompStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007C37_A664CTConTypSubChanId, P007C37_A240CTConTypWebSiteId, P007C37_n240CTConTypWebSiteId, P007C37_A90CTConTypId
					}
					, new Object[] {
					}
					, new Object[] {
					P007C39_A241CTConTypSourceId, P007C39_A240CTConTypWebSiteId, P007C39_n240CTConTypWebSiteId, P007C39_A90CTConTypId, P007C39_A653CTConTypSourceStatus, P007C39_n653CTConTypSourceStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007C42_A273NWCatId, P007C42_A240CTConTypWebSiteId, P007C42_n240CTConTypWebSiteId, P007C42_A90CTConTypId
					}
					, new Object[] {
					}
					, new Object[] {
					P007C44_A221NWPrfId, P007C44_A240CTConTypWebSiteId, P007C44_n240CTConTypWebSiteId, P007C44_A90CTConTypId
					}
					, new Object[] {
					}
					, new Object[] {
					P007C46_A645CTConTypLngId, P007C46_A240CTConTypWebSiteId, P007C46_n240CTConTypWebSiteId, P007C46_A90CTConTypId, P007C46_A646CTConTypLngStatus, P007C46_n646CTConTypLngStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007C49_A600CTBasCompId1, P007C49_A240CTConTypWebSiteId, P007C49_n240CTConTypWebSiteId, P007C49_A90CTConTypId, P007C49_A641CTConTypBasCompStatus, P007C49_n641CTConTypBasCompStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// executePrivate copies this name into AV29NWUserSesLogProg at the start of every run.
			AV37Pgmname = "PCTApi006";
			AV37Pgmname = "PCTApi006";
			// Clears the context's error code, so a run starts without an error left over from
			// earlier work on the same context.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Mode switch: 2 runs the first group, 1 runs the second, and 3 runs both. With 3, the
		/// status statements of SRC, LNG, CMP, TSR, TLN and TCM receive "F" instead of the status
		/// that was read.
		/// </summary>
		private short AV17flag ;
		private short A719CTConLngVerCatApply ;
		private short A721CTConLngVerCatStrAp ;
		/// <summary>
		/// Found marker for cursor 17: 0 means no row came back for the channel, and 1 means at
		/// least one did.
		/// </summary>
		private short AV49GXLvl139 ;
		private short A671CTConTypSubChanApply ;
		/// <summary>
		/// The AV fields hold the call arguments. executePrivate only reads them, so the entry
		/// points return them to the caller unchanged.
		/// </summary>
		private int AV8websiteid ;
		private int AV31areaid ;
		private int AV9pagid ;
		private int AV10sectid ;
		private int AV12source ;
		private int AV14cat ;
		private int AV30value ;
		private int AV28profile ;
		/// <summary>
		/// The A fields hold the current row's columns; the matching n fields hold their null
		/// indicators. Both are refilled from the buffers on every loop pass.
		/// </summary>
		private int A46NMWebSiteId ;
		private int A96NMAreaId ;
		private int A215NMPagId ;
		private int A679NMSectId ;
		private int A709CTConLngVerId ;
		private int A240CTConTypWebSiteId ;
		private int A273NWCatId ;
		private int A682NWCatStrLnNum ;
		/// <summary>
		/// The W fields are save slots used to put key columns back after a row has been handled.
		/// </summary>
		private int W46NMWebSiteId ;
		private int W96NMAreaId ;
		private int W215NMPagId ;
		private int A241CTConTypSourceId ;
		private int A221NWPrfId ;
		private long AV18subchanid ;
		private long A271CTChannelId ;
		private long A272CTSubChanId ;
		/// <summary>
		/// The subchannel resolved for SEC, either from cursor 0's last row or from the subchannel
		/// argument.
		/// </summary>
		private long AV33CTSubChanId ;
		private long A702CTConIdMain ;
		private long A748CTConLngVerSubChanId ;
		/// <summary>
		/// The channel found by cursor 16 and used by cursors 17, 18 and 19.
		/// </summary>
		private long AV34CTChannelId ;
		private long A664CTConTypSubChanId ;
		private long A665CTConTypSubChanChId ;
		private long A2792CTSubChanCatId ;
		private string AV11contenttype ;
		private string AV13languaje ;
		private string AV15compbasic ;
		private string AV16from ;
		private string AV29NWUserSesLogProg ;
		private string AV37Pgmname ;
		private string scmdbuf ;
		private string A90CTConTypId ;
		private string A706CTConLngId ;
		private string A653CTConTypSourceStatus ;
		private string A645CTConTypLngId ;
		private string A646CTConTypLngStatus ;
		private string A600CTBasCompId1 ;
		private string A641CTConTypBasCompStatus ;
		/// <summary>
		/// Holds the row's type id across the single-row T branches so it can be restored after the
		/// statements run.
		/// </summary>
		private string W90CTConTypId ;
		/// <summary>
		/// Each n field is the null indicator for the A field with the same suffix and travels just
		/// before its value in statement parameters.
		/// </summary>
		private bool n271CTChannelId ;
		private bool n46NMWebSiteId ;
		private bool n96NMAreaId ;
		private bool n215NMPagId ;
		private bool n679NMSectId ;
		private bool n90CTConTypId ;
		private bool n240CTConTypWebSiteId ;
		private bool n719CTConLngVerCatApply ;
		private bool n721CTConLngVerCatStrAp ;
		private bool n682NWCatStrLnNum ;
		private bool n665CTConTypSubChanChId ;
		private bool n671CTConTypSubChanApply ;
		private bool n653CTConTypSourceStatus ;
		private bool n646CTConTypLngStatus ;
		private bool n641CTConTypBasCompStatus ;
		/// <summary>
		/// The Default data store, taken from the context in both constructors.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// executeUdp has no flag parameter, so the value it copies into AV17flag comes from
		/// aP13_flag here.
		/// </summary>
		private int aP0_websiteid ;
		private int aP1_areaid ;
		private int aP2_pagid ;
		private int aP3_sectid ;
		private string aP4_contenttype ;
		private long aP5_subchanid ;
		private int aP6_source ;
		private string aP7_languaje ;
		private int aP8_cat ;
		private int aP9_value ;
		private string aP10_compbasic ;
		private int aP11_profile ;
		private string aP12_from ;
		private short aP13_flag ;
		/// <summary>
		/// Created in initialize and used for every execute, getStatus, readNext and close call in
		/// executePrivate.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that reader cursors fill in place; the P007Cn prefix groups the
		/// buffers that belong to one reader cursor.
		/// </summary>
		private long[] P007C2_A271CTChannelId ;
		private bool[] P007C2_n271CTChannelId ;
		private int[] P007C2_A46NMWebSiteId ;
		private bool[] P007C2_n46NMWebSiteId ;
		private int[] P007C2_A96NMAreaId ;
		private bool[] P007C2_n96NMAreaId ;
		private int[] P007C2_A215NMPagId ;
		private bool[] P007C2_n215NMPagId ;
		private int[] P007C2_A679NMSectId ;
		private bool[] P007C2_n679NMSectId ;
		private long[] P007C2_A272CTSubChanId ;
		private long[] P007C3_A702CTConIdMain ;
		private long[] P007C3_A748CTConLngVerSubChanId ;
		private string[] P007C3_A90CTConTypId ;
		private bool[] P007C3_n90CTConTypId ;
		private string[] P007C3_A706CTConLngId ;
		private int[] P007C3_A709CTConLngVerId ;
		private long[] P007C6_A702CTConIdMain ;
		private string[] P007C6_A90CTConTypId ;
		private bool[] P007C6_n90CTConTypId ;
		private int[] P007C6_A240CTConTypWebSiteId ;
		private bool[] P007C6_n240CTConTypWebSiteId ;
		private int[] P007C6_A273NWCatId ;
		private short[] P007C6_A719CTConLngVerCatApply ;
		private bool[] P007C6_n719CTConLngVerCatApply ;
		private string[] P007C6_A706CTConLngId ;
		private int[] P007C6_A709CTConLngVerId ;
		private long[] P007C8_A702CTConIdMain ;
		private string[] P007C8_A90CTConTypId ;
		private bool[] P007C8_n90CTConTypId ;
		private int[] P007C8_A240CTConTypWebSiteId ;
		private bool[] P007C8_n240CTConTypWebSiteId ;
		private int[] P007C8_A273NWCatId ;
		private short[] P007C8_A721CTConLngVerCatStrAp ;
		private bool[] P007C8_n721CTConLngVerCatStrAp ;
		private string[] P007C8_A706CTConLngId ;
		private int[] P007C8_A709CTConLngVerId ;
		private int[] P007C8_A682NWCatStrLnNum ;
		private bool[] P007C8_n682NWCatStrLnNum ;
		private long[] P007C10_A702CTConIdMain ;
		private string[] P007C10_A90CTConTypId ;
		private bool[] P007C10_n90CTConTypId ;
		private int[] P007C10_A682NWCatStrLnNum ;
		private bool[] P007C10_n682NWCatStrLnNum ;
		private int[] P007C10_A273NWCatId ;
		private int[] P007C10_A240CTConTypWebSiteId ;
		private bool[] P007C10_n240CTConTypWebSiteId ;
		private short[] P007C10_A721CTConLngVerCatStrAp ;
		private bool[] P007C10_n721CTConLngVerCatStrAp ;
		private string[] P007C10_A706CTConLngId ;
		private int[] P007C10_A709CTConLngVerId ;
		private long[] P007C12_A702CTConIdMain ;
		private long[] P007C12_A748CTConLngVerSubChanId ;
		private int[] P007C12_A240CTConTypWebSiteId ;
		private bool[] P007C12_n240CTConTypWebSiteId ;
		private string[] P007C12_A90CTConTypId ;
		private bool[] P007C12_n90CTConTypId ;
		private string[] P007C12_A706CTConLngId ;
		private int[] P007C12_A709CTConLngVerId ;
		private long[] P007C14_A702CTConIdMain ;
		private string[] P007C14_A90CTConTypId ;
		private bool[] P007C14_n90CTConTypId ;
		private int[] P007C14_A240CTConTypWebSiteId ;
		private bool[] P007C14_n240CTConTypWebSiteId ;
		private int[] P007C14_A273NWCatId ;
		private short[] P007C14_A719CTConLngVerCatApply ;
		private bool[] P007C14_n719CTConLngVerCatApply ;
		private string[] P007C14_A706CTConLngId ;
		private int[] P007C14_A709CTConLngVerId ;
		private int[] P007C18_A215NMPagId ;
		private bool[] P007C18_n215NMPagId ;
		private int[] P007C18_A96NMAreaId ;
		private bool[] P007C18_n96NMAreaId ;
		private int[] P007C18_A46NMWebSiteId ;
		private bool[] P007C18_n46NMWebSiteId ;
		private long[] P007C18_A271CTChannelId ;
		private bool[] P007C18_n271CTChannelId ;
		private long[] P007C19_A664CTConTypSubChanId ;
		private long[] P007C19_A665CTConTypSubChanChId ;
		private bool[] P007C19_n665CTConTypSubChanChId ;
		private short[] P007C19_A671CTConTypSubChanApply ;
		private bool[] P007C19_n671CTConTypSubChanApply ;
		private string[] P007C19_A90CTConTypId ;
		private bool[] P007C19_n90CTConTypId ;
		private string[] P007C22_A90CTConTypId ;
		private bool[] P007C22_n90CTConTypId ;
		private int[] P007C22_A241CTConTypSourceId ;
		private int[] P007C22_A240CTConTypWebSiteId ;
		private bool[] P007C22_n240CTConTypWebSiteId ;
		private string[] P007C22_A653CTConTypSourceStatus ;
		private bool[] P007C22_n653CTConTypSourceStatus ;
		private int[] P007C25_A273NWCatId ;
		private int[] P007C25_A240CTConTypWebSiteId ;
		private bool[] P007C25_n240CTConTypWebSiteId ;
		private string[] P007C25_A90CTConTypId ;
		private bool[] P007C25_n90CTConTypId ;
		private int[] P007C27_A273NWCatId ;
		private int[] P007C27_A46NMWebSiteId ;
		private bool[] P007C27_n46NMWebSiteId ;
		private long[] P007C27_A2792CTSubChanCatId ;
		private int[] P007C28_A682NWCatStrLnNum ;
		private bool[] P007C28_n682NWCatStrLnNum ;
		private int[] P007C28_A273NWCatId ;
		private int[] P007C28_A46NMWebSiteId ;
		private bool[] P007C28_n46NMWebSiteId ;
		private long[] P007C28_A2792CTSubChanCatId ;
		private int[] P007C29_A240CTConTypWebSiteId ;
		private bool[] P007C29_n240CTConTypWebSiteId ;
		private int[] P007C29_A221NWPrfId ;
		private string[] P007C29_A90CTConTypId ;
		private bool[] P007C29_n90CTConTypId ;
		private string[] P007C31_A90CTConTypId ;
		private bool[] P007C31_n90CTConTypId ;
		private string[] P007C31_A645CTConTypLngId ;
		private int[] P007C31_A240CTConTypWebSiteId ;
		private bool[] P007C31_n240CTConTypWebSiteId ;
		private string[] P007C31_A646CTConTypLngStatus ;
		private bool[] P007C31_n646CTConTypLngStatus ;
		private int[] P007C34_A240CTConTypWebSiteId ;
		private bool[] P007C34_n240CTConTypWebSiteId ;
		private string[] P007C34_A600CTBasCompId1 ;
		private string[] P007C34_A90CTConTypId ;
		private bool[] P007C34_n90CTConTypId ;
		private string[] P007C34_A641CTConTypBasCompStatus ;
		private bool[] P007C34_n641CTConTypBasCompStatus ;
		private long[] P007C37_A664CTConTypSubChanId ;
		private int[] P007C37_A240CTConTypWebSiteId ;
		private bool[] P007C37_n240CTConTypWebSiteId ;
		private string[] P007C37_A90CTConTypId ;
		private bool[] P007C37_n90CTConTypId ;
		private int[] P007C39_A241CTConTypSourceId ;
		private int[] P007C39_A240CTConTypWebSiteId ;
		private bool[] P007C39_n240CTConTypWebSiteId ;
		private string[] P007C39_A90CTConTypId ;
		private bool[] P007C39_n90CTConTypId ;
		private string[] P007C39_A653CTConTypSourceStatus ;
		private bool[] P007C39_n653CTConTypSourceStatus ;
		private int[] P007C42_A273NWCatId ;
		private int[] P007C42_A240CTConTypWebSiteId ;
		private bool[] P007C42_n240CTConTypWebSiteId ;
		private string[] P007C42_A90CTConTypId ;
		private bool[] P007C42_n90CTConTypId ;
		private int[] P007C44_A221NWPrfId ;
		private int[] P007C44_A240CTConTypWebSiteId ;
		private bool[] P007C44_n240CTConTypWebSiteId ;
		private string[] P007C44_A90CTConTypId ;
		private bool[] P007C44_n90CTConTypId ;
		private string[] P007C46_A645CTConTypLngId ;
		private int[] P007C46_A240CTConTypWebSiteId ;
		private bool[] P007C46_n240CTConTypWebSiteId ;
		private string[] P007C46_A90CTConTypId ;
		private bool[] P007C46_n90CTConTypId ;
		private string[] P007C46_A646CTConTypLngStatus ;
		private bool[] P007C46_n646CTConTypLngStatus ;
		private string[] P007C49_A600CTBasCompId1 ;
		private int[] P007C49_A240CTConTypWebSiteId ;
		private bool[] P007C49_n240CTConTypWebSiteId ;
		private string[] P007C49_A90CTConTypId ;
		private bool[] P007C49_n90CTConTypId ;
		private string[] P007C49_A641CTConTypBasCompStatus ;
		private bool[] P007C49_n641CTConTypBasCompStatus ;
	}

}
