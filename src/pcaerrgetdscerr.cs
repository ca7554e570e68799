/*
 * Maps a numeric content-application error id to a message text and does no database work. Each
 * entry point stores the id in AV8CAErrId, calls initialize, and then calls executePrivate, which
 * picks the text by id and finishes in cleanup. execute and executeUdp run in the caller's thread.
 * executeSubmit runs a new instance on the thread pool and writes any exception to the event log.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// Gives the description of a content-application error id, as the application and content
	/// type APIs set them: 1 not found, 2 no such application, 3 already exists, 4 still in use.
	/// Any other id gives an empty description.
	/// </summary>
	public class pcaerrgetdscerr : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor builds its own context and data stores, and setting
		/// IsMain makes cleanup close the connections.
		/// </summary>
		public pcaerrgetdscerr( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested use: this constructor shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcaerrgetdscerr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_CAErrId ,
			out String aP1_CAErrDsc )
		{
			this.AV8CAErrId = aP0_CAErrId;
			this.AV9CAErrDsc = "" ;
			initialize();
			executePrivate();
			aP1_CAErrDsc=this.AV9CAErrDsc;
		}

		/// <summary>
		/// Works like execute but returns the description; the aP1_CAErrDsc field serves only as
		/// the out target of that call.
		/// </summary>
		public String executeUdp( short aP0_CAErrId )
		{
			execute(aP0_CAErrId, out aP1_CAErrDsc);
			return AV9CAErrDsc ;
		}

		public void executeSubmit( short aP0_CAErrId ,
			out String aP1_CAErrDsc )
		{
			pcaerrgetdscerr objpcaerrgetdscerr;
			objpcaerrgetdscerr = new pcaerrgetdscerr();
			objpcaerrgetdscerr.AV8CAErrId = aP0_CAErrId;
			objpcaerrgetdscerr.AV9CAErrDsc = "" ;
			objpcaerrgetdscerr.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcaerrgetdscerr.executePrivateCatch ));
			aP1_CAErrDsc=this.AV9CAErrDsc;
		}

		private void executePrivateCatch( object stateInfo )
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
			// Example: id 3 gives the "already exists" text, while id 0, 5 or any negative id
			// falls through to the empty string.
			if ( AV8CAErrId == 1 )
			{
				AV9CAErrDsc = context.GetMessage( "The record does not exist");
			}
			else if ( AV8CAErrId == 2 )
			{
				AV9CAErrDsc = context.GetMessage( "The application does not exist");
			}
			else if ( AV8CAErrId == 3 )
			{
				AV9CAErrDsc = context.GetMessage( "The record already exists");
			}
			else if ( AV8CAErrId == 4 )
			{
				AV9CAErrDsc = context.GetMessage( "The content type has contents");
			}
			else
			{
				AV9CAErrDsc = "";
			}
			// cleanup runs after every branch, so exitApplication is reached even for an unknown
			// id.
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

		private short AV8CAErrId ;
		private String AV9CAErrDsc ;
		private IGxDataStore dsDefault ;
		private String aP1_CAErrDsc ;
	}

}
