using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// The words that friendly links use as path segments of their own ("files/", "/error/",
   /// "/edit/", "/version/", "/compare/", "/auto/" in pagebuildurl, msgbuildurl and
   /// downloadbuildurl), so no area, page or catalog token may be one of them.
   /// </summary>
   public static class gxdomainfriendlyurlspecialtokens
   {
      static readonly string[] values = { "files", "error", "edit", "version", "compare", "auto" };

      public static GxSimpleCollection getValues()
      {
         GxSimpleCollection c = new GxSimpleCollection();
         foreach (string v in values)
            c.Add(v);
         return c;
      }
   }
}
