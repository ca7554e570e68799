/*
 * Decides whether a content type may be viewed, returning 1 or 0 through AV9ViewConten.
 * executePrivate picks how roles are gathered from the caller id. Caller 2 lists the user's GAM
 * roles, including inherited ones. Any other caller has pnwsec006 fill the role ids of a session:
 * mode GRO with the user id for caller 7, mode RET otherwise. S121 then checks each role id
 * against CTCONTENTTYPEPROF through cursor P007M2, defined in pctapi022__default, and the scan
 * stops at the first role that has a row. initialize must run before executePrivate, since it
 * builds the data-store provider and the buffers the cursor fills.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Xml;
namespace com.jalnora.gxportal {
	public class pctapi022 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close that context's connections.
		/// </summary>
		public pctapi022( )
		{
			context = new GxContext( )  ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetTheme( "GXportalTheme");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and with IsMain false cleanup leaves its
		/// connections open.
		/// </summary>
		public pctapi022( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields, resets the result to 0 and runs synchronously;
		/// aP4_ViewConten receives 1 only if some role reached by the caller's path is linked to
		/// aP3_CTConTypId.
		/// </summary>
		public void execute( short aP0_CallerId ,
						     int aP1_NMWebSiteId ,
						     long aP2_NWWebUserId ,
						     string aP3_CTConTypId ,
						     out short aP4_ViewConten )
		{
			this.AV12CallerId = aP0_CallerId;
			this.AV13NMWebSiteId = aP1_NMWebSiteId;
			this.AV14NWWebUserId = aP2_NWWebUserId;
			this.AV8CTConTypId = aP3_CTConTypId;
			this.AV9ViewConten = 0 ;
			initialize();
			executePrivate();
			aP4_ViewConten=this.AV9ViewConten;
		}

		/// <summary>
		/// Same run as execute, but the result is returned instead of written to an out parameter.
		/// </summary>
		public short executeUdp( short aP0_CallerId ,
								 int aP1_NMWebSiteId ,
								 long aP2_NWWebUserId ,
								 string aP3_CTConTypId )
		{
			this.AV12CallerId = aP0_CallerId;
			this.AV13NMWebSiteId = aP1_NMWebSiteId;
			this.AV14NWWebUserId = aP2_NWWebUserId;
			this.AV8CTConTypId = aP3_CTConTypId;
			this.AV9ViewConten = 0 ;
			initialize();
			executePrivate();
			aP4_ViewConten=this.AV9ViewConten;
			return AV9ViewConten ;
		}

		/// <summary>
		/// Runs the check on a fresh standalone instance on a thread-pool thread and returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( short aP0_CallerId ,
								   int aP1_NMWebSiteId ,
								   long aP2_NWWebUserId ,
								   string aP3_CTConTypId ,
								   out short aP4_ViewConten )
		{
			pctapi022 objpctapi022;
			objpctapi022 = new pctapi022();
			objpctapi022.AV12CallerId = aP0_CallerId;
			objpctapi022.AV13NMWebSiteId = aP1_NMWebSiteId;
			objpctapi022.AV14NWWebUserId = aP2_NWWebUserId;
			objpctapi022.AV8CTConTypId = aP3_CTConTypId;
			objpctapi022.AV9ViewConten = 0 ;
			objpctapi022.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(objpctapi022.executePrivateCatch ));
			aP4_ViewConten=this.AV9ViewConten;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( System.Exception e )
			{
                // Logged and not rethrown: an exception on a pool thread has no caller to report
                // it to, and an unhandled one would end the process.
                GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// Starting from 0 means a caller with no roles, or with a GAM error from pnwsec006,
			// gets 0.
			AV9ViewConten = 0;
			if ( AV12CallerId == 2 )
			{
				S1338 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( AV12CallerId == 7 )
			{
				// Caller 7 also sets the user id in the session parameters, with mode GRO; the
				// else branch sets only the website id, with mode RET.
				AV10NWSecPar.gxTpr_Nwmode = "GRO";
				AV16GXPPParm.gxTpr_Nmwebsiteid = AV13NMWebSiteId;
				AV16GXPPParm.gxTpr_Gamses.gxTpr_Gamusrid = AV14NWWebUserId;
				S1119 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				AV16GXPPParm.gxTpr_Nmwebsiteid = AV13NMWebSiteId;
				AV10NWSecPar.gxTpr_Nwmode = "RET";
				S1119 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10NWSecPar = new SdtNWSecParSDT(context);
			AV16GXPPParm = new SdtGXPPParmSDT(context);
			AV18GXPC001Parm = new SdtGXPC001ParmSDT(context);
			AV22GAMLstPar = new SdtGAMLstParSDT(context);
			AV20GAMLstUsrRolPar = new SdtGAMLstUsrRolParSDT(context);
			AV19GAMLstRol = new GxObjectCollection( context, "GAMRolSDT", "GXportal52Setup_HF", "SdtGAMRolSDT", "com.jalnora.gxportal");
			AV21GAMRol = new SdtGAMRolSDT(context);
			scmdbuf = "";
			P007M2_A221NWPrfId = new int[1] ;
			P007M2_A90CTConTypId = new string[] {""} ;
			A90CTConTypId = "";
			// Binds cursor 0 to the two one-element arrays; getResults in pctapi022__default
			// writes each fetched row into them.
			pr_default = new DataStoreProvider(context, new pctapi022__default(),
				new Object[][] {
					new Object[] {
					P007M2_A221NWPrfId, P007M2_A90CTConTypId
					}
				}
			);
			context.Gx_err = 0;
		}

		protected void S1119( )
		{
			new pnwsec006(context ).execute( ref  AV16GXPPParm, ref  AV18GXPC001Parm, ref  AV10NWSecPar) ;
			// A GAM error value of 1 sets returnInSub and skips the role scan, leaving the result
			// 0.
			if ( AV10NWSecPar.gxTpr_Nwerror.gxTpr_Gamerr == 1 )
			{
				returnInSub = true;
				if (true) return;
			}
			else
			{
				AV25GXV1 = 1;
				// The role collection is 1-based, so the index runs from 1 to Count, and the loop
				// breaks at the first matching role so the result stays 1. Example: for roles {3,
				// 9} where only 3 is linked, the scan stops after 3.
				while ( AV25GXV1 <= AV16GXPPParm.gxTpr_Gamses.gxTpr_Gamrolid.Count )
				{
					AV11GAMRolId = (int)(AV16GXPPParm.gxTpr_Gamses.gxTpr_Gamrolid.GetNumeric(AV25GXV1));
					S121 ();
					if (returnInSub) return;
					if ( AV9ViewConten == 1 )
					{
						if (true) break;
					}
					AV25GXV1 = (int)(AV25GXV1+1);
				}
			}
		}

		protected void S1338( )
		{
			GXt_int1 = 0;
			// pnwret101 maps the website id to the value placed in Gamrepid of the list
			// parameters.
			new pnwret101(context ).execute( AV13NMWebSiteId, out  GXt_int1) ;
			AV22GAMLstPar.gxTpr_Gamrepid = GXt_int1;
			AV22GAMLstPar.gxTpr_Loaddescriptions = 0;
			// Descriptions are not loaded and inherited roles are included, so a role held through
			// inheritance also counts.
			AV20GAMLstUsrRolPar.gxTpr_Listinheritedroles = 1;
			new pgamlstusrrol(context ).execute( ref  AV22GAMLstPar, ref  AV20GAMLstUsrRolPar, out  AV19GAMLstRol) ;
			AV26GXV2 = 1;
			while ( AV26GXV2 <= AV19GAMLstRol.Count )
			{
				AV21GAMRol = ((SdtGAMRolSDT)AV19GAMLstRol.Item(AV26GXV2));
				AV11GAMRolId = AV21GAMRol.gxTpr_Gamrolid;
				S121 ();
				if (returnInSub) return;
				if ( AV9ViewConten == 1 )
				{
					if (true) return;
				}
				AV26GXV2 = (int)(AV26GXV2+1);
			}
		}

		/// <summary>
		/// Checks one role: sets AV9ViewConten to 1 if the cursor returns a row for AV8CTConTypId
		/// and AV11GAMRolId, and to 0 otherwise, so each call overwrites the previous role's
		/// result.
		/// </summary>
		protected void S121( )
		{
			AV27GXLvl56 = 0;
			/* Using cursor P007M2 */
			pr_default.execute(0, new Object[] {AV8CTConTypId, AV11GAMRolId});
			// Only the first row matters, so the loop breaks after it; AV27GXLvl56 records whether
			// any row was read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A221NWPrfId = P007M2_A221NWPrfId[0];
				A90CTConTypId = P007M2_A90CTConTypId[0];
				AV27GXLvl56 = 1;
				AV9ViewConten = 1;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// The cursor is closed on both paths, so the next role can reopen cursor 0.
			pr_default.close(0);
			if ( AV27GXLvl56 == 0 )
			{
				AV9ViewConten = 0;
			}
		}

		/// <summary>
		/// Shared exit of executePrivate: connections are closed only when this instance created
		/// its own context.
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

		private short AV12CallerId ;
		private short AV9ViewConten ;
		private short AV27GXLvl56 ;
		private int AV13NMWebSiteId ;
		private int AV25GXV1 ;
		private int AV11GAMRolId ;
		private int GXt_int1 ;
		private int AV26GXV2 ;
		private int A221NWPrfId ;
		private long AV14NWWebUserId ;
		private string AV8CTConTypId ;
		private string scmdbuf ;
		private string A90CTConTypId ;
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P007M2_A221NWPrfId ;
		private string[] P007M2_A90CTConTypId ;
		private short aP4_ViewConten ;
		private SdtNWSecParSDT AV10NWSecPar ;
		private SdtGXPPParmSDT AV16GXPPParm ;
		private SdtGXPC001ParmSDT AV18GXPC001Parm ;
		private SdtGAMRolSDT AV21GAMRol ;
		private SdtGAMLstUsrRolParSDT AV20GAMLstUsrRolPar ;
		private SdtGAMLstParSDT AV22GAMLstPar ;
		[ObjectCollection(ItemType=typeof( SdtGAMRolSDT ))]
		private IGxCollection AV19GAMLstRol ;
	}

	public class pctapi022__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and reused by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007M2 ;
				prmP007M2 = new Object[] {
					new Object[] {"@AV8CTConTypId",SqlDbType.Char,8,0} ,
					new Object[] {"@AV11GAMRolId",SqlDbType.Int,9,0}
				} ;
				// P007M2 filters on both keys, so it returns only rows for one content type and
				// profile pair; the parameters match the Char(8) content type and the Int role id.
				def = new CursorDef[] {
					new CursorDef("P007M2", "SELECT [NWPrfId], [CTConTypId] FROM [CTCONTENTTYPEPROF] WITH (NOLOCK) WHERE [CTConTypId] = @AV8CTConTypId and [NWPrfId] = @AV11GAMRolId ORDER BY [CTConTypId], [NWPrfId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP007M2, 1, 0, false, true)
				};
			}
		}

		/// <summary>
		/// Copies a fetched P007M2 row into the buffers bound in initialize: column 1 as an int,
		/// column 2 as an 8-character string.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 8);
					break;
			}
		}

		/// <summary>
		/// Binds the content type and role id in the order S121 passes them to pr_default.execute.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
			}
		}

	}

}
