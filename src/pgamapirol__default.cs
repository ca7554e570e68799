/*
 * Defines the 25 SQL Server statements used to maintain roles, together with the code that binds
 * their inputs and reads their rows. They cover inserting a role and its per-language descriptions
 * and locking and updating both. They also cover locking and deleting every row that points at a
 * role (user memberships, parent role memberships, program links, and program, action and menu
 * permissions), then the language rows and the role itself. Finally there are plain reads of a
 * role, its descriptions and a repository row. getCursors, setParameters and getResults all
 * address a statement by the same index.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   public class pgamapirol__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// A statement's position in this array is its cursor number in setParameters, getResults and
      /// the caller, so reordering it misaligns all three. Every SELECT is a ForEachCursor, and
      /// every INSERT, UPDATE and DELETE is an UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
       };
      }

      /// <summary>
      /// The field is static and is filled on the first cursorDefinitions call, so one set of
      /// definitions serves every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each descriptor starts with the placeholder name and its SQL type. Here there is one
            // per GAMROL column, in the order of the INSERT's VALUES list, and setParameters case
            // 0 must follow the same order.
            Object[] prmP00VF2 ;
            prmP00VF2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRolCreDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMRolCreRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolCreUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRolModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMRolModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRolTyp",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolExtId",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRolGUID",SqlDbType.NChar,254,0}
            } ;
            // P00VF3 and P00VF8 are identical GAMROLLNG inserts and share this array, which is why
            // setParameters handles cases 1 and 6 together.
            Object[] prmP00VF3 ;
            prmP00VF3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMRolDsc",SqlDbType.NChar,254,0}
            } ;
            // The repository and role filter is reused by every SELECT that reads rows of one
            // role: P00VF4, VF9, VF11, VF13, VF15, VF17, VF19, VF21, VF24 and VF25.
            Object[] prmP00VF4 ;
            prmP00VF4 = new Object[] {
            new Object[] {"@AV26GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV25GAMRolId",SqlDbType.Int,9,0}
            } ;
            // The SET columns come first and the two key columns last, matching the UPDATE text.
            // Case 3 binds the last two without a null check because they are the WHERE keys.
            Object[] prmP00VF5 ;
            prmP00VF5 = new Object[] {
            new Object[] {"@GAMRolChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRolSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolExtId",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRolModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMRolModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0}
            } ;
            // This is the full GAMROLLNG key, so P00VF6 locks at most one description row, the one
            // for the given language.
            Object[] prmP00VF6 ;
            prmP00VF6 = new Object[] {
            new Object[] {"@AV26GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV25GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV16GAMRolLngItem__Gamrollngid",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP00VF7 ;
            prmP00VF7 = new Object[] {
            new Object[] {"@GAMRolDsc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolLngId",SqlDbType.NChar,40,0}
            } ;
            // The user id is Decimal and case 8 binds it as a long, placed between the two int ids
            // as in the WHERE clause.
            Object[] prmP00VF10 ;
            prmP00VF10 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrMemRolUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrMemRolRolId",SqlDbType.Int,9,0}
            } ;
            // Each of P00VF10, VF12, VF14, VF16, VF18 and VF20 takes the full key of one child
            // row. The locking SELECT just before each of them returns exactly those key columns.
            // P00VF11 picks only rows where the role is the parent (GAMRolMemRolParRolId), not
            // rows where it is the child.
            Object[] prmP00VF12 ;
            prmP00VF12 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolMemRolParRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolMemRolChlRolId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00VF14 ;
            prmP00VF14 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProRolProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProRolRolId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00VF16 ;
            prmP00VF16 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0}
            } ;
            // Action permissions need a fourth key part, GAMProActId, which is Decimal and bound
            // as a long. Menu permissions below do the same with GAMProMnuId.
            Object[] prmP00VF18 ;
            prmP00VF18 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00VF20 ;
            prmP00VF20 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0}
            } ;
            // This holds only the repository and role ids. P00VF22 therefore removes every
            // language row of the role in one statement, and P00VF23 uses the same filter to
            // remove the role row.
            Object[] prmP00VF22 ;
            prmP00VF22 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00VF26 ;
            prmP00VF26 = new Object[] {
            new Object[] {"@AV26GAMRepId",SqlDbType.Int,9,0}
            } ;
            // The array position is the cursor number. SELECTs that feed a later UPDATE or DELETE
            // use WITH (UPDLOCK), which in SQL Server holds update locks on the rows read until
            // the transaction ends, so no other session can change them between the read and the
            // write. The read-only lookups P00VF24 to P00VF26 use WITH (NOLOCK) and may see
            // uncommitted data. The locking SELECTs pass true in the argument after the SQL text,
            // and the NOLOCK ones pass false.
            def= new CursorDef[] {
                new CursorDef("P00VF2", "INSERT INTO [GAMROL] ([GAMRepId], [GAMRolId], [GAMRolSecPolId], [GAMRolChkReg], [GAMRolCreDate], [GAMRolCreRepId], [GAMRolCreUsrId], [GAMRolModDate], [GAMRolModRepId], [GAMRolModUsrId], [GAMRolTyp], [GAMRolExtId], [GAMRolGUID]) VALUES (@GAMRepId, @GAMRolId, @GAMRolSecPolId, @GAMRolChkReg, @GAMRolCreDate, @GAMRolCreRepId, @GAMRolCreUsrId, @GAMRolModDate, @GAMRolModRepId, @GAMRolModUsrId, @GAMRolTyp, @GAMRolExtId, @GAMRolGUID)", GxErrorMask.GX_NOMASK,prmP00VF2)
               ,new CursorDef("P00VF3", "INSERT INTO [GAMROLLNG] ([GAMRepId], [GAMRolId], [GAMRolLngId], [GAMRolDsc]) VALUES (@GAMRepId, @GAMRolId, @GAMRolLngId, @GAMRolDsc)", GxErrorMask.GX_NOMASK,prmP00VF3)
               ,new CursorDef("P00VF4", "SELECT [GAMRolId], [GAMRepId], [GAMRolChkReg], [GAMRolSecPolId], [GAMRolExtId], [GAMRolModDate], [GAMRolModRepId], [GAMRolModUsrId] FROM [GAMROL] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolId] = @AV25GAMRolId ORDER BY [GAMRepId], [GAMRolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VF5", "UPDATE [GAMROL] SET [GAMRolChkReg]=@GAMRolChkReg, [GAMRolSecPolId]=@GAMRolSecPolId, [GAMRolExtId]=@GAMRolExtId, [GAMRolModDate]=@GAMRolModDate, [GAMRolModRepId]=@GAMRolModRepId, [GAMRolModUsrId]=@GAMRolModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF5)
               ,new CursorDef("P00VF6", "SELECT [GAMRolLngId], [GAMRolId], [GAMRepId], [GAMRolDsc] FROM [GAMROLLNG] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolId] = @AV25GAMRolId and [GAMRolLngId] = @AV16GAMRolLngItem__Gamrollngid ORDER BY [GAMRepId], [GAMRolId], [GAMRolLngId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VF7", "UPDATE [GAMROLLNG] SET [GAMRolDsc]=@GAMRolDsc  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId AND [GAMRolLngId] = @GAMRolLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF7)
               ,new CursorDef("P00VF8", "INSERT INTO [GAMROLLNG] ([GAMRepId], [GAMRolId], [GAMRolLngId], [GAMRolDsc]) VALUES (@GAMRepId, @GAMRolId, @GAMRolLngId, @GAMRolDsc)", GxErrorMask.GX_NOMASK,prmP00VF3)
               ,new CursorDef("P00VF9", "SELECT T2.[GAMRolTyp], T1.[GAMUsrMemRolRolId], T1.[GAMRepId], T1.[GAMUsrMemRolUsrId] FROM ([GAMUSRMEMROL] T1 WITH (UPDLOCK) INNER JOIN [GAMROL] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMRolId] = T1.[GAMUsrMemRolRolId]) WHERE T1.[GAMRepId] = @AV26GAMRepId and T1.[GAMUsrMemRolRolId] = @AV25GAMRolId ORDER BY T1.[GAMRepId], T1.[GAMUsrMemRolRolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VF10", "DELETE FROM [GAMUSRMEMROL]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrMemRolUsrId] = @GAMUsrMemRolUsrId AND [GAMUsrMemRolRolId] = @GAMUsrMemRolRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF10)
               ,new CursorDef("P00VF11", "SELECT [GAMRolMemRolParRolId], [GAMRolMemRolChlRolId], [GAMRepId] FROM [GAMROLMEMROL] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolMemRolParRolId] = @AV25GAMRolId ORDER BY [GAMRepId], [GAMRolMemRolParRolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VF12", "DELETE FROM [GAMROLMEMROL]  WHERE [GAMRepId] = @GAMRepId AND [GAMRolMemRolParRolId] = @GAMRolMemRolParRolId AND [GAMRolMemRolChlRolId] = @GAMRolMemRolChlRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF12)
               ,new CursorDef("P00VF13", "SELECT [GAMProRolRolId], [GAMRepId], [GAMProRolProId] FROM [GAMPROROL] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMProRolRolId] = @AV25GAMRolId ORDER BY [GAMRepId], [GAMProRolRolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VF14", "DELETE FROM [GAMPROROL]  WHERE [GAMRepId] = @GAMRepId AND [GAMProRolProId] = @GAMProRolProId AND [GAMProRolRolId] = @GAMProRolRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF14)
               ,new CursorDef("P00VF15", "SELECT [GAMRolId], [GAMRepId], [GAMRolProPrm], [GAMProId] FROM [GAMROLPROPRM] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolId] = @AV25GAMRolId ORDER BY [GAMRepId], [GAMRolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VF16", "DELETE FROM [GAMROLPROPRM]  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId AND [GAMProId] = @GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF16)
               ,new CursorDef("P00VF17", "SELECT [GAMRolId], [GAMRepId], [GAMRolProActPrm], [GAMProId], [GAMProActId] FROM [GAMROLPROACTPRM] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolId] = @AV25GAMRolId ORDER BY [GAMRepId], [GAMRolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VF18", "DELETE FROM [GAMROLPROACTPRM]  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF18)
               ,new CursorDef("P00VF19", "SELECT [GAMRolId], [GAMRepId], [GAMRolProMnuPrm], [GAMProId], [GAMProMnuId] FROM [GAMROLPROMNUPRM] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolId] = @AV25GAMRolId ORDER BY [GAMRepId], [GAMRolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VF20", "DELETE FROM [GAMROLPROMNUPRM]  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId AND [GAMProId] = @GAMProId AND [GAMProMnuId] = @GAMProMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF20)
               ,new CursorDef("P00VF21", "SELECT [GAMRolId], [GAMRepId] FROM [GAMROL] WITH (UPDLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolId] = @AV25GAMRolId ORDER BY [GAMRepId], [GAMRolId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VF22", "DELETE FROM [GAMROLLNG]  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF22)
               ,new CursorDef("P00VF23", "DELETE FROM [GAMROL]  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VF22)
               ,new CursorDef("P00VF24", "SELECT [GAMRolId], [GAMRepId], [GAMRolChkReg], [GAMRolSecPolId], [GAMRolExtId], [GAMRolTyp], [GAMRolGUID], [GAMRolCreDate], [GAMRolCreRepId], [GAMRolCreUsrId], [GAMRolModDate], [GAMRolModRepId], [GAMRolModUsrId] FROM [GAMROL] WITH (NOLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolId] = @AV25GAMRolId ORDER BY [GAMRepId], [GAMRolId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VF25", "SELECT [GAMRolId], [GAMRepId], [GAMRolLngId], [GAMRolDsc] FROM [GAMROLLNG] WITH (NOLOCK) WHERE [GAMRepId] = @AV26GAMRepId and [GAMRolId] = @AV25GAMRolId ORDER BY [GAMRepId], [GAMRolId], [GAMRolLngId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VF26", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV26GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VF26,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into the caller's buffers. Each buf[i] is an
      /// array whose element 0 receives one value. A nullable column is followed by a bool buffer
      /// set from wasNull on the same column. Column numbers are 1-based in SELECT order, and
      /// Decimal ids are read as long.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00VF4 fills 14 buffers from 8 columns. The two key ids have no null flag and the
               // other six each do, so ModUsrId goes to buf[12] and its flag to buf[13].
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((long[]) buf[12])[0] = rslt.getLong(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  return;
               // P00VF6 selects GAMRolLngId first, so buf[0] is the language id here, while in
               // case 23 it is buf[2].
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // For P00VF9, buf[0] is the role type from the joined GAMROL row and may be null.
               // buf[2] to buf[4] hold the membership key (role, repository, user as long) that
               // P00VF10 binds.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               // P00VF11 and P00VF13 both return three non-null ints, so they share one mapping
               // even though the buffers mean different things. For example, buf[1] is the child
               // role id for P00VF11 but the repository id for P00VF13.
               case 9 :
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // For P00VF15, the permission value is a nullable string in buf[2], with its flag
               // in buf[3], and buf[4] is the program id.
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  return;
               // P00VF17 and P00VF19 have the layout of case 13 plus a long in buf[5]: the action
               // id for P00VF17 and the menu id for P00VF19.
               case 15 :
               case 17 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               // P00VF21 selects only the two key columns of the role row it locks.
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // P00VF24 fills 23 buffers from 13 columns. Every nullable column is followed by
               // its flag. The two keys and GAMRolGUID (column 7, buf[10]) have no flag, matching
               // the insert, which binds the GUID without a null option.
               case 22 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 254);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((int[]) buf[13])[0] = rslt.getInt(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((long[]) buf[15])[0] = rslt.getLong(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((int[]) buf[19])[0] = rslt.getInt(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((long[]) buf[21])[0] = rslt.getLong(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  return;
               // P00VF25 can return several rows, one per language. The language id in buf[2] is
               // never null, and only the description carries a flag.
               case 23 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // For P00VF26, the repository id comes first, then three nullable string columns,
               // each with its flag in the next buffer.
               case 24 :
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
      /// Binds parms to the statement's placeholders by 1-based position. For a nullable column,
      /// parms carries a bool flag and then the value. When the flag is true, setNull is sent with
      /// the column's SQL type and the value slot is skipped. So parms can be longer than the
      /// placeholder count, and its layout must match the array the caller builds for that cursor.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // P00VF2 has 13 placeholders filled from 23 parms. The keys use parms[0] and
               // parms[1]. Placeholder n from 3 to 12 uses flag parms[2n-4] and value parms[2n-3];
               // for example, 7 (GAMRolCreUsrId) reads flag parms[10] and long parms[11].
               // GAMRolGUID takes parms[22] with no null option.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 3 , SqlDbType.Int );
                  else stmt.SetParameter(3, (int)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 5 , SqlDbType.DateTime );
                  else stmt.SetParameter(5, (DateTime)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 6 , SqlDbType.Int );
                  else stmt.SetParameter(6, (int)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 7 , SqlDbType.Decimal );
                  else stmt.SetParameter(7, (long)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 8 , SqlDbType.DateTime );
                  else stmt.SetParameter(8, (DateTime)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 9 , SqlDbType.Int );
                  else stmt.SetParameter(9, (int)parms[15]);
                  if ( (bool)parms[16] ) stmt.setNull( 10 , SqlDbType.Decimal );
                  else stmt.SetParameter(10, (long)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 11 , SqlDbType.Int );
                  else stmt.SetParameter(11, (int)parms[19]);
                  if ( (bool)parms[20] ) stmt.setNull( 12 , SqlDbType.NChar );
                  else stmt.SetParameter(12, (string)parms[21]);
                  stmt.SetParameter(13, (string)parms[22]);
                  return;
               // For P00VF3 and P00VF8, the language id is required and only the description may
               // be null, with its flag in parms[3] and value in parms[4].
               case 1 :
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[4]);
                  return;
               // Every cursor in this group has exactly two int placeholders, repository and then
               // role id. That covers the role-scoped SELECTs and also the role-wide DELETEs
               // P00VF22 and P00VF23 (cursors 20 and 21).
               case 2 :
               case 7 :
               case 9 :
               case 11 :
               case 13 :
               case 15 :
               case 17 :
               case 19 :
               case 20 :
               case 21 :
               case 22 :
               case 23 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // For P00VF5, six flag/value pairs in parms[0] to parms[11] fill the SET columns.
               // The WHERE keys, repository in parms[12] and role in parms[13], are never null.
               case 3 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.Int );
                  else stmt.SetParameter(2, (int)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.DateTime );
                  else stmt.SetParameter(4, (DateTime)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.Int );
                  else stmt.SetParameter(5, (int)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 6 , SqlDbType.Decimal );
                  else stmt.SetParameter(6, (long)parms[11]);
                  stmt.SetParameter(7, (int)parms[12]);
                  stmt.SetParameter(8, (int)parms[13]);
                  return;
               // P00VF6 adds the language id string as a third placeholder to the two-int lookup.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // P00VF7 binds the description first, which may be null, then the three-part key in
               // the order of the WHERE clause.
               case 5 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  return;
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Cursors 10, 12 and 14 (P00VF12, VF14, VF16) each delete by three int keys:
               // repository first, then the table's other two key columns.
               case 10 :
               case 12 :
               case 14 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Cursors 16 and 18 (P00VF18, VF20) add the action or menu id as a long fourth key
               // after three ints.
               case 16 :
               case 18 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  return;
               // P00VF26 filters on the repository id alone.
               case 24 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
