/*
 * Supplies the one catalog query used by pnwret063: the cursor definition, the parameter binding
 * and the copying of rows into the procedure's buffers. The definitions are built once into a
 * static array on the first getCursors call.
 */
namespace com.jalnora.gxportal {
   using System;
   using System.Data;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Mail;
   public class pnwret063__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009R2;
            prmP009R2 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,6,0}
            } ;
            // The ORDER BY column is fixed by the WHERE clause, so the query sets no order among
            // one site's rows, and that order decides which matching row pnwret063 keeps last.
            def= new CursorDef[] {
                new CursorDef("P009R2", "SELECT [NMCtlgType], [NMWebSiteId], [NMCtlgAreaId], [NMCtlgPagId], [NMCtlgId] FROM [NMCATALOG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009R2, 100,0,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a 6-character string together with its null flag. Columns 3
               // and 4 also store null flags; columns 2 and 5 do not.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 6);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the site id, the only value pnwret063 passes to execute.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
