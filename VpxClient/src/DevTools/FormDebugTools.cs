/*
 * Edits the two static settings of RepeatedSelectionChangeTest, the cycle limit and the interval,
 * in a modal dialog. The constructor copies the current values into numeric boxes and a checkbox,
 * and the OK click writes them back. Both boxes report finished input to OnValuesEntered, which
 * shows a range error for invalid input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.DevTools
{
	public class FormDebugTools : Form
	{
		private EvteTo.CustomControls.NumericTextBox mTxtSmashTestInterval;
		private System.Windows.Forms.Button mBtnCancel;
		private System.Windows.Forms.Button mBtnOk;
		private System.Windows.Forms.Label label2;
		/// <summary>
		///		Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TabPage mTabGeneral;
		private EvteTo.CustomControls.NumericTextBox mTxtNumCycles;
		private System.Windows.Forms.CheckBox mSingleCycle;

		public FormDebugTools()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(this);
      
			int maxCycles = VpxClient.Common.Devel.RepeatedSelectionChangeTest.NumMaxCycles;
			// A negative stored limit clears the checkbox and shows 1 in the box, so -5 loads as
			// unchecked with 1.
			mSingleCycle.Checked = maxCycles >= 0;
			if (maxCycles < 0)
				maxCycles = 1;
			mTxtNumCycles.Value = maxCycles;
			mTxtNumCycles.Default = maxCycles;

			// Narrows the designer's full Int32 range, so zero cycles is the lowest accepted
			// count.
			mTxtNumCycles.Min = 0;
			mTxtNumCycles.OnInputCompleted += new EvteTo.CustomControls.OnInputCompleted(OnValuesEntered);

			mTxtSmashTestInterval.Value = VpxClient.Common.Devel.RepeatedSelectionChangeTest.Interval;
			mTxtSmashTestInterval.Default = mTxtSmashTestInterval.Value;
			// An interval must be at least 1.
			mTxtSmashTestInterval.Min = 1;
			mTxtSmashTestInterval.OnInputCompleted += new EvteTo.CustomControls.OnInputCompleted(OnValuesEntered);
		}

		/// <summary>
		///		Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDebugTools));
            this.mBtnCancel = new System.Windows.Forms.Button();
            this.mBtnOk = new System.Windows.Forms.Button();
            this.mTxtSmashTestInterval = new EvteTo.CustomControls.NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.mTabGeneral = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mTxtNumCycles = new EvteTo.CustomControls.NumericTextBox();
            this.mSingleCycle = new System.Windows.Forms.CheckBox();

            this.tabControl.SuspendLayout();
            this.mTabGeneral.SuspendLayout();
            this.groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // mBtnCancel
            // 
            resources.ApplyResources(this.mBtnCancel, "mBtnCancel");
            this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mBtnCancel.Name = "mBtnCancel";
            // 
            // mBtnOk
            // 
            resources.ApplyResources(this.mBtnOk, "mBtnOk");
            this.mBtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mBtnOk.Name = "mBtnOk";
            this.mBtnOk.Click += new System.EventHandler(this.mBtnOk_Click);
            // 
            // mTxtSmashTestInterval
            // 
            resources.ApplyResources(this.mTxtSmashTestInterval, "mTxtSmashTestInterval");
            this.mTxtSmashTestInterval.Default = 0;
            this.mTxtSmashTestInterval.Max = 2147483647;
            this.mTxtSmashTestInterval.Min = -2147483648;
            this.mTxtSmashTestInterval.Name = "mTxtSmashTestInterval";
            this.mTxtSmashTestInterval.Value = -2147483648;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.mTabGeneral);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // mTabGeneral
            // 
            resources.ApplyResources(this.mTabGeneral, "mTabGeneral");
            this.mTabGeneral.Controls.Add(this.groupBox1);
            this.mTabGeneral.Name = "mTabGeneral";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.mTxtNumCycles);
            this.groupBox1.Controls.Add(this.mSingleCycle);
            this.groupBox1.Controls.Add(this.mTxtSmashTestInterval);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // mTxtNumCycles
            // 
            resources.ApplyResources(this.mTxtNumCycles, "mTxtNumCycles");
            this.mTxtNumCycles.Default = 0;
            this.mTxtNumCycles.Max = 2147483647;
            this.mTxtNumCycles.Min = -2147483648;
            this.mTxtNumCycles.Name = "mTxtNumCycles";
            this.mTxtNumCycles.Value = -2147483648;
            // 
            // mSingleCycle
            // 
            resources.ApplyResources(this.mSingleCycle, "mSingleCycle");
            this.mSingleCycle.Name = "mSingleCycle";
            // 
            // FormDebugTools
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleBaseSize = (System.Drawing.Size)resources.GetObject("$this.AutoScaleBaseSize");
            this.CancelButton = this.mBtnCancel;
            this.Controls.Add(this.mBtnOk);
            this.Controls.Add(this.mBtnCancel);
            this.Controls.Add(this.tabControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDebugTools";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;

            this.tabControl.ResumeLayout(false);
            this.mTabGeneral.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ResumeLayout(false);

		}
		#endregion

		private void mBtnOk_Click(object sender, System.EventArgs e)
		{
			// Save regardless.
			int numCycles = mSingleCycle.Checked ? mTxtNumCycles.Value : -1;
			// When unchecked, -1 is saved, which the constructor reads back as unchecked.
			VpxClient.Common.Devel.RepeatedSelectionChangeTest.NumMaxCycles = numCycles;
			VpxClient.Common.Devel.RepeatedSelectionChangeTest.Interval = mTxtSmashTestInterval.Value;
		}

		private void OnValuesEntered(Control editCtrl, EvteTo.CustomControls.InputCorrectness validity)
		{
			if (validity == EvteTo.CustomControls.InputCorrectness.Invalid)
			{
				string sMessage = String.Empty;
				// Only numeric boxes get a message; any other control returns without an error or
				// refocus.
				if (editCtrl is EvteTo.CustomControls.NumericTextBox)
				{
					EvteTo.CustomControls.NumericTextBox txtCtrl = (EvteTo.CustomControls.NumericTextBox) editCtrl;
					// The localized text gets Min and Max as its arguments, e.g. 1 and 2147483647
					// for the interval box.
					sMessage = String.Format(VpxClient.Common.Localization.Resource.GetString("ClientSettings.Form.EnterValidValue"), txtCtrl.Min, txtCtrl.Max);
				}
				else
					return;

				VpxClient.Common.Util.Dialogs.ShowError(sMessage);
				// Sends the user back to the field that failed.
				editCtrl.Focus();
			}
		}

	}
}
