/*
 * Hands out sequential numbers per counter name, stored in table CTCANUM. executePrivate first
 * reads the counter row under an update lock. If the row exists, it writes back the last number
 * plus one and returns that value; if not, it inserts the row with 1 and returns 1. AV10GXLvl2
 * tells the insert branch whether the read loop found a row. Row data flows from the
 * pcanumnxtnum__default helper into the P00MH2 buffer arrays registered in initialize, then into
 * the A fields, and finally into AV9CANumLst.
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
	/// Draws the next number of a named counter: the stored last number is raised by one and
	/// returned. A counter with no row yet starts at 1.
	/// </summary>
	public class pcanumnxtnum : GXProcedure
	{
		public pcanumnxtnum( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pcanumnxtnum( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_CANumId ,
			out long aP1_CANumLst )
		{
			this.AV8CANumId = aP0_CANumId;
			this.AV9CANumLst = 0 ;
			initialize();
			executePrivate();
			aP1_CANumLst=this.AV9CANumLst;
		}

		/// <summary>
		/// Returns the new number directly; the aP1_CANumLst field only takes the out value of the
		/// inner execute.
		/// </summary>
		public long executeUdp( String aP0_CANumId )
		{
			execute(aP0_CANumId, out aP1_CANumLst);
			return AV9CANumLst ;
		}

		public void executeSubmit( String aP0_CANumId ,
			out long aP1_CANumLst )
		{
			pcanumnxtnum objpcanumnxtnum;
			objpcanumnxtnum = new pcanumnxtnum();
			objpcanumnxtnum.AV8CANumId = aP0_CANumId;
			objpcanumnxtnum.AV9CANumLst = 0 ;
			objpcanumnxtnum.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcanumnxtnum.executePrivateCatch ));
			aP1_CANumLst=this.AV9CANumLst;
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
			// Cleared before the read. It stays 0 when no CTCANUM row matches, which sends control
			// to the insert branch below.
			AV10GXLvl2 = 0;
			/* Using cursor P00MH2 */
			pr_default.execute(0, new Object[] {AV8CANumId});
			// Status 101 means the cursor has no more rows. Because of the break, the loop body
			// runs at most once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1408CANumId = P00MH2_A1408CANumId[0] ;
				A1409CANumLst = P00MH2_A1409CANumLst[0] ;
				AV10GXLvl2 = 1;
				// Example: a stored CANumLst of 41 becomes 42, cursor 1 writes 42 back, and 42 is
				// returned.
				A1409CANumLst = (long)(A1409CANumLst+1);
				AV9CANumLst = A1409CANumLst;
				/* Using cursor P00MH3 */
				pr_default.execute(1, new Object[] {A1409CANumLst, A1408CANumId});
				pr_default.close(1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Example: the first call for a new counter name inserts CANumLst 1 and returns 1. The
			// next call reads 1 and returns 2.
			if ( AV10GXLvl2 == 0 )
			{
				A1408CANumId = AV8CANumId;
				A1409CANumLst = 1;
				/* Using cursor P00MH4 */
				pr_default.execute(2, new Object[] {A1408CANumId, A1409CANumLst});
				pr_default.close(2);
				// When the insert reports status 1, error 1 and the GXM_noupdate message are set;
				// otherwise both are cleared. AV9CANumLst is set to 1 in either case.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV9CANumLst = 1;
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
			// These one-element arrays are the buffers that getResults fills for cursor 0. Their
			// order must match buf[0] and buf[1] there.
			P00MH2_A1408CANumId = new String[] {""} ;
			P00MH2_A1409CANumLst = new long[1] ;
			A1408CANumId = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pcanumnxtnum__default(),
				new Object[][] {
					new Object[] {
					P00MH2_A1408CANumId, P00MH2_A1409CANumLst
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10GXLvl2 ;
		private long AV9CANumLst ;
		private long A1409CANumLst ;
		private String AV8CANumId ;
		private String scmdbuf ;
		private String A1408CANumId ;
		private String Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00MH2_A1408CANumId ;
		private long[] P00MH2_A1409CANumLst ;
		private long aP1_CANumLst ;
	}

	public class pcanumnxtnum__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00MH2;
				prmP00MH2 = new Object[] {
				new Object[] {"@AV8CANumId",SqlDbType.NChar,20,0}
				};
				 Object[] prmP00MH3;
				prmP00MH3 = new Object[] {
				new Object[] {"@CANumLst",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CANumId",SqlDbType.NChar,20,0}
				};
				 Object[] prmP00MH4;
				prmP00MH4 = new Object[] {
				new Object[] {"@CANumId",SqlDbType.NChar,20,0} ,
				new Object[] {"@CANumLst",SqlDbType.Decimal,10,0}
				};
				// The select uses UPDLOCK, so the counter row is held under an update lock when
				// read, ahead of the write by cursor 1. Counter ids are NChar(20), and the number
				// is Decimal(10,0).
				def= new CursorDef[] {
						new CursorDef("P00MH2", "SELECT [CANumId], [CANumLst] FROM [CTCANUM] WITH (UPDLOCK) WHERE [CANumId] = @AV8CANumId ORDER BY [CANumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MH2, 1,0,true,true )
						,new CursorDef("P00MH3", "UPDATE [CTCANUM] SET [CANumLst]=@CANumLst  WHERE [CANumId] = @CANumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MH3)
						,new CursorDef("P00MH4", "INSERT INTO [CTCANUM] ([CANumId], [CANumLst]) VALUES (@CANumId, @CANumLst)", GxErrorMask.GX_NOMASK,prmP00MH4)
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Reads the id as up to 20 characters into buf[0] and the last number as a
					// long into buf[1].
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 20);
					((long[]) buf[1])[0] = rslt.getLong(2);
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
					stmt.SetParameter(1, (String)parms[0]);
					return;
					// Cursor 1 binds the number first and the id second, matching the order of the
					// placeholders in the UPDATE.
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
					// Cursor 2 binds the id and then the number, which is the column order of the
					// INSERT.
					case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
