/*
 * Returns the NMPagType stored in NMPAGE for the page with the given website id and page id, or an
 * empty string when no such page exists. execute copies the ids and the incoming page type into
 * fields, and initialize creates the cursor provider and its one-element fetch arrays.
 * executePrivate overwrites the page type with "" and then reads only the first matching row. The
 * pnmret117__default helper holds the NOLOCK query, binds the two integer parameters and copies
 * the columns into the arrays by position.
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
	public class pnmret117 : GXProcedure
	{
		/// <summary>
		/// Owns its context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public pnmret117( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
					dsDefault = context.GetDataStore("Default");
			IsMain = true;
					context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public pnmret117( IGxContext context )
		{
			this.context = context;
			IsMain = false;
					dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_NMWebSiteId ,
			int aP1_NMPagId ,
			ref String aP2_NMPagType )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMPagId = aP1_NMPagId;
			// The incoming value is stored, but executePrivate clears it before the lookup, so
			// execute never hands the caller's own value back.
			this.AV10NMPagType = aP2_NMPagType;
			initialize();
			executePrivate();
			aP2_NMPagType=this.AV10NMPagType;
		}

		public String executeUdp( int aP0_NMWebSiteId ,
			int aP1_NMPagId )
		{
			// Passes the private field aP2_NMPagType as the ref argument; executePrivate discards
			// its value, so only the lookup result is returned.
			execute(aP0_NMWebSiteId, aP1_NMPagId, ref aP2_NMPagType);
			return AV10NMPagType ;
		}

		/// <summary>
		/// Queues the lookup in a new instance and returns that instance's field at once, which
		/// still holds the caller's value, not the looked-up page type.
		/// </summary>
		public void executeSubmit( int aP0_NMWebSiteId ,
			int aP1_NMPagId ,
			ref String aP2_NMPagType )
		{
			pnmret117 objpnmret117;
			objpnmret117 = new pnmret117();
			objpnmret117.AV8NMWebSiteId = aP0_NMWebSiteId;
			objpnmret117.AV9NMPagId = aP1_NMPagId;
			objpnmret117.AV10NMPagType = aP2_NMPagType;
			objpnmret117.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpnmret117.executePrivateCatch ));
			aP2_NMPagType=objpnmret117.AV10NMPagType;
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
			// Reset first so that a missing page yields "".
			AV10NMPagType = "";
			/* Using cursor P00LK2 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMPagId});
			// 101 is the end-of-data status, so when the query finds nothing the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A215NMPagId = P00LK2_A215NMPagId[0] ;
				A46NMWebSiteId = P00LK2_A46NMWebSiteId[0] ;
				A887NMPagType = P00LK2_A887NMPagType[0] ;
				n887NMPagType = P00LK2_n887NMPagType[0] ;
				// Copied as read, without trimming; the column is read as a three-character
				// string.
				AV10NMPagType = A887NMPagType;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing after the break releases the cursor even when more rows were pending.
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
			P00LK2_A215NMPagId = new int[1] ;
			P00LK2_A46NMWebSiteId = new int[1] ;
			P00LK2_A887NMPagType = new String[] {""} ;
			P00LK2_n887NMPagType = new bool[] {false} ;
			A887NMPagType = "";
			// The four arrays follow the order getResults fills them: page id, website id, page
			// type, null flag.
			pr_default = new DataStoreProvider(context, new pnmret117__default(),
				new Object[][] {
					new Object[] {
					P00LK2_A215NMPagId, P00LK2_A46NMWebSiteId, P00LK2_A887NMPagType, P00LK2_n887NMPagType
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8NMWebSiteId ;
		private int AV9NMPagId ;
		private int A215NMPagId ;
		private int A46NMWebSiteId ;
		private String AV10NMPagType ;
		private String scmdbuf ;
		private String A887NMPagType ;
		private bool n887NMPagType ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00LK2_A215NMPagId ;
		private int[] P00LK2_A46NMWebSiteId ;
		private String[] P00LK2_A887NMPagType ;
		private bool[] P00LK2_n887NMPagType ;
		private String aP2_NMPagType ;
	}

	public class pnmret117__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the query definition is built once and shared by later helper
			// instances.
			if ( def == null )
			{
				 Object[] prmP00LK2;
				prmP00LK2 = new Object[] {
				new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9NMPagId",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
						new CursorDef("P00LK2", "SELECT [NMPagId], [NMWebSiteId], [NMPagType] FROM [NMPAGE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV9NMPagId ORDER BY [NMWebSiteId], [NMPagId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LK2, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Column 3 is read as a three-character string, and its wasNull flag goes into
					// buffer 3.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 3);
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
					// The website id binds first and the page id second, matching the parameter
					// order of the WHERE clause.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

	}

}
