/*
 * Splits a hex color string of the form #RRGGBB into red, green and blue integers. After trimming,
 * the text must be exactly 7 characters; the first character is skipped without being checked and
 * each following pair is parsed as hexadecimal, so #1A2B3C gives 26, 43 and 60. Any other length
 * yields three zeros, and a pair that is not valid hex makes int.Parse throw. execute returns all
 * four values, while executeUdp returns the blue value and passes the other two back through out
 * parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Cache;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace com.jalnora.gxportal {
   public class pgxpconverthexatorgb : GXProcedure
   {
      public pgxpconverthexatorgb( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgxpconverthexatorgb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref String aP0_Hexa ,
                           out int aP1_RedNum ,
                           out int aP2_GreenNum ,
                           out int aP3_BlueNum )
      {
         // The out values start at 0, so a call that skips parsing reports 0, 0, 0.
         this.AV8Hexa = aP0_Hexa;
         this.AV9RedNum = 0 ;
         this.AV10GreenNum = 0 ;
         this.AV11BlueNum = 0 ;
         initialize();
         executePrivate();
         aP0_Hexa=this.AV8Hexa;
         aP1_RedNum=this.AV9RedNum;
         aP2_GreenNum=this.AV10GreenNum;
         aP3_BlueNum=this.AV11BlueNum;
      }

      public int executeUdp( ref String aP0_Hexa ,
                             out int aP1_RedNum ,
                             out int aP2_GreenNum )
      {
         // Passes the aP3_BlueNum field as the fourth out target and returns the blue value from
         // AV11BlueNum.
         execute(ref aP0_Hexa, out aP1_RedNum, out aP2_GreenNum, out aP3_BlueNum);
         return AV11BlueNum ;
      }

      public void executeSubmit( ref String aP0_Hexa ,
                                 out int aP1_RedNum ,
                                 out int aP2_GreenNum ,
                                 out int aP3_BlueNum )
      {
         pgxpconverthexatorgb objpgxpconverthexatorgb;
         objpgxpconverthexatorgb = new pgxpconverthexatorgb();
         objpgxpconverthexatorgb.AV8Hexa = aP0_Hexa;
         objpgxpconverthexatorgb.AV9RedNum = 0 ;
         objpgxpconverthexatorgb.AV10GreenNum = 0 ;
         objpgxpconverthexatorgb.AV11BlueNum = 0 ;
         objpgxpconverthexatorgb.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpgxpconverthexatorgb.executePrivateCatch) );
         // The ref copy comes from the queued instance before it runs and the out copies from this
         // instance. A submitted call therefore returns the input string and zeros, not parsed
         // values.
         aP0_Hexa=objpgxpconverthexatorgb.AV8Hexa;
         aP1_RedNum=this.AV9RedNum;
         aP2_GreenNum=this.AV10GreenNum;
         aP3_BlueNum=this.AV11BlueNum;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate( ) ;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
         }
      }

      private void executePrivate( )
      {
         // Length is measured after trimming, so padded input such as ' #FFFFFF ' still parses.
         if ( StringUtil.Len( StringUtil.Trim( AV8Hexa)) == 7 )
         {
            // The trimmed text is kept and handed back through the ref parameter; on the other
            // branch the string is returned as given.
            AV8Hexa = StringUtil.Trim( AV8Hexa);
            // Substring positions start at 1: position 1 holds the #, and positions 2, 4 and 6
            // start the red, green and blue pairs.
            AV12RedStr = StringUtil.Substring( AV8Hexa, 2, 2);
            AV13GreenStr = StringUtil.Substring( AV8Hexa, 4, 2);
            AV14BlueStr = StringUtil.Substring( AV8Hexa, 6, 2);
            // HexNumber accepts upper and lower case digits, so each two-digit pair gives 0 to
            // 255; an invalid pair such as ZZ throws a FormatException, which execute passes to
            // its caller and the submitted path logs.
            AV9RedNum = (int)(int.Parse(AV12RedStr, System.Globalization.NumberStyles.HexNumber));
            AV10GreenNum = (int)(int.Parse(AV13GreenStr, System.Globalization.NumberStyles.HexNumber));
            AV11BlueNum = (int)(int.Parse(AV14BlueStr, System.Globalization.NumberStyles.HexNumber));
         }
         else
         {
            // A 6-character value such as 1A2B3C without the leading character falls here and
            // yields zeros.
            AV9RedNum = 0 ;
            AV10GreenNum = 0 ;
            AV11BlueNum = 0 ;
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
         AV12RedStr = "";
         AV13GreenStr = "";
         AV14BlueStr = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV11BlueNum ;
      private int AV9RedNum ;
      private int AV10GreenNum ;
      private String AV8Hexa ;
      private String AV12RedStr ;
      private String AV13GreenStr ;
      private String AV14BlueStr ;
      private String aP0_Hexa ;
      private int aP1_RedNum ;
      private int aP2_GreenNum ;
      private int aP3_BlueNum ;
   }

}
