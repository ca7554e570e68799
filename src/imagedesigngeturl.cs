/*
 * Builds the address of a design image for a web site. It reads the site's base image URL and
 * style number and switches the scheme to https when the current request is secure. It then
 * appends a zero-padded style folder, an optional language folder and the image file name with its
 * extension. The path comes back in the fourth reference argument, or as the return value of
 * executeUdp, while executeSubmit runs the same work on a thread-pool thread with a fresh
 * instance. initialize must run before executePrivate, because it creates the fetch buffers, the
 * request object and the data store provider.
 */
namespace com.jalnora.gxportal
{
	using System;
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Http.Server;
	public class imagedesigngeturl : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores. IsMain is set true so
		/// that cleanup closes the connections this instance opened.
		/// </summary>
		public imagedesigngeturl( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public imagedesigngeturl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields, runs the lookup and copies them back. Only the image
		/// path is reassigned by executePrivate; the other three return as passed.
		/// </summary>
		public void execute( ref int aP0_NMWebSiteID ,
							 ref string aP1_NMImgID ,
							 ref string aP2_NWLngID ,
							 ref string aP3_ImgPath )
		{
			this.AV8NMWebSiteID = aP0_NMWebSiteID;
			this.AV9NMImgID = aP1_NMImgID;
			this.AV10NWLngID = aP2_NWLngID;
			this.AV11ImgPath = aP3_ImgPath;
			initialize();
			executePrivate();
			aP0_NMWebSiteID=this.AV8NMWebSiteID;
			aP1_NMImgID=this.AV9NMImgID;
			aP2_NWLngID=this.AV10NWLngID;
			aP3_ImgPath=this.AV11ImgPath;
		}

		/// <summary>
		/// Same flow as execute but without a path argument. The result is read from AV11ImgPath
		/// after the run.
		/// </summary>
		public string executeUdp( ref int aP0_NMWebSiteID ,
								  ref string aP1_NMImgID ,
								  ref string aP2_NWLngID )
		{
			this.AV8NMWebSiteID = aP0_NMWebSiteID;
			this.AV9NMImgID = aP1_NMImgID;
			this.AV10NWLngID = aP2_NWLngID;
			this.AV11ImgPath = aP3_ImgPath;
			initialize();
			executePrivate();
			aP0_NMWebSiteID=this.AV8NMWebSiteID;
			aP1_NMImgID=this.AV9NMImgID;
			aP2_NWLngID=this.AV10NWLngID;
			aP3_ImgPath=this.AV11ImgPath;
			return AV11ImgPath ;
		}

		/// <summary>
		/// Works on a separate instance so the queued work does not share fields with this one.
		/// initialize runs here, before queuing, so the buffers exist when the thread-pool thread
		/// starts.
		/// </summary>
		public void executeSubmit( ref int aP0_NMWebSiteID ,
								   ref string aP1_NMImgID ,
								   ref string aP2_NWLngID ,
								   ref string aP3_ImgPath )
		{
			imagedesigngeturl objimagedesigngeturl;
			objimagedesigngeturl = new imagedesigngeturl();
			objimagedesigngeturl.AV8NMWebSiteID = aP0_NMWebSiteID;
			objimagedesigngeturl.AV9NMImgID = aP1_NMImgID;
			objimagedesigngeturl.AV10NWLngID = aP2_NWLngID;
			objimagedesigngeturl.AV11ImgPath = aP3_ImgPath;
			objimagedesigngeturl.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(objimagedesigngeturl.executePrivateCatch),null);
			aP0_NMWebSiteID=objimagedesigngeturl.AV8NMWebSiteID;
			aP1_NMImgID=objimagedesigngeturl.AV9NMImgID;
			aP2_NWLngID=objimagedesigngeturl.AV10NWLngID;
			aP3_ImgPath=objimagedesigngeturl.AV11ImgPath;
		}

