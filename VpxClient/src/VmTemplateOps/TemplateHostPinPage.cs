using VpxClient.Common.Localization;
using VpxClient.VMConfig;

namespace VpxClient.VmTemplateOps
{
   /// <summary>
   /// Host page of the template wizards, for a template placed in a cluster; the page of the VM
   /// wizard with the template's subtitle.
   /// </summary>
   public class TemplateHostPinPage : NWzHostPinPage
   {
      public TemplateHostPinPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         mSubtitle = Resource.GetString("Template.HostPinPage.Subtitle");
      }
   }
}
