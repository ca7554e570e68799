using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace com.jalnora.gxportal {
/// <summary>
/// Web component class; implementing IRequiresSessionState makes ASP.NET give each request handled
/// by it access to the session. Every value it works with lives in instance fields, so the order in
/// which the entry points call the phase methods decides which values are current when the caption
/// is built.
/// </summary>
public class hgxpc011 : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Constructor for running as the main page: it creates its own GxContext and loads the data
	/// stores, and IsMain true makes cleanup close the context's connections at the end of the
	/// request.
	/// </summary>
	public hgxpc011()
	{
		context = new GeneXus.Application.GxContext();
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetTheme("PageStyle");
	}

	/// <summary>
	/// Constructor for running inside another object: it reuses the caller's context, and IsMain
	/// false makes cleanup leave the connections open for that owner.
	/// </summary>
	public hgxpc011(GeneXus.Application.IGxContext context)
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release() {}

	/// <summary>
	/// Runs the component as a call with 18 by-reference parameters: each is copied into its AV
	/// field, the whole web cycle runs, and each field is copied back, so the caller sees any value
	/// the cycle rewrote. For example, S132 passes AV31NMAddPar by reference to pnmret115, so
	/// aP6_NMAddPar can come back different from what was passed in.
	/// </summary>
	public void execute(ref string aP0_NWLngId ,
			    ref int aP1_NMWebSiteId ,
			    ref int aP2_NMAreaId ,
			    ref int aP3_NMPagId ,
			    ref string aP4_StatusView ,
			    ref short aP5_NMPagInFrame ,
			    ref string aP6_NMAddPar ,
			    ref string aP7_UserAddPar ,
			    ref short aP8_CallerId ,
			    ref long aP9_NWWebUserId ,
			    ref string aP10_aNWPrfId ,
			    ref int aP11_NMPagIdLoc ,
			    ref int aP12_NMPagIdTpl ,
			    ref int aP13_NMPagIdFrame ,
			    ref int aP14_NMSectId ,
			    ref long aP15_NMSectDspInstId ,
			    ref string aP16_KeyUniqueInPage ,
			    ref long aP17_NMWebComStyleDspInstId )
	{
		AV9NWLngId = aP0_NWLngId;
		AV5NMWebSiteId = aP1_NMWebSiteId;
		AV6NMAreaId = aP2_NMAreaId;
		AV7NMPagId = aP3_NMPagId;
		AV12StatusView = aP4_StatusView;
		AV34NMPagInFrame = aP5_NMPagInFrame;
		AV31NMAddPar = aP6_NMAddPar;
		AV33UserAddPar = aP7_UserAddPar;
		AV35CallerId = aP8_CallerId;
		AV13NWWebUserId = aP9_NWWebUserId;
		AV28aNWPrfId = aP10_aNWPrfId;
		AV29NMPagIdLoc = aP11_NMPagIdLoc;
		AV30NMPagIdTpl = aP12_NMPagIdTpl;
		AV32NMPagIdFrame = aP13_NMPagIdFrame;
		AV8NMSectId = aP14_NMSectId;
		AV41NMSectDspInstId = aP15_NMSectDspInstId;
		AV45KeyUniqueInPage = aP16_KeyUniqueInPage;
		AV88NMWebComStyleDspInstId = aP17_NMWebComStyleDspInstId;
		// The copy-back below must stay after this call, because the web cycle is what may change
		// the fields.
		executePrivate();
		aP0_NWLngId=AV9NWLngId;
		aP1_NMWebSiteId=AV5NMWebSiteId;
		aP2_NMAreaId=AV6NMAreaId;
		aP3_NMPagId=AV7NMPagId;
		aP4_StatusView=AV12StatusView;
		aP5_NMPagInFrame=AV34NMPagInFrame;
		aP6_NMAddPar=AV31NMAddPar;
		aP7_UserAddPar=AV33UserAddPar;
		aP8_CallerId=AV35CallerId;
		aP9_NWWebUserId=AV13NWWebUserId;
		aP10_aNWPrfId=AV28aNWPrfId;
		aP11_NMPagIdLoc=AV29NMPagIdLoc;
		aP12_NMPagIdTpl=AV30NMPagIdTpl;
		aP13_NMPagIdFrame=AV32NMPagIdFrame;
		aP14_NMSectId=AV8NMSectId;
		aP15_NMSectDspInstId=AV41NMSectDspInstId;
		aP16_KeyUniqueInPage=AV45KeyUniqueInPage;
		aP17_NMWebComStyleDspInstId=AV88NMWebComStyleDspInstId;
	}

	/// <summary>
	/// Clears isStatic and runs the full web cycle for the execute path.
	/// </summary>
	private void executePrivate()
	{
		isStatic = false;
		webExecute();
	}

	/// <summary>
	/// sPrefix is put in front of every hidden field and control name this component writes or
	/// reads; an empty prefix is what the rest of the code treats as running as a top-level page
	/// rather than embedded.
	/// </summary>
	public override void SetPrefix(string sPPrefix)
	{
		sPrefix = sPPrefix;
	}

	protected override void createObjects()
	{
	}

	/// <summary>
	/// Prepares a request: sets internal names, and only when running top level with parameters not
	/// yet taken (nGotPars 0) reads and dispatches the first request parameter. Every path that
	/// does not return early ends by applying the PageStyle theme.
	/// </summary>
	protected  void INITWEB( )
	{
		initialize_properties( ) ;
		if ( ( StringUtil.Len( sPrefix) == 0 ) )
		{
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The raw first parameter is kept in gxfirstwebparm_bkp before decryption so the
				// plain-page branch can put the undecrypted value back.
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "Medium");
				// "dyncall" switches to Ajax call mode; an invalid call sets GxWebError, which
				// makes webExecute skip WS3C2, and a valid one is dispatched and the method
				// returns without applying the theme.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// nDynComponent 1 marks this request as a dynamic component call, which is the
					// only case in which webExecute does not throw for a non-Ajax request.
					nDynComponent = 1;
					sCompPrefix = GetNextPar( );
					sSFPrefix = GetNextPar( );
					AV9NWLngId = GetNextPar( );
					// Numeric parameters are parsed with "." as the decimal point and then cast,
					// so a fractional text is truncated toward zero; for example "12.9" becomes
					// 12.
					AV5NMWebSiteId = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AV6NMAreaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AV7NMPagId = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AV12StatusView = GetNextPar( );
					AV34NMPagInFrame = (short)(NumberUtil.Val( GetNextPar( ), "."));
					AV31NMAddPar = GetNextPar( );
					AV33UserAddPar = GetNextPar( );
					AV35CallerId = (short)(NumberUtil.Val( GetNextPar( ), "."));
					AV13NWWebUserId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					AV28aNWPrfId = GetNextPar( );
					AV29NMPagIdLoc = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AV30NMPagIdTpl = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AV32NMPagIdFrame = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AV8NMSectId = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AV41NMSectDspInstId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					AV45KeyUniqueInPage = GetNextPar( );
					AV88NMWebComStyleDspInstId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					// The object array puts the two prefixes at indexes 0 and 1 and the parameters
					// at 2 to 19, which is the layout componentprepare reads back with getParm.
					componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV9NWLngId,(int)AV5NMWebSiteId,(int)AV6NMAreaId,(int)AV7NMPagId,(string)AV12StatusView,(short)AV34NMPagInFrame,(string)AV31NMAddPar,(string)AV33UserAddPar,(short)AV35CallerId,(long)AV13NWWebUserId,(string)AV28aNWPrfId,(int)AV29NMPagIdLoc,(int)AV30NMPagIdTpl,(int)AV32NMPagIdFrame,(int)AV8NMSectId,(long)AV41NMSectDspInstId,(string)AV45KeyUniqueInPage,(long)AV88NMWebComStyleDspInstId});
					componentstart();
					// The start and end markers wrap the drawn markup so the Ajax response carries
					// it as one component block under sPrefix.
					context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
					componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					// Any other first parameter is a plain page request: it is validated without
					// the Ajax flag and the undecrypted value is restored.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
		}
		context.SetTheme("PageStyle");
	}

	/// <summary>
	/// Top-level request handler. Objects and field defaults are set up while initialized is 0,
	/// INITWEB parses the request, and unless an Ajax call was already answered it runs PA3C2 and
	/// then WS3C2 only when no web error was flagged.
	/// </summary>
	public override void webExecute()
	{
		if ( initialized == 0 )
		{
			createObjects();
			initialize();
		}
		INITWEB( ) ;
		if ( ! isAjaxCallMode( ) )
		{
			PA3C2( ) ;
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The program name is set again here because the notify script built in S162 uses
				// AV103Pgmname as its Source.
				AV103Pgmname = "Hgxpc011";
				context.Gx_err = 0;
				WS3C2( ) ;
				if ( ! isAjaxCallMode( ) )
				{
					// A non-Ajax request that did not come through the dyncomponent path ends in
					// this exception, so this class only answers as an embedded or dynamically
					// loaded component.
					if ( nDynComponent == 0 )
					{
						throw new System.Net.WebException("WebComponent is not allowed to run");
					}
				}
			}
			// For an Ajax request the response is the JSON built by the context, unless a redirect
			// location was set during processing, in which case headers are written and the
			// redirect and queued Ajax commands are sent instead.
			if ( context.isAjaxRequest( ) )
			{
				enableOutput();
				if ( ! context.isAjaxRequest( ) )
				{
					context.GX_webresponse.AppendHeader( "Cache-Control", "max-age=0");
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
				{
					context.GX_webresponse.AddString(context.getJSONResponse());
				}
				else
				{
					if ( context.isAjaxRequest( ) ) disableOutput();
					RenderHtmlHeaders( ) ;
					context.Redirect( context.wjLoc );
					context.DispatchAjaxCommands();
				}
			}
		}
		// Runs on every path that does not throw, flushing output and closing connections when
		// this instance is the main page.
		cleanup();
	}

	protected void RenderHtmlHeaders( )
	{
		// Writes the HTML head using the form's meta and meta-equiv lists, asking the browser for
		// IE7 emulation.
		GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "IE=EmulateIE7");
	}

	/// <summary>
	/// Opens the page. Only at top level does it write the title, an optional BASE tag from sDynURL
	/// and the styles, and later the body and form tags; the script set added depends on whether
	/// the context reports a smart device.
	/// </summary>
	protected void RenderHtmlOpenForm( )
	{
		if ( ( StringUtil.Len( sPrefix) == 0 ) )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( context.GetMessage( "External Aplication")) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
		}
		if ( ! context.isSmartDevice( ) )
		{
			context.AddJavascriptSource("gxgral.js", "?50870");
		}
		else
		{
			context.AddJavascriptSource("gxapiSD.js", "?50870");
			context.AddJavascriptSource("gxfxSD.js", "?50870");
			context.AddJavascriptSource("gxtypesSD.js", "?50870");
			context.AddJavascriptSource("gxpopupSD.js", "?50870");
			context.AddJavascriptSource("gxfrmutlSD.js", "?50870");
			context.AddJavascriptSource("gxgridSD.js", "?50870");
			context.AddJavascriptSource("JavaScripTableSD.js", "?50870");
			context.AddJavascriptSource("rijndaelSD.js", "?50870");
			context.AddJavascriptSource("gxgralSD.js", "?50870");
		}
		if ( ( StringUtil.Len( sPrefix) == 0 ) )
		{
			context.CloseHtmlHeader();
			// Key event handlers are attached to the body only when not wrapped; getresponse sets
			// nGXWrapped to 1, which leaves FormProcess empty.
			FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "") ;
			context.WriteHtmlText( "<body") ;
			// The body starts with opacity 0 through an inline style.
			context.WriteHtmlText( " vlink=\"White\" link=\"White\" class=\"Form\" alink=\"White\"  style=\"-moz-opacity:0;opacity:0;") ;
			context.WriteHtmlText( "\""+FormProcess+">") ;
			context.skipLines(1);
			if ( ! ( nGXWrapped == 1 ) )
			{
				// The form posts back to this page with all 18 parameters in execute order,
				// URL-encoded and comma-separated, text values right-trimmed first, so a post-back
				// rebuilds the same parameter set.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("hgxpc011.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV9NWLngId)) + "," + UrlEncode("" +AV5NMWebSiteId) + "," + UrlEncode("" +AV6NMAreaId) + "," + UrlEncode("" +AV7NMPagId) + "," + UrlEncode(StringUtil.RTrim(AV12StatusView)) + "," + UrlEncode("" +AV34NMPagInFrame) + "," + UrlEncode(StringUtil.RTrim(AV31NMAddPar)) + "," + UrlEncode(StringUtil.RTrim(AV33UserAddPar)) + "," + UrlEncode("" +AV35CallerId) + "," + UrlEncode("" +AV13NWWebUserId) + "," + UrlEncode(StringUtil.RTrim(AV28aNWPrfId)) + "," + UrlEncode("" +AV29NMPagIdLoc) + "," + UrlEncode("" +AV30NMPagIdTpl) + "," + UrlEncode("" +AV32NMPagIdFrame) + "," + UrlEncode("" +AV8NMSectId) + "," + UrlEncode("" +AV41NMSectDspInstId) + "," + UrlEncode(StringUtil.RTrim(AV45KeyUniqueInPage)) + "," + UrlEncode("" +AV88NMWebComStyleDspInstId) + "\" class=\"Form\">") ;
				// These three hidden fields carry the event name, grid and row that EVT3C2 reads
				// back with cgiGet on a POST.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}
	}

	/// <summary>
	/// Closes the page and writes the state needed by the next POST. The wcpO fields hold the
	/// parameters of this render so componentprepare and STRUP3C0 can read them back and compare
	/// them with the next call's parameters.
	/// </summary>
	protected  void RenderHtmlCloseForm3C2( )
	{
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9NWLngId", StringUtil.RTrim( wcpOAV9NWLngId));
		// Numbers are formatted with the language decimal point and no decimals, with width 6 for
		// the int ids, 1 for the two short values, 12 for the web user id and 10 for the long ids;
		// LTrim removes any leading padding so the field holds just the digits, for example "42".
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV5NMWebSiteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV5NMWebSiteId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV6NMAreaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV6NMAreaId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7NMPagId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV7NMPagId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV12StatusView", StringUtil.RTrim( wcpOAV12StatusView));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV34NMPagInFrame", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV34NMPagInFrame), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV31NMAddPar", StringUtil.RTrim( wcpOAV31NMAddPar));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV33UserAddPar", StringUtil.RTrim( wcpOAV33UserAddPar));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV35CallerId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV35CallerId), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV13NWWebUserId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV13NWWebUserId), 12, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV28aNWPrfId", StringUtil.RTrim( wcpOAV28aNWPrfId));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV29NMPagIdLoc", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV29NMPagIdLoc), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV30NMPagIdTpl", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV30NMPagIdTpl), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV32NMPagIdFrame", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV32NMPagIdFrame), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8NMSectId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV8NMSectId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV41NMSectDspInstId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV41NMSectDspInstId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV45KeyUniqueInPage", StringUtil.RTrim( wcpOAV45KeyUniqueInPage));
		GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV88NMWebComStyleDspInstId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV88NMWebComStyleDspInstId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
		// The key and browser type are read back from these names in STRUP3C0; the key field also
		// matches what getstring builds for "&KeyUniqueInPage".
		GxWebStd.gx_hidden_field( context, sPrefix+"vKEYUNIQUEINPAGE", StringUtil.RTrim( AV45KeyUniqueInPage));
		GxWebStd.gx_hidden_field( context, sPrefix+"vBROWSERID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81browserId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		// The portlet context object is sent as an Ajax attribute on Ajax requests and as a hidden
		// SDT otherwise; STRUP3C0 restores it with ajax_req_read_hidden_sdt.
		if ( context.isAjaxRequest( ) )
		{
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPORTLETCONTEXT", AV80PortletContext);
		}
		else
		{
			context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPORTLETCONTEXT", AV80PortletContext);
		}
		// The whole built caption, IFRAME markup included, travels in EA_Caption so STRUP3C0 can
		// restore lblEa_Caption on the next POST.
		GxWebStd.gx_hidden_field( context, sPrefix+"EA_Caption", StringUtil.RTrim( lblEa_Caption));
		// When embedded and answered by Ajax, the component's script is registered here.
		if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
		{
			context.AddJavascriptSource("hgxpc011.js", "?1310640");
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
		define_styles( ) ;
		// Only the top-level page sends the encryption key, component objects, server commands and
		// state and closes the form, body and html; these must follow all the hidden fields above
		// so they end up inside the form.
		if ( ( StringUtil.Len( sPrefix) == 0 ) )
		{
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( ! ( nGXWrapped == 1 ) )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}
	}

	/// <summary>
	/// Draws the component body once per cycle: START3C2 clears wbLoad, and setting it true at the
	/// end makes any further call in the same cycle draw nothing. Output is disabled first for Ajax
	/// requests.
	/// </summary>
	protected  void WB3C0( )
	{
		if ( context.isAjaxRequest( ) )
		{
			disableOutput();
		}
		if ( ! wbLoad )
		{
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				RenderHtmlHeaders( ) ;
			}
			RenderHtmlOpenForm( ) ;
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				// An embedded component records the page program that serves it under its own
				// prefix.
				GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "hgxpc011.aspx");
			}
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
			ClassString = "";
			StyleString = "";
			// The EA label is the only visible control; its caption is the HTML that E113C2 and
			// its subroutines built, or the value restored from EA_Caption.
			GxWebStd.gx_label_ctrl( context, lblEa_Internalname, lblEa_Caption, "", "", lblEa_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(1), "HLP_Hgxpc011.htm");
		}
		wbLoad = true;
	}

	/// <summary>
	/// Begins a cycle: resets the drawing flags and, at top level, fills the meta list and clears
	/// the redirect location, user-return and handled flags so EVT3C2 starts from a clean state.
	/// </summary>
	protected  void START3C2( )
	{
		wbLoad = false;
		wbEnd = 0;
		wbStart = 0;
		if ( ( StringUtil.Len( sPrefix) == 0 ) )
		{
			((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
			((GXWebListControl)Form.Meta).addItem("Version", "10_1_7-50870", 0) ;
			((GXWebListControl)Form.Meta).addItem("Description", context.GetMessage( "External Aplication"), 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				sXEvt = cgiGet( "_EventName");
				if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
				{
				}
			}
		}
		wbErr = false;
		// STRUP3C0 runs here only at top level or when drawing (nDraw 1, set by WCStart);
		// componentprocess sets nDraw 0 and relies on the EVT3C2 branches to call STRUP3C0 for an
		// embedded component.
		if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
		{
			if ( nDoneStart == 0 )
			{
				STRUP3C0( ) ;
			}
		}
	}

	/// <summary>
	/// Runs the start phase and then dispatches any posted event; START3C2 must come first because
	/// it restores posted values that the events use.
	/// </summary>
	protected  void WS3C2( )
	{
		START3C2( ) ;
		EVT3C2( ) ;
	}

	/// <summary>
	/// Dispatches a posted event. It acts only on a POST for a component not flagged as just
	/// created, and when embedded only if the event name contains this component's prefix.
	/// </summary>
	protected  void EVT3C2( )
	{
		sXEvt = cgiGet( "_EventName");
		if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
		{
			// A pending redirect, a user return or an error stops all event handling.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
			{
				if ( context.wbHandled == 0 )
				{
					// At top level the event comes from the posted fields; when embedded, sEvt was
					// already set by componentprocess from the caller.
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type and the rest the name. For
						// "ESTART." the type is "E", the rest is "START.", its last character "."
						// marks a standard event, and the name left after removing the dot is
						// "START".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// RFR only reads the event buffers after making sure the start
								// routine ran for an embedded component.
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
									{
										STRUP3C0( ) ;
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											/* Read Event buffers */
											dynload_actions( ) ;
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
									{
										STRUP3C0( ) ;
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											/* Read Event buffers */
											dynload_actions( ) ;
											/* Execute user event: E113C2 */
											E113C2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
									{
										STRUP3C0( ) ;
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											/* Read Event buffers */
											dynload_actions( ) ;
											/* Execute user event: E123C2 */
											E123C2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
									{
										STRUP3C0( ) ;
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											if ( ! wbErr )
											{
												Rfr0gs = false;
												if ( ! Rfr0gs )
												{
												}
												dynload_actions( ) ;
											}
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && ( nDoneStart == 0 ) )
									{
										STRUP3C0( ) ;
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											/* Read Event buffers */
											dynload_actions( ) ;
										}
									}
								}
							}
							else
							{
							}
						}
						// Any non-empty event, recognized or not, is marked handled.
						context.wbHandled = 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Ends a cycle: unless a redirect is pending it refreshes, which runs the load routine and
	/// draws the body, and then closes the form unless the refresh itself set a redirect.
	/// </summary>
	protected  void WE3C2( )
	{
		if ( ! GxWebStd.gx_redirect( context) )
		{
			Rfr0gs = true;
			Refresh( ) ;
			if ( ! GxWebStd.gx_redirect( context) )
			{
				RenderHtmlCloseForm3C2( ) ;
			}
		}
	}

	/// <summary>
	/// One-time setup per instance, guarded by nDonePA; an embedded component reinitializes its
	/// properties so the control names carry the prefix.
	/// </summary>
	protected  void PA3C2( )
	{
		if ( nDonePA == 0 )
		{
			if ( ( StringUtil.Len( sPrefix) != 0 ) )
			{
				initialize_properties( ) ;
			}
			nDonePA = 1;
		}
	}

	/// <summary>
	/// Hook for reading event buffers; it has no body, so the calls to it have no effect.
	/// </summary>
	protected  void dynload_actions( )
	{
	}

	protected void Refresh( )
	{
		RF3C2( ) ;
	}

	/// <summary>
	/// Refresh body: when no redirect or user return is pending it runs the load routine and then
	/// draws with WB3C0.
	/// </summary>
	protected  void RF3C2( )
	{
		if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
		{
			/* Execute user event: E123C2 */
			E123C2 ();
			WB3C0( ) ;
		}
	}

	/// <summary>
	/// Start phase: runs the start routine E113C2 with wbGlbDoneStart 0 and then sets it to 1, and
	/// sets nDoneStart so callers guarded by it do not run it again.
	/// </summary>
	protected  void STRUP3C0( )
	{
		AV103Pgmname = "Hgxpc011";
		context.Gx_err = 0;
		context.wbGlbDoneStart = 0;
		/* Execute Start event if defined. */
		E113C2 ();
		context.wbGlbDoneStart = 1;
		nDoneStart = 1;
		/* Read variables values. */
		sXEvt = cgiGet( "_EventName");
		// On a POST for an existing component the posted state replaces the fields; this happens
		// after E113C2, so the caption restored from EA_Caption replaces the caption E113C2 just
		// built.
		if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
		{
			// Numeric hidden fields are parsed with the current language's decimal point and
			// thousands separator, the same decimal point that RenderHtmlCloseForm3C2 and
			// WCParametersSet wrote them with.
			ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPORTLETCONTEXT"), AV80PortletContext);
			wcpOAV9NWLngId = cgiGet( sPrefix+"wcpOAV9NWLngId");
			wcpOAV5NMWebSiteId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV5NMWebSiteId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV6NMAreaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV6NMAreaId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV7NMPagId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7NMPagId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV12StatusView = cgiGet( sPrefix+"wcpOAV12StatusView");
			wcpOAV34NMPagInFrame = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV34NMPagInFrame"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV31NMAddPar = cgiGet( sPrefix+"wcpOAV31NMAddPar");
			wcpOAV33UserAddPar = cgiGet( sPrefix+"wcpOAV33UserAddPar");
			wcpOAV35CallerId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV35CallerId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV13NWWebUserId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV13NWWebUserId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV28aNWPrfId = cgiGet( sPrefix+"wcpOAV28aNWPrfId");
			wcpOAV29NMPagIdLoc = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV29NMPagIdLoc"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV30NMPagIdTpl = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV30NMPagIdTpl"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV32NMPagIdFrame = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV32NMPagIdFrame"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV8NMSectId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8NMSectId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV41NMSectDspInstId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV41NMSectDspInstId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			wcpOAV45KeyUniqueInPage = cgiGet( sPrefix+"wcpOAV45KeyUniqueInPage");
			wcpOAV88NMWebComStyleDspInstId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV88NMWebComStyleDspInstId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			AV45KeyUniqueInPage = cgiGet( sPrefix+"vKEYUNIQUEINPAGE");
			AV81browserId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vBROWSERID"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			lblEa_Caption = cgiGet( sPrefix+"EA_Caption");
		}
		else
		{
			dynload_actions( ) ;
		}
	}

	/// <summary>
	/// Runs the start routine and stops if a subroutine asked to return.
	/// </summary>
	protected  void GXStart( )
	{
		/* Execute user event: E113C2 */
		E113C2 ();
		if (returnInSub) return;
	}

	/// <summary>
	/// Start routine: fills the parameter objects, then picks how to build the link from the
	/// web-component id. Each ajax_rsp_assign call pushes the current value of a variable or
	/// property into the Ajax response under this component's prefix.
	/// </summary>
	protected void E113C2( )
	{
		/* Start Routine */
		lblEa_Caption = "";
		context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
		AV11Now = DateTimeUtil.Now( );
		AV81browserId = context.GetBrowserType( );
		// GXt_int22 is a shared temporary: the out value of pnwret101 lands in it and is then
		// copied into AV42GAMRepId.
		GXt_int22 = AV42GAMRepId;
		new pnwret101(context ).execute(  AV5NMWebSiteId, out  GXt_int22) ;
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0)));
		AV42GAMRepId = GXt_int22;
		GXt_int22 = AV56NMWebComId;
		// pnmret053 is given the site, page and section display instance and returns the
		// web-component id that chooses the branch below.
		new pnmret053(context ).execute(  AV5NMWebSiteId,  AV7NMPagId,  AV41NMSectDspInstId, out  GXt_int22) ;
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0)));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7NMPagId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7NMPagId), 6, 0)));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41NMSectDspInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41NMSectDspInstId), 10, 0)));
		AV56NMWebComId = GXt_int22;
		// GXPPParm receives the page parameters and GXPCParm the component parameters; these
		// objects are passed later to pnwretextseskey, pnwret111, pnwret116 and pgamretacturl, and
		// GXPPParm also supplies the values of the hgxpp004 link.
		AV44GXPPParm.gxTpr_Nmwebsiteid = AV5NMWebSiteId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		AV44GXPPParm.gxTpr_Nmareaid = AV6NMAreaId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		AV44GXPPParm.gxTpr_Nmpagid = AV7NMPagId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		AV44GXPPParm.gxTpr_Statusview = AV12StatusView;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		AV44GXPPParm.gxTpr_Nwlngid = AV9NWLngId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		AV44GXPPParm.gxTpr_Nmpaginframe = AV34NMPagInFrame;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		AV44GXPPParm.gxTpr_Nmaddpar = AV31NMAddPar;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		AV44GXPPParm.gxTpr_Useraddpar = AV33UserAddPar;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		AV43GXPCParm.gxTpr_Callerid = AV35CallerId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GXPCParm", AV43GXPCParm);
		AV43GXPCParm.gxTpr_Gamrepid = AV42GAMRepId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GXPCParm", AV43GXPCParm);
		AV43GXPCParm.gxTpr_Nmpagidloc = AV29NMPagIdLoc;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GXPCParm", AV43GXPCParm);
		AV43GXPCParm.gxTpr_Nmpagidtpl = AV30NMPagIdTpl;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GXPCParm", AV43GXPCParm);
		AV43GXPCParm.gxTpr_Nmpagidframe = AV32NMPagIdFrame;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GXPCParm", AV43GXPCParm);
		AV43GXPCParm.gxTpr_Nmsectid = AV8NMSectId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GXPCParm", AV43GXPCParm);
		AV43GXPCParm.gxTpr_Nmsectdspinstid = AV41NMSectDspInstId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GXPCParm", AV43GXPCParm);
		AV43GXPCParm.gxTpr_Keyuniqueinpage = AV45KeyUniqueInPage;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GXPCParm", AV43GXPCParm);
		AV43GXPCParm.gxTpr_Nmpagtype = AV46NMPagType;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GXPCParm", AV43GXPCParm);
		// Access starts true and only the 302 and 303 branches can clear it through pnwsec002; for
		// a web-component id other than 11, 302 or 303 nothing here sets a link, yet S162 still
		// runs.
		AV90Access = true;
		// Id 11: reads the frame properties, builds the link from the source property and names
		// the frame.
		if ( AV56NMWebComId == 11 )
		{
			/* Execute user subroutine: S112 */
			S112 ();
			if (returnInSub) return;
			// With caller 6 a fixed site address replaces whatever source S112 just read, before
			// S122 builds the link from it.
			if ( AV35CallerId == 6 )
			{
				AV16Source = "http://www.site.example";
			}
			/* Execute user subroutine: S122 */
			S122 ();
			if (returnInSub) return;
			// The frame name is "gxpea" followed by the page id and section id, each zero-padded
			// to 6; page 45 and section 7 give "gxpea000045000007".
			AV47IFrameName = "gxpea" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV7NMPagId), 10, 0)), 6, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8NMSectId), 10, 0)), 6, "0");
		}
		else if ( AV56NMWebComId == 302 )
		{
			new pnwsec002(context ).execute(  AV5NMWebSiteId,  "applications", out  AV90Access, out  AV89isUsersExpired, out  AV91Message) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0)));
			if ( AV90Access )
			{
				/* Execute user subroutine: S132 */
				S132 ();
				if (returnInSub) return;
				// The frame name embeds the container number from S132; container "01" gives
				// "GXPAppIntCnt01IF".
				AV47IFrameName = "GXPAppIntCnt" + AV57CntNro + "IF";
				// Only container "01" replaces the hgxpp004 link with one built by S142, which
				// first empties the link and may leave it empty.
				if ( StringUtil.StrCmp(AV57CntNro, "01") == 0 )
				{
					/* Execute user subroutine: S142 */
					S142 ();
					if (returnInSub) return;
				}
				// With caller 6 an empty link falls back to a fixed site address.
				if ( AV35CallerId == 6 && String.IsNullOrEmpty(StringUtil.RTrim( AV26Link)) )
				{
					AV26Link = "http://www.site.example";
				}
			}
		}
		else if ( AV56NMWebComId == 303 )
		{
			new pnwsec002(context ).execute(  AV5NMWebSiteId,  "applications", out  AV90Access, out  AV89isUsersExpired, out  AV91Message) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0)));
			if ( AV90Access )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if (returnInSub) return;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71ApplicationObject)) )
				{
					/* Execute user subroutine: S152 */
					S152 ();
					if (returnInSub) return;
					AV47IFrameName = "gxpea" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV7NMPagId), 10, 0)), 6, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8NMSectId), 10, 0)), 6, "0");
				}
				else
				{
					if ( AV35CallerId == 6 )
					{
						AV26Link = "http://www.site.example";
					}
				}
			}
		}
		// The frame markup is appended only while access is granted; when pnwsec002 refuses, the
		// caption stays as emptied at the start of this routine.
		if ( AV90Access )
		{
			/* Execute user subroutine: S162 */
			S162 ();
			if (returnInSub) return;
		}
	}

	/// <summary>
	/// Reads the frame settings. Defaults are set first, then each property row read by cursor
	/// H003C2 overrides the matching setting, so a property absent from the data keeps its default.
	/// </summary>
	protected void S112( )
	{
		/* 'SETAPPINTFRAMEPARM' Routine */
		AV19paramsecurity = "N";
		AV14BorderStyle = "0";
		AV15ScrollBars = "Auto";
		AV17Height = "150";
		AV37PercentageHeight = "";
		AV18Width = "100";
		AV38PercentageWidth = "%";
		AV10Align = "Left";
		// Defaults: height 150 with no percent marker, width 100 with "%", left alignment, no
		// auto-resize, mask colour "#000000" at opacity 80.
		AV78AutoResizeiFrame = 0;
		AV82scrolltotop = "N";
		AV94maskColor = "#000000";
		AV93maskOpacity = 80;
		GXt_int22 = AV87NMPagIdInternal;
		// sitegetpageinternalid returns a second page id for the site; the cursors below receive
		// it alongside the current page id.
		new sitegetpageinternalid(context ).execute(  AV5NMWebSiteId, out  GXt_int22) ;
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0)));
		AV87NMPagIdInternal = GXt_int22;
		// dynParam gets the values and a type-code list before each execute; the execute arguments
		// are page id, section display instance, internal page id, style display instance and site
		// id.
		pr_default.dynParam(0, new Object[]{ new Object[]{
		AV7NMPagId,
		AV87NMPagIdInternal,
		AV41NMSectDspInstId,
		AV88NMWebComStyleDspInstId,
		A215NMPagId,
		A921NMPagInstId,
		A46NMWebSiteId,
		AV5NMWebSiteId,
		A925NMInstPropMultiLng
		} ,
		new int[] {3, 3, 4, 4, 3, 4, 3, 3, 7, 10}
		});
		/* Using cursor H003C2 */
		pr_default.execute(0, new Object[] {AV7NMPagId, AV41NMSectDspInstId, AV87NMPagIdInternal, AV88NMWebComStyleDspInstId, AV5NMWebSiteId});
		// Reads rows until the cursor status is 101; every readNext overwrites slot 0 of the
		// H003C2 arrays, so each pass reads element 0. When rows repeat a property id, the last
		// row read wins.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A925NMInstPropMultiLng = H003C2_A925NMInstPropMultiLng[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A925NMInstPropMultiLng", A925NMInstPropMultiLng);
			n925NMInstPropMultiLng = H003C2_n925NMInstPropMultiLng[0];
			A921NMPagInstId = H003C2_A921NMPagInstId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A921NMPagInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(A921NMPagInstId), 10, 0)));
			A215NMPagId = H003C2_A215NMPagId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A215NMPagId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215NMPagId), 6, 0)));
			A46NMWebSiteId = H003C2_A46NMWebSiteId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A46NMWebSiteId), 6, 0)));
			A923NMInstPropId = H003C2_A923NMInstPropId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A923NMInstPropId", A923NMInstPropId);
			A924NMInstPropValue = H003C2_A924NMInstPropValue[0];
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A924NMInstPropValue", A924NMInstPropValue);
			n924NMInstPropValue = H003C2_n924NMInstPropValue[0];
			// Dispatches on the property id; ids not listed here are ignored.
			if ( StringUtil.StrCmp(A923NMInstPropId, "applicationobject") == 0 )
			{
				AV71ApplicationObject = StringUtil.Trim( A924NMInstPropValue);
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "paramsecurity") == 0 )
			{
				AV19paramsecurity = StringUtil.Trim( A924NMInstPropValue);
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "borderstyle") == 0 )
			{
				AV14BorderStyle = StringUtil.Trim( A924NMInstPropValue);
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "scrollbars") == 0 )
			{
				AV15ScrollBars = StringUtil.Trim( A924NMInstPropValue);
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "height") == 0 )
			{
				// A height containing "%" is split into number and marker: for "80%" the search
				// finds position 3, the number becomes the first 2 characters "80" and the marker
				// "%"; "300" stays "300" with an empty marker.
				AV17Height = StringUtil.Trim( A924NMInstPropValue);
				AV37PercentageHeight = "";
				AV39Pos = (short)(StringUtil.StringSearch( AV17Height, "%", 1));
				if ( AV39Pos > 0 )
				{
					AV37PercentageHeight = "%";
					AV39Pos = (short)(AV39Pos-1);
					AV17Height = StringUtil.Substring( AV17Height, 1, AV39Pos);
				}
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "width") == 0 )
			{
				// Width is split the same way as height; a plain "500" leaves the marker empty, so
				// S162 writes width="500".
				AV18Width = StringUtil.Trim( A924NMInstPropValue);
				AV38PercentageWidth = "";
				AV39Pos = (short)(StringUtil.StringSearch( AV18Width, "%", 1));
				if ( AV39Pos > 0 )
				{
					AV38PercentageWidth = "%";
					AV39Pos = (short)(AV39Pos-1);
					AV18Width = StringUtil.Substring( AV18Width, 1, AV39Pos);
				}
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "align") == 0 )
			{
				// Only the first character of the align value counts: "L", "C" and "R" map to
				// Left, Center and Right, and any other character or an empty value gives "",
				// which makes S162 omit the align attribute.
				AV10Align = StringUtil.Substring( StringUtil.Trim( A924NMInstPropValue), 1, 1);
				if ( StringUtil.StrCmp(AV10Align, "L") == 0 )
				{
					AV10Align = "Left";
				}
				else if ( StringUtil.StrCmp(AV10Align, "C") == 0 )
				{
					AV10Align = "Center";
				}
				else if ( StringUtil.StrCmp(AV10Align, "R") == 0 )
				{
					AV10Align = "Right";
				}
				else
				{
					AV10Align = "";
				}
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "autoresize") == 0 )
			{
				// Auto-resize is on only when the trimmed value starts with "Y".
				if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Trim( A924NMInstPropValue), 1, 1), "Y") == 0 )
				{
					AV78AutoResizeiFrame = 1;
				}
				else
				{
					AV78AutoResizeiFrame = 0;
				}
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "maskcolor") == 0 )
			{
				AV94maskColor = StringUtil.Trim( A924NMInstPropValue);
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "maskopacity") == 0 )
			{
				// Mask opacity is parsed as a number with "." as decimal point and cast to short;
				// S162 divides it by 100, so "50" becomes 0.5.
				AV93maskOpacity = (short)(NumberUtil.Val( A924NMInstPropValue, "."));
			}
			pr_default.readNext(0);
		}
		// Each cursor is closed before the next is prepared; S112 and S132 use indexes 0 to 3 on
		// the same data store provider.
		pr_default.close(0);
		// Cursor H003C3 reads language-specific property values and, unlike H003C4, receives no
		// language argument; only the first character of the scrolltotop value is kept.
		pr_default.dynParam(1, new Object[]{ new Object[]{
		AV7NMPagId,
		AV87NMPagIdInternal,
		AV41NMSectDspInstId,
		AV88NMWebComStyleDspInstId,
		A215NMPagId,
		A921NMPagInstId,
		A46NMWebSiteId,
		AV5NMWebSiteId,
		A38NWLngId
		} ,
		new int[] {3, 3, 4, 4, 3, 4, 3, 3, 7}
		});
		/* Using cursor H003C3 */
		pr_default.execute(1, new Object[] {AV7NMPagId, AV41NMSectDspInstId, AV87NMPagIdInternal, AV88NMWebComStyleDspInstId, AV5NMWebSiteId});
		while ( (pr_default.getStatus(1) != 101) )
		{
			A38NWLngId = H003C3_A38NWLngId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A38NWLngId", A38NWLngId);
			A921NMPagInstId = H003C3_A921NMPagInstId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A921NMPagInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(A921NMPagInstId), 10, 0)));
			A215NMPagId = H003C3_A215NMPagId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A215NMPagId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215NMPagId), 6, 0)));
			A46NMWebSiteId = H003C3_A46NMWebSiteId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A46NMWebSiteId), 6, 0)));
			A923NMInstPropId = H003C3_A923NMInstPropId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A923NMInstPropId", A923NMInstPropId);
			A926NMInstPropValueLng = H003C3_A926NMInstPropValueLng[0];
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A926NMInstPropValueLng", A926NMInstPropValueLng);
			n926NMInstPropValueLng = H003C3_n926NMInstPropValueLng[0];
			if ( StringUtil.StrCmp(A923NMInstPropId, "scrolltotop") == 0 )
			{
				if ( StringUtil.StrCmp(A923NMInstPropId, "scrolltotop") == 0 )
				{
					AV82scrolltotop = StringUtil.Substring( StringUtil.Trim( A926NMInstPropValueLng), 1, 1);
				}
			}
			pr_default.readNext(1);
		}
		pr_default.close(1);
		// Cursor H003C4 also passes the current language id AV9NWLngId, and only the source
		// property is taken from its rows.
		pr_default.dynParam(2, new Object[]{ new Object[]{
		AV7NMPagId,
		AV87NMPagIdInternal,
		AV41NMSectDspInstId,
		AV88NMWebComStyleDspInstId,
		A215NMPagId,
		A921NMPagInstId,
		A46NMWebSiteId,
		AV5NMWebSiteId,
		A38NWLngId,
		AV9NWLngId
		} ,
		new int[] {3, 3, 4, 4, 3, 4, 3, 3, 7, 7}
		});
		/* Using cursor H003C4 */
		pr_default.execute(2, new Object[] {AV7NMPagId, AV41NMSectDspInstId, AV87NMPagIdInternal, AV88NMWebComStyleDspInstId, AV5NMWebSiteId, AV9NWLngId});
		while ( (pr_default.getStatus(2) != 101) )
		{
			A38NWLngId = H003C4_A38NWLngId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A38NWLngId", A38NWLngId);
			A921NMPagInstId = H003C4_A921NMPagInstId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A921NMPagInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(A921NMPagInstId), 10, 0)));
			A215NMPagId = H003C4_A215NMPagId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A215NMPagId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215NMPagId), 6, 0)));
			A46NMWebSiteId = H003C4_A46NMWebSiteId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A46NMWebSiteId), 6, 0)));
			A923NMInstPropId = H003C4_A923NMInstPropId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A923NMInstPropId", A923NMInstPropId);
			A926NMInstPropValueLng = H003C4_A926NMInstPropValueLng[0];
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A926NMInstPropValueLng", A926NMInstPropValueLng);
			n926NMInstPropValueLng = H003C4_n926NMInstPropValueLng[0];
			if ( StringUtil.StrCmp(A923NMInstPropId, "source") == 0 )
			{
				AV16Source = StringUtil.Trim( A926NMInstPropValueLng);
			}
			pr_default.readNext(2);
		}
		pr_default.close(2);
	}

	/// <summary>
	/// Builds the link that opens a new instance from AV16Source. With paramsecurity "Y", the
	/// parameter string from pnwretextseskey goes right after "?" and the source's own query
	/// follows after a comma; otherwise the source is used as is.
	/// </summary>
	protected void S122( )
	{
		/* 'GETLINKTOOPENNEWINSTANCE' Routine */
		AV26Link = "";
		if ( StringUtil.StrCmp(AV19paramsecurity, "Y") == 0 )
		{
			GXt_char21 = AV20ParamAditionals;
			// pnwretextseskey receives both parameter objects by reference and returns the extra
			// parameter text.
			new pnwretextseskey(context ).execute( ref  AV44GXPPParm, ref  AV43GXPCParm, out  GXt_char21) ;
			AV20ParamAditionals = GXt_char21;
			// Positions are 1-based: AV24Position becomes the index before "?" and AV25Position2
			// the index after it.
			AV22EndUrl = (short)(StringUtil.Len( StringUtil.Trim( AV16Source)));
			AV24Position = (short)(StringUtil.StringSearch( AV16Source, "?", 1));
			AV25Position2 = (short)(AV24Position+1);
			AV24Position = (short)(AV24Position-1);
			// For "app.aspx?x=1" the "?" is at 9, so the base is "app.aspx" and the tail from 10
			// is "x=1", giving base?extra,x=1 after formatLink and encoding. With no "?" the
			// search returns 0, the index becomes -1 and the else branch adds the extra text to
			// the whole source.
			if ( AV24Position > 0 )
			{
				AV27SourceBasic = StringUtil.Trim( StringUtil.Substring( AV16Source, 1, AV24Position));
				AV26Link = formatLink(AV27SourceBasic) + "?" + UrlEncode(StringUtil.RTrim(AV20ParamAditionals));
				if ( StringUtil.Len( StringUtil.Trim( StringUtil.Substring( AV16Source, AV25Position2, AV22EndUrl))) > 0 )
				{
					AV26Link = AV26Link + "," + StringUtil.Trim( StringUtil.Substring( AV16Source, AV25Position2, AV22EndUrl));
				}
			}
			else
			{
				AV26Link = formatLink(AV16Source) + "?" + UrlEncode(StringUtil.RTrim(AV20ParamAditionals));
			}
			// User parameters are appended after a comma unless the link already ends with one.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44GXPPParm.gxTpr_Useraddpar)) )
			{
				AV22EndUrl = (short)(StringUtil.Len( StringUtil.Trim( AV26Link)));
				AV23LastChar = StringUtil.Substring( AV26Link, AV22EndUrl, 1);
				if ( StringUtil.StrCmp(AV23LastChar, ",") != 0 )
				{
					AV26Link += ",";
				}
				AV26Link += StringUtil.Trim( AV44GXPPParm.gxTpr_Useraddpar);
			}
		}
		else
		{
			// Without parameter security the trimmed source is the link; user parameters are
			// joined with nothing after a trailing "?", with "?" when the source has none, and
			// with "," otherwise. "app.aspx" plus "a" gives "app.aspx?a"; "app.aspx?x=1" plus "a"
			// gives "app.aspx?x=1,a".
			AV26Link = StringUtil.Trim( AV16Source);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44GXPPParm.gxTpr_Useraddpar)) )
			{
				AV22EndUrl = (short)(StringUtil.Len( StringUtil.Trim( AV26Link)));
				AV23LastChar = StringUtil.Substring( AV26Link, AV22EndUrl, 1);
				if ( StringUtil.StrCmp(AV23LastChar, "?") == 0 )
				{
				}
				else
				{
					AV24Position = (short)(StringUtil.StringSearch( AV16Source, "?", 1));
					if ( AV24Position > 0 )
					{
						if ( StringUtil.StrCmp(AV23LastChar, ",") != 0 )
						{
							AV26Link += ",";
						}
					}
					else
					{
						AV26Link += "?";
					}
				}
				AV26Link += StringUtil.Trim( AV44GXPPParm.gxTpr_Useraddpar);
			}
		}
	}

	/// <summary>
	/// Builds the link for the application object property. pnwret005 returns fields 1, 2 and 3 of
	/// AV71ApplicationObject, parsed into AV73GAMRepIdObj, AV50GAMProId and AV72GAMProActId; the
	/// link stays empty unless every check below passes.
	/// </summary>
	protected void S152( )
	{
		/* 'GETLINKTOOPENAPPOBJECT' Routine */
		AV26Link = "";
		GXt_char21 = AV49ValField;
		GXt_int23 = 1;
		new pnwret005(context ).execute( ref  AV71ApplicationObject, ref  GXt_int23, ref  GXt_char21) ;
		AV49ValField = GXt_char21;
		AV73GAMRepIdObj = (int)(NumberUtil.Val( AV49ValField, "."));
		GXt_char21 = AV49ValField;
		GXt_int23 = 2;
		new pnwret005(context ).execute( ref  AV71ApplicationObject, ref  GXt_int23, ref  GXt_char21) ;
		AV49ValField = GXt_char21;
		AV50GAMProId = (int)(NumberUtil.Val( AV49ValField, "."));
		GXt_char21 = AV49ValField;
		GXt_int23 = 3;
		new pnwret005(context ).execute( ref  AV71ApplicationObject, ref  GXt_int23, ref  GXt_char21) ;
		AV49ValField = GXt_char21;
		AV72GAMProActId = (long)(NumberUtil.Val( AV49ValField, "."));
		// Goes on only with non-zero program and action ids and a repository id equal to the one
		// pnwret101 returned in E113C2.
		if ( ( AV50GAMProId != 0 ) && ( 0 != AV72GAMProActId ) && ( AV42GAMRepId == AV73GAMRepIdObj ) )
		{
			AV52GAMPro.gxTpr_Gamproid = AV50GAMProId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52GAMPro", AV52GAMPro);
			// pgamapipro fills AV52GAMPro for the program id, and pnwret111 fills the environment
			// filter from the page and component parameters.
			new pgamapipro(context ).execute( ref  AV52GAMPro,  AV60GAMProPar, ref  AV51GAMApiPar) ;
			new pnwret111(context ).execute(  AV44GXPPParm,  AV43GXPCParm,  AV50GAMProId, ref  AV53GAMProEnvFilter) ;
			// Since && binds tighter than ||, this passes when the filter type is 1 and the
			// program's current order equals the filter order, or the type is 2 and the current
			// order is at least the filter order; with filter order 2, current order 3 passes for
			// type 2 and fails for type 1.
			if ( ( AV52GAMPro.gxTpr_Gamprocurenvord == AV53GAMProEnvFilter.gxTpr_Filterenvord ) && ( AV53GAMProEnvFilter.gxTpr_Filterenvtype == 1 ) || ( AV52GAMPro.gxTpr_Gamprocurenvord >= AV53GAMProEnvFilter.gxTpr_Filterenvord ) && ( AV53GAMProEnvFilter.gxTpr_Filterenvtype == 2 ) )
			{
				GXt_char21 = AV54Permission;
				new pgamsecrolpro(context ).execute(  AV50GAMProId, ref  AV51GAMApiPar, out  GXt_char21) ;
				AV54Permission = GXt_char21;
				// The permission check passes when the returned permission is anything but "A", or
				// when the error code in AV51GAMApiPar is 0; "A" with error 0 passes, "A" with
				// error 5 stops.
				if ( ( StringUtil.StrCmp(AV54Permission, "A") != 0 ) || ( AV51GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 ) )
				{
					GXt_char21 = AV54Permission;
					new pgamsecrolproact(context ).execute(  AV50GAMProId,  AV72GAMProActId, ref  AV51GAMApiPar, out  GXt_char21) ;
					AV54Permission = GXt_char21;
					if ( ( StringUtil.StrCmp(AV54Permission, "A") != 0 ) || ( AV51GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 ) )
					{
						GXt_int23 = AV65ViewObject;
						// pgamchkdspproact returns the view flag, and only 1 lets the link be
						// built.
						new pgamchkdspproact(context ).execute(  AV50GAMProId,  AV72GAMProActId, ref  AV53GAMProEnvFilter, ref  AV63WFExeWebSer, ref  AV64WFSDTTasks, ref  AV51GAMApiPar, out  GXt_int23) ;
						AV65ViewObject = GXt_int23;
						if ( AV65ViewObject == 1 )
						{
							new pnwret116(context ).execute(  AV44GXPPParm, out  AV67WebServiceLoc) ;
							GXt_int22 = AV52GAMPro.gxTpr_Gamproid;
							GXt_int23 = 0;
							// pgamretacturl writes the final link into AV26Link; the program id
							// goes through a temporary by reference and is copied back into
							// AV52GAMPro afterwards.
							new pgamretacturl(context ).execute( ref  AV44GXPPParm, ref  AV43GXPCParm, ref  AV67WebServiceLoc, ref  GXt_int22, ref  AV72GAMProActId, ref  AV70GAMProActParAdd, ref  GXt_int23, ref  AV61ContainerId, ref  AV58TitleOfPage, ref  AV53GAMProEnvFilter, out  AV26Link) ;
							AV52GAMPro.gxTpr_Gamproid = GXt_int22;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52GAMPro", AV52GAMPro);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Builds the link from the page's NMAddPar text. The "APP" entry gives the program id from
	/// field 2, the "APM" entry gives menu and option ids, and the "APA" entry is the fallback;
	/// after that the same environment and permission chain as in S152 builds the link.
	/// </summary>
	protected void S142( )
	{
		/* 'GETLINKTOOPENAPPOBJECTBYNMADDPAR' Routine */
		AV26Link = "";
		GXt_char21 = AV44GXPPParm.gxTpr_Nmaddpar;
		// pnmret115 gets the NMAddPar text by reference, which is written back into GXPPParm, and
		// returns the entry for the key in AV48NMAddParAUX.
		new pnmret115(context ).execute(  (short)(0),  "APP", ref  GXt_char21, ref  AV48NMAddParAUX) ;
		AV44GXPPParm.gxTpr_Nmaddpar = GXt_char21;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		GXt_char21 = AV49ValField;
		GXt_int23 = 2;
		new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
		AV49ValField = GXt_char21;
		AV50GAMProId = (int)(NumberUtil.Val( AV49ValField, "."));
		GXt_char21 = AV44GXPPParm.gxTpr_Nmaddpar;
		new pnmret115(context ).execute(  (short)(0),  "APM", ref  GXt_char21, ref  AV48NMAddParAUX) ;
		AV44GXPPParm.gxTpr_Nmaddpar = GXt_char21;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		// A non-empty "APM" entry is searched for a menu and option pair, trying fields 10 and 11,
		// then 8 and 9, 6 and 7, 4 and 5, and 2 and 3; the first pair with both values non-zero
		// goes to S172.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48NMAddParAUX)) )
		{
			GXt_char21 = AV49ValField;
			GXt_int23 = 10;
			new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
			AV49ValField = GXt_char21;
			AV75GAMProMnuId = (long)(NumberUtil.Val( AV49ValField, "."));
			GXt_char21 = AV49ValField;
			GXt_int23 = 11;
			new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
			AV49ValField = GXt_char21;
			AV74GAMProMnuOptId = (int)(NumberUtil.Val( AV49ValField, "."));
			// For example, fields 10 and 11 both 0 and fields 8 and 9 equal to 5 and 3 give menu 5
			// and option 3.
			if ( ( 0 != AV75GAMProMnuId ) && ( 0 != AV74GAMProMnuOptId ) )
			{
				/* Execute user subroutine: S172 */
				S172 ();
				if (returnInSub) return;
			}
			else
			{
				GXt_char21 = AV49ValField;
				GXt_int23 = 8;
				new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
				AV49ValField = GXt_char21;
				AV75GAMProMnuId = (long)(NumberUtil.Val( AV49ValField, "."));
				GXt_char21 = AV49ValField;
				GXt_int23 = 9;
				new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
				AV49ValField = GXt_char21;
				AV74GAMProMnuOptId = (int)(NumberUtil.Val( AV49ValField, "."));
				if ( ( 0 != AV75GAMProMnuId ) && ( 0 != AV74GAMProMnuOptId ) )
				{
					/* Execute user subroutine: S172 */
					S172 ();
					if (returnInSub) return;
				}
				else
				{
					GXt_char21 = AV49ValField;
					GXt_int23 = 6;
					new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
					AV49ValField = GXt_char21;
					AV75GAMProMnuId = (long)(NumberUtil.Val( AV49ValField, "."));
					GXt_char21 = AV49ValField;
					GXt_int23 = 7;
					new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
					AV49ValField = GXt_char21;
					AV74GAMProMnuOptId = (int)(NumberUtil.Val( AV49ValField, "."));
					if ( ( 0 != AV75GAMProMnuId ) && ( 0 != AV74GAMProMnuOptId ) )
					{
						/* Execute user subroutine: S172 */
						S172 ();
						if (returnInSub) return;
					}
					else
					{
						GXt_char21 = AV49ValField;
						GXt_int23 = 4;
						new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
						AV49ValField = GXt_char21;
						AV75GAMProMnuId = (long)(NumberUtil.Val( AV49ValField, "."));
						GXt_char21 = AV49ValField;
						GXt_int23 = 5;
						new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
						AV49ValField = GXt_char21;
						AV74GAMProMnuOptId = (int)(NumberUtil.Val( AV49ValField, "."));
						if ( ( 0 != AV75GAMProMnuId ) && ( 0 != AV74GAMProMnuOptId ) )
						{
							/* Execute user subroutine: S172 */
							S172 ();
							if (returnInSub) return;
						}
						else
						{
							GXt_char21 = AV49ValField;
							GXt_int23 = 2;
							new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
							AV49ValField = GXt_char21;
							AV75GAMProMnuId = (long)(NumberUtil.Val( AV49ValField, "."));
							GXt_char21 = AV49ValField;
							GXt_int23 = 3;
							new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
							AV49ValField = GXt_char21;
							AV74GAMProMnuOptId = (int)(NumberUtil.Val( AV49ValField, "."));
							if ( ( 0 != AV75GAMProMnuId ) && ( 0 != AV74GAMProMnuOptId ) )
							{
								/* Execute user subroutine: S172 */
								S172 ();
								if (returnInSub) return;
							}
							else
							{
								// With no usable pair the action id is reset to 0, so the
								// program's main action is used below.
								AV72GAMProActId = 0;
							}
						}
					}
				}
			}
		}
		else
		{
			// Without an "APM" entry, the "APA" entry supplies program id, menu id and action id
			// from fields 1, 2 and 3, overriding the program id taken from "APP".
			GXt_char21 = AV44GXPPParm.gxTpr_Nmaddpar;
			new pnmret115(context ).execute(  (short)(0),  "APA", ref  GXt_char21, ref  AV48NMAddParAUX) ;
			AV44GXPPParm.gxTpr_Nmaddpar = GXt_char21;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48NMAddParAUX)) )
			{
				GXt_char21 = AV49ValField;
				GXt_int23 = 1;
				new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
				AV49ValField = GXt_char21;
				AV50GAMProId = (int)(NumberUtil.Val( AV49ValField, "."));
				GXt_char21 = AV49ValField;
				GXt_int23 = 2;
				new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
				AV49ValField = GXt_char21;
				AV75GAMProMnuId = (long)(NumberUtil.Val( AV49ValField, "."));
				GXt_char21 = AV49ValField;
				GXt_int23 = 3;
				new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
				AV49ValField = GXt_char21;
				AV72GAMProActId = (long)(NumberUtil.Val( AV49ValField, "."));
			}
		}
		// With no program id the link stays empty.
		if ( 0 != AV50GAMProId )
		{
			AV52GAMPro.gxTpr_Gamproid = AV50GAMProId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52GAMPro", AV52GAMPro);
			new pgamapipro(context ).execute( ref  AV52GAMPro,  AV60GAMProPar, ref  AV51GAMApiPar) ;
			new pnwret111(context ).execute(  AV44GXPPParm,  AV43GXPCParm,  AV50GAMProId, ref  AV53GAMProEnvFilter) ;
			if ( ( AV52GAMPro.gxTpr_Gamprocurenvord == AV53GAMProEnvFilter.gxTpr_Filterenvord ) && ( AV53GAMProEnvFilter.gxTpr_Filterenvtype == 1 ) || ( AV52GAMPro.gxTpr_Gamprocurenvord >= AV53GAMProEnvFilter.gxTpr_Filterenvord ) && ( AV53GAMProEnvFilter.gxTpr_Filterenvtype == 2 ) )
			{
				GXt_char21 = AV54Permission;
				new pgamsecrolpro(context ).execute(  AV50GAMProId, ref  AV51GAMApiPar, out  GXt_char21) ;
				AV54Permission = GXt_char21;
				if ( ( StringUtil.StrCmp(AV54Permission, "A") != 0 ) || ( AV51GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 ) )
				{
					// An action id of 0 falls back to the program's main action; if that is also 0
					// the link stays empty.
					if ( 0 == AV72GAMProActId )
					{
						AV72GAMProActId = AV52GAMPro.gxTpr_Gampromainactid;
					}
					if ( 0 != AV72GAMProActId )
					{
						GXt_char21 = AV54Permission;
						new pgamsecrolproact(context ).execute(  AV50GAMProId,  AV72GAMProActId, ref  AV51GAMApiPar, out  GXt_char21) ;
						AV54Permission = GXt_char21;
						if ( ( StringUtil.StrCmp(AV54Permission, "A") != 0 ) || ( AV51GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 ) )
						{
							GXt_int23 = AV65ViewObject;
							new pgamchkdspproact(context ).execute(  AV50GAMProId,  AV72GAMProActId, ref  AV53GAMProEnvFilter, ref  AV63WFExeWebSer, ref  AV64WFSDTTasks, ref  AV51GAMApiPar, out  GXt_int23) ;
							AV65ViewObject = GXt_int23;
							if ( AV65ViewObject == 1 )
							{
								new pnwret116(context ).execute(  AV44GXPPParm, out  AV67WebServiceLoc) ;
								GXt_int23 = 0;
								// The action parameters passed here are the ones S172 loaded when
								// a menu option was chosen.
								new pgamretacturl(context ).execute( ref  AV44GXPPParm, ref  AV43GXPCParm, ref  AV67WebServiceLoc, ref  AV50GAMProId, ref  AV72GAMProActId, ref  AV70GAMProActParAdd, ref  GXt_int23, ref  AV61ContainerId, ref  AV58TitleOfPage, ref  AV53GAMProEnvFilter, out  AV26Link) ;
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Resolves a menu option to an action: fills AV76GAMProMnuOpt with repository, program, menu
	/// and option ids, loads it through pgamapipromnuopt, and takes its related action id and
	/// action parameters for S142 to use.
	/// </summary>
	protected void S172( )
	{
		/* 'GETLINKTOOPENOPTMENUTHREE' Routine */
		AV76GAMProMnuOpt.gxTpr_Gamrepid = AV42GAMRepId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76GAMProMnuOpt", AV76GAMProMnuOpt);
		AV76GAMProMnuOpt.gxTpr_Gamproid = AV50GAMProId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76GAMProMnuOpt", AV76GAMProMnuOpt);
		AV76GAMProMnuOpt.gxTpr_Gampromnuid = AV75GAMProMnuId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76GAMProMnuOpt", AV76GAMProMnuOpt);
		AV76GAMProMnuOpt.gxTpr_Gampromnuoptid = AV74GAMProMnuOptId;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76GAMProMnuOpt", AV76GAMProMnuOpt);
		new pgamapipromnuopt(context ).execute( ref  AV76GAMProMnuOpt,  AV77GAMProMnuOptPar, ref  AV51GAMApiPar) ;
		AV72GAMProActId = AV76GAMProMnuOpt.gxTpr_Gampromnuoptrelactid;
		AV70GAMProActParAdd = AV76GAMProMnuOpt.gxTpr_Gampromnuoptrelactpar;
	}

	/// <summary>
	/// Collect-variant settings: defaults of height 102% and width 99% with container "01",
	/// overridden by the containernro, height and autoresize rows of cursor H003C5. It then builds
	/// a link to hgxpp004.aspx and appends two hidden inputs named with the container number to the
	/// caption.
	/// </summary>
	protected void S132( )
	{
		/* 'SETCOLLECTPARM' Routine */
		AV19paramsecurity = "N";
		AV14BorderStyle = "0";
		AV15ScrollBars = "Auto";
		AV17Height = "102";
		AV37PercentageHeight = "%";
		AV18Width = "99";
		AV38PercentageWidth = "%";
		AV10Align = "Left";
		AV78AutoResizeiFrame = 0;
		AV57CntNro = "01";
		GXt_int22 = AV87NMPagIdInternal;
		new sitegetpageinternalid(context ).execute(  AV5NMWebSiteId, out  GXt_int22) ;
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0)));
		AV87NMPagIdInternal = GXt_int22;
		pr_default.dynParam(3, new Object[]{ new Object[]{
		AV7NMPagId,
		AV87NMPagIdInternal,
		AV41NMSectDspInstId,
		AV88NMWebComStyleDspInstId,
		A215NMPagId,
		A921NMPagInstId,
		A46NMWebSiteId,
		AV5NMWebSiteId,
		A925NMInstPropMultiLng
		} ,
		new int[] {3, 3, 4, 4, 3, 4, 3, 3, 7, 10}
		});
		/* Using cursor H003C5 */
		pr_default.execute(3, new Object[] {AV7NMPagId, AV41NMSectDspInstId, AV87NMPagIdInternal, AV88NMWebComStyleDspInstId, AV5NMWebSiteId});
		while ( (pr_default.getStatus(3) != 101) )
		{
			A925NMInstPropMultiLng = H003C5_A925NMInstPropMultiLng[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A925NMInstPropMultiLng", A925NMInstPropMultiLng);
			n925NMInstPropMultiLng = H003C5_n925NMInstPropMultiLng[0];
			A921NMPagInstId = H003C5_A921NMPagInstId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A921NMPagInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(A921NMPagInstId), 10, 0)));
			A215NMPagId = H003C5_A215NMPagId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A215NMPagId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215NMPagId), 6, 0)));
			A46NMWebSiteId = H003C5_A46NMWebSiteId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A46NMWebSiteId), 6, 0)));
			A923NMInstPropId = H003C5_A923NMInstPropId[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A923NMInstPropId", A923NMInstPropId);
			A924NMInstPropValue = H003C5_A924NMInstPropValue[0];
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A924NMInstPropValue", A924NMInstPropValue);
			n924NMInstPropValue = H003C5_n924NMInstPropValue[0];
			if ( StringUtil.StrCmp(A923NMInstPropId, "containernro") == 0 )
			{
				// The container number is trimmed and zero-padded to 2 characters, so "3" becomes
				// "03" and the names below become GXPAppIntCntURL03 and GXPAppIntCntOpeSrv03.
				AV57CntNro = StringUtil.PadL( StringUtil.Trim( A924NMInstPropValue), 2, "0");
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "height") == 0 )
			{
				AV17Height = StringUtil.Trim( A924NMInstPropValue);
				AV37PercentageHeight = "";
				AV39Pos = (short)(StringUtil.StringSearch( AV17Height, "%", 1));
				if ( AV39Pos > 0 )
				{
					AV37PercentageHeight = "%";
					AV39Pos = (short)(AV39Pos-1);
					AV17Height = StringUtil.Substring( AV17Height, 1, AV39Pos);
				}
			}
			else if ( StringUtil.StrCmp(A923NMInstPropId, "autoresize") == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Trim( A924NMInstPropValue), 1, 1), "Y") == 0 )
				{
					AV78AutoResizeiFrame = 1;
				}
				else
				{
					AV78AutoResizeiFrame = 0;
				}
			}
			pr_default.readNext(3);
		}
		pr_default.close(3);
		// Here pnmret115 works on the AV31NMAddPar parameter itself by reference, so the value
		// execute copies back can differ from the input.
		new pnmret115(context ).execute(  (short)(0),  "APP", ref  AV31NMAddPar, ref  AV48NMAddParAUX) ;
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31NMAddPar", AV31NMAddPar);
		GXt_char21 = AV49ValField;
		GXt_int23 = 2;
		new pnwret005(context ).execute( ref  AV48NMAddParAUX, ref  GXt_int23, ref  GXt_char21) ;
		AV49ValField = GXt_char21;
		AV50GAMProId = (int)(NumberUtil.Val( AV49ValField, "."));
		AV62GAMProOpeKey = "";
		AV69MsgKeyWrd = "MNU";
		GXt_char21 = AV44GXPPParm.gxTpr_Nmaddpar;
		// The "MNU" call uses mode 1 and rewrites the NMAddPar stored in GXPPParm, which is the
		// value that goes into the link below.
		new pnmret115(context ).execute(  (short)(1),  AV69MsgKeyWrd, ref  GXt_char21, ref  AV48NMAddParAUX) ;
		AV44GXPPParm.gxTpr_Nmaddpar = GXt_char21;
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV44GXPPParm", AV44GXPPParm);
		// The link carries 11 comma-separated values: site, area, page, status view, language,
		// page-in-frame, NMAddPar, user parameters, caller, section and the program id from the
		// "APP" entry.
		AV26Link = formatLink("hgxpp004.aspx") + "?" + UrlEncode("" +AV44GXPPParm.gxTpr_Nmwebsiteid) + "," + UrlEncode("" +AV44GXPPParm.gxTpr_Nmareaid) + "," + UrlEncode("" +AV44GXPPParm.gxTpr_Nmpagid) + "," + UrlEncode(StringUtil.RTrim(AV44GXPPParm.gxTpr_Statusview)) + "," + UrlEncode(StringUtil.RTrim(AV44GXPPParm.gxTpr_Nwlngid)) + "," + UrlEncode("" +AV44GXPPParm.gxTpr_Nmpaginframe) + "," + UrlEncode(StringUtil.RTrim(AV44GXPPParm.gxTpr_Nmaddpar)) + "," + UrlEncode(StringUtil.RTrim(AV44GXPPParm.gxTpr_Useraddpar)) + "," + UrlEncode("" +AV43GXPCParm.gxTpr_Callerid) + "," + UrlEncode("" +AV43GXPCParm.gxTpr_Nmsectid) + "," + UrlEncode("" +AV50GAMProId);
		lblEa_Caption = lblEa_Caption+"<input type=\"hidden\" id=\"GXPAppIntCntURL"+AV57CntNro+"\" name=\"GXPAppIntCntURL"+AV57CntNro+"\" value=\""+StringUtil.Trim( AV26Link)+"\" />";
		context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
		// The second hidden input always has the value 0.
		lblEa_Caption = lblEa_Caption+"<input type=\"hidden\" id=\"GXPAppIntCntOpeSrv"+AV57CntNro+"\" name=\"GXPAppIntCntOpeSrv"+AV57CntNro+"\" value=\"0\" />";
		context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
	}

	/// <summary>
	/// Appends the frame markup to the caption. It adds a message-origin script and a mask style
	/// when urlgetsuburl yields a non-empty AV92hostIframe, builds the IFRAME attribute by
	/// attribute from the settings read earlier, and finally either writes the IFRAME inline or
	/// registers a script that inserts it on page load.
	/// </summary>
	protected void S162( )
	{
		/* 'SETAPPINTFRAME' Routine */
		GXt_char21 = AV92hostIframe;
		new urlgetsuburl(context ).execute(  AV26Link,  false,  true,  false,  false,  false,  false, out  GXt_char21) ;
		AV92hostIframe = GXt_char21;
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92hostIframe)) )
		{
			// The value is passed through JsEncode before being placed inside the double-quoted
			// script argument.
			lblEa_Caption = lblEa_Caption+"<script>addValidMsgOrigin(\""+JsEncode( AV92hostIframe)+"\");</script>";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
			// The mask class name is unique per component instance because it embeds
			// AV45KeyUniqueInPage.
			AV95maskClassName = "mask_" + AV45KeyUniqueInPage;
			GXt_char21 = AV96maskRGBAColor;
			// The opacity is passed as a fraction, so 80 becomes 0.80.
			new converthexatorgba(context ).execute(  AV94maskColor, ((decimal)(AV93maskOpacity)/ (decimal)(100)), out  GXt_char21) ;
			AV96maskRGBAColor = GXt_char21;
			// CssEscape turns any character outside letters, digits, "-" and "_" into a CSS hex
			// escape before the name is used as a selector.
			lblEa_Caption = lblEa_Caption+"<style>."+CssEscape( AV95maskClassName)+" {background-color:"+AV96maskRGBAColor+";}</style>";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
		}
		AV36VarIFrame = "<IFRAME";
		// The trimmed link is attribute-encoded before it goes into src.
		AV36VarIFrame += " src=\""+System.Web.HttpUtility.HtmlAttributeEncode( StringUtil.Trim( AV26Link))+"\"";
		AV36VarIFrame += " name=\""+StringUtil.Trim( AV47IFrameName)+"\" id=\""+StringUtil.Trim( AV47IFrameName)+"\"";
		// data-context lists site, area, page, page location, section, language, status view and
		// caller in query form; the caller is formatted with width 1.
		AV36VarIFrame += " data-context=\"site="+StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0))+"&area="+StringUtil.LTrim( StringUtil.Str( (decimal)(AV6NMAreaId), 6, 0))+"&page="+StringUtil.LTrim( StringUtil.Str( (decimal)(AV7NMPagId), 6, 0))+"&pageLoc="+StringUtil.LTrim( StringUtil.Str( (decimal)(AV29NMPagIdLoc), 6, 0))+"&sector="+StringUtil.LTrim( StringUtil.Str( (decimal)(AV8NMSectId), 6, 0))+"&language="+System.Web.HttpUtility.HtmlAttributeEncode( AV9NWLngId)+"&statusView="+System.Web.HttpUtility.HtmlAttributeEncode( AV12StatusView)+"&callerId="+StringUtil.Str( (decimal)(AV35CallerId), 1, 0)+"\"";
		AV36VarIFrame += " data-popup-class=\""+System.Web.HttpUtility.HtmlAttributeEncode( AV95maskClassName)+"\"";
		// Width is the number plus its marker, "100%" from the S112 defaults or "99%" from S132,
		// and "100%" when width is empty.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18Width)) )
		{
			AV36VarIFrame += " width=\""+StringUtil.Trim( AV18Width)+StringUtil.Trim( AV38PercentageWidth)+"\"";
		}
		else
		{
			AV36VarIFrame += " width=\"100%\"";
		}
		// With auto-resize on, scrolling is off and no height style is written; the height is set
		// later by the resize script.
		if ( AV78AutoResizeiFrame == 1 )
		{
			AV36VarIFrame += " scrolling=\"No\"";
		}
		else
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Height)) )
			{
				// A height without a percent marker is written as given, so "150" becomes
				// "height:150"; any percentage height is not copied, becoming "height:100%", or
				// "height:150" for caller 1, so "80%" ends up as 100%.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37PercentageHeight)) )
				{
					AV36VarIFrame += " style=\"height:"+StringUtil.Trim( AV17Height)+StringUtil.Trim( AV37PercentageHeight)+"\"";
				}
				else
				{
					if ( ! ( AV35CallerId == 1 ) )
					{
						AV36VarIFrame += " style=\"height:100%\"";
					}
					else
					{
						AV36VarIFrame += " style=\"height:150\"";
					}
				}
			}
			else
			{
				AV36VarIFrame += " style=\"height:100%\"";
			}
			// The scrolling attribute is written only when auto-resize is off.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ScrollBars)) )
			{
				AV36VarIFrame = AV36VarIFrame + " scrolling=\"" + StringUtil.Trim( AV15ScrollBars) + "\"";
			}
		}
		// frameborder falls back to "0" when the border style is empty.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14BorderStyle)) )
		{
			AV36VarIFrame = AV36VarIFrame + " frameborder=\"" + StringUtil.Trim( AV14BorderStyle) + "\"";
		}
		else
		{
			AV36VarIFrame += " frameborder=\"0\"";
		}
		AV36VarIFrame += " marginwidth=\"0\" marginheight=\"0\"";
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Align)) )
		{
			AV36VarIFrame = AV36VarIFrame + " align=\"" + StringUtil.Trim( AV10Align) + "\"";
		}
		// A scrolltotop of "P" scrolls the page to the top when the frame loads; "A" instead sends
		// a SectorContext notification with Action 3 to the key_ target for this instance.
		if ( StringUtil.StrCmp(AV82scrolltotop, "P") == 0 )
		{
			AV36VarIFrame += " onload=\"window.scrollTo(0,0)\"";
		}
		else if ( StringUtil.StrCmp(AV82scrolltotop, "A") == 0 )
		{
			AV36VarIFrame += " onload=\"gx.fx.ctx.notify(null,['SectorContext'],{Action:"+StringUtil.Str( (decimal)(3), 1, 0)+",Source:'"+AV103Pgmname+"',Destination:'"+JsEncode( "key_" + AV45KeyUniqueInPage)+"',Message:'"+""+"',EnsureVisible:"+StringUtil.BoolToStr( false)+"});return false;\"";
		}
		AV36VarIFrame += " allowTransparency "+"></IFRAME>";
		// For auto-resize the jQuery scripts are added at most once per stored communicator state:
		// the flag is read from the XML kept under "GXPCom", set when the scripts are added, and
		// saved back so a later reader of the same state skips them.
		if ( AV78AutoResizeiFrame == 1 )
		{
			GXt_char21 = AV83GXPCom;
			new threadcontextgetdata(context ).execute( "GXPCom", out  GXt_char21) ;
			AV83GXPCom = GXt_char21;
			((GxUserType)AV84GXPCommunicator).FromXml(AV83GXPCom, "");
			if ( ! AV84GXPCommunicator.gxTpr_Scriptsloaded.gxTpr_Jquery )
			{
				GXt_char21 = AV85loadJQuery;
				new pagegetstaticresourceurl(context ).execute( "Shared/jquery/jquery-1.7.1.min.js", out  GXt_char21) ;
				AV85loadJQuery += "<script type=\"text/javascript\" src=\""+GXt_char21+"\"></script>";
				GXt_char21 = AV85loadJQuery;
				new pagegetstaticresourceurl(context ).execute( "Shared/jquery/jquery.noconflict.js", out  GXt_char21) ;
				AV85loadJQuery = AV85loadJQuery + "<script type=\"text/javascript\" src=\""+GXt_char21+"\"></script>";
				AV84GXPCommunicator.gxTpr_Scriptsloaded.gxTpr_Jquery = true;
				AV83GXPCom = ((GxUserType)AV84GXPCommunicator).ToXml(false, "GXPCommunicatorSDT", "GXportal52Setup_HF");
				new threadcontextsetdata(context ).execute( "GXPCom",  AV83GXPCom) ;
			}
			// The resize script sets the frame height with the same rules as the style above,
			// except that caller 1 gets "150px", and then calls GXPAutoResizeiFrame on the frame.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Height)) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37PercentageHeight)) )
				{
					AV79HtmlCodeAutoresize = "document.getElementById(\"" + StringUtil.Trim( AV47IFrameName) + "\").height=\"" + StringUtil.Trim( AV17Height) + StringUtil.Trim( AV37PercentageHeight) + "\";";
				}
				else
				{
					if ( ! ( AV35CallerId == 1 ) )
					{
						AV79HtmlCodeAutoresize = "document.getElementById(\"" + StringUtil.Trim( AV47IFrameName) + "\").height=\"100%\";";
					}
					else
					{
						AV79HtmlCodeAutoresize = "document.getElementById(\"" + StringUtil.Trim( AV47IFrameName) + "\").height=\"150px\";";
					}
				}
			}
			else
			{
				AV79HtmlCodeAutoresize = "document.getElementById(\"" + StringUtil.Trim( AV47IFrameName) + "\").height=\"100%\";";
			}
			AV79HtmlCodeAutoresize = AV79HtmlCodeAutoresize + "GXPAutoResizeiFrame(\"" + StringUtil.Trim( AV47IFrameName) + "\");";
		}
		// A browser id of 1 or caller 2 or 6 gets the IFRAME written straight into the caption,
		// followed by any jQuery tags and the resize script.
		if ( ( AV81browserId == 1 ) || ( AV35CallerId == 2 ) || ( AV35CallerId == 6 ) )
		{
			lblEa_Caption += StringUtil.Trim( AV36VarIFrame);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
			lblEa_Caption += AV85loadJQuery;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
			lblEa_Caption = lblEa_Caption + "<script>" + AV79HtmlCodeAutoresize + "</script>";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
		}
		else
		{
			// Otherwise the markup is JS-encoded and written into an empty div by a function
			// stored on window under "iframe_" plus the key and registered for gx.onload, so the
			// frame appears only once the page has loaded.
			AV36VarIFrame = JsEncode( AV36VarIFrame);
			lblEa_Caption += "<div id=\"iframe_"+System.Web.HttpUtility.HtmlAttributeEncode( AV45KeyUniqueInPage)+"\"></div>";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
			lblEa_Caption += AV85loadJQuery;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
			lblEa_Caption += "<script>window[\"iframe_"+JsEncode( AV45KeyUniqueInPage)+"\"]=function(){document.getElementById(\"iframe_"+JsEncode( AV45KeyUniqueInPage)+"\").innerHTML=\""+AV36VarIFrame+"\";"+AV79HtmlCodeAutoresize+"};gx.fx.obs.addObserver(\"gx.onload\",this,window[\"iframe_"+JsEncode( AV45KeyUniqueInPage)+"\"]);</script>";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblEa_Internalname, "Caption", lblEa_Caption);
		}
	}

	private static string JsEncode( string s )
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		foreach (char c in (s ?? ""))
		{
			if ( c == '\\' || c == '"' || c == '\'' || c == '<' || c == '>' || c == '&' || c < ' ' || c == '\u2028' || c == '\u2029' )
			{
				sb.Append("\\u").Append(((int)c).ToString("x4"));
			}
			else
			{
				sb.Append(c);
			}
		}
		return sb.ToString();
	}

	/// <summary>
	/// Makes text usable as a CSS class name: letters, digits, "-" and "_" are kept and any other
	/// character becomes a backslash, its hex code without padding and a space, so "a.b" becomes
	/// "a\2e b". Null input gives an empty string.
	/// </summary>
	private static string CssEscape( string s )
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		foreach (char c in (s ?? ""))
		{
			if ( char.IsLetterOrDigit(c) || c == '-' || c == '_' )
			{
				sb.Append(c);
			}
			else
			{
				sb.Append('\\').Append(((int)c).ToString("x")).Append(' ');
			}
		}
		return sb.ToString();
	}

	protected void nextLoad( )
	{
	}

	/// <summary>
	/// Load routine; it has no body, so the LOAD event and each refresh do nothing here beyond the
	/// drawing that follows.
	/// </summary>
	protected void E123C2( )
	{
		/* Load Routine */
	}

	/// <summary>
	/// Sets the 18 parameters from an object array at indexes 0 to 17, with no prefix entries,
	/// after setting up objects and field defaults. Convert.ToInt32, ToInt16 and ToInt64 turn a
	/// null entry into 0 and throw for text that is not a number.
	/// </summary>
	public override void setparameters( Object[] obj )
	{
		createObjects();
		initialize();
		AV9NWLngId = (string)getParm(obj,0);
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9NWLngId", AV9NWLngId);
		AV5NMWebSiteId = Convert.ToInt32(getParm(obj,1));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0)));
		AV6NMAreaId = Convert.ToInt32(getParm(obj,2));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6NMAreaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6NMAreaId), 6, 0)));
		AV7NMPagId = Convert.ToInt32(getParm(obj,3));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7NMPagId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7NMPagId), 6, 0)));
		AV12StatusView = (string)getParm(obj,4);
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12StatusView", AV12StatusView);
		AV34NMPagInFrame = Convert.ToInt16(getParm(obj,5));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34NMPagInFrame", StringUtil.Str( (decimal)(AV34NMPagInFrame), 1, 0));
		AV31NMAddPar = (string)getParm(obj,6);
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31NMAddPar", AV31NMAddPar);
		AV33UserAddPar = (string)getParm(obj,7);
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33UserAddPar", AV33UserAddPar);
		AV35CallerId = Convert.ToInt16(getParm(obj,8));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV35CallerId", StringUtil.Str( (decimal)(AV35CallerId), 1, 0));
		AV13NWWebUserId = Convert.ToInt64(getParm(obj,9));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13NWWebUserId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13NWWebUserId), 12, 0)));
		AV28aNWPrfId = (string)getParm(obj,10);
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28aNWPrfId", AV28aNWPrfId);
		AV29NMPagIdLoc = Convert.ToInt32(getParm(obj,11));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29NMPagIdLoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29NMPagIdLoc), 6, 0)));
		AV30NMPagIdTpl = Convert.ToInt32(getParm(obj,12));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30NMPagIdTpl", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30NMPagIdTpl), 6, 0)));
		AV32NMPagIdFrame = Convert.ToInt32(getParm(obj,13));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32NMPagIdFrame", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32NMPagIdFrame), 6, 0)));
		AV8NMSectId = Convert.ToInt32(getParm(obj,14));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8NMSectId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8NMSectId), 6, 0)));
		AV41NMSectDspInstId = Convert.ToInt64(getParm(obj,15));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41NMSectDspInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41NMSectDspInstId), 10, 0)));
		AV45KeyUniqueInPage = (string)getParm(obj,16);
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45KeyUniqueInPage", AV45KeyUniqueInPage);
		AV88NMWebComStyleDspInstId = Convert.ToInt64(getParm(obj,17));
		context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV88NMWebComStyleDspInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88NMWebComStyleDspInstId), 10, 0)));
	}

	/// <summary>
	/// Renders the component into the current response in wrapped mode and returns an empty string,
	/// since the markup goes into the context's output. The component's own message list is swapped
	/// in for the whole run and the caller's list restored at the end.
	/// </summary>
	public override string getresponse(string sGXDynURL)
	{
		initialize_properties( ) ;
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		sDynURL = sGXDynURL;
		// nGotPars 1 keeps any later INITWEB call from parsing request parameters, and nGXWrapped
		// 1 leaves out the body key handlers, the form tags and the component script.
		nGotPars = 1;
		nGXWrapped = 1;
		context.SetWrapped(true);
		PA3C2( ) ;
		WS3C2( ) ;
		WE3C2( ) ;
		cleanup();
		context.SetWrapped(false);
		SaveComponentMsgList(sPrefix);
		context.GX_msglist = BackMsgLst;
		return "";
	}

	public void responsestatic( string sGXDynURL )
	{
	}

	/// <summary>
	/// Records, for each parameter, the name of a bound control taken from the object array; when
	/// IsUrlCreated is true nothing is stored. WCParametersSet writes these names as _CTRL fields
	/// and WCParametersGet reads a parameter from the named control when one is present.
	/// </summary>
	public override void componentbind( Object[] obj )
	{
		if (IsUrlCreated())
		{
		}
		else
		{
			sCtrlAV9NWLngId = (string)getParm(obj,0);
			sCtrlAV5NMWebSiteId = (string)getParm(obj,1);
			sCtrlAV6NMAreaId = (string)getParm(obj,2);
			sCtrlAV7NMPagId = (string)getParm(obj,3);
			sCtrlAV12StatusView = (string)getParm(obj,4);
			sCtrlAV34NMPagInFrame = (string)getParm(obj,5);
			sCtrlAV31NMAddPar = (string)getParm(obj,6);
			sCtrlAV33UserAddPar = (string)getParm(obj,7);
			sCtrlAV35CallerId = (string)getParm(obj,8);
			sCtrlAV13NWWebUserId = (string)getParm(obj,9);
			sCtrlAV28aNWPrfId = (string)getParm(obj,10);
			sCtrlAV29NMPagIdLoc = (string)getParm(obj,11);
			sCtrlAV30NMPagIdTpl = (string)getParm(obj,12);
			sCtrlAV32NMPagIdFrame = (string)getParm(obj,13);
			sCtrlAV8NMSectId = (string)getParm(obj,14);
			sCtrlAV41NMSectDspInstId = (string)getParm(obj,15);
			sCtrlAV45KeyUniqueInPage = (string)getParm(obj,16);
			sCtrlAV88NMWebComStyleDspInstId = (string)getParm(obj,17);
		}
	}

	/// <summary>
	/// Restores an embedded component from a post: the prefix is the component prefix plus the
	/// subfile prefix, and the parameters are read back from the request.
	/// </summary>
	public override void componentrestorestate( string sPPrefix ,
			    string sPSFPrefix )
	{
		sPrefix = sPPrefix + sPSFPrefix;
		PA3C2( ) ;
		WCParametersGet( ) ;
	}

	/// <summary>
	/// Prepares an embedded component: sets the prefix from obj entries 0 and 1, registers the
	/// component, and takes parameters either from the posted fields or from obj entries 2 to 19.
	/// It then compares them with the previous render's wcpO values and stores the current ones for
	/// the next render.
	/// </summary>
	public override void componentprepare( Object[] obj )
	{
		wbLoad = false;
		sCompPrefix = (string)getParm(obj,0);
		sSFPrefix = (string)getParm(obj,1);
		sPrefix = sCompPrefix + sSFPrefix;
		AddComponentObject(sPrefix, "hgxpc011");
		// INITWEB runs only when the start phase has not run and the call is not the dyncomponent
		// path, which already ran INITWEB; otherwise only the internal names are set.
		if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
		{
			INITWEB( ) ;
		}
		else
		{
			init_default_properties( ) ;
		}
		PA3C2( ) ;
		// On a POST for an existing component, before any start routine ran in this request, the
		// posted parameters are used instead of the array.
		if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
		{
			/* Read saved values. */
			WCParametersGet( ) ;
		}
		else
		{
			AV9NWLngId = (string)getParm(obj,2);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9NWLngId", AV9NWLngId);
			AV5NMWebSiteId = Convert.ToInt32(getParm(obj,3));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0)));
			AV6NMAreaId = Convert.ToInt32(getParm(obj,4));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6NMAreaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6NMAreaId), 6, 0)));
			AV7NMPagId = Convert.ToInt32(getParm(obj,5));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7NMPagId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7NMPagId), 6, 0)));
			AV12StatusView = (string)getParm(obj,6);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12StatusView", AV12StatusView);
			AV34NMPagInFrame = Convert.ToInt16(getParm(obj,7));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34NMPagInFrame", StringUtil.Str( (decimal)(AV34NMPagInFrame), 1, 0));
			AV31NMAddPar = (string)getParm(obj,8);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31NMAddPar", AV31NMAddPar);
			AV33UserAddPar = (string)getParm(obj,9);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33UserAddPar", AV33UserAddPar);
			AV35CallerId = Convert.ToInt16(getParm(obj,10));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV35CallerId", StringUtil.Str( (decimal)(AV35CallerId), 1, 0));
			AV13NWWebUserId = Convert.ToInt64(getParm(obj,11));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13NWWebUserId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13NWWebUserId), 12, 0)));
			AV28aNWPrfId = (string)getParm(obj,12);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28aNWPrfId", AV28aNWPrfId);
			AV29NMPagIdLoc = Convert.ToInt32(getParm(obj,13));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29NMPagIdLoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29NMPagIdLoc), 6, 0)));
			AV30NMPagIdTpl = Convert.ToInt32(getParm(obj,14));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30NMPagIdTpl", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30NMPagIdTpl), 6, 0)));
			AV32NMPagIdFrame = Convert.ToInt32(getParm(obj,15));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32NMPagIdFrame", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32NMPagIdFrame), 6, 0)));
			AV8NMSectId = Convert.ToInt32(getParm(obj,16));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8NMSectId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8NMSectId), 6, 0)));
			AV41NMSectDspInstId = Convert.ToInt64(getParm(obj,17));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41NMSectDspInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41NMSectDspInstId), 10, 0)));
			AV45KeyUniqueInPage = (string)getParm(obj,18);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45KeyUniqueInPage", AV45KeyUniqueInPage);
			AV88NMWebComStyleDspInstId = Convert.ToInt64(getParm(obj,19));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV88NMWebComStyleDspInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88NMWebComStyleDspInstId), 10, 0)));
		}
		// The values from the previous render are read back under their wcpO names before being
		// compared.
		wcpOAV9NWLngId = cgiGet( sPrefix+"wcpOAV9NWLngId");
		wcpOAV5NMWebSiteId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV5NMWebSiteId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV6NMAreaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV6NMAreaId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV7NMPagId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7NMPagId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV12StatusView = cgiGet( sPrefix+"wcpOAV12StatusView");
		wcpOAV34NMPagInFrame = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV34NMPagInFrame"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV31NMAddPar = cgiGet( sPrefix+"wcpOAV31NMAddPar");
		wcpOAV33UserAddPar = cgiGet( sPrefix+"wcpOAV33UserAddPar");
		wcpOAV35CallerId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV35CallerId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV13NWWebUserId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV13NWWebUserId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV28aNWPrfId = cgiGet( sPrefix+"wcpOAV28aNWPrfId");
		wcpOAV29NMPagIdLoc = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV29NMPagIdLoc"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV30NMPagIdTpl = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV30NMPagIdTpl"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV32NMPagIdFrame = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV32NMPagIdFrame"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV8NMSectId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8NMSectId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV41NMSectDspInstId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV41NMSectDspInstId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		wcpOAV45KeyUniqueInPage = cgiGet( sPrefix+"wcpOAV45KeyUniqueInPage");
		wcpOAV88NMWebComStyleDspInstId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV88NMWebComStyleDspInstId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		// Any parameter that differs from the previous render, for example page 12 now against 10
		// before, calls setjustcreated; the GetJustCreated checks in STRUP3C0 and EVT3C2 decide
		// whether the posted state is read back.
		if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV9NWLngId, wcpOAV9NWLngId) != 0 ) || ( AV5NMWebSiteId != wcpOAV5NMWebSiteId ) || ( AV6NMAreaId != wcpOAV6NMAreaId ) || ( AV7NMPagId != wcpOAV7NMPagId ) || ( StringUtil.StrCmp(AV12StatusView, wcpOAV12StatusView) != 0 ) || ( AV34NMPagInFrame != wcpOAV34NMPagInFrame ) || ( StringUtil.StrCmp(AV31NMAddPar, wcpOAV31NMAddPar) != 0 ) || ( StringUtil.StrCmp(AV33UserAddPar, wcpOAV33UserAddPar) != 0 ) || ( AV35CallerId != wcpOAV35CallerId ) || ( AV13NWWebUserId != wcpOAV13NWWebUserId ) || ( StringUtil.StrCmp(AV28aNWPrfId, wcpOAV28aNWPrfId) != 0 ) || ( AV29NMPagIdLoc != wcpOAV29NMPagIdLoc ) || ( AV30NMPagIdTpl != wcpOAV30NMPagIdTpl ) || ( AV32NMPagIdFrame != wcpOAV32NMPagIdFrame ) || ( AV8NMSectId != wcpOAV8NMSectId ) || ( AV41NMSectDspInstId != wcpOAV41NMSectDspInstId ) || ( StringUtil.StrCmp(AV45KeyUniqueInPage, wcpOAV45KeyUniqueInPage) != 0 ) || ( AV88NMWebComStyleDspInstId != wcpOAV88NMWebComStyleDspInstId ) ) )
		{
			setjustcreated();
		}
		// The current values become the wcpO values that RenderHtmlCloseForm3C2 writes for the
		// next POST.
		wcpOAV9NWLngId = AV9NWLngId;
		wcpOAV5NMWebSiteId = AV5NMWebSiteId;
		wcpOAV6NMAreaId = AV6NMAreaId;
		wcpOAV7NMPagId = AV7NMPagId;
		wcpOAV12StatusView = AV12StatusView;
		wcpOAV34NMPagInFrame = AV34NMPagInFrame;
		wcpOAV31NMAddPar = AV31NMAddPar;
		wcpOAV33UserAddPar = AV33UserAddPar;
		wcpOAV35CallerId = AV35CallerId;
		wcpOAV13NWWebUserId = AV13NWWebUserId;
		wcpOAV28aNWPrfId = AV28aNWPrfId;
		wcpOAV29NMPagIdLoc = AV29NMPagIdLoc;
		wcpOAV30NMPagIdTpl = AV30NMPagIdTpl;
		wcpOAV32NMPagIdFrame = AV32NMPagIdFrame;
		wcpOAV8NMSectId = AV8NMSectId;
		wcpOAV41NMSectDspInstId = AV41NMSectDspInstId;
		wcpOAV45KeyUniqueInPage = AV45KeyUniqueInPage;
		wcpOAV88NMWebComStyleDspInstId = AV88NMWebComStyleDspInstId;
	}

	/// <summary>
	/// Reads every parameter of an embedded component from the request. When a _CTRL field names a
	/// bound control, the value is read from that control and pushed to the Ajax response;
	/// otherwise it comes from the _PARM hidden field that WCParametersSet wrote.
	/// </summary>
	protected void WCParametersGet( )
	{
		/* Read Component Parameters. */
		sCtrlAV9NWLngId = cgiGet( sPrefix+"AV9NWLngId_CTRL");
		if ( StringUtil.Len( sCtrlAV9NWLngId) > 0 )
		{
			AV9NWLngId = cgiGet( sCtrlAV9NWLngId);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9NWLngId", AV9NWLngId);
		}
		else
		{
			AV9NWLngId = cgiGet( sPrefix+"AV9NWLngId_PARM");
		}
		sCtrlAV5NMWebSiteId = cgiGet( sPrefix+"AV5NMWebSiteId_CTRL");
		if ( StringUtil.Len( sCtrlAV5NMWebSiteId) > 0 )
		{
			AV5NMWebSiteId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV5NMWebSiteId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5NMWebSiteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5NMWebSiteId), 6, 0)));
		}
		else
		{
			AV5NMWebSiteId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV5NMWebSiteId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV6NMAreaId = cgiGet( sPrefix+"AV6NMAreaId_CTRL");
		if ( StringUtil.Len( sCtrlAV6NMAreaId) > 0 )
		{
			AV6NMAreaId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV6NMAreaId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6NMAreaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6NMAreaId), 6, 0)));
		}
		else
		{
			AV6NMAreaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV6NMAreaId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV7NMPagId = cgiGet( sPrefix+"AV7NMPagId_CTRL");
		if ( StringUtil.Len( sCtrlAV7NMPagId) > 0 )
		{
			AV7NMPagId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV7NMPagId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7NMPagId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7NMPagId), 6, 0)));
		}
		else
		{
			AV7NMPagId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV7NMPagId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV12StatusView = cgiGet( sPrefix+"AV12StatusView_CTRL");
		if ( StringUtil.Len( sCtrlAV12StatusView) > 0 )
		{
			AV12StatusView = cgiGet( sCtrlAV12StatusView);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12StatusView", AV12StatusView);
		}
		else
		{
			AV12StatusView = cgiGet( sPrefix+"AV12StatusView_PARM");
		}
		sCtrlAV34NMPagInFrame = cgiGet( sPrefix+"AV34NMPagInFrame_CTRL");
		if ( StringUtil.Len( sCtrlAV34NMPagInFrame) > 0 )
		{
			AV34NMPagInFrame = (short)(context.localUtil.CToN( cgiGet( sCtrlAV34NMPagInFrame), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34NMPagInFrame", StringUtil.Str( (decimal)(AV34NMPagInFrame), 1, 0));
		}
		else
		{
			AV34NMPagInFrame = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV34NMPagInFrame_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV31NMAddPar = cgiGet( sPrefix+"AV31NMAddPar_CTRL");
		if ( StringUtil.Len( sCtrlAV31NMAddPar) > 0 )
		{
			AV31NMAddPar = cgiGet( sCtrlAV31NMAddPar);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31NMAddPar", AV31NMAddPar);
		}
		else
		{
			AV31NMAddPar = cgiGet( sPrefix+"AV31NMAddPar_PARM");
		}
		sCtrlAV33UserAddPar = cgiGet( sPrefix+"AV33UserAddPar_CTRL");
		if ( StringUtil.Len( sCtrlAV33UserAddPar) > 0 )
		{
			AV33UserAddPar = cgiGet( sCtrlAV33UserAddPar);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33UserAddPar", AV33UserAddPar);
		}
		else
		{
			AV33UserAddPar = cgiGet( sPrefix+"AV33UserAddPar_PARM");
		}
		sCtrlAV35CallerId = cgiGet( sPrefix+"AV35CallerId_CTRL");
		if ( StringUtil.Len( sCtrlAV35CallerId) > 0 )
		{
			AV35CallerId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV35CallerId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV35CallerId", StringUtil.Str( (decimal)(AV35CallerId), 1, 0));
		}
		else
		{
			AV35CallerId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV35CallerId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV13NWWebUserId = cgiGet( sPrefix+"AV13NWWebUserId_CTRL");
		if ( StringUtil.Len( sCtrlAV13NWWebUserId) > 0 )
		{
			AV13NWWebUserId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV13NWWebUserId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13NWWebUserId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13NWWebUserId), 12, 0)));
		}
		else
		{
			AV13NWWebUserId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV13NWWebUserId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV28aNWPrfId = cgiGet( sPrefix+"AV28aNWPrfId_CTRL");
		if ( StringUtil.Len( sCtrlAV28aNWPrfId) > 0 )
		{
			AV28aNWPrfId = cgiGet( sCtrlAV28aNWPrfId);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28aNWPrfId", AV28aNWPrfId);
		}
		else
		{
			AV28aNWPrfId = cgiGet( sPrefix+"AV28aNWPrfId_PARM");
		}
		sCtrlAV29NMPagIdLoc = cgiGet( sPrefix+"AV29NMPagIdLoc_CTRL");
		if ( StringUtil.Len( sCtrlAV29NMPagIdLoc) > 0 )
		{
			AV29NMPagIdLoc = (int)(context.localUtil.CToN( cgiGet( sCtrlAV29NMPagIdLoc), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29NMPagIdLoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29NMPagIdLoc), 6, 0)));
		}
		else
		{
			AV29NMPagIdLoc = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV29NMPagIdLoc_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV30NMPagIdTpl = cgiGet( sPrefix+"AV30NMPagIdTpl_CTRL");
		if ( StringUtil.Len( sCtrlAV30NMPagIdTpl) > 0 )
		{
			AV30NMPagIdTpl = (int)(context.localUtil.CToN( cgiGet( sCtrlAV30NMPagIdTpl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30NMPagIdTpl", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30NMPagIdTpl), 6, 0)));
		}
		else
		{
			AV30NMPagIdTpl = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV30NMPagIdTpl_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV32NMPagIdFrame = cgiGet( sPrefix+"AV32NMPagIdFrame_CTRL");
		if ( StringUtil.Len( sCtrlAV32NMPagIdFrame) > 0 )
		{
			AV32NMPagIdFrame = (int)(context.localUtil.CToN( cgiGet( sCtrlAV32NMPagIdFrame), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32NMPagIdFrame", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32NMPagIdFrame), 6, 0)));
		}
		else
		{
			AV32NMPagIdFrame = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV32NMPagIdFrame_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV8NMSectId = cgiGet( sPrefix+"AV8NMSectId_CTRL");
		if ( StringUtil.Len( sCtrlAV8NMSectId) > 0 )
		{
			AV8NMSectId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV8NMSectId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8NMSectId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8NMSectId), 6, 0)));
		}
		else
		{
			AV8NMSectId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV8NMSectId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV41NMSectDspInstId = cgiGet( sPrefix+"AV41NMSectDspInstId_CTRL");
		if ( StringUtil.Len( sCtrlAV41NMSectDspInstId) > 0 )
		{
			AV41NMSectDspInstId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV41NMSectDspInstId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41NMSectDspInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41NMSectDspInstId), 10, 0)));
		}
		else
		{
			AV41NMSectDspInstId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV41NMSectDspInstId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
		sCtrlAV45KeyUniqueInPage = cgiGet( sPrefix+"AV45KeyUniqueInPage_CTRL");
		if ( StringUtil.Len( sCtrlAV45KeyUniqueInPage) > 0 )
		{
			AV45KeyUniqueInPage = cgiGet( sCtrlAV45KeyUniqueInPage);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45KeyUniqueInPage", AV45KeyUniqueInPage);
		}
		else
		{
			AV45KeyUniqueInPage = cgiGet( sPrefix+"AV45KeyUniqueInPage_PARM");
		}
		sCtrlAV88NMWebComStyleDspInstId = cgiGet( sPrefix+"AV88NMWebComStyleDspInstId_CTRL");
		if ( StringUtil.Len( sCtrlAV88NMWebComStyleDspInstId) > 0 )
		{
			AV88NMWebComStyleDspInstId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV88NMWebComStyleDspInstId), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV88NMWebComStyleDspInstId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88NMWebComStyleDspInstId), 10, 0)));
		}
		else
		{
			AV88NMWebComStyleDspInstId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV88NMWebComStyleDspInstId_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
		}
	}

	/// <summary>
	/// Handles an event for an embedded component: sets the prefix, swaps in the component's
	/// message list, runs INITWEB, which does no request parsing because the prefix is not empty,
	/// takes the caller's event name and the posted parameters, then runs WS3C2.
	/// </summary>
	public override void componentprocess( string sPPrefix ,
			    string sPSFPrefix ,
			    string sCompEvt )
	{
		sCompPrefix = sPPrefix;
		sSFPrefix = sPSFPrefix;
		sPrefix = sCompPrefix + sSFPrefix;
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		INITWEB( ) ;
		// nDraw 0 keeps START3C2 from running the start phase, so the EVT3C2 branches run STRUP3C0
		// when it has not run yet.
		nDraw = 0;
		PA3C2( ) ;
		sEvt = sCompEvt;
		WCParametersGet( ) ;
		WS3C2( ) ;
		SaveComponentMsgList(sPrefix);
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Starts an embedded component only when the start phase has not run yet.
	/// </summary>
	public override void componentstart( )
	{
		if ( nDoneStart == 0 )
		{
			WCStart( ) ;
		}
	}

	/// <summary>
	/// Runs the start phase and events with nDraw 1, so START3C2 itself runs STRUP3C0, using the
	/// component's own message list.
	/// </summary>
	protected void WCStart( )
	{
		nDraw = 1;
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		WS3C2( ) ;
		SaveComponentMsgList(sPrefix);
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Writes every parameter as a prefixed _PARM hidden field with the same number widths as the
	/// wcpO fields, plus a _CTRL field holding the bound control name when componentbind recorded
	/// one.
	/// </summary>
	protected  void WCParametersSet( )
	{
		/* Send "Component Parameters" to Component */
		GxWebStd.gx_hidden_field( context, sPrefix+"AV9NWLngId_PARM", StringUtil.RTrim( AV9NWLngId));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9NWLngId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV9NWLngId_CTRL", StringUtil.RTrim( sCtrlAV9NWLngId));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV5NMWebSiteId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5NMWebSiteId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV5NMWebSiteId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV5NMWebSiteId_CTRL", StringUtil.RTrim( sCtrlAV5NMWebSiteId));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV6NMAreaId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6NMAreaId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV6NMAreaId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV6NMAreaId_CTRL", StringUtil.RTrim( sCtrlAV6NMAreaId));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV7NMPagId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7NMPagId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7NMPagId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV7NMPagId_CTRL", StringUtil.RTrim( sCtrlAV7NMPagId));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV12StatusView_PARM", StringUtil.RTrim( AV12StatusView));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV12StatusView)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV12StatusView_CTRL", StringUtil.RTrim( sCtrlAV12StatusView));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV34NMPagInFrame_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34NMPagInFrame), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV34NMPagInFrame)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV34NMPagInFrame_CTRL", StringUtil.RTrim( sCtrlAV34NMPagInFrame));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV31NMAddPar_PARM", StringUtil.RTrim( AV31NMAddPar));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV31NMAddPar)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV31NMAddPar_CTRL", StringUtil.RTrim( sCtrlAV31NMAddPar));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV33UserAddPar_PARM", StringUtil.RTrim( AV33UserAddPar));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV33UserAddPar)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV33UserAddPar_CTRL", StringUtil.RTrim( sCtrlAV33UserAddPar));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV35CallerId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35CallerId), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV35CallerId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV35CallerId_CTRL", StringUtil.RTrim( sCtrlAV35CallerId));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV13NWWebUserId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13NWWebUserId), 12, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV13NWWebUserId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV13NWWebUserId_CTRL", StringUtil.RTrim( sCtrlAV13NWWebUserId));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV28aNWPrfId_PARM", StringUtil.RTrim( AV28aNWPrfId));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV28aNWPrfId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV28aNWPrfId_CTRL", StringUtil.RTrim( sCtrlAV28aNWPrfId));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV29NMPagIdLoc_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29NMPagIdLoc), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV29NMPagIdLoc)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV29NMPagIdLoc_CTRL", StringUtil.RTrim( sCtrlAV29NMPagIdLoc));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV30NMPagIdTpl_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30NMPagIdTpl), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV30NMPagIdTpl)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV30NMPagIdTpl_CTRL", StringUtil.RTrim( sCtrlAV30NMPagIdTpl));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV32NMPagIdFrame_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32NMPagIdFrame), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV32NMPagIdFrame)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV32NMPagIdFrame_CTRL", StringUtil.RTrim( sCtrlAV32NMPagIdFrame));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV8NMSectId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8NMSectId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8NMSectId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV8NMSectId_CTRL", StringUtil.RTrim( sCtrlAV8NMSectId));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV41NMSectDspInstId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41NMSectDspInstId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV41NMSectDspInstId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV41NMSectDspInstId_CTRL", StringUtil.RTrim( sCtrlAV41NMSectDspInstId));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV45KeyUniqueInPage_PARM", StringUtil.RTrim( AV45KeyUniqueInPage));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV45KeyUniqueInPage)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV45KeyUniqueInPage_CTRL", StringUtil.RTrim( sCtrlAV45KeyUniqueInPage));
		}
		GxWebStd.gx_hidden_field( context, sPrefix+"AV88NMWebComStyleDspInstId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88NMWebComStyleDspInstId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
		if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV88NMWebComStyleDspInstId)) > 0 )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV88NMWebComStyleDspInstId_CTRL", StringUtil.RTrim( sCtrlAV88NMWebComStyleDspInstId));
		}
	}

	/// <summary>
	/// Draws an embedded component: makes sure the start phase ran, writes the parameter fields,
	/// then refreshes and closes the form through WE3C2, all with the component's own message list.
	/// </summary>
	public override void componentdraw( )
	{
		if ( nDoneStart == 0 )
		{
			WCStart( ) ;
		}
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		WCParametersSet( ) ;
		WE3C2( ) ;
		cleanup();
		SaveComponentMsgList(sPrefix);
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Returns the posted value of a variable, with or without a leading "&amp;":
	/// "&amp;KeyUniqueInPage" becomes the field name prefix plus "vKEYUNIQUEINPAGE", the same name
	/// RenderHtmlCloseForm3C2 writes.
	/// </summary>
	public override string getstring( string sGXControl )
	{
		if (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0)
		{
			string sGXVar = StringUtil.Substring( sGXControl, 2, StringUtil.Len(sGXControl)-1);
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXVar)) ;
		}
		else
		{
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl)) ;
		}
	}

	/// <summary>
	/// Registers the component script, unless wrapped.
	/// </summary>
	public override void componentjscripts( )
	{
		include_jscripts( ) ;
	}

	/// <summary>
	/// Registers the theme stylesheet and the form's scripts.
	/// </summary>
	public override void componentthemes( )
	{
		define_styles( ) ;
	}

	/// <summary>
	/// Adds the PageStyle theme stylesheet and then every script in the form's list, walked 1-based
	/// up to its count.
	/// </summary>
	protected void define_styles( )
	{
		AddThemeStyleSheetFile("", "PageStyle.css", "?1824335");
		idxLst = 1;
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?131090");
			idxLst = (int)(idxLst+1);
		}
	}

	/// <summary>
	/// The component script is left out when wrapped.
	/// </summary>
	protected  void include_jscripts( )
	{
		if ( ! ( nGXWrapped == 1 ) )
		{
			context.AddJavascriptSource("hgxpc011.js", "?131091");
		}
	}

	/// <summary>
	/// Internal names carry the prefix, so with prefix "W0012" the label is "W0012EA" and the form
	/// "W0012FORM".
	/// </summary>
	protected  void init_default_properties( )
	{
		lblEa_Internalname = sPrefix+"EA";
		Form.Internalname = sPrefix+"FORM";
	}

	/// <summary>
	/// Also sets the caption to the "EA" message text, which E113C2 replaces when it runs.
	/// </summary>
	protected void initialize_properties( )
	{
		init_default_properties( ) ;
		lblEa_Caption = context.GetMessage( "EA");
	}

	/// <summary>
	/// Flushes buffered output and closes connections only when this instance owns the context.
	/// </summary>
	protected void cleanup( )
	{
		base.flushBuffer();
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Sets every field to its empty value and creates the objects and the data store provider.
	/// Each cursor buffer is a one-element array that the provider refills for each row read, which
	/// is why the read loops take element 0.
	/// </summary>
	public override void initialize( )
	{
		wcpOAV9NWLngId = "";
		wcpOAV12StatusView = "";
		wcpOAV31NMAddPar = "";
		wcpOAV33UserAddPar = "";
		wcpOAV28aNWPrfId = "";
		wcpOAV45KeyUniqueInPage = "";
		gxfirstwebparm = "";
		gxfirstwebparm_bkp = "";
		sPrefix = "";
		AV103Pgmname = "";
		sDynURL = "";
		FormProcess = "";
		GXt_char2 = "";
		GXt_char1 = "";
		GXt_char3 = "";
		GXt_char4 = "";
		GXt_char5 = "";
		GXt_char6 = "";
		GXt_char7 = "";
		GXt_char8 = "";
		GXt_char9 = "";
		GXt_char10 = "";
		GXt_char11 = "";
		GXt_char12 = "";
		GXt_char13 = "";
		GXt_char14 = "";
		GXt_char15 = "";
		GXt_char16 = "";
		GXt_char17 = "";
		GXt_char18 = "";
		// The portlet context object is created here and later filled from the request in
		// STRUP3C0.
		AV80PortletContext = new SdtPortletContext(context);
		GXt_char19 = "";
		GX_FocusControl = "";
		ClassString = "";
		StyleString = "";
		lblEa_Jsonclick = "";
		// A new form is created, so its meta and script lists start empty on each initialize.
		Form = new GXWebForm();
		sXEvt = "";
		sEvt = "";
		EvtGridId = "";
		EvtRowId = "";
		sEvtType = "";
		AV11Now = (DateTime)(DateTime.MinValue);
		AV44GXPPParm = new SdtGXPPParmSDT(context);
		AV43GXPCParm = new SdtGXPCParmSDT(context);
		AV46NMPagType = "";
		AV16Source = "";
		AV47IFrameName = "";
		AV91Message = "";
		AV57CntNro = "";
		AV26Link = "";
		AV71ApplicationObject = "";
		AV19paramsecurity = "";
		AV14BorderStyle = "";
		AV15ScrollBars = "";
		AV17Height = "";
		AV37PercentageHeight = "";
		AV18Width = "";
		AV38PercentageWidth = "";
		AV10Align = "";
		AV82scrolltotop = "";
		AV94maskColor = "";
		scmdbuf = "";
		A925NMInstPropMultiLng = "";
		H003C2_A925NMInstPropMultiLng = new string[] {""} ;
		H003C2_n925NMInstPropMultiLng = new bool[] {false} ;
		H003C2_A921NMPagInstId = new long[1] ;
		H003C2_A215NMPagId = new int[1] ;
		H003C2_A46NMWebSiteId = new int[1] ;
		H003C2_A923NMInstPropId = new string[] {""} ;
		H003C2_A924NMInstPropValue = new string[] {""} ;
		H003C2_n924NMInstPropValue = new bool[] {false} ;
		A923NMInstPropId = "";
		A924NMInstPropValue = "";
		A38NWLngId = "";
		H003C3_A38NWLngId = new string[] {""} ;
		H003C3_A921NMPagInstId = new long[1] ;
		H003C3_A215NMPagId = new int[1] ;
		H003C3_A46NMWebSiteId = new int[1] ;
		H003C3_A923NMInstPropId = new string[] {""} ;
		H003C3_A926NMInstPropValueLng = new string[] {""} ;
		H003C3_n926NMInstPropValueLng = new bool[] {false} ;
		A926NMInstPropValueLng = "";
		H003C4_A38NWLngId = new string[] {""} ;
		H003C4_A921NMPagInstId = new long[1] ;
		H003C4_A215NMPagId = new int[1] ;
		H003C4_A46NMWebSiteId = new int[1] ;
		H003C4_A923NMInstPropId = new string[] {""} ;
		H003C4_A926NMInstPropValueLng = new string[] {""} ;
		H003C4_n926NMInstPropValueLng = new bool[] {false} ;
		AV20ParamAditionals = "";
		AV27SourceBasic = "";
		AV23LastChar = "";
		AV49ValField = "";
		AV52GAMPro = new SdtGAMProSDT(context);
		AV60GAMProPar = new SdtGAMProParSDT(context);
		AV51GAMApiPar = new SdtGAMApiParSDT(context);
		AV53GAMProEnvFilter = new SdtGAMProEnvFilterSDT(context);
		AV54Permission = "";
		AV64WFSDTTasks = new GxObjectCollection( context, "WFSDTTasks.WFSDTTask", "gxflow", "SdtWFSDTTasks_WFSDTTask", "com.jalnora.gxportal");
		AV67WebServiceLoc = new SdtGAMWebServiceLoc(context);
		AV70GAMProActParAdd = "";
		AV61ContainerId = "";
		AV58TitleOfPage = "";
		AV48NMAddParAUX = "";
		AV76GAMProMnuOpt = new SdtGAMProMnuOptSDT(context);
		AV77GAMProMnuOptPar = new SdtGAMProMnuOptParSDT(context);
		H003C5_A925NMInstPropMultiLng = new string[] {""} ;
		H003C5_n925NMInstPropMultiLng = new bool[] {false} ;
		H003C5_A921NMPagInstId = new long[1] ;
		H003C5_A215NMPagId = new int[1] ;
		H003C5_A46NMWebSiteId = new int[1] ;
		H003C5_A923NMInstPropId = new string[] {""} ;
		H003C5_A924NMInstPropValue = new string[] {""} ;
		H003C5_n924NMInstPropValue = new bool[] {false} ;
		AV62GAMProOpeKey = "";
		AV69MsgKeyWrd = "";
		AV92hostIframe = "";
		AV95maskClassName = "";
		AV96maskRGBAColor = "";
		AV36VarIFrame = "";
		AV83GXPCom = "";
		AV84GXPCommunicator = new SdtGXPCommunicatorSDT(context);
		AV85loadJQuery = "";
		AV79HtmlCodeAutoresize = "";
		BackMsgLst = new msglist();
		LclMsgLst = new msglist();
		sCtrlAV9NWLngId = "";
		sCtrlAV5NMWebSiteId = "";
		sCtrlAV6NMAreaId = "";
		sCtrlAV7NMPagId = "";
		sCtrlAV12StatusView = "";
		sCtrlAV34NMPagInFrame = "";
		sCtrlAV31NMAddPar = "";
		sCtrlAV33UserAddPar = "";
		sCtrlAV35CallerId = "";
		sCtrlAV13NWWebUserId = "";
		sCtrlAV28aNWPrfId = "";
		sCtrlAV29NMPagIdLoc = "";
		sCtrlAV30NMPagIdTpl = "";
		sCtrlAV32NMPagIdFrame = "";
		sCtrlAV8NMSectId = "";
		sCtrlAV41NMSectDspInstId = "";
		sCtrlAV45KeyUniqueInPage = "";
		sCtrlAV88NMWebComStyleDspInstId = "";
		GXt_char20 = "";
		GXt_char21 = "";
		// The four buffer groups are bound in order to cursor indexes 0 to 3, which S112 uses for
		// H003C2 to H003C4 and S132 for H003C5; each group's array order has to match the columns
		// of that cursor.
		pr_default = new DataStoreProvider(context, new hgxpc011__default(),
			new Object[][] {
				new Object[] {
				H003C2_A925NMInstPropMultiLng, H003C2_n925NMInstPropMultiLng, H003C2_A921NMPagInstId, H003C2_A215NMPagId, H003C2_A46NMWebSiteId, H003C2_A923NMInstPropId, H003C2_A924NMInstPropValue, H003C2_n924NMInstPropValue
				}
				,
				new Object[] {
				H003C3_A38NWLngId, H003C3_A921NMPagInstId, H003C3_A215NMPagId, H003C3_A46NMWebSiteId, H003C3_A923NMInstPropId, H003C3_A926NMInstPropValueLng, H003C3_n926NMInstPropValueLng
				}
				,
				new Object[] {
				H003C4_A38NWLngId, H003C4_A921NMPagInstId, H003C4_A215NMPagId, H003C4_A46NMWebSiteId, H003C4_A923NMInstPropId, H003C4_A926NMInstPropValueLng, H003C4_n926NMInstPropValueLng
				}
				,
				new Object[] {
				H003C5_A925NMInstPropMultiLng, H003C5_n925NMInstPropMultiLng, H003C5_A921NMPagInstId, H003C5_A215NMPagId, H003C5_A46NMWebSiteId, H003C5_A923NMInstPropId, H003C5_A924NMInstPropValue, H003C5_n924NMInstPropValue
				}
			}
		);
		// The program name is set again after being emptied above, since the notify script in S162
		// uses it.
		AV103Pgmname = "Hgxpc011";
		context.Gx_err = 0;
	}

	private short AV34NMPagInFrame ;
	private short AV35CallerId ;
	/// <summary>
	/// wcpO fields hold the parameter values of the previous render, read from and written to
	/// hidden fields to detect a parameter change between calls.
	/// </summary>
	private short wcpOAV34NMPagInFrame ;
	private short wcpOAV35CallerId ;
	/// <summary>
	/// 1 after getresponse; INITWEB parses request parameters only while this is 0.
	/// </summary>
	private short nGotPars ;
	/// <summary>
	/// Set to 1 when an Ajax call fails validation; webExecute then skips WS3C2.
	/// </summary>
	private short GxWebError ;
	/// <summary>
	/// 1 only for a dyncomponent request; webExecute throws for a non-Ajax request while it is 0.
	/// </summary>
	private short nDynComponent ;
	private short initialized ;
	/// <summary>
	/// 1 while rendering through getresponse, which leaves out the form tags, key handlers and
	/// component script.
	/// </summary>
	private short nGXWrapped ;
	private short wbEnd ;
	private short wbStart ;
	/// <summary>
	/// 1 while WCStart runs, letting START3C2 run the start phase for an embedded component.
	/// </summary>
	private short nDraw ;
	/// <summary>
	/// Set to 1 by STRUP3C0; the callers guarded by it skip the start phase afterwards.
	/// </summary>
	private short nDoneStart ;
	/// <summary>
	/// Set to 1 by PA3C2 so its setup runs once per instance.
	/// </summary>
	private short nDonePA ;
	/// <summary>
	/// 1 when the autoresize property starts with "Y"; it switches S162 to script-driven height.
	/// </summary>
	private short AV78AutoResizeiFrame ;
	/// <summary>
	/// Mask opacity as a whole percentage, divided by 100 when the mask colour is converted.
	/// </summary>
	private short AV93maskOpacity ;
	private short AV39Pos ;
	private short AV22EndUrl ;
	private short AV24Position ;
	private short AV25Position2 ;
	private short AV65ViewObject ;
	private short AV63WFExeWebSer ;
	/// <summary>
	/// Shared short temporary, used as the field index for pnwret005 and for short out values.
	/// </summary>
	private short GXt_int23 ;
	private int AV5NMWebSiteId ;
	private int AV6NMAreaId ;
	private int AV7NMPagId ;
	private int AV29NMPagIdLoc ;
	private int AV30NMPagIdTpl ;
	private int AV32NMPagIdFrame ;
	private int AV8NMSectId ;
	private int wcpOAV5NMWebSiteId ;
	private int wcpOAV6NMAreaId ;
	private int wcpOAV7NMPagId ;
	private int wcpOAV29NMPagIdLoc ;
	private int wcpOAV30NMPagIdTpl ;
	private int wcpOAV32NMPagIdFrame ;
	private int wcpOAV8NMSectId ;
	/// <summary>
	/// Browser type from the context; 1 makes S162 write the IFRAME inline.
	/// </summary>
	private int AV81browserId ;
	private int AV42GAMRepId ;
	/// <summary>
	/// Web-component id from pnmret053; 11, 302 and 303 choose the link-building branch in E113C2.
	/// </summary>
	private int AV56NMWebComId ;
	private int AV87NMPagIdInternal ;
	private int A215NMPagId ;
	private int A46NMWebSiteId ;
	private int AV73GAMRepIdObj ;
	private int AV50GAMProId ;
	private int AV74GAMProMnuOptId ;
	/// <summary>
	/// Shared int temporary carrying out values back into the AV fields.
	/// </summary>
	private int GXt_int22 ;
	private int idxLst ;
	private long AV13NWWebUserId ;
	private long AV41NMSectDspInstId ;
	private long AV88NMWebComStyleDspInstId ;
	private long wcpOAV13NWWebUserId ;
	private long wcpOAV41NMSectDspInstId ;
	private long wcpOAV88NMWebComStyleDspInstId ;
	private long A921NMPagInstId ;
	private long AV72GAMProActId ;
	private long AV75GAMProMnuId ;
	private string AV9NWLngId ;
	private string AV12StatusView ;
	private string AV31NMAddPar ;
	private string AV33UserAddPar ;
	private string AV28aNWPrfId ;
	private string AV45KeyUniqueInPage ;
	private string wcpOAV9NWLngId ;
	private string wcpOAV12StatusView ;
	private string wcpOAV31NMAddPar ;
	private string wcpOAV33UserAddPar ;
	private string wcpOAV28aNWPrfId ;
	private string wcpOAV45KeyUniqueInPage ;
	private string gxfirstwebparm ;
	private string gxfirstwebparm_bkp ;
	private string sPrefix ;
	private string sCompPrefix ;
	private string sSFPrefix ;
	private string AV103Pgmname ;
	private string sDynURL ;
	private string FormProcess ;
	private string GXt_char2 ;
	private string GXt_char1 ;
	private string GXt_char3 ;
	private string GXt_char4 ;
	private string GXt_char5 ;
	private string GXt_char6 ;
	private string GXt_char7 ;
	private string GXt_char8 ;
	private string GXt_char9 ;
	private string GXt_char10 ;
	private string GXt_char11 ;
	private string GXt_char12 ;
	private string GXt_char13 ;
	private string GXt_char14 ;
	private string GXt_char15 ;
	private string GXt_char16 ;
	private string GXt_char17 ;
	private string GXt_char18 ;
	private string GXt_char19 ;
	/// <summary>
	/// Accumulated HTML that becomes the EA label's caption and is posted back as EA_Caption.
	/// </summary>
	private string lblEa_Caption ;
	private string GX_FocusControl ;
	private string ClassString ;
	private string StyleString ;
	private string lblEa_Internalname ;
	private string lblEa_Jsonclick ;
	private string sXEvt ;
	private string sEvt ;
	private string EvtGridId ;
	private string EvtRowId ;
	private string sEvtType ;
	private string AV46NMPagType ;
	private string AV47IFrameName ;
	private string AV91Message ;
	/// <summary>
	/// Two-character container number that names the frame and the hidden inputs in the collect
	/// variant.
	/// </summary>
	private string AV57CntNro ;
	/// <summary>
	/// The link placed in the IFRAME src, built by S122, S132, S142 or S152.
	/// </summary>
	private string AV26Link ;
	private string AV19paramsecurity ;
	private string AV37PercentageHeight ;
	private string AV38PercentageWidth ;
	private string AV82scrolltotop ;
	private string AV94maskColor ;
	private string scmdbuf ;
	private string A925NMInstPropMultiLng ;
	private string A923NMInstPropId ;
	private string A38NWLngId ;
	private string AV20ParamAditionals ;
	private string AV27SourceBasic ;
	private string AV23LastChar ;
	private string AV49ValField ;
	private string AV54Permission ;
	private string AV70GAMProActParAdd ;
	private string AV58TitleOfPage ;
	private string AV48NMAddParAUX ;
	private string AV62GAMProOpeKey ;
	private string AV69MsgKeyWrd ;
	private string AV92hostIframe ;
	private string AV95maskClassName ;
	private string AV96maskRGBAColor ;
	private string AV83GXPCom ;
	private string AV85loadJQuery ;
	private string AV79HtmlCodeAutoresize ;
	private string sCtrlAV9NWLngId ;
	private string sCtrlAV5NMWebSiteId ;
	private string sCtrlAV6NMAreaId ;
	private string sCtrlAV7NMPagId ;
	private string sCtrlAV12StatusView ;
	private string sCtrlAV34NMPagInFrame ;
	private string sCtrlAV31NMAddPar ;
	private string sCtrlAV33UserAddPar ;
	private string sCtrlAV35CallerId ;
	private string sCtrlAV13NWWebUserId ;
	private string sCtrlAV28aNWPrfId ;
	private string sCtrlAV29NMPagIdLoc ;
	private string sCtrlAV30NMPagIdTpl ;
	private string sCtrlAV32NMPagIdFrame ;
	private string sCtrlAV8NMSectId ;
	private string sCtrlAV41NMSectDspInstId ;
	private string sCtrlAV45KeyUniqueInPage ;
	private string sCtrlAV88NMWebComStyleDspInstId ;
	private string GXt_char20 ;
	private string GXt_char21 ;
	private DateTime AV11Now ;
	private bool entryPointCalled ;
	private bool wbLoad ;
	private bool Rfr0gs ;
	private bool wbErr ;
	private bool returnInSub ;
	/// <summary>
	/// Access flag from pnwsec002; S162 runs only while it is true.
	/// </summary>
	private bool AV90Access ;
	private bool AV89isUsersExpired ;
	private bool n925NMInstPropMultiLng ;
	private bool n924NMInstPropValue ;
	private bool n926NMInstPropValueLng ;
	private string AV36VarIFrame ;
	private string AV16Source ;
	private string AV71ApplicationObject ;
	private string AV14BorderStyle ;
	private string AV15ScrollBars ;
	private string AV17Height ;
	private string AV18Width ;
	private string AV10Align ;
	private string A924NMInstPropValue ;
	private string A926NMInstPropValueLng ;
	private string AV61ContainerId ;
	private GXWebForm Form ;
	private IGxDataStore dsDefault ;
	private string aP0_NWLngId ;
	private int aP1_NMWebSiteId ;
	private int aP2_NMAreaId ;
	private int aP3_NMPagId ;
	private string aP4_StatusView ;
	private short aP5_NMPagInFrame ;
	private string aP6_NMAddPar ;
	private string aP7_UserAddPar ;
	private short aP8_CallerId ;
	private long aP9_NWWebUserId ;
	private string aP10_aNWPrfId ;
	private int aP11_NMPagIdLoc ;
	private int aP12_NMPagIdTpl ;
	private int aP13_NMPagIdFrame ;
	private int aP14_NMSectId ;
	private long aP15_NMSectDspInstId ;
	private string aP16_KeyUniqueInPage ;
	private long aP17_NMWebComStyleDspInstId ;
	/// <summary>
	/// Data store provider that runs the four property cursors and fills the H003C buffers.
	/// </summary>
	private IDataStoreProvider pr_default ;
	private string[] H003C2_A925NMInstPropMultiLng ;
	private bool[] H003C2_n925NMInstPropMultiLng ;
	private long[] H003C2_A921NMPagInstId ;
	private int[] H003C2_A215NMPagId ;
	private int[] H003C2_A46NMWebSiteId ;
	private string[] H003C2_A923NMInstPropId ;
	private string[] H003C2_A924NMInstPropValue ;
	private bool[] H003C2_n924NMInstPropValue ;
	private string[] H003C3_A38NWLngId ;
	private long[] H003C3_A921NMPagInstId ;
	private int[] H003C3_A215NMPagId ;
	private int[] H003C3_A46NMWebSiteId ;
	private string[] H003C3_A923NMInstPropId ;
	private string[] H003C3_A926NMInstPropValueLng ;
	private bool[] H003C3_n926NMInstPropValueLng ;
	private string[] H003C4_A38NWLngId ;
	private long[] H003C4_A921NMPagInstId ;
	private int[] H003C4_A215NMPagId ;
	private int[] H003C4_A46NMWebSiteId ;
	private string[] H003C4_A923NMInstPropId ;
	private string[] H003C4_A926NMInstPropValueLng ;
	private bool[] H003C4_n926NMInstPropValueLng ;
	private string[] H003C5_A925NMInstPropMultiLng ;
	private bool[] H003C5_n925NMInstPropMultiLng ;
	private long[] H003C5_A921NMPagInstId ;
	private int[] H003C5_A215NMPagId ;
	private int[] H003C5_A46NMWebSiteId ;
	private string[] H003C5_A923NMInstPropId ;
	private string[] H003C5_A924NMInstPropValue ;
	private bool[] H003C5_n924NMInstPropValue ;
	private msglist BackMsgLst ;
	private msglist LclMsgLst ;
	/// <summary>
	/// Task collection passed by reference to pgamchkdspproact.
	/// </summary>
	[ObjectCollection(ItemType=typeof( SdtWFSDTTasks_WFSDTTask ))]
	private IGxCollection AV64WFSDTTasks ;
	private SdtGAMApiParSDT AV51GAMApiPar ;
	private SdtGAMProSDT AV52GAMPro ;
	private SdtGAMProEnvFilterSDT AV53GAMProEnvFilter ;
	private SdtGAMProMnuOptSDT AV76GAMProMnuOpt ;
	private SdtGAMProMnuOptParSDT AV77GAMProMnuOptPar ;
	private SdtGAMProParSDT AV60GAMProPar ;
	private SdtGAMWebServiceLoc AV67WebServiceLoc ;
	private SdtGXPCommunicatorSDT AV84GXPCommunicator ;
	private SdtGXPCParmSDT AV43GXPCParm ;
	/// <summary>
	/// Page parameter object filled in E113C2 and passed to the link and permission calls.
	/// </summary>
	private SdtGXPPParmSDT AV44GXPPParm ;
	private SdtPortletContext AV80PortletContext ;
}

}
