/*
 * Returns the folder the running executable started from, as given by
 * System.Windows.Forms.Application.StartupPath. Each public entry point copies its arguments into
 * fields, resets the error code through initialize, runs executePrivate and then reads the result
 * field back.
 */
using System;

namespace com.jalnora.gxportal
{
	public class applicationgetpath : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// The parameterless constructor builds and owns its own context and data stores, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public applicationgetpath( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// With a caller's context, IsMain is false, so cleanup leaves the shared connections open
		/// for their owner.
		/// </summary>
		public applicationgetpath( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( bool aP0_includeBin ,
							 out string aP1_applicationPath )
		{
			this.AV9includeBin = aP0_includeBin;
			this.AV8applicationPath = "" ;
			initialize();
			executePrivate();
			aP1_applicationPath=this.AV8applicationPath;
		}

		public string executeUdp( bool aP0_includeBin )
		{
			this.AV9includeBin = aP0_includeBin;
			this.AV8applicationPath = "" ;
			initialize();
			executePrivate();
			aP1_applicationPath=this.AV8applicationPath;
			return AV8applicationPath ;
		}

		public void executeSubmit( bool aP0_includeBin ,
								   out string aP1_applicationPath )
		{
			applicationgetpath objapplicationgetpath;
			objapplicationgetpath = new applicationgetpath();
			objapplicationgetpath.AV9includeBin = aP0_includeBin;
			objapplicationgetpath.AV8applicationPath = "" ;
			objapplicationgetpath.initialize();
			// The copy runs on a pool thread. executePrivateCatch writes any exception to the
			// event log, because no caller waits for it.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objapplicationgetpath.executePrivateCatch), null);
			aP1_applicationPath=this.AV8applicationPath;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// StartupPath is the directory of the process's executable, not the current working
			// directory.
			AV8applicationPath = System.Windows.Forms.Application.StartupPath;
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
			context.Gx_err = 0;
		}

		private string AV8applicationPath ;
		private bool AV9includeBin ;
		private string aP1_applicationPath ;
	}
}
