/*
 * Takes the text lying between the first and the last occurrence of a key inside a parameter
 * string and, on request, cuts that whole section out of the string. executePrivate trims the
 * string, finds both positions and returns the enclosed text in NMAddParAUX. When the clean flag
 * is 1, it also rewrites NMAddPar without the section. No database is used, and cleanup only
 * closes connections for a standalone run.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
namespace com.jalnora.gxportal
{
   public class pnmret115 : GXProcedure
   {
      public pnmret115( )
	  {
		  context = new GeneXus.Application.GxContext( ) ;
		  DataStoreUtil.LoadDataStores( context);
		  IsMain = true ;
		  context.SetTheme("GXportalTheme");
	  }

      public pnmret115( IGxContext context )
	  {
		  this.context = context;
		  IsMain = false ;
	  }

      public void release( )
      {
      }

      /// <summary>
      /// Both strings are passed by reference. NMAddPar comes back trimmed, and shortened when
      /// Clean is 1. NMAddParAUX is overwritten with the extracted text or an empty string.
      /// </summary>
      public void execute( short aP0_Clean ,
                           string aP1_Key ,
                           ref string aP2_NMAddPar ,
                           ref string aP3_NMAddParAUX )
      {
         this.AV10Clean = aP0_Clean;
         this.AV8Key = aP1_Key;
         this.AV15NMAddPar = aP2_NMAddPar;
         this.AV9NMAddParAUX = aP3_NMAddParAUX;
         initialize();
         executePrivate();
         aP2_NMAddPar=this.AV15NMAddPar;
         aP3_NMAddParAUX=this.AV9NMAddParAUX;
      }

      /// <summary>
      /// Returns the extracted text, while the updated string still comes back through
      /// aP2_NMAddPar.
      /// </summary>
      public string executeUdp( short aP0_Clean ,
                                string aP1_Key ,
                                ref string aP2_NMAddPar )
      {
         this.AV10Clean = aP0_Clean;
         this.AV8Key = aP1_Key;
         this.AV15NMAddPar = aP2_NMAddPar;
         this.AV9NMAddParAUX = aP3_NMAddParAUX;
         initialize();
         executePrivate();
         aP2_NMAddPar=this.AV15NMAddPar;
         aP3_NMAddParAUX=this.AV9NMAddParAUX;
         return AV9NMAddParAUX ;
      }

      public void executeSubmit( short aP0_Clean ,
                                 string aP1_Key ,
                                 ref string aP2_NMAddPar ,
                                 ref string aP3_NMAddParAUX )
      {
         pnmret115 objpnmret115;
         objpnmret115 = new pnmret115();
         objpnmret115.AV10Clean = aP0_Clean;
         objpnmret115.AV8Key = aP1_Key;
         objpnmret115.AV15NMAddPar = aP2_NMAddPar;
         objpnmret115.AV9NMAddParAUX = aP3_NMAddParAUX;
         objpnmret115.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpnmret115.executePrivateCatch));
         aP2_NMAddPar=objpnmret115.AV15NMAddPar;
         aP3_NMAddParAUX=objpnmret115.AV9NMAddParAUX;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF",  e);
         }
      }

      private void executePrivate( )
      {
         AV15NMAddPar = StringUtil.Trim( AV15NMAddPar);
         // Only the text is upper-cased, not the key, so only a key with no lower-case letters can
         // match. Positions are 1-based, and 0 means not found.
         AV12Start = StringUtil.StringSearch( StringUtil.Upper( AV15NMAddPar), AV8Key, 1);
         // Searches backwards from the end to get the last occurrence.
         AV13End = StringUtil.StringSearchRev( StringUtil.Upper( AV15NMAddPar), AV8Key, -1);
         AV9NMAddParAUX = "";
         // When the key occurs only once, both positions are equal, so nothing is extracted and
         // NMAddParAUX stays empty.
         if ( ( AV12Start > 0 ) && ( AV13End > 0 ) && ( AV12Start != AV13End ) )
         {
            // Example: Start 3 and End 20 become 7 and 19, giving 12 characters from position 7,
            // which are positions 7 to 18.
            AV12Start = (int)(AV12Start+4);
            AV13End = (int)(AV13End-1);
            AV14Chars = (int)(AV13End-AV12Start);
            AV9NMAddParAUX = StringUtil.Substring( AV15NMAddPar, AV12Start, AV14Chars);
            // With Clean 1, the example's positions move out to 3 and 24. The text before position
            // 3 is joined with the text from position 24 on, which drops positions 3 to 23.
            if ( AV10Clean == 1 )
            {
               AV16Length = (int)(StringUtil.Len( AV15NMAddPar));
               AV12Start = (int)(AV12Start-4);
               AV13End = (int)(AV13End+5);
               AV11TextAUX = "";
               // A Start of 1 means the first match is at the very beginning, so there is no
               // prefix to keep.
               if ( AV12Start > 1 )
               {
                  AV12Start = (int)(AV12Start-1);
                  AV11TextAUX = AV11TextAUX + StringUtil.Substring( AV15NMAddPar, 1, AV12Start);
               }
               // When End lies past the string's length, the section reaches the last character
               // and no suffix is added.
               if ( AV16Length >= AV13End )
               {
                  AV11TextAUX = AV11TextAUX + StringUtil.Substring( AV15NMAddPar, AV13End, AV16Length);
               }
               AV15NMAddPar = AV11TextAUX;
            }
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

      /// <summary>
      /// Only resets the work string and the error code, since there are no cursors to set up.
      /// </summary>
      public override void initialize( )
      {
         AV11TextAUX = "";
         context.Gx_err = 0 ;
      }

      private short AV10Clean ;
      private int AV12Start ;
      private int AV13End ;
      private int AV14Chars ;
      private int AV16Length ;
      private string AV8Key ;
      private string AV15NMAddPar ;
      private string AV9NMAddParAUX ;
      private string AV11TextAUX ;
      private string aP2_NMAddPar ;
      private string aP3_NMAddParAUX ;
   }

}
