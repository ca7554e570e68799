/*
 * Creates, updates, deletes or reads one menu record and its per-language name rows for a
 * repository, with the action chosen by the mode string in the API parameter object. The
 * synchronous entry points, and the pool-thread work queued by executeSubmit, copy their arguments
 * into fields, call initialize to build the cursor provider, then run executePrivate.
 * executePrivate loads the session, the repository key and the audit flag, and then dispatches to
 * one mode routine. The mode routines and their validation helpers share state through instance
 * fields, report problems through Gamerr and Gamerrid on the parameter object, and stop their
 * callers by setting returnInSub. Each stored row carries an encrypted check string built from its
 * two ids. Update and display recompute that string and send a mismatch to the audit procedure.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Search;
using System.Threading;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
namespace com.jalnora.gxportal {
	/// <summary>
	/// All working values live in instance fields, so an instance serves one call at a time.
	/// executeSubmit builds a separate instance for its background run rather than reusing this
	/// one.
	/// </summary>
	public class pgamapipromnu: GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates its own context and loads the data
		/// stores. It sets IsMain so that cleanup closes the connections this instance opened.
		/// </summary>
		public pgamapipromnu( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context and data
		/// store. IsMain is false, so cleanup leaves the caller's connections open, and committing
		/// is left to the Gamcommit flag or to the caller.
		/// </summary>
		public pgamapipromnu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it resets every field and creates
		/// pr_default, which all the mode routines use. The SDT objects are changed in place, and
		/// the same references are then assigned back to the ref arguments.
		/// </summary>
		public void execute( ref SdtGAMProMnuSDT aP0_GAMProMnu ,
                           ref SdtGAMApiParSDT aP1_GAMApiParm )
		{
			this.AV8GAMProMnu = aP0_GAMProMnu;
			this.AV9GAMApiParm = aP1_GAMApiParm;
			initialize();
			executePrivate();
			aP0_GAMProMnu=this.AV8GAMProMnu;
			aP1_GAMApiParm=this.AV9GAMApiParm;
		}

		/// <summary>
		/// Starts from a new parameter object, so Gammode is blank and executePrivate treats the
		/// call as a display. The returned object carries the error fields set during the run.
		/// </summary>
		public SdtGAMApiParSDT executeUdp( ref SdtGAMProMnuSDT aP0_GAMProMnu )
		{
			this.AV8GAMProMnu = aP0_GAMProMnu;
			this.AV9GAMApiParm = new SdtGAMApiParSDT(context);
			initialize();
			executePrivate();
			aP0_GAMProMnu=this.AV8GAMProMnu;
			aP1_GAMApiParm=this.AV9GAMApiParm;
			return AV9GAMApiParm ;
		}

		/// <summary>
		/// The new instance comes from the parameterless constructor, so it has its own context and
		/// IsMain is true. The ref arguments are written back right after queuing and hold the same
		/// object references that were passed in. Changes made later by the background run appear
		/// on those objects, and no completion signal is returned to the caller.
		/// </summary>
		public void executeSubmit( ref SdtGAMProMnuSDT aP0_GAMProMnu ,
                                 ref SdtGAMApiParSDT aP1_GAMApiParm )
		{
			pgamapipromnu objpgamapipromnu;
			objpgamapipromnu = new pgamapipromnu();
			objpgamapipromnu.AV8GAMProMnu = aP0_GAMProMnu;
			objpgamapipromnu.AV9GAMApiParm = aP1_GAMApiParm;
			objpgamapipromnu.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objpgamapipromnu.executePrivateCatch));
			aP0_GAMProMnu=objpgamapipromnu.AV8GAMProMnu;
			aP1_GAMApiParm=objpgamapipromnu.AV9GAMApiParm;
		}

		/// <summary>
		/// Exceptions from the background run are logged to the event log and not rethrown, so a
		/// failure on the pool thread does not end the process.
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
		/// Every exit path calls cleanup. When a subroutine sets returnInSub, the method returns
		/// before the commit step, so nothing is committed on that path.
		/// </summary>
		private void executePrivate( )
		{
			// RTrim makes an all-space mode count as blank, and a blank mode defaults to display.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9GAMApiParm.gxTpr_Gammode), "")==0 )
			{
				AV9GAMApiParm.gxTpr_Gammode = "DSP";
			}
			// The session must be read first, because the repository id used by every cursor and
			// the user ids written to the rows come from it.
			new pgamretsession(context ).execute( ref  AV14GAMSecSes) ;
			AV11GAMRepId = AV14GAMSecSes.gxTpr_Gamrepid;
			// Each run gets fresh audit objects and a new error object. An error left on a reused
			// parameter object therefore does not carry over into this run.
			AV15GAMAudApiParm = new SdtGAMApiParSDT(context);
			AV10GAMAud = new SdtGAMAudSDT(context);
			AV9GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context);
			// The audit table name is the program name that initialize sets.
			AV16GAMAudPgName = AV35Pgmname;
			AV12Now = DateTimeUtil.Now( );
			AV19GAMRepChkReg = "";
			AV20GAMRepChkRegNew = "";
			AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 0;
			// The audit keys start as the incoming ids. The insert routine later replaces the
			// second key with the newly generated menu id.
			AV22GAMAudActKey1 = AV8GAMProMnu.gxTpr_Gamproid;
			AV23GAMAudActKey2 = AV8GAMProMnu.gxTpr_Gampromnuid;
			/* Execute user subroutine: 'COMMON.KEY' */
			S19307 ();
			// S19307 fills AV18Key and AV21GAMRepAud. It has to run before any routine that
			// encrypts or decrypts the check string or decides whether to audit.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// The mode is matched with StrCmp against exact codes. Any other value, for example
			// "XYZ", reaches the final else branch and sets Gamerr 1 with Gamerrid 2.
			if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "INS")==0 )
			{
				/* Execute user subroutine: 'DO INSERT' */
				S1158 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "UPD")==0 )
				{
					/* Execute user subroutine: 'DO UPDATE' */
					S14110 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "DLT")==0 )
					{
						/* Execute user subroutine: 'DO DELETE' */
						S15176 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "DSP")==0 )
						{
							/* Execute user subroutine: 'DO DISPLAY' */
							S18244 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else
						{
							// An unrecognised mode sets the error and writes nothing. The commit
							// step below still runs if Gamcommit is 1.
							AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
							AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
						}
					}
				}
			}
			// The commit happens only when the caller sets Gamcommit to 1. S131 passes Gamcommit 0
			// to the audit procedure, so that procedure is asked not to commit on its own.
			if ( AV9GAMApiParm.gxTpr_Gamcommit == 1 )
			{
				context.CommitDataStores("PGAMApiProMnu");
			}
			cleanup();
		}

		/// <summary>
		/// Insert path. It validates the language list, obtains a new menu id, inserts the header
		/// row, inserts one row per language item if the header succeeded, and audits when auditing
		/// is enabled. The audit runs whether or not the insert worked.
		/// </summary>
		protected void S1158( )
		{
			/* 'DO INSERT' Routine */
			/* Execute user subroutine: 'COMMON.KEY LNGID' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// C# cannot pass properties by ref, so the values go through GXt_ temporaries and are
			// copied back after pgamretpronumid has filled in the new id.
			GXt_int1 = AV30GAMProMnuId;
			GXt_int2 = AV8GAMProMnu.gxTpr_Gamproid;
			GXt_char3 = "FunctionalGroup";
			new pgamretpronumid(context ).execute( ref  AV11GAMRepId, ref  GXt_int2, ref  GXt_char3, ref  GXt_int1) ;
			AV8GAMProMnu.gxTpr_Gamproid = GXt_int2;
			AV30GAMProMnuId = GXt_int1;
			AV8GAMProMnu.gxTpr_Gampromnuid = AV30GAMProMnuId;
			// A new menu always starts with Gampromnuseract 0, whatever value the caller supplied.
			AV8GAMProMnu.gxTpr_Gampromnuseract = 0;
			// Audit action 150 marks an insert. If the header insert fails, it is overwritten with
			// 5.
			AV10GAMAud.gxTpr_Gamaudactid = 150;
			AV23GAMAudActKey2 = AV30GAMProMnuId;
			// Str with width 10 and 0 decimals pads the number, and Trim removes the padding. With
			// ';' as the separator, a pro id of 12 and a menu id of 345 give "12;345" before
			// encryption.
			AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnu.gxTpr_Gamproid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnu.gxTpr_Gampromnuid), 10, 0));
			/*
				INSERT RECORD ON TABLE GAMPROMNU

			*/
			A1539GAMRepId = AV11GAMRepId;
			A1561GAMProId = AV8GAMProMnu.gxTpr_Gamproid;
			A2285GAMProMnuId = AV8GAMProMnu.gxTpr_Gampromnuid;
			A2324GAMProMnuSerOpt = AV8GAMProMnu.gxTpr_Gampromnuseract;
			// Setting each n-flag to false tells the insert that the matching column has a value
			// rather than null.
			n2324GAMProMnuSerOpt = false;
			GXt_char3 = A2576GAMProMnuGUID;
			// GXt_char3 is reused as the ref temporary for the generated GUID.
			new pgamretguid(context ).execute( ref  GXt_char3) ;
			A2576GAMProMnuGUID = GXt_char3;
			// The check string is encrypted with the repository key from S19307. Update and
			// display decrypt it with the same key and compare it with a freshly built string.
			A2325GAMProMnuChkReg = Crypto.Encrypt64( AV20GAMRepChkRegNew, AV18Key);
			n2325GAMProMnuChkReg = false;
			// On insert, the creation and modification stamps take the same time and the same
			// session repository and user.
			A2326GAMProMnuCreDate = AV12Now;
			n2326GAMProMnuCreDate = false;
			A2327GAMProMnuCreRepId = AV14GAMSecSes.gxTpr_Gamrepid;
			n2327GAMProMnuCreRepId = false;
			A2328GAMProMnuCreUsrId = AV14GAMSecSes.gxTpr_Gamusrid;
			n2328GAMProMnuCreUsrId = false;
			A2329GAMProMnuModDate = AV12Now;
			n2329GAMProMnuModDate = false;
			A2330GAMProMnuModRepId = AV14GAMSecSes.gxTpr_Gamrepid;
			n2330GAMProMnuModRepId = false;
			A2331GAMProMnuModUsrId = AV14GAMSecSes.gxTpr_Gamusrid;
			n2331GAMProMnuModUsrId = false;
			/* Using cursor P01KV2 */
			pr_default.execute(0, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, n2324GAMProMnuSerOpt, A2324GAMProMnuSerOpt, n2325GAMProMnuChkReg, A2325GAMProMnuChkReg, n2326GAMProMnuCreDate, A2326GAMProMnuCreDate, n2327GAMProMnuCreRepId, A2327GAMProMnuCreRepId, n2328GAMProMnuCreUsrId, A2328GAMProMnuCreUsrId, n2329GAMProMnuModDate, A2329GAMProMnuModDate, n2330GAMProMnuModRepId, A2330GAMProMnuModRepId, n2331GAMProMnuModUsrId, A2331GAMProMnuModUsrId, A2576GAMProMnuGUID});
			pr_default.close(0);
			// Status 1 after this insert is treated as a failure. It sets Gamerr 1, Gamerrid 5 and
			// audit action 5, which in turn skips the language rows.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
				AV10GAMAud.gxTpr_Gamaudactid = 5;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The collection is indexed from 1. A failed language insert only sets context.Gx_err
			// and Gx_emsg, not Gamerror, so the call can still report success.
			if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				AV36GXV1 = 1;
				while ( AV36GXV1 <= AV8GAMProMnu.gxTpr_Gampromnulng.Count )
				{
					AV29GAMProMnuLngItem = ((SdtGAMProMnuSDT_GAMProMnuLngItem)AV8GAMProMnu.gxTpr_Gampromnulng.Item(AV36GXV1));
					A1539GAMRepId = AV11GAMRepId;
					A1561GAMProId = AV8GAMProMnu.gxTpr_Gamproid;
					A2285GAMProMnuId = AV8GAMProMnu.gxTpr_Gampromnuid;
					A2332GAMProMnuLngId = AV29GAMProMnuLngItem.gxTpr_Gampromnulngid;
					A2333GAMProMnuName = AV29GAMProMnuLngItem.gxTpr_Gampromnuname;
					n2333GAMProMnuName = false;
					A2334GAMProMnuDsc = AV29GAMProMnuLngItem.gxTpr_Gampromnudsc;
					n2334GAMProMnuDsc = false;
					/*
						INSERT RECORD ON TABLE GAMPROMNULNG

					*/
					/* Using cursor P01KV3 */
					pr_default.execute(1, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2332GAMProMnuLngId, n2333GAMProMnuName, A2333GAMProMnuName, n2334GAMProMnuDsc, A2334GAMProMnuDsc});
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
					AV36GXV1 = (int)(AV36GXV1+1);
				}
			}
			// Auditing happens only when the decrypted repository flag equals "ENABLE". For an
			// insert, the previous-detail field is still the empty string set in executePrivate.
			if ( StringUtil.StrCmp(AV21GAMRepAud, "ENABLE") == 0 )
			{
				/* Execute user subroutine: 'DO AUDIT' */
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Update path. It validates the language list, updates the first header row that matches
		/// the three-part key, then updates or inserts each language row. It audits at the end when
		/// auditing is enabled.
		/// </summary>
		protected void S14110( )
		{
			/* 'DO UPDATE' Routine */
			/* Execute user subroutine: 'COMMON.KEY LNGID' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// AV37GXLvl114 stays 0 unless the cursor returns a row. This flag is how "not found"
			// is detected after the loop.
			AV37GXLvl114 = 0;
			/* Using cursor P01KV4 */
			pr_default.execute(2, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A2285GAMProMnuId = P01KV4_A2285GAMProMnuId[0];
				A1561GAMProId = P01KV4_A1561GAMProId[0];
				A1539GAMRepId = P01KV4_A1539GAMRepId[0];
				A2325GAMProMnuChkReg = P01KV4_A2325GAMProMnuChkReg[0];
				n2325GAMProMnuChkReg = P01KV4_n2325GAMProMnuChkReg[0];
				A2324GAMProMnuSerOpt = P01KV4_A2324GAMProMnuSerOpt[0];
				n2324GAMProMnuSerOpt = P01KV4_n2324GAMProMnuSerOpt[0];
				A2329GAMProMnuModDate = P01KV4_A2329GAMProMnuModDate[0];
				n2329GAMProMnuModDate = P01KV4_n2329GAMProMnuModDate[0];
				A2330GAMProMnuModRepId = P01KV4_A2330GAMProMnuModRepId[0];
				n2330GAMProMnuModRepId = P01KV4_n2330GAMProMnuModRepId[0];
				A2331GAMProMnuModUsrId = P01KV4_A2331GAMProMnuModUsrId[0];
				n2331GAMProMnuModUsrId = P01KV4_n2331GAMProMnuModUsrId[0];
				AV37GXLvl114 = 1;
				// Decrypts the stored check string and rebuilds it from the row's own ids. A
				// difference is audited as action 1 before the update goes ahead, and the update
				// is not blocked by it.
				AV19GAMRepChkReg = Crypto.Decrypt64( A2325GAMProMnuChkReg, AV18Key);
				AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A2285GAMProMnuId), 10, 0));
				if ( StringUtil.StrCmp(AV19GAMRepChkReg, AV20GAMRepChkRegNew) != 0 )
				{
					AV10GAMAud.gxTpr_Gamaudactid = 1;
					/* Execute user subroutine: 'DO AUDIT' */
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
				}
				// The audit record ends up with the row's id pair as the previous detail and the
				// input id pair as the new detail. The new detail is also what gets encrypted and
				// stored.
				AV19GAMRepChkReg = AV20GAMRepChkRegNew;
				AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnu.gxTpr_Gamproid), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnu.gxTpr_Gampromnuid), 10, 0));
				// Audit action 152 marks an update and replaces the 1 that a mismatch may have
				// set.
				AV10GAMAud.gxTpr_Gamaudactid = 152;
				A2324GAMProMnuSerOpt = AV8GAMProMnu.gxTpr_Gampromnuseract;
				n2324GAMProMnuSerOpt = false;
				A2325GAMProMnuChkReg = Crypto.Encrypt64( AV20GAMRepChkRegNew, AV18Key);
				n2325GAMProMnuChkReg = false;
				A2329GAMProMnuModDate = AV12Now;
				n2329GAMProMnuModDate = false;
				A2330GAMProMnuModRepId = AV14GAMSecSes.gxTpr_Gamrepid;
				n2330GAMProMnuModRepId = false;
				A2331GAMProMnuModUsrId = AV14GAMSecSes.gxTpr_Gamusrid;
				n2331GAMProMnuModUsrId = false;
				/* Using cursor P01KV5 */
				pr_default.execute(3, new Object[] {n2325GAMProMnuChkReg, A2325GAMProMnuChkReg, n2324GAMProMnuSerOpt, A2324GAMProMnuSerOpt, n2329GAMProMnuModDate, A2329GAMProMnuModDate, n2330GAMProMnuModRepId, A2330GAMProMnuModRepId, n2331GAMProMnuModUsrId, A2331GAMProMnuModUsrId, A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId});
				// Only the option value, the check string and the modification stamps are written.
				// The creation stamps and the GUID are left as stored.
				pr_default.close(3);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// If no header row matched, the call reports Gamerrid 6 with audit action 6, and the
			// language step is skipped.
			if ( AV37GXLvl114 == 0 )
			{
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
				AV10GAMAud.gxTpr_Gamaudactid = 6;
			}
			// Each language item is upserted by its language id: cursor 4 finds an existing row to
			// update, otherwise cursor 6 inserts one. Stored languages that are missing from the
			// input list are not touched here.
			if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				AV38GXV2 = 1;
				while ( AV38GXV2 <= AV8GAMProMnu.gxTpr_Gampromnulng.Count )
				{
					AV29GAMProMnuLngItem = ((SdtGAMProMnuSDT_GAMProMnuLngItem)AV8GAMProMnu.gxTpr_Gampromnulng.Item(AV38GXV2));
					AV32GAMProMnuLngId = AV29GAMProMnuLngItem.gxTpr_Gampromnulngid;
					AV39GXLvl149 = 0;
					/* Using cursor P01KV6 */
					pr_default.execute(4, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid, AV32GAMProMnuLngId});
					// Takes the first matching language row only, sets its new name and
					// description, and updates it through cursor 5.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A2332GAMProMnuLngId = P01KV6_A2332GAMProMnuLngId[0];
						A2285GAMProMnuId = P01KV6_A2285GAMProMnuId[0];
						A1561GAMProId = P01KV6_A1561GAMProId[0];
						A1539GAMRepId = P01KV6_A1539GAMRepId[0];
						A2333GAMProMnuName = P01KV6_A2333GAMProMnuName[0];
						n2333GAMProMnuName = P01KV6_n2333GAMProMnuName[0];
						A2334GAMProMnuDsc = P01KV6_A2334GAMProMnuDsc[0];
						n2334GAMProMnuDsc = P01KV6_n2334GAMProMnuDsc[0];
						AV39GXLvl149 = 1;
						A2333GAMProMnuName = AV29GAMProMnuLngItem.gxTpr_Gampromnuname;
						n2333GAMProMnuName = false;
						A2334GAMProMnuDsc = AV29GAMProMnuLngItem.gxTpr_Gampromnudsc;
						n2334GAMProMnuDsc = false;
						/*
							UPDATE RECORD ON TABLE GAMPROMNULNG

						*/
						/* Using cursor P01KV7 */
						pr_default.execute(5, new Object[] {n2333GAMProMnuName, A2333GAMProMnuName, n2334GAMProMnuDsc, A2334GAMProMnuDsc, A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2332GAMProMnuLngId});
						pr_default.close(5);
						if (true) break;
					}
					pr_default.close(4);
					// No existing row for this language id, so a new one is inserted. A failure
					// here only sets Gx_err and Gx_emsg.
					if ( AV39GXLvl149 == 0 )
					{
						A1539GAMRepId = AV11GAMRepId;
						A1561GAMProId = AV8GAMProMnu.gxTpr_Gamproid;
						A2285GAMProMnuId = AV8GAMProMnu.gxTpr_Gampromnuid;
						A2332GAMProMnuLngId = AV29GAMProMnuLngItem.gxTpr_Gampromnulngid;
						A2333GAMProMnuName = AV29GAMProMnuLngItem.gxTpr_Gampromnuname;
						n2333GAMProMnuName = false;
						A2334GAMProMnuDsc = AV29GAMProMnuLngItem.gxTpr_Gampromnudsc;
						n2334GAMProMnuDsc = false;
						/*
							INSERT RECORD ON TABLE GAMPROMNULNG

						*/
						/* Using cursor P01KV8 */
						pr_default.execute(6, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2332GAMProMnuLngId, n2333GAMProMnuName, A2333GAMProMnuName, n2334GAMProMnuDsc, A2334GAMProMnuDsc});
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
					AV38GXV2 = (int)(AV38GXV2+1);
				}
			}
			if ( StringUtil.StrCmp(AV21GAMRepAud, "ENABLE") == 0 )
			{
				/* Execute user subroutine: 'DO AUDIT' */
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Delete path. Two guard checks run first; if either sets returnInSub, nothing is deleted,
		/// the audit is skipped and executePrivate returns without committing.
		/// </summary>
		protected void S15176( )
		{
			/* 'DO DELETE' Routine */
			/* Execute user subroutine: 'CHECK PRIMARY GROUP' */
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: 'CHECK RELATED MENU OPTIONS' */
			S171 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Audit action 151 marks a delete. It becomes 6 if the header row is not found.
			AV10GAMAud.gxTpr_Gamaudactid = 151;
			AV40GXLvl182 = 0;
			/* Using cursor P01KV9 */
			pr_default.execute(7, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid});
			// Cursor 8 runs once, with the key of the first header row that cursor 7 returns, and
			// the loop stops there.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A2285GAMProMnuId = P01KV9_A2285GAMProMnuId[0];
				A1561GAMProId = P01KV9_A1561GAMProId[0];
				A1539GAMRepId = P01KV9_A1539GAMRepId[0];
				A2324GAMProMnuSerOpt = P01KV9_A2324GAMProMnuSerOpt[0];
				n2324GAMProMnuSerOpt = P01KV9_n2324GAMProMnuSerOpt[0];
				AV40GXLvl182 = 1;
				/* Using cursor P01KV10 */
				pr_default.execute(8, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId});
				pr_default.close(8);
				if (true) break;
			}
			pr_default.close(7);
			if ( AV40GXLvl182 == 0 )
			{
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
				AV10GAMAud.gxTpr_Gamaudactid = 6;
			}
			// Statements 9 to 13 run with the input key only when the header row was found.
			if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				/* Using cursor P01KV11 */
				pr_default.execute(9, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid});
				pr_default.close(9);
				/* Using cursor P01KV12 */
				pr_default.execute(10, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid});
				pr_default.close(10);
				/* Using cursor P01KV13 */
				pr_default.execute(11, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid});
				pr_default.close(11);
				/* Using cursor P01KV14 */
				pr_default.execute(12, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid});
				pr_default.close(12);
				/* Using cursor P01KV15 */
				pr_default.execute(13, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid});
				pr_default.close(13);
			}
			if ( StringUtil.StrCmp(AV21GAMRepAud, "ENABLE") == 0 )
			{
				/* Execute user subroutine: 'DO AUDIT' */
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Display path. It reads the header row and copies its stored values into the menu object,
		/// then appends the menu's language rows to the object's language collection.
		/// </summary>
		protected void S18244( )
		{
			/* 'DO DISPLAY' Routine */
			AV46GXLvl245 = 0;
			// Cursor 14 is dynamic. dynParam is given the language, the key values and a matching
			// int array before execute, so the statement can vary with those inputs.
			pr_default.dynParam(14, new Object[]{ new Object[]{
			                                     AV9GAMApiParm.gxTpr_Gamlanguage ,
			                                     A2332GAMProMnuLngId ,
			                                     AV11GAMRepId ,
			                                     AV8GAMProMnu.gxTpr_Gamproid ,
			                                     AV8GAMProMnu.gxTpr_Gampromnuid ,
			                                     A1539GAMRepId ,
			                                     A1561GAMProId ,
			                                     A2285GAMProMnuId } ,
			                                     new int[]{
			                                     7, 7, 3, 3, 4, 3, 3, 4
			                                     }
			});
			/* Using cursor P01KV16 */
			pr_default.execute(14, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid, AV9GAMApiParm.gxTpr_Gamlanguage});
			// Unlike the other header reads, this loop goes through every returned row with
			// readNext. If more than one row matches, the values of the last row are the ones left
			// in the menu object.
			while ( (pr_default.getStatus(14) != 101) )
			{
				A2332GAMProMnuLngId = P01KV16_A2332GAMProMnuLngId[0];
				A2285GAMProMnuId = P01KV16_A2285GAMProMnuId[0];
				A1561GAMProId = P01KV16_A1561GAMProId[0];
				A1539GAMRepId = P01KV16_A1539GAMRepId[0];
				A2325GAMProMnuChkReg = P01KV16_A2325GAMProMnuChkReg[0];
				n2325GAMProMnuChkReg = P01KV16_n2325GAMProMnuChkReg[0];
				A2324GAMProMnuSerOpt = P01KV16_A2324GAMProMnuSerOpt[0];
				n2324GAMProMnuSerOpt = P01KV16_n2324GAMProMnuSerOpt[0];
				A2576GAMProMnuGUID = P01KV16_A2576GAMProMnuGUID[0];
				A2326GAMProMnuCreDate = P01KV16_A2326GAMProMnuCreDate[0];
				n2326GAMProMnuCreDate = P01KV16_n2326GAMProMnuCreDate[0];
				A2327GAMProMnuCreRepId = P01KV16_A2327GAMProMnuCreRepId[0];
				n2327GAMProMnuCreRepId = P01KV16_n2327GAMProMnuCreRepId[0];
				A2328GAMProMnuCreUsrId = P01KV16_A2328GAMProMnuCreUsrId[0];
				n2328GAMProMnuCreUsrId = P01KV16_n2328GAMProMnuCreUsrId[0];
				A2329GAMProMnuModDate = P01KV16_A2329GAMProMnuModDate[0];
				n2329GAMProMnuModDate = P01KV16_n2329GAMProMnuModDate[0];
				A2330GAMProMnuModRepId = P01KV16_A2330GAMProMnuModRepId[0];
				n2330GAMProMnuModRepId = P01KV16_n2330GAMProMnuModRepId[0];
				A2331GAMProMnuModUsrId = P01KV16_A2331GAMProMnuModUsrId[0];
				n2331GAMProMnuModUsrId = P01KV16_n2331GAMProMnuModUsrId[0];
				A2325GAMProMnuChkReg = P01KV16_A2325GAMProMnuChkReg[0];
				n2325GAMProMnuChkReg = P01KV16_n2325GAMProMnuChkReg[0];
				A2324GAMProMnuSerOpt = P01KV16_A2324GAMProMnuSerOpt[0];
				n2324GAMProMnuSerOpt = P01KV16_n2324GAMProMnuSerOpt[0];
				A2576GAMProMnuGUID = P01KV16_A2576GAMProMnuGUID[0];
				A2326GAMProMnuCreDate = P01KV16_A2326GAMProMnuCreDate[0];
				n2326GAMProMnuCreDate = P01KV16_n2326GAMProMnuCreDate[0];
				A2327GAMProMnuCreRepId = P01KV16_A2327GAMProMnuCreRepId[0];
				n2327GAMProMnuCreRepId = P01KV16_n2327GAMProMnuCreRepId[0];
				A2328GAMProMnuCreUsrId = P01KV16_A2328GAMProMnuCreUsrId[0];
				n2328GAMProMnuCreUsrId = P01KV16_n2328GAMProMnuCreUsrId[0];
				A2329GAMProMnuModDate = P01KV16_A2329GAMProMnuModDate[0];
				n2329GAMProMnuModDate = P01KV16_n2329GAMProMnuModDate[0];
				A2330GAMProMnuModRepId = P01KV16_A2330GAMProMnuModRepId[0];
				n2330GAMProMnuModRepId = P01KV16_n2330GAMProMnuModRepId[0];
				A2331GAMProMnuModUsrId = P01KV16_A2331GAMProMnuModUsrId[0];
				n2331GAMProMnuModUsrId = P01KV16_n2331GAMProMnuModUsrId[0];
				AV46GXLvl245 = 1;
				// Same check-string comparison as in update: a mismatch is audited as action 1 and
				// the display continues.
				AV19GAMRepChkReg = Crypto.Decrypt64( A2325GAMProMnuChkReg, AV18Key);
				AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A2285GAMProMnuId), 10, 0));
				if ( StringUtil.StrCmp(AV19GAMRepChkReg, AV20GAMRepChkRegNew) != 0 )
				{
					AV10GAMAud.gxTpr_Gamaudactid = 1;
					/* Execute user subroutine: 'DO AUDIT' */
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(14);
						returnInSub = true;
						if (true) return;
					}
				}
				AV8GAMProMnu.gxTpr_Gampromnuseract = A2324GAMProMnuSerOpt;
				AV8GAMProMnu.gxTpr_Gampromnuguid = A2576GAMProMnuGUID;
				AV8GAMProMnu.gxTpr_Gampromnucredate = A2326GAMProMnuCreDate;
				AV8GAMProMnu.gxTpr_Gampromnucrerepid = A2327GAMProMnuCreRepId;
				AV8GAMProMnu.gxTpr_Gampromnucreusrid = A2328GAMProMnuCreUsrId;
				AV8GAMProMnu.gxTpr_Gampromnumoddate = A2329GAMProMnuModDate;
				AV8GAMProMnu.gxTpr_Gampromnumodrepid = A2330GAMProMnuModRepId;
				AV8GAMProMnu.gxTpr_Gampromnumodusrid = A2331GAMProMnuModUsrId;
				pr_default.readNext(14);
			}
			pr_default.close(14);
			// When nothing is found, the call reports Gamerrid 6. This is the only case where
			// display audits without a mismatch, and it happens only when auditing is enabled.
			if ( AV46GXLvl245 == 0 )
			{
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
				AV10GAMAud.gxTpr_Gamaudactid = 6;
				if ( StringUtil.StrCmp(AV21GAMRepAud, "ENABLE") == 0 )
				{
					/* Execute user subroutine: 'DO AUDIT' */
					S131 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			// The collection is not cleared first, so items the caller passed in remain, followed
			// by one item for each stored language row.
			if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				/* Using cursor P01KV17 */
				pr_default.execute(15, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid});
				while ( (pr_default.getStatus(15) != 101) )
				{
					A2285GAMProMnuId = P01KV17_A2285GAMProMnuId[0];
					A1561GAMProId = P01KV17_A1561GAMProId[0];
					A1539GAMRepId = P01KV17_A1539GAMRepId[0];
					A2332GAMProMnuLngId = P01KV17_A2332GAMProMnuLngId[0];
					A2333GAMProMnuName = P01KV17_A2333GAMProMnuName[0];
					n2333GAMProMnuName = P01KV17_n2333GAMProMnuName[0];
					A2334GAMProMnuDsc = P01KV17_A2334GAMProMnuDsc[0];
					n2334GAMProMnuDsc = P01KV17_n2334GAMProMnuDsc[0];
					// A new item object is made for each row so that the added items do not all
					// share one instance.
					AV29GAMProMnuLngItem = new SdtGAMProMnuSDT_GAMProMnuLngItem(context);
					AV29GAMProMnuLngItem.gxTpr_Gampromnulngid = A2332GAMProMnuLngId;
					AV29GAMProMnuLngItem.gxTpr_Gampromnuname = A2333GAMProMnuName;
					AV29GAMProMnuLngItem.gxTpr_Gampromnudsc = A2334GAMProMnuDsc;
					AV8GAMProMnu.gxTpr_Gampromnulng.Add(AV29GAMProMnuLngItem, 0);
					pr_default.readNext(15);
				}
				pr_default.close(15);
			}
		}

		/// <summary>
		/// Builds one audit entry from the session, the program name, the two check strings and the
		/// two audit keys. Callers must set Gamaudactid and the check strings before calling.
		/// </summary>
		protected void S131( )
		{
			/* 'DO AUDIT' Routine */
			AV10GAMAud.gxTpr_Gamrepid = AV11GAMRepId;
			AV10GAMAud.gxTpr_Gamaudrepid = AV14GAMSecSes.gxTpr_Gamrepid;
			AV10GAMAud.gxTpr_Gamaudsesdate = AV14GAMSecSes.gxTpr_Gamusrsesdate;
			AV10GAMAud.gxTpr_Gamaudsesid = AV14GAMSecSes.gxTpr_Gamusrsesid;
			AV10GAMAud.gxTpr_Gamaudtab = AV16GAMAudPgName;
			AV10GAMAud.gxTpr_Gamaudactpredet = AV19GAMRepChkReg;
			AV10GAMAud.gxTpr_Gamaudactcurdet = AV20GAMRepChkRegNew;
			AV10GAMAud.gxTpr_Gamaudactkey1 = AV22GAMAudActKey1;
			AV10GAMAud.gxTpr_Gamaudactkey2 = AV23GAMAudActKey2;
			// The audit procedure is always asked for an insert, with Gamcommit 0 so that it does
			// not commit by itself.
			AV15GAMAudApiParm.gxTpr_Gammode = "INS";
			AV15GAMAudApiParm.gxTpr_Gamcommit = 0;
			new pgamapiaud(context ).execute( ref  AV10GAMAud, ref  AV15GAMAudApiParm) ;
		}

		/// <summary>
		/// Reads the first repository row for the session's repository. It derives the key through
		/// pgamretrepkey from the row's version and upgrade values, and then decrypts the audit
		/// flag with that key.
		/// </summary>
		protected void S19307( )
		{
			/* 'COMMON.KEY' Routine */
			/* Using cursor P01KV18 */
			pr_default.execute(16, new Object[] {AV11GAMRepId});
			while ( (pr_default.getStatus(16) != 101) )
			{
				A1539GAMRepId = P01KV18_A1539GAMRepId[0];
				A1567GAMRepUpg = P01KV18_A1567GAMRepUpg[0];
				n1567GAMRepUpg = P01KV18_n1567GAMRepUpg[0];
				A1566GAMRepVer = P01KV18_A1566GAMRepVer[0];
				n1566GAMRepVer = P01KV18_n1566GAMRepVer[0];
				A1572GAMRepAud = P01KV18_A1572GAMRepAud[0];
				n1572GAMRepAud = P01KV18_n1572GAMRepAud[0];
				// If no repository row is found, AV21GAMRepAud keeps the value initialize gave it,
				// which is not "ENABLE", so no auditing happens.
				new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV18Key) ;
				AV21GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV18Key);
				if (true) break;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Validates the language list before an insert or update. An item with a blank name and a
		/// non-blank language id stops with Gamerrid 56. An empty list stops with Gamerrid 57.
		/// </summary>
		protected void S121( )
		{
			/* 'COMMON.KEY LNGID' Routine */
			AV31lngcount = 0;
			AV49GXV3 = 1;
			while ( AV49GXV3 <= AV8GAMProMnu.gxTpr_Gampromnulng.Count )
			{
				AV29GAMProMnuLngItem = ((SdtGAMProMnuSDT_GAMProMnuLngItem)AV8GAMProMnu.gxTpr_Gampromnulng.Item(AV49GXV3));
				// An item whose language id and name are both blank passes this test and is
				// counted. For example, a single item with "" and "" gives a count of 1 and no
				// error.
				if ( StringUtil.Len( StringUtil.RTrim( AV29GAMProMnuLngItem.gxTpr_Gampromnuname)) == 0 && StringUtil.Len( StringUtil.RTrim( AV29GAMProMnuLngItem.gxTpr_Gampromnulngid)) != 0 )
				{
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 56;
					returnInSub = true;
					if (true) return;
				}
				AV31lngcount = (short)(AV31lngcount+1);
				AV49GXV3 = (int)(AV49GXV3+1);
			}
			if ( AV31lngcount == 0 )
			{
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 57;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Before a delete, reads the first row for the repository and pro id. If that row's main
		/// menu id equals the menu being deleted, it stops with Gamerrid 74. If no row is found,
		/// there is no error.
		/// </summary>
		protected void S161( )
		{
			/* 'CHECK PRIMARY GROUP' Routine */
			/* Using cursor P01KV19 */
			pr_default.execute(17, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A1561GAMProId = P01KV19_A1561GAMProId[0];
				A1539GAMRepId = P01KV19_A1539GAMRepId[0];
				A2265GAMProTyp = P01KV19_A2265GAMProTyp[0];
				n2265GAMProTyp = P01KV19_n2265GAMProTyp[0];
				A2263GAMProMainMnuId = P01KV19_A2263GAMProMainMnuId[0];
				n2263GAMProMainMnuId = P01KV19_n2263GAMProMainMnuId[0];
				if ( A2263GAMProMainMnuId == AV8GAMProMnu.gxTpr_Gampromnuid )
				{
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 74;
					pr_default.close(17);
					returnInSub = true;
					if (true) return;
				}
				if (true) break;
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Before a delete, any row returned for the three-part key stops it with Gamerrid 73. Only
		/// the existence of a row matters; the copied column values are not checked.
		/// </summary>
		protected void S171( )
		{
			/* 'CHECK RELATED MENU OPTIONS' Routine */
			/* Using cursor P01KV20 */
			pr_default.execute(18, new Object[] {AV11GAMRepId, AV8GAMProMnu.gxTpr_Gamproid, AV8GAMProMnu.gxTpr_Gampromnuid});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A2288GAMProMnuOptRelMnuId = P01KV20_A2288GAMProMnuOptRelMnuId[0];
				n2288GAMProMnuOptRelMnuId = P01KV20_n2288GAMProMnuOptRelMnuId[0];
				A1561GAMProId = P01KV20_A1561GAMProId[0];
				A1539GAMRepId = P01KV20_A1539GAMRepId[0];
				A2287GAMProMnuOptTyp = P01KV20_A2287GAMProMnuOptTyp[0];
				n2287GAMProMnuOptTyp = P01KV20_n2287GAMProMnuOptTyp[0];
				A2285GAMProMnuId = P01KV20_A2285GAMProMnuId[0];
				A2286GAMProMnuOptId = P01KV20_A2286GAMProMnuOptId[0];
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 73;
				pr_default.close(18);
				returnInSub = true;
				if (true) return;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Runs on every exit from executePrivate. Connections are closed only when this instance
		/// owns its context, that is when IsMain is true.
		/// </summary>
		protected void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every working field and builds pr_default. Each entry in the outer array belongs
		/// to the cursor with the same index: for example, entry 2 holds the P01KV4 buffers that
		/// are read after pr_default.execute(2). Entries that are empty serve statements that
		/// return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV14GAMSecSes = new SdtGAMSecSesSDT(context);
			AV15GAMAudApiParm = new SdtGAMApiParSDT(context);
			AV10GAMAud = new SdtGAMAudSDT(context);
			AV16GAMAudPgName = "";
			AV35Pgmname = "";
			AV12Now = (DateTime)(DateTime.MinValue);
			AV19GAMRepChkReg = "";
			AV20GAMRepChkRegNew = "";
			A2576GAMProMnuGUID = "";
			GXt_char3 = "";
			A2325GAMProMnuChkReg = "";
			AV18Key = "";
			A2326GAMProMnuCreDate = (DateTime)(DateTime.MinValue);
			A2329GAMProMnuModDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV29GAMProMnuLngItem = new SdtGAMProMnuSDT_GAMProMnuLngItem(context);
			A2332GAMProMnuLngId = "";
			A2333GAMProMnuName = "";
			A2334GAMProMnuDsc = "";
			AV21GAMRepAud = "";
			scmdbuf = "";
			P01KV4_A2285GAMProMnuId = new long[1] ;
			P01KV4_A1561GAMProId = new int[1] ;
			P01KV4_A1539GAMRepId = new int[1] ;
			P01KV4_A2325GAMProMnuChkReg = new String[] {""} ;
			P01KV4_n2325GAMProMnuChkReg = new bool[] {false} ;
			P01KV4_A2324GAMProMnuSerOpt = new int[1] ;
			P01KV4_n2324GAMProMnuSerOpt = new bool[] {false} ;
			P01KV4_A2329GAMProMnuModDate = new DateTime[] {DateTime.MinValue} ;
			P01KV4_n2329GAMProMnuModDate = new bool[] {false} ;
			P01KV4_A2330GAMProMnuModRepId = new int[1] ;
			P01KV4_n2330GAMProMnuModRepId = new bool[] {false} ;
			P01KV4_A2331GAMProMnuModUsrId = new long[1] ;
			P01KV4_n2331GAMProMnuModUsrId = new bool[] {false} ;
			AV32GAMProMnuLngId = "";
			P01KV6_A2332GAMProMnuLngId = new String[] {""} ;
			P01KV6_A2285GAMProMnuId = new long[1] ;
			P01KV6_A1561GAMProId = new int[1] ;
			P01KV6_A1539GAMRepId = new int[1] ;
			P01KV6_A2333GAMProMnuName = new String[] {""} ;
			P01KV6_n2333GAMProMnuName = new bool[] {false} ;
			P01KV6_A2334GAMProMnuDsc = new String[] {""} ;
			P01KV6_n2334GAMProMnuDsc = new bool[] {false} ;
			P01KV9_A2285GAMProMnuId = new long[1] ;
			P01KV9_A1561GAMProId = new int[1] ;
			P01KV9_A1539GAMRepId = new int[1] ;
			P01KV9_A2324GAMProMnuSerOpt = new int[1] ;
			P01KV9_n2324GAMProMnuSerOpt = new bool[] {false} ;
			P01KV16_A2332GAMProMnuLngId = new String[] {""} ;
			P01KV16_A2285GAMProMnuId = new long[1] ;
			P01KV16_A1561GAMProId = new int[1] ;
			P01KV16_A1539GAMRepId = new int[1] ;
			P01KV16_A2325GAMProMnuChkReg = new String[] {""} ;
			P01KV16_n2325GAMProMnuChkReg = new bool[] {false} ;
			P01KV16_A2324GAMProMnuSerOpt = new int[1] ;
			P01KV16_n2324GAMProMnuSerOpt = new bool[] {false} ;
			P01KV16_A2576GAMProMnuGUID = new String[] {""} ;
			P01KV16_A2326GAMProMnuCreDate = new DateTime[] {DateTime.MinValue} ;
			P01KV16_n2326GAMProMnuCreDate = new bool[] {false} ;
			P01KV16_A2327GAMProMnuCreRepId = new int[1] ;
			P01KV16_n2327GAMProMnuCreRepId = new bool[] {false} ;
			P01KV16_A2328GAMProMnuCreUsrId = new long[1] ;
			P01KV16_n2328GAMProMnuCreUsrId = new bool[] {false} ;
			P01KV16_A2329GAMProMnuModDate = new DateTime[] {DateTime.MinValue} ;
			P01KV16_n2329GAMProMnuModDate = new bool[] {false} ;
			P01KV16_A2330GAMProMnuModRepId = new int[1] ;
			P01KV16_n2330GAMProMnuModRepId = new bool[] {false} ;
			P01KV16_A2331GAMProMnuModUsrId = new long[1] ;
			P01KV16_n2331GAMProMnuModUsrId = new bool[] {false} ;
			P01KV17_A2285GAMProMnuId = new long[1] ;
			P01KV17_A1561GAMProId = new int[1] ;
			P01KV17_A1539GAMRepId = new int[1] ;
			P01KV17_A2332GAMProMnuLngId = new String[] {""} ;
			P01KV17_A2333GAMProMnuName = new String[] {""} ;
			P01KV17_n2333GAMProMnuName = new bool[] {false} ;
			P01KV17_A2334GAMProMnuDsc = new String[] {""} ;
			P01KV17_n2334GAMProMnuDsc = new bool[] {false} ;
			P01KV18_A1539GAMRepId = new int[1] ;
			P01KV18_A1567GAMRepUpg = new String[] {""} ;
			P01KV18_n1567GAMRepUpg = new bool[] {false} ;
			P01KV18_A1566GAMRepVer = new String[] {""} ;
			P01KV18_n1566GAMRepVer = new bool[] {false} ;
			P01KV18_A1572GAMRepAud = new String[] {""} ;
			P01KV18_n1572GAMRepAud = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			A1572GAMRepAud = "";
			P01KV19_A1561GAMProId = new int[1] ;
			P01KV19_A1539GAMRepId = new int[1] ;
			P01KV19_A2265GAMProTyp = new String[] {""} ;
			P01KV19_n2265GAMProTyp = new bool[] {false} ;
			P01KV19_A2263GAMProMainMnuId = new long[1] ;
			P01KV19_n2263GAMProMainMnuId = new bool[] {false} ;
			A2265GAMProTyp = "";
			P01KV20_A2288GAMProMnuOptRelMnuId = new long[1] ;
			P01KV20_n2288GAMProMnuOptRelMnuId = new bool[] {false} ;
			P01KV20_A1561GAMProId = new int[1] ;
			P01KV20_A1539GAMRepId = new int[1] ;
			P01KV20_A2287GAMProMnuOptTyp = new String[] {""} ;
			P01KV20_n2287GAMProMnuOptTyp = new bool[] {false} ;
			P01KV20_A2285GAMProMnuId = new long[1] ;
			P01KV20_A2286GAMProMnuOptId = new int[1] ;
			A2287GAMProMnuOptTyp = "";
			pr_default = new DataStoreProvider(context, new pgamapipromnu__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01KV4_A2285GAMProMnuId, P01KV4_A1561GAMProId, P01KV4_A1539GAMRepId, P01KV4_A2325GAMProMnuChkReg, P01KV4_n2325GAMProMnuChkReg, P01KV4_A2324GAMProMnuSerOpt, P01KV4_n2324GAMProMnuSerOpt, P01KV4_A2329GAMProMnuModDate, P01KV4_n2329GAMProMnuModDate, P01KV4_A2330GAMProMnuModRepId,
					P01KV4_n2330GAMProMnuModRepId, P01KV4_A2331GAMProMnuModUsrId, P01KV4_n2331GAMProMnuModUsrId
					}
					, new Object[] {
					}
					, new Object[] {
					P01KV6_A2332GAMProMnuLngId, P01KV6_A2285GAMProMnuId, P01KV6_A1561GAMProId, P01KV6_A1539GAMRepId, P01KV6_A2333GAMProMnuName, P01KV6_n2333GAMProMnuName, P01KV6_A2334GAMProMnuDsc, P01KV6_n2334GAMProMnuDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01KV9_A2285GAMProMnuId, P01KV9_A1561GAMProId, P01KV9_A1539GAMRepId, P01KV9_A2324GAMProMnuSerOpt, P01KV9_n2324GAMProMnuSerOpt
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
					}
					, new Object[] {
					}
					, new Object[] {
					P01KV16_A2332GAMProMnuLngId, P01KV16_A2285GAMProMnuId, P01KV16_A1561GAMProId, P01KV16_A1539GAMRepId, P01KV16_A2325GAMProMnuChkReg, P01KV16_n2325GAMProMnuChkReg, P01KV16_A2324GAMProMnuSerOpt, P01KV16_n2324GAMProMnuSerOpt, P01KV16_A2576GAMProMnuGUID, P01KV16_A2326GAMProMnuCreDate,
					P01KV16_n2326GAMProMnuCreDate, P01KV16_A2327GAMProMnuCreRepId, P01KV16_n2327GAMProMnuCreRepId, P01KV16_A2328GAMProMnuCreUsrId, P01KV16_n2328GAMProMnuCreUsrId, P01KV16_A2329GAMProMnuModDate, P01KV16_n2329GAMProMnuModDate, P01KV16_A2330GAMProMnuModRepId, P01KV16_n2330GAMProMnuModRepId, P01KV16_A2331GAMProMnuModUsrId,
					P01KV16_n2331GAMProMnuModUsrId
					}
					, new Object[] {
					P01KV17_A2285GAMProMnuId, P01KV17_A1561GAMProId, P01KV17_A1539GAMRepId, P01KV17_A2332GAMProMnuLngId, P01KV17_A2333GAMProMnuName, P01KV17_n2333GAMProMnuName, P01KV17_A2334GAMProMnuDsc, P01KV17_n2334GAMProMnuDsc
					}
					, new Object[] {
					P01KV18_A1539GAMRepId, P01KV18_A1567GAMRepUpg, P01KV18_n1567GAMRepUpg, P01KV18_A1566GAMRepVer, P01KV18_n1566GAMRepVer, P01KV18_A1572GAMRepAud, P01KV18_n1572GAMRepAud
					}
					, new Object[] {
					P01KV19_A1561GAMProId, P01KV19_A1539GAMRepId, P01KV19_A2265GAMProTyp, P01KV19_n2265GAMProTyp, P01KV19_A2263GAMProMainMnuId, P01KV19_n2263GAMProMainMnuId
					}
					, new Object[] {
					P01KV20_A2288GAMProMnuOptRelMnuId, P01KV20_n2288GAMProMnuOptRelMnuId, P01KV20_A1561GAMProId, P01KV20_A1539GAMRepId, P01KV20_A2287GAMProMnuOptTyp, P01KV20_n2287GAMProMnuOptTyp, P01KV20_A2285GAMProMnuId, P01KV20_A2286GAMProMnuOptId
					}
					}
				);
				// This value becomes the audit table name through AV16GAMAudPgName, which
				// executePrivate sets.
				AV35Pgmname = "PGAMApiProMnu";
				/* GeneXus formulas. */
				AV35Pgmname = "PGAMApiProMnu";
				context.Gx_err = 0;
			}

		/// <summary>
		/// Found flags for the update, language, delete and display reads. Each is set to 1 inside
		/// its loop and tested afterwards for "not found".
		/// </summary>
		private short AV37GXLvl114 ;
		private short AV39GXLvl149 ;
		private short AV40GXLvl182 ;
		private short AV46GXLvl245 ;
		private short AV31lngcount ;
		private int AV11GAMRepId ;
		private int GXt_int2 ;
		private int GX_INS487 ;
		private int A1539GAMRepId ;
		private int A1561GAMProId ;
		private int A2324GAMProMnuSerOpt ;
		private int A2327GAMProMnuCreRepId ;
		private int A2330GAMProMnuModRepId ;
		private int AV36GXV1 ;
		private int GX_INS488 ;
		private int AV38GXV2 ;
		private int AV8GAMProMnu_gxTpr_Gamproid ;
		private int AV49GXV3 ;
		private int A2286GAMProMnuOptId ;
		private long AV22GAMAudActKey1 ;
		private long AV23GAMAudActKey2 ;
		private long AV30GAMProMnuId ;
		private long GXt_int1 ;
		private long A2285GAMProMnuId ;
		private long A2328GAMProMnuCreUsrId ;
		private long A2331GAMProMnuModUsrId ;
		private long AV8GAMProMnu_gxTpr_Gampromnuid ;
		private long A2263GAMProMainMnuId ;
		private long A2288GAMProMnuOptRelMnuId ;
		private String AV16GAMAudPgName ;
		private String AV35Pgmname ;
		private String A2576GAMProMnuGUID ;
		private String GXt_char3 ;
		private String AV18Key ;
		private String Gx_emsg ;
		private String A2332GAMProMnuLngId ;
		private String A2333GAMProMnuName ;
		private String A2334GAMProMnuDsc ;
		private String AV21GAMRepAud ;
		private String scmdbuf ;
		private String AV32GAMProMnuLngId ;
		private String AV9GAMApiParm_gxTpr_Gamlanguage ;
		private String A1567GAMRepUpg ;
		private String A1566GAMRepVer ;
		private String A1572GAMRepAud ;
		private String A2265GAMProTyp ;
		private String A2287GAMProMnuOptTyp ;
		private DateTime AV12Now ;
		private DateTime A2326GAMProMnuCreDate ;
		private DateTime A2329GAMProMnuModDate ;
		/// <summary>
		/// Set by a subroutine to make its caller return at once. executePrivate then cleans up
		/// without committing.
		/// </summary>
		private bool returnInSub ;
		private bool n2324GAMProMnuSerOpt ;
		private bool n2325GAMProMnuChkReg ;
		private bool n2326GAMProMnuCreDate ;
		private bool n2327GAMProMnuCreRepId ;
		private bool n2328GAMProMnuCreUsrId ;
		private bool n2329GAMProMnuModDate ;
		private bool n2330GAMProMnuModRepId ;
		private bool n2331GAMProMnuModUsrId ;
		private bool n2333GAMProMnuName ;
		private bool n2334GAMProMnuDsc ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private bool n1572GAMRepAud ;
		private bool n2265GAMProTyp ;
		private bool n2263GAMProMainMnuId ;
		private bool n2288GAMProMnuOptRelMnuId ;
		private bool n2287GAMProMnuOptTyp ;
		/// <summary>
		/// Plain-text check strings in the form "proId;menuId". They are also the previous and
		/// current details written to the audit entry.
		/// </summary>
		private String AV19GAMRepChkReg ;
		private String AV20GAMRepChkRegNew ;
		private String A2325GAMProMnuChkReg ;
		private IGxDataStore dsDefault ;
		private SdtGAMProMnuSDT aP0_GAMProMnu ;
		private SdtGAMApiParSDT aP1_GAMApiParm ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pr_default refills for each fetched row. The loops read them at
		/// index 0.
		/// </summary>
		private long[] P01KV4_A2285GAMProMnuId ;
		private int[] P01KV4_A1561GAMProId ;
		private int[] P01KV4_A1539GAMRepId ;
		private String[] P01KV4_A2325GAMProMnuChkReg ;
		private bool[] P01KV4_n2325GAMProMnuChkReg ;
		private int[] P01KV4_A2324GAMProMnuSerOpt ;
		private bool[] P01KV4_n2324GAMProMnuSerOpt ;
		private DateTime[] P01KV4_A2329GAMProMnuModDate ;
		private bool[] P01KV4_n2329GAMProMnuModDate ;
		private int[] P01KV4_A2330GAMProMnuModRepId ;
		private bool[] P01KV4_n2330GAMProMnuModRepId ;
		private long[] P01KV4_A2331GAMProMnuModUsrId ;
		private bool[] P01KV4_n2331GAMProMnuModUsrId ;
		private String[] P01KV6_A2332GAMProMnuLngId ;
		private long[] P01KV6_A2285GAMProMnuId ;
		private int[] P01KV6_A1561GAMProId ;
		private int[] P01KV6_A1539GAMRepId ;
		private String[] P01KV6_A2333GAMProMnuName ;
		private bool[] P01KV6_n2333GAMProMnuName ;
		private String[] P01KV6_A2334GAMProMnuDsc ;
		private bool[] P01KV6_n2334GAMProMnuDsc ;
		private long[] P01KV9_A2285GAMProMnuId ;
		private int[] P01KV9_A1561GAMProId ;
		private int[] P01KV9_A1539GAMRepId ;
		private int[] P01KV9_A2324GAMProMnuSerOpt ;
		private bool[] P01KV9_n2324GAMProMnuSerOpt ;
		private String[] P01KV16_A2332GAMProMnuLngId ;
		private long[] P01KV16_A2285GAMProMnuId ;
		private int[] P01KV16_A1561GAMProId ;
		private int[] P01KV16_A1539GAMRepId ;
		private String[] P01KV16_A2325GAMProMnuChkReg ;
		private bool[] P01KV16_n2325GAMProMnuChkReg ;
		private int[] P01KV16_A2324GAMProMnuSerOpt ;
		private bool[] P01KV16_n2324GAMProMnuSerOpt ;
		private String[] P01KV16_A2576GAMProMnuGUID ;
		private DateTime[] P01KV16_A2326GAMProMnuCreDate ;
		private bool[] P01KV16_n2326GAMProMnuCreDate ;
		private int[] P01KV16_A2327GAMProMnuCreRepId ;
		private bool[] P01KV16_n2327GAMProMnuCreRepId ;
		private long[] P01KV16_A2328GAMProMnuCreUsrId ;
		private bool[] P01KV16_n2328GAMProMnuCreUsrId ;
		private DateTime[] P01KV16_A2329GAMProMnuModDate ;
		private bool[] P01KV16_n2329GAMProMnuModDate ;
		private int[] P01KV16_A2330GAMProMnuModRepId ;
		private bool[] P01KV16_n2330GAMProMnuModRepId ;
		private long[] P01KV16_A2331GAMProMnuModUsrId ;
		private bool[] P01KV16_n2331GAMProMnuModUsrId ;
		private long[] P01KV17_A2285GAMProMnuId ;
		private int[] P01KV17_A1561GAMProId ;
		private int[] P01KV17_A1539GAMRepId ;
		private String[] P01KV17_A2332GAMProMnuLngId ;
		private String[] P01KV17_A2333GAMProMnuName ;
		private bool[] P01KV17_n2333GAMProMnuName ;
		private String[] P01KV17_A2334GAMProMnuDsc ;
		private bool[] P01KV17_n2334GAMProMnuDsc ;
		private int[] P01KV18_A1539GAMRepId ;
		private String[] P01KV18_A1567GAMRepUpg ;
		private bool[] P01KV18_n1567GAMRepUpg ;
		private String[] P01KV18_A1566GAMRepVer ;
		private bool[] P01KV18_n1566GAMRepVer ;
		private String[] P01KV18_A1572GAMRepAud ;
		private bool[] P01KV18_n1572GAMRepAud ;
		private int[] P01KV19_A1561GAMProId ;
		private int[] P01KV19_A1539GAMRepId ;
		private String[] P01KV19_A2265GAMProTyp ;
		private bool[] P01KV19_n2265GAMProTyp ;
		private long[] P01KV19_A2263GAMProMainMnuId ;
		private bool[] P01KV19_n2263GAMProMainMnuId ;
		private long[] P01KV20_A2288GAMProMnuOptRelMnuId ;
		private bool[] P01KV20_n2288GAMProMnuOptRelMnuId ;
		private int[] P01KV20_A1561GAMProId ;
		private int[] P01KV20_A1539GAMRepId ;
		private String[] P01KV20_A2287GAMProMnuOptTyp ;
		private bool[] P01KV20_n2287GAMProMnuOptTyp ;
		private long[] P01KV20_A2285GAMProMnuId ;
		private int[] P01KV20_A2286GAMProMnuOptId ;
		/// <summary>
		/// The caller's menu object. It is read for keys and input values and, in display mode,
		/// filled with the stored values.
		/// </summary>
		private SdtGAMProMnuSDT AV8GAMProMnu ;
		private SdtGAMProMnuSDT_GAMProMnuLngItem AV29GAMProMnuLngItem ;
		private SdtGAMApiParSDT AV9GAMApiParm ;
		private SdtGAMApiParSDT AV15GAMAudApiParm ;
		private SdtGAMAudSDT AV10GAMAud ;
		private SdtGAMSecSesSDT AV14GAMSecSes ;
	}

}
