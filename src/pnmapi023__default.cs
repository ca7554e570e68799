/*
 * Supplies the SQL Server statements, parameter layouts and result-column mappings for
 * NMPAGEINSTWC rows identified by website id, page id and page-instance id, plus deletes from
 * NMPAGEINSTWCPROPERTYLNG and NMPAGEINSTWCPROPERTY for the same key. getCursors triggers a
 * one-time build of the static def array and wraps each entry as a query cursor or a non-query
 * cursor. A cursor's position in that array is the number that getResults and setParameters switch
 * on, so all three must stay in the same order. In parms, each nullable value takes two slots: a
 * null flag and then the value.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnmapi023__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions first, because def stays null until cursorDefinitions runs. The
      /// wrappers are new on each call, while the definitions they read are shared. ForEachCursor
      /// wraps the two SELECT statements and UpdateCursor wraps the DELETE, INSERT and UPDATE ones.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
      }

      /// <summary>
      /// Shared by every instance of the class and filled only once, so the statements and
      /// parameter lists cannot depend on instance state.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls reuse the array already stored.
         if ( def == null )
         {
            Object[] prmP00E22;
            // Each entry gives a parameter name, its SqlDbType and two size figures. The entry at
            // position n is the one setParameters binds with ordinal n, so entries follow the
            // order in which the names appear in the statement.
            prmP00E22 = new Object[] {
            new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV22NMPagInstId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00E27;
            prmP00E27 = new Object[] {
            new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV22NMPagInstId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00E28;
            prmP00E28 = new Object[] {
            new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV22NMPagInstId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00E29;
            prmP00E29 = new Object[] {
            new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV22NMPagInstId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00E210;
            prmP00E210 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstWebComId",SqlDbType.Int,9,0}
            };
            Object[] prmP00E215;
            prmP00E215 = new Object[] {
            new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV22NMPagInstId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00E217;
            // The SET value comes first because it precedes the key columns in the UPDATE text.
            // This is why setParameters case 6 binds the web component id at ordinal 1 and the key
            // at ordinals 2 to 4.
            prmP00E217 = new Object[] {
            new Object[] {"@NMInstWebComId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0}
            };
            Object[] prmP00E218;
            prmP00E218 = new Object[] {
            new Object[] {"@NMWebSiteId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMPagInstId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@NMInstWebComId",SqlDbType.Int,9,0}
            };
            // Array position is the cursor number. Cursors 0 and 5 read at most one row, with
            // NOLOCK and UPDLOCK hints respectively; 1 to 3 delete by key; 4 and 7 are identical
            // inserts; 6 rewrites only NMInstWebComId. UPDLOCK holds an update lock on the row
            // until the transaction ends, while NOLOCK reads without shared locks and may see
            // uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P00E22", "SELECT TOP 1 [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstWebComId] FROM [NMPAGEINSTWC] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV12NMWebSiteId and [NMPagId] = @AV13NMPagId and [NMPagInstId] = @AV22NMPagInstId ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E22,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00E27", "DELETE FROM [NMPAGEINSTWCPROPERTYLNG]  WHERE [NMWebSiteId] = @AV12NMWebSiteId and [NMPagId] = @AV13NMPagId and [NMPagInstId] = @AV22NMPagInstId", GxErrorMask.GX_NOMASK,prmP00E27)
               ,new CursorDef("P00E28", "DELETE FROM [NMPAGEINSTWCPROPERTY]  WHERE [NMWebSiteId] = @AV12NMWebSiteId and [NMPagId] = @AV13NMPagId and [NMPagInstId] = @AV22NMPagInstId", GxErrorMask.GX_NOMASK,prmP00E28)
               ,new CursorDef("P00E29", "DELETE FROM [NMPAGEINSTWC]  WHERE [NMWebSiteId] = @AV12NMWebSiteId and [NMPagId] = @AV13NMPagId and [NMPagInstId] = @AV22NMPagInstId", GxErrorMask.GX_NOMASK,prmP00E29)
               ,new CursorDef("P00E210", "INSERT INTO [NMPAGEINSTWC]([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstWebComId]) VALUES (@NMWebSiteId, @NMPagId, @NMPagInstId, @NMInstWebComId)", GxErrorMask.GX_NOMASK,prmP00E210)
               ,new CursorDef("P00E215", "SELECT TOP 1 [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstWebComId] FROM [NMPAGEINSTWC] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV12NMWebSiteId and [NMPagId] = @AV13NMPagId and [NMPagInstId] = @AV22NMPagInstId ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E215,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00E217", "UPDATE [NMPAGEINSTWC] SET [NMInstWebComId]=@NMInstWebComId  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMPagId] = @NMPagId AND [NMPagInstId] = @NMPagInstId", GxErrorMask.GX_NOMASK,prmP00E217)
               ,new CursorDef("P00E218", "INSERT INTO [NMPAGEINSTWC]([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstWebComId]) VALUES (@NMWebSiteId, @NMPagId, @NMPagInstId, @NMInstWebComId)", GxErrorMask.GX_NOMASK,prmP00E218)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, where each slot is a one-element typed
      /// array supplied by the caller. Slots follow the select list, with an extra bool slot after
      /// a nullable column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both SELECTs share the same column list, so one mapping serves them. NMPagInstId,
               // a decimal(12,0) column, is read as long, and buf[4] records whether
               // NMInstWebComId was NULL.
               case 0 :
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the statement ordinals of the chosen cursor. The layout of parms differs
      /// per case, and unboxing a slot of another type throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // These statements filter only on the three-part key, so parms holds website id,
               // page id and page-instance id. The page-instance id is unboxed as long to match
               // the decimal(12,0) column.
               case 0 :
               case 1 :
               case 2 :
               case 3 :
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               // The two inserts take a nullable fourth value: parms[3] is its null flag and
               // parms[4] its value, which is not read when the flag is true. For example, parms
               // {3, 8, 41L, true, 0} binds 3, 8, 41 and NULL.
               case 4 :
               case 7 :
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
               // Mirrors the UPDATE text: the null flag and value for NMInstWebComId are in
               // parms[0] and parms[1], then the key is in parms[2] to parms[4].
               case 6 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (long)parms[4]);
                  return;
         }
      }

   }

}
