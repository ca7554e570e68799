/*
 * Holds the SQL statements that create, lock-read, update and delete GAMPROMNU rows and their
 * per-language GAMPROMNULNG rows. It also deletes from several tables filtered by the same
 * GAMRepId, GAMProId and GAMProMnuId, and looks up GAMREP, GAMPRO and GAMPROMNUOPT. getCursors
 * builds the static def array once and wraps statements with no result set in UpdateCursor and
 * queries in ForEachCursor. Each entry's index is the cursor number that setParameters, getResults
 * and getDynamicStatement switch on. Cursor 14 has no fixed SQL: getDynamicStatement builds its
 * text on each call, adding a language filter only when a language is given.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   public class pgamapipromnu__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the command for cursor 14 and returns it paired with a four-entry flag array. A
      /// non-zero flag tells setParameters case 14 to skip that parameter. Example: a language of
      /// two spaces trims to empty, so no language clause is added, the flags become {0,0,0,1}, and
      /// only the three key values get bound, at positions 1 to 3.
      /// </summary>
      protected Object[] conditional_P01KV16( IGxContext context ,
                                              string AV9GAMApiParm__Gamlanguage ,
                                              string A2332GAMProMnuLngId ,
                                              int AV11GAMRepId ,
                                              int AV8GAMProMnu__Gamproid ,
                                              long AV8GAMProMnu__Gampromnuid ,
                                              int A1539GAMRepId ,
                                              int A1561GAMProId ,
                                              long A2285GAMProMnuId )
      {
         string sWhereString = "";
         string scmdbuf;
         // One flag per entry of prmP01KV16, in declaration order. The array starts at all zeros,
         // which means every parameter is bound unless a branch below marks it.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // The inner join on all three key columns returns a language row only when a GAMPROMNU
         // row with the same keys exists; T2 supplies the menu's audit and option columns.
         scmdbuf = "SELECT T1.[GAMProMnuLngId], T1.[GAMProMnuId], T1.[GAMProId], T1.[GAMRepId], T2.[GAMProMnuChkReg], T2.[GAMProMnuSerOpt], T2.[GAMProMnuGUID], T2.[GAMProMnuCreDate], T2.[GAMProMnuCreRepId], T2.[GAMProMnuCreUsrId], T2.[GAMProMnuModDate], T2.[GAMProMnuModRepId], T2.[GAMProMnuModUsrId] FROM ([GAMPROMNULNG] T1 WITH (NOLOCK) INNER JOIN [GAMPROMNU] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMProId] = T1.[GAMProId] AND T2.[GAMProMnuId] = T1.[GAMProMnuId])";
         // These three key predicates are always present, so flags 0 to 2 are never set and the
         // keys are always bound.
         scmdbuf = scmdbuf + " WHERE (T1.[GAMRepId] = @AV11GAMRepId and T1.[GAMProId] = @AV8GAMProMnu__Gamproid and T1.[GAMProMnuId] = @AV8GAMProMnu__Gampromnuid)";
         // RTrim runs first, so a value of only trailing spaces counts as absent. The query then
         // returns the menu's rows for every language instead of filtering on one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMApiParm__Gamlanguage)) )
         {
            sWhereString = sWhereString + " and (T1.[GAMProMnuLngId] = @AV9GAMApiParm__Gamlanguage)";
         }
         else
         {
            // Index 3 matches @AV9GAMApiParm__Gamlanguage, the fourth entry of prmP01KV16. Marking
            // it keeps the number of bound values equal to the placeholders in the text.
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // ORDER BY is appended last so that it follows the optional language predicate.
         scmdbuf = scmdbuf + " ORDER BY T1.[GAMRepId], T1.[GAMProId], T1.[GAMProMnuId], T1.[GAMProMnuLngId]";
         // Slot 0 holds the command text and slot 1 the flag array; getDynamicStatement passes
         // this pair back unchanged.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 14 is built here. dynConstraints must hold, in order, a string, a string, an
      /// int, an int, a long, an int, an int and a long. A wrong type, or a null in a numeric slot,
      /// makes the cast throw.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 14 :
                     return conditional_P01KV16(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (long)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (long)dynConstraints[7] );
         }
         // Every other cursor index falls through to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Entries must stay in the same order as def. The inserts, updates and deletes get
      /// UpdateCursor; the SELECTs get ForEachCursor, including the locked reads at 2, 4 and 7 and
      /// the dynamic query at 14. Those locked reads use UPDLOCK, so other transactions cannot
      /// modify or update-lock the rows until the current transaction ends. The rest read WITH
      /// (NOLOCK), take no shared locks and may see uncommitted data.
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
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
       };
      }

      /// <summary>
      /// Shared by all instances and built once, on the first getCursors call. Parameter arrays
      /// defined inside cursorDefinitions are captured in these entries and reused by several of
      /// them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Column order of the GAMPROMNU insert. setParameters case 0 binds positions 1 to 12
            // in this order, so a reorder here must be mirrored there.
            Object[] prmP01KV2 ;
            prmP01KV2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuSerOpt",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuCreDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProMnuCreRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuCreUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProMnuModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuGUID",SqlDbType.NChar,254,0}
            } ;
            // Shared by cursors 1 and 6, both of which insert into GAMPROMNULNG with identical
            // text.
            Object[] prmP01KV3 ;
            prmP01KV3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMProMnuName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuDsc",SqlDbType.NChar,254,0}
            } ;
            // Used by cursors 2, 7, 9 to 13, 15 and 18 for the three-key filter. The menu id is
            // declared Decimal(12,0) but is bound from a long.
            Object[] prmP01KV4 ;
            prmP01KV4 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnu__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnu__Gampromnuid",SqlDbType.Decimal,12,0}
            } ;
            // The SET values come before the WHERE keys because the UPDATE text uses them first;
            // setParameters case 3 follows the same order.
            Object[] prmP01KV5 ;
            prmP01KV5 = new Object[] {
            new Object[] {"@GAMProMnuChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuSerOpt",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProMnuModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0}
            } ;
            // The key filter plus a 40-character language id, used by the locked language-row read
            // in cursor 4.
            Object[] prmP01KV6 ;
            prmP01KV6 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnu__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnu__Gampromnuid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV32GAMProMnuLngId",SqlDbType.NChar,40,0}
            } ;
            // The name and description come first, matching the SET clause of cursor 5; the four
            // keys follow.
            Object[] prmP01KV7 ;
            prmP01KV7 = new Object[] {
            new Object[] {"@GAMProMnuName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMnuDsc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMnuLngId",SqlDbType.NChar,40,0}
            } ;
            // The three keys of the GAMPROMNU delete in cursor 8, with the same types as prmP01KV4
            // but under plain column names.
            Object[] prmP01KV10 ;
            prmP01KV10 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMnuId",SqlDbType.Decimal,12,0}
            } ;
            // The fourth entry is the one that conditional_P01KV16 can drop through flag index 3.
            Object[] prmP01KV16 ;
            prmP01KV16 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnu__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnu__Gampromnuid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV9GAMApiParm__Gamlanguage",SqlDbType.NChar,254,0}
            } ;
            // Single-key list for the GAMREP lookup in cursor 16.
            Object[] prmP01KV18 ;
            prmP01KV18 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0}
            } ;
            // Two-key list for the GAMPRO lookup in cursor 17.
            Object[] prmP01KV19 ;
            prmP01KV19 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMProMnu__Gamproid",SqlDbType.Int,9,0}
            } ;
            // Index map: 0 inserts a menu and 1 a language row; 2 and 4 lock-read them by key; 3
            // and 5 update them; 6 repeats the language insert; 7 lock-reads GAMProMnuSerOpt; 8
            // deletes the menu. 9 to 13 delete rows in five tables by the same keys. 14 and 15
            // read language rows; 16 reads GAMREP and 17 GAMPRO. 18 returns at most one
            // GAMPROMNUOPT row whose GAMProMnuOptRelMnuId equals the menu id. The text "scmdbuf"
            // in entry 14 is not SQL; its command comes from getDynamicStatement.
            def= new CursorDef[] {
                new CursorDef("P01KV2", "INSERT INTO [GAMPROMNU] ([GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuSerOpt], [GAMProMnuChkReg], [GAMProMnuCreDate], [GAMProMnuCreRepId], [GAMProMnuCreUsrId], [GAMProMnuModDate], [GAMProMnuModRepId], [GAMProMnuModUsrId], [GAMProMnuGUID]) VALUES (@GAMRepId, @GAMProId, @GAMProMnuId, @GAMProMnuSerOpt, @GAMProMnuChkReg, @GAMProMnuCreDate, @GAMProMnuCreRepId, @GAMProMnuCreUsrId, @GAMProMnuModDate, @GAMProMnuModRepId, @GAMProMnuModUsrId, @GAMProMnuGUID)", GxErrorMask.GX_NOMASK,prmP01KV2)
               ,new CursorDef("P01KV3", "INSERT INTO [GAMPROMNULNG] ([GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuLngId], [GAMProMnuName], [GAMProMnuDsc]) VALUES (@GAMRepId, @GAMProId, @GAMProMnuId, @GAMProMnuLngId, @GAMProMnuName, @GAMProMnuDsc)", GxErrorMask.GX_NOMASK,prmP01KV3)
               ,new CursorDef("P01KV4", "SELECT [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuChkReg], [GAMProMnuSerOpt], [GAMProMnuModDate], [GAMProMnuModRepId], [GAMProMnuModUsrId] FROM [GAMPROMNU] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuId] = @AV8GAMProMnu__Gampromnuid ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KV4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KV5", "UPDATE [GAMPROMNU] SET [GAMProMnuChkReg]=@GAMProMnuChkReg, [GAMProMnuSerOpt]=@GAMProMnuSerOpt, [GAMProMnuModDate]=@GAMProMnuModDate, [GAMProMnuModRepId]=@GAMProMnuModRepId, [GAMProMnuModUsrId]=@GAMProMnuModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProMnuId] = @GAMProMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KV5)
               ,new CursorDef("P01KV6", "SELECT [GAMProMnuLngId], [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuName], [GAMProMnuDsc] FROM [GAMPROMNULNG] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuId] = @AV8GAMProMnu__Gampromnuid and [GAMProMnuLngId] = @AV32GAMProMnuLngId ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuLngId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KV6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KV7", "UPDATE [GAMPROMNULNG] SET [GAMProMnuName]=@GAMProMnuName, [GAMProMnuDsc]=@GAMProMnuDsc  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProMnuId] = @GAMProMnuId AND [GAMProMnuLngId] = @GAMProMnuLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KV7)
               ,new CursorDef("P01KV8", "INSERT INTO [GAMPROMNULNG] ([GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuLngId], [GAMProMnuName], [GAMProMnuDsc]) VALUES (@GAMRepId, @GAMProId, @GAMProMnuId, @GAMProMnuLngId, @GAMProMnuName, @GAMProMnuDsc)", GxErrorMask.GX_NOMASK,prmP01KV3)
               ,new CursorDef("P01KV9", "SELECT [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuSerOpt] FROM [GAMPROMNU] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuId] = @AV8GAMProMnu__Gampromnuid ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KV4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KV10", "DELETE FROM [GAMPROMNU]  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProMnuId] = @GAMProMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KV10)
               ,new CursorDef("P01KV11", "DELETE FROM [GAMROLPROMNUPRM]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuId] = @AV8GAMProMnu__Gampromnuid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KV4)
               ,new CursorDef("P01KV12", "DELETE FROM [GAMPROMNUOPTPOR]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuId] = @AV8GAMProMnu__Gampromnuid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KV4)
               ,new CursorDef("P01KV13", "DELETE FROM [GAMPROMNUOPTLNG]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuId] = @AV8GAMProMnu__Gampromnuid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KV4)
               ,new CursorDef("P01KV14", "DELETE FROM [GAMPROMNUOPT]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuId] = @AV8GAMProMnu__Gampromnuid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KV4)
               ,new CursorDef("P01KV15", "DELETE FROM [GAMPROMNULNG]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuId] = @AV8GAMProMnu__Gampromnuid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KV4)
               ,new CursorDef("P01KV16", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KV16,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KV17", "SELECT [GAMProMnuId], [GAMProId], [GAMRepId], [GAMProMnuLngId], [GAMProMnuName], [GAMProMnuDsc] FROM [GAMPROMNULNG] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuId] = @AV8GAMProMnu__Gampromnuid ORDER BY [GAMRepId], [GAMProId], [GAMProMnuId], [GAMProMnuLngId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KV4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KV18", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KV18,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KV19", "SELECT [GAMProId], [GAMRepId], [GAMProTyp], [GAMProMainMnuId] FROM [GAMPRO] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid ORDER BY [GAMRepId], [GAMProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KV19,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KV20", "SELECT TOP 1 [GAMProMnuOptRelMnuId], [GAMProId], [GAMRepId], [GAMProMnuOptTyp], [GAMProMnuId], [GAMProMnuOptId] FROM [GAMPROMNUOPT] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV8GAMProMnu__Gamproid and [GAMProMnuOptRelMnuId] = @AV8GAMProMnu__Gampromnuid ORDER BY [GAMRepId], [GAMProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KV4,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of typed arrays in buf, using 1-based column
      /// ordinals that follow each SELECT list. buf must hold arrays of exactly these types in this
      /// order, and each nullable column's value is followed by its wasNull flag. Cursors with no
      /// result set have no case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Keys come back in SELECT order, menu id then GAMProId then GAMRepId, so buf[0] is
               // the long menu id. The remaining five columns each carry a null flag.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((long[]) buf[11])[0] = rslt.getLong(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  return;
               // The language id is read with width 40, matching its NChar(40) parameter
               // declaration; only the name and description have null flags.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               // Only GAMProMnuSerOpt, column 4, is nullable here; its flag lands in buf[4].
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // 13 columns fill 21 buffers. The GUID in column 7 is read without a null flag, so
               // buf[8] directly follows buf[7], the SerOpt flag, and every later index shifts
               // accordingly.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 254);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((int[]) buf[11])[0] = rslt.getInt(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  ((int[]) buf[17])[0] = rslt.getInt(12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  ((long[]) buf[19])[0] = rslt.getLong(13);
                  ((bool[]) buf[20])[0] = rslt.wasNull(13);
                  return;
               // Same columns as cursor 4 but in a different order: the keys come first and the
               // language id is column 4, so the buffer layout differs despite the shared table.
               case 15 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               // The three GAMREP string columns are each read with width 32, each followed by its
               // own null flag.
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 32);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // GAMProTyp and GAMProMainMnuId are nullable; the two key ints are not.
               case 17 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // GAMProMnuOptRelMnuId comes first and has a null flag in buf[1]. GAMProMnuId and
               // GAMProMnuOptId, the last two columns, are read with no flags.
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  return;
         }
      }

      /// <summary>
      /// Binds values by position in the order the placeholders appear in each SQL text. For a
      /// nullable column, parms holds a bool flag followed by the value; a true flag sends a typed
      /// NULL and the value slot is ignored.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx ;
         switch ( cursor )
         {
               // Parameter n from 4 to 11 takes its flag from parms[2n-5] and its value from
               // parms[2n-4]. Example: parms[3] true sends SerOpt as NULL and parms[4] is never
               // read.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 4 , SqlDbType.Int );
                  else stmt.SetParameter(4, (int)parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 6 , SqlDbType.DateTime );
                  else stmt.SetParameter(6, (DateTime)parms[8]);
                  if ( (bool)parms[9] ) stmt.setNull( 7 , SqlDbType.Int );
                  else stmt.SetParameter(7, (int)parms[10]);
                  if ( (bool)parms[11] ) stmt.setNull( 8 , SqlDbType.Decimal );
                  else stmt.SetParameter(8, (long)parms[12]);
                  if ( (bool)parms[13] ) stmt.setNull( 9 , SqlDbType.DateTime );
                  else stmt.SetParameter(9, (DateTime)parms[14]);
                  if ( (bool)parms[15] ) stmt.setNull( 10 , SqlDbType.Int );
                  else stmt.SetParameter(10, (int)parms[16]);
                  if ( (bool)parms[17] ) stmt.setNull( 11 , SqlDbType.Decimal );
                  else stmt.SetParameter(11, (long)parms[18]);
                  // The GUID has no null flag and is always bound from parms[19], so parms must
                  // hold 20 entries for this cursor.
                  stmt.SetParameter(12, (string)parms[19]);
                  return;
               // Both cursors insert into GAMPROMNULNG with the same text and prmP01KV3, so they
               // share this layout: four keys, then flag and value pairs for the name and
               // description.
               case 1 :
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[7]);
                  return;
               // Each of these cursors takes exactly the three keys, in the order GAMRepId,
               // GAMProId, menu id; cursor 8 binds prmP01KV10, which has the same types.
               case 2 :
               case 7 :
               case 8 :
               case 9 :
               case 10 :
               case 11 :
               case 12 :
               case 13 :
               case 15 :
               case 18 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               // SET values with their null flags take positions 1 to 5; the keys at 6 to 8 have
               // no flags because they feed the WHERE clause.
               case 3 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.Int );
                  else stmt.SetParameter(2, (int)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.DateTime );
                  else stmt.SetParameter(3, (DateTime)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int );
                  else stmt.SetParameter(4, (int)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.Decimal );
                  else stmt.SetParameter(5, (long)parms[9]);
                  stmt.SetParameter(6, (int)parms[10]);
                  stmt.SetParameter(7, (int)parms[11]);
                  stmt.SetParameter(8, (long)parms[12]);
                  return;
               // The language id goes at position 4 for the UPDLOCK read of a single language row.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // Name and description are nullable; the three keys and the language id at
               // positions 3 to 6 are always bound.
               case 5 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (int)parms[5]);
                  stmt.SetParameter(5, (long)parms[6]);
                  stmt.SetParameter(6, (string)parms[7]);
                  return;
               // parms[0..3] are the flags and parms[4..7] the values, in prmP01KV16 order. sIdx
               // counts only bound values, so a skipped flag moves later values down one position.
               // Example with flags {0,0,0,1}: parms[4], [5] and [6] go to positions 1, 2 and 3,
               // and parms[7] is left unbound, matching the text built without the language
               // clause.
               case 14 :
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
                     stmt.SetParameter(sIdx, (long)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[7]);
                  }
                  return;
               // The GAMREP lookup filters only on GAMRepId.
               case 16 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // The GAMPRO lookup binds GAMRepId, then GAMProId.
               case 17 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
