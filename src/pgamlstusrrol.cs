/*
 * Builds a collection of role records for one repository from the database and hands it back to
 * the caller. When the user id in the second parameter is nonzero, cursor 0 reads that user's role
 * memberships; otherwise cursor 2 reads the repository's roles filtered by type. For each row a
 * role record is filled and, if descriptions are requested, cursor 1 or 3 attaches its
 * per-language descriptions. S1162 then applies the optional profile check through cursor 4 and
 * adds the role: in user mode S121 first skips role ids already listed, and pgamlstrolrol may
 * append inherited roles to the same collection. All cursors read into buffer arrays that
 * initialize wires into pr_default, so initialize must run before executePrivate.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Threading;

namespace com.jalnora.gxportal {
	/// <summary>
	/// All working state lives in instance fields shared by the private routines, so an instance
	/// handles one run at a time, and every entry point sets the inputs and calls initialize before
	/// running.
	/// </summary>
	public class pgamlstusrrol : GeneXus.Procedure.GXProcedure {
		short AV19OrderByOrderField;
		short A1653GAMUsrMemRolOrd;
		/// <summary>
		/// Set to 1 by S1162 when the current role passes the profile check, and reset to 0 by S121
		/// when its role id is already in the result; only a value of 1 lets the role be added.
		/// </summary>
		short AV15RolOK;
		int AV17GAMLstUsrRolPar_gxTpr_Gamroltyp;
		int AV18GAMLstPar_gxTpr_Gamrepid;
		int A1691GAMRolTyp;
		int A1539GAMRepId;
		int A1652GAMUsrMemRolRolId;
		int A1592GAMRolSecPolId;
		int AV12GAMRol_gxTpr_Gamrolid;
		int A1591GAMRolId;
		int A1564GAMProRolRolId;
		int A1563GAMProRolProId;
		/// <summary>
		/// One-based position used by S121 to walk the result collection, matching the indexing of
		/// Item.
		/// </summary>
		int AV28GXV1;
		long AV17GAMLstUsrRolPar_gxTpr_Gamusrid;
		long A1651GAMUsrMemRolUsrId;
		private string scmdbuf;
		private string A1802GAMRolExtId;
		private string AV18GAMLstPar_gxTpr_Lngfilter;
		private string A1594GAMRolLngId;
		private string A1595GAMRolDsc;
		private bool n1691GAMRolTyp;
		private bool n1592GAMRolSecPolId;
		private bool n1802GAMRolExtId;
		private bool n1653GAMUsrMemRolOrd;
		private bool n1595GAMRolDsc;
		private bool returnInSub;
		private IGxDataStore dsDefault ;
		private SdtGAMLstParSDT aP0_GAMLstPar ;
		private SdtGAMLstUsrRolParSDT aP1_GAMLstUsrRolPar ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers: each read on a cursor overwrites element 0, and the loops copy
		/// those values into the A fields before building a role.
		/// </summary>
		private int[] P00WV2_A1539GAMRepId ;
		private int[] P00WV2_A1691GAMRolTyp ;
		private bool[] P00WV2_n1691GAMRolTyp ;
		private long[] P00WV2_A1651GAMUsrMemRolUsrId ;
		private int[] P00WV2_A1652GAMUsrMemRolRolId ;
		private int[] P00WV2_A1592GAMRolSecPolId ;
		private bool[] P00WV2_n1592GAMRolSecPolId ;
		private string[] P00WV2_A1802GAMRolExtId ;
		private bool[] P00WV2_n1802GAMRolExtId ;
		private short[] P00WV2_A1653GAMUsrMemRolOrd ;
		private bool[] P00WV2_n1653GAMUsrMemRolOrd ;
		private int[] P00WV3_A1539GAMRepId ;
		private string[] P00WV3_A1594GAMRolLngId ;
		private int[] P00WV3_A1591GAMRolId ;
		private string[] P00WV3_A1595GAMRolDsc ;
		private bool[] P00WV3_n1595GAMRolDsc ;
		private int[] P00WV4_A1539GAMRepId ;
		private int[] P00WV4_A1691GAMRolTyp ;
		private bool[] P00WV4_n1691GAMRolTyp ;
		private int[] P00WV4_A1591GAMRolId ;
		private int[] P00WV4_A1592GAMRolSecPolId ;
		private bool[] P00WV4_n1592GAMRolSecPolId ;
		private string[] P00WV4_A1802GAMRolExtId ;
		private bool[] P00WV4_n1802GAMRolExtId ;
		private int[] P00WV5_A1539GAMRepId ;
		private string[] P00WV5_A1594GAMRolLngId ;
		private int[] P00WV5_A1591GAMRolId ;
		private string[] P00WV5_A1595GAMRolDsc ;
		private bool[] P00WV5_n1595GAMRolDsc ;
		private int[] P00WV6_A1564GAMProRolRolId ;
		private int[] P00WV6_A1563GAMProRolProId ;
		private int[] P00WV6_A1539GAMRepId ;
		private IGxCollection aP2_GAMLstRol ;
		/// <summary>
		/// Result collection; it is replaced at the start of executePrivate, and pgamlstrolrol may
		/// append to it by reference.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtGAMRolSDT ))]
		private IGxCollection AV8GAMLstRol ;
		private SdtGAMRolSDT AV12GAMRol ;
		private SdtGAMRolSDT AV16GAMRolChk ;
		private SdtGAMRolSDT_GAMRolLngItem AV14GAMRolLngItem ;
		private SdtGAMLstUsrRolParSDT AV17GAMLstUsrRolPar ;
		private SdtGAMLstParSDT AV18GAMLstPar ;
		private SdtGAMLstRolRolParSDT AV20GAMLstRolRolPar ;

		/// <summary>
		/// Standalone use: creates and owns its own context and data stores, so IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public pgamlstusrrol( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pgamlstusrrol( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run; the two parameter objects are passed back through ref and the role
		/// collection through out once executePrivate returns.
		/// </summary>
		public void execute( ref SdtGAMLstParSDT aP0_GAMLstPar ,
							 ref SdtGAMLstUsrRolParSDT aP1_GAMLstUsrRolPar ,
							 out IGxCollection aP2_GAMLstRol )
		{
			this.AV18GAMLstPar = aP0_GAMLstPar;
			this.AV17GAMLstUsrRolPar = aP1_GAMLstUsrRolPar;
			this.AV8GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal")  ;
			initialize();
			executePrivate();
			aP0_GAMLstPar=this.AV18GAMLstPar;
			aP1_GAMLstUsrRolPar=this.AV17GAMLstUsrRolPar;
			aP2_GAMLstRol=this.AV8GAMLstRol;
		}

		/// <summary>
		/// Same as execute, but the collection is also the return value.
		/// </summary>
		public IGxCollection executeUdp( ref SdtGAMLstParSDT aP0_GAMLstPar ,
										 ref SdtGAMLstUsrRolParSDT aP1_GAMLstUsrRolPar )
		{
			this.AV18GAMLstPar = aP0_GAMLstPar;
			this.AV17GAMLstUsrRolPar = aP1_GAMLstUsrRolPar;
			this.AV8GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal")  ;
			initialize();
			executePrivate();
			aP0_GAMLstPar=this.AV18GAMLstPar;
			aP1_GAMLstUsrRolPar=this.AV17GAMLstUsrRolPar;
			aP2_GAMLstRol=this.AV8GAMLstRol;
			return AV8GAMLstRol ;
		}

		/// <summary>
		/// Runs the work on a fresh instance with its own context, so the caller's context and
		/// connections are not shared.
		/// </summary>
		public void executeSubmit( ref SdtGAMLstParSDT aP0_GAMLstPar ,
								   ref SdtGAMLstUsrRolParSDT aP1_GAMLstUsrRolPar ,
								   out IGxCollection aP2_GAMLstRol )
		{
			pgamlstusrrol objpgamlstusrrol;
			objpgamlstusrrol = new pgamlstusrrol();
			objpgamlstusrrol.AV18GAMLstPar = aP0_GAMLstPar;
			objpgamlstusrrol.AV17GAMLstUsrRolPar = aP1_GAMLstUsrRolPar;
			objpgamlstusrrol.AV8GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal")  ;
			objpgamlstusrrol.initialize();
			// The work is queued on the thread pool and this method returns at once, so the values
			// copied back below are those present before the queued run starts.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamlstusrrol.executePrivateCatch ));
			aP0_GAMLstPar=objpgamlstusrrol.AV18GAMLstPar;
			aP1_GAMLstUsrRolPar=objpgamlstusrrol.AV17GAMLstUsrRolPar;
			aP2_GAMLstRol=this.AV8GAMLstRol;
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
				// The exception is logged and not rethrown, so the process keeps running.
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal")  ;
			// User mode when a user id is given; otherwise every role of the repository that
			// matches the type filter is listed.
			if ( AV17GAMLstUsrRolPar.gxTpr_Gamusrid != 0 )
			{
				// Copied into a field so it can be passed to dynParam alongside the filter values.
				AV19OrderByOrderField = AV17GAMLstUsrRolPar.gxTpr_Orderbyorderfield;
				// dynParam on cursor 0 gets the type, order field, repository and user values
				// before the cursor is executed with the repository id, user id and role type.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV17GAMLstUsrRolPar.gxTpr_Gamroltyp ,
													 A1691GAMRolTyp ,
													 AV19OrderByOrderField ,
													 A1539GAMRepId ,
													 AV18GAMLstPar.gxTpr_Gamrepid ,
													 A1651GAMUsrMemRolUsrId ,
													 AV17GAMLstUsrRolPar.gxTpr_Gamusrid } ,
													 new int[]{
													 3, 3, 10, 2, 3, 3, 4, 4
													 }
				});
				/* Using cursor P00WV2 */
				pr_default.execute(0, new Object[] {AV18GAMLstPar.gxTpr_Gamrepid, AV17GAMLstUsrRolPar.gxTpr_Gamusrid, AV17GAMLstUsrRolPar.gxTpr_Gamroltyp});
				// Reads rows until the cursor reports status 101; each pass ends with readNext(0).
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Role id comes from the membership column A1652GAMUsrMemRolRolId here, not
					// from A1591GAMRolId as in the non-user branch.
					A1539GAMRepId = P00WV2_A1539GAMRepId[0];
					A1691GAMRolTyp = P00WV2_A1691GAMRolTyp[0];
					n1691GAMRolTyp = P00WV2_n1691GAMRolTyp[0];
					A1651GAMUsrMemRolUsrId = P00WV2_A1651GAMUsrMemRolUsrId[0];
					A1652GAMUsrMemRolRolId = P00WV2_A1652GAMUsrMemRolRolId[0];
					A1592GAMRolSecPolId = P00WV2_A1592GAMRolSecPolId[0];
					n1592GAMRolSecPolId = P00WV2_n1592GAMRolSecPolId[0];
					A1802GAMRolExtId = P00WV2_A1802GAMRolExtId[0];
					n1802GAMRolExtId = P00WV2_n1802GAMRolExtId[0];
					A1653GAMUsrMemRolOrd = P00WV2_A1653GAMUsrMemRolOrd[0];
					n1653GAMUsrMemRolOrd = P00WV2_n1653GAMUsrMemRolOrd[0];
					A1691GAMRolTyp = P00WV2_A1691GAMRolTyp[0];
					n1691GAMRolTyp = P00WV2_n1691GAMRolTyp[0];
					A1592GAMRolSecPolId = P00WV2_A1592GAMRolSecPolId[0];
					n1592GAMRolSecPolId = P00WV2_n1592GAMRolSecPolId[0];
					A1802GAMRolExtId = P00WV2_A1802GAMRolExtId[0];
					n1802GAMRolExtId = P00WV2_n1802GAMRolExtId[0];
					// A new record per row, so entries already added to the collection are not
					// changed by later rows.
					AV12GAMRol = new SdtGAMRolSDT(context);
					AV12GAMRol.gxTpr_Gamrepid = A1539GAMRepId;
					AV12GAMRol.gxTpr_Gamrolid = A1652GAMUsrMemRolRolId;
					AV12GAMRol.gxTpr_Gamrolsecpolid = A1592GAMRolSecPolId;
					AV12GAMRol.gxTpr_Gamroltyp = (int)(A1691GAMRolTyp);
					AV12GAMRol.gxTpr_Gamrolextid = A1802GAMRolExtId;
					// Descriptions are loaded only when Loaddescriptions is exactly 1; any other
					// value leaves the language list empty.
					if ( AV18GAMLstPar.gxTpr_Loaddescriptions == 1 )
					{
						pr_default.dynParam(1, new Object[]{ new Object[]{
															 AV18GAMLstPar.gxTpr_Lngfilter ,
															 A1594GAMRolLngId ,
															 A1539GAMRepId ,
															 AV12GAMRol.gxTpr_Gamrolid ,
															 A1591GAMRolId } ,
															 new int[]{
															 7, 7, 3, 3, 3
															 }
						});
						/* Using cursor P00WV3 */
						pr_default.execute(1, new Object[] {A1539GAMRepId, AV12GAMRol.gxTpr_Gamrolid, AV18GAMLstPar.gxTpr_Lngfilter});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1594GAMRolLngId = P00WV3_A1594GAMRolLngId[0];
							A1591GAMRolId = P00WV3_A1591GAMRolId[0];
							A1595GAMRolDsc = P00WV3_A1595GAMRolDsc[0];
							n1595GAMRolDsc = P00WV3_n1595GAMRolDsc[0];
							AV14GAMRolLngItem = new SdtGAMRolSDT_GAMRolLngItem(context);
							AV14GAMRolLngItem.gxTpr_Gamrollngid = A1594GAMRolLngId;
							AV14GAMRolLngItem.gxTpr_Gamroldsc = A1595GAMRolDsc;
							// Each description row becomes one language item on the current role,
							// added with index argument 0.
							AV12GAMRol.gxTpr_Gamrollng.Add(AV14GAMRolLngItem, 0);
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
					// S1162 decides whether the role is added and leaves the result in AV15RolOK
					// for the inherited-role check below.
					S1162 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					// Inherited roles are fetched only for a role that was just added, so a role
					// id already in the list, for example role 7 when roles 5 and 7 are present,
					// does not trigger a second lookup.
					if ( ( AV15RolOK == 1 ) && AV17GAMLstUsrRolPar.gxTpr_Listinheritedroles == 1 )
					{
						AV20GAMLstRolRolPar = new SdtGAMLstRolRolParSDT(context);
						AV20GAMLstRolRolPar.gxTpr_Gamproid = AV17GAMLstUsrRolPar.gxTpr_Gamproid;
						AV20GAMLstRolRolPar.gxTpr_Gamrolid = AV12GAMRol.gxTpr_Gamrolid;
						AV20GAMLstRolRolPar.gxTpr_Listinheritedroles = AV17GAMLstUsrRolPar.gxTpr_Listinheritedroles;
						// Shares this context and receives the collection by ref, so anything it
						// leaves there becomes part of this procedure's result.
						new pgamlstrolrol(context ).execute( ref  AV18GAMLstPar, ref  AV20GAMLstRolRolPar, ref  AV8GAMLstRol) ;
					}
					// Advanced only after the nested cursors 1 and 4 are closed, so the outer
					// cursor stays open across those inner reads.
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else
			{
				// dynParam on cursor 2 gets the type and repository values, and execute passes the
				// repository id and role type.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													 AV17GAMLstUsrRolPar.gxTpr_Gamroltyp ,
													 A1691GAMRolTyp ,
													 AV18GAMLstPar.gxTpr_Gamrepid ,
													 A1539GAMRepId } ,
													 new int[]{
													 3, 3, 10, 3, 3
													 }
				});
				/* Using cursor P00WV4 */
				pr_default.execute(2, new Object[] {AV18GAMLstPar.gxTpr_Gamrepid, AV17GAMLstUsrRolPar.gxTpr_Gamroltyp});
				// Reads rows until the cursor reports status 101; each pass ends with readNext(2).
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1539GAMRepId = P00WV4_A1539GAMRepId[0];
					A1691GAMRolTyp = P00WV4_A1691GAMRolTyp[0];
					n1691GAMRolTyp = P00WV4_n1691GAMRolTyp[0];
					A1591GAMRolId = P00WV4_A1591GAMRolId[0];
					A1592GAMRolSecPolId = P00WV4_A1592GAMRolSecPolId[0];
					n1592GAMRolSecPolId = P00WV4_n1592GAMRolSecPolId[0];
					A1802GAMRolExtId = P00WV4_A1802GAMRolExtId[0];
					n1802GAMRolExtId = P00WV4_n1802GAMRolExtId[0];
					AV12GAMRol = new SdtGAMRolSDT(context);
					AV12GAMRol.gxTpr_Gamrepid = A1539GAMRepId;
					// Role id here comes from A1591GAMRolId, since this cursor reads roles
					// directly rather than memberships.
					AV12GAMRol.gxTpr_Gamrolid = A1591GAMRolId;
					AV12GAMRol.gxTpr_Gamrolsecpolid = A1592GAMRolSecPolId;
					AV12GAMRol.gxTpr_Gamroltyp = (int)(A1691GAMRolTyp);
					AV12GAMRol.gxTpr_Gamrolextid = A1802GAMRolExtId;
					if ( AV18GAMLstPar.gxTpr_Loaddescriptions == 1 )
					{
						pr_default.dynParam(3, new Object[]{ new Object[]{
															 AV18GAMLstPar.gxTpr_Lngfilter ,
															 A1594GAMRolLngId ,
															 A1539GAMRepId ,
															 AV12GAMRol.gxTpr_Gamrolid ,
															 A1591GAMRolId } ,
															 new int[]{
															 7, 7, 3, 3, 3
															 }
						});
						/* Using cursor P00WV5 */
						pr_default.execute(3, new Object[] {A1539GAMRepId, AV12GAMRol.gxTpr_Gamrolid, AV18GAMLstPar.gxTpr_Lngfilter});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A1594GAMRolLngId = P00WV5_A1594GAMRolLngId[0];
							A1591GAMRolId = P00WV5_A1591GAMRolId[0];
							A1595GAMRolDsc = P00WV5_A1595GAMRolDsc[0];
							n1595GAMRolDsc = P00WV5_n1595GAMRolDsc[0];
							AV14GAMRolLngItem = new SdtGAMRolSDT_GAMRolLngItem(context);
							AV14GAMRolLngItem.gxTpr_Gamrollngid = A1594GAMRolLngId;
							AV14GAMRolLngItem.gxTpr_Gamroldsc = A1595GAMRolDsc;
							AV12GAMRol.gxTpr_Gamrollng.Add(AV14GAMRolLngItem, 0);
							pr_default.readNext(3);
						}
						pr_default.close(3);
					}
					// In this branch S1162 adds the role without a duplicate check, so each row
					// yields one entry when it passes the profile check.
					S1162 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						cleanup();
						if (true) return;
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			cleanup();
		}

		/// <summary>
		/// Sets AV15RolOK from the profile filter, then adds AV12GAMRol: through S121 in user mode,
		/// or directly when no user id is given.
		/// </summary>
		protected void S1162( )
		{
			AV15RolOK = 0;
			if ( AV17GAMLstUsrRolPar.gxTpr_Gamproid != 0 )
			{
				/* Using cursor P00WV6 */
				pr_default.execute(4, new Object[] {AV18GAMLstPar.gxTpr_Gamrepid, AV17GAMLstUsrRolPar.gxTpr_Gamproid, AV12GAMRol.gxTpr_Gamrolid});
				// Cursor 4 is run with the repository id, Gamproid and current role id; the first
				// row found is enough, which is why the loop breaks at once.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1564GAMProRolRolId = P00WV6_A1564GAMProRolRolId[0];
					A1563GAMProRolProId = P00WV6_A1563GAMProRolProId[0];
					A1539GAMRepId = P00WV6_A1539GAMRepId[0];
					AV15RolOK = 1;
					// Stops after one row, so later rows for the same keys are never read.
					if (true) break;
				}
				pr_default.close(4);
			}
			else
			{
				AV15RolOK = 1;
			}
			// The same user-id test as in executePrivate picks between the duplicate-checked add
			// and the plain add.
			if ( AV17GAMLstUsrRolPar.gxTpr_Gamusrid != 0 )
			{
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				if ( AV15RolOK == 1 )
				{
					AV8GAMLstRol.Add(AV12GAMRol, 0);
				}
			}
		}

		/// <summary>
		/// Scans the result for the current role id and adds the role only if no entry has it; for
		/// example, with roles 5 and 7 listed, role 7 is dropped and role 9 is appended.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECKROLEXISTS' Routine */
			if ( AV15RolOK == 1 )
			{
				AV28GXV1 = 1;
				// Count is read on every pass, so a role appended earlier in the same run is found
				// by later checks.
				while ( AV28GXV1 <= AV8GAMLstRol.Count )
				{
					AV16GAMRolChk = ((SdtGAMRolSDT)AV8GAMLstRol.Item(AV28GXV1));
					if ( AV16GAMRolChk.gxTpr_Gamrolid == AV12GAMRol.gxTpr_Gamrolid )
					{
						AV15RolOK = 0;
						if (true) break;
					}
					AV28GXV1 = (int)(AV28GXV1+1);
				}
				if ( AV15RolOK == 1 )
				{
					AV8GAMLstRol.Add(AV12GAMRol, 0);
				}
			}
		}

		/// <summary>
		/// Called on the normal path and on the early-return paths, after the open cursor has been
		/// closed.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance closes connections, leaving the context of a nested
			// caller usable.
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
		/// Creates the buffer arrays and the data provider; the entry points call it before
		/// executePrivate, which depends on the arrays being linked to the cursors.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00WV2_A1539GAMRepId = new int[1] ;
			P00WV2_A1691GAMRolTyp = new int[1] ;
			P00WV2_n1691GAMRolTyp = new bool[] {false} ;
			P00WV2_A1651GAMUsrMemRolUsrId = new long[1] ;
			P00WV2_A1652GAMUsrMemRolRolId = new int[1] ;
			P00WV2_A1592GAMRolSecPolId = new int[1] ;
			P00WV2_n1592GAMRolSecPolId = new bool[] {false} ;
			P00WV2_A1802GAMRolExtId = new string[] {""} ;
			P00WV2_n1802GAMRolExtId = new bool[] {false} ;
			P00WV2_A1653GAMUsrMemRolOrd = new short[1] ;
			P00WV2_n1653GAMUsrMemRolOrd = new bool[] {false} ;
			A1802GAMRolExtId = "";
			AV12GAMRol = new SdtGAMRolSDT(context);
			A1594GAMRolLngId = "";
			P00WV3_A1539GAMRepId = new int[1] ;
			P00WV3_A1594GAMRolLngId = new string[] {""} ;
			P00WV3_A1591GAMRolId = new int[1] ;
			P00WV3_A1595GAMRolDsc = new string[] {""} ;
			P00WV3_n1595GAMRolDsc = new bool[] {false} ;
			A1595GAMRolDsc = "";
			AV14GAMRolLngItem = new SdtGAMRolSDT_GAMRolLngItem(context);
			AV20GAMLstRolRolPar = new SdtGAMLstRolRolParSDT(context);
			P00WV4_A1539GAMRepId = new int[1] ;
			P00WV4_A1691GAMRolTyp = new int[1] ;
			P00WV4_n1691GAMRolTyp = new bool[] {false} ;
			P00WV4_A1591GAMRolId = new int[1] ;
			P00WV4_A1592GAMRolSecPolId = new int[1] ;
			P00WV4_n1592GAMRolSecPolId = new bool[] {false} ;
			P00WV4_A1802GAMRolExtId = new string[] {""} ;
			P00WV4_n1802GAMRolExtId = new bool[] {false} ;
			P00WV5_A1539GAMRepId = new int[1] ;
			P00WV5_A1594GAMRolLngId = new string[] {""} ;
			P00WV5_A1591GAMRolId = new int[1] ;
			P00WV5_A1595GAMRolDsc = new string[] {""} ;
			P00WV5_n1595GAMRolDsc = new bool[] {false} ;
			P00WV6_A1564GAMProRolRolId = new int[1] ;
			P00WV6_A1563GAMProRolProId = new int[1] ;
			P00WV6_A1539GAMRepId = new int[1] ;
			AV16GAMRolChk = new SdtGAMRolSDT(context);
			// Buffer groups are listed in cursor order 0 to 4, matching the indices used by
			// execute and readNext, and each group holds the arrays its loop copies from.
			pr_default = new DataStoreProvider(context, new pgamlstusrrol__default(),
				new Object[][] {
					new Object[] {
					P00WV2_A1539GAMRepId, P00WV2_A1691GAMRolTyp, P00WV2_n1691GAMRolTyp, P00WV2_A1651GAMUsrMemRolUsrId, P00WV2_A1652GAMUsrMemRolRolId, P00WV2_A1592GAMRolSecPolId, P00WV2_n1592GAMRolSecPolId, P00WV2_A1802GAMRolExtId, P00WV2_n1802GAMRolExtId, P00WV2_A1653GAMUsrMemRolOrd,
					P00WV2_n1653GAMUsrMemRolOrd
					}
					, new Object[] {
					P00WV3_A1539GAMRepId, P00WV3_A1594GAMRolLngId, P00WV3_A1591GAMRolId, P00WV3_A1595GAMRolDsc, P00WV3_n1595GAMRolDsc
					}
					, new Object[] {
					P00WV4_A1539GAMRepId, P00WV4_A1691GAMRolTyp, P00WV4_n1691GAMRolTyp, P00WV4_A1591GAMRolId, P00WV4_A1592GAMRolSecPolId, P00WV4_n1592GAMRolSecPolId, P00WV4_A1802GAMRolExtId, P00WV4_n1802GAMRolExtId
					}
					, new Object[] {
					P00WV5_A1539GAMRepId, P00WV5_A1594GAMRolLngId, P00WV5_A1591GAMRolId, P00WV5_A1595GAMRolDsc, P00WV5_n1595GAMRolDsc
					}
					, new Object[] {
					P00WV6_A1564GAMProRolRolId, P00WV6_A1563GAMProRolProId, P00WV6_A1539GAMRepId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}

}
