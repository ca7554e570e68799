/*
 * Removes the CTCACONKW keyword rows for one content version, given as an SdtCAConIdKeySDT key
 * object. The key is stored by execute or executeSubmit, and it is unpacked into id, language and
 * version only when executePrivate runs. Those three values are passed positionally to the single
 * DELETE cursor of pcaconkwdlt__default, whose setParameters binds them as parameters 1 to 3. Each
 * entry point calls initialize before executePrivate, since the provider that runs the cursor is
 * created there.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// Deletes the keywords of one content item version, keyed by id, language and version.
	/// </summary>
	public class pcaconkwdlt : GXProcedure
	{
		public pcaconkwdlt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Reuses the caller's context and sets IsMain false, so the connections it shares are not
		/// closed by cleanup.
		/// </summary>
		public pcaconkwdlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtCAConIdKeySDT aP0_CAConIdKey )
		{
			this.AV8CAConIdKey = aP0_CAConIdKey;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtCAConIdKeySDT aP0_CAConIdKey )
		{
			pcaconkwdlt objpcaconkwdlt;
			objpcaconkwdlt = new pcaconkwdlt();
			objpcaconkwdlt.AV8CAConIdKey = aP0_CAConIdKey;
			// initialize runs before queueing, so the provider exists when executePrivateCatch
			// starts on a pool thread.
			objpcaconkwdlt.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcaconkwdlt.executePrivateCatch ));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
			// The three key parts are copied into fields whose order in the array below has to
			// match @AV9CAConId, @AV10CAConLng and @AV11CAConVers.
			AV9CAConId = AV8CAConIdKey.gxTpr_Caconid;
			AV10CAConLng = AV8CAConIdKey.gxTpr_Caconlng;
			AV11CAConVers = AV8CAConIdKey.gxTpr_Caconvers;
			/* Using cursor P02172 */
			pr_default.execute(0, new Object[] {AV9CAConId, AV10CAConLng, AV11CAConVers});
			pr_default.close(0);
			cleanup();
		}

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
			// The empty language is a starting value only; executePrivate replaces it from the
			// key.
			AV10CAConLng = "";
			pr_default = new DataStoreProvider(context, new pcaconkwdlt__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV11CAConVers ;
		private long AV9CAConId ;
		private String AV10CAConLng ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtCAConIdKeySDT AV8CAConIdKey ;
	}

	public class pcaconkwdlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP02172;
				prmP02172 = new Object[] {
				new Object[] {"@AV9CAConId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV10CAConLng",SqlDbType.NChar,3,0} ,
				new Object[] {"@AV11CAConVers",SqlDbType.Int,6,0}
				};
				// Matching on id, language and version leaves the keywords of other languages and
				// versions of the same item in place; for id 12, a three-character language code
				// and version 1, only that triple's rows go.
				def= new CursorDef[] {
						new CursorDef("P02172", "DELETE FROM [CTCACONKW]  WHERE [CAConId] = @AV9CAConId and [CAConLng] = @AV10CAConLng and [CAConVers] = @AV11CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02172)
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Casts to long, String and int mirror the key field types; a different type
					// in parms throws InvalidCastException.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					return;
			}
		}

	}

}
