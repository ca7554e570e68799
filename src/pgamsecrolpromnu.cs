/*
 * Checks the caller's security session first and, if it is valid, scans role permission rows for
 * one menu of a program. pgamsecses is called in check mode with the web-session value from the
 * API parameters; on error, its id is copied into that structure and the result stays "N".
 * Otherwise cursor P01RM2 is opened for the session's repository, program and menu. Each row's
 * role is looked up in the session's role list until one matches, and that row's permission
 * becomes the result.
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
   /// Permission of the session's roles on one menu of a program: "A" (allow), "D" (deny) or "N"
   /// when no role of the session has a permission on the menu. Deny wins when roles disagree.
   /// </summary>
   public class pgamsecrolpromnu : GXProcedure
   {
      public pgamsecrolpromnu( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context and its connections, so cleanup will not close them.
      /// </summary>
      public pgamsecrolpromnu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP2_GAMApiPar carries the web-session value in and any session error out. aP3_Permission
      /// is "N" unless a role of the session matches a row.
      /// </summary>
      public void execute( int aP0_GAMProId ,
                           long aP1_GAMProMnuId ,
                           ref SdtGAMApiParSDT aP2_GAMApiPar ,
                           out string aP3_Permission )
      {
         this.AV13GAMProId = aP0_GAMProId;
         this.AV14GAMProMnuId = aP1_GAMProMnuId;
         this.AV12GAMApiPar = aP2_GAMApiPar;
         this.AV11Permission = "" ;
         initialize();
         executePrivate();
         aP2_GAMApiPar=this.AV12GAMApiPar;
         aP3_Permission=this.AV11Permission;
      }

      /// <summary>
      /// Runs on a thread-pool thread through a new instance and returns without waiting for it;
      /// worker errors are logged.
      /// </summary>
      public void executeSubmit( int aP0_GAMProId ,
                                 long aP1_GAMProMnuId ,
                                 ref SdtGAMApiParSDT aP2_GAMApiPar ,
                                 out string aP3_Permission )
      {
         pgamsecrolpromnu objpgamsecrolpromnu;
         objpgamsecrolpromnu = new pgamsecrolpromnu();
         objpgamsecrolpromnu.AV13GAMProId = aP0_GAMProId;
         objpgamsecrolpromnu.AV14GAMProMnuId = aP1_GAMProMnuId;
         objpgamsecrolpromnu.AV12GAMApiPar = aP2_GAMApiPar;
         objpgamsecrolpromnu.AV11Permission = "" ;
         objpgamsecrolpromnu.initialize();
         ThreadPool.QueueUserWorkItem( objpgamsecrolpromnu.executePrivateCatch );
         aP2_GAMApiPar=objpgamsecrolpromnu.AV12GAMApiPar;
         aP3_Permission=this.AV11Permission;
      }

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

      private void executePrivate( )
      {
         // Set first, so every early return, including a failed session check, reports "N".
         AV11Permission = "N";
         AV9GAMSecPar = new SdtGAMSecParSDT(context) ;
         AV9GAMSecPar.gxTpr_Gamsecsesmode = "CHK";
         AV9GAMSecPar.gxTpr_Gamsecwssession = AV12GAMApiPar.gxTpr_Gamsecwssession;
         // pgamsecses receives the session structure by ref, and its repository id and role list
         // are read below.
         new pgamsecses(context ).execute( ref  AV10GAMSecSes, ref  AV9GAMSecPar) ;
         // Error code 1 from the session check is passed on in the API parameters together with
         // its id, and the menu is not looked at.
         if ( AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
         {
            AV12GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV12GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
            cleanup();
            return  ;
         }
         /* Using cursor P01RM2 */
         pr_default.execute(0, new Object[] {AV10GAMSecSes.gxTpr_Gamrepid, AV13GAMProId, AV14GAMProMnuId});
         // The rows come with 'D' ahead of 'A'; the first row of a role of the session decides.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1539GAMRepId = P01RM2_A1539GAMRepId[0];
            A1561GAMProId = P01RM2_A1561GAMProId[0];
            A2285GAMProMnuId = P01RM2_A2285GAMProMnuId[0];
            A2387GAMRolProMnuPrm = P01RM2_A2387GAMRolProMnuPrm[0];
            n2387GAMRolProMnuPrm = P01RM2_n2387GAMRolProMnuPrm[0];
            A1591GAMRolId = P01RM2_A1591GAMRolId[0];
            // Linear search of the session's role ids, which GetNumeric indexes from 1. AV15SesRol
            // becomes 1 on a match, and the scan still runs to the end of the list.
            AV15SesRol = 0;
            AV16GXV1 = 1;
            while ( AV16GXV1 <= AV10GAMSecSes.gxTpr_Gamrolid.Count )
            {
               if ( (int)(AV10GAMSecSes.gxTpr_Gamrolid.GetNumeric(AV16GXV1)) == A1591GAMRolId )
               {
                  AV15SesRol = 1;
               }
               AV16GXV1 = (int)(AV16GXV1+1);
            }
            // Example: session roles {3, 7} and rows (role 5, D), (role 7, D), (role 3, A). Role 5
            // is not in the session, so the next row is read; role 7 matches, and the result is
            // "D" without reaching role 3.
            if ( AV15SesRol == 1 )
            {
               AV11Permission = A2387GAMRolProMnuPrm;
               // Leaving here skips readNext; the cursor is closed just below in either case.
               break;
            }
            // Rows of roles outside the session are passed over, and if none match, the result
            // stays "N".
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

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
      /// Must run before executePrivate: it creates the two SDTs and builds pr_default over the
      /// one-slot P01RM2 buffers. Each fetched row lands in index 0 of these arrays, in the order
      /// they are listed.
      /// </summary>
      public override void initialize( )
      {
         AV9GAMSecPar = new SdtGAMSecParSDT(context);
         AV10GAMSecSes = new SdtGAMSecSesSDT(context);
         A2387GAMRolProMnuPrm = "";
         P01RM2_A1539GAMRepId = new int[1] ;
         P01RM2_A1561GAMProId = new int[1] ;
         P01RM2_A2285GAMProMnuId = new long[1] ;
         P01RM2_A2387GAMRolProMnuPrm = new string[] {""} ;
         P01RM2_n2387GAMRolProMnuPrm = new bool[] {false} ;
         P01RM2_A1591GAMRolId = new int[1] ;
         pr_default = new DataStoreProvider(context, new pgamsecrolpromnu__default(),
            new Object[][] {
                new Object[] {
               P01RM2_A1539GAMRepId, P01RM2_A1561GAMProId, P01RM2_A2285GAMProMnuId, P01RM2_A2387GAMRolProMnuPrm, P01RM2_n2387GAMRolProMnuPrm, P01RM2_A1591GAMRolId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 when the current row's role is in the session's role list.
      /// </summary>
      private short AV15SesRol ;
      private int AV13GAMProId ;
      /// <summary>
      /// 1-based index into the session's role list.
      /// </summary>
      private int AV16GXV1 ;
      private int A1539GAMRepId ;
      private int A1561GAMProId ;
      private int A1591GAMRolId ;
      private long AV14GAMProMnuId ;
      private long A2285GAMProMnuId ;
      private string AV11Permission ;
      private string A2387GAMRolProMnuPrm ;
      private bool n2387GAMRolProMnuPrm ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01RM2_A1539GAMRepId ;
      private int[] P01RM2_A1561GAMProId ;
      private long[] P01RM2_A2285GAMProMnuId ;
      private string[] P01RM2_A2387GAMRolProMnuPrm ;
      private bool[] P01RM2_n2387GAMRolProMnuPrm ;
      private int[] P01RM2_A1591GAMRolId ;
      private SdtGAMSecParSDT AV9GAMSecPar ;
      private SdtGAMSecSesSDT AV10GAMSecSes ;
      private SdtGAMApiParSDT AV12GAMApiPar ;
   }

}
