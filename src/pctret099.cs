/*
 * Counts CTCONMAIN rows whose content type, looked up in CTCONTENTTYPE, belongs to a given web
 * site id, and returns that count. The procedure holds the site id, the count and a one-element
 * result buffer. initialize binds that buffer to the helper's single aggregate query, and
 * executePrivate runs the query once, adds the result to a zeroed count and calls cleanup. execute
 * and executeUdp return the count directly. executeSubmit runs the same work in a new instance on
 * a pool thread.
 */
using System;
using System.Data;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.XML;
namespace com.jalnora.gxportal
{
	public class pctret099 : GXProcedure
	{
		/// <summary>
		/// The standalone constructor owns its context, so cleanup closes the connections.
		/// </summary>
		public pctret099( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// The constructor that takes a context shares it with the caller, so cleanup leaves its
		/// connections open.
		/// </summary>
		public pctret099( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_NMWebSiteId ,
							 out int aP1_Count )
		{
			// The count is zeroed before initialize, and executePrivate zeroes it again before
			// adding the query result.
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9Count = 0 ;
			initialize();
			executePrivate();
			aP1_Count=this.AV9Count;
		}

		public int executeUdp( int aP0_NMWebSiteId )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9Count = 0 ;
			initialize();
			executePrivate();
			aP1_Count=this.AV9Count;
			return AV9Count ;
		}

		public void executeSubmit( int aP0_NMWebSiteId ,
								   out int aP1_Count )
		{
			pctret099 objpctret099;
			objpctret099 = new pctret099();
			objpctret099.AV8NMWebSiteId = aP0_NMWebSiteId;
			objpctret099.AV9Count = 0 ;
			objpctret099.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpctret099.executePrivateCatch ));
			aP1_Count=this.AV9Count;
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
			AV9Count = 0 ;
			/* Using cursor P02CD2 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteId});
			// No status loop is needed here, because COUNT(*) always yields exactly one row. The
			// value is read straight from the buffer after execute.
			cV9Count = P02CD2_AV9Count[0] ;
			pr_default.close(0);
			// Starting from 0, the result is the query's count alone. For example, 7 matching rows
			// gives 7.
			AV9Count = (int)(AV9Count+cV9Count) ;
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
			scmdbuf = "";
			P02CD2_AV9Count = new int[1] ;
			pr_default = new DataStoreProvider(context, new pctret099__default(),
				new Object[][] {
					new Object[] {
					P02CD2_AV9Count
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8NMWebSiteId ;
		private int AV9Count ;
		private int cV9Count ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P02CD2_AV9Count ;
		private int aP1_Count ;
	}

	public class pctret099__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP02CD2 = new Object[] {
					new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
				};
				// The WHERE test on T2 drops CTCONMAIN rows that have no matching content type.
				// Their null T2.[CTConTypWebSiteId] never equals the parameter, so the LEFT JOIN
				// behaves like an inner join here.
				def = new CursorDef[] {
					new CursorDef("P02CD2", "SELECT COUNT(*) FROM ([CTCONMAIN] T1 WITH (NOLOCK) LEFT JOIN [CTCONTENTTYPE] T2 WITH (NOLOCK) ON T2.[CTConTypId] = T1.[CTConTypId]) WHERE T2.[CTConTypWebSiteId] = @AV8NMWebSiteId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02CD2,1, 0 ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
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
						// The site id is the only parameter, bound as @AV8NMWebSiteId.
						stmt.SetParameter(1, (int)parms[0]);
						break;
			}
		}

	}

}
