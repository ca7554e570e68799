/*
 * Returns a site's internal page id as an int. The text is taken from the thread context under
 * "InternalPage"; only when that is blank is it read from the site's "NMWebSitePropPagInt"
 * property and stored back into the thread context for later calls. execute and executeUdp return
 * the parsed number, while executeSubmit runs the work on a queued copy.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class sitegetpageinternalid : GXProcedure
	{
		public sitegetpageinternalid()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public sitegetpageinternalid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_NMWebSiteId ,
							 out int aP1_NMPagIdInternal )
		{
			this.AV9NMWebSiteId = aP0_NMWebSiteId;
			this.AV10NMPagIdInternal = 0 ;
			initialize();
			executePrivate();
			aP1_NMPagIdInternal=this.AV10NMPagIdInternal;
		}

		public int executeUdp( int aP0_NMWebSiteId )
		{
			execute(aP0_NMWebSiteId, out aP1_NMPagIdInternal);
			return AV10NMPagIdInternal ;
		}

		public void executeSubmit( int aP0_NMWebSiteId ,
								   out int aP1_NMPagIdInternal )
		{
			sitegetpageinternalid objsitegetpageinternalid;
			objsitegetpageinternalid = new sitegetpageinternalid();
			objsitegetpageinternalid.AV9NMWebSiteId = aP0_NMWebSiteId;
			objsitegetpageinternalid.AV10NMPagIdInternal = 0 ;
			objsitegetpageinternalid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objsitegetpageinternalid.executePrivateCatch ));
			// The out value is read from this instance's field, not from the queued copy, so it
			// does not carry that run's result.
			aP1_NMPagIdInternal=this.AV10NMPagIdInternal;
		}

		void executePrivateCatch( object stateInfo )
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

		void executePrivate( )
		{
			GXt_char1 = AV8NMWebSitePropVal;
			new com.jalnora.gxportal.threadcontextgetdata(context ).execute( "InternalPage", out  GXt_char1) ;
			AV8NMWebSitePropVal = GXt_char1;
			// A value made only of spaces counts as blank and also triggers the property lookup.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8NMWebSitePropVal)) )
			{
				GXt_char1 = AV8NMWebSitePropVal;
				new com.jalnora.gxportal.sitegetproperty(context ).execute(  AV9NMWebSiteId,  "NMWebSitePropPagInt", out  GXt_char1) ;
				AV8NMWebSitePropVal = GXt_char1;
				new com.jalnora.gxportal.threadcontextsetdata(context ).execute( "InternalPage",  AV8NMWebSitePropVal) ;
			}
			// The text is parsed with '.' as the decimal separator and cast to int, so "42" gives
			// 42.
			AV10NMPagIdInternal = (int)(NumberUtil.Val( AV8NMWebSitePropVal, "."));
			cleanup();
		}

		protected void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8NMWebSitePropVal = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private int AV9NMWebSiteId ;
		private int AV10NMPagIdInternal ;
		private string GXt_char1 ;
		private string AV8NMWebSitePropVal ;
		private int aP1_NMPagIdInternal ;
	}

}
