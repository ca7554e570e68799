/*
 * Fills the login name and the decrypted first and last names of a user object passed in by
 * reference, reading them from GAMUSER by the object's repository and user ids. S1125 runs first:
 * it reads the repository's GAMRepVer and GAMRepUpg from GAMREPOSITORY and passes them to
 * pgamretrepkey, which yields the key held in AV9Key. executePrivate then asks pgamretrepdata for
 * the repository settings, whose Gamrepusrid picks the name or the e-mail column as login. Both
 * queries run through pr_default as cursors 0 and 1, and their rows arrive in the one-element
 * P01X22_ and P01X23_ buffers wired up in initialize. When no user row matches, the three output
 * fields are emptied.
 */
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Xml;

namespace com.jalnora.gxportal
{
	/// <summary>
	/// Every public entry point loads AV8GAMUsr, calls initialize and then executePrivate, so the
	/// cursor buffers and the provider are rebuilt on each run.
	/// </summary>
	public class pgamretusrlogin : GXProcedure
	{
		public override void initialize( )
		{
			AV10GAMRetRepData = new SdtGAMRetRepDataSDT(context);
			scmdbuf = "";
			P01X22_A1616GAMUsrId = new long[1] ;
			P01X22_A1539GAMRepId = new int[1] ;
			P01X22_A1618GAMUsrName = new string[] {""} ;
			P01X22_n1618GAMUsrName = new bool[] {false} ;
			P01X22_A1619GAMUsrEMail = new string[] {""} ;
			P01X22_n1619GAMUsrEMail = new bool[] {false} ;
			P01X22_A1621GAMUsrLastName = new string[] {""} ;
			P01X22_n1621GAMUsrLastName = new bool[] {false} ;
			P01X22_A1620GAMUsrFirstName = new string[] {""} ;
			P01X22_n1620GAMUsrFirstName = new bool[] {false} ;
			A1618GAMUsrName = "";
			A1619GAMUsrEMail = "";
			A1621GAMUsrLastName = "";
			A1620GAMUsrFirstName = "";
			AV9Key = "";
			P01X23_A1539GAMRepId = new int[1] ;
			P01X23_A1567GAMRepUpg = new string[] {""} ;
			P01X23_n1567GAMRepUpg = new bool[] {false} ;
			P01X23_A1566GAMRepVer = new string[] {""} ;
			P01X23_n1566GAMRepVer = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			// Each inner array must list its buffers in the same order as the buf indexes that
			// pgamretusrlogin__default.getResults writes. The first array serves cursor 0 (P01X22)
			// and the second serves cursor 1 (P01X23). If either side is reordered, columns land
			// in the wrong fields.
			pr_default = new DataStoreProvider(context, new pgamretusrlogin__default(),
			   new Object[][] {
			       new Object[] {
			      P01X22_A1616GAMUsrId, P01X22_A1539GAMRepId, P01X22_A1618GAMUsrName, P01X22_n1618GAMUsrName, P01X22_A1619GAMUsrEMail, P01X22_n1619GAMUsrEMail, P01X22_A1621GAMUsrLastName, P01X22_n1621GAMUsrLastName, P01X22_A1620GAMUsrFirstName, P01X22_n1620GAMUsrFirstName
			      }
			      , new Object[] {
			      P01X23_A1539GAMRepId, P01X23_A1567GAMRepUpg, P01X23_n1567GAMRepUpg, P01X23_A1566GAMRepVer, P01X23_n1566GAMRepVer
			      }
			   }
			);
			/* GeneXus formulas. */
			context.Gx_err = (short)(0) ;
		}

		/// <summary>
		/// This standalone constructor builds its own context and loads the data stores, and it
		/// sets IsMain so that cleanup closes the connections it opened.
		/// </summary>
		public pgamretusrlogin( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// This constructor shares the caller's context, and IsMain false leaves closing the
		/// connections to the caller.
		/// </summary>
		public pgamretusrlogin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// AV8GAMUsr refers to the caller's object, and executePrivate only sets properties on it,
		/// so the caller's instance is updated in place.
		/// </summary>
		public void execute( ref SdtGAMUsrSDT aP0_GAMUsr )
		{
			this.AV8GAMUsr = aP0_GAMUsr;
			initialize();
			executePrivate();
			aP0_GAMUsr=this.AV8GAMUsr;
		}

		/// <summary>
		/// This entry point takes no object and builds a new SdtGAMUsrSDT, so the cursors run with
		/// whatever Gamrepid and Gamusrid a new object starts with.
		/// </summary>
		public SdtGAMUsrSDT executeUdp( )
		{
			this.AV8GAMUsr = new SdtGAMUsrSDT(context);
			initialize();
			executePrivate();
			aP0_GAMUsr=this.AV8GAMUsr;
			return AV8GAMUsr ;
		}

		/// <summary>
		/// This entry point runs executePrivateCatch on a thread-pool thread, using a separate
		/// instance with its own context, and the caller returns without waiting for it.
		/// </summary>
		public void executeSubmit( ref SdtGAMUsrSDT aP0_GAMUsr )
		{
			pgamretusrlogin objpgamretusrlogin;
			objpgamretusrlogin = new pgamretusrlogin();
			objpgamretusrlogin.AV8GAMUsr = aP0_GAMUsr;
			objpgamretusrlogin.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamretusrlogin.executePrivateCatch));
			aP0_GAMUsr=objpgamretusrlogin.AV8GAMUsr;
		}

