/*
 * Defines two read cursors over repository data. P00WI2 fetches the GAMREP row for a repository
 * id. P00WI3 lists that repository's GAMREPPROP rows in property id order. Each takes only the
 * repository id at position 1, getResults copies a fetched row into one-element caller buffers,
 * and the definitions sit in a static array built by the first getCursors call.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamretrepdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WI2 ;
            prmP00WI2 = new Object[] {
            new Object[] {"@AV9GAMRetRepData__Gamrepid",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00WI3 ;
            prmP00WI3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0}
            } ;
            // P00WI2 filters and orders on the repository id alone. P00WI3 returns every property
            // row of the repository, sorted by property id.
            def= new CursorDef[] {
                new CursorDef("P00WI2", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepSesTyp], [GAMRepAutTyp], [GAMRepUsrId], [GAMRepUsrAutAct], [GAMRepUsrActTimeOut], [GAMRepAttToLockLog], [GAMRepSecPolId], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV9GAMRetRepData__Gamrepid ORDER BY [GAMRepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WI2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WI3", "SELECT [GAMRepId], [GAMRepPropId], [GAMRepPropVal] FROM [GAMREPPROP] WITH (NOLOCK) WHERE [GAMRepId] = @GAMRepId ORDER BY [GAMRepId], [GAMRepPropId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WI3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// In cursor 0, each column after the first is followed by its wasNull flag, so eleven
      /// columns fill 21 buffers. For example, column 11 goes to buf[19] and its null flag to
      /// buf[20]. Fixed-width strings are read with their length, 32 or 5 characters here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 5);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((int[]) buf[17])[0] = rslt.getInt(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 32);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  return;
               // Property rows give the repository id, a 60-character property id, and a nullable
               // value with its null flag.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Both cursors bind the same single repository id at position 1.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
