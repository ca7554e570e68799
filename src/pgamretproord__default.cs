/*
 * Supplies the SQL and row mapping for a single cursor that fetches the GAMPRO row with the
 * highest GAMProOrd for one repository id.
 */
namespace com.jalnora.gxportal {
   using System;
   using System.Data;
   using System.Web;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;

   public class pgamretproord__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor [] getCursors()
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
            new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions()
      {
         // Built lazily on the first getCursors call.
         if ( def == null )
         {
               Object[] prmP01MH2;
               prmP01MH2 = new Object[] {
               new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
               } ;
               // TOP 1 combined with ORDER BY GAMProOrd DESC returns only the row with the largest
               // order value. In SQL Server, NULLs sort lowest, so a NULL order is picked only if
               // every row for the repository has one.
               def = new GeneXus.Data.NTier.ADO.CursorDef[]{
               new CursorDef("P01MH2", "SELECT TOP 1 [GAMRepId], [GAMProOrd], [GAMProId] FROM [GAMPRO] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId], [GAMProOrd] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01MH2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills the buffer slots in the order the owning procedure registers them. Slot 2
               // flags whether GAMProOrd was NULL.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the repository id to @AV8GAMRepId.
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

      public pgamretproord__default( )
         : base()
      {
      }

   }

}
