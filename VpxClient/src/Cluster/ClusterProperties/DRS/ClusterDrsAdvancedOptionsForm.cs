/*
 * Lets the user edit up to ten key/value option pairs: the caller passes an option array to
 * SetOptions, shows the form, then reads the result back with GetOptions. The constructor builds
 * ten rows of text boxes by repeating the designer's single pair down mPanelPairs. SetOptions
 * copies the array into mOptions, fills rows and records which keys it showed. OK merges the boxes
 * back into mOptions through UpdateOptions, and Cancel empties mOptions.
 */
using System.Collections;
using Winform = System.Windows.Forms;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
	public class ClusterDrsAdvancedOptionsForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Working option set: replaced by SetOptions, edited by the OK handler, emptied by Cancel
		/// and read by GetOptions. It starts empty, so GetOptions before SetOptions gives an empty
		/// array.
		/// </summary>
		private Vmomi.Option.OptionValueArray mOptions = new Vmomi.Option.OptionValueArray();
		private System.Windows.Forms.TextBox mTextBoxValue;
		private System.Windows.Forms.TextBox mTextBoxOption;
		private System.Windows.Forms.Label staticLabelTitles;
		private System.Windows.Forms.Panel mPanelPairs;
		private System.Windows.Forms.Label staticLabelValue;
		private System.Windows.Forms.Label staticLabelOption;
		private System.Windows.Forms.Button mButtonOK;
		private System.Windows.Forms.Button mButtonCancel;
		/// <summary>
		/// Parallel lists of row boxes: entry i in each list is the key box and value box of row i,
		/// ten of each after InitializeSelf. SetOptions and FillTextBoxes index both lists by row.
		/// </summary>
		private System.Collections.ArrayList mTextBoxesOptionKeys = new System.Collections.ArrayList();
		private System.Collections.ArrayList mTextBoxesOptionVals = new System.Collections.ArrayList();
		/// <summary>
		/// Keys placed in rows by the last SetOptions; ClearOptionValues nulls only these, so
		/// options that got no row keep their values through OK.
		/// </summary>
		private System.Collections.ArrayList mShownKeys = new System.Collections.ArrayList();
		/// <summary>
		/// Row count: InitializeSelf builds this many pairs and SetOptions stops filling rows at
		/// this many.
		/// </summary>
		private static readonly int MAX_OPTIONS = 10;
		private EvteTo.CustomControls.PanelEx panelEx1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ClusterDrsAdvancedOptionsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(this);

			// This must run after InitializeComponent because it copies the designer boxes'
			// bounds.
			InitializeSelf();
		}

		/// <summary>
		/// Call after the dialog closes, when the OK handler has already merged the boxes into
		/// mOptions.
		/// </summary>
		public Vmomi.Option.OptionValueArray GetOptions()
		{
			return (Vmomi.Option.OptionValueArray) mOptions.ValueClone();
		}

		/// <summary>
		/// Depends on the rows built in the constructor. A null options throws at the ValueClone
		/// call.
		/// </summary>
		public void SetOptions(Vmomi.Option.OptionValueArray options)
		{
			// The array is cloned so edits never touch the caller's copy.
			mOptions = (Vmomi.Option.OptionValueArray) options.ValueClone();
			this.mShownKeys.Clear();

			VpxDebug.Assert( mTextBoxesOptionKeys.Count == mTextBoxesOptionVals.Count );
			int index = 0;
			foreach ( Vmomi.Option.OptionValue ovalue in options )
			{
				if ( index >= ClusterDrsAdvancedOptionsForm.MAX_OPTIONS )
					break;

				// The row index advances only when a pair was shown, so entries with an empty key
				// or a null value leave no blank row. Entries past the tenth shown one stay in
				// mOptions but get no row.
				if ( this.FillTextBoxes( index, ovalue ) )
				{
					this.mShownKeys.Add( ovalue.Key );
					index++;
				}
			}
		}

		/// <summary>
		/// Writes one option into row index and reports whether it did. A null key, an empty key or
		/// a null value leaves the row untouched and returns false. Values are shown through
		/// ToString, so after OK a non-string value comes back as its text.
		/// </summary>
		private bool FillTextBoxes( int index, Vmomi.Option.OptionValue optionValue )
		{
			Winform.TextBox textBoxKey = this.mTextBoxesOptionKeys[ index ] as Winform.TextBox;
			Winform.TextBox textBoxValue = this.mTextBoxesOptionVals[ index ] as Winform.TextBox;

			VpxDebug.Assert( null != textBoxKey );
			VpxDebug.Assert( null != textBoxValue );
			VpxDebug.Assert( null != optionValue );

			if ( null != optionValue )
			{
				string str1 = optionValue.Key;
				object obj1 = optionValue.Value;

				if ( ( null != str1 ) 
					&& ( str1.Length > 0 ) 
					&& ( null != obj1 ) )
				{
					textBoxKey.Text		= str1;
					textBoxValue.Text	= obj1.ToString();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Row 0 reuses the designer pair; rows 1 to 9 are new boxes with the designer boxes'
		/// sizes, parented to mPanelPairs.
		/// </summary>
		private void InitializeSelf()
		{
			this.mTextBoxesOptionKeys.Clear();
			this.mTextBoxesOptionVals.Clear();

			this.mTextBoxesOptionKeys.Add( this.mTextBoxOption );
			this.mTextBoxesOptionVals.Add( this.mTextBoxValue );

			System.Drawing.Rectangle keyBoxRect = this.mTextBoxOption.Bounds;
			System.Drawing.Rectangle valBoxRect = this.mTextBoxValue.Bounds;

			// Tag links each option box to its value box, and UpdateOptions finds the value only
			// through this link, so every new key box must get one too.
			this.mTextBoxOption.Tag = this.mTextBoxValue;

			for ( int i = 1; i < ClusterDrsAdvancedOptionsForm.MAX_OPTIONS; ++i )
			{
				// Create a new option box pair

				keyBoxRect.Offset( 0, 2 * keyBoxRect.Height );
				Winform.TextBox textBoxNewOption = new System.Windows.Forms.TextBox();
				textBoxNewOption.SetBounds( keyBoxRect.X,
					keyBoxRect.Y,
					keyBoxRect.Width,
					keyBoxRect.Height );
				textBoxNewOption.Parent = this.mPanelPairs;

				// Both columns step by the key box height so the rows stay level. With height 20,
				// row 3 sits 120 below the first row, leaving one box height of gap.
				valBoxRect.Offset( 0, 2 * keyBoxRect.Height );
				Winform.TextBox textBoxNewValue = new System.Windows.Forms.TextBox();
				textBoxNewValue.SetBounds( valBoxRect.X,
					valBoxRect.Y,
					valBoxRect.Width,
					valBoxRect.Height );
				textBoxNewValue.Parent = this.mPanelPairs;

				textBoxNewOption.Tag = textBoxNewValue;

				this.mTextBoxesOptionKeys.Add( textBoxNewOption );
				this.mTextBoxesOptionVals.Add( textBoxNewValue );
			}
			VpxDebug.Assert( this.mTextBoxesOptionKeys.Count == this.mTextBoxesOptionVals.Count );
		}

		private void UpdateOptions()
		{
			// Values of shown options are nulled first, so any shown option whose key is no longer
			// in a box ends with a null value. A blank value box still writes an empty string.
			this.ClearOptionValues();

			foreach ( Winform.TextBox textBoxOption in this.mTextBoxesOptionKeys )
			{
				// Keys are trimmed, so a key box holding only spaces counts as empty, and that
				// row's value is ignored.
				string strOption = textBoxOption.Text.Trim();
				if ( strOption != string.Empty )
				{
					VpxDebug.Assert( textBoxOption.Tag is Winform.TextBox );
					if ( textBoxOption.Tag is Winform.TextBox )
					{
						Winform.TextBox textBoxVal = textBoxOption.Tag as Winform.TextBox;

						string strVal    = textBoxVal.Text.Trim();
						UpdateOption( strOption, strVal );
					}
				}
			}
		}

		/// <summary>
		/// Sets the value on each entry with this key, or appends a new entry when none matches.
		/// Keys compare by exact, case-sensitive equality. If two rows hold the same key, both
		/// calls hit the same entry and the lower row's value wins.
		/// </summary>
		private void UpdateOption( string key, string val )
		{
			bool bFound = false;
			foreach ( Vmomi.Option.OptionValue ovalue in this.mOptions )
			{
				// There is no break, so every entry sharing this key gets the value.
				if ( key == ovalue.Key )
				{
					ovalue.Value = val;
					bFound = true;
				}
			}
			if ( ! bFound )
			{
				Vmomi.Option.OptionValue ovalue = new Vmomi.Option.OptionValue();
				ovalue.Key = key;
				ovalue.Value = val;
				this.mOptions.Append( ovalue );
			}
		}

		/// <summary>
		/// The null check guards only the loop; the field initializer and SetOptions both set
		/// mOptions.
		/// </summary>
		private void ClearOptionValues()
		{
			if ( null != this.mOptions )
			{
				foreach ( Vmomi.Option.OptionValue ovalue in this.mOptions )
					if ( this.mShownKeys.Contains( ovalue.Key ) )
						ovalue.Value = null;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterDrsAdvancedOptionsForm));
			this.staticLabelTitles = new System.Windows.Forms.Label();
			this.mPanelPairs = new System.Windows.Forms.Panel();
			this.mTextBoxValue = new System.Windows.Forms.TextBox();
			this.mTextBoxOption = new System.Windows.Forms.TextBox();
			this.staticLabelValue = new System.Windows.Forms.Label();
			this.staticLabelOption = new System.Windows.Forms.Label();
			this.mButtonOK = new System.Windows.Forms.Button();
			this.mButtonCancel = new System.Windows.Forms.Button();
			this.panelEx1 = new EvteTo.CustomControls.PanelEx();
			this.mPanelPairs.SuspendLayout();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// staticLabelTitles
			// 
			this.staticLabelTitles.AccessibleDescription = resources.GetString("staticLabelTitles.AccessibleDescription");
			this.staticLabelTitles.AccessibleName = resources.GetString("staticLabelTitles.AccessibleName");
			this.staticLabelTitles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelTitles.Anchor")));
			this.staticLabelTitles.AutoSize = ((bool)(resources.GetObject("staticLabelTitles.AutoSize")));
			this.staticLabelTitles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelTitles.Dock")));
			this.staticLabelTitles.Enabled = ((bool)(resources.GetObject("staticLabelTitles.Enabled")));
			this.staticLabelTitles.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelTitles.Font")));
			this.staticLabelTitles.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelTitles.Image")));
			this.staticLabelTitles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitles.ImageAlign")));
			this.staticLabelTitles.ImageIndex = ((int)(resources.GetObject("staticLabelTitles.ImageIndex")));
			this.staticLabelTitles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelTitles.ImeMode")));
			this.staticLabelTitles.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelTitles.Location")));
			this.staticLabelTitles.Name = "staticLabelTitles";
			this.staticLabelTitles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelTitles.RightToLeft")));
			this.staticLabelTitles.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelTitles.Size")));
			this.staticLabelTitles.TabIndex = ((int)(resources.GetObject("staticLabelTitles.TabIndex")));
			this.staticLabelTitles.Text = resources.GetString("staticLabelTitles.Text");
			this.staticLabelTitles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitles.TextAlign")));
			this.staticLabelTitles.Visible = ((bool)(resources.GetObject("staticLabelTitles.Visible")));
			// 
			// mPanelPairs
			// 
			this.mPanelPairs.AccessibleDescription = resources.GetString("mPanelPairs.AccessibleDescription");
			this.mPanelPairs.AccessibleName = resources.GetString("mPanelPairs.AccessibleName");
			this.mPanelPairs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelPairs.Anchor")));
			this.mPanelPairs.AutoScroll = ((bool)(resources.GetObject("mPanelPairs.AutoScroll")));
			this.mPanelPairs.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelPairs.AutoScrollMargin")));
			this.mPanelPairs.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelPairs.AutoScrollMinSize")));
			this.mPanelPairs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelPairs.BackgroundImage")));
			this.mPanelPairs.Controls.Add(this.mTextBoxValue);
			this.mPanelPairs.Controls.Add(this.mTextBoxOption);
			this.mPanelPairs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelPairs.Dock")));
			this.mPanelPairs.Enabled = ((bool)(resources.GetObject("mPanelPairs.Enabled")));
			this.mPanelPairs.Font = ((System.Drawing.Font)(resources.GetObject("mPanelPairs.Font")));
			this.mPanelPairs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelPairs.ImeMode")));
			this.mPanelPairs.Location = ((System.Drawing.Point)(resources.GetObject("mPanelPairs.Location")));
			this.mPanelPairs.Name = "mPanelPairs";
			this.mPanelPairs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelPairs.RightToLeft")));
			this.mPanelPairs.Size = ((System.Drawing.Size)(resources.GetObject("mPanelPairs.Size")));
			this.mPanelPairs.TabIndex = ((int)(resources.GetObject("mPanelPairs.TabIndex")));
			this.mPanelPairs.Text = resources.GetString("mPanelPairs.Text");
			this.mPanelPairs.Visible = ((bool)(resources.GetObject("mPanelPairs.Visible")));
			// 
			// mTextBoxValue
			// 
			this.mTextBoxValue.AccessibleDescription = resources.GetString("mTextBoxValue.AccessibleDescription");
			this.mTextBoxValue.AccessibleName = resources.GetString("mTextBoxValue.AccessibleName");
			this.mTextBoxValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxValue.Anchor")));
			this.mTextBoxValue.AutoSize = ((bool)(resources.GetObject("mTextBoxValue.AutoSize")));
			this.mTextBoxValue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxValue.BackgroundImage")));
			this.mTextBoxValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxValue.Dock")));
			this.mTextBoxValue.Enabled = ((bool)(resources.GetObject("mTextBoxValue.Enabled")));
			this.mTextBoxValue.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxValue.Font")));
			this.mTextBoxValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxValue.ImeMode")));
			this.mTextBoxValue.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxValue.Location")));
			this.mTextBoxValue.MaxLength = ((int)(resources.GetObject("mTextBoxValue.MaxLength")));
			this.mTextBoxValue.Multiline = ((bool)(resources.GetObject("mTextBoxValue.Multiline")));
			this.mTextBoxValue.Name = "mTextBoxValue";
			this.mTextBoxValue.PasswordChar = ((char)(resources.GetObject("mTextBoxValue.PasswordChar")));
			this.mTextBoxValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxValue.RightToLeft")));
			this.mTextBoxValue.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxValue.ScrollBars")));
			this.mTextBoxValue.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxValue.Size")));
			this.mTextBoxValue.TabIndex = ((int)(resources.GetObject("mTextBoxValue.TabIndex")));
			this.mTextBoxValue.Text = resources.GetString("mTextBoxValue.Text");
			this.mTextBoxValue.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxValue.TextAlign")));
			this.mTextBoxValue.Visible = ((bool)(resources.GetObject("mTextBoxValue.Visible")));
			this.mTextBoxValue.WordWrap = ((bool)(resources.GetObject("mTextBoxValue.WordWrap")));
			// 
			// mTextBoxOption
			// 
			this.mTextBoxOption.AccessibleDescription = resources.GetString("mTextBoxOption.AccessibleDescription");
			this.mTextBoxOption.AccessibleName = resources.GetString("mTextBoxOption.AccessibleName");
			this.mTextBoxOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxOption.Anchor")));
			this.mTextBoxOption.AutoSize = ((bool)(resources.GetObject("mTextBoxOption.AutoSize")));
			this.mTextBoxOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxOption.BackgroundImage")));
			this.mTextBoxOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxOption.Dock")));
			this.mTextBoxOption.Enabled = ((bool)(resources.GetObject("mTextBoxOption.Enabled")));
			this.mTextBoxOption.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxOption.Font")));
			this.mTextBoxOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxOption.ImeMode")));
			this.mTextBoxOption.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxOption.Location")));
			this.mTextBoxOption.MaxLength = ((int)(resources.GetObject("mTextBoxOption.MaxLength")));
			this.mTextBoxOption.Multiline = ((bool)(resources.GetObject("mTextBoxOption.Multiline")));
			this.mTextBoxOption.Name = "mTextBoxOption";
			this.mTextBoxOption.PasswordChar = ((char)(resources.GetObject("mTextBoxOption.PasswordChar")));
			this.mTextBoxOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxOption.RightToLeft")));
			this.mTextBoxOption.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxOption.ScrollBars")));
			this.mTextBoxOption.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxOption.Size")));
			this.mTextBoxOption.TabIndex = ((int)(resources.GetObject("mTextBoxOption.TabIndex")));
			this.mTextBoxOption.Text = resources.GetString("mTextBoxOption.Text");
			this.mTextBoxOption.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxOption.TextAlign")));
			this.mTextBoxOption.Visible = ((bool)(resources.GetObject("mTextBoxOption.Visible")));
			this.mTextBoxOption.WordWrap = ((bool)(resources.GetObject("mTextBoxOption.WordWrap")));
			// 
			// staticLabelValue
			// 
			this.staticLabelValue.AccessibleDescription = resources.GetString("staticLabelValue.AccessibleDescription");
			this.staticLabelValue.AccessibleName = resources.GetString("staticLabelValue.AccessibleName");
			this.staticLabelValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelValue.Anchor")));
			this.staticLabelValue.AutoSize = ((bool)(resources.GetObject("staticLabelValue.AutoSize")));
			this.staticLabelValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelValue.Dock")));
			this.staticLabelValue.Enabled = ((bool)(resources.GetObject("staticLabelValue.Enabled")));
			this.staticLabelValue.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelValue.Font")));
			this.staticLabelValue.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelValue.Image")));
			this.staticLabelValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelValue.ImageAlign")));
			this.staticLabelValue.ImageIndex = ((int)(resources.GetObject("staticLabelValue.ImageIndex")));
			this.staticLabelValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelValue.ImeMode")));
			this.staticLabelValue.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelValue.Location")));
			this.staticLabelValue.Name = "staticLabelValue";
			this.staticLabelValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelValue.RightToLeft")));
			this.staticLabelValue.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelValue.Size")));
			this.staticLabelValue.TabIndex = ((int)(resources.GetObject("staticLabelValue.TabIndex")));
			this.staticLabelValue.Text = resources.GetString("staticLabelValue.Text");
			this.staticLabelValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelValue.TextAlign")));
			this.staticLabelValue.Visible = ((bool)(resources.GetObject("staticLabelValue.Visible")));
			// 
			// staticLabelOption
			// 
			this.staticLabelOption.AccessibleDescription = resources.GetString("staticLabelOption.AccessibleDescription");
			this.staticLabelOption.AccessibleName = resources.GetString("staticLabelOption.AccessibleName");
			this.staticLabelOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelOption.Anchor")));
			this.staticLabelOption.AutoSize = ((bool)(resources.GetObject("staticLabelOption.AutoSize")));
			this.staticLabelOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelOption.Dock")));
			this.staticLabelOption.Enabled = ((bool)(resources.GetObject("staticLabelOption.Enabled")));
			this.staticLabelOption.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelOption.Font")));
			this.staticLabelOption.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelOption.Image")));
			this.staticLabelOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelOption.ImageAlign")));
			this.staticLabelOption.ImageIndex = ((int)(resources.GetObject("staticLabelOption.ImageIndex")));
			this.staticLabelOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelOption.ImeMode")));
			this.staticLabelOption.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelOption.Location")));
			this.staticLabelOption.Name = "staticLabelOption";
			this.staticLabelOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelOption.RightToLeft")));
			this.staticLabelOption.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelOption.Size")));
			this.staticLabelOption.TabIndex = ((int)(resources.GetObject("staticLabelOption.TabIndex")));
			this.staticLabelOption.Text = resources.GetString("staticLabelOption.Text");
			this.staticLabelOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelOption.TextAlign")));
			this.staticLabelOption.Visible = ((bool)(resources.GetObject("staticLabelOption.Visible")));
			// 
			// mButtonOK
			// 
			this.mButtonOK.AccessibleDescription = resources.GetString("mButtonOK.AccessibleDescription");
			this.mButtonOK.AccessibleName = resources.GetString("mButtonOK.AccessibleName");
			this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOK.Anchor")));
			this.mButtonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOK.BackgroundImage")));
			this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.mButtonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOK.Dock")));
			this.mButtonOK.Enabled = ((bool)(resources.GetObject("mButtonOK.Enabled")));
			this.mButtonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOK.FlatStyle")));
			this.mButtonOK.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOK.Font")));
			this.mButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOK.Image")));
			this.mButtonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.ImageAlign")));
			this.mButtonOK.ImageIndex = ((int)(resources.GetObject("mButtonOK.ImageIndex")));
			this.mButtonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOK.ImeMode")));
			this.mButtonOK.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOK.Location")));
			this.mButtonOK.Name = "mButtonOK";
			this.mButtonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOK.RightToLeft")));
			this.mButtonOK.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOK.Size")));
			this.mButtonOK.TabIndex = ((int)(resources.GetObject("mButtonOK.TabIndex")));
			this.mButtonOK.Text = resources.GetString("mButtonOK.Text");
			this.mButtonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.TextAlign")));
			this.mButtonOK.Visible = ((bool)(resources.GetObject("mButtonOK.Visible")));
			this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
			// 
			// mButtonCancel
			// 
			this.mButtonCancel.AccessibleDescription = resources.GetString("mButtonCancel.AccessibleDescription");
			this.mButtonCancel.AccessibleName = resources.GetString("mButtonCancel.AccessibleName");
			this.mButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCancel.Anchor")));
			this.mButtonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.BackgroundImage")));
			this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mButtonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCancel.Dock")));
			this.mButtonCancel.Enabled = ((bool)(resources.GetObject("mButtonCancel.Enabled")));
			this.mButtonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCancel.FlatStyle")));
			this.mButtonCancel.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCancel.Font")));
			this.mButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.Image")));
			this.mButtonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.ImageAlign")));
			this.mButtonCancel.ImageIndex = ((int)(resources.GetObject("mButtonCancel.ImageIndex")));
			this.mButtonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCancel.ImeMode")));
			this.mButtonCancel.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCancel.Location")));
			this.mButtonCancel.Name = "mButtonCancel";
			this.mButtonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCancel.RightToLeft")));
			this.mButtonCancel.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCancel.Size")));
			this.mButtonCancel.TabIndex = ((int)(resources.GetObject("mButtonCancel.TabIndex")));
			this.mButtonCancel.Text = resources.GetString("mButtonCancel.Text");
			this.mButtonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.TextAlign")));
			this.mButtonCancel.Visible = ((bool)(resources.GetObject("mButtonCancel.Visible")));
			this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
			// 
			// panelEx1
			// 
			this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
			this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
			this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
			this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
			this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
			this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
			this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
			this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
			this.panelEx1.Controls.Add(this.staticLabelOption);
			this.panelEx1.Controls.Add(this.mPanelPairs);
			this.panelEx1.Controls.Add(this.staticLabelValue);
			this.panelEx1.Controls.Add(this.staticLabelTitles);
			this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
			this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
			this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
			this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
			this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
			this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
			this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
			this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
			this.panelEx1.Text = resources.GetString("panelEx1.Text");
			this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
			// 
			// ClusterDrsAdvancedOptionsForm
			// 
			this.AcceptButton = this.mButtonOK;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.mButtonCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.panelEx1);
			this.Controls.Add(this.mButtonCancel);
			this.Controls.Add(this.mButtonOK);
			this.DockPadding.Bottom = 40;
			this.DockPadding.Left = 10;
			this.DockPadding.Right = 10;
			this.DockPadding.Top = 10;
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ClusterDrsAdvancedOptionsForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.mPanelPairs.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The button's DialogResult is OK, so the form closes after this handler has merged the
		/// boxes into mOptions.
		/// </summary>
		private void mButtonOK_Click(object sender, System.EventArgs e)
		{
			UpdateOptions();
		}

		private void mButtonCancel_Click(object sender, System.EventArgs e)
		{
			// After cancel, GetOptions returns an empty array.
			this.mOptions.Clear();
		}
	}
}
