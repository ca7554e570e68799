/*
 * Looks up the largest NMAreaOrd among the NMAREA rows that share a given web site id and parent
 * area id, and gives back 0 when no row matches. There are three entry points: execute hands the
 * result back through an out parameter, executeUdp returns it, and executeSubmit queues the lookup
 * on a thread-pool worker. Each entry point stores its inputs in fields, calls initialize to build
 * the result buffers and the data-store provider, and then calls executePrivate. executePrivate
 * opens the one query cursor defined in channelgetlastorder__default and copies the first row out
 * of the buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Mime;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using System.Threading;
namespace com.jalnora.gxportal
{
   public class channelgetlastorder : GXProcedure
   {
      /// <summary>
      /// This constructor creates its own context and loads the data stores, and it marks the
      /// instance as main so that cleanup closes the connections it opened.
      /// </summary>
      public channelgetlastorder( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// This constructor shares the caller's context; IsMain is false so that cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public channelgetlastorder( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMAreaParentId ,
                           out int aP2_NMAreaOrd )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMAreaParentId = aP1_NMAreaParentId;
         this.AV10NMAreaOrd = 0 ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers that the cursor fills.
         initialize();
         executePrivate();
         aP2_NMAreaOrd=this.AV10NMAreaOrd;
      }

      public int executeUdp( int aP0_NMWebSiteId ,
                             int aP1_NMAreaParentId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMAreaParentId = aP1_NMAreaParentId;
         this.AV10NMAreaOrd = 0 ;
         initialize();
         executePrivate();
         aP2_NMAreaOrd=this.AV10NMAreaOrd;
         return AV10NMAreaOrd ;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMAreaParentId ,
                                 out int aP2_NMAreaOrd )
      {
         channelgetlastorder objchannelgetlastorder;
         // The work runs on a new instance built by the parameterless constructor, with its own
         // context, so the pool thread shares no cursor state with this instance.
         objchannelgetlastorder = new channelgetlastorder();
         objchannelgetlastorder.AV8NMWebSiteId = aP0_NMWebSiteId;
         objchannelgetlastorder.AV9NMAreaParentId = aP1_NMAreaParentId;
         objchannelgetlastorder.AV10NMAreaOrd = 0 ;
         objchannelgetlastorder.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objchannelgetlastorder.executePrivateCatch ));
         aP2_NMAreaOrd=this.AV10NMAreaOrd;
      }

      void executePrivateCatch( object stateInfo )
      {
         // An exception thrown on the pool thread is written to the event log under the given
         // source name and is not rethrown.
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
         }
      }

      void executePrivate( )
      {
         // AV13GXLvl1 records whether a row was read; it stays 0 when the query returns nothing.
         AV13GXLvl1 = 0;
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMAreaParentId});
         // The query uses TOP 1 and the loop breaks after the first row, so at most one row is
         // read; the loop ends when the cursor reports status 101, the end-of-rows mark.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P025E2_A46NMWebSiteId[0];
            A2727NMAreaParentId = P025E2_A2727NMAreaParentId[0];
            n2727NMAreaParentId = P025E2_n2727NMAreaParentId[0];
            A837NMAreaOrd = P025E2_A837NMAreaOrd[0];
            n837NMAreaOrd = P025E2_n837NMAreaOrd[0];
            A96NMAreaId = P025E2_A96NMAreaId[0];
            AV13GXLvl1 = 1;
            // The query sorts NMAreaOrd in descending order, so this first row holds the largest
            // order; for sibling orders 1, 2 and 5 the result is 5.
            AV10NMAreaOrd = A837NMAreaOrd;
            break;
         }
         pr_default.close(0);
         if ( AV13GXLvl1 == 0 )
         {
            AV10NMAreaOrd = 0;
         }
         // cleanup also calls exitApplication, so it is the last step of the run.
         this.cleanup();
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

      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer is a one-element array that the provider fills in place for the current
         // row; the order of the buffers in the array below must match the buf indexes used in
         // getResults.
         P025E2_A46NMWebSiteId = new int[1] ;
         P025E2_A2727NMAreaParentId = new int[1] ;
         P025E2_n2727NMAreaParentId = new bool[] {false} ;
         P025E2_A837NMAreaOrd = new int[1] ;
         P025E2_n837NMAreaOrd = new bool[] {false} ;
         P025E2_A96NMAreaId = new int[1] ;
         pr_default = new DataStoreProvider(context, new channelgetlastorder__default(),
            new Object[][] {
                new Object[] {
               P025E2_A46NMWebSiteId, P025E2_A2727NMAreaParentId, P025E2_n2727NMAreaParentId, P025E2_A837NMAreaOrd, P025E2_n837NMAreaOrd, P025E2_A96NMAreaId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13GXLvl1 ;
      private int AV8NMWebSiteId ;
      private int AV9NMAreaParentId ;
      private int AV10NMAreaOrd ;
      private int A46NMWebSiteId ;
      private int A2727NMAreaParentId ;
      private int A837NMAreaOrd ;
      private int A96NMAreaId ;
      private String scmdbuf ;
      private bool n2727NMAreaParentId ;
      private bool n837NMAreaOrd ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P025E2_A46NMWebSiteId ;
      private int[] P025E2_A2727NMAreaParentId ;
      private bool[] P025E2_n2727NMAreaParentId ;
      private int[] P025E2_A837NMAreaOrd ;
      private bool[] P025E2_n837NMAreaOrd ;
      private int[] P025E2_A96NMAreaId ;
      private int aP2_NMAreaOrd ;
   }

   public class channelgetlastorder__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the cursor definition is built once and shared by all instances.
         if ( def == null )
         {
            Object[] prmP025E2 ;
            prmP025E2 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMAreaParentId",SqlDbType.Int,6,0}
            } ;
            // NOLOCK lets the read see uncommitted rows instead of waiting on writers' locks.
            def= new CursorDef[] {
                new CursorDef("P025E2", "SELECT TOP 1 [NMWebSiteId], [NMAreaParentId], [NMAreaOrd], [NMAreaId] FROM [NMAREA] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMAreaParentId] = @AV9NMAreaParentId ORDER BY [NMWebSiteId], [NMAreaParentId], [NMAreaOrd] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP025E2,1,3,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by position in the SELECT list: 1 is the site, 2 the parent, 3
               // the order and 4 the area id; wasNull records whether the parent and order columns
               // were NULL.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4) ;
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
                  // Position 1 binds @AV8NMWebSiteId and position 2 binds @AV9NMAreaParentId, in
                  // the order the values are passed to pr_default.execute.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

      public channelgetlastorder__default( )
      {
      }
   }

}
