/*
 * Finds the web site id for the current request. pnwisbackendurl reports whether the request came
 * through the back-end URL; if so, the id is taken from the session data returned by
 * pnwretsession. Otherwise, the current URL is cut after its last "/" and compared with each
 * site's web-pages URL plus "/". Sites are read from NMWEBSITE in id order, and the search stops
 * at the first match. When nothing matches, the result is 0.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Threading;
using System.Web;
namespace com.jalnora.gxportal {
   public class pnwretsitebyurl : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context and Default data store; cleanup closes the
      /// connections because IsMain is true.
      /// </summary>
      public pnwretsitebyurl( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pnwretsitebyurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out int aP0_NMWebSiteId )
      {
         this.AV8NMWebSiteId = 0 ;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
      }

      /// <summary>
      /// Same steps as execute, but returns the id and also stores it in the aP0_NMWebSiteId field.
      /// </summary>
      public int executeUdp( )
      {
         this.AV8NMWebSiteId = 0 ;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
         return AV8NMWebSiteId ;
      }

      public void executeSubmit( out int aP0_NMWebSiteId )
      {
         pnwretsitebyurl objpnwretsitebyurl;
         objpnwretsitebyurl = new pnwretsitebyurl();
         objpnwretsitebyurl.AV8NMWebSiteId = 0 ;
         objpnwretsitebyurl.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpnwretsitebyurl.executePrivateCatch ),(Object)(null));
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF",e);
         }
      }

      private void executePrivate( )
      {
         // Reset so that the URL branch yields 0 when no site matches.
         AV8NMWebSiteId = 0;
         new com.jalnora.gxportal.pnwisbackendurl(context ).execute( out  AV11NWParmBOURL, out  AV9CurrentURL, out  AV10IsBackendURL) ;
         // Only the value 1 counts as a back-end request; any other value goes to the URL
         // comparison.
         if ( AV10IsBackendURL == 1 )
         {
            new com.jalnora.gxportal.pnwretsession(context ).execute( out  AV12GXPSecSes) ;
            AV8NMWebSiteId = AV12GXPSecSes.gxTpr_Nmwebsiteid;
         }
         else
         {
            AV14pos = StringUtil.StringSearchRev( AV9CurrentURL, context.GetMessage( "/"), -1);
            AV9CurrentURL = StringUtil.Substring( AV9CurrentURL, 1, AV14pos);
            /* Using cursor P01XA2 */
            pr_default.execute(0);
            // Status 101 means the cursor has no more rows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A138NMWebSiteURLWebPages = P01XA2_A138NMWebSiteURLWebPages[0];
               n138NMWebSiteURLWebPages = P01XA2_n138NMWebSiteURLWebPages[0];
               A46NMWebSiteId = P01XA2_A46NMWebSiteId[0];
               AV13NMWebSiteURLWebPages = StringUtil.Trim( A138NMWebSiteURLWebPages)+context.GetMessage( "/");
               if ( StringUtil.StrCmp(StringUtil.Trim( AV9CurrentURL), StringUtil.Trim( AV13NMWebSiteURLWebPages)) == 0 )
               {
                  // Rows arrive in ascending NMWebSiteId order, so if several sites share a URL,
                  // the lowest id wins.
                  AV8NMWebSiteId = A46NMWebSiteId;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.readNext(0);
            }
            // Reached both after the break and at the end of data, so the cursor is closed in
            // either case.
            pr_default.close(0);
         }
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
         AV11NWParmBOURL = "";
         AV9CurrentURL = "";
         AV12GXPSecSes = new SdtGXPBESecSesSDT(context);
         scmdbuf = "";
         P01XA2_A138NMWebSiteURLWebPages = new string[] {""} ;
         P01XA2_n138NMWebSiteURLWebPages = new bool[] {false} ;
         P01XA2_A46NMWebSiteId = new int[1] ;
         A138NMWebSiteURLWebPages = "";
         AV13NMWebSiteURLWebPages = "";
         // The three arrays are the buffers getResults fills, in the order URL, URL-is-null flag,
         // site id. Each readNext overwrites their element 0.
         pr_default = new DataStoreProvider(context, new com.jalnora.gxportal.pnwretsitebyurl__default(),
            new Object[][] {
                new Object[] {
               P01XA2_A138NMWebSiteURLWebPages, P01XA2_n138NMWebSiteURLWebPages, P01XA2_A46NMWebSiteId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10IsBackendURL ;
      private int AV8NMWebSiteId ;
      private int AV14pos ;
      private int A46NMWebSiteId ;
      private string AV9CurrentURL ;
      private string scmdbuf ;
      private bool n138NMWebSiteURLWebPages ;
      private string AV11NWParmBOURL ;
      private string A138NMWebSiteURLWebPages ;
      private string AV13NMWebSiteURLWebPages ;
      private IDataStoreProvider pr_default ;
      private string[] P01XA2_A138NMWebSiteURLWebPages ;
      private bool[] P01XA2_n138NMWebSiteURLWebPages ;
      private int[] P01XA2_A46NMWebSiteId ;
      private int aP0_NMWebSiteId ;
      private SdtGXPBESecSesSDT AV12GXPSecSes ;
      private IGxDataStore dsDefault ;
   }

   public class pnwretsitebyurl__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP01XA2;
          prmP01XA2 = new Object[] {
          };
          // Reads every site, with no WHERE clause and WITH (NOLOCK). The URL matching is done in
          // executePrivate.
          def= new CursorDef[] {
              new CursorDef("P01XA2", "SELECT [NMWebSiteURLWebPages], [NMWebSiteId] FROM [NMWEBSITE] WITH (NOLOCK) ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XA2, 100, 0, false, false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Column 1 is the web-pages URL together with its null flag, and column 2 is the site id.
       // Both go into the buffer arrays in the order registered in initialize.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
       }
    }

 }

}
