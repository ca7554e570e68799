/*
 * Defines the SQL Server statements used to delete page-area rows from NMPAGAREA and NMPAGAREALNG
 * and to read NMPAGESECTOR rows, and handles binding their parameters and reading their rows.
 * getCursors wraps each statement in def as a cursor. The position in that array is the cursor
 * number that setParameters and getResults switch on, so the three must stay in the same order.
 * ForEachCursor entries (2, 5, 8, 10, 12) are the SELECTs that return rows, and UpdateCursor
 * entries are the DELETEs. The SELECTs on the two page-area tables take UPDLOCK, which keeps the
 * rows they return locked for the deletes that target the same keys.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Implements IDataStoreHelper by describing statements only; it opens no connection and runs
   /// nothing itself.
   /// </summary>
   public class pnmdel002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def is filled. It returns 13 cursors, where element
      /// i wraps def[i].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
       };
      }

      /// <summary>
      /// Static, so every instance shares it. It is filled on the first cursorDefinitions call and
      /// reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the arrays only once; later calls keep the existing definitions.
         if ( def == null )
         {
            // Each parameter entry holds the placeholder name used in the SQL text, its SqlDbType
            // and two size numbers. The list order is the order in which setParameters binds
            // values.
            Object[] prmP00C82;
            prmP00C82 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9NMAreaID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMPagID",SqlDbType.Int,9,0}
            };
            Object[] prmP00C83;
            prmP00C83 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9NMAreaID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMPagID",SqlDbType.Int,9,0}
            };
            Object[] prmP00C84;
            prmP00C84 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMPagID",SqlDbType.Int,9,0}
            };
            // Mixes input-style names with @NMAreaId, but setParameters still binds three ints by
            // position for cursor 3.
            Object[] prmP00C85;
            prmP00C85 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMPagID",SqlDbType.Int,9,0}
            };
            // These are the full NMPAGAREA key columns, so the matching DELETE removes one row at
            // a time.
            Object[] prmP00C86;
            prmP00C86 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C87;
            prmP00C87 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMPagID",SqlDbType.Int,9,0}
            };
            Object[] prmP00C88;
            prmP00C88 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMPagID",SqlDbType.Int,9,0}
            };
            Object[] prmP00C89;
            prmP00C89 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C810;
            prmP00C810 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9NMAreaID",SqlDbType.Int,9,0}
            };
            // Only list with four entries; the last is a 3-character Char, bound as a string in
            // setParameters case 9.
            Object[] prmP00C811;
            prmP00C811 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaLngId",SqlDbType.Char,3,0}
            };
            Object[] prmP00C812;
            prmP00C812 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9NMAreaID",SqlDbType.Int,9,0}
            };
            Object[] prmP00C813;
            prmP00C813 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagAreaId",SqlDbType.Int,9,0}
            };
            Object[] prmP00C814;
            prmP00C814 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10NMPagID",SqlDbType.Int,9,0}
            };
            // Entry order equals cursor number. DELETEs pass only GX_NOMASK. SELECTs add
            // GX_MASKLOOPLOCK and a fixed ORDER BY on their key columns. def[9] deletes by the
            // four columns def[8] returns, and def[11] deletes by the three columns def[10]
            // returns. def[12] reads NMPAGESECTOR with NOLOCK, and its first boolean argument is
            // false where the other SELECTs pass true.
            def= new CursorDef[] {
                new CursorDef("P00C82", "DELETE FROM [NMPAGAREALNG]  WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMAreaId] = @AV9NMAreaID and [NMPagAreaId] = @AV10NMPagID", GxErrorMask.GX_NOMASK,prmP00C82)
               ,new CursorDef("P00C83", "DELETE FROM [NMPAGAREA]  WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMAreaId] = @AV9NMAreaID and [NMPagAreaId] = @AV10NMPagID", GxErrorMask.GX_NOMASK,prmP00C83)
               ,new CursorDef("P00C84", "SELECT [NMAreaId], [NMPagAreaId], [NMWebSiteId] FROM [NMPAGAREA] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMPagAreaId] = @AV10NMPagID ORDER BY [NMWebSiteId], [NMPagAreaId], [NMAreaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C84,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00C85", "DELETE FROM [NMPAGAREALNG]  WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMAreaId] = @NMAreaId and [NMPagAreaId] = @AV10NMPagID", GxErrorMask.GX_NOMASK,prmP00C85)
               ,new CursorDef("P00C86", "DELETE FROM [NMPAGAREA]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMAreaId] = @NMAreaId AND [NMPagAreaId] = @NMPagAreaId", GxErrorMask.GX_NOMASK,prmP00C86)
               ,new CursorDef("P00C87", "SELECT [NMAreaId], [NMPagAreaId], [NMWebSiteId] FROM [NMPAGAREA] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMPagAreaId] = @AV10NMPagID ORDER BY [NMWebSiteId], [NMPagAreaId], [NMAreaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C87,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00C88", "DELETE FROM [NMPAGAREALNG]  WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMAreaId] = @NMAreaId and [NMPagAreaId] = @AV10NMPagID", GxErrorMask.GX_NOMASK,prmP00C88)
               ,new CursorDef("P00C89", "DELETE FROM [NMPAGAREA]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMAreaId] = @NMAreaId AND [NMPagAreaId] = @NMPagAreaId", GxErrorMask.GX_NOMASK,prmP00C89)
               ,new CursorDef("P00C810", "SELECT [NMAreaId], [NMWebSiteId], [NMPagAreaDsc], [NMPagAreaId], [NMAreaLngId] FROM [NMPAGAREALNG] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMAreaId] = @AV9NMAreaID ORDER BY [NMWebSiteId], [NMAreaId], [NMPagAreaId], [NMAreaLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C810,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00C811", "DELETE FROM [NMPAGAREALNG]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMAreaId] = @NMAreaId AND [NMPagAreaId] = @NMPagAreaId AND [NMAreaLngId] = @NMAreaLngId", GxErrorMask.GX_NOMASK,prmP00C811)
               ,new CursorDef("P00C812", "SELECT [NMAreaId], [NMWebSiteId], [NMPagAreaId] FROM [NMPAGAREA] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMAreaId] = @AV9NMAreaID ORDER BY [NMWebSiteId], [NMAreaId], [NMPagAreaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C812,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00C813", "DELETE FROM [NMPAGAREA]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMAreaId] = @NMAreaId AND [NMPagAreaId] = @NMPagAreaId", GxErrorMask.GX_NOMASK,prmP00C813)
               ,new CursorDef("P00C814", "SELECT [NMSectWCType], [NMPagId], [NMWebSiteId], [NMSectId] FROM [NMPAGESECTOR] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMPagId] = @AV10NMPagID ORDER BY [NMWebSiteId], [NMPagId], [NMSectId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C814,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT into single-element arrays inside buf. Column numbers
      /// are 1-based in the order the SELECT lists them, and the caller must supply arrays of the
      /// matching type or the casts throw.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // DELETE cursor numbers match no case and return without touching buf.
         switch ( cursor )
         {
               // Three int columns go to buf[0..2] in SELECT order. For cursors 2 and 5 this is
               // NMAreaId, NMPagAreaId, NMWebSiteId. For cursor 10 it is NMAreaId, NMWebSiteId,
               // NMPagAreaId. The code is the same, but buf[1] and buf[2] mean different keys.
               case 2 :
               case 5 :
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Cursor 8 reads NMPagAreaDsc as varchar and stores its null flag in buf[3]. The
               // language id in column 5 is read with length 3, matching its Char(3) parameter.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 3);
                  return;
               // Cursor 12 reads NMSectWCType with length 1 plus a null flag, then NMPagId,
               // NMWebSiteId and NMSectId as ints.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  return;
         }
      }

      /// <summary>
      /// Binds parms by position: parms[0] goes to parameter 1, and so on. Each value is cast to
      /// the type its placeholder was declared with, so a wrong-typed entry throws
      /// InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Every DELETE except cursor 9 takes exactly three int keys: website, area and
               // page-area id, in the order the WHERE clause lists them.
               case 0 :
               case 1 :
               case 3 :
               case 4 :
               case 6 :
               case 7 :
               case 11 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Each SELECT binds two ints. The first is always the website id, and the second is
               // the page id (cursors 2, 5, 12) or the area id (cursors 8, 10), as its WHERE
               // clause shows.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Cursor 9 deletes one language row, so it needs a fourth key.
               case 9 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  // The language id is cast to string; a null entry is passed through without a
                  // cast error.
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               case 10 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 12 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
