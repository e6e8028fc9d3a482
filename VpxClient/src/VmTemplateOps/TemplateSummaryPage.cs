using VpxClient.VMConfig;

namespace VpxClient.VmTemplateOps
{
   /// <summary>
   /// Summary page of the template wizards; a template cannot be powered on, so the choice is
   /// hidden.
   /// </summary>
   public class TemplateSummaryPage : NWzSummaryPage
   {
      public TemplateSummaryPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         mPowerOnVM.Visible = false;
      }
   }
}
