/*
 * A wizard page on which the user picks one of six virtual-machine tasks from a drop-down list,
 * and for the power task also picks a power operation from a group of radio buttons. InitControls
 * fills the list, the selection-changed handler shows the radio group only for the power task, and
 * AddParameters turns the chosen index and radio button into an "op" value plus task-specific
 * parameters on mWzView. The order of the list items is what links these three methods, so the
 * item order, the case numbers and the handler's index check must stay in step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient
{
	public class WzTaskSelect : WzPage
	{
		private System.Windows.Forms.GroupBox mBoxDetails;
		private System.Windows.Forms.GroupBox mBoxTasks;
		private System.Windows.Forms.ComboBox mComboTasks;
		/// <summary>
		/// Set by AddParameters from the selected task and then sent as the "op" parameter.
		/// </summary>
		private string mTaskOp;
		private System.Windows.Forms.RadioButton mRadioResume;
		private System.Windows.Forms.RadioButton mRadioSuspend;
		private System.Windows.Forms.RadioButton mRadioPoweron;
		private System.Windows.Forms.RadioButton mRadioPoweroff;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton mRadioShutdown;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// mDefaultControl is assigned after InitializeComponent so that it refers to the combo box
		/// that call created.
		/// </summary>
		public WzTaskSelect()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// init default control
			mDefaultControl = mComboTasks;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
	

		#region Page overrides
		/// <summary>
		/// SelectedIndex is -1 only before the list has been filled, so a return visit keeps the
		/// existing items and the user's earlier choice.
		/// </summary>
		public override void InitControls()
		{
			// if index is -1 then we have not been in this page before.
			// lets fill it
			if (mComboTasks.SelectedIndex == -1)
			{
				mComboTasks.Items.Clear();

				// Adding, removing or reordering items shifts the indexes that AddParameters and
				// mComboTasks_SelectedIndexChanged test against.
				mComboTasks.Items.Add("Deploy a virtual machine from a template");
				mComboTasks.Items.Add("Clone an existing virtual machine");
				mComboTasks.Items.Add("Change the power status of a virtual machine");
				mComboTasks.Items.Add("Migrate a virtual machine");
				mComboTasks.Items.Add("Migrate a virtual machine with VMotion");
				mComboTasks.Items.Add("Change resource settings of a virtual machine");

				// Setting the index raises SelectedIndexChanged, and index 0 is not the power
				// task, so the power group starts hidden.
				mComboTasks.SelectedIndex = 0;
				mBoxDetails.Visible = false;
			}

			base.InitControls();
		}

		/// <summary>
		/// Example: index 2 with Shutdown checked sends softOption "trySoft" and op "powerOff",
		/// while Power off sends softOption "hard" with the same op.
		/// </summary>
		public override void AddParameters()
		{
			// default soft option to hard
			string softOption = "hard";

			switch (mComboTasks.SelectedIndex)
			{
				case 0:
					// deloy vm from template
					mTaskOp = "deployVM";
					break;

				case 1:
					// clone an exisingting vm
					mTaskOp = "clone";
					break;

				case 2:
					// change the power status of a vm
					if (mRadioPoweroff.Checked)
						mTaskOp = "powerOff";
					else if (mRadioShutdown.Checked)
					{
						softOption = "trySoft";
						mTaskOp = "powerOff";
					}
					else if (mRadioPoweron.Checked)
						mTaskOp = "powerOn";
					else if (mRadioSuspend.Checked)
						mTaskOp = "suspend";
					else if (mRadioResume.Checked)
						mTaskOp = "resume";

					// softOption is added only for the power task, because no other case adds it.
					mWzView.AddParameter("softOption", softOption);
					break;

				case 3:
					// migrate
					mTaskOp = "migrate";
					// Indexes 3 and 4 both send op "migrate" and differ only in migrateType,
					// "cold" or "hot".
					mWzView.AddParameter("migrateType", "cold");
					break;

				case 4:
					// migrate with vmotion
					mTaskOp = "migrate";
					mWzView.AddParameter("migrateType", "hot");
					break;

				case 5:
					// modify vm resource settings
					mTaskOp = "setResourceAllocation";
					break;
			}

			// "op" is added for every task after that task's own parameters, and the base class
			// then adds its parameters.
			mWzView.AddParameter("op", mTaskOp);

			base.AddParameters();
		}
		#endregion

		#region Windows XP Code
		/// <summary>
		/// Power on starts checked, so one power operation is already chosen when the group first
		/// appears.
		/// </summary>
		private void InitializeComponent()
		{
			this.mBoxDetails = new System.Windows.Forms.GroupBox();
			this.mRadioResume = new System.Windows.Forms.RadioButton();
			this.mRadioSuspend = new System.Windows.Forms.RadioButton();
			this.mRadioPoweron = new System.Windows.Forms.RadioButton();
			this.mRadioPoweroff = new System.Windows.Forms.RadioButton();
			this.mBoxTasks = new System.Windows.Forms.GroupBox();
			this.mComboTasks = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mRadioShutdown = new System.Windows.Forms.RadioButton();
			this.mBoxDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Select a Task";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Choose the virtual machine that you want to perform your task on, then select a t" +
				"ask from the list on the right.";
			// 
			// mBoxDetails
			// 
			this.mBoxDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mBoxDetails.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.mRadioShutdown,
																					  this.mRadioResume,
																					  this.mRadioSuspend,
																					  this.mRadioPoweron,
																					  this.mRadioPoweroff});
			this.mBoxDetails.Location = new System.Drawing.Point(32, 152);
			this.mBoxDetails.Name = "mBoxDetails";
			this.mBoxDetails.Size = new System.Drawing.Size(400, 152);
			this.mBoxDetails.TabIndex = 13;
			this.mBoxDetails.TabStop = false;
			this.mBoxDetails.Text = "Power Operation";
			// 
			// mRadioResume
			// 
			this.mRadioResume.Location = new System.Drawing.Point(24, 120);
			this.mRadioResume.Name = "mRadioResume";
			this.mRadioResume.Size = new System.Drawing.Size(144, 16);
			this.mRadioResume.TabIndex = 5;
			this.mRadioResume.Text = "Resume";
			// 
			// mRadioSuspend
			// 
			this.mRadioSuspend.Location = new System.Drawing.Point(24, 96);
			this.mRadioSuspend.Name = "mRadioSuspend";
			this.mRadioSuspend.Size = new System.Drawing.Size(144, 16);
			this.mRadioSuspend.TabIndex = 4;
			this.mRadioSuspend.Text = "Suspend";
			// 
			// mRadioPoweron
			// 
			this.mRadioPoweron.Checked = true;
			this.mRadioPoweron.Location = new System.Drawing.Point(24, 24);
			this.mRadioPoweron.Name = "mRadioPoweron";
			this.mRadioPoweron.Size = new System.Drawing.Size(144, 16);
			this.mRadioPoweron.TabIndex = 1;
			this.mRadioPoweron.TabStop = true;
			this.mRadioPoweron.Text = "Power on";
			// 
			// mRadioPoweroff
			// 
			this.mRadioPoweroff.Location = new System.Drawing.Point(24, 48);
			this.mRadioPoweroff.Name = "mRadioPoweroff";
			this.mRadioPoweroff.Size = new System.Drawing.Size(144, 16);
			this.mRadioPoweroff.TabIndex = 2;
			this.mRadioPoweroff.Text = "Power off";
			// 
			// mBoxTasks
			// 
			this.mBoxTasks.Location = new System.Drawing.Point(8, 208);
			this.mBoxTasks.Name = "mBoxTasks";
			this.mBoxTasks.Size = new System.Drawing.Size(480, 128);
			this.mBoxTasks.TabIndex = 0;
			this.mBoxTasks.TabStop = false;
			this.mBoxTasks.Text = "Virtual Machine Tasks";
			// 
			// mComboTasks
			// 
			this.mComboTasks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComboTasks.Location = new System.Drawing.Point(88, 102);
			this.mComboTasks.Name = "mComboTasks";
			this.mComboTasks.Size = new System.Drawing.Size(344, 21);
			this.mComboTasks.TabIndex = 0;
			this.mComboTasks.SelectedIndexChanged += new System.EventHandler(this.mComboTasks_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 104);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "Task:";
			// 
			// mRadioShutdown
			// 
			this.mRadioShutdown.Location = new System.Drawing.Point(24, 72);
			this.mRadioShutdown.Name = "mRadioShutdown";
			this.mRadioShutdown.Size = new System.Drawing.Size(144, 16);
			this.mRadioShutdown.TabIndex = 3;
			this.mRadioShutdown.Text = "Shutdown";
			// 
			// WzTaskSelect
			// 
			this.Controls.Add(this.mComboTasks);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mBoxDetails);
			this.Description = "Select a task from the list.";
			this.Name = "WzTaskSelect";
			this.Title = "Select a Task";
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.mBoxDetails, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.mComboTasks, 0);
			this.mBoxDetails.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region event handlers
		/// <summary>
		/// Index 2 is the power-status item, the only task that needs the power operation group.
		/// </summary>
		private void mComboTasks_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int index = mComboTasks.SelectedIndex;

			if(index == 2)
				mBoxDetails.Visible = true;
			else
				mBoxDetails.Visible = false;
		}

		#endregion
	}
}
