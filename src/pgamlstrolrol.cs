/*
 * Lists the roles that are members of a given role in a repository and returns them as a
 * collection of role items. Each entry point copies the list parameter, the role parameter and the
 * result collection into fields, calls initialize to bind row buffers to three cursors, and then
 * runs executePrivate. For each member row it builds a role item and can load that item's
 * per-language descriptions. It keeps the item only if it passes the profile check and is not
 * already in the result. When inherited roles are requested, it calls a nested instance on the
 * same context and the same collection to descend into that role's own members.
 */
using System;
using System.Threading;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
namespace com.jalnora.gxportal {
   public class pgamlstrolrol : GXProcedure
   {
      /// <summary>
      /// Used for a top-level call. It creates and owns its own context, so IsMain is true and
      /// cleanup closes the connections when the run ends.
      /// </summary>
      public pgamlstrolrol( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used for nested calls, including the recursive one in executePrivate. The caller's context
      /// and data store are reused, and IsMain stays false so cleanup leaves the shared connections
      /// open.
      /// </summary>
      public pgamlstrolrol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// All three arguments are by ref. The procedure works on them through fields and writes the
      /// fields back after executePrivate, so the caller sees the roles gathered into the
      /// collection it passed.
      /// </summary>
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

      public IGxCollection executeUdp( ref SdtGAMLstParSDT aP0_GAMLstPar ,
                                       ref SdtGAMLstRolRolParSDT aP1_GAMLstRolRolPar )
      {
         this.AV13GAMLstPar = aP0_GAMLstPar;
         this.AV14GAMLstRolRolPar = aP1_GAMLstRolRolPar;
         // This overload starts from a new empty result collection, as it has no list argument.
         this.AV8GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal");
         initialize();
         executePrivate();
         aP0_GAMLstPar=this.AV13GAMLstPar;
         aP1_GAMLstRolRolPar=this.AV14GAMLstRolRolPar;
         aP2_GAMLstRol=this.AV8GAMLstRol;
         return AV8GAMLstRol ;
      }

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
         // The work runs on a pool thread with a separate instance and its own context. The
         // assignments below run right after queuing and do not wait for that work to finish.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamlstrolrol.executePrivateCatch ));
         aP0_GAMLstPar=objpgamlstrolrol.AV13GAMLstPar;
         aP1_GAMLstRolRolPar=objpgamlstrolrol.AV14GAMLstRolRolPar;
         aP2_GAMLstRol=objpgamlstrolrol.AV8GAMLstRol;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is logged and not rethrown, because an exception left unhandled on a pool
            // thread would end the process.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// Cursor 0 is opened with the repository id from the list parameter and the role id from the
      /// role parameter. Each of its rows supplies a child role id, security policy and type.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00WW2 */
         pr_default.execute(0, new Object[] {AV13GAMLstPar.gxTpr_Gamrepid, AV14GAMLstRolRolPar.gxTpr_Gamrolid});
         // Every cursor loop in this class ends when getStatus returns 101 for that cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each read fills element 0 of the buffer arrays bound in initialize, so the values
            // are copied into fields before another cursor reuses the provider.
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
            // Each row gets its own item, and the item's role id is taken from the child side of
            // the membership row.
            AV9GAMRol = new SdtGAMRolSDT(context);
            AV9GAMRol.gxTpr_Gamrepid = A1539GAMRepId;
            AV9GAMRol.gxTpr_Gamrolid = A1597GAMRolMemRolChlRolId;
            AV9GAMRol.gxTpr_Gamrolsecpolid = A1592GAMRolSecPolId;
            AV9GAMRol.gxTpr_Gamroltyp = A1691GAMRolTyp;
            // Descriptions are loaded only when LoadDescriptions is exactly 1. Any other value
            // leaves the item's language collection as created.
            if ( AV13GAMLstPar.gxTpr_Loaddescriptions == 1 )
            {
               // dynParam hands cursor 1 the values its statement is built from at run time,
               // including the language filter from the list parameter, before it is executed for
               // this repository and role.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV13GAMLstPar.gxTpr_Lngfilter ,
                                                    A1594GAMRolLngId ,
                                                    A1539GAMRepId ,
                                                    AV9GAMRol.gxTpr_Gamrolid ,
                                                    A1591GAMRolId } ,
                                                    new int[] {
                                                    7, 7, 3, 3, 3
                                                    }
               });
               /* Using cursor P00WW3 */
               pr_default.execute(1, new Object[] {A1539GAMRepId, AV9GAMRol.gxTpr_Gamrolid, AV13GAMLstPar.gxTpr_Lngfilter});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1594GAMRolLngId = P00WW3_A1594GAMRolLngId[0];
                  A1591GAMRolId = P00WW3_A1591GAMRolId[0];
                  A1595GAMRolDsc = P00WW3_A1595GAMRolDsc[0];
                  n1595GAMRolDsc = P00WW3_n1595GAMRolDsc[0];
                  AV10GAMRolLngItem = new SdtGAMRolSDT_GAMRolLngItem(context);
                  AV10GAMRolLngItem.gxTpr_Gamrollngid = A1594GAMRolLngId;
                  AV10GAMRolLngItem.gxTpr_Gamroldsc = A1595GAMRolDsc;
                  // One language item is added per description row, so a role with three
                  // description rows ends with three entries.
                  AV9GAMRol.gxTpr_Gamrollng.Add(AV10GAMRolLngItem, 0);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            // S1127 sets AV12RolOK and, through S121, adds the item to the result when it passes
            // both checks.
            S1127 ();
            if ( returnInSub )
            {
               // If a subroutine set returnInSub, cursor 0 is closed and cleanup runs before the
               // early return.
               pr_default.close(0);
               cleanup();
               return;
            }
            if ( AV12RolOK == 1 )
            {
               // Recursion happens only for a role that was just added. A role already in the
               // result gets AV12RolOK 0 in S121, so a cycle such as A to B to A stops on the
               // second visit to A.
               if ( AV14GAMLstRolRolPar.gxTpr_Listinheritedroles == 1 )
               {
                  // The role parameter object is shared with the nested call, so its role id is
                  // overwritten with the child id. Cursor 0 of this instance was already opened
                  // with the earlier id, so this loop keeps reading its own rows.
                  AV14GAMLstRolRolPar.gxTpr_Gamrolid = A1597GAMRolMemRolChlRolId;
                  // The nested instance uses this context and the same result collection, so roles
                  // found at any depth land in one list.
                  new pgamlstrolrol(context ).execute(  ref  AV13GAMLstPar,  ref  AV14GAMLstRolRolPar,  ref  AV8GAMLstRol) ;
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// With a profile id of 0 every role passes. Otherwise a role passes only if cursor 2 returns
      /// a row for the repository, profile and role, and the loop breaks after the first row
      /// because one is enough.
      /// </summary>
      protected void S1127( )
      {
         /* 'CHECKPROFILE' Routine */
         AV12RolOK = 0;
         if ( ! (0==AV14GAMLstRolRolPar.gxTpr_Gamproid) )
         {
            /* Using cursor P00WW4 */
            pr_default.execute(2, new Object[] {AV13GAMLstPar.gxTpr_Gamrepid, AV14GAMLstRolRolPar.gxTpr_Gamproid, AV9GAMRol.gxTpr_Gamrolid});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1564GAMProRolRolId = P00WW4_A1564GAMProRolRolId[0];
               A1563GAMProRolProId = P00WW4_A1563GAMProRolProId[0];
               A1539GAMRepId = P00WW4_A1539GAMRepId[0];
               AV12RolOK = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(2);
         }
         else
         {
            AV12RolOK = 1;
         }
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Searches the result collection with indexes 1 to Count, comparing role ids only, and adds
      /// the item when no match is found. Example: with roles 5 and 8 already listed, role 8 is
      /// rejected and role 9 is added.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKIFROLALREADYINRESULTS' Routine */
         if ( AV12RolOK == 1 )
         {
            AV20GXV1 = 1;
            while ( AV20GXV1 <= AV8GAMLstRol.Count )
            {
               AV11GAMRolChk = ((SdtGAMRolSDT)AV8GAMLstRol.Item(AV20GXV1));
               if ( AV11GAMRolChk.gxTpr_Gamrolid == AV9GAMRol.gxTpr_Gamrolid )
               {
                  AV12RolOK = 0;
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
      /// Connections are closed only by an instance that owns its context, so nested calls leave
      /// them open for their caller.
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
      /// Each cursor gets one-element buffer arrays, passed to DataStoreProvider as groups for
      /// cursors 0, 1 and 2. A row read writes its columns into element 0, so the order inside each
      /// group must match the cursor's columns. Every entry point calls this before executePrivate.
      /// </summary>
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set by S1127 and S121: after S121 runs, 1 means the current role was added to the result
      /// and 0 means it was skipped.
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
      private String scmdbuf ;
      private String AV13GAMLstPar_gxTpr_Lngfilter ;
      private String A1594GAMRolLngId ;
      private String A1595GAMRolDsc ;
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
      private String[] P00WW3_A1594GAMRolLngId ;
      private int[] P00WW3_A1591GAMRolId ;
      private String[] P00WW3_A1595GAMRolDsc ;
      private bool[] P00WW3_n1595GAMRolDsc ;
      private int[] P00WW4_A1564GAMProRolRolId ;
      private int[] P00WW4_A1563GAMProRolProId ;
      private int[] P00WW4_A1539GAMRepId ;
      /// <summary>
      /// The result collection is shared by reference with the caller and with every nested call.
      /// S121 both searches it and extends it.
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
