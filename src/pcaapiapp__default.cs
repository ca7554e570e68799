/*
 * Defines the six SQL statements run against the CAAPP table, where each row is keyed by one
 * application id, and binds their parameters and result columns by cursor number. One number picks
 * the same statement in def, in the array from getCursors and in the case labels of getResults and
 * setParameters. Cursor 0 inserts, 1 reads a full row under UPDLOCK, 2 updates every non-key
 * column, 3 reads only the key under UPDLOCK, 4 deletes, and 5 reads a full row under NOLOCK. The
 * locked reads let a caller hold the row's update lock while it changes or removes that row.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pcaapiapp__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first, because def is null until that has run. The selects become
      /// ForEachCursor and the insert, update and delete become UpdateCursor, each at its def
      /// index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// The field is static, so the definitions are built once and every instance of this helper
      /// shares them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MG2;
            // Insert parameters are in column order. The key is Decimal(12,0) bound from a long,
            // the flag columns are SmallInt bound from short, and the text columns are VarChar of
            // up to 40 characters.
            prmP00MG2 = new Object[] {
            new Object[] {"@CAAppId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CAAppDsc",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CAAppEstReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppAudReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppTyp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppPathFdr",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CAAppSchReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppSchIdxPath",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CAAppAutInsCert",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppCertsFdr",SqlDbType.VarChar,40,0}
            };
            Object[] prmP00MG3;
            // The read cursors name their parameter after the caller's variable, and the write
            // cursors use column names. setParameters fills each one at position 1 from parms[0].
            prmP00MG3 = new Object[] {
            new Object[] {"@AV10CAAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MG4;
            // Update parameters list the nine changed columns in SET order, then the key. The key
            // comes last because the WHERE clause follows the SET list.
            prmP00MG4 = new Object[] {
            new Object[] {"@CAAppDsc",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CAAppEstReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppAudReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppTyp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppPathFdr",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CAAppSchReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppSchIdxPath",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CAAppAutInsCert",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CAAppCertsFdr",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CAAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MG5;
            prmP00MG5 = new Object[] {
            new Object[] {"@AV10CAAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MG6;
            // The delete needs only the key.
            prmP00MG6 = new Object[] {
            new Object[] {"@CAAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MG7;
            prmP00MG7 = new Object[] {
            new Object[] {"@AV10CAAppId",SqlDbType.Decimal,12,0}
            };
            // Cursors 1 and 5 select the same ten columns in the same order, so getResults handles
            // them in one branch. They differ in lock hint: UPDLOCK holds an update lock on the
            // row until the transaction ends, while NOLOCK takes none.
            def= new CursorDef[] {
                new CursorDef("P00MG2", "INSERT INTO [CAAPP]([CAAppId], [CAAppDsc], [CAAppEstReq], [CAAppAudReq], [CAAppTyp], [CAAppPathFdr], [CAAppSchReq], [CAAppSchIdxPath], [CAAppAutInsCert], [CAAppCertsFdr]) VALUES (@CAAppId, @CAAppDsc, @CAAppEstReq, @CAAppAudReq, @CAAppTyp, @CAAppPathFdr, @CAAppSchReq, @CAAppSchIdxPath, @CAAppAutInsCert, @CAAppCertsFdr)", GxErrorMask.GX_NOMASK,prmP00MG2)
               ,new CursorDef("P00MG3", "SELECT TOP 1 [CAAppId], [CAAppDsc], [CAAppEstReq], [CAAppAudReq], [CAAppTyp], [CAAppPathFdr], [CAAppSchReq], [CAAppSchIdxPath], [CAAppAutInsCert], [CAAppCertsFdr] FROM [CAAPP] WITH (UPDLOCK) WHERE [CAAppId] = @AV10CAAppId ORDER BY [CAAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MG3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MG4", "UPDATE [CAAPP] SET [CAAppDsc]=@CAAppDsc, [CAAppEstReq]=@CAAppEstReq, [CAAppAudReq]=@CAAppAudReq, [CAAppTyp]=@CAAppTyp, [CAAppPathFdr]=@CAAppPathFdr, [CAAppSchReq]=@CAAppSchReq, [CAAppSchIdxPath]=@CAAppSchIdxPath, [CAAppAutInsCert]=@CAAppAutInsCert, [CAAppCertsFdr]=@CAAppCertsFdr  WHERE [CAAppId] = @CAAppId", GxErrorMask.GX_NOMASK,prmP00MG4)
               ,new CursorDef("P00MG5", "SELECT TOP 1 [CAAppId] FROM [CAAPP] WITH (UPDLOCK) WHERE [CAAppId] = @AV10CAAppId ORDER BY [CAAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MG5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MG6", "DELETE FROM [CAAPP]  WHERE [CAAppId] = @CAAppId", GxErrorMask.GX_NOMASK,prmP00MG6)
               ,new CursorDef("P00MG7", "SELECT TOP 1 [CAAppId], [CAAppDsc], [CAAppEstReq], [CAAppAudReq], [CAAppTyp], [CAAppPathFdr], [CAAppSchReq], [CAAppSchIdxPath], [CAAppAutInsCert], [CAAppCertsFdr] FROM [CAAPP] WITH (NOLOCK) WHERE [CAAppId] = @AV10CAAppId ORDER BY [CAAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MG7,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element arrays. In a full row, buf[0] gets
      /// the key. Each later column takes two slots, the value and then a flag that is true when
      /// the column was NULL. For example, column 6, the path folder, lands in buf[9] and its flag
      /// in buf[10].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((short[]) buf[15])[0] = rslt.getShort(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  return;
               // The key-only lock read fills just buf[0].
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// Nullable columns arrive in parms as a pair, a bool flag followed by the value. A true flag
      /// binds a NULL of the column's SQL type and leaves the value slot unread.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Insert: parms[0] is the key, and the nine pairs start at parms[1]. For example,
               // parms[1] = true binds a VarChar NULL at position 2 and ignores parms[2], while
               // parms[1] = false binds the string in parms[2].
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 8 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 9 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(9, (short)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 10 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(10, (string)parms[18]);
                  }
                  return;
               // The locked full-row read takes only the key.
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Update: the nine pairs fill parms[0] to parms[17], matching the SET list. The key
               // in parms[18] goes to position 10 for the WHERE clause and has no null flag.
               case 2 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(2, (short)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 6 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(6, (short)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 7 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 8 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 9 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[17]);
                  }
                  stmt.SetParameter(10, (long)parms[18]);
                  return;
               // Cursors 3, 4 and 5 each bind only the key from parms[0].
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
