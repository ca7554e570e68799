/*
 * Looks up one catalog id for a web site and area by running a single query against the NMCATALOG
 * table, restricted to rows whose NMCtlgType is 'B_AREA'. Every entry point (execute with an out
 * parameter, executeUdp with a return value, executeSubmit on a pool thread) sets the two key
 * fields, calls initialize to build the fetch buffers and the DataStoreProvider, and then runs
 * executePrivate. executePrivate opens cursor 0 with the two ids and copies each fetched row from
 * the one-element buffer arrays into fields, keeping the id of the last row read. The __default
 * helper holds the SQL, binds the parameters and fills the buffers in the order initialize handed
 * them to the provider.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using com.jalnora.gxportal;
namespace com.jalnora.gxportal
{
	public class cataloggetchannelctlgid : GXProcedure
	{
		public cataloggetchannelctlgid( )
		{
			// Owns its own context, so IsMain is set and cleanup will close this context's
			// connections when the run ends.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public cataloggetchannelctlgid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public   void execute( int aP0_NMWebSiteId ,
                            int aP1_NMAreaId ,
                            out int aP2_NMCtlgId )
		{
			this.AV10NMWebSiteId = aP0_NMWebSiteId;
			this.AV12NMAreaId = aP1_NMAreaId;
			// Starting from 0 means a site and area with no matching catalog row returns 0.
			this.AV8NMCtlgId = 0 ;
			// initialize must come first: it creates pr_default, which executePrivate uses to open
			// the cursor.
			initialize();
			executePrivate();
			aP2_NMCtlgId=this.AV8NMCtlgId;
		}

		public int executeUdp( int aP0_NMWebSiteId ,
                               int aP1_NMAreaId )
		{
			this.AV10NMWebSiteId = aP0_NMWebSiteId;
			this.AV12NMAreaId = aP1_NMAreaId;
			this.AV8NMCtlgId = 0 ;
			initialize();
			executePrivate();
			aP2_NMCtlgId=this.AV8NMCtlgId;
			return AV8NMCtlgId ;
		}

		public void executeSubmit( int aP0_NMWebSiteId ,
                                   int aP1_NMAreaId ,
                                   out int aP2_NMCtlgId )
		{
			cataloggetchannelctlgid objcataloggetchannelctlgid;
			objcataloggetchannelctlgid = new cataloggetchannelctlgid();
			objcataloggetchannelctlgid.AV10NMWebSiteId = aP0_NMWebSiteId;
			objcataloggetchannelctlgid.AV12NMAreaId = aP1_NMAreaId;
			objcataloggetchannelctlgid.AV8NMCtlgId = 0 ;
			objcataloggetchannelctlgid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objcataloggetchannelctlgid.executePrivateCatch);
			aP2_NMCtlgId=this.AV8NMCtlgId;
		}

		private void executePrivateCatch(Object stateInfo)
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

		private void executePrivate( )
		{
			 /* Using cursor P02DD2 */
			pr_default.execute(0, new Object[] {AV10NMWebSiteId, AV12NMAreaId});
			// Rows are read until the cursor reports status 101. With several matches the last row
			// read wins, and because ORDER BY names only the two filtered columns, the query does
			// not fix which row that is.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A841NMCtlgType = P02DD2_A841NMCtlgType[0];
				n841NMCtlgType = P02DD2_n841NMCtlgType[0];
				A839NMCtlgAreaId = P02DD2_A839NMCtlgAreaId[0];
				n839NMCtlgAreaId = P02DD2_n839NMCtlgAreaId[0];
				A46NMWebSiteId = P02DD2_A46NMWebSiteId[0];
				A274NMCtlgId = P02DD2_A274NMCtlgId[0];
				// Only the catalog id feeds the result; the other copied columns are not read
				// again in this class.
				AV8NMCtlgId = A274NMCtlgId;
				 pr_default.readNext(0);
			}
			// The cursor is closed before cleanup so exitApplication runs with no open cursor.
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// One-element arrays act as the row buffers; getResults writes slot [0] of each, in
			// the same order as the inner Object[] passed to the provider below.
			P02DD2_A841NMCtlgType = new string[] {""} ;
			P02DD2_n841NMCtlgType = new bool[] {false} ;
			P02DD2_A839NMCtlgAreaId = new int[1] ;
			P02DD2_n839NMCtlgAreaId = new bool[] {false} ;
			P02DD2_A46NMWebSiteId = new int[1] ;
			P02DD2_A274NMCtlgId = new int[1] ;
			A841NMCtlgType = "";
			pr_default = new DataStoreProvider(context, new cataloggetchannelctlgid__default(),
				new Object[][] {
				new Object[] {
				P02DD2_A841NMCtlgType, P02DD2_n841NMCtlgType, P02DD2_A839NMCtlgAreaId, P02DD2_n839NMCtlgAreaId, P02DD2_A46NMWebSiteId, P02DD2_A274NMCtlgId
				}
			}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string A841NMCtlgType ;
		private bool n841NMCtlgType ;
		private bool n839NMCtlgAreaId ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P02DD2_A841NMCtlgType ;
		private bool[] P02DD2_n841NMCtlgType ;
		private int[] P02DD2_A839NMCtlgAreaId ;
		private bool[] P02DD2_n839NMCtlgAreaId ;
		private int[] P02DD2_A46NMWebSiteId ;
		private int[] P02DD2_A274NMCtlgId ;
		private int A839NMCtlgAreaId ;
		private int A46NMWebSiteId ;
		private int A274NMCtlgId ;
		private int aP2_NMCtlgId;
		private int AV10NMWebSiteId ;
		private int AV12NMAreaId ;
		private int AV8NMCtlgId ;
	}

	public class cataloggetchannelctlgid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so the definition is built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 def = new CursorDef[] {
				new CursorDef("P02DD2", "SELECT [NMCtlgType], [NMCtlgAreaId], [NMWebSiteId], [NMCtlgId] FROM [NMCATALOG] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV10NMWebSiteId and [NMCtlgAreaId] = @AV12NMAreaId) AND ([NMCtlgType] = 'B_AREA') ORDER BY [NMWebSiteId], [NMCtlgAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV10NMWebSiteId",SqlDbType.Int,6,0} ,new Object[] {"@AV12NMAreaId",SqlDbType.Int,6,0}  }, 100, 0, false, false )
			};
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// SELECT columns 1 to 4 fill buf[0] to buf[5], with a null flag after the type and
				// the area id. The type is read with length 6, which is the length of 'B_AREA'.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					break;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binding order follows the Object[] given to pr_default.execute: web site id
					// first, area id second.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
			}
		}

	}

}
