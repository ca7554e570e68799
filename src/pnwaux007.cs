/*
 * Resets a user's password to a random value and mails it to that user. executePrivate reads the
 * repository row through cursor 0 so pgamretrepkey can return an encryption key. It then
 * Base64-encodes 32 random bytes as the new password, locks the user row through cursor 1 and
 * rewrites the encrypted password and change date through cursor 2. It builds a mail to the user's
 * address holding the login and the plain new password under the caller's labels, and passes it to
 * pnwret056. pnwaux007__default supplies the SQL, parameter binding and column reading for these
 * three cursors.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Threading;
using System.Security.Cryptography;
using GeneXus.Encryption;
namespace com.jalnora.gxportal {
	/// <summary>
	/// Each entry point copies its arguments into the AV fields, runs initialize so the cursor
	/// buffers and provider exist, then runs executePrivate. The AV fields are the state shared
	/// between the entry points and the body.
	/// </summary>
	public class pnwaux007 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that builds and loads its own context, so IsMain is true and
		/// cleanup closes the connections opened here.
		/// </summary>
		public pnwaux007( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested constructor that reuses the caller's context, so cleanup commits but leaves the
		/// connections open for the caller.
		/// </summary>
		public pnwaux007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All six arguments are in-out; afterwards the caller sees what the body left in the
		/// fields, notably AV22Message as set by pnwret056.
		/// </summary>
		public void execute( ref int aP0_NMWebSiteID ,
						  ref SdtGAMRetUsrPwdSDT aP1_GAMRetUsrPwd ,
						 ref string aP2_MailSubject ,
						 ref string aP3_lbl_User ,
						 ref string aP4_lbl_Password ,
						 ref string aP5_Message )
		{
			this.AV30NMWebSiteID = aP0_NMWebSiteID;
			this.AV40GAMRetUsrPwd = aP1_GAMRetUsrPwd;
			this.AV21MailSubject = aP2_MailSubject;
			this.AV42lbl_User = aP3_lbl_User;
			this.AV41lbl_Password = aP4_lbl_Password;
			this.AV22Message = aP5_Message;
			initialize();
			executePrivate();
			aP0_NMWebSiteID=this.AV30NMWebSiteID;
			aP1_GAMRetUsrPwd=this.AV40GAMRetUsrPwd;
			aP2_MailSubject=this.AV21MailSubject;
			aP3_lbl_User=this.AV42lbl_User;
			aP4_lbl_Password=this.AV41lbl_Password;
			aP5_Message=this.AV22Message;
		}

		/// <summary>
		/// Same flow as execute, except the message comes back as the return value rather than
		/// through a sixth parameter.
		/// </summary>
		public string executeUdp( ref int aP0_NMWebSiteID ,
								  ref SdtGAMRetUsrPwdSDT aP1_GAMRetUsrPwd ,
								  ref string aP2_MailSubject ,
								  ref string aP3_lbl_User ,
								  ref string aP4_lbl_Password )
		{
			this.AV30NMWebSiteID = aP0_NMWebSiteID;
			this.AV40GAMRetUsrPwd = aP1_GAMRetUsrPwd;
			this.AV21MailSubject = aP2_MailSubject;
			this.AV42lbl_User = aP3_lbl_User;
			this.AV41lbl_Password = aP4_lbl_Password;
			this.AV22Message = aP5_Message;
			initialize();
			executePrivate();
			aP0_NMWebSiteID=this.AV30NMWebSiteID;
			aP1_GAMRetUsrPwd=this.AV40GAMRetUsrPwd;
			aP2_MailSubject=this.AV21MailSubject;
			aP3_lbl_User=this.AV42lbl_User;
			aP4_lbl_Password=this.AV41lbl_Password;
			aP5_Message=this.AV22Message;
			return AV22Message ;
		}

		/// <summary>
		/// Runs the body in a fresh instance with its own context on a thread pool thread. This
		/// method does not wait for that work, so the values copied back at the end are read while
		/// it may still be running.
		/// </summary>
		public void executeSubmit( ref int aP0_NMWebSiteID ,
								   ref SdtGAMRetUsrPwdSDT aP1_GAMRetUsrPwd ,
								   ref string aP2_MailSubject ,
								   ref string aP3_lbl_User ,
								   ref string aP4_lbl_Password ,
								   ref string aP5_Message )
		{
			pnwaux007 objpnwaux007;
			objpnwaux007 = new pnwaux007();
			objpnwaux007.AV30NMWebSiteID = aP0_NMWebSiteID;
			objpnwaux007.AV40GAMRetUsrPwd = aP1_GAMRetUsrPwd;
			objpnwaux007.AV21MailSubject = aP2_MailSubject;
			objpnwaux007.AV42lbl_User = aP3_lbl_User;
			objpnwaux007.AV41lbl_Password = aP4_lbl_Password;
			objpnwaux007.AV22Message = aP5_Message;
			objpnwaux007.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpnwaux007.executePrivateCatch ));
			aP0_NMWebSiteID=objpnwaux007.AV30NMWebSiteID;
			aP1_GAMRetUsrPwd=objpnwaux007.AV40GAMRetUsrPwd;
			aP2_MailSubject=objpnwaux007.AV21MailSubject;
			aP3_lbl_User=objpnwaux007.AV42lbl_User;
			aP4_lbl_Password=objpnwaux007.AV41lbl_Password;
			aP5_Message=objpnwaux007.AV22Message;
		}

		/// <summary>
		/// Wrapper for the thread pool, where an exception has no caller to reach; any exception is
		/// written to the event log under the given source name instead.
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

		private void executePrivate( )
		{
			/* Using cursor P009E2 */
			pr_default.execute(0, new Object[] {AV40GAMRetUsrPwd.gxTpr_Gamrepid});
			// The loop runs only while cursor 0's status differs from 101 and breaks after one
			// pass, so at most the first matching repository row is used. If no row matches,
			// AV44Key keeps the value set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1539GAMRepId = P009E2_A1539GAMRepId[0];
				A1567GAMRepUpg = P009E2_A1567GAMRepUpg[0];
				n1567GAMRepUpg = P009E2_n1567GAMRepUpg[0];
				A1566GAMRepVer = P009E2_A1566GAMRepVer[0];
				n1566GAMRepVer = P009E2_n1566GAMRepVer[0];
				// pgamretrepkey receives the repository version and upgrade values and returns,
				// through its out parameter, the key used below to encrypt the password.
				new pgamretrepkey(context ).execute(  "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV44Key) ;
				break;
			}
			pr_default.close(0);
			// 32 bytes from the cryptographic generator become a 44-character Base64 string: 10
			// full 3-byte groups plus 2 leftover bytes make 11 groups of 4 characters, the last
			// ending in one '='.
			byte[] newPasswordBytes = new byte[32];
			using ( RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider( ) )
			{
				rng.GetBytes( newPasswordBytes);
			}
			AV45NewPassword = Convert.ToBase64String( newPasswordBytes) ;
			/* Using cursor P009E3 */
			pr_default.execute(1, new Object[] {AV40GAMRetUsrPwd.gxTpr_Gamrepid, AV40GAMRetUsrPwd.gxTpr_Gamusrid});
			// Cursor 1 selects the user row WITH (UPDLOCK) by repository id and user id, holding
			// the lock until cleanup commits. The break again limits the work to one row.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1616GAMUsrId = P009E3_A1616GAMUsrId[0];
				A1539GAMRepId = P009E3_A1539GAMRepId[0];
				A1627GAMUsrPwd = P009E3_A1627GAMUsrPwd[0];
				n1627GAMUsrPwd = P009E3_n1627GAMUsrPwd[0];
				A1628GAMUsrDateLastChgPwd = P009E3_A1628GAMUsrDateLastChgPwd[0];
				n1628GAMUsrDateLastChgPwd = P009E3_n1628GAMUsrDateLastChgPwd[0];
				// Only the encrypted form goes to the database; the plain AV45NewPassword is kept
				// for the mail body.
				A1627GAMUsrPwd = Crypto.Encrypt64( AV45NewPassword, AV44Key) ;
				// Clearing the null flags makes setParameters bind the new values instead of NULL
				// when the update runs.
				n1627GAMUsrPwd = false;
				A1628GAMUsrDateLastChgPwd = DateTimeUtil.Now( );
				n1628GAMUsrDateLastChgPwd = false;
				/* Using cursor P009E4 */
				pr_default.execute(2, new Object[] {n1627GAMUsrPwd, A1627GAMUsrPwd, n1628GAMUsrDateLastChgPwd, A1628GAMUsrDateLastChgPwd, A1539GAMRepId, A1616GAMUsrId});
				// Cursor 2 is the UPDATE keyed by the ids just read; it fetches nothing, so it is
				// closed right after it runs.
				pr_default.close(2);
				break;
			}
			pr_default.close(1);
			// The message is emptied first, so what the caller gets back is whatever pnwret056
			// leaves in it. The mail is built and sent whether or not cursor 1 found a user row.
			AV22Message = "";
			AV19MailTo.Address = StringUtil.Trim( AV40GAMRetUsrPwd.gxTpr_Gamusremail);
			// The recipient name is the trimmed first name, a space and the trimmed last name; the
			// separators go through GetMessage like the other literal text.
			AV19MailTo.Name = StringUtil.Trim( AV40GAMRetUsrPwd.gxTpr_Gamusrfirstname) + context.GetMessage( " ") + StringUtil.Trim( AV40GAMRetUsrPwd.gxTpr_Gamusrlastname);
			AV17MailMsg.To.Add(AV19MailTo);
			AV17MailMsg.Subject = AV21MailSubject;
			// The body has two lines: the user label, a colon and the login, then the password
			// label, a colon and the plain new password.
			AV17MailMsg.Text = StringUtil.Trim( AV42lbl_User) + context.GetMessage( ": ") + StringUtil.Trim( AV40GAMRetUsrPwd.gxTpr_Gamusrlogin) + StringUtil.NewLine( );
			AV17MailMsg.Text = AV17MailMsg.Text + StringUtil.Trim( AV41lbl_Password) + context.GetMessage( ": ") + StringUtil.Trim( AV45NewPassword);
			// pnwret056 receives the site id, the message and the output string, all by reference.
			new pnwret056(context ).execute( ref  AV30NMWebSiteID, ref  AV17MailMsg, ref  AV22Message) ;
			/* Cleanup routine */
			cleanup();
		}

		/// <summary>
		/// Commits first so the password update is kept and the cursor 1 lock is released;
		/// connections are then closed only for a standalone instance.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores( "Pnwaux007");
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
		/// Allocates the one-element arrays that receive each fetched column and hands them to the
		/// provider. Within each group the array order must match the buf indexes getResults writes
		/// for that cursor. Cursor 2 gets an empty group because the update returns no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P009E2_A1539GAMRepId = new int[1] ;
			P009E2_A1567GAMRepUpg = new string[] {""} ;
			P009E2_n1567GAMRepUpg = new bool[] {false} ;
			P009E2_A1566GAMRepVer = new string[] {""} ;
			P009E2_n1566GAMRepVer = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			AV44Key = "";
			AV45NewPassword = "";
			P009E3_A1616GAMUsrId = new long[1] ;
			P009E3_A1539GAMRepId = new int[1] ;
			P009E3_A1627GAMUsrPwd = new string[] {""} ;
			P009E3_n1627GAMUsrPwd = new bool[] {false} ;
			P009E3_A1628GAMUsrDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P009E3_n1628GAMUsrDateLastChgPwd = new bool[] {false} ;
			A1627GAMUsrPwd = "";
			A1628GAMUsrDateLastChgPwd = DateTime.MinValue;
			AV19MailTo = new GeneXus.Mail.GXMailRecipient();
			AV17MailMsg = new GeneXus.Mail.GXMailMessage();
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pnwaux007__default(),
				new Object[][] {
					new Object[] {
					P009E2_A1539GAMRepId, P009E2_A1567GAMRepUpg, P009E2_n1567GAMRepUpg, P009E2_A1566GAMRepVer, P009E2_n1566GAMRepVer
					}
					, new Object[] {
					P009E3_A1616GAMUsrId, P009E3_A1539GAMRepId, P009E3_A1627GAMUsrPwd, P009E3_n1627GAMUsrPwd, P009E3_A1628GAMUsrDateLastChgPwd, P009E3_n1628GAMUsrDateLastChgPwd
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV30NMWebSiteID ;
		private int A1539GAMRepId ;
		private long A1616GAMUsrId ;
		private string AV21MailSubject ;
		private string AV42lbl_User ;
		private string AV41lbl_Password ;
		private string AV22Message ;
		private string scmdbuf ;
		private string A1567GAMRepUpg ;
		private string A1566GAMRepVer ;
		private string AV44Key ;
		private string AV45NewPassword ;
		private string A1627GAMUsrPwd ;
		private string GXt_char1 ;
		private DateTime A1628GAMUsrDateLastChgPwd ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		/// <summary>
		/// The n-prefixed flags mark a column as NULL, either as read from the database or as it is
		/// to be written.
		/// </summary>
		private bool n1627GAMUsrPwd ;
		private bool n1628GAMUsrDateLastChgPwd ;
		private IGxDataStore dsDefault ;
		private int aP0_NMWebSiteID ;
		private SdtGAMRetUsrPwdSDT aP1_GAMRetUsrPwd ;
		private string aP2_MailSubject ;
		private string aP3_lbl_User ;
		private string aP4_lbl_Password ;
		private string aP5_Message ;
		private IDataStoreProvider pr_default ;
		private int[] P009E2_A1539GAMRepId ;
		private string[] P009E2_A1567GAMRepUpg ;
		private bool[] P009E2_n1567GAMRepUpg ;
		private string[] P009E2_A1566GAMRepVer ;
		private bool[] P009E2_n1566GAMRepVer ;
		private long[] P009E3_A1616GAMUsrId ;
		private int[] P009E3_A1539GAMRepId ;
		private string[] P009E3_A1627GAMUsrPwd ;
		private bool[] P009E3_n1627GAMUsrPwd ;
		private DateTime[] P009E3_A1628GAMUsrDateLastChgPwd ;
		private bool[] P009E3_n1628GAMUsrDateLastChgPwd ;
		private GeneXus.Mail.GXMailMessage AV17MailMsg ;
		private GeneXus.Mail.GXMailRecipient AV19MailTo ;
		private SdtGAMRetUsrPwdSDT AV40GAMRetUsrPwd ;
	}

	/// <summary>
	/// Maps cursor numbers 0, 1 and 2 to the two SELECTs and the UPDATE. The number passed to
	/// pr_default.execute picks both the definition and the matching case in getResults and
	/// setParameters.
	/// </summary>
	public class pnwaux007__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
		};
		}

		/// <summary>
		/// Shared by all instances; it is built on the first getCursors call and reused after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009E2 ;
				prmP009E2 = new Object[] {
				new Object[] {"@AV40GAMRetUsrPwd__Gamrepid",SqlDbType.Int,9,0}
				} ;
				Object[] prmP009E3 ;
				prmP009E3 = new Object[] {
				new Object[] {"@AV40GAMRetUsrPwd__Gamrepid",SqlDbType.Int,9,0} ,
				new Object[] {"@AV40GAMRetUsrPwd__Gamusrid",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP009E4 ;
				// The update parameters are in statement order: the password as NChar(254), the
				// date, then the two key columns. setParameters fills positions 1 to 4 in this
				// same order.
				prmP009E4 = new Object[] {
				new Object[] {"@GAMUsrPwd",SqlDbType.NChar,254,0} ,
				new Object[] {"@GAMUsrDateLastChgPwd",SqlDbType.DateTime,10,5} ,
				new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
				new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
				} ;
				 def = new CursorDef[] {
					 new CursorDef("P009E2", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV40GAMRetUsrPwd__Gamrepid ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009E2,1,0,true,true )
					,new CursorDef("P009E3", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrPwd], [GAMUsrDateLastChgPwd] FROM [GAMUSR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV40GAMRetUsrPwd__Gamrepid and [GAMUsrId] = @AV40GAMRetUsrPwd__Gamusrid ORDER BY [GAMRepId], [GAMUsrId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009E3,1,0,true,true )
					,new CursorDef("P009E4", "UPDATE [GAMUSR] SET [GAMUsrPwd]=@GAMUsrPwd, [GAMUsrDateLastChgPwd]=@GAMUsrDateLastChgPwd  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009E4)
					};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Repository row: the id, then the upgrade and version strings read at width
					// 32, each followed by its null flag.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 32);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 32);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						break;
					// User row: the id as a long to match its Decimal(12,0) parameter, the
					// repository id, the password at width 254 to match the update's NChar(254),
					// and the change date. Each nullable column is followed by its flag.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 254);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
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
						stmt.SetParameter(2, (long)parms[1]);
						break;
					case 2 :
						// parms alternates flag and value as built in executePrivate: indexes 0
						// and 1 for the password, 2 and 3 for the date, and 4 and 5 for the keys.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(1, (string)parms[1]);
						}
						if ( (bool)parms[2] )
						{
							stmt.setNull( 2 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(2, (DateTime)parms[3]);
						}
						stmt.SetParameter(3, (int)parms[4]);
						stmt.SetParameter(4, (long)parms[5]);
						break;
			}
		}
	}

}
