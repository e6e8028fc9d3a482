/*
 * Builds typed property-path objects that mirror the Vmomi.Core PropertyCollector type and its
 * nested data types, so callers can name a member by chaining C# properties instead of writing
 * path strings. Each class offers a static PropertyPath root seeded with its mirrored Type and an
 * empty path. From there every instance getter returns a fresh node whose path is the current
 * _Path, then the _Resolver text, then the member's wire name. Getters return a typed node where
 * deeper members are modelled here and a plain PropertyPath otherwise. The two array classes index
 * by a live object and append QK(key) in place of a resolver and name.
 */
using System;
using VirtualInfrastructure;
namespace VmomiSupport.MetaTypes.Vmomi.Core {
   /// <summary>
   /// Root node for the collector itself; like Filter and the two array classes it derives from
   /// PropertyContainer, while the data-object nodes below derive from DynamicData.
   /// </summary>
   public class PropertyCollector : PropertyContainer {
      /// <summary>
      /// Internal, so code outside the assembly must start from the static PropertyPath root or
      /// from a getter; pt receives either MirroredType or the parent's _Provider, and pp the path
      /// text built so far.
      /// </summary>
      internal PropertyCollector(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// global:: is needed because inside this namespace the name Vmomi binds to
      /// VmomiSupport.MetaTypes.Vmomi first. Nested classes can read this private field, so each
      /// one declares its own MirroredType to hide it; removing one would make that class's root
      /// quietly use the collector's type.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector);
      /// <summary>
      /// Returns a new root on every read, with an empty path, so a chain such as
      /// PropertyCollector.PropertyPath.Filter_ starts at the collector itself.
      /// </summary>
      public static PropertyCollector PropertyPath {
         get {
            return new PropertyCollector(MirroredType, "");
         }
      }
      /// <summary>
      /// The trailing underscore is needed because C# forbids a member with the same name as the
      /// nested Filter class; the wire name is still "filter". The result is a FilterArray, so one
      /// filter is picked by indexing it with a filter object.
      /// </summary>
      public FilterArray Filter_ {
         get {
            // Example: from the root, where _Path is empty, this yields _Resolver followed by
            // "filter"; indexing the result then appends QK(key) directly after that.
            return new FilterArray(_Provider, _Path + _Resolver + "filter");
         }
      }
      /// <summary>
      /// Each field wraps the method's name string rather than the field name; GetFilter keeps a
      /// leading capital in its string while the other four start in lowercase.
      /// </summary>
      public static MethodName CreateFilter = new MethodName("createFilter");
      public static MethodName RetrieveContents = new MethodName("retrieveContents");
      public static MethodName CheckForUpdates = new MethodName("checkForUpdates");
      public static MethodName WaitForUpdates = new MethodName("waitForUpdates");
      public static MethodName CancelWaitForUpdates = new MethodName("cancelWaitForUpdates");
      public static MethodName GetFilter = new MethodName("GetFilter");
      /// <summary>
      /// Path node for a filter spec, reachable from its own root and from Filter.Spec; both of its
      /// members end the typed chain as plain PropertyPath values.
      /// </summary>
      public class FilterSpec : DynamicData {
         internal FilterSpec(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.FilterSpec);
         public static FilterSpec PropertyPath {
            get {
               return new FilterSpec(MirroredType, "");
            }
         }
         /// <summary>
         /// Inside this class PropertyPath also names the static root property, but in a type
         /// position and after new it binds to the path type, so this getter still builds a plain
         /// path. An expression such as PropertyPath.X here would bind to the property instead.
         /// </summary>
         public PropertyPath PropSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "propSet");
            }
         }
         public PropertyPath ObjectSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "objectSet");
            }
         }
      }
      /// <summary>
      /// Path node for a property spec with type, all and pathSet members; its Type getter is
      /// unrelated to System.Type, which the constructor and MirroredType still use because those
      /// are type positions.
      /// </summary>
      public class PropertySpec : DynamicData {
         internal PropertySpec(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.PropertySpec);
         public static PropertySpec PropertyPath {
            get {
               return new PropertySpec(MirroredType, "");
            }
         }
         public PropertyPath Type {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "type");
            }
         }
         public PropertyPath All {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "all");
            }
         }
         public PropertyPath PathSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "pathSet");
            }
         }
      }
      /// <summary>
      /// Path node for an object spec; Obj, Skip and SelectSet return plain PropertyPath values
      /// rather than SelectionSpec nodes.
      /// </summary>
      public class ObjectSpec : DynamicData {
         internal ObjectSpec(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.ObjectSpec);
         public static ObjectSpec PropertyPath {
            get {
               return new ObjectSpec(MirroredType, "");
            }
         }
         public PropertyPath Obj {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "obj");
            }
         }
         public PropertyPath Skip {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "skip");
            }
         }
         public PropertyPath SelectSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "selectSet");
            }
         }
      }
      /// <summary>
      /// Base node for selection specs; TraversalSpec derives from it, so a TraversalSpec node also
      /// exposes Name.
      /// </summary>
      public class SelectionSpec : DynamicData {
         internal SelectionSpec(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.SelectionSpec);
         public static SelectionSpec PropertyPath {
            get {
               return new SelectionSpec(MirroredType, "");
            }
         }
         public PropertyPath Name {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "name");
            }
         }
      }
      /// <summary>
      /// Adds type, path, skip and selectSet to the inherited Name, each appended the same way as
      /// in the base.
      /// </summary>
      public class TraversalSpec : SelectionSpec {
         internal TraversalSpec(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.TraversalSpec);
         /// <summary>
         /// new hides SelectionSpec.PropertyPath so this root is a TraversalSpec seeded with its
         /// own mirrored type; reading SelectionSpec.PropertyPath still yields the base root.
         /// </summary>
         public static new TraversalSpec PropertyPath {
            get {
               return new TraversalSpec(MirroredType, "");
            }
         }
         public PropertyPath Type {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "type");
            }
         }
         public PropertyPath Path {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "path");
            }
         }
         public PropertyPath Skip {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "skip");
            }
         }
         public PropertyPath SelectSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "selectSet");
            }
         }
      }
      /// <summary>
      /// Path node for one filter, reached by indexing Filter_, through FilterUpdate.Filter, or
      /// from its own root.
      /// </summary>
      public class Filter : PropertyContainer {
         internal Filter(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.Filter);
         public static Filter PropertyPath {
            get {
               return new Filter(MirroredType, "");
            }
         }
         /// <summary>
         /// GetSpec and IsPartialUpdates keep a leading capital in their strings, unlike destroy.
         /// </summary>
         public static MethodName Destroy = new MethodName("destroy");
         public static MethodName GetSpec = new MethodName("GetSpec");
         public static MethodName IsPartialUpdates = new MethodName("IsPartialUpdates");
         /// <summary>
         /// Returns a typed FilterSpec node, so a caller can go on to PropSet or ObjectSet under
         /// this filter's spec.
         /// </summary>
         public FilterSpec Spec {
            get {
               return new FilterSpec(_Provider, _Path + _Resolver + "spec");
            }
         }
         public PropertyPath PartialUpdates {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "partialUpdates");
            }
         }
      }
      /// <summary>
      /// Collection node returned by PropertyCollector.Filter_; it has no static root or mirrored
      /// type, so it is only reached from a collector path.
      /// </summary>
      public class FilterArray : PropertyContainer {
         internal FilterArray(Type pt, string pp) : base(pt, pp) { }
         /// <summary>
         /// Selects one element by a live filter object rather than by a member name.
         /// </summary>
         public Filter this [global::Vmomi.Core.PropertyCollector.Filter key] {
            get {
               // No _Resolver is inserted here: QK(key) is appended straight to the array's path,
               // and the element keeps the array's _Provider.
               return new Filter(_Provider, _Path + QK(key));
            }
         }
      }
      /// <summary>
      /// Path node for an object content result; obj, propSet and missingSet are all plain paths.
      /// </summary>
      public class ObjectContent : DynamicData {
         internal ObjectContent(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.ObjectContent);
         public static ObjectContent PropertyPath {
            get {
               return new ObjectContent(MirroredType, "");
            }
         }
         public PropertyPath Obj {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "obj");
            }
         }
         public PropertyPath PropSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "propSet");
            }
         }
         public PropertyPath MissingSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "missingSet");
            }
         }
      }
      /// <summary>
      /// Path node for an update set; filterSet stays a plain path, so FilterUpdate members are
      /// reached from FilterUpdate's own root rather than from here.
      /// </summary>
      public class UpdateSet : DynamicData {
         internal UpdateSet(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.UpdateSet);
         public static UpdateSet PropertyPath {
            get {
               return new UpdateSet(MirroredType, "");
            }
         }
         public PropertyPath Version {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "version");
            }
         }
         public PropertyPath FilterSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "filterSet");
            }
         }
      }
      public class FilterUpdate : DynamicData {
         internal FilterUpdate(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.FilterUpdate);
         public static FilterUpdate PropertyPath {
            get {
               return new FilterUpdate(MirroredType, "");
            }
         }
         /// <summary>
         /// The property may share the nested class's name here because Filter is not declared
         /// inside FilterUpdate; in the type and new positions Filter still binds to the class, so
         /// this builds a typed Filter node for "filter".
         /// </summary>
         public Filter Filter {
            get {
               return new Filter(_Provider, _Path + _Resolver + "filter");
            }
         }
         public PropertyPath ObjectSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "objectSet");
            }
         }
         public PropertyPath MissingSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "missingSet");
            }
         }
      }
      public class ObjectUpdate : DynamicData {
         internal ObjectUpdate(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.ObjectUpdate);
         public static ObjectUpdate PropertyPath {
            get {
               return new ObjectUpdate(MirroredType, "");
            }
         }
         /// <summary>
         /// Only the string "kind" reaches the path; the underscore exists only in the C# name.
         /// </summary>
         public PropertyPath Kind_ {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "kind");
            }
         }
         public PropertyPath Obj {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "obj");
            }
         }
         public PropertyPath ChangeSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "changeSet");
            }
         }
         public PropertyPath MissingSet {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "missingSet");
            }
         }
      }
      public class Change : DynamicData {
         internal Change(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.Change);
         public static Change PropertyPath {
            get {
               return new Change(MirroredType, "");
            }
         }
         public PropertyPath Name {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "name");
            }
         }
         /// <summary>
         /// As with Kind_ in ObjectUpdate, the underscore lives only in the C# name, and "op" is
         /// what is appended.
         /// </summary>
         public PropertyPath Op_ {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "op");
            }
         }
         public PropertyPath Val {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "val");
            }
         }
      }
      public class MissingProperty : DynamicData {
         internal MissingProperty(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.MissingProperty);
         public static MissingProperty PropertyPath {
            get {
               return new MissingProperty(MirroredType, "");
            }
         }
         public PropertyPath Path {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "path");
            }
         }
         /// <summary>
         /// Returns a typed MethodFault node, so the fault's own members can be reached under
         /// "fault".
         /// </summary>
         public MethodFault Fault {
            get {
               return new MethodFault(_Provider, _Path + _Resolver + "fault");
            }
         }
      }
      /// <summary>
      /// Mirrors MissingProperty, but names the missing object under obj instead of a path, with
      /// the same typed Fault getter.
      /// </summary>
      public class MissingObject : DynamicData {
         internal MissingObject(Type pt, string pp) : base(pt, pp) { }
         private static Type MirroredType = typeof(global::Vmomi.Core.PropertyCollector.MissingObject);
         public static MissingObject PropertyPath {
            get {
               return new MissingObject(MirroredType, "");
            }
         }
         public PropertyPath Obj {
            get {
               return new PropertyPath(_Provider, _Path + _Resolver + "obj");
            }
         }
         public MethodFault Fault {
            get {
               return new MethodFault(_Provider, _Path + _Resolver + "fault");
            }
         }
      }
   }
   /// <summary>
   /// Collection of collector nodes keyed by a live collector object; declared beside
   /// PropertyCollector rather than inside it, with no static root of its own.
   /// </summary>
   public class PropertyCollectorArray : PropertyContainer {
      internal PropertyCollectorArray(Type pt, string pp) : base(pt, pp) { }
      public PropertyCollector this [global::Vmomi.Core.PropertyCollector key] {
         get {
            // As in FilterArray, QK(key) is appended without a resolver, and the element keeps
            // this array's _Provider.
            return new PropertyCollector(_Provider, _Path + QK(key));
         }
      }
   }
}
