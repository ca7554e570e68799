/*
 * Decides whether a user's block in a repository has timed out and returns 1 in the out value if
 * so, 0 otherwise. executePrivate reads the repository property named by the localized message
 * "GAMRepTimeToUnblock" through pgamretrepprop and parses it as a whole number. If that number is
 * zero or less, nothing else runs. Otherwise cursor P01WV2, bound to the repository and user ids,
 * supplies at most one audit row. The result becomes 1 only when that row's action id is 30 and
 * the time since its audit date reaches the number times 60.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace com.jalnora.gxportal {
	public class pgamchktimeoutusrdis : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it owns a new context, so cleanup closes its connections.
		/// </summary>
		public pgamchktimeoutusrdis( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
			return  ;
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and the connections stay open for
		/// the caller.
		/// </summary>
		public pgamchktimeoutusrdis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
		}

		public void execute( int aP0_GAMRepId ,
							 long aP1_GAMUsrId ,
							 out short aP2_Timeout )
		{
			this.AV8GAMRepId = aP0_GAMRepId;
			this.AV9GAMUsrId = aP1_GAMUsrId;
			this.AV10Timeout = 0 ;
			initialize();
			executePrivate();
			aP2_Timeout=this.AV10Timeout;
		}

		/// <summary>
		/// Returns the same value that execute writes to its out parameter, which is parked in the
		/// aP2_Timeout field.
		/// </summary>
		public short executeUdp( int aP0_GAMRepId ,
								 long aP1_GAMUsrId )
		{
			execute(aP0_GAMRepId, aP1_GAMUsrId, out aP2_Timeout);
			return AV10Timeout ;
		}

		/// <summary>
		/// Queues executePrivateCatch for a fresh instance on the thread pool and returns at once;
		/// the out parameter receives this instance's AV10Timeout.
		/// </summary>
		public void executeSubmit( int aP0_GAMRepId ,
								   long aP1_GAMUsrId ,
								   out short aP2_Timeout )
		{
			pgamchktimeoutusrdis objpgamchktimeoutusrdis;
			objpgamchktimeoutusrdis = new pgamchktimeoutusrdis();
			objpgamchktimeoutusrdis.AV8GAMRepId = aP0_GAMRepId;
			objpgamchktimeoutusrdis.AV9GAMUsrId = aP1_GAMUsrId;
			objpgamchktimeoutusrdis.AV10Timeout = 0 ;
			objpgamchktimeoutusrdis.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamchktimeoutusrdis.executePrivateCatch));
			aP2_Timeout=this.AV10Timeout;
		}

		/// <summary>
		/// Background entry point; exceptions are logged to the event log rather than escaping the
		/// worker thread.
		/// </summary>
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
			finally
			{
			}
		}

		private void executePrivate( )
		{
			// The default 0 covers four cases: a missing or non-positive property, no audit row,
			// an action id other than 30, and a difference below the threshold.
			AV10Timeout = 0;
			// GXt_char1 is seeded with the current property value before pgamretrepprop fills it
			// through its out parameter.
			GXt_char1 = AV15GAMRepPropVal;
			new com.jalnora.gxportal.pgamretrepprop(context ).execute(  AV8GAMRepId, context.GetMessage( "GAMRepTimeToUnblock"), 0, out  GXt_char1) ;
			AV15GAMRepPropVal = GXt_char1;
			// Val parses with "." as the decimal separator and the long cast drops any fraction,
			// so "15" gives 15 and "2.9" gives 2.
			AV16GAMRepTimeToUnblock = (long)(NumberUtil.Val( AV15GAMRepPropVal, "."));
			// A non-positive value disables the check entirely: no cursor is opened and the result
			// stays 0.
			if ( AV16GAMRepTimeToUnblock > 0 )
			{
				/* Using cursor P01WV2 */
				pr_default.execute(0, new Object[] {AV8GAMRepId, AV9GAMUsrId});
				// The break limits the body to one pass, so only the first row's columns are
				// copied into the A and AV fields.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1679GAMAudRepId = P01WV2_A1679GAMAudRepId[0];
					n1679GAMAudRepId = P01WV2_n1679GAMAudRepId[0];
					A2242GAMAudActKey1 = P01WV2_A2242GAMAudActKey1[0];
					n2242GAMAudActKey1 = P01WV2_n2242GAMAudActKey1[0];
					A1544GAMAudActId = P01WV2_A1544GAMAudActId[0];
					n1544GAMAudActId = P01WV2_n1544GAMAudActId[0];
					A1539GAMRepId = P01WV2_A1539GAMRepId[0];
					A1541GAMAudUsrSesDate = P01WV2_A1541GAMAudUsrSesDate[0];
					n1541GAMAudUsrSesDate = P01WV2_n1541GAMAudUsrSesDate[0];
					A1542GAMAudUsrSesId = P01WV2_A1542GAMAudUsrSesId[0];
					n1542GAMAudUsrSesId = P01WV2_n1542GAMAudUsrSesId[0];
					A1543GAMAudDate = P01WV2_A1543GAMAudDate[0];
					n1543GAMAudDate = P01WV2_n1543GAMAudDate[0];
					A2260GAMAUdActKey4 = P01WV2_A2260GAMAUdActKey4[0];
					n2260GAMAUdActKey4 = P01WV2_n2260GAMAUdActKey4[0];
					A2259GAMAudActKey3 = P01WV2_A2259GAMAudActKey3[0];
					n2259GAMAudActKey3 = P01WV2_n2259GAMAudActKey3[0];
					A2243GAMAudActKey2 = P01WV2_A2243GAMAudActKey2[0];
					n2243GAMAudActKey2 = P01WV2_n2243GAMAudActKey2[0];
					A1540GAMAudId = P01WV2_A1540GAMAudId[0];
					// The timeout test below reads only A1544GAMAudActId and AV14GAMAudDate from
					// this row.
					AV17GAMAudActId = A1544GAMAudActId;
					AV11GAMRepIdSes = A1539GAMRepId;
					AV12GAMAudUsrSesDate = A1541GAMAudUsrSesDate;
					AV13GAMAudUsrSesId = A1542GAMAudUsrSesId;
					AV14GAMAudDate = A1543GAMAudDate;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// This test runs after the cursor closes. With no row, A1544GAMAudActId keeps its
				// earlier value, which is 0 on a fresh instance, so the result stays 0.
				if ( A1544GAMAudActId == 30 )
				{
					// The threshold is the property times 60. A property of 15 gives 900, so a
					// difference of 1200 sets the result to 1 and a difference of 600 leaves it at
					// 0.
					if ( DateTimeUtil.TDiff( DateTimeUtil.Now( ), AV14GAMAudDate) >= AV16GAMRepTimeToUnblock*60 )
					{
						AV10Timeout = 1;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an owning context, then exits; it is called at the end of
		/// every executePrivate path.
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

		public override void initialize( )
		{
			// initialize runs on every execute, so these dates and buffers start from
			// DateTime.MinValue, empty strings and false null flags each time.
			A1541GAMAudUsrSesDate = (DateTime)(DateTime.MinValue);
			A1543GAMAudDate = (DateTime)(DateTime.MinValue);
			AV12GAMAudUsrSesDate = (DateTime)(DateTime.MinValue);
			AV14GAMAudDate = (DateTime)(DateTime.MinValue);
			AV15GAMRepPropVal = "";
			GXt_char1 = "";
			scmdbuf = "";
			// Each column gets a single-element value array, and each nullable column also gets a
			// bool null-flag array. The provider receives them in the order listed below, which
			// must match how the cursor's results are read.
			P01WV2_A1679GAMAudRepId = new int[1] ;
			P01WV2_n1679GAMAudRepId = new bool[] {false} ;
			P01WV2_A2242GAMAudActKey1 = new long[1] ;
			P01WV2_n2242GAMAudActKey1 = new bool[] {false} ;
			P01WV2_A1544GAMAudActId = new int[1] ;
			P01WV2_n1544GAMAudActId = new bool[] {false} ;
			P01WV2_A1539GAMRepId = new int[1] ;
			P01WV2_A1541GAMAudUsrSesDate = new DateTime[] {DateTime.MinValue} ;
			P01WV2_n1541GAMAudUsrSesDate = new bool[] {false} ;
			P01WV2_A1542GAMAudUsrSesId = new long[1] ;
			P01WV2_n1542GAMAudUsrSesId = new bool[] {false} ;
			P01WV2_A1543GAMAudDate = new DateTime[] {DateTime.MinValue} ;
			P01WV2_n1543GAMAudDate = new bool[] {false} ;
			P01WV2_A2260GAMAUdActKey4 = new long[1] ;
			P01WV2_n2260GAMAUdActKey4 = new bool[] {false} ;
			P01WV2_A2259GAMAudActKey3 = new long[1] ;
			P01WV2_n2259GAMAudActKey3 = new bool[] {false} ;
			P01WV2_A2243GAMAudActKey2 = new long[1] ;
			P01WV2_n2243GAMAudActKey2 = new bool[] {false} ;
			P01WV2_A1540GAMAudId = new long[1] ;
			pr_default = new DataStoreProvider(context, new pgamchktimeoutusrdis__default(),
				new Object[][] {
						new Object[] {
							P01WV2_A1679GAMAudRepId, P01WV2_n1679GAMAudRepId, P01WV2_A2242GAMAudActKey1, P01WV2_n2242GAMAudActKey1, P01WV2_A1544GAMAudActId, P01WV2_n1544GAMAudActId, P01WV2_A1539GAMRepId, P01WV2_A1541GAMAudUsrSesDate, P01WV2_n1541GAMAudUsrSesDate, P01WV2_A1542GAMAudUsrSesId,
							P01WV2_n1542GAMAudUsrSesId, P01WV2_A1543GAMAudDate, P01WV2_n1543GAMAudDate, P01WV2_A2260GAMAUdActKey4, P01WV2_n2260GAMAUdActKey4, P01WV2_A2259GAMAudActKey3, P01WV2_n2259GAMAudActKey3, P01WV2_A2243GAMAudActKey2, P01WV2_n2243GAMAudActKey2, P01WV2_A1540GAMAudId
							}
						}
					);
			context.Gx_err = 0;
		}

		private short AV10Timeout ;
		private int AV8GAMRepId ;
		private int A1679GAMAudRepId ;
		private int A1544GAMAudActId ;
		private int A1539GAMRepId ;
		private int AV17GAMAudActId ;
		private int AV11GAMRepIdSes ;
		private long AV9GAMUsrId ;
		private long AV16GAMRepTimeToUnblock ;
		private long A2242GAMAudActKey1 ;
		private long A1542GAMAudUsrSesId ;
		private long A2260GAMAUdActKey4 ;
		private long A2259GAMAudActKey3 ;
		private long A2243GAMAudActKey2 ;
		private long A1540GAMAudId ;
		private long AV13GAMAudUsrSesId ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private DateTime A1541GAMAudUsrSesDate ;
		private DateTime A1543GAMAudDate ;
		private DateTime AV12GAMAudUsrSesDate ;
		private DateTime AV14GAMAudDate ;
		private bool n1679GAMAudRepId ;
		private bool n2242GAMAudActKey1 ;
		private bool n1544GAMAudActId ;
		private bool n1541GAMAudUsrSesDate ;
		private bool n1542GAMAudUsrSesId ;
		private bool n1543GAMAudDate ;
		private bool n2260GAMAUdActKey4 ;
		private bool n2259GAMAudActKey3 ;
		private bool n2243GAMAudActKey2 ;
		private string AV15GAMRepPropVal ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01WV2_A1679GAMAudRepId ;
		private bool[] P01WV2_n1679GAMAudRepId ;
		private long[] P01WV2_A2242GAMAudActKey1 ;
		private bool[] P01WV2_n2242GAMAudActKey1 ;
		private int[] P01WV2_A1544GAMAudActId ;
		private bool[] P01WV2_n1544GAMAudActId ;
		private int[] P01WV2_A1539GAMRepId ;
		private DateTime[] P01WV2_A1541GAMAudUsrSesDate ;
		private bool[] P01WV2_n1541GAMAudUsrSesDate ;
		private long[] P01WV2_A1542GAMAudUsrSesId ;
		private bool[] P01WV2_n1542GAMAudUsrSesId ;
		private DateTime[] P01WV2_A1543GAMAudDate ;
		private bool[] P01WV2_n1543GAMAudDate ;
		private long[] P01WV2_A2260GAMAUdActKey4 ;
		private bool[] P01WV2_n2260GAMAUdActKey4 ;
		private long[] P01WV2_A2259GAMAudActKey3 ;
		private bool[] P01WV2_n2259GAMAudActKey3 ;
		private long[] P01WV2_A2243GAMAudActKey2 ;
		private bool[] P01WV2_n2243GAMAudActKey2 ;
		private long[] P01WV2_A1540GAMAudId ;
		private short aP2_Timeout ;
	}

}
