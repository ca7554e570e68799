/*
 * Reads one repository's settings from the data store into a caller-supplied SDT and decrypts most
 * of them on the way. The caller puts the repository id in the SDT. execute, executeUdp or
 * executeSubmit then store the SDT in a field and call initialize, which builds the fetch buffers
 * and the cursor provider. executePrivate then runs cursor 0 for that id and derives a key from
 * the row's version and upgrade values. It decrypts each setting into the SDT and runs cursor 1 to
 * append the row's properties. cleanup closes connections only when the instance created its own
 * context.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Threading;
using System.Runtime.Remoting;
using System.Security;
using GeneXus.Http.Server;
using GeneXus.Web.Security;
namespace com.jalnora.gxportal {
   /// <summary>
   /// The row values, the key and the result all live in instance fields, which is why
   /// executeSubmit gives the background run its own fresh instance.
   /// </summary>
   public class pgamretrepdata : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup closes the connections at the end of the run.
      /// </summary>
      public pgamretrepdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it reuses the caller's context and
      /// connections, and IsMain false keeps cleanup from closing them.
      /// </summary>
      public pgamretrepdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The SDT passed in supplies the repository id and receives the results. The same object
      /// comes back, with properties added to whatever its collection already held.
      /// </summary>
      public void execute( ref SdtGAMRetRepDataSDT aP0_GAMRetRepData )
      {
         this.AV9GAMRetRepData = aP0_GAMRetRepData;
         // initialize must run before executePrivate because it creates pr_default and the buffer
         // arrays the cursors fill.
         initialize();
         executePrivate();
         aP0_GAMRetRepData=this.AV9GAMRetRepData;
      }

      /// <summary>
      /// A new SDT is built here, so the query runs with whatever repository id a fresh SDT starts
      /// with rather than one from the caller.
      /// </summary>
      public SdtGAMRetRepDataSDT executeUdp( )
      {
         this.AV9GAMRetRepData = new SdtGAMRetRepDataSDT(context);
         initialize();
         executePrivate();
         aP0_GAMRetRepData=this.AV9GAMRetRepData;
         return AV9GAMRetRepData ;
      }

      /// <summary>
      /// Runs on a pool thread using a new instance. The reference is set from the worker's field,
      /// which is the caller's own object until the background run fills it.
      /// </summary>
      public void executeSubmit( ref SdtGAMRetRepDataSDT aP0_GAMRetRepData )
      {
         pgamretrepdata objpgamretrepdata;
         objpgamretrepdata = new pgamretrepdata();
         objpgamretrepdata.AV9GAMRetRepData = aP0_GAMRetRepData;
         // initialize runs before queuing, so the buffers and provider already exist when the pool
         // thread starts executePrivate.
         objpgamretrepdata.initialize();
         ThreadPool.QueueUserWorkItem(objpgamretrepdata.executePrivateCatch);
         aP0_GAMRetRepData=objpgamretrepdata.AV9GAMRetRepData;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is logged and not rethrown, because nothing waits on the pool thread to
            // see the exception and an unhandled one would end the process.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// Reads at most one repository row. When nothing matches, status 101 ends the loop at once
      /// and the SDT is left as it was passed. When a row is found, the break at the bottom stops
      /// after that first row. Each cursor is closed after its loop, and cleanup ends the run.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00WI2 */
         pr_default.execute(0, new Object[] {AV9GAMRetRepData.gxTpr_Gamrepid});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each value is read from element 0 of its buffer array, which the provider rewrites
            // on each fetch. The n fields receive the matching null flags.
            A1539GAMRepId = P00WI2_A1539GAMRepId[0];
            A1567GAMRepUpg = P00WI2_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P00WI2_n1567GAMRepUpg[0];
            A1566GAMRepVer = P00WI2_A1566GAMRepVer[0];
            n1566GAMRepVer = P00WI2_n1566GAMRepVer[0];
            A2784GAMRepSesTyp = P00WI2_A2784GAMRepSesTyp[0];
            n2784GAMRepSesTyp = P00WI2_n2784GAMRepSesTyp[0];
            A1668GAMRepAutTyp = P00WI2_A1668GAMRepAutTyp[0];
            n1668GAMRepAutTyp = P00WI2_n1668GAMRepAutTyp[0];
            A1565GAMRepUsrId = P00WI2_A1565GAMRepUsrId[0];
            n1565GAMRepUsrId = P00WI2_n1565GAMRepUsrId[0];
            A1570GAMRepUsrAutAct = P00WI2_A1570GAMRepUsrAutAct[0];
            n1570GAMRepUsrAutAct = P00WI2_n1570GAMRepUsrAutAct[0];
            A1571GAMRepUsrActTimeOut = P00WI2_A1571GAMRepUsrActTimeOut[0];
            n1571GAMRepUsrActTimeOut = P00WI2_n1571GAMRepUsrActTimeOut[0];
            A1569GAMRepAttToLockLog = P00WI2_A1569GAMRepAttToLockLog[0];
            n1569GAMRepAttToLockLog = P00WI2_n1569GAMRepAttToLockLog[0];
            A1575GAMRepSecPolId = P00WI2_A1575GAMRepSecPolId[0];
            n1575GAMRepSecPolId = P00WI2_n1575GAMRepSecPolId[0];
            A1572GAMRepAud = P00WI2_A1572GAMRepAud[0];
            n1572GAMRepAud = P00WI2_n1572GAMRepAud[0];
            // The key comes from pgamretrepkey, fed this row's version and upgrade values with the
            // other two inputs empty. Every Decrypt64 call below, including the one for property
            // values, uses this key.
            new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV8Key) ;
            // Session type, authentication type, user activation, timeout, lock attempts and
            // audience are decrypted. The user id and security policy id are copied as they are
            // stored.
            AV9GAMRetRepData.gxTpr_Gamrepsestyp = Crypto.Decrypt64( A2784GAMRepSesTyp, AV8Key);
            AV9GAMRetRepData.gxTpr_Gamrepauttyp = Crypto.Decrypt64( A1668GAMRepAutTyp, AV8Key);
            AV9GAMRetRepData.gxTpr_Gamrepusrid = A1565GAMRepUsrId;
            AV9GAMRetRepData.gxTpr_Gamrepusrautact = Crypto.Decrypt64( A1570GAMRepUsrAutAct, AV8Key);
            // The decrypted text is parsed by NumberUtil.Val with "." as the decimal separator,
            // and the cast to int truncates. For example, "30" gives 30 and "2.9" gives 2.
            AV9GAMRetRepData.gxTpr_Gamrepusracttimeout = (int)(NumberUtil.Val( Crypto.Decrypt64( A1571GAMRepUsrActTimeOut, AV8Key), "."));
            AV9GAMRetRepData.gxTpr_Gamrepatttolocklog = (int)(NumberUtil.Val( Crypto.Decrypt64( A1569GAMRepAttToLockLog, AV8Key), "."));
            AV9GAMRetRepData.gxTpr_Gamrepsecpolid = A1575GAMRepSecPolId;
            AV9GAMRetRepData.gxTpr_Gamrepaud = Crypto.Decrypt64( A1572GAMRepAud, AV8Key);
            /* Using cursor P00WI3 */
            pr_default.execute(1, new Object[] {A1539GAMRepId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1589GAMRepPropId = P00WI3_A1589GAMRepPropId[0];
               A1590GAMRepPropVal = P00WI3_A1590GAMRepPropVal[0];
               n1590GAMRepPropVal = P00WI3_n1590GAMRepPropVal[0];
               AV10GAMRepPropItem = new SdtGAMRetRepDataSDT_GAMRepPropItem(context);
               AV10GAMRepPropItem.gxTpr_Gamreppropid = A1589GAMRepPropId;
               AV10GAMRepPropItem.gxTpr_Gamreppropval = Crypto.Decrypt64( A1590GAMRepPropVal, AV8Key);
               AV9GAMRetRepData.gxTpr_Gamrepprop.Add(AV10GAMRepPropItem, 0);
               // readNext advances cursor 1, and its status ends the inner loop when it reaches
               // 101.
               pr_default.readNext(1);
            }
            // Cursor 1 is closed before the outer loop is left, and cursor 0 is closed after it.
            pr_default.close(1);
            /* Exit For each command. */
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only for a self-owned context, then exitApplication ends the
      /// procedure run.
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
      /// Allocates a one-element buffer per column, listed in the provider's Object arrays in
      /// column order. The first array serves cursor 0 and the second cursor 1, and the helper
      /// writes each column into the slot at its position. Reordering either list would put values
      /// into the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         /* Local Variables */
         scmdbuf = "";
         P00WI2_A1539GAMRepId = new int[1] ;
         P00WI2_A1567GAMRepUpg = new string[] {""} ;
         P00WI2_n1567GAMRepUpg = new bool[] {false} ;
         P00WI2_A1566GAMRepVer = new string[] {""} ;
         P00WI2_n1566GAMRepVer = new bool[] {false} ;
         P00WI2_A2784GAMRepSesTyp = new string[] {""} ;
         P00WI2_n2784GAMRepSesTyp = new bool[] {false} ;
         P00WI2_A1668GAMRepAutTyp = new string[] {""} ;
         P00WI2_n1668GAMRepAutTyp = new bool[] {false} ;
         P00WI2_A1565GAMRepUsrId = new string[] {""} ;
         P00WI2_n1565GAMRepUsrId = new bool[] {false} ;
         P00WI2_A1570GAMRepUsrAutAct = new string[] {""} ;
         P00WI2_n1570GAMRepUsrAutAct = new bool[] {false} ;
         P00WI2_A1571GAMRepUsrActTimeOut = new string[] {""} ;
         P00WI2_n1571GAMRepUsrActTimeOut = new bool[] {false} ;
         P00WI2_A1569GAMRepAttToLockLog = new string[] {""} ;
         P00WI2_n1569GAMRepAttToLockLog = new bool[] {false} ;
         P00WI2_A1575GAMRepSecPolId = new int[1] ;
         P00WI2_n1575GAMRepSecPolId = new bool[] {false} ;
         P00WI2_A1572GAMRepAud = new string[] {""} ;
         P00WI2_n1572GAMRepAud = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         A2784GAMRepSesTyp = "";
         A1668GAMRepAutTyp = "";
         A1565GAMRepUsrId = "";
         A1570GAMRepUsrAutAct = "";
         A1571GAMRepUsrActTimeOut = "";
         A1569GAMRepAttToLockLog = "";
         A1572GAMRepAud = "";
         AV8Key = "";
         P00WI3_A1539GAMRepId = new int[1] ;
         P00WI3_A1589GAMRepPropId = new string[] {""} ;
         P00WI3_A1590GAMRepPropVal = new string[] {""} ;
         P00WI3_n1590GAMRepPropVal = new bool[] {false} ;
         A1589GAMRepPropId = "";
         A1590GAMRepPropVal = "";
         AV10GAMRepPropItem = new SdtGAMRetRepDataSDT_GAMRepPropItem(context);
         pr_default = new DataStoreProvider(context, new pgamretrepdata__default(),
            new Object[][] {
                new Object[] {
               P00WI2_A1539GAMRepId, P00WI2_A1567GAMRepUpg, P00WI2_n1567GAMRepUpg, P00WI2_A1566GAMRepVer, P00WI2_n1566GAMRepVer, P00WI2_A2784GAMRepSesTyp, P00WI2_n2784GAMRepSesTyp, P00WI2_A1668GAMRepAutTyp, P00WI2_n1668GAMRepAutTyp, P00WI2_A1565GAMRepUsrId,
               P00WI2_n1565GAMRepUsrId, P00WI2_A1570GAMRepUsrAutAct, P00WI2_n1570GAMRepUsrAutAct, P00WI2_A1571GAMRepUsrActTimeOut, P00WI2_n1571GAMRepUsrActTimeOut, P00WI2_A1569GAMRepAttToLockLog, P00WI2_n1569GAMRepAttToLockLog, P00WI2_A1575GAMRepSecPolId, P00WI2_n1575GAMRepSecPolId, P00WI2_A1572GAMRepAud,
               P00WI2_n1572GAMRepAud
               }
               , new Object[] {
               P00WI3_A1539GAMRepId, P00WI3_A1589GAMRepPropId, P00WI3_A1590GAMRepPropVal, P00WI3_n1590GAMRepPropVal
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The A fields take the current row's column values and the n fields their null flags. The
      /// P00WI2 and P00WI3 arrays further down are the fetch buffers for cursors 0 and 1.
      /// </summary>
      private int A1539GAMRepId ;
      private int A1575GAMRepSecPolId ;
      private string scmdbuf ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private string A2784GAMRepSesTyp ;
      private string A1668GAMRepAutTyp ;
      private string A1565GAMRepUsrId ;
      private string A1570GAMRepUsrAutAct ;
      private string A1571GAMRepUsrActTimeOut ;
      private string A1569GAMRepAttToLockLog ;
      private string A1572GAMRepAud ;
      /// <summary>
      /// Holds the key for the current row. initialize resets it to empty and it is refilled by
      /// pgamretrepkey for each row read.
      /// </summary>
      private string AV8Key ;
      private string A1589GAMRepPropId ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private bool n2784GAMRepSesTyp ;
      private bool n1668GAMRepAutTyp ;
      private bool n1565GAMRepUsrId ;
      private bool n1570GAMRepUsrAutAct ;
      private bool n1571GAMRepUsrActTimeOut ;
      private bool n1569GAMRepAttToLockLog ;
      private bool n1575GAMRepSecPolId ;
      private bool n1572GAMRepAud ;
      private bool n1590GAMRepPropVal ;
      private string A1590GAMRepPropVal ;
      private IGxDataStore dsDefault ;
      private SdtGAMRetRepDataSDT aP0_GAMRetRepData ;
      private IDataStoreProvider pr_default ;
      private int[] P00WI2_A1539GAMRepId ;
      private string[] P00WI2_A1567GAMRepUpg ;
      private bool[] P00WI2_n1567GAMRepUpg ;
      private string[] P00WI2_A1566GAMRepVer ;
      private bool[] P00WI2_n1566GAMRepVer ;
      private string[] P00WI2_A2784GAMRepSesTyp ;
      private bool[] P00WI2_n2784GAMRepSesTyp ;
      private string[] P00WI2_A1668GAMRepAutTyp ;
      private bool[] P00WI2_n1668GAMRepAutTyp ;
      private string[] P00WI2_A1565GAMRepUsrId ;
      private bool[] P00WI2_n1565GAMRepUsrId ;
      private string[] P00WI2_A1570GAMRepUsrAutAct ;
      private bool[] P00WI2_n1570GAMRepUsrAutAct ;
      private string[] P00WI2_A1571GAMRepUsrActTimeOut ;
      private bool[] P00WI2_n1571GAMRepUsrActTimeOut ;
      private string[] P00WI2_A1569GAMRepAttToLockLog ;
      private bool[] P00WI2_n1569GAMRepAttToLockLog ;
      private int[] P00WI2_A1575GAMRepSecPolId ;
      private bool[] P00WI2_n1575GAMRepSecPolId ;
      private string[] P00WI2_A1572GAMRepAud ;
      private bool[] P00WI2_n1572GAMRepAud ;
      private int[] P00WI3_A1539GAMRepId ;
      private string[] P00WI3_A1589GAMRepPropId ;
      private string[] P00WI3_A1590GAMRepPropVal ;
      private bool[] P00WI3_n1590GAMRepPropVal ;
      private SdtGAMRetRepDataSDT AV9GAMRetRepData ;
      private SdtGAMRetRepDataSDT_GAMRepPropItem AV10GAMRepPropItem ;
   }

}
