/*
 * Hands out the next sequence number of a chosen kind for one website and stores it so later calls
 * continue from it. The code type picks where the counter lives: a string property row, one of two
 * rows in a second property table that also keeps a date, or one of five integer columns on the
 * website row. Each branch reads at most one row through a read cursor, adds 1 and writes the
 * value back through a paired update cursor, or inserts a starting row with value 1 for the three
 * property kinds. The new number goes back through the out parameter or return value, and the work
 * is committed only when the commit flag is 1. initialize must run before executePrivate, because
 * it builds the provider that every cursor call uses.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
public class pnmret073 : GXProcedure
{
	/// <summary>
	/// Standalone entry: makes its own context and data stores, so IsMain is true and cleanup
	/// closes this instance's connections.
	/// </summary>
	public pnmret073( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore( "Default");
		IsMain = true;
		context.SetTheme("GXportalTheme");
	}

	/// <summary>
	/// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves the
	/// caller's connections open.
	/// </summary>
	public pnmret073( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore( "Default");
	}

   public void release( )
   {
   }

	/// <summary>
	/// Synchronous call. The result field is zeroed before the run, so a code type that changes no
	/// counter, or a website with no row, yields 0.
	/// </summary>
	public void execute( int aP0_NMWebSiteID ,
                        String aP1_CodeType ,
                        short aP2_bCommit ,
                        out int aP3_CodeRet )
	{
		this.AV8NMWebSiteID = aP0_NMWebSiteID;
		this.AV9CodeType = aP1_CodeType;
		this.AV10bCommit = aP2_bCommit;
		this.AV11CodeRet = 0 ;
		initialize();
		executePrivate();
		aP3_CodeRet=this.AV11CodeRet;
	}

	/// <summary>
	/// Same run as execute, but the new number is the return value.
	/// </summary>
	public int executeUdp( int aP0_NMWebSiteID ,
                           String aP1_CodeType ,
                           short aP2_bCommit )
	{
		this.AV8NMWebSiteID = aP0_NMWebSiteID;
		this.AV9CodeType = aP1_CodeType;
		this.AV10bCommit = aP2_bCommit;
		this.AV11CodeRet = 0 ;
		initialize();
		executePrivate();
		aP3_CodeRet=this.AV11CodeRet;
		return AV11CodeRet ;
	}

	/// <summary>
	/// Queues the run on a thread-pool thread using a fresh instance with its own context, and
	/// returns without waiting for it to finish.
	/// </summary>
	public void executeSubmit( int aP0_NMWebSiteID ,
                              String aP1_CodeType ,
                              short aP2_bCommit ,
                              out int aP3_CodeRet )
	{
		pnmret073 objpnmret073;
		objpnmret073 = new pnmret073();
		objpnmret073.AV8NMWebSiteID = aP0_NMWebSiteID;
		objpnmret073.AV9CodeType = aP1_CodeType;
		objpnmret073.AV10bCommit = aP2_bCommit;
		objpnmret073.AV11CodeRet = 0 ;
		objpnmret073.initialize();
		// The queued instance is fully set up here, because initialize must run before
		// executePrivateCatch reaches the cursors.
		ThreadPool.QueueUserWorkItem( new WaitCallback(objpnmret073.executePrivateCatch));
		aP3_CodeRet=this.AV11CodeRet;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			executePrivate();
		}
		catch ( Exception e )
		{
			// Logs the exception and does not rethrow it. On a thread-pool thread an unhandled
			// exception ends the process.
			GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
		}
	}

	/// <summary>
	/// Each branch is shaped as a loop over a cursor, but it breaks after the first row. At most
	/// one counter is read and updated per call.
	/// </summary>
	void executePrivate( )
	{
		AV11CodeRet = 0;
		if ( StringUtil.StrCmp(AV9CodeType, "WPGR") == 0 )
		{
			// Row-found flag: stays 0 if the cursor returns no row, which sends control to the
			// insert below.
			AV15GXLvl5 = 0;
			/* Using cursor P00F92 */
			pr_default.execute(0, new Object[] {AV8NMWebSiteID});
			// Status 101 from the provider means the cursor has no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1352NMWebSitePropId = P00F92_A1352NMWebSitePropId[0];
				A46NMWebSiteId = P00F92_A46NMWebSiteId[0];
				A1353NMWebSitePropVal = P00F92_A1353NMWebSitePropVal[0];
				n1353NMWebSitePropVal = P00F92_n1353NMWebSitePropVal[0];
				AV15GXLvl5 = 1;
				// The stored text is trimmed, parsed and incremented. For example, "41" becomes
				// 42, which is both returned and written back.
				AV11CodeRet = (int)(NumberUtil.Val( StringUtil.Trim( A1353NMWebSitePropVal), ".")+1);
				// Str with length 10 and no decimals pads to 10 characters, and Trim strips the
				// padding. For example, 42 is stored as "42".
				A1353NMWebSitePropVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV11CodeRet), 10, 0));
				// Clears the null indicator so the update writes the value instead of a null.
				n1353NMWebSitePropVal = false;
				/* Using cursor P00F95 */
				pr_default.execute(1, new Object[] {n1353NMWebSitePropVal, A1353NMWebSitePropVal, A46NMWebSiteId, A1352NMWebSitePropId});
				pr_default.close(1);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(0);
			// No property row was found, so one is created with value "1" and the caller receives
			// 1.
			if ( AV15GXLvl5 == 0 )
			{
				A46NMWebSiteId = AV8NMWebSiteID;
				A1352NMWebSitePropId = "NMWebSiteLastWPGrp";
				A1353NMWebSitePropVal = "1";
				n1353NMWebSitePropVal = false;
				/*
					INSERT RECORD ON TABLE NMWEBSITEPROP

				*/
				/* Using cursor P00F97 */
				pr_default.execute(2, new Object[] {A46NMWebSiteId, A1352NMWebSitePropId, n1353NMWebSitePropVal, A1353NMWebSitePropVal});
				pr_default.close(2);
				// A status of 1 from the insert is recorded as an error on the context with a
				// no-update message. The returned value is still set to 1 below.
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
				// Set whether or not the insert succeeded.
				AV11CodeRet = 1;
			}
		}
		else if ( StringUtil.StrCmp(AV9CodeType, "SEAR") == 0 )
		{
			AV16GXLvl20 = 0;
			/* Using cursor P00F98 */
			pr_default.execute(3, new Object[] {AV8NMWebSiteID});
			while ( (pr_default.getStatus(3) != 101) )
			{
				// These buffers are filled by cursor 3, because they sit at index 3 in the array
				// given to the provider in initialize.
				A2607NMWebSitePropNCId = P00F95_A2607NMWebSitePropNCId[0];
				A46NMWebSiteId = P00F95_A46NMWebSiteId[0];
				A2609NMWebSitePropNCVal = P00F95_A2609NMWebSitePropNCVal[0];
				A2608NMWebSitePropNCDate = P00F95_A2608NMWebSitePropNCDate[0];
				AV16GXLvl20 = 1;
				// Wrap rule: when the stored value equals 9999999999, it is treated as 0, so the
				// next number handed out is 1.
				if ( NumberUtil.Val( A2609NMWebSitePropNCVal, ".") == Convert.ToDecimal( 9999999999L) )
				{
					A2609NMWebSitePropNCVal = "0";
				}
				AV11CodeRet = (int)(NumberUtil.Val( A2609NMWebSitePropNCVal, ".")+1);
				A2609NMWebSitePropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV11CodeRet), 10, 0));
				// ResetTime drops the time part, so the row records the date of its last use at
				// midnight.
				A2608NMWebSitePropNCDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( )) ;
				/* Using cursor P00F99 */
				pr_default.execute(4, new Object[] {A2609NMWebSitePropNCVal, A2608NMWebSitePropNCDate, A46NMWebSiteId, A2607NMWebSitePropNCId});
				pr_default.close(4);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(3);
			// No row exists for this site, so one is created with today's date and value "1".
			if ( AV16GXLvl20 == 0 )
			{
				A46NMWebSiteId = AV8NMWebSiteID;
				A2607NMWebSitePropNCId = "NMWebSiteSearchId";
				A2608NMWebSitePropNCDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( )) ;
				A2609NMWebSitePropNCVal = "1";
				/*
					INSERT RECORD ON TABLE NMWEBSITEPROPNC

				*/
				/* Using cursor P00F911 */
				pr_default.execute(5, new Object[] {A46NMWebSiteId, A2607NMWebSitePropNCId, A2608NMWebSitePropNCDate, A2609NMWebSitePropNCVal});
				pr_default.close(5);
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV11CodeRet = 1;
			}
		}
		else if ( StringUtil.StrCmp(AV9CodeType, "GVSIMG") == 0 )
		{
			// Same read, increment, write and insert pattern as the previous branch, with a
			// different property id and no wrap-around check.
			AV17GXLvl40 = 0;
			/* Using cursor P00F912 */
			pr_default.execute(6, new Object[] {AV8NMWebSiteID});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A2607NMWebSitePropNCId = P00F98_A2607NMWebSitePropNCId[0];
				A46NMWebSiteId = P00F98_A46NMWebSiteId[0];
				A2609NMWebSitePropNCVal = P00F98_A2609NMWebSitePropNCVal[0];
				A2608NMWebSitePropNCDate = P00F98_A2608NMWebSitePropNCDate[0];
				AV17GXLvl40 = 1;
				AV11CodeRet = (int)(NumberUtil.Val( A2609NMWebSitePropNCVal, ".")+1);
				A2609NMWebSitePropNCVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV11CodeRet), 10, 0));
				A2608NMWebSitePropNCDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( )) ;
				/* Using cursor P00F913 */
				pr_default.execute(7, new Object[] {A2609NMWebSitePropNCVal, A2608NMWebSitePropNCDate, A46NMWebSiteId, A2607NMWebSitePropNCId});
				pr_default.close(7);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(6);
			// Creates the starting row with value "1" when the read cursor found none.
			if ( AV17GXLvl40 == 0 )
			{
				A46NMWebSiteId = AV8NMWebSiteID;
				A2607NMWebSitePropNCId = "NMWebSiteGVSImg";
				A2608NMWebSitePropNCDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( )) ;
				A2609NMWebSitePropNCVal = "1";
				/*
					INSERT RECORD ON TABLE NMWEBSITEPROPNC

				*/
				/* Using cursor P00F915 */
				pr_default.execute(8, new Object[] {A46NMWebSiteId, A2607NMWebSitePropNCId, A2608NMWebSitePropNCDate, A2609NMWebSitePropNCVal});
				pr_default.close(8);
				if ( (pr_default.getStatus(8) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV11CodeRet = 1;
			}
		}
		else
		{
			/* Using cursor P00F916 */
			pr_default.execute(9, new Object[] {AV8NMWebSiteID});
			// Any other code type works on the website row itself. If that row is missing, nothing
			// is written and 0 is returned.
			while ( (pr_default.getStatus(9) != 101) )
			{
				A46NMWebSiteId = P00F911_A46NMWebSiteId[0];
				A165NMWebSiteLastHTML = P00F911_A165NMWebSiteLastHTML[0];
				n165NMWebSiteLastHTML = P00F911_n165NMWebSiteLastHTML[0];
				A162NMWebSiteLastArea = P00F911_A162NMWebSiteLastArea[0];
				n162NMWebSiteLastArea = P00F911_n162NMWebSiteLastArea[0];
				A164NMWebSiteLastMenu = P00F911_A164NMWebSiteLastMenu[0];
				n164NMWebSiteLastMenu = P00F911_n164NMWebSiteLastMenu[0];
				A163NMWebSiteLastPage = P00F911_A163NMWebSiteLastPage[0];
				n163NMWebSiteLastPage = P00F911_n163NMWebSiteLastPage[0];
				A167NMWebSiteLastCtlg = P00F911_A167NMWebSiteLastCtlg[0];
				n167NMWebSiteLastCtlg = P00F911_n167NMWebSiteLastCtlg[0];
				// Only the column that matches the type is incremented. For example, with type
				// "PAGE" and a stored 7, the caller gets 8. The update below writes all five
				// columns, the others with their values as read. An unknown type rewrites the row
				// unchanged and returns 0.
				if ( StringUtil.StrCmp(AV9CodeType, "HTML") == 0 )
				{
					AV11CodeRet = (int)(A165NMWebSiteLastHTML+1);
					A165NMWebSiteLastHTML = AV11CodeRet;
					// Marks the counter as non-null so the update stores the new value.
					n165NMWebSiteLastHTML = false;
				}
				else if ( StringUtil.StrCmp(AV9CodeType, "AREA") == 0 )
				{
					AV11CodeRet = (int)(A162NMWebSiteLastArea+1);
					A162NMWebSiteLastArea = AV11CodeRet;
					n162NMWebSiteLastArea = false;
				}
				else if ( StringUtil.StrCmp(AV9CodeType, "MENU") == 0 )
				{
					AV11CodeRet = (int)(A164NMWebSiteLastMenu+1);
					A164NMWebSiteLastMenu = AV11CodeRet;
					n164NMWebSiteLastMenu = false;
				}
				else if ( StringUtil.StrCmp(AV9CodeType, "PAGE") == 0 )
				{
					AV11CodeRet = (int)(A163NMWebSiteLastPage+1);
					A163NMWebSiteLastPage = AV11CodeRet;
					n163NMWebSiteLastPage = false;
				}
				else if ( StringUtil.StrCmp(AV9CodeType, "CAT") == 0 )
				{
					AV11CodeRet = (int)(A167NMWebSiteLastCtlg+1);
					A167NMWebSiteLastCtlg = AV11CodeRet;
					n167NMWebSiteLastCtlg = false;
				}
				/* Using cursor P00F917 */
				pr_default.execute(10, new Object[] {n165NMWebSiteLastHTML, A165NMWebSiteLastHTML, n162NMWebSiteLastArea, A162NMWebSiteLastArea, n164NMWebSiteLastMenu, A164NMWebSiteLastMenu, n163NMWebSiteLastPage, A163NMWebSiteLastPage, n167NMWebSiteLastCtlg, A167NMWebSiteLastCtlg, A46NMWebSiteId});
				pr_default.close(10);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(9);
		}
		// With any flag value other than 1 nothing is committed here, so the caller's transaction
		// must commit the change.
		if ( AV10bCommit == 1 )
		{
			context.CommitDataStores("Pnmret073");
		}
		cleanup();
	}

	/// <summary>
	/// Ends the run. Connections are closed only when this instance owns its context.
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
	/// Allocates single-slot buffers that the provider fills one row at a time, then builds the
	/// provider. Reads on the A fields are valid only after this has run.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		P00F92_A1352NMWebSitePropId = new String[] {""} ;
		P00F92_A46NMWebSiteId = new int[1] ;
		P00F92_A1353NMWebSitePropVal = new String[] {""} ;
		P00F92_n1353NMWebSitePropVal = new bool[] {false} ;
		A1352NMWebSitePropId = "";
		A1353NMWebSitePropVal = "";
		Gx_emsg = "";
		P00F95_A2607NMWebSitePropNCId = new String[] {""} ;
		P00F95_A46NMWebSiteId = new int[1] ;
		P00F95_A2609NMWebSitePropNCVal = new String[] {""} ;
		P00F95_A2608NMWebSitePropNCDate = new DateTime[] {DateTime.MinValue} ;
		A2607NMWebSitePropNCId = "";
		A2609NMWebSitePropNCVal = "";
		A2608NMWebSitePropNCDate = (DateTime)(DateTime.MinValue);
		P00F98_A2607NMWebSitePropNCId = new String[] {""} ;
		P00F98_A46NMWebSiteId = new int[1] ;
		P00F98_A2609NMWebSitePropNCVal = new String[] {""} ;
		P00F98_A2608NMWebSitePropNCDate = new DateTime[] {DateTime.MinValue} ;
		P00F911_A46NMWebSiteId = new int[1] ;
		P00F911_A165NMWebSiteLastHTML = new int[1] ;
		P00F911_n165NMWebSiteLastHTML = new bool[] {false} ;
		P00F911_A162NMWebSiteLastArea = new int[1] ;
		P00F911_n162NMWebSiteLastArea = new bool[] {false} ;
		P00F911_A164NMWebSiteLastMenu = new int[1] ;
		P00F911_n164NMWebSiteLastMenu = new bool[] {false} ;
		P00F911_A163NMWebSiteLastPage = new int[1] ;
		P00F911_n163NMWebSiteLastPage = new bool[] {false} ;
		P00F911_A167NMWebSiteLastCtlg = new int[1] ;
		P00F911_n167NMWebSiteLastCtlg = new bool[] {false} ;
		// The position of each inner array is the cursor index used in executePrivate. Indexes 0,
		// 3, 6 and 9 are read cursors with output buffers. The empty arrays belong to the update
		// and insert cursors, which return no columns.
		pr_default = new DataStoreProvider(context, new pnmret073__default(),
			new Object[][] {
				new Object[] {
				P00F92_A1352NMWebSitePropId, P00F92_A46NMWebSiteId, P00F92_A1353NMWebSitePropVal, P00F92_n1353NMWebSitePropVal
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00F95_A2607NMWebSitePropNCId, P00F95_A46NMWebSiteId, P00F95_A2609NMWebSitePropNCVal, P00F95_A2608NMWebSitePropNCDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00F98_A2607NMWebSitePropNCId, P00F98_A46NMWebSiteId, P00F98_A2609NMWebSitePropNCVal, P00F98_A2608NMWebSitePropNCDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00F911_A46NMWebSiteId, P00F911_A165NMWebSiteLastHTML, P00F911_n165NMWebSiteLastHTML, P00F911_A162NMWebSiteLastArea, P00F911_n162NMWebSiteLastArea, P00F911_A164NMWebSiteLastMenu, P00F911_n164NMWebSiteLastMenu, P00F911_A163NMWebSiteLastPage, P00F911_n163NMWebSiteLastPage, P00F911_A167NMWebSiteLastCtlg,
				P00F911_n167NMWebSiteLastCtlg
				}
				, new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

	/// <summary>
	/// Only the value 1 triggers a commit at the end of executePrivate.
	/// </summary>
	private short AV10bCommit ;
	/// <summary>
	/// Row-found flags, one per property branch. Each starts at 0 and is set to 1 when its cursor
	/// returns a row.
	/// </summary>
	private short AV15GXLvl5 ;
	private short AV16GXLvl20 ;
	private short AV17GXLvl40 ;
	private int AV8NMWebSiteID ;
	/// <summary>
	/// The number handed back to the caller. It is 0 until a branch assigns it.
	/// </summary>
	private int AV11CodeRet ;
	private int A46NMWebSiteId ;
	private int GX_INS267 ;
	private int GX_INS520 ;
	private int A165NMWebSiteLastHTML ;
	private int A162NMWebSiteLastArea ;
	private int A164NMWebSiteLastMenu ;
	private int A163NMWebSiteLastPage ;
	private int A167NMWebSiteLastCtlg ;
	private String AV9CodeType ;
	private String scmdbuf ;
	private String A1352NMWebSitePropId ;
	private String Gx_emsg ;
	private String A2607NMWebSitePropNCId ;
	private DateTime A2608NMWebSitePropNCDate ;
	/// <summary>
	/// Null indicators paired with the nullable columns. True means the column value is null.
	/// </summary>
	private bool n1353NMWebSitePropVal ;
	private bool n165NMWebSiteLastHTML ;
	private bool n162NMWebSiteLastArea ;
	private bool n164NMWebSiteLastMenu ;
	private bool n163NMWebSiteLastPage ;
	private bool n167NMWebSiteLastCtlg ;
	private String A1353NMWebSitePropVal ;
	private String A2609NMWebSitePropNCVal ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private String[] P00F92_A1352NMWebSitePropId ;
	private int[] P00F92_A46NMWebSiteId ;
	private String[] P00F92_A1353NMWebSitePropVal ;
	private bool[] P00F92_n1353NMWebSitePropVal ;
	private String[] P00F95_A2607NMWebSitePropNCId ;
	private int[] P00F95_A46NMWebSiteId ;
	private String[] P00F95_A2609NMWebSitePropNCVal ;
	private DateTime[] P00F95_A2608NMWebSitePropNCDate ;
	private String[] P00F98_A2607NMWebSitePropNCId ;
	private int[] P00F98_A46NMWebSiteId ;
	private String[] P00F98_A2609NMWebSitePropNCVal ;
	private DateTime[] P00F98_A2608NMWebSitePropNCDate ;
	private int[] P00F911_A46NMWebSiteId ;
	private int[] P00F911_A165NMWebSiteLastHTML ;
	private bool[] P00F911_n165NMWebSiteLastHTML ;
	private int[] P00F911_A162NMWebSiteLastArea ;
	private bool[] P00F911_n162NMWebSiteLastArea ;
	private int[] P00F911_A164NMWebSiteLastMenu ;
	private bool[] P00F911_n164NMWebSiteLastMenu ;
	private int[] P00F911_A163NMWebSiteLastPage ;
	private bool[] P00F911_n163NMWebSiteLastPage ;
	private int[] P00F911_A167NMWebSiteLastCtlg ;
	private bool[] P00F911_n167NMWebSiteLastCtlg ;
	private int aP3_CodeRet ;
}

}
