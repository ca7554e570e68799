/*
 * Looks up one web component by id and returns the id stored in its NMWebComInhPropWCId column, or
 * 0 when no row has that id. The entry points copy the arguments into fields. initialize builds
 * the cursor provider and its one-element row arrays. executePrivate opens cursor P011J2, reads at
 * most one row and closes it. The companion helper class holds the query, binds the single id and
 * fills the arrays from the result by column position.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   public class pnmret160 : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public pnmret160( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pnmret160( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both arguments are ref, but the component id comes back unchanged because executePrivate
      /// never writes AV8NMWebComId. The second argument's input value is overwritten on both
      /// paths. Example: component 12 with a stored value of 7 returns 7 in aP1, and no row for 12
      /// returns 0.
      /// </summary>
      public void execute( ref int aP0_NMWebComId ,
                           ref int aP1_NMWebComInhPropWCId )
      {
         this.AV8NMWebComId = aP0_NMWebComId;
         this.AV9NMWebComInhPropWCId = aP1_NMWebComInhPropWCId;
         initialize();
         executePrivate();
         aP0_NMWebComId=this.AV8NMWebComId;
         aP1_NMWebComInhPropWCId=this.AV9NMWebComInhPropWCId;
      }

      /// <summary>
      /// Seeds AV9 from the private field of the same name rather than from an argument; that value
      /// never reaches the result, because executePrivate sets AV9 on both paths.
      /// </summary>
      public int executeUdp( ref int aP0_NMWebComId )
      {
         this.AV8NMWebComId = aP0_NMWebComId;
         this.AV9NMWebComInhPropWCId = aP1_NMWebComInhPropWCId;
         initialize();
         executePrivate();
         aP0_NMWebComId=this.AV8NMWebComId;
         aP1_NMWebComInhPropWCId=this.AV9NMWebComInhPropWCId;
         return AV9NMWebComInhPropWCId ;
      }

      /// <summary>
      /// The outputs are copied from the queued instance before it runs, so they return the
      /// caller's own inputs unchanged.
      /// </summary>
      public void executeSubmit( ref int aP0_NMWebComId ,
                                 ref int aP1_NMWebComInhPropWCId )
      {
         pnmret160 objpnmret160;
         objpnmret160 = new pnmret160();
         objpnmret160.AV8NMWebComId = aP0_NMWebComId;
         objpnmret160.AV9NMWebComInhPropWCId = aP1_NMWebComInhPropWCId;
         objpnmret160.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(objpnmret160.executePrivateCatch);
         aP0_NMWebComId=objpnmret160.AV8NMWebComId;
         aP1_NMWebComInhPropWCId=objpnmret160.AV9NMWebComInhPropWCId;
      }

      /// <summary>
      /// Runs on a thread-pool thread; the exception is logged rather than allowed to escape and
      /// end the process.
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
         // Stays 0 unless the cursor returns a row, and so decides between the found value and the
         // 0 fallback.
         AV12GXLvl1 = 0;
         /* Using cursor P011J2 */
         pr_default.execute(0, new Object[] {AV8NMWebComId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A771NMWebComId = P011J2_A771NMWebComId[0];
            A1795NMWebComInhPropWCId = P011J2_A1795NMWebComInhPropWCId[0];
            n1795NMWebComInhPropWCId = P011J2_n1795NMWebComInhPropWCId[0];
            AV12GXLvl1 = 1;
            // Only the first row matters: the id is the query's only filter, and the loop leaves
            // after one pass.
            AV9NMWebComInhPropWCId = A1795NMWebComInhPropWCId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed before cleanup on both the found and the not-found paths.
         pr_default.close(0);
         if ( AV12GXLvl1 == 0 )
         {
            // No component with this id, so 0 is returned.
            AV9NMWebComInhPropWCId = 0;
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
      /// Must run before executePrivate because it creates pr_default; the arrays given to the
      /// provider are the same ones getResults writes into, so element 0 holds the current row.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P011J2_A771NMWebComId = new int[1] ;
         P011J2_A1795NMWebComInhPropWCId = new int[1] ;
         P011J2_n1795NMWebComInhPropWCId = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pnmret160__default(),
            new Object[][] {
                new Object[] {
               P011J2_A771NMWebComId, P011J2_A1795NMWebComInhPropWCId, P011J2_n1795NMWebComInhPropWCId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12GXLvl1 ;
      private int AV8NMWebComId ;
      private int AV9NMWebComInhPropWCId ;
      private int A771NMWebComId ;
      private int A1795NMWebComInhPropWCId ;
      private string scmdbuf ;
      private bool n1795NMWebComInhPropWCId ;
      private IGxDataStore dsDefault ;
      private int aP0_NMWebComId ;
      private int aP1_NMWebComInhPropWCId ;
      private IDataStoreProvider pr_default ;
      private int[] P011J2_A771NMWebComId ;
      private int[] P011J2_A1795NMWebComInhPropWCId ;
      private bool[] P011J2_n1795NMWebComInhPropWCId ;
   }

   public class pnmret160__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so built once on the first getCursors call and shared by every instance of the
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP011J2;
            // One Int parameter, bound by setParameters from parms[0], which is AV8NMWebComId.
            prmP011J2 = new Object[] {
            new Object[] {"@AV8NMWebComId",SqlDbType.Int,6,0}
            };
            // WITH (NOLOCK) reads without taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P011J2", "SELECT [NMWebComId], [NMWebComInhPropWCId] FROM [NMWEBCOMPONENT] WITH (NOLOCK) WHERE [NMWebComId] = @AV8NMWebComId ORDER BY [NMWebComId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP011J2, 1,0,false,true )
             };
         }
      }

      /// <summary>
      /// Column 2 also sets the NULL flag at buf[2]; buf positions follow the array order given in
      /// initialize.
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
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                     return;
            }
      }

   }

}
