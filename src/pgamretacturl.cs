/*
 * Builds a link to one configured action of a program in a chosen environment and returns it
 * through the out parameter or the return value. The caller's repository, program and action ids
 * select an action row. Environment URL parts are fetched first; if that fetch reports an error,
 * the link stays empty. A "PgmNam" action becomes the environment base URL plus a query string of
 * the session key, stored parameters and extra parameters. Any other type is resolved by a second
 * query in S1164. When the caller sets ReturnLnkJS to 1, the final link is wrapped in a javascript
 * call.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace com.jalnora.gxportal {
   public class pgamretacturl : GXProcedure
   {
      /// <summary>
      /// Parameterless construction creates its own context and loads the data stores. IsMain is
      /// set to true, so cleanup also closes this context's connections. executeSubmit uses this
      /// form for its background instance.
      /// </summary>
      public pgamretacturl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves that context's connections
      /// open for the caller.
      /// </summary>
      public pgamretacturl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, calls initialize to allocate the row buffers, runs
      /// executePrivate, and copies the fields back. The ref parameters carry changes back to the
      /// caller: S1164 can fill empty host, port, directory and security values in the web service
      /// location, and the JS wrap can rewrite the title.
      /// </summary>
      public void execute( ref SdtGXPPParmSDT aP0_GXPPParm ,
                           ref SdtGXPCParmSDT aP1_GXPCParm ,
                           ref SdtGAMWebServiceLoc aP2_GAMWebServiceLoc ,
                           ref int aP3_GAMProId ,
                           ref long aP4_GAMProActId ,
                           ref string aP5_GAMProObjParAdd ,
                           ref short aP6_ReturnLnkJS ,
                           ref string aP7_ContainerId ,
                           ref string aP8_TitleOfPage ,
                           ref SdtGAMProEnvFilterSDT aP9_GAMProEnvFilter ,
                           out string aP10_Link )
      {
         this.AV18GXPPParm = aP0_GXPPParm;
         this.AV17GXPCParm = aP1_GXPCParm;
         this.AV36GAMWebServiceLoc = aP2_GAMWebServiceLoc;
         this.AV12GAMProId = aP3_GAMProId;
         this.AV13GAMProActId = aP4_GAMProActId;
         this.AV37GAMProObjParAdd = aP5_GAMProObjParAdd;
         this.AV21ReturnLnkJS = aP6_ReturnLnkJS;
         this.AV8ContainerId = aP7_ContainerId;
         this.AV15TitleOfPage = aP8_TitleOfPage;
         this.AV11GAMProEnvFilter = aP9_GAMProEnvFilter;
         this.AV24Link = "" ;
         initialize();
         executePrivate();
         aP0_GXPPParm=this.AV18GXPPParm;
         aP1_GXPCParm=this.AV17GXPCParm;
         aP2_GAMWebServiceLoc=this.AV36GAMWebServiceLoc;
         aP3_GAMProId=this.AV12GAMProId;
         aP4_GAMProActId=this.AV13GAMProActId;
         aP5_GAMProObjParAdd=this.AV37GAMProObjParAdd;
         aP6_ReturnLnkJS=this.AV21ReturnLnkJS;
         aP7_ContainerId=this.AV8ContainerId;
         aP8_TitleOfPage=this.AV15TitleOfPage;
         aP9_GAMProEnvFilter=this.AV11GAMProEnvFilter;
         aP10_Link=this.AV24Link;
      }

      /// <summary>
      /// Follows the same path as execute, but returns the link as the method's result instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( ref SdtGXPPParmSDT aP0_GXPPParm ,
                                ref SdtGXPCParmSDT aP1_GXPCParm ,
                                ref SdtGAMWebServiceLoc aP2_GAMWebServiceLoc ,
                                ref int aP3_GAMProId ,
                                ref long aP4_GAMProActId ,
                                ref string aP5_GAMProObjParAdd ,
                                ref short aP6_ReturnLnkJS ,
                                ref string aP7_ContainerId ,
                                ref string aP8_TitleOfPage ,
                                ref SdtGAMProEnvFilterSDT aP9_GAMProEnvFilter )
      {
         this.AV18GXPPParm = aP0_GXPPParm;
         this.AV17GXPCParm = aP1_GXPCParm;
         this.AV36GAMWebServiceLoc = aP2_GAMWebServiceLoc;
         this.AV12GAMProId = aP3_GAMProId;
         this.AV13GAMProActId = aP4_GAMProActId;
         this.AV37GAMProObjParAdd = aP5_GAMProObjParAdd;
         this.AV21ReturnLnkJS = aP6_ReturnLnkJS;
         this.AV8ContainerId = aP7_ContainerId;
         this.AV15TitleOfPage = aP8_TitleOfPage;
         this.AV11GAMProEnvFilter = aP9_GAMProEnvFilter;
         this.AV24Link = "" ;
         initialize();
         executePrivate();
         aP0_GXPPParm=this.AV18GXPPParm;
         aP1_GXPCParm=this.AV17GXPCParm;
         aP2_GAMWebServiceLoc=this.AV36GAMWebServiceLoc;
         aP3_GAMProId=this.AV12GAMProId;
         aP4_GAMProActId=this.AV13GAMProActId;
         aP5_GAMProObjParAdd=this.AV37GAMProObjParAdd;
         aP6_ReturnLnkJS=this.AV21ReturnLnkJS;
         aP7_ContainerId=this.AV8ContainerId;
         aP8_TitleOfPage=this.AV15TitleOfPage;
         aP9_GAMProEnvFilter=this.AV11GAMProEnvFilter;
         aP10_Link=this.AV24Link;
         return AV24Link ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, using a separate instance that has its own context.
      /// </summary>
      public void executeSubmit( ref SdtGXPPParmSDT aP0_GXPPParm ,
                                 ref SdtGXPCParmSDT aP1_GXPCParm ,
                                 ref SdtGAMWebServiceLoc aP2_GAMWebServiceLoc ,
                                 ref int aP3_GAMProId ,
                                 ref long aP4_GAMProActId ,
                                 ref string aP5_GAMProObjParAdd ,
                                 ref short aP6_ReturnLnkJS ,
                                 ref string aP7_ContainerId ,
                                 ref string aP8_TitleOfPage ,
                                 ref SdtGAMProEnvFilterSDT aP9_GAMProEnvFilter ,
                                 out string aP10_Link )
      {
         pgamretacturl objpgamretacturl;
         objpgamretacturl = new pgamretacturl();
         objpgamretacturl.AV18GXPPParm = aP0_GXPPParm;
         objpgamretacturl.AV17GXPCParm = aP1_GXPCParm;
         objpgamretacturl.AV36GAMWebServiceLoc = aP2_GAMWebServiceLoc;
         objpgamretacturl.AV12GAMProId = aP3_GAMProId;
         objpgamretacturl.AV13GAMProActId = aP4_GAMProActId;
         objpgamretacturl.AV37GAMProObjParAdd = aP5_GAMProObjParAdd;
         objpgamretacturl.AV21ReturnLnkJS = aP6_ReturnLnkJS;
         objpgamretacturl.AV8ContainerId = aP7_ContainerId;
         objpgamretacturl.AV15TitleOfPage = aP8_TitleOfPage;
         objpgamretacturl.AV11GAMProEnvFilter = aP9_GAMProEnvFilter;
         objpgamretacturl.AV24Link = "" ;
         objpgamretacturl.initialize();
         // Queuing the work returns at once, so the copy-back below runs without waiting for
         // executePrivateCatch to finish.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgamretacturl.executePrivateCatch ));
         aP0_GXPPParm=objpgamretacturl.AV18GXPPParm;
         aP1_GXPCParm=objpgamretacturl.AV17GXPCParm;
         aP2_GAMWebServiceLoc=objpgamretacturl.AV36GAMWebServiceLoc;
         aP3_GAMProId=objpgamretacturl.AV12GAMProId;
         aP4_GAMProActId=objpgamretacturl.AV13GAMProActId;
         aP5_GAMProObjParAdd=objpgamretacturl.AV37GAMProObjParAdd;
         aP6_ReturnLnkJS=objpgamretacturl.AV21ReturnLnkJS;
         aP7_ContainerId=objpgamretacturl.AV8ContainerId;
         aP8_TitleOfPage=objpgamretacturl.AV15TitleOfPage;
         aP9_GAMProEnvFilter=objpgamretacturl.AV11GAMProEnvFilter;
         aP10_Link=this.AV24Link;
      }

      /// <summary>
      /// Exceptions on the pool thread are written to the event log and not rethrown, so a failure
      /// does not end the process.
      /// </summary>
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

      /// <summary>
      /// Fills the environment request from the caller's repository, program and environment
      /// filter, and fetches the environment's URL parts. It then reads the action row with cursor
      /// 0 and builds the link from it. cleanup runs at the end on both the success and the error
      /// path.
      /// </summary>
      private void executePrivate( )
      {
         AV10GAMProEnv.gxTpr_Gamrepid = AV17GXPCParm.gxTpr_Gamrepid;
         AV10GAMProEnv.gxTpr_Gamproid = AV12GAMProId;
         AV10GAMProEnv.gxTpr_Gamproenvid = AV11GAMProEnvFilter.gxTpr_Filterenvid;
         // This call fills AV10GAMProEnv with the environment's URL, package and extension. It
         // also fills AV9GAMApiPar with an error code that is checked below.
         new pgamapiproenv(context ).execute( ref  AV10GAMProEnv, ref  AV9GAMApiPar) ;
         // The link is cleared before any branch, so an API error, a missing row, an empty program
         // name or an empty action name all return an empty link.
         AV24Link = "" ;
         if ( AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            /* Using cursor P01M2 */
            pr_default.execute(0, new Object[] {AV17GXPCParm.gxTpr_Gamrepid, AV12GAMProId, AV13GAMProActId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the first row's columns from the one-element buffers that the data store
               // provider fills. Each value is paired with its null flag.
               A2335GAMProActId = P01M2_A2335GAMProActId[0];
               A1561GAMProId = P01M2_A1561GAMProId[0];
               A1539GAMRepId = P01M2_A1539GAMRepId[0];
               A2338GAMProActTyp = P01M2_A2338GAMProActTyp[0];
               n2338GAMProActTyp = P01M2_n2338GAMProActTyp[0];
               A2563GAMProActPgmName = P01M2_A2563GAMProActPgmName[0];
               n2563GAMProActPgmName = P01M2_n2563GAMProActPgmName[0];
               A2342GAMProActSecPar = P01M2_A2342GAMProActSecPar[0];
               n2342GAMProActSecPar = P01M2_n2342GAMProActSecPar[0];
               A2341GAMProActPar = P01M2_A2341GAMProActPar[0];
               n2341GAMProActPar = P01M2_n2341GAMProActPar[0];
               A2339GAMProActTypActId = P01M2_A2339GAMProActTypActId[0];
               n2339GAMProActTypActId = P01M2_n2339GAMProActTypActId[0];
               A2343GAMProActGXFProc = P01M2_A2343GAMProActGXFProc[0];
               n2343GAMProActGXFProc = P01M2_n2343GAMProActGXFProc[0];
               A2344GAMProActGXFTask = P01M2_A2344GAMProActGXFTask[0];
               n2344GAMProActGXFTask = P01M2_n2344GAMProActGXFTask[0];
               // A program-name action links straight to the environment. The base URL is the
               // trimmed URL, package, program name and extension joined in that order: with parts
               // U, P, N and E the base is "UPNE".
               if ( StringUtil.StrCmp(A2338GAMProActTyp, "PgmNam") == 0 )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A2563GAMProActPgmName)) )
                  {
                     AV24Link = StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurl)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlpac)+StringUtil.Trim( A2563GAMProActPgmName)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlext);
                     // When SecPar is 1, the session key is appended as "?K,", where K is the key.
                     // The trailing comma then serves as the separator for whatever follows.
                     if ( A2342GAMProActSecPar == 1 )
                     {
                        GXt_char1 = AV24Link;
                        new pnwretextseskey(context ).execute( ref  AV18GXPPParm, ref  AV17GXPCParm, out  GXt_char1) ;
                        AV24Link = AV24Link + context.GetMessage( "?", "") + GXt_char1 + context.GetMessage( ",", "");
                     }
                     // Stored parameters open the query with "?" only when SecPar is 0. When
                     // SecPar is 1, they follow the key's comma directly. Example: SecPar 1 with
                     // parameters "a=1" gives "UPNE?K,a=1".
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A2341GAMProActPar)) )
                     {
                        if ( A2342GAMProActSecPar == 0 )
                        {
                           AV24Link = AV24Link + context.GetMessage( "?", "");
                        }
                        AV24Link = AV24Link + StringUtil.Trim( A2341GAMProActPar);
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37GAMProObjParAdd)) )
                     {
                        // The query string is already open if the stored parameters or the session
                        // key were written. After stored parameters a comma is used; after the key
                        // alone its trailing comma already separates. Otherwise this value opens it
                        // with "?".
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A2341GAMProActPar)) )
                        {
                           AV24Link = AV24Link + context.GetMessage( ",", "") + StringUtil.Trim( AV37GAMProObjParAdd);
                        }
                        else if ( A2342GAMProActSecPar == 1 )
                        {
                           AV24Link = AV24Link + StringUtil.Trim( AV37GAMProObjParAdd);
                        }
                        else
                        {
                           AV24Link = AV24Link + context.GetMessage( "?", "") + StringUtil.Trim( AV37GAMProObjParAdd);
                        }
                     }
                     // User parameters follow the same rule as the extra parameters, with one
                     // difference: either earlier value makes them comma-separated. Example:
                     // SecPar 0, no stored parameters, extra "b" and user "c" give "UPNE?b,c".
                     // SecPar 1 with stored "a=1", extra "b" and user "c" gives "UPNE?K,a=1,b,c".
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18GXPPParm.gxTpr_Useraddpar)) )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A2341GAMProActPar)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV37GAMProObjParAdd)) )
                        {
                           AV24Link = AV24Link + context.GetMessage( ",", "") + StringUtil.Trim( AV18GXPPParm.gxTpr_Useraddpar);
                        }
                        else if ( A2342GAMProActSecPar == 1 )
                        {
                           AV24Link = AV24Link + StringUtil.Trim( AV18GXPPParm.gxTpr_Useraddpar);
                        }
                        else
                        {
                           AV24Link = AV24Link + context.GetMessage( "?", "") + StringUtil.Trim( AV18GXPPParm.gxTpr_Useraddpar);
                        }
                     }
                  }
               }
               else
               {
                  // Other action types are resolved through a second row, found by the row's
                  // type-action id. The type and the two process/task values are copied into
                  // variables that S1164 reads.
                  AV38GAMProActTyp = A2338GAMProActTyp;
                  // The program id used for the second lookup is fixed at 4, whatever program the
                  // caller passed.
                  AV23GAMProIdObj = (int)(NumberUtil.Val( "4", "."));
                  AV22GAMObjTypActId = A2339GAMProActTypActId;
                  AV30GAMProObjGXFProc = A2343GAMProActGXFProc;
                  AV31GAMProObjGXFTask = A2344GAMProActGXFTask;
                  /* Execute user subroutine: S1164 */
                  S1164 ();
                  // If the subroutine asks for an early return, the cursor is closed and cleanup
                  // runs here, because the normal close and cleanup at the end would be skipped.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
               }
               // The wrap applies to links from both branches, and only when a link was actually
               // produced. Example: container "c", link "L" and title "T" give
               // javascript:GXPAppIntDsp('c','L','T').
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24Link)) && ( AV21ReturnLnkJS == 1 ) )
               {
                  // Single and double quotes in the title become backticks, so the title cannot
                  // end the quoted argument early. Because the title is a ref parameter, the
                  // caller also gets the changed text.
                  AV15TitleOfPage = StringUtil.StringReplace( AV15TitleOfPage, context.GetMessage( "'", ""), context.GetMessage( "`", ""));
                  AV15TitleOfPage = StringUtil.StringReplace( AV15TitleOfPage, context.GetMessage( "\"", ""), context.GetMessage( "`", ""));
                  AV24Link = context.GetMessage( "javascript:GXPAppIntDsp('", "")+StringUtil.Trim( AV8ContainerId)+context.GetMessage( "','", "")+StringUtil.Trim( AV24Link)+context.GetMessage( "','", "")+StringUtil.Trim( AV15TitleOfPage)+context.GetMessage( "')", "");
               }
               // The loop body runs at most once: only the first row the cursor returns is used,
               // even if more rows match.
               if (true) break;
            }
            pr_default.close(0);
         }
         cleanup();
      }

      /// <summary>
      /// Finds the action row in program AV23GAMProIdObj whose type-action id matches the first
      /// row. It then builds the link according to the first row's type, which is kept in
      /// AV38GAMProActTyp. The link stays empty when no row is found or when the row's action name
      /// is empty.
      /// </summary>
      protected void S1164( )
      {
         /* Using cursor P01M3 */
         pr_default.execute(1, new Object[] {AV17GXPCParm.gxTpr_Gamrepid, AV23GAMProIdObj, AV22GAMObjTypActId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2335GAMProActId = P01M3_A2335GAMProActId[0];
            A1561GAMProId = P01M3_A1561GAMProId[0];
            A1539GAMRepId = P01M3_A1539GAMRepId[0];
            A2340GAMProActName = P01M3_A2340GAMProActName[0];
            n2340GAMProActName = P01M3_n2340GAMProActName[0];
            A2563GAMProActPgmName = P01M3_A2563GAMProActPgmName[0];
            n2563GAMProActPgmName = P01M3_n2563GAMProActPgmName[0];
            // Types "1", "2" and "3" build the same base URL as a "PgmNam" action, but with this
            // row's program name and without a query string.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A2340GAMProActName)) )
            {
               if ( StringUtil.StrCmp(AV38GAMProActTyp, "1") == 0 )
               {
                  AV24Link = StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurl)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlpac)+StringUtil.Trim( A2563GAMProActPgmName)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlext);
               }
               else if ( StringUtil.StrCmp(AV38GAMProActTyp, "2") == 0 )
               {
                  AV24Link = StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurl)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlpac)+StringUtil.Trim( A2563GAMProActPgmName)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlext);
               }
               else if ( StringUtil.StrCmp(AV38GAMProActTyp, "3") == 0 )
               {
                  AV24Link = StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurl)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlpac)+StringUtil.Trim( A2563GAMProActPgmName)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlext);
               }
               else if ( ( StringUtil.StrCmp(AV38GAMProActTyp, "4") == 0 ) || ( StringUtil.StrCmp(AV38GAMProActTyp, "7") == 0 ) )
               {
                  // For types "4" and "7", a row whose action id is 1 names a program object
                  // directly and passes the first row's process and task values plus "1". Any
                  // other row sets the menu flag and passes only its action name.
                  if ( A2335GAMProActId == 1 )
                  {
                     AV35UseWFMenu = 0;
                     if ( StringUtil.StrCmp(AV38GAMProActTyp, "4") == 0 )
                     {
                        AV25URLObject = StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurl)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlpac)+StringUtil.Trim( A2563GAMProActPgmName)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlext);
                     }
                     else
                     {
                        // For type "7", the program name is taken from position 2 of the trimmed
                        // name onward, so the object URL does not use the name's leading
                        // character.
                        AV25URLObject = StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurl)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlpac)+StringUtil.Substring( StringUtil.Trim( A2563GAMProActPgmName), 2, StringUtil.Len( A2563GAMProActPgmName)-1)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlext);
                     }
                     AV34URLObjectPar1 = AV30GAMProObjGXFProc;
                     AV32URLObjectPar2 = AV31GAMProObjGXFTask;
                     AV33URLObjectPar3 = context.GetMessage( "1", "");
                  }
                  else
                  {
                     AV35UseWFMenu = 1;
                     AV25URLObject = StringUtil.Trim( A2340GAMProActName);
                     AV34URLObjectPar1 = "";
                     AV32URLObjectPar2 = "";
                     AV33URLObjectPar3 = "";
                  }
                  // The link targets one of two fixed entry-point programs, chosen by type "4" or
                  // "7", inside the environment's URL, package and extension.
                  if ( StringUtil.StrCmp(AV38GAMProActTyp, "4") == 0 )
                  {
                     AV24Link = StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurl)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlpac)+context.GetMessage( "hwfgxpentrypoint", "")+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlext);
                  }
                  else
                  {
                     AV24Link = StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurl)+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlpac)+context.GetMessage( "wfgxpentrypoint", "")+StringUtil.Trim( AV10GAMProEnv.gxTpr_Gamproenvurlext);
                  }
                  GXt_char1 = AV29UserExtSesKey;
                  // A session key is fetched for this link, the same way the "PgmNam" branch
                  // fetches it when SecPar is 1.
                  new pnwretextseskey(context ).execute( ref  AV18GXPPParm, ref  AV17GXPCParm, out  GXt_char1) ;
                  AV29UserExtSesKey = GXt_char1;
                  AV14GXPWSName = StringUtil.Trim( AV36GAMWebServiceLoc.gxTpr_Package)+context.GetMessage( "apgxpws001", "")+StringUtil.Trim( AV36GAMWebServiceLoc.gxTpr_Extension);
                  // Any web service location field left empty or zero is filled from the current
                  // HTTP request's host, port, script path and secure flag. The filled values stay
                  // in the caller's location object.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36GAMWebServiceLoc.gxTpr_Host)) )
                  {
                     AV36GAMWebServiceLoc.gxTpr_Host = AV28URLExecute.ServerHost;
                  }
                  if ( 0 == AV36GAMWebServiceLoc.gxTpr_Port )
                  {
                     AV36GAMWebServiceLoc.gxTpr_Port = (int)(AV28URLExecute.ServerPort);
                  }
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36GAMWebServiceLoc.gxTpr_Virtualdirectory)) )
                  {
                     AV36GAMWebServiceLoc.gxTpr_Virtualdirectory = AV28URLExecute.ScriptPath;
                  }
                  if ( 0 == AV36GAMWebServiceLoc.gxTpr_Security )
                  {
                     AV36GAMWebServiceLoc.gxTpr_Security = AV28URLExecute.Secure;
                  }
                  // Appends eleven URL-encoded values separated by commas, in fixed order: host,
                  // virtual directory, port, security, service name, session key, menu flag,
                  // object URL, and three object parameters. These values are positional, so
                  // changing their order or count shifts what each position holds.
                  AV24Link = AV24Link+"?"+GXUtil.UrlEncode(StringUtil.RTrim(AV36GAMWebServiceLoc.gxTpr_Host))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV36GAMWebServiceLoc.gxTpr_Virtualdirectory))+","+GXUtil.UrlEncode(""+AV36GAMWebServiceLoc.gxTpr_Port)+","+GXUtil.UrlEncode(""+AV36GAMWebServiceLoc.gxTpr_Security)+","+GXUtil.UrlEncode(StringUtil.RTrim(AV14GXPWSName))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV29UserExtSesKey))+","+GXUtil.UrlEncode(""+AV35UseWFMenu)+","+GXUtil.UrlEncode(StringUtil.RTrim(AV25URLObject))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV34URLObjectPar1))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV32URLObjectPar2))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV33URLObjectPar3));
               }
               else if ( ( StringUtil.StrCmp(AV38GAMProActTyp, "5") == 0 ) )
               {
               }
               else if ( ( StringUtil.StrCmp(AV38GAMProActTyp, "6") == 0 ) )
               {
               }
            }
            // As in executePrivate, only the first matching row is used.
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Releases the context's connections only when this instance owns the context, and then ends
      /// the procedure's execution.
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
      /// Must run before executePrivate, since every entry point calls it first. It allocates the
      /// request objects and the one-element row buffers, then binds those buffers to the two
      /// cursors through the data store provider.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMProEnv = new SdtGAMProEnvSDT(context);
         AV9GAMApiPar = new SdtGAMApiParSDT(context);
         scmdbuf = "";
         P01M2_A2335GAMProActId = new long[1] ;
         P01M2_A1561GAMProId = new int[1] ;
         P01M2_A1539GAMRepId = new int[1] ;
         P01M2_A2338GAMProActTyp = new string[] {""} ;
         P01M2_n2338GAMProActTyp = new bool[] {false} ;
         P01M2_A2563GAMProActPgmName = new string[] {""} ;
         P01M2_n2563GAMProActPgmName = new bool[] {false} ;
         P01M2_A2342GAMProActSecPar = new short[1] ;
         P01M2_n2342GAMProActSecPar = new bool[] {false} ;
         P01M2_A2341GAMProActPar = new string[] {""} ;
         P01M2_n2341GAMProActPar = new bool[] {false} ;
         P01M2_A2339GAMProActTypActId = new long[1] ;
         P01M2_n2339GAMProActTypActId = new bool[] {false} ;
         P01M2_A2343GAMProActGXFProc = new string[] {""} ;
         P01M2_n2343GAMProActGXFProc = new bool[] {false} ;
         P01M2_A2344GAMProActGXFTask = new string[] {""} ;
         P01M2_n2344GAMProActGXFTask = new bool[] {false} ;
         A2338GAMProActTyp = "";
         A2563GAMProActPgmName = "";
         A2341GAMProActPar = "";
         A2343GAMProActGXFProc = "";
         A2344GAMProActGXFTask = "";
         AV38GAMProActTyp = "";
         AV30GAMProObjGXFProc = "";
         AV31GAMProObjGXFTask = "";
         P01M3_A2335GAMProActId = new long[1] ;
         P01M3_A1561GAMProId = new int[1] ;
         P01M3_A1539GAMRepId = new int[1] ;
         P01M3_A2340GAMProActName = new string[] {""} ;
         P01M3_n2340GAMProActName = new bool[] {false} ;
         P01M3_A2563GAMProActPgmName = new string[] {""} ;
         P01M3_n2563GAMProActPgmName = new bool[] {false} ;
         A2340GAMProActName = "";
         AV25URLObject = "";
         AV34URLObjectPar1 = "";
         AV32URLObjectPar2 = "";
         AV33URLObjectPar3 = "";
         AV29UserExtSesKey = "";
         GXt_char1 = "";
         AV14GXPWSName = "";
         // This request object supplies the current server host, port, script path and secure
         // flag, which S1164 uses as defaults.
         AV28URLExecute = new GxHttpRequest( context);
         // Each inner array holds the buffers for one cursor, in the same positions that
         // getResults writes: index 0 is cursor 0 (P01M2) and index 1 is cursor 1 (P01M3).
         // Reordering either side alone puts column values into the wrong fields.
         pr_default = new DataStoreProvider(context, new pgamretacturl__default(),
            new Object[][] {
                new Object[] {
               P01M2_A2335GAMProActId, P01M2_A1561GAMProId, P01M2_A1539GAMRepId, P01M2_A2338GAMProActTyp, P01M2_n2338GAMProActTyp, P01M2_A2563GAMProActPgmName, P01M2_n2563GAMProActPgmName, P01M2_A2342GAMProActSecPar, P01M2_n2342GAMProActSecPar, P01M2_A2341GAMProActPar,
               P01M2_n2341GAMProActPar, P01M2_A2339GAMProActTypActId, P01M2_n2339GAMProActTypActId, P01M2_A2343GAMProActGXFProc, P01M2_n2343GAMProActGXFProc, P01M2_A2344GAMProActGXFTask, P01M2_n2344GAMProActGXFTask
               }
               , new Object[] {
               P01M3_A2335GAMProActId, P01M3_A1561GAMProId, P01M3_A1539GAMRepId, P01M3_A2340GAMProActName, P01M3_n2340GAMProActName, P01M3_A2563GAMProActPgmName, P01M3_n2563GAMProActPgmName
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV21ReturnLnkJS ;
      private short A2342GAMProActSecPar ;
      private short AV35UseWFMenu ;
      private int AV12GAMProId ;
      private int A1561GAMProId ;
      private int A1539GAMRepId ;
      private int AV23GAMProIdObj ;
      private long AV13GAMProActId ;
      private long A2335GAMProActId ;
      private long A2339GAMProActTypActId ;
      private long AV22GAMObjTypActId ;
      private string AV37GAMProObjParAdd ;
      private string AV15TitleOfPage ;
      private string scmdbuf ;
      private string A2338GAMProActTyp ;
      private string A2563GAMProActPgmName ;
      private string A2341GAMProActPar ;
      private string A2343GAMProActGXFProc ;
      private string A2344GAMProActGXFTask ;
      private string AV38GAMProActTyp ;
      private string AV30GAMProObjGXFProc ;
      private string AV31GAMProObjGXFTask ;
      private string A2340GAMProActName ;
      private string AV34URLObjectPar1 ;
      private string AV32URLObjectPar2 ;
      private string AV33URLObjectPar3 ;
      private string AV29UserExtSesKey ;
      private string GXt_char1 ;
      private bool n2338GAMProActTyp ;
      private bool n2563GAMProActPgmName ;
      private bool n2342GAMProActSecPar ;
      private bool n2341GAMProActPar ;
      private bool n2339GAMProActTypActId ;
      private bool n2343GAMProActGXFProc ;
      private bool n2344GAMProActGXFTask ;
      private bool returnInSub ;
      private bool n2340GAMProActName ;
      private string AV8ContainerId ;
      private string AV24Link ;
      private string AV25URLObject ;
      private string AV14GXPWSName ;
      private IGxDataStore dsDefault ;
      private SdtGXPPParmSDT aP0_GXPPParm ;
      private SdtGXPCParmSDT aP1_GXPCParm ;
      private SdtGAMWebServiceLoc aP2_GAMWebServiceLoc ;
      private int aP3_GAMProId ;
      private long aP4_GAMProActId ;
      private string aP5_GAMProObjParAdd ;
      private short aP6_ReturnLnkJS ;
      private string aP7_ContainerId ;
      private string aP8_TitleOfPage ;
      private SdtGAMProEnvFilterSDT aP9_GAMProEnvFilter ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the provider refills for each fetched row. An "n"-prefixed
      /// array holds the null flag of the column listed just before it.
      /// </summary>
      private long[] P01M2_A2335GAMProActId ;
      private int[] P01M2_A1561GAMProId ;
      private int[] P01M2_A1539GAMRepId ;
      private string[] P01M2_A2338GAMProActTyp ;
      private bool[] P01M2_n2338GAMProActTyp ;
      private string[] P01M2_A2563GAMProActPgmName ;
      private bool[] P01M2_n2563GAMProActPgmName ;
      private short[] P01M2_A2342GAMProActSecPar ;
      private bool[] P01M2_n2342GAMProActSecPar ;
      private string[] P01M2_A2341GAMProActPar ;
      private bool[] P01M2_n2341GAMProActPar ;
      private long[] P01M2_A2339GAMProActTypActId ;
      private bool[] P01M2_n2339GAMProActTypActId ;
      private string[] P01M2_A2343GAMProActGXFProc ;
      private bool[] P01M2_n2343GAMProActGXFProc ;
      private string[] P01M2_A2344GAMProActGXFTask ;
      private bool[] P01M2_n2344GAMProActGXFTask ;
      private long[] P01M3_A2335GAMProActId ;
      private int[] P01M3_A1561GAMProId ;
      private int[] P01M3_A1539GAMRepId ;
      private string[] P01M3_A2340GAMProActName ;
      private bool[] P01M3_n2340GAMProActName ;
      private string[] P01M3_A2563GAMProActPgmName ;
      private bool[] P01M3_n2563GAMProActPgmName ;
      private string aP10_Link ;
      private GxHttpRequest AV28URLExecute ;
      private SdtGAMApiParSDT AV9GAMApiPar ;
      private SdtGAMProEnvSDT AV10GAMProEnv ;
      private SdtGAMProEnvFilterSDT AV11GAMProEnvFilter ;
      private SdtGXPCParmSDT AV17GXPCParm ;
      private SdtGXPPParmSDT AV18GXPPParm ;
      private SdtGAMWebServiceLoc AV36GAMWebServiceLoc ;
   }
}
