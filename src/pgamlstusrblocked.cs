/*
 * Builds a report on a blocked user by running five queries in sequence through a data store
 * provider. Each query fills a single-row buffer, and executePrivate copies that buffer into the
 * caller's output object. The blocking audit entry supplies the session date and id that the next
 * two queries and both exclusion tests depend on, so the order of the steps matters. The user's
 * normalized login keys the failed-attempt queries, while the user id keys the session list. The
 * work can run on the calling thread through execute or on a thread-pool worker through
 * executeSubmit.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace com.jalnora.gxportal {
   /// <summary>
   /// Gathers what the blocked-user alert tells: the blocked user, when it was blocked (its last
   /// disable audit entry, action 30), the session in which that happened with its failed attempts
   /// for the user's login, and the user's other sessions with failed attempts and with a login.
   /// </summary>
   public class pgamlstusrblocked : GXProcedure
   {
      /// <summary>
      /// Used standalone: creates and owns its own context and data stores, so IsMain is true and
      /// cleanup closes the connections at the end.
      /// </summary>
      public pgamlstusrblocked( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context and default data store.
      /// IsMain is false, so cleanup leaves the shared connections open.
      /// </summary>
      public pgamlstusrblocked( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the whole lookup on the calling thread. initialize has to run before executePrivate,
      /// because it creates the row buffers and the provider that the queries use. The output
      /// object is filled and then handed back through the ref parameter.
      /// </summary>
      public void execute( SdtGAMUsrBlockedParmsSDT aP0_GAMUsrBlockedParms ,
                           ref SdtGAMUsrBlockedSDT aP1_GAMUsrBlocked )
      {
         this.AV8GAMUsrBlockedParms = aP0_GAMUsrBlockedParms;
         this.AV9GAMUsrBlocked = aP1_GAMUsrBlocked;
         initialize();
         executePrivate();
         aP1_GAMUsrBlocked=this.AV9GAMUsrBlocked;
      }

      /// <summary>
      /// Starts the lookup on a thread-pool worker, using a fresh instance with its own context.
      /// The method returns at once without waiting, so aP1_GAMUsrBlocked receives whatever the new
      /// instance's output field holds at that moment, before the worker has finished.
      /// </summary>
      public void executeSubmit( SdtGAMUsrBlockedParmsSDT aP0_GAMUsrBlockedParms ,
                                 ref SdtGAMUsrBlockedSDT aP1_GAMUsrBlocked )
      {
         pgamlstusrblocked objpgamlstusrblocked;
         objpgamlstusrblocked = new pgamlstusrblocked();
         objpgamlstusrblocked.AV8GAMUsrBlockedParms = aP0_GAMUsrBlockedParms;
         objpgamlstusrblocked.AV9GAMUsrBlocked = aP1_GAMUsrBlocked;
         objpgamlstusrblocked.initialize();
         ThreadPool.QueueUserWorkItem( objpgamlstusrblocked.executePrivateCatch );
         aP1_GAMUsrBlocked=objpgamlstusrblocked.AV9GAMUsrBlocked;
      }

      /// <summary>
      /// Exceptions on the worker thread are written to the event log under the source name shown
      /// and are not rethrown, so an executeSubmit caller never sees them.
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
      /// The steps run in this order: load the blocked user, find its newest blocking audit entry,
      /// read that session, count that session's failed attempts for the login, then list the other
      /// failed-attempt sessions and the other sessions of the user.
      /// </summary>
      private void executePrivate( )
      {
         AV10GAMUsr = new SdtGAMUsrSDT(context);
         AV10GAMUsr.gxTpr_Gamrepid = AV8GAMUsrBlockedParms.gxTpr_Gamrepid;
         AV10GAMUsr.gxTpr_Gamusrid = AV8GAMUsrBlockedParms.gxTpr_Gamusrid;
         // pgamretusrlogin fills the record from the repository and user id set just above. Its
         // name and login are copied out here, before AV10GAMUsr is replaced for the session's
         // user further down.
         new pgamretusrlogin(context ).execute( ref  AV10GAMUsr) ;
         AV9GAMUsrBlocked.gxTpr_Usrblockedfirstname = AV10GAMUsr.gxTpr_Gamusrfirstname;
         AV9GAMUsrBlocked.gxTpr_Usrblockedlastname = AV10GAMUsr.gxTpr_Gamusrlastname;
         AV9GAMUsrBlocked.gxTpr_Usrblockedlogin = AV10GAMUsr.gxTpr_Gamusrlogin;
         // Failed attempts are kept under the login as typed, trimmed and in upper case.
         AV12UsrLogin = StringUtil.Upper( StringUtil.Trim( AV10GAMUsr.gxTpr_Gamusrlogin));
         AV11GAMAudActId = 30;
         /* Using cursor P01UB2 */
         pr_default.execute(0, new Object[] {AV8GAMUsrBlockedParms.gxTpr_Gamrepid, AV8GAMUsrBlockedParms.gxTpr_Gamusrid, AV11GAMAudActId});
         // Status 101 ends the loop when the cursor has no row, and the unconditional break keeps
         // only the first row, which P01UB2 returns as the highest audit id. If no audit row
         // matches, the block time and session key keep whatever the passed object held, and the
         // next two queries use that key.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1543GAMAudDate = P01UB2_A1543GAMAudDate[0];
            A1541GAMAudUsrSesDate = P01UB2_A1541GAMAudUsrSesDate[0];
            A1542GAMAudUsrSesId = P01UB2_A1542GAMAudUsrSesId[0];
            AV9GAMUsrBlocked.gxTpr_Usrblockeddatetime = A1543GAMAudDate;
            AV9GAMUsrBlocked.gxTpr_Gamusrsesdate = A1541GAMAudUsrSesDate;
            AV9GAMUsrBlocked.gxTpr_Gamusrsesid = A1542GAMAudUsrSesId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P01UB3 */
         pr_default.execute(1, new Object[] {AV8GAMUsrBlockedParms.gxTpr_Gamrepid, AV9GAMUsrBlocked.gxTpr_Gamusrsesdate, AV9GAMUsrBlocked.gxTpr_Gamusrsesid});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1660GAMUsrSesIniURL = P01UB3_A1660GAMUsrSesIniURL[0];
            A1659GAMUsrSesIPAdd = P01UB3_A1659GAMUsrSesIPAdd[0];
            A1680GAMBrwId = P01UB3_A1680GAMBrwId[0];
            A1664GAMUsrSesLogDate = P01UB3_A1664GAMUsrSesLogDate[0];
            n1664GAMUsrSesLogDate = P01UB3_n1664GAMUsrSesLogDate[0];
            A1666GAMUsrSesUsrId = P01UB3_A1666GAMUsrSesUsrId[0];
            AV9GAMUsrBlocked.gxTpr_Gamusrsesiniurl = A1660GAMUsrSesIniURL;
            AV9GAMUsrBlocked.gxTpr_Gamusrsesipadd = A1659GAMUsrSesIPAdd;
            // pgamretbrwdsc turns the session's browser id into a description and returns it
            // through an out argument.
            GXt_char1 = AV9GAMUsrBlocked.gxTpr_Gamusrsesbrwdsc;
            new pgamretbrwdsc(context ).execute(  A1680GAMBrwId, out  GXt_char1) ;
            AV9GAMUsrBlocked.gxTpr_Gamusrsesbrwdsc = GXt_char1;
            // A null login date leaves the output's previous login date in place rather than
            // writing DateTime.MinValue into it.
            if ( ! n1664GAMUsrSesLogDate )
            {
               AV9GAMUsrBlocked.gxTpr_Gamusrseslogdate = A1664GAMUsrSesLogDate;
            }
            AV9GAMUsrBlocked.gxTpr_Gamusrsesusrid = A1666GAMUsrSesUsrId;
            // A fresh record is used so that no field of the blocked user carries over into the
            // lookup of the session's user, which is keyed by a user id that may differ.
            AV10GAMUsr = new SdtGAMUsrSDT(context);
            AV10GAMUsr.gxTpr_Gamrepid = AV8GAMUsrBlockedParms.gxTpr_Gamrepid;
            AV10GAMUsr.gxTpr_Gamusrid = A1666GAMUsrSesUsrId;
            new pgamretusrlogin(context ).execute( ref  AV10GAMUsr) ;
            AV9GAMUsrBlocked.gxTpr_Gamusrsesusrfirstname = AV10GAMUsr.gxTpr_Gamusrfirstname;
            AV9GAMUsrBlocked.gxTpr_Gamusrsesusrlastname = AV10GAMUsr.gxTpr_Gamusrlastname;
            AV9GAMUsrBlocked.gxTpr_Gamusrsesusrlogin = AV10GAMUsr.gxTpr_Gamusrlogin;
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P01UB4 */
         pr_default.execute(2, new Object[] {AV8GAMUsrBlockedParms.gxTpr_Gamrepid, AV9GAMUsrBlocked.gxTpr_Gamusrsesdate, AV9GAMUsrBlocked.gxTpr_Gamusrsesid, AV12UsrLogin});
         // This reads the attempt count recorded for the blocking session under the normalized
         // login. When no row matches, the attempts field keeps its previous value.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1712GAMUsrSesAttQtyLog = P01UB4_A1712GAMUsrSesAttQtyLog[0];
            AV9GAMUsrBlocked.gxTpr_Usrblockedattemps = A1712GAMUsrSesAttQtyLog;
            if (true) break;
         }
         pr_default.close(2);
         // Both lists are cleared first, so an output object that is passed in again does not keep
         // entries from an earlier run.
         AV9GAMUsrBlocked.gxTpr_Gamusrsesprevfailed.Clear();
         /* Using cursor P01UB5 */
         pr_default.execute(3, new Object[] {AV8GAMUsrBlockedParms.gxTpr_Gamrepid, AV12UsrLogin});
         // This walks every failed-attempt session for the login, newest first as P01UB5 orders
         // them, and readNext advances until status 101.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1654GAMUsrSesDate = P01UB5_A1654GAMUsrSesDate[0];
            A1655GAMUsrSesId = P01UB5_A1655GAMUsrSesId[0];
            A1659GAMUsrSesIPAdd = P01UB5_A1659GAMUsrSesIPAdd[0];
            // The session in which the block was recorded is left out, matched on both date and
            // id, so the list holds only other sessions. Example: two sessions with the same date
            // but different ids are both kept unless one of them has the blocking id.
            if ( ! ( ( A1654GAMUsrSesDate == AV9GAMUsrBlocked.gxTpr_Gamusrsesdate ) && ( A1655GAMUsrSesId == AV9GAMUsrBlocked.gxTpr_Gamusrsesid ) ) )
            {
               AV13PrevFailedItem = new SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem(context);
               AV13PrevFailedItem.gxTpr_Gamusrsesprevfailedsesdate = A1654GAMUsrSesDate;
               AV13PrevFailedItem.gxTpr_Gamusrsesprevfailedsesid = A1655GAMUsrSesId;
               AV13PrevFailedItem.gxTpr_Gamusrsesprevfailedsesipadd = A1659GAMUsrSesIPAdd;
               AV9GAMUsrBlocked.gxTpr_Gamusrsesprevfailed.Add(AV13PrevFailedItem, 0);
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         AV9GAMUsrBlocked.gxTpr_Gamusrsesprevsuc.Clear();
         /* Using cursor P01UB6 */
         pr_default.execute(4, new Object[] {AV8GAMUsrBlockedParms.gxTpr_Gamrepid, AV8GAMUsrBlockedParms.gxTpr_Gamusrid});
         // This walks every session whose user id is the blocked user, newest first, and again
         // skips the blocking session by date and id.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1654GAMUsrSesDate = P01UB6_A1654GAMUsrSesDate[0];
            A1655GAMUsrSesId = P01UB6_A1655GAMUsrSesId[0];
            A1659GAMUsrSesIPAdd = P01UB6_A1659GAMUsrSesIPAdd[0];
            if ( ! ( ( A1654GAMUsrSesDate == AV9GAMUsrBlocked.gxTpr_Gamusrsesdate ) && ( A1655GAMUsrSesId == AV9GAMUsrBlocked.gxTpr_Gamusrsesid ) ) )
            {
               AV14PrevSucItem = new SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem(context);
               AV14PrevSucItem.gxTpr_Gamusrsesprevsucsesdate = A1654GAMUsrSesDate;
               AV14PrevSucItem.gxTpr_Gamusrsesprevsucsesid = A1655GAMUsrSesId;
               AV14PrevSucItem.gxTpr_Gamusrsesprevsucsesipadd = A1659GAMUsrSesIPAdd;
               AV9GAMUsrBlocked.gxTpr_Gamusrsesprevsuc.Add(AV14PrevSucItem, 0);
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         cleanup();
      }

      /// <summary>
      /// Each cursor is already closed right after its loop in executePrivate. Connections are
      /// closed only when this instance owns its context.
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
      /// Resets every working variable and creates the one-element row buffers, then registers them
      /// with the provider in cursor order. Each inner array must match the slot order that
      /// pgamlstusrblocked__default.getResults writes for the same cursor, and every fetched row
      /// overwrites element 0.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMUsr = new SdtGAMUsrSDT(context);
         AV12UsrLogin = "";
         GXt_char1 = "";
         A1543GAMAudDate = (DateTime)(DateTime.MinValue);
         A1541GAMAudUsrSesDate = (DateTime)(DateTime.MinValue);
         A1660GAMUsrSesIniURL = "";
         A1659GAMUsrSesIPAdd = "";
         A1664GAMUsrSesLogDate = (DateTime)(DateTime.MinValue);
         A1654GAMUsrSesDate = (DateTime)(DateTime.MinValue);
         AV13PrevFailedItem = new SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem(context);
         AV14PrevSucItem = new SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem(context);
         P01UB2_A1543GAMAudDate = new DateTime[] {DateTime.MinValue} ;
         P01UB2_A1541GAMAudUsrSesDate = new DateTime[] {DateTime.MinValue} ;
         P01UB2_A1542GAMAudUsrSesId = new long[1] ;
         P01UB3_A1660GAMUsrSesIniURL = new string[] {""} ;
         P01UB3_A1659GAMUsrSesIPAdd = new string[] {""} ;
         P01UB3_A1680GAMBrwId = new short[1] ;
         P01UB3_A1664GAMUsrSesLogDate = new DateTime[] {DateTime.MinValue} ;
         P01UB3_n1664GAMUsrSesLogDate = new bool[] {false} ;
         P01UB3_A1666GAMUsrSesUsrId = new long[1] ;
         P01UB4_A1712GAMUsrSesAttQtyLog = new short[1] ;
         P01UB5_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
         P01UB5_A1655GAMUsrSesId = new long[1] ;
         P01UB5_A1659GAMUsrSesIPAdd = new string[] {""} ;
         P01UB6_A1654GAMUsrSesDate = new DateTime[] {DateTime.MinValue} ;
         P01UB6_A1655GAMUsrSesId = new long[1] ;
         P01UB6_A1659GAMUsrSesIPAdd = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pgamlstusrblocked__default(),
            new Object[][] {
                new Object[] {
               P01UB2_A1543GAMAudDate, P01UB2_A1541GAMAudUsrSesDate, P01UB2_A1542GAMAudUsrSesId
               }
               , new Object[] {
               P01UB3_A1660GAMUsrSesIniURL, P01UB3_A1659GAMUsrSesIPAdd, P01UB3_A1680GAMBrwId, P01UB3_A1664GAMUsrSesLogDate, P01UB3_n1664GAMUsrSesLogDate, P01UB3_A1666GAMUsrSesUsrId
               }
               , new Object[] {
               P01UB4_A1712GAMUsrSesAttQtyLog
               }
               , new Object[] {
               P01UB5_A1654GAMUsrSesDate, P01UB5_A1655GAMUsrSesId, P01UB5_A1659GAMUsrSesIPAdd
               }
               , new Object[] {
               P01UB6_A1654GAMUsrSesDate, P01UB6_A1655GAMUsrSesId, P01UB6_A1659GAMUsrSesIPAdd
               }
            }
         );
         // Clears any error code left in the context before the queries run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The A-prefixed fields hold the current row's values copied from the buffers.
      /// n1664GAMUsrSesLogDate is the null flag of the session login date, and AV11GAMAudActId is
      /// the audit action searched for.
      /// </summary>
      private short A1680GAMBrwId ;
      private short A1712GAMUsrSesAttQtyLog ;
      private int AV11GAMAudActId ;
      private long A1542GAMAudUsrSesId ;
      private long A1666GAMUsrSesUsrId ;
      private long A1655GAMUsrSesId ;
      private string AV12UsrLogin ;
      private string GXt_char1 ;
      private string A1660GAMUsrSesIniURL ;
      private string A1659GAMUsrSesIPAdd ;
      private DateTime A1543GAMAudDate ;
      private DateTime A1541GAMAudUsrSesDate ;
      private DateTime A1664GAMUsrSesLogDate ;
      private DateTime A1654GAMUsrSesDate ;
      private bool n1664GAMUsrSesLogDate ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These are the one-element arrays the provider fills for each fetched row; the prefix names
      /// the cursor that writes them.
      /// </summary>
      private DateTime[] P01UB2_A1543GAMAudDate ;
      private DateTime[] P01UB2_A1541GAMAudUsrSesDate ;
      private long[] P01UB2_A1542GAMAudUsrSesId ;
      private string[] P01UB3_A1660GAMUsrSesIniURL ;
      private string[] P01UB3_A1659GAMUsrSesIPAdd ;
      private short[] P01UB3_A1680GAMBrwId ;
      private DateTime[] P01UB3_A1664GAMUsrSesLogDate ;
      private bool[] P01UB3_n1664GAMUsrSesLogDate ;
      private long[] P01UB3_A1666GAMUsrSesUsrId ;
      private short[] P01UB4_A1712GAMUsrSesAttQtyLog ;
      private DateTime[] P01UB5_A1654GAMUsrSesDate ;
      private long[] P01UB5_A1655GAMUsrSesId ;
      private string[] P01UB5_A1659GAMUsrSesIPAdd ;
      private DateTime[] P01UB6_A1654GAMUsrSesDate ;
      private long[] P01UB6_A1655GAMUsrSesId ;
      private string[] P01UB6_A1659GAMUsrSesIPAdd ;
      /// <summary>
      /// This record is reused: first for the blocked user, then for the user of the blocking
      /// session.
      /// </summary>
      private SdtGAMUsrSDT AV10GAMUsr ;
      private SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem AV13PrevFailedItem ;
      private SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem AV14PrevSucItem ;
      /// <summary>
      /// The input parameters and the output object are set by execute or executeSubmit before
      /// initialize runs.
      /// </summary>
      private SdtGAMUsrBlockedParmsSDT AV8GAMUsrBlockedParms ;
      private SdtGAMUsrBlockedSDT AV9GAMUsrBlocked ;
   }

}
