/*
 * Returns the value of one repository property. The value is stored encrypted in GAMREPPROP, keyed
 * by repository id and property id. S1125 runs first: it reads the repository's GAMREP row and
 * derives the cipher key through pgamretrepkey from the row's version and upgrade columns.
 * executePrivate then reads the property row and decrypts it with that key. When no row exists, it
 * inserts an encrypted default ("0" message text for numeric properties, empty otherwise) and
 * returns the default in plain text. cleanup always commits the data store, so that insert is
 * saved; it closes connections only when the instance owns its context.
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
   /// The instance keeps state in fields between calls: inputs are copied in, initialize allocates
   /// the cursor buffers, and the result is copied out at the end.
   /// </summary>
   public class pgamretrepprop : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context and takes the "Default" data store from it; IsMain is true,
      /// so cleanup closes the connections.
      /// </summary>
      public pgamretrepprop( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context. Because IsMain is false, cleanup still commits but leaves the
      /// connections open.
      /// </summary>
      public pgamretrepprop( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP2_IsNumeric equal to 1 selects the numeric default when the property has no row yet; any
      /// other value selects the empty default.
      /// </summary>
      public void execute( int aP0_GAMRepId ,
                           String aP1_GAMRepPropId ,
                           short aP2_IsNumeric ,
                           out String aP3_GAMRepPropVal )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV13GAMRepPropId = aP1_GAMRepPropId;
         this.AV14IsNumeric = aP2_IsNumeric;
         this.AV12GAMRepPropVal = "" ;
         initialize();
         executePrivate();
         aP3_GAMRepPropVal=this.AV12GAMRepPropVal;
      }

      /// <summary>
      /// Works the same way as execute, but returns the value instead of setting an out parameter.
      /// </summary>
      public String executeUdp( int aP0_GAMRepId ,
                                String aP1_GAMRepPropId ,
                                short aP2_IsNumeric )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV13GAMRepPropId = aP1_GAMRepPropId;
         this.AV14IsNumeric = aP2_IsNumeric;
         this.AV12GAMRepPropVal = "" ;
         initialize();
         executePrivate();
         aP3_GAMRepPropVal=this.AV12GAMRepPropVal;
         return AV12GAMRepPropVal ;
      }

      /// <summary>
      /// Copies the inputs to a new instance and runs it on the thread pool; the out value comes
      /// from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( int aP0_GAMRepId ,
                                 String aP1_GAMRepPropId ,
                                 short aP2_IsNumeric ,
                                 out String aP3_GAMRepPropVal )
      {
         pgamretrepprop objpgamretrepprop;
         objpgamretrepprop = new pgamretrepprop();
         objpgamretrepprop.AV8GAMRepId = aP0_GAMRepId;
         objpgamretrepprop.AV13GAMRepPropId = aP1_GAMRepPropId;
         objpgamretrepprop.AV14IsNumeric = aP2_IsNumeric;
         objpgamretrepprop.AV12GAMRepPropVal = "" ;
         objpgamretrepprop.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objpgamretrepprop.executePrivateCatch));
         aP3_GAMRepPropVal=this.AV12GAMRepPropVal;
      }

      /// <summary>
      /// Used as the thread-pool callback: exceptions are logged to the event log and never
      /// rethrown.
      /// </summary>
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
         // Must run before the cursors below, because it sets AV9Key, which both the decrypt and
         // the encrypt use.
         S1125( ) ;
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV18GXLvl3 = 0;
         /* Using cursor P01X12 */
         pr_default.execute(0, new Object[] {AV8GAMRepId, AV13GAMRepPropId});
         // The loop stops when the status becomes 101, and the break below leaves after the first
         // row, so at most one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1589GAMRepPropId = P01X12_A1589GAMRepPropId[0];
            A1539GAMRepId = P01X12_A1539GAMRepId[0];
            A1590GAMRepPropVal = P01X12_A1590GAMRepPropVal[0];
            n1590GAMRepPropVal = P01X12_n1590GAMRepPropVal[0];
            AV18GXLvl3 = 1;
            // The stored text is decrypted with the repository key and becomes the returned value.
            AV12GAMRepPropVal = Crypto.Decrypt64( A1590GAMRepPropVal, AV9Key);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No matching row: the default value is chosen, encrypted and inserted, and the plain
         // default is returned.
         if ( AV18GXLvl3 == 0 )
         {
            if ( AV14IsNumeric == 1 )
            {
               // The numeric default is the text that GetMessage returns for "0". The same text is
               // encrypted into the auxiliary field for storage.
               AV12GAMRepPropVal = context.GetMessage( "0");
               AV15GAMRepPropValAux = Crypto.Encrypt64( AV12GAMRepPropVal, AV9Key);
            }
            else
            {
               AV12GAMRepPropVal = "" ;
               AV15GAMRepPropValAux = Crypto.Encrypt64( AV12GAMRepPropVal, AV9Key);
            }
            // The insert uses the A* fields. Setting the null flag to false makes setParameters
            // send the encrypted value instead of NULL.
            A1539GAMRepId = AV8GAMRepId;
            A1589GAMRepPropId = AV13GAMRepPropId;
            A1590GAMRepPropVal = AV15GAMRepPropValAux;
            n1590GAMRepPropVal = false;
            /* Using cursor P01X13 */
            pr_default.execute(1, new Object[] {A1539GAMRepId, A1589GAMRepPropId, n1590GAMRepPropVal, A1590GAMRepPropVal});
            pr_default.close(1);
            // Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message. The
            // default stays in AV12GAMRepPropVal either way.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
         // Runs on both paths, so the insert is committed before return.
         cleanup();
      }

      /// <summary>
      /// Reads at most one GAMREP row for the repository and passes its version and upgrade columns
      /// to pgamretrepkey to get AV9Key. If no row matches, AV9Key keeps the value initialize gave
      /// it.
      /// </summary>
      protected void S1125( )
      {
         /* Using cursor P01X14 */
         pr_default.execute(2, new Object[] {AV8GAMRepId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1539GAMRepId = P01X14_A1539GAMRepId[0];
            A1567GAMRepUpg = P01X14_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P01X14_n1567GAMRepUpg[0];
            A1566GAMRepVer = P01X14_A1566GAMRepVer[0];
            n1566GAMRepVer = P01X14_n1566GAMRepVer[0];
            A1572GAMRepAud = P01X14_A1572GAMRepAud[0];
            n1572GAMRepAud = P01X14_n1572GAMRepAud[0];
            // Passes the same context, so pgamretrepkey runs as a non-main procedure on this
            // procedure's connections.
            new pgamretrepkey(context ).execute( "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV9Key) ;
            AV10GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV9Key);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }

      protected void cleanup( )
      {
         // Commits under the name "PGAMRetRepProp" before the connections may be closed, on every
         // path, including when nothing was inserted.
         context.CommitDataStores( "PGAMRetRepProp");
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
      /// Allocates one-element arrays that the provider fills one row at a time. The grouping in
      /// the Object[][] below must match the buf indexes used in getResults for each cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01X12_A1589GAMRepPropId = new string[] {""} ;
         P01X12_A1539GAMRepId = new int[1] ;
         P01X12_A1590GAMRepPropVal = new string[] {""} ;
         P01X12_n1590GAMRepPropVal = new bool[] {false} ;
         A1589GAMRepPropId = "";
         A1590GAMRepPropVal = "";
         AV9Key = "";
         AV15GAMRepPropValAux = "";
         Gx_emsg = "";
         P01X14_A1539GAMRepId = new int[1] ;
         P01X14_A1567GAMRepUpg = new string[] {""} ;
         P01X14_n1567GAMRepUpg = new bool[] {false} ;
         P01X14_A1566GAMRepVer = new string[] {""} ;
         P01X14_n1566GAMRepVer = new bool[] {false} ;
         P01X14_A1572GAMRepAud = new string[] {""} ;
         P01X14_n1572GAMRepAud = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         A1572GAMRepAud = "";
         AV10GAMRepAud = "";
         // The groups follow cursor order: 0 is the property select, 1 is the insert and has no
         // result buffers, 2 is the repository select.
         pr_default = new DataStoreProvider(context, new pgamretrepprop__default(),
            new Object[][] {
                new Object[] {
               P01X12_A1589GAMRepPropId, P01X12_A1539GAMRepId, P01X12_A1590GAMRepPropVal, P01X12_n1590GAMRepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               P01X14_A1539GAMRepId, P01X14_A1567GAMRepUpg, P01X14_n1567GAMRepUpg, P01X14_A1566GAMRepVer, P01X14_n1566GAMRepVer, P01X14_A1572GAMRepAud, P01X14_n1572GAMRepAud
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8GAMRepId ;
      private int A1539GAMRepId ;
      private int GX_INS357 ;
      private short AV14IsNumeric ;
      private short AV18GXLvl3 ;
      private String AV13GAMRepPropId ;
      private String scmdbuf ;
      private String A1589GAMRepPropId ;
      private String AV9Key ;
      private String Gx_emsg ;
      private String A1567GAMRepUpg ;
      private String A1566GAMRepVer ;
      private String A1572GAMRepAud ;
      private String AV10GAMRepAud ;
      private bool returnInSub ;
      private bool n1590GAMRepPropVal ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private bool n1572GAMRepAud ;
      private String AV12GAMRepPropVal ;
      private String A1590GAMRepPropVal ;
      private String AV15GAMRepPropValAux ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P01X12_A1589GAMRepPropId ;
      private int[] P01X12_A1539GAMRepId ;
      private String[] P01X12_A1590GAMRepPropVal ;
      private bool[] P01X12_n1590GAMRepPropVal ;
      private int[] P01X14_A1539GAMRepId ;
      private String[] P01X14_A1567GAMRepUpg ;
      private bool[] P01X14_n1567GAMRepUpg ;
      private String[] P01X14_A1566GAMRepVer ;
      private bool[] P01X14_n1566GAMRepVer ;
      private String[] P01X14_A1572GAMRepAud ;
      private bool[] P01X14_n1572GAMRepAud ;
      private String aP3_GAMRepPropVal ;
   }

   /// <summary>
   /// Holds the SQL for the three cursors and maps parameters and result columns between the
   /// procedure's buffers and the statements.
   /// </summary>
   public class pgamretrepprop__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index is the cursor number used by pr_default: 0 and 2 iterate over rows, and 1
      /// runs the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         return cursors ;
      }

      /// <summary>
      /// Static, so the definitions are built on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01X12;
            prmP01X12 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV13GAMRepPropId",SqlDbType.Char,60,0}
            } ;
            Object[] prmP01X13;
            prmP01X13 = new Object[] {
            new Object[] {"@GAMRepId",SqlDbType.Int,9,0} ,
            new Object[] {"@GAMRepPropId",SqlDbType.NChar,60,0} ,
            new Object[] {"@GAMRepPropVal",SqlDbType.NVarChar,400,0}
            } ;
            Object[] prmP01X14;
            prmP01X14 = new Object[] {
            new Object[] {"@AV8GAMRepId",SqlDbType.Int,9,0}
            } ;
            // Both selects read WITH (NOLOCK) and filter on the full key. The insert writes the
            // three columns that getResults case 0 reads back.
            def= new CursorDef[] {
                new CursorDef("P01X12", "SELECT [GAMRepPropId], [GAMRepId], [GAMRepPropVal] FROM [GAMREPPROP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId and [GAMRepPropId] = @AV13GAMRepPropId ORDER BY [GAMRepId], [GAMRepPropId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01X12,1, 0, false, true ),
                new CursorDef("P01X13", "INSERT INTO [GAMREPPROP] ([GAMRepId], [GAMRepPropId], [GAMRepPropVal]) VALUES (@GAMRepId, @GAMRepPropId, @GAMRepPropVal)", GxErrorMask.GX_NOMASK,prmP01X13)
               ,new CursorDef("P01X14", "SELECT [GAMRepId], [GAMRepUpg], [GAMRepVer], [GAMRepAud] FROM [GAMREP] WITH (NOLOCK) WHERE [GAMRepId] = @AV8GAMRepId ORDER BY [GAMRepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01X14,1, 0, true, true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers by position. Result columns are 1-based, and each
      /// nullable column also sets its flag through wasNull.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The property id is read as a fixed string of 60 characters, and the value as
               // varchar with its own null flag.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 60);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // The upgrade, version and audience columns are read as 32-character strings, each
               // followed by its null flag.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 32);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((String[]) buf[5])[0] = rslt.getString(4, 32);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
      }
   }

      /// <summary>
      /// Binds parms in the order the procedure passed them to pr_default.execute for each cursor.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  // parms[2] is the null flag. The procedure sets it to false before the only
                  // insert, so the value in parms[3] is bound.
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (String)parms[3]);
                  }
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
      }
   }

}

}
