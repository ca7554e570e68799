/*
 * Loads every language row of one system parameter into a new collection of items. Each item
 * carries the parameter id, language id, activation value and default flag. initialize prepares
 * the row buffers and the data store provider. executePrivate runs the parameterised query,
 * advances through the rows with readNext until the loop's status check ends it, and adds one item
 * per row. execute hands the collection back by reference, executeUdp returns it, and
 * executeSubmit runs the work on a thread-pool thread, logging exceptions instead of throwing
 * them.
 */
using System;
using System.Threading;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data.Patterns;
namespace com.jalnora.gxportal {
	public class pnwret098 : GXProcedure
	{
		/// <summary>
		/// Stand-alone use creates its own context, so cleanup closes its connections.
		/// </summary>
		public pnwret098( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so the caller's connections stay open.
		/// </summary>
		public pnwret098( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_NWParmId ,
							 ref IGxCollection aP1_NWSystemParametersLng )
		{
			this.AV8NWParmId = aP0_NWParmId;
			this.AV9NWSystemParametersLng = aP1_NWSystemParametersLng;
			initialize();
			executePrivate();
			aP0_NWParmId=this.AV8NWParmId;
			aP1_NWSystemParametersLng=this.AV9NWSystemParametersLng;
		}

		public IGxCollection executeUdp( ref int aP0_NWParmId )
		{
			this.AV8NWParmId = aP0_NWParmId;
			this.AV9NWSystemParametersLng = aP1_NWSystemParametersLng;
			initialize();
			executePrivate();
			aP0_NWParmId=this.AV8NWParmId;
			aP1_NWSystemParametersLng=this.AV9NWSystemParametersLng;
			return AV9NWSystemParametersLng ;
		}

		public void executeSubmit( ref int aP0_NWParmId ,
								   ref IGxCollection aP1_NWSystemParametersLng )
		{
			pnwret098 objpnwret098;
			objpnwret098 = new pnwret098();
			objpnwret098.AV8NWParmId = aP0_NWParmId;
			objpnwret098.AV9NWSystemParametersLng = aP1_NWSystemParametersLng;
			objpnwret098.initialize();
			// The queued run is not awaited, so the values copied back below are those the new
			// instance holds at that moment.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpnwret098.executePrivateCatch ));
			aP0_NWParmId=objpnwret098.AV8NWParmId;
			aP1_NWSystemParametersLng=objpnwret098.AV9NWSystemParametersLng;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", ex);
			}
		}

		private void executePrivate( )
		{
			// A new collection is created on every run, so a collection passed in by the caller is
			// replaced, not added to. When no row matches, the result is an empty collection.
			AV9NWSystemParametersLng = new GxObjectCollection( context, "NWSystemParametersLngSDT.NWSystemParametersLngSDTItem", "GXportal52Setup_HF", "SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem", "com.jalnora.gxportal");
			/* Using cursor P00U52 */
			pr_default.execute(0, new Object[] {AV8NWParmId});
			// Unlike a For First read, this loop visits every matching row. The readNext call at
			// the end of the body moves the cursor on, and the loop stops when the status check
			// fails.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A4NWParmId = P00U52_A4NWParmId[0] ;
				A38NWLngId = P00U52_A38NWLngId[0] ;
				A40NWParmLngActivate = P00U52_A40NWParmLngActivate[0] ;
				n40NWParmLngActivate = P00U52_n40NWParmLngActivate[0] ;
				A41NWParmLngDefault = P00U52_A41NWParmLngDefault[0] ;
				n41NWParmLngDefault = P00U52_n41NWParmLngDefault[0] ;
				// A new item is created for each row, so every row is added as its own object.
				AV10NWSystemParametersLngItem = new SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem(context);
				AV10NWSystemParametersLngItem.gxTpr_Nwparmid = A4NWParmId;
				AV10NWSystemParametersLngItem.gxTpr_Nwlngid = A38NWLngId;
				AV10NWSystemParametersLngItem.gxTpr_Nwparmlngactivate = A40NWParmLngActivate;
				AV10NWSystemParametersLngItem.gxTpr_Nwparmlngdefault = A41NWParmLngDefault;
				AV9NWSystemParametersLng.Add(AV10NWSystemParametersLngItem, 0);
				pr_default.readNext(0);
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
			P00U52_A4NWParmId = new int[1] ;
			P00U52_A38NWLngId = new string[] {""} ;
			P00U52_A40NWParmLngActivate = new string[] {""} ;
			P00U52_n40NWParmLngActivate = new bool[] {false} ;
			P00U52_A41NWParmLngDefault = new short[1] ;
			P00U52_n41NWParmLngDefault = new bool[] {false} ;
			A38NWLngId = "";
			A40NWParmLngActivate = "";
			AV10NWSystemParametersLngItem = new SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem(context);
			// The buffer order must match the buf indexes in pnwret098__default.getResults,
			// including the two null markers that sit after the values they describe.
			pr_default = new DataStoreProvider(context, new pnwret098__default(),
				new Object[][] {
					new Object[] {
					P00U52_A4NWParmId, P00U52_A38NWLngId, P00U52_A40NWParmLngActivate, P00U52_n40NWParmLngActivate, P00U52_A41NWParmLngDefault, P00U52_n41NWParmLngDefault
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short A41NWParmLngDefault ;
		private int AV8NWParmId ;
		private int A4NWParmId ;
		private string scmdbuf ;
		private string A38NWLngId ;
		private string A40NWParmLngActivate ;
		private bool n40NWParmLngActivate ;
		private bool n41NWParmLngDefault ;
		private IGxDataStore dsDefault ;
		private int aP0_NWParmId ;
		private IGxCollection aP1_NWSystemParametersLng ;
		private IDataStoreProvider pr_default ;
		private int[] P00U52_A4NWParmId ;
		private string[] P00U52_A38NWLngId ;
		private string[] P00U52_A40NWParmLngActivate ;
		private bool[] P00U52_n40NWParmLngActivate ;
		private short[] P00U52_A41NWParmLngDefault ;
		private bool[] P00U52_n41NWParmLngDefault ;
		[ObjectCollection(ItemType=typeof( SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem ))]
		private IGxCollection AV9NWSystemParametersLng ;
		private SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem AV10NWSystemParametersLngItem ;
	}

	public class pnwret098__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00U52;
				 prmP00U52 = new Object[] {
				new Object[] {"@AV8NWParmId",SqlDbType.Int,6,0}
				} ;
				// The query has no TOP clause, so every row for the parameter is returned. It
				// orders only by NWParmId, which all returned rows share, so the order of the
				// languages within the collection is left to the database.
				def= new CursorDef[] {
					new CursorDef("P00U52", "SELECT [NWParmId], [NWLngId], [NWParmLngActivate], [NWParmLngDefault] FROM [NWSYSTEMPARAMETERSLNG] WITH (NOLOCK) WHERE [NWParmId] = @AV8NWParmId ORDER BY [NWParmId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U52,100, 0,false,false )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The language id is read as a three-character string and the activation value
					// as a one-character string; null markers follow columns 3 and 4.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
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
						// Binds the parameter id that executePrivate passes to pr_default.execute.
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}
}
