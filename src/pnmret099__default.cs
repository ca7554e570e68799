/*
 * Defines the single cursor that reads one row of NMPAGELNG for a given site, page and
 * three-character language id, returning the language, page, site and description columns. A data
 * store provider calls getCursors, which first fills the shared definition array. It then calls
 * setParameters to bind the three keys in placeholder order and getResults to copy a fetched row
 * into its buffers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnmret099__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008R2;
            prmP008R2 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV13LinkPageAUX",SqlDbType.Int,6,0} ,
            new Object[] {"@AV26NWLngId",SqlDbType.Char,3,0}
            };
            def= new CursorDef[] {
                new CursorDef("P008R2", "SELECT TOP 1 [NWLngId], [NMPagId], [NMWebSiteId], [NMPagDsc] FROM [NMPAGELNG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV13LinkPageAUX and [NWLngId] = @AV26NWLngId ORDER BY [NMWebSiteId], [NMPagId], [NWLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008R2,1,0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer positions follow the SELECT column order, and buf[4] records whether the
               // description came back null.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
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
                  // Positions 1 to 3 match the order of prmP008R2: site, page, language.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}
