/*
 * Defines the single cursor used by pgamretnumofgamproenv: a COUNT(*) over GAMPROENV filtered by
 * repository and program id. getResults reads the count into a short buffer, and setParameters
 * binds the two integer ids in the order they appear in the WHERE clause.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamretnumofgamproenv__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01NE2 ;
            prmP01NE2 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMProId",SqlDbType.Int,9,0}
            } ;
            // An aggregate without GROUP BY returns one row even when nothing matches, so a
            // program with no environments reads back 0.
            def= new CursorDef[] {
                new CursorDef("P01NE2", "SELECT COUNT(*) FROM [GAMPROENV] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMProId] = @AV9GAMProId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE2,1, GxCacheFrequency.OFF ,true,false )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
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
                  // Position 1 is the repository and 2 the program, matching both parms and
                  // prmP01NE2.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
