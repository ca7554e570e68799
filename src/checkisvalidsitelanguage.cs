/*
 * Works out which language id a web site request should use. execute takes the id from its ref
 * argument, or from the "gxplang" cookie when that argument is blank. When a status view is given,
 * the id is checked against NMWEBSITELNG for the site, through a per-thread cache keyed
 * "SiteValLng_" plus the id. An id with no matching row is replaced by the site's front-end
 * default. The helper class builds the query text at run time, adds a status filter for the "P"
 * and "O" views, and copies the first row back into the procedure's fields.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class checkisvalidsitelanguage : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and data stores, so IsMain makes cleanup close the
		/// connections afterwards.
		/// </summary>
		public checkisvalidsitelanguage( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested use shares the caller's context, and cleanup leaves that context's connections
		/// open.
		/// </summary>
		public checkisvalidsitelanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{

		}

		public void execute( int aP0_NMWebSiteId ,
							 string aP1_StatusView ,
							 ref string aP2_NWLngId )
		{
			this.AV10NMWebSiteId = aP0_NMWebSiteId;
			this.AV13StatusView = aP1_StatusView;
			this.AV11NWLngId = aP2_NWLngId;
			initialize();
			executePrivate();
			aP2_NWLngId=this.AV11NWLngId;
		}

		/// <summary>
		/// The language id starts from the aP2_NWLngId field, and execute then writes the result
		/// into that same field, so a reused instance begins from its previous answer.
		/// </summary>
		public string executeUdp( int aP0_NMWebSiteId ,
								  string aP1_StatusView )
		{
			execute(aP0_NMWebSiteId, aP1_StatusView, ref aP2_NWLngId);
			return AV11NWLngId ;
		}

		/// <summary>
		/// Runs the check on a pool thread with a fresh instance. The id copied back is the one
		/// present when the work was queued, because the background run is not awaited.
		/// </summary>
		public void executeSubmit( int aP0_NMWebSiteId ,
								   string aP1_StatusView ,
								   ref string aP2_NWLngId )
		{
			checkisvalidsitelanguage objcheckisvalidsitelanguage;
			objcheckisvalidsitelanguage = new checkisvalidsitelanguage();
			objcheckisvalidsitelanguage.AV10NMWebSiteId = aP0_NMWebSiteId;
			objcheckisvalidsitelanguage.AV13StatusView = aP1_StatusView;
			objcheckisvalidsitelanguage.AV11NWLngId = aP2_NWLngId;
			objcheckisvalidsitelanguage.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objcheckisvalidsitelanguage);
			aP2_NWLngId=objcheckisvalidsitelanguage.AV11NWLngId;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((checkisvalidsitelanguage)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Failures on the pool thread go to the event log and do not reach the caller.
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		void executePrivate( )
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV11NWLngId)) )
			{
				AV11NWLngId = context.GetCookie( "gxplang");
			}
			// With a blank status view the id is returned as found, without a check and without
			// trimming.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13StatusView)) )
			{
				GXt_char1 = AV15NWLngIdCache;
				// The cache is read with the trimmed incoming id, and a blank result counts as a
				// miss.
				new threadcontextgetdata(context ).execute(  StringUtil.Format( "SiteValLng_%1", StringUtil.Trim( AV11NWLngId), "", "", "", "", "", "", "", ""), out  GXt_char1) ;
				AV15NWLngIdCache = GXt_char1;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV15NWLngIdCache)) )
				{
					AV18GXLvl12 = 0;
					// Hands conditional_P02H42 the values it needs to assemble the statement text
					// before the cursor runs.
					pr_default.dynParam(0, new Object[]{ new Object[]{
														 A177NMWebSiteLngSts ,
														 AV13StatusView ,
														 AV10NMWebSiteId ,
														 AV11NWLngId ,
														 A46NMWebSiteId ,
														 A173NMWebSiteLngId } ,
														 new int[]{
														 7, 10, 7, 3, 7, 3, 7
														 }
					});
					/* Using cursor P02H42 */
					pr_default.execute(0, new Object[] {AV10NMWebSiteId, AV11NWLngId});
					// Only whether a row exists matters here, so the first row sets the found flag
					// and the loop breaks.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A177NMWebSiteLngSts = P02H42_A177NMWebSiteLngSts[0];
						n177NMWebSiteLngSts = P02H42_n177NMWebSiteLngSts[0];
						A173NMWebSiteLngId = P02H42_A173NMWebSiteLngId[0];
						A46NMWebSiteId = P02H42_A46NMWebSiteId[0];
						AV18GXLvl12 = 1;
						break;
					}
					pr_default.close(0);
					// No row exists for this site and id under the status filter, so the site's
					// front-end default replaces the id.
					if ( AV18GXLvl12 == 0 )
					{
						GXt_char1 = AV11NWLngId;
						new languagegetfrontenddefault(context ).execute( AV10NMWebSiteId, out  GXt_char1) ;
						AV11NWLngId = GXt_char1;
					}
					AV11NWLngId = StringUtil.Trim( AV11NWLngId);
					// The entry is keyed by the final id. When the default replaced the requested
					// id, a later call with that same requested id misses the cache again.
					new threadcontextsetdata(context ).execute(  StringUtil.Format( "SiteValLng_%1", AV11NWLngId, "", "", "", "", "", "", "", ""),  AV11NWLngId) ;
				}
				else
				{
					// On a cache hit the stored value is used and no query runs.
					AV11NWLngId = StringUtil.Trim( AV15NWLngIdCache);
				}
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
			AV15NWLngIdCache = "";
			scmdbuf = "";
			A177NMWebSiteLngSts = "";
			A173NMWebSiteLngId = "";
			P02H42_A177NMWebSiteLngSts = new string[] {""} ;
			P02H42_n177NMWebSiteLngSts = new bool[] {false} ;
			P02H42_A173NMWebSiteLngId = new string[] {""} ;
			P02H42_A46NMWebSiteId = new int[1] ;
			GXt_char1 = "";
			// Registers the four result arrays that getResults fills for cursor 0, in the same
			// order as its buf indexes.
			pr_default = new DataStoreProvider(context, new checkisvalidsitelanguage__default(),
				new Object[][] {
					new Object[] {
					P02H42_A177NMWebSiteLngSts, P02H42_n177NMWebSiteLngSts, P02H42_A173NMWebSiteLngId, P02H42_A46NMWebSiteId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV18GXLvl12 ;
		private int AV10NMWebSiteId ;
		private int A46NMWebSiteId ;
		private string AV13StatusView ;
		private string AV11NWLngId ;
		private string AV15NWLngIdCache ;
		private string scmdbuf ;
		private string A177NMWebSiteLngSts ;
		private string A173NMWebSiteLngId ;
		private string GXt_char1 ;
		private bool n177NMWebSiteLngSts ;
		private IGxDataStore dsDefault ;
		private string aP2_NWLngId ;
		private IDataStoreProvider pr_default ;
		private string[] P02H42_A177NMWebSiteLngSts ;
		private bool[] P02H42_n177NMWebSiteLngSts ;
		private string[] P02H42_A173NMWebSiteLngId ;
		private int[] P02H42_A46NMWebSiteId ;
	}

	public class checkisvalidsitelanguage__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		public override object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P02H42(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_P02H42( IGxContext context ,
											   string A177NMWebSiteLngSts ,
											   string AV13StatusView ,
											   int AV10NMWebSiteId ,
											   string AV11NWLngId ,
											   int A46NMWebSiteId ,
											   string A173NMWebSiteLngId )
		{
			String arrWhere = "";
			String scmdbuf;
			short[] arrWhereValues = new short[2];
			Object[] arrParms = new Object[2];
			scmdbuf = "SELECT [NMWebSiteLngSts], [NMWebSiteLngId], [NMWebSiteId] FROM [NMWEBSITELNG] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE ([NMWebSiteId] = @AV10NMWebSiteId and [NMWebSiteLngId] = @AV11NWLngId)";
			// For example, view "P" keeps rows with status P or O, and view "O" keeps rows with O
			// or L. Any other non-blank view, such as "X", adds no status condition and matches on
			// site and language only.
			if ( StringUtil.StrCmp(AV13StatusView, "P") == 0 )
			{
				arrWhere = arrWhere + " and ([NMWebSiteLngSts] IN ('P','O'))";
			}
			if ( StringUtil.StrCmp(AV13StatusView, "O") == 0 )
			{
				arrWhere = arrWhere + " and ([NMWebSiteLngSts] IN ('O','L'))";
			}
			scmdbuf = scmdbuf + arrWhere;
			scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMWebSiteLngId]";
			arrParms[0] = scmdbuf;
			arrParms[1] = arrWhereValues;
			return arrParms ;
		}

		/// <summary>
		/// Copies one row: the one-character status and its null flag, the three-character language
		/// id, and the site id.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 3);
					((int[]) buf[3])[0] = rslt.getInt(3);
					break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					// A zero flag at parms[0] binds parms[2], the site id, and a zero flag at
					// parms[1] binds parms[3], the language id. The bound values are numbered from
					// 1 in that order.
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[2]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[3]);
					}
					break;
			}
		}

		public checkisvalidsitelanguage__default( ) : base()
		{
		}

		/// <summary>
		/// The definition is built once and kept in a static field shared by all instances. The
		/// cursor's SQL is assembled on each call in conditional_P02H42, and this definition holds
		/// its two typed parameters: an Int site id and a three-character language id.
		/// </summary>
		protected void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP02H42;
				prmP02H42 = new Object[] {
				new Object[] {"@AV10NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV11NWLngId",SqlDbType.Char,3,0}
				};
				def= new CursorDef[] {
					new CursorDef("P02H42", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP02H42, 1,0,false,true )
				};
			}
		}

		private static CursorDef[] def;
	}

}
