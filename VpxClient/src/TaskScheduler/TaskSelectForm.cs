/*
 * Lets the user pick one kind of scheduled task from a list and maps each kind to the wizard that
 * sets it up. The enum values double as list indices, because GetTaskType casts the selected index
 * straight to TaskTypes. TaskTypeTexts must therefore hold exactly one text per kind, in enum
 * order, with no text for Unknown. GetTaskTypeFromMethod works the other way round, from the
 * method and entity of an existing scheduled task, so editing reopens the same wizard through
 * GetWizardForTask.
 */
using System;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;

namespace VpxClient.TaskScheduler
{
   /// <summary>
   /// First step of a new scheduled task: the user picks the kind of task, and GetWizardForTask
   /// gives the wizard that sets it up. GetTaskTypeFromMethod finds the kind again from the
   /// method of an existing scheduled task, so that it can be edited in the same wizard.
   /// </summary>
   public class TaskSelectForm : System.Windows.Forms.Form
   {
      /// <summary>
      /// Kinds of schedulable tasks, in the order the list shows them.
      /// </summary>
      public enum TaskTypes
      {
         ChangePowerState,
         CreateVm,
         DeployTemplate,
         CloneVm,
         MigrateVm,
         CreateSnapshot,
         AddHost,
         CustomizeVm,
         /// <summary>
         /// Has no text in the list and is returned when nothing is selected. Its value, 8, equals
         /// the number of texts.
         /// </summary>
         Unknown
      }

      /// <summary>
      /// The text at index i is shown for TaskTypes value i, so a new kind needs its text inserted
      /// at the same position as its enum member.
      /// </summary>
      private static readonly string[] TaskTypeTexts = new string[] {
         "Change the power state of a virtual machine",
         "Create a virtual machine",
         "Deploy a virtual machine from a template",
         "Clone a virtual machine",
         "Migrate a virtual machine",
         "Make a snapshot of a virtual machine",
         "Add a host",
         "Customize a virtual machine"
      };

      private System.Windows.Forms.Label mPromptLabel;
      private System.Windows.Forms.ListBox mTaskListBox;
      private System.Windows.Forms.Button mOkButton;
      private System.Windows.Forms.Button mCancelButton;
      private System.ComponentModel.Container components = null;

      public TaskSelectForm()
      {
         InitializeComponent();

         Dialogs.SetDialogDisplayParams(this);
         mTaskListBox.Items.AddRange(TaskTypeTexts);
         // Selecting the first entry means OK on an untouched dialog yields ChangePowerState.
         mTaskListBox.SelectedIndex = 0;
      }

      public TaskTypes GetTaskType()
      {
         // For example, index 4 gives MigrateVm and -1 gives Unknown.
         return mTaskListBox.SelectedIndex < 0 ? TaskTypes.Unknown : (TaskTypes)mTaskListBox.SelectedIndex;
      }

      /// <summary>
      /// A new wizard for the kind of task, or null for Unknown.
      /// </summary>
      public static SchedulableTocWizard GetWizardForTask(TaskTypes taskType)
      {
         switch (taskType)
         {
            case TaskTypes.ChangePowerState:
               return new WzChangePowerState();
            case TaskTypes.CreateVm:
               // CreateVm, DeployTemplate and CloneVm share one wizard class, told apart by the
               // mode passed to it.
               return new VMConfig.NWz();
            case TaskTypes.DeployTemplate:
               return new VMConfig.NWz(VMConfig.NWzModes.Deploy, null);
            case TaskTypes.CloneVm:
               return new VMConfig.NWz(VMConfig.NWzModes.Clone, null);
            case TaskTypes.MigrateVm:
               return new VMMigration.MigrationWizard();
            case TaskTypes.CreateSnapshot:
               return new WzMakeSnapshot();
            case TaskTypes.AddHost:
               return new AddHostWizard.NWz();
            case TaskTypes.CustomizeVm:
               // An empty specification with no guest type yet; the wizard asks for both.
               Vmomi.CustomizationSpecInfo info = new Vmomi.CustomizationSpecInfo();
               info.Name = "";
               info.Description = "";
               info.Type = "";
               // The item pairs that info with an empty Specification. WzCustomizeSelectOS then
               // finds neither LinuxOptions nor WinOptions and, unless suppressed, builds a fresh
               // spec for the chosen OS.
               Vmomi.CustomizationSpecItem item = new Vmomi.CustomizationSpecItem();
               item.Info = info;
               item.Spec = new Vmomi.Vm.Customization.Specification();
               return new ImageCustomization.WzCustomize(item);
            default:
               // Unknown, or any value outside the cases, gives null, which the caller has to
               // handle.
               return null;
         }
      }

