/*
 * Deletes the rows of CTSUBCHANCAT whose CTSubChanCatId equals the given id. execute stores the
 * id, and initialize builds the provider with one update cursor and no result buffers.
 * executePrivate then runs that cursor and closes it before cleanup. The SQL and its single
 * parameter binding are in subchannelremovecategory__default. cleanup closes connections only for
 * an instance that created its own context, and issues no commit of its own.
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
	/// Removes one category link of a subchannel, given by its id. No row matching is not an error.
	/// </summary>
	public class subchannelremovecategory : GXProcedure
	{
		public subchannelremovecategory( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public subchannelremovecategory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_CTSubChanCatId )
		{
			this.AV8CTSubChanCatId = aP0_CTSubChanCatId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the delete later on a thread-pool thread in a new instance with its own context.
		/// Errors go to the event log, not to the caller.
		/// </summary>
		public void executeSubmit( long aP0_CTSubChanCatId )
		{
			subchannelremovecategory objsubchannelremovecategory;
			objsubchannelremovecategory = new subchannelremovecategory();
			objsubchannelremovecategory.AV8CTSubChanCatId = aP0_CTSubChanCatId;
			objsubchannelremovecategory.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objsubchannelremovecategory.executePrivateCatch ));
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

		/// <summary>
		/// Nothing is read back, so the caller cannot tell whether a row was deleted.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P02CE2 */
			pr_default.execute(0, new Object[] {AV8CTSubChanCatId});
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
			pr_default = new DataStoreProvider(context, new subchannelremovecategory__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV8CTSubChanCatId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class subchannelremovecategory__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				 Object[] prmP02CE2;
				// The id is declared as a decimal of ten digits with no scale, while setParameters
				// binds it as a long.
				prmP02CE2 = new Object[] {
				new Object[] {"@AV8CTSubChanCatId",SqlDbType.Decimal,10,0}
				};
				def= new CursorDef[] {
						new CursorDef("P02CE2", "DELETE FROM [CTSUBCHANCAT]  WHERE [CTSubChanCatId] = @AV8CTSubChanCatId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02CE2)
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
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
