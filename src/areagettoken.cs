/*
 * Looks up one area-language row by site id, area id and language code and returns its token with
 * surrounding blanks trimmed. execute copies the inputs into fields, calls initialize to build the
 * result buffers and the data store provider, then executePrivate runs the one cursor, copies the
 * first row out of the buffers and calls cleanup. The buffers are shared with
 * areagettoken__default, whose setParameters binds the three keys and whose getResults fills the
 * buffers from a fetched row. When no row matches, the token stays empty.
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
   /// Reads the trimmed friendly-link token of one area in one language of one site; returns an
   /// empty string when no row matches.
   /// </summary>
   public class areagettoken : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain tells
      /// cleanup to close the connections this instance opened.
      /// </summary>
      public areagettoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used from other GeneXus code: shares the caller's context, so IsMain is false and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public areagettoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMAreaId ,
                           string aP2_NWLngId ,
                           out string aP3_NMAreaToken )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMAreaId = aP1_NMAreaId;
         this.AV10NWLngId = aP2_NWLngId;
         this.AV11NMAreaToken = "" ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // one-element arrays the cursor writes into.
         initialize();
         executePrivate();
         aP3_NMAreaToken=this.AV11NMAreaToken;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMAreaId ,
                                 string aP2_NWLngId ,
                                 out string aP3_NMAreaToken )
      {
         areagettoken objareagettoken;
         objareagettoken = new areagettoken();
         objareagettoken.AV8NMWebSiteId = aP0_NMWebSiteId;
         objareagettoken.AV9NMAreaId = aP1_NMAreaId;
         objareagettoken.AV10NWLngId = aP2_NWLngId;
         objareagettoken.AV11NMAreaToken = "" ;
         objareagettoken.initialize();
         // The lookup runs on a thread-pool thread, and executePrivateCatch writes any exception
         // to the event log instead of letting it escape the worker.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objareagettoken.executePrivateCatch));
         aP3_NMAreaToken=this.AV11NMAreaToken;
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
         // Reset here so that when no row matches, the output is an empty token.
         AV11NMAreaToken = "";
         /* Using cursor P06A12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMAreaId, AV10NWLngId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A fetched row lands in element 0 of each buffer array, and is copied into the
            // A-fields before use.
            A46NMWebSiteId = P06A12_A46NMWebSiteId[0];
            A96NMAreaId = P06A12_A96NMAreaId[0];
            A38NWLngId = P06A12_A38NWLngId[0];
            A2732NMAreaToken = P06A12_A2732NMAreaToken[0];
            n2732NMAreaToken = P06A12_n2732NMAreaToken[0];
            // Trimmed so padding stored with the token never reaches callers; for example ' home '
            // is returned as 'home'.
            AV11NMAreaToken = StringUtil.Trim( A2732NMAreaToken);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, which may also close the connections.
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
         P06A12_A46NMWebSiteId = new int[1] ;
         P06A12_A96NMAreaId = new int[1] ;
         P06A12_A38NWLngId = new string[] {""} ;
         P06A12_A2732NMAreaToken = new string[] {""} ;
         P06A12_n2732NMAreaToken = new bool[] {false} ;
         A38NWLngId = "";
         A2732NMAreaToken = "";
         // The inner array order (site, area, language, token, null flag) must match the buf
         // indexes that getResults writes to; changing one without the other puts values into the
         // wrong arrays.
         pr_default = new DataStoreProvider(context, new areagettoken__default(),
            new Object[][] {
                new Object[] {
               P06A12_A46NMWebSiteId, P06A12_A96NMAreaId, P06A12_A38NWLngId, P06A12_A2732NMAreaToken, P06A12_n2732NMAreaToken
               }
            }
         );
         // Clears the context's error code before the run.
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMAreaId ;
      private int A46NMWebSiteId ;
      private int A96NMAreaId ;
      private string AV10NWLngId ;
      private string scmdbuf ;
      private string A38NWLngId ;
      private bool n2732NMAreaToken ;
      private string AV11NMAreaToken ;
      private string A2732NMAreaToken ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06A12_A46NMWebSiteId ;
      private int[] P06A12_A96NMAreaId ;
      private string[] P06A12_A38NWLngId ;
      private string[] P06A12_A2732NMAreaToken ;
      private bool[] P06A12_n2732NMAreaToken ;
      private string aP3_NMAreaToken ;
   }

   /// <summary>
   /// Cursor helper for areagettoken: it holds the fixed SQL, binds the keys and copies a row into
   /// the caller's buffers.
   /// </summary>
   public class areagettoken__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06A12;
            prmP06A12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMAreaId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NWLngId",SqlDbType.Char,3,0}
            } ;
            // The ORDER BY only repeats the equality keys, so with TOP 1 it just picks one row per
            // key; NOLOCK reads without taking shared locks, so uncommitted rows can be seen.
            def= new CursorDef[] {
                new CursorDef("P06A12", "SELECT TOP 1 [NMWebSiteId], [NMAreaId], [NWLngId], [NMAreaToken] FROM [NMAREALNG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMAreaId] = @AV9NMAreaId and [NWLngId] = @AV10NWLngId ORDER BY [NMWebSiteId], [NMAreaId], [NWLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06A12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 3 is read as a 3-character string, matching the Char(3) language
               // parameter, and the null state of column 4 goes into buf[4].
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
                  // Positions 1 to 3 follow the order of the @-parameters in the SQL text and in
                  // the prmP06A12 definition.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}
