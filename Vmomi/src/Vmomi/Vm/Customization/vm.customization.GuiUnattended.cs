/*
 * Settings object used by Sysprep.GuiUnattended: an Optional Password plus TimeZone, AutoLogon and
 * AutoLogonCount. Each setter stores its value as given, with no range checks.
 */
using System;
using System.Runtime.InteropServices;
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class GuiUnattended : DynamicData
   {
      public static GuiUnattended NewInstance()
      {
         return (GuiUnattended)DataObject.New(typeof(GuiUnattended));
      }

      /// <summary>
      /// Uses the shared Password type, the same one Identification uses for DomainAdminPassword.
      /// </summary>
      protected Password mPassword = null;
      [VirtualInfrastructure.FilteredAs("password")]
      [VirtualInfrastructure.Optional]
      public Password Password
      {
         get
         {
            return mPassword;
         }

         set
         {
            mPassword = value;
         }
      }

      /// <summary>
      /// An int cannot be null, so a new instance reports -1 here until TimeZone is assigned.
      /// </summary>
      protected int mTimeZone = -1;
      [VirtualInfrastructure.FilteredAs("timeZone")]
      public int TimeZone
      {
         get
         {
            return mTimeZone;
         }

         set
         {
            mTimeZone = value;
         }
      }

      /// <summary>
      /// AutoLogon and AutoLogonCount are stored separately; nothing in this class ties the count
      /// to the flag.
      /// </summary>
      protected bool mAutoLogon = false;
      [VirtualInfrastructure.FilteredAs("autoLogon")]
      public bool AutoLogon
      {
         get
         {
            return mAutoLogon;
         }

         set
         {
            mAutoLogon = value;
         }
      }

      /// <summary>
      /// Also starts at -1, and the setter accepts any int, negative values included.
      /// </summary>
      protected int mAutoLogonCount = -1;
      [VirtualInfrastructure.FilteredAs("autoLogonCount")]
      public int AutoLogonCount
      {
         get
         {
            return mAutoLogonCount;
         }

         set
         {
            mAutoLogonCount = value;
         }
      }
   }
}
