/*
 * Supplies the SQL and column mapping for three read-only cursors over one repository. Cursor 0
 * reads a user's own security-policy id. Cursor 1 lists the roles the user belongs to, together
 * with each role's policy id, in membership order. Cursor 2 reads the repository's policy id.
 * getResults writes each row into single-slot buffers whose order must match the arrays the using
 * procedure registers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal {
   public class pgamretusrsecpol__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Built on the first getCursors call and shared by every instance through this static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WL2 ;
            prmP00WL2 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WL3 ;
            prmP00WL3 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WL4 ;
            prmP00WL4 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
            } ;
            // The inner join drops memberships whose role row is missing. Ordering by
            // GAMUsrMemRolOrd returns the user's roles in ascending membership order.
            def= new CursorDef[] {
                new CursorDef("P00WL2", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrSecPolId] FROM [GAMUSR] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMUsrId] = @AV9GAMUsrId ORDER BY [GAMRepId], [GAMUsrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WL2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00WL3", "SELECT T1.[GAMUsrMemRolRolId], T1.[GAMUsrMemRolUsrId], T1.[GAMRepId], T2.[GAMRolSecPolId], T1.[GAMUsrMemRolOrd] FROM ([GAMUSRMEMROL] T1 WITH (NOLOCK) INNER JOIN [GAMROL] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMRolId] = T1.[GAMUsrMemRolRolId]) WHERE T1.[GAMRepId] = @AV8GAMRepId and T1.[GAMUsrMemRolUsrId] = @AV9GAMUsrId ORDER BY T1.[GAMRepId], T1.[GAMUsrMemRolUsrId], T1.[GAMUsrMemRolOrd] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WL3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WL4", "SELECT [GAMRepId], [GAMRepSecPolId] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WL4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // User id is read as long and repository id as int; the user's policy id gets a
               // null flag because the column can be NULL.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Seven buffer slots: role id, user id, repository id, the role's policy id and its
               // null flag, and the membership order as short with its null flag.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               // The repository's policy id is read with its null flag in slot 2.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// parms[1], where present, must already be a boxed long, because an unboxing cast fails on
      /// any other boxed type.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // Cursor 2 has a single placeholder, so only the repository id is bound.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
