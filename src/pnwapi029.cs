/*
 * Deletes or inserts rows of NWRESTAREAS, which link a site, a profile and an area, depending on a
 * mode string. The mode is compared with the texts that context.GetMessage returns for "DLT" and
 * "INS". Delete mode removes each row of the site that matches the profile and area, where 0 means
 * any. Insert mode adds one row and reports a failed insert through Gx_err and Gx_emsg, and any
 * other mode changes nothing. In every mode, a nonzero commit flag then commits the data stores
 * under the name PNWApi029, so a caller passing 0 keeps the change inside its own transaction.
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
/// <summary>
/// pr_default is created in initialize, with pnwapi029__default supplying both update cursors.
/// </summary>
public class pnwapi029 : GXProcedure
{
   public pnwapi029( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore( "Default");
      IsMain = true;
      context.SetTheme("GXportalTheme");
   }

   /// <summary>
   /// Shares the caller's context, so its connections stay open and, with a zero commit flag, the
   /// caller's transaction decides the outcome.
   /// </summary>
   public pnwapi029( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore( "Default");
   }

   public void release( )
   {
   }

   public void execute( ref string aP0_Gx_mode ,
                        ref int aP1_NMWebSiteId ,
                        ref int aP2_NWPrfId ,
                        ref int aP3_NMAreaId ,
                        ref short aP4_bCommit )
   {
      Gx_mode = aP0_Gx_mode;
      AV10NMWebSiteId = aP1_NMWebSiteId;
      AV11NWPrfId = aP2_NWPrfId;
      AV12NMAreaId = aP3_NMAreaId;
      AV9bCommit = aP4_bCommit;
      initialize();
      executePrivate();
      aP0_Gx_mode=Gx_mode;
      aP1_NMWebSiteId=AV10NMWebSiteId;
      aP2_NWPrfId=AV11NWPrfId;
      aP3_NMAreaId=AV12NMAreaId;
      aP4_bCommit=AV9bCommit;
   }

   /// <summary>
   /// Variant without a commit argument: the flag is taken from the aP4_bCommit field and returned
   /// as the result.
   /// </summary>
   public short executeUdp( ref string aP0_Gx_mode ,
                            ref int aP1_NMWebSiteId ,
                            ref int aP2_NWPrfId ,
                            ref int aP3_NMAreaId )
   {
      Gx_mode = aP0_Gx_mode;
      AV10NMWebSiteId = aP1_NMWebSiteId;
      AV11NWPrfId = aP2_NWPrfId;
      AV12NMAreaId = aP3_NMAreaId;
      AV9bCommit = aP4_bCommit;
      initialize();
      executePrivate();
      aP0_Gx_mode=Gx_mode;
      aP1_NMWebSiteId=AV10NMWebSiteId;
      aP2_NWPrfId=AV11NWPrfId;
      aP3_NMAreaId=AV12NMAreaId;
      aP4_bCommit=AV9bCommit;
      return AV9bCommit ;
   }

   public void executeSubmit( ref string aP0_Gx_mode ,
                              ref int aP1_NMWebSiteId ,
                              ref int aP2_NWPrfId ,
                              ref int aP3_NMAreaId ,
                              ref short aP4_bCommit )
   {
      pnwapi029 executePrivateObject = new pnwapi029();
      executePrivateObject.Gx_mode = aP0_Gx_mode;
      executePrivateObject.AV10NMWebSiteId = aP1_NMWebSiteId;
      executePrivateObject.AV11NWPrfId = aP2_NWPrfId;
      executePrivateObject.AV12NMAreaId = aP3_NMAreaId;
      executePrivateObject.AV9bCommit = aP4_bCommit;
      executePrivateObject.initialize();
      // Runs executePrivate on a pooled thread, and exceptions are logged by executePrivateCatch.
      System.Threading.ThreadPool.QueueUserWorkItem( executePrivateObject.executePrivateCatch );
      aP0_Gx_mode=executePrivateObject.Gx_mode;
      aP1_NMWebSiteId=executePrivateObject.AV10NMWebSiteId;
      aP2_NWPrfId=executePrivateObject.AV11NWPrfId;
      aP3_NMAreaId=executePrivateObject.AV12NMAreaId;
      aP4_bCommit=executePrivateObject.AV9bCommit;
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
      /* Using cursor P00992 */
      if ( StringUtil.StrCmp(Gx_mode, context.GetMessage( "DLT")) == 0 )
      {
         // Delete with wildcards: site 5, profile 0, area 7 removes each profile's row for area 7
         // on site 5, and site 5 with both values at 0 clears the whole site.
         pr_default.execute(0, new Object[] {AV10NMWebSiteId, AV11NWPrfId, AV12NMAreaId});
         pr_default.close(0);
      }
      else if ( StringUtil.StrCmp(Gx_mode, context.GetMessage( "INS")) == 0 )
      {
         /*
            INSERT RECORD ON TABLE NWRESTAREAS

         */
         A46NMWebSiteId = AV10NMWebSiteId;
         // Key columns are copied into the A fields, which supply the INSERT parameters in column
         // order.
         A221NWPrfId = AV11NWPrfId;
         A96NMAreaId = AV12NMAreaId;
         /* Using cursor P00993 */
         pr_default.execute(1, new Object[] {A46NMWebSiteId, A221NWPrfId, A96NMAreaId});
         pr_default.close(1);
         // Status is read after close. A status of 1 becomes Gx_err = 1 with the GXM_noupdate
         // message, and anything else clears both.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      // The commit happens for delete, insert and unrecognised modes alike whenever the flag is
      // nonzero.
      if ( AV9bCommit != 0 )
      {
         context.CommitDataStores( "PNWApi029");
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
      Gx_emsg = "";
      // Two empty buffer lists, one per cursor, because neither statement returns rows.
      pr_default = new DataStoreProvider(context, new pnwapi029__default(),
         new Object[][] {
             new Object[] {
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private short AV9bCommit ;
   private int AV10NMWebSiteId ;
   private int AV11NWPrfId ;
   private int AV12NMAreaId ;
   private int GX_INS150 ;
   private int A46NMWebSiteId ;
   private int A221NWPrfId ;
   private int A96NMAreaId ;
   private string Gx_mode ;
   private string Gx_emsg ;
   private IGxDataStore dsDefault ;
   private string aP0_Gx_mode ;
   private int aP1_NMWebSiteId ;
   private int aP2_NWPrfId ;
   private int aP3_NMAreaId ;
   private short aP4_bCommit ;
   private IDataStoreProvider pr_default ;
}

public class pnwapi029__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
     ,new UpdateCursor(def[1])
     };
  }

  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     // Static definitions are built once and shared across instances.
     if ( def == null )
     {
      Object[] prmP00992;
       prmP00992 = new Object[] {
       new Object[] {"@AV10NMWebSiteId",SqlDbType.Int,6,0} ,
       new Object[] {"@AV11NWPrfId",SqlDbType.Int,9,0} ,
       new Object[] {"@AV12NMAreaId",SqlDbType.Int,6,0}
       } ;
       Object[] prmP00993;
       prmP00993 = new Object[] {
       new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
       new Object[] {"@NWPrfId",SqlDbType.Int,9,0} ,
       new Object[] {"@NMAreaId",SqlDbType.Int,6,0}
       } ;
       // The delete masks foreign-key errors, and each (@x = 0 or col = @x) clause turns a zero
       // profile or area into a match-all.
       def= new CursorDef[] {
           new CursorDef("P00992", "DELETE FROM [NWRESTAREAS]  WHERE ([NMWebSiteId] = @AV10NMWebSiteId) AND (@AV11NWPrfId = 0 or [NWPrfId] = @AV11NWPrfId) AND (@AV12NMAreaId = 0 or [NMAreaId] = @AV12NMAreaId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00992)
          ,new CursorDef("P00993", "INSERT INTO [NWRESTAREAS] ([NMWebSiteId], [NWPrfId], [NMAreaId]) VALUES (@NMWebSiteId, @NWPrfId, @NMAreaId)", GxErrorMask.GX_NOMASK,prmP00993)
       };
     }
  }

  /// <summary>
  /// Empty because both cursors are updates that return no rows.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
  }

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           // Both cursors bind site, profile and area as positions 1 to 3, matching the order of
           // the Object[] passed by executePrivate.
           case 0 :
              stmt.SetParameter(1, (int)parms[0]);
              stmt.SetParameter(2, (int)parms[1]);
              stmt.SetParameter(3, (int)parms[2]);
              return;
           case 1 :
              stmt.SetParameter(1, (int)parms[0]);
              stmt.SetParameter(2, (int)parms[1]);
              stmt.SetParameter(3, (int)parms[2]);
              return;
     }
  }

}

}
