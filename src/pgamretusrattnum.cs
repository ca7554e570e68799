/*
 * Reads a counter kept as text in the GAMUSRATT table for one repository, user and attribute key,
 * adds one, stores it back and returns the new value. If no row exists, it inserts one with the
 * value 1. The procedure class copies the arguments into fields, and initialize builds the data
 * store provider over the helper's three cursors. executePrivate selects the row with an update
 * lock, then either updates it or inserts a new one, and cleanup commits. The helper class holds
 * the SQL, binds parameters by cursor index and copies fetched columns into the procedure's
 * one-element buffers.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
namespace com.jalnora.gxportal
{
   public class pgamretusrattnum : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates and owns a new context and loads its data stores. IsMain
      /// is therefore true, and cleanup closes the connections at the end of the run.
      /// </summary>
      public pgamretusrattnum( )
	  {
		  context = new GeneXus.Application.GxContext( ) ;
		  DataStoreUtil.LoadDataStores( context);
		  dsDefault = context.GetDataStore("Default");
		  IsMain = true ;
		  context.SetTheme("GXportalTheme");
	  }

      /// <summary>
      /// Used when another procedure passes its context in: IsMain is false, so cleanup leaves the
      /// connections open, though it still commits the data stores through this shared context.
      /// </summary>
      public pgamretusrattnum( IGxContext context )
	  {
		  this.context = context;
		  IsMain = false ;
		  dsDefault = context.GetDataStore("Default");
	  }

      public void release( )
      {
      }

      /// <summary>
      /// The out value is 0 until executePrivate sets it to the incremented or newly inserted
      /// value. initialize must run first because it creates the cursor provider that
      /// executePrivate uses.
      /// </summary>
      public void execute( int aP0_GAMRepId ,
                           long aP1_GAMUsrId ,
                           string aP2_GAMUsrAttId ,
                           out long aP3_GAMUsrAttVal )
      {
         this.AV9GAMRepId = aP0_GAMRepId;
         this.AV8GAMUsrId = aP1_GAMUsrId;
         this.AV10GAMUsrAttId = aP2_GAMUsrAttId;
         this.AV11GAMUsrAttVal = 0 ;
         initialize();
         executePrivate();
         aP3_GAMUsrAttVal=this.AV11GAMUsrAttVal;
      }

      /// <summary>
      /// Performs the same run as execute but returns the new value instead of using an out
      /// parameter.
      /// </summary>
      public long executeUdp( int aP0_GAMRepId ,
                              long aP1_GAMUsrId ,
                              string aP2_GAMUsrAttId )
      {
         this.AV9GAMRepId = aP0_GAMRepId;
         this.AV8GAMUsrId = aP1_GAMUsrId;
         this.AV10GAMUsrAttId = aP2_GAMUsrAttId;
         this.AV11GAMUsrAttVal = 0 ;
         initialize();
         executePrivate();
         aP3_GAMUsrAttVal=this.AV11GAMUsrAttVal;
         return AV11GAMUsrAttVal ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a fresh instance built by the parameterless
      /// constructor, so that run owns its own context and closes its own connections. The call
      /// returns without waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_GAMRepId ,
                                 long aP1_GAMUsrId ,
                                 string aP2_GAMUsrAttId ,
                                 out long aP3_GAMUsrAttVal )
      {
         pgamretusrattnum objpgamretusrattnum;
         objpgamretusrattnum = new pgamretusrattnum();
         objpgamretusrattnum.AV9GAMRepId = aP0_GAMRepId;
         objpgamretusrattnum.AV8GAMUsrId = aP1_GAMUsrId;
         objpgamretusrattnum.AV10GAMUsrAttId = aP2_GAMUsrAttId;
         objpgamretusrattnum.AV11GAMUsrAttVal = 0 ;
         objpgamretusrattnum.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpgamretusrattnum.executePrivateCatch));
         aP3_GAMUsrAttVal=this.AV11GAMUsrAttVal;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the run is written to the event log under a fixed
      /// source name instead of escaping the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF",  e);
         }
      }

      private void executePrivate( )
      {
         // Stays 0 unless the select returns a row; the check after the loop uses it to choose the
         // insert branch.
         AV14GXLvl1 = 0;
         /* Using cursor P00XS2 */
         pr_default.execute(0, new Object[] {AV9GAMRepId, AV8GAMUsrId, AV10GAMUsrAttId});
         // Cursor 0 selects the keyed row WITH (UPDLOCK), so the row is update-locked while its
         // new value is computed and written. The loop runs while the status is not 101 and breaks
         // after its first row, so at most one row is ever used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1642GAMUsrAttId = P00XS2_A1642GAMUsrAttId[0];
            A1616GAMUsrId = P00XS2_A1616GAMUsrId[0];
            A1539GAMRepId = P00XS2_A1539GAMRepId[0];
            A1645GAMUsrAttVal = P00XS2_A1645GAMUsrAttVal[0];
            n1645GAMUsrAttVal = P00XS2_n1645GAMUsrAttVal[0];
            AV14GXLvl1 = 1;
            // Parses the stored text with '.' as the decimal separator, and the cast to long drops
            // any fraction. Example: stored text 41.7 gives 41, and the next line makes it 42.
            AV11GAMUsrAttVal = (long)(NumberUtil.Val( A1645GAMUsrAttVal, "."));
            AV11GAMUsrAttVal = (long)(AV11GAMUsrAttVal+1);
            // Turns the new number back into text with StringUtil.Str, length 10 and no decimals,
            // the same format the insert branch uses.
            A1645GAMUsrAttVal = StringUtil.Str( (decimal)(AV11GAMUsrAttVal), 10, 0);
            // Clearing the null flag makes setParameters case 1 bind the text instead of a
            // database NULL.
            n1645GAMUsrAttVal = false;
            /* Using cursor P00XS3 */
            pr_default.execute(1, new Object[] {n1645GAMUsrAttVal, A1645GAMUsrAttVal, A1539GAMRepId, A1616GAMUsrId, A1642GAMUsrAttId});
            // The UPDATE returns no rows, so it is closed at once. Its argument order must match
            // setParameters case 1: null flag, value, then repository, user and attribute keys.
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row matched, so the counter starts at 1. A new row is inserted with the same three
         // keys, 0 in the two small-int columns and the text form of 1.
         if ( AV14GXLvl1 == 0 )
         {
            AV11GAMUsrAttVal = 1;
            A1539GAMRepId = AV9GAMRepId;
            A1616GAMUsrId = AV8GAMUsrId;
            A1642GAMUsrAttId = AV10GAMUsrAttId;
            A1643GAMUsrAttEnc = 0;
            n1643GAMUsrAttEnc = false;
            A1644GAMUsrAttIsMV = 0;
            n1644GAMUsrAttIsMV = false;
            A1645GAMUsrAttVal = StringUtil.Str( (decimal)(AV11GAMUsrAttVal), 10, 0);
            n1645GAMUsrAttVal = false;
            /* Using cursor P00XS4 */
            pr_default.execute(2, new Object[] {A1539GAMRepId, A1616GAMUsrId, A1642GAMUsrAttId, n1643GAMUsrAttEnc, A1643GAMUsrAttEnc, n1644GAMUsrAttIsMV, A1644GAMUsrAttIsMV, n1645GAMUsrAttVal, A1645GAMUsrAttVal});
            pr_default.close(2);
            // A status of 1 from the insert sets Gx_err to 1 and the message stored under
            // GXM_noupdate. Any other status resets both.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // The update or insert above becomes permanent only when cleanup commits here.
         cleanup();
      }

      /// <summary>
      /// Commits the context's data stores, closes connections only for a standalone run, then
      /// calls exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores( "PGAMRetUsrAttNum");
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

      /// <summary>
      /// Must run before executePrivate. It allocates the one-element arrays that getResults fills
      /// for each fetched row and passes them to the provider in the order getResults writes them:
      /// attribute id, user id, repository id, value, null flag. Cursors 1 and 2 get empty buffer
      /// lists because the UPDATE and INSERT return no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00XS2_A1642GAMUsrAttId = new string[] {""} ;
         P00XS2_A1616GAMUsrId = new long[1] ;
         P00XS2_A1539GAMRepId = new int[1] ;
         P00XS2_A1645GAMUsrAttVal = new string[] {""} ;
         P00XS2_n1645GAMUsrAttVal = new bool[] {false} ;
         A1642GAMUsrAttId = "";
         A1645GAMUsrAttVal = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pgamretusrattnum__default(),
            new Object[][] {
                new Object[] {
               P00XS2_A1642GAMUsrAttId, P00XS2_A1616GAMUsrId, P00XS2_A1539GAMRepId, P00XS2_A1645GAMUsrAttVal, P00XS2_n1645GAMUsrAttVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV14GXLvl1 ;
      private short A1643GAMUsrAttEnc ;
      private short A1644GAMUsrAttIsMV ;
      private int AV9GAMRepId ;
      private int A1539GAMRepId ;
      private int GX_INS322 ;
      private long AV8GAMUsrId ;
      /// <summary>
      /// Holds the result for the caller: the incremented value, or 1 when a row was created.
      /// </summary>
      private long AV11GAMUsrAttVal ;
      private long A1616GAMUsrId ;
      private string AV10GAMUsrAttId ;
      private string scmdbuf ;
      private string A1642GAMUsrAttId ;
      private string Gx_emsg ;
      private bool n1645GAMUsrAttVal ;
      private bool n1643GAMUsrAttEnc ;
      private bool n1644GAMUsrAttIsMV ;
      /// <summary>
      /// Holds the value column as text; n1645GAMUsrAttVal records whether it is NULL.
      /// </summary>
      private string A1645GAMUsrAttVal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00XS2_A1642GAMUsrAttId ;
      private long[] P00XS2_A1616GAMUsrId ;
      private int[] P00XS2_A1539GAMRepId ;
      private string[] P00XS2_A1645GAMUsrAttVal ;
      private bool[] P00XS2_n1645GAMUsrAttVal ;
      private long aP3_GAMUsrAttVal ;
   }

   /// <summary>
   /// Supplies the SQL and the parameter and result mappings for the procedure's cursors. A
   /// position in def and in the array from getCursors is the number passed to pr_default.execute.
   /// </summary>
   public class pgamretusrattnum__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 is the reading select, and indexes 1 and 2 are the UPDATE and INSERT. This matches
      /// the buffer lists given in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// Static and built on first use, so all instances share one set of cursor definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
                new CursorDef("P00XS2", "SELECT [GAMUsrAttId], [GAMUsrId], [GAMRepId], [GAMUsrAttVal] FROM [GAMUSRATT] WITH (UPDLOCK) WHERE [GAMRepId] = @AV9GAMRepId and [GAMUsrId] = @AV8GAMUsrId and [GAMUsrAttId] = @AV10GAMUsrAttId ORDER BY [GAMRepId], [GAMUsrId], [GAMUsrAttId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV9GAMRepId",SqlDbType.Int,9,0} ,new Object[] {"@AV8GAMUsrId",SqlDbType.Decimal,12,0} ,new Object[] {"@AV10GAMUsrAttId",SqlDbType.Char,60,0}}, 1, 0, true, true )
               ,new CursorDef("P00XS3", "UPDATE [GAMUSRATT] SET [GAMUsrAttVal]=@GAMUsrAttVal  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId AND [GAMUsrAttId] = @GAMUsrAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"@GAMUsrAttVal",SqlDbType.NVarChar,500,200} ,new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0} ,new Object[] {"@GAMUsrAttId",SqlDbType.NChar,60,0}} )
               ,new CursorDef("P00XS4", "INSERT INTO [GAMUSRATT] ([GAMRepId], [GAMUsrId], [GAMUsrAttId], [GAMUsrAttEnc], [GAMUsrAttIsMV], [GAMUsrAttVal]) VALUES (@GAMRepId, @GAMUsrId, @GAMUsrAttId, @GAMUsrAttEnc, @GAMUsrAttIsMV, @GAMUsrAttVal)", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0} ,new Object[] {"@GAMUsrAttId",SqlDbType.NChar,60,0} ,new Object[] {"@GAMUsrAttEnc",SqlDbType.SmallInt,1,0} ,new Object[] {"@GAMUsrAttIsMV",SqlDbType.SmallInt,1,0} ,new Object[] {"@GAMUsrAttVal",SqlDbType.NVarChar,500,200}} )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row of cursor 0 into the procedure's arrays: column 1 as a 60-character
      /// string, column 4 as varchar, plus whether column 4 was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

      /// <summary>
      /// Binds parameters by position. For cursors 1 and 2, each nullable column arrives as a flag
      /// followed by its value, so parameter positions and parms indexes differ.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 1 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  return;
               // In the INSERT, parms[0] to parms[2] are the keys. The pairs (3,4), (5,6) and
               // (7,8) are the null flag and value for parameters 4, 5 and 6.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[8]);
                  }
                  return;
         }
      }

   }

}
