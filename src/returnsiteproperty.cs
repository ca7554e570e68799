/*
 * Returns the value stored for one property id of one site, or an empty string when the site has
 * no such property. execute, executeUdp and executeSubmit each copy the two keys into fields and
 * call initialize, which builds the provider over four one-element buffers. executePrivate then
 * runs the single cursor, keeps the value of the first row, closes the cursor and calls cleanup.
 * returnsiteproperty__default holds the SQL and binds the keys. executeUdp yields the same value
 * as execute, but as a return value instead of an out argument.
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
	public class returnsiteproperty : GXProcedure
	{
		/// <summary>
		/// Standalone instance: it has its own context and IsMain, so cleanup closes the
		/// connections.
		/// </summary>
		public returnsiteproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Used inside another procedure: it shares that context, and cleanup leaves its
		/// connections open.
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
			this.AV10NMWebSitePropVal = "" ;
			initialize();
			executePrivate();
			aP2_NMWebSitePropVal=this.AV10NMWebSitePropVal;
		}

		/// <summary>
		/// Takes the same steps as execute, and also stores the result in aP2_NMWebSitePropVal
		/// before returning it.
		/// </summary>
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
			// The lookup runs on a pool thread; this method does not wait for it.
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
			// Found flag: it stays 0 unless the loop body runs for a row.
			AV14GXLvl1 = 0 ;
			/* Using cursor P02AQ2 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMWebSitePropId});
			// Status 101 ends the loop when no row remains; the break below stops it after the
			// first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1352NMWebSitePropId = P02AQ2_A1352NMWebSitePropId[0] ;
				A46NMWebSiteId = P02AQ2_A46NMWebSiteId[0] ;
				A1353NMWebSitePropVal = P02AQ2_A1353NMWebSitePropVal[0] ;
				n1353NMWebSitePropVal = P02AQ2_n1353NMWebSitePropVal[0] ;
				AV14GXLvl1 = 1 ;
				// Only the value reaches the caller; the property id and site id read with it stay
				// in fields.
				AV10NMWebSitePropVal = A1353NMWebSitePropVal;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// No row means no property, so the result is an empty string; for example, an unknown
			// property id for an existing site gives "".
			if ( AV14GXLvl1 == 0 )
			{
				AV10NMWebSitePropVal = "";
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

		public override void initialize( )
		{
			scmdbuf = "";
			P02AQ2_A1352NMWebSitePropId = new string[] {""} ;
			P02AQ2_A46NMWebSiteId = new int[1] ;
			P02AQ2_A1353NMWebSitePropVal = new string[] {""} ;
			P02AQ2_n1353NMWebSitePropVal = new bool[] {false} ;
			A1352NMWebSitePropId = "";
			A1353NMWebSitePropVal = "";
			// The buffer order, property id, site id, value, NULL flag, matches buf[0] to buf[3]
			// in getResults; changing one requires changing the other.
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
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP02AQ2;
				 prmP02AQ2 = new Object[] {
				new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9NMWebSitePropId",SqlDbType.Char,30,0}
				} ;
				// Both key columns are filtered, so at most one row is expected; there is no TOP,
				// and the loop's break limits the read to one row. The Char(30) parameter is
				// padded to 30 characters, and SQL Server ignores trailing spaces when it
				// compares, so a shorter id still matches.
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
						// The parameter order matches the placeholders, site id first and property
						// id second; the casts need an int and a string in parms.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

	}
}
