/*
 * Creates a content-type record through pcaapictyp for a given content type id and hands back that
 * record and any error. executePrivate first reads the type's website id with cursor P00PD2. It
 * then asks pnmret123 for the application id of that site and pnwret084 for a path folder, fills
 * the other fields with fixed values, and submits the record with API parameters.
 * pctnew075__default supplies the SQL, the parameter binding and the row reading for that single
 * cursor. initialize wires its result arrays into pr_default and must run before executePrivate.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Web;
using System.Xml.Serialization;

namespace com.jalnora.gxportal
{
   public class pctnew075 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores and sets IsMain, so cleanup closes
      /// the connections at the end of the run.
      /// </summary>
      public pctnew075( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so the caller's
      /// connections stay open.
      /// </summary>
      public pctnew075( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CTConTypId ,
                           out SdtCACtypSDT aP1_CACtyp ,
                           ref SdtCAErrSDT aP2_CAError )
      {
         this.AV8CTConTypId = aP0_CTConTypId;
         this.AV9CACtyp = new SdtCACtypSDT(context) ;
         this.AV12CAError = aP2_CAError ;
         initialize();
         executePrivate();
         aP1_CACtyp=this.AV9CACtyp;
         aP2_CAError=this.AV12CAError;
      }

      /// <summary>
      /// Supplies a fresh error object for the ref argument and returns whatever error execute
      /// leaves in AV12CAError.
      /// </summary>
      public SdtCAErrSDT executeUdp( string aP0_CTConTypId ,
                                     out SdtCACtypSDT aP1_CACtyp )
      {
         aP2_CAError = new SdtCAErrSDT(context);
         execute(aP0_CTConTypId, out aP1_CACtyp, ref aP2_CAError);
         return AV12CAError ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, using a separate instance with its own context, and
      /// returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_CTConTypId ,
                                 out SdtCACtypSDT aP1_CACtyp ,
                                 ref SdtCAErrSDT aP2_CAError )
      {
         pctnew075 objpctnew075;
         objpctnew075 = new pctnew075();
         objpctnew075.AV8CTConTypId = aP0_CTConTypId;
         objpctnew075.AV9CACtyp = new SdtCACtypSDT(context) ;
         objpctnew075.AV12CAError = aP2_CAError;
         objpctnew075.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpctnew075.executePrivateCatch ));
         aP1_CACtyp=this.AV9CACtyp;
         aP2_CAError=objpctnew075.AV12CAError;
      }

      /// <summary>
      /// Entry point for the thread-pool run; an exception here has no caller to reach, so it is
      /// written to the event log.
      /// </summary>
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

      private void executePrivate( )
      {
         /* Using cursor P00PD2 */
         pr_default.execute(0, new Object[] {AV8CTConTypId});
         // Reads at most the first matching row, since the loop breaks at once. With no row, the
         // website id keeps its earlier value, which is 0 on a fresh instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A90CTConTypId = P00PD2_A90CTConTypId[0];
            A240CTConTypWebSiteId = P00PD2_A240CTConTypWebSiteId[0];
            n240CTConTypWebSiteId = P00PD2_n240CTConTypWebSiteId[0];
            AV10CTConTypWebSiteId = A240CTConTypWebSiteId;
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         AV9CACtyp = new SdtCACtypSDT(context);
         // The id string is converted to a number with "." as the decimal point, so "12" gives 12.
         AV9CACtyp.gxTpr_Cactypid = (long)(NumberUtil.Val( AV8CTConTypId, "."));
         // GXt_int1 carries the application id through the ref call to pnmret123, which is given
         // the website id.
         GXt_int1 = AV13NMWebSiteCAAppId;
         new pnmret123(context ).execute(  AV10CTConTypWebSiteId, ref  GXt_int1) ;
         AV13NMWebSiteCAAppId = GXt_int1;
         AV9CACtyp.gxTpr_Cactypappid = AV13NMWebSiteCAAppId;
         // Str pads the site id to width 10 and Trim strips the padding. Before any message
         // translation, site 5 and type "12" give "GXPortal Site Id 5 - Content Type Id 12".
         AV9CACtyp.gxTpr_Cactypdsc = context.GetMessage( "GXPortal Site Id ") + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CTConTypWebSiteId), 10, 0)) + context.GetMessage( " - Content Type Id ") + AV8CTConTypId;
         // Template, flag and timeout fields get the same constants for every content type created
         // here.
         AV9CACtyp.gxTpr_Catplid = 0;
         AV9CACtyp.gxTpr_Catplappid = 0;
         AV9CACtyp.gxTpr_Cactyprssreq = 0;
         AV9CACtyp.gxTpr_Cactypaudreq = 2;
         AV9CACtyp.gxTpr_Cactypsto = 2;
         AV9CACtyp.gxTpr_Cactypverreq = 0;
         AV9CACtyp.gxTpr_Cactyptmeout = 0;
         new pnwret084(context ).execute( out  AV15CACtypPathFdr) ;
         AV9CACtyp.gxTpr_Cactyppathfdr = AV15CACtypPathFdr;
         // API settings sent with the record are commit 0, mode 1 and gennum 0. pcaapictyp
         // receives both objects by ref, and the error it leaves in the parameters becomes this
         // procedure's error result.
         AV11CAApiParms = new SdtCAApiParmsSDT(context);
         AV11CAApiParms.gxTpr_Cacommit = 0;
         AV11CAApiParms.gxTpr_Camode = 1;
         AV11CAApiParms.gxTpr_Cagennum = 0;
         new pcaapictyp(context ).execute( ref  AV9CACtyp, ref  AV11CAApiParms) ;
         AV12CAError = AV11CAApiParms.gxTpr_Caerror;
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
         P00PD2_A90CTConTypId = new string[] {""} ;
         P00PD2_A240CTConTypWebSiteId = new int[1] ;
         P00PD2_n240CTConTypWebSiteId = new bool[] {false} ;
         A90CTConTypId = "";
         AV15CACtypPathFdr = "";
         GXt_char2 = "";
         AV11CAApiParms = new SdtCAApiParmsSDT(context);
         // Links cursor 0 to single-element result arrays, so each fetched row overwrites index 0
         // of these arrays.
         pr_default = new DataStoreProvider(context, new pctnew075__default(),
            new Object[][] {
                new Object[] {
               P00PD2_A90CTConTypId, P00PD2_A240CTConTypWebSiteId, P00PD2_n240CTConTypWebSiteId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A240CTConTypWebSiteId ;
      private int AV10CTConTypWebSiteId ;
      private long AV13NMWebSiteCAAppId ;
      private long GXt_int1 ;
      private string AV8CTConTypId ;
      private string scmdbuf ;
      private string A90CTConTypId ;
      private string GXt_char2 ;
      private bool n240CTConTypWebSiteId ;
      private string AV15CACtypPathFdr ;
      private IGxDataStore dsDefault ;
      private SdtCAErrSDT aP2_CAError ;
      private IDataStoreProvider pr_default ;
      private string[] P00PD2_A90CTConTypId ;
      private int[] P00PD2_A240CTConTypWebSiteId ;
      private bool[] P00PD2_n240CTConTypWebSiteId ;
      private SdtCACtypSDT aP1_CACtyp ;
      private SdtCACtypSDT AV9CACtyp ;
      private SdtCAApiParmsSDT AV11CAApiParms ;
      private SdtCAErrSDT AV12CAError ;
   }

   /// <summary>
   /// Describes cursor P00PD2 for the data store provider: its SQL, its parameter, and how row
   /// columns land in the buffers.
   /// </summary>
   public class pctnew075__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PD2;
            prmP00PD2 = new Object[] {
            new Object[] {"@AV8CTConTypId",SqlDbType.Char,8,0}
            };
            // The NOLOCK hint lets this SQL Server read proceed without waiting on locks held by
            // other transactions.
            def= new CursorDef[] {
                new CursorDef("P00PD2", "SELECT [CTConTypId], [CTConTypWebSiteId] FROM [CTCONTENTTYPE] WITH (NOLOCK) WHERE [CTConTypId] = @AV8CTConTypId ORDER BY [CTConTypId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PD2,1,0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as an 8-character string. wasNull on column 2 records, apart
               // from the int value, whether the website id was null.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 8);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                  // Binds the content type id handed in by execute as parameter 1.
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
         }
      }

   }

}
