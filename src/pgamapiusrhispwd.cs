/*
 * Writes and deletes password-history rows in the GAMUSRHISPWD table for one repository, after a
 * security-session check. A caller passes the history record and an API parameter object through
 * execute, executeUdp or executeSubmit. executePrivate first validates the session with
 * pgamsecses, then reads the repository row to derive an encryption key. In mode INS it inserts
 * the encrypted password stamped with the current time, and in mode DLT it deletes the row that
 * matches repository, user and date. Results come back through the Gamerror fields of the
 * parameter object, and the nested helper holds the four SQL statements, binding parameters and
 * result columns by cursor index.
 */
using System;
using System.Data;

using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   public class pgamapiusrhispwd : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores and marks the
      /// instance as main, so cleanup closes the connections this instance opened.
      /// </summary>
      public pgamapiusrhispwd( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         this.dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
         context.SetTheme( "GXportalTheme");
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context and
      /// connections, and IsMain is false so cleanup leaves them open for the caller.
      /// </summary>
      public pgamapiusrhispwd( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         this.dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: both objects are stored in fields, changed in place and handed back.
      /// Any error codes and the resolved mode are then readable by the caller in aP1_GAMApiParm.
      /// </summary>
      public void execute( ref SdtGAMUsrHisPwdSDT aP0_GAMUsrHisPwd ,
                           ref SdtGAMApiParSDT aP1_GAMApiParm )
      {
         this.AV8GAMUsrHisPwd = aP0_GAMUsrHisPwd;
         this.AV9GAMApiParm = aP1_GAMApiParm;
         initialize();
         executePrivate();
         aP0_GAMUsrHisPwd=this.AV8GAMUsrHisPwd;
         aP1_GAMApiParm=this.AV9GAMApiParm;
      }

      /// <summary>
      /// Creates a new parameter object instead of taking one from the caller, runs the same logic,
      /// and returns that object so its error fields can be read.
      /// </summary>
      public SdtGAMApiParSDT executeUdp( ref SdtGAMUsrHisPwdSDT aP0_GAMUsrHisPwd )
      {
         this.AV8GAMUsrHisPwd = aP0_GAMUsrHisPwd;
         this.AV9GAMApiParm = new SdtGAMApiParSDT(context);
         initialize();
         executePrivate();
         aP0_GAMUsrHisPwd=this.AV8GAMUsrHisPwd;
         aP1_GAMApiParm=this.AV9GAMApiParm;
         return AV9GAMApiParm ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread through a separate instance built with the
      /// standalone constructor, so that instance owns its own context and connections. The method
      /// does not wait for the run to finish, and failures there go to the event log through
      /// executePrivateCatch rather than to the caller.
      /// </summary>
      public void executeSubmit( ref SdtGAMUsrHisPwdSDT aP0_GAMUsrHisPwd ,
                                 ref SdtGAMApiParSDT aP1_GAMApiParm )
      {
         pgamapiusrhispwd objpgamapiusrhispwd;
         objpgamapiusrhispwd = new pgamapiusrhispwd();
         objpgamapiusrhispwd.AV8GAMUsrHisPwd = aP0_GAMUsrHisPwd;
         objpgamapiusrhispwd.AV9GAMApiParm = aP1_GAMApiParm;
         objpgamapiusrhispwd.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamapiusrhispwd.executePrivateCatch));
         aP0_GAMUsrHisPwd=objpgamapiusrhispwd.AV8GAMUsrHisPwd;
         aP1_GAMApiParm=objpgamapiusrhispwd.AV9GAMApiParm;
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is ignored, and the catch keeps an exception from escaping
      /// on a pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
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

      void executePrivate( )
      {
         // A blank or all-space mode becomes DSP. DSP matches neither INS nor DLT below, so such a
         // call ends with Gamerr 1 and Gamerrid 2.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9GAMApiParm.gxTpr_Gammode), "") == 0 )
         {
            AV9GAMApiParm.gxTpr_Gammode = "DSP";
         }
         // The session check runs before anything else: a fresh security parameter in mode CHK
         // carries the caller's web-service session to pgamsecses.
         AV13GAMSecPar = new SdtGAMSecParSDT(context);
         AV13GAMSecPar.gxTpr_Gamsecsesmode = "CHK";
         AV13GAMSecPar.gxTpr_Gamsecwssession = AV9GAMApiParm.gxTpr_Gamsecwssession;
         new pgamsecses(context ).execute( ref  AV14GAMSecSes, ref  AV13GAMSecPar) ;
         // If the check reports an error, its error id is copied to the caller and the procedure
         // stops before any database read or write.
         if ( AV13GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = AV13GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
            this.cleanup();
            return;
         }
         AV11GAMRepId = AV8GAMUsrHisPwd.gxTpr_Gamrepid;
         AV15GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV10GAMAud = new SdtGAMAudSDT(context);
         // The error object is replaced only after the session check, so from here on errors are
         // recorded on a fresh object that starts with Gamerr 0.
         AV9GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context);
         AV16GAMAudPgName = AV26Pgmname;
         AV12Now = DateTimeUtil.Now( );
         AV18GAMRepChkReg = "";
         AV19GAMRepChkRegNew = "";
         AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 0;
         AV21GAMUsrId = AV8GAMUsrHisPwd.gxTpr_Gamusrhispwdusrid;
         // S1384 must run before S1155, because it fills AV17Key and the insert uses that key to
         // encrypt the password.
         S1384 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // Only INS and DLT do database work; any other mode sets Gamerr 1 with Gamerrid 2.
         if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "INS") == 0 )
         {
            S1155 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "DLT") == 0 )
         {
            S1269 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         else
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
         }
         // The commit depends only on Gamcommit being 1, so it also happens after an error set
         // above. With any other value, committing is left to the caller.
         if ( AV9GAMApiParm.gxTpr_Gamcommit == 1 )
         {
            context.CommitDataStores("PGAMApiUsrHisPwd");
         }
         this.cleanup();
      }

      /// <summary>
      /// Insert branch: the row key is repository, user and the server time held in AV12Now, not a
      /// date taken from the input record. The input password is encrypted with Crypto.Encrypt64
      /// under AV17Key. The null flag is cleared so that setParameters binds the text instead of
      /// NULL.
      /// </summary>
      protected void S1155( )
      {
         A1539GAMRepId = AV11GAMRepId;
         A1648GAMUsrHisPwdUsrId = AV21GAMUsrId;
         A1649GAMUsrHisPwdDate = AV12Now;
         A1650GAMUsrHisPwdPwd = Crypto.Encrypt64( AV8GAMUsrHisPwd.gxTpr_Gamusrhispwdpwd, AV17Key);
         n1650GAMUsrHisPwdPwd = false;
         AV19GAMRepChkRegNew = AV20PrimaryKey;
         /* Using cursor P00VJ2 */
         pr_default.execute(0, new Object[] {A1539GAMRepId, A1648GAMUsrHisPwdUsrId, A1649GAMUsrHisPwdDate, n1650GAMUsrHisPwdPwd, A1650GAMUsrHisPwdPwd});
         pr_default.close(0);
         // Status 1 from the insert cursor counts as a failed write: context.Gx_err becomes 1 and
         // the caller gets Gamerr 1 with Gamerrid 5.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage("GXM_noupdate");
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Delete branch: the date comes from the input record and must equal the stored date
      /// exactly, together with repository and user. The row is first selected with UPDLOCK and
      /// then deleted by that same full key inside the loop.
      /// </summary>
      protected void S1269( )
      {
         AV23GAMUsrHisPwdDate = AV8GAMUsrHisPwd.gxTpr_Gamusrhispwddate;
         AV27GXLvl71 = 0;
         /* Using cursor P00VJ3 */
         pr_default.execute(1, new Object[] {AV11GAMRepId, AV21GAMUsrId, AV23GAMUsrHisPwdDate});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1649GAMUsrHisPwdDate = P00VJ3_A1649GAMUsrHisPwdDate[0];
            A1648GAMUsrHisPwdUsrId = P00VJ3_A1648GAMUsrHisPwdUsrId[0];
            A1539GAMRepId = P00VJ3_A1539GAMRepId[0];
            AV27GXLvl71 = 1;
            AV18GAMRepChkReg = AV20PrimaryKey;
            /* Using cursor P00VJ4 */
            pr_default.execute(2, new Object[] {A1539GAMRepId, A1648GAMUsrHisPwdUsrId, A1649GAMUsrHisPwdDate});
            pr_default.close(2);
            // Only the first matching row is handled; AV27GXLvl71 records that one was found.
            if (true) break;
         }
         pr_default.close(1);
         // If no row matched, nothing is deleted and the caller gets Gamerr 1 with Gamerrid 6.
         if ( AV27GXLvl71 == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
         }
      }

      /// <summary>
      /// Reads the repository row for AV11GAMRepId without locking. Its version and upgrade values
      /// go to pgamretrepkey, which returns the key into AV17Key, and that key then decrypts the
      /// repository's stored audit value. If no row matches, the loop body never runs and AV17Key
      /// is not set here.
      /// </summary>
      protected void S1384( )
      {
         /* Using cursor P00VJ5 */
         pr_default.execute(3, new Object[] {AV11GAMRepId});
         // Status 101 ends the loop when rows run out; the break inside stops it after the first
         // row either way.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1539GAMRepId = P00VJ5_A1539GAMRepId[0];
            A1567GAMRepUpg = P00VJ5_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P00VJ5_n1567GAMRepUpg[0];
            A1566GAMRepVer = P00VJ5_A1566GAMRepVer[0];
            n1566GAMRepVer = P00VJ5_n1566GAMRepVer[0];
            A1572GAMRepAud = P00VJ5_A1572GAMRepAud[0];
            n1572GAMRepAud = P00VJ5_n1572GAMRepAud[0];
            new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV17Key) ;
            AV22GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV17Key);
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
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
      /// Resets every variable and builds pr_default. The result arrays passed to pr_default are
      /// the same arrays getResults writes into, so the P00VJ3_ and P00VJ5_ fields hold the current
      /// row after each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV13GAMSecPar = new SdtGAMSecParSDT(context);
         AV14GAMSecSes = new SdtGAMSecSesSDT(context);
         AV15GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV10GAMAud = new SdtGAMAudSDT(context);
         AV16GAMAudPgName = "";
         AV26Pgmname = "";
         AV12Now = (DateTime)(DateTime.MinValue);
         AV18GAMRepChkReg = "";
         AV19GAMRepChkRegNew = "";
         A1649GAMUsrHisPwdDate = (DateTime)(DateTime.MinValue);
         A1650GAMUsrHisPwdPwd = "";
         AV17Key = "";
         AV20PrimaryKey = "";
         Gx_emsg = "";
         AV23GAMUsrHisPwdDate = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00VJ3_A1649GAMUsrHisPwdDate = new DateTime[] {DateTime.MinValue} ;
         P00VJ3_A1648GAMUsrHisPwdUsrId = new long[1] ;
         P00VJ3_A1539GAMRepId = new int[1] ;
         P00VJ5_A1539GAMRepId = new int[1] ;
         P00VJ5_A1567GAMRepUpg = new string[] {""} ;
         P00VJ5_n1567GAMRepUpg = new bool[] {false} ;
         P00VJ5_A1566GAMRepVer = new string[] {""} ;
         P00VJ5_n1566GAMRepVer = new bool[] {false} ;
         P00VJ5_A1572GAMRepAud = new string[] {""} ;
         P00VJ5_n1572GAMRepAud = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         A1572GAMRepAud = "";
         AV22GAMRepAud = "";
         // The outer array order must match cursor indices 0 to 3. The insert and delete cursors
         // return no rows, so their entries are empty.
         pr_default = new DataStoreProvider(context, new pgamapiusrhispwd__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00VJ3_A1649GAMUsrHisPwdDate, P00VJ3_A1648GAMUsrHisPwdUsrId, P00VJ3_A1539GAMRepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00VJ5_A1539GAMRepId, P00VJ5_A1567GAMRepUpg, P00VJ5_n1567GAMRepUpg, P00VJ5_A1566GAMRepVer, P00VJ5_n1566GAMRepVer, P00VJ5_A1572GAMRepAud, P00VJ5_n1572GAMRepAud
               }
            }
         );
         AV26Pgmname = "PGAMApiUsrHisPwd";
         /* GeneXus formulas. */
         AV26Pgmname = "PGAMApiUsrHisPwd";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found flag for the delete branch: it stays 0 until S1269 fetches a matching row.
      /// </summary>
      private short AV27GXLvl71 ;
      private int AV11GAMRepId ;
      private int GX_INS324 ;
      private int A1539GAMRepId ;
      private long AV21GAMUsrId ;
      private long A1648GAMUsrHisPwdUsrId ;
      private string AV16GAMAudPgName ;
      private string AV26Pgmname ;
      private string A1650GAMUsrHisPwdPwd ;
      private string AV17Key ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private string A1572GAMRepAud ;
      private string AV22GAMRepAud ;
      private DateTime AV12Now ;
      private DateTime A1649GAMUsrHisPwdDate ;
      private DateTime AV23GAMUsrHisPwdDate ;
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for the password column; when it is true, setParameters binds NULL instead
      /// of the encrypted text.
      /// </summary>
      private bool n1650GAMUsrHisPwdPwd ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private bool n1572GAMRepAud ;
      private string AV18GAMRepChkReg ;
      private string AV19GAMRepChkRegNew ;
      private string AV20PrimaryKey ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00VJ3_A1649GAMUsrHisPwdDate ;
      private long[] P00VJ3_A1648GAMUsrHisPwdUsrId ;
      private int[] P00VJ3_A1539GAMRepId ;
      private int[] P00VJ5_A1539GAMRepId ;
      private string[] P00VJ5_A1567GAMRepUpg ;
      private bool[] P00VJ5_n1567GAMRepUpg ;
      private string[] P00VJ5_A1566GAMRepVer ;
      private bool[] P00VJ5_n1566GAMRepVer ;
      private string[] P00VJ5_A1572GAMRepAud ;
      private bool[] P00VJ5_n1572GAMRepAud ;
      private SdtGAMUsrHisPwdSDT aP0_GAMUsrHisPwd ;
      private SdtGAMApiParSDT aP1_GAMApiParm ;
      private SdtGAMUsrHisPwdSDT AV8GAMUsrHisPwd ;
      private SdtGAMApiParSDT AV9GAMApiParm ;
      private SdtGAMApiParSDT AV15GAMAudApiParm ;
      private SdtGAMAudSDT AV10GAMAud ;
      private SdtGAMSecParSDT AV13GAMSecPar ;
      private SdtGAMSecSesSDT AV14GAMSecSes ;
      private GeneXus.Data.IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies the SQL text for the procedure's four cursors and moves values between the database
   /// and the procedure's buffers by cursor index.
   /// </summary>
   public class pgamapiusrhispwd__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built on first use and then shared by all instances.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// Array position is the cursor index passed to pr_default.execute: 0 is the insert, 1 the
      /// locked select, 2 the delete and 3 the repository select.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00VJ2 ;
            // Each entry holds name, SQL type, length and decimals; the user id is declared
            // Decimal with 12 digits but is bound from a long.
            prmP00VJ2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrHisPwdUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrHisPwdDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrHisPwdPwd",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP00VJ3 ;
            prmP00VJ3 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV21GAMUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV23GAMUsrHisPwdDate",SqlDbType.DateTime,10,5}
            } ;
            Object[] prmP00VJ4 ;
            prmP00VJ4 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrHisPwdUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrHisPwdDate",SqlDbType.DateTime,10,5}
            } ;
            Object[] prmP00VJ5 ;
            prmP00VJ5 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00VJ2", "INSERT INTO [GAMUSRHISPWD] ([GAMRepId], [GAMUsrHisPwdUsrId], [GAMUsrHisPwdDate], [GAMUsrHisPwdPwd]) VALUES (@GAMRepId, @GAMUsrHisPwdUsrId, @GAMUsrHisPwdDate, @GAMUsrHisPwdPwd)", GxErrorMask.GX_NOMASK,prmP00VJ2)
               ,new CursorDef("P00VJ3", "SELECT [GAMUsrHisPwdDate], [GAMUsrHisPwdUsrId], [GAMRepId] FROM [GAMUSRHISPWD] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMUsrHisPwdUsrId] = @AV21GAMUsrId and [GAMUsrHisPwdDate] = @AV23GAMUsrHisPwdDate ORDER BY [GAMRepId], [GAMUsrHisPwdUsrId], [GAMUsrHisPwdDate] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VJ3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VJ4", "DELETE FROM [GAMUSRHISPWD]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrHisPwdUsrId] = @GAMUsrHisPwdUsrId AND [GAMUsrHisPwdDate] = @GAMUsrHisPwdDate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VJ4)
               ,new CursorDef("P00VJ5", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VJ5,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize, reading columns by
      /// 1-based number. For cursor 3, each string is read with length 32 and followed by its
      /// wasNull flag, so the buffer slots alternate between value and null indicator.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 32);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms[3] is the null flag and parms[4] the password, in the order S1155 builds
               // them.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull(4 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  return;
               // Cursors 1 and 2 bind the same three key values in the same order, so the delete
               // removes exactly the row the select found.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
