/*
 * Gives back a user id for a repository id; executePrivate sets it to 1 for every input. execute
 * returns it through an out parameter, and executeUdp returns it as the method's value.
 * executeSubmit runs the work on another instance on a pool thread.
 */
using System;
using System.Threading;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data.Patterns;
namespace com.jalnora.gxportal {
	public class pgamretansusrid : GXProcedure
	{
		public pgamretansusrid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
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
			// The callback is bound to the new instance, so inside executePrivateCatch "this" is
			// that worker; no state object is passed.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamretansusrid.executePrivateCatch ));
			// Read from this instance rather than the worker, so the value is whatever AV9GAMUsrId
			// held here at the time of queueing.
			aP1_GAMUsrId=this.AV9GAMUsrId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", ex);
			}
		}

		private void executePrivate( )
		{
			AV9GAMUsrId = 0 ;
			// The repository id has no effect on the result; the 0 set just above is overwritten
			// at once.
			AV9GAMUsrId = 1 ;
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes the connections.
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
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private int AV8GAMRepId ;
		private long AV9GAMUsrId ;
		private long aP1_GAMUsrId ;
	}

}
