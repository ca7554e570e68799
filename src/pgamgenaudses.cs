/*
 * Copies user sessions of one repository into audit tables, chosen when a session's status matches
 * the message text for key "F" or its last access is at least 24 hours old. Each caller runs
 * initialize before executePrivate: initialize builds the one-row buffers and the data store
 * provider, and executePrivate reads through them. For each chosen session it writes an audit
 * session row, then copies each of that session's attribute rows and runs two more cursors keyed
 * on the source rows. Commits begin once more than 250 sessions have been copied, and cleanup
 * makes a final commit.
 */
using System;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pgamgenaudses : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: creates and owns its context and loads the data stores, so IsMain is
		/// true and cleanup later closes the connections.
		/// </summary>
		public pgamgenaudses( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain stays false so cleanup leaves the shared
		/// connections open.
		/// </summary>
		public pgamgenaudses( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref argument is copied in and written back after the run; initialize has to come
		/// before executePrivate because it creates pr_default and the row buffers.
		/// </summary>
		public void execute( ref int aP0_GAMRepId )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			initialize();
			executePrivate();
			aP0_GAMRepId=this.AV8GAMRepId;
		}

		/// <summary>
		/// Takes the repository id from the aP0_GAMRepId field instead of an argument and returns
		/// it after the run.
		/// </summary>
		public int executeUdp( )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			initialize();
			executePrivate();
			aP0_GAMRepId=this.AV8GAMRepId;
			return AV8GAMRepId ;
		}

		/// <summary>
		/// Runs the work on a fresh instance with its own context, so the caller's context and
		/// connections are not shared with the pool thread.
		/// </summary>
		public void executeSubmit( ref int aP0_GAMRepId )
		{
			pgamgenaudses objpgamgenaudses;
			objpgamgenaudses = new pgamgenaudses();
			objpgamgenaudses.AV8GAMRepId = aP0_GAMRepId;
			objpgamgenaudses.initialize();
			// Queued on the thread pool, so this method returns to the caller before
			// executePrivateCatch has run.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamgenaudses.executePrivateCatch));
			aP0_GAMRepId=objpgamgenaudses.AV8GAMRepId;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
				// The exception is logged to the event log and not rethrown, so a failure on the
				// pool thread does not end the process.
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P011V2 */
			AV10Segundos = -86400;
			// AV10Segundos is -86400 seconds, one day back: if now is 12:00, the cutoff is 12:00
			// of the previous day.
			AV11Time24HsBefore = DateTimeUtil.TAdd( DateTimeUtil.Now( ), (int)(AV10Segundos));
			AV14CountReg = 0;
			// Cursor 0 is opened with the repository id and delivers one session row at a time
			// into the P011V2 buffers.
			pr_default.execute(0, new Object[] {AV8GAMRepId});
			// Status 101 is the end-of-data signal, so an empty result skips the loop and goes
			// straight to cleanup.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The commit flag is cleared for each row and set again only while the copied
				// count is above the threshold.
				GXT11V2 = 0;
				A1654GAMUsrSesDate = P011V2_A1654GAMUsrSesDate[0];
				A1655GAMUsrSesId = P011V2_A1655GAMUsrSesId[0];
				A1658GAMUsrSesIniURL = P011V2_A1658GAMUsrSesIniURL[0];
				n1658GAMUsrSesIniURL = P011V2_n1658GAMUsrSesIniURL[0];
				A1659GAMUsrSesIPAdd = P011V2_A1659GAMUsrSesIPAdd[0];
				n1659GAMUsrSesIPAdd = P011V2_n1659GAMUsrSesIPAdd[0];
				A1661GAMUsrSesSOId = P011V2_A1661GAMUsrSesSOId[0];
				n1661GAMUsrSesSOId = P011V2_n1661GAMUsrSesSOId[0];
				A1662GAMUsrSesLastAcc = P011V2_A1662GAMUsrSesLastAcc[0];
				n1662GAMUsrSesLastAcc = P011V2_n1662GAMUsrSesLastAcc[0];
				A1664GAMUsrSesLogDate = P011V2_A1664GAMUsrSesLogDate[0];
				n1664GAMUsrSesLogDate = P011V2_n1664GAMUsrSesLogDate[0];
				A1665GAMUsrSesLogAtt = P011V2_A1665GAMUsrSesLogAtt[0];
				n1665GAMUsrSesLogAtt = P011V2_n1665GAMUsrSesLogAtt[0];
				A1666GAMUsrSesUsrId = P011V2_A1666GAMUsrSesUsrId[0];
				n1666GAMUsrSesUsrId = P011V2_n1666GAMUsrSesUsrId[0];
				A1667GAMUsrSesEndDate = P011V2_A1667GAMUsrSesEndDate[0];
				n1667GAMUsrSesEndDate = P011V2_n1667GAMUsrSesEndDate[0];
				A1657GAMUsrSesSts = P011V2_A1657GAMUsrSesSts[0];
				n1657GAMUsrSesSts = P011V2_n1657GAMUsrSesSts[0];
				A1680GAMBrwId = P011V2_A1680GAMBrwId[0];
				n1680GAMBrwId = P011V2_n1680GAMBrwId[0];
				A1539GAMRepId = P011V2_A1539GAMRepId[0];
				// The outer row's repository id is saved here so it can be restored after the
				// nested cursor calls.
				W1539GAMRepId = A1539GAMRepId ;
				AV12Migrar = 0;
				// A session is copied when its status equals the message text for key "F",
				// whatever its last access.
				if ( StringUtil.StrCmp(A1657GAMUsrSesSts, context.GetMessage( "F")) == 0 )
				{
					AV12Migrar = 1;
				}
				else
				{
					// The test is inclusive: a session last accessed exactly at the cutoff is
					// copied.
					if ( A1662GAMUsrSesLastAcc <= AV11Time24HsBefore )
					{
						AV12Migrar = 1;
					}
				}
				if ( AV12Migrar == 1 )
				{
					// Counts only copied sessions, not every row read; the count is never reset
					// during the run.
					AV14CountReg = (int)(AV14CountReg+1);
					W1539GAMRepId = A1539GAMRepId ;
					W1680GAMBrwId = A1680GAMBrwId ;
					n1680GAMBrwId = false ;
					// Each audit field takes the matching session field, and its null flag is set
					// false, so these audit columns are written as non-null whatever the source
					// flags held.
					A1550GAMAudSesDate = A1654GAMUsrSesDate;
					A1551GAMAudSesSesId = A1655GAMUsrSesId;
					A1552GAMAudSesIniURL = A1658GAMUsrSesIniURL;
					n1552GAMAudSesIniURL = false ;
					A1553GAMAudSesIPAdd = A1659GAMUsrSesIPAdd;
					n1553GAMAudSesIPAdd = false ;
					n1680GAMBrwId = false ;
					A1555GAMAudSesSOId = A1661GAMUsrSesSOId;
					n1555GAMAudSesSOId = false ;
					A1556GAMAudSesLastAcc = A1662GAMUsrSesLastAcc;
					n1556GAMAudSesLastAcc = false ;
					A1557GAMAudSesLogDate = A1664GAMUsrSesLogDate;
					n1557GAMAudSesLogDate = false ;
					A1558GAMAudSesLogAtt = A1665GAMUsrSesLogAtt;
					n1558GAMAudSesLogAtt = false ;
					A1559GAMAudSesUsrId = A1666GAMUsrSesUsrId;
					n1559GAMAudSesUsrId = false ;
					A1560GAMAudSesEndDate = A1667GAMUsrSesEndDate;
					n1560GAMAudSesEndDate = false ;
					A2636GAMAudSesSts = A1657GAMUsrSesSts;
					/* Using cursor P011V3 */
					pr_default.execute(1, new Object[] {A1539GAMRepId, A1550GAMAudSesDate, A1551GAMAudSesSesId, n1552GAMAudSesIniURL, A1552GAMAudSesIniURL, n1553GAMAudSesIPAdd, A1553GAMAudSesIPAdd, n1555GAMAudSesSOId, A1555GAMAudSesSOId, n1556GAMAudSesLastAcc, A1556GAMAudSesLastAcc, n1557GAMAudSesLogDate, A1557GAMAudSesLogDate, n1558GAMAudSesLogAtt, A1558GAMAudSesLogAtt, n1559GAMAudSesUsrId, A1559GAMAudSesUsrId, n1560GAMAudSesEndDate, A1560GAMAudSesEndDate, n1680GAMBrwId, A1680GAMBrwId, A2636GAMAudSesSts});
					// The provider reports a status of 1 on this cursor when the write did not
					// take place; context.Gx_err and Gx_emsg record it, and the loop goes on
					// either way.
					pr_default.close(1);
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Restores the saved keys so the following cursor calls use this session's
					// repository and browser ids.
					A1539GAMRepId = W1539GAMRepId ;
					A1680GAMBrwId = W1680GAMBrwId ;
					n1680GAMBrwId = false ;
					/* Using cursor P011V4 */
					pr_default.execute(2, new Object[] {A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
					// Cursor 2 walks the attribute rows of the current session, selected by
					// repository id, session date and session id.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1711GAMUsrSesAttUsrLog = P011V4_A1711GAMUsrSesAttUsrLog[0];
						A1712GAMUsrSesAttQtyLog = P011V4_A1712GAMUsrSesAttQtyLog[0];
						n1712GAMUsrSesAttQtyLog = P011V4_n1712GAMUsrSesAttQtyLog[0];
						W1539GAMRepId = A1539GAMRepId ;
						W1539GAMRepId = A1539GAMRepId ;
						// The audit attribute row is keyed by the same date and session id as the
						// audit session row written above, plus the attribute's own value.
						A1550GAMAudSesDate = A1654GAMUsrSesDate;
						A1551GAMAudSesSesId = A1655GAMUsrSesId;
						A1709GAMAudSesAttUsrLog = A1711GAMUsrSesAttUsrLog;
						A1710GAMAudSesAttQtyLog = A1712GAMUsrSesAttQtyLog;
						n1710GAMAudSesAttQtyLog = false ;
						/* Using cursor P011V5 */
						pr_default.execute(3, new Object[] {A1539GAMRepId, A1550GAMAudSesDate, A1551GAMAudSesSesId, A1709GAMAudSesAttUsrLog, n1710GAMAudSesAttQtyLog, A1710GAMAudSesAttQtyLog});
						pr_default.close(3);
						// Same status handling as for the audit session write: failure sets Gx_err
						// to 1 and the loop continues.
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A1539GAMRepId = W1539GAMRepId ;
						/* Using cursor P011V6 */
						pr_default.execute(4, new Object[] {A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId, A1711GAMUsrSesAttUsrLog});
						// Cursor 4 is keyed on the source attribute row just copied and has no
						// output buffers.
						pr_default.close(4);
						A1539GAMRepId = W1539GAMRepId ;
						// Advances cursor 2; status 101 afterwards ends the attribute loop.
						pr_default.readNext(2);
					}
					pr_default.close(2);
					/* Using cursor P011V7 */
					pr_default.execute(5, new Object[] {A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
					// Cursor 5 runs once per copied session, after all its attribute rows are
					// handled, keyed on the source session.
					pr_default.close(5);
				}
				// With a threshold of 250, the 251st copied session and every row read after it
				// cause a commit, since AV14CountReg only grows.
				if ( AV14CountReg > 250 )
				{
					GXT11V2 = 1;
				}
				A1539GAMRepId = W1539GAMRepId ;
				if ( GXT11V2 == 1 )
				{
					// Commits under the procedure's name while cursor 0 is still open and being
					// read.
					context.CommitDataStores( "PGAMGenAudSes");
				}
				pr_default.readNext(0);
			}
			// Cursor 0 is closed before cleanup so its final commit comes after all reading is
			// done.
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			// Final commit for whatever was written after the last in-loop commit, or for
			// everything when 250 or fewer sessions were copied.
			context.CommitDataStores( "PGAMGenAudSes");
			CloseOpenCursors();
			// Only the stand-alone instance closes connections, because a shared context still
			// belongs to the caller.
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
			// Resets the cutoff; executePrivate sets the real value from the current time.
			AV11Time24HsBefore = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			/* Using cursor P011V2 */
			P011V2_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
			// Each buffer has one element: the provider fills element 0 with the current row on
			// execute and readNext.
			P011V2_A1655GAMUsrSesId = new long[1] ;
			P011V2_A1658GAMUsrSesIniURL = new String[] {""} ;
			P011V2_n1658GAMUsrSesIniURL = new bool[] {false} ;
			P011V2_A1659GAMUsrSesIPAdd = new String[] {""} ;
			P011V2_n1659GAMUsrSesIPAdd = new bool[] {false} ;
			P011V2_A1661GAMUsrSesSOId = new short[1] ;
			P011V2_n1661GAMUsrSesSOId = new bool[] {false} ;
			P011V2_A1662GAMUsrSesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P011V2_n1662GAMUsrSesLastAcc = new bool[] {false} ;
			P011V2_A1664GAMUsrSesLogDate = new DateTime[] {DateTime.MinValue} ;
			P011V2_n1664GAMUsrSesLogDate = new bool[] {false} ;
			P011V2_A1665GAMUsrSesLogAtt = new short[1] ;
			P011V2_n1665GAMUsrSesLogAtt = new bool[] {false} ;
			P011V2_A1666GAMUsrSesUsrId = new long[1] ;
			P011V2_n1666GAMUsrSesUsrId = new bool[] {false} ;
			P011V2_A1667GAMUsrSesEndDate = new DateTime[] {DateTime.MinValue} ;
			P011V2_n1667GAMUsrSesEndDate = new bool[] {false} ;
			P011V2_A1657GAMUsrSesSts = new String[] {""} ;
			P011V2_n1657GAMUsrSesSts = new bool[] {false} ;
			P011V2_A1680GAMBrwId = new short[1] ;
			P011V2_n1680GAMBrwId = new bool[] {false} ;
			P011V2_A1539GAMRepId = new int[1] ;
			Gx_emsg = "";
			A1654GAMUsrSesDate = (DateTime)(DateTime.MinValue);
			A1658GAMUsrSesIniURL = "";
			A1659GAMUsrSesIPAdd = "";
			A1662GAMUsrSesLastAcc = (DateTime)(DateTime.MinValue);
			A1664GAMUsrSesLogDate = (DateTime)(DateTime.MinValue);
			A1667GAMUsrSesEndDate = (DateTime)(DateTime.MinValue);
			A1657GAMUsrSesSts = "";
			A1550GAMAudSesDate = (DateTime)(DateTime.MinValue);
			A1552GAMAudSesIniURL = "";
			A1553GAMAudSesIPAdd = "";
			A1556GAMAudSesLastAcc = (DateTime)(DateTime.MinValue);
			A1557GAMAudSesLogDate = (DateTime)(DateTime.MinValue);
			A1560GAMAudSesEndDate = (DateTime)(DateTime.MinValue);
			A2636GAMAudSesSts = "";
			/* Using cursor P011V4 */
			P011V4_A1539GAMRepId = new int[] {0};
			P011V4_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
			P011V4_A1655GAMUsrSesId = new long[1] ;
			P011V4_A1711GAMUsrSesAttUsrLog = new String[] {""} ;
			P011V4_A1712GAMUsrSesAttQtyLog = new short[1] ;
			P011V4_n1712GAMUsrSesAttQtyLog = new bool[] {false} ;
			A1711GAMUsrSesAttUsrLog = "";
			A1709GAMAudSesAttUsrLog = "";
			// The outer array is indexed by cursor number, so the order here has to match the
			// numbers passed to execute; cursors 1, 3, 4 and 5 get empty arrays because they
			// return no rows.
			pr_default = new DataStoreProvider(context, new pgamgenaudses__default(),
				new Object[][] {
					new Object[] {
					P011V2_A1654GAMUsrSesDate, P011V2_A1655GAMUsrSesId, P011V2_A1658GAMUsrSesIniURL, P011V2_n1658GAMUsrSesIniURL, P011V2_A1659GAMUsrSesIPAdd, P011V2_n1659GAMUsrSesIPAdd, P011V2_A1661GAMUsrSesSOId, P011V2_n1661GAMUsrSesSOId, P011V2_A1662GAMUsrSesLastAcc, P011V2_n1662GAMUsrSesLastAcc,
					P011V2_A1664GAMUsrSesLogDate, P011V2_n1664GAMUsrSesLogDate, P011V2_A1665GAMUsrSesLogAtt, P011V2_n1665GAMUsrSesLogAtt, P011V2_A1666GAMUsrSesUsrId, P011V2_n1666GAMUsrSesUsrId, P011V2_A1667GAMUsrSesEndDate, P011V2_n1667GAMUsrSesEndDate, P011V2_A1657GAMUsrSesSts, P011V2_n1657GAMUsrSesSts,
					P011V2_A1680GAMBrwId, P011V2_n1680GAMBrwId, P011V2_A1539GAMRepId
					}
					, new Object[] {
					}
					, new Object[] {
					P011V4_A1539GAMRepId, P011V4_A1654GAMUsrSesDate, P011V4_A1655GAMUsrSesId, P011V4_A1711GAMUsrSesAttUsrLog, P011V4_A1712GAMUsrSesAttQtyLog, P011V4_n1712GAMUsrSesAttQtyLog
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					}
				 );
			// Clears the error state so a later status check does not read a value left from an
			// earlier call.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Per-row commit flag; 1 means commit after this row.
		/// </summary>
		private short GXT11V2 ;
		private short A1661GAMUsrSesSOId ;
		private short A1665GAMUsrSesLogAtt ;
		private short A1680GAMBrwId ;
		/// <summary>
		/// Per-row decision; 1 means the session is copied.
		/// </summary>
		private short AV12Migrar ;
		private short W1680GAMBrwId ;
		private short A1555GAMAudSesSOId ;
		private short A1558GAMAudSesLogAtt ;
		private short A1712GAMUsrSesAttQtyLog ;
		private short A1710GAMAudSesAttQtyLog ;
		private int AV8GAMRepId ;
		/// <summary>
		/// Number of sessions copied so far in this run, compared with 250 for commits.
		/// </summary>
		private int AV14CountReg ;
		private int A1539GAMRepId ;
		/// <summary>
		/// Holding copy of the repository id, restored into A1539GAMRepId after each write.
		/// </summary>
		private int W1539GAMRepId ;
		private int GX_INS309 ;
		private int GX_INS331 ;
		private long AV10Segundos ;
		private long A1655GAMUsrSesId ;
		private long A1666GAMUsrSesUsrId ;
		private long A1551GAMAudSesSesId ;
		private long A1559GAMAudSesUsrId ;
		private String scmdbuf ;
		private String A1659GAMUsrSesIPAdd ;
		private String A1657GAMUsrSesSts ;
		private String A1553GAMAudSesIPAdd ;
		private String A2636GAMAudSesSts ;
		private String Gx_emsg ;
		private String A1711GAMUsrSesAttUsrLog ;
		private String A1709GAMAudSesAttUsrLog ;
		private DateTime AV11Time24HsBefore ;
		private DateTime A1654GAMUsrSesDate ;
		private DateTime A1662GAMUsrSesLastAcc ;
		private DateTime A1664GAMUsrSesLogDate ;
		private DateTime A1667GAMUsrSesEndDate ;
		private DateTime A1550GAMAudSesDate ;
		private DateTime A1556GAMAudSesLastAcc ;
		private DateTime A1557GAMAudSesLogDate ;
		private DateTime A1560GAMAudSesEndDate ;
		private bool n1658GAMUsrSesIniURL ;
		private bool n1659GAMUsrSesIPAdd ;
		private bool n1661GAMUsrSesSOId ;
		private bool n1662GAMUsrSesLastAcc ;
		private bool n1664GAMUsrSesLogDate ;
		private bool n1665GAMUsrSesLogAtt ;
		private bool n1666GAMUsrSesUsrId ;
		private bool n1667GAMUsrSesEndDate ;
		private bool n1657GAMUsrSesSts ;
		private bool n1680GAMBrwId ;
		private bool n1552GAMAudSesIniURL ;
		private bool n1553GAMAudSesIPAdd ;
		private bool n1555GAMAudSesSOId ;
		private bool n1556GAMAudSesLastAcc ;
		private bool n1557GAMAudSesLogDate ;
		private bool n1558GAMAudSesLogAtt ;
		private bool n1559GAMAudSesUsrId ;
		private bool n1560GAMAudSesEndDate ;
		private bool n1712GAMUsrSesAttQtyLog ;
		private bool n1710GAMAudSesAttQtyLog ;
		private String A1658GAMUsrSesIniURL ;
		private String A1552GAMAudSesIniURL ;
		/// <summary>
		/// Created in initialize; all six cursors used in executePrivate run through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private DateTime[] P011V2_A1654GAMUsrSesDate ;
		private long[] P011V2_A1655GAMUsrSesId ;
		private String[] P011V2_A1658GAMUsrSesIniURL ;
		private bool[] P011V2_n1658GAMUsrSesIniURL ;
		private String[] P011V2_A1659GAMUsrSesIPAdd ;
		private bool[] P011V2_n1659GAMUsrSesIPAdd ;
		private short[] P011V2_A1661GAMUsrSesSOId ;
		private bool[] P011V2_n1661GAMUsrSesSOId ;
		private DateTime[] P011V2_A1662GAMUsrSesLastAcc ;
		private bool[] P011V2_n1662GAMUsrSesLastAcc ;
		private DateTime[] P011V2_A1664GAMUsrSesLogDate ;
		private bool[] P011V2_n1664GAMUsrSesLogDate ;
		private short[] P011V2_A1665GAMUsrSesLogAtt ;
		private bool[] P011V2_n1665GAMUsrSesLogAtt ;
		private long[] P011V2_A1666GAMUsrSesUsrId ;
		private bool[] P011V2_n1666GAMUsrSesUsrId ;
		private DateTime[] P011V2_A1667GAMUsrSesEndDate ;
		private bool[] P011V2_n1667GAMUsrSesEndDate ;
		private String[] P011V2_A1657GAMUsrSesSts ;
		private bool[] P011V2_n1657GAMUsrSesSts ;
		private short[] P011V2_A1680GAMBrwId ;
		private bool[] P011V2_n1680GAMBrwId ;
		private int[] P011V2_A1539GAMRepId ;
		private int[] P011V4_A1539GAMRepId ;
		private DateTime[] P011V4_A1654GAMUsrSesDate ;
		private long[] P011V4_A1655GAMUsrSesId ;
		private String[] P011V4_A1711GAMUsrSesAttUsrLog ;
		private short[] P011V4_A1712GAMUsrSesAttQtyLog ;
		private bool[] P011V4_n1712GAMUsrSesAttQtyLog ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Read by executeUdp as its input and written back by it after the run.
		/// </summary>
		private int aP0_GAMRepId ;
	}

}
