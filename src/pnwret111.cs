/*
 * Fills an environment filter for a GAM product id by asking pgamapiproenvpv for an environment id
 * and an order id within the repository given by the SdtGXPCParmSDT parameter. When Statusview of
 * the SdtGXPPParmSDT parameter equals the text GetMessage returns for "O", the lookup runs in
 * "LAS" mode and the filter type is set to 1; otherwise it runs in "GET" mode and the type is 2.
 * In both branches the filter's environment id and order come from the lookup results.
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
	public class pnwret111 : GXProcedure
	{
		/// <summary>
		/// These fields receive the order id and order from pgamapiproenvpv; AV20Dsp_EnvOrdId is
		/// copied into Filterenvord.
		/// </summary>
		private short AV20Dsp_EnvOrdId ;
		private short AV19Dsp_EnvOrder ;
		private int AV14GAMProId ;
		private int AV13Dsp_EnvId ;
		private SdtGAMProEnvFilterSDT aP3_GAMProEnvFilter ;
		private SdtGAMProEnvFilterSDT AV10GAMProEnvFilter ;
		private SdtGXPCParmSDT AV11GXPCParm ;
		private SdtGXPPParmSDT AV12GXPPParm ;

		public override void initialize( )
		{
			context.Gx_err = (short)(0) ;
		}

		public pnwret111( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pnwret111( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The filter is updated through its properties, so the caller's instance receives the
		/// type, the environment id and the order id.
		/// </summary>
		public void execute( SdtGXPPParmSDT aP0_GXPPParm ,
		                     SdtGXPCParmSDT aP1_GXPCParm ,
		                     int aP2_GAMProId ,
		                     ref SdtGAMProEnvFilterSDT aP3_GAMProEnvFilter )
		{
			this.AV12GXPPParm = aP0_GXPPParm;
			this.AV11GXPCParm = aP1_GXPCParm;
			this.AV14GAMProId = aP2_GAMProId;
			this.AV10GAMProEnvFilter = aP3_GAMProEnvFilter;
			initialize();
			executePrivate();
			aP3_GAMProEnvFilter=this.AV10GAMProEnvFilter;
		}

		/// <summary>
		/// This entry point starts from a new filter object, so only the three fields set in
		/// executePrivate differ from its initial state.
		/// </summary>
		public SdtGAMProEnvFilterSDT executeUdp( SdtGXPPParmSDT aP0_GXPPParm ,
		                                         SdtGXPCParmSDT aP1_GXPCParm ,
		                                         int aP2_GAMProId )
		{
			this.AV12GXPPParm = aP0_GXPPParm;
			this.AV11GXPCParm = aP1_GXPCParm;
			this.AV14GAMProId = aP2_GAMProId;
			this.AV10GAMProEnvFilter = new SdtGAMProEnvFilterSDT(context);
			initialize();
			executePrivate();
			aP3_GAMProEnvFilter=this.AV10GAMProEnvFilter;
			return AV10GAMProEnvFilter ;
		}

		/// <summary>
		/// This entry point runs on a thread-pool thread with a new instance and its own context,
		/// and the caller does not wait for it.
		/// </summary>
		public void executeSubmit( SdtGXPPParmSDT aP0_GXPPParm ,
		                           SdtGXPCParmSDT aP1_GXPCParm ,
		                           int aP2_GAMProId ,
		                           ref SdtGAMProEnvFilterSDT aP3_GAMProEnvFilter )
		{
			pnwret111 objpnwret111;
			objpnwret111 = new pnwret111();
			objpnwret111.AV12GXPPParm = aP0_GXPPParm;
			objpnwret111.AV11GXPCParm = aP1_GXPCParm;
			objpnwret111.AV14GAMProId = aP2_GAMProId;
			objpnwret111.AV10GAMProEnvFilter = aP3_GAMProEnvFilter;
			objpnwret111.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret111.executePrivateCatch));
			aP3_GAMProEnvFilter=objpnwret111.AV10GAMProEnvFilter;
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
			// AV13Dsp_EnvId is passed by ref to pgamapiproenvpv, so each run starts it at 0
			// instead of a value left over from an earlier run.
			AV13Dsp_EnvId = 0;
			// For example, a Statusview equal to the "O" message gives Filterenvtype 1 with the
			// ids from the "LAS" call. Any other Statusview, including an empty one, gives type 2
			// with the ids from the "GET" call.
			if ( StringUtil.StrCmp(AV12GXPPParm.gxTpr_Statusview, context.GetMessage( "O")) == 0 )
			{
				new pgamapiproenvpv(context ).execute(  "LAS",  AV11GXPCParm.gxTpr_Gamrepid,  AV14GAMProId, ref  AV13Dsp_EnvId, out  AV20Dsp_EnvOrdId, out  AV19Dsp_EnvOrder) ;
				AV10GAMProEnvFilter.gxTpr_Filterenvtype = 1;
				AV10GAMProEnvFilter.gxTpr_Filterenvid = AV13Dsp_EnvId;
				AV10GAMProEnvFilter.gxTpr_Filterenvord = AV20Dsp_EnvOrdId;
			}
			else
			{
				new pgamapiproenvpv(context ).execute(  "GET",  AV11GXPCParm.gxTpr_Gamrepid,  AV14GAMProId, ref  AV13Dsp_EnvId, out  AV20Dsp_EnvOrdId, out  AV19Dsp_EnvOrder) ;
				AV10GAMProEnvFilter.gxTpr_Filterenvtype = 2;
				AV10GAMProEnvFilter.gxTpr_Filterenvid = AV13Dsp_EnvId;
				AV10GAMProEnvFilter.gxTpr_Filterenvord = AV20Dsp_EnvOrdId;
			}
			cleanup();
		}

		/// <summary>
		/// cleanup closes the connections only when this instance created its own context.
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
	}

}
