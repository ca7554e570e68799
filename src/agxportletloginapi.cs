/*
 * Serves a login portlet's HTTP API. It reads an action code and page context from the request,
 * loads the portlet's display properties when a sector instance is given, and then runs the login
 * (1), logout (2) or forgot-password (3) routine. Each routine fills one response object and
 * writes it to the response body as JSON. Login sends the trimmed credentials through pnwsec006 in
 * "LOG" mode. On success S121 works out the redirect link; on failure the error id is mapped to a
 * configured message. All routines share state through instance fields, so initialize must run
 * before executePrivate.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db.Sql;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// Web procedure with session access, which ASP.NET grants because the class implements
	/// IRequiresSessionState. Every request value, intermediate result and the response object live
	/// in the fields declared at the end of the class.
	/// </summary>
	public class agxportletloginapi : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// HTTP entry point. It sets the theme, resets all fields through initialize, reads the
		/// first web parameter when nGotPars is 0, and then runs the action dispatch.
		/// </summary>
		public override void webExecute( )
		{
			context.SetTheme("GXportalTheme");
			initialize( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			executePrivate();
			cleanup();
		}

		/// <summary>
		/// Standalone instance. It owns a new context and has IsMain set, so cleanup also closes
		/// that context's database connections.
		/// </summary>
		public agxportletloginapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			this.IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested instance that uses the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public agxportletloginapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// In-process call. initialize must come first because executePrivate reads the request and
		/// response objects that initialize creates.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a separately initialized instance on a pool thread. That instance shares no state
		/// with this one, and failures are written to the event log, not rethrown.
		/// </summary>
		public void executeSubmit( )
		{
			agxportletloginapi objagxportletloginapi;
			objagxportletloginapi = new agxportletloginapi();
			objagxportletloginapi.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objagxportletloginapi.executePrivateCatch ));
		}

		/// <summary>
		/// Thread-pool callback used by executeSubmit. Any exception is written to the event log
		/// under a fixed source name, so the pool thread does not fail.
		/// </summary>
		void executePrivateCatch( object stateInfo )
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
		/// Parses every request parameter into fields, optionally loads the portlet properties,
		/// dispatches on the action code, and calls cleanup on each path out. Action values other
		/// than 1, 2 or 3 run no routine and write no JSON body.
		/// </summary>
		void executePrivate( )
		{
			// Numeric parameters are parsed with "." as the decimal separator and then cast down,
			// so an action value of 1.7 becomes action 1.
			AV15action = (short)(NumberUtil.Val( AV9HttpRequest.GetValue("action"), "."));
			AV32user = AV9HttpRequest.GetValue("user");
			AV29password = AV9HttpRequest.GetValue("password");
			AV30remember = BooleanUtil.Val( AV9HttpRequest.GetValue("remember"));
			AV45NWLoginId = (int)(NumberUtil.Val( AV9HttpRequest.GetValue("loginId"), "."));
			AV13NMWebSiteId = (int)(NumberUtil.Val( AV9HttpRequest.GetValue("site"), "."));
			AV11NMAreaId = (int)(NumberUtil.Val( AV9HttpRequest.GetValue("area"), "."));
			AV12NMPagId = (int)(NumberUtil.Val( AV9HttpRequest.GetValue("page"), "."));
			AV38NMPagIdLoc = (int)(NumberUtil.Val( AV9HttpRequest.GetValue("pageLoc"), "."));
			AV36NMSectId = (int)(NumberUtil.Val( AV9HttpRequest.GetValue("sector"), "."));
			AV39NMSectDspInstId = (long)(NumberUtil.Val( AV9HttpRequest.GetValue("sectorInstance"), "."));
			AV14NWLngId = AV9HttpRequest.GetValue("language");
			AV33StatusView = AV9HttpRequest.GetValue("statusView");
			AV34CallerId = (short)(NumberUtil.Val( AV9HttpRequest.GetValue("callerId"), "."));
			// Properties are loaded only for a nonzero sector instance. The style lookup must run
			// first because its Nmpaginstid feeds the loader. The loader then overwrites the
			// defaults through ref. With no instance, AV37properties stays the empty object from
			// initialize, and every message and button setting read later comes from it.
			if ( ! (0==AV39NMSectDspInstId) )
			{
				GXt_SdtStyleInstancesSDT1 = AV53StyleInstancesSDT;
				new pagesectorgetstyleinstanceid(context ).execute(  AV13NMWebSiteId,  AV12NMPagId,  AV39NMSectDspInstId, out  GXt_SdtStyleInstancesSDT1) ;
				AV53StyleInstancesSDT = GXt_SdtStyleInstancesSDT1;
				new gxportletlogin_propertiesdefaults(context ).execute( ref  AV37properties) ;
				new gxportletlogin_propertiesloader(context ).execute(  AV13NMWebSiteId,  AV12NMPagId,  AV39NMSectDspInstId,  AV53StyleInstancesSDT.gxTpr_Nmpaginstid,  AV14NWLngId, ref  AV37properties) ;
			}
			// The JSON content type is added only for non-Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV10HttpResponse.AppendHeader("Content-type", "application/json");
			}
			if ( AV15action == 1 )
			{
				/* Execute user subroutine: S1138 */
				S1138 ();
				// When returnInSub is set, the request ends here with cleanup, and the redirect
				// check below is skipped.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( AV15action == 2 )
			{
				/* Execute user subroutine: S13161 */
				S13161 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( AV15action == 3 )
			{
				/* Execute user subroutine: S14203 */
				S14203 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// A pending location in context.wjLoc is followed and then cleared, so a later check
			// does not redirect again.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc) ;
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Login routine. It fills the three parameter objects passed by ref to pnwsec006. Each
		/// field assignment is followed by registering the updated object with the Ajax response
		/// context.
		/// </summary>
		protected void S1138( )
		{
			/* 'LOGIN' Routine */
			AV19GXPPParm.gxTpr_Nmwebsiteid = AV13NMWebSiteId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19GXPPParm", AV19GXPPParm);
			AV19GXPPParm.gxTpr_Nmareaid = AV11NMAreaId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19GXPPParm", AV19GXPPParm);
			// The login parameters take the page from "pageLoc", not "page".
			AV19GXPPParm.gxTpr_Nmpagid = AV38NMPagIdLoc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19GXPPParm", AV19GXPPParm);
			AV19GXPPParm.gxTpr_Statusview = AV33StatusView;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19GXPPParm", AV19GXPPParm);
			AV19GXPPParm.gxTpr_Nwlngid = AV14NWLngId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19GXPPParm", AV19GXPPParm);
			AV19GXPPParm.gxTpr_Pgmname = AV56Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19GXPPParm", AV19GXPPParm);
			AV19GXPPParm.gxTpr_Callerid = AV34CallerId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19GXPPParm", AV19GXPPParm);
			// The scratch integer is reset before the out call, and its result becomes the
			// Gamrepid of the login parameters.
			GXt_int2 = 0;
			new pnwret101(context ).execute(  AV13NMWebSiteId, out  GXt_int2) ;
			AV19GXPPParm.gxTpr_Gamrepid = GXt_int2;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19GXPPParm", AV19GXPPParm);
			AV18GXPC001Parm.gxTpr_Nmsectid = AV36NMSectId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18GXPC001Parm", AV18GXPC001Parm);
			AV18GXPC001Parm.gxTpr_Nwloginid = AV45NWLoginId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18GXPC001Parm", AV18GXPC001Parm);
			AV26NWSecPar.gxTpr_Nwmode = "LOG";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26NWSecPar", AV26NWSecPar);
			// User name and password are trimmed on both sides before they go to pnwsec006 in
			// "LOG" mode.
			AV26NWSecPar.gxTpr_Gamsec.gxTpr_Gamusrlogin = StringUtil.Trim( AV32user);
			AV26NWSecPar.gxTpr_Gamsec.gxTpr_Gamusrpwd = StringUtil.Trim( AV29password);
			new pnwsec006(context ).execute( ref  AV19GXPPParm, ref  AV18GXPC001Parm, ref  AV26NWSecPar) ;
			// A Gamerr of 0 is the success branch; any other value falls through to the error
			// mapping below.
			if ( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr == 0 )
			{
				if ( AV30remember )
				{
					// pgamsetremusr is called only when the "remember" parameter parsed as true.
					new pgamsetremusr(context ).execute( ) ;
				}
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					return;
				}
				// AV51pageBack is set only by S121, and it produces action 4 with the link.
				// Otherwise action 1 (empty link) or action 2 (with link) is sent.
				if ( AV51pageBack )
				{
					AV31Response.gxTpr_Action = 4;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
					AV31Response.gxTpr_Link = AV20LinkRedirect;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				}
				else
				{
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV20LinkRedirect)) )
					{
						AV31Response.gxTpr_Action = 1;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
					}
					else
					{
						AV31Response.gxTpr_Action = 2;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
						AV31Response.gxTpr_Link = AV20LinkRedirect;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
					}
				}
			}
			else
			{
				// Every failure sends action 3, with a message picked from the error id.
				AV31Response.gxTpr_Action = 3;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				// Error ids map to configured texts: 22 to the invalid-password text; 15, 19 and
				// 21 to the invalid-user text; 17 and 20 to the locked-user text; 18 to the
				// many-failures text.
				if ( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid == 22 )
				{
					AV31Response.gxTpr_Message = AV37properties.gxTpr_Msgtextinvalidpassword;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				}
				else if ( ( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid == 15 ) || ( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid == 19 ) || ( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid == 21 ) )
				{
					AV31Response.gxTpr_Message = AV37properties.gxTpr_Msgtextinvaliduser;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				}
				else if ( ( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid == 17 ) || ( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid == 20 ) )
				{
					AV31Response.gxTpr_Message = AV37properties.gxTpr_Msgtextlockeduser;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				}
				else if ( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid == 18 )
				{
					AV31Response.gxTpr_Message = AV37properties.gxTpr_Msgtextmanyfailures;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				}
				else if ( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid == 99999 )
				{
					// For id 99999 the message is the trimmed description returned by the security
					// call itself.
					AV31Response.gxTpr_Message = StringUtil.Trim( AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrdsc);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				}
				else
				{
					// Any other id is formatted as "id: text". For example, id 42 with
					// Msgtexterror "Error" gives "42: Error"; LTrim removes the padding that Str
					// adds to fill 9 digits.
					AV31Response.gxTpr_Message = StringUtil.Format( "%1: %2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26NWSecPar.gxTpr_Nwerror.gxTpr_Gamerrid), 9, 0)), AV37properties.gxTpr_Msgtexterror, "", "", "", "", "", "", "");
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				}
				// A second pnwsec006 call in "CHK" mode reuses the same parameter objects. Lock is
				// set to 1 when the returned session has no user id, has a zero Gamusransid, or
				// reports Gamusrloginlocked 1.
				AV26NWSecPar.gxTpr_Nwmode = "CHK";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26NWSecPar", AV26NWSecPar);
				new pnwsec006(context ).execute( ref  AV19GXPPParm, ref  AV18GXPC001Parm, ref  AV26NWSecPar) ;
				if ( ( AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamusrid == 0 ) || ( AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamusransid == 0 ) || ( AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamusrloginlocked == 1 ) )
				{
					AV31Response.gxTpr_Lock = 1;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				}
			}
			// The JSON is written for both success and failure.
			AV10HttpResponse.AddString(AV31Response.ToJSonString());
		}

		/// <summary>
		/// Runs after a successful login and leaves the redirect target in AV20LinkRedirect, and
		/// possibly AV51pageBack. It tries, in order: a stored redirect URL, the user's home page,
		/// the first role's catalog, and finally the configured login button page.
		/// </summary>
		protected void S121( )
		{
			/* 'GOODLOGIN' Routine */
			new pnmret169(context ).execute(  AV13NMWebSiteId, out  AV27PageLoginOnConfError, out  AV28PageLoginOnSecError, out  AV48PageLoginPDAOnSecError) ;
			new pnmret102(context ).execute(  AV13NMWebSiteId,  AV28PageLoginOnSecError, out  AV22NMAreaIdOnSecError, out  AV24NMPagIdOnSecError) ;
			new pnmret102(context ).execute(  AV13NMWebSiteId,  AV48PageLoginPDAOnSecError, out  AV49NMAreaIdPDAOnSecError, out  AV50NMPagIdPDAOnSecError) ;
			// The stored redirect URL is read with "GET" under the key "GXPRedirLoginURL".
			new pnwret110(context ).execute( "GET", "GXPRedirLoginURL", ref  AV20LinkRedirect) ;
			// The stored URL is kept only when it is non-empty and the current area and pageLoc
			// equal either error page. In that case the same key is passed with "REM", and the
			// scratch result is discarded. In every other case, including an empty stored URL, the
			// link is computed again below.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV20LinkRedirect)) && ( ( ( AV22NMAreaIdOnSecError == AV11NMAreaId ) && ( AV24NMPagIdOnSecError == AV38NMPagIdLoc ) ) || ( ( AV49NMAreaIdPDAOnSecError == AV11NMAreaId ) && ( AV50NMPagIdPDAOnSecError == AV38NMPagIdLoc ) ) ) )
			{
				GXt_char3 = "";
				new pnwret110(context ).execute( "REM", "GXPRedirLoginURL", ref  GXt_char3) ;
			}
			else
			{
				new pnmret135(context ).execute(  AV13NMWebSiteId,  AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamusrid, out  AV21NMAreaIdHome, out  AV23NMPagIdHome) ;
				// The home page is used only when both its area and its page ids are nonzero.
				// pnmret099 in "I" mode starts from the current link through ref and replaces it.
				if ( ( AV21NMAreaIdHome != 0 ) && ( 0 != AV23NMPagIdHome ) )
				{
					GXt_char3 = AV20LinkRedirect;
					GXt_int2 = 0;
					GXt_char4 = "";
					GXt_char5 = "N";
					GXt_int6 = 3;
					new pnmret099(context ).execute(  AV14NWLngId,  AV13NMWebSiteId,  AV11NMAreaId,  AV38NMPagIdLoc,  AV33StatusView, 0, "", "",  AV34CallerId,  AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamusrid, 0, 0, 0, 0, "I", ref  GXt_int2, ref  AV21NMAreaIdHome, ref  AV23NMPagIdHome, ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV35Access, ref  GXt_char3) ;
					AV20LinkRedirect = GXt_char3;
				}
				else
				{
					// Role collections are indexed from 1 here, so the first role is used. With no
					// roles, AV8GAMRolId keeps its previous value.
					if ( AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamrolid.Count > 0 )
					{
						AV8GAMRolId = (int)(AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamrolid.GetNumeric(1));
					}
					AV25NWRolWeb.gxTpr_Nwrolwebsiteid = AV13NMWebSiteId;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25NWRolWeb", AV25NWRolWeb);
					AV25NWRolWeb.gxTpr_Nwrolid = AV8GAMRolId;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25NWRolWeb", AV25NWRolWeb);
					// pnwapi054 in "DSP" mode fills AV25NWRolWeb for this site and role;
					// Nwrolctlgid is then checked for a catalog.
					AV16GAMApiPar.gxTpr_Gammode = "DSP";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16GAMApiPar", AV16GAMApiPar);
					new pnwapi054(context ).execute( ref  AV25NWRolWeb, ref  AV17GAMRol, ref  AV16GAMApiPar) ;
					// A nonzero catalog id drives pnmret099 in "C" mode. The id passes by ref and
					// is written back, and the link comes from the last ref argument.
					if ( ! (0==AV25NWRolWeb.gxTpr_Nwrolctlgid) )
					{
						GXt_char5 = AV20LinkRedirect;
						GXt_int2 = AV25NWRolWeb.gxTpr_Nwrolctlgid;
						GXt_int7 = 0;
						GXt_int8 = 0;
						GXt_char4 = "";
						GXt_char3 = "N";
						GXt_int6 = 3;
						new pnmret099(context ).execute(  AV14NWLngId,  AV13NMWebSiteId,  AV11NMAreaId,  AV38NMPagIdLoc,  AV33StatusView, 0, "", "",  AV34CallerId,  AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamusrid, 0, 0, 0, 0, "C", ref  GXt_int2, ref  GXt_int7, ref  GXt_int8, ref  GXt_char4, ref  GXt_char3, ref  GXt_int6, ref  AV35Access, ref  GXt_char5) ;
						AV25NWRolWeb.gxTpr_Nwrolctlgid = GXt_int2;
						AV20LinkRedirect = GXt_char5;
					}
					else
					{
						// With no catalog, the configured login button page is used if it is
						// nonzero, in the same "C" mode call.
						if ( ! (0==AV37properties.gxTpr_Btnloginpage) )
						{
							GXt_char5 = AV20LinkRedirect;
							GXt_int8 = AV37properties.gxTpr_Btnloginpage;
							GXt_int7 = 0;
							GXt_int2 = 0;
							GXt_char4 = "";
							GXt_char3 = "N";
							GXt_int6 = 3;
							new pnmret099(context ).execute(  AV14NWLngId,  AV13NMWebSiteId,  AV11NMAreaId,  AV38NMPagIdLoc,  AV33StatusView, 0, "", "",  AV34CallerId,  AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamusrid, 0, 0, 0, 0, "C", ref  GXt_int8, ref  GXt_int7, ref  GXt_int2, ref  GXt_char4, ref  GXt_char3, ref  GXt_int6, ref  AV35Access, ref  GXt_char5) ;
							AV37properties.gxTpr_Btnloginpage = GXt_int8;
							AV20LinkRedirect = GXt_char5;
						}
						// Btnloginpageback is checked only when there is no catalog. It makes
						// S1138 answer with action 4 even if the link is empty.
						if ( AV37properties.gxTpr_Btnloginpageback )
						{
							AV51pageBack = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Logout routine. It resets AV26NWSecPar to a new object so no login data remains, and
		/// calls pnwsec006 in "DLT" mode. It then looks up the web user id used for the access and
		/// link calls that follow.
		/// </summary>
		protected void S13161( )
		{
			/* 'LOGOUT' Routine */
			AV19GXPPParm.gxTpr_Nmwebsiteid = AV13NMWebSiteId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19GXPPParm", AV19GXPPParm);
			AV26NWSecPar = new SdtNWSecParSDT(context);
			AV26NWSecPar.gxTpr_Nwmode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26NWSecPar", AV26NWSecPar);
			new pnwsec006(context ).execute( ref  AV19GXPPParm, ref  AV18GXPC001Parm, ref  AV26NWSecPar) ;
			// The repository id from pnwret101 feeds pgamretansusrid. The user id it returns,
			// AV40NWWebUserId, is passed to every later access and link call.
			GXt_int8 = AV41GAMRepId;
			new pnwret101(context ).execute(  AV13NMWebSiteId, out  GXt_int8) ;
			AV41GAMRepId = GXt_int8;
			GXt_int9 = AV40NWWebUserId;
			new pgamretansusrid(context ).execute(  AV41GAMRepId, out  GXt_int9) ;
			AV40NWWebUserId = GXt_int9;
			// A nonzero configured logout page produces the link first, through pnmret099 in "C"
			// mode.
			if ( ! (0==AV37properties.gxTpr_Btnlogoutpage) )
			{
				GXt_char5 = AV20LinkRedirect;
				GXt_int8 = AV37properties.gxTpr_Btnlogoutpage;
				GXt_int7 = 0;
				GXt_int2 = 0;
				GXt_char4 = "";
				GXt_char3 = "N";
				GXt_int6 = 3;
				new pnmret099(context ).execute(  AV14NWLngId,  AV13NMWebSiteId,  AV11NMAreaId,  AV38NMPagIdLoc,  AV33StatusView, 0, "", "",  AV34CallerId,  AV40NWWebUserId, 0, 0, 0, 0, "C", ref  GXt_int8, ref  GXt_int7, ref  GXt_int2, ref  GXt_char4, ref  GXt_char3, ref  GXt_int6, ref  AV35Access, ref  GXt_char5) ;
				AV37properties.gxTpr_Btnlogoutpage = GXt_int8;
				AV20LinkRedirect = GXt_char5;
			}
			// When there is still no link and Btnlogoutstayhere is set, pnmsec002 checks access to
			// the current area and pageLoc.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV20LinkRedirect)) )
			{
				if ( AV37properties.gxTpr_Btnlogoutstayhere )
				{
					GXt_int6 = AV42StayHereAccess;
					new pnmsec002(context ).execute(  AV34CallerId,  AV13NMWebSiteId,  AV40NWWebUserId,  AV11NMAreaId,  AV38NMPagIdLoc, out  GXt_int6) ;
					AV42StayHereAccess = GXt_int6;
				}
				// Zero access, or stay-here turned off, sends the user home. pnwret063 supplies
				// the home area and page, and pnmret099 in "I" mode builds the link from "page"
				// rather than "pageLoc".
				if ( ( AV42StayHereAccess == 0 ) || ! AV37properties.gxTpr_Btnlogoutstayhere )
				{
					new pnwret063(context ).execute( ref  AV13NMWebSiteId, ref  AV21NMAreaIdHome, ref  AV23NMPagIdHome) ;
					GXt_char5 = AV20LinkRedirect;
					GXt_int8 = 0;
					GXt_char4 = "";
					GXt_char3 = "N";
					GXt_int6 = 3;
					new pnmret099(context ).execute(  AV14NWLngId,  AV13NMWebSiteId,  AV11NMAreaId,  AV12NMPagId,  AV33StatusView, 0, "", "",  AV34CallerId,  AV40NWWebUserId, 0, 0, 0, 0, "I", ref  GXt_int8, ref  AV21NMAreaIdHome, ref  AV23NMPagIdHome, ref  GXt_char4, ref  GXt_char3, ref  GXt_int6, ref  AV35Access, ref  GXt_char5) ;
					AV20LinkRedirect = GXt_char5;
				}
			}
			// A non-empty link sends action 2 with the link; otherwise action 1 is sent with no
			// link.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV20LinkRedirect)) )
			{
				AV31Response.gxTpr_Link = AV20LinkRedirect;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
				AV31Response.gxTpr_Action = 2;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
			}
			else
			{
				AV31Response.gxTpr_Action = 1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
			}
			AV10HttpResponse.AddString(AV31Response.ToJSonString());
		}

		/// <summary>
		/// Forgot-password routine. The action is always 3, whatever the outcome; only the message
		/// changes.
		/// </summary>
		protected void S14203( )
		{
			/* 'FORGOT' Routine */
			AV31Response.gxTpr_Action = 3;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
			// A blank user name (after RTrim) skips the lookup and sends the empty-user text.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV32user)) )
			{
				GXt_int8 = 0;
				new pnwret101(context ).execute(  AV13NMWebSiteId, out  GXt_int8) ;
				AV43GAMRetUsrPwd.gxTpr_Gamrepid = GXt_int8;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43GAMRetUsrPwd", AV43GAMRetUsrPwd);
				AV43GAMRetUsrPwd.gxTpr_Gamusrlogin = AV32user;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43GAMRetUsrPwd", AV43GAMRetUsrPwd);
				new pgamretusrpwd(context ).execute( ref  AV43GAMRetUsrPwd, ref  AV16GAMApiPar) ;
				// A Gamerr of 1 is failure. Id 21 gives the invalid-user text, and any other id
				// gives the generic error text.
				if ( AV16GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
				{
					if ( AV16GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid == 21 )
					{
						AV31Response.gxTpr_Message = AV37properties.gxTpr_Msgtextinvaliduser;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
					}
					else
					{
						AV31Response.gxTpr_Message = AV37properties.gxTpr_Msgtexterror;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
					}
				}
				else
				{
					// On success, the user and password labels are fetched. pnwaux007 receives
					// them, the subject by ref (written back into the properties) and AV44Message.
					new gxportletlogingetforgotuserpasswordlabel(context ).execute(  AV13NMWebSiteId,  AV45NWLoginId,  AV14NWLngId, out  AV46lblUser, out  AV47lblPwd) ;
					GXt_char5 = AV37properties.gxTpr_Forgotsubject;
					new pnwaux007(context ).execute( ref  AV13NMWebSiteId, ref  AV43GAMRetUsrPwd, ref  GXt_char5, ref  AV46lblUser, ref  AV47lblPwd, ref  AV44Message) ;
					AV37properties.gxTpr_Forgotsubject = GXt_char5;
					// An empty AV44Message after pnwaux007 sends the password-sent text; otherwise
					// AV44Message itself is sent.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV44Message)) )
					{
						AV31Response.gxTpr_Message = AV37properties.gxTpr_Msgtextpasswordsent;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
					}
					else
					{
						AV31Response.gxTpr_Message = AV44Message;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
					}
				}
			}
			else
			{
				AV31Response.gxTpr_Message = AV37properties.gxTpr_Msgtextemptyuser;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31Response", AV31Response);
			}
			AV10HttpResponse.AddString(AV31Response.ToJSonString());
		}

		/// <summary>
		/// Closes cursors, closes connections only for a main instance, and then exits the
		/// application context.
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
		/// Resets every string and creates a fresh object for every structure field, so no earlier
		/// request's values remain. It also sets the program name that S1138 sends as Pgmname.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			AV9HttpRequest = new GxHttpRequest( context);
			AV32user = "";
			AV29password = "";
			AV14NWLngId = "";
			AV33StatusView = "";
			AV53StyleInstancesSDT = new SdtStyleInstancesSDT(context);
			GXt_SdtStyleInstancesSDT1 = new SdtStyleInstancesSDT(context);
			AV37properties = new SdtGXportletLogin_Properties(context);
			AV10HttpResponse = new GxHttpResponse( context);
			AV19GXPPParm = new SdtGXPPParmSDT(context);
			AV56Pgmname = "";
			AV18GXPC001Parm = new SdtGXPC001ParmSDT(context);
			AV26NWSecPar = new SdtNWSecParSDT(context);
			AV31Response = new SdtGXportletLoginApiResponse(context);
			AV20LinkRedirect = "";
			AV25NWRolWeb = new SdtNWRolWebSDT(context);
			AV16GAMApiPar = new SdtGAMApiParSDT(context);
			AV17GAMRol = new SdtGAMRolSDT(context);
			GXt_char4 = "";
			GXt_char3 = "";
			AV43GAMRetUsrPwd = new SdtGAMRetUsrPwdSDT(context);
			AV46lblUser = "";
			AV47lblPwd = "";
			GXt_char5 = "";
			AV44Message = "";
			AV56Pgmname = "AGXportletLoginApi";
			AV56Pgmname = "AGXportletLoginApi";
			context.Gx_err = 0;
		}

		private short nGotPars ;
		/// <summary>
		/// Action code from the request: 1 is login, 2 is logout, 3 is forgot password.
		/// </summary>
		private short AV15action ;
		private short AV34CallerId ;
		private short AV35Access ;
		private short AV42StayHereAccess ;
		/// <summary>
		/// The GXt_ fields are scratch ref/out temporaries shared by several calls. Each call site
		/// sets them just before its call.
		/// </summary>
		private short GXt_int6 ;
		private int AV45NWLoginId ;
		private int AV13NMWebSiteId ;
		private int AV11NMAreaId ;
		private int AV12NMPagId ;
		/// <summary>
		/// Page id from "pageLoc", used by login and access checks; AV12NMPagId from "page" is used
		/// only for the style lookup and the logout home link.
		/// </summary>
		private int AV38NMPagIdLoc ;
		private int AV36NMSectId ;
		private int AV27PageLoginOnConfError ;
		private int AV28PageLoginOnSecError ;
		private int AV48PageLoginPDAOnSecError ;
		private int AV22NMAreaIdOnSecError ;
		private int AV24NMPagIdOnSecError ;
		private int AV49NMAreaIdPDAOnSecError ;
		private int AV50NMPagIdPDAOnSecError ;
		private int AV21NMAreaIdHome ;
		private int AV23NMPagIdHome ;
		private int AV8GAMRolId ;
		private int AV41GAMRepId ;
		private int GXt_int7 ;
		private int GXt_int2 ;
		private int GXt_int8 ;
		private long AV39NMSectDspInstId ;
		private long AV40NWWebUserId ;
		private long GXt_int9 ;
		private string gxfirstwebparm ;
		private string AV32user ;
		private string AV29password ;
		private string AV14NWLngId ;
		private string AV33StatusView ;
		private string AV56Pgmname ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string AV46lblUser ;
		private string AV47lblPwd ;
		private string GXt_char5 ;
		private string AV44Message ;
		private bool entryPointCalled ;
		private bool AV30remember ;
		private bool returnInSub ;
		/// <summary>
		/// Set only by S121 when Btnloginpageback applies; it selects response action 4.
		/// </summary>
		private bool AV51pageBack ;
		/// <summary>
		/// Redirect target shared by the routines. An empty value after RTrim means there is no
		/// link.
		/// </summary>
		private string AV20LinkRedirect ;
		private GxHttpRequest AV9HttpRequest ;
		private GxHttpResponse AV10HttpResponse ;
		private SdtStyleInstancesSDT AV53StyleInstancesSDT ;
		private SdtStyleInstancesSDT GXt_SdtStyleInstancesSDT1 ;
		private SdtGAMApiParSDT AV16GAMApiPar ;
		private SdtGAMRetUsrPwdSDT AV43GAMRetUsrPwd ;
		private SdtGAMRolSDT AV17GAMRol ;
		private SdtGXPC001ParmSDT AV18GXPC001Parm ;
		private SdtGXPPParmSDT AV19GXPPParm ;
		private SdtNWRolWebSDT AV25NWRolWeb ;
		private SdtNWSecParSDT AV26NWSecPar ;
		private SdtGXportletLogin_Properties AV37properties ;
		/// <summary>
		/// Response serialized to JSON, with action code, link, message and lock flag.
		/// </summary>
		private SdtGXportletLoginApiResponse AV31Response ;
	}

}
