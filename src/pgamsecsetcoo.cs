/*
 * Writes, reads or clears one session cookie according to a mode string, using the cookie name
 * returned by the message lookup for GAMCooExtSes. In SET mode it calls pgamsecextses with mode
 * RET on two ref objects, then reads the user id from one and the external key from the other. It
 * joins the trimmed additional parameter values, that user id and that key into the cookie value
 * and writes it with path /. GET copies the cookie value into the parameter object's cookie
 * session property, DLT writes an empty value, and any other mode only runs cleanup.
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
   public class pgamsecsetcoo : GXProcedure
   {
      public pgamsecsetcoo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgamsecsetcoo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_GAMCookieMode ,
                           ref SdtGAMSecParSDT aP1_GAMSecPar )
      {
         // AV8GAMSecPar holds the caller's object and is handed back through the ref parameter
         // after executePrivate, which is how GET mode returns the cookie value.
         this.AV16GAMCookieMode = aP0_GAMCookieMode;
         this.AV8GAMSecPar = aP1_GAMSecPar;
         initialize();
         executePrivate();
         aP1_GAMSecPar=this.AV8GAMSecPar;
      }

      /// <summary>
      /// Runs against a new parameter object and returns it, so the caller sees the cookie session
      /// value that GET mode stores there.
      /// </summary>
      public SdtGAMSecParSDT executeUdp( String aP0_GAMCookieMode )
      {
         aP1_GAMSecPar = new SdtGAMSecParSDT(context);
         execute(aP0_GAMCookieMode, ref aP1_GAMSecPar);
         return AV8GAMSecPar ;
      }

      public void executeSubmit( String aP0_GAMCookieMode ,
                                 ref SdtGAMSecParSDT aP1_GAMSecPar )
      {
         pgamsecsetcoo objpgamsecsetcoo;
         objpgamsecsetcoo = new pgamsecsetcoo();
         objpgamsecsetcoo.AV16GAMCookieMode = aP0_GAMCookieMode;
         objpgamsecsetcoo.AV8GAMSecPar = aP1_GAMSecPar;
         objpgamsecsetcoo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpgamsecsetcoo.executePrivateCatch) );
         aP1_GAMSecPar=objpgamsecsetcoo.AV8GAMSecPar;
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
         AV13GAMCooExtSes = (String)(context.GetMessage( "GAMCooExtSes"));
         AV11UserExtSesKey = "";
         // The mode is matched exactly against SET, GET and DLT through StrCmp returning 0.
         if ( StringUtil.StrCmp(AV16GAMCookieMode, "SET") == 0 )
         {
            AV9GAMSecExtSesPar.gxTpr_Gamsecextsesmode = "RET";
            new pgamsecextses(context ).execute( ref  AV10GAMSecSes, ref  AV9GAMSecExtSesPar) ;
            AV20GXV1 = 1;
            // Item is read with a 1-based index, running from 1 to Count.
            while ( AV20GXV1 <= AV8GAMSecPar.gxTpr_Gamusraddpar.Count )
            {
               AV12GAMUsrAddPar = ((SdtGAMUsrPwdValAddParSDT)AV8GAMSecPar.gxTpr_Gamusraddpar.Item(AV20GXV1));
               AV11UserExtSesKey = AV11UserExtSesKey + StringUtil.Trim( AV12GAMUsrAddPar.gxTpr_Gamaddparvalue) + context.GetMessage( ";");
               AV20GXV1 = (int)(AV20GXV1+1);
            }
            // Each part is followed by the separator from the ';' message: with values A and B,
            // user id 15 and key K, the cookie holds A;B;15;K when that message returns ';'
            // itself.
            AV11UserExtSesKey = AV11UserExtSesKey + StringUtil.Trim( StringUtil.Str( (decimal)(AV10GAMSecSes.gxTpr_Gamusrid), 10, 0)) + context.GetMessage( ";");
            AV11UserExtSesKey += StringUtil.Trim( AV9GAMSecExtSesPar.gxTpr_Gamsecextkey);
            AV14OK = context.SetCookie( AV13GAMCooExtSes, AV11UserExtSesKey, context.GetMessage( "/"), DateTime.MinValue, "", (short)(0));
         }
         else if ( StringUtil.StrCmp(AV16GAMCookieMode, "GET") == 0 )
         {
            AV17GAMSecCookieSession = context.GetCookie( AV13GAMCooExtSes);
            AV8GAMSecPar.gxTpr_Gamseccookiesession = AV17GAMSecCookieSession;
         }
         else if ( StringUtil.StrCmp(AV16GAMCookieMode, "DLT") == 0 )
         {
            // Clearing writes the same name and path with an empty value rather than making a
            // separate delete call.
            AV14OK = context.SetCookie( AV13GAMCooExtSes, "", context.GetMessage( "/"), DateTime.MinValue, "", (short)(0));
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
         AV13GAMCooExtSes = "";
         AV11UserExtSesKey = "";
         AV9GAMSecExtSesPar = new SdtGAMSecExtSesParSDT(context);
         AV10GAMSecSes = new SdtGAMSecSesSDT(context);
         AV12GAMUsrAddPar = new SdtGAMUsrPwdValAddParSDT(context);
         AV17GAMSecCookieSession = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV14OK ;
      private int AV20GXV1 ;
      private String AV16GAMCookieMode ;
      private String AV13GAMCooExtSes ;
      private String AV11UserExtSesKey ;
      private String AV17GAMSecCookieSession ;
      private SdtGAMSecParSDT aP1_GAMSecPar ;
      private SdtGAMSecParSDT AV8GAMSecPar ;
      private SdtGAMUsrPwdValAddParSDT AV12GAMUsrAddPar ;
      private SdtGAMSecExtSesParSDT AV9GAMSecExtSesPar ;
      private SdtGAMSecSesSDT AV10GAMSecSes ;
   }

}
