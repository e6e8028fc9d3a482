/*
 * Provides a console toolbar that reuses the inventory toolbar but hides its navigation, creation,
 * migration, cloning, permission and console buttons. Power button clicks become virtual machine
 * wizard calls on the machine at Path, using the inherited m_ctx context, so Path must be set
 * before a click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient
{
   public class VmConsoleToolbar : InventoryToolbar
   {
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Target machine path, passed as is to every wizard call; null until Path is assigned.
      /// </summary>
      private String mPath;
      public String Path
      {
         get
         {
            return mPath;
         }
         set
         {
            mPath = value;
         }
      }

      public VmConsoleToolbar()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // Hide the following buttons
         this.m_backButton.Visible = false;
         this.m_forwardButton.Visible = false;
         this.m_newButton.Visible = false;
         this.m_migrateButton.Visible = false;
         this.m_cloneButton.Visible = false;
         this.m_addPermissionButton.Visible = false;
         this.m_consoleButton.Visible = false;

         this.m_resetButton.HasSeparator = false;

         // Runs after the visibility and separator changes so the arrangement sees the final set
         // of buttons.
         DoAutoArrangeButtons();
      }

      public override void OnButtonClicked(ButtonEx button)
      {
         // The base handler runs first, then the button ID picks the wizard call; IDs not listed
         // in the switch do nothing here.
         base.OnButtonClicked(button);

         switch (button.ID)
         {
            case "PowerOff":
               Vpx.Util.Wizards.Vm.PowerOff(m_ctx, mPath);
               break;
            case "PowerOn":
               Vpx.Util.Wizards.Vm.PowerOn(m_ctx, mPath);
               break;
            case "Suspend":
               Vpx.Util.Wizards.Vm.Suspend(m_ctx, mPath);
               break;
            case "Reset":
               break;
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      //--------------------------------------------------------------------------
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
      }
      #endregion
   } // class VmConsoleToolbar
}
