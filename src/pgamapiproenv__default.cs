/*
 * Supplies the SQL Server statements, positional parameter bindings and result readers for
 * eighteen cursors that insert, read, update and delete GAMPROENV and GAMPROENVLNG rows and read
 * related GAMREP, GAMPRO and GAMPROACT rows. Cursor index n always refers to statement P01KU(n+2)
 * in the static def table, which cursorDefinitions builds once and getCursors wraps in cursor
 * objects. For a given index, setParameters binds inputs from a flat parms array, and getResults
 * copies each fetched column into a one-element array inside buf, pairing nullable columns with a
 * wasNull flag. Cursor 11's SQL is assembled at run time by conditional_P01KU13 through
 * getDynamicStatement, and which of its parameters get bound depends on the flags that method
 * returns.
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
   /// Every public method switches on the same cursor index, so inserting or reordering a CursorDef
   /// entry shifts the meaning of every case label in getCursors, getDynamicStatement, getResults
   /// and setParameters at once.
   /// </summary>
   public class pgamapiproenv__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the GAMPROENVLNG query for cursor 11 and returns it with a four-element flag array,
      /// one flag per entry of prmP01KU13 in order, where 0 means bind and 1 means skip. The
      /// repository, product and environment filters are always present; the language filter is
      /// added only when the language argument is non-blank.
      /// </summary>
      protected Object[] conditional_P01KU13( IGxContext context ,
                                              string AV9GAMApiParm__Gamlanguage ,
                                              string A2322GAMProEnvLngId ,
                                              int AV13GAMRepId ,
                                              int AV8GAMProEnv__Gamproid ,
                                              int AV8GAMProEnv__Gamproenvid ,
                                              int A1539GAMRepId ,
                                              int A1561GAMProId ,
                                              int A2307GAMProEnvId )
      {
         string sWhereString = "";
         string scmdbuf;
         // Flags start at 0, and only index 3 (the language) is ever set here, so the three key
         // parameters are always bound by setParameters case 11.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [GAMProEnvLngId], [GAMProEnvId], [GAMProId], [GAMRepId], [GAMProEnvName] FROM [GAMPROENVLNG] WITH (NOLOCK)";
         // Fixed key filter; its placeholder names match the first three entries of prmP01KU13.
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProEnv__Gamproid and [GAMProEnvId] = @AV8GAMProEnv__Gamproenvid)";
         // RTrim makes a value of only trailing blanks count as empty: "  " trims to "", so no
         // language clause is added and every language row of the environment is returned, ordered
         // by language id.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMApiParm__Gamlanguage)) )
         {
            sWhereString = sWhereString + " and ([GAMProEnvLngId] = @AV9GAMApiParm__Gamlanguage)";
         }
         else
         {
            // Marks the language parameter as skipped so that setParameters does not bind a value
            // for a placeholder that is absent from the SQL.
            GXv_int1[3] = 1;
         }
         // The optional clause must be appended before ORDER BY, which has to stay last in the
         // statement.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMProId], [GAMProEnvId], [GAMProEnvLngId]";
         // Slot 0 holds the SQL text and slot 1 the skip flags; callers read both by position.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Returns the run-time SQL for cursor 11 and hands every other cursor to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 11 :
                     // The casts follow the parameter order of conditional_P01KU13: two strings,
                     // then six ints. A boxed value of another type raises InvalidCastException,
                     // and a shorter array raises IndexOutOfRangeException.
                     return conditional_P01KU13(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Calls cursorDefinitions first because def is null until it runs. SELECT statements are
      /// wrapped as ForEachCursor and INSERT, UPDATE and DELETE statements as UpdateCursor, and the
      /// array position of each wrapper must equal the cursor index used by the other methods.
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
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
       };
      }

      /// <summary>
      /// Static, so the table is shared by every instance of this helper and is built only once per
      /// process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls reuse the existing table, so edits to the definitions take effect only
         // after a restart.
         if ( def == null )
         {
            // Each entry gives a placeholder name, its SQL type and size. The order must match the
            // INSERT placeholders and the positions bound in setParameters case 0; user ids are
            // Decimal columns bound from long values.
            Object[] prmP01KU2 ;
            prmP01KU2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvSrvHost",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvSrvPort",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvSrvVirDir",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvSrvHttps",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProEnvPgmPac",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvPgmExt",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvOrd",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProEnvChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvCreDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProEnvCreRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvCreUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProEnvModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProEnvModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProEnvGUID",SqlDbType.NChar,254,0}
            } ;
            // Shared by P01KU3 and P01KU8, which carry identical INSERT text and are both bound by
            // setParameters case 1/6.
            Object[] prmP01KU3 ;
            prmP01KU3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMProEnvName",SqlDbType.NChar,254,0}
            } ;
            // Shared by six cursors (P01KU4, P01KU9, P01KU11, P01KU12, P01KU14, P01KU19), which
            // all filter on the same repository, product and environment keys and are bound by the
            // three-integer branch of setParameters.
            Object[] prmP01KU4 ;
            prmP01KU4 = new Object[] {
            new Object[] {"@AV13GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProEnv__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProEnv__Gamproenvid",SqlDbType.Int,9,0}
            } ;
            // SET columns come first and the three key columns last, matching the order of the
            // UPDATE text and the parms layout in setParameters case 3.
            Object[] prmP01KU5 ;
            prmP01KU5 = new Object[] {
            new Object[] {"@GAMProEnvChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvPgmExt",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvPgmPac",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvSrvVirDir",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvSrvPort",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvSrvHost",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProEnvSrvHttps",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProEnvModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProEnvModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvId",SqlDbType.Int,9,0}
            } ;
            // Same keys as prmP01KU4 plus the language id, sized 40 to match the GAMProEnvLngId
            // column and bound unconditionally in setParameters case 4.
            Object[] prmP01KU6 ;
            prmP01KU6 = new Object[] {
            new Object[] {"@AV13GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProEnv__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProEnv__Gamproenvid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV24GAMProEnvLngId",SqlDbType.NChar,40,0}
            } ;
            // The new name comes first and the four-part key after it, matching the order of
            // P01KU7's SET and WHERE clauses.
            Object[] prmP01KU7 ;
            prmP01KU7 = new Object[] {
            new Object[] {"@GAMProEnvName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvLngId",SqlDbType.NChar,40,0}
            } ;
            // Used only by the GAMPROENV DELETE. The GAMPROENVLNG DELETE (P01KU11) uses prmP01KU4
            // instead, since it filters on the AV-named placeholders.
            Object[] prmP01KU10 ;
            prmP01KU10 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvId",SqlDbType.Int,9,0}
            } ;
            // Lists every placeholder cursor 11 can use. The fourth appears in the SQL only when
            // conditional_P01KU13 adds the language clause, and setParameters then numbers the
            // bound values consecutively.
            Object[] prmP01KU13 ;
            prmP01KU13 = new Object[] {
            new Object[] {"@AV13GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProEnv__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProEnv__Gamproenvid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMApiParm__Gamlanguage",SqlDbType.NChar,254,0}
            } ;
            // Binds the check value followed by the key, for the single-column UPDATE P01KU15.
            Object[] prmP01KU15 ;
            prmP01KU15 = new Object[] {
            new Object[] {"@GAMProEnvChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProEnvId",SqlDbType.Int,9,0}
            } ;
            // Repository id only, for the GAMREP read P01KU16.
            Object[] prmP01KU16 ;
            prmP01KU16 = new Object[] {
            new Object[] {"@AV13GAMRepId",SqlDbType.Int,9,0}
            } ;
            // Repository and product ids, shared by the GAMPRO join P01KU17 and the GAMPRO read
            // P01KU18.
            Object[] prmP01KU17 ;
            prmP01KU17 = new Object[] {
            new Object[] {"@AV13GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProEnv__Gamproid",SqlDbType.Int,9,0}
            } ;
            // Entries at index n are named P01KU(n+2). SELECTs hinted WITH (UPDLOCK) hold update
            // locks on the rows they read; those of P01KU4, P01KU6 and P01KU14 read exactly the
            // columns that P01KU5, P01KU7 and P01KU15 then write. NOLOCK reads do not take shared
            // locks and can see uncommitted data. P01KU13's SQL is supplied by
            // getDynamicStatement.
            def= new CursorDef[] {
                new CursorDef("P01KU2", "INSERT INTO [GAMPROENV] ([GAMRepId], [GAMProId], [GAMProEnvId], [GAMProEnvSrvHost], [GAMProEnvSrvPort], [GAMProEnvSrvVirDir], [GAMProEnvSrvHttps], [GAMProEnvPgmPac], [GAMProEnvPgmExt], [GAMProEnvOrd], [GAMProEnvChkReg], [GAMProEnvCreDate], [GAMProEnvCreRepId], [GAMProEnvCreUsrId], [GAMProEnvModDate], [GAMProEnvModRepId], [GAMProEnvModUsrId], [GAMProEnvGUID]) VALUES (@GAMRepId, @GAMProId, @GAMProEnvId, @GAMProEnvSrvHost, @GAMProEnvSrvPort, @GAMProEnvSrvVirDir, @GAMProEnvSrvHttps, @GAMProEnvPgmPac, @GAMProEnvPgmExt, @GAMProEnvOrd, @GAMProEnvChkReg, @GAMProEnvCreDate, @GAMProEnvCreRepId, @GAMProEnvCreUsrId, @GAMProEnvModDate, @GAMProEnvModRepId, @GAMProEnvModUsrId, @GAMProEnvGUID)", GxErrorMask.GX_NOMASK,prmP01KU2)
               ,new CursorDef("P01KU3", "INSERT INTO [GAMPROENVLNG] ([GAMRepId], [GAMProId], [GAMProEnvId], [GAMProEnvLngId], [GAMProEnvName]) VALUES (@GAMRepId, @GAMProId, @GAMProEnvId, @GAMProEnvLngId, @GAMProEnvName)", GxErrorMask.GX_NOMASK,prmP01KU3)
               ,new CursorDef("P01KU4", "SELECT [GAMProEnvId], [GAMProId], [GAMRepId], [GAMProEnvChkReg], [GAMProEnvPgmExt], [GAMProEnvPgmPac], [GAMProEnvSrvVirDir], [GAMProEnvSrvPort], [GAMProEnvSrvHost], [GAMProEnvSrvHttps], [GAMProEnvModDate], [GAMProEnvModRepId], [GAMProEnvModUsrId] FROM [GAMPROENV] WITH (UPDLOCK) WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProEnv__Gamproid and [GAMProEnvId] = @AV8GAMProEnv__Gamproenvid ORDER BY [GAMRepId], [GAMProId], [GAMProEnvId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KU5", "UPDATE [GAMPROENV] SET [GAMProEnvChkReg]=@GAMProEnvChkReg, [GAMProEnvPgmExt]=@GAMProEnvPgmExt, [GAMProEnvPgmPac]=@GAMProEnvPgmPac, [GAMProEnvSrvVirDir]=@GAMProEnvSrvVirDir, [GAMProEnvSrvPort]=@GAMProEnvSrvPort, [GAMProEnvSrvHost]=@GAMProEnvSrvHost, [GAMProEnvSrvHttps]=@GAMProEnvSrvHttps, [GAMProEnvModDate]=@GAMProEnvModDate, [GAMProEnvModRepId]=@GAMProEnvModRepId, [GAMProEnvModUsrId]=@GAMProEnvModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProEnvId] = @GAMProEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KU5)
               ,new CursorDef("P01KU6", "SELECT [GAMProEnvLngId], [GAMProEnvId], [GAMProId], [GAMRepId], [GAMProEnvName] FROM [GAMPROENVLNG] WITH (UPDLOCK) WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProEnv__Gamproid and [GAMProEnvId] = @AV8GAMProEnv__Gamproenvid and [GAMProEnvLngId] = @AV24GAMProEnvLngId ORDER BY [GAMRepId], [GAMProId], [GAMProEnvId], [GAMProEnvLngId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KU7", "UPDATE [GAMPROENVLNG] SET [GAMProEnvName]=@GAMProEnvName  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProEnvId] = @GAMProEnvId AND [GAMProEnvLngId] = @GAMProEnvLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KU7)
               ,new CursorDef("P01KU8", "INSERT INTO [GAMPROENVLNG] ([GAMRepId], [GAMProId], [GAMProEnvId], [GAMProEnvLngId], [GAMProEnvName]) VALUES (@GAMRepId, @GAMProId, @GAMProEnvId, @GAMProEnvLngId, @GAMProEnvName)", GxErrorMask.GX_NOMASK,prmP01KU3)
               ,new CursorDef("P01KU9", "SELECT [GAMProEnvId], [GAMProId], [GAMRepId], [GAMProEnvSrvHost] FROM [GAMPROENV] WITH (UPDLOCK) WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProEnv__Gamproid and [GAMProEnvId] = @AV8GAMProEnv__Gamproenvid ORDER BY [GAMRepId], [GAMProId], [GAMProEnvId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KU10", "DELETE FROM [GAMPROENV]  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProEnvId] = @GAMProEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KU10)
               ,new CursorDef("P01KU11", "DELETE FROM [GAMPROENVLNG]  WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProEnv__Gamproid and [GAMProEnvId] = @AV8GAMProEnv__Gamproenvid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KU4)
               ,new CursorDef("P01KU12", "SELECT [GAMProEnvId], [GAMProId], [GAMRepId], [GAMProEnvChkReg], [GAMProEnvPgmExt], [GAMProEnvPgmPac], [GAMProEnvSrvVirDir], [GAMProEnvSrvPort], [GAMProEnvSrvHost], [GAMProEnvSrvHttps], [GAMProEnvGUID], [GAMProEnvCreDate], [GAMProEnvCreRepId], [GAMProEnvCreUsrId], [GAMProEnvModDate], [GAMProEnvModRepId], [GAMProEnvModUsrId] FROM [GAMPROENV] WITH (NOLOCK) WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProEnv__Gamproid and [GAMProEnvId] = @AV8GAMProEnv__Gamproenvid ORDER BY [GAMRepId], [GAMProId], [GAMProEnvId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KU13", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU13,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KU14", "SELECT [GAMProEnvId], [GAMProId], [GAMRepId], [GAMProEnvChkReg] FROM [GAMPROENV] WITH (UPDLOCK) WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProEnv__Gamproid and [GAMProEnvId] = @AV8GAMProEnv__Gamproenvid ORDER BY [GAMRepId], [GAMProId], [GAMProEnvId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KU15", "UPDATE [GAMPROENV] SET [GAMProEnvChkReg]=@GAMProEnvChkReg  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProEnvId] = @GAMProEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KU15)
               ,new CursorDef("P01KU16", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV13GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU16,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KU17", "SELECT T2.[GAMProCurEnvId], T1.[GAMProId], T1.[GAMRepId], T1.[GAMProEnvSrvVirDir], T1.[GAMProEnvSrvPort], T1.[GAMProEnvSrvHost], T1.[GAMProEnvId] FROM ([GAMPROENV] T1 WITH (NOLOCK) INNER JOIN [GAMPRO] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMProId] = T1.[GAMProId]) WHERE (T1.[GAMRepId] = @AV13GAMRepId and T1.[GAMProId] = @AV8GAMProEnv__Gamproid) AND (T1.[GAMProEnvId] = T2.[GAMProCurEnvId]) ORDER BY T1.[GAMRepId], T1.[GAMProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU17,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KU18", "SELECT [GAMProId], [GAMRepId], [GAMProOrd], [GAMProCurEnvId] FROM [GAMPRO] WITH (NOLOCK) WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProEnv__Gamproid ORDER BY [GAMRepId], [GAMProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU17,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KU19", "SELECT TOP 1 [GAMProActCurEnvId], [GAMProId], [GAMRepId], [GAMProActTyp], [GAMProActId] FROM [GAMPROACT] WITH (NOLOCK) WHERE [GAMRepId] = @AV13GAMRepId and [GAMProId] = @AV8GAMProEnv__Gamproid and [GAMProActCurEnvId] = @AV8GAMProEnv__Gamproenvid ORDER BY [GAMRepId], [GAMProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KU4,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a cursor into caller-owned buffers. Every buf slot is a
      /// one-element typed array, and a nullable column's value is followed by its wasNull flag, so
      /// buf positions do not equal column numbers once the first nullable column appears.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Write cursors (0, 1, 3, 5, 6, 8, 9, 13) have no case and return without touching buf.
         switch ( cursor )
         {
               // Thirteen columns of P01KU4: the three keys have no null flag; for example column
               // 4 (GAMProEnvChkReg) goes to buf[3] with its flag in buf[4], and column 13 (a
               // Decimal user id) is read as long into buf[21].
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((short[]) buf[15])[0] = rslt.getShort(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((int[]) buf[19])[0] = rslt.getInt(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((long[]) buf[21])[0] = rslt.getLong(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  return;
               // Cursors 4 and 11 select the same five GAMPROENVLNG columns in the same order, so
               // they share one layout; only the name column can be null.
               case 4 :
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P01KU9 returns GAMProEnvSrvHost and P01KU14 returns GAMProEnvChkReg as column 4,
               // so buf[3] holds a different column depending on the cursor.
               case 7 :
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // Seventeen columns of P01KU12. Column 11 (GAMProEnvGUID) is read without a null
               // flag, so from column 12 onward each value sits one buf slot earlier than in a
               // fully flagged layout, such as column 12 landing in buf[18].
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((short[]) buf[15])[0] = rslt.getShort(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 254);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((int[]) buf[20])[0] = rslt.getInt(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((long[]) buf[22])[0] = rslt.getLong(14);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDateTime(15);
                  ((bool[]) buf[25])[0] = rslt.wasNull(15);
                  ((int[]) buf[26])[0] = rslt.getInt(16);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  ((long[]) buf[28])[0] = rslt.getLong(17);
                  ((bool[]) buf[29])[0] = rslt.wasNull(17);
                  return;
               // GAMREP row from P01KU16: the id as int and the other three columns as strings of
               // up to 254 characters, each with a null flag.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // Row of the GAMPROENV/GAMPRO join. The first column is T2.GAMProCurEnvId and can
               // be null; the WHERE clause only keeps environment rows whose id equals that value,
               // and the final environment id is read without a flag.
               case 15 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  return;
               // GAMPRO row from P01KU18; the order value is a short and the current environment
               // id an int, both nullable.
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P01KU19 uses TOP 1, so at most one row reaches this case; the last column is read
               // as long without a null flag.
               case 17 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  return;
         }
      }

      /// <summary>
      /// Binds inputs by 1-based position in the order of each cursor's parameter array. A nullable
      /// input takes two parms slots, a bool then the value; when the bool is true, setNull is
      /// called with the column's SQL type and the value slot is not read.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx ;
         switch ( cursor )
         {
               // parms has 32 entries: three keys, fourteen flag/value pairs for positions 4 to
               // 17, then the GUID. For instance, if parms[5] is true, position 5 receives an Int
               // NULL and parms[6] is ignored.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 5 , SqlDbType.Int );
                  else stmt.SetParameter(5, (int)parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[8]);
                  if ( (bool)parms[9] ) stmt.setNull( 7 , SqlDbType.SmallInt );
                  else stmt.SetParameter(7, (short)parms[10]);
                  if ( (bool)parms[11] ) stmt.setNull( 8 , SqlDbType.NChar );
                  else stmt.SetParameter(8, (string)parms[12]);
                  if ( (bool)parms[13] ) stmt.setNull( 9 , SqlDbType.NChar );
                  else stmt.SetParameter(9, (string)parms[14]);
                  if ( (bool)parms[15] ) stmt.setNull( 10 , SqlDbType.SmallInt );
                  else stmt.SetParameter(10, (short)parms[16]);
                  if ( (bool)parms[17] ) stmt.setNull( 11 , SqlDbType.NChar );
                  else stmt.SetParameter(11, (string)parms[18]);
                  if ( (bool)parms[19] ) stmt.setNull( 12 , SqlDbType.DateTime );
                  else stmt.SetParameter(12, (DateTime)parms[20]);
                  if ( (bool)parms[21] ) stmt.setNull( 13 , SqlDbType.Int );
                  else stmt.SetParameter(13, (int)parms[22]);
                  if ( (bool)parms[23] ) stmt.setNull( 14 , SqlDbType.Decimal );
                  else stmt.SetParameter(14, (long)parms[24]);
                  if ( (bool)parms[25] ) stmt.setNull( 15 , SqlDbType.DateTime );
                  else stmt.SetParameter(15, (DateTime)parms[26]);
                  if ( (bool)parms[27] ) stmt.setNull( 16 , SqlDbType.Int );
                  else stmt.SetParameter(16, (int)parms[28]);
                  if ( (bool)parms[29] ) stmt.setNull( 17 , SqlDbType.Decimal );
                  else stmt.SetParameter(17, (long)parms[30]);
                  // The GUID has no null flag, so a value must always be supplied.
                  stmt.SetParameter(18, (string)parms[31]);
                  return;
               // P01KU3 and P01KU8 share the same INSERT and parameter array; the language id is
               // required and only the name may be null.
               case 1 :
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[5]);
                  return;
               // Every cursor listed here binds exactly three integer keys, taken from parms[0] to
               // parms[2].
               case 2 :
               case 7 :
               case 8 :
               case 9 :
               case 10 :
               case 12 :
               case 17 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Ten flag/value pairs in parms[0] to parms[19] feed the SET columns, in the order
               // of P01KU5's SET clause.
               case 3 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.Int );
                  else stmt.SetParameter(5, (int)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 7 , SqlDbType.SmallInt );
                  else stmt.SetParameter(7, (short)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 8 , SqlDbType.DateTime );
                  else stmt.SetParameter(8, (DateTime)parms[15]);
                  if ( (bool)parms[16] ) stmt.setNull( 9 , SqlDbType.Int );
                  else stmt.SetParameter(9, (int)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 10 , SqlDbType.Decimal );
                  else stmt.SetParameter(10, (long)parms[19]);
                  // The key values in parms[20] to parms[22] feed the WHERE clause and cannot be
                  // null.
                  stmt.SetParameter(11, (int)parms[20]);
                  stmt.SetParameter(12, (int)parms[21]);
                  stmt.SetParameter(13, (int)parms[22]);
                  return;
               // Binds the three keys and the language id for the UPDLOCK read of a single
               // GAMPROENVLNG row.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // The name may be null; the three integer keys and the language id that follow are
               // always bound.
               case 5 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (int)parms[4]);
                  stmt.SetParameter(5, (string)parms[5]);
                  return;
               // parms[0] to parms[3] are skip flags and parms[4] to parms[7] the matching values.
               // sIdx advances only for flags equal to 0, so positions stay consecutive: with
               // flags 0,0,0,1 the keys bind to positions 1 to 3 and the language is not bound,
               // matching SQL that has no language clause.
               case 11 :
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
                  // When set, the language string in parms[7] fills the fourth position, after the
                  // three keys.
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[7]);
                  }
                  return;
               // Only the check value may be null; the three integer keys follow it.
               case 13 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (int)parms[4]);
                  return;
               // Repository id alone, for the GAMREP lookup.
               case 14 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Cursors 15 and 16 share prmP01KU17 and bind the repository and product ids.
               case 15 :
               case 16 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
