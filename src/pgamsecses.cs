/*
 * Creates, checks, switches and ends a user's security session for one repository. The session is
 * kept in two places: as XML in the web session under one key, and as a session row in the data
 * store. Each entry point copies the two SDTs into fields and runs executePrivate. That method
 * first rebuilds the session, either from external web-service credentials or from the stored XML,
 * and loads the repository's decrypted settings. It then acts on the mode string in the parameter
 * SDT: INI, LOG, WSL, CHK, GAS or DLT. The protected S-methods pass nothing as arguments and share
 * everything through fields, so each relies on earlier steps having set AV53GAMRepId, AV52Key,
 * AV32GAMRetRepData and AV10Now; results and errors reach the caller only through the two ref
 * SDTs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace com.jalnora.gxportal {
    /// <summary>
    /// All working values live in instance fields that every S-method reads and writes, so one
    /// instance handles one call at a time; executeSubmit builds a separate instance for its
    /// background run for that reason.
    /// </summary>
    public class pgamsecses : GXProcedure {
        /// <summary>
        /// Used for a standalone run: it creates its own context and loads the data stores itself.
        /// IsMain is set so that cleanup also closes the connections this instance opened.
        /// </summary>
        public pgamsecses( )
        {
            context = new GxContext( );
            // The data stores must be loaded before GetDataStore can return the Default store
            // below.
            DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true ;
            context.SetTheme( "GXportalTheme");
        }

        /// <summary>
        /// Shares the caller's context and its connections. IsMain false keeps cleanup from closing
        /// connections the caller still owns, while cleanup's commit still runs on that shared
        /// context.
        /// </summary>
        public pgamsecses( IGxContext context )
        {
            this.context = context;
            IsMain = false ;
            dsDefault = context.GetDataStore("Default");
        }

        public void release( )
        {
        }

        /// <summary>
        /// Copies both SDTs in, runs the flow and copies them back. executePrivate replaces
        /// AV8GAMSecSes with a new object, so after the call the first argument refers to the
        /// rebuilt session, not the one passed in.
        /// </summary>
        public void execute( ref SdtGAMSecSesSDT aP0_GAMSecSes ,
                             ref SdtGAMSecParSDT aP1_GAMSecPar )
        {
            this.AV8GAMSecSes = aP0_GAMSecSes;
            this.AV9GAMSecPar = aP1_GAMSecPar;
            // initialize must run before executePrivate because it allocates the cursor buffers
            // and the data store provider that every query uses.
            initialize();
            executePrivate();
            aP0_GAMSecSes=this.AV8GAMSecSes;
            aP1_GAMSecPar=this.AV9GAMSecPar;
        }

        /// <summary>
        /// Takes only the session and returns the parameter SDT. Because that SDT is created here,
        /// the caller supplies no mode, repository or web-service values, and the branches run on
        /// whatever a new SdtGAMSecParSDT holds.
        /// </summary>
        public SdtGAMSecParSDT executeUdp( ref SdtGAMSecSesSDT aP0_GAMSecSes )
        {
            this.AV8GAMSecSes = aP0_GAMSecSes;
            this.AV9GAMSecPar = new SdtGAMSecParSDT(context);
            initialize();
            executePrivate();
            aP0_GAMSecSes=this.AV8GAMSecSes;
            aP1_GAMSecPar=this.AV9GAMSecPar;
            return AV9GAMSecPar ;
         }

        /// <summary>
        /// Runs the flow on a thread-pool thread with a fresh instance that creates its own context
        /// and data stores, so the caller's context is not used by the background run and the
        /// caller does not wait for it.
        /// </summary>
        public void executeSubmit( ref SdtGAMSecSesSDT aP0_GAMSecSes ,
                                   ref SdtGAMSecParSDT aP1_GAMSecPar )
        {
            pgamsecses objpgamsecses;
            objpgamsecses = new pgamsecses();
            objpgamsecses.AV8GAMSecSes = aP0_GAMSecSes;
            objpgamsecses.AV9GAMSecPar = aP1_GAMSecPar;
            // The new instance needs initialize before queuing, since executePrivateCatch goes
            // straight to executePrivate.
            objpgamsecses.initialize();
            // The WaitCallback signature requires the object parameter on executePrivateCatch even
            // though it ignores it.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpgamsecses.executePrivateCatch ));
            aP0_GAMSecSes=objpgamsecses.AV8GAMSecSes;
            aP1_GAMSecPar=objpgamsecses.AV9GAMSecPar;
        }

        /// <summary>
        /// Thread-pool entry point. Any exception from the run is caught and logged here, because
        /// an unhandled exception on a pool thread would end the process.
        /// </summary>
        private void executePrivateCatch( Object stateInfo )
        {
            try
            {
               executePrivate();
            }
            catch ( Exception e )
            {
               // On this path cleanup is not reached, so its commit and connection close do not
               // run for the failed call.
               GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
            }
        }

        /// <summary>
        /// Works in three stages. First it rebuilds AV8GAMSecSes from the web-service fields or
        /// from the web session. Then it starts a fresh anonymous or auto-logged-in session when
        /// none is usable. Finally it acts on Gamsecsesmode. Every return goes through cleanup
        /// exactly once, including the early ones after an error.
        /// </summary>
        private void executePrivate( )
        {
            // The incoming session object is dropped here; everything handed back in the first
            // argument is rebuilt below.
            AV8GAMSecSes = new SdtGAMSecSesSDT(context) ;
            // Clears the error flag up front. Later steps set it to 1 together with an error id,
            // and several steps test it to decide whether to go on.
            AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
            /* GeneXus formulas. */
            AV11NumIP = context.GetRemoteAddress( );
            // A browser type of 0 from the context is replaced by 9999 before it can be written to
            // a new session row.
            AV17GAMBrwId = (short)(context.GetBrowserType( ));
            if ( (0==AV17GAMBrwId) )
            {
               AV17GAMBrwId = 9999;
            }
            AV18GAMUsrSesSOId = 0;
            AV10Now = DateTimeUtil.Now( );
            // AV23NewSession becomes 1 once S241 has started a session in this call, and CHK uses
            // it to return early.
            AV23NewSession = 0;
            AV22DeleteSession = 0;
            // With AV46ForceLoginUserOK at 0, S241 switches to the repository's anonymous user.
            // Paths that have already identified a user set it to 1, so S241 keeps that user.
            AV46ForceLoginUserOK = 0;
            // This is the name of the cookie that S331003 reads and that DLT mode blanks.
            AV66GAMCooRemUsr = "GAMCooRemUsr";
            // Every Get, Set and Remove on the web session in this class uses this key, so the
            // serialized session exists under this one name only.
            AV12KeySessionSeg = "WSGAMSession";
            // The environment code comes back through the GXt_char1 temporary. A value of WIN
            // forces the web-service external-login path below, whatever the caller put in
            // Gamwsextlogin.
            GXt_char1 = AV79Environment;
            new pnwretexecenvironment(context ).execute( out  GXt_char1) ;
            AV79Environment = GXt_char1;
            // The comparison is exact and case-sensitive through StrCmp, so only the literal WIN
            // triggers it.
            if ( StringUtil.StrCmp(AV79Environment, "WIN") == 0 )
            {
               AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsextlogin = 1;
            }
            // External login: the session is built from the Gamsecwssession fields instead of the
            // web session, so the repository id and user id given there are mandatory.
            if ( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsextlogin == 1 )
            {
               // Each missing input stops the run with its own error id: 83 for a missing
               // repository, 84 for a missing user, 85 for a missing challenge in CHK, and 86 for
               // any mode other than WSL or CHK.
               if ( 0 == AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsrepid )
               {
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 83;
                  cleanup();
                  if (true) return;
               }
               // RTrim before the empty test means a user id made only of trailing blanks also
               // counts as missing.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsusrid)) )
               {
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 84;
                  cleanup();
                  if (true) return;
               }
               // Only WSL and CHK are accepted on this path. CHK also needs a non-empty challenge,
               // which S14340 later decrypts and matches against one of the user's session rows.
               if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "WSL") == 0 )
               {
               }
               else if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "CHK") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwschallenge)) )
                  {
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 85;
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 86;
                  cleanup();
                  if (true) return;
               }
               // The session takes the web-service repository and is marked non-anonymous.
               // ForceLoginUserOK is set to 1 so that the S241 run in WSL keeps this user rather
               // than the anonymous one.
               AV8GAMSecSes.gxTpr_Gamrepid = AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsrepid;
               AV8GAMSecSes.gxTpr_Gamusranonymous = 0;
               AV46ForceLoginUserOK = 1;
               // Clearing Wsextwithroles keeps S2214 from rewriting the user's stored role
               // memberships on this path.
               AV27GAMUsrPwdVal.gxTpr_Wsextwithroles = 0;
               // S341142 reads the repository named by AV53GAMRepId, so that field must be set
               // first. The AV52Key it loads is needed later by S151 and S14340 to decrypt stored
               // values.
               AV53GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
               /* Execute user subroutine: S341142 */
               S341142 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Normal web path: the session comes from the XML stored under AV12KeySessionSeg,
               // and the web-service login flag is cleared so the later steps keep the XML copy in
               // step.
               AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsextlogin = 0;
               AV8GAMSecSes.FromXml(AV16WebSession.Get(AV12KeySessionSeg), "");
               // A new session is prepared when the stored one has no repository, or when it has
               // no session date while the caller names a repository.
               if ( ( AV8GAMSecSes.gxTpr_Gamrepid == 0 ) || ( ( AV8GAMSecSes.gxTpr_Gamusrsesdate == DateTime.MinValue ) && ( 0 != AV9GAMSecPar.gxTpr_Gamrepid ) ) )
               {
                  // In GAS mode nothing is prepared here, because the GAS branch below closes the
                  // session and starts a new one itself.
                  if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "GAS") != 0 )
                  {
                     // The session adopts the caller's repository, and repository data is loaded
                     // for it so that the session type is known before choosing how to log in.
                     AV8GAMSecSes.gxTpr_Gamrepid = AV9GAMSecPar.gxTpr_Gamrepid;
                     AV53GAMRepId = AV9GAMSecPar.gxTpr_Gamrepid;
                     /* Execute user subroutine: S341142 */
                     S341142 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // For the GAM session type, or when the stored session forces a local
                     // session, the GAMCooRemUsr cookie is tried in S331003. Other session types
                     // take the login from the environment or the Windows user in S31946.
                     if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "GAM") == 0 || AV8GAMSecSes.gxTpr_Gamforcelocalsession == 1 )
                     {
                        /* Execute user subroutine: S331003 */
                        S331003 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        /* Execute user subroutine: S31946 */
                        S31946 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     // If neither attempt identified a user, S241 starts a session for the
                     // anonymous user. The log date is cleared first so that no login time is
                     // recorded for it.
                     if ( AV46ForceLoginUserOK == 0 )
                     {
                        AV28GAMUsrSesLogDate = DateTime.MinValue;
                        /* Execute user subroutine: S241 */
                        S241 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
               else
               {
                  // An existing session is kept. Repository data is reloaded for the caller's
                  // repository when one is given and for the session's own otherwise, so
                  // AV32GAMRetRepData and AV52Key belong to the repository the mode branch works
                  // on.
                  if ( ! (0==AV9GAMSecPar.gxTpr_Gamrepid) )
                  {
                     AV53GAMRepId = AV9GAMSecPar.gxTpr_Gamrepid;
                  }
                  else
                  {
                     AV53GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
                  }
                  /* Execute user subroutine: S341142 */
                  S341142 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            // INI and LOG both run the full password login in S321. They differ only there: INI
            // closes all of the user's other open sessions, while LOG applies the security
            // policy's rule through S13305.
            if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "INI") == 0 )
            {
               // An empty or blank login fails with error id 15 and touches no rows.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMSecPar.gxTpr_Gamusrlogin)) )
               {
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 15;
               }
               else
               {
                  /* Execute user subroutine: S321 */
                  S321 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "LOG") == 0 )
            {
               // Same check as INI: a blank login gives error id 15.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMSecPar.gxTpr_Gamusrlogin)) )
               {
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 15;
               }
               else
               {
                  /* Execute user subroutine: S321 */
                  S321 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "WSL") == 0 )
            {
               /* Execute user subroutine: S151 */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Only a user accepted by S151 gets a session. S241 stamps it with the current log
               // date, and the row just written is then read back to hand its challenge to the
               // caller.
               if ( AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
               {
                  AV28GAMUsrSesLogDate = AV10Now;
                  /* Execute user subroutine: S241 */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // AV85GXLvl117 records whether the session row was read; it stays 0 only when no
                  // row came back.
                  AV85GXLvl117 = 0;
                  /* Using cursor P00WN2 */
                  pr_default.execute(0, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
                  // Loops until the cursor reports status 101 (no more rows) but breaks after the
                  // first row, so at most one session row is handled.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A1655GAMUsrSesId = P00WN2_A1655GAMUsrSesId[0];
                     A1654GAMUsrSesDate = P00WN2_A1654GAMUsrSesDate[0];
                     A1539GAMRepId = P00WN2_A1539GAMRepId[0];
                     A1680GAMBrwId = P00WN2_A1680GAMBrwId[0];
                     n1680GAMBrwId = P00WN2_n1680GAMBrwId[0];
                     A2235GAMUsrSesUnq1 = P00WN2_A2235GAMUsrSesUnq1[0];
                     n2235GAMUsrSesUnq1 = P00WN2_n2235GAMUsrSesUnq1[0];
                     A2236GAMUsrSesUnq2 = P00WN2_A2236GAMUsrSesUnq2[0];
                     n2236GAMUsrSesUnq2 = P00WN2_n2236GAMUsrSesUnq2[0];
                     AV85GXLvl117 = 1;
                     // The row's browser id is overwritten with 9998 and marked non-null before
                     // the update below writes it.
                     A1680GAMBrwId = 9998;
                     n1680GAMBrwId = false;
                     // The challenge is Unq2's digits followed by Unq1's digits, both trimmed of
                     // padding. For example, Unq2 = 123456789 and Unq1 = 42 give 12345678942.
                     // S14340 builds the same string for each row to find the matching session.
                     AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwschallenge = StringUtil.Trim( StringUtil.Str( (decimal)(A2236GAMUsrSesUnq2), 10, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(A2235GAMUsrSesUnq1), 10, 0));
                     /* Using cursor P00WN3 */
                     pr_default.execute(1, new Object[] {n1680GAMBrwId, A1680GAMBrwId, A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
                     pr_default.close(1);
                     if (true) break;
                  }
                  // The select cursor is closed whether or not a row was found, so the next
                  // execute on cursor 0 starts afresh.
                  pr_default.close(0);
                  // No row for the session key leaves error id 1 for the caller.
                  if ( AV85GXLvl117 == 0 )
                  {
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 1;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "CHK") == 0 )
            {
               // External CHK verifies the challenge in S14340. The web path instead checks the
               // stored session for timeout, identity and repository change.
               if ( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsextlogin == 1 )
               {
                  /* Execute user subroutine: S14340 */
                  S14340 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // A session started earlier in this same call is already current, so there is
                  // nothing left to check.
                  if ( AV23NewSession == 1 )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Moving to a different repository (any value other than 0 or 1) ends the
                  // current session row, drops the web-session copy and starts an anonymous
                  // session in the requested repository.
                  if ( ( AV9GAMSecPar.gxTpr_Gamrepid != 0 ) && ( AV9GAMSecPar.gxTpr_Gamrepid != 1 ) && ( AV8GAMSecSes.gxTpr_Gamrepid != AV9GAMSecPar.gxTpr_Gamrepid ) )
                  {
                     /* Execute user subroutine: S12293 */
                     S12293 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     /* Execute user subroutine: S11286 */
                     S11286 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // The repository is set before S241 so that S241's id reconciliation keeps
                     // it; ForceLoginUserOK 0 makes that new session anonymous.
                     AV8GAMSecSes.gxTpr_Gamrepid = AV9GAMSecPar.gxTpr_Gamrepid;
                     AV46ForceLoginUserOK = 0;
                     /* Execute user subroutine: S241 */
                     S241 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  // A session id of 0 is what S241 leaves when S261 did not create a row. Such a
                  // session is checked only against the values in its stored XML.
                  if ( 0L == AV8GAMSecSes.gxTpr_Gamusrsesid )
                  {
                     if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "GAM") == 0 || AV8GAMSecSes.gxTpr_Gamforcelocalsession == 1 )
                     {
                        AV24GenerateNewSesion = 0;
                        // The timeout is in minutes and is converted to seconds for TAdd: a
                        // timeout of 30 gives 1800 seconds added to the last access. Inside that
                        // window the last access is refreshed and stored again; past it, a new
                        // session is asked for.
                        if ( AV8GAMSecSes.gxTpr_Gamsecpolsestimeout > 0 )
                        {
                           AV14SesTimeOut = AV8GAMSecSes.gxTpr_Gamsecpolsestimeout*60;
                           AV15GAMUsrSesLastAcc = DateTimeUtil.TAdd( AV8GAMSecSes.gxTpr_Gamusrseslastacc, (int)(AV14SesTimeOut));
                           // The deadline is compared with the clock at this moment rather than
                           // with AV10Now, which was taken when the run began.
                           if ( DateTimeUtil.Now( ) <= AV15GAMUsrSesLastAcc )
                           {
                              AV8GAMSecSes.gxTpr_Gamusrseslastacc = AV10Now;
                              AV16WebSession.Set(AV12KeySessionSeg, ((SdtGAMSecSesSDT)AV8GAMSecSes).ToXml(false, "GAMSecSesSDT", "GAM"));
                           }
                           else
                           {
                              AV24GenerateNewSesion = 1;
                           }
                        }
                        else
                        {
                           // A timeout of 0 or less means no expiry, so only the last access is
                           // refreshed.
                           AV8GAMSecSes.gxTpr_Gamusrseslastacc = AV10Now;
                           AV16WebSession.Set(AV12KeySessionSeg, ((SdtGAMSecSesSDT)AV8GAMSecSes).ToXml(false, "GAMSecSesSDT", "GAM"));
                        }
                     }
                     else if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "EXT") == 0 )
                     {
                        // For the EXT session type the session is valid only while the login of
                        // the current environment equals the one stored in the session. A mismatch
                        // sets status F and asks for a new session.
                        if ( StringUtil.StrCmp(AV8GAMSecSes.gxTpr_Gamusrlogin, new gamgetuserenvironment(context).executeUdp( AV8GAMSecSes.gxTpr_Gamrepid)) != 0 )
                        {
                           AV25GAMUsrSesSts = "F";
                           AV24GenerateNewSesion = 1;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "WIN") == 0 )
                     {
                        // For the WIN session type, the stored login is compared with the current
                        // Windows user in the same way.
                        if ( StringUtil.StrCmp(AV8GAMSecSes.gxTpr_Gamusrlogin, new gamgetuserwindows(context).executeUdp( )) != 0 )
                        {
                           AV25GAMUsrSesSts = "F";
                           AV24GenerateNewSesion = 1;
                        }
                     }
                  }
                  else
                  {
                     // When a data-store row exists, the row decides. It must have no end date and
                     // status A, and its own last-access time is checked against the timeout.
                     if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "GAM") == 0 || AV8GAMSecSes.gxTpr_Gamforcelocalsession == 1 )
                     {
                        AV24GenerateNewSesion = 0;
                        // AV86GXLvl193 stays 0 when no row exists for the session key, and that
                        // also forces a new session.
                        AV86GXLvl193 = 0;
                        /* Using cursor P00WN4 */
                        pr_default.execute(2, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
                        while ( (pr_default.getStatus(2) != 101) )
                        {
                           A1655GAMUsrSesId = P00WN4_A1655GAMUsrSesId[0];
                           A1654GAMUsrSesDate = P00WN4_A1654GAMUsrSesDate[0];
                           A1539GAMRepId = P00WN4_A1539GAMRepId[0];
                           A1657GAMUsrSesSts = P00WN4_A1657GAMUsrSesSts[0];
                           n1657GAMUsrSesSts = P00WN4_n1657GAMUsrSesSts[0];
                           A1667GAMUsrSesEndDate = P00WN4_A1667GAMUsrSesEndDate[0];
                           n1667GAMUsrSesEndDate = P00WN4_n1667GAMUsrSesEndDate[0];
                           A1662GAMUsrSesLastAcc = P00WN4_A1662GAMUsrSesLastAcc[0];
                           n1662GAMUsrSesLastAcc = P00WN4_n1662GAMUsrSesLastAcc[0];
                           AV86GXLvl193 = 1;
                           // An end date equal to DateTime.MinValue marks an open session; S261
                           // and S19475 write that value when opening one.
                           if ( ( A1667GAMUsrSesEndDate == DateTime.MinValue ) && ( StringUtil.StrCmp(A1657GAMUsrSesSts, "A") == 0 ) )
                           {
                              // Same minute-to-second conversion as above, but measured from the
                              // row's last access rather than from the XML copy.
                              if ( AV8GAMSecSes.gxTpr_Gamsecpolsestimeout > 0 )
                              {
                                 AV14SesTimeOut = AV8GAMSecSes.gxTpr_Gamsecpolsestimeout*60;
                                 AV15GAMUsrSesLastAcc = DateTimeUtil.TAdd( A1662GAMUsrSesLastAcc, (int)(AV14SesTimeOut));
                                 if ( DateTimeUtil.Now( ) <= AV15GAMUsrSesLastAcc )
                                 {
                                    AV24GenerateNewSesion = 0;
                                 }
                                 else
                                 {
                                    // Expired by inactivity: the row will be closed with status E.
                                    AV25GAMUsrSesSts = "E";
                                    AV24GenerateNewSesion = 1;
                                 }
                              }
                              else
                              {
                                 AV24GenerateNewSesion = 0;
                              }
                           }
                           else
                           {
                              // The row is already ended or not active, so it will be closed with
                              // status F.
                              AV25GAMUsrSesSts = "F";
                              AV24GenerateNewSesion = 1;
                           }
                           if ( AV24GenerateNewSesion == 0 )
                           {
                              // When the session stays valid, AV25GAMUsrSesSts takes the row's
                              // current status.
                              AV25GAMUsrSesSts = A1657GAMUsrSesSts;
                           }
                           if (true) break;
                        }
                        pr_default.close(2);
                        // A missing row is handled like an invalid one: a new session is started.
                        if ( AV86GXLvl193 == 0 )
                        {
                           AV24GenerateNewSesion = 1;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "EXT") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV8GAMSecSes.gxTpr_Gamusrlogin, new gamgetuserenvironment(context).executeUdp( AV8GAMSecSes.gxTpr_Gamrepid)) != 0 )
                        {
                           AV25GAMUsrSesSts = "F";
                           AV24GenerateNewSesion = 1;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "WIN") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV8GAMSecSes.gxTpr_Gamusrlogin, new gamgetuserwindows(context).executeUdp( )) != 0 )
                        {
                           AV25GAMUsrSesSts = "F";
                           AV24GenerateNewSesion = 1;
                        }
                     }
                     // P00WN5 closes the row, passing AV10Now with the end-date null flag and the
                     // status chosen above. P00WN6 only advances the row's last access.
                     if ( AV24GenerateNewSesion == 1 )
                     {
                        /* Using cursor P00WN5 */
                        pr_default.execute(3, new Object[] {n1667GAMUsrSesEndDate, AV10Now, n1657GAMUsrSesSts, AV25GAMUsrSesSts, AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
                        pr_default.close(3);
                     }
                     else
                     {
                        /* Using cursor P00WN6 */
                        pr_default.execute(4, new Object[] {n1662GAMUsrSesLastAcc, AV10Now, AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
                        pr_default.close(4);
                     }
                  }
                  // The old session is replaced: its web-session copy is dropped first. A local
                  // session type then gets an anonymous session through S241, while other types
                  // retry the external login in S31946.
                  if ( AV24GenerateNewSesion == 1 )
                  {
                     /* Execute user subroutine: S11286 */
                     S11286 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "GAM") == 0 || AV8GAMSecSes.gxTpr_Gamforcelocalsession == 1 )
                     {
                        /* Execute user subroutine: S241 */
                        S241 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        /* Execute user subroutine: S31946 */
                        S31946 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "GAS") == 0 )
            {
               /* Execute user subroutine: S12293 */
               S12293 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: S11286 */
               S11286 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The user id and ForceLoginUserOK are cleared so that S241 switches the new
               // session to the repository's anonymous user.
               AV8GAMSecSes.gxTpr_Gamusrid = 0;
               AV46ForceLoginUserOK = 0;
               /* Execute user subroutine: S241 */
               S241 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "DLT") == 0 )
            {
               /* Execute user subroutine: S271 */
               S271 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: S12293 */
               S12293 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: S11286 */
               S11286 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // DLT creates no new session. After the cookie is removed through pgamsecsetcoo,
               // the row is ended and the XML copy dropped, and the GAMCooRemUsr cookie is
               // overwritten with an empty value dated with Gx_date, which holds today's date.
               AV54OK = context.SetCookie( AV66GAMCooRemUsr, "", "", Gx_date, "", 0);
            }
            // Normal exit: commits whatever the chosen branch wrote.
            cleanup();
         }

         /// <summary>
         /// Removes the serialized session, so the next call finds no stored session and builds a
         /// new one.
         /// </summary>
         protected void S11286( )
         {
            AV16WebSession.Remove(AV12KeySessionSeg);
         }

         /// <summary>
         /// Passes AV10Now with the end-date null flag for the row keyed by the session's
         /// repository, date and id. AV8GAMSecSes must therefore still hold the old session's key
         /// when this runs.
         /// </summary>
         protected void S12293( )
         {
            /* Using cursor P00WN7 */
            pr_default.execute(5, new Object[] {n1667GAMUsrSesEndDate, AV10Now, AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
            pr_default.close(5);
         }

         /// <summary>
         /// Applies the security policy's concurrent-session rule after a successful non-INI login.
         /// UNIQUE runs P00WN8 with the repository, user and current session key. N_SAME_IP runs
         /// P00WN9 with the client IP added to those values.
         /// </summary>
         protected void S13305( )
         {
            // The policy SDT is the one S321 loaded for this user just before calling here.
            if ( StringUtil.StrCmp(AV13GAMSecPol.gxTpr_Gamsecpolsescon, "UNIQUE") == 0 )
            {
               /* Using cursor P00WN8 */
               pr_default.execute(6, new Object[] {n1667GAMUsrSesEndDate, AV10Now, AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
               pr_default.close(6);
            }
            else if ( StringUtil.StrCmp(AV13GAMSecPol.gxTpr_Gamsecpolsescon, "N_SAME_IP") == 0 )
            {
               /* Using cursor P00WN9 */
               pr_default.execute(7, new Object[] {n1667GAMUsrSesEndDate, AV10Now, AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid, AV11NumIP});
               pr_default.close(7);
            }
            else if ( StringUtil.StrCmp(AV13GAMSecPol.gxTpr_Gamsecpolsescon, "N_DIF_IP") == 0 )
            {
            }
         }

         /// <summary>
         /// Verifies an external CHK request. It first validates the user through S151, then
         /// decrypts the caller's challenge with the repository's external private key and looks
         /// for the user's session row whose stored values rebuild the same challenge.
         /// </summary>
         protected void S14340( )
         {
            /* Execute user subroutine: S151 */
            S151 ();
            if (returnInSub) return;
            // Continues only when S151 accepted the user; otherwise S151's error stays in place.
            if ( AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
            {
               /* Using cursor P00WN10 */
               pr_default.execute(8, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid});
               // Reads every repository property. The one whose id equals the message text for
               // GAMRepExtSecPrivKey holds the private key, stored encrypted with the repository
               // key. If several match, the last one read wins.
               while ( (pr_default.getStatus(8) != 101) )
               {
                  A1589GAMRepPropId = P00WN10_A1589GAMRepPropId[0];
                  A1539GAMRepId = P00WN10_A1539GAMRepId[0];
                  A1590GAMRepPropVal = P00WN10_A1590GAMRepPropVal[0];
                  n1590GAMRepPropVal = P00WN10_n1590GAMRepPropVal[0];
                  if ( StringUtil.StrCmp(A1589GAMRepPropId, context.GetMessage( "GAMRepExtSecPrivKey")) == 0 )
                  {
                     AV59GAMUsrExtPrivKey = Crypto.Decrypt64( A1590GAMRepPropVal, AV52Key);
                  }
                  pr_default.readNext(8);
               }
               pr_default.close(8);
               // If no property matched, AV59GAMUsrExtPrivKey keeps the value it had before this
               // loop.
               AV60GAMWSChallenge = Crypto.Decrypt64( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwschallenge, AV59GAMUsrExtPrivKey);
               // Fails with error id 1 unless a matching, unexpired session row clears the flag
               // below.
               AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
               AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 1;
               /* Using cursor P00WN11 */
               pr_default.execute(9, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid});
               // Walks all of the user's session rows in the repository and rebuilds each row's
               // challenge the same way WSL produced it.
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A1657GAMUsrSesSts = P00WN11_A1657GAMUsrSesSts[0];
                  n1657GAMUsrSesSts = P00WN11_n1657GAMUsrSesSts[0];
                  A1680GAMBrwId = P00WN11_A1680GAMBrwId[0];
                  n1680GAMBrwId = P00WN11_n1680GAMBrwId[0];
                  A1666GAMUsrSesUsrId = P00WN11_A1666GAMUsrSesUsrId[0];
                  n1666GAMUsrSesUsrId = P00WN11_n1666GAMUsrSesUsrId[0];
                  A1539GAMRepId = P00WN11_A1539GAMRepId[0];
                  A2235GAMUsrSesUnq1 = P00WN11_A2235GAMUsrSesUnq1[0];
                  n2235GAMUsrSesUnq1 = P00WN11_n2235GAMUsrSesUnq1[0];
                  A2236GAMUsrSesUnq2 = P00WN11_A2236GAMUsrSesUnq2[0];
                  n2236GAMUsrSesUnq2 = P00WN11_n2236GAMUsrSesUnq2[0];
                  A1662GAMUsrSesLastAcc = P00WN11_A1662GAMUsrSesLastAcc[0];
                  n1662GAMUsrSesLastAcc = P00WN11_n1662GAMUsrSesLastAcc[0];
                  A1667GAMUsrSesEndDate = P00WN11_A1667GAMUsrSesEndDate[0];
                  n1667GAMUsrSesEndDate = P00WN11_n1667GAMUsrSesEndDate[0];
                  A1654GAMUsrSesDate = P00WN11_A1654GAMUsrSesDate[0];
                  A1655GAMUsrSesId = P00WN11_A1655GAMUsrSesId[0];
                  if ( StringUtil.StrCmp(AV60GAMWSChallenge, StringUtil.Trim( StringUtil.Str( (decimal)(A2236GAMUsrSesUnq2), 10, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(A2235GAMUsrSesUnq1), 10, 0))) == 0 )
                  {
                     // Outside repository 1 a fixed inactivity window of 1800 seconds (30 minutes)
                     // applies to the row's last access; repository 1 skips that check.
                     if ( ! ( A1539GAMRepId == 1 ) )
                     {
                        AV14SesTimeOut = 1800;
                        AV15GAMUsrSesLastAcc = DateTimeUtil.TAdd( A1662GAMUsrSesLastAcc, (int)(AV14SesTimeOut));
                        if ( DateTimeUtil.Now( ) <= AV15GAMUsrSesLastAcc )
                        {
                           // A live match refreshes the last access, clears the error, writes the
                           // row and ends the scan.
                           A1662GAMUsrSesLastAcc = AV10Now;
                           n1662GAMUsrSesLastAcc = false;
                           AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
                           /* Using cursor P00WN12 */
                           pr_default.execute(10, new Object[] {n1657GAMUsrSesSts, A1657GAMUsrSesSts, n1662GAMUsrSesLastAcc, A1662GAMUsrSesLastAcc, n1667GAMUsrSesEndDate, A1667GAMUsrSesEndDate, A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
                           pr_default.close(10);
                           if (true) break;
                        }
                        else
                        {
                           // An expired match is closed with end date AV10Now and status E. It is
                           // written by the P00WN14 update that follows, and the scan goes on to
                           // the next row.
                           A1667GAMUsrSesEndDate = AV10Now;
                           n1667GAMUsrSesEndDate = false;
                           A1657GAMUsrSesSts = "E";
                           n1657GAMUsrSesSts = false;
                           AV24GenerateNewSesion = 1;
                        }
                     }
                     else
                     {
                        A1662GAMUsrSesLastAcc = AV10Now;
                        n1662GAMUsrSesLastAcc = false;
                        AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
                        /* Using cursor P00WN13 */
                        pr_default.execute(11, new Object[] {n1657GAMUsrSesSts, A1657GAMUsrSesSts, n1662GAMUsrSesLastAcc, A1662GAMUsrSesLastAcc, n1667GAMUsrSesEndDate, A1667GAMUsrSesEndDate, A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
                        pr_default.close(11);
                        if (true) break;
                     }
                  }
                  /* Using cursor P00WN14 */
                  pr_default.execute(12, new Object[] {n1657GAMUsrSesSts, A1657GAMUsrSesSts, n1662GAMUsrSesLastAcc, A1662GAMUsrSesLastAcc, n1667GAMUsrSesEndDate, A1667GAMUsrSesEndDate, A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
                  pr_default.close(12);
                  pr_default.readNext(9);
               }
               pr_default.close(9);
            }
         }

         /// <summary>
         /// Validates the web-service user named by Gamwsusrid in the session's repository. It
         /// fails with error id 21 when there is no user row, 15 when the user is deleted, 19 when
         /// inactive, and 20 when disabled and the disable period has not run out. A disabled user
         /// whose period has run out is re-enabled and audited.
         /// </summary>
         protected void S151( )
         {
            // The id text is parsed with '.' as the decimal point and truncated to long, so '42'
            // gives 42.
            AV8GAMSecSes.gxTpr_Gamusrid = (long)(NumberUtil.Val( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsusrid, "."));
            // The failure is preset, and stays as it is when no user row is read.
            AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 21;
            /* Using cursor P00WN15 */
            pr_default.execute(13, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A1616GAMUsrId = P00WN15_A1616GAMUsrId[0];
               A1539GAMRepId = P00WN15_A1539GAMRepId[0];
               A1617GAMUsrDlt = P00WN15_A1617GAMUsrDlt[0];
               n1617GAMUsrDlt = P00WN15_n1617GAMUsrDlt[0];
               A1629GAMUsrAct = P00WN15_A1629GAMUsrAct[0];
               n1629GAMUsrAct = P00WN15_n1629GAMUsrAct[0];
               A1635GAMUsrDis = P00WN15_A1635GAMUsrDis[0];
               n1635GAMUsrDis = P00WN15_n1635GAMUsrDis[0];
               // A deleted user keeps error flag 1; only the error id changes.
               if ( A1617GAMUsrDlt == 1 )
               {
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 15;
               }
               else
               {
                  // The activity and disabled flags are stored encrypted with the repository key
                  // from S341142. They are compared, after decryption, with the literal strings
                  // FALSE and TRUE.
                  if ( StringUtil.StrCmp(Crypto.Decrypt64( A1629GAMUsrAct, AV52Key), "FALSE") == 0 )
                  {
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 19;
                     /* Using cursor P00WN16 */
                     pr_default.execute(14, new Object[] {n1635GAMUsrDis, A1635GAMUsrDis, A1539GAMRepId, A1616GAMUsrId});
                     pr_default.close(14);
                     if (true) break;
                  }
                  else if ( StringUtil.StrCmp(Crypto.Decrypt64( A1635GAMUsrDis, AV52Key), "TRUE") == 0 )
                  {
                     // pgamchktimeoutusrdis reports 1 when the user's disable period is over.
                     new pgamchktimeoutusrdis(context ).execute(  A1539GAMRepId,  A1616GAMUsrId, out  AV80UsrDisTimeout) ;
                     if ( AV80UsrDisTimeout == 1 )
                     {
                        // Re-enables the user by storing an encrypted FALSE and clears the error.
                        // The new flag value is written by the P00WN18 update after this branch.
                        A1635GAMUsrDis = Crypto.Encrypt64( "FALSE", AV52Key);
                        n1635GAMUsrDis = false;
                        AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
                        AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 0;
                        // The audit entry records action 32 with the user id as its key; S1611
                        // fills in the repository and program name.
                        AV19GAMAud.gxTpr_Gamaudactid = 32;
                        AV19GAMAud.gxTpr_Gamaudactkey1 = A1616GAMUsrId;
                        /* Execute user subroutine: S1611 */
                        S1611 ();
                        if ( returnInSub )
                        {
                           pr_default.close(13);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     else
                     {
                        // Still within the disable period: error id 20. The row's flag is written
                        // back unchanged before the loop ends.
                        AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 20;
                        /* Using cursor P00WN17 */
                        pr_default.execute(15, new Object[] {n1635GAMUsrDis, A1635GAMUsrDis, A1539GAMRepId, A1616GAMUsrId});
                        pr_default.close(15);
                        if (true) break;
                     }
                  }
                  else
                  {
                     // Active and not disabled: the preset error is cleared.
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 0;
                  }
               }
               /* Using cursor P00WN18 */
               pr_default.execute(16, new Object[] {n1635GAMUsrDis, A1635GAMUsrDis, A1539GAMRepId, A1616GAMUsrId});
               pr_default.close(16);
               if (true) break;
            }
            pr_default.close(13);
         }

         /// <summary>
         /// Checks the login and password through pgamusrpwdval and copies its error flag, id and
         /// description into the caller's error member. The session takes the validated user id
         /// only on success; on failure it keeps its previous value.
         /// </summary>
         protected void S17427( )
         {
            AV27GAMUsrPwdVal = new SdtGAMUsrPwdValSDT(context) ;
            AV27GAMUsrPwdVal.gxTpr_Gamrepid = AV9GAMSecPar.gxTpr_Gamrepid;
            AV27GAMUsrPwdVal.gxTpr_Gamusrlogin = AV9GAMSecPar.gxTpr_Gamusrlogin;
            AV27GAMUsrPwdVal.gxTpr_Gamusrpwd = AV9GAMSecPar.gxTpr_Gamusrpwd;
            AV27GAMUsrPwdVal.gxTpr_Gamusraddpar = AV9GAMSecPar.gxTpr_Gamusraddpar;
            // Both SDTs go by ref, so AV27GAMUsrPwdVal also comes back with the user id and role
            // data that S2214 and S321 read.
            new pgamusrpwdval(context ).execute( ref  AV27GAMUsrPwdVal, ref  AV20GAMApiPar) ;
            if ( AV20GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
            {
               AV8GAMSecSes.gxTpr_Gamusrid = AV27GAMUsrPwdVal.gxTpr_Gamusrid;
            }
            AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = AV20GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr;
            AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = AV20GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid;
            AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrdsc = AV20GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrdsc;
         }

         /// <summary>
         /// Copies the current session row into AV21GAMUsrSes and its per-login attempt rows into
         /// that SDT's list. It runs P00WN21 on each attempt row and P00WN22 on the session row, so
         /// that S19475 can recreate both under a new session key.
         /// </summary>
         protected void S18443( )
         {
            AV21GAMUsrSes = new SdtGAMUsrSesSDT(context) ;
            /* Using cursor P00WN19 */
            pr_default.execute(17, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
            // At most one session row is handled: the loop breaks after it.
            while ( (pr_default.getStatus(17) != 101) )
            {
               A1655GAMUsrSesId = P00WN19_A1655GAMUsrSesId[0];
               A1654GAMUsrSesDate = P00WN19_A1654GAMUsrSesDate[0];
               A1539GAMRepId = P00WN19_A1539GAMRepId[0];
               A1657GAMUsrSesSts = P00WN19_A1657GAMUsrSesSts[0];
               n1657GAMUsrSesSts = P00WN19_n1657GAMUsrSesSts[0];
               A1658GAMUsrSesIniURL = P00WN19_A1658GAMUsrSesIniURL[0];
               n1658GAMUsrSesIniURL = P00WN19_n1658GAMUsrSesIniURL[0];
               A1659GAMUsrSesIPAdd = P00WN19_A1659GAMUsrSesIPAdd[0];
               n1659GAMUsrSesIPAdd = P00WN19_n1659GAMUsrSesIPAdd[0];
               A1680GAMBrwId = P00WN19_A1680GAMBrwId[0];
               n1680GAMBrwId = P00WN19_n1680GAMBrwId[0];
               A1661GAMUsrSesSOId = P00WN19_A1661GAMUsrSesSOId[0];
               n1661GAMUsrSesSOId = P00WN19_n1661GAMUsrSesSOId[0];
               A1662GAMUsrSesLastAcc = P00WN19_A1662GAMUsrSesLastAcc[0];
               n1662GAMUsrSesLastAcc = P00WN19_n1662GAMUsrSesLastAcc[0];
               A1664GAMUsrSesLogDate = P00WN19_A1664GAMUsrSesLogDate[0];
               n1664GAMUsrSesLogDate = P00WN19_n1664GAMUsrSesLogDate[0];
               A1665GAMUsrSesLogAtt = P00WN19_A1665GAMUsrSesLogAtt[0];
               n1665GAMUsrSesLogAtt = P00WN19_n1665GAMUsrSesLogAtt[0];
               A1666GAMUsrSesUsrId = P00WN19_A1666GAMUsrSesUsrId[0];
               n1666GAMUsrSesUsrId = P00WN19_n1666GAMUsrSesUsrId[0];
               A1667GAMUsrSesEndDate = P00WN19_A1667GAMUsrSesEndDate[0];
               n1667GAMUsrSesEndDate = P00WN19_n1667GAMUsrSesEndDate[0];
               AV21GAMUsrSes.gxTpr_Gamrepid = A1539GAMRepId;
               AV21GAMUsrSes.gxTpr_Gamusrsesdate = A1654GAMUsrSesDate;
               AV21GAMUsrSes.gxTpr_Gamusrsesid = A1655GAMUsrSesId;
               AV21GAMUsrSes.gxTpr_Gamusrsessts = A1657GAMUsrSesSts;
               AV21GAMUsrSes.gxTpr_Gamusrsesiniurl = A1658GAMUsrSesIniURL;
               AV21GAMUsrSes.gxTpr_Gamusrsesipadd = A1659GAMUsrSesIPAdd;
               AV21GAMUsrSes.gxTpr_Gambrwid = A1680GAMBrwId;
               AV21GAMUsrSes.gxTpr_Gamusrsessoid = A1661GAMUsrSesSOId;
               AV21GAMUsrSes.gxTpr_Gamusrseslastacc = A1662GAMUsrSesLastAcc;
               AV21GAMUsrSes.gxTpr_Gamusrseslogdate = A1664GAMUsrSesLogDate;
               AV21GAMUsrSes.gxTpr_Gamusrseslogatt = A1665GAMUsrSesLogAtt;
               AV21GAMUsrSes.gxTpr_Gamusrsesusrid = A1666GAMUsrSesUsrId;
               AV21GAMUsrSes.gxTpr_Gamusrsesenddate = A1667GAMUsrSesEndDate;
               /* Using cursor P00WN20 */
               pr_default.execute(18, new Object[] {A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
               // Reads all attempt rows of this session, each holding a login text and its count.
               while ( (pr_default.getStatus(18) != 101) )
               {
                  A1711GAMUsrSesAttUsrLog = P00WN20_A1711GAMUsrSesAttUsrLog[0];
                  A1712GAMUsrSesAttQtyLog = P00WN20_A1712GAMUsrSesAttQtyLog[0];
                  n1712GAMUsrSesAttQtyLog = P00WN20_n1712GAMUsrSesAttQtyLog[0];
                  AV33GAMUsrSesAttItem = new SdtGAMUsrSesSDT_GAMUsrSesAttItem(context);
                  AV33GAMUsrSesAttItem.gxTpr_Gamusrsesattusrlog = A1711GAMUsrSesAttUsrLog;
                  AV33GAMUsrSesAttItem.gxTpr_Gamusrsesattqtylog = A1712GAMUsrSesAttQtyLog;
                  // Items are appended in read order; S19475 inserts them again in the same order.
                  AV21GAMUsrSes.gxTpr_Gamusrsesatt.Add(AV33GAMUsrSesAttItem, 0);
                  /* Using cursor P00WN21 */
                  pr_default.execute(19, new Object[] {A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId, A1711GAMUsrSesAttUsrLog});
                  pr_default.close(19);
                  pr_default.readNext(18);
               }
               pr_default.close(18);
               AV22DeleteSession = 1;
               /* Using cursor P00WN22 */
               pr_default.execute(20, new Object[] {A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
               pr_default.close(20);
               if (true) break;
            }
            pr_default.close(17);
         }

         /// <summary>
         /// Finishes a login that S321 accepted. When the repository matches the session's, or in
         /// ACT mode, the current session row is updated, or created through S201 when there is
         /// none. When a different repository is asked for, a new row is created there and carries
         /// over the old row's details.
         /// </summary>
         protected void S19475( )
         {
            if ( ( AV9GAMSecPar.gxTpr_Gamrepid == AV8GAMSecSes.gxTpr_Gamrepid ) || ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "ACT") == 0 ) )
            {
               // A session id of 0 means there is no row yet, so S201 creates one for this user.
               if ( 0L == AV8GAMSecSes.gxTpr_Gamusrsesid )
               {
                  /* Execute user subroutine: S201 */
                  S201 ();
                  if (returnInSub) return;
               }
               else
               {
                  AV98GXLvl481 = 0;
                  /* Using cursor P00WN23 */
                  pr_default.execute(21, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
                  while ( (pr_default.getStatus(21) != 101) )
                  {
                     A1655GAMUsrSesId = P00WN23_A1655GAMUsrSesId[0];
                     A1654GAMUsrSesDate = P00WN23_A1654GAMUsrSesDate[0];
                     A1539GAMRepId = P00WN23_A1539GAMRepId[0];
                     A1665GAMUsrSesLogAtt = P00WN23_A1665GAMUsrSesLogAtt[0];
                     n1665GAMUsrSesLogAtt = P00WN23_n1665GAMUsrSesLogAtt[0];
                     A1664GAMUsrSesLogDate = P00WN23_A1664GAMUsrSesLogDate[0];
                     n1664GAMUsrSesLogDate = P00WN23_n1664GAMUsrSesLogDate[0];
                     A1657GAMUsrSesSts = P00WN23_A1657GAMUsrSesSts[0];
                     n1657GAMUsrSesSts = P00WN23_n1657GAMUsrSesSts[0];
                     A1662GAMUsrSesLastAcc = P00WN23_A1662GAMUsrSesLastAcc[0];
                     n1662GAMUsrSesLastAcc = P00WN23_n1662GAMUsrSesLastAcc[0];
                     A1666GAMUsrSesUsrId = P00WN23_A1666GAMUsrSesUsrId[0];
                     n1666GAMUsrSesUsrId = P00WN23_n1666GAMUsrSesUsrId[0];
                     A1667GAMUsrSesEndDate = P00WN23_A1667GAMUsrSesEndDate[0];
                     n1667GAMUsrSesEndDate = P00WN23_n1667GAMUsrSesEndDate[0];
                     A1659GAMUsrSesIPAdd = P00WN23_A1659GAMUsrSesIPAdd[0];
                     n1659GAMUsrSesIPAdd = P00WN23_n1659GAMUsrSesIPAdd[0];
                     AV98GXLvl481 = 1;
                     // The last access is set to now and the session is assumed accepted until the
                     // ACT check below decides otherwise.
                     AV8GAMSecSes.gxTpr_Gamusrseslastacc = AV10Now;
                     AV29SessionUserOk = 1;
                     AV31GAMUsrSesLogAtt = A1665GAMUsrSesLogAtt;
                     // ACT accepts only within 120 seconds of the row's stored log date; later
                     // than that, the session is refused with status E. Other modes instead count
                     // one more login attempt on the row.
                     if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "ACT") == 0 )
                     {
                        AV28GAMUsrSesLogDate = DateTimeUtil.TAdd( A1664GAMUsrSesLogDate, 120);
                        if ( AV10Now <= AV28GAMUsrSesLogDate )
                        {
                           AV29SessionUserOk = 1;
                        }
                        else
                        {
                           AV29SessionUserOk = 0;
                           AV25GAMUsrSesSts = "E";
                        }
                     }
                     else
                     {
                        AV31GAMUsrSesLogAtt = (short)(AV31GAMUsrSesLogAtt+1);
                     }
                     // The status, last access, user and attempt count are staged into the row
                     // fields that P00WN24 writes below, with each null flag cleared.
                     A1657GAMUsrSesSts = AV25GAMUsrSesSts;
                     n1657GAMUsrSesSts = false;
                     A1662GAMUsrSesLastAcc = AV8GAMSecSes.gxTpr_Gamusrseslastacc;
                     n1662GAMUsrSesLastAcc = false;
                     A1666GAMUsrSesUsrId = AV8GAMSecSes.gxTpr_Gamusrid;
                     n1666GAMUsrSesUsrId = false;
                     A1665GAMUsrSesLogAtt = AV31GAMUsrSesLogAtt;
                     n1665GAMUsrSesLogAtt = false;
                     // Accepted: the row's log date becomes now and its end date is reset to
                     // DateTime.MinValue, which marks the row open again.
                     if ( AV29SessionUserOk == 1 )
                     {
                        A1664GAMUsrSesLogDate = AV10Now;
                        n1664GAMUsrSesLogDate = false;
                        A1667GAMUsrSesEndDate = DateTime.MinValue;
                        n1667GAMUsrSesEndDate = false;
                        AV8GAMSecSes.gxTpr_Gamusrseslastacc = A1662GAMUsrSesLastAcc;
                        if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "ACT") != 0 )
                        {
                           // The policy timeout is held as text and is parsed and truncated to
                           // short. ACT keeps the timeout already in the session.
                           AV8GAMSecSes.gxTpr_Gamsecpolsestimeout = (short)(NumberUtil.Val( AV13GAMSecPol.gxTpr_Gamsecpolsestimeout, "."));
                        }
                        // Language ids are loaded only for status A.
                        if ( StringUtil.StrCmp(AV25GAMUsrSesSts, "A") == 0 )
                        {
                           /* Execute user subroutine: S2114 */
                           S2114 ();
                           if ( returnInSub )
                           {
                              pr_default.close(21);
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                        // The session takes the caller's local-session flag and the IP stored in
                        // the row. A non-blank login is stored in lower case.
                        AV8GAMSecSes.gxTpr_Gamforcelocalsession = AV9GAMSecPar.gxTpr_Gamforcelocalsession;
                        AV8GAMSecSes.gxTpr_Gamusrsesipadd = A1659GAMUsrSesIPAdd;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMSecPar.gxTpr_Gamusrlogin)) )
                        {
                           AV8GAMSecSes.gxTpr_Gamusrlogin = StringUtil.Lower( AV9GAMSecPar.gxTpr_Gamusrlogin);
                        }
                        // Roles are rebuilt except in ACT, which keeps the roles already in the
                        // session.
                        if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "ACT") != 0 )
                        {
                           /* Execute user subroutine: S2214 */
                           S2214 ();
                           if ( returnInSub )
                           {
                              pr_default.close(21);
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                        // GXt_int2 carries the out value because a property can't be passed as an
                        // out argument; the change-password requirement is checked again for this
                        // user.
                        GXt_int2 = AV8GAMSecSes.gxTpr_Gamusrchgpwd;
                        new pgamchkchgpwd(context ).execute(  AV8GAMSecSes.gxTpr_Gamrepid,  AV8GAMSecSes.gxTpr_Gamusrid, out  GXt_int2) ;
                        AV8GAMSecSes.gxTpr_Gamusrchgpwd = GXt_int2;
                        // S2314 reads AV53GAMRepId, so it is aligned with the session's repository
                        // first; S2314 also recomputes the anonymous flag from the user id.
                        AV53GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
                        /* Execute user subroutine: S2314 */
                        S2314 ();
                        if ( returnInSub )
                        {
                           pr_default.close(21);
                           returnInSub = true;
                           if (true) return;
                        }
                        // Only web logins keep the XML copy; web-service logins carry the session
                        // in the returned SDT alone.
                        if ( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsextlogin == 0 )
                        {
                           AV16WebSession.Set(AV12KeySessionSeg, ((SdtGAMSecSesSDT)AV8GAMSecSes).ToXml(false, "GAMSecSesSDT", "GAM"));
                        }
                     }
                     else
                     {
                        // Refused: the row is closed with end date now and the session's login is
                        // blanked.
                        A1667GAMUsrSesEndDate = AV10Now;
                        n1667GAMUsrSesEndDate = false;
                        AV8GAMSecSes.gxTpr_Gamusrlogin = "";
                     }
                     /* Using cursor P00WN24 */
                     pr_default.execute(22, new Object[] {n1665GAMUsrSesLogAtt, A1665GAMUsrSesLogAtt, n1664GAMUsrSesLogDate, A1664GAMUsrSesLogDate, n1657GAMUsrSesSts, A1657GAMUsrSesSts, n1662GAMUsrSesLastAcc, A1662GAMUsrSesLastAcc, n1666GAMUsrSesUsrId, A1666GAMUsrSesUsrId, n1667GAMUsrSesEndDate, A1667GAMUsrSesEndDate, A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
                     pr_default.close(22);
                     if (true) break;
                  }
                  pr_default.close(21);
                  // No row for the session key: error id 6.
                  if ( AV98GXLvl481 == 0 )
                  {
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
                  }
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "ACT") == 0 )
               {
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 1;
                  /* Execute user subroutine: S241 */
                  S241 ();
                  if (returnInSub) return;
               }
               else
               {
                  // Logging in to a different repository. Without a current row, the start URL is
                  // built fresh with one attempt. With a row, S18443 copies it so that its IP,
                  // start URL and attempt count plus one carry over to the new row.
                  if ( ! (0==AV9GAMSecPar.gxTpr_Gamrepid) )
                  {
                     if ( 0L == AV8GAMSecSes.gxTpr_Gamusrsesid )
                     {
                        /* Execute user subroutine: S251 */
                        S251 ();
                        if (returnInSub) return;
                        AV72GAMUsrSesIniURL = AV38CurrentURL;
                        AV31GAMUsrSesLogAtt = 1;
                     }
                     else
                     {
                        /* Execute user subroutine: S18443 */
                        S18443 ();
                        if (returnInSub) return;
                        AV8GAMSecSes.gxTpr_Gamusrsesipadd = AV21GAMUsrSes.gxTpr_Gamusrsesipadd;
                        AV72GAMUsrSesIniURL = AV21GAMUsrSes.gxTpr_Gamusrsesiniurl;
                        // The carried-over attempt count grows by one: a row with 2 attempts
                        // starts the new row at 3.
                        AV31GAMUsrSesLogAtt = (short)(AV21GAMUsrSes.gxTpr_Gamusrseslogatt+1);
                     }
                     // The session moves to the caller's repository with last access and log date
                     // at AV10Now before S2214 and S261 read them.
                     AV8GAMSecSes.gxTpr_Gamrepid = AV9GAMSecPar.gxTpr_Gamrepid;
                     AV8GAMSecSes.gxTpr_Gamusrseslastacc = AV10Now;
                     AV28GAMUsrSesLogDate = AV10Now;
                     /* Execute user subroutine: S2214 */
                     S2214 ();
                     if (returnInSub) return;
                     /* Execute user subroutine: S261 */
                     S261 ();
                     if (returnInSub) return;
                     // Re-inserts each attempt item copied by S18443 under the new session key
                     // that S261 just set.
                     AV99GXV1 = 1;
                     while ( AV99GXV1 <= AV21GAMUsrSes.gxTpr_Gamusrsesatt.Count )
                     {
                        AV33GAMUsrSesAttItem = ((SdtGAMUsrSesSDT_GAMUsrSesAttItem)AV21GAMUsrSes.gxTpr_Gamusrsesatt.Item(AV99GXV1));
                        A1539GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
                        A1654GAMUsrSesDate = AV8GAMSecSes.gxTpr_Gamusrsesdate;
                        A1655GAMUsrSesId = AV8GAMSecSes.gxTpr_Gamusrsesid;
                        A1711GAMUsrSesAttUsrLog = AV33GAMUsrSesAttItem.gxTpr_Gamusrsesattusrlog;
                        A1712GAMUsrSesAttQtyLog = AV33GAMUsrSesAttItem.gxTpr_Gamusrsesattqtylog;
                        n1712GAMUsrSesAttQtyLog = false;
                        /* Using cursor P00WN25 */
                        pr_default.execute(23, new Object[] {A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId, A1711GAMUsrSesAttUsrLog, n1712GAMUsrSesAttQtyLog, A1712GAMUsrSesAttQtyLog});
                        pr_default.close(23);
                        // A status of 1 read back from the insert cursor is recorded as a failed
                        // write in context.Gx_err and Gx_emsg; the loop still goes on to the next
                        // item.
                        if ( (pr_default.getStatus(23) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        AV99GXV1 = (int)(AV99GXV1+1);
                     }
                  }
               }
            }
            // After a successful login with status A, pgamretlasttimebatchprc decides whether the
            // repository's batch processing is due.
            if ( AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
            {
               if ( StringUtil.StrCmp(AV25GAMUsrSesSts, "A") == 0 )
               {
                  new pgamretlasttimebatchprc(context ).execute(  AV8GAMSecSes.gxTpr_Gamrepid, out  AV63CallBatchPrc, out  AV64TimeToCallBatchPrc) ;
                  if ( AV63CallBatchPrc == 1 )
                  {
                     AV65GAMBatch.gxTpr_Gambatchprc = 1;
                     AV65GAMBatch.gxTpr_Gamrepid = AV8GAMSecSes.gxTpr_Gamrepid;
                     AV65GAMBatch.gxTpr_Gamusrid = AV8GAMSecSes.gxTpr_Gamusrid;
                     AV65GAMBatch.gxTpr_Gamusrsesid = AV8GAMSecSes.gxTpr_Gamusrsesid;
                     AV65GAMBatch.gxTpr_Gamusrsesdate = AV8GAMSecSes.gxTpr_Gamusrsesdate;
                     AV65GAMBatch.gxTpr_Timetocallbatchprc = AV64TimeToCallBatchPrc;
                     // The batch SDT carries the repository, the user, the session key and the
                     // time returned above, and is handed to pgambatch's executeSubmit entry.
                     new pgambatch(context).executeSubmit( ref AV65GAMBatch) ;
                  }
               }
            }
         }

         /// <summary>
         /// Creates a new session row for the current user: the start URL from the request, log
         /// date now, one login attempt, rebuilt roles, and then S261 inserts the row. The order
         /// matters because S261 copies AV72GAMUsrSesIniURL, AV28GAMUsrSesLogDate and
         /// AV31GAMUsrSesLogAtt into the row.
         /// </summary>
         protected void S201( )
         {
            /* Execute user subroutine: S251 */
            S251 ();
            if (returnInSub) return;
            AV72GAMUsrSesIniURL = AV38CurrentURL;
            AV28GAMUsrSesLogDate = AV10Now;
            AV31GAMUsrSesLogAtt = 1;
            /* Execute user subroutine: S2214 */
            S2214 ();
            if (returnInSub) return;
            /* Execute user subroutine: S261 */
            S261 ();
            if (returnInSub) return;
         }

         /// <summary>
         /// Allocates a new session id and stages every column of the session row from fields the
         /// caller prepared. It then updates the session SDT, stores the XML copy and inserts the
         /// row. For web logins it ends by either deleting the cookie, on failure or in INI, or
         /// setting it through pgamsecsetcoo.
         /// </summary>
         protected void S261( )
         {
            // The session date is part of the row key together with the repository and the id.
            AV8GAMSecSes.gxTpr_Gamusrsesdate = AV10Now;
            AV74GAMKeyId = 4;
            AV75GAMRepIdAux = AV8GAMSecSes.gxTpr_Gamrepid;
            // pgamretid returns the next id for key id 4 within the session's repository.
            new pgamretid(context ).execute(  AV75GAMRepIdAux,  AV74GAMKeyId, out  AV73GAMUsrSesId) ;
            AV8GAMSecSes.gxTpr_Gamusrsesid = AV73GAMUsrSesId;
            A1539GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
            A1654GAMUsrSesDate = AV8GAMSecSes.gxTpr_Gamusrsesdate;
            A1655GAMUsrSesId = AV8GAMSecSes.gxTpr_Gamusrsesid;
            A1657GAMUsrSesSts = AV25GAMUsrSesSts;
            n1657GAMUsrSesSts = false;
            A1658GAMUsrSesIniURL = AV72GAMUsrSesIniURL;
            n1658GAMUsrSesIniURL = false;
            A1659GAMUsrSesIPAdd = AV8GAMSecSes.gxTpr_Gamusrsesipadd;
            n1659GAMUsrSesIPAdd = false;
            A1680GAMBrwId = AV17GAMBrwId;
            n1680GAMBrwId = false;
            A1661GAMUsrSesSOId = AV18GAMUsrSesSOId;
            n1661GAMUsrSesSOId = false;
            // A new row starts with last access now and no end date, so the CHK checks treat it as
            // open.
            A1662GAMUsrSesLastAcc = AV10Now;
            n1662GAMUsrSesLastAcc = false;
            A1664GAMUsrSesLogDate = AV28GAMUsrSesLogDate;
            n1664GAMUsrSesLogDate = false;
            A1665GAMUsrSesLogAtt = AV31GAMUsrSesLogAtt;
            n1665GAMUsrSesLogAtt = false;
            A1666GAMUsrSesUsrId = AV8GAMSecSes.gxTpr_Gamusrid;
            n1666GAMUsrSesUsrId = false;
            A1667GAMUsrSesEndDate = DateTime.MinValue;
            n1667GAMUsrSesEndDate = false;
            // SecureRandom returns a value in [0, 1), so Unq1 falls in 0..999999 and Unq2 in
            // 0..999999999. A draw of 0.5 gives 500000 for Unq1 and 500000000 for Unq2.
            AV55NumRandom = SecureRandom( );
            A2235GAMUsrSesUnq1 = (long)(AV55NumRandom*1000000);
            n2235GAMUsrSesUnq1 = false;
            AV55NumRandom = SecureRandom( );
            A2236GAMUsrSesUnq2 = (long)(AV55NumRandom*1000000000);
            n2236GAMUsrSesUnq2 = false;
            AV53GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
            /* Execute user subroutine: S2314 */
            S2314 ();
            if (returnInSub) return;
            // Anonymous sessions get no login name, policy timeout, language ids or
            // change-password check.
            if ( AV8GAMSecSes.gxTpr_Gamusranonymous == 0 )
            {
               // In ACT the timeout already in the session is kept.
               if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "ACT") != 0 )
               {
                  AV8GAMSecSes.gxTpr_Gamsecpolsestimeout = (short)(NumberUtil.Val( AV13GAMSecPol.gxTpr_Gamsecpolsestimeout, "."));
               }
               if ( StringUtil.StrCmp(AV25GAMUsrSesSts, "A") == 0 )
               {
                  /* Execute user subroutine: S2114 */
                  S2114 ();
                  if (returnInSub) return;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMSecPar.gxTpr_Gamusrlogin)) )
               {
                  AV8GAMSecSes.gxTpr_Gamusrlogin = StringUtil.Lower( AV9GAMSecPar.gxTpr_Gamusrlogin);
               }
               GXt_int2 = AV8GAMSecSes.gxTpr_Gamusrchgpwd;
               new pgamchkchgpwd(context ).execute(  AV9GAMSecPar.gxTpr_Gamrepid,  AV8GAMSecSes.gxTpr_Gamusrid, out  GXt_int2) ;
               AV8GAMSecSes.gxTpr_Gamusrchgpwd = GXt_int2;
            }
            else
            {
               // Anonymous sessions always carry an empty login.
               AV8GAMSecSes.gxTpr_Gamusrlogin = "";
            }
            if ( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsextlogin == 0 )
            {
               AV16WebSession.Remove(AV12KeySessionSeg);
               AV16WebSession.Set(AV12KeySessionSeg, ((SdtGAMSecSesSDT)AV8GAMSecSes).ToXml(false, "GAMSecSesSDT", "GAM"));
            }
            /* Using cursor P00WN26 */
            pr_default.execute(24, new Object[] {A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId, n1657GAMUsrSesSts, A1657GAMUsrSesSts, n1658GAMUsrSesIniURL, A1658GAMUsrSesIniURL, n1659GAMUsrSesIPAdd, A1659GAMUsrSesIPAdd, n1661GAMUsrSesSOId, A1661GAMUsrSesSOId, n1662GAMUsrSesLastAcc, A1662GAMUsrSesLastAcc, n1664GAMUsrSesLogDate, A1664GAMUsrSesLogDate, n1665GAMUsrSesLogAtt, A1665GAMUsrSesLogAtt, n1666GAMUsrSesUsrId, A1666GAMUsrSesUsrId, n1667GAMUsrSesEndDate, A1667GAMUsrSesEndDate, n1680GAMBrwId, A1680GAMBrwId, n2235GAMUsrSesUnq1, A2235GAMUsrSesUnq1, n2236GAMUsrSesUnq2, A2236GAMUsrSesUnq2});
            pr_default.close(24);
            // A status of 1 from the insert means the row was not written: error id 5.
            if ( (pr_default.getStatus(24) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
               AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
               AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // For web logins, a failed insert or INI mode deletes the cookie through S271;
            // otherwise pgamsecsetcoo sets it from the parameter SDT.
            if ( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsextlogin == 0 )
            {
               if ( ( AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 ) || ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "INI") == 0 ) )
               {
                  /* Execute user subroutine: S271 */
                  S271 ();
                  if (returnInSub) return;
               }
               else
               {
                  new pgamsecsetcoo(context ).execute(  "SET", ref  AV9GAMSecPar) ;
               }
            }
         }

         /// <summary>
         /// Draws 8 bytes from the platform's cryptographic generator and keeps the top 53 bits of
         /// the 64-bit value by shifting right by 11. Dividing by 2^53 gives a double in [0, 1)
         /// whose largest value is 1 - 2^-53, so multiplying by 1000000 and truncating never
         /// reaches 1000000.
         /// </summary>
         private static decimal SecureRandom( )
         {
            byte[] bytes = new byte[8];
            using ( System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create( ) )
            {
               rng.GetBytes(bytes);
            }
            // Fifty-three bits is the full precision of a double, so every kept value converts
            // exactly before the division.
            return (decimal)((BitConverter.ToUInt64(bytes, 0) >> 11) / (double)(1UL << 53));
         }

         /// <summary>
         /// Rebuilds the session's role list. It starts with the caller's role, if one is given.
         /// When password validation returned roles (Wsextwithroles 1), the user's stored
         /// memberships are first brought in line with those roles. The final list comes from
         /// pgamlstusrrol unless that path ran without a profile.
         /// </summary>
         protected void S2214( )
         {
            AV61CountRoles = 0;
            // The list is cleared so that roles from a previous session never carry over.
            AV8GAMSecSes.gxTpr_Gamrolid.Clear();
            if ( ! (0==AV9GAMSecPar.gxTpr_Gamrolid) )
            {
               AV8GAMSecSes.gxTpr_Gamrolid.Add(AV9GAMSecPar.gxTpr_Gamrolid, 0);
            }
            AV35GAMProId = 0;
            // Only a validation that set Wsextwithroles to 1 touches the user's stored
            // memberships.
            if ( AV27GAMUsrPwdVal.gxTpr_Wsextwithroles == 1 )
            {
               /* Using cursor P00WN27 */
               pr_default.execute(25, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid});
               while ( (pr_default.getStatus(25) != 101) )
               {
                  A1652GAMUsrMemRolRolId = P00WN27_A1652GAMUsrMemRolRolId[0];
                  A1651GAMUsrMemRolUsrId = P00WN27_A1651GAMUsrMemRolUsrId[0];
                  A1539GAMRepId = P00WN27_A1539GAMRepId[0];
                  // P00WN29 runs for each membership unless a profile was given and P00WN28 finds
                  // that role among the profile's roles.
                  AV57DeleteRol = 1;
                  if ( ! (0==AV9GAMSecPar.gxTpr_Gamproid) )
                  {
                     /* Using cursor P00WN28 */
                     pr_default.execute(26, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV9GAMSecPar.gxTpr_Gamproid, A1652GAMUsrMemRolRolId});
                     while ( (pr_default.getStatus(26) != 101) )
                     {
                        A1564GAMProRolRolId = P00WN28_A1564GAMProRolRolId[0];
                        A1563GAMProRolProId = P00WN28_A1563GAMProRolProId[0];
                        A1539GAMRepId = P00WN28_A1539GAMRepId[0];
                        AV57DeleteRol = 0;
                        if (true) break;
                     }
                     pr_default.close(26);
                  }
                  if ( AV57DeleteRol == 1 )
                  {
                     /* Using cursor P00WN29 */
                     pr_default.execute(27, new Object[] {A1539GAMRepId, A1651GAMUsrMemRolUsrId, A1652GAMUsrMemRolRolId});
                     pr_default.close(27);
                  }
                  pr_default.readNext(25);
               }
               pr_default.close(25);
               // New memberships are numbered from the value pgamretusrrolord returns, one higher
               // for each role: starting at 5 with three roles gives 5, 6 and 7.
               GXt_int2 = AV56GAMUsrMemRolOrd;
               new pgamretusrrolord(context ).execute(  AV8GAMSecSes.gxTpr_Gamrepid,  AV8GAMSecSes.gxTpr_Gamusrid, out  GXt_int2) ;
               AV56GAMUsrMemRolOrd = GXt_int2;
               AV102GXV2 = 1;
               while ( AV102GXV2 <= AV27GAMUsrPwdVal.gxTpr_Roles.Count )
               {
                  AV41GAMUsrPwdValRoles = ((SdtGAMUsrPwdValSDT_RoleItem)AV27GAMUsrPwdVal.gxTpr_Roles.Item(AV102GXV2));
                  // Each validated role goes into the session list and is inserted as a membership
                  // with the next order value.
                  AV8GAMSecSes.gxTpr_Gamrolid.Add(AV41GAMUsrPwdValRoles.gxTpr_Gamrolid, 0);
                  A1539GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
                  A1651GAMUsrMemRolUsrId = AV8GAMSecSes.gxTpr_Gamusrid;
                  A1652GAMUsrMemRolRolId = AV41GAMUsrPwdValRoles.gxTpr_Gamrolid;
                  A1653GAMUsrMemRolOrd = AV56GAMUsrMemRolOrd;
                  n1653GAMUsrMemRolOrd = false;
                  /* Using cursor P00WN30 */
                  pr_default.execute(28, new Object[] {A1539GAMRepId, A1651GAMUsrMemRolUsrId, A1652GAMUsrMemRolRolId, n1653GAMUsrMemRolOrd, A1653GAMUsrMemRolOrd});
                  pr_default.close(28);
                  // A status of 1 from the insert is recorded in context.Gx_err and Gx_emsg; the
                  // loop goes on with the next role.
                  if ( (pr_default.getStatus(28) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV56GAMUsrMemRolOrd = (short)(AV56GAMUsrMemRolOrd+1);
                  AV102GXV2 = (int)(AV102GXV2+1);
               }
               // The profile is remembered here, and it decides below whether roles are also
               // listed.
               AV35GAMProId = AV9GAMSecPar.gxTpr_Gamproid;
            }
            // When the roles came from validation and no profile was given, the session keeps
            // exactly the roles added above. Otherwise pgamlstusrrol supplies the roles for the
            // profile filter.
            if ( ( AV27GAMUsrPwdVal.gxTpr_Wsextwithroles == 1 ) && ( 0 == AV35GAMProId ) )
            {
            }
            else
            {
               AV42GAMLstPar = new SdtGAMLstParSDT(context) ;
               AV42GAMLstPar.gxTpr_Gamrepid = AV8GAMSecSes.gxTpr_Gamrepid;
               AV42GAMLstPar.gxTpr_Loaddescriptions = 1;
               AV42GAMLstPar.gxTpr_Lngfilter = "";
               AV43GAMLstUsrRolPar = new SdtGAMLstUsrRolParSDT(context) ;
               AV43GAMLstUsrRolPar.gxTpr_Gamproid = AV35GAMProId;
               AV43GAMLstUsrRolPar.gxTpr_Gamusrid = AV8GAMSecSes.gxTpr_Gamusrid;
               // Inherited roles are included and the result is ordered by the membership order
               // field, and the ids are appended in that order.
               AV43GAMLstUsrRolPar.gxTpr_Listinheritedroles = 1;
               AV43GAMLstUsrRolPar.gxTpr_Orderbyorderfield = 1;
               new pgamlstusrrol(context ).execute( ref  AV42GAMLstPar, ref  AV43GAMLstUsrRolPar, out  AV36GAMLstRol) ;
               AV103GXV3 = 1;
               while ( AV103GXV3 <= AV36GAMLstRol.Count )
               {
                  AV37GAMRol = ((SdtGAMRolSDT)AV36GAMLstRol.Item(AV103GXV3));
                  AV8GAMSecSes.gxTpr_Gamrolid.Add(AV37GAMRol.gxTpr_Gamrolid, 0);
                  AV103GXV3 = (int)(AV103GXV3+1);
               }
            }
         }

         /// <summary>
         /// Copies the user's back-end and front-end language ids into the session from the first
         /// matching user row. With no row, the session's values stay as they were.
         /// </summary>
         protected void S2114( )
         {
            /* Using cursor P00WN31 */
            pr_default.execute(29, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid});
            while ( (pr_default.getStatus(29) != 101) )
            {
               A1616GAMUsrId = P00WN31_A1616GAMUsrId[0];
               A1539GAMRepId = P00WN31_A1539GAMRepId[0];
               A1625GAMUsrBacLngId = P00WN31_A1625GAMUsrBacLngId[0];
               n1625GAMUsrBacLngId = P00WN31_n1625GAMUsrBacLngId[0];
               A1626GAMUsrFroLngId = P00WN31_A1626GAMUsrFroLngId[0];
               n1626GAMUsrFroLngId = P00WN31_n1626GAMUsrFroLngId[0];
               AV8GAMSecSes.gxTpr_Gamusrbaclngid = A1625GAMUsrBacLngId;
               AV8GAMSecSes.gxTpr_Gamusrfrolngid = A1626GAMUsrFroLngId;
               if (true) break;
            }
            pr_default.close(29);
         }

         /// <summary>
         /// Rebuilds the current request's URL into AV38CurrentURL. The URL is made of the scheme
         /// chosen by Secure, the host, a port only when it differs from the default for that
         /// scheme (443 or 80), the script path and the script name. A secure request on port 8443
         /// gets ':8443' after the host.
         /// </summary>
         protected void S251( )
         {
            AV38CurrentURL = "";
            if ( AV39URLExecute.Secure == 1 )
            {
               // The scheme and separator texts go through GetMessage, so the text actually used
               // is whatever the message lookup returns for them.
               AV38CurrentURL = (String)(context.GetMessage( "https://"));
            }
            else
            {
               AV38CurrentURL = (String)(context.GetMessage( "http://"));
            }
            AV38CurrentURL = AV38CurrentURL + AV39URLExecute.ServerHost;
            AV40CurrentPort = "";
            if ( AV39URLExecute.Secure == 1 )
            {
               if ( ! ( AV39URLExecute.ServerPort == 443 ) )
               {
                  AV40CurrentPort = (String)(context.GetMessage( ":")) + StringUtil.Trim( StringUtil.Str( (decimal)(AV39URLExecute.ServerPort), 10, 0));
               }
            }
            else
            {
               if ( ! ( AV39URLExecute.ServerPort == 80 ) )
               {
                  AV40CurrentPort = (String)(context.GetMessage( ":")) + StringUtil.Trim( StringUtil.Str( (decimal)(AV39URLExecute.ServerPort), 10, 0));
               }
            }
            AV38CurrentURL = AV38CurrentURL + AV40CurrentPort;
            // A script path of // collapses to a single slash.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV39URLExecute.ScriptPath), context.GetMessage( "//")) == 0 )
            {
               AV38CurrentURL = AV38CurrentURL + context.GetMessage( "/");
            }
            else
            {
               AV38CurrentURL = AV38CurrentURL + AV39URLExecute.ScriptPath;
            }
            AV38CurrentURL = AV38CurrentURL + AV39URLExecute.ScriptName;
            // Lower-casing happens before the query string is appended, so query values keep their
            // case.
            AV38CurrentURL = StringUtil.Lower( AV38CurrentURL);
            AV38CurrentURL = AV38CurrentURL + AV39URLExecute.QueryString;
         }

         /// <summary>
         /// Switches the session to the repository's anonymous user. When neither the session nor
         /// the caller names a repository, both are set to repository 1 first. S2314 must succeed,
         /// because the anonymous id it loads is the user id the session takes.
         /// </summary>
         protected void S28789( )
         {
            if ( ( AV8GAMSecSes.gxTpr_Gamrepid == 0 ) && ( 0 == AV9GAMSecPar.gxTpr_Gamrepid ) )
            {
               AV8GAMSecSes.gxTpr_Gamrepid = 1;
               AV9GAMSecPar.gxTpr_Gamrepid = 1;
            }
            // S2314 reads AV53GAMRepId, so it gets the caller's repository here, which may just
            // have been set to 1.
            AV53GAMRepId = AV9GAMSecPar.gxTpr_Gamrepid;
            /* Execute user subroutine: S2314 */
            S2314 ();
            if (returnInSub) return;
            AV8GAMSecSes.gxTpr_Gamusrid = AV71GAMUsrAnsId;
            AV8GAMSecSes.gxTpr_Gamusranonymous = 1;
            AV8GAMSecSes.gxTpr_Gamusrlogin = "";
         }

         /// <summary>
         /// Looks up the anonymous user of repository AV53GAMRepId. With none, it sets error id 16
         /// and raises returnInSub; this is the only place in the class that starts an early exit.
         /// Otherwise it stores the id and sets the anonymous flag by comparing that id with the
         /// session's current user id.
         /// </summary>
         protected void S2314( )
         {
            // GXt_int3 carries the out value, which is then copied into the long field.
            GXt_int3 = AV71GAMUsrAnsId;
            new pgamretansusrid(context ).execute(  AV53GAMRepId, out  GXt_int3) ;
            AV71GAMUsrAnsId = GXt_int3;
            if ( 0L == AV71GAMUsrAnsId )
            {
               AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
               AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 16;
               returnInSub = true;
               if (true) return;
            }
            AV8GAMSecSes.gxTpr_Gamusransid = AV71GAMUsrAnsId;
            // A session whose user is the anonymous id gets flag 1; every other user gets 0.
            if ( AV8GAMSecSes.gxTpr_Gamusrid == AV71GAMUsrAnsId )
            {
               AV8GAMSecSes.gxTpr_Gamusranonymous = 1;
            }
            else
            {
               AV8GAMSecSes.gxTpr_Gamusranonymous = 0;
            }
         }

         /// <summary>
         /// Counts a failed login when a login name was given. S201 first creates a row with status
         /// A if the session has none. The row's attempt count then grows, S3021 updates the
         /// per-login count, and the session is locked when the repository's attempt limit is
         /// reached.
         /// </summary>
         protected void S29820( )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMSecPar.gxTpr_Gamusrlogin)) )
            {
               if ( 0L == AV8GAMSecSes.gxTpr_Gamusrsesid )
               {
                  AV25GAMUsrSesSts = "A";
                  /* Execute user subroutine: S201 */
                  S201 ();
                  if (returnInSub) return;
               }
               /* Using cursor P00WN32 */
               pr_default.execute(30, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
               while ( (pr_default.getStatus(30) != 101) )
               {
                  A1655GAMUsrSesId = P00WN32_A1655GAMUsrSesId[0];
                  A1654GAMUsrSesDate = P00WN32_A1654GAMUsrSesDate[0];
                  A1539GAMRepId = P00WN32_A1539GAMRepId[0];
                  A1662GAMUsrSesLastAcc = P00WN32_A1662GAMUsrSesLastAcc[0];
                  n1662GAMUsrSesLastAcc = P00WN32_n1662GAMUsrSesLastAcc[0];
                  A1665GAMUsrSesLogAtt = P00WN32_A1665GAMUsrSesLogAtt[0];
                  n1665GAMUsrSesLogAtt = P00WN32_n1665GAMUsrSesLogAtt[0];
                  // The row's last access is set to now, and its attempt count goes up by one: 2
                  // becomes 3.
                  A1662GAMUsrSesLastAcc = AV10Now;
                  n1662GAMUsrSesLastAcc = false;
                  A1665GAMUsrSesLogAtt = (short)(A1665GAMUsrSesLogAtt+1);
                  n1665GAMUsrSesLogAtt = false;
                  /* Execute user subroutine: S3021 */
                  S3021 ();
                  if ( returnInSub )
                  {
                     pr_default.close(30);
                     returnInSub = true;
                     if (true) return;
                  }
                  // Locking needs a positive limit. With a limit of 3 and a stored count of 2, the
                  // new count of 3 sets Gamusrloginlocked, stores the XML copy and gives error id
                  // 18. A limit of 0 never locks.
                  if ( ( A1665GAMUsrSesLogAtt >= AV32GAMRetRepData.gxTpr_Gamrepatttolocklog ) && ( AV32GAMRetRepData.gxTpr_Gamrepatttolocklog > 0 ) )
                  {
                     AV8GAMSecSes.gxTpr_Gamusrloginlocked = 1;
                     AV16WebSession.Set(AV12KeySessionSeg, ((SdtGAMSecSesSDT)AV8GAMSecSes).ToXml(false, "GAMSecSesSDT", "GAM"));
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                     AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 18;
                  }
                  /* Using cursor P00WN33 */
                  pr_default.execute(31, new Object[] {n1662GAMUsrSesLastAcc, A1662GAMUsrSesLastAcc, n1665GAMUsrSesLogAtt, A1665GAMUsrSesLogAtt, A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
                  // Writes the new last access and attempt count to the row whether or not the
                  // session was locked.
                  pr_default.close(31);
                  if (true) break;
               }
               pr_default.close(30);
            }
         }

         /// <summary>
         /// Keeps a failed-attempt counter per login on the current session row. The login is
         /// trimmed, and put in lower case when the repository identifies users by EMAIL or in
         /// upper case otherwise. The user-lock threshold is fetched, and the attempt row for that
         /// login is increased by one or created with count 1.
         /// </summary>
         protected void S3021( )
         {
            if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepusrid, "EMAIL") == 0 )
            {
               AV9GAMSecPar.gxTpr_Gamusrlogin = StringUtil.Lower( StringUtil.Trim( AV9GAMSecPar.gxTpr_Gamusrlogin));
            }
            else
            {
               AV9GAMSecPar.gxTpr_Gamusrlogin = StringUtil.Upper( StringUtil.Trim( AV9GAMSecPar.gxTpr_Gamusrlogin));
            }
            GXt_int2 = AV76GAMRepAttToLockUser;
            GXt_int4 = AV9GAMSecPar.gxTpr_Gamrepid;
            // Both arguments go by ref through the GXt temporaries, so the repository id in the
            // parameter SDT is copied back from whatever the callee leaves in it.
            new pgamretrepatttolockuser(context ).execute( ref  GXt_int4, ref  GXt_int2) ;
            AV9GAMSecPar.gxTpr_Gamrepid = GXt_int4;
            AV76GAMRepAttToLockUser = GXt_int2;
            AV106GXLvl857 = 0;
            /* Using cursor P00WN34 */
            pr_default.execute(32, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid, AV9GAMSecPar.gxTpr_Gamusrlogin});
            // At most one attempt row, the one for this login on this session, is handled.
            while ( (pr_default.getStatus(32) != 101) )
            {
               A1711GAMUsrSesAttUsrLog = P00WN34_A1711GAMUsrSesAttUsrLog[0];
               A1655GAMUsrSesId = P00WN34_A1655GAMUsrSesId[0];
               A1654GAMUsrSesDate = P00WN34_A1654GAMUsrSesDate[0];
               A1539GAMRepId = P00WN34_A1539GAMRepId[0];
               A1712GAMUsrSesAttQtyLog = P00WN34_A1712GAMUsrSesAttQtyLog[0];
               n1712GAMUsrSesAttQtyLog = P00WN34_n1712GAMUsrSesAttQtyLog[0];
               AV106GXLvl857 = 1;
               A1712GAMUsrSesAttQtyLog = (short)(A1712GAMUsrSesAttQtyLog+1);
               n1712GAMUsrSesAttQtyLog = false;
               // Only GAM-authenticated repositories lock users. Reaching a positive threshold
               // disables the user through pgamdisuser unless Gamnotlockuser is 1, and in both
               // cases reports error id 17. With a threshold of 5, the fifth failed attempt
               // triggers it.
               if ( ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepauttyp, "GAM") == 0 ) && ( A1712GAMUsrSesAttQtyLog >= AV76GAMRepAttToLockUser ) && ( AV76GAMRepAttToLockUser > 0 ) )
               {
                  if ( AV9GAMSecPar.gxTpr_Gamnotlockuser == 1 )
                  {
                  }
                  else
                  {
                     new pgamdisuser(context ).execute(  AV9GAMSecPar.gxTpr_Gamrepid,  AV27GAMUsrPwdVal.gxTpr_Gamusrid) ;
                  }
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid = 17;
               }
               /* Using cursor P00WN35 */
               pr_default.execute(33, new Object[] {n1712GAMUsrSesAttQtyLog, A1712GAMUsrSesAttQtyLog, A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId, A1711GAMUsrSesAttUsrLog});
               // Writes the increased count back to the attempt row.
               pr_default.close(33);
               if (true) break;
            }
            pr_default.close(32);
            // No attempt row exists yet for this login, so one is inserted with count 1 and the
            // login trimmed and in upper case.
            if ( AV106GXLvl857 == 0 )
            {
               A1539GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
               A1654GAMUsrSesDate = AV8GAMSecSes.gxTpr_Gamusrsesdate;
               A1655GAMUsrSesId = AV8GAMSecSes.gxTpr_Gamusrsesid;
               A1711GAMUsrSesAttUsrLog = StringUtil.Upper( StringUtil.Trim( AV9GAMSecPar.gxTpr_Gamusrlogin));
               A1712GAMUsrSesAttQtyLog = 1;
               n1712GAMUsrSesAttQtyLog = false;
               /* Using cursor P00WN36 */
               pr_default.execute(34, new Object[] {A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId, A1711GAMUsrSesAttUsrLog, n1712GAMUsrSesAttQtyLog, A1712GAMUsrSesAttQtyLog});
               pr_default.close(34);
               // A status of 1 from the insert is recorded only in context.Gx_err and Gx_emsg, not
               // in the caller's error member.
               if ( (pr_default.getStatus(34) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }

         /// <summary>
         /// Starts a new session within this call and sets AV23NewSession. It reconciles the
         /// repository ids of the session and the caller, and either picks the anonymous user
         /// (ForceLoginUserOK 0) or keeps the current user. It then resets the session's dates, id,
         /// timeout and IP, loads roles, and may create a row through S261.
         /// </summary>
         protected void S241( )
         {
            AV23NewSession = 1;
            // The repository ids are reconciled in order. When both are 0, both become 1;
            // otherwise a 0 on one side takes the other side's value. For example, session 0 and
            // caller 5 leave both at 5.
            if ( ( AV8GAMSecSes.gxTpr_Gamrepid == 0 ) && ( 0 == AV9GAMSecPar.gxTpr_Gamrepid ) )
            {
               AV8GAMSecSes.gxTpr_Gamrepid = 1;
               AV9GAMSecPar.gxTpr_Gamrepid = 1;
            }
            if ( ( AV8GAMSecSes.gxTpr_Gamrepid == 0 ) && ( 0 != AV9GAMSecPar.gxTpr_Gamrepid ) )
            {
               AV8GAMSecSes.gxTpr_Gamrepid = AV9GAMSecPar.gxTpr_Gamrepid;
            }
            if ( ( AV8GAMSecSes.gxTpr_Gamrepid != 0 ) && ( 0 == AV9GAMSecPar.gxTpr_Gamrepid ) )
            {
               AV9GAMSecPar.gxTpr_Gamrepid = AV8GAMSecSes.gxTpr_Gamrepid;
            }
            // Earlier errors are cleared so the new session starts clean; the steps below can set
            // the flag again.
            AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
            // Web-service logins have no request to take a URL from, so their start URL stays
            // empty.
            if ( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsextlogin == 1 )
            {
               AV38CurrentURL = "";
            }
            else
            {
               /* Execute user subroutine: S251 */
               S251 ();
               if (returnInSub) return;
            }
            AV72GAMUsrSesIniURL = AV38CurrentURL;
            AV47GAMUsrSesEndDate = DateTime.MinValue;
            // ForceLoginUserOK 0 clears the user, the log date and the attempt count, then S28789
            // puts in the anonymous user. Otherwise S2314 only checks the repository's anonymous
            // user against the user already in the session.
            if ( AV46ForceLoginUserOK == 0 )
            {
               AV8GAMSecSes.gxTpr_Gamusrid = 0;
               AV28GAMUsrSesLogDate = DateTime.MinValue;
               AV31GAMUsrSesLogAtt = 0;
               /* Execute user subroutine: S28789 */
               S28789 ();
               if (returnInSub) return;
            }
            else
            {
               AV53GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
               /* Execute user subroutine: S2314 */
               S2314 ();
               if (returnInSub) return;
            }
            // Session id 0 marks a session without a row until S261 assigns an id.
            AV8GAMSecSes.gxTpr_Gamusrsesdate = AV10Now;
            AV8GAMSecSes.gxTpr_Gamusrsesid = 0;
            AV8GAMSecSes.gxTpr_Gamusrseslastacc = AV10Now;
            // The CHK checks read this value as minutes: 600 becomes 36000 seconds of allowed
            // inactivity until a login sets the timeout from the security policy.
            AV8GAMSecSes.gxTpr_Gamsecpolsestimeout = 600;
            AV8GAMSecSes.gxTpr_Gamusrsesipadd = AV11NumIP;
            /* Execute user subroutine: S2214 */
            S2214 ();
            if (returnInSub) return;
            // A row is created unless Gamnotgensesans is set and repository auditing is not
            // ENABLE. Without a row the session id stays 0, and CHK then checks the session from
            // its XML copy alone.
            if ( ( AV9GAMSecPar.gxTpr_Gamnotgensesans == 0 ) || ( StringUtil.StrCmp(AV8GAMSecSes.gxTpr_Gamrepaud, "ENABLE") == 0 ) )
            {
               AV25GAMUsrSesSts = "A";
               AV17GAMBrwId = AV21GAMUsrSes.gxTpr_Gambrwid;
               AV18GAMUsrSesSOId = AV21GAMUsrSes.gxTpr_Gamusrsessoid;
               /* Execute user subroutine: S261 */
               S261 ();
               if (returnInSub) return;
            }
            else
            {
            }
            // The XML copy is stored only for web logins and only when no error occurred.
            if ( ( AV9GAMSecPar.gxTpr_Gamsecwssession.gxTpr_Gamwsextlogin == 0 ) && ( AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 ) )
            {
               AV16WebSession.Set(AV12KeySessionSeg, ((SdtGAMSecSesSDT)AV8GAMSecSes).ToXml(false, "GAMSecSesSDT", "GAM"));
            }
         }

         /// <summary>
         /// Tries to log in the user given by the environment (EXT session type) or by Windows
         /// (WIN). Without such a login, or without a caller repository, it does nothing, and the
         /// caller then starts an anonymous session.
         /// </summary>
         protected void S31946( )
         {
            if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "EXT") == 0 )
            {
               GXt_char1 = AV45GAMUsrLogin;
               new gamgetuserenvironment(context ).execute(  AV32GAMRetRepData.gxTpr_Gamrepid, out  GXt_char1) ;
               AV45GAMUsrLogin = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepsestyp, "WIN") == 0 )
            {
               GXt_char1 = AV45GAMUsrLogin;
               new gamgetuserwindows(context ).execute( out  GXt_char1) ;
               AV45GAMUsrLogin = GXt_char1;
            }
            else
            {
               AV45GAMUsrLogin = "";
            }
            // Both a non-blank login and a caller repository are needed before any lookup.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45GAMUsrLogin)) && ( 0 != AV9GAMSecPar.gxTpr_Gamrepid ) )
            {
               AV53GAMRepId = AV9GAMSecPar.gxTpr_Gamrepid;
               AV62GAMUsrId = 0;
               AV69GAMRetUsrPwd = new SdtGAMRetUsrPwdSDT(context) ;
               AV69GAMRetUsrPwd.gxTpr_Gamrepid = AV53GAMRepId;
               AV69GAMRetUsrPwd.gxTpr_Gamusrlogin = AV45GAMUsrLogin;
               new pgamretusrpwd(context ).execute( ref  AV69GAMRetUsrPwd, ref  AV20GAMApiPar) ;
               // When pgamretusrpwd finds the user by login, that user is logged in without a
               // typed password. ForceLoginUserOK is set, a session is started, and S321 runs with
               // the login and password the lookup returned.
               if ( AV20GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
               {
                  AV62GAMUsrId = AV69GAMRetUsrPwd.gxTpr_Gamusrid;
                  AV46ForceLoginUserOK = 1;
                  AV8GAMSecSes.gxTpr_Gamusrid = AV62GAMUsrId;
                  /* Execute user subroutine: S241 */
                  S241 ();
                  if (returnInSub) return;
                  AV9GAMSecPar.gxTpr_Gamusrlogin = AV69GAMRetUsrPwd.gxTpr_Gamusrlogin;
                  AV9GAMSecPar.gxTpr_Gamusrpwd = AV69GAMRetUsrPwd.gxTpr_Gamusrpwd;
                  /* Execute user subroutine: S321 */
                  S321 ();
                  if (returnInSub) return;
               }
               else
               {
                  // For an unknown user in an EXT-authenticated repository, the login is validated
                  // by pgamusrpwdval with an empty password and no extra parameters. If that
                  // fails, or in any other repository, the anonymous session is started instead.
                  if ( StringUtil.StrCmp(AV32GAMRetRepData.gxTpr_Gamrepauttyp, "EXT") == 0 )
                  {
                     AV27GAMUsrPwdVal = new SdtGAMUsrPwdValSDT(context) ;
                     AV27GAMUsrPwdVal.gxTpr_Gamrepid = AV53GAMRepId;
                     AV27GAMUsrPwdVal.gxTpr_Gamusrlogin = AV45GAMUsrLogin;
                     AV27GAMUsrPwdVal.gxTpr_Gamusrpwd = "";
                     AV27GAMUsrPwdVal.gxTpr_Gamusraddpar.Clear();
                     new pgamusrpwdval(context ).execute( ref  AV27GAMUsrPwdVal, ref  AV20GAMApiPar) ;
                     if ( AV20GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
                     {
                        AV62GAMUsrId = AV27GAMUsrPwdVal.gxTpr_Gamusrid;
                        AV46ForceLoginUserOK = 1;
                        AV8GAMSecSes.gxTpr_Gamusrid = AV62GAMUsrId;
                        /* Execute user subroutine: S241 */
                        S241 ();
                        if (returnInSub) return;
                        AV9GAMSecPar.gxTpr_Gamusrlogin = AV27GAMUsrPwdVal.gxTpr_Gamusrlogin;
                        AV9GAMSecPar.gxTpr_Gamusrpwd = AV27GAMUsrPwdVal.gxTpr_Gamusrpwd;
                        /* Execute user subroutine: S321 */
                        S321 ();
                        if (returnInSub) return;
                     }
                     else
                     {
                        /* Execute user subroutine: S241 */
                        S241 ();
                        if (returnInSub) return;
                     }
                  }
                  else
                  {
                     /* Execute user subroutine: S241 */
                     S241 ();
                     if (returnInSub) return;
                  }
               }
            }
         }

         /// <summary>
         /// Logs in from the GAMCooRemUsr cookie. The cookie is decrypted with the repository key,
         /// its fields are checked against the repository, and the user id it names is confirmed
         /// through pgamretusrpwd.
         /// </summary>
         protected void S331003( )
         {
            AV51GAMEncCookie = context.GetCookie( AV66GAMCooRemUsr);
            // A cookie is used only when it is non-blank and the caller names a repository.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51GAMEncCookie)) && ( 0 != AV9GAMSecPar.gxTpr_Gamrepid ) )
            {
               AV53GAMRepId = AV9GAMSecPar.gxTpr_Gamrepid;
               AV62GAMUsrId = 0;
               // When no repository key was loaded, the cookie is not decrypted, AV62GAMUsrId
               // stays 0 and no login happens.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52Key)) )
               {
                  AV51GAMEncCookie = Crypto.Decrypt64( AV51GAMEncCookie, AV52Key);
                  GXt_char1 = AV70ValField;
                  // pgamretvalfld returns field n of the decoded cookie. Fields 1 and 4 must both
                  // equal the message text for USR, field 2 must equal the repository id as a
                  // number, and field 3 gives the user id. For example, fields USR, 3, 42, USR
                  // with repository 3 yield user 42.
                  new pgamretvalfld(context ).execute(  AV51GAMEncCookie,  1, out  GXt_char1) ;
                  AV70ValField = GXt_char1;
                  if ( StringUtil.StrCmp(AV70ValField, context.GetMessage( "USR")) == 0 )
                  {
                     GXt_char1 = AV70ValField;
                     new pgamretvalfld(context ).execute(  AV51GAMEncCookie,  2, out  GXt_char1) ;
                     AV70ValField = GXt_char1;
                     // The repository field is compared numerically, so padding or leading zeros
                     // around it do not matter.
                     if ( (Convert.ToDecimal(AV53GAMRepId)==NumberUtil.Val( StringUtil.Trim( AV70ValField), ".")) )
                     {
                        GXt_char1 = AV70ValField;
                        new pgamretvalfld(context ).execute(  AV51GAMEncCookie,  3, out  GXt_char1) ;
                        AV70ValField = GXt_char1;
                        AV62GAMUsrId = (long)(NumberUtil.Val( StringUtil.Trim( AV70ValField), "."));
                        GXt_char1 = AV70ValField;
                        new pgamretvalfld(context ).execute(  AV51GAMEncCookie,  4, out  GXt_char1) ;
                        AV70ValField = GXt_char1;
                        // A wrong closing field cancels the user id already read.
                        if ( StringUtil.StrCmp(AV70ValField, context.GetMessage( "USR")) != 0 )
                        {
                           AV62GAMUsrId = 0;
                        }
                     }
                  }
               }
               // A user found this way is logged in as in S31946. If the lookup fails, S29820
               // counts a failed attempt.
               if ( ! (0==AV62GAMUsrId) )
               {
                  AV69GAMRetUsrPwd = new SdtGAMRetUsrPwdSDT(context) ;
                  AV69GAMRetUsrPwd.gxTpr_Gamrepid = AV53GAMRepId;
                  AV69GAMRetUsrPwd.gxTpr_Gamusrid = AV62GAMUsrId;
                  new pgamretusrpwd(context ).execute( ref  AV69GAMRetUsrPwd, ref  AV20GAMApiPar) ;
                  if ( AV20GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
                  {
                     AV46ForceLoginUserOK = 1;
                     AV8GAMSecSes.gxTpr_Gamusrid = AV62GAMUsrId;
                     /* Execute user subroutine: S241 */
                     S241 ();
                     if (returnInSub) return;
                     AV9GAMSecPar.gxTpr_Gamusrlogin = AV69GAMRetUsrPwd.gxTpr_Gamusrlogin;
                     AV9GAMSecPar.gxTpr_Gamusrpwd = AV69GAMRetUsrPwd.gxTpr_Gamusrpwd;
                     /* Execute user subroutine: S321 */
                     S321 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     /* Execute user subroutine: S29820 */
                     S29820 ();
                     if (returnInSub) return;
                  }
               }
            }
         }

         /// <summary>
         /// Runs a password login. S17427 validates the credentials, and the security policy is
         /// loaded for the user. On success the session is finished through S19475; on failure
         /// S29820 counts the attempt.
         /// </summary>
         protected void S321( )
         {
            /* Execute user subroutine: S17427 */
            S17427 ();
            if (returnInSub) return;
            AV13GAMSecPol = new SdtGAMSecPolSDT(context) ;
            AV13GAMSecPol.gxTpr_Gamrepid = AV8GAMSecSes.gxTpr_Gamrepid;
            // When validation failed but returned a user id, that id is kept so that the failing
            // user's own policy is loaded; in every other case the session's user id is used.
            if ( ( 0 == AV27GAMUsrPwdVal.gxTpr_Gamusrid ) || ( AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 ) )
            {
               AV27GAMUsrPwdVal.gxTpr_Gamusrid = AV8GAMSecSes.gxTpr_Gamusrid;
            }
            // GXt_int4 carries the policy id returned by pgamretusrsecpol into the SDT property,
            // and pgamretsecpoldata then fills in the rest of that policy.
            GXt_int4 = AV13GAMSecPol.gxTpr_Gamsecpolid;
            new pgamretusrsecpol(context ).execute(  AV8GAMSecSes.gxTpr_Gamrepid,  AV27GAMUsrPwdVal.gxTpr_Gamusrid, out  GXt_int4) ;
            AV13GAMSecPol.gxTpr_Gamsecpolid = GXt_int4;
            new pgamretsecpoldata(context ).execute( ref  AV13GAMSecPol) ;
            // On success, INI runs P00WN37 with the repository, user and current session key,
            // while other modes apply the policy's rule in S13305. Status A is set before S19475
            // because S19475 and S261 copy it into the row.
            if ( AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
            {
               if ( StringUtil.StrCmp(AV9GAMSecPar.gxTpr_Gamsecsesmode, "INI") == 0 )
               {
                  /* Using cursor P00WN37 */
                  pr_default.execute(35, new Object[] {n1667GAMUsrSesEndDate, AV10Now, AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
                  pr_default.close(35);
               }
               else
               {
                  /* Execute user subroutine: S13305 */
                  S13305 ();
                  if (returnInSub) return;
               }
               AV25GAMUsrSesSts = "A";
               /* Execute user subroutine: S19475 */
               S19475 ();
               if (returnInSub) return;
            }
            else
            {
               /* Execute user subroutine: S29820 */
               S29820 ();
               if (returnInSub) return;
            }
         }

         /// <summary>
         /// Loads repository AV53GAMRepId and decrypts its settings into a fresh AV32GAMRetRepData.
         /// With no row, that SDT keeps only the repository id and AV52Key keeps its earlier value.
         /// </summary>
         protected void S341142( )
         {
            AV32GAMRetRepData = new SdtGAMRetRepDataSDT(context) ;
            AV32GAMRetRepData.gxTpr_Gamrepid = AV53GAMRepId;
            /* Using cursor P00WN38 */
            pr_default.execute(36, new Object[] {AV32GAMRetRepData.gxTpr_Gamrepid});
            while ( (pr_default.getStatus(36) != 101) )
            {
               A1539GAMRepId = P00WN38_A1539GAMRepId[0];
               A1567GAMRepUpg = P00WN38_A1567GAMRepUpg[0];
               n1567GAMRepUpg = P00WN38_n1567GAMRepUpg[0];
               A1566GAMRepVer = P00WN38_A1566GAMRepVer[0];
               n1566GAMRepVer = P00WN38_n1566GAMRepVer[0];
               A2784GAMRepSesTyp = P00WN38_A2784GAMRepSesTyp[0];
               n2784GAMRepSesTyp = P00WN38_n2784GAMRepSesTyp[0];
               A1668GAMRepAutTyp = P00WN38_A1668GAMRepAutTyp[0];
               n1668GAMRepAutTyp = P00WN38_n1668GAMRepAutTyp[0];
               A1565GAMRepUsrId = P00WN38_A1565GAMRepUsrId[0];
               n1565GAMRepUsrId = P00WN38_n1565GAMRepUsrId[0];
               A1570GAMRepUsrAutAct = P00WN38_A1570GAMRepUsrAutAct[0];
               n1570GAMRepUsrAutAct = P00WN38_n1570GAMRepUsrAutAct[0];
               A1571GAMRepUsrActTimeOut = P00WN38_A1571GAMRepUsrActTimeOut[0];
               n1571GAMRepUsrActTimeOut = P00WN38_n1571GAMRepUsrActTimeOut[0];
               A1569GAMRepAttToLockLog = P00WN38_A1569GAMRepAttToLockLog[0];
               n1569GAMRepAttToLockLog = P00WN38_n1569GAMRepAttToLockLog[0];
               A1575GAMRepSecPolId = P00WN38_A1575GAMRepSecPolId[0];
               n1575GAMRepSecPolId = P00WN38_n1575GAMRepSecPolId[0];
               A1572GAMRepAud = P00WN38_A1572GAMRepAud[0];
               n1572GAMRepAud = P00WN38_n1572GAMRepAud[0];
               // The repository key comes from the stored version and upgrade values and is kept
               // in AV52Key; every later decryption in this run uses it, and the session SDT gets
               // a copy.
               new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV52Key) ;
               AV32GAMRetRepData.gxTpr_Gamrepsestyp = Crypto.Decrypt64( A2784GAMRepSesTyp, AV52Key);
               AV32GAMRetRepData.gxTpr_Gamrepauttyp = Crypto.Decrypt64( A1668GAMRepAutTyp, AV52Key);
               // The user-id mode is stored in clear text and copied as it is; S3021 compares it
               // with EMAIL.
               AV32GAMRetRepData.gxTpr_Gamrepusrid = A1565GAMRepUsrId;
               AV32GAMRetRepData.gxTpr_Gamrepusrautact = Crypto.Decrypt64( A1570GAMRepUsrAutAct, AV52Key);
               // The numeric settings are stored as encrypted text and are parsed after
               // decryption, truncated to int.
               AV32GAMRetRepData.gxTpr_Gamrepusracttimeout = (int)(NumberUtil.Val( Crypto.Decrypt64( A1571GAMRepUsrActTimeOut, AV52Key), "."));
               AV32GAMRetRepData.gxTpr_Gamrepatttolocklog = (int)(NumberUtil.Val( Crypto.Decrypt64( A1569GAMRepAttToLockLog, AV52Key), "."));
               AV32GAMRetRepData.gxTpr_Gamrepsecpolid = A1575GAMRepSecPolId;
               AV32GAMRetRepData.gxTpr_Gamrepaud = Crypto.Decrypt64( A1572GAMRepAud, AV52Key);
               AV8GAMSecSes.gxTpr_Gamrepkey = AV52Key;
               AV8GAMSecSes.gxTpr_Gamrepaud = AV32GAMRetRepData.gxTpr_Gamrepaud;
               // Only the first row is used.
               if (true) break;
            }
            pr_default.close(36);
         }

         /// <summary>
         /// Removes the cookie through pgamsecsetcoo in DLT mode. The parameter SDT goes by ref, so
         /// pgamsecsetcoo receives it and any changes it makes come back through it.
         /// </summary>
         protected void S271( )
         {
            new pgamsecsetcoo(context ).execute( "DLT", ref  AV9GAMSecPar) ;
         }

         /// <summary>
         /// Writes one audit record for the action and key that the caller put in AV19GAMAud. The
         /// record is tagged with this program's name and the repository last stored in
         /// AV53GAMRepId, and is sent to pgamapiaud in INS mode with Gamcommit 0.
         /// </summary>
         protected void S1611( )
         {
            AV19GAMAud.gxTpr_Gamrepid = AV53GAMRepId;
            AV19GAMAud.gxTpr_Gamaudtab = AV109Pgmname;
            AV82GAMAudApiParm.gxTpr_Gammode = "INS";
            AV82GAMAudApiParm.gxTpr_Gamcommit = 0;
            new pgamapiaud(context ).execute( ref  AV19GAMAud, ref  AV82GAMAudApiParm) ;
         }

         /// <summary>
         /// Commits every data store of the context under this program's name and closes
         /// connections only for a standalone run, then calls exitApplication. Every path out of
         /// executePrivate reaches this method exactly once.
         /// </summary>
         protected void cleanup( )
         {
            context.CommitDataStores( "PGAMSecSes");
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
         /// Resets the working fields and allocates a one-element array for each column a cursor
         /// reads. The DataStoreProvider receives these arrays in cursor order, so
         /// pr_default.execute(n) fills the arrays given at position n; cursors that only write get
         /// empty arrays.
         /// </summary>
         public override void initialize( )
         {
            AV11NumIP = "";
            AV10Now = DateTime.MinValue;
            AV66GAMCooRemUsr = "";
            AV12KeySessionSeg = "";
            AV79Environment = "";
            // These SDTs are created up front because some branches read them before any step
            // assigns them, for example AV27GAMUsrPwdVal in S2214 and AV32GAMRetRepData in the CHK
            // checks.
            AV27GAMUsrPwdVal = new SdtGAMUsrPwdValSDT(context);
            // The web session object wraps the context's session; all reads and writes of the XML
            // copy go through it.
            AV16WebSession = new GxWebSession( context);
            AV32GAMRetRepData = new SdtGAMRetRepDataSDT(context);
            AV28GAMUsrSesLogDate = DateTime.MinValue;
            scmdbuf = "";
            P00WN2_A1655GAMUsrSesId = new long[1] ;
            P00WN2_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
            P00WN2_A1539GAMRepId = new int[1] ;
            P00WN2_A1680GAMBrwId = new short[1] ;
            P00WN2_n1680GAMBrwId = new bool[] {false} ;
            P00WN2_A2235GAMUsrSesUnq1 = new long[1] ;
            P00WN2_n2235GAMUsrSesUnq1 = new bool[] {false} ;
            P00WN2_A2236GAMUsrSesUnq2 = new long[1] ;
            P00WN2_n2236GAMUsrSesUnq2 = new bool[] {false} ;
            A1654GAMUsrSesDate = DateTime.MinValue;
            AV15GAMUsrSesLastAcc = DateTime.MinValue;
            AV25GAMUsrSesSts = "";
            P00WN4_A1655GAMUsrSesId = new long[1] ;
            P00WN4_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
            P00WN4_A1539GAMRepId = new int[1] ;
            P00WN4_A1657GAMUsrSesSts = new string[] {""} ;
            P00WN4_n1657GAMUsrSesSts = new bool[] {false} ;
            P00WN4_A1667GAMUsrSesEndDate = new DateTime[] {DateTime.MinValue} ;
            P00WN4_n1667GAMUsrSesEndDate = new bool[] {false} ;
            P00WN4_A1662GAMUsrSesLastAcc = new DateTime[] {DateTime.MinValue} ;
            P00WN4_n1662GAMUsrSesLastAcc = new bool[] {false} ;
            A1657GAMUsrSesSts = "";
            A1667GAMUsrSesEndDate = DateTime.MinValue;
            A1662GAMUsrSesLastAcc = DateTime.MinValue;
            Gx_date = DateTime.MinValue;
            AV13GAMSecPol = new SdtGAMSecPolSDT(context);
            P00WN10_A1589GAMRepPropId = new string[] {""} ;
            P00WN10_A1539GAMRepId = new int[1] ;
            P00WN10_A1590GAMRepPropVal = new string[] {""} ;
            P00WN10_n1590GAMRepPropVal = new bool[] {false} ;
            A1589GAMRepPropId = "";
            A1590GAMRepPropVal = "";
            AV59GAMUsrExtPrivKey = "";
            AV52Key = "";
            AV60GAMWSChallenge = "";
            P00WN11_A1657GAMUsrSesSts = new string[] {""} ;
            P00WN11_n1657GAMUsrSesSts = new bool[] {false} ;
            P00WN11_A1680GAMBrwId = new short[1] ;
            P00WN11_n1680GAMBrwId = new bool[] {false} ;
            P00WN11_A1666GAMUsrSesUsrId = new long[1] ;
            P00WN11_n1666GAMUsrSesUsrId = new bool[] {false} ;
            P00WN11_A1539GAMRepId = new int[1] ;
            P00WN11_A2235GAMUsrSesUnq1 = new long[1] ;
            P00WN11_n2235GAMUsrSesUnq1 = new bool[] {false} ;
            P00WN11_A2236GAMUsrSesUnq2 = new long[1] ;
            P00WN11_n2236GAMUsrSesUnq2 = new bool[] {false} ;
            P00WN11_A1662GAMUsrSesLastAcc = new DateTime[] {DateTime.MinValue} ;
            P00WN11_n1662GAMUsrSesLastAcc = new bool[] {false} ;
            P00WN11_A1667GAMUsrSesEndDate = new DateTime[] {DateTime.MinValue} ;
            P00WN11_n1667GAMUsrSesEndDate = new bool[] {false} ;
            P00WN11_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
            P00WN11_A1655GAMUsrSesId = new long[1] ;
            P00WN15_A1616GAMUsrId = new long[1] ;
            P00WN15_A1539GAMRepId = new int[1] ;
            P00WN15_A1617GAMUsrDlt = new short[1] ;
            P00WN15_n1617GAMUsrDlt = new bool[] {false} ;
            P00WN15_A1629GAMUsrAct = new string[] {""} ;
            P00WN15_n1629GAMUsrAct = new bool[] {false} ;
            P00WN15_A1635GAMUsrDis = new string[] {""} ;
            P00WN15_n1635GAMUsrDis = new bool[] {false} ;
            A1629GAMUsrAct = "";
            A1635GAMUsrDis = "";
            AV19GAMAud = new SdtGAMAudSDT(context);
            AV20GAMApiPar = new SdtGAMApiParSDT(context);
            AV21GAMUsrSes = new SdtGAMUsrSesSDT(context);
            P00WN19_A1655GAMUsrSesId = new long[1] ;
            P00WN19_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
            P00WN19_A1539GAMRepId = new int[1] ;
            P00WN19_A1657GAMUsrSesSts = new string[] {""} ;
            P00WN19_n1657GAMUsrSesSts = new bool[] {false} ;
            P00WN19_A1658GAMUsrSesIniURL = new string[] {""} ;
            P00WN19_n1658GAMUsrSesIniURL = new bool[] {false} ;
            P00WN19_A1659GAMUsrSesIPAdd = new string[] {""} ;
            P00WN19_n1659GAMUsrSesIPAdd = new bool[] {false} ;
            P00WN19_A1680GAMBrwId = new short[1] ;
            P00WN19_n1680GAMBrwId = new bool[] {false} ;
            P00WN19_A1661GAMUsrSesSOId = new short[1] ;
            P00WN19_n1661GAMUsrSesSOId = new bool[] {false} ;
            P00WN19_A1662GAMUsrSesLastAcc = new DateTime[] {DateTime.MinValue} ;
            P00WN19_n1662GAMUsrSesLastAcc = new bool[] {false} ;
            P00WN19_A1664GAMUsrSesLogDate = new DateTime[] {DateTime.MinValue} ;
            P00WN19_n1664GAMUsrSesLogDate = new bool[] {false} ;
            P00WN19_A1665GAMUsrSesLogAtt = new short[1] ;
            P00WN19_n1665GAMUsrSesLogAtt = new bool[] {false} ;
            P00WN19_A1666GAMUsrSesUsrId = new long[1] ;
            P00WN19_n1666GAMUsrSesUsrId = new bool[] {false} ;
            P00WN19_A1667GAMUsrSesEndDate = new DateTime[] {DateTime.MinValue} ;
            P00WN19_n1667GAMUsrSesEndDate = new bool[] {false} ;
            A1658GAMUsrSesIniURL = "";
            A1659GAMUsrSesIPAdd = "";
            A1664GAMUsrSesLogDate = DateTime.MinValue;
            P00WN20_A1539GAMRepId = new int[1] ;
            P00WN20_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
            P00WN20_A1655GAMUsrSesId = new long[1] ;
            P00WN20_A1711GAMUsrSesAttUsrLog = new string[] {""} ;
            P00WN20_A1712GAMUsrSesAttQtyLog = new short[1] ;
            P00WN20_n1712GAMUsrSesAttQtyLog = new bool[] {false} ;
            A1711GAMUsrSesAttUsrLog = "";
            AV33GAMUsrSesAttItem = new SdtGAMUsrSesSDT_GAMUsrSesAttItem(context);
            P00WN23_A1655GAMUsrSesId = new long[1] ;
            P00WN23_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
            P00WN23_A1539GAMRepId = new int[1] ;
            P00WN23_A1665GAMUsrSesLogAtt = new short[1] ;
            P00WN23_n1665GAMUsrSesLogAtt = new bool[] {false} ;
            P00WN23_A1664GAMUsrSesLogDate = new DateTime[] {DateTime.MinValue} ;
            P00WN23_n1664GAMUsrSesLogDate = new bool[] {false} ;
            P00WN23_A1657GAMUsrSesSts = new string[] {""} ;
            P00WN23_n1657GAMUsrSesSts = new bool[] {false} ;
            P00WN23_A1662GAMUsrSesLastAcc = new DateTime[] {DateTime.MinValue} ;
            P00WN23_n1662GAMUsrSesLastAcc = new bool[] {false} ;
            P00WN23_A1666GAMUsrSesUsrId = new long[1] ;
            P00WN23_n1666GAMUsrSesUsrId = new bool[] {false} ;
            P00WN23_A1667GAMUsrSesEndDate = new DateTime[] {DateTime.MinValue} ;
            P00WN23_n1667GAMUsrSesEndDate = new bool[] {false} ;
            P00WN23_A1659GAMUsrSesIPAdd = new string[] {""} ;
            P00WN23_n1659GAMUsrSesIPAdd = new bool[] {false} ;
            AV72GAMUsrSesIniURL = "";
            AV38CurrentURL = "";
            Gx_emsg = "";
            AV64TimeToCallBatchPrc = DateTime.MinValue;
            AV65GAMBatch = new SdtGAMBatchSDT(context);
            P00WN27_A1652GAMUsrMemRolRolId = new int[1] ;
            P00WN27_A1651GAMUsrMemRolUsrId = new long[1] ;
            P00WN27_A1539GAMRepId = new int[1] ;
            P00WN28_A1564GAMProRolRolId = new int[1] ;
            P00WN28_A1563GAMProRolProId = new int[1] ;
            P00WN28_A1539GAMRepId = new int[1] ;
            AV41GAMUsrPwdValRoles = new SdtGAMUsrPwdValSDT_RoleItem(context);
            AV42GAMLstPar = new SdtGAMLstParSDT(context);
            AV43GAMLstUsrRolPar = new SdtGAMLstUsrRolParSDT(context);
            AV36GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal");
            AV37GAMRol = new SdtGAMRolSDT(context);
            P00WN31_A1616GAMUsrId = new long[1] ;
            P00WN31_A1539GAMRepId = new int[1] ;
            P00WN31_A1625GAMUsrBacLngId = new string[] {""} ;
            P00WN31_n1625GAMUsrBacLngId = new bool[] {false} ;
            P00WN31_A1626GAMUsrFroLngId = new string[] {""} ;
            P00WN31_n1626GAMUsrFroLngId = new bool[] {false} ;
            A1625GAMUsrBacLngId = "";
            A1626GAMUsrFroLngId = "";
            // The request wrapper that S251 reads for the scheme, host, port, path and query.
            AV39URLExecute = new GeneXus.Http.Server.GxHttpRequest( context);
            AV40CurrentPort = "";
            P00WN32_A1655GAMUsrSesId = new long[1] ;
            P00WN32_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
            P00WN32_A1539GAMRepId = new int[1] ;
            P00WN32_A1662GAMUsrSesLastAcc = new DateTime[] {DateTime.MinValue} ;
            P00WN32_n1662GAMUsrSesLastAcc = new bool[] {false} ;
            P00WN32_A1665GAMUsrSesLogAtt = new short[1] ;
            P00WN32_n1665GAMUsrSesLogAtt = new bool[] {false} ;
            P00WN34_A1711GAMUsrSesAttUsrLog = new string[] {""} ;
            P00WN34_A1655GAMUsrSesId = new long[1] ;
            P00WN34_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
            P00WN34_A1539GAMRepId = new int[1] ;
            P00WN34_A1712GAMUsrSesAttQtyLog = new short[1] ;
            P00WN34_n1712GAMUsrSesAttQtyLog = new bool[] {false} ;
            AV47GAMUsrSesEndDate = DateTime.MinValue;
            AV45GAMUsrLogin = "";
            AV69GAMRetUsrPwd = new SdtGAMRetUsrPwdSDT(context);
            AV51GAMEncCookie = "";
            AV70ValField = "";
            GXt_char1 = "";
            P00WN38_A1539GAMRepId = new int[1] ;
            P00WN38_A1567GAMRepUpg = new string[] {""} ;
            P00WN38_n1567GAMRepUpg = new bool[] {false} ;
            P00WN38_A1566GAMRepVer = new string[] {""} ;
            P00WN38_n1566GAMRepVer = new bool[] {false} ;
            P00WN38_A2784GAMRepSesTyp = new string[] {""} ;
            P00WN38_n2784GAMRepSesTyp = new bool[] {false} ;
            P00WN38_A1668GAMRepAutTyp = new string[] {""} ;
            P00WN38_n1668GAMRepAutTyp = new bool[] {false} ;
            P00WN38_A1565GAMRepUsrId = new string[] {""} ;
            P00WN38_n1565GAMRepUsrId = new bool[] {false} ;
            P00WN38_A1570GAMRepUsrAutAct = new string[] {""} ;
            P00WN38_n1570GAMRepUsrAutAct = new bool[] {false} ;
            P00WN38_A1571GAMRepUsrActTimeOut = new string[] {""} ;
            P00WN38_n1571GAMRepUsrActTimeOut = new bool[] {false} ;
            P00WN38_A1569GAMRepAttToLockLog = new string[] {""} ;
            P00WN38_n1569GAMRepAttToLockLog = new bool[] {false} ;
            P00WN38_A1575GAMRepSecPolId = new int[1] ;
            P00WN38_n1575GAMRepSecPolId = new bool[] {false} ;
            P00WN38_A1572GAMRepAud = new string[] {""} ;
            P00WN38_n1572GAMRepAud = new bool[] {false} ;
            A1567GAMRepUpg = "";
            A1566GAMRepVer = "";
            A2784GAMRepSesTyp = "";
            A1668GAMRepAutTyp = "";
            A1565GAMRepUsrId = "";
            A1570GAMRepUsrAutAct = "";
            A1571GAMRepUsrActTimeOut = "";
            A1569GAMRepAttToLockLog = "";
            A1572GAMRepAud = "";
            AV109Pgmname = "";
            AV82GAMAudApiParm = new SdtGAMApiParSDT(context);
            // Position n of this list belongs to cursor n. Index 0 is P00WN2, 2 is P00WN4, 13 is
            // P00WN15 and 36 is P00WN38, so inserting or moving an entry would shift which buffers
            // each cursor fills.
            pr_default = new DataStoreProvider(context, new pgamsecses__default(),
               new Object[][] {
                   new Object[] {
                  P00WN2_A1655GAMUsrSesId, P00WN2_A1654GAMUsrSesDate, P00WN2_A1539GAMRepId, P00WN2_A1680GAMBrwId, P00WN2_n1680GAMBrwId, P00WN2_A2235GAMUsrSesUnq1, P00WN2_n2235GAMUsrSesUnq1, P00WN2_A2236GAMUsrSesUnq2, P00WN2_n2236GAMUsrSesUnq2
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00WN4_A1655GAMUsrSesId, P00WN4_A1654GAMUsrSesDate, P00WN4_A1539GAMRepId, P00WN4_A1657GAMUsrSesSts, P00WN4_n1657GAMUsrSesSts, P00WN4_A1667GAMUsrSesEndDate, P00WN4_n1667GAMUsrSesEndDate, P00WN4_A1662GAMUsrSesLastAcc, P00WN4_n1662GAMUsrSesLastAcc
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
                  P00WN10_A1589GAMRepPropId, P00WN10_A1539GAMRepId, P00WN10_A1590GAMRepPropVal, P00WN10_n1590GAMRepPropVal
                  }
                  , new Object[] {
                  P00WN11_A1657GAMUsrSesSts, P00WN11_n1657GAMUsrSesSts, P00WN11_A1680GAMBrwId, P00WN11_n1680GAMBrwId, P00WN11_A1666GAMUsrSesUsrId, P00WN11_n1666GAMUsrSesUsrId, P00WN11_A1539GAMRepId, P00WN11_A2235GAMUsrSesUnq1, P00WN11_n2235GAMUsrSesUnq1, P00WN11_A2236GAMUsrSesUnq2,
                  P00WN11_n2236GAMUsrSesUnq2, P00WN11_A1662GAMUsrSesLastAcc, P00WN11_n1662GAMUsrSesLastAcc, P00WN11_A1667GAMUsrSesEndDate, P00WN11_n1667GAMUsrSesEndDate, P00WN11_A1654GAMUsrSesDate, P00WN11_A1655GAMUsrSesId
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00WN15_A1616GAMUsrId, P00WN15_A1539GAMRepId, P00WN15_A1617GAMUsrDlt, P00WN15_n1617GAMUsrDlt, P00WN15_A1629GAMUsrAct, P00WN15_n1629GAMUsrAct, P00WN15_A1635GAMUsrDis, P00WN15_n1635GAMUsrDis
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00WN19_A1655GAMUsrSesId, P00WN19_A1654GAMUsrSesDate, P00WN19_A1539GAMRepId, P00WN19_A1657GAMUsrSesSts, P00WN19_n1657GAMUsrSesSts, P00WN19_A1658GAMUsrSesIniURL, P00WN19_n1658GAMUsrSesIniURL, P00WN19_A1659GAMUsrSesIPAdd, P00WN19_n1659GAMUsrSesIPAdd, P00WN19_A1680GAMBrwId,
                  P00WN19_n1680GAMBrwId, P00WN19_A1661GAMUsrSesSOId, P00WN19_n1661GAMUsrSesSOId, P00WN19_A1662GAMUsrSesLastAcc, P00WN19_n1662GAMUsrSesLastAcc, P00WN19_A1664GAMUsrSesLogDate, P00WN19_n1664GAMUsrSesLogDate, P00WN19_A1665GAMUsrSesLogAtt, P00WN19_n1665GAMUsrSesLogAtt, P00WN19_A1666GAMUsrSesUsrId,
                  P00WN19_n1666GAMUsrSesUsrId, P00WN19_A1667GAMUsrSesEndDate, P00WN19_n1667GAMUsrSesEndDate
                  }
                  , new Object[] {
                  P00WN20_A1539GAMRepId, P00WN20_A1654GAMUsrSesDate, P00WN20_A1655GAMUsrSesId, P00WN20_A1711GAMUsrSesAttUsrLog, P00WN20_A1712GAMUsrSesAttQtyLog, P00WN20_n1712GAMUsrSesAttQtyLog
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00WN23_A1655GAMUsrSesId, P00WN23_A1654GAMUsrSesDate, P00WN23_A1539GAMRepId, P00WN23_A1665GAMUsrSesLogAtt, P00WN23_n1665GAMUsrSesLogAtt, P00WN23_A1664GAMUsrSesLogDate, P00WN23_n1664GAMUsrSesLogDate, P00WN23_A1657GAMUsrSesSts, P00WN23_n1657GAMUsrSesSts, P00WN23_A1662GAMUsrSesLastAcc,
                  P00WN23_n1662GAMUsrSesLastAcc, P00WN23_A1666GAMUsrSesUsrId, P00WN23_n1666GAMUsrSesUsrId, P00WN23_A1667GAMUsrSesEndDate, P00WN23_n1667GAMUsrSesEndDate, P00WN23_A1659GAMUsrSesIPAdd, P00WN23_n1659GAMUsrSesIPAdd
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00WN27_A1652GAMUsrMemRolRolId, P00WN27_A1651GAMUsrMemRolUsrId, P00WN27_A1539GAMRepId
                  }
                  , new Object[] {
                  P00WN28_A1564GAMProRolRolId, P00WN28_A1563GAMProRolProId, P00WN28_A1539GAMRepId
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00WN31_A1616GAMUsrId, P00WN31_A1539GAMRepId, P00WN31_A1625GAMUsrBacLngId, P00WN31_n1625GAMUsrBacLngId, P00WN31_A1626GAMUsrFroLngId, P00WN31_n1626GAMUsrFroLngId
                  }
                  , new Object[] {
                  P00WN32_A1655GAMUsrSesId, P00WN32_A1654GAMUsrSesDate, P00WN32_A1539GAMRepId, P00WN32_A1662GAMUsrSesLastAcc, P00WN32_n1662GAMUsrSesLastAcc, P00WN32_A1665GAMUsrSesLogAtt, P00WN32_n1665GAMUsrSesLogAtt
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00WN34_A1711GAMUsrSesAttUsrLog, P00WN34_A1655GAMUsrSesId, P00WN34_A1654GAMUsrSesDate, P00WN34_A1539GAMRepId, P00WN34_A1712GAMUsrSesAttQtyLog, P00WN34_n1712GAMUsrSesAttQtyLog
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00WN38_A1539GAMRepId, P00WN38_A1567GAMRepUpg, P00WN38_n1567GAMRepUpg, P00WN38_A1566GAMRepVer, P00WN38_n1566GAMRepVer, P00WN38_A2784GAMRepSesTyp, P00WN38_n2784GAMRepSesTyp, P00WN38_A1668GAMRepAutTyp, P00WN38_n1668GAMRepAutTyp, P00WN38_A1565GAMRepUsrId,
                  P00WN38_n1565GAMRepUsrId, P00WN38_A1570GAMRepUsrAutAct, P00WN38_n1570GAMRepUsrAutAct, P00WN38_A1571GAMRepUsrActTimeOut, P00WN38_n1571GAMRepUsrActTimeOut, P00WN38_A1569GAMRepAttToLockLog, P00WN38_n1569GAMRepAttToLockLog, P00WN38_A1575GAMRepSecPolId, P00WN38_n1575GAMRepSecPolId, P00WN38_A1572GAMRepAud,
                  P00WN38_n1572GAMRepAud
                  }
               }
            );
            // The program name serves as the audit table tag in S1611. Gx_date is today's date and
            // dates the blanked cookie in DLT.
            AV109Pgmname = "PGAMSecSes";
            Gx_date = DateTimeUtil.Today( );
            /* GeneXus formulas. */
            AV109Pgmname = "PGAMSecSes";
            Gx_date = DateTimeUtil.Today( );
            // Starts the run with no recorded data-store error; later inserts overwrite this after
            // each write.
            context.Gx_err = 0;
         }

         /// <summary>
         /// The browser id written into new session rows.
         /// </summary>
         private short AV17GAMBrwId ;
         private short AV18GAMUsrSesSOId ;
         /// <summary>
         /// Set to 1 by S241; CHK on the web path returns at once when it is set.
         /// </summary>
         private short AV23NewSession ;
         private short AV22DeleteSession ;
         /// <summary>
         /// 0 makes S241 switch to the anonymous user; 1 keeps the user id already in the session.
         /// </summary>
         private short AV46ForceLoginUserOK ;
         private short AV85GXLvl117 ;
         private short A1680GAMBrwId ;
         /// <summary>
         /// Set to 1 by CHK when the current session must be closed and replaced.
         /// </summary>
         private short AV24GenerateNewSesion ;
         private short AV86GXLvl193 ;
         private short AV54OK ;
         private short A1617GAMUsrDlt ;
         private short AV80UsrDisTimeout ;
         private short A1661GAMUsrSesSOId ;
         private short A1665GAMUsrSesLogAtt ;
         private short A1712GAMUsrSesAttQtyLog ;
         private short AV98GXLvl481 ;
         private short AV29SessionUserOk ;
         private short AV31GAMUsrSesLogAtt ;
         private short AV63CallBatchPrc ;
         private short AV74GAMKeyId ;
         private short AV57DeleteRol ;
         private short AV56GAMUsrMemRolOrd ;
         private short A1653GAMUsrMemRolOrd ;
         private short AV76GAMRepAttToLockUser ;
         /// <summary>
         /// GXt_int2, GXt_int3, GXt_int4 and GXt_char1 are staging temporaries for out and ref
         /// arguments, because properties can't be passed by reference.
         /// </summary>
         private short GXt_int2 ;
         private short AV106GXLvl857 ;
         /// <summary>
         /// The repository that S341142, S2314 and S1611 act on; each caller sets it just before
         /// the call.
         /// </summary>
         private int AV53GAMRepId ;
         private int A1539GAMRepId ;
         private int AV99GXV1 ;
         private int GX_INS332 ;
         private int AV75GAMRepIdAux ;
         private int GX_INS326 ;
         private int AV61CountRoles ;
         private int AV35GAMProId ;
         private int A1652GAMUsrMemRolRolId ;
         private int A1564GAMProRolRolId ;
         private int A1563GAMProRolProId ;
         private int AV102GXV2 ;
         private int GX_INS325 ;
         private int AV103GXV3 ;
         private int GXt_int4 ;
         private int A1575GAMRepSecPolId ;
         private long A1655GAMUsrSesId ;
         private long A2235GAMUsrSesUnq1 ;
         private long A2236GAMUsrSesUnq2 ;
         /// <summary>
         /// The inactivity window in seconds, derived from the policy's minutes or fixed at 1800 in
         /// S14340.
         /// </summary>
         private long AV14SesTimeOut ;
         private long AV62GAMUsrId ;
         private long A1666GAMUsrSesUsrId ;
         private long A1616GAMUsrId ;
         private long AV73GAMUsrSesId ;
         private long A1651GAMUsrMemRolUsrId ;
         private long AV71GAMUsrAnsId ;
         private long GXt_int3 ;
         /// <summary>
         /// The last SecureRandom draw, reused for both unique session values.
         /// </summary>
         private decimal AV55NumRandom ;
         private string AV11NumIP ;
         private string AV66GAMCooRemUsr ;
         private string AV12KeySessionSeg ;
         private string AV79Environment ;
         private string scmdbuf ;
         private string AV25GAMUsrSesSts ;
         private string A1657GAMUsrSesSts ;
         private string A1589GAMRepPropId ;
         private string AV59GAMUsrExtPrivKey ;
         /// <summary>
         /// The repository key loaded by S341142. It decrypts user flags, repository settings, the
         /// external private key and the cookie.
         /// </summary>
         private string AV52Key ;
         private string AV60GAMWSChallenge ;
         private string A1629GAMUsrAct ;
         private string A1635GAMUsrDis ;
         private string A1659GAMUsrSesIPAdd ;
         private string A1711GAMUsrSesAttUsrLog ;
         private string AV38CurrentURL ;
         private string Gx_emsg ;
         private string A1625GAMUsrBacLngId ;
         private string A1626GAMUsrFroLngId ;
         private string AV40CurrentPort ;
         private string AV45GAMUsrLogin ;
         private string AV51GAMEncCookie ;
         private string AV70ValField ;
         private string GXt_char1 ;
         private string A1567GAMRepUpg ;
         private string A1566GAMRepVer ;
         private string A2784GAMRepSesTyp ;
         private string A1668GAMRepAutTyp ;
         private string A1565GAMRepUsrId ;
         private string A1570GAMRepUsrAutAct ;
         private string A1571GAMRepUsrActTimeOut ;
         private string A1569GAMRepAttToLockLog ;
         private string A1572GAMRepAud ;
         private string AV109Pgmname ;
         private DateTime AV10Now ;
         private DateTime AV28GAMUsrSesLogDate ;
         private DateTime A1654GAMUsrSesDate ;
         private DateTime AV15GAMUsrSesLastAcc ;
         private DateTime A1667GAMUsrSesEndDate ;
         private DateTime A1662GAMUsrSesLastAcc ;
         private DateTime A1664GAMUsrSesLogDate ;
         private DateTime AV64TimeToCallBatchPrc ;
         private DateTime AV47GAMUsrSesEndDate ;
         private DateTime Gx_date ;
         /// <summary>
         /// Raised only by S2314. Every caller checks it after each sub-call and returns, and
         /// executePrivate then runs cleanup before returning.
         /// </summary>
         private bool returnInSub ;
         /// <summary>
         /// Each n-field is the null indicator for the column with the same number in cursor
         /// parameters. It is set to false whenever a value is assigned, so the column is passed
         /// with a value.
         /// </summary>
         private bool n1680GAMBrwId ;
         private bool n2235GAMUsrSesUnq1 ;
         private bool n2236GAMUsrSesUnq2 ;
         private bool n1657GAMUsrSesSts ;
         private bool n1667GAMUsrSesEndDate ;
         private bool n1662GAMUsrSesLastAcc ;
         private bool n1590GAMRepPropVal ;
         private bool n1666GAMUsrSesUsrId ;
         private bool n1617GAMUsrDlt ;
         private bool n1629GAMUsrAct ;
         private bool n1635GAMUsrDis ;
         private bool n1658GAMUsrSesIniURL ;
         private bool n1659GAMUsrSesIPAdd ;
         private bool n1661GAMUsrSesSOId ;
         private bool n1664GAMUsrSesLogDate ;
         private bool n1665GAMUsrSesLogAtt ;
         private bool n1712GAMUsrSesAttQtyLog ;
         private bool n1653GAMUsrMemRolOrd ;
         private bool n1625GAMUsrBacLngId ;
         private bool n1626GAMUsrFroLngId ;
         private bool n1567GAMRepUpg ;
         private bool n1566GAMRepVer ;
         private bool n2784GAMRepSesTyp ;
         private bool n1668GAMRepAutTyp ;
         private bool n1565GAMRepUsrId ;
         private bool n1570GAMRepUsrAutAct ;
         private bool n1571GAMRepUsrActTimeOut ;
         private bool n1569GAMRepAttToLockLog ;
         private bool n1575GAMRepSecPolId ;
         private bool n1572GAMRepAud ;
         private string A1590GAMRepPropVal ;
         private string A1658GAMUsrSesIniURL ;
         private string AV72GAMUsrSesIniURL ;
         /// <summary>
         /// The web session that holds the serialized session under AV12KeySessionSeg.
         /// </summary>
         private GxWebSession AV16WebSession ;
         private IGxDataStore dsDefault ;
         private SdtGAMSecSesSDT aP0_GAMSecSes ;
         private SdtGAMSecParSDT aP1_GAMSecPar ;
         /// <summary>
         /// The data store provider; the cursor index passed to execute, getStatus, readNext and
         /// close selects both the statement and its buffer arrays.
         /// </summary>
         private IDataStoreProvider pr_default ;
         /// <summary>
         /// Single-element buffers that the provider fills with the current row of a select cursor;
         /// element 0 is copied into the matching A-fields after each read.
         /// </summary>
         private long[] P00WN2_A1655GAMUsrSesId ;
         private DateTime[] P00WN2_A1654GAMUsrSesDate ;
         private int[] P00WN2_A1539GAMRepId ;
         private short[] P00WN2_A1680GAMBrwId ;
         private bool[] P00WN2_n1680GAMBrwId ;
         private long[] P00WN2_A2235GAMUsrSesUnq1 ;
         private bool[] P00WN2_n2235GAMUsrSesUnq1 ;
         private long[] P00WN2_A2236GAMUsrSesUnq2 ;
         private bool[] P00WN2_n2236GAMUsrSesUnq2 ;
         private long[] P00WN4_A1655GAMUsrSesId ;
         private DateTime[] P00WN4_A1654GAMUsrSesDate ;
         private int[] P00WN4_A1539GAMRepId ;
         private string[] P00WN4_A1657GAMUsrSesSts ;
         private bool[] P00WN4_n1657GAMUsrSesSts ;
         private DateTime[] P00WN4_A1667GAMUsrSesEndDate ;
         private bool[] P00WN4_n1667GAMUsrSesEndDate ;
         private DateTime[] P00WN4_A1662GAMUsrSesLastAcc ;
         private bool[] P00WN4_n1662GAMUsrSesLastAcc ;
         private string[] P00WN10_A1589GAMRepPropId ;
         private int[] P00WN10_A1539GAMRepId ;
         private string[] P00WN10_A1590GAMRepPropVal ;
         private bool[] P00WN10_n1590GAMRepPropVal ;
         private string[] P00WN11_A1657GAMUsrSesSts ;
         private bool[] P00WN11_n1657GAMUsrSesSts ;
         private short[] P00WN11_A1680GAMBrwId ;
         private bool[] P00WN11_n1680GAMBrwId ;
         private long[] P00WN11_A1666GAMUsrSesUsrId ;
         private bool[] P00WN11_n1666GAMUsrSesUsrId ;
         private int[] P00WN11_A1539GAMRepId ;
         private long[] P00WN11_A2235GAMUsrSesUnq1 ;
         private bool[] P00WN11_n2235GAMUsrSesUnq1 ;
         private long[] P00WN11_A2236GAMUsrSesUnq2 ;
         private bool[] P00WN11_n2236GAMUsrSesUnq2 ;
         private DateTime[] P00WN11_A1662GAMUsrSesLastAcc ;
         private bool[] P00WN11_n1662GAMUsrSesLastAcc ;
         private DateTime[] P00WN11_A1667GAMUsrSesEndDate ;
         private bool[] P00WN11_n1667GAMUsrSesEndDate ;
         private DateTime[] P00WN11_A1654GAMUsrSesDate ;
         private long[] P00WN11_A1655GAMUsrSesId ;
         private long[] P00WN15_A1616GAMUsrId ;
         private int[] P00WN15_A1539GAMRepId ;
         private short[] P00WN15_A1617GAMUsrDlt ;
         private bool[] P00WN15_n1617GAMUsrDlt ;
         private string[] P00WN15_A1629GAMUsrAct ;
         private bool[] P00WN15_n1629GAMUsrAct ;
         private string[] P00WN15_A1635GAMUsrDis ;
         private bool[] P00WN15_n1635GAMUsrDis ;
         private long[] P00WN19_A1655GAMUsrSesId ;
         private DateTime[] P00WN19_A1654GAMUsrSesDate ;
         private int[] P00WN19_A1539GAMRepId ;
         private string[] P00WN19_A1657GAMUsrSesSts ;
         private bool[] P00WN19_n1657GAMUsrSesSts ;
         private string[] P00WN19_A1658GAMUsrSesIniURL ;
         private bool[] P00WN19_n1658GAMUsrSesIniURL ;
         private string[] P00WN19_A1659GAMUsrSesIPAdd ;
         private bool[] P00WN19_n1659GAMUsrSesIPAdd ;
         private short[] P00WN19_A1680GAMBrwId ;
         private bool[] P00WN19_n1680GAMBrwId ;
         private short[] P00WN19_A1661GAMUsrSesSOId ;
         private bool[] P00WN19_n1661GAMUsrSesSOId ;
         private DateTime[] P00WN19_A1662GAMUsrSesLastAcc ;
         private bool[] P00WN19_n1662GAMUsrSesLastAcc ;
         private DateTime[] P00WN19_A1664GAMUsrSesLogDate ;
         private bool[] P00WN19_n1664GAMUsrSesLogDate ;
         private short[] P00WN19_A1665GAMUsrSesLogAtt ;
         private bool[] P00WN19_n1665GAMUsrSesLogAtt ;
         private long[] P00WN19_A1666GAMUsrSesUsrId ;
         private bool[] P00WN19_n1666GAMUsrSesUsrId ;
         private DateTime[] P00WN19_A1667GAMUsrSesEndDate ;
         private bool[] P00WN19_n1667GAMUsrSesEndDate ;
         private int[] P00WN20_A1539GAMRepId ;
         private DateTime[] P00WN20_A1654GAMUsrSesDate ;
         private long[] P00WN20_A1655GAMUsrSesId ;
         private string[] P00WN20_A1711GAMUsrSesAttUsrLog ;
         private short[] P00WN20_A1712GAMUsrSesAttQtyLog ;
         private bool[] P00WN20_n1712GAMUsrSesAttQtyLog ;
         private long[] P00WN23_A1655GAMUsrSesId ;
         private DateTime[] P00WN23_A1654GAMUsrSesDate ;
         private int[] P00WN23_A1539GAMRepId ;
         private short[] P00WN23_A1665GAMUsrSesLogAtt ;
         private bool[] P00WN23_n1665GAMUsrSesLogAtt ;
         private DateTime[] P00WN23_A1664GAMUsrSesLogDate ;
         private bool[] P00WN23_n1664GAMUsrSesLogDate ;
         private string[] P00WN23_A1657GAMUsrSesSts ;
         private bool[] P00WN23_n1657GAMUsrSesSts ;
         private DateTime[] P00WN23_A1662GAMUsrSesLastAcc ;
         private bool[] P00WN23_n1662GAMUsrSesLastAcc ;
         private long[] P00WN23_A1666GAMUsrSesUsrId ;
         private bool[] P00WN23_n1666GAMUsrSesUsrId ;
         private DateTime[] P00WN23_A1667GAMUsrSesEndDate ;
         private bool[] P00WN23_n1667GAMUsrSesEndDate ;
         private string[] P00WN23_A1659GAMUsrSesIPAdd ;
         private bool[] P00WN23_n1659GAMUsrSesIPAdd ;
         private int[] P00WN27_A1652GAMUsrMemRolRolId ;
         private long[] P00WN27_A1651GAMUsrMemRolUsrId ;
         private int[] P00WN27_A1539GAMRepId ;
         private int[] P00WN28_A1564GAMProRolRolId ;
         private int[] P00WN28_A1563GAMProRolProId ;
         private int[] P00WN28_A1539GAMRepId ;
         private long[] P00WN31_A1616GAMUsrId ;
         private int[] P00WN31_A1539GAMRepId ;
         private string[] P00WN31_A1625GAMUsrBacLngId ;
         private bool[] P00WN31_n1625GAMUsrBacLngId ;
         private string[] P00WN31_A1626GAMUsrFroLngId ;
         private bool[] P00WN31_n1626GAMUsrFroLngId ;
         private long[] P00WN32_A1655GAMUsrSesId ;
         private DateTime[] P00WN32_A1654GAMUsrSesDate ;
         private int[] P00WN32_A1539GAMRepId ;
         private DateTime[] P00WN32_A1662GAMUsrSesLastAcc ;
         private bool[] P00WN32_n1662GAMUsrSesLastAcc ;
         private short[] P00WN32_A1665GAMUsrSesLogAtt ;
         private bool[] P00WN32_n1665GAMUsrSesLogAtt ;
         private string[] P00WN34_A1711GAMUsrSesAttUsrLog ;
         private long[] P00WN34_A1655GAMUsrSesId ;
         private DateTime[] P00WN34_A1654GAMUsrSesDate ;
         private int[] P00WN34_A1539GAMRepId ;
         private short[] P00WN34_A1712GAMUsrSesAttQtyLog ;
         private bool[] P00WN34_n1712GAMUsrSesAttQtyLog ;
         private int[] P00WN38_A1539GAMRepId ;
         private string[] P00WN38_A1567GAMRepUpg ;
         private bool[] P00WN38_n1567GAMRepUpg ;
         private string[] P00WN38_A1566GAMRepVer ;
         private bool[] P00WN38_n1566GAMRepVer ;
         private string[] P00WN38_A2784GAMRepSesTyp ;
         private bool[] P00WN38_n2784GAMRepSesTyp ;
         private string[] P00WN38_A1668GAMRepAutTyp ;
         private bool[] P00WN38_n1668GAMRepAutTyp ;
         private string[] P00WN38_A1565GAMRepUsrId ;
         private bool[] P00WN38_n1565GAMRepUsrId ;
         private string[] P00WN38_A1570GAMRepUsrAutAct ;
         private bool[] P00WN38_n1570GAMRepUsrAutAct ;
         private string[] P00WN38_A1571GAMRepUsrActTimeOut ;
         private bool[] P00WN38_n1571GAMRepUsrActTimeOut ;
         private string[] P00WN38_A1569GAMRepAttToLockLog ;
         private bool[] P00WN38_n1569GAMRepAttToLockLog ;
         private int[] P00WN38_A1575GAMRepSecPolId ;
         private bool[] P00WN38_n1575GAMRepSecPolId ;
         private string[] P00WN38_A1572GAMRepAud ;
         private bool[] P00WN38_n1572GAMRepAud ;
         /// <summary>
         /// The current HTTP request, used only to build the start URL in S251.
         /// </summary>
         private GeneXus.Http.Server.GxHttpRequest AV39URLExecute ;
         [ObjectCollection(ItemType=typeof( SdtGAMRolSDT ))]
         private IGxCollection AV36GAMLstRol ;
         /// <summary>
         /// The session being built; it reaches the caller through the first ref argument.
         /// </summary>
         private SdtGAMSecSesSDT AV8GAMSecSes ;
         /// <summary>
         /// The caller's parameters, and the error member through which every failure is reported.
         /// </summary>
         private SdtGAMSecParSDT AV9GAMSecPar ;
         private SdtGAMSecPolSDT AV13GAMSecPol ;
         private SdtGAMAudSDT AV19GAMAud ;
         private SdtGAMApiParSDT AV20GAMApiPar ;
         private SdtGAMApiParSDT AV82GAMAudApiParm ;
         /// <summary>
         /// A copy of the old session row and its attempt items, filled by S18443 and read back by
         /// S19475.
         /// </summary>
         private SdtGAMUsrSesSDT AV21GAMUsrSes ;
         private SdtGAMUsrSesSDT_GAMUsrSesAttItem AV33GAMUsrSesAttItem ;
         /// <summary>
         /// The password-validation exchange. Besides the login result, its Wsextwithroles flag and
         /// role list drive S2214.
         /// </summary>
         private SdtGAMUsrPwdValSDT AV27GAMUsrPwdVal ;
         private SdtGAMUsrPwdValSDT_RoleItem AV41GAMUsrPwdValRoles ;
         /// <summary>
         /// The decrypted repository settings from S341142. Its session type, authentication type,
         /// user-id mode and lock limit steer the login branches.
         /// </summary>
         private SdtGAMRetRepDataSDT AV32GAMRetRepData ;
         private SdtGAMRolSDT AV37GAMRol ;
         private SdtGAMLstParSDT AV42GAMLstPar ;
         private SdtGAMLstUsrRolParSDT AV43GAMLstUsrRolPar ;
         private SdtGAMBatchSDT AV65GAMBatch ;
         private SdtGAMRetUsrPwdSDT AV69GAMRetUsrPwd ;
   }

}
