/*
 * Counts the environment rows stored for one program in one repository and returns the count as a
 * short. execute stores the inputs and calls initialize to create the data-store provider and its
 * one-element result buffer. It then runs executePrivate, which runs cursor 0, copies the value
 * and releases resources. Built with the parameterless constructor, the procedure owns its context
 * and closes its connections in cleanup; given a context, it leaves them open.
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
   /// Returns how many environments a program has in a repository.
   /// </summary>
   public class pgamretnumofgamproenv : GXProcedure
   {
      public pgamretnumofgamproenv( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgamretnumofgamproenv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_GAMRepId ,
                           int aP1_GAMProId ,
                           out short aP2_NumberOfEnv )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMProId = aP1_GAMProId;
         this.AV10NumberOfEnv = 0 ;
         initialize();
         executePrivate();
         aP2_NumberOfEnv=this.AV10NumberOfEnv;
      }

      public void executeSubmit( int aP0_GAMRepId ,
                                 int aP1_GAMProId ,
                                 out short aP2_NumberOfEnv )
      {
         pgamretnumofgamproenv objpgamretnumofgamproenv;
         objpgamretnumofgamproenv = new pgamretnumofgamproenv();
         objpgamretnumofgamproenv.AV8GAMRepId = aP0_GAMRepId;
         objpgamretnumofgamproenv.AV9GAMProId = aP1_GAMProId;
         objpgamretnumofgamproenv.AV10NumberOfEnv = 0 ;
         objpgamretnumofgamproenv.initialize();
         // The queued instance runs on a pool thread through executePrivateCatch, which writes any
         // exception to the event log instead of raising it. executeSubmit returns without
         // waiting.
         ThreadPool.QueueUserWorkItem( objpgamretnumofgamproenv.executePrivateCatch );
         aP2_NumberOfEnv=this.AV10NumberOfEnv;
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
         /* Using cursor P01NE2 */
         pr_default.execute(0, new Object[] {AV8GAMRepId, AV9GAMProId});
         // Status 101 is handled as no row fetched, which yields a count of 0.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV10NumberOfEnv = P01NE2_AV10NumberOfEnv[0];
         }
         else
         {
            AV10NumberOfEnv = 0;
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
         // One-element buffer that the helper's getResults fills with the COUNT(*) value for
         // cursor 0.
         P01NE2_AV10NumberOfEnv = new short[1] ;
         pr_default = new DataStoreProvider(context, new pgamretnumofgamproenv__default(),
            new Object[][] {
                new Object[] {
               P01NE2_AV10NumberOfEnv
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10NumberOfEnv ;
      private int AV8GAMRepId ;
      private int AV9GAMProId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01NE2_AV10NumberOfEnv ;
   }

}
