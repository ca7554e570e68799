/*
 * Looks up one CTCONMAIN row by its main id and returns that row's type id through the second ref
 * argument. executeSubmit runs the same lookup on a pool thread. The helper class supplies the
 * fixed SQL, binds the id and copies the columns into the arrays the procedure reads. When no row
 * matches, the type id keeps whatever value the caller passed in.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pctret043 : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context, so IsMain makes cleanup close its connections.
		/// </summary>
		public pctret043( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested use shares the caller's context and leaves its connections open.
		/// </summary>
		public pctret043( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{

		}

		/// <summary>
		/// Both arguments are ref. The id comes back as it went in, and the type id is replaced
		/// only when a row is found.
		/// </summary>
		public void execute( ref long aP0_CTConIdMain ,
							 ref string aP1_CTConTypId )
		{
			this.A702CTConIdMain = aP0_CTConIdMain;
			this.AV9CTConTypId = aP1_CTConTypId;
			initialize();
			executePrivate();
			aP0_CTConIdMain=this.A702CTConIdMain;
			aP1_CTConTypId=this.AV9CTConTypId;
		}

		/// <summary>
		/// The type id starts from the aP1_CTConTypId field, which execute overwrites with the
		/// result. On a reused instance, a missing row therefore returns the earlier answer.
		/// </summary>
		public string executeUdp( ref long aP0_CTConIdMain )
		{
			execute(ref aP0_CTConIdMain, ref aP1_CTConTypId);
			return AV9CTConTypId ;
		}

		/// <summary>
		/// The values copied back are those present when the work was queued, because the
		/// background lookup is not awaited.
		/// </summary>
		public void executeSubmit( ref long aP0_CTConIdMain ,
								   ref string aP1_CTConTypId )
		{
			pctret043 objpctret043;
			objpctret043 = new pctret043();
			objpctret043.A702CTConIdMain = aP0_CTConIdMain;
			objpctret043.AV9CTConTypId = aP1_CTConTypId;
			objpctret043.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objpctret043);
			aP0_CTConIdMain=objpctret043.A702CTConIdMain;
			aP1_CTConTypId=objpctret043.AV9CTConTypId;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pctret043)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00852 */
			pr_default.execute(0, new Object[] {A702CTConIdMain});
			// The first row's type id is taken and the loop ends. The entity language id and the
			// null flags stay in fields only.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A704CTConEntLngId = P00852_A704CTConEntLngId[0];
				n704CTConEntLngId = P00852_n704CTConEntLngId[0];
				A90CTConTypId = P00852_A90CTConTypId[0];
				n90CTConTypId = P00852_n90CTConTypId[0];
				AV9CTConTypId = A90CTConTypId;
				break;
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
			P00852_A702CTConIdMain = new long[1] ;
			P00852_A704CTConEntLngId = new string[] {""} ;
			P00852_n704CTConEntLngId = new bool[] {false} ;
			P00852_A90CTConTypId = new string[] {""} ;
			P00852_n90CTConTypId = new bool[] {false} ;
			A704CTConEntLngId = "";
			A90CTConTypId = "";
			// The array order matches the buf indexes used in getResults.
			pr_default = new DataStoreProvider(context, new pctret043__default(),
				new Object[][] {
					new Object[] {
					P00852_A702CTConIdMain, P00852_A704CTConEntLngId, P00852_n704CTConEntLngId, P00852_A90CTConTypId, P00852_n90CTConTypId
					}
				}
			);
			context.Gx_err = 0;
		}

		private long A702CTConIdMain ;
		private string AV9CTConTypId ;
		private string scmdbuf ;
		private string A704CTConEntLngId ;
		private string A90CTConTypId ;
		private bool n704CTConEntLngId ;
		private bool n90CTConTypId ;
		private IGxDataStore dsDefault ;
		private long aP0_CTConIdMain ;
		private string aP1_CTConTypId ;
		private IDataStoreProvider pr_default ;
		private long[] P00852_A702CTConIdMain ;
		private string[] P00852_A704CTConEntLngId ;
		private bool[] P00852_n704CTConEntLngId ;
		private string[] P00852_A90CTConTypId ;
		private bool[] P00852_n90CTConTypId ;
	}

	public class pctret043__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Reads the id as a long, the language id as three characters and the type id as eight
		/// characters, each text column with its null flag.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 8);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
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
					stmt.SetParameter(1, (long)parms[0]);
					break;
			}
		}

		public pctret043__default( ) : base()
		{
		}

		/// <summary>
		/// The definition is built once in a static field, and the id binds as a Decimal(10,0)
		/// parameter.
		/// </summary>
		protected void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00852;
				prmP00852 = new Object[] {
				new Object[] {"@CTConIdMain",SqlDbType.Decimal,10,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00852", "SELECT [CTConIdMain], [CTConEntLngId], [CTConTypId] FROM [CTCONMAIN] WITH (NOLOCK) WHERE [CTConIdMain] = @CTConIdMain ORDER BY [CTConIdMain] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00852, 1,0,false,true )
				};
			}
		}

		private static CursorDef[] def;
	}

}
