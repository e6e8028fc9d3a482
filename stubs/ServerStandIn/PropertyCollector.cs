// Stands in for the management server: its property collector. Evaluates filter specs (object
// specs, traversal specs, named selection specs, property specs matched by type hierarchy) over
// the inventory and reports what changed since the last report of each filter.
using System;
using System.Collections.Generic;

namespace ServerStandIn
{
   public static class PropertyCollector
   {
      public const string TypePrefix = "vmodl.query.PropertyCollector.";
      public const string FilterType = TypePrefix + "Filter";

      static List<Val> Items(Val array) { return array == null || array.Items == null ? new List<Val>() : array.Items; }

      /// <summary>The objects a filter spec selects, in visiting order, each with the paths asked of it.</summary>
      public static List<KeyValuePair<MoObject, List<string>>> Evaluate(ServerCore core, Val spec)
      {
         Dictionary<string, Val> named = new Dictionary<string, Val>();
         CollectNamed(spec, named);
         List<MoObject> found = new List<MoObject>();
         HashSet<Tuple<MoObject, Val>> followed = new HashSet<Tuple<MoObject, Val>>();
         foreach (Val os in Items(spec.Get("objectSet")))
            Visit(core, core.Find(os.Get("obj")), os.GetText("skip") != "true", Items(os.Get("selectSet")), named, found, followed);

         List<KeyValuePair<MoObject, List<string>>> result = new List<KeyValuePair<MoObject, List<string>>>();
         foreach (MoObject mo in found)
         {
            List<string> paths = null;
            foreach (Val ps in Items(spec.Get("propSet")))
            {
               if (!core.IsA(mo.Type, ps.GetText("type")))
                  continue;
               paths = paths ?? new List<string>();
               List<Val> asked = new List<Val>(Items(ps.Get("pathSet")));
               if (ps.GetText("all") == "true")
                  foreach (KeyValuePair<string, Val> f in mo.Props.Fields)
                     asked.Add(Val.Str(f.Key));
               foreach (Val p in asked)
                  if (!paths.Contains(p.Text))
                     paths.Add(p.Text);
            }
            // Only objects whose type some property spec names are reported.
            if (paths != null)
               result.Add(new KeyValuePair<MoObject, List<string>>(mo, paths));
         }
         return result;
      }

      /// <summary>Finds every traversal spec with a name, so selection specs can refer to it.</summary>
      static void CollectNamed(Val v, Dictionary<string, Val> named)
      {
         if (v == null)
            return;
         if (v.Get("path") != null && !string.IsNullOrEmpty(v.GetText("name")))
            named[v.GetText("name")] = v;
         if (v.Fields != null)
            foreach (KeyValuePair<string, Val> f in v.Fields)
               CollectNamed(f.Value, named);
         foreach (Val e in Items(v))
            CollectNamed(e, named);
      }

      static void Visit(ServerCore core, MoObject mo, bool include, List<Val> selectSet, Dictionary<string, Val> named,
         List<MoObject> found, HashSet<Tuple<MoObject, Val>> followed)
      {
         if (mo == null)
            return;
         if (include && !found.Contains(mo))
            found.Add(mo);
         foreach (Val selection in selectSet)
         {
            Val ts = selection.Get("path") != null ? selection : null;
            if (ts == null && selection.GetText("name") != null)
               named.TryGetValue(selection.GetText("name"), out ts);
            if (ts == null || !core.IsA(mo.Type, ts.GetText("type")) || !followed.Add(Tuple.Create(mo, ts)))
               continue;
            Val targets = mo.Props.Resolve(ts.GetText("path"));
            foreach (Val target in targets == null || targets.Items != null ? Items(targets) : new List<Val> { targets })
               Visit(core, core.Find(target), ts.GetText("skip") != "true", Items(ts.Get("selectSet")), named, found, followed);
         }
      }

      /// <summary>retrieveContents: the current values of what each spec selects.</summary>
      public static Val RetrieveContents(ServerCore core, Val specSet)
      {
         List<Val> contents = new List<Val>();
         foreach (Val spec in Items(specSet))
         {
            foreach (KeyValuePair<MoObject, List<string>> entry in Evaluate(core, spec))
            {
               List<Val> props = new List<Val>();
               foreach (string path in entry.Value)
               {
                  Val v = entry.Key.Props.Resolve(path);
                  if (v != null)
                     props.Add(Val.Data("vmodl.DynamicProperty", "name", Val.Str(path), "val", Val.AnyOf(v)));
               }
               contents.Add(Val.Data(TypePrefix + "ObjectContent", "obj", entry.Key.Ref, "propSet", Val.Arr("vmodl.DynamicProperty[]", props)));
            }
         }
         return Val.Arr(TypePrefix + "ObjectContent[]", contents);
      }

      /// <summary>A filter of one session, with the values it reported last for each object.</summary>
      public class Filter
      {
         public readonly MoObject Object;
         Val mSpec;
         bool mPartialUpdates;
         Dictionary<MoObject, Dictionary<string, Val>> mReported = new Dictionary<MoObject, Dictionary<string, Val>>();

