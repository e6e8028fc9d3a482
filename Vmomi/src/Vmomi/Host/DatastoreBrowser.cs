/*
 * Exposes datastore browsing operations as typed wrappers. Each wrapper packs its arguments into
 * an object array and passes them, with an operation name, to the inherited InvokeMethod. Every
 * operation has a blocking form that casts the result and a form that takes a
 * MethodInvocationReturnHandler and returns the MethodInvocation. A search is described by a
 * SearchSpec, which holds a QueryArray of Query subclasses, a FileInfo.Details flag set, match
 * patterns and ordering flags; it goes with a datastore path to Search or SearchSubFolders, which
 * return a Task. Every nested data type is created through its own NewInstance, and every list
 * type wraps ArrayObject with a typed indexer, Append and Remove.
 */
namespace Vmomi.Host
{
   using System;
   using VirtualInfrastructure;

   /// <summary>
   /// Declares no fields of its own; every member below forwards to InvokeMethod, so any state
   /// behind these calls lives in ManagedObject.
   /// </summary>
   public class DatastoreBrowser : ManagedObject
   {
      /// <summary>
      /// Reads the property tagged datastore by invoking GetDatastore with an empty argument array.
      /// The result is cast to DatastoreArray, so a result of any other type throws
      /// InvalidCastException here rather than at the caller.
      /// </summary>
      [PropertyAccessor("datastore")]
      [Optional]
      public DatastoreArray GetDatastore()
      {
         // An empty array, not null, is passed, as in every other zero-argument call in this
         // class.
         object[] args = new object[0];
         object result = InvokeMethod("GetDatastore", args);
         return (DatastoreArray)result;
      }
      /// <summary>
      /// Same call as the blocking getter but through the handler overload. It returns the
      /// MethodInvocation and performs no cast, so whoever reads the result must treat it as
      /// DatastoreArray.
      /// </summary>
      [PropertyAccessor("datastore")]
      [Async][Optional]
      public MethodInvocation GetDatastore(MethodInvocationReturnHandler h)
      {
         object[] args = new object[0];
         return InvokeMethod(h, "GetDatastore", args);
      }
      /// <summary>
      /// Returns a QueryArray, the same list type SearchSpec.Query takes, so its elements come back
      /// typed as Query even when they are subclasses such as VmDiskQuery or FolderQuery.
      /// </summary>
      [PropertyAccessor("supportedType")]
      [Optional]
      public QueryArray GetSupportedType()
      {
         object[] args = new object[0];
         object result = InvokeMethod("GetSupportedType", args);
         return (QueryArray)result;
      }
      /// <summary>
      /// Handler form of GetSupportedType; the operation name string must stay identical to the
      /// blocking overload's, because that string alone names the call.
      /// </summary>
      [PropertyAccessor("supportedType")]
      [Async][Optional]
      public MethodInvocation GetSupportedType(MethodInvocationReturnHandler h)
      {
         object[] args = new object[0];
         return InvokeMethod(h, "GetSupportedType", args);
      }
      /// <summary>
      /// The RequiresPrivilege attribute only tags the method with Datastore.Browse; nothing in
      /// this body checks it. searchSpec is marked Optional, and even when it is null it still
      /// takes its slot, so the array always has two entries.
      /// </summary>
      [RequiresPrivilege("Datastore.Browse")]
      public Task Search(string datastorePath, [Optional]SearchSpec searchSpec)
      {
         // The array is built in parameter order, and InvokeMethod receives arguments only by
         // position, so swapping these two entries would put datastorePath where searchSpec is
         // expected.
         object[] args = new object[] {
            datastorePath,
            searchSpec
         };
         object result = InvokeMethod("Search", args);
         return (Task)result;
      }
      /// <summary>
      /// Builds the same two-element array as the blocking Search. The handler is not part of the
      /// array; it goes to the InvokeMethod overload that returns a MethodInvocation.
      /// </summary>
      [Async][RequiresPrivilege("Datastore.Browse")]
      public MethodInvocation Search(string datastorePath, [Optional]SearchSpec searchSpec, MethodInvocationReturnHandler h)
      {
         object[] args = new object[] {
            datastorePath,
            searchSpec
         };
         return InvokeMethod(h, "Search", args);
      }
      /// <summary>
      /// Same shape and same privilege tag as Search; only the operation name string differs, so
      /// the two cannot be told apart by their argument types.
      /// </summary>
      [RequiresPrivilege("Datastore.Browse")]
      public Task SearchSubFolders(string datastorePath, [Optional]SearchSpec searchSpec)
      {
         object[] args = new object[] {
            datastorePath,
            searchSpec
         };
         object result = InvokeMethod("SearchSubFolders", args);
         return (Task)result;
      }
      /// <summary>
      /// Handler form of SearchSubFolders; its argument array must match the blocking one element
      /// for element.
      /// </summary>
      [Async][RequiresPrivilege("Datastore.Browse")]
      public MethodInvocation SearchSubFolders(string datastorePath, [Optional]SearchSpec searchSpec, MethodInvocationReturnHandler h)
      {
         object[] args = new object[] {
            datastorePath,
            searchSpec
         };
         return InvokeMethod(h, "SearchSubFolders", args);
      }
      /// <summary>
      /// Tagged with Datastore.DeleteFile rather than Datastore.Browse. The InvokeMethod result is
      /// discarded, so a failure can reach the caller only as an exception thrown from
      /// InvokeMethod.
      /// </summary>
      [RequiresPrivilege("Datastore.DeleteFile")]
      public void DeleteFile(string datastorePath)
      {
         // Sizing the array to one and filling slot zero gives the same array an initializer
         // would; a null datastorePath is stored as is.
         object[] args = new object[1];
         args[0] = datastorePath;
         InvokeMethod("DeleteFile", args);
      }
      /// <summary>
      /// Unlike the blocking form, this returns the MethodInvocation, which gives the caller a
      /// handle on the call alongside the handler h.
      /// </summary>
      [Async][RequiresPrivilege("Datastore.DeleteFile")]
      public MethodInvocation DeleteFile(string datastorePath, MethodInvocationReturnHandler h)
      {
         object[] args = new object[1];
         args[0] = datastorePath;
         return InvokeMethod(h, "DeleteFile", args);
      }
      /// <summary>
      /// Internal constructor: code outside this assembly cannot create a DatastoreBrowser with
      /// new. It takes no arguments and sets nothing.
      /// </summary>
      internal DatastoreBrowser(){}
      /// <summary>
      /// Base record for one entry of a search result. Its three members are get-only, and the
      /// protected fields can be assigned only from FileInfo and its subclasses.
      /// </summary>
      public class FileInfo : DynamicData
      {
         /// <summary>
         /// The new modifier hides the inherited NewInstance so the call returns a FileInfo-typed
         /// object. New is asked for this exact type, and if it yields anything else the cast
         /// throws InvalidCastException.
         /// </summary>
         public new static DatastoreBrowser.FileInfo NewInstance()
         {
            return (DatastoreBrowser.FileInfo)New(typeof(DatastoreBrowser.FileInfo));
         }
         /// <summary>
         /// FilteredAs pairs the property with the string path; the C# name and that string are
         /// independent, so renaming one leaves the other unchanged.
         /// </summary>
         [FilteredAs("path")]
         public string Path { get { return mPath; } }
         [FilteredAs("fileSize")][Optional]
         public LongOptional FileSize { get { return mFileSize; } }
         [FilteredAs("modification")][Optional]
         public DateTimeOptional Modification { get { return mModification; } }
         /// <summary>
         /// Path starts as an empty string, so a fresh instance reads a non-null Path, while
         /// FileSize and Modification read null until assigned.
         /// </summary>
         protected string mPath = "";
         protected LongOptional mFileSize = null;
         protected DateTimeOptional mModification = null;
         /// <summary>
         /// Settable bool flags. FileSize and Modification carry the same FilteredAs names as
         /// FileInfo's two optional members, while fileType has no matching property on FileInfo.
         /// </summary>
         public class Details : DynamicData
         {
            public new static DatastoreBrowser.FileInfo.Details NewInstance()
            {
               return (DatastoreBrowser.FileInfo.Details)New(typeof(DatastoreBrowser.FileInfo.Details));
            }
            [FilteredAs("fileType")]
            public bool FileType { get { return mFileType; } set { mFileType = value; } }
            [FilteredAs("fileSize")]
            public bool FileSize { get { return mFileSize; } set { mFileSize = value; } }
            [FilteredAs("modification")]
            public bool Modification { get { return mModification; } set { mModification = value; } }
            /// <summary>
            /// All three flags start false, so a Details from NewInstance has none of them set.
            /// </summary>
            protected bool mFileType = false;
            protected bool mFileSize = false;
            protected bool mModification = false;
         }
         /// <summary>
         /// Typed list over ArrayObject: the indexer casts whatever GetElement returns, and Append
         /// and Remove hide the base methods with typed parameters. Because they hide rather than
         /// override, code holding this object as an ArrayObject can add other types, and reading
         /// such an element through this indexer then throws InvalidCastException.
         /// </summary>
         public class DetailsArray : ArrayObject
         {
            public DatastoreBrowser.FileInfo.Details this[int index] { get { return (DatastoreBrowser.FileInfo.Details)GetElement(index); } }
            public new void Append(DatastoreBrowser.FileInfo.Details item) {
               base.Append(item);
            }

