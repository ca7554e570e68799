/*
 * Supplies the only cursor that pgamapiprorol runs as cursor 0: an INSERT of one GAMPROROL row
 * built from three integer ids. getCursors builds the definition on first use and wraps it in an
 * UpdateCursor. setParameters binds the ids by position when the cursor executes.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamapiprorol__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      /// <summary>
      /// Because the field is static, the definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01PR2 ;
            prmP01PR2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProRolProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProRolRolId",SqlDbType.Int,9,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P01PR2", "INSERT INTO [GAMPROROL] ([GAMRepId], [GAMProRolProId], [GAMProRolRolId]) VALUES (@GAMRepId, @GAMProRolProId, @GAMProRolRolId)", GxErrorMask.GX_NOMASK,prmP01PR2)
            };
         }
      }

      /// <summary>
      /// This stays empty because the INSERT returns no rows to copy.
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
                  // The order of parms is the one S111 passes: repository, program, role, which
                  // matches the VALUES list.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
