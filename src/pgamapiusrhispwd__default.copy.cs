/*
 * Defines the four SQL Server statements for the GAMUSRHISPWD and GAMREP tables and moves values
 * between them and the caller's arrays. The cursor number is the same in getCursors, in the def
 * array, in setParameters and in getResults. Cursor 0 inserts a history row, 1 selects rows under
 * an update lock by repository, user and date, 2 deletes by that same key, and 3 reads a
 * repository row without locking. Only the two selects return rows, so getResults handles only
 * cursors 1 and 3.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace com.jalnora.gxportal {
   public class pgamapiusrhispwd__default : DataStoreHelperBase, IDataStoreHelper {
      /// <summary>
      /// Runs cursorDefinitions first because the cursors wrap entries of def. The insert and
      /// delete use UpdateCursor, and the two selects use ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[4];
         cursors[0] = new UpdateCursor(def[0]); ;
         cursors[1] = new ForEachCursor(def[1]); ;
         cursors[2] = new UpdateCursor(def[2]); ;
         cursors[3] = new ForEachCursor(def[3]); ;
         return cursors ;
      }

      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         // def is static, so the statement definitions are built on the first call and reused by
         // every instance afterwards.
         if ( def == null )
         {
            Object[] prmP00VJ2;
            // Parameter lists are in the order the statement uses them; setParameters binds by
            // position 1..n in that same order.
            prmP00VJ2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrHisPwdUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrHisPwdDate",SqlDbType.DateTime,10,5} ,
            new Object[] {"@GAMUsrHisPwdPwd",SqlDbType.NChar,254,0}
            };
            Object[] prmP00VJ3;
            prmP00VJ3 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV21GAMUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV23GAMUsrHisPwdDate",SqlDbType.DateTime,10,5}
            };
            Object[] prmP00VJ4;
            prmP00VJ4 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrHisPwdUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrHisPwdDate",SqlDbType.DateTime,10,5}
            };
            Object[] prmP00VJ5;
            prmP00VJ5 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0}
            };
            // Entry order here sets the cursor numbers: index 0 is P00VJ2, and so on through index
            // 3, P00VJ5.
            def= new CursorDef[] {
                new CursorDef("P00VJ2", "INSERT INTO [GAMUSRHISPWD] ([GAMRepId], [GAMUsrHisPwdUsrId], [GAMUsrHisPwdDate], [GAMUsrHisPwdPwd]) VALUES (@GAMRepId, @GAMUsrHisPwdUsrId, @GAMUsrHisPwdDate, @GAMUsrHisPwdPwd)", GxErrorMask.GX_NOMASK,prmP00VJ2)
               ,new CursorDef("P00VJ3", "SELECT [GAMUsrHisPwdDate], [GAMUsrHisPwdUsrId], [GAMRepId] FROM [GAMUSRHISPWD] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMUsrHisPwdUsrId] = @AV21GAMUsrId and [GAMUsrHisPwdDate] = @AV23GAMUsrHisPwdDate ORDER BY [GAMRepId], [GAMUsrHisPwdUsrId], [GAMUsrHisPwdDate] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VJ3,1, 0,true,true )
               ,new CursorDef("P00VJ4", "DELETE FROM [GAMUSRHISPWD]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrHisPwdUsrId] = @GAMUsrHisPwdUsrId AND [GAMUsrHisPwdDate] = @GAMUsrHisPwdDate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VJ4)
               ,new CursorDef("P00VJ5", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VJ5,1, 0,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns come back in SELECT order: date, user id read as long (declared Decimal
               // 12,0), then repository id; each goes into slot 0 of the matching typed array.
               case 1 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((int[]) buf[2])[0] = rslt.getInt(3);
                     return;
               // Columns 2 to 4 are read as strings of up to 32 characters, each followed by its
               // own null flag. The buffer therefore needs seven arrays: the id, then three value
               // and flag pairs.
               case 3 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 32);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getString(3, 32);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((string[]) buf[5])[0] = rslt.getString(4, 32);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The caller passes five values for four parameters. parms[3] is a null flag for
               // the password; if it is true, parameter 4 is sent as NChar NULL and parms[4] is
               // not read.
               case 0 :
                     stmt.SetParameter(1, (int)parms[0]);
                     stmt.SetParameter(2, (long)parms[1]);
                     stmt.SetParameter(3, (DateTime)parms[2]);
                     if ( (bool)parms[3] )
                     {
                        stmt.setNull( 4 , SqlDbType.NChar );
                     }
                     else
                     {
                        stmt.SetParameter(4, (String)parms[4]);
                     }
                     return;
               case 1 :
                     stmt.SetParameter(1, (int)parms[0]);
                     stmt.SetParameter(2, (long)parms[1]);
                     stmt.SetParameter(3, (DateTime)parms[2]);
                     return;
               // Binds the same three key parts as cursor 1, so a row selected with the update
               // lock can be deleted by its repository, user and date.
               case 2 :
                     stmt.SetParameter(1, (int)parms[0]);
                     stmt.SetParameter(2, (long)parms[1]);
                     stmt.SetParameter(3, (DateTime)parms[2]);
                     return;
               case 3 :
                     stmt.SetParameter(1, (int)parms[0]);
                     return;
         }
      }

   }

}
