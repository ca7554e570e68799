/*
 * Checks or issues an encrypted external session token against the user-session table, depending
 * on the mode string in the parameter object. In "CHK" mode the token is decrypted into date,
 * session id and unq1. The matching session row is locked, tested against the security policy
 * timeout and written back, and on success the user's profile, attributes and roles are loaded
 * into the parameter object. In "RET" mode the current session row is read and its key fields are
 * encrypted into a new token. Both modes first get the repository key through GETKEY, and every
 * run that returns normally ends in cleanup, which commits the data stores.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GxClasses.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace com.jalnora.gxportal {
   /// <summary>
   /// All working state lives in instance fields that initialize resets, so each run on an instance
   /// starts from the same values. execute is the synchronous entry, executeUdp returns the
   /// parameter object, and executeSubmit queues the work on the thread pool.
   /// </summary>
   public class pgamsecextses : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads its data stores, so IsMain is
      /// true and cleanup closes the connections this instance opened.
      /// </summary>
      public pgamsecextses( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it reuses the caller's context and data
      /// store. IsMain false keeps cleanup from closing the caller's connections, but cleanup still
      /// commits on that shared context.
      /// </summary>
      public pgamsecextses( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Does nothing here; commits and connections are handled by cleanup at the end of each run.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Copies both arguments into the AV fields, calls initialize, runs the work and copies the
      /// fields back. The copy-back matters because CHK mode replaces AV8GAMSecSes with a new
      /// object, so the caller's ref variable ends up pointing at that new session instead of the
      /// one passed in.
      /// </summary>
      public void execute( ref SdtGAMSecSesSDT aP0_GAMSecSes ,
                           ref SdtGAMSecExtSesParSDT aP1_GAMSecExtSesPar )
      {
         this.AV8GAMSecSes = aP0_GAMSecSes;
         this.AV9GAMSecExtSesPar = aP1_GAMSecExtSesPar;
         // initialize must run before executePrivate: it creates pr_default and the row buffers
         // that the cursors write into, and it resets AV11Key and the other working fields left by
         // any earlier run.
         initialize();
         executePrivate();
         aP0_GAMSecSes=this.AV8GAMSecSes;
         aP1_GAMSecExtSesPar=this.AV9GAMSecExtSesPar;
      }

      /// <summary>
      /// Starts from a newly constructed parameter object, held in the aP1_GAMSecExtSesPar field so
      /// that it can be passed by ref. It returns AV9GAMSecExtSesPar, which after execute is that
      /// same object, now filled with error, token and user data.
      /// </summary>
      public SdtGAMSecExtSesParSDT executeUdp( ref SdtGAMSecSesSDT aP0_GAMSecSes )
      {
         aP1_GAMSecExtSesPar = new SdtGAMSecExtSesParSDT(context);
         execute(ref aP0_GAMSecSes, ref aP1_GAMSecExtSesPar);
         return AV9GAMSecExtSesPar ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, on a separate instance. The values copied back
      /// through the ref arguments come from that instance before it runs, so they are the
      /// caller's own.
      /// </summary>
      public void executeSubmit( ref SdtGAMSecSesSDT aP0_GAMSecSes ,
                                 ref SdtGAMSecExtSesParSDT aP1_GAMSecExtSesPar )
      {
         pgamsecextses objpgamsecextses;
         // A fresh instance gives the background run its own fields. Because it uses the
         // parameterless constructor, it also owns its context and connections, and its cleanup
         // closes them.
         objpgamsecextses = new pgamsecextses();
         objpgamsecextses.AV8GAMSecSes = aP0_GAMSecSes;
         objpgamsecextses.AV9GAMSecExtSesPar = aP1_GAMSecExtSesPar;
         // initialize runs on the calling thread before the work is queued, so the worker instance
         // already has its cursors and buffers when executePrivateCatch starts.
         objpgamsecextses.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamsecextses.executePrivateCatch) );
         aP0_GAMSecSes=objpgamsecextses.AV8GAMSecSes;
         aP1_GAMSecExtSesPar=objpgamsecextses.AV9GAMSecExtSesPar;
      }

      /// <summary>
      /// Entry point for the background run. The exception is logged and not rethrown, because the
      /// thread pool reports it nowhere and an unhandled one would end the process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // When executePrivate throws, cleanup is skipped, so CommitDataStores is not called
            // for that run, and the caller of executeSubmit gets no signal.
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// Chooses the branch by an exact compare on the mode string. A mode that is neither "CHK"
      /// nor "RET" only clears the error flag and runs cleanup. The error object is the result
      /// channel: gamerr 1 together with an error id means failure, and 0 means success.
      /// </summary>
      private void executePrivate( )
      {
         // Clearing the flag first keeps a parameter object reused from an earlier call from
         // carrying a stale failure into this run.
         AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
         // The time is captured once, and every timestamp this run writes (last access, end date)
         // uses it. The timeout test further down reads the clock again instead.
         AV19Now = DateTimeUtil.Now( );
         if ( StringUtil.StrCmp(AV9GAMSecExtSesPar.gxTpr_Gamsecextsesmode, "CHK") == 0 )
         {
            // GETKEY looks up the repository named in the parameter object, because in CHK mode no
            // session object exists yet to take it from.
            AV10GAMRepId = AV9GAMSecExtSesPar.gxTpr_Gamrepid;
            /* Execute user subroutine: 'GETKEY' */
            S12208 ();
            // If the subroutine asks for an early return, cleanup still commits and closes before
            // leaving, and the caller's session object is not replaced.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // A fresh session object replaces the one the caller passed. Only the repository and
            // user ids come from the parameter object, and it starts as anonymous, so any failure
            // below leaves it marked that way.
            AV8GAMSecSes = new SdtGAMSecSesSDT(context);
            AV8GAMSecSes.gxTpr_Gamrepid = AV9GAMSecExtSesPar.gxTpr_Gamrepid;
            AV8GAMSecSes.gxTpr_Gamusrid = AV9GAMSecExtSesPar.gxTpr_Gamusrid;
            AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr = 0;
            AV8GAMSecSes.gxTpr_Gamusranonymous = 1;
            // The token is the encrypted form of "date;sessionId;unq1", the same string that "RET"
            // mode builds. If decryption gives an empty result, the whole session lookup is
            // skipped and the session counts as not found.
            AV12GAMSecExtKey = Crypto.Decrypt64( AV9GAMSecExtSesPar.gxTpr_Gamsecextkey, AV11Key);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMSecExtKey)) )
            {
               // GXt_char1 and GXt_int2 are temporaries passed by ref, and AV13ValueField is
               // assigned only after each call returns. pgamretfldpos is asked for fields 1, 2 and
               // 3 in turn, in the date, session id and unq1 order that RET mode writes. Field 1
               // is then turned into a datetime by extdatetimetodatetime, the counterpart of the
               // datetimetoextdatetime call used when the token is built.
               GXt_char1 = AV13ValueField;
               GXt_int2 = 1;
               new pgamretfldpos(context ).execute( ref  AV12GAMSecExtKey, ref  GXt_int2, ref  GXt_char1) ;
               AV13ValueField = GXt_char1;
               GXt_dtime3 = AV15GAMUsrSesDateKey;
               new extdatetimetodatetime(context ).execute(  AV13ValueField, out  GXt_dtime3) ;
               AV15GAMUsrSesDateKey = GXt_dtime3;
               GXt_char1 = AV13ValueField;
               GXt_int2 = 2;
               new pgamretfldpos(context ).execute( ref  AV12GAMSecExtKey, ref  GXt_int2, ref  GXt_char1) ;
               AV13ValueField = GXt_char1;
               // Val parses with "." as the decimal point and the result is cast to long; for
               // example "12345" gives 12345. The session id joins the row lookup, and unq1 below
               // is compared with the stored row.
               AV16GAMUsrSesIdKey = (long)(NumberUtil.Val( AV13ValueField, "."));
               GXt_char1 = AV13ValueField;
               GXt_int2 = 3;
               new pgamretfldpos(context ).execute( ref  AV12GAMSecExtKey, ref  GXt_int2, ref  GXt_char1) ;
               AV13ValueField = GXt_char1;
               AV17GAMUsrSesUnq1Key = (long)(NumberUtil.Val( AV13ValueField, "."));
               // The user's security policy id comes from pgamretusrsecpol for this repository and
               // user, and pgamretsecpoldata loads the policy. Only its session timeout is used:
               // it is stored as text, so it is parsed and cast to short before going into the
               // session.
               AV32GAMSecPol = new SdtGAMSecPolSDT(context);
               AV32GAMSecPol.gxTpr_Gamrepid = AV9GAMSecExtSesPar.gxTpr_Gamrepid;
               GXt_int4 = AV32GAMSecPol.gxTpr_Gamsecpolid;
               new pgamretusrsecpol(context ).execute(  AV8GAMSecSes.gxTpr_Gamrepid,  AV8GAMSecSes.gxTpr_Gamusrid, out  GXt_int4) ;
               AV32GAMSecPol.gxTpr_Gamsecpolid = GXt_int4;
               new pgamretsecpoldata(context ).execute( ref  AV32GAMSecPol) ;
               AV8GAMSecSes.gxTpr_Gamusrsesdate = AV15GAMUsrSesDateKey;
               AV8GAMSecSes.gxTpr_Gamusrsesid = AV16GAMUsrSesIdKey;
               AV8GAMSecSes.gxTpr_Gamsecpolsestimeout = (short)(NumberUtil.Val( AV32GAMSecPol.gxTpr_Gamsecpolsestimeout, "."));
               // Records whether cursor 0 returned a row. It stays 0 when no session has the three
               // keys from the token, which leads to error id 30 after the loop.
               AV37GXLvl35 = 0;
               /* Using cursor P01J32 */
               pr_default.execute(0, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
               // Status 101 marks end of data. The break at the end of the body means only the
               // first returned row is handled.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Each value and its null flag are copied out of the one-element buffers that
                  // getResults fills. These A and n fields are exactly what cursor 1 writes back
                  // below.
                  A1655GAMUsrSesId = P01J32_A1655GAMUsrSesId[0];
                  A1654GAMUsrSesDate = P01J32_A1654GAMUsrSesDate[0];
                  A1539GAMRepId = P01J32_A1539GAMRepId[0];
                  A1657GAMUsrSesSts = P01J32_A1657GAMUsrSesSts[0];
                  n1657GAMUsrSesSts = P01J32_n1657GAMUsrSesSts[0];
                  A1667GAMUsrSesEndDate = P01J32_A1667GAMUsrSesEndDate[0];
                  n1667GAMUsrSesEndDate = P01J32_n1667GAMUsrSesEndDate[0];
                  A2235GAMUsrSesUnq1 = P01J32_A2235GAMUsrSesUnq1[0];
                  n2235GAMUsrSesUnq1 = P01J32_n2235GAMUsrSesUnq1[0];
                  A1666GAMUsrSesUsrId = P01J32_A1666GAMUsrSesUsrId[0];
                  n1666GAMUsrSesUsrId = P01J32_n1666GAMUsrSesUsrId[0];
                  A1662GAMUsrSesLastAcc = P01J32_A1662GAMUsrSesLastAcc[0];
                  n1662GAMUsrSesLastAcc = P01J32_n1662GAMUsrSesLastAcc[0];
                  A1659GAMUsrSesIPAdd = P01J32_A1659GAMUsrSesIPAdd[0];
                  n1659GAMUsrSesIPAdd = P01J32_n1659GAMUsrSesIPAdd[0];
                  AV37GXLvl35 = 1;
                  // The session passes only if all four hold: the row belongs to the requesting
                  // user, its unq1 equals the token's, its end date is still DateTime.MinValue,
                  // and its status is exactly "A". Any single mismatch, for example a row whose
                  // end date is already set, goes to the else branch.
                  if ( ( A1666GAMUsrSesUsrId == AV8GAMSecSes.gxTpr_Gamusrid ) && ( A2235GAMUsrSesUnq1 == AV17GAMUsrSesUnq1Key ) && ( DateTime.MinValue == A1667GAMUsrSesEndDate ) && ( StringUtil.StrCmp(A1657GAMUsrSesSts, "A") == 0 ) )
                  {
                     // A timeout of 0 or less skips the age check and just refreshes the last
                     // access.
                     if ( AV8GAMSecSes.gxTpr_Gamsecpolsestimeout > 0 )
                     {
                        // The policy value times 60 is added as seconds to the stored last access.
                        // For example, a value of 20 gives 1200, so a last access at 10:00:00
                        // stays valid up to 10:20:00 inclusive. The comparison reads the clock
                        // afresh rather than using AV19Now.
                        AV30SesTimeOut = (long)(AV8GAMSecSes.gxTpr_Gamsecpolsestimeout*60);
                        AV28GAMUsrSesLastAcc = DateTimeUtil.TAdd( A1662GAMUsrSesLastAcc, (int)(AV30SesTimeOut));
                        if ( DateTimeUtil.Now( ) <= AV28GAMUsrSesLastAcc )
                        {
                           // Within the window, the row's last access moves to this run's time,
                           // and the IP address and new last access go into the session. Status
                           // and end date are written back as they were read.
                           A1662GAMUsrSesLastAcc = AV19Now;
                           n1662GAMUsrSesLastAcc = false;
                           AV8GAMSecSes.gxTpr_Gamusrsesipadd = A1659GAMUsrSesIPAdd;
                           AV8GAMSecSes.gxTpr_Gamusrseslastacc = A1662GAMUsrSesLastAcc;
                        }
                        else
                        {
                           // Past the window, the row gets this run's time as end date and status
                           // "E", and error id 31 is returned. The session keeps its anonymous
                           // flag of 1.
                           A1667GAMUsrSesEndDate = AV19Now;
                           n1667GAMUsrSesEndDate = false;
                           A1657GAMUsrSesSts = "E";
                           n1657GAMUsrSesSts = false;
                           AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                           AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerrid = 31;
                        }
                     }
                     else
                     {
                        // This is the same refresh as inside the window, used when the timeout is
                        // 0 or less.
                        A1662GAMUsrSesLastAcc = AV19Now;
                        n1662GAMUsrSesLastAcc = false;
                        AV8GAMSecSes.gxTpr_Gamusrsesipadd = A1659GAMUsrSesIPAdd;
                        AV8GAMSecSes.gxTpr_Gamusrseslastacc = A1662GAMUsrSesLastAcc;
                     }
                  }
                  else
                  {
                     // A row that fails any of the four conditions, including a user id different
                     // from the request, gets this run's time as end date and status "F", and
                     // error id 32 is returned.
                     A1667GAMUsrSesEndDate = AV19Now;
                     n1667GAMUsrSesEndDate = false;
                     A1657GAMUsrSesSts = "F";
                     n1657GAMUsrSesSts = false;
                     AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                     AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerrid = 32;
                  }
                  /* Using cursor P01J33 */
                  pr_default.execute(1, new Object[] {n1657GAMUsrSesSts, A1657GAMUsrSesSts, n1667GAMUsrSesEndDate, A1667GAMUsrSesEndDate, n1662GAMUsrSesLastAcc, A1662GAMUsrSesLastAcc, A1539GAMRepId, A1654GAMUsrSesDate, A1655GAMUsrSesId});
                  pr_default.close(1);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               // No row for the token's keys gives error id 30, the same id used when decryption
               // is empty.
               if ( AV37GXLvl35 == 0 )
               {
                  AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerrid = 30;
               }
            }
            else
            {
               AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
               AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerrid = 30;
            }
            // Any error so far keeps the session anonymous. Otherwise pgamretansusrid gives the
            // repository's anonymous user id, so a session owned by that user can be told apart.
            if ( AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
            {
               AV8GAMSecSes.gxTpr_Gamusranonymous = 1;
            }
            else
            {
               GXt_int5 = AV20GAMUsrIdAnomymous;
               new pgamretansusrid(context ).execute(  AV8GAMSecSes.gxTpr_Gamrepid, out  GXt_int5) ;
               AV20GAMUsrIdAnomymous = GXt_int5;
               // A valid session that belongs to the anonymous user still reports error id 1 and
               // stays anonymous, and no user data is loaded. The session row was already
               // refreshed above.
               if ( AV8GAMSecSes.gxTpr_Gamusrid == AV20GAMUsrIdAnomymous )
               {
                  AV8GAMSecSes.gxTpr_Gamusranonymous = 1;
                  AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                  AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerrid = 1;
               }
               else
               {
                  // Only here is the session marked as a named user, just before GETUSERDATA fills
                  // login, languages, profile, attributes and roles.
                  AV8GAMSecSes.gxTpr_Gamusranonymous = 0;
                  /* Execute user subroutine: 'GETUSERDATA' */
                  S11102 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMSecExtSesPar.gxTpr_Gamsecextsesmode, "RET") == 0 )
         {
            // pgamretsession fills the session object passed by ref. Its repository id, session
            // date and session id then drive GETKEY and the lookup below.
            new pgamretsession(context ).execute( ref  AV8GAMSecSes) ;
            AV10GAMRepId = AV8GAMSecSes.gxTpr_Gamrepid;
            /* Execute user subroutine: 'GETKEY' */
            S12208 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Clearing the token first means the caller gets an empty key when no session row
            // matches, rather than whatever key the input held.
            AV9GAMSecExtSesPar.gxTpr_Gamsecextkey = "";
            /* Using cursor P01J34 */
            pr_default.execute(2, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrsesdate, AV8GAMSecSes.gxTpr_Gamusrsesid});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1655GAMUsrSesId = P01J34_A1655GAMUsrSesId[0];
               A1654GAMUsrSesDate = P01J34_A1654GAMUsrSesDate[0];
               A1539GAMRepId = P01J34_A1539GAMRepId[0];
               A2235GAMUsrSesUnq1 = P01J34_A2235GAMUsrSesUnq1[0];
               n2235GAMUsrSesUnq1 = P01J34_n2235GAMUsrSesUnq1[0];
               GXt_char1 = AV12GAMSecExtKey;
               new datetimetoextdatetime(context ).execute(  A1654GAMUsrSesDate, out  GXt_char1) ;
               // The plain token is the external date text, the session id and unq1 joined by
               // semicolons. Each number is formatted with length 10 and no decimals, then
               // trimmed. For example, id 12345 and unq1 678 give "<date>;12345;678". CHK mode
               // reads these three fields back by position, so the order here and there must stay
               // the same.
               AV12GAMSecExtKey = GXt_char1+";"+StringUtil.Trim( StringUtil.Str( (decimal)(A1655GAMUsrSesId), 10, 0))+";"+StringUtil.Trim( StringUtil.Str( (decimal)(A2235GAMUsrSesUnq1), 10, 0));
               // Encrypt64 with the repository key produces the returned token. CHK mode decrypts
               // with the key of the repository named in its own parameter object, so the
               // repository must match.
               AV9GAMSecExtSesPar.gxTpr_Gamsecextkey = Crypto.Encrypt64( AV12GAMSecExtKey, AV11Key);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
         }
         // Reached by both modes and by an unrecognised mode, so the commit and connection
         // handling in cleanup happen for each of them.
         cleanup();
      }

      /// <summary>
      /// GETUSERDATA: loads the user row into the session and the profile in AV21GAMUsr. Then, if
      /// no error is set, it adds the attributes and roles and publishes profile and roles on the
      /// parameter object. A missing user row gives error id 1.
      /// </summary>
      protected void S11102( )
      {
         // The repository data decides which user column becomes the login name.
         AV33GAMRetRepData = new SdtGAMRetRepDataSDT(context);
         AV33GAMRetRepData.gxTpr_Gamrepid = AV8GAMSecSes.gxTpr_Gamrepid;
         new pgamretrepdata(context ).execute( ref  AV33GAMRetRepData) ;
         // Set to 1 once cursor 3 returns the user row. It stays 0 when the repository has no user
         // with this id.
         AV39GXLvl108 = 0;
         /* Using cursor P01J35 */
         pr_default.execute(3, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1617GAMUsrDlt = P01J35_A1617GAMUsrDlt[0];
            n1617GAMUsrDlt = P01J35_n1617GAMUsrDlt[0];
            A1616GAMUsrId = P01J35_A1616GAMUsrId[0];
            A1539GAMRepId = P01J35_A1539GAMRepId[0];
            A1625GAMUsrBacLngId = P01J35_A1625GAMUsrBacLngId[0];
            n1625GAMUsrBacLngId = P01J35_n1625GAMUsrBacLngId[0];
            A1626GAMUsrFroLngId = P01J35_A1626GAMUsrFroLngId[0];
            n1626GAMUsrFroLngId = P01J35_n1626GAMUsrFroLngId[0];
            A1619GAMUsrEMail = P01J35_A1619GAMUsrEMail[0];
            n1619GAMUsrEMail = P01J35_n1619GAMUsrEMail[0];
            A1618GAMUsrName = P01J35_A1618GAMUsrName[0];
            n1618GAMUsrName = P01J35_n1618GAMUsrName[0];
            A1620GAMUsrFirstName = P01J35_A1620GAMUsrFirstName[0];
            n1620GAMUsrFirstName = P01J35_n1620GAMUsrFirstName[0];
            A1621GAMUsrLastName = P01J35_A1621GAMUsrLastName[0];
            n1621GAMUsrLastName = P01J35_n1621GAMUsrLastName[0];
            A1622GAMUsrGen = P01J35_A1622GAMUsrGen[0];
            n1622GAMUsrGen = P01J35_n1622GAMUsrGen[0];
            A1623GAMUsrBir = P01J35_A1623GAMUsrBir[0];
            n1623GAMUsrBir = P01J35_n1623GAMUsrBir[0];
            A1624GAMUsrCouId = P01J35_A1624GAMUsrCouId[0];
            n1624GAMUsrCouId = P01J35_n1624GAMUsrCouId[0];
            A1628GAMUsrDateLastChgPwd = P01J35_A1628GAMUsrDateLastChgPwd[0];
            n1628GAMUsrDateLastChgPwd = P01J35_n1628GAMUsrDateLastChgPwd[0];
            A1629GAMUsrAct = P01J35_A1629GAMUsrAct[0];
            n1629GAMUsrAct = P01J35_n1629GAMUsrAct[0];
            A1630GAMUsrActKey = P01J35_A1630GAMUsrActKey[0];
            n1630GAMUsrActKey = P01J35_n1630GAMUsrActKey[0];
            A1631GAMUsrActDate = P01J35_A1631GAMUsrActDate[0];
            n1631GAMUsrActDate = P01J35_n1631GAMUsrActDate[0];
            A1632GAMUsrChgPwdNexLog = P01J35_A1632GAMUsrChgPwdNexLog[0];
            n1632GAMUsrChgPwdNexLog = P01J35_n1632GAMUsrChgPwdNexLog[0];
            A1633GAMUsrNotChgPwd = P01J35_A1633GAMUsrNotChgPwd[0];
            n1633GAMUsrNotChgPwd = P01J35_n1633GAMUsrNotChgPwd[0];
            A1634GAMUsrPwdNevExp = P01J35_A1634GAMUsrPwdNevExp[0];
            n1634GAMUsrPwdNevExp = P01J35_n1634GAMUsrPwdNevExp[0];
            A1635GAMUsrDis = P01J35_A1635GAMUsrDis[0];
            n1635GAMUsrDis = P01J35_n1635GAMUsrDis[0];
            A1636GAMUsrSecPolId = P01J35_A1636GAMUsrSecPolId[0];
            n1636GAMUsrSecPolId = P01J35_n1636GAMUsrSecPolId[0];
            A1801GAMUsrExtId = P01J35_A1801GAMUsrExtId[0];
            n1801GAMUsrExtId = P01J35_n1801GAMUsrExtId[0];
            A1638GAMUsrCreDate = P01J35_A1638GAMUsrCreDate[0];
            n1638GAMUsrCreDate = P01J35_n1638GAMUsrCreDate[0];
            A1695GAMUsrCreRepId = P01J35_A1695GAMUsrCreRepId[0];
            n1695GAMUsrCreRepId = P01J35_n1695GAMUsrCreRepId[0];
            A1639GAMUsrCreUsrId = P01J35_A1639GAMUsrCreUsrId[0];
            n1639GAMUsrCreUsrId = P01J35_n1639GAMUsrCreUsrId[0];
            A1640GAMUsrModDate = P01J35_A1640GAMUsrModDate[0];
            n1640GAMUsrModDate = P01J35_n1640GAMUsrModDate[0];
            A1696GAMUsrModRepId = P01J35_A1696GAMUsrModRepId[0];
            n1696GAMUsrModRepId = P01J35_n1696GAMUsrModRepId[0];
            A1641GAMUsrModUsrId = P01J35_A1641GAMUsrModUsrId[0];
            n1641GAMUsrModUsrId = P01J35_n1641GAMUsrModUsrId[0];
            AV39GXLvl108 = 1;
            AV8GAMSecSes.gxTpr_Gamusrbaclngid = A1625GAMUsrBacLngId;
            AV8GAMSecSes.gxTpr_Gamusrfrolngid = A1626GAMUsrFroLngId;
            // When the repository's user id setting is exactly "EMAIL", the login is the e-mail
            // address. Any other value uses the user name. The session and the profile get the
            // same login.
            if ( StringUtil.StrCmp(AV33GAMRetRepData.gxTpr_Gamrepusrid, "EMAIL") == 0 )
            {
               AV8GAMSecSes.gxTpr_Gamusrlogin = A1619GAMUsrEMail;
               AV21GAMUsr.gxTpr_Gamusrlogin = A1619GAMUsrEMail;
            }
            else
            {
               AV8GAMSecSes.gxTpr_Gamusrlogin = A1618GAMUsrName;
               AV21GAMUsr.gxTpr_Gamusrlogin = A1618GAMUsrName;
            }
            AV21GAMUsr.gxTpr_Gamusrname = A1618GAMUsrName;
            AV21GAMUsr.gxTpr_Gamusremail = A1619GAMUsrEMail;
            // The name parts and the account flag columns are decrypted with the GETKEY key.
            // E-mail, user name, dates, ids and the remaining columns are copied as read.
            AV21GAMUsr.gxTpr_Gamusrfirstname = Crypto.Decrypt64( A1620GAMUsrFirstName, AV11Key);
            AV21GAMUsr.gxTpr_Gamusrlastname = Crypto.Decrypt64( A1621GAMUsrLastName, AV11Key);
            AV21GAMUsr.gxTpr_Gamusrgen = A1622GAMUsrGen;
            AV21GAMUsr.gxTpr_Gamusrbir = A1623GAMUsrBir;
            AV21GAMUsr.gxTpr_Gamusrcouid = A1624GAMUsrCouId;
            AV21GAMUsr.gxTpr_Gamusrbaclngid = A1625GAMUsrBacLngId;
            AV21GAMUsr.gxTpr_Gamusrfrolngid = A1626GAMUsrFroLngId;
            AV21GAMUsr.gxTpr_Gamusrdatelastchgpwd = A1628GAMUsrDateLastChgPwd;
            AV21GAMUsr.gxTpr_Gamusract = Crypto.Decrypt64( A1629GAMUsrAct, AV11Key);
            AV21GAMUsr.gxTpr_Gamusractkey = Crypto.Decrypt64( A1630GAMUsrActKey, AV11Key);
            AV21GAMUsr.gxTpr_Gamusractdate = A1631GAMUsrActDate;
            AV21GAMUsr.gxTpr_Gamusrchgpwdnexlog = Crypto.Decrypt64( A1632GAMUsrChgPwdNexLog, AV11Key);
            AV21GAMUsr.gxTpr_Gamusrnotchgpwd = Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV11Key);
            AV21GAMUsr.gxTpr_Gamusrpwdnevexp = Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV11Key);
            AV21GAMUsr.gxTpr_Gamusrdis = Crypto.Decrypt64( A1635GAMUsrDis, AV11Key);
            AV21GAMUsr.gxTpr_Gamusrsecpolid = A1636GAMUsrSecPolId;
            AV21GAMUsr.gxTpr_Gamusrextid = A1801GAMUsrExtId;
            AV21GAMUsr.gxTpr_Gamusrcredate = A1638GAMUsrCreDate;
            AV21GAMUsr.gxTpr_Gamusrcrerepid = A1695GAMUsrCreRepId;
            AV21GAMUsr.gxTpr_Gamusrcreusrid = A1639GAMUsrCreUsrId;
            AV21GAMUsr.gxTpr_Gamusrmoddate = A1640GAMUsrModDate;
            AV21GAMUsr.gxTpr_Gamusrmodrepid = A1696GAMUsrModRepId;
            AV21GAMUsr.gxTpr_Gamusrmodusrid = A1641GAMUsrModUsrId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         // Without a user row, error id 1 is set and no attributes or roles are loaded.
         if ( AV39GXLvl108 == 0 )
         {
            AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerrid = 1;
         }
         else if ( AV9GAMSecExtSesPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            /* Using cursor P01J36 */
            pr_default.execute(4, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1616GAMUsrId = P01J36_A1616GAMUsrId[0];
               A1539GAMRepId = P01J36_A1539GAMRepId[0];
               A1642GAMUsrAttId = P01J36_A1642GAMUsrAttId[0];
               A1643GAMUsrAttEnc = P01J36_A1643GAMUsrAttEnc[0];
               n1643GAMUsrAttEnc = P01J36_n1643GAMUsrAttEnc[0];
               A1644GAMUsrAttIsMV = P01J36_A1644GAMUsrAttIsMV[0];
               n1644GAMUsrAttIsMV = P01J36_n1644GAMUsrAttIsMV[0];
               A1645GAMUsrAttVal = P01J36_A1645GAMUsrAttVal[0];
               n1645GAMUsrAttVal = P01J36_n1645GAMUsrAttVal[0];
               // A new item object is created for each attribute row before it is filled and added
               // to the profile.
               AV22GAMAttDinItem = new SdtGAMUsrAttSDT(context);
               AV22GAMAttDinItem.gxTpr_Gamrepid = A1539GAMRepId;
               AV22GAMAttDinItem.gxTpr_Gamusrid = A1616GAMUsrId;
               AV22GAMAttDinItem.gxTpr_Gamusrattid = A1642GAMUsrAttId;
               AV22GAMAttDinItem.gxTpr_Gamusrattenc = A1643GAMUsrAttEnc;
               AV22GAMAttDinItem.gxTpr_Gamusrattismv = A1644GAMUsrAttIsMV;
               // A single-valued attribute keeps its value on the item, decrypted only when its
               // encryption flag is exactly 1. Any other flag value leaves the value as stored.
               if ( AV22GAMAttDinItem.gxTpr_Gamusrattismv == 0 )
               {
                  if ( AV22GAMAttDinItem.gxTpr_Gamusrattenc == 1 )
                  {
                     AV22GAMAttDinItem.gxTpr_Gamusrattval = Crypto.Decrypt64( A1645GAMUsrAttVal, AV11Key);
                  }
                  else
                  {
                     AV22GAMAttDinItem.gxTpr_Gamusrattval = A1645GAMUsrAttVal;
                  }
               }
               else
               {
                  // A multivalued attribute reads its values from cursor 5, filtered by
                  // repository, user and this attribute id. Each value is decrypted under the
                  // parent attribute's encryption flag. Cursor 5 is opened and closed within each
                  // pass of cursor 4, so both are open at the same time.
                  AV29GAMUsrAttId = AV22GAMAttDinItem.gxTpr_Gamusrattid;
                  /* Using cursor P01J37 */
                  pr_default.execute(5, new Object[] {AV8GAMSecSes.gxTpr_Gamrepid, AV8GAMSecSes.gxTpr_Gamusrid, AV29GAMUsrAttId});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A1642GAMUsrAttId = P01J37_A1642GAMUsrAttId[0];
                     A1616GAMUsrId = P01J37_A1616GAMUsrId[0];
                     A1539GAMRepId = P01J37_A1539GAMRepId[0];
                     A1646GAMUsrAttMVId = P01J37_A1646GAMUsrAttMVId[0];
                     A1647GAMUsrAttMVVal = P01J37_A1647GAMUsrAttMVVal[0];
                     n1647GAMUsrAttMVVal = P01J37_n1647GAMUsrAttMVVal[0];
                     AV27GAMUsrAttMVItem = new SdtGAMUsrAttSDT_GAMUsrAttMVItem(context);
                     AV27GAMUsrAttMVItem.gxTpr_Gamusrattmvid = A1646GAMUsrAttMVId;
                     if ( AV22GAMAttDinItem.gxTpr_Gamusrattenc == 1 )
                     {
                        AV27GAMUsrAttMVItem.gxTpr_Gamusrattmvval = Crypto.Decrypt64( A1647GAMUsrAttMVVal, AV11Key);
                     }
                     else
                     {
                        AV27GAMUsrAttMVItem.gxTpr_Gamusrattmvval = A1647GAMUsrAttMVVal;
                     }
                     AV22GAMAttDinItem.gxTpr_Gamusrattmv.Add(AV27GAMUsrAttMVItem, 0);
                     pr_default.readNext(5);
                  }
                  pr_default.close(5);
               }
               // The attribute item, with any values collected from cursor 5, goes into the
               // profile's attribute collection.
               AV21GAMUsr.gxTpr_Gamattdin.Add(AV22GAMAttDinItem, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // Roles are listed by pgamlstusrrol with descriptions loaded, an empty language
            // filter, inherited roles included and ordering by the order field. The user id comes
            // from the session.
            AV24GAMLstPar = new SdtGAMLstParSDT(context);
            AV24GAMLstPar.gxTpr_Gamrepid = AV8GAMSecSes.gxTpr_Gamrepid;
            AV24GAMLstPar.gxTpr_Loaddescriptions = 1;
            AV24GAMLstPar.gxTpr_Lngfilter = "";
            AV26GAMLstUsrRolPar = new SdtGAMLstUsrRolParSDT(context);
            AV26GAMLstUsrRolPar.gxTpr_Gamusrid = AV8GAMSecSes.gxTpr_Gamusrid;
            AV26GAMLstUsrRolPar.gxTpr_Listinheritedroles = 1;
            AV26GAMLstUsrRolPar.gxTpr_Orderbyorderfield = 1;
            new pgamlstusrrol(context ).execute( ref  AV24GAMLstPar, ref  AV26GAMLstUsrRolPar, out  AV25GAMLstRol) ;
            // The role collection is walked with a 1-based index from 1 to Count, and each role id
            // is copied into the session's role id list. An empty list adds nothing.
            AV42GXV1 = 1;
            while ( AV42GXV1 <= AV25GAMLstRol.Count )
            {
               AV34GAMRol = ((SdtGAMRolSDT)AV25GAMLstRol.Item(AV42GXV1));
               AV8GAMSecSes.gxTpr_Gamrolid.Add(AV34GAMRol.gxTpr_Gamrolid, 0);
               AV42GXV1 = (int)(AV42GXV1+1);
            }
            // The profile and full role list reach the parameter object only on this path.
            AV9GAMSecExtSesPar.gxTpr_Gamusrdata = AV21GAMUsr;
            AV9GAMSecExtSesPar.gxTpr_Gamusrrol = AV25GAMLstRol;
         }
      }

      /// <summary>
      /// GETKEY: reads the repository row for AV10GAMRepId and passes its version and upgrade
      /// columns to pgamretrepkey, which sets AV11Key. If no repository row exists, AV11Key keeps
      /// the value initialize gave it. Every Encrypt64 and Decrypt64 call in this class uses
      /// AV11Key, so both modes call this before any of them.
      /// </summary>
      protected void S12208( )
      {
         /* Using cursor P01J38 */
         pr_default.execute(6, new Object[] {AV10GAMRepId});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1539GAMRepId = P01J38_A1539GAMRepId[0];
            A1567GAMRepUpg = P01J38_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P01J38_n1567GAMRepUpg[0];
            A1566GAMRepVer = P01J38_A1566GAMRepVer[0];
            n1566GAMRepVer = P01J38_n1566GAMRepVer[0];
            new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV11Key) ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Commits the context's data stores under this procedure's name and calls CloseOpenCursors.
      /// Connections are closed only for a standalone instance, then exitApplication is called.
      /// executePrivate calls it once, at its end or on an early return.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("PGAMSecExtSes");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty: each cursor is closed right after its loop in the code above.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field and allocates a one-element buffer for each cursor column. The
      /// buffer arrays are handed to DataStoreProvider in cursor order, so the position of each
      /// array must match the slot that getResults writes for that cursor. Cursor 1, the update,
      /// gets an empty array because it returns no rows.
      /// </summary>
      public override void initialize( )
      {
         AV19Now = (DateTime)(DateTime.MinValue);
         AV12GAMSecExtKey = "";
         AV11Key = "";
         AV13ValueField = "";
         AV15GAMUsrSesDateKey = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV32GAMSecPol = new SdtGAMSecPolSDT(context);
         scmdbuf = "";
         P01J32_A1655GAMUsrSesId = new long[1] ;
         P01J32_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
         P01J32_A1539GAMRepId = new int[1] ;
         P01J32_A1657GAMUsrSesSts = new string[] {""} ;
         P01J32_n1657GAMUsrSesSts = new bool[] {false} ;
         P01J32_A1667GAMUsrSesEndDate = new DateTime[] {DateTime.MinValue} ;
         P01J32_n1667GAMUsrSesEndDate = new bool[] {false} ;
         P01J32_A2235GAMUsrSesUnq1 = new long[1] ;
         P01J32_n2235GAMUsrSesUnq1 = new bool[] {false} ;
         P01J32_A1666GAMUsrSesUsrId = new long[1] ;
         P01J32_n1666GAMUsrSesUsrId = new bool[] {false} ;
         P01J32_A1662GAMUsrSesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P01J32_n1662GAMUsrSesLastAcc = new bool[] {false} ;
         P01J32_A1659GAMUsrSesIPAdd = new string[] {""} ;
         P01J32_n1659GAMUsrSesIPAdd = new bool[] {false} ;
         A1654GAMUsrSesDate = DateTime.MinValue;
         A1657GAMUsrSesSts = "";
         A1667GAMUsrSesEndDate = (DateTime)(DateTime.MinValue);
         A1662GAMUsrSesLastAcc = (DateTime)(DateTime.MinValue);
         A1659GAMUsrSesIPAdd = "";
         AV28GAMUsrSesLastAcc = (DateTime)(DateTime.MinValue);
         P01J34_A1655GAMUsrSesId = new long[1] ;
         P01J34_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
         P01J34_A1539GAMRepId = new int[1] ;
         P01J34_A2235GAMUsrSesUnq1 = new long[1] ;
         P01J34_n2235GAMUsrSesUnq1 = new bool[] {false} ;
         GXt_char1 = "";
         AV33GAMRetRepData = new SdtGAMRetRepDataSDT(context);
         P01J35_A1617GAMUsrDlt = new short[1] ;
         P01J35_n1617GAMUsrDlt = new bool[] {false} ;
         P01J35_A1616GAMUsrId = new long[1] ;
         P01J35_A1539GAMRepId = new int[1] ;
         P01J35_A1625GAMUsrBacLngId = new string[] {""} ;
         P01J35_n1625GAMUsrBacLngId = new bool[] {false} ;
         P01J35_A1626GAMUsrFroLngId = new string[] {""} ;
         P01J35_n1626GAMUsrFroLngId = new bool[] {false} ;
         P01J35_A1619GAMUsrEMail = new string[] {""} ;
         P01J35_n1619GAMUsrEMail = new bool[] {false} ;
         P01J35_A1618GAMUsrName = new string[] {""} ;
         P01J35_n1618GAMUsrName = new bool[] {false} ;
         P01J35_A1620GAMUsrFirstName = new string[] {""} ;
         P01J35_n1620GAMUsrFirstName = new bool[] {false} ;
         P01J35_A1621GAMUsrLastName = new string[] {""} ;
         P01J35_n1621GAMUsrLastName = new bool[] {false} ;
         P01J35_A1622GAMUsrGen = new string[] {""} ;
         P01J35_n1622GAMUsrGen = new bool[] {false} ;
         P01J35_A1623GAMUsrBir = new DateTime[] {DateTime.MinValue} ;
         P01J35_n1623GAMUsrBir = new bool[] {false} ;
         P01J35_A1624GAMUsrCouId = new int[1] ;
         P01J35_n1624GAMUsrCouId = new bool[] {false} ;
         P01J35_A1628GAMUsrDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P01J35_n1628GAMUsrDateLastChgPwd = new bool[] {false} ;
         P01J35_A1629GAMUsrAct = new string[] {""} ;
         P01J35_n1629GAMUsrAct = new bool[] {false} ;
         P01J35_A1630GAMUsrActKey = new string[] {""} ;
         P01J35_n1630GAMUsrActKey = new bool[] {false} ;
         P01J35_A1631GAMUsrActDate = new DateTime[] {DateTime.MinValue} ;
         P01J35_n1631GAMUsrActDate = new bool[] {false} ;
         P01J35_A1632GAMUsrChgPwdNexLog = new string[] {""} ;
         P01J35_n1632GAMUsrChgPwdNexLog = new bool[] {false} ;
         P01J35_A1633GAMUsrNotChgPwd = new string[] {""} ;
         P01J35_n1633GAMUsrNotChgPwd = new bool[] {false} ;
         P01J35_A1634GAMUsrPwdNevExp = new string[] {""} ;
         P01J35_n1634GAMUsrPwdNevExp = new bool[] {false} ;
         P01J35_A1635GAMUsrDis = new string[] {""} ;
         P01J35_n1635GAMUsrDis = new bool[] {false} ;
         P01J35_A1636GAMUsrSecPolId = new int[1] ;
         P01J35_n1636GAMUsrSecPolId = new bool[] {false} ;
         P01J35_A1801GAMUsrExtId = new string[] {""} ;
         P01J35_n1801GAMUsrExtId = new bool[] {false} ;
         P01J35_A1638GAMUsrCreDate = new DateTime[] {DateTime.MinValue} ;
         P01J35_n1638GAMUsrCreDate = new bool[] {false} ;
         P01J35_A1695GAMUsrCreRepId = new int[1] ;
         P01J35_n1695GAMUsrCreRepId = new bool[] {false} ;
         P01J35_A1639GAMUsrCreUsrId = new long[1] ;
         P01J35_n1639GAMUsrCreUsrId = new bool[] {false} ;
         P01J35_A1640GAMUsrModDate = new DateTime[] {DateTime.MinValue} ;
         P01J35_n1640GAMUsrModDate = new bool[] {false} ;
         P01J35_A1696GAMUsrModRepId = new int[1] ;
         P01J35_n1696GAMUsrModRepId = new bool[] {false} ;
         P01J35_A1641GAMUsrModUsrId = new long[1] ;
         P01J35_n1641GAMUsrModUsrId = new bool[] {false} ;
         A1625GAMUsrBacLngId = "";
         A1626GAMUsrFroLngId = "";
         A1619GAMUsrEMail = "";
         A1618GAMUsrName = "";
         A1620GAMUsrFirstName = "";
         A1621GAMUsrLastName = "";
         A1622GAMUsrGen = "";
         A1623GAMUsrBir = DateTime.MinValue;
         A1628GAMUsrDateLastChgPwd = (DateTime)(DateTime.MinValue);
         A1629GAMUsrAct = "";
         A1630GAMUsrActKey = "";
         A1631GAMUsrActDate = (DateTime)(DateTime.MinValue);
         A1632GAMUsrChgPwdNexLog = "";
         A1633GAMUsrNotChgPwd = "";
         A1634GAMUsrPwdNevExp = "";
         A1635GAMUsrDis = "";
         A1801GAMUsrExtId = "";
         A1638GAMUsrCreDate = (DateTime)(DateTime.MinValue);
         A1640GAMUsrModDate = (DateTime)(DateTime.MinValue);
         AV21GAMUsr = new SdtGAMUsrSDT(context);
         P01J36_A1616GAMUsrId = new long[1] ;
         P01J36_A1539GAMRepId = new int[1] ;
         P01J36_A1642GAMUsrAttId = new string[] {""} ;
         P01J36_A1643GAMUsrAttEnc = new short[1] ;
         P01J36_n1643GAMUsrAttEnc = new bool[] {false} ;
         P01J36_A1644GAMUsrAttIsMV = new short[1] ;
         P01J36_n1644GAMUsrAttIsMV = new bool[] {false} ;
         P01J36_A1645GAMUsrAttVal = new string[] {""} ;
         P01J36_n1645GAMUsrAttVal = new bool[] {false} ;
         A1642GAMUsrAttId = "";
         A1645GAMUsrAttVal = "";
         AV22GAMAttDinItem = new SdtGAMUsrAttSDT(context);
         AV29GAMUsrAttId = "";
         P01J37_A1642GAMUsrAttId = new string[] {""} ;
         P01J37_A1616GAMUsrId = new long[1] ;
         P01J37_A1539GAMRepId = new int[1] ;
         P01J37_A1646GAMUsrAttMVId = new int[1] ;
         P01J37_A1647GAMUsrAttMVVal = new string[] {""} ;
         P01J37_n1647GAMUsrAttMVVal = new bool[] {false} ;
         A1647GAMUsrAttMVVal = "";
         AV27GAMUsrAttMVItem = new SdtGAMUsrAttSDT_GAMUsrAttMVItem(context);
         AV24GAMLstPar = new SdtGAMLstParSDT(context);
         AV26GAMLstUsrRolPar = new SdtGAMLstUsrRolParSDT(context);
         // A typed collection of role objects, replaced by pgamlstusrrol through its out argument.
         AV25GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal");
         AV34GAMRol = new SdtGAMRolSDT(context);
         P01J38_A1539GAMRepId = new int[1] ;
         P01J38_A1567GAMRepUpg = new string[] {""} ;
         P01J38_n1567GAMRepUpg = new bool[] {false} ;
         P01J38_A1566GAMRepVer = new string[] {""} ;
         P01J38_n1566GAMRepVer = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         pr_default = new DataStoreProvider(context, new pgamsecextses__default(),
            new Object[][] {
                new Object[] {
               P01J32_A1655GAMUsrSesId, P01J32_A1654GAMUsrSesDate, P01J32_A1539GAMRepId, P01J32_A1657GAMUsrSesSts, P01J32_n1657GAMUsrSesSts, P01J32_A1667GAMUsrSesEndDate, P01J32_n1667GAMUsrSesEndDate, P01J32_A2235GAMUsrSesUnq1, P01J32_n2235GAMUsrSesUnq1, P01J32_A1666GAMUsrSesUsrId,
               P01J32_n1666GAMUsrSesUsrId, P01J32_A1662GAMUsrSesLastAcc, P01J32_n1662GAMUsrSesLastAcc, P01J32_A1659GAMUsrSesIPAdd, P01J32_n1659GAMUsrSesIPAdd
               }
               , new Object[] {
               }
               , new Object[] {
               P01J34_A1655GAMUsrSesId, P01J34_A1654GAMUsrSesDate, P01J34_A1539GAMRepId, P01J34_A2235GAMUsrSesUnq1, P01J34_n2235GAMUsrSesUnq1
               }
               , new Object[] {
               P01J35_A1617GAMUsrDlt, P01J35_n1617GAMUsrDlt, P01J35_A1616GAMUsrId, P01J35_A1539GAMRepId, P01J35_A1625GAMUsrBacLngId, P01J35_n1625GAMUsrBacLngId, P01J35_A1626GAMUsrFroLngId, P01J35_n1626GAMUsrFroLngId, P01J35_A1619GAMUsrEMail, P01J35_n1619GAMUsrEMail,
               P01J35_A1618GAMUsrName, P01J35_n1618GAMUsrName, P01J35_A1620GAMUsrFirstName, P01J35_n1620GAMUsrFirstName, P01J35_A1621GAMUsrLastName, P01J35_n1621GAMUsrLastName, P01J35_A1622GAMUsrGen, P01J35_n1622GAMUsrGen, P01J35_A1623GAMUsrBir, P01J35_n1623GAMUsrBir,
               P01J35_A1624GAMUsrCouId, P01J35_n1624GAMUsrCouId, P01J35_A1628GAMUsrDateLastChgPwd, P01J35_n1628GAMUsrDateLastChgPwd, P01J35_A1629GAMUsrAct, P01J35_n1629GAMUsrAct, P01J35_A1630GAMUsrActKey, P01J35_n1630GAMUsrActKey, P01J35_A1631GAMUsrActDate, P01J35_n1631GAMUsrActDate,
               P01J35_A1632GAMUsrChgPwdNexLog, P01J35_n1632GAMUsrChgPwdNexLog, P01J35_A1633GAMUsrNotChgPwd, P01J35_n1633GAMUsrNotChgPwd, P01J35_A1634GAMUsrPwdNevExp, P01J35_n1634GAMUsrPwdNevExp, P01J35_A1635GAMUsrDis, P01J35_n1635GAMUsrDis, P01J35_A1636GAMUsrSecPolId, P01J35_n1636GAMUsrSecPolId,
               P01J35_A1801GAMUsrExtId, P01J35_n1801GAMUsrExtId, P01J35_A1638GAMUsrCreDate, P01J35_n1638GAMUsrCreDate, P01J35_A1695GAMUsrCreRepId, P01J35_n1695GAMUsrCreRepId, P01J35_A1639GAMUsrCreUsrId, P01J35_n1639GAMUsrCreUsrId, P01J35_A1640GAMUsrModDate, P01J35_n1640GAMUsrModDate,
               P01J35_A1696GAMUsrModRepId, P01J35_n1696GAMUsrModRepId, P01J35_A1641GAMUsrModUsrId, P01J35_n1641GAMUsrModUsrId
               }
               , new Object[] {
               P01J36_A1616GAMUsrId, P01J36_A1539GAMRepId, P01J36_A1642GAMUsrAttId, P01J36_A1643GAMUsrAttEnc, P01J36_n1643GAMUsrAttEnc, P01J36_A1644GAMUsrAttIsMV, P01J36_n1644GAMUsrAttIsMV, P01J36_A1645GAMUsrAttVal, P01J36_n1645GAMUsrAttVal
               }
               , new Object[] {
               P01J37_A1642GAMUsrAttId, P01J37_A1616GAMUsrId, P01J37_A1539GAMRepId, P01J37_A1646GAMUsrAttMVId, P01J37_A1647GAMUsrAttMVVal, P01J37_n1647GAMUsrAttMVVal
               }
               , new Object[] {
               P01J38_A1539GAMRepId, P01J38_A1567GAMRepUpg, P01J38_n1567GAMRepUpg, P01J38_A1566GAMRepVer, P01J38_n1566GAMRepVer
               }
            }
         );
         // The run starts with the context's error code at 0.
         context.Gx_err = 0;
      }

      /// <summary>
      /// GXt_ fields are temporaries passed by ref or out to other procedures, so the target AV
      /// field is assigned only after each call returns.
      /// </summary>
      private short GXt_int2 ;
      /// <summary>
      /// Found flags for the session and user lookups; each is 0 until its cursor returns a row.
      /// </summary>
      private short AV37GXLvl35 ;
      private short AV39GXLvl108 ;
      /// <summary>
      /// A-prefixed fields hold the current row of an open cursor, copied from the P01J buffers
      /// after each fetch.
      /// </summary>
      private short A1617GAMUsrDlt ;
      private short A1643GAMUsrAttEnc ;
      private short A1644GAMUsrAttIsMV ;
      /// <summary>
      /// The repository that GETKEY looks up: taken from the parameter object in CHK mode and from
      /// the session in RET mode.
      /// </summary>
      private int AV10GAMRepId ;
      private int GXt_int4 ;
      private int A1539GAMRepId ;
      private int A1624GAMUsrCouId ;
      private int A1636GAMUsrSecPolId ;
      private int A1695GAMUsrCreRepId ;
      private int A1696GAMUsrModRepId ;
      private int A1646GAMUsrAttMVId ;
      private int AV42GXV1 ;
      /// <summary>
      /// Session id and unq1 parsed from the token in CHK mode. The id selects the row, and unq1
      /// must equal the stored value for the session to pass.
      /// </summary>
      private long AV16GAMUsrSesIdKey ;
      private long AV17GAMUsrSesUnq1Key ;
      private long A1655GAMUsrSesId ;
      private long A2235GAMUsrSesUnq1 ;
      private long A1666GAMUsrSesUsrId ;
      /// <summary>
      /// The timeout in seconds, the policy value times 60.
      /// </summary>
      private long AV30SesTimeOut ;
      private long AV20GAMUsrIdAnomymous ;
      private long GXt_int5 ;
      private long A1616GAMUsrId ;
      private long A1639GAMUsrCreUsrId ;
      private long A1641GAMUsrModUsrId ;
      private string AV12GAMSecExtKey ;
      /// <summary>
      /// The key from GETKEY, used by every encryption and decryption in this class.
      /// </summary>
      private string AV11Key ;
      private string AV13ValueField ;
      private string scmdbuf ;
      private string A1657GAMUsrSesSts ;
      private string A1659GAMUsrSesIPAdd ;
      private string GXt_char1 ;
      private string A1625GAMUsrBacLngId ;
      private string A1626GAMUsrFroLngId ;
      private string A1619GAMUsrEMail ;
      private string A1618GAMUsrName ;
      private string A1620GAMUsrFirstName ;
      private string A1621GAMUsrLastName ;
      private string A1622GAMUsrGen ;
      private string A1629GAMUsrAct ;
      private string A1630GAMUsrActKey ;
      private string A1632GAMUsrChgPwdNexLog ;
      private string A1633GAMUsrNotChgPwd ;
      private string A1634GAMUsrPwdNevExp ;
      private string A1635GAMUsrDis ;
      private string A1801GAMUsrExtId ;
      private string A1642GAMUsrAttId ;
      private string AV29GAMUsrAttId ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private DateTime AV19Now ;
      private DateTime AV15GAMUsrSesDateKey ;
      private DateTime GXt_dtime3 ;
      private DateTime A1654GAMUsrSesDate ;
      private DateTime A1667GAMUsrSesEndDate ;
      private DateTime A1662GAMUsrSesLastAcc ;
      /// <summary>
      /// The latest time that still counts as valid: stored last access plus the timeout.
      /// </summary>
      private DateTime AV28GAMUsrSesLastAcc ;
      private DateTime A1628GAMUsrDateLastChgPwd ;
      private DateTime A1631GAMUsrActDate ;
      private DateTime A1638GAMUsrCreDate ;
      private DateTime A1640GAMUsrModDate ;
      private DateTime A1623GAMUsrBir ;
      /// <summary>
      /// Checked after each subroutine call; when it is true, the run cleans up and returns at
      /// once.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// n-prefixed flags are true when the matching column was NULL. Setting one false before
      /// cursor 1 makes the update write the value.
      /// </summary>
      private bool n1657GAMUsrSesSts ;
      private bool n1667GAMUsrSesEndDate ;
      private bool n2235GAMUsrSesUnq1 ;
      private bool n1666GAMUsrSesUsrId ;
      private bool n1662GAMUsrSesLastAcc ;
      private bool n1659GAMUsrSesIPAdd ;
      private bool n1617GAMUsrDlt ;
      private bool n1625GAMUsrBacLngId ;
      private bool n1626GAMUsrFroLngId ;
      private bool n1619GAMUsrEMail ;
      private bool n1618GAMUsrName ;
      private bool n1620GAMUsrFirstName ;
      private bool n1621GAMUsrLastName ;
      private bool n1622GAMUsrGen ;
      private bool n1623GAMUsrBir ;
      private bool n1624GAMUsrCouId ;
      private bool n1628GAMUsrDateLastChgPwd ;
      private bool n1629GAMUsrAct ;
      private bool n1630GAMUsrActKey ;
      private bool n1631GAMUsrActDate ;
      private bool n1632GAMUsrChgPwdNexLog ;
      private bool n1633GAMUsrNotChgPwd ;
      private bool n1634GAMUsrPwdNevExp ;
      private bool n1635GAMUsrDis ;
      private bool n1636GAMUsrSecPolId ;
      private bool n1801GAMUsrExtId ;
      private bool n1638GAMUsrCreDate ;
      private bool n1695GAMUsrCreRepId ;
      private bool n1639GAMUsrCreUsrId ;
      private bool n1640GAMUsrModDate ;
      private bool n1696GAMUsrModRepId ;
      private bool n1641GAMUsrModUsrId ;
      private bool n1643GAMUsrAttEnc ;
      private bool n1644GAMUsrAttIsMV ;
      private bool n1645GAMUsrAttVal ;
      private bool n1647GAMUsrAttMVVal ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private string A1645GAMUsrAttVal ;
      private string A1647GAMUsrAttMVVal ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The field aP1_GAMSecExtSesPar holds the fresh parameter object that executeUdp passes by
      /// ref.
      /// </summary>
      private SdtGAMSecSesSDT aP0_GAMSecSes ;
      private SdtGAMSecExtSesParSDT aP1_GAMSecExtSesPar ;
      /// <summary>
      /// Runs the seven cursors defined by pgamsecextses__default, addressed by index 0 to 6.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays into which getResults writes the current row. Each name pairs a cursor
      /// with a column.
      /// </summary>
      private long[] P01J32_A1655GAMUsrSesId ;
      private DateTime[] P01J32_A1654GAMUsrSesDate ;
      private int[] P01J32_A1539GAMRepId ;
      private string[] P01J32_A1657GAMUsrSesSts ;
      private bool[] P01J32_n1657GAMUsrSesSts ;
      private DateTime[] P01J32_A1667GAMUsrSesEndDate ;
      private bool[] P01J32_n1667GAMUsrSesEndDate ;
      private long[] P01J32_A2235GAMUsrSesUnq1 ;
      private bool[] P01J32_n2235GAMUsrSesUnq1 ;
      private long[] P01J32_A1666GAMUsrSesUsrId ;
      private bool[] P01J32_n1666GAMUsrSesUsrId ;
      private DateTime[] P01J32_A1662GAMUsrSesLastAcc ;
      private bool[] P01J32_n1662GAMUsrSesLastAcc ;
      private string[] P01J32_A1659GAMUsrSesIPAdd ;
      private bool[] P01J32_n1659GAMUsrSesIPAdd ;
      private long[] P01J34_A1655GAMUsrSesId ;
      private DateTime[] P01J34_A1654GAMUsrSesDate ;
      private int[] P01J34_A1539GAMRepId ;
      private long[] P01J34_A2235GAMUsrSesUnq1 ;
      private bool[] P01J34_n2235GAMUsrSesUnq1 ;
      private short[] P01J35_A1617GAMUsrDlt ;
      private bool[] P01J35_n1617GAMUsrDlt ;
      private long[] P01J35_A1616GAMUsrId ;
      private int[] P01J35_A1539GAMRepId ;
      private string[] P01J35_A1625GAMUsrBacLngId ;
      private bool[] P01J35_n1625GAMUsrBacLngId ;
      private string[] P01J35_A1626GAMUsrFroLngId ;
      private bool[] P01J35_n1626GAMUsrFroLngId ;
      private string[] P01J35_A1619GAMUsrEMail ;
      private bool[] P01J35_n1619GAMUsrEMail ;
      private string[] P01J35_A1618GAMUsrName ;
      private bool[] P01J35_n1618GAMUsrName ;
      private string[] P01J35_A1620GAMUsrFirstName ;
      private bool[] P01J35_n1620GAMUsrFirstName ;
      private string[] P01J35_A1621GAMUsrLastName ;
      private bool[] P01J35_n1621GAMUsrLastName ;
      private string[] P01J35_A1622GAMUsrGen ;
      private bool[] P01J35_n1622GAMUsrGen ;
      private DateTime[] P01J35_A1623GAMUsrBir ;
      private bool[] P01J35_n1623GAMUsrBir ;
      private int[] P01J35_A1624GAMUsrCouId ;
      private bool[] P01J35_n1624GAMUsrCouId ;
      private DateTime[] P01J35_A1628GAMUsrDateLastChgPwd ;
      private bool[] P01J35_n1628GAMUsrDateLastChgPwd ;
      private string[] P01J35_A1629GAMUsrAct ;
      private bool[] P01J35_n1629GAMUsrAct ;
      private string[] P01J35_A1630GAMUsrActKey ;
      private bool[] P01J35_n1630GAMUsrActKey ;
      private DateTime[] P01J35_A1631GAMUsrActDate ;
      private bool[] P01J35_n1631GAMUsrActDate ;
      private string[] P01J35_A1632GAMUsrChgPwdNexLog ;
      private bool[] P01J35_n1632GAMUsrChgPwdNexLog ;
      private string[] P01J35_A1633GAMUsrNotChgPwd ;
      private bool[] P01J35_n1633GAMUsrNotChgPwd ;
      private string[] P01J35_A1634GAMUsrPwdNevExp ;
      private bool[] P01J35_n1634GAMUsrPwdNevExp ;
      private string[] P01J35_A1635GAMUsrDis ;
      private bool[] P01J35_n1635GAMUsrDis ;
      private int[] P01J35_A1636GAMUsrSecPolId ;
      private bool[] P01J35_n1636GAMUsrSecPolId ;
      private string[] P01J35_A1801GAMUsrExtId ;
      private bool[] P01J35_n1801GAMUsrExtId ;
      private DateTime[] P01J35_A1638GAMUsrCreDate ;
      private bool[] P01J35_n1638GAMUsrCreDate ;
      private int[] P01J35_A1695GAMUsrCreRepId ;
      private bool[] P01J35_n1695GAMUsrCreRepId ;
      private long[] P01J35_A1639GAMUsrCreUsrId ;
      private bool[] P01J35_n1639GAMUsrCreUsrId ;
      private DateTime[] P01J35_A1640GAMUsrModDate ;
      private bool[] P01J35_n1640GAMUsrModDate ;
      private int[] P01J35_A1696GAMUsrModRepId ;
      private bool[] P01J35_n1696GAMUsrModRepId ;
      private long[] P01J35_A1641GAMUsrModUsrId ;
      private bool[] P01J35_n1641GAMUsrModUsrId ;
      private long[] P01J36_A1616GAMUsrId ;
      private int[] P01J36_A1539GAMRepId ;
      private string[] P01J36_A1642GAMUsrAttId ;
      private short[] P01J36_A1643GAMUsrAttEnc ;
      private bool[] P01J36_n1643GAMUsrAttEnc ;
      private short[] P01J36_A1644GAMUsrAttIsMV ;
      private bool[] P01J36_n1644GAMUsrAttIsMV ;
      private string[] P01J36_A1645GAMUsrAttVal ;
      private bool[] P01J36_n1645GAMUsrAttVal ;
      private string[] P01J37_A1642GAMUsrAttId ;
      private long[] P01J37_A1616GAMUsrId ;
      private int[] P01J37_A1539GAMRepId ;
      private int[] P01J37_A1646GAMUsrAttMVId ;
      private string[] P01J37_A1647GAMUsrAttMVVal ;
      private bool[] P01J37_n1647GAMUsrAttMVVal ;
      private int[] P01J38_A1539GAMRepId ;
      private string[] P01J38_A1567GAMRepUpg ;
      private bool[] P01J38_n1567GAMRepUpg ;
      private string[] P01J38_A1566GAMRepVer ;
      private bool[] P01J38_n1566GAMRepVer ;
      /// <summary>
      /// The attribute records SdtGAMRolSDT as the item type of this IGxCollection field.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGAMRolSDT ))]
      private IGxCollection AV25GAMLstRol ;
      /// <summary>
      /// Working copies of the two ref arguments; execute copies them back to the caller when the
      /// run ends.
      /// </summary>
      private SdtGAMSecSesSDT AV8GAMSecSes ;
      private SdtGAMSecExtSesParSDT AV9GAMSecExtSesPar ;
      private SdtGAMUsrSDT AV21GAMUsr ;
      private SdtGAMUsrAttSDT AV22GAMAttDinItem ;
      private SdtGAMUsrAttSDT_GAMUsrAttMVItem AV27GAMUsrAttMVItem ;
      private SdtGAMRolSDT AV34GAMRol ;
      private SdtGAMLstParSDT AV24GAMLstPar ;
      private SdtGAMLstUsrRolParSDT AV26GAMLstUsrRolPar ;
      private SdtGAMSecPolSDT AV32GAMSecPol ;
      private SdtGAMRetRepDataSDT AV33GAMRetRepData ;
   }

   /// <summary>
   /// Defines the SQL and parameters for each cursor and copies result columns into the buffers
   /// from initialize. initialize hands an instance of it to DataStoreProvider.
   /// </summary>
   public class pgamsecextses__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor index used with pr_default: 0 session lookup with lock, 1
      /// session update, 2 session read for RET, 3 user, 4 attributes, 5 multivalued values, 6
      /// repository. Only index 1 is an UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions once they are built.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes later getCursors calls reuse the definitions built the first time.
       if ( def == null )
       {
          Object[] prmP01J32;
          // The parameter order must match the Object[] passed to pr_default.execute for cursor 0:
          // repository id, session date, session id.
          prmP01J32 = new Object[] {
          new ParDef("GAMUsrSesRepId",GXType.Int32,9,0) ,
          new ParDef("GAMUsrSesDate",GXType.Date,8,5) ,
          new ParDef("GAMUsrSesId",GXType.Int64,10,0)
          };
          Object[] prmP01J33;
          // For the update, the three nullable SET values come first, each matched by a null flag
          // and value pair in the execute call. The three key columns of the WHERE clause follow.
          prmP01J33 = new Object[] {
          new ParDef("GAMUsrSesSts",GXType.VarChar,1,0){Nullable=true} ,
          new ParDef("GAMUsrSesEndDate",GXType.DateTime,4,5){Nullable=true} ,
          new ParDef("GAMUsrSesLastAcc",GXType.DateTime,4,5){Nullable=true} ,
          new ParDef("GAMUsrSesRepId",GXType.Int32,9,0) ,
          new ParDef("GAMUsrSesDate",GXType.Date,8,5) ,
          new ParDef("GAMUsrSesId",GXType.Int64,10,0)
          };
          Object[] prmP01J34;
          prmP01J34 = new Object[] {
          new ParDef("GAMUsrSesRepId",GXType.Int32,9,0) ,
          new ParDef("GAMUsrSesDate",GXType.Date,8,5) ,
          new ParDef("GAMUsrSesId",GXType.Int64,10,0)
          };
          Object[] prmP01J35;
          prmP01J35 = new Object[] {
          new ParDef("GAMUsrRepId",GXType.Int32,9,0) ,
          new ParDef("GAMUsrId",GXType.Int64,10,0)
          };
          Object[] prmP01J36;
          prmP01J36 = new Object[] {
          new ParDef("GAMUsrAttRepId",GXType.Int32,9,0) ,
          new ParDef("GAMUsrAttUsrId",GXType.Int64,10,0)
          };
          Object[] prmP01J37;
          prmP01J37 = new Object[] {
          new ParDef("GAMUsrRepId",GXType.Int32,9,0) ,
          new ParDef("GAMUsrId",GXType.Int64,10,0) ,
          new ParDef("GAMUsrAttId",GXType.VarChar,20,0)
          };
          Object[] prmP01J38;
          prmP01J38 = new Object[] {
          new ParDef("AV10GAMRepId",GXType.Int32,9,0)
          };
          // Each CursorDef pairs a name with its SQL and parameter list. Cursor 0 reads with
          // UPDLOCK, so the row checked in CHK mode stays locked for update. The read-only lookups
          // use NOLOCK, which on SQL Server can return uncommitted data.
          def= new CursorDef[] {
              new CursorDef("P01J32", "SELECT [GAMUsrSesId], [GAMUsrSesDate], [GAMUsrSesRepId], [GAMUsrSesSts], [GAMUsrSesEndDate], [GAMUsrSesUnq1], [GAMUsrSesUsrId], [GAMUsrSesLastAcc], [GAMUsrSesIPAdd] FROM [GAMUserSession] WITH (UPDLOCK) WHERE [GAMUsrSesRepId] = @GAMUsrSesRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId ORDER BY [GAMUsrSesRepId], [GAMUsrSesDate], [GAMUsrSesId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J32,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01J33", "UPDATE [GAMUserSession] SET [GAMUsrSesSts]=@GAMUsrSesSts, [GAMUsrSesEndDate]=@GAMUsrSesEndDate, [GAMUsrSesLastAcc]=@GAMUsrSesLastAcc  WHERE [GAMUsrSesRepId] = @GAMUsrSesRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01J33)
             ,new CursorDef("P01J34", "SELECT [GAMUsrSesId], [GAMUsrSesDate], [GAMUsrSesRepId], [GAMUsrSesUnq1] FROM [GAMUserSession] WITH (NOLOCK) WHERE [GAMUsrSesRepId] = @GAMUsrSesRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId ORDER BY [GAMUsrSesRepId], [GAMUsrSesDate], [GAMUsrSesId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01J34,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01J35", "SELECT [GAMUsrDlt], [GAMUsrId], [GAMUsrRepId], [GAMUsrBacLngId], [GAMUsrFroLngId], [GAMUsrEMail], [GAMUsrName], [GAMUsrFirstName], [GAMUsrLastName], [GAMUsrGen], [GAMUsrBir], [GAMUsrCouId], [GAMUsrDateLastChgPwd], [GAMUsrAct], [GAMUsrActKey], [GAMUsrActDate], [GAMUsrChgPwdNexLog], [GAMUsrNotChgPwd], [GAMUsrPwdNevExp], [GAMUsrDis], [GAMUsrSecPolId], [GAMUsrExtId], [GAMUsrCreDate], [GAMUsrCreRepId], [GAMUsrCreUsrId], [GAMUsrModDate], [GAMUsrModRepId], [GAMUsrModUsrId] FROM [GAMUser] WITH (NOLOCK) WHERE [GAMUsrRepId] = @GAMUsrRepId and [GAMUsrId] = @GAMUsrId ORDER BY [GAMUsrRepId], [GAMUsrId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01J35,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01J36", "SELECT [GAMUsrAttUsrId], [GAMUsrAttRepId], [GAMUsrAttId], [GAMUsrAttEnc], [GAMUsrAttIsMV], [GAMUsrAttVal] FROM [GAMUserAtt] WITH (NOLOCK) WHERE [GAMUsrAttRepId] = @GAMUsrAttRepId and [GAMUsrAttUsrId] = @GAMUsrAttUsrId ORDER BY [GAMUsrAttRepId], [GAMUsrAttUsrId], [GAMUsrAttId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01J36,5000, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01J37", "SELECT [GAMUsrAttId], [GAMUsrAttMVUsrId], [GAMUsrAttMVRepId], [GAMUsrAttMVId], [GAMUsrAttMVVal] FROM [GAMUserAttMV] WITH (NOLOCK) WHERE [GAMUsrAttMVRepId] = @GAMUsrRepId and [GAMUsrAttMVUsrId] = @GAMUsrId and [GAMUsrAttId] = @GAMUsrAttId ORDER BY [GAMUsrAttMVRepId], [GAMUsrAttMVUsrId], [GAMUsrAttId], [GAMUsrAttMVId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01J37,5000, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01J38", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer] FROM [GAMRepository] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId ORDER BY [GAMRepId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01J38,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers for the given cursor index. Column ordinals start at
    /// 1, and wasNull right after a getter fills the null flag for that column. Cursor 1 has no
    /// case because an update returns no rows. Slot order must match the arrays in initialize; for
    /// example, cursor 0 slot 5 is the end date and slot 6 its null flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((long[]) buf[7])[0] = rslt.getLong(6);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((long[]) buf[9])[0] = rslt.getLong(7);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((string[]) buf[13])[0] = rslt.getVarchar(9);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                return;
             // Only the key columns and unq1 are read, the values that go into the token.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                return;
             // User row: 28 columns fill 54 slots, because every column except user id and
             // repository id has a null flag. The birth date uses getGXDate; the other date
             // columns use getGXDateTime.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((string[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((string[]) buf[10])[0] = rslt.getVarchar(7);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((string[]) buf[12])[0] = rslt.getVarchar(8);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                ((string[]) buf[14])[0] = rslt.getVarchar(9);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                ((string[]) buf[16])[0] = rslt.getVarchar(10);
                ((bool[]) buf[17])[0] = rslt.wasNull();
                ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                ((bool[]) buf[19])[0] = rslt.wasNull();
                ((int[]) buf[20])[0] = rslt.getInt(12);
                ((bool[]) buf[21])[0] = rslt.wasNull();
                ((DateTime[]) buf[22])[0] = rslt.getGXDateTime(13);
                ((bool[]) buf[23])[0] = rslt.wasNull();
                ((string[]) buf[24])[0] = rslt.getVarchar(14);
                ((bool[]) buf[25])[0] = rslt.wasNull();
                ((string[]) buf[26])[0] = rslt.getVarchar(15);
                ((bool[]) buf[27])[0] = rslt.wasNull();
                ((DateTime[]) buf[28])[0] = rslt.getGXDateTime(16);
                ((bool[]) buf[29])[0] = rslt.wasNull();
                ((string[]) buf[30])[0] = rslt.getVarchar(17);
                ((bool[]) buf[31])[0] = rslt.wasNull();
                ((string[]) buf[32])[0] = rslt.getVarchar(18);
                ((bool[]) buf[33])[0] = rslt.wasNull();
                ((string[]) buf[34])[0] = rslt.getVarchar(19);
                ((bool[]) buf[35])[0] = rslt.wasNull();
                ((string[]) buf[36])[0] = rslt.getVarchar(20);
                ((bool[]) buf[37])[0] = rslt.wasNull();
                ((int[]) buf[38])[0] = rslt.getInt(21);
                ((bool[]) buf[39])[0] = rslt.wasNull();
                ((string[]) buf[40])[0] = rslt.getVarchar(22);
                ((bool[]) buf[41])[0] = rslt.wasNull();
                ((DateTime[]) buf[42])[0] = rslt.getGXDateTime(23);
                ((bool[]) buf[43])[0] = rslt.wasNull();
                ((int[]) buf[44])[0] = rslt.getInt(24);
                ((bool[]) buf[45])[0] = rslt.wasNull();
                ((long[]) buf[46])[0] = rslt.getLong(25);
                ((bool[]) buf[47])[0] = rslt.wasNull();
                ((DateTime[]) buf[48])[0] = rslt.getGXDateTime(26);
                ((bool[]) buf[49])[0] = rslt.wasNull();
                ((int[]) buf[50])[0] = rslt.getInt(27);
                ((bool[]) buf[51])[0] = rslt.wasNull();
                ((long[]) buf[52])[0] = rslt.getLong(28);
                ((bool[]) buf[53])[0] = rslt.wasNull();
                return;
             // Attribute rows: user, repository and attribute id have no null flag, while the
             // encryption flag, multivalue flag and value do.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((string[]) buf[7])[0] = rslt.getVarchar(6);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                return;
             // Multivalued values: only the value column carries a null flag.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                return;
             // Repository row: column 2 is the upgrade value and column 3 the version, matching
             // the slot order in initialize. Both feed pgamretrepkey.
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                return;
       }
    }

 }

}
