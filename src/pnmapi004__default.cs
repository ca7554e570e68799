/*
 * Holds the SQL statements, and the code that binds their parameters and reads their rows, for
 * work on single NMPAGAREA rows keyed by website id, area id and page-area id. It also reads the
 * NMPAGESECTOR rows for a website and page. getCursors wraps the definitions that
 * cursorDefinitions builds once into a static array. setParameters fills a statement's
 * placeholders from a flat parms array, and getResults copies a fetched row into one-element
 * buffers. Both pick their code by cursor number, which is the position in def. The INSERT appears
 * twice (cursors 0 and 3), and the single-row SELECT appears with UPDLOCK (1) and with NOLOCK (4),
 * so each pair shares its switch cases.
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
   /// they receive.
   /// </summary>
   public class pnmapi004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Populates def before indexing it. The SELECTs at 1, 4 and 5 become ForEachCursor, and the
      /// INSERTs at 0 and 3 and the UPDATE at 2 become UpdateCursor. Reordering this list without
      /// reordering def and both switches would pair a statement with the wrong binding or reading
      /// code.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// Shared by all instances and null until the first cursorDefinitions call. An entry's index
      /// is its cursor number.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Runs its body only while def is null, so the arrays below are built once. Each entry gives
      /// a placeholder's name, SqlDbType and size figures, in the order setParameters binds them.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // INSERT parameters: the three keys first, then the link columns, NMPagAreaLnkCus,
            // NMPagAreaDetPagId and NMPagAreaDetCus, in the order of the INSERT column list.
            Object[] prmP00C22;
            prmP00C22 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaLnkBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkFont",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkSize",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPagAreaLnkStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkMOBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkMOFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkMOStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkViBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkViFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkViStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkAcBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkAcFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkAcStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkCus",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagAreaDetPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaDetCus",SqlDbType.Char,1,0}
            };
            // The single-row SELECTs take website id, area id and a value named for a page id. The
            // SQL compares that value with NMPagAreaId.
            Object[] prmP00C23;
            prmP00C23 = new Object[] {
            new Object[] {"@AV9NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0}
            };
            // UPDATE parameters: the seventeen SET columns first, then the three WHERE keys as
            // entries 18 to 20. NMPagAreaDetCus (16) comes before NMPagAreaDetPagId (17), the
            // reverse of the INSERT order.
            Object[] prmP00C24;
            prmP00C24 = new Object[] {
            new Object[] {"@NMPagAreaLnkBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkFont",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkSize",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPagAreaLnkStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkMOBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkMOFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkMOStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkViBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkViFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkViStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkAcBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkAcFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkAcStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkCus",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagAreaDetCus",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagAreaDetPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaId",SqlDbType.Int,9,0}
            };
            // Same list as prmP00C22, because P00C25 is the same INSERT.
            Object[] prmP00C25;
            prmP00C25 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaLnkBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkFont",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkSize",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPagAreaLnkStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkMOBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkMOFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkMOStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkViBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkViFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkViStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkAcBC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkAcFC",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkAcStyle",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagAreaLnkCus",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagAreaDetPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaDetCus",SqlDbType.Char,1,0}
            };
            // Same three keys, in the same order, as prmP00C23.
            Object[] prmP00C26;
            prmP00C26 = new Object[] {
            new Object[] {"@AV9NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0}
            };
            // The NMPAGESECTOR query filters on website id and page id only and takes no area id.
            // It reuses the page id name that the NMPAGAREA queries compare with NMPagAreaId.
            Object[] prmP00C27;
            prmP00C27 = new Object[] {
            new Object[] {"@AV9NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV18NMPagId",SqlDbType.Int,9,0}
            };
            // Indices 0 and 3 hold identical INSERT text and parameters. Indices 1 and 4 differ
            // only in UPDLOCK versus NOLOCK and in the true/false flag after the SQL. The TOP 1
            // queries filter on the full key and return at most one row. P00C27 can return many
            // rows, ordered by NMSectId within the given website and page.
            def= new CursorDef[] {
                new CursorDef("P00C22", "INSERT INTO [NMPAGAREA]([NMWebSiteId], [NMAreaId], [NMPagAreaId], [NMPagAreaLnkBC], [NMPagAreaLnkFC], [NMPagAreaLnkFont], [NMPagAreaLnkSize], [NMPagAreaLnkStyle], [NMPagAreaLnkMOBC], [NMPagAreaLnkMOFC], [NMPagAreaLnkMOStyle], [NMPagAreaLnkViBC], [NMPagAreaLnkViFC], [NMPagAreaLnkViStyle], [NMPagAreaLnkAcBC], [NMPagAreaLnkAcFC], [NMPagAreaLnkAcStyle], [NMPagAreaLnkCus], [NMPagAreaDetPagId], [NMPagAreaDetCus]) VALUES (@NMWebSiteId, @NMAreaId, @NMPagAreaId, @NMPagAreaLnkBC, @NMPagAreaLnkFC, @NMPagAreaLnkFont, @NMPagAreaLnkSize, @NMPagAreaLnkStyle, @NMPagAreaLnkMOBC, @NMPagAreaLnkMOFC, @NMPagAreaLnkMOStyle, @NMPagAreaLnkViBC, @NMPagAreaLnkViFC, @NMPagAreaLnkViStyle, @NMPagAreaLnkAcBC, @NMPagAreaLnkAcFC, @NMPagAreaLnkAcStyle, @NMPagAreaLnkCus, @NMPagAreaDetPagId, @NMPagAreaDetCus)", GxErrorMask.GX_NOMASK,prmP00C22)
               ,new CursorDef("P00C23", "SELECT TOP 1 [NMPagAreaId], [NMAreaId], [NMWebSiteId], [NMPagAreaLnkBC], [NMPagAreaLnkFC], [NMPagAreaLnkFont], [NMPagAreaLnkSize], [NMPagAreaLnkStyle], [NMPagAreaLnkMOBC], [NMPagAreaLnkMOFC], [NMPagAreaLnkMOStyle], [NMPagAreaLnkViBC], [NMPagAreaLnkViFC], [NMPagAreaLnkViStyle], [NMPagAreaLnkAcBC], [NMPagAreaLnkAcFC], [NMPagAreaLnkAcStyle], [NMPagAreaLnkCus], [NMPagAreaDetCus], [NMPagAreaDetPagId] FROM [NMPAGAREA] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV9NMWebSiteId and [NMAreaId] = @AV8NMAreaId and [NMPagAreaId] = @AV18NMPagId ORDER BY [NMWebSiteId], [NMAreaId], [NMPagAreaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C23,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00C24", "UPDATE [NMPAGAREA] SET [NMPagAreaLnkBC]=@NMPagAreaLnkBC, [NMPagAreaLnkFC]=@NMPagAreaLnkFC, [NMPagAreaLnkFont]=@NMPagAreaLnkFont, [NMPagAreaLnkSize]=@NMPagAreaLnkSize, [NMPagAreaLnkStyle]=@NMPagAreaLnkStyle, [NMPagAreaLnkMOBC]=@NMPagAreaLnkMOBC, [NMPagAreaLnkMOFC]=@NMPagAreaLnkMOFC, [NMPagAreaLnkMOStyle]=@NMPagAreaLnkMOStyle, [NMPagAreaLnkViBC]=@NMPagAreaLnkViBC, [NMPagAreaLnkViFC]=@NMPagAreaLnkViFC, [NMPagAreaLnkViStyle]=@NMPagAreaLnkViStyle, [NMPagAreaLnkAcBC]=@NMPagAreaLnkAcBC, [NMPagAreaLnkAcFC]=@NMPagAreaLnkAcFC, [NMPagAreaLnkAcStyle]=@NMPagAreaLnkAcStyle, [NMPagAreaLnkCus]=@NMPagAreaLnkCus, [NMPagAreaDetCus]=@NMPagAreaDetCus, [NMPagAreaDetPagId]=@NMPagAreaDetPagId  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMAreaId] = @NMAreaId AND [NMPagAreaId] = @NMPagAreaId", GxErrorMask.GX_NOMASK,prmP00C24)
               ,new CursorDef("P00C25", "INSERT INTO [NMPAGAREA]([NMWebSiteId], [NMAreaId], [NMPagAreaId], [NMPagAreaLnkBC], [NMPagAreaLnkFC], [NMPagAreaLnkFont], [NMPagAreaLnkSize], [NMPagAreaLnkStyle], [NMPagAreaLnkMOBC], [NMPagAreaLnkMOFC], [NMPagAreaLnkMOStyle], [NMPagAreaLnkViBC], [NMPagAreaLnkViFC], [NMPagAreaLnkViStyle], [NMPagAreaLnkAcBC], [NMPagAreaLnkAcFC], [NMPagAreaLnkAcStyle], [NMPagAreaLnkCus], [NMPagAreaDetPagId], [NMPagAreaDetCus]) VALUES (@NMWebSiteId, @NMAreaId, @NMPagAreaId, @NMPagAreaLnkBC, @NMPagAreaLnkFC, @NMPagAreaLnkFont, @NMPagAreaLnkSize, @NMPagAreaLnkStyle, @NMPagAreaLnkMOBC, @NMPagAreaLnkMOFC, @NMPagAreaLnkMOStyle, @NMPagAreaLnkViBC, @NMPagAreaLnkViFC, @NMPagAreaLnkViStyle, @NMPagAreaLnkAcBC, @NMPagAreaLnkAcFC, @NMPagAreaLnkAcStyle, @NMPagAreaLnkCus, @NMPagAreaDetPagId, @NMPagAreaDetCus)", GxErrorMask.GX_NOMASK,prmP00C25)
               ,new CursorDef("P00C26", "SELECT TOP 1 [NMPagAreaId], [NMAreaId], [NMWebSiteId], [NMPagAreaLnkBC], [NMPagAreaLnkFC], [NMPagAreaLnkFont], [NMPagAreaLnkSize], [NMPagAreaLnkStyle], [NMPagAreaLnkMOBC], [NMPagAreaLnkMOFC], [NMPagAreaLnkMOStyle], [NMPagAreaLnkViBC], [NMPagAreaLnkViFC], [NMPagAreaLnkViStyle], [NMPagAreaLnkAcBC], [NMPagAreaLnkAcFC], [NMPagAreaLnkAcStyle], [NMPagAreaLnkCus], [NMPagAreaDetCus], [NMPagAreaDetPagId] FROM [NMPAGAREA] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV9NMWebSiteId and [NMAreaId] = @AV8NMAreaId and [NMPagAreaId] = @AV18NMPagId ORDER BY [NMWebSiteId], [NMAreaId], [NMPagAreaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C26,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00C27", "SELECT [NMSectWCType], [NMPagId], [NMWebSiteId], [NMSectSts], [NMSectId] FROM [NMPAGESECTOR] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV9NMWebSiteId and [NMPagId] = @AV18NMPagId ORDER BY [NMWebSiteId], [NMPagId], [NMSectId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C27,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf, whose elements are one-element typed arrays. A nullable
      /// column gets a value slot plus a wasNull slot, and a key column gets a single slot. Cursors
      /// 0, 2 and 3 return no rows and have no case, so nothing is written for them.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 1 and 4 select the same 20 columns. The first three (NMPagAreaId,
               // NMAreaId, NMWebSiteId, the reverse of the WHERE key order) go to buf[0] to buf[2]
               // with no flags. Columns 4 to 20 are value/flag pairs in buf[3] to buf[36], 37
               // slots in all. Column c lands at buf[2c-5]; for example, NMPagAreaLnkSize, column
               // 7, is a short at buf[9].
               case 1 :
               // NMPagAreaLnkCus and NMPagAreaDetCus are CHAR(1) columns read with getString
               // length 1 into buf[31] and buf[33]. pnmapi002__default reads the same table in
               // another column order, starting with area id and website id and ending with
               // NMPagAreaId. Buffer indices from one class therefore do not fit the other.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((string[]) buf[27])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((string[]) buf[29])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((string[]) buf[31])[0] = rslt.getString(18, 1);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((string[]) buf[33])[0] = rslt.getString(19, 1);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((int[]) buf[35])[0] = rslt.getInt(20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  return;
               // Row of P00C27. NMSectWCType and its flag go to buf[0] and buf[1], NMPagId to
               // buf[2] and NMWebSiteId to buf[3]. The CHAR(1) NMSectSts and its flag go to buf[4]
               // and buf[5], and NMSectId to buf[6]. The three id columns carry no null flag.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  return;
         }
      }

      /// <summary>
      /// Binds the placeholders of cursor number cursor from parms. A nullable column occupies two
      /// entries, a bool null flag then the value, while a key column occupies one. The offset
      /// between parameter number and parms index therefore changes wherever keys appear.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Both INSERTs (cursors 0 and 3). Parameters 1 to 3, the keys, take parms[0] to
               // parms[2] with no null check. Parameter n from 4 to 20 uses a flag at parms[2n-5]
               // and a value at parms[2n-4]. Parameter 4 (NMPagAreaLnkBC) reads parms[3] and
               // parms[4], and parameter 20 (NMPagAreaDetCus) reads parms[35] and parms[36], 37
               // entries in all.
               case 0 :
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  // A true flag binds SQL NULL with the column's declared type and leaves the
                  // paired value unread. The same pattern repeats for every nullable column below.
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[8]);
                  }
                  // NMPagAreaLnkSize is the one SmallInt column, so its value must be boxed as a
                  // short; a boxed int would fail the unboxing cast.
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 8 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 9 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 10 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(10, (string)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 11 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 12 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 13 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[22]);
                  }
                  if ( (bool)parms[23] )
                  {
                     stmt.setNull( 14 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[24]);
                  }
                  if ( (bool)parms[25] )
                  {
                     stmt.setNull( 15 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[26]);
                  }
                  if ( (bool)parms[27] )
                  {
                     stmt.setNull( 16 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(16, (string)parms[28]);
                  }
                  if ( (bool)parms[29] )
                  {
                     stmt.setNull( 17 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(17, (string)parms[30]);
                  }
                  if ( (bool)parms[31] )
                  {
                     stmt.setNull( 18 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(18, (string)parms[32]);
                  }
                  // NMPagAreaDetPagId comes before NMPagAreaDetCus here, following the INSERT
                  // column list.
                  if ( (bool)parms[33] )
                  {
                     stmt.setNull( 19 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(19, (int)parms[34]);
                  }
                  if ( (bool)parms[35] )
                  {
                     stmt.setNull( 20 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(20, (string)parms[36]);
                  }
                  return;
               // The two single-row SELECTs bind website id, area id and the page id compared with
               // NMPagAreaId, in that order, from parms[0] to parms[2].
               case 1 :
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // UPDATE (cursor 2). Parameter n from 1 to 17, the SET columns, uses a flag at
               // parms[2n-2] and a value at parms[2n-1]. Parameter 4 (NMPagAreaLnkSize) reads
               // parms[6] and parms[7] as a short, and parameter 17 (NMPagAreaDetPagId) reads
               // parms[32] and parms[33]. Like the INSERT this is 37 entries, but the keys sit at
               // the end instead of the start, so the two layouts are not interchangeable.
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
                     stmt.setNull( 2 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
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
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[9]);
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
                     stmt.setNull( 10 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(10, (string)parms[19]);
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
                     stmt.setNull( 12 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 13 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 14 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[27]);
                  }
                  if ( (bool)parms[28] )
                  {
                     stmt.setNull( 15 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[29]);
                  }
                  // NMPagAreaDetCus comes before NMPagAreaDetPagId in the UPDATE, the reverse of
                  // the INSERT order.
                  if ( (bool)parms[30] )
                  {
                     stmt.setNull( 16 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(16, (string)parms[31]);
                  }
                  if ( (bool)parms[32] )
                  {
                     stmt.setNull( 17 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(17, (int)parms[33]);
                  }
                  // The WHERE keys (website id, area id and page-area id) are bound from parms[34]
                  // to parms[36] with no null check.
                  stmt.SetParameter(18, (int)parms[34]);
                  stmt.SetParameter(19, (int)parms[35]);
                  stmt.SetParameter(20, (int)parms[36]);
                  return;
               // P00C27 binds website id from parms[0] and page id from parms[1]. It is the only
               // cursor in this class that passes no area id.
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
