/*
 * Edits one alarm definition in a modal dialog. The constructor fills the controls either for a
 * new alarm or from a given spec, and then locks everything except Close when the alarm is
 * inherited. Each row of TriggerList and ActionList has a MonitorItemInfo as its Tag, and that
 * object's Tag holds the expression or action the row edits. OK reads those objects back into a
 * new AlarmSpec. The four transition boxes are shared: they mirror the one selected action and
 * write changes back to it, and otherwise they hold the defaults that Add gives to new actions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VirtualInfrastructure;
using VpxClient.Common.Util;

namespace VpxClient.Alarm
{
   /// <summary>
   /// Editor of an alarm definition: name, description and whether it is enabled, what it
   /// monitors (hosts or virtual machines), its triggers (any or all of them must hold) and its
   /// actions with the colour changes that start them. A new alarm starts with one default CPU
   /// trigger. An alarm shown from another entity than the one it is defined on is read only.
   /// After OK, AlarmSpec holds the new definition.
   /// </summary>
   public class AlarmEdit : System.Windows.Forms.Form
   {
      private System.Windows.Forms.Label mNameLabel;
      private System.Windows.Forms.TextBox mNameTextBox;
      private System.Windows.Forms.Label mDescriptionLabel;
      private System.Windows.Forms.TextBox mDescriptionTextBox;
      private System.Windows.Forms.Label mMonitorLabel;
      private System.Windows.Forms.ComboBox mMonitorComboBox;
      private System.Windows.Forms.CheckBox mEnabledCheckBox;
      private System.Windows.Forms.Label mTriggersLabel;
      private System.Windows.Forms.RadioButton mAnyRadioButton;
      private System.Windows.Forms.RadioButton mAllRadioButton;
      private VpxClient.TriggerList mTriggerList;
      private EvteTo.CustomControls.ColumnHeaderEx mTypeColumn;
      private EvteTo.CustomControls.ColumnHeaderEx mConditionColumn;
      private EvteTo.CustomControls.ColumnHeaderEx mWarningColumn;
      private EvteTo.CustomControls.ColumnHeaderEx mAlertColumn;
      private System.Windows.Forms.Button mAddTriggerButton;
      private System.Windows.Forms.Button mRemoveTriggerButton;
      private System.Windows.Forms.Label mActionsLabel;
      private VpxClient.ActionList mActionList;
      private EvteTo.CustomControls.ColumnHeaderEx mActionColumn;
      private EvteTo.CustomControls.ColumnHeaderEx mValueColumn;
      private System.Windows.Forms.CheckBox mG2YCheckBox;
      private System.Windows.Forms.CheckBox mY2RCheckBox;
      private System.Windows.Forms.CheckBox mR2YCheckBox;
      private System.Windows.Forms.CheckBox mY2GCheckBox;
      private System.Windows.Forms.Button mAddActionButton;
      private System.Windows.Forms.Button mRemoveActionButton;
      private System.Windows.Forms.Button mOkButton;
      private System.Windows.Forms.Button mCancelButton;
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Kept only so that OK can carry its Setting into the new spec; this form never changes it.
      /// </summary>
      private readonly Vmomi.Alarm.AlarmSpec mOriginalSpec;
      private Vmomi.Alarm.AlarmSpec mAlarmSpec = null;
      /// <summary>
      /// Only Host or VM is stored here, and SetMonitorFlags copies the value into both lists; a
      /// new alarm defaults to Host.
      /// </summary>
      private AlarmMonitorFlags mMonitorFlags = AlarmMonitorFlags.Host;
      private bool mReadOnly = false;
      /// <summary>
      /// Set while ShowTransitions writes the four boxes, so that their CheckedChanged handler does
      /// not write those same values back to the action list.
      /// </summary>
      private bool mShowingTransitions = false;

      public AlarmEdit(ManagedObject mo, Vmomi.Alarm.AlarmSpec alarmSpec, Vmomi.ManagedEntity definedIn)
      {
         InitializeComponent();

         mOriginalSpec = alarmSpec;
         // Alarms defined on another entity than the one shown are inherited and read only.
         mReadOnly = alarmSpec != null && definedIn != null && mo != null && definedIn.Suid != mo.Suid;

         // For a new alarm on a virtual machine the flags become VM, the combo shows index 1 and
         // is locked. For a container the flags stay Host, the combo shows index 0 and is left
         // enabled.
         if (alarmSpec == null)
         {
            mEnabledCheckBox.Checked = true;
            mAnyRadioButton.Checked = true;
            if (mo is Vmomi.VirtualMachine)
            {
               mMonitorFlags = AlarmMonitorFlags.VM;
            }
            // Only an alarm on a container can watch either kind of object.
            mMonitorComboBox.Enabled = !(mo is Vmomi.VirtualMachine || mo is Vmomi.HostSystem);
            // mMonitorFlags is set before the index on purpose. The SelectedIndexChanged handler
            // then finds the same kind and returns early; in the other order it would clear the
            // lists and add a trigger, and the AddTrigger below would leave two default triggers.
            mMonitorComboBox.SelectedIndex = mMonitorFlags == AlarmMonitorFlags.VM ? 1 : 0;
            SetMonitorFlags();
            // A new alarm starts with exactly one trigger, of the chosen kind.
            AddTrigger();
         }
         else
         {
            Text = "Alarm Properties";
            mNameTextBox.Text = alarmSpec.Name;
            mDescriptionTextBox.Text = alarmSpec.Description;
            mEnabledCheckBox.Checked = alarmSpec.Enabled;
            // Only an And expression shows as "All"; an Or, a single trigger or a null expression
            // all show as "Any".
            mAllRadioButton.Checked = alarmSpec.Expression is Vmomi.Alarm.AndAlarmExpression;
            mAnyRadioButton.Checked = !mAllRadioButton.Checked;

            // The rows edit copies, so a cancelled edit leaves the caller's definition as it was.
            // A single trigger may come without an and / or around it.
            Vmomi.Alarm.AlarmExpressionArray expressions = new Vmomi.Alarm.AlarmExpressionArray();
            if (alarmSpec.Expression is Vmomi.Alarm.AndAlarmExpression)
            {
               expressions = ((Vmomi.Alarm.AndAlarmExpression)alarmSpec.Expression).Expression;
            }
            else if (alarmSpec.Expression is Vmomi.Alarm.OrAlarmExpression)
            {
               expressions = ((Vmomi.Alarm.OrAlarmExpression)alarmSpec.Expression).Expression;
            }
            else if (alarmSpec.Expression != null)
            {
               expressions.Append(alarmSpec.Expression);
            }
            // The kind is taken from the first trigger only, masked to Host and VM; a spec without
            // triggers keeps Host.
            if (expressions.Count > 0)
            {
               mMonitorFlags = Helper.GetAlarmMonitorFlags(expressions[0]) & (AlarmMonitorFlags.Host | AlarmMonitorFlags.VM);
            }
            // An existing alarm cannot switch kind, because a switch clears every trigger and
            // action row.
            mMonitorComboBox.Enabled = false;
            // As in the branch above, the flags already match, so the index change clears nothing.
            mMonitorComboBox.SelectedIndex = mMonitorFlags == AlarmMonitorFlags.VM ? 1 : 0;
            SetMonitorFlags();
            foreach (Vmomi.Alarm.AlarmExpression expression in expressions)
            {
               mTriggerList.AddItem(expression.ValueClone(), null);
            }
            // Only the members of a GroupAlarmAction become rows; an Action of any other form
            // loads no rows.
            if (alarmSpec.Action is Vmomi.Alarm.GroupAlarmAction)
            {
               foreach (Vmomi.Alarm.AlarmAction action in ((Vmomi.Alarm.GroupAlarmAction)alarmSpec.Action).Action)
               {
                  mActionList.AddItem(action.ValueClone(), null);
               }
            }
            // The colour change boxes show, and change, the selected action's.
            if (mActionList.Items.Count > 0)
            {
               // Selecting a row raises SelectedIndexChanged, which runs ShowTransitions for that
               // action.
               mActionList.Items[0].Selected = true;
            }
         }

         // Labels stay enabled; every input is disabled, including the add and remove buttons, and
         // Cancel alone stays usable as Close.
         if (mReadOnly)
         {
            mTriggerList.SetReadOnly();
            mActionList.SetReadOnly();
            foreach (Control control in Controls)
            {
               if (control is TextBox || control is ComboBox || control is CheckBox || control is RadioButton ||
                   (control is Button && control != mCancelButton))
               {
                  control.Enabled = false;
               }
            }
            mOkButton.Visible = false;
            mCancelButton.Text = "Close";
         }
         // With no action selected, for example on a new alarm, the boxes keep the designer
         // defaults, which tick only Yellow to red.
         ShowTransitions();
      }

      /// <summary>
      /// The definition built when OK was pressed; null before.
      /// </summary>
      public Vmomi.Alarm.AlarmSpec AlarmSpec
      {
         get { return mAlarmSpec; }
      }

      /// <summary>
      /// The colour changes ticked in the editor, given to actions the user adds.
      /// </summary>
      public TransitionAction GetTransitionAction()
      {
         // Declared without new, which compiles only because TransitionAction is a struct; all
         // four fields must be assigned before it is returned.
         TransitionAction transitionAction;
         transitionAction.G2Y = mG2YCheckBox.Checked;
         transitionAction.Y2R = mY2RCheckBox.Checked;
         transitionAction.R2Y = mR2YCheckBox.Checked;
         transitionAction.Y2G = mY2GCheckBox.Checked;
         return transitionAction;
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

      /// <summary>
      /// Called whenever mMonitorFlags changes, so both lists always work on the same kind of
      /// object.
      /// </summary>
      private void SetMonitorFlags()
      {
         mTriggerList.AlarmMonitorFlags = mMonitorFlags;
         mActionList.AlarmMonitorFlags = mMonitorFlags;
      }

      private void AddTrigger()
      {
         // The default trigger combines Metric and CPU with the current kind; on a VM alarm, for
         // example, it is Metric | CPU | VM.
         mTriggerList.AddItem(Helper.CreateDefaultAlarmExpression(AlarmMonitorFlags.Metric | AlarmMonitorFlags.CPU | mMonitorFlags), null);
      }

      /// <summary>
      /// Shows the colour changes of the one selected action; with none or several selected the
      /// boxes keep what the user ticked for new actions.
      /// </summary>
      private void ShowTransitions()
      {
         if (mActionList.SelectedItems.Count != 1)
         {
            return;
         }
         TransitionAction transitionAction = mActionList.GetTransitionAction();
         // The guard spans exactly the four assignments, and each one can raise CheckedChanged.
         mShowingTransitions = true;
         mG2YCheckBox.Checked = transitionAction.G2Y;
         mY2RCheckBox.Checked = transitionAction.Y2R;
         mR2YCheckBox.Checked = transitionAction.R2Y;
         mY2GCheckBox.Checked = transitionAction.Y2G;
         mShowingTransitions = false;
      }

      private void mMonitorComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Index 1 means virtual machines; any other index, including -1, means hosts.
         AlarmMonitorFlags flags = mMonitorComboBox.SelectedIndex == 1 ? AlarmMonitorFlags.VM : AlarmMonitorFlags.Host;
         if (flags == mMonitorFlags)
         {
            return;
         }
         // Rows are built for one kind of object, so another kind starts over.
         mMonitorFlags = flags;
         SetMonitorFlags();
         mTriggerList.RemoveItems(true);
         mActionList.RemoveItems(true);
         // After the switch the trigger list again holds one default trigger for the new kind.
         AddTrigger();
      }

      private void mAddTriggerButton_Click(object sender, System.EventArgs e)
      {
         AddTrigger();
      }

      private void mRemoveTriggerButton_Click(object sender, System.EventArgs e)
      {
         // Every trigger may be removed here; the empty list is rejected only when OK is pressed.
         mTriggerList.DoDelete();
      }

      private void mAddActionButton_Click(object sender, System.EventArgs e)
      {
         // A new action starts as the default e-mail action and takes the colour changes ticked
         // now; with the designer defaults only Yellow2red is true.
         Vmomi.Alarm.AlarmTriggeringAction action = Helper.CreateDefaultAlarmAction(AlarmMonitorFlags.Email);
         TransitionAction transitionAction = GetTransitionAction();
         action.Green2yellow = transitionAction.G2Y;
         action.Yellow2red = transitionAction.Y2R;
         action.Red2yellow = transitionAction.R2Y;
         action.Yellow2green = transitionAction.Y2G;
         mActionList.AddItem(action, null);
      }

      private void mRemoveActionButton_Click(object sender, System.EventArgs e)
      {
         mActionList.DoDelete();
      }

      private void mActionList_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         ShowTransitions();
      }

      private void mTransitionCheckBox_CheckedChanged(object sender, System.EventArgs e)
      {
         if (mShowingTransitions)
         {
            return;
         }
         // Each box writes only its own transition, through the ActionList setter that matches it.
         if (sender == mG2YCheckBox)
         {
            mActionList.SetG2YTransition(mG2YCheckBox.Checked);
         }
         else if (sender == mY2RCheckBox)
         {
            mActionList.SetY2RTransition(mY2RCheckBox.Checked);
         }
         else if (sender == mR2YCheckBox)
         {
            mActionList.SetR2YTransition(mR2YCheckBox.Checked);
         }
         else if (sender == mY2GCheckBox)
         {
            mActionList.SetY2GTransition(mY2GCheckBox.Checked);
         }
      }

      private void mOkButton_Click(object sender, System.EventArgs e)
      {
         // The name is checked after trimming, so a name made only of spaces is rejected, and the
         // trimmed text is what is stored.
         if (mNameTextBox.Text.Trim().Length == 0)
         {
            Dialogs.ShowError(Common.Localization.Resource.GetString("vpxClient.NameMustBeSpecified"));
            return;
         }
         if (mTriggerList.Items.Count == 0)
         {
            Dialogs.ShowError("An alarm needs at least one trigger.");
            return;
         }

         Vmomi.Alarm.AlarmExpressionArray expressions = new Vmomi.Alarm.AlarmExpressionArray();
         foreach (ListViewItem item in mTriggerList.Items)
         {
            // The double cast relies on the row layout described above: item Tag is a
            // MonitorItemInfo, whose Tag is the expression.
            expressions.Append((Vmomi.Alarm.AlarmExpression)((MonitorItemInfo)item.Tag).Tag);
         }

         Vmomi.Alarm.AlarmSpec spec = Vmomi.Alarm.AlarmSpec.NewInstance();
         spec.Name = mNameTextBox.Text.Trim();
         spec.Description = mDescriptionTextBox.Text;
         spec.Enabled = mEnabledCheckBox.Checked;
         // Triggers are always wrapped in And or Or, even when there is only one; a single trigger
         // under "Any" is saved as an Or with one element.
         if (mAllRadioButton.Checked)
         {
            Vmomi.Alarm.AndAlarmExpression and = new Vmomi.Alarm.AndAlarmExpression();
            and.Expression = expressions;
            spec.Expression = and;
         }
         else
         {
            Vmomi.Alarm.OrAlarmExpression or = new Vmomi.Alarm.OrAlarmExpression();
            or.Expression = expressions;
            spec.Expression = or;
         }
         // With no action rows, spec.Action keeps whatever NewInstance gave it.
         if (mActionList.Items.Count > 0)
         {
            Vmomi.Alarm.GroupAlarmAction group = new Vmomi.Alarm.GroupAlarmAction();
            group.Action = new Vmomi.Alarm.AlarmActionArray();
            foreach (ListViewItem item in mActionList.Items)
            {
               group.Action.Append((Vmomi.Alarm.AlarmAction)((MonitorItemInfo)item.Tag).Tag);
            }
            spec.Action = group;
         }
         // An edited alarm keeps its original Setting object; a new alarm keeps the one created
         // with the spec.
         if (mOriginalSpec != null)
         {
            spec.Setting = mOriginalSpec.Setting;
         }

         // This is the only place mAlarmSpec is set, so AlarmSpec stays null after Cancel or
         // Close.
         mAlarmSpec = spec;
         DialogResult = DialogResult.OK;
         Close();
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.mNameLabel = new System.Windows.Forms.Label();
         this.mNameTextBox = new System.Windows.Forms.TextBox();
         this.mDescriptionLabel = new System.Windows.Forms.Label();
         this.mDescriptionTextBox = new System.Windows.Forms.TextBox();
         this.mMonitorLabel = new System.Windows.Forms.Label();
         this.mMonitorComboBox = new System.Windows.Forms.ComboBox();
         this.mEnabledCheckBox = new System.Windows.Forms.CheckBox();
         this.mTriggersLabel = new System.Windows.Forms.Label();
         this.mAnyRadioButton = new System.Windows.Forms.RadioButton();
         this.mAllRadioButton = new System.Windows.Forms.RadioButton();
         this.mTriggerList = new VpxClient.TriggerList();
         this.mTypeColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mConditionColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mWarningColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mAlertColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mAddTriggerButton = new System.Windows.Forms.Button();
         this.mRemoveTriggerButton = new System.Windows.Forms.Button();
         this.mActionsLabel = new System.Windows.Forms.Label();
         this.mActionList = new VpxClient.ActionList();
         this.mActionColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mValueColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mG2YCheckBox = new System.Windows.Forms.CheckBox();
         this.mY2RCheckBox = new System.Windows.Forms.CheckBox();
         this.mR2YCheckBox = new System.Windows.Forms.CheckBox();
         this.mY2GCheckBox = new System.Windows.Forms.CheckBox();
         this.mAddActionButton = new System.Windows.Forms.Button();
         this.mRemoveActionButton = new System.Windows.Forms.Button();
         this.mOkButton = new System.Windows.Forms.Button();
         this.mCancelButton = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // mNameLabel
         // 
         this.mNameLabel.Location = new System.Drawing.Point(12, 15);
         this.mNameLabel.Name = "mNameLabel";
         this.mNameLabel.Size = new System.Drawing.Size(90, 16);
         this.mNameLabel.Text = "Name:";
         // 
         // mNameTextBox
         // 
         this.mNameTextBox.Location = new System.Drawing.Point(108, 12);
         this.mNameTextBox.MaxLength = 80;
         this.mNameTextBox.Name = "mNameTextBox";
         this.mNameTextBox.Size = new System.Drawing.Size(420, 20);
         this.mNameTextBox.TabIndex = 0;
         // 
         // mDescriptionLabel
         // 
         this.mDescriptionLabel.Location = new System.Drawing.Point(12, 41);
         this.mDescriptionLabel.Name = "mDescriptionLabel";
         this.mDescriptionLabel.Size = new System.Drawing.Size(90, 16);
         this.mDescriptionLabel.Text = "Description:";
         // 
         // mDescriptionTextBox
         // 
         this.mDescriptionTextBox.Location = new System.Drawing.Point(108, 38);
         this.mDescriptionTextBox.Name = "mDescriptionTextBox";
         this.mDescriptionTextBox.Size = new System.Drawing.Size(420, 20);
         this.mDescriptionTextBox.TabIndex = 1;
         // 
         // mMonitorLabel
         // 
         this.mMonitorLabel.Location = new System.Drawing.Point(12, 67);
         this.mMonitorLabel.Name = "mMonitorLabel";
         this.mMonitorLabel.Size = new System.Drawing.Size(90, 16);
         this.mMonitorLabel.Text = "Monitor:";
         // 
         // mMonitorComboBox
         // 
         this.mMonitorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mMonitorComboBox.Items.AddRange(new object[] { "Hosts", "Virtual machines" });
         this.mMonitorComboBox.Location = new System.Drawing.Point(108, 64);
         this.mMonitorComboBox.Name = "mMonitorComboBox";
         this.mMonitorComboBox.Size = new System.Drawing.Size(200, 21);
         this.mMonitorComboBox.TabIndex = 2;
         this.mMonitorComboBox.SelectedIndexChanged += new System.EventHandler(this.mMonitorComboBox_SelectedIndexChanged);
         // 
         // mEnabledCheckBox
         // 
         this.mEnabledCheckBox.Location = new System.Drawing.Point(328, 64);
         this.mEnabledCheckBox.Name = "mEnabledCheckBox";
         this.mEnabledCheckBox.Size = new System.Drawing.Size(200, 21);
         this.mEnabledCheckBox.TabIndex = 3;
         this.mEnabledCheckBox.Text = "Enable this alarm";
         // 
         // mTriggersLabel
         // 
         this.mTriggersLabel.Location = new System.Drawing.Point(12, 98);
         this.mTriggersLabel.Name = "mTriggersLabel";
         this.mTriggersLabel.Size = new System.Drawing.Size(90, 16);
         this.mTriggersLabel.Text = "Triggers:";
         // 
         // mAnyRadioButton
         // 
         this.mAnyRadioButton.Location = new System.Drawing.Point(108, 96);
         this.mAnyRadioButton.Name = "mAnyRadioButton";
         this.mAnyRadioButton.Size = new System.Drawing.Size(200, 20);
         this.mAnyRadioButton.TabIndex = 4;
         this.mAnyRadioButton.Text = "Any trigger fires the alarm";
         // 
         // mAllRadioButton
         // 
         this.mAllRadioButton.Location = new System.Drawing.Point(328, 96);
         this.mAllRadioButton.Name = "mAllRadioButton";
         this.mAllRadioButton.Size = new System.Drawing.Size(200, 20);
         this.mAllRadioButton.TabIndex = 5;
         this.mAllRadioButton.Text = "All triggers must hold";
         // 
         // mTypeColumn
         // 
         this.mTypeColumn.CanEdit = true;
         this.mTypeColumn.Tag = "type";
         this.mTypeColumn.Text = "Type";
         this.mTypeColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.DropDownList;
         this.mTypeColumn.Width = 170;
         // 
         // mConditionColumn
         // 
         this.mConditionColumn.CanEdit = true;
         this.mConditionColumn.Tag = "condition";
         this.mConditionColumn.Text = "Condition";
         this.mConditionColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.DropDownList;
         this.mConditionColumn.ValidateValue = true;
         this.mConditionColumn.Width = 120;
         // 
         // mWarningColumn
         // 
         this.mWarningColumn.CanEdit = true;
         this.mWarningColumn.Tag = "warning";
         this.mWarningColumn.Text = "Warning";
         this.mWarningColumn.ValidateValue = true;
         this.mWarningColumn.Width = 110;
         // 
         // mAlertColumn
         // 
         this.mAlertColumn.CanEdit = true;
         this.mAlertColumn.Tag = "alert";
         this.mAlertColumn.Text = "Alert";
         this.mAlertColumn.ValidateValue = true;
         this.mAlertColumn.Width = 110;
         // 
         // mTriggerList
         // 
         this.mTriggerList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mTypeColumn,
            this.mConditionColumn,
            this.mWarningColumn,
            this.mAlertColumn});
         this.mTriggerList.ColumnsEx.Add(this.mTypeColumn);
         this.mTriggerList.ColumnsEx.Add(this.mConditionColumn);
         this.mTriggerList.ColumnsEx.Add(this.mWarningColumn);
         this.mTriggerList.ColumnsEx.Add(this.mAlertColumn);
         this.mTriggerList.EnableDelete = true;
         this.mTriggerList.EnableSubitemSelection = true;
         this.mTriggerList.FullRowSelect = true;
         this.mTriggerList.Location = new System.Drawing.Point(12, 120);
         this.mTriggerList.Name = "mTriggerList";
         this.mTriggerList.Size = new System.Drawing.Size(516, 120);
         this.mTriggerList.TabIndex = 6;
         this.mTriggerList.View = System.Windows.Forms.View.Details;
         // 
         // mAddTriggerButton
         // 
         this.mAddTriggerButton.Location = new System.Drawing.Point(372, 246);
         this.mAddTriggerButton.Name = "mAddTriggerButton";
         this.mAddTriggerButton.Size = new System.Drawing.Size(75, 23);
         this.mAddTriggerButton.TabIndex = 7;
         this.mAddTriggerButton.Text = "Add";
         this.mAddTriggerButton.Click += new System.EventHandler(this.mAddTriggerButton_Click);
         // 
         // mRemoveTriggerButton
         // 
         this.mRemoveTriggerButton.Location = new System.Drawing.Point(453, 246);
         this.mRemoveTriggerButton.Name = "mRemoveTriggerButton";
         this.mRemoveTriggerButton.Size = new System.Drawing.Size(75, 23);
         this.mRemoveTriggerButton.TabIndex = 8;
         this.mRemoveTriggerButton.Text = "Remove";
         this.mRemoveTriggerButton.Click += new System.EventHandler(this.mRemoveTriggerButton_Click);
         // 
         // mActionsLabel
         // 
         this.mActionsLabel.Location = new System.Drawing.Point(12, 280);
         this.mActionsLabel.Name = "mActionsLabel";
         this.mActionsLabel.Size = new System.Drawing.Size(90, 16);
         this.mActionsLabel.Text = "Actions:";
         // 
         // mActionColumn
         // 
         this.mActionColumn.CanEdit = true;
         this.mActionColumn.Tag = "action";
         this.mActionColumn.Text = "Action";
         this.mActionColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.DropDownList;
         this.mActionColumn.Width = 170;
         // 
         // mValueColumn
         // 
         this.mValueColumn.CanEdit = true;
         this.mValueColumn.Tag = "value";
         this.mValueColumn.Text = "Value";
         this.mValueColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Regular;
         this.mValueColumn.Width = 340;
         // 
         // mActionList
         // 
         this.mActionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mActionColumn,
            this.mValueColumn});
         this.mActionList.ColumnsEx.Add(this.mActionColumn);
         this.mActionList.ColumnsEx.Add(this.mValueColumn);
         this.mActionList.EnableDelete = true;
         this.mActionList.EnableSubitemSelection = true;
         this.mActionList.FullRowSelect = true;
         this.mActionList.Location = new System.Drawing.Point(12, 300);
         this.mActionList.Name = "mActionList";
         this.mActionList.Size = new System.Drawing.Size(516, 110);
         this.mActionList.TabIndex = 9;
         this.mActionList.View = System.Windows.Forms.View.Details;
         this.mActionList.SelectedIndexChanged += new System.EventHandler(this.mActionList_SelectedIndexChanged);
         // 
         // mG2YCheckBox
         // 
         this.mG2YCheckBox.Location = new System.Drawing.Point(12, 416);
         this.mG2YCheckBox.Name = "mG2YCheckBox";
         this.mG2YCheckBox.Size = new System.Drawing.Size(125, 20);
         this.mG2YCheckBox.TabIndex = 10;
         this.mG2YCheckBox.Text = "Green to yellow";
         this.mG2YCheckBox.CheckedChanged += new System.EventHandler(this.mTransitionCheckBox_CheckedChanged);
         // 
         // mY2RCheckBox
         // 
         this.mY2RCheckBox.Checked = true;
         this.mY2RCheckBox.Location = new System.Drawing.Point(142, 416);
         this.mY2RCheckBox.Name = "mY2RCheckBox";
         this.mY2RCheckBox.Size = new System.Drawing.Size(125, 20);
         this.mY2RCheckBox.TabIndex = 11;
         this.mY2RCheckBox.Text = "Yellow to red";
         this.mY2RCheckBox.CheckedChanged += new System.EventHandler(this.mTransitionCheckBox_CheckedChanged);
         // 
         // mR2YCheckBox
         // 
         this.mR2YCheckBox.Location = new System.Drawing.Point(272, 416);
         this.mR2YCheckBox.Name = "mR2YCheckBox";
         this.mR2YCheckBox.Size = new System.Drawing.Size(125, 20);
         this.mR2YCheckBox.TabIndex = 12;
         this.mR2YCheckBox.Text = "Red to yellow";
         this.mR2YCheckBox.CheckedChanged += new System.EventHandler(this.mTransitionCheckBox_CheckedChanged);
         // 
         // mY2GCheckBox
         // 
         this.mY2GCheckBox.Location = new System.Drawing.Point(402, 416);
         this.mY2GCheckBox.Name = "mY2GCheckBox";
         this.mY2GCheckBox.Size = new System.Drawing.Size(125, 20);
         this.mY2GCheckBox.TabIndex = 13;
         this.mY2GCheckBox.Text = "Yellow to green";
         this.mY2GCheckBox.CheckedChanged += new System.EventHandler(this.mTransitionCheckBox_CheckedChanged);
         // 
         // mAddActionButton
         // 
         this.mAddActionButton.Location = new System.Drawing.Point(372, 442);
         this.mAddActionButton.Name = "mAddActionButton";
         this.mAddActionButton.Size = new System.Drawing.Size(75, 23);
         this.mAddActionButton.TabIndex = 14;
         this.mAddActionButton.Text = "Add";
         this.mAddActionButton.Click += new System.EventHandler(this.mAddActionButton_Click);
         // 
         // mRemoveActionButton
         // 
         this.mRemoveActionButton.Location = new System.Drawing.Point(453, 442);
         this.mRemoveActionButton.Name = "mRemoveActionButton";
         this.mRemoveActionButton.Size = new System.Drawing.Size(75, 23);
         this.mRemoveActionButton.TabIndex = 15;
         this.mRemoveActionButton.Text = "Remove";
         this.mRemoveActionButton.Click += new System.EventHandler(this.mRemoveActionButton_Click);
         // 
         // mOkButton
         // 
         this.mOkButton.Location = new System.Drawing.Point(372, 484);
         this.mOkButton.Name = "mOkButton";
         this.mOkButton.Size = new System.Drawing.Size(75, 23);
         this.mOkButton.TabIndex = 16;
         this.mOkButton.Text = "OK";
         this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
         // 
         // mCancelButton
         // 
         this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCancelButton.Location = new System.Drawing.Point(453, 484);
         this.mCancelButton.Name = "mCancelButton";
         this.mCancelButton.Size = new System.Drawing.Size(75, 23);
         this.mCancelButton.TabIndex = 17;
         this.mCancelButton.Text = "Cancel";
         // 
         // AlarmEdit
         // 
         this.AcceptButton = this.mOkButton;
         this.CancelButton = this.mCancelButton;
         this.ClientSize = new System.Drawing.Size(540, 519);
         this.Controls.Add(this.mNameLabel);
         this.Controls.Add(this.mNameTextBox);
         this.Controls.Add(this.mDescriptionLabel);
         this.Controls.Add(this.mDescriptionTextBox);
         this.Controls.Add(this.mMonitorLabel);
         this.Controls.Add(this.mMonitorComboBox);
         this.Controls.Add(this.mEnabledCheckBox);
         this.Controls.Add(this.mTriggersLabel);
         this.Controls.Add(this.mAnyRadioButton);
         this.Controls.Add(this.mAllRadioButton);
         this.Controls.Add(this.mTriggerList);
         this.Controls.Add(this.mAddTriggerButton);
         this.Controls.Add(this.mRemoveTriggerButton);
         this.Controls.Add(this.mActionsLabel);
         this.Controls.Add(this.mActionList);
         this.Controls.Add(this.mG2YCheckBox);
         this.Controls.Add(this.mY2RCheckBox);
         this.Controls.Add(this.mR2YCheckBox);
         this.Controls.Add(this.mY2GCheckBox);
         this.Controls.Add(this.mAddActionButton);
         this.Controls.Add(this.mRemoveActionButton);
         this.Controls.Add(this.mOkButton);
         this.Controls.Add(this.mCancelButton);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "AlarmEdit";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "New Alarm";
         this.ResumeLayout(false);
      }
      #endregion
   }
}
