/*
 * Returns a package name and an extension, taken either from the global system parameter row or
 * from one web site's row. When the status view equals the "P" message text, cursor 0 reads
 * parameter row 1; otherwise cursor 1 reads the row for the given site id. Each branch copies at
 * most the first row and then stops. If no row is found, both outputs stay empty. The values are
 * copied even when their null flags are set.
 */
namespace com.jalnora.gxportal {
   using System;
   using System.Data;
   using System.Web;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class pnwret029 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, and IsMain makes cleanup close connections.
      /// </summary>
      public pnwret029( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use: shares the caller's context and connections.
      /// </summary>
      public pnwret029( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           string aP1_StatusView ,
                           out string aP2_NWParmPackage ,
                           out string aP3_NWParmExtension )
      {
         this.AV10NMWebSiteId = aP0_NMWebSiteId;
         this.AV11StatusView = aP1_StatusView;
         this.AV9NWParmPackage = "" ;
         this.AV8NWParmExtension = "" ;
         initialize();
         executePrivate();
         aP2_NWParmPackage=this.AV9NWParmPackage;
         aP3_NWParmExtension=this.AV8NWParmExtension;
      }

      /// <summary>
      /// Same run as execute, but the extension is given as the return value.
      /// </summary>
      public string executeUdp( int aP0_NMWebSiteId ,
                                string aP1_StatusView ,
                                out string aP2_NWParmPackage )
      {
         this.AV10NMWebSiteId = aP0_NMWebSiteId;
         this.AV11StatusView = aP1_StatusView;
         this.AV9NWParmPackage = "" ;
         this.AV8NWParmExtension = "" ;
         initialize();
         executePrivate();
         aP2_NWParmPackage=this.AV9NWParmPackage;
         aP3_NWParmExtension=this.AV8NWParmExtension;
         return AV8NWParmExtension ;
      }

      /// <summary>
      /// Runs on a fresh instance on a thread pool thread and returns without waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 string aP1_StatusView ,
                                 out string aP2_NWParmPackage ,
                                 out string aP3_NWParmExtension )
      {
         pnwret029 objpnwret029;
         objpnwret029 = new pnwret029();
         objpnwret029.AV10NMWebSiteId = aP0_NMWebSiteId;
         objpnwret029.AV11StatusView = aP1_StatusView;
         objpnwret029.AV9NWParmPackage = "" ;
         objpnwret029.AV8NWParmExtension = "" ;
         objpnwret029.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpnwret029.executePrivateCatch));
         aP2_NWParmPackage=this.AV9NWParmPackage;
         aP3_NWParmExtension=this.AV8NWParmExtension;
      }

      /// <summary>
      /// Logs any exception and swallows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         // The comparison uses the localized "P" message text, not a literal letter.
         if ( StringUtil.StrCmp(AV11StatusView, context.GetMessage( "P")) == 0 )
         {
            /* Using cursor P002U2 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A4NWParmId = P002U2_A4NWParmId[0];
               A7NWParmPackage = P002U2_A7NWParmPackage[0];
               n7NWParmPackage = P002U2_n7NWParmPackage[0];
               A8NWParmExtension = P002U2_A8NWParmExtension[0];
               n8NWParmExtension = P002U2_n8NWParmExtension[0];
               AV9NWParmPackage = A7NWParmPackage;
               AV8NWParmExtension = A8NWParmExtension;
               // Leaves the loop after the first row. The query matches only NWParmId 1, so at
               // most one row exists anyway.
               if (true) break;
            }
            // Closed in both the found and not-found cases before cleanup runs.
            pr_default.close(0);
         }
         else
         {
            /* Using cursor P002U3 */
            pr_default.execute(1, new Object[] {AV10NMWebSiteId});
            // The site id is the key in the WHERE clause, so this loop also sees at most one row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A46NMWebSiteId = P002U3_A46NMWebSiteId[0];
               A153NMWebSiteExtension = P002U3_A153NMWebSiteExtension[0];
               n153NMWebSiteExtension = P002U3_n153NMWebSiteExtension[0];
               A152NMWebSitePackage = P002U3_A152NMWebSitePackage[0];
               n152NMWebSitePackage = P002U3_n152NMWebSitePackage[0];
               // The site query returns the extension before the package, the reverse of the
               // parameter query. The helper's getResults places each column in the matching
               // buffer.
               AV8NWParmExtension = A153NMWebSiteExtension;
               AV9NWParmPackage = A152NMWebSitePackage;
               if (true) break;
            }
            pr_default.close(1);
         }
         // Called once at the end of either branch.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends through exitApplication.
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

      public override void initialize( )
      {
         scmdbuf = "";
         P002U2_A4NWParmId = new int[1] ;
         P002U2_A7NWParmPackage = new string[] {""} ;
         P002U2_n7NWParmPackage = new bool[] {false} ;
         P002U2_A8NWParmExtension = new string[] {""} ;
         P002U2_n8NWParmExtension = new bool[] {false} ;
         A7NWParmPackage = "";
         A8NWParmExtension = "";
         P002U3_A46NMWebSiteId = new int[1] ;
         P002U3_A153NMWebSiteExtension = new string[] {""} ;
         P002U3_n153NMWebSiteExtension = new bool[] {false} ;
         P002U3_A152NMWebSitePackage = new string[] {""} ;
         P002U3_n152NMWebSitePackage = new bool[] {false} ;
         A153NMWebSiteExtension = "";
         A152NMWebSitePackage = "";
         // The outer array index is the cursor number: entry 0 holds the buffers for the parameter
         // query and entry 1 those for the site query.
         pr_default = new DataStoreProvider(context, new pnwret029__default(),
            new Object[][] {
                new Object[] {
               P002U2_A4NWParmId, P002U2_A7NWParmPackage, P002U2_n7NWParmPackage, P002U2_A8NWParmExtension, P002U2_n8NWParmExtension
               }
               , new Object[] {
               P002U3_A46NMWebSiteId, P002U3_A153NMWebSiteExtension, P002U3_n153NMWebSiteExtension, P002U3_A152NMWebSitePackage, P002U3_n152NMWebSitePackage
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV10NMWebSiteId ;
      private int A4NWParmId ;
      private int A46NMWebSiteId ;
      private string AV11StatusView ;
      private string AV8NWParmExtension ;
      private string scmdbuf ;
      private string A7NWParmPackage ;
      private string A8NWParmExtension ;
      private string AV9NWParmPackage ;
      private string A153NMWebSiteExtension ;
      private string A152NMWebSitePackage ;
      private bool n7NWParmPackage ;
      private bool n8NWParmExtension ;
      private bool n153NMWebSiteExtension ;
      private bool n152NMWebSitePackage ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default;
      private int[] P002U2_A4NWParmId ;
      private string[] P002U2_A7NWParmPackage ;
      private bool[] P002U2_n7NWParmPackage ;
      private string[] P002U2_A8NWParmExtension ;
      private bool[] P002U2_n8NWParmExtension ;
      private int[] P002U3_A46NMWebSiteId ;
      private string[] P002U3_A153NMWebSiteExtension ;
      private bool[] P002U3_n153NMWebSiteExtension ;
      private string[] P002U3_A152NMWebSitePackage ;
      private bool[] P002U3_n152NMWebSitePackage ;
      private string aP2_NWParmPackage ;
      private string aP3_NWParmExtension ;
   }

   /// <summary>
   /// Holds the SQL for both cursors, binds the site id for cursor 1, and copies rows into the
   /// procedure's buffers.
   /// </summary>
   public class pnwret029__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared across instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor [] getCursors()
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
            new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) ,
            new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions()
      {
         if ( def == null )
         {
               Object[] prmP002U2;
               prmP002U2 = new Object[] {
               } ;
               Object[] prmP002U3;
               prmP002U3 = new Object[] {
               new Object[] {"@AV10NMWebSiteId",SqlDbType.Int,6,0}
               } ;
               // The first definition has an empty parameter list because its key is fixed in the
               // SQL. Unlike the site query, it passes the number 3 where the site query passes
               // GxCacheFrequency.OFF.
               def = new GeneXus.Data.NTier.ADO.CursorDef[]{
               new CursorDef("P002U2", "SELECT [NWParmId], [NWParmPackage], [NWParmExtension] FROM [NWSYSTEMPARAMETERS] WITH (NOLOCK) WHERE [NWParmId] = 1 ORDER BY [NWParmId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002U2, 1,3 ,false,true )
               ,new CursorDef("P002U3", "SELECT [NMWebSiteId], [NMWebSiteExtension], [NMWebSitePackage] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV10NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002U3, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Parameter row: the package is read as 60 characters and the extension as 6. Each
               // value is followed by its NULL flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 6);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  break;
               // Site row: extension first (6 characters), then package (60 characters), each with
               // its NULL flag.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Only cursor 1 takes a parameter, so cursor 0 has no case here.
         switch ( cursor )
         {
               case 1 :
                  // Binds the site id to @AV10NMWebSiteId.
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

      public pnwret029__default( )
         : base()
      {
      }

   }

}
