/*
 * Tests whether any CTCACON row carries a given content type id and application id, and returns
 * the answer as a short flag of 1 or 0. The application id is a ref parameter. It is copied into a
 * field, used as the first query parameter and copied back unchanged, since executePrivate never
 * assigns it. execute, executeUdp and executeSubmit all reset the flag to 0 and call initialize
 * before the query. initialize builds the result buffers for the three columns and the null
 * markers for the first two. pcaconfkeyctyp__default holds the TOP 1 query and maps parameters and
 * columns by position.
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
	/// Checks whether content items still refer to a content type: the flag is 1 when at least one
	/// item of the type and application exists, and 0 otherwise.
	/// </summary>
	public class pcaconfkeyctyp : GXProcedure
	{
		public pcaconfkeyctyp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false keeps the caller's connections open after
		/// cleanup.
		/// </summary>
		public pcaconfkeyctyp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_CACtypId ,
			ref long aP1_CACtypAppId ,
			out short aP2_CAFlgFkeyCtyp )
		{
			// The application id is both input and output; the out flag is 0 unless a matching
			// item is read.
			this.AV8CACtypId = aP0_CACtypId;
			this.AV9CACtypAppId = aP1_CACtypAppId;
			this.AV10CAFlgFkeyCtyp = 0 ;
			initialize();
			executePrivate();
			aP1_CACtypAppId=this.AV9CACtypAppId;
			aP2_CAFlgFkeyCtyp=this.AV10CAFlgFkeyCtyp;
		}

		public short executeUdp( long aP0_CACtypId ,
			ref long aP1_CACtypAppId )
		{
			// execute stores the out flag in the field aP2_CAFlgFkeyCtyp, and the method then
			// returns AV10CAFlgFkeyCtyp, which holds the same value.
			execute(aP0_CACtypId, ref aP1_CACtypAppId, out aP2_CAFlgFkeyCtyp);
			return AV10CAFlgFkeyCtyp ;
		}

		public void executeSubmit( long aP0_CACtypId ,
			ref long aP1_CACtypAppId ,
			out short aP2_CAFlgFkeyCtyp )
		{
			pcaconfkeyctyp objpcaconfkeyctyp;
			// The queued instance has its own context and provider, so its cursor state stays
			// apart from this object.
			objpcaconfkeyctyp = new pcaconfkeyctyp();
			objpcaconfkeyctyp.AV8CACtypId = aP0_CACtypId;
			objpcaconfkeyctyp.AV9CACtypAppId = aP1_CACtypAppId;
			objpcaconfkeyctyp.AV10CAFlgFkeyCtyp = 0 ;
			objpcaconfkeyctyp.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcaconfkeyctyp.executePrivateCatch ));
			// The ref value is read back from the new instance right after queueing; nothing in
			// executePrivate changes that field, so the caller gets its own input back.
			aP1_CACtypAppId=objpcaconfkeyctyp.AV9CACtypAppId;
			aP2_CAFlgFkeyCtyp=this.AV10CAFlgFkeyCtyp;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// Errors in the pool thread are logged, because no caller is waiting to receive
				// them.
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Reset here as well, so the result does not depend on a value left from an earlier
			// run.
			AV10CAFlgFkeyCtyp = 0;
			/* Using cursor P02132 */
			pr_default.execute(0, new Object[] {AV9CACtypAppId, AV8CACtypId});
			// Both the TOP 1 query and the break below limit the work to one row, so the flag only
			// says whether some item uses the type.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the fetched columns and their null markers into fields; only the flag set
				// next affects what the caller gets.
				A1412CACtypAppId = P02132_A1412CACtypAppId[0] ;
				n1412CACtypAppId = P02132_n1412CACtypAppId[0] ;
				A1411CACtypId = P02132_A1411CACtypId[0] ;
				n1411CACtypId = P02132_n1411CACtypId[0] ;
				A1403CAConId = P02132_A1403CAConId[0] ;
				AV10CAFlgFkeyCtyp = 1;
				/* Exiting from a For First loop. */
				if (true) break;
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
			P02132_A1412CACtypAppId = new long[1] ;
			// The null markers start false, and getResults overwrites them with wasNull for
			// columns 1 and 2; the content id column has no marker.
			P02132_n1412CACtypAppId = new bool[] {false} ;
			P02132_A1411CACtypId = new long[1] ;
			P02132_n1411CACtypId = new bool[] {false} ;
			P02132_A1403CAConId = new long[1] ;
			// The order in this array must equal the buf indexes that getResults writes: 0 app id,
			// 1 its null marker, 2 type id, 3 its null marker, 4 content id.
			pr_default = new DataStoreProvider(context, new pcaconfkeyctyp__default(),
				new Object[][] {
					new Object[] {
					P02132_A1412CACtypAppId, P02132_n1412CACtypAppId, P02132_A1411CACtypId, P02132_n1411CACtypId, P02132_A1403CAConId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10CAFlgFkeyCtyp ;
		private long AV8CACtypId ;
		private long AV9CACtypAppId ;
		private long A1412CACtypAppId ;
		private long A1411CACtypId ;
		private long A1403CAConId ;
		private String scmdbuf ;
		private bool n1412CACtypAppId ;
		private bool n1411CACtypId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P02132_A1412CACtypAppId ;
		private bool[] P02132_n1412CACtypAppId ;
		private long[] P02132_A1411CACtypId ;
		private bool[] P02132_n1411CACtypId ;
		private long[] P02132_A1403CAConId ;
		private short aP2_CAFlgFkeyCtyp ;
	}

	public class pcaconfkeyctyp__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP02132;
				prmP02132 = new Object[] {
				new Object[] {"@AV9CACtypAppId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV8CACtypId",SqlDbType.Decimal,10,0}
				};
				// Parameters come application id first and type id second, the reverse of the
				// execute arguments; setParameters binds them by position. NOLOCK lets the read
				// skip waiting on other transactions' locks.
				def= new CursorDef[] {
						new CursorDef("P02132", "SELECT TOP 1 [CACtypAppId], [CACtypId], [CAConId] FROM [CTCACON] WITH (NOLOCK) WHERE [CACtypAppId] = @AV9CACtypAppId and [CACtypId] = @AV8CACtypId ORDER BY [CACtypAppId], [CACtypId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02132, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 3 of the SELECT go to buffers 0, 2 and 4, and wasNull for
					// columns 1 and 2 fills markers 1 and 3.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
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
					// parms[0] is the application id and parms[1] the type id, the order built in
					// executePrivate.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
