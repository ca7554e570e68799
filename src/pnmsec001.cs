/*
 * Decides whether a web user may enter an area of a web site and returns 1 or 0 in its access
 * output. executePrivate fills the security parameters, calls pnwsec006, and returns 0 if that
 * call reports error 1. Otherwise it goes through the role ids in the session data one at a time
 * and looks for an NWAREAS row matching site, role and area; a role without such a row sets the
 * result to 1 and stops the loop. The result is 1 when the role list is empty or any role lacks a
 * row, and 0 only when every role has one.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   public class pnmsec001 : GXProcedure
   {
      /// <summary>
      /// AV8Access holds the result; AV24GXLvl19 marks whether the cursor found a row for the
      /// current role, and AV23GXV1 is the 1-based index into the role list.
      /// </summary>
      private short AV18CallerId ;
      private short AV8Access ;
      private short AV24GXLvl19 ;
      private int AV9NMWebSiteId ;
      private int AV10NMAreaId ;
      private int AV23GXV1 ;
      private int AV17GAMRolId ;
      private int A96NMAreaId ;
      private int A221NWPrfId ;
      private int A46NMWebSiteId ;
      private long AV11NWWebUserId ;
      private String scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P009X2_A96NMAreaId ;
      private int[] P009X2_A221NWPrfId ;
      private int[] P009X2_A46NMWebSiteId ;
      private short aP4_Access ;
      private SdtNWSecParSDT AV16NWSecPar ;
      private SdtGXPPParmSDT AV19GXPPParm ;
      private SdtGXPC001ParmSDT AV20GXPC001Parm ;
      /// <summary>
      /// Owns a new context, so cleanup closes its connections at the end of the run.
      /// </summary>
      public pnmsec001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves its connections open, which is how
      /// pnmsec002 calls this class.
      /// </summary>
      public pnmsec001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the check synchronously and returns the result through aP4_Access.
      /// </summary>
      public void execute( short aP0_CallerId ,
                           int aP1_NMWebSiteId ,
                           long aP2_NWWebUserId ,
                           int aP3_NMAreaId ,
                           out short aP4_Access )
      {
         this.AV18CallerId = aP0_CallerId;
         this.AV9NMWebSiteId = aP1_NMWebSiteId;
         this.AV11NWWebUserId = aP2_NWWebUserId;
         this.AV10NMAreaId = aP3_NMAreaId;
         this.AV8Access = 0 ;
         initialize();
         executePrivate();
         aP4_Access=this.AV8Access;
      }

      /// <summary>
      /// Same as execute, with the access value as the return value.
      /// </summary>
      public short executeUdp( short aP0_CallerId ,
                               int aP1_NMWebSiteId ,
                               long aP2_NWWebUserId ,
                               int aP3_NMAreaId )
      {
         this.AV18CallerId = aP0_CallerId;
         this.AV9NMWebSiteId = aP1_NMWebSiteId;
         this.AV11NWWebUserId = aP2_NWWebUserId;
         this.AV10NMAreaId = aP3_NMAreaId;
         this.AV8Access = 0 ;
         initialize();
         executePrivate();
         aP4_Access=this.AV8Access;
         return AV8Access ;
      }

      public void executeSubmit( short aP0_CallerId ,
                                 int aP1_NMWebSiteId ,
                                 long aP2_NWWebUserId ,
                                 int aP3_NMAreaId ,
                                 out short aP4_Access )
      {
         pnmsec001 objpnmsec001;
         objpnmsec001 = new pnmsec001();
         objpnmsec001.AV18CallerId = aP0_CallerId;
         objpnmsec001.AV9NMWebSiteId = aP1_NMWebSiteId;
         objpnmsec001.AV11NWWebUserId = aP2_NWWebUserId;
         objpnmsec001.AV10NMAreaId = aP3_NMAreaId;
         objpnmsec001.AV8Access = 0 ;
         objpnmsec001.initialize();
         // The queued instance runs executePrivateCatch on a pool thread and this method returns
         // without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmsec001.executePrivateCatch));
         aP4_Access=this.AV8Access;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log rather than letting it escape the
      /// pool thread.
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

      private void executePrivate( )
      {
         // Starts at 0, so the early exit on a security error returns 0.
         AV8Access = 0 ;
         AV16NWSecPar = new SdtNWSecParSDT(context);
         AV19GXPPParm.gxTpr_Nmwebsiteid = AV9NMWebSiteId;
         // Callers 2 and 7 pass the user id in GRO mode, as the page check in pnmsec002 does.
         // Every other caller uses RET.
         if ( ( AV18CallerId == 2 ) || ( AV18CallerId == 7 ) )
         {
            AV16NWSecPar.gxTpr_Nwmode = "GRO";
            AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamusrid = AV11NWWebUserId;
         }
         else
         {
            AV16NWSecPar.gxTpr_Nwmode = "RET";
         }
         // The three parameters are passed by ref; the error flag and the role list read below
         // come from them after the call.
         new pnwsec006(context ).execute( ref  AV19GXPPParm, ref  AV20GXPC001Parm, ref  AV16NWSecPar) ;
         // Error 1 ends the run at once with access 0; the role loop is not reached.
         if ( AV16NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr == 1 )
         {
            /* Exit From Procedure */
            cleanup();
            return  ;
         }
         // Set before the loop so that an empty role list returns 1.
         AV8Access = 1 ;
         AV23GXV1 = 1;
         // Example: roles {3, 8} where 3 has an NWAREAS row for this area and 8 has none: role 3
         // sets access to 0, role 8 sets it back to 1 and the loop breaks. If both have rows it
         // ends with 0.
         while ( AV23GXV1 <= AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamrolid.Count )
         {
            AV17GAMRolId = (int)(AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamrolid.GetNumeric(AV23GXV1));
            AV24GXLvl19 = 0;
            /* Using cursor P009X2 */
            pr_default.execute(0, new Object[] {AV9NMWebSiteId, AV17GAMRolId, AV10NMAreaId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A96NMAreaId = P009X2_A96NMAreaId[0];
               A221NWPrfId = P009X2_A221NWPrfId[0];
               A46NMWebSiteId = P009X2_A46NMWebSiteId[0];
               // A row for this role marks it found and clears access; one row is enough, so the
               // cursor loop breaks.
               AV24GXLvl19 = 1;
               AV8Access = 0 ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closed per role so the next pass reopens the cursor with new parameters.
            pr_default.close(0);
            if ( AV24GXLvl19 == 0 )
            {
               AV8Access = 1 ;
            }
            // The first role without a row decides the result, so the remaining roles are skipped.
            if ( AV8Access == 1 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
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

      public override void initialize( )
      {
         AV16NWSecPar = new SdtNWSecParSDT(context);
         AV19GXPPParm = new SdtGXPPParmSDT(context);
         AV20GXPC001Parm = new SdtGXPC001ParmSDT(context);
         scmdbuf = "";
         P009X2_A96NMAreaId = new int[1] ;
         P009X2_A221NWPrfId = new int[1] ;
         P009X2_A46NMWebSiteId = new int[1] ;
         pr_default = new DataStoreProvider(context, new pnmsec001__default(),
            new Object[][] {
                new Object[] {
               P009X2_A96NMAreaId, P009X2_A221NWPrfId, P009X2_A46NMWebSiteId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

   }

   /// <summary>
   /// Holds the single fixed cursor for pnmsec001 and maps its parameters and columns.
   /// </summary>
   public class pnmsec001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, built once on the first getCursors call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009X2;
            prmP009X2 = new Object[] {
            new Object[] {"@AV9NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV17GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,6,0}
            } ;
            // All three key columns are fixed by the WHERE clause, so the query returns only rows
            // for one site, role and area; the caller uses only whether a row exists.
            def= new CursorDef[] {
                new CursorDef("P009X2", "SELECT [NMAreaId], [NWPrfId], [NMWebSiteId] FROM [NWAREAS] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV9NMWebSiteId and [NWPrfId] = @AV17GAMRolId and [NMAreaId] = @AV10NMAreaId ORDER BY [NMWebSiteId], [NWPrfId], [NMAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009X2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  return;
         }
      }

      /// <summary>
      /// Binds site, role and area in the order pnmsec001 passes them to pr_default.execute,
      /// matching the three @ placeholders.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
