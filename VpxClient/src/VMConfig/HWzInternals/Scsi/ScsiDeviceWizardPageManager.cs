using System.Collections;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.VMConfig.HWzInternals.Scsi
{
   /// <summary>
   /// This class is responsible for holding, creating, and maintaining
   /// pages used to edit SCSI devices.
   /// </summary>
   internal class ScsiDeviceWizardPageManager : HWzPageManager
   {
      /// <summary>
      /// The manager owns this one page; it is created once in the constructor and handed out on
      /// each GetPages call.
      /// </summary>
      private TocWzPage page1;

      public ScsiDeviceWizardPageManager(VpxClient.TocWizard.TocWizard myBoss)
         : base(myBoss)
      {
         // set local and base page
         this.page1 = new ScsiDevicePage(myBoss);
      } //ScsiDeviceWizardPageManager

      public override IEnumerable GetPages()
      {
         // run-time sanity checks
         VpxDebug.Assert(this.page1 != null);

         // fuse list with prepackaged page
         ArrayList allPages = new ArrayList();

         // Skipping a null page keeps a null entry out of the wizard's page list in builds where
         // the assert does not run.
         if (this.page1 != null)
         {
            allPages.Add(this.page1);
         }

         return allPages;
      }//GetPages

      /// <summary>
      /// The page thread is the same single page as the full page list.
      /// </summary>
      public override IEnumerable GetPageThread()
      {
         return this.GetPages();
      } //GetPageThread
   }//ScsiDeviceWizardPageManager
}//VpxClient.VMConfig.HWzInternals.Scsi