		/// <summary>
		/// Exceptions from the background run are written to the event log under the given source
		/// name and do not reach the caller.
		/// </summary>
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
			// S1125 must run before the user cursor because it fills AV9Key, which the Decrypt64
			// calls below depend on.
			S1125( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// pgamretrepdata fills the repository settings for the user's Gamrepid; only
			// Gamrepusrid is read from the result.
			AV10GAMRetRepData = new SdtGAMRetRepDataSDT(context);
			AV10GAMRetRepData.gxTpr_Gamrepid = AV8GAMUsr.gxTpr_Gamrepid;
			new pgamretrepdata(context ).execute( ref  AV10GAMRetRepData) ;
			// AV13GXLvl7 records whether cursor 0 returned a row: it stays 0 when nothing matches
			// and becomes 1 inside the loop.
			AV13GXLvl7 = 0;
			/* Using cursor P01X22 */
			pr_default.execute(0, new Object[] {AV8GAMUsr.gxTpr_Gamrepid, AV8GAMUsr.gxTpr_Gamusrid});
			// Cursor 0 filters on both the repository id and the user id, and the loop breaks
			// after its first pass, so at most one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1616GAMUsrId = P01X22_A1616GAMUsrId[0];
				A1539GAMRepId = P01X22_A1539GAMRepId[0];
				A1618GAMUsrName = P01X22_A1618GAMUsrName[0];
				n1618GAMUsrName = P01X22_n1618GAMUsrName[0];
				A1619GAMUsrEMail = P01X22_A1619GAMUsrEMail[0];
				n1619GAMUsrEMail = P01X22_n1619GAMUsrEMail[0];
				A1621GAMUsrLastName = P01X22_A1621GAMUsrLastName[0];
				n1621GAMUsrLastName = P01X22_n1621GAMUsrLastName[0];
				A1620GAMUsrFirstName = P01X22_A1620GAMUsrFirstName[0];
				n1620GAMUsrFirstName = P01X22_n1620GAMUsrFirstName[0];
				AV13GXLvl7 = 1;
				// Only a Gamrepusrid equal to "NAME" selects GAMUsrName as the login. Any other
				// value, including an empty one, selects GAMUsrEMail; for example, "EMAIL" yields
				// the trimmed e-mail address.
				if ( StringUtil.StrCmp(AV10GAMRetRepData.gxTpr_Gamrepusrid, "NAME") == 0 )
				{
					AV8GAMUsr.gxTpr_Gamusrlogin = StringUtil.Trim( A1618GAMUsrName);
				}
				else
				{
					AV8GAMUsr.gxTpr_Gamusrlogin = StringUtil.Trim( A1619GAMUsrEMail);
				}
				// The last and first name columns are decrypted with Decrypt64 using the key from
				// S1125 and then trimmed, so they are only readable if S1125 produced the matching
				// key.
				AV8GAMUsr.gxTpr_Gamusrlastname = StringUtil.Trim( Crypto .Decrypt64( A1621GAMUsrLastName, AV9Key));
				AV8GAMUsr.gxTpr_Gamusrfirstname = StringUtil.Trim( Crypto .Decrypt64( A1620GAMUsrFirstName, AV9Key));
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed explicitly because the loop exits through break rather than by
			// reaching the end of the rows.
			pr_default.close(0);
			// When no user matched, the fields are cleared so that values the caller passed in are
			// not handed back as if they had been found.
			if ( AV13GXLvl7 == 0 )
			{
				AV8GAMUsr.gxTpr_Gamusrlogin = "";
				AV8GAMUsr.gxTpr_Gamusrlastname = "";
				AV8GAMUsr.gxTpr_Gamusrfirstname = "";
			}
			cleanup();
		}

