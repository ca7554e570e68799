/*
 * Supplies the SQL and the parameter and column wiring for two reads about web component
 * properties. Cursor 0 lists a component's properties, joined with their definitions and with the
 * component row. Cursor 1 lists the per-language values stored for one component property. The
 * text of cursor 0 is built per call by conditional_P00EM2, which also returns one flag per
 * declared parameter, and setParameters then binds only the parameters whose flag is 0.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class pnmnew005__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The properties of the component itself, or of the component it inherits from when that
      /// id is set; only those of one property group when a group is given.
      /// </summary>
      protected Object[] conditional_P00EM2( IGxContext context ,
                                             int AV29NMWebComInhPropWCId ,
                                             int AV23NMWCPropGrpId ,
                                             int A771NMWebComId ,
                                             int AV13NMWebComID ,
                                             int A1033NMWCPropGrpId ,
                                             String A1031NMPropScope ,
                                             String A1030NMPropMultiLanguage ,
                                             bool A2810NMWebComStyleApplied )
      {
         // Exactly one of the two branches below always runs and opens the clause with WHERE, so
         // the group test can append with a plain 'and'.
         String sWhereString = "";
         String scmdbuf;
         // One flag per parameter of prmP00EM2, in its order (AV13NMWebComID,
         // AV29NMWebComInhPropWCId, AV23NMWCPropGrpId); 1 means that parameter is absent from the
         // built SQL and must not be bound.
         short[] GXv_int1 = new short[3] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT T2.[NMPropTypeId], T1.[NMWebComPropId], T1.[NMWebComId], T3.[NMWebComStyleApplied], T2.[NMPropMultiLanguage], T2.[NMPropScope], T1.[NMWCPropGrpId], T2.[NMPropValueDefault], T2.[NMPropMultiValue], T1.[NMWebComPropOrd] FROM (([NMWEBCOMPONENTPROPERTY] T1 WITH (NOLOCK) INNER JOIN [NMPROPERTY] T2 WITH (NOLOCK) ON T2.[NMPropId] = T1.[NMWebComPropId]) INNER JOIN [NMWEBCOMPONENT] T3 WITH (NOLOCK) ON T3.[NMWebComId] = T1.[NMWebComId])";
         // A zero inherited-from id reads the component's own rows; otherwise only the rows of the
         // component it names are read. Example: AV29=0 and AV23=5 give WHERE (T1.[NMWebComId] =
         // @AV13NMWebComID) and (T1.[NMWCPropGrpId] = @AV23NMWCPropGrpId), with flags {0,1,0}.
         if ( (0==AV29NMWebComInhPropWCId) )
         {
            sWhereString = sWhereString + " WHERE (T1.[NMWebComId] = @AV13NMWebComID)";
            GXv_int1[1] = 1;
         }
         else
         {
            sWhereString = sWhereString + " WHERE (T1.[NMWebComId] = @AV29NMWebComInhPropWCId)";
            GXv_int1[0] = 1;
         }
         // A zero group id means no group filter, so its parameter is flagged as absent.
         if ( ! (0==AV23NMWCPropGrpId) )
         {
            sWhereString = sWhereString + " and (T1.[NMWCPropGrpId] = @AV23NMWCPropGrpId)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Rows come grouped by component and, within each component, in the stored property
         // order.
         scmdbuf = scmdbuf + " ORDER BY T1.[NMWebComId], T1.[NMWebComPropOrd]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 0 has run-time SQL; any other cursor falls back to the base class. The eight
      /// constraint values must arrive in the order and types cast here, or the casts throw.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00EM2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (bool)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The position in this array is the cursor number that getResults and setParameters receive:
      /// 0 is P00EM2 and 1 is P00EM3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static and built once on first use, so every instance shares the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EM2;
            prmP00EM2 = new Object[] {
            new Object[] {"@AV13NMWebComID",SqlDbType.Int,9,0} ,
            new Object[] {"@AV29NMWebComInhPropWCId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV23NMWCPropGrpId",SqlDbType.Int,9,0}
            };
            Object[] prmP00EM3;
            prmP00EM3 = new Object[] {
            new Object[] {"@NMWebComId",SqlDbType.Int,9,0} ,
            new Object[] {"@NMWebComPropId",SqlDbType.Char,30,0}
            };
            // P00EM2's text comes at run time from getDynamicStatement; P00EM3 is fixed and orders
            // the language rows of one component property by property number.
            def= new CursorDef[] {
                new CursorDef("P00EM2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EM2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00EM3", "SELECT [NMWebComId], [NMWebComPropId], [NMWebComPropNum], [NMWebComPropValueLng], [NWLngId] FROM [NMWEBCOMPONENTPROPERTYLNG] WITH (NOLOCK) WHERE [NMWebComId] = @NMWebComId and [NMWebComPropId] = @NMWebComPropId ORDER BY [NMWebComId], [NMWebComPropId], [NMWebComPropNum] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EM3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 10 follow the SELECT list in conditional_P00EM2; each nullable
               // column is followed by its wasNull flag, and NMWebComId (column 3) has none.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 30);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.getBool(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  return;
               // Follows the P00EM3 column list; only the language value (column 4) carries a null
               // flag.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 3);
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
               // parms[0..2] are the absence flags and parms[3..5] the matching values. sIdx
               // advances only for bound values, so positions stay contiguous: with flags {0,1,0},
               // parms[3] goes to position 1 and parms[5] to position 2.
               case 0 :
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
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  return;
               // Binds the component id and then the 30-character property id, in the order of
               // prmP00EM3.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
