/*
 * Defines eight SQL statements. Six maintain CACTYP rows, each keyed by an application id together
 * with a type id, and two read the CAAPP row for an application id. One number picks the statement
 * in def, getCursors, getResults and setParameters. Cursors 0 and 2 read an application's id and
 * path folder, 1 inserts a type, 3 reads a full type row under UPDLOCK, 4 updates it, 5 reads the
 * key under UPDLOCK, 6 deletes, and 7 reads a full row under NOLOCK. Each parameter list must
 * follow its own statement's order, and that order differs between the insert, the update and the
 * selects.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pcaapictyp__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The two CAAPP reads and the three CACTYP selects become ForEachCursor, and the insert,
      /// update and delete become UpdateCursor, each at its def index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      /// <summary>
      /// The field is static, so the definitions are built on first call and every instance shares
      /// them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MN2;
            // CAAppId is compared with the type's application id variable, so this read finds the
            // CAAPP row for the application that the type belongs to.
            prmP00MN2 = new Object[] {
            new Object[] {"@AV13CACtypAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MN3;
            // Insert parameters follow the INSERT column list: the type id and application id
            // first, then the remaining eleven columns in the order the statement names them.
            prmP00MN3 = new Object[] {
            new Object[] {"@CACtypId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CACtypAppId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CACtypDsc",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CATplId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CACtypSto",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypRssReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypAudReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypVerReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypTmeOut",SqlDbType.Int,9,0} ,
            new Object[] {"@CACtypPathFdr",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CATplAppId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CACtypSigReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypSchReq",SqlDbType.SmallInt,4,0}
            };
            Object[] prmP00MN4;
            prmP00MN4 = new Object[] {
            new Object[] {"@AV13CACtypAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MN5;
            // Declared with the type id before the application id. Position 1 in setParameters
            // therefore binds the type id, even though the WHERE clause and the result row put the
            // application id first.
            prmP00MN5 = new Object[] {
            new Object[] {"@AV14CACtypId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV13CACtypAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MN6;
            // Update parameters follow the SET list. It names CACtypAudReq before CACtypRssReq and
            // CACtypSchReq before CACtypSigReq, the reverse of the insert, and ends with the two
            // key parts for the WHERE clause.
            prmP00MN6 = new Object[] {
            new Object[] {"@CATplId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CATplAppId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CACtypDsc",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CACtypSto",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypAudReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypRssReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypVerReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypTmeOut",SqlDbType.Int,9,0} ,
            new Object[] {"@CACtypPathFdr",SqlDbType.VarChar,40,0} ,
            new Object[] {"@CACtypSchReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypSigReq",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CACtypId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CACtypAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MN7;
            prmP00MN7 = new Object[] {
            new Object[] {"@AV14CACtypId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV13CACtypAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MN8;
            // Delete keys follow the WHERE order: type id first, then application id.
            prmP00MN8 = new Object[] {
            new Object[] {"@CACtypId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CACtypAppId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00MN9;
            prmP00MN9 = new Object[] {
            new Object[] {"@AV14CACtypId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV13CACtypAppId",SqlDbType.Decimal,12,0}
            };
            // Cursors 0 and 2 share the same SQL text and parameter, so the bind and read code
            // treats them alike. Cursors 3 and 7 select the same 13 columns in the same order and
            // differ only in lock hint. UPDLOCK holds the row's update lock until the transaction
            // ends, so a change made through cursors 4 or 6 sees the row as it was read.
            def= new CursorDef[] {
                new CursorDef("P00MN2", "SELECT TOP 1 [CAAppId], [CAAppPathFdr] FROM [CAAPP] WITH (NOLOCK) WHERE [CAAppId] = @AV13CACtypAppId ORDER BY [CAAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MN2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MN3", "INSERT INTO [CACTYP]([CACtypId], [CACtypAppId], [CACtypDsc], [CATplId], [CACtypSto], [CACtypRssReq], [CACtypAudReq], [CACtypVerReq], [CACtypTmeOut], [CACtypPathFdr], [CATplAppId], [CACtypSigReq], [CACtypSchReq]) VALUES (@CACtypId, @CACtypAppId, @CACtypDsc, @CATplId, @CACtypSto, @CACtypRssReq, @CACtypAudReq, @CACtypVerReq, @CACtypTmeOut, @CACtypPathFdr, @CATplAppId, @CACtypSigReq, @CACtypSchReq)", GxErrorMask.GX_NOMASK,prmP00MN3)
               ,new CursorDef("P00MN4", "SELECT TOP 1 [CAAppId], [CAAppPathFdr] FROM [CAAPP] WITH (NOLOCK) WHERE [CAAppId] = @AV13CACtypAppId ORDER BY [CAAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MN4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MN5", "SELECT TOP 1 [CACtypAppId], [CACtypId], [CATplId], [CATplAppId], [CACtypDsc], [CACtypSto], [CACtypAudReq], [CACtypRssReq], [CACtypVerReq], [CACtypTmeOut], [CACtypPathFdr], [CACtypSchReq], [CACtypSigReq] FROM [CACTYP] WITH (UPDLOCK) WHERE [CACtypAppId] = @AV13CACtypAppId and [CACtypId] = @AV14CACtypId ORDER BY [CACtypAppId], [CACtypId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MN5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MN6", "UPDATE [CACTYP] SET [CATplId]=@CATplId, [CATplAppId]=@CATplAppId, [CACtypDsc]=@CACtypDsc, [CACtypSto]=@CACtypSto, [CACtypAudReq]=@CACtypAudReq, [CACtypRssReq]=@CACtypRssReq, [CACtypVerReq]=@CACtypVerReq, [CACtypTmeOut]=@CACtypTmeOut, [CACtypPathFdr]=@CACtypPathFdr, [CACtypSchReq]=@CACtypSchReq, [CACtypSigReq]=@CACtypSigReq  WHERE [CACtypId] = @CACtypId AND [CACtypAppId] = @CACtypAppId", GxErrorMask.GX_NOMASK,prmP00MN6)
               ,new CursorDef("P00MN7", "SELECT TOP 1 [CACtypAppId], [CACtypId] FROM [CACTYP] WITH (UPDLOCK) WHERE [CACtypAppId] = @AV13CACtypAppId and [CACtypId] = @AV14CACtypId ORDER BY [CACtypAppId], [CACtypId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MN7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MN8", "DELETE FROM [CACTYP]  WHERE [CACtypId] = @CACtypId AND [CACtypAppId] = @CACtypAppId", GxErrorMask.GX_NOMASK,prmP00MN8)
               ,new CursorDef("P00MN9", "SELECT TOP 1 [CACtypAppId], [CACtypId], [CATplId], [CATplAppId], [CACtypDsc], [CACtypSto], [CACtypAudReq], [CACtypRssReq], [CACtypVerReq], [CACtypTmeOut], [CACtypPathFdr], [CACtypSchReq], [CACtypSigReq] FROM [CACTYP] WITH (NOLOCK) WHERE [CACtypAppId] = @AV13CACtypAppId and [CACtypId] = @AV14CACtypId ORDER BY [CACtypAppId], [CACtypId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MN9,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Fills the caller's one-element arrays from the current row. For cursors 3 and 7, the two
      /// key parts take buf[0] and buf[1] without null flags. Each of the other eleven columns
      /// takes a value slot followed by a NULL flag. For example, the timeout in column 10 is read
      /// as an int into buf[16], with its flag in buf[17].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Application id goes in buf[0], and the path folder and its NULL flag go in buf[1]
               // and buf[2].
               case 0 :
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // The template id and template application id are read as longs with their own NULL
               // flags, since a type row can hold either as NULL.
               case 3 :
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((int[]) buf[16])[0] = rslt.getInt(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  return;
               // Key-only lock read: application id, then type id, as selected.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Nullable values come in parms as a bool flag followed by the value. A true flag binds a
      /// NULL of the column's SQL type, and the value slot is not read.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursor 0 binds only the application id.
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Insert: parms[0] and parms[1] are the type id and application id, followed by
               // eleven flag-value pairs from parms[2]. For example, parms[4] = true binds a
               // Decimal NULL for the template id at position 4 and ignores parms[5].
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(4, (long)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 6 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(6, (short)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 8 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[13]);
                  }
                  // The timeout is bound as Int from an int, unlike the short flags around it. A
                  // value outside the int range cannot reach this call.
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 9 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(9, (int)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 10 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(10, (string)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 11 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(11, (long)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 12 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(12, (short)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 13 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(13, (short)parms[23]);
                  }
                  return;
               // Cursor 2 repeats cursor 0's binding for the same CAAPP read.
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Full-row lock read: parms[0] binds @AV14CACtypId and parms[1] binds
               // @AV13CACtypAppId, following the declaration order rather than the WHERE order.
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // Update: eleven pairs in parms[0] to parms[21] follow the SET list, starting with
               // the two nullable template ids. Then parms[22] and parms[23] bind the type id and
               // the application id for the WHERE clause.
               case 4 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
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
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[9]);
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
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 8 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(8, (int)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 9 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 10 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(10, (short)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 11 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(11, (short)parms[21]);
                  }
                  // The key parts come last and have no null flag, because a row is always matched
                  // on both.
                  stmt.SetParameter(12, (long)parms[22]);
                  stmt.SetParameter(13, (long)parms[23]);
                  return;
               // Cursors 5, 6 and 7 each bind the type id, then the application id. For 5 and 7
               // this is the declared order of their parameters, and for 6 it is the WHERE order
               // of the delete.
               case 5 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 7 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
