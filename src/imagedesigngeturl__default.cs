/*
 * Defines two keyed SQL Server reads and unpacks their rows into caller-supplied buffers. Cursor 0
 * reads one site row with its status, domain, page and image URLs and style id; cursor 1 reads one
 * image row with its NMImgByLng and NMFileFmtExt columns. getCursors builds the definitions once.
 * A data-store provider calls setParameters to bind the keys before a cursor runs, then calls
 * getResults for each fetched row.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class imagedesigngeturl__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions must exist before def is indexed. Their array order fixes the cursor
         // numbers that setParameters and getResults switch on.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// This field is static, so the definitions are built once and every helper instance shares
      /// them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008J2;
            prmP008J2 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,6,0}
            };
            Object[] prmP008J3;
            prmP008J3 = new Object[] {
            new Object[] {"@AV8NMWebSiteID",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMImgID",SqlDbType.Char,40,0}
            };
            // Each query combines TOP 1 with an equality match on the key, so it returns one row
            // or none. NOLOCK reads without waiting on locks.
            def= new CursorDef[] {
                new CursorDef("P008J2", "SELECT TOP 1 [NMWebSiteId], [NMWebSiteSts], [NMWebSiteDomain], [NMWebSiteURLWebPages], [NMWebSiteURLImages], [NWWebStyID] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008J2,1,0,false,true )
               ,new CursorDef("P008J3", "SELECT TOP 1 [NMImgID], [NMWebSiteId], [NMImgByLng], [NMFileFmtExt] FROM [NMIMAGE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteID and [NMImgID] = @AV9NMImgID ORDER BY [NMWebSiteId], [NMImgID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008J3,1,0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the select list in order. A wasNull flag sits right after
               // each nullable column, and NMWebSiteId has none. Column indices start at 1, and
               // getString(2, 1) reads a one-character value.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  return;
               // The length 40 matches the Char(40) size of the @AV9NMImgID parameter.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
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
               // Positions follow the order of the @ placeholders, so parms must hold the site id
               // first and the image id second.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
