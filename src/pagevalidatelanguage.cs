/*
 * Resolves which language a portal area page should be shown in, from a requested language code
 * and a status view. The per-thread cache is checked first, under a key built from the area id and
 * the requested language. On a miss, the language is validated for the site and every NMAREALNG
 * row of the site and area is read under an update lock. The requested language's row has its
 * status filled in when blank, and each row is written back. The area's default language replaces
 * the request when the status does not fit the view. The pagevalidatelanguage__default helper
 * supplies the select and update cursors, whose parameter and column order must match the buffers
 * passed in initialize.
 */
using GeneXus.Data.NTier.ADO;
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
using System.Data;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pagevalidatelanguage : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup closes the
		/// connections when the run ends.
		/// </summary>
		public pagevalidatelanguage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetTheme( "GXportalTheme");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and because IsMain is false, cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pagevalidatelanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: the language goes in and comes back through aP4_NWLngId, possibly
		/// replaced by the area default; initialize must run before executePrivate because it
		/// creates the cursor buffers and pr_default.
		/// </summary>
		public void execute( int aP0_NMWebSiteId ,
							 int aP1_NMAreaId ,
							 int aP2_NMPagId ,
							 string aP3_StatusView ,
							 ref string aP4_NWLngId )
		{
			this.AV11NMWebSiteId = aP0_NMWebSiteId;
			this.AV8NMAreaId = aP1_NMAreaId;
			this.AV10NMPagId = aP2_NMPagId;
			this.AV16StatusView = aP3_StatusView;
			this.AV12NWLngId = aP4_NWLngId;
			initialize();
			executePrivate();
			aP4_NWLngId=this.AV12NWLngId;
		}

		public string executeUdp( int aP0_NMWebSiteId ,
								  int aP1_NMAreaId ,
								  int aP2_NMPagId ,
								  string aP3_StatusView )
		{
			// The ref argument is this instance's aP4_NWLngId field, so the input language is
			// whatever that field holds; the result is read back from AV12NWLngId.
			execute(aP0_NMWebSiteId, aP1_NMAreaId, aP2_NMPagId, aP3_StatusView, ref aP4_NWLngId);
			return AV12NWLngId ;
		}

		public void executeSubmit( int aP0_NMWebSiteId ,
								   int aP1_NMAreaId ,
								   int aP2_NMPagId ,
								   string aP3_StatusView ,
								   ref string aP4_NWLngId )
		{
			pagevalidatelanguage objpagevalidatelanguage;
			objpagevalidatelanguage = new pagevalidatelanguage();
			objpagevalidatelanguage.AV11NMWebSiteId = aP0_NMWebSiteId;
			objpagevalidatelanguage.AV8NMAreaId = aP1_NMAreaId;
			objpagevalidatelanguage.AV10NMPagId = aP2_NMPagId;
			objpagevalidatelanguage.AV16StatusView = aP3_StatusView;
			objpagevalidatelanguage.AV12NWLngId = aP4_NWLngId;
			objpagevalidatelanguage.initialize();
			// The work runs on a thread-pool thread against the new instance, and exceptions there
			// are only written to the event log.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objpagevalidatelanguage);
			// Read right after queuing, so this gets whatever the new instance holds at that
			// moment, which is the passed-in value unless the queued work has already finished.
			aP4_NWLngId=objpagevalidatelanguage.AV12NWLngId;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pagevalidatelanguage)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV15NWLngIdCache;
			// Cache key example: area 12 with language " es " gives "PagValLng_12_es", since LTrim
			// strips the leading padding Str adds to the six-digit id and Trim strips the
			// language.
			new threadcontextgetdata(context ).execute( StringUtil.Format( "PagValLng_%1_%2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8NMAreaId), 6, 0)), StringUtil.Trim( AV12NWLngId), "", "", "", "", "", "", ""), out  GXt_char1) ;
			AV15NWLngIdCache = GXt_char1;
			// An empty cached value counts as a miss; any non-blank cached value is used as is and
			// the database is not read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15NWLngIdCache)) )
			{
				// May rewrite AV12NWLngId through its ref parameter before the rows are compared,
				// so the comparisons below use the validated code.
				new checkisvalidsitelanguage(context ).execute(  AV11NMWebSiteId,  AV16StatusView, ref  AV12NWLngId) ;
				// Stays 0 only when the cursor returns no rows for this site and area.
				AV19GXLvl9 = 0;
				/* Using cursor P02GQ2 */
				pr_default.execute(0, new Object[] {AV11NMWebSiteId, AV8NMAreaId});
				// The loop ends when the cursor status is 101, after the last row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A96NMAreaId = P02GQ2_A96NMAreaId[0];
					A46NMWebSiteId = P02GQ2_A46NMWebSiteId[0];
					A38NWLngId = P02GQ2_A38NWLngId[0];
					A2746NMAreaLngStatus = P02GQ2_A2746NMAreaLngStatus[0];
					A2747NMAreaLngDefault = P02GQ2_A2747NMAreaLngDefault[0];
					AV19GXLvl9 = 1;
					// Only the row for the requested language feeds AV9NMAreaLngStatus; if no row
					// matches, it keeps the empty value from initialize.
					if ( StringUtil.StrCmp(AV12NWLngId, A38NWLngId) == 0 )
					{
						AV9NMAreaLngStatus = StringUtil.Substring( A2746NMAreaLngStatus, 1, 1);
						// A blank first character means no status is stored yet, so one is
						// computed; the row gets that status followed by "H", plus the computed
						// default flag, and both are saved by the update below.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9NMAreaLngStatus)) )
						{
							new areagetlanguagestatus(context ).execute(  AV11NMWebSiteId,  AV8NMAreaId,  AV12NWLngId, out  AV9NMAreaLngStatus, out  AV13NMAreaLngDefault) ;
							A2746NMAreaLngStatus = AV9NMAreaLngStatus + "H";
							A2747NMAreaLngDefault = AV13NMAreaLngDefault;
						}
					}
					// If several rows carry the default flag, the last one read wins; the select
					// orders only by site and area, so the order among languages is not fixed by
					// the query.
					if ( A2747NMAreaLngDefault )
					{
						AV14NWAreaLngIdDefault = StringUtil.Trim( A38NWLngId);
					}
					/* Using cursor P02GQ3 */
					pr_default.execute(1, new Object[] {A2746NMAreaLngStatus, A2747NMAreaLngDefault, A46NMWebSiteId, A96NMAreaId, A38NWLngId});
					pr_default.close(1);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// With no rows for the area, the requested language itself serves as the fallback
				// default.
				if ( AV19GXLvl9 == 0 )
				{
					AV14NWAreaLngIdDefault = StringUtil.Trim( AV12NWLngId);
				}
				// The request is kept when view "P" meets status "P" or "O", or view "O" meets "O"
				// or "L"; for example, view "P" with status "L", any other view, or an empty
				// status falls through to the default.
				if ( StringUtil.StrCmp(AV16StatusView, "P") == 0 && ( StringUtil.StrCmp(AV9NMAreaLngStatus, "P") == 0 || StringUtil.StrCmp(AV9NMAreaLngStatus, "O") == 0 ) || StringUtil.StrCmp(AV16StatusView, "O") == 0 && ( StringUtil.StrCmp(AV9NMAreaLngStatus, "O") == 0 || StringUtil.StrCmp(AV9NMAreaLngStatus, "L") == 0 ) )
				{
				}
				else
				{
					// A blank default leaves the requested language unchanged.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14NWAreaLngIdDefault)) )
					{
						AV12NWLngId = StringUtil.Trim( AV14NWAreaLngIdDefault);
					}
				}
				// Stores the trimmed result for later calls on the same thread, under a key built
				// from the area id and the resulting language value.
				new threadcontextsetdata(context ).execute( StringUtil.Format( "PagValLng_%1_%2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8NMAreaId), 6, 0)), AV12NWLngId, "", "", "", "", "", "", ""), StringUtil.Trim( AV12NWLngId)) ;
			}
			else
			{
				// Cache hit: the cached code becomes the result without touching NMAREALNG.
				AV12NWLngId = StringUtil.Trim( AV15NWLngIdCache);
			}
			this.cleanup();
		}

		protected void cleanup( )
		{
			// Commits the row updates made by cursor 1; this runs on both the cache-hit and the
			// miss path.
			context.CommitDataStores( "PageValidateLanguage");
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
		/// Resets working values and binds pr_default: the first inner array holds the five
		/// one-element buffers cursor 0 fills per row, in column order, and the empty second array
		/// belongs to the update cursor, which returns nothing.
		/// </summary>
		public override void initialize( )
		{
			AV15NWLngIdCache = "";
			GXt_char1 = "";
			scmdbuf = "";
			P02GQ2_A96NMAreaId = new int[1] ;
			P02GQ2_A46NMWebSiteId = new int[1] ;
			P02GQ2_A38NWLngId = new string[] {""} ;
			P02GQ2_A2746NMAreaLngStatus = new string[] {""} ;
			P02GQ2_A2747NMAreaLngDefault = new bool[] {false} ;
			A38NWLngId = "";
			A2746NMAreaLngStatus = "";
			AV9NMAreaLngStatus = "";
			AV14NWAreaLngIdDefault = "";
			pr_default = new DataStoreProvider(context, new pagevalidatelanguage__default(),
				new Object[][] {
					new Object[] {
					P02GQ2_A96NMAreaId, P02GQ2_A46NMWebSiteId, P02GQ2_A38NWLngId, P02GQ2_A2746NMAreaLngStatus, P02GQ2_A2747NMAreaLngDefault
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 once any NMAREALNG row is read.
		/// </summary>
		private short AV19GXLvl9 ;
		private int AV11NMWebSiteId ;
		private int AV8NMAreaId ;
		private int AV10NMPagId ;
		private int A96NMAreaId ;
		private int A46NMWebSiteId ;
		private string AV16StatusView ;
		private string AV12NWLngId ;
		private string AV15NWLngIdCache ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A38NWLngId ;
		private string A2746NMAreaLngStatus ;
		private string AV9NMAreaLngStatus ;
		private string AV14NWAreaLngIdDefault ;
		private bool A2747NMAreaLngDefault ;
		private bool AV13NMAreaLngDefault ;
		private IGxDataStore dsDefault ;
		private string aP4_NWLngId ;
		private IDataStoreProvider pr_default ;
		private int[] P02GQ2_A96NMAreaId ;
		private int[] P02GQ2_A46NMWebSiteId ;
		private string[] P02GQ2_A38NWLngId ;
		private string[] P02GQ2_A2746NMAreaLngStatus ;
		private bool[] P02GQ2_A2747NMAreaLngDefault ;
	}

	/// <summary>
	/// Cursor definitions for pagevalidatelanguage: index 0 is the row select and index 1 the
	/// update, matching the numbers passed to pr_default.
	/// </summary>
	public class pagevalidatelanguage__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances and built once on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP02GQ2;
				 prmP02GQ2 = new Object[] {
				new Object[] {"@AV11NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV8NMAreaId",SqlDbType.Int,6,0}
				} ;
				Object[] prmP02GQ3;
				 prmP02GQ3 = new Object[] {
				new Object[] {"@NMAreaLngStatus",SqlDbType.NChar,5,0} ,
				new Object[] {"@NMAreaLngDefault",SqlDbType.Bit,1,0} ,
				new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@NMAreaId",SqlDbType.Int,6,0} ,
				new Object[] {"@NWLngId",SqlDbType.NChar,3,0}
				} ;
				// UPDLOCK keeps the rows read by the loop locked until the transaction ends with
				// the commit in cleanup.
				def= new CursorDef[] {
					new CursorDef("P02GQ2", "SELECT [NMAreaId], [NMWebSiteId], [NWLngId], [NMAreaLngStatus], [NMAreaLngDefault] FROM [NMAREALNG] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV11NMWebSiteId and [NMAreaId] = @AV8NMAreaId ORDER BY [NMWebSiteId], [NMAreaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02GQ2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P02GQ3", "UPDATE [NMAREALNG] SET [NMAreaLngStatus]=@NMAreaLngStatus, [NMAreaLngDefault]=@NMAreaLngDefault  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMAreaId] = @NMAreaId AND [NWLngId] = @NWLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02GQ3)
				};
			}
		}

		/// <summary>
		/// Copies one row of cursor 0 into the buffers by column position; the lengths 3 and 5
		/// match the NChar sizes of the language and status parameters.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((string[]) buf[2])[0] = rslt.getString(3, 3) ;
						((string[]) buf[3])[0] = rslt.getString(4, 5) ;
						((bool[]) buf[4])[0] = rslt.getBool(5) ;
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					// Parameter order follows the UPDATE text: the status and default flag being
					// set come first, then site, area and language as the key.
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (bool)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						return;
			}
		}

	}

}
