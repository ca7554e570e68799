/*
 * Looks up the NMCtlgPagId of the 'B_AREA' row in NMCATALOG for one site and area, and returns it
 * through the third ref argument. execute takes the site and area IDs, initialize wires
 * one-element arrays into a DataStoreProvider built on channelgethomepageid__default, and
 * executePrivate opens the single cursor, copies each row out of those arrays and ends with
 * cleanup. The helper class holds the SQL, binds the two IDs as parameters and writes each row's
 * columns into the arrays. initialize must run before executePrivate, since it creates pr_default
 * and the arrays the cursor fills.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Threading;
namespace com.jalnora.gxportal
{
	public class channelgethomepageid : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain set to true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public channelgethomepageid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false leaves its connections open
		/// for the caller.
		/// </summary>
		public channelgethomepageid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming third argument is not used, because executePrivate sets the result to 0
		/// before the query; the site and area come back unchanged.
		/// </summary>
		public void execute( ref int aP0_NMWebSiteID ,
							 ref int aP1_NMAreaId ,
							 ref int aP2_NMAreaPagIDHome )
		{
			this.AV8NMWebSiteID = aP0_NMWebSiteID;
			this.AV9NMAreaId = aP1_NMAreaId;
			this.AV10NMAreaPagIDHome = aP2_NMAreaPagIDHome;
			initialize();
			executePrivate();
			aP0_NMWebSiteID=this.AV8NMWebSiteID;
			aP1_NMAreaId=this.AV9NMAreaId;
			aP2_NMAreaPagIDHome=this.AV10NMAreaPagIDHome;
		}

		public int executeUdp( ref int aP0_NMWebSiteID ,
							   ref int aP1_NMAreaId )
		{
			// The private field aP2_NMAreaPagIDHome only fills the third ref slot; the result is
			// read from AV10NMAreaPagIDHome after the call.
			execute(ref aP0_NMWebSiteID, ref aP1_NMAreaId, ref aP2_NMAreaPagIDHome);
			return AV10NMAreaPagIDHome ;
		}

		public void executeSubmit( ref int aP0_NMWebSiteID ,
								   ref int aP1_NMAreaId ,
								   ref int aP2_NMAreaPagIDHome )
		{
			channelgethomepageid objchannelgethomepageid;
			objchannelgethomepageid = new channelgethomepageid();
			objchannelgethomepageid.AV8NMWebSiteID = aP0_NMWebSiteID;
			objchannelgethomepageid.AV9NMAreaId = aP1_NMAreaId;
			objchannelgethomepageid.AV10NMAreaPagIDHome = aP2_NMAreaPagIDHome;
			objchannelgethomepageid.initialize();
			// The query runs later on a pool thread on the new instance, so the values copied back
			// below are the ones set just above and need not reflect the query.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objchannelgethomepageid.executePrivateCatch ));
			aP0_NMWebSiteID=objchannelgethomepageid.AV8NMWebSiteID;
			aP1_NMAreaId=objchannelgethomepageid.AV9NMAreaId;
			aP2_NMAreaPagIDHome=objchannelgethomepageid.AV10NMAreaPagIDHome;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the pool thread are logged and swallowed here, so the caller of
				// executeSubmit never sees them.
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Reset so that a site and area with no matching row return 0; for example, site 5 and
			// area 3 with no 'B_AREA' row yield 0.
			AV10NMAreaPagIDHome = 0;
			/* Using cursor P00CC2 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteID, AV9NMAreaId});
			// The loop treats status 101 as the end of the rows, and each pass overwrites the
			// result, so with several matching rows the last one read wins. Both ORDER BY columns
			// are fixed by the WHERE clause, so the query does not decide which row comes last.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The P00CC2 arrays hold the current row at index 0, written by getResults in the
				// helper before each pass.
				A841NMCtlgType = P00CC2_A841NMCtlgType[0];
				n841NMCtlgType = P00CC2_n841NMCtlgType[0];
				A839NMCtlgAreaId = P00CC2_A839NMCtlgAreaId[0];
				n839NMCtlgAreaId = P00CC2_n839NMCtlgAreaId[0];
				A46NMWebSiteId = P00CC2_A46NMWebSiteId[0];
				A840NMCtlgPagId = P00CC2_A840NMCtlgPagId[0];
				n840NMCtlgPagId = P00CC2_n840NMCtlgPagId[0];
				A274NMCtlgId = P00CC2_A274NMCtlgId[0];
				AV10NMAreaPagIDHome = A840NMCtlgPagId;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate: closes cursors, closes connections only for a
		/// standalone instance, then calls exitApplication.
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
			// Each buffer is a one-element array so the provider can write a row's value into
			// index 0 and this class can read it back; the list order below must match the buf
			// indices used in getResults.
			P00CC2_A841NMCtlgType = new string[] {""} ;
			P00CC2_n841NMCtlgType = new bool[] {false} ;
			P00CC2_A839NMCtlgAreaId = new int[1] ;
			P00CC2_n839NMCtlgAreaId = new bool[] {false} ;
			P00CC2_A46NMWebSiteId = new int[1] ;
			P00CC2_A840NMCtlgPagId = new int[1] ;
			P00CC2_n840NMCtlgPagId = new bool[] {false} ;
			P00CC2_A274NMCtlgId = new int[1] ;
			A841NMCtlgType = "";
			pr_default = new DataStoreProvider(context, new channelgethomepageid__default(),
				new Object[][] {
					new Object[] {
						P00CC2_A841NMCtlgType, P00CC2_n841NMCtlgType, P00CC2_A839NMCtlgAreaId, P00CC2_n839NMCtlgAreaId, P00CC2_A46NMWebSiteId, P00CC2_A840NMCtlgPagId, P00CC2_n840NMCtlgPagId, P00CC2_A274NMCtlgId
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8NMWebSiteID ;
		private int AV9NMAreaId ;
		private int AV10NMAreaPagIDHome ;
		private int A839NMCtlgAreaId ;
		private int A46NMWebSiteId ;
		private int A840NMCtlgPagId ;
		private int A274NMCtlgId ;
		private string scmdbuf ;
		private string A841NMCtlgType ;
		private bool n841NMCtlgType ;
		private bool n839NMCtlgAreaId ;
		private bool n840NMCtlgPagId ;
		private IGxDataStore dsDefault ;
		private int aP0_NMWebSiteID ;
		private int aP1_NMAreaId ;
		private int aP2_NMAreaPagIDHome ;
		private IDataStoreProvider pr_default ;
		private string[] P00CC2_A841NMCtlgType ;
		private bool[] P00CC2_n841NMCtlgType ;
		private int[] P00CC2_A839NMCtlgAreaId ;
		private bool[] P00CC2_n839NMCtlgAreaId ;
		private int[] P00CC2_A46NMWebSiteId ;
		private int[] P00CC2_A840NMCtlgPagId ;
		private bool[] P00CC2_n840NMCtlgPagId ;
		private int[] P00CC2_A274NMCtlgId ;
	}

	public class channelgethomepageid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				  new ForEachCursor(def[0]) };
		}

		/// <summary>
		/// Static and built once on first use by cursorDefinitions, then shared by every instance
		/// of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CC2 ;
				prmP00CC2 = new Object[] {
					new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,6,0} ,
					new Object[] {"@AV9NMAreaId",SqlDbType.Int,6,0}
				} ;
				 def = new CursorDef[] {
					  new CursorDef("P00CC2", "SELECT [NMCtlgType], [NMCtlgAreaId], [NMWebSiteId], [NMCtlgPagId], [NMCtlgId] FROM [NMCATALOG] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV8NMWebSiteID and [NMCtlgAreaId] = @AV9NMAreaId) AND ([NMCtlgType] = 'B_AREA') ORDER BY [NMWebSiteId], [NMCtlgAreaId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CC2,100,0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column numbers follow the SELECT list and buf indices follow the array order
					// in initialize; the type is read as a 6-character string, the length of
					// 'B_AREA', and the nullable columns also fill their null flags.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((int[]) buf[4])[0] = rslt.getInt(3);
						((int[]) buf[5])[0] = rslt.getInt(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((int[]) buf[7])[0] = rslt.getInt(5);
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
						// parms[0] and parms[1] come from the Object[] passed to
						// pr_default.execute, site then area, matching the order of prmP00CC2.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						break;
			}
		}

	}

}
