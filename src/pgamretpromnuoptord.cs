/*
 * Finds the highest menu-option order stored for one repository, one GAM pro id and one menu, and
 * returns the next order to use. The three ids pass from execute, executeUdp or executeSubmit into
 * fields. initialize then builds the cursor provider, whose one-element arrays receive each row.
 * executePrivate opens cursor P01M32, reads at most one row and turns it into the result. The
 * companion helper class holds the SQL, binds the three ids and copies columns into the arrays by
 * position.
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
   public class pgamretpromnuoptord : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates and owns its own context and data stores, which is why IsMain
      /// is true and cleanup later closes the connections.
      /// </summary>
      public pgamretpromnuoptord( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain stays false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pgamretpromnuoptord( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously; the result starts at 0 and executePrivate replaces it with either the
      /// found order plus one or 1.
      /// </summary>
      public void execute( int aP0_GAMRepId ,
                           int aP1_GAMProId ,
                           long aP2_GAMProFunGrpId ,
                           out short aP3_GAMProActOrd )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMProId = aP1_GAMProId;
         this.AV10GAMProFunGrpId = aP2_GAMProFunGrpId;
         this.AV11GAMProActOrd = 0 ;
         initialize();
         executePrivate();
         aP3_GAMProActOrd=this.AV11GAMProActOrd;
      }

      /// <summary>
      /// Same run as execute, but it returns the order directly instead of through an out
      /// parameter.
      /// </summary>
      public short executeUdp( int aP0_GAMRepId ,
                               int aP1_GAMProId ,
                               long aP2_GAMProFunGrpId )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMProId = aP1_GAMProId;
         this.AV10GAMProFunGrpId = aP2_GAMProFunGrpId;
         this.AV11GAMProActOrd = 0 ;
         initialize();
         executePrivate();
         aP3_GAMProActOrd=this.AV11GAMProActOrd;
         return AV11GAMProActOrd ;
      }

      /// <summary>
      /// Runs the lookup on a separate instance queued to the thread pool, so the caller does not
      /// wait for it.
      /// </summary>
      public void executeSubmit( int aP0_GAMRepId ,
                                 int aP1_GAMProId ,
                                 long aP2_GAMProFunGrpId ,
                                 out short aP3_GAMProActOrd )
      {
         pgamretpromnuoptord objpgamretpromnuoptord;
         objpgamretpromnuoptord = new pgamretpromnuoptord();
         objpgamretpromnuoptord.AV8GAMRepId = aP0_GAMRepId;
         objpgamretpromnuoptord.AV9GAMProId = aP1_GAMProId;
         objpgamretpromnuoptord.AV10GAMProFunGrpId = aP2_GAMProFunGrpId;
         objpgamretpromnuoptord.AV11GAMProActOrd = 0 ;
         objpgamretpromnuoptord.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(objpgamretpromnuoptord.executePrivateCatch);
         aP3_GAMProActOrd=this.AV11GAMProActOrd;
      }

      /// <summary>
      /// Thread-pool entry point; an exception left unhandled here would end the process, so it is
      /// written to the event log and swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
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

      private void executePrivate( )
      {
         // Stays 0 unless the cursor yields a row, and so selects the fallback below.
         AV14GXLvl1 = 0;
         /* Using cursor P01M32 */
         pr_default.execute(0, new Object[] {AV8GAMRepId, AV9GAMProId, AV10GAMProFunGrpId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The query sorts the order column descending and takes TOP 1, so this single row
            // carries the largest order for the menu.
            A1539GAMRepId = P01M32_A1539GAMRepId[0];
            A1561GAMProId = P01M32_A1561GAMProId[0];
            A2285GAMProMnuId = P01M32_A2285GAMProMnuId[0];
            A2290GAMProMnuOptOrd = P01M32_A2290GAMProMnuOptOrd[0];
            n2290GAMProMnuOptOrd = P01M32_n2290GAMProMnuOptOrd[0];
            A2286GAMProMnuOptId = P01M32_A2286GAMProMnuOptId[0];
            AV14GXLvl1 = 1;
            // Example: if the highest stored order is 4, the order returned is 5.
            AV11GAMProActOrd = (short)(A2290GAMProMnuOptOrd+1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed before cleanup, so the cursor is released whether or not a row was found.
         pr_default.close(0);
         // No row for this menu means it has no options yet, so numbering starts at 1.
         if ( AV14GXLvl1 == 0 )
         {
            AV11GAMProActOrd = 1;
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections close only for the standalone instance that created its own context.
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
      /// Must run before executePrivate, because it creates pr_default and the one-element arrays
      /// that getResults writes into; the provider receives these same arrays, so element 0 holds
      /// the current row after execute.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01M32_A1539GAMRepId = new int[1] ;
         P01M32_A1561GAMProId = new int[1] ;
         P01M32_A2285GAMProMnuId = new long[1] ;
         P01M32_A2290GAMProMnuOptOrd = new short[1] ;
         // NULL flag for the order column, filled by getResults from wasNull(4).
         P01M32_n2290GAMProMnuOptOrd = new bool[] {false} ;
         P01M32_A2286GAMProMnuOptId = new int[1] ;
         pr_default = new DataStoreProvider(context, new pgamretpromnuoptord__default(),
            new Object[][] {
                new Object[] {
               P01M32_A1539GAMRepId, P01M32_A1561GAMProId, P01M32_A2285GAMProMnuId, P01M32_A2290GAMProMnuOptOrd, P01M32_n2290GAMProMnuOptOrd, P01M32_A2286GAMProMnuOptId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11GAMProActOrd ;
      private short AV14GXLvl1 ;
      private short A2290GAMProMnuOptOrd ;
      private int AV8GAMRepId ;
      private int AV9GAMProId ;
      private int A1539GAMRepId ;
      private int A1561GAMProId ;
      private int A2286GAMProMnuOptId ;
      private long AV10GAMProFunGrpId ;
      private long A2285GAMProMnuId ;
      private string scmdbuf ;
      private bool n2290GAMProMnuOptOrd ;
      private IGxDataStore dsDefault ;
      private short aP3_GAMProActOrd ;
      private IDataStoreProvider pr_default ;
      private int[] P01M32_A1539GAMRepId ;
      private int[] P01M32_A1561GAMProId ;
      private long[] P01M32_A2285GAMProMnuId ;
      private short[] P01M32_A2290GAMProMnuOptOrd ;
      private bool[] P01M32_n2290GAMProMnuOptOrd ;
      private int[] P01M32_A2286GAMProMnuOptId ;
   }

   /// <summary>
   /// Supplies the SQL for cursor 0 and moves values between the query and the owner's arrays by
   /// position.
   /// </summary>
   public class pgamretpromnuoptord__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01M32;
            // The parameter order here must match the binding order in setParameters; the menu id
            // is declared as a 12-digit decimal although it is bound from a long.
            prmP01M32 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10GAMProFunGrpId",SqlDbType.Decimal,12,0}
            };
            // The WHERE clause compares the GAMProFunGrpId argument with the GAMProMnuId column;
            // WITH (NOLOCK) reads without taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P01M32", "SELECT TOP 1 [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptOrd], [GAMProMnuOptId] FROM [GAMPROMNUOPT] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMProId] = @AV9GAMProId and [GAMProMnuId] = @AV10GAMProFunGrpId ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptOrd] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01M32, 1,0,false,true )
             };
         }
      }

      /// <summary>
      /// Column ordinals are 1-based and follow the SELECT list; buf entries follow the array order
      /// given in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  return;
         }
      }

      /// <summary>
      /// parms arrive in the order passed to pr_default.execute, and each cast must match the field
      /// type used there.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
            switch ( cursor )
            {
                  case 0 :
                     stmt.SetParameter(1, (int)parms[0]);
                     stmt.SetParameter(2, (int)parms[1]);
                     stmt.SetParameter(3, (long)parms[2]);
                     return;
            }
      }

   }

}
