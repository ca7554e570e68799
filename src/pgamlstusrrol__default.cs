/*
 * Runs role-list queries for one user in one repository against SQL Server through GeneXus
 * cursors. Three of the five cursors get their SQL at run time from the conditional_ builders.
 * Each builder adds an optional filter and returns the text together with a short array of skip
 * flags, and getDynamicStatement picks the builder by cursor number. setParameters reads those
 * flags so that it binds only the values whose placeholders were emitted. getResults copies each
 * fetched row into caller-supplied one-element arrays, and all instances share one static set of
 * cursor definitions built on first use.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   public class pgamlstusrrol__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the SQL for cursor 0, which joins each membership row to its role. The repository
      /// and user filters are always present, and the role-type filter is added only for a nonzero
      /// type. Returns the SQL text followed by the skip-flag array, whose entries match by
      /// position the three parameters of prmP00WV2.
      /// </summary>
      protected Object[] conditional_P00WV2( IGxContext context ,
                                             int AV17GAMLstUsrRolPar_gxTpr_Gamroltyp ,
                                             int A1691GAMRolTyp ,
                                             short AV19OrderByOrderField ,
                                             int A1539GAMRepId ,
                                             int AV18GAMLstPar_gxTpr_Gamrepid ,
                                             long A1651GAMUsrMemRolUsrId ,
                                             long AV17GAMLstUsrRolPar_gxTpr_Gamusrid )
      {
         String sWhereString = "";
         String scmdbuf;
         // Index 0 is the repository id, 1 the user id and 2 the role type. A 1 marks that
         // parameter as left out of the text, and entries left at 0 are bound.
         short[] GXv_int1 = new short[3] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT T1.[GAMRepId], T2.[GAMRolTyp], T1.[GAMUsrMemRolUsrId], T1.[GAMUsrMemRolRolId], T2.[GAMRolSecPolId], T2.[GAMRolExtId], T1.[GAMUsrMemRolOrd] FROM ([GAMUSRMEMROL] T1 WITH (NOLOCK) INNER JOIN [GAMROL] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMRolId] = T1.[GAMUsrMemRolRolId])";
         sWhereString = sWhereString + " WHERE (T1.[GAMRepId] = @AV18GAMLstPar__Gamrepid and T1.[GAMUsrMemRolUsrId] = @AV17GAMLstUsrRolPar__Gamusrid)";
         if ( ! (0==AV17GAMLstUsrRolPar_gxTpr_Gamroltyp) )
         {
            sWhereString = sWhereString + " and (T2.[GAMRolTyp] = @AV17GAMLstUsrRolPar__Gamroltyp)";
         }
         else
         {
            // Role type 0 means no type filter, so the third parameter is flagged. The WHERE then
            // has two placeholders and setParameters binds two values.
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Order field 1 sorts memberships by their stored order column. Any other value sorts by
         // role id, so 0 and 2 give the same order.
         if ( AV19OrderByOrderField == 1 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[GAMRepId], T1.[GAMUsrMemRolUsrId], T1.[GAMUsrMemRolOrd]";
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[GAMRepId], T1.[GAMUsrMemRolUsrId], T1.[GAMUsrMemRolRolId]";
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the SQL for cursors 1 and 3, which read the localized rows of one role. The
      /// language filter is added only when the filter is non-blank after trailing spaces are
      /// trimmed, so an all-space filter returns every language of the role.
      /// </summary>
      protected Object[] conditional_P00WV3( IGxContext context ,
                                             String AV18GAMLstPar_gxTpr_Lngfilter ,
                                             String A1594GAMRolLngId ,
                                             int A1539GAMRepId ,
                                             int AV12GAMRol_gxTpr_Gamrolid ,
                                             int A1591GAMRolId )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int1 = new short[3] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [GAMRepId], [GAMRolLngId], [GAMRolId], [GAMRolDsc] FROM [GAMROLLNG] WITH (NOLOCK)";
         sWhereString = sWhereString + " WHERE ([GAMRepId] = @GAMRepId and [GAMRolId] = @AV12GAMRol__Gamrolid)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18GAMLstPar_gxTpr_Lngfilter)) )
         {
            sWhereString = sWhereString + " and ([GAMRolLngId] = @AV18GAMLstPar__Lngfilter)";
         }
         else
         {
            // Index 2 matches the third entry of prmP00WV3, the three-character language code,
            // which stays unbound without a filter.
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMRolId], [GAMRolLngId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the SQL for cursor 2, which lists the roles of one repository. Its flag array has
      /// two entries because this cursor declares only two parameters.
      /// </summary>
      protected Object[] conditional_P00WV4( IGxContext context ,
                                             int AV17GAMLstUsrRolPar_gxTpr_Gamroltyp ,
                                             int A1691GAMRolTyp ,
                                             int AV18GAMLstPar_gxTpr_Gamrepid ,
                                             int A1539GAMRepId )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int1 = new short[2] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [GAMRepId], [GAMRolTyp], [GAMRolId], [GAMRolSecPolId], [GAMRolExtId] FROM [GAMROL] WITH (NOLOCK)";
         sWhereString = sWhereString + " WHERE ([GAMRepId] = @AV18GAMLstPar__Gamrepid)";
         if ( ! (0==AV17GAMLstUsrRolPar_gxTpr_Gamroltyp) )
         {
            sWhereString = sWhereString + " and ([GAMRolTyp] = @AV17GAMLstUsrRolPar__Gamroltyp)";
         }
         else
         {
            // Role type 0 drops the type filter and skips the second parameter, leaving only the
            // repository id to bind.
            GXv_int1[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMRolId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Unpacks dynConstraints by position and casts each entry to the type the builder takes, so
      /// a changed order or type throws an invalid cast. Cursor 3 reuses the cursor 1 builder, and
      /// cursor 4 is absent because its SQL is written in the definition.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00WV2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (short)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] );
               case 1 :
               case 3 :
                     return conditional_P00WV3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] );
               case 2 :
                     return conditional_P00WV4(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Array index is the cursor number used in getDynamicStatement, getResults and
      /// setParameters, so this order must match their switch cases.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, created by the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WV2 ;
            // setParameters numbers the bound values in this sequence, leaving out flagged ones.
            prmP00WV2 = new Object[] {
            new Object[] {"@AV18GAMLstPar__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17GAMLstUsrRolPar__Gamusrid",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV17GAMLstUsrRolPar__Gamroltyp",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00WV3 ;
            prmP00WV3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV12GAMRol__Gamrolid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV18GAMLstPar__Lngfilter",SqlDbType.Char,3,0}
            } ;
            Object[] prmP00WV4 ;
            prmP00WV4 = new Object[] {
            new Object[] {"@AV18GAMLstPar__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17GAMLstUsrRolPar__Gamroltyp",SqlDbType.Int,9,0}
            } ;
            Object[] prmP00WV6 ;
            prmP00WV6 = new Object[] {
            new Object[] {"@AV18GAMLstPar__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV17GAMLstUsrRolPar__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV12GAMRol__Gamrolid",SqlDbType.Int,9,0}
            } ;
            // Only P00WV6 has literal SQL here, and cursors 0 to 3 are the ones
            // getDynamicStatement builds. P00WV5 uses prmP00WV3, so it shares its parameters,
            // builder, reader and binder with P00WV3.
            def= new CursorDef[] {
                new CursorDef("P00WV2", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WV2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WV3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WV3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WV4", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WV4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WV5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WV3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WV6", "SELECT [GAMProRolRolId], [GAMProRolProId], [GAMRepId] FROM [GAMPROROL] WITH (NOLOCK) WHERE [GAMRepId] = @AV18GAMLstPar__Gamrepid and [GAMProRolProId] = @AV17GAMLstUsrRolPar__Gamproid and [GAMProRolRolId] = @AV12GAMRol__Gamrolid ORDER BY [GAMRepId], [GAMProRolProId], [GAMProRolRolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WV6,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// After each nullable column, a bool buffer gets wasNull for that same column, so buffer and
      /// column indexes drift apart. For cursor 0, column 7 goes to buf[9] and its null flag to
      /// buf[10].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // Cursors 1 and 3 read the same four columns, with the language id read as a fixed
               // three-character string.
               case 1 :
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

      /// <summary>
      /// For the dynamic cursors, parms starts with the short skip flags and continues with the
      /// values in the same order. parms[k] flags parms[k+3] for cursors 0, 1 and 3, and parms[k+2]
      /// for cursor 2. sIdx counts only bound values, which keeps positions aligned with the
      /// placeholders actually present.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  // Flags 0, 0, 1 bind the repository id at position 1 and the user id at 2 and
                  // skip the role type. This matches a WHERE built without the type filter.
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  return;
               case 1 :
               case 3 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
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
                     stmt.SetParameter(sIdx, (String)parms[5]);
                  }
                  return;
               case 2 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[2]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  return;
               // P00WV6 has fixed text with three placeholders, so repository, program and role
               // are always bound at positions 1 to 3.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
