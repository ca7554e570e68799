/*
 * Defines the single SQL cursor that reads a repository row by id. The statement and its typed
 * parameter are built once into a static array that all instances share. setParameters binds the
 * id, and getResults copies the id, upgrade and version columns, with their null flags, into the
 * caller's buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamsetremusr__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are built only on first use; later calls reuse the same static array.
         if ( def == null )
         {
            Object[] prmP01IT2 ;
            prmP01IT2 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0}
            } ;
            // NOLOCK lets the read go ahead without waiting on writers' locks, so it may see
            // uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P01IT2", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IT2,1, GxCacheFrequency.OFF ,true,true )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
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
                  // The single parameter is the repository id, declared as an int in the cursor
                  // definition.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
