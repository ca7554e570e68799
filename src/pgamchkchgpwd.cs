/*
 * Works out whether a user of a given repository must change their password now, and returns 1 if
 * so and 0 if not. The repository's data is loaded first, and only the "GAM" authentication type
 * leads to any check. For that type, S1121 reads the user's row, and S122 reads the repository row
 * to build the key that decrypts the user's flags. Those flags can force the answer; if none
 * applies, the security policy's change period is compared with today's date. initialize must run
 * before executePrivate, because it creates the single-slot buffers that the helper class fills
 * with each fetched row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace com.jalnora.gxportal {
	/// <summary>
	/// GeneXus program description
	/// <para>Programa GeneXus: pgamchkchgpwd</para>
	/// </summary>
   
	public class pgamchkchgpwd : GXProcedure	   {

	
		/// <summary>
		/// Standalone entry: creates and owns its own context, so cleanup later closes that
		/// context's connections.
		/// </summary>
		public pgamchkchgpwd( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context ) ;
			dsDefault = context.GetDataStore( "Default") ;
			IsMain = true ;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves its connections open, because
		/// IsMain is false.
		/// </summary>
		public pgamchkchgpwd( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore( "Default") ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the check synchronously, and ChangeNow is set to 0 before anything else, so every
		/// path that does not assign it returns 0.
		/// </summary>
		public void execute( int aP0_GAMRepId ,
							 Int64 aP1_GAMUsrId ,
							 out short aP2_ChangeNow )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMUsrId = aP1_GAMUsrId;
			this.AV10ChangeNow = 0 ;
			initialize();
			executePrivate();
			aP2_ChangeNow=this.AV10ChangeNow;
		}

		/// <summary>
		/// Same flow as execute, but gives the result as the return value instead of an out
		/// parameter.
		/// </summary>
		public short executeUdp( int aP0_GAMRepId ,
								 Int64 aP1_GAMUsrId )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMUsrId = aP1_GAMUsrId;
			this.AV10ChangeNow = 0 ;
			initialize();
			executePrivate();
			aP2_ChangeNow=this.AV10ChangeNow;
			return AV10ChangeNow ;
		}

		/// <summary>
		/// Runs the check on a thread-pool thread, using a fresh instance with its own context; the
		/// caller's out value is read from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( int aP0_GAMRepId ,
								   Int64 aP1_GAMUsrId ,
								   out short aP2_ChangeNow )
		{
			pgamchkchgpwd objpgamchkchgpwd;
			objpgamchkchgpwd = new pgamchkchgpwd();
			objpgamchkchgpwd.AV8GAMRepId = aP0_GAMRepId;
			objpgamchkchgpwd.AV9GAMUsrId = aP1_GAMUsrId;
			objpgamchkchgpwd.AV10ChangeNow = 0 ;
			objpgamchkchgpwd.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamchkchgpwd.executePrivateCatch),null);
			aP2_ChangeNow=this.AV10ChangeNow;
		}

		/// <summary>
		/// Thread-pool callback: any exception is logged to the event log and not rethrown, so a
		/// failure never reaches the submitting caller.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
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

		void executePrivate( )
		{
			AV10ChangeNow = 0;
			AV16GAMRep.gxTpr_Gamrepid = AV8GAMRepId;
			// Fills AV16GAMRep from the repository id, including the authentication type that the
			// branches below test.
			new pgamretrepdata(context ).execute( ref  AV16GAMRep) ;
			// Only "GAM" repositories are checked; "EXT", "WIN", "LDAP" and any other type keep
			// ChangeNow at 0.
			if ( StringUtil.StrCmp(AV16GAMRep.gxTpr_Gamrepauttyp, "GAM") == 0 )
			{
				/* Execute user subroutine: S1121 */
				S1121 ();
				if (returnInSub) 
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV16GAMRep.gxTpr_Gamrepauttyp, "EXT") == 0 )
			{
			}
			else if ( StringUtil.StrCmp(AV16GAMRep.gxTpr_Gamrepauttyp, "WIN") == 0 )
			{
			}
			else if ( StringUtil.StrCmp(AV16GAMRep.gxTpr_Gamrepauttyp, "LDAP") == 0 )
			{
			}
			cleanup();
		}

		/// <summary>
		/// Reads the user row for the repository and user ids and decides ChangeNow; if no row
		/// matches, the loop body never runs and the result stays 0.
		/// </summary>
		protected void S1121( )
		{
			/* Using cursor P00WU2 */
			pr_default.execute(0, new Object[] {AV8GAMRepId, AV9GAMUsrId});
			// The cursor returns status 101 when no row is left; the break at the end of the body
			// means at most the first row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1616GAMUsrId = P00WU2_A1616GAMUsrId[0] ;
				A1539GAMRepId = P00WU2_A1539GAMRepId[0] ;
				A1632GAMUsrChgPwdNexLog = P00WU2_A1632GAMUsrChgPwdNexLog[0] ;
				n1632GAMUsrChgPwdNexLog = P00WU2_n1632GAMUsrChgPwdNexLog[0] ;
				A1633GAMUsrNotChgPwd = P00WU2_A1633GAMUsrNotChgPwd[0] ;
				n1633GAMUsrNotChgPwd = P00WU2_n1633GAMUsrNotChgPwd[0] ;
				A1634GAMUsrPwdNevExp = P00WU2_A1634GAMUsrPwdNevExp[0] ;
				n1634GAMUsrPwdNevExp = P00WU2_n1634GAMUsrPwdNevExp[0] ;
				A1628GAMUsrDateLastChgPwd = P00WU2_A1628GAMUsrDateLastChgPwd[0] ;
				n1628GAMUsrDateLastChgPwd = P00WU2_n1628GAMUsrDateLastChgPwd[0] ;
				/* Execute user subroutine: S122 */
				S122 ();
				if (returnInSub) 
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// The flags are tested in a fixed order of precedence: a decrypted "CHGPWDNL"
				// forces 1 even if the other flags are set, and "NOTCHANGE" or "NEVEREXP" then
				// force 0.
				if ( StringUtil.StrCmp(Crypto.Decrypt64( A1632GAMUsrChgPwdNexLog, AV15Key), "CHGPWDNL") == 0 )
				{
					AV10ChangeNow = 1;
				}
				else if ( StringUtil.StrCmp(Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV15Key), "NOTCHANGE") == 0 )
				{
					AV10ChangeNow = 0;
				}
				else if ( StringUtil.StrCmp(Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV15Key), "NEVEREXP") == 0 )
				{
					AV10ChangeNow = 0;
				}
				else
				{
					// With no flag set, the user's security policy id is looked up, and then the
					// full policy is loaded to get its change period in days.
					AV11GAMSecPol = new SdtGAMSecPolSDT(context);
					AV11GAMSecPol.gxTpr_Gamrepid = AV8GAMRepId;
					GXt_int1 = (int)(AV11GAMSecPol.gxTpr_Gamsecpolid) ;
					new pgamretusrsecpol(context ).execute(  AV8GAMRepId,  AV9GAMUsrId, out  GXt_int1) ;
					AV11GAMSecPol.gxTpr_Gamsecpolid = (int)(GXt_int1) ;
					new pgamretsecpoldata(context ).execute( ref  AV11GAMSecPol) ;
					// The period string is parsed with "." as the decimal separator; a period of
					// zero or less means passwords do not expire, giving 0.
					if ( (Convert.ToDecimal(0)<NumberUtil.Val( AV11GAMSecPol.gxTpr_Gamsecpolperchgpwd, ".")) )
					{
						// Drops the time part, then adds the period in days; the (int) cast
						// truncates, so "30.5" becomes 30.
						AV12UsrDateLastChgPwd = DateTimeUtil.ResetTime( A1628GAMUsrDateLastChgPwd ) ;
						AV12UsrDateLastChgPwd = DateTimeUtil.DAdd( AV12UsrDateLastChgPwd, (int)(NumberUtil.Val( AV11GAMSecPol.gxTpr_Gamsecpolperchgpwd, "."))) ;
						// The comparison is strict: with last change on day D and a period of 90,
						// day D+90 still gives 0, and day D+91 gives 1.
						if ( ( Gx_date > AV12UsrDateLastChgPwd ) )
						{
							AV10ChangeNow = 1;
						}
						else
						{
							AV10ChangeNow = 0;
						}
					}
					else
					{
						AV10ChangeNow = 0;
					}
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Reads the repository row (first row only) to derive AV15Key from its version and upgrade
		/// values; AV15Key is shared state used by S1121's decryption.
		/// </summary>
		protected void S122( )
		{
			/* Using cursor P00WU3 */
			pr_default.execute(1, new Object[] {AV8GAMRepId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1539GAMRepId = P00WU3_A1539GAMRepId[0] ;
				A1567GAMRepUpg = P00WU3_A1567GAMRepUpg[0] ;
				n1567GAMRepUpg = P00WU3_n1567GAMRepUpg[0] ;
				A1566GAMRepVer = P00WU3_A1566GAMRepVer[0] ;
				n1566GAMRepVer = P00WU3_n1566GAMRepVer[0] ;
				A1572GAMRepAud = P00WU3_A1572GAMRepAud[0] ;
				n1572GAMRepAud = P00WU3_n1572GAMRepAud[0] ;
				// The key comes from the version and upgrade columns; the two empty arguments are
				// passed as given.
				new pgamretrepkey(context ).execute( "",  A1566GAMRepVer, "",  A1567GAMRepUpg, out  AV15Key) ;
				// Decrypts the repository's audience value with the same key; the result is kept
				// in AV14GAMRepAud.
				AV14GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV15Key) ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Ends a run: connections are closed only when this instance created its own context.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
			if (true) return;
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field and output buffer so that a reused instance starts clean, and ties
		/// the buffers to the cursors through the DataStoreProvider.
		/// </summary>
		public override void initialize( )
		{
			AV16GAMRep = new SdtGAMRetRepDataSDT(context);
			scmdbuf = "";
			P00WU2_A1616GAMUsrId = new long[1] ;
			P00WU2_A1539GAMRepId = new int[1] ;
			P00WU2_A1632GAMUsrChgPwdNexLog = new string[] {""} ;
			P00WU2_n1632GAMUsrChgPwdNexLog = new bool[] {false} ;
			P00WU2_A1633GAMUsrNotChgPwd = new string[] {""} ;
			P00WU2_n1633GAMUsrNotChgPwd = new bool[] {false} ;
			P00WU2_A1634GAMUsrPwdNevExp = new string[] {""} ;
			P00WU2_n1634GAMUsrPwdNevExp = new bool[] {false} ;
			P00WU2_A1628GAMUsrDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00WU2_n1628GAMUsrDateLastChgPwd = new bool[] {false} ;
			A1632GAMUsrChgPwdNexLog = "";
			A1633GAMUsrNotChgPwd = "";
			A1634GAMUsrPwdNevExp = "";
			A1628GAMUsrDateLastChgPwd = (DateTime)(DateTime.MinValue);
			AV15Key = "";
			AV11GAMSecPol = new SdtGAMSecPolSDT(context);
			AV12UsrDateLastChgPwd = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			P00WU3_A1539GAMRepId = new int[1] ;
			P00WU3_A1567GAMRepUpg = new string[] {""} ;
			P00WU3_n1567GAMRepUpg = new bool[] {false} ;
			P00WU3_A1566GAMRepVer = new string[] {""} ;
			P00WU3_n1566GAMRepVer = new bool[] {false} ;
			P00WU3_A1572GAMRepAud = new string[] {""} ;
			P00WU3_n1572GAMRepAud = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			A1572GAMRepAud = "";
			AV14GAMRepAud = "";
			// The buffer order in each inner array must match the slot indexes that getResults
			// writes for the same cursor.
			pr_default = new DataStoreProvider(context, new pgamchkchgpwd__default(),
				new Object[][] {
				new Object[] {
				P00WU2_A1616GAMUsrId, P00WU2_A1539GAMRepId, P00WU2_A1632GAMUsrChgPwdNexLog, P00WU2_n1632GAMUsrChgPwdNexLog, P00WU2_A1633GAMUsrNotChgPwd, P00WU2_n1633GAMUsrNotChgPwd, P00WU2_A1634GAMUsrPwdNevExp, P00WU2_n1634GAMUsrPwdNevExp, P00WU2_A1628GAMUsrDateLastChgPwd, P00WU2_n1628GAMUsrDateLastChgPwd
				}
				, new Object[] {
				P00WU3_A1539GAMRepId, P00WU3_A1567GAMRepUpg, P00WU3_n1567GAMRepUpg, P00WU3_A1566GAMRepVer, P00WU3_n1566GAMRepVer, P00WU3_A1572GAMRepAud, P00WU3_n1572GAMRepAud
				}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( ) ;
			// Gx_date is set to today here, once per run, and is the date that S1121 compares
			// against.
			Gx_date = DateTimeUtil.Today( ) ;
			context.Gx_err = 0;
		}

		private int A1539GAMRepId ;
		private int GXt_int1 ;
		private int AV8GAMRepId ;
		private short AV10ChangeNow ;
		private string scmdbuf ;
		private string A1632GAMUsrChgPwdNexLog ;
		private string A1633GAMUsrNotChgPwd ;
		private string A1634GAMUsrPwdNevExp ;
		private string AV15Key ;
		private string A1567GAMRepUpg ;
		private string A1566GAMRepVer ;
		private string A1572GAMRepAud ;
		private string AV14GAMRepAud ;
		private DateTime A1628GAMUsrDateLastChgPwd ;
		private DateTime AV12UsrDateLastChgPwd ;
		private DateTime Gx_date ;
		private bool returnInSub ;
		private bool n1632GAMUsrChgPwdNexLog ;
		private bool n1633GAMUsrNotChgPwd ;
		private bool n1634GAMUsrPwdNevExp ;
		private bool n1628GAMUsrDateLastChgPwd ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private bool n1572GAMRepAud ;
		private Int64 A1616GAMUsrId ;
		private Int64 AV9GAMUsrId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private Int64[] P00WU2_A1616GAMUsrId ;
		private int[] P00WU2_A1539GAMRepId ;
		private string[] P00WU2_A1632GAMUsrChgPwdNexLog ;
		private bool[] P00WU2_n1632GAMUsrChgPwdNexLog ;
		private string[] P00WU2_A1633GAMUsrNotChgPwd ;
		private bool[] P00WU2_n1633GAMUsrNotChgPwd ;
		private string[] P00WU2_A1634GAMUsrPwdNevExp ;
		private bool[] P00WU2_n1634GAMUsrPwdNevExp ;
		private DateTime[] P00WU2_A1628GAMUsrDateLastChgPwd ;
		private bool[] P00WU2_n1628GAMUsrDateLastChgPwd ;
		private int[] P00WU3_A1539GAMRepId ;
		private string[] P00WU3_A1567GAMRepUpg ;
		private bool[] P00WU3_n1567GAMRepUpg ;
		private string[] P00WU3_A1566GAMRepVer ;
		private bool[] P00WU3_n1566GAMRepVer ;
		private string[] P00WU3_A1572GAMRepAud ;
		private bool[] P00WU3_n1572GAMRepAud ;
		private short aP2_ChangeNow ;
		private SdtGAMSecPolSDT AV11GAMSecPol ;
		private SdtGAMRetRepDataSDT AV16GAMRep ;
	}

	/// <summary>
	/// Defines the two SQL cursors, binds their parameters and copies each fetched row into the
	/// procedure's buffers.
	/// </summary>
	public class pgamchkchgpwd__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static and shared by all instances, so it is built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00WU2 ;
				// The user id parameter is declared as Decimal(12,0), while setParameters passes
				// it as a long.
				prmP00WU2 = new Object[] {
				new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
				new Object[] {"@AV9GAMUsrId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00WU3 ;
				prmP00WU3 = new Object[] {
				new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
				} ;
				 // Cursor 0 reads the user row by repository and user id, and cursor 1 reads the
				 // repository row by id; both use NOLOCK reads.
				 def = new CursorDef[] {
					  new CursorDef("P00WU2", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrChgPwdNexLog], [GAMUsrNotChgPwd], [GAMUsrPwdNevExp], [GAMUsrDateLastChgPwd] FROM [GAMUSR] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMUsrId] = @AV9GAMUsrId ORDER BY [GAMRepId], [GAMUsrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WU2, 1, 0, true, true )
					 ,new CursorDef("P00WU3", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WU3, 1, 0, true, true )
				 };
			}
		}

		/// <summary>
		/// Column positions start at 1 and follow the SELECT order; strings are read with length
		/// 32, and each nullable column also sets its wasNull flag in the next buffer slot.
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
						((string[]) buf[2])[0] = rslt.getString(3, 32);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 32);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 32);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 32);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 32);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 32);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// The parameter positions match the @ placeholders of each cursor's SQL, in order.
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
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}

}
