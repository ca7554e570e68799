/*
 * Returns the field at a 1-based position from a string whose fields are separated by the text
 * context.GetMessage(";") yields. executePrivate walks the text one character at a time, counting
 * separators and appending characters only while inside the requested field, and stops once it has
 * passed that field. execute hands all three values back by reference, executeUdp returns the
 * field directly, and executeSubmit queues the search on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace com.jalnora.gxportal
{
   public class pgamretfldpos : GXProcedure
   {
      /// <summary>
      /// Owns its context, so IsMain is true and cleanup closes connections; the context
      /// constructor below shares the caller's instead.
      /// </summary>
      public pgamretfldpos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GXportalTheme");
      }

      public pgamretfldpos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public  void execute( ref string aP0_Text ,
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
         pgamretfldpos objpgamretfldpos;
         objpgamretfldpos = new pgamretfldpos();
         objpgamretfldpos.AV12Text = aP0_Text;
         objpgamretfldpos.AV11NroField = aP1_NroField;
         objpgamretfldpos.AV13ValField = aP2_ValField;
         objpgamretfldpos.initialize();
         // The search runs on a pool thread, and the values copied back here come from the
         // queued instance before it runs.
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpgamretfldpos.executePrivateCatch));
         aP0_Text=objpgamretfldpos.AV12Text;
         aP1_NroField=objpgamretfldpos.AV11NroField;
         aP2_ValField=objpgamretfldpos.AV13ValField;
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
         }
      }

      /// <summary>
      /// Example: Text "a;bc;d" with NroField 2: the first separator raises the count to 2, so "b"
      /// and "c" are collected; the second raises it to 3, which exceeds 2 and breaks, giving "bc".
      /// NroField 0, a negative value or a position past the last field leaves ValField empty, as
      /// does an empty field such as the middle of "a;;b".
      /// </summary>
      private void executePrivate( )
      {
         AV9CntField = 1;
         // Cleared at the start of every run, so the result holds only characters found in this
         // search.
         AV13ValField = "" ;
         AV10Cnt = 1;
         // Positions run from 1 to the text length, matching the 1-based StringUtil.Substring.
         while ( AV10Cnt <= StringUtil.Len( AV12Text) )
         {
            AV8Character = StringUtil.Substring( AV12Text, AV10Cnt, 1);
            if ( StringUtil.StrCmp(AV8Character, context.GetMessage( ";")) == 0 )
            {
               AV9CntField = (int)(AV9CntField+1);
               // Breaking here skips the rest of the text once the wanted field has ended.
               if ( AV9CntField > AV11NroField )
               {
                  break;
               }
            }
            else
            {
               if ( AV11NroField == AV9CntField )
               {
                  AV13ValField += AV8Character;
               }
            }
            AV10Cnt = (int)(AV10Cnt+1);
         }
         cleanup();
      }

      /// <summary>
      /// No data store is used, so cleanup only closes connections when this instance owns its
      /// context.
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

      public override void initialize( )
      {
         AV8Character = "" ;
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
