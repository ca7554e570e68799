/*
 * Holds the cursors that read and write one repository's rows in the GAMREPPROPNC property table.
 * The eighteen cursors form six groups of three, in the order locking select, update, insert, and
 * most groups reuse the same three SQL strings and parameter lists. The selects use UPDLOCK, so on
 * SQL Server the rows read stay update-locked until the transaction ends. The fourth group,
 * cursors 9 to 11, selects and updates the date before the value and so has its own read and bind
 * cases. The definitions are built once into a static array.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamretid__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Every index divisible by three is a read cursor, and the other two in each group are write
      /// cursors. The index is the cursor number used in getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
       };
      }

      /// <summary>
      /// Shared by all instances and filled by the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WH2 ;
            prmP00WH2 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
            } ;
            // Order matches the placeholders in sUpd: value, date, then the key columns repository
            // and property id.
            Object[] prmP00WH3 ;
            prmP00WH3 = new Object[] {
            new Object[] {"@GAMRepPropNCVal",SqlDbType.NVarChar,400,0} ,
            new Object[] {"@GAMRepPropNCDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRepPropNCId",SqlDbType.NChar,60,0}
            } ;
            // Order matches the insert's VALUES list: repository, property id, date, value.
            Object[] prmP00WH4 ;
            prmP00WH4 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRepPropNCId",SqlDbType.NChar,60,0} ,
            new Object[] {"@GAMRepPropNCDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepPropNCVal",SqlDbType.NVarChar,400,0}
            } ;
            // Same as prmP00WH3 with date and value swapped, matching the UPDATE used only by
            // P00WH12.
            Object[] prmP00WH12 ;
            prmP00WH12 = new Object[] {
            new Object[] {"@GAMRepPropNCDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepPropNCVal",SqlDbType.NVarChar,400,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRepPropNCId",SqlDbType.NChar,60,0}
            } ;
            // Filters by repository only, so a read returns every property row of that repository
            // and update-locks the rows it reads.
            String sSel = "SELECT [GAMRepPropNCId], [GAMRepId], [GAMRepPropNCVal], [GAMRepPropNCDate] FROM [GAMREPPROPNC] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ";
            String sUpd = "UPDATE [GAMREPPROPNC] SET [GAMRepPropNCVal]=@GAMRepPropNCVal, [GAMRepPropNCDate]=@GAMRepPropNCDate  WHERE [GAMRepId] = @GAMRepId AND [GAMRepPropNCId] = @GAMRepPropNCId";
            String sIns = "INSERT INTO [GAMREPPROPNC] ([GAMRepId], [GAMRepPropNCId], [GAMRepPropNCDate], [GAMRepPropNCVal]) VALUES (@GAMRepId, @GAMRepPropNCId, @GAMRepPropNCDate, @GAMRepPropNCVal)";
            def= new CursorDef[] {
                new CursorDef("P00WH2", sSel,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WH2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WH3", sUpd, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WH3)
               ,new CursorDef("P00WH4", sIns, GxErrorMask.GX_NOMASK,prmP00WH4)
               ,new CursorDef("P00WH5", sSel,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WH2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WH6", sUpd, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WH3)
               ,new CursorDef("P00WH7", sIns, GxErrorMask.GX_NOMASK,prmP00WH4)
               ,new CursorDef("P00WH8", sSel,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WH2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WH9", sUpd, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WH3)
               ,new CursorDef("P00WH10", sIns, GxErrorMask.GX_NOMASK,prmP00WH4)
               ,new CursorDef("P00WH11", "SELECT [GAMRepPropNCId], [GAMRepId], [GAMRepPropNCDate], [GAMRepPropNCVal] FROM [GAMREPPROPNC] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WH2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WH12", "UPDATE [GAMREPPROPNC] SET [GAMRepPropNCDate]=@GAMRepPropNCDate, [GAMRepPropNCVal]=@GAMRepPropNCVal  WHERE [GAMRepId] = @GAMRepId AND [GAMRepPropNCId] = @GAMRepPropNCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WH12)
               ,new CursorDef("P00WH13", sIns, GxErrorMask.GX_NOMASK,prmP00WH4)
               ,new CursorDef("P00WH14", sSel,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WH2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WH15", sUpd, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WH3)
               ,new CursorDef("P00WH16", sIns, GxErrorMask.GX_NOMASK,prmP00WH4)
               ,new CursorDef("P00WH17", sSel,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WH2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WH18", sUpd, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WH3)
               ,new CursorDef("P00WH19", sIns, GxErrorMask.GX_NOMASK,prmP00WH4)
            };
         }
      }

      /// <summary>
      /// The property id is read as a 60-character fixed string, matching its NChar(60) parameter.
      /// Each nullable column is followed by its wasNull flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               case 3 :
               case 6 :
               case 12 :
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P00WH11 selects the date before the value, so here buf[2] is the date and buf[4]
               // the value, the reverse of the other read cursors.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

      /// <summary>
      /// For writes, a bool null flag comes before each nullable value in parms. A true flag binds
      /// SQL NULL of that column's type, and the value slot beside it is not read.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               case 3 :
               case 6 :
               case 9 :
               case 12 :
               case 15 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
               case 4 :
               case 7 :
               case 13 :
               case 16 :
                  // Example: parms {true, v, false, d, 5, "p"} sets the value to NULL and the date
                  // to d on the row with repository 5 and property id "p".
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (string)parms[5]);
                  return;
               // Cursor 10 uses the swapped list, so the date flag and date come first in parms
               // and in position.
               case 10 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (string)parms[5]);
                  return;
               // Inserts bind the two key columns directly, then the nullable date and value, each
               // governed by its null flag.
               case 2 :
               case 5 :
               case 8 :
               case 11 :
               case 14 :
               case 17 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(3, (DateTime)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[5]);
                  }
                  return;
         }
      }

   }

}
