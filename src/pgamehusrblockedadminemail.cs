/*
 * Builds a localized notification e-mail about a blocked user account and passes it, with a site
 * id, to pnwret056. The caller supplies the blocked-user structure and a semicolon-separated admin
 * address string. execute runs on the current instance and thread, while executeSubmit copies both
 * inputs into a fresh instance and runs it on a thread pool thread. executePrivate fetches each
 * label through pnwret015 in the backend language, appends the blocked user's details, the session
 * details and two tab-separated tables of previous failed and successful sessions, then splits the
 * address string into recipients. initialize must run before executePrivate because it allocates
 * the message and recipient objects that the body is written into.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace com.jalnora.gxportal {
   /// <summary>
   /// Holds the inputs and all working values in fields, so one instance serves one run, and
   /// cleanup is called at the end of executePrivate.
   /// </summary>
   public class pgamehusrblockedadminemail : GXProcedure {
      /// <summary>
      /// Standalone use: creates its own context, loads its data stores and sets the theme; IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pgamehusrblockedadminemail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false leaves the shared connections open for the
      /// caller after cleanup.
      /// </summary>
      public pgamehusrblockedadminemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores both inputs, resets working state, then builds and hands off the
      /// e-mail on the calling thread.
      /// </summary>
      public void execute( SdtGAMUsrBlockedSDT aP0_GAMUsrBlocked ,
                           string aP1_GAMRepSecAdmEmail )
      {
         this.AV8GAMUsrBlocked = aP0_GAMUsrBlocked;
         this.AV26GAMRepSecAdmEmail = aP1_GAMRepSecAdmEmail;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns as soon as the work is queued. The run uses a new instance built with the
      /// parameterless constructor, so it has its own context rather than this one's, and a failure
      /// reaches only the event log.
      /// </summary>
      public void executeSubmit( SdtGAMUsrBlockedSDT aP0_GAMUsrBlocked ,
                                 string aP1_GAMRepSecAdmEmail )
      {
         pgamehusrblockedadminemail objpgamehusrblockedadminemail;
         objpgamehusrblockedadminemail = new pgamehusrblockedadminemail();
         objpgamehusrblockedadminemail.AV8GAMUsrBlocked = aP0_GAMUsrBlocked;
         objpgamehusrblockedadminemail.AV26GAMRepSecAdmEmail = aP1_GAMRepSecAdmEmail;
         objpgamehusrblockedadminemail.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamehusrblockedadminemail.executePrivateCatch));
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown. On a pool thread, an unhandled exception
            // usually ends the process.
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      /// <summary>
      /// Each label comes from pnwret015, keyed by the backend language id and a label key, with
      /// both key strings passed through context.GetMessage. Most body lines take the form label,
      /// ": ", value.
      /// </summary>
      private void executePrivate( )
      {
         // Fills AV10NWLngId, which every later label lookup depends on, so this call has to stay
         // first.
         new getcurrentbackendlanguage(context ).execute( ref  AV10NWLngId) ;
         GXt_char1 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "EmailSubject"), out  GXt_char1) ;
         AV9email.Subject = StringUtil.Trim( GXt_char1);
         GXt_char1 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "LabelInfoUsrBlocked"), out  GXt_char1) ;
         AV9email.Text = StringUtil.Trim( GXt_char1);
         GXt_char1 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "UsrBlockedName"), out  GXt_char1) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char1)+context.GetMessage( ": ")+StringUtil.Trim( AV8GAMUsrBlocked.gxTpr_Usrblockedfirstname)+context.GetMessage( " ")+StringUtil.Trim( AV8GAMUsrBlocked.gxTpr_Usrblockedlastname);
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "UsrBlockedLogin"), out  GXt_char2) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+StringUtil.Trim( AV8GAMUsrBlocked.gxTpr_Usrblockedlogin);
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "UsrBlockedDateTime"), out  GXt_char2) ;
         // Date-times use a 12-hour clock when the language's time_fmt property is "12" and a
         // 24-hour clock otherwise, with the date order taken from date_fmt; every date in the
         // body is formatted the same way.
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+context.localUtil.TToC( AV8GAMUsrBlocked.gxTpr_Usrblockeddatetime, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
         // The attempt-count line is written only for a positive count; zero or a negative value
         // leaves it out.
         if ( AV8GAMUsrBlocked.gxTpr_Usrblockedattemps > 0 )
         {
            GXt_char2 = "" ;
            new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "UsrBlockedAtt"), out  GXt_char2) ;
            AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+StringUtil.Str( (decimal)(AV8GAMUsrBlocked.gxTpr_Usrblockedattemps), 10, 0);
         }
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "LabelInfoSession"), out  GXt_char2) ;
         // Two line breaks leave a blank line before the session section header.
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2);
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "SessionDate"), out  GXt_char2) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+context.localUtil.TToC( AV8GAMUsrBlocked.gxTpr_Gamusrsesdate, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "SessionId"), out  GXt_char2) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+StringUtil.Str( (decimal)(AV8GAMUsrBlocked.gxTpr_Gamusrsesid), 10, 0);
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "SessionURL"), out  GXt_char2) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+AV8GAMUsrBlocked.gxTpr_Gamusrsesiniurl;
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "SessionIP"), out  GXt_char2) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+AV8GAMUsrBlocked.gxTpr_Gamusrsesipadd;
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "SessionBrowser"), out  GXt_char2) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+AV8GAMUsrBlocked.gxTpr_Gamusrsesbrwdsc;
         // DateTime.MinValue marks an unset log date, and in that case the line is left out.
         if ( DateTime.MinValue != AV8GAMUsrBlocked.gxTpr_Gamusrseslogdate )
         {
            GXt_char2 = "" ;
            new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "SessionLogDate"), out  GXt_char2) ;
            AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+context.localUtil.TToC( AV8GAMUsrBlocked.gxTpr_Gamusrseslogdate, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
         }
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "SessionUsrName"), out  GXt_char2) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+StringUtil.Trim( AV8GAMUsrBlocked.gxTpr_Gamusrsesusrfirstname)+context.GetMessage( " ")+StringUtil.Trim( AV8GAMUsrBlocked.gxTpr_Gamusrsesusrlastname);
         // The session user's login line is skipped when the login is empty or holds only trailing
         // blanks.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMUsrBlocked.gxTpr_Gamusrsesusrlogin)) )
         {
            GXt_char2 = "" ;
            new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "SessionUsrLogin"), out  GXt_char2) ;
            AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2)+context.GetMessage( ": ")+StringUtil.Trim( AV8GAMUsrBlocked.gxTpr_Gamusrsesusrlogin);
         }
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "LabelPrevFailed"), out  GXt_char2) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2);
         // The three column headers are fetched once into fields and reused as the header row of
         // both the failed and the successful session tables.
         GXt_char2 = AV12LabelPrevDate;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "LabelPrevDate"), out  GXt_char2) ;
         AV12LabelPrevDate = StringUtil.Trim( StringUtil.Trim( GXt_char2));
         GXt_char2 = AV13LabelPrevId;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "LabelPrevSesId"), out  GXt_char2) ;
         AV13LabelPrevId = StringUtil.Trim( StringUtil.Trim( GXt_char2));
         GXt_char2 = AV14LabelPrevIP;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "LabelPrevSesIP"), out  GXt_char2) ;
         AV14LabelPrevIP = StringUtil.Trim( StringUtil.Trim( GXt_char2));
         // Header columns are separated by tab characters (Chr 9): three tabs after the date
         // header and one before each later header.
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+AV12LabelPrevDate+StringUtil.Chr( 9)+StringUtil.Chr( 9)+StringUtil.Chr( 9)+AV13LabelPrevId+StringUtil.Chr( 9)+AV14LabelPrevIP;
         // The collection is 1-based: Item takes indexes 1 through Count, so an empty collection
         // leaves only the header row.
         AV30GXV1 = 1;
         while ( AV30GXV1 <= AV8GAMUsrBlocked.gxTpr_Gamusrsesprevfailed.Count )
         {
            AV15GAMUsrSesPrevFailedItem = ((SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem)AV8GAMUsrBlocked.gxTpr_Gamusrsesprevfailed.Item(AV30GXV1));
            AV17PrevDate = StringUtil.Trim( context.localUtil.TToC( AV15GAMUsrSesPrevFailedItem.gxTpr_Gamusrsesprevfailedsesdate, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            // Str pads the id to width 10 with no decimals, and Trim removes the padding, so id 42
            // becomes "42".
            AV18PrevSesId = StringUtil.Trim( StringUtil.Str( (decimal)(AV15GAMUsrSesPrevFailedItem.gxTpr_Gamusrsesprevfailedsesid), 10, 0));
            AV19PrevSesIP = StringUtil.Trim( AV15GAMUsrSesPrevFailedItem.gxTpr_Gamusrsesprevfailedsesipadd);
            // Data rows put two tabs after the date, one fewer than the header row.
            AV9email.Text = AV9email.Text+StringUtil.NewLine( )+AV17PrevDate+StringUtil.Chr( 9)+StringUtil.Chr( 9)+AV18PrevSesId+StringUtil.Chr( 9)+AV19PrevSesIP;
            AV30GXV1 = (int)(AV30GXV1+1);
         }
         GXt_char2 = "" ;
         new pnwret015(context ).execute(  AV10NWLngId,  context.GetMessage( "PGAMEHUSRBLOCKEDADMI"),  context.GetMessage( "LabelPrevSuc"), out  GXt_char2) ;
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+StringUtil.NewLine( )+StringUtil.Trim( GXt_char2);
         AV9email.Text = AV9email.Text+StringUtil.NewLine( )+AV12LabelPrevDate+StringUtil.Chr( 9)+StringUtil.Chr( 9)+StringUtil.Chr( 9)+AV13LabelPrevId+StringUtil.Chr( 9)+AV14LabelPrevIP;
         AV31GXV2 = 1;
         while ( AV31GXV2 <= AV8GAMUsrBlocked.gxTpr_Gamusrsesprevsuc.Count )
         {
            AV16GAMUsrSesPrevSucItem = ((SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem)AV8GAMUsrBlocked.gxTpr_Gamusrsesprevsuc.Item(AV31GXV2));
            AV17PrevDate = StringUtil.Trim( context.localUtil.TToC( AV16GAMUsrSesPrevSucItem.gxTpr_Gamusrsesprevsucsesdate, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            AV18PrevSesId = StringUtil.Trim( StringUtil.Str( (decimal)(AV16GAMUsrSesPrevSucItem.gxTpr_Gamusrsesprevsucsesid), 10, 0));
            AV19PrevSesIP = StringUtil.Trim( AV16GAMUsrSesPrevSucItem.gxTpr_Gamusrsesprevsucsesipadd);
            AV9email.Text = AV9email.Text+StringUtil.NewLine( )+AV17PrevDate+StringUtil.Chr( 9)+StringUtil.Chr( 9)+AV18PrevSesId+StringUtil.Chr( 9)+AV19PrevSesIP;
            AV31GXV2 = (int)(AV31GXV2+1);
         }
         // Recipients come only from the admin address string, and the list is cleared first so no
         // earlier entries remain.
         AV9email.To.Clear();
         AV11TO = StringUtil.Trim( AV26GAMRepSecAdmEmail);
         AV20Len = StringUtil.Len( AV11TO);
         // StringSearch returns the 1-based position of the first semicolon, or 0 when there is
         // none. Trace for "a@x;b@y": pos is 4, so pos becomes 3 and the address is chars 1 to 3,
         // "a@x"; pos then becomes 5 and the remainder from char 5 is "b@y"; the next search gives
         // 0 and the loop ends.
         AV21pos = StringUtil.StringSearch( AV11TO, context.GetMessage( ";"), 1);
         while ( AV21pos > 0 )
         {
            AV21pos = (int)(AV21pos-1);
            AV22AddressTO = StringUtil.Substring( AV11TO, 1, AV21pos);
            AV21pos = (int)(AV21pos+2);
            // The length passed is the full original length, which is never shorter than the
            // remaining text.
            AV11TO = StringUtil.Substring( AV11TO, AV21pos, AV20Len);
            // The same address text is used as both the display name and the address.
            AV23Mail_DirTo.Name = StringUtil.Trim( AV22AddressTO);
            AV23Mail_DirTo.Address = StringUtil.Trim( AV22AddressTO);
            AV9email.To.Add(AV23Mail_DirTo);
            AV21pos = StringUtil.StringSearch( AV11TO, context.GetMessage( ";"), 1);
         }
         // Adds the text after the last semicolon, or the whole string when it has no semicolon. A
         // blank tail, as in "a@x;", adds nothing, and an all-blank input yields no recipients.
         if ( ( AV21pos == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11TO)) )
         {
            AV23Mail_DirTo.Name = StringUtil.Trim( AV11TO);
            AV23Mail_DirTo.Address = StringUtil.Trim( AV11TO);
            AV9email.To.Add(AV23Mail_DirTo);
         }
         // The site id is looked up through pnwretsitebyurl and then passed by reference, with the
         // finished message and AV24MsgMail, to pnwret056.
         GXt_int3 = AV25NMWebSiteId;
         new pnwretsitebyurl(context ).execute( out  GXt_int3) ;
         AV25NMWebSiteId = GXt_int3;
         new pnwret056(context ).execute( ref  AV25NMWebSiteId, ref  AV9email, ref  AV24MsgMail) ;
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors does nothing here. Connections are closed only when this instance owns
      /// its context, and then exitApplication ends the procedure.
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
      /// Resets every working field and allocates the mail message, the recipient and the
      /// collection item objects. executePrivate writes into these, so it must not run first.
      /// Gx_err is reset to 0.
      /// </summary>
      public override void initialize( )
      {
         AV10NWLngId = "";
         AV9email = new GeneXus.Mail.GXMailMessage();
         AV12LabelPrevDate = "";
         AV13LabelPrevId = "";
         AV14LabelPrevIP = "";
         AV15GAMUsrSesPrevFailedItem = new SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem(context);
         AV17PrevDate = "";
         AV18PrevSesId = "";
         AV19PrevSesIP = "";
         GXt_char1 = "";
         AV16GAMUsrSesPrevSucItem = new SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem(context);
         GXt_char2 = "";
         AV11TO = "";
         AV22AddressTO = "";
         AV23Mail_DirTo = new GeneXus.Mail.GXMailRecipient();
         AV24MsgMail = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop indexes over the previous failed and successful session collections, starting at 1.
      /// </summary>
      private int AV30GXV1 ;
      private int AV31GXV2 ;
      /// <summary>
      /// AV20Len is the length of the trimmed admin address string; AV21pos is the 1-based
      /// semicolon position, or 0 when none is found.
      /// </summary>
      private int AV20Len ;
      private int AV21pos ;
      private int AV25NMWebSiteId ;
      private int GXt_int3 ;
      private string AV10NWLngId ;
      private string AV12LabelPrevDate ;
      private string AV13LabelPrevId ;
      private string AV14LabelPrevIP ;
      private string AV17PrevDate ;
      private string AV18PrevSesId ;
      private string AV19PrevSesIP ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string AV22AddressTO ;
      private string AV24MsgMail ;
      private string AV26GAMRepSecAdmEmail ;
      private string AV11TO ;
      private GeneXus.Mail.GXMailMessage AV9email ;
      /// <summary>
      /// Reused for every parsed address: its Name and Address are set, then it is added to the To
      /// list.
      /// </summary>
      private GeneXus.Mail.GXMailRecipient AV23Mail_DirTo ;
      private SdtGAMUsrBlockedSDT AV8GAMUsrBlocked ;
      private SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem AV15GAMUsrSesPrevFailedItem ;
      private SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem AV16GAMUsrSesPrevSucItem ;
   }
}
