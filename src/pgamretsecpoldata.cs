/*
 * Fills a caller's security-policy structure using two database reads on one data-store provider.
 * S111 first reads the repository row by its id and passes its version and upgrade values to
 * pgamretrepkey, which returns a key into AV9Key. executePrivate then reads the one policy row
 * matching the repository and policy ids and decrypts its six setting columns with that key into
 * the structure. initialize must run before either step, because it builds pr_default around the
 * buffer arrays the helper class fills, and cleanup ends every run.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using System.Threading;
namespace com.jalnora.gxportal {
   /// <summary>
   /// Reads the security policy named by the repository and policy ids of the given structure and
   /// fills in its settings, decrypted with the repository key as pgamapisecpol stores them. A
   /// policy that is not found leaves the structure as it came.
   /// </summary>
   public class pgamretsecpoldata : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public pgamretsecpoldata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nested use: shares the caller's context and its connections, and IsMain false keeps
      /// cleanup from closing them.
      /// </summary>
      public pgamretsecpoldata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The structure must already carry the repository and policy ids. It is filled and handed
      /// back through the same ref parameter.
      /// </summary>
      public void execute( ref SdtGAMSecPolSDT aP0_GAMSecPol )
      {
         this.AV8GAMSecPol = aP0_GAMSecPol;
         initialize();
         executePrivate();
         aP0_GAMSecPol=this.AV8GAMSecPol;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread through a fresh instance with its own context and
      /// returns without waiting for it.
      /// </summary>
      public void executeSubmit( ref SdtGAMSecPolSDT aP0_GAMSecPol )
      {
         pgamretsecpoldata objpgamretsecpoldata;
         objpgamretsecpoldata = new pgamretsecpoldata();
         objpgamretsecpoldata.AV8GAMSecPol = aP0_GAMSecPol;
         objpgamretsecpoldata.initialize();
         ThreadPool.QueueUserWorkItem( objpgamretsecpoldata.executePrivateCatch );
         aP0_GAMSecPol=objpgamretsecpoldata.AV8GAMSecPol;
      }

      /// <summary>
      /// Worker body for executeSubmit: any exception from the lookup is written to the event log
      /// under the given source name and is not rethrown.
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
         /* Execute user subroutine: 'GETENCRYPTKEY' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P01SP3 */
         pr_default.execute(1, new Object[] {AV8GAMSecPol.gxTpr_Gamrepid, AV8GAMSecPol.gxTpr_Gamsecpolid});
         // Status 101 means no row, so for an unknown policy the loop body never runs and the
         // structure keeps the values it came with.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // getResults has just written the row into slot 0 of each P01SP3 buffer, and these
            // assignments move it into the row fields.
            A1598GAMSecPolId = P01SP3_A1598GAMSecPolId[0];
            A1539GAMRepId = P01SP3_A1539GAMRepId[0];
            A1599GAMSecPolPerChgPwd = P01SP3_A1599GAMSecPolPerChgPwd[0];
            n1599GAMSecPolPerChgPwd = P01SP3_n1599GAMSecPolPerChgPwd[0];
            A1601GAMSecPolSesCon = P01SP3_A1601GAMSecPolSesCon[0];
            n1601GAMSecPolSesCon = P01SP3_n1601GAMSecPolSesCon[0];
            A1602GAMSecPolSesTimeOut = P01SP3_A1602GAMSecPolSesTimeOut[0];
            n1602GAMSecPolSesTimeOut = P01SP3_n1602GAMSecPolSesTimeOut[0];
            A1603GAMSecPolMinLenPwd = P01SP3_A1603GAMSecPolMinLenPwd[0];
            n1603GAMSecPolMinLenPwd = P01SP3_n1603GAMSecPolMinLenPwd[0];
            A1604GAMSecPolAmoCharNum = P01SP3_A1604GAMSecPolAmoCharNum[0];
            n1604GAMSecPolAmoCharNum = P01SP3_n1604GAMSecPolAmoCharNum[0];
            A1605GAMSecPolAmoHisPwd = P01SP3_A1605GAMSecPolAmoHisPwd[0];
            n1605GAMSecPolAmoHisPwd = P01SP3_n1605GAMSecPolAmoHisPwd[0];
            // Each of the six stored columns goes through Crypto.Decrypt64 with the repository key
            // from S111 and lands in the matching structure property.
            AV8GAMSecPol.gxTpr_Gamsecpolperchgpwd = Crypto.Decrypt64( A1599GAMSecPolPerChgPwd, AV9Key);
            AV8GAMSecPol.gxTpr_Gamsecpolsescon = Crypto.Decrypt64( A1601GAMSecPolSesCon, AV9Key);
            AV8GAMSecPol.gxTpr_Gamsecpolsestimeout = Crypto.Decrypt64( A1602GAMSecPolSesTimeOut, AV9Key);
            AV8GAMSecPol.gxTpr_Gamsecpolminlenpwd = Crypto.Decrypt64( A1603GAMSecPolMinLenPwd, AV9Key);
            AV8GAMSecPol.gxTpr_Gamsecpolamocharnum = Crypto.Decrypt64( A1604GAMSecPolAmoCharNum, AV9Key);
            AV8GAMSecPol.gxTpr_Gamsecpolamohispwd = Crypto.Decrypt64( A1605GAMSecPolAmoHisPwd, AV9Key);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 1 is closed here whether or not a row was found.
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Reads the repository row for the structure's repository id and asks pgamretrepkey for the
      /// key, passing the row's version and upgrade values. If the repository is missing, AV9Key
      /// keeps the value initialize gave it.
      /// </summary>
      protected void S111( )
      {
         /* 'GETENCRYPTKEY' Routine */
         /* Using cursor P01SP2 */
         pr_default.execute(0, new Object[] {AV8GAMSecPol.gxTpr_Gamrepid});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1539GAMRepId = P01SP2_A1539GAMRepId[0];
            A1567GAMRepUpg = P01SP2_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P01SP2_n1567GAMRepUpg[0];
            A1566GAMRepVer = P01SP2_A1566GAMRepVer[0];
            n1566GAMRepVer = P01SP2_n1566GAMRepVer[0];
            // The first and third arguments are passed as empty strings. The key comes back
            // through the out parameter into AV9Key, the field every decrypt in executePrivate
            // uses.
            new pgamretrepkey(context ).execute(  "",  A1566GAMRepVer,  "",  A1567GAMRepUpg, out  AV9Key) ;
            // Only the first row is used; the query filters on the repository id.
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Shared exit of every run: connections are closed only for a standalone instance, so a
      /// caller's shared context stays open.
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
      /// Must run before executePrivate: it resets the key and row fields and builds pr_default.
      /// Each P01SP array holds one element and is handed to the provider, and each fetched row is
      /// written into index 0.
      /// </summary>
      public override void initialize( )
      {
         AV9Key = "";
         P01SP2_A1539GAMRepId = new int[1] ;
         P01SP2_A1567GAMRepUpg = new string[] {""} ;
         P01SP2_n1567GAMRepUpg = new bool[] {false} ;
         P01SP2_A1566GAMRepVer = new string[] {""} ;
         P01SP2_n1566GAMRepVer = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         P01SP3_A1598GAMSecPolId = new int[1] ;
         P01SP3_A1539GAMRepId = new int[1] ;
         P01SP3_A1599GAMSecPolPerChgPwd = new string[] {""} ;
         P01SP3_n1599GAMSecPolPerChgPwd = new bool[] {false} ;
         P01SP3_A1601GAMSecPolSesCon = new string[] {""} ;
         P01SP3_n1601GAMSecPolSesCon = new bool[] {false} ;
         P01SP3_A1602GAMSecPolSesTimeOut = new string[] {""} ;
         P01SP3_n1602GAMSecPolSesTimeOut = new bool[] {false} ;
         P01SP3_A1603GAMSecPolMinLenPwd = new string[] {""} ;
         P01SP3_n1603GAMSecPolMinLenPwd = new bool[] {false} ;
         P01SP3_A1604GAMSecPolAmoCharNum = new string[] {""} ;
         P01SP3_n1604GAMSecPolAmoCharNum = new bool[] {false} ;
         P01SP3_A1605GAMSecPolAmoHisPwd = new string[] {""} ;
         P01SP3_n1605GAMSecPolAmoHisPwd = new bool[] {false} ;
         A1599GAMSecPolPerChgPwd = "";
         A1601GAMSecPolSesCon = "";
         A1602GAMSecPolSesTimeOut = "";
         A1603GAMSecPolMinLenPwd = "";
         A1604GAMSecPolAmoCharNum = "";
         A1605GAMSecPolAmoHisPwd = "";
         // Inner array 0 serves cursor P01SP2 and inner array 1 serves P01SP3. Their element
         // positions are the buf indices used by pgamretsecpoldata__default.getResults, so
         // reordering either side misaligns the columns.
         pr_default = new DataStoreProvider(context, new pgamretsecpoldata__default(),
            new Object[][] {
                new Object[] {
               P01SP2_A1539GAMRepId, P01SP2_A1567GAMRepUpg, P01SP2_n1567GAMRepUpg, P01SP2_A1566GAMRepVer, P01SP2_n1566GAMRepVer
               }
               , new Object[] {
               P01SP3_A1598GAMSecPolId, P01SP3_A1539GAMRepId, P01SP3_A1599GAMSecPolPerChgPwd, P01SP3_n1599GAMSecPolPerChgPwd, P01SP3_A1601GAMSecPolSesCon, P01SP3_n1601GAMSecPolSesCon, P01SP3_A1602GAMSecPolSesTimeOut, P01SP3_n1602GAMSecPolSesTimeOut, P01SP3_A1603GAMSecPolMinLenPwd, P01SP3_n1603GAMSecPolMinLenPwd,
               P01SP3_A1604GAMSecPolAmoCharNum, P01SP3_n1604GAMSecPolAmoCharNum, P01SP3_A1605GAMSecPolAmoHisPwd, P01SP3_n1605GAMSecPolAmoHisPwd
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1539GAMRepId ;
      private int A1598GAMSecPolId ;
      /// <summary>
      /// Repository key, set by S111 and read by all six decrypts.
      /// </summary>
      private string AV9Key ;
      private string A1567GAMRepUpg ;
      private string A1566GAMRepVer ;
      private string A1599GAMSecPolPerChgPwd ;
      private string A1601GAMSecPolSesCon ;
      private string A1602GAMSecPolSesTimeOut ;
      private string A1603GAMSecPolMinLenPwd ;
      private string A1604GAMSecPolAmoCharNum ;
      private string A1605GAMSecPolAmoHisPwd ;
      private bool returnInSub ;
      /// <summary>
      /// The n-prefixed flags record whether the matching column was SQL NULL.
      /// </summary>
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private bool n1599GAMSecPolPerChgPwd ;
      private bool n1601GAMSecPolSesCon ;
      private bool n1602GAMSecPolSesTimeOut ;
      private bool n1603GAMSecPolMinLenPwd ;
      private bool n1604GAMSecPolAmoCharNum ;
      private bool n1605GAMSecPolAmoHisPwd ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the two cursors and exists only after initialize has built it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P01SP2_A1539GAMRepId ;
      private string[] P01SP2_A1567GAMRepUpg ;
      private bool[] P01SP2_n1567GAMRepUpg ;
      private string[] P01SP2_A1566GAMRepVer ;
      private bool[] P01SP2_n1566GAMRepVer ;
      private int[] P01SP3_A1598GAMSecPolId ;
      private int[] P01SP3_A1539GAMRepId ;
      private string[] P01SP3_A1599GAMSecPolPerChgPwd ;
      private bool[] P01SP3_n1599GAMSecPolPerChgPwd ;
      private string[] P01SP3_A1601GAMSecPolSesCon ;
      private bool[] P01SP3_n1601GAMSecPolSesCon ;
      private string[] P01SP3_A1602GAMSecPolSesTimeOut ;
      private bool[] P01SP3_n1602GAMSecPolSesTimeOut ;
      private string[] P01SP3_A1603GAMSecPolMinLenPwd ;
      private bool[] P01SP3_n1603GAMSecPolMinLenPwd ;
      private string[] P01SP3_A1604GAMSecPolAmoCharNum ;
      private bool[] P01SP3_n1604GAMSecPolAmoCharNum ;
      private string[] P01SP3_A1605GAMSecPolAmoHisPwd ;
      private bool[] P01SP3_n1605GAMSecPolAmoHisPwd ;
      /// <summary>
      /// The caller's structure: the ids are read from it and the settings are written into it.
      /// </summary>
      private SdtGAMSecPolSDT AV8GAMSecPol ;
   }

}
