/*
 * Reads or changes the web session through a single entry point chosen by a mode string: "SET"
 * stores the value under the key, "GET" returns the value stored under the key, "REM" removes the
 * key and "DES" destroys the session. Any other mode leaves both the session and the value
 * untouched. initialize creates the GxWebSession from the current context on each run.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Xml;

namespace com.jalnora.gxportal
{
	public class pnwret110 : GXProcedure
	{
      	private string AV10GXPWebSesMode;
		private string AV11Key;
		private string AV12Value;

		public override void initialize( )
		{
			AV9GXPSession = new GeneXus.Http.GxWebSession(context);
			context.Gx_err = (short)(0) ;
		}

		public pnwret110( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pnwret110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Only the value is passed by ref: it is the input for "SET" and the output for "GET", and
		/// for the other modes it comes back as it went in.
		/// </summary>
		public void execute( string aP0_GXPWebSesMode ,
		                     string aP1_Key ,
		                     ref string aP2_Value )
		{
			this.AV10GXPWebSesMode = aP0_GXPWebSesMode;
			this.AV11Key = aP1_Key;
			this.AV12Value = aP2_Value;
			initialize();
			executePrivate();
			aP2_Value=this.AV12Value;
		}

		public string executeUdp( string aP0_GXPWebSesMode ,
		                          string aP1_Key )
		{
			this.AV10GXPWebSesMode = aP0_GXPWebSesMode;
			this.AV11Key = aP1_Key;
			this.AV12Value = aP2_Value;
			initialize();
			executePrivate();
			aP2_Value=this.AV12Value;
			return AV12Value ;
		}

		/// <summary>
		/// This entry point runs the session call on a thread-pool thread with a new instance and
		/// its own context, and it does not wait for the call to finish.
		/// </summary>
		public void executeSubmit( string aP0_GXPWebSesMode ,
		                           string aP1_Key ,
		                           ref string aP2_Value )
		{
			pnwret110 objpnwret110;
			objpnwret110 = new pnwret110();
			objpnwret110.AV10GXPWebSesMode = aP0_GXPWebSesMode;
			objpnwret110.AV11Key = aP1_Key;
			objpnwret110.AV12Value = aP2_Value;
			objpnwret110.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret110.executePrivateCatch));
			aP2_Value=objpnwret110.AV12Value;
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
			}
		}

		private void executePrivate( )
		{
			// The modes are tested in order and the first exact match runs. For example, "GET"
			// reads the key into AV12Value, while an empty mode matches none of them.
			if ( StringUtil.StrCmp(AV10GXPWebSesMode, "SET") == 0 )
			{
				AV9GXPSession.Set(AV11Key, AV12Value);
			}
			else if ( StringUtil.StrCmp(AV10GXPWebSesMode, "GET") == 0 )
			{
				AV12Value = AV9GXPSession.Get(AV11Key);
			}
			else if ( StringUtil.StrCmp(AV10GXPWebSesMode, "REM") == 0 )
			{
				AV9GXPSession.Remove(AV11Key);
			}
			else if ( StringUtil.StrCmp(AV10GXPWebSesMode, "DES") == 0 )
			{
				AV9GXPSession.Destroy();
			}
			cleanup();
		}

		/// <summary>
		/// cleanup closes the connections only when IsMain shows that this instance created the
		/// context.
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

	    private GeneXus.Http.GxWebSession AV9GXPSession;
	    private string aP2_Value ;
	}
}
