/*
 * Defines twenty numbered SQL Server cursors over GAMPROMNUOPT, which is keyed by GAMRepId,
 * GAMProId, GAMProMnuId and GAMProMnuOptId. They also cover its child tables GAMPROMNUOPTLNG and
 * GAMPROMNUOPTPOR, which add a fifth key, and single-row lookups in GAMPROACT and GAMREP.
 * getCursors has cursorDefinitions fill the static def array once, then wraps each entry. A
 * cursor's array position is the number that setParameters, getResults and getDynamicStatement
 * switch on. setParameters binds values to positional placeholders and getResults copies the
 * current row into single-element arrays. Cursor 17 builds its SQL per call in
 * conditional_P01KT19.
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
   /// A cursor number means the same statement in getCursors, setParameters, getResults and
   /// getDynamicStatement. Adding, removing or reordering an entry in def means updating every
   /// switch below to match.
   /// </summary>
   public class pgamapipromnuopt__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the SQL text for cursor 17 (P01KT19) and returns a two-element array. Element 0 is
      /// the statement string. Element 1 is a short[5] with one flag per entry of prmP01KT19: 0
      /// means that parameter is bound, and nonzero means it is left out. Only the language filter
      /// can vary. setParameters case 17 reads these flags in the same order, so the flag positions
      /// must stay aligned with prmP01KT19.
      /// </summary>
      protected Object[] conditional_P01KT19( IGxContext context ,
                                              string AV9GAMApiParm__Gamlanguage ,
                                              string A2298GAMProMnuOptLngId ,
                                              int AV8GAMProMnuOpt__Gamrepid ,
                                              int AV8GAMProMnuOpt__Gamproid ,
                                              long AV8GAMProMnuOpt__Gampromnuid ,
                                              int AV25GAMProMnuOptId ,
                                              int A1539GAMRepId ,
                                              int A1561GAMProId ,
                                              long A2285GAMProMnuId ,
                                              int A2286GAMProMnuOptId )
      {
         // Starts empty because the fixed WHERE clause already exists. Any extra clause is
         // appended with a leading " and" after it.
         string sWhereString = "";
         string scmdbuf;
         // C# zero-initialises the array, so every parameter counts as bound unless a branch below
         // sets its flag. Index 4 is the language parameter, the fifth entry of prmP01KT19.
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         // The column order here puts GAMProMnuOptDsc before GAMProMnuOptName. getResults case 17
         // reads them in that order, so buf[5] receives the description and buf[7] receives the
         // name.
         scmdbuf = "SELECT [GAMProMnuOptLngId], [GAMProMnuOptId], [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuOptDsc], [GAMProMnuOptName] FROM [GAMPROMNUOPTLNG] WITH (NOLOCK)";
         // The four key conditions are parenthesised and always present. Parameters 1 to 4 of
         // prmP01KT19 are therefore needed on every call.
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV8GAMProMnuOpt__Gamrepid and [GAMProId] = @AV8GAMProMnuOpt__Gamproid and [GAMProMnuId] = @AV8GAMProMnuOpt__Gampromnuid and [GAMProMnuOptId] = @AV25GAMProMnuOptId)";
         // RTrim is applied before the emptiness test, so a value of only trailing spaces counts
         // as blank. For example, "   " trims to "", no language clause is added, and rows for
         // every language of the option are returned.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMApiParm__Gamlanguage)) )
         {
            // Restricts the result to the one language row whose GAMProMnuOptLngId equals the
            // supplied language.
            sWhereString = sWhereString + " and ([GAMProMnuOptLngId] = @AV9GAMApiParm__Gamlanguage)";
         }
         else
         {
            // Marks parameter 5 as omitted. setParameters then binds only four values, matching
            // the four placeholders left in the statement when the language clause is absent.
            GXv_int1[4] = 1;
         }
         // The optional clause is joined before ORDER BY so that it stays inside the WHERE clause.
         scmdbuf = scmdbuf + sWhereString;
         // Orders by the full key with GAMProMnuOptLngId last. When no language filter is applied,
         // the rows of a single option come back sorted by language id.
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId], [GAMProMnuOptLngId]";
         // The returned pair travels back through getDynamicStatement to the cursor machinery in
         // the base helper.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Returns the run-time statement for cursors whose SQL is not fixed, and only cursor 17 is
      /// handled here. dynConstraints must hold exactly ten values in the order of
      /// conditional_P01KT19's parameters after context: two strings, int, int, long, then int,
      /// int, int, long, int. Each value is unboxed with a cast, so a value boxed as a different
      /// numeric type throws InvalidCastException. For example, an int in slot 4 where a long is
      /// expected would fail.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 17 :
                     return conditional_P01KT19(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (long)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] , (int)dynConstraints[9] );
         }
         // Every other cursor number falls back to the base helper's handling.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns a fresh array of cursor wrappers on each call. All of them share the static
      /// definitions in def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def stays null until this first call fills it.
         cursorDefinitions();
         // UpdateCursor wraps each INSERT, UPDATE or DELETE definition, and ForEachCursor wraps
         // each SELECT (3, 4, 6, 9, 12, 16, 17, 18 and 19). The kind at each position must match
         // the statement at the same index in def.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
       };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of this helper once it has
      /// been built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions only when def is still null. Later calls reuse the existing
         // array unchanged.
         if ( def == null )
         {
            // Each entry pairs a placeholder name with its SqlDbType. The entry order equals the
            // placeholder order in the statement and the 1-based position used in setParameters.
            // From the bindings below, Decimal entries take long values, Int entries take int,
            // SmallInt takes short, NChar takes string and DateTime takes DateTime. This list
            // serves the 17-column GAMPROMNUOPT insert, cursor 0.
            Object[] prmP01KT2 ;
            prmP01KT2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuOptTyp",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptRelMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptRelActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptOrd",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProMnuOptChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptCreDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProMnuOptCreRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuOptCreUsrid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProMnuOptModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuOptModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptRelActPar",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptGUID",SqlDbType.NChar,254,0}
            } ;
            // Used by both cursor 1 and cursor 8, which carry the same GAMPROMNUOPTLNG insert.
            // That is why setParameters handles cases 1 and 8 together.
            Object[] prmP01KT3 ;
            prmP01KT3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuOptLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMProMnuOptName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptDsc",SqlDbType.NChar,254,0}
            } ;
            // Used by both cursor 2 and cursor 11, the identical GAMPROMNUOPTPOR inserts bound
            // together in setParameters cases 2 and 11.
            Object[] prmP01KT4 ;
            prmP01KT4 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuOptPorId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptImgBul",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptImgDef",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptImgMou",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptImgSel",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptImgObs",SqlDbType.NChar,254,0}
            } ;
            // The four key values of one GAMPROMNUOPT row. Both the locking select of cursor 3 and
            // the joined read of cursor 16 use this list.
            Object[] prmP01KT5 ;
            prmP01KT5 = new Object[] {
            new Object[] {"@AV8GAMProMnuOpt__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gampromnuid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV25GAMProMnuOptId",SqlDbType.Int,9,0}
            } ;
            // The third value is the option's GAMProMnuOptRelActId. Cursor 4 compares it against
            // GAMPROACT.GAMProActId to read the related action's type.
            Object[] prmP01KT6 ;
            prmP01KT6 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuOptRelActId",SqlDbType.Decimal,12,0}
            } ;
            // The eight SET values come first and the four keys last, mirroring the UPDATE text of
            // cursor 5. setParameters case 5 binds in this same order. The keys match those of the
            // UPDLOCK select in cursor 3.
            Object[] prmP01KT7 ;
            prmP01KT7 = new Object[] {
            new Object[] {"@GAMProMnuOptChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptRelActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptRelMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptTyp",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptRelActPar",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProMnuOptModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuOptModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptId",SqlDbType.Int,9,0}
            } ;
            // Five keys that locate one GAMPROMNUOPTLNG row. Cursor 6 locks that row with UPDLOCK,
            // and cursor 7 updates a row by the same five keys.
            Object[] prmP01KT8 ;
            prmP01KT8 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gampromnuid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV25GAMProMnuOptId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV39GAMProMnuOptLngId",SqlDbType.NChar,40,0}
            } ;
            // Name and description come first, then the five keys, in the order of cursor 7's
            // UPDATE text.
            Object[] prmP01KT9 ;
            prmP01KT9 = new Object[] {
            new Object[] {"@GAMProMnuOptName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptDsc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuOptLngId",SqlDbType.NChar,40,0}
            } ;
            // Five keys that locate one GAMPROMNUOPTPOR row, the fifth being GAMProMnuOptPorId.
            // Cursor 9 uses it, and cursor 10 updates a row by the same keys.
            Object[] prmP01KT11 ;
            prmP01KT11 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gampromnuid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV25GAMProMnuOptId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV40GAMProMnuOptPorId",SqlDbType.Decimal,12,0}
            } ;
            // The five image columns come first, then the five keys, in the order of cursor 10's
            // UPDATE text.
            Object[] prmP01KT12 ;
            prmP01KT12 = new Object[] {
            new Object[] {"@GAMProMnuOptImgBul",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptImgDef",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptImgMou",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptImgSel",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuOptImgObs",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuOptPorId",SqlDbType.Decimal,12,0}
            } ;
            // Four keys shared by cursors 12, 14 and 15. Because only four keys are given, the
            // deletes of cursors 14 and 15 remove every language row and every GAMPROMNUOPTPOR row
            // of the option.
            Object[] prmP01KT14 ;
            prmP01KT14 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gampromnuid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV25GAMProMnuOptId",SqlDbType.Int,9,0}
            } ;
            // The four keys for the single-row GAMPROMNUOPT delete of cursor 13.
            Object[] prmP01KT15 ;
            prmP01KT15 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuOptId",SqlDbType.Int,9,0}
            } ;
            // The fifth entry, the language, is bound only when conditional_P01KT19 adds the
            // language clause. Otherwise just the first four entries are used.
            Object[] prmP01KT19 ;
            prmP01KT19 = new Object[] {
            new Object[] {"@AV8GAMProMnuOpt__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gampromnuid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV25GAMProMnuOptId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMApiParm__Gamlanguage",SqlDbType.NChar,254,0}
            } ;
            // Five keys for the non-locking GAMPROMNUOPTPOR read of cursor 18. The fifth value
            // selects the GAMProMnuOptPorId.
            Object[] prmP01KT20 ;
            prmP01KT20 = new Object[] {
            new Object[] {"@AV8GAMProMnuOpt__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnuOpt__Gampromnuid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV25GAMProMnuOptId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProMnuOptPar__Gampromnuoptporid",SqlDbType.Decimal,12,0}
            } ;
            // A single repository id for the GAMREP read of cursor 19.
            Object[] prmP01KT21 ;
            prmP01KT21 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0}
            } ;
            // Index i holds the statement named P01KT(i+2), so P01KT2 is cursor 0 and P01KT21 is
            // cursor 19. UPDLOCK selects (3, 6, 9, 12) take update locks that SQL Server holds
            // until the transaction ends. NOLOCK selects read without shared locks and can see
            // uncommitted rows. Cursor 17 carries no fixed SQL: its text comes from
            // conditional_P01KT19 through getDynamicStatement, and its definition has 100 where
            // the other selects have 1.
            def= new CursorDef[] {
                new CursorDef("P01KT2", "INSERT INTO [GAMPROMNUOPT] ([GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId], [GAMProMnuOptTyp], [GAMProMnuOptRelMnuId], [GAMProMnuOptRelActId], [GAMProMnuOptOrd], [GAMProMnuOptChkReg], [GAMProMnuOptCreDate], [GAMProMnuOptCreRepId], [GAMProMnuOptCreUsrid], [GAMProMnuOptModDate], [GAMProMnuOptModRepId], [GAMProMnuOptModUsrId], [GAMProMnuOptRelActPar], [GAMProMnuOptGUID]) VALUES (@GAMRepId, @GAMProId, @GAMProMnuId, @GAMProMnuOptId, @GAMProMnuOptTyp, @GAMProMnuOptRelMnuId, @GAMProMnuOptRelActId, @GAMProMnuOptOrd, @GAMProMnuOptChkReg, @GAMProMnuOptCreDate, @GAMProMnuOptCreRepId, @GAMProMnuOptCreUsrid, @GAMProMnuOptModDate, @GAMProMnuOptModRepId, @GAMProMnuOptModUsrId, @GAMProMnuOptRelActPar, @GAMProMnuOptGUID)", GxErrorMask.GX_NOMASK,prmP01KT2)
               ,new CursorDef("P01KT3", "INSERT INTO [GAMPROMNUOPTLNG] ([GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId], [GAMProMnuOptLngId], [GAMProMnuOptName], [GAMProMnuOptDsc]) VALUES (@GAMRepId, @GAMProId, @GAMProMnuId, @GAMProMnuOptId, @GAMProMnuOptLngId, @GAMProMnuOptName, @GAMProMnuOptDsc)", GxErrorMask.GX_NOMASK,prmP01KT3)
               ,new CursorDef("P01KT4", "INSERT INTO [GAMPROMNUOPTPOR] ([GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId], [GAMProMnuOptPorId], [GAMProMnuOptImgBul], [GAMProMnuOptImgDef], [GAMProMnuOptImgMou], [GAMProMnuOptImgSel], [GAMProMnuOptImgObs]) VALUES (@GAMRepId, @GAMProId, @GAMProMnuId, @GAMProMnuOptId, @GAMProMnuOptPorId, @GAMProMnuOptImgBul, @GAMProMnuOptImgDef, @GAMProMnuOptImgMou, @GAMProMnuOptImgSel, @GAMProMnuOptImgObs)", GxErrorMask.GX_NOMASK,prmP01KT4)
               ,new CursorDef("P01KT5", "SELECT [GAMProMnuOptId], [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuOptChkReg], [GAMProMnuOptRelActId], [GAMProMnuOptRelMnuId], [GAMProMnuOptTyp], [GAMProMnuOptRelActPar], [GAMProMnuOptModDate], [GAMProMnuOptModRepId], [GAMProMnuOptModUsrId] FROM [GAMPROMNUOPT] WITH (UPDLOCK) WHERE [GAMRepId] = @AV8GAMProMnuOpt__Gamrepid and [GAMProId] = @AV8GAMProMnuOpt__Gamproid and [GAMProMnuId] = @AV8GAMProMnuOpt__Gampromnuid and [GAMProMnuOptId] = @AV25GAMProMnuOptId ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KT5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KT6", "SELECT [GAMProActTyp] FROM [GAMPROACT] WITH (NOLOCK) WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProMnuOptRelActId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KT6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KT7", "UPDATE [GAMPROMNUOPT] SET [GAMProMnuOptChkReg]=@GAMProMnuOptChkReg, [GAMProMnuOptRelActId]=@GAMProMnuOptRelActId, [GAMProMnuOptRelMnuId]=@GAMProMnuOptRelMnuId, [GAMProMnuOptTyp]=@GAMProMnuOptTyp, [GAMProMnuOptRelActPar]=@GAMProMnuOptRelActPar, [GAMProMnuOptModDate]=@GAMProMnuOptModDate, [GAMProMnuOptModRepId]=@GAMProMnuOptModRepId, [GAMProMnuOptModUsrId]=@GAMProMnuOptModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProMnuId] = @GAMProMnuId AND [GAMProMnuOptId] = @GAMProMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KT7)
               ,new CursorDef("P01KT8", "SELECT [GAMProMnuOptLngId], [GAMProMnuOptId], [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuOptName], [GAMProMnuOptDsc] FROM [GAMPROMNUOPTLNG] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnuOpt__Gamproid and [GAMProMnuId] = @AV8GAMProMnuOpt__Gampromnuid and [GAMProMnuOptId] = @AV25GAMProMnuOptId and [GAMProMnuOptLngId] = @AV39GAMProMnuOptLngId ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId], [GAMProMnuOptLngId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KT8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KT9", "UPDATE [GAMPROMNUOPTLNG] SET [GAMProMnuOptName]=@GAMProMnuOptName, [GAMProMnuOptDsc]=@GAMProMnuOptDsc  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProMnuId] = @GAMProMnuId AND [GAMProMnuOptId] = @GAMProMnuOptId AND [GAMProMnuOptLngId] = @GAMProMnuOptLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KT9)
               ,new CursorDef("P01KT10", "INSERT INTO [GAMPROMNUOPTLNG] ([GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId], [GAMProMnuOptLngId], [GAMProMnuOptName], [GAMProMnuOptDsc]) VALUES (@GAMRepId, @GAMProId, @GAMProMnuId, @GAMProMnuOptId, @GAMProMnuOptLngId, @GAMProMnuOptName, @GAMProMnuOptDsc)", GxErrorMask.GX_NOMASK,prmP01KT3)
               ,new CursorDef("P01KT11", "SELECT [GAMProMnuOptPorId], [GAMProMnuOptId], [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuOptImgBul], [GAMProMnuOptImgDef], [GAMProMnuOptImgMou], [GAMProMnuOptImgSel], [GAMProMnuOptImgObs] FROM [GAMPROMNUOPTPOR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnuOpt__Gamproid and [GAMProMnuId] = @AV8GAMProMnuOpt__Gampromnuid and [GAMProMnuOptId] = @AV25GAMProMnuOptId and [GAMProMnuOptPorId] = @AV40GAMProMnuOptPorId ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId], [GAMProMnuOptPorId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KT11,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KT12", "UPDATE [GAMPROMNUOPTPOR] SET [GAMProMnuOptImgBul]=@GAMProMnuOptImgBul, [GAMProMnuOptImgDef]=@GAMProMnuOptImgDef, [GAMProMnuOptImgMou]=@GAMProMnuOptImgMou, [GAMProMnuOptImgSel]=@GAMProMnuOptImgSel, [GAMProMnuOptImgObs]=@GAMProMnuOptImgObs  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProMnuId] = @GAMProMnuId AND [GAMProMnuOptId] = @GAMProMnuOptId AND [GAMProMnuOptPorId] = @GAMProMnuOptPorId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KT12)
               ,new CursorDef("P01KT13", "INSERT INTO [GAMPROMNUOPTPOR] ([GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId], [GAMProMnuOptPorId], [GAMProMnuOptImgBul], [GAMProMnuOptImgDef], [GAMProMnuOptImgMou], [GAMProMnuOptImgSel], [GAMProMnuOptImgObs]) VALUES (@GAMRepId, @GAMProId, @GAMProMnuId, @GAMProMnuOptId, @GAMProMnuOptPorId, @GAMProMnuOptImgBul, @GAMProMnuOptImgDef, @GAMProMnuOptImgMou, @GAMProMnuOptImgSel, @GAMProMnuOptImgObs)", GxErrorMask.GX_NOMASK,prmP01KT4)
               ,new CursorDef("P01KT14", "SELECT [GAMProMnuOptId], [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuOptOrd] FROM [GAMPROMNUOPT] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnuOpt__Gamproid and [GAMProMnuId] = @AV8GAMProMnuOpt__Gampromnuid and [GAMProMnuOptId] = @AV25GAMProMnuOptId ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KT14,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KT15", "DELETE FROM [GAMPROMNUOPT]  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProMnuId] = @GAMProMnuId AND [GAMProMnuOptId] = @GAMProMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KT15)
               ,new CursorDef("P01KT16", "DELETE FROM [GAMPROMNUOPTLNG]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnuOpt__Gamproid and [GAMProMnuId] = @AV8GAMProMnuOpt__Gampromnuid and [GAMProMnuOptId] = @AV25GAMProMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KT14)
               ,new CursorDef("P01KT17", "DELETE FROM [GAMPROMNUOPTPOR]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnuOpt__Gamproid and [GAMProMnuId] = @AV8GAMProMnuOpt__Gampromnuid and [GAMProMnuOptId] = @AV25GAMProMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KT14)
               ,new CursorDef("P01KT18", "SELECT T1.[GAMProMnuOptId], T1.[GAMProMnuId], T1.[GAMProId], T1.[GAMRepId], T1.[GAMProMnuOptChkReg], T1.[GAMProMnuOptRelActId], T1.[GAMProMnuOptRelMnuId], T2.[GAMProActTyp], T1.[GAMProMnuOptTyp], T1.[GAMProMnuOptRelActPar], T1.[GAMProMnuOptOrd], T1.[GAMProMnuOptGUID], T1.[GAMProMnuOptCreDate], T1.[GAMProMnuOptCreRepId], T1.[GAMProMnuOptCreUsrid], T1.[GAMProMnuOptModDate], T1.[GAMProMnuOptModRepId], T1.[GAMProMnuOptModUsrId] FROM ([GAMPROMNUOPT] T1 WITH (NOLOCK) LEFT JOIN [GAMPROACT] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMProId] = T1.[GAMProId] AND T2.[GAMProActId] = T1.[GAMProMnuOptRelActId]) WHERE T1.[GAMRepId] = @AV8GAMProMnuOpt__Gamrepid and T1.[GAMProId] = @AV8GAMProMnuOpt__Gamproid and T1.[GAMProMnuId] = @AV8GAMProMnuOpt__Gampromnuid and T1.[GAMProMnuOptId] = @AV25GAMProMnuOptId ORDER BY T1.[GAMRepId], T1.[GAMProId], T1.[GAMProMnuId], T1.[GAMProMnuOptId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KT5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KT19", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KT19,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KT20", "SELECT [GAMProMnuOptPorId], [GAMProMnuOptId], [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuOptImgBul], [GAMProMnuOptImgDef], [GAMProMnuOptImgMou], [GAMProMnuOptImgSel], [GAMProMnuOptImgObs] FROM [GAMPROMNUOPTPOR] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMProMnuOpt__Gamrepid and [GAMProId] = @AV8GAMProMnuOpt__Gamproid and [GAMProMnuId] = @AV8GAMProMnuOpt__Gampromnuid and [GAMProMnuOptId] = @AV25GAMProMnuOptId and [GAMProMnuOptPorId] = @AV28GAMProMnuOptPar__Gampromnuoptporid ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuOptId], [GAMProMnuOptPorId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KT20,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KT21", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KT21,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf. Each buf entry must be a
      /// single-element array of the exact type cast here, and each value goes to index 0. A
      /// nullable column is followed by a bool slot set from wasNull, while key columns get no
      /// flag. String reads pass a maximum length of 254, 40 or 32. Cursor numbers with no case
      /// here, the non-SELECT cursors, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 3 returns 12 columns. The four keys go to buf[0..3], with the decimal
               // GAMProMnuId read as long. The eight nullable columns that follow each take a
               // value slot and a flag slot, buf[4] through buf[19], in the same order as the SET
               // list of cursor 5.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((long[]) buf[8])[0] = rslt.getLong(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((int[]) buf[16])[0] = rslt.getInt(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((long[]) buf[18])[0] = rslt.getLong(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  return;
               // Cursor 4 yields only the related action's GAMProActTyp and its null flag. When no
               // GAMPROACT row matches, the select returns no row at all rather than a null value.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Cursors 6 and 17 share this layout: language id, four keys, then two nullable
               // strings. Cursor 6 selects Name before Dsc, but cursor 17 selects Dsc before Name.
               // So buf[5] holds the name for cursor 6 and the description for cursor 17, and
               // buf[7] the reverse.
               case 6 :
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  return;
               // Cursors 9 and 18 select the same ten GAMPROMNUOPTPOR columns. buf[0] holds
               // GAMProMnuOptPorId as long, buf[1..4] hold the other keys, and buf[5..14] hold the
               // five image strings, each followed by its null flag.
               case 9 :
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((string[]) buf[11])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((string[]) buf[13])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  return;
               // Cursor 12 reads the keys plus the nullable GAMProMnuOptOrd, which is read as
               // short into buf[4].
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Cursor 16 reads 18 columns through a LEFT JOIN. buf[10] is GAMPROACT's
               // GAMProActTyp, and buf[11] is set when no action row matched. GAMProMnuOptGUID in
               // buf[18] has no null flag, matching cursor 0, which binds it without a null
               // option. The creation and modification columns fill buf[19..30] as value and flag
               // pairs.
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((long[]) buf[8])[0] = rslt.getLong(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((string[]) buf[14])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((short[]) buf[16])[0] = rslt.getShort(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getString(12, 254);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[20])[0] = rslt.wasNull(13);
                  ((int[]) buf[21])[0] = rslt.getInt(14);
                  ((bool[]) buf[22])[0] = rslt.wasNull(14);
                  ((long[]) buf[23])[0] = rslt.getLong(15);
                  ((bool[]) buf[24])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[25])[0] = rslt.getGXDateTime(16);
                  ((bool[]) buf[26])[0] = rslt.wasNull(16);
                  ((int[]) buf[27])[0] = rslt.getInt(17);
                  ((bool[]) buf[28])[0] = rslt.wasNull(17);
                  ((long[]) buf[29])[0] = rslt.getLong(18);
                  ((bool[]) buf[30])[0] = rslt.wasNull(18);
                  return;
               // Cursor 19 returns the repository id and three nullable GAMREP strings read with a
               // 32-character limit, in buf[1..6].
               case 19 :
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
      /// Binds parms to the statement of the given cursor by 1-based position. Each value is
      /// unboxed with a cast, so the boxed type must match exactly. For a nullable column, parms
      /// holds a bool flag followed by the value. When the flag is true, setNull binds a typed NULL
      /// and the value slot is ignored.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Used only by case 17, where the position of each bound parameter depends on which ones
         // are present.
         short sIdx ;
         switch ( cursor )
         {
               // Cursor 0 needs 29 parms: four keys in parms[0..3], then a flag and value pair for
               // each of positions 5 to 16. Position p reads its flag from parms[2p-6] and its
               // value from parms[2p-5]. For example, position 8, the SmallInt order, uses
               // parms[10] and parms[11].
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 6 , SqlDbType.Decimal );
                  else stmt.SetParameter(6, (long)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 7 , SqlDbType.Decimal );
                  else stmt.SetParameter(7, (long)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 8 , SqlDbType.SmallInt );
                  else stmt.SetParameter(8, (short)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 9 , SqlDbType.NChar );
                  else stmt.SetParameter(9, (string)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 10 , SqlDbType.DateTime );
                  else stmt.SetParameter(10, (DateTime)parms[15]);
                  if ( (bool)parms[16] ) stmt.setNull( 11 , SqlDbType.Int );
                  else stmt.SetParameter(11, (int)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 12 , SqlDbType.Decimal );
                  else stmt.SetParameter(12, (long)parms[19]);
                  if ( (bool)parms[20] ) stmt.setNull( 13 , SqlDbType.DateTime );
                  else stmt.SetParameter(13, (DateTime)parms[21]);
                  if ( (bool)parms[22] ) stmt.setNull( 14 , SqlDbType.Int );
                  else stmt.SetParameter(14, (int)parms[23]);
                  if ( (bool)parms[24] ) stmt.setNull( 15 , SqlDbType.Decimal );
                  else stmt.SetParameter(15, (long)parms[25]);
                  if ( (bool)parms[26] ) stmt.setNull( 16 , SqlDbType.NChar );
                  else stmt.SetParameter(16, (string)parms[27]);
                  // GAMProMnuOptGUID at position 17 has no null flag, so parms[28] is bound as
                  // given.
                  stmt.SetParameter(17, (string)parms[28]);
                  return;
               // Cursors 1 and 8 run the same language-row insert. The four keys and the language
               // id at position 5 are always bound, and name and description are nullable pairs in
               // parms[5..8].
               case 1 :
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 7 , SqlDbType.NChar );
                  else stmt.SetParameter(7, (string)parms[8]);
                  return;
               // Cursors 2 and 11 run the same GAMPROMNUOPTPOR insert. Five keys go in
               // parms[0..4], with the fifth, GAMProMnuOptPorId, as long. Five image columns
               // follow as nullable pairs in parms[5..14].
               case 2 :
               case 11 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 7 , SqlDbType.NChar );
                  else stmt.SetParameter(7, (string)parms[8]);
                  if ( (bool)parms[9] ) stmt.setNull( 8 , SqlDbType.NChar );
                  else stmt.SetParameter(8, (string)parms[10]);
                  if ( (bool)parms[11] ) stmt.setNull( 9 , SqlDbType.NChar );
                  else stmt.SetParameter(9, (string)parms[12]);
                  if ( (bool)parms[13] ) stmt.setNull( 10 , SqlDbType.NChar );
                  else stmt.SetParameter(10, (string)parms[14]);
                  return;
               // These cursors all take the four option keys in order: int, int, long, int. They
               // cover the locking and joined reads (3, 16), the order read (12) and the three
               // deletes (13, 14, 15).
               case 3 :
               case 12 :
               case 13 :
               case 14 :
               case 15 :
               case 16 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               // Cursor 4 takes two keys and a nullable related-action id. A true parms[2] binds
               // NULL in place of parms[3].
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 3 , SqlDbType.Decimal );
                  else stmt.SetParameter(3, (long)parms[3]);
                  return;
               // Cursor 5 binds eight SET values as nullable pairs from parms[0..15] at positions
               // 1 to 8. The four keys come from parms[16..19] at positions 9 to 12, following the
               // UPDATE text.
               case 5 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.Decimal );
                  else stmt.SetParameter(2, (long)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.Decimal );
                  else stmt.SetParameter(3, (long)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 6 , SqlDbType.DateTime );
                  else stmt.SetParameter(6, (DateTime)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 7 , SqlDbType.Int );
                  else stmt.SetParameter(7, (int)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 8 , SqlDbType.Decimal );
                  else stmt.SetParameter(8, (long)parms[15]);
                  stmt.SetParameter(9, (int)parms[16]);
                  stmt.SetParameter(10, (int)parms[17]);
                  stmt.SetParameter(11, (long)parms[18]);
                  stmt.SetParameter(12, (int)parms[19]);
                  return;
               // Cursor 6 takes the four option keys plus the language id as a string at position
               // 5.
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  return;
               // Cursor 7 binds name and description as nullable pairs from parms[0..3], then the
               // five keys from parms[4..8], the language id last.
               case 7 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (int)parms[5]);
                  stmt.SetParameter(5, (long)parms[6]);
                  stmt.SetParameter(6, (int)parms[7]);
                  stmt.SetParameter(7, (string)parms[8]);
                  return;
               // Cursors 9 and 18 take the four option keys plus GAMProMnuOptPorId as long at
               // position 5.
               case 9 :
               case 18 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  return;
               // Cursor 10 binds five image columns as nullable pairs from parms[0..9] at
               // positions 1 to 5. The five keys follow from parms[10..14] at positions 6 to 10.
               case 10 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[9]);
                  stmt.SetParameter(6, (int)parms[10]);
                  stmt.SetParameter(7, (int)parms[11]);
                  stmt.SetParameter(8, (long)parms[12]);
                  stmt.SetParameter(9, (int)parms[13]);
                  stmt.SetParameter(10, (long)parms[14]);
                  return;
               // Cursor 17 receives the five flags from conditional_P01KT19 in parms[0..4] and the
               // matching values in parms[5..9]. Each zero flag advances sIdx and binds its value
               // at the next position, so skipped parameters leave no gaps. With a language given,
               // all five flags are 0 and positions 1 to 5 are bound. Without one, flag 4 is 1 and
               // only positions 1 to 4 are bound.
               case 17 :
                  sIdx = 0;
                  // conditional_P01KT19 leaves flags 0 to 3 at zero, so the four keys take
                  // positions 1 to 4 on every call.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[6]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[7]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[8]);
                  }
                  // The language string in parms[9] is bound only when the language clause was
                  // added to the statement.
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[9]);
                  }
                  return;
               // Cursor 19 takes only the repository id as an int.
               case 19 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
