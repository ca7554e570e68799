/*
 * Reads the settings of the user-blocked notice for the current site's page instance. These are
 * whether front-end users get an email and, in the language NWLngId, its subject and three body
 * parts. executePrivate resolves the site id through pnwretsitebyurl, then the page and instance
 * ids through pnmret133. It reads the flag from NMPAGEINSTWCPROPERTY, and only when the flag is 1
 * reads the texts from NMPAGEINSTWCPROPERTYLNG. pnwretpropusrblocked__default defines both cursors
 * and moves parameters and columns between them and the one-slot arrays registered in initialize.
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
	public class pnwretpropusrblocked : GXProcedure
	{
      /// <summary>
      /// Standalone use creates and owns its context and binds the Default data store, so cleanup
      /// closes the connections.
      /// </summary>
      public pnwretpropusrblocked( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public pnwretpropusrblocked( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous: initialize prepares the buffers and provider, executePrivate fills the
      /// fields, and the fields are then copied to the out parameters.
      /// </summary>
      public void execute( String aP0_NWLngId ,
                           out short aP1_UserFrontendReceiveEmail ,
                           out String aP2_subject ,
                           out String aP3_bodytop ,
                           out String aP4_bodyiniunlock ,
                           out String aP5_bodyfinunlock )
      {
         this.AV13NWLngId = aP0_NWLngId;
         this.AV12UserFrontendReceiveEmail = 0 ;
         this.AV14subject = "" ;
         this.AV15bodytop = "" ;
         this.AV16bodyiniunlock = "" ;
         this.AV17bodyfinunlock = "" ;
         initialize();
         executePrivate();
         aP1_UserFrontendReceiveEmail=this.AV12UserFrontendReceiveEmail;
         aP2_subject=this.AV14subject;
         aP3_bodytop=this.AV15bodytop;
         aP4_bodyiniunlock=this.AV16bodyiniunlock;
         aP5_bodyfinunlock=this.AV17bodyfinunlock;
      }

      /// <summary>
      /// Same as execute, but bodyfinunlock is the return value instead of an out parameter.
      /// </summary>
      public String executeUdp( String aP0_NWLngId ,
                                out short aP1_UserFrontendReceiveEmail ,
                                out String aP2_subject ,
                                out String aP3_bodytop ,
                                out String aP4_bodyiniunlock )
      {
         this.AV13NWLngId = aP0_NWLngId;
         this.AV12UserFrontendReceiveEmail = 0 ;
         this.AV14subject = "" ;
         this.AV15bodytop = "" ;
         this.AV16bodyiniunlock = "" ;
         this.AV17bodyfinunlock = "" ;
         initialize();
         executePrivate();
         aP1_UserFrontendReceiveEmail=this.AV12UserFrontendReceiveEmail;
         aP2_subject=this.AV14subject;
         aP3_bodytop=this.AV15bodytop;
         aP4_bodyiniunlock=this.AV16bodyiniunlock;
         aP5_bodyfinunlock=this.AV17bodyfinunlock;
         return AV17bodyfinunlock ;
      }

      /// <summary>
      /// Queues a fresh instance with its own context on the thread pool and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( String aP0_NWLngId ,
                                 out short aP1_UserFrontendReceiveEmail ,
                                 out String aP2_subject ,
                                 out String aP3_bodytop ,
                                 out String aP4_bodyiniunlock ,
                                 out String aP5_bodyfinunlock )
      {
         pnwretpropusrblocked objpnwretpropusrblocked;
         objpnwretpropusrblocked = new pnwretpropusrblocked();
         objpnwretpropusrblocked.AV13NWLngId = aP0_NWLngId;
         objpnwretpropusrblocked.AV12UserFrontendReceiveEmail = 0 ;
         objpnwretpropusrblocked.AV14subject = "" ;
         objpnwretpropusrblocked.AV15bodytop = "" ;
         objpnwretpropusrblocked.AV16bodyiniunlock = "" ;
         objpnwretpropusrblocked.AV17bodyfinunlock = "" ;
         objpnwretpropusrblocked.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwretpropusrblocked.executePrivateCatch));
         aP1_UserFrontendReceiveEmail=this.AV12UserFrontendReceiveEmail;
         aP2_subject=this.AV14subject;
         aP3_bodytop=this.AV15bodytop;
         aP4_bodyiniunlock=this.AV16bodyiniunlock;
         aP5_bodyfinunlock=this.AV17bodyfinunlock;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
            // The exception is logged and not rethrown, so the process keeps running.
         }
      }

      private void executePrivate( )
      {
         GXt_int1 = AV8NMWebSiteId;
         // pnwretsitebyurl fills GXt_int1 through its out parameter, replacing the value copied in
         // just before.
         new pnwretsitebyurl(context ).execute( out  GXt_int1) ;
         AV8NMWebSiteId = GXt_int1;
         // pnmret133 receives the site id by reference and fills the page id and the page-instance
         // id.
         new pnmret133(context ).execute(  ref AV8NMWebSiteId, ref  AV9NMPagIdInt, ref  AV10NMPagInstIdInt) ;
         AV12UserFrontendReceiveEmail = 0;
         // If either id is 0, the property table is not read and the flag stays 0, which also
         // skips the language texts below.
         if ( ( AV9NMPagIdInt != 0 ) && ( AV10NMPagInstIdInt != 0 ) )
         {
            /* Using cursor P01X82 */
            pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMPagIdInt, AV10NMPagInstIdInt});
            // Rows are read until the cursor status is 101, the end test this code uses. readNext
            // refills the P01X82 buffers with the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // getResults has just written the current row into slot 0 of each buffer array.
               A923NMInstPropId = P01X82_A923NMInstPropId[0];
               A921NMPagInstId = P01X82_A921NMPagInstId[0];
               A215NMPagId = P01X82_A215NMPagId[0];
               A46NMWebSiteId = P01X82_A46NMWebSiteId[0];
               A924NMInstPropValue = P01X82_A924NMInstPropValue[0];
               n924NMInstPropValue = P01X82_n924NMInstPropValue[0];
               // Every property row of the instance is visited. The flag comes only from rows
               // whose id equals the message text for usrblockusrfrontendrecemails, and if several
               // match, the last one read decides.
               if ( StringUtil.StrCmp(A923NMInstPropId, context.GetMessage( "usrblockusrfrontendrecemails"))==0 )
               {
                  // Only the first character of the trimmed value counts. If the "Y" message is
                  // "Y", then "Yes" gives 1, while "No" or an empty value gives 0.
                  if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Trim( A924NMInstPropValue), 1, 1), context.GetMessage( "Y"))==0 )
                  {
                     AV12UserFrontendReceiveEmail = 1;
                  }
                  else
                  {
                     AV12UserFrontendReceiveEmail = 0;
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         // The texts are cleared here, so they stay empty when the flag is 0 or a property row is
         // missing.
         AV14subject = "";
         AV15bodytop = "";
         AV16bodyiniunlock = "";
         AV17bodyfinunlock = "";
         if ( AV12UserFrontendReceiveEmail == 1 )
         {
            /* Using cursor P01X83 */
            pr_default.execute(1, new Object[] {AV8NMWebSiteId, AV9NMPagIdInt, AV10NMPagInstIdInt, AV13NWLngId});
            // Cursor 1 returns only rows for the requested language, bound as a 3-character code.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A38NWLngId = P01X83_A38NWLngId[0];
               A921NMPagInstId = P01X83_A921NMPagInstId[0];
               A215NMPagId = P01X83_A215NMPagId[0];
               A46NMWebSiteId = P01X83_A46NMWebSiteId[0];
               A923NMInstPropId = P01X83_A923NMInstPropId[0];
               A926NMInstPropValueLng = P01X83_A926NMInstPropValueLng[0];
               n926NMInstPropValueLng = P01X83_n926NMInstPropValueLng[0];
               // Each row fills at most one text, chosen by its property id. Rows with other ids
               // are skipped, and a later row with the same id overwrites an earlier one.
               if ( StringUtil.StrCmp(A923NMInstPropId, context.GetMessage( "usrblockemailsubject"))==0 )
               {
                  AV14subject = A926NMInstPropValueLng;
               }
               else if ( StringUtil.StrCmp(A923NMInstPropId, context.GetMessage( "usrblockemailbodytop"))==0 )
               {
                  AV15bodytop = A926NMInstPropValueLng;
               }
               else if ( StringUtil.StrCmp(A923NMInstPropId, context.GetMessage( "usrblockemailbodyiniunlock"))==0 )
               {
                  AV16bodyiniunlock = A926NMInstPropValueLng;
               }
               else if ( StringUtil.StrCmp(A923NMInstPropId, context.GetMessage( "usrblockemailbodyfinunlock"))==0 )
               {
                  AV17bodyfinunlock = A926NMInstPropValueLng;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Because cleanup runs inside executePrivate, the connections of an owned context close
         // straight after the reads.
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. It allocates the one-element arrays that the provider
      /// fills and resets the row fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01X82_A923NMInstPropId = new string[] {""} ;
         P01X82_A921NMPagInstId = new long[1] ;
         P01X82_A215NMPagId = new int[1] ;
         P01X82_A46NMWebSiteId = new int[1] ;
         P01X82_A924NMInstPropValue = new string[] {""} ;
         P01X82_n924NMInstPropValue = new bool[] {false} ;
         A923NMInstPropId = "";
         A924NMInstPropValue = "";
         P01X83_A38NWLngId = new string[] {""} ;
         P01X83_A921NMPagInstId = new long[1] ;
         P01X83_A215NMPagId = new int[1] ;
         P01X83_A46NMWebSiteId = new int[1] ;
         P01X83_A923NMInstPropId = new string[] {""} ;
         P01X83_A926NMInstPropValueLng = new string[] {""} ;
         P01X83_n926NMInstPropValueLng = new bool[] {false} ;
         A38NWLngId = "";
         A926NMInstPropValueLng = "";
         // The inner lists are indexed by cursor number, and their order must match the buf[0],
         // buf[1], … positions written in getResults. Reordering either one puts columns into the
         // wrong fields.
         pr_default = new DataStoreProvider(context, new com.jalnora.gxportal.pnwretpropusrblocked__default(),
            new Object[][] {
                new Object[] {
               P01X82_A923NMInstPropId, P01X82_A921NMPagInstId, P01X82_A215NMPagId, P01X82_A46NMWebSiteId, P01X82_A924NMInstPropValue, P01X82_n924NMInstPropValue
               }
               , new Object[] {
               P01X83_A38NWLngId, P01X83_A921NMPagInstId, P01X83_A215NMPagId, P01X83_A46NMWebSiteId, P01X83_A923NMInstPropId, P01X83_A926NMInstPropValueLng, P01X83_n926NMInstPropValueLng
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1 when front-end users should receive the email, otherwise 0.
      /// </summary>
      private short AV12UserFrontendReceiveEmail ;
      private int AV8NMWebSiteId ;
      private int GXt_int1 ;
      private int AV9NMPagIdInt ;
      private int A215NMPagId ;
      private int A46NMWebSiteId ;
      /// <summary>
      /// Page-instance ids are long and are bound as Decimal(10,0) in both cursors.
      /// </summary>
      private long AV10NMPagInstIdInt ;
      private long A921NMPagInstId ;
      private String AV13NWLngId ;
      private String scmdbuf ;
      private String A923NMInstPropId ;
      private String A38NWLngId ;
      /// <summary>
      /// NULL flags of the two value columns, as reported by getResults.
      /// </summary>
      private bool n924NMInstPropValue ;
      private bool n926NMInstPropValueLng ;
      private String AV17bodyfinunlock ;
      private String A924NMInstPropValue ;
      private String AV14subject ;
      private String AV15bodytop ;
      private String AV16bodyiniunlock ;
      private String A926NMInstPropValueLng ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P01X82_A923NMInstPropId ;
      private long[] P01X82_A921NMPagInstId ;
      private int[] P01X82_A215NMPagId ;
      private int[] P01X82_A46NMWebSiteId ;
      private String[] P01X82_A924NMInstPropValue ;
      private bool[] P01X82_n924NMInstPropValue ;
      private String[] P01X83_A38NWLngId ;
      private long[] P01X83_A921NMPagInstId ;
      private int[] P01X83_A215NMPagId ;
      private int[] P01X83_A46NMWebSiteId ;
      private String[] P01X83_A923NMInstPropId ;
      private String[] P01X83_A926NMInstPropValueLng ;
      private bool[] P01X83_n926NMInstPropValueLng ;
      private short aP1_UserFrontendReceiveEmail ;
      private String aP2_subject ;
      private String aP3_bodytop ;
      private String aP4_bodyiniunlock ;
      private String aP5_bodyfinunlock ;
   }

   /// <summary>
   /// Defines the two read cursors of pnwretpropusrblocked and moves data between them and its
   /// buffers.
   /// </summary>
   public class pnwretpropusrblocked__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Built only on the first getCursors call and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01X82;
            prmP01X82 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMPagIdInt",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NMPagInstIdInt",SqlDbType.Decimal,10,0}
            } ;
            Object[] prmP01X83;
            prmP01X83 = new Object[] {
            new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9NMPagIdInt",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10NMPagInstIdInt",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV13NWLngId",SqlDbType.Char,3,0}
            } ;
            // Both SELECTs use WITH (NOLOCK), so they read without shared locks and can see
            // uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("P01X82", "SELECT [NMInstPropId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropValue] FROM [NMPAGEINSTWCPROPERTY] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV9NMPagIdInt and [NMPagInstId] = @AV10NMPagInstIdInt ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01X82,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01X83", "SELECT [NWLngId], [NMPagInstId], [NMPagId], [NMWebSiteId], [NMInstPropId], [NMInstPropValueLng] FROM [NMPAGEINSTWCPROPERTYLNG] WITH (NOLOCK) WHERE ([NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV9NMPagIdInt and [NMPagInstId] = @AV10NMPagInstIdInt) AND ([NWLngId] = @AV13NWLngId) ORDER BY [NMWebSiteId], [NMPagId], [NMPagInstId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01X83,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // NMInstPropId is read as a fixed 30-character string and the value as varchar,
               // with its NULL flag in buf[5].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Same layout as cursor 0, but the 3-character language code comes first and the
               // localized value's NULL flag goes to buf[6].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  // The page-instance id is unboxed as long, so parms[2] must hold a long.
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  // parms[3] is the language code compared with the Char(3) column NWLngId.
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
         }
      }

   }

}
