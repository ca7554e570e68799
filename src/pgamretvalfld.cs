/*
 * Returns the field at a given 1-based position from text whose fields are split by the separator
 * that context.GetMessage gives for ";". executePrivate walks the text one character at a time,
 * counts separators and appends only the characters of the wanted field.
 */
using System;

namespace com.jalnora.gxportal {
  public class pgamretvalfld : GeneXus.Procedure.GXProcedure {
    public pgamretvalfld() {
      context = new GeneXus.Application.GxContext();

      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetTheme("GXportalTheme");
    }

    public pgamretvalfld(GeneXus.Application.IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void release() {
    }

    public void execute(string aP0_Text, short aP1_NroField, out string aP2_ValField) {
      this.AV12Text = aP0_Text;
      this.AV11NroField = aP1_NroField;
      this.AV13ValField = "" ;
      initialize();
      executePrivate();
      aP2_ValField = this.AV13ValField;
    }

    /// <summary>
    /// Does the same work as execute but returns the field as the method result.
    /// </summary>
    public string executeUdp(string aP0_Text, short aP1_NroField) {
      this.AV12Text = aP0_Text;
      this.AV11NroField = aP1_NroField;
      this.AV13ValField = "" ;
      initialize();
      executePrivate();
      aP2_ValField = this.AV13ValField;
      return AV13ValField ;
    }

    public void executeSubmit( string aP0_Text ,
                               short aP1_NroField ,
                               out string aP2_ValField )
    {
      pgamretvalfld objpgamretvalfld;
      objpgamretvalfld = new pgamretvalfld();
      objpgamretvalfld.AV12Text = aP0_Text;
      objpgamretvalfld.AV11NroField = aP1_NroField;
      objpgamretvalfld.AV13ValField = "" ;
      objpgamretvalfld.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgamretvalfld.executePrivateCatch));
      aP2_ValField=this.AV13ValField;
   }

   private void executePrivateCatch(object stateInfo)
   {
      try
      {
         executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
      }
   }

    private void executePrivate() {
      // Counters are 1-based: field 1 is the text before the first separator, and
      // StringUtil.Substring is called with positions 1 through Len.
      AV10CntField = 1;
      AV13ValField = "";
      AV9Cnt = 1;
      while ( ! ( AV9Cnt > GeneXus.Utils.StringUtil.Len( AV12Text) ) ) {
         AV8Character = GeneXus.Utils.StringUtil.Substring( AV12Text, AV9Cnt, 1);
         // Example with ';' as separator, text "a;bc;d" and field 2: 'a' is skipped, the first ';'
         // makes the count 2, 'b' and 'c' are kept, and the second ';' makes it 3, which ends the
         // scan and gives "bc".
         if ( GeneXus.Utils.StringUtil.StrCmp(AV8Character, context.GetMessage( ";")) == 0 ) {
            AV10CntField = (int)(AV10CntField+1);
            // Stopping once the count passes the wanted field skips the rest of the text. A field
            // number of 0 or less, or one beyond the last field, leaves the result empty.
            if ( AV10CntField > AV11NroField ) {
               break;
            }
         }
         else
         {
            if ( AV11NroField == AV10CntField ) {
               AV13ValField = AV13ValField+AV8Character;
            }
         }
         AV9Cnt = (int)(AV9Cnt+1);
      }
      cleanup();
    }

    protected void cleanup() {
      CloseOpenCursors();
      if (IsMain) {
        context.CloseConnections();
      }
      exitApplication();
    }

    protected void CloseOpenCursors() {
    }

    public override void initialize() {
      AV8Character = "";
      context.Gx_err = 0;
    }

    private short AV11NroField ;
    private int AV10CntField ;
    private int AV9Cnt ;
    private string AV12Text ;
    private string AV13ValField ;
    private string AV8Character ;
    private string aP2_ValField ;
  }
}
