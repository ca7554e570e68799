/*
 * Decides whether the current HTTP request arrived on the configured backend URL. executePrivate
 * gets that URL from getbackendurl and adds a trailing slash. It then rebuilds the request's own
 * URL from its scheme, lowercased host, port and lowercased script path, and compares the two. The
 * flag is 1 on a match, and 0 otherwise or if any exception occurs. No data store is loaded, so
 * cleanup only closes connections for a standalone instance.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Encryption;
namespace com.jalnora.gxportal {
	public class pnwisbackendurl : GXProcedure
	{
		public pnwisbackendurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pnwisbackendurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset to empty strings and 0 before the run, so even a failed run returns
		/// defined values.
		/// </summary>
		public void execute( out string aP0_GXPBackendURL ,
						 out string aP1_CurrentURL ,
						 out short aP2_IsBackendURL )
		{
			this.AV8GXPBackendURL = "" ;
			this.AV12CurrentURL = "" ;
			this.AV14IsBackendURL = 0 ;
			initialize();
			executePrivate();
			aP0_GXPBackendURL=this.AV8GXPBackendURL;
			aP1_CurrentURL=this.AV12CurrentURL;
			aP2_IsBackendURL=this.AV14IsBackendURL;
		}

		/// <summary>
		/// Same flow as execute, but the flag comes back as the return value.
		/// </summary>
		public short executeUdp( out string aP0_GXPBackendURL ,
								 out string aP1_CurrentURL )
		{
			this.AV8GXPBackendURL = "" ;
			this.AV12CurrentURL = "" ;
			this.AV14IsBackendURL = 0 ;
			initialize();
			executePrivate();
			aP0_GXPBackendURL=this.AV8GXPBackendURL;
			aP1_CurrentURL=this.AV12CurrentURL;
			aP2_IsBackendURL=this.AV14IsBackendURL;
			return AV14IsBackendURL ;
		}

		/// <summary>
		/// Queues the body in a new instance on a thread pool thread and returns without waiting
		/// for it.
		/// </summary>
		public void executeSubmit( out string aP0_GXPBackendURL ,
								   out string aP1_CurrentURL ,
								   out short aP2_IsBackendURL )
		{
			pnwisbackendurl objpnwisbackendurl;
			objpnwisbackendurl = new pnwisbackendurl();
			objpnwisbackendurl.AV8GXPBackendURL = "" ;
			objpnwisbackendurl.AV12CurrentURL = "" ;
			objpnwisbackendurl.AV14IsBackendURL = 0 ;
			objpnwisbackendurl.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpnwisbackendurl.executePrivateCatch ));
			aP0_GXPBackendURL=this.AV8GXPBackendURL;
			aP1_CurrentURL=this.AV12CurrentURL;
			aP2_IsBackendURL=this.AV14IsBackendURL;
		}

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

		private void executePrivate( )
		{
			try
			{
				new getbackendurl(context ).execute( ref  AV16NWParmBOPath, ref  AV9NWParmBOURL ) ;
				AV9NWParmBOURL = AV9NWParmBOURL + "/";
				AV8GXPBackendURL = AV9NWParmBOURL;
				// The port appears only when it is not the scheme's default. For a secure request,
				// port 8443 gives ":8443" while 443 gives an empty string; for a plain request the
				// default is 80.
				AV10CurrentPort = "";
				AV11CurrentSecure = (short)(AV15URLExecute.Secure);
				if ( AV11CurrentSecure == 1 )
				{
					if ( AV15URLExecute.ServerPort != 443 )
					{
						AV10CurrentPort = ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15URLExecute.ServerPort), 10, 0));
					}
				}
				else
				{
					if ( AV15URLExecute.ServerPort != 80 )
					{
						AV10CurrentPort = ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15URLExecute.ServerPort), 10, 0));
					}
				}
				// A script path of exactly "//" is cut to "/" so the rebuilt URL does not end in a
				// double slash.
				AV17ScriptPath = ((StringUtil.StrCmp(AV15URLExecute.ScriptPath, "//")==0) ? "/" : AV15URLExecute.ScriptPath);
				// StringUtil.Format fills %1 to %4 with the scheme, host, port and path in that
				// order. A match needs this result to equal the backend URL, including the slash
				// added to it above.
				AV12CurrentURL = StringUtil.Format( "%1://%2%3%4", ((AV15URLExecute.Secure==1) ? "https" : "http"), StringUtil.Lower( AV15URLExecute.ServerHost), AV10CurrentPort, StringUtil.Lower( AV17ScriptPath), "", "", "", "", "");
				if ( StringUtil.StrCmp(AV12CurrentURL, AV9NWParmBOURL) == 0 )
				{
					AV14IsBackendURL = 1;
				}
				else
				{
					AV14IsBackendURL = 0;
				}
			}
			catch ( Exception )
			{
				// Any failure, including one inside getbackendurl, reports not-backend with an
				// empty current URL. AV8GXPBackendURL keeps whatever was assigned to it before the
				// failure.
				AV14IsBackendURL = 0;
				AV12CurrentURL = "";
			}
			/* Cleanup routine */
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
			AV16NWParmBOPath = "";
			AV9NWParmBOURL = "";
			AV10CurrentPort = "";
			// The request wrapper is bound to the context; the secure flag, host, port and script
			// path are read from it.
			AV15URLExecute = new GeneXus.Http.Server.GxHttpRequest( context);
			AV17ScriptPath = "";
			context.Gx_err = 0;
		}

		private short AV14IsBackendURL ;
		private short AV11CurrentSecure ;
		private string AV8GXPBackendURL ;
		private string AV10CurrentPort ;
		private string AV17ScriptPath ;
		private string AV12CurrentURL ;
		private string AV16NWParmBOPath ;
		private string AV9NWParmBOURL ;
		private string aP0_GXPBackendURL ;
		private string aP1_CurrentURL ;
		private short aP2_IsBackendURL ;
		private GeneXus.Http.Server.GxHttpRequest AV15URLExecute ;
	}

}
