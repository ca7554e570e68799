/*
 * Runs one operation on an application record, picked by the mode in a parameters object: mode 1
 * writes a record from the caller's application object, mode 2 overwrites a record found by id,
 * mode 3 runs five related procedures and then a statement for a found id, and mode 4 copies a
 * found record back into the caller's object. Callers enter through execute, executeUdp or
 * executeSubmit. Each of these copies the two objects into fields, calls initialize to build the
 * data store provider and its row buffers, and then runs executePrivate. Results and error details
 * go back to the caller through the same two objects.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;


namespace com.jalnora.gxportal
{
	public class pcaapiapp: GXProcedure
	{
		/// <summary>
		/// Builds its own context, loads the data stores and sets the theme. IsMain is true, so
		/// cleanup closes this context's connections when the run ends.
		/// </summary>
		public pcaapiapp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Shares the caller's context and its open connections. IsMain is false, so cleanup leaves
		/// those connections open for the caller.
		/// </summary>
		public pcaapiapp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

      public void release() 
      {
      }
		/// <summary>
		/// The objects are copied into fields before initialize and executePrivate run, and copied
		/// back afterwards. Modes 1 and 4 change the application object the caller sees, and every
		/// mode from 1 to 4 replaces the error object on the parameters.
		/// </summary>
		public void execute( ref SdtCAAppSDT aP0_CAApp ,
                           ref SdtCAApiParmsSDT aP1_CAApiParms )
		{
			this.AV8CAApp = aP0_CAApp;
			this.AV9CAApiParms = aP1_CAApiParms;
			initialize();
			executePrivate();
			aP0_CAApp=this.AV8CAApp;
			aP1_CAApiParms=this.AV9CAApiParms;
		}

		/// <summary>
		/// The returned parameters object is created here before the call. Its Camode starts
		/// unset, so no operation runs unless another mode value is given.
		/// </summary>
		public SdtCAApiParmsSDT executeUdp( ref SdtCAAppSDT aP0_CAApp )
		{
			aP1_CAApiParms = new SdtCAApiParmsSDT(context);
			execute(ref aP0_CAApp, ref aP1_CAApiParms);
			// execute was given this field by ref, so after it returns the field and AV9CAApiParms
			// hold the same object.
			return AV9CAApiParms ;
		}

		/// <summary>
		/// The call returns at once while the worker thread runs on its own instance. The ref
		/// arguments are handed back from that instance, which still holds the caller's values.
		/// </summary>
		public void executeSubmit( ref SdtCAAppSDT aP0_CAApp ,
                                 ref SdtCAApiParmsSDT aP1_CAApiParms )
		{
			pcaapiapp objpcaapiapp;
			// The parameterless constructor gives the worker its own context and data stores, with
			// IsMain set to true, so its cleanup closes the worker's connections and not the
			// caller's.
			objpcaapiapp = new pcaapiapp();
			objpcaapiapp.AV8CAApp = aP0_CAApp;
			objpcaapiapp.AV9CAApiParms = aP1_CAApiParms;
			objpcaapiapp.initialize();
			// The worker logs any exception to the event log and does not rethrow it, so a failure
			// on the pool thread does not end the process.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcaapiapp.executePrivateCatch ));
			aP0_CAApp=objpcaapiapp.AV8CAApp;
			aP1_CAApiParms=objpcaapiapp.AV9CAApiParms;
		}

		private void executePrivateCatch( Object stateInfo )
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

		/// <summary>
		/// Only modes 1 to 4 do any work; any other mode skips every branch and goes straight to
		/// cleanup. Each working mode first sets a new error object with Caerr 0. Caerr is set to 1
		/// only when the record is not found or the write reports status 1.
		/// </summary>
		private void executePrivate( )
		{
			if ( (AV9CAApiParms.gxTpr_Camode == 1) )
			{
				AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
				AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
				// With Cagennum 1 the caller's id is replaced by a number drawn for "CAAPP"; with
				// any other value the caller's id is written as given.
				if ( AV9CAApiParms.gxTpr_Cagennum == 1 )
				{
					// pcanumnxtnum takes this as an out argument, so the id preloaded here is
					// always replaced by the number it returns, and that number is written back
					// into the caller's object.
					GXt_int1 = AV8CAApp.gxTpr_Caappid;
					new pcanumnxtnum(context ).execute(  "CAAPP", out  GXt_int1) ;
					AV8CAApp.gxTpr_Caappid = GXt_int1;
				}
				// Each value is paired with its n flag set to false, so every column is sent as
				// holding a value, even an empty string.
				A1396CAAppId = AV8CAApp.gxTpr_Caappid;
				A1397CAAppDsc = AV8CAApp.gxTpr_Caappdsc;
				n1397CAAppDsc = false;
				A1398CAAppEstReq = AV8CAApp.gxTpr_Caappestreq;
				n1398CAAppEstReq = false;
				A1399CAAppAudReq = AV8CAApp.gxTpr_Caappaudreq;
				n1399CAAppAudReq = false;
				A1400CAAppTyp = AV8CAApp.gxTpr_Caapptyp;
				n1400CAAppTyp = false;
				A1401CAAppPathFdr = AV8CAApp.gxTpr_Caapppathfdr;
				n1401CAAppPathFdr = false;
				A2674CAAppSchReq = AV8CAApp.gxTpr_Caappschreq;
				n2674CAAppSchReq = false;
				A2675CAAppSchIdxPath = AV8CAApp.gxTpr_Caappschidxpath;
				n2675CAAppSchIdxPath = false;
				A2665CAAppAutInsCert = AV8CAApp.gxTpr_Caappautinscert;
				n2665CAAppAutInsCert = false;
				A2666CAAppCertsFdr = AV8CAApp.gxTpr_Caappcertsfdr;
				n2666CAAppCertsFdr = false;
				// Every value follows its own n flag in this list; the id comes first and has no
				// flag.
				pr_default.execute(0, new Object[] {A1396CAAppId, n1397CAAppDsc, A1397CAAppDsc, n1398CAAppEstReq, A1398CAAppEstReq, n1399CAAppAudReq, A1399CAAppAudReq, n1400CAAppTyp, A1400CAAppTyp, n1401CAAppPathFdr, A1401CAAppPathFdr, n2674CAAppSchReq, A2674CAAppSchReq, n2675CAAppSchIdxPath, A2675CAAppSchIdxPath, n2665CAAppAutInsCert, A2665CAAppAutInsCert, n2666CAAppCertsFdr, A2666CAAppCertsFdr});
				pr_default.close(0);
				// Status 1 from statement 0 turns into error id 3, with the description looked up
				// by pcaerrgetdscerr. Any other status clears Gx_err and the message.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 3;
					GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// The commit depends only on Cacommit, so it also runs when status 1 was reported.
				// With any other value, committing is left to whoever shares the context.
				if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
				{
					context.CommitDataStores( "PCAApiApp");
				}
			}
			else if ( (AV9CAApiParms.gxTpr_Camode == 2) )
			{
				AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
				AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
				AV10CAAppId = AV8CAApp.gxTpr_Caappid;
				AV13GXLvl41 = 0;
				// Cursor 1 is opened for the id held in the caller's object; AV13GXLvl41 records
				// whether it returned a row.
				pr_default.execute(1, new Object[] {AV10CAAppId});
				// Status 101 from the cursor ends the loop, so a missing id never enters the body.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1396CAAppId = P00MG3_A1396CAAppId[0];
					A1397CAAppDsc = P00MG3_A1397CAAppDsc[0];
					n1397CAAppDsc = P00MG3_n1397CAAppDsc[0];
					A1398CAAppEstReq = P00MG3_A1398CAAppEstReq[0];
					n1398CAAppEstReq = P00MG3_n1398CAAppEstReq[0];
					A1399CAAppAudReq = P00MG3_A1399CAAppAudReq[0];
					n1399CAAppAudReq = P00MG3_n1399CAAppAudReq[0];
					A1400CAAppTyp = P00MG3_A1400CAAppTyp[0];
					n1400CAAppTyp = P00MG3_n1400CAAppTyp[0];
					A1401CAAppPathFdr = P00MG3_A1401CAAppPathFdr[0];
					n1401CAAppPathFdr = P00MG3_n1401CAAppPathFdr[0];
					A2674CAAppSchReq = P00MG3_A2674CAAppSchReq[0];
					n2674CAAppSchReq = P00MG3_n2674CAAppSchReq[0];
					A2675CAAppSchIdxPath = P00MG3_A2675CAAppSchIdxPath[0];
					n2675CAAppSchIdxPath = P00MG3_n2675CAAppSchIdxPath[0];
					A2665CAAppAutInsCert = P00MG3_A2665CAAppAutInsCert[0];
					n2665CAAppAutInsCert = P00MG3_n2665CAAppAutInsCert[0];
					A2666CAAppCertsFdr = P00MG3_A2666CAAppCertsFdr[0];
					n2666CAAppCertsFdr = P00MG3_n2666CAAppCertsFdr[0];
					AV13GXLvl41 = 1;
					// The stored values just read are replaced by the caller's values for every
					// column except the id, so mode 2 writes the whole record from the caller's
					// object.
					A1397CAAppDsc = AV8CAApp.gxTpr_Caappdsc;
					n1397CAAppDsc = false;
					A1398CAAppEstReq = AV8CAApp.gxTpr_Caappestreq;
					n1398CAAppEstReq = false;
					A1399CAAppAudReq = AV8CAApp.gxTpr_Caappaudreq;
					n1399CAAppAudReq = false;
					A1400CAAppTyp = AV8CAApp.gxTpr_Caapptyp;
					n1400CAAppTyp = false;
					A1401CAAppPathFdr = AV8CAApp.gxTpr_Caapppathfdr;
					n1401CAAppPathFdr = false;
					A2674CAAppSchReq = AV8CAApp.gxTpr_Caappschreq;
					n2674CAAppSchReq = false;
					A2675CAAppSchIdxPath = AV8CAApp.gxTpr_Caappschidxpath;
					n2675CAAppSchIdxPath = false;
					A2665CAAppAutInsCert = AV8CAApp.gxTpr_Caappautinscert;
					n2665CAAppAutInsCert = false;
					A2666CAAppCertsFdr = AV8CAApp.gxTpr_Caappcertsfdr;
					n2666CAAppCertsFdr = false;
					// Here the id comes last, after the value and flag pairs, unlike the order
					// used for statement 0.
					pr_default.execute(2, new Object[] {n1397CAAppDsc, A1397CAAppDsc, n1398CAAppEstReq, A1398CAAppEstReq, n1399CAAppAudReq, A1399CAAppAudReq, n1400CAAppTyp, A1400CAAppTyp, n1401CAAppPathFdr, A1401CAAppPathFdr, n2674CAAppSchReq, A2674CAAppSchReq, n2675CAAppSchIdxPath, A2675CAAppSchIdxPath, n2665CAAppAutInsCert, A2665CAAppAutInsCert, n2666CAAppCertsFdr, A2666CAAppCertsFdr, A1396CAAppId});
					pr_default.close(2);
					// The loop body runs at most once, so only the first matching row is handled.
					if (true) break;
				}
				pr_default.close(1);
				// Example: mode 2 with an id that has no row leaves AV13GXLvl41 at 0, so Caerr
				// becomes 1 and Caerrid 1 with its description. A commit still follows if Cacommit
				// is 1.
				if ( AV13GXLvl41 == 0 )
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
					GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
				}
				if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
				{
					context.CommitDataStores( "PCAApiApp");
				}
			}
			else if ( (AV9CAApiParms.gxTpr_Camode == 3) )
			{
				AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
				AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
				AV10CAAppId = AV8CAApp.gxTpr_Caappid;
				AV14GXLvl70 = 0;
				// Cursor 3 returns only the id; AV14GXLvl70 records whether a row was found.
				pr_default.execute(3, new Object[] {AV10CAAppId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1396CAAppId = P00MG5_A1396CAAppId[0];
					AV14GXLvl70 = 1;
					// These five procedures receive the id from the caller's object, and all of
					// them run before statement 4 is executed for that id, in this order.
					new pcactypdlt(context ).execute( AV8CAApp.gxTpr_Caappid) ;
					new pcatpldlt(context ).execute( AV8CAApp.gxTpr_Caappid) ;
					new pcaestdlt(context ).execute( AV8CAApp.gxTpr_Caappid) ;
					new pcamtdlt(context ).execute( AV8CAApp.gxTpr_Caappid) ;
					new pcaaudcondlt(context ).execute( AV8CAApp.gxTpr_Caappid) ;
					pr_default.execute(4, new Object[] {A1396CAAppId});
					pr_default.close(4);
					if (true) break;
				}
				// The cursor is closed whether or not a row was found.
				pr_default.close(3);
				if ( AV14GXLvl70 == 0 )
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
					GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
				}
				if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
				{
					context.CommitDataStores( "PCAApiApp");
				}
			}
			else if ( (AV9CAApiParms.gxTpr_Camode == 4) )
			{
				AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
				AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
				AV10CAAppId = AV8CAApp.gxTpr_Caappid;
				AV15GXLvl97 = 0;
				// Mode 4 only reads. There is no commit step, and the caller's object is changed
				// only when a row is found.
				pr_default.execute(5, new Object[] {AV10CAAppId});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1396CAAppId = P00MG7_A1396CAAppId[0];
					A1397CAAppDsc = P00MG7_A1397CAAppDsc[0];
					n1397CAAppDsc = P00MG7_n1397CAAppDsc[0];
					A1398CAAppEstReq = P00MG7_A1398CAAppEstReq[0];
					n1398CAAppEstReq = P00MG7_n1398CAAppEstReq[0];
					A1399CAAppAudReq = P00MG7_A1399CAAppAudReq[0];
					n1399CAAppAudReq = P00MG7_n1399CAAppAudReq[0];
					A1400CAAppTyp = P00MG7_A1400CAAppTyp[0];
					n1400CAAppTyp = P00MG7_n1400CAAppTyp[0];
					A1401CAAppPathFdr = P00MG7_A1401CAAppPathFdr[0];
					n1401CAAppPathFdr = P00MG7_n1401CAAppPathFdr[0];
					A2674CAAppSchReq = P00MG7_A2674CAAppSchReq[0];
					n2674CAAppSchReq = P00MG7_n2674CAAppSchReq[0];
					A2675CAAppSchIdxPath = P00MG7_A2675CAAppSchIdxPath[0];
					n2675CAAppSchIdxPath = P00MG7_n2675CAAppSchIdxPath[0];
					A2665CAAppAutInsCert = P00MG7_A2665CAAppAutInsCert[0];
					n2665CAAppAutInsCert = P00MG7_n2665CAAppAutInsCert[0];
					A2666CAAppCertsFdr = P00MG7_A2666CAAppCertsFdr[0];
					n2666CAAppCertsFdr = P00MG7_n2666CAAppCertsFdr[0];
					AV15GXLvl97 = 1;
					// Stored values overwrite the caller's fields. The null flags read with them
					// are not passed on, so a null column reaches the caller as whatever value the
					// provider placed in the buffer.
					AV8CAApp.gxTpr_Caappdsc = A1397CAAppDsc;
					AV8CAApp.gxTpr_Caappestreq = A1398CAAppEstReq;
					AV8CAApp.gxTpr_Caappaudreq = A1399CAAppAudReq;
					AV8CAApp.gxTpr_Caapptyp = A1400CAAppTyp;
					AV8CAApp.gxTpr_Caapppathfdr = A1401CAAppPathFdr;
					AV8CAApp.gxTpr_Caappschreq = A2674CAAppSchReq;
					AV8CAApp.gxTpr_Caappschidxpath = A2675CAAppSchIdxPath;
					AV8CAApp.gxTpr_Caappautinscert = A2665CAAppAutInsCert;
					AV8CAApp.gxTpr_Caappcertsfdr = A2666CAAppCertsFdr;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(5);
				// Example: mode 4 with an unknown id leaves the caller's application object
				// untouched and returns Caerr 1 with Caerrid 1.
				if ( AV15GXLvl97 == 0 )
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
					GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
				}
			}
			// Runs for every mode, including one that matched no branch.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance built by the parameterless constructor. An
		/// instance sharing a caller's context leaves those connections open. exitApplication is
		/// called in both cases.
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
		/// execute and executeSubmit call this before executePrivate, because pr_default and the
		/// row buffers are created only here. Each call builds a fresh provider and empties the
		/// string fields.
		/// </summary>
		public override void initialize( )
		{
			A1397CAAppDsc = "";
			A1401CAAppPathFdr = "";
			A2675CAAppSchIdxPath = "";
			A2666CAAppCertsFdr = "";
			Gx_emsg = "";
			scmdbuf = "";
			// Each buffer holds one element. The provider places the current row's values in
			// element 0, which is why the loops read [0] after each fetch.
			P00MG3_A1396CAAppId = new long[1] ;
			P00MG3_A1397CAAppDsc = new String[] {""} ;
			P00MG3_n1397CAAppDsc = new bool[] {false} ;
			P00MG3_A1398CAAppEstReq = new short[1] ;
			P00MG3_n1398CAAppEstReq = new bool[] {false} ;
			P00MG3_A1399CAAppAudReq = new short[1] ;
			P00MG3_n1399CAAppAudReq = new bool[] {false} ;
			P00MG3_A1400CAAppTyp = new short[1] ;
			P00MG3_n1400CAAppTyp = new bool[] {false} ;
			P00MG3_A1401CAAppPathFdr = new String[] {""} ;
			P00MG3_n1401CAAppPathFdr = new bool[] {false} ;
			P00MG3_A2674CAAppSchReq = new short[1] ;
			P00MG3_n2674CAAppSchReq = new bool[] {false} ;
			P00MG3_A2675CAAppSchIdxPath = new String[] {""} ;
			P00MG3_n2675CAAppSchIdxPath = new bool[] {false} ;
			P00MG3_A2665CAAppAutInsCert = new short[1] ;
			P00MG3_n2665CAAppAutInsCert = new bool[] {false} ;
			P00MG3_A2666CAAppCertsFdr = new String[] {""} ;
			P00MG3_n2666CAAppCertsFdr = new bool[] {false} ;
			P00MG5_A1396CAAppId = new long[1] ;
			P00MG7_A1396CAAppId = new long[1] ;
			P00MG7_A1397CAAppDsc = new String[] {""} ;
			P00MG7_n1397CAAppDsc = new bool[] {false} ;
			P00MG7_A1398CAAppEstReq = new short[1] ;
			P00MG7_n1398CAAppEstReq = new bool[] {false} ;
			P00MG7_A1399CAAppAudReq = new short[1] ;
			P00MG7_n1399CAAppAudReq = new bool[] {false} ;
			P00MG7_A1400CAAppTyp = new short[1] ;
			P00MG7_n1400CAAppTyp = new bool[] {false} ;
			P00MG7_A1401CAAppPathFdr = new String[] {""} ;
			P00MG7_n1401CAAppPathFdr = new bool[] {false} ;
			P00MG7_A2674CAAppSchReq = new short[1] ;
			P00MG7_n2674CAAppSchReq = new bool[] {false} ;
			P00MG7_A2675CAAppSchIdxPath = new String[] {""} ;
			P00MG7_n2675CAAppSchIdxPath = new bool[] {false} ;
			P00MG7_A2665CAAppAutInsCert = new short[1] ;
			P00MG7_n2665CAAppAutInsCert = new bool[] {false} ;
			P00MG7_A2666CAAppCertsFdr = new String[] {""} ;
			P00MG7_n2666CAAppCertsFdr = new bool[] {false} ;
			GXt_char2 = "";
			// The entry at each position of this list belongs to the statement of the same index,
			// 0 to 5. Statements 0, 2 and 4 return no columns, so their entries are empty; 1, 3
			// and 5 fill the buffers listed for them.
			pr_default = new DataStoreProvider(context, new pcaapiapp__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00MG3_A1396CAAppId, P00MG3_A1397CAAppDsc, P00MG3_n1397CAAppDsc, P00MG3_A1398CAAppEstReq, P00MG3_n1398CAAppEstReq, P00MG3_A1399CAAppAudReq, P00MG3_n1399CAAppAudReq, P00MG3_A1400CAAppTyp, P00MG3_n1400CAAppTyp, P00MG3_A1401CAAppPathFdr,
					P00MG3_n1401CAAppPathFdr, P00MG3_A2674CAAppSchReq, P00MG3_n2674CAAppSchReq, P00MG3_A2675CAAppSchIdxPath, P00MG3_n2675CAAppSchIdxPath, P00MG3_A2665CAAppAutInsCert, P00MG3_n2665CAAppAutInsCert, P00MG3_A2666CAAppCertsFdr, P00MG3_n2666CAAppCertsFdr
					}
					, new Object[] {
					}
					, new Object[] {
					P00MG5_A1396CAAppId
					}
					, new Object[] {
					}
					, new Object[] {
					P00MG7_A1396CAAppId, P00MG7_A1397CAAppDsc, P00MG7_n1397CAAppDsc, P00MG7_A1398CAAppEstReq, P00MG7_n1398CAAppEstReq, P00MG7_A1399CAAppAudReq, P00MG7_n1399CAAppAudReq, P00MG7_A1400CAAppTyp, P00MG7_n1400CAAppTyp, P00MG7_A1401CAAppPathFdr,
					P00MG7_n1401CAAppPathFdr, P00MG7_A2674CAAppSchReq, P00MG7_n2674CAAppSchReq, P00MG7_A2675CAAppSchIdxPath, P00MG7_n2675CAAppSchIdxPath, P00MG7_A2665CAAppAutInsCert, P00MG7_n2665CAAppAutInsCert, P00MG7_A2666CAAppCertsFdr, P00MG7_n2666CAAppCertsFdr
					}
				}
			);
			// Starts each run with the context's error code cleared.
			context.Gx_err = 0;
		}

		private short A1398CAAppEstReq ;
		private short A1399CAAppAudReq ;
		private short A1400CAAppTyp ;
		private short A2674CAAppSchReq ;
		private short A2665CAAppAutInsCert ;
		/// <summary>
		/// Found flags for modes 2, 3 and 4: 0 until the cursor returns a row, then 1, and read
		/// after the loop to decide whether the not-found error is set.
		/// </summary>
		private short AV13GXLvl41 ;
		private short AV14GXLvl70 ;
		private short AV15GXLvl97 ;
		private int GX_INS279 ;
		/// <summary>
		/// Temporaries that receive out arguments from called procedures before the values are
		/// stored in the objects.
		/// </summary>
		private long GXt_int1 ;
		private long A1396CAAppId ;
		private long AV10CAAppId ;
		private String A1397CAAppDsc ;
		private String Gx_emsg ;
		private String scmdbuf ;
		private String GXt_char2 ;
		/// <summary>
		/// An n flag that is true marks the matching column as null. Cursors fill these flags on
		/// read, and modes 1 and 2 set them to false before writing.
		/// </summary>
		private bool n1397CAAppDsc ;
		private bool n1398CAAppEstReq ;
		private bool n1399CAAppAudReq ;
		private bool n1400CAAppTyp ;
		private bool n1401CAAppPathFdr ;
		private bool n2674CAAppSchReq ;
		private bool n2675CAAppSchIdxPath ;
		private bool n2665CAAppAutInsCert ;
		private bool n2666CAAppCertsFdr ;
		private String A1401CAAppPathFdr ;
		private String A2675CAAppSchIdxPath ;
		private String A2666CAAppCertsFdr ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtCAAppSDT aP0_CAApp ;
		/// <summary>
		/// Holds the parameters object that executeUdp creates, so it can be passed to execute by
		/// ref.
		/// </summary>
		private SdtCAApiParmsSDT aP1_CAApiParms ;
		private IDataStoreProvider pr_default ;
		private long[] P00MG3_A1396CAAppId ;
		private String[] P00MG3_A1397CAAppDsc ;
		private bool[] P00MG3_n1397CAAppDsc ;
		private short[] P00MG3_A1398CAAppEstReq ;
		private bool[] P00MG3_n1398CAAppEstReq ;
		private short[] P00MG3_A1399CAAppAudReq ;
		private bool[] P00MG3_n1399CAAppAudReq ;
		private short[] P00MG3_A1400CAAppTyp ;
		private bool[] P00MG3_n1400CAAppTyp ;
		private String[] P00MG3_A1401CAAppPathFdr ;
		private bool[] P00MG3_n1401CAAppPathFdr ;
		private short[] P00MG3_A2674CAAppSchReq ;
		private bool[] P00MG3_n2674CAAppSchReq ;
		private String[] P00MG3_A2675CAAppSchIdxPath ;
		private bool[] P00MG3_n2675CAAppSchIdxPath ;
		private short[] P00MG3_A2665CAAppAutInsCert ;
		private bool[] P00MG3_n2665CAAppAutInsCert ;
		private String[] P00MG3_A2666CAAppCertsFdr ;
		private bool[] P00MG3_n2666CAAppCertsFdr ;
		private long[] P00MG5_A1396CAAppId ;
		private long[] P00MG7_A1396CAAppId ;
		private String[] P00MG7_A1397CAAppDsc ;
		private bool[] P00MG7_n1397CAAppDsc ;
		private short[] P00MG7_A1398CAAppEstReq ;
		private bool[] P00MG7_n1398CAAppEstReq ;
		private short[] P00MG7_A1399CAAppAudReq ;
		private bool[] P00MG7_n1399CAAppAudReq ;
		private short[] P00MG7_A1400CAAppTyp ;
		private bool[] P00MG7_n1400CAAppTyp ;
		private String[] P00MG7_A1401CAAppPathFdr ;
		private bool[] P00MG7_n1401CAAppPathFdr ;
		private short[] P00MG7_A2674CAAppSchReq ;
		private bool[] P00MG7_n2674CAAppSchReq ;
		private String[] P00MG7_A2675CAAppSchIdxPath ;
		private bool[] P00MG7_n2675CAAppSchIdxPath ;
		private short[] P00MG7_A2665CAAppAutInsCert ;
		private bool[] P00MG7_n2665CAAppAutInsCert ;
		private String[] P00MG7_A2666CAAppCertsFdr ;
		private bool[] P00MG7_n2666CAAppCertsFdr ;
		/// <summary>
		/// Working copies of the caller's objects, shared by execute, executeSubmit and
		/// executePrivate. executePrivate reads and changes them directly.
		/// </summary>
		private SdtCAAppSDT AV8CAApp ;
		private SdtCAApiParmsSDT AV9CAApiParms ;
	}

}
