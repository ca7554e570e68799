// Stand-in for the runtime's XML reader, written from its callers: reads an HTTP answer
// or a string node by node. Read moves to the next element start (type 1) or end (type 2);
// on a start, Name is its local name and Value its own text. EOF is true once a Read finds no more
// nodes, and when nothing readable is open.
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using GeneXus.Http.Client;

namespace GeneXus.XML
{
   public class GXXMLReader
   {
      const short ElementType = 1;
      const short EndTagType = 2;

      class Node
      {
         public short Type;
         public string Name;
         public string Value;
         public XElement Element;
         public int End;
      }

      readonly List<Node> nodes = new List<Node>();
      int pos;
      short nodeType;

      public GXXMLReader(string baseDirectory)
      {
         Close();
      }

      public string Name { get; private set; }
      public string Value { get; private set; }
      public bool EOF { get; private set; }

      public short OpenResponse(GxHttpClient client)
      {
         return OpenFromString(client.ToString());
      }

      /// <summary>0, or 1 when the text is not XML (then EOF is true at once).</summary>
      public short OpenFromString(string xml)
      {
         Close();
         XDocument doc;
         try { doc = XDocument.Parse(xml ?? ""); }
         catch (XmlException) { return 1; }
         Add(doc.Root);
         EOF = false;
         return 0;
      }

      void Add(XElement e)
      {
         Node start = new Node { Type = ElementType, Name = e.Name.LocalName, Element = e,
            Value = string.Concat(e.Nodes().OfType<XText>().Select(t => t.Value)) };
         nodes.Add(start);
         foreach (XElement child in e.Elements())
            Add(child);
         start.End = nodes.Count;
         nodes.Add(new Node { Type = EndTagType, Name = e.Name.LocalName, Value = "" });
      }

      /// <summary>The type of the node reached, 0 at the end.</summary>
      public short Read()
      {
         pos++;
         if (pos >= nodes.Count)
         {
            pos = nodes.Count;
            EOF = true;
            Name = "";
            Value = "";
            nodeType = 0;
            return 0;
         }
         Node n = nodes[pos];
         Name = n.Name;
         Value = n.Value;
         nodeType = n.Type;
         return nodeType;
      }

      /// <summary>Reads on to the next node of this type and name; 0 when there is none.</summary>
      public short ReadType(int type, string name)
      {
         while (Read() != 0)
         {
            if (nodeType == type && Name == name)
               return nodeType;
         }
         return 0;
      }

      /// <summary>The XML of the element that starts here, all of it; the next Read goes past its end.</summary>
      public string ReadRawXML()
      {
         if (pos < 0 || pos >= nodes.Count || nodes[pos].Type != ElementType)
            return "";
         Node n = nodes[pos];
         pos = n.End;
         return n.Element.ToString(SaveOptions.DisableFormatting);
      }

      public short Close()
      {
         nodes.Clear();
         pos = -1;
         EOF = true;
         Name = "";
         Value = "";
         nodeType = 0;
         return 0;
      }
   }
}
