/*
 * Holds the SQL and the bindings for three single-row reads. Cursor 0 fetches one page of a web
 * site by site and page id, and cursors 1 and 2 run the same query for a site's web-pages URL.
 * Results land in one-element arrays, and each nullable column is followed by its null flag.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnmret030__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the cursor numbers used by getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Built once, on the first getCursors call, and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008I2;
            prmP008I2 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV12NMPagId",SqlDbType.Int,6,0}
            };
            Object[] prmP008I3;
            prmP008I3 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
            };
            Object[] prmP008I4;
            prmP008I4 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
            };
            // TOP 1, with the full key in the WHERE clause, yields at most one row per call.
            // P008I3 and P008I4 have identical text, so the switches below handle cursors 1 and 2
            // together.
            def= new CursorDef[] {
                new CursorDef("P008I2", "SELECT TOP 1 [NMPagId], [NMWebSiteId], [NMPagType], [NMPagSecure] FROM [NMPAGE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV12NMPagId ORDER BY [NMWebSiteId], [NMPagId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008I2,1,0,false,true )
               ,new CursorDef("P008I3", "SELECT TOP 1 [NMWebSiteId], [NMWebSiteURLWebPages] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008I3,1,0,false,true )
               ,new CursorDef("P008I4", "SELECT TOP 1 [NMWebSiteId], [NMWebSiteURLWebPages] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008I4,1,0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Page type is read as a 3-character string; both it and the short secure value are
               // nullable and get wasNull flags.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // Shared layout: the site id, then the URL as varchar with its null flag.
               case 1 :
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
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
               // Site id first, page id second, matching prmP008I2.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Both cursors take only the site id.
               case 1 :
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
