/*
 * Supplies the SQL and column mapping for the two cursors pgamretsecpoldata runs. Cursor 0 reads a
 * repository row by id, and cursor 1 reads a security-policy row by repository and policy id.
 * setParameters binds the values passed to pr_default.execute, and getResults copies the current
 * row into the one-slot buffers listed in pgamretsecpoldata.initialize, index for index.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamretsecpoldata__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01SP2 ;
            prmP01SP2 = new Object[] {
            new Object[] {"@AV8GAMSecPol__Gamrepid",SqlDbType.Int,9,0}
            } ;
            Object[] prmP01SP3 ;
            prmP01SP3 = new Object[] {
            new Object[] {"@AV8GAMSecPol__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMSecPol__Gamsecpolid",SqlDbType.Int,9,0}
            } ;
            // Both queries use the NOLOCK table hint, which reads without taking shared locks and
            // can see uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("P01SP2", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMSecPol__Gamrepid ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01SP2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01SP3", "SELECT [GAMSecPolId], [GAMRepId], [GAMSecPolPerChgPwd], [GAMSecPolSesCon], [GAMSecPolSesTimeOut], [GAMSecPolMinLenPwd], [GAMSecPolAmoCharNum], [GAMSecPolAmoHisPwd] FROM [GAMSECPOL] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMSecPol__Gamrepid and [GAMSecPolId] = @AV8GAMSecPol__Gamsecpolid ORDER BY [GAMRepId], [GAMSecPolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01SP3,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Column numbers are 1-based positions in the SELECT list, and each text column is followed
      /// in buf by its wasNull flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Repository version and upgrade are read as strings with length 32, each paired
               // with its null flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // Policy id and repository id come first, then the six encrypted settings, each
               // read with length 254 and paired with its null flag, giving 14 buffer slots.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  return;
         }
      }

      /// <summary>
      /// parms holds the values in the order given to pr_default.execute, and parameter numbers
      /// follow the @ placeholders in the SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
