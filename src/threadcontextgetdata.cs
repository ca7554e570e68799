/*
 * Returns the string stored under a key in an SdtThreadContext, or an empty string when hasdata
 * reports no entry for that key. initialize creates the SdtThreadContext on each run, and
 * executePrivate checks hasdata before calling getdata, so getdata is only called for a key that
 * hasdata reports.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Xml;

namespace com.jalnora.gxportal
{
	public class threadcontextgetdata : GXProcedure
	{
		public override void initialize( )
		{
			AV10ThreadContext = new SdtThreadContext(context);
			context.Gx_err = (short)(0) ;
		}

		public threadcontextgetdata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public threadcontextgetdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_key ,
		                     out string aP1_value )
		{
			this.AV8key = aP0_key;
			// The output starts empty, so a missing key returns "" rather than a value from an
			// earlier run.
			this.AV9value = "" ;
			initialize();
			executePrivate();
			aP1_value=this.AV9value;
		}

		public string executeUdp( string aP0_key )
		{
			this.AV8key = aP0_key;
			this.AV9value = "" ;
			initialize();
			executePrivate();
			aP1_value=this.AV9value;
			return AV9value ;
		}

		/// <summary>
		/// This entry point performs the lookup on a thread-pool thread with a new instance and its
		/// own context, and it does not wait for the lookup to finish.
		/// </summary>
		public void executeSubmit( string aP0_key ,
		                           out string aP1_value )
		{
			threadcontextgetdata objthreadcontextgetdata;
			objthreadcontextgetdata = new threadcontextgetdata();
			objthreadcontextgetdata.AV8key = aP0_key;
			objthreadcontextgetdata.AV9value = "" ;
			objthreadcontextgetdata.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objthreadcontextgetdata.executePrivateCatch));
			aP1_value=this.AV9value;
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
			// When hasdata is false, AV9value keeps the empty string set by the entry point.
			if ( AV10ThreadContext.hasdata( AV8key) )
			{
				AV9value = AV10ThreadContext.getdata( AV8key);
			}
			cleanup();
		}

		/// <summary>
		/// cleanup closes the connections only when IsMain shows that this instance built its own
		/// context.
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

		private SdtThreadContext AV10ThreadContext ;
		private string AV8key ;
		private string AV9value ;
		private string aP1_value ;
	}

}
