/*
 * Looks up the NWLngWFId stored for one NWLngId in the NWLANGUAGES table and returns it as a
 * string. initialize binds one-row buffers to the single cursor that pnwret047__default defines.
 * executePrivate then runs that cursor with the key and copies the first row's value out, while
 * getResults and setParameters move values between the database and those buffers. With no
 * matching row the result is an empty string.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace com.jalnora.gxportal
{
   public class pnwret047 : GXProcedure
   {
      /// <summary>
      /// Standalone use gets its own context, and IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public pnwret047( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public pnwret047( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_NWLngId ,
                           out string aP1_NWLngWFId )
      {
         // The output is reset before the query, so a lookup that finds no row returns an empty
         // string.
         this.A38NWLngId = aP0_NWLngId;
         this.AV8NWLngWFId = "" ;
         initialize();
         executePrivate();
         aP1_NWLngWFId=this.AV8NWLngWFId;
      }

      public string executeUdp( string aP0_NWLngId )
      {
         // The out value lands in a private field, and the returned result is read back from
         // AV8NWLngWFId.
         execute(aP0_NWLngId, out aP1_NWLngWFId);
         return AV8NWLngWFId ;
      }

      public void executeSubmit( string aP0_NWLngId ,
                                 out string aP1_NWLngWFId )
      {
         // Runs the lookup on a thread-pool thread in a fresh instance with its own context;
         // exceptions there go to the event log instead of the caller.
         pnwret047 objpnwret047;
         objpnwret047 = new pnwret047();
         objpnwret047.A38NWLngId = aP0_NWLngId;
         objpnwret047.AV8NWLngWFId = "" ;
         objpnwret047.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpnwret047.executePrivateCatch));
         aP1_NWLngWFId=this.AV8NWLngWFId;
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
         /* Using cursor P001A2 */
         pr_default.execute(0, new Object[] {A38NWLngId});
         // The loop runs only while the status differs from 101, and the unconditional break stops
         // it after the first row, so one value is read even if several rows share the key.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A62NWLngWFId = P001A2_A62NWLngWFId[0];
            n62NWLngWFId = P001A2_n62NWLngWFId[0];
            AV8NWLngWFId = A62NWLngWFId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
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
         scmdbuf = "";
         P001A2_A38NWLngId = new string[] {""} ;
         P001A2_A62NWLngWFId = new string[] {""} ;
         P001A2_n62NWLngWFId = new bool[] {false} ;
         A62NWLngWFId = "";
         // The buffers are listed in the order getResults fills them (key, NWLngWFId, then its
         // null flag), and each holds one row.
         pr_default = new DataStoreProvider(context, new pnwret047__default(),
            new Object[][] {
                new Object[] {
               P001A2_A38NWLngId, P001A2_A62NWLngWFId, P001A2_n62NWLngWFId
               }
            }
         );
         context.Gx_err = 0;
      }

      private string A38NWLngId ;
      private string AV8NWLngWFId ;
      private string scmdbuf ;
      private string A62NWLngWFId ;
      private bool n62NWLngWFId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001A2_A38NWLngId ;
      private string[] P001A2_A62NWLngWFId ;
      private bool[] P001A2_n62NWLngWFId ;
      private string aP1_NWLngWFId ;
   }

   public class pnwret047__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static: built while still null and then reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001A2;
            prmP001A2 = new Object[] {
            new Object[] {"@NWLngId",SqlDbType.NChar,3,0}
            };
            def= new CursorDef[] {
                new CursorDef("P001A2", "SELECT [NWLngId], [NWLngWFId] FROM [NWLANGUAGES] WITH (NOLOCK) WHERE [NWLngId] = @NWLngId ORDER BY [NWLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A2,1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 writes column 1, column 2 and column 2's null state into the three arrays that
         // initialize registered.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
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
                  // Binds the key to @NWLngId, the query's only parameter, which is declared as
                  // NChar of length 3.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
