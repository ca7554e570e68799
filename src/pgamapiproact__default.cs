/*
 * Defines the SQL Server statements behind a set of cursors over GAMPROACT and the GAMPROACTLNG,
 * GAMPROACTPOR, GAMPROACTMEMACT and GAMROLPROACTPRM tables keyed on it, plus reads of GAMREP,
 * GAMPRO, GAMPROMNUOPT and GAMPROOPESRV. cursorDefinitions builds the shared static def array
 * once, and getCursors wraps each entry as an update or for-each cursor. An entry's position in
 * def is the cursor number that setParameters, getResults and getDynamicStatement switch on.
 * setParameters binds a flat parms array to a statement's placeholders, getResults unpacks a row
 * into one-element typed arrays, and only cursor 21 gets its SQL at run time, from
 * conditional_P01KW23.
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
   /// Cursor numbers are positions in def, so getCursors, cursorDefinitions, getResults and
   /// setParameters must stay aligned: inserting or removing a definition shifts every later cursor
   /// number, along with the switch cases that decode or bind it.
   /// </summary>
   public class pgamapiproact__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the SQL of cursor 21 together with a four-slot flag array, one slot per placeholder
      /// in the order prmP01KW23 lists them. A 0 means the placeholder is in the text and must be
      /// bound, and a 1 means it was left out. The result is {sql, flags}; setParameters case 21
      /// reads the same flags back from parms[0..3] to decide which values to bind and at which
      /// positions.
      /// </summary>
      protected Object[] conditional_P01KW23( IGxContext context ,
                                              string AV8GAMApiParm__Gamlanguage ,
                                              string A2352GAMProActLngId ,
                                              int AV10GAMRepId ,
                                              int AV28GAMProAct__Gamproid ,
                                              long AV28GAMProAct__Gamproactid ,
                                              int A1539GAMRepId ,
                                              int A1561GAMProId ,
                                              long A2335GAMProActId )
      {
         // Holds the optional predicates; it stays empty when no language is given, so the ORDER
         // BY directly follows the key filter.
         string sWhereString = "";
         string scmdbuf;
         // A new short array is all zeros, so slots 0 to 2 stay 0 and the three key placeholders
         // are always bound; only slot 3 is ever set.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // NOLOCK reads without taking shared locks, so rows written by transactions not yet
         // committed can be returned.
         scmdbuf = "SELECT [GAMProActLngId], [GAMProActId], [GAMProId], [GAMRepId], [GAMProActDsc] FROM [GAMPROACTLNG] WITH (NOLOCK)";
         // The three key equalities are unconditional, which is why their flags never change.
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid)";
         // RTrim runs first so that a value made only of blanks counts as missing. With "es  " the
         // clause is added and four values are bound; with "   " it is skipped and every
         // GAMPROACTLNG row of the key triple is returned.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMApiParm__Gamlanguage)) )
         {
            // The leading " and" relies on the WHERE clause already present in scmdbuf.
            sWhereString = sWhereString + " and ([GAMProActLngId] = @AV8GAMApiParm__Gamlanguage)";
         }
         else
         {
            // Marks the language placeholder as absent, so setParameters neither binds it nor
            // advances its position counter.
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Ordering on the full GAMPROACTLNG key lists the rows of one key triple by
         // GAMProActLngId.
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMProId], [GAMProActId], [GAMProActLngId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Returns the runtime SQL for dynamic cursors. dynConstraints must hold, in order, the
      /// language, GAMProActLngId, GAMRepId, GAMProId, GAMProActId and the three row key fields,
      /// boxed as string, string, int, int, long, int, int, long. Any other boxed type makes the
      /// unboxing casts throw InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               // Cursor 21 (P01KW23) is the only cursor whose text depends on input.
               case 21 :
                     return conditional_P01KW23(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (long)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (long)dynConstraints[7] );
         }
         // Every other cursor keeps the SQL fixed in its CursorDef, so the request is handed to
         // the base helper.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns a fresh cursor array over the shared definitions. INSERT, UPDATE and DELETE
      /// entries become UpdateCursor and SELECT entries become ForEachCursor; the kind at each
      /// index follows the SQL at the same index of def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first: def is null until this call fills it, and indexing a null def below
         // would throw NullReferenceException.
         cursorDefinitions();
         // Index n is cursor n throughout the class. For example, index 3 is the locking read of
         // GAMPROACT that getResults case 3 decodes, and index 4 is the UPDATE bound by
         // setParameters case 4.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new ForEachCursor(def[28])
       };
      }

      /// <summary>
      /// Static, so every instance of this helper shares it; the first cursorDefinitions call fills
      /// it and later calls reuse it.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Each prm array lists a statement's placeholders as {name, SqlDbType, size, ...}, and its
      /// order is the 1-based position order that setParameters binds in. Statements whose
      /// placeholders coincide share one array.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call builds anything. Statements are named from P01KW2 onward and land
         // in def at their number minus 2, so P01KW23 is cursor 21 and P01KW30 is cursor 28.
         if ( def == null )
         {
            Object[] prmP01KW2 ;
            // The 24 columns of the GAMPROACT INSERT (cursor 0), in column order. Decimal(12)
            // placeholders are bound from long values and Int ones from int.
            prmP01KW2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProActCurEnvId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActTyp",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActTypActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProActName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActPar",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActSecPar",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProActGXFProc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActGXFTask",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActCreDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProActCreRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActCreUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProActModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProActModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProActPgmName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActAddCod",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProActAddCodFch",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProActGUID",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActParActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProActIsParent",SqlDbType.SmallInt,4,0}
            } ;
            Object[] prmP01KW3 ;
            // Shared by both GAMPROACTLNG INSERTs, cursors 1 and 7.
            prmP01KW3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProActLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMProActDsc",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP01KW4 ;
            // Shared by both GAMPROACTPOR INSERTs, cursors 2 and 10.
            prmP01KW4 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProPorId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GamProActCtlgId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01KW5 ;
            // The key triple alone. It is reused by every statement filtered only by GAMRepId,
            // GAMProId and GAMProActId, among them the locking read, the full read, and the
            // DELETEs from GAMPROACTMEMACT, GAMROLPROACTPRM, GAMPROACTPOR, GAMPROACTLNG and
            // GAMPROACT.
            prmP01KW5 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproactid",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01KW6 ;
            // GAMPROACT UPDATE (cursor 4): the fifteen SET values come first and the three WHERE
            // keys last, in the order they appear in the SQL text.
            prmP01KW6 = new Object[] {
            new Object[] {"@GAMProActChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActGXFTask",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActGXFProc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActSecPar",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProActPar",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActTyp",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActCurEnvId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActAddCod",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMProActAddCodFch",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProActPgmName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMProActTypActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProActModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMProActModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01KW7 ;
            // Key triple plus GAMProActLngId, for the locking read of one GAMPROACTLNG row (cursor
            // 5).
            prmP01KW7 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproactid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV31GAMProActLngId",SqlDbType.NChar,40,0}
            } ;
            Object[] prmP01KW8 ;
            // GAMProActDsc first, then the four key parts, as they occur in cursor 6's UPDATE.
            prmP01KW8 = new Object[] {
            new Object[] {"@GAMProActDsc",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProActLngId",SqlDbType.NChar,40,0}
            } ;
            Object[] prmP01KW10 ;
            // Key triple plus GAMProPorId, for the locking read of one GAMPROACTPOR row (cursor
            // 8).
            prmP01KW10 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproactid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV34GAMProActPorItem__Gamproporid",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01KW11 ;
            // GamProActCtlgId first, then the four key parts, for cursor 9's UPDATE.
            prmP01KW11 = new Object[] {
            new Object[] {"@GamProActCtlgId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMProPorId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01KW15 ;
            // Used only by cursor 13, a DELETE from GAMPROACTMEMACT; its third value is bound from
            // a long.
            prmP01KW15 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActMemActChiActId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01KW23 ;
            // Placeholders of the runtime-built cursor 21. The fourth is declared NChar(254) and
            // appears in the SQL only when a language is supplied.
            prmP01KW23 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproactid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV8GAMApiParm__Gamlanguage",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP01KW24 ;
            // Key triple plus GAMProPorId, for the non-locking GAMPROACTPOR read (cursor 22).
            prmP01KW24 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproactid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV35GAMProActPar__Gamproporid",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP01KW25 ;
            // GAMRepId alone, for the GAMREP read of cursor 23.
            prmP01KW25 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP01KW26 ;
            // GAMRepId, GAMProId and a GAMProActName value for cursor 24, which can match several
            // GAMPROACT rows.
            prmP01KW26 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproactname",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP01KW27 ;
            // GAMRepId, GAMProId and a GAMProActPgmName value for cursor 25, which can likewise
            // match several rows.
            prmP01KW27 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV43GAMProActPgmName",SqlDbType.NChar,254,0}
            } ;
            Object[] prmP01KW28 ;
            // GAMRepId and GAMProId only; shared by the GAMPRO read (cursor 26) and the
            // GAMPROMNUOPT scan (cursor 27).
            prmP01KW28 = new Object[] {
            new Object[] {"@AV10GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV28GAMProAct__Gamproid",SqlDbType.Int,9,0}
            } ;
            // UPDLOCK reads (cursors 3, 5 and 8) hold update locks until the transaction ends.
            // Within that transaction, another session cannot change the row before the matching
            // UPDATE (cursor 4, 6 or 9) runs. NOLOCK reads take no shared locks at all.
            def= new CursorDef[] {
                new CursorDef("P01KW2", "INSERT INTO [GAMPROACT] ([GAMRepId], [GAMProId], [GAMProActId], [GAMProActCurEnvId], [GAMProActTyp], [GAMProActTypActId], [GAMProActName], [GAMProActPar], [GAMProActSecPar], [GAMProActGXFProc], [GAMProActGXFTask], [GAMProActChkReg], [GAMProActCreDate], [GAMProActCreRepId], [GAMProActCreUsrId], [GAMProActModDate], [GAMProActModRepId], [GAMProActModUsrId], [GAMProActPgmName], [GAMProActAddCod], [GAMProActAddCodFch], [GAMProActGUID], [GAMProActParActId], [GAMProActIsParent]) VALUES (@GAMRepId, @GAMProId, @GAMProActId, @GAMProActCurEnvId, @GAMProActTyp, @GAMProActTypActId, @GAMProActName, @GAMProActPar, @GAMProActSecPar, @GAMProActGXFProc, @GAMProActGXFTask, @GAMProActChkReg, @GAMProActCreDate, @GAMProActCreRepId, @GAMProActCreUsrId, @GAMProActModDate, @GAMProActModRepId, @GAMProActModUsrId, @GAMProActPgmName, @GAMProActAddCod, @GAMProActAddCodFch, @GAMProActGUID, @GAMProActParActId, @GAMProActIsParent)", GxErrorMask.GX_NOMASK,prmP01KW2)
               ,new CursorDef("P01KW3", "INSERT INTO [GAMPROACTLNG] ([GAMRepId], [GAMProId], [GAMProActId], [GAMProActLngId], [GAMProActDsc]) VALUES (@GAMRepId, @GAMProId, @GAMProActId, @GAMProActLngId, @GAMProActDsc)", GxErrorMask.GX_NOMASK,prmP01KW3)
               ,new CursorDef("P01KW4", "INSERT INTO [GAMPROACTPOR] ([GAMRepId], [GAMProId], [GAMProActId], [GAMProPorId], [GamProActCtlgId]) VALUES (@GAMRepId, @GAMProId, @GAMProActId, @GAMProPorId, @GamProActCtlgId)", GxErrorMask.GX_NOMASK,prmP01KW4)
               ,new CursorDef("P01KW5", "SELECT [GAMProActId], [GAMProId], [GAMRepId], [GAMProActChkReg], [GAMProActGXFTask], [GAMProActGXFProc], [GAMProActSecPar], [GAMProActPar], [GAMProActName], [GAMProActTyp], [GAMProActCurEnvId], [GAMProActAddCod], [GAMProActAddCodFch], [GAMProActPgmName], [GAMProActTypActId], [GAMProActModDate], [GAMProActModRepId], [GAMProActModUsrId] FROM [GAMPROACT] WITH (UPDLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid ORDER BY [GAMRepId], [GAMProId], [GAMProActId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KW6", "UPDATE [GAMPROACT] SET [GAMProActChkReg]=@GAMProActChkReg, [GAMProActGXFTask]=@GAMProActGXFTask, [GAMProActGXFProc]=@GAMProActGXFProc, [GAMProActSecPar]=@GAMProActSecPar, [GAMProActPar]=@GAMProActPar, [GAMProActName]=@GAMProActName, [GAMProActTyp]=@GAMProActTyp, [GAMProActCurEnvId]=@GAMProActCurEnvId, [GAMProActAddCod]=@GAMProActAddCod, [GAMProActAddCodFch]=@GAMProActAddCodFch, [GAMProActPgmName]=@GAMProActPgmName, [GAMProActTypActId]=@GAMProActTypActId, [GAMProActModDate]=@GAMProActModDate, [GAMProActModRepId]=@GAMProActModRepId, [GAMProActModUsrId]=@GAMProActModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW6)
               ,new CursorDef("P01KW7", "SELECT [GAMProActLngId], [GAMProActId], [GAMProId], [GAMRepId], [GAMProActDsc] FROM [GAMPROACTLNG] WITH (UPDLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid and [GAMProActLngId] = @AV31GAMProActLngId ORDER BY [GAMRepId], [GAMProId], [GAMProActId], [GAMProActLngId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KW8", "UPDATE [GAMPROACTLNG] SET [GAMProActDsc]=@GAMProActDsc  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProActId AND [GAMProActLngId] = @GAMProActLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW8)
               ,new CursorDef("P01KW9", "INSERT INTO [GAMPROACTLNG] ([GAMRepId], [GAMProId], [GAMProActId], [GAMProActLngId], [GAMProActDsc]) VALUES (@GAMRepId, @GAMProId, @GAMProActId, @GAMProActLngId, @GAMProActDsc)", GxErrorMask.GX_NOMASK,prmP01KW3)
               ,new CursorDef("P01KW10", "SELECT [GAMProPorId], [GAMProActId], [GAMProId], [GAMRepId], [GamProActCtlgId] FROM [GAMPROACTPOR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid and [GAMProPorId] = @AV34GAMProActPorItem__Gamproporid ORDER BY [GAMRepId], [GAMProId], [GAMProActId], [GAMProPorId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW10,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KW11", "UPDATE [GAMPROACTPOR] SET [GamProActCtlgId]=@GamProActCtlgId  WHERE [GAMRepId] = @GAMRepId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProActId AND [GAMProPorId] = @GAMProPorId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW11)
               ,new CursorDef("P01KW12", "INSERT INTO [GAMPROACTPOR] ([GAMRepId], [GAMProId], [GAMProActId], [GAMProPorId], [GamProActCtlgId]) VALUES (@GAMRepId, @GAMProId, @GAMProActId, @GAMProPorId, @GamProActCtlgId)", GxErrorMask.GX_NOMASK,prmP01KW4)
               ,new CursorDef("P01KW13", "SELECT [GAMProActId], [GAMProId], [GAMRepId], [GAMProActTyp], [GAMProActParActId] FROM [GAMPROACT] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid ORDER BY [GAMRepId], [GAMProId], [GAMProActId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KW14", "SELECT [GAMProId], [GAMRepId], [GAMProActMemActChiActId], [GAMProActMemActParActId] FROM [GAMPROACTMEMACT] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActMemActParActId] = @AV28GAMProAct__Gamproactid ORDER BY [GAMRepId], [GAMProId], [GAMProActMemActParActId], [GAMProActMemActChiActId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KW15", "DELETE FROM [GAMPROACTMEMACT]  WHERE [GAMRepId] = @GAMRepId and [GAMProId] = @GAMProId and [GAMProActMemActParActId] = @GAMProActMemActChiActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW15)
               ,new CursorDef("P01KW16", "DELETE FROM [GAMPROACTMEMACT]  WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActMemActParActId] = @AV28GAMProAct__Gamproactid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW5)
               ,new CursorDef("P01KW17", "DELETE FROM [GAMPROACTMEMACT]  WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActMemActChiActId] = @AV28GAMProAct__Gamproactid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW5)
               ,new CursorDef("P01KW18", "DELETE FROM [GAMROLPROACTPRM]  WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW5)
               ,new CursorDef("P01KW19", "DELETE FROM [GAMPROACTPOR]  WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW5)
               ,new CursorDef("P01KW20", "DELETE FROM [GAMPROACTLNG]  WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW5)
               ,new CursorDef("P01KW21", "DELETE FROM [GAMPROACT]  WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KW5)
               ,new CursorDef("P01KW22", "SELECT [GAMProActId], [GAMProId], [GAMRepId], [GAMProActChkReg], [GAMProActGXFTask], [GAMProActGXFProc], [GAMProActSecPar], [GAMProActPar], [GAMProActName], [GAMProActTyp], [GAMProActCurEnvId], [GAMProActTypActId], [GAMProActPgmName], [GAMProActAddCod], [GAMProActAddCodFch], [GAMProActParActId], [GAMProActIsParent], [GAMProActCreDate], [GAMProActCreRepId], [GAMProActCreUsrId], [GAMProActModDate], [GAMProActModRepId], [GAMProActModUsrId], [GAMProActGUID] FROM [GAMPROACT] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid ORDER BY [GAMRepId], [GAMProId], [GAMProActId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KW23", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW23,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KW24", "SELECT [GAMProPorId], [GAMProActId], [GAMProId], [GAMRepId], [GamProActCtlgId] FROM [GAMPROACTPOR] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActId] = @AV28GAMProAct__Gamproactid and [GAMProPorId] = @AV35GAMProActPar__Gamproporid ORDER BY [GAMRepId], [GAMProId], [GAMProActId], [GAMProPorId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW24,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KW25", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW25,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KW26", "SELECT [GAMProActName], [GAMProId], [GAMRepId], [GAMProActId] FROM [GAMPROACT] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActName] = @AV28GAMProAct__Gamproactname ORDER BY [GAMRepId], [GAMProId], [GAMProActName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW26,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KW27", "SELECT [GAMProActPgmName], [GAMProId], [GAMRepId], [GAMProActId] FROM [GAMPROACT] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid and [GAMProActPgmName] = @AV43GAMProActPgmName ORDER BY [GAMRepId], [GAMProId], [GAMProActPgmName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW27,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KW28", "SELECT [GAMProId], [GAMRepId], [GAMProTyp], [GAMProMainActId] FROM [GAMPRO] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid ORDER BY [GAMRepId], [GAMProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW28,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01KW29", "SELECT [GAMProId], [GAMRepId], [GAMProMnuOptOrd], [GAMProMnuOptRelActId], [GAMProMnuId], [GAMProMnuOptId] FROM [GAMPROMNUOPT] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProId] = @AV28GAMProAct__Gamproid ORDER BY [GAMRepId], [GAMProId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW28,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01KW30", "SELECT TOP 1 [GAMProOpeSrvActId], [GAMProOpeSrvProId], [GAMRepId], [GAMProOpeSrvOrd], [GAMProId], [GAMProOpeId], [GAMProOpeSrvId] FROM [GAMPROOPESRV] WITH (NOLOCK) WHERE [GAMRepId] = @AV10GAMRepId and [GAMProOpeSrvProId] = @AV28GAMProAct__Gamproid and [GAMProOpeSrvActId] = @AV28GAMProAct__Gamproactid ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KW5,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, whose elements are one-element typed
      /// arrays, reading columns in SELECT order. Each nullable column is followed by a bool slot
      /// that wasNull fills right after the read, so a value and its flag sit in adjacent slots.
      /// Key columns and some others get no flag. A cursor with no case here leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01KW5 reads 18 columns into 32 slots. The three keys and GAMProActAddCod (column
               // 12) carry no null flag, so column 13 lands in buf[20] with its flag in buf[21].
               // Text columns are read at 254 characters, the size the parameters declare.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((int[]) buf[17])[0] = rslt.getInt(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((short[]) buf[19])[0] = rslt.getShort(12);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((string[]) buf[22])[0] = rslt.getString(14, 254);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((long[]) buf[24])[0] = rslt.getLong(15);
                  ((bool[]) buf[25])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDateTime(16);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  ((int[]) buf[28])[0] = rslt.getInt(17);
                  ((bool[]) buf[29])[0] = rslt.wasNull(17);
                  ((long[]) buf[30])[0] = rslt.getLong(18);
                  ((bool[]) buf[31])[0] = rslt.wasNull(18);
                  // Each case returns, so no decoder falls into the next one.
                  return;
               // Cursors 5 and 21 both select GAMProActLngId, GAMProActId, GAMProId, GAMRepId and
               // GAMProActDsc in this order, so one decoder serves both the locking single-row
               // read and the language-filtered scan. GAMProActLngId is read at 40 characters,
               // matching its NChar(40) parameter.
               case 5 :
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Cursors 8 and 22 read the same five GAMPROACTPOR columns, the first with UPDLOCK
               // and the second with NOLOCK; only GamProActCtlgId is flagged as nullable.
               case 8 :
               case 22 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P01KW13 reads five columns: GAMProActTyp gets a null flag and GAMProActParActId
               // does not, so six slots are filled.
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               // GAMPROACTMEMACT rows of cursor 12 hold four ids and no flags, so exactly four
               // slots are filled. Column 4, GAMProActMemActParActId, is the column the query
               // filters on.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // The full GAMPROACT row of cursor 20 reads 24 columns into 41 slots. The keys,
               // GAMProActAddCod, GAMProActParActId, GAMProActIsParent and GAMProActGUID have no
               // flag, so the last column lands in buf[40]. Its column order differs from cursor 3
               // (GAMProActTypActId comes before GAMProActPgmName), so the two decoders cannot be
               // shared.
               case 20 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((int[]) buf[17])[0] = rslt.getInt(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((long[]) buf[19])[0] = rslt.getLong(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 254);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((short[]) buf[23])[0] = rslt.getShort(14);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDateTime(15);
                  ((bool[]) buf[25])[0] = rslt.wasNull(15);
                  ((long[]) buf[26])[0] = rslt.getLong(16);
                  ((short[]) buf[27])[0] = rslt.getShort(17);
                  ((DateTime[]) buf[28])[0] = rslt.getGXDateTime(18);
                  ((bool[]) buf[29])[0] = rslt.wasNull(18);
                  ((int[]) buf[30])[0] = rslt.getInt(19);
                  ((bool[]) buf[31])[0] = rslt.wasNull(19);
                  ((long[]) buf[32])[0] = rslt.getLong(20);
                  ((bool[]) buf[33])[0] = rslt.wasNull(20);
                  ((DateTime[]) buf[34])[0] = rslt.getGXDateTime(21);
                  ((bool[]) buf[35])[0] = rslt.wasNull(21);
                  ((int[]) buf[36])[0] = rslt.getInt(22);
                  ((bool[]) buf[37])[0] = rslt.wasNull(22);
                  ((long[]) buf[38])[0] = rslt.getLong(23);
                  ((bool[]) buf[39])[0] = rslt.wasNull(23);
                  ((string[]) buf[40])[0] = rslt.getString(24, 254);
                  return;
               // GAMREP row of cursor 23: the three text columns are read at 32 characters each,
               // and each has a null flag.
               case 23 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 32);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // Cursors 24 and 25 share a decoder because both return one text column followed by
               // GAMProId, GAMRepId and GAMProActId. The text is GAMProActName for cursor 24 and
               // GAMProActPgmName for cursor 25.
               case 24 :
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               // GAMPRO row of cursor 26; GAMProTyp and GAMProMainActId may both be null.
               case 26 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // GAMPROMNUOPT rows of cursor 27 come in the order GAMProId, GAMRepId,
               // GAMProMnuOptOrd, GAMProMnuOptRelActId, GAMProMnuId, GAMProMnuOptId; only the
               // third and fourth columns carry null flags.
               case 27 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  return;
               // At most one GAMPROOPESRV row (TOP 1) for cursor 28; GAMProOpeSrvActId,
               // GAMProOpeSrvProId and GAMProOpeSrvOrd may be null.
               case 28 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the statement's placeholders by 1-based position, in the order of its prm
      /// array. A nullable value arrives as a (bool isNull, value) pair. When the flag is true,
      /// setNull is called with the column's SqlDbType and the value slot is ignored, so parms
      /// indices run ahead of positions. The casts unbox, so each slot must hold exactly the type
      /// named; a boxed int where a long is expected throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Running position for cursor 21, where the number of bound values varies.
         short sIdx ;
         switch ( cursor )
         {
               // GAMPROACT INSERT: 24 positions come from 41 slots. The keys are bound directly.
               // Positions 4 to 19 take two slots each, with the flag at 2n-5 and the value at
               // 2n-4, so position 13 reads parms[21] and parms[22].
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 4 , SqlDbType.Int );
                  else stmt.SetParameter(4, (int)parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 6 , SqlDbType.Decimal );
                  else stmt.SetParameter(6, (long)parms[8]);
                  if ( (bool)parms[9] ) stmt.setNull( 7 , SqlDbType.NChar );
                  else stmt.SetParameter(7, (string)parms[10]);
                  if ( (bool)parms[11] ) stmt.setNull( 8 , SqlDbType.NChar );
                  else stmt.SetParameter(8, (string)parms[12]);
                  if ( (bool)parms[13] ) stmt.setNull( 9 , SqlDbType.SmallInt );
                  else stmt.SetParameter(9, (short)parms[14]);
                  if ( (bool)parms[15] ) stmt.setNull( 10 , SqlDbType.NChar );
                  else stmt.SetParameter(10, (string)parms[16]);
                  if ( (bool)parms[17] ) stmt.setNull( 11 , SqlDbType.NChar );
                  else stmt.SetParameter(11, (string)parms[18]);
                  if ( (bool)parms[19] ) stmt.setNull( 12 , SqlDbType.NChar );
                  else stmt.SetParameter(12, (string)parms[20]);
                  if ( (bool)parms[21] ) stmt.setNull( 13 , SqlDbType.DateTime );
                  else stmt.SetParameter(13, (DateTime)parms[22]);
                  if ( (bool)parms[23] ) stmt.setNull( 14 , SqlDbType.Int );
                  else stmt.SetParameter(14, (int)parms[24]);
                  if ( (bool)parms[25] ) stmt.setNull( 15 , SqlDbType.Decimal );
                  else stmt.SetParameter(15, (long)parms[26]);
                  if ( (bool)parms[27] ) stmt.setNull( 16 , SqlDbType.DateTime );
                  else stmt.SetParameter(16, (DateTime)parms[28]);
                  if ( (bool)parms[29] ) stmt.setNull( 17 , SqlDbType.Int );
                  else stmt.SetParameter(17, (int)parms[30]);
                  if ( (bool)parms[31] ) stmt.setNull( 18 , SqlDbType.Decimal );
                  else stmt.SetParameter(18, (long)parms[32]);
                  if ( (bool)parms[33] ) stmt.setNull( 19 , SqlDbType.NChar );
                  else stmt.SetParameter(19, (string)parms[34]);
                  // GAMProActAddCod has no flag, so the pattern shifts by one: position 21 reads
                  // its flag from parms[36] and its value from parms[37].
                  stmt.SetParameter(20, (short)parms[35]);
                  if ( (bool)parms[36] ) stmt.setNull( 21 , SqlDbType.DateTime );
                  else stmt.SetParameter(21, (DateTime)parms[37]);
                  // GAMProActGUID, GAMProActParActId and GAMProActIsParent are always bound with a
                  // value, never null.
                  stmt.SetParameter(22, (string)parms[38]);
                  stmt.SetParameter(23, (long)parms[39]);
                  stmt.SetParameter(24, (short)parms[40]);
                  return;
               // Both GAMPROACTLNG INSERTs share this layout. Only GAMProActDsc may be null, and
               // GAMProActLngId at position 4 is bound directly.
               case 1 :
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[5]);
                  return;
               // Both GAMPROACTPOR INSERTs: GAMProPorId is bound as a long to a Decimal(12)
               // placeholder, and only GamProActCtlgId may be null.
               case 2 :
               case 10 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 5 , SqlDbType.Decimal );
                  else stmt.SetParameter(5, (long)parms[5]);
                  return;
               // Covers every statement filtered only by the key triple: reads 3, 11, 12, 20 and
               // 28, and DELETEs 13 to 19. parms[2] must be a boxed long because the third
               // placeholder is Decimal.
               case 3 :
               case 11 :
               case 12 :
               case 13 :
               case 14 :
               case 15 :
               case 16 :
               case 17 :
               case 18 :
               case 19 :
               case 20 :
               case 28 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               // GAMPROACT UPDATE: fifteen SET values, then three keys. Positions 1 to 8 are pairs
               // (flag at 2n-2, value at 2n-1). Position 9 is GAMProActAddCod, taken directly from
               // parms[16]. Positions 10 to 15 resume pairs one slot later, so position 10 reads
               // parms[17] and parms[18].
               case 4 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.SmallInt );
                  else stmt.SetParameter(4, (short)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 7 , SqlDbType.NChar );
                  else stmt.SetParameter(7, (string)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 8 , SqlDbType.Int );
                  else stmt.SetParameter(8, (int)parms[15]);
                  stmt.SetParameter(9, (short)parms[16]);
                  if ( (bool)parms[17] ) stmt.setNull( 10 , SqlDbType.DateTime );
                  else stmt.SetParameter(10, (DateTime)parms[18]);
                  if ( (bool)parms[19] ) stmt.setNull( 11 , SqlDbType.NChar );
                  else stmt.SetParameter(11, (string)parms[20]);
                  if ( (bool)parms[21] ) stmt.setNull( 12 , SqlDbType.Decimal );
                  else stmt.SetParameter(12, (long)parms[22]);
                  if ( (bool)parms[23] ) stmt.setNull( 13 , SqlDbType.DateTime );
                  else stmt.SetParameter(13, (DateTime)parms[24]);
                  if ( (bool)parms[25] ) stmt.setNull( 14 , SqlDbType.Int );
                  else stmt.SetParameter(14, (int)parms[26]);
                  if ( (bool)parms[27] ) stmt.setNull( 15 , SqlDbType.Decimal );
                  else stmt.SetParameter(15, (long)parms[28]);
                  // The WHERE keys come last, from parms[29] to parms[31].
                  stmt.SetParameter(16, (int)parms[29]);
                  stmt.SetParameter(17, (int)parms[30]);
                  stmt.SetParameter(18, (long)parms[31]);
                  return;
               // Locking read of one GAMPROACTLNG row: key triple plus GAMProActLngId, none of
               // them nullable.
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // GAMPROACTLNG UPDATE: GAMProActDsc may be set to null, and the four key parts
               // follow it.
               case 6 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (long)parms[4]);
                  stmt.SetParameter(5, (string)parms[5]);
                  return;
               // GAMPROACTPOR reads, locking (cursor 8) and non-locking (cursor 22): key triple
               // plus GAMProPorId.
               case 8 :
               case 22 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  return;
               // GAMPROACTPOR UPDATE: the nullable GamProActCtlgId comes first, then the four key
               // parts.
               case 9 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal );
                  else stmt.SetParameter(1, (long)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (long)parms[4]);
                  stmt.SetParameter(5, (long)parms[5]);
                  return;
               // Dynamic language query: parms[0..3] are the flags from conditional_P01KW23 and
               // parms[4..7] are the values. A value is bound only when its flag is 0, and sIdx
               // advances only then, so positions stay contiguous with the placeholders actually
               // in the SQL. With no language the flags are {0,0,0,1} and positions 1 to 3 are
               // bound; with a language all four are bound.
               case 21 :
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
                  // Slot 3 is the only flag conditional_P01KW23 sets, so this is the one branch
                  // that varies between calls.
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[7]);
                  }
                  return;
               // GAMREP read by GAMRepId alone.
               case 23 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // GAMProActName and GAMProActPgmName lookups: GAMRepId, GAMProId, then the text
               // compared for equality against an NChar(254) column.
               case 24 :
               case 25 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // GAMPRO read and GAMPROMNUOPT scan, both filtered on GAMRepId and GAMProId only.
               case 26 :
               case 27 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
