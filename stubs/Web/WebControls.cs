// Stand-in for the runtime's web form, controls and HTML writers and its message
// list, written from their callers. The HTML goes out through the context's page output.
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Utils
{
   /// <summary>The messages of a page or component; the code sets none, it only switches lists.</summary>
   public class msglist
   {
      public short DisplayMode { get; set; }
   }
}

namespace GeneXus.WebControls
{
   public class GXWebListControl
   {
      internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

      public void addItem(string value, string text, int index)
      {
         Items.Add(new KeyValuePair<string, string>(value, text));
      }
   }

   public class GXWebForm
   {
      public GXWebListControl Meta = new GXWebListControl();
      public GXWebListControl Metaequiv = new GXWebListControl();
      public GxStringCollection Jscriptsrc = new GxStringCollection();
      public string Internalname = "";
   }

   public static class GxWebStd
   {
      static string Attr(string value)
      {
         return HttpUtility.HtmlAttributeEncode(value ?? "");
      }

      public static void gx_hidden_field(IGxContext context, string name, string value)
      {
         context.WriteHtmlTextNl("<input type=\"hidden\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\"/>");
      }

      /// <summary>Opens the page and its head; the head is closed by context.CloseHtmlHeader.</summary>
      public static void gx_html_headers(IGxContext context, int level, string charset, string title, GXWebListControl meta, GXWebListControl metaequiv, string compatibility)
      {
         context.WriteHtmlTextNl("<!DOCTYPE html>");
         context.WriteHtmlTextNl("<html>");
         context.WriteHtmlTextNl("<head>");
         context.WriteHtmlTextNl("<meta http-equiv=\"X-UA-Compatible\" content=\"" + Attr(compatibility) + "\"/>");
         foreach (KeyValuePair<string, string> item in meta.Items)
            context.WriteHtmlTextNl("<meta name=\"" + Attr(item.Key) + "\" content=\"" + Attr(item.Value) + "\"/>");
         foreach (KeyValuePair<string, string> item in metaequiv.Items)
            context.WriteHtmlTextNl("<meta http-equiv=\"" + Attr(item.Key) + "\" content=\"" + Attr(item.Value) + "\"/>");
         ((GxContext)context).HtmlHeaderOpen = true;
      }

      /// <summary>A label; with format 1 its caption is HTML and is written as it is.</summary>
      public static void gx_label_ctrl(IGxContext context, string name, string caption, string link, string target, string jsonclick, string jsEvent, string style, string cls, int columnSpan, string tooltip, int visible, int enabled, short format, string helpFile)
      {
         if (visible == 0) return;
         string text = format == 1 ? caption : HttpUtility.HtmlEncode(caption ?? "");
         context.WriteHtmlText("<span id=\"" + Attr(name) + "\" class=\"" + Attr(cls) + "\" style=\"" + Attr(style) + "\">" + text + "</span>");
      }

      /// <summary>The place where the page shows its messages.</summary>
      public static void gx_msg_list(IGxContext context, string name, int displayMode, string style, string cls, string prefix, string ajax)
      {
         context.WriteHtmlTextNl("<div id=\"" + Attr(prefix + "gxErrorViewer") + "\"></div>");
      }

      /// <summary>Redirects when the code asked for it (context.wjLoc); true when it did.</summary>
      public static bool gx_redirect(IGxContext context)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim(context.wjLoc)))
            return false;
         context.Redirect(context.wjLoc);
         return true;
      }
   }
}
