/*
 * Wizard page where the user enters a pipe name and picks the pipe's near and far ends for a
 * serial port backing. On load, the two combo boxes are bound to the port's end lists through
 * GuiMediator. Each text change, and each activation of the page, checks the typed name with
 * Port.IsValidPipeName and turns the Next button on or off. ValidateData repeats that check and
 * copies the text into Port.PipeName only when it passes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.VMConfig.HWzInternals.SerialPort
{
   internal class SerialPortNamedPipePage : SerialPortBackingBasePage
	{
      private System.Windows.Forms.Label staticLabelPageTitle;
      private System.Windows.Forms.GroupBox staticGroupBoxPipe;
      private System.Windows.Forms.ComboBox mComboBoxPipeFarEnd;
      private System.Windows.Forms.ComboBox mComboBoxPipeNearEnd;
      private System.Windows.Forms.TextBox mTextBoxPipeName;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
      private System.ComponentModel.IContainer components = null;

      private System.Windows.Forms.Label staticLabelFarEnd;
      private System.Windows.Forms.Label staticLabelNearEnd;
      private System.Windows.Forms.Label staticLabelPipeName;

		/// <summary>
		/// Designer-only constructor: it builds the controls but leaves the title, subtitle, TOC
		/// entry and help context unset.
		/// </summary>
		public SerialPortNamedPipePage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public SerialPortNamedPipePage(TocWizard.TocWizard myBoss)
            : base(myBoss)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			mPageContextID = 1156;

			LoadStrings();
		}

		private void LoadStrings()
		{
			mTitle = Resource.GetString("HWz.SerialPortNamedPipePage.Title");
			mSubtitle = Resource.GetString("HWz.SerialPortNamedPipePage.SubTitle");
			mTocEntry = Resource.GetString("HWz.SerialPortNamedPipePage.TocEntry");
			// The summary option is empty, and AddSummaryItems adds nothing, so this page puts
			// nothing into the wizard summary.
			mSummaryOption = "";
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

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
      private void InitializeComponent()
      {
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SerialPortNamedPipePage));
          this.staticLabelPageTitle = new System.Windows.Forms.Label();
          this.staticGroupBoxPipe = new System.Windows.Forms.GroupBox();
          this.mComboBoxPipeFarEnd = new System.Windows.Forms.ComboBox();
          this.mComboBoxPipeNearEnd = new System.Windows.Forms.ComboBox();
          this.mTextBoxPipeName = new System.Windows.Forms.TextBox();
          this.staticLabelFarEnd = new System.Windows.Forms.Label();
          this.staticLabelNearEnd = new System.Windows.Forms.Label();
          this.staticLabelPipeName = new System.Windows.Forms.Label();
          this.staticGroupBoxDeviceStatus.SuspendLayout();
          this.staticGroupBoxIoMode.SuspendLayout();
          this.staticGroupBoxPipe.SuspendLayout();
          this.SuspendLayout();
          // 
          // mCheckBoxConnectAtPowerOn
          // 
          this.mCheckBoxConnectAtPowerOn.Name = "mCheckBoxConnectAtPowerOn";
          // 
          // staticLabelIoMode
          // 
          this.staticLabelIoMode.Name = "staticLabelIoMode";
          // 
          // mCheckBoxYieldCpu
          // 
          this.mCheckBoxYieldCpu.Name = "mCheckBoxYieldCpu";
          // 
          // staticGroupBoxDeviceStatus
          // 
          this.staticGroupBoxDeviceStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDeviceStatus.Location")));
          this.staticGroupBoxDeviceStatus.Name = "staticGroupBoxDeviceStatus";
          // 
          // staticGroupBoxIoMode
          // 
          this.staticGroupBoxIoMode.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxIoMode.Location")));
          this.staticGroupBoxIoMode.Name = "staticGroupBoxIoMode";
          // 
          // staticLabelPageTitle
          // 
          this.staticLabelPageTitle.AccessibleDescription = resources.GetString("staticLabelPageTitle.AccessibleDescription");
          this.staticLabelPageTitle.AccessibleName = resources.GetString("staticLabelPageTitle.AccessibleName");
          this.staticLabelPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelPageTitle.Anchor")));
          this.staticLabelPageTitle.AutoSize = ((bool)(resources.GetObject("staticLabelPageTitle.AutoSize")));
          this.staticLabelPageTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelPageTitle.Dock")));
          this.staticLabelPageTitle.Enabled = ((bool)(resources.GetObject("staticLabelPageTitle.Enabled")));
          this.staticLabelPageTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelPageTitle.Font")));
          this.staticLabelPageTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelPageTitle.Image")));
          this.staticLabelPageTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.ImageAlign")));
          this.staticLabelPageTitle.ImageIndex = ((int)(resources.GetObject("staticLabelPageTitle.ImageIndex")));
          this.staticLabelPageTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelPageTitle.ImeMode")));
          this.staticLabelPageTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelPageTitle.Location")));
          this.staticLabelPageTitle.Name = "staticLabelPageTitle";
          this.staticLabelPageTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelPageTitle.RightToLeft")));
          this.staticLabelPageTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelPageTitle.Size")));
          this.staticLabelPageTitle.TabIndex = ((int)(resources.GetObject("staticLabelPageTitle.TabIndex")));
          this.staticLabelPageTitle.Text = resources.GetString("staticLabelPageTitle.Text");
          this.staticLabelPageTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.TextAlign")));
          this.staticLabelPageTitle.Visible = ((bool)(resources.GetObject("staticLabelPageTitle.Visible")));
          // 
          // staticGroupBoxPipe
          // 
          this.staticGroupBoxPipe.AccessibleDescription = resources.GetString("staticGroupBoxPipe.AccessibleDescription");
          this.staticGroupBoxPipe.AccessibleName = resources.GetString("staticGroupBoxPipe.AccessibleName");
          this.staticGroupBoxPipe.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxPipe.Anchor")));
          this.staticGroupBoxPipe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxPipe.BackgroundImage")));
          this.staticGroupBoxPipe.Controls.Add(this.mComboBoxPipeFarEnd);
          this.staticGroupBoxPipe.Controls.Add(this.mComboBoxPipeNearEnd);
          this.staticGroupBoxPipe.Controls.Add(this.mTextBoxPipeName);
          this.staticGroupBoxPipe.Controls.Add(this.staticLabelFarEnd);
          this.staticGroupBoxPipe.Controls.Add(this.staticLabelNearEnd);
          this.staticGroupBoxPipe.Controls.Add(this.staticLabelPipeName);
          this.staticGroupBoxPipe.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxPipe.Dock")));
          this.staticGroupBoxPipe.Enabled = ((bool)(resources.GetObject("staticGroupBoxPipe.Enabled")));
          this.staticGroupBoxPipe.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxPipe.Font")));
          this.staticGroupBoxPipe.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxPipe.ImeMode")));
          this.staticGroupBoxPipe.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxPipe.Location")));
          this.staticGroupBoxPipe.Name = "staticGroupBoxPipe";
          this.staticGroupBoxPipe.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxPipe.RightToLeft")));
          this.staticGroupBoxPipe.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxPipe.Size")));
          this.staticGroupBoxPipe.TabIndex = ((int)(resources.GetObject("staticGroupBoxPipe.TabIndex")));
          this.staticGroupBoxPipe.TabStop = false;
          this.staticGroupBoxPipe.Text = resources.GetString("staticGroupBoxPipe.Text");
          this.staticGroupBoxPipe.Visible = ((bool)(resources.GetObject("staticGroupBoxPipe.Visible")));
          // 
          // mComboBoxPipeFarEnd
          // 
          this.mComboBoxPipeFarEnd.AccessibleDescription = resources.GetString("mComboBoxPipeFarEnd.AccessibleDescription");
          this.mComboBoxPipeFarEnd.AccessibleName = resources.GetString("mComboBoxPipeFarEnd.AccessibleName");
          this.mComboBoxPipeFarEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxPipeFarEnd.Anchor")));
          this.mComboBoxPipeFarEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxPipeFarEnd.BackgroundImage")));
          this.mComboBoxPipeFarEnd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxPipeFarEnd.Dock")));
          this.mComboBoxPipeFarEnd.Enabled = ((bool)(resources.GetObject("mComboBoxPipeFarEnd.Enabled")));
          this.mComboBoxPipeFarEnd.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxPipeFarEnd.Font")));
          this.mComboBoxPipeFarEnd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxPipeFarEnd.ImeMode")));
          this.mComboBoxPipeFarEnd.IntegralHeight = ((bool)(resources.GetObject("mComboBoxPipeFarEnd.IntegralHeight")));
          this.mComboBoxPipeFarEnd.ItemHeight = ((int)(resources.GetObject("mComboBoxPipeFarEnd.ItemHeight")));
          this.mComboBoxPipeFarEnd.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxPipeFarEnd.Location")));
          this.mComboBoxPipeFarEnd.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxPipeFarEnd.MaxDropDownItems")));
          this.mComboBoxPipeFarEnd.MaxLength = ((int)(resources.GetObject("mComboBoxPipeFarEnd.MaxLength")));
          this.mComboBoxPipeFarEnd.Name = "mComboBoxPipeFarEnd";
          this.mComboBoxPipeFarEnd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxPipeFarEnd.RightToLeft")));
          this.mComboBoxPipeFarEnd.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxPipeFarEnd.Size")));
          this.mComboBoxPipeFarEnd.TabIndex = ((int)(resources.GetObject("mComboBoxPipeFarEnd.TabIndex")));
          this.mComboBoxPipeFarEnd.Text = resources.GetString("mComboBoxPipeFarEnd.Text");
          this.mComboBoxPipeFarEnd.Visible = ((bool)(resources.GetObject("mComboBoxPipeFarEnd.Visible")));
          // 
          // mComboBoxPipeNearEnd
          // 
          this.mComboBoxPipeNearEnd.AccessibleDescription = resources.GetString("mComboBoxPipeNearEnd.AccessibleDescription");
          this.mComboBoxPipeNearEnd.AccessibleName = resources.GetString("mComboBoxPipeNearEnd.AccessibleName");
          this.mComboBoxPipeNearEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxPipeNearEnd.Anchor")));
          this.mComboBoxPipeNearEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxPipeNearEnd.BackgroundImage")));
          this.mComboBoxPipeNearEnd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxPipeNearEnd.Dock")));
          this.mComboBoxPipeNearEnd.Enabled = ((bool)(resources.GetObject("mComboBoxPipeNearEnd.Enabled")));
          this.mComboBoxPipeNearEnd.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxPipeNearEnd.Font")));
          this.mComboBoxPipeNearEnd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxPipeNearEnd.ImeMode")));
          this.mComboBoxPipeNearEnd.IntegralHeight = ((bool)(resources.GetObject("mComboBoxPipeNearEnd.IntegralHeight")));
          this.mComboBoxPipeNearEnd.ItemHeight = ((int)(resources.GetObject("mComboBoxPipeNearEnd.ItemHeight")));
          this.mComboBoxPipeNearEnd.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxPipeNearEnd.Location")));
          this.mComboBoxPipeNearEnd.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxPipeNearEnd.MaxDropDownItems")));
          this.mComboBoxPipeNearEnd.MaxLength = ((int)(resources.GetObject("mComboBoxPipeNearEnd.MaxLength")));
          this.mComboBoxPipeNearEnd.Name = "mComboBoxPipeNearEnd";
          this.mComboBoxPipeNearEnd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxPipeNearEnd.RightToLeft")));
          this.mComboBoxPipeNearEnd.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxPipeNearEnd.Size")));
          this.mComboBoxPipeNearEnd.TabIndex = ((int)(resources.GetObject("mComboBoxPipeNearEnd.TabIndex")));
          this.mComboBoxPipeNearEnd.Text = resources.GetString("mComboBoxPipeNearEnd.Text");
          this.mComboBoxPipeNearEnd.Visible = ((bool)(resources.GetObject("mComboBoxPipeNearEnd.Visible")));
          // 
          // mTextBoxPipeName
          // 
          this.mTextBoxPipeName.AccessibleDescription = resources.GetString("mTextBoxPipeName.AccessibleDescription");
          this.mTextBoxPipeName.AccessibleName = resources.GetString("mTextBoxPipeName.AccessibleName");
          this.mTextBoxPipeName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxPipeName.Anchor")));
          this.mTextBoxPipeName.AutoSize = ((bool)(resources.GetObject("mTextBoxPipeName.AutoSize")));
          this.mTextBoxPipeName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxPipeName.BackgroundImage")));
          this.mTextBoxPipeName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxPipeName.Dock")));
          this.mTextBoxPipeName.Enabled = ((bool)(resources.GetObject("mTextBoxPipeName.Enabled")));
          this.mTextBoxPipeName.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxPipeName.Font")));
          this.mTextBoxPipeName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxPipeName.ImeMode")));
          this.mTextBoxPipeName.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxPipeName.Location")));
          this.mTextBoxPipeName.MaxLength = ((int)(resources.GetObject("mTextBoxPipeName.MaxLength")));
          this.mTextBoxPipeName.Multiline = ((bool)(resources.GetObject("mTextBoxPipeName.Multiline")));
          this.mTextBoxPipeName.Name = "mTextBoxPipeName";
          this.mTextBoxPipeName.PasswordChar = ((char)(resources.GetObject("mTextBoxPipeName.PasswordChar")));
          this.mTextBoxPipeName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxPipeName.RightToLeft")));
          this.mTextBoxPipeName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxPipeName.ScrollBars")));
          this.mTextBoxPipeName.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxPipeName.Size")));
          this.mTextBoxPipeName.TabIndex = ((int)(resources.GetObject("mTextBoxPipeName.TabIndex")));
          this.mTextBoxPipeName.Text = resources.GetString("mTextBoxPipeName.Text");
          this.mTextBoxPipeName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxPipeName.TextAlign")));
          this.mTextBoxPipeName.Visible = ((bool)(resources.GetObject("mTextBoxPipeName.Visible")));
          this.mTextBoxPipeName.WordWrap = ((bool)(resources.GetObject("mTextBoxPipeName.WordWrap")));
          this.mTextBoxPipeName.TextChanged += new System.EventHandler(this.mTextBoxPipeName_TextChanged);
          // 
          // staticLabelFarEnd
          // 
          this.staticLabelFarEnd.AccessibleDescription = resources.GetString("staticLabelFarEnd.AccessibleDescription");
          this.staticLabelFarEnd.AccessibleName = resources.GetString("staticLabelFarEnd.AccessibleName");
          this.staticLabelFarEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelFarEnd.Anchor")));
          this.staticLabelFarEnd.AutoSize = ((bool)(resources.GetObject("staticLabelFarEnd.AutoSize")));
          this.staticLabelFarEnd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelFarEnd.Dock")));
          this.staticLabelFarEnd.Enabled = ((bool)(resources.GetObject("staticLabelFarEnd.Enabled")));
          this.staticLabelFarEnd.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelFarEnd.Font")));
          this.staticLabelFarEnd.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelFarEnd.Image")));
          this.staticLabelFarEnd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelFarEnd.ImageAlign")));
          this.staticLabelFarEnd.ImageIndex = ((int)(resources.GetObject("staticLabelFarEnd.ImageIndex")));
          this.staticLabelFarEnd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelFarEnd.ImeMode")));
          this.staticLabelFarEnd.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelFarEnd.Location")));
          this.staticLabelFarEnd.Name = "staticLabelFarEnd";
          this.staticLabelFarEnd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelFarEnd.RightToLeft")));
          this.staticLabelFarEnd.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelFarEnd.Size")));
          this.staticLabelFarEnd.TabIndex = ((int)(resources.GetObject("staticLabelFarEnd.TabIndex")));
          this.staticLabelFarEnd.Text = resources.GetString("staticLabelFarEnd.Text");
          this.staticLabelFarEnd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelFarEnd.TextAlign")));
          this.staticLabelFarEnd.Visible = ((bool)(resources.GetObject("staticLabelFarEnd.Visible")));
          // 
          // staticLabelNearEnd
          // 
          this.staticLabelNearEnd.AccessibleDescription = resources.GetString("staticLabelNearEnd.AccessibleDescription");
          this.staticLabelNearEnd.AccessibleName = resources.GetString("staticLabelNearEnd.AccessibleName");
          this.staticLabelNearEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelNearEnd.Anchor")));
          this.staticLabelNearEnd.AutoSize = ((bool)(resources.GetObject("staticLabelNearEnd.AutoSize")));
          this.staticLabelNearEnd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelNearEnd.Dock")));
          this.staticLabelNearEnd.Enabled = ((bool)(resources.GetObject("staticLabelNearEnd.Enabled")));
          this.staticLabelNearEnd.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelNearEnd.Font")));
          this.staticLabelNearEnd.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelNearEnd.Image")));
          this.staticLabelNearEnd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelNearEnd.ImageAlign")));
          this.staticLabelNearEnd.ImageIndex = ((int)(resources.GetObject("staticLabelNearEnd.ImageIndex")));
          this.staticLabelNearEnd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelNearEnd.ImeMode")));
          this.staticLabelNearEnd.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelNearEnd.Location")));
          this.staticLabelNearEnd.Name = "staticLabelNearEnd";
          this.staticLabelNearEnd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelNearEnd.RightToLeft")));
          this.staticLabelNearEnd.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelNearEnd.Size")));
          this.staticLabelNearEnd.TabIndex = ((int)(resources.GetObject("staticLabelNearEnd.TabIndex")));
          this.staticLabelNearEnd.Text = resources.GetString("staticLabelNearEnd.Text");
          this.staticLabelNearEnd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelNearEnd.TextAlign")));
          this.staticLabelNearEnd.Visible = ((bool)(resources.GetObject("staticLabelNearEnd.Visible")));
          // 
          // staticLabelPipeName
          // 
          this.staticLabelPipeName.AccessibleDescription = resources.GetString("staticLabelPipeName.AccessibleDescription");
          this.staticLabelPipeName.AccessibleName = resources.GetString("staticLabelPipeName.AccessibleName");
          this.staticLabelPipeName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelPipeName.Anchor")));
          this.staticLabelPipeName.AutoSize = ((bool)(resources.GetObject("staticLabelPipeName.AutoSize")));
          this.staticLabelPipeName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelPipeName.Dock")));
          this.staticLabelPipeName.Enabled = ((bool)(resources.GetObject("staticLabelPipeName.Enabled")));
          this.staticLabelPipeName.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelPipeName.Font")));
          this.staticLabelPipeName.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelPipeName.Image")));
          this.staticLabelPipeName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPipeName.ImageAlign")));
          this.staticLabelPipeName.ImageIndex = ((int)(resources.GetObject("staticLabelPipeName.ImageIndex")));
          this.staticLabelPipeName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelPipeName.ImeMode")));
          this.staticLabelPipeName.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelPipeName.Location")));
          this.staticLabelPipeName.Name = "staticLabelPipeName";
          this.staticLabelPipeName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelPipeName.RightToLeft")));
          this.staticLabelPipeName.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelPipeName.Size")));
          this.staticLabelPipeName.TabIndex = ((int)(resources.GetObject("staticLabelPipeName.TabIndex")));
          this.staticLabelPipeName.Text = resources.GetString("staticLabelPipeName.Text");
          this.staticLabelPipeName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPipeName.TextAlign")));
          this.staticLabelPipeName.Visible = ((bool)(resources.GetObject("staticLabelPipeName.Visible")));
          // 
          // SerialPortNamedPipePage
          // 
          this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
          this.AccessibleName = resources.GetString("$this.AccessibleName");
          this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
          this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
          this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
          this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
          this.Controls.Add(this.staticGroupBoxPipe);
          this.Controls.Add(this.staticLabelPageTitle);
          this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
          this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
          this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
          this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
          this.Name = "SerialPortNamedPipePage";
          this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
          this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
          this.Controls.SetChildIndex(this.staticLabelPageTitle, 0);
          this.Controls.SetChildIndex(this.staticGroupBoxPipe, 0);
          this.Controls.SetChildIndex(this.staticGroupBoxIoMode, 0);
          this.Controls.SetChildIndex(this.staticGroupBoxDeviceStatus, 0);
          this.staticGroupBoxDeviceStatus.ResumeLayout(false);
          this.staticGroupBoxIoMode.ResumeLayout(false);
          this.staticGroupBoxPipe.ResumeLayout(false);
          this.ResumeLayout(false);

      }
        #endregion


        protected override void OnLoad(EventArgs e)
        {
            // The base page's load runs first; after that, the near and far end combo boxes take
            // their choices from the port's lists.
            base.OnLoad(e);

            GuiMediator.Bind(Port.PipeNearEnds, this.mComboBoxPipeNearEnd);
            GuiMediator.Bind(Port.PipeFarEnds, this.mComboBoxPipeFarEnd);
        }

		/// <summary>
		/// Checks the name already stored on Port, not the text box, and returns false when no port
		/// is set.
		/// </summary>
		private bool IsPageDataValid()
		{
			if (Port==null)
			{
				return false;
			}

			bool valid = Port.IsValidPipeName(Port.PipeName);

			if (valid)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		private void OnPageDataChanged()
		{
			if (Port.IsValidPipeName(mTextBoxPipeName.Text))
			{
				EnableNextPageButton(true);
			}
			else
			{
				EnableNextPageButton(false);
			}
		}

		public override TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			// Checks the text box as typed; until this passes, Port keeps its earlier pipe name.
			bool valid = Port.IsValidPipeName(mTextBoxPipeName.Text);

			if (valid)
			{
				Port.PipeName = mTextBoxPipeName.Text;
				return TocWizard.TocWizard.PageValidationResult.OK;
			}
			else
			{
				return TocWizard.TocWizard.PageValidationResult.Invalid;
			}
		}

		public override void OnBack()
		{
			base.OnBack ();
		}

		public override void OnDevalidate()
		{
			base.OnDevalidate ();
		}

		public override void OnActivate()
		{
			// Focuses the name box, then re-evaluates Next so the button matches the text already
			// present when the page is entered.
			this.mTextBoxPipeName.Focus();

			OnPageDataChanged ();
		}

		public override void AddSummaryItems(ListView list)
		{
		}

		private void mTextBoxPipeName_TextChanged(object sender, EventArgs e)
		{
			// Any exception from the check is shown in a message box, with the exception source as
			// the caption, instead of escaping the event handler.
			try
			{
				OnPageDataChanged ();
			}
			catch (Exception ex)
			{
                MessageBox.Show((IWin32Window)this, ex.Message, ex.Source);
			}
		}
	}
}
