// Stand-in for the runtime's XML writer, written from its callers: builds the body of
// an HTTP request (OpenRequest) and hands it to the client on Close.
using System.Text;
using GeneXus.Http.Client;

namespace GeneXus.XML
{
   public class GXXMLWriter
   {
      readonly StringBuilder text = new StringBuilder();
      GxHttpClient request;

      public GXXMLWriter(string baseDirectory) { }

      public short OpenRequest(GxHttpClient client)
      {
         request = client;
         text.Clear();
         return 0;
      }

      public short WriteRawText(string value)
      {
         text.Append(value);
         return 0;
      }

      /// <summary>&lt;name&gt;value&lt;/name&gt;, the value escaped.</summary>
      public short WriteElement(string name, string value)
      {
         text.Append('<').Append(name).Append('>').Append(Escape(value)).Append("</").Append(name).Append('>');
         return 0;
      }

      public short Close()
      {
         if (request != null)
            request.AddString(text.ToString());
         request = null;
         text.Clear();
         return 0;
      }

      static string Escape(string value)
      {
         return (value ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
      }
   }
}
