/*
 * Removes every CTCATPL row whose CATplAppId equals the given application id with one
 * parameterized DELETE. The procedure keeps the id in AV8CAAppId. initialize builds the provider
 * around pcatpldlt__default, and executePrivate runs cursor 0 and then calls cleanup. execute
 * works synchronously in the caller's thread. executeSubmit hands a new instance to the thread
 * pool and only logs exceptions to the event log.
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
	/// Deletes the templates of the given application. No row matching is not an error.
	/// </summary>
	public class pcatpldlt : GXProcedure
	{
		/// <summary>
		/// With no context given, this constructor creates one and sets IsMain, so cleanup closes
		/// the connections it opened.
		/// </summary>
		public pcatpldlt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// With the caller's context, IsMain stays false and cleanup leaves the shared connections
		/// open.
		/// </summary>
		public pcatpldlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_CAAppId )
		{
			this.AV8CAAppId = aP0_CAAppId;
			// initialize has to run first because it builds pr_default, which the delete runs
			// through.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The caller is not told when the delete finishes or whether it failed.
		/// </summary>
		public void executeSubmit( long aP0_CAAppId )
		{
			pcatpldlt objpcatpldlt;
			objpcatpldlt = new pcatpldlt();
			objpcatpldlt.AV8CAAppId = aP0_CAAppId;
			objpcatpldlt.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcatpldlt.executePrivateCatch ));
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
			/* Using cursor P020B2 */
			pr_default.execute(0, new Object[] {AV8CAAppId});
			// Cursor 0 is closed straight after the DELETE executes, before cleanup.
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
			// The single empty buffer array belongs to the one cursor, a DELETE that fills no
			// result buffers.
			pr_default = new DataStoreProvider(context, new pcatpldlt__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV8CAAppId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pcatpldlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Because def is static, it is built on the first call and reused by all later helper
			// instances.
			if ( def == null )
			{
				 Object[] prmP020B2;
				prmP020B2 = new Object[] {
				new Object[] {"@AV8CAAppId",SqlDbType.Decimal,10,0}
				};
				def= new CursorDef[] {
						new CursorDef("P020B2", "DELETE FROM [CTCATPL]  WHERE [CATplAppId] = @AV8CAAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP020B2)
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Binds the application id as a long at position 1, into the Decimal(10,0)
					// parameter.
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
