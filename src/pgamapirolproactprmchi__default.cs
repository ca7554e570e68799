/*
 * Supplies the SQL Server statements, parameter binding and result reading for eight numbered
 * cursors over the GAMPROACTMEMACT, GAMROLPROACTPRM and GAMREP tables. cursorDefinitions builds
 * the shared def table. getCursors wraps each entry by its index: a ForEachCursor for reads, an
 * UpdateCursor for the insert, update and delete. That index is the cursor number passed to every
 * other method. For cursors 0, 2, 4 and 5 the SQL text is built at run time by getDynamicStatement
 * from the caller's constraints, which also returns flags naming parameters to skip. setParameters
 * binds values in the order each statement expects, and getResults copies each fetched row into
 * single-element arrays supplied by the caller.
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
   /// Cursor layout: 0 and 4 read GAMPROACTMEMACT child rows; 1 inserts into GAMROLPROACTPRM; 2 and
   /// 5 read GAMROLPROACTPRM rows under UPDLOCK; 3 updates and 6 deletes GAMROLPROACTPRM rows by
   /// their four key columns; 7 reads one GAMREP row.
   /// </summary>
   public class pgamapirolproactprmchi__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the read of GAMPROACTMEMACT rows whose [GAMProActMemActParActId] equals the given
      /// parent. It is narrowed to one child id when AV32ChildActId is nonzero. Returns a
      /// two-element array: the SQL string, and a four-entry short array of skip flags, one per
      /// parameter of prmP01VH2 in order, where 1 tells setParameters not to bind that parameter.
      /// </summary>
      protected Object[] conditional_P01VH2( IGxContext context ,
                                             long AV32ChildActId ,
                                             long A2583GAMProActMemActChiActId ,
                                             int AV12GAMRepId ,
                                             int AV31GAMProId ,
                                             long AV29GAMRolProActPrm__Gamproactid ,
                                             int A1539GAMRepId ,
                                             int A1561GAMProId ,
                                             long A2582GAMProActMemActParActId )
      {
         string sWhereString = "";
         string scmdbuf;
         // Each flag starts at zero, meaning the parameter is bound; only the child-id slot can be
         // set to 1 below.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // NOLOCK lets SQL Server read without taking shared locks, so the rows may include
         // changes other transactions have not yet committed.
         scmdbuf = "SELECT [GAMProActMemActChiActId], [GAMProActMemActParActId], [GAMProId], [GAMRepId] FROM [GAMPROACTMEMACT] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV12GAMRepId and [GAMProId] = @AV31GAMProId and [GAMProActMemActParActId] = @AV29GAMRolProActPrm__Gamproactid)";
         // Zero means no child filter: the clause is left out and flag 3 is set so @AV32ChildActId
         // is not bound. Example: AV32ChildActId = 0 gives flags {0,0,0,1} and three bound
         // parameters; AV32ChildActId = 57 adds the clause and binds all four.
         if ( ! (0==AV32ChildActId) )
         {
            sWhereString = sWhereString + " and ([GAMProActMemActChiActId] = @AV32ChildActId)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Ordering by the key columns returns children of a parent in ascending child-id order.
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMProId], [GAMProActMemActParActId], [GAMProActMemActChiActId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_P01VH4( IGxContext context ,
                                             short AV26GAMRolProActPrmPar__Forseapplychildren ,
                                             short A2614GAMRolProActPrmInhPar ,
                                             int AV12GAMRepId ,
                                             int AV30GAMRolId ,
                                             int AV31GAMProId ,
                                             long AV27GAMProActMemActChiActId ,
                                             int A1539GAMRepId ,
                                             int A1591GAMRolId ,
                                             int A1561GAMProId ,
                                             long A2335GAMProActId )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // UPDLOCK makes SQL Server take update locks on the rows read, so another transaction
         // cannot take the same lock on them until this one ends. Cursors 3 and 6 write rows by
         // the same four key columns this read returns.
         scmdbuf = "SELECT [GAMRolProActPrmInhPar], [GAMProActId], [GAMProId], [GAMRolId], [GAMRepId], [GAMRolProActPrmChkReg], [GAMRolProActPrm], [GAMRolProActPrmModDate], [GAMRolProActPrmModRepId], [GAMRolProActPrmModUsrId] FROM [GAMROLPROACTPRM] WITH (UPDLOCK)";
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV12GAMRepId and [GAMRolId] = @AV30GAMRolId and [GAMProId] = @AV31GAMProId and [GAMProActId] = @AV27GAMProActMemActChiActId)";
         // Any flag other than 1 restricts the read to rows whose [GAMRolProActPrmInhPar] is 1; a
         // flag of 1 drops that filter. The literal 1 needs no parameter, so no skip flag changes.
         if ( AV26GAMRolProActPrmPar__Forseapplychildren != 1 )
         {
            sWhereString = sWhereString + " and ([GAMRolProActPrmInhPar] = 1)";
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMRolId], [GAMProId], [GAMProActId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Produces the same text and skip flags as conditional_P01VH2, for cursor 4. getResults and
      /// setParameters handle cursors 0 and 4 in one shared case, and both definitions use
      /// prmP01VH2, so the two statements must keep the same columns and parameter order.
      /// </summary>
      protected Object[] conditional_P01VH6( IGxContext context ,
                                             long AV32ChildActId ,
                                             long A2583GAMProActMemActChiActId ,
                                             int AV12GAMRepId ,
                                             int AV31GAMProId ,
                                             long AV29GAMRolProActPrm__Gamproactid ,
                                             int A1539GAMRepId ,
                                             int A1561GAMProId ,
                                             long A2582GAMProActMemActParActId )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [GAMProActMemActChiActId], [GAMProActMemActParActId], [GAMProId], [GAMRepId] FROM [GAMPROACTMEMACT] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV12GAMRepId and [GAMProId] = @AV31GAMProId and [GAMProActMemActParActId] = @AV29GAMRolProActPrm__Gamproactid)";
         if ( ! (0==AV32ChildActId) )
         {
            sWhereString = sWhereString + " and ([GAMProActMemActChiActId] = @AV32ChildActId)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMProId], [GAMProActMemActParActId], [GAMProActMemActChiActId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Uses the same filter as conditional_P01VH4 but selects only five columns, the layout
      /// getResults reads for cursor 5. It shares prmP01VH4 and the binding case of cursor 2.
      /// </summary>
      protected Object[] conditional_P01VH7( IGxContext context ,
                                             short AV26GAMRolProActPrmPar__Forseapplychildren ,
                                             short A2614GAMRolProActPrmInhPar ,
                                             int AV12GAMRepId ,
                                             int AV30GAMRolId ,
                                             int AV31GAMProId ,
                                             long AV27GAMProActMemActChiActId ,
                                             int A1539GAMRepId ,
                                             int A1591GAMRolId ,
                                             int A1561GAMProId ,
                                             long A2335GAMProActId )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [GAMRolProActPrmInhPar], [GAMProActId], [GAMProId], [GAMRolId], [GAMRepId] FROM [GAMROLPROACTPRM] WITH (UPDLOCK)";
         scmdbuf = scmdbuf + " WHERE ([GAMRepId] = @AV12GAMRepId and [GAMRolId] = @AV30GAMRolId and [GAMProId] = @AV31GAMProId and [GAMProActId] = @AV27GAMProActMemActChiActId)";
         // Same rule as in conditional_P01VH4: the [GAMRolProActPrmInhPar] = 1 filter is added
         // unless the flag equals 1.
         if ( AV26GAMRolProActPrmPar__Forseapplychildren != 1 )
         {
            sWhereString = sWhereString + " and ([GAMRolProActPrmInhPar] = 1)";
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMRolId], [GAMProId], [GAMProActId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Routes the four run-time-built cursors to their builders, unboxing dynConstraints by
      /// position. Each element must already hold the exact boxed type cast here, for example a
      /// long rather than an int at index 0 for cursor 0; otherwise unboxing throws
      /// InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P01VH2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (long)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (long)dynConstraints[7] );
               case 2 :
                     return conditional_P01VH4(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (long)dynConstraints[9] );
               case 4 :
                     return conditional_P01VH6(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (long)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (long)dynConstraints[7] );
               case 5 :
                     return conditional_P01VH7(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (long)dynConstraints[9] );
         }
         // Cursors 1, 3, 6 and 7 have fixed statement text, so their numbers fall through to the
         // base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Builds the definitions if needed, then wraps them so that each array index equals its def
      /// index. The SELECTs get a ForEachCursor, and the INSERT, UPDATE and DELETE get an
      /// UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      /// <summary>
      /// Static, so every instance shares one table; cursorDefinitions fills it only while the
      /// field is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Entries are in the order setParameters binds them; Decimal id parameters are bound
            // from long values. The last entry is the one skipped when the builder sets flag 3.
            Object[] prmP01VH2 ;
            prmP01VH2 = new Object[] {
            new Object[] {"@AV12GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV31GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV29GAMRolProActPrm__Gamproactid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV32ChildActId",SqlDbType.Decimal,12,0}
            } ;
            // Thirteen parameters in INSERT column order. They include the Cre* creation columns,
            // which the cursor 3 UPDATE never writes.
            Object[] prmP01VH3 ;
            prmP01VH3 = new Object[] {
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
            Object[] prmP01VH4 ;
            prmP01VH4 = new Object[] {
            new Object[] {"@AV12GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV30GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV31GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV27GAMProActMemActChiActId",SqlDbType.Decimal,12,0}
            } ;
            // Ordered as in the UPDATE text: the six SET values first, then the four WHERE key
            // columns. That is why setParameters case 3 binds the keys last.
            Object[] prmP01VH5 ;
            prmP01VH5 = new Object[] {
            new Object[] {"@GAMRolProActPrmInhPar",SqlDbType.SmallInt,4,0} ,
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
            // Only the four key columns, matching the DELETE's WHERE clause.
            Object[] prmP01VH8 ;
            prmP01VH8 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRolId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMProActId",SqlDbType.Decimal,12,0}
            } ;
            // Single parameter for the GAMREP lookup of cursor 7.
            Object[] prmP01VH9 ;
            prmP01VH9 = new Object[] {
            new Object[] {"@AV12GAMRepId",SqlDbType.Int,9,0}
            } ;
            // Array positions are the cursor numbers used everywhere else. P01VH2 and P01VH6 share
            // prmP01VH2, and P01VH4 and P01VH7 share prmP01VH4. For the entries whose text is
            // scmdbuf, the statement comes from getDynamicStatement for that index.
            def= new CursorDef[] {
                new CursorDef("P01VH2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VH2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01VH3", "INSERT INTO [GAMROLPROACTPRM] ([GAMRepId], [GAMRolId], [GAMProId], [GAMProActId], [GAMRolProActPrm], [GAMRolProActPrmChkReg], [GAMRolProActPrmCreDate], [GAMRolProActPrmCreRepId], [GAMRolProActPrmCreUsrId], [GAMRolProActPrmModDate], [GAMRolProActPrmModRepId], [GAMRolProActPrmModUsrId], [GAMRolProActPrmInhPar]) VALUES (@GAMRepId, @GAMRolId, @GAMProId, @GAMProActId, @GAMRolProActPrm, @GAMRolProActPrmChkReg, @GAMRolProActPrmCreDate, @GAMRolProActPrmCreRepId, @GAMRolProActPrmCreUsrId, @GAMRolProActPrmModDate, @GAMRolProActPrmModRepId, @GAMRolProActPrmModUsrId, @GAMRolProActPrmInhPar)", GxErrorMask.GX_NOMASK,prmP01VH3)
               ,new CursorDef("P01VH4", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VH4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01VH5", "UPDATE [GAMROLPROACTPRM] SET [GAMRolProActPrmInhPar]=@GAMRolProActPrmInhPar, [GAMRolProActPrmChkReg]=@GAMRolProActPrmChkReg, [GAMRolProActPrm]=@GAMRolProActPrm, [GAMRolProActPrmModDate]=@GAMRolProActPrmModDate, [GAMRolProActPrmModRepId]=@GAMRolProActPrmModRepId, [GAMRolProActPrmModUsrId]=@GAMRolProActPrmModUsrId  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01VH5)
               ,new CursorDef("P01VH6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VH2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01VH7", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VH4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01VH8", "DELETE FROM [GAMROLPROACTPRM]  WHERE [GAMRepId] = @GAMRepId AND [GAMRolId] = @GAMRolId AND [GAMProId] = @GAMProId AND [GAMProActId] = @GAMProActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01VH8)
               ,new CursorDef("P01VH9", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV12GAMRepId ORDER BY [GAMRepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VH9,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into caller-supplied single-element arrays, reading by 1-based
      /// column ordinal. Each nullable column's value is followed in buf by a bool slot set from
      /// wasNull. The buf layout must follow the SELECT column order of each cursor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               // Cursors 0 and 4 share this layout because their SELECT lists are identical: child
               // id, parent id, [GAMProId], [GAMRepId].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               // Cursor 2 reads all ten columns. Columns 6 to 10 may be NULL, so buf holds 15
               // entries: five plain values, then five value/flag pairs.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((int[]) buf[11])[0] = rslt.getInt(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  return;
               // Cursor 5 selects only the first five columns of cursor 2, none with a null flag.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // Cursor 7 reads [GAMRepId] and three string columns of length 32, each followed by
               // its null flag, for seven buf entries.
               case 7 :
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
      /// Binds values to 1-based statement positions. For the dynamic cursors, parms starts with
      /// four short skip flags, matching those the conditional builders produce, followed by the
      /// four values. For the fixed statements, each nullable value arrives as a bool then the
      /// value; a true bool binds SQL NULL of the column's type instead.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx ;
         switch ( cursor )
         {
               case 0 :
               case 4 :
                  // sIdx advances only for bound values, so a skipped parameter leaves no gap.
                  // Example: flags {0,0,0,1} bind parms[4], parms[5] and parms[6] at positions 1
                  // to 3 and leave parms[7] unbound, matching the text without the child clause.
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
                     stmt.SetParameter(sIdx, (long)parms[7]);
                  }
                  return;
               // Insert: the four keys go at positions 1 to 4. Eight null-flag/value pairs from
               // parms[4] to parms[19] fill positions 5 to 12, and [GAMRolProActPrmInhPar] takes
               // position 13, so parms needs 21 entries.
               case 1 :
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
               case 2 :
               // Cursors 2 and 5 use the same skip scheme, but their builders never set a flag, so
               // all four values are bound at positions 1 to 4.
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
               // Update: [GAMRolProActPrmInhPar] goes at position 1. Five null-flag/value pairs
               // from parms[1] to parms[10] fill positions 2 to 6, and the four key columns from
               // parms[11] to parms[14] fill the WHERE clause, so parms needs 15 entries.
               case 3 :
                  stmt.SetParameter(1, (short)parms[0]);
                  if ( (bool)parms[1] ) stmt.setNull( 2 , SqlDbType.NChar );
                  else stmt.SetParameter(2, (string)parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 3 , SqlDbType.NChar );
                  else stmt.SetParameter(3, (string)parms[4]);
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
               // Delete binds the four key columns in the same order as prmP01VH8.
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  return;
               // Binds the single @AV12GAMRepId for the GAMREP read.
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
