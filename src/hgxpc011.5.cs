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
	public class returnsiteproperty : GXProcedure
	{
		public returnsiteproperty( )
		{
			// The parameterless constructor is for top-level use. It creates and owns its own
			// context, loads data stores and sets the portal theme.
			context = new GxContext( );
			// Data stores must be loaded into the new context before GetDataStore can find
			// "Default".
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Used when called from another procedure. It shares the caller's context, so connections
		/// stay open after it finishes.
		/// </summary>
		public returnsiteproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_NMWebSiteId ,
							 string aP1_NMWebSitePropId ,
							 out string aP2_NMWebSitePropVal )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMWebSitePropId = aP1_NMWebSitePropId;
			// Cleared before the run so a lookup that finds nothing returns "" rather than a stale
			// value.
			this.AV10NMWebSitePropVal = "" ;
			initialize();
			executePrivate();
			aP2_NMWebSitePropVal=this.AV10NMWebSitePropVal;
		}

		public string executeUdp( int aP0_NMWebSiteId ,
								  string aP1_NMWebSitePropId )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMWebSitePropId = aP1_NMWebSitePropId;
			this.AV10NMWebSitePropVal = "" ;
			initialize();
			executePrivate();
			aP2_NMWebSitePropVal=this.AV10NMWebSitePropVal;
			return AV10NMWebSitePropVal ;
		}

		public void executeSubmit( int aP0_NMWebSiteId ,
								   string aP1_NMWebSitePropId ,
								   out string aP2_NMWebSitePropVal )
		{
			returnsiteproperty objreturnsiteproperty;
			objreturnsiteproperty = new returnsiteproperty();
			objreturnsiteproperty.AV8NMWebSiteId = aP0_NMWebSiteId;
			objreturnsiteproperty.AV9NMWebSitePropId = aP1_NMWebSitePropId;
			objreturnsiteproperty.AV10NMWebSitePropVal = "" ;
			objreturnsiteproperty.initialize();
			// The queued worker is built with the parameterless constructor, so it owns its own
			// context and closes its own connections when it finishes.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objreturnsiteproperty.executePrivateCatch ));
			aP2_NMWebSitePropVal=this.AV10NMWebSitePropVal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception ex )
			{
				// The failure is written to the event log and not rethrown, because nothing
				// on the thread-pool thread catches it for the caller.
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", ex);
			}
		}

		private void executePrivate( )
		{
			// Reset on every run so a previous call on the same instance cannot leave the "found"
			// flag set.
			AV14GXLvl1 = 0 ;
			/* Using cursor P02AQ2 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMWebSitePropId});
			// The query filters on both key columns, so at most one row is expected. The loop
			// reads the first row, copies its value and breaks without calling readNext, so any
			// further rows are never read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1352NMWebSitePropId = P02AQ2_A1352NMWebSitePropId[0] ;
				A46NMWebSiteId = P02AQ2_A46NMWebSiteId[0] ;
				A1353NMWebSitePropVal = P02AQ2_A1353NMWebSitePropVal[0] ;
				n1353NMWebSitePropVal = P02AQ2_n1353NMWebSitePropVal[0] ;
				AV14GXLvl1 = 1 ;
				AV10NMWebSitePropVal = A1353NMWebSitePropVal;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// A flag of 0 means no row matched. The result then stays an empty string instead of
			// leftover data. A matched row whose value column is NULL still sets the flag to 1,
			// and n1353NMWebSitePropVal is not consulted here.
			if ( AV14GXLvl1 == 0 )
			{
				AV10NMWebSitePropVal = "";
			}
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// IsMain is true only when the parameterless constructor created a private context. A
			// procedure running on a caller's context must leave that shared connection open.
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
			P02AQ2_A1352NMWebSitePropId = new string[] {""} ;
			P02AQ2_A46NMWebSiteId = new int[1] ;
			P02AQ2_A1353NMWebSitePropVal = new string[] {""} ;
			P02AQ2_n1353NMWebSitePropVal = new bool[] {false} ;
			A1352NMWebSitePropId = "";
			A1353NMWebSitePropVal = "";
			// The provider's getResults writes each fetched row into these one-element arrays.
			// They must be allocated before the provider is built, and their order must match the
			// buf indices 0..3 used in returnsiteproperty__default.getResults.
			pr_default = new DataStoreProvider(context, new returnsiteproperty__default(),
				new Object[][] {
					new Object[] {
					P02AQ2_A1352NMWebSitePropId, P02AQ2_A46NMWebSiteId, P02AQ2_A1353NMWebSitePropVal, P02AQ2_n1353NMWebSitePropVal
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV14GXLvl1 ;
		private int AV8NMWebSiteId ;
		private int A46NMWebSiteId ;
		private string AV9NMWebSitePropId ;
		private string scmdbuf ;
		private string A1352NMWebSitePropId ;
		private bool n1353NMWebSitePropVal ;
		private string AV10NMWebSitePropVal ;
		private string A1353NMWebSitePropVal ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P02AQ2_A1352NMWebSitePropId ;
		private int[] P02AQ2_A46NMWebSiteId ;
		private string[] P02AQ2_A1353NMWebSitePropVal ;
		private bool[] P02AQ2_n1353NMWebSitePropVal ;
		private string aP2_NMWebSitePropVal ;
	}

	public class returnsiteproperty__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once per process and shared by every instance.
		/// Edits to the SQL or parameters take effect only on a fresh process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP02AQ2;
				 // The property id is bound as a fixed Char(30). Longer ids cannot be matched in
				 // full, and shorter ones are sent padded.
				 prmP02AQ2 = new Object[] {
				new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9NMWebSitePropId",SqlDbType.Char,30,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P02AQ2", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMWebSitePropId] = @AV9NMWebSitePropId ORDER BY [NMWebSiteId], [NMWebSitePropId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02AQ2,1, 0,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// buf indices follow the SELECT column order: id (read as 30 chars), site id,
					// value, then the NULL flag of column 3. Changing the SELECT means changing
					// this mapping and the array list in initialize together.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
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
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

	}

	public class pnwret098 : GXProcedure
	{
		public pnwret098( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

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
			// A fresh collection is created on every run, so whatever collection the caller passed
			// in by ref is replaced, not appended to. If no rows match, an empty collection is
			// returned.
			AV9NWSystemParametersLng = new GxObjectCollection( context, "NWSystemParametersLngSDT.NWSystemParametersLngSDTItem", "GXportal52Setup_HF", "SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem", "com.jalnora.gxportal");
			/* Using cursor P00U52 */
			pr_default.execute(0, new Object[] {AV8NWParmId});
			// Status 101 marks the end of the cursor. Every matching row, one per language,
			// becomes one item.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A4NWParmId = P00U52_A4NWParmId[0] ;
				A38NWLngId = P00U52_A38NWLngId[0] ;
				A40NWParmLngActivate = P00U52_A40NWParmLngActivate[0] ;
				n40NWParmLngActivate = P00U52_n40NWParmLngActivate[0] ;
				A41NWParmLngDefault = P00U52_A41NWParmLngDefault[0] ;
				n41NWParmLngDefault = P00U52_n41NWParmLngDefault[0] ;
				// A new item per row is required because Add stores the item itself. Reusing one
				// object would make every entry show the last row.
				AV10NWSystemParametersLngItem = new SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem(context);
				AV10NWSystemParametersLngItem.gxTpr_Nwparmid = A4NWParmId;
				AV10NWSystemParametersLngItem.gxTpr_Nwlngid = A38NWLngId;
				AV10NWSystemParametersLngItem.gxTpr_Nwparmlngactivate = A40NWParmLngActivate;
				AV10NWSystemParametersLngItem.gxTpr_Nwparmlngdefault = A41NWParmLngDefault;
				AV9NWSystemParametersLng.Add(AV10NWSystemParametersLngItem, 0);
				// Advances the cursor. Without it the status never reaches 101 and the loop never
				// ends.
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
			// Same ordering rule as above: these six arrays line up with buf[0..5] in
			// pnwret098__default.getResults.
			P00U52_A4NWParmId = new int[1] ;
			P00U52_A38NWLngId = new string[] {""} ;
			P00U52_A40NWParmLngActivate = new string[] {""} ;
			P00U52_n40NWParmLngActivate = new bool[] {false} ;
			P00U52_A41NWParmLngDefault = new short[1] ;
			P00U52_n41NWParmLngDefault = new bool[] {false} ;
			A38NWLngId = "";
			A40NWParmLngActivate = "";
			AV10NWSystemParametersLngItem = new SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem(context);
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00U52;
				 prmP00U52 = new Object[] {
				new Object[] {"@AV8NWParmId",SqlDbType.Int,6,0}
				} ;
				// Rows are fetched in blocks of 100. Only NWParmId is ordered, so the order of
				// languages within a parameter is not fixed by this query.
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
					// Language id is read as 3 characters and the activation flag as 1. Columns 3
					// and 4 also report NULL into buf[3] and buf[5], which the item does not carry
					// over.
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
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}

	public class pgamretansusrid : GXProcedure
	{
		/// <summary>
		/// This procedure never touches a data store, so unlike the others it does not look up
		/// "Default".
		/// </summary>
		public pgamretansusrid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pgamretansusrid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_GAMRepId ,
							 out long aP1_GAMUsrId )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMUsrId = 0 ;
			initialize();
			executePrivate();
			aP1_GAMUsrId=this.AV9GAMUsrId;
		}

		public long executeUdp( int aP0_GAMRepId )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMUsrId = 0 ;
			initialize();
			executePrivate();
			aP1_GAMUsrId=this.AV9GAMUsrId;
			return AV9GAMUsrId ;
		}

		public void executeSubmit( int aP0_GAMRepId ,
								   out long aP1_GAMUsrId )
		{
			pgamretansusrid objpgamretansusrid;
			objpgamretansusrid = new pgamretansusrid();
			objpgamretansusrid.AV8GAMRepId = aP0_GAMRepId;
			objpgamretansusrid.AV9GAMUsrId = 0 ;
			objpgamretansusrid.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamretansusrid.executePrivateCatch ));
			aP1_GAMUsrId=this.AV9GAMUsrId;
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
			// The repository id is not used. The result is always 1, whatever repository is asked
			// for.
			AV9GAMUsrId = 0 ;
			AV9GAMUsrId = 1 ;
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
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private int AV8GAMRepId ;
		private long AV9GAMUsrId ;
		private long aP1_GAMUsrId ;
	}

}
