/*
 * Sends a mail message built by the caller, using the SMTP settings of one website record, and
 * logs each failure as an event. execute copies its ref arguments into fields. initialize prepares
 * the cursor buffers and the SMTP session. executePrivate reads the record, decrypts the server,
 * user name and password with the record's own key, logs in, sends and logs out. Each failure sets
 * the returned message, stores an error code and description, and calls S1160. S1160 gets a
 * message template through pnwret100 and writes an event log entry through pnwapieventlog. The
 * returned message is empty on success and holds an error text otherwise.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.RestWrapper;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs;

namespace com.jalnora.gxportal
{
	/// <summary>
	/// GXportal52 Setup_HF
	/// </summary>
	public class pnwret056 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// set to true makes cleanup close the connections this instance opened.
		/// </summary>
		public pnwret056( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, so IsMain is
		/// false and cleanup leaves that context's connections open.
		/// </summary>
		public pnwret056( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the arguments are copied into fields before the run and copied
		/// back after it, so aP2_Message comes back empty on success or holding an error text.
		/// </summary>
		public void execute( ref int aP0_NMWebSiteId ,
							 ref GeneXus.Mail.GXMailMessage aP1_MailMsg ,
							 ref string aP2_Message )
		{
			this.AV12NMWebSiteId = aP0_NMWebSiteId;
			this.AV9MailMsg = aP1_MailMsg;
			this.AV17Message = aP2_Message;
			// initialize must run before executePrivate, because it creates the cursor buffers,
			// the SMTP session and the data store provider that executePrivate reads.
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV12NMWebSiteId;
			aP1_MailMsg=this.AV9MailMsg;
			aP2_Message=this.AV17Message;
		}

		/// <summary>
		/// Returns the result message instead of taking it as an argument; whatever is copied into
		/// AV17Message before the run is replaced, since executePrivate starts by clearing it.
		/// </summary>
		public string executeUdp( ref int aP0_NMWebSiteId ,
								  ref GeneXus.Mail.GXMailMessage aP1_MailMsg )
		{
			this.AV12NMWebSiteId = aP0_NMWebSiteId;
			this.AV9MailMsg = aP1_MailMsg;
			this.AV17Message = aP2_Message;
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV12NMWebSiteId;
			aP1_MailMsg=this.AV9MailMsg;
			aP2_Message=this.AV17Message;
			return AV17Message ;
		}

		/// <summary>
		/// Runs the send on a new instance on a thread pool thread; the values copied back are read
		/// right after queuing, while that work may still be running.
		/// </summary>
		public void executeSubmit( ref int aP0_NMWebSiteId ,
								   ref GeneXus.Mail.GXMailMessage aP1_MailMsg ,
								   ref string aP2_Message )
		{
			pnwret056 objpnwret056;
			// The parameterless constructor gives the new instance its own context, so its cleanup
			// closes its own connections.
			objpnwret056 = new pnwret056();
			objpnwret056.AV12NMWebSiteId = aP0_NMWebSiteId;
			objpnwret056.AV9MailMsg = aP1_MailMsg;
			objpnwret056.AV17Message = aP2_Message;
			objpnwret056.initialize();
			ThreadPool.QueueUserWorkItem(objpnwret056.executePrivateCatch);
			aP0_NMWebSiteId=objpnwret056.AV12NMWebSiteId;
			aP1_MailMsg=objpnwret056.AV9MailMsg;
			aP2_Message=objpnwret056.AV17Message;
		}

		/// <summary>
		/// Thread pool callback: exceptions are caught and written to the event log under the given
		/// source name, because nothing else on that thread would see them.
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
			/* GeneXus formulas */
			AV17Message = "";
			/* Using cursor P000I2 */
			pr_default.execute(0, new Object[] {AV12NMWebSiteId});
			// The body runs at most once: status 101 means no row, and the break at the end stops
			// after the first row. With no row the server and address stay empty, so the
			// configuration error path below is taken.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A46NMWebSiteId = P000I2_A46NMWebSiteId[0];
				A168NMWebSiteEncKey = P000I2_A168NMWebSiteEncKey[0];
				n168NMWebSiteEncKey = P000I2_n168NMWebSiteEncKey[0];
				A146NMWebSiteSrvSMTP = P000I2_A146NMWebSiteSrvSMTP[0];
				n146NMWebSiteSrvSMTP = P000I2_n146NMWebSiteSrvSMTP[0];
				A2713NMWebSitePortSMTP = P000I2_A2713NMWebSitePortSMTP[0];
				n2713NMWebSitePortSMTP = P000I2_n2713NMWebSitePortSMTP[0];
				A2712NMWebSiteSecSMTP = P000I2_A2712NMWebSiteSecSMTP[0];
				n2712NMWebSiteSecSMTP = P000I2_n2712NMWebSiteSecSMTP[0];
				A145NMWebSiteMailTo = P000I2_A145NMWebSiteMailTo[0];
				n145NMWebSiteMailTo = P000I2_n145NMWebSiteMailTo[0];
				A137NMWebSiteDomain = P000I2_A137NMWebSiteDomain[0];
				n137NMWebSiteDomain = P000I2_n137NMWebSiteDomain[0];
				A147NMWebSiteAutSMTP = P000I2_A147NMWebSiteAutSMTP[0];
				n147NMWebSiteAutSMTP = P000I2_n147NMWebSiteAutSMTP[0];
				A148NMWebSiteUsrSMTP = P000I2_A148NMWebSiteUsrSMTP[0];
				n148NMWebSiteUsrSMTP = P000I2_n148NMWebSiteUsrSMTP[0];
				A149NMWebSitePswSMTP = P000I2_A149NMWebSitePswSMTP[0];
				n149NMWebSitePswSMTP = P000I2_n149NMWebSitePswSMTP[0];
				OV20NMWebSitePortSMTP = AV20NMWebSitePortSMTP;
				// Server, user name and password are stored encrypted and are decrypted with the
				// record's key; port, security flag, address and domain are used as stored.
				AV18NMWebSiteSrvSMTP = GeneXus.Encryption.Crypto.Decrypt64( A146NMWebSiteSrvSMTP, A168NMWebSiteEncKey);
				AV20NMWebSitePortSMTP = A2713NMWebSitePortSMTP;
				AV21NMWebSiteSecSMTP = A2712NMWebSiteSecSMTP;
				AV19NMWebSiteMailTo = A145NMWebSiteMailTo;
				AV11SMTPSession.Host = StringUtil.Trim( AV18NMWebSiteSrvSMTP);
				AV11SMTPSession.Port = AV20NMWebSitePortSMTP;
				AV11SMTPSession.Secure = AV21NMWebSiteSecSMTP;
				AV11SMTPSession.Sender.Address = StringUtil.Trim( AV19NMWebSiteMailTo);
				// The trimmed domain becomes the sender's display name, and the mail-to address of
				// the record is also the sender address.
				AV11SMTPSession.Sender.Name = StringUtil.Trim( A137NMWebSiteDomain);
				AV13NMWebSiteAutSMTP = A147NMWebSiteAutSMTP;
				AV14NMWebSiteUsrSMTP = GeneXus.Encryption.Crypto.Decrypt64( A148NMWebSiteUsrSMTP, A168NMWebSiteEncKey);
				AV15NMWebSitePswSMTP = GeneXus.Encryption.Crypto.Decrypt64( A149NMWebSitePswSMTP, A168NMWebSiteEncKey);
				break;
			}
			pr_default.close(0);
			// RTrim before the empty test makes a value of only spaces count as missing; for
			// example a server of three spaces takes this branch.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18NMWebSiteSrvSMTP)) || String.IsNullOrEmpty(StringUtil.RTrim( AV19NMWebSiteMailTo)) )
			{
				AV17Message = context.GetMessage( "SMTP configuration error");
				AV26ErrorId = -1;
				// The two values are joined with a literal backslash followed by n, since the
				// doubled backslash in the C# string is not a line break.
				AV27ErrorDsc = "SMTP Server: " + StringUtil.Trim( AV18NMWebSiteSrvSMTP) + "\\nE-mail: " + StringUtil.Trim( AV19NMWebSiteMailTo);
				/* Execute user subroutine: S1160 */
				S1160 ();
				// Nothing in this class sets returnInSub, so it stays false and control goes on to
				// the cleanup at the end.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				// Only the value 1 turns on authentication; any other value leaves the decrypted
				// user name and password off the session.
				if ( AV13NMWebSiteAutSMTP == 1 )
				{
					AV11SMTPSession.Authentication = AV13NMWebSiteAutSMTP;
					AV11SMTPSession.UserName = AV14NMWebSiteUsrSMTP;
					AV11SMTPSession.Password = AV15NMWebSitePswSMTP;
				}
				// The return value of Login is kept, but success is judged by ErrCode, which is
				// checked after each session call.
				AV16error = AV11SMTPSession.Login();
				if ( AV11SMTPSession.ErrCode != 0 )
				{
					AV17Message = "SMTP login error: " + AV11SMTPSession.ErrDescription;
					AV26ErrorId = AV11SMTPSession.ErrCode;
					AV27ErrorDsc = AV11SMTPSession.ErrDescription;
					/* Execute user subroutine: S1160 */
					S1160 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					// The send is reached only after a login with ErrCode 0.
					AV11SMTPSession.Send(AV9MailMsg);
					if ( AV11SMTPSession.ErrCode != 0 )
					{
						AV17Message = "SMTP send: " + AV11SMTPSession.ErrDescription;
						AV26ErrorId = AV11SMTPSession.ErrCode;
						AV27ErrorDsc = AV11SMTPSession.ErrDescription;
						/* Execute user subroutine: S1160 */
						S1160 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					// Logout follows the send whether or not the send failed; after a failed login
					// no logout is made.
					AV11SMTPSession.Logout();
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes one event log entry for the current failure from AV26ErrorId and AV27ErrorDsc,
		/// which every caller sets first. The template comes from pnwret100 for module NW, error 7
		/// and an empty language, which pnwret100 turns into E. The entry has type 3, source 10,
		/// object EMAIL and user N/A, and it is passed with mode INS.
		/// </summary>
		protected void S1160( )
		{
			/* 'APIERRORLOG' Routine */
			GXt_char1 = AV24MsgErrorSendMail;
			GXt_char2 = "NW";
			GXt_char3 = "";
			GXt_int4 = 7;
			// The GXt_ temporaries exist because pnwret100 takes every argument by ref; the fourth
			// argument brings back the template text.
			new pnwret100(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int4, ref  GXt_char1) ;
			AV24MsgErrorSendMail = StringUtil.Trim( GXt_char1);
			AV23GXPEventLog.gxTpr_Nmwebsiteid = AV12NMWebSiteId;
			AV23GXPEventLog.gxTpr_Nwevelogtype = 3;
			AV23GXPEventLog.gxTpr_Nwevelogdate = DateTimeUtil.Now( );
			AV23GXPEventLog.gxTpr_Nwevelogpgmname = AV31Pgmname;
			AV23GXPEventLog.gxTpr_Nwevelogsrc = 10;
			AV23GXPEventLog.gxTpr_Nwevelogobjid1 = "EMAIL";
			AV23GXPEventLog.gxTpr_Nweveloguser = "N/A";
			AV23GXPEventLog.gxTpr_Nwevelogerrmod = "NW";
			AV23GXPEventLog.gxTpr_Nwevelogerrcode = "7";
			// The error id is turned into text with Str and trimmed before it fills the template,
			// so -1 becomes "-1"; the description is the second value, and the remaining slots are
			// empty.
			AV23GXPEventLog.gxTpr_Nwevelogerrdsc = StringUtil.Format( AV24MsgErrorSendMail, StringUtil.Trim( StringUtil.Str( (decimal)(AV26ErrorId), 10, 0)), AV27ErrorDsc, "", "", "", "", "", "", "");
			AV22GXPAPIParm.gxTpr_Mode = "INS";
			new pnwapieventlog(context ).execute( ref  AV23GXPEventLog, ref  AV22GXPAPIParm) ;
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
		/// Resets every working field, so each run starts clean.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P000I2_A46NMWebSiteId = new int[1] ;
			P000I2_A168NMWebSiteEncKey = new string[] {""} ;
			P000I2_n168NMWebSiteEncKey = new bool[] {false} ;
			P000I2_A146NMWebSiteSrvSMTP = new string[] {""} ;
			P000I2_n146NMWebSiteSrvSMTP = new bool[] {false} ;
			P000I2_A2713NMWebSitePortSMTP = new int[1] ;
			P000I2_n2713NMWebSitePortSMTP = new bool[] {false} ;
			P000I2_A2712NMWebSiteSecSMTP = new short[1] ;
			P000I2_n2712NMWebSiteSecSMTP = new bool[] {false} ;
			P000I2_A145NMWebSiteMailTo = new string[] {""} ;
			P000I2_n145NMWebSiteMailTo = new bool[] {false} ;
			P000I2_A137NMWebSiteDomain = new string[] {""} ;
			P000I2_n137NMWebSiteDomain = new bool[] {false} ;
			P000I2_A147NMWebSiteAutSMTP = new short[1] ;
			P000I2_n147NMWebSiteAutSMTP = new bool[] {false} ;
			P000I2_A148NMWebSiteUsrSMTP = new string[] {""} ;
			P000I2_n148NMWebSiteUsrSMTP = new bool[] {false} ;
			P000I2_A149NMWebSitePswSMTP = new string[] {""} ;
			P000I2_n149NMWebSitePswSMTP = new bool[] {false} ;
			A168NMWebSiteEncKey = "";
			A146NMWebSiteSrvSMTP = "";
			A145NMWebSiteMailTo = "";
			A137NMWebSiteDomain = "";
			A148NMWebSiteUsrSMTP = "";
			A149NMWebSitePswSMTP = "";
			// Port 25 stays in place until a fetched row supplies a port.
			AV20NMWebSitePortSMTP = 25;
			AV18NMWebSiteSrvSMTP = "";
			AV19NMWebSiteMailTo = "";
			AV11SMTPSession = new GeneXus.Mail.GXSMTPSession();
			AV14NMWebSiteUsrSMTP = "";
			AV15NMWebSitePswSMTP = "";
			AV27ErrorDsc = "";
			AV24MsgErrorSendMail = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			AV23GXPEventLog = new SdtGXPEventLogSDT(context);
			AV31Pgmname = "";
			AV22GXPAPIParm = new SdtGXPApiParmSDT(context);
			// The one-element arrays are the cursor's output buffers, given in column order; the
			// provider fills slot 0 for each fetched row, and executePrivate reads it from there.
			pr_default = new DataStoreProvider(context, new pnwret056__default(),
				new Object[][] {
					new Object[] {
					P000I2_A46NMWebSiteId, P000I2_A168NMWebSiteEncKey, P000I2_n168NMWebSiteEncKey, P000I2_A146NMWebSiteSrvSMTP, P000I2_n146NMWebSiteSrvSMTP, P000I2_A2713NMWebSitePortSMTP, P000I2_n2713NMWebSitePortSMTP, P000I2_A2712NMWebSiteSecSMTP, P000I2_n2712NMWebSiteSecSMTP, P000I2_A145NMWebSiteMailTo,
					P000I2_n145NMWebSiteMailTo, P000I2_A137NMWebSiteDomain, P000I2_n137NMWebSiteDomain, P000I2_A147NMWebSiteAutSMTP, P000I2_n147NMWebSiteAutSMTP, P000I2_A148NMWebSiteUsrSMTP, P000I2_n148NMWebSiteUsrSMTP, P000I2_A149NMWebSitePswSMTP, P000I2_n149NMWebSitePswSMTP
					}
				}
			);
			/* GeneXus formulas. */
			AV31Pgmname = "PNWRet056";
			AV31Pgmname = "PNWRet056";
			// Clears the shared context's error flag before the run.
			context.Gx_err = 0;
		}

		private short A2712NMWebSiteSecSMTP ;
		private short A147NMWebSiteAutSMTP ;
		private short AV21NMWebSiteSecSMTP ;
		private short AV13NMWebSiteAutSMTP ;
		private int AV12NMWebSiteId ;
		private int A46NMWebSiteId ;
		private int A2713NMWebSitePortSMTP ;
		private int OV20NMWebSitePortSMTP ;
		private int AV20NMWebSitePortSMTP ;
		private int AV26ErrorId ;
		private int AV16error ;
		private int GXt_int4 ;
		private string AV17Message ;
		private string scmdbuf ;
		private string A168NMWebSiteEncKey ;
		private string A146NMWebSiteSrvSMTP ;
		private string A145NMWebSiteMailTo ;
		private string A148NMWebSiteUsrSMTP ;
		private string A149NMWebSitePswSMTP ;
		private string AV18NMWebSiteSrvSMTP ;
		private string AV19NMWebSiteMailTo ;
		private string AV14NMWebSiteUsrSMTP ;
		private string AV15NMWebSitePswSMTP ;
		private string AV27ErrorDsc ;
		private string AV24MsgErrorSendMail ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string AV31Pgmname ;
		private bool n168NMWebSiteEncKey ;
		private bool n146NMWebSiteSrvSMTP ;
		private bool n2713NMWebSitePortSMTP ;
		private bool n2712NMWebSiteSecSMTP ;
		private bool n145NMWebSiteMailTo ;
		private bool n137NMWebSiteDomain ;
		private bool n147NMWebSiteAutSMTP ;
		private bool n148NMWebSiteUsrSMTP ;
		private bool n149NMWebSitePswSMTP ;
		private bool returnInSub ;
		private string A137NMWebSiteDomain ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private int aP0_NMWebSiteId ;
		private GeneXus.Mail.GXMailMessage aP1_MailMsg ;
		private string aP2_Message ;
		private IDataStoreProvider pr_default ;
		private int[] P000I2_A46NMWebSiteId ;
		private string[] P000I2_A168NMWebSiteEncKey ;
		private bool[] P000I2_n168NMWebSiteEncKey ;
		private string[] P000I2_A146NMWebSiteSrvSMTP ;
		private bool[] P000I2_n146NMWebSiteSrvSMTP ;
		private int[] P000I2_A2713NMWebSitePortSMTP ;
		private bool[] P000I2_n2713NMWebSitePortSMTP ;
		private short[] P000I2_A2712NMWebSiteSecSMTP ;
		private bool[] P000I2_n2712NMWebSiteSecSMTP ;
		private string[] P000I2_A145NMWebSiteMailTo ;
		private bool[] P000I2_n145NMWebSiteMailTo ;
		private string[] P000I2_A137NMWebSiteDomain ;
		private bool[] P000I2_n137NMWebSiteDomain ;
		private short[] P000I2_A147NMWebSiteAutSMTP ;
		private bool[] P000I2_n147NMWebSiteAutSMTP ;
		private string[] P000I2_A148NMWebSiteUsrSMTP ;
		private bool[] P000I2_n148NMWebSiteUsrSMTP ;
		private string[] P000I2_A149NMWebSitePswSMTP ;
		private bool[] P000I2_n149NMWebSitePswSMTP ;
		private GeneXus.Mail.GXMailMessage AV9MailMsg ;
		private GeneXus.Mail.GXSMTPSession AV11SMTPSession ;
		private SdtGXPApiParmSDT AV22GXPAPIParm ;
		private SdtGXPEventLogSDT AV23GXPEventLog ;
	}

}