		/// <summary>
		/// Logs the failure to the event log and does not rethrow it, so the process keeps running.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// Computes AV11ImgPath from two queries. The first reads site data; the second reads image
		/// data, and when it finds no row the path ends up empty.
		/// </summary>
		private void executePrivate( )
		{
			// A blank image ID (after right-trimming) exits before the path is reset, so the
			// caller gets back the path value it passed in.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9NMImgID), "") == 0 )
			{
				cleanup();
				return  ;
			}
			AV11ImgPath = "";
			/* Using cursor P008J2 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteID});
			// Only the first site row is used, and the loop breaks after one pass. If no row
			// exists, the path stays empty but the steps below still run on it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A46NMWebSiteId = P008J2_A46NMWebSiteId[0];
				A150NMWebSiteSts = P008J2_A150NMWebSiteSts[0];
				n150NMWebSiteSts = P008J2_n150NMWebSiteSts[0];
				A137NMWebSiteDomain = P008J2_A137NMWebSiteDomain[0];
				n137NMWebSiteDomain = P008J2_n137NMWebSiteDomain[0];
				A138NMWebSiteURLWebPages = P008J2_A138NMWebSiteURLWebPages[0];
				n138NMWebSiteURLWebPages = P008J2_n138NMWebSiteURLWebPages[0];
				A139NMWebSiteURLImages = P008J2_A139NMWebSiteURLImages[0];
				n139NMWebSiteURLImages = P008J2_n139NMWebSiteURLImages[0];
				A154NWWebStyID = P008J2_A154NWWebStyID[0];
				n154NWWebStyID = P008J2_n154NWWebStyID[0];
				AV19NMWebSiteSts = A150NMWebSiteSts;
				AV20NMWebSiteDomain = A137NMWebSiteDomain;
				AV21NMWebSiteURLWebPages = A138NMWebSiteURLWebPages;
				AV11ImgPath = StringUtil.Trim( A139NMWebSiteURLImages);
				AV14NWWebStyID = A154NWWebStyID;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV18CurrentSecure = AV17URLExecute.Secure;
			if ( AV18CurrentSecure == 1 )
			{
				AV16Pos = (short)(StringUtil.StringSearch( AV11ImgPath, context.GetMessage( "://"), 1));
				if ( AV16Pos > 0 )
				{
					AV16Pos = (short)(AV16Pos+3);
					AV11ImgPath = context.GetMessage( "https://")+StringUtil.Trim( StringUtil.Substring( AV11ImgPath, AV16Pos, 500));
				}
			}
			/* Execute user subroutine: S1146 */
			S1146 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// The style ID is formatted, trimmed and left-padded with "0" to six characters. For
			// example, ID 42 gives "style000042". The second S1146 call then turns this into a
			// folder by adding "/".
			AV11ImgPath = AV11ImgPath+context.GetMessage( "style")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV14NWWebStyID), 10, 0)), 6, context.GetMessage( "0"));
			/* Execute user subroutine: S1146 */
			S1146 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// Set to 1 only when the image query returns a row. It decides below whether the built
			// path is kept.
			AV25GXLvl34 = 0;
			/* Using cursor P008J3 */
			pr_default.execute(1, new Object[] {AV8NMWebSiteID, AV9NMImgID});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A219NMImgID = P008J3_A219NMImgID[0];
				A46NMWebSiteId = P008J3_A46NMWebSiteId[0];
				A851NMImgByLng = P008J3_A851NMImgByLng[0];
				n851NMImgByLng = P008J3_n851NMImgByLng[0];
				A848NMFileFmtExt = P008J3_A848NMFileFmtExt[0];
				n848NMFileFmtExt = P008J3_n848NMFileFmtExt[0];
				AV25GXLvl34 = 1;
				// Images flagged "T" are stored per language. The lower-cased, trimmed language ID
				// becomes an extra folder: for example, language "EN" adds "en/" before the file
				// name.
				if ( StringUtil.StrCmp(A851NMImgByLng, context.GetMessage( "T")) == 0 )
				{
					AV11ImgPath = AV11ImgPath+StringUtil.Lower( StringUtil.Trim( AV10NWLngID))+context.GetMessage( "/");
				}
				// Adds the trimmed image ID, a dot and the lower-cased extension, so image "logo"
				// with extension "PNG" ends the path with "logo.png".
				AV11ImgPath = AV11ImgPath+StringUtil.Trim( AV9NMImgID)+context.GetMessage( ".")+StringUtil.Lower( StringUtil.Trim( A848NMFileFmtExt));
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// With no image row, the base URL and style folder built so far are discarded and an
			// empty path is returned.
			if ( AV25GXLvl34 == 0 )
			{
				AV11ImgPath = "";
			}
			cleanup();
		}

		/// <summary>
		/// Makes sure the path ends with "/". It compares the 1-based position of the last "/" with
		/// the trimmed length. For "a/b", the length is 3 and the last "/" is at 2, so "/" is
		/// appended; "a/b/" has both values at 4 and is left as is.
		/// </summary>
		protected void S1146( )
		{
			/* 'BARRA' Routine */
			AV12Len = (short)(StringUtil.Len( StringUtil.Trim( AV11ImgPath)));
			AV16Pos = (short)(StringUtil.StringSearchRev( AV11ImgPath, context.GetMessage( "/"), -1));
			if ( AV16Pos != AV12Len )
			{
				AV11ImgPath += context.GetMessage( "/");
			}
		}

		/// <summary>
		/// Runs at every exit of executePrivate. Connections are closed only for a standalone
		/// instance, so a nested call does not close its caller's connections.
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
		/// Creates one-element arrays that the data store provider fills on each fetch, plus the
		/// request object whose Secure flag executePrivate reads. The arrays are passed in two
		/// groups: group 0 for the site cursor and group 1 for the image cursor, matching the
		/// cursor numbers given to pr_default.execute and getStatus. The order within each group
		/// must match the order in which executePrivate reads the columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P008J2_A46NMWebSiteId = new int[1] ;
			P008J2_A150NMWebSiteSts = new string[] {""} ;
			P008J2_n150NMWebSiteSts = new bool[] {false} ;
			P008J2_A137NMWebSiteDomain = new string[] {""} ;
			P008J2_n137NMWebSiteDomain = new bool[] {false} ;
			P008J2_A138NMWebSiteURLWebPages = new string[] {""} ;
			P008J2_n138NMWebSiteURLWebPages = new bool[] {false} ;
			P008J2_A139NMWebSiteURLImages = new string[] {""} ;
			P008J2_n139NMWebSiteURLImages = new bool[] {false} ;
			P008J2_A154NWWebStyID = new int[1] ;
			P008J2_n154NWWebStyID = new bool[] {false} ;
			A150NMWebSiteSts = "";
			A137NMWebSiteDomain = "";
			A138NMWebSiteURLWebPages = "";
			A139NMWebSiteURLImages = "";
			AV19NMWebSiteSts = "";
			AV20NMWebSiteDomain = "";
			AV21NMWebSiteURLWebPages = "";
			AV17URLExecute = new GxHttpRequest( context);
			P008J3_A219NMImgID = new string[] {""} ;
			P008J3_A46NMWebSiteId = new int[1] ;
			P008J3_A851NMImgByLng = new string[] {""} ;
			P008J3_n851NMImgByLng = new bool[] {false} ;
			P008J3_A848NMFileFmtExt = new string[] {""} ;
			P008J3_n848NMFileFmtExt = new bool[] {false} ;
			A219NMImgID = "";
			A851NMImgByLng = "";
			A848NMFileFmtExt = "";
			pr_default = new DataStoreProvider(context, new imagedesigngeturl__default(),
				new Object[][] {
					new Object[] {
					P008J2_A46NMWebSiteId, P008J2_A150NMWebSiteSts, P008J2_n150NMWebSiteSts, P008J2_A137NMWebSiteDomain, P008J2_n137NMWebSiteDomain, P008J2_A138NMWebSiteURLWebPages, P008J2_n138NMWebSiteURLWebPages, P008J2_A139NMWebSiteURLImages, P008J2_n139NMWebSiteURLImages, P008J2_A154NWWebStyID,
					P008J2_n154NWWebStyID
					}
					, new Object[] {
					P008J3_A219NMImgID, P008J3_A46NMWebSiteId, P008J3_A851NMImgByLng, P008J3_n851NMImgByLng, P008J3_A848NMFileFmtExt, P008J3_n848NMFileFmtExt
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV18CurrentSecure ;
		private short AV16Pos ;
		private short AV25GXLvl34 ;
		private short AV12Len ;
		private int AV8NMWebSiteID ;
		private int A46NMWebSiteId ;
		private int A154NWWebStyID ;
		private int AV14NWWebStyID ;
		private string AV9NMImgID ;
		private string AV10NWLngID ;
		private string scmdbuf ;
		private string A150NMWebSiteSts ;
		private string AV19NMWebSiteSts ;
		private string A219NMImgID ;
		private string A851NMImgByLng ;
		private string A848NMFileFmtExt ;
		private bool n150NMWebSiteSts ;
		private bool n137NMWebSiteDomain ;
		private bool n138NMWebSiteURLWebPages ;
		private bool n139NMWebSiteURLImages ;
		private bool n154NWWebStyID ;
		private bool returnInSub ;
		private bool n851NMImgByLng ;
		private bool n848NMFileFmtExt ;
		private string AV11ImgPath ;
		private string A137NMWebSiteDomain ;
		private string A138NMWebSiteURLWebPages ;
		private string A139NMWebSiteURLImages ;
		private string AV20NMWebSiteDomain ;
		private string AV21NMWebSiteURLWebPages ;
		private IGxDataStore dsDefault ;
		private int aP0_NMWebSiteID ;
		private string aP1_NMImgID ;
		private string aP2_NWLngID ;
		private string aP3_ImgPath ;
		private IDataStoreProvider pr_default ;
		private int[] P008J2_A46NMWebSiteId ;
		private string[] P008J2_A150NMWebSiteSts ;
		private bool[] P008J2_n150NMWebSiteSts ;
		private string[] P008J2_A137NMWebSiteDomain ;
		private bool[] P008J2_n137NMWebSiteDomain ;
		private string[] P008J2_A138NMWebSiteURLWebPages ;
		private bool[] P008J2_n138NMWebSiteURLWebPages ;
		private string[] P008J2_A139NMWebSiteURLImages ;
		private bool[] P008J2_n139NMWebSiteURLImages ;
		private int[] P008J2_A154NWWebStyID ;
		private bool[] P008J2_n154NWWebStyID ;
		private string[] P008J3_A219NMImgID ;
		private int[] P008J3_A46NMWebSiteId ;
		private string[] P008J3_A851NMImgByLng ;
		private bool[] P008J3_n851NMImgByLng ;
		private string[] P008J3_A848NMFileFmtExt ;
		private bool[] P008J3_n848NMFileFmtExt ;
		private GxHttpRequest AV17URLExecute ;
	}

}
