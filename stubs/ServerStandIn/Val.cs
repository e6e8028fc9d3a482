// Stands in for the management server: the values it keeps and sends (primitives, object
// references, data objects, arrays) and their spelling in the XML documents of the wire.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace ServerStandIn
{
   /// <summary>
   /// One value. A value is never changed once built; SetPath returns a changed copy, so a filter
   /// may keep the values it reported last.
   /// </summary>
   public class Val
   {
      public string Type;                                   // wire type name (null: not known)
      public string Text;                                   // primitive or enum text
      public string Moid;                                   // set for an object reference
      public List<KeyValuePair<string, Val>> Fields;        // set for a data object
      public List<Val> Items;                               // set for an array
      public bool Any;                                      // a primitive in an untyped slot

      public bool IsData { get { return Fields != null; } }

      public static Val Prim(string type, string text) { return new Val { Type = type, Text = text }; }
      public static Val Str(string text) { return Prim("string", text); }
      public static Val Bool(bool b) { return Prim("boolean", b ? "true" : "false"); }
      public static Val Int(int i) { return Prim("int", i.ToString(CultureInfo.InvariantCulture)); }
      public static Val Time(DateTime t)
      {
         return Prim("vmodl.DateTime", t.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "Z");
      }
      public static Val Mo(string type, string moid) { return new Val { Type = type, Moid = moid }; }
      public static Val Arr(string type, IEnumerable<Val> items) { return new Val { Type = type, Items = new List<Val>(items) }; }

      /// <summary>A data object from name/value pairs; null values are left out.</summary>
      public static Val Data(string type, params object[] nameValues)
      {
         Val v = new Val { Type = type, Fields = new List<KeyValuePair<string, Val>>() };
         for (int i = 0; i + 1 < nameValues.Length; i += 2)
         {
            if (nameValues[i + 1] != null)
               v.Fields.Add(new KeyValuePair<string, Val>((string)nameValues[i], (Val)nameValues[i + 1]));
         }
         return v;
      }

      /// <summary>The same value marked for an untyped slot (only primitives change).</summary>
      public static Val AnyOf(Val v)
      {
         if (v == null || v.Fields != null || v.Items != null || v.Moid != null)
            return v;
         return new Val { Type = v.Type, Text = v.Text, Any = true };
      }

      public Val Get(string field)
      {
         if (Fields != null)
         {
            foreach (KeyValuePair<string, Val> f in Fields)
               if (f.Key == field)
                  return f.Value;
         }
         return null;
      }

      public string GetText(string field)
      {
         Val v = Get(field);
         return v == null ? null : v.Text;
      }

      /// <summary>A copy of this data object with one field replaced, added or (null) removed.</summary>
      public Val With(string field, Val value)
      {
         Val copy = new Val { Type = Type, Fields = new List<KeyValuePair<string, Val>>() };
         bool done = false;
         foreach (KeyValuePair<string, Val> f in Fields)
         {
            if (f.Key != field)
               copy.Fields.Add(f);
            else if (!done && value != null)
               copy.Fields.Add(new KeyValuePair<string, Val>(field, value));
            done |= f.Key == field;
         }
         if (!done && value != null)
            copy.Fields.Add(new KeyValuePair<string, Val>(field, value));
         return copy;
      }

      #region Property paths

      // One step of a property path: a name, optionally followed by ["key"] picking an element.
      static readonly Regex PathStep = new Regex("\\G\\.?([A-Za-z_][A-Za-z0-9_]*)(?:\\[\"([^\"]*)\"\\])?");

      /// <summary>Follows a path such as summary.config.name or setting["k"].value; null if unset.</summary>
      public Val Resolve(string path)
      {
         Val v = this;
         for (int at = 0; v != null && at < path.Length; )
         {
            Match step = PathStep.Match(path, at);
            if (!step.Success || step.Length == 0)
               return null;
            v = v.Get(step.Groups[1].Value);
            if (v != null && step.Groups[2].Success)
               v = v.Element(step.Groups[2].Value);
            at += step.Length;
         }
         return v;
      }

      Val Element(string key)
      {
         if (Items != null)
         {
            foreach (Val e in Items)
               if (e.GetText("key") == key)
                  return e;
         }
         return null;
      }

      /// <summary>A copy of this data object with the value at a dotted path replaced.</summary>
      public Val SetPath(string path, Val value)
      {
         int dot = path.IndexOf('.');
         if (dot < 0)
            return With(path, value);
         string head = path.Substring(0, dot);
         return With(head, Get(head).SetPath(path.Substring(dot + 1), value));
      }

      #endregion

      #region Wire encoding

      /// <summary>The XML document the wire carries for a result, an argument or a fault.</summary>
      public static string Document(Val v)
      {
         StringBuilder sb = new StringBuilder();
         Write(sb, "ConfigRoot", AnyOf(v), null);
         return sb.ToString();
      }

      static void Write(StringBuilder sb, string tag, Val v, string attr)
      {
         sb.Append('<').Append(tag).Append(attr).Append('>');
         if (v.Moid != null)
            sb.Append("<_type>").Append(Esc(v.Type)).Append("</_type><moid>").Append(Esc(v.Moid)).Append("</moid>");
         else if (v.Items != null)
         {
            sb.Append("<_length>").Append(v.Items.Count).Append("</_length><_type>").Append(Esc(v.Type)).Append("</_type>");
            bool anyElements = v.Type == "vmodl.Any[]";
            for (int i = 0; i < v.Items.Count; i++)
               Write(sb, "e", anyElements ? AnyOf(v.Items[i]) : v.Items[i], " id=\"" + i + "\"");
         }
         else if (v.Fields != null)
         {
            if (v.Type != null)
               sb.Append("<_type>").Append(Esc(v.Type)).Append("</_type>");
            foreach (KeyValuePair<string, Val> f in v.Fields)
               Write(sb, f.Key, f.Value, null);
         }
         else if (v.Any)
            sb.Append("<_type>").Append(Esc(v.Type)).Append("</_type><_value>").Append(Esc(v.Text)).Append("</_value>");
         else
            sb.Append(Esc(v.Text));
         sb.Append("</").Append(tag).Append('>');
      }

      static string Esc(string s)
      {
         return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
      }

      /// <summary>Reads a wire XML document (an argument the client sent); null for no document.</summary>
      public static Val FromDocument(string xml)
      {
         if (string.IsNullOrEmpty(xml))
            return null;
         XmlDocument doc = new XmlDocument();
         doc.XmlResolver = null;
         doc.LoadXml(xml);
         return Decode(doc.DocumentElement);
      }

      static Val Decode(XmlElement el)
      {
         XmlElement type = el["_type"];
         string typeName = type == null ? null : type.InnerText;
         if (el["moid"] != null)
            return Mo(typeName, el["moid"].InnerText);
         if (el["_length"] != null)
         {
            List<Val> items = new List<Val>();
            foreach (XmlNode n in el.ChildNodes)
               if (n is XmlElement && n.Name == "e")
                  items.Add(Decode((XmlElement)n));
            return Arr(typeName, items);
         }
         // A primitive in an untyped slot keeps that mark, so Write sends it back with its type; a
         // primitive argument (the document's root) is a plain value.
         if (el["_value"] != null)
            return new Val { Type = typeName, Text = el["_value"].InnerText, Any = el != el.OwnerDocument.DocumentElement };
         bool hasChildren = false;
         foreach (XmlNode n in el.ChildNodes)
            hasChildren |= n is XmlElement;
         if (!hasChildren)
            return Prim(null, el.InnerText);
         Val data = Data(typeName);
         foreach (XmlNode n in el.ChildNodes)
            if (n is XmlElement && n.Name != "_type")
               data.Fields.Add(new KeyValuePair<string, Val>(n.Name, Decode((XmlElement)n)));
         return data;
      }

      #endregion

      /// <summary>
      /// Reads a value of the inventory file: mo="type" is a reference, d="type" a data object
      /// with one child per field, t="type[]" an array of e children, otherwise a primitive of
      /// type t (string when absent); any="1" marks an untyped slot.
      /// </summary>
      public static Val Load(XmlElement el)
      {
         Val v;
         if (el.HasAttribute("mo"))
            v = Mo(el.GetAttribute("mo"), el.InnerText);
         else if (el.HasAttribute("d"))
         {
            v = Data(el.GetAttribute("d"));
            foreach (XmlNode n in el.ChildNodes)
               if (n is XmlElement)
                  v.Fields.Add(new KeyValuePair<string, Val>(n.Name, Load((XmlElement)n)));
         }
         else if (el.GetAttribute("t").EndsWith("[]"))
         {
            v = Arr(el.GetAttribute("t"), new Val[0]);
            foreach (XmlNode n in el.ChildNodes)
               if (n is XmlElement)
                  v.Items.Add(Load((XmlElement)n));
         }
         else
            v = Prim(el.HasAttribute("t") ? el.GetAttribute("t") : "string", el.InnerText);
         v.Any = el.GetAttribute("any") == "1";
         return v;
      }
   }
}
