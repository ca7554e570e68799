/*
 * Resolves the back-end language id and keeps it in a cookie. A non-blank id passed in is written
 * to the cookie as given. A blank id is read from the cookie, and if that is also blank it is
 * taken from the GAM session or, failing that, from pnwret002, then stored in the cookie. The
 * result comes back through the same ref argument.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
	public class getcurrentbackendlanguage : GeneXus.Procedure.GXProcedure
	{
		public getcurrentbackendlanguage( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public getcurrentbackendlanguage( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_NWLngId )
		{
			this.AV9NWLngId = aP0_NWLngId;
			initialize();
			executePrivate();
			aP0_NWLngId=this.AV9NWLngId;
		}

		public string executeUdp( )
		{
			this.AV9NWLngId = aP0_NWLngId;
			initialize();
			executePrivate();
			aP0_NWLngId=this.AV9NWLngId;
			return AV9NWLngId ;
		}

		public void executeSubmit( ref string aP0_NWLngId )
		{
			getcurrentbackendlanguage objgetcurrentbackendlanguage;
			objgetcurrentbackendlanguage = new getcurrentbackendlanguage();
			objgetcurrentbackendlanguage.AV9NWLngId = aP0_NWLngId;
			objgetcurrentbackendlanguage.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objgetcurrentbackendlanguage.executePrivateCatch), null);
			// The id is copied back right after queueing, so it holds the value passed in rather
			// than anything the worker later sets.
			aP0_NWLngId=objgetcurrentbackendlanguage.AV9NWLngId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// The cookie name is resolved through GetMessage, so it follows the message table
			// rather than a fixed literal.
			AV10NameCookie = context.GetMessage( "bogxplang");
			// RTrim makes an all-blank id count as empty, the same as "".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9NWLngId)) )
			{
				AV9NWLngId = context.GetCookie( AV10NameCookie);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9NWLngId)) )
				{
					new pgamretsession(context ).execute( ref  AV13GAMSecSes) ;
					// Any one of these conditions falls back to pnwret002: an anonymous user, a
					// repository id of 0, or a blank session language.
					if ( ( AV13GAMSecSes.gxTpr_Gamusranonymous == 1 ) || ( AV13GAMSecSes.gxTpr_Gamrepid == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMSecSes.gxTpr_Gamusrbaclngid)) )
					{
						GXt_char1 = AV9NWLngId;
						new pnwret002(context ).execute( ref  GXt_char1) ;
						AV9NWLngId = GXt_char1;
					}
					else
					{
						AV9NWLngId = AV13GAMSecSes.gxTpr_Gamusrbaclngid;
					}
					// The cookie path and expiry are both read through GetMessage, and the expiry
					// is parsed with the current language's date format. AV11Ok holds the
					// SetCookie result.
					AV11Ok = context.SetCookie( AV10NameCookie, AV9NWLngId, context.GetMessage( "/"), context.localUtil.CToD( context.GetMessage( "01/01/2050"), GeneXus.Utils.DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), "", 0);
				}
			}
			else
			{
				// A caller-supplied id overwrites the cookie, so later calls with a blank id pick
				// it up.
				AV11Ok = context.SetCookie( AV10NameCookie, AV9NWLngId, context.GetMessage( "/"), context.localUtil.CToD( context.GetMessage( "01/01/2050"), GeneXus.Utils.DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), "", 0);
			}
			cleanup();
		}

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

		public override void initialize( )
		{
			AV10NameCookie = "";
			AV13GAMSecSes = new SdtGAMSecSesSDT(context);
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV11Ok ;
		private string AV9NWLngId ;
		private string AV10NameCookie ;
		private string GXt_char1 ;
		private string aP0_NWLngId ;
		private SdtGAMSecSesSDT AV13GAMSecSes ;
	}
}
