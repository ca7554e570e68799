/*
 * Decides whether a batch process is due for one GAMREP repository, and records when it last ran.
 * It reads the repository's GAMRepTimeToBatchPrc interval in hours and sets the cutoff to now
 * minus that interval. It then scans the repository's GAMREPPROPNC rows for the one whose id
 * equals the text context.GetMessage returns for "GAMRepLastTimeBatchPrc". If that row's date is
 * at or before the cutoff, or no such row exists, CallBatchPrc becomes 1 and the stored date
 * becomes now. The update or insert is committed in cleanup, and the cutoff is returned along with
 * the flag. Each entry point sets the fields, calls initialize and then calls executePrivate,
 * which drives four cursors: two reads, one update and one insert.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Mime;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using System.Threading;
namespace com.jalnora.gxportal
{
   public class pgamretlasttimebatchprc : GXProcedure
   {
      /// <summary>
      /// This constructor creates and owns its context, so cleanup closes that context's
      /// connections after committing.
      /// </summary>
      public pgamretlasttimebatchprc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// This constructor shares the caller's context; cleanup still commits on it but leaves the
      /// connections open.
      /// </summary>
      public pgamretlasttimebatchprc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_GAMRepId ,
                           out short aP1_CallBatchPrc ,
                           out DateTime aP2_TimeToCallBatchPrc )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV11CallBatchPrc = 0 ;
         this.AV12TimeToCallBatchPrc = DateTime.MinValue ;
         // initialize rebuilds the buffers and the provider, so it must come before
         // executePrivate.
         initialize();
         executePrivate();
         aP1_CallBatchPrc=this.AV11CallBatchPrc;
         aP2_TimeToCallBatchPrc=this.AV12TimeToCallBatchPrc;
      }

      public DateTime executeUdp( int aP0_GAMRepId ,
                                  out short aP1_CallBatchPrc )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV11CallBatchPrc = 0 ;
         this.AV12TimeToCallBatchPrc = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_CallBatchPrc=this.AV11CallBatchPrc;
         aP2_TimeToCallBatchPrc=this.AV12TimeToCallBatchPrc;
         // The cutoff time is the return value here, and the call flag comes back through the out
         // parameter.
         return AV12TimeToCallBatchPrc ;
      }

      public void executeSubmit( int aP0_GAMRepId ,
                                 out short aP1_CallBatchPrc ,
                                 out DateTime aP2_TimeToCallBatchPrc )
      {
         pgamretlasttimebatchprc objpgamretlasttimebatchprc;
         // The queued work runs on a new instance with its own context, so it uses its own
         // connection and commit.
         objpgamretlasttimebatchprc = new pgamretlasttimebatchprc();
         objpgamretlasttimebatchprc.AV8GAMRepId = aP0_GAMRepId;
         objpgamretlasttimebatchprc.AV11CallBatchPrc = 0 ;
         objpgamretlasttimebatchprc.AV12TimeToCallBatchPrc = DateTime.MinValue ;
         objpgamretlasttimebatchprc.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgamretlasttimebatchprc.executePrivateCatch ));
         aP1_CallBatchPrc=this.AV11CallBatchPrc;
         aP2_TimeToCallBatchPrc=this.AV12TimeToCallBatchPrc;
      }

      /// <summary>
      /// The exception is logged and not rethrown on the pool thread. Nothing would catch it there,
      /// so rethrowing it would end the process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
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

      void executePrivate( )
      {
         // The flag is reset on every run, so a missing GAMREP row leaves it at 0 and leaves
         // TimeToCallBatchPrc at the DateTime.MinValue set by the entry point.
         AV11CallBatchPrc = 0;
         // The current time is read only once, so the cutoff and the stored date both use the same
         // instant.
         AV9Now = DateTimeUtil.Now( );
         pr_default.execute(0, new Object[] {AV8GAMRepId});
         // The break at the end of the body means only the first GAMREP row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1539GAMRepId = P01NE2_A1539GAMRepId[0];
            A2411GAMRepTimeToBatchPrc = P01NE2_A2411GAMRepTimeToBatchPrc[0];
            n2411GAMRepTimeToBatchPrc = P01NE2_n2411GAMRepTimeToBatchPrc[0];
            // W1539GAMRepId keeps the repository id so it can be restored after the inner loop
            // overwrites A1539GAMRepId from each property row.
            W1539GAMRepId = A1539GAMRepId;
            AV14GAMRepTimeToBatchPrc = A2411GAMRepTimeToBatchPrc;
            // The interval is turned from hours into negative seconds: 24 gives 24*60*60*-1 =
            // -86400, so TAdd moves AV9Now back one day to form the cutoff.
            AV10Segundos = (long)(AV14GAMRepTimeToBatchPrc*60*60*-1);
            AV12TimeToCallBatchPrc = DateTimeUtil.TAdd( AV9Now, (int)(AV10Segundos));
            AV19GXLvl9 = 0;
            // Every property row of the repository is read under UPDLOCK so it can be changed in
            // the same transaction; the property id is filtered in the code below, not in the SQL.
            pr_default.execute(1, new Object[] {AV8GAMRepId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2412GAMRepPropNCId = P01NE3_A2412GAMRepPropNCId[0];
               A1539GAMRepId = P01NE3_A1539GAMRepId[0];
               A2413GAMRepPropNCDate = P01NE3_A2413GAMRepPropNCDate[0];
               n2413GAMRepPropNCDate = P01NE3_n2413GAMRepPropNCDate[0];
               if ( StringUtil.StrCmp(A2412GAMRepPropNCId, context.GetMessage( "GAMRepLastTimeBatchPrc")) == 0 )
               {
                  AV19GXLvl9 = 1;
                  // A last-run date at or before the cutoff means the interval has passed. With a
                  // 2-hour interval and a last run 3 hours ago, the date is earlier than now minus
                  // 2 hours, so the batch is flagged and the date moves to now.
                  if ( A2413GAMRepPropNCDate <= AV12TimeToCallBatchPrc )
                  {
                     AV11CallBatchPrc = 1;
                     A2413GAMRepPropNCDate = AV9Now;
                     n2413GAMRepPropNCDate = false;
                  }
                  // The update runs for the matching row whether or not the batch is due; when it
                  // is not due, it writes the date it read back unchanged, and a NULL stays NULL
                  // through the null flag.
                  pr_default.execute(2, new Object[] {n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, A1539GAMRepId, A2412GAMRepPropNCId});
                  pr_default.close(2);
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // No matching property row was found, so the batch is flagged and a new row is
            // inserted with date now and the value GetMessage returns for "0".
            if ( AV19GXLvl9 == 0 )
            {
               W1539GAMRepId = A1539GAMRepId;
               AV11CallBatchPrc = 1;
               A1539GAMRepId = AV8GAMRepId;
               A2412GAMRepPropNCId = context.GetMessage( "GAMRepLastTimeBatchPrc");
               A2413GAMRepPropNCDate = AV9Now;
               n2413GAMRepPropNCDate = false;
               A2414GAMRepPropNCVal = context.GetMessage( "0");
               n2414GAMRepPropNCVal = false;
               pr_default.execute(3, new Object[] {A1539GAMRepId, A2412GAMRepPropNCId, n2413GAMRepPropNCDate, A2413GAMRepPropNCDate, n2414GAMRepPropNCVal, A2414GAMRepPropNCVal});
               pr_default.close(3);
               // Status 1 from the insert cursor sets Gx_err to 1 and the GXM_noupdate message;
               // Gx_emsg is not passed back to callers.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A1539GAMRepId = W1539GAMRepId;
            }
            // This restores the repository id saved before the inner loop, on both the found and
            // not-found paths.
            A1539GAMRepId = W1539GAMRepId;
            break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      protected void cleanup( )
      {
         // The commit comes before the connections close, so the update or insert written in
         // executePrivate is made permanent here.
         context.CommitDataStores("PGAMRetLastTimeBatchPrc");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9Now = DateTime.MinValue;
         scmdbuf = "";
         P01NE2_A1539GAMRepId = new int[1] ;
         // The order of the buffers in the provider array must match the buf indexes in
         // getResults; cursors 2 and 3 get empty arrays because they return no rows.
         P01NE2_A2411GAMRepTimeToBatchPrc = new short[1] ;
         P01NE2_n2411GAMRepTimeToBatchPrc = new bool[] {false} ;
         P01NE3_A2412GAMRepPropNCId = new String[] {""} ;
         P01NE3_A1539GAMRepId = new int[1] ;
         P01NE3_A2413GAMRepPropNCDate = new DateTime[] {DateTime.MinValue} ;
         P01NE3_n2413GAMRepPropNCDate = new bool[] {false} ;
         A2412GAMRepPropNCId = "";
         A2413GAMRepPropNCDate = DateTime.MinValue;
         A2414GAMRepPropNCVal = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pgamretlasttimebatchprc__default(),
            new Object[][] {
                new Object[] {
               P01NE2_A1539GAMRepId, P01NE2_A2411GAMRepTimeToBatchPrc, P01NE2_n2411GAMRepTimeToBatchPrc
               }
               , new Object[] {
               P01NE3_A2412GAMRepPropNCId, P01NE3_A1539GAMRepId, P01NE3_A2413GAMRepPropNCDate, P01NE3_n2413GAMRepPropNCDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11CallBatchPrc ;
      private short A2411GAMRepTimeToBatchPrc ;
      private short AV14GAMRepTimeToBatchPrc ;
      private short AV19GXLvl9 ;
      private int AV8GAMRepId ;
      private int A1539GAMRepId ;
      private int W1539GAMRepId ;
      private int GX_INS499 ;
      private long AV10Segundos ;
      private String scmdbuf ;
      private String A2412GAMRepPropNCId ;
      private String Gx_emsg ;
      private DateTime AV12TimeToCallBatchPrc ;
      private DateTime AV9Now ;
      private DateTime A2413GAMRepPropNCDate ;
      private bool n2411GAMRepTimeToBatchPrc ;
      private bool n2413GAMRepPropNCDate ;
      private bool n2414GAMRepPropNCVal ;
      private String A2414GAMRepPropNCVal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01NE2_A1539GAMRepId ;
      private short[] P01NE2_A2411GAMRepTimeToBatchPrc ;
      private bool[] P01NE2_n2411GAMRepTimeToBatchPrc ;
      private String[] P01NE3_A2412GAMRepPropNCId ;
      private int[] P01NE3_A1539GAMRepId ;
      private DateTime[] P01NE3_A2413GAMRepPropNCDate ;
      private bool[] P01NE3_n2413GAMRepPropNCDate ;
      private short aP1_CallBatchPrc ;
      private DateTime aP2_TimeToCallBatchPrc ;
   }

   public class pgamretlasttimebatchprc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// def is static, so the four cursor definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01NE2 ;
            prmP01NE2 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP01NE3 ;
            prmP01NE3 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP01NE4 ;
            prmP01NE4 = new Object[] {
            new Object[] {"@GAMRepPropNCDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRepPropNCId",SqlDbType.NChar,60,0}
            } ;
            Object[] prmP01NE5 ;
            prmP01NE5 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRepPropNCId",SqlDbType.NChar,60,0} ,
            new Object[] {"@GAMRepPropNCDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepPropNCVal",SqlDbType.NVarChar,400,0}
            } ;
            // The parameter lists are positional: setParameters binds values in the order listed
            // in prmP01NE4 and prmP01NE5, not by the @ names.
            def= new CursorDef[] {
                new CursorDef("P01NE2", "SELECT [GAMRepId], [GAMRepTimeToBatchPrc] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE2,1,0,true,true )
               ,new CursorDef("P01NE3", "SELECT [GAMRepPropNCId], [GAMRepId], [GAMRepPropNCDate] FROM [GAMREPPROPNC] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE3,1,0,true,false )
               ,new CursorDef("P01NE4", "UPDATE [GAMREPPROPNC] SET [GAMRepPropNCDate]=@GAMRepPropNCDate  WHERE [GAMRepId] = @GAMRepId AND [GAMRepPropNCId] = @GAMRepPropNCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NE4)
               ,new CursorDef("P01NE5", "INSERT INTO [GAMREPPROPNC] ([GAMRepId], [GAMRepPropNCId], [GAMRepPropNCDate], [GAMRepPropNCVal]) VALUES (@GAMRepId, @GAMRepPropNCId, @GAMRepPropNCDate, @GAMRepPropNCVal)", GxErrorMask.GX_NOMASK,prmP01NE5)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // The date is read with getGXDateTime, and wasNull records whether it was NULL;
               // that flag travels into the update through n2413GAMRepPropNCDate unless the row
               // was due.
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 60) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // The values arrive as the null flag, the date, the repository id and the property
               // id; a true flag binds SQL NULL to the date placeholder.
               case 2 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (String)parms[3]);
                  return;
               // The values arrive as the id, the property id, the date null flag, the date, the
               // value null flag and the value; each flag chooses between setNull and binding the
               // value.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(3, (DateTime)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (String)parms[5]);
                  }
                  return;
         }
      }

      public pgamretlasttimebatchprc__default( )
      {
      }
   }

}
