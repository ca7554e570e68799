/*
 * Looks up one application id in the CAAPP table and reports through a short flag whether a row
 * with that id was read. Callers have three choices: execute for a synchronous call with an out
 * flag, executeUdp to get the flag as a return value, or executeSubmit to queue the work on the
 * thread pool. Each path runs initialize before executePrivate, because initialize builds the data
 * store provider and the buffer that the cursor fills. The helper class pcaappchkapp__default
 * supplies the SQL, binds the id and copies the column it reads back into that buffer.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// Checks that an application exists: the flag is 1 when its row is found and 0 otherwise.
	/// </summary>
	public class pcaappchkapp : GXProcedure
	{
		/// <summary>
		/// Top-level constructor: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup later closes the connections.
		/// </summary>
		public pcaappchkapp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Constructor for calls from another procedure: it reuses the caller's context and sets
		/// IsMain false, so cleanup leaves those shared connections open.
		/// </summary>
		public pcaappchkapp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_CAAppId ,
			out short aP1_CAFlgApp )
		{
			this.AV8CAAppId = aP0_CAAppId;
			// The flag starts at 0, so it stays 0 unless executePrivate reads a matching row.
			this.AV9CAFlgApp = 0 ;
			initialize();
			executePrivate();
			aP1_CAFlgApp=this.AV9CAFlgApp;
		}

		public short executeUdp( long aP0_CAAppId )
		{
			// execute writes the out value into the field aP1_CAFlgApp, and the method then
			// returns AV9CAFlgApp, which holds that same value.
			execute(aP0_CAAppId, out aP1_CAFlgApp);
			return AV9CAFlgApp ;
		}

		public void executeSubmit( long aP0_CAAppId ,
			out short aP1_CAFlgApp )
		{
			pcaappchkapp objpcaappchkapp;
			// A new instance built with the parameterless constructor has its own context, so the
			// queued run does not share this object's provider or connections.
			objpcaappchkapp = new pcaappchkapp();
			objpcaappchkapp.AV8CAAppId = aP0_CAAppId;
			objpcaappchkapp.AV9CAFlgApp = 0 ;
			objpcaappchkapp.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcaappchkapp.executePrivateCatch ));
			aP1_CAFlgApp=this.AV9CAFlgApp;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions from the background run go to the event log instead of propagating,
				// since no caller waits on the thread-pool item.
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			AV9CAFlgApp = 0;
			/* Using cursor P00MK2 */
			pr_default.execute(0, new Object[] {AV8CAAppId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The break below lets the body run at most once, so the flag only tells whether a
				// row was read, not how many match.
				A1396CAAppId = P00MK2_A1396CAAppId[0] ;
				AV9CAFlgApp = 1;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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
			scmdbuf = "";
			// One-slot buffer: the provider is given this array, getResults writes the fetched id
			// into slot 0, and executePrivate reads it from there.
			P00MK2_A1396CAAppId = new long[1] ;
			pr_default = new DataStoreProvider(context, new pcaappchkapp__default(),
				new Object[][] {
					new Object[] {
					P00MK2_A1396CAAppId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9CAFlgApp ;
		private long AV8CAAppId ;
		private long A1396CAAppId ;
		private String scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00MK2_A1396CAAppId ;
		private short aP1_CAFlgApp ;
	}

	public class pcaappchkapp__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Static, so it is built on first use and then reused by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00MK2;
				prmP00MK2 = new Object[] {
				new Object[] {"@AV8CAAppId",SqlDbType.Decimal,10,0}
				};
				// Single-row lookup by key under NOLOCK, so the read does not wait on locks held
				// by other transactions.
				def= new CursorDef[] {
						new CursorDef("P00MK2", "SELECT [CAAppId] FROM [CAAPP] WITH (NOLOCK) WHERE [CAAppId] = @AV8CAAppId ORDER BY [CAAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MK2, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Copies column 1 of the current row, the id, into slot 0 of the buffer
					// registered in initialize.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Binds the id as parameter 1 for @AV8CAAppId; the cast needs parms[0] to be a
					// boxed long.
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
