/*
 * Finds a web user's home page on a site and returns its area id and page id. executePrivate opens
 * a single select on NWWEBUSERPAGE restricted to the site, the user and rows whose home flag is 1.
 * It copies the first row's area and page ids, then stops. When no row matches, both outputs stay
 * 0 as set before initialize. The pnmret135__default helper defines that select and maps its
 * columns into the buffers created in initialize.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.GXSOAP;
using GeneXus.XML;
using GeneXus.MetaData;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Services;
using System.Xml.Serialization;
using System.Data;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pnmret135 : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pnmret135( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetTheme( "GXportalTheme");
		}

		/// <summary>
		/// Nested entry sharing the caller's context, whose connections are left open.
		/// </summary>
		public pnmret135( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_NMWebSiteId ,
							 long aP1_NWWebUserId ,
							 out int aP2_NMAreaId ,
							 out int aP3_NMPagId )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NWWebUserId = aP1_NWWebUserId;
			// Outputs start at 0, which is what the caller gets when the user has no home page
			// row.
			this.AV10NMAreaId = 0 ;
			this.AV11NMPagId = 0 ;
			initialize();
			executePrivate();
			aP2_NMAreaId=this.AV10NMAreaId;
			aP3_NMPagId=this.AV11NMPagId;
		}

		public int executeUdp( int aP0_NMWebSiteId ,
							   long aP1_NWWebUserId ,
							   out int aP2_NMAreaId )
		{
			// The page id is the return value and the area id goes out by parameter; the page out
			// argument is this instance's aP3_NMPagId field.
			execute(aP0_NMWebSiteId, aP1_NWWebUserId, out aP2_NMAreaId, out aP3_NMPagId);
			return AV11NMPagId ;
		}

		public void executeSubmit( int aP0_NMWebSiteId ,
								   long aP1_NWWebUserId ,
								   out int aP2_NMAreaId ,
								   out int aP3_NMPagId )
		{
			pnmret135 objpnmret135;
			objpnmret135 = new pnmret135();
			objpnmret135.AV8NMWebSiteId = aP0_NMWebSiteId;
			objpnmret135.AV9NWWebUserId = aP1_NWWebUserId;
			objpnmret135.AV10NMAreaId = 0 ;
			objpnmret135.AV11NMPagId = 0 ;
			objpnmret135.initialize();
			// Runs on a thread-pool thread against the new instance, and exceptions are only
			// logged.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objpnmret135);
			// The out values come from this instance's fields, not from the queued instance.
			aP2_NMAreaId=this.AV10NMAreaId;
			aP3_NMPagId=this.AV11NMPagId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnmret135)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00QN2 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NWWebUserId});
			// Reads at most one row: the query is TOP 1 and the loop breaks after its first pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1491NWWebUserPagHome = P00QN2_A1491NWWebUserPagHome[0];
				// Records whether the home flag column was null; it is carried along but does not
				// affect the result.
				n1491NWWebUserPagHome = P00QN2_n1491NWWebUserPagHome[0];
				A222NWWebUserId = P00QN2_A222NWWebUserId[0];
				A46NMWebSiteId = P00QN2_A46NMWebSiteId[0];
				A1492NWWebUserAreaId = P00QN2_A1492NWWebUserAreaId[0];
				A1493NWWebUserPagId = P00QN2_A1493NWWebUserPagId[0];
				AV10NMAreaId = A1492NWWebUserAreaId;
				AV11NMPagId = A1493NWWebUserPagId;
				if (true) break;
			}
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// No commit here, since this procedure only reads.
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

		/// <summary>
		/// Creates one-element buffers, in the same order as the getResults column mapping, and
		/// binds them to cursor 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00QN2_A1491NWWebUserPagHome = new short[1] ;
			P00QN2_n1491NWWebUserPagHome = new bool[] {false} ;
			P00QN2_A222NWWebUserId = new long[1] ;
			P00QN2_A46NMWebSiteId = new int[1] ;
			P00QN2_A1492NWWebUserAreaId = new int[1] ;
			P00QN2_A1493NWWebUserPagId = new int[1] ;
			pr_default = new DataStoreProvider(context, new pnmret135__default(),
				new Object[][] {
					new Object[] {
					P00QN2_A1491NWWebUserPagHome, P00QN2_n1491NWWebUserPagHome, P00QN2_A222NWWebUserId, P00QN2_A46NMWebSiteId, P00QN2_A1492NWWebUserAreaId, P00QN2_A1493NWWebUserPagId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1491NWWebUserPagHome ;
		private int AV8NMWebSiteId ;
		private int AV11NMPagId ;
		private int A46NMWebSiteId ;
		private int A1492NWWebUserAreaId ;
		private int A1493NWWebUserPagId ;
		private int AV10NMAreaId ;
		private long AV9NWWebUserId ;
		private long A222NWWebUserId ;
		private string scmdbuf ;
		private bool n1491NWWebUserPagHome ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00QN2_A1491NWWebUserPagHome ;
		private bool[] P00QN2_n1491NWWebUserPagHome ;
		private long[] P00QN2_A222NWWebUserId ;
		private int[] P00QN2_A46NMWebSiteId ;
		private int[] P00QN2_A1492NWWebUserAreaId ;
		private int[] P00QN2_A1493NWWebUserPagId ;
		private int aP2_NMAreaId ;
		private int aP3_NMPagId ;
	}

	public class pnmret135__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00QN2;
				 prmP00QN2 = new Object[] {
				new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9NWWebUserId",SqlDbType.Decimal,12,0}
				} ;
				// NOLOCK reads without taking shared locks, so uncommitted rows can be seen.
				def= new CursorDef[] {
					new CursorDef("P00QN2", "SELECT TOP 1 [NWWebUserPagHome], [NWWebUserId], [NMWebSiteId], [NWWebUserAreaId], [NWWebUserPagId] FROM [NWWEBUSERPAGE] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV8NMWebSiteId and [NWWebUserId] = @AV9NWWebUserId) AND ([NWWebUserPagHome] = 1) ORDER BY [NMWebSiteId], [NWWebUserId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Column 1 fills both the home flag value and its null indicator, so from the second
		/// column on, buffer positions run one ahead of column numbers.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1) ;
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2) ;
						((int[]) buf[3])[0] = rslt.getInt(3) ;
						((int[]) buf[4])[0] = rslt.getInt(4) ;
						((int[]) buf[5])[0] = rslt.getInt(5) ;
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// The user id is declared Decimal(12,0) in the cursor parameters and bound
					// from a long.
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
			}
		}

	}

}
