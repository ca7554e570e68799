/*
 * Deletes the users of one repository whose stored active flag equals the encrypted text FALSE and
 * whose creation time plus the repository's timeout, read as hours, lies before the current time.
 * execute, or executeSubmit on a thread pool thread with errors logged, takes the repository id
 * from the batch object. S1140 reads the repository row and gets the key into AV12Key, and the
 * main loop needs that key to compare the flag and decrypt the timeout. The user id returned by
 * pgamretansusrid is excluded from the scan. cleanup then commits the data stores. The helper
 * class defines the three SQL cursors, binds their parameters and copies result columns into the
 * single-element buffers the procedure reads.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
	/// <summary>
	/// Summary description: PGAMPurgeInactUsrs
	/// </summary>
	public class pgampurgeinactusrs : GXProcedure
	{
		/// <summary>
		/// Owns its context and the Default data store, and IsMain lets cleanup close the
		/// connections.
		/// </summary>
		public pgampurgeinactusrs( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Uses the caller's context, so cleanup still commits but leaves the connections open.
		/// </summary>
		public pgampurgeinactusrs( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtGAMBatchSDT aP0_GAMBatch )
		{
			this.AV25GAMBatch = aP0_GAMBatch;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtGAMBatchSDT aP0_GAMBatch )
		{
			pgampurgeinactusrs objpgampurgeinactusrs;
			objpgampurgeinactusrs = new pgampurgeinactusrs();
			objpgampurgeinactusrs.AV25GAMBatch = aP0_GAMBatch;
			objpgampurgeinactusrs.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback (objpgampurgeinactusrs.executePrivateCatch));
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
				// The error is logged and not rethrown, so a failed purge does not end the process.
			}
		}

		private void executePrivate( )
		{
			AV10GAMRepId = AV25GAMBatch.gxTpr_Gamrepid ;
			// S1140 must run before the loop because it sets AV12Key; with no repository row the
			// key keeps the value set by initialize.
			S1140 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			// This user id is bound as the second parameter of cursor 0, which leaves that user
			// out of the purge.
			new pgamretansusrid(context ).execute(  AV10GAMRepId, out  AV22GAMAnsUsrId) ;
			// The time is read once, so every row is checked against the same moment.
			AV11Now = DateTimeUtil.Now( ) ;
			/* Using cursor P01IO2 */
			pr_default.execute(0, new Object[] {AV10GAMRepId, AV22GAMAnsUsrId});
			// Status 101 marks the end of the cursor, and each readNext refills the P01IO2 buffers
			// that the next lines copy from.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1617GAMUsrDlt = P01IO2_A1617GAMUsrDlt[0] ;
				n1617GAMUsrDlt = P01IO2_n1617GAMUsrDlt[0] ;
				A1629GAMUsrAct = P01IO2_A1629GAMUsrAct[0] ;
				n1629GAMUsrAct = P01IO2_n1629GAMUsrAct[0] ;
				A1616GAMUsrId = P01IO2_A1616GAMUsrId[0] ;
				A1539GAMRepId = P01IO2_A1539GAMRepId[0] ;
				A1571GAMRepUsrActTimeOut = P01IO2_A1571GAMRepUsrActTimeOut[0] ;
				n1571GAMRepUsrActTimeOut = P01IO2_n1571GAMRepUsrActTimeOut[0] ;
				A1638GAMUsrCreDate = P01IO2_A1638GAMUsrCreDate[0] ;
				n1638GAMUsrCreDate = P01IO2_n1638GAMUsrCreDate[0] ;
				A1571GAMRepUsrActTimeOut = P01IO2_A1571GAMRepUsrActTimeOut[0] ;
				n1571GAMRepUsrActTimeOut = P01IO2_n1571GAMRepUsrActTimeOut[0] ;
				// The flag is compared in encrypted form, so a match needs the text FALSE
				// encrypted with the same key to equal the stored value.
				if ( StringUtil.StrCmp(A1629GAMUsrAct, Crypto.Encrypt64( "FALSE", AV12Key)) == 0 )
				{
					// The decrypted timeout is parsed with "." as the decimal separator and taken
					// as hours, so "24" gives 86400 seconds and "1.5" gives 5400. The user is
					// deleted only when Now is later than the creation time plus that span.
					if ( AV11Now > DateTimeUtil.TAdd( A1638GAMUsrCreDate, (int)(NumberUtil.Val( Crypto.Decrypt64( A1571GAMRepUsrActTimeOut, AV12Key), ".")*60*60)) )
					{
						/* Using cursor P01IO3 */
						pr_default.execute(1, new Object[] {A1539GAMRepId, A1616GAMUsrId});
						// Cursor 1 has just deleted the row by repository and user id, and it is
						// closed before the next row is read.
						pr_default.close(1);
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Deletions become permanent when cleanup commits.
			cleanup();
		}

		/// <summary>
		/// Reads the repository row for AV10GAMRepId and uses only the first row because of the
		/// break. pgamretrepkey builds AV12Key from its version and upgrade values, and that key
		/// then decrypts the stored audience value.
		/// </summary>
		protected void S1140( )
		{
			/* Using cursor P01IO4 */
			pr_default.execute(2, new Object[] {AV10GAMRepId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1539GAMRepId = P01IO4_A1539GAMRepId[0] ;
				A1567GAMRepUpg = P01IO4_A1567GAMRepUpg[0] ;
				n1567GAMRepUpg = P01IO4_n1567GAMRepUpg[0] ;
				A1566GAMRepVer = P01IO4_A1566GAMRepVer[0] ;
				n1566GAMRepVer = P01IO4_n1566GAMRepVer[0] ;
				A1572GAMRepAud = P01IO4_A1572GAMRepAud[0] ;
				n1572GAMRepAud = P01IO4_n1572GAMRepAud[0] ;
				new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV12Key) ;
				AV14GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV12Key) ;
				break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Commits all changes under this procedure's name before any connection is closed.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores("PGAMPurgeInactUsrs");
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
		/// Allocates the one-element buffers the provider fills for each fetched row. Their order
		/// in each inner array must match the buf indexes in getResults, and cursor 1 gets an empty
		/// array because a delete returns no rows.
		/// </summary>
		public override void initialize( )
		{
			AV11Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P01IO2_A1617GAMUsrDlt = new short[1] ;
			P01IO2_n1617GAMUsrDlt = new bool[] {false} ;
			P01IO2_A1629GAMUsrAct = new string[] {""} ;
			P01IO2_n1629GAMUsrAct = new bool[] {false} ;
			P01IO2_A1616GAMUsrId = new long[1] ;
			P01IO2_A1539GAMRepId = new int[1] ;
			P01IO2_A1571GAMRepUsrActTimeOut = new string[] {""} ;
			P01IO2_n1571GAMRepUsrActTimeOut = new bool[] {false} ;
			P01IO2_A1638GAMUsrCreDate = new DateTime[] {DateTime.MinValue} ;
			P01IO2_n1638GAMUsrCreDate = new bool[] {false} ;
			A1629GAMUsrAct = "";
			A1571GAMRepUsrActTimeOut = "";
			A1638GAMUsrCreDate = (DateTime)(DateTime.MinValue);
			AV12Key = "";
			P01IO4_A1539GAMRepId = new int[1] ;
			P01IO4_A1567GAMRepUpg = new string[] {""} ;
			P01IO4_n1567GAMRepUpg = new bool[] {false} ;
			P01IO4_A1566GAMRepVer = new string[] {""} ;
			P01IO4_n1566GAMRepVer = new bool[] {false} ;
			P01IO4_A1572GAMRepAud = new string[] {""} ;
			P01IO4_n1572GAMRepAud = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			A1572GAMRepAud = "";
			AV14GAMRepAud = "";
			pr_default = new DataStoreProvider(context, new pgampurgeinactusrs__default(),
				new Object[][] {
					new Object[] {
					P01IO2_A1617GAMUsrDlt, P01IO2_n1617GAMUsrDlt, P01IO2_A1629GAMUsrAct, P01IO2_n1629GAMUsrAct, P01IO2_A1616GAMUsrId, P01IO2_A1539GAMRepId, P01IO2_A1571GAMRepUsrActTimeOut, P01IO2_n1571GAMRepUsrActTimeOut, P01IO2_A1638GAMUsrCreDate, P01IO2_n1638GAMUsrCreDate
					}
					, new Object[] {
					}
					, new Object[] {
					P01IO4_A1539GAMRepId, P01IO4_A1567GAMRepUpg, P01IO4_n1567GAMRepUpg, P01IO4_A1566GAMRepVer, P01IO4_n1566GAMRepVer, P01IO4_A1572GAMRepAud, P01IO4_n1572GAMRepAud
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A1617GAMUsrDlt ;
		private int AV10GAMRepId ;
		private int A1539GAMRepId ;
		private long AV22GAMAnsUsrId ;
		private long A1616GAMUsrId ;
		private string scmdbuf ;
		private string A1629GAMUsrAct ;
		private string A1571GAMRepUsrActTimeOut ;
		private string AV12Key ;
		private string A1567GAMRepUpg ;
		private string A1566GAMRepVer ;
		private string A1572GAMRepAud ;
		private string AV14GAMRepAud ;
		private DateTime AV11Now ;
		private DateTime A1638GAMUsrCreDate ;
		private bool returnInSub ;
		private bool n1617GAMUsrDlt ;
		private bool n1629GAMUsrAct ;
		private bool n1571GAMRepUsrActTimeOut ;
		private bool n1638GAMUsrCreDate ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private bool n1572GAMRepAud ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01IO2_A1617GAMUsrDlt ;
		private bool[] P01IO2_n1617GAMUsrDlt ;
		private string[] P01IO2_A1629GAMUsrAct ;
		private bool[] P01IO2_n1629GAMUsrAct ;
		private long[] P01IO2_A1616GAMUsrId ;
		private int[] P01IO2_A1539GAMRepId ;
		private string[] P01IO2_A1571GAMRepUsrActTimeOut ;
		private bool[] P01IO2_n1571GAMRepUsrActTimeOut ;
		private DateTime[] P01IO2_A1638GAMUsrCreDate ;
		private bool[] P01IO2_n1638GAMUsrCreDate ;
		private int[] P01IO4_A1539GAMRepId ;
		private string[] P01IO4_A1567GAMRepUpg ;
		private bool[] P01IO4_n1567GAMRepUpg ;
		private string[] P01IO4_A1566GAMRepVer ;
		private bool[] P01IO4_n1566GAMRepVer ;
		private string[] P01IO4_A1572GAMRepAud ;
		private bool[] P01IO4_n1572GAMRepAud ;
		private SdtGAMBatchSDT AV25GAMBatch ;
	}

	/// <summary>
	/// Supplies the SQL, parameter types and column mapping for the cursors used by
	/// pgampurgeinactusrs, indexed 0 to 2.
	/// </summary>
	public class pgampurgeinactusrs__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 and index 2 read rows, and index 1 runs the delete, matching the
		/// pr_default.execute calls.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
			 };
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions built on the first call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01IO2;
				 prmP01IO2 = new Object[] {
				new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
				new Object[] {"@AV22GAMAnsUsrId",SqlDbType.Decimal,12,0}
				};
				 Object[] prmP01IO3;
				 prmP01IO3 = new Object[] {
				new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
				new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
				};
				 Object[] prmP01IO4;
				 prmP01IO4 = new Object[] {
				new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0}
				};
				// P01IO2 takes update locks on the user rows it reads, leaves out rows already
				// marked deleted and the excluded user id, and joins the repository row to get its
				// timeout.
				def= new CursorDef[] {
					new CursorDef("P01IO2", "SELECT T1.[GAMUsrDlt], T1.[GAMUsrAct], T1.[GAMUsrId], T1.[GAMRepId], T2.[GAMRepUsrActTimeOut], T1.[GAMUsrCreDate] FROM ([GAMUSR] T1 WITH (UPDLOCK) INNER JOIN [GAMREP] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId]) WHERE (T1.[GAMRepId] = @AV10GAMRepId) AND (T1.[GAMUsrId] <> @AV22GAMAnsUsrId) AND (T1.[GAMUsrDlt] = 0) ORDER BY T1.[GAMRepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IO2,1,0,true,false )
					,new CursorDef("P01IO3", "DELETE FROM [GAMUSR]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01IO3)
					,new CursorDef("P01IO4", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IO4,1,0,true,true )
				};
			}
		}

		/// <summary>
		/// Copies 1-based result columns into the buffers passed in initialize. Each nullable
		/// column fills a value and a wasNull flag, and strings are read with length 32.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 32);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					((string[]) buf[6])[0] = rslt.getString(5, 32);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					break;
				// There is no case for cursor 1 because the delete yields no result columns.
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

		/// <summary>
		/// Binds parameters in the order of the Object arrays given to pr_default.execute:
		/// repository id first, then user id.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					break;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					break;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
			}
		}

	}

}
