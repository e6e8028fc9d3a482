/*
 * Wraps a remote diagnostics object that lists log descriptors, pages through a log and starts
 * log-bundle generation. Each operation packs its arguments into an object array and hands that
 * array, with the operation name, to InvokeMethod. Every operation has two forms: a blocking one
 * that casts the returned object to the expected type, and an [Async] one that also passes a
 * MethodInvocationReturnHandler and returns the MethodInvocation. Nested data classes hold the
 * results, typed array wrappers sit over ArrayObject, and CreatorOptional and FormatOptional let
 * possibly-null enum values be compared with plain enum constants.
 */
using System;
using VirtualInfrastructure;
namespace Vmomi {
   public class DiagnosticManager : ManagedObject {
      [RequiresPrivilege("Global.Diagnostics")]
      public DiagnosticManager.LogDescriptorArray QueryDescriptions(
       [Optional()] HostSystem host) {
         object[] methodArgs;
         object retVal;
         methodArgs = new Object[] {
         host};
         // host is put in the array even when it is null, so InvokeMethod always receives a
         // one-element array for this operation.
         retVal = InvokeMethod("QueryDescriptions", methodArgs);
         // A null result passes the cast as null, and any other type throws InvalidCastException.
         return (DiagnosticManager.LogDescriptorArray)retVal;
      }

      [RequiresPrivilege("Global.Diagnostics")]
      [Async()]
      public MethodInvocation QueryDescriptions(
       [Optional()] HostSystem host,
       MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         host};
         // This overload builds the same array as the blocking one, but it passes h first and
         // returns the MethodInvocation instead of the descriptors.
         return InvokeMethod(h, "QueryDescriptions", methodArgs);
      }


      [RequiresPrivilege("Global.Diagnostics")]
      public DiagnosticManager.LogHeader Browse(
       [Optional()] HostSystem host,string key,
       [Optional()] IntOptional start,
       [Optional()] IntOptional lines) {
         object[] methodArgs;
         object retVal;
         // The arguments stay in declaration order: host, key, start, lines. The optional ones
         // keep their slots even when they are null, so the array always has four elements.
         methodArgs = new Object[] {
         host,key,
         start,
         lines};
         retVal = InvokeMethod("Browse", methodArgs);
         return (DiagnosticManager.LogHeader)retVal;
      }

