/*
 * Holds the query that reads one site's domain: the site row with the given id, at most one.
 * getCursors defines it once in the shared static array and wraps it as cursor 0, and
 * setParameters binds the site id as an int. getResults copies the id, the domain and a flag
 * telling whether the domain was NULL into the caller's one-element buffers at indexes 0 to 2.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnwsec006__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00XL2;
            prmP00XL2 = new Object[] {
            new Object[] {"@AV36GXPSecSes__Nmwebsiteid",SqlDbType.Int,6,0}
            };
            // TOP 1 with a filter on the key column gives zero or one row.
            def= new CursorDef[] {
                new CursorDef("P00XL2", "SELECT TOP 1 [NMWebSiteId], [NMWebSiteDomain] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV36GXPSecSes__Nmwebsiteid ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XL2,1,0,false,true )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
