/*
 * Disables one user of one repository after a security-session check succeeds. It reads the
 * repository's encryption key, then locks the user's non-deleted row. It writes an encrypted
 * "TRUE" disabled value, a rebuilt encrypted integrity record and the acting session's repository,
 * user and timestamp, inserts an audit entry and sends a blocked-user alert. The key lookup in
 * S1256 must run before the user cursor, because every decrypt and encrypt uses the key it sets.
 * pgamdisuser__default provides the cursors by index: 0 selects the user, 1 updates it and 2 reads
 * the repository.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace com.jalnora.gxportal {
   /// <summary>
   /// Working state lives in fields: A-prefixed fields hold the current row's column values copied
   /// from the one-element P00XI buffers, and each matching n field holds that column's null flag,
   /// so every value/flag pair must move together.
   /// </summary>
   public class pgamdisuser : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds its own context and loads its data stores; IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pgamdisuser( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves the connections open for the caller,
      /// though cleanup still commits that context's data stores.
      /// </summary>
      public pgamdisuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Parameters are stored before initialize, which does not reset them, and executePrivate
      /// reads them; any exception reaches the caller directly.
      /// </summary>
      public void execute( int aP0_GAMRepId ,
                           long aP1_GAMUsrId )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMUsrId = aP1_GAMUsrId;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_GAMRepId ,
                                 long aP1_GAMUsrId )
      {
         pgamdisuser objpgamdisuser;
         objpgamdisuser = new pgamdisuser();
         objpgamdisuser.AV8GAMRepId = aP0_GAMRepId;
         objpgamdisuser.AV9GAMUsrId = aP1_GAMUsrId;
         objpgamdisuser.initialize();
         // Runs on a pool thread using a new instance that has its own context. Exceptions are
         // logged on that thread and not rethrown, so the caller never receives them.
         ThreadPool.QueueUserWorkItem(new WaitCallback( objpgamdisuser.executePrivateCatch ));
      }

      /// <summary>
      /// Thread-pool callback used by executeSubmit; stateInfo is not read.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // When executePrivate throws, cleanup is skipped, so this procedure issues no commit
            // for the failed run.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         // A fresh parameter object in mode CHK is passed to pgamsecses, which fills
         // AV12GAMSecSes; that session's repository id, user id, session date and session id later
         // mark who made the change.
         AV11GAMSecPar = new SdtGAMSecParSDT(context);
         AV11GAMSecPar.gxTpr_Gamsecsesmode = "CHK";
         new pgamsecses(context ).execute(  ref AV12GAMSecSes,  ref AV11GAMSecPar) ;
         // An error code of 1 stops the run before the key or the user row is read; cleanup still
         // commits and closes.
         if ( AV11GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
         {
            cleanup();
            return;
         }
         // AV35Pgmname is set in initialize, so the audit's table field receives the procedure
         // name.
         AV16GAMAudPgName = AV35Pgmname;
         AV13Now = DateTimeUtil.Now( );
         AV17GAMRepChkReg = "";
         AV18GAMRepChkRegNew = "";
         /* Execute user subroutine: 'GETENCRYPTKEY' */
         S1256 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P00XI2 */
         pr_default.execute(0, new Object[] {AV8GAMRepId, AV9GAMUsrId});
         // Cursor 0 filters on the deleted flag being 0 and on both ids and holds an update lock.
         // Status 101 means no row, in which case nothing is changed, audited or alerted and
         // cleanup still commits. The body ends with break, so it runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // These copy the buffers that getResults case 0 fills; the positions in those arrays
            // decide which column lands in which field.
            A1616GAMUsrId = P00XI2_A1616GAMUsrId[0];
            A1539GAMRepId = P00XI2_A1539GAMRepId[0];
            A1637GAMUsrChkReg = P00XI2_A1637GAMUsrChkReg[0];
            n1637GAMUsrChkReg = P00XI2_n1637GAMUsrChkReg[0];
            A1636GAMUsrSecPolId = P00XI2_A1636GAMUsrSecPolId[0];
            n1636GAMUsrSecPolId = P00XI2_n1636GAMUsrSecPolId[0];
            A1635GAMUsrDis = P00XI2_A1635GAMUsrDis[0];
            n1635GAMUsrDis = P00XI2_n1635GAMUsrDis[0];
            A1634GAMUsrPwdNevExp = P00XI2_A1634GAMUsrPwdNevExp[0];
            n1634GAMUsrPwdNevExp = P00XI2_n1634GAMUsrPwdNevExp[0];
            A1633GAMUsrNotChgPwd = P00XI2_A1633GAMUsrNotChgPwd[0];
            n1633GAMUsrNotChgPwd = P00XI2_n1633GAMUsrNotChgPwd[0];
            A1629GAMUsrAct = P00XI2_A1629GAMUsrAct[0];
            n1629GAMUsrAct = P00XI2_n1629GAMUsrAct[0];
            A1617GAMUsrDlt = P00XI2_A1617GAMUsrDlt[0];
            n1617GAMUsrDlt = P00XI2_n1617GAMUsrDlt[0];
            A1696GAMUsrModRepId = P00XI2_A1696GAMUsrModRepId[0];
            n1696GAMUsrModRepId = P00XI2_n1696GAMUsrModRepId[0];
            A1641GAMUsrModUsrId = P00XI2_A1641GAMUsrModUsrId[0];
            n1641GAMUsrModUsrId = P00XI2_n1641GAMUsrModUsrId[0];
            A1640GAMUsrModDate = P00XI2_A1640GAMUsrModDate[0];
            n1640GAMUsrModDate = P00XI2_n1640GAMUsrModDate[0];
            A1626GAMUsrFroLngId = P00XI2_A1626GAMUsrFroLngId[0];
            n1626GAMUsrFroLngId = P00XI2_n1626GAMUsrFroLngId[0];
            A1619GAMUsrEMail = P00XI2_A1619GAMUsrEMail[0];
            n1619GAMUsrEMail = P00XI2_n1619GAMUsrEMail[0];
            // The stored integrity record is decrypted with the repository key and kept as the
            // audit's previous-detail value.
            AV17GAMRepChkReg = GeneXus.Encryption.Crypto.Decrypt64( A1637GAMUsrChkReg, AV20Key);
            // The same "TRUE" goes into the rebuilt record and, encrypted, into the disabled
            // column. For example, a deleted flag of 0 and a policy id of 7 give a record shaped
            // like 0;a;b;c;TRUE;7, where a, b and c are the decrypted stored values: Str(7,10,0)
            // pads 7 to ten characters and Trim cuts it back to "7".
            AV10GAMUsrDis = "TRUE";
            // Rebuilds the integrity record from the row's stored values before any of them
            // change, except the disabled value. Fields are joined by ";" in a fixed order: deleted
            // flag, then the decrypted active, not-change-password and password-never-expires
            // values, then the new disabled value, then the security policy id. The disabled slot
            // holds "TRUE", so the new record reflects the state written. Changing the field order
            // or separator changes what any later check of this record will see.
            AV18GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1617GAMUsrDlt), 10, 0)) + context.GetMessage( ";") + StringUtil.Trim( GeneXus.Encryption.Crypto.Decrypt64( A1629GAMUsrAct, AV20Key)) + context.GetMessage( ";") + StringUtil.Trim( GeneXus.Encryption.Crypto.Decrypt64( A1633GAMUsrNotChgPwd, AV20Key)) + context.GetMessage( ";") + StringUtil.Trim( GeneXus.Encryption.Crypto.Decrypt64( A1634GAMUsrPwdNevExp, AV20Key)) + context.GetMessage( ";") + StringUtil.Trim( AV10GAMUsrDis) + context.GetMessage( ";") + StringUtil.Trim( StringUtil.Str( (decimal)(A1636GAMUsrSecPolId), 10, 0));
            // The disabled value and the new record are both encrypted with AV20Key; clearing each
            // n flag makes the update write the value instead of null.
            A1635GAMUsrDis = GeneXus.Encryption.Crypto.Encrypt64( AV10GAMUsrDis, AV20Key);
            n1635GAMUsrDis = false;
            A1637GAMUsrChkReg = GeneXus.Encryption.Crypto.Encrypt64( AV18GAMRepChkRegNew, AV20Key);
            n1637GAMUsrChkReg = false;
            // The modifier columns take the checked session's repository and user, not the
            // parameters, so they name who acted rather than who was disabled.
            A1696GAMUsrModRepId = AV12GAMSecSes.gxTpr_Gamrepid;
            n1696GAMUsrModRepId = false;
            A1641GAMUsrModUsrId = AV12GAMSecSes.gxTpr_Gamusrid;
            n1641GAMUsrModUsrId = false;
            A1640GAMUsrModDate = AV13Now;
            n1640GAMUsrModDate = false;
            // Only the first audit key is set, to the disabled user's id; AV22GAMAudActKey2 is not
            // assigned in this class and stays 0. Action id 30 must be set before S1140, which
            // fills the remaining audit fields.
            AV21GAMAudActKey1 = AV9GAMUsrId;
            AV14GAMAud.gxTpr_Gamaudactid = 30;
            /* Execute user subroutine: 'INSERTAUDIT' */
            S1140 ();
            if ( returnInSub )
            {
               // The lock-holding cursor 0 is closed before cleanup commits on this exit.
               pr_default.close(0);
               cleanup();
               return;
            }
            // The alert goes out before the row update runs, using the email and language values
            // read by cursor 0.
            new pgamusrblockedalert(context ).execute(  AV8GAMRepId,  AV9GAMUsrId,  A1619GAMUsrEMail,  A1626GAMUsrFroLngId) ;
            /* Using cursor P00XI3 */
            pr_default.execute(1, new Object[] {n1637GAMUsrChkReg, A1637GAMUsrChkReg, n1635GAMUsrDis, A1635GAMUsrDis, n1696GAMUsrModRepId, A1696GAMUsrModRepId, n1641GAMUsrModUsrId, A1641GAMUsrModUsrId, n1640GAMUsrModDate, A1640GAMUsrModDate, A1539GAMRepId, A1616GAMUsrId});
            // Update cursor 1 returns no rows, so it is closed right after it runs.
            pr_default.close(1);
            /* Exiting from a For First loop. */
            break;
         }
         // Reached after the single processed row or when no row matched.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Fills the shared audit object from the session, the program name, both integrity records
      /// and the two action keys, then passes it to pgamapiaud with mode INS and commit value 0.
      /// The caller must set the action id and AV21GAMAudActKey1 first.
      /// </summary>
      protected void S1140( )
      {
         /* 'INSERTAUDIT' Routine */
         AV14GAMAud.gxTpr_Gamrepid = AV8GAMRepId;
         AV14GAMAud.gxTpr_Gamaudrepid = AV12GAMSecSes.gxTpr_Gamrepid;
         AV14GAMAud.gxTpr_Gamaudsesdate = AV12GAMSecSes.gxTpr_Gamusrsesdate;
         AV14GAMAud.gxTpr_Gamaudsesid = AV12GAMSecSes.gxTpr_Gamusrsesid;
         AV14GAMAud.gxTpr_Gamaudtab = AV16GAMAudPgName;
         AV14GAMAud.gxTpr_Gamaudactpredet = AV17GAMRepChkReg;
         AV14GAMAud.gxTpr_Gamaudactcurdet = AV18GAMRepChkRegNew;
         AV14GAMAud.gxTpr_Gamaudactkey1 = AV21GAMAudActKey1;
         AV14GAMAud.gxTpr_Gamaudactkey2 = AV22GAMAudActKey2;
         AV15GAMAudApiParm.gxTpr_Gammode = "INS";
         AV15GAMAudApiParm.gxTpr_Gamcommit = 0;
         new pgamapiaud(context ).execute(  ref AV14GAMAud,  ref AV15GAMAudApiParm) ;
      }

      /// <summary>
      /// Reads the repository row for AV8GAMRepId without locks. It gets AV20Key from pgamretrepkey
      /// using that row's version and upgrade columns, then decrypts the audit column with that
      /// key. Only the first row is used; if none matches, AV20Key keeps the empty value set in
      /// initialize.
      /// </summary>
      protected void S1256( )
      {
         /* 'GETENCRYPTKEY' Routine */
         /* Using cursor P00XI4 */
         pr_default.execute(2, new Object[] {AV8GAMRepId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1539GAMRepId = P00XI4_A1539GAMRepId[0];
            A1567GAMRepUpg = P00XI4_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P00XI4_n1567GAMRepUpg[0];
            A1566GAMRepVer = P00XI4_A1566GAMRepVer[0];
            n1566GAMRepVer = P00XI4_n1566GAMRepVer[0];
            A1572GAMRepAud = P00XI4_A1572GAMRepAud[0];
            n1572GAMRepAud = P00XI4_n1572GAMRepAud[0];
            new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV20Key) ;
            AV19GAMRepAud = GeneXus.Encryption.Crypto.Decrypt64( A1572GAMRepAud, AV20Key);
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Shared exit for every path in executePrivate. It commits all data stores under the name
      /// PGAMDisUser, which ends the update lock held from cursor 0. It closes connections only for
      /// a standalone instance, then calls exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("PGAMDisUser");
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
      /// Sets each field to an empty or minimum value and builds the data store provider. Its three
      /// buffer groups follow cursor index: the P00XI2 arrays for cursor 0, an empty group for
      /// update cursor 1 and the P00XI4 arrays for cursor 2.
      /// </summary>
      public override void initialize( )
      {
         AV11GAMSecPar = new SdtGAMSecParSDT(context);
         AV12GAMSecSes = new SdtGAMSecSesSDT(context);
         AV16GAMAudPgName = "";
         AV35Pgmname = "";
         AV13Now = (DateTime)(DateTime.MinValue);
         AV17GAMRepChkReg = "";
         AV18GAMRepChkRegNew = "";
         scmdbuf = "";
         P00XI2_A1616GAMUsrId = new long[1] ;
         P00XI2_A1539GAMRepId = new int[1] ;
         P00XI2_A1637GAMUsrChkReg = new string[] {""} ;
         P00XI2_n1637GAMUsrChkReg = new bool[] {false} ;
         P00XI2_A1636GAMUsrSecPolId = new int[1] ;
         P00XI2_n1636GAMUsrSecPolId = new bool[] {false} ;
         P00XI2_A1635GAMUsrDis = new string[] {""} ;
         P00XI2_n1635GAMUsrDis = new bool[] {false} ;
         P00XI2_A1634GAMUsrPwdNevExp = new string[] {""} ;
         P00XI2_n1634GAMUsrPwdNevExp = new bool[] {false} ;
         P00XI2_A1633GAMUsrNotChgPwd = new string[] {""} ;
         P00XI2_n1633GAMUsrNotChgPwd = new bool[] {false} ;
         P00XI2_A1629GAMUsrAct = new string[] {""} ;
         P00XI2_n1629GAMUsrAct = new bool[] {false} ;
         P00XI2_A1617GAMUsrDlt = new short[1] ;
         P00XI2_n1617GAMUsrDlt = new bool[] {false} ;
         P00XI2_A1696GAMUsrModRepId = new int[1] ;
         P00XI2_n1696GAMUsrModRepId = new bool[] {false} ;
         P00XI2_A1641GAMUsrModUsrId = new long[1] ;
         P00XI2_n1641GAMUsrModUsrId = new bool[] {false} ;
         P00XI2_A1640GAMUsrModDate = new DateTime[] {DateTime.MinValue} ;
         P00XI2_n1640GAMUsrModDate = new bool[] {false} ;
         P00XI2_A1626GAMUsrFroLngId = new string[] {""} ;
         P00XI2_n1626GAMUsrFroLngId = new bool[] {false} ;
         P00XI2_A1619GAMUsrEMail = new string[] {""} ;
         P00XI2_n1619GAMUsrEMail = new bool[] {false} ;
         A1637GAMUsrChkReg = "";
         A1635GAMUsrDis = "";
         A1634GAMUsrPwdNevExp = "";
         A1633GAMUsrNotChgPwd = "";
         A1629GAMUsrAct = "";
         A1640GAMUsrModDate = (DateTime)(DateTime.MinValue);
         A1626GAMUsrFroLngId = "";
         A1619GAMUsrEMail = "";
         AV20Key = "";
         AV10GAMUsrDis = "";
         AV14GAMAud = new SdtGAMAudSDT(context);
         AV15GAMAudApiParm = new SdtGAMApiParSDT(context);
         P00XI4_A1539GAMRepId = new int[1] ;
         P00XI4_A1567GAMRepUpg = new string[] {""} ;
         P00XI4_n1567GAMRepUpg = new bool[] {false} ;
         P00XI4_A1566GAMRepVer = new string[] {""} ;
         P00XI4_n1566GAMRepVer = new bool[] {false} ;
         P00XI4_A1572GAMRepAud = new string[] {""} ;
         P00XI4_n1572GAMRepAud = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         A1572GAMRepAud = "";
         AV19GAMRepAud = "";
         // getResults writes into these arrays by position, so their order here must match its
         // buffer indexes exactly.
         pr_default = new DataStoreProvider(context, new pgamdisuser__default(),
            new Object[][] {
                new Object[] {
               P00XI2_A1616GAMUsrId, P00XI2_A1539GAMRepId, P00XI2_A1637GAMUsrChkReg, P00XI2_n1637GAMUsrChkReg, P00XI2_A1636GAMUsrSecPolId, P00XI2_n1636GAMUsrSecPolId, P00XI2_A1635GAMUsrDis, P00XI2_n1635GAMUsrDis, P00XI2_A1634GAMUsrPwdNevExp, P00XI2_n1634GAMUsrPwdNevExp,
               P00XI2_A1633GAMUsrNotChgPwd, P00XI2_n1633GAMUsrNotChgPwd, P00XI2_A1629GAMUsrAct, P00XI2_n1629GAMUsrAct, P00XI2_A1617GAMUsrDlt, P00XI2_n1617GAMUsrDlt, P00XI2_A1696GAMUsrModRepId, P00XI2_n1696GAMUsrModRepId, P00XI2_A1641GAMUsrModUsrId, P00XI2_n1641GAMUsrModUsrId,
               P00XI2_A1640GAMUsrModDate, P00XI2_n1640GAMUsrModDate, P00XI2_A1626GAMUsrFroLngId, P00XI2_n1626GAMUsrFroLngId, P00XI2_A1619GAMUsrEMail, P00XI2_n1619GAMUsrEMail
               }
               , new Object[] {
               }
               , new Object[] {
               P00XI4_A1539GAMRepId, P00XI4_A1567GAMRepUpg, P00XI4_n1567GAMRepUpg, P00XI4_A1566GAMRepVer, P00XI4_n1566GAMRepVer, P00XI4_A1572GAMRepAud, P00XI4_n1572GAMRepAud
               }
            }
         );
         AV35Pgmname = "PGAMDisUser";
         /* GeneXus formulas. */
         AV35Pgmname = "PGAMDisUser";
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      private short A1617GAMUsrDlt ;
      private int AV8GAMRepId ;
      private int A1539GAMRepId ;
      private int A1636GAMUsrSecPolId ;
      private int A1696GAMUsrModRepId ;
      private long AV9GAMUsrId ;
      private long A1616GAMUsrId ;
      private long A1641GAMUsrModUsrId ;
      private long AV21GAMAudActKey1 ;
      private long AV22GAMAudActKey2 ;
      private string AV16GAMAudPgName ;
      private string AV35Pgmname ;
      private string scmdbuf ;
      private string A1635GAMUsrDis ;
      private string A1634GAMUsrPwdNevExp ;
      private string A1633GAMUsrNotChgPwd ;
      private string A1629GAMUsrAct ;
      private string A1626GAMUsrFroLngId ;
      private string A1619GAMUsrEMail ;
      private string AV20Key ;
      private string AV10GAMUsrDis ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private string A1572GAMRepAud ;
      private string AV19GAMRepAud ;
      private DateTime AV13Now ;
      private DateTime A1640GAMUsrModDate ;
      private bool returnInSub ;
      private bool n1637GAMUsrChkReg ;
      private bool n1636GAMUsrSecPolId ;
      private bool n1635GAMUsrDis ;
      private bool n1634GAMUsrPwdNevExp ;
      private bool n1633GAMUsrNotChgPwd ;
      private bool n1629GAMUsrAct ;
      private bool n1617GAMUsrDlt ;
      private bool n1696GAMUsrModRepId ;
      private bool n1641GAMUsrModUsrId ;
      private bool n1640GAMUsrModDate ;
      private bool n1626GAMUsrFroLngId ;
      private bool n1619GAMUsrEMail ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private bool n1572GAMRepAud ;
      private string AV17GAMRepChkReg ;
      private string AV18GAMRepChkRegNew ;
      private string A1637GAMUsrChkReg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00XI2_A1616GAMUsrId ;
      private int[] P00XI2_A1539GAMRepId ;
      private string[] P00XI2_A1637GAMUsrChkReg ;
      private bool[] P00XI2_n1637GAMUsrChkReg ;
      private int[] P00XI2_A1636GAMUsrSecPolId ;
      private bool[] P00XI2_n1636GAMUsrSecPolId ;
      private string[] P00XI2_A1635GAMUsrDis ;
      private bool[] P00XI2_n1635GAMUsrDis ;
      private string[] P00XI2_A1634GAMUsrPwdNevExp ;
      private bool[] P00XI2_n1634GAMUsrPwdNevExp ;
      private string[] P00XI2_A1633GAMUsrNotChgPwd ;
      private bool[] P00XI2_n1633GAMUsrNotChgPwd ;
      private string[] P00XI2_A1629GAMUsrAct ;
      private bool[] P00XI2_n1629GAMUsrAct ;
      private short[] P00XI2_A1617GAMUsrDlt ;
      private bool[] P00XI2_n1617GAMUsrDlt ;
      private int[] P00XI2_A1696GAMUsrModRepId ;
      private bool[] P00XI2_n1696GAMUsrModRepId ;
      private long[] P00XI2_A1641GAMUsrModUsrId ;
      private bool[] P00XI2_n1641GAMUsrModUsrId ;
      private DateTime[] P00XI2_A1640GAMUsrModDate ;
      private bool[] P00XI2_n1640GAMUsrModDate ;
      private string[] P00XI2_A1626GAMUsrFroLngId ;
      private bool[] P00XI2_n1626GAMUsrFroLngId ;
      private string[] P00XI2_A1619GAMUsrEMail ;
      private bool[] P00XI2_n1619GAMUsrEMail ;
      private int[] P00XI4_A1539GAMRepId ;
      private string[] P00XI4_A1567GAMRepUpg ;
      private bool[] P00XI4_n1567GAMRepUpg ;
      private string[] P00XI4_A1566GAMRepVer ;
      private bool[] P00XI4_n1566GAMRepVer ;
      private string[] P00XI4_A1572GAMRepAud ;
      private bool[] P00XI4_n1572GAMRepAud ;
      private SdtGAMSecParSDT AV11GAMSecPar ;
      private SdtGAMSecSesSDT AV12GAMSecSes ;
      private SdtGAMAudSDT AV14GAMAud ;
      private SdtGAMApiParSDT AV15GAMAudApiParm ;
   }

   /// <summary>
   /// Supplies the SQL text, parameters and row mapping for the provider built in initialize; the
   /// index passed to pr_default.execute selects an entry from getCursors.
   /// </summary>
   public class pgamdisuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions live in a static array, so they are built once and shared by every
         // instance.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00XI2;
           prmP00XI2 = new Object[] {
           new ParDef("@AV8GAMRepId",GXType.Int32,9,0) ,
           new ParDef("@AV9GAMUsrId",GXType.Int64,10,0)
           };
           // This order must match the argument array in executePrivate. There, each nullable
           // value is preceded by its null flag, and the key columns, repository id then user id,
           // come last.
           Object[] prmP00XI3;
           prmP00XI3 = new Object[] {
           new ParDef("@GAMUsrChkReg",GXType.VarChar,8000,0){Nullable=true} ,
           new ParDef("@GAMUsrDis",GXType.VarChar,4000,0){Nullable=true} ,
           new ParDef("@GAMUsrModRepId",GXType.Int32,9,0){Nullable=true} ,
           new ParDef("@GAMUsrModUsrId",GXType.Int64,10,0){Nullable=true} ,
           new ParDef("@GAMUsrModDate",GXType.DateTime,8,5){Nullable=true} ,
           new ParDef("@GAMRepId",GXType.Int32,9,0) ,
           new ParDef("@GAMUsrId",GXType.Int64,10,0)
           };
           Object[] prmP00XI4;
           prmP00XI4 = new Object[] {
           new ParDef("@AV8GAMRepId",GXType.Int32,9,0)
           };
           // P00XI2 skips rows whose deleted flag is not 0 and takes an update lock. P00XI3 sets
           // the five changed columns by repository and user id. P00XI4 reads the repository row
           // without locks.
           def= new CursorDef[] {
               new CursorDef("P00XI2", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrChkReg], [GAMUsrSecPolId], [GAMUsrDis], [GAMUsrPwdNevExp], [GAMUsrNotChgPwd], [GAMUsrAct], [GAMUsrDlt], [GAMUsrModRepId], [GAMUsrModUsrId], [GAMUsrModDate], [GAMUsrFroLngId], [GAMUsrEMail] FROM [GAMUser] WITH (UPDLOCK) WHERE [GAMUsrDlt] = 0 and [GAMRepId] = @AV8GAMRepId and [GAMUsrId] = @AV9GAMUsrId ORDER BY [GAMRepId], [GAMUsrId]  OPTION (OPTIMIZE FOR (@AV8GAMRepId = 0 or @AV9GAMUsrId = 0))",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKUPDATELOCK, false, this,prmP00XI2,1,0,true,false )
              ,new CursorDef("P00XI3", "UPDATE [GAMUSR] SET [GAMUsrChkReg]=@GAMUsrChkReg, [GAMUsrDis]=@GAMUsrDis, [GAMUsrModRepId]=@GAMUsrModRepId, [GAMUsrModUsrId]=@GAMUsrModUsrId, [GAMUsrModDate]=@GAMUsrModDate  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK,prmP00XI3)
              ,new CursorDef("P00XI4", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMRepository] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId]  OPTION (OPTIMIZE FOR (@AV8GAMRepId = 0))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOCKINGCLAUSERESTRICTIONS, true, this,prmP00XI4,1,0,false,true )
           };
        }
     }
     /// <summary>
     /// Copies the current row into the provider's buffers by position, with each nullable column
     /// followed by its wasNull flag. Update cursor 1 has no case because it returns no rows.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Column 14, the email, is read as a fixed-length string of 320 characters rather
              // than as varchar.
              case 0 :
                    ((long[]) buf[0])[0] = rslt.getLong(1);
                    ((int[]) buf[1])[0] = rslt.getInt(2);
                    ((string[]) buf[2])[0] = rslt.getVarchar(3);
                    ((bool[]) buf[3])[0] = rslt.wasNull(3);
                    ((int[]) buf[4])[0] = rslt.getInt(4);
                    ((bool[]) buf[5])[0] = rslt.wasNull(4);
                    ((string[]) buf[6])[0] = rslt.getVarchar(5);
                    ((bool[]) buf[7])[0] = rslt.wasNull(5);
                    ((string[]) buf[8])[0] = rslt.getVarchar(6);
                    ((bool[]) buf[9])[0] = rslt.wasNull(6);
                    ((string[]) buf[10])[0] = rslt.getVarchar(7);
                    ((bool[]) buf[11])[0] = rslt.wasNull(7);
                    ((string[]) buf[12])[0] = rslt.getVarchar(8);
                    ((bool[]) buf[13])[0] = rslt.wasNull(8);
                    ((short[]) buf[14])[0] = rslt.getShort(9);
                    ((bool[]) buf[15])[0] = rslt.wasNull(9);
                    ((int[]) buf[16])[0] = rslt.getInt(10);
                    ((bool[]) buf[17])[0] = rslt.wasNull(10);
                    ((long[]) buf[18])[0] = rslt.getLong(11);
                    ((bool[]) buf[19])[0] = rslt.wasNull(11);
                    ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(12);
                    ((bool[]) buf[21])[0] = rslt.wasNull(12);
                    ((string[]) buf[22])[0] = rslt.getVarchar(13);
                    ((bool[]) buf[23])[0] = rslt.wasNull(13);
                    ((string[]) buf[24])[0] = rslt.getString(14, 320);
                    ((bool[]) buf[25])[0] = rslt.wasNull(14);
                    return;
              // Fills the P00XI4 buffers used by S1256 with the repository id, then the upgrade,
              // version and audit columns with their null flags.
              case 2 :
                    ((int[]) buf[0])[0] = rslt.getInt(1);
                    ((string[]) buf[1])[0] = rslt.getVarchar(2);
                    ((bool[]) buf[2])[0] = rslt.wasNull(2);
                    ((string[]) buf[3])[0] = rslt.getVarchar(3);
                    ((bool[]) buf[4])[0] = rslt.wasNull(3);
                    ((string[]) buf[5])[0] = rslt.getVarchar(4);
                    ((bool[]) buf[6])[0] = rslt.wasNull(4);
                    return;
        }
     }

  }

}
