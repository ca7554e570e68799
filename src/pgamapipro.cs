/*
 * Creates, updates, deletes or reads one GAMPro record, picked by the mode text in the API
 * parameter object, and reports the outcome through that object's error fields. Every run first
 * loads the session and, in S20614, the repository key and audit setting. The mode routines need
 * both: the key for the encrypted row checksum, the setting for their closing audit. Insert and
 * update validate the input in S121, write the main row and then its language and portal child
 * rows; insert also creates two environment records. Work is committed only when the caller sets
 * the commit flag.
 */
using System;
using System.Data.OleDb;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using com.jalnora.gxportal;

namespace com.jalnora.gxportal
{
	/// <summary>
	/// All working state lives in instance fields, and the routines pass data to each other through
	/// them rather than through parameters. The A-prefixed fields are loaded from and passed to
	/// statements, and the AV-prefixed fields hold the variables, so the routines depend on the
	/// order executePrivate calls them in.
	/// </summary>
	public class pgamapipro : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and marks the
		/// instance as main, which makes cleanup close the connections this context opened.
		/// </summary>
		public pgamapipro( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context and its default data store and sets
		/// IsMain false, so cleanup leaves the shared connections open for the caller.
		/// </summary>
		public pgamapipro( IGxContext context )
		{
			this.context = context;
			IsMain = false;
            dsDefault = context.GetDataStore("Default");		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. executePrivate changes fields of the product and API parameter
		/// objects in place but never replaces them, so the ref assignments at the end hand back
		/// the same objects. Results such as the new id, the displayed row and the error fields
		/// reach the caller either way.
		/// </summary>
		public void execute( ref SdtGAMProSDT aP0_GAMPro ,
                             SdtGAMProParSDT aP1_GAMProPar ,
                             ref SdtGAMApiParSDT aP2_GAMApiParm )
		{
			this.AV8GAMPro = aP0_GAMPro;
                        this.AV34GAMProPar = aP1_GAMProPar;
                        this.AV9GAMApiParm = aP2_GAMApiParm;
			// initialize must run before executePrivate: it creates the working objects, the
			// one-element result buffers and the data store provider that every statement call
			// goes through.
			initialize();
			executePrivate();
			aP0_GAMPro=this.AV8GAMPro;
			aP2_GAMApiParm=this.AV9GAMApiParm;
		}

		/// <summary>
		/// Same as execute, but it starts from a newly created API parameter object and returns it.
		/// The mode is whatever a new SdtGAMApiParSDT holds, and executePrivate turns a blank mode
		/// into DSP.
		/// </summary>
		public SdtGAMApiParSDT executeUdp( ref SdtGAMProSDT aP0_GAMPro ,
		                                   SdtGAMProParSDT aP1_GAMProPar )
		{
			this.AV8GAMPro = aP0_GAMPro;
			this.AV34GAMProPar = aP1_GAMProPar;
			this.AV9GAMApiParm = new SdtGAMApiParSDT(context);
			initialize();
			executePrivate();
			aP0_GAMPro=this.AV8GAMPro;
			aP2_GAMApiParm=this.AV9GAMApiParm;
			return AV9GAMApiParm ;
		}

		public void executeSubmit( ref SdtGAMProSDT aP0_GAMPro ,
		                           SdtGAMProParSDT aP1_GAMProPar ,
		                           ref SdtGAMApiParSDT aP2_GAMApiParm )
		{
			// Queues the work on the thread pool and returns at once, before any database work has
			// happened.
			pgamapipro objpgamapipro;
			// The parameterless constructor makes this instance main, so its cleanup closes the
			// connections of its own context when the background run ends.
			objpgamapipro = new pgamapipro();
			objpgamapipro.AV8GAMPro = aP0_GAMPro;
			objpgamapipro.AV34GAMProPar = aP1_GAMProPar;
			objpgamapipro.AV9GAMApiParm = aP2_GAMApiParm;
			// initialize runs here on the caller's thread, before queuing, so the worker finds its
			// buffers and provider ready.
			objpgamapipro.initialize();
			// The background run works on its own instance, which has its own context. The values
			// copied back to the caller below come from that instance before it runs.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpgamapipro.executePrivateCatch));
			aP0_GAMPro=objpgamapipro.AV8GAMPro;
			aP2_GAMApiParm=objpgamapipro.AV9GAMApiParm;
		}

		/// <summary>
		/// This runs on a thread-pool thread. Exceptions are logged to the event log under the
		/// program's own source name and not rethrown, so a failure does not end the process.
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

		/// <summary>
		/// Drives one call: defaults the mode, loads session and key, runs the routine for the
		/// mode, then commits if asked. A routine stops early by setting returnInSub; on that path
		/// this method cleans up and returns without reaching the commit.
		/// </summary>
		private void executePrivate( )
		{
			// RTrim makes a mode of only spaces count as blank, so it also defaults to DSP.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9GAMApiParm.gxTpr_Gammode), "")==0 )
			{
				AV9GAMApiParm.gxTpr_Gammode = "DSP";
			}
			(new pgamretsession(context )).execute( ref  AV14GAMSecSes) ;
			// The repository id comes from the session filled just above by pgamretsession, not
			// from the input object. Every statement keys on it, except those in S1933 and S151,
			// which take the ids from the product object.
			AV11GAMRepId = (int)(AV14GAMSecSes.gxTpr_Gamrepid);
			// A fresh audit record and audit parameter object are made for each run, and the error
			// object on the caller's parameter is replaced, so errors from an earlier call do not
			// carry over.
			AV15GAMAudApiParm = new SdtGAMApiParSDT(context);
			AV10GAMAud = new SdtGAMAudSDT(context);
			AV9GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context);
			AV16GAMAudPgName = AV50Pgmname;
			// One timestamp serves the whole run, so on insert the create and modify dates are
			// equal.
			AV12Now = DateTimeUtil.Now( );
			// Both checksum strings are reset here; S131 sends them as the before and after
			// details, so an audit written before any row is read carries them as set here.
			AV20GAMRepChkReg = "";
			AV21GAMRepChkRegNew = "";
			AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 0;
			// The product id comes from the input object; insert replaces it with a newly issued
			// one, while update, delete and display use it as the key.
			AV17GAMProId = (int)(AV8GAMPro.gxTpr_Gamproid);
			// The first audit key is fixed here from the id as the caller gave it; a later change
			// of AV17GAMProId does not update it.
			AV23GAMAudActKey1 = (long)(AV17GAMProId);
			/* Execute user subroutine: S20614 */
			S20614 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The routines report most failures through the error fields and keep going; only S121
			// and S171 set returnInSub, and the routines that call them return as soon as it is
			// set.
			if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "INS") == 0 )
			{
				/* Execute user subroutine: S1158 */
				S1158 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "UPD") == 0 )
				{
					/* Execute user subroutine: S14194 */
					S14194 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "DLT") == 0 )
					{
						/* Execute user subroutine: S16315 */
						S16315 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "DSP") == 0 )
						{
							/* Execute user subroutine: S18514 */
							S18514 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						else
						{
							// Any mode other than INS, UPD, DLT or DSP is rejected with error id
							// 2; no routine runs, and the run still reaches the commit check
							// below.
							AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
							AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
						}
					}
				}
			}
			// Commit happens only when the caller asks with Gamcommit 1. It also happens after
			// routine errors such as a missing row, because those do not set returnInSub.
			if ( AV9GAMApiParm.gxTpr_Gamcommit == 1 )
			{
				context.CommitDataStores("PGAMApiPro");
			}
			// cleanup runs on every exit path of this method, after the commit when there is one.
			cleanup();
		}

		/// <summary>
		/// Runs INS mode. S121 validates the input; then a new id and order number are taken and
		/// the main row is written with an encrypted checksum. If that insert succeeded, it writes
		/// the language and portal child rows and two environment records through pgamapiproenv.
		/// The closing audit runs only when auditing is enabled.
		/// </summary>
		protected void S1158( )
		{
			/* 'INSERTPRO' Routine */
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			// pgamretid returns the new product id through GXt_int1, and that id then overrides
			// the one the caller supplied.
			GXt_int1 = (long)(AV17GAMProId);
			(new pgamretid(context)).execute( AV11GAMRepId, 5, out  GXt_int1) ;
			AV17GAMProId = (int)(GXt_int1);
			GXt_int2 = AV26GAMProOrd;
			(new pgamretproord(context)).execute( AV11GAMRepId, out  GXt_int2) ;
			AV26GAMProOrd = GXt_int2;
			// The issued id and order number are written back to the caller's object, so the
			// caller learns the key of the new row.
			AV8GAMPro.gxTpr_Gamproid = AV17GAMProId;
			AV8GAMPro.gxTpr_Gamproord = AV26GAMProOrd;
			// Audit action 90 is the default for insert; a failed main insert changes it to 5
			// below.
			AV10GAMAud.gxTpr_Gamaudactid = 90;
			// This checksum uses -1 as the current environment id, the same value the row below
			// stores in that column. Both values feed every later checksum comparison for this
			// record.
			AV21GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV17GAMProId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(-1), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMPro.gxTpr_Gampromainmnuid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMPro.gxTpr_Gampromainactid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( AV8GAMPro.gxTpr_Gamprotyp);
			/*
				INSERT RECORD ON TABLE GAMPro

			*/
			A1539GAMRepId = (int)(AV11GAMRepId);
			A1561GAMProId = (int)(AV17GAMProId);
			// The -1 stored as current environment id is the value placed second in the checksum
			// built above. For id 1005, main menu 3, main action 7 and type W the checksum parts
			// are 1005, -1, 3, 7 and W. Each number is formatted with no decimals and trimmed, and
			// the parts are joined in that order by the separator text from context.GetMessage.
			// Update and display rebuild the same order to compare.
			A2261GAMProCurEnvId = -1;
			// Each n-prefixed flag travels to the statement next to its column value; false here
			// marks the column as having a value.
			n2261GAMProCurEnvId = false;
			A2263GAMProMainMnuId = (long)(AV8GAMPro.gxTpr_Gampromainmnuid);
			n2263GAMProMainMnuId = false;
			A2264GAMProMainActId = (long)(AV8GAMPro.gxTpr_Gampromainactid);
			n2264GAMProMainActId = false;
			A2265GAMProTyp = AV8GAMPro.gxTpr_Gamprotyp;
			n2265GAMProTyp = false;
			A2266GAMProOrd = AV26GAMProOrd;
			n2266GAMProOrd = false;
			A2562GAMProUnqPgmName = AV8GAMPro.gxTpr_Gamprounqpgmname;
			A2589GAMProPriv = AV8GAMPro.gxTpr_Gampropriv;
			A2591GAMProUpdPrdId = (int)(AV8GAMPro.gxTpr_Gamproupdprdid);
			n2591GAMProUpdPrdId = false;
			// pgamretguid fills the GUID through the ref argument; in this class the GUID is set
			// only on insert, and update never writes it.
			GXt_char3 = A2574GAMProGUID;
			(new pgamretguid(context)).execute( ref  GXt_char3) ;
			A2574GAMProGUID = GXt_char3;
			A2594GAMProCoName = AV8GAMPro.gxTpr_Gamproconame;
			A2596GAMProCoProName = AV8GAMPro.gxTpr_Gamprocoproname;
			A2590GAMProCoProVer = AV8GAMPro.gxTpr_Gamprocoprover;
			// The combined name-and-version text goes to the caller's object only and is not among
			// the values written. For example, the trimmed name Portal and version 5.2 are joined
			// by the text returned for a space.
			AV8GAMPro.gxTpr_Gamprocopronamever = StringUtil.Trim( A2596GAMProCoProName) + context.GetMessage( " ") + StringUtil.Trim( A2590GAMProCoProVer);
			A2595GAMProCoPrdCopyright = AV8GAMPro.gxTpr_Gamprocoprdcopyright;
			// The checksum is stored encrypted with the repository key from S20614; update and
			// display decrypt it with the same AV18Key before comparing.
			A2267GAMProChkReg = Crypto.Encrypt64( AV21GAMRepChkRegNew, AV18Key);
			n2267GAMProChkReg = false;
			A2268GAMProCreDate = AV12Now;
			n2268GAMProCreDate = false;
			// Creator and modifier columns both come from the session, so a new row starts with
			// identical create and modify stamps.
			A2269GAMProCreRepId = (int)(AV14GAMSecSes.gxTpr_Gamrepid);
			n2269GAMProCreRepId = false;
			A2270GAMProCreUsrId = (long)(AV14GAMSecSes.gxTpr_Gamusrid);
			n2270GAMProCreUsrId = false;
			A2271GAMProModDate = AV12Now;
			n2271GAMProModDate = false;
			A2272GAMProModRepId = (int)(AV14GAMSecSes.gxTpr_Gamrepid);
			n2272GAMProModRepId = false;
			A2273GAMProModUsrId = (long)(AV14GAMSecSes.gxTpr_Gamusrid);
			n2273GAMProModUsrId = false;
			/* Using cursor P00VC2 */
			pr_default.execute(0, new Object[] {A1539GAMRepId, A1561GAMProId, n2261GAMProCurEnvId, A2261GAMProCurEnvId, n2263GAMProMainMnuId, A2263GAMProMainMnuId, n2264GAMProMainActId, A2264GAMProMainActId, n2265GAMProTyp, A2265GAMProTyp, n2266GAMProOrd, A2266GAMProOrd, n2267GAMProChkReg, A2267GAMProChkReg, n2268GAMProCreDate, A2268GAMProCreDate, n2269GAMProCreRepId, A2269GAMProCreRepId, n2270GAMProCreUsrId, A2270GAMProCreUsrId, n2271GAMProModDate, A2271GAMProModDate, n2272GAMProModRepId, A2272GAMProModRepId, n2273GAMProModUsrId, A2273GAMProModUsrId, A2562GAMProUnqPgmName, A2574GAMProGUID, A2589GAMProPriv, A2590GAMProCoProVer, n2591GAMProUpdPrdId, A2591GAMProUpdPrdId, A2594GAMProCoName, A2596GAMProCoProName, A2595GAMProCoPrdCopyright});
			// Statement 0 takes its arguments in the order listed, each nullable column preceded
			// by its flag. Adding a column means changing this list and the matching entry in
			// pgamapipro__default together.
			pr_default.close(0);
			// The code treats status 1 after the insert as failure: it sets error id 5 and audit
			// action 5, and the error check below then skips the child rows and environments.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
				AV10GAMAud.gxTpr_Gamaudactid = 5;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
			if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				// Children are written only when the main row went in. A failed child insert sets
				// only context.Gx_err and Gx_emsg and leaves the API error at 0. The loop goes on
				// with the next item.
				AV51GXV1 = 1;
				// The collection is walked with a 1-based index from 1 to Count, so an empty list
				// writes no language rows.
				while ( AV51GXV1 <= AV8GAMPro.gxTpr_Gamprolng.Count )
				{
					AV25GAMProLngItem = (SdtGAMProSDT_GAMProLngItem)((SdtGAMProSDT_GAMProLngItem)AV8GAMPro.gxTpr_Gamprolng.Item(AV51GXV1));
					A1539GAMRepId = (int)(AV11GAMRepId);
					A1561GAMProId = (int)(AV17GAMProId);
					A2274GAMProLngId = AV25GAMProLngItem.gxTpr_Gamprolngid;
					A2275GAMProName = AV25GAMProLngItem.gxTpr_Gamproname;
					n2275GAMProName = false;
					A1562GAMProDsc = AV25GAMProLngItem.gxTpr_Gamprodsc;
					n1562GAMProDsc = false;
					A2597GAMProCoPrdDsc = AV25GAMProLngItem.gxTpr_Gamprocoprddsc;
					n2597GAMProCoPrdDsc = false;
					/* Using cursor P00VC3 */
					pr_default.execute(1, new Object[] {A1539GAMRepId, A1561GAMProId, A2274GAMProLngId, n2275GAMProName, A2275GAMProName, n1562GAMProDsc, A1562GAMProDsc, n2597GAMProCoPrdDsc, A2597GAMProCoPrdDsc});
					pr_default.close(1);
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV51GXV1 = (int)(AV51GXV1+1);
				}
				AV52GXV2 = 1;
				// Each portal item becomes one row keyed by repository, product and its portal id,
				// carrying its catalog id and five image values; an empty list writes none.
				while ( AV52GXV2 <= AV8GAMPro.gxTpr_Gampropor.Count )
				{
					AV32GAMProPorItem = (SdtGAMProSDT_GAMProPorItem)((SdtGAMProSDT_GAMProPorItem)AV8GAMPro.gxTpr_Gampropor.Item(AV52GXV2));
					A1539GAMRepId = (int)(AV11GAMRepId);
					A1561GAMProId = (int)(AV17GAMProId);
					A2276GAMProPorId = (long)(AV32GAMProPorItem.gxTpr_Gamproporid);
					A2277GAMProCtlgId = (long)(AV32GAMProPorItem.gxTpr_Gamproctlgid);
					n2277GAMProCtlgId = false;
					A2278GAMProImgBul = AV32GAMProPorItem.gxTpr_Gamproimgbul;
					n2278GAMProImgBul = false;
					A2279GAMProImgDef = AV32GAMProPorItem.gxTpr_Gamproimgdef;
					n2279GAMProImgDef = false;
					A2280GAMProImgMou = AV32GAMProPorItem.gxTpr_Gamproimgmou;
					n2280GAMProImgMou = false;
					A2281GAMProImgSel = AV32GAMProPorItem.gxTpr_Gamproimgsel;
					n2281GAMProImgSel = false;
					A2282GAMProImgObs = AV32GAMProPorItem.gxTpr_Gamproimgobs;
					n2282GAMProImgObs = false;
					/* Using cursor P00VC4 */
					pr_default.execute(2, new Object[] {A1539GAMRepId, A1561GAMProId, A2276GAMProPorId, n2277GAMProCtlgId, A2277GAMProCtlgId, n2278GAMProImgBul, A2278GAMProImgBul, n2279GAMProImgDef, A2279GAMProImgDef, n2280GAMProImgMou, A2280GAMProImgMou, n2281GAMProImgSel, A2281GAMProImgSel, n2282GAMProImgObs, A2282GAMProImgObs});
					pr_default.close(2);
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV52GXV2 = (int)(AV52GXV2+1);
				}
				// pnwret098 is called with 1 in GXt_int4 and fills the system language list that
				// both environment blocks below walk.
				GXt_int4 = 1;
				(new pnwret098(context)).execute( ref  GXt_int4, ref  AV30NWSystemParametersLng) ;
				// Two environment records are built in turn, development then production. They
				// differ only in the virtual directory prefix text and the name key passed to
				// pnwret015.
				AV41GAMProEnv = new SdtGAMProEnvSDT(context);
				AV41GAMProEnv.gxTpr_Gamrepid = AV11GAMRepId;
				AV41GAMProEnv.gxTpr_Gamproid = AV17GAMProId;
				// Server host, HTTPS flag and port come from the HTTP request object created in
				// initialize.
				AV41GAMProEnv.gxTpr_Gamproenvsrvhost = AV43HTTPRequest.ServerHost;
				AV41GAMProEnv.gxTpr_Gamproenvsrvhttps = AV43HTTPRequest.Secure;
				AV41GAMProEnv.gxTpr_Gamproenvsrvport = (int)(AV43HTTPRequest.ServerPort);
				// The virtual directory is the prefix text, the product id, the separator text and
				// Random()*100 truncated to a whole number. For id 1005 and a random value of
				// 0.4273 the last parts are 1005 and 42, so two calls can end in the same number.
				AV41GAMProEnv.gxTpr_Gamproenvsrvvirdir = context.GetMessage( "development_virtual_directory_") + StringUtil.Trim( StringUtil.Str( (decimal)(AV17GAMProId), 10, 0)) + context.GetMessage( "_") + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(NumberUtil.Random( )*100), 0), 10, 0));
				AV41GAMProEnv.gxTpr_Gamproenvpgmpac = "";
				// pnwret095 gives the language setting. A value of 1 sets the extension from the
				// aspx message and 3 sets it empty; any other value leaves the extension as the
				// new environment object has it.
				new pnwret095(context ).execute( out  AV45OS, out  AV44Language) ;
				if ( AV44Language == 1 )
				{
					AV41GAMProEnv.gxTpr_Gamproenvpgmext = context.GetMessage( "aspx");
				}
				else if ( AV44Language == 3 )
				{
					AV41GAMProEnv.gxTpr_Gamproenvpgmext = "";
				}
				AV53GXV3 = 1;
				while ( AV53GXV3 <= AV30NWSystemParametersLng.Count )
				{
					AV31NWSystemParametersLngItem = (SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem)((SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem)AV30NWSystemParametersLng.Item(AV53GXV3));
					// Only languages whose activate flag equals the localized Y text get an
					// environment name item; the others are skipped.
					if ( StringUtil.StrCmp(AV31NWSystemParametersLngItem.gxTpr_Nwparmlngactivate, context.GetMessage( "Y")) == 0 )
					{
						AV42GAMProEnvLngItem = new SdtGAMProEnvSDT_GAMProEnvLngItem(context);
						AV42GAMProEnvLngItem.gxTpr_Gamproenvlngid = AV31NWSystemParametersLngItem.gxTpr_Nwlngid;
						GXt_char3 = "";
						// pnwret015 returns the environment name for that language, this program
						// name and the GAMPROENVNAMEDEV key, and the result is trimmed before use.
						new pnwret015(context ).execute(  AV31NWSystemParametersLngItem.gxTpr_Nwlngid,  AV50Pgmname,  context.GetMessage( "GAMPROENVNAMEDEV"), out  GXt_char3) ;
						AV42GAMProEnvLngItem.gxTpr_Gamproenvname = StringUtil.Trim( GXt_char3);
						AV41GAMProEnv.gxTpr_Gamproenvlng.Add(AV42GAMProEnvLngItem, 0);
					}
					AV53GXV3 = (int)(AV53GXV3+1);
				}
				// pgamapiproenv receives the caller's API parameter object, so any error fields it
				// sets land on the object the caller gets back.
				new pgamapiproenv(context ).execute( ref  AV41GAMProEnv, ref  AV9GAMApiParm) ;
				// A new object is made instead of reusing the first, so no development language
				// items end up in the production record.
				AV41GAMProEnv = new SdtGAMProEnvSDT(context);
				AV41GAMProEnv.gxTpr_Gamrepid = AV11GAMRepId;
				AV41GAMProEnv.gxTpr_Gamproid = AV17GAMProId;
				AV41GAMProEnv.gxTpr_Gamproenvsrvhost = AV43HTTPRequest.ServerHost;
				AV41GAMProEnv.gxTpr_Gamproenvsrvhttps = AV43HTTPRequest.Secure;
				AV41GAMProEnv.gxTpr_Gamproenvsrvport = (int)(AV43HTTPRequest.ServerPort);
				AV41GAMProEnv.gxTpr_Gamproenvsrvvirdir = context.GetMessage( "production_virtual_directory_") + StringUtil.Trim( StringUtil.Str( (decimal)(AV17GAMProId), 10, 0)) + context.GetMessage( "_") + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(NumberUtil.Random( )*100), 0), 10, 0));
				AV41GAMProEnv.gxTpr_Gamproenvpgmpac = "";
				new pnwret095(context ).execute( out  AV45OS, out  AV44Language) ;
				if ( AV44Language == 1 )
				{
					AV41GAMProEnv.gxTpr_Gamproenvpgmext = context.GetMessage( "aspx");
				}
				else if ( AV44Language == 3 )
				{
					AV41GAMProEnv.gxTpr_Gamproenvpgmext = "";
				}
				// The same language list is walked again; it is not reloaded between the two
				// records.
				AV54GXV4 = 1;
				while ( AV54GXV4 <= AV30NWSystemParametersLng.Count )
				{
					AV31NWSystemParametersLngItem = (SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem)((SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem)AV30NWSystemParametersLng.Item(AV54GXV4));
					if ( StringUtil.StrCmp(AV31NWSystemParametersLngItem.gxTpr_Nwparmlngactivate, context.GetMessage( "Y")) == 0 )
					{
						AV42GAMProEnvLngItem = new SdtGAMProEnvSDT_GAMProEnvLngItem(context);
						AV42GAMProEnvLngItem.gxTpr_Gamproenvlngid = AV31NWSystemParametersLngItem.gxTpr_Nwlngid;
						GXt_char3 = "";
						new pnwret015(context ).execute(  AV31NWSystemParametersLngItem.gxTpr_Nwlngid,  AV50Pgmname,  context.GetMessage( "GAMPROENVNAMEPRO"), out  GXt_char3) ;
						AV42GAMProEnvLngItem.gxTpr_Gamproenvname = StringUtil.Trim( GXt_char3);
						AV41GAMProEnv.gxTpr_Gamproenvlng.Add(AV42GAMProEnvLngItem, 0);
					}
					AV54GXV4 = (int)(AV54GXV4+1);
				}
				// The production record is saved through the same call and the same API parameter
				// object as the development one.
				new pgamapiproenv(context ).execute( ref  AV41GAMProEnv, ref  AV9GAMApiParm) ;
			}
			// The closing audit depends only on the repository setting decrypted in S20614, not on
			// whether the insert succeeded, so a failed insert is audited with action 5 as well.
			if ( StringUtil.StrCmp(AV22GAMRepAud, "ENABLE") == 0 )
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Runs UPD mode. After S121 validation it decides whether the unique-program-name setting
		/// may be applied. It then reads the row and checks its stored checksum, and rewrites the
		/// main columns with a new checksum. Each language and portal item from the input is then
		/// rewritten or added.
		/// </summary>
		protected void S14194( )
		{
			/* 'UPDATEPRO' Routine */
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			// When the caller asks for the unique-program-name flag to be 1, the stored flag is
			// read first. Switching it from 0 to 1 is allowed only if S151 finds no repeated
			// action program name.
			if ( AV8GAMPro.gxTpr_Gamprounqpgmname == 1 )
			{
				/* Using cursor P00VC5 */
				pr_default.execute(3, new Object[] {AV11GAMRepId, AV17GAMProId});
				// Only the first row is used; the break ends the loop after one pass.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1561GAMProId = (int)(P00VC5_A1561GAMProId[0]);
					A1539GAMRepId = (int)(P00VC5_A1539GAMRepId[0]);
					A2562GAMProUnqPgmName = P00VC5_A2562GAMProUnqPgmName[0];
					AV37GAMProUnqPgmName = A2562GAMProUnqPgmName;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				// If no row is found the field keeps its earlier value, which on a fresh instance
				// is 0, so S151 runs.
				if ( AV37GAMProUnqPgmName == 0 )
				{
					/* Execute user subroutine: S151 */
					S151 ();
					if (returnInSub) return;
				}
				else
				{
					// A flag already stored as 1 needs no check.
					AV38UpdateUnqPgmName = 1;
				}
			}
			else
			{
				// A request for any flag value other than 1 skips the check.
				AV38UpdateUnqPgmName = 1;
			}
			// AV38UpdateUnqPgmName is 0 only when S151 found a repeat; the row is then left
			// unchanged and the else branch reports error id 80 with audit action 3.
			if ( AV38UpdateUnqPgmName == 1 )
			{
				// AV56GXLvl214 records whether the read found the row, so that a missing row can
				// be reported with error id 6.
				AV56GXLvl214 = 0;
				/* Using cursor P00VC6 */
				pr_default.execute(4, new Object[] {AV11GAMRepId, AV17GAMProId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1561GAMProId = (int)(P00VC6_A1561GAMProId[0]);
					A1539GAMRepId = (int)(P00VC6_A1539GAMRepId[0]);
					A2267GAMProChkReg = P00VC6_A2267GAMProChkReg[0];
					n2267GAMProChkReg = P00VC6_n2267GAMProChkReg[0];
					A2265GAMProTyp = P00VC6_A2265GAMProTyp[0];
					n2265GAMProTyp = P00VC6_n2265GAMProTyp[0];
					A2264GAMProMainActId = P00VC6_A2264GAMProMainActId[0];
					n2264GAMProMainActId = P00VC6_n2264GAMProMainActId[0];
					A2263GAMProMainMnuId = P00VC6_A2263GAMProMainMnuId[0];
					n2263GAMProMainMnuId = P00VC6_n2263GAMProMainMnuId[0];
					A2261GAMProCurEnvId = P00VC6_A2261GAMProCurEnvId[0];
					n2261GAMProCurEnvId = P00VC6_n2261GAMProCurEnvId[0];
					A2562GAMProUnqPgmName = P00VC6_A2562GAMProUnqPgmName[0];
					A2589GAMProPriv = P00VC6_A2589GAMProPriv[0];
					A2591GAMProUpdPrdId = (int)(P00VC6_A2591GAMProUpdPrdId[0]);
					n2591GAMProUpdPrdId = P00VC6_n2591GAMProUpdPrdId[0];
					A2594GAMProCoName = P00VC6_A2594GAMProCoName[0];
					A2596GAMProCoProName = P00VC6_A2596GAMProCoProName[0];
					A2590GAMProCoProVer = P00VC6_A2590GAMProCoProVer[0];
					A2595GAMProCoPrdCopyright = P00VC6_A2595GAMProCoPrdCopyright[0];
					A2271GAMProModDate = P00VC6_A2271GAMProModDate[0];
					n2271GAMProModDate = P00VC6_n2271GAMProModDate[0];
					A2272GAMProModRepId = (int)(P00VC6_A2272GAMProModRepId[0]);
					n2272GAMProModRepId = P00VC6_n2272GAMProModRepId[0];
					A2273GAMProModUsrId = P00VC6_A2273GAMProModUsrId[0];
					n2273GAMProModUsrId = P00VC6_n2273GAMProModUsrId[0];
					AV56GXLvl214 = 1;
					// The stored checksum is decrypted and compared with one rebuilt from the
					// row's own current columns, in the same order used at insert.
					AV20GAMRepChkReg = Crypto.Decrypt64( A2267GAMProChkReg, AV18Key);
					AV21GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(A2261GAMProCurEnvId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(A2263GAMProMainMnuId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(A2264GAMProMainActId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( A2265GAMProTyp);
					// A mismatch between the two strings is audited with action 1, whatever the
					// audit setting, and the update still goes ahead.
					if ( StringUtil.StrCmp(AV20GAMRepChkReg, AV21GAMRepChkRegNew) != 0 )
					{
						AV10GAMAud.gxTpr_Gamaudactid = 1;
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(4);
							returnInSub = true;
							return;
						}
					}
					// The rebuilt string becomes the previous detail. The new one, built from the
					// caller's values, becomes the current detail, so the closing audit records
					// before and after.
					AV20GAMRepChkReg = AV21GAMRepChkRegNew;
					AV21GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV17GAMProId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMPro.gxTpr_Gamprocurenvid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMPro.gxTpr_Gampromainmnuid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMPro.gxTpr_Gampromainactid), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( AV8GAMPro.gxTpr_Gamprotyp);
					// Action 92 replaces the mismatch action 1 for the closing audit.
					AV10GAMAud.gxTpr_Gamaudactid = 92;
					/*
						UPDATE RECORD ON TABLE GAMPro

					*/
					A2261GAMProCurEnvId = (int)(AV8GAMPro.gxTpr_Gamprocurenvid);
					// The flags are cleared because every rewritten column gets a value from the
					// caller. That includes the current environment id assigned just above, where
					// insert always writes -1.
					n2261GAMProCurEnvId = false;
					A2263GAMProMainMnuId = (long)(AV8GAMPro.gxTpr_Gampromainmnuid);
					n2263GAMProMainMnuId = false;
					A2264GAMProMainActId = (long)(AV8GAMPro.gxTpr_Gampromainactid);
					n2264GAMProMainActId = false;
					A2265GAMProTyp = AV8GAMPro.gxTpr_Gamprotyp;
					n2265GAMProTyp = false;
					A2562GAMProUnqPgmName = AV8GAMPro.gxTpr_Gamprounqpgmname;
					A2589GAMProPriv = AV8GAMPro.gxTpr_Gampropriv;
					A2591GAMProUpdPrdId = (int)(AV8GAMPro.gxTpr_Gamproupdprdid);
					n2591GAMProUpdPrdId = false;
					A2594GAMProCoName = AV8GAMPro.gxTpr_Gamproconame;
					A2596GAMProCoProName = AV8GAMPro.gxTpr_Gamprocoproname;
					A2590GAMProCoProVer = AV8GAMPro.gxTpr_Gamprocoprover;
					AV8GAMPro.gxTpr_Gamprocopronamever = StringUtil.Trim( A2596GAMProCoProName) + context.GetMessage( " ") + StringUtil.Trim( A2590GAMProCoProVer);
					A2595GAMProCoPrdCopyright = AV8GAMPro.gxTpr_Gamprocoprdcopyright;
					// The new checksum is encrypted with the same repository key, so the next
					// update or display compares against these values.
					A2267GAMProChkReg = Crypto.Encrypt64( AV21GAMRepChkRegNew, AV18Key);
					n2267GAMProChkReg = false;
					// Only the modify stamps change; create date, creator, order number and GUID
					// are not in the argument list of this statement.
					A2271GAMProModDate = AV12Now;
					n2271GAMProModDate = false;
					A2272GAMProModRepId = (int)(AV14GAMSecSes.gxTpr_Gamrepid);
					n2272GAMProModRepId = false;
					A2273GAMProModUsrId = (long)(AV14GAMSecSes.gxTpr_Gamusrid);
					n2273GAMProModUsrId = false;
					/* Using cursor P00VC7 */
					pr_default.execute(5, new Object[] {n2267GAMProChkReg, A2267GAMProChkReg, n2265GAMProTyp, A2265GAMProTyp, n2264GAMProMainActId, A2264GAMProMainActId, n2263GAMProMainMnuId, A2263GAMProMainMnuId, n2261GAMProCurEnvId, A2261GAMProCurEnvId, A2562GAMProUnqPgmName, A2589GAMProPriv, n2591GAMProUpdPrdId, A2591GAMProUpdPrdId, A2594GAMProCoName, A2596GAMProCoProName, A2590GAMProCoProVer, A2595GAMProCoPrdCopyright, n2271GAMProModDate, A2271GAMProModDate, n2272GAMProModRepId, A2272GAMProModRepId, n2273GAMProModUsrId, A2273GAMProModUsrId, A1539GAMRepId, A1561GAMProId});
					// The row keys, loaded into A1539GAMRepId and A1561GAMProId by the read, go
					// last in the argument list above.
					pr_default.close(5);
					/* End Update */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
				// No row for this repository and product gives error id 6 and audit action 6, and
				// the child upserts below are then skipped.
				if ( AV56GXLvl214 == 0 )
				{
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
					AV10GAMAud.gxTpr_Gamaudactid = 6;
				}
			}
			else
			{
				// This branch is reached only when S151 found a repeated program name.
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 80;
				AV10GAMAud.gxTpr_Gamaudactid = 3;
			}
			// Children are written only if the main update passed. Rows whose items are not in the
			// input are neither removed nor changed.
			if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				AV57GXV5 = 1;
				while ( AV57GXV5 <= AV8GAMPro.gxTpr_Gamprolng.Count )
				{
					AV25GAMProLngItem = (SdtGAMProSDT_GAMProLngItem)((SdtGAMProSDT_GAMProLngItem)AV8GAMPro.gxTpr_Gamprolng.Item(AV57GXV5));
					AV27GAMProLngId = AV25GAMProLngItem.gxTpr_Gamprolngid;
					// For each item, statement 6 looks up the existing language row, and
					// AV58GXLvl262 tells whether one was found. That chooses between rewriting it
					// with statement 7 and adding it with statement 8. For input languages en and
					// es where only en exists, en's row is rewritten and es gets a new row.
					AV58GXLvl262 = 0;
					/* Using cursor P00VC8 */
					pr_default.execute(6, new Object[] {AV11GAMRepId, AV17GAMProId, AV27GAMProLngId});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A2274GAMProLngId = P00VC8_A2274GAMProLngId[0];
						A1561GAMProId = (int)(P00VC8_A1561GAMProId[0]);
						A1539GAMRepId = (int)(P00VC8_A1539GAMRepId[0]);
						A2275GAMProName = P00VC8_A2275GAMProName[0];
						n2275GAMProName = P00VC8_n2275GAMProName[0];
						A1562GAMProDsc = P00VC8_A1562GAMProDsc[0];
						n1562GAMProDsc = P00VC8_n1562GAMProDsc[0];
						A2597GAMProCoPrdDsc = P00VC8_A2597GAMProCoPrdDsc[0];
						n2597GAMProCoPrdDsc = P00VC8_n2597GAMProCoPrdDsc[0];
						AV58GXLvl262 = 1;
						// Name, description and the second description all take the caller's
						// values, including names that S121 filled in from the product name.
						A2275GAMProName = AV25GAMProLngItem.gxTpr_Gamproname;
						n2275GAMProName = false;
						A1562GAMProDsc = AV25GAMProLngItem.gxTpr_Gamprodsc;
						n1562GAMProDsc = false;
						A2597GAMProCoPrdDsc = AV25GAMProLngItem.gxTpr_Gamprocoprddsc;
						n2597GAMProCoPrdDsc = false;
						/* Using cursor P00VC9 */
						pr_default.execute(7, new Object[] {n2275GAMProName, A2275GAMProName, n1562GAMProDsc, A1562GAMProDsc, n2597GAMProCoPrdDsc, A2597GAMProCoPrdDsc, A1539GAMRepId, A1561GAMProId, A2274GAMProLngId});
						pr_default.close(7);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(6);
					// When no row exists, the item is written as a new row with the same values; a
					// failure is noted only in context.Gx_err and Gx_emsg.
					if ( AV58GXLvl262 == 0 )
					{
						A1539GAMRepId = (int)(AV11GAMRepId);
						A1561GAMProId = (int)(AV17GAMProId);
						A2274GAMProLngId = AV27GAMProLngId;
						A2275GAMProName = AV25GAMProLngItem.gxTpr_Gamproname;
						n2275GAMProName = false;
						A1562GAMProDsc = AV25GAMProLngItem.gxTpr_Gamprodsc;
						n1562GAMProDsc = false;
						A2597GAMProCoPrdDsc = AV25GAMProLngItem.gxTpr_Gamprocoprddsc;
						n2597GAMProCoPrdDsc = false;
						/* Using cursor P00VC10 */
						pr_default.execute(8, new Object[] {A1539GAMRepId, A1561GAMProId, A2274GAMProLngId, n2275GAMProName, A2275GAMProName, n1562GAMProDsc, A1562GAMProDsc, n2597GAMProCoPrdDsc, A2597GAMProCoPrdDsc});
						pr_default.close(8);
						if ( (pr_default.getStatus(8) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV57GXV5 = (int)(AV57GXV5+1);
				}
				AV59GXV6 = 1;
				while ( AV59GXV6 <= AV8GAMPro.gxTpr_Gampropor.Count )
				{
					AV32GAMProPorItem = (SdtGAMProSDT_GAMProPorItem)((SdtGAMProSDT_GAMProPorItem)AV8GAMPro.gxTpr_Gampropor.Item(AV59GXV6));
					// Portal items follow the same pattern, keyed by each item's portal id.
					// Statement 9 looks up the row; statement 10 rewrites its catalog id and five
					// image values, and statement 11 adds a row that is not there.
					AV60GXLvl282 = 0;
					/* Using cursor P00VC11 */
					pr_default.execute(9, new Object[] {AV11GAMRepId, AV17GAMProId, AV32GAMProPorItem.gxTpr_Gamproporid});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A2276GAMProPorId = P00VC11_A2276GAMProPorId[0];
						A1561GAMProId = (int)(P00VC11_A1561GAMProId[0]);
						A1539GAMRepId = (int)(P00VC11_A1539GAMRepId[0]);
						A2277GAMProCtlgId = P00VC11_A2277GAMProCtlgId[0];
						n2277GAMProCtlgId = P00VC11_n2277GAMProCtlgId[0];
						A2278GAMProImgBul = P00VC11_A2278GAMProImgBul[0];
						n2278GAMProImgBul = P00VC11_n2278GAMProImgBul[0];
						A2279GAMProImgDef = P00VC11_A2279GAMProImgDef[0];
						n2279GAMProImgDef = P00VC11_n2279GAMProImgDef[0];
						A2280GAMProImgMou = P00VC11_A2280GAMProImgMou[0];
						n2280GAMProImgMou = P00VC11_n2280GAMProImgMou[0];
						A2281GAMProImgSel = P00VC11_A2281GAMProImgSel[0];
						n2281GAMProImgSel = P00VC11_n2281GAMProImgSel[0];
						A2282GAMProImgObs = P00VC11_A2282GAMProImgObs[0];
						n2282GAMProImgObs = P00VC11_n2282GAMProImgObs[0];
						AV60GXLvl282 = 1;
						A2277GAMProCtlgId = (long)(AV32GAMProPorItem.gxTpr_Gamproctlgid);
						n2277GAMProCtlgId = false;
						A2278GAMProImgBul = AV32GAMProPorItem.gxTpr_Gamproimgbul;
						n2278GAMProImgBul = false;
						A2279GAMProImgDef = AV32GAMProPorItem.gxTpr_Gamproimgdef;
						n2279GAMProImgDef = false;
						A2280GAMProImgMou = AV32GAMProPorItem.gxTpr_Gamproimgmou;
						n2280GAMProImgMou = false;
						A2281GAMProImgSel = AV32GAMProPorItem.gxTpr_Gamproimgsel;
						n2281GAMProImgSel = false;
						A2282GAMProImgObs = AV32GAMProPorItem.gxTpr_Gamproimgobs;
						n2282GAMProImgObs = false;
						/* Using cursor P00VC12 */
						pr_default.execute(10, new Object[] {n2277GAMProCtlgId, A2277GAMProCtlgId, n2278GAMProImgBul, A2278GAMProImgBul, n2279GAMProImgDef, A2279GAMProImgDef, n2280GAMProImgMou, A2280GAMProImgMou, n2281GAMProImgSel, A2281GAMProImgSel, n2282GAMProImgObs, A2282GAMProImgObs, A1539GAMRepId, A1561GAMProId, A2276GAMProPorId});
						pr_default.close(10);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(9);
					if ( AV60GXLvl282 == 0 )
					{
						A1539GAMRepId = (int)(AV11GAMRepId);
						A1561GAMProId = (int)(AV17GAMProId);
						A2276GAMProPorId = (long)(AV32GAMProPorItem.gxTpr_Gamproporid);
						A2277GAMProCtlgId = (long)(AV32GAMProPorItem.gxTpr_Gamproctlgid);
						n2277GAMProCtlgId = false;
						A2278GAMProImgBul = AV32GAMProPorItem.gxTpr_Gamproimgbul;
						n2278GAMProImgBul = false;
						A2279GAMProImgDef = AV32GAMProPorItem.gxTpr_Gamproimgdef;
						n2279GAMProImgDef = false;
						A2280GAMProImgMou = AV32GAMProPorItem.gxTpr_Gamproimgmou;
						n2280GAMProImgMou = false;
						A2281GAMProImgSel = AV32GAMProPorItem.gxTpr_Gamproimgsel;
						n2281GAMProImgSel = false;
						A2282GAMProImgObs = AV32GAMProPorItem.gxTpr_Gamproimgobs;
						n2282GAMProImgObs = false;
						/* Using cursor P00VC13 */
						pr_default.execute(11, new Object[] {A1539GAMRepId, A1561GAMProId, A2276GAMProPorId, n2277GAMProCtlgId, A2277GAMProCtlgId, n2278GAMProImgBul, A2278GAMProImgBul, n2279GAMProImgDef, A2279GAMProImgDef, n2280GAMProImgMou, A2280GAMProImgMou, n2281GAMProImgSel, A2281GAMProImgSel, n2282GAMProImgObs, A2282GAMProImgObs});
						pr_default.close(11);
						if ( (pr_default.getStatus(11) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV59GXV6 = (int)(AV59GXV6+1);
				}
			}
			// The closing audit uses whichever action was last set: 92 after a rewrite, 6 for a
			// missing row, 3 for a refused flag change.
			if ( StringUtil.StrCmp(AV22GAMRepAud, "ENABLE") == 0 )
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Runs DLT mode. After S171's checks it acts only on product ids of 1000 or more. It
		/// confirms the main row exists and runs statement 13 on it, then runs a fixed series of
		/// statements keyed by repository and product id.
		/// </summary>
		protected void S16315( )
		{
			/* 'DELETEPRO' Routine */
			/* Execute user subroutine: S171 */
			S171 ();
			if (returnInSub) return;
			// Action 91 is set before any check, so the closing audit carries it unless a missing
			// row changes it to 6.
			AV10GAMAud.gxTpr_Gamaudactid = 91;
			// Ids below 1000 are refused with error id 36, and no audit is written for them; id
			// 999 stops here, id 1000 goes on.
			if ( AV17GAMProId >= 1000 )
			{
				AV61GXLvl321 = 0;
				/* Using cursor P00VC14 */
				pr_default.execute(12, new Object[] {AV11GAMRepId, AV17GAMProId});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A1561GAMProId = (int)(P00VC14_A1561GAMProId[0]);
					A1539GAMRepId = (int)(P00VC14_A1539GAMRepId[0]);
					A2265GAMProTyp = P00VC14_A2265GAMProTyp[0];
					n2265GAMProTyp = P00VC14_n2265GAMProTyp[0];
					// Statement 13 runs right below, inside the read of the first matching row and
					// with that row's keys, before the read is closed.
					AV61GXLvl321 = 1;
					/* Using cursor P00VC15 */
					pr_default.execute(13, new Object[] {A1539GAMRepId, A1561GAMProId});
					pr_default.close(13);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(12);
				// No row gives error id 6 and audit action 6, and the series of statements below
				// does not run.
				if ( AV61GXLvl321 == 0 )
				{
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
					AV10GAMAud.gxTpr_Gamaudactid = 6;
				}
				// Statements 14 to 34 each run once with the same repository and product id, in
				// the fixed order shown, without status checks.
				if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
				{
					/* Using cursor P00VC16 */
					pr_default.execute(14, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(14);
					/* Using cursor P00VC17 */
					pr_default.execute(15, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(15);
					/* Using cursor P00VC18 */
					pr_default.execute(16, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(16);
					/* Using cursor P00VC19 */
					pr_default.execute(17, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(17);
					/* Using cursor P00VC20 */
					pr_default.execute(18, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(18);
					/* Using cursor P00VC21 */
					pr_default.execute(19, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(19);
					/* Using cursor P00VC22 */
					pr_default.execute(20, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(20);
					/* Using cursor P00VC23 */
					pr_default.execute(21, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(21);
					/* Using cursor P00VC24 */
					pr_default.execute(22, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(22);
					/* Using cursor P00VC25 */
					pr_default.execute(23, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(23);
					/* Using cursor P00VC26 */
					pr_default.execute(24, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(24);
					/* Using cursor P00VC27 */
					pr_default.execute(25, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(25);
					/* Using cursor P00VC28 */
					pr_default.execute(26, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(26);
					/* Using cursor P00VC29 */
					pr_default.execute(27, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(27);
					/* Using cursor P00VC30 */
					pr_default.execute(28, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(28);
					/* Using cursor P00VC31 */
					pr_default.execute(29, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(29);
					/* Using cursor P00VC32 */
					pr_default.execute(30, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(30);
					/* Using cursor P00VC33 */
					pr_default.execute(31, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(31);
					/* Using cursor P00VC34 */
					pr_default.execute(32, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(32);
					/* Using cursor P00VC35 */
					pr_default.execute(33, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(33);
					/* Using cursor P00VC36 */
					pr_default.execute(34, new Object[] {AV11GAMRepId, AV17GAMProId});
					pr_default.close(34);
				}
				// When auditing is enabled the audit is written for both outcomes of this branch,
				// with action 91 or 6.
				if ( StringUtil.StrCmp(AV22GAMRepAud, "ENABLE") == 0 )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) return;
				}
			}
			else
			{
				// This refusal sets only the error fields; the audit action stays 91 but no audit
				// is written.
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 36;
			}
		}

		/// <summary>
		/// Runs DSP mode. It reads the product row into the caller's object and checks its
		/// checksum. Next it looks up the environment order. It then appends the stored language
		/// rows and one portal row.
		/// </summary>
		protected void S18514( )
		{
			/* 'DISPLAYPRO' Routine */
			AV83GXLvl515 = 0;
			/* Using cursor P00VC37 */
			pr_default.execute(35, new Object[] {AV11GAMRepId, AV17GAMProId});
			// Only the first matching row is used; AV83GXLvl515 records that one was found.
			while ( (pr_default.getStatus(35) != 101) )
			{
				A1561GAMProId = (int)(P00VC37_A1561GAMProId[0]);
				A1539GAMRepId = (int)(P00VC37_A1539GAMRepId[0]);
				A2267GAMProChkReg = P00VC37_A2267GAMProChkReg[0];
				n2267GAMProChkReg = P00VC37_n2267GAMProChkReg[0];
				A2265GAMProTyp = P00VC37_A2265GAMProTyp[0];
				n2265GAMProTyp = P00VC37_n2265GAMProTyp[0];
				A2264GAMProMainActId = P00VC37_A2264GAMProMainActId[0];
				n2264GAMProMainActId = P00VC37_n2264GAMProMainActId[0];
				A2263GAMProMainMnuId = P00VC37_A2263GAMProMainMnuId[0];
				n2263GAMProMainMnuId = P00VC37_n2263GAMProMainMnuId[0];
				A2261GAMProCurEnvId = P00VC37_A2261GAMProCurEnvId[0];
				n2261GAMProCurEnvId = P00VC37_n2261GAMProCurEnvId[0];
				A2562GAMProUnqPgmName = P00VC37_A2562GAMProUnqPgmName[0];
				A2589GAMProPriv = P00VC37_A2589GAMProPriv[0];
				A2591GAMProUpdPrdId = (int)(P00VC37_A2591GAMProUpdPrdId[0]);
				n2591GAMProUpdPrdId = P00VC37_n2591GAMProUpdPrdId[0];
				A2574GAMProGUID = P00VC37_A2574GAMProGUID[0];
				A2594GAMProCoName = P00VC37_A2594GAMProCoName[0];
				A2596GAMProCoProName = P00VC37_A2596GAMProCoProName[0];
				A2590GAMProCoProVer = P00VC37_A2590GAMProCoProVer[0];
				A2595GAMProCoPrdCopyright = P00VC37_A2595GAMProCoPrdCopyright[0];
				A2268GAMProCreDate = P00VC37_A2268GAMProCreDate[0];
				n2268GAMProCreDate = P00VC37_n2268GAMProCreDate[0];
				A2269GAMProCreRepId = (int)(P00VC37_A2269GAMProCreRepId[0]);
				n2269GAMProCreRepId = P00VC37_n2269GAMProCreRepId[0];
				A2270GAMProCreUsrId = P00VC37_A2270GAMProCreUsrId[0];
				n2270GAMProCreUsrId = P00VC37_n2270GAMProCreUsrId[0];
				A2271GAMProModDate = P00VC37_A2271GAMProModDate[0];
				n2271GAMProModDate = P00VC37_n2271GAMProModDate[0];
				A2272GAMProModRepId = (int)(P00VC37_A2272GAMProModRepId[0]);
				n2272GAMProModRepId = P00VC37_n2272GAMProModRepId[0];
				A2273GAMProModUsrId = P00VC37_A2273GAMProModUsrId[0];
				n2273GAMProModUsrId = P00VC37_n2273GAMProModUsrId[0];
				AV83GXLvl515 = 1;
				// As in update, the decrypted stored checksum is compared with one rebuilt from
				// the row's own columns.
				AV20GAMRepChkReg = Crypto.Decrypt64( A2267GAMProChkReg, AV18Key);
				AV21GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(A2261GAMProCurEnvId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(A2263GAMProMainMnuId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(A2264GAMProMainActId), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( A2265GAMProTyp);
				// A mismatch is audited with action 1, whatever the audit setting, and the row is
				// still returned to the caller.
				if ( StringUtil.StrCmp(AV20GAMRepChkReg, AV21GAMRepChkRegNew) != 0 )
				{
					AV10GAMAud.gxTpr_Gamaudactid = 1;
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(35);
						returnInSub = true;
						return;
					}
				}
				// Every column read is copied to the caller's object, including the GUID and
				// create stamps that update never changes. S1933, called after this block, keys
				// its read on the repository, product and current environment ids set here.
				AV8GAMPro.gxTpr_Gamrepid = (int)(A1539GAMRepId);
				AV8GAMPro.gxTpr_Gamproid = (int)(A1561GAMProId);
				AV8GAMPro.gxTpr_Gamprocurenvid = (int)(A2261GAMProCurEnvId);
				AV8GAMPro.gxTpr_Gampromainmnuid = A2263GAMProMainMnuId;
				AV8GAMPro.gxTpr_Gampromainactid = A2264GAMProMainActId;
				AV8GAMPro.gxTpr_Gamprotyp = A2265GAMProTyp;
				AV8GAMPro.gxTpr_Gamprounqpgmname = A2562GAMProUnqPgmName;
				AV8GAMPro.gxTpr_Gampropriv = A2589GAMProPriv;
				AV8GAMPro.gxTpr_Gamproupdprdid = (int)(A2591GAMProUpdPrdId);
				AV8GAMPro.gxTpr_Gamproguid = A2574GAMProGUID;
				AV8GAMPro.gxTpr_Gamproconame = A2594GAMProCoName;
				AV8GAMPro.gxTpr_Gamprocoproname = A2596GAMProCoProName;
				AV8GAMPro.gxTpr_Gamprocoprover = A2590GAMProCoProVer;
				// The name-and-version text is rebuilt from the stored name and version, in the
				// same form insert and update produce.
				AV8GAMPro.gxTpr_Gamprocopronamever = StringUtil.Trim( A2596GAMProCoProName) + context.GetMessage( " ") + StringUtil.Trim( A2590GAMProCoProVer);
				AV8GAMPro.gxTpr_Gamprocoprdcopyright = A2595GAMProCoPrdCopyright;
				AV8GAMPro.gxTpr_Gamprocredate = A2268GAMProCreDate;
				AV8GAMPro.gxTpr_Gamprocrerepid = (int)(A2269GAMProCreRepId);
				AV8GAMPro.gxTpr_Gamprocreusrid = A2270GAMProCreUsrId;
				AV8GAMPro.gxTpr_Gampromoddate = A2271GAMProModDate;
				AV8GAMPro.gxTpr_Gampromodrepid = (int)(A2272GAMProModRepId);
				AV8GAMPro.gxTpr_Gampromodusrid = A2273GAMProModUsrId;
				/* Execute user subroutine: S1933 */
				S1933 ();
				if ( returnInSub )
				{
					pr_default.close(35);
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(35);
			// A missing row gives error 6 and action 6 and, when auditing is enabled, a closing
			// audit. A successful display writes no audit except on a checksum mismatch.
			if ( AV83GXLvl515 == 0 )
			{
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
				AV10GAMAud.gxTpr_Gamaudactid = 6;
				if ( StringUtil.StrCmp(AV22GAMRepAud, "ENABLE") == 0 )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) return;
				}
			}
			if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
			{
				// The requested language from the API parameter and the key values are handed to
				// statement 36 through dynParam before it runs; the array of numbers given with
				// them is passed as given.
				pr_default.dynParam(36, new Object[]{ new Object[]{
				                                     AV9GAMApiParm.gxTpr_Gamlanguage ,
				                                     A2274GAMProLngId ,
				                                     AV11GAMRepId ,
				                                     AV17GAMProId ,
				                                     A1539GAMRepId ,
				                                     A1561GAMProId } ,
				                                     new int[] {7, 7, 3, 3, 3, 3} });
				/* Using cursor P00VC38 */
				pr_default.execute(36, new Object[] {AV11GAMRepId, AV17GAMProId, AV9GAMApiParm.gxTpr_Gamlanguage});
				// This loop calls readNext, unlike the first-row reads. It appends every language
				// row returned, after any items the caller's collection already held.
				while ( (pr_default.getStatus(36) != 101) )
				{
					A2274GAMProLngId = P00VC38_A2274GAMProLngId[0];
					A1561GAMProId = (int)(P00VC38_A1561GAMProId[0]);
					A1539GAMRepId = (int)(P00VC38_A1539GAMRepId[0]);
					A1562GAMProDsc = P00VC38_A1562GAMProDsc[0];
					n1562GAMProDsc = P00VC38_n1562GAMProDsc[0];
					A2275GAMProName = P00VC38_A2275GAMProName[0];
					n2275GAMProName = P00VC38_n2275GAMProName[0];
					A2597GAMProCoPrdDsc = P00VC38_A2597GAMProCoPrdDsc[0];
					n2597GAMProCoPrdDsc = P00VC38_n2597GAMProCoPrdDsc[0];
					AV25GAMProLngItem = new SdtGAMProSDT_GAMProLngItem(context);
					AV25GAMProLngItem.gxTpr_Gamprolngid = A2274GAMProLngId;
					AV25GAMProLngItem.gxTpr_Gamproname = A2275GAMProName;
					AV25GAMProLngItem.gxTpr_Gamprodsc = A1562GAMProDsc;
					AV25GAMProLngItem.gxTpr_Gamprocoprddsc = A2597GAMProCoPrdDsc;
					AV8GAMPro.gxTpr_Gamprolng.Add(AV25GAMProLngItem, 0);
					pr_default.readNext(36);
				}
				pr_default.close(36);
				/* Using cursor P00VC39 */
				pr_default.execute(37, new Object[] {AV11GAMRepId, AV17GAMProId, AV34GAMProPar.gxTpr_Gamproporid});
				// Statement 37 is keyed by the portal id in the extra parameter object, and only
				// the first row it returns is added as a portal item.
				while ( (pr_default.getStatus(37) != 101) )
				{
					A2276GAMProPorId = P00VC39_A2276GAMProPorId[0];
					A1561GAMProId = (int)(P00VC39_A1561GAMProId[0]);
					A1539GAMRepId = (int)(P00VC39_A1539GAMRepId[0]);
					A2278GAMProImgBul = P00VC39_A2278GAMProImgBul[0];
					n2278GAMProImgBul = P00VC39_n2278GAMProImgBul[0];
					A2277GAMProCtlgId = P00VC39_A2277GAMProCtlgId[0];
					n2277GAMProCtlgId = P00VC39_n2277GAMProCtlgId[0];
					A2279GAMProImgDef = P00VC39_A2279GAMProImgDef[0];
					n2279GAMProImgDef = P00VC39_n2279GAMProImgDef[0];
					A2280GAMProImgMou = P00VC39_A2280GAMProImgMou[0];
					n2280GAMProImgMou = P00VC39_n2280GAMProImgMou[0];
					A2282GAMProImgObs = P00VC39_A2282GAMProImgObs[0];
					n2282GAMProImgObs = P00VC39_n2282GAMProImgObs[0];
					A2281GAMProImgSel = P00VC39_A2281GAMProImgSel[0];
					n2281GAMProImgSel = P00VC39_n2281GAMProImgSel[0];
					AV32GAMProPorItem = new SdtGAMProSDT_GAMProPorItem(context);
					AV32GAMProPorItem.gxTpr_Gamproctlgid = A2277GAMProCtlgId;
					AV32GAMProPorItem.gxTpr_Gamproimgbul = A2278GAMProImgBul;
					AV32GAMProPorItem.gxTpr_Gamproimgdef = A2279GAMProImgDef;
					AV32GAMProPorItem.gxTpr_Gamproimgmou = A2280GAMProImgMou;
					AV32GAMProPorItem.gxTpr_Gamproimgobs = A2282GAMProImgObs;
					AV32GAMProPorItem.gxTpr_Gamproimgsel = A2281GAMProImgSel;
					AV8GAMPro.gxTpr_Gampropor.Add(AV32GAMProPorItem, 0);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(37);
			}
		}

		/// <summary>
		/// Looks up the environment order for the product's current environment id and stores it on
		/// the product object; if no row matches, the order field keeps its previous value.
		/// </summary>
		protected void S1933( )
		{
			/* 'ENVIRONMENT' Routine */
			/* Using cursor P00VC40 */
			pr_default.execute(38, new Object[] {AV8GAMPro.gxTpr_Gamrepid, AV8GAMPro.gxTpr_Gamproid, AV8GAMPro.gxTpr_Gamprocurenvid});
			// Only the first row counts; the break leaves the loop after one pass.
			while ( (pr_default.getStatus(38) != 101) )
			{
				A2307GAMProEnvId = P00VC40_A2307GAMProEnvId[0];
				A1561GAMProId = (int)(P00VC40_A1561GAMProId[0]);
				A1539GAMRepId = (int)(P00VC40_A1539GAMRepId[0]);
				A2314GAMProEnvOrd = P00VC40_A2314GAMProEnvOrd[0];
				n2314GAMProEnvOrd = P00VC40_n2314GAMProEnvOrd[0];
				AV8GAMPro.gxTpr_Gamprocurenvord = A2314GAMProEnvOrd;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(38);
		}

		/// <summary>
		/// Writes one audit entry through pgamapiaud. It uses the action id the calling routine set
		/// in AV10GAMAud beforehand. Repository, session date and session id come from the session.
		/// </summary>
		protected void S131( )
		{
			/* 'AUDIT' Routine */
			AV10GAMAud.gxTpr_Gamrepid = AV11GAMRepId;
			// The audit's own repository id comes from the session, while the audited record's
			// repository id is set just above from AV11GAMRepId.
			AV10GAMAud.gxTpr_Gamaudrepid = AV14GAMSecSes.gxTpr_Gamrepid;
			AV10GAMAud.gxTpr_Gamaudsesdate = AV14GAMSecSes.gxTpr_Gamusrsesdate;
			AV10GAMAud.gxTpr_Gamaudsesid = AV14GAMSecSes.gxTpr_Gamusrsesid;
			AV10GAMAud.gxTpr_Gamaudtab = AV16GAMAudPgName;
			// The before and after details are the two checksum strings as they stand at the time
			// of the call. An audit after an update therefore shows the row's old and new
			// checksummed values.
			AV10GAMAud.gxTpr_Gamaudactpredet = AV20GAMRepChkReg;
			AV10GAMAud.gxTpr_Gamaudactcurdet = AV21GAMRepChkRegNew;
			AV10GAMAud.gxTpr_Gamaudactkey1 = AV23GAMAudActKey1;
			// AV24GAMAudActKey2 is never assigned in this class, so the second key keeps its
			// default of 0.
			AV10GAMAud.gxTpr_Gamaudactkey2 = AV24GAMAudActKey2;
			// The audit uses its own parameter object with mode INS and commit 0, so it does not
			// commit by itself. Any error it reports stays in that object, not in the caller's.
			AV15GAMAudApiParm.gxTpr_Gammode = "INS";
			AV15GAMAudApiParm.gxTpr_Gamcommit = 0;
			new pgamapiaud(context ).execute( ref  AV10GAMAud, ref  AV15GAMAudApiParm) ;
		}

		/// <summary>
		/// Reads the repository row for the session's repository id. From it, it derives the key
		/// every checksum uses and the decrypted audit setting. That is why executePrivate calls it
		/// before any mode routine.
		/// </summary>
		protected void S20614( )
		{
			/* 'ESTABLISHKEY' Routine */
			/* Using cursor P00VC41 */
			pr_default.execute(39, new Object[] {AV11GAMRepId});
			while ( (pr_default.getStatus(39) != 101) )
			{
				A1539GAMRepId = (int)(P00VC41_A1539GAMRepId[0]);
				A1567GAMRepUpg = P00VC41_A1567GAMRepUpg[0];
				n1567GAMRepUpg = P00VC41_n1567GAMRepUpg[0];
				A1566GAMRepVer = P00VC41_A1566GAMRepVer[0];
				n1566GAMRepVer = P00VC41_n1566GAMRepVer[0];
				A1572GAMRepAud = P00VC41_A1572GAMRepAud[0];
				n1572GAMRepAud = P00VC41_n1572GAMRepAud[0];
				(new pgamretrepkey(context)).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV18Key) ;
				// pgamretrepkey, called just above, builds AV18Key from the stored version and
				// upgrade values; the empty arguments are passed as given. Only the exact text
				// ENABLE turns on the closing audits in the mode routines; checksum-mismatch
				// audits are written regardless.
				AV22GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV18Key);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// If the repository row is not found, AV18Key and AV22GAMRepAud keep the values
			// initialize gave them, and the audit setting does not equal ENABLE.
			pr_default.close(39);
		}

		/// <summary>
		/// Validates INS and UPD input and may fill in missing language names. On failure it sets
		/// an error id and returnInSub, which makes the caller and then executePrivate stop before
		/// any write or commit.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDPROERRORRULES' Routine */
			AV46GAMProCoProName = StringUtil.Trim( AV8GAMPro.gxTpr_Gamprocoproname);
			// A product name that is blank after trimming fails with error id 81 before anything
			// else is checked.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV46GAMProCoProName), "")==0 )
			{
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 81;
				returnInSub = true;
				return;
			}
			AV47GAMProCoProVer = StringUtil.Trim( AV8GAMPro.gxTpr_Gamprocoprover);
			// A blank version fails with error id 82, after the name check has passed.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV47GAMProCoProVer), "")==0 )
			{
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 82;
				returnInSub = true;
				return;
			}
			AV36lngcount = 0;
			AV88GXV7 = 1;
			while ( AV88GXV7 <= AV8GAMPro.gxTpr_Gamprolng.Count )
			{
				AV25GAMProLngItem = (SdtGAMProSDT_GAMProLngItem)((SdtGAMProSDT_GAMProLngItem)AV8GAMPro.gxTpr_Gamprolng.Item(AV88GXV7));
				// Items with a non-blank language id but a blank name get the trimmed product
				// name. It is written into the caller's object, so the stored rows and the
				// returned object both carry it; language es with no name and product Portal
				// becomes es named Portal.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV25GAMProLngItem.gxTpr_Gamprolngid), "")!=0 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV25GAMProLngItem.gxTpr_Gamproname), "")==0 )
					{
						AV25GAMProLngItem.gxTpr_Gamproname = AV46GAMProCoProName;
					}
				}
				// Every item is counted, whether or not its language id is blank, so the check
				// below fails only for an empty list.
				AV36lngcount = (short)(AV36lngcount+1);
				AV88GXV7 = (int)(AV88GXV7+1);
			}
			// An empty language list fails with error id 39; this is the last check, so the method
			// ends right after setting returnInSub.
			if ( AV36lngcount == 0 )
			{
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 39;
				returnInSub = true;
			}
		}

		/// <summary>
		/// Checks run before DLT: it walks every row statement 40 returns for the repository and
		/// product id. If any row's product id differs from the one being removed, it sets error id
		/// 72 and returnInSub. S16315 and executePrivate then stop before the DLT statements and
		/// the commit.
		/// </summary>
		protected void S171( )
		{
			/* 'DELETEPRECONDITIONS' Routine */
			/* Using cursor P00VC42 */
			pr_default.execute(40, new Object[] {AV11GAMRepId, AV17GAMProId});
			while ( (pr_default.getStatus(40) != 101) )
			{
				A2368GAMProOpeSrvProId = (int)(P00VC42_A2368GAMProOpeSrvProId[0]);
				n2368GAMProOpeSrvProId = P00VC42_n2368GAMProOpeSrvProId[0];
				A1539GAMRepId = (int)(P00VC42_A1539GAMRepId[0]);
				A2370GAMProOpeSrvOrd = P00VC42_A2370GAMProOpeSrvOrd[0];
				n2370GAMProOpeSrvOrd = P00VC42_n2370GAMProOpeSrvOrd[0];
				A1561GAMProId = (int)(P00VC42_A1561GAMProId[0]);
				A2354GAMProOpeId = (int)(P00VC42_A2354GAMProOpeId[0]);
				A2367GAMProOpeSrvId = (int)(P00VC42_A2367GAMProOpeSrvId[0]);
				// The first differing row ends the walk at once, after closing the statement; if
				// every row matches or none is returned, the check passes.
				if ( A1561GAMProId != AV17GAMProId )
				{
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
					AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 72;
					pr_default.close(40);
					returnInSub = true;
					if (true) return;
				}
				// Unlike the first-row reads, this loop advances with readNext, so every returned
				// row is checked.
				pr_default.readNext(40);
			}
			pr_default.close(40);
		}

		/// <summary>
		/// Decides whether the unique-program-name flag may be turned on. It scans the product's
		/// action rows from statement 41; AV38UpdateUnqPgmName starts at 1 and drops to 0 when a
		/// row's program name equals the one just before it.
		/// </summary>
		protected void S151( )
		{
			/* 'UNIQUEPGMNAMEPRE' Routine */
			AV38UpdateUnqPgmName = 1;
			// The previous name is reset before the scan, so each call starts its comparison
			// afresh.
			AV39GAMProActPgmName = "";
			/* Using cursor P00VC43 */
			pr_default.execute(41, new Object[] {AV8GAMPro.gxTpr_Gamrepid, AV8GAMPro.gxTpr_Gamproid});
			// The ids for statement 41 come from the caller's product object, not from the session
			// repository id used by the other statements in the update.
			while ( (pr_default.getStatus(41) != 101) )
			{
				A2338GAMProActTyp = P00VC43_A2338GAMProActTyp[0];
				n2338GAMProActTyp = P00VC43_n2338GAMProActTyp[0];
				A2563GAMProActPgmName = P00VC43_A2563GAMProActPgmName[0];
				n2563GAMProActPgmName = P00VC43_n2563GAMProActPgmName[0];
				A1561GAMProId = (int)(P00VC43_A1561GAMProId[0]);
				A1539GAMRepId = (int)(P00VC43_A1539GAMRepId[0]);
				A2335GAMProActId = P00VC43_A2335GAMProActId[0];
				// Each row is compared only with the previous one, so repeats are found when they
				// come next to each other in the order the statement returns; A, A, B stops at the
				// second A, while A, B, A passes.
				if ( StringUtil.StrCmp(AV39GAMProActPgmName, A2563GAMProActPgmName) != 0 )
				{
					AV39GAMProActPgmName = A2563GAMProActPgmName;
				}
				else
				{
					AV38UpdateUnqPgmName = 0;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.readNext(41);
			}
			pr_default.close(41);
		}

		/// <summary>
		/// Ends every run: closes cursors, closes connections only for a main instance that owns
		/// its context, then calls exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			// A nested instance shares the caller's context, so its connections are left open for
			// the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has no body, since every statement in this class is closed right after use, including on
		/// early returns from read loops.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all working state before a run. It creates the audit, session and item objects
		/// and empties strings and dates. It also allocates the one-element result buffers and
		/// builds the data store provider.
		/// </summary>
		public override void initialize( )
		{
			AV14GAMSecSes = new SdtGAMSecSesSDT(context);
			AV15GAMAudApiParm = new SdtGAMApiParSDT(context);
			AV10GAMAud = new SdtGAMAudSDT(context);
			AV16GAMAudPgName = "";
			AV50Pgmname = "";
			AV12Now = (DateTime)(DateTime.MinValue);
			AV20GAMRepChkReg = "";
			AV21GAMRepChkRegNew = "";
			A2265GAMProTyp = "";
			A2574GAMProGUID = "";
			A2594GAMProCoName = "";
			A2596GAMProCoProName = "";
			A2590GAMProCoProVer = "";
			A2595GAMProCoPrdCopyright = "";
			A2267GAMProChkReg = "";
			AV18Key = "";
			A2268GAMProCreDate = (DateTime)(DateTime.MinValue);
			A2271GAMProModDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV25GAMProLngItem = new SdtGAMProSDT_GAMProLngItem(context);
			A2274GAMProLngId = "";
			A2275GAMProName = "";
			A1562GAMProDsc = "";
			A2597GAMProCoPrdDsc = "";
			AV32GAMProPorItem = new SdtGAMProSDT_GAMProPorItem(context);
			A2278GAMProImgBul = "";
			A2279GAMProImgDef = "";
			A2280GAMProImgMou = "";
			A2281GAMProImgSel = "";
			A2282GAMProImgObs = "";
			// The system language list starts empty here and is filled by pnwret098 during insert.
			AV30NWSystemParametersLng = new GxObjectCollection( context, "NWSystemParametersLngSDT.NWSystemParametersLngSDTItem", "GXportal52Setup_HF", "SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem", "com.artech.gxportal");
			AV41GAMProEnv = new SdtGAMProEnvSDT(context);
			// The HTTP request object is built on the current context; insert reads host, port and
			// HTTPS flag from it.
			AV43HTTPRequest = new GxHttpRequest( context);
			AV31NWSystemParametersLngItem = new SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem(context);
			AV42GAMProEnvLngItem = new SdtGAMProEnvSDT_GAMProEnvLngItem(context);
			AV22GAMRepAud = "";
			scmdbuf = "";
			// Each result buffer is a one-element array: a read fills element 0 with the current
			// row, and the routines copy it into the matching A-prefixed fields.
			P00VC5_A1561GAMProId = new int[1] ;
			P00VC5_A1539GAMRepId = new int[1] ;
			P00VC5_A2562GAMProUnqPgmName = new short[1] ;
			P00VC6_A1561GAMProId = new int[1] ;
			P00VC6_A1539GAMRepId = new int[1] ;
			P00VC6_A2267GAMProChkReg = new string[] {""} ;
			P00VC6_n2267GAMProChkReg = new bool[] {false} ;
			P00VC6_A2265GAMProTyp = new string[] {""} ;
			P00VC6_n2265GAMProTyp = new bool[] {false} ;
			P00VC6_A2264GAMProMainActId = new long[1] ;
			P00VC6_n2264GAMProMainActId = new bool[] {false} ;
			P00VC6_A2263GAMProMainMnuId = new long[1] ;
			P00VC6_n2263GAMProMainMnuId = new bool[] {false} ;
			P00VC6_A2261GAMProCurEnvId = new int[1] ;
			P00VC6_n2261GAMProCurEnvId = new bool[] {false} ;
			P00VC6_A2562GAMProUnqPgmName = new short[1] ;
			P00VC6_A2589GAMProPriv = new short[1] ;
			P00VC6_A2591GAMProUpdPrdId = new int[1] ;
			P00VC6_n2591GAMProUpdPrdId = new bool[] {false} ;
			P00VC6_A2594GAMProCoName = new string[] {""} ;
			P00VC6_A2596GAMProCoProName = new string[] {""} ;
			P00VC6_A2590GAMProCoProVer = new string[] {""} ;
			P00VC6_A2595GAMProCoPrdCopyright = new string[] {""} ;
			P00VC6_A2271GAMProModDate = new DateTime[] {DateTime.MinValue} ;
			P00VC6_n2271GAMProModDate = new bool[] {false} ;
			P00VC6_A2272GAMProModRepId = new int[1] ;
			P00VC6_n2272GAMProModRepId = new bool[] {false} ;
			P00VC6_A2273GAMProModUsrId = new long[1] ;
			P00VC6_n2273GAMProModUsrId = new bool[] {false} ;
			AV27GAMProLngId = "";
			P00VC8_A2274GAMProLngId = new string[] {""} ;
			P00VC8_A1561GAMProId = new int[1] ;
			P00VC8_A1539GAMRepId = new int[1] ;
			P00VC8_A2275GAMProName = new string[] {""} ;
			P00VC8_n2275GAMProName = new bool[] {false} ;
			P00VC8_A1562GAMProDsc = new string[] {""} ;
			P00VC8_n1562GAMProDsc = new bool[] {false} ;
			P00VC8_A2597GAMProCoPrdDsc = new string[] {""} ;
			P00VC8_n2597GAMProCoPrdDsc = new bool[] {false} ;
			P00VC11_A2276GAMProPorId = new long[1] ;
			P00VC11_A1561GAMProId = new int[1] ;
			P00VC11_A1539GAMRepId = new int[1] ;
			P00VC11_A2277GAMProCtlgId = new long[1] ;
			P00VC11_n2277GAMProCtlgId = new bool[] {false} ;
			P00VC11_A2278GAMProImgBul = new string[] {""} ;
			P00VC11_n2278GAMProImgBul = new bool[] {false} ;
			P00VC11_A2279GAMProImgDef = new string[] {""} ;
			P00VC11_n2279GAMProImgDef = new bool[] {false} ;
			P00VC11_A2280GAMProImgMou = new string[] {""} ;
			P00VC11_n2280GAMProImgMou = new bool[] {false} ;
			P00VC11_A2281GAMProImgSel = new string[] {""} ;
			P00VC11_n2281GAMProImgSel = new bool[] {false} ;
			P00VC11_A2282GAMProImgObs = new string[] {""} ;
			P00VC11_n2282GAMProImgObs = new bool[] {false} ;
			P00VC14_A1561GAMProId = new int[1] ;
			P00VC14_A1539GAMRepId = new int[1] ;
			P00VC14_A2265GAMProTyp = new string[] {""} ;
			P00VC14_n2265GAMProTyp = new bool[] {false} ;
			P00VC37_A1561GAMProId = new int[1] ;
			P00VC37_A1539GAMRepId = new int[1] ;
			P00VC37_A2267GAMProChkReg = new string[] {""} ;
			P00VC37_n2267GAMProChkReg = new bool[] {false} ;
			P00VC37_A2265GAMProTyp = new string[] {""} ;
			P00VC37_n2265GAMProTyp = new bool[] {false} ;
			P00VC37_A2264GAMProMainActId = new long[1] ;
			P00VC37_n2264GAMProMainActId = new bool[] {false} ;
			P00VC37_A2263GAMProMainMnuId = new long[1] ;
			P00VC37_n2263GAMProMainMnuId = new bool[] {false} ;
			P00VC37_A2261GAMProCurEnvId = new int[1] ;
			P00VC37_n2261GAMProCurEnvId = new bool[] {false} ;
			P00VC37_A2562GAMProUnqPgmName = new short[1] ;
			P00VC37_A2589GAMProPriv = new short[1] ;
			P00VC37_A2591GAMProUpdPrdId = new int[1] ;
			P00VC37_n2591GAMProUpdPrdId = new bool[] {false} ;
			P00VC37_A2574GAMProGUID = new string[] {""} ;
			P00VC37_A2594GAMProCoName = new string[] {""} ;
			P00VC37_A2596GAMProCoProName = new string[] {""} ;
			P00VC37_A2590GAMProCoProVer = new string[] {""} ;
			P00VC37_A2595GAMProCoPrdCopyright = new string[] {""} ;
			P00VC37_A2268GAMProCreDate = new DateTime[] {DateTime.MinValue} ;
			P00VC37_n2268GAMProCreDate = new bool[] {false} ;
			P00VC37_A2269GAMProCreRepId = new int[1] ;
			P00VC37_n2269GAMProCreRepId = new bool[] {false} ;
			P00VC37_A2270GAMProCreUsrId = new long[1] ;
			P00VC37_n2270GAMProCreUsrId = new bool[] {false} ;
			P00VC37_A2271GAMProModDate = new DateTime[] {DateTime.MinValue} ;
			P00VC37_n2271GAMProModDate = new bool[] {false} ;
			P00VC37_A2272GAMProModRepId = new int[1] ;
			P00VC37_n2272GAMProModRepId = new bool[] {false} ;
			P00VC37_A2273GAMProModUsrId = new long[1] ;
			P00VC37_n2273GAMProModUsrId = new bool[] {false} ;
			GXt_char3 = "";
			P00VC38_A2274GAMProLngId = new string[] {""} ;
			P00VC38_A1561GAMProId = new int[1] ;
			P00VC38_A1539GAMRepId = new int[1] ;
			P00VC38_A1562GAMProDsc = new string[] {""} ;
			P00VC38_n1562GAMProDsc = new bool[] {false} ;
			P00VC38_A2275GAMProName = new string[] {""} ;
			P00VC38_n2275GAMProName = new bool[] {false} ;
			P00VC38_A2597GAMProCoPrdDsc = new string[] {""} ;
			P00VC38_n2597GAMProCoPrdDsc = new bool[] {false} ;
			P00VC39_A2276GAMProPorId = new long[1] ;
			P00VC39_A1561GAMProId = new int[1] ;
			P00VC39_A1539GAMRepId = new int[1] ;
			P00VC39_A2278GAMProImgBul = new string[] {""} ;
			P00VC39_n2278GAMProImgBul = new bool[] {false} ;
			P00VC39_A2277GAMProCtlgId = new long[1] ;
			P00VC39_n2277GAMProCtlgId = new bool[] {false} ;
			P00VC39_A2279GAMProImgDef = new string[] {""} ;
			P00VC39_n2279GAMProImgDef = new bool[] {false} ;
			P00VC39_A2280GAMProImgMou = new string[] {""} ;
			P00VC39_n2280GAMProImgMou = new bool[] {false} ;
			P00VC39_A2282GAMProImgObs = new string[] {""} ;
			P00VC39_n2282GAMProImgObs = new bool[] {false} ;
			P00VC39_A2281GAMProImgSel = new string[] {""} ;
			P00VC39_n2281GAMProImgSel = new bool[] {false} ;
			P00VC40_A2307GAMProEnvId = new int[1] ;
			P00VC40_A1561GAMProId = new int[1] ;
			P00VC40_A1539GAMRepId = new int[1] ;
			P00VC40_A2314GAMProEnvOrd = new short[1] ;
			P00VC40_n2314GAMProEnvOrd = new bool[] {false} ;
			P00VC41_A1539GAMRepId = new int[1] ;
			P00VC41_A1567GAMRepUpg = new string[] {""} ;
			P00VC41_n1567GAMRepUpg = new bool[] {false} ;
			P00VC41_A1566GAMRepVer = new string[] {""} ;
			P00VC41_n1566GAMRepVer = new bool[] {false} ;
			P00VC41_A1572GAMRepAud = new string[] {""} ;
			P00VC41_n1572GAMRepAud = new bool[] {false} ;
			A1567GAMRepUpg = "";
			A1566GAMRepVer = "";
			A1572GAMRepAud = "";
			AV46GAMProCoProName = "";
			AV47GAMProCoProVer = "";
			P00VC42_A2368GAMProOpeSrvProId = new int[1] ;
			P00VC42_n2368GAMProOpeSrvProId = new bool[] {false} ;
			P00VC42_A1539GAMRepId = new int[1] ;
			P00VC42_A2370GAMProOpeSrvOrd = new short[1] ;
			P00VC42_n2370GAMProOpeSrvOrd = new bool[] {false} ;
			P00VC42_A1561GAMProId = new int[1] ;
			P00VC42_A2354GAMProOpeId = new int[1] ;
			P00VC42_A2367GAMProOpeSrvId = new int[1] ;
			AV39GAMProActPgmName = "";
			P00VC43_A2338GAMProActTyp = new string[] {""} ;
			P00VC43_n2338GAMProActTyp = new bool[] {false} ;
			P00VC43_A2563GAMProActPgmName = new string[] {""} ;
			P00VC43_n2563GAMProActPgmName = new bool[] {false} ;
			P00VC43_A1561GAMProId = new int[1] ;
			P00VC43_A1539GAMRepId = new int[1] ;
			P00VC43_A2335GAMProActId = new long[1] ;
			A2338GAMProActTyp = "";
			A2563GAMProActPgmName = "";
			// The provider pairs each statement index with its result buffers by position in this
			// list. Index 35 fills the P00VC37 arrays and index 39 the P00VC41 arrays; statements
			// that return no row have an empty entry. Inserting or reordering entries would send
			// results to the wrong buffers.
			pr_default = new DataStoreProvider(context, new pgamapipro__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VC5_A1561GAMProId, P00VC5_A1539GAMRepId, P00VC5_A2562GAMProUnqPgmName
					}
					, new Object[] {
					P00VC6_A1561GAMProId, P00VC6_A1539GAMRepId, P00VC6_A2267GAMProChkReg, P00VC6_n2267GAMProChkReg, P00VC6_A2265GAMProTyp, P00VC6_n2265GAMProTyp, P00VC6_A2264GAMProMainActId, P00VC6_n2264GAMProMainActId, P00VC6_A2263GAMProMainMnuId, P00VC6_n2263GAMProMainMnuId,
					P00VC6_A2261GAMProCurEnvId, P00VC6_n2261GAMProCurEnvId, P00VC6_A2562GAMProUnqPgmName, P00VC6_A2589GAMProPriv, P00VC6_A2591GAMProUpdPrdId, P00VC6_n2591GAMProUpdPrdId, P00VC6_A2594GAMProCoName, P00VC6_A2596GAMProCoProName, P00VC6_A2590GAMProCoProVer, P00VC6_A2595GAMProCoPrdCopyright,
					P00VC6_A2271GAMProModDate, P00VC6_n2271GAMProModDate, P00VC6_A2272GAMProModRepId, P00VC6_n2272GAMProModRepId, P00VC6_A2273GAMProModUsrId, P00VC6_n2273GAMProModUsrId
					}
					, new Object[] {
					}
					, new Object[] {
					P00VC8_A2274GAMProLngId, P00VC8_A1561GAMProId, P00VC8_A1539GAMRepId, P00VC8_A2275GAMProName, P00VC8_n2275GAMProName, P00VC8_A1562GAMProDsc, P00VC8_n1562GAMProDsc, P00VC8_A2597GAMProCoPrdDsc, P00VC8_n2597GAMProCoPrdDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VC11_A2276GAMProPorId, P00VC11_A1561GAMProId, P00VC11_A1539GAMRepId, P00VC11_A2277GAMProCtlgId, P00VC11_n2277GAMProCtlgId, P00VC11_A2278GAMProImgBul, P00VC11_n2278GAMProImgBul, P00VC11_A2279GAMProImgDef, P00VC11_n2279GAMProImgDef, P00VC11_A2280GAMProImgMou,
					P00VC11_n2280GAMProImgMou, P00VC11_A2281GAMProImgSel, P00VC11_n2281GAMProImgSel, P00VC11_A2282GAMProImgObs, P00VC11_n2282GAMProImgObs
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VC14_A1561GAMProId, P00VC14_A1539GAMRepId, P00VC14_A2265GAMProTyp, P00VC14_n2265GAMProTyp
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
					}
					, new Object[] {
					}
					, new Object[] {
					P00VC37_A1561GAMProId, P00VC37_A1539GAMRepId, P00VC37_A2267GAMProChkReg, P00VC37_n2267GAMProChkReg, P00VC37_A2265GAMProTyp, P00VC37_n2265GAMProTyp, P00VC37_A2264GAMProMainActId, P00VC37_n2264GAMProMainActId, P00VC37_A2263GAMProMainMnuId, P00VC37_n2263GAMProMainMnuId,
					P00VC37_A2261GAMProCurEnvId, P00VC37_n2261GAMProCurEnvId, P00VC37_A2562GAMProUnqPgmName, P00VC37_A2589GAMProPriv, P00VC37_A2591GAMProUpdPrdId, P00VC37_n2591GAMProUpdPrdId, P00VC37_A2574GAMProGUID, P00VC37_A2594GAMProCoName, P00VC37_A2596GAMProCoProName, P00VC37_A2590GAMProCoProVer,
					P00VC37_A2595GAMProCoPrdCopyright, P00VC37_A2268GAMProCreDate, P00VC37_n2268GAMProCreDate, P00VC37_A2269GAMProCreRepId, P00VC37_n2269GAMProCreRepId, P00VC37_A2270GAMProCreUsrId, P00VC37_n2270GAMProCreUsrId, P00VC37_A2271GAMProModDate, P00VC37_n2271GAMProModDate, P00VC37_A2272GAMProModRepId,
					P00VC37_n2272GAMProModRepId, P00VC37_A2273GAMProModUsrId, P00VC37_n2273GAMProModUsrId
					}
					, new Object[] {
					P00VC38_A2274GAMProLngId, P00VC38_A1561GAMProId, P00VC38_A1539GAMRepId, P00VC38_A1562GAMProDsc, P00VC38_n1562GAMProDsc, P00VC38_A2275GAMProName, P00VC38_n2275GAMProName, P00VC38_A2597GAMProCoPrdDsc, P00VC38_n2597GAMProCoPrdDsc
					}
					, new Object[] {
					P00VC39_A2276GAMProPorId, P00VC39_A1561GAMProId, P00VC39_A1539GAMRepId, P00VC39_A2278GAMProImgBul, P00VC39_n2278GAMProImgBul, P00VC39_A2277GAMProCtlgId, P00VC39_n2277GAMProCtlgId, P00VC39_A2279GAMProImgDef, P00VC39_n2279GAMProImgDef, P00VC39_A2280GAMProImgMou,
					P00VC39_n2280GAMProImgMou, P00VC39_A2282GAMProImgObs, P00VC39_n2282GAMProImgObs, P00VC39_A2281GAMProImgSel, P00VC39_n2281GAMProImgSel
					}
					, new Object[] {
					P00VC40_A2307GAMProEnvId, P00VC40_A1561GAMProId, P00VC40_A1539GAMRepId, P00VC40_A2314GAMProEnvOrd, P00VC40_n2314GAMProEnvOrd
					}
					, new Object[] {
					P00VC41_A1539GAMRepId, P00VC41_A1567GAMRepUpg, P00VC41_n1567GAMRepUpg, P00VC41_A1566GAMRepVer, P00VC41_n1566GAMRepVer, P00VC41_A1572GAMRepAud, P00VC41_n1572GAMRepAud
					}
					, new Object[] {
					P00VC42_A2368GAMProOpeSrvProId, P00VC42_n2368GAMProOpeSrvProId, P00VC42_A1539GAMRepId, P00VC42_A2370GAMProOpeSrvOrd, P00VC42_n2370GAMProOpeSrvOrd, P00VC42_A1561GAMProId, P00VC42_A2354GAMProOpeId, P00VC42_A2367GAMProOpeSrvId
					}
					, new Object[] {
					P00VC43_A2338GAMProActTyp, P00VC43_n2338GAMProActTyp, P00VC43_A2563GAMProActPgmName, P00VC43_n2563GAMProActPgmName, P00VC43_A1561GAMProId, P00VC43_A1539GAMRepId, P00VC43_A2335GAMProActId
					}
				}
			);
			// AV50Pgmname names this program in the audit entries and in the pnwret015 name
			// lookups.
			AV50Pgmname = "PGAMApiPro";
			/* GeneXus formulas. */
			AV50Pgmname = "PGAMApiPro";
			// The shared context error is reset, so this run starts without an error left by a
			// previous one.
			context.Gx_err = 0;
		}

		private short AV26GAMProOrd ;
		private short GXt_int2 ;
		private short A2266GAMProOrd ;
		private short A2562GAMProUnqPgmName ;
		private short A2589GAMProPriv ;
		private short AV45OS ;
		private short AV44Language ;
		private short AV37GAMProUnqPgmName ;
		/// <summary>
		/// 1 when the update may go ahead; 0 when S151 found a repeated program name.
		/// </summary>
		private short AV38UpdateUnqPgmName ;
		/// <summary>
		/// Each GXLvl field is set to 1 inside a read loop to show that the read found a row; the
		/// routine checks it after closing the statement.
		/// </summary>
		private short AV56GXLvl214 ;
		private short AV58GXLvl262 ;
		private short AV60GXLvl282 ;
		private short AV61GXLvl321 ;
		private short AV83GXLvl515 ;
		private short A2314GAMProEnvOrd ;
		private short AV36lngcount ;
		private short A2370GAMProOpeSrvOrd ;
		/// <summary>
		/// Repository id taken from the session at the start of each run.
		/// </summary>
		private int AV11GAMRepId ;
		private int AV17GAMProId ;
		private int GX_INS517 ;
		private int A1539GAMRepId ;
		private int A1561GAMProId ;
		private int A2261GAMProCurEnvId ;
		private int A2591GAMProUpdPrdId ;
		private int A2269GAMProCreRepId ;
		private int A2272GAMProModRepId ;
		private int AV51GXV1 ;
		private int GX_INS479 ;
		private int AV52GXV2 ;
		private int GX_INS480 ;
		private int GXt_int4 ;
		private int AV53GXV3 ;
		private int AV54GXV4 ;
		private int AV57GXV5 ;
		private int AV59GXV6 ;
		private int A2307GAMProEnvId ;
		private int AV88GXV7 ;
		private int A2368GAMProOpeSrvProId ;
		private int A2354GAMProOpeId ;
		private int A2367GAMProOpeSrvId ;
		private long AV23GAMAudActKey1 ;
		private long AV24GAMAudActKey2 ;
		private long A2263GAMProMainMnuId ;
		private long A2264GAMProMainActId ;
		private long A2270GAMProCreUsrId ;
		private long A2273GAMProModUsrId ;
		private long GXt_int1 ;
		private long A2276GAMProPorId ;
		private long A2277GAMProCtlgId ;
		private long A2335GAMProActId ;
		private String AV16GAMAudPgName ;
		/// <summary>
		/// Before detail for audits: the decrypted stored checksum during a check, then the string
		/// rebuilt from the row.
		/// </summary>
		private String AV20GAMRepChkReg ;
		/// <summary>
		/// After detail for audits: the rebuilt string during a check, then the string for the
		/// values being written.
		/// </summary>
		private String AV21GAMRepChkRegNew ;
		private String A2265GAMProTyp ;
		private String AV50Pgmname ;
		private String A2594GAMProCoName ;
		private String A2596GAMProCoProName ;
		private String A2590GAMProCoProVer ;
		private String A2595GAMProCoPrdCopyright ;
		/// <summary>
		/// Repository key from S20614; every checksum encrypt and decrypt in this class uses it.
		/// </summary>
		private String AV18Key ;
		private String Gx_emsg ;
		private String A2274GAMProLngId ;
		private String A2275GAMProName ;
		private String A1562GAMProDsc ;
		private String A2597GAMProCoPrdDsc ;
		/// <summary>
		/// Decrypted audit setting; the closing audits run only when it equals ENABLE.
		/// </summary>
		private String AV22GAMRepAud ;
		private String scmdbuf ;
		private String AV27GAMProLngId ;
		private String GXt_char3 ;
		private String AV9GAMApiParm_gxTpr_Gamlanguage ;
		private String A1567GAMRepUpg ;
		private String A1566GAMRepVer ;
		private String A1572GAMRepAud ;
		private String AV46GAMProCoProName ;
		private String AV47GAMProCoProVer ;
		private String AV39GAMProActPgmName ;
		private String A2338GAMProActTyp ;
		private String A2563GAMProActPgmName ;
		private DateTime AV12Now ;
		private DateTime A2268GAMProCreDate ;
		private DateTime A2271GAMProModDate ;
		/// <summary>
		/// Set by S121 and S171; once set, each calling routine returns at once, and executePrivate
		/// cleans up without committing.
		/// </summary>
		private bool returnInSub ;
		private bool n2261GAMProCurEnvId ;
		private bool n2263GAMProMainMnuId ;
		private bool n2264GAMProMainActId ;
		private bool n2265GAMProTyp ;
		private bool n2266GAMProOrd ;
		private bool n2591GAMProUpdPrdId ;
		private bool n2267GAMProChkReg ;
		private bool n2268GAMProCreDate ;
		private bool n2269GAMProCreRepId ;
		private bool n2270GAMProCreUsrId ;
		private bool n2271GAMProModDate ;
		private bool n2272GAMProModRepId ;
		private bool n2273GAMProModUsrId ;
		private bool n2275GAMProName ;
		private bool n1562GAMProDsc ;
		private bool n2597GAMProCoPrdDsc ;
		private bool n2277GAMProCtlgId ;
		private bool n2278GAMProImgBul ;
		private bool n2279GAMProImgDef ;
		private bool n2280GAMProImgMou ;
		private bool n2281GAMProImgSel ;
		private bool n2282GAMProImgObs ;
		private bool n2314GAMProEnvOrd ;
		private bool n1567GAMRepUpg ;
		private bool n1566GAMRepVer ;
		private bool n1572GAMRepAud ;
		private bool n2368GAMProOpeSrvProId ;
		private bool n2370GAMProOpeSrvOrd ;
		private bool n2338GAMProActTyp ;
		private bool n2563GAMProActPgmName ;
		private String A2267GAMProChkReg ;
		private String A2574GAMProGUID ;
		private String A2278GAMProImgBul ;
		private String A2279GAMProImgDef ;
		private String A2280GAMProImgMou ;
		private String A2281GAMProImgSel ;
		private String A2282GAMProImgObs ;
		private IGxDataStore dsDefault ;
		private SdtGAMProSDT aP0_GAMPro ;
		private SdtGAMApiParSDT aP2_GAMApiParm ;
		/// <summary>
		/// Statement runner created in initialize; every execute call in this class is followed by
		/// close on the same index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] P00VC5_A1561GAMProId ;
		private int[] P00VC5_A1539GAMRepId ;
		private short[] P00VC5_A2562GAMProUnqPgmName ;
		private int[] P00VC6_A1561GAMProId ;
		private int[] P00VC6_A1539GAMRepId ;
		private String[] P00VC6_A2267GAMProChkReg ;
		private bool[] P00VC6_n2267GAMProChkReg ;
		private String[] P00VC6_A2265GAMProTyp ;
		private bool[] P00VC6_n2265GAMProTyp ;
		private long[] P00VC6_A2264GAMProMainActId ;
		private bool[] P00VC6_n2264GAMProMainActId ;
		private long[] P00VC6_A2263GAMProMainMnuId ;
		private bool[] P00VC6_n2263GAMProMainMnuId ;
		private int[] P00VC6_A2261GAMProCurEnvId ;
		private bool[] P00VC6_n2261GAMProCurEnvId ;
		private short[] P00VC6_A2562GAMProUnqPgmName ;
		private short[] P00VC6_A2589GAMProPriv ;
		private int[] P00VC6_A2591GAMProUpdPrdId ;
		private bool[] P00VC6_n2591GAMProUpdPrdId ;
		private String[] P00VC6_A2594GAMProCoName ;
		private String[] P00VC6_A2596GAMProCoProName ;
		private String[] P00VC6_A2590GAMProCoProVer ;
		private String[] P00VC6_A2595GAMProCoPrdCopyright ;
		private DateTime[] P00VC6_A2271GAMProModDate ;
		private bool[] P00VC6_n2271GAMProModDate ;
		private int[] P00VC6_A2272GAMProModRepId ;
		private bool[] P00VC6_n2272GAMProModRepId ;
		private long[] P00VC6_A2273GAMProModUsrId ;
		private bool[] P00VC6_n2273GAMProModUsrId ;
		private String[] P00VC8_A2274GAMProLngId ;
		private int[] P00VC8_A1561GAMProId ;
		private int[] P00VC8_A1539GAMRepId ;
		private String[] P00VC8_A2275GAMProName ;
		private bool[] P00VC8_n2275GAMProName ;
		private String[] P00VC8_A1562GAMProDsc ;
		private bool[] P00VC8_n1562GAMProDsc ;
		private String[] P00VC8_A2597GAMProCoPrdDsc ;
		private bool[] P00VC8_n2597GAMProCoPrdDsc ;
		private long[] P00VC11_A2276GAMProPorId ;
		private int[] P00VC11_A1561GAMProId ;
		private int[] P00VC11_A1539GAMRepId ;
		private long[] P00VC11_A2277GAMProCtlgId ;
		private bool[] P00VC11_n2277GAMProCtlgId ;
		private String[] P00VC11_A2278GAMProImgBul ;
		private bool[] P00VC11_n2278GAMProImgBul ;
		private String[] P00VC11_A2279GAMProImgDef ;
		private bool[] P00VC11_n2279GAMProImgDef ;
		private String[] P00VC11_A2280GAMProImgMou ;
		private bool[] P00VC11_n2280GAMProImgMou ;
		private String[] P00VC11_A2281GAMProImgSel ;
		private bool[] P00VC11_n2281GAMProImgSel ;
		private String[] P00VC11_A2282GAMProImgObs ;
		private bool[] P00VC11_n2282GAMProImgObs ;
		private int[] P00VC14_A1561GAMProId ;
		private int[] P00VC14_A1539GAMRepId ;
		private String[] P00VC14_A2265GAMProTyp ;
		private bool[] P00VC14_n2265GAMProTyp ;
		private int[] P00VC37_A1561GAMProId ;
		private int[] P00VC37_A1539GAMRepId ;
		private String[] P00VC37_A2267GAMProChkReg ;
		private bool[] P00VC37_n2267GAMProChkReg ;
		private String[] P00VC37_A2265GAMProTyp ;
		private bool[] P00VC37_n2265GAMProTyp ;
		private long[] P00VC37_A2264GAMProMainActId ;
		private bool[] P00VC37_n2264GAMProMainActId ;
		private long[] P00VC37_A2263GAMProMainMnuId ;
		private bool[] P00VC37_n2263GAMProMainMnuId ;
		private int[] P00VC37_A2261GAMProCurEnvId ;
		private bool[] P00VC37_n2261GAMProCurEnvId ;
		private short[] P00VC37_A2562GAMProUnqPgmName ;
		private short[] P00VC37_A2589GAMProPriv ;
		private int[] P00VC37_A2591GAMProUpdPrdId ;
		private bool[] P00VC37_n2591GAMProUpdPrdId ;
		private String[] P00VC37_A2574GAMProGUID ;
		private String[] P00VC37_A2594GAMProCoName ;
		private String[] P00VC37_A2596GAMProCoProName ;
		private String[] P00VC37_A2590GAMProCoProVer ;
		private String[] P00VC37_A2595GAMProCoPrdCopyright ;
		private DateTime[] P00VC37_A2268GAMProCreDate ;
		private bool[] P00VC37_n2268GAMProCreDate ;
		private int[] P00VC37_A2269GAMProCreRepId ;
		private bool[] P00VC37_n2269GAMProCreRepId ;
		private long[] P00VC37_A2270GAMProCreUsrId ;
		private bool[] P00VC37_n2270GAMProCreUsrId ;
		private DateTime[] P00VC37_A2271GAMProModDate ;
		private bool[] P00VC37_n2271GAMProModDate ;
		private int[] P00VC37_A2272GAMProModRepId ;
		private bool[] P00VC37_n2272GAMProModRepId ;
		private long[] P00VC37_A2273GAMProModUsrId ;
		private bool[] P00VC37_n2273GAMProModUsrId ;
		private String[] P00VC38_A2274GAMProLngId ;
		private int[] P00VC38_A1561GAMProId ;
		private int[] P00VC38_A1539GAMRepId ;
		private String[] P00VC38_A1562GAMProDsc ;
		private bool[] P00VC38_n1562GAMProDsc ;
		private String[] P00VC38_A2275GAMProName ;
		private bool[] P00VC38_n2275GAMProName ;
		private String[] P00VC38_A2597GAMProCoPrdDsc ;
		private bool[] P00VC38_n2597GAMProCoPrdDsc ;
		private long[] P00VC39_A2276GAMProPorId ;
		private int[] P00VC39_A1561GAMProId ;
		private int[] P00VC39_A1539GAMRepId ;
		private String[] P00VC39_A2278GAMProImgBul ;
		private bool[] P00VC39_n2278GAMProImgBul ;
		private long[] P00VC39_A2277GAMProCtlgId ;
		private bool[] P00VC39_n2277GAMProCtlgId ;
		private String[] P00VC39_A2279GAMProImgDef ;
		private bool[] P00VC39_n2279GAMProImgDef ;
		private String[] P00VC39_A2280GAMProImgMou ;
		private bool[] P00VC39_n2280GAMProImgMou ;
		private String[] P00VC39_A2282GAMProImgObs ;
		private bool[] P00VC39_n2282GAMProImgObs ;
		private String[] P00VC39_A2281GAMProImgSel ;
		private bool[] P00VC39_n2281GAMProImgSel ;
		private int[] P00VC40_A2307GAMProEnvId ;
		private int[] P00VC40_A1561GAMProId ;
		private int[] P00VC40_A1539GAMRepId ;
		private short[] P00VC40_A2314GAMProEnvOrd ;
		private bool[] P00VC40_n2314GAMProEnvOrd ;
		private int[] P00VC41_A1539GAMRepId ;
		private String[] P00VC41_A1567GAMRepUpg ;
		private bool[] P00VC41_n1567GAMRepUpg ;
		private String[] P00VC41_A1566GAMRepVer ;
		private bool[] P00VC41_n1566GAMRepVer ;
		private String[] P00VC41_A1572GAMRepAud ;
		private bool[] P00VC41_n1572GAMRepAud ;
		private int[] P00VC42_A2368GAMProOpeSrvProId ;
		private bool[] P00VC42_n2368GAMProOpeSrvProId ;
		private int[] P00VC42_A1539GAMRepId ;
		private short[] P00VC42_A2370GAMProOpeSrvOrd ;
		private bool[] P00VC42_n2370GAMProOpeSrvOrd ;
		private int[] P00VC42_A1561GAMProId ;
		private int[] P00VC42_A2354GAMProOpeId ;
		private int[] P00VC42_A2367GAMProOpeSrvId ;
		private String[] P00VC43_A2338GAMProActTyp ;
		private bool[] P00VC43_n2338GAMProActTyp ;
		private String[] P00VC43_A2563GAMProActPgmName ;
		private bool[] P00VC43_n2563GAMProActPgmName ;
		private int[] P00VC43_A1561GAMProId ;
		private int[] P00VC43_A1539GAMRepId ;
		private long[] P00VC43_A2335GAMProActId ;
		/// <summary>
		/// Session data from pgamretsession: the repository id, user id, session id and date used
		/// for stamps and audits.
		/// </summary>
		private SdtGAMSecSesSDT AV14GAMSecSes ;
		private SdtGAMApiParSDT AV15GAMAudApiParm ;
		/// <summary>
		/// Audit record; the routines set its action id before S131 fills in the rest and sends it.
		/// </summary>
		private SdtGAMAudSDT AV10GAMAud ;
		/// <summary>
		/// Caller's API parameter object: it brings the mode, commit flag and requested language
		/// in, and carries the error object out.
		/// </summary>
		private SdtGAMApiParSDT AV9GAMApiParm ;
		[ObjectCollection(ItemType=typeof( SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem ))]
		private IGxCollection AV30NWSystemParametersLng ;
		/// <summary>
		/// Caller's product object: input for INS and UPD, and filled with the stored row and its
		/// children for DSP.
		/// </summary>
		private SdtGAMProSDT AV8GAMPro ;
		private SdtGAMProSDT_GAMProLngItem AV25GAMProLngItem ;
		private SdtGAMProSDT_GAMProPorItem AV32GAMProPorItem ;
		/// <summary>
		/// Extra parameters; only its portal id is read, by the DSP portal lookup.
		/// </summary>
		private SdtGAMProParSDT AV34GAMProPar ;
		private SdtGAMProEnvSDT AV41GAMProEnv ;
		private GxHttpRequest AV43HTTPRequest ;
		private SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem AV31NWSystemParametersLngItem ;
		private SdtGAMProEnvSDT_GAMProEnvLngItem AV42GAMProEnvLngItem ;
	}

}
