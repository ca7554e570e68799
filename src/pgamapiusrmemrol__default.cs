/*
 * Supplies the single statement used by pgamapiusrmemrol, an insert into GAMUSRMEMROL of
 * repository, user, role and order. getCursors wraps it in an UpdateCursor, and setParameters
 * binds the four values from the parms array in that same order.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamapiusrmemrol__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      /// <summary>
      /// def is static and is built once on the first getCursors call, then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01MR2 ;
            prmP01MR2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrMemRolUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrMemRolRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrMemRolOrd",SqlDbType.SmallInt,4,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P01MR2", "INSERT INTO [GAMUSRMEMROL] ([GAMRepId], [GAMUsrMemRolUsrId], [GAMUsrMemRolRolId], [GAMUsrMemRolOrd]) VALUES (@GAMRepId, @GAMUsrMemRolUsrId, @GAMUsrMemRolRolId, @GAMUsrMemRolOrd)", GxErrorMask.GX_NOMASK,prmP01MR2)
            };
         }
      }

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
                  stmt.SetParameter(1, (int)parms[0]);
                  // The user id is bound as long for the Decimal(12,0) parameter. The casts
                  // require parms to hold exactly an int, a long, an int and a short, as S111
                  // supplies them.
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
         }
      }

   }

}
