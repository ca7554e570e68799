/*
 * Runs one read-only query on GAMROLPROMNUPRM that returns the role permission rows for a given
 * repository, program and menu id whose flag is 'A' or 'D'. Rows are sorted by the key and then by
 * the flag descending, so for the same key a 'D' row comes before an 'A' row. getCursors builds
 * the shared definition on first use, setParameters binds the three key values, and getResults
 * copies each fetched row into the caller's buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamsecrolpromnu__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the static definition only while def is null, so later instances reuse the one
      /// built first.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01RM2 ;
            prmP01RM2 = new Object[] {
            new Object[] {"@AV10GAMSecSes__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV14GAMProMnuId",SqlDbType.Decimal,12,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P01RM2", "SELECT [GAMRepId], [GAMProId], [GAMProMnuId], [GAMRolProMnuPrm], [GAMRolId] FROM [GAMROLPROMNUPRM] WITH (NOLOCK) WHERE ([GAMRepId] = @AV10GAMSecSes__Gamrepid and [GAMProId] = @AV13GAMProId and [GAMProMnuId] = @AV14GAMProMnuId) and ([GAMRolProMnuPrm] IN ('A','D')) ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMRolProMnuPrm] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01RM2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The flag column GAMRolProMnuPrm takes two slots, its value in buf[3] and its null
               // flag in buf[4], which pushes GAMRolId to buf[5].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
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
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
         }
      }

   }

}
