using VpxClient.Common.Localization;
using VpxClient.VMConfig;

namespace VpxClient.VmTemplateOps
{
   /// <summary>
   /// Name and folder page of the template wizards; the name page of the VM wizard with the
   /// template's headings.
   /// </summary>
   public class TemplateNameLocationPage : NWzNameLocPage
   {
      public TemplateNameLocationPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         Title = Resource.GetString("Template.NameLocationPage.Title");
         Subtitle = Resource.GetString("Template.NameLocationPage.Subtitle");
         TocEntry = Resource.GetString("Template.NameLocationPage.TOCentry");
      }
   }
}
