/*
 * Defines the statements for read-then-write updates of per-site settings. Three groups follow one
 * pattern: a TOP 1 select under UPDLOCK finds one fixed-name setting row of a site, then an UPDATE
 * rewrites it or an INSERT creates it. One group targets NMWEBSITEPROP ('NMWebSiteLastWPGrp'), and
 * two target NMWEBSITEPROPNC ('NMWebSiteSearchId' and 'NMWebSiteGVSImg'). A fourth pair reads and
 * rewrites the five last-used counters on the NMWEBSITE row.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnmret073__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Selects are ForEachCursor and writes are UpdateCursor. Index n here is def[n], so
      /// positions 0, 3, 6 and 9 are reads and the rest are writes.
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
       };
      }

      /// <summary>
      /// Built once, on the first getCursors call, and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each select takes only the site id, because the setting name is a literal in its
            // SQL.
            Object[] prmP00F92;
            prmP00F92 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0}
            };
            Object[] prmP00F95;
            // UPDATE parameters list the new value first and the key columns after it, as in the
            // SET and WHERE clauses of P00F95.
            prmP00F95 = new Object[] {
            new Object[] {"@NMWebSitePropVal",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSitePropId",SqlDbType.Char,30,0}
            };
            Object[] prmP00F97;
            // INSERT parameters follow the column list instead: keys first, value last.
            prmP00F97 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSitePropId",SqlDbType.Char,30,0} ,
            new Object[] {"@NMWebSitePropVal",SqlDbType.VarChar,40,0}
            };
            Object[] prmP00F98;
            prmP00F98 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0}
            };
            Object[] prmP00F99;
            // The NMWEBSITEPROPNC update sets the value and date before the keys; its insert
            // (prmP00F911) orders site id, setting id, date, value.
            prmP00F99 = new Object[] {
            new Object[] {"@NMWebSitePropNCVal",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMWebSitePropNCDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSitePropNCId",SqlDbType.Char,30,0}
            };
            Object[] prmP00F911;
            prmP00F911 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSitePropNCId",SqlDbType.Char,30,0} ,
            new Object[] {"@NMWebSitePropNCDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMWebSitePropNCVal",SqlDbType.VarChar,40,0}
            };
            Object[] prmP00F912;
            prmP00F912 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0}
            };
            Object[] prmP00F913;
            prmP00F913 = new Object[] {
            new Object[] {"@NMWebSitePropNCVal",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMWebSitePropNCDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSitePropNCId",SqlDbType.Char,30,0}
            };
            Object[] prmP00F915;
            prmP00F915 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSitePropNCId",SqlDbType.Char,30,0} ,
            new Object[] {"@NMWebSitePropNCDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMWebSitePropNCVal",SqlDbType.VarChar,40,0}
            };
            Object[] prmP00F916;
            prmP00F916 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,9,0}
            };
            Object[] prmP00F917;
            prmP00F917 = new Object[] {
            new Object[] {"@NMWebSiteLastHTML",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSiteLastArea",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSiteLastMenu",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSiteLastPage",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSiteLastCtlg",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0}
            };
            // UPDLOCK holds an update lock on the selected row until the transaction ends. Two
            // callers doing the same read-then-write on one site therefore wait for each other
            // instead of both reading the old value.
            def= new CursorDef[] {
                new CursorDef("P00F92", "SELECT TOP 1 [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMWebSitePropId] = 'NMWebSiteLastWPGrp' ORDER BY [NMWebSiteId], [NMWebSitePropId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F92,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00F95", "UPDATE [NMWEBSITEPROP] SET [NMWebSitePropVal]=@NMWebSitePropVal  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMWebSitePropId] = @NMWebSitePropId", GxErrorMask.GX_NOMASK,prmP00F95)
               ,new CursorDef("P00F97", "INSERT INTO [NMWEBSITEPROP]([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (@NMWebSiteId, @NMWebSitePropId, @NMWebSitePropVal)", GxErrorMask.GX_NOMASK,prmP00F97)
               ,new CursorDef("P00F98", "SELECT TOP 1 [NMWebSitePropNCId], [NMWebSiteId], [NMWebSitePropNCVal], [NMWebSitePropNCDate] FROM [NMWEBSITEPROPNC] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMWebSitePropNCId] = 'NMWebSiteSearchId' ORDER BY [NMWebSiteId], [NMWebSitePropNCId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F98,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00F99", "UPDATE [NMWEBSITEPROPNC] SET [NMWebSitePropNCVal]=@NMWebSitePropNCVal, [NMWebSitePropNCDate]=@NMWebSitePropNCDate  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMWebSitePropNCId] = @NMWebSitePropNCId", GxErrorMask.GX_NOMASK,prmP00F99)
               ,new CursorDef("P00F911", "INSERT INTO [NMWEBSITEPROPNC]([NMWebSiteId], [NMWebSitePropNCId], [NMWebSitePropNCDate], [NMWebSitePropNCVal]) VALUES (@NMWebSiteId, @NMWebSitePropNCId, @NMWebSitePropNCDate, @NMWebSitePropNCVal)", GxErrorMask.GX_NOMASK,prmP00F911)
               ,new CursorDef("P00F912", "SELECT TOP 1 [NMWebSitePropNCId], [NMWebSiteId], [NMWebSitePropNCVal], [NMWebSitePropNCDate] FROM [NMWEBSITEPROPNC] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMWebSitePropNCId] = 'NMWebSiteGVSImg' ORDER BY [NMWebSiteId], [NMWebSitePropNCId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F912,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00F913", "UPDATE [NMWEBSITEPROPNC] SET [NMWebSitePropNCVal]=@NMWebSitePropNCVal, [NMWebSitePropNCDate]=@NMWebSitePropNCDate  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMWebSitePropNCId] = @NMWebSitePropNCId", GxErrorMask.GX_NOMASK,prmP00F913)
               ,new CursorDef("P00F915", "INSERT INTO [NMWEBSITEPROPNC]([NMWebSiteId], [NMWebSitePropNCId], [NMWebSitePropNCDate], [NMWebSitePropNCVal]) VALUES (@NMWebSiteId, @NMWebSitePropNCId, @NMWebSitePropNCDate, @NMWebSitePropNCVal)", GxErrorMask.GX_NOMASK,prmP00F915)
               ,new CursorDef("P00F916", "SELECT TOP 1 [NMWebSiteId], [NMWebSiteLastHTML], [NMWebSiteLastArea], [NMWebSiteLastMenu], [NMWebSiteLastPage], [NMWebSiteLastCtlg] FROM [NMWEBSITE] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID ORDER BY [NMWebSiteId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F916,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00F917", "UPDATE [NMWEBSITE] SET [NMWebSiteLastHTML]=@NMWebSiteLastHTML, [NMWebSiteLastArea]=@NMWebSiteLastArea, [NMWebSiteLastMenu]=@NMWebSiteLastMenu, [NMWebSiteLastPage]=@NMWebSiteLastPage, [NMWebSiteLastCtlg]=@NMWebSiteLastCtlg  WHERE [NMWebSiteId] = @NMWebSiteId", GxErrorMask.GX_NOMASK,prmP00F917)
            };
         }
      }

      /// <summary>
      /// Fills caller-owned one-element arrays; a nullable column is followed by its wasNull flag
      /// in the next slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00F92: the 30-character property id, the site id, and the varchar value with its
               // null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // P00F98 and P00F912 have the same columns. The date comes from getGXDate, and
               // neither the date nor the value carries a null flag.
               case 3 :
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  return;
               // P00F916: the site id, then the five counters HTML, Area, Menu, Page and Ctlg,
               // each followed by its null flag.
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  return;
         }
      }

      /// <summary>
      /// A nullable value arrives as a pair: a bool that is true for null, then the value. A
      /// null-capable parameter thus uses two parms slots, and any other parameter uses one.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Example for P00F95: parms {false, "12", 7, "NMWebSiteLastWPGrp"} binds "12", 7
               // and the property id to positions 1 to 3. With parms[0] true, position 1 is sent
               // as a VARCHAR NULL and parms[1] is ignored.
               case 1 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  return;
               // The insert's nullable value is its third parameter, so its null flag sits at
               // parms[2] and the value at parms[3].
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  return;
               // Cursors 3, 6 and 9, like cursor 0, bind only the site id at position 1.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // P00F99 and P00F913 bind value, date, site id and setting id, with no null flags.
               case 4 :
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // P00F911 and P00F915 bind in column order: site id, setting id, date, value.
               case 5 :
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 9 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Five (null flag, value) pairs in parms[0..9] map to counter positions 1 to 5, and
               // parms[10] is the site id for the WHERE clause. Example: parms[2] true sends
               // position 2 (LastArea) as INT NULL and ignores parms[3].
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
                     stmt.setNull( 3 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(3, (int)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(4, (int)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(5, (int)parms[9]);
                  }
                  stmt.SetParameter(6, (int)parms[10]);
                  return;
         }
      }

   }

}
