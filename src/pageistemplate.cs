/*
 * Reports whether a page is the default page of any area of a given web site, returning 1 in the
 * out value if so and 0 otherwise. Each entry point stores the two ids in fields, calls initialize
 * to build the result buffers and the data-store provider, then runs executePrivate. The provider
 * runs the one cursor that pageistemplate__default defines. It binds the two ids as parameters and
 * copies the fetched columns into the buffers that executePrivate reads.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
	public class pageistemplate : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its context, so IsMain is true and cleanup
		/// closes the connections.
		/// </summary>
		public pageistemplate( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
			return  ;
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context and leaves its connections open at
		/// cleanup.
		/// </summary>
		public pageistemplate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
		}

		public void execute( int aP0_NMWebSiteId ,
							 int aP1_NMPagID ,
							 out short aP2_bIsDefault )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMPagID = aP1_NMPagID;
			this.AV10bIsDefault = 0 ;
			initialize();
			executePrivate();
			aP2_bIsDefault=this.AV10bIsDefault;
		}

		/// <summary>
		/// Function form: the out value lands in the aP2_bIsDefault field and the result is
		/// returned from AV10bIsDefault.
		/// </summary>
		public short executeUdp( int aP0_NMWebSiteId ,
								 int aP1_NMPagID )
		{
			execute(aP0_NMWebSiteId, aP1_NMPagID, out aP2_bIsDefault);
			return AV10bIsDefault ;
		}

		/// <summary>
		/// Runs the query on a new instance with its own context on a thread-pool thread and
		/// returns without waiting; the out parameter receives this instance's AV10bIsDefault.
		/// </summary>
		public void executeSubmit( int aP0_NMWebSiteId ,
								   int aP1_NMPagID ,
								   out short aP2_bIsDefault )
		{
			pageistemplate objpageistemplate;
			objpageistemplate = new pageistemplate();
			objpageistemplate.AV8NMWebSiteId = aP0_NMWebSiteId;
			objpageistemplate.AV9NMPagID = aP1_NMPagID;
			objpageistemplate.AV10bIsDefault = 0 ;
			objpageistemplate.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpageistemplate.executePrivateCatch));
			aP2_bIsDefault=this.AV10bIsDefault;
		}

		/// <summary>
		/// Thread-pool entry point; any exception is written to the event log instead of escaping
		/// the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
			finally
			{
			}
		}

		private void executePrivate( )
		{
			// Reset first so the result is 0 when the cursor yields no row.
			AV10bIsDefault = 0;
			/* Using cursor P00F82 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMPagID});
			// The query is TOP 1 and the loop breaks after the first row, so the body runs at most
			// once; reaching it at all is what sets the flag to 1.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A836NMAreaPagIdDefault = P00F82_A836NMAreaPagIdDefault[0];
				n836NMAreaPagIdDefault = P00F82_n836NMAreaPagIdDefault[0];
				A46NMWebSiteId = P00F82_A46NMWebSiteId[0];
				A96NMAreaId = P00F82_A96NMAreaId[0];
				AV10bIsDefault = 1;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Must run last: it closes connections only when this instance owns the context, then
		/// exits.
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

		public override void initialize( )
		{
			scmdbuf = "";
			// Single-element arrays that each fetch overwrites at index 0; the provider receives
			// them in the order getResults fills buf[0] to buf[3].
			P00F82_A836NMAreaPagIdDefault = new int[1] ;
			P00F82_n836NMAreaPagIdDefault = new bool[] {false} ;
			P00F82_A46NMWebSiteId = new int[1] ;
			P00F82_A96NMAreaId = new int[1] ;
			pr_default = new DataStoreProvider(context, new pageistemplate__default(),
				new Object[][] {
						new Object[] {
							P00F82_A836NMAreaPagIdDefault, P00F82_n836NMAreaPagIdDefault, P00F82_A46NMWebSiteId, P00F82_A96NMAreaId
							}
						}
					);
			context.Gx_err = 0;
		}

		private short AV10bIsDefault ;
		private int AV8NMWebSiteId ;
		private int AV9NMPagID ;
		private int A836NMAreaPagIdDefault ;
		private int A46NMWebSiteId ;
		private int A96NMAreaId ;
		private string scmdbuf ;
		private bool n836NMAreaPagIdDefault ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00F82_A836NMAreaPagIdDefault ;
		private bool[] P00F82_n836NMAreaPagIdDefault ;
		private int[] P00F82_A46NMWebSiteId ;
		private int[] P00F82_A96NMAreaId ;
		private short aP2_bIsDefault ;
	}

	public class pageistemplate__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				};
		}

		/// <summary>
		/// Static, so the cursor definition is built once on first use and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00F82;
				prmP00F82 = new Object[] {
				new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9NMPagID",SqlDbType.Int,6,0}
				} ;
				// @AV8NMWebSiteId and @AV9NMPagID match positions 1 and 2 in setParameters. WITH
				// (NOLOCK) reads without shared locks, so uncommitted rows can be seen.
				def= new CursorDef[] {
					new CursorDef("P00F82", "SELECT TOP 1 [NMAreaPagIdDefault], [NMWebSiteId], [NMAreaId] FROM [NMAREA] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMAreaPagIdDefault] = @AV9NMPagID ORDER BY [NMWebSiteId], [NMAreaPagIdDefault] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F82,1,3,false,true )
			} ;
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 supplies both a value and its null flag; columns 2 and 3 are read
					// as plain ints.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
			}
		}

	}

}
