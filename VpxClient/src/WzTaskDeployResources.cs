/*
 * Sets memory size and resource priority for the deploy wizard. InitControls reads the source
 * memory size from the template, or from the VM when no template is set. It bounds it with the
 * memMin and memMax parameters, capped at 3600, aligns both bounds to the spinner's 4 MB step and
 * falls back to the minimum if the value won't fit. The Low/Normal/High priority choice is hidden
 * on hosted hosts. AddParameters then writes one priority level for CPU, memory and disk, plus
 * memsize when the spinner is shown. ValidateMemorySize checks typed text when focus leaves the
 * spinner and before Enter is handled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VMDBCOMLib;
using Vpx.Util;

namespace VpxClient
{
	public class WzTaskDeployResources : WzPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton mRadioLow;
		private System.Windows.Forms.RadioButton mRadioNormal;
		private System.Windows.Forms.RadioButton mRadioHigh;
		private System.Windows.Forms.NumericUpDown mMemUpDown;
		private System.Windows.Forms.Label mLblMemSize;

		/// <summary>
		/// Set in InitControls and read by AddParameters to pick either the radio choice or a fixed
		/// "normal".
		/// </summary>
		private bool mIsHosted; 
		/// <summary>
		/// Aligned bounds; the warning dialog and the out-of-range resets use them.
		/// </summary>
		decimal mMemMin;
		decimal mMemMax;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WzTaskDeployResources()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			mDefaultControl = mMemUpDown;
		}

		public override void InitControls()
		{
            VmdbContext context = Vpx.Util.Globals.CreateContext();
			
			// Setting initial value
			string memSizeMb = "";
			
			string targetHost = WzView.GetParameter("host");
			
			mIsHosted = Vpx.Util.Inventory.IsHostHosted(context, targetHost);

			string op = WzView.GetParameter("op");
			// This operation sets only priority, so the memory row is hidden; AddParameters then
			// skips memsize because the spinner is invisible.
			if (op == "setResourceAllocation")
			{
				mLblMemSize.Visible = false;
				mMemUpDown.Visible = false;

				label1.Visible = !mIsHosted;
				mRadioLow.Visible = !mIsHosted;
				mRadioNormal.Visible = !mIsHosted;
				mRadioHigh.Visible = !mIsHosted;
			}
			else
			{
				mLblMemSize.Visible = true;
				mMemUpDown.Visible = true;

				label1.Visible = !mIsHosted;
				mRadioLow.Visible = !mIsHosted;
				mRadioNormal.Visible = !mIsHosted;
				mRadioHigh.Visible = !mIsHosted;


				if (WzView.GetParameter("template") != null)
				{
					memSizeMb = (string)context.get_Value(WzView.GetParameter("template") + "conf/memsizeMb");
					string templateGuestType = (string)context.get_Value(WzView.GetParameter("template") + "conf/guestOS");
        		}
				else 
				{
					memSizeMb = (string)context.get_Value(WzView.GetParameter("vm") + "info/system/memory/sizeMb");
					string VmGuestType = (string)context.get_Value(WzView.GetParameter("vm") + "info/guest/os");
				}
				
				// Convert.ToDecimal turns a null parameter into 0.
				mMemMin = Convert.ToDecimal(WzView.GetParameter("memMin"));
				decimal hostmax = Convert.ToDecimal(WzView.GetParameter("memMax"));

				// A host maximum of 0 or of 3600 and above gives 3600; 2048 stays 2048.
				if (hostmax > 0 && hostmax < 3600) 
				{
					mMemMax  = hostmax;
				}
				else
				{
					mMemMax = 3600;
				}

				try 
				{
					//
					// align memMin(mem limit + 4MB emulator size) and memMax(mem limit) to 4MB boundary
					//
					if (mMemMin % mMemUpDown.Increment != 0) 
					{
						// Rounds the minimum up to the next step: 130 with step 4 gives 130 % 4 =
						// 2, so 130 + 2 = 132.
						mMemMin += mMemUpDown.Increment - (mMemMin % mMemUpDown.Increment);
					}
					if (mMemMax % mMemUpDown.Increment != 0) 
					{
						// Rounds the maximum down instead, e.g. 3598 becomes 3596, so both bounds
						// stay inside the allowed range.
						mMemMax -= mMemMax % mMemUpDown.Increment;
					}
					mMemUpDown.Minimum = mMemMin;
					mMemUpDown.Maximum = mMemMax;

					// A non-numeric size throws FormatException here and lands in the catch.
					decimal tMemSizeMb = Convert.ToDecimal(memSizeMb);

					if (tMemSizeMb < 3600) {
						// Setting Value outside Minimum..Maximum throws
						// ArgumentOutOfRangeException, which the catch handles. A size of 3600 or
						// more becomes 3600, which throws whenever the aligned maximum is below
						// 3600.
						mMemUpDown.Value = tMemSizeMb;
        			} else {
						mMemUpDown.Value = 3600;
					}
				}
				catch 
				{
					ShowMemoryWarningDialog(mMemMin, mMemUpDown.Value);
					// Any failure leaves the spinner at the aligned minimum.
					mMemUpDown.Value = mMemMin;
				}
			}
		}

		public override void AddParameters()
		{

			if (mIsHosted == false)
			{
				string memResources;
				// One radio choice feeds all three resource kinds; the designer checks Normal by
				// default.
				if ( mRadioLow.Checked )
					memResources = "low";
				else if (mRadioNormal.Checked)
					memResources = "normal";
				else
					memResources = "high";
				WzView.AddParameter("cpuResources", memResources);
				WzView.AddParameter("memResources", memResources);
				WzView.AddParameter("dskResources", memResources);     
			}
			else
			{
				WzView.AddParameter("cpuResources", "normal");
				WzView.AddParameter("memResources", "normal");
				WzView.AddParameter("dskResources", "normal");  
			}
			
			if (mMemUpDown.Visible) 
				WzView.AddParameter("memsize", mMemUpDown.Value.ToString());

			base.AddParameters();
		}

		protected override bool ProcessDialogKey(Keys keyData) 
		{
			// we don't allow the enter key to navigate between the pages 
			if (keyData == Keys.Enter) 
			{
				// but we allow the enter key to make sure the memory size not exceed allowed bounds
				// before we do navigation.
				if (!this.ValidateMemorySize()) 
				{
					// Returning false consumes Enter when the value was out of range or off-step,
					// so the wizard doesn't move on with it.
					return false;
				}				
			}

			// A valid value, or any other key, goes on to the base handling.
			return base.ProcessDialogKey (keyData);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.mRadioLow = new System.Windows.Forms.RadioButton();
			this.mRadioNormal = new System.Windows.Forms.RadioButton();
			this.mRadioHigh = new System.Windows.Forms.RadioButton();
			this.mLblMemSize = new System.Windows.Forms.Label();
			this.mMemUpDown = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.mMemUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Assign Resources";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Specify how much of the host\'s resources should be devoted to this virtual machin" +
				"e.";
			this.mHeader.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 144);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(392, 32);
			this.label1.TabIndex = 3;
			this.label1.Text = "Resource Priority:";
			// 
			// mRadioLow
			// 
			this.mRadioLow.Location = new System.Drawing.Point(160, 142);
			this.mRadioLow.Name = "mRadioLow";
			this.mRadioLow.Size = new System.Drawing.Size(208, 24);
			this.mRadioLow.TabIndex = 4;
			this.mRadioLow.Text = "Low";
			// 
			// mRadioNormal
			// 
			this.mRadioNormal.Checked = true;
			this.mRadioNormal.Location = new System.Drawing.Point(224, 142);
			this.mRadioNormal.Name = "mRadioNormal";
			this.mRadioNormal.Size = new System.Drawing.Size(208, 24);
			this.mRadioNormal.TabIndex = 5;
			this.mRadioNormal.TabStop = true;
			this.mRadioNormal.Text = "Normal";
			// 
			// mRadioHigh
			// 
			this.mRadioHigh.Location = new System.Drawing.Point(304, 142);
			this.mRadioHigh.Name = "mRadioHigh";
			this.mRadioHigh.Size = new System.Drawing.Size(208, 24);
			this.mRadioHigh.TabIndex = 6;
			this.mRadioHigh.Text = "High";
			// 
			// mLblMemSize
			// 
			this.mLblMemSize.Location = new System.Drawing.Point(40, 104);
			this.mLblMemSize.Name = "mLblMemSize";
			this.mLblMemSize.Size = new System.Drawing.Size(392, 16);
			this.mLblMemSize.TabIndex = 1;
			this.mLblMemSize.Text = "Memory Size (MB):";
			// 
			// mMemUpDown
			// 
			this.mMemUpDown.Increment = new System.Decimal(new int[] {
																		 4,
																		 0,
																		 0,
																		 0});
			this.mMemUpDown.Location = new System.Drawing.Point(160, 104);
			this.mMemUpDown.Maximum = new System.Decimal(new int[] {
																	   100000,
																	   0,
																	   0,
																	   0});
			this.mMemUpDown.Minimum = new System.Decimal(new int[] {
																	   4,
																	   0,
																	   0,
																	   0});
			this.mMemUpDown.Name = "mMemUpDown";
			this.mMemUpDown.Size = new System.Drawing.Size(56, 22);
			this.mMemUpDown.TabIndex = 2;
			this.mMemUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mMemUpDown.Value = new System.Decimal(new int[] {
																	 4,
																	 0,
																	 0,
																	 0});
			this.mMemUpDown.Leave += new System.EventHandler(this.mMemUpDown_Leave);
			// 
			// WzTaskDeployResources
			// 
			this.Controls.Add(this.mMemUpDown);
			this.Controls.Add(this.mLblMemSize);
			this.Controls.Add(this.mRadioHigh);
			this.Controls.Add(this.mRadioNormal);
			this.Controls.Add(this.mRadioLow);
			this.Controls.Add(this.label1);
			this.Description = "Specify how much of the host\'s resources should be devoted to this virtual machin" +
				"e.";
			this.Name = "WzTaskDeployResources";
			this.Title = "Assign Resources";
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.mRadioLow, 0);
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.mRadioNormal, 0);
			this.Controls.SetChildIndex(this.mRadioHigh, 0);
			this.Controls.SetChildIndex(this.mLblMemSize, 0);
			this.Controls.SetChildIndex(this.mMemUpDown, 0);
			((System.ComponentModel.ISupportInitialize)(this.mMemUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void mMemUpDown_Leave(object sender, System.EventArgs e)
		{
			ValidateMemorySize();
		}

		/// <summary>
		/// The allowed range shown comes from the fields, not the arguments.
		/// </summary>
		private void ShowMemoryWarningDialog(decimal resetValue, decimal enteredValue) {
			Dialogs.ShowError(
				"Warning: Resources are estimated to be insufficient" +
					" to accomodate the source virtual machine. Only value between " +
					mMemMin +
					" MB and " + 
					mMemMax + 
					" MB can be used. The value " + 
					enteredValue + 
					" MB will be reset to " +
					resetValue + 
					" MB.", 
				"Error");
		}

		// return true, if memory size is correct
		private bool ValidateMemorySize() 
		{
			// Reads Text rather than Value because typed input may not yet be committed to Value.
			string memory = mMemUpDown.Text;
			decimal newValue;
			if (!Decimal.TryParse(memory, out newValue))
			{
				// Unparseable text is replaced by the last committed Value.
				mMemUpDown.Text = mMemUpDown.Value.ToString();
				return false;
			}
			
			bool result = true;
			
			if (newValue < mMemUpDown.Minimum || newValue > mMemUpDown.Maximum) 
			{
				// Example: range 132..2048 and typed 5000 resets to 2048; typed 100 resets to 132.
				decimal resetValue = (newValue < mMemUpDown.Minimum) ? mMemMin : mMemMax;
				
				ShowMemoryWarningDialog(resetValue, newValue);
				mMemUpDown.Text = resetValue.ToString();
				result = false;
			}  
			else if (newValue % mMemUpDown.Increment != 0) 
			{
				// Rounds down to the step: 1026 with step 4 gives 1026 - 2 = 1024.
				decimal resetValue = newValue - (newValue % mMemUpDown.Increment);

				Dialogs.ShowError(
					"The memory setting of the source virtual machine (" + memory +
					" MB) is not a multiple of " + mMemUpDown.Increment.ToString() + " MB. The value will be reset to " +
						resetValue + " MB.", "Error");
				mMemUpDown.Text = resetValue.ToString();
				result = false;
			}					
			return result;		
		}
	}
}
