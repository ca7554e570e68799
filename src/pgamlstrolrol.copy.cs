/*
 * Lists the roles under a given parent role, optionally with per-language descriptions, and
 * optionally follows inherited roles by recursion. Cursor 0 walks the parent's child rows, and
 * each child becomes a role object, with descriptions from cursor 1 when asked. ADD.ROL then
 * checks the role against the profile, and CHECK.ALREADY.ADD appends it unless its id is already
 * listed. When a role is newly added and inherited roles are wanted, a nested instance repeats the
 * work for that child. It uses the same parameter objects and the same result collection, so the
 * collection gathers the whole tree.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Xml.Serialization;

namespace com.jalnora.gxportal
{
   public class pgamlstrolrol : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores, and IsMain true, so cleanup closes
      /// connections.
      /// </summary>
      public pgamlstrolrol( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use: shares the caller's context and keeps IsMain false, leaving connections open
      /// for the caller.
      /// </summary>
      public pgamlstrolrol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref SdtGAMLstParSDT aP0_GAMLstPar ,
                           ref SdtGAMLstRolRolParSDT aP1_GAMLstRolRolPar ,
                           ref IGxCollection aP2_GAMLstRol )
      {
         this.AV13GAMLstPar = aP0_GAMLstPar;
         this.AV14GAMLstRolRolPar = aP1_GAMLstRolRolPar;
         this.AV8GAMLstRol = aP2_GAMLstRol;
         initialize();
         executePrivate();
         aP0_GAMLstPar=this.AV13GAMLstPar;
         aP1_GAMLstRolRolPar=this.AV14GAMLstRolRolPar;
         aP2_GAMLstRol=this.AV8GAMLstRol;
      }

      /// <summary>
      /// Starts from an empty GAMRolSDT collection and returns it once execute has filled it.
      /// </summary>
      public IGxCollection executeUdp( ref SdtGAMLstParSDT aP0_GAMLstPar ,
                                       ref SdtGAMLstRolRolParSDT aP1_GAMLstRolRolPar )
      {
         aP2_GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal");
         execute(ref aP0_GAMLstPar, ref aP1_GAMLstRolRolPar, ref aP2_GAMLstRol);
         return AV8GAMLstRol ;
      }

      /// <summary>
      /// The ref arguments get back the very objects the background run works on, and the call
      /// returns without waiting for that run.
      /// </summary>
      public void executeSubmit( ref SdtGAMLstParSDT aP0_GAMLstPar ,
                                 ref SdtGAMLstRolRolParSDT aP1_GAMLstRolRolPar ,
                                 ref IGxCollection aP2_GAMLstRol )
      {
         pgamlstrolrol objpgamlstrolrol;
         objpgamlstrolrol = new pgamlstrolrol();
         objpgamlstrolrol.AV13GAMLstPar = aP0_GAMLstPar;
         objpgamlstrolrol.AV14GAMLstRolRolPar = aP1_GAMLstRolRolPar;
         objpgamlstrolrol.AV8GAMLstRol = aP2_GAMLstRol;
         objpgamlstrolrol.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgamlstrolrol.executePrivateCatch ));
         aP0_GAMLstPar=objpgamlstrolrol.AV13GAMLstPar;
         aP1_GAMLstRolRolPar=objpgamlstrolrol.AV14GAMLstRolRolPar;
         aP2_GAMLstRol=objpgamlstrolrol.AV8GAMLstRol;
      }

      /// <summary>
      /// Thread-pool entry point; exceptions are written to the event log because no caller waits
      /// for them.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e );
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00WW2 */
         pr_default.execute(0, new Object[] {AV13GAMLstPar.gxTpr_Gamrepid, AV14GAMLstRolRolPar.gxTpr_Gamrolid});
         // Cursor 0 is filtered by repository id and parent role id. Each row yields one child
         // role, and readNext advances until status 101 ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1539GAMRepId = P00WW2_A1539GAMRepId[0];
            A1596GAMRolMemRolParRolId = P00WW2_A1596GAMRolMemRolParRolId[0];
            A1597GAMRolMemRolChlRolId = P00WW2_A1597GAMRolMemRolChlRolId[0];
            A1592GAMRolSecPolId = P00WW2_A1592GAMRolSecPolId[0];
            n1592GAMRolSecPolId = P00WW2_n1592GAMRolSecPolId[0];
            A1691GAMRolTyp = P00WW2_A1691GAMRolTyp[0];
            n1691GAMRolTyp = P00WW2_n1691GAMRolTyp[0];
            A1592GAMRolSecPolId = P00WW2_A1592GAMRolSecPolId[0];
            n1592GAMRolSecPolId = P00WW2_n1592GAMRolSecPolId[0];
            A1691GAMRolTyp = P00WW2_A1691GAMRolTyp[0];
            n1691GAMRolTyp = P00WW2_n1691GAMRolTyp[0];
            // A new role object per row keeps list entries distinct; the child role id, not the
            // parent's, becomes its role id.
            AV9GAMRol = new SdtGAMRolSDT(context);
            AV9GAMRol.gxTpr_Gamrepid = A1539GAMRepId;
            AV9GAMRol.gxTpr_Gamrolid = A1597GAMRolMemRolChlRolId;
            AV9GAMRol.gxTpr_Gamrolsecpolid = A1592GAMRolSecPolId;
            AV9GAMRol.gxTpr_Gamroltyp = A1691GAMRolTyp;
            // Per-language descriptions are read only when Loaddescriptions is 1; otherwise none
            // are added to the role.
            if ( AV13GAMLstPar.gxTpr_Loaddescriptions == 1 )
            {
               // The language filter and related values are handed to dynParam before cursor 1 is
               // opened, so the cursor can take the filter into account.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV13GAMLstPar.gxTpr_Lngfilter ,
                                                    A1594GAMRolLngId ,
                                                    A1539GAMRepId ,
                                                    AV9GAMRol.gxTpr_Gamrolid ,
                                                    A1591GAMRolId } ,
                                                    new int[]{
                                                    7, 7, 3, 3, 3
                                                    }
               });
               /* Using cursor P00WW3 */
               pr_default.execute(1, new Object[] {A1539GAMRepId, AV9GAMRol.gxTpr_Gamrolid, AV13GAMLstPar.gxTpr_Lngfilter});
               // Each description row adds one language item, holding the language id and
               // description, to the role being built.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1594GAMRolLngId = P00WW3_A1594GAMRolLngId[0];
                  A1591GAMRolId = P00WW3_A1591GAMRolId[0];
                  A1595GAMRolDsc = P00WW3_A1595GAMRolDsc[0];
                  n1595GAMRolDsc = P00WW3_n1595GAMRolDsc[0];
                  AV10GAMRolLngItem = new SdtGAMRolSDT_GAMRolLngItem(context);
                  AV10GAMRolLngItem.gxTpr_Gamrollngid = A1594GAMRolLngId;
                  AV10GAMRolLngItem.gxTpr_Gamroldsc = A1595GAMRolDsc;
                  AV9GAMRol.gxTpr_Gamrollng.Add(AV10GAMRolLngItem, 0);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            /* Execute user subroutine: 'ADD.ROL' */
            S1127 ();
            // If a subroutine has set returnInSub, the outer cursor is closed and cleanup runs
            // before returning, skipping the remaining rows.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            // Recursion happens only for a role just added to the list. A role reached a second
            // time, for example in a cycle where 7 leads back to 4, is neither added nor expanded
            // again, so the walk ends.
            if ( (AV12RolOK==1) && ( AV14GAMLstRolRolPar.gxTpr_Listinheritedroles == 1 ) )
            {
               // The shared parameter object gets the child id so the nested instance lists that
               // child's own children. It is passed by ref and not restored, so afterwards it
               // holds whatever id the nested walk last set.
               AV14GAMLstRolRolPar.gxTpr_Gamrolid = A1597GAMRolMemRolChlRolId;
               // Built with this context, the nested instance has IsMain false, so its cleanup
               // leaves the connections open.
               new pgamlstrolrol(context ).execute( ref  AV13GAMLstPar, ref  AV14GAMLstRolRolPar, ref  AV8GAMLstRol) ;
            }
            // Cursor 0 was opened with the original parent id as a value, so changing the
            // parameter object above does not alter the rows still to be read here.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// ADD.ROL sets AV12RolOK to 1 when the role may be listed. With a profile id of 0 every role
      /// qualifies. Otherwise cursor 2 must find a row linking repository, profile and role, and
      /// only its first row is read. CHECK.ALREADY.ADD may still reset the flag afterwards.
      /// </summary>
      protected void S1127( )
      {
         /* 'ADD.ROL' Routine */
         AV12RolOK = 0;
         if ( 0 != AV14GAMLstRolRolPar.gxTpr_Gamproid )
         {
            /* Using cursor P00WW4 */
            pr_default.execute(2, new Object[] {AV13GAMLstPar.gxTpr_Gamrepid, AV14GAMLstRolRolPar.gxTpr_Gamproid, AV9GAMRol.gxTpr_Gamrolid});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1564GAMProRolRolId = P00WW4_A1564GAMProRolRolId[0];
               A1563GAMProRolProId = P00WW4_A1563GAMProRolProId[0];
               A1539GAMRepId = P00WW4_A1539GAMRepId[0];
               AV12RolOK = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
         }
         else
         {
            AV12RolOK = 1;
         }
         /* Execute user subroutine: 'CHECK.ALREADY.ADD' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// CHECK.ALREADY.ADD scans the collection for the same role id, dropping the flag to 0 and
      /// stopping on a match; otherwise it appends the role. For example, if the list holds roles 4
      /// and 7, a new role 7 matches at item 2, so it is neither added nor expanded.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECK.ALREADY.ADD' Routine */
         if ( AV12RolOK == 1 )
         {
            AV20GXV1 = 1;
            // Collection items are numbered from 1, so the counter starts at 1 and runs up to
            // Count inclusive.
            while ( AV20GXV1 <= AV8GAMLstRol.Count )
            {
               AV11GAMRolChk = ((SdtGAMRolSDT)AV8GAMLstRol.Item(AV20GXV1));
               if ( AV11GAMRolChk.gxTpr_Gamrolid == AV9GAMRol.gxTpr_Gamrolid )
               {
                  AV12RolOK = 0;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV20GXV1 = (int)(AV20GXV1+1);
            }
            if ( AV12RolOK == 1 )
            {
               AV8GAMLstRol.Add(AV9GAMRol, 0);
            }
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends through exitApplication.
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

      public override void initialize( )
      {
         scmdbuf = "";
         P00WW2_A1539GAMRepId = new int[1] ;
         P00WW2_A1596GAMRolMemRolParRolId = new int[1] ;
         P00WW2_A1597GAMRolMemRolChlRolId = new int[1] ;
         P00WW2_A1592GAMRolSecPolId = new int[1] ;
         P00WW2_n1592GAMRolSecPolId = new bool[] {false} ;
         P00WW2_A1691GAMRolTyp = new int[1] ;
         P00WW2_n1691GAMRolTyp = new bool[] {false} ;
         AV9GAMRol = new SdtGAMRolSDT(context);
         A1594GAMRolLngId = "";
         P00WW3_A1539GAMRepId = new int[1] ;
         P00WW3_A1594GAMRolLngId = new string[] {""} ;
         P00WW3_A1591GAMRolId = new int[1] ;
         P00WW3_A1595GAMRolDsc = new string[] {""} ;
         P00WW3_n1595GAMRolDsc = new bool[] {false} ;
         A1595GAMRolDsc = "";
         AV10GAMRolLngItem = new SdtGAMRolSDT_GAMRolLngItem(context);
         P00WW4_A1564GAMProRolRolId = new int[1] ;
         P00WW4_A1563GAMProRolProId = new int[1] ;
         P00WW4_A1539GAMRepId = new int[1] ;
         AV11GAMRolChk = new SdtGAMRolSDT(context);
         // Three cursors share pr_default: 0 reads child rows, 1 reads descriptions and 2 runs the
         // profile check. Each result array has one element that every fetch overwrites.
         pr_default = new DataStoreProvider(context, new pgamlstrolrol__default(),
            new Object[][] {
                new Object[] {
               P00WW2_A1539GAMRepId, P00WW2_A1596GAMRolMemRolParRolId, P00WW2_A1597GAMRolMemRolChlRolId, P00WW2_A1592GAMRolSecPolId, P00WW2_n1592GAMRolSecPolId, P00WW2_A1691GAMRolTyp, P00WW2_n1691GAMRolTyp
               }
               , new Object[] {
               P00WW3_A1539GAMRepId, P00WW3_A1594GAMRolLngId, P00WW3_A1591GAMRolId, P00WW3_A1595GAMRolDsc, P00WW3_n1595GAMRolDsc
               }
               , new Object[] {
               P00WW4_A1564GAMProRolRolId, P00WW4_A1563GAMProRolProId, P00WW4_A1539GAMRepId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1 when the current role may be added, 0 otherwise; set by ADD.ROL and possibly cleared by
      /// CHECK.ALREADY.ADD.
      /// </summary>
      private short AV12RolOK ;
      private int A1539GAMRepId ;
      private int A1596GAMRolMemRolParRolId ;
      private int A1597GAMRolMemRolChlRolId ;
      private int A1592GAMRolSecPolId ;
      private int A1691GAMRolTyp ;
      private int AV9GAMRol_gxTpr_Gamrolid ;
      private int A1591GAMRolId ;
      private int A1564GAMProRolRolId ;
      private int A1563GAMProRolProId ;
      private int AV20GXV1 ;
      private string scmdbuf ;
      private string AV13GAMLstPar_gxTpr_Lngfilter ;
      private string A1594GAMRolLngId ;
      private string A1595GAMRolDsc ;
      private bool n1592GAMRolSecPolId ;
      private bool n1691GAMRolTyp ;
      private bool n1595GAMRolDsc ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private SdtGAMLstParSDT aP0_GAMLstPar ;
      private SdtGAMLstRolRolParSDT aP1_GAMLstRolRolPar ;
      private IGxCollection aP2_GAMLstRol ;
      private IDataStoreProvider pr_default ;
      private int[] P00WW2_A1539GAMRepId ;
      private int[] P00WW2_A1596GAMRolMemRolParRolId ;
      private int[] P00WW2_A1597GAMRolMemRolChlRolId ;
      private int[] P00WW2_A1592GAMRolSecPolId ;
      private bool[] P00WW2_n1592GAMRolSecPolId ;
      private int[] P00WW2_A1691GAMRolTyp ;
      private bool[] P00WW2_n1691GAMRolTyp ;
      private int[] P00WW3_A1539GAMRepId ;
      private string[] P00WW3_A1594GAMRolLngId ;
      private int[] P00WW3_A1591GAMRolId ;
      private string[] P00WW3_A1595GAMRolDsc ;
      private bool[] P00WW3_n1595GAMRolDsc ;
      private int[] P00WW4_A1564GAMProRolRolId ;
      private int[] P00WW4_A1563GAMProRolProId ;
      private int[] P00WW4_A1539GAMRepId ;
      /// <summary>
      /// Result list shared with nested instances; the attribute declares its item type as
      /// SdtGAMRolSDT.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGAMRolSDT ))]
      private IGxCollection AV8GAMLstRol ;
      private SdtGAMRolSDT AV9GAMRol ;
      private SdtGAMRolSDT AV11GAMRolChk ;
      private SdtGAMRolSDT_GAMRolLngItem AV10GAMRolLngItem ;
      private SdtGAMLstParSDT AV13GAMLstPar ;
      private SdtGAMLstRolRolParSDT AV14GAMLstRolRolPar ;
   }

}