		/// <summary>
		/// S1125 reads the repository row for Gamrepid and derives AV9Key from GAMRepVer and
		/// GAMRepUpg through pgamretrepkey, with empty strings as its first and third arguments. If
		/// no repository row exists, the loop body never runs and AV9Key keeps the empty value set
		/// in initialize.
		/// </summary>
		protected void S1125( )
		{
			/* Using cursor P01X23 */
			pr_default.execute(1, new Object[] {AV8GAMUsr.gxTpr_Gamrepid});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1539GAMRepId = P01X23_A1539GAMRepId[0];
				A1567GAMRepUpg = P01X23_A1567GAMRepUpg[0];
				n1567GAMRepUpg = P01X23_n1567GAMRepUpg[0];
				A1566GAMRepVer = P01X23_A1566GAMRepVer[0];
				n1566GAMRepVer = P01X23_n1566GAMRepVer[0];
				new pgamretrepkey(context ).execute(  "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV9Key) ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// cleanup closes the connections only when this instance created its own context (IsMain),
		/// and then calls exitApplication.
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
		/// AV13GXLvl7 is the row-found flag for cursor 0, set in executePrivate.
		/// </summary>
		private short AV13GXLvl7 ;
		private int A1539GAMRepId ;
		private long A1616GAMUsrId ;
		private string scmdbuf ;
		private string A1618GAMUsrName ;
		private string A1619GAMUsrEMail ;
		private string A1621GAMUsrLastName ;
		private string A1620GAMUsrFirstName ;
		/// <summary>
		/// AV9Key holds the key from pgamretrepkey that decrypts the name columns; it stays empty
		/// until S1125 finds a repository row.
		/// </summary>
		private string AV9Key ;
		private string A1567GAMRepUpg ;
		private string A1566GAMRepVer ;
		private bool returnInSub ;
		private bool n1618GAMUsrName ;
		private bool n1619GAMUsrEMail ;
		private bool n1621GAMUsrLastName ;
		private bool n1620GAMUsrFirstName ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// These one-element arrays receive the current row from getResults, and the matching
		/// A-prefixed fields copy index 0 inside each loop.
		/// </summary>
		private long[] P01X22_A1616GAMUsrId ;
		private int[] P01X22_A1539GAMRepId ;
		private string[] P01X22_A1618GAMUsrName ;
		private bool[] P01X22_n1618GAMUsrName ;
		private string[] P01X22_A1619GAMUsrEMail ;
		private bool[] P01X22_n1619GAMUsrEMail ;
		private string[] P01X22_A1621GAMUsrLastName ;
		private bool[] P01X22_n1621GAMUsrLastName ;
		private string[] P01X22_A1620GAMUsrFirstName ;
		private bool[] P01X22_n1620GAMUsrFirstName ;
		private int[] P01X23_A1539GAMRepId ;
		private string[] P01X23_A1567GAMRepUpg ;
		private bool[] P01X23_n1567GAMRepUpg ;
		private string[] P01X23_A1566GAMRepVer ;
		private bool[] P01X23_n1566GAMRepVer ;
		private IGxDataStore dsDefault ;
		private SdtGAMUsrSDT aP0_GAMUsr ;
		private SdtGAMUsrSDT AV8GAMUsr ;
		private SdtGAMRetRepDataSDT AV10GAMRetRepData ;
	}

	/// <summary>
	/// This class defines the two SQL cursors and maps their result columns into the buffers that
	/// pgamretusrlogin hands to DataStoreProvider.
	/// </summary>
	public class pgamretusrlogin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// cursorDefinitions rebuilds def before the cursors wrap it, so each call to
			// getCursors gets its own definitions.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The ? placeholders are filled in order from the Object[] passed to
			// pr_default.execute. Cursor 0 takes the repository id and then the user id; cursor 1
			// takes only the repository id.
			def = new CursorDef[] {
			 new CursorDef("P01X22", "SELECT T1.GAMUsrId, T1.GAMRepId, T1.GAMUsrName, T1.GAMUsrEMail, T1.GAMUsrLastName, T1.GAMUsrFirstName FROM GAMUSER T1 WHERE T1.GAMRepId = ( ?) AND T1.GAMUsrId = ( ?) ORDER BY T1.GAMRepId, T1.GAMUsrId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
			,new CursorDef("P01X23", "SELECT T1.GAMRepId, T1.GAMRepUpg, T1.GAMRepVer FROM GAMREPOSITORY T1 WHERE T1.GAMRepId = ( ?) ORDER BY T1.GAMRepId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
			};
		}

		/// <summary>
		/// rslt column numbers follow the SELECT order starting at 1, while buf indexes follow the
		/// buffer arrays. Each string read is followed by wasNull stored in the next slot, so the
		/// two numbering schemes differ; for example, column 4 (GAMUsrEMail) goes to buf[4] and its
		/// null flag to buf[5].
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((bool[]) buf[3])[0] = rslt.wasNull();
						((string[]) buf[4])[0] = rslt.getString(4, 100);
						((bool[]) buf[5])[0] = rslt.wasNull();
						((string[]) buf[6])[0] = rslt.getString(5, 60);
						((bool[]) buf[7])[0] = rslt.wasNull();
						((string[]) buf[8])[0] = rslt.getString(6, 40);
						((bool[]) buf[9])[0] = rslt.wasNull();
						break;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.wasNull();
						((string[]) buf[3])[0] = rslt.getString(3, 50);
						((bool[]) buf[4])[0] = rslt.wasNull();
						break;
			}
		}

	}

}
