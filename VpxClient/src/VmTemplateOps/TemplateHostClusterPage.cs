using VpxClient.Common.Localization;
using VpxClient.VMConfig;

namespace VpxClient.VmTemplateOps
{
   /// <summary>
   /// Host or cluster page of the template wizards; the page of the VM wizard with the template's
   /// subtitle.
   /// </summary>
   public class TemplateHostClusterPage : NWzHostClusterPage
   {
      public TemplateHostClusterPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         mSubtitle = Resource.GetString("Template.HostClusterPage.Subtitle");
      }
   }
}
