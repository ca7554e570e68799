/*
 * Returns the repository property named by the GAMRepAttToLockUser message, stored encrypted in
 * GAMREPPROP, and creates it with the encrypted "0" message when it is missing. executePrivate
 * first calls S1116, which reads the GAMREP row and gets the key from pgamretrepkey using the
 * GAMRepVer and GAMRepUpg columns. It then scans the repository's properties, decrypts the value
 * of the one whose ID matches, and converts it to a number. The key is shared through AV9Key, so
 * S1116 must run before both the decrypt and the insert, and cleanup commits the insert.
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
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Xml.Serialization;
namespace com.jalnora.gxportal
{
	public class pgamretrepatttolockuser : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and sets IsMain, so cleanup closes the connections
		/// after committing.
		/// </summary>
		public pgamretrepatttolockuser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// With a caller's context the commit in cleanup still runs, but the connections stay open.
		/// </summary>
		public pgamretrepatttolockuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_GAMRepId ,
							 ref short aP1_GAMRepAttToLockUser )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV11GAMRepAttToLockUser = aP1_GAMRepAttToLockUser;
			initialize();
			executePrivate();
			aP0_GAMRepId=this.AV8GAMRepId;
			aP1_GAMRepAttToLockUser=this.AV11GAMRepAttToLockUser;
		}

		/// <summary>
		/// aP1_GAMRepAttToLockUser is a private field used only to fill the second ref slot; when
		/// no property row exists, its value is what comes back as the result.
		/// </summary>
		public short executeUdp( ref int aP0_GAMRepId )
		{
			execute(ref aP0_GAMRepId, ref aP1_GAMRepAttToLockUser);
			return AV11GAMRepAttToLockUser ;
		}

		/// <summary>
		/// The work runs on a pool thread on a separate instance, so the values copied back into
		/// the arguments are that instance's fields before it runs, not the result of that run.
		/// </summary>
		public void executeSubmit( ref int aP0_GAMRepId ,
								   ref short aP1_GAMRepAttToLockUser )
		{
			pgamretrepatttolockuser objpgamretrepatttolockuser;
			objpgamretrepatttolockuser = new pgamretrepatttolockuser();
			objpgamretrepatttolockuser.AV8GAMRepId = aP0_GAMRepId;
			objpgamretrepatttolockuser.AV11GAMRepAttToLockUser = aP1_GAMRepAttToLockUser;
			objpgamretrepatttolockuser.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamretrepatttolockuser.executePrivateCatch ));
			aP0_GAMRepId=objpgamretrepatttolockuser.AV8GAMRepId;
			aP1_GAMRepAttToLockUser=objpgamretrepatttolockuser.AV11GAMRepAttToLockUser;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under a fixed source name and not rethrown, so a failure
				// on the pool thread does not end the process.
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			S1116 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// AV14GXLvl3 records whether a matching property row was found: 0 before the scan, 1
			// after a match.
			AV14GXLvl3 = 0;
			/* Using cursor P01VQ2 */
			pr_default.execute(0, new Object[] {AV8GAMRepId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1589GAMRepPropId = P01VQ2_A1589GAMRepPropId[0];
				A1539GAMRepId = P01VQ2_A1539GAMRepId[0];
				A1590GAMRepPropVal = P01VQ2_A1590GAMRepPropVal[0];
				n1590GAMRepPropVal = P01VQ2_n1590GAMRepPropVal[0];
				// Every property of the repository is read and the ID is compared here rather than
				// in SQL; if more than one row matched, the last one read would set the result.
				if ( StringUtil.StrCmp(A1589GAMRepPropId, context.GetMessage( "GAMRepAttToLockUser")) == 0 )
				{
					AV14GXLvl3 = 1;
					// The stored text is decrypted with the key from S1116 and parsed with "." as
					// the decimal separator; the cast to short drops any fraction, so "2.7" gives
					// 2.
					AV11GAMRepAttToLockUser = (short)(NumberUtil.Val( Crypto.Decrypt64( A1590GAMRepPropVal, AV9Key), "."));
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// With no matching row a new property is inserted, and the output is left as it was,
			// so the caller gets back the value it passed in.
			if ( AV14GXLvl3 == 0 )
			{
				A1539GAMRepId = AV8GAMRepId;
				A1589GAMRepPropId = context.GetMessage( "GAMRepAttToLockUser");
				// Encrypted with the same AV9Key that the read path passes to Decrypt64.
				A1590GAMRepPropVal = Crypto.Encrypt64( context.GetMessage( "0"), AV9Key);
				// false here makes setParameters bind the value rather than a database null.
				n1590GAMRepPropVal = false;
				/* Using cursor P01VQ3 */
				pr_default.execute(1, new Object[] {A1539GAMRepId, A1589GAMRepPropId, n1590GAMRepPropVal, A1590GAMRepPropVal});
				pr_default.close(1);
				// Status 1 from the insert is treated as the row not being written: Gx_err becomes
				// 1 with the GXM_noupdate message, and any other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads only the first GAMREP row for the ID, since the loop breaks after one pass, and
		/// sets AV9Key, which executePrivate needs for both the decrypt and the encrypt.
		/// </summary>
		protected void S1116( )
		{
			/* Using cursor P01VQ4 */
			pr_default.execute(2, new Object[] {AV8GAMRepId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1539GAMRepId = P01VQ4_A1539GAMRepId[0];
				A1567GAMRepUpg = P01VQ4_A1567GAMRepUpg[0];
				n1567GAMRepUpg = P01VQ4_n1567GAMRepUpg[0];
				A1566GAMRepVer = P01VQ4_A1566GAMRepVer[0];
				n1566GAMRepVer = P01VQ4_n1566GAMRepVer[0];
				A1572GAMRepAud = P01VQ4_A1572GAMRepAud[0];
				n1572GAMRepAud = P01VQ4_n1572GAMRepAud[0];
				// The key comes back through the out argument.
				new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV9Key) ;
				AV10GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV9Key);
				break;
			}
			pr_default.close(2);
		}

		protected void cleanup( )
		{
			// The commit comes before the connections are closed, so the insert from
			// executePrivate is kept; it runs on both return paths of executePrivate.
			context.CommitDataStores("PGAMRetRepAttToLockUser");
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
			P01VQ2_A1589GAMRepPropId = new string[] {""} ;
			P01VQ2_A1539GAMRepId = new int[1] ;
			P01VQ2_A1590GAMRepPropVal = new string[] {""} ;
			P01VQ2_n1590GAMRepPropVal = new bool[] {false} ;
			A1589GAMRepPropId = "";
			A1590GAMRepPropVal = "";
			AV9Key = "";
			Gx_emsg = "";
			P01VQ4_A1539GAMRepId = new int[1] ;
			P01VQ4_A1567GAMRepUpg = new string[] {""} ;
			P01VQ4_n1567GAMRepUpg = new bool[] {false} ;
			P01VQ4_A1566GAMRepVer = new string[] {""} ;
			P01VQ4_n1566GAMRepVer = new bool[] {false} ;
			P01VQ4_A1572GAMRepAud = new string[] {""} ;
			P01VQ4_n1572GAMRepAud = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			A1572GAMRepAud = "";
			AV10GAMRepAud = "";
			// The outer array lines up with the cursor numbers: 0 is the property query, 1 the
			// insert, which returns no columns and so gets an empty buffer list, and 2 the
			// repository query; each inner list must match the buf indices in getResults.
			pr_default = new DataStoreProvider(context, new pgamretrepatttolockuser__default(),
				new Object[][] {
					new Object[] {
						P01VQ2_A1589GAMRepPropId, P01VQ2_A1539GAMRepId, P01VQ2_A1590GAMRepPropVal, P01VQ2_n1590GAMRepPropVal
					}
					, new Object[] {
					}
					, new Object[] {
						P01VQ4_A1539GAMRepId, P01VQ4_A1567GAMRepUpg, P01VQ4_n1567GAMRepUpg, P01VQ4_A1566GAMRepVer, P01VQ4_n1566GAMRepVer, P01VQ4_A1572GAMRepAud, P01VQ4_n1572GAMRepAud
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV14GXLvl3 ;
		private short AV11GAMRepAttToLockUser ;
		private int AV8GAMRepId ;
		private int A1539GAMRepId ;
		private int GX_INS357 ;
		private string scmdbuf ;
		private string A1589GAMRepPropId ;
		private string AV9Key ;
		private string Gx_emsg ;
		private string A1567GAMRepUpg ;
		private string A1566GAMRepVer ;
		private string A1572GAMRepAud ;
		private string AV10GAMRepAud ;
		private bool returnInSub ;
		private bool n1590GAMRepPropVal ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private bool n1572GAMRepAud ;
		private string A1590GAMRepPropVal ;
		private IGxDataStore dsDefault ;
		private int aP0_GAMRepId ;
		private short aP1_GAMRepAttToLockUser ;
		private IDataStoreProvider pr_default ;
		private string[] P01VQ2_A1589GAMRepPropId ;
		private int[] P01VQ2_A1539GAMRepId ;
		private string[] P01VQ2_A1590GAMRepPropVal ;
		private bool[] P01VQ2_n1590GAMRepPropVal ;
		private int[] P01VQ4_A1539GAMRepId ;
		private string[] P01VQ4_A1567GAMRepUpg ;
		private bool[] P01VQ4_n1567GAMRepUpg ;
		private string[] P01VQ4_A1566GAMRepVer ;
		private bool[] P01VQ4_n1566GAMRepVer ;
		private string[] P01VQ4_A1572GAMRepAud ;
		private bool[] P01VQ4_n1572GAMRepAud ;
	}

	public class pgamretrepatttolockuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// This order sets the cursor numbers used by pr_default.execute, getResults and
			// setParameters: 0 reads properties, 1 inserts, 2 reads the repository.
			return new Cursor[] {
				  new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new ForEachCursor(def[2]) };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01VQ2 ;
				prmP01VQ2 = new Object[] {
					new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
				} ;
				Object[] prmP01VQ3 ;
				// The property ID is bound as NChar of length 60 and the encrypted value as
				// NVarChar of length 400.
				prmP01VQ3 = new Object[] {
					new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
					new Object[] {"@GAMRepPropId",SqlDbType.NChar,60,0} ,
					new Object[] {"@GAMRepPropVal",SqlDbType.NVarChar,400,0}
				} ;
				Object[] prmP01VQ4 ;
				prmP01VQ4 = new Object[] {
					new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
				} ;
				 def = new CursorDef[] {
					  new CursorDef("P01VQ2", "SELECT [GAMRepPropId], [GAMRepId], [GAMRepPropVal] FROM [GAMREPPROP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VQ2,100,0,false,false )
					, new CursorDef("P01VQ3", "INSERT INTO [GAMREPPROP] ([GAMRepId], [GAMRepPropId], [GAMRepPropVal]) VALUES (@GAMRepId, @GAMRepPropId, @GAMRepPropVal)", GxErrorMask.GX_NOMASK,prmP01VQ3)
					, new CursorDef("P01VQ4", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VQ4,1,0,true,true )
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
						((string[]) buf[0])[0] = rslt.getString(1, 60);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
					// There is no case 1, since the insert cursor returns no rows; GAMRepUpg,
					// GAMRepVer and GAMRepAud are read as 32-character strings, each with its null
					// flag.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 32);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 32);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 32);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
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
						stmt.SetParameter(1, (int)parms[0]);
						break;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						// parms[2] is the null flag, which executePrivate sets to false, so
						// parms[3], the encrypted value, is bound.
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(3, (string)parms[3]);
						}
						break;
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
			}
		}

	}

}
