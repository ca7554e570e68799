/*
 * Finds the next GAMProEnvOrd value for a GAMRepId and GAMProId pair. It reads the single row with
 * the largest GAMProEnvOrd for that pair and returns that value plus one, or 1 when no row exists.
 * The query comes from pgamretproenvord__default, which holds the SQL, binds the two ids and
 * copies each fetched row into one-element arrays that executePrivate then reads. initialize must
 * run before executePrivate, because it creates those arrays and the data store provider.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pgamretproenvord : GXProcedure
	{
		public pgamretproenvord( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pgamretproenvord( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_GAMRepId ,
		                     int aP1_GAMProId ,
		                     out short aP2_GAMProEnvOrd )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMProId = aP1_GAMProId;
			this.AV10GAMProEnvOrd = 0 ;
			initialize();
			executePrivate();
			aP2_GAMProEnvOrd=this.AV10GAMProEnvOrd;
		}

		public short executeUdp( int aP0_GAMRepId ,
		                         int aP1_GAMProId )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMProId = aP1_GAMProId;
			this.AV10GAMProEnvOrd = 0 ;
			initialize();
			executePrivate();
			aP2_GAMProEnvOrd=this.AV10GAMProEnvOrd;
			return AV10GAMProEnvOrd ;
		}

		public void executeSubmit( int aP0_GAMRepId ,
		                           int aP1_GAMProId ,
		                           out short aP2_GAMProEnvOrd )
		{
			pgamretproenvord objpgamretproenvord;
			objpgamretproenvord = new pgamretproenvord();
			objpgamretproenvord.AV8GAMRepId = aP0_GAMRepId;
			objpgamretproenvord.AV9GAMProId = aP1_GAMProId;
			objpgamretproenvord.AV10GAMProEnvOrd = 0 ;
			objpgamretproenvord.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgamretproenvord.executePrivateCatch ));
			aP2_GAMProEnvOrd=this.AV10GAMProEnvOrd;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// The flag stays 0 unless a row is fetched, which is how an empty result is detected
			// after the loop.
			AV13GXLvl1 = 0;
			/* Using cursor P01M92 */
			pr_default.execute(0, new Object[] {AV8GAMRepId, AV9GAMProId});
			// The loop ends once the provider reports status 101 for cursor 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1539GAMRepId = P01M92_A1539GAMRepId[0];
				A1561GAMProId = P01M92_A1561GAMProId[0];
				A2314GAMProEnvOrd = P01M92_A2314GAMProEnvOrd[0];
				n2314GAMProEnvOrd = P01M92_n2314GAMProEnvOrd[0];
				A2307GAMProEnvId = P01M92_A2307GAMProEnvId[0];
				AV13GXLvl1 = 1;
				// The sum is an int cast back to short: a stored 4 gives 5, and a stored 32767
				// gives -32768 in the default unchecked context.
				AV10GAMProEnvOrd = (short)(A2314GAMProEnvOrd+1);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// No matching row means the pair has no entries yet, so numbering starts at 1.
			if ( AV13GXLvl1 == 0 )
			{
				AV10GAMProEnvOrd = 1;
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
			P01M92_A1539GAMRepId = new int[1] ;
			P01M92_A1561GAMProId = new int[1] ;
			P01M92_A2314GAMProEnvOrd = new short[1] ;
			P01M92_n2314GAMProEnvOrd = new bool[] {false} ;
			P01M92_A2307GAMProEnvId = new int[1] ;
			// The array order here must match the buf indexes used in getResults, because results
			// are written by position.
			pr_default = new DataStoreProvider(context, new pgamretproenvord__default(),
			                                   new Object[][] {
			                                                   new Object[] {
			                                                                 P01M92_A1539GAMRepId, P01M92_A1561GAMProId, P01M92_A2314GAMProEnvOrd, P01M92_n2314GAMProEnvOrd, P01M92_A2307GAMProEnvId
			                                                                 }
			                                   }
				);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10GAMProEnvOrd ;
		private short AV13GXLvl1 ;
		private short A2314GAMProEnvOrd ;
		private int AV8GAMRepId ;
		private int AV9GAMProId ;
		private int A1539GAMRepId ;
		private int A1561GAMProId ;
		private int A2307GAMProEnvId ;
		private string scmdbuf ;
		private bool n2314GAMProEnvOrd ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01M92_A1539GAMRepId ;
		private int[] P01M92_A1561GAMProId ;
		private short[] P01M92_A2314GAMProEnvOrd ;
		private bool[] P01M92_n2314GAMProEnvOrd ;
		private int[] P01M92_A2307GAMProEnvId ;
		private short aP2_GAMProEnvOrd ;
	}

	public class pgamretproenvord__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built on the first getCursors call and shared by
		/// every instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01M92;
				prmP01M92 = new Object[] {
				new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
				new Object[] {"@AV9GAMProId",SqlDbType.Int,9,0}
				};
				// TOP 1 combined with ORDER BY GAMProEnvOrd DESC yields the largest order for the
				// pair. NOLOCK reads without shared locks, so rows not yet committed can be seen.
				def = new CursorDef[] {
				new CursorDef("P01M92", "SELECT TOP 1 [GAMRepId], [GAMProId], [GAMProEnvOrd], [GAMProEnvId] FROM [GAMPROENV] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMProId] = @AV9GAMProId ORDER BY [GAMRepId], [GAMProId], [GAMProEnvOrd] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M92, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 4 fill buf 0, 1, 2 and 4. buf 3 records whether column 3 was NULL.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				// Parameters bind by position, in the same order as prmP01M92 and the object array
				// passed to pr_default.execute.
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

	}

}
