/*
 * Keeps a website's SaaS expiry date as one text property row in NMWEBSITEPROP, keyed by the site
 * id and the fixed property id NMWebSitePropSaasExpDateSite. The mode string picks the action. INS
 * and UPD format the given date as dd/mm/yyyy and then update the existing row or insert a new
 * one. DLT deletes the row, and DSP reads the text back and parses it into the date returned by
 * reference. The procedure class builds its cursors in initialize from the helper class, whose
 * five cursor definitions line up by index with the pr_default.execute calls, and every mode ends
 * with a commit and cleanup.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// Each entry point copies its arguments into fields, calls initialize to build the row buffers
	/// and the cursor provider, then runs executePrivate. initialize must come first because
	/// executePrivate uses pr_default.
	/// </summary>
	public class apilicensesaasextdate : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that creates its own context, so IsMain is true and cleanup later
		/// closes that context's connections.
		/// </summary>
		public apilicensesaasextdate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Used when called from another object: it shares the caller's context, so IsMain is false
		/// and cleanup leaves the caller's connections open.
		/// </summary>
		public apilicensesaasextdate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The date is input for INS and UPD and output for DSP, where it
		/// is replaced only when a non-blank stored value is found.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
							 int aP1_NMWebSiteId ,
							 ref DateTime aP2_SaasExpDateSite )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV12NMWebSiteId = aP1_NMWebSiteId;
			this.AV13SaasExpDateSite = aP2_SaasExpDateSite;
			initialize();
			executePrivate();
			aP2_SaasExpDateSite=this.AV13SaasExpDateSite;
		}

		/// <summary>
		/// Function-style variant that returns the resulting date instead of passing it by
		/// reference.
		/// </summary>
		public DateTime executeUdp( string aP0_Gx_mode ,
								    int aP1_NMWebSiteId )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV12NMWebSiteId = aP1_NMWebSiteId;
			this.AV13SaasExpDateSite = aP2_SaasExpDateSite;
			initialize();
			executePrivate();
			aP2_SaasExpDateSite=this.AV13SaasExpDateSite;
			return AV13SaasExpDateSite ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread with a fresh, self-contained instance and
		/// returns without waiting for the database work.
		/// </summary>
		public void executeSubmit( string aP0_Gx_mode ,
								   int aP1_NMWebSiteId ,
								   ref DateTime aP2_SaasExpDateSite )
		{
			apilicensesaasextdate objapilicensesaasextdate;
			objapilicensesaasextdate = new apilicensesaasextdate();
			objapilicensesaasextdate.Gx_mode = aP0_Gx_mode;
			objapilicensesaasextdate.AV12NMWebSiteId = aP1_NMWebSiteId;
			objapilicensesaasextdate.AV13SaasExpDateSite = aP2_SaasExpDateSite;
			objapilicensesaasextdate.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objapilicensesaasextdate.executePrivateCatch));
			aP2_SaasExpDateSite=this.AV13SaasExpDateSite;
		}

		/// <summary>
		/// Thread-pool callback that writes any exception to the event log under the given source
		/// name and then rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// INS and UPD share one path: an existing row is updated, otherwise one is inserted,
			// so either mode works whether or not the row already exists.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
			{
				AV9DayNum = (short)(DateTimeUtil.Day( AV13SaasExpDateSite));
				AV11MonthNum = (short)(DateTimeUtil.Month( AV13SaasExpDateSite));
				AV14YearNum = (short)(DateTimeUtil.Year( AV13SaasExpDateSite));
				// Builds day/month/year text with zero padding: day 5 and month 3 become 05 and
				// 03, and the year is padded to four digits. The DSP branch splits on '/' in this
				// same order, so both must change together.
				AV10ExpDateSiteChar = StringUtil.PadL( StringUtil.Str( (decimal)(AV9DayNum), 2, 0), 2, "0") + "/" + StringUtil.PadL( StringUtil.Str( (decimal)(AV11MonthNum), 2, 0), 2, "0") + "/" + StringUtil.PadL( StringUtil.Str( (decimal)(AV14YearNum), 4, 0), 4, "0");
				// Found flag: set to 1 when the locked select returns the row, and left at 0 to
				// make the insert below run.
				AV18GXLvl9 = 0;
				/* Using cursor P02CX2 */
				pr_default.execute(0, new Object[] {AV12NMWebSiteId});
				// The select uses UPDLOCK, which holds the row until the commit so it cannot
				// change between this read and the update. Status 101 means no more rows, so a
				// missing row skips the loop.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1352NMWebSitePropId = P02CX2_A1352NMWebSitePropId[0];
					A46NMWebSiteId = P02CX2_A46NMWebSiteId[0];
					A1353NMWebSitePropVal = P02CX2_A1353NMWebSitePropVal[0];
					n1353NMWebSitePropVal = P02CX2_n1353NMWebSitePropVal[0];
					AV18GXLvl9 = 1;
					// Replaces the stored value with the new text and marks it non-null, so the
					// update writes the text rather than NULL.
					A1353NMWebSitePropVal = AV10ExpDateSiteChar;
					n1353NMWebSitePropVal = false;
					/* Using cursor P02CX3 */
					pr_default.execute(1, new Object[] {n1353NMWebSitePropVal, A1353NMWebSitePropVal, A46NMWebSiteId, A1352NMWebSitePropId});
					pr_default.close(1);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No row was found, so a new one is inserted with the fixed property id the
				// selects and the delete filter on.
				if ( AV18GXLvl9 == 0 )
				{
					A46NMWebSiteId = AV12NMWebSiteId;
					A1352NMWebSitePropId = "NMWebSitePropSaasExpDateSite";
					A1353NMWebSitePropVal = AV10ExpDateSiteChar;
					n1353NMWebSitePropVal = false;
					/* Using cursor P02CX4 */
					pr_default.execute(2, new Object[] {A46NMWebSiteId, A1352NMWebSitePropId, n1353NMWebSitePropVal, A1353NMWebSitePropVal});
					pr_default.close(2);
					// A status of 1 from the insert is reported through Gx_err set to 1 and the
					// localized GXM_noupdate message. Any other status clears both.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else
			{
				// DLT removes only this property row for the site, since the delete also filters
				// on the fixed property id.
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					/* Using cursor P02CX5 */
					pr_default.execute(3, new Object[] {AV12NMWebSiteId});
					pr_default.close(3);
				}
				else
				{
					// DSP reads without locks (NOLOCK) and uses the first matching row only.
					if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
					{
						/* Using cursor P02CX6 */
						pr_default.execute(4, new Object[] {AV12NMWebSiteId});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A1352NMWebSitePropId = P02CX6_A1352NMWebSitePropId[0];
							A46NMWebSiteId = P02CX6_A46NMWebSiteId[0];
							A1353NMWebSitePropVal = P02CX6_A1353NMWebSitePropVal[0];
							n1353NMWebSitePropVal = P02CX6_n1353NMWebSitePropVal[0];
							AV10ExpDateSiteChar = StringUtil.Trim( A1353NMWebSitePropVal);
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(4);
						// When no row exists or the stored text is blank, the caller's date is
						// returned unchanged.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ExpDateSiteChar)) )
						{
							AV8DateParts = GxRegex.Split(AV10ExpDateSiteChar,"/");
							// Collection items are 1-based: part 3 is the year, part 2 the month
							// and part 1 the day, matching the day/month/year layout written
							// above. For example, text starting 05/03/ gives day 5 and month 3.
							AV13SaasExpDateSite = context.localUtil.YMDToD( (int)(NumberUtil.Val( AV8DateParts.GetString(3), ".")), (int)(NumberUtil.Val( AV8DateParts.GetString(2), ".")), (int)(NumberUtil.Val( AV8DateParts.GetString(1), ".")));
						}
					}
				}
			}
			// Commits for every mode, including an unrecognised one where no cursor ran. This
			// commit also ends the UPDLOCK taken by the select.
			context.CommitDataStores( "APILicenseSaaSExtDate");
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
		/// Builds the one-element arrays that the select cursors fill for each row and hands them
		/// to the provider. The outer array order must match the cursor order in the helper.
		/// Entries 1 to 3 are empty because update, insert and delete return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV10ExpDateSiteChar = "";
			scmdbuf = "";
			P02CX2_A1352NMWebSitePropId = new string[] {""} ;
			P02CX2_A46NMWebSiteId = new int[1] ;
			P02CX2_A1353NMWebSitePropVal = new string[] {""} ;
			P02CX2_n1353NMWebSitePropVal = new bool[] {false} ;
			A1352NMWebSitePropId = "";
			A1353NMWebSitePropVal = "";
			Gx_emsg = "";
			P02CX6_A1352NMWebSitePropId = new string[] {""} ;
			P02CX6_A46NMWebSiteId = new int[1] ;
			P02CX6_A1353NMWebSitePropVal = new string[] {""} ;
			P02CX6_n1353NMWebSitePropVal = new bool[] {false} ;
			AV8DateParts = new GxSimpleCollection();
			pr_default = new DataStoreProvider(context, new apilicensesaasextdate__default(),
				new Object[][] {
					new Object[] {
					P02CX2_A1352NMWebSitePropId, P02CX2_A46NMWebSiteId, P02CX2_A1353NMWebSitePropVal, P02CX2_n1353NMWebSitePropVal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P02CX6_A1352NMWebSitePropId, P02CX6_A46NMWebSiteId, P02CX6_A1353NMWebSitePropVal, P02CX6_n1353NMWebSitePropVal
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9DayNum ;
		private short AV11MonthNum ;
		private short AV14YearNum ;
		private short AV18GXLvl9 ;
		private int AV12NMWebSiteId ;
		private int A46NMWebSiteId ;
		private int GX_INS267 ;
		private string Gx_mode ;
		private string AV10ExpDateSiteChar ;
		private string scmdbuf ;
		private string A1352NMWebSitePropId ;
		private string Gx_emsg ;
		private DateTime AV13SaasExpDateSite ;
		private bool n1353NMWebSitePropVal ;
		private string A1353NMWebSitePropVal ;
		private IGxDataStore dsDefault ;
		private DateTime aP2_SaasExpDateSite ;
		private IDataStoreProvider pr_default ;
		private string[] P02CX2_A1352NMWebSitePropId ;
		private int[] P02CX2_A46NMWebSiteId ;
		private string[] P02CX2_A1353NMWebSitePropVal ;
		private bool[] P02CX2_n1353NMWebSitePropVal ;
		private string[] P02CX6_A1352NMWebSitePropId ;
		private int[] P02CX6_A46NMWebSiteId ;
		private string[] P02CX6_A1353NMWebSitePropVal ;
		private bool[] P02CX6_n1353NMWebSitePropVal ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV8DateParts ;
	}

	/// <summary>
	/// Supplies the SQL, parameter layouts and row readers for the procedure's five cursors.
	/// Indexes 0 to 4 here are the indexes passed to pr_default.execute.
	/// </summary>
	public class apilicensesaasextdate__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once, on first use, and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP02CX2;
				 prmP02CX2 = new Object[] {
				new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,6,0}
				};
				Object[] prmP02CX3;
				 prmP02CX3 = new Object[] {
				new Object[] {"@NMWebSitePropVal",SqlDbType.NVarChar,400,200} ,
				new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@NMWebSitePropId",SqlDbType.NChar,30,0}
				};
				Object[] prmP02CX4;
				 prmP02CX4 = new Object[] {
				new Object[] {"@NMWebSiteId",SqlDbType.Int,6,0} ,
				new Object[] {"@NMWebSitePropId",SqlDbType.NChar,30,0} ,
				new Object[] {"@NMWebSitePropVal",SqlDbType.NVarChar,400,200}
				};
				Object[] prmP02CX5;
				 prmP02CX5 = new Object[] {
				new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,6,0}
				};
				Object[] prmP02CX6;
				 prmP02CX6 = new Object[] {
				new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P02CX2", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV12NMWebSiteId and [NMWebSitePropId] = 'NMWebSitePropSaasExpDateSite' ORDER BY [NMWebSiteId], [NMWebSitePropId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02CX2,1, 0 ,true,true )
					,new CursorDef("P02CX3", "UPDATE [NMWEBSITEPROP] SET [NMWebSitePropVal]=@NMWebSitePropVal  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMWebSitePropId] = @NMWebSitePropId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02CX3)
					,new CursorDef("P02CX4", "INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (@NMWebSiteId, @NMWebSitePropId, @NMWebSitePropVal)", GxErrorMask.GX_NOMASK,prmP02CX4)
					,new CursorDef("P02CX5", "DELETE FROM [NMWEBSITEPROP]  WHERE [NMWebSiteId] = @AV12NMWebSiteId and [NMWebSitePropId] = 'NMWebSitePropSaasExpDateSite'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02CX5)
					,new CursorDef("P02CX6", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV12NMWebSiteId and [NMWebSitePropId] = 'NMWebSitePropSaasExpDateSite' ORDER BY [NMWebSiteId], [NMWebSitePropId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02CX6,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Both selects return the same three columns. The wasNull flag lets the caller
					// tell a NULL value apart from an empty string.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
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
					stmt.SetParameter(1, (int)parms[0]);
					break;
					// Update cursor: parms[0] is the value's null flag, and when it is true NULL
					// is bound. The site id and property id fill the WHERE clause.
					case 1 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					stmt.SetParameter(2, (int)parms[2]);
					stmt.SetParameter(3, (string)parms[3]);
					break;
					// Insert cursor: parameters follow the VALUES list, which is site id, property
					// id, then the value or NULL when the flag in parms[2] is true.
					case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(3, (string)parms[3]);
					}
					break;
					case 3 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
					case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
			}
		}
	}

}
