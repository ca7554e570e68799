/*
 * Computes the next role order number for one user in one repository. executePrivate reads every
 * GAMUSRMEMROL row for that repository and user, sorted by ascending order. It keeps the order of
 * the last row read, which is the highest, and adds 1. For example, stored orders 1, 2 and 5 give
 * 6, and no rows give 1. The helper class supplies the single query and copies each row into the
 * one-element buffers that initialize allocates.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Xml.Serialization;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// Read-only procedure: cleanup closes connections when IsMain is set but commits nothing.
   /// </summary>
   public class pgamretusrrolord : GXProcedure
   {
      /// <summary>
      /// Owns a new context and the "Default" data store, so cleanup closes the connections.
      /// </summary>
      public pgamretusrrolord( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Uses the caller's context with IsMain false, so the caller's connections stay open.
      /// </summary>
      public pgamretusrrolord( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_GAMRepId ,
                           long aP1_GAMUsrId ,
                           out short aP2_GAMUsrMemRolOrd )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMUsrId = aP1_GAMUsrId;
         this.AV10GAMUsrMemRolOrd = 0 ;
         initialize();
         executePrivate();
         aP2_GAMUsrMemRolOrd=this.AV10GAMUsrMemRolOrd;
      }

      public short executeUdp( int aP0_GAMRepId ,
                               long aP1_GAMUsrId )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMUsrId = aP1_GAMUsrId;
         this.AV10GAMUsrMemRolOrd = 0 ;
         initialize();
         executePrivate();
         aP2_GAMUsrMemRolOrd=this.AV10GAMUsrMemRolOrd;
         return AV10GAMUsrMemRolOrd ;
      }

      /// <summary>
      /// Runs a new instance on the thread pool; the out value is read from this instance, not from
      /// the worker.
      /// </summary>
      public void executeSubmit( int aP0_GAMRepId ,
                                 long aP1_GAMUsrId ,
                                 out short aP2_GAMUsrMemRolOrd )
      {
         pgamretusrrolord objpgamretusrrolord;
         objpgamretusrrolord = new pgamretusrrolord();
         objpgamretusrrolord.AV8GAMRepId = aP0_GAMRepId;
         objpgamretusrrolord.AV9GAMUsrId = aP1_GAMUsrId;
         objpgamretusrrolord.AV10GAMUsrMemRolOrd = 0 ;
         objpgamretusrrolord.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objpgamretusrrolord.executePrivateCatch));
         aP2_GAMUsrMemRolOrd=this.AV10GAMUsrMemRolOrd;
      }

      private void executePrivateCatch( object stateInfo )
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
         // Starts at 0, so a user with no rows gets 0 + 1 = 1.
         AV10GAMUsrMemRolOrd = 0;
         /* Using cursor P00WK2 */
         pr_default.execute(0, new Object[] {AV8GAMRepId, AV9GAMUsrId});
         // Unlike a first-row read, readNext walks all matching rows. Because of the ORDER BY, the
         // last value kept is the largest order.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1651GAMUsrMemRolUsrId = P00WK2_A1651GAMUsrMemRolUsrId[0];
            A1539GAMRepId = P00WK2_A1539GAMRepId[0];
            A1653GAMUsrMemRolOrd = P00WK2_A1653GAMUsrMemRolOrd[0];
            n1653GAMUsrMemRolOrd = P00WK2_n1653GAMUsrMemRolOrd[0];
            A1652GAMUsrMemRolRolId = P00WK2_A1652GAMUsrMemRolRolId[0];
            // Overwrites the value on each row; only the last row's order survives the loop.
            AV10GAMUsrMemRolOrd = A1653GAMUsrMemRolOrd;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The short arithmetic is unchecked by default, so a stored maximum of 32767 would give
         // -32768.
         AV10GAMUsrMemRolOrd = (short)(AV10GAMUsrMemRolOrd+1);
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
      /// The buffer order in the Object[] must match the buf indexes in getResults case 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00WK2_A1651GAMUsrMemRolUsrId = new long[1] ;
         P00WK2_A1539GAMRepId = new int[1] ;
         P00WK2_A1653GAMUsrMemRolOrd = new short[1] ;
         P00WK2_n1653GAMUsrMemRolOrd = new bool[] {false} ;
         P00WK2_A1652GAMUsrMemRolRolId = new int[1] ;
         pr_default = new DataStoreProvider(context, new pgamretusrrolord__default(),
            new Object[][] {
                new Object[] {
               P00WK2_A1651GAMUsrMemRolUsrId, P00WK2_A1539GAMRepId, P00WK2_A1653GAMUsrMemRolOrd, P00WK2_n1653GAMUsrMemRolOrd, P00WK2_A1652GAMUsrMemRolRolId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10GAMUsrMemRolOrd ;
      private short A1653GAMUsrMemRolOrd ;
      private int AV8GAMRepId ;
      private int A1539GAMRepId ;
      private int A1652GAMUsrMemRolRolId ;
      private long AV9GAMUsrId ;
      private long A1651GAMUsrMemRolUsrId ;
      private String scmdbuf ;
      private bool n1653GAMUsrMemRolOrd ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00WK2_A1651GAMUsrMemRolUsrId ;
      private int[] P00WK2_A1539GAMRepId ;
      private short[] P00WK2_A1653GAMUsrMemRolOrd ;
      private bool[] P00WK2_n1653GAMUsrMemRolOrd ;
      private int[] P00WK2_A1652GAMUsrMemRolRolId ;
      private short aP2_GAMUsrMemRolOrd ;
   }

   public class pgamretusrrolord__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WK2;
            // The user id is declared as Decimal(12,0), while setParameters binds it from a long.
            prmP00WK2 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9GAMUsrId",SqlDbType.Decimal,12,0}
            } ;
            // Sorts by order last, so that rows for the fixed repository and user arrive with the
            // order ascending.
            def= new CursorDef[] {
                new CursorDef("P00WK2", "SELECT [GAMUsrMemRolUsrId], [GAMRepId], [GAMUsrMemRolOrd], [GAMUsrMemRolRolId] FROM [GAMUSRMEMROL] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMUsrMemRolUsrId] = @AV9GAMUsrId ORDER BY [GAMRepId], [GAMUsrMemRolUsrId], [GAMUsrMemRolOrd] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WK2,100, 0, false, false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills user id, repository id, order with its null flag, and role id, following
               // the column positions of the SELECT.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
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
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
      }
   }

}

}
