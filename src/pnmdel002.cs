/*
 * Runs one of four database operations on a site's area and page records, chosen by the TypeOpt
 * code ("POC", "PAC", "DWP", "APC"), and resets the sections of each affected page through S11112.
 * Callers enter through execute, executeUdp or executeSubmit. Each of these loads the parameters
 * into fields, calls initialize to build the cursor buffers and provider, then runs
 * executePrivate. Cursor rows land in one-element P00C8 arrays and are copied into shared
 * A-prefixed fields. AV9NMAreaID and AV10NMPagID must be set before each S11112 call, because that
 * routine reads them. The work is committed at the end unless Commit is "F".
 */
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Utils;

namespace com.jalnora.gxportal {
	public class pnmdel002 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Set to 3 at the start of each S11112 pass and handed by reference to pctapi006.
		/// </summary>
		private short AV25Flag;
		private int AV8NMWebSiteID;
		private int AV9NMAreaID;
		private int AV10NMPagID;
		/// <summary>
		/// Home area and home page of the site, filled by pnwret052 in the PAC and APC branches; a
		/// row that matches both is never processed.
		/// </summary>
		private int AV37NMAreaIdHome;
		private int AV36NMPagIdHome;
		/// <summary>
		/// The A-prefixed fields hold the current cursor row, copied out of the P00C8 buffers
		/// before readNext overwrites them.
		/// </summary>
		private int A96NMAreaId;
		private int A897NMPagAreaId;
		private int A46NMWebSiteId;
		private int AV38TemplateAreaId;
		/// <summary>
		/// Default, home and frame page ids of one area, filled by channelgettemplateid,
		/// channelgethomepageid and channelgetframepageid; pages equal to any of them are skipped
		/// in PAC and APC.
		/// </summary>
		private int AV33NMAreaPagIdDefault;
		private int AV35NMAreaPagIdHome;
		private int AV34NMAreaPagIdFrame;
		/// <summary>
		/// Scratch copy that lets a field be passed by ref or out to the lookup procedures and then
		/// copied back.
		/// </summary>
		private int GXt_int1;
		private int AV29NWSourceID;
		private int AV22cat;
		private int AV31value;
		private int AV28NWPrfId;
		private int A215NMPagId;
		private int A679NMSectId;
		private int AV32NMSectId;
		private long AV30subchanid;
		private string AV21TypeOpt;
		private string AV11Commit;
		private string scmdbuf;
		private string A915NMPagAreaDsc;
		private string A914NMAreaLngId;
		private string AV24contenttype;
		private string AV27NWLngId;
		private string AV23compbasic;
		private string AV26from;
		private string A996NMSectWCType;
		private string GXt_char4;
		private string GXt_char3;
		private string GXt_char2;
		private bool returnInSub ;
		private bool n915NMPagAreaDsc ;
		private bool n996NMSectWCType ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private int aP0_NMWebSiteID ;
		private string aP1_TypeOpt ;
		private int aP2_NMAreaID ;
		private int aP3_NMPagID ;
		private string aP4_Commit ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output buffers, one set per reading cursor; the provider writes each fetched
		/// row into element 0.
		/// </summary>
		private int[] P00C84_A96NMAreaId ;
		private int[] P00C84_A897NMPagAreaId ;
		private int[] P00C84_A46NMWebSiteId ;
		private int[] P00C87_A96NMAreaId ;
		private int[] P00C87_A897NMPagAreaId ;
		private int[] P00C87_A46NMWebSiteId ;
		private int[] P00C810_A96NMAreaId ;
		private int[] P00C810_A46NMWebSiteId ;
		private string[] P00C810_A915NMPagAreaDsc ;
		private bool[] P00C810_n915NMPagAreaDsc ;
		private int[] P00C810_A897NMPagAreaId ;
		private string[] P00C810_A914NMAreaLngId ;
		private int[] P00C812_A96NMAreaId ;
		private int[] P00C812_A46NMWebSiteId ;
		private int[] P00C812_A897NMPagAreaId ;
		private string[] P00C814_A996NMSectWCType ;
		private bool[] P00C814_n996NMSectWCType ;
		private int[] P00C814_A215NMPagId ;
		private int[] P00C814_A46NMWebSiteId ;
		private int[] P00C814_A679NMSectId ;

		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections this instance opened.
		/// </summary>
		public pnmdel002()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
			
		}

		/// <summary>
		/// Shares the caller's context and transaction; IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public pnmdel002(GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Values are copied back after the run, so a caller may see AV9NMAreaID or AV10NMPagID
		/// replaced by the last row processed in the PAC, DWP or APC branches.
		/// </summary>
		public void execute( ref int aP0_NMWebSiteID ,
		                     ref string aP1_TypeOpt ,
		                     ref int aP2_NMAreaID ,
		                     ref int aP3_NMPagID ,
		                     ref string aP4_Commit )
		{
			this.AV8NMWebSiteID = aP0_NMWebSiteID;
			this.AV21TypeOpt = aP1_TypeOpt;
			this.AV9NMAreaID = aP2_NMAreaID;
			this.AV10NMPagID = aP3_NMPagID;
			this.AV11Commit = aP4_Commit;
			initialize();
			executePrivate();
			aP0_NMWebSiteID=this.AV8NMWebSiteID;
			aP1_TypeOpt=this.AV21TypeOpt;
			aP2_NMAreaID=this.AV9NMAreaID;
			aP3_NMPagID=this.AV10NMPagID;
			aP4_Commit=this.AV11Commit;
		}

		/// <summary>
		/// Same flow as execute but with no Commit parameter: AV11Commit is taken from the
		/// aP4_Commit field and returned as the result.
		/// </summary>
		public string executeUdp( ref int aP0_NMWebSiteID ,
		                          ref string aP1_TypeOpt ,
		                          ref int aP2_NMAreaID ,
		                          ref int aP3_NMPagID )
		{
			this.AV8NMWebSiteID = aP0_NMWebSiteID;
			this.AV21TypeOpt = aP1_TypeOpt;
			this.AV9NMAreaID = aP2_NMAreaID;
			this.AV10NMPagID = aP3_NMPagID;
			this.AV11Commit = aP4_Commit;
			initialize();
			executePrivate();
			aP0_NMWebSiteID=this.AV8NMWebSiteID;
			aP1_TypeOpt=this.AV21TypeOpt;
			aP2_NMAreaID=this.AV9NMAreaID;
			aP3_NMPagID=this.AV10NMPagID;
			aP4_Commit=this.AV11Commit;
			return AV11Commit ;
		}

		/// <summary>
		/// Runs the work on a pool thread in a fresh instance that owns its own context. The values
		/// copied back after queueing are read without waiting for the work item to finish.
		/// </summary>
		public void executeSubmit( ref int aP0_NMWebSiteID ,
		                           ref string aP1_TypeOpt ,
		                           ref int aP2_NMAreaID ,
		                           ref int aP3_NMPagID ,
		                           ref string aP4_Commit )
		{
			pnmdel002 objpnmdel002;
			objpnmdel002 = new pnmdel002();
			objpnmdel002.AV8NMWebSiteID = aP0_NMWebSiteID;
			objpnmdel002.AV21TypeOpt = aP1_TypeOpt;
			objpnmdel002.AV9NMAreaID = aP2_NMAreaID;
			objpnmdel002.AV10NMPagID = aP3_NMPagID;
			objpnmdel002.AV11Commit = aP4_Commit;
			objpnmdel002.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objpnmdel002.executePrivateCatch));
			aP0_NMWebSiteID=objpnmdel002.AV8NMWebSiteID;
			aP1_TypeOpt=objpnmdel002.AV21TypeOpt;
			aP2_NMAreaID=objpnmdel002.AV9NMAreaID;
			aP3_NMPagID=objpnmdel002.AV10NMPagID;
			aP4_Commit=objpnmdel002.AV11Commit;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and not rethrown, because on a pool thread nothing
				// waits for it.
				GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// A TypeOpt matching none of the four codes, or a required id of zero, does no cursor work
		/// and goes straight to the commit step.
		/// </summary>
		private void executePrivate()
		{
			/* Using cursors */
			if ( StringUtil.StrCmp(AV21TypeOpt, "POC") == 0 )
			{
				// POC needs both the area and the page nonzero; cursors 0 and 1 run once with the
				// given site, area and page, then that page's sections are reset.
				if ( ( AV9NMAreaID != 0 ) && ( 0 != AV10NMPagID ) )
				{
					pr_default.execute(0, new Object[] {AV8NMWebSiteID, AV9NMAreaID, AV10NMPagID});
					pr_default.close(0);
					pr_default.execute(1, new Object[] {AV8NMWebSiteID, AV9NMAreaID, AV10NMPagID});
					pr_default.close(1);
					S11112 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV21TypeOpt, "PAC") == 0 )
				{
					if ( ! ( 0 == AV10NMPagID ) )
					{
						// The site's home area and home page are fetched once, before the loop.
						new pnwret052(context ).execute( ref  AV8NMWebSiteID, ref  AV37NMAreaIdHome, ref  AV36NMPagIdHome) ;
						/* Using cursor P00C84 */
						pr_default.execute(2, new Object[] {AV8NMWebSiteID, AV10NMPagID});
						// Loops until cursor 2 reports status 101; each row is an area on the site
						// that holds page AV10NMPagID.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A96NMAreaId = P00C84_A96NMAreaId[0];
							A897NMPagAreaId = P00C84_A897NMPagAreaId[0];
							A46NMWebSiteId = P00C84_A46NMWebSiteId[0];
							// The exclusion ids depend on the row's area, so they are looked up
							// again for every row.
							new channelgettemplateid(context ).execute(  AV8NMWebSiteID,  A96NMAreaId, out  AV38TemplateAreaId, out  AV33NMAreaPagIdDefault) ;
							GXt_int1 = AV35NMAreaPagIdHome;
							new channelgethomepageid(context ).execute( ref  AV8NMWebSiteID, ref  A96NMAreaId, ref  GXt_int1) ;
							AV35NMAreaPagIdHome = GXt_int1;
							GXt_int1 = AV34NMAreaPagIdFrame;
							new channelgetframepageid(context ).execute(  AV8NMWebSiteID,  A96NMAreaId, out  GXt_int1) ;
							AV34NMAreaPagIdFrame = GXt_int1;
							// The first test reduces to "not both the home area and the home
							// page". With home area 5 and home page 20, row (5, 20) is skipped,
							// while (5, 21) and (6, 20) pass, provided the page is not that area's
							// default, home or frame page.
							if ( (((A96NMAreaId == AV37NMAreaIdHome) && (A897NMPagAreaId != AV36NMPagIdHome)) || ( A96NMAreaId != AV37NMAreaIdHome )) && ( A897NMPagAreaId != AV33NMAreaPagIdDefault ) && ( A897NMPagAreaId != AV35NMAreaPagIdHome ) && ( A897NMPagAreaId != AV34NMAreaPagIdFrame ) )
							{
								pr_default.execute(3, new Object[] {AV8NMWebSiteID, A96NMAreaId, AV10NMPagID});
								pr_default.close(3);
								// S11112 reads AV9NMAreaID, so it is set to the row's area first;
								// the caller gets back the last area set.
								AV9NMAreaID = A96NMAreaId;
								S11112 ();
								if ( returnInSub )
								{
									// On early return the open cursor is closed before cleanup,
									// and the commit at the end is skipped.
									pr_default.close(2);
									cleanup();
									if (true) return;
								}
								// Cursor 4 runs only after S11112, using the row's own site, area
								// and page-area ids.
								pr_default.execute(4, new Object[] {A46NMWebSiteId, A96NMAreaId, A897NMPagAreaId});
								pr_default.close(4);
							}
							pr_default.readNext(2);
						}
						pr_default.close(2);
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV21TypeOpt, "DWP") == 0 )
					{
						if ( ! ( 0 == AV10NMPagID ) )
						{
							/* Using cursor P00C87 */
							pr_default.execute(5, new Object[] {AV8NMWebSiteID, AV10NMPagID});
							// DWP walks the rows the same way as PAC, but processes every row,
							// with no home, default or frame exclusions.
							while ( (pr_default.getStatus(5) != 101) )
							{
								A96NMAreaId = P00C87_A96NMAreaId[0];
								A897NMPagAreaId = P00C87_A897NMPagAreaId[0];
								A46NMWebSiteId = P00C87_A46NMWebSiteId[0];
								pr_default.execute(6, new Object[] {AV8NMWebSiteID, A96NMAreaId, AV10NMPagID});
								pr_default.close(6);
								AV9NMAreaID = A96NMAreaId;
								S11112 ();
								if ( returnInSub )
								{
									pr_default.close(5);
									cleanup();
									if (true) return;
								}
								pr_default.execute(7, new Object[] {A46NMWebSiteId, A96NMAreaId, A897NMPagAreaId});
								pr_default.close(7);
								pr_default.readNext(5);
							}
							pr_default.close(5);
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV21TypeOpt, "APC") == 0 )
						{
							if ( ! ( 0 == AV9NMAreaID ) )
							{
								// The area is fixed in this branch, so its exclusion ids are
								// fetched once.
								new channelgettemplateid(context ).execute(  AV8NMWebSiteID,  AV9NMAreaID, out  AV38TemplateAreaId, out  AV33NMAreaPagIdDefault) ;
								GXt_int1 = AV35NMAreaPagIdHome;
								new channelgethomepageid(context ).execute( ref  AV8NMWebSiteID, ref  AV9NMAreaID, ref  GXt_int1) ;
								AV35NMAreaPagIdHome = GXt_int1;
								GXt_int1 = AV34NMAreaPagIdFrame;
								new channelgetframepageid(context ).execute(  AV8NMWebSiteID,  AV9NMAreaID, out  GXt_int1) ;
								AV34NMAreaPagIdFrame = GXt_int1;
								new pnwret052(context ).execute( ref  AV8NMWebSiteID, ref  AV37NMAreaIdHome, ref  AV36NMPagIdHome) ;
								/* Using cursor P00C810 */
								pr_default.execute(8, new Object[] {AV8NMWebSiteID, AV9NMAreaID});
								while ( (pr_default.getStatus(8) != 101) )
								{
									A96NMAreaId = P00C810_A96NMAreaId[0];
									A46NMWebSiteId = P00C810_A46NMWebSiteId[0];
									A915NMPagAreaDsc = P00C810_A915NMPagAreaDsc[0];
									n915NMPagAreaDsc = P00C810_n915NMPagAreaDsc[0];
									A897NMPagAreaId = P00C810_A897NMPagAreaId[0];
									A914NMAreaLngId = P00C810_A914NMAreaLngId[0];
									// AV10NMPagID is overwritten with each row's page so the
									// exclusion test and S11112 use it; the caller receives the
									// last row's value.
									AV10NMPagID = A897NMPagAreaId;
									if ( (((A96NMAreaId == AV37NMAreaIdHome) && (A897NMPagAreaId != AV36NMPagIdHome)) || ( A96NMAreaId != AV37NMAreaIdHome )) && ( AV10NMPagID != AV33NMAreaPagIdDefault ) && ( AV10NMPagID != AV35NMAreaPagIdHome ) && ( AV10NMPagID != AV34NMAreaPagIdFrame ) )
									{
										pr_default.execute(9, new Object[] {A46NMWebSiteId, A96NMAreaId, A897NMPagAreaId, A914NMAreaLngId});
										pr_default.close(9);
									}
									pr_default.readNext(8);
								}
								pr_default.close(8);
								/* Using cursor P00C812 */
								pr_default.execute(10, new Object[] {AV8NMWebSiteID, AV9NMAreaID});
								while ( (pr_default.getStatus(10) != 101) )
								{
									A96NMAreaId = P00C812_A96NMAreaId[0];
									A46NMWebSiteId = P00C812_A46NMWebSiteId[0];
									A897NMPagAreaId = P00C812_A897NMPagAreaId[0];
									AV10NMPagID = A897NMPagAreaId;
									if ( (((A96NMAreaId == AV37NMAreaIdHome) && (A897NMPagAreaId != AV36NMPagIdHome)) || ( A96NMAreaId != AV37NMAreaIdHome )) && ( AV10NMPagID != AV33NMAreaPagIdDefault ) && ( AV10NMPagID != AV35NMAreaPagIdHome ) && ( AV10NMPagID != AV34NMAreaPagIdFrame ) )
									{
										S11112 ();
										if ( returnInSub )
										{
											pr_default.close(10);
											cleanup();
											if (true) return;
										}
										pr_default.execute(11, new Object[] {A46NMWebSiteId, A96NMAreaId, A897NMPagAreaId});
										pr_default.close(11);
									}
									pr_default.readNext(10);
								}
								pr_default.close(10);
							}
						}
					}
				}
			}
			// Any Commit value other than "F", including an empty one, commits all data stores
			// under the name PNMDel002.
			if ( StringUtil.StrCmp(AV11Commit, "F") != 0 )
			{
				context.CommitDataStores( "PNMDel002");
			}
			cleanup();
		}

		/// <summary>
		/// For each section of page AV10NMPagID, calls pctapi006 and then pctapi001; afterwards it
		/// makes one more page-level pctapi001 call.
		/// </summary>
		protected void S11112( )
		{
			/* 'ASOSCIAR SECCION DEFAULT' Routine */
			AV25Flag = 3;
			// These values are reset once per call, not once per section, so anything pctapi006
			// writes back through its ref parameters carries into the next section's call.
			AV24contenttype = "";
			AV30subchanid = 0;
			AV29NWSourceID = 0;
			AV27NWLngId = "";
			AV22cat = 0;
			AV31value = 0;
			AV23compbasic = "";
			AV28NWPrfId = 0;
			AV26from = "SEC";
			/* Using cursor P00C814 */
			pr_default.execute(12, new Object[] {AV8NMWebSiteID, AV10NMPagID});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A996NMSectWCType = P00C814_A996NMSectWCType[0];
				n996NMSectWCType = P00C814_n996NMSectWCType[0];
				A215NMPagId = P00C814_A215NMPagId[0];
				A46NMWebSiteId = P00C814_A46NMWebSiteId[0];
				A679NMSectId = P00C814_A679NMSectId[0];
				new pctapi006(context ).execute( ref  AV8NMWebSiteID, ref  AV9NMAreaID, ref  AV10NMPagID, ref  A679NMSectId, ref  AV24contenttype, ref  AV30subchanid, ref  AV29NWSourceID, ref  AV27NWLngId, ref  AV22cat, ref  AV31value, ref  AV23compbasic, ref  AV28NWPrfId, ref  AV26from, ref  AV25Flag) ;
				// Reset on every pass because pctapi001 takes them by ref; the values by position
				// are "", "F", "DS".
				GXt_char2 = "";
				GXt_char3 = "F";
				GXt_char4 = "DS";
				new pctapi001(context ).execute( ref  AV8NMWebSiteID, ref  AV9NMAreaID, ref  AV10NMPagID, ref  A679NMSectId, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4) ;
				pr_default.readNext(12);
			}
			pr_default.close(12);
			// This call runs even when the page has no sections, using section 0. The variables
			// are passed in a different order, so the values by position are "", "F", "DP".
			AV32NMSectId = 0;
			GXt_char4 = "";
			GXt_char3 = "F";
			GXt_char2 = "DP";
			new pctapi001(context ).execute( ref  AV8NMWebSiteID, ref  AV9NMAreaID, ref  AV10NMPagID, ref  AV32NMSectId, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
		}

		/// <summary>
		/// CloseOpenCursors does nothing here; connections are closed only when this instance owns
		/// its context.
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
		/// Builds the buffers and then the provider. The outer array is indexed by cursor number 0
		/// to 12, and its empty entries belong to cursors that return no columns: 0, 1, 3, 4, 6, 7,
		/// 9 and 11. Its order must match the cursor numbers used in the execute calls.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00C84_A96NMAreaId = new int[1] ;
			P00C84_A897NMPagAreaId = new int[1] ;
			P00C84_A46NMWebSiteId = new int[1] ;
			P00C87_A96NMAreaId = new int[1] ;
			P00C87_A897NMPagAreaId = new int[1] ;
			P00C87_A46NMWebSiteId = new int[1] ;
			P00C810_A96NMAreaId = new int[1] ;
			P00C810_A46NMWebSiteId = new int[1] ;
			P00C810_A915NMPagAreaDsc = new string[] {""} ;
			P00C810_n915NMPagAreaDsc = new bool[] {false} ;
			P00C810_A897NMPagAreaId = new int[1] ;
			P00C810_A914NMAreaLngId = new string[] {""} ;
			A915NMPagAreaDsc = "";
			A914NMAreaLngId = "";
			P00C812_A96NMAreaId = new int[1] ;
			P00C812_A46NMWebSiteId = new int[1] ;
			P00C812_A897NMPagAreaId = new int[1] ;
			AV24contenttype = "";
			AV27NWLngId = "";
			AV23compbasic = "";
			AV26from = "";
			P00C814_A996NMSectWCType = new string[] {""} ;
			P00C814_n996NMSectWCType = new bool[] {false} ;
			P00C814_A215NMPagId = new int[1] ;
			P00C814_A46NMWebSiteId = new int[1] ;
			P00C814_A679NMSectId = new int[1] ;
			A996NMSectWCType = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new com.jalnora.gxportal.pnmdel002__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00C84_A96NMAreaId, P00C84_A897NMPagAreaId, P00C84_A46NMWebSiteId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00C87_A96NMAreaId, P00C87_A897NMPagAreaId, P00C87_A46NMWebSiteId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00C810_A96NMAreaId, P00C810_A46NMWebSiteId, P00C810_A915NMPagAreaDsc, P00C810_n915NMPagAreaDsc, P00C810_A897NMPagAreaId, P00C810_A914NMAreaLngId
					}
					, new Object[] {
					}
					, new Object[] {
					P00C812_A96NMAreaId, P00C812_A46NMWebSiteId, P00C812_A897NMPagAreaId
					}
					, new Object[] {
					}
					, new Object[] {
					P00C814_A996NMSectWCType, P00C814_n996NMSectWCType, P00C814_A215NMPagId, P00C814_A46NMWebSiteId, P00C814_A679NMSectId
					}
				}
			);
			// Clears the context error code left by any earlier run.
			context.Gx_err = 0;
		}

	}

}
