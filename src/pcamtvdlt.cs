/*
 * Deletes the rows of table CTCAMTDTAV whose CAMtId equals the identifier passed in. execute runs
 * the delete on the caller's thread, while executeSubmit copies the identifier into a fresh
 * instance and runs it on a thread-pool worker. Both paths call initialize before executePrivate,
 * because initialize creates pr_default, the provider through which cursor 0 is executed with the
 * identifier and then closed. The helper class supplies that cursor's SQL and binds its single
 * parameter.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
	public class pcamtvdlt : GXProcedure
	{
		private string AV8CAMtId ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Builds its own context and loads the data stores, and setting IsMain makes cleanup close
		/// the connections this instance opened.
		/// </summary>
		public pcamtvdlt( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcamtvdlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_CAMtId )
		{
			this.AV8CAMtId = aP0_CAMtId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_CAMtId )
		{
			// The parameterless constructor gives the queued instance its own context, so the
			// background delete uses its own connections.
			pcamtvdlt aq = new pcamtvdlt();
			aq.AV8CAMtId = aP0_CAMtId;
			aq.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(aq.executePrivateCatch));
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "GXportal52Setup_HF",e);
				// Not rethrown, so a failure ends only this work item, not the process.
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P021D2 */
			pr_default.execute(0, new Object[] {AV8CAMtId});
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			this.CloseOpenCursors();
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
			this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pcamtvdlt__default(),
				new Object[][]{
					new Object[]{}
				}
			);
			context.Gx_err = 0;
		}
	}

	public class pcamtvdlt__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and filled on the first getCursors call, so later instances reuse the same cursor
		/// definitions.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[]{ new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			   def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				 new GeneXus.Data.NTier.ADO.CursorDef("P021D2", "DELETE FROM [CTCAMTDTAV]  WHERE [CAMtId] = @AV8CAMtId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new object[] {"@AV8CAMtId",SqlDbType.Char,30,0} })
			}
			;
		}

		public void getResults( int cursor ,
															  GeneXus.Data.NTier.IFieldGetter rslt ,
															  Object[] buf )
		{
		}

		public void setParameters( int cursor ,
																 GeneXus.Data.NTier.IFieldSetter stmt ,
																 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Parameter 1 is the @AV8CAMtId placeholder, declared as 30-character Char,
					// taken from the first element of the array passed to pr_default.execute.
					stmt.SetParameter(1, (string)parms[0]);
					break;
			}
		}

	}
}
