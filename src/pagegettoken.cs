/*
 * Looks up the link token of a page for a given site, page and language with one keyed cursor and
 * returns it trimmed. execute copies the three keys into fields, and initialize creates the buffer
 * arrays and the data-store provider around the helper class. executePrivate then runs cursor 0,
 * reads at most one row and closes the cursor before cleanup. The helper class defines the query,
 * binds the three keys in placeholder order and unpacks the row, including a null flag for the
 * token column. executeSubmit repeats these steps on a new instance queued on the thread pool and
 * does not wait for it.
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
   /// Reads the trimmed friendly-link token of one page in one language of one site; returns an
   /// empty string when no row matches.
   /// </summary>
   public class pagegettoken : GXProcedure
   {
      /// <summary>
      /// The standalone constructor creates and owns a context, so IsMain is true and cleanup
      /// closes its connections.
      /// </summary>
      public pagegettoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// This constructor reuses the caller's context. IsMain stays false, so the caller's
      /// connections survive cleanup.
      /// </summary>
      public pagegettoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMPagId ,
                           string aP2_NWLngId ,
                           out string aP3_NMPagToken )
      {
         // The inputs must be in these fields before executePrivate runs, because the cursor reads
         // them from here.
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = aP1_NMPagId;
         this.AV10NWLngId = aP2_NWLngId;
         this.AV11NMPagToken = "" ;
         initialize();
         executePrivate();
         aP3_NMPagToken=this.AV11NMPagToken;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMPagId ,
                                 string aP2_NWLngId ,
                                 out string aP3_NMPagToken )
      {
         pagegettoken objpagegettoken;
         objpagegettoken = new pagegettoken();
         objpagegettoken.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpagegettoken.AV9NMPagId = aP1_NMPagId;
         objpagegettoken.AV10NWLngId = aP2_NWLngId;
         objpagegettoken.AV11NMPagToken = "" ;
         objpagegettoken.initialize();
         // The queued instance holds its own copy of the inputs. Its run on the pool thread may
         // finish after this method returns.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpagegettoken.executePrivateCatch));
         aP3_NMPagToken=this.AV11NMPagToken;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // Errors on the pool thread are logged and not rethrown.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         AV11NMPagToken = "";
         /* Using cursor P06A22 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMPagId, AV10NWLngId});
         // The loop body runs at most once. If no row matches, the empty string set just above is
         // returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06A22_A46NMWebSiteId[0];
            A215NMPagId = P06A22_A215NMPagId[0];
            A38NWLngId = P06A22_A38NWLngId[0];
            A2733NMPagToken = P06A22_A2733NMPagToken[0];
            n2733NMPagToken = P06A22_n2733NMPagToken[0];
            // Trimming removes leading and trailing spaces, so a token stored as " about " comes
            // back as "about".
            AV11NMPagToken = StringUtil.Trim( A2733NMPagToken);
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

      public override void initialize( )
      {
         scmdbuf = "";
         P06A22_A46NMWebSiteId = new int[1] ;
         P06A22_A215NMPagId = new int[1] ;
         P06A22_A38NWLngId = new string[] {""} ;
         P06A22_A2733NMPagToken = new string[] {""} ;
         // The null-flag array starts false. getResults overwrites it with the wasNull result for
         // the token column on each fetch.
         P06A22_n2733NMPagToken = new bool[] {false} ;
         A38NWLngId = "";
         A2733NMPagToken = "";
         // The five arrays are registered in the order in which getResults fills buf[0] through
         // buf[4].
         pr_default = new DataStoreProvider(context, new pagegettoken__default(),
            new Object[][] {
                new Object[] {
               P06A22_A46NMWebSiteId, P06A22_A215NMPagId, P06A22_A38NWLngId, P06A22_A2733NMPagToken, P06A22_n2733NMPagToken
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMPagId ;
      private int A46NMWebSiteId ;
      private int A215NMPagId ;
      private string AV10NWLngId ;
      private string scmdbuf ;
      private string A38NWLngId ;
      private bool n2733NMPagToken ;
      private string AV11NMPagToken ;
      private string A2733NMPagToken ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06A22_A46NMWebSiteId ;
      private int[] P06A22_A215NMPagId ;
      private string[] P06A22_A38NWLngId ;
      private string[] P06A22_A2733NMPagToken ;
      private bool[] P06A22_n2733NMPagToken ;
      private string aP3_NMPagToken ;
   }

   public class pagegettoken__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06A22;
            prmP06A22 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMPagId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NWLngId",SqlDbType.Char,3,0}
            } ;
            // The three conditions cover the whole sort key, so TOP 1 returns the one matching row
            // or none.
            def= new CursorDef[] {
                new CursorDef("P06A22", "SELECT TOP 1 [NMWebSiteId], [NMPagId], [NWLngId], [NMPagToken] FROM [NMPAGELNG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV9NMPagId and [NWLngId] = @AV10NWLngId ORDER BY [NMWebSiteId], [NMPagId], [NWLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06A22,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The language id is read at its fixed length of 3, while the token is read as a
               // varchar. wasNull(4) records whether the token column was null.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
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
                  // Positions 1 to 3 follow the @ placeholders. The language id is bound with the
                  // Char(3) definition from cursorDefinitions.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}
