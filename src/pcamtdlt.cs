/*
 * Removes every CTCAMTDTA row for one application id, and passes each row's id to pcamtvdlt before
 * that row is deleted. initialize builds a DataStoreProvider over pcamtdlt__default. In that
 * helper, cursor 0 selects the matching rows under update locks and cursor 1 deletes one row by
 * its two key columns. executePrivate walks cursor 0 and, for each row, runs the child procedure
 * and then cursor 1, so initialize must run before executePrivate. execute runs both in that
 * order; executeSubmit runs them on a new instance on a pool thread.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pcamtdlt : GXProcedure
   {
		public pcamtdlt( )
		{
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme( "GXportalTheme");
		}

		/// <summary>
		/// Nested use shares the caller's context, and because IsMain is false, cleanup leaves its
		/// connections open.
		/// </summary>
		public pcamtdlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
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

		/// <summary>
		/// The caller returns at once; an exception raised by the worker goes to the event log and
		/// does not reach the caller.
		/// </summary>
		public void executeSubmit( long aP0_CAAppId )
		{
			pcamtdlt objpcamtdlt;
			objpcamtdlt = new pcamtdlt();
			objpcamtdlt.AV8CAAppId = aP0_CAAppId;
			objpcamtdlt.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback (executePrivateCatch),(Object) (objpcamtdlt));
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((pcamtdlt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
			}
		}

		private void executePrivate( )
		{
         /* Using cursor P020G2 */
         pr_default.execute(0, new Object[] {AV8CAAppId});
         // Repeats until cursor 0's status becomes 101; each pass copies the current row out of
         // the one-element buffers that getResults fills.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2086CAMtAppId = P020G2_A2086CAMtAppId[0];
            A1427CAMtId = P020G2_A1427CAMtId[0];
            // The child procedure gets the row's id and shares this context, and it runs before
            // the row itself is deleted.
            new pcamtvdlt(context ).execute(  A1427CAMtId) ;
            /* Using cursor P020G3 */
            pr_default.execute(1, new Object[] {A2086CAMtAppId, A1427CAMtId});
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

		protected void cleanup( )
		{
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         P020G2_A2086CAMtAppId = new long[1] ;
         P020G2_A1427CAMtId = new String[] {""} ;
         A1427CAMtId = "";
         // The outer array positions match cursor numbers: slot 0 holds the buffers cursor 0 reads
         // into, and slot 1 is empty because the delete returns no row.
         pr_default = new DataStoreProvider(context, new pcamtdlt__default(),
            new Object[][] {
                new Object[] {
               P020G2_A2086CAMtAppId, P020G2_A1427CAMtId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8CAAppId ;
      private long A2086CAMtAppId ;
      private String scmdbuf ;
      private String A1427CAMtId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P020G2_A2086CAMtAppId ;
      private String[] P020G2_A1427CAMtId ;
   }

   public class pcamtdlt__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once, on the first getCursors call, and every instance
    /// then shares them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP020G2;
          prmP020G2 = new Object[] {
          new Object[] {"@AV8CAAppId",SqlDbType.Decimal,10,0}
          };
          Object[] prmP020G3;
          prmP020G3 = new Object[] {
          new Object[] {"@CAMtAppId",SqlDbType.Decimal,10,0} ,
          new Object[] {"@CAMtId",SqlDbType.NChar,30,0}
          };
          def = new CursorDef[] {
              new CursorDef("P020G2", "SELECT [CAMtAppId], [CAMtId] FROM [CTCAMTDTA] WITH (UPDLOCK) WHERE [CAMtAppId] = @AV8CAAppId ORDER BY [CAMtAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP020G2,1,0,true,false )
             ,new CursorDef("P020G3", "DELETE FROM [CTCAMTDTA]  WHERE [CAMtAppId] = @CAMtAppId AND [CAMtId] = @CAMtId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP020G3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 goes to the long buffer and column 2 is read as a 30-character string,
             // matching the buffers registered in initialize.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 30);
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
             // The parameter order follows the DELETE placeholders: the application id first, then
             // the id.
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                return;
       }
    }
 }

}
