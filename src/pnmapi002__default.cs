/*
 * Holds the SQL statements, and the code that binds their parameters and reads their rows, for
 * work on one NMAREA row keyed by website id and area id. The statements read that row without
 * locks, read its NMPAGAREA rows, delete rows with the same key pair from five related tables and
 * from NMAREA, read the row again under an update lock, and update or insert it. getCursors wraps
 * the definitions that cursorDefinitions builds once into a static array. setParameters fills a
 * statement's placeholders before it runs, and getResults copies a fetched row into caller
 * buffers. All three methods use the cursor number, which is the position in def, so def,
 * getCursors and both switches must stay in the same order.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Declares no instance fields; its methods depend only on the static def and on the arguments
   /// they are given.
   /// </summary>
   public class pnmapi002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because the constructors below index def, which is null
      /// until that call. The wrapper type follows the statement: the SELECTs at 0, 1 and 8 become
      /// ForEachCursor, and the DELETE, UPDATE and INSERT statements at 2 to 7, 9 and 10 become
      /// UpdateCursor. A new cursor array is built on every call, but the definitions it wraps are
      /// shared.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
       };
      }

      /// <summary>
      /// Static, so one set of definitions serves every instance, and it stays null until the first
      /// cursorDefinitions call. An entry's index is the cursor number that getResults and
      /// setParameters switch on.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Runs its body only while def is null, so the arrays below are built once. Each prm entry
      /// gives a placeholder's name, SqlDbType and two size figures, in the order setParameters
      /// binds them by number.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Every SELECT and DELETE takes the same two integer keys, website id then area id.
            // setParameters binds these as parameters 1 and 2, so this entry order has to match.
            Object[] prmP00C02;
            prmP00C02 = new Object[] {
            new Object[] {"@AV15NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C03;
            prmP00C03 = new Object[] {
            new Object[] {"@AV15NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C04;
            prmP00C04 = new Object[] {
            new Object[] {"@AV15NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C05;
            prmP00C05 = new Object[] {
            new Object[] {"@AV15NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C06;
            prmP00C06 = new Object[] {
            new Object[] {"@AV15NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C08;
            prmP00C08 = new Object[] {
            new Object[] {"@AV15NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C09;
            prmP00C09 = new Object[] {
            new Object[] {"@AV15NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C011;
            prmP00C011 = new Object[] {
            new Object[] {"@AV15NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C010;
            prmP00C010 = new Object[] {
            new Object[] {"@AV15NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMAreaId",SqlDbType.Int,9,0}
            };
            // Parameters for the UPDATE: the thirteen SET columns in the order they appear in the
            // SQL, then the two WHERE keys as entries 14 and 15. Case 9 of setParameters binds by
            // these positions.
            Object[] prmP00C012;
            prmP00C012 = new Object[] {
            new Object[] {"@NMAreaSts",SqlDbType.Char,1,0} ,
            new Object[] {"@NMAreaPubStaDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMAreaPubEndDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMAreaMailTo",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMAreaAutoIndex",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMAreaPagIdDefault",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaPagIdFrame",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaImageMO",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMAreaImage",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMAreaOrd",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaType",SqlDbType.Char,3,0} ,
            new Object[] {"@NMAreaParentId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaSitemapVisible",SqlDbType.Bit,4,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0}
            };
            // Parameters for the INSERT: the two keys first, then the other columns in the order
            // of the INSERT column list. That order is not the UPDATE's order (NMAreaImage is
            // entry 7 here and entry 9 above), so the two lists cannot be swapped.
            Object[] prmP00C013;
            prmP00C013 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaSts",SqlDbType.Char,1,0} ,
            new Object[] {"@NMAreaPubStaDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMAreaPubEndDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMAreaMailTo",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMAreaImage",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMAreaPagIdDefault",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaOrd",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaPagIdFrame",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaImageMO",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMAreaType",SqlDbType.Char,3,0} ,
            new Object[] {"@NMAreaAutoIndex",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMAreaParentId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaSitemapVisible",SqlDbType.Bit,4,0}
            };
            // Array position, not the statement name, is the cursor number. The names skip P00C07,
            // and P00C011 (the NMAREA DELETE) sits at index 7, ahead of P00C010 at index 8.
            // P00C010 repeats P00C02's query with UPDLOCK instead of NOLOCK and passes true rather
            // than false as the flag after the SQL text. Both TOP 1 queries filter on the full
            // key, so they return at most one row.
            def= new CursorDef[] {
                new CursorDef("P00C02", "SELECT TOP 1 [NMAreaId], [NMWebSiteId], [NMAreaSts], [NMAreaPubStaDate], [NMAreaPubEndDate], [NMAreaMailTo], [NMAreaAutoIndex], [NMAreaPagIdDefault], [NMAreaPagIdFrame], [NMAreaImageMO], [NMAreaImage], [NMAreaOrd], [NMAreaType], [NMAreaParentId], [NMAreaSitemapVisible] FROM [NMAREA] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV15NMWebSiteId and [NMAreaId] = @AV10NMAreaId ORDER BY [NMWebSiteId], [NMAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C02,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00C03", "SELECT [NMAreaId], [NMWebSiteId], [NMPagAreaDetCus], [NMPagAreaDetPagId], [NMPagAreaLnkCus], [NMPagAreaLnkMOStyle], [NMPagAreaLnkMOFC], [NMPagAreaLnkMOBC], [NMPagAreaLnkViStyle], [NMPagAreaLnkViFC], [NMPagAreaLnkViBC], [NMPagAreaLnkAcStyle], [NMPagAreaLnkAcFC], [NMPagAreaLnkAcBC], [NMPagAreaLnkStyle], [NMPagAreaLnkSize], [NMPagAreaLnkFont], [NMPagAreaLnkFC], [NMPagAreaLnkBC], [NMPagAreaId] FROM [NMPAGAREA] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV15NMWebSiteId and [NMAreaId] = @AV10NMAreaId ORDER BY [NMWebSiteId], [NMAreaId], [NMPagAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C03,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00C04", "DELETE FROM [NMPAGAREALNG]  WHERE [NMWebSiteId] = @AV15NMWebSiteId and [NMAreaId] = @AV10NMAreaId", GxErrorMask.GX_NOMASK,prmP00C04)
               ,new CursorDef("P00C05", "DELETE FROM [NMSITEAREALNG]  WHERE [NMWebSiteId] = @AV15NMWebSiteId and [NMAreaId] = @AV10NMAreaId", GxErrorMask.GX_NOMASK,prmP00C05)
               ,new CursorDef("P00C06", "DELETE FROM [NMAREALNG]  WHERE [NMWebSiteId] = @AV15NMWebSiteId and [NMAreaId] = @AV10NMAreaId", GxErrorMask.GX_NOMASK,prmP00C06)
               ,new CursorDef("P00C08", "DELETE FROM [NWAREAS]  WHERE [NMWebSiteId] = @AV15NMWebSiteId and [NMAreaId] = @AV10NMAreaId", GxErrorMask.GX_NOMASK,prmP00C08)
               ,new CursorDef("P00C09", "DELETE FROM [NWRESTAREAS]  WHERE [NMWebSiteId] = @AV15NMWebSiteId and [NMAreaId] = @AV10NMAreaId", GxErrorMask.GX_NOMASK,prmP00C09)
               ,new CursorDef("P00C011", "DELETE FROM [NMAREA]  WHERE [NMWebSiteId] = @AV15NMWebSiteId and [NMAreaId] = @AV10NMAreaId", GxErrorMask.GX_NOMASK,prmP00C011)
               ,new CursorDef("P00C010", "SELECT TOP 1 [NMAreaId], [NMWebSiteId], [NMAreaSts], [NMAreaPubStaDate], [NMAreaPubEndDate], [NMAreaMailTo], [NMAreaAutoIndex], [NMAreaPagIdDefault], [NMAreaPagIdFrame], [NMAreaImageMO], [NMAreaImage], [NMAreaOrd], [NMAreaType], [NMAreaParentId], [NMAreaSitemapVisible] FROM [NMAREA] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV15NMWebSiteId and [NMAreaId] = @AV10NMAreaId ORDER BY [NMWebSiteId], [NMAreaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C010,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00C012", "UPDATE [NMAREA] SET [NMAreaSts]=@NMAreaSts, [NMAreaPubStaDate]=@NMAreaPubStaDate, [NMAreaPubEndDate]=@NMAreaPubEndDate, [NMAreaMailTo]=@NMAreaMailTo, [NMAreaAutoIndex]=@NMAreaAutoIndex, [NMAreaPagIdDefault]=@NMAreaPagIdDefault, [NMAreaPagIdFrame]=@NMAreaPagIdFrame, [NMAreaImageMO]=@NMAreaImageMO, [NMAreaImage]=@NMAreaImage, [NMAreaOrd]=@NMAreaOrd, [NMAreaType]=@NMAreaType, [NMAreaParentId]=@NMAreaParentId, [NMAreaSitemapVisible]=@NMAreaSitemapVisible  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMAreaId] = @NMAreaId", GxErrorMask.GX_NOMASK,prmP00C012)
               ,new CursorDef("P00C013", "INSERT INTO [NMAREA]([NMWebSiteId], [NMAreaId], [NMAreaSts], [NMAreaPubStaDate], [NMAreaPubEndDate], [NMAreaMailTo], [NMAreaImage], [NMAreaPagIdDefault], [NMAreaOrd], [NMAreaPagIdFrame], [NMAreaImageMO], [NMAreaType], [NMAreaAutoIndex], [NMAreaParentId], [NMAreaSitemapVisible]) VALUES (@NMWebSiteId, @NMAreaId, @NMAreaSts, @NMAreaPubStaDate, @NMAreaPubEndDate, @NMAreaMailTo, @NMAreaImage, @NMAreaPagIdDefault, @NMAreaOrd, @NMAreaPagIdFrame, @NMAreaImageMO, @NMAreaType, @NMAreaAutoIndex, @NMAreaParentId, @NMAreaSitemapVisible)", GxErrorMask.GX_NOMASK,prmP00C013)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, where each element is a one-element
      /// typed array. A nullable column takes two slots: its value, then the wasNull flag read
      /// right after it. Buffer indices therefore run ahead of column numbers. Cursors with no case
      /// here return no rows, so nothing is written for them.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00C02 and P00C010 select the same 15 columns, so cursors 0 and 8 share one
               // layout of 27 slots. Columns 1 and 2 go to buf[0] and buf[1] with no flag. Columns
               // 3 to 14 fill value/flag pairs in buf[2] to buf[25], and column 15 goes to
               // buf[26]. For example, column 6 (NMAreaMailTo) lands in buf[8], with its null flag
               // in buf[9].
               case 0 :
               // getString gets lengths 1 and 3 for the CHAR columns NMAreaSts and NMAreaType,
               // matching their declared sizes. The last column, NMAreaSitemapVisible, is read
               // with getBool and has no null flag.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((int[]) buf[14])[0] = rslt.getInt(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((int[]) buf[20])[0] = rslt.getInt(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 3);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((int[]) buf[24])[0] = rslt.getInt(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((bool[]) buf[26])[0] = rslt.getBool(15);
                  return;
               // Reads the NMPAGAREA rows of P00C03 in the column order of its SELECT. Columns 1
               // and 2 (area id, website id) fill buf[0] and buf[1]. Columns 3 to 19 fill
               // value/flag pairs in buf[2] to buf[35], and column 20 (NMPagAreaId) goes to
               // buf[36] with no flag, 37 slots in all. Column c lands at buf[2c-4]; for example,
               // column 16 (NMPagAreaLnkSize), the only short, is at buf[28].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((short[]) buf[28])[0] = rslt.getShort(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((int[]) buf[36])[0] = rslt.getInt(20);
                  return;
         }
      }

      /// <summary>
      /// Binds the values for cursor number cursor from parms. Parameter numbers are 1-based
      /// positions that match the prm arrays, while parms is 0-based. For a nullable column, parms
      /// holds a bool null flag followed by the value.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursors 0 to 8 all share the same WHERE clause. Each case binds website id from
               // parms[0] as parameter 1 and area id from parms[1] as parameter 2, with no null
               // check.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // UPDATE of NMAREA. Parameter n from 1 to 12 reads a null flag at parms[2n-2] and a
               // value at parms[2n-1]; for example, parameter 4 (NMAreaMailTo) uses parms[6] and
               // parms[7]. Parameter 13 takes parms[24] directly, which shifts the later pairs by
               // one. Parameter 14 uses parms[25] and parms[26], and parameter 15 uses parms[27]
               // and parms[28], 29 entries in all.
               case 9 :
                  // When the flag is true, the column is bound as SQL NULL with its declared type
                  // and the paired value entry is not read. This pattern repeats for every
                  // nullable parameter below.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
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
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(3, (DateTime)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[7]);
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
                     stmt.setNull( 6 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(6, (int)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 7 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(7, (int)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 8 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[15]);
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
                     stmt.setNull( 10 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(10, (int)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 11 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 12 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(12, (int)parms[23]);
                  }
                  // NMAreaSitemapVisible has no null flag and is always bound as a bool. It is the
                  // one unpaired entry in this case.
                  stmt.SetParameter(13, (bool)parms[24]);
                  // Parameters 14 and 15 are the WHERE keys, website id and area id. Unlike in
                  // cursors 0 to 8, they go through the same null-flag check as the data columns.
                  if ( (bool)parms[25] )
                  {
                     stmt.setNull( 14 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(14, (int)parms[26]);
                  }
                  if ( (bool)parms[27] )
                  {
                     stmt.setNull( 15 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(15, (int)parms[28]);
                  }
                  return;
               // INSERT into NMAREA, following the column order of P00C013. Parameter n from 1 to
               // 14 uses a flag at parms[2n-2] and a value at parms[2n-1]. Parameter 1 (website
               // id) reads parms[0] and parms[1], and parameter 14 (NMAreaParentId) reads
               // parms[26] and parms[27]. Because the keys come first here, the 29-entry layout
               // differs from case 9 and the same array cannot serve both.
               case 10 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(2, (int)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(4, (DateTime)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(5, (DateTime)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[11]);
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
                     stmt.setNull( 8 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(8, (int)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 9 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(9, (int)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 10 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(10, (int)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 11 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 12 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 13 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(13, (short)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 14 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(14, (int)parms[27]);
                  }
                  // The bit column is last and unpaired, read from parms[28], so no pair follows
                  // it.
                  stmt.SetParameter(15, (bool)parms[28]);
                  return;
         }
      }

   }

}
