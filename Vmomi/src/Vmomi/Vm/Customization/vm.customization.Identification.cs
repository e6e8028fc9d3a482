/*
 * Holds four Optional members for Sysprep.Identification: JoinWorkgroup, JoinDomain, DomainAdmin
 * and DomainAdminPassword. Every field starts as null, and each setter stores its value as given.
 * Any rule about which of these belong together is not checked in this class, so callers that
 * build or read an instance must apply it themselves.
 */
using System.Runtime.InteropServices;
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class Identification : DynamicData
   {
      public static Identification NewInstance()
      {
         return (Identification)DataObject.New(typeof(Identification));
      }

      /// <summary>
      /// Null, not empty, until set; code that reads it must allow for null.
      /// </summary>
      protected string mJoinWorkgroup = null;
      [VirtualInfrastructure.FilteredAs("joinWorkgroup")]
      [VirtualInfrastructure.Optional]
      public string JoinWorkgroup
      {
         get
         {
            return mJoinWorkgroup;
         }

         set
         {
            mJoinWorkgroup = value;
         }
      }

      protected string mJoinDomain = null;
      [VirtualInfrastructure.FilteredAs("joinDomain")]
      [VirtualInfrastructure.Optional]
      public string JoinDomain
      {
         get
         {
            return mJoinDomain;
         }

         set
         {
            mJoinDomain = value;
         }
      }

      protected string mDomainAdmin = null;
      [VirtualInfrastructure.FilteredAs("domainAdmin")]
      [VirtualInfrastructure.Optional]
      public string DomainAdmin
      {
         get
         {
            return mDomainAdmin;
         }

         set
         {
            mDomainAdmin = value;
         }
      }

      /// <summary>
      /// Typed as Password, so the value carries that type's PlainText flag rather than being a
      /// bare string.
      /// </summary>
      protected Password mDomainAdminPassword = null;
      [VirtualInfrastructure.FilteredAs("domainAdminPassword")]
      [VirtualInfrastructure.Optional]
      public Password DomainAdminPassword
      {
         get
         {
            return mDomainAdminPassword;
         }

         set
         {
            mDomainAdminPassword = value;
         }
      }
   }
}
