/*
 * Counts a site's language rows in the enabled statuses with one aggregate query and returns the
 * number as a short. The procedure binds the site id and runs cursor 0 through a data-store
 * provider built in initialize. It copies the single result into cV9Count and closes the cursor.
 * The helper class supplies the SQL, binds the parameter and unpacks the count into the int array
 * that initialize registered. execute returns the count as an out value, executeUdp returns it
 * directly, and executeSubmit queues the work on the thread pool.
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
   /// Counts the languages a site has enabled, that is the site language rows whose status is one
   /// that a status view accepts (P, O or L).
   /// </summary>
   public class languagegetenabledlanguagescount : GXProcedure
   {
      public languagegetenabledlanguagescount( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// This constructor reuses the caller's context, so IsMain is false and cleanup will not
      /// close shared connections.
      /// </summary>
      public languagegetenabledlanguagescount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           out short aP1_Count )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9Count = 0 ;
         initialize();
         executePrivate();
         aP1_Count=this.AV9Count;
      }

      public short executeUdp( int aP0_NMWebSiteId )
      {
         // Delegates to execute, which fills AV9Count. aP1_Count only receives a copy of it.
         execute(aP0_NMWebSiteId, out aP1_Count);
         return AV9Count ;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out short aP1_Count )
      {
         languagegetenabledlanguagescount objlanguagegetenabledlanguagescount;
         objlanguagegetenabledlanguagescount = new languagegetenabledlanguagescount();
         objlanguagegetenabledlanguagescount.AV8NMWebSiteId = aP0_NMWebSiteId;
         objlanguagegetenabledlanguagescount.AV9Count = 0 ;
         objlanguagegetenabledlanguagescount.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objlanguagegetenabledlanguagescount.executePrivateCatch));
         aP1_Count=this.AV9Count;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the queued run are written to the event log and swallowed here.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         AV9Count = 0;
         /* Using cursor P06E12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId});
         // COUNT(*) returns one row even when nothing matches, giving 0. The branch for status 101
         // (no row) also yields 0.
         if ( (pr_default.getStatus(0) != 101) )
         {
            cV9Count = P06E12_AV9Count[0];
         }
         else
         {
            cV9Count = 0;
         }
         pr_default.close(0);
         // The int read from the database is narrowed to the short output.
         AV9Count = (short)(cV9Count);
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
         // This one-element array is the buffer getResults writes buf[0] into. Its place in the
         // provider's array list corresponds to cursor 0.
         P06E12_AV9Count = new int[1] ;
         pr_default = new DataStoreProvider(context, new languagegetenabledlanguagescount__default(),
            new Object[][] {
                new Object[] {
               P06E12_AV9Count
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9Count ;
      private int AV8NMWebSiteId ;
      private int cV9Count ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06E12_AV9Count ;
      private short aP1_Count ;
   }

   public class languagegetenabledlanguagescount__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06E12;
            prmP06E12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
            } ;
            // Counts only rows for the given site whose status is in the listed set. NOLOCK lets
            // the count proceed without waiting on locks.
            def= new CursorDef[] {
                new CursorDef("P06E12", "SELECT COUNT(*) FROM [NMWEBSITELNG] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV8NMWebSiteId) AND ([NMWebSiteLngSts] IN ('P','O','L')) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06E12,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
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
                  // The site id is the only placeholder. It is taken from the first element that
                  // executePrivate passes.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
