/*
 * Reads the page-instance property row whose property id is 'styleinstance' for one web site, page
 * and page instance, and returns its value as a number inside a StyleInstancesSDT. execute runs
 * the lookup on the caller's context. executeSubmit runs it on a thread-pool thread with a new
 * context. Both paths set the three key fields, create the result object and call initialize
 * before executePrivate. executePrivate opens the single cursor defined by the helper class,
 * copies at most one row and calls cleanup.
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
   /// Gives the style instance a page sector's portlet instance uses: the instance on the site's
   /// internal page named by its "styleinstance" property. Page instance 0 when it names none, and
   /// the portlet then keeps its own properties.
   /// </summary>
   public class pagesectorgetstyleinstanceid : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and it sets
      /// IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public pagesectorgetstyleinstanceid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Constructor for calls inside an existing context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pagesectorgetstyleinstanceid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output is read only after executePrivate has run. executePrivate replaces the object
      /// created here with a new one, so the caller receives the object the query filled.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMPagId ,
                           long aP2_NMSectDspInstId ,
                           out SdtStyleInstancesSDT aP3_StyleInstancesSDT )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = aP1_NMPagId;
         this.AV10NMSectDspInstId = aP2_NMSectDspInstId;
         this.AV11StyleInstancesSDT = new SdtStyleInstancesSDT(context) ;
         initialize();
         executePrivate();
         aP3_StyleInstancesSDT=this.AV11StyleInstancesSDT;
      }

      /// <summary>
      /// Works on a new instance built with the parameterless constructor, so the worker has its
      /// own context and closes its own connections. The method returns without waiting for the
      /// queued work.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMPagId ,
                                 long aP2_NMSectDspInstId ,
                                 out SdtStyleInstancesSDT aP3_StyleInstancesSDT )
      {
         pagesectorgetstyleinstanceid objpagesectorgetstyleinstanceid;
         objpagesectorgetstyleinstanceid = new pagesectorgetstyleinstanceid();
         objpagesectorgetstyleinstanceid.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpagesectorgetstyleinstanceid.AV9NMPagId = aP1_NMPagId;
         objpagesectorgetstyleinstanceid.AV10NMSectDspInstId = aP2_NMSectDspInstId;
         objpagesectorgetstyleinstanceid.AV11StyleInstancesSDT = new SdtStyleInstancesSDT(context) ;
         objpagesectorgetstyleinstanceid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpagesectorgetstyleinstanceid.executePrivateCatch));
         aP3_StyleInstancesSDT=this.AV11StyleInstancesSDT;
      }

      /// <summary>
      /// Thread-pool entry point. Exceptions are written to the event log under a fixed source
      /// name, because an unhandled exception on a pool thread would end the process.
      /// </summary>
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
         // Creates a new result object on each run. When no row matches, Nmpaginstid keeps the
         // value this new object starts with.
         AV11StyleInstancesSDT = new SdtStyleInstancesSDT(context);
         /* Using cursor P06M12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMPagId, AV10NMSectDspInstId});
         // The body runs at most once: the query has TOP 1 and the loop breaks after the first
         // row. A status of 101 before any row skips the body.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06M12_A46NMWebSiteId[0];
            A215NMPagId = P06M12_A215NMPagId[0];
            A921NMPagInstId = P06M12_A921NMPagInstId[0];
            A923NMInstPropId = P06M12_A923NMInstPropId[0];
            A924NMInstPropValue = P06M12_A924NMInstPropValue[0];
            n924NMInstPropValue = P06M12_n924NMInstPropValue[0];
            // The stored text is trimmed and parsed with '.' as the decimal separator, then cast
            // to long. For example, " 42 " gives 42, and "12.7" gives 12 because the cast drops
            // the fraction.
            AV11StyleInstancesSDT.gxTpr_Nmpaginstid = (long)(NumberUtil.Val( StringUtil.Trim( A924NMInstPropValue), "."));
            /* Exiting from a For First loop. */
            if (true) break;
         }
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

      /// <summary>
      /// Must run before executePrivate. It allocates the one-element arrays and hands them to the
      /// DataStoreProvider in the same order that getResults fills buf[0] to buf[5].
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P06M12_A46NMWebSiteId = new int[1] ;
         P06M12_A215NMPagId = new int[1] ;
         P06M12_A921NMPagInstId = new long[1] ;
         P06M12_A923NMInstPropId = new string[] {""} ;
         P06M12_A924NMInstPropValue = new string[] {""} ;
         P06M12_n924NMInstPropValue = new bool[] {false} ;
         A923NMInstPropId = "";
         A924NMInstPropValue = "";
         pr_default = new DataStoreProvider(context, new pagesectorgetstyleinstanceid__default(),
            new Object[][] {
                new Object[] {
               P06M12_A46NMWebSiteId, P06M12_A215NMPagId, P06M12_A921NMPagInstId, P06M12_A923NMInstPropId, P06M12_A924NMInstPropValue, P06M12_n924NMInstPropValue
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMPagId ;
      private int A46NMWebSiteId ;
      private int A215NMPagId ;
      private long AV10NMSectDspInstId ;
      private long A921NMPagInstId ;
      private string scmdbuf ;
      private string A923NMInstPropId ;
      private bool n924NMInstPropValue ;
      private string A924NMInstPropValue ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06M12_A46NMWebSiteId ;
      private int[] P06M12_A215NMPagId ;
      private long[] P06M12_A921NMPagInstId ;
      private string[] P06M12_A923NMInstPropId ;
      private string[] P06M12_A924NMInstPropValue ;
      private bool[] P06M12_n924NMInstPropValue ;
      private SdtStyleInstancesSDT aP3_StyleInstancesSDT ;
      private SdtStyleInstancesSDT AV11StyleInstancesSDT ;
   }

   /// <summary>
   /// Cursor helper for the lookup above. It holds the single SELECT and moves parameters and
   /// result columns between the statement and the provider's buffers.
   /// </summary>
   public class pagesectorgetstyleinstanceid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The field is static, so cursorDefinitions builds it once on first use and every instance
      /// shares it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06M12;
            prmP06M12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NMSectDspInstId",SqlDbType.Decimal,10,0}
            } ;
            // The section display instance id is compared with the NMPagInstId column. The
            // property id is fixed in the SQL text, so only the three ids change between calls.
            def= new CursorDef[] {
                new CursorDef("P06M12", "SELECT TOP 1 [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NMInstPropValue] FROM [NMPAGEINSTWCPROPERTY] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV9NMPagId and [NMPagInstId] = @AV10NMSectDspInstId) AND ([NMInstPropId] = 'styleinstance') ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06M12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 5 fill buf[0] to buf[4] in SELECT order. The property id is read as
               // a fixed-width 40-character string, and buf[5] records whether the value column
               // was NULL.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
                  ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Positions follow the declared parameters: site id, page id, page instance id.
                  // The last parameter is declared Decimal(10,0) but is bound from a long.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
         }
      }

   }

}
