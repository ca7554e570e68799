/*
 * Checks a proposed password for a repository user and reports the outcome in the error part of
 * the API parameter: Gamerr 1 with a Gamerrid code on failure, 0 otherwise. execute or executeUdp
 * calls initialize, which wires the data-store buffers, and then executePrivate, which runs the
 * checks in order: repository id, confirmation match, then the security-policy rules. For an
 * existing user it also derives the repository key in S1294 and compares the password with the
 * decrypted stored history before S1169 applies the length and digit rules. Each path ends in
 * cleanup, which closes connections only for an instance that created its own context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace com.jalnora.gxportal {
public class pgamvalpwd : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it creates and owns its context, so IsMain is true and cleanup closes
   /// the connections.
   /// </summary>
   public pgamvalpwd( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore( "Default");
      IsMain = true;
      context.SetTheme("GXportalTheme");
   }

   /// <summary>
   /// Shares the caller's context. With IsMain false, closing connections is left to the caller.
   /// </summary>
   public pgamvalpwd( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore( "Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Runs synchronously. The checked input and the result object are handed back through the ref
   /// parameters.
   /// </summary>
   public void execute( ref SdtGAMValPwdSDT aP0_GAMValPwd ,
                        ref SdtGAMApiParSDT aP1_GAMApiParm )
   {
      this.AV14GAMValPwd = aP0_GAMValPwd;
      this.AV13GAMApiParm = aP1_GAMApiParm;
      initialize();
      executePrivate();
      aP0_GAMValPwd=this.AV14GAMValPwd;
      aP1_GAMApiParm=this.AV13GAMApiParm;
   }

   /// <summary>
   /// Creates the result object itself and returns it, so the caller supplies only the password
   /// data.
   /// </summary>
   public SdtGAMApiParSDT executeUdp( ref SdtGAMValPwdSDT aP0_GAMValPwd )
   {
      this.AV14GAMValPwd = aP0_GAMValPwd;
      this.AV13GAMApiParm = new SdtGAMApiParSDT(context);
      initialize();
      executePrivate();
      aP0_GAMValPwd=this.AV14GAMValPwd;
      aP1_GAMApiParm=this.AV13GAMApiParm;
      return AV13GAMApiParm ;
   }

   /// <summary>
   /// Runs the check on a thread-pool thread, using a separate instance with its own context. The
   /// ref parameters are reassigned right after queueing, without waiting for the work item to
   /// finish.
   /// </summary>
   public void executeSubmit( ref SdtGAMValPwdSDT aP0_GAMValPwd ,
                              ref SdtGAMApiParSDT aP1_GAMApiParm )
   {
      pgamvalpwd executePrivateObject = new pgamvalpwd();
      executePrivateObject.AV14GAMValPwd = aP0_GAMValPwd;
      executePrivateObject.AV13GAMApiParm = aP1_GAMApiParm;
      executePrivateObject.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( executePrivateObject.executePrivateCatch );
      aP0_GAMValPwd=executePrivateObject.AV14GAMValPwd;
      aP1_GAMApiParm=executePrivateObject.AV13GAMApiParm;
   }

   /// <summary>
   /// Exceptions on the pool thread are written to the event log instead of being rethrown.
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
   /// Resets the error to 0 first, so a passing check leaves Gamerr 0. Each failed check sets
   /// Gamerr 1 and a code, and later checks run only in the else branches.
   /// </summary>
   private void executePrivate( )
   {
      AV13GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context);
      AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = (short)(0);
      AV15Now = DateTimeUtil.Now( );
      // Order of rejection: a repository id of 0 gives code 15, and a password that differs from
      // its confirmation gives code 14. The policy checks run only if both of these pass.
      if ( 0 == AV14GAMValPwd.gxTpr_Gamrepid )
      {
         AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = (short)(1);
         AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 15;
      }
      else if ( StringUtil.StrCmp(AV14GAMValPwd.gxTpr_Gamusrpwd, AV14GAMValPwd.gxTpr_Gamusrpwdconf) != 0 )
      {
         AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = (short)(1);
         AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 14;
      }
      else
      {
         // User id 0: there is no history to compare, so only the policy rules apply. A supplied
         // policy id is used directly; otherwise pgamretusrsecpol resolves one from the repository
         // and user ids.
         if ( 0 == AV14GAMValPwd.gxTpr_Gamusrid )
         {
            AV8GAMApiParmSecPol = new SdtGAMApiParSDT(context);
            AV8GAMApiParmSecPol.gxTpr_Gammode = "DSP";
            AV9GAMSecPol = new SdtGAMSecPolSDT(context);
            AV9GAMSecPol.gxTpr_Gamrepid = AV14GAMValPwd.gxTpr_Gamrepid;
            if ( 0 == AV14GAMValPwd.gxTpr_Gamsecpolid )
            {
               GXt_int1 = AV9GAMSecPol.gxTpr_Gamsecpolid;
               new com.jalnora.gxportal.pgamretusrsecpol(context ).execute( AV14GAMValPwd.gxTpr_Gamrepid, AV14GAMValPwd.gxTpr_Gamusrid, out  GXt_int1) ;
               AV9GAMSecPol.gxTpr_Gamsecpolid = GXt_int1;
               new com.jalnora.gxportal.pgamapisecpol(context ).execute( ref  AV9GAMSecPol, ref  AV8GAMApiParmSecPol) ;
               // S1169 runs only when loading the policy reports Gamerr 0.
               if ( AV8GAMApiParmSecPol.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
               {
                  /* Execute user subroutine: 'VALIDATE.PASSWORD' */
                  S1169 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               AV9GAMSecPol.gxTpr_Gamsecpolid = AV14GAMValPwd.gxTpr_Gamsecpolid;
               new com.jalnora.gxportal.pgamapisecpol(context ).execute( ref  AV9GAMSecPol, ref  AV8GAMApiParmSecPol) ;
               if ( AV8GAMApiParmSecPol.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
               {
                  /* Execute user subroutine: 'VALIDATE.PASSWORD' */
                  S1169 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         else
         {
            // Existing user: the policy id is always resolved through pgamretusrsecpol, whatever
            // id was supplied, and the policy is loaded with mode DSP.
            AV8GAMApiParmSecPol = new SdtGAMApiParSDT(context);
            AV8GAMApiParmSecPol.gxTpr_Gammode = "DSP";
            AV9GAMSecPol = new SdtGAMSecPolSDT(context);
            AV9GAMSecPol.gxTpr_Gamrepid = AV14GAMValPwd.gxTpr_Gamrepid;
            GXt_int1 = AV9GAMSecPol.gxTpr_Gamsecpolid;
            new com.jalnora.gxportal.pgamretusrsecpol(context ).execute( AV14GAMValPwd.gxTpr_Gamrepid, AV14GAMValPwd.gxTpr_Gamusrid, out  GXt_int1) ;
            AV9GAMSecPol.gxTpr_Gamsecpolid = GXt_int1;
            new com.jalnora.gxportal.pgamapisecpol(context ).execute( ref  AV9GAMSecPol, ref  AV8GAMApiParmSecPol) ;
            if ( AV8GAMApiParmSecPol.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
            {
               // S1294 must run before the history loop, because AV20Key is needed to decrypt the
               // stored passwords.
               AV21GAMRepId = AV14GAMValPwd.gxTpr_Gamrepid;
               /* Execute user subroutine: 'GENERATEREPKEY' */
               S1294 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Rows are counted in the order cursor 0 returns them. The first N rows are
               // decrypted and compared after trimming, where N is the policy's history amount
               // parsed with a period as decimal separator. Later rows are passed to cursor 1 with
               // their repository, user and date. Example: an amount of "3" with five rows
               // compares rows 1–3 and sends rows 4 and 5 to cursor 1.
               AV16CountPwds = 0;
               /* Using cursor P00WR2 */
               pr_default.execute(0, new Object[] {AV14GAMValPwd.gxTpr_Gamrepid, AV14GAMValPwd.gxTpr_Gamusrid});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1648GAMUsrHisPwdUsrId = P00WR2_A1648GAMUsrHisPwdUsrId[0];
                  A1539GAMRepId = P00WR2_A1539GAMRepId[0];
                  A1650GAMUsrHisPwdPwd = P00WR2_A1650GAMUsrHisPwdPwd[0];
                  n1650GAMUsrHisPwdPwd = P00WR2_n1650GAMUsrHisPwdPwd[0];
                  A1649GAMUsrHisPwdDate = P00WR2_A1649GAMUsrHisPwdDate[0];
                  AV16CountPwds = (int)(AV16CountPwds+1);
                  if ( System.Convert.ToDecimal(AV16CountPwds) <= NumberUtil.Val( AV9GAMSecPol.gxTpr_Gamsecpolamohispwd, ".") )
                  {
                     // A match sets code 11 and returns at once. Cursor 0 is closed first, because
                     // the loop is left before it reaches its own close.
                     if ( StringUtil.StrCmp(StringUtil.Trim( Crypto.Decrypt64( A1650GAMUsrHisPwdPwd, AV20Key)), StringUtil.Trim( AV14GAMValPwd.gxTpr_Gamusrpwd)) == 0 )
                     {
                        AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = (short)(1);
                        AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 11;
                        pr_default.close(0);
                        cleanup();
                        return;
                     }
                  }
                  else
                  {
                     /* Using cursor P00WR3 */
                     pr_default.execute(1, new Object[] {A1539GAMRepId, A1648GAMUsrHisPwdUsrId, A1649GAMUsrHisPwdDate});
                     pr_default.close(1);
                  }
                  pr_default.readNext(0);
               }
               // After the loop, a password not found in the history is still checked against the
               // length and digit rules.
               pr_default.close(0);
               /* Execute user subroutine: 'VALIDATE.PASSWORD' */
               S1169 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
      }
      cleanup();
   }

   /// <summary>
   /// Applies the policy. The trimmed length must reach the minimum, or code 12 is set. Only when
   /// that passes and the required digit count is above 0 does it count the characters equal to
   /// context.GetMessage of "0" through "9" over the untrimmed password, setting code 13 if there
   /// are too few. Example: "ab12" with minimum "4" and digit count "3" passes the length rule but
   /// counts 2, giving 13.
   /// </summary>
   protected void S1169( )
   {
      /* 'VALIDATE.PASSWORD' Routine */
      if ( System.Convert.ToDecimal(StringUtil.Len( StringUtil.Trim( AV14GAMValPwd.gxTpr_Gamusrpwd))) >= NumberUtil.Val( AV9GAMSecPol.gxTpr_Gamsecpolminlenpwd, ".") )
      {
         if ( NumberUtil.Val( AV9GAMSecPol.gxTpr_Gamsecpolamocharnum, ".") > Convert.ToDecimal( 0) )
         {
            AV10i = 1;
            AV11CountNumbers = 0;
            while ( AV10i <= StringUtil.Len( AV14GAMValPwd.gxTpr_Gamusrpwd) )
            {
               AV12Character = StringUtil.Lower( StringUtil.Substring( AV14GAMValPwd.gxTpr_Gamusrpwd, AV10i, 1));
               if ( ( StringUtil.StrCmp(AV12Character, context.GetMessage( "0")) == 0 ) || ( StringUtil.StrCmp(AV12Character, context.GetMessage( "1")) == 0 ) || ( StringUtil.StrCmp(AV12Character, context.GetMessage( "2")) == 0 ) || ( StringUtil.StrCmp(AV12Character, context.GetMessage( "3")) == 0 ) || ( StringUtil.StrCmp(AV12Character, context.GetMessage( "4")) == 0 ) || ( StringUtil.StrCmp(AV12Character, context.GetMessage( "5")) == 0 ) || ( StringUtil.StrCmp(AV12Character, context.GetMessage( "6")) == 0 ) || ( StringUtil.StrCmp(AV12Character, context.GetMessage( "7")) == 0 ) || ( StringUtil.StrCmp(AV12Character, context.GetMessage( "8")) == 0 ) || ( StringUtil.StrCmp(AV12Character, context.GetMessage( "9")) == 0 ) )
               {
                  AV11CountNumbers = (int)(AV11CountNumbers+1);
               }
               AV10i = (int)(AV10i+1);
            }
            if ( System.Convert.ToDecimal(AV11CountNumbers) < NumberUtil.Val( AV9GAMSecPol.gxTpr_Gamsecpolamocharnum, ".") )
            {
               AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = (short)(1);
               AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 13;
            }
         }
      }
      else
      {
         AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = (short)(1);
         AV13GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 12;
      }
   }

   /// <summary>
   /// Reads the repository row for AV21GAMRepId and uses only its first row. It derives AV20Key
   /// with pgamretrepkey from the row's version and upgrade values, then decrypts the audit value
   /// with that key. If no row comes back, AV20Key keeps the value set in initialize.
   /// </summary>
   protected void S1294( )
   {
      /* 'GENERATEREPKEY' Routine */
      /* Using cursor P00WR4 */
      pr_default.execute(2, new Object[] {AV21GAMRepId});
      while ( (pr_default.getStatus(2) != 101) )
      {
         A1539GAMRepId = P00WR4_A1539GAMRepId[0];
         A1567GAMRepUpg = P00WR4_A1567GAMRepUpg[0];
         n1567GAMRepUpg = P00WR4_n1567GAMRepUpg[0];
         A1566GAMRepVer = P00WR4_A1566GAMRepVer[0];
         n1566GAMRepVer = P00WR4_n1566GAMRepVer[0];
         A1572GAMRepAud = P00WR4_A1572GAMRepAud[0];
         n1572GAMRepAud = P00WR4_n1572GAMRepAud[0];
         new com.jalnora.gxportal.pgamretrepkey(context ).execute( "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV20Key) ;
         AV19GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV20Key);
         // Stops after the first row.
         if (true) break;
      }
      pr_default.close(2);
   }

   /// <summary>
   /// Runs at the end of every path and before each early return.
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
   /// Allocates one-element buffers that the cursors fill on each fetch, then creates pr_default
   /// with one buffer list per cursor: five for cursor 0, none for cursor 1 and seven for cursor 2.
   /// The loops read element 0 of these arrays after each fetch.
   /// </summary>
   public override void initialize( )
   {
      AV15Now = DateTime.MinValue;
      AV8GAMApiParmSecPol = new SdtGAMApiParSDT(context);
      AV9GAMSecPol = new SdtGAMSecPolSDT(context);
      scmdbuf = "";
      P00WR2_A1648GAMUsrHisPwdUsrId = new long[1] ;
      P00WR2_A1539GAMRepId = new int[1] ;
      P00WR2_A1650GAMUsrHisPwdPwd = new String[] {""} ;
      P00WR2_n1650GAMUsrHisPwdPwd = new bool[] {false} ;
      P00WR2_A1649GAMUsrHisPwdDate = new DateTime[] {DateTime.MinValue} ;
      A1650GAMUsrHisPwdPwd = "";
      A1649GAMUsrHisPwdDate = (DateTime)(DateTime.MinValue);
      AV20Key = "";
      AV12Character = "";
      P00WR4_A1539GAMRepId = new int[1] ;
      P00WR4_A1567GAMRepUpg = new String[] {""} ;
      P00WR4_n1567GAMRepUpg = new bool[] {false} ;
      P00WR4_A1566GAMRepVer = new String[] {""} ;
      P00WR4_n1566GAMRepVer = new bool[] {false} ;
      P00WR4_A1572GAMRepAud = new String[] {""} ;
      P00WR4_n1572GAMRepAud = new bool[] {false} ;
      A1567GAMRepUpg = "";
      A1566GAMRepVer = "";
      A1572GAMRepAud = "";
      AV19GAMRepAud = "";
      pr_default = new DataStoreProvider(context, new pgamvalpwd__default(),
         new Object[][] {
             new Object[] {
            P00WR2_A1648GAMUsrHisPwdUsrId, P00WR2_A1539GAMRepId, P00WR2_A1650GAMUsrHisPwdPwd, P00WR2_n1650GAMUsrHisPwdPwd, P00WR2_A1649GAMUsrHisPwdDate
            }
            , new Object[] {
            }
            , new Object[] {
            P00WR4_A1539GAMRepId, P00WR4_A1567GAMRepUpg, P00WR4_n1567GAMRepUpg, P00WR4_A1566GAMRepVer, P00WR4_n1566GAMRepVer, P00WR4_A1572GAMRepAud, P00WR4_n1572GAMRepAud
            }
         }
      );
      context.Gx_err = 0;
   }

   /// <summary>
   /// Receives the out value from pgamretusrsecpol before it is stored in the policy.
   /// </summary>
   private int GXt_int1 ;
   private int AV21GAMRepId ;
   /// <summary>
   /// Number of history rows seen so far, compared with the policy's history amount.
   /// </summary>
   private int AV16CountPwds ;
   private int A1539GAMRepId ;
   private int AV10i ;
   private int AV11CountNumbers ;
   private long A1648GAMUsrHisPwdUsrId ;
   private String scmdbuf ;
   private String A1650GAMUsrHisPwdPwd ;
   /// <summary>
   /// Repository key from S1294, used to decrypt the history passwords.
   /// </summary>
   private String AV20Key ;
   private String AV12Character ;
   private String A1567GAMRepUpg ;
   private String A1566GAMRepVer ;
   private String A1572GAMRepAud ;
   private String AV19GAMRepAud ;
   private DateTime AV15Now ;
   private DateTime A1649GAMUsrHisPwdDate ;
   /// <summary>
   /// Checked after each subroutine call; when it is true, the caller cleans up and returns.
   /// </summary>
   private bool returnInSub ;
   private bool n1650GAMUsrHisPwdPwd ;
   private bool n1567GAMRepUpg ;
   private bool n1566GAMRepVer ;
   private bool n1572GAMRepAud ;
   private IGxDataStore dsDefault ;
   private SdtGAMValPwdSDT aP0_GAMValPwd ;
   private SdtGAMApiParSDT aP1_GAMApiParm ;
   private SdtGAMApiParSDT AV13GAMApiParm ;
   private SdtGAMApiParSDT AV8GAMApiParmSecPol ;
   private SdtGAMSecPolSDT AV9GAMSecPol ;
   private SdtGAMValPwdSDT AV14GAMValPwd ;
   private IDataStoreProvider pr_default ;
   private long[] P00WR2_A1648GAMUsrHisPwdUsrId ;
   private int[] P00WR2_A1539GAMRepId ;
   private String[] P00WR2_A1650GAMUsrHisPwdPwd ;
   private bool[] P00WR2_n1650GAMUsrHisPwdPwd ;
   private DateTime[] P00WR2_A1649GAMUsrHisPwdDate ;
   private int[] P00WR4_A1539GAMRepId ;
   private String[] P00WR4_A1567GAMRepUpg ;
   private bool[] P00WR4_n1567GAMRepUpg ;
   private String[] P00WR4_A1566GAMRepVer ;
   private bool[] P00WR4_n1566GAMRepVer ;
   private String[] P00WR4_A1572GAMRepAud ;
   private bool[] P00WR4_n1572GAMRepAud ;
}

}
