/*
 * Defines the five read-only queries that the blocked-user report runs, how their parameters are
 * bound and how their rows are read back. A data store provider gets the cursor list from
 * getCursors, calls setParameters with the values that executePrivate passes, and calls getResults
 * for each row. Cursor positions 0 to 4 correspond to P01UB2 through P01UB6. They must stay
 * aligned across the definitions, the two switch statements and the buffer layout that the caller
 * registers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamlstusrblocked__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// The definitions are built on first use and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter entry starts with its @ name and SQL type. The user and session ids
            // are declared as Decimal entries but are bound from long values in setParameters.
            Object[] prmP01UB2 ;
            prmP01UB2 = new Object[] {
            new Object[] {"@AV8GAMUsrBlockedParms__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMUsrBlockedParms__Gamusrid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV11GAMAudActId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP01UB3 ;
            prmP01UB3 = new Object[] {
            new Object[] {"@AV8GAMUsrBlockedParms__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMUsrBlocked__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV9GAMUsrBlocked__Gamusrsesid",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01UB4 ;
            prmP01UB4 = new Object[] {
            new Object[] {"@AV8GAMUsrBlockedParms__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMUsrBlocked__Gamusrsesdate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@AV9GAMUsrBlocked__Gamusrsesid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV12UsrLogin",SqlDbType.VarChar,256,0}
            } ;
            Object[] prmP01UB5 ;
            prmP01UB5 = new Object[] {
            new Object[] {"@AV8GAMUsrBlockedParms__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV12UsrLogin",SqlDbType.VarChar,256,0}
            } ;
            Object[] prmP01UB6 ;
            prmP01UB6 = new Object[] {
            new Object[] {"@AV8GAMUsrBlockedParms__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMUsrBlockedParms__Gamusrid",SqlDbType.Decimal,12,0}
            } ;
            // P01UB2 uses TOP 1 with GAMAudId descending, so it returns only the newest audit row
            // for the repository, user key and action. P01UB5 joins attempts to sessions only to
            // fetch each session's IP address. P01UB5 and P01UB6 sort by session date and id
            // descending, so lists come out newest first.
            def= new CursorDef[] {
                new CursorDef("P01UB2", "SELECT TOP 1 [GAMAudDate], [GAMAudUsrSesDate], [GAMAudUsrSesId], [GAMRepId], [GAMAudActKey1], [GAMAudActId], [GAMAudId] FROM [GAMAUD] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMUsrBlockedParms__Gamrepid and [GAMAudActKey1] = @AV8GAMUsrBlockedParms__Gamusrid and [GAMAudActId] = @AV11GAMAudActId ORDER BY [GAMRepId], [GAMAudActKey1], [GAMAudId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01UB2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01UB3", "SELECT [GAMUsrSesIniURL], [GAMUsrSesIPAdd], [GAMBrwId], [GAMUsrSesLogDate], [GAMUsrSesUsrId], [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId] FROM [GAMUSRSES] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMUsrBlockedParms__Gamrepid and [GAMUsrSesDate] = @AV9GAMUsrBlocked__Gamusrsesdate and [GAMUsrSesId] = @AV9GAMUsrBlocked__Gamusrsesid ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01UB3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01UB4", "SELECT [GAMUsrSesAttQtyLog], [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesAttUsrLog] FROM [GAMUSRSESATT] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMUsrBlockedParms__Gamrepid and [GAMUsrSesDate] = @AV9GAMUsrBlocked__Gamusrsesdate and [GAMUsrSesId] = @AV9GAMUsrBlocked__Gamusrsesid and [GAMUsrSesAttUsrLog] = @AV12UsrLogin ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesAttUsrLog] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01UB4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01UB5", "SELECT T1.[GAMUsrSesDate], T1.[GAMUsrSesId], T2.[GAMUsrSesIPAdd], T1.[GAMRepId], T1.[GAMUsrSesAttUsrLog] FROM ([GAMUSRSESATT] T1 WITH (NOLOCK) INNER JOIN [GAMUSRSES] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMUsrSesDate] = T1.[GAMUsrSesDate] AND T2.[GAMUsrSesId] = T1.[GAMUsrSesId]) WHERE T1.[GAMRepId] = @AV8GAMUsrBlockedParms__Gamrepid and T1.[GAMUsrSesAttUsrLog] = @AV12UsrLogin ORDER BY T1.[GAMRepId], T1.[GAMUsrSesDate] DESC, T1.[GAMUsrSesId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01UB5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01UB6", "SELECT [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesIPAdd], [GAMRepId], [GAMUsrSesUsrId] FROM [GAMUSRSES] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMUsrBlockedParms__Gamrepid and [GAMUsrSesUsrId] = @AV8GAMUsrBlockedParms__Gamusrid ORDER BY [GAMRepId], [GAMUsrSesUsrId], [GAMUsrSesDate] DESC, [GAMUsrSesId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01UB6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Columns are read by 1-based position into element 0 of each buffer. Trailing key
         // columns in a SELECT list are not read; for example, P01UB2 selects seven columns and
         // only the first three are copied.
         switch ( cursor )
         {
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // The session login date is nullable: its value goes to buf[3] and its null flag to
               // buf[4], which executePrivate checks before copying. The IP address is read as a
               // 40-character string.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursors 3 and 4 share one case, because both SELECT lists start with session
               // date, session id and IP address in the same types.
               case 3 :
               case 4 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Values are bound by 1-based position in the order their @ names appear in each SQL
         // text. They are cast to the types executePrivate passes: repository as int, user and
         // session ids as long, and dates through SetParameterDatetime.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // Cursor 3 binds only the repository and the normalized login, because P01UB5
               // filters attempts by login and not by user id.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
