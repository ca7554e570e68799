/*
 * Turns free text into a lowercase URL token. Punctuation is dropped, and an all-digit text gets a
 * "page-" prefix. Whitespace, slashes and dots become single dashes, and accents are stripped by
 * Unicode decomposition. If the result equals a special token from
 * gxdomainfriendlyurlspecialtokens, ignoring case, a dash and a random number are appended.
 * execute and executeUdp convert synchronously, while executeSubmit queues the work on a
 * thread-pool instance with its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
namespace com.jalnora.gxportal
{
	public class friendlyurlconverttexttovalidtoken : GXProcedure
	{
      /// <summary>
      /// Standalone use creates and owns a new context, so cleanup closes its connections.
      /// </summary>
      public friendlyurlconverttexttovalidtoken( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      /// <summary>
      /// When called from another procedure, the caller's context is shared and cleanup leaves its
      /// connections open.
      /// </summary>
      public friendlyurlconverttexttovalidtoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Description ,
                           out string aP1_Token )
      {
         this.AV8Description = aP0_Description;
         this.AV9Token = "" ;
         initialize();
         executePrivate();
         aP1_Token=this.AV9Token;
      }

      public string executeUdp( string aP0_Description )
      {
         this.AV8Description = aP0_Description;
         this.AV9Token = "" ;
         initialize();
         executePrivate();
         aP1_Token=this.AV9Token;
         return AV9Token ;
      }

      public void executeSubmit( string aP0_Description ,
                                 out string aP1_Token )
      {
         friendlyurlconverttexttovalidtoken objfriendlyurlconverttexttovalidtoken;
         objfriendlyurlconverttexttovalidtoken = new friendlyurlconverttexttovalidtoken();
         objfriendlyurlconverttexttovalidtoken.AV8Description = aP0_Description;
         objfriendlyurlconverttexttovalidtoken.AV9Token = "" ;
         objfriendlyurlconverttexttovalidtoken.initialize();
         // Returns without waiting; a failure in the worker is only written to the event log.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objfriendlyurlconverttexttovalidtoken.executePrivateCatch));
         aP1_Token=this.AV9Token;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         // Example: "Hello, World. 2024?" loses the comma and the question mark, giving "Hello
         // World. 2024".
         AV9Token = GxRegex.Replace(AV8Description, "[\\?:#;,]", "");
         // Only an all-digit result is prefixed: "123" becomes "page-123", but "123a" stays as it
         // is.
         if ( GxRegex.IsMatch(AV9Token,"^\\d+$") )
         {
            AV9Token = StringUtil.Format( "page-%1", AV9Token, "", "", "", "", "", "", "", "");
         }
         // The example becomes "Hello-World--2024", then is collapsed to "Hello-World-2024" and
         // lowercased to "hello-world-2024".
         AV9Token = GxRegex.Replace(AV9Token, "[\\s\\/\\.]", "-");
         AV9Token = GxRegex.Replace(AV9Token, "-{2,}", "-");
         // Removes one trailing dash, as long as at least one character comes before it.
         AV9Token = GxRegex.Replace(AV9Token, "^(.+)-$", "$1");
         AV9Token = StringUtil.Lower( AV9Token);
         AV11ValidCharacters = "[^a-zA-Z0-9_-]";
         string newValue;
         // FormD splits an accented letter into its base letter and a combining mark, so the
         // filter keeps the base: "café" ends as "cafe".
         newValue = AV9Token.Normalize(System.Text.NormalizationForm.FormD);
         System.Text.RegularExpressions.Regex pattern;
         pattern = new System.Text.RegularExpressions.Regex(AV11ValidCharacters);
         string resultValue;
         resultValue = pattern.Replace(newValue, "");
         AV9Token = resultValue;
         AV15GXV2 = 1;
         AV14GXV1 = gxdomainfriendlyurlspecialtokens.getValues();
         while ( AV15GXV2 <= AV14GXV1.Count )
         {
            AV10SpecialToken = AV14GXV1.GetString(AV15GXV2);
            // The special token is placed inside ^(?i:...)$, so it must match the whole token,
            // ignoring case.
            if ( GxRegex.IsMatch(AV9Token,StringUtil.Format( "^(?i:%1)$", AV10SpecialToken, "", "", "", "", "", "", "", "")) )
            {
               // Appends the random value times 1000, truncated: 0.4237 turns "abc" into
               // "abc-423". The first match ends the loop.
               AV9Token = StringUtil.Format( "%1-%2", AV9Token, StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( (decimal)(NumberUtil.Random( )*1000), 0), 10, 0)), "", "", "", "", "", "", "");
               break;
            }
            AV15GXV2 = (int)(AV15GXV2+1);
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11ValidCharacters = "";
         AV14GXV1 = new GxSimpleCollection();
         AV10SpecialToken = "";
         context.Gx_err = 0;
      }

      private int AV15GXV2 ;
      private string AV8Description ;
      private string AV9Token ;
      private string AV11ValidCharacters ;
      private string AV10SpecialToken ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV14GXV1 ;
      private string aP1_Token ;
   }

}
