/*
 * Decides whether a web user may open a page in an area of a web site and returns 1 or 0.
 * executePrivate returns 0 at once when the area id or page id is 0, then asks pnmsec001 about the
 * area, sharing this context. Only when that gives 1 does it call pnwsec006 and check each role id
 * in the session data against NWRESTPAGES rows for site, role and page, stopping at the first role
 * without a row. The page check follows the same rule as the area check: 1 for an empty role list
 * or any role without a row, 0 when every role has one.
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
   public class pnmsec002 : GXProcedure
   {
      /// <summary>
      /// AV8Access is the result; GXt_int1 receives pnmsec001's out value; AV24GXLvl27 marks a row
      /// found for the current role, and AV23GXV1 is the 1-based role index.
      /// </summary>
      private short AV17CallerId ;
      private short AV8Access ;
      private short GXt_int1 ;
      private short AV24GXLvl27 ;
      private int AV9NMWebSiteId ;
      private int AV10NMAreaId ;
      private int AV13NMPagId ;
      private int AV23GXV1 ;
      private int AV16GAMRolId ;
      private int A789NMRestPagId ;
      private int A221NWPrfId ;
      private int A46NMWebSiteId ;
      private long AV11NWWebUserId ;
      private String scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P009Y2_A789NMRestPagId ;
      private int[] P009Y2_A221NWPrfId ;
      private int[] P009Y2_A46NMWebSiteId ;
      private short aP5_Access ;
      private SdtNWSecParSDT AV15NWSecPar ;
      private SdtGXPPParmSDT AV19GXPPParm ;
      private SdtGXPC001ParmSDT AV20GXPC001Parm ;
      /// <summary>
      /// Owns its context, so cleanup closes the connections at the end.
      /// </summary>
      public pnmsec002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares a caller's context; cleanup leaves the connections open.
      /// </summary>
      public pnmsec002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the area and page checks synchronously and returns 1 or 0 in aP5_Access.
      /// </summary>
      public void execute( short aP0_CallerId ,
                           int aP1_NMWebSiteId ,
                           long aP2_NWWebUserId ,
                           int aP3_NMAreaId ,
                           int aP4_NMPagId ,
                           out short aP5_Access )
      {
         this.AV17CallerId = aP0_CallerId;
         this.AV9NMWebSiteId = aP1_NMWebSiteId;
         this.AV11NWWebUserId = aP2_NWWebUserId;
         this.AV10NMAreaId = aP3_NMAreaId;
         this.AV13NMPagId = aP4_NMPagId;
         this.AV8Access = 0 ;
         initialize();
         executePrivate();
         aP5_Access=this.AV8Access;
      }

      /// <summary>
      /// Same as execute, with the access value returned.
      /// </summary>
      public short executeUdp( short aP0_CallerId ,
                               int aP1_NMWebSiteId ,
                               long aP2_NWWebUserId ,
                               int aP3_NMAreaId ,
                               int aP4_NMPagId )
      {
         this.AV17CallerId = aP0_CallerId;
         this.AV9NMWebSiteId = aP1_NMWebSiteId;
         this.AV11NWWebUserId = aP2_NWWebUserId;
         this.AV10NMAreaId = aP3_NMAreaId;
         this.AV13NMPagId = aP4_NMPagId;
         this.AV8Access = 0 ;
         initialize();
         executePrivate();
         aP5_Access=this.AV8Access;
         return AV8Access ;
      }

      public void executeSubmit( short aP0_CallerId ,
                                 int aP1_NMWebSiteId ,
                                 long aP2_NWWebUserId ,
                                 int aP3_NMAreaId ,
                                 int aP4_NMPagId ,
                                 out short aP5_Access )
      {
         pnmsec002 objpnmsec002;
         objpnmsec002 = new pnmsec002();
         objpnmsec002.AV17CallerId = aP0_CallerId;
         objpnmsec002.AV9NMWebSiteId = aP1_NMWebSiteId;
         objpnmsec002.AV11NWWebUserId = aP2_NWWebUserId;
         objpnmsec002.AV10NMAreaId = aP3_NMAreaId;
         objpnmsec002.AV13NMPagId = aP4_NMPagId;
         objpnmsec002.AV8Access = 0 ;
         objpnmsec002.initialize();
         // Queues the run on a new instance and returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmsec002.executePrivateCatch));
         aP5_Access=this.AV8Access;
      }

      /// <summary>
      /// Logs exceptions from the queued run to the event log so none escapes the pool thread.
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
         AV8Access = 0 ;
         // A zero area or page id returns 0 without querying the database or calling pnmsec001.
         if ( (0==AV10NMAreaId) || (0==AV13NMPagId) )
         {
            /* Exit From Procedure */
            cleanup();
            return  ;
         }
         // pnmsec001 gets this context, so its IsMain is false and its cleanup does not close the
         // connections this run still uses.
         GXt_int1 = AV8Access;
         new pnmsec001(context ).execute(  AV17CallerId,  AV9NMWebSiteId,  AV11NWWebUserId,  AV10NMAreaId, out  GXt_int1) ;
         AV8Access = GXt_int1;
         // The page check runs only when the area check gave 1; an area result of 0 is returned as
         // it is.
         if ( AV8Access == 1 )
         {
            AV15NWSecPar = new SdtNWSecParSDT(context);
            AV19GXPPParm.gxTpr_Nmwebsiteid = AV9NMWebSiteId;
            // Caller ids 2 and 7 send the web user id to the security call in GRO mode, as the
            // area check in pnmsec001 does. Every other caller uses RET mode and sends no user id.
            if ( ( AV17CallerId == 2 ) || ( AV17CallerId == 7 ) )
            {
               AV15NWSecPar.gxTpr_Nwmode = "GRO";
               AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamusrid = AV11NWWebUserId;
            }
            else
            {
               AV15NWSecPar.gxTpr_Nwmode = "RET";
            }
            new pnwsec006(context ).execute( ref  AV19GXPPParm, ref  AV20GXPC001Parm, ref  AV15NWSecPar) ;
            if ( AV15NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr == 1 )
            {
               /* Exit From Procedure */
               cleanup();
               return  ;
            }
            // Reset to 1 so an empty role list leaves the result at 1.
            AV8Access = 1 ;
            AV23GXV1 = 1;
            // Example: roles {3, 8} with an NWRESTPAGES row only for role 3 and this page: role 3
            // sets access to 0, role 8 has no row, sets it back to 1 and ends the loop. With rows
            // for both roles the result is 0.
            while ( AV23GXV1 <= AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamrolid.Count )
            {
               AV16GAMRolId = (int)(AV19GXPPParm.gxTpr_Gamses.gxTpr_Gamrolid.GetNumeric(AV23GXV1));
               AV24GXLvl27 = 0;
               /* Using cursor P009Y2 */
               pr_default.execute(0, new Object[] {AV9NMWebSiteId, AV16GAMRolId, AV13NMPagId});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A789NMRestPagId = P009Y2_A789NMRestPagId[0];
                  A221NWPrfId = P009Y2_A221NWPrfId[0];
                  A46NMWebSiteId = P009Y2_A46NMWebSiteId[0];
                  // A single row for this role is enough to mark it found and clear access, so the
                  // cursor loop stops.
                  AV24GXLvl27 = 1;
                  AV8Access = 0 ;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Closing per role lets the next pass reopen the cursor with the next role id.
               pr_default.close(0);
               if ( AV24GXLvl27 == 0 )
               {
                  AV8Access = 1 ;
               }
               // Stops at the first role without a row, since that role already decides the
               // result.
               if ( AV8Access == 1 )
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV23GXV1 = (int)(AV23GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections close only when this instance owns the context.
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
      /// Creates the parameter objects and the one-element buffers, registered in the order
      /// getResults fills buf[0] to buf[2].
      /// </summary>
      public override void initialize( )
      {
         AV15NWSecPar = new SdtNWSecParSDT(context);
         AV19GXPPParm = new SdtGXPPParmSDT(context);
         AV20GXPC001Parm = new SdtGXPC001ParmSDT(context);
         scmdbuf = "";
         P009Y2_A789NMRestPagId = new int[1] ;
         P009Y2_A221NWPrfId = new int[1] ;
         P009Y2_A46NMWebSiteId = new int[1] ;
         pr_default = new DataStoreProvider(context, new pnmsec002__default(),
            new Object[][] {
                new Object[] {
               P009Y2_A789NMRestPagId, P009Y2_A221NWPrfId, P009Y2_A46NMWebSiteId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

   }

   /// <summary>
   /// Supplies the fixed NWRESTPAGES cursor used by pnmsec002.
   /// </summary>
   public class pnmsec002__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static: built on the first getCursors call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009Y2;
            prmP009Y2 = new Object[] {
            new Object[] {"@AV9NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV16GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13NMPagId",SqlDbType.Int,6,0}
            } ;
            // The page id is matched against NMRestPagId; with site, role and page all fixed, any
            // row found means the role has an entry for that page.
            def= new CursorDef[] {
                new CursorDef("P009Y2", "SELECT [NMRestPagId], [NWPrfId], [NMWebSiteId] FROM [NWRESTPAGES] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV9NMWebSiteId and [NWPrfId] = @AV16GAMRolId and [NMRestPagId] = @AV13NMPagId ORDER BY [NMWebSiteId], [NWPrfId], [NMRestPagId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Y2,1, GxCacheFrequency.OFF ,false,true )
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
      /// Binds site, role and page at positions 1 to 3, in the order executePrivate passes them.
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
