/*
 * Keeps a list in the web session. Each item holds, for a repository and product, an environment
 * id, its order value and its 1-based position among the rows a cursor returns. The mode string
 * picks the path: SET and GET load the list from session XML and search it, fall back to a
 * database cursor when no item matches, and write the list back. LAS reads the last row a cursor
 * returns without touching the session, and REM deletes the session entry. A zero repository id is
 * replaced by the one held in the security session. execute and executeUdp copy arguments into
 * fields, run initialize and then the mode logic, and copy the results out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pgamapiproenvpv : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain true makes
		/// cleanup close this context's connections.
		/// </summary>
		public pgamapiproenvpv()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves its connections open for
		/// the caller.
		/// </summary>
		public pgamapiproenvpv( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP3 is both an input (the environment id SET looks for) and an output. aP4 and aP5 start
		/// at 0 and stay 0 when the chosen path sets nothing, for example with an unknown mode
		/// string or with SET given a zero id.
		/// </summary>
		public void execute( string aP0_GAMProEnvMode ,
							 int aP1_GAMRepId ,
							 int aP2_GAMProId ,
							 ref int aP3_GAMProEnvId ,
							 out short aP4_GAMProEnvOrd ,
							 out short aP5_OrdenPositional )
		{
			this.AV12GAMProEnvMode = aP0_GAMProEnvMode;
			this.AV10GAMRepId = aP1_GAMRepId;
			this.AV11GAMProId = aP2_GAMProId;
			this.AV8GAMProEnvId = aP3_GAMProEnvId;
			this.AV9GAMProEnvOrd = 0 ;
			this.AV20OrdenPositional = 0 ;
			// initialize must run before executePrivate because it creates the collection, the
			// session wrapper and the cursor buffers that executePrivate reads.
			initialize();
			executePrivate();
			aP3_GAMProEnvId=this.AV8GAMProEnvId;
			aP4_GAMProEnvOrd=this.AV9GAMProEnvOrd;
			aP5_OrdenPositional=this.AV20OrdenPositional;
		}

		public short executeUdp( string aP0_GAMProEnvMode ,
								 int aP1_GAMRepId ,
								 int aP2_GAMProId ,
								 ref int aP3_GAMProEnvId ,
								 out short aP4_GAMProEnvOrd )
		{
			// The positional output is written to the field aP5_OrdenPositional, and the return
			// value comes from AV20OrdenPositional, which holds the same number.
			execute(aP0_GAMProEnvMode, aP1_GAMRepId, aP2_GAMProId, ref aP3_GAMProEnvId, out aP4_GAMProEnvOrd, out aP5_OrdenPositional);
			return AV20OrdenPositional ;
		}

		/// <summary>
		/// The work runs on a thread-pool copy. The ref value is copied back from that copy and the
		/// out values from this instance, so none reflects its result.
		/// </summary>
		public void executeSubmit( string aP0_GAMProEnvMode ,
								   int aP1_GAMRepId ,
								   int aP2_GAMProId ,
								   ref int aP3_GAMProEnvId ,
								   out short aP4_GAMProEnvOrd ,
								   out short aP5_OrdenPositional )
		{
			pgamapiproenvpv objpgamapiproenvpv;
			// The parameterless constructor gives the queued copy its own context with IsMain
			// true, so its cleanup closes that context's connections rather than the caller's.
			objpgamapiproenvpv = new pgamapiproenvpv();
			objpgamapiproenvpv.AV12GAMProEnvMode = aP0_GAMProEnvMode;
			objpgamapiproenvpv.AV10GAMRepId = aP1_GAMRepId;
			objpgamapiproenvpv.AV11GAMProId = aP2_GAMProId;
			objpgamapiproenvpv.AV8GAMProEnvId = aP3_GAMProEnvId;
			objpgamapiproenvpv.AV9GAMProEnvOrd = 0 ;
			objpgamapiproenvpv.AV20OrdenPositional = 0 ;
			objpgamapiproenvpv.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgamapiproenvpv.executePrivateCatch ));
			aP3_GAMProEnvId=objpgamapiproenvpv.AV8GAMProEnvId;
			aP4_GAMProEnvOrd=this.AV9GAMProEnvOrd;
			aP5_OrdenPositional=this.AV20OrdenPositional;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
				// The exception is not rethrown, so a failure here does not end the process.
			}
		}

		void executePrivate( )
		{
			// The session key is the context message text for "GAMAppIntEnv", and SET, GET and REM
			// all use this same key.
			AV14AppIntEnvSession = context.GetMessage( "GAMAppIntEnv");
			// From here on, AV23GAMRepIdAux is the repository id used for every comparison and
			// cursor argument, LAS included.
			if ( AV10GAMRepId == 0 )
			{
				new com.jalnora.gxportal.pgamretsession(context ).execute( ref  AV22GAMSecSes) ;
				AV23GAMRepIdAux = AV22GAMSecSes.gxTpr_Gamrepid;
			}
			else
			{
				AV23GAMRepIdAux = AV10GAMRepId;
			}
			if ( StringUtil.StrCmp(AV12GAMProEnvMode, "SET") == 0 )
			{
				// SET does nothing, not even a session write, unless the repository, product and
				// environment ids are all nonzero.
				if ( ( AV23GAMRepIdAux != 0 ) && ( AV11GAMProId != 0 ) && ( AV8GAMProEnvId != 0 ) )
				{
					S11141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV17Exist = 0;
					AV20OrdenPositional = 0;
					AV26GXV1 = 1;
					while ( AV26GXV1 <= AV13GAMAppIntPV.Count )
					{
						AV16GAMAppIntPVItem = ((com.jalnora.gxportal.SdtGAMAppIntPVSDT_GAMAppIntPVItem)AV13GAMAppIntPV.Item(AV26GXV1));
						// Every list item for this repository and product is refreshed, not just
						// the first, and each one gets its own pass of cursor 0.
						if ( ( AV16GAMAppIntPVItem.gxTpr_Gamrepid == AV23GAMRepIdAux ) && ( AV16GAMAppIntPVItem.gxTpr_Gamproid == AV11GAMProId ) )
						{
							AV17Exist = 1;
							/* Using cursor P01PY2 */
							pr_default.execute(0, new Object[] {AV23GAMRepIdAux, AV11GAMProId});
							while ( (pr_default.getStatus(0) != 101) )
							{
								A1561GAMProId = P01PY2_A1561GAMProId[0];
								A1539GAMRepId = P01PY2_A1539GAMRepId[0];
								A2307GAMProEnvId = P01PY2_A2307GAMProEnvId[0];
								A2314GAMProEnvOrd = P01PY2_A2314GAMProEnvOrd[0];
								n2314GAMProEnvOrd = P01PY2_n2314GAMProEnvOrd[0];
								// The counter holds the number of rows read so far. When the loop
								// breaks, it is the 1-based position of the matching row: a target
								// in the third row gives 3. When no row matches, it ends as the
								// total row count, and the order value keeps its earlier value.
								AV20OrdenPositional = (short)(AV20OrdenPositional+1);
								if ( A2307GAMProEnvId == AV8GAMProEnvId )
								{
									AV8GAMProEnvId = A2307GAMProEnvId;
									AV9GAMProEnvOrd = A2314GAMProEnvOrd;
									// Leaving here skips readNext, so AV8 and AV9 keep the
									// matching row's values, and the close below still runs.
									if (true) break;
								}
								pr_default.readNext(0);
							}
							pr_default.close(0);
							// The item takes the cursor result even when no row matched, so it
							// then gets the unchanged environment id and the row count as its
							// position.
							AV16GAMAppIntPVItem.gxTpr_Gamproenvid = AV8GAMProEnvId;
							AV16GAMAppIntPVItem.gxTpr_Gamproenvord = AV9GAMProEnvOrd;
							AV16GAMAppIntPVItem.gxTpr_Ordenpositional = AV20OrdenPositional;
						}
						AV26GXV1 = (int)(AV26GXV1+1);
					}
					// With no list item for this pair, cursor 1 is read the same way, and a new
					// item is appended only if it returned at least one row.
					if ( AV17Exist == 0 )
					{
						AV20OrdenPositional = 0;
						/* Using cursor P01PY3 */
						pr_default.execute(1, new Object[] {AV23GAMRepIdAux, AV11GAMProId});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1561GAMProId = P01PY3_A1561GAMProId[0];
							A1539GAMRepId = P01PY3_A1539GAMRepId[0];
							A2307GAMProEnvId = P01PY3_A2307GAMProEnvId[0];
							A2314GAMProEnvOrd = P01PY3_A2314GAMProEnvOrd[0];
							n2314GAMProEnvOrd = P01PY3_n2314GAMProEnvOrd[0];
							AV20OrdenPositional = (short)(AV20OrdenPositional+1);
							if ( A2307GAMProEnvId == AV8GAMProEnvId )
							{
								AV8GAMProEnvId = A2307GAMProEnvId;
								AV9GAMProEnvOrd = A2314GAMProEnvOrd;
								if (true) break;
							}
							pr_default.readNext(1);
						}
						pr_default.close(1);
						// A zero count means the cursor returned no rows, so no item is added for
						// a pair that has no environment rows.
						if ( ! (0==AV20OrdenPositional) )
						{
							AV16GAMAppIntPVItem = new com.jalnora.gxportal.SdtGAMAppIntPVSDT_GAMAppIntPVItem(context);
							AV16GAMAppIntPVItem.gxTpr_Gamrepid = AV23GAMRepIdAux;
							AV16GAMAppIntPVItem.gxTpr_Gamproid = AV11GAMProId;
							AV16GAMAppIntPVItem.gxTpr_Gamproenvid = AV8GAMProEnvId;
							AV16GAMAppIntPVItem.gxTpr_Gamproenvord = AV9GAMProEnvOrd;
							AV16GAMAppIntPVItem.gxTpr_Ordenpositional = AV20OrdenPositional;
							AV13GAMAppIntPV.Add(AV16GAMAppIntPVItem, 0);
						}
					}
					// The list is written back even when nothing changed, which replaces the
					// session value with freshly serialized XML.
					S12160 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV12GAMProEnvMode, "GET") == 0 )
			{
				// GET needs no environment id. It returns the stored selection, or picks one when
				// the pair is not yet in the list.
				if ( ( AV23GAMRepIdAux != 0 ) && ( AV11GAMProId != 0 ) )
				{
					S11141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV17Exist = 0;
					AV19First = 1;
					AV18FirstOrdenPositional = 1;
					AV20OrdenPositional = 0;
					AV29GXV2 = 1;
					while ( AV29GXV2 <= AV13GAMAppIntPV.Count )
					{
						AV16GAMAppIntPVItem = ((com.jalnora.gxportal.SdtGAMAppIntPVSDT_GAMAppIntPVItem)AV13GAMAppIntPV.Item(AV29GXV2));
						// The position of the first list item, whatever its repository and
						// product, becomes the default position for a pair not yet in the list.
						// With an empty list the default stays 1.
						if ( AV19First == 1 )
						{
							AV18FirstOrdenPositional = AV16GAMAppIntPVItem.gxTpr_Ordenpositional;
							AV19First = 0;
						}
						if ( ( AV16GAMAppIntPVItem.gxTpr_Gamrepid == AV23GAMRepIdAux ) && ( AV16GAMAppIntPVItem.gxTpr_Gamproid == AV11GAMProId ) )
						{
							AV8GAMProEnvId = AV16GAMAppIntPVItem.gxTpr_Gamproenvid;
							AV9GAMProEnvOrd = AV16GAMAppIntPVItem.gxTpr_Gamproenvord;
							AV20OrdenPositional = AV16GAMAppIntPVItem.gxTpr_Ordenpositional;
							AV17Exist = 1;
							if (true) break;
						}
						AV29GXV2 = (int)(AV29GXV2+1);
					}
					if ( AV17Exist == 0 )
					{
						AV20OrdenPositional = 0;
						/* Using cursor P01PY4 */
						pr_default.execute(2, new Object[] {AV23GAMRepIdAux, AV11GAMProId});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1561GAMProId = P01PY4_A1561GAMProId[0];
							A1539GAMRepId = P01PY4_A1539GAMRepId[0];
							A2307GAMProEnvId = P01PY4_A2307GAMProEnvId[0];
							A2314GAMProEnvOrd = P01PY4_A2314GAMProEnvOrd[0];
							n2314GAMProEnvOrd = P01PY4_n2314GAMProEnvOrd[0];
							// Each row overwrites the outputs, and the loop stops when the count
							// reaches the default position. A default of 3 with five rows selects
							// the third row; a default of 3 with two rows leaves the second row
							// and position 2; a default of 0 never matches, so the last row is
							// taken.
							AV20OrdenPositional = (short)(AV20OrdenPositional+1);
							AV8GAMProEnvId = A2307GAMProEnvId;
							AV9GAMProEnvOrd = A2314GAMProEnvOrd;
							if ( AV18FirstOrdenPositional == AV20OrdenPositional )
							{
								if (true) break;
							}
							pr_default.readNext(2);
						}
						pr_default.close(2);
						if ( ! (0==AV20OrdenPositional) )
						{
							AV16GAMAppIntPVItem = new com.jalnora.gxportal.SdtGAMAppIntPVSDT_GAMAppIntPVItem(context);
							AV16GAMAppIntPVItem.gxTpr_Gamrepid = AV23GAMRepIdAux;
							AV16GAMAppIntPVItem.gxTpr_Gamproid = AV11GAMProId;
							AV16GAMAppIntPVItem.gxTpr_Gamproenvid = AV8GAMProEnvId;
							AV16GAMAppIntPVItem.gxTpr_Gamproenvord = AV9GAMProEnvOrd;
							AV16GAMAppIntPVItem.gxTpr_Ordenpositional = AV20OrdenPositional;
							AV13GAMAppIntPV.Add(AV16GAMAppIntPVItem, 0);
						}
						// GET writes the session back only on this path, so a pair already in the
						// list leaves the session untouched.
						S12160 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV12GAMProEnvMode, "LAS") == 0 )
			{
				/* Using cursor P01PY5 */
				pr_default.execute(3, new Object[] {AV23GAMRepIdAux, AV11GAMProId});
				// LAS skips the session and the zero-id checks. Each row of cursor 3 overwrites
				// the outputs, so they end with the last row returned; with no rows the id stays
				// as passed in and the order stays 0. The position output always stays 0 here.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1561GAMProId = P01PY5_A1561GAMProId[0];
					A1539GAMRepId = P01PY5_A1539GAMRepId[0];
					A2307GAMProEnvId = P01PY5_A2307GAMProEnvId[0];
					A2314GAMProEnvOrd = P01PY5_A2314GAMProEnvOrd[0];
					n2314GAMProEnvOrd = P01PY5_n2314GAMProEnvOrd[0];
					AV8GAMProEnvId = A2307GAMProEnvId;
					AV9GAMProEnvOrd = A2314GAMProEnvOrd;
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else if ( StringUtil.StrCmp(AV12GAMProEnvMode, "REM") == 0 )
			{
				// REM deletes the whole session entry, which drops the stored selections for every
				// repository and product at once.
				AV15WebSession.Remove(AV14AppIntEnvSession);
			}
			cleanup();
		}

		/// <summary>
		/// Replaces the contents of AV13GAMAppIntPV with the list parsed from the session entry.
		/// </summary>
		protected void S11141( )
		{
			/* 'GET()' Routine */
			AV13GAMAppIntPV.FromXml(AV15WebSession.Get(AV14AppIntEnvSession), "");
		}

		/// <summary>
		/// Serializes the list to XML and stores it under the same session key that S11141 reads.
		/// </summary>
		protected void S12160( )
		{
			/* 'SET()' Routine */
			AV15WebSession.Set(AV14AppIntEnvSession, AV13GAMAppIntPV.ToXml(false, "GAMAppIntPVSDT", "GXportal52Setup_HF"));
		}

		/// <summary>
		/// Every exit from executePrivate ends here, and connections are closed only for a
		/// standalone instance.
		/// </summary>
		protected void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV14AppIntEnvSession = "";
			AV22GAMSecSes = new SdtGAMSecSesSDT(context);
			AV13GAMAppIntPV = new GxObjectCollection( context, "GAMAppIntPVSDT.GAMAppIntPVItem", "GXportal52Setup_HF", "SdtGAMAppIntPVSDT_GAMAppIntPVItem", "com.jalnora.gxportal");
			AV16GAMAppIntPVItem = new com.jalnora.gxportal.SdtGAMAppIntPVSDT_GAMAppIntPVItem(context);
			scmdbuf = "";
			P01PY2_A1561GAMProId = new int[1] ;
			P01PY2_A1539GAMRepId = new int[1] ;
			P01PY2_A2307GAMProEnvId = new int[1] ;
			P01PY2_A2314GAMProEnvOrd = new short[1] ;
			P01PY2_n2314GAMProEnvOrd = new bool[] {false} ;
			P01PY3_A1561GAMProId = new int[1] ;
			P01PY3_A1539GAMRepId = new int[1] ;
			P01PY3_A2307GAMProEnvId = new int[1] ;
			P01PY3_A2314GAMProEnvOrd = new short[1] ;
			P01PY3_n2314GAMProEnvOrd = new bool[] {false} ;
			P01PY4_A1561GAMProId = new int[1] ;
			P01PY4_A1539GAMRepId = new int[1] ;
			P01PY4_A2307GAMProEnvId = new int[1] ;
			P01PY4_A2314GAMProEnvOrd = new short[1] ;
			P01PY4_n2314GAMProEnvOrd = new bool[] {false} ;
			P01PY5_A1561GAMProId = new int[1] ;
			P01PY5_A1539GAMRepId = new int[1] ;
			P01PY5_A2307GAMProEnvId = new int[1] ;
			P01PY5_A2314GAMProEnvOrd = new short[1] ;
			P01PY5_n2314GAMProEnvOrd = new bool[] {false} ;
			AV15WebSession = new GxWebSession( context);
			// Each inner array binds one cursor's column buffers, in the index order the execute
			// calls use: 0 for the SET refresh, 1 for a new SET item, 2 for the GET fallback and 3
			// for LAS. The loops read the current row from element 0 of each buffer.
			pr_default = new DataStoreProvider(context, new pgamapiproenvpv__default(),
				new Object[][] {
					new Object[] {
					P01PY2_A1561GAMProId, P01PY2_A1539GAMRepId, P01PY2_A2307GAMProEnvId, P01PY2_A2314GAMProEnvOrd, P01PY2_n2314GAMProEnvOrd
					}
					, new Object[] {
					P01PY3_A1561GAMProId, P01PY3_A1539GAMRepId, P01PY3_A2307GAMProEnvId, P01PY3_A2314GAMProEnvOrd, P01PY3_n2314GAMProEnvOrd
					}
					, new Object[] {
					P01PY4_A1561GAMProId, P01PY4_A1539GAMRepId, P01PY4_A2307GAMProEnvId, P01PY4_A2314GAMProEnvOrd, P01PY4_n2314GAMProEnvOrd
					}
					, new Object[] {
					P01PY5_A1561GAMProId, P01PY5_A1539GAMRepId, P01PY5_A2307GAMProEnvId, P01PY5_A2314GAMProEnvOrd, P01PY5_n2314GAMProEnvOrd
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV20OrdenPositional ;
		private short AV17Exist ;
		private short A2314GAMProEnvOrd ;
		private short AV9GAMProEnvOrd ;
		private short AV19First ;
		private short AV18FirstOrdenPositional ;
		private int AV10GAMRepId ;
		private int AV11GAMProId ;
		private int AV8GAMProEnvId ;
		/// <summary>
		/// Effective repository id: the argument, or the security session's id when the argument is
		/// zero.
		/// </summary>
		private int AV23GAMRepIdAux ;
		private int AV26GXV1 ;
		private int A1561GAMProId ;
		private int A1539GAMRepId ;
		private int A2307GAMProEnvId ;
		private int AV29GXV2 ;
		private string AV12GAMProEnvMode ;
		private string AV14AppIntEnvSession ;
		private string scmdbuf ;
		private bool returnInSub ;
		private bool n2314GAMProEnvOrd ;
		private IGxDataStore dsDefault ;
		private int aP3_GAMProEnvId ;
		private IDataStoreProvider pr_default ;
		private int[] P01PY2_A1561GAMProId ;
		private int[] P01PY2_A1539GAMRepId ;
		private int[] P01PY2_A2307GAMProEnvId ;
		private short[] P01PY2_A2314GAMProEnvOrd ;
		private bool[] P01PY2_n2314GAMProEnvOrd ;
		private int[] P01PY3_A1561GAMProId ;
		private int[] P01PY3_A1539GAMRepId ;
		private int[] P01PY3_A2307GAMProEnvId ;
		private short[] P01PY3_A2314GAMProEnvOrd ;
		private bool[] P01PY3_n2314GAMProEnvOrd ;
		private int[] P01PY4_A1561GAMProId ;
		private int[] P01PY4_A1539GAMRepId ;
		private int[] P01PY4_A2307GAMProEnvId ;
		private short[] P01PY4_A2314GAMProEnvOrd ;
		private bool[] P01PY4_n2314GAMProEnvOrd ;
		private int[] P01PY5_A1561GAMProId ;
		private int[] P01PY5_A1539GAMRepId ;
		private int[] P01PY5_A2307GAMProEnvId ;
		private short[] P01PY5_A2314GAMProEnvOrd ;
		private bool[] P01PY5_n2314GAMProEnvOrd ;
		private short aP4_GAMProEnvOrd ;
		private short aP5_OrdenPositional ;
		private GxWebSession AV15WebSession ;
		/// <summary>
		/// List of stored selections, loaded from and saved to the web session as XML.
		/// </summary>
		[ ObjectCollection(ItemType=typeof( com.jalnora.gxportal.SdtGAMAppIntPVSDT_GAMAppIntPVItem ))]
		private IGxCollection AV13GAMAppIntPV ;
		private com.jalnora.gxportal.SdtGAMAppIntPVSDT_GAMAppIntPVItem AV16GAMAppIntPVItem ;
		private SdtGAMSecSesSDT AV22GAMSecSes ;
	}

}
