using System;

namespace com.jalnora.gxportal {
  public class pnwisbackendurl : GeneXus.Procedure.GXProcedure {
    /// <summary>
    /// Standalone entry point: builds its own context, loads the data stores and applies the theme,
    /// and marks the instance as main so cleanup closes the connections it opened.
    /// </summary>
    public pnwisbackendurl() {
      context = new GeneXus.Application.GxContext();

      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetTheme("GXportalTheme");
    }

    /// <summary>
    /// Embedded use: shares the caller's context, so cleanup leaves the caller's connections open.
    /// </summary>
    public pnwisbackendurl(GeneXus.Application.IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void release() {
    }

    /// <summary>
    /// Outputs are reset before the run, so if the lookup fails early the caller gets empty strings
    /// and a flag of 0.
    /// </summary>
    public void execute(out string aP0_GXPBackendURL, out string aP1_CurrentURL, out short aP2_IsBackendURL) {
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
    /// Same run as execute, but the flag is also returned so it can be used as a value.
    /// </summary>
    public short executeUdp(out string aP0_GXPBackendURL, out string aP1_CurrentURL) {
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
    /// The work runs on a thread-pool thread, on a new instance that has its own context, and the
    /// call returns without waiting for it.
    /// </summary>
    public void executeSubmit(out string aP0_GXPBackendURL, out string aP1_CurrentURL, out short aP2_IsBackendURL) {
      pnwisbackendurl objpnwisbackendurl;
      objpnwisbackendurl = new pnwisbackendurl();
      objpnwisbackendurl.AV8GXPBackendURL = "" ;
      objpnwisbackendurl.AV12CurrentURL = "" ;
      objpnwisbackendurl.AV14IsBackendURL = 0 ;
      objpnwisbackendurl.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwisbackendurl.executePrivateCatch));
      aP0_GXPBackendURL=this.AV8GXPBackendURL;
      aP1_CurrentURL=this.AV12CurrentURL;
      aP2_IsBackendURL=this.AV14IsBackendURL;
   }

   /// <summary>
   /// Thread-pool callbacks have no caller to pass errors to, so exceptions are written to the
   /// event log here.
   /// </summary>
   private void executePrivateCatch(object stateInfo)
   {
      try
      {
         executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
      }
   }

    private void executePrivate() {
      try {
         new getbackendurl(context).execute( ref AV16NWParmBOPath, ref AV9NWParmBOURL);
         // The slash is appended because the rebuilt current URL normally ends with the script
         // path's trailing slash, and the two strings are compared whole.
         AV9NWParmBOURL = AV9NWParmBOURL + "/";
         AV8GXPBackendURL = AV9NWParmBOURL;
         AV11CurrentSecure = (short)(AV15URLExecute.Secure);
         AV10CurrentPort = "";
         // Default ports are left out, so https on 443 gives "" while https on 8443 gives ":8443",
         // and http on 80 gives "".
         if ( AV11CurrentSecure == 1 ) {
            if ( AV15URLExecute.ServerPort != 443 ) {
               AV10CurrentPort = ":" + GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV15URLExecute.ServerPort), 10, 0));
            }
         }
         else
         {
            if ( AV15URLExecute.ServerPort != 80 ) {
               AV10CurrentPort = ":" + GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV15URLExecute.ServerPort), 10, 0));
            }
         }
         // A script path of "//" is reduced to "/" so the URL does not end in a double slash.
         AV17ScriptPath = ((GeneXus.Utils.StringUtil.StrCmp(AV15URLExecute.ScriptPath, "//")==0) ? "/" : AV15URLExecute.ScriptPath) ;
         AV12CurrentURL = GeneXus.Utils.StringUtil.Format( "%1://%2%3%4", (AV15URLExecute.Secure==1) ? "https" : "http", GeneXus.Utils.StringUtil.Lower( AV15URLExecute.ServerHost), AV10CurrentPort, GeneXus.Utils.StringUtil.Lower( AV17ScriptPath), "", "", "", "", "");
         if ( GeneXus.Utils.StringUtil.StrCmp(AV12CurrentURL, AV9NWParmBOURL) == 0 ) {
            AV14IsBackendURL = 1;
         }
         else
         {
            AV14IsBackendURL = 0;
         }
      }
      catch ( Exception ) {
         AV14IsBackendURL = 0;
         AV12CurrentURL = "";
      }
      cleanup();
    }

    protected void cleanup() {
      CloseOpenCursors();
      if (IsMain) {
        context.CloseConnections();
      }
      exitApplication();
    }

    protected void CloseOpenCursors() {
    }

    /// <summary>
    /// Must run before executePrivate, because it creates the request object that supplies the
    /// scheme, host, port and path.
    /// </summary>
    public override void initialize() {
      AV16NWParmBOPath = "";
      AV9NWParmBOURL = "";
      AV10CurrentPort = "";
      AV15URLExecute = new GeneXus.Http.Server.GxHttpRequest(context);
      AV17ScriptPath = "";
      context.Gx_err = 0;
    }

    private short AV14IsBackendURL ;
    private short AV11CurrentSecure ;
    private string AV10CurrentPort ;
    private string AV17ScriptPath ;
    private string AV12CurrentURL ;
    private string AV16NWParmBOPath ;
    private string AV9NWParmBOURL ;
    private string AV8GXPBackendURL ;
    private string aP0_GXPBackendURL ;
    private string aP1_CurrentURL ;
    private short aP2_IsBackendURL ;
    private GeneXus.Http.Server.GxHttpRequest AV15URLExecute ;
  }

}
