/*
 * Inserts, updates, deletes or reads one menu-option record together with its per-language name
 * rows and per-portal image rows, choosing the action from the mode string in the shared API
 * parameter object. executePrivate loads the current session and reads the repository row to get
 * the encryption key and the audit setting. It then calls the insert, update, delete or display
 * routine; each reports failure by writing an error flag and id into that parameter object, and
 * may end the call early through the returnInSub flag. Each record carries an encrypted check
 * string built from its key and link columns; update and display decrypt it, rebuild it from the
 * stored columns and write an audit entry when the two differ. The routines share the A-prefixed
 * fields as the current row and the AV-prefixed fields as working state, so initialize must run
 * before executePrivate, and a commit happens only when the caller sets Gamcommit to 1.
 */
using System;
using System.Resources;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using com.jalnora.gxportal;
namespace com.jalnora.gxportal
{
   /// <summary>
   /// One instance serves one call: the entry points copy the arguments into AV8GAMProMnuOpt,
   /// AV28GAMProMnuOptPar and AV9GAMApiParm, and every routine reads and writes those same fields.
   /// The A-prefixed fields hold the row being read or written, each nullable one paired with an
   /// n-prefixed flag that travels just ahead of it in cursor parameter lists. The P01KT arrays are
   /// the buffers the data store fills when a cursor returns a row.
   /// </summary>
   public class pgamapipromnuopt : GXProcedure
   {
      /// <summary>
      /// Puts every field back to an empty or default value and allocates the result buffers, so a
      /// reused instance starts each call with no leftover row data. It must run before
      /// executePrivate because it creates pr_default. It must not run between the steps of
      /// executePrivate, because it would wipe the key and audit setting that S20113 reads.
      /// </summary>
      public override void initialize( )
      {
         AV14GAMSecSes = new SdtGAMSecSesSDT(context);
         AV15GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV10GAMAud = new SdtGAMAudSDT(context);
         AV16GAMAudPgName = "";
         AV43Pgmname = "";
         AV12Now = (DateTime)(DateTime.MinValue);
         AV19GAMRepChkReg = "";
         AV20GAMRepChkRegNew = "";
         A2287GAMProMnuOptTyp = "";
         A2425GAMProMnuOptRelActPar = "";
         A2577GAMProMnuOptGUID = "";
         GXt_char3 = "";
         A2291GAMProMnuOptChkReg = "";
         AV18Key = "";
         A2292GAMProMnuOptCreDate = (DateTime)(DateTime.MinValue);
         A2295GAMProMnuOptModDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV24GAMProMnuOptLngItem = new SdtGAMProMnuOptSDT_GAMProMnuOptLngItem(context);
         A2298GAMProMnuOptLngId = "";
         A2299GAMProMnuOptName = "";
         A2300GAMProMnuOptDsc = "";
         AV26GAMProMnuOptPor = new SdtGAMProMnuOptSDT_GAMProMnuOptPorItem(context);
         A2302GAMProMnuOptImgBul = "";
         A2303GAMProMnuOptImgDef = "";
         A2304GAMProMnuOptImgMou = "";
         A2305GAMProMnuOptImgSel = "";
         A2306GAMProMnuOptImgObs = "";
         AV21GAMRepAud = "";
         scmdbuf = "";
         // Each result buffer has one element: after execute or readNext on the matching cursor,
         // the store places the current row's column in element 0, and the loops copy that element
         // into the A-prefixed fields.
         P01KT5_A2286GAMProMnuOptId = new int[1] ;
         P01KT5_A2285GAMProMnuId = new long[1] ;
         P01KT5_A1561GAMProId = new int[1] ;
         P01KT5_A1539GAMRepId = new int[1] ;
         // String buffers start as a one-element array holding an empty string and null-flag
         // buffers as one false, so element 0 can be read without a null check.
         P01KT5_A2291GAMProMnuOptChkReg = new string[] {""} ;
         P01KT5_n2291GAMProMnuOptChkReg = new bool[] {false} ;
         P01KT5_A2289GAMProMnuOptRelActId = new long[1] ;
         P01KT5_n2289GAMProMnuOptRelActId = new bool[] {false} ;
         P01KT5_A2288GAMProMnuOptRelMnuId = new long[1] ;
         P01KT5_n2288GAMProMnuOptRelMnuId = new bool[] {false} ;
         P01KT5_A2287GAMProMnuOptTyp = new string[] {""} ;
         P01KT5_n2287GAMProMnuOptTyp = new bool[] {false} ;
         P01KT5_A2425GAMProMnuOptRelActPar = new string[] {""} ;
         P01KT5_n2425GAMProMnuOptRelActPar = new bool[] {false} ;
         P01KT5_A2295GAMProMnuOptModDate = new DateTime[] {DateTime.MinValue} ;
         P01KT5_n2295GAMProMnuOptModDate = new bool[] {false} ;
         P01KT5_A2296GAMProMnuOptModRepId = new int[1] ;
         P01KT5_n2296GAMProMnuOptModRepId = new bool[] {false} ;
         P01KT5_A2297GAMProMnuOptModUsrId = new long[1] ;
         P01KT5_n2297GAMProMnuOptModUsrId = new bool[] {false} ;
         P01KT6_A2338GAMProActTyp = new string[] {""} ;
         P01KT6_n2338GAMProActTyp = new bool[] {false} ;
         A2338GAMProActTyp = "";
         AV39GAMProMnuOptLngId = "";
         P01KT8_A2298GAMProMnuOptLngId = new string[] {""} ;
         P01KT8_A2286GAMProMnuOptId = new int[1] ;
         P01KT8_A2285GAMProMnuId = new long[1] ;
         P01KT8_A1561GAMProId = new int[1] ;
         P01KT8_A1539GAMRepId = new int[1] ;
         P01KT8_A2299GAMProMnuOptName = new string[] {""} ;
         P01KT8_n2299GAMProMnuOptName = new bool[] {false} ;
         P01KT8_A2300GAMProMnuOptDsc = new string[] {""} ;
         P01KT8_n2300GAMProMnuOptDsc = new bool[] {false} ;
         P01KT11_A2301GAMProMnuOptPorId = new long[1] ;
         P01KT11_A2286GAMProMnuOptId = new int[1] ;
         P01KT11_A2285GAMProMnuId = new long[1] ;
         P01KT11_A1561GAMProId = new int[1] ;
         P01KT11_A1539GAMRepId = new int[1] ;
         P01KT11_A2302GAMProMnuOptImgBul = new string[] {""} ;
         P01KT11_n2302GAMProMnuOptImgBul = new bool[] {false} ;
         P01KT11_A2303GAMProMnuOptImgDef = new string[] {""} ;
         P01KT11_n2303GAMProMnuOptImgDef = new bool[] {false} ;
         P01KT11_A2304GAMProMnuOptImgMou = new string[] {""} ;
         P01KT11_n2304GAMProMnuOptImgMou = new bool[] {false} ;
         P01KT11_A2305GAMProMnuOptImgSel = new string[] {""} ;
         P01KT11_n2305GAMProMnuOptImgSel = new bool[] {false} ;
         P01KT11_A2306GAMProMnuOptImgObs = new string[] {""} ;
         P01KT11_n2306GAMProMnuOptImgObs = new bool[] {false} ;
         P01KT14_A2286GAMProMnuOptId = new int[1] ;
         P01KT14_A2285GAMProMnuId = new long[1] ;
         P01KT14_A1561GAMProId = new int[1] ;
         P01KT14_A1539GAMRepId = new int[1] ;
         P01KT14_A2290GAMProMnuOptOrd = new short[1] ;
         P01KT14_n2290GAMProMnuOptOrd = new bool[] {false} ;
         P01KT18_A2286GAMProMnuOptId = new int[1] ;
         P01KT18_A2285GAMProMnuId = new long[1] ;
         P01KT18_A1561GAMProId = new int[1] ;
         P01KT18_A1539GAMRepId = new int[1] ;
         P01KT18_A2291GAMProMnuOptChkReg = new string[] {""} ;
         P01KT18_n2291GAMProMnuOptChkReg = new bool[] {false} ;
         P01KT18_A2289GAMProMnuOptRelActId = new long[1] ;
         P01KT18_n2289GAMProMnuOptRelActId = new bool[] {false} ;
         P01KT18_A2288GAMProMnuOptRelMnuId = new long[1] ;
         P01KT18_n2288GAMProMnuOptRelMnuId = new bool[] {false} ;
         P01KT18_A2338GAMProActTyp = new string[] {""} ;
         P01KT18_n2338GAMProActTyp = new bool[] {false} ;
         P01KT18_A2287GAMProMnuOptTyp = new string[] {""} ;
         P01KT18_n2287GAMProMnuOptTyp = new bool[] {false} ;
         P01KT18_A2425GAMProMnuOptRelActPar = new string[] {""} ;
         P01KT18_n2425GAMProMnuOptRelActPar = new bool[] {false} ;
         P01KT18_A2290GAMProMnuOptOrd = new short[1] ;
         P01KT18_n2290GAMProMnuOptOrd = new bool[] {false} ;
         P01KT18_A2577GAMProMnuOptGUID = new string[] {""} ;
         P01KT18_A2292GAMProMnuOptCreDate = new DateTime[] {DateTime.MinValue} ;
         P01KT18_n2292GAMProMnuOptCreDate = new bool[] {false} ;
         P01KT18_A2293GAMProMnuOptCreRepId = new int[1] ;
         P01KT18_n2293GAMProMnuOptCreRepId = new bool[] {false} ;
         P01KT18_A2294GAMProMnuOptCreUsrid = new long[1] ;
         P01KT18_n2294GAMProMnuOptCreUsrid = new bool[] {false} ;
         P01KT18_A2295GAMProMnuOptModDate = new DateTime[] {DateTime.MinValue} ;
         P01KT18_n2295GAMProMnuOptModDate = new bool[] {false} ;
         P01KT18_A2296GAMProMnuOptModRepId = new int[1] ;
         P01KT18_n2296GAMProMnuOptModRepId = new bool[] {false} ;
         P01KT18_A2297GAMProMnuOptModUsrId = new long[1] ;
         P01KT18_n2297GAMProMnuOptModUsrId = new bool[] {false} ;
         P01KT19_A2298GAMProMnuOptLngId = new string[] {""} ;
         P01KT19_A2286GAMProMnuOptId = new int[1] ;
         P01KT19_A2285GAMProMnuId = new long[1] ;
         P01KT19_A1561GAMProId = new int[1] ;
         P01KT19_A1539GAMRepId = new int[1] ;
         P01KT19_A2300GAMProMnuOptDsc = new string[] {""} ;
         P01KT19_n2300GAMProMnuOptDsc = new bool[] {false} ;
         P01KT19_A2299GAMProMnuOptName = new string[] {""} ;
         P01KT19_n2299GAMProMnuOptName = new bool[] {false} ;
         P01KT20_A2301GAMProMnuOptPorId = new long[1] ;
         P01KT20_A2286GAMProMnuOptId = new int[1] ;
         P01KT20_A2285GAMProMnuId = new long[1] ;
         P01KT20_A1561GAMProId = new int[1] ;
         P01KT20_A1539GAMRepId = new int[1] ;
         P01KT20_A2302GAMProMnuOptImgBul = new string[] {""} ;
         P01KT20_n2302GAMProMnuOptImgBul = new bool[] {false} ;
         P01KT20_A2303GAMProMnuOptImgDef = new string[] {""} ;
         P01KT20_n2303GAMProMnuOptImgDef = new bool[] {false} ;
         P01KT20_A2304GAMProMnuOptImgMou = new string[] {""} ;
         P01KT20_n2304GAMProMnuOptImgMou = new bool[] {false} ;
         P01KT20_A2305GAMProMnuOptImgSel = new string[] {""} ;
         P01KT20_n2305GAMProMnuOptImgSel = new bool[] {false} ;
         P01KT20_A2306GAMProMnuOptImgObs = new string[] {""} ;
         P01KT20_n2306GAMProMnuOptImgObs = new bool[] {false} ;
         P01KT21_A1539GAMRepId = new int[1] ;
         P01KT21_A1567GAMRepUpg = new string[] {""} ;
         P01KT21_n1567GAMRepUpg = new bool[] {false} ;
         P01KT21_A1566GAMRepVer = new string[] {""} ;
         P01KT21_n1566GAMRepVer = new bool[] {false} ;
         P01KT21_A1572GAMRepAud = new string[] {""} ;
         P01KT21_n1572GAMRepAud = new bool[] {false} ;
         A1567GAMRepUpg = "";
         A1566GAMRepVer = "";
         A1572GAMRepAud = "";
         AV32GAMProMnu = new SdtGAMProMnuSDT(context);
         AV33GAMProMnuLngItem = new SdtGAMProMnuSDT_GAMProMnuLngItem(context);
         AV35GAMProAct = new SdtGAMProActSDT(context);
         AV38GAMProActParSDT = new SdtGAMProActParSDT(context);
         AV36GAMProActLngItem = new SdtGAMProActSDT_GAMProActLngItem(context);
         // The position of each inner array is the cursor number passed to execute, readNext,
         // close and getStatus: position 3 holds the P01KT5 buffers read through execute(3),
         // position 16 the P01KT18 buffers and position 19 the P01KT21 buffers. Empty positions
         // belong to cursors whose results are never read, such as the writes at 0, 1 and 2.
         // Inserting or removing an entry therefore shifts every later cursor number.
         pr_default = new DataStoreProvider(context, new pgamapipromnuopt__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KT5_A2286GAMProMnuOptId, P01KT5_A2285GAMProMnuId, P01KT5_A1561GAMProId, P01KT5_A1539GAMRepId, P01KT5_A2291GAMProMnuOptChkReg, P01KT5_n2291GAMProMnuOptChkReg, P01KT5_A2289GAMProMnuOptRelActId, P01KT5_n2289GAMProMnuOptRelActId, P01KT5_A2288GAMProMnuOptRelMnuId, P01KT5_n2288GAMProMnuOptRelMnuId,
               P01KT5_A2287GAMProMnuOptTyp, P01KT5_n2287GAMProMnuOptTyp, P01KT5_A2425GAMProMnuOptRelActPar, P01KT5_n2425GAMProMnuOptRelActPar, P01KT5_A2295GAMProMnuOptModDate, P01KT5_n2295GAMProMnuOptModDate, P01KT5_A2296GAMProMnuOptModRepId, P01KT5_n2296GAMProMnuOptModRepId, P01KT5_A2297GAMProMnuOptModUsrId, P01KT5_n2297GAMProMnuOptModUsrId
               }
               , new Object[] {
               P01KT6_A2338GAMProActTyp, P01KT6_n2338GAMProActTyp
               }
               , new Object[] {
               }
               , new Object[] {
               P01KT8_A2298GAMProMnuOptLngId, P01KT8_A2286GAMProMnuOptId, P01KT8_A2285GAMProMnuId, P01KT8_A1561GAMProId, P01KT8_A1539GAMRepId, P01KT8_A2299GAMProMnuOptName, P01KT8_n2299GAMProMnuOptName, P01KT8_A2300GAMProMnuOptDsc, P01KT8_n2300GAMProMnuOptDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KT11_A2301GAMProMnuOptPorId, P01KT11_A2286GAMProMnuOptId, P01KT11_A2285GAMProMnuId, P01KT11_A1561GAMProId, P01KT11_A1539GAMRepId, P01KT11_A2302GAMProMnuOptImgBul, P01KT11_n2302GAMProMnuOptImgBul, P01KT11_A2303GAMProMnuOptImgDef, P01KT11_n2303GAMProMnuOptImgDef, P01KT11_A2304GAMProMnuOptImgMou,
               P01KT11_n2304GAMProMnuOptImgMou, P01KT11_A2305GAMProMnuOptImgSel, P01KT11_n2305GAMProMnuOptImgSel, P01KT11_A2306GAMProMnuOptImgObs, P01KT11_n2306GAMProMnuOptImgObs
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KT14_A2286GAMProMnuOptId, P01KT14_A2285GAMProMnuId, P01KT14_A1561GAMProId, P01KT14_A1539GAMRepId, P01KT14_A2290GAMProMnuOptOrd, P01KT14_n2290GAMProMnuOptOrd
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01KT18_A2286GAMProMnuOptId, P01KT18_A2285GAMProMnuId, P01KT18_A1561GAMProId, P01KT18_A1539GAMRepId, P01KT18_A2291GAMProMnuOptChkReg, P01KT18_n2291GAMProMnuOptChkReg, P01KT18_A2289GAMProMnuOptRelActId, P01KT18_n2289GAMProMnuOptRelActId, P01KT18_A2288GAMProMnuOptRelMnuId, P01KT18_n2288GAMProMnuOptRelMnuId,
               P01KT18_A2338GAMProActTyp, P01KT18_n2338GAMProActTyp, P01KT18_A2287GAMProMnuOptTyp, P01KT18_n2287GAMProMnuOptTyp, P01KT18_A2425GAMProMnuOptRelActPar, P01KT18_n2425GAMProMnuOptRelActPar, P01KT18_A2290GAMProMnuOptOrd, P01KT18_n2290GAMProMnuOptOrd, P01KT18_A2577GAMProMnuOptGUID, P01KT18_A2292GAMProMnuOptCreDate,
               P01KT18_n2292GAMProMnuOptCreDate, P01KT18_A2293GAMProMnuOptCreRepId, P01KT18_n2293GAMProMnuOptCreRepId, P01KT18_A2294GAMProMnuOptCreUsrid, P01KT18_n2294GAMProMnuOptCreUsrid, P01KT18_A2295GAMProMnuOptModDate, P01KT18_n2295GAMProMnuOptModDate, P01KT18_A2296GAMProMnuOptModRepId, P01KT18_n2296GAMProMnuOptModRepId, P01KT18_A2297GAMProMnuOptModUsrId,
               P01KT18_n2297GAMProMnuOptModUsrId
               }
               , new Object[] {
               P01KT19_A2298GAMProMnuOptLngId, P01KT19_A2286GAMProMnuOptId, P01KT19_A2285GAMProMnuId, P01KT19_A1561GAMProId, P01KT19_A1539GAMRepId, P01KT19_A2300GAMProMnuOptDsc, P01KT19_n2300GAMProMnuOptDsc, P01KT19_A2299GAMProMnuOptName, P01KT19_n2299GAMProMnuOptName
               }
               , new Object[] {
               P01KT20_A2301GAMProMnuOptPorId, P01KT20_A2286GAMProMnuOptId, P01KT20_A2285GAMProMnuId, P01KT20_A1561GAMProId, P01KT20_A1539GAMRepId, P01KT20_A2302GAMProMnuOptImgBul, P01KT20_n2302GAMProMnuOptImgBul, P01KT20_A2303GAMProMnuOptImgDef, P01KT20_n2303GAMProMnuOptImgDef, P01KT20_A2304GAMProMnuOptImgMou,
               P01KT20_n2304GAMProMnuOptImgMou, P01KT20_A2305GAMProMnuOptImgSel, P01KT20_n2305GAMProMnuOptImgSel, P01KT20_A2306GAMProMnuOptImgObs, P01KT20_n2306GAMProMnuOptImgObs
               }
               , new Object[] {
               P01KT21_A1539GAMRepId, P01KT21_A1567GAMRepUpg, P01KT21_n1567GAMRepUpg, P01KT21_A1566GAMRepVer, P01KT21_n1566GAMRepVer, P01KT21_A1572GAMRepAud, P01KT21_n1572GAMRepAud
               }
            }
         );
         // The program name becomes AV16GAMAudPgName in executePrivate and is stored as the audit
         // table name; the same text names the data stores committed at the end of executePrivate.
         AV43Pgmname = "PGAMApiProMnuOpt";
         AV43Pgmname = "PGAMApiProMnuOpt";
         // Clears the context error so an earlier failure does not carry into this call.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Joins the caller's context and its Default data store; IsMain false keeps cleanup from
      /// closing connections that the caller still uses.
      /// </summary>
      public pgamapipromnuopt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Standalone construction builds a new context, loads its data stores and sets the theme.
      /// IsMain true makes cleanup close the connections this instance opened. executeSubmit uses
      /// this constructor for its background instance.
      /// </summary>
      public pgamapipromnuopt( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Nothing is released here; connections are closed in cleanup, and only for a standalone
      /// instance.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The three arguments are stored in fields before initialize, which
      /// does not touch them. After executePrivate, the record and the parameter object are handed
      /// back through the ref parameters. In display mode the record carries the data read, and in
      /// every mode the parameter object carries the error flag and id.
      /// </summary>
      public void execute( ref SdtGAMProMnuOptSDT aP0_GAMProMnuOpt ,
                           SdtGAMProMnuOptParSDT aP1_GAMProMnuOptPar ,
                           ref SdtGAMApiParSDT aP2_GAMApiParm )
      {
         this.AV8GAMProMnuOpt = aP0_GAMProMnuOpt;
         this.AV28GAMProMnuOptPar = aP1_GAMProMnuOptPar;
         this.AV9GAMApiParm = aP2_GAMApiParm;
         initialize();
         executePrivate();
         aP0_GAMProMnuOpt=this.AV8GAMProMnuOpt;
         aP2_GAMApiParm=this.AV9GAMApiParm;
      }

      /// <summary>
      /// Variant that returns the parameter object instead of taking it. Because it builds a new
      /// SdtGAMApiParSDT, a blank mode on that object is turned into DSP by executePrivate. The
      /// caller reads the error flag and id from the returned object.
      /// </summary>
      public SdtGAMApiParSDT executeUdp( ref SdtGAMProMnuOptSDT aP0_GAMProMnuOpt ,
                                         SdtGAMProMnuOptParSDT aP1_GAMProMnuOptPar )
      {
         this.AV8GAMProMnuOpt = aP0_GAMProMnuOpt;
         this.AV28GAMProMnuOptPar = aP1_GAMProMnuOptPar;
         this.AV9GAMApiParm = new SdtGAMApiParSDT(context);
         initialize();
         executePrivate();
         aP0_GAMProMnuOpt=this.AV8GAMProMnuOpt;
         aP2_GAMApiParm=this.AV9GAMApiParm;
         return AV9GAMApiParm ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread through a separate standalone instance, so that
      /// instance has its own context and connections. The method returns without waiting for the
      /// work item to finish.
      /// </summary>
      public void executeSubmit( ref SdtGAMProMnuOptSDT aP0_GAMProMnuOpt ,
                                 SdtGAMProMnuOptParSDT aP1_GAMProMnuOptPar ,
                                 ref SdtGAMApiParSDT aP2_GAMApiParm )
      {
         pgamapipromnuopt objpgamapipromnuopt;
         objpgamapipromnuopt = new pgamapipromnuopt();
         objpgamapipromnuopt.AV8GAMProMnuOpt = aP0_GAMProMnuOpt;
         objpgamapipromnuopt.AV28GAMProMnuOptPar = aP1_GAMProMnuOptPar;
         objpgamapipromnuopt.AV9GAMApiParm = aP2_GAMApiParm;
         // initialize runs here, on the calling thread, before the work item is queued, because
         // executePrivateCatch goes straight to executePrivate.
         objpgamapipromnuopt.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpgamapipromnuopt.executePrivateCatch));
         aP0_GAMProMnuOpt=objpgamapipromnuopt.AV8GAMProMnuOpt;
         aP2_GAMApiParm=objpgamapipromnuopt.AV9GAMApiParm;
      }

