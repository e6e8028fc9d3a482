using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.VMConfig
{
   public partial class NWz
   {
      /// <summary>
      /// Builds the wizard and every page it may show; AddPages then threads the pages the mode
      /// needs.
      /// </summary>
      public NWz(NWzModes m)
      {
         mMode = m;
         mNextKey = -1;
         mDefaultDatastoreName = String.Empty;

         mSelectSourceVM   = new NWzSourceVMPage(this);
         mPageNewType      = new NWzNewTypePage(this);
         mPageNameLoc      = new NWzNameLocPage(this);
         mPageHostCluster  = new NWzHostClusterPage(this);
         mPageHostPin      = new NWzHostPinPage(this);
         mPageResGrp       = new NWzResGrpPage(this);
         mPageDatastore    = new NWzDatastorePage(this);
         mPageGOS          = new NWzGOSPage(this);
         mPageCPUs         = new NWzCPUPage(this);
         mPageMemory       = new NWzMemoryPage(this);
         mPageTypicalNIC   = new NWzTypicalNICPage(this);
         mPageSCSICtlr     = new NWzSCSICtlr(this);
         mPageDiskCap      = new BWzVDiskCapPage(this);
         mPageCustomize    = new NWzCustomizePage(this);
         mPageCustInput    = new NWzCustomizeInputPage(this);
         mPageSummary      = new NWzSummaryPage(this);

         mVirtualDiskPages = new VpxClient.VMConfig.HWzInternals.VirtualDiskLoopPages();
         mVirtualDiskPages.CreatePages(this);

         InitializeComponent();

         // Controls the pages create in code are sized by the same factor the form's autoscaling
         // applies to the designed ones.
         SizeF autoScale = Form.GetAutoScaleSize(this.Font);
         mScalingSize = new SizeF(autoScale.Width / this.AutoScaleBaseSize.Width,
                                  autoScale.Height / this.AutoScaleBaseSize.Height);
      }
   }
}