            public new void Remove(DatastoreBrowser.FileInfo.Details item) {
               base.Remove(item);
            }

         }
      }
      /// <summary>
      /// Elements may be any FileInfo subclass, such as VmDiskInfo or FolderInfo, since Append
      /// takes FileInfo. The indexer returns them typed as FileInfo, so reaching subclass members
      /// needs a cast or a type test.
      /// </summary>
      public class FileInfoArray : ArrayObject
      {
         public DatastoreBrowser.FileInfo this[int index] { get { return (DatastoreBrowser.FileInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.FileInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.FileInfo item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Has no members of its own; it is the common base that lets one QueryArray hold
      /// VmConfigQuery, VmDiskQuery, FolderQuery and the other query kinds together.
      /// </summary>
      public class Query : DynamicData
      {
         /// <summary>
         /// Creates a bare Query; since Query has no members, only subclass instances can carry
         /// filters or details.
         /// </summary>
         public new static DatastoreBrowser.Query NewInstance()
         {
            return (DatastoreBrowser.Query)New(typeof(DatastoreBrowser.Query));
         }
      }
      /// <summary>
      /// Element type for SearchSpec.Query and the return type of GetSupportedType. The indexer
      /// yields Query, so telling the query kinds apart takes a type test on each element.
      /// </summary>
      public class QueryArray : ArrayObject
      {
         public DatastoreBrowser.Query this[int index] { get { return (DatastoreBrowser.Query)GetElement(index); } }
         public new void Append(DatastoreBrowser.Query item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.Query item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Adds optional Filter_ and Details_ parts to Query; both start null, so a fresh instance
      /// has neither.
      /// </summary>
      public class VmConfigQuery : DatastoreBrowser.Query
      {
         public new static DatastoreBrowser.VmConfigQuery NewInstance()
         {
            return (DatastoreBrowser.VmConfigQuery)New(typeof(DatastoreBrowser.VmConfigQuery));
         }
         /// <summary>
         /// The trailing underscore is required because C# forbids a member with the same name as a
         /// nested type of the same class, and Filter and Details are nested types here. FilteredAs
         /// still names the member filter.
         /// </summary>
         [FilteredAs("filter")][Optional]
         public DatastoreBrowser.VmConfigQuery.Filter Filter_ { get { return mFilter_; } set { mFilter_ = value; } }
         [FilteredAs("details")][Optional]
         public DatastoreBrowser.VmConfigQuery.Details Details_ { get { return mDetails_; } set { mDetails_ = value; } }
         protected DatastoreBrowser.VmConfigQuery.Filter mFilter_ = null;
         protected DatastoreBrowser.VmConfigQuery.Details mDetails_ = null;
         /// <summary>
         /// Holds one optional IntArray. Its name matchConfigVersion relates to the configVersion
         /// flag in Details and to VmConfigInfo.ConfigVersion only by naming; no code here links
         /// them.
         /// </summary>
         public class Filter : DynamicData
         {
            public new static DatastoreBrowser.VmConfigQuery.Filter NewInstance()
            {
               return (DatastoreBrowser.VmConfigQuery.Filter)New(typeof(DatastoreBrowser.VmConfigQuery.Filter));
            }
            [FilteredAs("matchConfigVersion")][Optional]
            public IntArray MatchConfigVersion { get { return mMatchConfigVersion; } set { mMatchConfigVersion = value; } }
            protected IntArray mMatchConfigVersion = null;
         }
         public class FilterArray : ArrayObject
         {
            public DatastoreBrowser.VmConfigQuery.Filter this[int index] { get { return (DatastoreBrowser.VmConfigQuery.Filter)GetElement(index); } }
            public new void Append(DatastoreBrowser.VmConfigQuery.Filter item) {
               base.Append(item);
            }

            public new void Remove(DatastoreBrowser.VmConfigQuery.Filter item) {
               base.Remove(item);
            }

         }
         /// <summary>
         /// A single flag, ConfigVersion, starting false; its FilteredAs name configVersion is the
         /// same as that of VmConfigInfo.ConfigVersion.
         /// </summary>
         public class Details : DynamicData
         {
            public new static DatastoreBrowser.VmConfigQuery.Details NewInstance()
            {
               return (DatastoreBrowser.VmConfigQuery.Details)New(typeof(DatastoreBrowser.VmConfigQuery.Details));
            }
            [FilteredAs("configVersion")]
            public bool ConfigVersion { get { return mConfigVersion; } set { mConfigVersion = value; } }
            protected bool mConfigVersion = false;
         }
         public class DetailsArray : ArrayObject
         {
            public DatastoreBrowser.VmConfigQuery.Details this[int index] { get { return (DatastoreBrowser.VmConfigQuery.Details)GetElement(index); } }
            public new void Append(DatastoreBrowser.VmConfigQuery.Details item) {
               base.Append(item);
            }

            public new void Remove(DatastoreBrowser.VmConfigQuery.Details item) {
               base.Remove(item);
            }

         }
      }
      /// <summary>
      /// Append takes VmConfigQuery, so TemplateVmConfigQuery instances fit here too, because that
      /// class derives from VmConfigQuery.
      /// </summary>
      public class VmConfigQueryArray : ArrayObject
      {
         public DatastoreBrowser.VmConfigQuery this[int index] { get { return (DatastoreBrowser.VmConfigQuery)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmConfigQuery item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmConfigQuery item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Derives from VmConfigQuery and adds nothing, so it inherits Filter_ and Details_. Only its
      /// runtime type sets it apart, and its NewInstance returns that type.
      /// </summary>
      public class TemplateVmConfigQuery : DatastoreBrowser.VmConfigQuery
      {
         public new static DatastoreBrowser.TemplateVmConfigQuery NewInstance()
         {
            return (DatastoreBrowser.TemplateVmConfigQuery)New(typeof(DatastoreBrowser.TemplateVmConfigQuery));
         }
      }
      /// <summary>
      /// Narrower than VmConfigQueryArray: Append takes only TemplateVmConfigQuery, so passing a
      /// plain VmConfigQuery does not compile.
      /// </summary>
      public class TemplateVmConfigQueryArray : ArrayObject
      {
         public DatastoreBrowser.TemplateVmConfigQuery this[int index] { get { return (DatastoreBrowser.TemplateVmConfigQuery)GetElement(index); } }
         public new void Append(DatastoreBrowser.TemplateVmConfigQuery item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.TemplateVmConfigQuery item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Same layout as VmConfigQuery, with disk-specific Filter and Details types; the underscore
      /// member names avoid the same nested-type clash.
      /// </summary>
      public class VmDiskQuery : DatastoreBrowser.Query
      {
         public new static DatastoreBrowser.VmDiskQuery NewInstance()
         {
            return (DatastoreBrowser.VmDiskQuery)New(typeof(DatastoreBrowser.VmDiskQuery));
         }
         [FilteredAs("filter")][Optional]
         public DatastoreBrowser.VmDiskQuery.Filter Filter_ { get { return mFilter_; } set { mFilter_ = value; } }
         [FilteredAs("details")][Optional]
         public DatastoreBrowser.VmDiskQuery.Details Details_ { get { return mDetails_; } set { mDetails_ = value; } }
         protected DatastoreBrowser.VmDiskQuery.Filter mFilter_ = null;
         protected DatastoreBrowser.VmDiskQuery.Details mDetails_ = null;
         /// <summary>
         /// Two optional arrays, DiskType as a TypeArray and MatchHardwareVersion as an IntArray.
         /// Both start null, so a fresh filter has neither set.
         /// </summary>
         public class Filter : DynamicData
         {
            public new static DatastoreBrowser.VmDiskQuery.Filter NewInstance()
            {
               return (DatastoreBrowser.VmDiskQuery.Filter)New(typeof(DatastoreBrowser.VmDiskQuery.Filter));
            }
            [FilteredAs("diskType")][Optional]
            public TypeArray DiskType { get { return mDiskType; } set { mDiskType = value; } }
            [FilteredAs("matchHardwareVersion")][Optional]
            public IntArray MatchHardwareVersion { get { return mMatchHardwareVersion; } set { mMatchHardwareVersion = value; } }
            protected TypeArray mDiskType = null;
            protected IntArray mMatchHardwareVersion = null;
         }
         public class FilterArray : ArrayObject
         {
            public DatastoreBrowser.VmDiskQuery.Filter this[int index] { get { return (DatastoreBrowser.VmDiskQuery.Filter)GetElement(index); } }
            public new void Append(DatastoreBrowser.VmDiskQuery.Filter item) {
               base.Append(item);
            }

            public new void Remove(DatastoreBrowser.VmDiskQuery.Filter item) {
               base.Remove(item);
            }

         }
         /// <summary>
         /// Three flags whose FilteredAs names diskType, capacityKb and hardwareVersion are the
         /// same as those of VmDiskInfo's three members; all start false.
         /// </summary>
         public class Details : DynamicData
         {
            public new static DatastoreBrowser.VmDiskQuery.Details NewInstance()
            {
               return (DatastoreBrowser.VmDiskQuery.Details)New(typeof(DatastoreBrowser.VmDiskQuery.Details));
            }
            [FilteredAs("diskType")]
            public bool DiskType { get { return mDiskType; } set { mDiskType = value; } }
            [FilteredAs("capacityKb")]
            public bool CapacityKb { get { return mCapacityKb; } set { mCapacityKb = value; } }
            [FilteredAs("hardwareVersion")]
            public bool HardwareVersion { get { return mHardwareVersion; } set { mHardwareVersion = value; } }
            protected bool mDiskType = false;
            protected bool mCapacityKb = false;
            protected bool mHardwareVersion = false;
         }
         public class DetailsArray : ArrayObject
         {
            public DatastoreBrowser.VmDiskQuery.Details this[int index] { get { return (DatastoreBrowser.VmDiskQuery.Details)GetElement(index); } }
            public new void Append(DatastoreBrowser.VmDiskQuery.Details item) {
               base.Append(item);
            }

            public new void Remove(DatastoreBrowser.VmDiskQuery.Details item) {
               base.Remove(item);
            }

         }
      }
      /// <summary>
      /// Typed list for VmDiskQuery; a QueryArray can hold these as well, since VmDiskQuery derives
      /// from Query.
      /// </summary>
      public class VmDiskQueryArray : ArrayObject
      {
         public DatastoreBrowser.VmDiskQuery this[int index] { get { return (DatastoreBrowser.VmDiskQuery)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmDiskQuery item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmDiskQuery item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Like VmSnapshotQuery, IsoImageQuery, FloppyImageQuery, VmNvramQuery and VmLogQuery below,
      /// it has no filter or details and differs from Query only by its type.
      /// </summary>
      public class FolderQuery : DatastoreBrowser.Query
      {
         public new static DatastoreBrowser.FolderQuery NewInstance()
         {
            return (DatastoreBrowser.FolderQuery)New(typeof(DatastoreBrowser.FolderQuery));
         }
      }
      public class FolderQueryArray : ArrayObject
      {
         public DatastoreBrowser.FolderQuery this[int index] { get { return (DatastoreBrowser.FolderQuery)GetElement(index); } }
         public new void Append(DatastoreBrowser.FolderQuery item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.FolderQuery item) {
            base.Remove(item);
         }

      }
      public class VmSnapshotQuery : DatastoreBrowser.Query
      {
         public new static DatastoreBrowser.VmSnapshotQuery NewInstance()
         {
            return (DatastoreBrowser.VmSnapshotQuery)New(typeof(DatastoreBrowser.VmSnapshotQuery));
         }
      }
      public class VmSnapshotQueryArray : ArrayObject
      {
         public DatastoreBrowser.VmSnapshotQuery this[int index] { get { return (DatastoreBrowser.VmSnapshotQuery)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmSnapshotQuery item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmSnapshotQuery item) {
            base.Remove(item);
         }

      }
      public class IsoImageQuery : DatastoreBrowser.Query
      {
         public new static DatastoreBrowser.IsoImageQuery NewInstance()
         {
            return (DatastoreBrowser.IsoImageQuery)New(typeof(DatastoreBrowser.IsoImageQuery));
         }
      }
      public class IsoImageQueryArray : ArrayObject
      {
         public DatastoreBrowser.IsoImageQuery this[int index] { get { return (DatastoreBrowser.IsoImageQuery)GetElement(index); } }
         public new void Append(DatastoreBrowser.IsoImageQuery item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.IsoImageQuery item) {
            base.Remove(item);
         }

      }
      public class FloppyImageQuery : DatastoreBrowser.Query
      {
         public new static DatastoreBrowser.FloppyImageQuery NewInstance()
         {
            return (DatastoreBrowser.FloppyImageQuery)New(typeof(DatastoreBrowser.FloppyImageQuery));
         }
      }
      public class FloppyImageQueryArray : ArrayObject
      {
         public DatastoreBrowser.FloppyImageQuery this[int index] { get { return (DatastoreBrowser.FloppyImageQuery)GetElement(index); } }
         public new void Append(DatastoreBrowser.FloppyImageQuery item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.FloppyImageQuery item) {
            base.Remove(item);
         }

      }
      public class VmNvramQuery : DatastoreBrowser.Query
      {
         public new static DatastoreBrowser.VmNvramQuery NewInstance()
         {
            return (DatastoreBrowser.VmNvramQuery)New(typeof(DatastoreBrowser.VmNvramQuery));
         }
      }
      public class VmNvramQueryArray : ArrayObject
      {
         public DatastoreBrowser.VmNvramQuery this[int index] { get { return (DatastoreBrowser.VmNvramQuery)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmNvramQuery item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmNvramQuery item) {
            base.Remove(item);
         }

      }
      public class VmLogQuery : DatastoreBrowser.Query
      {
         public new static DatastoreBrowser.VmLogQuery NewInstance()
         {
            return (DatastoreBrowser.VmLogQuery)New(typeof(DatastoreBrowser.VmLogQuery));
         }
      }
      public class VmLogQueryArray : ArrayObject
      {
         public DatastoreBrowser.VmLogQuery this[int index] { get { return (DatastoreBrowser.VmLogQuery)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmLogQuery item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmLogQuery item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Extends FileInfo with a settable ConfigVersion, unlike the get-only members it inherits;
      /// ConfigVersion starts null.
      /// </summary>
      public class VmConfigInfo : DatastoreBrowser.FileInfo
      {
         public new static DatastoreBrowser.VmConfigInfo NewInstance()
         {
            return (DatastoreBrowser.VmConfigInfo)New(typeof(DatastoreBrowser.VmConfigInfo));
         }
         [FilteredAs("configVersion")][Optional]
         public IntOptional ConfigVersion { get { return mConfigVersion; } set { mConfigVersion = value; } }
         protected IntOptional mConfigVersion = null;
      }
      public class VmConfigInfoArray : ArrayObject
      {
         public DatastoreBrowser.VmConfigInfo this[int index] { get { return (DatastoreBrowser.VmConfigInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmConfigInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmConfigInfo item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Inherits Path, FileSize, Modification and ConfigVersion and adds nothing, just as
      /// TemplateVmConfigQuery derives from VmConfigQuery without additions.
      /// </summary>
      public class TemplateVmConfigInfo : DatastoreBrowser.VmConfigInfo
      {
         public new static DatastoreBrowser.TemplateVmConfigInfo NewInstance()
         {
            return (DatastoreBrowser.TemplateVmConfigInfo)New(typeof(DatastoreBrowser.TemplateVmConfigInfo));
         }
      }
      /// <summary>
      /// Append here takes only TemplateVmConfigInfo, while VmConfigInfoArray and FileInfoArray
      /// also accept these instances through their wider parameter types.
      /// </summary>
      public class TemplateVmConfigInfoArray : ArrayObject
      {
         public DatastoreBrowser.TemplateVmConfigInfo this[int index] { get { return (DatastoreBrowser.TemplateVmConfigInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.TemplateVmConfigInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.TemplateVmConfigInfo item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Adds three settable optional members, all starting null, on top of the get-only FileInfo
      /// members.
      /// </summary>
      public class VmDiskInfo : DatastoreBrowser.FileInfo
      {
         public new static DatastoreBrowser.VmDiskInfo NewInstance()
         {
            return (DatastoreBrowser.VmDiskInfo)New(typeof(DatastoreBrowser.VmDiskInfo));
         }
         [FilteredAs("diskType")][Optional]
         public Type DiskType { get { return mDiskType; } set { mDiskType = value; } }
         /// <summary>
         /// CapacityKb is a LongOptional, so null can mean not given, as distinct from a capacity
         /// of zero.
         /// </summary>
         [FilteredAs("capacityKb")][Optional]
         public LongOptional CapacityKb { get { return mCapacityKb; } set { mCapacityKb = value; } }
         [FilteredAs("hardwareVersion")][Optional]
         public IntOptional HardwareVersion { get { return mHardwareVersion; } set { mHardwareVersion = value; } }
         protected Type mDiskType = null;
         protected LongOptional mCapacityKb = null;
         protected IntOptional mHardwareVersion = null;
      }
      public class VmDiskInfoArray : ArrayObject
      {
         public DatastoreBrowser.VmDiskInfo this[int index] { get { return (DatastoreBrowser.VmDiskInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmDiskInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmDiskInfo item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Like VmSnapshotInfo, IsoImageInfo, FloppyImageInfo, VmNvramInfo and VmLogInfo below, it
      /// adds no members, so code reading a FileInfoArray can tell these kinds apart only by
      /// runtime type.
      /// </summary>
      public class FolderInfo : DatastoreBrowser.FileInfo
      {
         public new static DatastoreBrowser.FolderInfo NewInstance()
         {
            return (DatastoreBrowser.FolderInfo)New(typeof(DatastoreBrowser.FolderInfo));
         }
      }
      public class FolderInfoArray : ArrayObject
      {
         public DatastoreBrowser.FolderInfo this[int index] { get { return (DatastoreBrowser.FolderInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.FolderInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.FolderInfo item) {
            base.Remove(item);
         }

      }
      public class VmSnapshotInfo : DatastoreBrowser.FileInfo
      {
         public new static DatastoreBrowser.VmSnapshotInfo NewInstance()
         {
            return (DatastoreBrowser.VmSnapshotInfo)New(typeof(DatastoreBrowser.VmSnapshotInfo));
         }
      }
      public class VmSnapshotInfoArray : ArrayObject
      {
         public DatastoreBrowser.VmSnapshotInfo this[int index] { get { return (DatastoreBrowser.VmSnapshotInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmSnapshotInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmSnapshotInfo item) {
            base.Remove(item);
         }

      }
      public class IsoImageInfo : DatastoreBrowser.FileInfo
      {
         public new static DatastoreBrowser.IsoImageInfo NewInstance()
         {
            return (DatastoreBrowser.IsoImageInfo)New(typeof(DatastoreBrowser.IsoImageInfo));
         }
      }
      public class IsoImageInfoArray : ArrayObject
      {
         public DatastoreBrowser.IsoImageInfo this[int index] { get { return (DatastoreBrowser.IsoImageInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.IsoImageInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.IsoImageInfo item) {
            base.Remove(item);
         }

      }
      public class FloppyImageInfo : DatastoreBrowser.FileInfo
      {
         public new static DatastoreBrowser.FloppyImageInfo NewInstance()
         {
            return (DatastoreBrowser.FloppyImageInfo)New(typeof(DatastoreBrowser.FloppyImageInfo));
         }
      }
      public class FloppyImageInfoArray : ArrayObject
      {
         public DatastoreBrowser.FloppyImageInfo this[int index] { get { return (DatastoreBrowser.FloppyImageInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.FloppyImageInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.FloppyImageInfo item) {
            base.Remove(item);
         }

      }
      public class VmNvramInfo : DatastoreBrowser.FileInfo
      {
         public new static DatastoreBrowser.VmNvramInfo NewInstance()
         {
            return (DatastoreBrowser.VmNvramInfo)New(typeof(DatastoreBrowser.VmNvramInfo));
         }
      }
      public class VmNvramInfoArray : ArrayObject
      {
         public DatastoreBrowser.VmNvramInfo this[int index] { get { return (DatastoreBrowser.VmNvramInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmNvramInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmNvramInfo item) {
            base.Remove(item);
         }

      }
      public class VmLogInfo : DatastoreBrowser.FileInfo
      {
         public new static DatastoreBrowser.VmLogInfo NewInstance()
         {
            return (DatastoreBrowser.VmLogInfo)New(typeof(DatastoreBrowser.VmLogInfo));
         }
      }
      public class VmLogInfoArray : ArrayObject
      {
         public DatastoreBrowser.VmLogInfo this[int index] { get { return (DatastoreBrowser.VmLogInfo)GetElement(index); } }
         public new void Append(DatastoreBrowser.VmLogInfo item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.VmLogInfo item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Holds everything passed to Search or SearchSubFolders besides the path. All five members
      /// are optional and start null, so NewInstance alone yields a spec with nothing set.
      /// </summary>
      public class SearchSpec : DynamicData
      {
         public new static DatastoreBrowser.SearchSpec NewInstance()
         {
            return (DatastoreBrowser.SearchSpec)New(typeof(DatastoreBrowser.SearchSpec));
         }
         /// <summary>
         /// Typed as QueryArray, so one spec can mix several query kinds; GetSupportedType returns
         /// the same list type.
         /// </summary>
         [FilteredAs("query")][Optional]
         public DatastoreBrowser.QueryArray Query { get { return mQuery; } set { mQuery = value; } }
         /// <summary>
         /// Uses FileInfo.Details rather than a per-query type; the per-kind flags sit in
         /// VmConfigQuery.Details_ and VmDiskQuery.Details_.
         /// </summary>
         [FilteredAs("details")][Optional]
         public DatastoreBrowser.FileInfo.Details Details { get { return mDetails; } set { mDetails = value; } }
         /// <summary>
         /// BoolOptional rather than bool lets null stand apart from false, which a plain bool
         /// field could not express.
         /// </summary>
         [FilteredAs("searchCaseInsensitive")][Optional]
         public BoolOptional SearchCaseInsensitive { get { return mSearchCaseInsensitive; } set { mSearchCaseInsensitive = value; } }
         /// <summary>
         /// A StringArray, so several patterns can be given together.
         /// </summary>
         [FilteredAs("matchPattern")][Optional]
         public StringArray MatchPattern { get { return mMatchPattern; } set { mMatchPattern = value; } }
         [FilteredAs("sortFoldersFirst")][Optional]
         public BoolOptional SortFoldersFirst { get { return mSortFoldersFirst; } set { mSortFoldersFirst = value; } }
         protected DatastoreBrowser.QueryArray mQuery = null;
         protected DatastoreBrowser.FileInfo.Details mDetails = null;
         protected BoolOptional mSearchCaseInsensitive = null;
         protected StringArray mMatchPattern = null;
         protected BoolOptional mSortFoldersFirst = null;
      }
      public class SearchSpecArray : ArrayObject
      {
         public DatastoreBrowser.SearchSpec this[int index] { get { return (DatastoreBrowser.SearchSpec)GetElement(index); } }
         public new void Append(DatastoreBrowser.SearchSpec item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.SearchSpec item) {
            base.Remove(item);
         }

      }
      /// <summary>
      /// Read-only record: Datastore, FolderPath and File have getters only, and their protected
      /// fields start null, so only this class or a subclass can assign them.
      /// </summary>
      public class SearchResults : DynamicData
      {
         public new static DatastoreBrowser.SearchResults NewInstance()
         {
            return (DatastoreBrowser.SearchResults)New(typeof(DatastoreBrowser.SearchResults));
         }
         /// <summary>
         /// Typed as a single Datastore, not the DatastoreArray that GetDatastore returns.
         /// </summary>
         [FilteredAs("datastore")][Optional]
         public Datastore Datastore { get { return mDatastore; } }
         /// <summary>
         /// FolderPath starts null, unlike FileInfo.Path, which starts as an empty string.
         /// </summary>
         [FilteredAs("folderPath")][Optional]
         public string FolderPath { get { return mFolderPath; } }
         [FilteredAs("file")][Optional]
         public DatastoreBrowser.FileInfoArray File { get { return mFile; } }
         protected Datastore mDatastore = null;
         protected string mFolderPath = null;
         protected DatastoreBrowser.FileInfoArray mFile = null;
      }
      /// <summary>
      /// Typed list of SearchResults with the same hide-not-override Append and Remove as the other
      /// list types, so elements added through an ArrayObject reference are not checked against
      /// SearchResults until the indexer casts them.
      /// </summary>
      public class SearchResultsArray : ArrayObject
      {
         public DatastoreBrowser.SearchResults this[int index] { get { return (DatastoreBrowser.SearchResults)GetElement(index); } }
         public new void Append(DatastoreBrowser.SearchResults item) {
            base.Append(item);
         }

         public new void Remove(DatastoreBrowser.SearchResults item) {
            base.Remove(item);
         }

      }
   }
}
