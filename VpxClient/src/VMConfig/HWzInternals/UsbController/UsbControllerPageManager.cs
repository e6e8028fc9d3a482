/*
 * Supplies the wizard with a single USB controller page, created with the manager and attached to
 * the wizard in the constructor.
 */
using System.Collections;
using VpxClient.TocWizard;

namespace VpxClient.VMConfig.HWzInternals.UsbController
{
   internal class UsbControllerPageManager : HWzPageManager
   {
      private UsbControllerPage mUsbControllerPage = new UsbControllerPage();

      public UsbControllerPageManager(VpxClient.TocWizard.TocWizard myBoss)
         : base(myBoss)
      {
         mUsbControllerPage.AttachPageWizard(myBoss);
      }

      /// <summary>
      /// Each call returns a new list holding the same page instance, as does GetPageThread.
      /// </summary>
      public override IEnumerable GetPages()
      {
         ArrayList pgs = new ArrayList();
         pgs.Add(mUsbControllerPage);
         return pgs;
      }

      public override IEnumerable GetPageThread()
      {
         ArrayList pgs = new ArrayList();
         pgs.Add(mUsbControllerPage);
         return pgs;
      }

      protected override void UnhookEventHandlers(VirtualDeviceBuilder data)
      {
         base.UnhookEventHandlers(data);
      }
   }
}
