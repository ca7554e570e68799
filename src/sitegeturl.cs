/*
 * Fills in the domain and the web-pages address of one site from its site row. execute copies the
 * three by-reference arguments into fields, and initialize builds a provider over five one-element
 * buffers. executePrivate runs the single cursor, copies the two text columns of the first row
 * into the fields and closes the cursor; execute then copies all three fields back. executePrivate
 * never resets the outputs, so they change only when a row is found. sitegeturl__default holds the
 * SQL, binds the site id and fills the buffers.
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
   /// Reads the domain and the web pages address of one site. With no row for the site, both keep
   /// the values the caller passed in.
   /// </summary>
   public class sitegeturl : GXProcedure
   {
      /// <summary>
      /// Own context with IsMain set, so cleanup closes the context's connections at the end.
      /// </summary>
      public sitegeturl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Runs on the caller's context; with IsMain false, its connections stay open after cleanup.
      /// </summary>
      public sitegeturl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The site id is returned exactly as passed. initialize must come before executePrivate,
      /// because it creates pr_default and the buffers.
      /// </summary>
      public void execute( ref int aP0_NMWebSiteId ,
                           ref string aP1_NMWebSiteDomain ,
                           ref string aP2_NMWebSiteURLWebPages )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMWebSiteDomain = aP1_NMWebSiteDomain;
         this.AV10NMWebSiteURLWebPages = aP2_NMWebSiteURLWebPages;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
         aP1_NMWebSiteDomain=this.AV9NMWebSiteDomain;
         aP2_NMWebSiteURLWebPages=this.AV10NMWebSiteURLWebPages;
      }

      public void executeSubmit( ref int aP0_NMWebSiteId ,
                                 ref string aP1_NMWebSiteDomain ,
                                 ref string aP2_NMWebSiteURLWebPages )
      {
         sitegeturl objsitegeturl;
         objsitegeturl = new sitegeturl();
         objsitegeturl.AV8NMWebSiteId = aP0_NMWebSiteId;
         objsitegeturl.AV9NMWebSiteDomain = aP1_NMWebSiteDomain;
         objsitegeturl.AV10NMWebSiteURLWebPages = aP2_NMWebSiteURLWebPages;
         objsitegeturl.initialize();
         // The fields are copied back right after queuing, with no wait for the pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objsitegeturl.executePrivateCatch));
         aP0_NMWebSiteId=objsitegeturl.AV8NMWebSiteId;
         aP1_NMWebSiteDomain=objsitegeturl.AV9NMWebSiteDomain;
         aP2_NMWebSiteURLWebPages=objsitegeturl.AV10NMWebSiteURLWebPages;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the pool thread are logged and not rethrown, so the caller never sees
            // them.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// There is no reset of the outputs here; they are assigned only inside the loop.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P06C12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId});
         // Status 101 stops the loop when no row is left; the break below limits it to the first
         // row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06C12_A46NMWebSiteId[0];
            A137NMWebSiteDomain = P06C12_A137NMWebSiteDomain[0];
            n137NMWebSiteDomain = P06C12_n137NMWebSiteDomain[0];
            A138NMWebSiteURLWebPages = P06C12_A138NMWebSiteURLWebPages[0];
            n138NMWebSiteURLWebPages = P06C12_n138NMWebSiteURLWebPages[0];
            // Both values are taken as read; whether they were NULL is kept only in
            // n137NMWebSiteDomain and n138NMWebSiteURLWebPages.
            AV9NMWebSiteDomain = A137NMWebSiteDomain;
            AV10NMWebSiteURLWebPages = A138NMWebSiteURLWebPages;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, so the command is released before the context's
         // connections may be closed.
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
         P06C12_A46NMWebSiteId = new int[1] ;
         P06C12_A137NMWebSiteDomain = new string[] {""} ;
         P06C12_n137NMWebSiteDomain = new bool[] {false} ;
         P06C12_A138NMWebSiteURLWebPages = new string[] {""} ;
         P06C12_n138NMWebSiteURLWebPages = new bool[] {false} ;
         A137NMWebSiteDomain = "";
         A138NMWebSiteURLWebPages = "";
         // The five buffers, id, domain, domain NULL flag, address, address NULL flag, line up
         // with buf[0] to buf[4] in getResults.
         pr_default = new DataStoreProvider(context, new sitegeturl__default(),
            new Object[][] {
                new Object[] {
               P06C12_A46NMWebSiteId, P06C12_A137NMWebSiteDomain, P06C12_n137NMWebSiteDomain, P06C12_A138NMWebSiteURLWebPages, P06C12_n138NMWebSiteURLWebPages
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int A46NMWebSiteId ;
      private string scmdbuf ;
      private bool n137NMWebSiteDomain ;
      private bool n138NMWebSiteURLWebPages ;
      private string AV9NMWebSiteDomain ;
      private string AV10NMWebSiteURLWebPages ;
      private string A137NMWebSiteDomain ;
      private string A138NMWebSiteURLWebPages ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06C12_A46NMWebSiteId ;
      private string[] P06C12_A137NMWebSiteDomain ;
      private bool[] P06C12_n137NMWebSiteDomain ;
      private string[] P06C12_A138NMWebSiteURLWebPages ;
      private bool[] P06C12_n138NMWebSiteURLWebPages ;
   }

   public class sitegeturl__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static; it is built on the first getCursors call and reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06C12;
            prmP06C12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
            } ;
            // TOP 1 with a filter on the site id returns zero or one row.
            def= new CursorDef[] {
                new CursorDef("P06C12", "SELECT TOP 1 [NMWebSiteId], [NMWebSiteDomain], [NMWebSiteURLWebPages] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06C12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each text column is read as varchar and followed by its own NULL flag, so column
               // 2 fills buf[1] and buf[2], and column 3 fills buf[3] and buf[4].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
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
                  // The unboxing cast requires parms[0] to be a boxed int, which executePrivate
                  // passes from AV8NMWebSiteId.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
