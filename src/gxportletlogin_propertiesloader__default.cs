/*
 * Supplies the SQL for three reads of the stored property values of one component instance on a
 * page. Cursor 0 reads the plain values with their multi-language flag, cursor 1 reads the
 * per-language values for one language, and cursor 2 reads them for every language.
 * getDynamicStatement builds each statement at run time and returns it with an array of skip
 * flags, one per declared parameter. instanceFilter picks the page and instance named in the WHERE
 * clause and marks the parameters it leaves out. setParameters then binds only the parameters
 * whose flag is 0, and getResults copies each fetched row into the buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class gxportletlogin_propertiesloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on the first getCursors call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// The instance filter of the three cursors: the style instance on the internal page when
      /// one is given, else the sector's own instance on the page.
      /// </summary>
      protected String instanceFilter( long AV13NMWebComStyleDspInstId ,
                                       short[] GXv_int )
      {
         // Flag indexes follow the declared parameter order: 0 page id, 1 sector instance, 2
         // internal page id, 3 style instance, 4 website id and, for cursor 1 only, 5 language.
         // Any non-zero style instance, negative included, sets flags 0 and 1, so the page id and
         // sector instance are left unbound. Zero sets flags 2 and 3 instead. Flag 4 is never set,
         // because the website id appears in both clauses.
         if ( ! (0==AV13NMWebComStyleDspInstId) )
         {
            GXv_int[0] = 1;
            GXv_int[1] = 1;
            return " WHERE ([NMWebSiteId] = @AV8NMWebSiteId) and ([NMPagId] = @AV14NMPagIdInternal) and ([NMPagInstId] = @AV13NMWebComStyleDspInstId)";
         }
         GXv_int[2] = 1;
         GXv_int[3] = 1;
         // Both branches return a clause that opens with WHERE, so a builder can append further
         // conditions with "and".
         return " WHERE ([NMWebSiteId] = @AV8NMWebSiteId) and ([NMPagId] = @AV9NMPagId) and ([NMPagInstId] = @AV10NMSectDspInstId)";
      }

      /// <summary>
      /// Reads the plain property values of the chosen instance, each with its multi-language flag.
      /// </summary>
      protected Object[] conditional_P02KY2( IGxContext context ,
                                             int AV9NMPagId ,
                                             int AV14NMPagIdInternal ,
                                             long AV10NMSectDspInstId ,
                                             long AV13NMWebComStyleDspInstId ,
                                             int A215NMPagId ,
                                             long A921NMPagInstId ,
                                             int A46NMWebSiteId ,
                                             int AV8NMWebSiteId ,
                                             String A925NMInstPropMultiLng )
      {
         String scmdbuf;
         // Five flags, one per declared parameter of this cursor; the entries left at 0 are the
         // ones setParameters binds.
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [NMInstPropMultiLng], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropId], [NMInstPropValue] FROM [NMPAGEINSTWCPROPERTY] WITH (NOLOCK)";
         scmdbuf = scmdbuf + instanceFilter( AV13NMWebComStyleDspInstId, GXv_int1);
         scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId]";
         // Element 0 is the statement text and element 1 the flag array; getDynamicStatement hands
         // this pair back unchanged.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Reads the per-language property values of the chosen instance for the single language
      /// AV11NWLngId.
      /// </summary>
      protected Object[] conditional_P02KY3( IGxContext context ,
                                             int AV9NMPagId ,
                                             int AV14NMPagIdInternal ,
                                             long AV10NMSectDspInstId ,
                                             long AV13NMWebComStyleDspInstId ,
                                             int A215NMPagId ,
                                             long A921NMPagInstId ,
                                             int A46NMWebSiteId ,
                                             int AV8NMWebSiteId ,
                                             String A38NWLngId ,
                                             String AV11NWLngId )
      {
         String scmdbuf;
         // Six flags, because this cursor also declares the language. Flag 5 is never set, so the
         // language is always bound.
         short[] GXv_int1 = new short[6] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [NWLngId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropId], [NMInstPropValueLng] FROM [NMPAGEINSTWCPROPERTYLNG] WITH (NOLOCK)";
         scmdbuf = scmdbuf + instanceFilter( AV13NMWebComStyleDspInstId, GXv_int1);
         // Appended straight after the instance filter, which always ends with its WHERE
         // conditions, so this narrows the rows to one language.
         scmdbuf = scmdbuf + " and ([NWLngId] = @AV11NWLngId)";
         scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Reads the per-language property values of the chosen instance in every language.
      /// </summary>
      protected Object[] conditional_P02KY4( IGxContext context ,
                                             int AV9NMPagId ,
                                             int AV14NMPagIdInternal ,
                                             long AV10NMSectDspInstId ,
                                             long AV13NMWebComStyleDspInstId ,
                                             int A215NMPagId ,
                                             long A921NMPagInstId ,
                                             int A46NMWebSiteId ,
                                             int AV8NMWebSiteId ,
                                             String A38NWLngId )
      {
         String scmdbuf;
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [NWLngId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropId], [NMInstPropValueLng] FROM [NMPAGEINSTWCPROPERTYLNG] WITH (NOLOCK)";
         scmdbuf = scmdbuf + instanceFilter( AV13NMWebComStyleDspInstId, GXv_int1);
         // There is no language filter here; ordering by NWLngId last keeps each instance's rows
         // grouped by language.
         scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NWLngId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // The cursor number picks the builder. The casts follow each builder's parameter list, so
         // dynConstraints[3] must be the style instance id that instanceFilter tests, and only
         // cursor 1 reads a tenth entry, the language.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P02KY2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] );
               case 1 :
                     return conditional_P02KY3(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] );
               case 2 :
                     return conditional_P02KY4(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] );
         }
         // Cursor numbers without a builder here are handled by the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position is the cursor number used by getDynamicStatement, getResults and
         // setParameters.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02KY2;
            // This order fixes the flag indexes that instanceFilter sets and setParameters tests.
            prmP02KY2 = new Object[] {
            new Object[] {"@AV9NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NMSectDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV14NMPagIdInternal",SqlDbType.Int,6,0} ,
            new Object[] {"@AV13NMWebComStyleDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
            } ;
            Object[] prmP02KY3;
            // The same five parameters plus the language at the end, which is why cursor 1 carries
            // six flags.
            prmP02KY3 = new Object[] {
            new Object[] {"@AV9NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NMSectDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV14NMPagIdInternal",SqlDbType.Int,6,0} ,
            new Object[] {"@AV13NMWebComStyleDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV11NWLngId",SqlDbType.Char,3,0}
            } ;
            Object[] prmP02KY4;
            prmP02KY4 = new Object[] {
            new Object[] {"@AV9NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NMSectDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV14NMPagIdInternal",SqlDbType.Int,6,0} ,
            new Object[] {"@AV13NMWebComStyleDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P02KY2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02KY2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P02KY3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02KY3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P02KY4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02KY4,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // After column 1, the buf indexes run one ahead of the column numbers, because
               // buf[1] holds the null flag of the multi-language column. buf[7] is the null flag
               // of the value read from column 6.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2) ;
                  ((int[]) buf[3])[0] = rslt.getInt(3) ;
                  ((int[]) buf[4])[0] = rslt.getInt(4) ;
                  ((String[]) buf[5])[0] = rslt.getString(5, 30) ;
                  ((String[]) buf[6])[0] = rslt.getVarchar(6) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               case 1 :
               // Cursors 1 and 2 select the same columns, so they share one layout: language as 3
               // characters, the three ids, the property id as 30 characters, then the value with
               // its null flag.
               case 2 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 3) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((String[]) buf[4])[0] = rslt.getString(5, 30) ;
                  ((String[]) buf[5])[0] = rslt.getVarchar(6) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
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
               case 2 :
                  // parms holds the five skip flags first, then the values.
                  sIdx = 0;
                  // sIdx counts only the parameters actually bound, so the indexes stay
                  // consecutive. Example with style instance 7: the flags are 1,1,0,0,0, so
                  // parms[5] and parms[6] are skipped. The internal page id, the style instance
                  // and the website id are then bound as 1, 2 and 3.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[6]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[7]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[8]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // The website id in parms[9] is bound every time, because instanceFilter
                     // never sets flag 4.
                     stmt.SetParameter(sIdx, (int)parms[9]);
                  }
                  return;
               case 1 :
                  // Six skip flags, then the values.
                  sIdx = 0;
                  // The values sit at parms[6] to parms[11], one place later than in cursors 0 and
                  // 2, because six flags come before them.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[6]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[7]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[8]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[9]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[10]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // The language in parms[11] is always bound, since nothing sets flag 5.
                     stmt.SetParameter(sIdx, (String)parms[11]);
                  }
                  return;
         }
      }

   }

}
