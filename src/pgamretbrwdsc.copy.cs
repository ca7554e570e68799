/*
 * Returns the GAMBrwDsc column of the GAMBRW row whose GAMBrwId matches the given id, or an empty
 * string when no row matches. Each entry point stores the id and calls initialize, which builds a
 * data store provider over three one-element buffers. It then calls executePrivate, which opens
 * the single cursor defined by pgamretbrwdsc__default, copies the first row out of the buffers and
 * closes the cursor. pgamretbrwdsc__default supplies the SQL, binds the id as the one parameter
 * and writes each fetched row into the buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace com.jalnora.gxportal
{
	public class pgamretbrwdsc : GXProcedure
	{
		private short AV8GAMBrwId;
		private short AV12GXLvl1;
		private short A1680GAMBrwId;
		private string AV9GAMBrwDsc;
		private string scmdbuf;
		private string A1681GAMBrwDsc;
		private bool n1681GAMBrwDsc;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers shared with the data store provider; getResults writes the fetched
		/// row into slot 0 and executePrivate reads it from there.
		/// </summary>
		private short[] P01X02_A1680GAMBrwId;
		private string[] P01X02_A1681GAMBrwDsc;
		private bool[] P01X02_n1681GAMBrwDsc;
		private string aP1_GAMBrwDsc;
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, and
		/// because IsMain is true, cleanup closes the connections at the end.
		/// </summary>
		public pgamretbrwdsc( )
		{
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme( "GXportalTheme" );
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context, so cleanup
		/// leaves that context's connections open.
		/// </summary>
		public pgamretbrwdsc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_GAMBrwId ,
							 out string aP1_GAMBrwDsc )
		{
			this.AV8GAMBrwId = aP0_GAMBrwId;
			this.AV9GAMBrwDsc = "" ;
			initialize();
			executePrivate();
			aP1_GAMBrwDsc=this.AV9GAMBrwDsc;
		}

		/// <summary>
		/// Runs the same lookup as execute but returns the description, so the procedure can be
		/// used as a function.
		/// </summary>
		public string executeUdp( short aP0_GAMBrwId )
		{
			this.AV8GAMBrwId = aP0_GAMBrwId;
			this.AV9GAMBrwDsc = "" ;
			initialize();
			executePrivate();
			aP1_GAMBrwDsc=this.AV9GAMBrwDsc;
			return AV9GAMBrwDsc ;
		}

		/// <summary>
		/// Runs the lookup on a thread pool thread with a fresh instance and returns without
		/// waiting for it to finish.
		/// </summary>
		public void executeSubmit( short aP0_GAMBrwId ,
								   out string aP1_GAMBrwDsc )
		{
			pgamretbrwdsc objpgamretbrwdsc;
			objpgamretbrwdsc = new pgamretbrwdsc();
			objpgamretbrwdsc.AV8GAMBrwId = aP0_GAMBrwId;
			objpgamretbrwdsc.AV9GAMBrwDsc = "" ;
			objpgamretbrwdsc.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpgamretbrwdsc.executePrivateCatch));
			aP1_GAMBrwDsc=this.AV9GAMBrwDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The error is logged and not rethrown, so it only ends the pool thread's work
				// item, not the process.
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Becomes 1 once a row is read; it stays 0 when the cursor yields nothing, and that
			// selects the empty result below.
			AV12GXLvl1 = 0;
			/* Using cursor P01X02 */
			pr_default.execute(0, new Object[] {AV8GAMBrwId});
			// Status 101 marks the end of the result set; the loop reads at most one row because
			// it breaks after the first.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1680GAMBrwId = P01X02_A1680GAMBrwId[0];
				A1681GAMBrwDsc = P01X02_A1681GAMBrwDsc[0];
				n1681GAMBrwDsc = P01X02_n1681GAMBrwDsc[0];
				AV12GXLvl1 = 1;
				AV9GAMBrwDsc = A1681GAMBrwDsc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV12GXLvl1 == 0 )
			{
				AV9GAMBrwDsc = "";
			}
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

		/// <summary>
		/// Must run before executePrivate: the provider binds cursor 0 to the buffer arrays, listed
		/// in the order getResults fills them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01X02_A1680GAMBrwId = new short[1] ;
			P01X02_A1681GAMBrwDsc = new string[] {""} ;
			P01X02_n1681GAMBrwDsc = new bool[] {false} ;
			A1681GAMBrwDsc = "";
			pr_default = new DataStoreProvider(context, new pgamretbrwdsc__default(),
				new Object[][] {
					new Object[] {
					P01X02_A1680GAMBrwId, P01X02_A1681GAMBrwDsc, P01X02_n1681GAMBrwDsc
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class pgamretbrwdsc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor definitions are built on first use and cached in a static field shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P01X02", "SELECT [GAMBrwId], [GAMBrwDsc] FROM [GAMBRW] WITH (NOLOCK) WHERE [GAMBrwId] = @AV8GAMBrwId ORDER BY [GAMBrwId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV8GAMBrwId", SqlDbType.SmallInt, 4, 0}}, 1, 0, false, true )
				 };
			}
		 }

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursor 0 exists. Column 1 fills the id, column 2 fills the description (read at
			// up to 60 characters), and the null state of column 2 fills the flag.
			int cursorParms = cursor;
			if ( cursorParms != 0 )
				return ;
			((short[]) buf[0])[0] = rslt.getShort(1) ;
			((string[]) buf[1])[0] = rslt.getString(2, 60) ;
			((bool[]) buf[2])[0] = rslt.wasNull(2);
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			int cursorParms = cursor;
			if ( cursorParms != 0 )
				return ;
			// Binds the id as the query's single SmallInt parameter.
			stmt.SetParameter(1, (short)parms[0]);
		}

	}

}
