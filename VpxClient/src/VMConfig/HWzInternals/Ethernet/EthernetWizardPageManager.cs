/*
 * Supplies the ethernet hardware wizard's page sequence, which is a single connection page built
 * with the owning wizard. GetPages and GetPageThread both yield that one page.
 */
using System.Collections;
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.TocWizard;
using VpxClient.Common.Localization;


namespace VpxClient.VMConfig.HWzInternals.Ethernet 
{
   //  ---------------------------------------------------------------------------
   //############################################################################
   //                              EthernetWizardPageManager
   //############################################################################
   //  ---------------------------------------------------------------------------
   internal class EthernetWizardPageManager: HWzPageManager 
   {
      TocWzPage page1;

      //------------------------------------------



      public EthernetWizardPageManager (VpxClient.TocWizard.TocWizard myBoss) : base (myBoss) 
      {
         // The page is created once here, so every call to GetPages returns the same instance
         // rather than a fresh page.
         page1 = new EthernetConnectionPage (myBoss);
      }

      public override IEnumerable GetPages () 
      {
         VpxClient.VpxDebug.Assert(!(null == page1));
         ArrayList ret = new ArrayList ();
         ret.Add (page1);

         return ret;
      }

      /// <summary>
      /// The page thread is the page list itself: one connection page.
      /// </summary>
      public override IEnumerable GetPageThread () 
      {
         return this.GetPages ();
      }
   }

}
