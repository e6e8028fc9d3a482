/*
 * Edits one virtual machine's automatic startup and shutdown entry. The constructor fills the
 * combo boxes in the same order as STOP_ACTIONS and HEARTBEAT, so a selected index maps straight
 * to a value. Setting AutoPowerInfo loads the entry into the controls through RefreshForm, and
 * ApplyChanges writes them back into that same object, with -1 standing for the host default
 * delay. OnDefaultChanged keeps each delay box disabled while its default box is checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure.Utils;
using VpxClient.Common.Localization;
using Vmomi.Host;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// Startup and shutdown settings of one virtual machine. A delay of -1 and the system default
   /// action mean "use the host's defaults", which are shown next to the boxes. OK writes the
   /// choices into AutoPowerInfo.
   /// </summary>
   public class FormVMAutostartSettings : FormPropertiesBase
   {
      private System.Windows.Forms.Panel mPanel;
      private System.Windows.Forms.GroupBox groupStartup;
      private System.Windows.Forms.CheckBox mDefaultStartDelayCheckBox;
      private System.Windows.Forms.NumericUpDown mStartDelayUpDown;
      private System.Windows.Forms.Label staticStartSeconds;
      private System.Windows.Forms.Label staticHeartbeat;
      private System.Windows.Forms.ComboBox mHeartbeatComboBox;
      private System.Windows.Forms.GroupBox groupShutdown;
      private System.Windows.Forms.CheckBox mDefaultStopDelayCheckBox;
      private System.Windows.Forms.NumericUpDown mStopDelayUpDown;
      private System.Windows.Forms.Label staticStopSeconds;
      private System.Windows.Forms.Label staticStopAction;
      private System.Windows.Forms.ComboBox mStopActionComboBox;

      /// <summary>
      /// Server names of the stop actions, in the order of mStopActionComboBox.
      /// </summary>
      private static readonly AutoStartManager.Action[] STOP_ACTIONS = {
         AutoStartManager.Action.SystemDefault,
         AutoStartManager.Action.PowerOff,
         AutoStartManager.Action.GuestShutdown,
         AutoStartManager.Action.Suspend };

      /// <summary>
      /// Heartbeat settings, in the order of mHeartbeatComboBox.
      /// </summary>
      private static readonly AutoStartManager.AutoPowerInfo.WaitHeartbeatSetting[] HEARTBEAT = {
         AutoStartManager.AutoPowerInfo.WaitHeartbeatSetting.SystemDefault,
         AutoStartManager.AutoPowerInfo.WaitHeartbeatSetting.Yes,
         AutoStartManager.AutoPowerInfo.WaitHeartbeatSetting.No };

      private int mDefaultStartDelay;
      private int mDefaultStopDelay;
      /// <summary>
      /// RefreshForm and ApplyChanges dereference this, so AutoPowerInfo must be set first.
      /// </summary>
      private AutoStartManager.AutoPowerInfo mInfo;

      public FormVMAutostartSettings(int defaultStartDelay, int defaultStopDelay)
      {
         InitializeComponent();
         Controls.SetChildIndex(mPanel, 0);
         mDefaultStartDelay = defaultStartDelay;
         mDefaultStopDelay = defaultStopDelay;
         // The designer text is a format string: with defaultStartDelay 120, the box reads "Use
         // the default startup delay (120 seconds)".
         mDefaultStartDelayCheckBox.Text = string.Format(mDefaultStartDelayCheckBox.Text, defaultStartDelay);
         mDefaultStopDelayCheckBox.Text = string.Format(mDefaultStopDelayCheckBox.Text, defaultStopDelay);
         // The item order must match STOP_ACTIONS, and the heartbeat items below must match
         // HEARTBEAT.
         mStopActionComboBox.Items.Add("System default");
         mStopActionComboBox.Items.Add(Resource.GetString("vpxClient.SummaryView.Poweroff"));
         mStopActionComboBox.Items.Add(Resource.GetString("HostConfig.VMStartupShutdownList.ShutDownGuest"));
         mStopActionComboBox.Items.Add(Resource.GetString("vpxClient.SummaryView.Suspend"));
         mHeartbeatComboBox.Items.Add("System default");
         mHeartbeatComboBox.Items.Add(Resource.GetString("BWz.Tables.CompliantYes"));
         mHeartbeatComboBox.Items.Add(Resource.GetString("BWz.Tables.CompliantNo"));
         mDefaultStartDelayCheckBox.CheckedChanged += new EventHandler(OnDefaultChanged);
         mDefaultStopDelayCheckBox.CheckedChanged += new EventHandler(OnDefaultChanged);
      }

      /// <summary>
      /// The entry edited. Setting it fills the dialog; OK writes back into the same object.
      /// </summary>
      public AutoStartManager.AutoPowerInfo AutoPowerInfo
      {
         get { return mInfo; }
         set
         {
            mInfo = value;
            RefreshForm();
         }
      }

      protected override void RefreshForm()
      {
         mDefaultStartDelayCheckBox.Checked = mInfo.StartDelay == -1;
         // Example: StartDelay -1 with a host default of 120 checks the box and shows 120, while
         // StartDelay 45 clears it and shows 45. Math.Max holds any negative value at the box's
         // minimum of 0.
         mStartDelayUpDown.Value = Math.Max(0, mInfo.StartDelay == -1 ? mDefaultStartDelay : mInfo.StartDelay);
         mDefaultStopDelayCheckBox.Checked = mInfo.StopDelay == -1;
         mStopDelayUpDown.Value = Math.Max(0, mInfo.StopDelay == -1 ? mDefaultStopDelay : mInfo.StopDelay);

         // Action names are compared without case; an unknown one shows the system default.
         mStopActionComboBox.SelectedIndex = 0;
         // Every entry is tested, so if several names match, the last one wins.
         for (int i = 0; i < STOP_ACTIONS.Length; i++)
         {
            if (string.Compare(TypeOps.ServerGivenEnumName(STOP_ACTIONS[i]), mInfo.StopAction, true) == 0)
               mStopActionComboBox.SelectedIndex = i;
         }
         // Array.IndexOf gives -1 for a setting not in HEARTBEAT, which Math.Max turns into the
         // system default.
         mHeartbeatComboBox.SelectedIndex = Math.Max(0, System.Array.IndexOf(HEARTBEAT, mInfo.WaitForHeartbeat));
         // Called directly because setting Checked raises CheckedChanged only when the value
         // changes, and the boxes must be enabled to match either way.
         OnDefaultChanged(null, null);
      }

      private void OnDefaultChanged(object sender, EventArgs e)
      {
         mStartDelayUpDown.Enabled = !mDefaultStartDelayCheckBox.Checked;
         mStopDelayUpDown.Enabled = !mDefaultStopDelayCheckBox.Checked;
      }

      protected override void ApplyChanges()
      {
         // A checked default box writes -1 and ignores the number shown.
         mInfo.StartDelay = mDefaultStartDelayCheckBox.Checked ? -1 : (int)mStartDelayUpDown.Value;
         mInfo.StopDelay = mDefaultStopDelayCheckBox.Checked ? -1 : (int)mStopDelayUpDown.Value;
         // StopAction is stored as the server's name string, while WaitForHeartbeat takes the enum
         // value itself.
         mInfo.StopAction = TypeOps.ServerGivenEnumName(STOP_ACTIONS[mStopActionComboBox.SelectedIndex]);
         mInfo.WaitForHeartbeat = HEARTBEAT[mHeartbeatComboBox.SelectedIndex];
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Both delay boxes keep NumericUpDown's default Minimum of 0 and take a Maximum of
      /// int.MaxValue, so the int casts in ApplyChanges always fit.
      /// </summary>
      private void InitializeComponent()
      {
         this.mPanel = new System.Windows.Forms.Panel();
         this.groupStartup = new System.Windows.Forms.GroupBox();
         this.mDefaultStartDelayCheckBox = new System.Windows.Forms.CheckBox();
         this.mStartDelayUpDown = new System.Windows.Forms.NumericUpDown();
         this.staticStartSeconds = new System.Windows.Forms.Label();
         this.staticHeartbeat = new System.Windows.Forms.Label();
         this.mHeartbeatComboBox = new System.Windows.Forms.ComboBox();
         this.groupShutdown = new System.Windows.Forms.GroupBox();
         this.mDefaultStopDelayCheckBox = new System.Windows.Forms.CheckBox();
         this.mStopDelayUpDown = new System.Windows.Forms.NumericUpDown();
         this.staticStopSeconds = new System.Windows.Forms.Label();
         this.staticStopAction = new System.Windows.Forms.Label();
         this.mStopActionComboBox = new System.Windows.Forms.ComboBox();
         this.mPanel.SuspendLayout();
         this.groupStartup.SuspendLayout();
         this.groupShutdown.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mStartDelayUpDown)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mStopDelayUpDown)).BeginInit();
         this.SuspendLayout();
         //
         // mPanel
         //
         this.mPanel.Controls.Add(this.groupShutdown);
         this.mPanel.Controls.Add(this.groupStartup);
         this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPanel.Name = "mPanel";
         //
         // groupStartup
         //
         this.groupStartup.Controls.Add(this.mHeartbeatComboBox);
         this.groupStartup.Controls.Add(this.staticHeartbeat);
         this.groupStartup.Controls.Add(this.staticStartSeconds);
         this.groupStartup.Controls.Add(this.mStartDelayUpDown);
         this.groupStartup.Controls.Add(this.mDefaultStartDelayCheckBox);
         this.groupStartup.Location = new System.Drawing.Point(12, 8);
         this.groupStartup.Name = "groupStartup";
         this.groupStartup.Size = new System.Drawing.Size(376, 104);
         this.groupStartup.TabStop = false;
         this.groupStartup.Text = "Startup";
         //
         // mDefaultStartDelayCheckBox
         //
         this.mDefaultStartDelayCheckBox.Location = new System.Drawing.Point(12, 20);
         this.mDefaultStartDelayCheckBox.Name = "mDefaultStartDelayCheckBox";
         this.mDefaultStartDelayCheckBox.Size = new System.Drawing.Size(350, 20);
         this.mDefaultStartDelayCheckBox.TabIndex = 0;
         this.mDefaultStartDelayCheckBox.Text = "Use the default startup delay ({0} seconds)";
         //
         // mStartDelayUpDown
         //
         this.mStartDelayUpDown.Location = new System.Drawing.Point(30, 44);
         this.mStartDelayUpDown.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
         this.mStartDelayUpDown.Name = "mStartDelayUpDown";
         this.mStartDelayUpDown.Size = new System.Drawing.Size(80, 20);
         this.mStartDelayUpDown.TabIndex = 1;
         //
         // staticStartSeconds
         //
         this.staticStartSeconds.Location = new System.Drawing.Point(116, 46);
         this.staticStartSeconds.Name = "staticStartSeconds";
         this.staticStartSeconds.Size = new System.Drawing.Size(80, 16);
         this.staticStartSeconds.Text = "seconds";
         //
         // staticHeartbeat
         //
         this.staticHeartbeat.Location = new System.Drawing.Point(12, 76);
         this.staticHeartbeat.Name = "staticHeartbeat";
         this.staticHeartbeat.Size = new System.Drawing.Size(200, 16);
         this.staticHeartbeat.Text = "Continue once the guest tools start";
         //
         // mHeartbeatComboBox
         //
         this.mHeartbeatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mHeartbeatComboBox.Location = new System.Drawing.Point(220, 72);
         this.mHeartbeatComboBox.Name = "mHeartbeatComboBox";
         this.mHeartbeatComboBox.Size = new System.Drawing.Size(140, 21);
         this.mHeartbeatComboBox.TabIndex = 2;
         //
         // groupShutdown
         //
         this.groupShutdown.Controls.Add(this.mStopActionComboBox);
         this.groupShutdown.Controls.Add(this.staticStopAction);
         this.groupShutdown.Controls.Add(this.staticStopSeconds);
         this.groupShutdown.Controls.Add(this.mStopDelayUpDown);
         this.groupShutdown.Controls.Add(this.mDefaultStopDelayCheckBox);
         this.groupShutdown.Location = new System.Drawing.Point(12, 120);
         this.groupShutdown.Name = "groupShutdown";
         this.groupShutdown.Size = new System.Drawing.Size(376, 104);
         this.groupShutdown.TabStop = false;
         this.groupShutdown.Text = "Shutdown";
         //
         // mDefaultStopDelayCheckBox
         //
         this.mDefaultStopDelayCheckBox.Location = new System.Drawing.Point(12, 20);
         this.mDefaultStopDelayCheckBox.Name = "mDefaultStopDelayCheckBox";
         this.mDefaultStopDelayCheckBox.Size = new System.Drawing.Size(350, 20);
         this.mDefaultStopDelayCheckBox.TabIndex = 3;
         this.mDefaultStopDelayCheckBox.Text = "Use the default shutdown delay ({0} seconds)";
         //
         // mStopDelayUpDown
         //
         this.mStopDelayUpDown.Location = new System.Drawing.Point(30, 44);
         this.mStopDelayUpDown.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
         this.mStopDelayUpDown.Name = "mStopDelayUpDown";
         this.mStopDelayUpDown.Size = new System.Drawing.Size(80, 20);
         this.mStopDelayUpDown.TabIndex = 4;
         //
         // staticStopSeconds
         //
         this.staticStopSeconds.Location = new System.Drawing.Point(116, 46);
         this.staticStopSeconds.Name = "staticStopSeconds";
         this.staticStopSeconds.Size = new System.Drawing.Size(80, 16);
         this.staticStopSeconds.Text = "seconds";
         //
         // staticStopAction
         //
         this.staticStopAction.Location = new System.Drawing.Point(12, 76);
         this.staticStopAction.Name = "staticStopAction";
         this.staticStopAction.Size = new System.Drawing.Size(200, 16);
         this.staticStopAction.Text = "Shutdown action";
         //
         // mStopActionComboBox
         //
         this.mStopActionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mStopActionComboBox.Location = new System.Drawing.Point(220, 72);
         this.mStopActionComboBox.Name = "mStopActionComboBox";
         this.mStopActionComboBox.Size = new System.Drawing.Size(140, 21);
         this.mStopActionComboBox.TabIndex = 5;
         //
         // FormVMAutostartSettings
         //
         this.ClientSize = new System.Drawing.Size(400, 276);
         this.Controls.Add(this.mPanel);
         this.Name = "FormVMAutostartSettings";
         this.Text = "Virtual Machine Startup and Shutdown";
         this.mPanel.ResumeLayout(false);
         this.groupStartup.ResumeLayout(false);
         this.groupShutdown.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mStartDelayUpDown)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mStopDelayUpDown)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion
   }
}
