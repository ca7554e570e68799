/*
 * Defines the one read cursor of a procedure that looks up a user's audit records. P01WV2 returns
 * the GAMAUD row with the highest GAMAudId for a repository, matching the user id against
 * GAMAudActKey1. setParameters binds those two values, and getResults copies each column into the
 * caller's buffers, pairing each nullable column with a wasNull flag.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamchktimeoutusrdis__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// def is static and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01WV2 ;
            prmP01WV2 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // TOP 1 with GAMAudId DESC keeps only the newest audit row. For repository 1 and user
            // 42 with audit ids 10, 11 and 15, only row 15 comes back. NOLOCK reads without shared
            // locks, so uncommitted rows can be returned.
            def= new CursorDef[] {
                new CursorDef("P01WV2", "SELECT TOP 1 [GAMAudRepId], [GAMAudActKey1], [GAMAudActId], [GAMRepId], [GAMAudUsrSesDate], [GAMAudUsrSesId], [GAMAudDate], [GAMAUdActKey4], [GAMAudActKey3], [GAMAudActKey2], [GAMAudId] FROM [GAMAUD] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMAudActKey1] = @AV9GAMUsrId ORDER BY [GAMRepId], [GAMAudActKey1], [GAMAudId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WV2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each nullable column takes two slots, its value and then its wasNull flag.
               // GAMRepId (column 4) and GAMAudId (column 11) have no flag, so the indexes shift:
               // column 4 goes to buf[6], column 5 goes to buf[7] with its flag in buf[8], and
               // column 11 ends at buf[19].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((long[]) buf[15])[0] = rslt.getLong(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((long[]) buf[17])[0] = rslt.getLong(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((long[]) buf[19])[0] = rslt.getLong(11);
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
                  // The user id is bound as long for the Decimal(12,0) parameter. Both casts need
                  // parms entries of exactly int and long.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
