/*
 * Looks up which permission the current session's roles have for a given program and returns it as
 * a single letter. The caller's API parameter supplies the web-service session. pgamsecses checks
 * that session and fills a session object holding the repository id and the role collection. A
 * session error is copied back into the API parameter's error fields. Otherwise cursor P01MJ2,
 * whose SQL and bindings come from pgamsecrolpro__default, is run once and only its first row is
 * read. The result is "N" when the session check fails or no row matches, and otherwise that row's
 * permission.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace com.jalnora.gxportal
{
	public class pgamsecrolpro : GXProcedure
	{
		private int AV13GAMProId ;
		private int AV10GAMSecSes__Gamrepid ;
		private int A1591GAMRolId ;
		private int A1539GAMRepId ;
		private int A1561GAMProId ;
		private string AV11Permission ;
		private string scmdbuf ;
		private string A2403GAMRolProPrm ;
		private bool n2403GAMRolProPrm ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store fills with the current row; their order must
		/// match the buf indexes written in getResults.
		/// </summary>
		private int[] P01MJ2_A1539GAMRepId ;
		private int[] P01MJ2_A1561GAMProId ;
		private string[] P01MJ2_A2403GAMRolProPrm ;
		private bool[] P01MJ2_n2403GAMRolProPrm ;
		private int[] P01MJ2_A1591GAMRolId ;
		private string aP2_Permission ;
		private IGxDataStore dsDefault ;
		private SdtGAMApiParSDT aP1_GAMApiPar ;
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV10GAMSecSes__Gamrolid ;
		private SdtGAMSecParSDT AV9GAMSecPar ;
		private SdtGAMSecSesSDT AV10GAMSecSes ;
		private SdtGAMApiParSDT AV12GAMApiPar ;
		/// <summary>
		/// Standalone use: creates and owns its context and loads the data stores, so IsMain is
		/// true and cleanup closes the connections.
		/// </summary>
		public pgamsecrolpro( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme( "GXportalTheme");
		}

		/// <summary>
		/// Used when called from another procedure: shares the caller's context, and IsMain stays
		/// false so cleanup leaves the caller's connections open.
		/// </summary>
		public pgamsecrolpro( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the session objects, the
		/// cursor buffers and the data store provider. The API parameter goes back by ref so that
		/// error fields set by a failed session check reach the caller.
		/// </summary>
		public void execute( int aP0_GAMProId ,
                           ref SdtGAMApiParSDT aP1_GAMApiPar ,
                           out string aP2_Permission )
		{
			this.AV13GAMProId = aP0_GAMProId;
			this.AV12GAMApiPar = aP1_GAMApiPar;
			this.AV11Permission = "" ;
			initialize();
			executePrivate();
			aP1_GAMApiPar=this.AV12GAMApiPar;
			aP2_Permission=this.AV11Permission;
		}

		/// <summary>
		/// Same steps as execute, with the permission also given as the return value.
		/// </summary>
		public string executeUdp( int aP0_GAMProId ,
                                ref SdtGAMApiParSDT aP1_GAMApiPar )
		{
			this.AV13GAMProId = aP0_GAMProId;
			this.AV12GAMApiPar = aP1_GAMApiPar;
			this.AV11Permission = "" ;
			initialize();
			executePrivate();
			aP1_GAMApiPar=this.AV12GAMApiPar;
			aP2_Permission=this.AV11Permission;
			return AV11Permission ;
		}

		/// <summary>
		/// Runs the lookup on a fresh standalone instance on a thread-pool thread and returns
		/// without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( int aP0_GAMProId ,
                                 ref SdtGAMApiParSDT aP1_GAMApiPar ,
                                 out string aP2_Permission )
		{
			pgamsecrolpro objpgamsecrolpro;
			objpgamsecrolpro = new pgamsecrolpro();
			objpgamsecrolpro.AV13GAMProId = aP0_GAMProId;
			objpgamsecrolpro.AV12GAMApiPar = aP1_GAMApiPar;
			objpgamsecrolpro.AV11Permission = "" ;
			objpgamsecrolpro.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objpgamsecrolpro.executePrivateCatch);
			aP1_GAMApiPar=objpgamsecrolpro.AV12GAMApiPar;
			aP2_Permission=this.AV11Permission;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate( );
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
				// The exception is logged and not rethrown, so it does not reach the thread pool
				// and end the process.
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			AV11Permission = "N";
			// The permission starts as "N" and stays so on an early return or when no row matches.
			// The security call runs in "CHK" mode with the caller's web-service session and fills
			// AV10GAMSecSes.
			AV9GAMSecPar = new SdtGAMSecParSDT(context) ;
			AV9GAMSecPar.gxTpr_Gamsecsesmode = "CHK";
			AV9GAMSecPar.gxTpr_Gamsecwssession = AV12GAMApiPar.gxTpr_Gamsecwssession;
			new pgamsecses(context ).execute( ref  AV10GAMSecSes, ref  AV9GAMSecPar) ;
			// Only error code 1 stops here; cleanup runs before the early return, and the
			// permission stays "N".
			if ( AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerr == 1 )
			{
				AV12GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerr = 1;
				AV12GAMApiPar.gxTpr_Gamerror.gxTpr_Gamerrid = AV9GAMSecPar.gxTpr_Gamerror.gxTpr_Gamerrid;
				cleanup();
				return  ;
			}
			// The constraint values are in the order conditional_P01MJ2 takes them, including the
			// session's role collection that becomes the IN list; the two execute values bind the
			// repository id and the program id.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     A1591GAMRolId ,
			                                     A2403GAMRolProPrm ,
			                                     AV10GAMSecSes.gxTpr_Gamrolid ,
			                                     AV10GAMSecSes.gxTpr_Gamrepid ,
			                                     AV13GAMProId ,
			                                     A1539GAMRepId ,
			                                     A1561GAMProId } ,
			                                     new int[] {3, 7, 10, 3, 3, 3, 3}
			});
			/* Using cursor P01MJ2 */
			pr_default.execute(0, new Object[] {AV10GAMSecSes.gxTpr_Gamrepid, AV13GAMProId});
			// The loop breaks after the first row. The query keeps only 'A' and 'D' and sorts the
			// permission in descending order, so a 'D' from any of the session's roles comes
			// before an 'A'. For example, rows A and D give D.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1539GAMRepId = P01MJ2_A1539GAMRepId[0];
				A1561GAMProId = P01MJ2_A1561GAMProId[0];
				A2403GAMRolProPrm = P01MJ2_A2403GAMRolProPrm[0];
				n2403GAMRolProPrm = P01MJ2_n2403GAMRolProPrm[0];
				A1591GAMRolId = P01MJ2_A1591GAMRolId[0];
				AV11Permission = A2403GAMRolProPrm;
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Called on both exit paths of executePrivate; it closes connections only for a standalone
		/// instance.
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

		/// <summary>
		/// The buffers passed to DataStoreProvider are listed in the same order as the buf indexes
		/// used by getResults; reordering one without the other would put columns into the wrong
		/// fields.
		/// </summary>
		public override void initialize( )
		{
			AV9GAMSecPar = new SdtGAMSecParSDT(context);
			AV10GAMSecSes = new SdtGAMSecSesSDT(context);
			scmdbuf = "";
			A2403GAMRolProPrm = "";
			P01MJ2_A1539GAMRepId = new int[1] ;
			P01MJ2_A1561GAMProId = new int[1] ;
			P01MJ2_A2403GAMRolProPrm = new string[] {""} ;
			P01MJ2_n2403GAMRolProPrm = new bool[] {false} ;
			P01MJ2_A1591GAMRolId = new int[1] ;
			pr_default = new DataStoreProvider(context, new pgamsecrolpro__default(),
				new Object[][]
				{
					new Object[] {
					P01MJ2_A1539GAMRepId, P01MJ2_A1561GAMProId, P01MJ2_A2403GAMRolProPrm, P01MJ2_n2403GAMRolProPrm, P01MJ2_A1591GAMRolId
					}
				}
			);
			context.Gx_err = 0;
		}

	}

}
