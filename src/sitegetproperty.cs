/*
 * Returns the value of one named property of a web site. It first asks pnwret110 with "GET" under
 * a key built from the property id and the site id, and queries NMWEBSITEPROP only when that
 * lookup returns a blank value. After a database read, the value is stored back under the same key
 * with "SET"; when no row exists, an empty string is stored. sitegetproperty__default holds the
 * fixed query, binds the site id and property id, and copies the row into the buffers the
 * procedure reads.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlClient;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Storage;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Server;
using com.jalnora.gxportal;

namespace com.jalnora.gxportal
{
	public class sitegetproperty : GXProcedure
	{
		private short AV14GXLvl6 ;
		private int AV8NMWebSiteId ;
		private int A46NMWebSiteId ;
		private string AV9NMWebSitePropId ;
		private string AV11SessionKey ;
		private string scmdbuf ;
		private string A1352NMWebSitePropId ;
		private bool n1353NMWebSitePropVal ;
		private string AV10NMWebSitePropVal ;
		private string A1353NMWebSitePropVal ;
		private IGxDataStore dsDefault ;
		private string aP2_NMWebSitePropVal ;
		private IDataStoreProvider pr_default ;
		private string[] P01JJ2_A1352NMWebSitePropId ;
		private int[] P01JJ2_A46NMWebSiteId ;
		private string[] P01JJ2_A1353NMWebSitePropVal ;
		private bool[] P01JJ2_n1353NMWebSitePropVal ;
		public sitegetproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public sitegetproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the value starts empty and is returned through the out
		/// parameter.
		/// </summary>
		public void execute( int aP0_NMWebSiteId ,
							 string aP1_NMWebSitePropId ,
							 out string aP2_NMWebSitePropVal )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMWebSitePropId = aP1_NMWebSitePropId;
			this.AV10NMWebSitePropVal = "" ;
			initialize();
			executePrivate();
			aP2_NMWebSitePropVal=this.AV10NMWebSitePropVal;
		}

		public string executeUdp( int aP0_NMWebSiteId ,
								  string aP1_NMWebSitePropId )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMWebSitePropId = aP1_NMWebSitePropId;
			this.AV10NMWebSitePropVal = "" ;
			initialize();
			executePrivate();
			aP2_NMWebSitePropVal=this.AV10NMWebSitePropVal;
			return AV10NMWebSitePropVal ;
		}

		/// <summary>
		/// Runs the lookup on a thread pool thread for a new instance with its own context. The out
		/// value is taken from this instance's field before that work runs.
		/// </summary>
		public void executeSubmit( int aP0_NMWebSiteId ,
								   string aP1_NMWebSitePropId ,
								   out string aP2_NMWebSitePropVal )
		{
			sitegetproperty objsitegetproperty;
			objsitegetproperty = new sitegetproperty();
			objsitegetproperty.AV8NMWebSiteId = aP0_NMWebSiteId;
			objsitegetproperty.AV9NMWebSitePropId = aP1_NMWebSitePropId;
			objsitegetproperty.AV10NMWebSitePropVal = "" ;
			objsitegetproperty.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objsitegetproperty.executePrivateCatch));
			aP2_NMWebSitePropVal=this.AV10NMWebSitePropVal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and not rethrown, so it is not swallowed silently and
				// does not end the process.
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Builds the lookup key: the site id is formatted to six digits and trimmed, and so is
			// the property id. For example, property "THEME" and site 12 give
			// "NMWEBSITEPROP-THEME-12".
			AV11SessionKey = StringUtil.Format( "NMWEBSITEPROP-%1-%2", StringUtil.Trim( AV9NMWebSitePropId), StringUtil.Trim( StringUtil.Str( (decimal)(AV8NMWebSiteId), 6, 0)), "", "", "", "", "", "", "");
			new pnwret110(context ).execute("GET", AV11SessionKey, ref  AV10NMWebSitePropVal) ;
			// Only a blank result, after trimming trailing spaces, leads to the table read. A
			// stored value made only of spaces also counts as blank.
			if ( StringUtil.strcmp(StringUtil.RTrim( AV10NMWebSitePropVal), "") == 0 )
			{
				// AV14GXLvl6 records whether the cursor returned a row.
				AV14GXLvl6 = 0;
				/* Using cursor P01JJ2 */
				pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMWebSitePropId});
				// Takes only the first row; the query matches one site and one property id.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1352NMWebSitePropId = P01JJ2_A1352NMWebSitePropId[0] ;
					A46NMWebSiteId = P01JJ2_A46NMWebSiteId[0] ;
					A1353NMWebSitePropVal = P01JJ2_A1353NMWebSitePropVal[0] ;
					n1353NMWebSitePropVal = P01JJ2_n1353NMWebSitePropVal[0] ;
					AV14GXLvl6 = 1 ;
					AV10NMWebSitePropVal = A1353NMWebSitePropVal;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// With no row the result is an empty string. That empty string is still stored
				// with SET, so the next call finds it blank and reads the table again.
				if ( AV14GXLvl6 == 0 )
				{
					AV10NMWebSitePropVal = "";
				}
				new pnwret110(context ).execute("SET", AV11SessionKey, ref  AV10NMWebSitePropVal) ;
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

		/// <summary>
		/// Must run before executePrivate. It creates the buffers and the provider that ties them
		/// to cursor 0, in the order getResults fills them.
		/// </summary>
		public override void initialize( )
		{
			AV11SessionKey = "";
			scmdbuf = "";
			P01JJ2_A1352NMWebSitePropId = new string[] {""} ;
			P01JJ2_A46NMWebSiteId = new int[1] ;
			P01JJ2_A1353NMWebSitePropVal = new string[] {""} ;
			P01JJ2_n1353NMWebSitePropVal = new bool[] {false} ;
			A1352NMWebSitePropId = "";
			A1353NMWebSitePropVal = "";
			pr_default = new DataStoreProvider(context, new sitegetproperty__default(),
				new Object[][] {
					new Object[] {
					P01JJ2_A1352NMWebSitePropId, P01JJ2_A46NMWebSiteId, P01JJ2_A1353NMWebSitePropVal, P01JJ2_n1353NMWebSitePropVal
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	public class sitegetproperty__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01JJ2;
				 prmP01JJ2 = new Object[] {
				 new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
				 new Object[] {"@AV9NMWebSitePropId",SqlDbType.Char,30,0}
				 } ;
				// The definitions are static and created once. The property id parameter is a
				// 30-character Char, matching the 30 characters read back in getResults.
				def = new CursorDef[] {
					new CursorDef("P01JJ2", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMWebSitePropId] = @AV9NMWebSitePropId ORDER BY [NMWebSiteId], [NMWebSitePropId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JJ2,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		/// <summary>
		/// Maps one row in SELECT order. The value column is read as varchar, and its null flag is
		/// kept separately.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

		/// <summary>
		/// Binds the site id and property id at positions 1 and 2, in the order executePrivate
		/// passes them.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
