/*
 * Runs one step of portal security for a request, chosen by the mode string in NWSecPar (LOG, CHP,
 * CHK, RET, SET, GRO or DLT), and reports failure through NWSecPar's error fields and link. The
 * public entry points copy the three parameter objects into fields and call initialize. Then
 * executePrivate branches on the mode and calls GAM procedures such as pgamsecses, pgamretsession
 * and pgamlstusrrol. The subroutines S11276, S12300, S131 and S141 share their inputs and results
 * through those same fields. The portal session and the GAM session are read from and written to
 * the web session as XML, so separate requests see each other's results through that session.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// pnwsec006
	/// </summary>
	public class pnwsec006 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup also closes
		/// the connections.
		/// </summary>
		public pnwsec006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnwsec006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because every branch relies on freshly
		/// created working objects. After the run, the ref parameters get back whatever the three
		/// fields then hold.
		/// </summary>
		public void execute( ref com.jalnora.gxportal.SdtGXPPParmSDT aP0_GXPPParm ,
							 ref com.jalnora.gxportal.SdtGXPC001ParmSDT aP1_GXPC001Parm ,
							 ref com.jalnora.gxportal.SdtNWSecParSDT aP2_NWSecPar )
		{
			this.AV37GXPPParm = aP0_GXPPParm;
			this.AV44GXPC001Parm = aP1_GXPC001Parm;
			this.AV9NWSecPar = aP2_NWSecPar;
			initialize();
			executePrivate();
			aP0_GXPPParm=this.AV37GXPPParm;
			aP1_GXPC001Parm=this.AV44GXPC001Parm;
			aP2_NWSecPar=this.AV9NWSecPar;
		}

		/// <summary>
		/// Runs with a newly created NWSecPar instead of one from the caller and returns it. The
		/// last assignment stores it in the class field aP2_NWSecPar, which is not a parameter of
		/// this method.
		/// </summary>
		public com.jalnora.gxportal.SdtNWSecParSDT executeUdp( ref com.jalnora.gxportal.SdtGXPPParmSDT aP0_GXPPParm ,
															  ref com.jalnora.gxportal.SdtGXPC001ParmSDT aP1_GXPC001Parm )
		{
			this.AV37GXPPParm = aP0_GXPPParm;
			this.AV44GXPC001Parm = aP1_GXPC001Parm;
			this.AV9NWSecPar = new com.jalnora.gxportal.SdtNWSecParSDT(context);
			initialize();
			executePrivate();
			aP0_GXPPParm=this.AV37GXPPParm;
			aP1_GXPC001Parm=this.AV44GXPC001Parm;
			aP2_NWSecPar=this.AV9NWSecPar;
			return AV9NWSecPar ;
		}

		/// <summary>
		/// Runs on a separate instance with its own context, so the background work closes that
		/// context's connections. initialize runs on the calling thread. The copy-back happens
		/// right after the work item is queued and does not wait for it to finish.
		/// </summary>
		public void executeSubmit( ref SdtGXPPParmSDT aP0_GXPPParm ,
								   ref SdtGXPC001ParmSDT aP1_GXPC001Parm ,
								   ref SdtNWSecParSDT aP2_NWSecPar )
		{
			pnwsec006 objpnwsec006;
			objpnwsec006 = new pnwsec006();
			objpnwsec006.AV37GXPPParm = aP0_GXPPParm;
			objpnwsec006.AV44GXPC001Parm = aP1_GXPC001Parm;
			objpnwsec006.AV9NWSecPar = aP2_NWSecPar;
			objpnwsec006.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwsec006.executePrivateCatch));
			aP0_GXPPParm=objpnwsec006.AV37GXPPParm;
			aP1_GXPC001Parm=objpnwsec006.AV44GXPC001Parm;
			aP2_NWSecPar=objpnwsec006.AV9NWSecPar;
		}

		/// <summary>
		/// Runs on a thread-pool thread. Exceptions are written to the event log and not rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// Any exception from the background run ends up only in the event log under this
				// source name, so the caller of executeSubmit never sees it.
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Clears the error flag first, so the branches below only ever raise it to 1.
			AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 0;
			// Starts from the caller's repository id. S11276 replaces it only when it is 0.
			AV30GAMRepId = AV37GXPPParm.gxTpr_Gamrepid;
			// Every mode except RET needs a nonzero website id. For example, LOG with website 0
			// sets Gamerr 1 and Gamerrid 1 and returns before any session is read.
			if ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "RET") != 0 ) && ( AV37GXPPParm.gxTpr_Nmwebsiteid == 0 ) )
			{
				AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
				AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid = 1;
				this.cleanup();
				if (true) return;
			}
			// In every mode except GRO, the portal security session is loaded from the web session
			// key returned by GetMessage("WSGXPSession"). S141 later writes back under the same
			// key held in AV10KeySessionSeg.
			if ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "GRO") != 0 ) )
			{
				AV10KeySessionSeg = context.GetMessage( "WSGXPSession", "");
				AV36GXPSecSes.FromXml(AV11WebSession.Get(AV10KeySessionSeg), "");
			}
			// LOG: signs the user in through pgamsecses in LOG mode, using the login and password
			// from NWSecPar.Gamsec and product id 2.
			if ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "LOG") == 0 ) )
			{
				S11276 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// pnwret121 returns the website's log-access flag through the GXt_int1 temporary.
				GXt_int1 = AV45GXPLogAccess;
				new pnwret121(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid, out  GXt_int1) ;
				AV45GXPLogAccess = GXt_int1;
				AV8GAMSecPar = new SdtGAMSecParSDT(context);
				AV8GAMSecPar.gxTpr_Gamrepid = AV30GAMRepId;
				AV8GAMSecPar.gxTpr_Gamusrlogin = AV9NWSecPar.gxTpr_Gamsec.gxTpr_Gamusrlogin;
				AV8GAMSecPar.gxTpr_Gamusrpwd = AV9NWSecPar.gxTpr_Gamsec.gxTpr_Gamusrpwd;
				AV8GAMSecPar.gxTpr_Gamproid = 2;
				AV8GAMSecPar.gxTpr_Gamsecsesmode = "LOG";
				AV8GAMSecPar.gxTpr_Gamnotlockuser = 0;
				// A log-access value of exactly 1 sets Gamnotgensesans to 0. Any other value,
				// including 0, sets it to 1.
				if ( AV45GXPLogAccess == 1 )
				{
					AV8GAMSecPar.gxTpr_Gamnotgensesans = 0;
				}
				else
				{
					AV8GAMSecPar.gxTpr_Gamnotgensesans = 1;
				}
				// Appends seven extra parameters in this order: language, website, channel (the
				// area id), page, sector (from GXPC001Parm), status view and login type. The id of
				// each parameter comes from context.GetMessage.
				AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Lngid", "");
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( AV37GXPPParm.gxTpr_Nwlngid);
				AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
				AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Websiteid", "");
				// Str formats the value to ten characters with no decimals and Trim strips the
				// padding, so website 42 becomes "42".
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37GXPPParm.gxTpr_Nmwebsiteid), 10, 0));
				AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
				AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Channelid", "");
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37GXPPParm.gxTpr_Nmareaid), 10, 0));
				AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
				AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Pageid", "");
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37GXPPParm.gxTpr_Nmpagid), 10, 0));
				AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
				AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Sectorid", "");
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44GXPC001Parm.gxTpr_Nmsectid), 10, 0));
				AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
				AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "StatusView", "");
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( AV37GXPPParm.gxTpr_Statusview);
				AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
				AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "LoginTypeId", "");
				AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44GXPC001Parm.gxTpr_Nwloginid), 10, 0));
				AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
				new pgamsecses(context ).execute( ref  AV28GAMSecSes, ref  AV8GAMSecPar) ;
				// On a GAM error, the flag, the error id and the description are copied into
				// NWSecPar. No default role is added and no portal session is written.
				if ( AV8GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
				{
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid = AV8GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrdsc = AV8GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrdsc;
				}
				else
				{
					// A user with no roles gets the website's default role. NumberUtil.Val parses
					// the property with "." as the decimal separator and the result is cast to
					// int, so "5" becomes role 5.
					if ( AV28GAMSecSes.gxTpr_Gamrolid.Count == 0 )
					{
						new sitegetproperty(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  context.GetMessage( "NMWebSiteRolIdDef", ""), out  AV40NMWebSitePropVal) ;
						AV41GAMRolId = (int)(NumberUtil.Val( AV40NMWebSitePropVal, "."));
						AV28GAMSecSes.gxTpr_Gamrolid.Add(AV41GAMRolId, 0);
						// The GAM session, now holding the default role, is stored in the web
						// session under WSGAMSession. This happens before the membership is
						// inserted with commit 1 in INS mode.
						AV11WebSession.Set(context.GetMessage( "WSGAMSession", ""), AV28GAMSecSes.ToXml(false, "GAMSecSesSDT", "GAM"));
						AV42GAMApiPar.gxTpr_Gamcommit = 1;
						AV42GAMApiPar.gxTpr_Gammode = "INS";
						AV43GAMUsrMemRol.gxTpr_Gamrepid = AV28GAMSecSes.gxTpr_Gamrepid;
						AV43GAMUsrMemRol.gxTpr_Gamusrmemrolusrid = AV28GAMSecSes.gxTpr_Gamusrid;
						AV43GAMUsrMemRol.gxTpr_Gamusrmemrolrolid = AV41GAMRolId;
						new pgamapiusrmemrol(context ).execute( ref  AV43GAMUsrMemRol, ref  AV42GAMApiPar) ;
					}
					// When the loaded portal session has no website yet, S141 creates and stores
					// one for the requested website.
					if ( AV36GXPSecSes.gxTpr_Nmwebsiteid == 0 )
					{
						S141 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
				}
				// The GAM session is attached to GXPPParm whether or not the login failed.
				AV37GXPPParm.gxTpr_Gamses = AV28GAMSecSes;
			}
			else if ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "CHP") == 0 ) )
			{
				// CHP: runs the CHK routine first. If that succeeds, it writes the session cookie
				// through pgamsecsetcoo in SET mode, then goes on to the page checks below.
				S12300 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// At this point AV8GAMSecPar is whichever parameter object S12300 last passed to
				// pgamsecses. That is the CHK call, or the GAS call when the session's repository
				// differed.
				if ( AV8GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
				{
					// Only five extra parameters are sent here. Status view and login type, which
					// LOG adds, are not included.
					AV8GAMSecPar = new SdtGAMSecParSDT(context);
					AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Lngid", "");
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( AV37GXPPParm.gxTpr_Nwlngid);
					AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
					AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Websiteid", "");
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37GXPPParm.gxTpr_Nmwebsiteid), 10, 0));
					AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
					AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Channelid", "");
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37GXPPParm.gxTpr_Nmareaid), 10, 0));
					AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
					AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Pageid", "");
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37GXPPParm.gxTpr_Nmpagid), 10, 0));
					AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
					AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Sectorid", "");
					AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44GXPC001Parm.gxTpr_Nmsectid), 10, 0));
					AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
					new pgamsecsetcoo(context ).execute( "SET", ref  AV8GAMSecPar) ;
				}
			}
			else if ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "CHK") == 0 ) )
			{
				// CHK: validates the GAM session through S12300, then goes on to the shared page
				// checks below.
				S12300 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			else if ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "RET") == 0 ) )
			{
				// RET: when the stored portal session's website equals the requested one (0 and 0
				// count as equal), the existing GAM session is reused. Otherwise a full CHK is
				// run.
				if ( AV36GXPSecSes.gxTpr_Nmwebsiteid == AV37GXPPParm.gxTpr_Nmwebsiteid )
				{
					new pgamretsession(context ).execute( ref  AV28GAMSecSes) ;
					// The website id and the session are copied back to the caller only when the
					// portal session names a website.
					if ( AV36GXPSecSes.gxTpr_Nmwebsiteid != 0 )
					{
						AV37GXPPParm.gxTpr_Nmwebsiteid = AV36GXPSecSes.gxTpr_Nmwebsiteid;
						AV37GXPPParm.gxTpr_Gamses = AV28GAMSecSes;
					}
					// A caller-given repository that differs from the session's forces a CHK. When
					// the caller passed 0, it takes the session's repository instead. For example,
					// 0 against a session repository of 3 leaves GXPPParm.Gamrepid at 3.
					if ( ( AV30GAMRepId != 0 ) && ( AV30GAMRepId != AV28GAMSecSes.gxTpr_Gamrepid ) )
					{
						S12300 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else
					{
						AV37GXPPParm.gxTpr_Gamrepid = AV28GAMSecSes.gxTpr_Gamrepid;
					}
				}
				else
				{
					S12300 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			else if ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "SET") == 0 ) )
			{
				// SET: reloads the GAM session and rewrites the portal session for the requested
				// website.
				new pgamretsession(context ).execute( ref  AV28GAMSecSes) ;
				S141 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			else if ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "GRO") == 0 ) )
			{
				// GRO: adds the user's roles to the session. This mode loaded no portal session,
				// so the user id comes from the caller's GXPPParm.Gamses.
				S11276 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// Lists roles with descriptions, with an empty language filter, including
				// inherited roles, ordered by their order field.
				AV31GAMLstPar = new SdtGAMLstParSDT(context);
				AV31GAMLstPar.gxTpr_Gamrepid = AV30GAMRepId;
				AV31GAMLstPar.gxTpr_Loaddescriptions = 1;
				AV31GAMLstPar.gxTpr_Lngfilter = "";
				AV32GAMLstUsrRolPar = new SdtGAMLstUsrRolParSDT(context);
				AV32GAMLstUsrRolPar.gxTpr_Gamusrid = AV37GXPPParm.gxTpr_Gamses.gxTpr_Gamusrid;
				AV32GAMLstUsrRolPar.gxTpr_Listinheritedroles = 1;
				AV32GAMLstUsrRolPar.gxTpr_Orderbyorderfield = 1;
				new pgamlstusrrol(context ).execute( ref  AV31GAMLstPar, ref  AV32GAMLstUsrRolPar, out  AV33GAMLstRol) ;
				AV28GAMSecSes = AV37GXPPParm.gxTpr_Gamses;
				// The role collection is indexed from 1, so the loop runs from 1 to Count
				// inclusive.
				AV56GXV1 = 1;
				while ( AV56GXV1 <= AV33GAMLstRol.Count )
				{
					AV34GAMRol = ((SdtGAMRolSDT)AV33GAMLstRol.Item(AV56GXV1));
					// The roles are appended to the caller's GXPPParm.Gamses, which is then
					// written back to GXPPParm.Gamses.
					AV28GAMSecSes.gxTpr_Gamrolid.Add(AV34GAMRol.gxTpr_Gamrolid, 0);
					AV56GXV1 = (int)(AV56GXV1+1);
				}
				AV37GXPPParm.gxTpr_Gamses = AV28GAMSecSes;
				this.cleanup();
				if (true) return;
			}
			else if ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "DLT") == 0 ) )
			{
				// DLT: calls pgamsecses with only the mode set. AV28GAMSecSes here is still the
				// object created by initialize, and the result is returned in GXPPParm.Gamses.
				AV8GAMSecPar = new SdtGAMSecParSDT(context);
				AV8GAMSecPar.gxTpr_Gamsecsesmode = "DLT";
				new pgamsecses(context ).execute( ref  AV28GAMSecSes, ref  AV8GAMSecPar) ;
				AV37GXPPParm.gxTpr_Gamses = AV28GAMSecSes;
				this.cleanup();
				if (true) return;
			}
			else
			{
				// An unrecognised mode only raises the flag. No error id or link is set, and the
				// page checks below are skipped because they need CHK or CHP.
				AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
			}
			// Page-level checks run only after a successful CHK or CHP. Every other mode has
			// already returned or finished.
			if ( ( ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "CHK") == 0 ) || ( StringUtil.StrCmp(AV9NWSecPar.gxTpr_Nwmode, "CHP") == 0 ) ) && ( AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr == 0 ) )
			{
				// AV13PageOK is passed as an out argument through GXt_int1, so pnmsec002's result
				// replaces the preset 1.
				AV13PageOK = 1;
				GXt_int1 = AV13PageOK;
				new pnmsec002(context ).execute(  AV37GXPPParm.gxTpr_Callerid,  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV35NWWebUserId,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid, out  GXt_int1) ;
				AV13PageOK = GXt_int1;
				// When access is granted, pnmchk021 resolves the template and frame areas and page
				// ids and may change the status. The four layout values are then copied into
				// GXPPParm.
				if ( AV13PageOK == 1 )
				{
					GXt_int1 = AV13PageOK;
					new pnmchk021(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid,  AV37GXPPParm.gxTpr_Statusview,  1, out  AV17NMPagViewTplArea, out  AV16NMPagViewFrameArea, out  AV14NMPagIdTpl, out  AV38NMPagIdFrame, out  GXt_int1) ;
					AV13PageOK = GXt_int1;
					AV37GXPPParm.gxTpr_Nmpagviewtplarea = AV17NMPagViewTplArea;
					AV37GXPPParm.gxTpr_Nmpagviewframearea = AV16NMPagViewFrameArea;
					AV37GXPPParm.gxTpr_Nmpagidtpl = AV14NMPagIdTpl;
					AV37GXPPParm.gxTpr_Nmpagidframe = AV38NMPagIdFrame;
				}
				if ( AV13PageOK == 1 )
				{
					new sitegetlicensetype(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid, out  AV46NMWebSiteLicSSO) ;
					// With license type 2 and an anonymous GAM user, only the page configured as
					// the login page for security errors is allowed. For example, if the request
					// is for area 3 page 10 but that login page resolves to area 3 page 12, the
					// status becomes 6.
					if ( ( AV46NMWebSiteLicSSO == 2 ) && ( AV28GAMSecSes.gxTpr_Gamusranonymous == 1 ) )
					{
						new pnmret169(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid, out  AV47PageLoginOnConfError, out  AV48PageLoginOnSecError, out  AV53PageLoginPDAOnSecError) ;
						new pnmret102(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV48PageLoginOnSecError, out  AV50NMAreaIdOnSecError, out  AV49NMPagIdOnSecError) ;
						if ( ( AV37GXPPParm.gxTpr_Nmareaid != AV50NMAreaIdOnSecError ) || ( AV37GXPPParm.gxTpr_Nmpagid != AV49NMPagIdOnSecError ) )
						{
							AV13PageOK = 6;
						}
					}
				}
				// Each status from 0 to 6 except 1 raises the error flag and builds Nwlink through
				// msgbuildurl from the full page context, with its own message id: 0 uses "0006",
				// 2 to 5 use "0007" to "0010", and 6 uses "0013". Status 1 passes. Any other value
				// sends the user home through S131.
				if ( AV13PageOK == 0 )
				{
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
					AV27NWErrorCode = context.GetMessage( "0006", "");
					GXt_char2 = "";
					new msgbuildurl(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid,  AV37GXPPParm.gxTpr_Statusview,  AV37GXPPParm.gxTpr_Nwlngid,  AV37GXPPParm.gxTpr_Nmpaginframe,  AV37GXPPParm.gxTpr_Nmaddpar,  AV37GXPPParm.gxTpr_Useraddpar,  AV37GXPPParm.gxTpr_Pgmname,  AV27NWErrorCode, out  GXt_char2) ;
					AV9NWSecPar.gxTpr_Nwlink = GXt_char2;
				}
				else if ( AV13PageOK == 1 )
				{
				}
				else if ( AV13PageOK == 2 )
				{
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
					AV27NWErrorCode = context.GetMessage( "0007", "");
					GXt_char2 = "";
					new msgbuildurl(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid,  AV37GXPPParm.gxTpr_Statusview,  AV37GXPPParm.gxTpr_Nwlngid,  AV37GXPPParm.gxTpr_Nmpaginframe,  AV37GXPPParm.gxTpr_Nmaddpar,  AV37GXPPParm.gxTpr_Useraddpar,  AV37GXPPParm.gxTpr_Pgmname,  AV27NWErrorCode, out  GXt_char2) ;
					AV9NWSecPar.gxTpr_Nwlink = GXt_char2;
				}
				else if ( AV13PageOK == 3 )
				{
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
					AV27NWErrorCode = context.GetMessage( "0008", "");
					GXt_char2 = "";
					new msgbuildurl(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid,  AV37GXPPParm.gxTpr_Statusview,  AV37GXPPParm.gxTpr_Nwlngid,  AV37GXPPParm.gxTpr_Nmpaginframe,  AV37GXPPParm.gxTpr_Nmaddpar,  AV37GXPPParm.gxTpr_Useraddpar,  AV37GXPPParm.gxTpr_Pgmname,  AV27NWErrorCode, out  GXt_char2) ;
					AV9NWSecPar.gxTpr_Nwlink = GXt_char2;
				}
				else if ( AV13PageOK == 4 )
				{
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
					AV27NWErrorCode = context.GetMessage( "0009", "");
					GXt_char2 = "";
					new msgbuildurl(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid,  AV37GXPPParm.gxTpr_Statusview,  AV37GXPPParm.gxTpr_Nwlngid,  AV37GXPPParm.gxTpr_Nmpaginframe,  AV37GXPPParm.gxTpr_Nmaddpar,  AV37GXPPParm.gxTpr_Useraddpar,  AV37GXPPParm.gxTpr_Pgmname,  AV27NWErrorCode, out  GXt_char2) ;
					AV9NWSecPar.gxTpr_Nwlink = GXt_char2;
				}
				else if ( AV13PageOK == 5 )
				{
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
					AV27NWErrorCode = context.GetMessage( "0010", "");
					GXt_char2 = "";
					new msgbuildurl(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid,  AV37GXPPParm.gxTpr_Statusview,  AV37GXPPParm.gxTpr_Nwlngid,  AV37GXPPParm.gxTpr_Nmpaginframe,  AV37GXPPParm.gxTpr_Nmaddpar,  AV37GXPPParm.gxTpr_Useraddpar,  AV37GXPPParm.gxTpr_Pgmname,  AV27NWErrorCode, out  GXt_char2) ;
					AV9NWSecPar.gxTpr_Nwlink = GXt_char2;
				}
				else if ( AV13PageOK == 6 )
				{
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
					AV27NWErrorCode = context.GetMessage( "0013", "");
					GXt_char2 = "";
					new msgbuildurl(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid,  AV37GXPPParm.gxTpr_Statusview,  AV37GXPPParm.gxTpr_Nwlngid,  AV37GXPPParm.gxTpr_Nmpaginframe,  AV37GXPPParm.gxTpr_Nmaddpar,  AV37GXPPParm.gxTpr_Useraddpar,  AV37GXPPParm.gxTpr_Pgmname,  AV27NWErrorCode, out  GXt_char2) ;
					AV9NWSecPar.gxTpr_Nwlink = GXt_char2;
				}
				else
				{
					AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Resolves the repository id only when it is 0. It uses the requested website if that id
		/// is nonzero, and otherwise the website of the loaded portal session. A nonzero caller id
		/// is never replaced.
		/// </summary>
		protected void S11276( )
		{
			/* 'QUERYGAMREPID' Routine */
			if ( AV30GAMRepId == 0 )
			{
				if ( AV37GXPPParm.gxTpr_Nmwebsiteid != 0 )
				{
					GXt_int3 = AV30GAMRepId;
					new pnwret101(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid, out  GXt_int3) ;
					AV30GAMRepId = GXt_int3;
				}
				else
				{
					GXt_int3 = AV30GAMRepId;
					new pnwret101(context ).execute(  AV36GXPSecSes.gxTpr_Nmwebsiteid, out  GXt_int3) ;
					AV30GAMRepId = GXt_int3;
				}
			}
		}

		/// <summary>
		/// Validates the GAM session in CHK mode with the same product id and Gamnotgensesans rule
		/// as LOG, but sends only five extra parameters and no credentials.
		/// </summary>
		protected void S12300( )
		{
			/* 'CHK' Routine */
			S11276 ();
			if (returnInSub) return;
			GXt_int1 = AV45GXPLogAccess;
			new pnwret121(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid, out  GXt_int1) ;
			AV45GXPLogAccess = GXt_int1;
			AV8GAMSecPar = new SdtGAMSecParSDT(context);
			AV8GAMSecPar.gxTpr_Gamsecsesmode = "CHK";
			AV8GAMSecPar.gxTpr_Gamrepid = AV30GAMRepId;
			AV8GAMSecPar.gxTpr_Gamproid = 2;
			if ( AV45GXPLogAccess == 1 )
			{
				AV8GAMSecPar.gxTpr_Gamnotgensesans = 0;
			}
			else
			{
				AV8GAMSecPar.gxTpr_Gamnotgensesans = 1;
			}
			AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Lngid", "");
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( AV37GXPPParm.gxTpr_Nwlngid);
			AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
			AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Websiteid", "");
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37GXPPParm.gxTpr_Nmwebsiteid), 10, 0));
			AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
			AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Channelid", "");
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37GXPPParm.gxTpr_Nmareaid), 10, 0));
			AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
			AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Pageid", "");
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37GXPPParm.gxTpr_Nmpagid), 10, 0));
			AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
			AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparid = context.GetMessage( "Sectorid", "");
			AV39GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44GXPC001Parm.gxTpr_Nmsectid), 10, 0));
			AV8GAMSecPar.gxTpr_Gamusraddpar.Add(AV39GAMUsrPwdValAddPar, 0);
			new pgamsecses(context ).execute( ref  AV28GAMSecSes, ref  AV8GAMSecPar) ;
			// On a GAM error, only the flag and the error id are copied; the description is not.
			// S131 then sets Nwlink to the home page or to an error page.
			if ( AV8GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
			{
				AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr = 1;
				AV9NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid = AV8GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
				S131 ();
				if (returnInSub) return;
			}
			else
			{
				// The portal session is rewritten when it has no website, or when it names a
				// different website from a nonzero requested one. For example, stored 7 with
				// requested 9 is rewritten, while stored 7 with requested 0 is kept.
				if ( ( AV36GXPSecSes.gxTpr_Nmwebsiteid == 0 ) || ( ( AV36GXPSecSes.gxTpr_Nmwebsiteid != AV37GXPPParm.gxTpr_Nmwebsiteid ) && ( AV37GXPPParm.gxTpr_Nmwebsiteid != 0 ) ) )
				{
					S141 ();
					if (returnInSub) return;
				}
			}
			AV37GXPPParm.gxTpr_Gamses = AV28GAMSecSes;
			// When the session belongs to another repository than the resolved one, pgamsecses is
			// called again in GAS mode with the resolved repository on the same session variable.
			if ( AV28GAMSecSes.gxTpr_Gamrepid != AV30GAMRepId )
			{
				AV8GAMSecPar = new SdtGAMSecParSDT(context);
				AV8GAMSecPar.gxTpr_Gamsecsesmode = "GAS";
				AV8GAMSecPar.gxTpr_Gamrepid = AV30GAMRepId;
				new pgamsecses(context ).execute( ref  AV28GAMSecSes, ref  AV8GAMSecPar) ;
			}
		}

		/// <summary>
		/// Builds the link to the website's home page. pnwret063 may replace the website id in
		/// GXPPParm and sets the home area and page, which pnmret099 then uses to resolve the link.
		/// </summary>
		protected void S131( )
		{
			/* 'GETRET' Routine */
			GXt_int3 = AV37GXPPParm.gxTpr_Nmwebsiteid;
			new pnwret063(context ).execute( ref  GXt_int3, ref  AV18NMAreaIDHome, ref  AV19NMPagIDHome) ;
			AV37GXPPParm.gxTpr_Nmwebsiteid = GXt_int3;
			// The link is resolved as type GetMessage("I"), with catalog 0 and no external
			// address. GXt_int1 is preset to 1 and passed by reference.
			AV24LinkType = context.GetMessage( "I", "");
			AV21LinkCatalog = 0;
			AV22LinkExternal = "";
			GXt_int1 = 1;
			new pnmret099(context ).execute(  AV37GXPPParm.gxTpr_Nwlngid,  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid,  AV37GXPPParm.gxTpr_Statusview,  AV37GXPPParm.gxTpr_Nmpaginframe,  AV37GXPPParm.gxTpr_Nmaddpar,  AV37GXPPParm.gxTpr_Useraddpar,  AV37GXPPParm.gxTpr_Callerid,  AV35NWWebUserId,  AV37GXPPParm.gxTpr_Nmpagid,  AV14NMPagIdTpl,  AV38NMPagIdFrame,  AV26NMSectId,  AV24LinkType, ref  AV21LinkCatalog, ref  AV18NMAreaIDHome, ref  AV19NMPagIDHome, ref  AV22LinkExternal, ref  AV23LinkNewWin, ref  GXt_int1, ref  AV20StatusHome, ref  AV25LinkHome) ;
			// A home status of 1 uses the resolved home link. Any other status builds an error URL
			// with message id "0001".
			if ( AV20StatusHome == 1 )
			{
				AV9NWSecPar.gxTpr_Nwlink = StringUtil.Trim( AV25LinkHome);
			}
			else
			{
				AV27NWErrorCode = context.GetMessage( "0001", "");
				GXt_char2 = "";
				new msgbuildurl(context ).execute(  AV37GXPPParm.gxTpr_Nmwebsiteid,  AV37GXPPParm.gxTpr_Nmareaid,  AV37GXPPParm.gxTpr_Nmpagid,  AV37GXPPParm.gxTpr_Statusview,  AV37GXPPParm.gxTpr_Nwlngid,  AV37GXPPParm.gxTpr_Nmpaginframe,  AV37GXPPParm.gxTpr_Nmaddpar,  AV37GXPPParm.gxTpr_Useraddpar,  AV37GXPPParm.gxTpr_Pgmname,  AV27NWErrorCode, out  GXt_char2) ;
				AV9NWSecPar.gxTpr_Nwlink = GXt_char2;
			}
		}

		/// <summary>
		/// Replaces the portal session with one for the requested website and attaches the current
		/// GAM session to GXPPParm. The result is then saved in the web session.
		/// </summary>
		protected void S141( )
		{
			/* 'SETGXPSESSION' Routine */
			AV36GXPSecSes = new SdtGXPBESecSesSDT(context);
			AV36GXPSecSes.gxTpr_Nmwebsiteid = AV37GXPPParm.gxTpr_Nmwebsiteid;
			AV37GXPPParm.gxTpr_Gamses = AV28GAMSecSes;
			// The website's domain is read only for a nonzero id. Status 101 ends the cursor, so
			// when no row is found the domain stays unset. Only the first row is used.
			if ( AV36GXPSecSes.gxTpr_Nmwebsiteid != 0 )
			{
				/* Using cursor P00XL2 */
				pr_default.execute(0, new Object[] {AV36GXPSecSes.gxTpr_Nmwebsiteid});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A46NMWebSiteId = P00XL2_A46NMWebSiteId[0];
					A137NMWebSiteDomain = P00XL2_A137NMWebSiteDomain[0];
					n137NMWebSiteDomain = P00XL2_n137NMWebSiteDomain[0];
					AV36GXPSecSes.gxTpr_Nmwebsitedomain = StringUtil.Trim( A137NMWebSiteDomain);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
			}
			// Saved under the key read at the start of executePrivate. Modes that skip that read,
			// such as GRO, never reach this routine.
			AV11WebSession.Set(AV10KeySessionSeg, AV36GXPSecSes.ToXml(false, "GXPBESecSesSDT", "GXportal52Setup_HF"));
		}

		/// <summary>
		/// Every exit path of executePrivate passes through here. Connections are closed only by an
		/// instance that created its own context.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field, so each run starts from new SDT instances and empty strings
		/// rather than leftovers from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			AV10KeySessionSeg = "";
			AV36GXPSecSes = new SdtGXPBESecSesSDT(context);
			AV11WebSession = new GxWebSession( context);
			AV8GAMSecPar = new SdtGAMSecParSDT(context);
			AV39GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
			AV28GAMSecSes = new SdtGAMSecSesSDT(context);
			AV40NMWebSitePropVal = "";
			AV42GAMApiPar = new SdtGAMApiParSDT(context);
			AV43GAMUsrMemRol = new SdtGAMUsrMemRolSDT(context);
			AV31GAMLstPar = new SdtGAMLstParSDT(context);
			AV32GAMLstUsrRolPar = new SdtGAMLstUsrRolParSDT(context);
			AV33GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal");
			AV34GAMRol = new SdtGAMRolSDT(context);
			AV17NMPagViewTplArea = "";
			AV27NWErrorCode = "";
			AV24LinkType = "";
			AV22LinkExternal = "";
			AV23LinkNewWin = "";
			AV25LinkHome = "";
			GXt_char2 = "";
			scmdbuf = "";
			// One-element buffers that the data store provider fills with each row of cursor 0.
			// They are wired to the provider in the order id, domain, domain-null flag.
			P00XL2_A46NMWebSiteId = new int[1] ;
			P00XL2_A137NMWebSiteDomain = new string[] {""} ;
			P00XL2_n137NMWebSiteDomain = new bool[] {false} ;
			A137NMWebSiteDomain = "";
			pr_default = new DataStoreProvider(context, new pnwsec006__default(),
				new Object[][] {
					new Object[] {
					P00XL2_A46NMWebSiteId, P00XL2_A137NMWebSiteDomain, P00XL2_n137NMWebSiteDomain
					}
				}
			);
			// Clears the context's error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Website log-access flag. A value of 1 means GAM is told to generate an anonymous session
		/// (Gamnotgensesans 0).
		/// </summary>
		private short AV45GXPLogAccess ;
		/// <summary>
		/// Page access status. 1 means allowed. 0 and 2 to 6 each map to an error message id, and
		/// other values lead to the home link.
		/// </summary>
		private short AV13PageOK ;
		private short AV16NMPagViewFrameArea ;
		private short AV46NMWebSiteLicSSO ;
		/// <summary>
		/// Shared temporary for short out and ref arguments, so it is reloaded before each call
		/// that uses it.
		/// </summary>
		private short GXt_int1 ;
		private short AV20StatusHome ;
		/// <summary>
		/// Repository id. It starts as the caller's value and may be resolved by S11276 from the
		/// website.
		/// </summary>
		private int AV30GAMRepId ;
		private int AV41GAMRolId ;
		/// <summary>
		/// 1-based index for the role loop in GRO mode.
		/// </summary>
		private int AV56GXV1 ;
		private int AV14NMPagIdTpl ;
		private int AV38NMPagIdFrame ;
		private int AV47PageLoginOnConfError ;
		private int AV48PageLoginOnSecError ;
		private int AV53PageLoginPDAOnSecError ;
		private int AV50NMAreaIdOnSecError ;
		private int AV49NMPagIdOnSecError ;
		private int GXt_int3 ;
		private int AV18NMAreaIDHome ;
		private int AV19NMPagIDHome ;
		private int AV21LinkCatalog ;
		private int AV26NMSectId ;
		private int A46NMWebSiteId ;
		private long AV35NWWebUserId ;
		/// <summary>
		/// Web session key for the portal security session, set only in modes other than GRO.
		/// </summary>
		private string AV10KeySessionSeg ;
		private string AV17NMPagViewTplArea ;
		private string AV27NWErrorCode ;
		private string AV24LinkType ;
		private string AV22LinkExternal ;
		private string AV23LinkNewWin ;
		private string GXt_char2 ;
		private string scmdbuf ;
		private bool returnInSub ;
		private bool n137NMWebSiteDomain ;
		private string AV40NMWebSitePropVal ;
		private string AV25LinkHome ;
		private string A137NMWebSiteDomain ;
		/// <summary>
		/// Web session used to load and save both the portal and the GAM session XML.
		/// </summary>
		private GxWebSession AV11WebSession ;
		private IGxDataStore dsDefault ;
		private com.jalnora.gxportal.SdtGXPPParmSDT aP0_GXPPParm ;
		private com.jalnora.gxportal.SdtGXPC001ParmSDT aP1_GXPC001Parm ;
		private com.jalnora.gxportal.SdtNWSecParSDT aP2_NWSecPar ;
		/// <summary>
		/// Data store provider for cursor 0, which reads a website's id and domain.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] P00XL2_A46NMWebSiteId ;
		private string[] P00XL2_A137NMWebSiteDomain ;
		private bool[] P00XL2_n137NMWebSiteDomain ;
		[ObjectCollection(ItemType=typeof( SdtGAMRolSDT ))]
		private IGxCollection AV33GAMLstRol ;
		private com.jalnora.gxportal.SdtGAMSecParSDT AV8GAMSecPar ;
		private com.jalnora.gxportal.SdtGAMUsrPwdValAddParSDT AV39GAMUsrPwdValAddPar ;
		private com.jalnora.gxportal.SdtNWSecParSDT AV9NWSecPar ;
		/// <summary>
		/// GAM session that the GAM procedures fill. Most modes hand it back in GXPPParm.Gamses.
		/// </summary>
		private com.jalnora.gxportal.SdtGAMSecSesSDT AV28GAMSecSes ;
		private com.jalnora.gxportal.SdtGAMLstParSDT AV31GAMLstPar ;
		private com.jalnora.gxportal.SdtGAMLstUsrRolParSDT AV32GAMLstUsrRolPar ;
		private com.jalnora.gxportal.SdtGAMRolSDT AV34GAMRol ;
		/// <summary>
		/// Portal security session. It is loaded from the web session and replaced by S141, and its
		/// website id drives several branches.
		/// </summary>
		private com.jalnora.gxportal.SdtGXPBESecSesSDT AV36GXPSecSes ;
		private com.jalnora.gxportal.SdtGXPPParmSDT AV37GXPPParm ;
		private com.jalnora.gxportal.SdtGAMApiParSDT AV42GAMApiPar ;
		private com.jalnora.gxportal.SdtGAMUsrMemRolSDT AV43GAMUsrMemRol ;
		private com.jalnora.gxportal.SdtGXPC001ParmSDT AV44GXPC001Parm ;
	}

}
