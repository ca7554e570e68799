/*
 * Maintains one security-policy record of a repository, selected by repository id and policy id,
 * according to a mode string in the API parameter: INI fills defaults, INS inserts, UPD updates,
 * DLT deletes and DSP reads back. executePrivate first checks the caller's session through
 * pgamsecses, then S17330 loads the repository's key and audit flag, and then one mode routine
 * runs, followed by a commit when the caller asks for it. Policy values are stored encrypted with
 * Crypto.Encrypt64 under that key, together with a check register built from four of them, so that
 * UPD and DSP can detect stored values that no longer agree with their register. Results and error
 * codes go back through the two by-ref SDT parameters, and S131 writes audit records through
 * pgamapiaud.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace com.jalnora.gxportal {
	/// <summary>
	/// pgamapisecpol
	/// </summary>
	public class pgamapisecpol : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context, loads the data stores and marks
		/// itself IsMain, so cleanup will close the connections this instance opened.
		/// </summary>
		public pgamapisecpol( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested entry point: it shares the caller's context and data store, and IsMain is false,
		/// so cleanup leaves the connections and any open transaction to the caller.
		/// </summary>
		public pgamapisecpol( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both SDTs are passed by ref; their fields are changed in place by the mode routines and
		/// then written back, so the caller reads results and Gamerror from the same objects it
		/// passed in.
		/// </summary>
		public void execute( ref SdtGAMSecPolSDT aP0_GAMSecPol ,
							 ref SdtGAMApiParSDT aP1_GAMApiParm )
		{
			this.AV9GAMSecPol = aP0_GAMSecPol;
			this.AV8GAMApiParm = aP1_GAMApiParm;
			initialize();
			executePrivate();
			aP0_GAMSecPol=this.AV9GAMSecPol;
			aP1_GAMApiParm=this.AV8GAMApiParm;
		}

		/// <summary>
		/// The API parameter is created fresh here, so its Gammode starts blank and executePrivate
		/// falls back to DSP; the filled parameter, with any error code, is the return value.
		/// </summary>
		public SdtGAMApiParSDT executeUdp( ref SdtGAMSecPolSDT aP0_GAMSecPol )
		{
			this.AV9GAMSecPol = aP0_GAMSecPol;
			this.AV8GAMApiParm = new SdtGAMApiParSDT(context);
			initialize();
			executePrivate();
			aP0_GAMSecPol=this.AV9GAMSecPol;
			aP1_GAMApiParm=this.AV8GAMApiParm;
			return AV8GAMApiParm ;
		}

		/// <summary>
		/// Builds a separate standalone instance, with its own context and IsMain set to true, so
		/// that the queued run does not share this instance's fields.
		/// </summary>
		public void executeSubmit( ref SdtGAMSecPolSDT aP0_GAMSecPol ,
								   ref SdtGAMApiParSDT aP1_GAMApiParm )
		{
			pgamapisecpol objpgamapisecpol;
			objpgamapisecpol = new pgamapisecpol();
			objpgamapisecpol.AV9GAMSecPol = aP0_GAMSecPol;
			objpgamapisecpol.AV8GAMApiParm = aP1_GAMApiParm;
			objpgamapisecpol.initialize();
			// The work runs on a thread-pool thread. The ref arguments are set back from the queued
			// instance's fields straight away, before that instance has run.
			System.Threading.ThreadPool.QueueUserWorkItem((System.Threading.WaitCallback) objpgamapisecpol.executePrivateCatch,(object) null);
			aP0_GAMSecPol=objpgamapisecpol.AV9GAMSecPol;
			aP1_GAMApiParm=objpgamapisecpol.AV8GAMApiParm;
		}

		/// <summary>
		/// WaitCallback target for executeSubmit; stateInfo is passed as null and is not read.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
			   executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions from the queued run are logged to the event log and not rethrown.
				GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// Order matters: session check, key lookup, input normalization, mode dispatch, optional
		/// commit. Every exit goes through cleanup, and a failed session check returns before any
		/// repository data is read.
		/// </summary>
		void executePrivate( )
		{
			// A blank mode, for example from executeUdp, is treated as a display request.
			if (StringUtil.StrCmp(StringUtil.RTrim( AV8GAMApiParm.gxTpr_Gammode), "")==0)
			{
				AV8GAMApiParm.gxTpr_Gammode = "DSP";
			}
			// The caller's web-service session is checked in CHK mode; pgamsecses also fills
			// AV22GAMSecSes, whose repository and user ids are later stamped on rows and audit
			// records.
			AV23GAMSecPar = new SdtGAMSecParSDT(context);
			AV23GAMSecPar.gxTpr_Gamsecsesmode = "CHK";
			AV23GAMSecPar.gxTpr_Gamsecwssession = AV8GAMApiParm.gxTpr_Gamsecwssession;
			new pgamsecses(context ).execute( ref  AV22GAMSecSes, ref  AV23GAMSecPar) ;
			// On a session failure only the flag and the error id are copied to the caller's
			// parameter, and the procedure ends without a commit.
			if ( AV23GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = AV23GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
				cleanup();
				return  ;
			}
			AV26GAMRepId = AV9GAMSecPol.gxTpr_Gamrepid;
			AV21GAMAudApiParm = new SdtGAMApiParSDT(context);
			AV19GAMAud = new SdtGAMAudSDT(context);
			// Gamerror is replaced with a fresh object only after the session check, so an error
			// object left on the caller's parameter from an earlier call does not carry into this
			// run.
			AV8GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context);
			AV20GAMAudPgName = AV36Pgmname;
			AV11Now = DateTimeUtil.Now( );
			AV18GAMRepChkReg = "";
			AV17GAMRepChkRegNew = "";
			AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 0;
			// AV30GAMAudActKey1 holds the policy id as the first key of any audit record; INS
			// later overwrites it with the newly generated id.
			AV25GAMSecPolId = AV9GAMSecPol.gxTpr_Gamsecpolid;
			AV30GAMAudActKey1 = (long)(AV25GAMSecPolId);
			// S17330 must run before the mode routines, because it sets AV10Key, which every
			// Encrypt64 and Decrypt64 below uses, and AV29GAMRepAud, which decides whether audit
			// records are written.
			S17330 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// Any session-concurrency value other than the three listed is replaced by UNIQUE; for
			// example, blank or "unique" in lower case becomes "UNIQUE", because StrCmp compares
			// the exact text.
			if ( ( StringUtil.StrCmp(AV9GAMSecPol.gxTpr_Gamsecpolsescon, "UNIQUE") != 0 ) && ( StringUtil.StrCmp(AV9GAMSecPol.gxTpr_Gamsecpolsescon, "N_SAME_IP") != 0 ) && ( StringUtil.StrCmp(AV9GAMSecPol.gxTpr_Gamsecpolsescon, "N_DIF_IP") != 0 ) )
			{
				AV9GAMSecPol.gxTpr_Gamsecpolsescon = "UNIQUE";
			}
			// A minimum password length below 3 is raised: "2" parses to 2, which is below 3, so
			// the field is set from context.GetMessage("3"). This runs for every mode, including
			// DSP, whose values are then overwritten from the database anyway.
			if ( NumberUtil.Val( AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd, ".") < Convert.ToDecimal( 3 ) )
			{
				AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd = context.GetMessage( "3");
			}
			// Each mode routine reports problems through Gamerror, not through exceptions; the
			// returnInSub checks only end the run early when a routine has set that flag.
			if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "INI") == 0 )
			{
				S1168 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "INS") == 0 )
			{
				S1278 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "UPD") == 0 )
			{
				S14131 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DLT") == 0 )
			{
				S15194 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DSP") == 0 )
			{
				S16266 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else
			{
				// An unrecognized mode gets error id 2 and touches no data; the commit below can
				// still run if Gamcommit is 1.
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
			}
			// DLT is excluded because S15194 commits by itself, and only after all of its checks
			// pass. For the other modes, this commit runs whenever Gamcommit is 1, whether or not
			// an error was recorded.
			if ( ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DLT") != 0 ) && ( AV8GAMApiParm.gxTpr_Gamcommit == 1 ) )
			{
				context.CommitDataStores( "PGAMApiSecPol");
			}
			cleanup();
		}

		/// <summary>
		/// Overwrites the input SDT's policy fields with default values taken through
		/// context.GetMessage. Because this runs after the normalization in executePrivate, these
		/// defaults win over anything the caller sent.
		/// </summary>
		protected void S1168( )
		{
			/* 'GET DEFAULTS' Routine */
			AV9GAMSecPol.gxTpr_Gamsecpolperchgpwd = context.GetMessage( "60");
			AV9GAMSecPol.gxTpr_Gamsecpolsescon = "UNIQUE";
			AV9GAMSecPol.gxTpr_Gamsecpolsestimeout = context.GetMessage( "30");
			AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd = context.GetMessage( "6");
			AV9GAMSecPol.gxTpr_Gamsecpolamocharnum = context.GetMessage( "2");
			AV9GAMSecPol.gxTpr_Gamsecpolamohispwd = context.GetMessage( "6");
		}

		/// <summary>
		/// Generates a new policy id, checks the lengths, inserts the encrypted policy row and then
		/// one description row per language item; it audits afterwards when the repository's audit
		/// flag decrypts to ENABLE.
		/// </summary>
		protected void S1278( )
		{
			/* 'INSSECPOL' Routine */
			GXt_int1 = AV25GAMSecPolId;
			// pgamretid returns the new id through an out long, which is narrowed to int; the
			// policy id sent by the caller is not used for the insert.
			new pgamretid(context ).execute(  AV26GAMRepId,  1, out  GXt_int1) ;
			AV25GAMSecPolId = (int)(GXt_int1);
			// The check register joins four trimmed values with the separator from
			// context.GetMessage(";"): for example perchg "60", timeout " 30", minlen "6", amochar
			// "2" give 60, 30, 6 and 2 joined in that order. Session concurrency and password
			// history are not part of it.
			AV17GAMRepChkRegNew = StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolperchgpwd) + context.GetMessage( ";") + StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolsestimeout) + context.GetMessage( ";") + StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd) + context.GetMessage( ";") + StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolamocharnum);
			AV19GAMAud.gxTpr_Gamaudactid = 60;
			AV30GAMAudActKey1 = (long)(AV25GAMSecPolId);
			// The number of required character kinds may not exceed the minimum length: minlen "4"
			// with amochar "5" compares 4 < 5 and gives error 23, so nothing is inserted.
			if ( ( NumberUtil.Val( AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd, ".") < NumberUtil.Val( AV9GAMSecPol.gxTpr_Gamsecpolamocharnum, ".") ) )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 23;
			}
			if (AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0)
			{
				// Every n flag is cleared next to its value so that the insert writes the value
				// and not a null.
				A1539GAMRepId = AV26GAMRepId;
				A1598GAMSecPolId = AV25GAMSecPolId;
				// Each policy field is stored as Encrypt64 text under the repository key from
				// S17330, so reading it back requires the same key.
				A1599GAMSecPolPerChgPwd = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolperchgpwd, AV10Key);
				n1599GAMSecPolPerChgPwd = false;
				A1601GAMSecPolSesCon = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolsescon, AV10Key);
				n1601GAMSecPolSesCon = false;
				A1602GAMSecPolSesTimeOut = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolsestimeout, AV10Key);
				n1602GAMSecPolSesTimeOut = false;
				A1603GAMSecPolMinLenPwd = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd, AV10Key);
				n1603GAMSecPolMinLenPwd = false;
				A1604GAMSecPolAmoCharNum = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolamocharnum, AV10Key);
				n1604GAMSecPolAmoCharNum = false;
				A1605GAMSecPolAmoHisPwd = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolamohispwd, AV10Key);
				n1605GAMSecPolAmoHisPwd = false;
				A1606GAMSecPolChkReg = Crypto.Encrypt64( AV17GAMRepChkRegNew, AV10Key);
				n1606GAMSecPolChkReg = false;
				// Creation and modification columns get the same timestamp and the same session
				// repository and user, because this is a first write.
				A1607GAMSecPolCreDate = AV11Now;
				n1607GAMSecPolCreDate = false;
				A1692GAMSecPolCreRepId = AV22GAMSecSes.gxTpr_Gamrepid;
				n1692GAMSecPolCreRepId = false;
				A1608GAMSecPolCreUsrId = AV22GAMSecSes.gxTpr_Gamusrid;
				n1608GAMSecPolCreUsrId = false;
				A1609GAMSecPolModDate = AV11Now;
				n1609GAMSecPolModDate = false;
				A1693GAMSecPolModRepId = AV22GAMSecSes.gxTpr_Gamrepid;
				n1693GAMSecPolModRepId = false;
				A1610GAMSecPolModUsrId = AV22GAMSecSes.gxTpr_Gamusrid;
				n1610GAMSecPolModUsrId = false;
				/* Using cursor P00VH2 */
				pr_default.execute(0, new Object[] {A1539GAMRepId, A1598GAMSecPolId, n1599GAMSecPolPerChgPwd, A1599GAMSecPolPerChgPwd, n1601GAMSecPolSesCon, A1601GAMSecPolSesCon, n1602GAMSecPolSesTimeOut, A1602GAMSecPolSesTimeOut, n1603GAMSecPolMinLenPwd, A1603GAMSecPolMinLenPwd, n1604GAMSecPolAmoCharNum, A1604GAMSecPolAmoCharNum, n1605GAMSecPolAmoHisPwd, A1605GAMSecPolAmoHisPwd, n1606GAMSecPolChkReg, A1606GAMSecPolChkReg, n1607GAMSecPolCreDate, A1607GAMSecPolCreDate, n1608GAMSecPolCreUsrId, A1608GAMSecPolCreUsrId, n1609GAMSecPolModDate, A1609GAMSecPolModDate, n1610GAMSecPolModUsrId, A1610GAMSecPolModUsrId, n1692GAMSecPolCreRepId, A1692GAMSecPolCreRepId, n1693GAMSecPolModRepId, A1693GAMSecPolModRepId});
				// The statement is closed before its status is read; getStatus still reports the
				// outcome of the insert.
				pr_default.close(0);
				// Status 1 from the insert becomes error id 5, and the audit action changes from
				// 60 to 5 so that the record written below reflects the failure.
				if ( pr_default.getStatus(0) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
					AV19GAMAud.gxTpr_Gamaudactid = 5;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
				{
					// The language collection is read 1-based, from 1 to Count; an empty
					// collection inserts no description rows.
					AV37GXV1 = 1;
					while ( AV37GXV1 <= AV9GAMSecPol.gxTpr_Gamsecpollng.Count )
					{
						AV16GAMSecPolLngItem = ((SdtGAMSecPolSDT_GAMSecPolLngItem)AV9GAMSecPol.gxTpr_Gamsecpollng.Item(AV37GXV1));
						A1539GAMRepId = AV26GAMRepId;
						A1598GAMSecPolId = AV25GAMSecPolId;
						A1611GAMSecPolLngId = AV16GAMSecPolLngItem.gxTpr_Gamsecpollngid;
						A1612GAMSecPolDsc = AV16GAMSecPolLngItem.gxTpr_Gamsecpoldsc;
						n1612GAMSecPolDsc = false;
						/* Using cursor P00VH3 */
						pr_default.execute(1, new Object[] {A1539GAMRepId, A1598GAMSecPolId, A1611GAMSecPolLngId, n1612GAMSecPolDsc, A1612GAMSecPolDsc});
						pr_default.close(1);
						// A failed description insert only sets context.Gx_err and Gx_emsg;
						// Gamerror stays 0, so the caller is not told and the loop goes on with
						// the next item.
						if ( pr_default.getStatus(1) == 1 )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV37GXV1 = (int)(AV37GXV1+1);
					}
				}
				// This audit sits inside the outer Gamerr == 0 block, so it also runs after a
				// failed policy insert, then with action 5.
				if ( StringUtil.StrCmp(AV29GAMRepAud, "ENABLE") == 0 )
				{
					S131 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Updates the policy row in place after an integrity check of the stored values, then
		/// inserts or updates one description row per language item, and audits when the audit flag
		/// is ENABLE.
		/// </summary>
		protected void S14131( )
		{
			/* 'UPDSECPOL' Routine */
			if ( ( NumberUtil.Val( AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd, ".") < NumberUtil.Val( AV9GAMSecPol.gxTpr_Gamsecpolamocharnum, ".") ) )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 23;
			}
			if (AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0)
			{
				// Found flag: it stays 0 when the cursor returns no row, which is reported below
				// as error 6.
				AV38GXLvl138 = 0;
				/* Using cursor P00VH4 */
				pr_default.execute(2, new Object[] {AV26GAMRepId, AV25GAMSecPolId});
				// The loop body ends with a break, so only the first matching row is processed.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1598GAMSecPolId = P00VH4_A1598GAMSecPolId[0];
					A1539GAMRepId = P00VH4_A1539GAMRepId[0];
					A1606GAMSecPolChkReg = P00VH4_A1606GAMSecPolChkReg[0];
					n1606GAMSecPolChkReg = P00VH4_n1606GAMSecPolChkReg[0];
					A1604GAMSecPolAmoCharNum = P00VH4_A1604GAMSecPolAmoCharNum[0];
					n1604GAMSecPolAmoCharNum = P00VH4_n1604GAMSecPolAmoCharNum[0];
					A1603GAMSecPolMinLenPwd = P00VH4_A1603GAMSecPolMinLenPwd[0];
					n1603GAMSecPolMinLenPwd = P00VH4_n1603GAMSecPolMinLenPwd[0];
					A1602GAMSecPolSesTimeOut = P00VH4_A1602GAMSecPolSesTimeOut[0];
					n1602GAMSecPolSesTimeOut = P00VH4_n1602GAMSecPolSesTimeOut[0];
					A1599GAMSecPolPerChgPwd = P00VH4_A1599GAMSecPolPerChgPwd[0];
					n1599GAMSecPolPerChgPwd = P00VH4_n1599GAMSecPolPerChgPwd[0];
					A1601GAMSecPolSesCon = P00VH4_A1601GAMSecPolSesCon[0];
					n1601GAMSecPolSesCon = P00VH4_n1601GAMSecPolSesCon[0];
					A1605GAMSecPolAmoHisPwd = P00VH4_A1605GAMSecPolAmoHisPwd[0];
					n1605GAMSecPolAmoHisPwd = P00VH4_n1605GAMSecPolAmoHisPwd[0];
					A1609GAMSecPolModDate = P00VH4_A1609GAMSecPolModDate[0];
					n1609GAMSecPolModDate = P00VH4_n1609GAMSecPolModDate[0];
					A1693GAMSecPolModRepId = P00VH4_A1693GAMSecPolModRepId[0];
					n1693GAMSecPolModRepId = P00VH4_n1693GAMSecPolModRepId[0];
					A1610GAMSecPolModUsrId = P00VH4_A1610GAMSecPolModUsrId[0];
					n1610GAMSecPolModUsrId = P00VH4_n1610GAMSecPolModUsrId[0];
					AV38GXLvl138 = 1;
					// The register decrypted from the row is compared with one rebuilt from the
					// row's own decrypted fields; a difference means the stored values no longer
					// agree with their register.
					AV18GAMRepChkReg = Crypto.Decrypt64( A1606GAMSecPolChkReg, AV10Key);
					AV17GAMRepChkRegNew = StringUtil.Trim( Crypto.Decrypt64( A1599GAMSecPolPerChgPwd, AV10Key)) + context.GetMessage( ";") + StringUtil.Trim( Crypto.Decrypt64( A1602GAMSecPolSesTimeOut, AV10Key)) + context.GetMessage( ";") + StringUtil.Trim( Crypto.Decrypt64( A1603GAMSecPolMinLenPwd, AV10Key)) + context.GetMessage( ";") + StringUtil.Trim( Crypto.Decrypt64( A1604GAMSecPolAmoCharNum, AV10Key));
					// A mismatch is audited with action 1 whether or not auditing is enabled for
					// the repository, and before the update, so that the record holds the stored
					// register and the rebuilt one.
					if ( StringUtil.StrCmp(AV18GAMRepChkReg, AV17GAMRepChkRegNew) != 0 )
					{
						AV19GAMAud.gxTpr_Gamaudactid = 1;
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(2);
							returnInSub = true;
							return  ;
						}
					}
					// After the check, the rebuilt old register becomes the previous detail and
					// the new register from the caller's values becomes the current detail, which
					// the final audit records as before and after.
					AV18GAMRepChkReg = AV17GAMRepChkRegNew;
					AV17GAMRepChkRegNew = StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolperchgpwd) + context.GetMessage( ";") + StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolsestimeout) + context.GetMessage( ";") + StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd) + context.GetMessage( ";") + StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolamocharnum);
					A1599GAMSecPolPerChgPwd = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolperchgpwd, AV10Key);
					n1599GAMSecPolPerChgPwd = false;
					A1601GAMSecPolSesCon = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolsescon, AV10Key);
					n1601GAMSecPolSesCon = false;
					A1602GAMSecPolSesTimeOut = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolsestimeout, AV10Key);
					n1602GAMSecPolSesTimeOut = false;
					A1603GAMSecPolMinLenPwd = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd, AV10Key);
					n1603GAMSecPolMinLenPwd = false;
					A1604GAMSecPolAmoCharNum = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolamocharnum, AV10Key);
					n1604GAMSecPolAmoCharNum = false;
					A1605GAMSecPolAmoHisPwd = Crypto.Encrypt64( AV9GAMSecPol.gxTpr_Gamsecpolamohispwd, AV10Key);
					n1605GAMSecPolAmoHisPwd = false;
					A1606GAMSecPolChkReg = Crypto.Encrypt64( AV17GAMRepChkRegNew, AV10Key);
					n1606GAMSecPolChkReg = false;
					A1609GAMSecPolModDate = AV11Now;
					n1609GAMSecPolModDate = false;
					A1693GAMSecPolModRepId = AV22GAMSecSes.gxTpr_Gamrepid;
					n1693GAMSecPolModRepId = false;
					A1610GAMSecPolModUsrId = AV22GAMSecSes.gxTpr_Gamusrid;
					n1610GAMSecPolModUsrId = false;
					// Set before the update statement; a later audit uses 62 unless the row was
					// not found.
					AV19GAMAud.gxTpr_Gamaudactid = 62;
					/* Using cursor P00VH5 */
					pr_default.execute(3, new Object[] {n1606GAMSecPolChkReg, A1606GAMSecPolChkReg, n1604GAMSecPolAmoCharNum, A1604GAMSecPolAmoCharNum, n1603GAMSecPolMinLenPwd, A1603GAMSecPolMinLenPwd, n1602GAMSecPolSesTimeOut, A1602GAMSecPolSesTimeOut, n1599GAMSecPolPerChgPwd, A1599GAMSecPolPerChgPwd, n1601GAMSecPolSesCon, A1601GAMSecPolSesCon, n1605GAMSecPolAmoHisPwd, A1605GAMSecPolAmoHisPwd, n1609GAMSecPolModDate, A1609GAMSecPolModDate, n1693GAMSecPolModRepId, A1693GAMSecPolModRepId, n1610GAMSecPolModUsrId, A1610GAMSecPolModUsrId, A1539GAMRepId, A1598GAMSecPolId});
					pr_default.close(3);
					if (true) break;
				}
				pr_default.close(2);
				// No matching policy row gives error 6 and audit action 6; the language loop is
				// skipped, but the audit below still runs because it sits inside the outer Gamerr
				// == 0 block.
				if ( AV38GXLvl138 == 0 )
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
					AV19GAMAud.gxTpr_Gamaudactid = 6;
				}
				if (AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0)
				{
					AV39GXV2 = 1;
					// Upserts descriptions: each item is looked up by language id, an existing row
					// gets its text replaced, and a missing one is inserted.
					while ( AV39GXV2 <= AV9GAMSecPol.gxTpr_Gamsecpollng.Count )
					{
						AV16GAMSecPolLngItem = ((SdtGAMSecPolSDT_GAMSecPolLngItem)AV9GAMSecPol.gxTpr_Gamsecpollng.Item(AV39GXV2));
						AV32GAMSecPolLngId = AV16GAMSecPolLngItem.gxTpr_Gamsecpollngid;
						AV40GXLvl170 = 0;
						/* Using cursor P00VH6 */
						pr_default.execute(4, new Object[] {AV26GAMRepId, AV25GAMSecPolId, AV32GAMSecPolLngId});
						// At most one row per language id is handled, because the body breaks
						// after its update.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A1611GAMSecPolLngId = P00VH6_A1611GAMSecPolLngId[0];
							A1598GAMSecPolId = P00VH6_A1598GAMSecPolId[0];
							A1539GAMRepId = P00VH6_A1539GAMRepId[0];
							A1612GAMSecPolDsc = P00VH6_A1612GAMSecPolDsc[0];
							n1612GAMSecPolDsc = P00VH6_n1612GAMSecPolDsc[0];
							AV40GXLvl170 = 1;
							A1612GAMSecPolDsc = AV16GAMSecPolLngItem.gxTpr_Gamsecpoldsc;
							n1612GAMSecPolDsc = false;
							/* Using cursor P00VH7 */
							pr_default.execute(5, new Object[] {n1612GAMSecPolDsc, A1612GAMSecPolDsc, A1539GAMRepId, A1598GAMSecPolId, A1611GAMSecPolLngId});
							pr_default.close(5);
							if (true) break;
						}
						pr_default.close(4);
						// Insert path for a language id with no row yet; as on insert, a failure
						// only sets Gx_err and does not set Gamerror.
						if ( AV40GXLvl170 == 0 )
						{
							A1539GAMRepId = AV26GAMRepId;
							A1598GAMSecPolId = AV25GAMSecPolId;
							A1611GAMSecPolLngId = AV16GAMSecPolLngItem.gxTpr_Gamsecpollngid;
							A1612GAMSecPolDsc = AV16GAMSecPolLngItem.gxTpr_Gamsecpoldsc;
							n1612GAMSecPolDsc = false;
							/* Using cursor P00VH8 */
							pr_default.execute(6, new Object[] {A1539GAMRepId, A1598GAMSecPolId, A1611GAMSecPolLngId, n1612GAMSecPolDsc, A1612GAMSecPolDsc});
							pr_default.close(6);
							if ( pr_default.getStatus(6) == 1 )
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
						AV39GXV2 = (int)(AV39GXV2+1);
					}
				}
				// Audits the update with AV18 as the previous register and AV17 as the current one
				// when the repository flag is ENABLE.
				if ( StringUtil.StrCmp(AV29GAMRepAud, "ENABLE") == 0 )
				{
					S131 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Refuses or clears references from users and roles depending on Gamforcedlt, refuses when
		/// a repository row refers to the policy, and only then removes the policy and commits on
		/// request.
		/// </summary>
		protected void S15194( )
		{
			/* 'DLTSECPOL' Routine */
			AV19GAMAud.gxTpr_Gamaudactid = 61;
			/* Using cursor P00VH9 */
			pr_default.execute(7, new Object[] {AV26GAMRepId, AV25GAMSecPolId});
			// Users pointing at the policy: with Gamforcedlt 1 each one is set to policy id 0 and
			// written back, and readNext moves to the next row.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1636GAMUsrSecPolId = P00VH9_A1636GAMUsrSecPolId[0];
				n1636GAMUsrSecPolId = P00VH9_n1636GAMUsrSecPolId[0];
				A1539GAMRepId = P00VH9_A1539GAMRepId[0];
				A1616GAMUsrId = P00VH9_A1616GAMUsrId[0];
				if ( AV8GAMApiParm.gxTpr_Gamforcedlt == 1 )
				{
					A1636GAMUsrSecPolId = 0;
					n1636GAMUsrSecPolId = false;
				}
				else
				{
					// Without a forced delete, the first referencing user stops the delete with
					// error id 7; the loop ends after that statement, and the steps below are
					// skipped because Gamerr is now 1.
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 7;
					/* Using cursor P00VH10 */
					pr_default.execute(8, new Object[] {n1636GAMUsrSecPolId, A1636GAMUsrSecPolId, A1539GAMRepId, A1616GAMUsrId});
					pr_default.close(8);
					if (true) break;
				}
				/* Using cursor P00VH11 */
				pr_default.execute(9, new Object[] {n1636GAMUsrSecPolId, A1636GAMUsrSecPolId, A1539GAMRepId, A1616GAMUsrId});
				pr_default.close(9);
				pr_default.readNext(7);
			}
			pr_default.close(7);
			// Roles pointing at the policy go through the same force-or-refuse rule as the users,
			// also with error id 7.
			if (AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0)
			{
				/* Using cursor P00VH12 */
				pr_default.execute(10, new Object[] {AV26GAMRepId, AV25GAMSecPolId});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A1592GAMRolSecPolId = P00VH12_A1592GAMRolSecPolId[0];
					n1592GAMRolSecPolId = P00VH12_n1592GAMRolSecPolId[0];
					A1539GAMRepId = P00VH12_A1539GAMRepId[0];
					A1591GAMRolId = P00VH12_A1591GAMRolId[0];
					if ( AV8GAMApiParm.gxTpr_Gamforcedlt == 1 )
					{
						A1592GAMRolSecPolId = 0;
						n1592GAMRolSecPolId = false;
					}
					else
					{
						AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
						AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 7;
						/* Using cursor P00VH13 */
						pr_default.execute(11, new Object[] {n1592GAMRolSecPolId, A1592GAMRolSecPolId, A1539GAMRepId, A1591GAMRolId});
						pr_default.close(11);
						if (true) break;
					}
					/* Using cursor P00VH14 */
					pr_default.execute(12, new Object[] {n1592GAMRolSecPolId, A1592GAMRolSecPolId, A1539GAMRepId, A1591GAMRolId});
					pr_default.close(12);
					pr_default.readNext(10);
				}
				pr_default.close(10);
			}
			// A repository row referring to the policy blocks the delete with error id 7 even when
			// Gamforcedlt is 1; nothing here clears that reference.
			if (AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0)
			{
				/* Using cursor P00VH15 */
				pr_default.execute(13, new Object[] {AV26GAMRepId, AV25GAMSecPolId});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A1575GAMRepSecPolId = P00VH15_A1575GAMRepSecPolId[0];
					n1575GAMRepSecPolId = P00VH15_n1575GAMRepSecPolId[0];
					A1539GAMRepId = P00VH15_A1539GAMRepId[0];
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 7;
					if (true) break;
				}
				pr_default.close(13);
			}
			// Only when every reference check passed: the policy row is looked up, its register is
			// kept for the audit, and two statements keyed by its repository and policy id run.
			if (AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0)
			{
				AV44GXLvl237 = 0;
				/* Using cursor P00VH16 */
				pr_default.execute(14, new Object[] {AV26GAMRepId, AV25GAMSecPolId});
				while ( (pr_default.getStatus(14) != 101) )
				{
					A1598GAMSecPolId = P00VH16_A1598GAMSecPolId[0];
					A1539GAMRepId = P00VH16_A1539GAMRepId[0];
					A1606GAMSecPolChkReg = P00VH16_A1606GAMSecPolChkReg[0];
					n1606GAMSecPolChkReg = P00VH16_n1606GAMSecPolChkReg[0];
					AV44GXLvl237 = 1;
					AV18GAMRepChkReg = Crypto.Decrypt64( A1606GAMSecPolChkReg, AV10Key);
					/* Using cursor P00VH17 */
					pr_default.execute(15, new Object[] {A1539GAMRepId, A1598GAMSecPolId});
					pr_default.close(15);
					/* Using cursor P00VH18 */
					pr_default.execute(16, new Object[] {A1539GAMRepId, A1598GAMSecPolId});
					pr_default.close(16);
					if (true) break;
				}
				pr_default.close(14);
				// A missing policy row gives error 6; no audit is written on this path, unlike in
				// UPD and DSP.
				if ( AV44GXLvl237 == 0 )
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
					AV19GAMAud.gxTpr_Gamaudactid = 6;
				}
				if (AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0)
				{
					if ( StringUtil.StrCmp(AV29GAMRepAud, "ENABLE") == 0 )
					{
						S131 ();
						if (returnInSub) return;
					}
					// The commit happens only here for DLT, after every check passed and the audit
					// ran, which is why executePrivate skips its own commit for this mode.
					if ( AV8GAMApiParm.gxTpr_Gamcommit == 1 )
					{
						context.CommitDataStores( "PGAMApiSecPol");
					}
				}
			}
		}

		/// <summary>
		/// Reads the policy row, checks its register, and copies the decrypted values and the
		/// creation and modification stamps into the caller's SDT; then it appends the language
		/// descriptions.
		/// </summary>
		protected void S16266( )
		{
			/* 'DSPSECPOL' Routine */
			AV46GXLvl267 = 0;
			/* Using cursor P00VH19 */
			pr_default.execute(17, new Object[] {AV26GAMRepId, AV25GAMSecPolId});
			// Only the first matching row is used; the body ends with an unconditional break.
			while ( (pr_default.getStatus(17) != 101) )
			{
				A1598GAMSecPolId = P00VH19_A1598GAMSecPolId[0];
				A1539GAMRepId = P00VH19_A1539GAMRepId[0];
				A1606GAMSecPolChkReg = P00VH19_A1606GAMSecPolChkReg[0];
				n1606GAMSecPolChkReg = P00VH19_n1606GAMSecPolChkReg[0];
				A1604GAMSecPolAmoCharNum = P00VH19_A1604GAMSecPolAmoCharNum[0];
				n1604GAMSecPolAmoCharNum = P00VH19_n1604GAMSecPolAmoCharNum[0];
				A1603GAMSecPolMinLenPwd = P00VH19_A1603GAMSecPolMinLenPwd[0];
				n1603GAMSecPolMinLenPwd = P00VH19_n1603GAMSecPolMinLenPwd[0];
				A1602GAMSecPolSesTimeOut = P00VH19_A1602GAMSecPolSesTimeOut[0];
				n1602GAMSecPolSesTimeOut = P00VH19_n1602GAMSecPolSesTimeOut[0];
				A1599GAMSecPolPerChgPwd = P00VH19_A1599GAMSecPolPerChgPwd[0];
				n1599GAMSecPolPerChgPwd = P00VH19_n1599GAMSecPolPerChgPwd[0];
				A1601GAMSecPolSesCon = P00VH19_A1601GAMSecPolSesCon[0];
				n1601GAMSecPolSesCon = P00VH19_n1601GAMSecPolSesCon[0];
				A1605GAMSecPolAmoHisPwd = P00VH19_A1605GAMSecPolAmoHisPwd[0];
				n1605GAMSecPolAmoHisPwd = P00VH19_n1605GAMSecPolAmoHisPwd[0];
				A1607GAMSecPolCreDate = P00VH19_A1607GAMSecPolCreDate[0];
				n1607GAMSecPolCreDate = P00VH19_n1607GAMSecPolCreDate[0];
				A1692GAMSecPolCreRepId = P00VH19_A1692GAMSecPolCreRepId[0];
				n1692GAMSecPolCreRepId = P00VH19_n1692GAMSecPolCreRepId[0];
				A1608GAMSecPolCreUsrId = P00VH19_A1608GAMSecPolCreUsrId[0];
				n1608GAMSecPolCreUsrId = P00VH19_n1608GAMSecPolCreUsrId[0];
				A1609GAMSecPolModDate = P00VH19_A1609GAMSecPolModDate[0];
				n1609GAMSecPolModDate = P00VH19_n1609GAMSecPolModDate[0];
				A1693GAMSecPolModRepId = P00VH19_A1693GAMSecPolModRepId[0];
				n1693GAMSecPolModRepId = P00VH19_n1693GAMSecPolModRepId[0];
				A1610GAMSecPolModUsrId = P00VH19_A1610GAMSecPolModUsrId[0];
				n1610GAMSecPolModUsrId = P00VH19_n1610GAMSecPolModUsrId[0];
				AV46GXLvl267 = 1;
				AV18GAMRepChkReg = Crypto.Decrypt64( A1606GAMSecPolChkReg, AV10Key);
				AV17GAMRepChkRegNew = StringUtil.Trim( Crypto.Decrypt64( A1599GAMSecPolPerChgPwd, AV10Key)) + context.GetMessage( ";") + StringUtil.Trim( Crypto.Decrypt64( A1602GAMSecPolSesTimeOut, AV10Key)) + context.GetMessage( ";") + StringUtil.Trim( Crypto.Decrypt64( A1603GAMSecPolMinLenPwd, AV10Key)) + context.GetMessage( ";") + StringUtil.Trim( Crypto.Decrypt64( A1604GAMSecPolAmoCharNum, AV10Key));
				// As in UPD, a mismatch between the stored register and the one rebuilt from the
				// stored fields is audited with action 1 no matter what the repository's audit
				// flag says.
				if ( StringUtil.StrCmp(AV18GAMRepChkReg, AV17GAMRepChkRegNew) != 0 )
				{
					AV19GAMAud.gxTpr_Gamaudactid = 1;
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(17);
						returnInSub = true;
						return  ;
					}
				}
				AV18GAMRepChkReg = AV17GAMRepChkRegNew;
				// AV17 now holds a register built from the caller's input values, which only the
				// not-found audit below could use; the values are then replaced from the database.
				AV17GAMRepChkRegNew = StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolperchgpwd) + context.GetMessage( ";") + StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolsestimeout) + context.GetMessage( ";") + StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd) + context.GetMessage( ";") + StringUtil.Trim( AV9GAMSecPol.gxTpr_Gamsecpolamocharnum);
				AV9GAMSecPol.gxTpr_Gamsecpolperchgpwd = Crypto.Decrypt64( A1599GAMSecPolPerChgPwd, AV10Key);
				AV9GAMSecPol.gxTpr_Gamsecpolsescon = Crypto.Decrypt64( A1601GAMSecPolSesCon, AV10Key);
				AV9GAMSecPol.gxTpr_Gamsecpolsestimeout = Crypto.Decrypt64( A1602GAMSecPolSesTimeOut, AV10Key);
				AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd = Crypto.Decrypt64( A1603GAMSecPolMinLenPwd, AV10Key);
				AV9GAMSecPol.gxTpr_Gamsecpolamocharnum = Crypto.Decrypt64( A1604GAMSecPolAmoCharNum, AV10Key);
				// The stored password-history count is returned one higher: stored "6" parses to
				// 6, becomes 7, and is written back as text through StringUtil.Str with length 10
				// and no decimals.
				AV33AmoHisPwd = (int)(NumberUtil.Val( Crypto.Decrypt64( A1605GAMSecPolAmoHisPwd, AV10Key), ".")+1);
				AV9GAMSecPol.gxTpr_Gamsecpolamohispwd = StringUtil.Str( (decimal)(AV33AmoHisPwd), 10, 0);
				AV9GAMSecPol.gxTpr_Gamsecpolcredate = A1607GAMSecPolCreDate;
				AV9GAMSecPol.gxTpr_Gamsecpolcrerepid = A1692GAMSecPolCreRepId;
				AV9GAMSecPol.gxTpr_Gamsecpolcreusrid = A1608GAMSecPolCreUsrId;
				AV9GAMSecPol.gxTpr_Gamsecpolmoddate = A1609GAMSecPolModDate;
				AV9GAMSecPol.gxTpr_Gamsecpolmodrepid = A1693GAMSecPolModRepId;
				AV9GAMSecPol.gxTpr_Gamsecpolmodusrid = A1610GAMSecPolModUsrId;
				break;
			}
			pr_default.close(17);
			// Not found gives error 6 and action 6; in this mode the enabled audit is written only
			// on this path.
			if ( AV46GXLvl267 == 0 )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
				AV19GAMAud.gxTpr_Gamaudactid = 6;
				if ( StringUtil.StrCmp(AV29GAMRepAud, "ENABLE") == 0 )
				{
					S131 ();
					if (returnInSub) return;
				}
			}
			// Adds every stored description row for the policy to the caller's collection, one new
			// item per row, until the cursor is exhausted.
			if (AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0)
			{
				/* Using cursor P00VH20 */
				pr_default.execute(18, new Object[] {AV26GAMRepId, AV25GAMSecPolId});
				while ( (pr_default.getStatus(18) != 101) )
				{
					A1598GAMSecPolId = P00VH20_A1598GAMSecPolId[0];
					A1539GAMRepId = P00VH20_A1539GAMRepId[0];
					A1611GAMSecPolLngId = P00VH20_A1611GAMSecPolLngId[0];
					A1612GAMSecPolDsc = P00VH20_A1612GAMSecPolDsc[0];
					n1612GAMSecPolDsc = P00VH20_n1612GAMSecPolDsc[0];
					AV16GAMSecPolLngItem = new SdtGAMSecPolSDT_GAMSecPolLngItem(context);
					AV16GAMSecPolLngItem.gxTpr_Gamsecpollngid = A1611GAMSecPolLngId;
					AV16GAMSecPolLngItem.gxTpr_Gamsecpoldsc = A1612GAMSecPolDsc;
					// Items are appended to the collection the caller passed in; any items already
					// in it stay there.
					AV9GAMSecPol.gxTpr_Gamsecpollng.Add(AV16GAMSecPolLngItem, 0);
					pr_default.readNext(18);
				}
				pr_default.close(18);
			}
		}

		/// <summary>
		/// Fills the shared audit SDT from the session, the program name, the previous and current
		/// registers and the action keys, then inserts it through pgamapiaud. The action id must be
		/// set by the calling routine before this runs.
		/// </summary>
		protected void S131( )
		{
			/* 'AUDITUPD' Routine */
			AV19GAMAud.gxTpr_Gamrepid = AV26GAMRepId;
			AV19GAMAud.gxTpr_Gamaudrepid = AV22GAMSecSes.gxTpr_Gamrepid;
			AV19GAMAud.gxTpr_Gamaudsesdate = AV22GAMSecSes.gxTpr_Gamusrsesdate;
			AV19GAMAud.gxTpr_Gamaudsesid = AV22GAMSecSes.gxTpr_Gamusrsesid;
			AV19GAMAud.gxTpr_Gamaudtab = AV20GAMAudPgName;
			AV19GAMAud.gxTpr_Gamaudactpredet = AV18GAMRepChkReg;
			AV19GAMAud.gxTpr_Gamaudactcurdet = AV17GAMRepChkRegNew;
			AV19GAMAud.gxTpr_Gamaudactkey1 = AV30GAMAudActKey1;
			// AV31GAMAudActKey2 is not assigned anywhere else in this class, so it carries its
			// default of 0.
			AV19GAMAud.gxTpr_Gamaudactkey2 = AV31GAMAudActKey2;
			// The audit call passes Gamcommit 0; the commit of this procedure's work happens
			// through its own CommitDataStores calls.
			AV21GAMAudApiParm.gxTpr_Gammode = "INS";
			AV21GAMAudApiParm.gxTpr_Gamcommit = 0;
			new pgamapiaud(context ).execute( ref  AV19GAMAud, ref  AV21GAMAudApiParm) ;
		}

		/// <summary>
		/// Reads the repository row, derives AV10Key through pgamretrepkey from its version and
		/// upgrade columns, and decrypts the repository's audit flag with that key.
		/// </summary>
		protected void S17330( )
		{
			/* 'GETAUDKEY' Routine */
			/* Using cursor P00VH21 */
			pr_default.execute(19, new Object[] {AV26GAMRepId});
			while ( (pr_default.getStatus(19) != 101) )
			{
				A1539GAMRepId = P00VH21_A1539GAMRepId[0];
				A1567GAMRepUpg = P00VH21_A1567GAMRepUpg[0];
				n1567GAMRepUpg = P00VH21_n1567GAMRepUpg[0];
				A1566GAMRepVer = P00VH21_A1566GAMRepVer[0];
				n1566GAMRepVer = P00VH21_n1566GAMRepVer[0];
				A1572GAMRepAud = P00VH21_A1572GAMRepAud[0];
				n1572GAMRepAud = P00VH21_n1572GAMRepAud[0];
				// The key comes only from this call; if no repository row matches, AV10Key and
				// AV29GAMRepAud keep the values initialize gave them, and every ENABLE check in
				// this class fails.
				new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV10Key) ;
				AV29GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV10Key);
				// Only the first repository row is read.
				if (true) break;
			}
			pr_default.close(19);
		}

		/// <summary>
		/// Runs on every exit from executePrivate. Connections are closed only by the standalone
		/// instance, so a nested call does not end the caller's transaction.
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
		/// Resets all state before each run, so a reused instance starts without the previous run's
		/// key, registers or found flags. It also builds pr_default over freshly allocated result
		/// buffers.
		/// </summary>
		public override void initialize( )
		{
			AV23GAMSecPar = new SdtGAMSecParSDT(context);
			AV22GAMSecSes = new SdtGAMSecSesSDT(context);
			AV21GAMAudApiParm = new SdtGAMApiParSDT(context);
			AV19GAMAud = new SdtGAMAudSDT(context);
			AV20GAMAudPgName = "";
			AV36Pgmname = "";
			AV11Now = (DateTime)(DateTime.MinValue);
			AV18GAMRepChkReg = "";
			AV17GAMRepChkRegNew = "";
			A1599GAMSecPolPerChgPwd = "";
			AV10Key = "";
			A1601GAMSecPolSesCon = "";
			A1602GAMSecPolSesTimeOut = "";
			A1603GAMSecPolMinLenPwd = "";
			A1604GAMSecPolAmoCharNum = "";
			A1605GAMSecPolAmoHisPwd = "";
			A1606GAMSecPolChkReg = "";
			A1607GAMSecPolCreDate = (DateTime)(DateTime.MinValue);
			A1609GAMSecPolModDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV16GAMSecPolLngItem = new SdtGAMSecPolSDT_GAMSecPolLngItem(context);
			A1611GAMSecPolLngId = "";
			A1612GAMSecPolDsc = "";
			AV29GAMRepAud = "";
			scmdbuf = "";
			// Each result buffer is a one-element array; pr_default fills element 0 with the
			// current row, which the loops then copy into the matching A fields.
			P00VH4_A1598GAMSecPolId = new int[1] ;
			P00VH4_A1539GAMRepId = new int[1] ;
			P00VH4_A1606GAMSecPolChkReg = new string[] {""} ;
			P00VH4_n1606GAMSecPolChkReg = new bool[] {false} ;
			P00VH4_A1604GAMSecPolAmoCharNum = new string[] {""} ;
			P00VH4_n1604GAMSecPolAmoCharNum = new bool[] {false} ;
			P00VH4_A1603GAMSecPolMinLenPwd = new string[] {""} ;
			P00VH4_n1603GAMSecPolMinLenPwd = new bool[] {false} ;
			P00VH4_A1602GAMSecPolSesTimeOut = new string[] {""} ;
			P00VH4_n1602GAMSecPolSesTimeOut = new bool[] {false} ;
			P00VH4_A1599GAMSecPolPerChgPwd = new string[] {""} ;
			P00VH4_n1599GAMSecPolPerChgPwd = new bool[] {false} ;
			P00VH4_A1601GAMSecPolSesCon = new string[] {""} ;
			P00VH4_n1601GAMSecPolSesCon = new bool[] {false} ;
			P00VH4_A1605GAMSecPolAmoHisPwd = new string[] {""} ;
			P00VH4_n1605GAMSecPolAmoHisPwd = new bool[] {false} ;
			P00VH4_A1609GAMSecPolModDate = new DateTime[] {DateTime.MinValue} ;
			P00VH4_n1609GAMSecPolModDate = new bool[] {false} ;
			P00VH4_A1693GAMSecPolModRepId = new int[1] ;
			P00VH4_n1693GAMSecPolModRepId = new bool[] {false} ;
			P00VH4_A1610GAMSecPolModUsrId = new long[1] ;
			P00VH4_n1610GAMSecPolModUsrId = new bool[] {false} ;
			AV32GAMSecPolLngId = "";
			P00VH6_A1611GAMSecPolLngId = new string[] {""} ;
			P00VH6_A1598GAMSecPolId = new int[1] ;
			P00VH6_A1539GAMRepId = new int[1] ;
			P00VH6_A1612GAMSecPolDsc = new string[] {""} ;
			P00VH6_n1612GAMSecPolDsc = new bool[] {false} ;
			P00VH9_A1636GAMUsrSecPolId = new int[1] ;
			P00VH9_n1636GAMUsrSecPolId = new bool[] {false} ;
			P00VH9_A1539GAMRepId = new int[1] ;
			P00VH9_A1616GAMUsrId = new long[1] ;
			P00VH12_A1592GAMRolSecPolId = new int[1] ;
			P00VH12_n1592GAMRolSecPolId = new bool[] {false} ;
			P00VH12_A1539GAMRepId = new int[1] ;
			P00VH12_A1591GAMRolId = new int[1] ;
			P00VH15_A1575GAMRepSecPolId = new int[1] ;
			P00VH15_n1575GAMRepSecPolId = new bool[] {false} ;
			P00VH15_A1539GAMRepId = new int[1] ;
			P00VH16_A1598GAMSecPolId = new int[1] ;
			P00VH16_A1539GAMRepId = new int[1] ;
			P00VH16_A1606GAMSecPolChkReg = new string[] {""} ;
			P00VH16_n1606GAMSecPolChkReg = new bool[] {false} ;
			P00VH19_A1598GAMSecPolId = new int[1] ;
			P00VH19_A1539GAMRepId = new int[1] ;
			P00VH19_A1606GAMSecPolChkReg = new string[] {""} ;
			P00VH19_n1606GAMSecPolChkReg = new bool[] {false} ;
			P00VH19_A1604GAMSecPolAmoCharNum = new string[] {""} ;
			P00VH19_n1604GAMSecPolAmoCharNum = new bool[] {false} ;
			P00VH19_A1603GAMSecPolMinLenPwd = new string[] {""} ;
			P00VH19_n1603GAMSecPolMinLenPwd = new bool[] {false} ;
			P00VH19_A1602GAMSecPolSesTimeOut = new string[] {""} ;
			P00VH19_n1602GAMSecPolSesTimeOut = new bool[] {false} ;
			P00VH19_A1599GAMSecPolPerChgPwd = new string[] {""} ;
			P00VH19_n1599GAMSecPolPerChgPwd = new bool[] {false} ;
			P00VH19_A1601GAMSecPolSesCon = new string[] {""} ;
			P00VH19_n1601GAMSecPolSesCon = new bool[] {false} ;
			P00VH19_A1605GAMSecPolAmoHisPwd = new string[] {""} ;
			P00VH19_n1605GAMSecPolAmoHisPwd = new bool[] {false} ;
			P00VH19_A1607GAMSecPolCreDate = new DateTime[] {DateTime.MinValue} ;
			P00VH19_n1607GAMSecPolCreDate = new bool[] {false} ;
			P00VH19_A1692GAMSecPolCreRepId = new int[1] ;
			P00VH19_n1692GAMSecPolCreRepId = new bool[] {false} ;
			P00VH19_A1608GAMSecPolCreUsrId = new long[1] ;
			P00VH19_n1608GAMSecPolCreUsrId = new bool[] {false} ;
			P00VH19_A1609GAMSecPolModDate = new DateTime[] {DateTime.MinValue} ;
			P00VH19_n1609GAMSecPolModDate = new bool[] {false} ;
			P00VH19_A1693GAMSecPolModRepId = new int[1] ;
			P00VH19_n1693GAMSecPolModRepId = new bool[] {false} ;
			P00VH19_A1610GAMSecPolModUsrId = new long[1] ;
			P00VH19_n1610GAMSecPolModUsrId = new bool[] {false} ;
			P00VH20_A1598GAMSecPolId = new int[1] ;
			P00VH20_A1539GAMRepId = new int[1] ;
			P00VH20_A1611GAMSecPolLngId = new string[] {""} ;
			P00VH20_A1612GAMSecPolDsc = new string[] {""} ;
			P00VH20_n1612GAMSecPolDsc = new bool[] {false} ;
			P00VH21_A1539GAMRepId = new int[1] ;
			P00VH21_A1567GAMRepUpg = new string[] {""} ;
			P00VH21_n1567GAMRepUpg = new bool[] {false} ;
			P00VH21_A1566GAMRepVer = new string[] {""} ;
			P00VH21_n1566GAMRepVer = new bool[] {false} ;
			P00VH21_A1572GAMRepAud = new string[] {""} ;
			P00VH21_n1572GAMRepAud = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			A1572GAMRepAud = "";
			// The outer array is indexed by statement number, 0 to 19, as passed to
			// pr_default.execute; statements that return no columns get an empty entry, and the
			// buffers must be allocated above before they are handed over here.
			pr_default = new DataStoreProvider(context, new pgamapisecpol__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VH4_A1598GAMSecPolId, P00VH4_A1539GAMRepId, P00VH4_A1606GAMSecPolChkReg, P00VH4_n1606GAMSecPolChkReg, P00VH4_A1604GAMSecPolAmoCharNum, P00VH4_n1604GAMSecPolAmoCharNum, P00VH4_A1603GAMSecPolMinLenPwd, P00VH4_n1603GAMSecPolMinLenPwd, P00VH4_A1602GAMSecPolSesTimeOut, P00VH4_n1602GAMSecPolSesTimeOut,
					P00VH4_A1599GAMSecPolPerChgPwd, P00VH4_n1599GAMSecPolPerChgPwd, P00VH4_A1601GAMSecPolSesCon, P00VH4_n1601GAMSecPolSesCon, P00VH4_A1605GAMSecPolAmoHisPwd, P00VH4_n1605GAMSecPolAmoHisPwd, P00VH4_A1609GAMSecPolModDate, P00VH4_n1609GAMSecPolModDate, P00VH4_A1693GAMSecPolModRepId, P00VH4_n1693GAMSecPolModRepId,
					P00VH4_A1610GAMSecPolModUsrId, P00VH4_n1610GAMSecPolModUsrId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VH6_A1611GAMSecPolLngId, P00VH6_A1598GAMSecPolId, P00VH6_A1539GAMRepId, P00VH6_A1612GAMSecPolDsc, P00VH6_n1612GAMSecPolDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VH9_A1636GAMUsrSecPolId, P00VH9_n1636GAMUsrSecPolId, P00VH9_A1539GAMRepId, P00VH9_A1616GAMUsrId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VH12_A1592GAMRolSecPolId, P00VH12_n1592GAMRolSecPolId, P00VH12_A1539GAMRepId, P00VH12_A1591GAMRolId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VH15_A1575GAMRepSecPolId, P00VH15_n1575GAMRepSecPolId, P00VH15_A1539GAMRepId
					}
					, new Object[] {
					P00VH16_A1598GAMSecPolId, P00VH16_A1539GAMRepId, P00VH16_A1606GAMSecPolChkReg, P00VH16_n1606GAMSecPolChkReg
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VH19_A1598GAMSecPolId, P00VH19_A1539GAMRepId, P00VH19_A1606GAMSecPolChkReg, P00VH19_n1606GAMSecPolChkReg, P00VH19_A1604GAMSecPolAmoCharNum, P00VH19_n1604GAMSecPolAmoCharNum, P00VH19_A1603GAMSecPolMinLenPwd, P00VH19_n1603GAMSecPolMinLenPwd, P00VH19_A1602GAMSecPolSesTimeOut, P00VH19_n1602GAMSecPolSesTimeOut,
					P00VH19_A1599GAMSecPolPerChgPwd, P00VH19_n1599GAMSecPolPerChgPwd, P00VH19_A1601GAMSecPolSesCon, P00VH19_n1601GAMSecPolSesCon, P00VH19_A1605GAMSecPolAmoHisPwd, P00VH19_n1605GAMSecPolAmoHisPwd, P00VH19_A1607GAMSecPolCreDate, P00VH19_n1607GAMSecPolCreDate, P00VH19_A1692GAMSecPolCreRepId, P00VH19_n1692GAMSecPolCreRepId,
					P00VH19_A1608GAMSecPolCreUsrId, P00VH19_n1608GAMSecPolCreUsrId, P00VH19_A1609GAMSecPolModDate, P00VH19_n1609GAMSecPolModDate, P00VH19_A1693GAMSecPolModRepId, P00VH19_n1693GAMSecPolModRepId, P00VH19_A1610GAMSecPolModUsrId, P00VH19_n1610GAMSecPolModUsrId
					}
					, new Object[] {
					P00VH20_A1598GAMSecPolId, P00VH20_A1539GAMRepId, P00VH20_A1611GAMSecPolLngId, P00VH20_A1612GAMSecPolDsc, P00VH20_n1612GAMSecPolDsc
					}
					, new Object[] {
					P00VH21_A1539GAMRepId, P00VH21_A1567GAMRepUpg, P00VH21_n1567GAMRepUpg, P00VH21_A1566GAMRepVer, P00VH21_n1566GAMRepVer, P00VH21_A1572GAMRepAud, P00VH21_n1572GAMRepAud
					}
				}
			);
			// AV36Pgmname feeds AV20GAMAudPgName in executePrivate, which S131 writes as the audit
			// table name.
			AV36Pgmname = "PGAMApiSecPol";
			/* GeneXus formulas. */
			AV36Pgmname = "PGAMApiSecPol";
			// Clears the context error state left by any earlier statement before this run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flags for UPD, the language upsert, DLT and DSP: each is set to 1 inside its
		/// cursor loop, and 0 after the loop means no row matched.
		/// </summary>
		private short AV38GXLvl138 ;
		private short AV40GXLvl170 ;
		private short AV44GXLvl237 ;
		private short AV46GXLvl267 ;
		/// <summary>
		/// Repository and policy ids that select every row this procedure reads or writes.
		/// </summary>
		private int AV26GAMRepId ;
		private int AV25GAMSecPolId ;
		private int GX_INS318 ;
		private int A1539GAMRepId ;
		private int A1598GAMSecPolId ;
		private int A1692GAMSecPolCreRepId ;
		private int A1693GAMSecPolModRepId ;
		private int AV37GXV1 ;
		private int GX_INS319 ;
		private int AV39GXV2 ;
		private int A1636GAMUsrSecPolId ;
		private int A1592GAMRolSecPolId ;
		private int A1591GAMRolId ;
		private int A1575GAMRepSecPolId ;
		private int AV33AmoHisPwd ;
		/// <summary>
		/// First key of each audit record: the policy id, or the new id on insert.
		/// </summary>
		private long AV30GAMAudActKey1 ;
		/// <summary>
		/// Receives the out long from pgamretid before it is narrowed into AV25GAMSecPolId.
		/// </summary>
		private long GXt_int1 ;
		private long A1608GAMSecPolCreUsrId ;
		private long A1610GAMSecPolModUsrId ;
		private long A1616GAMUsrId ;
		private long AV31GAMAudActKey2 ;
		private string AV20GAMAudPgName ;
		private string AV36Pgmname ;
		private string A1599GAMSecPolPerChgPwd ;
		/// <summary>
		/// Repository key from S17330, used by every encrypt and decrypt in this class; it is reset
		/// on each run by initialize.
		/// </summary>
		private string AV10Key ;
		private string A1601GAMSecPolSesCon ;
		private string A1602GAMSecPolSesTimeOut ;
		private string A1603GAMSecPolMinLenPwd ;
		private string A1604GAMSecPolAmoCharNum ;
		private string A1605GAMSecPolAmoHisPwd ;
		private string Gx_emsg ;
		private string A1611GAMSecPolLngId ;
		private string A1612GAMSecPolDsc ;
		/// <summary>
		/// Decrypted audit flag of the repository; only the exact text ENABLE turns on the optional
		/// audits.
		/// </summary>
		private string AV29GAMRepAud ;
		private string scmdbuf ;
		private string AV32GAMSecPolLngId ;
		private string A1567GAMRepUpg ;
		private string A1566GAMRepVer ;
		private string A1572GAMRepAud ;
		private DateTime AV11Now ;
		private DateTime A1607GAMSecPolCreDate ;
		private DateTime A1609GAMSecPolModDate ;
		/// <summary>
		/// Lets a routine end the whole run early; executePrivate calls cleanup and returns when it
		/// finds this flag set.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null indicators: each is passed to a statement right before its value, and false means
		/// the value is written rather than a null.
		/// </summary>
		private bool n1599GAMSecPolPerChgPwd ;
		private bool n1601GAMSecPolSesCon ;
		private bool n1602GAMSecPolSesTimeOut ;
		private bool n1603GAMSecPolMinLenPwd ;
		private bool n1604GAMSecPolAmoCharNum ;
		private bool n1605GAMSecPolAmoHisPwd ;
		private bool n1606GAMSecPolChkReg ;
		private bool n1607GAMSecPolCreDate ;
		private bool n1692GAMSecPolCreRepId ;
		private bool n1608GAMSecPolCreUsrId ;
		private bool n1609GAMSecPolModDate ;
		private bool n1693GAMSecPolModRepId ;
		private bool n1610GAMSecPolModUsrId ;
		private bool n1612GAMSecPolDsc ;
		private bool n1636GAMUsrSecPolId ;
		private bool n1592GAMRolSecPolId ;
		private bool n1575GAMRepSecPolId ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private bool n1572GAMRepAud ;
		/// <summary>
		/// Previous and current check registers; S131 writes them as the before and after details
		/// of an audit record.
		/// </summary>
		private string AV18GAMRepChkReg ;
		private string AV17GAMRepChkRegNew ;
		private string A1606GAMSecPolChkReg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers shared with pr_default, one set per reading statement; they are valid
		/// only after that statement's execute or readNext.
		/// </summary>
		private int[] P00VH4_A1598GAMSecPolId ;
		private int[] P00VH4_A1539GAMRepId ;
		private string[] P00VH4_A1606GAMSecPolChkReg ;
		private bool[] P00VH4_n1606GAMSecPolChkReg ;
		private string[] P00VH4_A1604GAMSecPolAmoCharNum ;
		private bool[] P00VH4_n1604GAMSecPolAmoCharNum ;
		private string[] P00VH4_A1603GAMSecPolMinLenPwd ;
		private bool[] P00VH4_n1603GAMSecPolMinLenPwd ;
		private string[] P00VH4_A1602GAMSecPolSesTimeOut ;
		private bool[] P00VH4_n1602GAMSecPolSesTimeOut ;
		private string[] P00VH4_A1599GAMSecPolPerChgPwd ;
		private bool[] P00VH4_n1599GAMSecPolPerChgPwd ;
		private string[] P00VH4_A1601GAMSecPolSesCon ;
		private bool[] P00VH4_n1601GAMSecPolSesCon ;
		private string[] P00VH4_A1605GAMSecPolAmoHisPwd ;
		private bool[] P00VH4_n1605GAMSecPolAmoHisPwd ;
		private DateTime[] P00VH4_A1609GAMSecPolModDate ;
		private bool[] P00VH4_n1609GAMSecPolModDate ;
		private int[] P00VH4_A1693GAMSecPolModRepId ;
		private bool[] P00VH4_n1693GAMSecPolModRepId ;
		private long[] P00VH4_A1610GAMSecPolModUsrId ;
		private bool[] P00VH4_n1610GAMSecPolModUsrId ;
		private string[] P00VH6_A1611GAMSecPolLngId ;
		private int[] P00VH6_A1598GAMSecPolId ;
		private int[] P00VH6_A1539GAMRepId ;
		private string[] P00VH6_A1612GAMSecPolDsc ;
		private bool[] P00VH6_n1612GAMSecPolDsc ;
		private int[] P00VH9_A1636GAMUsrSecPolId ;
		private bool[] P00VH9_n1636GAMUsrSecPolId ;
		private int[] P00VH9_A1539GAMRepId ;
		private long[] P00VH9_A1616GAMUsrId ;
		private int[] P00VH12_A1592GAMRolSecPolId ;
		private bool[] P00VH12_n1592GAMRolSecPolId ;
		private int[] P00VH12_A1539GAMRepId ;
		private int[] P00VH12_A1591GAMRolId ;
		private int[] P00VH15_A1575GAMRepSecPolId ;
		private bool[] P00VH15_n1575GAMRepSecPolId ;
		private int[] P00VH15_A1539GAMRepId ;
		private int[] P00VH16_A1598GAMSecPolId ;
		private int[] P00VH16_A1539GAMRepId ;
		private string[] P00VH16_A1606GAMSecPolChkReg ;
		private bool[] P00VH16_n1606GAMSecPolChkReg ;
		private int[] P00VH19_A1598GAMSecPolId ;
		private int[] P00VH19_A1539GAMRepId ;
		private string[] P00VH19_A1606GAMSecPolChkReg ;
		private bool[] P00VH19_n1606GAMSecPolChkReg ;
		private string[] P00VH19_A1604GAMSecPolAmoCharNum ;
		private bool[] P00VH19_n1604GAMSecPolAmoCharNum ;
		private string[] P00VH19_A1603GAMSecPolMinLenPwd ;
		private bool[] P00VH19_n1603GAMSecPolMinLenPwd ;
		private string[] P00VH19_A1602GAMSecPolSesTimeOut ;
		private bool[] P00VH19_n1602GAMSecPolSesTimeOut ;
		private string[] P00VH19_A1599GAMSecPolPerChgPwd ;
		private bool[] P00VH19_n1599GAMSecPolPerChgPwd ;
		private string[] P00VH19_A1601GAMSecPolSesCon ;
		private bool[] P00VH19_n1601GAMSecPolSesCon ;
		private string[] P00VH19_A1605GAMSecPolAmoHisPwd ;
		private bool[] P00VH19_n1605GAMSecPolAmoHisPwd ;
		private DateTime[] P00VH19_A1607GAMSecPolCreDate ;
		private bool[] P00VH19_n1607GAMSecPolCreDate ;
		private int[] P00VH19_A1692GAMSecPolCreRepId ;
		private bool[] P00VH19_n1692GAMSecPolCreRepId ;
		private long[] P00VH19_A1608GAMSecPolCreUsrId ;
		private bool[] P00VH19_n1608GAMSecPolCreUsrId ;
		private DateTime[] P00VH19_A1609GAMSecPolModDate ;
		private bool[] P00VH19_n1609GAMSecPolModDate ;
		private int[] P00VH19_A1693GAMSecPolModRepId ;
		private bool[] P00VH19_n1693GAMSecPolModRepId ;
		private long[] P00VH19_A1610GAMSecPolModUsrId ;
		private bool[] P00VH19_n1610GAMSecPolModUsrId ;
		private int[] P00VH20_A1598GAMSecPolId ;
		private int[] P00VH20_A1539GAMRepId ;
		private string[] P00VH20_A1611GAMSecPolLngId ;
		private string[] P00VH20_A1612GAMSecPolDsc ;
		private bool[] P00VH20_n1612GAMSecPolDsc ;
		private int[] P00VH21_A1539GAMRepId ;
		private string[] P00VH21_A1567GAMRepUpg ;
		private bool[] P00VH21_n1567GAMRepUpg ;
		private string[] P00VH21_A1566GAMRepVer ;
		private bool[] P00VH21_n1566GAMRepVer ;
		private string[] P00VH21_A1572GAMRepAud ;
		private bool[] P00VH21_n1572GAMRepAud ;
		private SdtGAMApiParSDT aP1_GAMApiParm ;
		/// <summary>
		/// The caller's API parameter: it carries the mode, commit and force flags and the session
		/// in, and Gamerror out.
		/// </summary>
		private SdtGAMApiParSDT AV8GAMApiParm ;
		private SdtGAMApiParSDT AV21GAMAudApiParm ;
		private SdtGAMSecPolSDT aP0_GAMSecPol ;
		/// <summary>
		/// The caller's policy SDT: it is read as input by INS and UPD and filled as output by INI
		/// and DSP.
		/// </summary>
		private SdtGAMSecPolSDT AV9GAMSecPol ;
		private SdtGAMSecPolSDT_GAMSecPolLngItem AV16GAMSecPolLngItem ;
		private SdtGAMAudSDT AV19GAMAud ;
		private SdtGAMSecSesSDT AV22GAMSecSes ;
		/// <summary>
		/// Parameter for the CHK call to pgamsecses; its error object decides whether the run
		/// continues.
		/// </summary>
		private SdtGAMSecParSDT AV23GAMSecPar ;
	}

}
