/*
 * Looks up a configuration property by name and returns its value as a string. The source depends
 * on the second value returned by pnwret095. When that value is 1, the web application's
 * appSettings are read first, with client.exe.config through GeneXus Config as the fallback, and
 * the default connection user and password are passed through configdecryptproperty. When it is 3,
 * the code calls configfilemapjavaproperty and configfilegetpath, and derives server, database or
 * port by splitting a database URL with configfilegetdburlparts, using a driver name fetched by a
 * nested call to this same procedure. Any other value returns an empty string.
 */
using System;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
	public class configfilegetpropertyvalue : GeneXus.Procedure.GXProcedure
	{
		public configfilegetpropertyvalue( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public configfilegetpropertyvalue( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_PropertyName ,
							 out string aP1_PropertyValue )
		{
			this.AV8PropertyName = aP0_PropertyName;
			this.AV9PropertyValue = "" ;
			initialize();
			executePrivate();
			aP1_PropertyValue=this.AV9PropertyValue;
		}

		public string executeUdp( string aP0_PropertyName )
		{
			this.AV8PropertyName = aP0_PropertyName;
			this.AV9PropertyValue = "" ;
			initialize();
			executePrivate();
			aP1_PropertyValue=this.AV9PropertyValue;
			return AV9PropertyValue ;
		}

		public void executeSubmit( string aP0_PropertyName ,
								   out string aP1_PropertyValue )
		{
			configfilegetpropertyvalue objconfigfilegetpropertyvalue;
			objconfigfilegetpropertyvalue = new configfilegetpropertyvalue();
			objconfigfilegetpropertyvalue.AV8PropertyName = aP0_PropertyName;
			objconfigfilegetpropertyvalue.AV9PropertyValue = "" ;
			objconfigfilegetpropertyvalue.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objconfigfilegetpropertyvalue.executePrivateCatch), null);
			aP1_PropertyValue=this.AV9PropertyValue;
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
			// This reset is why any value other than 1 or 3 yields "".
			AV9PropertyValue = "";
			new pnwret095(context ).execute( out  AV12OS, out  AV11PgmLng) ;
			if ( AV11PgmLng == 1 )
			{
				// The appSettings indexer returns null for a missing key, so the config-file
				// fallback runs only when the key is absent. An empty value that is present does
				// not trigger it.
				if ( System.Web.Configuration.WebConfigurationManager.AppSettings[AV8PropertyName] != null )
				{
					AV9PropertyValue = (string)(System.Web.Configuration.WebConfigurationManager.AppSettings[AV8PropertyName]);
				}
				else
				{
					// ConfigFileName is set on the static Config class, so the choice stays in
					// effect for later Config reads in the same process.
					GeneXus.Configuration.Config.ConfigFileName = "client.exe.config" ;
					GeneXus.Configuration.Config.GetValueOf(AV8PropertyName, out  AV9PropertyValue);
				}
				if ( StringUtil.StrCmp(AV8PropertyName, "Connection-Default-User") == 0 )
				{
					// GXt_char1 is a scratch copy, so the decrypted text replaces AV9PropertyValue
					// only after the call returns.
					GXt_char1 = AV9PropertyValue;
					new configdecryptproperty(context ).execute( AV9PropertyValue, out  GXt_char1) ;
					AV9PropertyValue = GXt_char1;
				}
				else if ( StringUtil.StrCmp(AV8PropertyName, "Connection-Default-Password") == 0 )
				{
					GXt_char1 = AV9PropertyValue;
					new configdecryptproperty(context ).execute( AV9PropertyValue, out  GXt_char1) ;
					AV9PropertyValue = GXt_char1;
				}
			}
			else if ( AV11PgmLng == 3 )
			{
				// Maps the property name to a section and a map name for the file read in this
				// branch.
				new configfilemapjavaproperty(context ).execute( AV8PropertyName, out  AV14PropertySection, ref  AV13PropertyMapName) ;
				GXt_char1 = AV10clientPath;
				new configfilegetpath(context ).execute( out  GXt_char1) ;
				AV10clientPath = GXt_char1;
				if ( StringUtil.StrCmp(AV8PropertyName, "STATIC_CONTENT") == 0 )
				{
					// Removes every slash. For example, "/static/" becomes "static".
					AV9PropertyValue = StringUtil.StringReplace( AV9PropertyValue, "/", "");
				}
				else if ( StringUtil.StrCmp(AV8PropertyName, "Connection-Default-Datasource") == 0 )
				{
					GXt_char1 = AV21DriverName;
					// "JDBC_DRIVER" matches none of the special names checked here, so the nested
					// call does not recurse again. It shares this context, so its cleanup leaves
					// the connections open.
					new configfilegetpropertyvalue(context ).execute( "JDBC_DRIVER", out  GXt_char1) ;
					AV21DriverName = GXt_char1;
					// All three URL parts come back together. Each branch keeps only the one it
					// needs.
					new configfilegetdburlparts(context ).execute(  AV21DriverName,  AV9PropertyValue, out  AV19DBURL_ServerName, out  AV18DBURL_Port, out  AV16DBURL_DatabaseName) ;
					AV9PropertyValue = AV19DBURL_ServerName;
				}
				else if ( StringUtil.StrCmp(AV8PropertyName, "Connection-Default-DB") == 0 )
				{
					GXt_char1 = AV21DriverName;
					new configfilegetpropertyvalue(context ).execute( "JDBC_DRIVER", out  GXt_char1) ;
					AV21DriverName = GXt_char1;
					new configfilegetdburlparts(context ).execute(  AV21DriverName,  AV9PropertyValue, out  AV19DBURL_ServerName, out  AV18DBURL_Port, out  AV16DBURL_DatabaseName) ;
					AV9PropertyValue = AV16DBURL_DatabaseName;
				}
				else if ( StringUtil.StrCmp(AV8PropertyName, "Connection-Default-Port") == 0 )
				{
					GXt_char1 = AV21DriverName;
					new configfilegetpropertyvalue(context ).execute( "JDBC_DRIVER", out  GXt_char1) ;
					AV21DriverName = GXt_char1;
					new configfilegetdburlparts(context ).execute(  AV21DriverName,  AV9PropertyValue, out  AV19DBURL_ServerName, out  AV18DBURL_Port, out  AV16DBURL_DatabaseName) ;
					AV9PropertyValue = AV18DBURL_Port;
				}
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

		/// <summary>
		/// Clears the work fields so each run starts from empty strings rather than values left
		/// over from an earlier call.
		/// </summary>
		public override void initialize( )
		{
			AV14PropertySection = "";
			AV13PropertyMapName = "";
			AV10clientPath = "";
			AV21DriverName = "";
			AV19DBURL_ServerName = "";
			AV18DBURL_Port = "";
			AV16DBURL_DatabaseName = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV12OS ;
		private short AV11PgmLng ;
		private string AV8PropertyName ;
		private string AV9PropertyValue ;
		private string AV14PropertySection ;
		private string AV13PropertyMapName ;
		private string AV10clientPath ;
		private string AV21DriverName ;
		private string AV19DBURL_ServerName ;
		private string AV18DBURL_Port ;
		private string AV16DBURL_DatabaseName ;
		private string GXt_char1 ;
		private string aP1_PropertyValue ;
	}
}
