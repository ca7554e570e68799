/*
 * Reads, deletes, inserts or updates one NMSITEAREALNG row, keyed by web site id, area id and
 * language id. The operation is chosen by comparing the TypeOpt argument with localized message
 * texts. executePrivate picks the branch and drives the cursors through pr_default, copying row
 * columns into AV fields that execute returns through its ref parameters. pnmapi003__default
 * supplies the SQL, parameter definitions and column readers for six cursors. Their indexes must
 * match both the execute(n) calls and the buffer groups built in initialize. The work is committed
 * at the end unless the commit argument equals the "F" message text.
 */
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using System.Runtime;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security.Cryptography;
using GeneXus.Security;

namespace com.jalnora.gxportal {
   public class pnmapi003 : GXProcedure
   {
      /// <summary>
      /// Creates its own context, loads its data stores and binds the Default store. IsMain is set
      /// so that cleanup closes these connections.
      /// </summary>
      public pnmapi003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Shares the caller's context and Default store. IsMain is false, so the caller's
      /// connections stay open.
      /// </summary>
      public pnmapi003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies all ten arguments into fields, runs, and then copies every field back. Anything
      /// executePrivate changes therefore reaches the caller, for example the values read by a
      /// display, a regenerated token, or a language id replaced by areagetbytoken.
      /// </summary>
      public void execute( ref int aP0_NMWebSiteId ,
                           ref string aP1_TypeOpt ,
                           ref int aP2_NMAreaId ,
                           ref string aP3_NMAreaLngId ,
                           ref string aP4_NMAreaDsc ,
                           ref string aP5_NMAreaMsgBotton ,
                           ref string aP6_NMAreaToken ,
                           ref string aP7_NMAreaLngStatus ,
                           ref bool aP8_NMAreaLngDefault ,
                           ref string aP9_Commit )
      {
         this.AV10NMWebSiteId = aP0_NMWebSiteId;
         this.AV11TypeOpt = aP1_TypeOpt;
         this.AV12NMAreaId = aP2_NMAreaId;
         this.AV22NMAreaLngId = aP3_NMAreaLngId;
         this.AV8NMAreaDsc = aP4_NMAreaDsc;
         this.AV9NMAreaMsgBotton = aP5_NMAreaMsgBotton;
         this.AV25NMAreaToken = aP6_NMAreaToken;
         this.AV27NMAreaLngStatus = aP7_NMAreaLngStatus;
         this.AV28NMAreaLngDefault = aP8_NMAreaLngDefault;
         this.AV24Commit = aP9_Commit;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV10NMWebSiteId;
         aP1_TypeOpt=this.AV11TypeOpt;
         aP2_NMAreaId=this.AV12NMAreaId;
         aP3_NMAreaLngId=this.AV22NMAreaLngId;
         aP4_NMAreaDsc=this.AV8NMAreaDsc;
         aP5_NMAreaMsgBotton=this.AV9NMAreaMsgBotton;
         aP6_NMAreaToken=this.AV25NMAreaToken;
         aP7_NMAreaLngStatus=this.AV27NMAreaLngStatus;
         aP8_NMAreaLngDefault=this.AV28NMAreaLngDefault;
         aP9_Commit=this.AV24Commit;
      }

