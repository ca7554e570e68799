/*
 * Builds a web service location for a web site from a GXPP parameter object. executePrivate first
 * gets package and extension from pnwret029, using the site id and status view. It then scans
 * every property row that cursor P01OA2 returns for that site id. Four recognized properties are
 * copied into host, port, virtual directory and security. Property ids are compared with localized
 * texts from context.GetMessage, so the matching keys come from the message resources.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace com.jalnora.gxportal {
	public class pnwret116 : GeneXus.Procedure.GXProcedure
	{
		public pnwret116( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
			return  ;
		}

		public pnwret116( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// A new SdtGAMWebServiceLoc is created for every run, so any member that neither pnwret029
		/// nor a matching property sets keeps the object's defaults.
		/// </summary>
		public void execute( SdtGXPPParmSDT aP0_GXPPParm ,
							 out SdtGAMWebServiceLoc aP1_WebServiceLoc )
		{
			this.AV10GXPPParm = aP0_GXPPParm;
			this.AV9WebServiceLoc = new SdtGAMWebServiceLoc(context) ;
			initialize();
			executePrivate();
			aP1_WebServiceLoc=this.AV9WebServiceLoc;
		}

		public SdtGAMWebServiceLoc executeUdp( SdtGXPPParmSDT aP0_GXPPParm )
		{
			execute(aP0_GXPPParm, out aP1_WebServiceLoc);
			return AV9WebServiceLoc ;
		}

		/// <summary>
		/// Runs on a new instance on a thread-pool thread and returns at once; the out parameter
		/// receives this instance's AV9WebServiceLoc.
		/// </summary>
		public void executeSubmit( SdtGXPPParmSDT aP0_GXPPParm ,
								   out SdtGAMWebServiceLoc aP1_WebServiceLoc )
		{
			pnwret116 objpnwret116;
			objpnwret116 = new pnwret116();
			objpnwret116.AV10GXPPParm = aP0_GXPPParm;
			objpnwret116.AV9WebServiceLoc = new SdtGAMWebServiceLoc(context) ;
			objpnwret116.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret116.executePrivateCatch));
			aP1_WebServiceLoc=this.AV9WebServiceLoc;
		}

		/// <summary>
		/// Background entry point; exceptions go to the event log.
		/// </summary>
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
			finally
			{
			}
		}

		private void executePrivate( )
		{
			// The current package and extension seed the variables that are passed as out
			// arguments, which pnwret029 then fills.
			GXt_char1 = AV9WebServiceLoc.gxTpr_Package;
			GXt_char2 = AV9WebServiceLoc.gxTpr_Extension;
			new com.jalnora.gxportal.pnwret029(context ).execute(  AV10GXPPParm.gxTpr_Nmwebsiteid, AV10GXPPParm.gxTpr_Statusview, out  GXt_char1, out  GXt_char2) ;
			AV9WebServiceLoc.gxTpr_Package = GXt_char1;
			AV9WebServiceLoc.gxTpr_Extension = GXt_char2;
			/* Using cursor P01OA2 */
			pr_default.execute(0, new Object[] {AV10GXPPParm.gxTpr_Nmwebsiteid});
			// This loop visits every row through readNext; if a property id appears more than
			// once, the last row read overwrites the earlier value.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A46NMWebSiteId = P01OA2_A46NMWebSiteId[0];
				A1352NMWebSitePropId = P01OA2_A1352NMWebSitePropId[0];
				A1353NMWebSitePropVal = P01OA2_A1353NMWebSitePropVal[0];
				n1353NMWebSitePropVal = P01OA2_n1353NMWebSitePropVal[0];
				// StrCmp returns 0 for equal strings. Ids that match none of the four texts are
				// skipped, and host and virtual directory values are trimmed.
				if ( StringUtil.StrCmp(A1352NMWebSitePropId, context.GetMessage( "NMWebSiteWSHost")) == 0 )
				{
					AV9WebServiceLoc.gxTpr_Host = StringUtil.Trim( A1353NMWebSitePropVal);
				}
				else if ( StringUtil.StrCmp(A1352NMWebSitePropId, context.GetMessage( "NMWebSiteWSPort")) == 0 )
				{
					// Port and security are parsed by Val with "." as the decimal separator and
					// truncated by the cast, so "8080" gives 8080 and "1.9" gives 1.
					AV9WebServiceLoc.gxTpr_Port = (int)(NumberUtil.Val( A1353NMWebSitePropVal, "."));
				}
				else if ( StringUtil.StrCmp(A1352NMWebSitePropId, context.GetMessage( "NMWebSiteWSVirDir")) == 0 )
				{
					AV9WebServiceLoc.gxTpr_Virtualdirectory = StringUtil.Trim( A1353NMWebSitePropVal);
				}
				else if ( StringUtil.StrCmp(A1352NMWebSitePropId, context.GetMessage( "NMWebSiteWSSec")) == 0 )
				{
					AV9WebServiceLoc.gxTpr_Security = (short)(NumberUtil.Val( A1353NMWebSitePropVal, "."));
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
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

		/// <summary>
		/// Resets the string variables and the single-element result buffers that the provider
		/// fills on each fetch, in the column order passed below.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
			scmdbuf = "";
			P01OA2_A46NMWebSiteId = new int[1] ;
			P01OA2_A1352NMWebSitePropId = new string[] {""} ;
			P01OA2_A1353NMWebSitePropVal = new string[] {""} ;
			P01OA2_n1353NMWebSitePropVal = new bool[] {false} ;
			A1352NMWebSitePropId = "";
			A1353NMWebSitePropVal = "";
			pr_default = new DataStoreProvider(context, new pnwret116__default(),
				new Object[][] {
						new Object[] {
							P01OA2_A46NMWebSiteId, P01OA2_A1352NMWebSitePropId, P01OA2_A1353NMWebSitePropVal, P01OA2_n1353NMWebSitePropVal
							}
						}
					);
			context.Gx_err = 0;
		}

		private int A46NMWebSiteId ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string scmdbuf ;
		private string A1352NMWebSitePropId ;
		private bool n1353NMWebSitePropVal ;
		private string A1353NMWebSitePropVal ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01OA2_A46NMWebSiteId ;
		private string[] P01OA2_A1352NMWebSitePropId ;
		private string[] P01OA2_A1353NMWebSitePropVal ;
		private bool[] P01OA2_n1353NMWebSitePropVal ;
		private SdtGAMWebServiceLoc aP1_WebServiceLoc ;
		private SdtGAMWebServiceLoc AV9WebServiceLoc ;
		private SdtGXPPParmSDT AV10GXPPParm ;
	}

}
