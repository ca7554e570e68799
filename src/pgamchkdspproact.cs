/*
 * Decides whether the current session user may use one process activity, and returns 1 or 0 in
 * OptionOK. It loads the session, reads that activity's row with the order of its current
 * environment, and tests it against the caller's environment filter. Activities of type "4" or "7"
 * with type-activity id 1 are checked against a task list from a SOAP workflow service: S1155
 * builds the request, posts it, trims the reply into task XML, and executePrivate searches it for
 * the activity's process and task names. Other activities are checked by pgamsecrolproact. The ref
 * arguments return the web-service flag, the parsed type "4" task list and the API error block,
 * and S121 appends each exchange to a debug log.
 */
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace com.jalnora.gxportal {
   /// <summary>
   /// Every entry point copies its arguments into AV fields, calls initialize, and then runs
   /// executePrivate, which reads and writes those fields.
   /// </summary>
   public class pgamchkdspproact : GXProcedure
   {
      /// <summary>
      /// Resets all working state, so an instance can be run more than once. It also builds the
      /// cursor provider, so it must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         this.context.Gx_err = 0;
         AV10GAMSecSes = new SdtGAMSecSesSDT(context);
         scmdbuf = "";
         // Each buffer has one element because getResults writes only index 0 of each array for
         // the current row.
         P01L32_A2336GAMProActCurEnvId = new int[1] ;
         P01L32_n2336GAMProActCurEnvId = new bool[] {false} ;
         P01L32_A2335GAMProActId = new long[1] ;
         P01L32_A1561GAMProId = new int[1] ;
         P01L32_A1539GAMRepId = new int[1] ;
         P01L32_A2337GAMProActCurEnvOrd = new short[1] ;
         P01L32_n2337GAMProActCurEnvOrd = new bool[] {false} ;
         P01L32_A2339GAMProActTypActId = new long[1] ;
         P01L32_n2339GAMProActTypActId = new bool[] {false} ;
         P01L32_A2338GAMProActTyp = new String[] {""} ;
         P01L32_n2338GAMProActTyp = new bool[] {false} ;
         P01L32_A2344GAMProActGXFTask = new String[] {""} ;
         P01L32_n2344GAMProActGXFTask = new bool[] {false} ;
         P01L32_A2343GAMProActGXFProc = new String[] {""} ;
         P01L32_n2343GAMProActGXFProc = new bool[] {false} ;
         A2338GAMProActTyp = "";
         A2344GAMProActGXFTask = "";
         A2343GAMProActGXFProc = "";
         AV8GAMProActTyp = "";
         AV11Permission = "";
         AV33WSResponse = "";
         AV24WFSDTTask = new SdtWFSDTTasks_WFSDTTask(context);
         AV9WFXSDTTasks = new GxObjectCollection( context, "WFXSDTTasks.WFSDTTask", "gxflow", "SdtWFXSDTTasks_WFSDTTask", "com.jalnora.gxportal");
         AV48WFXSDTTask = new SdtWFXSDTTasks_WFSDTTask(context);
         AV26GAMProEnv = new SdtGAMProEnvSDT(context);
         AV27Client = new GxHttpClient( );
         AV28XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV30WSRequest = "";
         AV46GXPUserLogin = "";
         AV31WFLngId = "";
         AV32NWLngId = "";
         AV34WSName = "";
         AV43DataToDebug = "";
         GXt_char1 = "";
         AV29XMLReader = new GXXMLReader(context.GetPhysicalPath());
         // The buffers are listed in the order that getResults fills buf[0] to buf[14]. Reordering
         // this list would put column values into the wrong fields.
         this.pr_default = new DataStoreProvider(context, new pgamchkdspproact__default(),
            new Object[][] {
                new Object[] {
               P01L32_A2336GAMProActCurEnvId, P01L32_n2336GAMProActCurEnvId, P01L32_A2335GAMProActId, P01L32_A1561GAMProId, P01L32_A1539GAMRepId, P01L32_A2337GAMProActCurEnvOrd, P01L32_n2337GAMProActCurEnvOrd, P01L32_A2339GAMProActTypActId, P01L32_n2339GAMProActTypActId, P01L32_A2338GAMProActTyp,
               P01L32_n2338GAMProActTyp, P01L32_A2344GAMProActGXFTask, P01L32_n2344GAMProActGXFTask, P01L32_A2343GAMProActGXFProc, P01L32_n2343GAMProActGXFProc
               }
            }
         );
      }

      /// <summary>
      /// Uses the caller's context. IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pgamchkdspproact( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Creates and owns a new context. IsMain true makes cleanup close that context's
      /// connections.
      /// </summary>
      public pgamchkdspproact( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the check on the calling thread. The ref values, which executePrivate may have
      /// replaced, are copied back after it finishes.
      /// </summary>
      public void execute( int aP0_GAMProId ,
                           long aP1_GAMProActId ,
                           ref SdtGAMProEnvFilterSDT aP2_GAMProEnvFilter ,
                           ref short aP3_WFExeWebSer ,
                           ref IGxCollection aP4_WFSDTTasks ,
                           ref SdtGAMApiParSDT aP5_GAMApiPar ,
                           out short aP6_OptionOK )
      {
         this.AV13GAMProId = aP0_GAMProId;
         this.AV16GAMProActId = aP1_GAMProActId;
         this.AV17GAMProEnvFilter = aP2_GAMProEnvFilter;
         this.AV25WFExeWebSer = aP3_WFExeWebSer;
         this.AV23WFSDTTasks = aP4_WFSDTTasks;
         this.AV12GAMApiPar = aP5_GAMApiPar;
         this.AV41OptionOK = 0 ;
         initialize();
         executePrivate();
         aP2_GAMProEnvFilter=this.AV17GAMProEnvFilter;
         aP3_WFExeWebSer=this.AV25WFExeWebSer;
         aP4_WFSDTTasks=this.AV23WFSDTTasks;
         aP5_GAMApiPar=this.AV12GAMApiPar;
         aP6_OptionOK=this.AV41OptionOK;
      }

      /// <summary>
      /// Does the same work as execute but returns OptionOK instead of passing it out.
      /// </summary>
      public short executeUdp( int aP0_GAMProId ,
                               long aP1_GAMProActId ,
                               ref SdtGAMProEnvFilterSDT aP2_GAMProEnvFilter ,
                               ref short aP3_WFExeWebSer ,
                               ref IGxCollection aP4_WFSDTTasks ,
                               ref SdtGAMApiParSDT aP5_GAMApiPar )
      {
         this.AV13GAMProId = aP0_GAMProId;
         this.AV16GAMProActId = aP1_GAMProActId;
         this.AV17GAMProEnvFilter = aP2_GAMProEnvFilter;
         this.AV25WFExeWebSer = aP3_WFExeWebSer;
         this.AV23WFSDTTasks = aP4_WFSDTTasks;
         this.AV12GAMApiPar = aP5_GAMApiPar;
         this.AV41OptionOK = 0 ;
         initialize();
         executePrivate();
         aP2_GAMProEnvFilter=this.AV17GAMProEnvFilter;
         aP3_WFExeWebSer=this.AV25WFExeWebSer;
         aP4_WFSDTTasks=this.AV23WFSDTTasks;
         aP5_GAMApiPar=this.AV12GAMApiPar;
         aP6_OptionOK=this.AV41OptionOK;
         return AV41OptionOK ;
      }

      /// <summary>
      /// Runs the check on a thread-pool worker. The ref values are copied from the worker before
      /// it runs and the out value from this instance, so OptionOK is always 0 and the inputs come
      /// back unchanged.
      /// </summary>
      public void executeSubmit( int aP0_GAMProId ,
                                 long aP1_GAMProActId ,
                                 ref SdtGAMProEnvFilterSDT aP2_GAMProEnvFilter ,
                                 ref short aP3_WFExeWebSer ,
                                 ref IGxCollection aP4_WFSDTTasks ,
                                 ref SdtGAMApiParSDT aP5_GAMApiPar ,
                                 out short aP6_OptionOK )
      {
         pgamchkdspproact objpgamchkdspproact;
         // The worker gets the parameterless constructor, so it owns its context, and its cleanup
         // closes that context's connections.
         objpgamchkdspproact = new pgamchkdspproact();
         objpgamchkdspproact.AV13GAMProId = aP0_GAMProId;
         objpgamchkdspproact.AV16GAMProActId = aP1_GAMProActId;
         objpgamchkdspproact.AV17GAMProEnvFilter = aP2_GAMProEnvFilter;
         objpgamchkdspproact.AV25WFExeWebSer = aP3_WFExeWebSer;
         objpgamchkdspproact.AV23WFSDTTasks = aP4_WFSDTTasks;
         objpgamchkdspproact.AV12GAMApiPar = aP5_GAMApiPar;
         objpgamchkdspproact.AV41OptionOK = 0 ;
         objpgamchkdspproact.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpgamchkdspproact.executePrivateCatch));
         aP2_GAMProEnvFilter=objpgamchkdspproact.AV17GAMProEnvFilter;
         aP3_WFExeWebSer=objpgamchkdspproact.AV25WFExeWebSer;
         aP4_WFSDTTasks=objpgamchkdspproact.AV23WFSDTTasks;
         aP5_GAMApiPar=objpgamchkdspproact.AV12GAMApiPar;
         aP6_OptionOK=this.AV41OptionOK;
      }

      /// <summary>
      /// Is the thread-pool entry point used by executeSubmit. The object argument is not used.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception and does not rethrow it, so the process keeps running.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// OptionOK starts at 0 and becomes 1 only when the activity passes the environment filter
      /// and its permission comes out "A". A missing row, a failed filter or a denied permission
      /// all leave it at 0.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         new pgamretsession(context ).execute( ref  AV10GAMSecSes) ;
         // Sets OptionOK to 0 again after the session call, so no earlier value can survive.
         AV41OptionOK = 0 ;
         /* Using cursor P01L32 */
         pr_default.execute(0, new Object[] {AV10GAMSecSes.gxTpr_Gamrepid, AV13GAMProId, AV16GAMProActId});
         // The unconditional break at the end of the body means that at most the first row is
         // used. If the first status check reports 101, the loop never runs and OptionOK stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the one-element buffers. The n-prefixed flags show which
            // columns were null.
            A2336GAMProActCurEnvId = P01L32_A2336GAMProActCurEnvId[0] ;
            n2336GAMProActCurEnvId = P01L32_n2336GAMProActCurEnvId[0] ;
            A2335GAMProActId = P01L32_A2335GAMProActId[0] ;
            A1561GAMProId = P01L32_A1561GAMProId[0] ;
            A1539GAMRepId = P01L32_A1539GAMRepId[0] ;
            A2337GAMProActCurEnvOrd = P01L32_A2337GAMProActCurEnvOrd[0] ;
            n2337GAMProActCurEnvOrd = P01L32_n2337GAMProActCurEnvOrd[0] ;
            A2339GAMProActTypActId = P01L32_A2339GAMProActTypActId[0] ;
            n2339GAMProActTypActId = P01L32_n2339GAMProActTypActId[0] ;
            A2338GAMProActTyp = P01L32_A2338GAMProActTyp[0] ;
            n2338GAMProActTyp = P01L32_n2338GAMProActTyp[0] ;
            A2344GAMProActGXFTask = P01L32_A2344GAMProActGXFTask[0] ;
            n2344GAMProActGXFTask = P01L32_n2344GAMProActGXFTask[0] ;
            A2343GAMProActGXFProc = P01L32_A2343GAMProActGXFProc[0] ;
            n2343GAMProActGXFProc = P01L32_n2343GAMProActGXFProc[0] ;
            // A filter type of 1 needs an exact match on environment order, and type 2 needs an
            // order of at least the filter's. For example, with a filter order of 2, type 1
            // accepts only order 2, while type 2 accepts 2, 3 and higher. Any other filter type
            // rejects the activity.
            if ( ( ( A2337GAMProActCurEnvOrd == AV17GAMProEnvFilter.gxTpr_Filterenvord ) && ( AV17GAMProEnvFilter.gxTpr_Filterenvtype == 1 ) ) || ( ( A2337GAMProActCurEnvOrd >= AV17GAMProEnvFilter.gxTpr_Filterenvord ) && ( AV17GAMProEnvFilter.gxTpr_Filterenvtype == 2 ) ) )
            {
               // Only types "4" and "7" with type-activity id 1 take the web-service path. Every
               // other activity gets its permission from pgamsecrolproact.
               if ( ( ( StringUtil.StrCmp(A2338GAMProActTyp, "4") == 0 ) || ( StringUtil.StrCmp(A2338GAMProActTyp, "7") == 0 ) ) && ( A2339GAMProActTypActId == 1 ) )
               {
                  // The service is called only when the caller passes a flag of 0. The flag is set
                  // to 1 and returned by ref. If the flag is already nonzero, AV8GAMProActTyp
                  // keeps its empty value from initialize, neither parsing branch below matches,
                  // and the permission stays "N".
                  if ( AV25WFExeWebSer == 0 )
                  {
                     AV25WFExeWebSer = 1 ;
                     AV8GAMProActTyp = A2338GAMProActTyp;
                     // S1155 sets returnInSub only when the environment lookup reports an error.
                     // In that case the cursor is closed and the procedure ends with OptionOK at 0
                     // and the error in the API block.
                     S1155 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        cleanup();
                        if (true) return;
                     }
                  }
                  // Denies by default. Only a matching task found in the service reply raises the
                  // permission to "A".
                  AV11Permission = "N" ;
                  if ( StringUtil.StrCmp(AV8GAMProActTyp, "4") == 0 )
                  {
                     // Replaces the caller's task collection with one parsed from the trimmed
                     // reply. Because the parameter is ref, execute returns this collection to the
                     // caller.
                     AV23WFSDTTasks = new GxObjectCollection( context, "WFSDTTasks.WFSDTTask", "gxflow", "SdtWFSDTTasks_WFSDTTask", "com.jalnora.gxportal");
                     AV23WFSDTTasks.FromXml(AV33WSResponse, "");
                     AV52GXV1 = 1;
                     // Does a linear, 1-based search. A task must match both the process
                     // definition name and the task name to grant access, and the first match ends
                     // the search.
                     while ( AV52GXV1 <= AV23WFSDTTasks.Count )
                     {
                        AV24WFSDTTask = (SdtWFSDTTasks_WFSDTTask)AV23WFSDTTasks.Item(AV52GXV1);
                        if ( ( StringUtil.StrCmp(A2343GAMProActGXFProc, AV24WFSDTTask.gxTpr_Processdefinitionname) == 0 ) && ( StringUtil.StrCmp(A2344GAMProActGXFTask, AV24WFSDTTask.gxTpr_Name) == 0 ) )
                        {
                           AV11Permission = "A" ;
                           if (true) break;
                        }
                        AV52GXV1 = (int)(AV52GXV1+1);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV8GAMProActTyp, "7") == 0 )
                  {
                     // For type "7" the tasks are parsed into a separate local collection, so the
                     // caller's task collection comes back unchanged.
                     AV9WFXSDTTasks = new GxObjectCollection( context, "WFXSDTTasks.WFSDTTask", "gxflow", "SdtWFXSDTTasks_WFSDTTask", "com.jalnora.gxportal");
                     AV9WFXSDTTasks.FromXml(AV33WSResponse, "");
                     AV53GXV2 = 1;
                     while ( AV53GXV2 <= AV9WFXSDTTasks.Count )
                     {
                        AV48WFXSDTTask = (SdtWFXSDTTasks_WFSDTTask)AV9WFXSDTTasks.Item(AV53GXV2);
                        if ( ( StringUtil.StrCmp(A2343GAMProActGXFProc, AV48WFXSDTTask.gxTpr_Processdefinitionname) == 0 ) && ( StringUtil.StrCmp(A2344GAMProActGXFTask, AV48WFXSDTTask.gxTpr_Name) == 0 ) )
                        {
                           AV11Permission = "A" ;
                           if (true) break;
                        }
                        AV53GXV2 = (int)(AV53GXV2+1);
                     }
                  }
               }
               else
               {
                  // Loads the current permission into the temporary before the call, because the
                  // call returns the permission through an out argument.
                  GXt_char1 = AV11Permission;
                  new pgamsecrolproact(context ).execute(  A1561GAMProId,  A2335GAMProActId, ref  AV12GAMApiPar, out  GXt_char1) ;
                  AV11Permission = GXt_char1;
               }
               if ( StringUtil.StrCmp(AV11Permission, "A") == 0 )
               {
                  AV41OptionOK = 1 ;
               }
               else
               {
                  AV41OptionOK = 0 ;
               }
            }
            // Stops after the first row whether or not it passed the filter.
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Calls the workflow web service and leaves the task XML in AV33WSResponse. On failure it
      /// sets the error block or returnInSub. It runs only from executePrivate and relies on
      /// AV8GAMProActTyp and the session already being set.
      /// </summary>
      protected void S1155( )
      {
         /* 'EXECWSGXFLOW' Routine */
         AV26GAMProEnv.gxTpr_Gamproid = AV13GAMProId;
         // The environment id comes from the caller's filter, not from the activity's current
         // environment id read by the cursor.
         AV26GAMProEnv.gxTpr_Gamproenvid = AV17GAMProEnvFilter.gxTpr_Filterenvid;
         // Loads the environment's server settings into AV26GAMProEnv. An error flag of 1 in the
         // API block stops the routine before any HTTP setup.
         new pgamapiproenv(context ).execute( ref  AV26GAMProEnv, ref  AV12GAMApiPar) ;
         if ( AV12GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
         {
            AV11Permission = "N" ;
            returnInSub = true;
            if (true) return;
         }
         AV27Client.Host = StringUtil.Trim( AV26GAMProEnv.gxTpr_Gamproenvsrvhost);
         // A port of 0 leaves the client's default port in place.
         if ( 0 != AV26GAMProEnv.gxTpr_Gamproenvsrvport )
         {
            AV27Client.Port = AV26GAMProEnv.gxTpr_Gamproenvsrvport;
         }
         // Wraps the trimmed virtual directory in slashes. For example, a directory of "wf" gives
         // "/wf/" when the messages are untranslated.
         AV27Client.BaseURL = context.GetMessage( "/")+StringUtil.Trim( AV26GAMProEnv.gxTpr_Gamproenvsrvvirdir)+context.GetMessage( "/");
         AV27Client.Secure = (int)(AV26GAMProEnv.gxTpr_Gamproenvsrvhttps);
         AV27Client.AddHeader(context.GetMessage( "Content-Type"), context.GetMessage( "application/soap+xml; charset=utf-8"));
         // The two request types differ only in the SOAPAction header, the operation element name
         // and its namespace, and the service name prefix. Type "4" uses the operation without the
         // P prefix.
         if ( StringUtil.StrCmp(AV8GAMProActTyp, "4") == 0 )
         {
            AV27Client.AddHeader(context.GetMessage( "SOAPAction"), context.GetMessage( "http://gxflow.com"));
            AV28XMLWriter.OpenRequest(AV27Client);
            AV30WSRequest = context.GetMessage( "<?xml version = \"1.0\" encoding = \"utf-8\"?>");
            AV30WSRequest += context.GetMessage( "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\">");
            AV30WSRequest += context.GetMessage( "<SOAP-ENV:Header/>");
            AV30WSRequest += context.GetMessage( "<SOAP-ENV:Body>");
            AV30WSRequest += context.GetMessage( "<WFWSGetUserCreatableActivities.Execute xmlns=\"http://gxflow.com\">");
            AV28XMLWriter.WriteRawText(AV30WSRequest);
            // The user id is written as 12 digits padded with zeros on the left. For example, user
            // 42 becomes "000000000042".
            AV46GXPUserLogin = StringUtil.PadL( StringUtil.Str( (decimal)(AV10GAMSecSes.gxTpr_Gamusrid), 12, 0), 12, "0");
            AV28XMLWriter.WriteElement(context.GetMessage( "Wfusrcod"), StringUtil.Trim( AV46GXPUserLogin));
            GXt_char1 = AV31WFLngId;
            // The language sent to the service comes from pnwret047, which is given AV32NWLngId.
            new pnwret047(context ).execute(  AV32NWLngId, out  GXt_char1) ;
            AV31WFLngId = GXt_char1;
            AV28XMLWriter.WriteElement(context.GetMessage( "Lang"), AV31WFLngId);
            AV30WSRequest = context.GetMessage( "</WFWSGetUserCreatableActivities.Execute>");
            AV30WSRequest += context.GetMessage( "</SOAP-ENV:Body>");
            AV30WSRequest += context.GetMessage( "</SOAP-ENV:Envelope>");
            AV28XMLWriter.WriteRawText(AV30WSRequest);
            AV28XMLWriter.Close();
            // The service name is made from the environment's URL prefix, the operation name and
            // the URL extension, in that order. The POST below sends the request to this name.
            AV34WSName = StringUtil.Trim( AV26GAMProEnv.gxTpr_Gamproenvurlpac)+context.GetMessage( "awfwsgetusercreatableactivities")+StringUtil.Trim( AV26GAMProEnv.gxTpr_Gamproenvurlext);
         }
         else if ( StringUtil.StrCmp(AV8GAMProActTyp, "7") == 0 )
         {
            AV27Client.AddHeader(context.GetMessage( "SOAPAction"), "http://tempuri.org");
            AV28XMLWriter.OpenRequest(AV27Client);
            AV30WSRequest = context.GetMessage( "<?xml version = \"1.0\" encoding = \"utf-8\"?>");
            AV30WSRequest += context.GetMessage( "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\">");
            AV30WSRequest += context.GetMessage( "<SOAP-ENV:Header/>");
            AV30WSRequest += context.GetMessage( "<SOAP-ENV:Body>");
            AV30WSRequest += context.GetMessage( "<PWFWSGetUserCreatableActivities.Execute xmlns=\"http://tempuri.org/\">");
            AV28XMLWriter.WriteRawText(AV30WSRequest);
            AV46GXPUserLogin = StringUtil.PadL( StringUtil.Str( (decimal)(AV10GAMSecSes.gxTpr_Gamusrid), 12, 0), 12, "0");
            AV28XMLWriter.WriteElement(context.GetMessage( "Wfusrcod"), StringUtil.Trim( AV46GXPUserLogin));
            GXt_char1 = AV31WFLngId;
            new pnwret047(context ).execute(  AV32NWLngId, out  GXt_char1) ;
            AV31WFLngId = GXt_char1;
            AV28XMLWriter.WriteElement(context.GetMessage( "Lang"), AV31WFLngId);
            AV30WSRequest = context.GetMessage( "</PWFWSGetUserCreatableActivities.Execute>");
            AV30WSRequest += context.GetMessage( "</SOAP-ENV:Body>");
            AV30WSRequest += context.GetMessage( "</SOAP-ENV:Envelope>");
            AV28XMLWriter.WriteRawText(AV30WSRequest);
            AV28XMLWriter.Close();
            AV34WSName = StringUtil.Trim( AV26GAMProEnv.gxTpr_Gamproenvurlpac)+context.GetMessage( "apwfwsgetusercreatableactivities")+StringUtil.Trim( AV26GAMProEnv.gxTpr_Gamproenvurlext);
         }
         // Executes the POST. The reply text is kept in AV33WSResponse so that the Language 3
         // branch below can parse it from the string.
         AV27Client.Execute(context.GetMessage( "POST"), StringUtil.Trim( AV34WSName));
         AV33WSResponse = AV27Client.ToString();
         // Writes the raw reply to the log between two separator lines. S121 never sets
         // returnInSub, so these checks return only if it was already set.
         AV43DataToDebug = context.GetMessage( "=================================================================================");
         S121 ();
         if (returnInSub) return;
         AV43DataToDebug = AV33WSResponse;
         S121 ();
         if (returnInSub) return;
         AV43DataToDebug = context.GetMessage( "=================================================================================");
         S121 ();
         if (returnInSub) return;
         // A positive client error code denies access and fills the API error block with id 9999,
         // the error code and the client's error description.
         if ( AV27Client.ErrCode > 0 )
         {
            AV11Permission = "N" ;
            AV12GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV12GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 9999;
            AV12GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrdsc = context.GetMessage( "Conection Error:")+StringUtil.Trim( StringUtil.Str( (decimal)(AV27Client.ErrCode), 10, 0))+context.GetMessage( " - ")+StringUtil.Trim( AV27Client.ErrDescription);
         }
         else
         {
            // pnwret095's Language value decides where the reader gets its input: 1 reads the live
            // HTTP response, and 3 reads the saved reply string.
            new pnwret095(context ).execute( out  AV36OS, out  AV35Language) ;
            if ( AV35Language == 1 )
            {
               AV29XMLReader.OpenResponse(AV27Client);
            }
            else if ( AV35Language == 3 )
            {
               AV29XMLReader.OpenFromString(AV33WSResponse);
            }
            AV37EndRead = 0;
            AV38NextResponse = 0;
            // Runs a two-state scan. The first state looks for the ExecuteResponse element, with
            // or without the P prefix, comparing names in upper case. The second state reads the
            // next node as raw XML and ends the loop. If the element never appears, AV33WSResponse
            // keeps the full raw reply.
            while ( ! AV29XMLReader.EOF && ( AV37EndRead == 0 ) )
            {
               AV29XMLReader.Read();
               if ( AV38NextResponse == 0 )
               {
                  if ( ( StringUtil.StrCmp(StringUtil.Upper( AV29XMLReader.Name), context.GetMessage( "WFWSGETUSERCREATABLEACTIVITIES.EXECUTERESPONSE")) == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV29XMLReader.Name), context.GetMessage( "PWFWSGETUSERCREATABLEACTIVITIES.EXECUTERESPONSE")) == 0 ) )
                  {
                     AV38NextResponse = 1;
                  }
               }
               else
               {
                  AV33WSResponse = StringUtil.Trim( AV29XMLReader.ReadRawXML());
                  AV37EndRead = 1;
               }
            }
            AV29XMLReader.Close();
            // Removes everything up to and including the first ">", which drops the opening tag of
            // the captured element. For example, "<a x=\"1\"><b/>" gives "<b/>".
            AV39Pos = StringUtil.StringSearch( AV33WSResponse, context.GetMessage( ">"), 1);
            AV39Pos = (int)(AV39Pos+1);
            AV40Len = StringUtil.Len( AV33WSResponse);
            AV33WSResponse = StringUtil.Substring( AV33WSResponse, AV39Pos, AV40Len);
            // Renames the captured element's closing tag to "/WFSDTTasks". Together with the root
            // tag added below, this gives FromXml in executePrivate one WFSDTTasks root element.
            AV33WSResponse = StringUtil.StringReplace( AV33WSResponse, context.GetMessage( "/Activitiescolns:Activities"), context.GetMessage( "/WFSDTTasks"));
            if ( StringUtil.StrCmp(AV8GAMProActTyp, "7") == 0 )
            {
               // For type "7" every xmlns attribute is removed. Each match ends at the closing
               // quote of its own attribute value.
               AV33WSResponse = GxRegex.Replace(AV33WSResponse, "xmlns=\"[^\"]*\"", "");
            }
            // Adds the root tag in front of the remaining content, so both collection types parse
            // from a single root.
            AV33WSResponse = context.GetMessage( "<WFSDTTasks xmlns=\"gxflow\">") + AV33WSResponse;
            AV43DataToDebug = AV33WSResponse;
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Appends AV43DataToDebug as one line, creating the log file on first use. The file is
      /// opened and closed on each call, so each entry is flushed at once.
      /// </summary>
      protected void S121( )
      {
         /* 'WRITEDEBUG' Routine */
         string debugPath = "c:\\gxportal\\gxp_debug_WSGXflow.log";
         System.IO.StreamWriter tw;
         if ( ! System.IO.File.Exists(debugPath) )
            tw = System.IO.File.CreateText(debugPath);
         else
            tw = new System.IO.StreamWriter(debugPath,true);
         tw.WriteLine(AV43DataToDebug);
         tw.Close();
      }

      /// <summary>
      /// Runs on both exits from executePrivate. It closes connections only for an instance that
      /// owns its context.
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

      /// <summary>
      /// Set by the caller: 0 asks S1155 to call the web service, and executePrivate then sets it
      /// to 1 and returns it by ref.
      /// </summary>
      private short AV25WFExeWebSer ;
      /// <summary>
      /// Holds the result: 1 when the permission is "A", and 0 in every other case.
      /// </summary>
      private short AV41OptionOK ;
      private short A2337GAMProActCurEnvOrd ;
      private short AV36OS ;
      private short AV35Language ;
      /// <summary>
      /// Set to 1 after the raw XML following the response element is captured, which stops the
      /// read loop.
      /// </summary>
      private short AV37EndRead ;
      /// <summary>
      /// Set to 1 once the ExecuteResponse element has been seen, so the next node read is
      /// captured.
      /// </summary>
      private short AV38NextResponse ;
      private int AV13GAMProId ;
      private int A2336GAMProActCurEnvId ;
      private int A1561GAMProId ;
      private int A1539GAMRepId ;
      private int AV52GXV1 ;
      private int AV53GXV2 ;
      private int AV39Pos ;
      private int AV40Len ;
      private long AV16GAMProActId ;
      private long A2335GAMProActId ;
      private long A2339GAMProActTypActId ;
      private string scmdbuf ;
      private string A2338GAMProActTyp ;
      private string A2344GAMProActGXFTask ;
      private string A2343GAMProActGXFProc ;
      private string AV8GAMProActTyp ;
      /// <summary>
      /// Holds "A" to allow or "N" to deny. It is compared as a string, so only "A" grants access.
      /// </summary>
      private string AV11Permission ;
      private string AV46GXPUserLogin ;
      private string AV31WFLngId ;
      private string AV32NWLngId ;
      private string AV34WSName ;
      private string GXt_char1 ;
      private bool n2336GAMProActCurEnvId ;
      private bool n2337GAMProActCurEnvOrd ;
      private bool n2339GAMProActTypActId ;
      private bool n2338GAMProActTyp ;
      private bool n2344GAMProActGXFTask ;
      private bool n2343GAMProActGXFProc ;
      /// <summary>
      /// Set only by S1155 when the environment lookup fails. executePrivate then closes the cursor
      /// and returns early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// First holds the raw SOAP reply, then only the captured task XML wrapped in a WFSDTTasks
      /// root.
      /// </summary>
      private string AV33WSResponse ;
      private string AV30WSRequest ;
      private string AV43DataToDebug ;
      private IGxDataStore dsDefault ;
      private SdtGAMProEnvFilterSDT aP2_GAMProEnvFilter ;
      private short aP3_WFExeWebSer ;
      private IGxCollection aP4_WFSDTTasks ;
      private SdtGAMApiParSDT aP5_GAMApiPar ;
      private IDataStoreProvider pr_default ;
      private int[] P01L32_A2336GAMProActCurEnvId ;
      private bool[] P01L32_n2336GAMProActCurEnvId ;
      private long[] P01L32_A2335GAMProActId ;
      private int[] P01L32_A1561GAMProId ;
      private int[] P01L32_A1539GAMRepId ;
      private short[] P01L32_A2337GAMProActCurEnvOrd ;
      private bool[] P01L32_n2337GAMProActCurEnvOrd ;
      private long[] P01L32_A2339GAMProActTypActId ;
      private bool[] P01L32_n2339GAMProActTypActId ;
      private String[] P01L32_A2338GAMProActTyp ;
      private bool[] P01L32_n2338GAMProActTyp ;
      private String[] P01L32_A2344GAMProActGXFTask ;
      private bool[] P01L32_n2344GAMProActGXFTask ;
      private String[] P01L32_A2343GAMProActGXFProc ;
      private bool[] P01L32_n2343GAMProActGXFProc ;
      private short aP6_OptionOK ;
      private GXXMLReader AV29XMLReader ;
      private GXXMLWriter AV28XMLWriter ;
      private GxHttpClient AV27Client ;
      [ObjectCollection(ItemType=typeof( SdtWFXSDTTasks_WFSDTTask ))]
      private IGxCollection AV9WFXSDTTasks ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTTasks_WFSDTTask ))]
      private IGxCollection AV23WFSDTTasks ;
      private SdtWFXSDTTasks_WFSDTTask AV48WFXSDTTask ;
      private SdtGAMApiParSDT AV12GAMApiPar ;
      private SdtGAMProEnvSDT AV26GAMProEnv ;
      private SdtGAMProEnvFilterSDT AV17GAMProEnvFilter ;
      private SdtGAMSecSesSDT AV10GAMSecSes ;
      private SdtWFSDTTasks_WFSDTTask AV24WFSDTTask ;
   }

   /// <summary>
   /// Holds the single SQL cursor used by pgamchkdspproact and copies each result row into the
   /// procedure's buffers.
   /// </summary>
   public class pgamchkdspproact__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Is static, so the definitions are built by the first instance and shared by all later
      /// ones.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01L32;
            // The parameter order must match the value array passed to pr_default.execute:
            // repository, process, activity.
            prmP01L32 = new Object[] {
            new ParDef("AV10GAMSecSes__Gamrepid",GXType.Int32,9,0) ,
            new ParDef("AV13GAMProId",GXType.Int32,9,0) ,
            new ParDef("AV16GAMProActId",GXType.Int64,10,0)
            };
            // The left join keeps an activity even when no environment row matches its current
            // environment id. That environment's order is the value the filter in executePrivate
            // compares.
            def= new CursorDef[] {
                new CursorDef("P01L32", "SELECT T1.GAMProActCurEnvId AS GAMProActCurEnvId, T1.GAMProActId, T1.GAMProId, T1.GAMRepId, T2.GAMProEnvOrd AS GAMProActCurEnvOrd, T1.GAMProActTypActId, T1.GAMProActTyp, T1.GAMProActGXFTask, T1.GAMProActGXFProc FROM (GAMProAct T1 LEFT JOIN GAMProEnv T2 ON T2.GAMProId = T1.GAMProId AND T2.GAMProEnvId = T1.GAMProActCurEnvId) WHERE T1.GAMRepId = :AV10GAMSecSes__Gamrepid and T1.GAMProId = :AV13GAMProId and T1.GAMProActId = :AV16GAMProActId ORDER BY T1.GAMProId, T1.GAMRepId, T1.GAMProActId ",true, GxErrorMask.GX_NOMASK, false, this,prmP01L32,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each wasNull call reads the column fetched just before it. The activity, process and
         // repository ids have no null flag. The type is read with width 1, and the task and
         // process names with width 60.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((long[]) buf[2])[0] = rslt.getLong(2) ;
                  ((int[]) buf[3])[0] = rslt.getInt(3) ;
                  ((int[]) buf[4])[0] = rslt.getInt(4) ;
                  ((short[]) buf[5])[0] = rslt.getShort(5) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((long[]) buf[7])[0] = rslt.getLong(6) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  ((string[]) buf[9])[0] = rslt.getString(7, 1) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((string[]) buf[11])[0] = rslt.getString(8, 60) ;
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((string[]) buf[13])[0] = rslt.getString(9, 60) ;
                  ((bool[]) buf[14])[0] = rslt.wasNull();
                  break;
         }
      }

   }

}
