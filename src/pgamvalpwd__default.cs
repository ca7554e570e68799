/*
 * Defines the three SQL statements used for password-history and repository reads and binds their
 * parameters and results by cursor index. getCursors returns them in the order of def, so index 0
 * is the history select, 1 the history delete and 2 the repository select; setParameters and
 * getResults switch on these same indexes. The delete keys on repository, user and date, the same
 * columns the history select returns.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;

namespace com.jalnora.gxportal
{
   public class pgamvalpwd__default : DataStoreHelperBase, IDataStoreHelper
   {

      /// <summary>
      /// Static, so the three definitions are built on the first getCursors call and shared by
      /// every later instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
        cursorDefinitions();
        return new Cursor[] {
         new ForEachCursor(def[0])
        ,new UpdateCursor(def[1])
        ,new ForEachCursor(def[2])
       };
      }
      private void cursorDefinitions()
      {
               if (def == null)
         {
            Object[] prmP00WR2;
            prmP00WR2 = new Object[] {
            new Object[] {"@AV14GAMValPwd__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV14GAMValPwd__Gamusrid",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WR3;
            prmP00WR3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrHisPwdUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrHisPwdDate",SqlDbType.DateTime,10,5}
            } ;
            Object[] prmP00WR4;
            prmP00WR4 = new Object[] {
            new Object[] {"@AV21GAMRepId",SqlDbType.Int,9,0}
            } ;
            // The history select takes an update lock and orders by date descending, so rows for
            // one repository and user arrive newest first; the repository select reads with
            // NOLOCK.
            def= new CursorDef[] {
                new CursorDef("P00WR2", "SELECT [GAMUsrHisPwdUsrId], [GAMRepId], [GAMUsrHisPwdPwd], [GAMUsrHisPwdDate] FROM [GAMUSRHISPWD] WITH (UPDLOCK) WHERE [GAMRepId] = @AV14GAMValPwd__Gamrepid and [GAMUsrHisPwdUsrId] = @AV14GAMValPwd__Gamusrid ORDER BY [GAMRepId], [GAMUsrHisPwdUsrId], [GAMUsrHisPwdDate] DESC ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WR2,1, 0 ,true,false )
               ,new CursorDef("P00WR3", "DELETE FROM [GAMUSRHISPWD]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrHisPwdUsrId] = @GAMUsrHisPwdUsrId AND [GAMUsrHisPwdDate] = @GAMUsrHisPwdDate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WR3)
               ,new CursorDef("P00WR4", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV21GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WR4,1, 0 ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 3 may be NULL, so its flag goes into buf[3] beside the string read with a
               // 254-character limit; the user id is read as a long to hold the Decimal(12)
               // column.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  return;
               // Cursor 1 is a delete and returns no rows, so it has no case here; each of the
               // three 32-character columns gets its own null flag.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 32);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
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
                  // The Decimal(12) user id parameter is bound from a long, matching the long that
                  // getResults reads.
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // Binds the three key columns so the delete removes only the history row with that
               // repository, user and date.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
