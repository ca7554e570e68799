/*
 * Computes the user licence figures for one website: the licensed user count, how many of those
 * are free, how many distinct users the website already has, and an expiry date. The first cursor
 * reads only the website's first row and decrypts its stored backend-user count with the stored
 * key. It then adjusts the totals by the numeric LicSSO value. For some values, the licensed count
 * and the date come from getlicensebackendusers instead. The second cursor counts the distinct
 * users that hold roles in the website. The helper class defines both queries and maps their
 * columns into the buffers the procedure reads.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace com.jalnora.gxportal {
   public class pnwret089 : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates and owns its context, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pnwret089( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain stays false so that cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pnwret089( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread. The three counts start at 0 and the date at DateTime.MinValue.
      /// The date changes only in the branches that call getlicensebackendusers.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           out int aP1_CntUsresFree ,
                           out int aP2_CntLicUsres ,
                           out int aP3_CntUsresCreated ,
                           out DateTime aP4_SaasExpDateUsers )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV11CntUsresFree = 0 ;
         this.AV10CntLicUsres = 0 ;
         this.AV9CntUsresCreated = 0 ;
         this.AV14SaasExpDateUsers = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_CntUsresFree=this.AV11CntUsresFree;
         aP2_CntLicUsres=this.AV10CntLicUsres;
         aP3_CntUsresCreated=this.AV9CntUsresCreated;
         aP4_SaasExpDateUsers=this.AV14SaasExpDateUsers;
      }

      /// <summary>
      /// Same as execute, but the expiry date is returned as the function result and the three
      /// counts come back through out parameters.
      /// </summary>
      public DateTime executeUdp( int aP0_NMWebSiteId ,
                                  out int aP1_CntUsresFree ,
                                  out int aP2_CntLicUsres ,
                                  out int aP3_CntUsresCreated )
      {
         execute(aP0_NMWebSiteId, out aP1_CntUsresFree, out aP2_CntLicUsres, out aP3_CntUsresCreated, out aP4_SaasExpDateUsers);
         return AV14SaasExpDateUsers ;
      }

      /// <summary>
      /// Prepares a separate instance with the website id and zeroed outputs, then queues its work
      /// on the thread pool so this call returns without waiting.
      /// </summary>
      public void executeSubmit( int aP0_NMWebSiteId ,
                                 out int aP1_CntUsresFree ,
                                 out int aP2_CntLicUsres ,
                                 out int aP3_CntUsresCreated ,
                                 out DateTime aP4_SaasExpDateUsers )
      {
         pnwret089 objpnwret089;
         objpnwret089 = new pnwret089();
         objpnwret089.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnwret089.AV11CntUsresFree = 0 ;
         objpnwret089.AV10CntLicUsres = 0 ;
         objpnwret089.AV9CntUsresCreated = 0 ;
         objpnwret089.AV14SaasExpDateUsers = DateTime.MinValue ;
         objpnwret089.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpnwret089.executePrivateCatch));
         aP1_CntUsresFree=this.AV11CntUsresFree;
         aP2_CntLicUsres=this.AV10CntLicUsres;
         aP3_CntUsresCreated=this.AV9CntUsresCreated;
         aP4_SaasExpDateUsers=this.AV14SaasExpDateUsers;
      }

      /// <summary>
      /// Any exception is written to the event log and then thrown again on the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Both counts are reset here, so they stay 0 when the website row is not found and the
         // loop body never runs.
         AV10CntLicUsres = 0;
         AV11CntUsresFree = 0;
         /* Using cursor P00T02 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46NMWebSiteId = P00T02_A46NMWebSiteId[0];
            A168NMWebSiteEncKey = P00T02_A168NMWebSiteEncKey[0];
            n168NMWebSiteEncKey = P00T02_n168NMWebSiteEncKey[0];
            A1187NMWebSiteBckUsers = P00T02_A1187NMWebSiteBckUsers[0];
            n1187NMWebSiteBckUsers = P00T02_n1187NMWebSiteBckUsers[0];
            A1296NMWebSiteLicSSO = P00T02_A1296NMWebSiteLicSSO[0];
            n1296NMWebSiteLicSSO = P00T02_n1296NMWebSiteLicSSO[0];
            // The stored value is decrypted with the website's own key, parsed as a number and
            // truncated to int. For example, a decrypted "10" gives 10 licensed users before the
            // adjustments below.
            AV10CntLicUsres = (int)(NumberUtil.Val( Crypto.Decrypt64( A1187NMWebSiteBckUsers, A168NMWebSiteEncKey), "."));
            // Worked examples with a stored count of 10: value 3 gives 5 free users and 15
            // licensed, value 2 gives 1 free and 11 licensed, and value 1 gives 2 free and sets
            // the licensed count to 2, discarding the stored count. Values not listed leave 0 free
            // and the decrypted count unchanged.
            if ( A1296NMWebSiteLicSSO == 3 )
            {
               AV11CntUsresFree = 5;
               AV10CntLicUsres += AV11CntUsresFree;
            }
            else if ( A1296NMWebSiteLicSSO == 1 )
            {
               AV11CntUsresFree = 2;
               AV10CntLicUsres = AV11CntUsresFree;
            }
            else if ( A1296NMWebSiteLicSSO == 2 )
            {
               AV11CntUsresFree = 1;
               AV10CntLicUsres += AV11CntUsresFree;
            }
            else if ( A1296NMWebSiteLicSSO == 4 )
            {
               // For values 4 to 8, the decrypted count is overwritten because
               // getlicensebackendusers writes the licensed count and the expiry date. The free
               // users for the branch are then added on top, so a count of 20 from it gives 21
               // here.
               new getlicensebackendusers(context ).execute( AV8NMWebSiteId, out  AV12BackendLicenseUsers, out  AV10CntLicUsres, out  AV14SaasExpDateUsers) ;
               AV11CntUsresFree = 1;
               AV10CntLicUsres += AV11CntUsresFree;
            }
            else if ( A1296NMWebSiteLicSSO == 8 )
            {
               new getlicensebackendusers(context ).execute( AV8NMWebSiteId, out  AV12BackendLicenseUsers, out  AV10CntLicUsres, out  AV14SaasExpDateUsers) ;
               AV11CntUsresFree = 1;
               AV10CntLicUsres += AV11CntUsresFree;
            }
            else if ( A1296NMWebSiteLicSSO == 7 )
            {
               new getlicensebackendusers(context ).execute( AV8NMWebSiteId, out  AV12BackendLicenseUsers, out  AV10CntLicUsres, out  AV14SaasExpDateUsers) ;
               AV11CntUsresFree = 1;
               AV10CntLicUsres += AV11CntUsresFree;
            }
            else if ( A1296NMWebSiteLicSSO == 5 )
            {
               // Same as the branches above, except that this value adds 2 free users.
               new getlicensebackendusers(context ).execute( AV8NMWebSiteId, out  AV12BackendLicenseUsers, out  AV10CntLicUsres, out  AV14SaasExpDateUsers) ;
               AV11CntUsresFree = 2;
               AV10CntLicUsres += AV11CntUsresFree;
            }
            else if ( A1296NMWebSiteLicSSO == 6 )
            {
               // Same pattern again, except that this value adds 5 free users.
               new getlicensebackendusers(context ).execute( AV8NMWebSiteId, out  AV12BackendLicenseUsers, out  AV10CntLicUsres, out  AV14SaasExpDateUsers) ;
               AV11CntUsresFree = 5;
               AV10CntLicUsres += AV11CntUsresFree;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         AV9CntUsresCreated = 0;
         /* Using cursor P00T03 */
         pr_default.execute(1, new Object[] {AV8NMWebSiteId});
         // The query selects DISTINCT website and user ids, so each user is counted once however
         // many role rows they have in this website. For example, three role rows for one user add
         // 1.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A46NMWebSiteId = P00T03_A46NMWebSiteId[0];
            A52NWUserId = P00T03_A52NWUserId[0];
            AV9CntUsresCreated = (int)(AV9CntUsresCreated+1);
            pr_default.readNext(1);
         }
         pr_default.close(1);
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
      /// Creates the buffers and the licence object that getlicensebackendusers fills. The outer
      /// array has one inner array per cursor in index order. Each inner array's order must match
      /// the slot indices that getResults writes.
      /// </summary>
      public override void initialize( )
      {
         A168NMWebSiteEncKey = "";
         A1187NMWebSiteBckUsers = "";
         P00T02_A46NMWebSiteId = new int[1] ;
         P00T02_A168NMWebSiteEncKey = new string[] {""} ;
         P00T02_n168NMWebSiteEncKey = new bool[] {false} ;
         P00T02_A1187NMWebSiteBckUsers = new string[] {""} ;
         P00T02_n1187NMWebSiteBckUsers = new bool[] {false} ;
         P00T02_A1296NMWebSiteLicSSO = new short[1] ;
         P00T02_n1296NMWebSiteLicSSO = new bool[] {false} ;
         scmdbuf = "";
         AV12BackendLicenseUsers = new SdtBackendLicenseUserSDT(context);
         P00T03_A46NMWebSiteId = new int[1] ;
         P00T03_A52NWUserId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnwret089__default(),
            new Object[][] {
                new Object[] {
               P00T02_A46NMWebSiteId, P00T02_A168NMWebSiteEncKey, P00T02_n168NMWebSiteEncKey, P00T02_A1187NMWebSiteBckUsers, P00T02_n1187NMWebSiteBckUsers, P00T02_A1296NMWebSiteLicSSO, P00T02_n1296NMWebSiteLicSSO
               }
               , new Object[] {
               P00T03_A46NMWebSiteId, P00T03_A52NWUserId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1296NMWebSiteLicSSO ;
      private int AV8NMWebSiteId ;
      private int AV10CntLicUsres ;
      private int AV11CntUsresFree ;
      private int A46NMWebSiteId ;
      private int AV9CntUsresCreated ;
      private long A52NWUserId ;
      private String scmdbuf ;
      private String A168NMWebSiteEncKey ;
      private String A1187NMWebSiteBckUsers ;
      private DateTime AV14SaasExpDateUsers ;
      private bool n168NMWebSiteEncKey ;
      private bool n1187NMWebSiteBckUsers ;
      private bool n1296NMWebSiteLicSSO ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00T02_A46NMWebSiteId ;
      private String[] P00T02_A168NMWebSiteEncKey ;
      private bool[] P00T02_n168NMWebSiteEncKey ;
      private String[] P00T02_A1187NMWebSiteBckUsers ;
      private bool[] P00T02_n1187NMWebSiteBckUsers ;
      private short[] P00T02_A1296NMWebSiteLicSSO ;
      private bool[] P00T02_n1296NMWebSiteLicSSO ;
      private int[] P00T03_A46NMWebSiteId ;
      private long[] P00T03_A52NWUserId ;
      private int aP1_CntUsresFree ;
      private int aP2_CntLicUsres ;
      private int aP3_CntUsresCreated ;
      private DateTime aP4_SaasExpDateUsers ;
      private SdtBackendLicenseUserSDT AV12BackendLicenseUsers ;
   }

   public class pnwret089__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in the order that pr_default.execute indexes them: 0 reads the website
      /// row, 1 reads its users.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00T02;
          prmP00T02 = new Object[] {
          new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
          };
          Object[] prmP00T03;
          prmP00T03 = new Object[] {
          new Object[] {"@AV8NMWebSiteId",SqlDbType.Int,6,0}
          };
          // Built on the first call and kept static, so later instances reuse the same
          // definitions. Both queries filter by the website id and read with NOLOCK.
          def = new CursorDef[] {
              new CursorDef("P00T02", "SELECT [NMWebSiteId], [NMWebSiteEncKey], [NMWebSiteBckUsers], [NMWebSiteLicSSO] FROM [NMWEBSITE] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00T02,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00T03", "SELECT DISTINCT [NMWebSiteId], [NWUserId] FROM [NWUSERROLWEB] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId ORDER BY [NMWebSiteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00T03,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Case 0 reads the website id, the key (32 characters), the encrypted count (30) and the
    /// LicSSO short, each of the last three with a NULL flag. Case 1 reads the website id and the
    /// user id, the user id as a long.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 32);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 30);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

    /// <summary>
    /// Both cursors bind the website id as their only parameter.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
