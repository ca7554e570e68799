/*
 * Hands out the next instance number for one page of one web site by incrementing a counter stored
 * on the page row. executePrivate reads the row through cursor 0 with an update lock, computes the
 * new number and writes it back through cursor 1. It then commits unless the caller passed "F".
 * The pnmret051__default helper defines both SQL statements and maps buffers and parameters by
 * position, and initialize hands its result arrays to the provider. When no row matches, the
 * result is 0 and nothing is written.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Threading;
using System.Runtime.Remoting;
using System.Security;
using GeneXus.Http.Server;
using GeneXus.Web.Security;
namespace com.jalnora.gxportal {
   public class pnmret051 : GXProcedure
   {
      public pnmret051( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context. IsMain false keeps connections open, and the commit in
      /// executePrivate runs on that shared context.
      /// </summary>
      public pnmret051( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP2_Commit controls the commit: any value other than "F", including an empty string,
      /// commits. aP3_NMPagInstId receives the new number, or 0 when the page row is not found.
      /// </summary>
      public void execute( int aP0_NMWebSiteId ,
                           int aP1_NMPagId ,
                           string aP2_Commit ,
                           out long aP3_NMPagInstId )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = aP1_NMPagId;
         this.AV11Commit = aP2_Commit;
         this.AV10NMPagInstId = 0 ;
         initialize();
         executePrivate();
         aP3_NMPagInstId=this.AV10NMPagInstId;
      }

      public long executeUdp( int aP0_NMWebSiteId ,
                              int aP1_NMPagId ,
                              string aP2_Commit )
      {
         this.AV8NMWebSiteId = aP0_NMWebSiteId;
         this.AV9NMPagId = aP1_NMPagId;
         this.AV11Commit = aP2_Commit;
         this.AV10NMPagInstId = 0 ;
         initialize();
         executePrivate();
         aP3_NMPagInstId=this.AV10NMPagInstId;
         return AV10NMPagInstId ;
      }

      public void executeSubmit( int aP0_NMWebSiteId ,
                                 int aP1_NMPagId ,
                                 string aP2_Commit ,
                                 out long aP3_NMPagInstId )
      {
         pnmret051 objpnmret051;
         objpnmret051 = new pnmret051();
         objpnmret051.AV8NMWebSiteId = aP0_NMWebSiteId;
         objpnmret051.AV9NMPagId = aP1_NMPagId;
         objpnmret051.AV11Commit = aP2_Commit;
         objpnmret051.AV10NMPagInstId = 0 ;
         // initialize runs before queuing, so the worker's provider and buffers exist when the
         // pool thread starts.
         objpnmret051.initialize();
         ThreadPool.QueueUserWorkItem(objpnmret051.executePrivateCatch);
         aP3_NMPagInstId=this.AV10NMPagInstId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         // The reset means a missing row leaves the result at 0.
         AV10NMPagInstId = 0 ;
         /* Using cursor P00EZ2 */
         pr_default.execute(0, new Object[] {AV8NMWebSiteId, AV9NMPagId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A215NMPagId = P00EZ2_A215NMPagId[0];
            A46NMWebSiteId = P00EZ2_A46NMWebSiteId[0];
            A896NMPagLastWCInst = P00EZ2_A896NMPagLastWCInst[0];
            n896NMPagLastWCInst = P00EZ2_n896NMPagLastWCInst[0];
            // A stored 0 yields 1, and a stored 41 yields 42. The first instance of a page is
            // therefore 1, and each call raises the number by one.
            if ( ( 0 == A896NMPagLastWCInst ) )
            {
               AV10NMPagInstId = 1 ;
            }
            else
            {
               AV10NMPagInstId = A896NMPagLastWCInst + 1 ;
            }
            // The n flag is cleared so the update binds the new value rather than NULL.
            A896NMPagLastWCInst = AV10NMPagInstId;
            n896NMPagLastWCInst = false;
            /* Using cursor P00EZ3 */
            pr_default.execute(1, new Object[] {n896NMPagLastWCInst, A896NMPagLastWCInst, A46NMWebSiteId, A215NMPagId});
            pr_default.close(1);
            // The break limits the read and the update to the first row returned.
            if (true) break;
         }
         pr_default.close(0);
         // With "F", no commit happens here, so the write and its row lock wait for the caller's
         // commit.
         if ( StringUtil.StrCmp(AV11Commit, "F") != 0 )
         {
            context.CommitDataStores("PNMRet051");
         }
         this.cleanup();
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
      /// Only cursor 0 gets result buffers. The update cursor's array is empty because it returns
      /// no columns.
      /// </summary>
      public override void initialize( )
      {
         /* Local Variables */
         scmdbuf = "";
         P00EZ2_A215NMPagId = new int[1] ;
         P00EZ2_A46NMWebSiteId = new int[1] ;
         P00EZ2_A896NMPagLastWCInst = new long[1] ;
         P00EZ2_n896NMPagLastWCInst = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pnmret051__default(),
            new Object[][] {
                new Object[] {
               P00EZ2_A215NMPagId, P00EZ2_A46NMWebSiteId, P00EZ2_A896NMPagLastWCInst, P00EZ2_n896NMPagLastWCInst
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NMWebSiteId ;
      private int AV9NMPagId ;
      private int A215NMPagId ;
      private int A46NMWebSiteId ;
      private long AV10NMPagInstId ;
      private long A896NMPagLastWCInst ;
      private string AV11Commit ;
      private string scmdbuf ;
      private bool n896NMPagLastWCInst ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00EZ2_A215NMPagId ;
      private int[] P00EZ2_A46NMWebSiteId ;
      private long[] P00EZ2_A896NMPagLastWCInst ;
      private bool[] P00EZ2_n896NMPagLastWCInst ;
      private long aP3_NMPagInstId ;
   }

   /// <summary>
   /// Holds the two statements for the provider. getCursors returns them as cursor 0, the locking
   /// select, and cursor 1, the update, which are the indexes executePrivate uses.
   /// </summary>
   public class pnmret051__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call and then reused by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The UPDLOCK hint on the select keeps the page row locked until the transaction ends. Two
       // callers therefore cannot both read the same counter before one of them writes it back.
       // The update binds the counter as a Decimal with precision 10 and scale 0.
       if ( def == null )
          def= new CursorDef[] {
          new CursorDef("P00EZ2", "SELECT [NMPagId], [NMWebSiteId], [NMPagLastWCInst] FROM [NMPAGE] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV8NMWebSiteId and [NMPagId] = @AV9NMPagId ORDER BY [NMWebSiteId], [NMPagId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV8NMWebSiteId",SqlDbType.Int,6,0} ,new Object[]{"@AV9NMPagId",SqlDbType.Int,6,0} }, 1, 0 ,true, true )
          ,new CursorDef("P00EZ3", "UPDATE [NMPAGE] SET [NMPagLastWCInst]=@NMPagLastWCInst  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMPagId] = @NMPagId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"@NMPagLastWCInst",SqlDbType.Decimal,10,0} ,new Object[]{"@NMWebSiteId",SqlDbType.Int,6,0} ,new Object[]{"@NMPagId",SqlDbType.Int,6,0} }
          )
       };
    }

    /// <summary>
    /// Copies cursor 0's three columns into the buffers by position. wasNull(3) records whether the
    /// counter column was NULL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                break;
       }
    }

    /// <summary>
    /// Cursor 0 binds the site and page ids. Cursor 1 binds the new counter, or NULL when the flag
    /// is true, followed by the site and page ids.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                break;
             case 1 :
                // executePrivate always clears this flag before the update, so the value branch is
                // the one taken.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(1, (long)parms[1]);
                }
                stmt.SetParameter(2, (int)parms[2]);
                stmt.SetParameter(3, (int)parms[3]);
                break;
       }
    }

 }

}
