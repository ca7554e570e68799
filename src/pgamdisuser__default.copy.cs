/*
 * Database access helper holding three SQL Server statements for a GAM user and repository. Cursor
 * 0 reads one user row by repository and user id under UPDLOCK, so the row stays locked for the
 * UPDATE in cursor 1. Cursor 1 changes the user's check-registration, disabled and
 * modified-by/date columns, and cursor 2 reads a repository row without locks. getResults and
 * setParameters map buffer and parameter slots to those statements by cursor index.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace com.jalnora.gxportal
{
   public class pgamdisuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built lazily on first use. Positions 0–2 are the cursor
      /// numbers used by the switches below.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         // The cursor order must match def: the select, the update, then the repository select.
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]) ;
         cursors[1] = new UpdateCursor(def[1]) ;
         cursors[2] = new ForEachCursor(def[2]) ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00XI2;
            // Each entry is name, SQL type, length and decimals.
            prmP00XI2 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00XI3;
            prmP00XI3 = new Object[] {
            new Object[] {"@GAMUsrChkReg",SqlDbType.NVarChar,500,200} ,
            new Object[] {"@GAMUsrDis",SqlDbType.NChar,32,0} ,
            new Object[] {"@GAMUsrModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrModDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00XI4;
            prmP00XI4 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
            } ;
            // The keys bind to @AV8GAMRepId and @AV9GAMUsrId, and results are ordered by the key,
            // so at most one row is expected per key pair.
            def= new CursorDef[] {
                new CursorDef("P00XI2", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrChkReg], [GAMUsrSecPolId], [GAMUsrDis], [GAMUsrPwdNevExp], [GAMUsrNotChgPwd], [GAMUsrAct], [GAMUsrDlt], [GAMUsrModRepId], [GAMUsrModUsrId], [GAMUsrModDate], [GAMUsrFroLngId], [GAMUsrEMail] FROM [GAMUSR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMUsrId] = @AV9GAMUsrId ORDER BY [GAMRepId], [GAMUsrId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XI2,1,0,true,true )
               ,new CursorDef("P00XI3", "UPDATE [GAMUSR] SET [GAMUsrChkReg]=@GAMUsrChkReg, [GAMUsrDis]=@GAMUsrDis, [GAMUsrModRepId]=@GAMUsrModRepId, [GAMUsrModUsrId]=@GAMUsrModUsrId, [GAMUsrModDate]=@GAMUsrModDate  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00XI3)
               ,new CursorDef("P00XI4", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XI4,1,0,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each nullable column fills a value slot followed by a bool slot that records whether it
         // was NULL. The id columns have no flag. Cursor 1 is an update and returns no rows.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 32);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 32);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 32);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 32);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((int[]) buf[16])[0] = rslt.getInt(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((long[]) buf[18])[0] = rslt.getLong(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 3);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 254);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 32);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  break;
               case 1 :
                  // Cursor 1 takes an (is-null, value) pair for each of the five updated columns.
                  // For example, parms[0] = true binds NULL to @GAMUsrChkReg and ignores parms[1].
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(3, (int)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(4, (long)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(5, (DateTime)parms[9]);
                  }
                  // The key values come last, at parms[10] and parms[11], and are never NULL.
                  stmt.SetParameter(6, (int)parms[10]);
                  stmt.SetParameter(7, (long)parms[11]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

   }

}
