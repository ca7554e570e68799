/*
 * Inserts one audit row into [GAMAUD] through a single update cursor: getCursors builds that
 * cursor from the shared static statement list, and setParameters binds the ten column values from
 * the caller's parms array in placeholder order.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamapiaud__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Fills def on first use; indexing def[0] before this call would throw a
         // NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the statement list is built once and then reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01AU2 ;
            // Entry order follows the VALUES placeholders, which is also the order of the 1-based
            // positions setParameters binds.
            prmP01AU2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMAudId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMAudRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMAudUsrSesDate",SqlDbType.DateTime,10,8} ,
            new Object[] {"@GAMAudUsrSesId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMAudActId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMAudActKey1",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMAudActKey2",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMAudActKey3",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMAudDate",SqlDbType.DateTime,10,8}
            } ;
            def= new CursorDef[] {
                new CursorDef("P01AU2", "INSERT INTO [GAMAUD] ([GAMRepId], [GAMAudId], [GAMAudRepId], [GAMAudUsrSesDate], [GAMAudUsrSesId], [GAMAudActId], [GAMAudActKey1], [GAMAudActKey2], [GAMAudActKey3], [GAMAudDate]) VALUES (@GAMRepId, @GAMAudId, @GAMAudRepId, @GAMAudUsrSesDate, @GAMAudUsrSesId, @GAMAudActId, @GAMAudActKey1, @GAMAudActKey2, @GAMAudActKey3, @GAMAudDate)", GxErrorMask.GX_NOMASK,prmP01AU2)
            };
         }
      }

      /// <summary>
      /// The only cursor is an INSERT, which yields no rows, so there is nothing to copy into buf.
      /// </summary>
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
                  // parms[i] feeds position i+1, and no null flags are read, so every column gets
                  // a value. Decimal columns take a boxed long; a boxed int there throws
                  // InvalidCastException on unboxing.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  stmt.SetParameter(7, (long)parms[6]);
                  stmt.SetParameter(8, (long)parms[7]);
                  stmt.SetParameter(9, (long)parms[8]);
                  stmt.SetParameterDatetime(10, (DateTime)parms[9]);
                  return;
         }
      }

   }

}