      [Async()]
      [RequiresPrivilege("Global.Diagnostics")]
      public MethodInvocation Browse(
       [Optional()] HostSystem host,string key,
       [Optional()] IntOptional start,
       [Optional()] IntOptional lines,
       MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         host,key,
         start,
         lines};
         return InvokeMethod(h, "Browse", methodArgs);
      }


      [RequiresPrivilege("Global.Diagnostics")]
      public Task GenerateLogBundles(bool includeDefault,
       [Optional()] HostSystemArray host) {
         object[] methodArgs;
         object retVal;
         methodArgs = new Object[] {
         includeDefault,host};
         retVal = InvokeMethod("GenerateLogBundles", methodArgs);
         // The call yields a Task object, not BundleInfo data, and anything else coming back fails
         // the cast.
         return (Task)retVal;
      }

      [Async()]
      [RequiresPrivilege("Global.Diagnostics")]
      public MethodInvocation GenerateLogBundles(bool includeDefault,
       [Optional()] HostSystemArray host,
       MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         includeDefault,host};
         return InvokeMethod(h, "GenerateLogBundles", methodArgs);
      }

      /// <summary>
      /// Because the constructor is internal, code outside this assembly cannot create a
      /// DiagnosticManager with new.
      /// </summary>
      internal DiagnosticManager() { }


      public class LogDescriptor : DynamicData {
         /// <summary>
         /// The new modifier hides the inherited NewInstance so callers get a LogDescriptor
         /// directly: DataObject.New builds an instance from the type, and the result is cast back.
         /// </summary>
         public static new LogDescriptor NewInstance() {
                return (LogDescriptor)DataObject.New(typeof(LogDescriptor));
         }

         // Easier way to compare enum values
         public enum Creator { Vpxd, Vpxa, Hostd, Serverd, Install, VpxClient };
         /// <summary>
         /// Wraps a Creator in an OptionalValue so that an absent value can be null, and the
         /// implicit conversions let Creator and CreatorOptional stand in for each other.
         /// </summary>
         public class CreatorOptional : OptionalValue {
            public static implicit operator LogDescriptor.Creator(
            LogDescriptor.CreatorOptional obj) {
               // mValue is read from obj, so converting a null CreatorOptional throws
               // NullReferenceException.
               return (LogDescriptor.Creator)obj.mValue;
            }

            public static implicit operator LogDescriptor.CreatorOptional(
            LogDescriptor.Creator val) {
               return new LogDescriptor.CreatorOptional(val);
            }

            public static bool operator == (LogDescriptor.CreatorOptional obj, LogDescriptor.Creator val) {
               // Here obj == null compares references, because null cannot convert to the Creator
               // enum for this overload. With a null wrapper the operator returns false for every
               // value, and != then returns true, so an unset option never equals any Creator.
               if (obj == null)
                  return false;
               return Object.Equals(obj.mValue, val);
            }

            public static bool operator != (LogDescriptor.CreatorOptional obj, LogDescriptor.Creator val) {
               return !(obj == val);
            }

            public override bool Equals (Object other) {
               // Compares the wrapped enum directly with the argument, so a wrapper holding Hostd
               // gives true for Equals(Creator.Hostd). GetHashCode hashes the same mValue.
               return Object.Equals(mValue, other);
            }

            public override int GetHashCode () {
               return mValue.GetHashCode();
            }

            // For serializer.
            internal CreatorOptional() { }

            /// <summary>
            /// The constructor is private, so outside code gets a wrapper only through the implicit
            /// conversion from Creator.
            /// </summary>
            private CreatorOptional(Creator val) : base(val) { }
         }

         // Easier way to compare enum values
         public enum Format { Plain };
         /// <summary>
         /// Mirrors CreatorOptional for Format, whose only value is Plain, with the same behaviour
         /// for null conversion and comparison.
         /// </summary>
         public class FormatOptional : OptionalValue {
            public static implicit operator LogDescriptor.Format(
            LogDescriptor.FormatOptional obj) {
               return (LogDescriptor.Format)obj.mValue;
            }

            public static implicit operator LogDescriptor.FormatOptional(
            LogDescriptor.Format val) {
               return new LogDescriptor.FormatOptional(val);
            }

            public static bool operator == (LogDescriptor.FormatOptional obj, LogDescriptor.Format val) {
               if (obj == null)
                  return false;
               return Object.Equals(obj.mValue, val);
            }

            public static bool operator != (LogDescriptor.FormatOptional obj, LogDescriptor.Format val) {
               return !(obj == val);
            }

            public override bool Equals (Object other) {
               return Object.Equals(mValue, other);
            }

            public override int GetHashCode () {
               return mValue.GetHashCode();
            }

            // For serializer.
            internal FormatOptional() { }

            private FormatOptional(Format val) : base(val) { }
         }

         /// <summary>
         /// Each descriptor property is a plain get/set over a protected field. Its FilteredAs name
         /// is the property name in lowerCamelCase without any trailing underscore, so Key is
         /// tagged key.
         /// </summary>
         [FilteredAs("key")]
         public string Key {
            get {
               return mKey;
            }
            set {
               mKey = value;
            }
         }

         protected string mKey = "";

         [FilteredAs("fileName")]
         public string FileName {
            get {
               return mFileName;
            }
            set {
               mFileName = value;
            }
         }

         protected string mFileName = "";

         /// <summary>
         /// Holds a string rather than a Creator value. The trailing underscore keeps the name
         /// apart from the nested Creator enum, because C# does not let a member share its name
         /// with a nested type of the same class.
         /// </summary>
         [FilteredAs("creator")]
         public string Creator_
         {
            get {
               return mCreator_;
            }
            set {
               mCreator_ = value;
            }
         }

         protected string mCreator_ = "";

         [FilteredAs("format")]
         public string Format_
         {
            get {
               return mFormat_;
            }
            set {
               mFormat_ = value;
            }
         }

         protected string mFormat_ = "";

         [FilteredAs("mimeType")]
         public string MimeType {
            get {
               return mMimeType;
            }
            set {
               mMimeType = value;
            }
         }

         protected string mMimeType = "";

         [FilteredAs("info")]
         public Description Info {
            get {
               return mInfo;
            }
            set {
               mInfo = value;
            }
         }

         protected Description mInfo = null;

         /// <summary>
         /// Typed view of an ArrayObject that holds Creator values. The indexer hides the base
         /// indexer and casts each element it reads; FormatArray below does the same for Format.
         /// </summary>
         public class CreatorArray : ArrayObject {
            public new Creator this [int index] {
               get {
                  return (Creator)GetElement(index);
               }
            }

            public void Append(Creator item) {
               // The cast to object makes the call bind to the base Append. Without it,
               // Append(item) would bind to this Append(Creator) and recurse forever; Remove
               // relies on the same cast.
               Append((object)item);
            }

            public void Remove(Creator item) {
               Remove((object)item);
            }
         }

         public class FormatArray : ArrayObject {
            public new Format this [int index] {
               get {
                  return (Format)GetElement(index);
               }
            }

            public void Append(Format item) {
               Append((object)item);
            }

            public void Remove(Format item) {
               Remove((object)item);
            }
         }
      }

       /// <summary>
       /// Calls base.Append and base.Remove explicitly so that they never bind back to these typed
       /// overloads.
       /// </summary>
       public class LogDescriptorArray : ArrayObject {
         public new LogDescriptor this [int index] {
            get {
                   return (LogDescriptor)GetElement(index);
            }
         }

         public void Append(LogDescriptor item) {
            base.Append(item);
         }

         public void Remove(LogDescriptor item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// The result type of Browse: LineStart and LineEnd integers plus an optional LineText string
      /// array.
      /// </summary>
      public class LogHeader : DynamicData {
         public static new LogHeader NewInstance() {
                return (LogHeader)DataObject.New(typeof(LogHeader));
         }

         [FilteredAs("lineStart")]
         public int LineStart {
            get {
               return mLineStart;
            }
            set {
               mLineStart = value;
            }
         }

         /// <summary>
         /// LineStart and LineEnd start at -1, so a header whose fields were never assigned reads
         /// -1 rather than 0.
         /// </summary>
         protected int mLineStart = -1;

         [FilteredAs("lineEnd")]
         public int LineEnd {
            get {
               return mLineEnd;
            }
            set {
               mLineEnd = value;
            }
         }

         protected int mLineEnd = -1;

         /// <summary>
         /// LineText is the only header property marked Optional, and it defaults to null, so
         /// readers must handle a header that has no text array.
         /// </summary>
         [FilteredAs("lineText")]
         [Optional()]
         public StringArray LineText {
            get {
               return mLineText;
            }
            set {
               mLineText = value;
            }
         }

         protected StringArray mLineText = null;
      }

       public class LogHeaderArray : ArrayObject {
         public new LogHeader this [int index] {
            get {
                   return (LogHeader)GetElement(index);
            }
         }

         public void Append(LogHeader item) {
            base.Append(item);
         }

         public void Remove(LogHeader item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// Pairs an optional HostSystem, null by default, with a Url string that starts empty.
      /// </summary>
      public class BundleInfo : DynamicData {
         public static new BundleInfo NewInstance() {
                return (BundleInfo)DataObject.New(typeof(BundleInfo));
         }

         [Optional()]
         [FilteredAs("system")]
         public HostSystem System {
            get {
               return mSystem;
            }
            set {
               mSystem = value;
            }
         }

         protected HostSystem mSystem = null;

         [FilteredAs("url")]
         public string Url {
            get {
               return mUrl;
            }
            set {
               mUrl = value;
            }
         }

         protected string mUrl = "";
      }

       public class BundleInfoArray : ArrayObject {
         public new BundleInfo this [int index] {
            get {
                   return (BundleInfo)GetElement(index);
            }
         }

         public void Append(BundleInfo item) {
            base.Append(item);
         }

         public void Remove(BundleInfo item) {
            base.Remove(item);
         }
      }
   }
   /// <summary>
   /// Typed list of DiagnosticManager references over ArrayObject. Its indexer casts each element
   /// on read, as the nested arrays do.
   /// </summary>
   public class DiagnosticManagerArray : ArrayObject {
      public new DiagnosticManager this [int index] {
         get {
                return (DiagnosticManager)GetElement(index);
         }
      }

      public void Append(DiagnosticManager item) {
         base.Append(item);
      }

      public void Remove(DiagnosticManager item) {
         base.Remove(item);
      }
   }
}
