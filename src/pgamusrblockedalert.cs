/*
 * Passes a blocked GAM user's details on to two follow-up procedures, working from the caller's
 * repository id, user id, email and language id. executePrivate first reads the repository's
 * security-admin address. Only when that address is not blank does it fetch the blocked-user
 * record and hand it, with the address, to pgamehusrblockedadminemail. It then fetches the
 * repository's anonymous user id. When the user's email is not blank and the record's session user
 * id equals that anonymous id, it reads the unblock time and passes it to pgamehusrblockedemail.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace com.jalnora.gxportal
{
   public class pgamusrblockedalert : GXProcedure
   {
      /// <summary>
      /// Standalone instance with its own context; it keeps no default data store handle because it
      /// runs no query itself.
      /// </summary>
      public pgamusrblockedalert( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgamusrblockedalert( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously and returns nothing; all effects come from the called procedures.
      /// </summary>
      public void execute( int aP0_GAMRepId ,
                           long aP1_GAMUsrId ,
                           string aP2_GAMUsrEMail ,
                           string aP3_GAMUsrFroLngId )
      {
         this.AV8GAMRepId = aP0_GAMRepId;
         this.AV9GAMUsrId = aP1_GAMUsrId;
         this.AV13GAMUsrEMail = aP2_GAMUsrEMail;
         this.AV14GAMUsrFroLngId = aP3_GAMUsrFroLngId;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_GAMRepId ,
                                 long aP1_GAMUsrId ,
                                 string aP2_GAMUsrEMail ,
                                 string aP3_GAMUsrFroLngId )
      {
         pgamusrblockedalert objpgamusrblockedalert;
         objpgamusrblockedalert = new pgamusrblockedalert();
         objpgamusrblockedalert.AV8GAMRepId = aP0_GAMRepId;
         objpgamusrblockedalert.AV9GAMUsrId = aP1_GAMUsrId;
         objpgamusrblockedalert.AV13GAMUsrEMail = aP2_GAMUsrEMail;
         objpgamusrblockedalert.AV14GAMUsrFroLngId = aP3_GAMUsrFroLngId;
         objpgamusrblockedalert.initialize();
         // The caller returns at once; the queued instance holds its own copies of the four
         // inputs.
         System.Threading.ThreadPool.QueueUserWorkItem(objpgamusrblockedalert.executePrivateCatch);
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
            // Not rethrown, so the process keeps running; the event log entry is the only
            // trace that survives.
         }
      }

      private void executePrivate( )
      {
         // GXt_char1 is a scratch variable shared by both property reads; it is seeded with the
         // target's current value and copied back after the call.
         GXt_char1 = AV10GAMRepSecAdmEmail;
         // The property name goes through context.GetMessage, so the key actually looked up is
         // whatever the message lookup returns for that text.
         new pgamretrepprop(context ).execute( AV8GAMRepId,  context.GetMessage( "GAMRepSecAdmEmail"), 0, out  GXt_char1) ;
         AV10GAMRepSecAdmEmail = GXt_char1;
         // RTrim makes an all-space address count as empty, so "   " skips this block.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GAMRepSecAdmEmail)) )
         {
            AV12GAMUsrBlockedParms = new SdtGAMUsrBlockedParmsSDT(context);
            AV12GAMUsrBlockedParms.gxTpr_Gamrepid = AV8GAMRepId;
            AV12GAMUsrBlockedParms.gxTpr_Gamusrid = AV9GAMUsrId;
            // Fills AV11GAMUsrBlocked by reference from the repository and user ids.
            new pgamlstusrblocked(context ).execute( AV12GAMUsrBlockedParms, ref  AV11GAMUsrBlocked) ;
            new pgamehusrblockedadminemail(context ).execute(  AV11GAMUsrBlocked,  AV10GAMRepSecAdmEmail) ;
         }
         GXt_int2 = AV17Anonymous;
         new pgamretansusrid(context ).execute( AV8GAMRepId, out  GXt_int2) ;
         AV17Anonymous = GXt_int2;
         // When the first block was skipped, AV11GAMUsrBlocked is still the fresh object from
         // initialize, and this comparison uses its session user id as it stands.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMUsrEMail)) && ( AV11GAMUsrBlocked.gxTpr_Gamusrsesusrid == AV17Anonymous ) )
         {
            GXt_char1 = AV16GAMRepPropVal;
            new pgamretrepprop(context ).execute( AV8GAMRepId,  context.GetMessage( "GAMRepTimeToUnblock"), 0, out  GXt_char1) ;
            AV16GAMRepPropVal = GXt_char1;
            // Val parses with "." as the decimal separator, and the cast to long drops any
            // fraction, so "30.5" becomes 30.
            AV15GAMRepTimeToUnblock = (long)(NumberUtil.Val( AV16GAMRepPropVal, "."));
            new pgamehusrblockedemail(context ).execute(  AV8GAMRepId,  AV9GAMUsrId,  AV13GAMUsrEMail,  AV14GAMUsrFroLngId,  AV15GAMRepTimeToUnblock) ;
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
         AV10GAMRepSecAdmEmail = "";
         // Creates both structured variables up front, so the code above reads an object even when
         // the first block does not run.
         AV12GAMUsrBlockedParms = new SdtGAMUsrBlockedParmsSDT(context);
         AV11GAMUsrBlocked = new SdtGAMUsrBlockedSDT(context);
         AV16GAMRepPropVal = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private int AV8GAMRepId ;
      private long AV9GAMUsrId ;
      private long AV17Anonymous ;
      private long GXt_int2 ;
      private long AV15GAMRepTimeToUnblock ;
      private string AV13GAMUsrEMail ;
      private string AV14GAMUsrFroLngId ;
      private string GXt_char1 ;
      private string AV10GAMRepSecAdmEmail ;
      private string AV16GAMRepPropVal ;
      private SdtGAMUsrBlockedSDT AV11GAMUsrBlocked ;
      private SdtGAMUsrBlockedParmsSDT AV12GAMUsrBlockedParms ;
   }

}