      /// <summary>
      /// Runs the same way as execute but returns AV24Commit.
      /// </summary>
      public string executeUdp( ref int aP0_NMWebSiteId ,
                                ref string aP1_TypeOpt ,
                                ref int aP2_NMAreaId ,
                                ref string aP3_NMAreaLngId ,
                                ref string aP4_NMAreaDsc ,
                                ref string aP5_NMAreaMsgBotton ,
                                ref string aP6_NMAreaToken ,
                                ref string aP7_NMAreaLngStatus ,
                                ref bool aP8_NMAreaLngDefault )
      {
         this.AV10NMWebSiteId = aP0_NMWebSiteId;
         this.AV11TypeOpt = aP1_TypeOpt;
         this.AV12NMAreaId = aP2_NMAreaId;
         this.AV22NMAreaLngId = aP3_NMAreaLngId;
         this.AV8NMAreaDsc = aP4_NMAreaDsc;
         this.AV9NMAreaMsgBotton = aP5_NMAreaMsgBotton;
         this.AV25NMAreaToken = aP6_NMAreaToken;
         this.AV27NMAreaLngStatus = aP7_NMAreaLngStatus;
         this.AV28NMAreaLngDefault = aP8_NMAreaLngDefault;
         this.AV24Commit = aP9_Commit;
         initialize();
         executePrivate();
         aP0_NMWebSiteId=this.AV10NMWebSiteId;
         aP1_TypeOpt=this.AV11TypeOpt;
         aP2_NMAreaId=this.AV12NMAreaId;
         aP3_NMAreaLngId=this.AV22NMAreaLngId;
         aP4_NMAreaDsc=this.AV8NMAreaDsc;
         aP5_NMAreaMsgBotton=this.AV9NMAreaMsgBotton;
         aP6_NMAreaToken=this.AV25NMAreaToken;
         aP7_NMAreaLngStatus=this.AV27NMAreaLngStatus;
         aP8_NMAreaLngDefault=this.AV28NMAreaLngDefault;
         aP9_Commit=this.AV24Commit;
         return AV24Commit ;
      }

