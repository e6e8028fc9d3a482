/*
 * Edits a single integer setting in a WinForms user control that shows a title, subtitle, default
 * and optional range beside a text box. Every value change goes through SetValue, which drops
 * numbers outside an active range. InitFromSettings copies a SettingInfo into the control: range
 * first, then default, then value. When focus leaves the text box, the Validating handler parses
 * the text, shows a localized error on bad input and puts back the last accepted value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.Common.Localization;

namespace VpxClient.HostConfig 
{
	/// <summary>
	/// Advance Configuration UI for single setting
	/// </summary>
	public class AdvancedSetting : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label mTitle;
		private System.Windows.Forms.Label mSubtitle;
		private System.Windows.Forms.Label mDefaultLabel;
		private System.Windows.Forms.Label mRangeLabel;
		private System.Windows.Forms.Label mSeparator;
		private System.Windows.Forms.TextBox mValueTextBox;
		private System.Windows.Forms.Label mDefaultValueLabel;
		private System.Windows.Forms.Label mRangeValueLabel;

		/// <summary>
		/// Last accepted value. Between edits the text box may hold text that has not been
		/// validated yet.
		/// </summary>
		private int	mValue;
		private int	mDefault;
		private int	mRangeMin;
		private int	mRangeMax;
		/// <summary>
		/// When false, SetValue accepts any int.
		/// </summary>
		private bool mbHasRange;

		/// <summary>
		/// Holds the SettingInfo last given to InitFromSettings. The code here writes edits to
		/// mValue, not to this object.
		/// </summary>
		private SettingInfo mSettings;

		public string Title
		{
			get { return mTitle.Text;}
			set { mTitle.Text = value;}
		}

		public string Subtitle
		{
			get { return mSubtitle.Text;}
			set { mSubtitle.Text = value;}
		}
		
		/// <summary>
		/// Get/Set value of the setting
		/// </summary>
		public int Value
		{
			get { return this.mValue;}
			// A rejected value is ignored without notice, because the bool from SetValue is
			// discarded.
			set { SetValue(value, true);}
		}

		public int Default
		{
			get { return this.mDefault;}
			set 
			{
				string defaultString = System.Convert.ToString(value);
				// SetValue also moves the current value and its text to the new default. The
				// default is stored only when it lies in range, but the label shows the requested
				// number either way.
				if (SetValue(value, true))
				{
					mDefault = value;
				}

				mDefaultValueLabel.Text = defaultString;
			}
		}

		public bool HasRange
		{
			get { return this.mbHasRange;}
			set
			{
				mbHasRange = value;
				// Only the labels' visibility changes; the stored bounds are kept, so turning the
				// range back on restores them.
				this.mRangeLabel.Visible = value;
				this.mRangeValueLabel.Visible = value;
			}
		}

		public int RangeMin
		{
			get { return this.mRangeMin;}
			set { SetRangeMin(value);}
		}

		public int RangeMax
		{
			get { return this.mRangeMax;}
			set { SetRangeMax(value);}
		}

		public SettingInfo Settings
		{
			get { return this.mSettings;}
			// Reruns the full initialisation, overwriting title, range, default and value.
			set { InitFromSettings(value);}
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AdvancedSetting()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			Visible = true;
			// Text is checked only when the box validates, usually as focus leaves it, not on each
			// keystroke.
			mValueTextBox.Validating += new CancelEventHandler(mValueTextBox_Validating);

			// The range flag must be set before Default so the check runs. Min and max are both 0
			// at this point, so a default of 0 passes before the range widens to 0-100.
			mbHasRange = true;
			Default	 = 0;
			RangeMin = 0;
			RangeMax = 100;
		}

		/// <summary>
		/// Leaves mbHasRange and both bounds at 0 until InitFromSettings sets them; a null settings
		/// throws on its first field access.
		/// </summary>
		public AdvancedSetting(VpxClient.HostConfig.SettingInfo settings)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			mValueTextBox.Validating += new CancelEventHandler(mValueTextBox_Validating);
			InitFromSettings(settings);
		}

		protected void InitFromSettings(SettingInfo settings)
		{
			Visible = true;
			Title	= settings.mTitle;
			Subtitle= settings.mSubtitle;
			// Range fields must be set before Default and Value, because SetValue checks against
			// whatever range is current. A value checked against a stale range is silently
			// dropped.
			HasRange= settings.mbHasRange;

			// The max field is stored first so min is checked against the new max. A min above it is replaced by 0.
			this.mRangeMax = settings.mRangeMax;
			// Example: min 60 with max 50 gives min 0 and no label update, then RangeMax 50 passes
			// and the label reads "0-50".
			RangeMin= settings.mRangeMin;
			RangeMax= settings.mRangeMax;
			// If Value below is out of range it is dropped, so the value stays at this default.
			// Example: range 0-100, default 10, value 200 leaves the value at 10 and the text
			// "10".
			Default = settings.mDefault;
			Value	= settings.mValue;

			mSettings = settings;
		}

		/// <summary>
		/// Returns false and leaves the value untouched when it falls outside an active range.
		/// bSetText controls whether the text box is rewritten.
		/// </summary>
		protected bool SetValue(int nValue, bool bSetText)
		{
			bool bRet = false;
			try
			{
				if (this.mbHasRange)
				{
					// Both bounds are inclusive: with range 0-100, 100 is accepted and 101
					// rejected.
					if(nValue < mRangeMin || nValue > mRangeMax)
						return false;
				}

				this.mValue = nValue;
				if (bSetText)
				{
					this.mValueTextBox.Text = System.Convert.ToString(this.mValue);
				}
				// Set only after the range check passed and mValue was stored.
				bRet = true;
			}
			catch(System.Exception ) {}

			return bRet;
		}

		protected void SetRangeMin(int nValue)
		{
			try
			{
				// A min above the current max becomes 0, and the range label is not refreshed.
				if (nValue > this.mRangeMax)
					this.mRangeMin = 0;
				else
				{
					this.mRangeMin = nValue;
					UpdateRangeString();
				}
			}
			catch(System.Exception ) {}
		}

		protected void SetRangeMax(int nValue)
		{
			try
			{
				// A max below the current min becomes 100, and the range label is not refreshed.
				if (nValue < mRangeMin)
					this.mRangeMax = 100;
				else
				{
					this.mRangeMax = nValue;
					UpdateRangeString();
				}
			}
			catch(System.Exception ) {}
		}

		protected void UpdateRangeString()
		{
			// Example: min 0, max 100 gives "0-100". The Validating messages quote this label, so
			// they show the label's last text even after a bound was replaced.
			String rangeText = System.Convert.ToString(this.mRangeMin) + "-" + System.Convert.ToString(this.mRangeMax);
			this.mRangeValueLabel.Text = rangeText;
		}

		/// <summary>
		/// e.Cancel is never set; on error the handler calls Focus to return the user to the text
		/// box.
		/// </summary>
		private void mValueTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				int		nNumber = 0;
				string	msg;
				bool	bParseError = false;
				try
				{
					// Empty or non-numeric text raises FormatException. A number too large for int
					// raises OverflowException, which falls to the outer catch: no message is
					// shown and the stored value stays as it was.
					nNumber = System.Convert.ToInt32(this.mValueTextBox.Text);
				}
				catch (FormatException )
				{
					bParseError = true;
				}

				if (bParseError)
				{
					// With a range the message names the allowed span; without one it only asks
					// for an integer.
					if (mbHasRange == true)
					{
						msg = String.Format(Resource.GetString("HostConfig.AdvancedSetting.YouMustEnter"), this.mRangeValueLabel.Text);
					}
					else
					{
						msg = Resource.GetString("HostConfig.AdvancedSetting.YouMustEnterAnIntegerValue");
					}
					MessageBox.Show(msg, Resource.GetString("HostConfig.AdvancedSetting.EnterAnIntegerValue"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Rewrites the text box with the last accepted value.
					SetValue(this.mValue, true);
					this.mValueTextBox.Focus();
				}
				else if (SetValue(nNumber,false) == false)
				{
					// The message quotes the rejected text as typed and the current range label.
					MessageBox.Show(String.Format(Resource.GetString("HostConfig.AdvancedSetting.TheValueIsOutOfTheRange"), this.mValueTextBox.Text, this.mRangeValueLabel.Text), 
						Resource.GetString("HostConfig.AdvancedSetting.OutOfRangeError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					SetValue(this.mValue, true);
					this.mValueTextBox.Focus();
				}
			}
			catch(System.Exception ) {}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The base class disposes the child controls in Controls. components only holds
			// non-visual parts, and InitializeComponent never creates it, so the null check covers
			// that.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AdvancedSetting));
			this.mTitle = new System.Windows.Forms.Label();
			this.mSubtitle = new System.Windows.Forms.Label();
			this.mValueTextBox = new System.Windows.Forms.TextBox();
			this.mDefaultLabel = new System.Windows.Forms.Label();
			this.mRangeLabel = new System.Windows.Forms.Label();
			this.mDefaultValueLabel = new System.Windows.Forms.Label();
			this.mRangeValueLabel = new System.Windows.Forms.Label();
			this.mSeparator = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mTitle
			// 
			this.mTitle.AccessibleDescription = resources.GetString("mTitle.AccessibleDescription");
			this.mTitle.AccessibleName = resources.GetString("mTitle.AccessibleName");
			this.mTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitle.Anchor")));
			this.mTitle.AutoSize = ((bool)(resources.GetObject("mTitle.AutoSize")));
			this.mTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTitle.Dock")));
			this.mTitle.Enabled = ((bool)(resources.GetObject("mTitle.Enabled")));
			this.mTitle.Font = ((System.Drawing.Font)(resources.GetObject("mTitle.Font")));
			this.mTitle.Image = ((System.Drawing.Image)(resources.GetObject("mTitle.Image")));
			this.mTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTitle.ImageAlign")));
			this.mTitle.ImageIndex = ((int)(resources.GetObject("mTitle.ImageIndex")));
			this.mTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTitle.ImeMode")));
			this.mTitle.Location = ((System.Drawing.Point)(resources.GetObject("mTitle.Location")));
			this.mTitle.Name = "mTitle";
			this.mTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTitle.RightToLeft")));
			this.mTitle.Size = ((System.Drawing.Size)(resources.GetObject("mTitle.Size")));
			this.mTitle.TabIndex = ((int)(resources.GetObject("mTitle.TabIndex")));
			this.mTitle.Text = resources.GetString("mTitle.Text");
			this.mTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTitle.TextAlign")));
			this.mTitle.Visible = ((bool)(resources.GetObject("mTitle.Visible")));
			// 
			// mSubtitle
			// 
			this.mSubtitle.AccessibleDescription = resources.GetString("mSubtitle.AccessibleDescription");
			this.mSubtitle.AccessibleName = resources.GetString("mSubtitle.AccessibleName");
			this.mSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSubtitle.Anchor")));
			this.mSubtitle.AutoSize = ((bool)(resources.GetObject("mSubtitle.AutoSize")));
			this.mSubtitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSubtitle.Dock")));
			this.mSubtitle.Enabled = ((bool)(resources.GetObject("mSubtitle.Enabled")));
			this.mSubtitle.Font = ((System.Drawing.Font)(resources.GetObject("mSubtitle.Font")));
			this.mSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("mSubtitle.Image")));
			this.mSubtitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSubtitle.ImageAlign")));
			this.mSubtitle.ImageIndex = ((int)(resources.GetObject("mSubtitle.ImageIndex")));
			this.mSubtitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSubtitle.ImeMode")));
			this.mSubtitle.Location = ((System.Drawing.Point)(resources.GetObject("mSubtitle.Location")));
			this.mSubtitle.Name = "mSubtitle";
			this.mSubtitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSubtitle.RightToLeft")));
			this.mSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("mSubtitle.Size")));
			this.mSubtitle.TabIndex = ((int)(resources.GetObject("mSubtitle.TabIndex")));
			this.mSubtitle.Text = resources.GetString("mSubtitle.Text");
			this.mSubtitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSubtitle.TextAlign")));
			this.mSubtitle.Visible = ((bool)(resources.GetObject("mSubtitle.Visible")));
			// 
			// mValueTextBox
			// 
			this.mValueTextBox.AccessibleDescription = resources.GetString("mValueTextBox.AccessibleDescription");
			this.mValueTextBox.AccessibleName = resources.GetString("mValueTextBox.AccessibleName");
			this.mValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mValueTextBox.Anchor")));
			this.mValueTextBox.AutoSize = ((bool)(resources.GetObject("mValueTextBox.AutoSize")));
			this.mValueTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mValueTextBox.BackgroundImage")));
			this.mValueTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mValueTextBox.Dock")));
			this.mValueTextBox.Enabled = ((bool)(resources.GetObject("mValueTextBox.Enabled")));
			this.mValueTextBox.Font = ((System.Drawing.Font)(resources.GetObject("mValueTextBox.Font")));
			this.mValueTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mValueTextBox.ImeMode")));
			this.mValueTextBox.Location = ((System.Drawing.Point)(resources.GetObject("mValueTextBox.Location")));
			this.mValueTextBox.MaxLength = ((int)(resources.GetObject("mValueTextBox.MaxLength")));
			this.mValueTextBox.Multiline = ((bool)(resources.GetObject("mValueTextBox.Multiline")));
			this.mValueTextBox.Name = "mValueTextBox";
			this.mValueTextBox.PasswordChar = ((char)(resources.GetObject("mValueTextBox.PasswordChar")));
			this.mValueTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mValueTextBox.RightToLeft")));
			this.mValueTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mValueTextBox.ScrollBars")));
			this.mValueTextBox.Size = ((System.Drawing.Size)(resources.GetObject("mValueTextBox.Size")));
			this.mValueTextBox.TabIndex = ((int)(resources.GetObject("mValueTextBox.TabIndex")));
			this.mValueTextBox.Text = resources.GetString("mValueTextBox.Text");
			this.mValueTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mValueTextBox.TextAlign")));
			this.mValueTextBox.Visible = ((bool)(resources.GetObject("mValueTextBox.Visible")));
			this.mValueTextBox.WordWrap = ((bool)(resources.GetObject("mValueTextBox.WordWrap")));
			// 
			// mDefaultLabel
			// 
			this.mDefaultLabel.AccessibleDescription = resources.GetString("mDefaultLabel.AccessibleDescription");
			this.mDefaultLabel.AccessibleName = resources.GetString("mDefaultLabel.AccessibleName");
			this.mDefaultLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDefaultLabel.Anchor")));
			this.mDefaultLabel.AutoSize = ((bool)(resources.GetObject("mDefaultLabel.AutoSize")));
			this.mDefaultLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDefaultLabel.Dock")));
			this.mDefaultLabel.Enabled = ((bool)(resources.GetObject("mDefaultLabel.Enabled")));
			this.mDefaultLabel.Font = ((System.Drawing.Font)(resources.GetObject("mDefaultLabel.Font")));
			this.mDefaultLabel.Image = ((System.Drawing.Image)(resources.GetObject("mDefaultLabel.Image")));
			this.mDefaultLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDefaultLabel.ImageAlign")));
			this.mDefaultLabel.ImageIndex = ((int)(resources.GetObject("mDefaultLabel.ImageIndex")));
			this.mDefaultLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDefaultLabel.ImeMode")));
			this.mDefaultLabel.Location = ((System.Drawing.Point)(resources.GetObject("mDefaultLabel.Location")));
			this.mDefaultLabel.Name = "mDefaultLabel";
			this.mDefaultLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDefaultLabel.RightToLeft")));
			this.mDefaultLabel.Size = ((System.Drawing.Size)(resources.GetObject("mDefaultLabel.Size")));
			this.mDefaultLabel.TabIndex = ((int)(resources.GetObject("mDefaultLabel.TabIndex")));
			this.mDefaultLabel.Text = resources.GetString("mDefaultLabel.Text");
			this.mDefaultLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDefaultLabel.TextAlign")));
			this.mDefaultLabel.Visible = ((bool)(resources.GetObject("mDefaultLabel.Visible")));
			// 
			// mRangeLabel
			// 
			this.mRangeLabel.AccessibleDescription = resources.GetString("mRangeLabel.AccessibleDescription");
			this.mRangeLabel.AccessibleName = resources.GetString("mRangeLabel.AccessibleName");
			this.mRangeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRangeLabel.Anchor")));
			this.mRangeLabel.AutoSize = ((bool)(resources.GetObject("mRangeLabel.AutoSize")));
			this.mRangeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRangeLabel.Dock")));
			this.mRangeLabel.Enabled = ((bool)(resources.GetObject("mRangeLabel.Enabled")));
			this.mRangeLabel.Font = ((System.Drawing.Font)(resources.GetObject("mRangeLabel.Font")));
			this.mRangeLabel.Image = ((System.Drawing.Image)(resources.GetObject("mRangeLabel.Image")));
			this.mRangeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRangeLabel.ImageAlign")));
			this.mRangeLabel.ImageIndex = ((int)(resources.GetObject("mRangeLabel.ImageIndex")));
			this.mRangeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRangeLabel.ImeMode")));
			this.mRangeLabel.Location = ((System.Drawing.Point)(resources.GetObject("mRangeLabel.Location")));
			this.mRangeLabel.Name = "mRangeLabel";
			this.mRangeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRangeLabel.RightToLeft")));
			this.mRangeLabel.Size = ((System.Drawing.Size)(resources.GetObject("mRangeLabel.Size")));
			this.mRangeLabel.TabIndex = ((int)(resources.GetObject("mRangeLabel.TabIndex")));
			this.mRangeLabel.Text = resources.GetString("mRangeLabel.Text");
			this.mRangeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRangeLabel.TextAlign")));
			this.mRangeLabel.Visible = ((bool)(resources.GetObject("mRangeLabel.Visible")));
			// 
			// mDefaultValueLabel
			// 
			this.mDefaultValueLabel.AccessibleDescription = resources.GetString("mDefaultValueLabel.AccessibleDescription");
			this.mDefaultValueLabel.AccessibleName = resources.GetString("mDefaultValueLabel.AccessibleName");
			this.mDefaultValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDefaultValueLabel.Anchor")));
			this.mDefaultValueLabel.AutoSize = ((bool)(resources.GetObject("mDefaultValueLabel.AutoSize")));
			this.mDefaultValueLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDefaultValueLabel.Dock")));
			this.mDefaultValueLabel.Enabled = ((bool)(resources.GetObject("mDefaultValueLabel.Enabled")));
			this.mDefaultValueLabel.Font = ((System.Drawing.Font)(resources.GetObject("mDefaultValueLabel.Font")));
			this.mDefaultValueLabel.Image = ((System.Drawing.Image)(resources.GetObject("mDefaultValueLabel.Image")));
			this.mDefaultValueLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDefaultValueLabel.ImageAlign")));
			this.mDefaultValueLabel.ImageIndex = ((int)(resources.GetObject("mDefaultValueLabel.ImageIndex")));
			this.mDefaultValueLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDefaultValueLabel.ImeMode")));
			this.mDefaultValueLabel.Location = ((System.Drawing.Point)(resources.GetObject("mDefaultValueLabel.Location")));
			this.mDefaultValueLabel.Name = "mDefaultValueLabel";
			this.mDefaultValueLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDefaultValueLabel.RightToLeft")));
			this.mDefaultValueLabel.Size = ((System.Drawing.Size)(resources.GetObject("mDefaultValueLabel.Size")));
			this.mDefaultValueLabel.TabIndex = ((int)(resources.GetObject("mDefaultValueLabel.TabIndex")));
			this.mDefaultValueLabel.Text = resources.GetString("mDefaultValueLabel.Text");
			this.mDefaultValueLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDefaultValueLabel.TextAlign")));
			this.mDefaultValueLabel.Visible = ((bool)(resources.GetObject("mDefaultValueLabel.Visible")));
			// 
			// mRangeValueLabel
			// 
			this.mRangeValueLabel.AccessibleDescription = resources.GetString("mRangeValueLabel.AccessibleDescription");
			this.mRangeValueLabel.AccessibleName = resources.GetString("mRangeValueLabel.AccessibleName");
			this.mRangeValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRangeValueLabel.Anchor")));
			this.mRangeValueLabel.AutoSize = ((bool)(resources.GetObject("mRangeValueLabel.AutoSize")));
			this.mRangeValueLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRangeValueLabel.Dock")));
			this.mRangeValueLabel.Enabled = ((bool)(resources.GetObject("mRangeValueLabel.Enabled")));
			this.mRangeValueLabel.Font = ((System.Drawing.Font)(resources.GetObject("mRangeValueLabel.Font")));
			this.mRangeValueLabel.Image = ((System.Drawing.Image)(resources.GetObject("mRangeValueLabel.Image")));
			this.mRangeValueLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRangeValueLabel.ImageAlign")));
			this.mRangeValueLabel.ImageIndex = ((int)(resources.GetObject("mRangeValueLabel.ImageIndex")));
			this.mRangeValueLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRangeValueLabel.ImeMode")));
			this.mRangeValueLabel.Location = ((System.Drawing.Point)(resources.GetObject("mRangeValueLabel.Location")));
			this.mRangeValueLabel.Name = "mRangeValueLabel";
			this.mRangeValueLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRangeValueLabel.RightToLeft")));
			this.mRangeValueLabel.Size = ((System.Drawing.Size)(resources.GetObject("mRangeValueLabel.Size")));
			this.mRangeValueLabel.TabIndex = ((int)(resources.GetObject("mRangeValueLabel.TabIndex")));
			this.mRangeValueLabel.Text = resources.GetString("mRangeValueLabel.Text");
			this.mRangeValueLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRangeValueLabel.TextAlign")));
			this.mRangeValueLabel.Visible = ((bool)(resources.GetObject("mRangeValueLabel.Visible")));
			// 
			// mSeparator
			// 
			this.mSeparator.AccessibleDescription = resources.GetString("mSeparator.AccessibleDescription");
			this.mSeparator.AccessibleName = resources.GetString("mSeparator.AccessibleName");
			this.mSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSeparator.Anchor")));
			this.mSeparator.AutoSize = ((bool)(resources.GetObject("mSeparator.AutoSize")));
			this.mSeparator.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.mSeparator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSeparator.Dock")));
			this.mSeparator.Enabled = ((bool)(resources.GetObject("mSeparator.Enabled")));
			this.mSeparator.Font = ((System.Drawing.Font)(resources.GetObject("mSeparator.Font")));
			this.mSeparator.Image = ((System.Drawing.Image)(resources.GetObject("mSeparator.Image")));
			this.mSeparator.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSeparator.ImageAlign")));
			this.mSeparator.ImageIndex = ((int)(resources.GetObject("mSeparator.ImageIndex")));
			this.mSeparator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSeparator.ImeMode")));
			this.mSeparator.Location = ((System.Drawing.Point)(resources.GetObject("mSeparator.Location")));
			this.mSeparator.Name = "mSeparator";
			this.mSeparator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSeparator.RightToLeft")));
			this.mSeparator.Size = ((System.Drawing.Size)(resources.GetObject("mSeparator.Size")));
			this.mSeparator.TabIndex = ((int)(resources.GetObject("mSeparator.TabIndex")));
			this.mSeparator.Text = resources.GetString("mSeparator.Text");
			this.mSeparator.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSeparator.TextAlign")));
			this.mSeparator.Visible = ((bool)(resources.GetObject("mSeparator.Visible")));
			// 
			// AdvancedSetting
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mSeparator);
			this.Controls.Add(this.mRangeValueLabel);
			this.Controls.Add(this.mDefaultValueLabel);
			this.Controls.Add(this.mRangeLabel);
			this.Controls.Add(this.mDefaultLabel);
			this.Controls.Add(this.mValueTextBox);
			this.Controls.Add(this.mSubtitle);
			this.Controls.Add(this.mTitle);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "AdvancedSetting";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion
	}
}
