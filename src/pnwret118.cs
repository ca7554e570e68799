/*
 * Looks up one language row by its three-character id and hands back its trimmed token. execute
 * copies the id into a field, initialize builds a data-store provider over three one-element
 * buffers, and executePrivate runs the single cursor, reads at most one row, closes the cursor and
 * calls cleanup. pnwret118__default holds the SQL and moves values between the command and those
 * buffers. The order of the buffers passed in initialize must match the indexes getResults writes.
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
   /// Reads the trimmed friendly-link token of one language; returns an empty string when the
   /// language has none, and callers then use the language id itself.
   /// </summary>
   public class pnwret118 : GXProcedure
   {
      /// <summary>
      /// Standalone use: it makes its own context and sets IsMain, so cleanup closes the
      /// connections when the lookup ends.
      /// </summary>
      public pnwret118( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnwret118( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to run before executePrivate, because it creates pr_default and the buffers
      /// the cursor fills.
      /// </summary>
      public void execute( string aP0_NWLngId ,
                           out string aP1_NWLngToken )
      {
         this.AV8NWLngId = aP0_NWLngId;
         this.AV9NWLngToken = "" ;
         initialize();
         executePrivate();
         aP1_NWLngToken=this.AV9NWLngToken;
      }

      public void executeSubmit( string aP0_NWLngId ,
                                 out string aP1_NWLngToken )
      {
         pnwret118 objpnwret118;
         objpnwret118 = new pnwret118();
         objpnwret118.AV8NWLngId = aP0_NWLngId;
         objpnwret118.AV9NWLngToken = "" ;
         objpnwret118.initialize();
         // The lookup runs on a pool thread; any exception there goes to the event log instead of
         // to this caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret118.executePrivateCatch));
         aP1_NWLngToken=this.AV9NWLngToken;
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
         // Reset here so that a language with no row ends with an empty token.
         AV9NWLngToken = "";
         /* Using cursor P06B12 */
         pr_default.execute(0, new Object[] {AV8NWLngId});
         // The loop stops on status 101, when the cursor has no further row; with no matching
         // language the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A38NWLngId = P06B12_A38NWLngId[0];
            A2734NWLngToken = P06B12_A2734NWLngToken[0];
            n2734NWLngToken = P06B12_n2734NWLngToken[0];
            // Only the token reaches the caller, with leading and trailing spaces removed; the id
            // and the NULL flag read just above stay in fields.
            AV9NWLngToken = StringUtil.Trim( A2734NWLngToken);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed right after the single read, so the command is released before cleanup runs.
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
         P06B12_A38NWLngId = new string[] {""} ;
         P06B12_A2734NWLngToken = new string[] {""} ;
         P06B12_n2734NWLngToken = new bool[] {false} ;
         A38NWLngId = "";
         A2734NWLngToken = "";
         // Index 0 of the outer array belongs to cursor 0. The buffer order here, id, token, NULL
         // flag, is the order in which getResults writes buf[0], buf[1] and buf[2].
         pr_default = new DataStoreProvider(context, new pnwret118__default(),
            new Object[][] {
                new Object[] {
               P06B12_A38NWLngId, P06B12_A2734NWLngToken, P06B12_n2734NWLngToken
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8NWLngId ;
      private string scmdbuf ;
      private string A38NWLngId ;
      private bool n2734NWLngToken ;
      private string AV9NWLngToken ;
      private string A2734NWLngToken ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P06B12_A38NWLngId ;
      private string[] P06B12_A2734NWLngToken ;
      private bool[] P06B12_n2734NWLngToken ;
      private string aP1_NWLngToken ;
   }

   public class pnwret118__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP06B12;
            prmP06B12 = new Object[] {
            new Object[] {"@AV8NWLngId",SqlDbType.Char,3,0}
            } ;
            // TOP 1 with a key filter returns at most one row, which fits the loop that stops
            // after its first row. The Char(3) parameter pads a shorter id to three characters.
            def= new CursorDef[] {
                new CursorDef("P06B12", "SELECT TOP 1 [NWLngId], [NWLngToken] FROM [NWLANGUAGES] WITH (NOLOCK) WHERE [NWLngId] = @AV8NWLngId ORDER BY [NWLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06B12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The id is read with length 3, the width of the Char parameter. The token is read
               // as varchar, and its NULL state is kept separately in buf[2].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                  // The string cast needs parms[0] to be a string, which executePrivate passes
                  // from AV8NWLngId.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
