/*
 * Finds the repository id set for a web site, trying a portal cache object first and falling back
 * to the site's rows in NMWEBSITEPROP. executePrivate passes a fresh cache object by reference to
 * pnwapiportalcache with 1, and a nonzero Gamrepid there is returned directly. Otherwise cursor 0
 * reads every property row of the site, and the value of the row matching the NMWebSiteRepId
 * message text is parsed as the result. That result is then put into the cache object and passed
 * to pnwapiportalcache with 2.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
namespace com.jalnora.gxportal
{
   public class pnwret101 : GXProcedure
   {
      public pnwret101( )
	  {
		  context = new GeneXus.Application.GxContext( ) ;
		  DataStoreUtil.LoadDataStores( context);
		  dsDefault = context.GetDataStore("Default");
		  IsMain = true ;
		  context.SetTheme("GXportalTheme");
	  }

      public pnwret101( IGxContext context )
	  {
		  this.context = context;
		  IsMain = false ;
		  dsDefault = context.GetDataStore("Default");
	  }

      public void release( )
      {
      }

      /// <summary>
      /// The out value is 0 when neither the cache object nor any property row supplies a
      /// repository id.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           out int aP1_GAMRepId )
      {
         this.AV9NMWebSiteId = aP0_NMWebSiteId;
         this.AV8GAMRepId = 0 ;
         initialize();
         executePrivate();
         aP1_GAMRepId=this.AV8GAMRepId;
      }

      public int executeUdp( int aP0_NMWebSiteId )
      {
         this.AV9NMWebSiteId = aP0_NMWebSiteId;
         this.AV8GAMRepId = 0 ;
         initialize();
         executePrivate();
         aP1_GAMRepId=this.AV8GAMRepId;
         return AV8GAMRepId ;
      }

      /// <summary>
      /// Queues the run on a thread-pool thread with a new standalone instance and returns without
      /// waiting.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out int aP1_GAMRepId )
      {
         pnwret101 objpnwret101;
         objpnwret101 = new pnwret101();
         objpnwret101.AV9NMWebSiteId = aP0_NMWebSiteId;
         objpnwret101.AV8GAMRepId = 0 ;
         objpnwret101.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpnwret101.executePrivateCatch));
         aP1_GAMRepId=this.AV8GAMRepId;
      }

      /// <summary>
      /// Thread-pool callback: exceptions are written to the event log instead of escaping the
      /// worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF",  e);
         }
      }

      private void executePrivate( )
      {
         // GXt_int1 goes by reference to pnwapiportalcache with the site id and the cache object.
         // It is set to 1 here and to 2 before the second call.
         GXt_int1 = 1;
         new pnwapiportalcache(context ).execute( ref  AV9NMWebSiteId, ref  GXt_int1, ref  AV10GXPPortalCache) ;
         // Zero counts as absent, so a cached id of 0 always leads to the database read below.
         if ( ! ( 0 == AV10GXPPortalCache.gxTpr_Gamrepid ) )
         {
            AV8GAMRepId = AV10GXPPortalCache.gxTpr_Gamrepid;
         }
         else
         {
            /* Using cursor P00WS2 */
            pr_default.execute(0, new Object[] {AV9NMWebSiteId});
            // Reads every row of the site with no break, so if several rows match, the last one
            // read wins. The query orders only by site id, which is the same for every row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1352NMWebSitePropId = P00WS2_A1352NMWebSitePropId[0];
               A46NMWebSiteId = P00WS2_A46NMWebSiteId[0];
               A1353NMWebSitePropVal = P00WS2_A1353NMWebSitePropVal[0];
               n1353NMWebSitePropVal = P00WS2_n1353NMWebSitePropVal[0];
               // Compares the property id with the text returned by context.GetMessage for
               // NMWebSiteRepId, not with that literal itself.
               if ( StringUtil.StrCmp(A1352NMWebSitePropId, context.GetMessage( "NMWebSiteRepId")) == 0 )
               {
                  // Parses the text with '.' as the decimal separator, and the cast to int drops
                  // any fraction, so text 12.9 gives 12.
                  AV8GAMRepId = (int)(NumberUtil.Val( A1353NMWebSitePropVal, "."));
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Puts the result into the cache object before the second pnwapiportalcache call, even
            // when it is still 0 because no row matched.
            AV10GXPPortalCache.gxTpr_Gamrepid = AV8GAMRepId;
            GXt_int1 = 2;
            new pnwapiportalcache(context ).execute( ref  AV9NMWebSiteId, ref  GXt_int1, ref  AV10GXPPortalCache) ;
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates a new cache object for each run, plus the buffers that getResults fills in order:
      /// property id, site id, value and its null flag.
      /// </summary>
      public override void initialize( )
      {
         AV10GXPPortalCache = new SdtGXPPortalCacheSDT(context);
         scmdbuf = "";
         P00WS2_A1352NMWebSitePropId = new string[] {""} ;
         P00WS2_A46NMWebSiteId = new int[1] ;
         P00WS2_A1353NMWebSitePropVal = new string[] {""} ;
         P00WS2_n1353NMWebSitePropVal = new bool[] {false} ;
         A1352NMWebSitePropId = "";
         A1353NMWebSitePropVal = "";
         pr_default = new DataStoreProvider(context, new pnwret101__default(),
            new Object[][] {
                new Object[] {
               P00WS2_A1352NMWebSitePropId, P00WS2_A46NMWebSiteId, P00WS2_A1353NMWebSitePropVal, P00WS2_n1353NMWebSitePropVal
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short GXt_int1 ;
      private int AV9NMWebSiteId ;
      private int AV8GAMRepId ;
      private int A46NMWebSiteId ;
      private string scmdbuf ;
      private string A1352NMWebSitePropId ;
      private bool n1353NMWebSitePropVal ;
      private string A1353NMWebSitePropVal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00WS2_A1352NMWebSitePropId ;
      private int[] P00WS2_A46NMWebSiteId ;
      private string[] P00WS2_A1353NMWebSitePropVal ;
      private bool[] P00WS2_n1353NMWebSitePropVal ;
      private int aP1_GAMRepId ;
      private SdtGXPPortalCacheSDT AV10GXPPortalCache ;
   }

   public class pnwret101__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // WITH (NOLOCK) reads the property rows without taking shared locks.
            def = new CursorDef[] {
                new CursorDef("P00WS2", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV9NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV9NMWebSiteId",SqlDbType.Int,6,0} }, 100, 0, false, false )
            };
         }
      }

      /// <summary>
      /// Copies one row: property id as a 30-character string, site id, value as varchar, and
      /// whether the value was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
