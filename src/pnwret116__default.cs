/*
 * Describes, for the data-store provider, the one query over the site property table: every
 * property row of one site, with its id and value. getCursors builds the shared definition on
 * first use and wraps it as cursor 0. setParameters binds the site id before the query runs, and
 * getResults copies each fetched row into the caller's one-element buffers, in the order those
 * buffers were registered.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnwret116__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is shared by every instance; cursorDefinitions fills it once and later calls
      /// reuse it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01OA2;
            prmP01OA2 = new Object[] {
            new Object[] {"@AV10GXPPParm__Nmwebsiteid",SqlDbType.Int,6,0}
            };
            // There is no TOP clause, so every property of the site is returned, one row at a
            // time. The ORDER BY names only the filter column, so the rows of one site come in no
            // set order among themselves.
            def= new CursorDef[] {
                new CursorDef("P01OA2", "SELECT [NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV10GXPPParm__Nmwebsiteid ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01OA2,100,0,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Index 3 records whether the value column was NULL, so a caller can tell a NULL
               // value apart from the string read into index 2.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                  // The int cast unboxes parms[0]; it must hold a boxed int, or an
                  // InvalidCastException is thrown.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
