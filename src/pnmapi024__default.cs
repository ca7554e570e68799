/*
 * Supplies the SQL Server statements and the parameter and result mappings for a page instance's
 * property rows in NMPAGEINSTWCPROPERTY and for their NMPAGEINSTWCPROPERTYVALUES and
 * NMPAGEINSTWCPROPERTYLNG child rows. All are keyed by website id, page id, page-instance id and a
 * 30-character property id. getCursors builds the static def array once and wraps it by position,
 * and that position is the cursor number used by getResults and setParameters, so adding or moving
 * a statement means changing all three together. In parms the key values come first, unless a
 * statement sets columns before its WHERE clause. Each nullable value occupies two slots: a null
 * flag, then the value.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnmapi024__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions before reading def, which is null until then. Query cursors wrap
      /// the four SELECT statements at positions 2, 3, 4 and 9; the rest wrap inserts, updates and
      /// deletes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
       };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance and built on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Skips the build when an earlier call already filled def.
         if ( def == null )
         {
            Object[] prmP00E32;
            // Entries are in statement order, and setParameters binds the entry at position n with
            // ordinal n. The Decimal 12,0 entry is the page-instance id, which is passed as long.
            prmP00E32 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0} ,
            new Object[] {"@NMInstPropValue",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMInstPropMultiLng",SqlDbType.Char,1,0} ,
            new Object[] {"@NMInstPropMultiValue",SqlDbType.SmallInt,4,0}
            };
            Object[] prmP00E33;
            prmP00E33 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0} ,
            new Object[] {"@NMInstPropMVId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMInstPropMVValue",SqlDbType.VarChar,40,0}
            };
            // Only the names differ from the plain four-part key list used by the deletes; the
            // types and order are the same.
            Object[] prmP00E34;
            prmP00E34 = new Object[] {
            new Object[] {"@AV16NMPIWCProp__Nmwebsiteid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV16NMPIWCProp__Nmpagid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV16NMPIWCProp__Nmpaginstid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV16NMPIWCProp__Nminstpropid",SqlDbType.Char,30,0}
            };
            Object[] prmP00E35;
            prmP00E35 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0}
            };
            Object[] prmP00E36;
            prmP00E36 = new Object[] {
            new Object[] {"@AV16NMPIWCProp__Nmwebsiteid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV16NMPIWCProp__Nmpagid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV16NMPIWCProp__Nmpaginstid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV16NMPIWCProp__Nminstpropid",SqlDbType.Char,30,0}
            };
            Object[] prmP00E37;
            prmP00E37 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0}
            };
            Object[] prmP00E38;
            // Starts with the three SET values because they come before the key columns in the
            // UPDATE text; setParameters case 6 follows this order.
            prmP00E38 = new Object[] {
            new Object[] {"@NMInstPropValue",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMInstPropMultiLng",SqlDbType.Char,1,0} ,
            new Object[] {"@NMInstPropMultiValue",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0}
            };
            Object[] prmP00E39;
            prmP00E39 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0} ,
            new Object[] {"@NMInstPropValue",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMInstPropMultiLng",SqlDbType.Char,1,0} ,
            new Object[] {"@NMInstPropMultiValue",SqlDbType.SmallInt,4,0}
            };
            Object[] prmP00E310;
            prmP00E310 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0} ,
            new Object[] {"@NMInstPropMVId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMInstPropMVValue",SqlDbType.VarChar,40,0}
            };
            Object[] prmP00E311;
            prmP00E311 = new Object[] {
            new Object[] {"@AV16NMPIWCProp__Nmwebsiteid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV16NMPIWCProp__Nmpagid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV16NMPIWCProp__Nmpaginstid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV16NMPIWCProp__Nminstpropid",SqlDbType.Char,30,0}
            };
            Object[] prmP00E312;
            prmP00E312 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0}
            };
            Object[] prmP00E313;
            prmP00E313 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0}
            };
            Object[] prmP00E314;
            prmP00E314 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstPropId",SqlDbType.Char,30,0}
            };
            // Position in this array is the cursor number. Cursors 0 and 7, and 1 and 8, are
            // identical inserts into the property and multi-value tables. Cursors 2 and 4 read the
            // same full row with NOLOCK and UPDLOCK hints, and 9 reads only the key with UPDLOCK.
            // Cursor 3 lists every multi-value row of one property, ordered by NMInstPropMVId, and
            // 5, 10, 11 and 12 delete by the four-part key. UPDLOCK keeps an update lock on the
            // row until the transaction ends; NOLOCK may read uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P00E32", "INSERT INTO [NMPAGEINSTWCPROPERTY]([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NMInstPropValue], [NMInstPropMultiLng], [NMInstPropMultiValue]) VALUES (@NMWebSiteId, @NMPagId, @NMPagInstId, @NMInstPropId, @NMInstPropValue, @NMInstPropMultiLng, @NMInstPropMultiValue)", GxErrorMask.GX_NOMASK,prmP00E32)
               ,new CursorDef("P00E33", "INSERT INTO [NMPAGEINSTWCPROPERTYVALUES]([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NMInstPropMVId], [NMInstPropMVValue]) VALUES (@NMWebSiteId, @NMPagId, @NMPagInstId, @NMInstPropId, @NMInstPropMVId, @NMInstPropMVValue)", GxErrorMask.GX_NOMASK,prmP00E33)
               ,new CursorDef("P00E34", "SELECT TOP 1 [NMInstPropId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropValue], [NMInstPropMultiLng], [NMInstPropMultiValue] FROM [NMPAGEINSTWCPROPERTY] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV16NMPIWCProp__Nmwebsiteid and [NMPagId] = @AV16NMPIWCProp__Nmpagid and [NMPagInstId] = @AV16NMPIWCProp__Nmpaginstid and [NMInstPropId] = @AV16NMPIWCProp__Nminstpropid ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E34,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00E35", "SELECT [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NMInstPropMVId], [NMInstPropMVValue] FROM [NMPAGEINSTWCPROPERTYVALUES] WITH (NOLOCK) WHERE [NMWebSiteId] = @NMWebSiteId and [NMPagId] = @NMPagId and [NMPagInstId] = @NMPagInstId and [NMInstPropId] = @NMInstPropId ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NMInstPropMVId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E35,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00E36", "SELECT TOP 1 [NMInstPropId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropValue], [NMInstPropMultiLng], [NMInstPropMultiValue] FROM [NMPAGEINSTWCPROPERTY] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV16NMPIWCProp__Nmwebsiteid and [NMPagId] = @AV16NMPIWCProp__Nmpagid and [NMPagInstId] = @AV16NMPIWCProp__Nmpaginstid and [NMInstPropId] = @AV16NMPIWCProp__Nminstpropid ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E36,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00E37", "DELETE FROM [NMPAGEINSTWCPROPERTYVALUES]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMPagId] = @NMPagId AND [NMPagInstId] = @NMPagInstId AND [NMInstPropId] = @NMInstPropId", GxErrorMask.GX_NOMASK,prmP00E37)
               ,new CursorDef("P00E38", "UPDATE [NMPAGEINSTWCPROPERTY] SET [NMInstPropValue]=@NMInstPropValue, [NMInstPropMultiLng]=@NMInstPropMultiLng, [NMInstPropMultiValue]=@NMInstPropMultiValue  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMPagId] = @NMPagId AND [NMPagInstId] = @NMPagInstId AND [NMInstPropId] = @NMInstPropId", GxErrorMask.GX_NOMASK,prmP00E38)
               ,new CursorDef("P00E39", "INSERT INTO [NMPAGEINSTWCPROPERTY]([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NMInstPropValue], [NMInstPropMultiLng], [NMInstPropMultiValue]) VALUES (@NMWebSiteId, @NMPagId, @NMPagInstId, @NMInstPropId, @NMInstPropValue, @NMInstPropMultiLng, @NMInstPropMultiValue)", GxErrorMask.GX_NOMASK,prmP00E39)
               ,new CursorDef("P00E310", "INSERT INTO [NMPAGEINSTWCPROPERTYVALUES]([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NMInstPropMVId], [NMInstPropMVValue]) VALUES (@NMWebSiteId, @NMPagId, @NMPagInstId, @NMInstPropId, @NMInstPropMVId, @NMInstPropMVValue)", GxErrorMask.GX_NOMASK,prmP00E310)
               ,new CursorDef("P00E311", "SELECT TOP 1 [NMInstPropId], [NMPagInstId], [NMPagId], [NMWebSiteId] FROM [NMPAGEINSTWCPROPERTY] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV16NMPIWCProp__Nmwebsiteid and [NMPagId] = @AV16NMPIWCProp__Nmpagid and [NMPagInstId] = @AV16NMPIWCProp__Nmpaginstid and [NMInstPropId] = @AV16NMPIWCProp__Nminstpropid ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E311,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00E312", "DELETE FROM [NMPAGEINSTWCPROPERTYLNG]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMPagId] = @NMPagId AND [NMPagInstId] = @NMPagInstId AND [NMInstPropId] = @NMInstPropId", GxErrorMask.GX_NOMASK,prmP00E312)
               ,new CursorDef("P00E313", "DELETE FROM [NMPAGEINSTWCPROPERTYVALUES]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMPagId] = @NMPagId AND [NMPagInstId] = @NMPagInstId AND [NMInstPropId] = @NMInstPropId", GxErrorMask.GX_NOMASK,prmP00E313)
               ,new CursorDef("P00E314", "DELETE FROM [NMPAGEINSTWCPROPERTY]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMPagId] = @NMPagId AND [NMPagInstId] = @NMPagInstId AND [NMInstPropId] = @NMInstPropId", GxErrorMask.GX_NOMASK,prmP00E314)
            };
         }
      }

      /// <summary>
      /// Fills the caller's one-element typed arrays in buf from the current row, following the
      /// cursor's select list. A nullable column is followed by a bool slot that says whether it
      /// was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The two single-row property reads share one select list. The slots hold the
               // property id (30 fixed characters), the page-instance id as long, the page id and
               // the website id. Then come NMInstPropValue, NMInstPropMultiLng and
               // NMInstPropMultiValue, each with its null flag in the next slot, for ten slots in
               // all.
               case 2 :
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((short[]) buf[8])[0] = rslt.getShort(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  return;
               // Multi-value rows follow their own select list, so buf[0] is the website id here
               // rather than the property id as in cases 2 and 4. buf[6] flags a NULL
               // NMInstPropMVValue.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // Only the four key columns are selected, so no null flags are produced. The order
               // is property id, page-instance id, page id, website id.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to statement ordinals for the chosen cursor. Each case expects its own layout,
      /// and a slot of the wrong boxed type makes the unboxing cast throw InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Property inserts: the four key values are in parms[0] to parms[3], then flag and
               // value pairs for NMInstPropValue (4, 5), NMInstPropMultiLng (6, 7) and
               // NMInstPropMultiValue (8, 9). For example, {1, 2, 30L, p, false, v, true, null,
               // false, (short)3} binds ordinals 5 to 7 as v, NULL and 3. A true flag leaves its
               // value slot unread.
               case 0 :
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[9]);
                  }
                  return;
               // Multi-value inserts: the key is in parms[0] to parms[3] and NMInstPropMVId is in
               // parms[4] with no null flag. The flag for NMInstPropMVValue is in parms[5] and its
               // text in parms[6].
               case 1 :
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[6]);
                  }
                  return;
               // These statements filter on the four-part key alone, so parms holds just website
               // id, page id, page-instance id and property id.
               case 2 :
               case 3 :
               case 4 :
               case 5 :
               case 9 :
               case 10 :
               case 11 :
               case 12 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // The UPDATE puts its SET values first: flag and value pairs in parms[0] to
               // parms[5] for NMInstPropValue, NMInstPropMultiLng and NMInstPropMultiValue. The
               // key follows in parms[6] to parms[9], bound as ordinals 4 to 7.
               case 6 :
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
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[5]);
                  }
                  stmt.SetParameter(4, (int)parms[6]);
                  stmt.SetParameter(5, (int)parms[7]);
                  stmt.SetParameter(6, (long)parms[8]);
                  stmt.SetParameter(7, (string)parms[9]);
                  return;
         }
      }

   }

}
