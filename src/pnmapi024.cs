/*
 * Reads and writes one stored instance property of a page instance, together with its numbered
 * list of values, according to the mode text in the parameters object: INI blanks the property,
 * DSP loads it, DLT and INS write through their own subroutines, and UPD updates the row or
 * creates it. Each public entry point copies the two parameter objects into fields, calls
 * initialize to build the data provider and its one-row read buffers, then runs executePrivate.
 * executePrivate picks at most one subroutine and commits only when the Commit flag is nonzero.
 * The subroutines share the A-prefixed column fields and their n-prefixed null flags as the values
 * passed to, and read back from, the numbered statements. For a multi-value property the main
 * value stored is the count of its values, and the values are renumbered from 1.
 */
using GeneXus.Http.Server;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal {
	/// <summary>
	/// All call state, including the read buffers and column values, lives in instance fields that
	/// the subroutines read and overwrite in turn.
	/// </summary>
	public class pnmapi024:GXProcedure {
		/// <summary>
		/// Creates its own context and loads the data stores. It sets IsMain, so cleanup closes the
		/// connections when the call ends. executeSubmit uses this form so the background run does
		/// not use the caller's context.
		/// </summary>
		public pnmapi024( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme") ;
		}

		/// <summary>
		/// Uses the caller's context and data store. IsMain stays false, so cleanup leaves the
		/// connections open for the caller.
		/// </summary>
		public pnmapi024( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both parameters are passed by reference and handed back after the run. DSP and INI fill
		/// in the property object, and INS and UPD rewrite the ids of its list values. initialize
		/// must run before executePrivate because it creates pr_default and the read buffers.
		/// </summary>
		public void execute( ref SdtNMPageInstWCPropertySDT aP0_NMPIWCProp ,
							 ref SdtNWApiParmsSDT aP1_NWApiParms )
		{
			this.AV16NMPIWCProp = aP0_NMPIWCProp;
			this.AV19NWApiParms = aP1_NWApiParms;
			initialize();
			executePrivate();
			aP0_NMPIWCProp=this.AV16NMPIWCProp;
			aP1_NWApiParms=this.AV19NWApiParms;
		}

		/// <summary>
		/// Same run as execute, but it starts from a new parameters object built on this context
		/// and returns that object instead of taking it by reference.
		/// </summary>
		public SdtNWApiParmsSDT executeUdp( ref SdtNMPageInstWCPropertySDT aP0_NMPIWCProp )
		{
			this.AV16NMPIWCProp = aP0_NMPIWCProp;
			this.AV19NWApiParms = new SdtNWApiParmsSDT(context);
			initialize();
			executePrivate();
			aP0_NMPIWCProp=this.AV16NMPIWCProp;
			aP1_NWApiParms=this.AV19NWApiParms;
			return AV19NWApiParms ;
		}

		/// <summary>
		/// Prepares a separate instance with its own context and queues its run on the thread pool,
		/// so this method returns before the work is done. The references copied back are the
		/// objects that were passed in, and the background run may still be changing them.
		/// </summary>
		public void executeSubmit( ref SdtNMPageInstWCPropertySDT aP0_NMPIWCProp ,
								   ref SdtNWApiParmsSDT aP1_NWApiParms )
		{
			pnmapi024 objpnmapi024;
			objpnmapi024 = new pnmapi024();
			objpnmapi024.AV16NMPIWCProp = aP0_NMPIWCProp;
			objpnmapi024.AV19NWApiParms = aP1_NWApiParms;
			objpnmapi024.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpnmapi024.executePrivateCatch ));
			aP0_NMPIWCProp=objpnmapi024.AV16NMPIWCProp;
			aP1_NWApiParms=objpnmapi024.AV19NWApiParms;
		}

		/// <summary>
		/// Thread-pool entry point. stateInfo is not used.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				// Errors from the background run are logged and not rethrown, so they do not end
				// the process.
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		/// <summary>
		/// Matches the mode text exactly. A mode that matches none of the five branches runs no
		/// subroutine but still reaches the commit check and cleanup.
		/// </summary>
		private void executePrivate( )
		{
			AV21NMInstPropValue = AV16NMPIWCProp.gxTpr_Nminstpropvalue;
			// For a multi-value property the main value becomes the number of list values. With
			// three values, Str(3,10,0) gives a ten-character right-aligned field, and Trim turns
			// it into "3".
			if ( AV16NMPIWCProp.gxTpr_Nminstpropmultivalue == 1 )
			{
				AV21NMInstPropValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16NMPIWCProp.gxTpr_Nmpageinstwcpropertyvalues.Count), 10, 0));
			}
			if ( StringUtil.StrCmp(AV19NWApiParms.gxTpr_Mode, "INI") == 0 )
			{
				S15149 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV19NWApiParms.gxTpr_Mode, "DSP") == 0 )
			{
				S1256 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV19NWApiParms.gxTpr_Mode, "DLT") == 0 )
			{
				S14127 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV19NWApiParms.gxTpr_Mode, "INS") == 0 )
			{
				S1128 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV19NWApiParms.gxTpr_Mode, "UPD") == 0 )
			{
				// An update of a multi-value property with an empty list goes through the same
				// subroutine as DLT mode, not the update subroutine.
				if ( AV16NMPIWCProp.gxTpr_Nminstpropmultivalue == 1 && AV16NMPIWCProp.gxTpr_Nmpageinstwcpropertyvalues.Count == 0 )
				{
					S14127 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					S1381 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			// Commit is left to the caller unless the parameters ask for it. The name passed
			// identifies this procedure in the commit call.
			if ( AV19NWApiParms.gxTpr_Commit != 0 )
			{
				context.CommitDataStores( "PNMApi024");
			}
			cleanup();
		}

		/// <summary>
		/// Writes the property row through statement 0, key parts first, then one row per list
		/// value through statement 1.
		/// </summary>
		protected void S1128( )
		{
			A46NMWebSiteId = AV16NMPIWCProp.gxTpr_Nmwebsiteid;
			A215NMPagId = AV16NMPIWCProp.gxTpr_Nmpagid;
			A921NMPagInstId = AV16NMPIWCProp.gxTpr_Nmpaginstid;
			A923NMInstPropId = AV16NMPIWCProp.gxTpr_Nminstpropid;
			A924NMInstPropValue = AV21NMInstPropValue;
			n924NMInstPropValue = false;
			A925NMInstPropMultiLng = AV16NMPIWCProp.gxTpr_Nminstpropmultilng;
			n925NMInstPropMultiLng = false;
			A2419NMInstPropMultiValue = AV16NMPIWCProp.gxTpr_Nminstpropmultivalue;
			n2419NMInstPropMultiValue = false;
			pr_default.execute(0, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId, n924NMInstPropValue, A924NMInstPropValue, n925NMInstPropMultiLng, A925NMInstPropMultiLng, n2419NMInstPropMultiValue, A2419NMInstPropMultiValue});
			pr_default.close(0);
			// A status of 1 sets Gx_err to 1 with the GXM_noupdate message, and any other status
			// clears both. After the loop below they reflect only the latest statement.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Values are renumbered 1, 2, 3 in list order, and each new id is written back into
			// its list item so the caller sees the stored ids. A list of two items gets ids 1 and
			// 2, whatever ids the items carried before.
			AV18count = 1;
			AV24GXV1 = 1;
			while ( AV24GXV1 <= AV16NMPIWCProp.gxTpr_Nmpageinstwcpropertyvalues.Count )
			{
				AV17NMPIWCPropValue = ((SdtNMPageInstWCPropertyValuesSDT)AV16NMPIWCProp.gxTpr_Nmpageinstwcpropertyvalues.Item(AV24GXV1));
				A46NMWebSiteId = AV16NMPIWCProp.gxTpr_Nmwebsiteid;
				A215NMPagId = AV16NMPIWCProp.gxTpr_Nmpagid;
				A921NMPagInstId = AV16NMPIWCProp.gxTpr_Nmpaginstid;
				A923NMInstPropId = AV16NMPIWCProp.gxTpr_Nminstpropid;
				A2421NMInstPropMVId = AV18count;
				// Each value is trimmed before it is stored.
				A2422NMInstPropMVValue = StringUtil.Trim( AV17NMPIWCPropValue.gxTpr_Nminstpropmvvalue);
				n2422NMInstPropMVValue = false;
				AV17NMPIWCPropValue.gxTpr_Nminstpropmvid = AV18count;
				pr_default.execute(1, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId, A2421NMInstPropMVId, n2422NMInstPropMVValue, A2422NMInstPropMVValue});
				pr_default.close(1);
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV18count = (int)(AV18count+1);
				AV24GXV1 = (int)(AV24GXV1+1);
			}
		}

		/// <summary>
		/// Loads the stored property into the parameter object. The three fields are blanked first,
		/// so when no row matches the key the caller gets an empty value, empty language text and
		/// multivalue 0. The values list keeps what it held in that case, because it is cleared
		/// only once a row is found.
		/// </summary>
		protected void S1256( )
		{
			AV16NMPIWCProp.gxTpr_Nminstpropvalue = "";
			AV16NMPIWCProp.gxTpr_Nminstpropmultilng = "";
			AV16NMPIWCProp.gxTpr_Nminstpropmultivalue = 0;
			pr_default.execute(2, new Object[] {AV16NMPIWCProp.gxTpr_Nmwebsiteid, AV16NMPIWCProp.gxTpr_Nmpagid, AV16NMPIWCProp.gxTpr_Nmpaginstid, AV16NMPIWCProp.gxTpr_Nminstpropid});
			// Reads through statement 2 with the four key parts. The break below stops after the
			// first row, so at most one row is used.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A923NMInstPropId = P00E34_A923NMInstPropId[0];
				A921NMPagInstId = P00E34_A921NMPagInstId[0];
				A215NMPagId = P00E34_A215NMPagId[0];
				A46NMWebSiteId = P00E34_A46NMWebSiteId[0];
				A924NMInstPropValue = P00E34_A924NMInstPropValue[0];
				n924NMInstPropValue = P00E34_n924NMInstPropValue[0];
				A925NMInstPropMultiLng = P00E34_A925NMInstPropMultiLng[0];
				n925NMInstPropMultiLng = P00E34_n925NMInstPropMultiLng[0];
				A2419NMInstPropMultiValue = P00E34_A2419NMInstPropMultiValue[0];
				n2419NMInstPropMultiValue = P00E34_n2419NMInstPropMultiValue[0];
				AV16NMPIWCProp.gxTpr_Nminstpropvalue = A924NMInstPropValue;
				AV16NMPIWCProp.gxTpr_Nminstpropmultilng = A925NMInstPropMultiLng;
				AV16NMPIWCProp.gxTpr_Nminstpropmultivalue = A2419NMInstPropMultiValue;
				AV16NMPIWCProp.gxTpr_Nmpageinstwcpropertyvalues.Clear();
				// The list is refilled only for multi-value rows, in the order statement 3 returns
				// them, and each item keeps its stored id.
				if ( A2419NMInstPropMultiValue == 1 )
				{
					pr_default.execute(3, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A2421NMInstPropMVId = P00E35_A2421NMInstPropMVId[0];
						A2422NMInstPropMVValue = P00E35_A2422NMInstPropMVValue[0];
						n2422NMInstPropMVValue = P00E35_n2422NMInstPropMVValue[0];
						AV17NMPIWCPropValue = new SdtNMPageInstWCPropertyValuesSDT(context);
						AV17NMPIWCPropValue.gxTpr_Nminstpropmvid = A2421NMInstPropMVId;
						AV17NMPIWCPropValue.gxTpr_Nminstpropmvvalue = A2422NMInstPropMVValue;
						AV16NMPIWCProp.gxTpr_Nmpageinstwcpropertyvalues.Add(AV17NMPIWCPropValue, 0);
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Updates the property if a row exists for the key and otherwise writes a new one, then
		/// writes the list values the same way as S1128. AV27GXLvl82 records whether a row was
		/// found.
		/// </summary>
		protected void S1381( )
		{
			AV27GXLvl82 = 0;
			pr_default.execute(4, new Object[] {AV16NMPIWCProp.gxTpr_Nmwebsiteid, AV16NMPIWCProp.gxTpr_Nmpagid, AV16NMPIWCProp.gxTpr_Nmpaginstid, AV16NMPIWCProp.gxTpr_Nminstpropid});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A923NMInstPropId = P00E36_A923NMInstPropId[0];
				A921NMPagInstId = P00E36_A921NMPagInstId[0];
				A215NMPagId = P00E36_A215NMPagId[0];
				A46NMWebSiteId = P00E36_A46NMWebSiteId[0];
				A924NMInstPropValue = P00E36_A924NMInstPropValue[0];
				n924NMInstPropValue = P00E36_n924NMInstPropValue[0];
				A925NMInstPropMultiLng = P00E36_A925NMInstPropMultiLng[0];
				n925NMInstPropMultiLng = P00E36_n925NMInstPropMultiLng[0];
				A2419NMInstPropMultiValue = P00E36_A2419NMInstPropMultiValue[0];
				n2419NMInstPropMultiValue = P00E36_n2419NMInstPropMultiValue[0];
				AV27GXLvl82 = 1;
				// The incoming values replace the ones just read, so the multivalue test below
				// uses the incoming flag, not the stored one.
				A924NMInstPropValue = AV21NMInstPropValue;
				n924NMInstPropValue = false;
				A925NMInstPropMultiLng = AV16NMPIWCProp.gxTpr_Nminstpropmultilng;
				n925NMInstPropMultiLng = false;
				A2419NMInstPropMultiValue = AV16NMPIWCProp.gxTpr_Nminstpropmultivalue;
				n2419NMInstPropMultiValue = false;
				// Statement 5 runs with the key only when the incoming property is multi-value. It
				// runs before statement 6 writes the row and before statement 8 writes the list
				// values.
				if ( A2419NMInstPropMultiValue == 1 )
				{
					pr_default.execute(5, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId});
					pr_default.close(5);
				}
				// Statement 6 takes the values and their null flags first and the four key parts
				// last, the reverse of statement 0's order.
				pr_default.execute(6, new Object[] {n924NMInstPropValue, A924NMInstPropValue, n925NMInstPropMultiLng, A925NMInstPropMultiLng, n2419NMInstPropMultiValue, A2419NMInstPropMultiValue, A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId});
				pr_default.close(6);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(4);
			// No row matched the key, so the row is written through statement 7, with parameters
			// in the same order as statement 0 in S1128.
			if ( AV27GXLvl82 == 0 )
			{
				A46NMWebSiteId = AV16NMPIWCProp.gxTpr_Nmwebsiteid;
				A215NMPagId = AV16NMPIWCProp.gxTpr_Nmpagid;
				A921NMPagInstId = AV16NMPIWCProp.gxTpr_Nmpaginstid;
				A923NMInstPropId = AV16NMPIWCProp.gxTpr_Nminstpropid;
				A924NMInstPropValue = AV21NMInstPropValue;
				n924NMInstPropValue = false;
				A925NMInstPropMultiLng = AV16NMPIWCProp.gxTpr_Nminstpropmultilng;
				n925NMInstPropMultiLng = false;
				A2419NMInstPropMultiValue = AV16NMPIWCProp.gxTpr_Nminstpropmultivalue;
				n2419NMInstPropMultiValue = false;
				pr_default.execute(7, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId, n924NMInstPropValue, A924NMInstPropValue, n925NMInstPropMultiLng, A925NMInstPropMultiLng, n2419NMInstPropMultiValue, A2419NMInstPropMultiValue});
				pr_default.close(7);
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Same renumbering as in S1128: ids restart at 1 and are written back into the list
			// items.
			AV18count = 1;
			AV29GXV2 = 1;
			while ( AV29GXV2 <= AV16NMPIWCProp.gxTpr_Nmpageinstwcpropertyvalues.Count )
			{
				AV17NMPIWCPropValue = ((SdtNMPageInstWCPropertyValuesSDT)AV16NMPIWCProp.gxTpr_Nmpageinstwcpropertyvalues.Item(AV29GXV2));
				A46NMWebSiteId = AV16NMPIWCProp.gxTpr_Nmwebsiteid;
				A215NMPagId = AV16NMPIWCProp.gxTpr_Nmpagid;
				A921NMPagInstId = AV16NMPIWCProp.gxTpr_Nmpaginstid;
				A923NMInstPropId = AV16NMPIWCProp.gxTpr_Nminstpropid;
				A2421NMInstPropMVId = AV18count;
				A2422NMInstPropMVValue = StringUtil.Trim( AV17NMPIWCPropValue.gxTpr_Nminstpropmvvalue);
				n2422NMInstPropMVValue = false;
				AV17NMPIWCPropValue.gxTpr_Nminstpropmvid = AV18count;
				pr_default.execute(8, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId, A2421NMInstPropMVId, n2422NMInstPropMVValue, A2422NMInstPropMVValue});
				pr_default.close(8);
				if ( (pr_default.getStatus(8) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV18count = (int)(AV18count+1);
				AV29GXV2 = (int)(AV29GXV2+1);
			}
		}

		/// <summary>
		/// Looks up the key through statement 9. For the first matching row it runs statements 10,
		/// 11 and 12 with that row's key. When nothing matches, none of them runs.
		/// </summary>
		protected void S14127( )
		{
			pr_default.execute(9, new Object[] {AV16NMPIWCProp.gxTpr_Nmwebsiteid, AV16NMPIWCProp.gxTpr_Nmpagid, AV16NMPIWCProp.gxTpr_Nmpaginstid, AV16NMPIWCProp.gxTpr_Nminstpropid});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A923NMInstPropId = P00E311_A923NMInstPropId[0];
				A921NMPagInstId = P00E311_A921NMPagInstId[0];
				A215NMPagId = P00E311_A215NMPagId[0];
				A46NMWebSiteId = P00E311_A46NMWebSiteId[0];
				pr_default.execute(10, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId});
				pr_default.close(10);
				pr_default.execute(11, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId});
				pr_default.close(11);
				pr_default.execute(12, new Object[] {A46NMWebSiteId, A215NMPagId, A921NMPagInstId, A923NMInstPropId});
				pr_default.close(12);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Blanks the value, language text and multivalue flag without touching the database or the
		/// values list. A commit still follows if the parameters ask for one.
		/// </summary>
		protected void S15149( )
		{
			AV16NMPIWCProp.gxTpr_Nminstpropvalue = "";
			AV16NMPIWCProp.gxTpr_Nminstpropmultilng = "";
			AV16NMPIWCProp.gxTpr_Nminstpropmultivalue = 0;
		}

		/// <summary>
		/// Connections are closed only by an instance that created its own context.
		/// </summary>
		protected void cleanup()
		{
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates the data provider and the one-element arrays it fills when a statement returns a
		/// row. Each inner array of the provider table belongs to the statement with the same
		/// index: index 2 gets the P00E34 arrays that S1256 reads after execute(2), index 3 the
		/// P00E35 arrays, index 4 the P00E36 arrays and index 9 the P00E311 arrays. The order of
		/// the arrays must match the column order each statement returns. Statements with empty
		/// arrays read nothing back.
		/// </summary>
		public override void initialize( )
		{
			AV21NMInstPropValue = "";
			A923NMInstPropId = "";
			A924NMInstPropValue = "";
			A925NMInstPropMultiLng = "";
			Gx_emsg = "";
			// The list item variable starts as an empty object rather than null.
			AV17NMPIWCPropValue = new SdtNMPageInstWCPropertyValuesSDT(context);
			A2422NMInstPropMVValue = "";
			scmdbuf = "";
			P00E34_A923NMInstPropId = new string[] {""} ;
			P00E34_A921NMPagInstId = new long[1] ;
			P00E34_A215NMPagId = new int[1] ;
			P00E34_A46NMWebSiteId = new int[1] ;
			P00E34_A924NMInstPropValue = new string[] {""} ;
			P00E34_n924NMInstPropValue = new bool[] {false} ;
			P00E34_A925NMInstPropMultiLng = new string[] {""} ;
			P00E34_n925NMInstPropMultiLng = new bool[] {false} ;
			P00E34_A2419NMInstPropMultiValue = new short[1] ;
			P00E34_n2419NMInstPropMultiValue = new bool[] {false} ;
			P00E35_A46NMWebSiteId = new int[1] ;
			P00E35_A215NMPagId = new int[1] ;
			P00E35_A921NMPagInstId = new long[1] ;
			P00E35_A923NMInstPropId = new string[] {""} ;
			P00E35_A2421NMInstPropMVId = new int[1] ;
			P00E35_A2422NMInstPropMVValue = new string[] {""} ;
			P00E35_n2422NMInstPropMVValue = new bool[] {false} ;
			P00E36_A923NMInstPropId = new string[] {""} ;
			P00E36_A921NMPagInstId = new long[1] ;
			P00E36_A215NMPagId = new int[1] ;
			P00E36_A46NMWebSiteId = new int[1] ;
			P00E36_A924NMInstPropValue = new string[] {""} ;
			P00E36_n924NMInstPropValue = new bool[] {false} ;
			P00E36_A925NMInstPropMultiLng = new string[] {""} ;
			P00E36_n925NMInstPropMultiLng = new bool[] {false} ;
			P00E36_A2419NMInstPropMultiValue = new short[1] ;
			P00E36_n2419NMInstPropMultiValue = new bool[] {false} ;
			P00E311_A923NMInstPropId = new string[] {""} ;
			P00E311_A921NMPagInstId = new long[1] ;
			P00E311_A215NMPagId = new int[1] ;
			P00E311_A46NMWebSiteId = new int[1] ;
			pr_default = new DataStoreProvider(context, new pnmapi024__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00E34_A923NMInstPropId, P00E34_A921NMPagInstId, P00E34_A215NMPagId, P00E34_A46NMWebSiteId, P00E34_A924NMInstPropValue, P00E34_n924NMInstPropValue, P00E34_A925NMInstPropMultiLng, P00E34_n925NMInstPropMultiLng, P00E34_A2419NMInstPropMultiValue, P00E34_n2419NMInstPropMultiValue
					}
					, new Object[] {
					P00E35_A46NMWebSiteId, P00E35_A215NMPagId, P00E35_A921NMPagInstId, P00E35_A923NMInstPropId, P00E35_A2421NMInstPropMVId, P00E35_A2422NMInstPropMVValue, P00E35_n2422NMInstPropMVValue
					}
					, new Object[] {
					P00E36_A923NMInstPropId, P00E36_A921NMPagInstId, P00E36_A215NMPagId, P00E36_A46NMWebSiteId, P00E36_A924NMInstPropValue, P00E36_n924NMInstPropValue, P00E36_A925NMInstPropMultiLng, P00E36_n925NMInstPropMultiLng, P00E36_A2419NMInstPropMultiValue, P00E36_n2419NMInstPropMultiValue
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00E311_A923NMInstPropId, P00E311_A921NMPagInstId, P00E311_A215NMPagId, P00E311_A46NMWebSiteId
					}
					, new Object[] {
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
		/// Fields named A hold column values for the statement being run. The matching n fields are
		/// their null flags, set false before each write so the value is sent as present.
		/// </summary>
		private short A2419NMInstPropMultiValue ;
		/// <summary>
		/// Set to 1 once S1381 has found a stored row for the key, otherwise 0.
		/// </summary>
		private short AV27GXLvl82 ;
		private int GX_INS190 ;
		private int A46NMWebSiteId ;
		private int A215NMPagId ;
		/// <summary>
		/// Holds the next value id to assign. AV24GXV1 and AV29GXV2 are the 1-based list positions
		/// used by the two write loops.
		/// </summary>
		private int AV18count ;
		private int AV24GXV1 ;
		private int GX_INS500 ;
		private int A2421NMInstPropMVId ;
		private int AV29GXV2 ;
		private long A921NMPagInstId ;
		private string A923NMInstPropId ;
		private string A925NMInstPropMultiLng ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private bool returnInSub ;
		private bool n924NMInstPropValue ;
		private bool n925NMInstPropMultiLng ;
		private bool n2419NMInstPropMultiValue ;
		private bool n2422NMInstPropMVValue ;
		private string AV21NMInstPropValue ;
		private string A924NMInstPropValue ;
		private string A2422NMInstPropMVValue ;
		private IGxDataStore dsDefault ;
		private SdtNMPageInstWCPropertySDT aP0_NMPIWCProp ;
		private SdtNWApiParmsSDT aP1_NWApiParms ;
		private IDataStoreProvider pr_default ;
		private string[] P00E34_A923NMInstPropId ;
		private long[] P00E34_A921NMPagInstId ;
		private int[] P00E34_A215NMPagId ;
		private int[] P00E34_A46NMWebSiteId ;
		private string[] P00E34_A924NMInstPropValue ;
		private bool[] P00E34_n924NMInstPropValue ;
		private string[] P00E34_A925NMInstPropMultiLng ;
		private bool[] P00E34_n925NMInstPropMultiLng ;
		private short[] P00E34_A2419NMInstPropMultiValue ;
		private bool[] P00E34_n2419NMInstPropMultiValue ;
		private int[] P00E35_A46NMWebSiteId ;
		private int[] P00E35_A215NMPagId ;
		private long[] P00E35_A921NMPagInstId ;
		private string[] P00E35_A923NMInstPropId ;
		private int[] P00E35_A2421NMInstPropMVId ;
		private string[] P00E35_A2422NMInstPropMVValue ;
		private bool[] P00E35_n2422NMInstPropMVValue ;
		private string[] P00E36_A923NMInstPropId ;
		private long[] P00E36_A921NMPagInstId ;
		private int[] P00E36_A215NMPagId ;
		private int[] P00E36_A46NMWebSiteId ;
		private string[] P00E36_A924NMInstPropValue ;
		private bool[] P00E36_n924NMInstPropValue ;
		private string[] P00E36_A925NMInstPropMultiLng ;
		private bool[] P00E36_n925NMInstPropMultiLng ;
		private short[] P00E36_A2419NMInstPropMultiValue ;
		private bool[] P00E36_n2419NMInstPropMultiValue ;
		private string[] P00E311_A923NMInstPropId ;
		private long[] P00E311_A921NMPagInstId ;
		private int[] P00E311_A215NMPagId ;
		private int[] P00E311_A46NMWebSiteId ;
		/// <summary>
		/// The property and parameter objects the caller passed, which executePrivate reads and
		/// changes in place.
		/// </summary>
		private SdtNMPageInstWCPropertySDT AV16NMPIWCProp ;
		private SdtNMPageInstWCPropertyValuesSDT AV17NMPIWCPropValue ;
		private SdtNWApiParmsSDT AV19NWApiParms ;
	}
}
