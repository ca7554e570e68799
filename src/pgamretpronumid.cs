/*
 * Issues the next value of a named counter kept as a property row. The row is keyed by repository
 * id, the GAMProId value, and a property id made of "Numerator_LastNum_" plus the trimmed counter
 * name. If matching rows exist, each one's text value is parsed, increased by 1, and written back
 * through cursor 1, and LastNum holds the new value. If none exist, cursor 2 writes a row with the
 * value "1" and LastNum becomes 1. cleanup commits the data stores before closing them, so the
 * change is kept even when the context is shared with the caller.
 */
using System;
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
	public class pgamretpronumid : GXProcedure
	{
		public pgamretpronumid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public pgamretpronumid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All four arguments are ref. The incoming LastNum is always overwritten, because each
		/// path through executePrivate assigns AV8LastNum.
		/// </summary>
		public void execute( ref int aP0_GAMRepId ,
							 ref int aP1_GAMProId ,
							 ref string aP2_GAMProNumId ,
							 ref long aP3_LastNum )
		{
			this.AV10GAMRepId = aP0_GAMRepId;
			this.AV11GAMProId = aP1_GAMProId;
			this.AV9GAMProNumId = aP2_GAMProNumId;
			this.AV8LastNum = aP3_LastNum;
			initialize();
			executePrivate();
			aP0_GAMRepId=this.AV10GAMRepId;
			aP1_GAMProId=this.AV11GAMProId;
			aP2_GAMProNumId=this.AV9GAMProNumId;
			aP3_LastNum=this.AV8LastNum;
		}

		public long executeUdp( ref int aP0_GAMRepId ,
								ref int aP1_GAMProId ,
								ref string aP2_GAMProNumId )
		{
			this.AV10GAMRepId = aP0_GAMRepId;
			this.AV11GAMProId = aP1_GAMProId;
			this.AV9GAMProNumId = aP2_GAMProNumId;
			this.AV8LastNum = aP3_LastNum;
			initialize();
			executePrivate();
			aP0_GAMRepId=this.AV10GAMRepId;
			aP1_GAMProId=this.AV11GAMProId;
			aP2_GAMProNumId=this.AV9GAMProNumId;
			aP3_LastNum=this.AV8LastNum;
			return AV8LastNum ;
		}

		public void executeSubmit( ref int aP0_GAMRepId ,
								   ref int aP1_GAMProId ,
								   ref string aP2_GAMProNumId ,
								   ref long aP3_LastNum )
		{
			pgamretpronumid objpgamretpronumid;
			objpgamretpronumid = new pgamretpronumid();
			objpgamretpronumid.AV10GAMRepId = aP0_GAMRepId;
			objpgamretpronumid.AV11GAMProId = aP1_GAMProId;
			objpgamretpronumid.AV9GAMProNumId = aP2_GAMProNumId;
			objpgamretpronumid.AV8LastNum = aP3_LastNum;
			objpgamretpronumid.initialize();
			// The numbering runs on a pool thread, so the ref arguments return the queued instance's
			// values before it runs and never the new number.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpgamretpronumid.executePrivateCatch ));
			aP0_GAMRepId=objpgamretpronumid.AV10GAMRepId;
			aP1_GAMProId=objpgamretpronumid.AV11GAMProId;
			aP2_GAMProNumId=objpgamretpronumid.AV9GAMProNumId;
			aP3_LastNum=objpgamretpronumid.AV8LastNum;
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
			// For example, a counter name of ' Orders ' gives the property id
			// 'Numerator_LastNum_Orders'.
			AV12GAMProPropId = "Numerator_LastNum_" + StringUtil.Trim( AV9GAMProNumId);
			// This flag stays 0 unless the loop sees a row, and the value it has after the loop
			// selects the insert path.
			AV15GXLvl3 = 0;
			/* Using cursor P01MC2 */
			pr_default.execute(0, new Object[] {AV10GAMRepId, AV11GAMProId, AV12GAMProPropId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2283GAMProPropId = P01MC2_A2283GAMProPropId[0];
				A1561GAMProId = P01MC2_A1561GAMProId[0];
				A1539GAMRepId = P01MC2_A1539GAMRepId[0];
				A2284GAMProPropVal = P01MC2_A2284GAMProPropVal[0];
				n2284GAMProPropVal = P01MC2_n2284GAMProPropVal[0];
				AV15GXLvl3 = 1;
				// Val parses the trimmed text with '.' as the decimal separator. One is added, and
				// the cast to long drops any fraction, so a stored '41' gives 42.
				AV8LastNum = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( A2284GAMProPropVal), ".")+1, 18, MidpointRounding.ToEven));
				// Str formats the number with width 10 and no decimals, and the trim removes the
				// padding, so 42 is stored as '42'.
				A2284GAMProPropVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV8LastNum), 10, 0));
				// Clearing the null flag makes the written value non-null.
				n2284GAMProPropVal = false;
				/* Using cursor P01MC3 */
				pr_default.execute(1, new Object[] {n2284GAMProPropVal, A2284GAMProPropVal, A1539GAMRepId, A1561GAMProId, A2283GAMProPropId});
				pr_default.close(1);
				// After each write, the data store's smart cache is told that GAMPROPRINT changed.
				dsDefault.SmartCacheProvider.SetUpdated("GAMPROPRINT") ;
				// The loop moves to the next matching row and ends when the cursor status becomes
				// 101.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV15GXLvl3 == 0 )
			{
				// With no existing row, the new row takes the caller's keys and starts the count
				// at '1'.
				A1539GAMRepId = AV10GAMRepId;
				A1561GAMProId = AV11GAMProId;
				A2283GAMProPropId = AV12GAMProPropId;
				A2284GAMProPropVal = "1";
				n2284GAMProPropVal = false;
				/* Using cursor P01MC4 */
				pr_default.execute(2, new Object[] {A1539GAMRepId, A1561GAMProId, A2283GAMProPropId, n2284GAMProPropVal, A2284GAMProPropVal});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("GAMPROPRINT") ;
				// A status of 1 from the write sets Gx_err to 1 with a message. Any other status
				// clears the error state.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = "GeneXus not handling Exception";
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// LastNum is set to 1 whatever status the write returned.
				AV8LastNum = 1;
			}
			cleanup();
		}

		protected void cleanup( )
		{
			// The commit runs before connections are closed, and it runs on every path, so the
			// update or the insert is made permanent under the name 'PGAMRetProNumId'.
			context.CommitDataStores("PGAMRetProNumId");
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
			AV12GAMProPropId = "";
			scmdbuf = "";
			P01MC2_A2283GAMProPropId = new string[] {""} ;
			P01MC2_A1561GAMProId = new int[1] ;
			P01MC2_A1539GAMRepId = new int[1] ;
			P01MC2_A2284GAMProPropVal = new string[] {""} ;
			P01MC2_n2284GAMProPropVal = new bool[] {false} ;
			A2283GAMProPropId = "";
			A2284GAMProPropVal = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pgamretpronumid__default(),
				new Object[][] {
					new Object[] {
					P01MC2_A2283GAMProPropId, P01MC2_A1561GAMProId, P01MC2_A1539GAMRepId, P01MC2_A2284GAMProPropVal, P01MC2_n2284GAMProPropVal
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// This field is the row-found flag that executePrivate sets and then tests.
		/// </summary>
		private short AV15GXLvl3 ;
		private int AV10GAMRepId ;
		private int AV11GAMProId ;
		private int A1561GAMProId ;
		private int A1539GAMRepId ;
		private int GX_INS481 ;
		private long AV8LastNum ;
		private string AV9GAMProNumId ;
		private string AV12GAMProPropId ;
		private string scmdbuf ;
		private string A2283GAMProPropId ;
		private string Gx_emsg ;
		private bool n2284GAMProPropVal ;
		private string A2284GAMProPropVal ;
		private IGxDataStore dsDefault ;
		private int aP0_GAMRepId ;
		private int aP1_GAMProId ;
		private string aP2_GAMProNumId ;
		private long aP3_LastNum ;
		private IDataStoreProvider pr_default ;
		private string[] P01MC2_A2283GAMProPropId ;
		private int[] P01MC2_A1561GAMProId ;
		private int[] P01MC2_A1539GAMRepId ;
		private string[] P01MC2_A2284GAMProPropVal ;
		private bool[] P01MC2_n2284GAMProPropVal ;
	}

}
