/*
 * Defines the single cursor that reads one NMWEBSITE row, selected by its id, with ten columns. A
 * data store provider calls getCursors to obtain the cursor, then setParameters to bind the site
 * id, then getResults to copy the row into the caller's one-element buffers. Every column except
 * the id is followed in the buffers by its own null marker.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnwret056__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and then reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000I2;
            prmP000I2 = new Object[] {
            new Object[] {"@AV12NMWebSiteId",SqlDbType.Int,6,0}
            };
            // TOP 1 with an equality filter on NMWebSiteId returns at most one row, read without
            // taking shared locks. The single parameter is declared as an int.
            def= new CursorDef[] {
                new CursorDef("P000I2", "SELECT TOP 1 [NMWebSiteId], [NMWebSiteEncKey], [NMWebSiteSrvSMTP], [NMWebSitePortSMTP], [NMWebSiteSecSMTP], [NMWebSiteMailTo], [NMWebSiteDomain], [NMWebSiteAutSMTP], [NMWebSiteUsrSMTP], [NMWebSitePswSMTP] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV12NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000I2,1,0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf holds 19 arrays: the id is at 0, and each later column is stored as its value
               // followed by its null marker. Column n therefore sits at buf[2n-3] and its marker
               // at buf[2n-2]; for example, column 7 (read with getVarchar) goes to buf[11] and
               // buf[12].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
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
                  // parms[0] is the site id that the caller passes to execute, bound as the first
                  // and only parameter, @AV12NMWebSiteId.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