         public Filter(MoObject mo, Val spec, bool partialUpdates)
         {
            Object = mo;
            mSpec = spec;
            mPartialUpdates = partialUpdates;
         }

         public void Reset() { mReported.Clear(); }

         /// <summary>
         /// The FilterUpdate since the last call (enter, modify, leave), or null when nothing
         /// changed. A modify names each changed requested path; with partial updates it names
         /// the changed fields inside a data object instead.
         /// </summary>
         public Val Update(ServerCore core)
         {
            List<Val> objectSet = new List<Val>();
            Dictionary<MoObject, Dictionary<string, Val>> now = new Dictionary<MoObject, Dictionary<string, Val>>();
            foreach (KeyValuePair<MoObject, List<string>> entry in Evaluate(core, mSpec))
            {
               Dictionary<string, Val> old, values = new Dictionary<string, Val>();
               bool entered = !mReported.TryGetValue(entry.Key, out old);
               List<Val> changes = new List<Val>();
               foreach (string path in entry.Value)
               {
                  values[path] = entry.Key.Props.Resolve(path);
                  List<Val> found = new List<Val>();
                  Diff(path, entered ? null : old[path], values[path], mPartialUpdates && !entered, found);
                  // A change inside an array below the asked path can't be named by a nested
                  // path: the asked path is reported whole instead.
                  if (found.Exists(c => c.GetText("name").IndexOf('[', path.Length) > path.Length))
                  {
                     found.Clear();
                     Diff(path, old[path], values[path], false, found);
                  }
                  changes.AddRange(found);
               }
               now[entry.Key] = values;
               if (entered || changes.Count > 0)
                  objectSet.Add(ObjectUpdate(entered ? "enter" : "modify", entry.Key, changes));
            }
            foreach (MoObject gone in mReported.Keys)
               if (!now.ContainsKey(gone))
                  objectSet.Add(ObjectUpdate("leave", gone, new List<Val>()));
            mReported = now;
            if (objectSet.Count == 0)
               return null;
            return Val.Data(TypePrefix + "FilterUpdate", "filter", Object.Ref, "objectSet", Val.Arr(TypePrefix + "ObjectUpdate[]", objectSet));
         }

         static bool Keyed(Val array)
         {
            return array.Items != null && array.Items.TrueForAll(e => e.IsData && e.GetText("key") != null);
         }

         static Val ObjectUpdate(string kind, MoObject mo, List<Val> changes)
         {
            return Val.Data(TypePrefix + "ObjectUpdate", "kind", Val.Prim(TypePrefix + "ObjectUpdate.Kind", kind), "obj", mo.Ref,
               "changeSet", Val.Arr(TypePrefix + "Change[]", changes));
         }

         static void Diff(string name, Val old, Val now, bool partial, List<Val> changes)
         {
            if (old == null ? now == null : now != null && Val.Document(old) == Val.Document(now))
               return;
            // A field the client sent (a primitive read from the wire has no type) can't travel
            // alone as an untyped value: the data object that holds it is assigned whole.
            if (partial && old != null && now != null && old.IsData && now.IsData && old.Type == now.Type
               && !now.Fields.Exists(f => f.Value != null && f.Value.Type == null && !f.Value.IsData))
            {
               List<string> fields = new List<string>();
               foreach (KeyValuePair<string, Val> f in old.Fields)
                  fields.Add(f.Key);
               foreach (KeyValuePair<string, Val> f in now.Fields)
                  if (!fields.Contains(f.Key))
                     fields.Add(f.Key);
               foreach (string f in fields)
                  Diff(name + "." + f, old.Get(f), now.Get(f), true, changes);
               return;
            }
            // An array of keyed data objects changes element by element: name["key"] is added,
            // removed or changed.
            if (partial && old != null && now != null && Keyed(old) && Keyed(now) && old.Items.Count + now.Items.Count > 0)
            {
               foreach (Val e in old.Items)
                  if (!now.Items.Exists(n => n.GetText("key") == e.GetText("key")))
                     changes.Add(Val.Data(TypePrefix + "Change", "name", Val.Str(name + "[\"" + e.GetText("key") + "\"]"), "op", Val.Prim(TypePrefix + "Change.Op", "remove")));
               foreach (Val e in now.Items)
               {
                  Val before = old.Items.Find(o => o.GetText("key") == e.GetText("key"));
                  if (before == null)
                     changes.Add(Val.Data(TypePrefix + "Change", "name", Val.Str(name + "[\"" + e.GetText("key") + "\"]"), "op", Val.Prim(TypePrefix + "Change.Op", "add"), "val", Val.AnyOf(e)));
                  else
                     Diff(name + "[\"" + e.GetText("key") + "\"]", before, e, true, changes);
               }
               return;
            }
            changes.Add(Val.Data(TypePrefix + "Change", "name", Val.Str(name), "op", Val.Prim(TypePrefix + "Change.Op", "assign"), "val", Val.AnyOf(now)));
         }
      }
   }
}
