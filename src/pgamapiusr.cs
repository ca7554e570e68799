/*
 * Carries out one user-maintenance request against a repository: reset a new-user form (INI),
 * insert (INS), update or activate (UPD), soft-delete (DLT) or read (DSP), chosen by the mode on
 * the API-parameter object. Each public entry point copies its arguments into fields, calls
 * initialize to build the data-store provider and the cursor buffers, then calls executePrivate.
 * executePrivate checks the caller's session, fills in missing keys, loads the repository key and
 * audit setting, fetches repository options and hands off to one mode subroutine. The subroutines
 * share every value through instance fields, report failures through the error object on the
 * parameters, and stop early through returnInSub. Many user columns are stored as Crypto.Encrypt64
 * output under the repository key. A semicolon-joined check string of status columns is rebuilt
 * and compared with the stored one, and differences are written to the audit log through S171.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// GeneXus procedure whose whole run is one call to executePrivate. Every working value lives
	/// in an instance field rather than a local, so two overlapping calls on the same instance
	/// would read and overwrite each other's state. Each call therefore needs its own instance,
	/// which is what executeSubmit does for background runs.
	/// </summary>
	public class pgamapiusr : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own GxContext, loads the data stores and sets
		/// IsMain true, so cleanup closes the connections this instance opened. It also applies the
		/// portal theme. executeSubmit uses this constructor for its background copy.
		/// </summary>
		public pgamapiusr( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Constructor for calls from another procedure. It reuses the caller's context and sets
		/// IsMain false, so cleanup leaves the shared connections open. Database changes stay in
		/// the caller's transaction unless Gamcommit is 1.
		/// </summary>
		public pgamapiusr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Empty. Connection closing is handled by cleanup at the end of every executePrivate path.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Both arguments are passed by ref, so the caller gets back the
		/// user object as filled or normalised by the chosen mode, and the parameter object
		/// carrying the error result. initialize must run before executePrivate because it builds
		/// pr_default and the one-row fetch buffers that every cursor reads into.
		/// </summary>
		public void execute( ref SdtGAMUsrSDT aP0_GAMUsr ,
							 ref SdtGAMApiParSDT aP1_GAMApiParm )
		{
			this.AV26GAMUsr = aP0_GAMUsr;
			this.AV8GAMApiParm = aP1_GAMApiParm;
			initialize();
			executePrivate();
			aP0_GAMUsr=this.AV26GAMUsr;
			aP1_GAMApiParm=this.AV8GAMApiParm;
		}

		/// <summary>
		/// Variant that takes only the user and returns a newly created parameter object. The new
		/// object has an empty mode, so executePrivate falls back to DSP. Its session value is
		/// whatever the new object holds, and that value is what the session check receives.
		/// </summary>
		public SdtGAMApiParSDT executeUdp( ref SdtGAMUsrSDT aP0_GAMUsr )
		{
			this.AV26GAMUsr = aP0_GAMUsr;
			this.AV8GAMApiParm = new SdtGAMApiParSDT(context);
			initialize();
			executePrivate();
			aP0_GAMUsr=this.AV26GAMUsr;
			this.aP1_GAMApiParm=this.AV8GAMApiParm;
			return AV8GAMApiParm ;
		}

		/// <summary>
		/// Background entry point. It builds a separate instance with its own context (IsMain
		/// true), passes in the argument objects, initializes that instance and queues
		/// executePrivateCatch on the thread pool. The method returns without waiting for the
		/// queued run to finish. The values written back to the ref parameters are therefore read
		/// before the background work has necessarily done anything.
		/// </summary>
		public void executeSubmit( ref SdtGAMUsrSDT aP0_GAMUsr ,
									  ref SdtGAMApiParSDT aP1_GAMApiParm )
		{
			pgamapiusr objpgamapiusr;
			objpgamapiusr = new pgamapiusr();
			objpgamapiusr.AV26GAMUsr = aP0_GAMUsr;
			objpgamapiusr.AV8GAMApiParm = aP1_GAMApiParm;
			objpgamapiusr.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( objpgamapiusr.executePrivateCatch );
			aP0_GAMUsr=objpgamapiusr.AV26GAMUsr;
			aP1_GAMApiParm=objpgamapiusr.AV8GAMApiParm;
		}

		/// <summary>
		/// Thread-pool callback. Nothing waits on the queued work item, so any exception from the
		/// run is written to the event log under a fixed source name instead of propagating. The
		/// stateInfo argument is ignored.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// Main flow: default the mode, validate the session, fill in keys, load the repository
		/// key, fetch repository options, dispatch on the mode, optionally commit, then clean up.
		/// Every exit, early or normal, goes through cleanup.
		/// </summary>
		private void executePrivate( )
		{
			// A blank or empty mode is treated as DSP, so a caller that sets nothing gets a read
			// and never a write.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMApiParm.gxTpr_Gammode)) )
			{
				AV8GAMApiParm.gxTpr_Gammode = "DSP";
			}
			// The session is checked before any database work. pgamsecses runs in CHK mode with
			// the web-service session from the caller's parameters. It fills AV21GAMSecSes with
			// the session's repository, user, session id and date. Those values later supply
			// default keys, the creator and modifier columns, and the audit session fields.
			AV22GAMSecPar = new SdtGAMSecParSDT(context);
			AV22GAMSecPar.gxTpr_Gamsecsesmode = "CHK";
			AV22GAMSecPar.gxTpr_Gamsecwssession = AV8GAMApiParm.gxTpr_Gamsecwssession;
			new com.jalnora.gxportal.pgamsecses(context ).execute( ref  AV21GAMSecSes, ref  AV22GAMSecPar) ;
			// On a failed session check, the error flag and error id from the check are copied to
			// the caller's error object. The run then stops before the repository key is loaded or
			// any cursor is opened.
			if ( AV22GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = AV22GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
				cleanup();
				return  ;
			}
			// A repository id of 0 means the session's repository is used.
			if ( AV26GAMUsr.gxTpr_Gamrepid == 0 )
			{
				AV26GAMUsr.gxTpr_Gamrepid = AV21GAMSecSes.gxTpr_Gamrepid;
			}
			// With no user id given, the session's own user may become the target, depending on
			// the name, email, login and mode tested below.
			if ( AV26GAMUsr.gxTpr_Gamusrid == 0 )
			{
				// The session user is considered only when both name and email are blank and the
				// mode is not INI.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusrname)) && String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusremail)) && (StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "INI") != 0) )
				{
					// Within that, the session user is chosen for UPD, DLT or an unknown mode, or
					// for DSP when the login is blank as well. Example: DSP with name, email and
					// login all blank reads the caller's own user. DSP with only a login keeps id
					// 0, so S21544 searches by login. INS with everything blank keeps id 0. When
					// this branch is taken it also overwrites the repository id with the session's
					// repository.
					if ( (StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "INS") != 0) && (StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DSP") != 0) || ( (StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DSP") == 0) && String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusrname)) && String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusremail)) && String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusrlogin)) ) )
					{
						AV26GAMUsr.gxTpr_Gamrepid = AV21GAMSecSes.gxTpr_Gamrepid;
						AV26GAMUsr.gxTpr_Gamusrid = AV21GAMSecSes.gxTpr_Gamusrid;
					}
				}
			}
			// Fresh audit parameters, audit record and error object. Replacing the error object
			// discards whatever error values the caller passed in, so every mode starts with a
			// clean error object.
			AV20GAMAudApiParm = new SdtGAMApiParSDT(context);
			AV18GAMAud = new SdtGAMAudSDT(context);
			AV8GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context);
			// AV68Pgmname is set to "PGAMApiUsr" in initialize. It becomes the table name that
			// S171 records on every audit row written by this run.
			AV19GAMAudPgName = AV68Pgmname;
			// One timestamp for the whole run, so the creation, modification, password-change,
			// activation and password-history dates written by one call are all equal.
			AV10Now = DateTimeUtil.Now( );
			// The before and after check strings start empty. If DSP finds a blank stored check
			// string, AV17 stays empty and the comparison with the rebuilt string then reports a
			// difference.
			AV17GAMRepChkReg = "";
			AV16GAMRepChkRegNew = "";
			AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 0;
			// Working copies of the keys. The subroutines use AV15 and AV24 rather than the SDT
			// fields. INS, UPD, DSP and ACTUSR change AV24 as they allocate or look up the user
			// id.
			AV15GAMRepId = AV26GAMUsr.gxTpr_Gamrepid;
			AV24GAMUsrId = AV26GAMUsr.gxTpr_Gamusrid;
			// Outer spaces are trimmed here for every mode. INS, UPD and DSP then also upper-case
			// the name and lower-case the email before use.
			AV26GAMUsr.gxTpr_Gamusrname = StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrname);
			AV26GAMUsr.gxTpr_Gamusremail = StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusremail);
			// Default first audit key. INS replaces it with the newly allocated id before
			// auditing.
			AV49GAMAudActKey1 = AV24GAMUsrId;
			/* Execute user subroutine: S23896 */
			S23896 ();
			// S23896 does not set returnInSub, so this check does not stop the run. What matters
			// is that S23896 has loaded AV9Key and AV43GAMRepAud for the repository. Every
			// Encrypt64, Decrypt64 and audit decision below depends on both, so the mode dispatch
			// must stay after it.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// pgamretrepdata fills the repository options for AV15GAMRepId. Gamrepusrid decides
			// whether users are identified by name or by email. Gamrepusrautact decides whether
			// new users are active at once. Gamrepusracttimeout bounds key activation, in hours.
			// The options must be loaded before the dispatch, because INI, INS, UPD, DSP and
			// ACTUSR all read them.
			AV25GAMRetRepData = new SdtGAMRetRepDataSDT(context);
			AV25GAMRetRepData.gxTpr_Gamrepid = AV15GAMRepId;
			new com.jalnora.gxportal.pgamretrepdata(context ).execute( ref  AV25GAMRetRepData) ;
			// Dispatch on the mode string. Each subroutine reports failures through the error
			// object. A subroutine that sets returnInSub causes cleanup and an immediate return,
			// so the commit step below is skipped.
			if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "INI") == 0 )
			{
				/* Execute user subroutine: S1186 */
				S1186 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "INS") == 0 )
			{
				/* Execute user subroutine: S12113 */
				S12113 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "UPD") == 0 )
			{
				/* Execute user subroutine: S18288 */
				S18288 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DLT") == 0 )
			{
				/* Execute user subroutine: S20517 */
				S20517 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DSP") == 0 )
			{
				/* Execute user subroutine: S21544 */
				S21544 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				// Any other mode gets error flag 1 and error id 2. Nothing is read or written, and
				// control falls through to the commit check.
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
			}
			// Commit only when the caller asks with Gamcommit 1. Otherwise the writes stay open on
			// the context for the caller to commit or roll back. This line is also reached after
			// errors that a mode reports without setting returnInSub, such as error id 10. In that
			// case Gamcommit 1 commits whatever the mode had already written, including its audit
			// rows.
			if ( AV8GAMApiParm.gxTpr_Gamcommit == 1 )
			{
				context.CommitDataStores("PGAMApiUsr");
			}
			// cleanup closes connections only when this instance owns its context, then calls
			// exitApplication.
			cleanup();
		}

		/// <summary>
		/// INI resets the user object to the defaults of a new-user form. No cursor is opened, so
		/// nothing is read or written.
		/// </summary>
		protected void S1186( )
		{
			/* 'INI' Routine */
			AV26GAMUsr.gxTpr_Gamusrdlt = 0;
			AV26GAMUsr.gxTpr_Gamusrname = "";
			AV26GAMUsr.gxTpr_Gamusremail = "";
			AV26GAMUsr.gxTpr_Gamusrfirstname = "";
			AV26GAMUsr.gxTpr_Gamusrlastname = "";
			AV26GAMUsr.gxTpr_Gamusrgen = "N";
			AV26GAMUsr.gxTpr_Gamusrbir = DateTime.MinValue;
			AV26GAMUsr.gxTpr_Gamusrcouid = 0;
			AV26GAMUsr.gxTpr_Gamusrpwd = "";
			AV26GAMUsr.gxTpr_Gamusrdatelastchgpwd = DateTime.MinValue;
			// New users start active only when the repository's auto-activation option is exactly
			// "TRUE". Any other value gives "FALSE".
			if ( StringUtil.StrCmp(AV25GAMRetRepData.gxTpr_Gamrepusrautact, "TRUE") == 0 )
			{
				AV26GAMUsr.gxTpr_Gamusract = "TRUE";
			}
			else
			{
				AV26GAMUsr.gxTpr_Gamusract = "FALSE";
			}
			AV26GAMUsr.gxTpr_Gamusrnotrcvinf = 0;
			AV26GAMUsr.gxTpr_Gamusractkey = "";
			AV26GAMUsr.gxTpr_Gamusractdate = DateTime.MinValue;
			// Default flag strings. INS writes the same literals back when the caller leaves these
			// two blank, so an initialised form and an insert agree on them.
			AV26GAMUsr.gxTpr_Gamusrchgpwdnexlog = "NCHGPWDNL";
			AV26GAMUsr.gxTpr_Gamusrnotchgpwd = "CHANGEPWD";
			AV26GAMUsr.gxTpr_Gamusrpwdnevexp = "NEVEREXP";
			AV26GAMUsr.gxTpr_Gamusrdis = "FALSE";
			AV26GAMUsr.gxTpr_Gamusrsecpolid = 0;
		}

		/// <summary>
		/// INS: normalise name and email, derive the login, run the four validators, and check that
		/// no user already holds the name or email. It then allocates an id, builds the activation
		/// data, inserts the row and records the first password-history entry. Finally it inserts
		/// the dynamic attributes and writes one audit row.
		/// </summary>
		protected void S12113( )
		{
			/* 'INS' Routine */
			AV24GAMUsrId = 0;
			AV26GAMUsr.gxTpr_Gamusrname = StringUtil.Upper( StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrname));
			AV26GAMUsr.gxTpr_Gamusremail = StringUtil.Lower( StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusremail));
			// When the repository identifies users by "NAME", the login is the name. Otherwise the
			// name and the login are both overwritten with the email, so in an email-keyed
			// repository the stored name equals the email.
			if ( StringUtil.StrCmp(AV25GAMRetRepData.gxTpr_Gamrepusrid, "NAME") == 0 )
			{
				AV26GAMUsr.gxTpr_Gamusrlogin = AV26GAMUsr.gxTpr_Gamusrname;
			}
			else
			{
				AV26GAMUsr.gxTpr_Gamusrname = AV26GAMUsr.gxTpr_Gamusremail;
				AV26GAMUsr.gxTpr_Gamusrlogin = AV26GAMUsr.gxTpr_Gamusremail;
			}
			/* Execute user subroutine: S131 */
			S131 ();
			// The validators run in the order login, email, security policy, password
			// confirmation. The first one that fails leaves its error id and sets returnInSub,
			// which ends INS here. Later checks do not run, nothing is written, and no audit row
			// is produced.
			if ( returnInSub )
			{
				if (true) return;
			}
			/* Execute user subroutine: S141 */
			S141 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/* Execute user subroutine: S151 */
			S151 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/* Execute user subroutine: S161 */
			S161 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			// The deletion flag is forced to 0 so the new row and its check string always start as
			// not deleted.
			AV26GAMUsr.gxTpr_Gamusrdlt = 0;
			// Inputs for the uniqueness check: repository, the cleared id, the repository's
			// identification option, and the normalised name and email.
			AV37GAMChkUsrId = new SdtGAMChkUsrIdSDT(context);
			AV37GAMChkUsrId.gxTpr_Gamrepid = AV15GAMRepId;
			AV37GAMChkUsrId.gxTpr_Gamusrid = AV24GAMUsrId;
			AV37GAMChkUsrId.gxTpr_Gamrepusrid = AV25GAMRetRepData.gxTpr_Gamrepusrid;
			AV37GAMChkUsrId.gxTpr_Gamusrname = AV26GAMUsr.gxTpr_Gamusrname;
			AV37GAMChkUsrId.gxTpr_Gamusremail = AV26GAMUsr.gxTpr_Gamusremail;
			// pgamchkusrid receives the mode, the session, the repository options and the key, and
			// sets Exist on AV37GAMChkUsrId. Exist 0 lets the insert proceed. Any other value
			// leads to error id 10 further down.
			new com.jalnora.gxportal.pgamchkusrid(context ).execute(  AV8GAMApiParm.gxTpr_Gammode,  AV21GAMSecSes,  AV25GAMRetRepData,  AV9Key, ref  AV37GAMChkUsrId) ;
			// A blank change-password-next-login flag gets the INI default, so the stored column
			// is never blank after an insert.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrchgpwdnexlog), "")  == 0 )
			{
				AV26GAMUsr.gxTpr_Gamusrchgpwdnexlog = "NCHGPWDNL";
			}
			// A blank not-change-password flag gets the INI default as well. This flag is part of
			// the check string, so its value must be settled before the string is built.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrnotchgpwd), "")  == 0 )
			{
				AV26GAMUsr.gxTpr_Gamusrnotchgpwd = "CHANGEPWD";
			}
			// Check string: deletion flag, active, not-change-password, never-expire, disabled and
			// policy id, joined by the text context.GetMessage returns for ";". If that message
			// resolves to ";", then deletion flag 0, "TRUE", "CHANGEPWD", "NEVEREXP", "FALSE" and
			// policy 3 give "0;TRUE;CHANGEPWD;NEVEREXP;FALSE;3". Numbers pass through Str with
			// width 10, and Trim removes the padding. The string is rebuilt at 322 after the
			// active and disabled values are normalised.
			AV16GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrdlt), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusract) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrnotchgpwd) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrpwdnevexp) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrdis) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrsecpolid), 10, 0));
			// Exist 0 means the name or email is free, and only then is a row inserted.
			if ( AV37GAMChkUsrId.gxTpr_Exist == 0 )
			{
				// pgamretid returns a new id for this repository through its out parameter, called
				// with 2 as its second argument. The id is copied into both the working key and
				// the SDT, so the caller receives the allocated id.
				GXt_int1 = AV24GAMUsrId;
				new com.jalnora.gxportal.pgamretid(context ).execute(  AV15GAMRepId,  2, out  GXt_int1) ;
				AV24GAMUsrId = GXt_int1;
				AV26GAMUsr.gxTpr_Gamusrid = AV24GAMUsrId;
				AV26GAMUsr.gxTpr_Gamusrdlt = 0;
				// Any disabled value other than exactly "FALSE" becomes "TRUE". Example: "",
				// "false" or "no" all give "TRUE".
				if ( StringUtil.StrCmp(AV26GAMUsr.gxTpr_Gamusrdis, "FALSE") != 0 )
				{
					AV26GAMUsr.gxTpr_Gamusrdis = "TRUE";
				}
				// Gender other than "F" or "M" becomes "N". Example: "" or "x" give "N".
				if ( (StringUtil.StrCmp(AV26GAMUsr.gxTpr_Gamusrgen, "F") != 0) && (StringUtil.StrCmp(AV26GAMUsr.gxTpr_Gamusrgen, "M") != 0) )
				{
					AV26GAMUsr.gxTpr_Gamusrgen = "N";
				}
				// With auto-activation "YES", the user is active at once, with an empty activation
				// key and no activation date. Otherwise the user is inactive and gets an
				// activation key that ACTUSR later checks.
				if ( StringUtil.StrCmp(AV25GAMRetRepData.gxTpr_Gamrepusrautact, "YES") == 0 )
				{
					AV26GAMUsr.gxTpr_Gamusract = "TRUE";
					AV26GAMUsr.gxTpr_Gamusractkey = "";
					AV26GAMUsr.gxTpr_Gamusractdate = DateTime.MinValue;
				}
				else
				{
					AV26GAMUsr.gxTpr_Gamusract = "FALSE";
					// Activation key layout: the user id as text, the separator, the encryption
					// key, then a random number. ACTUSR reads field 1 back through pgamretvalfld
					// to find the user, so the id must stay the first field.
					AV28GAMUsrActKey = StringUtil.Trim( StringUtil.Str( (decimal)(AV24GAMUsrId), 10, 0)) + context.GetMessage( ";", "");
					AV28GAMUsrActKey = AV28GAMUsrActKey + Crypto.GetEncryptionKey( );
					// Four bytes from the cryptographic generator form an unsigned 32-bit value u.
					byte[] randomBytes = new byte[4];
					using ( System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create( ) )
					{
						rng.GetBytes( randomBytes);
					}
					// u / 4294967296.0 lies in [0, 1). Multiplying by 1,000,000,000 and truncating
					// gives 0 to 999,999,999. Example: u = 2147483648 gives 0.5, which gives
					// 500000000. Str with width 10 holds every such value.
					AV27NroRanGen = (decimal)(BitConverter.ToUInt32( randomBytes, 0) / 4294967296.0);
					AV29NroRan = (long)(AV27NroRanGen*1000000000);
					AV28GAMUsrActKey = AV28GAMUsrActKey + StringUtil.Trim( StringUtil.Str( (decimal)(AV29NroRan), 10, 0));
					AV26GAMUsr.gxTpr_Gamusractkey = AV28GAMUsrActKey;
					// The activation date stays empty until ACTUSR sets it on successful
					// activation.
					AV26GAMUsr.gxTpr_Gamusractdate = DateTime.MinValue;
				}
				// The check string is rebuilt after the active and disabled normalisation above,
				// so the stored string agrees with the columns actually inserted.
				AV16GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrdlt), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusract) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrnotchgpwd) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrpwdnevexp) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrdis) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrsecpolid), 10, 0));
				// A creation date supplied by the caller is kept. Otherwise the run's timestamp is
				// used. ACTUSR measures the activation timeout from this date.
				if ( AV26GAMUsr.gxTpr_Gamusrcredate == DateTime.MinValue )
				{
					AV65GAMUsrCreDate = AV10Now;
				}
				else
				{
					AV65GAMUsrCreDate = AV26GAMUsr.gxTpr_Gamusrcredate;
				}
				// Fill the insert buffers. Each n-flag set to false marks its column as not null.
				// Name, email, gender, dates, ids and language codes are stored as given. First
				// name, last name, password, the activation fields, the flag strings and the check
				// string are stored through Encrypt64 with AV9Key, so DSP, UPD, DLT and ACTUSR
				// must decrypt them with the same repository key.
				A1539GAMRepId = AV15GAMRepId;
				A1616GAMUsrId = AV24GAMUsrId;
				A1617GAMUsrDlt = AV26GAMUsr.gxTpr_Gamusrdlt;
				n1617GAMUsrDlt = false;
				A1618GAMUsrName = AV26GAMUsr.gxTpr_Gamusrname;
				n1618GAMUsrName = false;
				A1619GAMUsrEMail = AV26GAMUsr.gxTpr_Gamusremail;
				n1619GAMUsrEMail = false;
				A1620GAMUsrFirstName = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrfirstname, AV9Key);
				n1620GAMUsrFirstName = false;
				A1621GAMUsrLastName = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrlastname, AV9Key);
				n1621GAMUsrLastName = false;
				A1622GAMUsrGen = AV26GAMUsr.gxTpr_Gamusrgen;
				n1622GAMUsrGen = false;
				A1623GAMUsrBir = AV26GAMUsr.gxTpr_Gamusrbir;
				n1623GAMUsrBir = false;
				A1624GAMUsrCouId = AV26GAMUsr.gxTpr_Gamusrcouid;
				n1624GAMUsrCouId = false;
				A1625GAMUsrBacLngId = AV26GAMUsr.gxTpr_Gamusrbaclngid;
				n1625GAMUsrBacLngId = false;
				A1626GAMUsrFroLngId = AV26GAMUsr.gxTpr_Gamusrfrolngid;
				n1626GAMUsrFroLngId = false;
				A2238GAMUsrNotRcvInf = AV26GAMUsr.gxTpr_Gamusrnotrcvinf;
				n2238GAMUsrNotRcvInf = false;
				A1627GAMUsrPwd = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrpwd, AV9Key);
				n1627GAMUsrPwd = false;
				// The last password change date is always the run's timestamp, whatever the caller
				// supplied.
				A1628GAMUsrDateLastChgPwd = AV10Now;
				n1628GAMUsrDateLastChgPwd = false;
				A1629GAMUsrAct = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusract, AV9Key);
				n1629GAMUsrAct = false;
				A1630GAMUsrActKey = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusractkey, AV9Key);
				n1630GAMUsrActKey = false;
				A1631GAMUsrActDate = AV26GAMUsr.gxTpr_Gamusractdate;
				n1631GAMUsrActDate = false;
				A1632GAMUsrChgPwdNexLog = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrchgpwdnexlog, AV9Key);
				n1632GAMUsrChgPwdNexLog = false;
				A1633GAMUsrNotChgPwd = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrnotchgpwd, AV9Key);
				n1633GAMUsrNotChgPwd = false;
				A1634GAMUsrPwdNevExp = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrpwdnevexp, AV9Key);
				n1634GAMUsrPwdNevExp = false;
				A1635GAMUsrDis = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrdis, AV9Key);
				n1635GAMUsrDis = false;
				A1636GAMUsrSecPolId = AV26GAMUsr.gxTpr_Gamusrsecpolid;
				n1636GAMUsrSecPolId = false;
				A1801GAMUsrExtId = AV26GAMUsr.gxTpr_Gamusrextid;
				n1801GAMUsrExtId = false;
				A1637GAMUsrChkReg = Crypto.Encrypt64( AV16GAMRepChkRegNew, AV9Key);
				n1637GAMUsrChkReg = false;
				A1638GAMUsrCreDate = AV65GAMUsrCreDate;
				n1638GAMUsrCreDate = false;
				// Creator and modifier columns come from the validated session, not from the
				// request, so they name the signed-in user and repository.
				A1695GAMUsrCreRepId = AV21GAMSecSes.gxTpr_Gamrepid;
				n1695GAMUsrCreRepId = false;
				A1639GAMUsrCreUsrId = AV21GAMSecSes.gxTpr_Gamusrid;
				n1639GAMUsrCreUsrId = false;
				A1640GAMUsrModDate = AV10Now;
				n1640GAMUsrModDate = false;
				A1696GAMUsrModRepId = AV21GAMSecSes.gxTpr_Gamrepid;
				n1696GAMUsrModRepId = false;
				A1641GAMUsrModUsrId = AV21GAMSecSes.gxTpr_Gamusrid;
				n1641GAMUsrModUsrId = false;
				// Audit action 20 with the new id as key. A failed insert replaces the action with
				// 5.
				AV18GAMAud.gxTpr_Gamaudactid = 20;
				AV49GAMAudActKey1 = AV24GAMUsrId;
				// Cursor 0 inserts the user row. The argument order must match the cursor's
				// parameter list, with each n-flag immediately before its value.
				pr_default.execute(0, new Object[] {A1539GAMRepId, A1616GAMUsrId, n1617GAMUsrDlt, A1617GAMUsrDlt, n1618GAMUsrName, A1618GAMUsrName, n1619GAMUsrEMail, A1619GAMUsrEMail, n1620GAMUsrFirstName, A1620GAMUsrFirstName, n1621GAMUsrLastName, A1621GAMUsrLastName, n1622GAMUsrGen, A1622GAMUsrGen, n1623GAMUsrBir, A1623GAMUsrBir, n1624GAMUsrCouId, A1624GAMUsrCouId, n1625GAMUsrBacLngId, A1625GAMUsrBacLngId, n1626GAMUsrFroLngId, A1626GAMUsrFroLngId, n1627GAMUsrPwd, A1627GAMUsrPwd, n1628GAMUsrDateLastChgPwd, A1628GAMUsrDateLastChgPwd, n1629GAMUsrAct, A1629GAMUsrAct, n1630GAMUsrActKey, A1630GAMUsrActKey, n1631GAMUsrActDate, A1631GAMUsrActDate, n1632GAMUsrChgPwdNexLog, A1632GAMUsrChgPwdNexLog, n1633GAMUsrNotChgPwd, A1633GAMUsrNotChgPwd, n1634GAMUsrPwdNevExp, A1634GAMUsrPwdNevExp, n1635GAMUsrDis, A1635GAMUsrDis, n1636GAMUsrSecPolId, A1636GAMUsrSecPolId, n1637GAMUsrChkReg, A1637GAMUsrChkReg, n1638GAMUsrCreDate, A1638GAMUsrCreDate, n1639GAMUsrCreUsrId, A1639GAMUsrCreUsrId, n1640GAMUsrModDate, A1640GAMUsrModDate, n1641GAMUsrModUsrId, A1641GAMUsrModUsrId, n1695GAMUsrCreRepId, A1695GAMUsrCreRepId, n1696GAMUsrModRepId, A1696GAMUsrModRepId, n1801GAMUsrExtId, A1801GAMUsrExtId, n2238GAMUsrNotRcvInf, A2238GAMUsrNotRcvInf});
				pr_default.close(0);
				// Status 1 after the insert is treated as failure: Gx_err and a no-update message
				// are set, the caller gets error id 5, and the audit action becomes 5. Any other
				// status clears Gx_err and the message.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
					AV18GAMAud.gxTpr_Gamaudactid = 5;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			else
			{
				// Name or email already taken: error id 10 and audit action 5. No row is inserted,
				// and the password history and attributes below are skipped.
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 10;
				AV18GAMAud.gxTpr_Gamaudactid = 5;
			}
			// After a successful insert, the first password-history entry is recorded through
			// pgamapiusrhispwd in INS mode. It carries the plain password, the run's timestamp and
			// the same web-service session.
			if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				AV40GAMApiParmUsrHisPwd = new SdtGAMApiParSDT(context);
				AV40GAMApiParmUsrHisPwd.gxTpr_Gammode = "INS";
				AV40GAMApiParmUsrHisPwd.gxTpr_Gamsecwssession = AV8GAMApiParm.gxTpr_Gamsecwssession;
				AV41GAMUsrHisPwd = new SdtGAMUsrHisPwdSDT(context);
				AV41GAMUsrHisPwd.gxTpr_Gamrepid = AV15GAMRepId;
				AV41GAMUsrHisPwd.gxTpr_Gamusrhispwdusrid = AV24GAMUsrId;
				AV41GAMUsrHisPwd.gxTpr_Gamusrhispwddate = AV10Now;
				AV41GAMUsrHisPwd.gxTpr_Gamusrhispwdpwd = AV26GAMUsr.gxTpr_Gamusrpwd;
				new com.jalnora.gxportal.pgamapiusrhispwd(context ).execute( ref  AV41GAMUsrHisPwd, ref  AV40GAMApiParmUsrHisPwd) ;
				// Each entry of Gamattdin is inserted through cursor 1. The collection is indexed
				// from 1 to Count, as GeneXus collections are.
				AV69GXV1 = 1;
				while ( AV69GXV1 <= AV26GAMUsr.gxTpr_Gamattdin.Count )
				{
					AV33GAMAttDinItem = ((SdtGAMUsrAttSDT)AV26GAMUsr.gxTpr_Gamattdin.Item(AV69GXV1));
					AV35GAMUsrAttId = AV33GAMAttDinItem.gxTpr_Gamusrattid;
					A1539GAMRepId = AV15GAMRepId;
					A1616GAMUsrId = AV24GAMUsrId;
					A1642GAMUsrAttId = AV35GAMUsrAttId;
					A1643GAMUsrAttEnc = AV33GAMAttDinItem.gxTpr_Gamusrattenc;
					n1643GAMUsrAttEnc = false;
					A1644GAMUsrAttIsMV = AV33GAMAttDinItem.gxTpr_Gamusrattismv;
					n1644GAMUsrAttIsMV = false;
					// For a single-valued attribute, the value column holds the value, encrypted
					// when Gamusrattenc is 1. For a multi-valued attribute this assignment is
					// skipped, and its values go to separate rows below.
					if ( AV33GAMAttDinItem.gxTpr_Gamusrattismv == 0 )
					{
						if ( AV33GAMAttDinItem.gxTpr_Gamusrattenc == 1 )
						{
							A1645GAMUsrAttVal = Crypto.Encrypt64( AV33GAMAttDinItem.gxTpr_Gamusrattval, AV9Key);
							n1645GAMUsrAttVal = false;
						}
						else
						{
							A1645GAMUsrAttVal = AV33GAMAttDinItem.gxTpr_Gamusrattval;
							n1645GAMUsrAttVal = false;
						}
					}
					pr_default.execute(1, new Object[] {A1539GAMRepId, A1616GAMUsrId, A1642GAMUsrAttId, n1643GAMUsrAttEnc, A1643GAMUsrAttEnc, n1644GAMUsrAttIsMV, A1644GAMUsrAttIsMV, n1645GAMUsrAttVal, A1645GAMUsrAttVal});
					pr_default.close(1);
					// A failed attribute insert sets Gx_err and the message but not the caller's
					// error object, so the loop continues with the next attribute.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Each value of a multi-valued attribute gets its own row through cursor 2.
					// AV36Count is a 1-based sequence used as the value id. Example: values a, b,
					// c are stored with ids 1, 2, 3. Values are encrypted under the attribute's
					// own Gamusrattenc flag.
					if ( AV33GAMAttDinItem.gxTpr_Gamusrattismv == 1 )
					{
						AV36Count = 0;
						AV70GXV2 = 1;
						while ( AV70GXV2 <= AV33GAMAttDinItem.gxTpr_Gamusrattmv.Count )
						{
							AV34GAMUsrAttMVItem = ((SdtGAMUsrAttSDT_GAMUsrAttMVItem)AV33GAMAttDinItem.gxTpr_Gamusrattmv.Item(AV70GXV2));
							AV36Count = (int)(AV36Count+1);
							A1539GAMRepId = AV15GAMRepId;
							A1616GAMUsrId = AV24GAMUsrId;
							A1642GAMUsrAttId = AV35GAMUsrAttId;
							A1646GAMUsrAttMVId = AV36Count;
							if ( AV33GAMAttDinItem.gxTpr_Gamusrattenc == 1 )
							{
								A1647GAMUsrAttMVVal = Crypto.Encrypt64( AV34GAMUsrAttMVItem.gxTpr_Gamusrattmvval, AV9Key);
								n1647GAMUsrAttMVVal = false;
							}
							else
							{
								A1647GAMUsrAttMVVal = AV34GAMUsrAttMVItem.gxTpr_Gamusrattmvval;
								n1647GAMUsrAttMVVal = false;
							}
							pr_default.execute(2, new Object[] {A1539GAMRepId, A1616GAMUsrId, A1642GAMUsrAttId, A1646GAMUsrAttMVId, n1647GAMUsrAttMVVal, A1647GAMUsrAttMVVal});
							pr_default.close(2);
							if ( (pr_default.getStatus(2) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV70GXV2 = (int)(AV70GXV2+1);
						}
					}
					AV69GXV1 = (int)(AV69GXV1+1);
				}
			}
			// The outcome of the insert is audited (action 20, or 5 on failure) only when the
			// repository's audit option decrypts to "ENABLE". Validation failures returned
			// earlier, so they are not audited.
			if ( StringUtil.StrCmp(AV43GAMRepAud, "ENABLE") == 0 )
			{
				/* Execute user subroutine: S171 */
				S171 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
		}

		/// <summary>
		/// UPD has two paths. The submode that context.GetMessage returns for "ACTUSR" runs key
		/// activation in S191. Any other submode runs the full update, and the submode for "NOTPWD"
		/// leaves the password out of it.
		/// </summary>
		protected void S18288( )
		{
			/* 'UPD' Routine */
			if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gamsubmode, context.GetMessage( "ACTUSR", "")) == 0 )
			{
				/* Execute user subroutine: S191 */
				S191 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
			else
			{
				// Same normalisation as INS, so the name and email comparisons and writes match
				// the stored form.
				AV26GAMUsr.gxTpr_Gamusrname = StringUtil.Upper( StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrname));
				AV26GAMUsr.gxTpr_Gamusremail = StringUtil.Lower( StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusremail));
				// The login is derived as in INS, but the name is not replaced by the email here.
				// In an email-keyed repository the caller's name is written as sent.
				if ( StringUtil.StrCmp(AV25GAMRetRepData.gxTpr_Gamrepusrid, "NAME") == 0 )
				{
					AV26GAMUsr.gxTpr_Gamusrlogin = AV26GAMUsr.gxTpr_Gamusrname;
				}
				else
				{
					AV26GAMUsr.gxTpr_Gamusrlogin = AV26GAMUsr.gxTpr_Gamusremail;
				}
				/* Execute user subroutine: S131 */
				S131 ();
				// Validation failures end UPD before the row is read, so no partial update occurs.
				if ( returnInSub )
				{
					if (true) return;
				}
				/* Execute user subroutine: S141 */
				S141 ();
				if ( returnInSub )
				{
					if (true) return;
				}
				/* Execute user subroutine: S151 */
				S151 ();
				if ( returnInSub )
				{
					if (true) return;
				}
				// Password confirmation is checked only when the password may change. With
				// "NOTPWD", a caller can update other fields without sending the password pair.
				if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gamsubmode, context.GetMessage( "NOTPWD", "")) != 0 )
				{
					/* Execute user subroutine: S161 */
					S161 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
				// Same normalisation as INS. Any disabled value other than exactly "FALSE" becomes
				// "TRUE", and any gender other than "F" or "M" becomes "N".
				if ( StringUtil.StrCmp(AV26GAMUsr.gxTpr_Gamusrdis, "FALSE") != 0 )
				{
					AV26GAMUsr.gxTpr_Gamusrdis = "TRUE";
				}
				if ( (StringUtil.StrCmp(AV26GAMUsr.gxTpr_Gamusrgen, "F") != 0) && (StringUtil.StrCmp(AV26GAMUsr.gxTpr_Gamusrgen, "M") != 0) )
				{
					AV26GAMUsr.gxTpr_Gamusrgen = "N";
				}
				// The uniqueness check runs as in INS, but with the current id, and its Exist
				// result gates the update.
				AV37GAMChkUsrId = new SdtGAMChkUsrIdSDT(context);
				AV37GAMChkUsrId.gxTpr_Gamrepid = AV15GAMRepId;
				AV37GAMChkUsrId.gxTpr_Gamusrid = AV24GAMUsrId;
				AV37GAMChkUsrId.gxTpr_Gamrepusrid = AV25GAMRetRepData.gxTpr_Gamrepusrid;
				AV37GAMChkUsrId.gxTpr_Gamusrname = AV26GAMUsr.gxTpr_Gamusrname;
				AV37GAMChkUsrId.gxTpr_Gamusremail = AV26GAMUsr.gxTpr_Gamusremail;
				new com.jalnora.gxportal.pgamchkusrid(context ).execute(  AV8GAMApiParm.gxTpr_Gammode,  AV21GAMSecSes,  AV25GAMRetRepData,  AV9Key, ref  AV37GAMChkUsrId) ;
				if ( AV37GAMChkUsrId.gxTpr_Exist == 0 )
				{
					// When the caller gave no id, the id that pgamchkusrid left in Gamusrid
					// selects the row.
					if ( AV24GAMUsrId == 0 )
					{
						AV24GAMUsrId = AV37GAMChkUsrId.gxTpr_Gamusrid;
					}
					// AV71GXLvl332 records whether cursor 3 found the row. If it is still 0 after
					// the loop, the result is error id 6 and audit action 6.
					AV71GXLvl332 = 0;
					// Cursor 3 reads the row by repository and user id into the P00VI5 buffers.
					// The loop runs at most once because of the break before its end. The update
					// through cursor 4 runs for any found row. When the row is soft-deleted, the
					// buffers still hold the values as read, so cursor 4 writes them back
					// unchanged.
					pr_default.execute(3, new Object[] {AV15GAMRepId, AV24GAMUsrId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1616GAMUsrId = P00VI5_A1616GAMUsrId[0];
						A1539GAMRepId = P00VI5_A1539GAMRepId[0];
						A1617GAMUsrDlt = P00VI5_A1617GAMUsrDlt[0];
						n1617GAMUsrDlt = P00VI5_n1617GAMUsrDlt[0];
						A1637GAMUsrChkReg = P00VI5_A1637GAMUsrChkReg[0];
						n1637GAMUsrChkReg = P00VI5_n1637GAMUsrChkReg[0];
						A1627GAMUsrPwd = P00VI5_A1627GAMUsrPwd[0];
						n1627GAMUsrPwd = P00VI5_n1627GAMUsrPwd[0];
						A1636GAMUsrSecPolId = P00VI5_A1636GAMUsrSecPolId[0];
						n1636GAMUsrSecPolId = P00VI5_n1636GAMUsrSecPolId[0];
						A1628GAMUsrDateLastChgPwd = P00VI5_A1628GAMUsrDateLastChgPwd[0];
						n1628GAMUsrDateLastChgPwd = P00VI5_n1628GAMUsrDateLastChgPwd[0];
						A1635GAMUsrDis = P00VI5_A1635GAMUsrDis[0];
						n1635GAMUsrDis = P00VI5_n1635GAMUsrDis[0];
						A1634GAMUsrPwdNevExp = P00VI5_A1634GAMUsrPwdNevExp[0];
						n1634GAMUsrPwdNevExp = P00VI5_n1634GAMUsrPwdNevExp[0];
						A1633GAMUsrNotChgPwd = P00VI5_A1633GAMUsrNotChgPwd[0];
						n1633GAMUsrNotChgPwd = P00VI5_n1633GAMUsrNotChgPwd[0];
						A1629GAMUsrAct = P00VI5_A1629GAMUsrAct[0];
						n1629GAMUsrAct = P00VI5_n1629GAMUsrAct[0];
						A1618GAMUsrName = P00VI5_A1618GAMUsrName[0];
						n1618GAMUsrName = P00VI5_n1618GAMUsrName[0];
						A1619GAMUsrEMail = P00VI5_A1619GAMUsrEMail[0];
						n1619GAMUsrEMail = P00VI5_n1619GAMUsrEMail[0];
						A1620GAMUsrFirstName = P00VI5_A1620GAMUsrFirstName[0];
						n1620GAMUsrFirstName = P00VI5_n1620GAMUsrFirstName[0];
						A1621GAMUsrLastName = P00VI5_A1621GAMUsrLastName[0];
						n1621GAMUsrLastName = P00VI5_n1621GAMUsrLastName[0];
						A1622GAMUsrGen = P00VI5_A1622GAMUsrGen[0];
						n1622GAMUsrGen = P00VI5_n1622GAMUsrGen[0];
						A1623GAMUsrBir = P00VI5_A1623GAMUsrBir[0];
						n1623GAMUsrBir = P00VI5_n1623GAMUsrBir[0];
						A1624GAMUsrCouId = P00VI5_A1624GAMUsrCouId[0];
						n1624GAMUsrCouId = P00VI5_n1624GAMUsrCouId[0];
						A1625GAMUsrBacLngId = P00VI5_A1625GAMUsrBacLngId[0];
						n1625GAMUsrBacLngId = P00VI5_n1625GAMUsrBacLngId[0];
						A1626GAMUsrFroLngId = P00VI5_A1626GAMUsrFroLngId[0];
						n1626GAMUsrFroLngId = P00VI5_n1626GAMUsrFroLngId[0];
						A2238GAMUsrNotRcvInf = P00VI5_A2238GAMUsrNotRcvInf[0];
						n2238GAMUsrNotRcvInf = P00VI5_n2238GAMUsrNotRcvInf[0];
						A1630GAMUsrActKey = P00VI5_A1630GAMUsrActKey[0];
						n1630GAMUsrActKey = P00VI5_n1630GAMUsrActKey[0];
						A1631GAMUsrActDate = P00VI5_A1631GAMUsrActDate[0];
						n1631GAMUsrActDate = P00VI5_n1631GAMUsrActDate[0];
						A1632GAMUsrChgPwdNexLog = P00VI5_A1632GAMUsrChgPwdNexLog[0];
						n1632GAMUsrChgPwdNexLog = P00VI5_n1632GAMUsrChgPwdNexLog[0];
						A1640GAMUsrModDate = P00VI5_A1640GAMUsrModDate[0];
						n1640GAMUsrModDate = P00VI5_n1640GAMUsrModDate[0];
						A1696GAMUsrModRepId = P00VI5_A1696GAMUsrModRepId[0];
						n1696GAMUsrModRepId = P00VI5_n1696GAMUsrModRepId[0];
						A1641GAMUsrModUsrId = P00VI5_A1641GAMUsrModUsrId[0];
						n1641GAMUsrModUsrId = P00VI5_n1641GAMUsrModUsrId[0];
						AV71GXLvl332 = 1;
						// Only rows whose deletion flag is 0 are changed.
						if ( A1617GAMUsrDlt == 0 )
						{
							// The stored password and policy id are kept before the buffers
							// change. AV38 decides whether the password changed, and AV39 decides
							// whether the policy change is audited.
							AV17GAMRepChkReg = Crypto.Decrypt64( A1637GAMUsrChkReg, AV9Key);
							AV38GAMUsrPwd = Crypto.Decrypt64( A1627GAMUsrPwd, AV9Key);
							AV39GAMUsrSecPolId = A1636GAMUsrSecPolId;
							// The password path runs only when the new plain password differs from
							// the stored one and the submode is not "NOTPWD". pgamvalpwd receives
							// the password and its confirmation and reports problems directly in
							// the caller's error object.
							if ( (StringUtil.StrCmp(AV38GAMUsrPwd, AV26GAMUsr.gxTpr_Gamusrpwd)!=0) && (StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gamsubmode, context.GetMessage( "NOTPWD", ""))!=0) )
							{
								AV46GAMValPwd = new SdtGAMValPwdSDT(context);
								AV46GAMValPwd.gxTpr_Gamrepid = AV15GAMRepId;
								AV46GAMValPwd.gxTpr_Gamusrid = AV24GAMUsrId;
								AV46GAMValPwd.gxTpr_Gamusrpwd = AV26GAMUsr.gxTpr_Gamusrpwd;
								AV46GAMValPwd.gxTpr_Gamusrpwdconf = AV26GAMUsr.gxTpr_Gamusrpwdconf;
								new com.jalnora.gxportal.pgamvalpwd(context ).execute( ref  AV46GAMValPwd, ref  AV8GAMApiParm) ;
								// A valid new password is audited as action 25 when auditing is
								// enabled. It is then encrypted into the buffer, the change date
								// is set to the run's timestamp, and a history entry is added
								// through pgamapiusrhispwd.
								if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
								{
									if ( StringUtil.StrCmp(AV43GAMRepAud, "ENABLE") == 0 )
									{
										AV18GAMAud.gxTpr_Gamaudactid = 25;
										/* Execute user subroutine: S171 */
										S171 ();
										if ( returnInSub )
										{
											pr_default.close(3);
											returnInSub = true;
											if (true) return;
										}
									}
									A1627GAMUsrPwd = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrpwd, AV9Key);
									n1627GAMUsrPwd = false;
									A1628GAMUsrDateLastChgPwd = AV10Now;
									n1628GAMUsrDateLastChgPwd = false;
									AV40GAMApiParmUsrHisPwd = new SdtGAMApiParSDT(context);
									AV40GAMApiParmUsrHisPwd.gxTpr_Gammode = "INS";
									AV40GAMApiParmUsrHisPwd.gxTpr_Gamsecwssession = AV8GAMApiParm.gxTpr_Gamsecwssession;
									AV41GAMUsrHisPwd = new SdtGAMUsrHisPwdSDT(context);
									AV41GAMUsrHisPwd.gxTpr_Gamrepid = AV15GAMRepId;
									AV41GAMUsrHisPwd.gxTpr_Gamusrhispwdusrid = AV24GAMUsrId;
									AV41GAMUsrHisPwd.gxTpr_Gamusrhispwddate = AV10Now;
									AV41GAMUsrHisPwd.gxTpr_Gamusrhispwdpwd = AV26GAMUsr.gxTpr_Gamusrpwd;
									new com.jalnora.gxportal.pgamapiusrhispwd(context ).execute( ref  AV41GAMUsrHisPwd, ref  AV40GAMApiParmUsrHisPwd) ;
								}
								else
								{
									// A rejected password closes cursor 3 and sets returnInSub
									// before the update statement runs, so the row keeps all its
									// old values.
									pr_default.close(3);
									returnInSub = true;
									if (true) return;
								}
							}
							if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
							{
								// A blank not-change-password flag defaults to "CHANGEPWD" before
								// it is encrypted and placed in the check string.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusrnotchgpwd)) )
								{
									AV26GAMUsr.gxTpr_Gamusrnotchgpwd = "CHANGEPWD";
								}
								// Integrity check. AV17 is the stored check string decrypted. AV16
								// is rebuilt from the row's own deletion flag, decrypted status
								// columns and policy id. A mismatch means the stored columns no
								// longer agree with the stored check string. That is audited as
								// action 1, with both strings as the before and after details.
								AV17GAMRepChkReg = Crypto.Decrypt64( A1637GAMUsrChkReg, AV9Key);
								AV16GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1617GAMUsrDlt), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1629GAMUsrAct, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1635GAMUsrDis, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A1636GAMUsrSecPolId), 10, 0));
								if ( StringUtil.StrCmp(AV17GAMRepChkReg, AV16GAMRepChkRegNew) != 0 )
								{
									AV18GAMAud.gxTpr_Gamaudactid = 1;
									/* Execute user subroutine: S171 */
									S171 ();
									if ( returnInSub )
									{
										pr_default.close(3);
										returnInSub = true;
										if (true) return;
									}
								}
								// After the check, AV17 holds the string derived from the stored
								// columns and AV16 the string derived from the request. Later
								// audit rows therefore record old and new status side by side, and
								// AV16 is what gets stored.
								AV17GAMRepChkReg = AV16GAMRepChkRegNew;
								AV16GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrdlt), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusract) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrnotchgpwd) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrpwdnevexp) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrdis) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrsecpolid), 10, 0));
								// Request values are copied into the update buffers. The password
								// and its change date are changed only in the password path above.
								A1618GAMUsrName = AV26GAMUsr.gxTpr_Gamusrname;
								n1618GAMUsrName = false;
								A1619GAMUsrEMail = AV26GAMUsr.gxTpr_Gamusremail;
								n1619GAMUsrEMail = false;
								A1620GAMUsrFirstName = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrfirstname, AV9Key);
								n1620GAMUsrFirstName = false;
								A1621GAMUsrLastName = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrlastname, AV9Key);
								n1621GAMUsrLastName = false;
								A1622GAMUsrGen = AV26GAMUsr.gxTpr_Gamusrgen;
								n1622GAMUsrGen = false;
								A1623GAMUsrBir = AV26GAMUsr.gxTpr_Gamusrbir;
								n1623GAMUsrBir = false;
								A1624GAMUsrCouId = AV26GAMUsr.gxTpr_Gamusrcouid;
								n1624GAMUsrCouId = false;
								A1625GAMUsrBacLngId = AV26GAMUsr.gxTpr_Gamusrbaclngid;
								n1625GAMUsrBacLngId = false;
								A1626GAMUsrFroLngId = AV26GAMUsr.gxTpr_Gamusrfrolngid;
								n1626GAMUsrFroLngId = false;
								A2238GAMUsrNotRcvInf = AV26GAMUsr.gxTpr_Gamusrnotrcvinf;
								n2238GAMUsrNotRcvInf = false;
								A1630GAMUsrActKey = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusractkey, AV9Key);
								n1630GAMUsrActKey = false;
								A1631GAMUsrActDate = AV26GAMUsr.gxTpr_Gamusractdate;
								n1631GAMUsrActDate = false;
								A1632GAMUsrChgPwdNexLog = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrchgpwdnexlog, AV9Key);
								n1632GAMUsrChgPwdNexLog = false;
								A1633GAMUsrNotChgPwd = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrnotchgpwd, AV9Key);
								n1633GAMUsrNotChgPwd = false;
								A1634GAMUsrPwdNevExp = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrpwdnevexp, AV9Key);
								n1634GAMUsrPwdNevExp = false;
								if ( StringUtil.StrCmp(Crypto.Decrypt64( A1629GAMUsrAct, AV9Key), AV26GAMUsr.gxTpr_Gamusract) != 0 )
								{
									if ( StringUtil.StrCmp(AV43GAMRepAud, "ENABLE") == 0 )
									{
										if ( StringUtil.StrCmp(AV26GAMUsr.gxTpr_Gamusract, "TRUE") == 0 )
										{
											AV18GAMAud.gxTpr_Gamaudactid = 23;
										}
										else
										{
											AV18GAMAud.gxTpr_Gamaudactid = 24;
										}
										/* Execute user subroutine: S171 */
										S171 ();
										if ( returnInSub )
										{
											pr_default.close(3);
											returnInSub = true;
											if (true) return;
										}
									}
								}
								// A change of the disabled flag is compared against the stored
								// value. A change to "TRUE" is audited as action 31, followed by
								// pgamusrblockedalert with the user's email and front-end
								// language. Any other change is audited as action 32. Unlike the
								// other audits in UPD, these two are written whatever the
								// repository's audit option is.
								if ( StringUtil.StrCmp(Crypto.Decrypt64( A1635GAMUsrDis, AV9Key), AV26GAMUsr.gxTpr_Gamusrdis) != 0 )
								{
									if ( StringUtil.StrCmp(AV26GAMUsr.gxTpr_Gamusrdis, "TRUE") == 0 )
									{
										AV18GAMAud.gxTpr_Gamaudactid = 31;
										/* Execute user subroutine: S171 */
										S171 ();
										if ( returnInSub )
										{
											pr_default.close(3);
											returnInSub = true;
											if (true) return;
										}
										new com.jalnora.gxportal.pgamusrblockedalert(context ).execute(  AV15GAMRepId,  AV24GAMUsrId,  AV26GAMUsr.gxTpr_Gamusremail,  AV26GAMUsr.gxTpr_Gamusrfrolngid) ;
									}
									else
									{
										AV18GAMAud.gxTpr_Gamaudactid = 32;
										/* Execute user subroutine: S171 */
										S171 ();
										if ( returnInSub )
										{
											pr_default.close(3);
											returnInSub = true;
											if (true) return;
										}
									}
								}
								// A policy change, compared with the value read at 647, is audited
								// as action 26 when auditing is enabled.
								if ( AV39GAMUsrSecPolId != AV26GAMUsr.gxTpr_Gamusrsecpolid )
								{
									if ( StringUtil.StrCmp(AV43GAMRepAud, "ENABLE") == 0 )
									{
										AV18GAMAud.gxTpr_Gamaudactid = 26;
										/* Execute user subroutine: S171 */
										S171 ();
										if ( returnInSub )
										{
											pr_default.close(3);
											returnInSub = true;
											if (true) return;
										}
									}
								}
								// The activation, disabled, policy and check-string buffers are
								// overwritten only after all the comparisons above have read their
								// stored values. Moving this block earlier would make every
								// comparison see the new values and silence those audits.
								A1629GAMUsrAct = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusract, AV9Key);
								n1629GAMUsrAct = false;
								A1635GAMUsrDis = Crypto.Encrypt64( AV26GAMUsr.gxTpr_Gamusrdis, AV9Key);
								n1635GAMUsrDis = false;
								A1636GAMUsrSecPolId = AV26GAMUsr.gxTpr_Gamusrsecpolid;
								n1636GAMUsrSecPolId = false;
								A1637GAMUsrChkReg = Crypto.Encrypt64( AV16GAMRepChkRegNew, AV9Key);
								n1637GAMUsrChkReg = false;
								A1640GAMUsrModDate = AV10Now;
								n1640GAMUsrModDate = false;
								A1696GAMUsrModRepId = AV21GAMSecSes.gxTpr_Gamrepid;
								n1696GAMUsrModRepId = false;
								A1641GAMUsrModUsrId = AV21GAMSecSes.gxTpr_Gamusrid;
								n1641GAMUsrModUsrId = false;
								AV18GAMAud.gxTpr_Gamaudactid = 22;
							}
						}
						// Cursor 4 updates the row identified by the last two arguments,
						// repository and user id, with every buffer in the listed order.
						pr_default.execute(4, new Object[] {n1637GAMUsrChkReg, A1637GAMUsrChkReg, n1627GAMUsrPwd, A1627GAMUsrPwd, n1636GAMUsrSecPolId, A1636GAMUsrSecPolId, n1628GAMUsrDateLastChgPwd, A1628GAMUsrDateLastChgPwd, n1635GAMUsrDis, A1635GAMUsrDis, n1634GAMUsrPwdNevExp, A1634GAMUsrPwdNevExp, n1633GAMUsrNotChgPwd, A1633GAMUsrNotChgPwd, n1629GAMUsrAct, A1629GAMUsrAct, n1618GAMUsrName, A1618GAMUsrName, n1619GAMUsrEMail, A1619GAMUsrEMail, n1620GAMUsrFirstName, A1620GAMUsrFirstName, n1621GAMUsrLastName, A1621GAMUsrLastName, n1622GAMUsrGen, A1622GAMUsrGen, n1623GAMUsrBir, A1623GAMUsrBir, n1624GAMUsrCouId, A1624GAMUsrCouId, n1625GAMUsrBacLngId, A1625GAMUsrBacLngId, n1626GAMUsrFroLngId, A1626GAMUsrFroLngId, n2238GAMUsrNotRcvInf, A2238GAMUsrNotRcvInf, n1630GAMUsrActKey, A1630GAMUsrActKey, n1631GAMUsrActDate, A1631GAMUsrActDate, n1632GAMUsrChgPwdNexLog, A1632GAMUsrChgPwdNexLog, n1640GAMUsrModDate, A1640GAMUsrModDate, n1696GAMUsrModRepId, A1696GAMUsrModRepId, n1641GAMUsrModUsrId, A1641GAMUsrModUsrId, A1539GAMRepId, A1616GAMUsrId});
						pr_default.close(4);
						if (true) break;
					}
					pr_default.close(3);
					if ( AV71GXLvl332 == 0 )
					{
						AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
						AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
						AV18GAMAud.gxTpr_Gamaudactid = 6;
					}
				}
				else
				{
					// Name or email already held by another user: error id 10 and audit action 5.
					// No row is read or written.
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 10;
					AV18GAMAud.gxTpr_Gamaudactid = 5;
				}
				// Attribute sync runs only after a successful update. Each attribute in the
				// request is updated when it exists and inserted when it does not. Attributes
				// absent from the request are not touched by this loop.
				if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
				{
					AV72GXV3 = 1;
					while ( AV72GXV3 <= AV26GAMUsr.gxTpr_Gamattdin.Count )
					{
						AV33GAMAttDinItem = ((SdtGAMUsrAttSDT)AV26GAMUsr.gxTpr_Gamattdin.Item(AV72GXV3));
						AV35GAMUsrAttId = AV33GAMAttDinItem.gxTpr_Gamusrattid;
						// AV73GXLvl453 records whether cursor 5 found the attribute. If not, the
						// insert branch at 886 runs.
						AV73GXLvl453 = 0;
						// Cursor 5 reads the attribute by repository, user and attribute id. A
						// found row is rewritten through cursor 6, and the loop stops after the
						// first row.
						pr_default.execute(5, new Object[] {AV15GAMRepId, AV24GAMUsrId, AV35GAMUsrAttId});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A1642GAMUsrAttId = P00VI7_A1642GAMUsrAttId[0];
							A1616GAMUsrId = P00VI7_A1616GAMUsrId[0];
							A1539GAMRepId = P00VI7_A1539GAMRepId[0];
							A1643GAMUsrAttEnc = P00VI7_A1643GAMUsrAttEnc[0];
							n1643GAMUsrAttEnc = P00VI7_n1643GAMUsrAttEnc[0];
							A1644GAMUsrAttIsMV = P00VI7_A1644GAMUsrAttIsMV[0];
							n1644GAMUsrAttIsMV = P00VI7_n1644GAMUsrAttIsMV[0];
							A1645GAMUsrAttVal = P00VI7_A1645GAMUsrAttVal[0];
							n1645GAMUsrAttVal = P00VI7_n1645GAMUsrAttVal[0];
							AV73GXLvl453 = 1;
							A1643GAMUsrAttEnc = AV33GAMAttDinItem.gxTpr_Gamusrattenc;
							n1643GAMUsrAttEnc = false;
							A1644GAMUsrAttIsMV = AV33GAMAttDinItem.gxTpr_Gamusrattismv;
							n1644GAMUsrAttIsMV = false;
							// As on insert, only single-valued attributes set the value column,
							// encrypted when Gamusrattenc is 1.
							if ( AV33GAMAttDinItem.gxTpr_Gamusrattismv == 0 )
							{
								if ( AV33GAMAttDinItem.gxTpr_Gamusrattenc == 1 )
								{
									A1645GAMUsrAttVal = Crypto.Encrypt64( AV33GAMAttDinItem.gxTpr_Gamusrattval, AV9Key);
									n1645GAMUsrAttVal = false;
								}
								else
								{
									A1645GAMUsrAttVal = AV33GAMAttDinItem.gxTpr_Gamusrattval;
									n1645GAMUsrAttVal = false;
								}
							}
							pr_default.execute(6, new Object[] {n1643GAMUsrAttEnc, A1643GAMUsrAttEnc, n1644GAMUsrAttIsMV, A1644GAMUsrAttIsMV, n1645GAMUsrAttVal, A1645GAMUsrAttVal, A1539GAMRepId, A1616GAMUsrId, A1642GAMUsrAttId});
							pr_default.close(6);
							if (true) break;
						}
						pr_default.close(5);
						// Attribute not found: it is inserted through cursor 7 with the same value
						// rules. A failed insert sets only Gx_err and the message.
						if ( AV73GXLvl453 == 0 )
						{
							A1539GAMRepId = AV15GAMRepId;
							A1616GAMUsrId = AV24GAMUsrId;
							A1642GAMUsrAttId = AV35GAMUsrAttId;
							A1643GAMUsrAttEnc = AV33GAMAttDinItem.gxTpr_Gamusrattenc;
							n1643GAMUsrAttEnc = false;
							A1644GAMUsrAttIsMV = AV33GAMAttDinItem.gxTpr_Gamusrattismv;
							n1644GAMUsrAttIsMV = false;
							if ( AV33GAMAttDinItem.gxTpr_Gamusrattismv == 0 )
							{
								if ( AV33GAMAttDinItem.gxTpr_Gamusrattenc == 1 )
								{
									A1645GAMUsrAttVal = Crypto.Encrypt64( AV33GAMAttDinItem.gxTpr_Gamusrattval, AV9Key);
									n1645GAMUsrAttVal = false;
								}
								else
								{
									A1645GAMUsrAttVal = AV33GAMAttDinItem.gxTpr_Gamusrattval;
									n1645GAMUsrAttVal = false;
								}
							}
							pr_default.execute(7, new Object[] {A1539GAMRepId, A1616GAMUsrId, A1642GAMUsrAttId, n1643GAMUsrAttEnc, A1643GAMUsrAttEnc, n1644GAMUsrAttIsMV, A1644GAMUsrAttIsMV, n1645GAMUsrAttVal, A1645GAMUsrAttVal});
							pr_default.close(7);
							if ( (pr_default.getStatus(7) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						// For a multi-valued attribute, cursor 8 runs with the repository, user
						// and attribute ids. The values are then written afresh through cursor 9
						// with ids counted from 1.
						if ( AV33GAMAttDinItem.gxTpr_Gamusrattismv == 1 )
						{
							pr_default.execute(8, new Object[] {AV15GAMRepId, AV24GAMUsrId, AV35GAMUsrAttId});
							pr_default.close(8);
							AV36Count = 0;
							AV75GXV4 = 1;
							while ( AV75GXV4 <= AV33GAMAttDinItem.gxTpr_Gamusrattmv.Count )
							{
								AV34GAMUsrAttMVItem = ((SdtGAMUsrAttSDT_GAMUsrAttMVItem)AV33GAMAttDinItem.gxTpr_Gamusrattmv.Item(AV75GXV4));
								AV36Count = (int)(AV36Count+1);
								A1539GAMRepId = AV15GAMRepId;
								A1616GAMUsrId = AV24GAMUsrId;
								A1642GAMUsrAttId = AV35GAMUsrAttId;
								A1646GAMUsrAttMVId = AV36Count;
								if ( AV33GAMAttDinItem.gxTpr_Gamusrattenc == 1 )
								{
									A1647GAMUsrAttMVVal = Crypto.Encrypt64( AV34GAMUsrAttMVItem.gxTpr_Gamusrattmvval, AV9Key);
									n1647GAMUsrAttMVVal = false;
								}
								else
								{
									A1647GAMUsrAttMVVal = AV34GAMUsrAttMVItem.gxTpr_Gamusrattmvval;
									n1647GAMUsrAttMVVal = false;
								}
								pr_default.execute(9, new Object[] {A1539GAMRepId, A1616GAMUsrId, A1642GAMUsrAttId, A1646GAMUsrAttMVId, n1647GAMUsrAttMVVal, A1647GAMUsrAttMVVal});
								pr_default.close(9);
								if ( (pr_default.getStatus(9) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								AV75GXV4 = (int)(AV75GXV4+1);
							}
						}
						AV72GXV3 = (int)(AV72GXV3+1);
					}
				}
				// The last audit action set is written once when it is non-zero and auditing is
				// enabled: 22 on success, 5 or 6 on failure. Failures that returned through
				// returnInSub never reach this line.
				if ( (AV18GAMAud.gxTpr_Gamaudactid!=0) && (StringUtil.StrCmp(AV43GAMRepAud, "ENABLE")==0) )
				{
					/* Execute user subroutine: S171 */
					S171 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// DLT marks a user as deleted rather than removing the row. Only the deletion flag, the
		/// check string and the modification columns change.
		/// </summary>
		protected void S20517( )
		{
			/* 'DLT' Routine */
			AV18GAMAud.gxTpr_Gamaudactid = 21;
			// Only ids above 1 are processed. For id 0 or 1 the subroutine does nothing: no error
			// is reported and no audit is written.
			if ( AV24GAMUsrId > 1 )
			{
				AV76GXLvl520 = 0;
				// Cursor 10 reads the row by repository and user id. The break limits the work to
				// one row.
				pr_default.execute(10, new Object[] {AV15GAMRepId, AV24GAMUsrId});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A1616GAMUsrId = P00VI12_A1616GAMUsrId[0];
					A1539GAMRepId = P00VI12_A1539GAMRepId[0];
					A1636GAMUsrSecPolId = P00VI12_A1636GAMUsrSecPolId[0];
					n1636GAMUsrSecPolId = P00VI12_n1636GAMUsrSecPolId[0];
					A1635GAMUsrDis = P00VI12_A1635GAMUsrDis[0];
					n1635GAMUsrDis = P00VI12_n1635GAMUsrDis[0];
					A1634GAMUsrPwdNevExp = P00VI12_A1634GAMUsrPwdNevExp[0];
					n1634GAMUsrPwdNevExp = P00VI12_n1634GAMUsrPwdNevExp[0];
					A1633GAMUsrNotChgPwd = P00VI12_A1633GAMUsrNotChgPwd[0];
					n1633GAMUsrNotChgPwd = P00VI12_n1633GAMUsrNotChgPwd[0];
					A1629GAMUsrAct = P00VI12_A1629GAMUsrAct[0];
					n1629GAMUsrAct = P00VI12_n1629GAMUsrAct[0];
					A1637GAMUsrChkReg = P00VI12_A1637GAMUsrChkReg[0];
					n1637GAMUsrChkReg = P00VI12_n1637GAMUsrChkReg[0];
					A1640GAMUsrModDate = P00VI12_A1640GAMUsrModDate[0];
					n1640GAMUsrModDate = P00VI12_n1640GAMUsrModDate[0];
					A1696GAMUsrModRepId = P00VI12_A1696GAMUsrModRepId[0];
					n1696GAMUsrModRepId = P00VI12_n1696GAMUsrModRepId[0];
					A1641GAMUsrModUsrId = P00VI12_A1641GAMUsrModUsrId[0];
					n1641GAMUsrModUsrId = P00VI12_n1641GAMUsrModUsrId[0];
					A1617GAMUsrDlt = P00VI12_A1617GAMUsrDlt[0];
					n1617GAMUsrDlt = P00VI12_n1617GAMUsrDlt[0];
					AV76GXLvl520 = 1;
					// The new check string has deletion flag 1 and the other fields decrypted from
					// the row as stored. The check string therefore matches the row after the
					// update, so a later DSP finds no mismatch.
					AV16GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(1), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1629GAMUsrAct, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1635GAMUsrDis, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A1636GAMUsrSecPolId), 10, 0));
					// The stored check string, decrypted, becomes the audit's before detail, and
					// the new string its after detail.
					AV17GAMRepChkReg = Crypto.Decrypt64( A1637GAMUsrChkReg, AV9Key);
					A1637GAMUsrChkReg = Crypto.Encrypt64( AV16GAMRepChkRegNew, AV9Key);
					n1637GAMUsrChkReg = false;
					A1640GAMUsrModDate = AV10Now;
					n1640GAMUsrModDate = false;
					A1696GAMUsrModRepId = AV21GAMSecSes.gxTpr_Gamrepid;
					n1696GAMUsrModRepId = false;
					A1641GAMUsrModUsrId = AV21GAMSecSes.gxTpr_Gamusrid;
					n1641GAMUsrModUsrId = false;
					A1617GAMUsrDlt = 1;
					n1617GAMUsrDlt = false;
					// Cursor 11 updates only the check string, the modification columns and the
					// deletion flag, keyed by the last two arguments.
					pr_default.execute(11, new Object[] {n1637GAMUsrChkReg, A1637GAMUsrChkReg, n1640GAMUsrModDate, A1640GAMUsrModDate, n1696GAMUsrModRepId, A1696GAMUsrModRepId, n1641GAMUsrModUsrId, A1641GAMUsrModUsrId, n1617GAMUsrDlt, A1617GAMUsrDlt, A1539GAMRepId, A1616GAMUsrId});
					pr_default.close(11);
					if (true) break;
				}
				pr_default.close(10);
				// Row not found: error id 6 and audit action 6. The audit below is skipped because
				// the error flag is set, so a missing row is not written to the audit log.
				if ( AV76GXLvl520 == 0 )
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
					AV18GAMAud.gxTpr_Gamaudactid = 6;
				}
				if ( (AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr==0) && (StringUtil.StrCmp(AV43GAMRepAud, "ENABLE")==0) )
				{
					/* Execute user subroutine: S171 */
					S171 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// DSP finds a user by id, name, email or login, copies the row into the SDT with encrypted
		/// columns decrypted, and then loads the user's dynamic attributes.
		/// </summary>
		protected void S21544( )
		{
			/* 'DSP' Routine */
			if ( (AV24GAMUsrId == 0) && String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusrname)) && String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusremail)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusrlogin)) )
			{
				if ( StringUtil.StrCmp(AV25GAMRetRepData.gxTpr_Gamrepusrid, "NAME") == 0 )
				{
					AV26GAMUsr.gxTpr_Gamusrname = AV26GAMUsr.gxTpr_Gamusrlogin;
				}
				else
				{
					AV26GAMUsr.gxTpr_Gamusremail = AV26GAMUsr.gxTpr_Gamusrlogin;
				}
			}
			AV26GAMUsr.gxTpr_Gamusrname = StringUtil.Upper( StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrname));
			AV26GAMUsr.gxTpr_Gamusremail = StringUtil.Lower( StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusremail));
			// AV77GXLvl555 records whether cursor 12 found a user. If it is still 0, the result is
			// error id 6.
			AV77GXLvl555 = 0;
			// dynParam gives the provider the search values before execute opens cursor 12. Which
			// of id, name and email are set determines the conditions the provider applies. The
			// same argument list is used for cursor 15 in S2211, so the two selections agree.
			pr_default.dynParam(12, new Object[]{ new Object[]{
												 AV24GAMUsrId ,
												 AV26GAMUsr.gxTpr_Gamusrname ,
												 AV26GAMUsr.gxTpr_Gamusremail ,
												 A1616GAMUsrId ,
												 A1618GAMUsrName ,
												 A1619GAMUsrEMail ,
												 A1617GAMUsrDlt ,
												 AV15GAMRepId ,
												 A1539GAMRepId } ,
												 new int[]{
												 4, 7, 7, 4, 7, 10, 7, 10, 2, 10, 3, 3
												 }
			});
			pr_default.execute(12, new Object[] {AV15GAMRepId, AV24GAMUsrId, AV26GAMUsr.gxTpr_Gamusrname, AV26GAMUsr.gxTpr_Gamusremail});
			// Only the first matching row is used, because of the break at the end of the loop.
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1617GAMUsrDlt = P00VI14_A1617GAMUsrDlt[0];
				n1617GAMUsrDlt = P00VI14_n1617GAMUsrDlt[0];
				A1619GAMUsrEMail = P00VI14_A1619GAMUsrEMail[0];
				n1619GAMUsrEMail = P00VI14_n1619GAMUsrEMail[0];
				A1618GAMUsrName = P00VI14_A1618GAMUsrName[0];
				n1618GAMUsrName = P00VI14_n1618GAMUsrName[0];
				A1616GAMUsrId = P00VI14_A1616GAMUsrId[0];
				A1539GAMRepId = P00VI14_A1539GAMRepId[0];
				A1637GAMUsrChkReg = P00VI14_A1637GAMUsrChkReg[0];
				n1637GAMUsrChkReg = P00VI14_n1637GAMUsrChkReg[0];
				A1636GAMUsrSecPolId = P00VI14_A1636GAMUsrSecPolId[0];
				n1636GAMUsrSecPolId = P00VI14_n1636GAMUsrSecPolId[0];
				A1635GAMUsrDis = P00VI14_A1635GAMUsrDis[0];
				n1635GAMUsrDis = P00VI14_n1635GAMUsrDis[0];
				A1634GAMUsrPwdNevExp = P00VI14_A1634GAMUsrPwdNevExp[0];
				n1634GAMUsrPwdNevExp = P00VI14_n1634GAMUsrPwdNevExp[0];
				A1633GAMUsrNotChgPwd = P00VI14_A1633GAMUsrNotChgPwd[0];
				n1633GAMUsrNotChgPwd = P00VI14_n1633GAMUsrNotChgPwd[0];
				A1629GAMUsrAct = P00VI14_A1629GAMUsrAct[0];
				n1629GAMUsrAct = P00VI14_n1629GAMUsrAct[0];
				A1620GAMUsrFirstName = P00VI14_A1620GAMUsrFirstName[0];
				n1620GAMUsrFirstName = P00VI14_n1620GAMUsrFirstName[0];
				A1621GAMUsrLastName = P00VI14_A1621GAMUsrLastName[0];
				n1621GAMUsrLastName = P00VI14_n1621GAMUsrLastName[0];
				A1622GAMUsrGen = P00VI14_A1622GAMUsrGen[0];
				n1622GAMUsrGen = P00VI14_n1622GAMUsrGen[0];
				A1623GAMUsrBir = P00VI14_A1623GAMUsrBir[0];
				n1623GAMUsrBir = P00VI14_n1623GAMUsrBir[0];
				A1624GAMUsrCouId = P00VI14_A1624GAMUsrCouId[0];
				n1624GAMUsrCouId = P00VI14_n1624GAMUsrCouId[0];
				A1625GAMUsrBacLngId = P00VI14_A1625GAMUsrBacLngId[0];
				n1625GAMUsrBacLngId = P00VI14_n1625GAMUsrBacLngId[0];
				A1626GAMUsrFroLngId = P00VI14_A1626GAMUsrFroLngId[0];
				n1626GAMUsrFroLngId = P00VI14_n1626GAMUsrFroLngId[0];
				A2238GAMUsrNotRcvInf = P00VI14_A2238GAMUsrNotRcvInf[0];
				n2238GAMUsrNotRcvInf = P00VI14_n2238GAMUsrNotRcvInf[0];
				A1627GAMUsrPwd = P00VI14_A1627GAMUsrPwd[0];
				n1627GAMUsrPwd = P00VI14_n1627GAMUsrPwd[0];
				A1628GAMUsrDateLastChgPwd = P00VI14_A1628GAMUsrDateLastChgPwd[0];
				n1628GAMUsrDateLastChgPwd = P00VI14_n1628GAMUsrDateLastChgPwd[0];
				A1630GAMUsrActKey = P00VI14_A1630GAMUsrActKey[0];
				n1630GAMUsrActKey = P00VI14_n1630GAMUsrActKey[0];
				A1631GAMUsrActDate = P00VI14_A1631GAMUsrActDate[0];
				n1631GAMUsrActDate = P00VI14_n1631GAMUsrActDate[0];
				A1632GAMUsrChgPwdNexLog = P00VI14_A1632GAMUsrChgPwdNexLog[0];
				n1632GAMUsrChgPwdNexLog = P00VI14_n1632GAMUsrChgPwdNexLog[0];
				A1801GAMUsrExtId = P00VI14_A1801GAMUsrExtId[0];
				n1801GAMUsrExtId = P00VI14_n1801GAMUsrExtId[0];
				A1638GAMUsrCreDate = P00VI14_A1638GAMUsrCreDate[0];
				n1638GAMUsrCreDate = P00VI14_n1638GAMUsrCreDate[0];
				A1695GAMUsrCreRepId = P00VI14_A1695GAMUsrCreRepId[0];
				n1695GAMUsrCreRepId = P00VI14_n1695GAMUsrCreRepId[0];
				A1639GAMUsrCreUsrId = P00VI14_A1639GAMUsrCreUsrId[0];
				n1639GAMUsrCreUsrId = P00VI14_n1639GAMUsrCreUsrId[0];
				A1640GAMUsrModDate = P00VI14_A1640GAMUsrModDate[0];
				n1640GAMUsrModDate = P00VI14_n1640GAMUsrModDate[0];
				A1696GAMUsrModRepId = P00VI14_A1696GAMUsrModRepId[0];
				n1696GAMUsrModRepId = P00VI14_n1696GAMUsrModRepId[0];
				A1641GAMUsrModUsrId = P00VI14_A1641GAMUsrModUsrId[0];
				n1641GAMUsrModUsrId = P00VI14_n1641GAMUsrModUsrId[0];
				AV77GXLvl555 = 1;
				// The stored check string is decrypted only when present. When it is blank, AV17
				// keeps the empty value set in executePrivate, the comparison below reports a
				// mismatch, and S2211 then repairs the stored string.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1637GAMUsrChkReg))) )
				{
					AV17GAMRepChkReg = Crypto.Decrypt64( A1637GAMUsrChkReg, AV9Key);
				}
				// The check string is rebuilt from the row's deletion flag, decrypted status
				// columns and policy id, in the same field order INS and UPD use.
				AV16GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1617GAMUsrDlt), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1629GAMUsrAct, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( Crypto.Decrypt64( A1635GAMUsrDis, AV9Key)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A1636GAMUsrSecPolId), 10, 0));
				// A mismatch is audited as action 1, whatever the repository's audit option is.
				// S2211 then stores the rebuilt string, so the same mismatch is not reported on
				// the next read.
				if ( StringUtil.StrCmp(AV17GAMRepChkReg, AV16GAMRepChkRegNew) != 0 )
				{
					AV18GAMAud.gxTpr_Gamaudactid = 1;
					/* Execute user subroutine: S171 */
					S171 ();
					if ( returnInSub )
					{
						pr_default.close(12);
						returnInSub = true;
						if (true) return;
					}
					/* Execute user subroutine: S2211 */
					S2211 ();
					if ( returnInSub )
					{
						pr_default.close(12);
						returnInSub = true;
						if (true) return;
					}
				}
				AV17GAMRepChkReg = AV16GAMRepChkRegNew;
				AV16GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrdlt), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusract) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrnotchgpwd) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrpwdnevexp) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrdis) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrsecpolid), 10, 0));
				// A lookup by name, email or login fills in the id. AV24 must hold the real id
				// before the attribute load at 1253 uses it.
				if ( AV26GAMUsr.gxTpr_Gamusrid == 0 )
				{
					AV26GAMUsr.gxTpr_Gamusrid = A1616GAMUsrId;
					AV24GAMUsrId = A1616GAMUsrId;
				}
				AV26GAMUsr.gxTpr_Gamusrdlt = A1617GAMUsrDlt;
				AV26GAMUsr.gxTpr_Gamusrname = A1618GAMUsrName;
				AV26GAMUsr.gxTpr_Gamusremail = A1619GAMUsrEMail;
				// The login returned is the email when the repository option is "EMAIL", and the
				// name otherwise.
				if ( StringUtil.StrCmp(AV25GAMRetRepData.gxTpr_Gamrepusrid, "EMAIL") == 0 )
				{
					AV26GAMUsr.gxTpr_Gamusrlogin = A1619GAMUsrEMail;
				}
				else
				{
					AV26GAMUsr.gxTpr_Gamusrlogin = A1618GAMUsrName;
				}
				// Encrypted columns are decrypted only when non-blank. A blank column leaves
				// whatever value the incoming SDT already held for that field.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1620GAMUsrFirstName))) )
				{
					AV26GAMUsr.gxTpr_Gamusrfirstname = Crypto.Decrypt64( A1620GAMUsrFirstName, AV9Key);
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1621GAMUsrLastName))) )
				{
					AV26GAMUsr.gxTpr_Gamusrlastname = Crypto.Decrypt64( A1621GAMUsrLastName, AV9Key);
				}
				AV26GAMUsr.gxTpr_Gamusrgen = A1622GAMUsrGen;
				AV26GAMUsr.gxTpr_Gamusrbir = A1623GAMUsrBir;
				AV26GAMUsr.gxTpr_Gamusrcouid = A1624GAMUsrCouId;
				AV26GAMUsr.gxTpr_Gamusrbaclngid = A1625GAMUsrBacLngId;
				AV26GAMUsr.gxTpr_Gamusrfrolngid = A1626GAMUsrFroLngId;
				AV26GAMUsr.gxTpr_Gamusrnotrcvinf = A2238GAMUsrNotRcvInf;
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1627GAMUsrPwd))) )
				{
					AV26GAMUsr.gxTpr_Gamusrpwd = Crypto.Decrypt64( A1627GAMUsrPwd, AV9Key);
				}
				AV26GAMUsr.gxTpr_Gamusrdatelastchgpwd = A1628GAMUsrDateLastChgPwd;
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1629GAMUsrAct))) )
				{
					AV26GAMUsr.gxTpr_Gamusract = Crypto.Decrypt64( A1629GAMUsrAct, AV9Key);
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1630GAMUsrActKey))) )
				{
					AV26GAMUsr.gxTpr_Gamusractkey = Crypto.Decrypt64( A1630GAMUsrActKey, AV9Key);
				}
				AV26GAMUsr.gxTpr_Gamusractdate = A1631GAMUsrActDate;
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1632GAMUsrChgPwdNexLog))) )
				{
					AV26GAMUsr.gxTpr_Gamusrchgpwdnexlog = Crypto.Decrypt64( A1632GAMUsrChgPwdNexLog, AV9Key);
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1633GAMUsrNotChgPwd))) )
				{
					AV26GAMUsr.gxTpr_Gamusrnotchgpwd = Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV9Key);
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1634GAMUsrPwdNevExp))) )
				{
					AV26GAMUsr.gxTpr_Gamusrpwdnevexp = Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV9Key);
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1635GAMUsrDis))) )
				{
					AV26GAMUsr.gxTpr_Gamusrdis = Crypto.Decrypt64( A1635GAMUsrDis, AV9Key);
				}
				AV26GAMUsr.gxTpr_Gamusrsecpolid = A1636GAMUsrSecPolId;
				AV26GAMUsr.gxTpr_Gamusrextid = A1801GAMUsrExtId;
				AV26GAMUsr.gxTpr_Gamusrcredate = A1638GAMUsrCreDate;
				AV26GAMUsr.gxTpr_Gamusrcrerepid = A1695GAMUsrCreRepId;
				AV26GAMUsr.gxTpr_Gamusrcreusrid = A1639GAMUsrCreUsrId;
				AV26GAMUsr.gxTpr_Gamusrmoddate = A1640GAMUsrModDate;
				AV26GAMUsr.gxTpr_Gamusrmodrepid = A1696GAMUsrModRepId;
				AV26GAMUsr.gxTpr_Gamusrmodusrid = A1641GAMUsrModUsrId;
				if (true) break;
			}
			pr_default.close(12);
			// No matching user: error id 6 and audit action 6, audited only when enabled. The
			// attribute load below is then skipped.
			if ( AV77GXLvl555 == 0 )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
				AV18GAMAud.gxTpr_Gamaudactid = 6;
				if ( StringUtil.StrCmp(AV43GAMRepAud, "ENABLE") == 0 )
				{
					/* Execute user subroutine: S171 */
					S171 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
			}
			if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				// Cursor 13 iterates every attribute row of the user through readNext, with no
				// break. Each row becomes a new attribute item appended to Gamattdin. The
				// collection is not cleared first, so items the caller sent remain in front of the
				// loaded ones.
				pr_default.execute(13, new Object[] {AV15GAMRepId, AV24GAMUsrId});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A1616GAMUsrId = P00VI15_A1616GAMUsrId[0];
					A1539GAMRepId = P00VI15_A1539GAMRepId[0];
					A1642GAMUsrAttId = P00VI15_A1642GAMUsrAttId[0];
					A1643GAMUsrAttEnc = P00VI15_A1643GAMUsrAttEnc[0];
					n1643GAMUsrAttEnc = P00VI15_n1643GAMUsrAttEnc[0];
					A1644GAMUsrAttIsMV = P00VI15_A1644GAMUsrAttIsMV[0];
					n1644GAMUsrAttIsMV = P00VI15_n1644GAMUsrAttIsMV[0];
					A1645GAMUsrAttVal = P00VI15_A1645GAMUsrAttVal[0];
					n1645GAMUsrAttVal = P00VI15_n1645GAMUsrAttVal[0];
					AV33GAMAttDinItem = new SdtGAMUsrAttSDT(context);
					AV33GAMAttDinItem.gxTpr_Gamrepid = A1539GAMRepId;
					AV33GAMAttDinItem.gxTpr_Gamusrid = A1616GAMUsrId;
					AV33GAMAttDinItem.gxTpr_Gamusrattid = A1642GAMUsrAttId;
					AV33GAMAttDinItem.gxTpr_Gamusrattenc = A1643GAMUsrAttEnc;
					AV33GAMAttDinItem.gxTpr_Gamusrattismv = A1644GAMUsrAttIsMV;
					// Single-valued items take the value column. It is decrypted when Gamusrattenc
					// is 1 and the column is non-blank, and copied as is otherwise.
					if ( AV33GAMAttDinItem.gxTpr_Gamusrattismv == 0 )
					{
						if ( AV33GAMAttDinItem.gxTpr_Gamusrattenc == 1 )
						{
							if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1645GAMUsrAttVal))) )
							{
								AV33GAMAttDinItem.gxTpr_Gamusrattval = Crypto.Decrypt64( A1645GAMUsrAttVal, AV9Key);
							}
						}
						else
						{
							AV33GAMAttDinItem.gxTpr_Gamusrattval = A1645GAMUsrAttVal;
						}
					}
					else
					{
						AV35GAMUsrAttId = AV33GAMAttDinItem.gxTpr_Gamusrattid;
						// Multi-valued items read their values through the nested cursor 14, which
						// walks all value rows for the attribute. Each value is decrypted under
						// the parent attribute's encryption flag.
						pr_default.execute(14, new Object[] {AV15GAMRepId, AV24GAMUsrId, AV35GAMUsrAttId});
						while ( (pr_default.getStatus(14) != 101) )
						{
							A1642GAMUsrAttId = P00VI16_A1642GAMUsrAttId[0];
							A1616GAMUsrId = P00VI16_A1616GAMUsrId[0];
							A1539GAMRepId = P00VI16_A1539GAMRepId[0];
							A1646GAMUsrAttMVId = P00VI16_A1646GAMUsrAttMVId[0];
							A1647GAMUsrAttMVVal = P00VI16_A1647GAMUsrAttMVVal[0];
							n1647GAMUsrAttMVVal = P00VI16_n1647GAMUsrAttMVVal[0];
							AV34GAMUsrAttMVItem = new SdtGAMUsrAttSDT_GAMUsrAttMVItem(context);
							AV34GAMUsrAttMVItem.gxTpr_Gamusrattmvid = A1646GAMUsrAttMVId;
							if ( AV33GAMAttDinItem.gxTpr_Gamusrattenc == 1 )
							{
								if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1647GAMUsrAttMVVal))) )
								{
									AV34GAMUsrAttMVItem.gxTpr_Gamusrattmvval = Crypto.Decrypt64( A1647GAMUsrAttMVVal, AV9Key);
								}
							}
							else
							{
								AV34GAMUsrAttMVItem.gxTpr_Gamusrattmvval = A1647GAMUsrAttMVVal;
							}
							AV33GAMAttDinItem.gxTpr_Gamusrattmv.Add(AV34GAMUsrAttMVItem, 0);
							pr_default.readNext(14);
						}
						pr_default.close(14);
					}
					AV26GAMUsr.gxTpr_Gamattdin.Add(AV33GAMAttDinItem, 0);
					pr_default.readNext(13);
				}
				pr_default.close(13);
			}
		}

		/// <summary>
		/// S2211 writes the rebuilt check string, AV16, to the rows chosen by the same dynamic
		/// search as DSP. It uses cursor 15 to read and cursor 16 to update. Unlike DSP it has no
		/// break, so every matching row receives the same string. It is called only from DSP after
		/// a mismatch has been audited.
		/// </summary>
		protected void S2211( )
		{
			pr_default.dynParam(15, new Object[]{ new Object[]{
												 AV24GAMUsrId ,
												 AV26GAMUsr.gxTpr_Gamusrname ,
												 AV26GAMUsr.gxTpr_Gamusremail ,
												 A1616GAMUsrId ,
												 A1618GAMUsrName ,
												 A1619GAMUsrEMail ,
												 A1617GAMUsrDlt ,
												 AV15GAMRepId ,
												 A1539GAMRepId } ,
												 new int[]{
												 4, 7, 7, 4, 7, 10, 7, 10, 2, 10, 3, 3
												 }
			});
			pr_default.execute(15, new Object[] {AV15GAMRepId, AV24GAMUsrId, AV26GAMUsr.gxTpr_Gamusrname, AV26GAMUsr.gxTpr_Gamusremail});
			while ( (pr_default.getStatus(15) != 101) )
			{
				A1617GAMUsrDlt = P00VI17_A1617GAMUsrDlt[0];
				n1617GAMUsrDlt = P00VI17_n1617GAMUsrDlt[0];
				A1619GAMUsrEMail = P00VI17_A1619GAMUsrEMail[0];
				n1619GAMUsrEMail = P00VI17_n1619GAMUsrEMail[0];
				A1618GAMUsrName = P00VI17_A1618GAMUsrName[0];
				n1618GAMUsrName = P00VI17_n1618GAMUsrName[0];
				A1616GAMUsrId = P00VI17_A1616GAMUsrId[0];
				A1539GAMRepId = P00VI17_A1539GAMRepId[0];
				A1637GAMUsrChkReg = P00VI17_A1637GAMUsrChkReg[0];
				n1637GAMUsrChkReg = P00VI17_n1637GAMUsrChkReg[0];
				A1637GAMUsrChkReg = Crypto.Encrypt64( AV16GAMRepChkRegNew, AV9Key);
				n1637GAMUsrChkReg = false;
				pr_default.execute(16, new Object[] {n1637GAMUsrChkReg, A1637GAMUsrChkReg, A1539GAMRepId, A1616GAMUsrId});
				pr_default.close(16);
				pr_default.readNext(15);
			}
			pr_default.close(15);
		}

		/// <summary>
		/// ACTUSR activates a user from an activation key. It applies only to repositories without
		/// auto-activation, and only within the repository's timeout, counted from the user's
		/// creation date.
		/// </summary>
		protected void S191( )
		{
			/* 'ACT_USR' Routine */
			new com.jalnora.gxportal.pgamretvalfld(context ).execute(  AV26GAMUsr.gxTpr_Gamusractkey,  1, out  AV30ValField) ;
			AV24GAMUsrId = (long)(NumberUtil.Val( AV30ValField, "."));
			// Repositories with auto-activation "YES" refuse key activation with error id 35, and
			// no cursor is opened.
			if ( StringUtil.StrCmp(AV25GAMRetRepData.gxTpr_Gamrepusrautact, "YES") == 0 )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 35;
			}
			else
			{
				// AV81GXLvl748 records whether cursor 17 found the user. If not, the result is
				// error id 35.
				AV81GXLvl748 = 0;
				pr_default.execute(17, new Object[] {AV15GAMRepId, AV24GAMUsrId});
				while ( (pr_default.getStatus(17) != 101) )
				{
					A1616GAMUsrId = P00VI19_A1616GAMUsrId[0];
					A1539GAMRepId = P00VI19_A1539GAMRepId[0];
					A1630GAMUsrActKey = P00VI19_A1630GAMUsrActKey[0];
					n1630GAMUsrActKey = P00VI19_n1630GAMUsrActKey[0];
					A1629GAMUsrAct = P00VI19_A1629GAMUsrAct[0];
					n1629GAMUsrAct = P00VI19_n1629GAMUsrAct[0];
					A1617GAMUsrDlt = P00VI19_A1617GAMUsrDlt[0];
					n1617GAMUsrDlt = P00VI19_n1617GAMUsrDlt[0];
					A1638GAMUsrCreDate = P00VI19_A1638GAMUsrCreDate[0];
					n1638GAMUsrCreDate = P00VI19_n1638GAMUsrCreDate[0];
					A1618GAMUsrName = P00VI19_A1618GAMUsrName[0];
					n1618GAMUsrName = P00VI19_n1618GAMUsrName[0];
					A1619GAMUsrEMail = P00VI19_A1619GAMUsrEMail[0];
					n1619GAMUsrEMail = P00VI19_n1619GAMUsrEMail[0];
					A1620GAMUsrFirstName = P00VI19_A1620GAMUsrFirstName[0];
					n1620GAMUsrFirstName = P00VI19_n1620GAMUsrFirstName[0];
					A1621GAMUsrLastName = P00VI19_A1621GAMUsrLastName[0];
					n1621GAMUsrLastName = P00VI19_n1621GAMUsrLastName[0];
					A1622GAMUsrGen = P00VI19_A1622GAMUsrGen[0];
					n1622GAMUsrGen = P00VI19_n1622GAMUsrGen[0];
					A1623GAMUsrBir = P00VI19_A1623GAMUsrBir[0];
					n1623GAMUsrBir = P00VI19_n1623GAMUsrBir[0];
					A1624GAMUsrCouId = P00VI19_A1624GAMUsrCouId[0];
					n1624GAMUsrCouId = P00VI19_n1624GAMUsrCouId[0];
					A1625GAMUsrBacLngId = P00VI19_A1625GAMUsrBacLngId[0];
					n1625GAMUsrBacLngId = P00VI19_n1625GAMUsrBacLngId[0];
					A1626GAMUsrFroLngId = P00VI19_A1626GAMUsrFroLngId[0];
					n1626GAMUsrFroLngId = P00VI19_n1626GAMUsrFroLngId[0];
					A2238GAMUsrNotRcvInf = P00VI19_A2238GAMUsrNotRcvInf[0];
					n2238GAMUsrNotRcvInf = P00VI19_n2238GAMUsrNotRcvInf[0];
					A1627GAMUsrPwd = P00VI19_A1627GAMUsrPwd[0];
					n1627GAMUsrPwd = P00VI19_n1627GAMUsrPwd[0];
					A1628GAMUsrDateLastChgPwd = P00VI19_A1628GAMUsrDateLastChgPwd[0];
					n1628GAMUsrDateLastChgPwd = P00VI19_n1628GAMUsrDateLastChgPwd[0];
					A1632GAMUsrChgPwdNexLog = P00VI19_A1632GAMUsrChgPwdNexLog[0];
					n1632GAMUsrChgPwdNexLog = P00VI19_n1632GAMUsrChgPwdNexLog[0];
					A1633GAMUsrNotChgPwd = P00VI19_A1633GAMUsrNotChgPwd[0];
					n1633GAMUsrNotChgPwd = P00VI19_n1633GAMUsrNotChgPwd[0];
					A1634GAMUsrPwdNevExp = P00VI19_A1634GAMUsrPwdNevExp[0];
					n1634GAMUsrPwdNevExp = P00VI19_n1634GAMUsrPwdNevExp[0];
					A1635GAMUsrDis = P00VI19_A1635GAMUsrDis[0];
					n1635GAMUsrDis = P00VI19_n1635GAMUsrDis[0];
					A1636GAMUsrSecPolId = P00VI19_A1636GAMUsrSecPolId[0];
					n1636GAMUsrSecPolId = P00VI19_n1636GAMUsrSecPolId[0];
					A1695GAMUsrCreRepId = P00VI19_A1695GAMUsrCreRepId[0];
					n1695GAMUsrCreRepId = P00VI19_n1695GAMUsrCreRepId[0];
					A1639GAMUsrCreUsrId = P00VI19_A1639GAMUsrCreUsrId[0];
					n1639GAMUsrCreUsrId = P00VI19_n1639GAMUsrCreUsrId[0];
					A1640GAMUsrModDate = P00VI19_A1640GAMUsrModDate[0];
					n1640GAMUsrModDate = P00VI19_n1640GAMUsrModDate[0];
					A1696GAMUsrModRepId = P00VI19_A1696GAMUsrModRepId[0];
					n1696GAMUsrModRepId = P00VI19_n1696GAMUsrModRepId[0];
					A1641GAMUsrModUsrId = P00VI19_A1641GAMUsrModUsrId[0];
					n1641GAMUsrModUsrId = P00VI19_n1641GAMUsrModUsrId[0];
					A1631GAMUsrActDate = P00VI19_A1631GAMUsrActDate[0];
					n1631GAMUsrActDate = P00VI19_n1631GAMUsrActDate[0];
					A1637GAMUsrChkReg = P00VI19_A1637GAMUsrChkReg[0];
					n1637GAMUsrChkReg = P00VI19_n1637GAMUsrChkReg[0];
					AV81GXLvl748 = 1;
					// The stored key, decrypted and trimmed, must equal the trimmed key sent. Any
					// mismatch gives error id 35.
					if ( StringUtil.StrCmp(StringUtil.Trim( Crypto.Decrypt64( A1630GAMUsrActKey, AV9Key)), StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusractkey))  == 0 )
					{
						// A user whose active flag already decrypts to "TRUE" gets error id 79.
						// That is the only failure in ACTUSR with its own id.
						if ( StringUtil.StrCmp(Crypto.Decrypt64( A1629GAMUsrAct, AV9Key), "TRUE") == 0 )
						{
							AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
							AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 79;
						}
						else
						{
							// Deleted users (deletion flag other than 0) cannot be activated and
							// get error id 35.
							if ( A1617GAMUsrDlt == 0 )
							{
								// The timeout option is in hours and is converted to seconds for
								// TAdd. Example: 48 hours times 3600 gives 172800 seconds, so a
								// user created at 10:00 can be activated until 10:00 two days
								// later. The comparison with <= admits the exact deadline.
								AV31GAMRepUsrActTimeOut = AV25GAMRetRepData.gxTpr_Gamrepusracttimeout;
								AV31GAMRepUsrActTimeOut = (long)(AV31GAMRepUsrActTimeOut*((long)(3600)));
								AV32DateTimeReg = DateTimeUtil.TAdd( A1638GAMUsrCreDate, (int)(AV31GAMRepUsrActTimeOut));
								if ( AV10Now <= AV32DateTimeReg )
								{
									// On success, the SDT is filled from the row with decrypted
									// columns, active "TRUE" and activation date now, so the
									// caller receives the activated user.
									AV26GAMUsr.gxTpr_Gamusrdlt = A1617GAMUsrDlt;
									AV26GAMUsr.gxTpr_Gamusrname = A1618GAMUsrName;
									AV26GAMUsr.gxTpr_Gamusremail = A1619GAMUsrEMail;
									if ( StringUtil.StrCmp(AV25GAMRetRepData.gxTpr_Gamrepusrid, "EMAIL") == 0 )
									{
										AV26GAMUsr.gxTpr_Gamusrlogin = A1619GAMUsrEMail;
									}
									else
									{
										AV26GAMUsr.gxTpr_Gamusrlogin = A1618GAMUsrName;
									}
									AV26GAMUsr.gxTpr_Gamusrfirstname = Crypto.Decrypt64( A1620GAMUsrFirstName, AV9Key);
									AV26GAMUsr.gxTpr_Gamusrlastname = Crypto.Decrypt64( A1621GAMUsrLastName, AV9Key);
									AV26GAMUsr.gxTpr_Gamusrgen = A1622GAMUsrGen;
									AV26GAMUsr.gxTpr_Gamusrbir = A1623GAMUsrBir;
									AV26GAMUsr.gxTpr_Gamusrcouid = A1624GAMUsrCouId;
									AV26GAMUsr.gxTpr_Gamusrbaclngid = A1625GAMUsrBacLngId;
									AV26GAMUsr.gxTpr_Gamusrfrolngid = A1626GAMUsrFroLngId;
									AV26GAMUsr.gxTpr_Gamusrnotrcvinf = A2238GAMUsrNotRcvInf;
									AV26GAMUsr.gxTpr_Gamusrpwd = Crypto.Decrypt64( A1627GAMUsrPwd, AV9Key);
									AV26GAMUsr.gxTpr_Gamusrdatelastchgpwd = A1628GAMUsrDateLastChgPwd;
									AV26GAMUsr.gxTpr_Gamusract = "TRUE";
									AV26GAMUsr.gxTpr_Gamusractdate = AV10Now;
									AV26GAMUsr.gxTpr_Gamusrchgpwdnexlog = Crypto.Decrypt64( A1632GAMUsrChgPwdNexLog, AV9Key);
									AV26GAMUsr.gxTpr_Gamusrnotchgpwd = Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV9Key);
									AV26GAMUsr.gxTpr_Gamusrpwdnevexp = Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV9Key);
									AV26GAMUsr.gxTpr_Gamusrdis = Crypto.Decrypt64( A1635GAMUsrDis, AV9Key);
									AV26GAMUsr.gxTpr_Gamusrsecpolid = A1636GAMUsrSecPolId;
									AV26GAMUsr.gxTpr_Gamusrcredate = A1638GAMUsrCreDate;
									AV26GAMUsr.gxTpr_Gamusrcrerepid = A1695GAMUsrCreRepId;
									AV26GAMUsr.gxTpr_Gamusrcreusrid = A1639GAMUsrCreUsrId;
									AV26GAMUsr.gxTpr_Gamusrmoddate = A1640GAMUsrModDate;
									AV26GAMUsr.gxTpr_Gamusrmodrepid = A1696GAMUsrModRepId;
									AV26GAMUsr.gxTpr_Gamusrmodusrid = A1641GAMUsrModUsrId;
									// The check string is rebuilt from the SDT with active "TRUE",
									// so the stored string matches the activated row.
									AV16GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrdlt), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusract) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrnotchgpwd) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrpwdnevexp) + context.GetMessage( ";", "") + StringUtil.Trim( AV26GAMUsr.gxTpr_Gamusrdis) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV26GAMUsr.gxTpr_Gamusrsecpolid), 10, 0));
									A1629GAMUsrAct = Crypto.Encrypt64( "TRUE", AV9Key);
									n1629GAMUsrAct = false;
									A1631GAMUsrActDate = AV10Now;
									n1631GAMUsrActDate = false;
									A1637GAMUsrChkReg = Crypto.Encrypt64( AV16GAMRepChkRegNew, AV9Key);
									n1637GAMUsrChkReg = false;
									A1696GAMUsrModRepId = AV21GAMSecSes.gxTpr_Gamrepid;
									n1696GAMUsrModRepId = false;
									A1641GAMUsrModUsrId = AV21GAMSecSes.gxTpr_Gamusrid;
									n1641GAMUsrModUsrId = false;
									A1640GAMUsrModDate = AV10Now;
									n1640GAMUsrModDate = false;
									// Action 23 is the same action UPD uses when a user becomes
									// active. It is audited only when enabled.
									AV18GAMAud.gxTpr_Gamaudactid = 23;
									if ( StringUtil.StrCmp(AV43GAMRepAud, "ENABLE") == 0 )
									{
										/* Execute user subroutine: S171 */
										S171 ();
										if ( returnInSub )
										{
											pr_default.close(17);
											returnInSub = true;
											if (true) return;
										}
									}
								}
								else
								{
									// Key matched but the timeout has passed: cursor 18 runs with
									// the row's repository and user id, then error id 35 is
									// reported.
									pr_default.execute(18, new Object[] {A1539GAMRepId, A1616GAMUsrId});
									pr_default.close(18);
									AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
									AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 35;
								}
							}
							else
							{
								AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
								AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 35;
							}
						}
					}
					else
					{
						AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
						AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 35;
					}
					// Cursor 19 updates the activation, check-string and modification columns for
					// every found row, on every branch. On the failure branches the buffers still
					// hold the values as read, so the row is written back unchanged.
					pr_default.execute(19, new Object[] {n1629GAMUsrAct, A1629GAMUsrAct, n1640GAMUsrModDate, A1640GAMUsrModDate, n1696GAMUsrModRepId, A1696GAMUsrModRepId, n1641GAMUsrModUsrId, A1641GAMUsrModUsrId, n1631GAMUsrActDate, A1631GAMUsrActDate, n1637GAMUsrChkReg, A1637GAMUsrChkReg, A1539GAMRepId, A1616GAMUsrId});
					pr_default.close(19);
					if (true) break;
				}
				pr_default.close(17);
				// With no row for the id taken from the key, the result is error id 35. A wrong
				// key, an expired key, a deleted user and an unknown id are therefore all reported
				// the same way.
				if ( AV81GXLvl748 == 0 )
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 35;
				}
			}
		}

		/// <summary>
		/// S171 writes one audit row from shared state. The caller must set Gamaudactid first. S171
		/// adds the repository, the session's repository, date and id, this program's name as the
		/// table, AV17 and AV16 as the before and after details, and the two keys.
		/// </summary>
		protected void S171( )
		{
			AV18GAMAud.gxTpr_Gamrepid = AV15GAMRepId;
			AV18GAMAud.gxTpr_Gamaudrepid = AV21GAMSecSes.gxTpr_Gamrepid;
			AV18GAMAud.gxTpr_Gamaudsesdate = AV21GAMSecSes.gxTpr_Gamusrsesdate;
			AV18GAMAud.gxTpr_Gamaudsesid = AV21GAMSecSes.gxTpr_Gamusrsesid;
			AV18GAMAud.gxTpr_Gamaudtab = AV19GAMAudPgName;
			AV18GAMAud.gxTpr_Gamaudactpredet = AV17GAMRepChkReg;
			AV18GAMAud.gxTpr_Gamaudactcurdet = AV16GAMRepChkRegNew;
			AV18GAMAud.gxTpr_Gamaudactkey1 = AV49GAMAudActKey1;
			AV18GAMAud.gxTpr_Gamaudactkey2 = AV50GAMAudActKey2;
			// The audit goes through pgamapiaud in INS mode with Gamcommit 0. Audit rows therefore
			// join the current transaction and are committed or rolled back together with the user
			// change. The same parameter object is reused for every audit in a run.
			AV20GAMAudApiParm.gxTpr_Gammode = "INS";
			AV20GAMAudApiParm.gxTpr_Gamcommit = 0;
			new com.jalnora.gxportal.pgamapiaud(context ).execute( ref  AV18GAMAud, ref  AV20GAMAudApiParm) ;
		}

		/// <summary>
		/// S131 requires a non-blank login. Both INS and UPD derive the login from the name or the
		/// email before calling it, so a blank login means the identifying field was blank. Failure
		/// gives error id 38.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDACION_LOGIN' Routine */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusrlogin)) )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 38;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// A blank email is accepted, so email is optional unless the repository identifies users
		/// by it, in which case S131 catches the blank login. A non-blank email goes through
		/// pgamvalemail, which may rewrite it (it is passed by ref) and sets AV47OK. AV47OK equal
		/// to 0 gives error id 34.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDACION_MAIL' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr.gxTpr_Gamusremail)) )
			{
				GXt_char2 = AV26GAMUsr.gxTpr_Gamusremail;
				new com.jalnora.gxportal.pgamvalemail(context ).execute( ref  GXt_char2, ref  AV47OK) ;
				AV26GAMUsr.gxTpr_Gamusremail = GXt_char2;
				if ( AV47OK == 0 )
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 34;
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// A non-zero policy id that cursor 20 cannot find for this repository is reset to 0
		/// without an error. Example: policy 7 missing from the repository becomes 0, and the user
		/// is stored with policy 0.
		/// </summary>
		protected void S151( )
		{
			/* 'VALIDACION_SECPOL' Routine */
			if ( AV26GAMUsr.gxTpr_Gamusrsecpolid != 0 )
			{
				AV64GamusrsecpolidAux = AV26GAMUsr.gxTpr_Gamusrsecpolid;
				AV82GXLvl875 = 0;
				pr_default.execute(20, new Object[] {AV15GAMRepId, AV64GamusrsecpolidAux});
				while ( (pr_default.getStatus(20) != 101) )
				{
					A1598GAMSecPolId = P00VI22_A1598GAMSecPolId[0];
					A1539GAMRepId = P00VI22_A1539GAMRepId[0];
					A1604GAMSecPolAmoCharNum = P00VI22_A1604GAMSecPolAmoCharNum[0];
					n1604GAMSecPolAmoCharNum = P00VI22_n1604GAMSecPolAmoCharNum[0];
					AV82GXLvl875 = 1;
					if (true) break;
				}
				pr_default.close(20);
				if ( AV82GXLvl875 == 0 )
				{
					AV26GAMUsr.gxTpr_Gamusrsecpolid = 0;
				}
			}
		}

		/// <summary>
		/// The password and its confirmation must be identical strings. Both blank passes. A
		/// mismatch gives error id 14 and stops INS or UPD before any write.
		/// </summary>
		protected void S161( )
		{
			/* 'VALIDACION_PWD' Routine */
			if ( StringUtil.StrCmp(AV26GAMUsr.gxTpr_Gamusrpwd, AV26GAMUsr.gxTpr_Gamusrpwdconf) != 0 )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 14;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// S23896 reads the repository row through cursor 21, using only the first row.
		/// pgamretrepkey derives AV9Key from the repository's version and upgrade columns. The
		/// repository's audit option is decrypted with that key into AV43GAMRepAud. With no row,
		/// both stay as initialize left them, and no audit that tests "ENABLE" is written.
		/// </summary>
		protected void S23896( )
		{
			/* 'CARGAR_CLAVES' Routine */
			pr_default.execute(21, new Object[] {AV15GAMRepId});
			while ( (pr_default.getStatus(21) != 101) )
			{
				A1539GAMRepId = P00VI23_A1539GAMRepId[0];
				A1567GAMRepUpg = P00VI23_A1567GAMRepUpg[0];
				n1567GAMRepUpg = P00VI23_n1567GAMRepUpg[0];
				A1566GAMRepVer = P00VI23_A1566GAMRepVer[0];
				n1566GAMRepVer = P00VI23_n1566GAMRepVer[0];
				A1572GAMRepAud = P00VI23_A1572GAMRepAud[0];
				n1572GAMRepAud = P00VI23_n1572GAMRepAud[0];
				new com.jalnora.gxportal.pgamretrepkey(context ).execute( "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV9Key) ;
				AV43GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV9Key);
				if (true) break;
			}
			pr_default.close(21);
		}

		/// <summary>
		/// Called on every exit path of executePrivate. Connections are closed only when this
		/// instance created its own context, so a calling procedure keeps its connections and
		/// transaction.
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

		/// <summary>
		/// Empty. Every cursor in this class is closed explicitly right after use.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// initialize gives every object field a fresh value and every fetch buffer a one-element
		/// array that the provider fills on each row fetch, read at index [0]. It then builds
		/// pr_default with one entry per cursor number 0 to 21. Entries for write-only cursors are
		/// empty. For each reading cursor, the buffer order must match the column order that cursor
		/// returns, and reordering would put values into the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			AV22GAMSecPar = new SdtGAMSecParSDT(context);
			AV21GAMSecSes = new SdtGAMSecSesSDT(context);
			AV20GAMAudApiParm = new SdtGAMApiParSDT(context);
			AV18GAMAud = new SdtGAMAudSDT(context);
			AV19GAMAudPgName = "";
			AV68Pgmname = "";
			AV10Now = (DateTime)(DateTime.MinValue);
			AV17GAMRepChkReg = "";
			AV16GAMRepChkRegNew = "";
			AV25GAMRetRepData = new SdtGAMRetRepDataSDT(context);
			A1620GAMUsrFirstName = "";
			A1621GAMUsrLastName = "";
			AV37GAMChkUsrId = new SdtGAMChkUsrIdSDT(context);
			AV9Key = "";
			AV28GAMUsrActKey = "";
			A1631GAMUsrActDate = (DateTime)(DateTime.MinValue);
			AV65GAMUsrCreDate = (DateTime)(DateTime.MinValue);
			A1618GAMUsrName = "";
			A1619GAMUsrEMail = "";
			A1622GAMUsrGen = "";
			A1623GAMUsrBir = (DateTime)(DateTime.MinValue);
			A1625GAMUsrBacLngId = "";
			A1626GAMUsrFroLngId = "";
			A1627GAMUsrPwd = "";
			A1628GAMUsrDateLastChgPwd = (DateTime)(DateTime.MinValue);
			A1629GAMUsrAct = "";
			A1630GAMUsrActKey = "";
			A1632GAMUsrChgPwdNexLog = "";
			A1633GAMUsrNotChgPwd = "";
			A1634GAMUsrPwdNevExp = "";
			A1635GAMUsrDis = "";
			A1801GAMUsrExtId = "";
			A1637GAMUsrChkReg = "";
			A1638GAMUsrCreDate = (DateTime)(DateTime.MinValue);
			A1640GAMUsrModDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV40GAMApiParmUsrHisPwd = new SdtGAMApiParSDT(context);
			AV41GAMUsrHisPwd = new SdtGAMUsrHisPwdSDT(context);
			AV33GAMAttDinItem = new SdtGAMUsrAttSDT(context);
			AV35GAMUsrAttId = "";
			A1642GAMUsrAttId = "";
			A1645GAMUsrAttVal = "";
			AV34GAMUsrAttMVItem = new SdtGAMUsrAttSDT_GAMUsrAttMVItem(context);
			A1647GAMUsrAttMVVal = "";
			AV43GAMRepAud = "";
			scmdbuf = "";
			P00VI5_A1616GAMUsrId = new long[1] ;
			P00VI5_A1539GAMRepId = new int[1] ;
			P00VI5_A1617GAMUsrDlt = new short[1] ;
			P00VI5_n1617GAMUsrDlt = new bool[] {false} ;
			P00VI5_A1637GAMUsrChkReg = new String[] {""} ;
			P00VI5_n1637GAMUsrChkReg = new bool[] {false} ;
			P00VI5_A1627GAMUsrPwd = new String[] {""} ;
			P00VI5_n1627GAMUsrPwd = new bool[] {false} ;
			P00VI5_A1636GAMUsrSecPolId = new int[1] ;
			P00VI5_n1636GAMUsrSecPolId = new bool[] {false} ;
			P00VI5_A1628GAMUsrDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00VI5_n1628GAMUsrDateLastChgPwd = new bool[] {false} ;
			P00VI5_A1635GAMUsrDis = new String[] {""} ;
			P00VI5_n1635GAMUsrDis = new bool[] {false} ;
			P00VI5_A1634GAMUsrPwdNevExp = new String[] {""} ;
			P00VI5_n1634GAMUsrPwdNevExp = new bool[] {false} ;
			P00VI5_A1633GAMUsrNotChgPwd = new String[] {""} ;
			P00VI5_n1633GAMUsrNotChgPwd = new bool[] {false} ;
			P00VI5_A1629GAMUsrAct = new String[] {""} ;
			P00VI5_n1629GAMUsrAct = new bool[] {false} ;
			P00VI5_A1618GAMUsrName = new String[] {""} ;
			P00VI5_n1618GAMUsrName = new bool[] {false} ;
			P00VI5_A1619GAMUsrEMail = new String[] {""} ;
			P00VI5_n1619GAMUsrEMail = new bool[] {false} ;
			P00VI5_A1620GAMUsrFirstName = new String[] {""} ;
			P00VI5_n1620GAMUsrFirstName = new bool[] {false} ;
			P00VI5_A1621GAMUsrLastName = new String[] {""} ;
			P00VI5_n1621GAMUsrLastName = new bool[] {false} ;
			P00VI5_A1622GAMUsrGen = new String[] {""} ;
			P00VI5_n1622GAMUsrGen = new bool[] {false} ;
			P00VI5_A1623GAMUsrBir = new DateTime[] {DateTime.MinValue} ;
			P00VI5_n1623GAMUsrBir = new bool[] {false} ;
			P00VI5_A1624GAMUsrCouId = new int[1] ;
			P00VI5_n1624GAMUsrCouId = new bool[] {false} ;
			P00VI5_A1625GAMUsrBacLngId = new String[] {""} ;
			P00VI5_n1625GAMUsrBacLngId = new bool[] {false} ;
			P00VI5_A1626GAMUsrFroLngId = new String[] {""} ;
			P00VI5_n1626GAMUsrFroLngId = new bool[] {false} ;
			P00VI5_A2238GAMUsrNotRcvInf = new short[1] ;
			P00VI5_n2238GAMUsrNotRcvInf = new bool[] {false} ;
			P00VI5_A1630GAMUsrActKey = new String[] {""} ;
			P00VI5_n1630GAMUsrActKey = new bool[] {false} ;
			P00VI5_A1631GAMUsrActDate = new DateTime[] {DateTime.MinValue} ;
			P00VI5_n1631GAMUsrActDate = new bool[] {false} ;
			P00VI5_A1632GAMUsrChgPwdNexLog = new String[] {""} ;
			P00VI5_n1632GAMUsrChgPwdNexLog = new bool[] {false} ;
			P00VI5_A1640GAMUsrModDate = new DateTime[] {DateTime.MinValue} ;
			P00VI5_n1640GAMUsrModDate = new bool[] {false} ;
			P00VI5_A1696GAMUsrModRepId = new int[1] ;
			P00VI5_n1696GAMUsrModRepId = new bool[] {false} ;
			P00VI5_A1641GAMUsrModUsrId = new long[1] ;
			P00VI5_n1641GAMUsrModUsrId = new bool[] {false} ;
			AV38GAMUsrPwd = "";
			AV46GAMValPwd = new SdtGAMValPwdSDT(context);
			P00VI7_A1642GAMUsrAttId = new String[] {""} ;
			P00VI7_A1616GAMUsrId = new long[1] ;
			P00VI7_A1539GAMRepId = new int[1] ;
			P00VI7_A1643GAMUsrAttEnc = new short[1] ;
			P00VI7_n1643GAMUsrAttEnc = new bool[] {false} ;
			P00VI7_A1644GAMUsrAttIsMV = new short[1] ;
			P00VI7_n1644GAMUsrAttIsMV = new bool[] {false} ;
			P00VI7_A1645GAMUsrAttVal = new String[] {""} ;
			P00VI7_n1645GAMUsrAttVal = new bool[] {false} ;
			P00VI12_A1616GAMUsrId = new long[1] ;
			P00VI12_A1539GAMRepId = new int[1] ;
			P00VI12_A1636GAMUsrSecPolId = new int[1] ;
			P00VI12_n1636GAMUsrSecPolId = new bool[] {false} ;
			P00VI12_A1635GAMUsrDis = new String[] {""} ;
			P00VI12_n1635GAMUsrDis = new bool[] {false} ;
			P00VI12_A1634GAMUsrPwdNevExp = new String[] {""} ;
			P00VI12_n1634GAMUsrPwdNevExp = new bool[] {false} ;
			P00VI12_A1633GAMUsrNotChgPwd = new String[] {""} ;
			P00VI12_n1633GAMUsrNotChgPwd = new bool[] {false} ;
			P00VI12_A1629GAMUsrAct = new String[] {""} ;
			P00VI12_n1629GAMUsrAct = new bool[] {false} ;
			P00VI12_A1637GAMUsrChkReg = new String[] {""} ;
			P00VI12_n1637GAMUsrChkReg = new bool[] {false} ;
			P00VI12_A1640GAMUsrModDate = new DateTime[] {DateTime.MinValue} ;
			P00VI12_n1640GAMUsrModDate = new bool[] {false} ;
			P00VI12_A1696GAMUsrModRepId = new int[1] ;
			P00VI12_n1696GAMUsrModRepId = new bool[] {false} ;
			P00VI12_A1641GAMUsrModUsrId = new long[1] ;
			P00VI12_n1641GAMUsrModUsrId = new bool[] {false} ;
			P00VI12_A1617GAMUsrDlt = new short[1] ;
			P00VI12_n1617GAMUsrDlt = new bool[] {false} ;
			P00VI14_A1617GAMUsrDlt = new short[1] ;
			P00VI14_n1617GAMUsrDlt = new bool[] {false} ;
			P00VI14_A1619GAMUsrEMail = new String[] {""} ;
			P00VI14_n1619GAMUsrEMail = new bool[] {false} ;
			P00VI14_A1618GAMUsrName = new String[] {""} ;
			P00VI14_n1618GAMUsrName = new bool[] {false} ;
			P00VI14_A1616GAMUsrId = new long[1] ;
			P00VI14_A1539GAMRepId = new int[1] ;
			P00VI14_A1637GAMUsrChkReg = new String[] {""} ;
			P00VI14_n1637GAMUsrChkReg = new bool[] {false} ;
			P00VI14_A1636GAMUsrSecPolId = new int[1] ;
			P00VI14_n1636GAMUsrSecPolId = new bool[] {false} ;
			P00VI14_A1635GAMUsrDis = new String[] {""} ;
			P00VI14_n1635GAMUsrDis = new bool[] {false} ;
			P00VI14_A1634GAMUsrPwdNevExp = new String[] {""} ;
			P00VI14_n1634GAMUsrPwdNevExp = new bool[] {false} ;
			P00VI14_A1633GAMUsrNotChgPwd = new String[] {""} ;
			P00VI14_n1633GAMUsrNotChgPwd = new bool[] {false} ;
			P00VI14_A1629GAMUsrAct = new String[] {""} ;
			P00VI14_n1629GAMUsrAct = new bool[] {false} ;
			P00VI14_A1620GAMUsrFirstName = new String[] {""} ;
			P00VI14_n1620GAMUsrFirstName = new bool[] {false} ;
			P00VI14_A1621GAMUsrLastName = new String[] {""} ;
			P00VI14_n1621GAMUsrLastName = new bool[] {false} ;
			P00VI14_A1622GAMUsrGen = new String[] {""} ;
			P00VI14_n1622GAMUsrGen = new bool[] {false} ;
			P00VI14_A1623GAMUsrBir = new DateTime[] {DateTime.MinValue} ;
			P00VI14_n1623GAMUsrBir = new bool[] {false} ;
			P00VI14_A1624GAMUsrCouId = new int[1] ;
			P00VI14_n1624GAMUsrCouId = new bool[] {false} ;
			P00VI14_A1625GAMUsrBacLngId = new String[] {""} ;
			P00VI14_n1625GAMUsrBacLngId = new bool[] {false} ;
			P00VI14_A1626GAMUsrFroLngId = new String[] {""} ;
			P00VI14_n1626GAMUsrFroLngId = new bool[] {false} ;
			P00VI14_A2238GAMUsrNotRcvInf = new short[1] ;
			P00VI14_n2238GAMUsrNotRcvInf = new bool[] {false} ;
			P00VI14_A1627GAMUsrPwd = new String[] {""} ;
			P00VI14_n1627GAMUsrPwd = new bool[] {false} ;
			P00VI14_A1628GAMUsrDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00VI14_n1628GAMUsrDateLastChgPwd = new bool[] {false} ;
			P00VI14_A1630GAMUsrActKey = new String[] {""} ;
			P00VI14_n1630GAMUsrActKey = new bool[] {false} ;
			P00VI14_A1631GAMUsrActDate = new DateTime[] {DateTime.MinValue} ;
			P00VI14_n1631GAMUsrActDate = new bool[] {false} ;
			P00VI14_A1632GAMUsrChgPwdNexLog = new String[] {""} ;
			P00VI14_n1632GAMUsrChgPwdNexLog = new bool[] {false} ;
			P00VI14_A1801GAMUsrExtId = new String[] {""} ;
			P00VI14_n1801GAMUsrExtId = new bool[] {false} ;
			P00VI14_A1638GAMUsrCreDate = new DateTime[] {DateTime.MinValue} ;
			P00VI14_n1638GAMUsrCreDate = new bool[] {false} ;
			P00VI14_A1695GAMUsrCreRepId = new int[1] ;
			P00VI14_n1695GAMUsrCreRepId = new bool[] {false} ;
			P00VI14_A1639GAMUsrCreUsrId = new long[1] ;
			P00VI14_n1639GAMUsrCreUsrId = new bool[] {false} ;
			P00VI14_A1640GAMUsrModDate = new DateTime[] {DateTime.MinValue} ;
			P00VI14_n1640GAMUsrModDate = new bool[] {false} ;
			P00VI14_A1696GAMUsrModRepId = new int[1] ;
			P00VI14_n1696GAMUsrModRepId = new bool[] {false} ;
			P00VI14_A1641GAMUsrModUsrId = new long[1] ;
			P00VI14_n1641GAMUsrModUsrId = new bool[] {false} ;
			P00VI15_A1616GAMUsrId = new long[1] ;
			P00VI15_A1539GAMRepId = new int[1] ;
			P00VI15_A1642GAMUsrAttId = new String[] {""} ;
			P00VI15_A1643GAMUsrAttEnc = new short[1] ;
			P00VI15_n1643GAMUsrAttEnc = new bool[] {false} ;
			P00VI15_A1644GAMUsrAttIsMV = new short[1] ;
			P00VI15_n1644GAMUsrAttIsMV = new bool[] {false} ;
			P00VI15_A1645GAMUsrAttVal = new String[] {""} ;
			P00VI15_n1645GAMUsrAttVal = new bool[] {false} ;
			P00VI16_A1642GAMUsrAttId = new String[] {""} ;
			P00VI16_A1616GAMUsrId = new long[1] ;
			P00VI16_A1539GAMRepId = new int[1] ;
			P00VI16_A1646GAMUsrAttMVId = new int[1] ;
			P00VI16_A1647GAMUsrAttMVVal = new String[] {""} ;
			P00VI16_n1647GAMUsrAttMVVal = new bool[] {false} ;
			P00VI17_A1617GAMUsrDlt = new short[1] ;
			P00VI17_n1617GAMUsrDlt = new bool[] {false} ;
			P00VI17_A1619GAMUsrEMail = new String[] {""} ;
			P00VI17_n1619GAMUsrEMail = new bool[] {false} ;
			P00VI17_A1618GAMUsrName = new String[] {""} ;
			P00VI17_n1618GAMUsrName = new bool[] {false} ;
			P00VI17_A1616GAMUsrId = new long[1] ;
			P00VI17_A1539GAMRepId = new int[1] ;
			P00VI17_A1637GAMUsrChkReg = new String[] {""} ;
			P00VI17_n1637GAMUsrChkReg = new bool[] {false} ;
			AV30ValField = "";
			P00VI19_A1616GAMUsrId = new long[1] ;
			P00VI19_A1539GAMRepId = new int[1] ;
			P00VI19_A1630GAMUsrActKey = new String[] {""} ;
			P00VI19_n1630GAMUsrActKey = new bool[] {false} ;
			P00VI19_A1629GAMUsrAct = new String[] {""} ;
			P00VI19_n1629GAMUsrAct = new bool[] {false} ;
			P00VI19_A1617GAMUsrDlt = new short[1] ;
			P00VI19_n1617GAMUsrDlt = new bool[] {false} ;
			P00VI19_A1638GAMUsrCreDate = new DateTime[] {DateTime.MinValue} ;
			P00VI19_n1638GAMUsrCreDate = new bool[] {false} ;
			P00VI19_A1618GAMUsrName = new String[] {""} ;
			P00VI19_n1618GAMUsrName = new bool[] {false} ;
			P00VI19_A1619GAMUsrEMail = new String[] {""} ;
			P00VI19_n1619GAMUsrEMail = new bool[] {false} ;
			P00VI19_A1620GAMUsrFirstName = new String[] {""} ;
			P00VI19_n1620GAMUsrFirstName = new bool[] {false} ;
			P00VI19_A1621GAMUsrLastName = new String[] {""} ;
			P00VI19_n1621GAMUsrLastName = new bool[] {false} ;
			P00VI19_A1622GAMUsrGen = new String[] {""} ;
			P00VI19_n1622GAMUsrGen = new bool[] {false} ;
			P00VI19_A1623GAMUsrBir = new DateTime[] {DateTime.MinValue} ;
			P00VI19_n1623GAMUsrBir = new bool[] {false} ;
			P00VI19_A1624GAMUsrCouId = new int[1] ;
			P00VI19_n1624GAMUsrCouId = new bool[] {false} ;
			P00VI19_A1625GAMUsrBacLngId = new String[] {""} ;
			P00VI19_n1625GAMUsrBacLngId = new bool[] {false} ;
			P00VI19_A1626GAMUsrFroLngId = new String[] {""} ;
			P00VI19_n1626GAMUsrFroLngId = new bool[] {false} ;
			P00VI19_A2238GAMUsrNotRcvInf = new short[1] ;
			P00VI19_n2238GAMUsrNotRcvInf = new bool[] {false} ;
			P00VI19_A1627GAMUsrPwd = new String[] {""} ;
			P00VI19_n1627GAMUsrPwd = new bool[] {false} ;
			P00VI19_A1628GAMUsrDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00VI19_n1628GAMUsrDateLastChgPwd = new bool[] {false} ;
			P00VI19_A1632GAMUsrChgPwdNexLog = new String[] {""} ;
			P00VI19_n1632GAMUsrChgPwdNexLog = new bool[] {false} ;
			P00VI19_A1633GAMUsrNotChgPwd = new String[] {""} ;
			P00VI19_n1633GAMUsrNotChgPwd = new bool[] {false} ;
			P00VI19_A1634GAMUsrPwdNevExp = new String[] {""} ;
			P00VI19_n1634GAMUsrPwdNevExp = new bool[] {false} ;
			P00VI19_A1635GAMUsrDis = new String[] {""} ;
			P00VI19_n1635GAMUsrDis = new bool[] {false} ;
			P00VI19_A1636GAMUsrSecPolId = new int[1] ;
			P00VI19_n1636GAMUsrSecPolId = new bool[] {false} ;
			P00VI19_A1695GAMUsrCreRepId = new int[1] ;
			P00VI19_n1695GAMUsrCreRepId = new bool[] {false} ;
			P00VI19_A1639GAMUsrCreUsrId = new long[1] ;
			P00VI19_n1639GAMUsrCreUsrId = new bool[] {false} ;
			P00VI19_A1640GAMUsrModDate = new DateTime[] {DateTime.MinValue} ;
			P00VI19_n1640GAMUsrModDate = new bool[] {false} ;
			P00VI19_A1696GAMUsrModRepId = new int[1] ;
			P00VI19_n1696GAMUsrModRepId = new bool[] {false} ;
			P00VI19_A1641GAMUsrModUsrId = new long[1] ;
			P00VI19_n1641GAMUsrModUsrId = new bool[] {false} ;
			P00VI19_A1631GAMUsrActDate = new DateTime[] {DateTime.MinValue} ;
			P00VI19_n1631GAMUsrActDate = new bool[] {false} ;
			P00VI19_A1637GAMUsrChkReg = new String[] {""} ;
			P00VI19_n1637GAMUsrChkReg = new bool[] {false} ;
			AV32DateTimeReg = (DateTime)(DateTime.MinValue);
			GXt_char2 = "";
			P00VI22_A1598GAMSecPolId = new int[1] ;
			P00VI22_A1539GAMRepId = new int[1] ;
			P00VI22_A1604GAMSecPolAmoCharNum = new String[] {""} ;
			P00VI22_n1604GAMSecPolAmoCharNum = new bool[] {false} ;
			A1604GAMSecPolAmoCharNum = "";
			P00VI23_A1539GAMRepId = new int[1] ;
			P00VI23_A1567GAMRepUpg = new String[] {""} ;
			P00VI23_n1567GAMRepUpg = new bool[] {false} ;
			P00VI23_A1566GAMRepVer = new String[] {""} ;
			P00VI23_n1566GAMRepVer = new bool[] {false} ;
			P00VI23_A1572GAMRepAud = new String[] {""} ;
			P00VI23_n1572GAMRepAud = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			A1572GAMRepAud = "";
			pr_default = new DataStoreProvider(context, new com.jalnora.gxportal.pgamapiusr__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI5_A1616GAMUsrId, P00VI5_A1539GAMRepId, P00VI5_A1617GAMUsrDlt, P00VI5_n1617GAMUsrDlt, P00VI5_A1637GAMUsrChkReg, P00VI5_n1637GAMUsrChkReg, P00VI5_A1627GAMUsrPwd, P00VI5_n1627GAMUsrPwd, P00VI5_A1636GAMUsrSecPolId, P00VI5_n1636GAMUsrSecPolId,
					P00VI5_A1628GAMUsrDateLastChgPwd, P00VI5_n1628GAMUsrDateLastChgPwd, P00VI5_A1635GAMUsrDis, P00VI5_n1635GAMUsrDis, P00VI5_A1634GAMUsrPwdNevExp, P00VI5_n1634GAMUsrPwdNevExp, P00VI5_A1633GAMUsrNotChgPwd, P00VI5_n1633GAMUsrNotChgPwd, P00VI5_A1629GAMUsrAct, P00VI5_n1629GAMUsrAct,
					P00VI5_A1618GAMUsrName, P00VI5_n1618GAMUsrName, P00VI5_A1619GAMUsrEMail, P00VI5_n1619GAMUsrEMail, P00VI5_A1620GAMUsrFirstName, P00VI5_n1620GAMUsrFirstName, P00VI5_A1621GAMUsrLastName, P00VI5_n1621GAMUsrLastName, P00VI5_A1622GAMUsrGen, P00VI5_n1622GAMUsrGen,
					P00VI5_A1623GAMUsrBir, P00VI5_n1623GAMUsrBir, P00VI5_A1624GAMUsrCouId, P00VI5_n1624GAMUsrCouId, P00VI5_A1625GAMUsrBacLngId, P00VI5_n1625GAMUsrBacLngId, P00VI5_A1626GAMUsrFroLngId, P00VI5_n1626GAMUsrFroLngId, P00VI5_A2238GAMUsrNotRcvInf, P00VI5_n2238GAMUsrNotRcvInf,
					P00VI5_A1630GAMUsrActKey, P00VI5_n1630GAMUsrActKey, P00VI5_A1631GAMUsrActDate, P00VI5_n1631GAMUsrActDate, P00VI5_A1632GAMUsrChgPwdNexLog, P00VI5_n1632GAMUsrChgPwdNexLog, P00VI5_A1640GAMUsrModDate, P00VI5_n1640GAMUsrModDate, P00VI5_A1696GAMUsrModRepId, P00VI5_n1696GAMUsrModRepId,
					P00VI5_A1641GAMUsrModUsrId, P00VI5_n1641GAMUsrModUsrId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI7_A1642GAMUsrAttId, P00VI7_A1616GAMUsrId, P00VI7_A1539GAMRepId, P00VI7_A1643GAMUsrAttEnc, P00VI7_n1643GAMUsrAttEnc, P00VI7_A1644GAMUsrAttIsMV, P00VI7_n1644GAMUsrAttIsMV, P00VI7_A1645GAMUsrAttVal, P00VI7_n1645GAMUsrAttVal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI12_A1616GAMUsrId, P00VI12_A1539GAMRepId, P00VI12_A1636GAMUsrSecPolId, P00VI12_n1636GAMUsrSecPolId, P00VI12_A1635GAMUsrDis, P00VI12_n1635GAMUsrDis, P00VI12_A1634GAMUsrPwdNevExp, P00VI12_n1634GAMUsrPwdNevExp, P00VI12_A1633GAMUsrNotChgPwd, P00VI12_n1633GAMUsrNotChgPwd,
					P00VI12_A1629GAMUsrAct, P00VI12_n1629GAMUsrAct, P00VI12_A1637GAMUsrChkReg, P00VI12_n1637GAMUsrChkReg, P00VI12_A1640GAMUsrModDate, P00VI12_n1640GAMUsrModDate, P00VI12_A1696GAMUsrModRepId, P00VI12_n1696GAMUsrModRepId, P00VI12_A1641GAMUsrModUsrId, P00VI12_n1641GAMUsrModUsrId,
					P00VI12_A1617GAMUsrDlt, P00VI12_n1617GAMUsrDlt
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI14_A1617GAMUsrDlt, P00VI14_n1617GAMUsrDlt, P00VI14_A1619GAMUsrEMail, P00VI14_n1619GAMUsrEMail, P00VI14_A1618GAMUsrName, P00VI14_n1618GAMUsrName, P00VI14_A1616GAMUsrId, P00VI14_A1539GAMRepId, P00VI14_A1637GAMUsrChkReg, P00VI14_n1637GAMUsrChkReg,
					P00VI14_A1636GAMUsrSecPolId, P00VI14_n1636GAMUsrSecPolId, P00VI14_A1635GAMUsrDis, P00VI14_n1635GAMUsrDis, P00VI14_A1634GAMUsrPwdNevExp, P00VI14_n1634GAMUsrPwdNevExp, P00VI14_A1633GAMUsrNotChgPwd, P00VI14_n1633GAMUsrNotChgPwd, P00VI14_A1629GAMUsrAct, P00VI14_n1629GAMUsrAct,
					P00VI14_A1620GAMUsrFirstName, P00VI14_n1620GAMUsrFirstName, P00VI14_A1621GAMUsrLastName, P00VI14_n1621GAMUsrLastName, P00VI14_A1622GAMUsrGen, P00VI14_n1622GAMUsrGen, P00VI14_A1623GAMUsrBir, P00VI14_n1623GAMUsrBir, P00VI14_A1624GAMUsrCouId, P00VI14_n1624GAMUsrCouId,
					P00VI14_A1625GAMUsrBacLngId, P00VI14_n1625GAMUsrBacLngId, P00VI14_A1626GAMUsrFroLngId, P00VI14_n1626GAMUsrFroLngId, P00VI14_A2238GAMUsrNotRcvInf, P00VI14_n2238GAMUsrNotRcvInf, P00VI14_A1627GAMUsrPwd, P00VI14_n1627GAMUsrPwd, P00VI14_A1628GAMUsrDateLastChgPwd, P00VI14_n1628GAMUsrDateLastChgPwd,
					P00VI14_A1630GAMUsrActKey, P00VI14_n1630GAMUsrActKey, P00VI14_A1631GAMUsrActDate, P00VI14_n1631GAMUsrActDate, P00VI14_A1632GAMUsrChgPwdNexLog, P00VI14_n1632GAMUsrChgPwdNexLog, P00VI14_A1801GAMUsrExtId, P00VI14_n1801GAMUsrExtId, P00VI14_A1638GAMUsrCreDate, P00VI14_n1638GAMUsrCreDate,
					P00VI14_A1695GAMUsrCreRepId, P00VI14_n1695GAMUsrCreRepId, P00VI14_A1639GAMUsrCreUsrId, P00VI14_n1639GAMUsrCreUsrId, P00VI14_A1640GAMUsrModDate, P00VI14_n1640GAMUsrModDate, P00VI14_A1696GAMUsrModRepId, P00VI14_n1696GAMUsrModRepId, P00VI14_A1641GAMUsrModUsrId, P00VI14_n1641GAMUsrModUsrId
					}
					, new Object[] {
					P00VI15_A1616GAMUsrId, P00VI15_A1539GAMRepId, P00VI15_A1642GAMUsrAttId, P00VI15_A1643GAMUsrAttEnc, P00VI15_n1643GAMUsrAttEnc, P00VI15_A1644GAMUsrAttIsMV, P00VI15_n1644GAMUsrAttIsMV, P00VI15_A1645GAMUsrAttVal, P00VI15_n1645GAMUsrAttVal
					}
					, new Object[] {
					P00VI16_A1642GAMUsrAttId, P00VI16_A1616GAMUsrId, P00VI16_A1539GAMRepId, P00VI16_A1646GAMUsrAttMVId, P00VI16_A1647GAMUsrAttMVVal, P00VI16_n1647GAMUsrAttMVVal
					}
					, new Object[] {
					P00VI17_A1617GAMUsrDlt, P00VI17_n1617GAMUsrDlt, P00VI17_A1619GAMUsrEMail, P00VI17_n1619GAMUsrEMail, P00VI17_A1618GAMUsrName, P00VI17_n1618GAMUsrName, P00VI17_A1616GAMUsrId, P00VI17_A1539GAMRepId, P00VI17_A1637GAMUsrChkReg, P00VI17_n1637GAMUsrChkReg
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI19_A1616GAMUsrId, P00VI19_A1539GAMRepId, P00VI19_A1630GAMUsrActKey, P00VI19_n1630GAMUsrActKey, P00VI19_A1629GAMUsrAct, P00VI19_n1629GAMUsrAct, P00VI19_A1617GAMUsrDlt, P00VI19_n1617GAMUsrDlt, P00VI19_A1638GAMUsrCreDate, P00VI19_n1638GAMUsrCreDate,
					P00VI19_A1618GAMUsrName, P00VI19_n1618GAMUsrName, P00VI19_A1619GAMUsrEMail, P00VI19_n1619GAMUsrEMail, P00VI19_A1620GAMUsrFirstName, P00VI19_n1620GAMUsrFirstName, P00VI19_A1621GAMUsrLastName, P00VI19_n1621GAMUsrLastName, P00VI19_A1622GAMUsrGen, P00VI19_n1622GAMUsrGen,
					P00VI19_A1623GAMUsrBir, P00VI19_n1623GAMUsrBir, P00VI19_A1624GAMUsrCouId, P00VI19_n1624GAMUsrCouId, P00VI19_A1625GAMUsrBacLngId, P00VI19_n1625GAMUsrBacLngId, P00VI19_A1626GAMUsrFroLngId, P00VI19_n1626GAMUsrFroLngId, P00VI19_A2238GAMUsrNotRcvInf, P00VI19_n2238GAMUsrNotRcvInf,
					P00VI19_A1627GAMUsrPwd, P00VI19_n1627GAMUsrPwd, P00VI19_A1628GAMUsrDateLastChgPwd, P00VI19_n1628GAMUsrDateLastChgPwd, P00VI19_A1632GAMUsrChgPwdNexLog, P00VI19_n1632GAMUsrChgPwdNexLog, P00VI19_A1633GAMUsrNotChgPwd, P00VI19_n1633GAMUsrNotChgPwd, P00VI19_A1634GAMUsrPwdNevExp, P00VI19_n1634GAMUsrPwdNevExp,
					P00VI19_A1635GAMUsrDis, P00VI19_n1635GAMUsrDis, P00VI19_A1636GAMUsrSecPolId, P00VI19_n1636GAMUsrSecPolId, P00VI19_A1695GAMUsrCreRepId, P00VI19_n1695GAMUsrCreRepId, P00VI19_A1639GAMUsrCreUsrId, P00VI19_n1639GAMUsrCreUsrId, P00VI19_A1640GAMUsrModDate, P00VI19_n1640GAMUsrModDate,
					P00VI19_A1696GAMUsrModRepId, P00VI19_n1696GAMUsrModRepId, P00VI19_A1641GAMUsrModUsrId, P00VI19_n1641GAMUsrModUsrId, P00VI19_A1631GAMUsrActDate, P00VI19_n1631GAMUsrActDate, P00VI19_A1637GAMUsrChkReg, P00VI19_n1637GAMUsrChkReg
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI22_A1598GAMSecPolId, P00VI22_A1539GAMRepId, P00VI22_A1604GAMSecPolAmoCharNum, P00VI22_n1604GAMSecPolAmoCharNum
					}
					, new Object[] {
					P00VI23_A1539GAMRepId, P00VI23_A1567GAMRepUpg, P00VI23_n1567GAMRepUpg, P00VI23_A1566GAMRepVer, P00VI23_n1566GAMRepVer, P00VI23_A1572GAMRepAud, P00VI23_n1572GAMRepAud
					}
				}
			);
			// The program name is used as the table name on audit rows, through AV19GAMAudPgName.
			AV68Pgmname = "PGAMApiUsr";
			/* GeneXus formulas. */
			AV68Pgmname = "PGAMApiUsr";
			// Gx_err is reset so a status left by an earlier operation on a shared context is not
			// mistaken for this run's result.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields with an A prefix are the column buffers passed to the cursors. The matching n
		/// fields below mark a column as null (true) or set (false).
		/// </summary>
		private short A1617GAMUsrDlt ;
		private short A2238GAMUsrNotRcvInf ;
		private short A1643GAMUsrAttEnc ;
		private short A1644GAMUsrAttIsMV ;
		/// <summary>
		/// Found flags, one per read loop: set to 1 inside the loop when a row is read, and tested
		/// afterwards to report a missing row.
		/// </summary>
		private short AV71GXLvl332 ;
		private short AV73GXLvl453 ;
		private short AV76GXLvl520 ;
		private short AV77GXLvl555 ;
		private short AV81GXLvl748 ;
		/// <summary>
		/// Result of pgamvalemail: 0 means the email was rejected.
		/// </summary>
		private short AV47OK ;
		private short AV82GXLvl875 ;
		/// <summary>
		/// Repository id used by every cursor and call in this run.
		/// </summary>
		private int AV15GAMRepId ;
		private int GX_INS321 ;
		private int A1539GAMRepId ;
		private int A1624GAMUsrCouId ;
		private int A1636GAMUsrSecPolId ;
		private int A1695GAMUsrCreRepId ;
		private int A1696GAMUsrModRepId ;
		/// <summary>
		/// Loop positions over the 1-based GeneXus collections of attributes and attribute values.
		/// </summary>
		private int AV69GXV1 ;
		private int GX_INS322 ;
		/// <summary>
		/// Sequence used as the value id when multi-valued attribute values are inserted,
		/// restarting at 1 for each attribute.
		/// </summary>
		private int AV36Count ;
		private int AV70GXV2 ;
		private int GX_INS323 ;
		private int A1646GAMUsrAttMVId ;
		/// <summary>
		/// Policy id read from the row before an update, compared with the request to decide
		/// whether to audit a policy change.
		/// </summary>
		private int AV39GAMUsrSecPolId ;
		private int AV72GXV3 ;
		private int AV75GXV4 ;
		private int AV64GamusrsecpolidAux ;
		private int A1598GAMSecPolId ;
		/// <summary>
		/// Working user id. INS replaces it with the allocated id, UPD may take it from the
		/// uniqueness check, DSP from the found row, and ACTUSR from the activation key.
		/// </summary>
		private long AV24GAMUsrId ;
		/// <summary>
		/// First audit key, normally the user id.
		/// </summary>
		private long AV49GAMAudActKey1 ;
		private long GXt_int1 ;
		private long AV29NroRan ;
		private long A1616GAMUsrId ;
		private long A1639GAMUsrCreUsrId ;
		private long A1641GAMUsrModUsrId ;
		/// <summary>
		/// Activation timeout, first in hours from the repository options, then in seconds after
		/// multiplying by 3600.
		/// </summary>
		private long AV31GAMRepUsrActTimeOut ;
		private long AV50GAMAudActKey2 ;
		/// <summary>
		/// Random fraction in [0, 1) used to build the random part of the activation key.
		/// </summary>
		private decimal AV27NroRanGen ;
		private String AV19GAMAudPgName ;
		private String AV68Pgmname ;
		private String A1620GAMUsrFirstName ;
		private String A1621GAMUsrLastName ;
		/// <summary>
		/// Repository key from pgamretrepkey. Every Encrypt64 and Decrypt64 in this class uses it,
		/// so it must be loaded by S23896 before any mode runs.
		/// </summary>
		private String AV9Key ;
		private String AV28GAMUsrActKey ;
		private String A1618GAMUsrName ;
		private String A1619GAMUsrEMail ;
		private String A1622GAMUsrGen ;
		private String A1625GAMUsrBacLngId ;
		private String A1626GAMUsrFroLngId ;
		private String A1627GAMUsrPwd ;
		private String A1629GAMUsrAct ;
		private String A1630GAMUsrActKey ;
		private String A1632GAMUsrChgPwdNexLog ;
		private String A1633GAMUsrNotChgPwd ;
		private String A1634GAMUsrPwdNevExp ;
		private String A1635GAMUsrDis ;
		private String A1801GAMUsrExtId ;
		private String Gx_emsg ;
		private String AV35GAMUsrAttId ;
		private String A1642GAMUsrAttId ;
		/// <summary>
		/// Repository audit option, decrypted. Most audits are written only when it equals
		/// "ENABLE".
		/// </summary>
		private String AV43GAMRepAud ;
		private String scmdbuf ;
		private String AV38GAMUsrPwd ;
		private String AV26GAMUsr_gxTpr_Gamusrname ;
		private String AV26GAMUsr_gxTpr_Gamusremail ;
		private String AV30ValField ;
		private String GXt_char2 ;
		private String A1604GAMSecPolAmoCharNum ;
		private String A1567GAMRepUpg ;
		private String A1566GAMRepVer ;
		private String A1572GAMRepAud ;
		/// <summary>
		/// Timestamp taken once per run and used for every date this run writes.
		/// </summary>
		private DateTime AV10Now ;
		private DateTime A1631GAMUsrActDate ;
		private DateTime AV65GAMUsrCreDate ;
		private DateTime A1628GAMUsrDateLastChgPwd ;
		private DateTime A1638GAMUsrCreDate ;
		private DateTime A1640GAMUsrModDate ;
		private DateTime AV32DateTimeReg ;
		private DateTime A1623GAMUsrBir ;
		/// <summary>
		/// Set by a subroutine that wants its caller to stop. Callers test it after each subroutine
		/// call and return at once.
		/// </summary>
		private bool returnInSub ;
		private bool n1617GAMUsrDlt ;
		private bool n1618GAMUsrName ;
		private bool n1619GAMUsrEMail ;
		private bool n1620GAMUsrFirstName ;
		private bool n1621GAMUsrLastName ;
		private bool n1622GAMUsrGen ;
		private bool n1623GAMUsrBir ;
		private bool n1624GAMUsrCouId ;
		private bool n1625GAMUsrBacLngId ;
		private bool n1626GAMUsrFroLngId ;
		private bool n2238GAMUsrNotRcvInf ;
		private bool n1627GAMUsrPwd ;
		private bool n1628GAMUsrDateLastChgPwd ;
		private bool n1629GAMUsrAct ;
		private bool n1630GAMUsrActKey ;
		private bool n1631GAMUsrActDate ;
		private bool n1632GAMUsrChgPwdNexLog ;
		private bool n1633GAMUsrNotChgPwd ;
		private bool n1634GAMUsrPwdNevExp ;
		private bool n1635GAMUsrDis ;
		private bool n1636GAMUsrSecPolId ;
		private bool n1801GAMUsrExtId ;
		private bool n1637GAMUsrChkReg ;
		private bool n1638GAMUsrCreDate ;
		private bool n1695GAMUsrCreRepId ;
		private bool n1639GAMUsrCreUsrId ;
		private bool n1640GAMUsrModDate ;
		private bool n1696GAMUsrModRepId ;
		private bool n1641GAMUsrModUsrId ;
		private bool n1643GAMUsrAttEnc ;
		private bool n1644GAMUsrAttIsMV ;
		private bool n1645GAMUsrAttVal ;
		private bool n1647GAMUsrAttMVVal ;
		private bool n1604GAMSecPolAmoCharNum ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private bool n1572GAMRepAud ;
		/// <summary>
		/// Before and after check strings. They are compared to detect mismatches and are copied
		/// into the audit details by S171.
		/// </summary>
		private String AV17GAMRepChkReg ;
		private String AV16GAMRepChkRegNew ;
		private String A1637GAMUsrChkReg ;
		private String A1645GAMUsrAttVal ;
		private String A1647GAMUsrAttMVVal ;
		private IGxDataStore dsDefault ;
		private SdtGAMUsrSDT aP0_GAMUsr ;
		private SdtGAMApiParSDT aP1_GAMApiParm ;
		/// <summary>
		/// Data-store provider built in initialize. Cursors are addressed by number, 0 to 21, in
		/// execute, readNext, getStatus and close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-row fetch buffers for cursor 3, the row read that UPD updates.
		/// </summary>
		private long[] P00VI5_A1616GAMUsrId ;
		private int[] P00VI5_A1539GAMRepId ;
		private short[] P00VI5_A1617GAMUsrDlt ;
		private bool[] P00VI5_n1617GAMUsrDlt ;
		private String[] P00VI5_A1637GAMUsrChkReg ;
		private bool[] P00VI5_n1637GAMUsrChkReg ;
		private String[] P00VI5_A1627GAMUsrPwd ;
		private bool[] P00VI5_n1627GAMUsrPwd ;
		private int[] P00VI5_A1636GAMUsrSecPolId ;
		private bool[] P00VI5_n1636GAMUsrSecPolId ;
		private DateTime[] P00VI5_A1628GAMUsrDateLastChgPwd ;
		private bool[] P00VI5_n1628GAMUsrDateLastChgPwd ;
		private String[] P00VI5_A1635GAMUsrDis ;
		private bool[] P00VI5_n1635GAMUsrDis ;
		private String[] P00VI5_A1634GAMUsrPwdNevExp ;
		private bool[] P00VI5_n1634GAMUsrPwdNevExp ;
		private String[] P00VI5_A1633GAMUsrNotChgPwd ;
		private bool[] P00VI5_n1633GAMUsrNotChgPwd ;
		private String[] P00VI5_A1629GAMUsrAct ;
		private bool[] P00VI5_n1629GAMUsrAct ;
		private String[] P00VI5_A1618GAMUsrName ;
		private bool[] P00VI5_n1618GAMUsrName ;
		private String[] P00VI5_A1619GAMUsrEMail ;
		private bool[] P00VI5_n1619GAMUsrEMail ;
		private String[] P00VI5_A1620GAMUsrFirstName ;
		private bool[] P00VI5_n1620GAMUsrFirstName ;
		private String[] P00VI5_A1621GAMUsrLastName ;
		private bool[] P00VI5_n1621GAMUsrLastName ;
		private String[] P00VI5_A1622GAMUsrGen ;
		private bool[] P00VI5_n1622GAMUsrGen ;
		private DateTime[] P00VI5_A1623GAMUsrBir ;
		private bool[] P00VI5_n1623GAMUsrBir ;
		private int[] P00VI5_A1624GAMUsrCouId ;
		private bool[] P00VI5_n1624GAMUsrCouId ;
		private String[] P00VI5_A1625GAMUsrBacLngId ;
		private bool[] P00VI5_n1625GAMUsrBacLngId ;
		private String[] P00VI5_A1626GAMUsrFroLngId ;
		private bool[] P00VI5_n1626GAMUsrFroLngId ;
		private short[] P00VI5_A2238GAMUsrNotRcvInf ;
		private bool[] P00VI5_n2238GAMUsrNotRcvInf ;
		private String[] P00VI5_A1630GAMUsrActKey ;
		private bool[] P00VI5_n1630GAMUsrActKey ;
		private DateTime[] P00VI5_A1631GAMUsrActDate ;
		private bool[] P00VI5_n1631GAMUsrActDate ;
		private String[] P00VI5_A1632GAMUsrChgPwdNexLog ;
		private bool[] P00VI5_n1632GAMUsrChgPwdNexLog ;
		private DateTime[] P00VI5_A1640GAMUsrModDate ;
		private bool[] P00VI5_n1640GAMUsrModDate ;
		private int[] P00VI5_A1696GAMUsrModRepId ;
		private bool[] P00VI5_n1696GAMUsrModRepId ;
		private long[] P00VI5_A1641GAMUsrModUsrId ;
		private bool[] P00VI5_n1641GAMUsrModUsrId ;
		/// <summary>
		/// Fetch buffers for cursor 5, the attribute lookup during UPD.
		/// </summary>
		private String[] P00VI7_A1642GAMUsrAttId ;
		private long[] P00VI7_A1616GAMUsrId ;
		private int[] P00VI7_A1539GAMRepId ;
		private short[] P00VI7_A1643GAMUsrAttEnc ;
		private bool[] P00VI7_n1643GAMUsrAttEnc ;
		private short[] P00VI7_A1644GAMUsrAttIsMV ;
		private bool[] P00VI7_n1644GAMUsrAttIsMV ;
		private String[] P00VI7_A1645GAMUsrAttVal ;
		private bool[] P00VI7_n1645GAMUsrAttVal ;
		/// <summary>
		/// Fetch buffers for cursor 10, the row read that DLT updates.
		/// </summary>
		private long[] P00VI12_A1616GAMUsrId ;
		private int[] P00VI12_A1539GAMRepId ;
		private int[] P00VI12_A1636GAMUsrSecPolId ;
		private bool[] P00VI12_n1636GAMUsrSecPolId ;
		private String[] P00VI12_A1635GAMUsrDis ;
		private bool[] P00VI12_n1635GAMUsrDis ;
		private String[] P00VI12_A1634GAMUsrPwdNevExp ;
		private bool[] P00VI12_n1634GAMUsrPwdNevExp ;
		private String[] P00VI12_A1633GAMUsrNotChgPwd ;
		private bool[] P00VI12_n1633GAMUsrNotChgPwd ;
		private String[] P00VI12_A1629GAMUsrAct ;
		private bool[] P00VI12_n1629GAMUsrAct ;
		private String[] P00VI12_A1637GAMUsrChkReg ;
		private bool[] P00VI12_n1637GAMUsrChkReg ;
		private DateTime[] P00VI12_A1640GAMUsrModDate ;
		private bool[] P00VI12_n1640GAMUsrModDate ;
		private int[] P00VI12_A1696GAMUsrModRepId ;
		private bool[] P00VI12_n1696GAMUsrModRepId ;
		private long[] P00VI12_A1641GAMUsrModUsrId ;
		private bool[] P00VI12_n1641GAMUsrModUsrId ;
		private short[] P00VI12_A1617GAMUsrDlt ;
		private bool[] P00VI12_n1617GAMUsrDlt ;
		/// <summary>
		/// Fetch buffers for cursor 12, the DSP search by id, name or email.
		/// </summary>
		private short[] P00VI14_A1617GAMUsrDlt ;
		private bool[] P00VI14_n1617GAMUsrDlt ;
		private String[] P00VI14_A1619GAMUsrEMail ;
		private bool[] P00VI14_n1619GAMUsrEMail ;
		private String[] P00VI14_A1618GAMUsrName ;
		private bool[] P00VI14_n1618GAMUsrName ;
		private long[] P00VI14_A1616GAMUsrId ;
		private int[] P00VI14_A1539GAMRepId ;
		private String[] P00VI14_A1637GAMUsrChkReg ;
		private bool[] P00VI14_n1637GAMUsrChkReg ;
		private int[] P00VI14_A1636GAMUsrSecPolId ;
		private bool[] P00VI14_n1636GAMUsrSecPolId ;
		private String[] P00VI14_A1635GAMUsrDis ;
		private bool[] P00VI14_n1635GAMUsrDis ;
		private String[] P00VI14_A1634GAMUsrPwdNevExp ;
		private bool[] P00VI14_n1634GAMUsrPwdNevExp ;
		private String[] P00VI14_A1633GAMUsrNotChgPwd ;
		private bool[] P00VI14_n1633GAMUsrNotChgPwd ;
		private String[] P00VI14_A1629GAMUsrAct ;
		private bool[] P00VI14_n1629GAMUsrAct ;
		private String[] P00VI14_A1620GAMUsrFirstName ;
		private bool[] P00VI14_n1620GAMUsrFirstName ;
		private String[] P00VI14_A1621GAMUsrLastName ;
		private bool[] P00VI14_n1621GAMUsrLastName ;
		private String[] P00VI14_A1622GAMUsrGen ;
		private bool[] P00VI14_n1622GAMUsrGen ;
		private DateTime[] P00VI14_A1623GAMUsrBir ;
		private bool[] P00VI14_n1623GAMUsrBir ;
		private int[] P00VI14_A1624GAMUsrCouId ;
		private bool[] P00VI14_n1624GAMUsrCouId ;
		private String[] P00VI14_A1625GAMUsrBacLngId ;
		private bool[] P00VI14_n1625GAMUsrBacLngId ;
		private String[] P00VI14_A1626GAMUsrFroLngId ;
		private bool[] P00VI14_n1626GAMUsrFroLngId ;
		private short[] P00VI14_A2238GAMUsrNotRcvInf ;
		private bool[] P00VI14_n2238GAMUsrNotRcvInf ;
		private String[] P00VI14_A1627GAMUsrPwd ;
		private bool[] P00VI14_n1627GAMUsrPwd ;
		private DateTime[] P00VI14_A1628GAMUsrDateLastChgPwd ;
		private bool[] P00VI14_n1628GAMUsrDateLastChgPwd ;
		private String[] P00VI14_A1630GAMUsrActKey ;
		private bool[] P00VI14_n1630GAMUsrActKey ;
		private DateTime[] P00VI14_A1631GAMUsrActDate ;
		private bool[] P00VI14_n1631GAMUsrActDate ;
		private String[] P00VI14_A1632GAMUsrChgPwdNexLog ;
		private bool[] P00VI14_n1632GAMUsrChgPwdNexLog ;
		private String[] P00VI14_A1801GAMUsrExtId ;
		private bool[] P00VI14_n1801GAMUsrExtId ;
		private DateTime[] P00VI14_A1638GAMUsrCreDate ;
		private bool[] P00VI14_n1638GAMUsrCreDate ;
		private int[] P00VI14_A1695GAMUsrCreRepId ;
		private bool[] P00VI14_n1695GAMUsrCreRepId ;
		private long[] P00VI14_A1639GAMUsrCreUsrId ;
		private bool[] P00VI14_n1639GAMUsrCreUsrId ;
		private DateTime[] P00VI14_A1640GAMUsrModDate ;
		private bool[] P00VI14_n1640GAMUsrModDate ;
		private int[] P00VI14_A1696GAMUsrModRepId ;
		private bool[] P00VI14_n1696GAMUsrModRepId ;
		private long[] P00VI14_A1641GAMUsrModUsrId ;
		private bool[] P00VI14_n1641GAMUsrModUsrId ;
		/// <summary>
		/// Fetch buffers for cursor 13, the attributes loaded by DSP.
		/// </summary>
		private long[] P00VI15_A1616GAMUsrId ;
		private int[] P00VI15_A1539GAMRepId ;
		private String[] P00VI15_A1642GAMUsrAttId ;
		private short[] P00VI15_A1643GAMUsrAttEnc ;
		private bool[] P00VI15_n1643GAMUsrAttEnc ;
		private short[] P00VI15_A1644GAMUsrAttIsMV ;
		private bool[] P00VI15_n1644GAMUsrAttIsMV ;
		private String[] P00VI15_A1645GAMUsrAttVal ;
		private bool[] P00VI15_n1645GAMUsrAttVal ;
		/// <summary>
		/// Fetch buffers for cursor 14, the values of a multi-valued attribute loaded by DSP.
		/// </summary>
		private String[] P00VI16_A1642GAMUsrAttId ;
		private long[] P00VI16_A1616GAMUsrId ;
		private int[] P00VI16_A1539GAMRepId ;
		private int[] P00VI16_A1646GAMUsrAttMVId ;
		private String[] P00VI16_A1647GAMUsrAttMVVal ;
		private bool[] P00VI16_n1647GAMUsrAttMVVal ;
		/// <summary>
		/// Fetch buffers for cursor 15, the rows whose check string S2211 rewrites.
		/// </summary>
		private short[] P00VI17_A1617GAMUsrDlt ;
		private bool[] P00VI17_n1617GAMUsrDlt ;
		private String[] P00VI17_A1619GAMUsrEMail ;
		private bool[] P00VI17_n1619GAMUsrEMail ;
		private String[] P00VI17_A1618GAMUsrName ;
		private bool[] P00VI17_n1618GAMUsrName ;
		private long[] P00VI17_A1616GAMUsrId ;
		private int[] P00VI17_A1539GAMRepId ;
		private String[] P00VI17_A1637GAMUsrChkReg ;
		private bool[] P00VI17_n1637GAMUsrChkReg ;
		/// <summary>
		/// Fetch buffers for cursor 17, the row read during key activation.
		/// </summary>
		private long[] P00VI19_A1616GAMUsrId ;
		private int[] P00VI19_A1539GAMRepId ;
		private String[] P00VI19_A1630GAMUsrActKey ;
		private bool[] P00VI19_n1630GAMUsrActKey ;
		private String[] P00VI19_A1629GAMUsrAct ;
		private bool[] P00VI19_n1629GAMUsrAct ;
		private short[] P00VI19_A1617GAMUsrDlt ;
		private bool[] P00VI19_n1617GAMUsrDlt ;
		private DateTime[] P00VI19_A1638GAMUsrCreDate ;
		private bool[] P00VI19_n1638GAMUsrCreDate ;
		private String[] P00VI19_A1618GAMUsrName ;
		private bool[] P00VI19_n1618GAMUsrName ;
		private String[] P00VI19_A1619GAMUsrEMail ;
		private bool[] P00VI19_n1619GAMUsrEMail ;
		private String[] P00VI19_A1620GAMUsrFirstName ;
		private bool[] P00VI19_n1620GAMUsrFirstName ;
		private String[] P00VI19_A1621GAMUsrLastName ;
		private bool[] P00VI19_n1621GAMUsrLastName ;
		private String[] P00VI19_A1622GAMUsrGen ;
		private bool[] P00VI19_n1622GAMUsrGen ;
		private DateTime[] P00VI19_A1623GAMUsrBir ;
		private bool[] P00VI19_n1623GAMUsrBir ;
		private int[] P00VI19_A1624GAMUsrCouId ;
		private bool[] P00VI19_n1624GAMUsrCouId ;
		private String[] P00VI19_A1625GAMUsrBacLngId ;
		private bool[] P00VI19_n1625GAMUsrBacLngId ;
		private String[] P00VI19_A1626GAMUsrFroLngId ;
		private bool[] P00VI19_n1626GAMUsrFroLngId ;
		private short[] P00VI19_A2238GAMUsrNotRcvInf ;
		private bool[] P00VI19_n2238GAMUsrNotRcvInf ;
		private String[] P00VI19_A1627GAMUsrPwd ;
		private bool[] P00VI19_n1627GAMUsrPwd ;
		private DateTime[] P00VI19_A1628GAMUsrDateLastChgPwd ;
		private bool[] P00VI19_n1628GAMUsrDateLastChgPwd ;
		private String[] P00VI19_A1632GAMUsrChgPwdNexLog ;
		private bool[] P00VI19_n1632GAMUsrChgPwdNexLog ;
		private String[] P00VI19_A1633GAMUsrNotChgPwd ;
		private bool[] P00VI19_n1633GAMUsrNotChgPwd ;
		private String[] P00VI19_A1634GAMUsrPwdNevExp ;
		private bool[] P00VI19_n1634GAMUsrPwdNevExp ;
		private String[] P00VI19_A1635GAMUsrDis ;
		private bool[] P00VI19_n1635GAMUsrDis ;
		private int[] P00VI19_A1636GAMUsrSecPolId ;
		private bool[] P00VI19_n1636GAMUsrSecPolId ;
		private int[] P00VI19_A1695GAMUsrCreRepId ;
		private bool[] P00VI19_n1695GAMUsrCreRepId ;
		private long[] P00VI19_A1639GAMUsrCreUsrId ;
		private bool[] P00VI19_n1639GAMUsrCreUsrId ;
		private DateTime[] P00VI19_A1640GAMUsrModDate ;
		private bool[] P00VI19_n1640GAMUsrModDate ;
		private int[] P00VI19_A1696GAMUsrModRepId ;
		private bool[] P00VI19_n1696GAMUsrModRepId ;
		private long[] P00VI19_A1641GAMUsrModUsrId ;
		private bool[] P00VI19_n1641GAMUsrModUsrId ;
		private DateTime[] P00VI19_A1631GAMUsrActDate ;
		private bool[] P00VI19_n1631GAMUsrActDate ;
		private String[] P00VI19_A1637GAMUsrChkReg ;
		private bool[] P00VI19_n1637GAMUsrChkReg ;
		/// <summary>
		/// Fetch buffers for cursor 20, the security-policy lookup in S151.
		/// </summary>
		private int[] P00VI22_A1598GAMSecPolId ;
		private int[] P00VI22_A1539GAMRepId ;
		private String[] P00VI22_A1604GAMSecPolAmoCharNum ;
		private bool[] P00VI22_n1604GAMSecPolAmoCharNum ;
		/// <summary>
		/// Fetch buffers for cursor 21, the repository row from which S23896 derives the key and
		/// the audit option.
		/// </summary>
		private int[] P00VI23_A1539GAMRepId ;
		private String[] P00VI23_A1567GAMRepUpg ;
		private bool[] P00VI23_n1567GAMRepUpg ;
		private String[] P00VI23_A1566GAMRepVer ;
		private bool[] P00VI23_n1566GAMRepVer ;
		private String[] P00VI23_A1572GAMRepAud ;
		private bool[] P00VI23_n1572GAMRepAud ;
		/// <summary>
		/// The caller's parameter object. It carries the mode, submode, session and commit request
		/// in, and the error flag and error id out.
		/// </summary>
		private SdtGAMApiParSDT AV8GAMApiParm ;
		private SdtGAMApiParSDT AV20GAMAudApiParm ;
		private SdtGAMApiParSDT AV40GAMApiParmUsrHisPwd ;
		private SdtGAMUsrAttSDT AV33GAMAttDinItem ;
		private SdtGAMUsrAttSDT_GAMUsrAttMVItem AV34GAMUsrAttMVItem ;
		/// <summary>
		/// Audit record filled by S171. Its action id is set by whichever step decides what to
		/// audit.
		/// </summary>
		private SdtGAMAudSDT AV18GAMAud ;
		private SdtGAMChkUsrIdSDT AV37GAMChkUsrId ;
		private SdtGAMRetRepDataSDT AV25GAMRetRepData ;
		private SdtGAMSecParSDT AV22GAMSecPar ;
		/// <summary>
		/// Session data returned by the session check. It supplies default keys, the creator and
		/// modifier columns, and the audit session fields.
		/// </summary>
		private SdtGAMSecSesSDT AV21GAMSecSes ;
		/// <summary>
		/// The caller's user object. Each mode reads it as input and leaves its normalised or
		/// loaded values in it for the caller.
		/// </summary>
		private SdtGAMUsrSDT AV26GAMUsr ;
		private SdtGAMUsrHisPwdSDT AV41GAMUsrHisPwd ;
		private SdtGAMValPwdSDT AV46GAMValPwd ;
	}

}
