/*
 * Defines the two SQL queries on GAMProActions that the link-building procedure runs, and copies
 * each fetched row into that procedure's buffers. Cursor 0 looks up one action by repository,
 * program and action id. Cursor 1 looks up actions by repository, program and type-action id. Both
 * queries read with NOLOCK, so they can see uncommitted rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace com.jalnora.gxportal {
   public class pgamretacturl__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The cursor order here sets the indices the procedure passes to pr_default.execute and
         // close: 0 is P01M2 and 1 is P01M3.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // The null check builds the definitions only on the first call, and later calls reuse them.
       if ( def == null )
       {
          Object[] prmP01M2;
          prmP01M2 = new Object[] {
          new ParDef("AV17GXPCParm__Gamrepid",GXType.Int32,9,0) ,
          new ParDef("AV12GAMProId",GXType.Int32,9,0) ,
          new ParDef("AV13GAMProActId",GXType.Int64,10,0)
          } ;
          Object[] prmP01M3;
          prmP01M3 = new Object[] {
          new ParDef("AV17GXPCParm__Gamrepid",GXType.Int32,9,0) ,
          new ParDef("AV23GAMProIdObj",GXType.Int32,9,0) ,
          new ParDef("AV22GAMObjTypActId",GXType.Int64,10,0)
          } ;
          // OPTIMIZE FOR UNKNOWN asks SQL Server for a plan that is not tuned to the first
          // parameter values it sees.
          def= new CursorDef[] {
              new CursorDef("P01M2", "SELECT [GAMProActId], [GAMProId], [GAMRepId], [GAMProActTyp], [GAMProActPgmName], [GAMProActSecPar], [GAMProActPar], [GAMProActTypActId], [GAMProActGXFProc], [GAMProActGXFTask] FROM [GAMProActions] WITH (NOLOCK) WHERE [GAMRepId] = @AV17GXPCParm__Gamrepid and [GAMProId] = @AV12GAMProId and [GAMProActId] = @AV13GAMProActId ORDER BY [GAMProActId], [GAMProId], [GAMRepId]  OPTION (OPTIMIZE FOR UNKNOWN )",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01M3", "SELECT [GAMProActId], [GAMProId], [GAMRepId], [GAMProActName], [GAMProActPgmName] FROM [GAMProActions] WITH (NOLOCK) WHERE [GAMRepId] = @AV17GXPCParm__Gamrepid and [GAMProId] = @AV23GAMProIdObj and [GAMProActTypActId] = @AV22GAMObjTypActId ORDER BY [GAMProActId], [GAMProId], [GAMRepId]  OPTION (OPTIMIZE FOR UNKNOWN )",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01M3,1, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Writes each column into the buffer at the matching position of the arrays given to the
    /// provider. wasNull directly after a read records whether that column was null.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((string[]) buf[5])[0] = rslt.getString(5, 40);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getString(7, 256);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((long[]) buf[11])[0] = rslt.getLong(8);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((string[]) buf[13])[0] = rslt.getString(9, 40);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                ((string[]) buf[15])[0] = rslt.getString(10, 40);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                break;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((string[]) buf[5])[0] = rslt.getString(5, 40);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                break;
       }
    }

 }

}
