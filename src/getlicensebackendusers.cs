/*
 * Works out the backend user license totals for one web site from that site's license properties.
 * The procedure class opens one cursor, defined by the helper class, which returns each property
 * row of the site whose id starts with a fixed prefix. Each property value is split into a
 * quantity, an expiration date and a payment profile id. A row with a profile adds its quantity
 * only if a status check reports it active. A row without a profile adds its quantity only while
 * unexpired, and it also moves the reported expiration date. initialize must run before
 * executePrivate, because it creates the row buffers and the data store provider the loop reads
 * from.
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

   public class getlicensebackendusers : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores. IsMain makes cleanup
      /// close the connections afterwards.
      /// </summary>
      public getlicensebackendusers( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use: shares the caller's context and clears IsMain, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public getlicensebackendusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// With no matching rows the outputs are the fresh empty license object, a count of 0, and
      /// the date executePrivate seeds (today plus 2000 days). Otherwise the license object is the
      /// last row that split into three parts.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           out SdtBackendLicenseUserSDT aP1_BackendLicenseUser ,
                           out int aP2_SaasExpCntUsers ,
                           out DateTime aP3_SaasExpDateUsers )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9BackendLicenseUser = new SdtBackendLicenseUserSDT(context) ;
         this.AV12SaasExpCntUsers = 0 ;
         this.AV13SaasExpDateUsers = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_BackendLicenseUser=this.AV9BackendLicenseUser;
         aP2_SaasExpCntUsers=this.AV12SaasExpCntUsers;
         aP3_SaasExpDateUsers=this.AV13SaasExpDateUsers;
      }

      /// <summary>
      /// Same run as execute, but the expiration date is given as the return value instead of an
      /// out parameter.
      /// </summary>
      public DateTime executeUdp( int aP0_NMWebSiteId ,
                                  out SdtBackendLicenseUserSDT aP1_BackendLicenseUser ,
                                  out int aP2_SaasExpCntUsers )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9BackendLicenseUser = new SdtBackendLicenseUserSDT(context) ;
         this.AV12SaasExpCntUsers = 0 ;
         this.AV13SaasExpDateUsers = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_BackendLicenseUser=this.AV9BackendLicenseUser;
         aP2_SaasExpCntUsers=this.AV12SaasExpCntUsers;
         aP3_SaasExpDateUsers=this.AV13SaasExpDateUsers;
         return AV13SaasExpDateUsers ;
      }

      /// <summary>
      /// Runs the work on a new instance with its own context on a thread pool thread. It returns
      /// right after queueing, without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out SdtBackendLicenseUserSDT aP1_BackendLicenseUser ,
                                 out int aP2_SaasExpCntUsers ,
                                 out DateTime aP3_SaasExpDateUsers )
      {
         getlicensebackendusers objgetlicensebackendusers;
         objgetlicensebackendusers = new getlicensebackendusers();
         objgetlicensebackendusers.AV8NMWebSiteId = aP0_NMWebSiteId;
         objgetlicensebackendusers.AV9BackendLicenseUser = new SdtBackendLicenseUserSDT(context) ;
         objgetlicensebackendusers.AV12SaasExpCntUsers = 0 ;
         objgetlicensebackendusers.AV13SaasExpDateUsers = DateTime.MinValue ;
         objgetlicensebackendusers.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objgetlicensebackendusers.executePrivateCatch));
         aP1_BackendLicenseUser=this.AV9BackendLicenseUser;
         aP2_SaasExpCntUsers=this.AV12SaasExpCntUsers;
         aP3_SaasExpDateUsers=this.AV13SaasExpDateUsers;
      }

      /// <summary>
      /// Thread pool entry point. Any exception is written to the event log and then thrown again
      /// on the worker thread.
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
            throw e ;
         }
      }

      private void executePrivate( )
      {
         AV12SaasExpCntUsers = 0 ;
         // Seeds the earliest-date tracker at today plus 2000 days, so the first unexpired row
         // expiring within that span replaces it. For example, if today is day 0, a row expiring
         // on day 40 sets it to day 40.
         AV13SaasExpDateUsers = DateTimeUtil.DAdd( Gx_date,(int)(2000)) ;
         /* Using cursor P02CN2 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId});
         // Status 101 marks that the cursor has no more rows. The buffers hold the current row
         // until readNext is called.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1352NMWebSitePropId = P02CN2_A1352NMWebSitePropId[0];
            A46NMWebSiteId = P02CN2_A46NMWebSiteId[0];
            A1353NMWebSitePropVal = P02CN2_A1353NMWebSitePropVal[0];
            n1353NMWebSitePropVal = P02CN2_n1353NMWebSitePropVal[0];
            // The regex split uses the text of the ";" message as its separator.
            AV11LicUser = GeneXus.Utils.GxRegex.Split(A1353NMWebSitePropVal, context.GetMessage( ";"));
            // The collection is indexed from 1. A value that does not split into exactly three
            // parts is skipped and leaves the totals and the license object untouched.
            if ( AV11LicUser.Count == 3 )
            {
               // A fresh object for each row, so no field carries over from a previous row.
               AV9BackendLicenseUser = new SdtBackendLicenseUserSDT(context);
               // Parses the quantity with "." as the decimal mark, and the int cast drops any
               // fraction. For example, "5" gives 5.
               AV9BackendLicenseUser.gxTpr_Quantity = (int)(NumberUtil.Val( AV11LicUser.GetString(1), ".")) ;
               // The date text is read with the date format of the current language.
               AV9BackendLicenseUser.gxTpr_Expiration = context.localUtil.CToD( AV11LicUser.GetString(2), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
               AV9BackendLicenseUser.gxTpr_Paypalprofile = StringUtil.Trim( AV11LicUser.GetString(3));
               // A row with a non-blank profile is judged only by the profile status check. Its
               // expiration date is ignored and never moves the reported date.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9BackendLicenseUser.gxTpr_Paypalprofile)) )
               {
                  AV15ProfileId = AV9BackendLicenseUser.gxTpr_Paypalprofile;
                  new paypalcheckprofilestatus(context ).execute(  AV15ProfileId, out  AV16Status, out  AV14isOK) ;
                  // Counts the quantity only when the check succeeded and reported status 1.
                  if ( AV14isOK && ( AV16Status == 1 ) )
                  {
                     AV12SaasExpCntUsers = (int)(AV12SaasExpCntUsers+AV9BackendLicenseUser.gxTpr_Quantity) ;
                  }
               }
               else
               {
                  // A row expiring today still counts as unexpired.
                  if ( AV9BackendLicenseUser.gxTpr_Expiration >= Gx_date )
                  {
                     // Keeps the earliest expiration among unexpired rows. For example, rows
                     // expiring today+30 and then today+10 leave today+10.
                     if ( AV9BackendLicenseUser.gxTpr_Expiration <= AV13SaasExpDateUsers )
                     {
                        AV13SaasExpDateUsers = AV9BackendLicenseUser.gxTpr_Expiration;
                     }
                     AV12SaasExpCntUsers = (int)(AV12SaasExpCntUsers+AV9BackendLicenseUser.gxTpr_Quantity) ;
                  }
                  else
                  {
                     // An expired row overwrites the date with its past expiration. Later
                     // unexpired rows cannot replace it, because their dates are never earlier
                     // than a past date. For example, rows today-5 then today+10 leave today-5,
                     // yet the today+10 quantity is still added. The result therefore depends on
                     // row order.
                     AV13SaasExpDateUsers = AV9BackendLicenseUser.gxTpr_Expiration;
                  }
               }
            }
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, which may close the connection it uses.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends the procedure through
      /// exitApplication.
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

      /// <summary>
      /// The one-element arrays are the buffers that the cursor overwrites for each row. Gx_date is
      /// fixed to today here, so a single run compares every row against the same date.
      /// </summary>
      public override void initialize( )
      {
         Gx_date = DateTime.MinValue;
         scmdbuf = "";
         P02CN2_A1352NMWebSitePropId = new string[] {""} ;
         P02CN2_A46NMWebSiteId = new int[1] ;
         P02CN2_A1353NMWebSitePropVal = new string[] {""} ;
         P02CN2_n1353NMWebSitePropVal = new bool[] {false} ;
         A1352NMWebSitePropId = "";
         A1353NMWebSitePropVal = "";
         AV11LicUser = new GxSimpleCollection();
         AV15ProfileId = "";
         // Buffer order must match the slot order used in the helper's getResults for cursor 0.
         pr_default = new DataStoreProvider(context, new getlicensebackendusers__default(),
            new Object[][] {
                new Object[] {
               P02CN2_A1352NMWebSitePropId, P02CN2_A46NMWebSiteId, P02CN2_A1353NMWebSitePropVal, P02CN2_n1353NMWebSitePropVal
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status code returned by the profile check; only 1 lets a profile row count.
      /// </summary>
      private short AV16Status ;
      private int AV8NMWebSiteId ;
      private int AV12SaasExpCntUsers ;
      private int A46NMWebSiteId ;
      private String scmdbuf ;
      private String A1352NMWebSitePropId ;
      private String AV15ProfileId ;
      private DateTime AV13SaasExpDateUsers ;
      private DateTime Gx_date ;
      private bool n1353NMWebSitePropVal ;
      private bool AV14isOK ;
      private String A1353NMWebSitePropVal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P02CN2_A1352NMWebSitePropId ;
      private int[] P02CN2_A46NMWebSiteId ;
      private String[] P02CN2_A1353NMWebSitePropVal ;
      private bool[] P02CN2_n1353NMWebSitePropVal ;
      private SdtBackendLicenseUserSDT aP1_BackendLicenseUser ;
      private int aP2_SaasExpCntUsers ;
      private DateTime aP3_SaasExpDateUsers ;
      /// <summary>
      /// Parts of the current property value after the split, in positions 1 to 3.
      /// </summary>
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection AV11LicUser ;
      private SdtBackendLicenseUserSDT AV9BackendLicenseUser ;
   }

   /// <summary>
   /// Holds the SQL for cursor 0. It binds the site id and copies each fetched row into the
   /// procedure's buffers.
   /// </summary>
   public class getlicensebackendusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor [] getCursors()
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
            new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions()
      {
         // Built lazily on the first getCursors call.
         if ( def == null )
         {
               Object[] prmP02CN2;
               prmP02CN2 = new Object[] {
               new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
               } ;
               // NOLOCK reads without taking shared locks, so uncommitted rows can be seen. The
               // LIKE pattern keeps only property ids that begin with the fixed prefix.
               def = new GeneXus.Data.NTier.ADO.CursorDef[]{
               new CursorDef("P02CN2", "SELECT [NMWebSitePropId], [NMWebSiteId], [NMWebSitePropVal] FROM [NMWEBSITEPROP] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV8NMWebSiteId) AND ([NMWebSitePropId] like 'NMWebSiteLicSaaSUsers-%') ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP02CN2, 100,GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills the slots in the order registered in initialize. The id is read as
               // fixed-length text of 30 characters, and the extra flag records whether the value
               // column was NULL.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the site id to @AV8NMWebSiteId, the only parameter of cursor 0.
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

      public getlicensebackendusers__default( )
         : base()
      {
      }

   }

}
