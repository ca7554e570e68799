/*
 * Returns the next number for a numerator through the fourth parameter, after first resolving the
 * site's repository id. executePrivate calls pnwret101 with the site id to get AV12GAMRepId. Only
 * when the numerator equals the text GetMessage returns for "CUS" does it call pgamretusrattnum,
 * passing the repository id, the web user id and the name GetMessage returns for
 * "GXPWebUserLasCusId". Through execute, any other numerator gets the incoming next number back
 * unchanged.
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
	public class pnmret134 : GXProcedure
	{
		public override void initialize( )
		{
			context.Gx_err = (short)(0) ;
		}

		public pnmret134( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pnmret134( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// All four parameters are passed by ref and copied back, but executePrivate changes only
		/// the next number.
		/// </summary>
		public void execute( ref int aP0_NMWebSiteId ,
		                     ref long aP1_NWWebUserId ,
		                     ref string aP2_Numerator ,
		                     ref long aP3_NextNUmber )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV11NWWebUserId = aP1_NWWebUserId;
			this.AV9Numerator = aP2_Numerator;
			this.AV10NextNUmber = aP3_NextNUmber;
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV8NMWebSiteId;
			aP1_NWWebUserId=this.AV11NWWebUserId;
			aP2_Numerator=this.AV9Numerator;
			aP3_NextNUmber=this.AV10NextNUmber;
		}

		public long executeUdp( ref int aP0_NMWebSiteId ,
		                        ref long aP1_NWWebUserId ,
		                        ref string aP2_Numerator )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV11NWWebUserId = aP1_NWWebUserId;
			this.AV9Numerator = aP2_Numerator;
			this.AV10NextNUmber = aP3_NextNUmber;
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV8NMWebSiteId;
			aP1_NWWebUserId=this.AV11NWWebUserId;
			aP2_Numerator=this.AV9Numerator;
			aP3_NextNUmber=this.AV10NextNUmber;
			return AV10NextNUmber ;
		}

		/// <summary>
		/// This entry point runs the work on a thread-pool thread with a new instance and its own
		/// context, and the caller returns without waiting for it.
		/// </summary>
		public void executeSubmit( ref int aP0_NMWebSiteId ,
		                           ref long aP1_NWWebUserId ,
		                           ref string aP2_Numerator ,
		                           ref long aP3_NextNUmber )
		{
			pnmret134 objpnmret134;
			objpnmret134 = new pnmret134();
			objpnmret134.AV8NMWebSiteId = aP0_NMWebSiteId;
			objpnmret134.AV11NWWebUserId = aP1_NWWebUserId;
			objpnmret134.AV9Numerator = aP2_Numerator;
			objpnmret134.AV10NextNUmber = aP3_NextNUmber;
			objpnmret134.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnmret134.executePrivateCatch));
			aP0_NMWebSiteId=objpnmret134.AV8NMWebSiteId;
			aP1_NWWebUserId=objpnmret134.AV11NWWebUserId;
			aP2_Numerator=objpnmret134.AV9Numerator;
			aP3_NextNUmber=objpnmret134.AV10NextNUmber;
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
			GXt_int1 = AV12GAMRepId;
			// GXt_int1 receives the out value, which is then copied into AV12GAMRepId.
			new pnwret101(context ).execute(  AV8NMWebSiteId, out  GXt_int1) ;
			AV12GAMRepId = GXt_int1;
			// The comparison is against the localized text for "CUS", so the numerator string that
			// matches depends on the message table.
			if ( StringUtil.StrCmp(AV9Numerator, context.GetMessage( "CUS")) == 0 )
			{
				GXt_int2 = AV10NextNUmber;
				// GXt_int2 receives the number from pgamretusrattnum before it becomes the
				// returned AV10NextNUmber.
				new pgamretusrattnum(context ).execute(  AV12GAMRepId,  AV11NWWebUserId,  context.GetMessage( "GXPWebUserLasCusId"), out  GXt_int2) ;
				AV10NextNUmber = GXt_int2;
			}
			cleanup();
		}

		/// <summary>
		/// cleanup closes the connections only for an instance that built its own context.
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

		private int AV8NMWebSiteId ;
		private int AV12GAMRepId ;
		private int GXt_int1 ;
		private long AV11NWWebUserId ;
		private long AV10NextNUmber ;
		private long GXt_int2 ;
		private string AV9Numerator ;
		private int aP0_NMWebSiteId ;
		private long aP1_NWWebUserId ;
		private string aP2_Numerator ;
		private long aP3_NextNUmber ;
	}

}
