/*
 * Looks up the CA application id tied to a website, and creates that application when none exists.
 * executePrivate first calls pnwapiportalcache with 1 and uses its cached Caappid when that is
 * nonzero. Otherwise it scans the site's NMWEBSITEPROP rows for the "NMWebSiteCAAppId" property.
 * If that row is missing, it builds a CA application through pcaapiapp and inserts a property row
 * holding the new id. The resulting id is then passed back to pnwapiportalcache with 2.
 * pnmret123__default defines the SELECT and INSERT cursors, and initialize sets up the shared
 * one-element buffers they fill.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Diagnostics;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
namespace com.jalnora.gxportal {
public class pnmret123 : GXProcedure
{
   /// <summary>
   /// Creates its own context and sets IsMain, so cleanup will close this context's connections.
   /// </summary>
   public pnmret123( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetTheme("GXportalTheme");
   }

   /// <summary>
   /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
   /// open.
   /// </summary>
   public pnmret123( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// aP1 is both input and output: its incoming value is kept when no id is found or creation
   /// fails, and the final value is copied back after the run.
   /// </summary>
   public void execute( int aP0_NMWebSiteId ,
                        ref long aP1_NMWebSiteCAAppId )
   {
      this.AV8NMWebSiteId = aP0_NMWebSiteId;
      this.AV9NMWebSiteCAAppId = aP1_NMWebSiteCAAppId;
      initialize();
      executePrivate();
      aP1_NMWebSiteCAAppId=this.AV9NMWebSiteCAAppId;
   }

   /// <summary>
   /// The starting id comes from the private field aP1_NMWebSiteCAAppId, which holds the previous
   /// result on this instance, or zero on a fresh one.
   /// </summary>
   public long executeUdp( int aP0_NMWebSiteId )
   {
      this.AV8NMWebSiteId = aP0_NMWebSiteId;
      this.AV9NMWebSiteCAAppId = aP1_NMWebSiteCAAppId;
      initialize();
      executePrivate();
      aP1_NMWebSiteCAAppId=this.AV9NMWebSiteCAAppId;
      return AV9NMWebSiteCAAppId ;
   }

   public void executeSubmit( int aP0_NMWebSiteId ,
                              ref long aP1_NMWebSiteCAAppId )
   {
      pnmret123 objpnmret123;
      // The work runs on a thread-pool thread, using a separate instance with its own context, so
      // cleanup there closes that instance's connections.
      objpnmret123 = new pnmret123();
      objpnmret123.AV8NMWebSiteId = aP0_NMWebSiteId;
      objpnmret123.AV9NMWebSiteCAAppId = aP1_NMWebSiteCAAppId;
      objpnmret123.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(objpnmret123.executePrivateCatch);
      aP1_NMWebSiteCAAppId=objpnmret123.AV9NMWebSiteCAAppId;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         executePrivate();
      }
      catch ( Exception e )
      {
         // The failure is written to the event log and not rethrown, because exceptions on a
         // thread-pool thread have no caller to receive them.
         GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
      }
   }

   private void executePrivate( )
   {
      // A site id of zero skips every lookup and leaves the id exactly as passed in.
      if ( AV8NMWebSiteId == 0 )
      {
         cleanup();
         return  ;
      }
      GXt_int1 = 1;
      new pnwapiportalcache(context ).execute(  ref  AV8NMWebSiteId,  ref  GXt_int1,  ref  AV14GXPPortalCache) ;
      // A nonzero cached id is returned directly; the table is not read and the cache is not
      // written again.
      if ( ! (0==AV14GXPPortalCache.gxTpr_Caappid) )
      {
         AV9NMWebSiteCAAppId = AV14GXPPortalCache.gxTpr_Caappid;
      }
      else
      {
         // Set to 1 once a matching property row is seen, so the create branch below is skipped.
         AV19GXLvl14 = 0;
         /* Using cursor P00OQ2 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId});
         // The cursor status becomes 101 once the rows run out, which ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1352NMWebSitePropId = P00OQ2_A1352NMWebSitePropId[0];
            A46NMWebSiteId = P00OQ2_A46NMWebSiteId[0];
            A1353NMWebSitePropVal = P00OQ2_A1353NMWebSitePropVal[0];
            n1353NMWebSitePropVal = P00OQ2_n1353NMWebSitePropVal[0];
            // The property name is compared against the message text for the key. If several rows
            // match, the last one read sets the id.
            if ( StringUtil.StrCmp(A1352NMWebSitePropId, context.GetMessage( "NMWebSiteCAAppId")) == 0 )
            {
               AV19GXLvl14 = 1;
               AV9NMWebSiteCAAppId = (long)(NumberUtil.Val( A1353NMWebSitePropVal, "."));
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No matching property row exists, so a new CA application is created and its id is
         // recorded.
         if ( AV19GXLvl14 == 0 )
         {
            /*
               INSERT RECORD ON TABLE NMWEBSITEPROP

            */
            AV10CAApp = new SdtCAAppSDT(context);
            // For site 42, Str pads the number to width 10 and Trim reduces it to "42", which is
            // appended to the message text.
            AV10CAApp.gxTpr_Caappdsc = context.GetMessage( "GXPortal Site Id. ")+StringUtil.Trim( StringUtil.Str( (decimal)(AV8NMWebSiteId), 10, 0));
            AV10CAApp.gxTpr_Caappestreq = 0;
            AV10CAApp.gxTpr_Caappaudreq = 0;
            AV10CAApp.gxTpr_Caapptyp = 1;
            GXt_char2 = AV13CAAppPathFdr;
            new pnwret084(context ).execute( out  GXt_char2) ;
            AV13CAAppPathFdr = GXt_char2;
            AV10CAApp.gxTpr_Caapppathfdr = AV13CAAppPathFdr;
            GXt_char2 = AV15NMWebSiteSearchEngineAux;
            new sitegetproperty(context ).execute(  AV8NMWebSiteId,  context.GetMessage( "NMWebSiteSearchEngine"), out  GXt_char2) ;
            AV15NMWebSiteSearchEngineAux = GXt_char2;
            // The site's search-engine property is parsed as a number; only the value 2 sets
            // Caappschreq to 1, and any other value sets it to 0.
            AV16CTSearchEngine = (short)(NumberUtil.Val( AV15NMWebSiteSearchEngineAux, "."));
            if ( AV16CTSearchEngine == 2 )
            {
               AV10CAApp.gxTpr_Caappschreq = 1;
            }
            else
            {
               AV10CAApp.gxTpr_Caappschreq = 0;
            }
            AV11CAApiParms = new SdtCAApiParmsSDT(context);
            AV11CAApiParms.gxTpr_Cacommit = 0;
            AV11CAApiParms.gxTpr_Camode = 1;
            AV11CAApiParms.gxTpr_Cagennum = 1;
            new pcaapiapp(context ).execute( ref  AV10CAApp, ref  AV11CAApiParms) ;
            // When Caerr is nonzero, nothing is inserted and the id keeps its incoming value,
            // which is still written to the cache below.
            if ( AV11CAApiParms.gxTpr_Caerror.gxTpr_Caerr == 0 )
            {
               AV9NMWebSiteCAAppId = AV10CAApp.gxTpr_Caappid;
               A46NMWebSiteId = AV8NMWebSiteId;
               A1352NMWebSitePropId = context.GetMessage( "NMWebSiteCAAppId");
               // The new id is stored as trimmed text; for example, 1234 is stored as "1234".
               A1353NMWebSitePropVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV9NMWebSiteCAAppId), 10, 0));
               n1353NMWebSitePropVal = false;
               /* Using cursor P00OQ3 */
               pr_default.execute(1, new Object[] {A46NMWebSiteId, A1352NMWebSitePropId, n1353NMWebSitePropVal, A1353NMWebSitePropVal});
               pr_default.close(1);
               // A status of 1 from the insert is reported through Gx_err and the GXM_noupdate
               // message, and nothing is raised.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            else
            {
            }
         }
         // The cache is refreshed with whatever id this branch ended with, so the next call can
         // take the fast path when that id is nonzero.
         AV14GXPPortalCache.gxTpr_Caappid = AV9NMWebSiteCAAppId;
         GXt_int1 = 2;
         new pnwapiportalcache(context ).execute(  ref  AV8NMWebSiteId,  ref  GXt_int1,  ref  AV14GXPPortalCache) ;
      }
      cleanup();
   }

   /// <summary>
   /// Called on every exit path of executePrivate, including the early return for site id zero.
   /// </summary>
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
   /// Must run before executePrivate: it creates the provider and the one-element arrays that
   /// cursor 0 writes each fetched row into.
   /// </summary>
   public override void initialize( )
   {
      AV14GXPPortalCache = new SdtGXPPortalCacheSDT(context);
      scmdbuf = "";
      P00OQ2_A1352NMWebSitePropId = new string[] {""} ;
      P00OQ2_A46NMWebSiteId = new int[1] ;
      P00OQ2_A1353NMWebSitePropVal = new string[] {""} ;
      P00OQ2_n1353NMWebSitePropVal = new bool[] {false} ;
      A1352NMWebSitePropId = "";
      A1353NMWebSitePropVal = "";
      AV10CAApp = new SdtCAAppSDT(context);
      AV13CAAppPathFdr = "";
      AV15NMWebSiteSearchEngineAux = "";
      GXt_char2 = "";
      AV11CAApiParms = new SdtCAApiParmsSDT(context);
      Gx_emsg = "";
      // The second buffer set is empty because cursor 1 is an INSERT and returns no columns.
      pr_default = new DataStoreProvider(context, new pnmret123__default(),
         new Object[][] {
             new Object[] {
            P00OQ2_A1352NMWebSitePropId, P00OQ2_A46NMWebSiteId, P00OQ2_A1353NMWebSitePropVal, P00OQ2_n1353NMWebSitePropVal
            }
            , new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private short AV19GXLvl14 ;
   private short AV16CTSearchEngine ;
   private short GXt_int1 ;
   private int AV8NMWebSiteId ;
   private int A46NMWebSiteId ;
   private int GX_INS267 ;
   private long AV9NMWebSiteCAAppId ;
   private string scmdbuf ;
   private string A1352NMWebSitePropId ;
   private string GXt_char2 ;
   private string Gx_emsg ;
   private bool n1353NMWebSitePropVal ;
   private string A1353NMWebSitePropVal ;
   private string AV13CAAppPathFdr ;
   private string AV15NMWebSiteSearchEngineAux ;
   private IGxDataStore dsDefault ;
   private long aP1_NMWebSiteCAAppId ;
   private IDataStoreProvider pr_default ;
   private string[] P00OQ2_A1352NMWebSitePropId ;
   private int[] P00OQ2_A46NMWebSiteId ;
   private string[] P00OQ2_A1353NMWebSitePropVal ;
   private bool[] P00OQ2_n1353NMWebSitePropVal ;
   private SdtCAAppSDT AV10CAApp ;
   private SdtCAApiParmsSDT AV11CAApiParms ;
   private SdtGXPPortalCacheSDT AV14GXPPortalCache ;
}

/// <summary>
/// Supplies the SQL and the parameter and result mapping for the two cursors used by pnmret123.
/// </summary>
public class pnmret123__default : DataStoreHelperBase , IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      };
   }

   /// <summary>
   /// Static and built on first use, so every instance shares one set of cursor definitions.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00OQ2 ;
         prmP00OQ2 = new Object[] {
         new Object[] {"@AV8NMWebSiteId",System.Data.SqlDbType.Int,6,0}
         } ;
         Object[] prmP00OQ3 ;
         prmP00OQ3 = new Object[] {
         new Object[] {"@NMWebSiteId",System.Data.SqlDbType.Int,6,0} ,
         new Object[] {"@NMWebSitePropId",System.Data.SqlDbType.NChar,30,0} ,
         new Object[] {"@NMWebSitePropVal",System.Data.SqlDbType.NVarChar,400,200}
         } ;
       // The SELECT reads with NOLOCK. Its ORDER BY is on the filtered column, so it sets no
       // particular order among a site's property rows.
       def = new CursorDef[] {
          new CursorDef("P00OQ2", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OQ2,100, 0,false,false )
         ,new CursorDef("P00OQ3", "INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (@NMWebSiteId, @NMWebSitePropId, @NMWebSitePropVal)", GxErrorMask.GX_NOMASK,prmP00OQ3)
      };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Fills slot 0 of each buffer with the current row, and records whether the value
            // column was NULL in the flag that the caller copies to n1353NMWebSitePropVal.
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
               // Binds the site id for the SELECT's single parameter.
               stmt.SetParameter(1, (int)parms[0]);
               return;
            case 1 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               // When the null flag in parms[2] is true, the value column is written as SQL NULL
               // and parms[3] is ignored.
               if ( (bool)parms[2] )
               {
                  stmt.setNull( 3 , System.Data.SqlDbType.NVarChar );
               }
               else
               {
                  stmt.SetParameter(3, (string)parms[3]);
               }
               return;
      }
   }

}
}
