/*
 * Supplies the SQL Server statements, parameter layouts and result mappings for twelve numbered
 * cursors over the GAMUSR, GAMROL and GAMREP tables. A caller gets the cursors from getCursors,
 * which first builds the shared static def table. Each cursor number is then the index that
 * setParameters uses to bind values and that getResults uses to copy fetched columns into
 * one-element buffer arrays. Cursors 0 and 6 have no fixed text: getDynamicStatement builds their
 * WHERE clause from runtime constraints and returns, beside the SQL, a flag array that tells
 * setParameters which parameters to skip. The user selects take UPDLOCK, and the update cursors
 * 1–5, 7 and 9 address rows by the same GAMRepId and GAMUsrId key.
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
   /// Holds no state apart from the static def table. Every method switches on the cursor number,
   /// so the numbering in getCursors, getDynamicStatement, setParameters and getResults must stay
   /// aligned.
   /// </summary>
   public class pgamusrpwdval__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the user lookup for cursor 0. The repository filter is always present, so
      /// GXv_int1[0] stays 0. Each optional clause either appends its parameter or sets its flag
      /// slot to 1, so that the matching value is not bound. The name and e-mail clauses need the
      /// mode string to match exactly and a login that is not blank after right-trimming; the id
      /// clause needs a nonzero id. The tested login and id come from AV66GAMUsrLogin and
      /// AV65GAMUsrId.
      /// </summary>
      protected Object[] conditional_P00WQ2( IGxContext context ,
                                             String AV8GAMUsrPwdVal_gxTpr_Gamusrlogin ,
                                             String AV63GAMRepUsrId ,
                                             long AV8GAMUsrPwdVal_gxTpr_Gamusrid ,
                                             String A1618GAMUsrName ,
                                             String A1619GAMUsrEMail ,
                                             long A1616GAMUsrId ,
                                             long AV65GAMUsrId ,
                                             String AV66GAMUsrLogin ,
                                             int A1539GAMRepId ,
                                             int AV50GAMRepId )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int1 = new short[4] ;
         Object[] GXv_Object2 = new Object[2] ;
         // UPDLOCK makes SQL Server take update locks on the rows it reads, and other updaters are
         // held off until the transaction ends.
         scmdbuf = "SELECT [GAMUsrId], [GAMUsrEMail], [GAMUsrName], [GAMRepId], [GAMUsrDlt], [GAMUsrAct], [GAMUsrDis], [GAMUsrPwd] FROM [GAMUSR] WITH (UPDLOCK)";
         sWhereString = sWhereString + " WHERE ([GAMRepId] = @AV50GAMRepId)";
         // Example: mode "NAME", login "bob" and id 0 give WHERE ([GAMRepId] = @AV50GAMRepId) and
         // ([GAMUsrName] = @AV8GAMUsrPwdVal__Gamusrlogin) with flags {0,0,1,1}. A mode other than
         // NAME or EMAIL, or a blank login, leaves both login flags at 1.
         if ( ( StringUtil.StrCmp(AV63GAMRepUsrId, "NAME") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV66GAMUsrLogin)) )
         {
            sWhereString = sWhereString + " and ([GAMUsrName] = @AV8GAMUsrPwdVal__Gamusrlogin)";
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ( StringUtil.StrCmp(AV63GAMRepUsrId, "EMAIL") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV66GAMUsrLogin)) )
         {
            sWhereString = sWhereString + " and ([GAMUsrEMail] = @AV8GAMUsrPwdVal__Gamusrlogin1)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // A zero id means no id filter. Flag 3 then keeps the id value from being bound.
         if ( ! (0==AV65GAMUsrId) )
         {
            sWhereString = sWhereString + " and ([GAMUsrId] = @AV8GAMUsrPwdVal__Gamusrid)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Rows come back sorted by repository, then by user id, so several matches (for example
         // with only the repository filter) arrive in id order.
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMUsrId]";
         // The result pair is the SQL text and the flag array. Flag positions follow the parameter
         // order of prmP00WQ2, which is also the order in which the clauses are appended.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the statement for cursor 6, which reads more columns and always keeps only rows
      /// whose GAMUsrDlt is 0. Unlike cursor 0 it has no id filter and does not test the login for
      /// blanks: mode NAME or EMAIL alone adds the clause. Flag slots 1 and 2 are set to 1 for the
      /// clauses not added; slot 0 covers the repository parameter, which is always present.
      /// </summary>
      protected Object[] conditional_P00WQ8( IGxContext context ,
                                             String AV8GAMUsrPwdVal_gxTpr_Gamusrlogin ,
                                             String AV63GAMRepUsrId ,
                                             String A1618GAMUsrName ,
                                             String A1619GAMUsrEMail ,
                                             int A1539GAMRepId ,
                                             int AV50GAMRepId ,
                                             short A1617GAMUsrDlt )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int1 = new short[3] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [GAMUsrDlt], [GAMUsrEMail], [GAMUsrName], [GAMRepId], [GAMUsrId], [GAMUsrAct], [GAMUsrDis], [GAMUsrPwd], [GAMUsrSecPolId], [GAMUsrPwdNevExp], [GAMUsrNotChgPwd], [GAMUsrChkReg], [GAMUsrExtId], [GAMUsrFirstName], [GAMUsrLastName] FROM [GAMUSR] WITH (UPDLOCK)";
         sWhereString = sWhereString + " WHERE ([GAMRepId] = @AV50GAMRepId)";
         sWhereString = sWhereString + " and ([GAMUsrDlt] = 0)";
         if ( StringUtil.StrCmp(AV63GAMRepUsrId, "NAME") == 0 )
         {
            sWhereString = sWhereString + " and ([GAMUsrName] = @AV8GAMUsrPwdVal__Gamusrlogin)";
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( StringUtil.StrCmp(AV63GAMRepUsrId, "EMAIL") == 0 )
         {
            sWhereString = sWhereString + " and ([GAMUsrEMail] = @AV8GAMUsrPwdVal__Gamusrlogin1)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMUsrId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Routes the dynamic cursors to their builders. dynConstraints is positional, so callers
      /// must pass values in exactly the order and CLR types that the casts expect, or unboxing
      /// throws InvalidCastException. Any other cursor number goes to the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00WQ2(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (long)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] , (String)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] );
               case 6 :
                     return conditional_P00WQ8(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (short)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns a new cursor array on each call, built over the shared def entries. Array position
      /// equals the cursor number used elsewhere. Select definitions become ForEachCursor and
      /// update definitions become UpdateCursor, so reordering either list breaks every switch in
      /// this class.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
      }

      /// <summary>
      /// Shared by all instances and filled on the first cursorDefinitions call. Later calls reuse
      /// it without rebuilding.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter entry gives a name, an SQL type, a size and a final numeric field.
            // Entry order is the binding order that setParameters uses.
            Object[] prmP00WQ2 ;
            prmP00WQ2 = new Object[] {
            new Object[] {"@AV50GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMUsrPwdVal__Gamusrlogin",SqlDbType.Char,100,0} ,
            new Object[] {"@AV8GAMUsrPwdVal__Gamusrlogin1",SqlDbType.Char,100,0} ,
            new Object[] {"@AV8GAMUsrPwdVal__Gamusrid",SqlDbType.Decimal,12,0}
            } ;
            // prmP00WQ3 serves all five identical GAMUsrDis updates, cursors 1 to 5.
            Object[] prmP00WQ3 ;
            prmP00WQ3 = new Object[] {
            new Object[] {"@GAMUsrDis",SqlDbType.VarChar,128,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // These are the first three parameters of prmP00WQ2 without the user id, matching the
            // clauses that conditional_P00WQ8 can add.
            Object[] prmP00WQ8 ;
            prmP00WQ8 = new Object[] {
            new Object[] {"@AV50GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV8GAMUsrPwdVal__Gamusrlogin",SqlDbType.Char,100,0} ,
            new Object[] {"@AV8GAMUsrPwdVal__Gamusrlogin1",SqlDbType.Char,100,0}
            } ;
            // The order follows the SET list of P00WQ9, then the two key columns. prmP00WQ11 has
            // the same types for the same columns, but in the different SET order of P00WQ11.
            Object[] prmP00WQ9 ;
            prmP00WQ9 = new Object[] {
            new Object[] {"@GAMUsrDlt",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@GAMUsrEMail",SqlDbType.Char,100,0} ,
            new Object[] {"@GAMUsrAct",SqlDbType.VarChar,128,0} ,
            new Object[] {"@GAMUsrDis",SqlDbType.VarChar,128,0} ,
            new Object[] {"@GAMUsrPwd",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrChkReg",SqlDbType.VarChar,512,0} ,
            new Object[] {"@GAMUsrExtId",SqlDbType.Char,100,0} ,
            new Object[] {"@GAMUsrFirstName",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrLastName",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WQ10 ;
            prmP00WQ10 = new Object[] {
            new Object[] {"@AV54GAMUsr__Gamusrextid",SqlDbType.Char,100,0} ,
            new Object[] {"@AV50GAMRepId",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00WQ11 ;
            prmP00WQ11 = new Object[] {
            new Object[] {"@GAMUsrDlt",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@GAMUsrExtId",SqlDbType.Char,100,0} ,
            new Object[] {"@GAMUsrAct",SqlDbType.VarChar,128,0} ,
            new Object[] {"@GAMUsrDis",SqlDbType.VarChar,128,0} ,
            new Object[] {"@GAMUsrPwd",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrChkReg",SqlDbType.VarChar,512,0} ,
            new Object[] {"@GAMUsrFirstName",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrLastName",SqlDbType.VarChar,256,0} ,
            new Object[] {"@GAMUsrEMail",SqlDbType.Char,100,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            Object[] prmP00WQ12 ;
            prmP00WQ12 = new Object[] {
            new Object[] {"@AV50GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV52GAMWSLoginUserRole__Rolecode",SqlDbType.Char,100,0}
            } ;
            Object[] prmP00WQ13 ;
            prmP00WQ13 = new Object[] {
            new Object[] {"@AV50GAMRepId",SqlDbType.Int,9,0}
            } ;
            // One UPDATE text shared by cursors 1 to 5, which differ only in their cursor names.
            String sUpdDis = "UPDATE [GAMUSR] SET [GAMUsrDis]=@GAMUsrDis  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId";
            // For the dynamic cursors the statement argument is the placeholder "scmdbuf"; the
            // real text comes from getDynamicStatement. Selects on GAMUSR take UPDLOCK. The role
            // and repository reads use NOLOCK, so SQL Server may return uncommitted data for them.
            def= new CursorDef[] {
                new CursorDef("P00WQ2", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WQ2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WQ3", sUpdDis, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WQ3)
               ,new CursorDef("P00WQ4", sUpdDis, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WQ3)
               ,new CursorDef("P00WQ5", sUpdDis, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WQ3)
               ,new CursorDef("P00WQ6", sUpdDis, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WQ3)
               ,new CursorDef("P00WQ7", sUpdDis, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WQ3)
               ,new CursorDef("P00WQ8", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WQ8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WQ9", "UPDATE [GAMUSR] SET [GAMUsrDlt]=@GAMUsrDlt, [GAMUsrEMail]=@GAMUsrEMail, [GAMUsrAct]=@GAMUsrAct, [GAMUsrDis]=@GAMUsrDis, [GAMUsrPwd]=@GAMUsrPwd, [GAMUsrChkReg]=@GAMUsrChkReg, [GAMUsrExtId]=@GAMUsrExtId, [GAMUsrFirstName]=@GAMUsrFirstName, [GAMUsrLastName]=@GAMUsrLastName  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WQ9)
               ,new CursorDef("P00WQ10", "SELECT [GAMRepId], [GAMUsrDlt], [GAMUsrExtId], [GAMUsrId], [GAMUsrAct], [GAMUsrDis], [GAMUsrPwd], [GAMUsrSecPolId], [GAMUsrPwdNevExp], [GAMUsrNotChgPwd], [GAMUsrChkReg], [GAMUsrFirstName], [GAMUsrLastName], [GAMUsrEMail] FROM [GAMUSR] WITH (UPDLOCK) WHERE ([GAMUsrExtId] = @AV54GAMUsr__Gamusrextid) AND ([GAMRepId] = @AV50GAMRepId) AND ([GAMUsrDlt] = 0) ORDER BY [GAMUsrExtId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WQ10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00WQ11", "UPDATE [GAMUSR] SET [GAMUsrDlt]=@GAMUsrDlt, [GAMUsrExtId]=@GAMUsrExtId, [GAMUsrAct]=@GAMUsrAct, [GAMUsrDis]=@GAMUsrDis, [GAMUsrPwd]=@GAMUsrPwd, [GAMUsrChkReg]=@GAMUsrChkReg, [GAMUsrFirstName]=@GAMUsrFirstName, [GAMUsrLastName]=@GAMUsrLastName, [GAMUsrEMail]=@GAMUsrEMail  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WQ11)
               ,new CursorDef("P00WQ12", "SELECT [GAMRolExtId], [GAMRepId], [GAMRolId] FROM [GAMROL] WITH (NOLOCK) WHERE ([GAMRepId] = @AV50GAMRepId) AND ([GAMRolExtId] = @AV52GAMWSLoginUserRole__Rolecode) ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WQ12,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WQ13", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV50GAMRepId ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WQ13,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element arrays: buf[k][0] receives each
      /// column, and a nullable column is followed by a bool slot filled from wasNull. Column
      /// numbers are 1-based in SELECT order. The update cursors return no rows and have no case
      /// here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: GAMUsrId and GAMRepId have no null flag, so 8 columns fill 14 slots.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  return;
               // Cursor 6: 15 columns fill 28 slots. Only GAMRepId and GAMUsrId, columns 4 and 5,
               // lack null flags.
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((int[]) buf[14])[0] = rslt.getInt(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  return;
               // Cursor 8 (P00WQ10): GAMRepId and GAMUsrId are read without null flags.
               // Fixed-width Char(100) columns are read with getString and a length of 100, and
               // varchar columns with getVarchar, so 14 columns fill 26 slots.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 100);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  return;
               // Cursor 10 (P00WQ12): the columns are GAMRolExtId, GAMRepId and GAMRolId, and only
               // the external id has a null flag.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  return;
               // Cursor 11 (P00WQ13): GAMRepUpg and GAMRepVer are read as fixed 32-character
               // strings, each followed by its null flag.
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
         }
      }

      /// <summary>
      /// Binds values for a cursor by 1-based position. For the dynamic cursors, parms starts with
      /// the short flags (0 means bind) followed by the candidate values. sIdx advances only when a
      /// value is bound, so the positions stay contiguous with the generated SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               // Example: flags {0,1,0,1}, meaning only the repository and e-mail clauses, bind
               // parms[4] at position 1 and parms[6] at position 2; parms[5] and parms[7] are
               // ignored.
               case 0 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[4]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[5]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[7]);
                  }
                  return;
               // Cursors 1 to 5 share one statement. parms[0] says whether GAMUsrDis is set to SQL
               // NULL and parms[1] holds its value; the repository and user keys follow.
               case 1 :
               case 2 :
               case 3 :
               case 4 :
               case 5 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  return;
               // Cursor 6 has three flags, so its values start at parms[3].
               case 6 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[5]);
                  }
                  return;
               // Cursors 7 and 9 share this code: nine (null flag, value) pairs at parms[0..17]
               // are bound to positions 1–9, then the keys at parms[18] and parms[19]. Binding is
               // positional, so position 2 is GAMUsrEMail for cursor 7 and GAMUsrExtId for cursor
               // 9. Callers must order the values to match each statement.
               case 7 :
               case 9 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 7 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 8 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 9 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[17]);
                  }
                  stmt.SetParameter(10, (int)parms[18]);
                  stmt.SetParameter(11, (long)parms[19]);
                  return;
               // Cursor 8 binds the external id, then the repository, matching the WHERE order of
               // P00WQ10.
               case 8 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Cursor 10: repository first, then role code.
               case 10 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Cursor 11: repository only.
               case 11 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
