/*
 * Defines the single query used to find the highest NWTplId in NWTPL. The query sorts descending
 * and takes the top row. It takes no parameters, so setParameters binds nothing. getResults copies
 * the id into buf[0].
 */
using System;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.XML;
namespace com.jalnora.gxportal
{
   public class sitetemplategetlastid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      /// <summary>
      /// Static and built only while null, so every instance shares one definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02LQ2;
            prmP02LQ2 = new Object[] {
            } ;
            // SELECT TOP 1 with ORDER BY DESC returns just the largest id, and no row when the
            // table is empty.
            def= new CursorDef[] {
                new CursorDef("P02LQ2", "SELECT TOP 1 [NWTplId] FROM [NWTPL] WITH (NOLOCK) ORDER BY [NWTplId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02LQ2,1, 0, false, true )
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
                  return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

}

}
