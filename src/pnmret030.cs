/*
 * Builds the address of a website page as an optional scheme-and-host prefix followed by a
 * lowercased page name. executePrivate first asks pnwret029 for the site's package prefix, then
 * reads the page's secure flag through cursor P008I2. It picks page.aspx, or backend.aspx for
 * caller 1. Caller 2 takes its prefix from the site's web-pages URL through cursor P008I3. Other
 * callers get a prefix only in status "O", when the current request's secure flag differs from the
 * page's, and that prefix is read through cursor P008I4. All three cursors share one
 * DataStoreProvider created in initialize.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace com.jalnora.gxportal
{
   public class pnmret030 : GXProcedure
   {
      public pnmret030( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pnmret030( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void initialize( )
      {
         AV17PathURL = "";
         AV11NWParmPackage = "";
         AV10NWParmExtension = "";
         scmdbuf = "";
         P008I2_A215NMPagId = new int[1] ;
         P008I2_A46NMWebSiteId = new int[1] ;
         P008I2_A887NMPagType = new string[] {""} ;
         P008I2_n887NMPagType = new bool[] {false} ;
         P008I2_A1306NMPagSecure = new short[1] ;
         P008I2_n1306NMPagSecure = new bool[] {false} ;
         A887NMPagType = "";
         AV21PageName = "";
         P008I3_A46NMWebSiteId = new int[1] ;
         P008I3_A138NMWebSiteURLWebPages = new string[] {""} ;
         P008I3_n138NMWebSiteURLWebPages = new bool[] {false} ;
         A138NMWebSiteURLWebPages = "";
         AV20NMWebSiteURLWebPages = "";
         // This request object is read only to learn whether the current request is secure.
         AV14URLExecute = new GxHttpRequest( context) ;
         P008I4_A46NMWebSiteId = new int[1] ;
         P008I4_A138NMWebSiteURLWebPages = new string[] {""} ;
         P008I4_n138NMWebSiteURLWebPages = new bool[] {false} ;
         // Each inner array lists one cursor's receive buffers in column order. Cursor 0 is the
         // page lookup; cursors 1 and 2 both read the site's web-pages URL.
         pr_default = new DataStoreProvider(context, new pnmret030__default(),
            new Object[][] {
                new Object[] {
               P008I2_A215NMPagId, P008I2_A46NMWebSiteId, P008I2_A887NMPagType, P008I2_n887NMPagType, P008I2_A1306NMPagSecure, P008I2_n1306NMPagSecure
               }
               , new Object[] {
               P008I3_A46NMWebSiteId, P008I3_A138NMWebSiteURLWebPages, P008I3_n138NMWebSiteURLWebPages
               }
               , new Object[] {
               P008I4_A46NMWebSiteId, P008I4_A138NMWebSiteURLWebPages, P008I4_n138NMWebSiteURLWebPages
               }
            }
         );
         context.Gx_err = 0;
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

      private void executePrivate( )
      {
         // The output values are reset on each run. If no page row is found, the secure flag stays
         // 0 and the page is treated as not secure.
         AV9URL = "" ;
         AV17PathURL = "" ;
         AV15NMPagSecure = 0 ;
         // Only the package prefix returned by this call is used to build the page name.
         new pnwret029(context ).execute( AV8NMWebSiteId, AV13StatusView, out  AV11NWParmPackage, out  AV10NWParmExtension) ;
         /* Using cursor P008I2 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV12NMPagId});
         // Only the first matching row is used, because the loop breaks after copying it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A215NMPagId = P008I2_A215NMPagId[0];
            A46NMWebSiteId = P008I2_A46NMWebSiteId[0];
            A887NMPagType = P008I2_A887NMPagType[0];
            n887NMPagType = P008I2_n887NMPagType[0];
            A1306NMPagSecure = P008I2_A1306NMPagSecure[0];
            n1306NMPagSecure = P008I2_n1306NMPagSecure[0];
            AV15NMPagSecure = A1306NMPagSecure;
            break;
         }
         pr_default.close(0);
         // The trimmed prefix is joined directly to the file name. For example, package "xp" gives
         // "xppage.aspx", or "xpbackend.aspx" for caller 1. The lowercasing below turns "XP" into
         // "xp" as well.
         AV21PageName = StringUtil.Format( context.GetMessage( "%1%2"), StringUtil.Trim( AV11NWParmPackage), "page.aspx", "", "", "", "", "", "", "");
         if ( AV18CallerId == 1 )
         {
            AV21PageName = StringUtil.Format( context.GetMessage( "%1%2"), StringUtil.Trim( AV11NWParmPackage), "backend.aspx", "", "", "", "", "", "", "");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21PageName)) )
         {
            AV21PageName = StringUtil.Lower( AV21PageName);
            // Caller 2 builds its prefix from the site URL whatever the status or the current
            // request's scheme.
            if ( AV18CallerId == 2 )
            {
               /* Using cursor P008I3 */
               pr_default.execute(1, new Object[] {AV8NMWebSiteId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A46NMWebSiteId = P008I3_A46NMWebSiteId[0];
                  A138NMWebSiteURLWebPages = P008I3_A138NMWebSiteURLWebPages[0];
                  n138NMWebSiteURLWebPages = P008I3_n138NMWebSiteURLWebPages[0];
                  // A trailing slash is appended so the page name can follow directly.
                  AV20NMWebSiteURLWebPages = StringUtil.Trim( A138NMWebSiteURLWebPages) + context.GetMessage( "/");
                  AV22Pos = 1;
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV20NMWebSiteURLWebPages, 1, 8), context.GetMessage( "https://")) != 0 )
                  {
                     AV22Pos = (short)(StringUtil.StringSearch( AV20NMWebSiteURLWebPages, context.GetMessage( "://"), 1));
                     AV22Pos = (short)(AV22Pos+3);
                     if ( AV15NMPagSecure == 1 )
                     {
                        AV17PathURL = context.GetMessage( "https://");
                     }
                     else
                     {
                        AV17PathURL = context.GetMessage( "http://");
                     }
                  }
                  break;
               }
               pr_default.close(1);
               // The remainder is capped at 500 characters. If no site row was read, the URL text
               // is still empty from initialize, so nothing is appended.
               AV17PathURL = AV17PathURL + StringUtil.Trim( StringUtil.Substring( AV20NMWebSiteURLWebPages, AV22Pos, 500));
            }
            else
            {
               // For callers other than 2, a prefix is built only when the status matches the "O"
               // message. Otherwise the result is the page name alone, a relative address.
               if ( StringUtil.StrCmp(AV13StatusView, context.GetMessage( "O")) == 0 )
               {
                  AV16CurrentSecure = AV14URLExecute.Secure;
                  // When the request's secure flag already matches the page's, no prefix is needed
                  // and the relative page name is kept.
                  if ( AV16CurrentSecure == AV15NMPagSecure )
                  {
                  }
                  else
                  {
                     /* Using cursor P008I4 */
                     pr_default.execute(2, new Object[] {AV8NMWebSiteId});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A46NMWebSiteId = P008I4_A46NMWebSiteId[0];
                        A138NMWebSiteURLWebPages = P008I4_A138NMWebSiteURLWebPages[0];
                        n138NMWebSiteURLWebPages = P008I4_n138NMWebSiteURLWebPages[0];
                        AV20NMWebSiteURLWebPages = StringUtil.Trim( A138NMWebSiteURLWebPages) + context.GetMessage( "/");
                        if ( StringUtil.StrCmp(StringUtil.Substring( AV20NMWebSiteURLWebPages, 1, 8), context.GetMessage( "https://")) != 0 )
                        {
                           if ( AV15NMPagSecure == 1 )
                           {
                              AV17PathURL = context.GetMessage( "https://");
                           }
                           else
                           {
                              AV17PathURL = context.GetMessage( "http://");
                           }
                           AV22Pos = (short)(StringUtil.StringSearch( AV20NMWebSiteURLWebPages, context.GetMessage( "://"), 1));
                           AV22Pos = (short)(AV22Pos+3);
                           AV17PathURL = AV17PathURL + StringUtil.Trim( StringUtil.Substring( AV20NMWebSiteURLWebPages, AV22Pos, 500));
                        }
                        break;
                     }
                     pr_default.close(2);
                  }
               }
            }
         }
         AV9URL = StringUtil.Format( "%1%2", AV17PathURL, AV21PageName, "", "", "", "", "", "", "");
         cleanup();
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXportal52Setup_HF", e );
         }
      }

      public void release( )
      {
      }

      public void execute( int aP0_NMWebSiteId ,
                           string aP1_StatusView ,
                           short aP2_CallerId ,
                           int aP3_NMPagId ,
                           out string aP4_URL )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV13StatusView = aP1_StatusView;
         this.AV18CallerId = aP2_CallerId;
         this.AV12NMPagId = aP3_NMPagId;
         this.AV9URL = "" ;
         initialize();
         executePrivate();
         aP4_URL=this.AV9URL;
      }

      /// <summary>
      /// This entry point returns the URL directly instead of through an out parameter.
      /// </summary>
      public String executeUdp( int aP0_NMWebSiteId ,
                                string aP1_StatusView ,
                                short aP2_CallerId ,
                                int aP3_NMPagId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV13StatusView = aP1_StatusView;
         this.AV18CallerId = aP2_CallerId;
         this.AV12NMPagId = aP3_NMPagId;
         this.AV9URL = "" ;
         initialize();
         executePrivate();
         aP4_URL=this.AV9URL;
         return AV9URL ;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 string aP1_StatusView ,
                                 short aP2_CallerId ,
                                 int aP3_NMPagId ,
                                 out string aP4_URL )
      {
         pnmret030 objpnmret030;
         objpnmret030 = new pnmret030();
         objpnmret030.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnmret030.AV13StatusView = aP1_StatusView;
         objpnmret030.AV18CallerId = aP2_CallerId;
         objpnmret030.AV12NMPagId = aP3_NMPagId;
         objpnmret030.AV9URL = "" ;
         objpnmret030.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpnmret030.executePrivateCatch ));
         aP4_URL=this.AV9URL;
      }

      private short AV18CallerId ;
      private short AV15NMPagSecure ;
      private short A1306NMPagSecure ;
      private short AV22Pos ;
      private short AV16CurrentSecure ;
      private int AV8NMWebSiteId ;
      private int AV12NMPagId ;
      private int A215NMPagId ;
      private int A46NMWebSiteId ;
      private String AV13StatusView ;
      private String AV11NWParmPackage ;
      private String AV10NWParmExtension ;
      private String scmdbuf ;
      private String A887NMPagType ;
      private bool n887NMPagType ;
      private bool n1306NMPagSecure ;
      private bool n138NMWebSiteURLWebPages ;
      private String AV9URL ;
      private String AV17PathURL ;
      private String AV21PageName ;
      private String A138NMWebSiteURLWebPages ;
      private String AV20NMWebSiteURLWebPages ;
      private String aP4_URL ;
      private IGxDataStore dsDefault ;
      private GxHttpRequest AV14URLExecute ;
      private IDataStoreProvider pr_default ;
      private int[] P008I2_A215NMPagId ;
      private int[] P008I2_A46NMWebSiteId ;
      private String[] P008I2_A887NMPagType ;
      private bool[] P008I2_n887NMPagType ;
      private short[] P008I2_A1306NMPagSecure ;
      private bool[] P008I2_n1306NMPagSecure ;
      private int[] P008I3_A46NMWebSiteId ;
      private String[] P008I3_A138NMWebSiteURLWebPages ;
      private bool[] P008I3_n138NMWebSiteURLWebPages ;
      private int[] P008I4_A46NMWebSiteId ;
      private String[] P008I4_A138NMWebSiteURLWebPages ;
      private bool[] P008I4_n138NMWebSiteURLWebPages ;
   }

}
