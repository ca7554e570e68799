/*
 * Holds the SQL Server statements and the parameter and result binding for one data routine that
 * reads and writes page rows in NMPAGE and also touches NMPAGEINSTWC and NMPAGEREGION. getCursors
 * fills a static table of six statement definitions on its first call and wraps each one in a
 * cursor object. The cursor's position in that table is the index that setParameters and
 * getResults switch on. For every nullable value, the parms array carries a bool null flag just
 * before the value. Results come back in the same way: each nullable column is followed by a
 * wasNull flag in the caller's buffer.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Gives the data layer the statement list together with the code that binds positional
   /// parameters and copies fetched columns for each statement index.
   /// </summary>
   public class pnmapi006__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in the returned array is its index in the switches below.
      /// Positions 0 and 1 are the two row-returning SELECTs, so they are ForEachCursor. Positions
      /// 2 to 5 are the write statements, so they are UpdateCursor. A new cursor array is built on
      /// every call, but the definitions it wraps are shared.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This must run before def is indexed. On the first call def is still null, and reading
         // def[0] would throw NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
      }

      /// <summary>
      /// The field is static, so every instance of this helper shares it. It stays null until the
      /// first getCursors call fills it, and it is then reused unchanged.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the descriptor arrays and SQL texts are built only once. Later
         // calls skip the block and keep the existing definitions.
         if ( def == null )
         {
            Object[] prmP00DX2;
            // Each descriptor holds a parameter name, a SqlDbType and two numbers. The order of
            // the descriptors is the positional order used by setParameters. Here @AV11NMWebSiteId
            // is position 1, filled from parms[0], and @AV13NMPagId is position 2, filled from
            // parms[1].
            prmP00DX2 = new Object[] {
            new Object[] {"@AV11NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13NMPagId",SqlDbType.Int,9,0}
            };
            // These descriptors are the same as the first SELECT's, because both SELECTs filter on
            // the same two key values.
            Object[] prmP00DX3;
            prmP00DX3 = new Object[] {
            new Object[] {"@AV11NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13NMPagId",SqlDbType.Int,9,0}
            };
            // There are sixteen entries. They follow the UPDATE's SET clause in order, and the two
            // WHERE keys come last at positions 15 and 16. setParameters case 2 must bind
            // positions in exactly this order.
            Object[] prmP00DX4;
            prmP00DX4 = new Object[] {
            new Object[] {"@NMPagIsEdit",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPagCacheType",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagRelDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMPagSts",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagPubStaDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMPagPubEndDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMPagSecure",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPagMailTo",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMPagType",SqlDbType.Char,3,0} ,
            new Object[] {"@NMPagViewMnuArea",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagViewFrameArea",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMWebTplId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagDetPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagSitemapVisible",SqlDbType.Bit,4,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0}
            };
            // There are seventeen entries in INSERT column order. This list includes
            // @NMPagLastRegion, which the UPDATE never sets, so a new row can get a region value
            // that later updates leave untouched.
            Object[] prmP00DX5;
            prmP00DX5 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagRelDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMPagSts",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagPubStaDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMPagPubEndDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@NMPagType",SqlDbType.Char,3,0} ,
            new Object[] {"@NMPagCacheType",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagViewMnuArea",SqlDbType.Char,1,0} ,
            new Object[] {"@NMPagMailTo",SqlDbType.VarChar,40,0} ,
            new Object[] {"@NMWebTplId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagDetPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagViewFrameArea",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPagSecure",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPagLastRegion",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagIsEdit",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@NMPagSitemapVisible",SqlDbType.Bit,4,0}
            };
            // @NMPagInstId is declared Decimal with size 12. setParameters case 4 supplies it from
            // a long.
            Object[] prmP00DX6;
            prmP00DX6 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstWebComId",SqlDbType.Int,9,0}
            };
            // The cache type comes first because the SET clause comes before the WHERE keys in the
            // UPDATE text.
            Object[] prmP00DX7;
            prmP00DX7 = new Object[] {
            new Object[] {"@AV12NMPagCacheType",SqlDbType.Char,1,0} ,
            new Object[] {"@AV11NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13NMPagId",SqlDbType.Int,9,0}
            };
            // The order of this array must match getCursors and both switches. The two SELECTs
            // return columns in different orders: NMPagIsEdit is column 15 in P00DX2 but column 3
            // in P00DX3. That is why getResults has a separate layout for each. P00DX3 reads WITH
            // (UPDLOCK), which in SQL Server holds an update lock on the row it reads until the
            // transaction ends, while P00DX2 reads WITH (NOLOCK). TOP 1 limits each SELECT to at
            // most one row.
            def= new CursorDef[] {
                new CursorDef("P00DX2", "SELECT TOP 1 [NMPagId], [NMWebSiteId], [NMPagRelDate], [NMPagSts], [NMPagPubStaDate], [NMPagPubEndDate], [NMPagSecure], [NMPagCacheType], [NMPagMailTo], [NMPagType], [NMPagViewMnuArea], [NMPagViewFrameArea], [NMWebTplId], [NMPagDetPagId], [NMPagIsEdit], [NMPagSitemapVisible] FROM [NMPAGE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV11NMWebSiteId and [NMPagId] = @AV13NMPagId ORDER BY [NMWebSiteId], [NMPagId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DX3", "SELECT TOP 1 [NMPagId], [NMWebSiteId], [NMPagIsEdit], [NMPagCacheType], [NMPagRelDate], [NMPagSts], [NMPagPubStaDate], [NMPagPubEndDate], [NMPagSecure], [NMPagMailTo], [NMPagType], [NMPagViewMnuArea], [NMPagViewFrameArea], [NMWebTplId], [NMPagDetPagId], [NMPagSitemapVisible] FROM [NMPAGE] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV11NMWebSiteId and [NMPagId] = @AV13NMPagId ORDER BY [NMWebSiteId], [NMPagId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DX4", "UPDATE [NMPAGE] SET [NMPagIsEdit]=@NMPagIsEdit, [NMPagCacheType]=@NMPagCacheType, [NMPagRelDate]=@NMPagRelDate, [NMPagSts]=@NMPagSts, [NMPagPubStaDate]=@NMPagPubStaDate, [NMPagPubEndDate]=@NMPagPubEndDate, [NMPagSecure]=@NMPagSecure, [NMPagMailTo]=@NMPagMailTo, [NMPagType]=@NMPagType, [NMPagViewMnuArea]=@NMPagViewMnuArea, [NMPagViewFrameArea]=@NMPagViewFrameArea, [NMWebTplId]=@NMWebTplId, [NMPagDetPagId]=@NMPagDetPagId, [NMPagSitemapVisible]=@NMPagSitemapVisible  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMPagId] = @NMPagId", GxErrorMask.GX_NOMASK,prmP00DX4)
               ,new CursorDef("P00DX5", "INSERT INTO [NMPAGE]([NMWebSiteId], [NMPagId], [NMPagRelDate], [NMPagSts], [NMPagPubStaDate], [NMPagPubEndDate], [NMPagType], [NMPagCacheType], [NMPagViewMnuArea], [NMPagMailTo], [NMWebTplId], [NMPagDetPagId], [NMPagViewFrameArea], [NMPagSecure], [NMPagLastRegion], [NMPagIsEdit], [NMPagSitemapVisible]) VALUES (@NMWebSiteId, @NMPagId, @NMPagRelDate, @NMPagSts, @NMPagPubStaDate, @NMPagPubEndDate, @NMPagType, @NMPagCacheType, @NMPagViewMnuArea, @NMPagMailTo, @NMWebTplId, @NMPagDetPagId, @NMPagViewFrameArea, @NMPagSecure, @NMPagLastRegion, @NMPagIsEdit, @NMPagSitemapVisible)", GxErrorMask.GX_NOMASK,prmP00DX5)
               ,new CursorDef("P00DX6", "INSERT INTO [NMPAGEINSTWC]([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstWebComId]) VALUES (@NMWebSiteId, @NMPagId, @NMPagInstId, @NMInstWebComId)", GxErrorMask.GX_NOMASK,prmP00DX6)
               ,new CursorDef("P00DX7", "UPDATE [NMPAGEREGION] SET [NMRegCacheType]=@AV12NMPagCacheType  WHERE [NMWebSiteId] = @AV11NMWebSiteId and [NMPagId] = @AV13NMPagId", GxErrorMask.GX_NOMASK,prmP00DX7)
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf. Each element of buf is a one-element typed array owned by
      /// the caller, and the value is written to index 0. The key columns 1 and 2 and the bit
      /// column 16 have no null flag. Every other column is followed by a bool from wasNull, so
      /// each layout uses buf[0] to buf[28].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the two SELECT indexes produce rows. Indexes 2 to 5, or any other value, match no
         // case, and the method returns without writing to buf.
         switch ( cursor )
         {
               // This layout follows P00DX2's column order. For example, column 3 (NMPagRelDate)
               // goes to buf[2] as a DateTime, with its null flag in buf[3]. Column 15
               // (NMPagIsEdit) goes to buf[26] as a short. The length passed to getString matches
               // the declared Char size, 1 or 3.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 3);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((int[]) buf[22])[0] = rslt.getInt(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((int[]) buf[24])[0] = rslt.getInt(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((short[]) buf[26])[0] = rslt.getShort(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((bool[]) buf[28])[0] = rslt.getBool(16);
                  return;
               // This layout follows P00DX3's column order, which differs from case 0. Here buf[2]
               // must be a short[] for NMPagIsEdit, while in case 0 it is a DateTime[]. A caller
               // must size and type buf for the specific cursor it fetched from.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 3);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((int[]) buf[24])[0] = rslt.getInt(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((int[]) buf[26])[0] = rslt.getInt(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((bool[]) buf[28])[0] = rslt.getBool(16);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to positional statement parameters for the given cursor index. A nullable
      /// parameter uses two slots: a bool flag, then the value. When the flag is true, setNull is
      /// called with the declared type and the value slot is never read. The casts are unboxing
      /// casts, so each slot must hold exactly the boxed type expected; for example, a boxed short
      /// where an int is expected throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cases 0 and 1 are identical. Both bind the site id and page id used in the WHERE
               // clauses of the two SELECTs.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Thirteen nullable SET values fill parms[0] to parms[25] in flag/value pairs. The
               // pair for position p starts at parms[2p-2]. For example, NMPagRelDate is position
               // 3, so its flag is parms[4] and its value is parms[5]. If parms[4] is true, the
               // column is set to NULL and parms[5] is ignored.
               case 2 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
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
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(3, (DateTime)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[7]);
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
                     stmt.setNull( 6 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(6, (DateTime)parms[11]);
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
                     stmt.setNull( 8 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 9 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 10 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(10, (string)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 11 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(11, (short)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 12 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(12, (int)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 13 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(13, (int)parms[25]);
                  }
                  // NMPagSitemapVisible at parms[26] and the two keys at parms[27] and parms[28]
                  // have no null flags, so this path never binds NULL to them. Positions 15 and 16
                  // are the WHERE keys that select the row being updated.
                  stmt.SetParameter(14, (bool)parms[26]);
                  stmt.SetParameter(15, (int)parms[27]);
                  stmt.SetParameter(16, (int)parms[28]);
                  return;
               // The two keys are bound first from parms[0] and parms[1] with no flags. Positions
               // 3 to 16 are nullable pairs whose flag is at parms[2p-4]. For example,
               // NMPagLastRegion is position 15, so its flag is parms[26] and its value is
               // parms[27]. NMPagSitemapVisible follows at parms[30] with no flag.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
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
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(5, (DateTime)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 6 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(6, (DateTime)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 7 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 8 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 9 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[15]);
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
                     stmt.setNull( 11 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(11, (int)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 12 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(12, (int)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 13 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(13, (short)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 14 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(14, (short)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 15 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(15, (int)parms[27]);
                  }
                  if ( (bool)parms[28] )
                  {
                     stmt.setNull( 16 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(16, (short)parms[29]);
                  }
                  stmt.SetParameter(17, (bool)parms[30]);
                  return;
               // Positions 1 to 3 are never NULL. @NMPagInstId is read from parms[2] as a long, so
               // a boxed int in that slot would fail the unbox. Only NMInstWebComId is nullable;
               // its flag is parms[3] and its value is parms[4].
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(4, (int)parms[4]);
                  }
                  return;
               // The nullable cache type takes parms[0] and parms[1], followed by the site and
               // page keys. The WHERE clause has only those two keys, so the UPDATE changes
               // NMRegCacheType on every NMPAGEREGION row of that page.
               case 5 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  return;
         }
      }

   }

}
