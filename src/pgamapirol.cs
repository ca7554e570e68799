/*
 * Runs one insert, update, delete, display or init request for a role record. The mode string in
 * the API parameter object picks the request, after the caller's web-service session is checked
 * through pgamsecses. The entry points copy the role and parameter objects into fields,
 * initialize() resets all state and builds the data store provider, and executePrivate loads the
 * repository key and audit setting before it dispatches to a mode routine. Those routines share
 * the A-prefixed row fields, the two checksum strings and the audit object, and report failure by
 * setting Gamerr to 1 with an error id on the parameter object. Each role row carries an encrypted
 * checksum of its id and security policy id, which update and display check against the row.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web;
using System.Xml.Xsl;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Storage;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// Procedure object whose fields act as the working variables of a single call; an instance
	/// runs one request and then releases its connection through cleanup.
	/// </summary>
	public class pgamapirol : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and sets IsMain,
		/// so cleanup closes the connections this instance opened.
		/// </summary>
		public pgamapirol( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme( "GXportalTheme");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context and therefore its connection and
		/// transaction; IsMain is false, so cleanup leaves the connections open for the caller.
		/// </summary>
		public pgamapirol( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the role and parameter objects are stored in fields, processed,
		/// and then assigned back to the ref arguments, so the caller sees any new role id, loaded
		/// values and error fields.
		/// </summary>
		public void execute( ref SdtGAMRolSDT aP0_GAMRol ,
							 ref SdtGAMApiParSDT aP1_GAMApiParm )
		{
			this.AV9GAMRol = aP0_GAMRol;
			this.AV8GAMApiParm = aP1_GAMApiParm;
			initialize();
			executePrivate();
			aP0_GAMRol=this.AV9GAMRol;
			aP1_GAMApiParm=this.AV8GAMApiParm;
		}

		/// <summary>
		/// Convenience form that creates a fresh parameter object, so the mode is blank and
		/// executePrivate defaults it to display; returns that object with its error fields filled
		/// in.
		/// </summary>
		public SdtGAMApiParSDT executeUdp( ref SdtGAMRolSDT aP0_GAMRol )
		{
			aP1_GAMApiParm = new SdtGAMApiParSDT(context);
			execute(ref aP0_GAMRol, ref aP1_GAMApiParm);
			return AV8GAMApiParm ;
		}

		/// <summary>
		/// Runs the request on a thread-pool thread in a separate standalone instance; the
		/// arguments are assigned back right after queuing, not after the work finishes.
		/// </summary>
		public void executeSubmit( ref SdtGAMRolSDT aP0_GAMRol ,
								   ref SdtGAMApiParSDT aP1_GAMApiParm )
		{
			pgamapirol objpgamapirol;
			objpgamapirol = new pgamapirol();
			objpgamapirol.AV9GAMRol = aP0_GAMRol;
			objpgamapirol.AV8GAMApiParm = aP1_GAMApiParm;
			objpgamapirol.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamapirol.executePrivateCatch ));
			aP0_GAMRol=objpgamapirol.AV9GAMRol;
			aP1_GAMApiParm=objpgamapirol.AV8GAMApiParm;
		}

		/// <summary>
		/// Thread-pool callback; any exception is written to the event log rather than propagated,
		/// because nothing waits on this thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// Main flow: session check, repository defaulting, key and audit-setting lookup, then
		/// dispatch on the mode. Every exit path goes through cleanup, and a mode routine that sets
		/// returnInSub stops the flow before the commit.
		/// </summary>
		void executePrivate( )
		{
			// A blank or all-space mode is treated as display; for example a mode of "   " trims
			// to empty and becomes DSP.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMApiParm.gxTpr_Gammode)) )
			{
				AV8GAMApiParm.gxTpr_Gammode = "DSP";
			}
			// Session check in CHK mode using the web-service session passed by the caller; it
			// also fills AV22GAMSecSes, whose repository and user ids are later written into the
			// created and modified fields and into audit records.
			AV23GAMSecPar = new SdtGAMSecParSDT(context) ;
			AV23GAMSecPar.gxTpr_Gamsecsesmode = "CHK";
			AV23GAMSecPar.gxTpr_Gamsecwssession = AV8GAMApiParm.gxTpr_Gamsecwssession;
			new pgamsecses(context ).execute( ref  AV22GAMSecSes, ref  AV23GAMSecPar) ;
			// A failed session check copies its error id to the caller and ends the call before
			// any data access.
			if ( AV23GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = AV23GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
				cleanup();
				return  ;
			}
			// A role id of zero for the repository means the session's repository is used, and the
			// chosen value is written back into the caller's role object.
			if ( AV9GAMRol.gxTpr_Gamrepid == 0 )
			{
				AV9GAMRol.gxTpr_Gamrepid = AV22GAMSecSes.gxTpr_Gamrepid;
			}
			AV26GAMRepId = AV9GAMRol.gxTpr_Gamrepid;
			AV21GAMAudApiParm = new SdtGAMApiParSDT(context) ;
			AV19GAMAud = new SdtGAMAudSDT(context) ;
			// The error object is replaced after the session check, so the mode routines start
			// from a fresh object with Gamerr 0.
			AV8GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context) ;
			// The program name becomes the table name recorded in audit entries.
			AV20GAMAudPgName = AV33Pgmname;
			AV11Now = DateTimeUtil.Now( );
			// Both checksum strings start empty; insert and delete audit with them in this state
			// unless a routine fills them first.
			AV18GAMRepChkReg = "";
			AV17GAMRepChkRegNew = "";
			AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 0;
			AV25GAMRolId = AV9GAMRol.gxTpr_Gamrolid;
			// The role id is the first audit key; insert overwrites it once the new id is known.
			AV28GAMAudActKey1 = AV25GAMRolId;
			/* Execute user subroutine: S17347 */
			S17347 ();
			// S17347 must run before any mode routine, because AV10Key is needed to encrypt and
			// decrypt the checksums and AV27GAMRepAud decides whether audits are written.
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "INI") == 0 )
			{
				/* Execute user subroutine: S1163 */
				S1163 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "INS") == 0 )
			{
				/* Execute user subroutine: S1268 */
				S1268 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "UPD") == 0 )
			{
				/* Execute user subroutine: S14113 */
				S14113 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DLT") == 0 )
			{
				/* Execute user subroutine: S15175 */
				S15175 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DSP") == 0 )
			{
				/* Execute user subroutine: S16287 */
				S16287 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				// An unrecognised mode reports error id 2 and touches no data.
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
			}
			// DLT is excluded because the delete routine commits on its own, and only when it
			// raised no error; the other modes commit here when the caller set Gamcommit to 1.
			if ( ( StringUtil.StrCmp(AV8GAMApiParm.gxTpr_Gammode, "DLT") != 0 ) && ( AV8GAMApiParm.gxTpr_Gamcommit == 1 ) )
			{
				context.CommitDataStores( "PGAMApiRol");
			}
			cleanup();
		}

		/// <summary>
		/// Init mode only resets the security policy id on the caller's object; nothing is read or
		/// written.
		/// </summary>
		protected void S1163( )
		{
			/* 'INIT' Routine */
			AV9GAMRol.gxTpr_Gamrolsecpolid = 0;
		}

		/// <summary>
		/// Insert: gets a new role id, writes the role row with an encrypted checksum and the audit
		/// stamps, then inserts one language row per item in the caller's collection.
		/// </summary>
		protected void S1268( )
		{
			/* 'INSERT' Routine */
			GXt_int1 = AV25GAMRolId;
			// pgamretid supplies the next id for this repository; the value passed in is
			// overwritten by the out argument and narrowed from long to int.
			new pgamretid(context ).execute(  AV26GAMRepId,  3, out  GXt_int1) ;
			AV25GAMRolId = (int)(GXt_int1);
			// Checksum text is the role id and security policy id joined by the separator that
			// GetMessage returns for ";". Str pads to width 10 and Trim removes the padding, so
			// role 15 with policy 3 gives "15", the separator, then "3".
			AV17GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV25GAMRolId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9GAMRol.gxTpr_Gamrolsecpolid), 10, 0));
			// The new id goes back into the caller's role object so the caller learns which id was
			// assigned.
			AV9GAMRol.gxTpr_Gamrolid = AV25GAMRolId;
			AV19GAMAud.gxTpr_Gamaudactid = 40;
			AV28GAMAudActKey1 = AV25GAMRolId;
			// Each column value is paired with a null flag; false means the value is written
			// rather than stored as null.
			A1539GAMRepId = AV26GAMRepId;
			A1591GAMRolId = AV25GAMRolId;
			A1592GAMRolSecPolId = AV9GAMRol.gxTpr_Gamrolsecpolid;
			n1592GAMRolSecPolId = false;
			A1802GAMRolExtId = AV9GAMRol.gxTpr_Gamrolextid;
			n1802GAMRolExtId = false;
			// New roles are always stored with type 0, whatever the caller's object holds.
			A1691GAMRolTyp = 0;
			n1691GAMRolTyp = false;
			// A GUID is obtained from pgamretguid and stored with the row.
			GXt_char2 = A2581GAMRolGUID;
			new pgamretguid(context ).execute( ref  GXt_char2) ;
			A2581GAMRolGUID = GXt_char2;
			// Only the encrypted checksum is stored; update and display decrypt it with the same
			// key to detect rows whose id or policy no longer match it.
			A1684GAMRolChkReg = Crypto.Encrypt64( AV17GAMRepChkRegNew, AV10Key);
			n1684GAMRolChkReg = false;
			// Creation and modification share the same timestamp and session ids, so a new row
			// shows identical created and modified values.
			A1685GAMRolCreDate = AV11Now;
			n1685GAMRolCreDate = false;
			A1686GAMRolCreRepId = AV22GAMSecSes.gxTpr_Gamrepid;
			n1686GAMRolCreRepId = false;
			A1687GAMRolCreUsrId = AV22GAMSecSes.gxTpr_Gamusrid;
			n1687GAMRolCreUsrId = false;
			A1688GAMRolModDate = AV11Now;
			n1688GAMRolModDate = false;
			A1689GAMRolModRepId = AV22GAMSecSes.gxTpr_Gamrepid;
			n1689GAMRolModRepId = false;
			A1690GAMRolModUsrId = AV22GAMSecSes.gxTpr_Gamusrid;
			n1690GAMRolModUsrId = false;
			// Statement 0 inserts the role row; its argument list alternates null flag and value
			// in the order the statement expects, so reordering the list breaks the insert.
			pr_default.execute(0, new Object[] {A1539GAMRepId, A1591GAMRolId, n1592GAMRolSecPolId, A1592GAMRolSecPolId, n1684GAMRolChkReg, A1684GAMRolChkReg, n1685GAMRolCreDate, A1685GAMRolCreDate, n1686GAMRolCreRepId, A1686GAMRolCreRepId, n1687GAMRolCreUsrId, A1687GAMRolCreUsrId, n1688GAMRolModDate, A1688GAMRolModDate, n1689GAMRolModRepId, A1689GAMRolModRepId, n1690GAMRolModUsrId, A1690GAMRolModUsrId, n1691GAMRolTyp, A1691GAMRolTyp, n1802GAMRolExtId, A1802GAMRolExtId, A2581GAMRolGUID});
			pr_default.close(0);
			// A status of 1 from the provider is reported as error id 5, and the audit action is
			// set to 5 so any audit entry reflects the failure rather than the insert.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
				AV19GAMAud.gxTpr_Gamaudactid = 5;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Language rows are inserted only when the role row went in.
			if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				AV34GXV1 = 1;
				// The collection is 1-based, so the index runs from 1 to Count inclusive; an empty
				// collection skips the loop and the role is created with no descriptions.
				while ( AV34GXV1 <= AV9GAMRol.gxTpr_Gamrollng.Count )
				{
					AV16GAMRolLngItem = ((SdtGAMRolSDT_GAMRolLngItem)AV9GAMRol.gxTpr_Gamrollng.Item(AV34GXV1));
					A1539GAMRepId = AV26GAMRepId;
					A1591GAMRolId = AV25GAMRolId;
					A1594GAMRolLngId = AV16GAMRolLngItem.gxTpr_Gamrollngid;
					A1595GAMRolDsc = AV16GAMRolLngItem.gxTpr_Gamroldsc;
					n1595GAMRolDsc = false;
					// Statement 1 inserts one language row. On failure only context.Gx_err and
					// Gx_emsg are set; the API error stays 0 and the loop moves on to the next
					// item.
					pr_default.execute(1, new Object[] {A1539GAMRepId, A1591GAMRolId, A1594GAMRolLngId, n1595GAMRolDsc, A1595GAMRolDsc});
					pr_default.close(1);
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV34GXV1 = (int)(AV34GXV1+1);
				}
			}
			// One audit entry per insert, written when the decrypted audit setting equals ENABLE.
			// It carries the new id as key 1 and the new checksum text as the current detail, with
			// the previous detail empty.
			if ( StringUtil.StrCmp(AV27GAMRepAud, "ENABLE") == 0 )
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Update: reads the stored role row, audits a checksum mismatch and each changed field,
		/// rewrites the row with a new checksum and stamps, then updates or inserts each language
		/// description.
		/// </summary>
		protected void S14113( )
		{
			/* 'UPDATE' Routine */
			AV35GXLvl114 = 0;
			// Statement 2 selects the row by repository and role id. Only the first row is used,
			// and AV35GXLvl114 records whether one was found.
			pr_default.execute(2, new Object[] {AV26GAMRepId, AV25GAMRolId});
			// The cursor reports status 101 once there is no row to read, which ends the loop.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1591GAMRolId = P00VF4_A1591GAMRolId[0];
				A1539GAMRepId = P00VF4_A1539GAMRepId[0];
				A1684GAMRolChkReg = P00VF4_A1684GAMRolChkReg[0];
				n1684GAMRolChkReg = P00VF4_n1684GAMRolChkReg[0];
				A1592GAMRolSecPolId = P00VF4_A1592GAMRolSecPolId[0];
				n1592GAMRolSecPolId = P00VF4_n1592GAMRolSecPolId[0];
				A1802GAMRolExtId = P00VF4_A1802GAMRolExtId[0];
				n1802GAMRolExtId = P00VF4_n1802GAMRolExtId[0];
				A1688GAMRolModDate = P00VF4_A1688GAMRolModDate[0];
				n1688GAMRolModDate = P00VF4_n1688GAMRolModDate[0];
				A1689GAMRolModRepId = P00VF4_A1689GAMRolModRepId[0];
				n1689GAMRolModRepId = P00VF4_n1689GAMRolModRepId[0];
				A1690GAMRolModUsrId = P00VF4_A1690GAMRolModUsrId[0];
				n1690GAMRolModUsrId = P00VF4_n1690GAMRolModUsrId[0];
				AV35GXLvl114 = 1;
				// The stored checksum is decrypted and compared with one rebuilt from the stored
				// id and policy. For example, a row with id 15 and policy 3 whose checksum
				// decrypts to 15 and 4 is audited with action 1, showing both texts.
				AV18GAMRepChkReg = Crypto.Decrypt64( A1684GAMRolChkReg, AV10Key);
				AV17GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1591GAMRolId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A1592GAMRolSecPolId), 10, 0));
				// A mismatch does not stop the update; the audit is written and processing
				// continues.
				if ( StringUtil.StrCmp(AV18GAMRepChkReg, AV17GAMRepChkRegNew) != 0 )
				{
					AV19GAMAud.gxTpr_Gamaudactid = 1;
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						returnInSub = true;
						return;
					}
				}
				// From here the audit detail shows the stored values as previous and the requested
				// values as current; a policy change from 3 to 7 on role 15 gives 15;3 and 15;7,
				// using the GetMessage separator.
				AV18GAMRepChkReg = AV17GAMRepChkRegNew;
				AV17GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV25GAMRolId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9GAMRol.gxTpr_Gamrolsecpolid), 10, 0));
				// Each changed field gets its own audit entry (43 for the policy id, 44 for the
				// external id), written before the row itself is changed.
				if ( A1592GAMRolSecPolId != AV9GAMRol.gxTpr_Gamrolsecpolid )
				{
					AV19GAMAud.gxTpr_Gamaudactid = 43;
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						returnInSub = true;
						return;
					}
				}
				// The requested policy and external id replace the stored ones whether they
				// changed or not, and both are marked non-null.
				A1592GAMRolSecPolId = AV9GAMRol.gxTpr_Gamrolsecpolid;
				n1592GAMRolSecPolId = false;
				if ( StringUtil.StrCmp(A1802GAMRolExtId, AV9GAMRol.gxTpr_Gamrolextid) != 0 )
				{
					AV19GAMAud.gxTpr_Gamaudactid = 44;
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						returnInSub = true;
						return;
					}
				}
				A1802GAMRolExtId = AV9GAMRol.gxTpr_Gamrolextid;
				n1802GAMRolExtId = false;
				// The checksum is recomputed from the requested values, so the row stays
				// consistent with the verification done in the next update or display.
				A1684GAMRolChkReg = Crypto.Encrypt64( AV17GAMRepChkRegNew, AV10Key);
				n1684GAMRolChkReg = false;
				A1688GAMRolModDate = AV11Now;
				n1688GAMRolModDate = false;
				A1689GAMRolModRepId = AV22GAMSecSes.gxTpr_Gamrepid;
				n1689GAMRolModRepId = false;
				A1690GAMRolModUsrId = AV22GAMSecSes.gxTpr_Gamusrid;
				n1690GAMRolModUsrId = false;
				// Action 42 is the code carried by the final audit entry written at the end of
				// this routine.
				AV19GAMAud.gxTpr_Gamaudactid = 42;
				// Statement 3 rewrites the row by repository and role id, taking the key values
				// from the fetched row after the changed columns.
				pr_default.execute(3, new Object[] {n1684GAMRolChkReg, A1684GAMRolChkReg, n1592GAMRolSecPolId, A1592GAMRolSecPolId, n1802GAMRolExtId, A1802GAMRolExtId, n1688GAMRolModDate, A1688GAMRolModDate, n1689GAMRolModRepId, A1689GAMRolModRepId, n1690GAMRolModUsrId, A1690GAMRolModUsrId, A1539GAMRepId, A1591GAMRolId});
				pr_default.close(3);
				// Only the first matching row is processed.
				if (true) break;
			}
			pr_default.close(2);
			// No stored row gives error id 6 and audit action 6; the language loop is then
			// skipped, but the final audit still runs if auditing is enabled.
			if ( AV35GXLvl114 == 0 )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
				AV19GAMAud.gxTpr_Gamaudactid = 6;
			}
			// Each language item is matched by repository, role and language id: an existing row
			// has its description replaced (statements 4 and 5), otherwise a new row is inserted
			// (statement 6). Rows for languages missing from the collection are left alone.
			if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				AV36GXV2 = 1;
				while ( AV36GXV2 <= AV9GAMRol.gxTpr_Gamrollng.Count )
				{
					AV16GAMRolLngItem = ((SdtGAMRolSDT_GAMRolLngItem)AV9GAMRol.gxTpr_Gamrollng.Item(AV36GXV2));
					AV37GXLvl152 = 0;
					pr_default.execute(4, new Object[] {AV26GAMRepId, AV25GAMRolId, AV16GAMRolLngItem.gxTpr_Gamrollngid});
					// AV37GXLvl152 is reset for every item, so it reflects only whether that
					// item's language row exists.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A1594GAMRolLngId = P00VF6_A1594GAMRolLngId[0];
						A1591GAMRolId = P00VF6_A1591GAMRolId[0];
						A1539GAMRepId = P00VF6_A1539GAMRepId[0];
						A1595GAMRolDsc = P00VF6_A1595GAMRolDsc[0];
						n1595GAMRolDsc = P00VF6_n1595GAMRolDsc[0];
						AV37GXLvl152 = 1;
						A1595GAMRolDsc = AV16GAMRolLngItem.gxTpr_Gamroldsc;
						n1595GAMRolDsc = false;
						pr_default.execute(5, new Object[] {n1595GAMRolDsc, A1595GAMRolDsc, A1539GAMRepId, A1591GAMRolId, A1594GAMRolLngId});
						pr_default.close(5);
						if (true) break;
					}
					pr_default.close(4);
					if ( AV37GXLvl152 == 0 )
					{
						A1539GAMRepId = AV26GAMRepId;
						A1591GAMRolId = AV25GAMRolId;
						A1594GAMRolLngId = AV16GAMRolLngItem.gxTpr_Gamrollngid;
						A1595GAMRolDsc = AV16GAMRolLngItem.gxTpr_Gamroldsc;
						n1595GAMRolDsc = false;
						// Insert failures here only set context.Gx_err and Gx_emsg, the same as in
						// the insert routine.
						pr_default.execute(6, new Object[] {A1539GAMRepId, A1591GAMRolId, A1594GAMRolLngId, n1595GAMRolDsc, A1595GAMRolDsc});
						pr_default.close(6);
						if ( (pr_default.getStatus(6) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV36GXV2 = (int)(AV36GXV2+1);
				}
			}
			// When auditing is enabled this writes one more entry with the last action set,
			// normally 42, or 6 when the row was missing.
			if ( StringUtil.StrCmp(AV27GAMRepAud, "ENABLE") == 0 )
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Delete: checks six sets of rows that refer to the role, then removes the role. With
		/// Gamforcedlt 1 each referring row is deleted first; otherwise the first one found raises
		/// error id 7 and the role itself is kept.
		/// </summary>
		protected void S15175( )
		{
			/* 'DELETE' Routine */
			AV19GAMAud.gxTpr_Gamaudactid = 41;
			// Statement 7 lists rows for the role in the set read into the P00VF9 buffers; each
			// one is deleted through statement 8 by its three key values when deletion is forced.
			pr_default.execute(7, new Object[] {AV26GAMRepId, AV25GAMRolId});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1691GAMRolTyp = P00VF9_A1691GAMRolTyp[0];
				n1691GAMRolTyp = P00VF9_n1691GAMRolTyp[0];
				A1652GAMUsrMemRolRolId = P00VF9_A1652GAMUsrMemRolRolId[0];
				A1539GAMRepId = P00VF9_A1539GAMRepId[0];
				A1651GAMUsrMemRolUsrId = P00VF9_A1651GAMUsrMemRolUsrId[0];
				A1691GAMRolTyp = P00VF9_A1691GAMRolTyp[0];
				n1691GAMRolTyp = P00VF9_n1691GAMRolTyp[0];
				if ( AV8GAMApiParm.gxTpr_Gamforcedlt == 1 )
				{
					pr_default.execute(8, new Object[] {A1539GAMRepId, A1651GAMUsrMemRolUsrId, A1652GAMUsrMemRolRolId});
					pr_default.close(8);
				}
				else
				{
					// Without force, the error is set and that scan stops at once; readNext is
					// skipped because of the break.
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 7;
					if (true) break;
				}
				// readNext moves the cursor forward; status 101 afterwards ends the loop.
				pr_default.readNext(7);
			}
			// The later scans run even after an earlier one set error 7; each can set the same
			// error again, and with force each clears its own rows.
			pr_default.close(7);
			// The same pattern repeats for five more sets of referring rows, each read with one
			// statement and deleted by key with the next statement number.
			pr_default.execute(9, new Object[] {AV26GAMRepId, AV25GAMRolId});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A1596GAMRolMemRolParRolId = P00VF11_A1596GAMRolMemRolParRolId[0];
				A1597GAMRolMemRolChlRolId = P00VF11_A1597GAMRolMemRolChlRolId[0];
				A1539GAMRepId = P00VF11_A1539GAMRepId[0];
				if ( AV8GAMApiParm.gxTpr_Gamforcedlt == 1 )
				{
					pr_default.execute(10, new Object[] {A1539GAMRepId, A1596GAMRolMemRolParRolId, A1597GAMRolMemRolChlRolId});
					pr_default.close(10);
				}
				else
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 7;
					if (true) break;
				}
				pr_default.readNext(9);
			}
			pr_default.close(9);
			pr_default.execute(11, new Object[] {AV26GAMRepId, AV25GAMRolId});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A1564GAMProRolRolId = P00VF13_A1564GAMProRolRolId[0];
				A1539GAMRepId = P00VF13_A1539GAMRepId[0];
				A1563GAMProRolProId = P00VF13_A1563GAMProRolProId[0];
				if ( AV8GAMApiParm.gxTpr_Gamforcedlt == 1 )
				{
					pr_default.execute(12, new Object[] {A1539GAMRepId, A1563GAMProRolProId, A1564GAMProRolRolId});
					pr_default.close(12);
				}
				else
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 7;
					if (true) break;
				}
				pr_default.readNext(11);
			}
			pr_default.close(11);
			pr_default.execute(13, new Object[] {AV26GAMRepId, AV25GAMRolId});
			while ( (pr_default.getStatus(13) != 101) )
			{
				A1591GAMRolId = P00VF15_A1591GAMRolId[0];
				A1539GAMRepId = P00VF15_A1539GAMRepId[0];
				A2403GAMRolProPrm = P00VF15_A2403GAMRolProPrm[0];
				n2403GAMRolProPrm = P00VF15_n2403GAMRolProPrm[0];
				A1561GAMProId = P00VF15_A1561GAMProId[0];
				if ( AV8GAMApiParm.gxTpr_Gamforcedlt == 1 )
				{
					pr_default.execute(14, new Object[] {A1539GAMRepId, A1591GAMRolId, A1561GAMProId});
					pr_default.close(14);
				}
				else
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 7;
					if (true) break;
				}
				pr_default.readNext(13);
			}
			pr_default.close(13);
			pr_default.execute(15, new Object[] {AV26GAMRepId, AV25GAMRolId});
			while ( (pr_default.getStatus(15) != 101) )
			{
				A1591GAMRolId = P00VF17_A1591GAMRolId[0];
				A1539GAMRepId = P00VF17_A1539GAMRepId[0];
				A2395GAMRolProActPrm = P00VF17_A2395GAMRolProActPrm[0];
				n2395GAMRolProActPrm = P00VF17_n2395GAMRolProActPrm[0];
				A1561GAMProId = P00VF17_A1561GAMProId[0];
				A2335GAMProActId = P00VF17_A2335GAMProActId[0];
				if ( AV8GAMApiParm.gxTpr_Gamforcedlt == 1 )
				{
					pr_default.execute(16, new Object[] {A1539GAMRepId, A1591GAMRolId, A1561GAMProId, A2335GAMProActId});
					pr_default.close(16);
				}
				else
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 7;
					if (true) break;
				}
				pr_default.readNext(15);
			}
			pr_default.close(15);
			pr_default.execute(17, new Object[] {AV26GAMRepId, AV25GAMRolId});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A1591GAMRolId = P00VF19_A1591GAMRolId[0];
				A1539GAMRepId = P00VF19_A1539GAMRepId[0];
				A2387GAMRolProMnuPrm = P00VF19_A2387GAMRolProMnuPrm[0];
				n2387GAMRolProMnuPrm = P00VF19_n2387GAMRolProMnuPrm[0];
				A1561GAMProId = P00VF19_A1561GAMProId[0];
				A2285GAMProMnuId = P00VF19_A2285GAMProMnuId[0];
				if ( AV8GAMApiParm.gxTpr_Gamforcedlt == 1 )
				{
					pr_default.execute(18, new Object[] {A1539GAMRepId, A1591GAMRolId, A1561GAMProId, A2285GAMProMnuId});
					pr_default.close(18);
				}
				else
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 7;
					if (true) break;
				}
				pr_default.readNext(17);
			}
			pr_default.close(17);
			// The role is removed only when every dependent scan finished without error.
			if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				AV44GXLvl260 = 0;
				// Statement 19 confirms that the role exists; statements 20 and 21 then run with
				// its repository and role ids. A missing role gives error id 6 and audit action 6.
				pr_default.execute(19, new Object[] {AV26GAMRepId, AV25GAMRolId});
				while ( (pr_default.getStatus(19) != 101) )
				{
					A1591GAMRolId = P00VF21_A1591GAMRolId[0];
					A1539GAMRepId = P00VF21_A1539GAMRepId[0];
					AV44GXLvl260 = 1;
					pr_default.execute(20, new Object[] {A1539GAMRepId, A1591GAMRolId});
					pr_default.close(20);
					pr_default.execute(21, new Object[] {A1539GAMRepId, A1591GAMRolId});
					pr_default.close(21);
					if (true) break;
				}
				pr_default.close(19);
				if ( AV44GXLvl260 == 0 )
				{
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
					AV19GAMAud.gxTpr_Gamaudactid = 6;
				}
			}
			// Audit and commit happen only after a clean delete; the audit entry has key 1 set to
			// the role id and empty previous and current details, because this routine never fills
			// the checksum strings.
			if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				if ( StringUtil.StrCmp(AV27GAMRepAud, "ENABLE") == 0 )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) return;
				}
				// This is the only commit for DLT mode, since executePrivate skips its commit for
				// that mode.
				if ( AV8GAMApiParm.gxTpr_Gamcommit == 1 )
				{
					context.CommitDataStores( "PGAMApiRol");
				}
			}
		}

		/// <summary>
		/// Display: loads the stored role into the caller's object after checking its checksum,
		/// then adds the stored language descriptions.
		/// </summary>
		protected void S16287( )
		{
			/* 'DISPLAY' Routine */
			AV46GXLvl288 = 0;
			// Statement 22 reads the full row; only the first match is used, and AV46GXLvl288
			// records whether one was found.
			pr_default.execute(22, new Object[] {AV26GAMRepId, AV25GAMRolId});
			while ( (pr_default.getStatus(22) != 101) )
			{
				A1591GAMRolId = P00VF24_A1591GAMRolId[0];
				A1539GAMRepId = P00VF24_A1539GAMRepId[0];
				A1684GAMRolChkReg = P00VF24_A1684GAMRolChkReg[0];
				n1684GAMRolChkReg = P00VF24_n1684GAMRolChkReg[0];
				A1592GAMRolSecPolId = P00VF24_A1592GAMRolSecPolId[0];
				n1592GAMRolSecPolId = P00VF24_n1592GAMRolSecPolId[0];
				A1802GAMRolExtId = P00VF24_A1802GAMRolExtId[0];
				n1802GAMRolExtId = P00VF24_n1802GAMRolExtId[0];
				A1691GAMRolTyp = P00VF24_A1691GAMRolTyp[0];
				n1691GAMRolTyp = P00VF24_n1691GAMRolTyp[0];
				A2581GAMRolGUID = P00VF24_A2581GAMRolGUID[0];
				A1685GAMRolCreDate = P00VF24_A1685GAMRolCreDate[0];
				n1685GAMRolCreDate = P00VF24_n1685GAMRolCreDate[0];
				A1686GAMRolCreRepId = P00VF24_A1686GAMRolCreRepId[0];
				n1686GAMRolCreRepId = P00VF24_n1686GAMRolCreRepId[0];
				A1687GAMRolCreUsrId = P00VF24_A1687GAMRolCreUsrId[0];
				n1687GAMRolCreUsrId = P00VF24_n1687GAMRolCreUsrId[0];
				A1688GAMRolModDate = P00VF24_A1688GAMRolModDate[0];
				n1688GAMRolModDate = P00VF24_n1688GAMRolModDate[0];
				A1689GAMRolModRepId = P00VF24_A1689GAMRolModRepId[0];
				n1689GAMRolModRepId = P00VF24_n1689GAMRolModRepId[0];
				A1690GAMRolModUsrId = P00VF24_A1690GAMRolModUsrId[0];
				n1690GAMRolModUsrId = P00VF24_n1690GAMRolModUsrId[0];
				AV46GXLvl288 = 1;
				// Same checksum check as in update; a mismatch is audited with action 1 but the
				// data is still returned.
				AV18GAMRepChkReg = Crypto.Decrypt64( A1684GAMRolChkReg, AV10Key);
				AV17GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1591GAMRolId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A1592GAMRolSecPolId), 10, 0));
				if ( StringUtil.StrCmp(AV18GAMRepChkReg, AV17GAMRepChkRegNew) != 0 )
				{
					AV19GAMAud.gxTpr_Gamaudactid = 1;
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(22);
						returnInSub = true;
						return;
					}
				}
				// The stored values overwrite what the caller passed in; the role id and
				// repository id are not copied, since they were used as the lookup key.
				AV9GAMRol.gxTpr_Gamrolsecpolid = A1592GAMRolSecPolId;
				AV9GAMRol.gxTpr_Gamrolextid = A1802GAMRolExtId;
				AV9GAMRol.gxTpr_Gamroltyp = A1691GAMRolTyp;
				AV9GAMRol.gxTpr_Gamrolguid = A2581GAMRolGUID;
				AV9GAMRol.gxTpr_Gamrolcredate = A1685GAMRolCreDate;
				AV9GAMRol.gxTpr_Gamrolcrerepid = A1686GAMRolCreRepId;
				AV9GAMRol.gxTpr_Gamrolcreusrid = A1687GAMRolCreUsrId;
				AV9GAMRol.gxTpr_Gamrolmoddate = A1688GAMRolModDate;
				AV9GAMRol.gxTpr_Gamrolmodrepid = A1689GAMRolModRepId;
				AV9GAMRol.gxTpr_Gamrolmodusrid = A1690GAMRolModUsrId;
				if (true) break;
			}
			pr_default.close(22);
			// A missing role gives error id 6. Display audits only this not-found case (and
			// checksum mismatches); a normal display writes no audit entry.
			if ( AV46GXLvl288 == 0 )
			{
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
				AV19GAMAud.gxTpr_Gamaudactid = 6;
				if ( StringUtil.StrCmp(AV27GAMRepAud, "ENABLE") == 0 )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) return;
				}
			}
			if ( AV8GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				// Statement 23 returns every language row for the role; each row becomes a new
				// item object, so the items added to the collection are separate instances.
				pr_default.execute(23, new Object[] {AV26GAMRepId, AV25GAMRolId});
				while ( (pr_default.getStatus(23) != 101) )
				{
					A1591GAMRolId = P00VF25_A1591GAMRolId[0];
					A1539GAMRepId = P00VF25_A1539GAMRepId[0];
					A1594GAMRolLngId = P00VF25_A1594GAMRolLngId[0];
					A1595GAMRolDsc = P00VF25_A1595GAMRolDsc[0];
					n1595GAMRolDsc = P00VF25_n1595GAMRolDsc[0];
					AV16GAMRolLngItem = new SdtGAMRolSDT_GAMRolLngItem(context);
					AV16GAMRolLngItem.gxTpr_Gamrollngid = A1594GAMRolLngId;
					AV16GAMRolLngItem.gxTpr_Gamroldsc = A1595GAMRolDsc;
					// Items are added to the collection the caller already holds; nothing clears
					// it first, so a caller reusing an object that already has items gets these
					// added to them.
					AV9GAMRol.gxTpr_Gamrollng.Add(AV16GAMRolLngItem, 0);
					pr_default.readNext(23);
				}
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Writes one audit record for the current action: repository and session data from
		/// AV22GAMSecSes, the program name as table, the two checksum strings as previous and
		/// current details, and the audit keys.
		/// </summary>
		protected void S131( )
		{
			/* 'REGISTERAUDIT' Routine */
			AV19GAMAud.gxTpr_Gamrepid = AV26GAMRepId;
			AV19GAMAud.gxTpr_Gamaudrepid = AV22GAMSecSes.gxTpr_Gamrepid;
			AV19GAMAud.gxTpr_Gamaudsesdate = AV22GAMSecSes.gxTpr_Gamusrsesdate;
			AV19GAMAud.gxTpr_Gamaudsesid = AV22GAMSecSes.gxTpr_Gamusrsesid;
			AV19GAMAud.gxTpr_Gamaudtab = AV20GAMAudPgName;
			AV19GAMAud.gxTpr_Gamaudactpredet = AV18GAMRepChkReg;
			AV19GAMAud.gxTpr_Gamaudactcurdet = AV17GAMRepChkRegNew;
			AV19GAMAud.gxTpr_Gamaudactkey1 = AV28GAMAudActKey1;
			// AV29GAMAudActKey2 is not set anywhere in this procedure, so it keeps its initial
			// value.
			AV19GAMAud.gxTpr_Gamaudactkey2 = AV29GAMAudActKey2;
			// The audit record is inserted through pgamapiaud in INS mode with a commit flag of 0
			// and sharing this context, so it stays within the same context as the role changes.
			AV21GAMAudApiParm.gxTpr_Gammode = "INS";
			AV21GAMAudApiParm.gxTpr_Gamcommit = 0;
			new pgamapiaud(context ).execute( ref  AV19GAMAud, ref  AV21GAMAudApiParm) ;
		}

		/// <summary>
		/// Reads the repository row, derives the key from its version and upgrade columns through
		/// pgamretrepkey, and decrypts the audit setting with that key.
		/// </summary>
		protected void S17347( )
		{
			/* 'GETREPOSITORYPHRASE' Routine */
			pr_default.execute(24, new Object[] {AV26GAMRepId});
			// Only the first row is used. If no repository row is found, AV10Key and AV27GAMRepAud
			// keep their reset values, and the audit setting then never equals ENABLE, so no audit
			// is written.
			while ( (pr_default.getStatus(24) != 101) )
			{
				A1539GAMRepId = P00VF26_A1539GAMRepId[0];
				A1567GAMRepUpg = P00VF26_A1567GAMRepUpg[0];
				n1567GAMRepUpg = P00VF26_n1567GAMRepUpg[0];
				A1566GAMRepVer = P00VF26_A1566GAMRepVer[0];
				n1566GAMRepVer = P00VF26_n1566GAMRepVer[0];
				A1572GAMRepAud = P00VF26_A1572GAMRepAud[0];
				n1572GAMRepAud = P00VF26_n1572GAMRepAud[0];
				new pgamretrepkey(context ).execute( "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV10Key) ;
				// Auditing is switched on only when the decrypted text is exactly ENABLE; StrCmp
				// is used for the comparison.
				AV27GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV10Key);
				if (true) break;
			}
			pr_default.close(24);
		}

		/// <summary>
		/// Shared exit for every path: closes cursors, closes connections only for standalone
		/// instances, then ends the procedure.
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
		/// Resets every variable and builds pr_default. It must run before executePrivate, which is
		/// why execute and executeSubmit call it first; a reused instance starts clean because of
		/// it.
		/// </summary>
		public override void initialize( )
		{
			AV23GAMSecPar = new SdtGAMSecParSDT(context);
			AV22GAMSecSes = new SdtGAMSecSesSDT(context);
			AV21GAMAudApiParm = new SdtGAMApiParSDT(context);
			AV19GAMAud = new SdtGAMAudSDT(context);
			AV20GAMAudPgName = "";
			AV33Pgmname = "";
			AV11Now = (DateTime)(DateTime.MinValue);
			AV18GAMRepChkReg = "";
			AV17GAMRepChkRegNew = "";
			A1802GAMRolExtId = "";
			A2581GAMRolGUID = "";
			GXt_char2 = "";
			A1684GAMRolChkReg = "";
			AV10Key = "";
			A1685GAMRolCreDate = (DateTime)(DateTime.MinValue);
			A1688GAMRolModDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV16GAMRolLngItem = new SdtGAMRolSDT_GAMRolLngItem(context);
			A1594GAMRolLngId = "";
			A1595GAMRolDsc = "";
			AV27GAMRepAud = "";
			scmdbuf = "";
			// One-element output buffers: each fetch writes the current row's columns into element
			// 0, and the routines copy from there into the A-prefixed fields.
			P00VF4_A1591GAMRolId = new int[1] ;
			P00VF4_A1539GAMRepId = new int[1] ;
			P00VF4_A1684GAMRolChkReg = new string[] {""} ;
			P00VF4_n1684GAMRolChkReg = new bool[] {false} ;
			P00VF4_A1592GAMRolSecPolId = new int[1] ;
			P00VF4_n1592GAMRolSecPolId = new bool[] {false} ;
			P00VF4_A1802GAMRolExtId = new string[] {""} ;
			P00VF4_n1802GAMRolExtId = new bool[] {false} ;
			P00VF4_A1688GAMRolModDate = new DateTime[] {DateTime.MinValue} ;
			P00VF4_n1688GAMRolModDate = new bool[] {false} ;
			P00VF4_A1689GAMRolModRepId = new int[1] ;
			P00VF4_n1689GAMRolModRepId = new bool[] {false} ;
			P00VF4_A1690GAMRolModUsrId = new long[1] ;
			P00VF4_n1690GAMRolModUsrId = new bool[] {false} ;
			P00VF6_A1594GAMRolLngId = new string[] {""} ;
			P00VF6_A1591GAMRolId = new int[1] ;
			P00VF6_A1539GAMRepId = new int[1] ;
			P00VF6_A1595GAMRolDsc = new string[] {""} ;
			P00VF6_n1595GAMRolDsc = new bool[] {false} ;
			P00VF9_A1691GAMRolTyp = new int[1] ;
			P00VF9_n1691GAMRolTyp = new bool[] {false} ;
			P00VF9_A1652GAMUsrMemRolRolId = new int[1] ;
			P00VF9_A1539GAMRepId = new int[1] ;
			P00VF9_A1651GAMUsrMemRolUsrId = new long[1] ;
			P00VF11_A1596GAMRolMemRolParRolId = new int[1] ;
			P00VF11_A1597GAMRolMemRolChlRolId = new int[1] ;
			P00VF11_A1539GAMRepId = new int[1] ;
			P00VF13_A1564GAMProRolRolId = new int[1] ;
			P00VF13_A1539GAMRepId = new int[1] ;
			P00VF13_A1563GAMProRolProId = new int[1] ;
			P00VF15_A1591GAMRolId = new int[1] ;
			P00VF15_A1539GAMRepId = new int[1] ;
			P00VF15_A2403GAMRolProPrm = new string[] {""} ;
			P00VF15_n2403GAMRolProPrm = new bool[] {false} ;
			P00VF15_A1561GAMProId = new int[1] ;
			A2403GAMRolProPrm = "";
			P00VF17_A1591GAMRolId = new int[1] ;
			P00VF17_A1539GAMRepId = new int[1] ;
			P00VF17_A2395GAMRolProActPrm = new string[] {""} ;
			P00VF17_n2395GAMRolProActPrm = new bool[] {false} ;
			P00VF17_A1561GAMProId = new int[1] ;
			P00VF17_A2335GAMProActId = new long[1] ;
			A2395GAMRolProActPrm = "";
			P00VF19_A1591GAMRolId = new int[1] ;
			P00VF19_A1539GAMRepId = new int[1] ;
			P00VF19_A2387GAMRolProMnuPrm = new string[] {""} ;
			P00VF19_n2387GAMRolProMnuPrm = new bool[] {false} ;
			P00VF19_A1561GAMProId = new int[1] ;
			P00VF19_A2285GAMProMnuId = new long[1] ;
			A2387GAMRolProMnuPrm = "";
			P00VF21_A1591GAMRolId = new int[1] ;
			P00VF21_A1539GAMRepId = new int[1] ;
			P00VF24_A1591GAMRolId = new int[1] ;
			P00VF24_A1539GAMRepId = new int[1] ;
			P00VF24_A1684GAMRolChkReg = new string[] {""} ;
			P00VF24_n1684GAMRolChkReg = new bool[] {false} ;
			P00VF24_A1592GAMRolSecPolId = new int[1] ;
			P00VF24_n1592GAMRolSecPolId = new bool[] {false} ;
			P00VF24_A1802GAMRolExtId = new string[] {""} ;
			P00VF24_n1802GAMRolExtId = new bool[] {false} ;
			P00VF24_A1691GAMRolTyp = new int[1] ;
			P00VF24_n1691GAMRolTyp = new bool[] {false} ;
			P00VF24_A2581GAMRolGUID = new string[] {""} ;
			P00VF24_A1685GAMRolCreDate = new DateTime[] {DateTime.MinValue} ;
			P00VF24_n1685GAMRolCreDate = new bool[] {false} ;
			P00VF24_A1686GAMRolCreRepId = new int[1] ;
			P00VF24_n1686GAMRolCreRepId = new bool[] {false} ;
			P00VF24_A1687GAMRolCreUsrId = new long[1] ;
			P00VF24_n1687GAMRolCreUsrId = new bool[] {false} ;
			P00VF24_A1688GAMRolModDate = new DateTime[] {DateTime.MinValue} ;
			P00VF24_n1688GAMRolModDate = new bool[] {false} ;
			P00VF24_A1689GAMRolModRepId = new int[1] ;
			P00VF24_n1689GAMRolModRepId = new bool[] {false} ;
			P00VF24_A1690GAMRolModUsrId = new long[1] ;
			P00VF24_n1690GAMRolModUsrId = new bool[] {false} ;
			P00VF25_A1591GAMRolId = new int[1] ;
			P00VF25_A1539GAMRepId = new int[1] ;
			P00VF25_A1594GAMRolLngId = new string[] {""} ;
			P00VF25_A1595GAMRolDsc = new string[] {""} ;
			P00VF25_n1595GAMRolDsc = new bool[] {false} ;
			P00VF26_A1539GAMRepId = new int[1] ;
			P00VF26_A1567GAMRepUpg = new string[] {""} ;
			P00VF26_n1567GAMRepUpg = new bool[] {false} ;
			P00VF26_A1566GAMRepVer = new string[] {""} ;
			P00VF26_n1566GAMRepVer = new bool[] {false} ;
			P00VF26_A1572GAMRepAud = new string[] {""} ;
			P00VF26_n1572GAMRepAud = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			A1572GAMRepAud = "";
			// Position N of this array holds the output buffers for statement N. For example,
			// statement 22 fills the P00VF24 arrays and statement 24 fills P00VF26; statements
			// that only write get an empty array. Adding a statement means keeping this list
			// aligned with the statement numbers.
			pr_default = new DataStoreProvider(context, new pgamapirol__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF4_A1591GAMRolId, P00VF4_A1539GAMRepId, P00VF4_A1684GAMRolChkReg, P00VF4_n1684GAMRolChkReg, P00VF4_A1592GAMRolSecPolId, P00VF4_n1592GAMRolSecPolId, P00VF4_A1802GAMRolExtId, P00VF4_n1802GAMRolExtId, P00VF4_A1688GAMRolModDate, P00VF4_n1688GAMRolModDate,
					P00VF4_A1689GAMRolModRepId, P00VF4_n1689GAMRolModRepId, P00VF4_A1690GAMRolModUsrId, P00VF4_n1690GAMRolModUsrId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF6_A1594GAMRolLngId, P00VF6_A1591GAMRolId, P00VF6_A1539GAMRepId, P00VF6_A1595GAMRolDsc, P00VF6_n1595GAMRolDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF9_A1691GAMRolTyp, P00VF9_n1691GAMRolTyp, P00VF9_A1652GAMUsrMemRolRolId, P00VF9_A1539GAMRepId, P00VF9_A1651GAMUsrMemRolUsrId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF11_A1596GAMRolMemRolParRolId, P00VF11_A1597GAMRolMemRolChlRolId, P00VF11_A1539GAMRepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF13_A1564GAMProRolRolId, P00VF13_A1539GAMRepId, P00VF13_A1563GAMProRolProId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF15_A1591GAMRolId, P00VF15_A1539GAMRepId, P00VF15_A2403GAMRolProPrm, P00VF15_n2403GAMRolProPrm, P00VF15_A1561GAMProId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF17_A1591GAMRolId, P00VF17_A1539GAMRepId, P00VF17_A2395GAMRolProActPrm, P00VF17_n2395GAMRolProActPrm, P00VF17_A1561GAMProId, P00VF17_A2335GAMProActId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF19_A1591GAMRolId, P00VF19_A1539GAMRepId, P00VF19_A2387GAMRolProMnuPrm, P00VF19_n2387GAMRolProMnuPrm, P00VF19_A1561GAMProId, P00VF19_A2285GAMProMnuId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF21_A1591GAMRolId, P00VF21_A1539GAMRepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VF24_A1591GAMRolId, P00VF24_A1539GAMRepId, P00VF24_A1684GAMRolChkReg, P00VF24_n1684GAMRolChkReg, P00VF24_A1592GAMRolSecPolId, P00VF24_n1592GAMRolSecPolId, P00VF24_A1802GAMRolExtId, P00VF24_n1802GAMRolExtId, P00VF24_A1691GAMRolTyp, P00VF24_n1691GAMRolTyp,
					P00VF24_A2581GAMRolGUID, P00VF24_A1685GAMRolCreDate, P00VF24_n1685GAMRolCreDate, P00VF24_A1686GAMRolCreRepId, P00VF24_n1686GAMRolCreRepId, P00VF24_A1687GAMRolCreUsrId, P00VF24_n1687GAMRolCreUsrId, P00VF24_A1688GAMRolModDate, P00VF24_n1688GAMRolModDate, P00VF24_A1689GAMRolModRepId,
					P00VF24_n1689GAMRolModRepId, P00VF24_A1690GAMRolModUsrId, P00VF24_n1690GAMRolModUsrId
					}
					, new Object[] {
					P00VF25_A1591GAMRolId, P00VF25_A1539GAMRepId, P00VF25_A1594GAMRolLngId, P00VF25_A1595GAMRolDsc, P00VF25_n1595GAMRolDsc
					}
					, new Object[] {
					P00VF26_A1539GAMRepId, P00VF26_A1567GAMRepUpg, P00VF26_n1567GAMRepUpg, P00VF26_A1566GAMRepVer, P00VF26_n1566GAMRepVer, P00VF26_A1572GAMRepAud, P00VF26_n1572GAMRepAud
					}
				}
			);
			// The program name set here is the one executePrivate copies into the audit table
			// name.
			AV33Pgmname = "PGAMApiRol";
			AV33Pgmname = "PGAMApiRol";
			// The context error indicator starts cleared; statements that fail set it to 1 and
			// successful ones reset it to 0.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Row-found flags for the update read, the per-language lookup, the delete's existence
		/// check and the display read; each is set to 1 when its cursor returns a row.
		/// </summary>
		private short AV35GXLvl114 ;
		private short AV37GXLvl152 ;
		private short AV44GXLvl260 ;
		private short AV46GXLvl288 ;
		/// <summary>
		/// Repository and role ids for the current request; every statement is keyed by them.
		/// </summary>
		private int AV26GAMRepId ;
		private int AV25GAMRolId ;
		private int GX_INS315 ;
		private int A1539GAMRepId ;
		private int A1591GAMRolId ;
		private int A1592GAMRolSecPolId ;
		private int A1691GAMRolTyp ;
		private int A1686GAMRolCreRepId ;
		private int A1689GAMRolModRepId ;
		private int AV34GXV1 ;
		private int GX_INS316 ;
		private int AV36GXV2 ;
		private int A1652GAMUsrMemRolRolId ;
		private int A1596GAMRolMemRolParRolId ;
		private int A1597GAMRolMemRolChlRolId ;
		private int A1564GAMProRolRolId ;
		private int A1563GAMProRolProId ;
		private int A1561GAMProId ;
		/// <summary>
		/// First audit key; holds the role id and, after an insert, the newly assigned id.
		/// </summary>
		private long AV28GAMAudActKey1 ;
		private long GXt_int1 ;
		private long A1687GAMRolCreUsrId ;
		private long A1690GAMRolModUsrId ;
		private long A1651GAMUsrMemRolUsrId ;
		private long A2335GAMProActId ;
		private long A2285GAMProMnuId ;
		private long AV29GAMAudActKey2 ;
		private string AV20GAMAudPgName ;
		private string AV33Pgmname ;
		private string A1802GAMRolExtId ;
		private string A2581GAMRolGUID ;
		private string GXt_char2 ;
		/// <summary>
		/// Key from pgamretrepkey, used for every checksum encryption and decryption and for
		/// decrypting the audit setting.
		/// </summary>
		private string AV10Key ;
		private string Gx_emsg ;
		private string A1594GAMRolLngId ;
		private string A1595GAMRolDsc ;
		/// <summary>
		/// Decrypted audit setting; ENABLE turns on the audit calls.
		/// </summary>
		private string AV27GAMRepAud ;
		private string scmdbuf ;
		private string A2403GAMRolProPrm ;
		private string A2395GAMRolProActPrm ;
		private string A2387GAMRolProMnuPrm ;
		private string A1567GAMRepUpg ;
		private string A1566GAMRepVer ;
		private string A1572GAMRepAud ;
		private DateTime AV11Now ;
		private DateTime A1685GAMRolCreDate ;
		private DateTime A1688GAMRolModDate ;
		/// <summary>
		/// Set by a routine to make executePrivate stop before committing; checked after every
		/// routine call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null flags paired with the A-prefixed column fields; false means the column value is
		/// written or was read as non-null.
		/// </summary>
		private bool n1592GAMRolSecPolId ;
		private bool n1802GAMRolExtId ;
		private bool n1691GAMRolTyp ;
		private bool n1684GAMRolChkReg ;
		private bool n1685GAMRolCreDate ;
		private bool n1686GAMRolCreRepId ;
		private bool n1687GAMRolCreUsrId ;
		private bool n1688GAMRolModDate ;
		private bool n1689GAMRolModRepId ;
		private bool n1690GAMRolModUsrId ;
		private bool n1595GAMRolDsc ;
		private bool n2403GAMRolProPrm ;
		private bool n2395GAMRolProActPrm ;
		private bool n2387GAMRolProMnuPrm ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private bool n1572GAMRepAud ;
		/// <summary>
		/// Previous and current checksum texts, reused as the before and after details of audit
		/// entries.
		/// </summary>
		private string AV18GAMRepChkReg ;
		private string AV17GAMRepChkRegNew ;
		private string A1684GAMRolChkReg ;
		private IGxDataStore dsDefault ;
		private SdtGAMRolSDT aP0_GAMRol ;
		private SdtGAMApiParSDT aP1_GAMApiParm ;
		/// <summary>
		/// Data store provider built in initialize; statement numbers passed to execute, readNext,
		/// getStatus and close select the statement to run.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for the update read of the role row (statement 2).
		/// </summary>
		private int[] P00VF4_A1591GAMRolId ;
		private int[] P00VF4_A1539GAMRepId ;
		private string[] P00VF4_A1684GAMRolChkReg ;
		private bool[] P00VF4_n1684GAMRolChkReg ;
		private int[] P00VF4_A1592GAMRolSecPolId ;
		private bool[] P00VF4_n1592GAMRolSecPolId ;
		private string[] P00VF4_A1802GAMRolExtId ;
		private bool[] P00VF4_n1802GAMRolExtId ;
		private DateTime[] P00VF4_A1688GAMRolModDate ;
		private bool[] P00VF4_n1688GAMRolModDate ;
		private int[] P00VF4_A1689GAMRolModRepId ;
		private bool[] P00VF4_n1689GAMRolModRepId ;
		private long[] P00VF4_A1690GAMRolModUsrId ;
		private bool[] P00VF4_n1690GAMRolModUsrId ;
		private string[] P00VF6_A1594GAMRolLngId ;
		private int[] P00VF6_A1591GAMRolId ;
		private int[] P00VF6_A1539GAMRepId ;
		private string[] P00VF6_A1595GAMRolDsc ;
		private bool[] P00VF6_n1595GAMRolDsc ;
		private int[] P00VF9_A1691GAMRolTyp ;
		private bool[] P00VF9_n1691GAMRolTyp ;
		private int[] P00VF9_A1652GAMUsrMemRolRolId ;
		private int[] P00VF9_A1539GAMRepId ;
		private long[] P00VF9_A1651GAMUsrMemRolUsrId ;
		private int[] P00VF11_A1596GAMRolMemRolParRolId ;
		private int[] P00VF11_A1597GAMRolMemRolChlRolId ;
		private int[] P00VF11_A1539GAMRepId ;
		private int[] P00VF13_A1564GAMProRolRolId ;
		private int[] P00VF13_A1539GAMRepId ;
		private int[] P00VF13_A1563GAMProRolProId ;
		private int[] P00VF15_A1591GAMRolId ;
		private int[] P00VF15_A1539GAMRepId ;
		private string[] P00VF15_A2403GAMRolProPrm ;
		private bool[] P00VF15_n2403GAMRolProPrm ;
		private int[] P00VF15_A1561GAMProId ;
		private int[] P00VF17_A1591GAMRolId ;
		private int[] P00VF17_A1539GAMRepId ;
		private string[] P00VF17_A2395GAMRolProActPrm ;
		private bool[] P00VF17_n2395GAMRolProActPrm ;
		private int[] P00VF17_A1561GAMProId ;
		private long[] P00VF17_A2335GAMProActId ;
		private int[] P00VF19_A1591GAMRolId ;
		private int[] P00VF19_A1539GAMRepId ;
		private string[] P00VF19_A2387GAMRolProMnuPrm ;
		private bool[] P00VF19_n2387GAMRolProMnuPrm ;
		private int[] P00VF19_A1561GAMProId ;
		private long[] P00VF19_A2285GAMProMnuId ;
		private int[] P00VF21_A1591GAMRolId ;
		private int[] P00VF21_A1539GAMRepId ;
		private int[] P00VF24_A1591GAMRolId ;
		private int[] P00VF24_A1539GAMRepId ;
		private string[] P00VF24_A1684GAMRolChkReg ;
		private bool[] P00VF24_n1684GAMRolChkReg ;
		private int[] P00VF24_A1592GAMRolSecPolId ;
		private bool[] P00VF24_n1592GAMRolSecPolId ;
		private string[] P00VF24_A1802GAMRolExtId ;
		private bool[] P00VF24_n1802GAMRolExtId ;
		private int[] P00VF24_A1691GAMRolTyp ;
		private bool[] P00VF24_n1691GAMRolTyp ;
		private string[] P00VF24_A2581GAMRolGUID ;
		private DateTime[] P00VF24_A1685GAMRolCreDate ;
		private bool[] P00VF24_n1685GAMRolCreDate ;
		private int[] P00VF24_A1686GAMRolCreRepId ;
		private bool[] P00VF24_n1686GAMRolCreRepId ;
		private long[] P00VF24_A1687GAMRolCreUsrId ;
		private bool[] P00VF24_n1687GAMRolCreUsrId ;
		private DateTime[] P00VF24_A1688GAMRolModDate ;
		private bool[] P00VF24_n1688GAMRolModDate ;
		private int[] P00VF24_A1689GAMRolModRepId ;
		private bool[] P00VF24_n1689GAMRolModRepId ;
		private long[] P00VF24_A1690GAMRolModUsrId ;
		private bool[] P00VF24_n1690GAMRolModUsrId ;
		private int[] P00VF25_A1591GAMRolId ;
		private int[] P00VF25_A1539GAMRepId ;
		private string[] P00VF25_A1594GAMRolLngId ;
		private string[] P00VF25_A1595GAMRolDsc ;
		private bool[] P00VF25_n1595GAMRolDsc ;
		private int[] P00VF26_A1539GAMRepId ;
		private string[] P00VF26_A1567GAMRepUpg ;
		private bool[] P00VF26_n1567GAMRepUpg ;
		private string[] P00VF26_A1566GAMRepVer ;
		private bool[] P00VF26_n1566GAMRepVer ;
		private string[] P00VF26_A1572GAMRepAud ;
		private bool[] P00VF26_n1572GAMRepAud ;
		/// <summary>
		/// Caller's parameter object: supplies the mode, session, commit and force flags, and
		/// receives the error result.
		/// </summary>
		private SdtGAMApiParSDT AV8GAMApiParm ;
		/// <summary>
		/// Separate parameter object used only for pgamapiaud calls, so audit writes never change
		/// the caller's error or commit settings.
		/// </summary>
		private SdtGAMApiParSDT AV21GAMAudApiParm ;
		/// <summary>
		/// Caller's role object: the input for insert and update and the output for display,
		/// returned through the ref argument.
		/// </summary>
		private SdtGAMRolSDT AV9GAMRol ;
		private SdtGAMRolSDT_GAMRolLngItem AV16GAMRolLngItem ;
		private SdtGAMAudSDT AV19GAMAud ;
		private SdtGAMSecSesSDT AV22GAMSecSes ;
		private SdtGAMSecParSDT AV23GAMSecPar ;
	}

}
