/*
 * Derives a URL token for an area from its description and makes it unique within a website. The
 * trimmed description is converted to a token, which is then looked up among catalogs. While that
 * token belongs to a catalog other than the area's own channel catalog, or the area is new (id 0),
 * the code builds numbered candidates and checks each through an area lookup until one is free.
 * execute and executeUdp run this synchronously on the instance's context, while executeSubmit
 * queues the work on a fresh instance on the thread pool. cleanup closes connections only when the
 * instance owns its context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
public class areagenerateuniquetokenfromdescription : GXProcedure
{
   /// <summary>
   /// Standalone use builds its own context and loads its data stores, so cleanup later closes
   /// these connections.
   /// </summary>
   public areagenerateuniquetokenfromdescription( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetTheme("GXportalTheme");
   }

   /// <summary>
   /// Shares the caller's context, and IsMain false leaves the caller's connections open after the
   /// run.
   /// </summary>
   public areagenerateuniquetokenfromdescription( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( int aP0_NMWebSiteId ,
                        int aP1_NMAreaId ,
                        string aP2_NWLngId ,
                        string aP3_NMAreaDsc ,
                        out string aP4_NMAreaToken )
   {
      this.AV13NMWebSiteId = aP0_NMWebSiteId;
      this.AV11NMAreaId = aP1_NMAreaId;
      this.AV14NWLngId = aP2_NWLngId;
      this.AV10NMAreaDsc = aP3_NMAreaDsc;
      this.AV9NMAreaToken = "" ;
      initialize();
      executePrivate();
      aP4_NMAreaToken=this.AV9NMAreaToken;
   }

   /// <summary>
   /// Runs the same steps as execute but hands the token back as the return value.
   /// </summary>
   public string executeUdp( int aP0_NMWebSiteId ,
                             int aP1_NMAreaId ,
                             string aP2_NWLngId ,
                             string aP3_NMAreaDsc )
   {
      this.AV13NMWebSiteId = aP0_NMWebSiteId;
      this.AV11NMAreaId = aP1_NMAreaId;
      this.AV14NWLngId = aP2_NWLngId;
      this.AV10NMAreaDsc = aP3_NMAreaDsc;
      this.AV9NMAreaToken = "" ;
      initialize();
      executePrivate();
      aP4_NMAreaToken=this.AV9NMAreaToken;
      return AV9NMAreaToken ;
   }

   public void executeSubmit( int aP0_NMWebSiteId ,
                              int aP1_NMAreaId ,
                              string aP2_NWLngId ,
                              string aP3_NMAreaDsc ,
                              out string aP4_NMAreaToken )
   {
      areagenerateuniquetokenfromdescription objareagenerateuniquetokenfromdescription;
      objareagenerateuniquetokenfromdescription = new areagenerateuniquetokenfromdescription();
      objareagenerateuniquetokenfromdescription.AV13NMWebSiteId = aP0_NMWebSiteId;
      objareagenerateuniquetokenfromdescription.AV11NMAreaId = aP1_NMAreaId;
      objareagenerateuniquetokenfromdescription.AV14NWLngId = aP2_NWLngId;
      objareagenerateuniquetokenfromdescription.AV10NMAreaDsc = aP3_NMAreaDsc;
      objareagenerateuniquetokenfromdescription.AV9NMAreaToken = "" ;
      objareagenerateuniquetokenfromdescription.initialize();
      // Returns at once without waiting for the work to finish, and the queued instance reports
      // any failure only to the event log.
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objareagenerateuniquetokenfromdescription.executePrivateCatch));
      aP4_NMAreaToken=this.AV9NMAreaToken;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         executePrivate();
      }
      catch (Exception e)
      {
         GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         // Logged because an exception on a pool thread otherwise leaves no trace; it is not
         // rethrown, since an unhandled exception there would end the process.
      }
   }

   private void executePrivate( )
   {
      GXt_char1 = AV9NMAreaToken;
      // Trimming first keeps leading or trailing blanks in the description out of the token.
      new friendlyurlconverttexttovalidtoken(context ).execute(  StringUtil.Trim( AV10NMAreaDsc), out  GXt_char1) ;
      AV9NMAreaToken = GXt_char1;
      AV8i = 0;
      // Stays the result when the loop never runs, that is, when no catalog has the token or the
      // area's own catalog already holds it.
      AV15UniqueToken = AV9NMAreaToken;
      GXt_int2 = AV16NMCtlgId;
      new cataloggetchannelctlgid(context ).execute(  AV13NMWebSiteId,  AV11NMAreaId, out  GXt_int2) ;
      AV16NMCtlgId = GXt_int2;
      GXt_int2 = AV17NMCtlgIdFromToken;
      new cataloggetbytoken(context ).execute(  AV13NMWebSiteId, ref  AV14NWLngId,  AV9NMAreaToken, out  GXt_int2) ;
      AV17NMCtlgIdFromToken = GXt_int2;
      // An existing area may keep a token its own catalog holds, but a new area (id 0) must move
      // away from any token already in use.
      while ( ( AV17NMCtlgIdFromToken != 0 ) && ( ( AV17NMCtlgIdFromToken != AV16NMCtlgId ) || ( 0 == AV11NMAreaId ) ) )
      {
         if ( 0 == AV11NMAreaId )
         {
            // For a new area the suffix counts from 1, so a taken "news" yields "news-1", then
            // "news-2". Str pads the number to width 4 and LTrim drops that padding.
            AV15UniqueToken = StringUtil.Format( "%1-%2", AV9NMAreaToken, StringUtil.LTrim( StringUtil.Str( (decimal)(AV8i+1), 4, 0)), "", "", "", "", "", "", "");
         }
         else
         {
            // For an existing area the area id comes first and the counter is added only from the
            // second pass on, so area 42 tries "news-42", then "news-42-1" and "news-42-2".
            AV15UniqueToken = StringUtil.Format( "%1-%2%3", AV9NMAreaToken, StringUtil.Trim( StringUtil.Str( (decimal)(AV11NMAreaId), 6, 0)), (AV8i>0 ? context.GetMessage( "-")+StringUtil.Trim( StringUtil.Str( (decimal)(AV8i), 4, 0)) : ""), "", "", "", "", "", "");
         }
         GXt_int2 = AV17NMCtlgIdFromToken;
         new areagetbytoken(context ).execute(  AV13NMWebSiteId, ref  AV14NWLngId,  AV15UniqueToken, out  GXt_int2) ;
         AV17NMCtlgIdFromToken = GXt_int2;
         // Incremented after the candidate is built, so each pass tries the next suffix.
         AV8i = (short)(AV8i+1);
      }
      AV9NMAreaToken = AV15UniqueToken;
      cleanup();
   }

   protected void cleanup( )
   {
      CloseOpenCursors();
      // Only an instance that created its own context closes the connections.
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
      AV15UniqueToken = "";
      GXt_char1 = "";
      // Resets the context error code before each run.
      context.Gx_err = 0;
   }

   private short AV8i ;
   private int AV13NMWebSiteId ;
   private int AV11NMAreaId ;
   private int AV16NMCtlgId ;
   private int AV17NMCtlgIdFromToken ;
   private int GXt_int2 ;
   private string AV14NWLngId ;
   private string AV10NMAreaDsc ;
   private string GXt_char1 ;
   private string AV15UniqueToken ;
   private string AV9NMAreaToken ;
   private string aP4_NMAreaToken ;
}

}
