/*
 * Returns one field from a text whose fields are separated by the string context.GetMessage gives
 * for ";", with fields numbered from 1. executePrivate walks the text one character at a time,
 * counting separators in AV9CntField and appending characters to AV13ValField only while that
 * count equals the requested number AV11NroField. The scan stops at the separator that ends the
 * requested field, and AV12Text and AV11NroField are handed back unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Threading;
namespace com.jalnora.gxportal {
   public class pnwret005 : GXProcedure
   {
      public pnwret005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pnwret005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_Text ,
                           ref short aP1_NroField ,
                           ref string aP2_ValField )
      {
         this.AV12Text = aP0_Text;
         this.AV11NroField = aP1_NroField;
         this.AV13ValField = aP2_ValField;
         initialize();
         executePrivate();
         aP0_Text=this.AV12Text;
         aP1_NroField=this.AV11NroField;
         aP2_ValField=this.AV13ValField;
      }

      public string executeUdp( ref string aP0_Text ,
                                ref short aP1_NroField )
      {
         this.AV12Text = aP0_Text;
         this.AV11NroField = aP1_NroField;
         this.AV13ValField = aP2_ValField;
         initialize();
         executePrivate();
         aP0_Text=this.AV12Text;
         aP1_NroField=this.AV11NroField;
         aP2_ValField=this.AV13ValField;
         return AV13ValField ;
      }

      public void executeSubmit( ref string aP0_Text ,
                                 ref short aP1_NroField ,
                                 ref string aP2_ValField )
      {
         pnwret005 objpnwret005;
         objpnwret005 = new pnwret005();
         objpnwret005.AV12Text = aP0_Text;
         objpnwret005.AV11NroField = aP1_NroField;
         objpnwret005.AV13ValField = aP2_ValField;
         objpnwret005.initialize();
         // The copies back below read the queued instance before it runs, so callers get their own
         // values and never the queued result.
         ThreadPool.QueueUserWorkItem( objpnwret005.executePrivateCatch);
         aP0_Text=objpnwret005.AV12Text;
         aP1_NroField=objpnwret005.AV11NroField;
         aP2_ValField=objpnwret005.AV13ValField;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception exc )
         {
            GXUtil.SaveToEventLog("GXportal52Setup_HF", exc);
         }
      }

      private void executePrivate( )
      {
         // Example: text a;bc;d with field 2. The a is skipped, the first separator makes the
         // count 2, b and c are appended, and the second separator makes the count 3, which
         // exceeds 2 and ends the loop, giving bc.
         AV9CntField = 1;
         AV13ValField = "";
         AV10Cnt = 1;
         // Empty text skips the loop and returns an empty string. A field number past the last
         // field returns an empty string, and so does 0 or below, because the count starts at 1
         // and the first separator then breaks at once.
         while ( AV10Cnt <= StringUtil.Len( AV12Text) )
         {
            AV8Character = StringUtil.Substring( AV12Text, AV10Cnt, 1);
            // Two adjacent separators give an empty field between them, since no character is
            // appended while the count sits on that number.
            if ( StringUtil.StrCmp(AV8Character, context.GetMessage( ";")) == 0 )
            {
               AV9CntField = (int)(AV9CntField+1);
               if ( AV9CntField > AV11NroField )
               {
                  if (true) break;
               }
            }
            else
            {
               if ( AV11NroField == AV9CntField )
               {
                  AV13ValField = AV13ValField + AV8Character;
               }
            }
            AV10Cnt = (int)(AV10Cnt+1);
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

      /// <summary>
      /// Resets AV8Character only; AV13ValField is cleared at the start of executePrivate, so a
      /// value passed in as aP2_ValField never reaches the result.
      /// </summary>
      public override void initialize( )
      {
         AV8Character = "";
         context.Gx_err = 0;
      }

      private short AV11NroField ;
      private int AV9CntField ;
      private int AV10Cnt ;
      private string AV12Text ;
      private string AV13ValField ;
      private string AV8Character ;
      private string aP0_Text ;
      private short aP1_NroField ;
      private string aP2_ValField ;
   }

}
