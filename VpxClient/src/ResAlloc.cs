/*
 * A user control for editing a resource allocation: a minimum and a maximum, each shown as a
 * trackbar paired with a numeric spin control, plus a shares level combo box with a typed shares
 * value and checkboxes for "allow minimum to grow" and "unlimited maximum". The bar and spin
 * change handlers copy values into each other and clamp them, so the minimum stays at or below the
 * maximum (for the min bar, only while UnlimitedMax is unchecked) and below an optional limit.
 * When a min or max spin loses focus holding an out-of-range value, the control raises
 * CanExit(false) and posts WM_RANGE_ERROR to itself. WndProc then shows the error and puts the
 * user back in that spin. A valid value on leave raises CanExit(true) and copies the spin into its
 * bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using EvteTo.CustomControls.Win32;
using System.ComponentModel;
using EvteTo.CustomControls;

namespace VpxClient
{
	/// <summary>
	/// Raised through CanExit: false when a min or max spin holds a value that fails its leave
	/// check, true when the value passes, so a host can keep its dialog open.
	/// </summary>
	public delegate void ResAllocCanExit(bool canExit);

	public class ResAlloc : System.Windows.Forms.UserControl
	{
		#region designer generated code
		private System.Windows.Forms.GroupBox mGbxResAlloc;
		private NumericUpDownEx mSpinNumShares;
		private System.Windows.Forms.ComboBox mCbxShares;
		private System.Windows.Forms.TrackBar mBarMax;
		private System.Windows.Forms.TrackBar mBarMin;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox mChkBxAllowGrow;
		private System.Windows.Forms.Label mLabUnits;
		private System.Windows.Forms.Label mLabUnits2;
		private NumericUpDownEx mSpinMax;
		private NumericUpDownEx mSpinMin;
		private System.Windows.Forms.CheckBox mChkBxUnlimitedMax;

		/// <summary>
		/// Layout and strings come from the resource file; the combo items set here are replaced by
		/// SetShares, and the shares spin gets its 9999999 upper bound here.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResAlloc));
			this.mGbxResAlloc = new System.Windows.Forms.GroupBox();
			this.mChkBxUnlimitedMax = new System.Windows.Forms.CheckBox();
			this.mSpinMin = new VpxClient.NumericUpDownEx();
			this.mSpinMax = new VpxClient.NumericUpDownEx();
			this.mChkBxAllowGrow = new System.Windows.Forms.CheckBox();
			this.mSpinNumShares = new VpxClient.NumericUpDownEx();
			this.mLabUnits2 = new System.Windows.Forms.Label();
			this.mCbxShares = new System.Windows.Forms.ComboBox();
			this.mBarMax = new System.Windows.Forms.TrackBar();
			this.mLabUnits = new System.Windows.Forms.Label();
			this.mBarMin = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.mGbxResAlloc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mSpinMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mSpinMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mSpinNumShares)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBarMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBarMin)).BeginInit();
			this.SuspendLayout();
			// 
			// mGbxResAlloc
			// 
			this.mGbxResAlloc.AccessibleDescription = resources.GetString("mGbxResAlloc.AccessibleDescription");
			this.mGbxResAlloc.AccessibleName = resources.GetString("mGbxResAlloc.AccessibleName");
			this.mGbxResAlloc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGbxResAlloc.Anchor")));
			this.mGbxResAlloc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGbxResAlloc.BackgroundImage")));
			this.mGbxResAlloc.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.mChkBxUnlimitedMax,
																					   this.mSpinMin,
																					   this.mSpinMax,
																					   this.mChkBxAllowGrow,
																					   this.mSpinNumShares,
																					   this.mLabUnits2,
																					   this.mCbxShares,
																					   this.mBarMax,
																					   this.mLabUnits,
																					   this.mBarMin,
																					   this.label3,
																					   this.label2,
																					   this.label1});
			this.mGbxResAlloc.Cursor = System.Windows.Forms.Cursors.Default;
			this.mGbxResAlloc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGbxResAlloc.Dock")));
			this.mGbxResAlloc.Enabled = ((bool)(resources.GetObject("mGbxResAlloc.Enabled")));
			this.mGbxResAlloc.Font = ((System.Drawing.Font)(resources.GetObject("mGbxResAlloc.Font")));
			this.mGbxResAlloc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGbxResAlloc.ImeMode")));
			this.mGbxResAlloc.Location = ((System.Drawing.Point)(resources.GetObject("mGbxResAlloc.Location")));
			this.mGbxResAlloc.Name = "mGbxResAlloc";
			this.mGbxResAlloc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGbxResAlloc.RightToLeft")));
			this.mGbxResAlloc.Size = ((System.Drawing.Size)(resources.GetObject("mGbxResAlloc.Size")));
			this.mGbxResAlloc.TabIndex = ((int)(resources.GetObject("mGbxResAlloc.TabIndex")));
			this.mGbxResAlloc.TabStop = false;
			this.mGbxResAlloc.Text = resources.GetString("mGbxResAlloc.Text");
			this.mGbxResAlloc.Visible = ((bool)(resources.GetObject("mGbxResAlloc.Visible")));
			// 
			// mChkBxUnlimitedMax
			// 
			this.mChkBxUnlimitedMax.AccessibleDescription = resources.GetString("mChkBxUnlimitedMax.AccessibleDescription");
			this.mChkBxUnlimitedMax.AccessibleName = resources.GetString("mChkBxUnlimitedMax.AccessibleName");
			this.mChkBxUnlimitedMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkBxUnlimitedMax.Anchor")));
			this.mChkBxUnlimitedMax.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkBxUnlimitedMax.Appearance")));
			this.mChkBxUnlimitedMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkBxUnlimitedMax.BackgroundImage")));
			this.mChkBxUnlimitedMax.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxUnlimitedMax.CheckAlign")));
			this.mChkBxUnlimitedMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkBxUnlimitedMax.Dock")));
			this.mChkBxUnlimitedMax.Enabled = ((bool)(resources.GetObject("mChkBxUnlimitedMax.Enabled")));
			this.mChkBxUnlimitedMax.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkBxUnlimitedMax.FlatStyle")));
			this.mChkBxUnlimitedMax.Font = ((System.Drawing.Font)(resources.GetObject("mChkBxUnlimitedMax.Font")));
			this.mChkBxUnlimitedMax.Image = ((System.Drawing.Image)(resources.GetObject("mChkBxUnlimitedMax.Image")));
			this.mChkBxUnlimitedMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxUnlimitedMax.ImageAlign")));
			this.mChkBxUnlimitedMax.ImageIndex = ((int)(resources.GetObject("mChkBxUnlimitedMax.ImageIndex")));
			this.mChkBxUnlimitedMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkBxUnlimitedMax.ImeMode")));
			this.mChkBxUnlimitedMax.Location = ((System.Drawing.Point)(resources.GetObject("mChkBxUnlimitedMax.Location")));
			this.mChkBxUnlimitedMax.Name = "mChkBxUnlimitedMax";
			this.mChkBxUnlimitedMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkBxUnlimitedMax.RightToLeft")));
			this.mChkBxUnlimitedMax.Size = ((System.Drawing.Size)(resources.GetObject("mChkBxUnlimitedMax.Size")));
			this.mChkBxUnlimitedMax.TabIndex = ((int)(resources.GetObject("mChkBxUnlimitedMax.TabIndex")));
			this.mChkBxUnlimitedMax.Text = resources.GetString("mChkBxUnlimitedMax.Text");
			this.mChkBxUnlimitedMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxUnlimitedMax.TextAlign")));
			this.mChkBxUnlimitedMax.Visible = ((bool)(resources.GetObject("mChkBxUnlimitedMax.Visible")));
			this.mChkBxUnlimitedMax.CheckedChanged += new System.EventHandler(this.OnChkBxUnlimitedMaxCheckedChanged);
			// 
			// mSpinMin
			// 
			this.mSpinMin.AccessibleDescription = resources.GetString("mSpinMin.AccessibleDescription");
			this.mSpinMin.AccessibleName = resources.GetString("mSpinMin.AccessibleName");
			this.mSpinMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSpinMin.Anchor")));
			this.mSpinMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSpinMin.Dock")));
			this.mSpinMin.Enabled = ((bool)(resources.GetObject("mSpinMin.Enabled")));
			this.mSpinMin.Font = ((System.Drawing.Font)(resources.GetObject("mSpinMin.Font")));
			this.mSpinMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSpinMin.ImeMode")));
			this.mSpinMin.Location = ((System.Drawing.Point)(resources.GetObject("mSpinMin.Location")));
			this.mSpinMin.Name = "mSpinMin";
			this.mSpinMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSpinMin.RightToLeft")));
			this.mSpinMin.Size = ((System.Drawing.Size)(resources.GetObject("mSpinMin.Size")));
			this.mSpinMin.TabIndex = ((int)(resources.GetObject("mSpinMin.TabIndex")));
			this.mSpinMin.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mSpinMin.TextAlign")));
			this.mSpinMin.ThousandsSeparator = ((bool)(resources.GetObject("mSpinMin.ThousandsSeparator")));
			this.mSpinMin.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mSpinMin.UpDownAlign")));
			this.mSpinMin.Visible = ((bool)(resources.GetObject("mSpinMin.Visible")));
			// 
			// mSpinMax
			// 
			this.mSpinMax.AccessibleDescription = resources.GetString("mSpinMax.AccessibleDescription");
			this.mSpinMax.AccessibleName = resources.GetString("mSpinMax.AccessibleName");
			this.mSpinMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSpinMax.Anchor")));
			this.mSpinMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSpinMax.Dock")));
			this.mSpinMax.Enabled = ((bool)(resources.GetObject("mSpinMax.Enabled")));
			this.mSpinMax.Font = ((System.Drawing.Font)(resources.GetObject("mSpinMax.Font")));
			this.mSpinMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSpinMax.ImeMode")));
			this.mSpinMax.Location = ((System.Drawing.Point)(resources.GetObject("mSpinMax.Location")));
			this.mSpinMax.Name = "mSpinMax";
			this.mSpinMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSpinMax.RightToLeft")));
			this.mSpinMax.Size = ((System.Drawing.Size)(resources.GetObject("mSpinMax.Size")));
			this.mSpinMax.TabIndex = ((int)(resources.GetObject("mSpinMax.TabIndex")));
			this.mSpinMax.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mSpinMax.TextAlign")));
			this.mSpinMax.ThousandsSeparator = ((bool)(resources.GetObject("mSpinMax.ThousandsSeparator")));
			this.mSpinMax.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mSpinMax.UpDownAlign")));
			this.mSpinMax.Visible = ((bool)(resources.GetObject("mSpinMax.Visible")));
			// 
			// mChkBxAllowGrow
			// 
			this.mChkBxAllowGrow.AccessibleDescription = resources.GetString("mChkBxAllowGrow.AccessibleDescription");
			this.mChkBxAllowGrow.AccessibleName = resources.GetString("mChkBxAllowGrow.AccessibleName");
			this.mChkBxAllowGrow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkBxAllowGrow.Anchor")));
			this.mChkBxAllowGrow.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkBxAllowGrow.Appearance")));
			this.mChkBxAllowGrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkBxAllowGrow.BackgroundImage")));
			this.mChkBxAllowGrow.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxAllowGrow.CheckAlign")));
			this.mChkBxAllowGrow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkBxAllowGrow.Dock")));
			this.mChkBxAllowGrow.Enabled = ((bool)(resources.GetObject("mChkBxAllowGrow.Enabled")));
			this.mChkBxAllowGrow.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkBxAllowGrow.FlatStyle")));
			this.mChkBxAllowGrow.Font = ((System.Drawing.Font)(resources.GetObject("mChkBxAllowGrow.Font")));
			this.mChkBxAllowGrow.Image = ((System.Drawing.Image)(resources.GetObject("mChkBxAllowGrow.Image")));
			this.mChkBxAllowGrow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxAllowGrow.ImageAlign")));
			this.mChkBxAllowGrow.ImageIndex = ((int)(resources.GetObject("mChkBxAllowGrow.ImageIndex")));
			this.mChkBxAllowGrow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkBxAllowGrow.ImeMode")));
			this.mChkBxAllowGrow.Location = ((System.Drawing.Point)(resources.GetObject("mChkBxAllowGrow.Location")));
			this.mChkBxAllowGrow.Name = "mChkBxAllowGrow";
			this.mChkBxAllowGrow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkBxAllowGrow.RightToLeft")));
			this.mChkBxAllowGrow.Size = ((System.Drawing.Size)(resources.GetObject("mChkBxAllowGrow.Size")));
			this.mChkBxAllowGrow.TabIndex = ((int)(resources.GetObject("mChkBxAllowGrow.TabIndex")));
			this.mChkBxAllowGrow.Text = resources.GetString("mChkBxAllowGrow.Text");
			this.mChkBxAllowGrow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxAllowGrow.TextAlign")));
			this.mChkBxAllowGrow.Visible = ((bool)(resources.GetObject("mChkBxAllowGrow.Visible")));
			// 
			// mSpinNumShares
			// 
			this.mSpinNumShares.AccessibleDescription = resources.GetString("mSpinNumShares.AccessibleDescription");
			this.mSpinNumShares.AccessibleName = resources.GetString("mSpinNumShares.AccessibleName");
			this.mSpinNumShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSpinNumShares.Anchor")));
			this.mSpinNumShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSpinNumShares.Dock")));
			this.mSpinNumShares.Enabled = ((bool)(resources.GetObject("mSpinNumShares.Enabled")));
			this.mSpinNumShares.Font = ((System.Drawing.Font)(resources.GetObject("mSpinNumShares.Font")));
			this.mSpinNumShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSpinNumShares.ImeMode")));
			this.mSpinNumShares.Location = ((System.Drawing.Point)(resources.GetObject("mSpinNumShares.Location")));
			this.mSpinNumShares.Maximum = new decimal(new int[] {
																	9999999,
																	0,
																	0,
																	0});
			this.mSpinNumShares.Name = "mSpinNumShares";
			this.mSpinNumShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSpinNumShares.RightToLeft")));
			this.mSpinNumShares.Size = ((System.Drawing.Size)(resources.GetObject("mSpinNumShares.Size")));
			this.mSpinNumShares.TabIndex = ((int)(resources.GetObject("mSpinNumShares.TabIndex")));
			this.mSpinNumShares.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mSpinNumShares.TextAlign")));
			this.mSpinNumShares.ThousandsSeparator = ((bool)(resources.GetObject("mSpinNumShares.ThousandsSeparator")));
			this.mSpinNumShares.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mSpinNumShares.UpDownAlign")));
			this.mSpinNumShares.Visible = ((bool)(resources.GetObject("mSpinNumShares.Visible")));
			// 
			// mLabUnits2
			// 
			this.mLabUnits2.AccessibleDescription = resources.GetString("mLabUnits2.AccessibleDescription");
			this.mLabUnits2.AccessibleName = resources.GetString("mLabUnits2.AccessibleName");
			this.mLabUnits2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabUnits2.Anchor")));
			this.mLabUnits2.AutoSize = ((bool)(resources.GetObject("mLabUnits2.AutoSize")));
			this.mLabUnits2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabUnits2.Dock")));
			this.mLabUnits2.Enabled = ((bool)(resources.GetObject("mLabUnits2.Enabled")));
			this.mLabUnits2.Font = ((System.Drawing.Font)(resources.GetObject("mLabUnits2.Font")));
			this.mLabUnits2.Image = ((System.Drawing.Image)(resources.GetObject("mLabUnits2.Image")));
			this.mLabUnits2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits2.ImageAlign")));
			this.mLabUnits2.ImageIndex = ((int)(resources.GetObject("mLabUnits2.ImageIndex")));
			this.mLabUnits2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabUnits2.ImeMode")));
			this.mLabUnits2.Location = ((System.Drawing.Point)(resources.GetObject("mLabUnits2.Location")));
			this.mLabUnits2.Name = "mLabUnits2";
			this.mLabUnits2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabUnits2.RightToLeft")));
			this.mLabUnits2.Size = ((System.Drawing.Size)(resources.GetObject("mLabUnits2.Size")));
			this.mLabUnits2.TabIndex = ((int)(resources.GetObject("mLabUnits2.TabIndex")));
			this.mLabUnits2.Text = resources.GetString("mLabUnits2.Text");
			this.mLabUnits2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits2.TextAlign")));
			this.mLabUnits2.Visible = ((bool)(resources.GetObject("mLabUnits2.Visible")));
			// 
			// mCbxShares
			// 
			this.mCbxShares.AccessibleDescription = resources.GetString("mCbxShares.AccessibleDescription");
			this.mCbxShares.AccessibleName = resources.GetString("mCbxShares.AccessibleName");
			this.mCbxShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCbxShares.Anchor")));
			this.mCbxShares.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCbxShares.BackgroundImage")));
			this.mCbxShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCbxShares.Dock")));
			this.mCbxShares.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mCbxShares.Enabled = ((bool)(resources.GetObject("mCbxShares.Enabled")));
			this.mCbxShares.Font = ((System.Drawing.Font)(resources.GetObject("mCbxShares.Font")));
			this.mCbxShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCbxShares.ImeMode")));
			this.mCbxShares.IntegralHeight = ((bool)(resources.GetObject("mCbxShares.IntegralHeight")));
			this.mCbxShares.ItemHeight = ((int)(resources.GetObject("mCbxShares.ItemHeight")));
			this.mCbxShares.Items.AddRange(new object[] {
															resources.GetString("mCbxShares.Items"),
															resources.GetString("mCbxShares.Items1"),
															resources.GetString("mCbxShares.Items2"),
															resources.GetString("mCbxShares.Items3")});
			this.mCbxShares.Location = ((System.Drawing.Point)(resources.GetObject("mCbxShares.Location")));
			this.mCbxShares.MaxDropDownItems = ((int)(resources.GetObject("mCbxShares.MaxDropDownItems")));
			this.mCbxShares.MaxLength = ((int)(resources.GetObject("mCbxShares.MaxLength")));
			this.mCbxShares.Name = "mCbxShares";
			this.mCbxShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCbxShares.RightToLeft")));
			this.mCbxShares.Size = ((System.Drawing.Size)(resources.GetObject("mCbxShares.Size")));
			this.mCbxShares.TabIndex = ((int)(resources.GetObject("mCbxShares.TabIndex")));
			this.mCbxShares.Text = resources.GetString("mCbxShares.Text");
			this.mCbxShares.Visible = ((bool)(resources.GetObject("mCbxShares.Visible")));
			this.mCbxShares.SelectedIndexChanged += new System.EventHandler(this.mCbxShares_SelectedIndexChanged);
			// 
			// mBarMax
			// 
			this.mBarMax.AccessibleDescription = resources.GetString("mBarMax.AccessibleDescription");
			this.mBarMax.AccessibleName = resources.GetString("mBarMax.AccessibleName");
			this.mBarMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBarMax.Anchor")));
			this.mBarMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBarMax.BackgroundImage")));
			this.mBarMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBarMax.Dock")));
			this.mBarMax.Enabled = ((bool)(resources.GetObject("mBarMax.Enabled")));
			this.mBarMax.Font = ((System.Drawing.Font)(resources.GetObject("mBarMax.Font")));
			this.mBarMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBarMax.ImeMode")));
			this.mBarMax.Location = ((System.Drawing.Point)(resources.GetObject("mBarMax.Location")));
			this.mBarMax.Name = "mBarMax";
			this.mBarMax.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mBarMax.Orientation")));
			this.mBarMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBarMax.RightToLeft")));
			this.mBarMax.Size = ((System.Drawing.Size)(resources.GetObject("mBarMax.Size")));
			this.mBarMax.TabIndex = ((int)(resources.GetObject("mBarMax.TabIndex")));
			this.mBarMax.Text = resources.GetString("mBarMax.Text");
			this.mBarMax.TickStyle = System.Windows.Forms.TickStyle.None;
			this.mBarMax.Visible = ((bool)(resources.GetObject("mBarMax.Visible")));
			// 
			// mLabUnits
			// 
			this.mLabUnits.AccessibleDescription = resources.GetString("mLabUnits.AccessibleDescription");
			this.mLabUnits.AccessibleName = resources.GetString("mLabUnits.AccessibleName");
			this.mLabUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabUnits.Anchor")));
			this.mLabUnits.AutoSize = ((bool)(resources.GetObject("mLabUnits.AutoSize")));
			this.mLabUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabUnits.Dock")));
			this.mLabUnits.Enabled = ((bool)(resources.GetObject("mLabUnits.Enabled")));
			this.mLabUnits.Font = ((System.Drawing.Font)(resources.GetObject("mLabUnits.Font")));
			this.mLabUnits.Image = ((System.Drawing.Image)(resources.GetObject("mLabUnits.Image")));
			this.mLabUnits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits.ImageAlign")));
			this.mLabUnits.ImageIndex = ((int)(resources.GetObject("mLabUnits.ImageIndex")));
			this.mLabUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabUnits.ImeMode")));
			this.mLabUnits.Location = ((System.Drawing.Point)(resources.GetObject("mLabUnits.Location")));
			this.mLabUnits.Name = "mLabUnits";
			this.mLabUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabUnits.RightToLeft")));
			this.mLabUnits.Size = ((System.Drawing.Size)(resources.GetObject("mLabUnits.Size")));
			this.mLabUnits.TabIndex = ((int)(resources.GetObject("mLabUnits.TabIndex")));
			this.mLabUnits.Text = resources.GetString("mLabUnits.Text");
			this.mLabUnits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits.TextAlign")));
			this.mLabUnits.Visible = ((bool)(resources.GetObject("mLabUnits.Visible")));
			// 
			// mBarMin
			// 
			this.mBarMin.AccessibleDescription = resources.GetString("mBarMin.AccessibleDescription");
			this.mBarMin.AccessibleName = resources.GetString("mBarMin.AccessibleName");
			this.mBarMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBarMin.Anchor")));
			this.mBarMin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBarMin.BackgroundImage")));
			this.mBarMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBarMin.Dock")));
			this.mBarMin.Enabled = ((bool)(resources.GetObject("mBarMin.Enabled")));
			this.mBarMin.Font = ((System.Drawing.Font)(resources.GetObject("mBarMin.Font")));
			this.mBarMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBarMin.ImeMode")));
			this.mBarMin.Location = ((System.Drawing.Point)(resources.GetObject("mBarMin.Location")));
			this.mBarMin.Name = "mBarMin";
			this.mBarMin.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mBarMin.Orientation")));
			this.mBarMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBarMin.RightToLeft")));
			this.mBarMin.Size = ((System.Drawing.Size)(resources.GetObject("mBarMin.Size")));
			this.mBarMin.TabIndex = ((int)(resources.GetObject("mBarMin.TabIndex")));
			this.mBarMin.Text = resources.GetString("mBarMin.Text");
			this.mBarMin.TickStyle = System.Windows.Forms.TickStyle.None;
			this.mBarMin.Visible = ((bool)(resources.GetObject("mBarMin.Visible")));
			// 
			// label3
			// 
			this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
			this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// $this
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mGbxResAlloc);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ResAlloc";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mGbxResAlloc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mSpinMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mSpinMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mSpinNumShares)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBarMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBarMin)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		//Window message posted to show the min/max range error
		private const int WM_RANGE_ERROR = 32770;

		/// <summary>
		/// The spin whose range error is waiting in the message queue; set just before posting
		/// WM_RANGE_ERROR so that DoDisplayMessage knows which control to refocus.
		/// </summary>
		private NumericUpDownEx mCurSpinCtrl;

		public ResAlloc()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The bars only push their value into the spins; the spins' own ValueChanged handlers
			// just check the range.
			mBarMin.ValueChanged += new System.EventHandler(this.mBarMin_ValueChanged);
			mBarMax.ValueChanged += new System.EventHandler(this.mBarMax_ValueChanged);

			// Full checking against the other spin and the limit happens on Leave, which then
			// copies the spin value back into the bar.
			mSpinMin.Leave += new EventHandler(this.OnSpinMinLeave);
			mSpinMax.Leave += new EventHandler(this.OnSpinMaxLeave);

			mSpinMin.ValueChanged += new EventHandler(this.OnSpinMinValueChanged);
			mSpinMax.ValueChanged += new EventHandler(this.OnSpinMaxValueChanged);

			this.mSpinNumShares.Leave += new System.EventHandler(this.OnSpinNumSharesLeave);
			this.mSpinNumShares.ValueChanged += new System.EventHandler(this.OnSharesValueChanged);
		}

		/// <summary>
		/// Enable or disable min bar
		/// </summary>
		public void EnableBarMin( bool enable )
		{
			// The spin follows the bar so that both ways of editing the minimum are turned on or
			// off together.
			mBarMin.Enabled = enable;
			mSpinMin.Enabled = enable;
		}

		/// <summary>
		/// Enable or disable max bar
		/// </summary>
		public void EnableBarMax( bool enable )
		{
			mBarMax.Enabled = enable;
			mSpinMax.Enabled = enable;
		}

		/// <summary>
		/// This is used to enable/disable the whole "Shares" concept, In cases where its not
		/// usefull to give / see vm shares for eg: Compute Resource
		/// </summary>
		/// <param name="enable"></param>
		public void EnableShares( bool enable )
		{
			// Only the combo is toggled; the shares value spin is switched separately by
			// mCbxShares_SelectedIndexChanged.
			mCbxShares.Enabled = enable;
		}

		/// <summary>
		/// Enable or disable shares value spinCtrl
		/// mostly used for custom shares value
		/// </summary>
		public void  EnableSharesValue( bool enable )
		{
			mSpinNumShares.Enabled = enable;
		}

		/// <summary>
		/// Enable or disable the allow grow check box
		/// </summary>
		public void EnableAllowGrow( bool enable )
		{
			mChkBxAllowGrow.Enabled = enable;
		}

		public void EnableUnlimitedMax( bool enable )
		{
			mChkBxUnlimitedMax.Enabled = enable;
		}

		public void SetShares( Vmomi.SharesInfo.Level shares, int sharesValue )
		{
			// The designer's items are replaced by the server's level names, so indexes follow
			// that list's order.
			mCbxShares.Items.Clear();
			mCbxShares.Items.AddRange( VpxClient.Common.Util.ServerEnumsList.mSharesInfoLevels.ValuesArray() );
			
			// FindString matches by case-insensitive prefix; if nothing matches, the previous
			// selection is kept.
			int sharesIndex = mCbxShares.FindString( VpxClient.Common.Util.ServerEnumsList.mSharesInfoLevels.Val( shares ) );
			if( sharesIndex != -1 ) 
			{
				// Setting SelectedIndex fires mCbxShares_SelectedIndexChanged, which enables or
				// disables the shares value spin.
				mCbxShares.SelectedIndex = sharesIndex;
			}			
			this.mSpinNumShares.Value = sharesValue;
		}

		public string GetShares()
		{
			// Returns the display text of the selected level, not the enum value, so callers must
			// map it back.
			return mCbxShares.Text;
		}

		public int GetSharesValue()
		{
			return ( int ) this.mSpinNumShares.Value;
		}

		public void CheckAllowGrow( bool check )
		{
			mChkBxAllowGrow.Checked = check;
		}

		public void CheckUnlimitedMax( bool check )
		{
			mChkBxUnlimitedMax.Checked = check;
		}
		#region Properties
				
		/// <summary>
		/// Sets / gets the title of the groupbox
		/// </summary>
		public string GroupBoxName
		{
			set 
			{
				mGbxResAlloc.Text = value;
			}
			get 
			{
				return mGbxResAlloc.Text;
			}
		}

		/// <summary>
		/// sets/gets if the allow min to grow option is shown
		/// </summary>
		public bool ShowAllowMinimumToGrow
		{
			set 
			{
				mChkBxAllowGrow.Visible = value;
			}
			get 
			{
				return mChkBxAllowGrow.Visible;
			}
		}

		/// <summary>
		/// sets/gets if the unlimited max option is shown
		/// </summary>
		public bool ShowUnlimitedMax
		{
			set 
			{
				mChkBxUnlimitedMax.Visible = value;
			}
			get 
			{
				return mChkBxUnlimitedMax.Visible;
			}
		}

		/// <summary>
		/// Determines whether allow growing of minimum is set or not
		/// </summary>
		public bool AllowMinimumToGrow
		{
			set
			{
				mChkBxAllowGrow.Checked = value;
			}
			get
			{
				return mChkBxAllowGrow.Checked;
			}
		}
		/// <summary>
		/// Determines whether the maximum is unlimited or not
		/// </summary>
		public bool UnlimitedMax
		{
			set
			{
				mChkBxUnlimitedMax.Checked = value;
			}
			get
			{
				return mChkBxUnlimitedMax.Checked;
			}
		}

		/// <summary>
		/// Sets / gets with of units for min and max bar
		/// </summary>
		public string Units
		{
			// Both unit labels always show the same text; the getter reads the first.
			set 
			{
				mLabUnits.Text = value;
				mLabUnits2.Text = value;
			}
			get 
			{
				return mLabUnits.Text;
			}
		}

		/// <summary>
		/// Sets / gets with value of max bar
		/// </summary>
		public int MaxBarValue
		{
			set 
			{
				// The spin is set first; assigning the bar then runs mBarMax_ValueChanged, which
				// can raise the bar to the min bar and copy that back. Example: min bar 500, set
				// 300, and both bar and spin end at 500.
				mSpinMax.Value = value;
				mBarMax.Value = value;
			}
			get 
			{
				return mBarMax.Value;
			}
		}

		/// <summary>
		/// Sets / gets with value of min bar
		/// </summary>
		public int MinBarValue
		{
			// The bar handler may then lower the value to mMinBarMaxLimit, or to the max bar while
			// UnlimitedMax is unchecked, and write the result back into the spin.
			set 
			{	mSpinMin.Value = value;
				
				mBarMin.Value = value;
			}
			get 
			{
				return mBarMin.Value;
			}
		}

		/// <summary>
		/// Sets / gets with min bar's lower bound
		/// </summary>
		public int MinBarLowerBound
		{
			set 
			{
				// Bar bounds are separate from spin bounds (MinSpinLowerBound and so on); values
				// are copied between them, so they need to match or a copy can fall outside the
				// other control's range.
				this.mBarMin.Minimum = value;
			}
			get 
			{
				return mBarMin.Minimum;
			}
		}
		
		/// <summary>
		/// Sets / gets with min bar's upper bound
		/// </summary>
		public int MinBarUpperBound
		{
			set 
			{
				this.mBarMin.Maximum = value;
			}
			get 
			{
				return mBarMin.Maximum;
			}
		}
		/// <summary>
		/// Sets / gets with max bar's lower bound
		/// </summary>
		public int MaxBarLowerBound
		{
			set 
			{
				mBarMax.Minimum = value;		
			}
			get 
			{
				return mBarMax.Minimum;
			}
		}

		/// <summary>
		/// Sets / gets with max bar's upper bound
		/// </summary>
		public int MaxBarUpperBound
		{
			set 
			{
				mBarMax.Maximum = value;		
			}
			get 
			{
				return mBarMax.Maximum;
			}
		}

		/// <summary>
		/// Sets / gets with min spin control's lower bound
		/// </summary>
		public decimal MinSpinLowerBound
		{
			set 
			{
				mSpinMin.Minimum = value;
			}
			get 
			{
				return mSpinMin.Minimum;
			}
		}
		
		/// <summary>
		/// Sets / gets with min spin control's upper bound
		/// </summary>
		public decimal MinSpinUpperBound
		{
			set 
			{
				mSpinMin.Maximum = value;
			}
			get 
			{
				return mSpinMin.Maximum;
			}
		}

		/// <summary>
		/// Sets / gets with max spin control's lower bound
		/// </summary>
		public decimal MaxSpinLowerBound
		{
			set 
			{
				mSpinMax.Minimum = value;		
			}
			get 
			{
				return mSpinMax.Minimum;
			}
		}

		/// <summary>
		/// Sets / gets with max spin control's upper bound
		/// </summary>
		public decimal MaxSpinUpperBound
		{
			set 
			{
				mSpinMax.Maximum = value;		
			}
			get 
			{
				return mSpinMax.Maximum;
			}
		}

		/// <summary>
		/// Sets / gets the selected index of shares combo box
		/// </summary>
		public int SharesIndex
		{
			set 
			{
				// Index 3 enables the shares value spin through SelectedIndexChanged; any other
				// index disables it.
				this.mCbxShares.SelectedIndex = value;		
			}
			get 
			{
				return mCbxShares.SelectedIndex;
			}
		}

		/// <summary>
		/// Sets / gets the value of shares num updon control
		/// </summary>
		public int SharesValue
		{
			get 
			{
				return ( int ) this.mSpinNumShares.Value;
			}
			set 
			{
				mSpinNumShares.Value = value;
			}
		}
		
		public decimal SharesValueLowerBound
		{
			set 
			{
				this.mSpinNumShares.Minimum = value;
			}
			get 
			{
				return mSpinNumShares.Minimum;
			}
		}

		public decimal SharesValueUpperBound
		{
			set 
			{
				this.mSpinNumShares.Maximum = value;
			}
			get 
			{
				return mSpinNumShares.Maximum;
			}
		}
		#endregion Properties

		/// <summary>
		/// -1 means no extra cap; otherwise the highest value the minimum may take, enforced by
		/// mBarMin_ValueChanged, OnSpinMinLeave and OnSpinMinValueChanged.
		/// </summary>
		int mMinBarMaxLimit = -1;
		/// <summary>
		/// Marker drawn at the limit over the min bar; it stays null until the first
		/// SetMinBarMaxLimit call.
		/// </summary>
		VpxClient.VMConfig.MemoryTriangle mMinBarMaxLimitMark = null;

		public void SetMinBarMaxLimit(int minBarMaxLimit)
		{
			// Only the first call takes effect; later calls find the marker already made and
			// change neither the limit nor the marker.
			if (mMinBarMaxLimitMark == null)
			{
				mMinBarMaxLimit = minBarMaxLimit;
				mMinBarMaxLimitMark = new VpxClient.VMConfig.MemoryTriangle(0, 0,
					Color.Orange, Color.OrangeRed);
				Controls.Add(mMinBarMaxLimitMark);
				mMinBarMaxLimitMark.TabStop = false;
				mMinBarMaxLimitMark.BringToFront();
				mMinBarMaxLimitMark.Associate(mBarMin, null, mMinBarMaxLimit, true, new System.Drawing.SizeF(1.0F, 1.0F));
				// After it is associated with mBarMin at the limit value, the marker is moved 20
				// pixels up from the position it was given.
				mMinBarMaxLimitMark.Location = new System.Drawing.Point (mMinBarMaxLimitMark.Location.X, mMinBarMaxLimitMark.Location.Y - 20);
			}
		}


		/// <summary>
		/// Check for min <= max ( always correct ) and whther they are valid
		/// </summary>
		private void mBarMin_ValueChanged(object sender, System.EventArgs e)
		{
			// The limit is applied before the max check. Assigning mBarMin.Value here runs this
			// handler again with the clamped value, which then passes. Example: limit 400, max
			// 1000, dragged to 600, so the bar ends at 400 and the spin at 400.
			if( (mMinBarMaxLimit != -1) && (mBarMin.Value >= mMinBarMaxLimit) )
			{
				mBarMin.Value = mMinBarMaxLimit;
			}

			// While UnlimitedMax is checked the max bar is disabled and not compared, so the
			// minimum may pass it.
			if( !UnlimitedMax && mBarMin.Value >= mBarMax.Value )
			{
				mBarMin.Value = mBarMax.Value;
			}

			// This assignment fires OnSpinMinValueChanged, which checks the spin text against the
			// range and the limit.
			mSpinMin.Value = mBarMin.Value;
		}

		private void mBarMax_ValueChanged(object sender, System.EventArgs e)
		{
			// The max bar is never left below the min bar; UnlimitedMax is not consulted here.
			if( mBarMin.Value >= mBarMax.Value )
			{
				mBarMax.Value = mBarMin.Value;
			}

			mSpinMax.Value = mBarMax.Value;
		}

		private void mSpinMin_ValueChanged(object sender, System.EventArgs e)
		{
			// Lowers the min spin to the max spin when it is at or above it, then copies it into
			// the bar, whose handler may clamp it further and write back.
			SpinValidate( mSpinMin, mSpinMax );
			mBarMin.Value = (int)mSpinMin.Value;
		}

		private void mSpinMax_ValueChanged(object sender, System.EventArgs e)
		{
			// Also compares against the min spin: a max below the min lowers the min spin rather
			// than raising the max.
			SpinValidate( mSpinMin, mSpinMax );
			mBarMax.Value = (int)mSpinMax.Value;
		}

		private void SpinValidate(NumericUpDown min, NumericUpDown max)
		{
			if (min.Value >= max.Value) 
			{ 
				min.Value = max.Value; 
			}
		}

		/// <summary>
		/// Copies both spins into their bars, minimum first.
		/// </summary>
		private void Validate( object sender, System.EventArgs e )
		{
			mSpinMin_ValueChanged( sender, e );
			mSpinMax_ValueChanged( sender, e );
		}


		private void mCbxShares_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The fourth entry is the one whose shares count is typed in; every other level locks
			// the spin.
			if( SharesIndex == 3 )
			{
				EnableSharesValue( true );
			}
			else 
			{
				EnableSharesValue ( false );
			}
		}

		private void OnSpinNumSharesLeave( object sender, System.EventArgs e )
		{
			// Starting at -1 means unparseable or overflowing text stays -1, which is below the
			// default Minimum of 0 and is reported.
			decimal tempVal = -1;
			try
			{
				tempVal = Convert.ToDecimal( mSpinNumShares.Text );
			}
			catch
			{
			}
			
			if( ( tempVal < mSpinNumShares.Minimum ) || (tempVal > mSpinNumShares.Maximum ))
			{
				// Shows the dialog at once and raises no CanExit. The number shown is the spin's
				// last accepted Value, not the typed text.
				VpxClient.Common.Util.Dialogs.ShowError( String.Format(VpxClient.Common.Localization.Resource.GetString("vpxClient.ResAlloc.InvalidShares"),
					GetSharesValue() ));
			}
		}

		private void OnSharesValueChanged( System.Object source, System.EventArgs e )
		{
			try
			{
				// Only checked while the typed-value entry is selected; a parse failure is
				// swallowed, so nothing is shown then.
				if( this.SharesIndex == 3 )
				{
					decimal tempVal = Convert.ToDecimal( mSpinNumShares.Text );
					if( ( tempVal < mSpinNumShares.Minimum ) || (tempVal > mSpinNumShares.Maximum ))
					{
						VpxClient.Common.Util.Dialogs.ShowError( String.Format(VpxClient.Common.Localization.Resource.GetString("vpxClient.ResAlloc.InvalidShares"),
							GetSharesValue() ));
					}
				}
			}
			catch{}
		}

		private void OnChkBxUnlimitedMaxCheckedChanged (object sender, EventArgs e)
		{
			// Checking disables the max bar and spin; min-side checks also skip comparing against
			// the max while it is checked.
			EnableBarMax ( ! mChkBxUnlimitedMax.Checked );
		}

		//Determine if the cancel button has been selected
		private bool DoIsCanceled( Control parent )
		{
			// Only the direct children of parent are searched, for a focused button whose
			// DialogResult is Cancel.
			foreach (Control ctrl in parent.Controls) {
				if (ctrl.Focused && ctrl is System.Windows.Forms.Button &&
					(( Button ) ctrl).DialogResult == DialogResult.Cancel)
					return true;
			}
			return false;
		}

		private bool IsCanceled()
		{
			// The top-level control is searched first, then each Panel directly inside it, one
			// level deep; buttons in deeper containers are not found.
			bool tmpIsCanceled = DoIsCanceled( this.TopLevelControl );
			if( !tmpIsCanceled ) {
				foreach (Control ctrl in this.TopLevelControl.Controls) 
				{
					if (ctrl is Panel) 
					{
						tmpIsCanceled = DoIsCanceled( ctrl );
                        if( tmpIsCanceled )
						{
							break;
						}
					}
				}
			}
			return tmpIsCanceled;
		}
	
		//Helper method. Selects the text of an updowncontrol
		private void SelectText( NumericUpDown ctrl )
		{
			// Focus comes first so that the selection is made in the control that takes input.
			ctrl.Focus();
			ctrl.Select( 0, ctrl.Text.Length );
		}


		//Create the dialog and if check is true, select the text
		private void DoDisplayMessage( int min, int max, bool selectText )
		{
			//Display the message
			VpxClient.Common.Util.Dialogs.ShowError( String.Format( VpxClient.Common.Localization.Resource.GetString("vpxClient.ResAlloc.InvalidValue"), min, max) );

			//Select the text in the updown control
			if (selectText) 
			{ 
				// Only the posted-message path selects the text and clears mShowingError. Clearing
				// happens after the message box has closed, so Leave events caused while it was
				// open were already ignored.
				SelectText( mCurSpinCtrl );
				mShowingError = false;
			}
		}

		/// <summary>
		/// Carries false when a spin leave check fails and true when it passes.
		/// </summary>
		public event ResAllocCanExit CanExit;

		/// <summary>
		/// Set before posting WM_RANGE_ERROR and cleared after it is shown. While it is set, both
		/// Leave handlers return at once, so focus moves caused by the message box don't queue a
		/// second error.
		/// </summary>
		private bool mShowingError = false;


		private void DoCanExit( bool canExit )
		{
			if ( CanExit != null )
			{
				CanExit ( canExit );
			}
		}

		//Use the leave event for selecting text since in the 
		//update event the updown control maybe still have focus.
		private void OnSpinMinLeave( object sender, EventArgs e )
		{
			if( mShowingError )
				return;

			//If we have a problem (specific constraints if range overlap as opposed to if they don't), show an error message
			//and post an event to select the text. Can't call select text here due to some interactions with the message box.
			//Start from -1 so that text that can't be parsed counts as invalid.
			//The try block ignores any overflow exception under the hood in case they put a ridiculously high number
			decimal tempVal = -1;
			try
			{
				tempVal = Convert.ToDecimal( mSpinMin.Text );
			}
			catch
			{
			}
			
			// Checks run on the raw text because the spin's Value may not yet hold what was typed.
			// Example: spin range 0..1000, max spin 600, no limit, 800 typed, so it fails against
			// the max.
			if( ( tempVal < mSpinMin.Minimum ) || (tempVal > mSpinMin.Maximum ) ||
				( tempVal < mBarMin.Minimum ) ||
				( !UnlimitedMax && tempVal > mSpinMax.Value ) ||
				( mMinBarMaxLimit != -1 && tempVal > mMinBarMaxLimit))
			{
				//if the user clicked cancel, our value is invalid, but we don't want to display the dialog
				if( IsCanceled() ) 
				{
					return;
				}

				// The message's lower bound is the larger of the spin and bar minimums.
				int minLowerBound = (int)Math.Max( this.mSpinMin.Minimum, this.mBarMin.Minimum);
		
				int maxUpperBound;
				// The upper bound names the limit if that was passed, else the max spin if that
				// was passed, else the spin Maximum (when only a lower bound failed).
				if( (mMinBarMaxLimit != -1) && (tempVal > mMinBarMaxLimit) )
				{
					maxUpperBound = mMinBarMaxLimit;
				}
				else if( tempVal > mSpinMax.Value )
				{
					maxUpperBound = (int)mSpinMax.Value;
				}
				else
				{
					maxUpperBound = (int)this.mSpinMin.Maximum;
				}

				//Set the error event
				mShowingError = true;

				//Tell the dialog not to close
				DoCanExit( false );

				//Now we display the dialog
				mCurSpinCtrl = mSpinMin;
				// Posting defers the dialog until the focus change has finished; WndProc gets the
				// bounds back from wParam and lParam.
				WinUserCall.PostMessage(this.Handle, WM_RANGE_ERROR, (uint)minLowerBound, (uint)maxUpperBound ); 
			}
			else 
			{
				// On success the host may close, and the spin value is pushed through SpinValidate
				// into the bar.
				DoCanExit( true );
				mSpinMin_ValueChanged( sender, e );
			}
		}

		private void OnSpinMaxLeave( object sender, EventArgs e )
		{
			if( mShowingError )
				return;

			//If we have a problem (specific constraints if range overlap/larger as opposed to if they don't), show an error message
			//and post an event to select the text. Can't call select text here due to some interactions with the message box.
			//Start from -1 so that text that can't be parsed counts as invalid.
			//The try block ignores any overflow exception under the hood in case they put a ridiculously high number
			decimal tempVal = -1;
			try
			{
				tempVal = Convert.ToDecimal( mSpinMax.Text );
			}
			catch
			{
			}
			
			// The max side checks only the spin range and the current min value; the min limit
			// does not apply.
			if( ( tempVal < mSpinMax.Minimum ) || ( tempVal > mSpinMax.Maximum ) ||
				( tempVal < mSpinMin.Value ) )
			{
				//if the user clicked cancel, our value is invalid, but we don't want to display the dialog
				if( IsCanceled() ) 
				{
					return;
				}

				//Set the error event
				mShowingError = true;

				//Tell the dialog not to close
				DoCanExit( false );
				
				//Now we display the dialog
				mCurSpinCtrl = mSpinMax;
				// Lower bound shown is the larger of the max spin Minimum and the current minimum.
				// Example: Minimum 0, min 250, Maximum 1000 gives 250 to 1000.
				WinUserCall.PostMessage(this.Handle, WM_RANGE_ERROR, (uint)Math.Max( this.mSpinMax.Minimum, mSpinMin.Value ), (uint)mSpinMax.Maximum ); 
			}
			else
			{
				DoCanExit( true );
				mSpinMax_ValueChanged( sender, e );
			}
		}

		private void OnSpinMinValueChanged(object sender, EventArgs e)
		{
			//Use try block since the spin doesn't actually allow it if an exception is thrown
			try
			{
				decimal minVal = Convert.ToDecimal( this.mSpinMin.Text );
				// Runs on every change, including values pushed in by the bars. It checks range
				// and limit but not the max, and never sets mShowingError or raises CanExit.
				if( ( minVal < this.mSpinMin.Minimum ) || ( minVal > this.mSpinMin.Maximum )
					|| (mMinBarMaxLimit != -1 && minVal > mMinBarMaxLimit) )
				{
					int minLowerBound = (int)Math.Max(this.mSpinMin.Minimum, (decimal)this.mBarMin.Minimum);
		
					int maxUpperBound;
					if( (mMinBarMaxLimit != -1) && (minVal > mMinBarMaxLimit) )
					{
						maxUpperBound = mMinBarMaxLimit;
					}
					else
					{
						// Uses the max spin value as the upper bound even when UnlimitedMax is
						// checked.
						maxUpperBound = (int)this.mSpinMax.Value;
					}
					// Shown directly, not posted; the spins are then re-synced and the user is put
					// back in the min spin.
					DoDisplayMessage( minLowerBound, maxUpperBound, false );
					mSpinMin_ValueChanged( sender, e );
					SelectText( this.mSpinMin );
				}
			}
			catch{}
		}

		private void OnSpinMaxValueChanged(object sender, EventArgs e)
		{
			//Use try block since the spin doesn't actually allow it if an exception is thrown
			try
			{
				decimal maxVal = Convert.ToDecimal ( this.mSpinMax.Text );
				if ( ( maxVal < this.mSpinMax.Minimum ) || ( maxVal > this.mSpinMax.Maximum ) )
				{
					// Same bounds as the leave path: the larger of the spin Minimum and the
					// current minimum, up to the spin Maximum.
					DoDisplayMessage ( (int) Math.Max(this.mSpinMax.Minimum, (decimal)this.mSpinMin.Value), (int)this.mSpinMax.Maximum, false );
					mSpinMax_ValueChanged( sender, e );
					SelectText( this.mSpinMax );
				}
			}
			catch {}
		}

		//Have to override the wndproc in order to specify our posted event
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// Default processing runs first; only the control's own posted message gets extra
			// handling.
			base.WndProc( ref m );

			switch ( m.Msg )
			{
				//our custom min/max error messag
				case WM_RANGE_ERROR:
					// Passing true selects the text in mCurSpinCtrl and clears mShowingError, so
					// leave checks resume.
					DoDisplayMessage ( m.WParam.ToInt32(), m.LParam.ToInt32(), true );
					return;
			}
		}

	}

}
