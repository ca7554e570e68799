/*
 * Finds the template area and default page for one area of a web site. It reads that area's row by
 * site id and area id. If the row's default page is non-zero, it returns that area and page.
 * Otherwise a new instance on the same context resolves the parent area in the same way, so the
 * search climbs the area tree until some area has a default page. An area id of 0, or no matching
 * row, yields 0 for both outputs. The helper class holds the query, binds its two parameters and
 * copies each fetched row into the one-element arrays that initialize registers with the data
 * store provider.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;

namespace com.jalnora.gxportal
{
	public class channelgettemplateid : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, so IsMain is true and cleanup closes the
		/// connections.
		/// </summary>
		public channelgettemplateid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Used for nested calls, such as the parent lookup in executePrivate; IsMain is false, so
		/// the caller's connections stay open.
		/// </summary>
		public channelgettemplateid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}


		/// <summary>
		/// Resets both outputs to 0 and calls initialize before executePrivate, because initialize
		/// builds the cursor provider that executePrivate reads from.
		/// </summary>
		public void execute( int aP0_NMWebSiteId ,
							 int aP1_NMAreaId ,
							 out int aP2_TemplateAreaId ,
							 out int aP3_TemplatePageId )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMAreaId = aP1_NMAreaId;
			this.AV11TemplateAreaId = 0 ;
			this.AV12TemplatePageId = 0 ;
			initialize();
			executePrivate();
			aP2_TemplateAreaId=this.AV11TemplateAreaId;
			aP3_TemplatePageId=this.AV12TemplatePageId;
		}

		/// <summary>
		/// Same steps as execute, but the page id is the return value and only the area id comes
		/// back through out.
		/// </summary>
		public int executeUdp( int aP0_NMWebSiteId ,
							   int aP1_NMAreaId ,
							   out int aP2_TemplateAreaId )
		{
			this.AV8NMWebSiteId = aP0_NMWebSiteId;
			this.AV9NMAreaId = aP1_NMAreaId;
			this.AV11TemplateAreaId = 0 ;
			this.AV12TemplatePageId = 0 ;
			initialize();
			executePrivate();
			aP2_TemplateAreaId=this.AV11TemplateAreaId;
			aP3_TemplatePageId=this.AV12TemplatePageId;
			return AV12TemplatePageId ;
		}

		/// <summary>
		/// Prepares a separate instance and queues its work on the thread pool, then returns
		/// without waiting for it; exceptions from that work are logged in executePrivateCatch.
		/// </summary>
		public void executeSubmit( int aP0_NMWebSiteId ,
								   int aP1_NMAreaId ,
								   out int aP2_TemplateAreaId ,
								   out int aP3_TemplatePageId )
		{
			channelgettemplateid objchannelgettemplateid;
			objchannelgettemplateid = new channelgettemplateid();
			objchannelgettemplateid.AV8NMWebSiteId = aP0_NMWebSiteId;
			objchannelgettemplateid.AV9NMAreaId = aP1_NMAreaId;
			objchannelgettemplateid.AV11TemplateAreaId = 0 ;
			objchannelgettemplateid.AV12TemplatePageId = 0 ;
			objchannelgettemplateid.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(objchannelgettemplateid.executePrivateCatch), this);aP2_TemplateAreaId=this.AV11TemplateAreaId;
			aP3_TemplatePageId=this.AV12TemplatePageId;
		}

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
		}

		private void executePrivate( )
		{
			// Area id 0 skips the query and returns 0 for both outputs.
			if ( ! ( 0 == AV9NMAreaId ) )
			{
				AV15GXLvl2 = 0;
				/* Using cursor P00CB2 */
				pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMAreaId});
				// The break at the end of the body means at most one row is handled.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A96NMAreaId = P00CB2_A96NMAreaId[0];
					A46NMWebSiteId = P00CB2_A46NMWebSiteId[0];
					A836NMAreaPagIdDefault = P00CB2_A836NMAreaPagIdDefault[0];
					n836NMAreaPagIdDefault = P00CB2_n836NMAreaPagIdDefault[0];
					A2727NMAreaParentId = P00CB2_A2727NMAreaParentId[0];
					n2727NMAreaParentId = P00CB2_n2727NMAreaParentId[0];
					AV15GXLvl2 = 1;
					// Example: area 5 has default page 0 and parent 2, and area 2 has default page
					// 40; the recursive call returns area 2 and page 40.
					if ( 0 == A836NMAreaPagIdDefault )
					{
						// The parent lookup writes straight into this instance's output fields.
						new com.jalnora.gxportal.channelgettemplateid(context ).execute(  AV8NMWebSiteId,  A2727NMAreaParentId, out  AV11TemplateAreaId, out  AV12TemplatePageId) ;
					}
					else
					{
						AV11TemplateAreaId = A96NMAreaId;
						AV12TemplatePageId = A836NMAreaPagIdDefault;
					}
					break;
				}
				pr_default.close(0);
				// AV15GXLvl2 is still 0 only when the cursor returned no row.
				if ( AV15GXLvl2 == 0 )
				{
					AV11TemplateAreaId = 0;
					AV12TemplatePageId = 0;
				}
			}
			else
			{
				AV11TemplateAreaId = 0;
				AV12TemplatePageId = 0;
			}
			// Runs on every path, so cursors are closed and, for a standalone call, connections
			// too.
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
			P00CB2_A96NMAreaId = new int[1] ;
			P00CB2_A46NMWebSiteId = new int[1] ;
			P00CB2_A836NMAreaPagIdDefault = new int[1] ;
			P00CB2_n836NMAreaPagIdDefault = new bool[] {false} ;
			P00CB2_A2727NMAreaParentId = new int[1] ;
			P00CB2_n2727NMAreaParentId = new bool[] {false} ;
			// Cursor 0 fills these arrays in the order getResults writes them, so the order of the
			// arrays must match the buffer indexes there.
			pr_default = new DataStoreProvider(context, new com.jalnora.gxportal.channelgettemplateid__default(),
				new Object[][] {
					new Object[] {
					P00CB2_A96NMAreaId, P00CB2_A46NMWebSiteId, P00CB2_A836NMAreaPagIdDefault, P00CB2_n836NMAreaPagIdDefault, P00CB2_A2727NMAreaParentId, P00CB2_n2727NMAreaParentId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 once a row is read; tells the not-found case apart from a found row.
		/// </summary>
		private short AV15GXLvl2 ;
		private int AV8NMWebSiteId ;
		private int AV9NMAreaId ;
		private int AV12TemplatePageId ;
		private int A96NMAreaId ;
		private int A46NMWebSiteId ;
		private int A836NMAreaPagIdDefault ;
		private int A2727NMAreaParentId ;
		private int AV11TemplateAreaId ;
		private String scmdbuf ;
		private bool n836NMAreaPagIdDefault ;
		private bool n2727NMAreaParentId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00CB2_A96NMAreaId ;
		private int[] P00CB2_A46NMWebSiteId ;
		private int[] P00CB2_A836NMAreaPagIdDefault ;
		private bool[] P00CB2_n836NMAreaPagIdDefault ;
		private int[] P00CB2_A2727NMAreaParentId ;
		private bool[] P00CB2_n2727NMAreaParentId ;
		private int aP2_TemplateAreaId ;
		private int aP3_TemplatePageId ;
	}

	public class channelgettemplateid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built once on first use, so every instance shares the same cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CB2;
				 prmP00CB2 = new Object[] {
				new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9NMAreaId",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00CB2", "SELECT [NMAreaId], [NMWebSiteId], [NMAreaPagIdDefault], [NMAreaParentId] FROM [NMAREA] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMAreaId] = @AV9NMAreaId ORDER BY [NMWebSiteId], [NMAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CB2,1,3,true,true )
				};
			}
		}

		/// <summary>
		/// Copies one row into the registered buffers. Indexes 3 and 5 hold null flags for the
		/// default page and parent columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					break;
			}
		}

		/// <summary>
		/// Binds site id and area id, in that order, to the query's two placeholders.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
			}
		}

	}

}
