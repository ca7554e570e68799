/*
 * Holds the single query of a content type lookup: it fetches at most one row by the 8-character
 * content type id and returns its website id and whether that column is null. getCursors builds
 * the definition once, setParameters binds the id, and getResults fills three buffers in order.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class contenttypegetstoragetype__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00QQ2;
            prmP00QQ2 = new Object[] {
            new Object[] {"@AV8CTConTypId",SqlDbType.Char,8,0}
            };
            // TOP 1 caps the result at a single row for the given id.
            def= new CursorDef[] {
                new CursorDef("P00QQ2", "SELECT TOP 1 [CTConTypId], [CTConTypWebSiteId] FROM [CTCONTENTTYPE] WITH (NOLOCK) WHERE [CTConTypId] = @AV8CTConTypId ORDER BY [CTConTypId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QQ2,1,0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 8);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
         }
      }

   }

}
