/*
 * Supplies the SQL for four reads of the stored property values of one component instance on a
 * page. Cursors 0 and 3 read the plain values with their multi-language flag, cursor 1 reads the
 * per-language values in all languages, and cursor 2 reads them for one language.
 * getDynamicStatement builds each statement at run time and pairs it with one skip flag per
 * declared parameter, set by instanceFilter. setParameters then binds only the parameters whose
 * flag is 0, and getResults copies each row into the buffer layout of its cursor.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;

namespace com.jalnora.gxportal
{
   public class hgxpc011__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on the first getCursors call and shared by every instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// The instance filter of the three cursors: the style instance on the internal page when
      /// one is given, else the sector's own instance on the page.
      /// </summary>
      protected String instanceFilter( long AV88NMWebComStyleDspInstId ,
                                       short[] GXv_int )
      {
         // Flag positions follow the parameter order of every cursor here: 0 page id, 1 sector
         // instance, 2 internal page id, 3 style instance, 4 website id, plus 5 language for
         // cursor 2. A non-zero style instance skips flags 0 and 1, and zero skips flags 2 and 3.
         // The website id is in both clauses, so its flag stays 0.
         if ( ! (0==AV88NMWebComStyleDspInstId) )
         {
            GXv_int[0] = 1;
            GXv_int[1] = 1;
            return " WHERE ([NMWebSiteId] = @AV5NMWebSiteId) and ([NMPagId] = @AV87NMPagIdInternal) and ([NMPagInstId] = @AV88NMWebComStyleDspInstId)";
         }
         GXv_int[2] = 1;
         GXv_int[3] = 1;
         // Either branch opens with WHERE, so conditional_H003C4 can append its language test with
         // "and".
         return " WHERE ([NMWebSiteId] = @AV5NMWebSiteId) and ([NMPagId] = @AV7NMPagId) and ([NMPagInstId] = @AV41NMSectDspInstId)";
      }

      /// <summary>
      /// Reads the plain property values of the chosen instance together with each row's
      /// multi-language flag.
      /// </summary>
      protected Object[] conditional_H003C2( IGxContext context ,
                                             int AV7NMPagId ,
                                             int AV87NMPagIdInternal ,
                                             long AV41NMSectDspInstId ,
                                             long AV88NMWebComStyleDspInstId ,
                                             int A215NMPagId ,
                                             long A921NMPagInstId ,
                                             int A46NMWebSiteId ,
                                             int AV5NMWebSiteId ,
                                             String A925NMInstPropMultiLng )
      {
         String scmdbuf;
         // One flag per declared parameter; the entries left at 0 are the ones bound.
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [NMInstPropMultiLng], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropId], [NMInstPropValue] FROM [NMPAGEINSTWCPROPERTY] WITH (NOLOCK)";
         scmdbuf = scmdbuf + instanceFilter( AV88NMWebComStyleDspInstId, GXv_int1);
         scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId]";
         // The returned pair holds the statement text first and the flag array second.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_H003C5( IGxContext context ,
                                             int AV7NMPagId ,
                                             int AV87NMPagIdInternal ,
                                             long AV41NMSectDspInstId ,
                                             long AV88NMWebComStyleDspInstId ,
                                             int A215NMPagId ,
                                             long A921NMPagInstId ,
                                             int A46NMWebSiteId ,
                                             int AV5NMWebSiteId ,
                                             String A925NMInstPropMultiLng )
      {
         String scmdbuf;
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         // Builds the same statement and flags as conditional_H003C2. It is reached through cursor
         // 3, which also shares cursor 0's parameter list, buffer layout and binding.
         scmdbuf = "SELECT [NMInstPropMultiLng], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropId], [NMInstPropValue] FROM [NMPAGEINSTWCPROPERTY] WITH (NOLOCK)";
         scmdbuf = scmdbuf + instanceFilter( AV88NMWebComStyleDspInstId, GXv_int1);
         scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Reads the per-language values of the chosen instance for the one language passed as
      /// AV9NWLngId.
      /// </summary>
      protected Object[] conditional_H003C4( IGxContext context ,
                                             int AV7NMPagId ,
                                             int AV87NMPagIdInternal ,
                                             long AV41NMSectDspInstId ,
                                             long AV88NMWebComStyleDspInstId ,
                                             int A215NMPagId ,
                                             long A921NMPagInstId ,
                                             int A46NMWebSiteId ,
                                             int AV5NMWebSiteId ,
                                             String A38NWLngId ,
                                             String AV9NWLngId )
      {
         String scmdbuf;
         // Six flags, because this cursor declares the language as well. Flag 5 is never set, so
         // the language is always bound.
         short[] GXv_int1 = new short[6] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [NWLngId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropId], [NMInstPropValueLng] FROM [NMPAGEINSTWCPROPERTYLNG] WITH (NOLOCK)";
         scmdbuf = scmdbuf + instanceFilter( AV88NMWebComStyleDspInstId, GXv_int1);
         // Narrows the rows to a single language; the ORDER BY still groups them by instance.
         scmdbuf = scmdbuf + " and ([NWLngId] = @AV9NWLngId)";
         scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Reads the per-language values of the chosen instance in every language.
      /// </summary>
      protected Object[] conditional_H003C3( IGxContext context ,
                                             int AV7NMPagId ,
                                             int AV87NMPagIdInternal ,
                                             long AV41NMSectDspInstId ,
                                             long AV88NMWebComStyleDspInstId ,
                                             int A215NMPagId ,
                                             long A921NMPagInstId ,
                                             int A46NMWebSiteId ,
                                             int AV5NMWebSiteId ,
                                             String A38NWLngId )
      {
         String scmdbuf;
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [NWLngId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropId], [NMInstPropValueLng] FROM [NMPAGEINSTWCPROPERTYLNG] WITH (NOLOCK)";
         scmdbuf = scmdbuf + instanceFilter( AV88NMWebComStyleDspInstId, GXv_int1);
         // With no language filter, ordering by NWLngId last keeps each instance's rows together,
         // sorted by language.
         scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NWLngId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Cursor 1 maps to conditional_H003C3 and cursor 2 to conditional_H003C4. This follows
         // the definition order in cursorDefinitions, not the order of the builders in this class.
         // Only case 2 reads dynConstraints[9], the language id.
         switch ( cursor )
         {
               case 0 :
                     return conditional_H003C2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] );
               case 1 :
                     return conditional_H003C3(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] );
               case 2 :
                     return conditional_H003C4(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] );
               case 3 :
                     return conditional_H003C5(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] );
         }
         // Any other cursor number is handled by the base class.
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
         ,new ForEachCursor(def[3])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH003C2;
            // This order fixes the flag indexes that instanceFilter sets and setParameters tests.
            prmH003C2 = new Object[] {
            new Object[] {"@AV7NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV41NMSectDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV87NMPagIdInternal",SqlDbType.Int,6,0} ,
            new Object[] {"@AV88NMWebComStyleDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV5NMWebSiteId",SqlDbType.Int,6,0}
            } ;
            Object[] prmH003C3;
            prmH003C3 = new Object[] {
            new Object[] {"@AV7NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV41NMSectDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV87NMPagIdInternal",SqlDbType.Int,6,0} ,
            new Object[] {"@AV88NMWebComStyleDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV5NMWebSiteId",SqlDbType.Int,6,0}
            } ;
            Object[] prmH003C4;
            // The language is declared last, after the five shared parameters, which gives cursor
            // 2 its sixth flag.
            prmH003C4 = new Object[] {
            new Object[] {"@AV7NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV41NMSectDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV87NMPagIdInternal",SqlDbType.Int,6,0} ,
            new Object[] {"@AV88NMWebComStyleDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV5NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NWLngId",SqlDbType.Char,3,0}
            } ;
            Object[] prmH003C5;
            prmH003C5 = new Object[] {
            new Object[] {"@AV7NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV41NMSectDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV87NMPagIdInternal",SqlDbType.Int,6,0} ,
            new Object[] {"@AV88NMWebComStyleDspInstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV5NMWebSiteId",SqlDbType.Int,6,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("H003C2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003C2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H003C3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003C3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H003C4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003C4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H003C5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003C5,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               // Cursors 0 and 3 select the same columns. After column 1, the buf indexes run one
               // ahead of the column numbers, because buf[1] holds the null flag of the
               // multi-language column; buf[7] is the null flag of the value.
               case 3 :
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
               // Per-language layout: language read as 3 characters, then the instance, page and
               // website ids, the property id as 30 characters, and the value with its null flag
               // in buf[6].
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
               case 1 :
               case 3 :
                  // parms holds the five skip flags first, then the values.
                  sIdx = 0;
                  // sIdx counts only the bound parameters, so the numbering has no gaps. Example
                  // with no style instance (0): the flags are 0,0,1,1,0. The page id and sector
                  // instance are bound as 1 and 2, parms[7] and parms[8] are skipped, and the
                  // website id is bound as 3.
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
                     // Flag 4 is never set, so the website id is always bound.
                     stmt.SetParameter(sIdx, (int)parms[9]);
                  }
                  return;
               case 2 :
                  // Six skip flags, then the values.
                  sIdx = 0;
                  // Values start at parms[6] here, one place later than in the other cursors,
                  // since six flags precede them.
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
                     // The language in parms[11] is always bound, because nothing sets flag 5.
                     stmt.SetParameter(sIdx, (String)parms[11]);
                  }
                  return;
         }
      }

   }

}
