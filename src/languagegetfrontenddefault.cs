/*
 * Finds the language a site marks as its front-end default by reading the first matching
 * site-language row through one cursor. executePrivate clears the result and runs cursor 0 with
 * the site id. It copies the fetched columns into its A-prefixed fields, keeps the trimmed
 * language id and stops after one row. The helper class owns the SQL and moves each column into
 * the buffer arrays that initialize hands to the data-store provider, in the same order. When
 * several rows are flagged, the ORDER BY makes the lowest language id win.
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
   /// Returns the site's default front-end language, the site language row flagged as default;
   /// an empty string when the site flags none.
   /// </summary>
   public class languagegetfrontenddefault : GXProcedure
   {
      /// <summary>
      /// The standalone constructor loads the data stores into a new context that it owns.
      /// </summary>
      public languagegetfrontenddefault( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// This constructor shares the caller's context. IsMain stays false, so cleanup will not
      /// close the caller's connections.
      /// </summary>
      public languagegetfrontenddefault( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           out string aP1_NWLngId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NWLngId = "" ;
         initialize();
         executePrivate();
         aP1_NWLngId=this.AV9NWLngId;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out string aP1_NWLngId )
      {
         languagegetfrontenddefault objlanguagegetfrontenddefault;
         objlanguagegetfrontenddefault = new languagegetfrontenddefault();
         objlanguagegetfrontenddefault.AV8NMWebSiteId = aP0_NMWebSiteId;
         objlanguagegetfrontenddefault.AV9NWLngId = "" ;
         objlanguagegetfrontenddefault.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objlanguagegetfrontenddefault.executePrivateCatch));
         aP1_NWLngId=this.AV9NWLngId;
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
         // With no flagged row the loop body never runs, and this empty string is the result.
         AV9NWLngId = "";
         /* Using cursor P06F12 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId});
         // Status 101 marks that no row is left. The break below means at most one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P06F12_A46NMWebSiteId[0];
            A178NMWebSiteLngDefault = P06F12_A178NMWebSiteLngDefault[0];
            A173NMWebSiteLngId = P06F12_A173NMWebSiteLngId[0];
            // Trim removes the padding that a fixed-length three-character column carries.
            AV9NWLngId = StringUtil.Trim( A173NMWebSiteLngId);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, whether or not a row was read.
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
         P06F12_A46NMWebSiteId = new int[1] ;
         // The buffers are one-element arrays pre-filled with defaults. Their order here must
         // match the buffer indexes used in getResults.
         P06F12_A178NMWebSiteLngDefault = new bool[] {false} ;
         P06F12_A173NMWebSiteLngId = new string[] {""} ;
         A173NMWebSiteLngId = "";
         pr_default = new DataStoreProvider(context, new languagegetfrontenddefault__default(),
            new Object[][] {
                new Object[] {
               P06F12_A46NMWebSiteId, P06F12_A178NMWebSiteLngDefault, P06F12_A173NMWebSiteLngId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int A46NMWebSiteId ;
      private string AV9NWLngId ;
      private string scmdbuf ;
      private string A173NMWebSiteLngId ;
      private bool A178NMWebSiteLngDefault ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P06F12_A46NMWebSiteId ;
      private bool[] P06F12_A178NMWebSiteLngDefault ;
      private string[] P06F12_A173NMWebSiteLngId ;
      private string aP1_NWLngId ;
   }

   public class languagegetfrontenddefault__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP06F12;
            prmP06F12 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
            } ;
            // For example, if rows ENG and SPA of the same site are both flagged default, ENG is
            // returned because of the ORDER BY on the language id.
            def= new CursorDef[] {
                new CursorDef("P06F12", "SELECT TOP 1 [NMWebSiteId], [NMWebSiteLngDefault], [NMWebSiteLngId] FROM [NMWEBSITELNG] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV8NMWebSiteId) AND ([NMWebSiteLngDefault] = 1) ORDER BY [NMWebSiteId], [NMWebSiteLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06F12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // getBool reads the flag, and getString(3, 3) reads the three-character language
               // id. No column here gets a null flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((bool[]) buf[1])[0] = rslt.getBool(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 3) ;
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
                  // Binds the single site-id placeholder. The cast throws if the value passed is
                  // not an int.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
