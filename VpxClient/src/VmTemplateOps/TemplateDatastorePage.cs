using VpxClient.VMConfig;

namespace VpxClient.VmTemplateOps
{
   /// <summary>
   /// Datastore page of the template wizards; it shows the template's help texts.
   /// </summary>
   public class TemplateDatastorePage : NWzDatastorePage
   {
      public TemplateDatastorePage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
      }

      protected override bool IsDestinationTemplate()
      {
         return true;
      }
   }
}
