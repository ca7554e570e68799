/*
 * Writes a new area token into the NMAREALNG row identified by website, area and language, then
 * commits and exits. execute or executeSubmit copies the four arguments into fields, initialize
 * builds the data store provider over areasettoken__default, and executePrivate runs that
 * provider's single update cursor with those fields before cleanup commits. areasettoken__default
 * holds the SQL text and binds the five-element parameter array in the order executePrivate passes
 * it.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace com.jalnora.gxportal
{
   public class areasettoken : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections this instance opened.
      /// </summary>
      public areasettoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false makes cleanup leave the shared connections
      /// open for the caller.
      /// </summary>
      public areasettoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public  void execute( int aP0_NMWebSiteId ,
                            int aP1_NMAreaId ,
                            string aP2_NWLngId ,
                            string aP3_NMAreaToken )
      {
         this.AV9NMWebSiteId = aP0_NMWebSiteId;
         this.AV8NMAreaId = aP1_NMAreaId;
         this.AV10NWLngId = aP2_NWLngId;
         this.AV11NMAreaToken = aP3_NMAreaToken;
         // initialize must run before executePrivate, because it creates pr_default, which the
         // update goes through.
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMAreaId ,
                                 string aP2_NWLngId ,
                                 string aP3_NMAreaToken )
      {
         // The work runs on a separate instance with its own context, queued on the thread pool,
         // so this call returns before the update happens and any exception is written to the
         // event log instead of reaching the caller.
         areasettoken objareasettoken;
         objareasettoken = new areasettoken();
         objareasettoken.AV9NMWebSiteId = aP0_NMWebSiteId;
         objareasettoken.AV8NMAreaId = aP1_NMAreaId;
         objareasettoken.AV10NWLngId = aP2_NWLngId;
         objareasettoken.AV11NMAreaToken = aP3_NMAreaToken;
         objareasettoken.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objareasettoken.executePrivateCatch));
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

      /// <summary>
      /// Runs cursor 0 with a parameter array whose order setParameters relies on: null flag,
      /// token, website id, area id, language id. n2732NMAreaToken is not assigned in this class,
      /// so it keeps its default false and the token text is bound rather than NULL.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P02DC2 */
         pr_default.execute(0, new Object[] {n2732NMAreaToken, AV11NMAreaToken, AV9NMWebSiteId, AV8NMAreaId, AV10NWLngId});
         pr_default.close(0);
         /* End optimized UPDATE. */
         cleanup();
      }

      protected void cleanup( )
      {
         // The commit runs before the connections are closed, so the update is kept; for a nested
         // call it still commits on the shared context.
         context.CommitDataStores( "AreaSetToken");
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
         A2732NMAreaToken = "" ;
         // The provider pairs the context with the helper's cursor definitions; cursor 0 is the
         // update used in executePrivate.
         pr_default = new DataStoreProvider(context, new areasettoken__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9NMWebSiteId ;
      private int AV8NMAreaId ;
      private string AV10NWLngId ;
      private bool n2732NMAreaToken ;
      private string AV11NMAreaToken ;
      private string A2732NMAreaToken ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class areasettoken__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and reused by every
      /// later instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02DC2;
            // Each entry gives name, SQL type, length and a further size value; the order must
            // match the @ placeholders and SetParameter positions 1 to 4.
            prmP02DC2 = new Object[] {
            new Object[] {"@NMAreaToken",SqlDbType.NVarChar,400,150} ,
            new Object[] {"@AV9NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV8NMAreaId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NWLngId",SqlDbType.Char,3,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P02DC2", "UPDATE [NMAREALNG] SET [NMAreaToken]=@NMAreaToken  WHERE [NMWebSiteId] = @AV9NMWebSiteId and [NMAreaId] = @AV8NMAreaId and [NWLngId] = @AV10NWLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP02DC2)
            };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an update that returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] is the null flag; when true the token column is set to NULL and
                  // parms[1] is ignored.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  return;
         }
      }

   }

}
