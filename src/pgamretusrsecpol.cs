/*
 * Finds a security policy id for a user in a repository in up to three steps. It first takes the
 * policy from the first row of cursor 0, then the first nonzero policy among the rows of cursor 1,
 * and then the policy from the first row of cursor 2, stopping at the first nonzero value. Each
 * public entry point stores its inputs in the AV fields, calls initialize to build the one-element
 * row buffers and the data store provider, and then runs executePrivate. A user id of zero skips
 * the first two steps. A result of zero means no step produced a nonzero id.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pgamretusrsecpol : GXProcedure
	{
		public pgamretusrsecpol( )
		{
			// A standalone instance creates and owns its own context, and IsMain true makes
			// cleanup close the connections afterwards.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pgamretusrsecpol( IGxContext context )
		{
			// This instance shares the caller's context, so IsMain false keeps cleanup from
			// closing connections the caller still uses.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_GAMRepId ,
			long aP1_GAMUsrId ,
			out int aP2_GAMUsrSecPolId )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMUsrId = aP1_GAMUsrId;
			this.AV10GAMUsrSecPolId = 0 ;
			// initialize must run before executePrivate, because it creates pr_default and the
			// buffers the cursors write into.
			initialize();
			executePrivate();
			aP2_GAMUsrSecPolId=this.AV10GAMUsrSecPolId;
		}

		/// <summary>
		/// Runs the same lookup as execute but gives the policy id back as the return value.
		/// </summary>
		public int executeUdp( int aP0_GAMRepId ,
			long aP1_GAMUsrId )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMUsrId = aP1_GAMUsrId;
			this.AV10GAMUsrSecPolId = 0 ;
			initialize();
			executePrivate();
			aP2_GAMUsrSecPolId=this.AV10GAMUsrSecPolId;
			return AV10GAMUsrSecPolId ;
		}

		public void executeSubmit( int aP0_GAMRepId ,
			long aP1_GAMUsrId ,
			out int aP2_GAMUsrSecPolId )
		{
			pgamretusrsecpol objpgamretusrsecpol;
			// The lookup runs on a fresh instance queued to the thread pool, so this call returns
			// before any cursor has run.
			objpgamretusrsecpol = new pgamretusrsecpol();
			objpgamretusrsecpol.AV8GAMRepId = aP0_GAMRepId;
			objpgamretusrsecpol.AV9GAMUsrId = aP1_GAMUsrId;
			objpgamretusrsecpol.AV10GAMUsrSecPolId = 0 ;
			objpgamretusrsecpol.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamretusrsecpol.executePrivateCatch));
			aP2_GAMUsrSecPolId=this.AV10GAMUsrSecPolId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and not rethrown, so on a thread-pool thread it does not
				// go unhandled.
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
				// The exception is logged and not rethrown, so on a thread-pool thread it does not
				// go unhandled.
			}
		}

		private void executePrivate( )
		{
			AV10GAMUsrSecPolId = 0 ;
			// A user id of 0 skips the user-level query, and the role-level query is skipped
			// further down for the same reason.
			if ( 0L != AV9GAMUsrId )
			{
				/* Using cursor P00WL2 */
				pr_default.execute(0, new Object[] {AV8GAMRepId, AV9GAMUsrId});
				// The loop runs until the cursor status is 101, but the break at its end means it
				// reads only the first returned row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1616GAMUsrId = P00WL2_A1616GAMUsrId[0] ;
					A1539GAMRepId = P00WL2_A1539GAMRepId[0] ;
					A1636GAMUsrSecPolId = P00WL2_A1636GAMUsrSecPolId[0] ;
					n1636GAMUsrSecPolId = P00WL2_n1636GAMUsrSecPolId[0] ;
					// The value is copied even when it is 0, and a 0 here is what lets the role
					// and repository steps run below.
					AV10GAMUsrSecPolId = A1636GAMUsrSecPolId;
					if (true) break;
				}
				pr_default.close(0);
			}
			if ( 0 == AV10GAMUsrSecPolId )
			{
				if ( 0L != AV9GAMUsrId )
				{
					/* Using cursor P00WL3 */
					pr_default.execute(1, new Object[] {AV8GAMRepId, AV9GAMUsrId});
					// Rows are taken in the order cursor 1 returns them, and rows whose policy is
					// 0 are passed over with readNext. For example, if the rows carry 0, 7 and 3,
					// the result is 7.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1652GAMUsrMemRolRolId = P00WL3_A1652GAMUsrMemRolRolId[0] ;
						A1651GAMUsrMemRolUsrId = P00WL3_A1651GAMUsrMemRolUsrId[0] ;
						A1539GAMRepId = P00WL3_A1539GAMRepId[0] ;
						A1592GAMRolSecPolId = P00WL3_A1592GAMRolSecPolId[0] ;
						n1592GAMRolSecPolId = P00WL3_n1592GAMRolSecPolId[0] ;
						A1653GAMUsrMemRolOrd = P00WL3_A1653GAMUsrMemRolOrd[0] ;
						n1653GAMUsrMemRolOrd = P00WL3_n1653GAMUsrMemRolOrd[0] ;
						A1592GAMRolSecPolId = P00WL3_A1592GAMRolSecPolId[0] ;
						n1592GAMRolSecPolId = P00WL3_n1592GAMRolSecPolId[0] ;
						AV10GAMUsrSecPolId = A1592GAMRolSecPolId;
						if ( 0 != AV10GAMUsrSecPolId )
						{
							break;
						}
						pr_default.readNext(1);
					}
					// The cursor is closed on both exits, whether the loop broke on a nonzero
					// policy or ran out of rows.
					pr_default.close(1);
				}
				// The repository-level policy is the last fallback, and only the repository id is
				// passed, so it also runs when the user id is 0.
				if ( 0 == AV10GAMUsrSecPolId )
				{
					/* Using cursor P00WL4 */
					pr_default.execute(2, new Object[] {AV8GAMRepId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1539GAMRepId = P00WL4_A1539GAMRepId[0] ;
						A1575GAMRepSecPolId = P00WL4_A1575GAMRepSecPolId[0] ;
						n1575GAMRepSecPolId = P00WL4_n1575GAMRepSecPolId[0] ;
						AV10GAMUsrSecPolId = A1575GAMRepSecPolId;
						if (true) break;
					}
					pr_default.close(2);
				}
			}
			// cleanup is reached on every normal path, including when all three steps leave the
			// result at 0.
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes the connections.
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
			scmdbuf = "";
			// Each buffer holds a single element because the provider overwrites index 0 with each
			// fetched row, and the caller copies it out before the next read.
			P00WL2_A1616GAMUsrId = new long[1] ;
			P00WL2_A1539GAMRepId = new int[1] ;
			P00WL2_A1636GAMUsrSecPolId = new int[1] ;
			P00WL2_n1636GAMUsrSecPolId = new bool[] {false} ;
			P00WL3_A1652GAMUsrMemRolRolId = new int[1] ;
			P00WL3_A1651GAMUsrMemRolUsrId = new long[1] ;
			P00WL3_A1539GAMRepId = new int[1] ;
			P00WL3_A1592GAMRolSecPolId = new int[1] ;
			P00WL3_n1592GAMRolSecPolId = new bool[] {false} ;
			P00WL3_A1653GAMUsrMemRolOrd = new short[1] ;
			P00WL3_n1653GAMUsrMemRolOrd = new bool[] {false} ;
			P00WL4_A1539GAMRepId = new int[1] ;
			P00WL4_A1575GAMRepSecPolId = new int[1] ;
			P00WL4_n1575GAMRepSecPolId = new bool[] {false} ;
			// The three inner arrays line up with cursors 0, 1 and 2 in that order. Their element
			// order must match the buf indexes the helper fills.
			pr_default = new DataStoreProvider(context, new com.jalnora.gxportal.pgamretusrsecpol__default(),
				new Object[][] {
					new Object[] {
					P00WL2_A1616GAMUsrId, P00WL2_A1539GAMRepId, P00WL2_A1636GAMUsrSecPolId, P00WL2_n1636GAMUsrSecPolId
					}
					, new Object[] {
					P00WL3_A1652GAMUsrMemRolRolId, P00WL3_A1651GAMUsrMemRolUsrId, P00WL3_A1539GAMRepId, P00WL3_A1592GAMRolSecPolId, P00WL3_n1592GAMRolSecPolId, P00WL3_A1653GAMUsrMemRolOrd, P00WL3_n1653GAMUsrMemRolOrd
					}
					, new Object[] {
					P00WL4_A1539GAMRepId, P00WL4_A1575GAMRepSecPolId, P00WL4_n1575GAMRepSecPolId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1653GAMUsrMemRolOrd ;
		private int AV8GAMRepId ;
		private int AV10GAMUsrSecPolId ;
		private int A1539GAMRepId ;
		private int A1636GAMUsrSecPolId ;
		private int A1652GAMUsrMemRolRolId ;
		private int A1592GAMRolSecPolId ;
		private int A1575GAMRepSecPolId ;
		private long AV9GAMUsrId ;
		private long A1616GAMUsrId ;
		private long A1651GAMUsrMemRolUsrId ;
		private string scmdbuf ;
		private bool n1636GAMUsrSecPolId ;
		private bool n1592GAMRolSecPolId ;
		private bool n1653GAMUsrMemRolOrd ;
		private bool n1575GAMRepSecPolId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00WL2_A1616GAMUsrId ;
		private int[] P00WL2_A1539GAMRepId ;
		private int[] P00WL2_A1636GAMUsrSecPolId ;
		private bool[] P00WL2_n1636GAMUsrSecPolId ;
		private int[] P00WL3_A1652GAMUsrMemRolRolId ;
		private long[] P00WL3_A1651GAMUsrMemRolUsrId ;
		private int[] P00WL3_A1539GAMRepId ;
		private int[] P00WL3_A1592GAMRolSecPolId ;
		private bool[] P00WL3_n1592GAMRolSecPolId ;
		private short[] P00WL3_A1653GAMUsrMemRolOrd ;
		private bool[] P00WL3_n1653GAMUsrMemRolOrd ;
		private int[] P00WL4_A1539GAMRepId ;
		private int[] P00WL4_A1575GAMRepSecPolId ;
		private bool[] P00WL4_n1575GAMRepSecPolId ;
		private int aP2_GAMUsrSecPolId ;
	}

}
