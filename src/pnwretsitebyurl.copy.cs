/*
 * Works out which web site the current request belongs to and returns its NMWebSiteId, or 0 when
 * none matches. executePrivate asks pnwisbackendurl for the current URL and a back-end flag. With
 * the flag at 1, the id comes from the session read by pnwretsession. Otherwise the URL is cut
 * back to its last "/" and compared with every stored site URL through cursor P01XA2. initialize
 * must run first to create the cursor provider, and the helper class supplies the parameterless
 * query and column mapping.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   public class pnwretsitebyurl : GXProcedure
   {
      public pnwretsitebyurl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pnwretsitebyurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output starts at 0 and executePrivate resets it again, so a miss returns 0.
      /// </summary>
      public void execute( out int aP0_NMWebSiteId )
      {
         this.AV8NMWebSiteId = 0 ;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
      }

      public int executeUdp( )
      {
         this.AV8NMWebSiteId = 0 ;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
         return AV8NMWebSiteId ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( out int aP0_NMWebSiteId )
      {
         pnwretsitebyurl objpnwretsitebyurl;
         objpnwretsitebyurl = new pnwretsitebyurl();
         objpnwretsitebyurl.AV8NMWebSiteId = 0 ;
         objpnwretsitebyurl.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(objpnwretsitebyurl.executePrivateCatch);
         aP0_NMWebSiteId=this.AV8NMWebSiteId;
      }

      /// <summary>
      /// Runs on a thread-pool thread; the exception goes to the event log instead of escaping and
      /// ending the process.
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

      private void executePrivate( )
      {
         AV8NMWebSiteId = 0;
         // Fills the current URL and the back-end flag that picks the branch below.
         new pnwisbackendurl(context ).execute( out  AV11NWParmBOURL, out  AV9CurrentURL, out  AV10IsBackendURL) ;
         // Only the value 1 takes the session path; any other value uses URL matching.
         if ( AV10IsBackendURL == 1 )
         {
            new pnwretsession(context ).execute( out  AV12GXPSecSes) ;
            AV8NMWebSiteId = AV12GXPSecSes.gxTpr_Nmwebsiteid;
         }
         else
         {
            // Position of the last "/" in the URL; counting from 1, "/app/page.aspx" gives 5, and
            // the next line keeps "/app/".
            AV14pos = (int)(StringUtil.StringSearchRev( AV9CurrentURL, context.GetMessage( "/"), -1));
            AV9CurrentURL = StringUtil.Substring( AV9CurrentURL, 1, AV14pos);
            /* Using cursor P01XA2 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A138NMWebSiteURLWebPages = P01XA2_A138NMWebSiteURLWebPages[0];
               n138NMWebSiteURLWebPages = P01XA2_n138NMWebSiteURLWebPages[0];
               A46NMWebSiteId = P01XA2_A46NMWebSiteId[0];
               // A "/" is appended to the stored URL to line it up with the trimmed current path.
               // A stored "/app" therefore matches "/app/", while a stored value already ending in
               // "/" becomes "/app//" and does not.
               AV13NMWebSiteURLWebPages = StringUtil.Trim( A138NMWebSiteURLWebPages) + context.GetMessage( "/");
               if ( StringUtil.StrCmp(StringUtil.Trim( AV9CurrentURL), StringUtil.Trim( AV13NMWebSiteURLWebPages)) == 0 )
               {
                  // Sites are read by ascending id, so when several match, the lowest id wins.
                  AV8NMWebSiteId = A46NMWebSiteId;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Advances to the next site when this one does not match.
               pr_default.readNext(0);
            }
            // Reached after a match or after the last row, and only on the URL branch, where the
            // cursor was opened.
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

      /// <summary>
      /// Must run before executePrivate, because it creates pr_default and the one-element arrays
      /// that getResults fills for each row read.
      /// </summary>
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
         pr_default = new DataStoreProvider(context, new pnwretsitebyurl__default(),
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
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01XA2_A138NMWebSiteURLWebPages ;
      private bool[] P01XA2_n138NMWebSiteURLWebPages ;
      private int[] P01XA2_A46NMWebSiteId ;
      private int aP0_NMWebSiteId ;
      private SdtGXPBESecSesSDT AV12GXPSecSes ;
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

      /// <summary>
      /// Static, so built once on the first getCursors call and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XA2;
            // Empty because the query takes no parameters, which is also why setParameters binds
            // nothing.
            prmP01XA2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P01XA2", "SELECT [NMWebSiteURLWebPages], [NMWebSiteId] FROM [NMWEBSITE] WITH (NOLOCK) ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01XA2, 100,0,false,false )
             };
         }
      }

      /// <summary>
      /// Column 1 is the site URL with its NULL flag, and column 2 is the id; buf order follows the
      /// arrays given in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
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
