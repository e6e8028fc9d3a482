using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.TocWizard;
using System.Resources;

namespace VpxClient.TaskScheduler
{
	public partial class WzTaskSchedule : TocWzPage
	{
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzTaskSchedule));
			this.mPanelOnce = new System.Windows.Forms.Panel();
			this.mBoxOnce = new System.Windows.Forms.GroupBox();
			this.mOnceTime = new System.Windows.Forms.TextBox();
			this.mRadioOnceNow = new System.Windows.Forms.RadioButton();
			this.mRadioOnceLater = new System.Windows.Forms.RadioButton();
			this.mOnceDate = new System.Windows.Forms.DateTimePicker();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.mPanelMonthly = new System.Windows.Forms.Panel();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.mMonthlyInterval = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.mMonthlyWeekOffset = new System.Windows.Forms.ComboBox();
			this.mMonthlyWeekDay = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.mRadioMonthlyWeek = new System.Windows.Forms.RadioButton();
			this.mMonthlyDay = new System.Windows.Forms.TextBox();
			this.mRadioMonthlyDay = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.mMonthlyTime = new System.Windows.Forms.TextBox();
			this.mPanelStartup = new System.Windows.Forms.Panel();
			this.mBoxStartup = new System.Windows.Forms.GroupBox();
			this.mStartupDelay = new System.Windows.Forms.TextBox();
			this.labelDelay = new System.Windows.Forms.Label();
			this.mPanelWeekly = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.mWeeklySunday = new System.Windows.Forms.CheckBox();
			this.mWeeklySaturday = new System.Windows.Forms.CheckBox();
			this.mWeeklyFriday = new System.Windows.Forms.CheckBox();
			this.mWeeklyThursday = new System.Windows.Forms.CheckBox();
			this.mWeeklyWednesday = new System.Windows.Forms.CheckBox();
			this.mWeeklyTuesday = new System.Windows.Forms.CheckBox();
			this.mWeeklyMonday = new System.Windows.Forms.CheckBox();
			this.mWeeklyTime = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.mWeeklyInterval = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.mPanelHourly = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.mHourlyInterval = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.mBoxHourly = new System.Windows.Forms.GroupBox();
			this.mHourlyDelay = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mPanelDaily = new System.Windows.Forms.Panel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.mDailyInterval = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.mBoxDaily = new System.Windows.Forms.GroupBox();
			this.mDailyTime = new System.Windows.Forms.TextBox();
			this.staticTaskDescription = new System.Windows.Forms.Label();
			this.mTaskDescription = new System.Windows.Forms.TextBox();
			this.mTaskName = new System.Windows.Forms.TextBox();
			this.staticTaskName = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.comboFrequency = new System.Windows.Forms.ComboBox();
			this.mPanelOnce.SuspendLayout();
			this.mBoxOnce.SuspendLayout();
			this.mPanelMonthly.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.mPanelStartup.SuspendLayout();
			this.mBoxStartup.SuspendLayout();
			this.mPanelWeekly.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.mPanelHourly.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.mBoxHourly.SuspendLayout();
			this.mPanelDaily.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.mBoxDaily.SuspendLayout();
			this.SuspendLayout();
			// 
			// mPanelOnce
			// 
			this.mPanelOnce.AccessibleDescription = resources.GetString("mPanelOnce.AccessibleDescription");
			this.mPanelOnce.AccessibleName = resources.GetString("mPanelOnce.AccessibleName");
			this.mPanelOnce.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelOnce.Anchor")));
			this.mPanelOnce.AutoScroll = ((bool)(resources.GetObject("mPanelOnce.AutoScroll")));
			this.mPanelOnce.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelOnce.AutoScrollMargin")));
			this.mPanelOnce.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelOnce.AutoScrollMinSize")));
			this.mPanelOnce.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelOnce.BackgroundImage")));
			this.mPanelOnce.Controls.Add(this.mBoxOnce);
			this.mPanelOnce.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelOnce.Dock")));
			this.mPanelOnce.Enabled = ((bool)(resources.GetObject("mPanelOnce.Enabled")));
			this.mPanelOnce.Font = ((System.Drawing.Font)(resources.GetObject("mPanelOnce.Font")));
			this.mPanelOnce.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelOnce.ImeMode")));
			this.mPanelOnce.Location = ((System.Drawing.Point)(resources.GetObject("mPanelOnce.Location")));
			this.mPanelOnce.Name = "mPanelOnce";
			this.mPanelOnce.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelOnce.RightToLeft")));
			this.mPanelOnce.Size = ((System.Drawing.Size)(resources.GetObject("mPanelOnce.Size")));
			this.mPanelOnce.TabIndex = ((int)(resources.GetObject("mPanelOnce.TabIndex")));
			this.mPanelOnce.Text = resources.GetString("mPanelOnce.Text");
			this.mPanelOnce.Visible = ((bool)(resources.GetObject("mPanelOnce.Visible")));
			// 
			// mBoxOnce
			// 
			this.mBoxOnce.AccessibleDescription = resources.GetString("mBoxOnce.AccessibleDescription");
			this.mBoxOnce.AccessibleName = resources.GetString("mBoxOnce.AccessibleName");
			this.mBoxOnce.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBoxOnce.Anchor")));
			this.mBoxOnce.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBoxOnce.BackgroundImage")));
			this.mBoxOnce.Controls.Add(this.mOnceTime);
			this.mBoxOnce.Controls.Add(this.mRadioOnceNow);
			this.mBoxOnce.Controls.Add(this.mRadioOnceLater);
			this.mBoxOnce.Controls.Add(this.mOnceDate);
			this.mBoxOnce.Controls.Add(this.label11);
			this.mBoxOnce.Controls.Add(this.label12);
			this.mBoxOnce.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBoxOnce.Dock")));
			this.mBoxOnce.Enabled = ((bool)(resources.GetObject("mBoxOnce.Enabled")));
			this.mBoxOnce.Font = ((System.Drawing.Font)(resources.GetObject("mBoxOnce.Font")));
			this.mBoxOnce.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBoxOnce.ImeMode")));
			this.mBoxOnce.Location = ((System.Drawing.Point)(resources.GetObject("mBoxOnce.Location")));
			this.mBoxOnce.Name = "mBoxOnce";
			this.mBoxOnce.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBoxOnce.RightToLeft")));
			this.mBoxOnce.Size = ((System.Drawing.Size)(resources.GetObject("mBoxOnce.Size")));
			this.mBoxOnce.TabIndex = ((int)(resources.GetObject("mBoxOnce.TabIndex")));
			this.mBoxOnce.TabStop = false;
			this.mBoxOnce.Text = resources.GetString("mBoxOnce.Text");
			this.mBoxOnce.Visible = ((bool)(resources.GetObject("mBoxOnce.Visible")));
			// 
			// mOnceTime
			// 
			this.mOnceTime.AccessibleDescription = resources.GetString("mOnceTime.AccessibleDescription");
			this.mOnceTime.AccessibleName = resources.GetString("mOnceTime.AccessibleName");
			this.mOnceTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOnceTime.Anchor")));
			this.mOnceTime.AutoSize = ((bool)(resources.GetObject("mOnceTime.AutoSize")));
			this.mOnceTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOnceTime.BackgroundImage")));
			this.mOnceTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOnceTime.Dock")));
			this.mOnceTime.Enabled = ((bool)(resources.GetObject("mOnceTime.Enabled")));
			this.mOnceTime.Font = ((System.Drawing.Font)(resources.GetObject("mOnceTime.Font")));
			this.mOnceTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOnceTime.ImeMode")));
			this.mOnceTime.Location = ((System.Drawing.Point)(resources.GetObject("mOnceTime.Location")));
			this.mOnceTime.MaxLength = ((int)(resources.GetObject("mOnceTime.MaxLength")));
			this.mOnceTime.Multiline = ((bool)(resources.GetObject("mOnceTime.Multiline")));
			this.mOnceTime.Name = "mOnceTime";
			this.mOnceTime.PasswordChar = ((char)(resources.GetObject("mOnceTime.PasswordChar")));
			this.mOnceTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mOnceTime.RightToLeft")));
			this.mOnceTime.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mOnceTime.ScrollBars")));
			this.mOnceTime.Size = ((System.Drawing.Size)(resources.GetObject("mOnceTime.Size")));
			this.mOnceTime.TabIndex = ((int)(resources.GetObject("mOnceTime.TabIndex")));
			this.mOnceTime.Text = resources.GetString("mOnceTime.Text");
			this.mOnceTime.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mOnceTime.TextAlign")));
			this.mOnceTime.Visible = ((bool)(resources.GetObject("mOnceTime.Visible")));
			this.mOnceTime.WordWrap = ((bool)(resources.GetObject("mOnceTime.WordWrap")));
			// 
			// mRadioOnceNow
			// 
			this.mRadioOnceNow.AccessibleDescription = resources.GetString("mRadioOnceNow.AccessibleDescription");
			this.mRadioOnceNow.AccessibleName = resources.GetString("mRadioOnceNow.AccessibleName");
			this.mRadioOnceNow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioOnceNow.Anchor")));
			this.mRadioOnceNow.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioOnceNow.Appearance")));
			this.mRadioOnceNow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioOnceNow.BackgroundImage")));
			this.mRadioOnceNow.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioOnceNow.CheckAlign")));
			this.mRadioOnceNow.Checked = true;
			this.mRadioOnceNow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioOnceNow.Dock")));
			this.mRadioOnceNow.Enabled = ((bool)(resources.GetObject("mRadioOnceNow.Enabled")));
			this.mRadioOnceNow.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioOnceNow.FlatStyle")));
			this.mRadioOnceNow.Font = ((System.Drawing.Font)(resources.GetObject("mRadioOnceNow.Font")));
			this.mRadioOnceNow.Image = ((System.Drawing.Image)(resources.GetObject("mRadioOnceNow.Image")));
			this.mRadioOnceNow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioOnceNow.ImageAlign")));
			this.mRadioOnceNow.ImageIndex = ((int)(resources.GetObject("mRadioOnceNow.ImageIndex")));
			this.mRadioOnceNow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioOnceNow.ImeMode")));
			this.mRadioOnceNow.Location = ((System.Drawing.Point)(resources.GetObject("mRadioOnceNow.Location")));
			this.mRadioOnceNow.Name = "mRadioOnceNow";
			this.mRadioOnceNow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioOnceNow.RightToLeft")));
			this.mRadioOnceNow.Size = ((System.Drawing.Size)(resources.GetObject("mRadioOnceNow.Size")));
			this.mRadioOnceNow.TabIndex = ((int)(resources.GetObject("mRadioOnceNow.TabIndex")));
			this.mRadioOnceNow.TabStop = true;
			this.mRadioOnceNow.Text = resources.GetString("mRadioOnceNow.Text");
			this.mRadioOnceNow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioOnceNow.TextAlign")));
			this.mRadioOnceNow.Visible = ((bool)(resources.GetObject("mRadioOnceNow.Visible")));
			this.mRadioOnceNow.CheckedChanged += new System.EventHandler(this.mRadioOnceNow_CheckedChanged);
			// 
			// mRadioOnceLater
			// 
			this.mRadioOnceLater.AccessibleDescription = resources.GetString("mRadioOnceLater.AccessibleDescription");
			this.mRadioOnceLater.AccessibleName = resources.GetString("mRadioOnceLater.AccessibleName");
			this.mRadioOnceLater.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioOnceLater.Anchor")));
			this.mRadioOnceLater.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioOnceLater.Appearance")));
			this.mRadioOnceLater.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioOnceLater.BackgroundImage")));
			this.mRadioOnceLater.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioOnceLater.CheckAlign")));
			this.mRadioOnceLater.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioOnceLater.Dock")));
			this.mRadioOnceLater.Enabled = ((bool)(resources.GetObject("mRadioOnceLater.Enabled")));
			this.mRadioOnceLater.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioOnceLater.FlatStyle")));
			this.mRadioOnceLater.Font = ((System.Drawing.Font)(resources.GetObject("mRadioOnceLater.Font")));
			this.mRadioOnceLater.Image = ((System.Drawing.Image)(resources.GetObject("mRadioOnceLater.Image")));
			this.mRadioOnceLater.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioOnceLater.ImageAlign")));
			this.mRadioOnceLater.ImageIndex = ((int)(resources.GetObject("mRadioOnceLater.ImageIndex")));
			this.mRadioOnceLater.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioOnceLater.ImeMode")));
			this.mRadioOnceLater.Location = ((System.Drawing.Point)(resources.GetObject("mRadioOnceLater.Location")));
			this.mRadioOnceLater.Name = "mRadioOnceLater";
			this.mRadioOnceLater.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioOnceLater.RightToLeft")));
			this.mRadioOnceLater.Size = ((System.Drawing.Size)(resources.GetObject("mRadioOnceLater.Size")));
			this.mRadioOnceLater.TabIndex = ((int)(resources.GetObject("mRadioOnceLater.TabIndex")));
			this.mRadioOnceLater.Text = resources.GetString("mRadioOnceLater.Text");
			this.mRadioOnceLater.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioOnceLater.TextAlign")));
			this.mRadioOnceLater.Visible = ((bool)(resources.GetObject("mRadioOnceLater.Visible")));
			// 
			// mOnceDate
			// 
			this.mOnceDate.AccessibleDescription = resources.GetString("mOnceDate.AccessibleDescription");
			this.mOnceDate.AccessibleName = resources.GetString("mOnceDate.AccessibleName");
			this.mOnceDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOnceDate.Anchor")));
			this.mOnceDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOnceDate.BackgroundImage")));
			this.mOnceDate.CalendarFont = ((System.Drawing.Font)(resources.GetObject("mOnceDate.CalendarFont")));
			this.mOnceDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOnceDate.Dock")));
			this.mOnceDate.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mOnceDate.DropDownAlign")));
			this.mOnceDate.Enabled = ((bool)(resources.GetObject("mOnceDate.Enabled")));
			this.mOnceDate.Font = ((System.Drawing.Font)(resources.GetObject("mOnceDate.Font")));
			this.mOnceDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOnceDate.ImeMode")));
			this.mOnceDate.Location = ((System.Drawing.Point)(resources.GetObject("mOnceDate.Location")));
			this.mOnceDate.Name = "mOnceDate";
			this.mOnceDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mOnceDate.RightToLeft")));
			this.mOnceDate.Size = ((System.Drawing.Size)(resources.GetObject("mOnceDate.Size")));
			this.mOnceDate.TabIndex = ((int)(resources.GetObject("mOnceDate.TabIndex")));
			this.mOnceDate.Visible = ((bool)(resources.GetObject("mOnceDate.Visible")));
			// 
			// label11
			// 
			this.label11.AccessibleDescription = resources.GetString("label11.AccessibleDescription");
			this.label11.AccessibleName = resources.GetString("label11.AccessibleName");
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label11.Anchor")));
			this.label11.AutoSize = ((bool)(resources.GetObject("label11.AutoSize")));
			this.label11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label11.Dock")));
			this.label11.Enabled = ((bool)(resources.GetObject("label11.Enabled")));
			this.label11.Font = ((System.Drawing.Font)(resources.GetObject("label11.Font")));
			this.label11.Image = ((System.Drawing.Image)(resources.GetObject("label11.Image")));
			this.label11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.ImageAlign")));
			this.label11.ImageIndex = ((int)(resources.GetObject("label11.ImageIndex")));
			this.label11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label11.ImeMode")));
			this.label11.Location = ((System.Drawing.Point)(resources.GetObject("label11.Location")));
			this.label11.Name = "label11";
			this.label11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label11.RightToLeft")));
			this.label11.Size = ((System.Drawing.Size)(resources.GetObject("label11.Size")));
			this.label11.TabIndex = ((int)(resources.GetObject("label11.TabIndex")));
			this.label11.Text = resources.GetString("label11.Text");
			this.label11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.TextAlign")));
			this.label11.Visible = ((bool)(resources.GetObject("label11.Visible")));
			// 
			// label12
			// 
			this.label12.AccessibleDescription = resources.GetString("label12.AccessibleDescription");
			this.label12.AccessibleName = resources.GetString("label12.AccessibleName");
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label12.Anchor")));
			this.label12.AutoSize = ((bool)(resources.GetObject("label12.AutoSize")));
			this.label12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label12.Dock")));
			this.label12.Enabled = ((bool)(resources.GetObject("label12.Enabled")));
			this.label12.Font = ((System.Drawing.Font)(resources.GetObject("label12.Font")));
			this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
			this.label12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.ImageAlign")));
			this.label12.ImageIndex = ((int)(resources.GetObject("label12.ImageIndex")));
			this.label12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label12.ImeMode")));
			this.label12.Location = ((System.Drawing.Point)(resources.GetObject("label12.Location")));
			this.label12.Name = "label12";
			this.label12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label12.RightToLeft")));
			this.label12.Size = ((System.Drawing.Size)(resources.GetObject("label12.Size")));
			this.label12.TabIndex = ((int)(resources.GetObject("label12.TabIndex")));
			this.label12.Text = resources.GetString("label12.Text");
			this.label12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.TextAlign")));
			this.label12.Visible = ((bool)(resources.GetObject("label12.Visible")));
			// 
			// mPanelMonthly
			// 
			this.mPanelMonthly.AccessibleDescription = resources.GetString("mPanelMonthly.AccessibleDescription");
			this.mPanelMonthly.AccessibleName = resources.GetString("mPanelMonthly.AccessibleName");
			this.mPanelMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelMonthly.Anchor")));
			this.mPanelMonthly.AutoScroll = ((bool)(resources.GetObject("mPanelMonthly.AutoScroll")));
			this.mPanelMonthly.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelMonthly.AutoScrollMargin")));
			this.mPanelMonthly.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelMonthly.AutoScrollMinSize")));
			this.mPanelMonthly.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelMonthly.BackgroundImage")));
			this.mPanelMonthly.Controls.Add(this.groupBox7);
			this.mPanelMonthly.Controls.Add(this.groupBox6);
			this.mPanelMonthly.Controls.Add(this.groupBox2);
			this.mPanelMonthly.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelMonthly.Dock")));
			this.mPanelMonthly.Enabled = ((bool)(resources.GetObject("mPanelMonthly.Enabled")));
			this.mPanelMonthly.Font = ((System.Drawing.Font)(resources.GetObject("mPanelMonthly.Font")));
			this.mPanelMonthly.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelMonthly.ImeMode")));
			this.mPanelMonthly.Location = ((System.Drawing.Point)(resources.GetObject("mPanelMonthly.Location")));
			this.mPanelMonthly.Name = "mPanelMonthly";
			this.mPanelMonthly.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelMonthly.RightToLeft")));
			this.mPanelMonthly.Size = ((System.Drawing.Size)(resources.GetObject("mPanelMonthly.Size")));
			this.mPanelMonthly.TabIndex = ((int)(resources.GetObject("mPanelMonthly.TabIndex")));
			this.mPanelMonthly.Text = resources.GetString("mPanelMonthly.Text");
			this.mPanelMonthly.Visible = ((bool)(resources.GetObject("mPanelMonthly.Visible")));
			// 
			// groupBox7
			// 
			this.groupBox7.AccessibleDescription = resources.GetString("groupBox7.AccessibleDescription");
			this.groupBox7.AccessibleName = resources.GetString("groupBox7.AccessibleName");
			this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox7.Anchor")));
			this.groupBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox7.BackgroundImage")));
			this.groupBox7.Controls.Add(this.label9);
			this.groupBox7.Controls.Add(this.mMonthlyInterval);
			this.groupBox7.Controls.Add(this.label10);
			this.groupBox7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox7.Dock")));
			this.groupBox7.Enabled = ((bool)(resources.GetObject("groupBox7.Enabled")));
			this.groupBox7.Font = ((System.Drawing.Font)(resources.GetObject("groupBox7.Font")));
			this.groupBox7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox7.ImeMode")));
			this.groupBox7.Location = ((System.Drawing.Point)(resources.GetObject("groupBox7.Location")));
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox7.RightToLeft")));
			this.groupBox7.Size = ((System.Drawing.Size)(resources.GetObject("groupBox7.Size")));
			this.groupBox7.TabIndex = ((int)(resources.GetObject("groupBox7.TabIndex")));
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = resources.GetString("groupBox7.Text");
			this.groupBox7.Visible = ((bool)(resources.GetObject("groupBox7.Visible")));
			// 
			// label9
			// 
			this.label9.AccessibleDescription = resources.GetString("label9.AccessibleDescription");
			this.label9.AccessibleName = resources.GetString("label9.AccessibleName");
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label9.Anchor")));
			this.label9.AutoSize = ((bool)(resources.GetObject("label9.AutoSize")));
			this.label9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label9.Dock")));
			this.label9.Enabled = ((bool)(resources.GetObject("label9.Enabled")));
			this.label9.Font = ((System.Drawing.Font)(resources.GetObject("label9.Font")));
			this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
			this.label9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.ImageAlign")));
			this.label9.ImageIndex = ((int)(resources.GetObject("label9.ImageIndex")));
			this.label9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label9.ImeMode")));
			this.label9.Location = ((System.Drawing.Point)(resources.GetObject("label9.Location")));
			this.label9.Name = "label9";
			this.label9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label9.RightToLeft")));
			this.label9.Size = ((System.Drawing.Size)(resources.GetObject("label9.Size")));
			this.label9.TabIndex = ((int)(resources.GetObject("label9.TabIndex")));
			this.label9.Text = resources.GetString("label9.Text");
			this.label9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.TextAlign")));
			this.label9.Visible = ((bool)(resources.GetObject("label9.Visible")));
			// 
			// mMonthlyInterval
			// 
			this.mMonthlyInterval.AccessibleDescription = resources.GetString("mMonthlyInterval.AccessibleDescription");
			this.mMonthlyInterval.AccessibleName = resources.GetString("mMonthlyInterval.AccessibleName");
			this.mMonthlyInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMonthlyInterval.Anchor")));
			this.mMonthlyInterval.AutoSize = ((bool)(resources.GetObject("mMonthlyInterval.AutoSize")));
			this.mMonthlyInterval.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMonthlyInterval.BackgroundImage")));
			this.mMonthlyInterval.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMonthlyInterval.Dock")));
			this.mMonthlyInterval.Enabled = ((bool)(resources.GetObject("mMonthlyInterval.Enabled")));
			this.mMonthlyInterval.Font = ((System.Drawing.Font)(resources.GetObject("mMonthlyInterval.Font")));
			this.mMonthlyInterval.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMonthlyInterval.ImeMode")));
			this.mMonthlyInterval.Location = ((System.Drawing.Point)(resources.GetObject("mMonthlyInterval.Location")));
			this.mMonthlyInterval.MaxLength = ((int)(resources.GetObject("mMonthlyInterval.MaxLength")));
			this.mMonthlyInterval.Multiline = ((bool)(resources.GetObject("mMonthlyInterval.Multiline")));
			this.mMonthlyInterval.Name = "mMonthlyInterval";
			this.mMonthlyInterval.PasswordChar = ((char)(resources.GetObject("mMonthlyInterval.PasswordChar")));
			this.mMonthlyInterval.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMonthlyInterval.RightToLeft")));
			this.mMonthlyInterval.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mMonthlyInterval.ScrollBars")));
			this.mMonthlyInterval.Size = ((System.Drawing.Size)(resources.GetObject("mMonthlyInterval.Size")));
			this.mMonthlyInterval.TabIndex = ((int)(resources.GetObject("mMonthlyInterval.TabIndex")));
			this.mMonthlyInterval.Text = resources.GetString("mMonthlyInterval.Text");
			this.mMonthlyInterval.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mMonthlyInterval.TextAlign")));
			this.mMonthlyInterval.Visible = ((bool)(resources.GetObject("mMonthlyInterval.Visible")));
			this.mMonthlyInterval.WordWrap = ((bool)(resources.GetObject("mMonthlyInterval.WordWrap")));
			// 
			// label10
			// 
			this.label10.AccessibleDescription = resources.GetString("label10.AccessibleDescription");
			this.label10.AccessibleName = resources.GetString("label10.AccessibleName");
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label10.Anchor")));
			this.label10.AutoSize = ((bool)(resources.GetObject("label10.AutoSize")));
			this.label10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label10.Dock")));
			this.label10.Enabled = ((bool)(resources.GetObject("label10.Enabled")));
			this.label10.Font = ((System.Drawing.Font)(resources.GetObject("label10.Font")));
			this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
			this.label10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.ImageAlign")));
			this.label10.ImageIndex = ((int)(resources.GetObject("label10.ImageIndex")));
			this.label10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label10.ImeMode")));
			this.label10.Location = ((System.Drawing.Point)(resources.GetObject("label10.Location")));
			this.label10.Name = "label10";
			this.label10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label10.RightToLeft")));
			this.label10.Size = ((System.Drawing.Size)(resources.GetObject("label10.Size")));
			this.label10.TabIndex = ((int)(resources.GetObject("label10.TabIndex")));
			this.label10.Text = resources.GetString("label10.Text");
			this.label10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.TextAlign")));
			this.label10.Visible = ((bool)(resources.GetObject("label10.Visible")));
			// 
			// groupBox6
			// 
			this.groupBox6.AccessibleDescription = resources.GetString("groupBox6.AccessibleDescription");
			this.groupBox6.AccessibleName = resources.GetString("groupBox6.AccessibleName");
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox6.Anchor")));
			this.groupBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox6.BackgroundImage")));
			this.groupBox6.Controls.Add(this.mMonthlyWeekOffset);
			this.groupBox6.Controls.Add(this.mMonthlyWeekDay);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.mRadioMonthlyWeek);
			this.groupBox6.Controls.Add(this.mMonthlyDay);
			this.groupBox6.Controls.Add(this.mRadioMonthlyDay);
			this.groupBox6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox6.Dock")));
			this.groupBox6.Enabled = ((bool)(resources.GetObject("groupBox6.Enabled")));
			this.groupBox6.Font = ((System.Drawing.Font)(resources.GetObject("groupBox6.Font")));
			this.groupBox6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox6.ImeMode")));
			this.groupBox6.Location = ((System.Drawing.Point)(resources.GetObject("groupBox6.Location")));
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox6.RightToLeft")));
			this.groupBox6.Size = ((System.Drawing.Size)(resources.GetObject("groupBox6.Size")));
			this.groupBox6.TabIndex = ((int)(resources.GetObject("groupBox6.TabIndex")));
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = resources.GetString("groupBox6.Text");
			this.groupBox6.Visible = ((bool)(resources.GetObject("groupBox6.Visible")));
			// 
			// mMonthlyWeekOffset
			// 
			this.mMonthlyWeekOffset.AccessibleDescription = resources.GetString("mMonthlyWeekOffset.AccessibleDescription");
			this.mMonthlyWeekOffset.AccessibleName = resources.GetString("mMonthlyWeekOffset.AccessibleName");
			this.mMonthlyWeekOffset.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMonthlyWeekOffset.Anchor")));
			this.mMonthlyWeekOffset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMonthlyWeekOffset.BackgroundImage")));
			this.mMonthlyWeekOffset.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMonthlyWeekOffset.Dock")));
			this.mMonthlyWeekOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mMonthlyWeekOffset.Enabled = ((bool)(resources.GetObject("mMonthlyWeekOffset.Enabled")));
			this.mMonthlyWeekOffset.Font = ((System.Drawing.Font)(resources.GetObject("mMonthlyWeekOffset.Font")));
			this.mMonthlyWeekOffset.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMonthlyWeekOffset.ImeMode")));
			this.mMonthlyWeekOffset.IntegralHeight = ((bool)(resources.GetObject("mMonthlyWeekOffset.IntegralHeight")));
			this.mMonthlyWeekOffset.ItemHeight = ((int)(resources.GetObject("mMonthlyWeekOffset.ItemHeight")));
			this.mMonthlyWeekOffset.Items.AddRange(new object[] {
															resources.GetString("mMonthlyWeekOffset.Items"),
															resources.GetString("mMonthlyWeekOffset.Items1"),
															resources.GetString("mMonthlyWeekOffset.Items2"),
															resources.GetString("mMonthlyWeekOffset.Items3"),
															resources.GetString("mMonthlyWeekOffset.Items4")});
			this.mMonthlyWeekOffset.Location = ((System.Drawing.Point)(resources.GetObject("mMonthlyWeekOffset.Location")));
			this.mMonthlyWeekOffset.MaxDropDownItems = ((int)(resources.GetObject("mMonthlyWeekOffset.MaxDropDownItems")));
			this.mMonthlyWeekOffset.MaxLength = ((int)(resources.GetObject("mMonthlyWeekOffset.MaxLength")));
			this.mMonthlyWeekOffset.Name = "mMonthlyWeekOffset";
			this.mMonthlyWeekOffset.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMonthlyWeekOffset.RightToLeft")));
			this.mMonthlyWeekOffset.Size = ((System.Drawing.Size)(resources.GetObject("mMonthlyWeekOffset.Size")));
			this.mMonthlyWeekOffset.TabIndex = ((int)(resources.GetObject("mMonthlyWeekOffset.TabIndex")));
			this.mMonthlyWeekOffset.Text = resources.GetString("mMonthlyWeekOffset.Text");
			this.mMonthlyWeekOffset.Visible = ((bool)(resources.GetObject("mMonthlyWeekOffset.Visible")));
			// 
			// mMonthlyWeekDay
			// 
			this.mMonthlyWeekDay.AccessibleDescription = resources.GetString("mMonthlyWeekDay.AccessibleDescription");
			this.mMonthlyWeekDay.AccessibleName = resources.GetString("mMonthlyWeekDay.AccessibleName");
			this.mMonthlyWeekDay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMonthlyWeekDay.Anchor")));
			this.mMonthlyWeekDay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMonthlyWeekDay.BackgroundImage")));
			this.mMonthlyWeekDay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMonthlyWeekDay.Dock")));
			this.mMonthlyWeekDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mMonthlyWeekDay.Enabled = ((bool)(resources.GetObject("mMonthlyWeekDay.Enabled")));
			this.mMonthlyWeekDay.Font = ((System.Drawing.Font)(resources.GetObject("mMonthlyWeekDay.Font")));
			this.mMonthlyWeekDay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMonthlyWeekDay.ImeMode")));
			this.mMonthlyWeekDay.IntegralHeight = ((bool)(resources.GetObject("mMonthlyWeekDay.IntegralHeight")));
			this.mMonthlyWeekDay.ItemHeight = ((int)(resources.GetObject("mMonthlyWeekDay.ItemHeight")));
			this.mMonthlyWeekDay.Items.AddRange(new object[] {
														   resources.GetString("mMonthlyWeekDay.Items"),
														   resources.GetString("mMonthlyWeekDay.Items1"),
														   resources.GetString("mMonthlyWeekDay.Items2"),
														   resources.GetString("mMonthlyWeekDay.Items3"),
														   resources.GetString("mMonthlyWeekDay.Items4"),
														   resources.GetString("mMonthlyWeekDay.Items5"),
														   resources.GetString("mMonthlyWeekDay.Items6")});
			this.mMonthlyWeekDay.Location = ((System.Drawing.Point)(resources.GetObject("mMonthlyWeekDay.Location")));
			this.mMonthlyWeekDay.MaxDropDownItems = ((int)(resources.GetObject("mMonthlyWeekDay.MaxDropDownItems")));
			this.mMonthlyWeekDay.MaxLength = ((int)(resources.GetObject("mMonthlyWeekDay.MaxLength")));
			this.mMonthlyWeekDay.Name = "mMonthlyWeekDay";
			this.mMonthlyWeekDay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMonthlyWeekDay.RightToLeft")));
			this.mMonthlyWeekDay.Size = ((System.Drawing.Size)(resources.GetObject("mMonthlyWeekDay.Size")));
			this.mMonthlyWeekDay.TabIndex = ((int)(resources.GetObject("mMonthlyWeekDay.TabIndex")));
			this.mMonthlyWeekDay.Text = resources.GetString("mMonthlyWeekDay.Text");
			this.mMonthlyWeekDay.Visible = ((bool)(resources.GetObject("mMonthlyWeekDay.Visible")));
			// 
			// label8
			// 
			this.label8.AccessibleDescription = resources.GetString("label8.AccessibleDescription");
			this.label8.AccessibleName = resources.GetString("label8.AccessibleName");
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label8.Anchor")));
			this.label8.AutoSize = ((bool)(resources.GetObject("label8.AutoSize")));
			this.label8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label8.Dock")));
			this.label8.Enabled = ((bool)(resources.GetObject("label8.Enabled")));
			this.label8.Font = ((System.Drawing.Font)(resources.GetObject("label8.Font")));
			this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
			this.label8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.ImageAlign")));
			this.label8.ImageIndex = ((int)(resources.GetObject("label8.ImageIndex")));
			this.label8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label8.ImeMode")));
			this.label8.Location = ((System.Drawing.Point)(resources.GetObject("label8.Location")));
			this.label8.Name = "label8";
			this.label8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label8.RightToLeft")));
			this.label8.Size = ((System.Drawing.Size)(resources.GetObject("label8.Size")));
			this.label8.TabIndex = ((int)(resources.GetObject("label8.TabIndex")));
			this.label8.Text = resources.GetString("label8.Text");
			this.label8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.TextAlign")));
			this.label8.Visible = ((bool)(resources.GetObject("label8.Visible")));
			// 
			// mRadioMonthlyWeek
			// 
			this.mRadioMonthlyWeek.AccessibleDescription = resources.GetString("mRadioMonthlyWeek.AccessibleDescription");
			this.mRadioMonthlyWeek.AccessibleName = resources.GetString("mRadioMonthlyWeek.AccessibleName");
			this.mRadioMonthlyWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioMonthlyWeek.Anchor")));
			this.mRadioMonthlyWeek.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioMonthlyWeek.Appearance")));
			this.mRadioMonthlyWeek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioMonthlyWeek.BackgroundImage")));
			this.mRadioMonthlyWeek.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioMonthlyWeek.CheckAlign")));
			this.mRadioMonthlyWeek.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioMonthlyWeek.Dock")));
			this.mRadioMonthlyWeek.Enabled = ((bool)(resources.GetObject("mRadioMonthlyWeek.Enabled")));
			this.mRadioMonthlyWeek.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioMonthlyWeek.FlatStyle")));
			this.mRadioMonthlyWeek.Font = ((System.Drawing.Font)(resources.GetObject("mRadioMonthlyWeek.Font")));
			this.mRadioMonthlyWeek.Image = ((System.Drawing.Image)(resources.GetObject("mRadioMonthlyWeek.Image")));
			this.mRadioMonthlyWeek.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioMonthlyWeek.ImageAlign")));
			this.mRadioMonthlyWeek.ImageIndex = ((int)(resources.GetObject("mRadioMonthlyWeek.ImageIndex")));
			this.mRadioMonthlyWeek.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioMonthlyWeek.ImeMode")));
			this.mRadioMonthlyWeek.Location = ((System.Drawing.Point)(resources.GetObject("mRadioMonthlyWeek.Location")));
			this.mRadioMonthlyWeek.Name = "mRadioMonthlyWeek";
			this.mRadioMonthlyWeek.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioMonthlyWeek.RightToLeft")));
			this.mRadioMonthlyWeek.Size = ((System.Drawing.Size)(resources.GetObject("mRadioMonthlyWeek.Size")));
			this.mRadioMonthlyWeek.TabIndex = ((int)(resources.GetObject("mRadioMonthlyWeek.TabIndex")));
			this.mRadioMonthlyWeek.Text = resources.GetString("mRadioMonthlyWeek.Text");
			this.mRadioMonthlyWeek.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioMonthlyWeek.TextAlign")));
			this.mRadioMonthlyWeek.Visible = ((bool)(resources.GetObject("mRadioMonthlyWeek.Visible")));
			this.mRadioMonthlyWeek.CheckedChanged += new System.EventHandler(this.mRadioMonthlyWeek_CheckedChanged);
			// 
			// mMonthlyDay
			// 
			this.mMonthlyDay.AccessibleDescription = resources.GetString("mMonthlyDay.AccessibleDescription");
			this.mMonthlyDay.AccessibleName = resources.GetString("mMonthlyDay.AccessibleName");
			this.mMonthlyDay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMonthlyDay.Anchor")));
			this.mMonthlyDay.AutoSize = ((bool)(resources.GetObject("mMonthlyDay.AutoSize")));
			this.mMonthlyDay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMonthlyDay.BackgroundImage")));
			this.mMonthlyDay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMonthlyDay.Dock")));
			this.mMonthlyDay.Enabled = ((bool)(resources.GetObject("mMonthlyDay.Enabled")));
			this.mMonthlyDay.Font = ((System.Drawing.Font)(resources.GetObject("mMonthlyDay.Font")));
			this.mMonthlyDay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMonthlyDay.ImeMode")));
			this.mMonthlyDay.Location = ((System.Drawing.Point)(resources.GetObject("mMonthlyDay.Location")));
			this.mMonthlyDay.MaxLength = ((int)(resources.GetObject("mMonthlyDay.MaxLength")));
			this.mMonthlyDay.Multiline = ((bool)(resources.GetObject("mMonthlyDay.Multiline")));
			this.mMonthlyDay.Name = "mMonthlyDay";
			this.mMonthlyDay.PasswordChar = ((char)(resources.GetObject("mMonthlyDay.PasswordChar")));
			this.mMonthlyDay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMonthlyDay.RightToLeft")));
			this.mMonthlyDay.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mMonthlyDay.ScrollBars")));
			this.mMonthlyDay.Size = ((System.Drawing.Size)(resources.GetObject("mMonthlyDay.Size")));
			this.mMonthlyDay.TabIndex = ((int)(resources.GetObject("mMonthlyDay.TabIndex")));
			this.mMonthlyDay.Text = resources.GetString("mMonthlyDay.Text");
			this.mMonthlyDay.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mMonthlyDay.TextAlign")));
			this.mMonthlyDay.Visible = ((bool)(resources.GetObject("mMonthlyDay.Visible")));
			this.mMonthlyDay.WordWrap = ((bool)(resources.GetObject("mMonthlyDay.WordWrap")));
			// 
			// mRadioMonthlyDay
			// 
			this.mRadioMonthlyDay.AccessibleDescription = resources.GetString("mRadioMonthlyDay.AccessibleDescription");
			this.mRadioMonthlyDay.AccessibleName = resources.GetString("mRadioMonthlyDay.AccessibleName");
			this.mRadioMonthlyDay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioMonthlyDay.Anchor")));
			this.mRadioMonthlyDay.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioMonthlyDay.Appearance")));
			this.mRadioMonthlyDay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioMonthlyDay.BackgroundImage")));
			this.mRadioMonthlyDay.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioMonthlyDay.CheckAlign")));
			this.mRadioMonthlyDay.Checked = true;
			this.mRadioMonthlyDay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioMonthlyDay.Dock")));
			this.mRadioMonthlyDay.Enabled = ((bool)(resources.GetObject("mRadioMonthlyDay.Enabled")));
			this.mRadioMonthlyDay.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioMonthlyDay.FlatStyle")));
			this.mRadioMonthlyDay.Font = ((System.Drawing.Font)(resources.GetObject("mRadioMonthlyDay.Font")));
			this.mRadioMonthlyDay.Image = ((System.Drawing.Image)(resources.GetObject("mRadioMonthlyDay.Image")));
			this.mRadioMonthlyDay.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioMonthlyDay.ImageAlign")));
			this.mRadioMonthlyDay.ImageIndex = ((int)(resources.GetObject("mRadioMonthlyDay.ImageIndex")));
			this.mRadioMonthlyDay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioMonthlyDay.ImeMode")));
			this.mRadioMonthlyDay.Location = ((System.Drawing.Point)(resources.GetObject("mRadioMonthlyDay.Location")));
			this.mRadioMonthlyDay.Name = "mRadioMonthlyDay";
			this.mRadioMonthlyDay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioMonthlyDay.RightToLeft")));
			this.mRadioMonthlyDay.Size = ((System.Drawing.Size)(resources.GetObject("mRadioMonthlyDay.Size")));
			this.mRadioMonthlyDay.TabIndex = ((int)(resources.GetObject("mRadioMonthlyDay.TabIndex")));
			this.mRadioMonthlyDay.TabStop = true;
			this.mRadioMonthlyDay.Text = resources.GetString("mRadioMonthlyDay.Text");
			this.mRadioMonthlyDay.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioMonthlyDay.TextAlign")));
			this.mRadioMonthlyDay.Visible = ((bool)(resources.GetObject("mRadioMonthlyDay.Visible")));
			this.mRadioMonthlyDay.CheckedChanged += new System.EventHandler(this.mRadioMonthlyDay_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
			this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.Add(this.mMonthlyTime);
			this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
			this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
			this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
			this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
			this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
			this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
			this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = resources.GetString("groupBox2.Text");
			this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
			// 
			// mMonthlyTime
			// 
			this.mMonthlyTime.AccessibleDescription = resources.GetString("mMonthlyTime.AccessibleDescription");
			this.mMonthlyTime.AccessibleName = resources.GetString("mMonthlyTime.AccessibleName");
			this.mMonthlyTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMonthlyTime.Anchor")));
			this.mMonthlyTime.AutoSize = ((bool)(resources.GetObject("mMonthlyTime.AutoSize")));
			this.mMonthlyTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMonthlyTime.BackgroundImage")));
			this.mMonthlyTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMonthlyTime.Dock")));
			this.mMonthlyTime.Enabled = ((bool)(resources.GetObject("mMonthlyTime.Enabled")));
			this.mMonthlyTime.Font = ((System.Drawing.Font)(resources.GetObject("mMonthlyTime.Font")));
			this.mMonthlyTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMonthlyTime.ImeMode")));
			this.mMonthlyTime.Location = ((System.Drawing.Point)(resources.GetObject("mMonthlyTime.Location")));
			this.mMonthlyTime.MaxLength = ((int)(resources.GetObject("mMonthlyTime.MaxLength")));
			this.mMonthlyTime.Multiline = ((bool)(resources.GetObject("mMonthlyTime.Multiline")));
			this.mMonthlyTime.Name = "mMonthlyTime";
			this.mMonthlyTime.PasswordChar = ((char)(resources.GetObject("mMonthlyTime.PasswordChar")));
			this.mMonthlyTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMonthlyTime.RightToLeft")));
			this.mMonthlyTime.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mMonthlyTime.ScrollBars")));
			this.mMonthlyTime.Size = ((System.Drawing.Size)(resources.GetObject("mMonthlyTime.Size")));
			this.mMonthlyTime.TabIndex = ((int)(resources.GetObject("mMonthlyTime.TabIndex")));
			this.mMonthlyTime.Text = resources.GetString("mMonthlyTime.Text");
			this.mMonthlyTime.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mMonthlyTime.TextAlign")));
			this.mMonthlyTime.Visible = ((bool)(resources.GetObject("mMonthlyTime.Visible")));
			this.mMonthlyTime.WordWrap = ((bool)(resources.GetObject("mMonthlyTime.WordWrap")));
			// 
			// mPanelStartup
			// 
			this.mPanelStartup.AccessibleDescription = resources.GetString("mPanelStartup.AccessibleDescription");
			this.mPanelStartup.AccessibleName = resources.GetString("mPanelStartup.AccessibleName");
			this.mPanelStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelStartup.Anchor")));
			this.mPanelStartup.AutoScroll = ((bool)(resources.GetObject("mPanelStartup.AutoScroll")));
			this.mPanelStartup.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelStartup.AutoScrollMargin")));
			this.mPanelStartup.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelStartup.AutoScrollMinSize")));
			this.mPanelStartup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelStartup.BackgroundImage")));
			this.mPanelStartup.Controls.Add(this.mBoxStartup);
			this.mPanelStartup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelStartup.Dock")));
			this.mPanelStartup.Enabled = ((bool)(resources.GetObject("mPanelStartup.Enabled")));
			this.mPanelStartup.Font = ((System.Drawing.Font)(resources.GetObject("mPanelStartup.Font")));
			this.mPanelStartup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelStartup.ImeMode")));
			this.mPanelStartup.Location = ((System.Drawing.Point)(resources.GetObject("mPanelStartup.Location")));
			this.mPanelStartup.Name = "mPanelStartup";
			this.mPanelStartup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelStartup.RightToLeft")));
			this.mPanelStartup.Size = ((System.Drawing.Size)(resources.GetObject("mPanelStartup.Size")));
			this.mPanelStartup.TabIndex = ((int)(resources.GetObject("mPanelStartup.TabIndex")));
			this.mPanelStartup.Text = resources.GetString("mPanelStartup.Text");
			this.mPanelStartup.Visible = ((bool)(resources.GetObject("mPanelStartup.Visible")));
			// 
			// mBoxStartup
			// 
			this.mBoxStartup.AccessibleDescription = resources.GetString("mBoxStartup.AccessibleDescription");
			this.mBoxStartup.AccessibleName = resources.GetString("mBoxStartup.AccessibleName");
			this.mBoxStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBoxStartup.Anchor")));
			this.mBoxStartup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBoxStartup.BackgroundImage")));
			this.mBoxStartup.Controls.Add(this.mStartupDelay);
			this.mBoxStartup.Controls.Add(this.labelDelay);
			this.mBoxStartup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBoxStartup.Dock")));
			this.mBoxStartup.Enabled = ((bool)(resources.GetObject("mBoxStartup.Enabled")));
			this.mBoxStartup.Font = ((System.Drawing.Font)(resources.GetObject("mBoxStartup.Font")));
			this.mBoxStartup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBoxStartup.ImeMode")));
			this.mBoxStartup.Location = ((System.Drawing.Point)(resources.GetObject("mBoxStartup.Location")));
			this.mBoxStartup.Name = "mBoxStartup";
			this.mBoxStartup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBoxStartup.RightToLeft")));
			this.mBoxStartup.Size = ((System.Drawing.Size)(resources.GetObject("mBoxStartup.Size")));
			this.mBoxStartup.TabIndex = ((int)(resources.GetObject("mBoxStartup.TabIndex")));
			this.mBoxStartup.TabStop = false;
			this.mBoxStartup.Text = resources.GetString("mBoxStartup.Text");
			this.mBoxStartup.Visible = ((bool)(resources.GetObject("mBoxStartup.Visible")));
			// 
			// mStartupDelay
			// 
			this.mStartupDelay.AccessibleDescription = resources.GetString("mStartupDelay.AccessibleDescription");
			this.mStartupDelay.AccessibleName = resources.GetString("mStartupDelay.AccessibleName");
			this.mStartupDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStartupDelay.Anchor")));
			this.mStartupDelay.AutoSize = ((bool)(resources.GetObject("mStartupDelay.AutoSize")));
			this.mStartupDelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStartupDelay.BackgroundImage")));
			this.mStartupDelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStartupDelay.Dock")));
			this.mStartupDelay.Enabled = ((bool)(resources.GetObject("mStartupDelay.Enabled")));
			this.mStartupDelay.Font = ((System.Drawing.Font)(resources.GetObject("mStartupDelay.Font")));
			this.mStartupDelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStartupDelay.ImeMode")));
			this.mStartupDelay.Location = ((System.Drawing.Point)(resources.GetObject("mStartupDelay.Location")));
			this.mStartupDelay.MaxLength = ((int)(resources.GetObject("mStartupDelay.MaxLength")));
			this.mStartupDelay.Multiline = ((bool)(resources.GetObject("mStartupDelay.Multiline")));
			this.mStartupDelay.Name = "mStartupDelay";
			this.mStartupDelay.PasswordChar = ((char)(resources.GetObject("mStartupDelay.PasswordChar")));
			this.mStartupDelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStartupDelay.RightToLeft")));
			this.mStartupDelay.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mStartupDelay.ScrollBars")));
			this.mStartupDelay.Size = ((System.Drawing.Size)(resources.GetObject("mStartupDelay.Size")));
			this.mStartupDelay.TabIndex = ((int)(resources.GetObject("mStartupDelay.TabIndex")));
			this.mStartupDelay.Text = resources.GetString("mStartupDelay.Text");
			this.mStartupDelay.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mStartupDelay.TextAlign")));
			this.mStartupDelay.Visible = ((bool)(resources.GetObject("mStartupDelay.Visible")));
			this.mStartupDelay.WordWrap = ((bool)(resources.GetObject("mStartupDelay.WordWrap")));
			// 
			// labelDelay
			// 
			this.labelDelay.AccessibleDescription = resources.GetString("labelDelay.AccessibleDescription");
			this.labelDelay.AccessibleName = resources.GetString("labelDelay.AccessibleName");
			this.labelDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelDelay.Anchor")));
			this.labelDelay.AutoSize = ((bool)(resources.GetObject("labelDelay.AutoSize")));
			this.labelDelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelDelay.Dock")));
			this.labelDelay.Enabled = ((bool)(resources.GetObject("labelDelay.Enabled")));
			this.labelDelay.Font = ((System.Drawing.Font)(resources.GetObject("labelDelay.Font")));
			this.labelDelay.Image = ((System.Drawing.Image)(resources.GetObject("labelDelay.Image")));
			this.labelDelay.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDelay.ImageAlign")));
			this.labelDelay.ImageIndex = ((int)(resources.GetObject("labelDelay.ImageIndex")));
			this.labelDelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelDelay.ImeMode")));
			this.labelDelay.Location = ((System.Drawing.Point)(resources.GetObject("labelDelay.Location")));
			this.labelDelay.Name = "labelDelay";
			this.labelDelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelDelay.RightToLeft")));
			this.labelDelay.Size = ((System.Drawing.Size)(resources.GetObject("labelDelay.Size")));
			this.labelDelay.TabIndex = ((int)(resources.GetObject("labelDelay.TabIndex")));
			this.labelDelay.Text = resources.GetString("labelDelay.Text");
			this.labelDelay.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDelay.TextAlign")));
			this.labelDelay.Visible = ((bool)(resources.GetObject("labelDelay.Visible")));
			// 
			// mPanelWeekly
			// 
			this.mPanelWeekly.AccessibleDescription = resources.GetString("mPanelWeekly.AccessibleDescription");
			this.mPanelWeekly.AccessibleName = resources.GetString("mPanelWeekly.AccessibleName");
			this.mPanelWeekly.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelWeekly.Anchor")));
			this.mPanelWeekly.AutoScroll = ((bool)(resources.GetObject("mPanelWeekly.AutoScroll")));
			this.mPanelWeekly.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelWeekly.AutoScrollMargin")));
			this.mPanelWeekly.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelWeekly.AutoScrollMinSize")));
			this.mPanelWeekly.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelWeekly.BackgroundImage")));
			this.mPanelWeekly.Controls.Add(this.groupBox1);
			this.mPanelWeekly.Controls.Add(this.groupBox5);
			this.mPanelWeekly.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelWeekly.Dock")));
			this.mPanelWeekly.Enabled = ((bool)(resources.GetObject("mPanelWeekly.Enabled")));
			this.mPanelWeekly.Font = ((System.Drawing.Font)(resources.GetObject("mPanelWeekly.Font")));
			this.mPanelWeekly.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelWeekly.ImeMode")));
			this.mPanelWeekly.Location = ((System.Drawing.Point)(resources.GetObject("mPanelWeekly.Location")));
			this.mPanelWeekly.Name = "mPanelWeekly";
			this.mPanelWeekly.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelWeekly.RightToLeft")));
			this.mPanelWeekly.Size = ((System.Drawing.Size)(resources.GetObject("mPanelWeekly.Size")));
			this.mPanelWeekly.TabIndex = ((int)(resources.GetObject("mPanelWeekly.TabIndex")));
			this.mPanelWeekly.Text = resources.GetString("mPanelWeekly.Text");
			this.mPanelWeekly.Visible = ((bool)(resources.GetObject("mPanelWeekly.Visible")));
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.mWeeklySunday);
			this.groupBox1.Controls.Add(this.mWeeklySaturday);
			this.groupBox1.Controls.Add(this.mWeeklyFriday);
			this.groupBox1.Controls.Add(this.mWeeklyThursday);
			this.groupBox1.Controls.Add(this.mWeeklyWednesday);
			this.groupBox1.Controls.Add(this.mWeeklyTuesday);
			this.groupBox1.Controls.Add(this.mWeeklyMonday);
			this.groupBox1.Controls.Add(this.mWeeklyTime);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// mWeeklySunday
			// 
			this.mWeeklySunday.AccessibleDescription = resources.GetString("mWeeklySunday.AccessibleDescription");
			this.mWeeklySunday.AccessibleName = resources.GetString("mWeeklySunday.AccessibleName");
			this.mWeeklySunday.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWeeklySunday.Anchor")));
			this.mWeeklySunday.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mWeeklySunday.Appearance")));
			this.mWeeklySunday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWeeklySunday.BackgroundImage")));
			this.mWeeklySunday.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklySunday.CheckAlign")));
			this.mWeeklySunday.Checked = true;
			this.mWeeklySunday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mWeeklySunday.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWeeklySunday.Dock")));
			this.mWeeklySunday.Enabled = ((bool)(resources.GetObject("mWeeklySunday.Enabled")));
			this.mWeeklySunday.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mWeeklySunday.FlatStyle")));
			this.mWeeklySunday.Font = ((System.Drawing.Font)(resources.GetObject("mWeeklySunday.Font")));
			this.mWeeklySunday.Image = ((System.Drawing.Image)(resources.GetObject("mWeeklySunday.Image")));
			this.mWeeklySunday.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklySunday.ImageAlign")));
			this.mWeeklySunday.ImageIndex = ((int)(resources.GetObject("mWeeklySunday.ImageIndex")));
			this.mWeeklySunday.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWeeklySunday.ImeMode")));
			this.mWeeklySunday.Location = ((System.Drawing.Point)(resources.GetObject("mWeeklySunday.Location")));
			this.mWeeklySunday.Name = "mWeeklySunday";
			this.mWeeklySunday.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWeeklySunday.RightToLeft")));
			this.mWeeklySunday.Size = ((System.Drawing.Size)(resources.GetObject("mWeeklySunday.Size")));
			this.mWeeklySunday.TabIndex = ((int)(resources.GetObject("mWeeklySunday.TabIndex")));
			this.mWeeklySunday.Text = resources.GetString("mWeeklySunday.Text");
			this.mWeeklySunday.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklySunday.TextAlign")));
			this.mWeeklySunday.Visible = ((bool)(resources.GetObject("mWeeklySunday.Visible")));
			// 
			// mWeeklySaturday
			// 
			this.mWeeklySaturday.AccessibleDescription = resources.GetString("mWeeklySaturday.AccessibleDescription");
			this.mWeeklySaturday.AccessibleName = resources.GetString("mWeeklySaturday.AccessibleName");
			this.mWeeklySaturday.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWeeklySaturday.Anchor")));
			this.mWeeklySaturday.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mWeeklySaturday.Appearance")));
			this.mWeeklySaturday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWeeklySaturday.BackgroundImage")));
			this.mWeeklySaturday.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklySaturday.CheckAlign")));
			this.mWeeklySaturday.Checked = true;
			this.mWeeklySaturday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mWeeklySaturday.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWeeklySaturday.Dock")));
			this.mWeeklySaturday.Enabled = ((bool)(resources.GetObject("mWeeklySaturday.Enabled")));
			this.mWeeklySaturday.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mWeeklySaturday.FlatStyle")));
			this.mWeeklySaturday.Font = ((System.Drawing.Font)(resources.GetObject("mWeeklySaturday.Font")));
			this.mWeeklySaturday.Image = ((System.Drawing.Image)(resources.GetObject("mWeeklySaturday.Image")));
			this.mWeeklySaturday.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklySaturday.ImageAlign")));
			this.mWeeklySaturday.ImageIndex = ((int)(resources.GetObject("mWeeklySaturday.ImageIndex")));
			this.mWeeklySaturday.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWeeklySaturday.ImeMode")));
			this.mWeeklySaturday.Location = ((System.Drawing.Point)(resources.GetObject("mWeeklySaturday.Location")));
			this.mWeeklySaturday.Name = "mWeeklySaturday";
			this.mWeeklySaturday.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWeeklySaturday.RightToLeft")));
			this.mWeeklySaturday.Size = ((System.Drawing.Size)(resources.GetObject("mWeeklySaturday.Size")));
			this.mWeeklySaturday.TabIndex = ((int)(resources.GetObject("mWeeklySaturday.TabIndex")));
			this.mWeeklySaturday.Text = resources.GetString("mWeeklySaturday.Text");
			this.mWeeklySaturday.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklySaturday.TextAlign")));
			this.mWeeklySaturday.Visible = ((bool)(resources.GetObject("mWeeklySaturday.Visible")));
			// 
			// mWeeklyFriday
			// 
			this.mWeeklyFriday.AccessibleDescription = resources.GetString("mWeeklyFriday.AccessibleDescription");
			this.mWeeklyFriday.AccessibleName = resources.GetString("mWeeklyFriday.AccessibleName");
			this.mWeeklyFriday.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWeeklyFriday.Anchor")));
			this.mWeeklyFriday.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mWeeklyFriday.Appearance")));
			this.mWeeklyFriday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWeeklyFriday.BackgroundImage")));
			this.mWeeklyFriday.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyFriday.CheckAlign")));
			this.mWeeklyFriday.Checked = true;
			this.mWeeklyFriday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mWeeklyFriday.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWeeklyFriday.Dock")));
			this.mWeeklyFriday.Enabled = ((bool)(resources.GetObject("mWeeklyFriday.Enabled")));
			this.mWeeklyFriday.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mWeeklyFriday.FlatStyle")));
			this.mWeeklyFriday.Font = ((System.Drawing.Font)(resources.GetObject("mWeeklyFriday.Font")));
			this.mWeeklyFriday.Image = ((System.Drawing.Image)(resources.GetObject("mWeeklyFriday.Image")));
			this.mWeeklyFriday.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyFriday.ImageAlign")));
			this.mWeeklyFriday.ImageIndex = ((int)(resources.GetObject("mWeeklyFriday.ImageIndex")));
			this.mWeeklyFriday.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWeeklyFriday.ImeMode")));
			this.mWeeklyFriday.Location = ((System.Drawing.Point)(resources.GetObject("mWeeklyFriday.Location")));
			this.mWeeklyFriday.Name = "mWeeklyFriday";
			this.mWeeklyFriday.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWeeklyFriday.RightToLeft")));
			this.mWeeklyFriday.Size = ((System.Drawing.Size)(resources.GetObject("mWeeklyFriday.Size")));
			this.mWeeklyFriday.TabIndex = ((int)(resources.GetObject("mWeeklyFriday.TabIndex")));
			this.mWeeklyFriday.Text = resources.GetString("mWeeklyFriday.Text");
			this.mWeeklyFriday.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyFriday.TextAlign")));
			this.mWeeklyFriday.Visible = ((bool)(resources.GetObject("mWeeklyFriday.Visible")));
			// 
			// mWeeklyThursday
			// 
			this.mWeeklyThursday.AccessibleDescription = resources.GetString("mWeeklyThursday.AccessibleDescription");
			this.mWeeklyThursday.AccessibleName = resources.GetString("mWeeklyThursday.AccessibleName");
			this.mWeeklyThursday.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWeeklyThursday.Anchor")));
			this.mWeeklyThursday.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mWeeklyThursday.Appearance")));
			this.mWeeklyThursday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWeeklyThursday.BackgroundImage")));
			this.mWeeklyThursday.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyThursday.CheckAlign")));
			this.mWeeklyThursday.Checked = true;
			this.mWeeklyThursday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mWeeklyThursday.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWeeklyThursday.Dock")));
			this.mWeeklyThursday.Enabled = ((bool)(resources.GetObject("mWeeklyThursday.Enabled")));
			this.mWeeklyThursday.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mWeeklyThursday.FlatStyle")));
			this.mWeeklyThursday.Font = ((System.Drawing.Font)(resources.GetObject("mWeeklyThursday.Font")));
			this.mWeeklyThursday.Image = ((System.Drawing.Image)(resources.GetObject("mWeeklyThursday.Image")));
			this.mWeeklyThursday.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyThursday.ImageAlign")));
			this.mWeeklyThursday.ImageIndex = ((int)(resources.GetObject("mWeeklyThursday.ImageIndex")));
			this.mWeeklyThursday.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWeeklyThursday.ImeMode")));
			this.mWeeklyThursday.Location = ((System.Drawing.Point)(resources.GetObject("mWeeklyThursday.Location")));
			this.mWeeklyThursday.Name = "mWeeklyThursday";
			this.mWeeklyThursday.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWeeklyThursday.RightToLeft")));
			this.mWeeklyThursday.Size = ((System.Drawing.Size)(resources.GetObject("mWeeklyThursday.Size")));
			this.mWeeklyThursday.TabIndex = ((int)(resources.GetObject("mWeeklyThursday.TabIndex")));
			this.mWeeklyThursday.Text = resources.GetString("mWeeklyThursday.Text");
			this.mWeeklyThursday.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyThursday.TextAlign")));
			this.mWeeklyThursday.Visible = ((bool)(resources.GetObject("mWeeklyThursday.Visible")));
			// 
			// mWeeklyWednesday
			// 
			this.mWeeklyWednesday.AccessibleDescription = resources.GetString("mWeeklyWednesday.AccessibleDescription");
			this.mWeeklyWednesday.AccessibleName = resources.GetString("mWeeklyWednesday.AccessibleName");
			this.mWeeklyWednesday.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWeeklyWednesday.Anchor")));
			this.mWeeklyWednesday.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mWeeklyWednesday.Appearance")));
			this.mWeeklyWednesday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWeeklyWednesday.BackgroundImage")));
			this.mWeeklyWednesday.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyWednesday.CheckAlign")));
			this.mWeeklyWednesday.Checked = true;
			this.mWeeklyWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mWeeklyWednesday.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWeeklyWednesday.Dock")));
			this.mWeeklyWednesday.Enabled = ((bool)(resources.GetObject("mWeeklyWednesday.Enabled")));
			this.mWeeklyWednesday.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mWeeklyWednesday.FlatStyle")));
			this.mWeeklyWednesday.Font = ((System.Drawing.Font)(resources.GetObject("mWeeklyWednesday.Font")));
			this.mWeeklyWednesday.Image = ((System.Drawing.Image)(resources.GetObject("mWeeklyWednesday.Image")));
			this.mWeeklyWednesday.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyWednesday.ImageAlign")));
			this.mWeeklyWednesday.ImageIndex = ((int)(resources.GetObject("mWeeklyWednesday.ImageIndex")));
			this.mWeeklyWednesday.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWeeklyWednesday.ImeMode")));
			this.mWeeklyWednesday.Location = ((System.Drawing.Point)(resources.GetObject("mWeeklyWednesday.Location")));
			this.mWeeklyWednesday.Name = "mWeeklyWednesday";
			this.mWeeklyWednesday.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWeeklyWednesday.RightToLeft")));
			this.mWeeklyWednesday.Size = ((System.Drawing.Size)(resources.GetObject("mWeeklyWednesday.Size")));
			this.mWeeklyWednesday.TabIndex = ((int)(resources.GetObject("mWeeklyWednesday.TabIndex")));
			this.mWeeklyWednesday.Text = resources.GetString("mWeeklyWednesday.Text");
			this.mWeeklyWednesday.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyWednesday.TextAlign")));
			this.mWeeklyWednesday.Visible = ((bool)(resources.GetObject("mWeeklyWednesday.Visible")));
			// 
			// mWeeklyTuesday
			// 
			this.mWeeklyTuesday.AccessibleDescription = resources.GetString("mWeeklyTuesday.AccessibleDescription");
			this.mWeeklyTuesday.AccessibleName = resources.GetString("mWeeklyTuesday.AccessibleName");
			this.mWeeklyTuesday.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWeeklyTuesday.Anchor")));
			this.mWeeklyTuesday.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mWeeklyTuesday.Appearance")));
			this.mWeeklyTuesday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWeeklyTuesday.BackgroundImage")));
			this.mWeeklyTuesday.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyTuesday.CheckAlign")));
			this.mWeeklyTuesday.Checked = true;
			this.mWeeklyTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mWeeklyTuesday.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWeeklyTuesday.Dock")));
			this.mWeeklyTuesday.Enabled = ((bool)(resources.GetObject("mWeeklyTuesday.Enabled")));
			this.mWeeklyTuesday.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mWeeklyTuesday.FlatStyle")));
			this.mWeeklyTuesday.Font = ((System.Drawing.Font)(resources.GetObject("mWeeklyTuesday.Font")));
			this.mWeeklyTuesday.Image = ((System.Drawing.Image)(resources.GetObject("mWeeklyTuesday.Image")));
			this.mWeeklyTuesday.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyTuesday.ImageAlign")));
			this.mWeeklyTuesday.ImageIndex = ((int)(resources.GetObject("mWeeklyTuesday.ImageIndex")));
			this.mWeeklyTuesday.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWeeklyTuesday.ImeMode")));
			this.mWeeklyTuesday.Location = ((System.Drawing.Point)(resources.GetObject("mWeeklyTuesday.Location")));
			this.mWeeklyTuesday.Name = "mWeeklyTuesday";
			this.mWeeklyTuesday.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWeeklyTuesday.RightToLeft")));
			this.mWeeklyTuesday.Size = ((System.Drawing.Size)(resources.GetObject("mWeeklyTuesday.Size")));
			this.mWeeklyTuesday.TabIndex = ((int)(resources.GetObject("mWeeklyTuesday.TabIndex")));
			this.mWeeklyTuesday.Text = resources.GetString("mWeeklyTuesday.Text");
			this.mWeeklyTuesday.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyTuesday.TextAlign")));
			this.mWeeklyTuesday.Visible = ((bool)(resources.GetObject("mWeeklyTuesday.Visible")));
			// 
			// mWeeklyMonday
			// 
			this.mWeeklyMonday.AccessibleDescription = resources.GetString("mWeeklyMonday.AccessibleDescription");
			this.mWeeklyMonday.AccessibleName = resources.GetString("mWeeklyMonday.AccessibleName");
			this.mWeeklyMonday.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWeeklyMonday.Anchor")));
			this.mWeeklyMonday.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mWeeklyMonday.Appearance")));
			this.mWeeklyMonday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWeeklyMonday.BackgroundImage")));
			this.mWeeklyMonday.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyMonday.CheckAlign")));
			this.mWeeklyMonday.Checked = true;
			this.mWeeklyMonday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mWeeklyMonday.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWeeklyMonday.Dock")));
			this.mWeeklyMonday.Enabled = ((bool)(resources.GetObject("mWeeklyMonday.Enabled")));
			this.mWeeklyMonday.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mWeeklyMonday.FlatStyle")));
			this.mWeeklyMonday.Font = ((System.Drawing.Font)(resources.GetObject("mWeeklyMonday.Font")));
			this.mWeeklyMonday.Image = ((System.Drawing.Image)(resources.GetObject("mWeeklyMonday.Image")));
			this.mWeeklyMonday.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyMonday.ImageAlign")));
			this.mWeeklyMonday.ImageIndex = ((int)(resources.GetObject("mWeeklyMonday.ImageIndex")));
			this.mWeeklyMonday.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWeeklyMonday.ImeMode")));
			this.mWeeklyMonday.Location = ((System.Drawing.Point)(resources.GetObject("mWeeklyMonday.Location")));
			this.mWeeklyMonday.Name = "mWeeklyMonday";
			this.mWeeklyMonday.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWeeklyMonday.RightToLeft")));
			this.mWeeklyMonday.Size = ((System.Drawing.Size)(resources.GetObject("mWeeklyMonday.Size")));
			this.mWeeklyMonday.TabIndex = ((int)(resources.GetObject("mWeeklyMonday.TabIndex")));
			this.mWeeklyMonday.Text = resources.GetString("mWeeklyMonday.Text");
			this.mWeeklyMonday.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWeeklyMonday.TextAlign")));
			this.mWeeklyMonday.Visible = ((bool)(resources.GetObject("mWeeklyMonday.Visible")));
			// 
			// mWeeklyTime
			// 
			this.mWeeklyTime.AccessibleDescription = resources.GetString("mWeeklyTime.AccessibleDescription");
			this.mWeeklyTime.AccessibleName = resources.GetString("mWeeklyTime.AccessibleName");
			this.mWeeklyTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWeeklyTime.Anchor")));
			this.mWeeklyTime.AutoSize = ((bool)(resources.GetObject("mWeeklyTime.AutoSize")));
			this.mWeeklyTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWeeklyTime.BackgroundImage")));
			this.mWeeklyTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWeeklyTime.Dock")));
			this.mWeeklyTime.Enabled = ((bool)(resources.GetObject("mWeeklyTime.Enabled")));
			this.mWeeklyTime.Font = ((System.Drawing.Font)(resources.GetObject("mWeeklyTime.Font")));
			this.mWeeklyTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWeeklyTime.ImeMode")));
			this.mWeeklyTime.Location = ((System.Drawing.Point)(resources.GetObject("mWeeklyTime.Location")));
			this.mWeeklyTime.MaxLength = ((int)(resources.GetObject("mWeeklyTime.MaxLength")));
			this.mWeeklyTime.Multiline = ((bool)(resources.GetObject("mWeeklyTime.Multiline")));
			this.mWeeklyTime.Name = "mWeeklyTime";
			this.mWeeklyTime.PasswordChar = ((char)(resources.GetObject("mWeeklyTime.PasswordChar")));
			this.mWeeklyTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWeeklyTime.RightToLeft")));
			this.mWeeklyTime.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mWeeklyTime.ScrollBars")));
			this.mWeeklyTime.Size = ((System.Drawing.Size)(resources.GetObject("mWeeklyTime.Size")));
			this.mWeeklyTime.TabIndex = ((int)(resources.GetObject("mWeeklyTime.TabIndex")));
			this.mWeeklyTime.Text = resources.GetString("mWeeklyTime.Text");
			this.mWeeklyTime.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mWeeklyTime.TextAlign")));
			this.mWeeklyTime.Visible = ((bool)(resources.GetObject("mWeeklyTime.Visible")));
			this.mWeeklyTime.WordWrap = ((bool)(resources.GetObject("mWeeklyTime.WordWrap")));
			// 
			// groupBox5
			// 
			this.groupBox5.AccessibleDescription = resources.GetString("groupBox5.AccessibleDescription");
			this.groupBox5.AccessibleName = resources.GetString("groupBox5.AccessibleName");
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox5.Anchor")));
			this.groupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.mWeeklyInterval);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox5.Dock")));
			this.groupBox5.Enabled = ((bool)(resources.GetObject("groupBox5.Enabled")));
			this.groupBox5.Font = ((System.Drawing.Font)(resources.GetObject("groupBox5.Font")));
			this.groupBox5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox5.ImeMode")));
			this.groupBox5.Location = ((System.Drawing.Point)(resources.GetObject("groupBox5.Location")));
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox5.RightToLeft")));
			this.groupBox5.Size = ((System.Drawing.Size)(resources.GetObject("groupBox5.Size")));
			this.groupBox5.TabIndex = ((int)(resources.GetObject("groupBox5.TabIndex")));
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = resources.GetString("groupBox5.Text");
			this.groupBox5.Visible = ((bool)(resources.GetObject("groupBox5.Visible")));
			// 
			// label6
			// 
			this.label6.AccessibleDescription = resources.GetString("label6.AccessibleDescription");
			this.label6.AccessibleName = resources.GetString("label6.AccessibleName");
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label6.Anchor")));
			this.label6.AutoSize = ((bool)(resources.GetObject("label6.AutoSize")));
			this.label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label6.Dock")));
			this.label6.Enabled = ((bool)(resources.GetObject("label6.Enabled")));
			this.label6.Font = ((System.Drawing.Font)(resources.GetObject("label6.Font")));
			this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
			this.label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.ImageAlign")));
			this.label6.ImageIndex = ((int)(resources.GetObject("label6.ImageIndex")));
			this.label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label6.ImeMode")));
			this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
			this.label6.Name = "label6";
			this.label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label6.RightToLeft")));
			this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
			this.label6.TabIndex = ((int)(resources.GetObject("label6.TabIndex")));
			this.label6.Text = resources.GetString("label6.Text");
			this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
			this.label6.Visible = ((bool)(resources.GetObject("label6.Visible")));
			// 
			// mWeeklyInterval
			// 
			this.mWeeklyInterval.AccessibleDescription = resources.GetString("mWeeklyInterval.AccessibleDescription");
			this.mWeeklyInterval.AccessibleName = resources.GetString("mWeeklyInterval.AccessibleName");
			this.mWeeklyInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWeeklyInterval.Anchor")));
			this.mWeeklyInterval.AutoSize = ((bool)(resources.GetObject("mWeeklyInterval.AutoSize")));
			this.mWeeklyInterval.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWeeklyInterval.BackgroundImage")));
			this.mWeeklyInterval.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWeeklyInterval.Dock")));
			this.mWeeklyInterval.Enabled = ((bool)(resources.GetObject("mWeeklyInterval.Enabled")));
			this.mWeeklyInterval.Font = ((System.Drawing.Font)(resources.GetObject("mWeeklyInterval.Font")));
			this.mWeeklyInterval.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWeeklyInterval.ImeMode")));
			this.mWeeklyInterval.Location = ((System.Drawing.Point)(resources.GetObject("mWeeklyInterval.Location")));
			this.mWeeklyInterval.MaxLength = ((int)(resources.GetObject("mWeeklyInterval.MaxLength")));
			this.mWeeklyInterval.Multiline = ((bool)(resources.GetObject("mWeeklyInterval.Multiline")));
			this.mWeeklyInterval.Name = "mWeeklyInterval";
			this.mWeeklyInterval.PasswordChar = ((char)(resources.GetObject("mWeeklyInterval.PasswordChar")));
			this.mWeeklyInterval.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWeeklyInterval.RightToLeft")));
			this.mWeeklyInterval.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mWeeklyInterval.ScrollBars")));
			this.mWeeklyInterval.Size = ((System.Drawing.Size)(resources.GetObject("mWeeklyInterval.Size")));
			this.mWeeklyInterval.TabIndex = ((int)(resources.GetObject("mWeeklyInterval.TabIndex")));
			this.mWeeklyInterval.Text = resources.GetString("mWeeklyInterval.Text");
			this.mWeeklyInterval.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mWeeklyInterval.TextAlign")));
			this.mWeeklyInterval.Visible = ((bool)(resources.GetObject("mWeeklyInterval.Visible")));
			this.mWeeklyInterval.WordWrap = ((bool)(resources.GetObject("mWeeklyInterval.WordWrap")));
			// 
			// label7
			// 
			this.label7.AccessibleDescription = resources.GetString("label7.AccessibleDescription");
			this.label7.AccessibleName = resources.GetString("label7.AccessibleName");
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label7.Anchor")));
			this.label7.AutoSize = ((bool)(resources.GetObject("label7.AutoSize")));
			this.label7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label7.Dock")));
			this.label7.Enabled = ((bool)(resources.GetObject("label7.Enabled")));
			this.label7.Font = ((System.Drawing.Font)(resources.GetObject("label7.Font")));
			this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
			this.label7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.ImageAlign")));
			this.label7.ImageIndex = ((int)(resources.GetObject("label7.ImageIndex")));
			this.label7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label7.ImeMode")));
			this.label7.Location = ((System.Drawing.Point)(resources.GetObject("label7.Location")));
			this.label7.Name = "label7";
			this.label7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label7.RightToLeft")));
			this.label7.Size = ((System.Drawing.Size)(resources.GetObject("label7.Size")));
			this.label7.TabIndex = ((int)(resources.GetObject("label7.TabIndex")));
			this.label7.Text = resources.GetString("label7.Text");
			this.label7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.TextAlign")));
			this.label7.Visible = ((bool)(resources.GetObject("label7.Visible")));
			// 
			// mPanelHourly
			// 
			this.mPanelHourly.AccessibleDescription = resources.GetString("mPanelHourly.AccessibleDescription");
			this.mPanelHourly.AccessibleName = resources.GetString("mPanelHourly.AccessibleName");
			this.mPanelHourly.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelHourly.Anchor")));
			this.mPanelHourly.AutoScroll = ((bool)(resources.GetObject("mPanelHourly.AutoScroll")));
			this.mPanelHourly.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelHourly.AutoScrollMargin")));
			this.mPanelHourly.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelHourly.AutoScrollMinSize")));
			this.mPanelHourly.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelHourly.BackgroundImage")));
			this.mPanelHourly.Controls.Add(this.groupBox3);
			this.mPanelHourly.Controls.Add(this.mBoxHourly);
			this.mPanelHourly.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelHourly.Dock")));
			this.mPanelHourly.Enabled = ((bool)(resources.GetObject("mPanelHourly.Enabled")));
			this.mPanelHourly.Font = ((System.Drawing.Font)(resources.GetObject("mPanelHourly.Font")));
			this.mPanelHourly.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelHourly.ImeMode")));
			this.mPanelHourly.Location = ((System.Drawing.Point)(resources.GetObject("mPanelHourly.Location")));
			this.mPanelHourly.Name = "mPanelHourly";
			this.mPanelHourly.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelHourly.RightToLeft")));
			this.mPanelHourly.Size = ((System.Drawing.Size)(resources.GetObject("mPanelHourly.Size")));
			this.mPanelHourly.TabIndex = ((int)(resources.GetObject("mPanelHourly.TabIndex")));
			this.mPanelHourly.Text = resources.GetString("mPanelHourly.Text");
			this.mPanelHourly.Visible = ((bool)(resources.GetObject("mPanelHourly.Visible")));
			// 
			// groupBox3
			// 
			this.groupBox3.AccessibleDescription = resources.GetString("groupBox3.AccessibleDescription");
			this.groupBox3.AccessibleName = resources.GetString("groupBox3.AccessibleName");
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
			this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.mHourlyInterval);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
			this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
			this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
			this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
			this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
			this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
			this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = resources.GetString("groupBox3.Text");
			this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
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
			// mHourlyInterval
			// 
			this.mHourlyInterval.AccessibleDescription = resources.GetString("mHourlyInterval.AccessibleDescription");
			this.mHourlyInterval.AccessibleName = resources.GetString("mHourlyInterval.AccessibleName");
			this.mHourlyInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHourlyInterval.Anchor")));
			this.mHourlyInterval.AutoSize = ((bool)(resources.GetObject("mHourlyInterval.AutoSize")));
			this.mHourlyInterval.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHourlyInterval.BackgroundImage")));
			this.mHourlyInterval.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHourlyInterval.Dock")));
			this.mHourlyInterval.Enabled = ((bool)(resources.GetObject("mHourlyInterval.Enabled")));
			this.mHourlyInterval.Font = ((System.Drawing.Font)(resources.GetObject("mHourlyInterval.Font")));
			this.mHourlyInterval.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHourlyInterval.ImeMode")));
			this.mHourlyInterval.Location = ((System.Drawing.Point)(resources.GetObject("mHourlyInterval.Location")));
			this.mHourlyInterval.MaxLength = ((int)(resources.GetObject("mHourlyInterval.MaxLength")));
			this.mHourlyInterval.Multiline = ((bool)(resources.GetObject("mHourlyInterval.Multiline")));
			this.mHourlyInterval.Name = "mHourlyInterval";
			this.mHourlyInterval.PasswordChar = ((char)(resources.GetObject("mHourlyInterval.PasswordChar")));
			this.mHourlyInterval.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHourlyInterval.RightToLeft")));
			this.mHourlyInterval.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mHourlyInterval.ScrollBars")));
			this.mHourlyInterval.Size = ((System.Drawing.Size)(resources.GetObject("mHourlyInterval.Size")));
			this.mHourlyInterval.TabIndex = ((int)(resources.GetObject("mHourlyInterval.TabIndex")));
			this.mHourlyInterval.Text = resources.GetString("mHourlyInterval.Text");
			this.mHourlyInterval.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mHourlyInterval.TextAlign")));
			this.mHourlyInterval.Visible = ((bool)(resources.GetObject("mHourlyInterval.Visible")));
			this.mHourlyInterval.WordWrap = ((bool)(resources.GetObject("mHourlyInterval.WordWrap")));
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
			// mBoxHourly
			// 
			this.mBoxHourly.AccessibleDescription = resources.GetString("mBoxHourly.AccessibleDescription");
			this.mBoxHourly.AccessibleName = resources.GetString("mBoxHourly.AccessibleName");
			this.mBoxHourly.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBoxHourly.Anchor")));
			this.mBoxHourly.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBoxHourly.BackgroundImage")));
			this.mBoxHourly.Controls.Add(this.mHourlyDelay);
			this.mBoxHourly.Controls.Add(this.label1);
			this.mBoxHourly.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBoxHourly.Dock")));
			this.mBoxHourly.Enabled = ((bool)(resources.GetObject("mBoxHourly.Enabled")));
			this.mBoxHourly.Font = ((System.Drawing.Font)(resources.GetObject("mBoxHourly.Font")));
			this.mBoxHourly.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBoxHourly.ImeMode")));
			this.mBoxHourly.Location = ((System.Drawing.Point)(resources.GetObject("mBoxHourly.Location")));
			this.mBoxHourly.Name = "mBoxHourly";
			this.mBoxHourly.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBoxHourly.RightToLeft")));
			this.mBoxHourly.Size = ((System.Drawing.Size)(resources.GetObject("mBoxHourly.Size")));
			this.mBoxHourly.TabIndex = ((int)(resources.GetObject("mBoxHourly.TabIndex")));
			this.mBoxHourly.TabStop = false;
			this.mBoxHourly.Text = resources.GetString("mBoxHourly.Text");
			this.mBoxHourly.Visible = ((bool)(resources.GetObject("mBoxHourly.Visible")));
			// 
			// mHourlyDelay
			// 
			this.mHourlyDelay.AccessibleDescription = resources.GetString("mHourlyDelay.AccessibleDescription");
			this.mHourlyDelay.AccessibleName = resources.GetString("mHourlyDelay.AccessibleName");
			this.mHourlyDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHourlyDelay.Anchor")));
			this.mHourlyDelay.AutoSize = ((bool)(resources.GetObject("mHourlyDelay.AutoSize")));
			this.mHourlyDelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHourlyDelay.BackgroundImage")));
			this.mHourlyDelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHourlyDelay.Dock")));
			this.mHourlyDelay.Enabled = ((bool)(resources.GetObject("mHourlyDelay.Enabled")));
			this.mHourlyDelay.Font = ((System.Drawing.Font)(resources.GetObject("mHourlyDelay.Font")));
			this.mHourlyDelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHourlyDelay.ImeMode")));
			this.mHourlyDelay.Location = ((System.Drawing.Point)(resources.GetObject("mHourlyDelay.Location")));
			this.mHourlyDelay.MaxLength = ((int)(resources.GetObject("mHourlyDelay.MaxLength")));
			this.mHourlyDelay.Multiline = ((bool)(resources.GetObject("mHourlyDelay.Multiline")));
			this.mHourlyDelay.Name = "mHourlyDelay";
			this.mHourlyDelay.PasswordChar = ((char)(resources.GetObject("mHourlyDelay.PasswordChar")));
			this.mHourlyDelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHourlyDelay.RightToLeft")));
			this.mHourlyDelay.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mHourlyDelay.ScrollBars")));
			this.mHourlyDelay.Size = ((System.Drawing.Size)(resources.GetObject("mHourlyDelay.Size")));
			this.mHourlyDelay.TabIndex = ((int)(resources.GetObject("mHourlyDelay.TabIndex")));
			this.mHourlyDelay.Text = resources.GetString("mHourlyDelay.Text");
			this.mHourlyDelay.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mHourlyDelay.TextAlign")));
			this.mHourlyDelay.Visible = ((bool)(resources.GetObject("mHourlyDelay.Visible")));
			this.mHourlyDelay.WordWrap = ((bool)(resources.GetObject("mHourlyDelay.WordWrap")));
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
			// mPanelDaily
			// 
			this.mPanelDaily.AccessibleDescription = resources.GetString("mPanelDaily.AccessibleDescription");
			this.mPanelDaily.AccessibleName = resources.GetString("mPanelDaily.AccessibleName");
			this.mPanelDaily.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelDaily.Anchor")));
			this.mPanelDaily.AutoScroll = ((bool)(resources.GetObject("mPanelDaily.AutoScroll")));
			this.mPanelDaily.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelDaily.AutoScrollMargin")));
			this.mPanelDaily.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelDaily.AutoScrollMinSize")));
			this.mPanelDaily.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelDaily.BackgroundImage")));
			this.mPanelDaily.Controls.Add(this.groupBox4);
			this.mPanelDaily.Controls.Add(this.mBoxDaily);
			this.mPanelDaily.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelDaily.Dock")));
			this.mPanelDaily.Enabled = ((bool)(resources.GetObject("mPanelDaily.Enabled")));
			this.mPanelDaily.Font = ((System.Drawing.Font)(resources.GetObject("mPanelDaily.Font")));
			this.mPanelDaily.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelDaily.ImeMode")));
			this.mPanelDaily.Location = ((System.Drawing.Point)(resources.GetObject("mPanelDaily.Location")));
			this.mPanelDaily.Name = "mPanelDaily";
			this.mPanelDaily.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelDaily.RightToLeft")));
			this.mPanelDaily.Size = ((System.Drawing.Size)(resources.GetObject("mPanelDaily.Size")));
			this.mPanelDaily.TabIndex = ((int)(resources.GetObject("mPanelDaily.TabIndex")));
			this.mPanelDaily.Text = resources.GetString("mPanelDaily.Text");
			this.mPanelDaily.Visible = ((bool)(resources.GetObject("mPanelDaily.Visible")));
			// 
			// groupBox4
			// 
			this.groupBox4.AccessibleDescription = resources.GetString("groupBox4.AccessibleDescription");
			this.groupBox4.AccessibleName = resources.GetString("groupBox4.AccessibleName");
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
			this.groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.mDailyInterval);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
			this.groupBox4.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
			this.groupBox4.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
			this.groupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
			this.groupBox4.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
			this.groupBox4.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
			this.groupBox4.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = resources.GetString("groupBox4.Text");
			this.groupBox4.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
			// 
			// label4
			// 
			this.label4.AccessibleDescription = resources.GetString("label4.AccessibleDescription");
			this.label4.AccessibleName = resources.GetString("label4.AccessibleName");
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
			// 
			// mDailyInterval
			// 
			this.mDailyInterval.AccessibleDescription = resources.GetString("mDailyInterval.AccessibleDescription");
			this.mDailyInterval.AccessibleName = resources.GetString("mDailyInterval.AccessibleName");
			this.mDailyInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDailyInterval.Anchor")));
			this.mDailyInterval.AutoSize = ((bool)(resources.GetObject("mDailyInterval.AutoSize")));
			this.mDailyInterval.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDailyInterval.BackgroundImage")));
			this.mDailyInterval.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDailyInterval.Dock")));
			this.mDailyInterval.Enabled = ((bool)(resources.GetObject("mDailyInterval.Enabled")));
			this.mDailyInterval.Font = ((System.Drawing.Font)(resources.GetObject("mDailyInterval.Font")));
			this.mDailyInterval.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDailyInterval.ImeMode")));
			this.mDailyInterval.Location = ((System.Drawing.Point)(resources.GetObject("mDailyInterval.Location")));
			this.mDailyInterval.MaxLength = ((int)(resources.GetObject("mDailyInterval.MaxLength")));
			this.mDailyInterval.Multiline = ((bool)(resources.GetObject("mDailyInterval.Multiline")));
			this.mDailyInterval.Name = "mDailyInterval";
			this.mDailyInterval.PasswordChar = ((char)(resources.GetObject("mDailyInterval.PasswordChar")));
			this.mDailyInterval.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDailyInterval.RightToLeft")));
			this.mDailyInterval.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mDailyInterval.ScrollBars")));
			this.mDailyInterval.Size = ((System.Drawing.Size)(resources.GetObject("mDailyInterval.Size")));
			this.mDailyInterval.TabIndex = ((int)(resources.GetObject("mDailyInterval.TabIndex")));
			this.mDailyInterval.Text = resources.GetString("mDailyInterval.Text");
			this.mDailyInterval.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDailyInterval.TextAlign")));
			this.mDailyInterval.Visible = ((bool)(resources.GetObject("mDailyInterval.Visible")));
			this.mDailyInterval.WordWrap = ((bool)(resources.GetObject("mDailyInterval.WordWrap")));
			// 
			// label5
			// 
			this.label5.AccessibleDescription = resources.GetString("label5.AccessibleDescription");
			this.label5.AccessibleName = resources.GetString("label5.AccessibleName");
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
			this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// mBoxDaily
			// 
			this.mBoxDaily.AccessibleDescription = resources.GetString("mBoxDaily.AccessibleDescription");
			this.mBoxDaily.AccessibleName = resources.GetString("mBoxDaily.AccessibleName");
			this.mBoxDaily.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBoxDaily.Anchor")));
			this.mBoxDaily.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBoxDaily.BackgroundImage")));
			this.mBoxDaily.Controls.Add(this.mDailyTime);
			this.mBoxDaily.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBoxDaily.Dock")));
			this.mBoxDaily.Enabled = ((bool)(resources.GetObject("mBoxDaily.Enabled")));
			this.mBoxDaily.Font = ((System.Drawing.Font)(resources.GetObject("mBoxDaily.Font")));
			this.mBoxDaily.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBoxDaily.ImeMode")));
			this.mBoxDaily.Location = ((System.Drawing.Point)(resources.GetObject("mBoxDaily.Location")));
			this.mBoxDaily.Name = "mBoxDaily";
			this.mBoxDaily.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBoxDaily.RightToLeft")));
			this.mBoxDaily.Size = ((System.Drawing.Size)(resources.GetObject("mBoxDaily.Size")));
			this.mBoxDaily.TabIndex = ((int)(resources.GetObject("mBoxDaily.TabIndex")));
			this.mBoxDaily.TabStop = false;
			this.mBoxDaily.Text = resources.GetString("mBoxDaily.Text");
			this.mBoxDaily.Visible = ((bool)(resources.GetObject("mBoxDaily.Visible")));
			// 
			// mDailyTime
			// 
			this.mDailyTime.AccessibleDescription = resources.GetString("mDailyTime.AccessibleDescription");
			this.mDailyTime.AccessibleName = resources.GetString("mDailyTime.AccessibleName");
			this.mDailyTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDailyTime.Anchor")));
			this.mDailyTime.AutoSize = ((bool)(resources.GetObject("mDailyTime.AutoSize")));
			this.mDailyTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDailyTime.BackgroundImage")));
			this.mDailyTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDailyTime.Dock")));
			this.mDailyTime.Enabled = ((bool)(resources.GetObject("mDailyTime.Enabled")));
			this.mDailyTime.Font = ((System.Drawing.Font)(resources.GetObject("mDailyTime.Font")));
			this.mDailyTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDailyTime.ImeMode")));
			this.mDailyTime.Location = ((System.Drawing.Point)(resources.GetObject("mDailyTime.Location")));
			this.mDailyTime.MaxLength = ((int)(resources.GetObject("mDailyTime.MaxLength")));
			this.mDailyTime.Multiline = ((bool)(resources.GetObject("mDailyTime.Multiline")));
			this.mDailyTime.Name = "mDailyTime";
			this.mDailyTime.PasswordChar = ((char)(resources.GetObject("mDailyTime.PasswordChar")));
			this.mDailyTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDailyTime.RightToLeft")));
			this.mDailyTime.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mDailyTime.ScrollBars")));
			this.mDailyTime.Size = ((System.Drawing.Size)(resources.GetObject("mDailyTime.Size")));
			this.mDailyTime.TabIndex = ((int)(resources.GetObject("mDailyTime.TabIndex")));
			this.mDailyTime.Text = resources.GetString("mDailyTime.Text");
			this.mDailyTime.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDailyTime.TextAlign")));
			this.mDailyTime.Visible = ((bool)(resources.GetObject("mDailyTime.Visible")));
			this.mDailyTime.WordWrap = ((bool)(resources.GetObject("mDailyTime.WordWrap")));
			// 
			// staticTaskDescription
			// 
			this.staticTaskDescription.AccessibleDescription = resources.GetString("staticTaskDescription.AccessibleDescription");
			this.staticTaskDescription.AccessibleName = resources.GetString("staticTaskDescription.AccessibleName");
			this.staticTaskDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTaskDescription.Anchor")));
			this.staticTaskDescription.AutoSize = ((bool)(resources.GetObject("staticTaskDescription.AutoSize")));
			this.staticTaskDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTaskDescription.Dock")));
			this.staticTaskDescription.Enabled = ((bool)(resources.GetObject("staticTaskDescription.Enabled")));
			this.staticTaskDescription.Font = ((System.Drawing.Font)(resources.GetObject("staticTaskDescription.Font")));
			this.staticTaskDescription.Image = ((System.Drawing.Image)(resources.GetObject("staticTaskDescription.Image")));
			this.staticTaskDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTaskDescription.ImageAlign")));
			this.staticTaskDescription.ImageIndex = ((int)(resources.GetObject("staticTaskDescription.ImageIndex")));
			this.staticTaskDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTaskDescription.ImeMode")));
			this.staticTaskDescription.Location = ((System.Drawing.Point)(resources.GetObject("staticTaskDescription.Location")));
			this.staticTaskDescription.Name = "staticTaskDescription";
			this.staticTaskDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTaskDescription.RightToLeft")));
			this.staticTaskDescription.Size = ((System.Drawing.Size)(resources.GetObject("staticTaskDescription.Size")));
			this.staticTaskDescription.TabIndex = ((int)(resources.GetObject("staticTaskDescription.TabIndex")));
			this.staticTaskDescription.Text = resources.GetString("staticTaskDescription.Text");
			this.staticTaskDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTaskDescription.TextAlign")));
			this.staticTaskDescription.Visible = ((bool)(resources.GetObject("staticTaskDescription.Visible")));
			// 
			// mTaskDescription
			// 
			this.mTaskDescription.AccessibleDescription = resources.GetString("mTaskDescription.AccessibleDescription");
			this.mTaskDescription.AccessibleName = resources.GetString("mTaskDescription.AccessibleName");
			this.mTaskDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTaskDescription.Anchor")));
			this.mTaskDescription.AutoSize = ((bool)(resources.GetObject("mTaskDescription.AutoSize")));
			this.mTaskDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTaskDescription.BackgroundImage")));
			this.mTaskDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTaskDescription.Dock")));
			this.mTaskDescription.Enabled = ((bool)(resources.GetObject("mTaskDescription.Enabled")));
			this.mTaskDescription.Font = ((System.Drawing.Font)(resources.GetObject("mTaskDescription.Font")));
			this.mTaskDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTaskDescription.ImeMode")));
			this.mTaskDescription.Location = ((System.Drawing.Point)(resources.GetObject("mTaskDescription.Location")));
			this.mTaskDescription.MaxLength = ((int)(resources.GetObject("mTaskDescription.MaxLength")));
			this.mTaskDescription.Multiline = ((bool)(resources.GetObject("mTaskDescription.Multiline")));
			this.mTaskDescription.Name = "mTaskDescription";
			this.mTaskDescription.PasswordChar = ((char)(resources.GetObject("mTaskDescription.PasswordChar")));
			this.mTaskDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTaskDescription.RightToLeft")));
			this.mTaskDescription.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTaskDescription.ScrollBars")));
			this.mTaskDescription.Size = ((System.Drawing.Size)(resources.GetObject("mTaskDescription.Size")));
			this.mTaskDescription.TabIndex = ((int)(resources.GetObject("mTaskDescription.TabIndex")));
			this.mTaskDescription.Text = resources.GetString("mTaskDescription.Text");
			this.mTaskDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTaskDescription.TextAlign")));
			this.mTaskDescription.Visible = ((bool)(resources.GetObject("mTaskDescription.Visible")));
			this.mTaskDescription.WordWrap = ((bool)(resources.GetObject("mTaskDescription.WordWrap")));
			// 
			// mTaskName
			// 
			this.mTaskName.AccessibleDescription = resources.GetString("mTaskName.AccessibleDescription");
			this.mTaskName.AccessibleName = resources.GetString("mTaskName.AccessibleName");
			this.mTaskName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTaskName.Anchor")));
			this.mTaskName.AutoSize = ((bool)(resources.GetObject("mTaskName.AutoSize")));
			this.mTaskName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTaskName.BackgroundImage")));
			this.mTaskName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTaskName.Dock")));
			this.mTaskName.Enabled = ((bool)(resources.GetObject("mTaskName.Enabled")));
			this.mTaskName.Font = ((System.Drawing.Font)(resources.GetObject("mTaskName.Font")));
			this.mTaskName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTaskName.ImeMode")));
			this.mTaskName.Location = ((System.Drawing.Point)(resources.GetObject("mTaskName.Location")));
			this.mTaskName.MaxLength = ((int)(resources.GetObject("mTaskName.MaxLength")));
			this.mTaskName.Multiline = ((bool)(resources.GetObject("mTaskName.Multiline")));
			this.mTaskName.Name = "mTaskName";
			this.mTaskName.PasswordChar = ((char)(resources.GetObject("mTaskName.PasswordChar")));
			this.mTaskName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTaskName.RightToLeft")));
			this.mTaskName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTaskName.ScrollBars")));
			this.mTaskName.Size = ((System.Drawing.Size)(resources.GetObject("mTaskName.Size")));
			this.mTaskName.TabIndex = ((int)(resources.GetObject("mTaskName.TabIndex")));
			this.mTaskName.Text = resources.GetString("mTaskName.Text");
			this.mTaskName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTaskName.TextAlign")));
			this.mTaskName.Visible = ((bool)(resources.GetObject("mTaskName.Visible")));
			this.mTaskName.WordWrap = ((bool)(resources.GetObject("mTaskName.WordWrap")));
			// 
			// staticTaskName
			// 
			this.staticTaskName.AccessibleDescription = resources.GetString("staticTaskName.AccessibleDescription");
			this.staticTaskName.AccessibleName = resources.GetString("staticTaskName.AccessibleName");
			this.staticTaskName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTaskName.Anchor")));
			this.staticTaskName.AutoSize = ((bool)(resources.GetObject("staticTaskName.AutoSize")));
			this.staticTaskName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTaskName.Dock")));
			this.staticTaskName.Enabled = ((bool)(resources.GetObject("staticTaskName.Enabled")));
			this.staticTaskName.Font = ((System.Drawing.Font)(resources.GetObject("staticTaskName.Font")));
			this.staticTaskName.Image = ((System.Drawing.Image)(resources.GetObject("staticTaskName.Image")));
			this.staticTaskName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTaskName.ImageAlign")));
			this.staticTaskName.ImageIndex = ((int)(resources.GetObject("staticTaskName.ImageIndex")));
			this.staticTaskName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTaskName.ImeMode")));
			this.staticTaskName.Location = ((System.Drawing.Point)(resources.GetObject("staticTaskName.Location")));
			this.staticTaskName.Name = "staticTaskName";
			this.staticTaskName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTaskName.RightToLeft")));
			this.staticTaskName.Size = ((System.Drawing.Size)(resources.GetObject("staticTaskName.Size")));
			this.staticTaskName.TabIndex = ((int)(resources.GetObject("staticTaskName.TabIndex")));
			this.staticTaskName.Text = resources.GetString("staticTaskName.Text");
			this.staticTaskName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTaskName.TextAlign")));
			this.staticTaskName.Visible = ((bool)(resources.GetObject("staticTaskName.Visible")));
			// 
			// label13
			// 
			this.label13.AccessibleDescription = resources.GetString("label13.AccessibleDescription");
			this.label13.AccessibleName = resources.GetString("label13.AccessibleName");
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label13.Anchor")));
			this.label13.AutoSize = ((bool)(resources.GetObject("label13.AutoSize")));
			this.label13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label13.Dock")));
			this.label13.Enabled = ((bool)(resources.GetObject("label13.Enabled")));
			this.label13.Font = ((System.Drawing.Font)(resources.GetObject("label13.Font")));
			this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
			this.label13.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label13.ImageAlign")));
			this.label13.ImageIndex = ((int)(resources.GetObject("label13.ImageIndex")));
			this.label13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label13.ImeMode")));
			this.label13.Location = ((System.Drawing.Point)(resources.GetObject("label13.Location")));
			this.label13.Name = "label13";
			this.label13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label13.RightToLeft")));
			this.label13.Size = ((System.Drawing.Size)(resources.GetObject("label13.Size")));
			this.label13.TabIndex = ((int)(resources.GetObject("label13.TabIndex")));
			this.label13.Text = resources.GetString("label13.Text");
			this.label13.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label13.TextAlign")));
			this.label13.Visible = ((bool)(resources.GetObject("label13.Visible")));
			// 
			// comboFrequency
			// 
			this.comboFrequency.AccessibleDescription = resources.GetString("comboFrequency.AccessibleDescription");
			this.comboFrequency.AccessibleName = resources.GetString("comboFrequency.AccessibleName");
			this.comboFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboFrequency.Anchor")));
			this.comboFrequency.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFrequency.BackgroundImage")));
			this.comboFrequency.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboFrequency.Dock")));
			this.comboFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboFrequency.Enabled = ((bool)(resources.GetObject("comboFrequency.Enabled")));
			this.comboFrequency.Font = ((System.Drawing.Font)(resources.GetObject("comboFrequency.Font")));
			this.comboFrequency.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboFrequency.ImeMode")));
			this.comboFrequency.IntegralHeight = ((bool)(resources.GetObject("comboFrequency.IntegralHeight")));
			this.comboFrequency.ItemHeight = ((int)(resources.GetObject("comboFrequency.ItemHeight")));
			this.comboFrequency.Items.AddRange(new object[] {
														 resources.GetString("comboFrequency.Items"),
														 resources.GetString("comboFrequency.Items1"),
														 resources.GetString("comboFrequency.Items2"),
														 resources.GetString("comboFrequency.Items3"),
														 resources.GetString("comboFrequency.Items4"),
														 resources.GetString("comboFrequency.Items5")});
			this.comboFrequency.Location = ((System.Drawing.Point)(resources.GetObject("comboFrequency.Location")));
			this.comboFrequency.MaxDropDownItems = ((int)(resources.GetObject("comboFrequency.MaxDropDownItems")));
			this.comboFrequency.MaxLength = ((int)(resources.GetObject("comboFrequency.MaxLength")));
			this.comboFrequency.Name = "comboFrequency";
			this.comboFrequency.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboFrequency.RightToLeft")));
			this.comboFrequency.Size = ((System.Drawing.Size)(resources.GetObject("comboFrequency.Size")));
			this.comboFrequency.TabIndex = ((int)(resources.GetObject("comboFrequency.TabIndex")));
			this.comboFrequency.Text = resources.GetString("comboFrequency.Text");
			this.comboFrequency.Visible = ((bool)(resources.GetObject("comboFrequency.Visible")));
			// 
			// WzTaskSchedule
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mPanelWeekly);
			this.Controls.Add(this.mPanelStartup);
			this.Controls.Add(this.mPanelOnce);
			this.Controls.Add(this.mPanelMonthly);
			this.Controls.Add(this.mPanelHourly);
			this.Controls.Add(this.mPanelDaily);
			this.Controls.Add(this.comboFrequency);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.mTaskName);
			this.Controls.Add(this.staticTaskName);
			this.Controls.Add(this.mTaskDescription);
			this.Controls.Add(this.staticTaskDescription);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "WzTaskSchedule";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mPanelOnce.ResumeLayout(false);
			this.mBoxOnce.ResumeLayout(false);
			this.mPanelMonthly.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.mPanelStartup.ResumeLayout(false);
			this.mBoxStartup.ResumeLayout(false);
			this.mPanelWeekly.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.mPanelHourly.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.mBoxHourly.ResumeLayout(false);
			this.mPanelDaily.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.mBoxDaily.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
