/*
 * Looks up one CTCONMAIN row by its CTConIdMain key and returns its CTCaConId column through the
 * second ref argument. initialize builds a data store provider whose row buffers are the P00IB2
 * arrays, and executePrivate opens cursor 0, copies at most one row out of them and closes the
 * cursor. pctret056__default supplies the SQL, binds the key and fills the buffers.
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
	/// Reads the content-application content id that one content item is stored under; the id
	/// keeps the caller's value when no content row matches.
	/// </summary>
	public class pctret056 : GXProcedure
	{
		/// <summary>
		/// Owns a fresh context, so IsMain is true and cleanup closes its connections; the other
		/// constructor shares the caller's context and leaves them open.
		/// </summary>
		public pctret056( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pctret056( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both values are copied in before initialize and back after executePrivate, so
		/// aP1_CTCaConId changes only when a row is found.
		/// </summary>
		public void execute( ref long aP0_CTConIdMain ,
			ref long aP1_CTCaConId )
		{
			this.AV8CTConIdMain = aP0_CTConIdMain;
			this.AV9CTCaConId = aP1_CTCaConId;
			initialize();
			executePrivate();
			aP0_CTConIdMain=this.AV8CTConIdMain;
			aP1_CTCaConId=this.AV9CTCaConId;
		}

		/// <summary>
		/// The in value is the field aP1_CTCaConId, 0 on a new instance, so a key with no row
		/// returns 0.
		/// </summary>
		public long executeUdp( ref long aP0_CTConIdMain )
		{
			execute(ref aP0_CTConIdMain, ref aP1_CTCaConId);
			return AV9CTCaConId ;
		}

		public void executeSubmit( ref long aP0_CTConIdMain ,
			ref long aP1_CTCaConId )
		{
			pctret056 objpctret056;
			objpctret056 = new pctret056();
			objpctret056.AV8CTConIdMain = aP0_CTConIdMain;
			objpctret056.AV9CTCaConId = aP1_CTCaConId;
			objpctret056.initialize();
			// The ref arguments get the fields as they stand once queuing returns, and exceptions
			// on the pool thread go to the event log, not the caller.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpctret056.executePrivateCatch ));
			aP0_CTConIdMain=objpctret056.AV8CTConIdMain;
			aP1_CTCaConId=objpctret056.AV9CTCaConId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00IB2 */
			pr_default.execute(0, new Object[] {AV8CTConIdMain});
			// Status 101 means no current row; otherwise the first row is copied and the loop is
			// left at once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A702CTConIdMain = P00IB2_A702CTConIdMain[0] ;
				A2106CTCaConId = P00IB2_A2106CTCaConId[0] ;
				// The null flag is stored, but the next assignment runs whether or not the column
				// was null.
				n2106CTCaConId = P00IB2_n2106CTCaConId[0] ;
				AV9CTCaConId = A2106CTCaConId ;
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
			// These one-element arrays are the row buffers, in the same order as the buf indexes
			// used in getResults.
			P00IB2_A702CTConIdMain = new long[1] ;
			P00IB2_A2106CTCaConId = new long[1] ;
			P00IB2_n2106CTCaConId = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new pctret056__default(),
				new Object[][] {
					new Object[] {
					P00IB2_A702CTConIdMain, P00IB2_A2106CTCaConId, P00IB2_n2106CTCaConId
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV8CTConIdMain ;
		private long AV9CTCaConId ;
		private long A702CTConIdMain ;
		private long A2106CTCaConId ;
		private String scmdbuf ;
		private bool n2106CTCaConId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00IB2_A702CTConIdMain ;
		private long[] P00IB2_A2106CTCaConId ;
		private bool[] P00IB2_n2106CTCaConId ;
		private long aP1_CTCaConId ;
	}

	public class pctret056__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Static, so the definition is built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00IB2;
				prmP00IB2 = new Object[] {
				new Object[] {"@AV8CTConIdMain",SqlDbType.Decimal,10,0}
				};
				// The key is bound as Decimal(10,0) and cast to long in setParameters; WITH
				// (NOLOCK) reads without shared locks, so uncommitted rows can be seen.
				def= new CursorDef[] {
						new CursorDef("P00IB2", "SELECT [CTConIdMain], [CTCaConId] FROM [CTCONMAIN] WITH (NOLOCK) WHERE [CTConIdMain] = @AV8CTConIdMain ORDER BY [CTConIdMain] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IB2, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 fills buf[0], column 2 fills buf[1] and its null flag fills buf[2].
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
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
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
