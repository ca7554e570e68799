/*
 * Walks the CACTYP rows of one application. For each row it calls pcacondlt and then pcactypmddlt
 * with that type id, and afterwards deletes the row, passing this procedure's context to both
 * calls. Cursor 0 reads the rows under UPDLOCK and cursor 1 deletes one row per pass. readNext on
 * cursor 0 moves to the next type only after the nested calls and the delete have finished.
 * initialize must register both cursors: the first with buffers for the two key columns, the
 * second with none.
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
	/// Deletes every content type of the given application, removing the content items and the
	/// metadata of each type before the type row.
	/// </summary>
	public class pcactypdlt : GXProcedure
	{
		public pcactypdlt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		/// <summary>
		/// Reuses the caller's context and sets IsMain false, so cleanup does not close connections
		/// the caller still uses.
		/// </summary>
		public pcactypdlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_CAAppId )
		{
			this.AV8CAAppId = aP0_CAAppId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_CAAppId )
		{
			pcactypdlt objpcactypdlt;
			objpcactypdlt = new pcactypdlt();
			objpcactypdlt.AV8CAAppId = aP0_CAAppId;
			objpcactypdlt.initialize();
			// Failures in the queued run are logged by executePrivateCatch rather than thrown to
			// this caller.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpcactypdlt.executePrivateCatch ));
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
			/* Using cursor P020A2 */
			pr_default.execute(0, new Object[] {AV8CAAppId});
			// Each pass handles the row now held in the buffers, then advances with readNext at
			// the end of the body.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The key is copied out of the buffers so the nested calls and the delete all use
				// this row's values.
				A1412CACtypAppId = P020A2_A1412CACtypAppId[0] ;
				A1411CACtypId = P020A2_A1411CACtypId[0] ;
				// The content items and the metadata of the type go first, as in a forced delete of
				// one content type.
				GXt_int1 = A1412CACtypAppId;
				new pcacondlt(context ).execute(  A1411CACtypId, ref  GXt_int1) ;
				// The app id passes through GXt_int1 because the callees take it by ref; resetting
				// it here keeps any change made by pcacondlt from reaching pcactypmddlt.
				GXt_int1 = A1412CACtypAppId;
				new pcactypmddlt(context ).execute(  A1411CACtypId, ref  GXt_int1) ;
				/* Using cursor P020A3 */
				pr_default.execute(1, new Object[] {A1411CACtypId, A1412CACtypAppId});
				// Cursor 1 is closed after each single-row delete, before the loop moves on.
				pr_default.close(1);
				// Advancing only after the dependents and the type row are gone keeps the type row
				// in place while its dependents are removed.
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
			P020A2_A1412CACtypAppId = new long[1] ;
			P020A2_A1411CACtypId = new long[1] ;
			// The empty second entry belongs to cursor 1, the DELETE, which returns no columns.
			pr_default = new DataStoreProvider(context, new pcactypdlt__default(),
				new Object[][] {
					new Object[] {
					P020A2_A1412CACtypAppId, P020A2_A1411CACtypId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV8CAAppId ;
		private long A1412CACtypAppId ;
		private long A1411CACtypId ;
		private long GXt_int1 ;
		private String scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P020A2_A1412CACtypAppId ;
		private long[] P020A2_A1411CACtypId ;
	}

	public class pcactypdlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions in this array are the cursor numbers used in executePrivate: 0 reads the
			// types and 1 deletes one.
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
				 Object[] prmP020A2;
				prmP020A2 = new Object[] {
				new Object[] {"@AV8CAAppId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP020A3;
				prmP020A3 = new Object[] {
				new Object[] {"@CACtypId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CACtypAppId",SqlDbType.Decimal,10,0}
				};
				// UPDLOCK holds update locks on the type rows that are read while the loop deletes
				// them. The DELETE matches both key columns, so each call targets one type row.
				def= new CursorDef[] {
						new CursorDef("P020A2", "SELECT [CACtypAppId], [CACtypId] FROM [CACTYP] WITH (UPDLOCK) WHERE [CACtypAppId] = @AV8CAAppId ORDER BY [CACtypAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP020A2, 1,0,true,false )
						,new CursorDef("P020A3", "DELETE FROM [CACTYP]  WHERE [CACtypId] = @CACtypId AND [CACtypAppId] = @CACtypAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP020A3)
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Only cursor 0 returns rows: column 1 is the app id and column 2 the type id.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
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
					return;
					// The type id is bound before the app id, matching the order of @CACtypId and
					// @CACtypAppId in the DELETE.
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