      /// <summary>
      /// Logs any failure to the event log, because nothing else observes an exception on a pool
      /// thread, and does not rethrow it.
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

      /// <summary>
      /// Central flow: default the mode, load the session and repository settings, reset the error
      /// and audit state, dispatch on the mode, then commit if asked and clean up. Every early exit
      /// through returnInSub skips the commit but still runs cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // A blank or all-space mode, for example "  ", trims to empty and becomes DSP, so
         // omitting the mode reads the record.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMApiParm.gxTpr_Gammode)) )
         {
            AV9GAMApiParm.gxTpr_Gammode = "DSP";
         }
         // The session supplies the repository id used by S20113 and most lookups. It also
         // supplies the repository, user and session values written into the audit entry and into
         // the created and modified columns.
         new pgamretsession(context ).execute( ref  AV14GAMSecSes) ;
         AV11GAMRepId = AV14GAMSecSes.gxTpr_Gamrepid;
         AV15GAMAudApiParm = new SdtGAMApiParSDT(context);
         AV10GAMAud = new SdtGAMAudSDT(context);
         // A new error object replaces whatever the caller passed in, so the returned error flag
         // and id always describe this call, starting from the flag 0 set just below.
         AV9GAMApiParm.gxTpr_Gamerror = new SdtGAMErrSDT(context);
         AV16GAMAudPgName = AV43Pgmname;
         // One timestamp serves the whole call, so an inserted row gets identical creation and
         // modification times.
         AV12Now = DateTimeUtil.Now( );
         AV19GAMRepChkReg = "";
         AV20GAMRepChkRegNew = "";
         AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 0;
         // The audit keys are taken from the incoming record before any routine changes it; insert
         // later sets the third key to the newly assigned option id.
         AV22GAMAudActKey1 = AV8GAMProMnuOpt.gxTpr_Gamproid;
         AV23GAMAudActKey2 = AV8GAMProMnuOpt.gxTpr_Gampromnuid;
         AV27GAMAudActKey3 = AV8GAMProMnuOpt.gxTpr_Gampromnuoptid;
         /* Execute user subroutine: S20113 */
         S20113 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Only the four mode strings INS, UPD, DLT and DSP select a routine; any other value
         // falls to the error branch.
         if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "INS") == 0 )
         {
            /* Execute user subroutine: S1171 */
            S1171 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "UPD") == 0 )
         {
            /* Execute user subroutine: S16160 */
            S16160 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "DLT") == 0 )
         {
            /* Execute user subroutine: S17262 */
            S17262 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMApiParm.gxTpr_Gammode, "DSP") == 0 )
         {
            /* Execute user subroutine: S18307 */
            S18307 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // Unknown mode: error flag 1 with id 2. No routine runs and nothing is audited, though
            // the commit step below still follows.
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 2;
         }
         // Only a Gamcommit of exactly 1 commits; any other value leaves the transaction to the
         // caller. A failed database write does not set returnInSub, so a requested commit still
         // happens after it. Validation failures return earlier and skip the commit.
         if ( AV9GAMApiParm.gxTpr_Gamcommit == 1 )
         {
            context.CommitDataStores("PGAMApiProMnuOpt");
         }
         cleanup();
      }

      /// <summary>
      /// Insert. Validates the link for the option type and fills blank language names through
      /// S152. It then assigns a new option id and, if needed, an order, and writes the option row,
      /// followed by its language rows, its portal rows and finally the audit entry. A validation
      /// failure stops the routine before anything is written.
      /// </summary>
      protected void S1171( )
      {
         // FunGrp options must name a related menu (S132) and Object options a related action
         // (S142). Any other type value skips both checks and is written as given.
         if ( StringUtil.StrCmp(AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp, "FunGrp") == 0 )
         {
            /* Execute user subroutine: S132 */
            S132 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp, "Object") == 0 )
         {
            /* Execute user subroutine: S142 */
            S142 ();
            if ( returnInSub )
            {
               return;
            }
         }
         /* Execute user subroutine: S152 */
         S152 ();
         if ( returnInSub )
         {
            return;
         }
         // The new id comes from pgamretpromnuoptnumid for this product and menu, looked up with
         // the session's repository id. Any option id the caller sent is replaced by the
         // assignment below.
         GXt_int2 = AV25GAMProMnuOptId;
         new pgamretpromnuoptnumid(context ).execute( AV11GAMRepId, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, out  GXt_int2) ;
         AV25GAMProMnuOptId = GXt_int2;
         // An order of 0 means none was given, so pgamretpromnuoptord supplies the next one for
         // this menu; any non-zero order from the caller is kept. The result is stored back into
         // the record, so the row written below and the record returned to the caller agree.
         if ( AV8GAMProMnuOpt.gxTpr_Gampromnuoptord == 0 )
         {
            GXt_int1 = AV30GAMProMnuOptOrd;
            new pgamretpromnuoptord(context ).execute( AV11GAMRepId, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, out  GXt_int1) ;
            AV30GAMProMnuOptOrd = GXt_int1;
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptord = (short)(AV30GAMProMnuOptOrd);
         }
         // Writing the id back into the record feeds the row fields copied below and also returns
         // the new id to the caller.
         AV8GAMProMnuOpt.gxTpr_Gampromnuoptid = AV25GAMProMnuOptId;
         // Audit action 170 is recorded for a successful insert; a failed write replaces it with
         // 5.
         AV10GAMAud.gxTpr_Gamaudactid = 170;
         AV27GAMAudActKey3 = AV25GAMProMnuOptId;
         // The check string joins product id, menu id, new option id, type, related menu id and
         // related action id. Each number is printed without decimals and trimmed, and the parts
         // are separated by the text context.GetMessage returns for ";". If that text is ";",
         // product 3, menu 7, option 12, type FunGrp, related menu 4 and related action 0 give
         // "3;7;12;FunGrp;4;0". Update and display rebuild the same string from the stored
         // columns, so the field order and formatting here must match theirs exactly.
         AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnuOpt.gxTpr_Gamproid), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnuOpt.gxTpr_Gampromnuid), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV25GAMProMnuOptId), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelmnuid), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactid), 10, 0));
         // Key columns come from the record, and the repository column uses the record's Gamrepid
         // rather than the session's. Each value is copied with its null flag cleared, so every
         // column is written as a value.
         A1539GAMRepId = AV8GAMProMnuOpt.gxTpr_Gamrepid;
         A1561GAMProId = AV8GAMProMnuOpt.gxTpr_Gamproid;
         A2285GAMProMnuId = AV8GAMProMnuOpt.gxTpr_Gampromnuid;
         A2286GAMProMnuOptId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptid;
         A2287GAMProMnuOptTyp = AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp;
         n2287GAMProMnuOptTyp = false;
         A2288GAMProMnuOptRelMnuId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelmnuid;
         n2288GAMProMnuOptRelMnuId = false;
         A2289GAMProMnuOptRelActId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactid;
         n2289GAMProMnuOptRelActId = false;
         A2425GAMProMnuOptRelActPar = AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactpar;
         n2425GAMProMnuOptRelActPar = false;
         A2290GAMProMnuOptOrd = AV8GAMProMnuOpt.gxTpr_Gampromnuoptord;
         n2290GAMProMnuOptOrd = false;
         // pgamretguid fills a new GUID through the ref argument.
         GXt_char3 = A2577GAMProMnuOptGUID;
         new pgamretguid(context ).execute( ref  GXt_char3) ;
         A2577GAMProMnuOptGUID = GXt_char3;
         // The check string is stored encrypted with the repository key from S20113, and reading
         // it back needs the same key.
         A2291GAMProMnuOptChkReg = Crypto.Encrypt64( AV20GAMRepChkRegNew, AV18Key);
         n2291GAMProMnuOptChkReg = false;
         // The creation and modification columns share the call's timestamp and the session's
         // repository and user ids.
         A2292GAMProMnuOptCreDate = AV12Now;
         n2292GAMProMnuOptCreDate = false;
         A2293GAMProMnuOptCreRepId = AV14GAMSecSes.gxTpr_Gamrepid;
         n2293GAMProMnuOptCreRepId = false;
         A2294GAMProMnuOptCreUsrid = AV14GAMSecSes.gxTpr_Gamusrid;
         n2294GAMProMnuOptCreUsrid = false;
         A2295GAMProMnuOptModDate = AV12Now;
         n2295GAMProMnuOptModDate = false;
         A2296GAMProMnuOptModRepId = AV14GAMSecSes.gxTpr_Gamrepid;
         n2296GAMProMnuOptModRepId = false;
         A2297GAMProMnuOptModUsrId = AV14GAMSecSes.gxTpr_Gamusrid;
         n2297GAMProMnuOptModUsrId = false;
         /* Using cursor P01KT2 */
         pr_default.execute(0, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2286GAMProMnuOptId, n2287GAMProMnuOptTyp, A2287GAMProMnuOptTyp, n2288GAMProMnuOptRelMnuId, A2288GAMProMnuOptRelMnuId, n2289GAMProMnuOptRelActId, A2289GAMProMnuOptRelActId, n2290GAMProMnuOptOrd, A2290GAMProMnuOptOrd, n2291GAMProMnuOptChkReg, A2291GAMProMnuOptChkReg, n2292GAMProMnuOptCreDate, A2292GAMProMnuOptCreDate, n2293GAMProMnuOptCreRepId, A2293GAMProMnuOptCreRepId, n2294GAMProMnuOptCreUsrid, A2294GAMProMnuOptCreUsrid, n2295GAMProMnuOptModDate, A2295GAMProMnuOptModDate, n2296GAMProMnuOptModRepId, A2296GAMProMnuOptModRepId, n2297GAMProMnuOptModUsrId, A2297GAMProMnuOptModUsrId, n2425GAMProMnuOptRelActPar, A2425GAMProMnuOptRelActPar, A2577GAMProMnuOptGUID});
         pr_default.close(0);
         // Status 1 from the write counts as failure: the error flag and id 5 are set and the
         // audit action becomes 5. The language and portal inserts below are then skipped, because
         // they run only while the error flag is 0.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 5;
            AV10GAMAud.gxTpr_Gamaudactid = 5;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Child rows are inserted only after the option row succeeded, and each carries the same
         // four key columns.
         if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            // The collection is read from index 1 through Count inclusive, so an empty list
            // inserts nothing.
            AV44GXV1 = 1;
            while ( AV44GXV1 <= AV8GAMProMnuOpt.gxTpr_Gampromnuoptlng.Count )
            {
               // Names may already have been filled by S152 for entries that arrived blank.
               AV24GAMProMnuOptLngItem = (SdtGAMProMnuOptSDT_GAMProMnuOptLngItem)((SdtGAMProMnuOptSDT_GAMProMnuOptLngItem)AV8GAMProMnuOpt.gxTpr_Gampromnuoptlng.Item(AV44GXV1));
               A1539GAMRepId = AV8GAMProMnuOpt.gxTpr_Gamrepid;
               A1561GAMProId = AV8GAMProMnuOpt.gxTpr_Gamproid;
               A2285GAMProMnuId = AV8GAMProMnuOpt.gxTpr_Gampromnuid;
               A2286GAMProMnuOptId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptid;
               A2298GAMProMnuOptLngId = AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptlngid;
               A2299GAMProMnuOptName = AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptname;
               n2299GAMProMnuOptName = false;
               A2300GAMProMnuOptDsc = AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptdsc;
               n2300GAMProMnuOptDsc = false;
               /* Using cursor P01KT3 */
               pr_default.execute(1, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2286GAMProMnuOptId, A2298GAMProMnuOptLngId, n2299GAMProMnuOptName, A2299GAMProMnuOptName, n2300GAMProMnuOptDsc, A2300GAMProMnuOptDsc});
               pr_default.close(1);
               // A failed language insert sets only the context error and message, not the API
               // error object. The next item resets them, so only the last item's outcome remains
               // in Gx_err.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV44GXV1 = (int)(AV44GXV1+1);
            }
            // Portal rows follow the same pattern, one per portal item. Each is keyed additionally
            // by its portal id and carries five image columns.
            AV45GXV2 = 1;
            while ( AV45GXV2 <= AV8GAMProMnuOpt.gxTpr_Gampromnuoptpor.Count )
            {
               AV26GAMProMnuOptPor = (SdtGAMProMnuOptSDT_GAMProMnuOptPorItem)((SdtGAMProMnuOptSDT_GAMProMnuOptPorItem)AV8GAMProMnuOpt.gxTpr_Gampromnuoptpor.Item(AV45GXV2));
               A1539GAMRepId = AV8GAMProMnuOpt.gxTpr_Gamrepid;
               A1561GAMProId = AV8GAMProMnuOpt.gxTpr_Gamproid;
               A2285GAMProMnuId = AV8GAMProMnuOpt.gxTpr_Gampromnuid;
               A2286GAMProMnuOptId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptid;
               A2301GAMProMnuOptPorId = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptporid;
               A2302GAMProMnuOptImgBul = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgbul;
               n2302GAMProMnuOptImgBul = false;
               A2303GAMProMnuOptImgDef = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgdef;
               n2303GAMProMnuOptImgDef = false;
               A2304GAMProMnuOptImgMou = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgmou;
               n2304GAMProMnuOptImgMou = false;
               A2305GAMProMnuOptImgSel = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgsel;
               n2305GAMProMnuOptImgSel = false;
               A2306GAMProMnuOptImgObs = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgobs;
               n2306GAMProMnuOptImgObs = false;
               /* Using cursor P01KT4 */
               pr_default.execute(2, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2286GAMProMnuOptId, A2301GAMProMnuOptPorId, n2302GAMProMnuOptImgBul, A2302GAMProMnuOptImgBul, n2303GAMProMnuOptImgDef, A2303GAMProMnuOptImgDef, n2304GAMProMnuOptImgMou, A2304GAMProMnuOptImgMou, n2305GAMProMnuOptImgSel, A2305GAMProMnuOptImgSel, n2306GAMProMnuOptImgObs, A2306GAMProMnuOptImgObs});
               pr_default.close(2);
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV45GXV2 = (int)(AV45GXV2+1);
            }
         }
         // The audit runs only when the decrypted repository setting equals ENABLE. It records the
         // final action, 170 on success or 5 on failure, with the previous check string as reset
         // in executePrivate and the new one built above.
         if ( StringUtil.StrCmp(AV21GAMRepAud, "ENABLE") == 0 )
         {
            /* Execute user subroutine: S1143 */
            S1143 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      /// <summary>
      /// Update. Applies the same link and name validation as insert, then reads the stored row and
      /// audits a check-string mismatch. It rewrites the link columns and modification stamps, then
      /// upserts the language and portal rows listed in the record. The option id is not
      /// reassigned; the caller's id selects the row.
      /// </summary>
      protected void S16160( )
      {
         if ( StringUtil.StrCmp(AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp, "FunGrp") == 0 )
         {
            /* Execute user subroutine: S132 */
            S132 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp, "Object") == 0 )
         {
            /* Execute user subroutine: S142 */
            S142 ();
            if ( returnInSub )
            {
               return;
            }
         }
         /* Execute user subroutine: S152 */
         S152 ();
         if ( returnInSub )
         {
            return;
         }
         // AV46GXLvl143 stays 0 unless the lookup below sees a row; after the loop it tells
         // whether the record exists.
         AV25GAMProMnuOptId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptid;
         AV46GXLvl143 = 0;
         /* Using cursor P01KT5 */
         pr_default.execute(3, new Object[] {AV8GAMProMnuOpt.gxTpr_Gamrepid, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, AV25GAMProMnuOptId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            // The stored keys copied here are what cursor 5 later uses to locate the row it
            // rewrites.
            A2286GAMProMnuOptId = P01KT5_A2286GAMProMnuOptId[0];
            A2285GAMProMnuId = P01KT5_A2285GAMProMnuId[0];
            A1561GAMProId = P01KT5_A1561GAMProId[0];
            A1539GAMRepId = P01KT5_A1539GAMRepId[0];
            A2291GAMProMnuOptChkReg = P01KT5_A2291GAMProMnuOptChkReg[0];
            n2291GAMProMnuOptChkReg = P01KT5_n2291GAMProMnuOptChkReg[0];
            A2289GAMProMnuOptRelActId = P01KT5_A2289GAMProMnuOptRelActId[0];
            n2289GAMProMnuOptRelActId = P01KT5_n2289GAMProMnuOptRelActId[0];
            A2288GAMProMnuOptRelMnuId = P01KT5_A2288GAMProMnuOptRelMnuId[0];
            n2288GAMProMnuOptRelMnuId = P01KT5_n2288GAMProMnuOptRelMnuId[0];
            A2287GAMProMnuOptTyp = P01KT5_A2287GAMProMnuOptTyp[0];
            n2287GAMProMnuOptTyp = P01KT5_n2287GAMProMnuOptTyp[0];
            A2425GAMProMnuOptRelActPar = P01KT5_A2425GAMProMnuOptRelActPar[0];
            n2425GAMProMnuOptRelActPar = P01KT5_n2425GAMProMnuOptRelActPar[0];
            A2295GAMProMnuOptModDate = P01KT5_A2295GAMProMnuOptModDate[0];
            n2295GAMProMnuOptModDate = P01KT5_n2295GAMProMnuOptModDate[0];
            A2296GAMProMnuOptModRepId = P01KT5_A2296GAMProMnuOptModRepId[0];
            n2296GAMProMnuOptModRepId = P01KT5_n2296GAMProMnuOptModRepId[0];
            A2297GAMProMnuOptModUsrId = P01KT5_A2297GAMProMnuOptModUsrId[0];
            n2297GAMProMnuOptModUsrId = P01KT5_n2297GAMProMnuOptModUsrId[0];
            /* Using cursor P01KT6 */
            pr_default.execute(4, new Object[] {A1539GAMRepId, A1561GAMProId, n2289GAMProMnuOptRelActId, A2289GAMProMnuOptRelActId});
            A2338GAMProActTyp = P01KT6_A2338GAMProActTyp[0];
            n2338GAMProActTyp = P01KT6_n2338GAMProActTyp[0];
            AV46GXLvl143 = 1;
            // Decrypts the stored check string and rebuilds it from the stored columns in the same
            // format as insert. A difference means the row's key or link columns no longer match
            // the check string written with them.
            AV19GAMRepChkReg = Crypto.Decrypt64( A2291GAMProMnuOptChkReg, AV18Key);
            AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A2285GAMProMnuId), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A2286GAMProMnuOptId), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( A2287GAMProMnuOptTyp) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A2288GAMProMnuOptRelMnuId), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A2289GAMProMnuOptRelActId), 10, 0));
            // On a mismatch, an audit entry with action 1 is written at once, with the decrypted
            // and rebuilt strings as previous and current details, whatever the repository audit
            // setting. The update still goes ahead afterwards.
            if ( StringUtil.StrCmp(AV19GAMRepChkReg, AV20GAMRepChkRegNew) != 0 )
            {
               AV10GAMAud.gxTpr_Gamaudactid = 1;
               /* Execute user subroutine: S1143 */
               S1143 ();
               // Before leaving on returnInSub, both open lookup cursors are closed so that
               // neither stays open on the data store.
               if ( returnInSub )
               {
                  pr_default.close(3);
                  pr_default.close(4);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // From here on, the rebuilt stored string is the previous detail and the string built
            // from the incoming record is the new one, so the later audit entry shows the row
            // before and after the change.
            AV19GAMRepChkReg = AV20GAMRepChkRegNew;
            AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnuOpt.gxTpr_Gamproid), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnuOpt.gxTpr_Gampromnuid), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnuOpt.gxTpr_Gampromnuoptid), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelmnuid), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactid), 10, 0));
            // Action 172 marks a completed update; it is replaced with 6 below if no row was
            // found.
            AV10GAMAud.gxTpr_Gamaudactid = 172;
            // Only the type, related ids, related parameter, check string and modification stamps
            // change; the order, GUID and creation columns keep their stored values.
            A2287GAMProMnuOptTyp = AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp;
            n2287GAMProMnuOptTyp = false;
            A2288GAMProMnuOptRelMnuId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelmnuid;
            n2288GAMProMnuOptRelMnuId = false;
            A2289GAMProMnuOptRelActId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactid;
            n2289GAMProMnuOptRelActId = false;
            A2425GAMProMnuOptRelActPar = AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactpar;
            n2425GAMProMnuOptRelActPar = false;
            A2291GAMProMnuOptChkReg = Crypto.Encrypt64( AV20GAMRepChkRegNew, AV18Key);
            n2291GAMProMnuOptChkReg = false;
            A2295GAMProMnuOptModDate = AV12Now;
            n2295GAMProMnuOptModDate = false;
            A2296GAMProMnuOptModRepId = AV14GAMSecSes.gxTpr_Gamrepid;
            n2296GAMProMnuOptModRepId = false;
            A2297GAMProMnuOptModUsrId = AV14GAMSecSes.gxTpr_Gamusrid;
            n2297GAMProMnuOptModUsrId = false;
            /* Using cursor P01KT7 */
            pr_default.execute(5, new Object[] {n2291GAMProMnuOptChkReg, A2291GAMProMnuOptChkReg, n2289GAMProMnuOptRelActId, A2289GAMProMnuOptRelActId, n2288GAMProMnuOptRelMnuId, A2288GAMProMnuOptRelMnuId, n2287GAMProMnuOptTyp, A2287GAMProMnuOptTyp, n2425GAMProMnuOptRelActPar, A2425GAMProMnuOptRelActPar, n2295GAMProMnuOptModDate, A2295GAMProMnuOptModDate, n2296GAMProMnuOptModRepId, A2296GAMProMnuOptModRepId, n2297GAMProMnuOptModUsrId, A2297GAMProMnuOptModUsrId, A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2286GAMProMnuOptId});
            pr_default.close(5);
            if (true) break;
         }
         pr_default.close(3);
         pr_default.close(4);
         // No row found: error 6 and audit action 6 are set, and the child upserts below are
         // skipped.
         if ( AV46GXLvl143 == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
            AV10GAMAud.gxTpr_Gamaudactid = 6;
         }
         // Language rows are upserted one by one: each listed language is looked up for this
         // option, updated when present and inserted when absent. Stored languages missing from
         // the list are left as they are. For example, stored en and es with incoming es and fr
         // update es, insert fr and keep en.
         if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            AV47GXV3 = 1;
            while ( AV47GXV3 <= AV8GAMProMnuOpt.gxTpr_Gampromnuoptlng.Count )
            {
               AV24GAMProMnuOptLngItem = (SdtGAMProMnuOptSDT_GAMProMnuOptLngItem)((SdtGAMProMnuOptSDT_GAMProMnuOptLngItem)AV8GAMProMnuOpt.gxTpr_Gampromnuoptlng.Item(AV47GXV3));
               AV39GAMProMnuOptLngId = AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptlngid;
               AV48GXLvl180 = 0;
               /* Using cursor P01KT8 */
               pr_default.execute(6, new Object[] {AV11GAMRepId, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, AV25GAMProMnuOptId, AV39GAMProMnuOptLngId});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A2298GAMProMnuOptLngId = P01KT8_A2298GAMProMnuOptLngId[0];
                  A2286GAMProMnuOptId = P01KT8_A2286GAMProMnuOptId[0];
                  A2285GAMProMnuId = P01KT8_A2285GAMProMnuId[0];
                  A1561GAMProId = P01KT8_A1561GAMProId[0];
                  A1539GAMRepId = P01KT8_A1539GAMRepId[0];
                  A2299GAMProMnuOptName = P01KT8_A2299GAMProMnuOptName[0];
                  n2299GAMProMnuOptName = P01KT8_n2299GAMProMnuOptName[0];
                  A2300GAMProMnuOptDsc = P01KT8_A2300GAMProMnuOptDsc[0];
                  n2300GAMProMnuOptDsc = P01KT8_n2300GAMProMnuOptDsc[0];
                  AV48GXLvl180 = 1;
                  A2299GAMProMnuOptName = AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptname;
                  n2299GAMProMnuOptName = false;
                  A2300GAMProMnuOptDsc = AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptdsc;
                  n2300GAMProMnuOptDsc = false;
                  /* Using cursor P01KT9 */
                  pr_default.execute(7, new Object[] {n2299GAMProMnuOptName, A2299GAMProMnuOptName, n2300GAMProMnuOptDsc, A2300GAMProMnuOptDsc, A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2286GAMProMnuOptId, A2298GAMProMnuOptLngId});
                  pr_default.close(7);
                  if (true) break;
               }
               pr_default.close(6);
               // No stored row exists for this language, so cursor 8 inserts one; as in the insert
               // routine, a failure here only sets the context error.
               if ( AV48GXLvl180 == 0 )
               {
                  A1539GAMRepId = AV11GAMRepId;
                  A1561GAMProId = AV8GAMProMnuOpt.gxTpr_Gamproid;
                  A2285GAMProMnuId = AV8GAMProMnuOpt.gxTpr_Gampromnuid;
                  A2286GAMProMnuOptId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptid;
                  A2298GAMProMnuOptLngId = AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptlngid;
                  A2299GAMProMnuOptName = AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptname;
                  n2299GAMProMnuOptName = false;
                  A2300GAMProMnuOptDsc = AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptdsc;
                  n2300GAMProMnuOptDsc = false;
                  /* Using cursor P01KT10 */
                  pr_default.execute(8, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2286GAMProMnuOptId, A2298GAMProMnuOptLngId, n2299GAMProMnuOptName, A2299GAMProMnuOptName, n2300GAMProMnuOptDsc, A2300GAMProMnuOptDsc});
                  pr_default.close(8);
                  if ( (pr_default.getStatus(8) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV47GXV3 = (int)(AV47GXV3+1);
            }
            // Portal rows follow the same upsert pattern with cursors 9, 10 and 11, matched by
            // portal id. Stored portals that are not in the list are kept.
            AV49GXV4 = 1;
            while ( AV49GXV4 <= AV8GAMProMnuOpt.gxTpr_Gampromnuoptpor.Count )
            {
               AV26GAMProMnuOptPor = (SdtGAMProMnuOptSDT_GAMProMnuOptPorItem)((SdtGAMProMnuOptSDT_GAMProMnuOptPorItem)AV8GAMProMnuOpt.gxTpr_Gampromnuoptpor.Item(AV49GXV4));
               AV40GAMProMnuOptPorId = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptporid;
               AV50GXLvl213 = 0;
               /* Using cursor P01KT11 */
               pr_default.execute(9, new Object[] {AV11GAMRepId, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, AV25GAMProMnuOptId, AV40GAMProMnuOptPorId});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A2301GAMProMnuOptPorId = P01KT11_A2301GAMProMnuOptPorId[0];
                  A2286GAMProMnuOptId = P01KT11_A2286GAMProMnuOptId[0];
                  A2285GAMProMnuId = P01KT11_A2285GAMProMnuId[0];
                  A1561GAMProId = P01KT11_A1561GAMProId[0];
                  A1539GAMRepId = P01KT11_A1539GAMRepId[0];
                  A2302GAMProMnuOptImgBul = P01KT11_A2302GAMProMnuOptImgBul[0];
                  n2302GAMProMnuOptImgBul = P01KT11_n2302GAMProMnuOptImgBul[0];
                  A2303GAMProMnuOptImgDef = P01KT11_A2303GAMProMnuOptImgDef[0];
                  n2303GAMProMnuOptImgDef = P01KT11_n2303GAMProMnuOptImgDef[0];
                  A2304GAMProMnuOptImgMou = P01KT11_A2304GAMProMnuOptImgMou[0];
                  n2304GAMProMnuOptImgMou = P01KT11_n2304GAMProMnuOptImgMou[0];
                  A2305GAMProMnuOptImgSel = P01KT11_A2305GAMProMnuOptImgSel[0];
                  n2305GAMProMnuOptImgSel = P01KT11_n2305GAMProMnuOptImgSel[0];
                  A2306GAMProMnuOptImgObs = P01KT11_A2306GAMProMnuOptImgObs[0];
                  n2306GAMProMnuOptImgObs = P01KT11_n2306GAMProMnuOptImgObs[0];
                  AV50GXLvl213 = 1;
                  A2302GAMProMnuOptImgBul = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgbul;
                  n2302GAMProMnuOptImgBul = false;
                  A2303GAMProMnuOptImgDef = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgdef;
                  n2303GAMProMnuOptImgDef = false;
                  A2304GAMProMnuOptImgMou = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgmou;
                  n2304GAMProMnuOptImgMou = false;
                  A2305GAMProMnuOptImgSel = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgsel;
                  n2305GAMProMnuOptImgSel = false;
                  A2306GAMProMnuOptImgObs = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgobs;
                  n2306GAMProMnuOptImgObs = false;
                  /* Using cursor P01KT12 */
                  pr_default.execute(10, new Object[] {n2302GAMProMnuOptImgBul, A2302GAMProMnuOptImgBul, n2303GAMProMnuOptImgDef, A2303GAMProMnuOptImgDef, n2304GAMProMnuOptImgMou, A2304GAMProMnuOptImgMou, n2305GAMProMnuOptImgSel, A2305GAMProMnuOptImgSel, n2306GAMProMnuOptImgObs, A2306GAMProMnuOptImgObs, A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2286GAMProMnuOptId, A2301GAMProMnuOptPorId});
                  pr_default.close(10);
                  if (true) break;
               }
               pr_default.close(9);
               if ( AV50GXLvl213 == 0 )
               {
                  A1539GAMRepId = AV11GAMRepId;
                  A1561GAMProId = AV8GAMProMnuOpt.gxTpr_Gamproid;
                  A2285GAMProMnuId = AV8GAMProMnuOpt.gxTpr_Gampromnuid;
                  A2286GAMProMnuOptId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptid;
                  A2301GAMProMnuOptPorId = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptporid;
                  A2302GAMProMnuOptImgBul = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgbul;
                  n2302GAMProMnuOptImgBul = false;
                  A2303GAMProMnuOptImgDef = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgdef;
                  n2303GAMProMnuOptImgDef = false;
                  A2304GAMProMnuOptImgMou = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgmou;
                  n2304GAMProMnuOptImgMou = false;
                  A2305GAMProMnuOptImgSel = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgsel;
                  n2305GAMProMnuOptImgSel = false;
                  A2306GAMProMnuOptImgObs = AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgobs;
                  n2306GAMProMnuOptImgObs = false;
                  /* Using cursor P01KT13 */
                  pr_default.execute(11, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2286GAMProMnuOptId, A2301GAMProMnuOptPorId, n2302GAMProMnuOptImgBul, A2302GAMProMnuOptImgBul, n2303GAMProMnuOptImgDef, A2303GAMProMnuOptImgDef, n2304GAMProMnuOptImgMou, A2304GAMProMnuOptImgMou, n2305GAMProMnuOptImgSel, A2305GAMProMnuOptImgSel, n2306GAMProMnuOptImgObs, A2306GAMProMnuOptImgObs});
                  pr_default.close(11);
                  if ( (pr_default.getStatus(11) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV49GXV4 = (int)(AV49GXV4+1);
            }
         }
         // Audits when enabled, with action 172 on success or 6 when the row was missing.
         if ( StringUtil.StrCmp(AV21GAMRepAud, "ENABLE") == 0 )
         {
            /* Execute user subroutine: S1143 */
            S1143 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      /// <summary>
      /// Delete. Finds the row and removes it, runs two further statements keyed by the same ids
      /// when the row was found, then audits if enabled. Action 171 is set first and replaced with
      /// 6 if nothing matched.
      /// </summary>
      protected void S17262( )
      {
         AV10GAMAud.gxTpr_Gamaudactid = 171;
         AV25GAMProMnuOptId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptid;
         AV51GXLvl265 = 0;
         /* Using cursor P01KT14 */
         pr_default.execute(12, new Object[] {AV11GAMRepId, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, AV25GAMProMnuOptId});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A2286GAMProMnuOptId = P01KT14_A2286GAMProMnuOptId[0];
            A2285GAMProMnuId = P01KT14_A2285GAMProMnuId[0];
            A1561GAMProId = P01KT14_A1561GAMProId[0];
            A1539GAMRepId = P01KT14_A1539GAMRepId[0];
            A2290GAMProMnuOptOrd = P01KT14_A2290GAMProMnuOptOrd[0];
            n2290GAMProMnuOptOrd = P01KT14_n2290GAMProMnuOptOrd[0];
            AV51GXLvl265 = 1;
            /* Using cursor P01KT15 */
            pr_default.execute(13, new Object[] {A1539GAMRepId, A1561GAMProId, A2285GAMProMnuId, A2286GAMProMnuOptId});
            pr_default.close(13);
            if (true) break;
         }
         pr_default.close(12);
         if ( AV51GXLvl265 == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
            AV10GAMAud.gxTpr_Gamaudactid = 6;
         }
         // Cursors 14 and 15 run only after the row was found, with the same session repository,
         // product, menu and option id.
         if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            /* Using cursor P01KT16 */
            pr_default.execute(14, new Object[] {AV11GAMRepId, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, AV25GAMProMnuOptId});
            pr_default.close(14);
            /* Using cursor P01KT17 */
            pr_default.execute(15, new Object[] {AV11GAMRepId, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, AV25GAMProMnuOptId});
            pr_default.close(15);
         }
         // The delete audit carries the check strings as reset in executePrivate, since this
         // routine builds none.
         if ( StringUtil.StrCmp(AV21GAMRepAud, "ENABLE") == 0 )
         {
            /* Execute user subroutine: S1143 */
            S1143 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      /// <summary>
      /// Display. Reads the stored row into the record and audits a check-string mismatch, then
      /// adds the language rows and the selected portal row. Nothing is written to the option
      /// tables.
      /// </summary>
      protected void S18307( )
      {
         AV25GAMProMnuOptId = AV8GAMProMnuOpt.gxTpr_Gampromnuoptid;
         AV54GXLvl309 = 0;
         /* Using cursor P01KT18 */
         pr_default.execute(16, new Object[] {AV8GAMProMnuOpt.gxTpr_Gamrepid, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, AV25GAMProMnuOptId});
         while ( (pr_default.getStatus(16) != 101) )
         {
            A2286GAMProMnuOptId = P01KT18_A2286GAMProMnuOptId[0];
            A2285GAMProMnuId = P01KT18_A2285GAMProMnuId[0];
            A1561GAMProId = P01KT18_A1561GAMProId[0];
            A1539GAMRepId = P01KT18_A1539GAMRepId[0];
            A2291GAMProMnuOptChkReg = P01KT18_A2291GAMProMnuOptChkReg[0];
            n2291GAMProMnuOptChkReg = P01KT18_n2291GAMProMnuOptChkReg[0];
            A2289GAMProMnuOptRelActId = P01KT18_A2289GAMProMnuOptRelActId[0];
            n2289GAMProMnuOptRelActId = P01KT18_n2289GAMProMnuOptRelActId[0];
            A2288GAMProMnuOptRelMnuId = P01KT18_A2288GAMProMnuOptRelMnuId[0];
            n2288GAMProMnuOptRelMnuId = P01KT18_n2288GAMProMnuOptRelMnuId[0];
            A2338GAMProActTyp = P01KT18_A2338GAMProActTyp[0];
            n2338GAMProActTyp = P01KT18_n2338GAMProActTyp[0];
            A2287GAMProMnuOptTyp = P01KT18_A2287GAMProMnuOptTyp[0];
            n2287GAMProMnuOptTyp = P01KT18_n2287GAMProMnuOptTyp[0];
            A2425GAMProMnuOptRelActPar = P01KT18_A2425GAMProMnuOptRelActPar[0];
            n2425GAMProMnuOptRelActPar = P01KT18_n2425GAMProMnuOptRelActPar[0];
            A2290GAMProMnuOptOrd = P01KT18_A2290GAMProMnuOptOrd[0];
            n2290GAMProMnuOptOrd = P01KT18_n2290GAMProMnuOptOrd[0];
            A2577GAMProMnuOptGUID = P01KT18_A2577GAMProMnuOptGUID[0];
            A2292GAMProMnuOptCreDate = P01KT18_A2292GAMProMnuOptCreDate[0];
            n2292GAMProMnuOptCreDate = P01KT18_n2292GAMProMnuOptCreDate[0];
            A2293GAMProMnuOptCreRepId = P01KT18_A2293GAMProMnuOptCreRepId[0];
            n2293GAMProMnuOptCreRepId = P01KT18_n2293GAMProMnuOptCreRepId[0];
            A2294GAMProMnuOptCreUsrid = P01KT18_A2294GAMProMnuOptCreUsrid[0];
            n2294GAMProMnuOptCreUsrid = P01KT18_n2294GAMProMnuOptCreUsrid[0];
            A2295GAMProMnuOptModDate = P01KT18_A2295GAMProMnuOptModDate[0];
            n2295GAMProMnuOptModDate = P01KT18_n2295GAMProMnuOptModDate[0];
            A2296GAMProMnuOptModRepId = P01KT18_A2296GAMProMnuOptModRepId[0];
            n2296GAMProMnuOptModRepId = P01KT18_n2296GAMProMnuOptModRepId[0];
            A2297GAMProMnuOptModUsrId = P01KT18_A2297GAMProMnuOptModUsrId[0];
            n2297GAMProMnuOptModUsrId = P01KT18_n2297GAMProMnuOptModUsrId[0];
            A2338GAMProActTyp = P01KT18_A2338GAMProActTyp[0];
            n2338GAMProActTyp = P01KT18_n2338GAMProActTyp[0];
            AV54GXLvl309 = 1;
            // Same integrity test as update: if the rebuilt check string differs from the
            // decrypted one, an audit entry with action 1 is written even when auditing is
            // disabled, and the read still completes.
            AV19GAMRepChkReg = Crypto.Decrypt64( A2291GAMProMnuOptChkReg, AV18Key);
            AV20GAMRepChkRegNew = StringUtil.Trim( StringUtil.Str( (decimal)(A1561GAMProId), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A2285GAMProMnuId), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A2286GAMProMnuOptId), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( A2287GAMProMnuOptTyp) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A2288GAMProMnuOptRelMnuId), 10, 0)) + context.GetMessage( ";", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A2289GAMProMnuOptRelActId), 10, 0));
            if ( StringUtil.StrCmp(AV19GAMRepChkReg, AV20GAMRepChkRegNew) != 0 )
            {
               AV10GAMAud.gxTpr_Gamaudactid = 1;
               /* Execute user subroutine: S1143 */
               S1143 ();
               if ( returnInSub )
               {
                  pr_default.close(16);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // Copies the stored columns into the caller's record, casting the repository ids to
            // int; the keys stay as the caller sent them.
            AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp = A2287GAMProMnuOptTyp;
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelmnuid = A2288GAMProMnuOptRelMnuId;
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactid = A2289GAMProMnuOptRelActId;
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactpar = A2425GAMProMnuOptRelActPar;
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptord = (short)(A2290GAMProMnuOptOrd);
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptguid = A2577GAMProMnuOptGUID;
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptcredate = A2292GAMProMnuOptCreDate;
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptcrerepid = (int)(A2293GAMProMnuOptCreRepId);
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptcreusrid = A2294GAMProMnuOptCreUsrid;
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptmoddate = A2295GAMProMnuOptModDate;
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptmodrepid = (int)(A2296GAMProMnuOptModRepId);
            AV8GAMProMnuOpt.gxTpr_Gampromnuoptmodusrid = A2297GAMProMnuOptModUsrId;
            if (true) break;
         }
         pr_default.close(16);
         // Missing row: error 6 and action 6 are set, and an audit entry is written only when
         // auditing is enabled. A successful read writes no audit entry unless the check strings
         // differed.
         if ( AV54GXLvl309 == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 6;
            AV10GAMAud.gxTpr_Gamaudactid = 6;
            if ( StringUtil.StrCmp(AV21GAMRepAud, "ENABLE") == 0 )
            {
               /* Execute user subroutine: S1143 */
               S1143 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
         if ( AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr == 0 )
         {
            // dynParam gives cursor 17 the requested language and the key values before it runs,
            // so its query can depend on AV9GAMApiParm's language.
            pr_default.dynParam(17, new Object[]{ new Object[]{
                                                 AV9GAMApiParm.gxTpr_Gamlanguage ,
                                                 A2298GAMProMnuOptLngId ,
                                                 AV8GAMProMnuOpt.gxTpr_Gamrepid ,
                                                 AV8GAMProMnuOpt.gxTpr_Gamproid ,
                                                 AV8GAMProMnuOpt.gxTpr_Gampromnuid ,
                                                 AV25GAMProMnuOptId ,
                                                 A1539GAMRepId ,
                                                 A1561GAMProId ,
                                                 A2285GAMProMnuId ,
                                                 A2286GAMProMnuOptId } ,
                                                 new int[]{
                                                 7, 7, 3, 3, 4, 3, 3, 3, 4, 3
                                                 }
            } ) ;
            /* Using cursor P01KT19 */
            pr_default.execute(17, new Object[] {AV8GAMProMnuOpt.gxTpr_Gamrepid, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, AV25GAMProMnuOptId, AV9GAMApiParm.gxTpr_Gamlanguage});
            // Every returned language row becomes a new item added to the record's language list,
            // and readNext advances until status 101. The list is not cleared first, so any items
            // the caller sent remain alongside the added ones.
            while ( (pr_default.getStatus(17) != 101) )
            {
               A2298GAMProMnuOptLngId = P01KT19_A2298GAMProMnuOptLngId[0];
               A2286GAMProMnuOptId = P01KT19_A2286GAMProMnuOptId[0];
               A2285GAMProMnuId = P01KT19_A2285GAMProMnuId[0];
               A1561GAMProId = P01KT19_A1561GAMProId[0];
               A1539GAMRepId = P01KT19_A1539GAMRepId[0];
               A2300GAMProMnuOptDsc = P01KT19_A2300GAMProMnuOptDsc[0];
               n2300GAMProMnuOptDsc = P01KT19_n2300GAMProMnuOptDsc[0];
               A2299GAMProMnuOptName = P01KT19_A2299GAMProMnuOptName[0];
               n2299GAMProMnuOptName = P01KT19_n2299GAMProMnuOptName[0];
               AV24GAMProMnuOptLngItem = new SdtGAMProMnuOptSDT_GAMProMnuOptLngItem(context);
               AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptlngid = A2298GAMProMnuOptLngId;
               AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptname = A2299GAMProMnuOptName;
               AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptdsc = A2300GAMProMnuOptDsc;
               AV8GAMProMnuOpt.gxTpr_Gampromnuoptlng.Add(AV24GAMProMnuOptLngItem, 0);
               pr_default.readNext(17);
            }
            pr_default.close(17);
            /* Using cursor P01KT20 */
            pr_default.execute(18, new Object[] {AV8GAMProMnuOpt.gxTpr_Gamrepid, AV8GAMProMnuOpt.gxTpr_Gamproid, AV8GAMProMnuOpt.gxTpr_Gampromnuid, AV25GAMProMnuOptId, AV28GAMProMnuOptPar.gxTpr_Gampromnuoptporid});
            while ( (pr_default.getStatus(18) != 101) )
            {
               A2301GAMProMnuOptPorId = P01KT20_A2301GAMProMnuOptPorId[0];
               A2286GAMProMnuOptId = P01KT20_A2286GAMProMnuOptId[0];
               A2285GAMProMnuId = P01KT20_A2285GAMProMnuId[0];
               A1561GAMProId = P01KT20_A1561GAMProId[0];
               A1539GAMRepId = P01KT20_A1539GAMRepId[0];
               A2302GAMProMnuOptImgBul = P01KT20_A2302GAMProMnuOptImgBul[0];
               n2302GAMProMnuOptImgBul = P01KT20_n2302GAMProMnuOptImgBul[0];
               A2303GAMProMnuOptImgDef = P01KT20_A2303GAMProMnuOptImgDef[0];
               n2303GAMProMnuOptImgDef = P01KT20_n2303GAMProMnuOptImgDef[0];
               A2304GAMProMnuOptImgMou = P01KT20_A2304GAMProMnuOptImgMou[0];
               n2304GAMProMnuOptImgMou = P01KT20_n2304GAMProMnuOptImgMou[0];
               A2305GAMProMnuOptImgSel = P01KT20_A2305GAMProMnuOptImgSel[0];
               n2305GAMProMnuOptImgSel = P01KT20_n2305GAMProMnuOptImgSel[0];
               A2306GAMProMnuOptImgObs = P01KT20_A2306GAMProMnuOptImgObs[0];
               n2306GAMProMnuOptImgObs = P01KT20_n2306GAMProMnuOptImgObs[0];
               AV26GAMProMnuOptPor = new SdtGAMProMnuOptSDT_GAMProMnuOptPorItem(context);
               AV26GAMProMnuOptPor.gxTpr_Gampromnuoptporid = A2301GAMProMnuOptPorId;
               AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgbul = A2302GAMProMnuOptImgBul;
               AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgdef = A2303GAMProMnuOptImgDef;
               AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgmou = A2304GAMProMnuOptImgMou;
               AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgsel = A2305GAMProMnuOptImgSel;
               AV26GAMProMnuOptPor.gxTpr_Gampromnuoptimgobs = A2306GAMProMnuOptImgObs;
               AV8GAMProMnuOpt.gxTpr_Gampromnuoptpor.Add(AV26GAMProMnuOptPor, 0);
               if (true) break;
            }
            pr_default.close(18);
         }
      }

      /// <summary>
      /// Builds the audit entry from the session values, the program name as table, the previous
      /// and current check strings and the first two audit keys, then passes it to pgamapiaud in
      /// INS mode. Gamcommit is set to 0, the value that in this class's executePrivate skips
      /// committing. Callers must set the action id before calling.
      /// </summary>
      protected void S1143( )
      {
         AV10GAMAud.gxTpr_Gamrepid = AV11GAMRepId;
         AV10GAMAud.gxTpr_Gamaudrepid = AV14GAMSecSes.gxTpr_Gamrepid;
         AV10GAMAud.gxTpr_Gamaudsesdate = AV14GAMSecSes.gxTpr_Gamusrsesdate;
         AV10GAMAud.gxTpr_Gamaudsesid = AV14GAMSecSes.gxTpr_Gamusrsesid;
         AV10GAMAud.gxTpr_Gamaudtab = AV16GAMAudPgName;
         AV10GAMAud.gxTpr_Gamaudactpredet = AV19GAMRepChkReg;
         AV10GAMAud.gxTpr_Gamaudactcurdet = AV20GAMRepChkRegNew;
         AV10GAMAud.gxTpr_Gamaudactkey1 = AV22GAMAudActKey1;
         AV10GAMAud.gxTpr_Gamaudactkey2 = AV23GAMAudActKey2;
         AV15GAMAudApiParm.gxTpr_Gammode = "INS";
         AV15GAMAudApiParm.gxTpr_Gamcommit = 0;
         new pgamapiaud(context ).execute( ref  AV10GAMAud, ref  AV15GAMAudApiParm) ;
      }

      /// <summary>
      /// Reads the repository row for the session's repository through cursor 19 and keeps only the
      /// first row. pgamretrepkey derives AV18Key from the repository's version and upgrade
      /// columns, and the audit setting is decrypted with that key. If no row matches, both fields
      /// keep the values initialize gave them; auditing then stays off, because that value does not
      /// equal ENABLE.
      /// </summary>
      protected void S20113( )
      {
         /* Using cursor P01KT21 */
         pr_default.execute(19, new Object[] {AV11GAMRepId});
         while ( (pr_default.getStatus(19) != 101) )
         {
            A1539GAMRepId = P01KT21_A1539GAMRepId[0];
            A1567GAMRepUpg = P01KT21_A1567GAMRepUpg[0];
            n1567GAMRepUpg = P01KT21_n1567GAMRepUpg[0];
            A1566GAMRepVer = P01KT21_A1566GAMRepVer[0];
            n1566GAMRepVer = P01KT21_n1566GAMRepVer[0];
            A1572GAMRepAud = P01KT21_A1572GAMRepAud[0];
            n1572GAMRepAud = P01KT21_n1572GAMRepAud[0];
            new pgamretrepkey(context ).execute( "", A1566GAMRepVer, "", A1567GAMRepUpg, out  AV18Key) ;
            AV21GAMRepAud = Crypto.Decrypt64( A1572GAMRepAud, AV18Key);
            if (true) break;
         }
         pr_default.close(19);
      }

      /// <summary>
      /// FunGrp link check: a related menu id of 0 sets error id 50 and returnInSub, so the mode
      /// routine and executePrivate stop before writing.
      /// </summary>
      protected void S132( )
      {
         if ( AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelmnuid == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 50;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Object link check: a related action id of 0 sets error id 51 and stops the call the same
      /// way.
      /// </summary>
      protected void S142( )
      {
         if ( AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactid == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 51;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Counts usable language entries and fills blank names. An entry with a blank name and a set
      /// language id takes its name from the related menu's name (FunGrp) or the related action's
      /// description (Object) in the same language. An entry with a name, or with no language id,
      /// counts as is. The related menu or action is fetched once, on the first blank entry.
      /// Example: type FunGrp with entries (es, blank) and (en, Home), where the related menu has
      /// es Inicio; es becomes Inicio and the count is 2.
      /// </summary>
      protected void S152( )
      {
         AV29lngcount = 0;
         AV31FirstTime = 1;
         AV58GXV5 = 1;
         while ( AV58GXV5 <= AV8GAMProMnuOpt.gxTpr_Gampromnuoptlng.Count )
         {
            AV24GAMProMnuOptLngItem = (SdtGAMProMnuOptSDT_GAMProMnuOptLngItem)((SdtGAMProMnuOptSDT_GAMProMnuOptLngItem)AV8GAMProMnuOpt.gxTpr_Gampromnuoptlng.Item(AV58GXV5));
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptname))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptlngid))) )
            {
               // For a type other than FunGrp or Object, an entry with a blank name and a language
               // id is neither filled nor counted.
               if ( StringUtil.StrCmp(AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp, "FunGrp") == 0 )
               {
                  if ( AV31FirstTime == 1 )
                  {
                     AV31FirstTime = 0;
                     // The related menu is read through pgamapipromnu, and the shared parameter
                     // object's mode is set to DSP for that nested read and not restored. The mode
                     // is not read again after the dispatch in executePrivate, so this affects
                     // only the value returned to the caller.
                     AV32GAMProMnu = new SdtGAMProMnuSDT(context);
                     AV32GAMProMnu.gxTpr_Gamproid = AV8GAMProMnuOpt.gxTpr_Gamproid;
                     AV32GAMProMnu.gxTpr_Gampromnuid = AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelmnuid;
                     AV9GAMApiParm.gxTpr_Gammode = "DSP";
                     new pgamapipromnu(context ).execute( ref  AV32GAMProMnu, ref  AV9GAMApiParm) ;
                  }
                  AV34Find = 0;
                  AV59GXV6 = 1;
                  while ( AV59GXV6 <= AV32GAMProMnu.gxTpr_Gampromnulng.Count )
                  {
                     AV33GAMProMnuLngItem = (SdtGAMProMnuSDT_GAMProMnuLngItem)((SdtGAMProMnuSDT_GAMProMnuLngItem)AV32GAMProMnu.gxTpr_Gampromnulng.Item(AV59GXV6));
                     // A match needs the same language id and a non-blank menu name; the first
                     // match supplies the name and ends the search.
                     if ( (StringUtil.StrCmp(AV33GAMProMnuLngItem.gxTpr_Gampromnulngid, AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptlngid)==0) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV33GAMProMnuLngItem.gxTpr_Gampromnuname))) )
                     {
                        AV34Find = 1;
                        AV29lngcount = (short)(AV29lngcount+1);
                        AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptname = AV33GAMProMnuLngItem.gxTpr_Gampromnuname;
                        if (true) break;
                     }
                     AV59GXV6 = (int)(AV59GXV6+1);
                  }
                  // The related menu has no usable text in this language, so error id 52 is set
                  // and the whole call stops.
                  if ( AV34Find == 0 )
                  {
                     AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                     AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 52;
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV8GAMProMnuOpt.gxTpr_Gampromnuopttyp, "Object") == 0 )
               {
                  if ( AV31FirstTime == 1 )
                  {
                     AV31FirstTime = 0;
                     // The related action is read through pgamapiproact in DSP mode, with the
                     // action-parameter object created in initialize and the same shared parameter
                     // object, whose mode again stays DSP afterwards.
                     AV35GAMProAct = new SdtGAMProActSDT(context);
                     AV35GAMProAct.gxTpr_Gamproid = AV8GAMProMnuOpt.gxTpr_Gamproid;
                     AV35GAMProAct.gxTpr_Gamproactid = AV8GAMProMnuOpt.gxTpr_Gampromnuoptrelactid;
                     AV9GAMApiParm.gxTpr_Gammode = "DSP";
                     new pgamapiproact(context ).execute( ref  AV35GAMProAct, ref  AV38GAMProActParSDT, ref  AV9GAMApiParm) ;
                  }
                  AV34Find = 0;
                  AV60GXV7 = 1;
                  while ( AV60GXV7 <= AV35GAMProAct.gxTpr_Gamproactlng.Count )
                  {
                     AV36GAMProActLngItem = (SdtGAMProActSDT_GAMProActLngItem)((SdtGAMProActSDT_GAMProActLngItem)AV35GAMProAct.gxTpr_Gamproactlng.Item(AV60GXV7));
                     // Here the action's description, rather than a name, fills the option name
                     // when the language ids match and the description is not blank.
                     if ( (StringUtil.StrCmp(AV36GAMProActLngItem.gxTpr_Gamproactlngid, AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptlngid)==0) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV36GAMProActLngItem.gxTpr_Gamproactdsc))) )
                     {
                        AV34Find = 1;
                        AV29lngcount = (short)(AV29lngcount+1);
                        AV24GAMProMnuOptLngItem.gxTpr_Gampromnuoptname = AV36GAMProActLngItem.gxTpr_Gamproactdsc;
                        if (true) break;
                     }
                     AV60GXV7 = (int)(AV60GXV7+1);
                  }
                  if ( AV34Find == 0 )
                  {
                     AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
                     AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 52;
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               AV29lngcount = (short)(AV29lngcount+1);
            }
            AV58GXV5 = (int)(AV58GXV5+1);
         }
         // An option must end up with at least one counted language entry. An empty list, or
         // entries that were all skipped, give error id 54.
         if ( AV29lngcount == 0 )
         {
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerr = 1;
            AV9GAMApiParm.gxTpr_Gamerror.gxTpr_Gamerrid = 54;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Runs on every exit from executePrivate: it closes connections only for a standalone
      /// instance, then calls exitApplication.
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

      private short AV30GAMProMnuOptOrd ;
      private short GXt_int1 ;
      private short A2290GAMProMnuOptOrd ;
      /// <summary>
      /// Found flags for the lookup loops: AV46 for the update lookup, AV48 and AV50 for the
      /// language and portal upserts, AV51 for delete and AV54 for display. Each is set to 1 when a
      /// row is seen and tested afterwards to report a missing record or to choose insert over
      /// update.
      /// </summary>
      private short AV46GXLvl143 ;
      private short AV48GXLvl180 ;
      private short AV50GXLvl213 ;
      private short AV51GXLvl265 ;
      private short AV54GXLvl309 ;
      /// <summary>
      /// State for S152: the count of usable language entries, whether the related menu or action
      /// still has to be fetched, and whether the current entry found a matching language.
      /// </summary>
      private short AV29lngcount ;
      private short AV31FirstTime ;
      private short AV34Find ;
      /// <summary>
      /// Repository id from the session, used by S20113, the delete lookup and the child-row
      /// upserts.
      /// </summary>
      private int AV11GAMRepId ;
      private int AV25GAMProMnuOptId ;
      private int GXt_int2 ;
      private int GX_INS431 ;
      private int A1539GAMRepId ;
      private int A1561GAMProId ;
      private int A2286GAMProMnuOptId ;
      private int A2293GAMProMnuOptCreRepId ;
      private int A2296GAMProMnuOptModRepId ;
      private int AV44GXV1 ;
      private int GX_INS432 ;
      private int AV45GXV2 ;
      private int GX_INS433 ;
      private int AV47GXV3 ;
      private int AV49GXV4 ;
      private int AV8GAMProMnuOpt_gxTpr_Gamrepid ;
      private int AV8GAMProMnuOpt_gxTpr_Gamproid ;
      private int AV58GXV5 ;
      private int AV59GXV6 ;
      private int AV60GXV7 ;
      /// <summary>
      /// Audit keys captured from the incoming record in executePrivate; S1143 passes the first
      /// two.
      /// </summary>
      private long AV22GAMAudActKey1 ;
      private long AV23GAMAudActKey2 ;
      private long AV27GAMAudActKey3 ;
      private long A2285GAMProMnuId ;
      private long A2288GAMProMnuOptRelMnuId ;
      private long A2289GAMProMnuOptRelActId ;
      private long A2294GAMProMnuOptCreUsrid ;
      private long A2297GAMProMnuOptModUsrId ;
      private long A2301GAMProMnuOptPorId ;
      private long AV40GAMProMnuOptPorId ;
      private long AV8GAMProMnuOpt_gxTpr_Gampromnuid ;
      private String AV16GAMAudPgName ;
      private String AV43Pgmname ;
      private String A2287GAMProMnuOptTyp ;
      private String A2425GAMProMnuOptRelActPar ;
      private String A2577GAMProMnuOptGUID ;
      private String GXt_char3 ;
      /// <summary>
      /// Repository key set by S20113 and used for every check-string encryption and decryption in
      /// this call.
      /// </summary>
      private String AV18Key ;
      private String Gx_emsg ;
      private String A2298GAMProMnuOptLngId ;
      private String A2299GAMProMnuOptName ;
      private String A2300GAMProMnuOptDsc ;
      private String A2302GAMProMnuOptImgBul ;
      private String A2303GAMProMnuOptImgDef ;
      private String A2304GAMProMnuOptImgMou ;
      private String A2305GAMProMnuOptImgSel ;
      private String A2306GAMProMnuOptImgObs ;
      /// <summary>
      /// Decrypted repository audit setting; only the exact text ENABLE turns on the regular audit
      /// entries.
      /// </summary>
      private String AV21GAMRepAud ;
      private String scmdbuf ;
      private String A2338GAMProActTyp ;
      private String AV39GAMProMnuOptLngId ;
      private String AV9GAMApiParm_gxTpr_Gamlanguage ;
      private String A1567GAMRepUpg ;
      private String A1566GAMRepVer ;
      private String A1572GAMRepAud ;
      private DateTime AV12Now ;
      private DateTime A2292GAMProMnuOptCreDate ;
      private DateTime A2295GAMProMnuOptModDate ;
      /// <summary>
      /// Set by a subroutine that must end the call. Each caller tests it right after the call and
      /// returns, up to executePrivate, which then cleans up without committing.
      /// </summary>
      private bool returnInSub ;
      private bool n2287GAMProMnuOptTyp ;
      private bool n2288GAMProMnuOptRelMnuId ;
      private bool n2289GAMProMnuOptRelActId ;
      private bool n2425GAMProMnuOptRelActPar ;
      private bool n2290GAMProMnuOptOrd ;
      private bool n2291GAMProMnuOptChkReg ;
      private bool n2292GAMProMnuOptCreDate ;
      private bool n2293GAMProMnuOptCreRepId ;
      private bool n2294GAMProMnuOptCreUsrid ;
      private bool n2295GAMProMnuOptModDate ;
      private bool n2296GAMProMnuOptModRepId ;
      private bool n2297GAMProMnuOptModUsrId ;
      private bool n2299GAMProMnuOptName ;
      private bool n2300GAMProMnuOptDsc ;
      private bool n2302GAMProMnuOptImgBul ;
      private bool n2303GAMProMnuOptImgDef ;
      private bool n2304GAMProMnuOptImgMou ;
      private bool n2305GAMProMnuOptImgSel ;
      private bool n2306GAMProMnuOptImgObs ;
      private bool n2338GAMProActTyp ;
      private bool n1567GAMRepUpg ;
      private bool n1566GAMRepVer ;
      private bool n1572GAMRepAud ;
      /// <summary>
      /// Previous and current check strings, which S1143 stores as the audit entry's before and
      /// after details.
      /// </summary>
      private String AV19GAMRepChkReg ;
      private String AV20GAMRepChkRegNew ;
      private String A2291GAMProMnuOptChkReg ;
      private IGxDataStore dsDefault ;
      private SdtGAMProMnuOptSDT aP0_GAMProMnuOpt ;
      private SdtGAMApiParSDT aP2_GAMApiParm ;
      /// <summary>
      /// Data store provider built in initialize; cursor numbers index the buffer table given
      /// there.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P01KT5_A2286GAMProMnuOptId ;
      private long[] P01KT5_A2285GAMProMnuId ;
      private int[] P01KT5_A1561GAMProId ;
      private int[] P01KT5_A1539GAMRepId ;
      private String[] P01KT5_A2291GAMProMnuOptChkReg ;
      private bool[] P01KT5_n2291GAMProMnuOptChkReg ;
      private long[] P01KT5_A2289GAMProMnuOptRelActId ;
      private bool[] P01KT5_n2289GAMProMnuOptRelActId ;
      private long[] P01KT5_A2288GAMProMnuOptRelMnuId ;
      private bool[] P01KT5_n2288GAMProMnuOptRelMnuId ;
      private String[] P01KT5_A2287GAMProMnuOptTyp ;
      private bool[] P01KT5_n2287GAMProMnuOptTyp ;
      private String[] P01KT5_A2425GAMProMnuOptRelActPar ;
      private bool[] P01KT5_n2425GAMProMnuOptRelActPar ;
      private DateTime[] P01KT5_A2295GAMProMnuOptModDate ;
      private bool[] P01KT5_n2295GAMProMnuOptModDate ;
      private int[] P01KT5_A2296GAMProMnuOptModRepId ;
      private bool[] P01KT5_n2296GAMProMnuOptModRepId ;
      private long[] P01KT5_A2297GAMProMnuOptModUsrId ;
      private bool[] P01KT5_n2297GAMProMnuOptModUsrId ;
      private String[] P01KT6_A2338GAMProActTyp ;
      private bool[] P01KT6_n2338GAMProActTyp ;
      private String[] P01KT8_A2298GAMProMnuOptLngId ;
      private int[] P01KT8_A2286GAMProMnuOptId ;
      private long[] P01KT8_A2285GAMProMnuId ;
      private int[] P01KT8_A1561GAMProId ;
      private int[] P01KT8_A1539GAMRepId ;
      private String[] P01KT8_A2299GAMProMnuOptName ;
      private bool[] P01KT8_n2299GAMProMnuOptName ;
      private String[] P01KT8_A2300GAMProMnuOptDsc ;
      private bool[] P01KT8_n2300GAMProMnuOptDsc ;
      private long[] P01KT11_A2301GAMProMnuOptPorId ;
      private int[] P01KT11_A2286GAMProMnuOptId ;
      private long[] P01KT11_A2285GAMProMnuId ;
      private int[] P01KT11_A1561GAMProId ;
      private int[] P01KT11_A1539GAMRepId ;
      private String[] P01KT11_A2302GAMProMnuOptImgBul ;
      private bool[] P01KT11_n2302GAMProMnuOptImgBul ;
      private String[] P01KT11_A2303GAMProMnuOptImgDef ;
      private bool[] P01KT11_n2303GAMProMnuOptImgDef ;
      private String[] P01KT11_A2304GAMProMnuOptImgMou ;
      private bool[] P01KT11_n2304GAMProMnuOptImgMou ;
      private String[] P01KT11_A2305GAMProMnuOptImgSel ;
      private bool[] P01KT11_n2305GAMProMnuOptImgSel ;
      private String[] P01KT11_A2306GAMProMnuOptImgObs ;
      private bool[] P01KT11_n2306GAMProMnuOptImgObs ;
      private int[] P01KT14_A2286GAMProMnuOptId ;
      private long[] P01KT14_A2285GAMProMnuId ;
      private int[] P01KT14_A1561GAMProId ;
      private int[] P01KT14_A1539GAMRepId ;
      private short[] P01KT14_A2290GAMProMnuOptOrd ;
      private bool[] P01KT14_n2290GAMProMnuOptOrd ;
      private int[] P01KT18_A2286GAMProMnuOptId ;
      private long[] P01KT18_A2285GAMProMnuId ;
      private int[] P01KT18_A1561GAMProId ;
      private int[] P01KT18_A1539GAMRepId ;
      private String[] P01KT18_A2291GAMProMnuOptChkReg ;
      private bool[] P01KT18_n2291GAMProMnuOptChkReg ;
      private long[] P01KT18_A2289GAMProMnuOptRelActId ;
      private bool[] P01KT18_n2289GAMProMnuOptRelActId ;
      private long[] P01KT18_A2288GAMProMnuOptRelMnuId ;
      private bool[] P01KT18_n2288GAMProMnuOptRelMnuId ;
      private String[] P01KT18_A2338GAMProActTyp ;
      private bool[] P01KT18_n2338GAMProActTyp ;
      private String[] P01KT18_A2287GAMProMnuOptTyp ;
      private bool[] P01KT18_n2287GAMProMnuOptTyp ;
      private String[] P01KT18_A2425GAMProMnuOptRelActPar ;
      private bool[] P01KT18_n2425GAMProMnuOptRelActPar ;
      private short[] P01KT18_A2290GAMProMnuOptOrd ;
      private bool[] P01KT18_n2290GAMProMnuOptOrd ;
      private String[] P01KT18_A2577GAMProMnuOptGUID ;
      private DateTime[] P01KT18_A2292GAMProMnuOptCreDate ;
      private bool[] P01KT18_n2292GAMProMnuOptCreDate ;
      private int[] P01KT18_A2293GAMProMnuOptCreRepId ;
      private bool[] P01KT18_n2293GAMProMnuOptCreRepId ;
      private long[] P01KT18_A2294GAMProMnuOptCreUsrid ;
      private bool[] P01KT18_n2294GAMProMnuOptCreUsrid ;
      private DateTime[] P01KT18_A2295GAMProMnuOptModDate ;
      private bool[] P01KT18_n2295GAMProMnuOptModDate ;
      private int[] P01KT18_A2296GAMProMnuOptModRepId ;
      private bool[] P01KT18_n2296GAMProMnuOptModRepId ;
      private long[] P01KT18_A2297GAMProMnuOptModUsrId ;
      private bool[] P01KT18_n2297GAMProMnuOptModUsrId ;
      private String[] P01KT19_A2298GAMProMnuOptLngId ;
      private int[] P01KT19_A2286GAMProMnuOptId ;
      private long[] P01KT19_A2285GAMProMnuId ;
      private int[] P01KT19_A1561GAMProId ;
      private int[] P01KT19_A1539GAMRepId ;
      private String[] P01KT19_A2300GAMProMnuOptDsc ;
      private bool[] P01KT19_n2300GAMProMnuOptDsc ;
      private String[] P01KT19_A2299GAMProMnuOptName ;
      private bool[] P01KT19_n2299GAMProMnuOptName ;
      private long[] P01KT20_A2301GAMProMnuOptPorId ;
      private int[] P01KT20_A2286GAMProMnuOptId ;
      private long[] P01KT20_A2285GAMProMnuId ;
      private int[] P01KT20_A1561GAMProId ;
      private int[] P01KT20_A1539GAMRepId ;
      private String[] P01KT20_A2302GAMProMnuOptImgBul ;
      private bool[] P01KT20_n2302GAMProMnuOptImgBul ;
      private String[] P01KT20_A2303GAMProMnuOptImgDef ;
      private bool[] P01KT20_n2303GAMProMnuOptImgDef ;
      private String[] P01KT20_A2304GAMProMnuOptImgMou ;
      private bool[] P01KT20_n2304GAMProMnuOptImgMou ;
      private String[] P01KT20_A2305GAMProMnuOptImgSel ;
      private bool[] P01KT20_n2305GAMProMnuOptImgSel ;
      private String[] P01KT20_A2306GAMProMnuOptImgObs ;
      private bool[] P01KT20_n2306GAMProMnuOptImgObs ;
      private int[] P01KT21_A1539GAMRepId ;
      private String[] P01KT21_A1567GAMRepUpg ;
      private bool[] P01KT21_n1567GAMRepUpg ;
      private String[] P01KT21_A1566GAMRepVer ;
      private bool[] P01KT21_n1566GAMRepVer ;
      private String[] P01KT21_A1572GAMRepAud ;
      private bool[] P01KT21_n1572GAMRepAud ;
      /// <summary>
      /// The caller's record: read for keys and values in every mode, given the new id on insert
      /// and filled with stored data on display.
      /// </summary>
      private SdtGAMProMnuOptSDT AV8GAMProMnuOpt ;
      private SdtGAMProMnuOptSDT_GAMProMnuOptLngItem AV24GAMProMnuOptLngItem ;
      private SdtGAMProMnuOptSDT_GAMProMnuOptPorItem AV26GAMProMnuOptPor ;
      /// <summary>
      /// Shared parameter object that carries the mode, commit flag and language in, and the error
      /// flag and id out.
      /// </summary>
      private SdtGAMApiParSDT AV9GAMApiParm ;
      private SdtGAMApiParSDT AV15GAMAudApiParm ;
      /// <summary>
      /// Audit entry being prepared; the mode routines set its action id before S1143 sends it.
      /// </summary>
      private SdtGAMAudSDT AV10GAMAud ;
      private SdtGAMSecSesSDT AV14GAMSecSes ;
      /// <summary>
      /// Second argument; only its portal id is read, to filter the portal row in the display
      /// routine.
      /// </summary>
      private SdtGAMProMnuOptParSDT AV28GAMProMnuOptPar ;
      private SdtGAMProMnuSDT AV32GAMProMnu ;
      private SdtGAMProMnuSDT_GAMProMnuLngItem AV33GAMProMnuLngItem ;
      private SdtGAMProActSDT AV35GAMProAct ;
      private SdtGAMProActSDT_GAMProActLngItem AV36GAMProActLngItem ;
      private SdtGAMProActParSDT AV38GAMProActParSDT ;
   }

}
