/*
 * Returns a user id for a repository id, but executePrivate sets the result to 1 whatever
 * repository id is passed in. execute and executeUdp each run initialize and then executePrivate,
 * and read AV9GAMUsrId afterwards. executeSubmit does the work on a separate instance on a pool
 * thread.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pgamretansusrid : GXProcedure
   {
		public pgamretansusrid( )
		{
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme( "GXportalTheme");
		}

		public pgamretansusrid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
      {
      }

		public void execute( int aP0_GAMRepId ,
                           out long aP1_GAMUsrId )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMUsrId = 0 ;
			initialize();
			executePrivate();
			aP1_GAMUsrId=this.AV9GAMUsrId;
		}

		public long executeUdp( int aP0_GAMRepId )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMUsrId = 0 ;
			initialize();
			executePrivate();
			aP1_GAMUsrId=this.AV9GAMUsrId;
			return AV9GAMUsrId ;
		}

		public void executeSubmit( int aP0_GAMRepId ,
                                 out long aP1_GAMUsrId )
		{
			pgamretansusrid objpgamretansusrid;
			objpgamretansusrid = new pgamretansusrid();
			objpgamretansusrid.AV8GAMRepId = aP0_GAMRepId;
			objpgamretansusrid.AV9GAMUsrId = 0 ;
			objpgamretansusrid.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback (executePrivateCatch),(Object) (objpgamretansusrid));
			// The out value is read from this instance, not from the queued worker, so it is
			// whatever AV9GAMUsrId holds here when the work is queued.
			aP1_GAMUsrId=this.AV9GAMUsrId;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((pgamretansusrid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
         AV9GAMUsrId = 0 ;
         // Any repository id yields 1; the reset to 0 just above is overwritten at once.
         AV9GAMUsrId = 1;
         cleanup();
      }

		protected void cleanup( )
		{
         CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
         context.Gx_err = 0;
      }

      private int AV8GAMRepId ;
      private long AV9GAMUsrId ;
      private long aP1_GAMUsrId ;
   }

}
