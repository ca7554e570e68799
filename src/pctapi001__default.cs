/*
 * SQL helper for channel maintenance. It defines thirteen cursors over CTCHANNEL, CTSUBCHANNEL and
 * CTSUBCHANCAT, binds their parameters and copies their rows into buffers. Cursor 0 is the only
 * dynamic cursor: getDynamicStatement routes it to conditional_P00772, which returns the SQL text
 * and a skip-flag array, and setParameters case 0 binds only the values whose flag is 0. All other
 * cursors use fixed SQL from cursorDefinitions. The cursor number is the shared key, so the
 * position in getCursors, the index in def, and the case in getResults and setParameters must all
 * agree.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pctapi001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The channel of the site, area and page; of the given channel type only when a type is
      /// given.
      /// </summary>
      protected Object[] conditional_P00772( IGxContext context ,
                                             String AV39type ,
                                             String A613CTChanTypId ,
                                             int AV9WebSiteId ,
                                             int AV8AreaId ,
                                             int AV13PagId ,
                                             int A46NMWebSiteId ,
                                             int A96NMAreaId ,
                                             int A215NMPagId )
      {
         // The site, area and page filters are always added; only the channel type filter is
         // optional.
         String sWhereString = "";
         String scmdbuf;
         // One flag per parameter, in the order of prmP00772, where 1 means the parameter is left
         // unbound. Only index 3, the type, is ever set here.
         short[] GXv_int1 = new short[4] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [NMPagId], [NMAreaId], [NMWebSiteId], [CTChanTypId], [CTChannelId] FROM [CTCHANNEL] WITH (NOLOCK)";
         sWhereString = sWhereString + " WHERE ([NMWebSiteId] = @AV9WebSiteId and [NMAreaId] = @AV8AreaId and [NMPagId] = @AV13PagId)";
         // The type is right-trimmed first, so a type of only blanks counts as no type. Example: "
         // " leaves three conditions in the WHERE and the flags [0,0,0,1].
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39type)) )
         {
            sWhereString = sWhereString + " and ([CTChanTypId] = @AV39type)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [CTChannelId]";
         // Element 0 is the SQL text and element 1 is the flag array. These match the four short
         // flags that setParameters case 0 reads from parms[0] to parms[3].
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // dynConstraints are cast in the order of the conditional_P00772 signature:
                     // type, channel type, the three location variables, and then the three row
                     // ids.
                     return conditional_P00772(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
         }
         // Every other cursor number falls back to the base class implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Selects get a ForEachCursor, and inserts, updates and deletes get an UpdateCursor. The
         // array position is the cursor number that callers pass and that the switches below test.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is built once on first use and kept in a static field shared by all instances.
         if ( def == null )
         {
            // Declared order for cursor 0. The type parameter comes last, so dropping it leaves
            // the first three placeholder positions unchanged.
            Object[] prmP00772;
            prmP00772 = new Object[] {
            new Object[] {"@AV9WebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8AreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13PagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV39type",SqlDbType.Char,40,0}
            };
            Object[] prmP00773;
            prmP00773 = new Object[] {
            new Object[] {"@AV9WebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8AreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13PagId",SqlDbType.Int,9,0}
            };
            // The insert parameters follow the INSERT column order: channel id, 3-character type,
            // 1-character status, then site, area and page ids.
            Object[] prmP00774;
            prmP00774 = new Object[] {
            new Object[] {"@CTChannelId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CTChanTypId",SqlDbType.Char,3,0} ,
            new Object[] {"@CTChanStatus",SqlDbType.Char,1,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMAreaId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0}
            };
            // Status update for one channel, keyed by channel id. The status is declared Char(40)
            // here, while the INSERT declares the column as Char(1).
            Object[] prmP00775;
            prmP00775 = new Object[] {
            new Object[] {"@AV20statuspage",SqlDbType.Char,40,0} ,
            new Object[] {"@AV11CTChannelId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00776;
            prmP00776 = new Object[] {
            new Object[] {"@AV11CTChannelId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00777;
            prmP00777 = new Object[] {
            new Object[] {"@AV11CTChannelId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV19sectid",SqlDbType.Int,9,0}
            };
            // Subchannel insert in column order: subchannel id, parent channel id, 1-character
            // status, section id.
            Object[] prmP00778;
            prmP00778 = new Object[] {
            new Object[] {"@CTSubChanId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CTChannelId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CTSubChanSts",SqlDbType.Char,1,0} ,
            new Object[] {"@NMSectId",SqlDbType.Int,9,0}
            };
            // Channel id and section id; the same pair keys P007711 and, with the status placed
            // before them, P007714.
            Object[] prmP00779;
            prmP00779 = new Object[] {
            new Object[] {"@AV11CTChannelId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV19sectid",SqlDbType.Int,9,0}
            };
            Object[] prmP007710;
            prmP007710 = new Object[] {
            new Object[] {"@CTSubChanCatId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP007711;
            prmP007711 = new Object[] {
            new Object[] {"@AV11CTChannelId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV19sectid",SqlDbType.Int,9,0}
            };
            Object[] prmP007712;
            prmP007712 = new Object[] {
            new Object[] {"@AV11CTChannelId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP007713;
            prmP007713 = new Object[] {
            new Object[] {"@AV11CTChannelId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP007714;
            prmP007714 = new Object[] {
            new Object[] {"@AV20statuspage",SqlDbType.Char,40,0} ,
            new Object[] {"@AV11CTChannelId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV19sectid",SqlDbType.Int,9,0}
            };
            // Selects read with NOLOCK, except that P00779 takes UPDLOCK on the CTSUBCHANCAT side
            // of its join. P00776 and P007713 issue the same DELETE of one channel by id.
            def= new CursorDef[] {
                new CursorDef("P00772", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00772,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00773", "SELECT [NMPagId], [NMAreaId], [NMWebSiteId], [CTChanStatus], [CTChannelId] FROM [CTCHANNEL] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV9WebSiteId and [NMAreaId] = @AV8AreaId and [NMPagId] = @AV13PagId ORDER BY [CTChannelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00773,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00774", "INSERT INTO [CTCHANNEL]([CTChannelId], [CTChanTypId], [CTChanStatus], [NMWebSiteId], [NMAreaId], [NMPagId]) VALUES (@CTChannelId, @CTChanTypId, @CTChanStatus, @NMWebSiteId, @NMAreaId, @NMPagId)", GxErrorMask.GX_NOMASK,prmP00774)
               ,new CursorDef("P00775", "UPDATE [CTCHANNEL] SET [CTChanStatus]=@AV20statuspage  WHERE [CTChannelId] = @AV11CTChannelId", GxErrorMask.GX_NOMASK,prmP00775)
               ,new CursorDef("P00776", "DELETE FROM [CTCHANNEL]  WHERE [CTChannelId] = @AV11CTChannelId", GxErrorMask.GX_NOMASK,prmP00776)
               ,new CursorDef("P00777", "SELECT [NMSectId], [CTChannelId], [CTSubChanId] FROM [CTSUBCHANNEL] WITH (NOLOCK) WHERE [CTChannelId] = @AV11CTChannelId and [NMSectId] = @AV19sectid ORDER BY [CTSubChanId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00777,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00778", "INSERT INTO [CTSUBCHANNEL]([CTSubChanId], [CTChannelId], [CTSubChanSts], [NMSectId]) VALUES (@CTSubChanId, @CTChannelId, @CTSubChanSts, @NMSectId)", GxErrorMask.GX_NOMASK,prmP00778)
               ,new CursorDef("P00779", "SELECT T2.[NMSectId], T2.[CTChannelId], T1.[CTSubChanCatId] FROM ([CTSUBCHANCAT] T1 WITH (UPDLOCK) INNER JOIN [CTSUBCHANNEL] T2 WITH (NOLOCK) ON T2.[CTSubChanId] = T1.[CTSubChanId]) WHERE T2.[CTChannelId] = @AV11CTChannelId and T2.[NMSectId] = @AV19sectid ORDER BY T1.[CTSubChanCatId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00779,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007710", "DELETE FROM [CTSUBCHANCAT]  WHERE [CTSubChanCatId] = @CTSubChanCatId", GxErrorMask.GX_NOMASK,prmP007710)
               ,new CursorDef("P007711", "DELETE FROM [CTSUBCHANNEL]  WHERE [CTChannelId] = @AV11CTChannelId and [NMSectId] = @AV19sectid", GxErrorMask.GX_NOMASK,prmP007711)
               ,new CursorDef("P007712", "SELECT [CTChannelId], [CTSubChanSts], [CTSubChanId] FROM [CTSUBCHANNEL] WITH (NOLOCK) WHERE [CTChannelId] = @AV11CTChannelId ORDER BY [CTSubChanId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007712,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007713", "DELETE FROM [CTCHANNEL]  WHERE [CTChannelId] = @AV11CTChannelId", GxErrorMask.GX_NOMASK,prmP007713)
               ,new CursorDef("P007714", "UPDATE [CTSUBCHANNEL] SET [CTSubChanSts]=@AV20statuspage  WHERE [CTChannelId] = @AV11CTChannelId and [NMSectId] = @AV19sectid", GxErrorMask.GX_NOMASK,prmP007714)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // buf holds value and null-flag pairs for each column except the last, which is the row
         // key and has no null flag.
         switch ( cursor )
         {
               // Cursor 0 reads page, area and site ids, the channel type as 3 characters, and
               // then the channel id.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((long[]) buf[8])[0] = rslt.getLong(5);
                  return;
               // Cursor 1 uses the same layout but reads the 1-character status in column 4
               // instead of the type.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((long[]) buf[8])[0] = rslt.getLong(5);
                  return;
               // Cursors 5 and 7 share one layout: section id, channel id, then the subchannel id
               // for 5 or the subchannel category id for 7.
               case 5 :
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  return;
               // Cursor 10 reads channel id, the 1-character subchannel status, and the subchannel
               // id.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // sIdx holds the next placeholder position for the dynamic cursor.
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  // Values sit in parms[4] to parms[7], each guarded by its flag in parms[0] to
                  // parms[3]. sIdx advances only for bound values, so positions stay contiguous.
                  // Example: flags [0,0,0,1] bind site, area and page at positions 1 to 3 and skip
                  // the type.
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[4]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[7]);
                  }
                  return;
               // Fixed form of the same location lookup: site, area and page always fill positions
               // 1 to 3.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Each INSERT column arrives as a pair, where parms[2k] says null and parms[2k+1]
               // holds the value, for positions 1 to 6.
               case 2 :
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
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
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
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 6 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(6, (int)parms[11]);
                  }
                  return;
               // The new status may be bound as null; the channel id key at position 2 is always
               // bound.
               case 3 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               // Binds the channel id to be deleted at position 1.
               case 4 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Cursors 5, 7 and 9 bind the channel id at position 1 and the section id at
               // position 2.
               case 5 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // The subchannel id at position 1 is always bound; the other three columns come as
               // null-flag and value pairs starting at parms[1].
               case 6 :
                  stmt.SetParameter(1, (long)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(4, (int)parms[6]);
                  }
                  return;
               case 7 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Binds the subchannel category id as a long; cases 10 and 11 bind a channel id the
               // same way.
               case 8 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 9 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 10 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 11 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // The new status may be null; the channel id and section id limit which subchannels
               // are updated.
               case 12 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  return;
         }
      }

   }

}