      /// <summary>
      /// The kind of task a scheduled method stands for. A clone of a template is a deployment.
      /// </summary>
      public static TaskTypes GetTaskTypeFromMethod(MethodName method, Vmomi.ManagedEntity entity)
      {
         // Methods are tested in order and the first match wins; a method not listed gives
         // Unknown.
         if (method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOn ||
             method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOff ||
             method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Suspend ||
             method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.ShutdownGuest ||
             method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Reset)
         {
            return TaskTypes.ChangePowerState;
         }
         if (method == VmomiSupport.MetaTypes.Vmomi.Folder.CreateVm)
         {
            return TaskTypes.CreateVm;
         }
         if (method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Clone)
         {
            // The entity is looked up in the inventory, and when it is not found or is not a
            // VirtualMachineNode the clone counts as a plain CloneVm.
            VirtualMachineNode vmNode = Globals.Vmomi.InventoryData.GetNodeFromObject(entity) as VirtualMachineNode;
            return (vmNode != null && vmNode.IsTemplate) ? TaskTypes.DeployTemplate : TaskTypes.CloneVm;
         }
         // Both Migrate and Relocate open the migration wizard.
         if (method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Migrate ||
             method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Relocate)
         {
            return TaskTypes.MigrateVm;
         }
         if (method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.CreateSnapshot)
         {
            return TaskTypes.CreateSnapshot;
         }
         if (method == VmomiSupport.MetaTypes.Vmomi.Folder.AddStandaloneHost)
         {
            return TaskTypes.AddHost;
         }
         if (method == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Customize)
         {
            return TaskTypes.CustomizeVm;
         }
         return TaskTypes.Unknown;
      }

      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      private void mTaskListBox_DoubleClick(object sender, System.EventArgs e)
      {
         // A double-click closes the dialog as OK only when an entry is selected.
         if (mTaskListBox.SelectedIndex >= 0)
         {
            DialogResult = DialogResult.OK;
         }
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.mPromptLabel = new System.Windows.Forms.Label();
         this.mTaskListBox = new System.Windows.Forms.ListBox();
         this.mOkButton = new System.Windows.Forms.Button();
         this.mCancelButton = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // mPromptLabel
         // 
         this.mPromptLabel.Location = new System.Drawing.Point(12, 12);
         this.mPromptLabel.Name = "mPromptLabel";
         this.mPromptLabel.Size = new System.Drawing.Size(336, 16);
         this.mPromptLabel.Text = "Select the task to schedule:";
         // 
         // mTaskListBox
         // 
         this.mTaskListBox.IntegralHeight = false;
         this.mTaskListBox.Location = new System.Drawing.Point(12, 32);
         this.mTaskListBox.Name = "mTaskListBox";
         this.mTaskListBox.Size = new System.Drawing.Size(336, 140);
         this.mTaskListBox.TabIndex = 0;
         this.mTaskListBox.DoubleClick += new System.EventHandler(this.mTaskListBox_DoubleClick);
         // 
         // mOkButton
         // 
         this.mOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mOkButton.Location = new System.Drawing.Point(192, 184);
         this.mOkButton.Name = "mOkButton";
         this.mOkButton.Size = new System.Drawing.Size(75, 23);
         this.mOkButton.TabIndex = 1;
         this.mOkButton.Text = "OK";
         // 
         // mCancelButton
         // 
         this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCancelButton.Location = new System.Drawing.Point(273, 184);
         this.mCancelButton.Name = "mCancelButton";
         this.mCancelButton.Size = new System.Drawing.Size(75, 23);
         this.mCancelButton.TabIndex = 2;
         this.mCancelButton.Text = "Cancel";
         // 
         // TaskSelectForm
         // 
         this.AcceptButton = this.mOkButton;
         this.CancelButton = this.mCancelButton;
         this.ClientSize = new System.Drawing.Size(360, 219);
         this.Controls.Add(this.mPromptLabel);
         this.Controls.Add(this.mTaskListBox);
         this.Controls.Add(this.mOkButton);
         this.Controls.Add(this.mCancelButton);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "TaskSelectForm";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "New Scheduled Task";
         this.ResumeLayout(false);
      }
      #endregion
   }
}
