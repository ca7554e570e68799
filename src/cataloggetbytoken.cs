/*
 * Finds which catalog of a site owns a given token in its language rows. It returns the catalog id
 * and, when the caller passed no language, the language of the matching row. execute copies the
 * inputs and calls initialize; executePrivate then hands the constraint values to dynParam, runs
 * the cursor, reads the first row and calls cleanup. cataloggetbytoken__default builds the SQL for
 * each call in conditional_P06P12: it adds the language filter only for a non-blank language, and
 * the flag array it returns tells setParameters which values to bind. The catalog id stays 0 when
 * no row matches.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Finds the catalog entry of a site whose language row has the given token; 0 when none has
   /// it. A blank language matches any language, and the language of the row found is returned.
   /// </summary>
   public class cataloggetbytoken : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections afterwards.
      /// </summary>
      public cataloggetbytoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public cataloggetbytoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP1_NWLngId is passed by ref: a blank value on input can come back filled with the
      /// language of the matching row, and a non-blank value comes back unchanged.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           ref string aP1_NWLngId ,
                           string aP2_NMCtlgToken ,
                           out int aP3_NMCtlgId )
      {
         this.AV10NMWebSiteId = aP0_NMWebSiteId;
         this.AV11NWLngId = aP1_NWLngId;
         this.AV9NMCtlgToken = aP2_NMCtlgToken;
         this.AV8NMCtlgId = 0 ;
         // initialize builds pr_default and the buffer arrays, so it must come before
         // executePrivate.
         initialize();
         executePrivate();
         aP1_NWLngId=this.AV11NWLngId;
         aP3_NMCtlgId=this.AV8NMCtlgId;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 ref string aP1_NWLngId ,
                                 string aP2_NMCtlgToken ,
                                 out int aP3_NMCtlgId )
      {
         cataloggetbytoken objcataloggetbytoken;
         objcataloggetbytoken = new cataloggetbytoken();
         objcataloggetbytoken.AV10NMWebSiteId = aP0_NMWebSiteId;
         objcataloggetbytoken.AV11NWLngId = aP1_NWLngId;
         objcataloggetbytoken.AV9NMCtlgToken = aP2_NMCtlgToken;
         objcataloggetbytoken.AV8NMCtlgId = 0 ;
         objcataloggetbytoken.initialize();
         // Queues the lookup on a thread-pool thread, and executePrivateCatch logs any exception
         // to the event log.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objcataloggetbytoken.executePrivateCatch));
         aP1_NWLngId=objcataloggetbytoken.AV11NWLngId;
         aP3_NMCtlgId=this.AV8NMCtlgId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         // Reset so that no match yields catalog id 0.
         AV8NMCtlgId = 0 ;
         /* Using cursor P06P12 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV11NWLngId ,
                                              A38NWLngId ,
                                              A2735NMCtlgToken ,
                                              AV9NMCtlgToken ,
                                              AV10NMWebSiteId ,
                                              A46NMWebSiteId } ,
                                              new int[]{
                                              7, 7, 10, 7, 3, 3
                                              }
         });
         // Bind values in the order site, token, language; setParameters skips the language value
         // when its flag shows the WHERE clause has no language condition.
         pr_default.execute(0, new Object[] {AV10NMWebSiteId, AV9NMCtlgToken, AV11NWLngId});
         // The SQL has no TOP 1, so only the break keeps the read to the first row in ORDER BY
         // order.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2735NMCtlgToken = P06P12_A2735NMCtlgToken[0];
            n2735NMCtlgToken = P06P12_n2735NMCtlgToken[0];
            A38NWLngId = P06P12_A38NWLngId[0];
            A46NMWebSiteId = P06P12_A46NMWebSiteId[0];
            A274NMCtlgId = P06P12_A274NMCtlgId[0];
            AV8NMCtlgId = A274NMCtlgId;
            // RTrim makes an all-blank language count as empty. Example: token 'news' on site 1,
            // with rows (catalog 7, 'eng') and (catalog 5, 'spa') and a blank language, returns
            // catalog 5 and 'spa', because rows come ordered by catalog id.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11NWLngId)) )
            {
               AV11NWLngId = A38NWLngId;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes the cursor before cleanup may close the connections.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         A38NWLngId = "";
         A2735NMCtlgToken = "";
         P06P12_A2735NMCtlgToken = new String[] {""} ;
         P06P12_n2735NMCtlgToken = new bool[] {false} ;
         P06P12_A38NWLngId = new String[] {""} ;
         P06P12_A46NMWebSiteId = new int[1] ;
         P06P12_A274NMCtlgId = new int[1] ;
         // The buffer order (token, null flag, language, site, catalog) must match the buf indexes
         // that getResults fills.
         pr_default = new DataStoreProvider(context, new cataloggetbytoken__default(),
            new Object[][] {
                new Object[] {
               P06P12_A2735NMCtlgToken, P06P12_n2735NMCtlgToken, P06P12_A38NWLngId, P06P12_A46NMWebSiteId, P06P12_A274NMCtlgId
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private int AV10NMWebSiteId ;
      private int AV8NMCtlgId ;
      private int A46NMWebSiteId ;
      private int A274NMCtlgId ;
      private String AV11NWLngId ;
      private String scmdbuf ;
      private String A38NWLngId ;
      private bool n2735NMCtlgToken ;
      private String AV9NMCtlgToken ;
      private String A2735NMCtlgToken ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P06P12_A2735NMCtlgToken ;
      private bool[] P06P12_n2735NMCtlgToken ;
      private String[] P06P12_A38NWLngId ;
      private int[] P06P12_A46NMWebSiteId ;
      private int[] P06P12_A274NMCtlgId ;
      private String aP1_NWLngId ;
      private int aP3_NMCtlgId ;
   }

   /// <summary>
   /// Cursor helper for cataloggetbytoken, whose SQL text is put together for each execution in
   /// conditional_P06P12.
   /// </summary>
   public class cataloggetbytoken__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once on the first getCursors call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns a two-element array: the SQL text, and one flag per bind parameter in SQL order
      /// (site, token, language), where 1 marks a parameter that is left out of the statement.
      /// </summary>
      protected Object[] conditional_P06P12( IGxContext context ,
                                             String AV11NWLngId ,
                                             String A38NWLngId ,
                                             String A2735NMCtlgToken ,
                                             String AV9NMCtlgToken ,
                                             int AV10NMWebSiteId ,
                                             int A46NMWebSiteId )
      {
         String sWhereString = "";
         String scmdbuf;
         // All flags start at 0, so site and token are always bound; only the language flag can
         // change.
         short[] GXv_int2 = new short[3] ;
         Object[] GXv_Object3 = new Object[2] ;
         scmdbuf = "SELECT [NMCtlgToken], [NWLngId], [NMWebSiteId], [NMCtlgId] FROM [NMCATALOGLNG] WITH (NOLOCK)";
         sWhereString = sWhereString + " WHERE ([NMWebSiteId] = @AV10NMWebSiteId)";
         sWhereString = sWhereString + " and ([NMCtlgToken] = @AV9NMCtlgToken)";
         // Example: language 'eng' adds a third condition on [NWLngId]. A blank language stops
         // after the token condition, so a row in any language can match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11NWLngId))) )
         {
            sWhereString = sWhereString + " and ([NWLngId] = @AV11NWLngId)";
         }
         else
         {
            GXv_int2[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // This ordering decides which row executePrivate keeps when several rows match.
         scmdbuf = scmdbuf + " ORDER BY [NMWebSiteId], [NMCtlgId], [NWLngId]";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Unpacks the dynParam constraints by position, in the order executePrivate
                     // packed them.
                     return conditional_P06P12(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
         }
         // Any other cursor number falls back to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06P12;
            // The parameter order matches the SQL placeholders (site, token, language); the token
            // is VarChar and the language is Char(3).
            prmP06P12 = new Object[] {
            new Object[] {"@AV10NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMCtlgToken",SqlDbType.VarChar,400,150} ,
            new Object[] {"@AV11NWLngId",SqlDbType.Char,3,0}
            } ;
            // The second argument is the word scmdbuf rather than a query; the query for this
            // cursor is built in conditional_P06P12.
            def= new CursorDef[] {
                new CursorDef("P06P12", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06P12,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 gives the token and its null flag, then come the language as 3
               // characters, the site and the catalog id, filling the buffers in initialize's
               // order.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(3) ;
                  ((int[]) buf[4])[0] = rslt.getInt(4) ;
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
                  // sIdx counts only the parameters that are bound, so positions stay consecutive:
                  // with a blank language, site and token take positions 1 and 2 and nothing is
                  // bound for the language.
                  sIdx = 0;
                  // parms[0] to parms[2] hold the flags from conditional_P06P12, and parms[3] to
                  // parms[5] hold the site, token and language values; a value is bound only when
                  // its flag is 0.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[5]);
                  }
                  return;
         }
      }

   }

}
