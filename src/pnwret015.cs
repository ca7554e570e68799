/*
 * Looks up one label's description in one language and returns it trimmed. The caller's object id
 * and label id are upper-cased first. A cursor then selects rows for that label and language whose
 * object id is either the caller's object or the literal '-GENERALLABELS-'. Each row read
 * overwrites the output, so the last row in the ORDER BY wins, and with no rows the result is an
 * empty string. The helper class holds the SQL, binds the three parameters in order and fills the
 * buffers that the procedure reads after each fetch.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace com.jalnora.gxportal {
   public class pnwret015 : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates and owns its context, so IsMain is true and
      /// cleanup later closes the connections.
      /// </summary>
      public pnwret015( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain stays false so that cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pnwret015( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the lookup on the calling thread. The output starts as an empty string and keeps that
      /// value when no label row matches.
      /// </summary>
      public void execute( string aP0_NWLngId ,
                           string aP1_PNWLblObjId ,
                           string aP2_PNWLblId ,
                           out string aP3_NWLblDsc )
      {
         this.AV8NWLngId = aP0_NWLngId;
         this.AV12PNWLblObjId = aP1_PNWLblObjId;
         this.AV13PNWLblId = aP2_PNWLblId;
         this.AV10NWLblDsc = "" ;
         initialize();
         executePrivate();
         aP3_NWLblDsc=this.AV10NWLblDsc;
      }

      /// <summary>
      /// Same as execute, but the description is returned as the function result.
      /// </summary>
      public string executeUdp( string aP0_NWLngId ,
                                string aP1_PNWLblObjId ,
                                string aP2_PNWLblId )
      {
         execute(aP0_NWLngId, aP1_PNWLblObjId, aP2_PNWLblId, out aP3_NWLblDsc);
         return AV10NWLblDsc ;
      }

      /// <summary>
      /// Prepares a separate instance with the three inputs and queues its lookup on the thread
      /// pool, so this call returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_NWLngId ,
                                 string aP1_PNWLblObjId ,
                                 string aP2_PNWLblId ,
                                 out string aP3_NWLblDsc )
      {
         pnwret015 objpnwret015;
         objpnwret015 = new pnwret015();
         objpnwret015.AV8NWLngId = aP0_NWLngId;
         objpnwret015.AV12PNWLblObjId = aP1_PNWLblObjId;
         objpnwret015.AV13PNWLblId = aP2_PNWLblId;
         objpnwret015.AV10NWLblDsc = "" ;
         objpnwret015.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpnwret015.executePrivateCatch));
         aP3_NWLblDsc=this.AV10NWLblDsc;
      }

      /// <summary>
      /// Any exception the lookup throws on the worker thread is written to the event log.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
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
         // Only the object id and the label id are upper-cased. The language id is bound exactly
         // as the caller gave it.
         AV11NWLblObjId = StringUtil.Upper( AV12PNWLblObjId);
         AV9NWLblId = StringUtil.Upper( AV13PNWLblId);
         AV10NWLblDsc = "";
         /* Using cursor P00182 */
         pr_default.execute(0, new Object[] {AV11NWLblObjId, AV9NWLblId, AV8NWLngId});
         // Status 101 marks the end of the result set, so the loop fetches until the cursor has no
         // more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A38NWLngId = P00182_A38NWLngId[0];
            A57NWLblContIdPrinc = P00182_A57NWLblContIdPrinc[0];
            A56NWLblObjIdPrinc = P00182_A56NWLblObjIdPrinc[0];
            A42NWLblDsc = P00182_A42NWLblDsc[0];
            n42NWLblDsc = P00182_n42NWLblDsc[0];
            // Each pass replaces the previous value. When both the general row and the
            // object-specific row match, the output is the description from whichever row sorts
            // later by object id.
            AV10NWLblDsc = StringUtil.Trim( A42NWLblDsc);
            // Fetching places the next row into the P00182 buffers, which the top of the loop
            // copies again.
            pr_default.readNext(0);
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
      /// All strings are reset to empty and the provider is built. The inner array's order must
      /// match the slot indices that getResults writes: language, content id, object id,
      /// description, null flag.
      /// </summary>
      public override void initialize( )
      {
         AV11NWLblObjId = "";
         AV9NWLblId = "";
         scmdbuf = "";
         P00182_A38NWLngId = new string[] {""} ;
         P00182_A57NWLblContIdPrinc = new string[] {""} ;
         P00182_A56NWLblObjIdPrinc = new string[] {""} ;
         P00182_A42NWLblDsc = new string[] {""} ;
         P00182_n42NWLblDsc = new bool[] {false} ;
         A38NWLngId = "";
         A57NWLblContIdPrinc = "";
         A56NWLblObjIdPrinc = "";
         A42NWLblDsc = "";
         pr_default = new DataStoreProvider(context, new pnwret015__default(),
            new Object[][] {
                new Object[] {
               P00182_A38NWLngId, P00182_A57NWLblContIdPrinc, P00182_A56NWLblObjIdPrinc, P00182_A42NWLblDsc, P00182_n42NWLblDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8NWLngId ;
      private string AV12PNWLblObjId ;
      private string AV13PNWLblId ;
      private string AV10NWLblDsc ;
      private string AV11NWLblObjId ;
      private string AV9NWLblId ;
      private string scmdbuf ;
      private string A38NWLngId ;
      private string A57NWLblContIdPrinc ;
      private string A56NWLblObjIdPrinc ;
      private string A42NWLblDsc ;
      private bool n42NWLblDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00182_A38NWLngId ;
      private string[] P00182_A57NWLblContIdPrinc ;
      private string[] P00182_A56NWLblObjIdPrinc ;
      private string[] P00182_A42NWLblDsc ;
      private bool[] P00182_n42NWLblDsc ;
      private string aP3_NWLblDsc ;
   }

   public class pnwret015__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP00182;
          // The parameters are fixed-length Char values of 50, 50 and 3 characters, listed in the
          // order their placeholders appear in the WHERE clause.
          prmP00182 = new Object[] {
          new Object[] {"@AV11NWLblObjId",SqlDbType.Char,50,0} ,
          new Object[] {"@AV9NWLblId",SqlDbType.Char,50,0} ,
          new Object[] {"@AV8NWLngId",SqlDbType.Char,3,0}
          };
          // Built on the first call and kept static. The filter fixes the content id and the
          // language, so only the object id ordering decides which matching row is read last.
          def = new CursorDef[] {
              new CursorDef("P00182", "SELECT [NWLngId], [NWLblContIdPrinc], [NWLblObjIdPrinc], [NWLblDsc] FROM [NWLABELSLNG] WITH (NOLOCK) WHERE ([NWLblObjIdPrinc] = '-GENERALLABELS-' or [NWLblObjIdPrinc] = @AV11NWLblObjId) AND ([NWLblContIdPrinc] = @AV9NWLblId) AND ([NWLngId] = @AV8NWLngId) ORDER BY [NWLblObjIdPrinc], [NWLblContIdPrinc], [NWLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00182,100, 3 ,false,false )
          };
       }
    }

    /// <summary>
    /// Case 0 reads the language (3 characters), the content id and object id (50 each) and the
    /// description (200) into buffers 0 to 3. Buffer 4 records whether the description column was
    /// NULL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((string[]) buf[2])[0] = rslt.getString(3, 50);
                ((string[]) buf[3])[0] = rslt.getString(4, 200);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Binds the values in the order executePrivate passes them: object id, label id, language.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                return;
       }
    }

 }

}
