/*
 * Looks up the default language of system parameter 1 and hands it back through the reference
 * argument. initialize must run before executePrivate, because it allocates the one-element
 * buffers and registers them with the data store provider; the helper class then fills those
 * buffers from a single-row query. executePrivate copies the row's language id, trimmed, into the
 * value that execute returns. cleanup closes connections only when the instance built its own
 * context. executeSubmit runs the same work in a new instance on a thread-pool thread and writes
 * any exception to the event log instead of throwing it.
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
   /// Gives the portal's default language: the system language list (parameter 1) entry flagged
   /// as default. With none flagged, the language passed in is kept.
   /// </summary>
   public class pnwret002 : GXProcedure
   {
      /// <summary>
      /// Used stand-alone: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections when the run ends.
      /// </summary>
      public pnwret002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Used from another procedure: shares the caller's context, so IsMain stays false and the
      /// caller's connections stay open after cleanup.
      /// </summary>
      public pnwret002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_NWLngId )
      {
         this.AV8NWLngId = aP0_NWLngId;
         initialize();
         executePrivate();
         aP0_NWLngId=this.AV8NWLngId;
      }

      public void executeSubmit( ref string aP0_NWLngId )
      {
         pnwret002 objpnwret002;
         objpnwret002 = new pnwret002();
         objpnwret002.AV8NWLngId = aP0_NWLngId;
         objpnwret002.initialize();
         // Queuing does not wait for the run, so the value copied back on the next line is
         // whatever the new instance holds at that moment.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret002.executePrivateCatch));
         aP0_NWLngId=objpnwret002.AV8NWLngId;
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
         /* Using cursor P06K12 */
         pr_default.execute(0);
         // If the query returns no row, the body never runs and AV8NWLngId is left as it was. The
         // break below stops after the first row, so only one row is ever read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A4NWParmId = P06K12_A4NWParmId[0];
            A41NWParmLngDefault = P06K12_A41NWParmLngDefault[0];
            n41NWParmLngDefault = P06K12_n41NWParmLngDefault[0];
            A38NWLngId = P06K12_A38NWLngId[0];
            // Trim removes blanks around the value that the helper reads with getString(3, 3), so
            // a padded language id comes back without spaces.
            AV8NWLngId = StringUtil.Trim( A38NWLngId);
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
         P06K12_A4NWParmId = new int[1] ;
         P06K12_A41NWParmLngDefault = new short[1] ;
         P06K12_n41NWParmLngDefault = new bool[] {false} ;
         P06K12_A38NWLngId = new string[] {""} ;
         A38NWLngId = "";
         // The order of the buffers here must match the buf indexes in
         // pnwret002__default.getResults: parameter id, default flag, the flag's null marker,
         // language id.
         pr_default = new DataStoreProvider(context, new pnwret002__default(),
            new Object[][] {
                new Object[] {
               P06K12_A4NWParmId, P06K12_A41NWParmLngDefault, P06K12_n41NWParmLngDefault, P06K12_A38NWLngId
               }
            }
         );
         // Clears the context's error code before each run.
         context.Gx_err = 0;
      }

      private short A41NWParmLngDefault ;
      private int A4NWParmId ;
      private string AV8NWLngId ;
      private string scmdbuf ;
      private string A38NWLngId ;
      private bool n41NWParmLngDefault ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06K12_A4NWParmId ;
      private short[] P06K12_A41NWParmLngDefault ;
      private bool[] P06K12_n41NWParmLngDefault ;
      private string[] P06K12_A38NWLngId ;
   }

   public class pnwret002__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06K12;
            prmP06K12 = new Object[] {
            } ;
            // The query reads without taking shared locks (NOLOCK) and keeps rows of parameter 1
            // whose default flag is 1. Because the rows are ordered by NWLngId, the lowest
            // language id wins when several languages are flagged as default.
            def= new CursorDef[] {
                new CursorDef("P06K12", "SELECT TOP 1 [NWParmId], [NWParmLngDefault], [NWLngId] FROM [NWSYSTEMPARAMETERSLNG] WITH (NOLOCK) WHERE ([NWParmId] = 1) AND ([NWParmLngDefault] = 1) ORDER BY [NWParmId], [NWLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06K12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Writes into the arrays registered in pnwret002.initialize, by position. Column
               // 2's null marker goes to buf[2], and the language id is read as a three-character
               // string.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3) ;
                  return;
         }
      }

      /// <summary>
      /// The query has its filter values written into the SQL text, so there is nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
