/*
 * Data type describing one template; LegacyTemplateManager.GetLegacyTemplates returns these inside
 * a LegacyTemplateArray. It nests a DiskInfo type and a typed DiskInfoArray. The required strings
 * start empty, while the Optional members Description, IdeDiskUsed and DiskInfo_ start null. Id
 * starts at -1 and HostBased at false.
 */
using VirtualInfrastructure;

namespace Vpx {
   public class LegacyTemplate : Vmomi.DynamicData {
      static public new LegacyTemplate NewInstance() {
         return (LegacyTemplate) DataObject.New(typeof(LegacyTemplate));
      }
      [FilteredAs("id")]
      public int Id {
         get {return mId;}
         set {mId = value;}
      }
      [FilteredAs("name")]
      public string Name {
         get {return mName;}
         set {mName = value;}
      }
      [FilteredAs("configPath")]
      public string ConfigPath {
         get {return mConfigPath;}
         set {mConfigPath = value;}
      }
      [FilteredAs("description")]
      [Optional]
      public string Description {
         get {return mDescription;}
         set {mDescription = value;}
      }
      [FilteredAs("guestOs")]
      public string GuestOs {
         get {return mGuestOs;}
         set {mGuestOs = value;}
      }
      [FilteredAs("hostBased")]
      public bool HostBased {
         get {return mHostBased;}
         set {mHostBased = value;}
      }
      /// <summary>
      /// IdeDiskUsed is a BoolOptional rather than a bool, so it can be null to mean unset, which a
      /// plain bool cannot express.
      /// </summary>
      [FilteredAs("ideDiskUsed")]
      [Optional]
      public BoolOptional IdeDiskUsed {
         get {return mIdeDiskUsed;}
         set {mIdeDiskUsed = value;}
      }
      /// <summary>
      /// The trailing underscore is needed because C# does not allow a member to share its name
      /// with the nested DiskInfo class.
      /// </summary>
      [FilteredAs("diskInfo")]
      [Optional]
      public DiskInfoArray DiskInfo_ {
         get {return mDiskInfo_;}
         set {mDiskInfo_ = value;}
      }

      /// <summary>
      /// Id starts at -1 rather than 0, so an unset id can be told apart from an id of 0.
      /// </summary>
      protected int mId = -1;
      protected string mName = "";
      protected string mConfigPath = "";
      protected string mDescription = null;
      protected string mGuestOs = "";
      protected bool mHostBased = false;
      protected BoolOptional mIdeDiskUsed = null;
      protected DiskInfoArray mDiskInfo_ = null;

      public class DiskInfo : Vmomi.DynamicData {
         static public new DiskInfo NewInstance() {
            return (DiskInfo) DataObject.New(typeof(DiskInfo));
         }
         [FilteredAs("location")]
         public string Location {
            get {return mLocation;}
            set {mLocation = value;}
         }
         [FilteredAs("capacityKb")]
         public long CapacityKb {
            get {return mCapacityKb;}
            set {mCapacityKb = value;}
         }

         protected string mLocation = "";
         /// <summary>
         /// The capacity starts at -1L, so an unset capacity can be told apart from a capacity of
         /// 0.
         /// </summary>
         protected long mCapacityKb = -1L;
      }

      /// <summary>
      /// This typed list is nested, so code outside refers to it as LegacyTemplate.DiskInfoArray.
      /// </summary>
      public class DiskInfoArray : ArrayObject {
         new public DiskInfo this[int index] {
            get {return (DiskInfo) GetElement(index);}
         }
         public void Append(DiskInfo item) {
            base.Append(item);
         }
         public void Remove(DiskInfo item) {
            base.Remove(item);
         }
      }
   }

}
