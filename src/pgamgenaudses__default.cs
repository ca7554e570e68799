/*
 * Defines six statements over the user session tables of one repository. Cursor 0 reads every
 * GAMUSRSES row of a repository, cursor 1 inserts a session into GAMAUDSES, cursor 2 reads one
 * session's GAMUSRSESATT rows, and cursor 3 inserts such a row into GAMAUDSESATT. Cursors 4 and 5
 * delete one GAMUSRSESATT row and one GAMUSRSES row. The case numbers in getResults and
 * setParameters are indexes into the def array, so the array order, the Cursor types in getCursors
 * and both switch statements must change together.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamgenaudses__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The cursor type must fit the statement: ForEachCursor for the SELECTs at indexes 0 and
         // 2, and UpdateCursor for the inserts and deletes.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
      }

      /// <summary>
      /// Static and built once, on the first getCursors call, then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP011V2 ;
            prmP011V2 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP011V3 ;
            prmP011V3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMAudSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMAudSesSesId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMAudSesIniURL",SqlDbType.VarChar,2048,0} ,
            new Object[] {"@GAMAudSesIPAdd",SqlDbType.Char,40,0} ,
            new Object[] {"@GAMAudSesSOId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMAudSesLastAcc",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMAudSesLogDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMAudSesLogAtt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMAudSesUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMAudSesEndDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMBrwId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMAudSesSts",SqlDbType.Char,1,0}
            } ;
            Object[] prmP011V4 ;
            prmP011V4 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP011V5 ;
            prmP011V5 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMAudSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMAudSesSesId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMAudSesAttUsrLog",SqlDbType.Char,100,0} ,
            new Object[] {"@GAMAudSesAttQtyLog",SqlDbType.SmallInt,4,0}
            } ;
            Object[] prmP011V6 ;
            prmP011V6 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrSesAttUsrLog",SqlDbType.Char,100,0}
            } ;
            Object[] prmP011V7 ;
            prmP011V7 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrSesDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrSesId",SqlDbType.Decimal,12,0}
            } ;
            // UPDLOCK on both SELECTs holds update locks on the rows read until the transaction
            // ends, so another transaction cannot take an update or exclusive lock on them in the
            // meantime.
            def= new CursorDef[] {
                new CursorDef("P011V2", "SELECT [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesIniURL], [GAMUsrSesIPAdd], [GAMUsrSesSOId], [GAMUsrSesLastAcc], [GAMUsrSesLogDate], [GAMUsrSesLogAtt], [GAMUsrSesUsrId], [GAMUsrSesEndDate], [GAMUsrSesSts], [GAMBrwId], [GAMRepId] FROM [GAMUSRSES] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011V2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P011V3", "INSERT INTO [GAMAUDSES] ([GAMRepId], [GAMAudSesDate], [GAMAudSesSesId], [GAMAudSesIniURL], [GAMAudSesIPAdd], [GAMAudSesSOId], [GAMAudSesLastAcc], [GAMAudSesLogDate], [GAMAudSesLogAtt], [GAMAudSesUsrId], [GAMAudSesEndDate], [GAMBrwId], [GAMAudSesSts]) VALUES (@GAMRepId, @GAMAudSesDate, @GAMAudSesSesId, @GAMAudSesIniURL, @GAMAudSesIPAdd, @GAMAudSesSOId, @GAMAudSesLastAcc, @GAMAudSesLogDate, @GAMAudSesLogAtt, @GAMAudSesUsrId, @GAMAudSesEndDate, @GAMBrwId, @GAMAudSesSts)", GxErrorMask.GX_NOMASK,prmP011V3)
               ,new CursorDef("P011V4", "SELECT [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId], [GAMUsrSesAttUsrLog], [GAMUsrSesAttQtyLog] FROM [GAMUSRSESATT] WITH (UPDLOCK) WHERE [GAMRepId] = @GAMRepId and [GAMUsrSesDate] = @GAMUsrSesDate and [GAMUsrSesId] = @GAMUsrSesId ORDER BY [GAMRepId], [GAMUsrSesDate], [GAMUsrSesId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011V4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P011V5", "INSERT INTO [GAMAUDSESATT] ([GAMRepId], [GAMAudSesDate], [GAMAudSesSesId], [GAMAudSesAttUsrLog], [GAMAudSesAttQtyLog]) VALUES (@GAMRepId, @GAMAudSesDate, @GAMAudSesSesId, @GAMAudSesAttUsrLog, @GAMAudSesAttQtyLog)", GxErrorMask.GX_NOMASK,prmP011V5)
               ,new CursorDef("P011V6", "DELETE FROM [GAMUSRSESATT]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId AND [GAMUsrSesAttUsrLog] = @GAMUsrSesAttUsrLog", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP011V6)
               ,new CursorDef("P011V7", "DELETE FROM [GAMUSRSES]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrSesDate] = @GAMUsrSesDate AND [GAMUsrSesId] = @GAMUsrSesId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP011V7)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // GAMUsrSesDate and GAMUsrSesId, columns 1 and 2, fill buf[0] and buf[1] without
               // null flags. Columns 3 to 12 each take a value slot and then a wasNull slot, so
               // column 3 goes to buf[2] and buf[3] and column 12 to buf[20] and buf[21].
               // GAMRepId, column 13, lands in buf[22] without a flag.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((String[]) buf[4])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((String[]) buf[18])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((int[]) buf[22])[0] = rslt.getInt(13);
                  return;
               // Only column 5, GAMUsrSesAttQtyLog, is nullable here, and its flag goes to buf[5].
               // The three key columns and the GAMUsrSesAttUsrLog string, read as 100 characters,
               // fill buf[0] to buf[3].
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 100);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The session scan needs only the repository id.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // For each nullable column, parms holds a null flag followed by a value. For
               // parameter n from 4 to 12, the flag is parms[2n-5] and the value is parms[2n-4].
               // For n = 4, a true parms[3] sends SQL NULL, and parms[4] is then ignored.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (String)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(5, (String)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(6, (short)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 7 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(7, (DateTime)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 8 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(8, (DateTime)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 9 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(9, (short)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 10 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(10, (long)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 11 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(11, (DateTime)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 12 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(12, (short)parms[20]);
                  }
                  // GAMAudSesSts has no null flag, and its value is the last entry, parms[21], so
                  // case 1 expects 22 entries.
                  stmt.SetParameter(13, (String)parms[21]);
                  return;
               // Cursors 2 and 5 both take only the three session keys (repository, session date
               // and session id) in the same order, so they share one binding case.
               case 2 :
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               // The three keys come first, then the GAMAudSesAttUsrLog string. The quantity
               // parameter is nullable, with its flag in parms[4] and its value in parms[5].
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[5]);
                  }
                  return;
               // The delete of one GAMUSRSESATT row adds GAMUsrSesAttUsrLog as a fourth key,
               // matching the WHERE clause of P011V6.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  return;
         }
      }

   }

}
