// Stand-in for the runtime's collections, written from their callers.
// Items are numbered from 1, as the callers number them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public interface IGxCollection : IEnumerable
   {
      int Count { get; }
      object Item(int index);
      void Add(object item);
      void Add(object item, int index);
      void Remove(int index);
      void Clear();
      string GetString(int index);
      decimal GetNumeric(int index);
      string ToXml(bool includeHeader, string name, string ns);
      void FromXml(string xml, string name);
      string ToJSonString();
      Type ItemType { get; }
   }

   [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
   public class ObjectCollectionAttribute : Attribute
   {
      public Type ItemType { get; set; }
   }

   public class GxSimpleCollection : IGxCollection
   {
      protected readonly List<object> items = new List<object>();

      public GxSimpleCollection() { }

      public virtual Type ItemType { get { return typeof(string); } }
      public int Count { get { return items.Count; } }

      public object Item(int index)
      {
         return index >= 1 && index <= items.Count ? items[index - 1] : null;
      }

      public void Add(object item) { items.Add(item); }

      /// <summary>Adds at a 1-based place; 0 adds at the end.</summary>
      public void Add(object item, int index)
      {
         if (index < 1 || index > items.Count) items.Add(item);
         else items.Insert(index - 1, item);
      }

      public void Remove(int index)
      {
         if (index >= 1 && index <= items.Count) items.RemoveAt(index - 1);
      }

      public void Clear() { items.Clear(); }

      public string GetString(int index)
      {
         object o = Item(index);
         return o == null ? "" : Convert.ToString(o, CultureInfo.InvariantCulture);
      }

      public decimal GetNumeric(int index)
      {
         object o = Item(index);
         return o == null ? 0 : o is string ? NumberUtil.Val((string)o, ".") : Convert.ToDecimal(o, CultureInfo.InvariantCulture);
      }

      public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

      public string ToXml(bool includeHeader, string name, string ns)
      {
         return GxSerializer.CollectionToXml(this, includeHeader, name, ns);
      }

      public void FromXml(string xml, string name)
      {
         GxSerializer.CollectionFromXml(this, xml);
      }

      public string ToJSonString()
      {
         return GxSerializer.ToJson(this);
      }
   }

   /// <summary>A collection of data types, named by the item type's class and namespace.</summary>
   public class GxObjectCollection : GxSimpleCollection
   {
      readonly Type itemType;

      public GxObjectCollection() { }

      public GxObjectCollection(IGxContext context, string name, string ns, string typeName, string assemblyNamespace)
      {
         itemType = GxSerializer.FindType(assemblyNamespace + "." + typeName);
      }

      public override Type ItemType { get { return itemType ?? typeof(object); } }
   }

   public class GxUnknownObjectCollection : GxSimpleCollection
   {
      public override Type ItemType { get { return typeof(object); } }
   }

   public class GxStringCollection : GxSimpleCollection
   {
      public new string Item(int index) { return GetString(index); }
   }
}
