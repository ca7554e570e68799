/*
 * Inserts, updates, deletes or reads one record keyed by a type id and an app id, with the
 * parameter object's Camode choosing the action: 1 sends every column to a single write cursor, 2
 * overwrites the non-key columns of an existing row, 3 deletes a row, and 4 copies a row into the
 * SDT. execute copies both SDTs into fields, runs initialize to build the row buffers and the
 * data-store provider, runs executePrivate, and then copies the fields back to the ref parameters.
 * Results travel in the parameter object's Caerror: Caerr 0 means success, and 1 means failure,
 * with a Caerrid and a description taken from pcaerrgetdscerr. Changes are committed only when
 * Cacommit is 1.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;


namespace com.jalnora.gxportal
{
	public class pcaapictyp : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Builds and owns its context and loads its data stores. IsMain true makes cleanup close
		/// this context's connections at the end of the run. executeSubmit uses this constructor
		/// for its worker instance.
		/// </summary>
		public pcaapictyp( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");

		}

		/// <summary>
		/// Shares the caller's context. IsMain false keeps cleanup from closing connections the
		/// caller still uses, and any commit goes through that shared context.
		/// </summary>
		public pcaapictyp( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Does nothing; cursors and connections are released in cleanup at the end of each run.
		/// </summary>
		public void release( )
		{
		}


		/// <summary>
		/// The SDT properties are changed on the same objects the caller passed in, unless a nested
		/// call that gets AV9CAApiParms by ref replaces it. initialize runs on every call, so the
		/// buffers and the provider are rebuilt each time.
		/// </summary>
		public void execute( ref SdtCACtypSDT aP0_CACtyp ,
							 ref SdtCAApiParmsSDT aP1_CAApiParms )
		{
			this.AV8CACtyp = aP0_CACtyp;
			this.AV9CAApiParms = aP1_CAApiParms;
			// initialize must come before executePrivate, because it creates pr_default and the
			// row buffers that the cursors fill.
			initialize();
			executePrivate();
			aP0_CACtyp = this.AV8CACtyp;
			aP1_CAApiParms = this.AV9CAApiParms;
		}

		/// <summary>
		/// This form returns the parameter object instead of taking it by ref. It passes the field
		/// aP1_CAApiParms, set to a new parameter object, so the mode and flags it uses come from
		/// that field.
		/// </summary>
		public SdtCAApiParmsSDT executeUdp( ref SdtCACtypSDT aP0_CACtyp )
		{
			aP1_CAApiParms = new SdtCAApiParmsSDT(context);
			execute(ref aP0_CACtyp, ref aP1_CAApiParms);
			return AV9CAApiParms ;
		}

		/// <summary>
		/// Runs on a thread-pool worker through a new instance that builds its own context. The ref
		/// parameters are assigned from the worker's fields, which still hold the caller's values.
		/// </summary>
		public void executeSubmit( ref SdtCACtypSDT aP0_CACtyp ,
								   ref SdtCAApiParmsSDT aP1_CAApiParms )
		{
			pcaapictyp objpcaapictyp;
			// The parameterless constructor gives the worker its own context, so IsMain is true
			// and the worker closes its own connections in cleanup.
			objpcaapictyp = new pcaapictyp();
			objpcaapictyp.AV8CACtyp = aP0_CACtyp;
			objpcaapictyp.AV9CAApiParms = aP1_CAApiParms;
			// initialize runs on the calling thread, so pr_default exists before the worker
			// starts.
			objpcaapictyp.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpcaapictyp.executePrivateCatch));
			aP0_CACtyp = objpcaapictyp.AV8CACtyp;
			aP1_CAApiParms = objpcaapictyp.AV9CAApiParms;
		}
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// Failures in the queued run are written to the event log and not rethrown, since
				// no caller waits on the worker.
				GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}
		/// <summary>
		/// A fresh Caerror with Caerr 0 is set before branching. A Camode outside 1 to 4 therefore
		/// returns with no error and no data change. Every path ends in cleanup.
		/// </summary>
		private void executePrivate( )
		{
			AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
			AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
			// Camode 1 goes on only when pcaappchkapp returns flag 1 for the app id; any other
			// flag gives error id 2.
			if ( AV9CAApiParms.gxTpr_Camode == 1 )
			{
				new pcaappchkapp(context ).execute(  AV8CACtyp.gxTpr_Cactypappid, out  AV10CAFlgApp) ;
				if ( AV10CAFlgApp == 1 )
				{
					// Trim makes a path of only spaces count as empty. For example "   " becomes
					// "", and the app's folder is looked up instead.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV8CACtyp.gxTpr_Cactyppathfdr), "") == 0 )
					{
						AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
						// Cursor 0 takes the app id. The loop copies the folder from the first
						// fetched row and breaks, so at most one row is used. If no row comes
						// back, the path stays empty.
						pr_default.execute(0, new Object[] {AV13CACtypAppId});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1396CAAppId = P00MN2_A1396CAAppId[0];
							A1401CAAppPathFdr = P00MN2_A1401CAAppPathFdr[0];
							n1401CAAppPathFdr = P00MN2_n1401CAAppPathFdr[0];
							AV8CACtyp.gxTpr_Cactyppathfdr = A1401CAAppPathFdr;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(0);
					}
					// Each value comes from the SDT and its null flag is set false, so every
					// column is written as a value, including an empty description or a zero
					// timeout.
					A1411CACtypId = AV8CACtyp.gxTpr_Cactypid;
					A1412CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
					A1433CATplId = AV8CACtyp.gxTpr_Catplid;
					n1433CATplId = false;
					A1464CATplAppId = AV8CACtyp.gxTpr_Catplappid;
					n1464CATplAppId = false;
					A1432CACtypDsc = AV8CACtyp.gxTpr_Cactypdsc;
					n1432CACtypDsc = false;
					A1434CACtypSto = AV8CACtyp.gxTpr_Cactypsto;
					n1434CACtypSto = false;
					A1436CACtypAudReq = AV8CACtyp.gxTpr_Cactypaudreq;
					n1436CACtypAudReq = false;
					A1435CACtypRssReq = AV8CACtyp.gxTpr_Cactyprssreq;
					n1435CACtypRssReq = false;
					A1437CACtypVerReq = AV8CACtyp.gxTpr_Cactypverreq;
					n1437CACtypVerReq = false;
					A1438CACtypTmeOut = AV8CACtyp.gxTpr_Cactyptmeout;
					n1438CACtypTmeOut = false;
					A1439CACtypPathFdr = AV8CACtyp.gxTpr_Cactyppathfdr;
					n1439CACtypPathFdr = false;
					A2678CACtypSchReq = AV8CACtyp.gxTpr_Cactypschreq;
					n2678CACtypSchReq = false;
					A2545CACtypSigReq = AV8CACtyp.gxTpr_Cactypsigreq;
					n2545CACtypSigReq = false;
					// Cursor 1 gets the two keys first, then null-flag and value pairs. The pairs
					// are in a different order from cursor 4's, so each list must keep its own
					// order.
					pr_default.execute(1, new Object[] {A1411CACtypId, A1412CACtypAppId, n1432CACtypDsc, A1432CACtypDsc, n1433CATplId, A1433CATplId, n1434CACtypSto, A1434CACtypSto, n1435CACtypRssReq, A1435CACtypRssReq, n1436CACtypAudReq, A1436CACtypAudReq, n1437CACtypVerReq, A1437CACtypVerReq, n1438CACtypTmeOut, A1438CACtypTmeOut, n1439CACtypPathFdr, A1439CACtypPathFdr, n1464CATplAppId, A1464CATplAppId, n2545CACtypSigReq, A2545CACtypSigReq, n2678CACtypSchReq, A2678CACtypSchReq});
					pr_default.close(1);
					// A status of 1 from cursor 1 is the only failure checked here. It sets
					// context.Gx_err, the GXM_noupdate message and error id 3; any other status
					// clears Gx_err and the message.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate");
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 3;
						// GXt_char1 carries the description through the out parameter, because C#
						// cannot pass a property as out. The value assigned just before is
						// overwritten by the call.
						GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The commit depends only on Cacommit, so it also runs after a status of 1.
					// With any other value the caller keeps control of the transaction.
					if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
					{
						context.CommitDataStores( "PCAApiCtyp");
					}
				}
				else
				{
					// The app check failed, so nothing is read or written, error id 2 is returned
					// and no commit is made.
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 2;
					GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
			}
			else if ( AV9CAApiParms.gxTpr_Camode == 2 )
			{
				// Camode 2 repeats mode 1's app check and empty-path fallback, using cursor 2,
				// before the row is read and rewritten.
				new pcaappchkapp(context ).execute(  AV8CACtyp.gxTpr_Cactypappid, out  AV10CAFlgApp) ;
				if ( AV10CAFlgApp == 1 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( AV8CACtyp.gxTpr_Cactyppathfdr), "") == 0 )
					{
						AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
						pr_default.execute(2, new Object[] {AV13CACtypAppId});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1396CAAppId = P00MN4_A1396CAAppId[0];
							A1401CAAppPathFdr = P00MN4_A1401CAAppPathFdr[0];
							n1401CAAppPathFdr = P00MN4_n1401CAAppPathFdr[0];
							AV8CACtyp.gxTpr_Cactyppathfdr = A1401CAAppPathFdr;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(2);
					}
					AV14CACtypId = AV8CACtyp.gxTpr_Cactypid;
					AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
					// AV20GXLvl75 records whether cursor 3 found the row. It stays 0 when no row
					// came back and then leads to error id 1.
					AV20GXLvl75 = 0;
					// Cursor 3 selects by type id and app id. The fetched columns fill the A
					// fields, and then all the non-key ones are replaced from the SDT before
					// cursor 4 runs.
					pr_default.execute(3, new Object[] {AV14CACtypId, AV13CACtypAppId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1412CACtypAppId = P00MN5_A1412CACtypAppId[0];
						A1411CACtypId = P00MN5_A1411CACtypId[0];
						A1433CATplId = P00MN5_A1433CATplId[0];
						n1433CATplId = P00MN5_n1433CATplId[0];
						A1464CATplAppId = P00MN5_A1464CATplAppId[0];
						n1464CATplAppId = P00MN5_n1464CATplAppId[0];
						A1432CACtypDsc = P00MN5_A1432CACtypDsc[0];
						n1432CACtypDsc = P00MN5_n1432CACtypDsc[0];
						A1434CACtypSto = P00MN5_A1434CACtypSto[0];
						n1434CACtypSto = P00MN5_n1434CACtypSto[0];
						A1436CACtypAudReq = P00MN5_A1436CACtypAudReq[0];
						n1436CACtypAudReq = P00MN5_n1436CACtypAudReq[0];
						A1435CACtypRssReq = P00MN5_A1435CACtypRssReq[0];
						n1435CACtypRssReq = P00MN5_n1435CACtypRssReq[0];
						A1437CACtypVerReq = P00MN5_A1437CACtypVerReq[0];
						n1437CACtypVerReq = P00MN5_n1437CACtypVerReq[0];
						A1438CACtypTmeOut = P00MN5_A1438CACtypTmeOut[0];
						n1438CACtypTmeOut = P00MN5_n1438CACtypTmeOut[0];
						A1439CACtypPathFdr = P00MN5_A1439CACtypPathFdr[0];
						n1439CACtypPathFdr = P00MN5_n1439CACtypPathFdr[0];
						A2678CACtypSchReq = P00MN5_A2678CACtypSchReq[0];
						n2678CACtypSchReq = P00MN5_n2678CACtypSchReq[0];
						A2545CACtypSigReq = P00MN5_A2545CACtypSigReq[0];
						n2545CACtypSigReq = P00MN5_n2545CACtypSigReq[0];
						AV20GXLvl75 = 1;
						// Every non-key column is taken from the SDT, not only the changed ones,
						// so the caller must send the full record; a zero or empty SDT value
						// replaces the stored one.
						A1433CATplId = AV8CACtyp.gxTpr_Catplid;
						n1433CATplId = false;
						A1464CATplAppId = AV8CACtyp.gxTpr_Catplappid;
						n1464CATplAppId = false;
						A1432CACtypDsc = AV8CACtyp.gxTpr_Cactypdsc;
						n1432CACtypDsc = false;
						A1434CACtypSto = AV8CACtyp.gxTpr_Cactypsto;
						n1434CACtypSto = false;
						A1436CACtypAudReq = AV8CACtyp.gxTpr_Cactypaudreq;
						n1436CACtypAudReq = false;
						A1435CACtypRssReq = AV8CACtyp.gxTpr_Cactyprssreq;
						n1435CACtypRssReq = false;
						A1437CACtypVerReq = AV8CACtyp.gxTpr_Cactypverreq;
						n1437CACtypVerReq = false;
						A1438CACtypTmeOut = AV8CACtyp.gxTpr_Cactyptmeout;
						n1438CACtypTmeOut = false;
						A1439CACtypPathFdr = AV8CACtyp.gxTpr_Cactyppathfdr;
						n1439CACtypPathFdr = false;
						A2678CACtypSchReq = AV8CACtyp.gxTpr_Cactypschreq;
						n2678CACtypSchReq = false;
						A2545CACtypSigReq = AV8CACtyp.gxTpr_Cactypsigreq;
						n2545CACtypSigReq = false;
						// Cursor 4 gets the null-flag and value pairs first and the keys last, the
						// reverse of cursor 1's order.
						pr_default.execute(4, new Object[] {n1433CATplId, A1433CATplId, n1464CATplAppId, A1464CATplAppId, n1432CACtypDsc, A1432CACtypDsc, n1434CACtypSto, A1434CACtypSto, n1436CACtypAudReq, A1436CACtypAudReq, n1435CACtypRssReq, A1435CACtypRssReq, n1437CACtypVerReq, A1437CACtypVerReq, n1438CACtypTmeOut, A1438CACtypTmeOut, n1439CACtypPathFdr, A1439CACtypPathFdr, n2678CACtypSchReq, A2678CACtypSchReq, n2545CACtypSigReq, A2545CACtypSigReq, A1411CACtypId, A1412CACtypAppId});
						pr_default.close(4);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
					// For example, with type id 7 and app id 3 and no stored row, the loop body
					// never runs, so error id 1 is set. The commit check below still runs.
					if ( AV20GXLvl75 == 0 )
					{
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
						GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
					}
					if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
					{
						context.CommitDataStores( "PCAApiCtyp");
					}
				}
				else
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 2;
					GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
			}
			else if ( AV9CAApiParms.gxTpr_Camode == 3 )
			{
				// Camode 3 skips the app check; it only needs a row to exist for the given keys.
				AV14CACtypId = AV8CACtyp.gxTpr_Cactypid;
				AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
				AV21GXLvl113 = 0;
				pr_default.execute(5, new Object[] {AV14CACtypId, AV13CACtypAppId});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1412CACtypAppId = P00MN7_A1412CACtypAppId[0];
					A1411CACtypId = P00MN7_A1411CACtypId[0];
					AV21GXLvl113 = 1;
					// A Caforcedlt of 0 asks pcaconfkeyctyp for AV12CAFlgFkeyCtyp. Any other value
					// calls pcacondlt first and forces the flag to 0, so the delete goes ahead.
					if ( AV9CAApiParms.gxTpr_Caforcedlt == 0 )
					{
						// GXt_int2 and GXt_int3 hold the app id because C# cannot pass a property
						// by ref. The value the call leaves is written back to the SDT after each
						// call.
						GXt_int2 = AV8CACtyp.gxTpr_Cactypappid;
						new pcaconfkeyctyp(context ).execute(  AV8CACtyp.gxTpr_Cactypid, ref  GXt_int2, out  AV12CAFlgFkeyCtyp) ;
						AV8CACtyp.gxTpr_Cactypappid = GXt_int2;
					}
					else
					{
						GXt_int3 = AV8CACtyp.gxTpr_Cactypappid;
						new pcacondlt(context ).execute(  AV8CACtyp.gxTpr_Cactypid, ref  GXt_int3) ;
						AV8CACtyp.gxTpr_Cactypappid = GXt_int3;
						AV12CAFlgFkeyCtyp = 0;
					}
					// When the flag is 0, pcactypmddlt runs first and then cursor 6 removes the
					// row. Any other flag leaves the row in place and gives error id 4.
					if ( AV12CAFlgFkeyCtyp == 0 )
					{
						GXt_int3 = AV8CACtyp.gxTpr_Cactypappid;
						new pcactypmddlt(context ).execute(  AV8CACtyp.gxTpr_Cactypid, ref  GXt_int3) ;
						AV8CACtyp.gxTpr_Cactypappid = GXt_int3;
						// Cursor 6 uses the keys fetched by cursor 5, not the SDT app id that the
						// ref calls above may have changed.
						pr_default.execute(6, new Object[] {A1411CACtypId, A1412CACtypAppId});
						pr_default.close(6);
					}
					else
					{
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 4;
						GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(5);
				// AV21GXLvl113 still 0 means cursor 5 found no row, which is reported as error id
				// 1.
				if ( AV21GXLvl113 == 0 )
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
					GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
				// Mode 3 commits when Cacommit is 1, whether the delete ran, was refused with
				// error 4 or found no row.
				if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
				{
					context.CommitDataStores( "PCAApiCtyp");
				}
			}
			else if ( AV9CAApiParms.gxTpr_Camode == 4 )
			{
				// Camode 4 only reads, and never commits.
				AV14CACtypId = AV8CACtyp.gxTpr_Cactypid;
				AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
				AV22GXLvl148 = 0;
				pr_default.execute(7, new Object[] {AV14CACtypId, AV13CACtypAppId});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A1412CACtypAppId = P00MN9_A1412CACtypAppId[0];
					A1411CACtypId = P00MN9_A1411CACtypId[0];
					A1433CATplId = P00MN9_A1433CATplId[0];
					n1433CATplId = P00MN9_n1433CATplId[0];
					A1464CATplAppId = P00MN9_A1464CATplAppId[0];
					n1464CATplAppId = P00MN9_n1464CATplAppId[0];
					A1432CACtypDsc = P00MN9_A1432CACtypDsc[0];
					n1432CACtypDsc = P00MN9_n1432CACtypDsc[0];
					A1434CACtypSto = P00MN9_A1434CACtypSto[0];
					n1434CACtypSto = P00MN9_n1434CACtypSto[0];
					A1436CACtypAudReq = P00MN9_A1436CACtypAudReq[0];
					n1436CACtypAudReq = P00MN9_n1436CACtypAudReq[0];
					A1435CACtypRssReq = P00MN9_A1435CACtypRssReq[0];
					n1435CACtypRssReq = P00MN9_n1435CACtypRssReq[0];
					A1437CACtypVerReq = P00MN9_A1437CACtypVerReq[0];
					n1437CACtypVerReq = P00MN9_n1437CACtypVerReq[0];
					A1438CACtypTmeOut = P00MN9_A1438CACtypTmeOut[0];
					n1438CACtypTmeOut = P00MN9_n1438CACtypTmeOut[0];
					A1439CACtypPathFdr = P00MN9_A1439CACtypPathFdr[0];
					n1439CACtypPathFdr = P00MN9_n1439CACtypPathFdr[0];
					A2678CACtypSchReq = P00MN9_A2678CACtypSchReq[0];
					n2678CACtypSchReq = P00MN9_n2678CACtypSchReq[0];
					A2545CACtypSigReq = P00MN9_A2545CACtypSigReq[0];
					n2545CACtypSigReq = P00MN9_n2545CACtypSigReq[0];
					AV22GXLvl148 = 1;
					// Every SDT field is overwritten from the fetched row, keys included, so the
					// caller gets the stored values.
					AV8CACtyp.gxTpr_Cactypid = A1411CACtypId;
					AV8CACtyp.gxTpr_Cactypappid = A1412CACtypAppId;
					AV8CACtyp.gxTpr_Catplid = A1433CATplId;
					AV8CACtyp.gxTpr_Catplappid = A1464CATplAppId;
					AV8CACtyp.gxTpr_Cactypdsc = A1432CACtypDsc;
					AV8CACtyp.gxTpr_Cactypsto = A1434CACtypSto;
					AV8CACtyp.gxTpr_Cactypaudreq = A1436CACtypAudReq;
					AV8CACtyp.gxTpr_Cactyprssreq = A1435CACtypRssReq;
					AV8CACtyp.gxTpr_Cactypverreq = A1437CACtypVerReq;
					AV8CACtyp.gxTpr_Cactyptmeout = A1438CACtypTmeOut;
					AV8CACtyp.gxTpr_Cactyppathfdr = A1439CACtypPathFdr;
					AV8CACtyp.gxTpr_Cactypschreq = A2678CACtypSchReq;
					AV8CACtyp.gxTpr_Cactypsigreq = A2545CACtypSigReq;
					// When the stored folder is empty or blank, the app's folder is fetched
					// through pcaapiapp, with AV15CAApp keyed by the app id.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV8CACtyp.gxTpr_Cactyppathfdr), "") == 0 )
					{
						AV15CAApp.gxTpr_Caappid = AV8CACtyp.gxTpr_Cactypappid;
						// AV9CAApiParms is passed by ref with its Camode still 4 and its current
						// Caerror, so whatever pcaapiapp leaves there is what this procedure
						// returns.
						new pcaapiapp(context ).execute( ref  AV15CAApp, ref AV9CAApiParms) ;
						AV8CACtyp.gxTpr_Cactyppathfdr = AV15CAApp.gxTpr_Caapppathfdr;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(7);
				// With no row, the SDT keeps the caller's values and error id 1 is returned.
				if ( AV22GXLvl148 == 0 )
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
					GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate in every mode. CloseOpenCursors is empty, because each
		/// cursor is closed right after it is used. Connections are closed only when IsMain is
		/// true, so a shared context stays open.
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
		/// Called before each run. It resets the strings, allocates the row buffers and builds
		/// pr_default, which executePrivate needs.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each fetch writes a column into element 0 of its array, and the matching n array
			// holds that column's null flag.
			P00MN2_A1396CAAppId = new long[1] ;
			P00MN2_A1401CAAppPathFdr = new string[] {""} ;
			P00MN2_n1401CAAppPathFdr = new bool[] {false} ;
			A1401CAAppPathFdr = "";
			A1432CACtypDsc = "";
			A1439CACtypPathFdr = "";
			Gx_emsg = "";
			P00MN4_A1396CAAppId = new long[1] ;
			P00MN4_A1401CAAppPathFdr = new string[] {""} ;
			P00MN4_n1401CAAppPathFdr = new bool[] {false} ;
			P00MN5_A1412CACtypAppId = new long[1] ;
			P00MN5_A1411CACtypId = new long[1] ;
			P00MN5_A1433CATplId = new long[1] ;
			P00MN5_n1433CATplId = new bool[] {false} ;
			P00MN5_A1464CATplAppId = new long[1] ;
			P00MN5_n1464CATplAppId = new bool[] {false} ;
			P00MN5_A1432CACtypDsc = new string[] {""} ;
			P00MN5_n1432CACtypDsc = new bool[] {false} ;
			P00MN5_A1434CACtypSto = new short[1] ;
			P00MN5_n1434CACtypSto = new bool[] {false} ;
			P00MN5_A1436CACtypAudReq = new short[1] ;
			P00MN5_n1436CACtypAudReq = new bool[] {false} ;
			P00MN5_A1435CACtypRssReq = new short[1] ;
			P00MN5_n1435CACtypRssReq = new bool[] {false} ;
			P00MN5_A1437CACtypVerReq = new short[1] ;
			P00MN5_n1437CACtypVerReq = new bool[] {false} ;
			P00MN5_A1438CACtypTmeOut = new int[1] ;
			P00MN5_n1438CACtypTmeOut = new bool[] {false} ;
			P00MN5_A1439CACtypPathFdr = new string[] {""} ;
			P00MN5_n1439CACtypPathFdr = new bool[] {false} ;
			P00MN5_A2678CACtypSchReq = new short[1] ;
			P00MN5_n2678CACtypSchReq = new bool[] {false} ;
			P00MN5_A2545CACtypSigReq = new short[1] ;
			P00MN5_n2545CACtypSigReq = new bool[] {false} ;
			P00MN7_A1412CACtypAppId = new long[1] ;
			P00MN7_A1411CACtypId = new long[1] ;
			P00MN9_A1412CACtypAppId = new long[1] ;
			P00MN9_A1411CACtypId = new long[1] ;
			P00MN9_A1433CATplId = new long[1] ;
			P00MN9_n1433CATplId = new bool[] {false} ;
			P00MN9_A1464CATplAppId = new long[1] ;
			P00MN9_n1464CATplAppId = new bool[] {false} ;
			P00MN9_A1432CACtypDsc = new string[] {""} ;
			P00MN9_n1432CACtypDsc = new bool[] {false} ;
			P00MN9_A1434CACtypSto = new short[1] ;
			P00MN9_n1434CACtypSto = new bool[] {false} ;
			P00MN9_A1436CACtypAudReq = new short[1] ;
			P00MN9_n1436CACtypAudReq = new bool[] {false} ;
			P00MN9_A1435CACtypRssReq = new short[1] ;
			P00MN9_n1435CACtypRssReq = new bool[] {false} ;
			P00MN9_A1437CACtypVerReq = new short[1] ;
			P00MN9_n1437CACtypVerReq = new bool[] {false} ;
			P00MN9_A1438CACtypTmeOut = new int[1] ;
			P00MN9_n1438CACtypTmeOut = new bool[] {false} ;
			P00MN9_A1439CACtypPathFdr = new string[] {""} ;
			P00MN9_n1439CACtypPathFdr = new bool[] {false} ;
			P00MN9_A2678CACtypSchReq = new short[1] ;
			P00MN9_n2678CACtypSchReq = new bool[] {false} ;
			P00MN9_A2545CACtypSigReq = new short[1] ;
			P00MN9_n2545CACtypSigReq = new bool[] {false} ;
			AV15CAApp = new SdtCAAppSDT(context);
			GXt_char1 = "";
			// The outer array is indexed by cursor number, 0 to 7, matching the pr_default.execute
			// calls. Cursors 1, 4 and 6 get empty arrays because no columns are read back from
			// them.
			pr_default = new DataStoreProvider(context, new pcaapictyp__default(),
				new Object[][] {
					new Object[] {
					P00MN2_A1396CAAppId, P00MN2_A1401CAAppPathFdr, P00MN2_n1401CAAppPathFdr
					}
					, new Object[] {
					}
					, new Object[] {
					P00MN4_A1396CAAppId, P00MN4_A1401CAAppPathFdr, P00MN4_n1401CAAppPathFdr
					}
					, new Object[] {
					P00MN5_A1412CACtypAppId, P00MN5_A1411CACtypId, P00MN5_A1433CATplId, P00MN5_n1433CATplId, P00MN5_A1464CATplAppId, P00MN5_n1464CATplAppId, P00MN5_A1432CACtypDsc, P00MN5_n1432CACtypDsc, P00MN5_A1434CACtypSto, P00MN5_n1434CACtypSto,
					P00MN5_A1436CACtypAudReq, P00MN5_n1436CACtypAudReq, P00MN5_A1435CACtypRssReq, P00MN5_n1435CACtypRssReq, P00MN5_A1437CACtypVerReq, P00MN5_n1437CACtypVerReq, P00MN5_A1438CACtypTmeOut, P00MN5_n1438CACtypTmeOut, P00MN5_A1439CACtypPathFdr, P00MN5_n1439CACtypPathFdr,
					P00MN5_A2678CACtypSchReq, P00MN5_n2678CACtypSchReq, P00MN5_A2545CACtypSigReq, P00MN5_n2545CACtypSigReq
					}
					, new Object[] {
					}
					, new Object[] {
					P00MN7_A1412CACtypAppId, P00MN7_A1411CACtypId
					}
					, new Object[] {
					}
					, new Object[] {
					P00MN9_A1412CACtypAppId, P00MN9_A1411CACtypId, P00MN9_A1433CATplId, P00MN9_n1433CATplId, P00MN9_A1464CATplAppId, P00MN9_n1464CATplAppId, P00MN9_A1432CACtypDsc, P00MN9_n1432CACtypDsc, P00MN9_A1434CACtypSto, P00MN9_n1434CACtypSto,
					P00MN9_A1436CACtypAudReq, P00MN9_n1436CACtypAudReq, P00MN9_A1435CACtypRssReq, P00MN9_n1435CACtypRssReq, P00MN9_A1437CACtypVerReq, P00MN9_n1437CACtypVerReq, P00MN9_A1438CACtypTmeOut, P00MN9_n1438CACtypTmeOut, P00MN9_A1439CACtypPathFdr, P00MN9_n1439CACtypPathFdr,
					P00MN9_A2678CACtypSchReq, P00MN9_n2678CACtypSchReq, P00MN9_A2545CACtypSigReq, P00MN9_n2545CACtypSigReq
					}
				}
			);
			// Gx_err starts each run at 0; only a status of 1 from cursor 1 sets it to 1.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result of pcaappchkapp; only 1 lets modes 1 and 2 go on.
		/// </summary>
		private short AV10CAFlgApp ;
		private short A1434CACtypSto ;
		private short A1436CACtypAudReq ;
		private short A1435CACtypRssReq ;
		private short A1437CACtypVerReq ;
		private short A2678CACtypSchReq ;
		private short A2545CACtypSigReq ;
		/// <summary>
		/// AV20GXLvl75, AV21GXLvl113 and AV22GXLvl148 are the row-found flags for modes 2, 3 and 4.
		/// Each is set to 0 before its lookup and to 1 when a row is fetched.
		/// </summary>
		private short AV20GXLvl75 ;
		private short AV21GXLvl113 ;
		/// <summary>
		/// Set by pcaconfkeyctyp, or forced to 0 for a forced delete; any nonzero value blocks the
		/// delete.
		/// </summary>
		private short AV12CAFlgFkeyCtyp ;
		private short AV22GXLvl148 ;
		private int GX_INS285 ;
		private int A1438CACtypTmeOut ;
		private long AV13CACtypAppId ;
		private long A1396CAAppId ;
		private long A1411CACtypId ;
		private long A1412CACtypAppId ;
		private long A1433CATplId ;
		private long A1464CATplAppId ;
		private long AV14CACtypId ;
		private long GXt_int2 ;
		private long GXt_int3 ;
		private string scmdbuf ;
		private string A1432CACtypDsc ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		/// <summary>
		/// The n-prefixed flags travel beside each column value. The write paths set them false,
		/// and the read paths take them from the fetch buffers.
		/// </summary>
		private bool n1401CAAppPathFdr ;
		private bool n1433CATplId ;
		private bool n1464CATplAppId ;
		private bool n1432CACtypDsc ;
		private bool n1434CACtypSto ;
		private bool n1436CACtypAudReq ;
		private bool n1435CACtypRssReq ;
		private bool n1437CACtypVerReq ;
		private bool n1438CACtypTmeOut ;
		private bool n1439CACtypPathFdr ;
		private bool n2678CACtypSchReq ;
		private bool n2545CACtypSigReq ;
		private string A1401CAAppPathFdr ;
		private string A1439CACtypPathFdr ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Of all the members, only executeUdp uses these two fields; execute works on its own
		/// parameters of the same names.
		/// </summary>
		private SdtCACtypSDT aP0_CACtyp ;
		private SdtCAApiParmsSDT aP1_CAApiParms ;
		private IDataStoreProvider pr_default ;
		private long[] P00MN2_A1396CAAppId ;
		private string[] P00MN2_A1401CAAppPathFdr ;
		private bool[] P00MN2_n1401CAAppPathFdr ;
		private long[] P00MN4_A1396CAAppId ;
		private string[] P00MN4_A1401CAAppPathFdr ;
		private bool[] P00MN4_n1401CAAppPathFdr ;
		private long[] P00MN5_A1412CACtypAppId ;
		private long[] P00MN5_A1411CACtypId ;
		private long[] P00MN5_A1433CATplId ;
		private bool[] P00MN5_n1433CATplId ;
		private long[] P00MN5_A1464CATplAppId ;
		private bool[] P00MN5_n1464CATplAppId ;
		private string[] P00MN5_A1432CACtypDsc ;
		private bool[] P00MN5_n1432CACtypDsc ;
		private short[] P00MN5_A1434CACtypSto ;
		private bool[] P00MN5_n1434CACtypSto ;
		private short[] P00MN5_A1436CACtypAudReq ;
		private bool[] P00MN5_n1436CACtypAudReq ;
		private short[] P00MN5_A1435CACtypRssReq ;
		private bool[] P00MN5_n1435CACtypRssReq ;
		private short[] P00MN5_A1437CACtypVerReq ;
		private bool[] P00MN5_n1437CACtypVerReq ;
		private int[] P00MN5_A1438CACtypTmeOut ;
		private bool[] P00MN5_n1438CACtypTmeOut ;
		private string[] P00MN5_A1439CACtypPathFdr ;
		private bool[] P00MN5_n1439CACtypPathFdr ;
		private short[] P00MN5_A2678CACtypSchReq ;
		private bool[] P00MN5_n2678CACtypSchReq ;
		private short[] P00MN5_A2545CACtypSigReq ;
		private bool[] P00MN5_n2545CACtypSigReq ;
		private long[] P00MN7_A1412CACtypAppId ;
		private long[] P00MN7_A1411CACtypId ;
		private long[] P00MN9_A1412CACtypAppId ;
		private long[] P00MN9_A1411CACtypId ;
		private long[] P00MN9_A1433CATplId ;
		private bool[] P00MN9_n1433CATplId ;
		private long[] P00MN9_A1464CATplAppId ;
		private bool[] P00MN9_n1464CATplAppId ;
		private string[] P00MN9_A1432CACtypDsc ;
		private bool[] P00MN9_n1432CACtypDsc ;
		private short[] P00MN9_A1434CACtypSto ;
		private bool[] P00MN9_n1434CACtypSto ;
		private short[] P00MN9_A1436CACtypAudReq ;
		private bool[] P00MN9_n1436CACtypAudReq ;
		private short[] P00MN9_A1435CACtypRssReq ;
		private bool[] P00MN9_n1435CACtypRssReq ;
		private short[] P00MN9_A1437CACtypVerReq ;
		private bool[] P00MN9_n1437CACtypVerReq ;
		private int[] P00MN9_A1438CACtypTmeOut ;
		private bool[] P00MN9_n1438CACtypTmeOut ;
		private string[] P00MN9_A1439CACtypPathFdr ;
		private bool[] P00MN9_n1439CACtypPathFdr ;
		private short[] P00MN9_A2678CACtypSchReq ;
		private bool[] P00MN9_n2678CACtypSchReq ;
		private short[] P00MN9_A2545CACtypSigReq ;
		private bool[] P00MN9_n2545CACtypSigReq ;
		/// <summary>
		/// These hold the caller's objects for the length of a run; executePrivate reads and writes
		/// only these.
		/// </summary>
		private SdtCACtypSDT AV8CACtyp ;
		private SdtCAApiParmsSDT AV9CAApiParms ;
		private SdtCAAppSDT AV15CAApp ;
	}

}
