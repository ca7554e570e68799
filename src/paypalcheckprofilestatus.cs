/*
 * Asks the PayPal NVP API for the details of one recurring payments profile and turns the STATUS
 * value in the reply into a small code. executePrivate builds a GET query string from fixed
 * credential values, the API version and the profile ID, sends it with a GxHttpClient created in
 * initialize, and scans the reply text. isOK reports whether the reply contains ACK=Success;
 * Status gives 1 to 5 for Active, Pending, Cancelled, Suspended and Expired and stays 0 otherwise.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using System.Threading;
namespace com.jalnora.gxportal
{
	public class paypalcheckprofilestatus : GXProcedure
	{
		public paypalcheckprofilestatus( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public paypalcheckprofilestatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ProfileId ,
							 out short aP1_Status ,
							 out bool aP2_isOK )
		{
			this.AV14ProfileId = aP0_ProfileId;
			// Status and isOK start at 0 and false, so a reply without ACK=Success reports 0 and
			// false.
			this.AV18Status = 0 ;
			this.AV8isOK = false ;
			initialize();
			executePrivate();
			aP1_Status=this.AV18Status;
			aP2_isOK=this.AV8isOK;
		}

		public bool executeUdp( string aP0_ProfileId ,
								out short aP1_Status )
		{
			execute(aP0_ProfileId, out aP1_Status, out aP2_isOK);
			return AV8isOK ;
		}

		public void executeSubmit( string aP0_ProfileId ,
								   out short aP1_Status ,
								   out bool aP2_isOK )
		{
			paypalcheckprofilestatus objpaypalcheckprofilestatus;
			objpaypalcheckprofilestatus = new paypalcheckprofilestatus();
			objpaypalcheckprofilestatus.AV14ProfileId = aP0_ProfileId;
			objpaypalcheckprofilestatus.AV18Status = 0 ;
			objpaypalcheckprofilestatus.AV8isOK = false ;
			objpaypalcheckprofilestatus.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpaypalcheckprofilestatus.executePrivateCatch ));
			// These copy this instance's fields, not those of the queued instance, so the out
			// values do not come from the submitted run.
			aP1_Status=this.AV18Status;
			aP2_isOK=this.AV8isOK;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
				// After logging, the exception is rethrown out of the pool work item, where .NET
				// treats it as unhandled.
				throw;
			}
		}

		private void executePrivate( )
		{
			AV10HTTPClient.Host = "api-3t.paypal.com";
			// The two literals are equal, so Secure is set to 1.
			AV10HTTPClient.Secure = ((StringUtil.StrCmp("true", "true")==0) ? 1 : 0);
			AV10HTTPClient.BaseURL = "/";
			AV15Querystring = StringUtil.Format( "?USER=%1&PWD=%2&SIGNATURE=%3&VERSION=%4", "<PAYPAL_API_USER>", "<PAYPAL_API_PASSWORD>", "<PAYPAL_API_SIGNATURE>", "89", "", "", "", "", "");
			AV15Querystring += StringUtil.Format( "&METHOD=GetRecurringPaymentsProfileDetails&PROFILEID=%1", AV14ProfileId, "", "", "", "", "", "", "", "");
			// With BaseURL "/", the request path becomes "nvp" followed by the query string,
			// trimmed of surrounding spaces.
			AV21URLString = "nvp" + StringUtil.Trim( AV15Querystring);
			AV10HTTPClient.Execute("GET", AV21URLString);
			AV16Response = ((object)AV10HTTPClient).ToString();
			// Set before the check, so any reply containing ACK=Success counts as OK even when
			// none of the status names below matches.
			AV8isOK = true;
			if ( StringUtil.StringSearch( AV16Response, "ACK=Success", 1) > 0 )
			{
				// Positions are 1-based; for example, if "STATUS=" starts at 40 the value starts
				// at 47, and with the next "&" at 53 the length is 6 and the value is "Active".
				AV17StartPosition = (short)(StringUtil.StringSearch( AV16Response, "STATUS=", 1));
				AV17StartPosition = (short)(AV17StartPosition+7);
				AV9EndPosition = (short)(StringUtil.StringSearch( AV16Response, "&", AV17StartPosition));
				AV11Length = (short)(AV9EndPosition-AV17StartPosition);
				AV19StatusChar = StringUtil.Substring( AV16Response, AV17StartPosition, AV11Length);
				if ( StringUtil.StrCmp(AV19StatusChar, "Active") == 0 )
				{
					AV18Status = 1;
				}
				else if ( StringUtil.StrCmp(AV19StatusChar, "Pending") == 0 )
				{
					AV18Status = 2;
				}
				else if ( StringUtil.StrCmp(AV19StatusChar, "Cancelled") == 0 )
				{
					AV18Status = 3;
				}
				else if ( StringUtil.StrCmp(AV19StatusChar, "Suspended") == 0 )
				{
					AV18Status = 4;
				}
				else if ( StringUtil.StrCmp(AV19StatusChar, "Expired") == 0 )
				{
					AV18Status = 5;
				}
			}
			else
			{
				AV8isOK = false ;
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
			// A new client for each run, created here so executePrivate can set its host and path
			// before sending.
			AV10HTTPClient = new GxHttpClient( );
			AV15Querystring = "";
			AV21URLString = "";
			AV16Response = "";
			AV19StatusChar = "";
			context.Gx_err = 0;
		}

		private short AV17StartPosition ;
		private short AV9EndPosition ;
		private short AV11Length ;
		private short AV18Status ;
		private string AV14ProfileId ;
		private string AV19StatusChar ;
		private bool AV8isOK ;
		private string AV15Querystring ;
		private string AV21URLString ;
		private string AV16Response ;
		private short aP1_Status ;
		private bool aP2_isOK ;
		private GxHttpClient AV10HTTPClient ;
	}

}
