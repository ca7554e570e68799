/*
 * Defines the statements for user records: GAMUSR rows, their attributes in GAMUSRATT and the
 * multi-value attribute items in GAMUSRATTMV, plus single-row reads of GAMSECPOL and GAMREP.
 * getCursors has cursorDefinitions fill the shared static def table once, then wraps each entry by
 * position. setParameters binds a cursor's inputs and getResults unpacks its rows, both keyed by
 * that same cursor number. Cursors 12 and 15 are user searches whose SQL getDynamicStatement
 * builds at run time from which of user id, name and email were supplied. Alongside the text it
 * returns flags that setParameters uses to bind only the placeholders actually written.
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
   /// The only state is the static def table, so instances differ only in the arguments passed to
   /// their methods.
   /// </summary>
   public class pgamapiusr__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P00VI14( IGxContext context ,
                                              long AV24GAMUsrId ,
                                              string AV26GAMUsr__Gamusrname ,
                                              string AV26GAMUsr__Gamusremail ,
                                              long A1616GAMUsrId ,
                                              string A1618GAMUsrName ,
                                              string A1619GAMUsrEMail ,
                                              short A1617GAMUsrDlt ,
                                              int AV15GAMRepId ,
                                              int A1539GAMRepId )
      {
         // Optional filters collect here and are appended after the fixed WHERE clause. Each
         // starts with " and ", which depends on that fixed clause always being present.
         string sWhereString = "";
         string scmdbuf;
         // Slots start at 0, meaning the filter is written. Slot 0 belongs to @AV15GAMRepId and is
         // never set, because that filter is always part of the text.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // This column order fixes the positions getResults reads for cursor 12. GAMUsrDlt,
         // GAMUsrEMail and GAMUsrName come first, and the keys GAMUsrId and GAMRepId are columns 4
         // and 5.
         scmdbuf = "SELECT [GAMUsrDlt], [GAMUsrEMail], [GAMUsrName], [GAMUsrId], [GAMRepId], [GAMUsrChkReg], [GAMUsrSecPolId], [GAMUsrDis], [GAMUsrPwdNevExp], [GAMUsrNotChgPwd], [GAMUsrAct], [GAMUsrFirstName], [GAMUsrLastName], [GAMUsrGen], [GAMUsrBir], [GAMUsrCouId], [GAMUsrBacLngId], [GAMUsrFroLngId], [GAMUsrNotRcvInf], [GAMUsrPwd], [GAMUsrDateLastChgPwd], [GAMUsrActKey], [GAMUsrActDate], [GAMUsrChgPwdNexLog], [GAMUsrExtId], [GAMUsrCreDate], [GAMUsrCreRepId], [GAMUsrCreUsrId], [GAMUsrModDate], [GAMUsrModRepId], [GAMUsrModUsrId] FROM [GAMUSR] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV15GAMRepId and [GAMUsrDlt] = 0)";
         // A GAMUsrId of 0 means there is no id filter. The slot is flagged 1 so setParameters
         // binds no id value.
         if ( ! (0==AV24GAMUsrId) )
         {
            sWhereString = sWhereString + " and ([GAMUsrId] = @AV24GAMUsrId)";
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // RTrim makes a name of only spaces count as empty, so "   " adds no name filter and
         // flags slot 2.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr__Gamusrname)) )
         {
            sWhereString = sWhereString + " and ([GAMUsrName] = @AV26GAMUsr__Gamusrname)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr__Gamusremail)) )
         {
            sWhereString = sWhereString + " and ([GAMUsrEMail] = @AV26GAMUsr__Gamusremail)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Worked example: id 0, name "abc" and an empty email give the WHERE clause ([GAMRepId] =
         // @AV15GAMRepId and [GAMUsrDlt] = 0) and ([GAMUsrName] = @AV26GAMUsr__Gamusrname), with
         // flags {0, 1, 0, 1}. Only placeholder names go into the text; the values are bound later
         // by setParameters.
         scmdbuf = scmdbuf + sWhereString;
         // ORDER BY goes last, after whatever filters were added, so rows always come back ordered
         // by GAMRepId and then GAMUsrId.
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMUsrId]";
         // Element 0 is the statement text and element 1 the flags array that the binding for
         // cursors 12 and 15 checks slot by slot.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the search for cursor 15 with the same filter rules and flag layout as
      /// conditional_P00VI14. It reads only six columns and uses UPDLOCK, so the matching GAMUSR
      /// rows keep update locks until the transaction ends. Because the flags have the same
      /// meaning, setParameters can bind both cursors in one case.
      /// </summary>
      protected Object[] conditional_P00VI17( IGxContext context ,
                                              long AV24GAMUsrId ,
                                              string AV26GAMUsr__Gamusrname ,
                                              string AV26GAMUsr__Gamusremail ,
                                              long A1616GAMUsrId ,
                                              string A1618GAMUsrName ,
                                              string A1619GAMUsrEMail ,
                                              short A1617GAMUsrDlt ,
                                              int AV15GAMRepId ,
                                              int A1539GAMRepId )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // These six columns match the slots getResults fills for cursor 15, and they are the same
         // first six columns that cursor 12 reads.
         scmdbuf = "SELECT [GAMUsrDlt], [GAMUsrEMail], [GAMUsrName], [GAMUsrId], [GAMRepId], [GAMUsrChkReg] FROM [GAMUSR] WITH (UPDLOCK)";
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV15GAMRepId and [GAMUsrDlt] = 0)";
         if ( ! (0==AV24GAMUsrId) )
         {
            sWhereString = sWhereString + " and ([GAMUsrId] = @AV24GAMUsrId)";
         }
         else
         {
            // Slot meanings match conditional_P00VI14: 1 for the id, 2 for the name and 3 for the
            // email, each set to 1 when that filter is left out.
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr__Gamusrname)) )
         {
            sWhereString = sWhereString + " and ([GAMUsrName] = @AV26GAMUsr__Gamusrname)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMUsr__Gamusremail)) )
         {
            sWhereString = sWhereString + " and ([GAMUsrEMail] = @AV26GAMUsr__Gamusremail)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMUsrId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Supplies run-time SQL for the two search cursors. dynConstraints is unpacked by position
      /// into the conditional_ arguments, so its element order and boxed types must match exactly:
      /// long, string, string, long, string, string, short, int, int. A mismatched boxed type
      /// throws InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 12 :
                     return conditional_P00VI14(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] );
               case 15 :
                     return conditional_P00VI17(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] );
         }
         // Cursors with fixed SQL get whatever the base implementation returns.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns 22 cursors in def order. The ForEachCursor entries at 3, 5, 10, 12 to 15, 17, 20
      /// and 21 are the SELECTs, and they are exactly the numbers getResults handles.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def is null until this first runs, and indexing it before then would throw a
         // NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
       };
      }

      /// <summary>
      /// Static and built once, so all instances share it. The array index is the cursor number
      /// used by every other method here.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The table is built only on the first call, while def is still null.
         if ( def == null )
         {
            // The order here matches the P00VI2 INSERT column list and the ordinals bound in
            // setParameters case 0. GAMUsrDlt and GAMUsrNotRcvInf are SmallInt and bound as short,
            // and the Decimal user ids are bound as long.
            Object[] prmP00VI2 ;
            prmP00VI2 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrEMail",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrFirstName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrLastName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrGen",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrBir",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrCouId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrBacLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMUsrFroLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMUsrPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrDateLastChgPwd",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrAct",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrActKey",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrActDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrChgPwdNexLog",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrNotChgPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrPwdNevExp",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrDis",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrCreDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrCreUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrCreRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrExtId",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrNotRcvInf",SqlDbType.SmallInt,4,0}
            } ;
            // Shared by the two attribute INSERTs, P00VI3 and P00VI9.
            Object[] prmP00VI3 ;
            prmP00VI3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrAttId",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrAttEnc",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrAttIsMV",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrAttVal",SqlDbType.NChar,254,0}
            } ;
            // Shared by the two multi-value item INSERTs, P00VI4 and P00VI11.
            Object[] prmP00VI4 ;
            prmP00VI4 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrAttId",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrAttMVId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrAttMVVal",SqlDbType.NChar,254,0}
            } ;
            // Two-part user key shared by P00VI5, P00VI12, P00VI15 and P00VI19.
            Object[] prmP00VI5 ;
            prmP00VI5 = new Object[] {
            new Object[] {"@AV15GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV24GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // SET values for P00VI6 come first, in SET order, 24 in all, followed by the two key
            // values for the WHERE clause.
            Object[] prmP00VI6 ;
            prmP00VI6 = new Object[] {
            new Object[] {"@GAMUsrChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrSecPolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrDateLastChgPwd",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrDis",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrPwdNevExp",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrNotChgPwd",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrAct",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrEMail",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrFirstName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrLastName",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrGen",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrBir",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrCouId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrBacLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMUsrFroLngId",SqlDbType.NChar,40,0} ,
            new Object[] {"@GAMUsrNotRcvInf",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrActKey",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrActDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrChgPwdNexLog",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // Attribute key shared by the lookup P00VI7, the GAMUSRATTMV DELETE P00VI10 and the
            // item query P00VI16.
            Object[] prmP00VI7 ;
            prmP00VI7 = new Object[] {
            new Object[] {"@AV15GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV24GAMUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV35GAMUsrAttId",SqlDbType.NChar,254,0}
            } ;
            // Three SET values followed by the three-part attribute key, for P00VI8.
            Object[] prmP00VI8 ;
            prmP00VI8 = new Object[] {
            new Object[] {"@GAMUsrAttEnc",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrAttIsMV",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMUsrAttVal",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrAttId",SqlDbType.NChar,254,0}
            } ;
            // Five SET values for P00VI13, ending with GAMUsrDlt, followed by the user key.
            Object[] prmP00VI13 ;
            prmP00VI13 = new Object[] {
            new Object[] {"@GAMUsrChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrDlt",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // Lists every placeholder the dynamic searches can contain and is shared by cursors 12
            // and 15. Which ones appear in a given statement is decided by the conditional_
            // methods.
            Object[] prmP00VI14 ;
            prmP00VI14 = new Object[] {
            new Object[] {"@AV15GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV24GAMUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV26GAMUsr__Gamusrname",SqlDbType.NChar,254,0} ,
            new Object[] {"@AV26GAMUsr__Gamusremail",SqlDbType.NChar,254,0}
            } ;
            // Used by P00VI18: GAMUsrChkReg, then the user key.
            Object[] prmP00VI18 ;
            prmP00VI18 = new Object[] {
            new Object[] {"@GAMUsrChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // Used by P00VI20, which deletes one GAMUSR row by GAMRepId and GAMUsrId.
            Object[] prmP00VI20 ;
            prmP00VI20 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // Six SET values for P00VI21, followed by the user key.
            Object[] prmP00VI21 ;
            prmP00VI21 = new Object[] {
            new Object[] {"@GAMUsrAct",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMUsrModDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrModRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrModUsrId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@GAMUsrActDate",SqlDbType.DateTime,8,5} ,
            new Object[] {"@GAMUsrChkReg",SqlDbType.NChar,254,0} ,
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // Used by P00VI22, which reads GAMSecPolAmoCharNum for the policy id passed as
            // @AV64GamusrsecpolidAux.
            Object[] prmP00VI22 ;
            prmP00VI22 = new Object[] {
            new Object[] {"@AV15GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV64GamusrsecpolidAux",SqlDbType.Int,9,0}
            } ;
            // GAMRepId alone, for the GAMREP read P00VI23.
            Object[] prmP00VI23 ;
            prmP00VI23 = new Object[] {
            new Object[] {"@AV15GAMRepId",SqlDbType.Int,9,0}
            } ;
            // Position in this array is the cursor number, and entries 12 and 15 are the searches
            // whose text getDynamicStatement builds. Reads made before a change (P00VI5, P00VI7,
            // P00VI12, P00VI19 and the cursor 15 search) use UPDLOCK, which holds update locks on
            // the rows read until the transaction ends. NOLOCK reads can see uncommitted data.
            // P00VI10 removes every GAMUSRATTMV row for one GAMRepId, GAMUsrId and GAMUsrAttId in
            // a single statement.
            def= new CursorDef[] {
                new CursorDef("P00VI2", "INSERT INTO [GAMUSR] ([GAMRepId], [GAMUsrId], [GAMUsrDlt], [GAMUsrName], [GAMUsrEMail], [GAMUsrFirstName], [GAMUsrLastName], [GAMUsrGen], [GAMUsrBir], [GAMUsrCouId], [GAMUsrBacLngId], [GAMUsrFroLngId], [GAMUsrPwd], [GAMUsrDateLastChgPwd], [GAMUsrAct], [GAMUsrActKey], [GAMUsrActDate], [GAMUsrChgPwdNexLog], [GAMUsrNotChgPwd], [GAMUsrPwdNevExp], [GAMUsrDis], [GAMUsrSecPolId], [GAMUsrChkReg], [GAMUsrCreDate], [GAMUsrCreUsrId], [GAMUsrModDate], [GAMUsrModUsrId], [GAMUsrCreRepId], [GAMUsrModRepId], [GAMUsrExtId], [GAMUsrNotRcvInf]) VALUES (@GAMRepId, @GAMUsrId, @GAMUsrDlt, @GAMUsrName, @GAMUsrEMail, @GAMUsrFirstName, @GAMUsrLastName, @GAMUsrGen, @GAMUsrBir, @GAMUsrCouId, @GAMUsrBacLngId, @GAMUsrFroLngId, @GAMUsrPwd, @GAMUsrDateLastChgPwd, @GAMUsrAct, @GAMUsrActKey, @GAMUsrActDate, @GAMUsrChgPwdNexLog, @GAMUsrNotChgPwd, @GAMUsrPwdNevExp, @GAMUsrDis, @GAMUsrSecPolId, @GAMUsrChkReg, @GAMUsrCreDate, @GAMUsrCreUsrId, @GAMUsrModDate, @GAMUsrModUsrId, @GAMUsrCreRepId, @GAMUsrModRepId, @GAMUsrExtId, @GAMUsrNotRcvInf)", GxErrorMask.GX_NOMASK,prmP00VI2)
               ,new CursorDef("P00VI3", "INSERT INTO [GAMUSRATT] ([GAMRepId], [GAMUsrId], [GAMUsrAttId], [GAMUsrAttEnc], [GAMUsrAttIsMV], [GAMUsrAttVal]) VALUES (@GAMRepId, @GAMUsrId, @GAMUsrAttId, @GAMUsrAttEnc, @GAMUsrAttIsMV, @GAMUsrAttVal)", GxErrorMask.GX_NOMASK,prmP00VI3)
               ,new CursorDef("P00VI4", "INSERT INTO [GAMUSRATTMV] ([GAMRepId], [GAMUsrId], [GAMUsrAttId], [GAMUsrAttMVId], [GAMUsrAttMVVal]) VALUES (@GAMRepId, @GAMUsrId, @GAMUsrAttId, @GAMUsrAttMVId, @GAMUsrAttMVVal)", GxErrorMask.GX_NOMASK,prmP00VI4)
               ,new CursorDef("P00VI5", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrDlt], [GAMUsrChkReg], [GAMUsrPwd], [GAMUsrSecPolId], [GAMUsrDateLastChgPwd], [GAMUsrDis], [GAMUsrPwdNevExp], [GAMUsrNotChgPwd], [GAMUsrAct], [GAMUsrName], [GAMUsrEMail], [GAMUsrFirstName], [GAMUsrLastName], [GAMUsrGen], [GAMUsrBir], [GAMUsrCouId], [GAMUsrBacLngId], [GAMUsrFroLngId], [GAMUsrNotRcvInf], [GAMUsrActKey], [GAMUsrActDate], [GAMUsrChgPwdNexLog], [GAMUsrModDate], [GAMUsrModRepId], [GAMUsrModUsrId] FROM [GAMUSR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV15GAMRepId and [GAMUsrId] = @AV24GAMUsrId ORDER BY [GAMRepId], [GAMUsrId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VI6", "UPDATE [GAMUSR] SET [GAMUsrChkReg]=@GAMUsrChkReg, [GAMUsrPwd]=@GAMUsrPwd, [GAMUsrSecPolId]=@GAMUsrSecPolId, [GAMUsrDateLastChgPwd]=@GAMUsrDateLastChgPwd, [GAMUsrDis]=@GAMUsrDis, [GAMUsrPwdNevExp]=@GAMUsrPwdNevExp, [GAMUsrNotChgPwd]=@GAMUsrNotChgPwd, [GAMUsrAct]=@GAMUsrAct, [GAMUsrName]=@GAMUsrName, [GAMUsrEMail]=@GAMUsrEMail, [GAMUsrFirstName]=@GAMUsrFirstName, [GAMUsrLastName]=@GAMUsrLastName, [GAMUsrGen]=@GAMUsrGen, [GAMUsrBir]=@GAMUsrBir, [GAMUsrCouId]=@GAMUsrCouId, [GAMUsrBacLngId]=@GAMUsrBacLngId, [GAMUsrFroLngId]=@GAMUsrFroLngId, [GAMUsrNotRcvInf]=@GAMUsrNotRcvInf, [GAMUsrActKey]=@GAMUsrActKey, [GAMUsrActDate]=@GAMUsrActDate, [GAMUsrChgPwdNexLog]=@GAMUsrChgPwdNexLog, [GAMUsrModDate]=@GAMUsrModDate, [GAMUsrModRepId]=@GAMUsrModRepId, [GAMUsrModUsrId]=@GAMUsrModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VI6)
               ,new CursorDef("P00VI7", "SELECT [GAMUsrAttId], [GAMUsrId], [GAMRepId], [GAMUsrAttEnc], [GAMUsrAttIsMV], [GAMUsrAttVal] FROM [GAMUSRATT] WITH (UPDLOCK) WHERE [GAMRepId] = @AV15GAMRepId and [GAMUsrId] = @AV24GAMUsrId and [GAMUsrAttId] = @AV35GAMUsrAttId ORDER BY [GAMRepId], [GAMUsrId], [GAMUsrAttId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VI8", "UPDATE [GAMUSRATT] SET [GAMUsrAttEnc]=@GAMUsrAttEnc, [GAMUsrAttIsMV]=@GAMUsrAttIsMV, [GAMUsrAttVal]=@GAMUsrAttVal  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId AND [GAMUsrAttId] = @GAMUsrAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VI8)
               ,new CursorDef("P00VI9", "INSERT INTO [GAMUSRATT] ([GAMRepId], [GAMUsrId], [GAMUsrAttId], [GAMUsrAttEnc], [GAMUsrAttIsMV], [GAMUsrAttVal]) VALUES (@GAMRepId, @GAMUsrId, @GAMUsrAttId, @GAMUsrAttEnc, @GAMUsrAttIsMV, @GAMUsrAttVal)", GxErrorMask.GX_NOMASK,prmP00VI3)
               ,new CursorDef("P00VI10", "DELETE FROM [GAMUSRATTMV]  WHERE [GAMRepId] = @AV15GAMRepId and [GAMUsrId] = @AV24GAMUsrId and [GAMUsrAttId] = @AV35GAMUsrAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VI7)
               ,new CursorDef("P00VI11", "INSERT INTO [GAMUSRATTMV] ([GAMRepId], [GAMUsrId], [GAMUsrAttId], [GAMUsrAttMVId], [GAMUsrAttMVVal]) VALUES (@GAMRepId, @GAMUsrId, @GAMUsrAttId, @GAMUsrAttMVId, @GAMUsrAttMVVal)", GxErrorMask.GX_NOMASK,prmP00VI4)
               ,new CursorDef("P00VI12", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrSecPolId], [GAMUsrDis], [GAMUsrPwdNevExp], [GAMUsrNotChgPwd], [GAMUsrAct], [GAMUsrChkReg], [GAMUsrModDate], [GAMUsrModRepId], [GAMUsrModUsrId], [GAMUsrDlt] FROM [GAMUSR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV15GAMRepId and [GAMUsrId] = @AV24GAMUsrId ORDER BY [GAMRepId], [GAMUsrId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VI13", "UPDATE [GAMUSR] SET [GAMUsrChkReg]=@GAMUsrChkReg, [GAMUsrModDate]=@GAMUsrModDate, [GAMUsrModRepId]=@GAMUsrModRepId, [GAMUsrModUsrId]=@GAMUsrModUsrId, [GAMUsrDlt]=@GAMUsrDlt  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VI13)
               ,new CursorDef("P00VI14", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI14,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VI15", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrAttId], [GAMUsrAttEnc], [GAMUsrAttIsMV], [GAMUsrAttVal] FROM [GAMUSRATT] WITH (NOLOCK) WHERE [GAMRepId] = @AV15GAMRepId and [GAMUsrId] = @AV24GAMUsrId ORDER BY [GAMRepId], [GAMUsrId], [GAMUsrAttId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VI16", "SELECT [GAMUsrAttId], [GAMUsrId], [GAMRepId], [GAMUsrAttMVId], [GAMUsrAttMVVal] FROM [GAMUSRATTMV] WITH (NOLOCK) WHERE [GAMRepId] = @AV15GAMRepId and [GAMUsrId] = @AV24GAMUsrId and [GAMUsrAttId] = @AV35GAMUsrAttId ORDER BY [GAMRepId], [GAMUsrId], [GAMUsrAttId], [GAMUsrAttMVId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VI17", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI14,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00VI18", "UPDATE [GAMUSR] SET [GAMUsrChkReg]=@GAMUsrChkReg  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VI18)
               ,new CursorDef("P00VI19", "SELECT [GAMUsrId], [GAMRepId], [GAMUsrActKey], [GAMUsrAct], [GAMUsrDlt], [GAMUsrCreDate], [GAMUsrName], [GAMUsrEMail], [GAMUsrFirstName], [GAMUsrLastName], [GAMUsrGen], [GAMUsrBir], [GAMUsrCouId], [GAMUsrBacLngId], [GAMUsrFroLngId], [GAMUsrNotRcvInf], [GAMUsrPwd], [GAMUsrDateLastChgPwd], [GAMUsrChgPwdNexLog], [GAMUsrNotChgPwd], [GAMUsrPwdNevExp], [GAMUsrDis], [GAMUsrSecPolId], [GAMUsrCreRepId], [GAMUsrCreUsrId], [GAMUsrModDate], [GAMUsrModRepId], [GAMUsrModUsrId], [GAMUsrActDate], [GAMUsrChkReg] FROM [GAMUSR] WITH (UPDLOCK) WHERE [GAMRepId] = @AV15GAMRepId and [GAMUsrId] = @AV24GAMUsrId ORDER BY [GAMRepId], [GAMUsrId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VI20", "DELETE FROM [GAMUSR]  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VI20)
               ,new CursorDef("P00VI21", "UPDATE [GAMUSR] SET [GAMUsrAct]=@GAMUsrAct, [GAMUsrModDate]=@GAMUsrModDate, [GAMUsrModRepId]=@GAMUsrModRepId, [GAMUsrModUsrId]=@GAMUsrModUsrId, [GAMUsrActDate]=@GAMUsrActDate, [GAMUsrChkReg]=@GAMUsrChkReg  WHERE [GAMRepId] = @GAMRepId AND [GAMUsrId] = @GAMUsrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VI21)
               ,new CursorDef("P00VI22", "SELECT [GAMSecPolId], [GAMRepId], [GAMSecPolAmoCharNum] FROM [GAMSECPOL] WITH (NOLOCK) WHERE [GAMRepId] = @AV15GAMRepId and [GAMSecPolId] = @AV64GamusrsecpolidAux ORDER BY [GAMRepId], [GAMSecPolId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI22,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00VI23", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV15GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VI23,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, whose slots are one-element arrays
      /// owned by the caller. Columns are read by 1-based SELECT position. A nullable column fills
      /// a value slot and then a bool slot from wasNull, while key columns fill only a value slot,
      /// so slot numbers drift away from column numbers. Non-SELECT cursor numbers have no case and
      /// change nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00VI5 reads 27 columns. The keys GAMUsrId, as long, and GAMRepId fill buf[0] and
               // buf[1]. Each column n from 3 to 27 then fills buf[2n-4], with its flag in
               // buf[2n-3]; column 17, GAMUsrBir, for example, goes to buf[30] and buf[31].
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 254);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 254);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 254);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 254);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 254);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 254);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[30])[0] = rslt.getGXDateTime(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((int[]) buf[32])[0] = rslt.getInt(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 40);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 40);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((short[]) buf[38])[0] = rslt.getShort(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 254);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((DateTime[]) buf[42])[0] = rslt.getGXDateTime(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 254);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((DateTime[]) buf[46])[0] = rslt.getGXDateTime(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((int[]) buf[48])[0] = rslt.getInt(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((long[]) buf[50])[0] = rslt.getLong(27);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  return;
               // P00VI7: the attribute id, user id and GAMRepId are keys without flags.
               // GAMUsrAttEnc and GAMUsrAttIsMV are SmallInt read as short and may be null, as may
               // GAMUsrAttVal.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // P00VI12 reads the two keys, then ten nullable columns, ending with GAMUsrDlt in
               // buf[20] and buf[21].
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((int[]) buf[16])[0] = rslt.getInt(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((long[]) buf[18])[0] = rslt.getLong(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  return;
               // Cursor 12 is the NOLOCK search, so its column order comes from
               // conditional_P00VI14. Columns 1 to 3 carry null flags in buf[0] to buf[5]. The
               // keys in columns 4 and 5 go to buf[6] and buf[7] without flags. Columns 6 to 31
               // follow the 2n-4 rule and fill buf[8] to buf[59]. Changing that SELECT list means
               // changing this mapping as well.
               case 12 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 254);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 254);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 254);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 254);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDateTime(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((int[]) buf[28])[0] = rslt.getInt(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 40);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getString(18, 40);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((short[]) buf[34])[0] = rslt.getShort(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 254);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((DateTime[]) buf[38])[0] = rslt.getGXDateTime(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 254);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((DateTime[]) buf[42])[0] = rslt.getGXDateTime(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 254);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getString(25, 254);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((DateTime[]) buf[48])[0] = rslt.getGXDateTime(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((int[]) buf[50])[0] = rslt.getInt(27);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((long[]) buf[52])[0] = rslt.getLong(28);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((DateTime[]) buf[54])[0] = rslt.getGXDateTime(29);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((int[]) buf[56])[0] = rslt.getInt(30);
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  ((long[]) buf[58])[0] = rslt.getLong(31);
                  ((bool[]) buf[59])[0] = rslt.wasNull(31);
                  return;
               // P00VI15 returns one row per attribute of the user. It has the same value and flag
               // layout as case 5, but GAMUsrId comes first and GAMUsrAttId third.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // P00VI16 returns the multi-value items ordered by GAMUsrAttMVId. Every column
               // except the item value is a key and has no flag.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Cursor 15 is the UPDLOCK search. It reads the same first six columns as cursor 12
               // into the same slots, buf[0] to buf[9].
               case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // P00VI19 reads 30 columns. After the two keys, column n fills buf[2n-4] and
               // buf[2n-3], ending with GAMUsrChkReg in buf[56] and buf[57].
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 254);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((int[]) buf[22])[0] = rslt.getInt(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 40);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 40);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((short[]) buf[28])[0] = rslt.getShort(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 254);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((DateTime[]) buf[32])[0] = rslt.getGXDateTime(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 254);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 254);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 254);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 254);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((int[]) buf[42])[0] = rslt.getInt(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((int[]) buf[44])[0] = rslt.getInt(24);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((long[]) buf[46])[0] = rslt.getLong(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((DateTime[]) buf[48])[0] = rslt.getGXDateTime(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((int[]) buf[50])[0] = rslt.getInt(27);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((long[]) buf[52])[0] = rslt.getLong(28);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((DateTime[]) buf[54])[0] = rslt.getGXDateTime(29);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((string[]) buf[56])[0] = rslt.getString(30, 254);
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  return;
               // P00VI22 reads the two keys plus GAMSecPolAmoCharNum, and only GAMSecPolAmoCharNum
               // can be null.
               case 20 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // P00VI23 reads three GAMREP string columns, each up to 32 characters and each with
               // a null flag.
               case 21 :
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
      /// Binds inputs by ordinal for the numbered cursor. A nullable value arrives as a bool flag
      /// followed by the value; a true flag binds a typed SQL NULL and the value is not read. Key
      /// values come without flags. The unboxing casts must match the boxed type exactly, so a
      /// GAMUsrId boxed as int instead of long throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Running ordinal for the dynamic searches, where the number of bound placeholders varies
         // from one to four.
         short sIdx ;
         switch ( cursor )
         {
               // The P00VI2 insert has 31 placeholders. The keys come from parms[0] as int and
               // parms[1] as long. Placeholder k from 3 to 31 then reads its flag at parms[2k-4]
               // and its value at parms[2k-3]; GAMUsrNotRcvInf at 31, for example, uses parms[58]
               // and parms[59].
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 3 , SqlDbType.SmallInt );
                  else stmt.SetParameter(3, (short)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 4 , SqlDbType.NChar );
                  else stmt.SetParameter(4, (string)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 7 , SqlDbType.NChar );
                  else stmt.SetParameter(7, (string)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 8 , SqlDbType.NChar );
                  else stmt.SetParameter(8, (string)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 9 , SqlDbType.DateTime );
                  else stmt.SetParameter(9, (DateTime)parms[15]);
                  if ( (bool)parms[16] ) stmt.setNull( 10 , SqlDbType.Int );
                  else stmt.SetParameter(10, (int)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 11 , SqlDbType.NChar );
                  else stmt.SetParameter(11, (string)parms[19]);
                  if ( (bool)parms[20] ) stmt.setNull( 12 , SqlDbType.NChar );
                  else stmt.SetParameter(12, (string)parms[21]);
                  if ( (bool)parms[22] ) stmt.setNull( 13 , SqlDbType.NChar );
                  else stmt.SetParameter(13, (string)parms[23]);
                  if ( (bool)parms[24] ) stmt.setNull( 14 , SqlDbType.DateTime );
                  else stmt.SetParameter(14, (DateTime)parms[25]);
                  if ( (bool)parms[26] ) stmt.setNull( 15 , SqlDbType.NChar );
                  else stmt.SetParameter(15, (string)parms[27]);
                  if ( (bool)parms[28] ) stmt.setNull( 16 , SqlDbType.NChar );
                  else stmt.SetParameter(16, (string)parms[29]);
                  if ( (bool)parms[30] ) stmt.setNull( 17 , SqlDbType.DateTime );
                  else stmt.SetParameter(17, (DateTime)parms[31]);
                  if ( (bool)parms[32] ) stmt.setNull( 18 , SqlDbType.NChar );
                  else stmt.SetParameter(18, (string)parms[33]);
                  if ( (bool)parms[34] ) stmt.setNull( 19 , SqlDbType.NChar );
                  else stmt.SetParameter(19, (string)parms[35]);
                  if ( (bool)parms[36] ) stmt.setNull( 20 , SqlDbType.NChar );
                  else stmt.SetParameter(20, (string)parms[37]);
                  if ( (bool)parms[38] ) stmt.setNull( 21 , SqlDbType.NChar );
                  else stmt.SetParameter(21, (string)parms[39]);
                  // GAMUsrSecPolId, placeholder 22, can be stored as NULL through parms[40].
                  if ( (bool)parms[40] ) stmt.setNull( 22 , SqlDbType.Int );
                  else stmt.SetParameter(22, (int)parms[41]);
                  if ( (bool)parms[42] ) stmt.setNull( 23 , SqlDbType.NChar );
                  else stmt.SetParameter(23, (string)parms[43]);
                  if ( (bool)parms[44] ) stmt.setNull( 24 , SqlDbType.DateTime );
                  else stmt.SetParameter(24, (DateTime)parms[45]);
                  if ( (bool)parms[46] ) stmt.setNull( 25 , SqlDbType.Decimal );
                  else stmt.SetParameter(25, (long)parms[47]);
                  if ( (bool)parms[48] ) stmt.setNull( 26 , SqlDbType.DateTime );
                  else stmt.SetParameter(26, (DateTime)parms[49]);
                  if ( (bool)parms[50] ) stmt.setNull( 27 , SqlDbType.Decimal );
                  else stmt.SetParameter(27, (long)parms[51]);
                  if ( (bool)parms[52] ) stmt.setNull( 28 , SqlDbType.Int );
                  else stmt.SetParameter(28, (int)parms[53]);
                  if ( (bool)parms[54] ) stmt.setNull( 29 , SqlDbType.Int );
                  else stmt.SetParameter(29, (int)parms[55]);
                  if ( (bool)parms[56] ) stmt.setNull( 30 , SqlDbType.NChar );
                  else stmt.SetParameter(30, (string)parms[57]);
                  if ( (bool)parms[58] ) stmt.setNull( 31 , SqlDbType.SmallInt );
                  else stmt.SetParameter(31, (short)parms[59]);
                  return;
               // P00VI3 and P00VI9 insert an attribute row. The three key parts get values
               // directly, and the three data columns may be NULL.
               case 1 :
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 4 , SqlDbType.SmallInt );
                  else stmt.SetParameter(4, (short)parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 5 , SqlDbType.SmallInt );
                  else stmt.SetParameter(5, (short)parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[8]);
                  return;
               // P00VI4 and P00VI11 insert a multi-value item. GAMUsrAttMVId belongs to the key
               // and is bound as int without a flag, and only the item value may be NULL.
               case 2 :
               case 9 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[5]);
                  return;
               // These cursors filter on the user key alone, GAMRepId as int and GAMUsrId as long:
               // P00VI5, P00VI12, P00VI15, P00VI19 and the DELETE P00VI20.
               case 3 :
               case 10 :
               case 13 :
               case 17 :
               case 18 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // For the P00VI6 update, placeholder k from 1 to 24 reads its flag at parms[2k-2]
               // and its value at parms[2k-1]. GAMUsrModUsrId at 24, for example, uses parms[46]
               // and parms[47].
               case 4 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.Int );
                  else stmt.SetParameter(3, (int)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.DateTime );
                  else stmt.SetParameter(4, (DateTime)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.NChar );
                  else stmt.SetParameter(5, (string)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 7 , SqlDbType.NChar );
                  else stmt.SetParameter(7, (string)parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 8 , SqlDbType.NChar );
                  else stmt.SetParameter(8, (string)parms[15]);
                  if ( (bool)parms[16] ) stmt.setNull( 9 , SqlDbType.NChar );
                  else stmt.SetParameter(9, (string)parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 10 , SqlDbType.NChar );
                  else stmt.SetParameter(10, (string)parms[19]);
                  if ( (bool)parms[20] ) stmt.setNull( 11 , SqlDbType.NChar );
                  else stmt.SetParameter(11, (string)parms[21]);
                  if ( (bool)parms[22] ) stmt.setNull( 12 , SqlDbType.NChar );
                  else stmt.SetParameter(12, (string)parms[23]);
                  if ( (bool)parms[24] ) stmt.setNull( 13 , SqlDbType.NChar );
                  else stmt.SetParameter(13, (string)parms[25]);
                  if ( (bool)parms[26] ) stmt.setNull( 14 , SqlDbType.DateTime );
                  else stmt.SetParameter(14, (DateTime)parms[27]);
                  if ( (bool)parms[28] ) stmt.setNull( 15 , SqlDbType.Int );
                  else stmt.SetParameter(15, (int)parms[29]);
                  if ( (bool)parms[30] ) stmt.setNull( 16 , SqlDbType.NChar );
                  else stmt.SetParameter(16, (string)parms[31]);
                  if ( (bool)parms[32] ) stmt.setNull( 17 , SqlDbType.NChar );
                  else stmt.SetParameter(17, (string)parms[33]);
                  if ( (bool)parms[34] ) stmt.setNull( 18 , SqlDbType.SmallInt );
                  else stmt.SetParameter(18, (short)parms[35]);
                  if ( (bool)parms[36] ) stmt.setNull( 19 , SqlDbType.NChar );
                  else stmt.SetParameter(19, (string)parms[37]);
                  if ( (bool)parms[38] ) stmt.setNull( 20 , SqlDbType.DateTime );
                  else stmt.SetParameter(20, (DateTime)parms[39]);
                  if ( (bool)parms[40] ) stmt.setNull( 21 , SqlDbType.NChar );
                  else stmt.SetParameter(21, (string)parms[41]);
                  if ( (bool)parms[42] ) stmt.setNull( 22 , SqlDbType.DateTime );
                  else stmt.SetParameter(22, (DateTime)parms[43]);
                  if ( (bool)parms[44] ) stmt.setNull( 23 , SqlDbType.Int );
                  else stmt.SetParameter(23, (int)parms[45]);
                  if ( (bool)parms[46] ) stmt.setNull( 24 , SqlDbType.Decimal );
                  else stmt.SetParameter(24, (long)parms[47]);
                  // The key is bound last, from parms[48] and parms[49] without flags, because the
                  // WHERE placeholders follow the SET list.
                  stmt.SetParameter(25, (int)parms[48]);
                  stmt.SetParameter(26, (long)parms[49]);
                  return;
               // These cursors take only the attribute key: the lookup P00VI7, the GAMUSRATTMV
               // DELETE P00VI10 and the item query P00VI16.
               case 5 :
               case 8 :
               case 14 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // P00VI8 takes three nullable SET values, then the three-part attribute key from
               // parms[6] to parms[8].
               case 6 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.SmallInt );
                  else stmt.SetParameter(1, (short)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt );
                  else stmt.SetParameter(2, (short)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[5]);
                  stmt.SetParameter(4, (int)parms[6]);
                  stmt.SetParameter(5, (long)parms[7]);
                  stmt.SetParameter(6, (string)parms[8]);
                  return;
               // P00VI13 takes five nullable SET values, the last being GAMUsrDlt as short, then
               // the user key in parms[10] and parms[11].
               case 11 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.DateTime );
                  else stmt.SetParameter(2, (DateTime)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.Int );
                  else stmt.SetParameter(3, (int)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Decimal );
                  else stmt.SetParameter(4, (long)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.SmallInt );
                  else stmt.SetParameter(5, (short)parms[9]);
                  stmt.SetParameter(6, (int)parms[10]);
                  stmt.SetParameter(7, (long)parms[11]);
                  return;
               // parms[0] to parms[3] are the omission flags, in the same slot order as the
               // short[4] the conditional_ methods return, and parms[4] to parms[7] hold the
               // matching values. Only entries whose flag is 0 are bound, with consecutive
               // ordinals. With flags {0, 1, 0, 1}, GAMRepId becomes parameter 1 and the name
               // parameter 2, in the same order as their placeholders in the built WHERE clause.
               case 12 :
               case 15 :
                  sIdx = 0;
                  // The conditional_ methods never set slot 0, so for their statements GAMRepId is
                  // always bound as parameter 1.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[4]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // The user id is bound as long to match the Decimal @AV24GAMUsrId definition.
                     // It is skipped when the id was 0.
                     stmt.SetParameter(sIdx, (long)parms[5]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // A blank or all-space name was flagged 1 and is skipped here, so the ordinal
                     // of the email, if present, moves down by one.
                     stmt.SetParameter(sIdx, (string)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[7]);
                  }
                  return;
               // P00VI18 sets only GAMUsrChkReg, which may be NULL, then takes the user key from
               // parms[2] and parms[3].
               case 16 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  return;
               // P00VI21 takes six nullable SET values, including GAMUsrAct and GAMUsrActDate,
               // then the user key in parms[12] and parms[13].
               case 19 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.NChar );
                  else stmt.SetParameter(1, (string)parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.DateTime );
                  else stmt.SetParameter(2, (DateTime)parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.Int );
                  else stmt.SetParameter(3, (int)parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Decimal );
                  else stmt.SetParameter(4, (long)parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.DateTime );
                  else stmt.SetParameter(5, (DateTime)parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 6 , SqlDbType.NChar );
                  else stmt.SetParameter(6, (string)parms[11]);
                  stmt.SetParameter(7, (int)parms[12]);
                  stmt.SetParameter(8, (long)parms[13]);
                  return;
               // P00VI22 takes GAMRepId and the policy id, both as int.
               case 20 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // P00VI23 takes GAMRepId only.
               case 21 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
