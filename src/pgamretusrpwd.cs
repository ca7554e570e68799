/*
 * Looks up one user of a repository by login or by id and fills the passed record with that user's
 * id, login, decrypted first and last name, email and decrypted password, reporting failures as
 * error codes in the parameter object. Every entry point copies its arguments into fields, calls
 * initialize to build the data store provider, then runs executePrivate. executePrivate asks
 * pgamretrepdata whether the repository identifies users by name or by email, adjusts the login's
 * case to match, and opens a user query whose filters and sort order come from
 * pgamretusrpwd__default.conditional_P00XY2. For each row, S1161 reads the repository's version
 * fields and gets the decryption key from pgamretrepkey before the row is decrypted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
/// <summary>
/// Reads each of its inputs from the caller's SdtGAMRetUsrPwdSDT and writes its results back into
/// that same object and into the SdtGAMApiParSDT.
/// </summary>
public class pgamretusrpwd : GeneXus.Procedure.GXProcedure
{
	/// <summary>
	/// Set to 1 once an active row has been copied out; if it is still 0 after the query, error 21
	/// is reported.
	/// </summary>
	private short AV10OK ;
	private long A1616GAMUsrId ;
	private int A1539GAMRepId ;
	private string scmdbuf ;
	private string A1618GAMUsrName ;
	private string A1619GAMUsrEMail ;
	private string A1629GAMUsrAct ;
	private string A1620GAMUsrFirstName ;
	private string A1621GAMUsrLastName ;
	private string A1627GAMUsrPwd ;
	/// <summary>
	/// Decryption key for the current row, filled by S1161 before each row is decrypted.
	/// </summary>
	private string AV14Key ;
	private string A1567GAMRepUpg ;
	private string A1566GAMRepVer ;
	private bool n1618GAMUsrName ;
	private bool n1619GAMUsrEMail ;
	private bool n1629GAMUsrAct ;
	private bool n1620GAMUsrFirstName ;
	private bool n1621GAMUsrLastName ;
	private bool n1627GAMUsrPwd ;
	/// <summary>
	/// Checked after S1161, but nothing in this class sets it to true.
	/// </summary>
	private bool returnInSub ;
	private bool n1567GAMRepUpg ;
	private bool n1566GAMRepVer ;
	private SdtGAMRetUsrPwdSDT aP0_GAMRetUsrPwd ;
	private SdtGAMApiParSDT aP1_GAMApiParm ;
	/// <summary>
	/// Creates its own context and sets IsMain, so cleanup closes the connections this instance
	/// opened.
	/// </summary>
	public pgamretusrpwd( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetTheme("GXportalTheme");
	}

	/// <summary>
	/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public pgamretusrpwd( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Both arguments are passed by ref: the record is filled in place, and the same objects are
	/// handed back once executePrivate returns.
	/// </summary>
	public void execute( ref SdtGAMRetUsrPwdSDT aP0_GAMRetUsrPwd ,
                        ref SdtGAMApiParSDT aP1_GAMApiParm )
	{
		this.AV9GAMRetUsrPwd = aP0_GAMRetUsrPwd;
		this.AV11GAMApiParm = aP1_GAMApiParm;
		initialize();
		executePrivate();
		aP0_GAMRetUsrPwd=this.AV9GAMRetUsrPwd;
		aP1_GAMApiParm=this.AV11GAMApiParm;
	}

	/// <summary>
	/// Starts with a new, empty parameter object and returns it, so the caller gets the error codes
	/// as the return value.
	/// </summary>
	public SdtGAMApiParSDT executeUdp( ref SdtGAMRetUsrPwdSDT aP0_GAMRetUsrPwd )
	{
		this.AV9GAMRetUsrPwd = aP0_GAMRetUsrPwd;
		this.AV11GAMApiParm = new SdtGAMApiParSDT(context);
		initialize();
		executePrivate();
		aP0_GAMRetUsrPwd=this.AV9GAMRetUsrPwd;
		aP1_GAMApiParm=this.AV11GAMApiParm;
		return AV11GAMApiParm ;
	}

	/// <summary>
	/// Runs a new instance with its own context on a thread-pool thread; the ref arguments are
	/// assigned back right after queuing, without waiting for the work to finish.
	/// </summary>
	public void executeSubmit( ref SdtGAMRetUsrPwdSDT aP0_GAMRetUsrPwd ,
                              ref SdtGAMApiParSDT aP1_GAMApiParm )
	{
		pgamretusrpwd objpgamretusrpwd;
		objpgamretusrpwd = new pgamretusrpwd();
		objpgamretusrpwd.AV9GAMRetUsrPwd = aP0_GAMRetUsrPwd;
		objpgamretusrpwd.AV11GAMApiParm = aP1_GAMApiParm;
		objpgamretusrpwd.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgamretusrpwd.executePrivateCatch ));
		aP0_GAMRetUsrPwd=objpgamretusrpwd.AV9GAMRetUsrPwd;
		aP1_GAMApiParm=objpgamretusrpwd.AV11GAMApiParm;
	}

	/// <summary>
	/// Exceptions from the background run are written to the event log and not rethrown, so the
	/// caller of executeSubmit never sees them.
	/// </summary>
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

	/// <summary>
	/// Clears the success flag first, so error 21 can be told apart later from a successful lookup.
	/// </summary>
	void executePrivate( )
	{
		AV10OK = 0 ;
		AV17GAMUsrId = AV9GAMRetUsrPwd.gxTpr_Gamusrid ;
		AV18GAMRetRepData = new SdtGAMRetRepDataSDT(context);
		AV18GAMRetRepData.gxTpr_Gamrepid = AV9GAMRetUsrPwd.gxTpr_Gamrepid ;
		// Fills AV18GAMRetRepData with the repository's settings, including how users are
		// identified.
		new pgamretrepdata(context ).execute( ref  AV18GAMRetRepData) ;
		AV20GAMRepUsrId = AV18GAMRetRepData.gxTpr_Gamrepusrid ;
		if ( StringUtil.StrCmp(AV18GAMRetRepData.gxTpr_Gamrepusrid, "NAME") == 0 )
		{
			AV9GAMRetUsrPwd.gxTpr_Gamusrlogin = StringUtil.Upper( AV9GAMRetUsrPwd.gxTpr_Gamusrlogin) ;
		}
		else if ( StringUtil.StrCmp(AV18GAMRetRepData.gxTpr_Gamrepusrid, "EMAIL") == 0 )
		{
			AV9GAMRetUsrPwd.gxTpr_Gamusrlogin = StringUtil.Lower( AV9GAMRetUsrPwd.gxTpr_Gamusrlogin) ;
		}
		AV19GAMUsrLogin = AV9GAMRetUsrPwd.gxTpr_Gamusrlogin ;
		AV13GAMRepId = AV9GAMRetUsrPwd.gxTpr_Gamrepid ;
		// The query runs only with a nonzero repository id and either a nonblank login or a
		// nonzero user id; otherwise no row is read and error 21 is reported.
		if ( ! (0==AV9GAMRetUsrPwd.gxTpr_Gamrepid) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRetUsrPwd.gxTpr_Gamusrlogin)) || ! (0==AV9GAMRetUsrPwd.gxTpr_Gamusrid) ) )
		{
			// Hands the values to conditional_P00XY2, which decides which WHERE filters and which
			// ORDER BY the statement gets.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV9GAMRetUsrPwd.gxTpr_Gamusrlogin ,
			                                     AV20GAMRepUsrId ,
			                                     AV9GAMRetUsrPwd.gxTpr_Gamusrid ,
			                                     A1618GAMUsrName ,
			                                     A1619GAMUsrEMail ,
			                                     A1616GAMUsrId ,
			                                     AV17GAMUsrId ,
			                                     AV19GAMUsrLogin ,
			                                     A1539GAMRepId ,
			                                     AV9GAMRetUsrPwd.gxTpr_Gamrepid ,
			                                     A1617GAMUsrDlt } ,
			                                     new int[]{
			                                     7, 7, 4, 7, 10, 7, 10, 4, 4, 7, 3, 3, 2, 10
			                                     }
			});
			/* Using cursor P00XY2 */
			pr_default.execute(0, new Object[] {AV9GAMRetUsrPwd.gxTpr_Gamrepid, AV9GAMRetUsrPwd.gxTpr_Gamusrlogin, AV9GAMRetUsrPwd.gxTpr_Gamusrlogin, AV9GAMRetUsrPwd.gxTpr_Gamusrid});
			// Repeats until the provider reports status 101, which readNext sets once it moves
			// past the last row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies each column and its null flag out of the single-slot buffers that
				// getResults filled for this row.
				A1617GAMUsrDlt = P00XY2_A1617GAMUsrDlt[0] ;
				n1617GAMUsrDlt = P00XY2_n1617GAMUsrDlt[0] ;
				A1616GAMUsrId = P00XY2_A1616GAMUsrId[0] ;
				A1619GAMUsrEMail = P00XY2_A1619GAMUsrEMail[0] ;
				n1619GAMUsrEMail = P00XY2_n1619GAMUsrEMail[0] ;
				A1618GAMUsrName = P00XY2_A1618GAMUsrName[0] ;
				n1618GAMUsrName = P00XY2_n1618GAMUsrName[0] ;
				A1539GAMRepId = P00XY2_A1539GAMRepId[0] ;
				A1629GAMUsrAct = P00XY2_A1629GAMUsrAct[0] ;
				n1629GAMUsrAct = P00XY2_n1629GAMUsrAct[0] ;
				A1620GAMUsrFirstName = P00XY2_A1620GAMUsrFirstName[0] ;
				n1620GAMUsrFirstName = P00XY2_n1620GAMUsrFirstName[0] ;
				A1621GAMUsrLastName = P00XY2_A1621GAMUsrLastName[0] ;
				n1621GAMUsrLastName = P00XY2_n1621GAMUsrLastName[0] ;
				A1627GAMUsrPwd = P00XY2_A1627GAMUsrPwd[0] ;
				n1627GAMUsrPwd = P00XY2_n1627GAMUsrPwd[0] ;
				/* Execute user subroutine: S1161 */
				S1161 ();
				// When set, closes the cursor and ends the run at once, skipping the error 21
				// check.
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				// Uses a row only if its activity field decrypts to "TRUE"; when several rows
				// pass, each later one overwrites the record, so the last one wins.
				if ( StringUtil.StrCmp(GeneXus.Encryption.Crypto.Decrypt64( A1629GAMUsrAct, AV14Key), "TRUE") == 0 )
				{
					AV10OK = 1 ;
					AV9GAMRetUsrPwd.gxTpr_Gamusrid = A1616GAMUsrId ;
					// The returned login is taken from the stored name or email, cased by the same
					// rule as the input.
					if ( StringUtil.StrCmp(AV18GAMRetRepData.gxTpr_Gamrepusrid, "NAME") == 0 )
					{
						AV9GAMRetUsrPwd.gxTpr_Gamusrlogin = StringUtil.Upper( A1618GAMUsrName) ;
					}
					else if ( StringUtil.StrCmp(AV18GAMRetRepData.gxTpr_Gamrepusrid, "EMAIL") == 0 )
					{
						AV9GAMRetUsrPwd.gxTpr_Gamusrlogin = StringUtil.Lower( A1619GAMUsrEMail) ;
					}
					AV9GAMRetUsrPwd.gxTpr_Gamusrfirstname = GeneXus.Encryption.Crypto.Decrypt64( A1620GAMUsrFirstName, AV14Key);
					AV9GAMRetUsrPwd.gxTpr_Gamusrlastname = GeneXus.Encryption.Crypto.Decrypt64( A1621GAMUsrLastName, AV14Key);
					AV9GAMRetUsrPwd.gxTpr_Gamusremail = StringUtil.Trim( A1619GAMUsrEMail) ;
					// Without an email, error 33 is set and the password is not filled; AV10OK is
					// already 1, so error 21 won't overwrite it.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRetUsrPwd.gxTpr_Gamusremail)) )
					{
						AV11GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
						AV11GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 33;
					}
					else
					{
						AV9GAMRetUsrPwd.gxTpr_Gamusrpwd = GeneXus.Encryption.Crypto.Decrypt64( A1627GAMUsrPwd, AV14Key);
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}
		// Reached when the query was skipped, returned no rows, or found no active row.
		if ( AV10OK == 0 )
		{
			AV11GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
			AV11GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 21;
		}
		this.cleanup();
	}

	/// <summary>
	/// Reads the repository row for AV13GAMRepId and passes its version and upgrade fields to
	/// pgamretrepkey, which returns the key in AV14Key. Only the first row is used; if there is
	/// none, AV14Key keeps its earlier value.
	/// </summary>
	protected void S1161( )
	{
		/* Using cursor P00XY3 */
		pr_default.execute(1, new Object[] {AV13GAMRepId});
		while ( (pr_default.getStatus(1) != 101) )
		{
			A1539GAMRepId = P00XY3_A1539GAMRepId[0] ;
			A1567GAMRepUpg = P00XY3_A1567GAMRepUpg[0] ;
			n1567GAMRepUpg = P00XY3_n1567GAMRepUpg[0] ;
			A1566GAMRepVer = P00XY3_A1566GAMRepVer[0] ;
			n1566GAMRepVer = P00XY3_n1566GAMRepVer[0] ;
			new pgamretrepkey(context ).execute( "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV14Key) ;
			/* Exit For each command. Update data (if necessary), close cursors & exit. */
			if (true) break;
		}
		pr_default.close(1);
	}

	/// <summary>
	/// Called on every way out of executePrivate; closes connections only for the instance that
	/// created its own context, then calls exitApplication.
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
	/// Allocates the one-element buffers that getResults writes into; their order in the arrays
	/// passed to DataStoreProvider must match the buf indices used in getResults.
	/// </summary>
	public override void initialize( )
	{
		AV18GAMRetRepData = new SdtGAMRetRepDataSDT(context);
		AV20GAMRepUsrId = "";
		AV19GAMUsrLogin = "";
		scmdbuf = "";
		A1618GAMUsrName = "";
		A1619GAMUsrEMail = "";
		P00XY2_A1617GAMUsrDlt = new short[1] ;
		P00XY2_n1617GAMUsrDlt = new bool[] {false} ;
		P00XY2_A1616GAMUsrId = new long[1] ;
		P00XY2_A1619GAMUsrEMail = new string[] {""} ;
		P00XY2_n1619GAMUsrEMail = new bool[] {false} ;
		P00XY2_A1618GAMUsrName = new string[] {""} ;
		P00XY2_n1618GAMUsrName = new bool[] {false} ;
		P00XY2_A1539GAMRepId = new int[1] ;
		P00XY2_A1629GAMUsrAct = new string[] {""} ;
		P00XY2_n1629GAMUsrAct = new bool[] {false} ;
		P00XY2_A1620GAMUsrFirstName = new string[] {""} ;
		P00XY2_n1620GAMUsrFirstName = new bool[] {false} ;
		P00XY2_A1621GAMUsrLastName = new string[] {""} ;
		P00XY2_n1621GAMUsrLastName = new bool[] {false} ;
		P00XY2_A1627GAMUsrPwd = new string[] {""} ;
		P00XY2_n1627GAMUsrPwd = new bool[] {false} ;
		A1629GAMUsrAct = "";
		A1620GAMUsrFirstName = "";
		A1621GAMUsrLastName = "";
		A1627GAMUsrPwd = "";
		AV14Key = "";
		P00XY3_A1539GAMRepId = new int[1] ;
		P00XY3_A1567GAMRepUpg = new string[] {""} ;
		P00XY3_n1567GAMRepUpg = new bool[] {false} ;
		P00XY3_A1566GAMRepVer = new string[] {""} ;
		P00XY3_n1566GAMRepVer = new bool[] {false} ;
		A1567GAMRepUpg = "";
		A1566GAMRepVer = "";
		pr_default = new DataStoreProvider(context, new pgamretusrpwd__default(),
			new Object[][] {
				new Object[] {
				P00XY2_A1617GAMUsrDlt, P00XY2_n1617GAMUsrDlt, P00XY2_A1616GAMUsrId, P00XY2_A1619GAMUsrEMail, P00XY2_n1619GAMUsrEMail, P00XY2_A1618GAMUsrName, P00XY2_n1618GAMUsrName, P00XY2_A1539GAMRepId, P00XY2_A1629GAMUsrAct, P00XY2_n1629GAMUsrAct,
				P00XY2_A1620GAMUsrFirstName, P00XY2_n1620GAMUsrFirstName, P00XY2_A1621GAMUsrLastName, P00XY2_n1621GAMUsrLastName, P00XY2_A1627GAMUsrPwd, P00XY2_n1627GAMUsrPwd
				}
				, new Object[] {
				P00XY3_A1539GAMRepId, P00XY3_A1567GAMRepUpg, P00XY3_n1567GAMRepUpg, P00XY3_A1566GAMRepVer, P00XY3_n1566GAMRepVer
				}
			}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

	private short A1617GAMUsrDlt ;
	private int AV13GAMRepId ;
	private int AV9GAMRetUsrPwd_gxTpr_Gamrepid ;
	private long AV17GAMUsrId ;
	private long AV9GAMRetUsrPwd_gxTpr_Gamusrid ;
	private string AV20GAMRepUsrId ;
	private string AV19GAMUsrLogin ;
	private string AV9GAMRetUsrPwd_gxTpr_Gamusrlogin ;
	private bool n1617GAMUsrDlt ;
	private IGxDataStore dsDefault ;
	private SdtGAMRetUsrPwdSDT AV9GAMRetUsrPwd ;
	private SdtGAMApiParSDT AV11GAMApiParm ;
	private SdtGAMRetRepDataSDT AV18GAMRetRepData ;
	private IDataStoreProvider pr_default ;
	private short[] P00XY2_A1617GAMUsrDlt ;
	private bool[] P00XY2_n1617GAMUsrDlt ;
	private long[] P00XY2_A1616GAMUsrId ;
	private string[] P00XY2_A1619GAMUsrEMail ;
	private bool[] P00XY2_n1619GAMUsrEMail ;
	private string[] P00XY2_A1618GAMUsrName ;
	private bool[] P00XY2_n1618GAMUsrName ;
	private int[] P00XY2_A1539GAMRepId ;
	private string[] P00XY2_A1629GAMUsrAct ;
	private bool[] P00XY2_n1629GAMUsrAct ;
	private string[] P00XY2_A1620GAMUsrFirstName ;
	private bool[] P00XY2_n1620GAMUsrFirstName ;
	private string[] P00XY2_A1621GAMUsrLastName ;
	private bool[] P00XY2_n1621GAMUsrLastName ;
	private string[] P00XY2_A1627GAMUsrPwd ;
	private bool[] P00XY2_n1627GAMUsrPwd ;
	private int[] P00XY3_A1539GAMRepId ;
	private string[] P00XY3_A1567GAMRepUpg ;
	private bool[] P00XY3_n1567GAMRepUpg ;
	private string[] P00XY3_A1566GAMRepVer ;
	private bool[] P00XY3_n1566GAMRepVer ;
}

/// <summary>
/// Supplies SQL text, parameter binding and result reading for the two cursors: index 0 is the
/// dynamic user query, index 1 is the repository query.
/// </summary>
public class pgamretusrpwd__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		};
	}

	/// <summary>
	/// Builds the user query. The repository filter is always present, while the name, email and id
	/// filters are added only when their value is given. GXv_int1 marks each parameter to skip with
	/// 1, and setParameters uses those marks. Example: login "ANA" with NAME and user id 0 gives
	/// filters on repository and name, marks {0,0,1,1}, two bound parameters and ORDER BY
	/// repository, name.
	/// </summary>
	protected Object[] conditional_P00XY2(IGxContext context, string AV9GAMRetUsrPwd_gxTpr_Gamusrlogin ,
                                         string AV20GAMRepUsrId ,
                                         long AV9GAMRetUsrPwd_gxTpr_Gamusrid ,
                                         string A1618GAMUsrName ,
                                         string A1619GAMUsrEMail ,
                                         long A1616GAMUsrId ,
                                         long AV17GAMUsrId ,
                                         string AV19GAMUsrLogin ,
                                         int A1539GAMRepId ,
                                         int AV9GAMRetUsrPwd_gxTpr_Gamrepid ,
                                         short A1617GAMUsrDlt )
	{
		String scmdbuf = "";
		String sWhereString;
		short[] GXv_int1 = new short[4];
		Object[] GXv_Object2 = new Object[2];
		scmdbuf = "SELECT [GAMUsrDlt], [GAMUsrId], [GAMUsrEMail], [GAMUsrName], [GAMRepId], [GAMUsrAct], [GAMUsrFirstName], [GAMUsrLastName], [GAMUsrPwd] FROM [GAMUSR] WITH (NOLOCK)";
		scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV9GAMRetUsrPwd__Gamrepid)";
		scmdbuf = scmdbuf + " and ([GAMUsrDlt] = 0)";
		sWhereString = "";
		// The name and email filters rule each other out, since AV20GAMRepUsrId can't equal both,
		// so at most one login parameter is bound.
		if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRetUsrPwd_gxTpr_Gamusrlogin)) ) && ( StringUtil.StrCmp(AV20GAMRepUsrId, "NAME") == 0 ) )
		{
			sWhereString = sWhereString + " and ([GAMUsrName] = @AV9GAMRetUsrPwd__Gamusrlogin)";
		}
		else
		{
			GXv_int1[1] = 1 ;
		}
		if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRetUsrPwd_gxTpr_Gamusrlogin)) ) && ( StringUtil.StrCmp(AV20GAMRepUsrId, "EMAIL") == 0 ) )
		{
			sWhereString = sWhereString + " and ([GAMUsrEMail] = @AV9GAMRetUsrPwd__Gamusrlogin)";
		}
		else
		{
			GXv_int1[2] = 1 ;
		}
		if ( ! (0==AV9GAMRetUsrPwd_gxTpr_Gamusrid) )
		{
			sWhereString = sWhereString + " and ([GAMUsrId] = @AV9GAMRetUsrPwd__Gamusrid)";
		}
		else
		{
			GXv_int1[3] = 1 ;
		}
		scmdbuf = scmdbuf + sWhereString;
		// Sort by id when only an id was given. Sort by name or by email when no id was given.
		// When both an id and a login are present, no ORDER BY is added.
		if ( ! (0==AV17GAMUsrId) && String.IsNullOrEmpty(StringUtil.RTrim( AV19GAMUsrLogin)) )
		{
			scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMUsrId]";
		}
		else if ( ( StringUtil.StrCmp(AV20GAMRepUsrId, "NAME") == 0 ) && (0==AV17GAMUsrId) )
		{
			scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMUsrName]";
		}
		else if ( ( StringUtil.StrCmp(AV20GAMRepUsrId, "EMAIL") == 0 ) && (0==AV17GAMUsrId) )
		{
			scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMUsrEMail]";
		}
		GXv_Object2[0] = scmdbuf;
		GXv_Object2[1] = GXv_int1;
		return GXv_Object2 ;
	}

	/// <summary>
	/// Only cursor 0 is built at run time; any other cursor falls back to the base class.
	/// </summary>
	public override Object [] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object [] dynConstraints )
	{
		switch ( cursor )
		{
			case 0 :
				return conditional_P00XY2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] , (string)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	/// <summary>
	/// Buffer indices match the arrays from initialize, with a null flag after each nullable
	/// column; strings are read as 254 wide, or 32 for the activity and repository version fields.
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
				((string[]) buf[3])[0] = rslt.getString(3, 254) ;
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				((string[]) buf[5])[0] = rslt.getString(4, 254) ;
				((bool[]) buf[6])[0] = rslt.wasNull(4);
				((int[]) buf[7])[0] = rslt.getInt(5) ;
				((string[]) buf[8])[0] = rslt.getString(6, 32) ;
				((bool[]) buf[9])[0] = rslt.wasNull(6);
				((string[]) buf[10])[0] = rslt.getString(7, 254) ;
				((bool[]) buf[11])[0] = rslt.wasNull(7);
				((string[]) buf[12])[0] = rslt.getString(8, 254) ;
				((bool[]) buf[13])[0] = rslt.wasNull(8);
				((string[]) buf[14])[0] = rslt.getString(9, 254) ;
				((bool[]) buf[15])[0] = rslt.wasNull(9);
				break;
			case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1) ;
				((string[]) buf[1])[0] = rslt.getString(2, 32) ;
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((string[]) buf[3])[0] = rslt.getString(3, 32) ;
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				break;
		}
	}

	/// <summary>
	/// For cursor 0, parms[0..3] hold the skip marks from conditional_P00XY2 and parms[4..7] the
	/// values, and each unskipped value takes the next position. With marks {0,1,0,0}, the
	/// repository id goes to 1, the email login to 2 and the user id to 3.
	/// </summary>
	public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				short sIdx;
				sIdx = 0;
				if ( (short)((short)parms[0]) == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (int)parms[4]);
				}
				if ( (short)((short)parms[1]) == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (string)parms[5]);
				}
				if ( (short)((short)parms[2]) == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (string)parms[6]);
				}
				if ( (short)((short)parms[3]) == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (long)parms[7]);
				}
				break;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				break;
		}
	}

	/// <summary>
	/// Shared by all instances and built on first use by cursorDefinitions.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00XY3;
			prmP00XY3 = new Object[] {
			new Object[] {"@AV13GAMRepId",SqlDbType.Int,9,0}
			};
			Object[] prmP00XY2;
			 // Lists four parameters in the order the dynamic query can use them; the login
			 // appears twice, once for the name filter and once for the email filter.
			 prmP00XY2 = new Object[] {
			new Object[] {"@AV9GAMRetUsrPwd__Gamrepid",SqlDbType.Int,9,0} ,
			new Object[] {"@AV9GAMRetUsrPwd__Gamusrlogin",SqlDbType.Char,254,0} ,
			new Object[] {"@AV9GAMRetUsrPwd__Gamusrlogin",SqlDbType.Char,254,0} ,
			new Object[] {"@AV9GAMRetUsrPwd__Gamusrid",SqlDbType.Decimal,12,0}
			};
			// P00XY2 holds only "scmdbuf" as its text, because its statement comes from
			// getDynamicStatement; P00XY3 has a fixed statement keyed by repository id.
			def = new CursorDef[] {
				new CursorDef("P00XY2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XY2,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00XY3", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV13GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XY3,1, GxCacheFrequency.OFF ,true,true )
			};
		}
	}

}

}
