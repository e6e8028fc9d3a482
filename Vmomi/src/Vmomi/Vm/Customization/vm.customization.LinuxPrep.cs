/*
 * IdentitySettings subtype for Specification.Identity, holding a HostName that can be any
 * NameGenerator subtype and a Domain string.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class LinuxPrep : IdentitySettings
   {
      public static LinuxPrep NewInstance()
      {
         return (LinuxPrep)DataObject.New(typeof(LinuxPrep));
      }

      /// <summary>
      /// Starts null even though it is not marked Optional; assign a FixedName, a
      /// PrefixNameGenerator or another NameGenerator subtype.
      /// </summary>
      protected NameGenerator mHostName = null;
      [VirtualInfrastructure.FilteredAs("hostName")]
      public NameGenerator HostName
      {
         get
         {
            return mHostName;
         }

         set
         {
            mHostName = value;
         }
      }

      /// <summary>
      /// Empty string, not null, by default.
      /// </summary>
      protected string mDomain = "";
      [VirtualInfrastructure.FilteredAs("domain")]
      public string Domain
      {
         get
         {
            return mDomain;
         }

         set
         {
            mDomain = value;
         }
      }
   }
}
