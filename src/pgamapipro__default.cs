/*
 * Maps a fixed list of SQL Server statements to numbered cursors and moves values between caller
 * buffers and those statements. The tables are GAMPRO and tables mostly keyed by the same GAMRepId
 * and GAMProId pair. getCursors builds the list once into the static def array and wraps each
 * entry in a cursor, so an array index is the cursor number every other method switches on.
 * setParameters binds the inputs for a cursor number, and getResults copies one fetched row into
 * the caller's buffers. getDynamicStatement supplies the query text for cursor 36, whose language
 * filter is optional.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   public class pgamapipro__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the text of cursor 36 (P00VC38) for one call and returns it with a three-slot
      /// skip-flag array. The slots stand for the rep id, program id and language placeholders, in
      /// that order, and a flag of 0 means the placeholder is in the text. Example: language "es"
      /// gives a WHERE on rep, program and language with flags {0,0,0}. A blank language gives only
      /// rep and program, with flags {0,0,1}.
      /// </summary>
      protected Object[] conditional_P00VC38( IGxContext context ,
                                              string AV9GAMApiParm__Gamlanguage ,
                                              string A2274GAMProLngId ,
                                              int AV11GAMRepId ,
                                              int AV17GAMProId ,
                                              int A1539GAMRepId ,
                                              int A1561GAMProId )
      {
         // Stays empty unless a language is given, so appending it below adds nothing in the blank
         // case.
         string sWhereString = "";
         string scmdbuf;
         // A new short array starts as {0,0,0}; only the language slot can change below.
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         // Base query over GAMPROLNG with NOLOCK, so it reads without taking shared locks and may
         // see uncommitted rows.
         scmdbuf = "SELECT [GAMProLngId], [GAMProId], [GAMRepId], [GAMProDsc], [GAMProName], [GAMProCoPrdDsc] FROM [GAMPROLNG] WITH (NOLOCK)";
         // The rep and program conditions are always present, which is why flags 0 and 1 are never
         // set.
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId)";
         // RTrim runs first, so a language made only of spaces counts as absent. The language
         // condition is then left out, and rows for every language of that program come back.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMApiParm__Gamlanguage)) )
         {
            sWhereString = sWhereString + " and ([GAMProLngId] = @AV9GAMApiParm__Gamlanguage)";
         }
         else
         {
            // Tells setParameters case 36 to skip the language value, which keeps the bound count
            // equal to the two placeholders left in the text.
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Appended after the optional condition so ORDER BY stays the last clause. Without a
         // language filter, this ordering returns a program's language rows sorted by GAMProLngId.
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMProId], [GAMProLngId]";
         // The caller reads slot 0 as the statement text and slot 1 as the flag array.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Routes cursor 36 to conditional_P00VC38 and leaves every other cursor to the base class.
      /// dynConstraints must hold, in order, the language string, a string and four ints. A
      /// different boxed type at any slot throws InvalidCastException before any text is built.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               // The six constraint values are passed to conditional_P00VC38 in dynConstraints
               // order.
               case 36 :
                     return conditional_P00VC38(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
         }
         // Cursors with fixed statement text fall through to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Array position is the cursor number used by setParameters, getResults and
      /// getDynamicStatement, and def[i] is the statement named P00VC(i+2); for example, def[36] is
      /// P00VC38. Every SELECT is wrapped in a ForEachCursor and every INSERT, UPDATE or DELETE in
      /// an UpdateCursor. Inserting or removing an entry shifts every later cursor number, and all
      /// three switch statements would have to shift with it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def is null until the first call.
         cursorDefinitions();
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
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new UpdateCursor(def[30])
         ,new UpdateCursor(def[31])
         ,new UpdateCursor(def[32])
         ,new UpdateCursor(def[33])
         ,new UpdateCursor(def[34])
         ,new ForEachCursor(def[35])
         ,new ForEachCursor(def[36])
         ,new ForEachCursor(def[37])
         ,new ForEachCursor(def[38])
         ,new ForEachCursor(def[39])
         ,new ForEachCursor(def[40])
         ,new ForEachCursor(def[41])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls skip the whole block and reuse the same definitions.
         if ( def == null )
         {
            Object[] prmP00VC2 ;
            // One entry per INSERT placeholder, in placeholder order; setParameters case 0 binds
            // positions 1 to 22 in this same order.
            prmP00VC2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProCurEnvId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProMainMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMainActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProTyp",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProOrd",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProCreDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProCreRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProCreUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProUnqPgmName",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProGUID",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProPriv",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProCoProVer",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProUpdPrdId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProCoName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProCoProName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProCoPrdCopyright",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP00VC3 ;
            // Shared by two identical inserts into GAMPROLNG, P00VC3 and P00VC10 (cursors 1 and
            // 8), which is why setParameters handles both in one case.
            prmP00VC3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMProName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProDsc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProCoPrdDsc",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP00VC4 ;
            // Shared by the identical GAMPROPOR inserts P00VC4 and P00VC13 (cursors 2 and 11).
            prmP00VC4 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProPorId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProCtlgId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProImgBul",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProImgDef",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProImgMou",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProImgSel",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProImgObs",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP00VC5 ;
            // Rep id, then program id. Reused by every statement that takes only that pair:
            // P00VC5, P00VC6, P00VC14, the deletes P00VC16 to P00VC36, P00VC37 and P00VC42. All of
            // these bind through the shared two-int case in setParameters.
            prmP00VC5 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17GAMProId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00VC7 ;
            // The SET columns come first and the WHERE keys GAMRepId and GAMProId last, matching
            // their placeholder order in the UPDATE text, so the keys sit at positions 16 and 17.
            prmP00VC7 = new Object[] {
            new Object[] {"@GAMProChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProTyp",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProMainActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProMainMnuId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProCurEnvId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProUnqPgmName",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProPriv",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProUpdPrdId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProCoName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProCoProName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProCoProVer",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProCoPrdCopyright",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00VC8 ;
            // Adds the language key to the rep and program filter of the locked P00VC8 read.
            prmP00VC8 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV27GAMProLngId",SqlDbType.NChar,40,0}
            } ;
            Object[] prmP00VC9 ;
            // Three SET values, then the three key columns at positions 4 to 6.
            prmP00VC9 = new Object[] {
            new Object[] {"@GAMProName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProDsc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProCoPrdDsc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProLngId",SqlDbType.NChar,40,0}
            } ;
            Object[] prmP00VC11 ;
            // The third key is a Decimal column, bound from a long by setParameters case 9.
            prmP00VC11 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV32GAMProPorItem__Gamproporid",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00VC12 ;
            // SET values at positions 1 to 6 and keys at 7 to 9, matching setParameters case 10.
            prmP00VC12 = new Object[] {
            new Object[] {"@GAMProCtlgId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProImgBul",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProImgDef",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProImgMou",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProImgSel",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProImgObs",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProPorId",SqlDbType.Decimal,12,0}
            } ;
            // Same two keys as prmP00VC5, under the names used in the WHERE clause of P00VC15.
            // Binding is by position, so both lists bind the same way.
            Object[] prmP00VC15 ;
            prmP00VC15 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00VC38 ;
            // Lists all three parameters the dynamic P00VC38 text can contain; setParameters case
            // 36 binds, in this order, only those whose flag is 0.
            prmP00VC38 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMApiParm__Gamlanguage",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP00VC39 ;
            // Filter for P00VC39, the NOLOCK read of GAMPROPOR by rep, program and GAMProPorId.
            prmP00VC39 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV34GAMProPar__Gamproporid",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00VC40 ;
            // Rep, program and environment id for the GAMPROENV read in P00VC40.
            prmP00VC40 = new Object[] {
            new Object[] {"@AV8GAMPro__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMPro__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMPro__Gamprocurenvid",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00VC41 ;
            // Only the rep id, for the GAMREP read in P00VC41.
            prmP00VC41 = new Object[] {
            new Object[] {"@AV11GAMRepId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00VC43 ;
            // Rep and program ids for the GAMPROACT list in P00VC43.
            prmP00VC43 = new Object[] {
            new Object[] {"@AV8GAMPro__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMPro__Gamproid",SqlDbType.Int,9,0}
            } ;
            // Selects with UPDLOCK (P00VC6, P00VC8, P00VC11, P00VC14) take SQL Server update locks
            // on the rows they read and hold them to the end of the transaction. Each precedes an
            // UPDATE or DELETE on the same keys (P00VC7, P00VC9, P00VC12, P00VC15). NOLOCK selects
            // take no shared locks and can see uncommitted changes. Most deletes match [GAMProId],
            // but P00VC29 and P00VC36 match the program id against [GAMProOpeSrvProId] and
            // [GAMProRolProId].
            def= new CursorDef[] {
                new CursorDef("P00VC2", "INSERT INTO [GAMPRO] ([GAMRepId], [GAMProId], [GAMProCurEnvId], [GAMProMainMnuId], [GAMProMainActId], [GAMProTyp], [GAMProOrd], [GAMProChkReg], [GAMProCreDate], [GAMProCreRepId], [GAMProCreUsrId], [GAMProModDate], [GAMProModRepId], [GAMProModUsrId], [GAMProUnqPgmName], [GAMProGUID], [GAMProPriv], [GAMProCoProVer], [GAMProUpdPrdId], [GAMProCoName], [GAMProCoProName], [GAMProCoPrdCopyright]) VALUES (@GAMRepId, @GAMProId, @GAMProCurEnvId, @GAMProMainMnuId, @GAMProMainActId, @GAMProTyp, @GAMProOrd, @GAMProChkReg, @GAMProCreDate, @GAMProCreRepId, @GAMProCreUsrId, @GAMProModDate, @GAMProModRepId, @GAMProModUsrId, @GAMProUnqPgmName, @GAMProGUID, @GAMProPriv, @GAMProCoProVer, @GAMProUpdPrdId, @GAMProCoName, @GAMProCoProName, @GAMProCoPrdCopyright)", GxErrorMask.GX_NOMASK,prmP00VC2)
               ,new CursorDef("P00VC3", "INSERT INTO [GAMPROLNG] ([GAMRepId], [GAMProId], [GAMProLngId], [GAMProName], [GAMProDsc], [GAMProCoPrdDsc]) VALUES (@GAMRepId, @GAMProId, @GAMProLngId, @GAMProName, @GAMProDsc, @GAMProCoPrdDsc)", GxErrorMask.GX_NOMASK,prmP00VC3)
               ,new CursorDef("P00VC4", "INSERT INTO [GAMPROPOR] ([GAMRepId], [GAMProId], [GAMProPorId], [GAMProCtlgId], [GAMProImgBul], [GAMProImgDef], [GAMProImgMou], [GAMProImgSel], [GAMProImgObs]) VALUES (@GAMRepId, @GAMProId, @GAMProPorId, @GAMProCtlgId, @GAMProImgBul, @GAMProImgDef, @GAMProImgMou, @GAMProImgSel, @GAMProImgObs)", GxErrorMask.GX_NOMASK,prmP00VC4)
               ,new CursorDef("P00VC5", "SELECT [GAMProId], [GAMRepId], [GAMProUnqPgmName] FROM [GAMPRO] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId ORDER BY [GAMRepId], [GAMProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VC6", "SELECT [GAMProId], [GAMRepId], [GAMProChkReg], [GAMProTyp], [GAMProMainActId], [GAMProMainMnuId], [GAMProCurEnvId], [GAMProUnqPgmName], [GAMProPriv], [GAMProUpdPrdId], [GAMProCoName], [GAMProCoProName], [GAMProCoProVer], [GAMProCoPrdCopyright], [GAMProModDate], [GAMProModRepId], [GAMProModUsrId] FROM [GAMPRO] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId ORDER BY [GAMRepId], [GAMProId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VC7", "UPDATE [GAMPRO] SET [GAMProChkReg]=@GAMProChkReg, [GAMProTyp]=@GAMProTyp, [GAMProMainActId]=@GAMProMainActId, [GAMProMainMnuId]=@GAMProMainMnuId, [GAMProCurEnvId]=@GAMProCurEnvId, [GAMProUnqPgmName]=@GAMProUnqPgmName, [GAMProPriv]=@GAMProPriv, [GAMProUpdPrdId]=@GAMProUpdPrdId, [GAMProCoName]=@GAMProCoName, [GAMProCoProName]=@GAMProCoProName, [GAMProCoProVer]=@GAMProCoProVer, [GAMProCoPrdCopyright]=@GAMProCoPrdCopyright, [GAMProModDate]=@GAMProModDate, [GAMProModRepId]=@GAMProModRepId, [GAMProModUsrId]=@GAMProModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC7)
               ,new CursorDef("P00VC8", "SELECT [GAMProLngId], [GAMProId], [GAMRepId], [GAMProName], [GAMProDsc], [GAMProCoPrdDsc] FROM [GAMPROLNG] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId and [GAMProLngId] = @AV27GAMProLngId ORDER BY [GAMRepId], [GAMProId], [GAMProLngId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VC9", "UPDATE [GAMPROLNG] SET [GAMProName]=@GAMProName, [GAMProDsc]=@GAMProDsc, [GAMProCoPrdDsc]=@GAMProCoPrdDsc  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProLngId] = @GAMProLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC9)
               ,new CursorDef("P00VC10", "INSERT INTO [GAMPROLNG] ([GAMRepId], [GAMProId], [GAMProLngId], [GAMProName], [GAMProDsc], [GAMProCoPrdDsc]) VALUES (@GAMRepId, @GAMProId, @GAMProLngId, @GAMProName, @GAMProDsc, @GAMProCoPrdDsc)", GxErrorMask.GX_NOMASK,prmP00VC3)
               ,new CursorDef("P00VC11", "SELECT [GAMProPorId], [GAMProId], [GAMRepId], [GAMProCtlgId], [GAMProImgBul], [GAMProImgDef], [GAMProImgMou], [GAMProImgSel], [GAMProImgObs] FROM [GAMPROPOR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId and [GAMProPorId] = @AV32GAMProPorItem__Gamproporid ORDER BY [GAMRepId], [GAMProId], [GAMProPorId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC11,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VC12", "UPDATE [GAMPROPOR] SET [GAMProCtlgId]=@GAMProCtlgId, [GAMProImgBul]=@GAMProImgBul, [GAMProImgDef]=@GAMProImgDef, [GAMProImgMou]=@GAMProImgMou, [GAMProImgSel]=@GAMProImgSel, [GAMProImgObs]=@GAMProImgObs  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProPorId] = @GAMProPorId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC12)
               ,new CursorDef("P00VC13", "INSERT INTO [GAMPROPOR] ([GAMRepId], [GAMProId], [GAMProPorId], [GAMProCtlgId], [GAMProImgBul], [GAMProImgDef], [GAMProImgMou], [GAMProImgSel], [GAMProImgObs]) VALUES (@GAMRepId, @GAMProId, @GAMProPorId, @GAMProCtlgId, @GAMProImgBul, @GAMProImgDef, @GAMProImgMou, @GAMProImgSel, @GAMProImgObs)", GxErrorMask.GX_NOMASK,prmP00VC4)
               ,new CursorDef("P00VC14", "SELECT [GAMProId], [GAMRepId], [GAMProTyp] FROM [GAMPRO] WITH (UPDLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId ORDER BY [GAMRepId], [GAMProId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VC15", "DELETE FROM [GAMPRO]  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC15)
               ,new CursorDef("P00VC16", "DELETE FROM [GAMROLPROACTPRM]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC17", "DELETE FROM [GAMROLPROMNUPRM]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC18", "DELETE FROM [GAMROLPROPRM]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC19", "DELETE FROM [GAMPROMNUOPTPOR]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC20", "DELETE FROM [GAMPROMNUOPTLNG]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC21", "DELETE FROM [GAMPROMNUOPT]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC22", "DELETE FROM [GAMPROMNULNG]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC23", "DELETE FROM [GAMPROMNU]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC24", "DELETE FROM [GAMPROACTMEMACT]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC25", "DELETE FROM [GAMPROACTPOR]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC26", "DELETE FROM [GAMPROACTLNG]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC27", "DELETE FROM [GAMPROACT]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC28", "DELETE FROM [GAMPROOPESRV]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC29", "DELETE FROM [GAMPROOPESRV]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProOpeSrvProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC30", "DELETE FROM [GAMPROOPE]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC31", "DELETE FROM [GAMPROENVLNG]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC32", "DELETE FROM [GAMPROENV]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC33", "DELETE FROM [GAMPROPOR]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC34", "DELETE FROM [GAMPROLNG]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC35", "DELETE FROM [GAMPROPROP]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC36", "DELETE FROM [GAMPROROL]  WHERE [GAMRepId] = @AV11GAMRepId and [GAMProRolProId] = @AV17GAMProId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VC5)
               ,new CursorDef("P00VC37", "SELECT [GAMProId], [GAMRepId], [GAMProChkReg], [GAMProTyp], [GAMProMainActId], [GAMProMainMnuId], [GAMProCurEnvId], [GAMProUnqPgmName], [GAMProPriv], [GAMProUpdPrdId], [GAMProGUID], [GAMProCoName], [GAMProCoProName], [GAMProCoProVer], [GAMProCoPrdCopyright], [GAMProCreDate], [GAMProCreRepId], [GAMProCreUsrId], [GAMProModDate], [GAMProModRepId], [GAMProModUsrId] FROM [GAMPRO] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId ORDER BY [GAMRepId], [GAMProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VC38", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC38,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VC39", "SELECT [GAMProPorId], [GAMProId], [GAMRepId], [GAMProImgBul], [GAMProCtlgId], [GAMProImgDef], [GAMProImgMou], [GAMProImgObs], [GAMProImgSel] FROM [GAMPROPOR] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProId] = @AV17GAMProId and [GAMProPorId] = @AV34GAMProPar__Gamproporid ORDER BY [GAMRepId], [GAMProId], [GAMProPorId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC39,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VC40", "SELECT [GAMProEnvId], [GAMProId], [GAMRepId], [GAMProEnvOrd] FROM [GAMPROENV] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMPro__Gamrepid and [GAMProId] = @AV8GAMPro__Gamproid and [GAMProEnvId] = @AV8GAMPro__Gamprocurenvid ORDER BY [GAMRepId], [GAMProId], [GAMProEnvId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC40,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VC41", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC41,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VC42", "SELECT [GAMProOpeSrvProId], [GAMRepId], [GAMProOpeSrvOrd], [GAMProId], [GAMProOpeId], [GAMProOpeSrvId] FROM [GAMPROOPESRV] WITH (NOLOCK) WHERE [GAMRepId] = @AV11GAMRepId and [GAMProOpeSrvProId] = @AV17GAMProId ORDER BY [GAMRepId], [GAMProOpeSrvProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VC43", "SELECT [GAMProActTyp], [GAMProActPgmName], [GAMProId], [GAMRepId], [GAMProActId] FROM [GAMPROACT] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMPro__Gamrepid and [GAMProId] = @AV8GAMPro__Gamproid ORDER BY [GAMRepId], [GAMProId], [GAMProActPgmName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC43,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a select cursor into buf by column position. Each buf slot is a
      /// one-element typed array. A nullable column gets its value slot followed by a bool slot set
      /// from wasNull, so slot numbers run ahead of column numbers. Cursor numbers with no case,
      /// the update cursors, leave buf untouched. A buf slot of the wrong array type throws
      /// InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00VC5: program id, rep id and GAMProUnqPgmName read as a short, none of them
               // null-checked.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // P00VC6, the locked GAMPRO read, fills 26 slots from 17 columns. Columns 1, 2, 8,
               // 9 and 11 to 14 have no null flag. For example, column 10 lands in buf[14] with
               // its flag in buf[15].
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((short[]) buf[13])[0] = rslt.getShort(9);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getString(11, 254);
                  ((string[]) buf[17])[0] = rslt.getString(12, 254);
                  ((string[]) buf[18])[0] = rslt.getString(13, 254);
                  ((string[]) buf[19])[0] = rslt.getString(14, 254);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(15);
                  ((bool[]) buf[21])[0] = rslt.wasNull(15);
                  ((int[]) buf[22])[0] = rslt.getInt(16);
                  ((bool[]) buf[23])[0] = rslt.wasNull(16);
                  ((long[]) buf[24])[0] = rslt.getLong(17);
                  ((bool[]) buf[25])[0] = rslt.wasNull(17);
                  return;
               // P00VC8 and the dynamic P00VC38 share this case. Both select six columns of the
               // same types, and the columns are read here by position. So buf[3] receives
               // whichever column sits fourth in the statement that ran.
               case 6 :
               case 36 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // P00VC11: GAMProPorId as a long, then the two int keys, then GAMProCtlgId and five
               // strings, each of those six with a null flag.
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  return;
               // P00VC14 reads only GAMProTyp besides the keys, with its null flag in buf[3].
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // P00VC37 fills 33 slots from 21 columns. Unlike case 4, it also reads GAMProGUID
               // and the creation columns. So the modification date moves from buf[20] there to
               // buf[27] here.
               case 35 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((short[]) buf[13])[0] = rslt.getShort(9);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getString(11, 254);
                  ((string[]) buf[17])[0] = rslt.getString(12, 254);
                  ((string[]) buf[18])[0] = rslt.getString(13, 254);
                  ((string[]) buf[19])[0] = rslt.getString(14, 254);
                  ((string[]) buf[20])[0] = rslt.getString(15, 254);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((int[]) buf[23])[0] = rslt.getInt(17);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((long[]) buf[25])[0] = rslt.getLong(18);
                  ((bool[]) buf[26])[0] = rslt.wasNull(18);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDateTime(19);
                  ((bool[]) buf[28])[0] = rslt.wasNull(19);
                  ((int[]) buf[29])[0] = rslt.getInt(20);
                  ((bool[]) buf[30])[0] = rslt.wasNull(20);
                  ((long[]) buf[31])[0] = rslt.getLong(21);
                  ((bool[]) buf[32])[0] = rslt.wasNull(21);
                  return;
               // P00VC39 selects GAMProImgBul before GAMProCtlgId, so buf[3] is a string and
               // buf[5] a long, the reverse of case 9's layout.
               case 37 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  return;
               // P00VC40: environment id, program id and rep id, then GAMProEnvOrd with its null
               // flag.
               case 38 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P00VC41: rep id and three GAMREP columns read as strings of length 32, each with
               // a null flag.
               case 39 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 32);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // P00VC42: columns come in SELECT order. buf[0] is GAMProOpeSrvProId with its null
               // flag in buf[1], and the three ids read last fill buf[5] to buf[7].
               case 40 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  return;
               // P00VC43 rows arrive ordered by GAMProActPgmName, and GAMProActId is read as a
               // long into buf[6].
               case 41 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  return;
         }
      }

      /// <summary>
      /// Binds a cursor's inputs at 1-based positions that follow its placeholder order. For a
      /// nullable column, parms holds a bool flag and then the value. When the flag is true,
      /// setNull is called and the value slot is skipped but still counted, so later indexes do not
      /// move. Example: in case 0, parms[2] = true sends NULL for GAMProCurEnvId and parms[3] is
      /// ignored.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Running position counter, used only by the dynamic cursor 36.
         short sIdx ;
         switch ( cursor )
         {
               // INSERT into GAMPRO: 35 parms slots for 22 columns, since 13 columns take both a
               // flag and a value. Positions 1, 2, 15 to 18 and 20 to 22 take one slot each, with
               // no flag.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  // First nullable column: parms[2] is its flag and parms[3] its value. Each
                  // nullable column from here on advances the parms index by two.
                  if ( (bool)parms[2] ) stmt.setNull( 3 , SqlDbType.Int );
                  else stmt.SetParameter(3, (int)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 4 , SqlDbType.Decimal );
                  else stmt.SetParameter(4, (long)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 5 , SqlDbType.Decimal );
                  else stmt.SetParameter(5, (long)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 7 , SqlDbType.SmallInt );
                  else stmt.SetParameter(7, (short)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 8 , SqlDbType.NChar );
                  else stmt.SetParameter(8, (string)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 9 , SqlDbType.DateTime );
                  else stmt.SetParameter(9, (DateTime)parms[15]);
                  if ( (bool)parms[16] ) stmt.setNull( 10 , SqlDbType.Int );
                  else stmt.SetParameter(10, (int)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 11 , SqlDbType.Decimal );
                  else stmt.SetParameter(11, (long)parms[19]);
                  if ( (bool)parms[20] ) stmt.setNull( 12 , SqlDbType.DateTime );
                  else stmt.SetParameter(12, (DateTime)parms[21]);
                  if ( (bool)parms[22] ) stmt.setNull( 13 , SqlDbType.Int );
                  else stmt.SetParameter(13, (int)parms[23]);
                  if ( (bool)parms[24] ) stmt.setNull( 14 , SqlDbType.Decimal );
                  else stmt.SetParameter(14, (long)parms[25]);
                  // No null flag for positions 15 to 18; each takes a single slot, parms[26] to
                  // parms[29].
                  stmt.SetParameter(15, (short)parms[26]);
                  stmt.SetParameter(16, (string)parms[27]);
                  stmt.SetParameter(17, (short)parms[28]);
                  stmt.SetParameter(18, (string)parms[29]);
                  if ( (bool)parms[30] ) stmt.setNull( 19 , SqlDbType.Int );
                  else stmt.SetParameter(19, (int)parms[31]);
                  // The last three columns again take one slot each, ending at parms[34].
                  stmt.SetParameter(20, (string)parms[32]);
                  stmt.SetParameter(21, (string)parms[33]);
                  stmt.SetParameter(22, (string)parms[34]);
                  return;
               // Cursors 1 and 8 are the same GAMPROLNG insert. The three keys are always bound,
               // and the three texts may be NULL.
               case 1 :
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  // GAMProLngId is part of the key and has no null flag.
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[8]);
                  return;
               // Cursors 2 and 11 are the same GAMPROPOR insert: three keys, then six nullable
               // columns, 15 slots in all.
               case 2 :
               case 11 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  // GAMProPorId, a Decimal key, is bound from a boxed long.
                  stmt.SetParameter(3, (long)parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 4 , SqlDbType.Decimal );
                  else stmt.SetParameter(4, (long)parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[8]);
                  if ( (bool)parms[9] ) stmt.setNull( 7 , SqlDbType.NChar );
                  else stmt.SetParameter(7, (string)parms[10]);
                  if ( (bool)parms[11] ) stmt.setNull( 8 , SqlDbType.NChar );
                  else stmt.SetParameter(8, (string)parms[12]);
                  if ( (bool)parms[13] ) stmt.setNull( 9 , SqlDbType.NChar );
                  else stmt.SetParameter(9, (string)parms[14]);
                  return;
               // Each of these cursors, select or delete, binds the rep id at position 1 and the
               // program id at position 2, so parms[0] is the rep and parms[1] the program.
               case 3 :
               case 4 :
               case 12 :
               case 13 :
               case 14 :
               case 15 :
               case 16 :
               case 17 :
               case 18 :
               case 19 :
               case 20 :
               case 21 :
               case 22 :
               case 23 :
               case 24 :
               case 25 :
               case 26 :
               case 27 :
               case 28 :
               case 29 :
               case 30 :
               case 31 :
               case 32 :
               case 33 :
               case 34 :
               case 35 :
               case 40 :
               case 41 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // UPDATE of GAMPRO: 26 slots. GAMProUnqPgmName, GAMProPriv and the strings at
               // positions 9 to 12 take one slot each.
               case 5 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.Decimal );
                  else stmt.SetParameter(3, (long)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Decimal );
                  else stmt.SetParameter(4, (long)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.Int );
                  else stmt.SetParameter(5, (int)parms[9]);
                  stmt.SetParameter(6, (short)parms[10]);
                  stmt.SetParameter(7, (short)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 8 , SqlDbType.Int );
                  else stmt.SetParameter(8, (int)parms[13]);
                  stmt.SetParameter(9, (string)parms[14]);
                  stmt.SetParameter(10, (string)parms[15]);
                  stmt.SetParameter(11, (string)parms[16]);
                  stmt.SetParameter(12, (string)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 13 , SqlDbType.DateTime );
                  else stmt.SetParameter(13, (DateTime)parms[19]);
                  if ( (bool)parms[20] ) stmt.setNull( 14 , SqlDbType.Int );
                  else stmt.SetParameter(14, (int)parms[21]);
                  if ( (bool)parms[22] ) stmt.setNull( 15 , SqlDbType.Decimal );
                  else stmt.SetParameter(15, (long)parms[23]);
                  // WHERE keys from parms[24] and parms[25]; they must stay last to match the
                  // placeholders that close the UPDATE text.
                  stmt.SetParameter(16, (int)parms[24]);
                  stmt.SetParameter(17, (int)parms[25]);
                  return;
               // Rep, program and language key for the locked P00VC8 read.
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // UPDATE of GAMPROLNG: three nullable texts in parms[0] to parms[5], then the keys
               // from parms[6] to parms[8].
               case 7 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[5]);
                  stmt.SetParameter(4, (int)parms[6]);
                  stmt.SetParameter(5, (int)parms[7]);
                  stmt.SetParameter(6, (string)parms[8]);
                  return;
               // Cursors 9 and 37 read GAMPROPOR by the same three keys; the third, a Decimal
               // column, is bound from a long.
               case 9 :
               case 37 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               // UPDATE of GAMPROPOR: six nullable SET values in 12 slots, then the keys at
               // positions 7 to 9 from parms[12] to parms[14].
               case 10 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal );
                  else stmt.SetParameter(1, (long)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[11]);
                  stmt.SetParameter(7, (int)parms[12]);
                  stmt.SetParameter(8, (int)parms[13]);
                  stmt.SetParameter(9, (long)parms[14]);
                  return;
               // Binds only the placeholders conditional_P00VC38 kept. parms[0] to parms[2] are
               // skip flags in the layout that method returns, and parms[3] to parms[5] are the
               // rep id, program id and language. Example: flags {0,0,1} bind the rep at 1 and the
               // program at 2 and leave parms[5] unread. Flags {0,0,0} also bind the language at
               // 3.
               case 36 :
                  sIdx = 0;
                  // A flag of 0 means the placeholder is in the text; sIdx advances only then, so
                  // positions stay contiguous whatever is skipped.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // parms[3] is the rep id, bound at position 1 when present.
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[5]);
                  }
                  return;
               // Rep, program and environment id for P00VC40.
               case 38 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // P00VC41 takes the rep id only.
               case 39 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