      /// <summary>
      /// Builds a separate instance with its own context and queues its work on the thread pool.
      /// The ref arguments are copied back immediately, before that work has run.
      /// </summary>
      public void executeSubmit( ref int aP0_NMWebSiteId ,
                                 ref string aP1_TypeOpt ,
                                 ref int aP2_NMAreaId ,
                                 ref string aP3_NMAreaLngId ,
                                 ref string aP4_NMAreaDsc ,
                                 ref string aP5_NMAreaMsgBotton ,
                                 ref string aP6_NMAreaToken ,
                                 ref string aP7_NMAreaLngStatus ,
                                 ref bool aP8_NMAreaLngDefault ,
                                 ref string aP9_Commit )
      {
         pnmapi003 objpnmapi003;
         objpnmapi003 = new pnmapi003();
         objpnmapi003.AV10NMWebSiteId = aP0_NMWebSiteId;
         objpnmapi003.AV11TypeOpt = aP1_TypeOpt;
         objpnmapi003.AV12NMAreaId = aP2_NMAreaId;
         objpnmapi003.AV22NMAreaLngId = aP3_NMAreaLngId;
         objpnmapi003.AV8NMAreaDsc = aP4_NMAreaDsc;
         objpnmapi003.AV9NMAreaMsgBotton = aP5_NMAreaMsgBotton;
         objpnmapi003.AV25NMAreaToken = aP6_NMAreaToken;
         objpnmapi003.AV27NMAreaLngStatus = aP7_NMAreaLngStatus;
         objpnmapi003.AV28NMAreaLngDefault = aP8_NMAreaLngDefault;
         objpnmapi003.AV24Commit = aP9_Commit;
         objpnmapi003.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpnmapi003.executePrivateCatch ));
         aP0_NMWebSiteId=objpnmapi003.AV10NMWebSiteId;
         aP1_TypeOpt=objpnmapi003.AV11TypeOpt;
         aP2_NMAreaId=objpnmapi003.AV12NMAreaId;
         aP3_NMAreaLngId=objpnmapi003.AV22NMAreaLngId;
         aP4_NMAreaDsc=objpnmapi003.AV8NMAreaDsc;
         aP5_NMAreaMsgBotton=objpnmapi003.AV9NMAreaMsgBotton;
         aP6_NMAreaToken=objpnmapi003.AV25NMAreaToken;
         aP7_NMAreaLngStatus=objpnmapi003.AV27NMAreaLngStatus;
         aP8_NMAreaLngDefault=objpnmapi003.AV28NMAreaLngDefault;
         aP9_Commit=objpnmapi003.AV24Commit;
      }

      /// <summary>
      /// Thread-pool entry point. Exceptions are logged to the event log because no caller is
      /// waiting to catch them.
      /// </summary>
      void executePrivateCatch( object stateInfo )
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

      void executePrivate( )
      {
         AV17DateTime = DateTimeUtil.Now( );
         AV20Program = AV31Pgmname;
         AV21Table = context.GetMessage( "NMAREA1");
         AV16Before = "";
         AV18Now = "";
         // This branch only blanks the description and message; it makes no database access.
         // Token, status and default flag return exactly as passed in.
         if ( StringUtil.StrCmp(AV11TypeOpt, context.GetMessage( "INI")) == 0 )
         {
            AV8NMAreaDsc = "";
            AV9NMAreaMsgBotton = "";
         }
         else
         {
            if ( StringUtil.StrCmp(AV11TypeOpt, context.GetMessage( "DSP")) == 0 )
            {
               // These are blanked before the read so that when no row matches, the caller gets
               // empty strings. Token, status and default flag keep their passed-in values in that
               // case.
               AV8NMAreaDsc = "";
               AV9NMAreaMsgBotton = "";
               /* Using cursor P00C12 */
               pr_default.execute(0, new Object[] {AV10NMWebSiteId, AV12NMAreaId, AV22NMAreaLngId});
               // The break means at most the first matching row is copied into the output fields.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A38NWLngId = P00C12_A38NWLngId[0];
                  A96NMAreaId = P00C12_A96NMAreaId[0];
                  A46NMWebSiteId = P00C12_A46NMWebSiteId[0];
                  A44NMAreaDsc = P00C12_A44NMAreaDsc[0];
                  n44NMAreaDsc = P00C12_n44NMAreaDsc[0];
                  A838NMAreaMsgBotton = P00C12_A838NMAreaMsgBotton[0];
                  n838NMAreaMsgBotton = P00C12_n838NMAreaMsgBotton[0];
                  A2732NMAreaToken = P00C12_A2732NMAreaToken[0];
                  n2732NMAreaToken = P00C12_n2732NMAreaToken[0];
                  A2746NMAreaLngStatus = P00C12_A2746NMAreaLngStatus[0];
                  A2747NMAreaLngDefault = P00C12_A2747NMAreaLngDefault[0];
                  AV8NMAreaDsc = A44NMAreaDsc;
                  AV9NMAreaMsgBotton = A838NMAreaMsgBotton;
                  AV25NMAreaToken = A2732NMAreaToken;
                  AV27NMAreaLngStatus = A2746NMAreaLngStatus;
                  AV28NMAreaLngDefault = A2747NMAreaLngDefault;
                  break;
               }
               // Cursor 0 is closed whether or not a row was found.
               pr_default.close(0);
            }
            else if ( StringUtil.StrCmp(AV11TypeOpt, context.GetMessage( "DLT")) == 0 )
            {
               /* Using cursor P00C13 */
               pr_default.execute(1, new Object[] {AV10NMWebSiteId, AV12NMAreaId, AV22NMAreaLngId});
               // The row is read without locks, and the delete (cursor 2) uses the key values read
               // back from that row. When no row matches, nothing is deleted.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A38NWLngId = P00C13_A38NWLngId[0];
                  A96NMAreaId = P00C13_A96NMAreaId[0];
                  A46NMWebSiteId = P00C13_A46NMWebSiteId[0];
                  A44NMAreaDsc = P00C13_A44NMAreaDsc[0];
                  n44NMAreaDsc = P00C13_n44NMAreaDsc[0];
                  AV15Action = 3;
                  /* Using cursor P00C14 */
                  pr_default.execute(2, new Object[] {A46NMWebSiteId, A96NMAreaId, A38NWLngId});
                  pr_default.close(2);
                  break;
               }
               pr_default.close(1);
            }
            else
            {
               // Any other operation text is an upsert. A non-blank token is first resolved
               // through areagetbytoken, which returns the owning area in AV26AreaFromToken.
               // Because the language id is passed by ref, it may be replaced before the row
               // lookup below.
               if ( StringUtil.Len( StringUtil.RTrim( AV25NMAreaToken)) > 0 )
               {
                  // The out result is taken through GXt_int1 and then stored in AV26AreaFromToken.
                  GXt_int1 = AV26AreaFromToken;
                  new areagetbytoken(context ).execute(  AV10NMWebSiteId, ref  AV22NMAreaLngId,  AV25NMAreaToken, out  GXt_int1) ;
                  AV26AreaFromToken = GXt_int1;
               }
               // A new token is generated from the description when the token is blank, or when it
               // resolves to a different non-zero area. Example: updating area 5 with a token that
               // resolves to area 7 regenerates the token. A token that resolves to 0 or to 5 is
               // kept.
               if ( ( StringUtil.Len( StringUtil.RTrim( AV25NMAreaToken)) == 0 ) || ( ( StringUtil.Len( StringUtil.RTrim( AV25NMAreaToken)) > 0 ) && ( AV26AreaFromToken != 0 ) && ( AV26AreaFromToken != AV12NMAreaId ) ) )
               {
                  // GXt_char2 receives the out token, which then replaces AV25NMAreaToken.
                  GXt_char2 = AV25NMAreaToken;
                  new areagenerateuniquetokenfromdescription(context ).execute(  AV10NMWebSiteId,  AV12NMAreaId,  AV22NMAreaLngId,  AV8NMAreaDsc, out  GXt_char2) ;
                  AV25NMAreaToken = GXt_char2;
               }
               AV15Action = 2;
               // AV34GXLvl49 records whether the locked read found a row; it stays 0 when the
               // insert path is needed.
               AV34GXLvl49 = 0;
               /* Using cursor P00C15 */
               pr_default.execute(3, new Object[] {AV10NMWebSiteId, AV12NMAreaId, AV22NMAreaLngId});
               // Cursor 3 reads with UPDLOCK, so the row stays locked for the update that follows.
               // Only the first match is used.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A38NWLngId = P00C15_A38NWLngId[0];
                  A96NMAreaId = P00C15_A96NMAreaId[0];
                  A46NMWebSiteId = P00C15_A46NMWebSiteId[0];
                  A44NMAreaDsc = P00C15_A44NMAreaDsc[0];
                  n44NMAreaDsc = P00C15_n44NMAreaDsc[0];
                  A838NMAreaMsgBotton = P00C15_A838NMAreaMsgBotton[0];
                  n838NMAreaMsgBotton = P00C15_n838NMAreaMsgBotton[0];
                  A2732NMAreaToken = P00C15_A2732NMAreaToken[0];
                  n2732NMAreaToken = P00C15_n2732NMAreaToken[0];
                  A2746NMAreaLngStatus = P00C15_A2746NMAreaLngStatus[0];
                  A2747NMAreaLngDefault = P00C15_A2747NMAreaLngDefault[0];
                  AV34GXLvl49 = 1;
                  // The incoming values replace every non-key column. The null flags are set to
                  // false so the columns are written as values, even empty ones, rather than NULL.
                  A44NMAreaDsc = AV8NMAreaDsc;
                  n44NMAreaDsc = false;
                  A838NMAreaMsgBotton = AV9NMAreaMsgBotton;
                  n838NMAreaMsgBotton = false;
                  A2732NMAreaToken = AV25NMAreaToken;
                  n2732NMAreaToken = false;
                  A2746NMAreaLngStatus = AV27NMAreaLngStatus;
                  A2747NMAreaLngDefault = AV28NMAreaLngDefault;
                  /* Using cursor P00C16 */
                  pr_default.execute(4, new Object[] {n44NMAreaDsc, A44NMAreaDsc, n838NMAreaMsgBotton, A838NMAreaMsgBotton, n2732NMAreaToken, A2732NMAreaToken, A2746NMAreaLngStatus, A2747NMAreaLngDefault, A46NMWebSiteId, A96NMAreaId, A38NWLngId});
                  // The update cursor (4) is closed right after executing, before the loop breaks.
                  pr_default.close(4);
                  break;
               }
               pr_default.close(3);
               // No row was found, so a new row is built from the arguments, including the token
               // that may have been regenerated above.
               if ( AV34GXLvl49 == 0 )
               {
                  AV15Action = 1;
                  A46NMWebSiteId = AV10NMWebSiteId;
                  A96NMAreaId = AV12NMAreaId;
                  A38NWLngId = AV22NMAreaLngId;
                  A44NMAreaDsc = AV8NMAreaDsc;
                  n44NMAreaDsc = false;
                  A838NMAreaMsgBotton = AV9NMAreaMsgBotton;
                  n838NMAreaMsgBotton = false;
                  A2732NMAreaToken = AV25NMAreaToken;
                  n2732NMAreaToken = false;
                  A2746NMAreaLngStatus = AV27NMAreaLngStatus;
                  A2747NMAreaLngDefault = AV28NMAreaLngDefault;
                  /* Using cursor P00C17 */
                  pr_default.execute(5, new Object[] {A46NMWebSiteId, A96NMAreaId, A38NWLngId, n44NMAreaDsc, A44NMAreaDsc, n838NMAreaMsgBotton, A838NMAreaMsgBotton, n2732NMAreaToken, A2732NMAreaToken, A2746NMAreaLngStatus, A2747NMAreaLngDefault});
                  pr_default.close(5);
                  // If cursor 5 reports status 1 after the insert, Gx_err is set to 1 and Gx_emsg
                  // gets the GXM_noupdate text. Otherwise both are cleared.
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
         }
         // The comparison is against the localized "F" text. Any other value, including one that
         // differs only in spelling or language, commits all data stores.
         if ( StringUtil.StrCmp(AV24Commit, context.GetMessage( "F")) != 0 )
         {
            context.CommitDataStores( "PNMApi003");
         }
         cleanup();
      }

      /// <summary>
      /// Reached as the last step of every branch. It closes connections only for an instance that
      /// owns its context.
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
      /// Resets the fields and creates one-element buffer arrays; getResults fills slot [0] of
      /// each. Then it builds pr_default with one buffer group per cursor index. The delete, update
      /// and insert cursors get empty groups because they return no rows.
      /// </summary>
      public override void initialize( )
      {
         AV17DateTime = (DateTime)(DateTime.MinValue);
         AV20Program = "";
         AV31Pgmname = "";
         AV21Table = "";
         AV16Before = "";
         AV18Now = "";
         scmdbuf = "";
         P00C12_A38NWLngId = new String[] {""} ;
         P00C12_A96NMAreaId = new int[1] ;
         P00C12_A46NMWebSiteId = new int[1] ;
         P00C12_A44NMAreaDsc = new String[] {""} ;
         P00C12_n44NMAreaDsc = new bool[] {false} ;
         P00C12_A838NMAreaMsgBotton = new String[] {""} ;
         P00C12_n838NMAreaMsgBotton = new bool[] {false} ;
         P00C12_A2732NMAreaToken = new String[] {""} ;
         P00C12_n2732NMAreaToken = new bool[] {false} ;
         P00C12_A2746NMAreaLngStatus = new String[] {""} ;
         P00C12_A2747NMAreaLngDefault = new bool[] {false} ;
         A38NWLngId = "";
         A44NMAreaDsc = "";
         A838NMAreaMsgBotton = "";
         A2732NMAreaToken = "";
         A2746NMAreaLngStatus = "";
         P00C13_A38NWLngId = new String[] {""} ;
         P00C13_A96NMAreaId = new int[1] ;
         P00C13_A46NMWebSiteId = new int[1] ;
         P00C13_A44NMAreaDsc = new String[] {""} ;
         P00C13_n44NMAreaDsc = new bool[] {false} ;
         GXt_char2 = "";
         P00C15_A38NWLngId = new String[] {""} ;
         P00C15_A96NMAreaId = new int[1] ;
         P00C15_A46NMWebSiteId = new int[1] ;
         P00C15_A44NMAreaDsc = new String[] {""} ;
         P00C15_n44NMAreaDsc = new bool[] {false} ;
         P00C15_A838NMAreaMsgBotton = new String[] {""} ;
         P00C15_n838NMAreaMsgBotton = new bool[] {false} ;
         P00C15_A2732NMAreaToken = new String[] {""} ;
         P00C15_n2732NMAreaToken = new bool[] {false} ;
         P00C15_A2746NMAreaLngStatus = new String[] {""} ;
         P00C15_A2747NMAreaLngDefault = new bool[] {false} ;
         Gx_emsg = "";
         // Within each group, buffer order must match the buf indexes used in getResults. For
         // example, slot 4 of group 0 is P00C12_n44NMAreaDsc, which wasNull(4) fills.
         pr_default = new DataStoreProvider(context, new pnmapi003__default(),
            new Object[][] {
                new Object[] {
               P00C12_A38NWLngId, P00C12_A96NMAreaId, P00C12_A46NMWebSiteId, P00C12_A44NMAreaDsc, P00C12_n44NMAreaDsc, P00C12_A838NMAreaMsgBotton, P00C12_n838NMAreaMsgBotton, P00C12_A2732NMAreaToken, P00C12_n2732NMAreaToken, P00C12_A2746NMAreaLngStatus,
               P00C12_A2747NMAreaLngDefault
               }
               , new Object[] {
               P00C13_A38NWLngId, P00C13_A96NMAreaId, P00C13_A46NMWebSiteId, P00C13_A44NMAreaDsc, P00C13_n44NMAreaDsc
               }
               , new Object[] {
               }
               , new Object[] {
               P00C15_A38NWLngId, P00C15_A96NMAreaId, P00C15_A46NMWebSiteId, P00C15_A44NMAreaDsc, P00C15_n44NMAreaDsc, P00C15_A838NMAreaMsgBotton, P00C15_n838NMAreaMsgBotton, P00C15_A2732NMAreaToken, P00C15_n2732NMAreaToken, P00C15_A2746NMAreaLngStatus,
               P00C15_A2747NMAreaLngDefault
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // AV31Pgmname is copied into AV20Program at the start of executePrivate.
         AV31Pgmname = "PNMApi003";
         /* GeneXus formulas. */
         AV31Pgmname = "PNMApi003";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Upsert flag: 1 after the locked read found a row, 0 when the insert path runs.
      /// </summary>
      private short AV34GXLvl49 ;
      private int AV10NMWebSiteId ;
      private int AV12NMAreaId ;
      private int A96NMAreaId ;
      private int A46NMWebSiteId ;
      /// <summary>
      /// Set to 3 on delete, 2 on update and 1 on insert. It is not returned to the caller.
      /// </summary>
      private int AV15Action ;
      /// <summary>
      /// Area id that areagetbytoken returns for the incoming token. The token-regeneration test
      /// treats 0 as no owning area.
      /// </summary>
      private int AV26AreaFromToken ;
      private int GXt_int1 ;
      private int GX_INS168 ;
      private string AV11TypeOpt ;
      private string AV22NMAreaLngId ;
      private string AV8NMAreaDsc ;
      private string AV9NMAreaMsgBotton ;
      private string AV27NMAreaLngStatus ;
      private string AV24Commit ;
      private string AV20Program ;
      private string AV31Pgmname ;
      private string AV21Table ;
      private string scmdbuf ;
      private string A38NWLngId ;
      private string A44NMAreaDsc ;
      private string A838NMAreaMsgBotton ;
      private string A2746NMAreaLngStatus ;
      private string GXt_char2 ;
      private string Gx_emsg ;
      private DateTime AV17DateTime ;
      private bool AV28NMAreaLngDefault ;
      private bool n44NMAreaDsc ;
      private bool n838NMAreaMsgBotton ;
      private bool n2732NMAreaToken ;
      private bool A2747NMAreaLngDefault ;
      private string AV16Before ;
      private string AV18Now ;
      private string AV25NMAreaToken ;
      private string A2732NMAreaToken ;
      private IGxDataStore dsDefault ;
      private int aP0_NMWebSiteId ;
      private string aP1_TypeOpt ;
      private int aP2_NMAreaId ;
      private string aP3_NMAreaLngId ;
      private string aP4_NMAreaDsc ;
      private string aP5_NMAreaMsgBotton ;
      private string aP6_NMAreaToken ;
      private string aP7_NMAreaLngStatus ;
      private bool aP8_NMAreaLngDefault ;
      private string aP9_Commit ;
      private IDataStoreProvider pr_default ;
      private string[] P00C12_A38NWLngId ;
      private int[] P00C12_A96NMAreaId ;
      private int[] P00C12_A46NMWebSiteId ;
      private string[] P00C12_A44NMAreaDsc ;
      private bool[] P00C12_n44NMAreaDsc ;
      private string[] P00C12_A838NMAreaMsgBotton ;
      private bool[] P00C12_n838NMAreaMsgBotton ;
      private string[] P00C12_A2732NMAreaToken ;
      private bool[] P00C12_n2732NMAreaToken ;
      private string[] P00C12_A2746NMAreaLngStatus ;
      private bool[] P00C12_A2747NMAreaLngDefault ;
      private string[] P00C13_A38NWLngId ;
      private int[] P00C13_A96NMAreaId ;
      private int[] P00C13_A46NMWebSiteId ;
      private string[] P00C13_A44NMAreaDsc ;
      private bool[] P00C13_n44NMAreaDsc ;
      private string[] P00C15_A38NWLngId ;
      private int[] P00C15_A96NMAreaId ;
      private int[] P00C15_A46NMWebSiteId ;
      private string[] P00C15_A44NMAreaDsc ;
      private bool[] P00C15_n44NMAreaDsc ;
      private string[] P00C15_A838NMAreaMsgBotton ;
      private bool[] P00C15_n838NMAreaMsgBotton ;
      private string[] P00C15_A2732NMAreaToken ;
      private bool[] P00C15_n2732NMAreaToken ;
      private string[] P00C15_A2746NMAreaLngStatus ;
      private bool[] P00C15_A2747NMAreaLngDefault ;
   }

   /// <summary>
   /// Cursor metadata for pnmapi003. Array positions here are the cursor indexes that
   /// executePrivate passes to pr_default.execute and getStatus.
   /// </summary>
   public class pnmapi003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position order is 0 display read, 1 delete read, 2 delete, 3 locked upsert read, 4 update,
      /// 5 insert. Only the ForEachCursor positions (0, 1, 3) produce rows for getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00C12;
          prmP00C12 = new Object[] {
          new ParDef(@"AV10NMWebSiteId",GXType.Int32,10,0) ,
          new ParDef(@"AV12NMAreaId",GXType.Int32,10,0) ,
          new ParDef(@"AV22NMAreaLngId",GXType.NChar,2,0)
          };
          Object[] prmP00C13;
          prmP00C13 = new Object[] {
          new ParDef(@"AV10NMWebSiteId",GXType.Int32,10,0) ,
          new ParDef(@"AV12NMAreaId",GXType.Int32,10,0) ,
          new ParDef(@"AV22NMAreaLngId",GXType.NChar,2,0)
          };
          Object[] prmP00C14;
          prmP00C14 = new Object[] {
          new ParDef(@"NMWebSiteId",GXType.Int32,10,0) ,
          new ParDef(@"NMAreaId",GXType.Int32,10,0) ,
          new ParDef(@"NWLngId",GXType.NChar,2,0)
          };
          Object[] prmP00C15;
          prmP00C15 = new Object[] {
          new ParDef(@"AV10NMWebSiteId",GXType.Int32,10,0) ,
          new ParDef(@"AV12NMAreaId",GXType.Int32,10,0) ,
          new ParDef(@"AV22NMAreaLngId",GXType.NChar,2,0)
          };
          // Each of the three Nullable parameters is supplied as a null flag followed by its
          // value. That is why executePrivate passes 11 values for these 8 definitions; the insert
          // definitions below work the same way.
          Object[] prmP00C16;
          prmP00C16 = new Object[] {
          new ParDef(@"NMAreaDsc",GXType.NVarChar,0,0){Nullable=true} ,
          new ParDef(@"NMAreaMsgBotton",GXType.NVarChar,0,-1){Nullable=true} ,
          new ParDef(@"NMAreaToken",GXType.NVarChar,204,-1){Nullable=true} ,
          new ParDef(@"NMAreaLngStatus",GXType.NChar,1,0) ,
          new ParDef(@"NMAreaLngDefault",GXType.Boolean,1,0) ,
          new ParDef(@"NMWebSiteId",GXType.Int32,10,0) ,
          new ParDef(@"NMAreaId",GXType.Int32,10,0) ,
          new ParDef(@"NWLngId",GXType.NChar,2,0)
          };
          Object[] prmP00C17;
          prmP00C17 = new Object[] {
          new ParDef(@"NMWebSiteId",GXType.Int32,10,0) ,
          new ParDef(@"NMAreaId",GXType.Int32,10,0) ,
          new ParDef(@"NWLngId",GXType.NChar,2,0) ,
          new ParDef(@"NMAreaDsc",GXType.NVarChar,0,0){Nullable=true} ,
          new ParDef(@"NMAreaMsgBotton",GXType.NVarChar,0,-1){Nullable=true} ,
          new ParDef(@"NMAreaToken",GXType.NVarChar,204,-1){Nullable=true} ,
          new ParDef(@"NMAreaLngStatus",GXType.NChar,1,0) ,
          new ParDef(@"NMAreaLngDefault",GXType.Boolean,1,0)
          };
          // P00C12 and P00C13 read without locks. P00C15 takes an update lock and carries an
          // OPTIMIZE FOR hint that plans the query as if the site id were 1. The SELECT column
          // order sets the 1-based column numbers used in getResults.
          def= new CursorDef[] {
              new CursorDef("P00C12", "SELECT [NWLngId], [NMAreaId], [NMWebSiteId], [NMAreaDsc], [NMAreaMsgBotton], [NMAreaToken], [NMAreaLngStatus], [NMAreaLngDefault] FROM [NMSITEAREALNG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV10NMWebSiteId and [NMAreaId] = @AV12NMAreaId and [NWLngId] = @AV22NMAreaLngId ORDER BY [NMWebSiteId], [NMAreaId], [NWLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C12,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00C13", "SELECT [NWLngId], [NMAreaId], [NMWebSiteId], [NMAreaDsc] FROM [NMSITEAREALNG] WITH (NOLOCK) WHERE [NMWebSiteId] = @AV10NMWebSiteId and [NMAreaId] = @AV12NMAreaId and [NWLngId] = @AV22NMAreaLngId ORDER BY [NMWebSiteId], [NMAreaId], [NWLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C13,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00C14", "DELETE FROM [NMSITEAREALNG]  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMAreaId] = @NMAreaId AND [NWLngId] = @NWLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C14)
             ,new CursorDef("P00C15", "SELECT [NWLngId], [NMAreaId], [NMWebSiteId], [NMAreaDsc], [NMAreaMsgBotton], [NMAreaToken], [NMAreaLngStatus], [NMAreaLngDefault] FROM [NMSITEAREALNG] WITH (UPDLOCK) WHERE [NMWebSiteId] = @AV10NMWebSiteId and [NMAreaId] = @AV12NMAreaId and [NWLngId] = @AV22NMAreaLngId ORDER BY [NMWebSiteId], [NMAreaId], [NWLngId]  OPTION (OPTIMIZE FOR (@AV10NMWebSiteId = 1))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C15,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00C16", "UPDATE [NMSITEAREALNG] SET [NMAreaDsc]=@NMAreaDsc, [NMAreaMsgBotton]=@NMAreaMsgBotton, [NMAreaToken]=@NMAreaToken, [NMAreaLngStatus]=@NMAreaLngStatus, [NMAreaLngDefault]=@NMAreaLngDefault  WHERE [NMWebSiteId] = @NMWebSiteId AND [NMAreaId] = @NMAreaId AND [NWLngId] = @NWLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C16)
             ,new CursorDef("P00C17", "INSERT INTO [NMSITEAREALNG]([NMWebSiteId], [NMAreaId], [NWLngId], [NMAreaDsc], [NMAreaMsgBotton], [NMAreaToken], [NMAreaLngStatus], [NMAreaLngDefault]) VALUES(@NMWebSiteId, @NMAreaId, @NWLngId, @NMAreaDsc, @NMAreaMsgBotton, @NMAreaToken, @NMAreaLngStatus, @NMAreaLngDefault)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C17)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers for the read cursors 0, 1 and 3; cursors 2, 4 and 5
    /// return no rows and have no case. Each nullable column is followed by a wasNull check whose
    /// result goes into the adjacent bool slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Language id is read as 2 characters and status as 1, matching the NChar(2) and
             // NChar(1) parameter definitions. The message column is read with getLongVarchar.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getVarchar(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((string[]) buf[9])[0] = rslt.getString(7, 1);
                ((bool[]) buf[10])[0] = rslt.getBool(8);
                return;
             // The delete read needs only the key columns plus the description, so it fills five
             // buffers.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Same layout as case 0, because the upsert read selects the same eight columns in
             // the same order.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getVarchar(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((string[]) buf[9])[0] = rslt.getString(7, 1);
                ((bool[]) buf[10])[0] = rslt.getBool(8);
                return;
       }
    }

 }

}
