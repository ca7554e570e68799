/*
 * Builds the SQL statements, parameter lists and result readers for nine database cursors over the
 * GAMROLPROACTPRM table, plus one read of a GAMREP row. The cursors insert, update, delete and
 * read permission rows keyed by GAMRepId, GAMRolId, GAMProId and GAMProActId. getCursors first
 * calls cursorDefinitions to fill the shared def array, then wraps each entry as an update or
 * for-each cursor. For a given cursor number, setParameters binds the inputs and getResults copies
 * the columns back into caller-owned one-element arrays. Cursors 3 and 5 get their WHERE clause
 * per call through getDynamicStatement, which uses the two conditional builders.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   /// <summary>
   /// A cursor's number is its position in def and in the getCursors array, and every switch here
   /// keys on that same number: 0 insert, 1 locked key read, 2 update without
   /// GAMRolProActPrmInhPar, 3 filtered locked scan with all columns, 4 update with
   /// GAMRolProActPrmInhPar, 5 filtered locked scan with few columns, 6 delete, 7 unlocked key
   /// read, 8 repository read.
   /// </summary>
   public class pgamapirolproactprm__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: the SQL text for cursor 3, and a four-slot short array that
      /// marks which of the four parameters the text leaves out. Slot order is RepId, ProId, RolId,
      /// ProActId, and a slot set to 1 means that parameter is not present in the statement.
      /// </summary>
      protected Object[] conditional_P01L05( IGxContext context ,
                                             int AV28GAMRolId ,
                                             long AV9GAMRolProActPrm__Gamproactid ,
                                             int A1591GAMRolId ,
                                             long A2335GAMProActId ,
                                             long AV27GAMProActId ,
                                             int AV12GAMRepId ,
                                             int AV29GAMProId ,
                                             int A1539GAMRepId ,
                                             int A1561GAMProId )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // The inner join to GAMPROACT brings in GAMProActIsParent. Only the GAMROLPROACTPRM rows
         // take UPDLOCK, so the rows read can then be changed through the update or delete
         // cursors; the joined table is read with NOLOCK.
         scmdbuf = "SELECT T1.[GAMProActId], T1.[GAMProId], T1.[GAMRolId], T1.[GAMRepId], T2.[GAMProActIsParent], T1.[GAMRolProActPrm], T1.[GAMRolProActPrmChkReg], T1.[GAMRolProActPrmInhPar], T1.[GAMRolProActPrmModDate], T1.[GAMRolProActPrmModRepId], T1.[GAMRolProActPrmModUsrId] FROM ([GAMROLPROACTPRM] T1 WITH (UPDLOCK) INNER JOIN [GAMPROACT] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMProId] = T1.[GAMProId] AND T2.[GAMProActId] = T1.[GAMProActId])";
         // Repository and process are always filtered, so flag slots 0 and 1 are never set and
         // both values are always bound.
         scmdbuf = scmdbuf + " WHERE (T1.[GAMRepId] = @AV12GAMRepId and T1.[GAMProId] = @AV29GAMProId)";
         // A role id of zero means no role filter. For example, role 0 with a non-zero action id
         // gives the flags {0,0,1,0}, so only the action condition is added.
         if ( ! (0==AV28GAMRolId) )
         {
            sWhereString = sWhereString + " and (T1.[GAMRolId] = @AV28GAMRolId)";
         }
         else
         {
            // Setting this slot makes setParameters skip the role value, which keeps the remaining
            // parameter positions in line with the shorter WHERE text.
            GXv_int1[2] = 1;
         }
         // The test reads the second argument, but the value bound for @AV27GAMProActId comes from
         // the parameter list passed to setParameters, not from this method.
         if ( ! (0==AV9GAMRolProActPrm__Gamproactid) )
         {
            sWhereString = sWhereString + " and (T1.[GAMProActId] = @AV27GAMProActId)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The sort follows repository, process, role, then action. This is not the primary key
         // order used by cursors 1 and 7, which put role before process.
         scmdbuf = scmdbuf + " ORDER BY T1.[GAMRepId], T1.[GAMProId], T1.[GAMRolId], T1.[GAMProActId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Same filter and flag logic as conditional_P01L05, but for cursor 5. Any change to the
      /// conditions must be made in both builders, because setParameters handles cursors 3 and 5
      /// with one shared branch.
      /// </summary>
      protected Object[] conditional_P01L07( IGxContext context ,
                                             int AV28GAMRolId ,
                                             long AV9GAMRolProActPrm__Gamproactid ,
                                             int A1591GAMRolId ,
                                             long A2335GAMProActId ,
                                             long AV27GAMProActId ,
                                             int AV12GAMRepId ,
                                             int AV29GAMProId ,
                                             int A1539GAMRepId ,
                                             int A1561GAMProId )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // Only six columns are selected here, and getResults case 5 reads them by position, with
         // GAMProActIsParent last.
         scmdbuf = "SELECT T1.[GAMProActId], T1.[GAMProId], T1.[GAMRolId], T1.[GAMRepId], T1.[GAMRolProActPrm], T2.[GAMProActIsParent] FROM ([GAMROLPROACTPRM] T1 WITH (UPDLOCK) INNER JOIN [GAMPROACT] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMProId] = T1.[GAMProId] AND T2.[GAMProActId] = T1.[GAMProActId])";
         scmdbuf = scmdbuf + " WHERE (T1.[GAMRepId] = @AV12GAMRepId and T1.[GAMProId] = @AV29GAMProId)";
         if ( ! (0==AV28GAMRolId) )
         {
            sWhereString = sWhereString + " and (T1.[GAMRolId] = @AV28GAMRolId)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV9GAMRolProActPrm__Gamproactid) )
         {
            sWhereString = sWhereString + " and (T1.[GAMProActId] = @AV27GAMProActId)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[GAMRepId], T1.[GAMProId], T1.[GAMRolId], T1.[GAMProActId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursors 3 and 5 get their SQL text and skip flags here, built on each call from
      /// dynConstraints. Any other cursor number falls back to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
                     // Each dynConstraints entry is unboxed to an exact type. An int boxed where a
                     // long is expected, at positions 1, 3 or 4, throws InvalidCastException.
                     return conditional_P01L05(context, (int)dynConstraints[0] , (long)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] );
               case 5 :
                     return conditional_P01L07(context, (int)dynConstraints[0] , (long)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions must run before def is indexed. The wrapper chosen for each slot matches
      /// its statement: UpdateCursor for INSERT, UPDATE and DELETE, ForEachCursor for SELECT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
       };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only on the first call; later calls reuse the same array.
         if ( def == null )
         {
            // Each descriptor gives a parameter name, its SqlDbType and two size figures. The
            // descriptors are listed in the order the statement's placeholders are bound by
            // position in setParameters.
            Object[] prmP01L02 ;
            prmP01L02 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRolProActPrm",SqlDbType.NChar,1,0} ,
            new Object[] {"@GAMRolProActPrmChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRolProActPrmCreDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMRolProActPrmCreRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolProActPrmCreUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRolProActPrmModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMRolProActPrmModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolProActPrmModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRolProActPrmInhPar",SqlDbType.SmallInt,4,0}
            } ;
            // Shared by P01L03 and P01L09, whose WHERE clauses name role before process.
            Object[] prmP01L03 ;
            prmP01L03 = new Object[] {
            new Object[] {"@AV12GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV29GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV27GAMProActId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01L04 ;
            prmP01L04 = new Object[] {
            new Object[] {"@GAMRolProActPrmChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRolProActPrm",SqlDbType.NChar,1,0} ,
            new Object[] {"@GAMRolProActPrmModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMRolProActPrmModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolProActPrmModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0}
            } ;
            // Process comes before role here, matching the dynamic WHERE text. P01L07 reuses this
            // list.
            Object[] prmP01L05 ;
            prmP01L05 = new Object[] {
            new Object[] {"@AV12GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV29GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV27GAMProActId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01L06 ;
            prmP01L06 = new Object[] {
            new Object[] {"@GAMRolProActPrm",SqlDbType.NChar,1,0} ,
            new Object[] {"@GAMRolProActPrmChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRolProActPrmInhPar",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMRolProActPrmModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMRolProActPrmModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolProActPrmModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01L08 ;
            prmP01L08 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01L010 ;
            prmP01L010 = new Object[] {
            new Object[] {"@AV12GAMRepId",SqlDbType.Int,9,0}
            } ;
            // The order of entries must stay in step with getCursors and with the case numbers in
            // getDynamicStatement, getResults and setParameters. Inserting or removing an entry
            // shifts every later cursor number.
            def= new CursorDef[] {
                new CursorDef("P01L02", "INSERT INTO [GAMROLPROACTPRM] ([GAMRepId], [GAMRolId], [GAMProId], [GAMProActId], [GAMRolProActPrm], [GAMRolProActPrmChkReg], [GAMRolProActPrmCreDate], [GAMRolProActPrmCreRepId], [GAMRolProActPrmCreUsrId], [GAMRolProActPrmModDate], [GAMRolProActPrmModRepId], [GAMRolProActPrmModUsrId], [GAMRolProActPrmInhPar]) VALUES (@GAMRepId, @GAMRolId, @GAMProId, @GAMProActId, @GAMRolProActPrm, @GAMRolProActPrmChkReg, @GAMRolProActPrmCreDate, @GAMRolProActPrmCreRepId, @GAMRolProActPrmCreUsrId, @GAMRolProActPrmModDate, @GAMRolProActPrmModRepId, @GAMRolProActPrmModUsrId, @GAMRolProActPrmInhPar)", GxErrorMask.GX_NOMASK,prmP01L02)
               ,new CursorDef("P01L03", "SELECT [GAMProActId], [GAMProId], [GAMRolId], [GAMRepId], [GAMRolProActPrmChkReg], [GAMRolProActPrm], [GAMRolProActPrmModDate], [GAMRolProActPrmModRepId], [GAMRolProActPrmModUsrId] FROM [GAMROLPROACTPRM] WITH (UPDLOCK) WHERE [GAMRepId] = @AV12GAMRepId and [GAMRolId] = @AV28GAMRolId and [GAMProId] = @AV29GAMProId and [GAMProActId] = @AV27GAMProActId ORDER BY [GAMRepId], [GAMRolId], [GAMProId], [GAMProActId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L03,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01L04", "UPDATE [GAMROLPROACTPRM] SET [GAMRolProActPrmChkReg]=@GAMRolProActPrmChkReg, [GAMRolProActPrm]=@GAMRolProActPrm, [GAMRolProActPrmModDate]=@GAMRolProActPrmModDate, [GAMRolProActPrmModRepId]=@GAMRolProActPrmModRepId, [GAMRolProActPrmModUsrId]=@GAMRolProActPrmModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01L04)
               ,new CursorDef("P01L05", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L05,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01L06", "UPDATE [GAMROLPROACTPRM] SET [GAMRolProActPrm]=@GAMRolProActPrm, [GAMRolProActPrmChkReg]=@GAMRolProActPrmChkReg, [GAMRolProActPrmInhPar]=@GAMRolProActPrmInhPar, [GAMRolProActPrmModDate]=@GAMRolProActPrmModDate, [GAMRolProActPrmModRepId]=@GAMRolProActPrmModRepId, [GAMRolProActPrmModUsrId]=@GAMRolProActPrmModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01L06)
               ,new CursorDef("P01L07", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L05,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01L08", "DELETE FROM [GAMROLPROACTPRM]  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01L08)
               ,new CursorDef("P01L09", "SELECT [GAMProActId], [GAMProId], [GAMRolId], [GAMRepId], [GAMRolProActPrm], [GAMRolProActPrmInhPar], [GAMRolProActPrmCreDate], [GAMRolProActPrmCreRepId], [GAMRolProActPrmCreUsrId], [GAMRolProActPrmModDate], [GAMRolProActPrmModRepId], [GAMRolProActPrmModUsrId] FROM [GAMROLPROACTPRM] WITH (NOLOCK) WHERE [GAMRepId] = @AV12GAMRepId and [GAMRolId] = @AV28GAMRolId and [GAMProId] = @AV29GAMProId and [GAMProActId] = @AV27GAMProActId ORDER BY [GAMRepId], [GAMRolId], [GAMProId], [GAMProActId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L03,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01L010", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV12GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L010,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf. Every buf slot is a one-element typed
      /// array supplied by the caller, and the cast fails if the type differs. After each nullable
      /// column comes a bool slot filled by wasNull, so buf indexes run ahead of column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01L03: four key columns, then GAMRolProActPrmChkReg (254 characters),
               // GAMRolProActPrm (1 character) and the three modification columns, each followed
               // by its null flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((int[]) buf[10])[0] = rslt.getInt(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  return;
               // P01L05: column 5 is GAMProActIsParent and column 8 is GAMRolProActPrmInhPar. Both
               // are read as short with no null flag, so buf reaches index 15 for eleven columns.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((short[]) buf[9])[0] = rslt.getShort(8);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((int[]) buf[12])[0] = rslt.getInt(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((long[]) buf[14])[0] = rslt.getLong(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  return;
               // P01L07: GAMRolProActPrm with its null flag, then GAMProActIsParent read without
               // one.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  return;
               // P01L09: GAMRolProActPrmInhPar has no null flag, while all six creation and
               // modification columns do, for 19 buf slots in total.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((int[]) buf[9])[0] = rslt.getInt(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((long[]) buf[11])[0] = rslt.getLong(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((int[]) buf[15])[0] = rslt.getInt(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  ((long[]) buf[17])[0] = rslt.getLong(12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  return;
               // P01L010: the repository id, then three text columns read with a length of 32,
               // each followed by its null flag.
               case 8 :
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

      /// <summary>
      /// Binds inputs by 1-based position for the given cursor. For each nullable column, parms
      /// holds a bool followed by the value. When the bool is true, a typed SQL NULL is sent and
      /// the value entry is ignored.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx ;
         switch ( cursor )
         {
               // Insert: the four keys are always bound. Parameters 5 to 12 each take a (flag,
               // value) pair, so parameter n reads its flag from parms[2n-6].
               // GAMRolProActPrmInhPar comes from parms[20] and is never null.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 7 , SqlDbType.DateTime );
                  else stmt.SetParameter(7, (DateTime)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 8 , SqlDbType.Int );
                  else stmt.SetParameter(8, (int)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 9 , SqlDbType.Decimal );
                  else stmt.SetParameter(9, (long)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 10 , SqlDbType.DateTime );
                  else stmt.SetParameter(10, (DateTime)parms[15]);
                  if ( (bool)parms[16] ) stmt.setNull( 11 , SqlDbType.Int );
                  else stmt.SetParameter(11, (int)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 12 , SqlDbType.Decimal );
                  else stmt.SetParameter(12, (long)parms[19]);
                  stmt.SetParameter(13, (short)parms[20]);
                  return;
               // Cursors 1, 6 and 7 take only the four key values, in the order repository, role,
               // process, action.
               case 1 :
               case 6 :
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  return;
               // Five nullable pairs in SET order, ChkReg before Prm, fill parms[0..9]. The four
               // key values then follow in parms[10..13].
               case 2 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.DateTime );
                  else stmt.SetParameter(3, (DateTime)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int );
                  else stmt.SetParameter(4, (int)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.Decimal );
                  else stmt.SetParameter(5, (long)parms[9]);
                  stmt.SetParameter(6, (int)parms[10]);
                  stmt.SetParameter(7, (int)parms[11]);
                  stmt.SetParameter(8, (int)parms[12]);
                  stmt.SetParameter(9, (long)parms[13]);
                  return;
               // The first four entries are the skip flags from the conditional builders, and
               // parms[4..7] hold the values. sIdx counts only the bound values, so positions stay
               // contiguous. For example, flags {0,0,1,0} bind the repository at 1, the process at
               // 2 and the action at 3.
               case 3 :
               case 5 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[4]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[7]);
                  }
                  return;
               // Prm comes before ChkReg here, matching the SET order of P01L06.
               // GAMRolProActPrmInhPar is parameter 3, read from parms[4] with no null flag, which
               // shifts the later pairs to parms[5..10] and the keys to parms[11..14].
               case 4 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  stmt.SetParameter(3, (short)parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 4 , SqlDbType.DateTime );
                  else stmt.SetParameter(4, (DateTime)parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 5 , SqlDbType.Int );
                  else stmt.SetParameter(5, (int)parms[8]);
                  if ( (bool)parms[9] ) stmt.setNull( 6 , SqlDbType.Decimal );
                  else stmt.SetParameter(6, (long)parms[10]);
                  stmt.SetParameter(7, (int)parms[11]);
                  stmt.SetParameter(8, (int)parms[12]);
                  stmt.SetParameter(9, (int)parms[13]);
                  stmt.SetParameter(10, (long)parms[14]);
                  return;
               // The repository read takes a single value, the repository id.
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
