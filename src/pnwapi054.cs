/*
 * Keeps the NWROLWEB site-role row in step with a role operation done through pgamapirol, and
 * picks the action from the mode in AV8GAMApiPar: INS, DLT, UPD or DSP. Only when pgamapirol
 * leaves Gamerr at 0 is NWROLWEB touched. INS also links the role through pgamapiprorol and then
 * inserts the row, DLT deletes it, UPD updates the catalog id or inserts the row if none exists,
 * and DSP copies the stored catalog id back. Every step reads and writes the three parameter
 * objects. pnwapi054__default supplies cursors 0 to 4, and cleanup commits on each path out.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pnwapi054 : GXProcedure
   {
		public pnwapi054( )
		{
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme( "GXportalTheme");
		}

		public pnwapi054( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
      {
      }

		/// <summary>
		/// Copies the three objects in, runs, and copies them back, so the caller sees every change
		/// made to them, including the catalog id filled in for DSP.
		/// </summary>
		public void execute( ref SdtNWRolWebSDT aP0_NWRolWeb ,
                           ref SdtGAMRolSDT aP1_GAMRol ,
                           ref SdtGAMApiParSDT aP2_GAMApiPar )
		{
			this.AV10NWRolWeb = aP0_NWRolWeb;
			this.AV9GAMRol = aP1_GAMRol;
			this.AV8GAMApiPar = aP2_GAMApiPar;
			initialize();
			executePrivate();
			aP0_NWRolWeb=this.AV10NWRolWeb;
			aP1_GAMRol=this.AV9GAMRol;
			aP2_GAMApiPar=this.AV8GAMApiPar;
		}

		/// <summary>
		/// Same as execute, but AV8GAMApiPar starts as a new parameter object rather than coming
		/// from the caller. The updated value is returned.
		/// </summary>
		public SdtGAMApiParSDT executeUdp( ref SdtNWRolWebSDT aP0_NWRolWeb ,
                                         ref SdtGAMRolSDT aP1_GAMRol )
		{
			this.AV10NWRolWeb = aP0_NWRolWeb;
			this.AV9GAMRol = aP1_GAMRol;
			this.AV8GAMApiPar = new SdtGAMApiParSDT(context);
			initialize();
			executePrivate();
			aP0_NWRolWeb=this.AV10NWRolWeb;
			aP1_GAMRol=this.AV9GAMRol;
			aP2_GAMApiPar=this.AV8GAMApiPar;
			return AV8GAMApiPar ;
		}

		/// <summary>
		/// The work runs on a pool thread against a new instance. The values copied back here come
		/// from that worker, which still holds the caller's values.
		/// </summary>
		public void executeSubmit( ref SdtNWRolWebSDT aP0_NWRolWeb ,
                                 ref SdtGAMRolSDT aP1_GAMRol ,
                                 ref SdtGAMApiParSDT aP2_GAMApiPar )
		{
			pnwapi054 objpnwapi054;
			objpnwapi054 = new pnwapi054();
			objpnwapi054.AV10NWRolWeb = aP0_NWRolWeb;
			objpnwapi054.AV9GAMRol = aP1_GAMRol;
			objpnwapi054.AV8GAMApiPar = aP2_GAMApiPar;
			objpnwapi054.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback (executePrivateCatch),(Object) (objpnwapi054));
			aP0_NWRolWeb=objpnwapi054.AV10NWRolWeb;
			aP1_GAMRol=objpnwapi054.AV9GAMRol;
			aP2_GAMApiPar=objpnwapi054.AV8GAMApiPar;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((pnwapi054)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
				// Not rethrown, so the process keeps running; the event log entry is the only
				// trace the caller gets.
			}
		}

		private void executePrivate( )
		{
         if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "DSP") == 0 )
         {
            // In display mode the GAM role id is taken from the web role before pgamapirol runs,
            // so the lookup uses the caller's role.
            AV9GAMRol.gxTpr_Gamrolid = AV10NWRolWeb.gxTpr_Nwrolid;
         }
         // pgamapirol receives the role and the parameters by ref, so later steps read what it
         // leaves in them, including the error code and the role id used for INS.
         new pgamapirol(context ).execute( ref  AV9GAMRol, ref  AV8GAMApiPar) ;
         // A nonzero Gamerr skips all NWROLWEB work, but cleanup still commits.
         if ( AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            // The site id is copied once here and every S method uses it as part of the key.
            AV15NWRolWebSiteId = AV10NWRolWeb.gxTpr_Nwrolwebsiteid;
            if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "INS") == 0 )
            {
               AV13GAMProRol.gxTpr_Gamrepid = AV9GAMRol.gxTpr_Gamrepid;
               // The product id is the fixed value 3; the role id is the one AV9GAMRol holds after
               // pgamapirol.
               AV13GAMProRol.gxTpr_Gamprorolproid = 3;
               AV13GAMProRol.gxTpr_Gamprorolrolid = AV9GAMRol.gxTpr_Gamrolid;
               new pgamapiprorol(context ).execute( ref  AV13GAMProRol, ref  AV8GAMApiPar) ;
               // The local row is written only when the role link also left the shared error field
               // at 0.
               if ( AV8GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
               {
                  S1131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "DLT") == 0 )
            {
               // Deletes the row for the site and the caller's role id; no row is read first and
               // the delete's status is not checked.
               S1242 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "UPD") == 0 )
            {
               // Update mode: changes the catalog id of an existing row, or inserts the row if
               // none exists.
               S1351 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV8GAMApiPar.gxTpr_Gammode, "DSP") == 0 )
            {
               // Display mode: fills the caller's catalog id from the stored row.
               S1462 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Inserts the site-role row with the caller's catalog id, but only when that catalog id is
      /// nonzero. With a zero catalog id no row is written and Gx_err is left unchanged. Example:
      /// site 7, role 12 and catalog 4 insert (7, 12, 4); catalog 0 inserts nothing.
      /// </summary>
      protected void S1131( )
      {
         if ( ! ( 0 == AV10NWRolWeb.gxTpr_Nwrolctlgid ) )
         {
            A2229NWRolWebSiteId = AV15NWRolWebSiteId;
            // The role id comes from AV9GAMRol, as pgamapirol left it.
            A50NWRolId = AV9GAMRol.gxTpr_Gamrolid;
            A2230NWRolCtlgId = AV10NWRolWeb.gxTpr_Nwrolctlgid;
            // The null flag is cleared so setParameters sends the catalog id as a value rather
            // than NULL.
            n2230NWRolCtlgId = false;
            /* Using cursor P01IN2 */
            pr_default.execute(0, new Object[] {A2229NWRolWebSiteId, A50NWRolId, n2230NWRolCtlgId, A2230NWRolCtlgId});
            pr_default.close(0);
            // Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message; any other
            // status clears both.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      protected void S1242( )
      {
         /* Using cursor P01IN3 */
         pr_default.execute(1, new Object[] {AV15NWRolWebSiteId, AV10NWRolWeb.gxTpr_Nwrolid});
         pr_default.close(1);
      }

      /// <summary>
      /// Updates the catalog id of the first row matching the site and role, read under an update
      /// lock; when no row matches, it calls S1131 so the row is inserted instead. Example: row (7,
      /// 12, 2) with caller catalog 4 becomes (7, 12, 4). With no row and catalog 4, S1131 inserts
      /// (7, 12, 4); with no row and catalog 0, nothing changes.
      /// </summary>
      protected void S1351( )
      {
         // Stays 0 unless the loop below reaches a row, and that decides the fallback to insert.
         AV19GXLvl52 = 0;
         /* Using cursor P01IN4 */
         pr_default.execute(2, new Object[] {AV15NWRolWebSiteId, AV10NWRolWeb.gxTpr_Nwrolid});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A50NWRolId = P01IN4_A50NWRolId[0];
            A2229NWRolWebSiteId = P01IN4_A2229NWRolWebSiteId[0];
            A2230NWRolCtlgId = P01IN4_A2230NWRolCtlgId[0];
            n2230NWRolCtlgId = P01IN4_n2230NWRolCtlgId[0];
            AV19GXLvl52 = 1;
            // The caller's catalog id replaces the one just read, and the cleared null flag makes
            // it be written as a value.
            A2230NWRolCtlgId = AV10NWRolWeb.gxTpr_Nwrolctlgid;
            n2230NWRolCtlgId = false;
            /* Using cursor P01IN5 */
            pr_default.execute(3, new Object[] {n2230NWRolCtlgId, A2230NWRolCtlgId, A2229NWRolWebSiteId, A50NWRolId});
            pr_default.close(3);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // No matching row was found, so insert instead of update.
         if ( AV19GXLvl52 == 0 )
         {
            S1131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Reads the first matching row without locks and copies its catalog id into AV10NWRolWeb,
      /// which execute hands back through the ref parameter. When no row matches, the catalog id
      /// keeps the caller's value.
      /// </summary>
      protected void S1462( )
      {
         /* Using cursor P01IN6 */
         pr_default.execute(4, new Object[] {AV15NWRolWebSiteId, AV10NWRolWeb.gxTpr_Nwrolid});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A50NWRolId = P01IN6_A50NWRolId[0];
            A2229NWRolWebSiteId = P01IN6_A2229NWRolWebSiteId[0];
            A2230NWRolCtlgId = P01IN6_A2230NWRolCtlgId[0];
            n2230NWRolCtlgId = P01IN6_n2230NWRolCtlgId[0];
            AV10NWRolWeb.gxTpr_Nwrolctlgid = A2230NWRolCtlgId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
      }

		protected void cleanup( )
		{
         // Commits on every path out of executePrivate, including the one taken when Gamerr was
         // nonzero; connections are then closed only if this instance owns its context.
         context.CommitDataStores( "PNWApi054");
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
         // A new pro-role object on each run, so INS never carries values from an earlier call on
         // this instance.
         AV13GAMProRol = new SdtGAMProRolSDT(context);
         Gx_emsg = "";
         scmdbuf = "";
         P01IN4_A50NWRolId = new int[1] ;
         P01IN4_A2229NWRolWebSiteId = new int[1] ;
         P01IN4_A2230NWRolCtlgId = new int[1] ;
         P01IN4_n2230NWRolCtlgId = new bool[] {false} ;
         P01IN6_A50NWRolId = new int[1] ;
         P01IN6_A2229NWRolWebSiteId = new int[1] ;
         P01IN6_A2230NWRolCtlgId = new int[1] ;
         P01IN6_n2230NWRolCtlgId = new bool[] {false} ;
         // The outer array positions match cursor numbers from getCursors: slots 2 and 4 hold the
         // buffers for the two SELECTs, and the insert, delete and update cursors get empty
         // arrays.
         pr_default = new DataStoreProvider(context, new pnwapi054__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01IN4_A50NWRolId, P01IN4_A2229NWRolWebSiteId, P01IN4_A2230NWRolCtlgId, P01IN4_n2230NWRolCtlgId
               }
               , new Object[] {
               }
               , new Object[] {
               P01IN6_A50NWRolId, P01IN6_A2229NWRolWebSiteId, P01IN6_A2230NWRolCtlgId, P01IN6_n2230NWRolCtlgId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV19GXLvl52 ;
      private int AV15NWRolWebSiteId ;
      private int GX_INS478 ;
      private int A2229NWRolWebSiteId ;
      private int A50NWRolId ;
      private int A2230NWRolCtlgId ;
      private String Gx_emsg ;
      private String scmdbuf ;
      private bool returnInSub ;
      private bool n2230NWRolCtlgId ;
      private IGxDataStore dsDefault ;
      private SdtNWRolWebSDT aP0_NWRolWeb ;
      private SdtGAMRolSDT aP1_GAMRol ;
      private SdtGAMApiParSDT aP2_GAMApiPar ;
      private IDataStoreProvider pr_default ;
      private int[] P01IN4_A50NWRolId ;
      private int[] P01IN4_A2229NWRolWebSiteId ;
      private int[] P01IN4_A2230NWRolCtlgId ;
      private bool[] P01IN4_n2230NWRolCtlgId ;
      private int[] P01IN6_A50NWRolId ;
      private int[] P01IN6_A2229NWRolWebSiteId ;
      private int[] P01IN6_A2230NWRolCtlgId ;
      private bool[] P01IN6_n2230NWRolCtlgId ;
      private SdtGAMApiParSDT AV8GAMApiPar ;
      private SdtGAMRolSDT AV9GAMRol ;
      private SdtNWRolWebSDT AV10NWRolWeb ;
      private SdtGAMProRolSDT AV13GAMProRol ;
   }

   public class pnwapi054__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once, on the first getCursors call, and every instance
    /// shares them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01IN2;
          prmP01IN2 = new Object[] {
          new Object[] {"@NWRolWebSiteId",SqlDbType.Int,6,0} ,
          new Object[] {"@NWRolId",SqlDbType.Int,9,0} ,
          new Object[] {"@NWRolCtlgId",SqlDbType.Int,6,0}
          };
          Object[] prmP01IN3;
          prmP01IN3 = new Object[] {
          new Object[] {"@AV15NWRolWebSiteId",SqlDbType.Int,6,0} ,
          new Object[] {"@AV10NWRolWeb__Nwrolid",SqlDbType.Int,9,0}
          };
          Object[] prmP01IN4;
          prmP01IN4 = new Object[] {
          new Object[] {"@AV15NWRolWebSiteId",SqlDbType.Int,6,0} ,
          new Object[] {"@AV10NWRolWeb__Nwrolid",SqlDbType.Int,9,0}
          };
          Object[] prmP01IN5;
          prmP01IN5 = new Object[] {
          new Object[] {"@NWRolCtlgId",SqlDbType.Int,6,0} ,
          new Object[] {"@NWRolWebSiteId",SqlDbType.Int,6,0} ,
          new Object[] {"@NWRolId",SqlDbType.Int,9,0}
          };
          Object[] prmP01IN6;
          prmP01IN6 = new Object[] {
          new Object[] {"@AV15NWRolWebSiteId",SqlDbType.Int,6,0} ,
          new Object[] {"@AV10NWRolWeb__Nwrolid",SqlDbType.Int,9,0}
          };
          // P01IN4 reads with UPDLOCK and is followed by the P01IN5 update of the same row; P01IN6
          // only feeds the display copy and reads with NOLOCK.
          def = new CursorDef[] {
              new CursorDef("P01IN2", "INSERT INTO [NWROLWEB] ([NWRolWebSiteId], [NWRolId], [NWRolCtlgId]) VALUES (@NWRolWebSiteId, @NWRolId, @NWRolCtlgId)", GxErrorMask.GX_NOMASK,prmP01IN2)
             ,new CursorDef("P01IN3", "DELETE FROM [NWROLWEB]  WHERE [NWRolWebSiteId] = @AV15NWRolWebSiteId and [NWRolId] = @AV10NWRolWeb__Nwrolid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01IN3)
             ,new CursorDef("P01IN4", "SELECT [NWRolId], [NWRolWebSiteId], [NWRolCtlgId] FROM [NWROLWEB] WITH (UPDLOCK) WHERE [NWRolWebSiteId] = @AV15NWRolWebSiteId and [NWRolId] = @AV10NWRolWeb__Nwrolid ORDER BY [NWRolWebSiteId], [NWRolId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP01IN4,1,0,true,true )
             ,new CursorDef("P01IN5", "UPDATE [NWROLWEB] SET [NWRolCtlgId]=@NWRolCtlgId  WHERE [NWRolWebSiteId] = @NWRolWebSiteId AND [NWRolId] = @NWRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01IN5)
             ,new CursorDef("P01IN6", "SELECT [NWRolId], [NWRolWebSiteId], [NWRolCtlgId] FROM [NWROLWEB] WITH (NOLOCK) WHERE [NWRolWebSiteId] = @AV15NWRolWebSiteId and [NWRolId] = @AV10NWRolWeb__Nwrolid ORDER BY [NWRolWebSiteId], [NWRolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP01IN6,1,0,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors 0, 1 and 3 are insert, delete and update statements with no result rows, so
       // nothing is read for them.
       switch ( cursor )
       {
             case 0 :
                break;
             case 1 :
                break;
             // wasNull(3) records whether the catalog column was NULL, next to the int read from
             // that same column.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             case 3 :
                break;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Order: site id, role id, then the catalog id or NULL depending on the flag in
             // parms[2].
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(3, (int)parms[3]);
                }
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             // Here the null flag comes first in parms because the UPDATE's SET value is its first
             // placeholder; the site and role follow for the WHERE clause.
             case 3 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(1, (int)parms[1]);
                }
                stmt.SetParameter(2, (int)parms[2]);
                stmt.SetParameter(3, (int)parms[3]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }
 }

}
