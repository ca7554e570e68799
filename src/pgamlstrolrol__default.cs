/*
 * Supplies the SQL, parameter bindings and row readers for three read-only cursors over role
 * tables. The first lists child roles of a parent role joined with each child's GAMROL row, the
 * second reads the per-language rows of one role, and the third looks up a GAMPROROL row by
 * repository, Gamproid value and role id. A data store provider gets the cursor list from
 * getCursors and the text of the language cursor from getDynamicStatement, binds values through
 * setParameters and copies each fetched row into buffers through getResults. Cursor positions 0, 1
 * and 2 mean the same cursor in every method, so changing one means changing all four.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace com.jalnora.gxportal {
   public class pgamlstrolrol__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P00WW3( IGxContext context ,
                                             String AV13GAMLstPar_gxTpr_Lngfilter ,
                                             String A1594GAMRolLngId ,
                                             int A1539GAMRepId ,
                                             int AV9GAMRol_gxTpr_Gamrolid ,
                                             int A1591GAMRolId )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int1 = new short[3] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [GAMRepId], [GAMRolLngId], [GAMRolId], [GAMRolDsc] FROM [GAMROLLNG] WITH (NOLOCK)";
         sWhereString = sWhereString + " WHERE ([GAMRepId] = @GAMRepId and [GAMRolId] = @AV9GAMRol__Gamrolid)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMLstPar_gxTpr_Lngfilter)) )
         {
            sWhereString = sWhereString + " and ([GAMRolLngId] = @AV13GAMLstPar__Lngfilter)";
         }
         else
         {
            // Marks the third parameter as skipped, because its placeholder does not appear in the
            // SQL text when there is no filter.
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [GAMRepId], [GAMRolId], [GAMRolLngId]";
         // Position 0 of the result holds the finished SQL text and position 1 holds the skip
         // flags.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 1 has its text built at run time. Its constraint values are cast in the order
      /// and to the types of conditional_P00WW3's parameters (string, string, int, int, int), so a
      /// caller passing them in any other order or type makes the casts fail.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00WW3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// The definitions are static, built on first use and then shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WW2 ;
            prmP00WW2 = new Object[] {
            new Object[] {"@AV13GAMLstPar__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV14GAMLstRolRolPar__Gamrolid",SqlDbType.Int,9,0}
            } ;
            // The language cursor's list keeps all three entries even when the filter is empty,
            // and the skip flags decide which of them are actually bound.
            Object[] prmP00WW3 ;
            prmP00WW3 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMRol__Gamrolid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13GAMLstPar__Lngfilter",SqlDbType.Char,3,0}
            } ;
            Object[] prmP00WW4 ;
            prmP00WW4 = new Object[] {
            new Object[] {"@AV13GAMLstPar__Gamrepid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV14GAMLstRolRolPar__Gamproid",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMRol__Gamrolid",SqlDbType.Int,9,0}
            } ;
            // Positions in this array are the cursor numbers used by getResults and setParameters.
            // The two list cursors carry 100 after their parameter list, while P00WW4 carries 1
            // and is read for a single row.
            def= new CursorDef[] {
                new CursorDef("P00WW2", "SELECT T1.[GAMRepId], T1.[GAMRolMemRolParRolId], T1.[GAMRolMemRolChlRolId], T2.[GAMRolSecPolId], T2.[GAMRolTyp] FROM ([GAMROLMEMROL] T1 WITH (NOLOCK) INNER JOIN [GAMROL] T2 WITH (NOLOCK) ON T2.[GAMRepId] = T1.[GAMRepId] AND T2.[GAMRolId] = T1.[GAMRolMemRolChlRolId]) WHERE T1.[GAMRepId] = @AV13GAMLstPar__Gamrepid and T1.[GAMRolMemRolParRolId] = @AV14GAMLstRolRolPar__Gamrolid ORDER BY T1.[GAMRepId], T1.[GAMRolMemRolParRolId], T1.[GAMRolMemRolChlRolId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WW2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WW3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WW3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00WW4", "SELECT [GAMProRolRolId], [GAMProRolProId], [GAMRepId] FROM [GAMPROROL] WITH (NOLOCK) WHERE [GAMRepId] = @AV13GAMLstPar__Gamrepid and [GAMProRolProId] = @AV14GAMLstRolRolPar__Gamproid and [GAMProRolRolId] = @AV9GAMRol__Gamrolid ORDER BY [GAMRepId], [GAMProRolProId], [GAMProRolRolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WW4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case writes column values into element 0 of the caller's buffer arrays, in SELECT
         // order. Null flags take their own slot right after the column they describe, so buffer
         // indexes drift from column numbers: in case 0, column 4 goes to buf[3], its null flag to
         // buf[4], and column 5 to buf[5].
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               // The language id is read as a fixed 3-character string, the same size as the
               // Char(3) filter parameter. The description is nullable and has its null flag in
               // buf[4].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 3);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  // Entries 0 to 2 of parms are the skip flags and entries 3 to 5 are the matching
                  // values. sIdx counts only the parameters that are bound, so they stay numbered
                  // 1, 2, 3 without gaps.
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
                  // P00WW4 binds repository, Gamproid and role id by position, in the order their
                  // @ names appear in its SQL.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
