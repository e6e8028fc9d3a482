/*
 * IdentitySettings subtype that groups five sub-objects: GuiUnattended, UserData and
 * Identification, plus the Optional GuiRunOnce and LicenseFilePrintData. Every field starts as
 * null, whether it is marked Optional or not, so a newly created Sysprep holds none of its parts
 * until each one is assigned.
 */
using System.Runtime.InteropServices;
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class Sysprep : IdentitySettings
   {
      public static Sysprep NewInstance()
      {
         return (Sysprep)DataObject.New(typeof(Sysprep));
      }

      /// <summary>
      /// Not Optional, yet null until set; readers must check it before using its TimeZone or
      /// Password.
      /// </summary>
      protected GuiUnattended mGuiUnattended = null;
      [VirtualInfrastructure.FilteredAs("guiUnattended")]
      public GuiUnattended GuiUnattended
      {
         get
         {
            return mGuiUnattended;
         }

         set
         {
            mGuiUnattended = value;
         }
      }

      /// <summary>
      /// UserData carries the ComputerName generator, so the name choice sits one level down from
      /// here.
      /// </summary>
      protected UserData mUserData = null;
      [VirtualInfrastructure.FilteredAs("userData")]
      public UserData UserData
      {
         get
         {
            return mUserData;
         }

         set
         {
            mUserData = value;
         }
      }

      /// <summary>
      /// Optional; leaving it null attaches no GuiRunOnce command list.
      /// </summary>
      protected GuiRunOnce mGuiRunOnce = null;
      [VirtualInfrastructure.FilteredAs("guiRunOnce")]
      [VirtualInfrastructure.Optional]
      public GuiRunOnce GuiRunOnce
      {
         get
         {
            return mGuiRunOnce;
         }

         set
         {
            mGuiRunOnce = value;
         }
      }

      protected Identification mIdentification = null;
      [VirtualInfrastructure.FilteredAs("identification")]
      public Identification Identification
      {
         get
         {
            return mIdentification;
         }

         set
         {
            mIdentification = value;
         }
      }

      /// <summary>
      /// Optional and null by default; AutoMode_ reads PerServer only once an instance has been
      /// assigned.
      /// </summary>
      protected LicenseFilePrintData mLicenseFilePrintData = null;
      [VirtualInfrastructure.FilteredAs("licenseFilePrintData")]
      [VirtualInfrastructure.Optional]
      public LicenseFilePrintData LicenseFilePrintData
      {
         get
         {
            return mLicenseFilePrintData;
         }

         set
         {
            mLicenseFilePrintData = value;
         }
      }
   }
}
