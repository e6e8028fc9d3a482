/*
 * Top-level customization object that ties the other types together. Options takes a WinOptions or
 * LinuxOptions, and Identity takes a LinuxPrep, Sysprep or SysprepText; GlobalIPSettings,
 * NicSettingMap and EncryptionKey sit alongside them. All fields start as null. Options,
 * NicSettingMap and EncryptionKey carry Optional, while Identity and GlobalIPSettings do not.
 */
using System.Runtime.InteropServices;
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class Specification : DynamicData
   {
      public static Specification NewInstance()
      {
         return (Specification)DataObject.New(typeof(Specification));
      }

      protected Options mOptions = null;
      [VirtualInfrastructure.FilteredAs("options")]
      [VirtualInfrastructure.Optional]
      public Options Options
      {
         get
         {
            return mOptions;
         }

         set
         {
            mOptions = value;
         }
      }

      /// <summary>
      /// Declared as IdentitySettings, so callers must test for or cast to the concrete subtype to
      /// reach its fields.
      /// </summary>
      protected IdentitySettings mIdentity = null;
      [VirtualInfrastructure.FilteredAs("identity")]
      public IdentitySettings Identity
      {
         get
         {
            return mIdentity;
         }

         set
         {
            mIdentity = value;
         }
      }

      protected GlobalIPSettings mGlobalIPSettings = null;
      [VirtualInfrastructure.FilteredAs("globalIPSettings")]
      public GlobalIPSettings GlobalIPSettings
      {
         get
         {
            return mGlobalIPSettings;
         }

         set
         {
            mGlobalIPSettings = value;
         }
      }

      /// <summary>
      /// Optional list of AdapterMapping entries; it is null rather than empty when not supplied.
      /// </summary>
      protected AdapterMappingArray mNicSettingMap = null;
      [VirtualInfrastructure.FilteredAs("nicSettingMap")]
      [VirtualInfrastructure.Optional]
      public AdapterMappingArray NicSettingMap
      {
         get
         {
            return mNicSettingMap;
         }

         set
         {
            mNicSettingMap = value;
         }
      }

      /// <summary>
      /// Signed bytes held in an SbyteArray, null until assigned.
      /// </summary>
      protected VirtualInfrastructure.SbyteArray mEncryptionKey = null;
      [VirtualInfrastructure.FilteredAs("encryptionKey")]
      [VirtualInfrastructure.Optional]
      public VirtualInfrastructure.SbyteArray EncryptionKey
      {
         get
         {
            return mEncryptionKey;
         }

         set
         {
            mEncryptionKey = value;
         }
      }
   }
}
