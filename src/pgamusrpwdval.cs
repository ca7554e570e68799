/*
 * Checks a user's login and password against a repository and reports the result through the error
 * fields of the API parameter object. It first loads the repository record and its encryption key.
 * It then branches on the repository's authentication type, which the caller may override: GAM and
 * WIN check the stored, encrypted user row directly, while EXT loads service properties, calls a
 * SOAP web service, maps the reply to an error id and creates or updates the local user row from
 * it. The subroutines pass data through instance fields, not parameters, so order matters: S26743
 * must run before any Crypto call because it sets the key, and S25696 must run before the
 * web-service subroutines because it fills their settings. executePrivate calls cleanup on its
 * early returns and at its end, which commits the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace  com.jalnora.gxportal
{
   /// <summary>
   /// The procedure runs on the calling thread through execute or executeUdp, or on the thread pool
   /// as a separate instance through executeSubmit. Working state lives in the AV*, A* and P00WQ*
   /// fields between subroutines, and initialize resets them at the start of each call.
   /// </summary>
   public class pgamusrpwdval : GXProcedure
   {
      /// <summary>
      /// Standalone construction: it creates its own context and loads the data stores. IsMain true
      /// makes cleanup close the connections afterwards. executeSubmit uses this constructor, so
      /// the background run does not share the caller's context.
      /// </summary>
      public pgamusrpwdval( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested construction: it reuses the caller's context and its Default store. IsMain false
      /// keeps cleanup from closing connections that belong to the caller.
      /// </summary>
      public pgamusrpwdval( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both SDTs are read and written in place. The resolved user id, roles and web-service
      /// response go onto aP0, and the error fields go onto aP1. The fields are assigned back to
      /// the ref parameters after executePrivate, so when S241 replaces AV9GAMApiPar with a new
      /// object, the caller receives that new object.
      /// </summary>
      public void execute( ref SdtGAMUsrPwdValSDT aP0_GAMUsrPwdVal ,
                           ref SdtGAMApiParSDT aP1_GAMApiPar )
      {
         this.AV8GAMUsrPwdVal = aP0_GAMUsrPwdVal;
         this.AV9GAMApiPar = aP1_GAMApiPar;
         // initialize must come before executePrivate: it rebuilds pr_default with its cursor
         // buffers and resets the working fields left by any earlier call on this instance.
         initialize();
         executePrivate();
         aP0_GAMUsrPwdVal=this.AV8GAMUsrPwdVal;
         aP1_GAMApiPar=this.AV9GAMApiPar;
      }

      /// <summary>
      /// Variant that returns the API parameters instead of taking them. A fresh SdtGAMApiParSDT
      /// starts each call, so the returned object holds only the values this run sets.
      /// </summary>
      public SdtGAMApiParSDT executeUdp( ref SdtGAMUsrPwdValSDT aP0_GAMUsrPwdVal )
      {
         this.AV8GAMUsrPwdVal = aP0_GAMUsrPwdVal;
         this.AV9GAMApiPar = new SdtGAMApiParSDT(context);
         initialize();
         executePrivate();
         aP0_GAMUsrPwdVal=this.AV8GAMUsrPwdVal;
         aP1_GAMApiPar=this.AV9GAMApiPar;
         return AV9GAMApiPar ;
      }

      /// <summary>
      /// Queues the validation on a thread pool thread, using a new instance with its own context.
      /// The ref parameters are assigned back right after queueing, before the queued work has
      /// necessarily run, so values the background run writes later are not guaranteed to be in
      /// place when this returns.
      /// </summary>
      public void executeSubmit( ref SdtGAMUsrPwdValSDT aP0_GAMUsrPwdVal ,
                                 ref SdtGAMApiParSDT aP1_GAMApiPar )
      {
         pgamusrpwdval objpgamusrpwdval;
         objpgamusrpwdval = new pgamusrpwdval();
         objpgamusrpwdval.AV8GAMUsrPwdVal = aP0_GAMUsrPwdVal;
         objpgamusrpwdval.AV9GAMApiPar = aP1_GAMApiPar;
         objpgamusrpwdval.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamusrpwdval.executePrivateCatch));
         aP0_GAMUsrPwdVal=objpgamusrpwdval.AV8GAMUsrPwdVal;
         aP1_GAMApiPar=objpgamusrpwdval.AV9GAMApiPar;
      }

      /// <summary>
      /// Thread pool entry point. Any exception is written to the event log under the given source
      /// name instead of propagating, because an unhandled exception on a pool thread would
      /// otherwise end the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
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

      void executePrivate( )
      {
         // The result starts as a failure: err 1 with errid 25 is what the caller gets unless a
         // later branch overwrites it. One such case is an EXT repository whose version property
         // is neither GAM00 nor GAM10.
         AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
         AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 25;
         // Cleared here so the roles flag is 1 only when S201 actually fills roles from the
         // external service in this call.
         AV8GAMUsrPwdVal.gxTpr_Wsextwithroles = 0;
         AV50GAMRepId = AV8GAMUsrPwdVal.gxTpr_Gamrepid;
         // When both a login and a numeric user id are supplied, the login wins: the id is zeroed
         // here and later set from the matched row. An id with an empty login is kept and used for
         // the lookup.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMUsrPwdVal.gxTpr_Gamusrlogin)) && ( 0 != AV8GAMUsrPwdVal.gxTpr_Gamusrid ) )
         {
            AV8GAMUsrPwdVal.gxTpr_Gamusrid = 0;
         }
         // Nothing identifies the user: no repository id, no login and no user id. Example: RepId
         // 0, a login of only spaces (RTrim makes it empty) and id 0 give errid 15, and all
         // lookups are skipped. A zero repository id with a login still goes on to the lookups.
         if ( ( AV50GAMRepId == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMUsrPwdVal.gxTpr_Gamusrlogin)) ) && ( 0 == AV8GAMUsrPwdVal.gxTpr_Gamusrid ) )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 15;
         }
         else
         {
            // Fetches the OS and the Language value. Language, 1 or 3, later decides the service
            // name suffix, whether the base URL gets a trailing slash, and how the SOAP reply is
            // read.
            new pnwret095(context ).execute( out  AV20OS, out  AV19Language) ;
            // pgamretrepdata fills the repository record for this id by ref. The branches below
            // use its authentication type, its user-id kind (NAME or EMAIL) and its property list.
            AV21GAMRep.gxTpr_Gamrepid = AV50GAMRepId;
            new pgamretrepdata(context ).execute( ref  AV21GAMRep) ;
            /* Execute user subroutine: S26743 */
            S26743 ();
            // returnInSub is checked after each subroutine. When it is set, cleanup still runs
            // before leaving, so the data stores are committed.
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            // A non-blank Forceauttyp from the caller replaces the repository's authentication
            // type in the in-memory record for this call only. Nothing here writes that record
            // back.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMUsrPwdVal.gxTpr_Forceauttyp)) )
            {
               AV21GAMRep.gxTpr_Gamrepauttyp = AV8GAMUsrPwdVal.gxTpr_Forceauttyp;
            }
            // GAM and WIN both validate against the local user table through S1147. Any type other
            // than GAM, EXT, WIN or LDAP ends in errid 24.
            if ( StringUtil.StrCmp(AV21GAMRep.gxTpr_Gamrepauttyp, "GAM") == 0 )
            {
               /* Execute user subroutine: S1147 */
               S1147 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV21GAMRep.gxTpr_Gamrepauttyp, "EXT") == 0 )
            {
               /* Execute user subroutine: S25696 */
               S25696 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               /* Execute user subroutine: S13122 */
               S13122 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV21GAMRep.gxTpr_Gamrepauttyp, "WIN") == 0 )
            {
               /* Execute user subroutine: S1147 */
               S1147 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV21GAMRep.gxTpr_Gamrepauttyp, "LDAP") == 0 )
            {
               /* Execute user subroutine: S25696 */
               S25696 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               /* Execute user subroutine: S17144 */
               S17144 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            else
            {
               // Unknown authentication type: err stays 1 and errid becomes 24.
               AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 24;
            }
         }
         // Reached on every path that did not return early, including the errid 15 and 24 cases,
         // so the commit and the connection close happen here once.
         this.cleanup();
      }

      /// <summary>
      /// Local-table check used for GAM and WIN. It finds the user by login or id within the
      /// repository, then applies checks in this order: deleted, inactive, disabled with timeout,
      /// and finally the password. Each outcome sets errid in AV9GAMApiPar, and err is cleared only
      /// when the password matches.
      /// </summary>
      protected void S1147( )
      {
         // Only NAME and EMAIL repositories are handled. Any other user-id kind gives errid 15
         // without a query.
         if ( ( StringUtil.StrCmp(AV21GAMRep.gxTpr_Gamrepusrid, "NAME") == 0 ) || ( StringUtil.StrCmp(AV21GAMRep.gxTpr_Gamrepusrid, "EMAIL") == 0 ) )
         {
            AV63GAMRepUsrId = AV21GAMRep.gxTpr_Gamrepusrid;
            AV65GAMUsrId = AV8GAMUsrPwdVal.gxTpr_Gamusrid;
            // The login's case is normalized before the query: NAME uppercases it, EMAIL
            // lowercases it. Example: 'JDoe' becomes 'JDOE' for NAME and 'jdoe' for EMAIL. The
            // normalized login is also written back into the caller's SDT.
            if ( StringUtil.StrCmp(AV63GAMRepUsrId, "NAME") == 0 )
            {
               AV8GAMUsrPwdVal.gxTpr_Gamusrlogin = StringUtil.Upper( AV8GAMUsrPwdVal.gxTpr_Gamusrlogin);
            }
            else if ( StringUtil.StrCmp(AV63GAMRepUsrId, "EMAIL") == 0 )
            {
               AV8GAMUsrPwdVal.gxTpr_Gamusrlogin = StringUtil.Lower( AV8GAMUsrPwdVal.gxTpr_Gamusrlogin);
            }
            AV66GAMUsrLogin = AV8GAMUsrPwdVal.gxTpr_Gamusrlogin;
            // Row-found flag for the loop below. It stays 0 if the cursor returns no row, which
            // then gives errid 21.
            AV75GXLvl58 = 0;
            // dynParam picks which optional conditions of cursor 0 apply, based on the login, the
            // user-id kind and the given user id. It is called before execute(0) so the statement
            // matches the parameters passed there.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV8GAMUsrPwdVal.gxTpr_Gamusrlogin ,
                                                 AV63GAMRepUsrId ,
                                                 AV8GAMUsrPwdVal.gxTpr_Gamusrid ,
                                                 A1618GAMUsrName ,
                                                 A1619GAMUsrEMail ,
                                                 A1616GAMUsrId ,
                                                 AV65GAMUsrId ,
                                                 AV66GAMUsrLogin ,
                                                 A1539GAMRepId ,
                                                 AV50GAMRepId } ,
                                                 new int[]{
                                                 7, 7, 4, 7, 10, 7, 10, 4, 4, 7, 3, 3
                                                 }
            });
            /* Using cursor P00WQ2 */
            pr_default.execute(0, new Object[] {AV50GAMRepId, AV8GAMUsrPwdVal.gxTpr_Gamusrlogin, AV8GAMUsrPwdVal.gxTpr_Gamusrlogin, AV8GAMUsrPwdVal.gxTpr_Gamusrid});
            // Status 101 ends the loop. Each pass copies the current row out of the one-element
            // P00WQ2 buffers that initialize registered for cursor 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1616GAMUsrId = P00WQ2_A1616GAMUsrId[0];
               A1619GAMUsrEMail = P00WQ2_A1619GAMUsrEMail[0];
               n1619GAMUsrEMail = P00WQ2_n1619GAMUsrEMail[0];
               A1618GAMUsrName = P00WQ2_A1618GAMUsrName[0];
               n1618GAMUsrName = P00WQ2_n1618GAMUsrName[0];
               A1539GAMRepId = P00WQ2_A1539GAMRepId[0];
               A1617GAMUsrDlt = P00WQ2_A1617GAMUsrDlt[0];
               n1617GAMUsrDlt = P00WQ2_n1617GAMUsrDlt[0];
               A1629GAMUsrAct = P00WQ2_A1629GAMUsrAct[0];
               n1629GAMUsrAct = P00WQ2_n1629GAMUsrAct[0];
               A1635GAMUsrDis = P00WQ2_A1635GAMUsrDis[0];
               n1635GAMUsrDis = P00WQ2_n1635GAMUsrDis[0];
               A1627GAMUsrPwd = P00WQ2_A1627GAMUsrPwd[0];
               n1627GAMUsrPwd = P00WQ2_n1627GAMUsrPwd[0];
               AV75GXLvl58 = 1;
               // The matched row's id replaces whatever id the caller sent, so the caller gets it
               // back even when validation fails.
               AV8GAMUsrPwdVal.gxTpr_Gamusrid = A1616GAMUsrId;
               // A deleted user gets errid 15, but the loop does not stop. The password block
               // below is skipped because it needs Dlt 0, cursor 5 runs, and the next row is read.
               if ( A1617GAMUsrDlt == 1 )
               {
                  AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 15;
               }
               else
               {
                  // The active and disabled flags are stored encrypted with AV49Key and compared
                  // after Decrypt64 with the literals TRUE and FALSE. An inactive user gets errid
                  // 19, cursor 1 runs with the row's disabled value and keys, and the loop stops.
                  if ( StringUtil.StrCmp(Crypto.Decrypt64( A1629GAMUsrAct, AV49Key), "FALSE") == 0 )
                  {
                     AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 19;
                     /* Using cursor P00WQ3 */
                     pr_default.execute(1, new Object[] {n1635GAMUsrDis, A1635GAMUsrDis, A1539GAMRepId, A1616GAMUsrId});
                     pr_default.close(1);
                     if (true) break;
                  }
                  else if ( StringUtil.StrCmp(Crypto.Decrypt64( A1635GAMUsrDis, AV49Key), "TRUE") == 0 )
                  {
                     new pgamchktimeoutusrdis(context ).execute(  A1539GAMRepId,  A1616GAMUsrId, out  AV70UsrDisTimeout) ;
                     if ( AV70UsrDisTimeout == 1 )
                     {
                        // Re-encrypts FALSE into the in-memory disabled value and records audit
                        // action 32, keyed by the user id, through S122. Because A1635GAMUsrDis
                        // now decrypts to FALSE, the password check below is reached through its
                        // FALSE alternative.
                        A1635GAMUsrDis = Crypto.Encrypt64( "FALSE", AV49Key);
                        n1635GAMUsrDis = false;
                        AV71GAMAud.gxTpr_Gamaudactid = 32;
                        AV71GAMAud.gxTpr_Gamaudactkey1 = A1616GAMUsrId;
                        /* Execute user subroutine: S122 */
                        S122 ();
                        if ( returnInSub )
                        {
                           // On an early exit from S122, cursor 0 is closed here, because the
                           // close after the while would be skipped.
                           pr_default.close(0);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     else
                     {
                        AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 20;
                        /* Using cursor P00WQ4 */
                        pr_default.execute(2, new Object[] {n1635GAMUsrDis, A1635GAMUsrDis, A1539GAMRepId, A1616GAMUsrId});
                        pr_default.close(2);
                        if (true) break;
                     }
                  }
               }
               // The password check runs only for a row that is not deleted, is active, and is
               // either disabled with timeout 1 or not disabled. AV70UsrDisTimeout is a field, so
               // a value set for an earlier row in the same loop can still be there.
               if ( ( A1617GAMUsrDlt == 0 ) && ( StringUtil.StrCmp(Crypto.Decrypt64( A1629GAMUsrAct, AV49Key), "TRUE") == 0 ) && ( ( StringUtil.StrCmp(Crypto.Decrypt64( A1635GAMUsrDis, AV49Key), "TRUE") == 0 ) && ( AV70UsrDisTimeout == 1 ) || ( StringUtil.StrCmp(Crypto.Decrypt64( A1635GAMUsrDis, AV49Key), "FALSE") == 0 ) ) )
               {
                  // The stored password is decrypted, and both sides are trimmed before comparing,
                  // so leading and trailing spaces are ignored: stored 'abc' matches supplied '
                  // abc '. A match clears err and errid, runs cursor 3 and ends the loop.
                  AV10GAMUsrPwd = Crypto.Decrypt64( A1627GAMUsrPwd, AV49Key);
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV10GAMUsrPwd), StringUtil.Trim( AV8GAMUsrPwdVal.gxTpr_Gamusrpwd)) == 0 )
                  {
                     AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
                     AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 0;
                     /* Using cursor P00WQ5 */
                     pr_default.execute(3, new Object[] {n1635GAMUsrDis, A1635GAMUsrDis, A1539GAMRepId, A1616GAMUsrId});
                     pr_default.close(3);
                     if (true) break;
                  }
                  else
                  {
                     // Wrong password: errid 22 with err still 1, cursor 4 runs, and the loop
                     // ends, so no further row is tried.
                     AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 22;
                     /* Using cursor P00WQ6 */
                     pr_default.execute(4, new Object[] {n1635GAMUsrDis, A1635GAMUsrDis, A1539GAMRepId, A1616GAMUsrId});
                     pr_default.close(4);
                     if (true) break;
                  }
               }
               /* Using cursor P00WQ7 */
               pr_default.execute(5, new Object[] {n1635GAMUsrDis, A1635GAMUsrDis, A1539GAMRepId, A1616GAMUsrId});
               pr_default.close(5);
               pr_default.readNext(0);
            }
            // Closes cursor 0 whether the loop ended by break or because it ran out of rows.
            pr_default.close(0);
            // No row matched the repository and the login or id: errid 21.
            if ( AV75GXLvl58 == 0 )
            {
               AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 21;
            }
         }
         else
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 15;
         }
      }

      /// <summary>
      /// Prepares the credentials sent to the external service and picks the request format. With a
      /// private-key property set, the login and password are each encrypted with Encrypt64 under
      /// that key; otherwise they are sent as given. A DevSer value equal to the GeneXus message
      /// selects S141. Otherwise the version property chooses S151 for GAM00 or S161 for GAM10, and
      /// any other version sends nothing, leaving err 1 and errid 25.
      /// </summary>
      protected void S13122( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36GAMRepExtSecPrivKey)) )
         {
            AV18UserWS = Crypto.Encrypt64( AV8GAMUsrPwdVal.gxTpr_Gamusrlogin, AV36GAMRepExtSecPrivKey);
            AV17PasswordWS = Crypto.Encrypt64( AV8GAMUsrPwdVal.gxTpr_Gamusrpwd, AV36GAMRepExtSecPrivKey);
         }
         else
         {
            AV18UserWS = AV8GAMUsrPwdVal.gxTpr_Gamusrlogin;
            AV17PasswordWS = AV8GAMUsrPwdVal.gxTpr_Gamusrpwd;
         }
         if ( StringUtil.StrCmp(StringUtil.Trim( AV28GAMRepExtSecDevSer), context.GetMessage( "GeneXus")) == 0 )
         {
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV53GAMRepExtSecVersion, context.GetMessage( "GAM00")) == 0 )
            {
               /* Execute user subroutine: S151 */
               S151 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV53GAMRepExtSecVersion, context.GetMessage( "GAM10")) == 0 )
            {
               /* Execute user subroutine: S161 */
               S161 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
      }

      protected void S17144( )
      {
      }

      /// <summary>
      /// Fixed settings for the login service: the service name gets the .aspx suffix only when
      /// Language is 1, and the method is Execute. These values overwrite any loaded from the
      /// repository properties. S161 then builds and sends the request, and S181 maps the status
      /// found in AV60GAMWSLoginOut.
      /// </summary>
      protected void S141( )
      {
         AV32GAMRepExtSecName = ((AV19Language==1) ? "agamwslogin.aspx" : "agamwslogin");
         AV38GAMRepExtSecSOAPAct = "http://portal.example/action/AGAMWSLOGIN.Execute";
         AV33GAMRepExtSecNameSpc = "http://portal.example/";
         AV30GAMRepExtSecMethod = "Execute";
         /* Execute user subroutine: S161 */
         S161 ();
         if ( returnInSub )
         {
            return;
         }
         /* Execute user subroutine: S181 */
         S181 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Builds and sends the GAM10-style SOAP request and reads the reply into AV60GAMWSLoginOut.
      /// The envelope is written as raw text around an XML serialization of the login-in SDT, then
      /// POSTed to the service name relative to the base URL. An HTTP error only records a message
      /// in errdsc, and errid keeps its earlier value.
      /// </summary>
      protected void S161( )
      {
         AV14client.Host = StringUtil.Trim( AV29GAMRepExtSecHost);
         AV14client.Port = AV34GAMRepExtSecPort;
         AV14client.Secure = (int)(AV37GAMRepExtSecSecure);
         // Language 3 appends a slash to the base URL, and a base URL still blank after that
         // becomes '/'. Example: 'ws' with Language 3 becomes 'ws/', and a blank URL with Language
         // 1 becomes '/'.
         if ( AV19Language == 3 )
         {
            AV27GAMRepExtSecBaseURL = AV27GAMRepExtSecBaseURL + context.GetMessage( "/");
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27GAMRepExtSecBaseURL)) )
         {
            AV27GAMRepExtSecBaseURL = "/";
         }
         AV14client.BaseURL = AV27GAMRepExtSecBaseURL;
         // The SOAPAction header value is wrapped in double quotes, as SOAP 1.1 expects.
         AV14client.AddHeader(context.GetMessage( "Content-Type"), context.GetMessage( "text/xml; charset=UTF-8"));
         AV14client.AddHeader(context.GetMessage( "SOAPAction"), context.GetMessage( "\"")+StringUtil.Trim( AV38GAMRepExtSecSOAPAct)+context.GetMessage( "\""));
         // The writer is opened on the client, so the text written until Close forms the body of
         // the POST that Execute sends below.
         AV16writer.OpenRequest(AV14client);
         AV16writer.WriteRawText(context.GetMessage( "<?xml version = \"1.0\" encoding = \"UTF-8\"?>"));
         AV62SOAPElement = context.GetMessage( "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http:/")+context.GetMessage( "/schemas.xmlsoap.org/soap/envelope/\" ");
         AV62SOAPElement = AV62SOAPElement+context.GetMessage( "xmlns:xsd=\"http:/")+context.GetMessage( "/www.w3.org/2001/XMLSchema\" ");
         AV62SOAPElement = AV62SOAPElement+context.GetMessage( "xmlns:SOAP-ENC=\"http:/")+context.GetMessage( "/schemas.xmlsoap.org/soap/encoding/\" ");
         AV62SOAPElement = AV62SOAPElement+context.GetMessage( "xmlns:xsi=\"http:/")+context.GetMessage( "/www.w3.org/2001/XMLSchema-instance\">");
         AV16writer.WriteRawText(AV62SOAPElement);
         AV16writer.WriteRawText(context.GetMessage( "<SOAP-ENV:Body>"));
         AV16writer.WriteRawText(context.GetMessage( "<")+StringUtil.Trim( AV30GAMRepExtSecMethod)+context.GetMessage( " xmlns=\"")+StringUtil.Trim( AV33GAMRepExtSecNameSpc)+context.GetMessage( "\">"));
         AV59GAMWSLoginIn = new SdtGAMWSLoginInSDT(context);
         AV59GAMWSLoginIn.gxTpr_Gamusrlogin = AV18UserWS;
         AV59GAMWSLoginIn.gxTpr_Gamusrpwd = AV17PasswordWS;
         AV59GAMWSLoginIn.gxTpr_Gamusraddpar = AV8GAMUsrPwdVal.gxTpr_Gamusraddpar;
         // ToXml gives the login-in SDT with root GAMWSLoginInSDT in the default namespace GAM.
         // The two replacements rename the root to the prefixed Gamwslogininns:Gamwsloginin and
         // declare that prefix on the configured namespace. Example: with namespace urn:a,
         // xmlns="GAM" becomes xmlns:Gamwslogininns="urn:a" xmlns="GAM".
         AV40WSResponse = AV59GAMWSLoginIn.ToXml(false, "GAMWSLoginInSDT", "GAM");
         AV40WSResponse = StringUtil.StringReplace( AV40WSResponse, context.GetMessage( "GAMWSLoginInSDT"), context.GetMessage( "Gamwslogininns:Gamwsloginin"));
         AV11Text = context.GetMessage( "xmlns:Gamwslogininns=\"")+StringUtil.Trim( AV33GAMRepExtSecNameSpc)+context.GetMessage( "\" xmlns=\"GAM\"");
         AV40WSResponse = StringUtil.StringReplace( AV40WSResponse, context.GetMessage( "xmlns=\"GAM\""), AV11Text);
         AV16writer.WriteRawText(AV40WSResponse);
         AV16writer.WriteRawText(context.GetMessage( "</")+StringUtil.Trim( AV30GAMRepExtSecMethod)+context.GetMessage( ">"));
         AV16writer.WriteRawText(context.GetMessage( "</SOAP-ENV:Body>"));
         AV16writer.WriteRawText(context.GetMessage( "</SOAP-ENV:Envelope>"));
         AV16writer.Close();
         AV45WSExecute = StringUtil.Trim( AV32GAMRepExtSecName);
         AV14client.Execute(context.GetMessage( "POST"), AV45WSExecute);
         // The raw reply text is kept both in AV40WSResponse and in the caller's Wsresponse,
         // whatever the outcome.
         AV40WSResponse = AV14client.ToString();
         AV8GAMUsrPwdVal.gxTpr_Wsresponse = AV40WSResponse;
         // A positive ErrCode produces a message such as 'Error consuming webservice: 3 - '
         // followed by the description, stored in errdsc. S181 is not reached, so err 1 and the
         // earlier errid stay.
         if ( AV14client.ErrCode > 0 )
         {
            AV60GAMWSLoginOut.gxTpr_Wsmessage = context.GetMessage( "Error consuming webservice: ")+StringUtil.Trim( StringUtil.Str( (decimal)(AV14client.ErrCode), 10, 0))+context.GetMessage( " - ")+StringUtil.Trim( AV14client.ErrDescription);
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrdsc = AV60GAMWSLoginOut.gxTpr_Wsmessage;
         }
         else
         {
            // Language 1 reads the reply from the client's response, and Language 3 reads it from
            // the saved text. For any other value the reader is not opened, and neither reading
            // loop below runs.
            if ( (AV19Language==1) )
            {
               AV12xmlreader.OpenResponse(AV14client);
            }
            else if ( (AV19Language==3) )
            {
               AV12xmlreader.OpenFromString(AV40WSResponse);
            }
            AV47EndRead = 0;
            AV61NextResponse = 0;
            if ( (AV19Language==1) )
            {
               // Language 1: nodes are skipped until the GAMWSLOGIN.EXECUTERESPONSE element or the
               // element named after the method plus RESULT (compared in upper case) is seen. The
               // raw XML of the next node is then taken and the scan stops. S191 later parses that
               // XML with FromXml.
               while ( ! AV12xmlreader.EOF && AV47EndRead == 0 )
               {
                  AV12xmlreader.Read();
                  if ( AV61NextResponse == 0 )
                  {
                     if ( ( StringUtil.StrCmp(StringUtil.Upper( AV12xmlreader.Name), context.GetMessage( "GAMWSLOGIN.EXECUTERESPONSE")) == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV12xmlreader.Name), StringUtil.Upper( StringUtil.Trim( AV30GAMRepExtSecMethod))+context.GetMessage( "RESULT")) == 0 ) )
                     {
                        AV61NextResponse = 1;
                     }
                  }
                  else
                  {
                     AV40WSResponse = StringUtil.Trim( AV12xmlreader.ReadRawXML());
                     AV47EndRead = 1;
                  }
               }
            }
            else if ( (AV19Language==3) )
            {
               // Language 3: every node is walked and the output SDT is filled by element name. A
               // Users element creates a new user object, so Code, FirstName, LastName, EMail and
               // RoleCode are only stored if they come after it. Each RoleCode adds one role item.
               AV60GAMWSLoginOut = new SdtGAMWSLoginOutSDT(context);
               while ( ! AV12xmlreader.EOF )
               {
                  AV12xmlreader.Read();
                  if ( StringUtil.StrCmp(AV12xmlreader.Name, context.GetMessage( "WSVersion")) == 0 )
                  {
                     AV60GAMWSLoginOut.gxTpr_Wsversion = StringUtil.Trim( AV12xmlreader.Value);
                  }
                  else if ( StringUtil.StrCmp(AV12xmlreader.Name, context.GetMessage( "WSStatus")) == 0 )
                  {
                     AV60GAMWSLoginOut.gxTpr_Wsstatus = (int)(NumberUtil.Val( AV12xmlreader.Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV12xmlreader.Name, context.GetMessage( "WSMessage")) == 0 )
                  {
                     AV60GAMWSLoginOut.gxTpr_Wsmessage = StringUtil.Trim( AV12xmlreader.Value);
                  }
                  else if ( StringUtil.StrCmp(AV12xmlreader.Name, context.GetMessage( "Users")) == 0 )
                  {
                     AV60GAMWSLoginOut.gxTpr_User = new SdtGAMWSLoginOutUserSDT(context);
                  }
                  else if ( StringUtil.StrCmp(AV12xmlreader.Name, context.GetMessage( "Code")) == 0 )
                  {
                     AV60GAMWSLoginOut.gxTpr_User.gxTpr_Code = StringUtil.Trim( AV12xmlreader.Value);
                  }
                  else if ( StringUtil.StrCmp(AV12xmlreader.Name, context.GetMessage( "FirstName")) == 0 )
                  {
                     AV60GAMWSLoginOut.gxTpr_User.gxTpr_Firstname = StringUtil.Trim( AV12xmlreader.Value);
                  }
                  else if ( StringUtil.StrCmp(AV12xmlreader.Name, context.GetMessage( "LastName")) == 0 )
                  {
                     AV60GAMWSLoginOut.gxTpr_User.gxTpr_Lastname = StringUtil.Trim( AV12xmlreader.Value);
                  }
                  else if ( StringUtil.StrCmp(AV12xmlreader.Name, context.GetMessage( "EMail")) == 0 )
                  {
                     AV60GAMWSLoginOut.gxTpr_User.gxTpr_Email = StringUtil.Trim( AV12xmlreader.Value);
                  }
                  else if ( StringUtil.StrCmp(AV12xmlreader.Name, context.GetMessage( "RoleCode")) == 0 )
                  {
                     AV52GAMWSLoginUserRole = new SdtGAMWSLoginOutUserSDT_RoleItem(context);
                     AV52GAMWSLoginUserRole.gxTpr_Rolecode = StringUtil.Trim( AV12xmlreader.Value);
                     AV60GAMWSLoginOut.gxTpr_User.gxTpr_Roles.Add(AV52GAMWSLoginUserRole, 0);
                  }
               }
            }
            // The reader is closed before parsing. S191 acts only for Language 1, so for Language
            // 3 the fields filled in the loop above are what S181 checks. A blank reply skips
            // both, and errid stays as it was.
            AV12xmlreader.Close();
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40WSResponse)) )
            {
               /* Execute user subroutine: S191 */
               S191 ();
               if ( returnInSub )
               {
                  return;
               }
               /* Execute user subroutine: S181 */
               S181 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
      }

      /// <summary>
      /// Replaces AV60GAMWSLoginOut with a new object filled by FromXml from the extracted reply
      /// XML. Only the Language 1 path needs this, because the Language 3 loop fills the fields
      /// directly.
      /// </summary>
      protected void S191( )
      {
         if ( (AV19Language==1) )
         {
            AV60GAMWSLoginOut = new SdtGAMWSLoginOutSDT(context);
            AV60GAMWSLoginOut.FromXml(AV40WSResponse, "");
         }
      }

      /// <summary>
      /// Maps the service status to the API error. Status 1 creates or updates the local user
      /// through S201, 2 gives errid 21, 3 gives 22, 4 gives 20. Any other status gives 99999, with
      /// the service message as the description.
      /// </summary>
      protected void S181( )
      {
         if ( AV60GAMWSLoginOut.gxTpr_Wsstatus == 1 )
         {
            /* Execute user subroutine: S201 */
            S201 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( AV60GAMWSLoginOut.gxTpr_Wsstatus == 2 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 21;
         }
         else if ( AV60GAMWSLoginOut.gxTpr_Wsstatus == 3 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 22;
         }
         else if ( AV60GAMWSLoginOut.gxTpr_Wsstatus == 4 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 20;
         }
         else
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 99999;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrdsc = AV60GAMWSLoginOut.gxTpr_Wsmessage;
         }
      }

      /// <summary>
      /// GAM00-style request. Unlike S161, the method element carries the namespl prefix, the
      /// caller's additional parameters are written as separate elements, and the credentials
      /// follow as Puserid and Puserpwd. A blank base URL is used as is. After a successful POST,
      /// the reply's RETURN or method-plus-RESULT value is parsed by S211 and checked by S221.
      /// </summary>
      protected void S151( )
      {
         AV14client.Host = StringUtil.Trim( AV29GAMRepExtSecHost);
         AV14client.Port = AV34GAMRepExtSecPort;
         AV14client.Secure = (int)(AV37GAMRepExtSecSecure);
         if ( AV19Language == 3 )
         {
            AV27GAMRepExtSecBaseURL = AV27GAMRepExtSecBaseURL + context.GetMessage( "/");
         }
         AV14client.BaseURL = AV27GAMRepExtSecBaseURL;
         AV14client.AddHeader(context.GetMessage( "Content-Type"), context.GetMessage( "text/xml; charset=utf-8"));
         AV14client.AddHeader(context.GetMessage( "SOAPAction"), context.GetMessage( "\"")+StringUtil.Trim( AV38GAMRepExtSecSOAPAct)+context.GetMessage( "\""));
         AV16writer.OpenRequest(AV14client);
         AV16writer.WriteRawText(context.GetMessage( "<?xml version=\"1.0\" encoding=\"utf-8\" ?>"));
         AV16writer.WriteRawText(context.GetMessage( "<SOAP-ENV:Envelope xmlns:SOAP-ENC=\"http:/")+context.GetMessage( "/schemas.xmlsoap.org/soap/encoding/\" "));
         AV16writer.WriteRawText(context.GetMessage( "SOAP-ENV:encodingStyle=\"http:/")+context.GetMessage( "/schemas.xmlsoap.org/soap/encoding/\" "));
         AV16writer.WriteRawText(context.GetMessage( "xmlns:xsi=\"http:/")+context.GetMessage( "/www.w3.org/1999/XMLSchema-instance\" "));
         AV16writer.WriteRawText(context.GetMessage( "xmlns:SOAP-ENV=\"http:/")+context.GetMessage( "/schemas.xmlsoap.org/soap/envelope/\" "));
         AV16writer.WriteRawText(context.GetMessage( "xmlns:xsd=\"http:/")+context.GetMessage( "/www.w3.org/1999/XMLSchema\">"));
         AV16writer.WriteRawText(context.GetMessage( "<SOAP-ENV:Body>"));
         AV16writer.WriteRawText(context.GetMessage( "<namespl:")+StringUtil.Trim( AV30GAMRepExtSecMethod)+context.GetMessage( " xmlns:namespl=\"")+StringUtil.Trim( AV33GAMRepExtSecNameSpc)+context.GetMessage( "\">"));
         AV76GXV1 = 1;
         // Additional parameters are written in list order. The collection is 1-based, so the loop
         // runs from 1 to Count inclusive. Each becomes an element named by its id with its value
         // as content: id Domain with value X gives a Domain element holding X.
         while ( AV76GXV1 <= AV8GAMUsrPwdVal.gxTpr_Gamusraddpar.Count )
         {
            AV13GAMUsrPwdValAddPar = (SdtGAMUsrPwdValAddParSDT)AV8GAMUsrPwdVal.gxTpr_Gamusraddpar.Item(AV76GXV1);
            AV16writer.WriteElement( AV13GAMUsrPwdValAddPar.gxTpr_Gamaddparid, AV13GAMUsrPwdValAddPar.gxTpr_Gamaddparvalue);
            AV76GXV1 = (int)(AV76GXV1+1);
         }
         AV16writer.WriteElement( context.GetMessage( "Puserid"), AV18UserWS);
         AV16writer.WriteElement( context.GetMessage( "Puserpwd"), AV17PasswordWS);
         AV16writer.WriteRawText(context.GetMessage( "</namespl:")+StringUtil.Trim( AV30GAMRepExtSecMethod)+context.GetMessage( "></SOAP-ENV:Body></SOAP-ENV:Envelope>"));
         AV16writer.Close();
         AV45WSExecute = StringUtil.Trim( AV32GAMRepExtSecName);
         AV14client.Execute(context.GetMessage( "POST"), AV45WSExecute);
         AV40WSResponse = AV14client.ToString();
         AV8GAMUsrPwdVal.gxTpr_Wsresponse = AV40WSResponse;
         if ( AV14client.ErrCode > 0 )
         {
            AV60GAMWSLoginOut.gxTpr_Wsmessage = context.GetMessage( "Error consuming webservice: ")+StringUtil.Trim( StringUtil.Str( (decimal)(AV14client.ErrCode), 10, 0))+context.GetMessage( " - ")+StringUtil.Trim( AV14client.ErrDescription);
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrdsc = AV60GAMWSLoginOut.gxTpr_Wsmessage;
         }
         else
         {
            // Language is fetched again here, before choosing how to read the reply.
            new pnwret095(context ).execute( out  AV20OS, out  AV19Language) ;
            if ( (AV19Language==1) )
            {
               AV12xmlreader.OpenResponse(AV14client);
            }
            else if ( (AV19Language==3) )
            {
               AV12xmlreader.OpenFromString(AV40WSResponse);
            }
            AV47EndRead = 0;
            // Stops at the first RETURN or method-plus-RESULT element (compared in upper case) and
            // keeps its trimmed value as the text to parse. If neither appears, the whole raw
            // reply stays in AV40WSResponse.
            while ( ! AV12xmlreader.EOF && AV47EndRead == 0 )
            {
               AV12xmlreader.Read();
               if ( ( StringUtil.StrCmp(StringUtil.Upper( AV12xmlreader.Name), "RETURN") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV12xmlreader.Name), StringUtil.Upper( StringUtil.Trim( AV30GAMRepExtSecMethod))+context.GetMessage( "RESULT")) == 0 ) )
               {
                  AV40WSResponse = StringUtil.Trim( AV12xmlreader.Value);
                  AV47EndRead = 1;
               }
            }
            AV12xmlreader.Close();
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40WSResponse)) )
            {
               /* Execute user subroutine: S211 */
               S211 ();
               if ( returnInSub )
               {
                  return;
               }
               /* Execute user subroutine: S221 */
               S221 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            else
            {
               // An empty result gives Wsstatus 8 and errid 25.
               AV60GAMWSLoginOut.gxTpr_Wsstatus = 8;
               AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 25;
            }
         }
      }

      /// <summary>
      /// Parses the GAM00 result text, expected to be XML with a DATA root. ReadType moves forward
      /// to each named element in this fixed order, so the reply must list them in that order. The
      /// ErrorCode value drives S221, Domain is read and discarded, and only the first ProfileCode
      /// becomes a role.
      /// </summary>
      protected void S211( )
      {
         AV60GAMWSLoginOut = new SdtGAMWSLoginOutSDT(context);
         AV60GAMWSLoginOut.gxTpr_Wsversion = context.GetMessage( "0.0");
         AV12xmlreader.OpenFromString(AV40WSResponse);
         AV12xmlreader.ReadType(1, "DATA");
         AV12xmlreader.ReadType(1, context.GetMessage( "ErrorCode"));
         // Val reads the text with '.' as the decimal separator, and the cast to short truncates,
         // so a code of 2.7 becomes 2.
         AV44MsgIdGAM00 = (short)(NumberUtil.Val( AV12xmlreader.Value, "."));
         AV12xmlreader.ReadType(1, context.GetMessage( "ErrorDsc"));
         AV60GAMWSLoginOut.gxTpr_Wsmessage = StringUtil.Trim( AV12xmlreader.Value);
         AV12xmlreader.ReadType(1, context.GetMessage( "Users"));
         AV60GAMWSLoginOut.gxTpr_User = new SdtGAMWSLoginOutUserSDT(context);
         AV12xmlreader.ReadType(1, context.GetMessage( "Domain"));
         AV43Dummy = AV12xmlreader.Value;
         AV12xmlreader.ReadType(1, context.GetMessage( "Code"));
         AV60GAMWSLoginOut.gxTpr_User.gxTpr_Code = StringUtil.Trim( AV12xmlreader.Value);
         AV12xmlreader.ReadType(1, context.GetMessage( "FirstName"));
         AV60GAMWSLoginOut.gxTpr_User.gxTpr_Firstname = StringUtil.Trim( AV12xmlreader.Value);
         AV12xmlreader.ReadType(1, context.GetMessage( "LastName"));
         AV60GAMWSLoginOut.gxTpr_User.gxTpr_Lastname = StringUtil.Trim( AV12xmlreader.Value);
         AV12xmlreader.ReadType(1, context.GetMessage( "EMail"));
         AV60GAMWSLoginOut.gxTpr_User.gxTpr_Email = StringUtil.Trim( AV12xmlreader.Value);
         AV12xmlreader.ReadType(1, context.GetMessage( "Profiles"));
         AV12xmlreader.ReadType(1, context.GetMessage( "ProfileCode"));
         AV52GAMWSLoginUserRole = new SdtGAMWSLoginOutUserSDT_RoleItem(context);
         AV52GAMWSLoginUserRole.gxTpr_Rolecode = StringUtil.Trim( AV12xmlreader.Value);
         AV60GAMWSLoginOut.gxTpr_User.gxTpr_Roles.Add(AV52GAMWSLoginUserRole, 0);
         AV12xmlreader.Close();
      }

      /// <summary>
      /// Code 999 skips the user update entirely. Code 0 with a blank first name is changed to 8
      /// and treated as a failure. Code 0 with a first name creates or updates the user through
      /// S201. S231 then always maps the final code to errid. Example: code 0 with a blank
      /// FirstName becomes 8, which gives errid 25.
      /// </summary>
      protected void S221( )
      {
         if ( AV44MsgIdGAM00 != 999 )
         {
            if ( ( AV44MsgIdGAM00 == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV60GAMWSLoginOut.gxTpr_User.gxTpr_Firstname)) )
            {
               AV44MsgIdGAM00 = 8;
            }
            else
            {
               if ( AV44MsgIdGAM00 == 0 )
               {
                  /* Execute user subroutine: S201 */
                  S201 ();
                  if ( returnInSub )
                  {
                     return;
                  }
               }
            }
         }
         /* Execute user subroutine: S231 */
         S231 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Translates the GAM00 code to errid. Code 0 succeeds (Wsstatus 1, err 0, errid 0). 1 and 6
      /// give 22, 2 gives 21, 3 gives 17, 4 and 8 give 25, and 5 gives 15. Any other code, 7 and
      /// 999 included, gives 99999 with the service message as description. Wsstatus stays 0 for
      /// every code except 0.
      /// </summary>
      protected void S231( )
      {
         AV60GAMWSLoginOut.gxTpr_Wsstatus = 0;
         if ( AV44MsgIdGAM00 == 0 )
         {
            AV60GAMWSLoginOut.gxTpr_Wsstatus = 1;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 0;
         }
         else if ( AV44MsgIdGAM00 == 1 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 22;
         }
         else if ( AV44MsgIdGAM00 == 2 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 21;
         }
         else if ( AV44MsgIdGAM00 == 3 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 17;
         }
         else if ( AV44MsgIdGAM00 == 4 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 25;
         }
         else if ( AV44MsgIdGAM00 == 5 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 15;
         }
         else if ( AV44MsgIdGAM00 == 6 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 22;
         }
         else if ( AV44MsgIdGAM00 == 8 )
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 25;
         }
         else
         {
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 99999;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrdsc = AV60GAMWSLoginOut.gxTpr_Wsmessage;
         }
      }

      /// <summary>
      /// Creates or updates the local user after the external service accepted the login. It looks
      /// up the user by login in the repository (cursor 6), then by external id (cursor 8), and
      /// inserts through S241 only when both find nothing. Each matching row found is overwritten
      /// with the service's data. Finally it fills roles when the repository function is
      /// AUTHANDROLES and returns the resolved user id.
      /// </summary>
      protected void S201( )
      {
         AV54GAMUsr = new SdtGAMUsrSDT(context);
         AV54GAMUsr.gxTpr_Gamrepid = AV50GAMRepId;
         AV54GAMUsr.gxTpr_Gamusrid = AV8GAMUsrPwdVal.gxTpr_Gamusrid;
         AV54GAMUsr.gxTpr_Gamusrdlt = 0;
         AV54GAMUsr.gxTpr_Gamusract = "TRUE";
         AV54GAMUsr.gxTpr_Gamusrdis = "FALSE";
         AV54GAMUsr.gxTpr_Gamusrpwd = AV8GAMUsrPwdVal.gxTpr_Gamusrpwd;
         AV54GAMUsr.gxTpr_Gamusrpwdconf = AV8GAMUsrPwdVal.gxTpr_Gamusrpwd;
         // The name comes from the login before the case normalization below, so it keeps the
         // caller's casing. The lookup uses the normalized form.
         AV54GAMUsr.gxTpr_Gamusrname = AV8GAMUsrPwdVal.gxTpr_Gamusrlogin;
         AV54GAMUsr.gxTpr_Gamusrextid = AV60GAMWSLoginOut.gxTpr_User.gxTpr_Code;
         AV54GAMUsr.gxTpr_Gamusrfirstname = AV60GAMWSLoginOut.gxTpr_User.gxTpr_Firstname;
         AV54GAMUsr.gxTpr_Gamusrlastname = AV60GAMWSLoginOut.gxTpr_User.gxTpr_Lastname;
         AV54GAMUsr.gxTpr_Gamusremail = AV60GAMWSLoginOut.gxTpr_User.gxTpr_Email;
         AV63GAMRepUsrId = AV21GAMRep.gxTpr_Gamrepusrid;
         AV65GAMUsrId = 0;
         if ( StringUtil.StrCmp(AV63GAMRepUsrId, "NAME") == 0 )
         {
            AV8GAMUsrPwdVal.gxTpr_Gamusrlogin = StringUtil.Upper( AV8GAMUsrPwdVal.gxTpr_Gamusrlogin);
         }
         else if ( StringUtil.StrCmp(AV63GAMRepUsrId, "EMAIL") == 0 )
         {
            AV8GAMUsrPwdVal.gxTpr_Gamusrlogin = StringUtil.Lower( AV8GAMUsrPwdVal.gxTpr_Gamusrlogin);
         }
         AV77GXLvl588 = 0;
         // dynParam chooses cursor 6's conditions from the login and the user-id kind, as in
         // S1147, but without the user-id alternative.
         pr_default.dynParam(6, new Object[]{ new Object[]{
                                              AV8GAMUsrPwdVal.gxTpr_Gamusrlogin ,
                                              AV63GAMRepUsrId ,
                                              A1618GAMUsrName ,
                                              A1619GAMUsrEMail ,
                                              A1539GAMRepId ,
                                              AV50GAMRepId ,
                                              A1617GAMUsrDlt } ,
                                              new int[]{
                                              7, 7, 7, 10, 7, 10, 3, 3, 2, 10
                                              }
         });
         /* Using cursor P00WQ8 */
         pr_default.execute(6, new Object[] {AV50GAMRepId, AV8GAMUsrPwdVal.gxTpr_Gamusrlogin, AV8GAMUsrPwdVal.gxTpr_Gamusrlogin});
         // Every matching row is updated, not only the first, because this loop has no break.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1617GAMUsrDlt = P00WQ8_A1617GAMUsrDlt[0];
            n1617GAMUsrDlt = P00WQ8_n1617GAMUsrDlt[0];
            A1619GAMUsrEMail = P00WQ8_A1619GAMUsrEMail[0];
            n1619GAMUsrEMail = P00WQ8_n1619GAMUsrEMail[0];
            A1618GAMUsrName = P00WQ8_A1618GAMUsrName[0];
            n1618GAMUsrName = P00WQ8_n1618GAMUsrName[0];
            A1539GAMRepId = P00WQ8_A1539GAMRepId[0];
            A1616GAMUsrId = P00WQ8_A1616GAMUsrId[0];
            A1629GAMUsrAct = P00WQ8_A1629GAMUsrAct[0];
            n1629GAMUsrAct = P00WQ8_n1629GAMUsrAct[0];
            A1635GAMUsrDis = P00WQ8_A1635GAMUsrDis[0];
            n1635GAMUsrDis = P00WQ8_n1635GAMUsrDis[0];
            A1627GAMUsrPwd = P00WQ8_A1627GAMUsrPwd[0];
            n1627GAMUsrPwd = P00WQ8_n1627GAMUsrPwd[0];
            A1636GAMUsrSecPolId = P00WQ8_A1636GAMUsrSecPolId[0];
            n1636GAMUsrSecPolId = P00WQ8_n1636GAMUsrSecPolId[0];
            A1634GAMUsrPwdNevExp = P00WQ8_A1634GAMUsrPwdNevExp[0];
            n1634GAMUsrPwdNevExp = P00WQ8_n1634GAMUsrPwdNevExp[0];
            A1633GAMUsrNotChgPwd = P00WQ8_A1633GAMUsrNotChgPwd[0];
            n1633GAMUsrNotChgPwd = P00WQ8_n1633GAMUsrNotChgPwd[0];
            A1637GAMUsrChkReg = P00WQ8_A1637GAMUsrChkReg[0];
            n1637GAMUsrChkReg = P00WQ8_n1637GAMUsrChkReg[0];
            A1801GAMUsrExtId = P00WQ8_A1801GAMUsrExtId[0];
            n1801GAMUsrExtId = P00WQ8_n1801GAMUsrExtId[0];
            A1620GAMUsrFirstName = P00WQ8_A1620GAMUsrFirstName[0];
            n1620GAMUsrFirstName = P00WQ8_n1620GAMUsrFirstName[0];
            A1621GAMUsrLastName = P00WQ8_A1621GAMUsrLastName[0];
            n1621GAMUsrLastName = P00WQ8_n1621GAMUsrLastName[0];
            AV77GXLvl588 = 1;
            AV54GAMUsr.gxTpr_Gamusrid = A1616GAMUsrId;
            // The stored flags and the password are re-encrypted with AV49Key from the new values:
            // not deleted, active TRUE, disabled FALSE, and the password just entered.
            A1617GAMUsrDlt = AV54GAMUsr.gxTpr_Gamusrdlt;
            n1617GAMUsrDlt = false;
            A1629GAMUsrAct = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusract, AV49Key);
            n1629GAMUsrAct = false;
            A1635GAMUsrDis = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusrdis, AV49Key);
            n1635GAMUsrDis = false;
            A1627GAMUsrPwd = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusrpwd, AV49Key);
            n1627GAMUsrPwd = false;
            // Builds the check register from six fields joined by ';': deleted, active, the
            // decrypted not-change-password flag, the decrypted never-expires flag, disabled, and
            // the security policy id. It is then encrypted. Example for policy 3:
            // 0;TRUE;notchg;nevexp;FALSE;3, where notchg and nevexp stand for the decrypted flags.
            AV55GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV54GAMUsr.gxTpr_Gamusrdlt), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV54GAMUsr.gxTpr_Gamusract)+context.GetMessage( ";")+StringUtil.Trim( Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV49Key))+context.GetMessage( ";")+StringUtil.Trim( Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV49Key))+context.GetMessage( ";")+StringUtil.Trim( AV54GAMUsr.gxTpr_Gamusrdis)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A1636GAMUsrSecPolId), 10, 0));
            A1637GAMUsrChkReg = Crypto.Encrypt64( AV55GAMRepChkRegNew, AV49Key);
            n1637GAMUsrChkReg = false;
            A1801GAMUsrExtId = AV54GAMUsr.gxTpr_Gamusrextid;
            n1801GAMUsrExtId = false;
            A1620GAMUsrFirstName = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusrfirstname, AV49Key);
            n1620GAMUsrFirstName = false;
            A1621GAMUsrLastName = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusrlastname, AV49Key);
            n1621GAMUsrLastName = false;
            // The e-mail is overwritten only for NAME repositories. For other kinds the row's
            // stored e-mail is passed to the update unchanged.
            if ( StringUtil.StrCmp(AV21GAMRep.gxTpr_Gamrepusrid, "NAME") == 0 )
            {
               A1619GAMUsrEMail = AV54GAMUsr.gxTpr_Gamusremail;
               n1619GAMUsrEMail = false;
            }
            // Success is recorded before the update statement runs.
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 0;
            /* Using cursor P00WQ9 */
            pr_default.execute(7, new Object[] {n1617GAMUsrDlt, A1617GAMUsrDlt, n1619GAMUsrEMail, A1619GAMUsrEMail, n1629GAMUsrAct, A1629GAMUsrAct, n1635GAMUsrDis, A1635GAMUsrDis, n1627GAMUsrPwd, A1627GAMUsrPwd, n1637GAMUsrChkReg, A1637GAMUsrChkReg, n1801GAMUsrExtId, A1801GAMUsrExtId, n1620GAMUsrFirstName, A1620GAMUsrFirstName, n1621GAMUsrLastName, A1621GAMUsrLastName, A1539GAMRepId, A1616GAMUsrId});
            pr_default.close(7);
            pr_default.readNext(6);
         }
         pr_default.close(6);
         if ( AV77GXLvl588 == 0 )
         {
            // No row matched the login: the external id from the service is tried next if it is
            // not blank. A blank id goes straight to insertion.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54GAMUsr.gxTpr_Gamusrextid)) )
            {
               AV78GXLvl623 = 0;
               /* Using cursor P00WQ10 */
               pr_default.execute(8, new Object[] {AV54GAMUsr.gxTpr_Gamusrextid, AV50GAMRepId});
               // Same overwrite as above for each row with this external id in the repository,
               // with the e-mail again written only for NAME repositories. The update passes no
               // name, so a user found this way keeps its stored name.
               while ( (pr_default.getStatus(8) != 101) )
               {
                  A1539GAMRepId = P00WQ10_A1539GAMRepId[0];
                  A1617GAMUsrDlt = P00WQ10_A1617GAMUsrDlt[0];
                  n1617GAMUsrDlt = P00WQ10_n1617GAMUsrDlt[0];
                  A1801GAMUsrExtId = P00WQ10_A1801GAMUsrExtId[0];
                  n1801GAMUsrExtId = P00WQ10_n1801GAMUsrExtId[0];
                  A1616GAMUsrId = P00WQ10_A1616GAMUsrId[0];
                  A1629GAMUsrAct = P00WQ10_A1629GAMUsrAct[0];
                  n1629GAMUsrAct = P00WQ10_n1629GAMUsrAct[0];
                  A1635GAMUsrDis = P00WQ10_A1635GAMUsrDis[0];
                  n1635GAMUsrDis = P00WQ10_n1635GAMUsrDis[0];
                  A1627GAMUsrPwd = P00WQ10_A1627GAMUsrPwd[0];
                  n1627GAMUsrPwd = P00WQ10_n1627GAMUsrPwd[0];
                  A1636GAMUsrSecPolId = P00WQ10_A1636GAMUsrSecPolId[0];
                  n1636GAMUsrSecPolId = P00WQ10_n1636GAMUsrSecPolId[0];
                  A1634GAMUsrPwdNevExp = P00WQ10_A1634GAMUsrPwdNevExp[0];
                  n1634GAMUsrPwdNevExp = P00WQ10_n1634GAMUsrPwdNevExp[0];
                  A1633GAMUsrNotChgPwd = P00WQ10_A1633GAMUsrNotChgPwd[0];
                  n1633GAMUsrNotChgPwd = P00WQ10_n1633GAMUsrNotChgPwd[0];
                  A1637GAMUsrChkReg = P00WQ10_A1637GAMUsrChkReg[0];
                  n1637GAMUsrChkReg = P00WQ10_n1637GAMUsrChkReg[0];
                  A1620GAMUsrFirstName = P00WQ10_A1620GAMUsrFirstName[0];
                  n1620GAMUsrFirstName = P00WQ10_n1620GAMUsrFirstName[0];
                  A1621GAMUsrLastName = P00WQ10_A1621GAMUsrLastName[0];
                  n1621GAMUsrLastName = P00WQ10_n1621GAMUsrLastName[0];
                  A1619GAMUsrEMail = P00WQ10_A1619GAMUsrEMail[0];
                  n1619GAMUsrEMail = P00WQ10_n1619GAMUsrEMail[0];
                  AV78GXLvl623 = 1;
                  AV54GAMUsr.gxTpr_Gamusrid = A1616GAMUsrId;
                  A1617GAMUsrDlt = AV54GAMUsr.gxTpr_Gamusrdlt;
                  n1617GAMUsrDlt = false;
                  A1629GAMUsrAct = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusract, AV49Key);
                  n1629GAMUsrAct = false;
                  A1635GAMUsrDis = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusrdis, AV49Key);
                  n1635GAMUsrDis = false;
                  A1627GAMUsrPwd = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusrpwd, AV49Key);
                  n1627GAMUsrPwd = false;
                  AV55GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV54GAMUsr.gxTpr_Gamusrdlt), 10, 0))+context.GetMessage( ";")+StringUtil.Trim( AV54GAMUsr.gxTpr_Gamusract)+context.GetMessage( ";")+StringUtil.Trim( Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV49Key))+context.GetMessage( ";")+StringUtil.Trim( Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV49Key))+context.GetMessage( ";")+StringUtil.Trim( AV54GAMUsr.gxTpr_Gamusrdis)+context.GetMessage( ";")+StringUtil.Trim( StringUtil.Str( (decimal)(A1636GAMUsrSecPolId), 10, 0));
                  A1637GAMUsrChkReg = Crypto.Encrypt64( AV55GAMRepChkRegNew, AV49Key);
                  n1637GAMUsrChkReg = false;
                  A1801GAMUsrExtId = AV54GAMUsr.gxTpr_Gamusrextid;
                  n1801GAMUsrExtId = false;
                  A1620GAMUsrFirstName = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusrfirstname, AV49Key);
                  n1620GAMUsrFirstName = false;
                  A1621GAMUsrLastName = Crypto.Encrypt64( AV54GAMUsr.gxTpr_Gamusrlastname, AV49Key);
                  n1621GAMUsrLastName = false;
                  if ( StringUtil.StrCmp(AV21GAMRep.gxTpr_Gamrepusrid, "NAME") == 0 )
                  {
                     A1619GAMUsrEMail = AV54GAMUsr.gxTpr_Gamusremail;
                     n1619GAMUsrEMail = false;
                  }
                  AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
                  AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 0;
                  /* Using cursor P00WQ11 */
                  pr_default.execute(9, new Object[] {n1617GAMUsrDlt, A1617GAMUsrDlt, n1801GAMUsrExtId, A1801GAMUsrExtId, n1629GAMUsrAct, A1629GAMUsrAct, n1635GAMUsrDis, A1635GAMUsrDis, n1627GAMUsrPwd, A1627GAMUsrPwd, n1637GAMUsrChkReg, A1637GAMUsrChkReg, n1620GAMUsrFirstName, A1620GAMUsrFirstName, n1621GAMUsrLastName, A1621GAMUsrLastName, n1619GAMUsrEMail, A1619GAMUsrEMail, A1539GAMRepId, A1616GAMUsrId});
                  pr_default.close(9);
                  pr_default.readNext(8);
               }
               pr_default.close(8);
               // Neither lookup matched: S241 inserts the new user and replaces AV9GAMApiPar with
               // the insert's result.
               if ( AV78GXLvl623 == 0 )
               {
                  /* Execute user subroutine: S241 */
                  S241 ();
                  if ( returnInSub )
                  {
                     return;
                  }
               }
            }
            else
            {
               /* Execute user subroutine: S241 */
               S241 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
         // pgamretansusrid returns an id for the repository. A resolved user id of 0, or one equal
         // to that id, is rejected below.
         new pgamretansusrid(context ).execute(  AV50GAMRepId, out  AV67GAMUsrAnsId) ;
         // A nonzero id that differs from AV67GAMUsrAnsId is accepted: err 0, errid 0, and the id
         // goes back to the caller. Otherwise the caller gets AV67GAMUsrAnsId, with err 0 but
         // errid 15.
         if ( ( AV54GAMUsr.gxTpr_Gamusrid != 0 ) && ( AV54GAMUsr.gxTpr_Gamusrid != AV67GAMUsrAnsId ) )
         {
            // Roles come from the service only when the repository's function property is
            // AUTHANDROLES. Each non-blank role code is matched against the repository's local
            // roles through cursor 10. Several rows can match one code, and every matching role id
            // is appended.
            if ( StringUtil.StrCmp(AV57GAMRepExtSecFunction, "AUTHANDROLES") == 0 )
            {
               AV8GAMUsrPwdVal.gxTpr_Wsextwithroles = 1;
               AV79GXV2 = 1;
               while ( AV79GXV2 <= AV60GAMWSLoginOut.gxTpr_User.gxTpr_Roles.Count )
               {
                  AV52GAMWSLoginUserRole = (SdtGAMWSLoginOutUserSDT_RoleItem)AV60GAMWSLoginOut.gxTpr_User.gxTpr_Roles.Item(AV79GXV2);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52GAMWSLoginUserRole.gxTpr_Rolecode)) )
                  {
                     /* Using cursor P00WQ12 */
                     pr_default.execute(10, new Object[] {AV50GAMRepId, AV52GAMWSLoginUserRole.gxTpr_Rolecode});
                     while ( (pr_default.getStatus(10) != 101) )
                     {
                        A1802GAMRolExtId = P00WQ12_A1802GAMRolExtId[0];
                        n1802GAMRolExtId = P00WQ12_n1802GAMRolExtId[0];
                        A1539GAMRepId = P00WQ12_A1539GAMRepId[0];
                        A1591GAMRolId = P00WQ12_A1591GAMRolId[0];
                        AV56GAMUsrPwdValRoles = new SdtGAMUsrPwdValSDT_RoleItem(context);
                        AV56GAMUsrPwdValRoles.gxTpr_Gamrolid = A1591GAMRolId;
                        AV8GAMUsrPwdVal.gxTpr_Roles.Add(AV56GAMUsrPwdValRoles, 0);
                        pr_default.readNext(10);
                     }
                     pr_default.close(10);
                  }
                  AV79GXV2 = (int)(AV79GXV2+1);
               }
               // Count includes any roles already in the caller's list. When it is still 0, the
               // default role id from the GAMRepExtSecRolDft property is added. Example: codes
               // that match nothing and a property value of 5 give the list [5].
               if ( AV8GAMUsrPwdVal.gxTpr_Roles.Count == 0 )
               {
                  AV56GAMUsrPwdValRoles = new SdtGAMUsrPwdValSDT_RoleItem(context);
                  AV56GAMUsrPwdValRoles.gxTpr_Gamrolid = AV42GAMRepExtSecRolDft;
                  AV8GAMUsrPwdVal.gxTpr_Roles.Add(AV56GAMUsrPwdValRoles, 0);
               }
            }
            AV8GAMUsrPwdVal.gxTpr_Gamusrid = AV54GAMUsr.gxTpr_Gamusrid;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 0;
         }
         else
         {
            AV8GAMUsrPwdVal.gxTpr_Gamusrid = AV67GAMUsrAnsId;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
            AV9GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = 15;
         }
      }

      /// <summary>
      /// Inserts the user through pgamapiusr in INS mode with commit 1. The new AV9GAMApiPar
      /// receives the insert's outcome and, because execute assigns this field back, is what the
      /// caller sees, so the earlier error values are dropped. The id check in S201 uses whatever
      /// id AV54GAMUsr holds after this call.
      /// </summary>
      protected void S241( )
      {
         AV9GAMApiPar = new SdtGAMApiParSDT(context);
         AV9GAMApiPar.gxTpr_Gammode = "INS";
         AV9GAMApiPar.gxTpr_Gamcommit = 1;
         new pgamapiusr(context ).execute( ref  AV54GAMUsr, ref  AV9GAMApiPar) ;
      }

      /// <summary>
      /// Copies repository properties into the fields used by the web-service subroutines, matching
      /// each property id against message keys. Numeric values (port, secure, timeout,
      /// authentication, method, default role) are read with Val using '.' and then cast, so 8080.9
      /// as a port becomes 8080. When an id appears more than once, the last such item in the list
      /// wins. Unknown ids are ignored.
      /// </summary>
      protected void S25696( )
      {
         AV81GXV3 = 1;
         while ( AV81GXV3 <= AV21GAMRep.gxTpr_Gamrepprop.Count )
         {
            AV41GAMRepPropItem = (SdtGAMRetRepDataSDT_GAMRepPropItem)AV21GAMRep.gxTpr_Gamrepprop.Item(AV81GXV3);
            AV82GXV4 = 1;
            while ( AV82GXV4 <= AV21GAMRep.gxTpr_Gamrepprop.Count )
            {
               AV41GAMRepPropItem = (SdtGAMRetRepDataSDT_GAMRepPropItem)AV21GAMRep.gxTpr_Gamrepprop.Item(AV82GXV4);
               if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecFunction")) == 0 )
               {
                  AV57GAMRepExtSecFunction = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecRolDft")) == 0 )
               {
                  AV42GAMRepExtSecRolDft = (int)(NumberUtil.Val( AV41GAMRepPropItem.gxTpr_Gamreppropval, "."));
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecDevSer")) == 0 )
               {
                  AV28GAMRepExtSecDevSer = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecVersion")) == 0 )
               {
                  AV53GAMRepExtSecVersion = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecPrivKey")) == 0 )
               {
                  AV36GAMRepExtSecPrivKey = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecHost")) == 0 )
               {
                  AV29GAMRepExtSecHost = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecPort")) == 0 )
               {
                  AV34GAMRepExtSecPort = (int)(NumberUtil.Val( AV41GAMRepPropItem.gxTpr_Gamreppropval, "."));
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecBaseURL")) == 0 )
               {
                  AV27GAMRepExtSecBaseURL = StringUtil.Trim( AV41GAMRepPropItem.gxTpr_Gamreppropval);
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecSecure")) == 0 )
               {
                  AV37GAMRepExtSecSecure = (short)(NumberUtil.Val( AV41GAMRepPropItem.gxTpr_Gamreppropval, "."));
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecTimeOut")) == 0 )
               {
                  AV39GAMRepExtSecTimeOut = (short)(NumberUtil.Val( AV41GAMRepPropItem.gxTpr_Gamreppropval, "."));
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecAuthen")) == 0 )
               {
                  AV22GAMRepExtSecAuthen = (short)(NumberUtil.Val( AV41GAMRepPropItem.gxTpr_Gamreppropval, "."));
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecAutMeth")) == 0 )
               {
                  AV23GAMRepExtSecAutMeth = (int)(NumberUtil.Val( AV41GAMRepPropItem.gxTpr_Gamreppropval, "."));
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecAutRealm")) == 0 )
               {
                  AV25GAMRepExtSecAutRealm = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecAutUser")) == 0 )
               {
                  AV26GAMRepExtSecAutUser = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecAutPwd")) == 0 )
               {
                  AV24GAMRepExtSecAutPwd = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecName")) == 0 )
               {
                  AV32GAMRepExtSecName = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecSOAPAct")) == 0 )
               {
                  AV38GAMRepExtSecSOAPAct = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecNameSpc")) == 0 )
               {
                  AV33GAMRepExtSecNameSpc = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               else if ( StringUtil.StrCmp(AV41GAMRepPropItem.gxTpr_Gamreppropid, context.GetMessage( "GAMRepExtSecMethod")) == 0 )
               {
                  AV30GAMRepExtSecMethod = AV41GAMRepPropItem.gxTpr_Gamreppropval;
               }
               AV82GXV4 = (int)(AV82GXV4+1);
            }
            AV81GXV3 = (int)(AV81GXV3+1);
         }
      }

      /// <summary>
      /// Reads the repository's version and upgrade values through cursor 11 and derives AV49Key
      /// from them with pgamretrepkey. Only the first row is used. With no row, AV49Key keeps the
      /// value set in initialize.
      /// </summary>
      protected void S26743( )
      {
         /* Using cursor P00WQ13 */
         pr_default.execute(11, new Object[] {AV50GAMRepId});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A1539GAMRepId = P00WQ13_A1539GAMRepId[0];
            A1567GAMRepUpg = P00WQ13_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P00WQ13_n1567GAMRepUpg[0];
            A1566GAMRepVer = P00WQ13_A1566GAMRepVer[0];
            n1566GAMRepVer = P00WQ13_n1566GAMRepVer[0];
            new pgamretrepkey(context ).execute( ""+"", ""+A1566GAMRepVer, ""+"", ""+A1567GAMRepUpg, out  AV49Key) ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Writes an audit record for the repository, with this program's name as the table. The
      /// caller sets the action id and key first; S1147 sets 32 and the user id. Commit 0 is passed
      /// here, and the final commit comes from cleanup.
      /// </summary>
      protected void S122( )
      {
         AV71GAMAud.gxTpr_Gamrepid = AV50GAMRepId;
         AV71GAMAud.gxTpr_Gamaudtab = AV84Pgmname;
         AV72GAMAudApiParm.gxTpr_Gammode = "INS";
         AV72GAMAudApiParm.gxTpr_Gamcommit = 0;
         new pgamapiaud(context ).execute( ref  AV71GAMAud, ref  AV72GAMAudApiParm) ;
      }

      /// <summary>
      /// Commits the data stores under this procedure's name. Connections are closed only for a
      /// standalone instance (IsMain), so a nested call leaves its caller's connections open.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("PGAMUsrPwdVal");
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
      /// Resets the working fields and rebuilds the data store provider. Each row of the provider's
      /// array belongs to the cursor with the same index used in pr_default.execute, 0 to 11. Rows
      /// 1 to 5, 7 and 9 have no buffers, since those cursors return no columns. Each fetch places
      /// the current row in the one-element P00WQ* arrays, and the loops copy it from there into
      /// the A* fields.
      /// </summary>
      public override void initialize( )
      {
         AV21GAMRep = new SdtGAMRetRepDataSDT(context);
         AV63GAMRepUsrId = "";
         AV66GAMUsrLogin = "";
         scmdbuf = "";
         A1618GAMUsrName = "";
         A1619GAMUsrEMail = "";
         P00WQ2_A1616GAMUsrId = new long[1] ;
         P00WQ2_A1619GAMUsrEMail = new string[] {""} ;
         P00WQ2_n1619GAMUsrEMail = new bool[] {false} ;
         P00WQ2_A1618GAMUsrName = new string[] {""} ;
         P00WQ2_n1618GAMUsrName = new bool[] {false} ;
         P00WQ2_A1539GAMRepId = new int[1] ;
         P00WQ2_A1617GAMUsrDlt = new short[1] ;
         P00WQ2_n1617GAMUsrDlt = new bool[] {false} ;
         P00WQ2_A1629GAMUsrAct = new string[] {""} ;
         P00WQ2_n1629GAMUsrAct = new bool[] {false} ;
         P00WQ2_A1635GAMUsrDis = new string[] {""} ;
         P00WQ2_n1635GAMUsrDis = new bool[] {false} ;
         P00WQ2_A1627GAMUsrPwd = new string[] {""} ;
         P00WQ2_n1627GAMUsrPwd = new bool[] {false} ;
         A1629GAMUsrAct = "";
         A1635GAMUsrDis = "";
         A1627GAMUsrPwd = "";
         AV49Key = "";
         AV71GAMAud = new SdtGAMAudSDT(context);
         AV10GAMUsrPwd = "";
         AV36GAMRepExtSecPrivKey = "";
         AV18UserWS = "";
         AV17PasswordWS = "";
         AV28GAMRepExtSecDevSer = "";
         AV53GAMRepExtSecVersion = "";
         AV32GAMRepExtSecName = "";
         AV38GAMRepExtSecSOAPAct = "";
         AV33GAMRepExtSecNameSpc = "";
         AV30GAMRepExtSecMethod = "";
         AV14client = new GeneXus.Http.Client.GxHttpClient();
         AV29GAMRepExtSecHost = "";
         AV27GAMRepExtSecBaseURL = "";
         AV16writer = new GXXMLWriter(context.GetPhysicalPath());
         AV62SOAPElement = "";
         AV59GAMWSLoginIn = new SdtGAMWSLoginInSDT(context);
         AV40WSResponse = "";
         AV11Text = "";
         AV45WSExecute = "";
         AV60GAMWSLoginOut = new SdtGAMWSLoginOutSDT(context);
         AV12xmlreader = new GXXMLReader(context.GetPhysicalPath());
         AV52GAMWSLoginUserRole = new SdtGAMWSLoginOutUserSDT_RoleItem(context);
         AV13GAMUsrPwdValAddPar = new SdtGAMUsrPwdValAddParSDT(context);
         GXt_char1 = "";
         AV43Dummy = "";
         AV54GAMUsr = new SdtGAMUsrSDT(context);
         P00WQ8_A1617GAMUsrDlt = new short[1] ;
         P00WQ8_n1617GAMUsrDlt = new bool[] {false} ;
         P00WQ8_A1619GAMUsrEMail = new string[] {""} ;
         P00WQ8_n1619GAMUsrEMail = new bool[] {false} ;
         P00WQ8_A1618GAMUsrName = new string[] {""} ;
         P00WQ8_n1618GAMUsrName = new bool[] {false} ;
         P00WQ8_A1539GAMRepId = new int[1] ;
         P00WQ8_A1616GAMUsrId = new long[1] ;
         P00WQ8_A1629GAMUsrAct = new string[] {""} ;
         P00WQ8_n1629GAMUsrAct = new bool[] {false} ;
         P00WQ8_A1635GAMUsrDis = new string[] {""} ;
         P00WQ8_n1635GAMUsrDis = new bool[] {false} ;
         P00WQ8_A1627GAMUsrPwd = new string[] {""} ;
         P00WQ8_n1627GAMUsrPwd = new bool[] {false} ;
         P00WQ8_A1636GAMUsrSecPolId = new int[1] ;
         P00WQ8_n1636GAMUsrSecPolId = new bool[] {false} ;
         P00WQ8_A1634GAMUsrPwdNevExp = new string[] {""} ;
         P00WQ8_n1634GAMUsrPwdNevExp = new bool[] {false} ;
         P00WQ8_A1633GAMUsrNotChgPwd = new string[] {""} ;
         P00WQ8_n1633GAMUsrNotChgPwd = new bool[] {false} ;
         P00WQ8_A1637GAMUsrChkReg = new string[] {""} ;
         P00WQ8_n1637GAMUsrChkReg = new bool[] {false} ;
         P00WQ8_A1801GAMUsrExtId = new string[] {""} ;
         P00WQ8_n1801GAMUsrExtId = new bool[] {false} ;
         P00WQ8_A1620GAMUsrFirstName = new string[] {""} ;
         P00WQ8_n1620GAMUsrFirstName = new bool[] {false} ;
         P00WQ8_A1621GAMUsrLastName = new string[] {""} ;
         P00WQ8_n1621GAMUsrLastName = new bool[] {false} ;
         A1634GAMUsrPwdNevExp = "";
         A1633GAMUsrNotChgPwd = "";
         A1637GAMUsrChkReg = "";
         A1801GAMUsrExtId = "";
         A1620GAMUsrFirstName = "";
         A1621GAMUsrLastName = "";
         AV55GAMRepChkRegNew = "";
         P00WQ10_A1539GAMRepId = new int[1] ;
         P00WQ10_A1617GAMUsrDlt = new short[1] ;
         P00WQ10_n1617GAMUsrDlt = new bool[] {false} ;
         P00WQ10_A1801GAMUsrExtId = new string[] {""} ;
         P00WQ10_n1801GAMUsrExtId = new bool[] {false} ;
         P00WQ10_A1616GAMUsrId = new long[1] ;
         P00WQ10_A1629GAMUsrAct = new string[] {""} ;
         P00WQ10_n1629GAMUsrAct = new bool[] {false} ;
         P00WQ10_A1635GAMUsrDis = new string[] {""} ;
         P00WQ10_n1635GAMUsrDis = new bool[] {false} ;
         P00WQ10_A1627GAMUsrPwd = new string[] {""} ;
         P00WQ10_n1627GAMUsrPwd = new bool[] {false} ;
         P00WQ10_A1636GAMUsrSecPolId = new int[1] ;
         P00WQ10_n1636GAMUsrSecPolId = new bool[] {false} ;
         P00WQ10_A1634GAMUsrPwdNevExp = new string[] {""} ;
         P00WQ10_n1634GAMUsrPwdNevExp = new bool[] {false} ;
         P00WQ10_A1633GAMUsrNotChgPwd = new string[] {""} ;
         P00WQ10_n1633GAMUsrNotChgPwd = new bool[] {false} ;
         P00WQ10_A1637GAMUsrChkReg = new string[] {""} ;
         P00WQ10_n1637GAMUsrChkReg = new bool[] {false} ;
         P00WQ10_A1620GAMUsrFirstName = new string[] {""} ;
         P00WQ10_n1620GAMUsrFirstName = new bool[] {false} ;
         P00WQ10_A1621GAMUsrLastName = new string[] {""} ;
         P00WQ10_n1621GAMUsrLastName = new bool[] {false} ;
         P00WQ10_A1619GAMUsrEMail = new string[] {""} ;
         P00WQ10_n1619GAMUsrEMail = new bool[] {false} ;
         AV57GAMRepExtSecFunction = "";
         P00WQ12_A1802GAMRolExtId = new string[] {""} ;
         P00WQ12_n1802GAMRolExtId = new bool[] {false} ;
         P00WQ12_A1539GAMRepId = new int[1] ;
         P00WQ12_A1591GAMRolId = new int[1] ;
         A1802GAMRolExtId = "";
         AV56GAMUsrPwdValRoles = new SdtGAMUsrPwdValSDT_RoleItem(context);
         AV41GAMRepPropItem = new SdtGAMRetRepDataSDT_GAMRepPropItem(context);
         AV25GAMRepExtSecAutRealm = "";
         AV26GAMRepExtSecAutUser = "";
         AV24GAMRepExtSecAutPwd = "";
         P00WQ13_A1539GAMRepId = new int[1] ;
         P00WQ13_A1567GAMRepUpg = new string[] {""} ;
         P00WQ13_n1567GAMRepUpg = new bool[] {false} ;
         P00WQ13_A1566GAMRepVer = new string[] {""} ;
         P00WQ13_n1566GAMRepVer = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         AV84Pgmname = "";
         AV72GAMAudApiParm = new SdtGAMApiParSDT(context);
         pr_default = new DataStoreProvider(context, new pgamusrpwdval__default(),
            new Object[][] {
                new Object[] {
               P00WQ2_A1616GAMUsrId, P00WQ2_A1619GAMUsrEMail, P00WQ2_n1619GAMUsrEMail, P00WQ2_A1618GAMUsrName, P00WQ2_n1618GAMUsrName, P00WQ2_A1539GAMRepId, P00WQ2_A1617GAMUsrDlt, P00WQ2_n1617GAMUsrDlt, P00WQ2_A1629GAMUsrAct, P00WQ2_n1629GAMUsrAct,
               P00WQ2_A1635GAMUsrDis, P00WQ2_n1635GAMUsrDis, P00WQ2_A1627GAMUsrPwd, P00WQ2_n1627GAMUsrPwd
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00WQ8_A1617GAMUsrDlt, P00WQ8_n1617GAMUsrDlt, P00WQ8_A1619GAMUsrEMail, P00WQ8_n1619GAMUsrEMail, P00WQ8_A1618GAMUsrName, P00WQ8_n1618GAMUsrName, P00WQ8_A1539GAMRepId, P00WQ8_A1616GAMUsrId, P00WQ8_A1629GAMUsrAct, P00WQ8_n1629GAMUsrAct,
               P00WQ8_A1635GAMUsrDis, P00WQ8_n1635GAMUsrDis, P00WQ8_A1627GAMUsrPwd, P00WQ8_n1627GAMUsrPwd, P00WQ8_A1636GAMUsrSecPolId, P00WQ8_n1636GAMUsrSecPolId, P00WQ8_A1634GAMUsrPwdNevExp, P00WQ8_n1634GAMUsrPwdNevExp, P00WQ8_A1633GAMUsrNotChgPwd, P00WQ8_n1633GAMUsrNotChgPwd,
               P00WQ8_A1637GAMUsrChkReg, P00WQ8_n1637GAMUsrChkReg, P00WQ8_A1801GAMUsrExtId, P00WQ8_n1801GAMUsrExtId, P00WQ8_A1620GAMUsrFirstName, P00WQ8_n1620GAMUsrFirstName, P00WQ8_A1621GAMUsrLastName, P00WQ8_n1621GAMUsrLastName
               }
               , new Object[] {
               }
               , new Object[] {
               P00WQ10_A1539GAMRepId, P00WQ10_A1617GAMUsrDlt, P00WQ10_n1617GAMUsrDlt, P00WQ10_A1801GAMUsrExtId, P00WQ10_n1801GAMUsrExtId, P00WQ10_A1616GAMUsrId, P00WQ10_A1629GAMUsrAct, P00WQ10_n1629GAMUsrAct, P00WQ10_A1635GAMUsrDis, P00WQ10_n1635GAMUsrDis,
               P00WQ10_A1627GAMUsrPwd, P00WQ10_n1627GAMUsrPwd, P00WQ10_A1636GAMUsrSecPolId, P00WQ10_n1636GAMUsrSecPolId, P00WQ10_A1634GAMUsrPwdNevExp, P00WQ10_n1634GAMUsrPwdNevExp, P00WQ10_A1633GAMUsrNotChgPwd, P00WQ10_n1633GAMUsrNotChgPwd, P00WQ10_A1637GAMUsrChkReg, P00WQ10_n1637GAMUsrChkReg,
               P00WQ10_A1620GAMUsrFirstName, P00WQ10_n1620GAMUsrFirstName, P00WQ10_A1621GAMUsrLastName, P00WQ10_n1621GAMUsrLastName, P00WQ10_A1619GAMUsrEMail, P00WQ10_n1619GAMUsrEMail
               }
               , new Object[] {
               }
               , new Object[] {
               P00WQ12_A1802GAMRolExtId, P00WQ12_n1802GAMRolExtId, P00WQ12_A1539GAMRepId, P00WQ12_A1591GAMRolId
               }
               , new Object[] {
               P00WQ13_A1539GAMRepId, P00WQ13_A1567GAMRepUpg, P00WQ13_n1567GAMRepUpg, P00WQ13_A1566GAMRepVer, P00WQ13_n1566GAMRepVer
               }
            }
         );
         AV84Pgmname = "PGAMUsrPwdVal";
         /* GeneXus formulas. */
         AV84Pgmname = "PGAMUsrPwdVal";
         // Clears the context's error code so that a value left by earlier work does not carry
         // into this run.
         context.Gx_err = 0;
      }

      private short AV20OS ;
      /// <summary>
      /// Set by pnwret095. Values 1 and 3 select the two reply-reading paths in S161 and S151.
      /// </summary>
      private short AV19Language ;
      /// <summary>
      /// Row-found flag for cursor 0 in S1147.
      /// </summary>
      private short AV75GXLvl58 ;
      private short A1617GAMUsrDlt ;
      /// <summary>
      /// Result of pgamchktimeoutusrdis, read again in the password condition of S1147.
      /// </summary>
      private short AV70UsrDisTimeout ;
      private short AV37GAMRepExtSecSecure ;
      /// <summary>
      /// Stops the reply scan loops once the wanted element has been read.
      /// </summary>
      private short AV47EndRead ;
      /// <summary>
      /// Marks that the response element was seen, so the next node read in the Language 1 loop is
      /// taken as the reply.
      /// </summary>
      private short AV61NextResponse ;
      /// <summary>
      /// Result code parsed from the GAM00 reply. S221 and S231 branch on it.
      /// </summary>
      private short AV44MsgIdGAM00 ;
      /// <summary>
      /// Row-found flags for the login lookup and the external-id lookup in S201.
      /// </summary>
      private short AV77GXLvl588 ;
      private short AV78GXLvl623 ;
      private short AV39GAMRepExtSecTimeOut ;
      private short AV22GAMRepExtSecAuthen ;
      private int AV50GAMRepId ;
      private int A1539GAMRepId ;
      private int AV34GAMRepExtSecPort ;
      private int AV76GXV1 ;
      private int A1636GAMUsrSecPolId ;
      private int AV79GXV2 ;
      private int A1591GAMRolId ;
      private int AV42GAMRepExtSecRolDft ;
      private int AV81GXV3 ;
      private int AV82GXV4 ;
      private int AV23GAMRepExtSecAutMeth ;
      private long AV65GAMUsrId ;
      private long AV8GAMUsrPwdVal_gxTpr_Gamusrid ;
      private long A1616GAMUsrId ;
      private long AV67GAMUsrAnsId ;
      private string AV63GAMRepUsrId ;
      private string AV66GAMUsrLogin ;
      private string AV8GAMUsrPwdVal_gxTpr_Gamusrlogin ;
      private string scmdbuf ;
      private string A1618GAMUsrName ;
      private string A1619GAMUsrEMail ;
      private string A1629GAMUsrAct ;
      private string A1635GAMUsrDis ;
      private string A1627GAMUsrPwd ;
      /// <summary>
      /// Key from pgamretrepkey, used for every Encrypt64 and Decrypt64 of user columns.
      /// </summary>
      private string AV49Key ;
      private string AV10GAMUsrPwd ;
      private string AV36GAMRepExtSecPrivKey ;
      private string AV18UserWS ;
      private string AV17PasswordWS ;
      private string AV28GAMRepExtSecDevSer ;
      private string AV53GAMRepExtSecVersion ;
      private string AV32GAMRepExtSecName ;
      private string AV38GAMRepExtSecSOAPAct ;
      private string AV33GAMRepExtSecNameSpc ;
      private string AV30GAMRepExtSecMethod ;
      private string AV29GAMRepExtSecHost ;
      private string AV27GAMRepExtSecBaseURL ;
      private string AV62SOAPElement ;
      private string AV11Text ;
      private string AV45WSExecute ;
      private string GXt_char1 ;
      private string AV43Dummy ;
      private string A1634GAMUsrPwdNevExp ;
      private string A1633GAMUsrNotChgPwd ;
      private string A1801GAMUsrExtId ;
      private string A1620GAMUsrFirstName ;
      private string A1621GAMUsrLastName ;
      private string AV57GAMRepExtSecFunction ;
      private string A1802GAMRolExtId ;
      private string AV25GAMRepExtSecAutRealm ;
      private string AV26GAMRepExtSecAutUser ;
      private string AV24GAMRepExtSecAutPwd ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private string AV84Pgmname ;
      /// <summary>
      /// Set to request an early exit from a subroutine, and checked after each subroutine call.
      /// </summary>
      private bool returnInSub ;
      private bool n1619GAMUsrEMail ;
      private bool n1618GAMUsrName ;
      private bool n1617GAMUsrDlt ;
      private bool n1629GAMUsrAct ;
      private bool n1635GAMUsrDis ;
      private bool n1627GAMUsrPwd ;
      private bool n1636GAMUsrSecPolId ;
      private bool n1634GAMUsrPwdNevExp ;
      private bool n1633GAMUsrNotChgPwd ;
      private bool n1637GAMUsrChkReg ;
      private bool n1801GAMUsrExtId ;
      private bool n1620GAMUsrFirstName ;
      private bool n1621GAMUsrLastName ;
      private bool n1802GAMRolExtId ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      /// <summary>
      /// Holds the full reply first, then the extracted part that S191 or S211 parse.
      /// </summary>
      private string AV40WSResponse ;
      private string A1637GAMUsrChkReg ;
      /// <summary>
      /// Plain check register before encryption.
      /// </summary>
      private string AV55GAMRepChkRegNew ;
      private IGxDataStore dsDefault ;
      private SdtGAMUsrPwdValSDT aP0_GAMUsrPwdVal ;
      private SdtGAMApiParSDT aP1_GAMApiPar ;
      /// <summary>
      /// Runs cursors 0 to 11 against the Default data store.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00WQ2_A1616GAMUsrId ;
      private string[] P00WQ2_A1619GAMUsrEMail ;
      private bool[] P00WQ2_n1619GAMUsrEMail ;
      private string[] P00WQ2_A1618GAMUsrName ;
      private bool[] P00WQ2_n1618GAMUsrName ;
      private int[] P00WQ2_A1539GAMRepId ;
      private short[] P00WQ2_A1617GAMUsrDlt ;
      private bool[] P00WQ2_n1617GAMUsrDlt ;
      private string[] P00WQ2_A1629GAMUsrAct ;
      private bool[] P00WQ2_n1629GAMUsrAct ;
      private string[] P00WQ2_A1635GAMUsrDis ;
      private bool[] P00WQ2_n1635GAMUsrDis ;
      private string[] P00WQ2_A1627GAMUsrPwd ;
      private bool[] P00WQ2_n1627GAMUsrPwd ;
      private short[] P00WQ8_A1617GAMUsrDlt ;
      private bool[] P00WQ8_n1617GAMUsrDlt ;
      private string[] P00WQ8_A1619GAMUsrEMail ;
      private bool[] P00WQ8_n1619GAMUsrEMail ;
      private string[] P00WQ8_A1618GAMUsrName ;
      private bool[] P00WQ8_n1618GAMUsrName ;
      private int[] P00WQ8_A1539GAMRepId ;
      private long[] P00WQ8_A1616GAMUsrId ;
      private string[] P00WQ8_A1629GAMUsrAct ;
      private bool[] P00WQ8_n1629GAMUsrAct ;
      private string[] P00WQ8_A1635GAMUsrDis ;
      private bool[] P00WQ8_n1635GAMUsrDis ;
      private string[] P00WQ8_A1627GAMUsrPwd ;
      private bool[] P00WQ8_n1627GAMUsrPwd ;
      private int[] P00WQ8_A1636GAMUsrSecPolId ;
      private bool[] P00WQ8_n1636GAMUsrSecPolId ;
      private string[] P00WQ8_A1634GAMUsrPwdNevExp ;
      private bool[] P00WQ8_n1634GAMUsrPwdNevExp ;
      private string[] P00WQ8_A1633GAMUsrNotChgPwd ;
      private bool[] P00WQ8_n1633GAMUsrNotChgPwd ;
      private string[] P00WQ8_A1637GAMUsrChkReg ;
      private bool[] P00WQ8_n1637GAMUsrChkReg ;
      private string[] P00WQ8_A1801GAMUsrExtId ;
      private bool[] P00WQ8_n1801GAMUsrExtId ;
      private string[] P00WQ8_A1620GAMUsrFirstName ;
      private bool[] P00WQ8_n1620GAMUsrFirstName ;
      private string[] P00WQ8_A1621GAMUsrLastName ;
      private bool[] P00WQ8_n1621GAMUsrLastName ;
      private int[] P00WQ10_A1539GAMRepId ;
      private short[] P00WQ10_A1617GAMUsrDlt ;
      private bool[] P00WQ10_n1617GAMUsrDlt ;
      private string[] P00WQ10_A1801GAMUsrExtId ;
      private bool[] P00WQ10_n1801GAMUsrExtId ;
      private long[] P00WQ10_A1616GAMUsrId ;
      private string[] P00WQ10_A1629GAMUsrAct ;
      private bool[] P00WQ10_n1629GAMUsrAct ;
      private string[] P00WQ10_A1635GAMUsrDis ;
      private bool[] P00WQ10_n1635GAMUsrDis ;
      private string[] P00WQ10_A1627GAMUsrPwd ;
      private bool[] P00WQ10_n1627GAMUsrPwd ;
      private int[] P00WQ10_A1636GAMUsrSecPolId ;
      private bool[] P00WQ10_n1636GAMUsrSecPolId ;
      private string[] P00WQ10_A1634GAMUsrPwdNevExp ;
      private bool[] P00WQ10_n1634GAMUsrPwdNevExp ;
      private string[] P00WQ10_A1633GAMUsrNotChgPwd ;
      private bool[] P00WQ10_n1633GAMUsrNotChgPwd ;
      private string[] P00WQ10_A1637GAMUsrChkReg ;
      private bool[] P00WQ10_n1637GAMUsrChkReg ;
      private string[] P00WQ10_A1620GAMUsrFirstName ;
      private bool[] P00WQ10_n1620GAMUsrFirstName ;
      private string[] P00WQ10_A1621GAMUsrLastName ;
      private bool[] P00WQ10_n1621GAMUsrLastName ;
      private string[] P00WQ10_A1619GAMUsrEMail ;
      private bool[] P00WQ10_n1619GAMUsrEMail ;
      private string[] P00WQ12_A1802GAMRolExtId ;
      private bool[] P00WQ12_n1802GAMRolExtId ;
      private int[] P00WQ12_A1539GAMRepId ;
      private int[] P00WQ12_A1591GAMRolId ;
      private int[] P00WQ13_A1539GAMRepId ;
      private string[] P00WQ13_A1567GAMRepUpg ;
      private bool[] P00WQ13_n1567GAMRepUpg ;
      private string[] P00WQ13_A1566GAMRepVer ;
      private bool[] P00WQ13_n1566GAMRepVer ;
      private GXXMLReader AV12xmlreader ;
      private GXXMLWriter AV16writer ;
      private GeneXus.Http.Client.GxHttpClient AV14client ;
      private SdtGAMUsrPwdValSDT AV8GAMUsrPwdVal ;
      private SdtGAMUsrPwdValSDT_RoleItem AV56GAMUsrPwdValRoles ;
      private SdtGAMUsrPwdValAddParSDT AV13GAMUsrPwdValAddPar ;
      private SdtGAMApiParSDT AV9GAMApiPar ;
      private SdtGAMApiParSDT AV72GAMAudApiParm ;
      private SdtGAMRetRepDataSDT AV21GAMRep ;
      private SdtGAMRetRepDataSDT_GAMRepPropItem AV41GAMRepPropItem ;
      private SdtGAMWSLoginOutUserSDT_RoleItem AV52GAMWSLoginUserRole ;
      private SdtGAMUsrSDT AV54GAMUsr ;
      private SdtGAMWSLoginInSDT AV59GAMWSLoginIn ;
      private SdtGAMWSLoginOutSDT AV60GAMWSLoginOut ;
      private SdtGAMAudSDT AV71GAMAud ;
   }

}
