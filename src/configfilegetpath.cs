/*
 * Builds the full path of client.cfg. It asks applicationgetpath for a base path (passing true)
 * and appends the platform file separator and the file name. initialize must run first, because it
 * creates the GxFile whose Separator is used.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Threading;

namespace com.jalnora.gxportal
{
	public class configfilegetpath : GXProcedure
	{
		public configfilegetpath( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested-call constructor: shares the caller's context, and IsMain is false, so cleanup
		/// leaves its connections open.
		/// </summary>
		public configfilegetpath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}


		public void execute( out string aP0_path )
		{
			this.AV8path = "" ;
			initialize();
			executePrivate();
			aP0_path=this.AV8path;
		}

		/// <summary>
		/// Returns the path directly and also stores it in a field.
		/// </summary>
		public string executeUdp( )
		{
			this.AV8path = "" ;
			initialize();
			executePrivate();
			aP0_path=this.AV8path;
			return AV8path ;
		}

		public void executeSubmit( out string aP0_path )
		{
			configfilegetpath objconfigfilegetpath;
			objconfigfilegetpath = new configfilegetpath();
			objconfigfilegetpath.AV8path = "" ;
			objconfigfilegetpath.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(objconfigfilegetpath.executePrivateCatch), this);aP0_path=this.AV8path;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV8path;
			new com.jalnora.gxportal.applicationgetpath(context ).execute( true, out  GXt_char1) ;
			// Example: a base of "/srv/app" with separator "/" gives "/srv/app/client.cfg".
			AV8path = GXt_char1 + AV9File.Separator + "client.cfg";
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
			GXt_char1 = "";
			// Rooted at the physical path; only its Separator is read.
			AV9File = new GxFile(context.GetPhysicalPath( ));
			context.Gx_err = 0;
		}

		private String GXt_char1 ;
		private String AV8path ;
		private String aP0_path ;
		private GxFile AV9File ;
	}

}
