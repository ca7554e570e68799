// Stand-in for the runtime's base of the structured data types, written from its callers:
// XML and JSON writing and reading by property name. A data type's property gxTpr_Name is the element "Name".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public abstract class GxUserType
   {
      protected IGxContext context;

      protected GxUserType() { }

      protected GxUserType(IGxContext context)
      {
         this.context = context;
      }

      public string ToXml(bool includeHeader, string name, string ns)
      {
         XElement e = GxSerializer.ToElement(this, name);
         if (!string.IsNullOrEmpty(ns))
            foreach (XElement x in e.DescendantsAndSelf())
               x.Name = XName.Get(x.Name.LocalName, ns);
         return (includeHeader ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" : "") + e.ToString(SaveOptions.DisableFormatting);
      }

      public string ToXml()
      {
         return ToXml(false, GetType().Name.StartsWith("Sdt") ? GetType().Name.Substring(3) : GetType().Name, "");
      }

      /// <summary>Reads the properties back from XML; false when the text is not XML.</summary>
      public bool FromXml(string xml, string name)
      {
         XElement e;
         try { e = XElement.Parse(xml ?? ""); }
         catch (System.Xml.XmlException) { return false; }
         GxSerializer.FromElement(this, e);
         return true;
      }

      public string ToJSonString()
      {
         return GxSerializer.ToJson(this);
      }

   }

   public static class GxSerializer
   {
      internal const string Prefix = "gxTpr_";

      public static Type FindType(string fullName)
      {
         foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
         {
            Type t = a.GetType(fullName, false, true);
            if (t != null) return t;
         }
         return null;
      }

      static IEnumerable<PropertyInfo> Members(object o)
      {
         return o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.Name.StartsWith(Prefix) && p.CanRead && p.GetIndexParameters().Length == 0);
      }

      static string Text(object v)
      {
         if (v is bool) return (bool)v ? "true" : "false";
         if (v is DateTime)
         {
            DateTime d = (DateTime)v;
            return d == DateTime.MinValue ? "" : d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
         }
         return Convert.ToString(v, CultureInfo.InvariantCulture);
      }

      static object Parse(string s, Type t)
      {
         s = s ?? "";
         if (t == typeof(string)) return s;
         if (t == typeof(bool)) return s == "true" || s == "1";
         if (t == typeof(DateTime))
            return s.Length == 0 ? DateTime.MinValue : DateTime.Parse(s, CultureInfo.InvariantCulture);
         if (s.Length == 0) return Convert.ChangeType(0, t);
         return Convert.ChangeType(decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture), t, CultureInfo.InvariantCulture);
      }

      public static XElement ToElement(object o, string name)
      {
         XElement e = new XElement(name);
         foreach (PropertyInfo p in Members(o))
         {
            object v = p.GetValue(o, null);
            string member = p.Name.Substring(Prefix.Length);
            if (v is GxUserType) e.Add(ToElement(v, member));
            else if (v is IGxCollection) e.Add(CollectionElement((IGxCollection)v, member));
            else if (v != null) e.Add(new XElement(member, Text(v)));
         }
         return e;
      }

      static XElement CollectionElement(IGxCollection c, string name)
      {
         XElement e = new XElement(name);
         foreach (object item in c)
         {
            if (item is GxUserType) e.Add(ToElement(item, "Item"));
            else e.Add(new XElement("Item", Text(item)));
         }
         return e;
      }

      public static void FromElement(object o, XElement e)
      {
         foreach (PropertyInfo p in Members(o))
         {
            XElement child = e.Elements().FirstOrDefault(x => string.Equals(x.Name.LocalName, p.Name.Substring(Prefix.Length), StringComparison.OrdinalIgnoreCase));
            if (child == null) continue;
            object current = p.GetValue(o, null);
            if (typeof(GxUserType).IsAssignableFrom(p.PropertyType) || current is GxUserType)
            {
               if (current == null)
               {
                  current = Activator.CreateInstance(p.PropertyType, true);
                  if (p.CanWrite) p.SetValue(o, current, null);
               }
               FromElement(current, child);
            }
            else if (current is IGxCollection)
               ItemsFromElement((IGxCollection)current, child);
            else if (p.CanWrite)
               p.SetValue(o, Parse(child.Value, p.PropertyType), null);
         }
      }

      static void ItemsFromElement(IGxCollection c, XElement e)
      {
         c.Clear();
         foreach (XElement x in e.Elements())
         {
            if (typeof(GxUserType).IsAssignableFrom(c.ItemType))
            {
               object item = Activator.CreateInstance(c.ItemType, true);
               FromElement(item, x);
               c.Add(item);
            }
            else
               c.Add(c.ItemType == typeof(object) ? x.Value : Parse(x.Value, c.ItemType));
         }
      }

      public static string CollectionToXml(IGxCollection c, bool includeHeader, string name, string ns)
      {
         return (includeHeader ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" : "") + CollectionElement(c, name).ToString(SaveOptions.DisableFormatting);
      }

      public static void CollectionFromXml(IGxCollection c, string xml)
      {
         try { ItemsFromElement(c, XElement.Parse(xml ?? "")); }
         catch (System.Xml.XmlException) { c.Clear(); }
      }

      public static string ToJson(object o)
      {
         StringBuilder sb = new StringBuilder();
         WriteJson(sb, o);
         return sb.ToString();
      }

      static void WriteJson(StringBuilder sb, object v)
      {
         if (v is GxUserType)
         {
            sb.Append('{');
            bool first = true;
            foreach (PropertyInfo p in Members(v))
            {
               if (!first) sb.Append(',');
               first = false;
               WriteString(sb, p.Name.Substring(Prefix.Length));
               sb.Append(':');
               WriteJson(sb, p.GetValue(v, null));
            }
            sb.Append('}');
         }
         else if (v is IGxCollection)
         {
            sb.Append('[');
            bool first = true;
            foreach (object item in (IGxCollection)v)
            {
               if (!first) sb.Append(',');
               first = false;
               WriteJson(sb, item);
            }
            sb.Append(']');
         }
         else if (v == null) sb.Append("null");
         else if (v is string || v is DateTime) WriteString(sb, Text(v));
         else sb.Append(Text(v));
      }

      static void WriteString(StringBuilder sb, string s)
      {
         sb.Append('"');
         foreach (char c in s)
         {
            switch (c)
            {
               case '"': sb.Append("\\\""); break;
               case '\\': sb.Append("\\\\"); break;
               case '\n': sb.Append("\\n"); break;
               case '\r': sb.Append("\\r"); break;
               case '\t': sb.Append("\\t"); break;
               default:
                  if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                  else sb.Append(c);
                  break;
            }
         }
         sb.Append('"');
      }
   }
}
