using VpxClient.VMConfig;

namespace VpxClient.DatastoreBrowserClient
{
   /// <summary>
   /// Summary page of the register wizard; registering does not power the machine on, so the
   /// choice is hidden.
   /// </summary>
   public class RegisterVmSummaryPage : NWzSummaryPage
   {
      public RegisterVmSummaryPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         mPowerOnVM.Visible = false;
      }
   }
}
