/*
 * Clears NWCatStrLnNum, setting it to NULL, in the CTSUBCHANCAT row with the given CTSubChanCatId.
 * executePrivate prepares a value and a null flag, runs the single update cursor defined in
 * subchannelremovesubcategory__default, and closes it. setParameters turns the flag into a NULL
 * binding. As in the other procedures, cleanup closes connections only when the instance created
 * its own context, and issues no commit.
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
	/// Removes the category line (subcategory) from one category link of a subchannel, given by its
	/// id; the link keeps its category. No row matching is not an error.
	/// </summary>
	public class subchannelremovesubcategory : GXProcedure
	{
		public subchannelremovesubcategory( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public subchannelremovesubcategory( IGxContext context )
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
		/// Queues the update on a thread-pool thread in a new instance with its own context, and
		/// returns before the row changes.
		/// </summary>
		public void executeSubmit( long aP0_CTSubChanCatId )
		{
			subchannelremovesubcategory objsubchannelremovesubcategory;
			objsubchannelremovesubcategory = new subchannelremovesubcategory();
			objsubchannelremovesubcategory.AV8CTSubChanCatId = aP0_CTSubChanCatId;
			objsubchannelremovesubcategory.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objsubchannelremovesubcategory.executePrivateCatch ));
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
			// Setting the flag to true is what clears the column: setParameters then binds NULL
			// for the first parameter, so the 0 stored here is never sent. Trace: id 7 gives
			// UPDATE CTSUBCHANCAT SET NWCatStrLnNum = NULL WHERE CTSubChanCatId = 7.
			A682NWCatStrLnNum = 0;
			n682NWCatStrLnNum = true;
			/* Using cursor P02CF2 */
			pr_default.execute(0, new Object[] {n682NWCatStrLnNum, A682NWCatStrLnNum, AV8CTSubChanCatId});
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
			pr_default = new DataStoreProvider(context, new subchannelremovesubcategory__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A682NWCatStrLnNum ;
		private long AV8CTSubChanCatId ;
		private bool n682NWCatStrLnNum ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class subchannelremovesubcategory__default : DataStoreHelperBase, IDataStoreHelper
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
				 Object[] prmP02CF2;
				// The first entry is the new column value and the second the row id, in the order
				// setParameters binds them.
				prmP02CF2 = new Object[] {
				new Object[] {"@NWCatStrLnNum",SqlDbType.Int,6,0} ,
				new Object[] {"@AV8CTSubChanCatId",SqlDbType.Decimal,10,0}
				};
				def= new CursorDef[] {
						new CursorDef("P02CF2", "UPDATE [CTSUBCHANCAT] SET [NWCatStrLnNum]=@NWCatStrLnNum  WHERE [CTSubChanCatId] = @AV8CTSubChanCatId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02CF2)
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
					// parms are null flag, value and id. A true flag binds a NULL of type Int for
					// the column; a false flag binds the int value.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(1, (int)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					return;
			}
		}

	}

}
