/*
 * Splits a JDBC database URL into server, port and database name, using a regular expression
 * chosen from the driver class name. executePrivate clears the three outputs, picks the pattern,
 * matches it against the trimmed URL and, on a match, copies three capture groups of the first
 * match. It opens no cursors, and cleanup closes connections only when the instance created its
 * own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Splits a database URL of the Java configuration into server, port and database, in the form
   /// the driver uses: "jdbc:oracle:thin:@server:port:sid" for Oracle drivers,
   /// "jdbc:sqlserver://server:port;databaseName=db" for the Microsoft SQL Server driver, and
   /// "jdbc:xxx://server:port/db" for the others. A part the URL does not hold comes back empty.
   /// </summary>
   public class configfilegetdburlparts : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, and IsMain makes cleanup close its connections.
      /// </summary>
      public configfilegetdburlparts( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public configfilegetdburlparts( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// All three outputs come back empty when the URL does not match the chosen pattern.
      /// </summary>
      public void execute( string aP0_DriverName ,
                           string aP1_DBURL ,
                           out string aP2_DBURL_ServerName ,
                           out string aP3_DBURL_Port ,
                           out string aP4_DBURL_DatabaseName )
      {
         this.AV8DriverName = aP0_DriverName;
         this.AV9DBURL = aP1_DBURL;
         this.AV10DBURL_ServerName = "" ;
         this.AV11DBURL_Port = "" ;
         this.AV12DBURL_DatabaseName = "" ;
         initialize();
         executePrivate();
         aP2_DBURL_ServerName=this.AV10DBURL_ServerName;
         aP3_DBURL_Port=this.AV11DBURL_Port;
         aP4_DBURL_DatabaseName=this.AV12DBURL_DatabaseName;
      }

      public void executeSubmit( string aP0_DriverName ,
                                 string aP1_DBURL ,
                                 out string aP2_DBURL_ServerName ,
                                 out string aP3_DBURL_Port ,
                                 out string aP4_DBURL_DatabaseName )
      {
         configfilegetdburlparts objconfigfilegetdburlparts;
         objconfigfilegetdburlparts = new configfilegetdburlparts();
         objconfigfilegetdburlparts.AV8DriverName = aP0_DriverName;
         objconfigfilegetdburlparts.AV9DBURL = aP1_DBURL;
         objconfigfilegetdburlparts.AV10DBURL_ServerName = "" ;
         objconfigfilegetdburlparts.AV11DBURL_Port = "" ;
         objconfigfilegetdburlparts.AV12DBURL_DatabaseName = "" ;
         objconfigfilegetdburlparts.initialize();
         // Runs the parse on a thread-pool thread, and executePrivateCatch logs any exception to
         // the event log.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objconfigfilegetdburlparts.executePrivateCatch));
         aP2_DBURL_ServerName=this.AV10DBURL_ServerName;
         aP3_DBURL_Port=this.AV11DBURL_Port;
         aP4_DBURL_DatabaseName=this.AV12DBURL_DatabaseName;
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
         AV10DBURL_ServerName = "";
         AV11DBURL_Port = "";
         AV12DBURL_DatabaseName = "";
         // In each pattern group 1 is the server, group 3 the port and group 4 the database.
         if ( StringUtil.StringSearch( StringUtil.Lower( AV8DriverName), "oracle", 1) > 0 )
         {
            // Example: jdbc:oracle:thin:@dbhost:1521:ORCL gives dbhost, 1521 and ORCL. For
            // @dbhost:ORCL the port is empty, because the optional port group needs digits.
            AV13Pattern = "@([^:/]+)(:(\\d+))?[:/]([^:/?;]+)";
         }
         else if ( StringUtil.StringSearch( StringUtil.Lower( AV8DriverName), "microsoft.sqlserver", 1) > 0 )
         {
            AV13Pattern = "//([^:;/]+)(:(\\d+))?[^;]*;(?:.*;)?(?i:databaseName)=([^;]+)";
         }
         else
         {
            AV13Pattern = "//([^:/;]+)(:(\\d+))?/([^/?;]+)";
         }
         // The URL is trimmed first, so leading or trailing blanks do not affect the match.
         AV14Matches = GxRegex.Matches(StringUtil.Trim( AV9DBURL),AV13Pattern);
         // With no match (for example, an empty URL), all three outputs stay empty.
         if ( AV14Matches.Count > 0 )
         {
            // Item(1) is the first match, and any later matches are ignored.
            AV10DBURL_ServerName = ((GxRegexMatch)AV14Matches.Item(1)).Groups.Item(1);
            AV11DBURL_Port = ((GxRegexMatch)AV14Matches.Item(1)).Groups.Item(3);
            AV12DBURL_DatabaseName = ((GxRegexMatch)AV14Matches.Item(1)).Groups.Item(4);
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
         AV13Pattern = "";
         // Starts as an empty collection, so Count is 0 until Matches replaces it.
         AV14Matches = new GxUnknownObjectCollection();
         context.Gx_err = 0;
      }

      private string AV8DriverName ;
      private string AV9DBURL ;
      private string AV10DBURL_ServerName ;
      private string AV11DBURL_Port ;
      private string AV12DBURL_DatabaseName ;
      private string AV13Pattern ;
      private string aP2_DBURL_ServerName ;
      private string aP3_DBURL_Port ;
      private string aP4_DBURL_DatabaseName ;
      private GxUnknownObjectCollection AV14Matches ;
   }

}
