/*
 * Looks up the description stored for one GAMBrwId in table GAMBRW and returns it, or an empty
 * string when no row matches. Each entry point copies the id into AV8GAMBrwId, initialize builds
 * one-row result buffers and a DataStoreProvider over pgamretbrwdsc__default, and executePrivate
 * opens cursor 0 with that id. The helper class holds the SQL, binds the id in setParameters and
 * copies each fetched row into the buffers in getResults.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace com.jalnora.gxportal {
   public class pgamretbrwdsc : GXProcedure
   {
      public pgamretbrwdsc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgamretbrwdsc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( short aP0_GAMBrwId ,
                           out string aP1_GAMBrwDsc )
      {
         this.AV8GAMBrwId = aP0_GAMBrwId;
         this.AV9GAMBrwDsc = "" ;
         initialize();
         executePrivate();
         aP1_GAMBrwDsc=this.AV9GAMBrwDsc;
      }

      public string executeUdp( short aP0_GAMBrwId )
      {
         this.AV8GAMBrwId = aP0_GAMBrwId;
         this.AV9GAMBrwDsc = "" ;
         initialize();
         executePrivate();
         aP1_GAMBrwDsc=this.AV9GAMBrwDsc;
         return AV9GAMBrwDsc ;
      }

      public void executeSubmit( short aP0_GAMBrwId ,
                                 out string aP1_GAMBrwDsc )
      {
         pgamretbrwdsc objpgamretbrwdsc;
         objpgamretbrwdsc = new pgamretbrwdsc();
         objpgamretbrwdsc.AV8GAMBrwId = aP0_GAMBrwId;
         objpgamretbrwdsc.AV9GAMBrwDsc = "" ;
         objpgamretbrwdsc.initialize();
         ThreadPool.QueueUserWorkItem( objpgamretbrwdsc.executePrivateCatch);
         aP1_GAMBrwDsc=this.AV9GAMBrwDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception exc )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", exc);
         }
      }

      private void executePrivate( )
      {
         // AV12GXLvl1 stays 0 unless the loop reads a row; a 0 after the loop sets the description
         // to an empty string.
         AV12GXLvl1 = 0;
         /* Using cursor P01X02 */
         pr_default.execute(0, new Object[] {AV8GAMBrwId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1680GAMBrwId = P01X02_A1680GAMBrwId[0];
            A1681GAMBrwDsc = P01X02_A1681GAMBrwDsc[0];
            // The null flag from wasNull is stored but not consulted; the description is copied
            // exactly as getString returned it.
            n1681GAMBrwDsc = P01X02_n1681GAMBrwDsc[0];
            AV12GXLvl1 = 1;
            AV9GAMBrwDsc = A1681GAMBrwDsc;
            // Only the first row is used: the break ends the loop after it, so even with several
            // matches the first in GAMBrwId order wins.
            if (true) break;
         }
         // Cursor 0 is closed whether or not a row was read, before cleanup ends the run.
         pr_default.close(0);
         if ( AV12GXLvl1 == 0 )
         {
            AV9GAMBrwDsc = "";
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
         scmdbuf = "";
         P01X02_A1680GAMBrwId = new short[1] ;
         P01X02_A1681GAMBrwDsc = new string[] {""} ;
         P01X02_n1681GAMBrwDsc = new bool[] {false} ;
         A1681GAMBrwDsc = "";
         // The three one-element arrays are cursor 0's result buffers; getResults writes each row
         // into element 0, and executePrivate copies from there into the A fields.
         pr_default = new DataStoreProvider(context, new pgamretbrwdsc__default(),
            new Object[][] {
                new Object[] {
               P01X02_A1680GAMBrwId, P01X02_A1681GAMBrwDsc, P01X02_n1681GAMBrwDsc
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8GAMBrwId ;
      private short AV12GXLvl1 ;
      private short A1680GAMBrwId ;
      private string AV9GAMBrwDsc ;
      private string scmdbuf ;
      private string A1681GAMBrwDsc ;
      private bool n1681GAMBrwDsc ;
      private IDataStoreProvider pr_default ;
      private short[] P01X02_A1680GAMBrwId ;
      private string[] P01X02_A1681GAMBrwDsc ;
      private bool[] P01X02_n1681GAMBrwDsc ;
      private IGxDataStore dsDefault ;
      private string aP1_GAMBrwDsc ;
   }

   public class pgamretbrwdsc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the cursor definition is built on the first getCursors call and reused by every
    /// helper instance afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01X02 ;
          prmP01X02 = new Object[] {
          new Object[] {"@AV8GAMBrwId",SqlDbType.SmallInt,4,0}
          } ;
          // The id parameter is declared SmallInt to match the short AV8GAMBrwId, and WITH
          // (NOLOCK) makes SQL Server read without taking shared locks.
          def= new CursorDef[] {
              new CursorDef("P01X02", "SELECT [GAMBrwId], [GAMBrwDsc] FROM [GAMBRW] WITH (NOLOCK) WHERE [GAMBrwId] = @AV8GAMBrwId ORDER BY [GAMBrwId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01X02,1,0,false,true)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a short and column 2 as a string of up to 60 characters; the
             // buffer indexes follow the array order given in initialize.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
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
                // Binds parms[0], the id passed from executePrivate, to the query's only
                // parameter.
                stmt.SetParameter(1, (short)parms[0]);
                return;
       }
    }

 }

}
