/*
 * Reads the GAMPROENV rows for one GAMRepId and GAMProId, sorted by GAMProEnvOrd, through four
 * cursors that share the same SQL, parameters and result layout. getCursors builds the shared
 * static definitions on first use and wraps each one in a read-only ForEachCursor. setParameters
 * binds the two integer keys, and getResults copies each fetched row into the caller's buffers.
 * Both methods switch on the cursor's position in that array.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   public class pgamapiproenvpv__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so one array serves every instance; cursorDefinitions fills it the first time it
      /// finds it null. Array positions are the cursor numbers that getResults and setParameters
      /// switch on.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01PY2 ;
            prmP01PY2 = new Object[] {
            new Object[] {"@AV23GAMRepIdAux",SqlDbType.Int,9,0} ,
            new Object[] {"@AV11GAMProId",SqlDbType.Int,9,0}
            } ;
            // The four entries differ only in name, and all reuse prmP01PY2. NOLOCK reads take no
            // shared locks, so they do not wait on writers and can return uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("P01PY2", "SELECT [GAMProId], [GAMRepId], [GAMProEnvId], [GAMProEnvOrd] FROM [GAMPROENV] WITH (NOLOCK) WHERE [GAMRepId] = @AV23GAMRepIdAux and [GAMProId] = @AV11GAMProId ORDER BY [GAMRepId], [GAMProId], [GAMProEnvOrd] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01PY2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01PY3", "SELECT [GAMProId], [GAMRepId], [GAMProEnvId], [GAMProEnvOrd] FROM [GAMPROENV] WITH (NOLOCK) WHERE [GAMRepId] = @AV23GAMRepIdAux and [GAMProId] = @AV11GAMProId ORDER BY [GAMRepId], [GAMProId], [GAMProEnvOrd] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01PY2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01PY4", "SELECT [GAMProId], [GAMRepId], [GAMProEnvId], [GAMProEnvOrd] FROM [GAMPROENV] WITH (NOLOCK) WHERE [GAMRepId] = @AV23GAMRepIdAux and [GAMProId] = @AV11GAMProId ORDER BY [GAMRepId], [GAMProId], [GAMProEnvOrd] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01PY2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01PY5", "SELECT [GAMProId], [GAMRepId], [GAMProEnvId], [GAMProEnvOrd] FROM [GAMPROENV] WITH (NOLOCK) WHERE [GAMRepId] = @AV23GAMRepIdAux and [GAMProId] = @AV11GAMProId ORDER BY [GAMRepId], [GAMProId], [GAMProEnvOrd] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01PY2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // All four cursors return the same columns, so a single branch serves them all; any other
         // index leaves buf untouched.
         switch ( cursor )
         {
               // Each value goes into element 0 of a typed array in buf, following the SELECT
               // order. Only GAMProEnvOrd (column 4) gets a null flag, in buf[4].
               case 0 :
               case 1 :
               case 2 :
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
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
               case 1 :
               case 2 :
               case 3 :
                  // Positions follow the placeholder order in the SQL, @AV23GAMRepIdAux then
                  // @AV11GAMProId, so parms[0] must be the GAMRepId value and parms[1] the
                  // GAMProId value.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
