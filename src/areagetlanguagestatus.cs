/*
 * Runs one parameterised query for a site-language row matching a site id and a language id, and
 * returns that row's trimmed status and default flag through two out values. execute copies the
 * inputs, calls initialize to build the one-element result buffers and the DataStoreProvider, then
 * executePrivate reads at most one row. areagetlanguagestatus__default supplies the SQL text,
 * binds the two parameters in order and fills the buffers from each result.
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
   /// Gives the status and default flag an area language takes when the area row holds none: the
   /// ones of the same language on the site (pagevalidatelanguage stores them marked "H"). With no
   /// site row for the language, the status is empty and the flag false.
   /// </summary>
   public class areagetlanguagestatus : GXProcedure
   {
      /// <summary>
      /// Used when this procedure is the entry point: it creates its own context, loads the data
      /// stores and sets IsMain, which makes cleanup close the connections at the end.
      /// </summary>
      public areagetlanguagestatus( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the shared connections open.
      /// </summary>
      public areagetlanguagestatus( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. initialize must run before executePrivate, because executePrivate uses
      /// pr_default and its buffers, which initialize creates. The out values are copied only after
      /// the query has finished.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMAreaId ,
                           string aP2_NWLngId ,
                           out string aP3_NMAreaLngStatus ,
                           out bool aP4_NMAreaLngDefault )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMAreaId = aP1_NMAreaId;
         this.AV10NWLngId = aP2_NWLngId;
         this.AV11NMAreaLngStatus = "" ;
         this.AV12NMAreaLngDefault = false ;
         initialize();
         executePrivate();
         aP3_NMAreaLngStatus=this.AV11NMAreaLngStatus;
         aP4_NMAreaLngDefault=this.AV12NMAreaLngDefault;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool worker with a fresh instance and does not wait for it;
      /// exceptions on that worker go to executePrivateCatch.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMAreaId ,
                                 string aP2_NWLngId ,
                                 out string aP3_NMAreaLngStatus ,
                                 out bool aP4_NMAreaLngDefault )
      {
         areagetlanguagestatus objareagetlanguagestatus;
         objareagetlanguagestatus = new areagetlanguagestatus();
         objareagetlanguagestatus.AV8NMWebSiteId = aP0_NMWebSiteId;
         objareagetlanguagestatus.AV9NMAreaId = aP1_NMAreaId;
         objareagetlanguagestatus.AV10NWLngId = aP2_NWLngId;
         objareagetlanguagestatus.AV11NMAreaLngStatus = "" ;
         objareagetlanguagestatus.AV12NMAreaLngDefault = false ;
         objareagetlanguagestatus.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objareagetlanguagestatus.executePrivateCatch));
         aP3_NMAreaLngStatus=this.AV11NMAreaLngStatus;
         aP4_NMAreaLngDefault=this.AV12NMAreaLngDefault;
      }

      /// <summary>
      /// Thread-pool callback wrapper. An unhandled exception on a pool thread would end the
      /// process, so any failure is written to the event log under GXportal52Setup_HF instead.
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

      /// <summary>
      /// Opens cursor 0 with the site id and language id. The loop runs while the cursor status is
      /// not 101, and the break leaves after the first row, so at most one row is read. With no
      /// match the body never runs, and the outputs stay at the empty string and false set just
      /// above.
      /// </summary>
      private void executePrivate( )
      {
         AV11NMAreaLngStatus = "";
         AV12NMAreaLngDefault = false;
         /* Using cursor P06G12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV10NWLngId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06G12_A46NMWebSiteId[0];
            A173NMWebSiteLngId = P06G12_A173NMWebSiteLngId[0];
            A177NMWebSiteLngSts = P06G12_A177NMWebSiteLngSts[0];
            n177NMWebSiteLngSts = P06G12_n177NMWebSiteLngSts[0];
            A178NMWebSiteLngDefault = P06G12_A178NMWebSiteLngDefault[0];
            // Trimmed so that a blank status, for example a single space, comes back as an empty
            // string. That is the same value returned when no row exists, so the status alone does
            // not tell the two cases apart.
            AV11NMAreaLngStatus = StringUtil.Trim( A177NMWebSiteLngSts);
            AV12NMAreaLngDefault = A178NMWebSiteLngDefault;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether or not a row was found, before cleanup ends the procedure.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context (IsMain), then calls
      /// exitApplication; on a nested call the caller's connections stay open.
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
      /// Allocates the one-element arrays that getResults writes into and executePrivate reads at
      /// index 0, then builds pr_default over them. The array order here must match the buf indexes
      /// in getResults: 0 site id, 1 language id, 2 status, 3 status null flag, 4 default flag.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P06G12_A46NMWebSiteId = new int[1] ;
         P06G12_A173NMWebSiteLngId = new string[] {""} ;
         P06G12_A177NMWebSiteLngSts = new string[] {""} ;
         P06G12_n177NMWebSiteLngSts = new bool[] {false} ;
         P06G12_A178NMWebSiteLngDefault = new bool[] {false} ;
         A173NMWebSiteLngId = "";
         A177NMWebSiteLngSts = "";
         pr_default = new DataStoreProvider(context, new areagetlanguagestatus__default(),
            new Object[][] {
                new Object[] {
               P06G12_A46NMWebSiteId, P06G12_A173NMWebSiteLngId, P06G12_A177NMWebSiteLngSts, P06G12_n177NMWebSiteLngSts, P06G12_A178NMWebSiteLngDefault
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMAreaId ;
      private int A46NMWebSiteId ;
      private string AV10NWLngId ;
      private string scmdbuf ;
      private string A173NMWebSiteLngId ;
      private string A177NMWebSiteLngSts ;
      private string AV11NMAreaLngStatus ;
      private bool n177NMWebSiteLngSts ;
      private bool A178NMWebSiteLngDefault ;
      private bool AV12NMAreaLngDefault ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06G12_A46NMWebSiteId ;
      private string[] P06G12_A173NMWebSiteLngId ;
      private string[] P06G12_A177NMWebSiteLngSts ;
      private bool[] P06G12_n177NMWebSiteLngSts ;
      private bool[] P06G12_A178NMWebSiteLngDefault ;
      private string aP3_NMAreaLngStatus ;
      private bool aP4_NMAreaLngDefault ;
   }

   /// <summary>
   /// Supplies the cursor definition, parameter binding and result reading that DataStoreProvider
   /// calls for this procedure; cursor 0 is the only cursor it defines.
   /// </summary>
   public class areagetlanguagestatus__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and filled by cursorDefinitions on first use, so later instances reuse the same
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06G12;
            // Parameter order must match setParameters: the site id as Int with size 6, then the
            // language id as Char with size 3.
            prmP06G12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NWLngId",SqlDbType.Char,3,0}
            } ;
            // TOP 1 with ORDER BY on the two key columns returns at most one row, which matches
            // the single pass in executePrivate. WITH (NOLOCK) reads without taking shared locks,
            // so the row may reflect changes not yet committed.
            def= new CursorDef[] {
                new CursorDef("P06G12", "SELECT TOP 1 [NMWebSiteId], [NMWebSiteLngId], [NMWebSiteLngSts], [NMWebSiteLngDefault] FROM [NMWEBSITELNG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMWebSiteLngId] = @AV10NWLngId ORDER BY [NMWebSiteId], [NMWebSiteLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06G12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers from initialize by column position: 1 site id, 2
      /// language id, 3 status together with its null flag, and 4 default flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 3) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((bool[]) buf[4])[0] = rslt.getBool(4) ;
                  return;
         }
      }

      /// <summary>
      /// Binds parms in the order executePrivate passes them, site id first and language id second.
      /// The casts assume that order, so swapped arguments would throw an InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
