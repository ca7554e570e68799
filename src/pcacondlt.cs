/*
 * Deletes every CTCACON row whose CACtypAppId and CACtypId match the arguments, together with its
 * dependent data. The select cursor reads the matching rows WITH (UPDLOCK). For each row,
 * executePrivate builds a content key from the id, language and version and passes it in turn to
 * pcaconkwdlt, pcaconmddlt and pcaconblobdlt on the same context. It then deletes the row itself
 * with the second cursor before reading the next one. initialize must run first because it creates
 * the provider and the fetch arrays, and cleanup closes connections only for an instance that
 * built its own context.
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
	public class pcacondlt : GXProcedure
	{
		/// <summary>
		/// Owns its context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public pcacondlt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
					dsDefault = context.GetDataStore("Default");
			IsMain = true;
					context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Uses the caller's context, so cleanup leaves those connections open for the caller.
		/// </summary>
		public pcacondlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
					dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_CACtypId ,
			ref long aP1_CACtypAppId )
		{
			// CACtypAppId is a ref argument, but executePrivate never assigns it, so the caller
			// gets back the value it passed in.
			this.AV8CACtypId = aP0_CACtypId;
			this.AV10CACtypAppId = aP1_CACtypAppId;
			initialize();
			executePrivate();
			aP1_CACtypAppId=this.AV10CACtypAppId;
		}

		public long executeUdp( long aP0_CACtypId )
		{
			// The ref argument is the private field aP1_CACtypAppId, so the filter uses that
			// field's current value, which is 0 on a new instance, and the method returns it
			// unchanged.
			execute(aP0_CACtypId, ref aP1_CACtypAppId);
			return AV10CACtypAppId ;
		}

		public void executeSubmit( long aP0_CACtypId ,
			ref long aP1_CACtypAppId )
		{
			pcacondlt objpcacondlt;
			objpcacondlt = new pcacondlt();
			objpcacondlt.AV8CACtypId = aP0_CACtypId;
			objpcacondlt.AV10CACtypAppId = aP1_CACtypAppId;
			objpcacondlt.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcacondlt.executePrivateCatch ));
			// Read right after queuing, so it holds the value copied in above whatever the queued
			// run does.
			aP1_CACtypAppId=objpcacondlt.AV10CACtypAppId;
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
			/* Using cursor P02142 */
			pr_default.execute(0, new Object[] {AV10CACtypAppId, AV8CACtypId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1412CACtypAppId = P02142_A1412CACtypAppId[0] ;
				n1412CACtypAppId = P02142_n1412CACtypAppId[0] ;
				A1411CACtypId = P02142_A1411CACtypId[0] ;
				n1411CACtypId = P02142_n1411CACtypId[0] ;
				A1405CAConVers = P02142_A1405CAConVers[0] ;
				A1404CAConLng = P02142_A1404CAConLng[0] ;
				A1403CAConId = P02142_A1403CAConId[0] ;
				// A new key object is made for each row and holds that row's id, language and
				// version.
				AV9CAConIdKey = new SdtCAConIdKeySDT(context);
				AV9CAConIdKey.gxTpr_Caconid = A1403CAConId;
				AV9CAConIdKey.gxTpr_Caconlng = A1404CAConLng;
				AV9CAConIdKey.gxTpr_Caconvers = A1405CAConVers;
				// The dependent data keyed by this content is removed before the CTCACON row
				// itself is deleted below.
				new pcaconkwdlt(context ).execute(  AV9CAConIdKey) ;
				new pcaconmddlt(context ).execute(  AV9CAConIdKey) ;
				new pcaconblobdlt(context ).execute(  AV9CAConIdKey) ;
				/* Using cursor P02143 */
				pr_default.execute(1, new Object[] {A1403CAConId, A1404CAConLng, A1405CAConVers});
				pr_default.close(1);
				// Advances the select cursor, and the loop ends when its status reaches 101.
				pr_default.readNext(0);
			}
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
			scmdbuf = "";
			P02142_A1412CACtypAppId = new long[1] ;
			P02142_n1412CACtypAppId = new bool[] {false} ;
			P02142_A1411CACtypId = new long[1] ;
			P02142_n1411CACtypId = new bool[] {false} ;
			P02142_A1405CAConVers = new int[1] ;
			P02142_A1404CAConLng = new String[] {""} ;
			P02142_A1403CAConId = new long[1] ;
			A1404CAConLng = "";
			AV9CAConIdKey = new SdtCAConIdKeySDT(context);
			// The second cursor gets an empty buffer list because the DELETE fetches nothing.
			pr_default = new DataStoreProvider(context, new pcacondlt__default(),
				new Object[][] {
					new Object[] {
					P02142_A1412CACtypAppId, P02142_n1412CACtypAppId, P02142_A1411CACtypId, P02142_n1411CACtypId, P02142_A1405CAConVers, P02142_A1404CAConLng, P02142_A1403CAConId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A1405CAConVers ;
		private long AV8CACtypId ;
		private long AV10CACtypAppId ;
		private long A1412CACtypAppId ;
		private long A1411CACtypId ;
		private long A1403CAConId ;
		private String scmdbuf ;
		private String A1404CAConLng ;
		private bool n1412CACtypAppId ;
		private bool n1411CACtypId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P02142_A1412CACtypAppId ;
		private bool[] P02142_n1412CACtypAppId ;
		private long[] P02142_A1411CACtypId ;
		private bool[] P02142_n1411CACtypId ;
		private int[] P02142_A1405CAConVers ;
		private String[] P02142_A1404CAConLng ;
		private long[] P02142_A1403CAConId ;
		private SdtCAConIdKeySDT AV9CAConIdKey ;
		private long aP1_CACtypAppId ;
	}

	public class pcacondlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP02142;
				prmP02142 = new Object[] {
				new Object[] {"@AV10CACtypAppId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV8CACtypId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP02143;
				prmP02143 = new Object[] {
				new Object[] {"@CAConId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CAConLng",SqlDbType.NChar,3,0} ,
				new Object[] {"@CAConVers",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
						new CursorDef("P02142", "SELECT [CACtypAppId], [CACtypId], [CAConVers], [CAConLng], [CAConId] FROM [CTCACON] WITH (UPDLOCK) WHERE [CACtypAppId] = @AV10CACtypAppId and [CACtypId] = @AV8CACtypId ORDER BY [CACtypAppId], [CACtypId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02142, 1,0,true,false )
						,new CursorDef("P02143", "DELETE FROM [CTCACON]  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02143)
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Each nullable key column is followed by its wasNull flag, so buffers 1 and 3
					// record whether CACtypAppId and CACtypId were null.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((String[]) buf[5])[0] = rslt.getString(4, 3);
					((long[]) buf[6])[0] = rslt.getLong(5);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
					// The delete binds id, language and version in the order of @CAConId,
					// @CAConLng and @CAConVers.
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					return;
			}
		}

	}

}
