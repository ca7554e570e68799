/*
 * Runs cursor 0 of its provider with no parameters and returns, as an int, the NWTplId of the
 * first row the cursor yields, or 0 when it yields none. execute and executeUdp reset the result
 * to 0, call initialize to build the provider, and then call executePrivate. cleanup closes
 * connections only when the instance made its own context, and issues no commit, since nothing is
 * written.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace com.jalnora.gxportal
{
public class sitetemplategetlastid : GXProcedure
{
   public sitetemplategetlastid( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetTheme("GXportalTheme");
   }

   public sitetemplategetlastid( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( out int aP0_NWTplId )
   {
      this.AV8NWTplId = 0 ;
      initialize();
      executePrivate();
      aP0_NWTplId=this.AV8NWTplId;
   }

   /// <summary>
   /// Does the same as execute, but the id is the return value.
   /// </summary>
   public int executeUdp( )
   {
      this.AV8NWTplId = 0 ;
      initialize();
      executePrivate();
      aP0_NWTplId=this.AV8NWTplId;
      return AV8NWTplId ;
   }

   /// <summary>
   /// Runs the lookup on a thread-pool thread in a new instance with its own context; the method
   /// returns at once.
   /// </summary>
   public void executeSubmit( out int aP0_NWTplId )
   {
      sitetemplategetlastid objsitetemplategetlastid;
      objsitetemplategetlastid = new sitetemplategetlastid();
      objsitetemplategetlastid.AV8NWTplId = 0 ;
      objsitetemplategetlastid.initialize();
      ThreadPool.QueueUserWorkItem( new WaitCallback( objsitetemplategetlastid.executePrivateCatch ));
      aP0_NWTplId=this.AV8NWTplId;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
      }
   }

   private void executePrivate( )
   {
      /* Using cursor P02LQ2 */
      pr_default.execute(0);
      // The break ends the loop after the first row, so later rows are never read. With no row,
      // AV8NWTplId keeps the 0 set before the call.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A2462NWTplId = P02LQ2_A2462NWTplId[0];
         AV8NWTplId = A2462NWTplId;
         /*Exiting from a For First loop.*/
         if (true) break;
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

   public override void initialize( )
   {
      scmdbuf = "";
      P02LQ2_A2462NWTplId = new int[1] ;
      pr_default = new DataStoreProvider(context, new sitetemplategetlastid__default(),
         new Object[][] {
             new Object[] {
            P02LQ2_A2462NWTplId
            }
         }
      );
      context.Gx_err = 0;
   }

   private int AV8NWTplId ;
   private int A2462NWTplId ;
   private string scmdbuf ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private int[] P02LQ2_A2462NWTplId ;
   private int aP0_NWTplId ;
}

}
