/*
 * Supplies three SQL Server statements on one GAMPROPROP row, keyed by GAMRepId, GAMProId and
 * GAMProPropId. It also binds their parameters and copies read columns into caller buffers. Cursor
 * 0 selects the row WITH (UPDLOCK) so it stays locked for a following write. Cursor 1 updates its
 * GAMProPropVal, and cursor 2 inserts a new row. The cursor number given to getResults and
 * setParameters is the index in the array built by getCursors.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
	public class pgamretpronumid__default : DataStoreHelperBase, IDataStoreHelper
	{
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) 
         ,new UpdateCursor(def[1]) 
         ,new UpdateCursor(def[2]) 
       };
      }

      /// <summary>
      /// Static, so the definitions are built only on the first getCursors call and then shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01MC2;
            prmP01MC2 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV11GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV12GAMProPropId",SqlDbType.Char,60,0}
            } ;
            Object[] prmP01MC3;
            prmP01MC3 = new Object[] {
            new Object[] {"@GAMProPropVal",SqlDbType.NVarChar,400,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProPropId",SqlDbType.NChar,60,0}
            } ;
            Object[] prmP01MC4;
            prmP01MC4 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProPropId",SqlDbType.NChar,60,0} ,
            new Object[] {"@GAMProPropVal",SqlDbType.NVarChar,400,0}
            } ;
            // Each parameter entry gives a name, SQL type, length and scale. setParameters binds
            // the statement's parameters by position, so this order must stay in step with it.
            def= new CursorDef[] {
                new CursorDef("P01MC2", "SELECT [GAMProPropId], [GAMProId], [GAMRepId], [GAMProPropVal] FROM [GAMPROPROP] WITH (UPDLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV11GAMProId and [GAMProPropId] = @AV12GAMProPropId ORDER BY [GAMRepId], [GAMProId], [GAMProPropId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MC2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01MC3", "UPDATE [GAMPROPROP] SET [GAMProPropVal]=@GAMProPropVal  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProPropId] = @GAMProPropId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01MC3)
               ,new CursorDef("P01MC4", "INSERT INTO [GAMPROPROP] ([GAMRepId], [GAMProId], [GAMProPropId], [GAMProPropVal]) VALUES (@GAMRepId, @GAMProId, @GAMProPropId, @GAMProPropVal)", GxErrorMask.GX_NOMASK,prmP01MC4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are copied in SELECT order into slot 0 of each buffer array. GAMProPropId
               // is read as fixed width 60, and buf[4] records whether GAMProPropVal was NULL.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 1 :
                  // For the update, parms[0] is a null flag for the value in parms[1]. When it is
                  // true, GAMProPropVal is set to NULL and parms[1] is not read. The key values
                  // follow in parms[2] to parms[4].
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , System.Data.SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  // For the insert, the keys come first and the null flag is at parms[3], ahead of
                  // the value at parms[4], matching the INSERT column order.
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , System.Data.SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  return;
      }
   }

}

}
