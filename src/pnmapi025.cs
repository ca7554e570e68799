/*
 * Reads, inserts, updates or deletes one row of NMPagInstProp, the text value of a property for a
 * page instance of a website in one language, with the operation picked by the TypeOpt code. Each
 * public entry point copies its arguments into AV fields, calls initialize to build the data store
 * provider and its one-row output buffers, and then runs executePrivate. executePrivate dispatches
 * on TypeOpt, commits unless Commit is "F", and then cleans up. The pnmapi025__default helper
 * holds the seven SQL statements, indexed 0 to 6, binds their parameters and copies the selected
 * columns into the buffers.
 */
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pnmapi025 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup also
		/// closes the connections.
		/// </summary>
		public pnmapi025( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context and its open data store, so IsMain is false and cleanup
		/// leaves the connections open.
		/// </summary>
		public pnmapi025( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the operation on the calling thread and writes every field back through the ref
		/// parameters, so a DSP read returns its value in aP6_NMInstPropValueLng.
		/// </summary>
		public void execute( ref int aP0_NMWebSiteId ,
							 ref string aP1_TypeOpt ,
							 ref int aP2_NMPagId ,
							 ref long aP3_NMPagInstId ,
							 ref string aP4_NMInstPropId ,
							 ref string aP5_NWLngId ,
							 ref string aP6_NMInstPropValueLng ,
							 ref string aP7_Commit )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9TypeOpt = aP1_TypeOpt;
			this.AV12NMPagId = aP2_NMPagId;
			this.AV22NMPagInstId = aP3_NMPagInstId;
			this.AV23NMInstPropId = aP4_NMInstPropId;
			this.AV20NWLngId = aP5_NWLngId;
			this.AV24NMInstPropValueLng = aP6_NMInstPropValueLng;
			this.AV21Commit = aP7_Commit;
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV8NMWebSiteId;
			aP1_TypeOpt=this.AV9TypeOpt;
			aP2_NMPagId=this.AV12NMPagId;
			aP3_NMPagInstId=this.AV22NMPagInstId;
			aP4_NMInstPropId=this.AV23NMInstPropId;
			aP5_NWLngId=this.AV20NWLngId;
			aP6_NMInstPropValueLng=this.AV24NMInstPropValueLng;
			aP7_Commit=this.AV21Commit;
		}

		/// <summary>
		/// Takes the same keys as execute but no commit argument, and returns AV21Commit as its
		/// result once executePrivate has run.
		/// </summary>
		public string executeUdp( ref int aP0_NMWebSiteId ,
								  ref string aP1_TypeOpt ,
								  ref int aP2_NMPagId ,
								  ref long aP3_NMPagInstId ,
								  ref string aP4_NMInstPropId ,
								  ref string aP5_NWLngId ,
								  ref string aP6_NMInstPropValueLng )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9TypeOpt = aP1_TypeOpt;
			this.AV12NMPagId = aP2_NMPagId;
			this.AV22NMPagInstId = aP3_NMPagInstId;
			this.AV23NMInstPropId = aP4_NMInstPropId;
			this.AV20NWLngId = aP5_NWLngId;
			this.AV24NMInstPropValueLng = aP6_NMInstPropValueLng;
			this.AV21Commit = aP7_Commit;
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV8NMWebSiteId;
			aP1_TypeOpt=this.AV9TypeOpt;
			aP2_NMPagId=this.AV12NMPagId;
			aP3_NMPagInstId=this.AV22NMPagInstId;
			aP4_NMInstPropId=this.AV23NMInstPropId;
			aP5_NWLngId=this.AV20NWLngId;
			aP6_NMInstPropValueLng=this.AV24NMInstPropValueLng;
			aP7_Commit=this.AV21Commit;
			return AV21Commit ;
		}

		/// <summary>
		/// Runs the operation on a new instance with its own context, so the work does not touch
		/// this instance's fields or connections.
		/// </summary>
		public void executeSubmit( ref int aP0_NMWebSiteId ,
								   ref string aP1_TypeOpt ,
								   ref int aP2_NMPagId ,
								   ref long aP3_NMPagInstId ,
								   ref string aP4_NMInstPropId ,
								   ref string aP5_NWLngId ,
								   ref string aP6_NMInstPropValueLng ,
								   ref string aP7_Commit )
		{
			pnmapi025 objpnmapi025;
			objpnmapi025 = new pnmapi025();
			objpnmapi025.AV8NMWebSiteId = aP0_NMWebSiteId;
			objpnmapi025.AV9TypeOpt = aP1_TypeOpt;
			objpnmapi025.AV12NMPagId = aP2_NMPagId;
			objpnmapi025.AV22NMPagInstId = aP3_NMPagInstId;
			objpnmapi025.AV23NMInstPropId = aP4_NMInstPropId;
			objpnmapi025.AV20NWLngId = aP5_NWLngId;
			objpnmapi025.AV24NMInstPropValueLng = aP6_NMInstPropValueLng;
			objpnmapi025.AV21Commit = aP7_Commit;
			objpnmapi025.initialize();
			// executePrivateCatch runs later on a thread-pool thread, and this method returns
			// without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpnmapi025.executePrivateCatch ));
			aP0_NMWebSiteId=objpnmapi025.AV8NMWebSiteId;
			aP1_TypeOpt=objpnmapi025.AV9TypeOpt;
			aP2_NMPagId=objpnmapi025.AV12NMPagId;
			aP3_NMPagInstId=objpnmapi025.AV22NMPagInstId;
			aP4_NMInstPropId=objpnmapi025.AV23NMInstPropId;
			aP5_NWLngId=objpnmapi025.AV20NWLngId;
			aP6_NMInstPropValueLng=objpnmapi025.AV24NMInstPropValueLng;
			aP7_Commit=objpnmapi025.AV21Commit;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and not rethrown, because nothing waits on this pool
				// thread to receive the exception.
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// An unrecognised TypeOpt matches no branch, but the commit and cleanup below still run.
		/// </summary>
		private void executePrivate( )
		{
		
			// INI only clears the value, with no database access.
			if ( StringUtil.StrCmp(AV9TypeOpt, "INI") == 0 )
			{
				AV24NMInstPropValueLng = "";
			}
			else if ( StringUtil.StrCmp(AV9TypeOpt, "DSP") == 0 )
			{
				// The value is cleared first, so it stays "" when no row matches the five keys.
				AV24NMInstPropValueLng = "";
				/* Using cursor P00E42 */
				pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV12NMPagId, AV22NMPagInstId, AV23NMInstPropId, AV20NWLngId});
				// The body runs only while the cursor has a current row (any status but 101), and
				// the break keeps just the first row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A38NWLngId = P00E42_A38NWLngId[0];
					A923NMInstPropId = P00E42_A923NMInstPropId[0];
					A921NMPagInstId = P00E42_A921NMPagInstId[0];
					A215NMPagId = P00E42_A215NMPagId[0];
					A46NMWebSiteId = P00E42_A46NMWebSiteId[0];
					A926NMInstPropValueLng = P00E42_A926NMInstPropValueLng[0];
					n926NMInstPropValueLng = P00E42_n926NMInstPropValueLng[0];
					AV24NMInstPropValueLng = A926NMInstPropValueLng;
					break;
				}
				pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV9TypeOpt, "DLT") == 0 )
			{
				// RTrim makes a language id of only spaces count as blank. In that case the
				// four-key delete removes the property's rows in every language; otherwise only
				// the one language row is deleted.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20NWLngId)) )
				{
					/* Using cursor P00E43 */
					pr_default.execute(1, new Object[] {AV8NMWebSiteId, AV12NMPagId, AV22NMPagInstId, AV23NMInstPropId, AV20NWLngId});
					pr_default.close(1);
				}
				else
				{
					/* Using cursor P00E44 */
					pr_default.execute(2, new Object[] {AV8NMWebSiteId, AV12NMPagId, AV22NMPagInstId, AV23NMInstPropId});
					pr_default.close(2);
				}
			}
			else if ( StringUtil.StrCmp(AV9TypeOpt, "INS") == 0 )
			{
				// The insert reads its values from the A fields, so the AV arguments are copied
				// into them before the cursor runs.
				A46NMWebSiteId = AV8NMWebSiteId;
				A215NMPagId = AV12NMPagId;
				A921NMPagInstId = AV22NMPagInstId;
				A923NMInstPropId = AV23NMInstPropId;
				A38NWLngId = AV20NWLngId;
				A926NMInstPropValueLng = AV24NMInstPropValueLng;
				// With the null flag false, the value is bound as a varchar even when it is "", so
				// it is stored as an empty string and not as NULL.
				n926NMInstPropValueLng = false;
				/* Using cursor P00E45 */
				pr_default.execute(3, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId, A38NWLngId, n926NMInstPropValueLng, A926NMInstPropValueLng});
				pr_default.close(3);
				// A status of 1 from the insert cursor is reported as Gx_err 1 with the
				// GXM_noupdate message. Any other status clears both.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			else if ( StringUtil.StrCmp(AV9TypeOpt, "UPD") == 0 )
			{
				// UPD is an upsert. AV30GXLvl49 starts at 0 and becomes 1 only when the locked
				// SELECT finds the row, which is then updated; if it stays 0, a new row is
				// inserted.
				AV30GXLvl49 = 0;
				/* Using cursor P00E46 */
				pr_default.execute(4, new Object[] {AV8NMWebSiteId, AV12NMPagId, AV22NMPagInstId, AV23NMInstPropId, AV20NWLngId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A38NWLngId = P00E46_A38NWLngId[0];
					A923NMInstPropId = P00E46_A923NMInstPropId[0];
					A921NMPagInstId = P00E46_A921NMPagInstId[0];
					A215NMPagId = P00E46_A215NMPagId[0];
					A46NMWebSiteId = P00E46_A46NMWebSiteId[0];
					A926NMInstPropValueLng = P00E46_A926NMInstPropValueLng[0];
					n926NMInstPropValueLng = P00E46_n926NMInstPropValueLng[0];
					AV30GXLvl49 = 1;
					// The row keeps the key columns it was read with, and only the value column is
					// replaced before the UPDATE by those keys.
					A926NMInstPropValueLng = AV24NMInstPropValueLng;
					n926NMInstPropValueLng = false;
					/* Using cursor P00E47 */
					pr_default.execute(5, new Object[] {n926NMInstPropValueLng, A926NMInstPropValueLng, A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId, A38NWLngId});
					pr_default.close(5);
					break;
				}
				pr_default.close(4);
				// When no row was found, the same key-copy, insert and status check as INS runs,
				// using cursor 6.
				if ( AV30GXLvl49 == 0 )
				{
					A46NMWebSiteId = AV8NMWebSiteId;
					A215NMPagId = AV12NMPagId;
					A921NMPagInstId = AV22NMPagInstId;
					A923NMInstPropId = AV23NMInstPropId;
					A38NWLngId = AV20NWLngId;
					A926NMInstPropValueLng = AV24NMInstPropValueLng;
					n926NMInstPropValueLng = false;
					/* Using cursor P00E48 */
					pr_default.execute(6, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId, A38NWLngId, n926NMInstPropValueLng, A926NMInstPropValueLng});
					pr_default.close(6);
					if ( (pr_default.getStatus(6) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// Any Commit value but exactly "F", "" included, commits every data store. "F" leaves
			// the transaction open for the caller.
			if ( StringUtil.StrCmp(AV21Commit, "F") != 0 )
			{
				context.CommitDataStores("PNMApi025");
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every executePrivate call, so one instance serves a single operation.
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
		/// Each buffer array has one element because the cursors deliver one row at a time. The
		/// provider's seventh group is bound to the cursors by position.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00E42_A38NWLngId = new String[] {""} ;
			P00E42_A923NMInstPropId = new String[] {""} ;
			P00E42_A921NMPagInstId = new long[1] ;
			P00E42_A215NMPagId = new int[1] ;
			P00E42_A46NMWebSiteId = new int[1] ;
			P00E42_A926NMInstPropValueLng = new String[] {""} ;
			P00E42_n926NMInstPropValueLng = new bool[] {false} ;
			A38NWLngId = "";
			A923NMInstPropId = "";
			A926NMInstPropValueLng = "";
			Gx_emsg = "";
			P00E46_A38NWLngId = new String[] {""} ;
			P00E46_A923NMInstPropId = new String[] {""} ;
			P00E46_A921NMPagInstId = new long[1] ;
			P00E46_A215NMPagId = new int[1] ;
			P00E46_A46NMWebSiteId = new int[1] ;
			P00E46_A926NMInstPropValueLng = new String[] {""} ;
			P00E46_n926NMInstPropValueLng = new bool[] {false} ;
			// Groups 0 and 4 hand the select cursors the arrays that getResults fills. The empty
			// groups belong to the delete, insert and update cursors, which return no columns.
			pr_default = new DataStoreProvider(context, new pnmapi025__default(),
				new Object[][] {
					new Object[] {
					P00E42_A38NWLngId, P00E42_A923NMInstPropId, P00E42_A921NMPagInstId, P00E42_A215NMPagId, P00E42_A46NMWebSiteId, P00E42_A926NMInstPropValueLng, P00E42_n926NMInstPropValueLng
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00E46_A38NWLngId, P00E46_A923NMInstPropId, P00E46_A921NMPagInstId, P00E46_A215NMPagId, P00E46_A46NMWebSiteId, P00E46_A926NMInstPropValueLng, P00E46_n926NMInstPropValueLng
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Resets the error code so a status left from an earlier call does not show through.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flag for UPD: 0 means insert, 1 means the existing row was updated.
		/// </summary>
		private short AV30GXLvl49 ;
		private int AV8NMWebSiteId ;
		private int AV12NMPagId ;
		private int A215NMPagId ;
		private int A46NMWebSiteId ;
		private int GX_INS191 ;
		private long AV22NMPagInstId ;
		private long A921NMPagInstId ;
		private String AV9TypeOpt ;
		private String AV23NMInstPropId ;
		private String AV20NWLngId ;
		private String AV21Commit ;
		private String scmdbuf ;
		private String A38NWLngId ;
		private String A923NMInstPropId ;
		private String Gx_emsg ;
		/// <summary>
		/// True means the value column is NULL. It is read from the select cursors and passed to
		/// the insert and update cursors to pick between setNull and setVarchar.
		/// </summary>
		private bool n926NMInstPropValueLng ;
		private String AV24NMInstPropValueLng ;
		private String A926NMInstPropValueLng ;
		private int aP0_NMWebSiteId ;
		private String aP1_TypeOpt ;
		private int aP2_NMPagId ;
		private long aP3_NMPagInstId ;
		private String aP4_NMInstPropId ;
		private String aP5_NWLngId ;
		private String aP6_NMInstPropValueLng ;
		private String aP7_Commit ;
		/// <summary>
		/// Cursor index 0 to 6 here matches the position in getCursors and in the cursor
		/// definitions.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] P00E42_A38NWLngId ;
		private String[] P00E42_A923NMInstPropId ;
		private long[] P00E42_A921NMPagInstId ;
		private int[] P00E42_A215NMPagId ;
		private int[] P00E42_A46NMWebSiteId ;
		private String[] P00E42_A926NMInstPropValueLng ;
		private bool[] P00E42_n926NMInstPropValueLng ;
		private String[] P00E46_A38NWLngId ;
		private String[] P00E46_A923NMInstPropId ;
		private long[] P00E46_A921NMPagInstId ;
		private int[] P00E46_A215NMPagId ;
		private int[] P00E46_A46NMWebSiteId ;
		private String[] P00E46_A926NMInstPropValueLng ;
		private bool[] P00E46_n926NMInstPropValueLng ;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Supplies the SQL Server statements for the provider, and converts parameters and results in
	/// the column order of each statement.
	/// </summary>
	public class pnmapi025__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Indices 0, 1, 2 and 4 are ForEachCursor and 3, 5 and 6 are UpdateCursor, so the
			// DELETE statements at 1 and 2 also run through ForEachCursor.
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
					,new ForEachCursor(def[2])
					,new UpdateCursor(def[3])
					,new ForEachCursor(def[4])
					,new UpdateCursor(def[5])
					,new UpdateCursor(def[6])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Both SELECTs take UPDLOCK, which holds the row until commit, so a read followed
				 // by an update in UPD cannot be overtaken by another writer. OPTIMIZE FOR fixes
				 // the plan to the sample values shown.
				 def = new CursorDef[] {
					 new CursorDef("P00E42", "SELECT [NWLngId], [NMInstPropId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropValueLng] FROM [NMPagInstProp] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV12NMPagId and [NMPagInstId] = @AV22NMPagInstId and [NMInstPropId] = @AV23NMInstPropId and [NWLngId] = @AV20NWLngId ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NWLngId]  OPTION (OPTIMIZE FOR (@AV8NMWebSiteId = 0,@AV12NMPagId = 0,@AV22NMPagInstId = 0,@AV23NMInstPropId = '',@AV20NWLngId = '')) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true )
					,new CursorDef("P00E43", "DELETE FROM [NMPagInstProp]  WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV12NMPagId and [NMPagInstId] = @AV22NMPagInstId and [NMInstPropId] = @AV23NMInstPropId and [NWLngId] = @AV20NWLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOP , false, this)
					,new CursorDef("P00E44", "DELETE FROM [NMPagInstProp]  WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV12NMPagId and [NMPagInstId] = @AV22NMPagInstId and [NMInstPropId] = @AV23NMInstPropId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOP , false, this)
					,new CursorDef("P00E45", "INSERT INTO [NMPagInstProp]([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NWLngId], [NMInstPropValueLng]) VALUES(@NMWebSiteId, @NMPagId, @NMPagInstId, @NMInstPropId, @NWLngId, @NMInstPropValueLng)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKUPDATEERR , false, this)
					,new CursorDef("P00E46", "SELECT [NWLngId], [NMInstPropId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropValueLng] FROM [NMPagInstProp] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV12NMPagId and [NMPagInstId] = @AV22NMPagInstId and [NMInstPropId] = @AV23NMInstPropId and [NWLngId] = @AV20NWLngId ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NWLngId]  OPTION (OPTIMIZE FOR (@AV8NMWebSiteId = 0,@AV12NMPagId = 0,@AV22NMPagInstId = 0,@AV23NMInstPropId = '',@AV20NWLngId = '')) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true )
					,new CursorDef("P00E47", "UPDATE [NMPagInstProp] SET [NMInstPropValueLng]=@NMInstPropValueLng  WHERE [NMWebSiteId] = @NMWebSiteId and [NMPagId] = @NMPagId and [NMPagInstId] = @NMPagInstId and [NMInstPropId] = @NMInstPropId and [NWLngId] = @NWLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKUPDATEERR , false, this)
					,new CursorDef("P00E48", "INSERT INTO [NMPagInstProp]([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NWLngId], [NMInstPropValueLng]) VALUES(@NMWebSiteId, @NMPagId, @NMPagInstId, @NMInstPropId, @NWLngId, @NMInstPropValueLng)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKUPDATEERR , false, this)
					};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Fills the buffers in the SELECT column order: the two key strings read at
					// length 20, the instance id as long, the two ints, the value as varchar, and
					// its null flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						return;
					// The DELETE, INSERT and UPDATE cursors return no columns, so there is nothing
					// to copy.
					case 1 :
						return;
					case 2 :
						return;
					case 3 :
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						return;
					case 5 :
						return;
					case 6 :
						return;
			}
		}

		/// <summary>
		/// Binds parameters by position in the order of each statement's placeholders. The string
		/// keys are sent as varchar of length 20.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.setInt(1, (int)parms[0]);
						stmt.setInt(2, (int)parms[1]);
						stmt.setLong(3, (long)parms[2]);
						stmt.setVarchar(4, (String)parms[3], 20);
						stmt.setVarchar(5, (String)parms[4], 20);
						return;
					case 1 :
						stmt.setInt(1, (int)parms[0]);
						stmt.setInt(2, (int)parms[1]);
						stmt.setLong(3, (long)parms[2]);
						stmt.setVarchar(4, (String)parms[3], 20);
						stmt.setVarchar(5, (String)parms[4], 20);
						return;
					// The four-key delete has no language parameter, so only four values are
					// bound.
					case 2 :
						stmt.setInt(1, (int)parms[0]);
						stmt.setInt(2, (int)parms[1]);
						stmt.setLong(3, (long)parms[2]);
						stmt.setVarchar(4, (String)parms[3], 20);
						return;
					// For both inserts, parms[5] is the null flag and parms[6] the value. The
					// value is bound as varchar without a length, unlike the keys.
					case 3 :
						stmt.setInt(1, (int)parms[0]);
						stmt.setInt(2, (int)parms[1]);
						stmt.setLong(3, (long)parms[2]);
						stmt.setVarchar(4, (String)parms[3], 20);
						stmt.setVarchar(5, (String)parms[4], 20);
						if ( (bool)parms[5] ) stmt.setNull( 6 , GXType.VarChar );
						else stmt.setVarchar(6, (String)parms[6], false);
						return;
					// Same five keys and order as cursor 0.
					case 4 :
						stmt.setInt(1, (int)parms[0]);
						stmt.setInt(2, (int)parms[1]);
						stmt.setLong(3, (long)parms[2]);
						stmt.setVarchar(4, (String)parms[3], 20);
						stmt.setVarchar(5, (String)parms[4], 20);
						return;
					case 5 :
						// The update binds the value first (null when its flag is set), in SET
						// order, and then the five key columns of the WHERE clause.
						if ( (bool)parms[0] ) stmt.setNull( 1 , GXType.VarChar );
						else stmt.setVarchar(1, (String)parms[1], false);
						stmt.setInt(2, (int)parms[2]);
						stmt.setInt(3, (int)parms[3]);
						stmt.setLong(4, (long)parms[4]);
						stmt.setVarchar(5, (String)parms[5], 20);
						stmt.setVarchar(6, (String)parms[6], 20);
						return;
					// Same layout as cursor 3, since both run the same INSERT.
					case 6 :
						stmt.setInt(1, (int)parms[0]);
						stmt.setInt(2, (int)parms[1]);
						stmt.setLong(3, (long)parms[2]);
						stmt.setVarchar(4, (String)parms[3], 20);
						stmt.setVarchar(5, (String)parms[4], 20);
						if ( (bool)parms[5] ) stmt.setNull( 6 , GXType.VarChar );
						else stmt.setVarchar(6, (String)parms[6], false);
						return;
			}
		}

	}

}
