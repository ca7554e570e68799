/*
 * Defines the single SQL query behind pnmret178 and moves data between that query and the
 * procedure's buffers. getCursors builds the definitions once into a static array and wraps cursor
 * 0 in a ForEachCursor. setParameters binds the four filter values, and getResults copies each
 * row's six columns into the buffers registered in pnmret178.initialize.
 */
namespace com.jalnora.gxportal {
   using System;
   using System.Data;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Mail;
   public class pnmret178__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances; the null check in cursorDefinitions builds it only on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01NV2;
            prmP01NV2 = new Object[] {
            new Object[] {"@AV11NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NMPagInstID",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV8NMInstPropId",SqlDbType.Char,30,0}
            } ;
            // All four ORDER BY columns are fixed by the WHERE clause, so the query sets no order
            // among the returned values. WITH (NOLOCK) reads without waiting on locks held by
            // other transactions.
            def= new CursorDef[] {
                new CursorDef("P01NV2", "SELECT [NMInstPropId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropMVId], [NMInstPropMVValue] FROM [NMPAGEINSTWCPROPERTYVALUES] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV11NMWebSiteId and [NMPagId] = @AV9NMPagId and [NMPagInstId] = @AV10NMPagInstID and [NMInstPropId] = @AV8NMInstPropId ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NV2, 100,0,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a fixed 30-character string, matching the size of
               // @AV8NMInstPropId. Column 6 also stores its null flag, in buf[6].
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 30);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((String[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms comes from the array passed to execute in pnmret178, so index order there
               // decides the SQL parameter positions; parms[2] is cast to long for the Decimal
               // parameter.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  return;
         }
      }

   }

}
