/*
 * Base for the hardware wizard pages: it holds the device builder that a page edits and a control
 * binder, and it lets the owning wizard be set after construction. A builder can be attached only
 * once. A later builder, or a null one, is ignored, and debug builds assert on both.
 * EnableNextPageButton sets the wizard's NextEnabled and does nothing when no wizard is set.
 */
namespace VpxClient.VMConfig.HWzInternals {
   using System.Windows.Forms;

   using VpxClient.Common;
   using VpxClient.Common.Util;
   using VpxClient.Common.Localization;
   using VpxClient.Common.ControlBinding;

   internal class HWzBasePage : VpxClient.TocWizard.TocWzPage
   {
      VirtualDeviceBuilder mDeviceBuilder = null;
      protected ControlBinder GuiMediator = new ControlBinder();

      public HWzBasePage()
      : base()
      {
      }

      public HWzBasePage(VpxClient.TocWizard.TocWizard myBoss)
      : base(myBoss)
      {
      }

      public void AttachPageWizard(VpxClient.TocWizard.TocWizard myBoss)
      {
         // A null wizard leaves any wizard already set in place.
         if (null != myBoss)
         {
            mWizard = myBoss;
         }
      }

      public void AttachDeviceBuilder(VirtualDeviceBuilder ptototype)
      {
         VpxDebug.Assert(null == mDeviceBuilder);
         VpxDebug.Assert(!(null == ptototype));

         if (null == mDeviceBuilder && null != ptototype)
         {
            mDeviceBuilder = ptototype;
         }
      }

      protected VirtualDeviceBuilder GetDeviceBuilder()
      {
         return mDeviceBuilder;
      }

      protected void EnableNextPageButton(bool enable)
      {
         VpxDebug.Assert(!(null == (object)this.mWizard));
         if (null != this.mWizard)
         {
            this.mWizard.NextEnabled = enable;
         }
      }

   }
}
