namespace com.jalnora.gxportal {
	using System;
	using System.Web.UI.WebControls;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Reports;
	using GeneXus.Utils;
	public class pnwapiportalcache : GXProcedure
	{
		public pnwapiportalcache( )
		{
			context = new GxContext( );
			#if !NETCORE
			DataStoreUtil.LoadDataStores( context);
			#endif
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}
		public pnwapiportalcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		public void execute( ref int aP0_NMWebSiteId ,
							 ref short aP1_ModeGetSet ,
							 ref SdtGXPPortalCacheSDT aP2_GXPPortalCache )
		{
			this.AV9NMWebSiteId = aP0_NMWebSiteId;
			this.AV10ModeGetSet = aP1_ModeGetSet;
			this.AV8GXPPortalCache = aP2_GXPPortalCache;
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV9NMWebSiteId;
			aP1_ModeGetSet=this.AV10ModeGetSet;
			aP2_GXPPortalCache=this.AV8GXPPortalCache;
		}

		public SdtGXPPortalCacheSDT executeUdp( ref int aP0_NMWebSiteId ,
												ref short aP1_ModeGetSet )
		{
			this.AV9NMWebSiteId = aP0_NMWebSiteId;
			this.AV10ModeGetSet = aP1_ModeGetSet;
			this.AV8GXPPortalCache = aP2_GXPPortalCache;
			initialize();
			executePrivate();
			aP0_NMWebSiteId=this.AV9NMWebSiteId;
			aP1_ModeGetSet=this.AV10ModeGetSet;
			aP2_GXPPortalCache=this.AV8GXPPortalCache;
			return AV8GXPPortalCache ;
		}

		public void executeSubmit( ref int aP0_NMWebSiteId ,
								   ref short aP1_ModeGetSet ,
								   ref SdtGXPPortalCacheSDT aP2_GXPPortalCache )
		{
			pnwapiportalcache objpnwapiportalcache;
			objpnwapiportalcache = new pnwapiportalcache();
			objpnwapiportalcache.AV9NMWebSiteId = aP0_NMWebSiteId;
			objpnwapiportalcache.AV10ModeGetSet = aP1_ModeGetSet;
			objpnwapiportalcache.AV8GXPPortalCache = aP2_GXPPortalCache;
			objpnwapiportalcache.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwapiportalcache.executePrivateCatch));
			aP0_NMWebSiteId=objpnwapiportalcache.AV9NMWebSiteId;
			aP1_ModeGetSet=objpnwapiportalcache.AV10ModeGetSet;
			aP2_GXPPortalCache=objpnwapiportalcache.AV8GXPPortalCache;
		}

		void executePrivateCatch(object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		void executePrivate( )
		{
			if ( AV10ModeGetSet == 1 )
			{
				AV8GXPPortalCache = new SdtGXPPortalCacheSDT(context);
				object cachedPortal = GXportalCache.getPortal(AV9NMWebSiteId);
				if ( cachedPortal != null )
				{
					AV8GXPPortalCache = (SdtGXPPortalCacheSDT)(cachedPortal);
				}
			}
			else if ( AV10ModeGetSet == 2 )
			{
				GXportalCache.addPortal((int)(AV9NMWebSiteId), AV8GXPPortalCache);
			}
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

		private short AV10ModeGetSet ;
		private int AV9NMWebSiteId ;
		private int aP0_NMWebSiteId ;
		private short aP1_ModeGetSet ;
		private SdtGXPPortalCacheSDT aP2_GXPPortalCache ;
		private SdtGXPPortalCacheSDT AV8GXPPortalCache ;
	}

}
