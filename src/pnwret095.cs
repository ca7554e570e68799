/*
 * Returns fixed codes for OS and language without opening any data store: executePrivate sets
 * Language to 1 and OS to 1, so every run yields those two values.
 */
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.GXSOAP;
using GeneXus.XML;
using GeneXus.MetaData;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pnwret095 : GXProcedure
	{
		public pnwret095( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme( "GXportalTheme");
		}

		public pnwret095( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs start at 0 and are overwritten by executePrivate, so a synchronous call
		/// always gets 1 and 1.
		/// </summary>
		public void execute( out short aP0_OS ,
							 out short aP1_Language )
		{
			this.AV10OS = 0 ;
			this.AV9Language = 0 ;
			initialize();
			executePrivate();
			aP0_OS=this.AV10OS;
			aP1_Language=this.AV9Language;
		}

		public short executeUdp( out short aP0_OS )
		{
			// Language is the return value; the out argument for it is this instance's
			// aP1_Language field.
			execute(out aP0_OS, out aP1_Language);
			return AV9Language ;
		}

		public void executeSubmit( out short aP0_OS ,
								   out short aP1_Language )
		{
			pnwret095 objpnwret095;
			objpnwret095 = new pnwret095();
			objpnwret095.AV10OS = 0 ;
			objpnwret095.AV9Language = 0 ;
			objpnwret095.initialize();
			// The queued work runs on a thread-pool thread, and the out values below are read from
			// this instance, not the queued one.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objpnwret095);
			aP0_OS=this.AV10OS;
			aP1_Language=this.AV9Language;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnwret095)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		void executePrivate( )
		{
			AV9Language = 0;
			AV9Language = 1;
			if ( ( AV9Language == 3 ) )
			{
				AV10OS = 1;
				AV10OS = 2;
			}
			else
			{
				AV10OS = 1;
			}
			this.cleanup();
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

		/// <summary>
		/// Only clears the error code, since there are no cursors to bind.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV9Language ;
		private short AV10OS ;
		private short aP0_OS ;
		private short aP1_Language ;
	}

}
