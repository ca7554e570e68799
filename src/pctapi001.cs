/*
 * Maintains channel and subchannel records for a web site, area, page and section, choosing one
 * operation from a two-letter action code. Callers pass all inputs by ref through execute,
 * executeUdp or executeSubmit, and each of these copies them into the fields of an instance. It
 * then calls initialize to bind the row buffers to the data store provider and runs
 * executePrivate. executePrivate first looks up the channel id for the site, area, page and type,
 * then branches on the action. New ids come from pnwret001 and area handling from pctupd035, both
 * run on the same context.
 */
using System;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pctapi001 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, so IsMain is
		/// true and cleanup will close this context's connections. executeSubmit uses this form for
		/// its background instance.
		/// </summary>
		public pctapi001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, so IsMain is false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pctapi001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. initialize must run before executePrivate because it creates
		/// the row buffers and pr_default that executePrivate reads. Every parameter is copied back
		/// afterwards, so the caller sees any value the run changed, such as an AreaId returned by
		/// pctupd035 for action AA.
		/// </summary>
		public void execute( ref int aP0_WebSiteId ,
						 ref int aP1_AreaId ,
						 ref int aP2_PagId ,
						 ref int aP3_sectid ,
						 ref string aP4_type ,
						 ref string aP5_statuspage ,
						 ref string aP6_action )
		{
			this.AV9WebSiteId = aP0_WebSiteId;
			this.AV8AreaId = aP1_AreaId;
			this.AV13PagId = aP2_PagId;
			this.AV19sectid = aP3_sectid;
			this.AV39type = aP4_type;
			this.AV20statuspage = aP5_statuspage;
			this.AV14action = aP6_action;
			initialize();
			executePrivate();
			aP0_WebSiteId=this.AV9WebSiteId;
			aP1_AreaId=this.AV8AreaId;
			aP2_PagId=this.AV13PagId;
			aP3_sectid=this.AV19sectid;
			aP4_type=this.AV39type;
			aP5_statuspage=this.AV20statuspage;
			aP6_action=this.AV14action;
		}

		/// <summary>
		/// Runs the same steps as execute but takes no action parameter, and returns the action
		/// value held after the run.
		/// </summary>
		public string executeUdp( ref int aP0_WebSiteId ,
								  ref int aP1_AreaId ,
								  ref int aP2_PagId ,
								  ref int aP3_sectid ,
								  ref string aP4_type ,
								  ref string aP5_statuspage )
		{
			this.AV9WebSiteId = aP0_WebSiteId;
			this.AV8AreaId = aP1_AreaId;
			this.AV13PagId = aP2_PagId;
			this.AV19sectid = aP3_sectid;
			this.AV39type = aP4_type;
			this.AV20statuspage = aP5_statuspage;
			this.AV14action = aP6_action;
			initialize();
			executePrivate();
			aP0_WebSiteId=this.AV9WebSiteId;
			aP1_AreaId=this.AV8AreaId;
			aP2_PagId=this.AV13PagId;
			aP3_sectid=this.AV19sectid;
			aP4_type=this.AV39type;
			aP5_statuspage=this.AV20statuspage;
			aP6_action=this.AV14action;
			return AV14action ;
		}

		/// <summary>
		/// Asynchronous entry point. initialize runs on the caller's thread before queueing. The
		/// new instance owns its context, so its cleanup closes only that context's connections.
		/// The caller gets no error status, because executePrivateCatch does not let exceptions
		/// out.
		/// </summary>
		public void executeSubmit( ref int aP0_WebSiteId ,
								  ref int aP1_AreaId ,
								  ref int aP2_PagId ,
								  ref int aP3_sectid ,
								  ref string aP4_type ,
								  ref string aP5_statuspage ,
								  ref string aP6_action )
		{
			pctapi001 objpctapi001;
			objpctapi001 = new pctapi001();
			objpctapi001.AV9WebSiteId = aP0_WebSiteId;
			objpctapi001.AV8AreaId = aP1_AreaId;
			objpctapi001.AV13PagId = aP2_PagId;
			objpctapi001.AV19sectid = aP3_sectid;
			objpctapi001.AV39type = aP4_type;
			objpctapi001.AV20statuspage = aP5_statuspage;
			objpctapi001.AV14action = aP6_action;
			objpctapi001.initialize();
			// The work runs on a pool thread in a separate instance. The ref arguments are then
			// filled from the queued one, which still holds the caller's values.
			System.Threading.ThreadPool.QueueUserWorkItem(objpctapi001.executePrivateCatch);
			aP0_WebSiteId=objpctapi001.AV9WebSiteId;
			aP1_AreaId=objpctapi001.AV8AreaId;
			aP2_PagId=objpctapi001.AV13PagId;
			aP3_sectid=objpctapi001.AV19sectid;
			aP4_type=objpctapi001.AV39type;
			aP5_statuspage=objpctapi001.AV20statuspage;
			aP6_action=objpctapi001.AV14action;
		}

		/// <summary>
		/// Has the single-object signature that ThreadPool.QueueUserWorkItem needs; stateInfo is
		/// not used.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				// The error is logged under the fixed source name and not rethrown.
				GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// Works in two stages: a lookup that sets AV11CTChannelId, then one branch chosen by an
		/// exact match of AV14action against AA, AP, UP, DP, AS, DS or US. Any other action runs
		/// only the lookup. The UP, DP, AS, DS and US branches all act on the lookup's result.
		/// </summary>
		private void executePrivate( )
		{
			// Cursor 0 is dynamic: these values and the int array are handed to the provider to
			// shape the statement before it is executed.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV39type ,
												 A613CTChanTypId ,
												 AV9WebSiteId ,
												 AV8AreaId ,
												 AV13PagId ,
												 A46NMWebSiteId ,
												 A96NMAreaId ,
												 A215NMPagId } ,
												 new int[]{
												 7, 7, 10, 3, 3, 3, 3, 10, 3, 10, 3, 10
												 }
			});
			pr_default.execute(0, new Object[] {AV9WebSiteId, AV8AreaId, AV13PagId, AV39type});
			// Status 101 marks the end of the result set; each readNext refills the one-element
			// P00772 buffers with the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A215NMPagId = P00772_A215NMPagId[0];
				n215NMPagId = P00772_n215NMPagId[0];
				A96NMAreaId = P00772_A96NMAreaId[0];
				n96NMAreaId = P00772_n96NMAreaId[0];
				A46NMWebSiteId = P00772_A46NMWebSiteId[0];
				n46NMWebSiteId = P00772_n46NMWebSiteId[0];
				A613CTChanTypId = P00772_A613CTChanTypId[0];
				n613CTChanTypId = P00772_n613CTChanTypId[0];
				A271CTChannelId = P00772_A271CTChannelId[0];
				n271CTChannelId = P00772_n271CTChannelId[0];
				// When several rows match, the last one read wins. When none match,
				// AV11CTChannelId keeps its prior value, which initialize does not reset: 0 on a
				// new instance.
				AV11CTChannelId = A271CTChannelId;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV14action, "AA") == 0 )
			{
				AV36contypnull = "";
				// pctupd035 takes the area id through a long temporary; Convert.ToInt32 then
				// throws OverflowException if the returned value is outside the int range.
				GXt_int1 = AV8AreaId;
				GXt_char2 = "A";
				new pctupd035(context ).execute( ref  GXt_int1, ref  AV36contypnull, ref  GXt_char2) ;
				AV8AreaId = Convert.ToInt32(GXt_int1);
			}
			else if ( StringUtil.StrCmp(AV14action, "AP") == 0 )
			{
				// AV43GXLvl26 is a found flag: it stays 0 only when cursor 1 returns no row for
				// the site, area and page, and only then is a new channel written.
				AV43GXLvl26 = 0;
				pr_default.execute(1, new Object[] {AV9WebSiteId, AV8AreaId, AV13PagId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A215NMPagId = P00773_A215NMPagId[0];
					n215NMPagId = P00773_n215NMPagId[0];
					A96NMAreaId = P00773_A96NMAreaId[0];
					n96NMAreaId = P00773_n96NMAreaId[0];
					A46NMWebSiteId = P00773_A46NMWebSiteId[0];
					n46NMWebSiteId = P00773_n46NMWebSiteId[0];
					A616CTChanStatus = P00773_A616CTChanStatus[0];
					n616CTChanStatus = P00773_n616CTChanStatus[0];
					A271CTChannelId = P00773_A271CTChannelId[0];
					n271CTChannelId = P00773_n271CTChannelId[0];
					AV43GXLvl26 = 1;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if ( AV43GXLvl26 == 0 )
				{
					// pnwret001 is called with the key CTCHAN and returns a number through
					// GXt_int3, which becomes the new channel id; because of the cast, AV18channel
					// passes through an int.
					GXt_int3 = (int)(AV18channel);
					GXt_char2 = "CTCHAN";
					new pnwret001(context ).execute( ref  GXt_char2, ref  GXt_int3) ;
					AV18channel = GXt_int3;
					A271CTChannelId = AV18channel;
					n271CTChannelId = false;
					// A blank or empty type, for example "  " after RTrim, is stored as WEB;
					// otherwise the given type is kept. Each value gets its null flag set to false
					// so it is written as a real value.
					A613CTChanTypId = (String.IsNullOrEmpty(StringUtil.RTrim( AV39type)) ? "WEB" : AV39type);
					n613CTChanTypId = false;
					A46NMWebSiteId = AV9WebSiteId;
					n46NMWebSiteId = false;
					A96NMAreaId = AV8AreaId;
					n96NMAreaId = false;
					A215NMPagId = AV13PagId;
					n215NMPagId = false;
					A616CTChanStatus = AV20statuspage;
					n616CTChanStatus = false;
					// Each column is passed as its null flag followed by its value.
					pr_default.execute(2, new Object[] {n271CTChannelId, A271CTChannelId, n613CTChanTypId, A613CTChanTypId, n616CTChanStatus, A616CTChanStatus, n46NMWebSiteId, A46NMWebSiteId, n96NMAreaId, A96NMAreaId, n215NMPagId, A215NMPagId});
					pr_default.close(2);
					// The status is read after close. A status of 1 sets Gx_err to 1 and Gx_emsg
					// to the GXM_noupdate message; any other status clears both.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else if ( StringUtil.StrCmp(AV14action, "UP") == 0 )
			{
				// Writes AV20statuspage with the n616CTChanStatus null flag for the channel found
				// by the lookup.
				pr_default.execute(3, new Object[] {n616CTChanStatus, AV20statuspage, AV11CTChannelId});
				pr_default.close(3);
			}
			else if ( StringUtil.StrCmp(AV14action, "DP") == 0 )
			{
				// Acts on the channel found by the lookup; if the lookup read no row, this is the
				// prior AV11CTChannelId value.
				pr_default.execute(4, new Object[] {AV11CTChannelId});
				pr_default.close(4);
			}
			else if ( StringUtil.StrCmp(AV14action, "AS") == 0 )
			{
				// Same found-flag pattern as AP, keyed on the looked-up channel and the section
				// id: a subchannel is written only when cursor 5 returns no row.
				AV46GXLvl58 = 0;
				pr_default.execute(5, new Object[] {AV11CTChannelId, AV19sectid});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A679NMSectId = P00777_A679NMSectId[0];
					n679NMSectId = P00777_n679NMSectId[0];
					A271CTChannelId = P00777_A271CTChannelId[0];
					n271CTChannelId = P00777_n271CTChannelId[0];
					A272CTSubChanId = P00777_A272CTSubChanId[0];
					AV46GXLvl58 = 1;
					pr_default.readNext(5);
				}
				pr_default.close(5);
				if ( AV46GXLvl58 == 0 )
				{
					// The new subchannel id comes from pnwret001 with key CTSUBCHAN. The id column
					// has no null flag in the cursor 6 call, so it is always passed as a value.
					GXt_int3 = (int)(AV17CTSubChanId);
					GXt_char2 = "CTSUBCHAN";
					new pnwret001(context ).execute( ref  GXt_char2, ref  GXt_int3) ;
					AV17CTSubChanId = GXt_int3;
					A272CTSubChanId = AV17CTSubChanId;
					A271CTChannelId = AV11CTChannelId;
					n271CTChannelId = false;
					A678CTSubChanSts = AV20statuspage;
					n678CTSubChanSts = false;
					A679NMSectId = AV19sectid;
					n679NMSectId = false;
					pr_default.execute(6, new Object[] {A272CTSubChanId, n271CTChannelId, A271CTChannelId, n678CTSubChanSts, A678CTSubChanSts, n679NMSectId, A679NMSectId});
					pr_default.close(6);
					if ( (pr_default.getStatus(6) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else if ( StringUtil.StrCmp(AV14action, "DS") == 0 )
			{
				// For each row of cursor 7 (channel and section), cursor 8 runs with that row's
				// category id before the next row is read. All of that finishes before cursor 9
				// runs on the same channel and section.
				pr_default.execute(7, new Object[] {AV11CTChannelId, AV19sectid});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A679NMSectId = P00779_A679NMSectId[0];
					n679NMSectId = P00779_n679NMSectId[0];
					A271CTChannelId = P00779_A271CTChannelId[0];
					n271CTChannelId = P00779_n271CTChannelId[0];
					A2792CTSubChanCatId = P00779_A2792CTSubChanCatId[0];
					pr_default.execute(8, new Object[] {A2792CTSubChanCatId});
					pr_default.close(8);
					pr_default.readNext(7);
				}
				pr_default.close(7);
				pr_default.execute(9, new Object[] {AV11CTChannelId, AV19sectid});
				pr_default.close(9);
				// Cursor 10 then checks whether any row is left for the channel. AV49GXLvl88 stays
				// 0 only when none is, and only then does cursor 11 run on the channel.
				AV49GXLvl88 = 0;
				pr_default.execute(10, new Object[] {AV11CTChannelId});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A271CTChannelId = P007712_A271CTChannelId[0];
					n271CTChannelId = P007712_n271CTChannelId[0];
					A678CTSubChanSts = P007712_A678CTSubChanSts[0];
					n678CTSubChanSts = P007712_n678CTSubChanSts[0];
					A272CTSubChanId = P007712_A272CTSubChanId[0];
					// Saving and restoring A271CTChannelId through W271CTChannelId leaves it
					// unchanged within the loop.
					W271CTChannelId = A271CTChannelId;
					n271CTChannelId = false;
					AV49GXLvl88 = 1;
					A271CTChannelId = W271CTChannelId;
					n271CTChannelId = false;
					pr_default.readNext(10);
				}
				pr_default.close(10);
				if ( AV49GXLvl88 == 0 )
				{
					pr_default.execute(11, new Object[] {AV11CTChannelId});
					pr_default.close(11);
				}
			}
			else if ( StringUtil.StrCmp(AV14action, "US") == 0 )
			{
				// Passes the status with its null flag, keyed on the looked-up channel and the
				// section.
				pr_default.execute(12, new Object[] {n678CTSubChanSts, AV20statuspage, AV11CTChannelId, AV19sectid});
				pr_default.close(12);
			}
			// An exception thrown earlier skips cleanup.
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with the parameterless constructor owns its context, so only
			// it closes the connections.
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
		/// Must run before each executePrivate: it allocates fresh one-element row buffers and a
		/// new provider bound to them. It resets Gx_err to 0 but not looked-up ids such as
		/// AV11CTChannelId.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A613CTChanTypId = "";
			P00772_A215NMPagId = new int[1] ;
			P00772_n215NMPagId = new bool[] {false} ;
			P00772_A96NMAreaId = new int[1] ;
			P00772_n96NMAreaId = new bool[] {false} ;
			P00772_A46NMWebSiteId = new int[1] ;
			P00772_n46NMWebSiteId = new bool[] {false} ;
			P00772_A613CTChanTypId = new string[] {""} ;
			P00772_n613CTChanTypId = new bool[] {false} ;
			P00772_A271CTChannelId = new long[1] ;
			P00772_n271CTChannelId = new bool[] {false} ;
			AV36contypnull = "";
			P00773_A215NMPagId = new int[1] ;
			P00773_n215NMPagId = new bool[] {false} ;
			P00773_A96NMAreaId = new int[1] ;
			P00773_n96NMAreaId = new bool[] {false} ;
			P00773_A46NMWebSiteId = new int[1] ;
			P00773_n46NMWebSiteId = new bool[] {false} ;
			P00773_A616CTChanStatus = new string[] {""} ;
			P00773_n616CTChanStatus = new bool[] {false} ;
			P00773_A271CTChannelId = new long[1] ;
			P00773_n271CTChannelId = new bool[] {false} ;
			A616CTChanStatus = "";
			Gx_emsg = "";
			P00777_A679NMSectId = new int[1] ;
			P00777_n679NMSectId = new bool[] {false} ;
			P00777_A271CTChannelId = new long[1] ;
			P00777_n271CTChannelId = new bool[] {false} ;
			P00777_A272CTSubChanId = new long[1] ;
			GXt_char2 = "";
			A678CTSubChanSts = "";
			P00779_A679NMSectId = new int[1] ;
			P00779_n679NMSectId = new bool[] {false} ;
			P00779_A271CTChannelId = new long[1] ;
			P00779_n271CTChannelId = new bool[] {false} ;
			P00779_A2792CTSubChanCatId = new long[1] ;
			P007712_A271CTChannelId = new long[1] ;
			P007712_n271CTChannelId = new bool[] {false} ;
			P007712_A678CTSubChanSts = new string[] {""} ;
			P007712_n678CTSubChanSts = new bool[] {false} ;
			P007712_A272CTSubChanId = new long[1] ;
			// The outer array is indexed by cursor number, 0 to 12, so its order must match the
			// numbers passed to execute. Cursors that return no rows get an empty buffer list. The
			// provider fills the listed arrays in place on each fetch, which is why executePrivate
			// reads element 0 after each readNext.
			pr_default = new DataStoreProvider(context, new pctapi001__default(),
				new Object[][] {
					new Object[] {
					P00772_A215NMPagId, P00772_n215NMPagId, P00772_A96NMAreaId, P00772_n96NMAreaId, P00772_A46NMWebSiteId, P00772_n46NMWebSiteId, P00772_A613CTChanTypId, P00772_n613CTChanTypId, P00772_A271CTChannelId
					}
					, new Object[] {
					P00773_A215NMPagId, P00773_n215NMPagId, P00773_A96NMAreaId, P00773_n96NMAreaId, P00773_A46NMWebSiteId, P00773_n46NMWebSiteId, P00773_A616CTChanStatus, P00773_n616CTChanStatus, P00773_A271CTChannelId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00777_A679NMSectId, P00777_n679NMSectId, P00777_A271CTChannelId, P00777_n271CTChannelId, P00777_A272CTSubChanId
					}
					, new Object[] {
					}
					, new Object[] {
					P00779_A679NMSectId, P00779_n679NMSectId, P00779_A271CTChannelId, P00779_n271CTChannelId, P00779_A2792CTSubChanCatId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007712_A271CTChannelId, P007712_n271CTChannelId, P007712_A678CTSubChanSts, P007712_n678CTSubChanSts, P007712_A272CTSubChanId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flags for the AP, AS and DS branches: 0 until a row is read.
		/// </summary>
		private short AV43GXLvl26 ;
		private short AV46GXLvl58 ;
		private short AV49GXLvl88 ;
		private int AV9WebSiteId ;
		private int AV8AreaId ;
		private int AV13PagId ;
		private int AV19sectid ;
		/// <summary>
		/// Fields prefixed A hold the current row's column values, and the matching n-prefixed
		/// bools hold their null flags.
		/// </summary>
		private int A46NMWebSiteId ;
		private int A96NMAreaId ;
		private int A215NMPagId ;
		private int GX_INS105 ;
		private int A679NMSectId ;
		private int GXt_int3 ;
		private int GX_INS122 ;
		private long A271CTChannelId ;
		/// <summary>
		/// Channel id chosen by the lookup in executePrivate; the UP, DP, AS, DS and US branches
		/// act on it.
		/// </summary>
		private long AV11CTChannelId ;
		private long GXt_int1 ;
		private long AV18channel ;
		private long A272CTSubChanId ;
		private long AV17CTSubChanId ;
		private long A2792CTSubChanCatId ;
		private long W271CTChannelId ;
		private String AV39type ;
		private String AV20statuspage ;
		private String AV14action ;
		private String scmdbuf ;
		private String A613CTChanTypId ;
		private String AV36contypnull ;
		private String A616CTChanStatus ;
		private String Gx_emsg ;
		private String GXt_char2 ;
		private String A678CTSubChanSts ;
		private bool n215NMPagId ;
		private bool n96NMAreaId ;
		private bool n46NMWebSiteId ;
		private bool n613CTChanTypId ;
		private bool n271CTChannelId ;
		private bool n616CTChanStatus ;
		private bool n679NMSectId ;
		private bool n678CTSubChanSts ;
		private IGxDataStore dsDefault ;
		private int aP0_WebSiteId ;
		private int aP1_AreaId ;
		private int aP2_PagId ;
		private int aP3_sectid ;
		private String aP4_type ;
		private String aP5_statuspage ;
		private String aP6_action ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers per cursor; the provider writes each fetched row into element 0.
		/// </summary>
		private int[] P00772_A215NMPagId ;
		private bool[] P00772_n215NMPagId ;
		private int[] P00772_A96NMAreaId ;
		private bool[] P00772_n96NMAreaId ;
		private int[] P00772_A46NMWebSiteId ;
		private bool[] P00772_n46NMWebSiteId ;
		private String[] P00772_A613CTChanTypId ;
		private bool[] P00772_n613CTChanTypId ;
		private long[] P00772_A271CTChannelId ;
		private bool[] P00772_n271CTChannelId ;
		private int[] P00773_A215NMPagId ;
		private bool[] P00773_n215NMPagId ;
		private int[] P00773_A96NMAreaId ;
		private bool[] P00773_n96NMAreaId ;
		private int[] P00773_A46NMWebSiteId ;
		private bool[] P00773_n46NMWebSiteId ;
		private String[] P00773_A616CTChanStatus ;
		private bool[] P00773_n616CTChanStatus ;
		private long[] P00773_A271CTChannelId ;
		private bool[] P00773_n271CTChannelId ;
		private int[] P00777_A679NMSectId ;
		private bool[] P00777_n679NMSectId ;
		private long[] P00777_A271CTChannelId ;
		private bool[] P00777_n271CTChannelId ;
		private long[] P00777_A272CTSubChanId ;
		private int[] P00779_A679NMSectId ;
		private bool[] P00779_n679NMSectId ;
		private long[] P00779_A271CTChannelId ;
		private bool[] P00779_n271CTChannelId ;
		private long[] P00779_A2792CTSubChanCatId ;
		private long[] P007712_A271CTChannelId ;
		private bool[] P007712_n271CTChannelId ;
		private String[] P007712_A678CTSubChanSts ;
		private bool[] P007712_n678CTSubChanSts ;
		private long[] P007712_A272CTSubChanId ;
	}

}
