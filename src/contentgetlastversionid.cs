/*
 * Reads the highest version id stored for one content item in one language, giving 0 when there is
 * none. execute stores the inputs in fields and calls initialize, which builds pr_default over
 * one-element buffers. It then calls executePrivate, which opens cursor 0, keeps the first row's
 * version id and calls cleanup. The helper class holds the SQL, binds the two inputs and copies
 * each fetched column into those buffers.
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
	/// Reads the highest version id of one content item in one language; returns 0 when the item
	/// has no version in that language.
	/// </summary>
	public class contentgetlastversionid : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor makes its own context and data stores, so IsMain is
		/// true and cleanup closes the connections.
		/// </summary>
		public contentgetlastversionid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public contentgetlastversionid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_CTConIdMain ,
			 String aP1_NWLngId ,
			out int aP2_CTConLngVerId )
		{
			this.AV9CTConIdMain = aP0_CTConIdMain;
			this.AV10NWLngId = aP1_NWLngId;
			this.AV8CTConLngVerId = 0 ;
			// initialize has to run before executePrivate, since it builds pr_default and the
			// buffers the cursor fills.
			initialize();
			executePrivate();
			aP2_CTConLngVerId=this.AV8CTConLngVerId;
		}

		public int executeUdp( long aP0_CTConIdMain ,
			 String aP1_NWLngId )
		{
			// The result is returned from AV8CTConLngVerId, which execute has just set; the out
			// target is a field that nothing here reads.
			execute(aP0_CTConIdMain, aP1_NWLngId, out aP2_CTConLngVerId);
			return AV8CTConLngVerId ;
		}

		public void executeSubmit( long aP0_CTConIdMain ,
			 String aP1_NWLngId ,
			out int aP2_CTConLngVerId )
		{
			contentgetlastversionid objcontentgetlastversionid;
			objcontentgetlastversionid = new contentgetlastversionid();
			objcontentgetlastversionid.AV9CTConIdMain = aP0_CTConIdMain;
			objcontentgetlastversionid.AV10NWLngId = aP1_NWLngId;
			objcontentgetlastversionid.AV8CTConLngVerId = 0 ;
			objcontentgetlastversionid.initialize();
			// The fresh instance runs the query on a thread pool thread, and executePrivateCatch
			// writes any exception to the event log.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objcontentgetlastversionid.executePrivateCatch ));
			aP2_CTConLngVerId=this.AV8CTConLngVerId;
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
			// Example: if versions 1, 2 and 5 exist for the item and language, the single row
			// carries 5 and that is the result. With no row the loop body never runs and this 0
			// stays.
			AV8CTConLngVerId = 0;
			/* Using cursor P02AD2 */
			pr_default.execute(0, new Object[] {AV9CTConIdMain, AV10NWLngId});
			// The versions come newest first, so the first row is the last version.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A706CTConLngId = P02AD2_A706CTConLngId[0] ;
				A702CTConIdMain = P02AD2_A702CTConIdMain[0] ;
				A709CTConLngVerId = P02AD2_A709CTConLngVerId[0] ;
				AV8CTConLngVerId = A709CTConLngVerId ;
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
			P02AD2_A706CTConLngId = new String[] {""} ;
			P02AD2_A702CTConIdMain = new long[1] ;
			P02AD2_A709CTConLngVerId = new int[1] ;
			A706CTConLngId = "";
			// The buffer order must match the buf indexes that getResults uses for cursor 0:
			// language, item id, version id.
			pr_default = new DataStoreProvider(context, new contentgetlastversionid__default(),
				new Object[][] {
					new Object[] {
					P02AD2_A706CTConLngId, P02AD2_A702CTConIdMain, P02AD2_A709CTConLngVerId
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8CTConLngVerId ;
		private int A709CTConLngVerId ;
		private long AV9CTConIdMain ;
		private long A702CTConIdMain ;
		private String AV10NWLngId ;
		private String scmdbuf ;
		private String A706CTConLngId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P02AD2_A706CTConLngId ;
		private long[] P02AD2_A702CTConIdMain ;
		private int[] P02AD2_A709CTConLngVerId ;
		private int aP2_CTConLngVerId ;
	}

	public class contentgetlastversionid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP02AD2;
				prmP02AD2 = new Object[] {
				new Object[] {"@AV9CTConIdMain",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV10NWLngId",SqlDbType.Char,3,0}
				};
				// TOP 1 with CTConLngVerId DESC yields only the highest version; the first two
				// ORDER BY columns are fixed by the WHERE clause.
				def= new CursorDef[] {
						new CursorDef("P02AD2", "SELECT TOP 1 [CTConLngId], [CTConIdMain], [CTConLngVerId] FROM [CTCONLNGVER] WITH (NOLOCK) WHERE [CTConIdMain] = @AV9CTConIdMain and [CTConLngId] = @AV10NWLngId ORDER BY [CTConIdMain] DESC, [CTConLngId] DESC, [CTConLngVerId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02AD2, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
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
					stmt.SetParameter(2, (String)parms[1]);
					return;
			}
		}

	}

}
