/*
 * Shows a wizard page for connection timeout and reconnect settings. The constructor builds the
 * controls from the form's resources, then loads the localized title, subtitle and
 * table-of-contents text. The caller must pass a settings object to AttachSettings before the page
 * first loads, because OnLoad binds the long-operation and normal-operation timeout values to
 * their text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization = VpxClient.Common.Localization;

namespace VpxClient.VCConfig {
	internal class VCConnectionOptionsPage : VCBasePage {

		#region Constructors
		public VCConnectionOptionsPage() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Runs after InitializeComponent, so the designer setup doesn't overwrite the
			// localized page text.
			LoadStrings();

			mPageContextID = 1032;
		}
		#endregion

		#region Private Methods
		private void LoadStrings() {
            mTitle = Localization.Resource.GetString("VCWz.ConnectionOptionsPage.Title");
            mSubtitle = Localization.Resource.GetString("VCWz.ConnectionOptionsPage.SubTitle");
            mTocEntry = Localization.Resource.GetString("VCWz.ConnectionOptionsPage.TocEntry");
			mSummaryOption = string.Empty;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Keeps only the reference; binding waits until OnLoad.
		/// </summary>
		public void AttachSettings( IConnectionSettings settings ) {
			mSettings = settings;
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// If no settings were attached, the assert fires in debug builds; otherwise binding is
		/// skipped and the text boxes keep their resource defaults.
		/// </summary>
		protected override void OnLoad( EventArgs e ) {
			VpxDebug.Assert( null != mSettings );
			if ( null != mSettings ) {
				ControlBinder.Bind( mSettings.LongOpTimeoutMinutes, mTextBoxLongOp );
				ControlBinder.Bind( mSettings.NormOpTimeoutSeconds, mTextBoxNormOp );
			}
		}

		protected override void Dispose( bool disposing ) {
			// Designer components are released only on an explicit Dispose, not from a finalizer.
			if ( disposing && null != components ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Private Members
		private IConnectionSettings mSettings = null;

		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( VCConnectionOptionsPage ) );
			this.staticGroupBoxTimeout = new System.Windows.Forms.GroupBox();
			this.staticLabelMinutes = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.mTextBoxLongOp = new System.Windows.Forms.TextBox();
			this.mTextBoxNormOp = new System.Windows.Forms.TextBox();
			this.staticLabelLongOp = new System.Windows.Forms.Label();
			this.staticLabelNormOp = new System.Windows.Forms.Label();
			this.staticGroupBoxThreshold = new System.Windows.Forms.GroupBox();
			this.staticLabelReconnectUnits = new System.Windows.Forms.Label();
			this.mTextBoxReconnectTimeLimit = new System.Windows.Forms.TextBox();
			this.staticLabelRecconnectLimit = new System.Windows.Forms.Label();
			this.staticGroupBoxTimeout.SuspendLayout();
			this.staticGroupBoxThreshold.SuspendLayout();
			this.SuspendLayout();
			// 
			// staticGroupBoxTimeout
			// 
			this.staticGroupBoxTimeout.AccessibleDescription = resources.GetString( "staticGroupBoxTimeout.AccessibleDescription" );
			this.staticGroupBoxTimeout.AccessibleName = resources.GetString( "staticGroupBoxTimeout.AccessibleName" );
			this.staticGroupBoxTimeout.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "staticGroupBoxTimeout.Anchor" ) ) );
			this.staticGroupBoxTimeout.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "staticGroupBoxTimeout.BackgroundImage" ) ) );
			this.staticGroupBoxTimeout.Controls.Add( this.staticLabelMinutes );
			this.staticGroupBoxTimeout.Controls.Add( this.label3 );
			this.staticGroupBoxTimeout.Controls.Add( this.mTextBoxLongOp );
			this.staticGroupBoxTimeout.Controls.Add( this.mTextBoxNormOp );
			this.staticGroupBoxTimeout.Controls.Add( this.staticLabelLongOp );
			this.staticGroupBoxTimeout.Controls.Add( this.staticLabelNormOp );
			this.staticGroupBoxTimeout.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "staticGroupBoxTimeout.Dock" ) ) );
			this.staticGroupBoxTimeout.Enabled = ( (bool)( resources.GetObject( "staticGroupBoxTimeout.Enabled" ) ) );
			this.staticGroupBoxTimeout.Font = ( (System.Drawing.Font)( resources.GetObject( "staticGroupBoxTimeout.Font" ) ) );
			this.staticGroupBoxTimeout.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "staticGroupBoxTimeout.ImeMode" ) ) );
			this.staticGroupBoxTimeout.Location = ( (System.Drawing.Point)( resources.GetObject( "staticGroupBoxTimeout.Location" ) ) );
			this.staticGroupBoxTimeout.Name = "staticGroupBoxTimeout";
			this.staticGroupBoxTimeout.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "staticGroupBoxTimeout.RightToLeft" ) ) );
			this.staticGroupBoxTimeout.Size = ( (System.Drawing.Size)( resources.GetObject( "staticGroupBoxTimeout.Size" ) ) );
			this.staticGroupBoxTimeout.TabIndex = ( (int)( resources.GetObject( "staticGroupBoxTimeout.TabIndex" ) ) );
			this.staticGroupBoxTimeout.TabStop = false;
			this.staticGroupBoxTimeout.Text = resources.GetString( "staticGroupBoxTimeout.Text" );
			this.staticGroupBoxTimeout.Visible = ( (bool)( resources.GetObject( "staticGroupBoxTimeout.Visible" ) ) );
			// 
			// staticLabelMinutes
			// 
			this.staticLabelMinutes.AccessibleDescription = resources.GetString( "staticLabelMinutes.AccessibleDescription" );
			this.staticLabelMinutes.AccessibleName = resources.GetString( "staticLabelMinutes.AccessibleName" );
			this.staticLabelMinutes.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "staticLabelMinutes.Anchor" ) ) );
			this.staticLabelMinutes.AutoSize = ( (bool)( resources.GetObject( "staticLabelMinutes.AutoSize" ) ) );
			this.staticLabelMinutes.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "staticLabelMinutes.Dock" ) ) );
			this.staticLabelMinutes.Enabled = ( (bool)( resources.GetObject( "staticLabelMinutes.Enabled" ) ) );
			this.staticLabelMinutes.Font = ( (System.Drawing.Font)( resources.GetObject( "staticLabelMinutes.Font" ) ) );
			this.staticLabelMinutes.Image = ( (System.Drawing.Image)( resources.GetObject( "staticLabelMinutes.Image" ) ) );
			this.staticLabelMinutes.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelMinutes.ImageAlign" ) ) );
			this.staticLabelMinutes.ImageIndex = ( (int)( resources.GetObject( "staticLabelMinutes.ImageIndex" ) ) );
			this.staticLabelMinutes.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "staticLabelMinutes.ImeMode" ) ) );
			this.staticLabelMinutes.Location = ( (System.Drawing.Point)( resources.GetObject( "staticLabelMinutes.Location" ) ) );
			this.staticLabelMinutes.Name = "staticLabelMinutes";
			this.staticLabelMinutes.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "staticLabelMinutes.RightToLeft" ) ) );
			this.staticLabelMinutes.Size = ( (System.Drawing.Size)( resources.GetObject( "staticLabelMinutes.Size" ) ) );
			this.staticLabelMinutes.TabIndex = ( (int)( resources.GetObject( "staticLabelMinutes.TabIndex" ) ) );
			this.staticLabelMinutes.Text = resources.GetString( "staticLabelMinutes.Text" );
			this.staticLabelMinutes.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelMinutes.TextAlign" ) ) );
			this.staticLabelMinutes.Visible = ( (bool)( resources.GetObject( "staticLabelMinutes.Visible" ) ) );
			// 
			// label3
			// 
			this.label3.AccessibleDescription = resources.GetString( "label3.AccessibleDescription" );
			this.label3.AccessibleName = resources.GetString( "label3.AccessibleName" );
			this.label3.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "label3.Anchor" ) ) );
			this.label3.AutoSize = ( (bool)( resources.GetObject( "label3.AutoSize" ) ) );
			this.label3.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "label3.Dock" ) ) );
			this.label3.Enabled = ( (bool)( resources.GetObject( "label3.Enabled" ) ) );
			this.label3.Font = ( (System.Drawing.Font)( resources.GetObject( "label3.Font" ) ) );
			this.label3.Image = ( (System.Drawing.Image)( resources.GetObject( "label3.Image" ) ) );
			this.label3.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "label3.ImageAlign" ) ) );
			this.label3.ImageIndex = ( (int)( resources.GetObject( "label3.ImageIndex" ) ) );
			this.label3.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "label3.ImeMode" ) ) );
			this.label3.Location = ( (System.Drawing.Point)( resources.GetObject( "label3.Location" ) ) );
			this.label3.Name = "label3";
			this.label3.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "label3.RightToLeft" ) ) );
			this.label3.Size = ( (System.Drawing.Size)( resources.GetObject( "label3.Size" ) ) );
			this.label3.TabIndex = ( (int)( resources.GetObject( "label3.TabIndex" ) ) );
			this.label3.Text = resources.GetString( "label3.Text" );
			this.label3.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "label3.TextAlign" ) ) );
			this.label3.Visible = ( (bool)( resources.GetObject( "label3.Visible" ) ) );
			// 
			// mTextBoxLongOp
			// 
			this.mTextBoxLongOp.AccessibleDescription = resources.GetString( "mTextBoxLongOp.AccessibleDescription" );
			this.mTextBoxLongOp.AccessibleName = resources.GetString( "mTextBoxLongOp.AccessibleName" );
			this.mTextBoxLongOp.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "mTextBoxLongOp.Anchor" ) ) );
			this.mTextBoxLongOp.AutoSize = ( (bool)( resources.GetObject( "mTextBoxLongOp.AutoSize" ) ) );
			this.mTextBoxLongOp.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "mTextBoxLongOp.BackgroundImage" ) ) );
			this.mTextBoxLongOp.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "mTextBoxLongOp.Dock" ) ) );
			this.mTextBoxLongOp.Enabled = ( (bool)( resources.GetObject( "mTextBoxLongOp.Enabled" ) ) );
			this.mTextBoxLongOp.Font = ( (System.Drawing.Font)( resources.GetObject( "mTextBoxLongOp.Font" ) ) );
			this.mTextBoxLongOp.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "mTextBoxLongOp.ImeMode" ) ) );
			this.mTextBoxLongOp.Location = ( (System.Drawing.Point)( resources.GetObject( "mTextBoxLongOp.Location" ) ) );
			this.mTextBoxLongOp.MaxLength = ( (int)( resources.GetObject( "mTextBoxLongOp.MaxLength" ) ) );
			this.mTextBoxLongOp.Multiline = ( (bool)( resources.GetObject( "mTextBoxLongOp.Multiline" ) ) );
			this.mTextBoxLongOp.Name = "mTextBoxLongOp";
			this.mTextBoxLongOp.PasswordChar = ( (char)( resources.GetObject( "mTextBoxLongOp.PasswordChar" ) ) );
			this.mTextBoxLongOp.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "mTextBoxLongOp.RightToLeft" ) ) );
			this.mTextBoxLongOp.ScrollBars = ( (System.Windows.Forms.ScrollBars)( resources.GetObject( "mTextBoxLongOp.ScrollBars" ) ) );
			this.mTextBoxLongOp.Size = ( (System.Drawing.Size)( resources.GetObject( "mTextBoxLongOp.Size" ) ) );
			this.mTextBoxLongOp.TabIndex = ( (int)( resources.GetObject( "mTextBoxLongOp.TabIndex" ) ) );
			this.mTextBoxLongOp.Text = resources.GetString( "mTextBoxLongOp.Text" );
			this.mTextBoxLongOp.TextAlign = ( (System.Windows.Forms.HorizontalAlignment)( resources.GetObject( "mTextBoxLongOp.TextAlign" ) ) );
			this.mTextBoxLongOp.Visible = ( (bool)( resources.GetObject( "mTextBoxLongOp.Visible" ) ) );
			this.mTextBoxLongOp.WordWrap = ( (bool)( resources.GetObject( "mTextBoxLongOp.WordWrap" ) ) );
			// 
			// mTextBoxNormOp
			// 
			this.mTextBoxNormOp.AccessibleDescription = resources.GetString( "mTextBoxNormOp.AccessibleDescription" );
			this.mTextBoxNormOp.AccessibleName = resources.GetString( "mTextBoxNormOp.AccessibleName" );
			this.mTextBoxNormOp.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "mTextBoxNormOp.Anchor" ) ) );
			this.mTextBoxNormOp.AutoSize = ( (bool)( resources.GetObject( "mTextBoxNormOp.AutoSize" ) ) );
			this.mTextBoxNormOp.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "mTextBoxNormOp.BackgroundImage" ) ) );
			this.mTextBoxNormOp.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "mTextBoxNormOp.Dock" ) ) );
			this.mTextBoxNormOp.Enabled = ( (bool)( resources.GetObject( "mTextBoxNormOp.Enabled" ) ) );
			this.mTextBoxNormOp.Font = ( (System.Drawing.Font)( resources.GetObject( "mTextBoxNormOp.Font" ) ) );
			this.mTextBoxNormOp.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "mTextBoxNormOp.ImeMode" ) ) );
			this.mTextBoxNormOp.Location = ( (System.Drawing.Point)( resources.GetObject( "mTextBoxNormOp.Location" ) ) );
			this.mTextBoxNormOp.MaxLength = ( (int)( resources.GetObject( "mTextBoxNormOp.MaxLength" ) ) );
			this.mTextBoxNormOp.Multiline = ( (bool)( resources.GetObject( "mTextBoxNormOp.Multiline" ) ) );
			this.mTextBoxNormOp.Name = "mTextBoxNormOp";
			this.mTextBoxNormOp.PasswordChar = ( (char)( resources.GetObject( "mTextBoxNormOp.PasswordChar" ) ) );
			this.mTextBoxNormOp.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "mTextBoxNormOp.RightToLeft" ) ) );
			this.mTextBoxNormOp.ScrollBars = ( (System.Windows.Forms.ScrollBars)( resources.GetObject( "mTextBoxNormOp.ScrollBars" ) ) );
			this.mTextBoxNormOp.Size = ( (System.Drawing.Size)( resources.GetObject( "mTextBoxNormOp.Size" ) ) );
			this.mTextBoxNormOp.TabIndex = ( (int)( resources.GetObject( "mTextBoxNormOp.TabIndex" ) ) );
			this.mTextBoxNormOp.Text = resources.GetString( "mTextBoxNormOp.Text" );
			this.mTextBoxNormOp.TextAlign = ( (System.Windows.Forms.HorizontalAlignment)( resources.GetObject( "mTextBoxNormOp.TextAlign" ) ) );
			this.mTextBoxNormOp.Visible = ( (bool)( resources.GetObject( "mTextBoxNormOp.Visible" ) ) );
			this.mTextBoxNormOp.WordWrap = ( (bool)( resources.GetObject( "mTextBoxNormOp.WordWrap" ) ) );
			// 
			// staticLabelLongOp
			// 
			this.staticLabelLongOp.AccessibleDescription = resources.GetString( "staticLabelLongOp.AccessibleDescription" );
			this.staticLabelLongOp.AccessibleName = resources.GetString( "staticLabelLongOp.AccessibleName" );
			this.staticLabelLongOp.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "staticLabelLongOp.Anchor" ) ) );
			this.staticLabelLongOp.AutoSize = ( (bool)( resources.GetObject( "staticLabelLongOp.AutoSize" ) ) );
			this.staticLabelLongOp.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "staticLabelLongOp.Dock" ) ) );
			this.staticLabelLongOp.Enabled = ( (bool)( resources.GetObject( "staticLabelLongOp.Enabled" ) ) );
			this.staticLabelLongOp.Font = ( (System.Drawing.Font)( resources.GetObject( "staticLabelLongOp.Font" ) ) );
			this.staticLabelLongOp.Image = ( (System.Drawing.Image)( resources.GetObject( "staticLabelLongOp.Image" ) ) );
			this.staticLabelLongOp.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelLongOp.ImageAlign" ) ) );
			this.staticLabelLongOp.ImageIndex = ( (int)( resources.GetObject( "staticLabelLongOp.ImageIndex" ) ) );
			this.staticLabelLongOp.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "staticLabelLongOp.ImeMode" ) ) );
			this.staticLabelLongOp.Location = ( (System.Drawing.Point)( resources.GetObject( "staticLabelLongOp.Location" ) ) );
			this.staticLabelLongOp.Name = "staticLabelLongOp";
			this.staticLabelLongOp.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "staticLabelLongOp.RightToLeft" ) ) );
			this.staticLabelLongOp.Size = ( (System.Drawing.Size)( resources.GetObject( "staticLabelLongOp.Size" ) ) );
			this.staticLabelLongOp.TabIndex = ( (int)( resources.GetObject( "staticLabelLongOp.TabIndex" ) ) );
			this.staticLabelLongOp.Text = resources.GetString( "staticLabelLongOp.Text" );
			this.staticLabelLongOp.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelLongOp.TextAlign" ) ) );
			this.staticLabelLongOp.Visible = ( (bool)( resources.GetObject( "staticLabelLongOp.Visible" ) ) );
			// 
			// staticLabelNormOp
			// 
			this.staticLabelNormOp.AccessibleDescription = resources.GetString( "staticLabelNormOp.AccessibleDescription" );
			this.staticLabelNormOp.AccessibleName = resources.GetString( "staticLabelNormOp.AccessibleName" );
			this.staticLabelNormOp.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "staticLabelNormOp.Anchor" ) ) );
			this.staticLabelNormOp.AutoSize = ( (bool)( resources.GetObject( "staticLabelNormOp.AutoSize" ) ) );
			this.staticLabelNormOp.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "staticLabelNormOp.Dock" ) ) );
			this.staticLabelNormOp.Enabled = ( (bool)( resources.GetObject( "staticLabelNormOp.Enabled" ) ) );
			this.staticLabelNormOp.Font = ( (System.Drawing.Font)( resources.GetObject( "staticLabelNormOp.Font" ) ) );
			this.staticLabelNormOp.Image = ( (System.Drawing.Image)( resources.GetObject( "staticLabelNormOp.Image" ) ) );
			this.staticLabelNormOp.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelNormOp.ImageAlign" ) ) );
			this.staticLabelNormOp.ImageIndex = ( (int)( resources.GetObject( "staticLabelNormOp.ImageIndex" ) ) );
			this.staticLabelNormOp.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "staticLabelNormOp.ImeMode" ) ) );
			this.staticLabelNormOp.Location = ( (System.Drawing.Point)( resources.GetObject( "staticLabelNormOp.Location" ) ) );
			this.staticLabelNormOp.Name = "staticLabelNormOp";
			this.staticLabelNormOp.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "staticLabelNormOp.RightToLeft" ) ) );
			this.staticLabelNormOp.Size = ( (System.Drawing.Size)( resources.GetObject( "staticLabelNormOp.Size" ) ) );
			this.staticLabelNormOp.TabIndex = ( (int)( resources.GetObject( "staticLabelNormOp.TabIndex" ) ) );
			this.staticLabelNormOp.Text = resources.GetString( "staticLabelNormOp.Text" );
			this.staticLabelNormOp.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelNormOp.TextAlign" ) ) );
			this.staticLabelNormOp.Visible = ( (bool)( resources.GetObject( "staticLabelNormOp.Visible" ) ) );
			// 
			// staticGroupBoxThreshold
			// 
			this.staticGroupBoxThreshold.AccessibleDescription = resources.GetString( "staticGroupBoxThreshold.AccessibleDescription" );
			this.staticGroupBoxThreshold.AccessibleName = resources.GetString( "staticGroupBoxThreshold.AccessibleName" );
			this.staticGroupBoxThreshold.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "staticGroupBoxThreshold.Anchor" ) ) );
			this.staticGroupBoxThreshold.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "staticGroupBoxThreshold.BackgroundImage" ) ) );
			this.staticGroupBoxThreshold.Controls.Add( this.staticLabelReconnectUnits );
			this.staticGroupBoxThreshold.Controls.Add( this.mTextBoxReconnectTimeLimit );
			this.staticGroupBoxThreshold.Controls.Add( this.staticLabelRecconnectLimit );
			this.staticGroupBoxThreshold.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "staticGroupBoxThreshold.Dock" ) ) );
			this.staticGroupBoxThreshold.Enabled = ( (bool)( resources.GetObject( "staticGroupBoxThreshold.Enabled" ) ) );
			this.staticGroupBoxThreshold.Font = ( (System.Drawing.Font)( resources.GetObject( "staticGroupBoxThreshold.Font" ) ) );
			this.staticGroupBoxThreshold.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "staticGroupBoxThreshold.ImeMode" ) ) );
			this.staticGroupBoxThreshold.Location = ( (System.Drawing.Point)( resources.GetObject( "staticGroupBoxThreshold.Location" ) ) );
			this.staticGroupBoxThreshold.Name = "staticGroupBoxThreshold";
			this.staticGroupBoxThreshold.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "staticGroupBoxThreshold.RightToLeft" ) ) );
			this.staticGroupBoxThreshold.Size = ( (System.Drawing.Size)( resources.GetObject( "staticGroupBoxThreshold.Size" ) ) );
			this.staticGroupBoxThreshold.TabIndex = ( (int)( resources.GetObject( "staticGroupBoxThreshold.TabIndex" ) ) );
			this.staticGroupBoxThreshold.TabStop = false;
			this.staticGroupBoxThreshold.Text = resources.GetString( "staticGroupBoxThreshold.Text" );
			this.staticGroupBoxThreshold.Visible = ( (bool)( resources.GetObject( "staticGroupBoxThreshold.Visible" ) ) );
			// 
			// staticLabelReconnectUnits
			// 
			this.staticLabelReconnectUnits.AccessibleDescription = resources.GetString( "staticLabelReconnectUnits.AccessibleDescription" );
			this.staticLabelReconnectUnits.AccessibleName = resources.GetString( "staticLabelReconnectUnits.AccessibleName" );
			this.staticLabelReconnectUnits.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "staticLabelReconnectUnits.Anchor" ) ) );
			this.staticLabelReconnectUnits.AutoSize = ( (bool)( resources.GetObject( "staticLabelReconnectUnits.AutoSize" ) ) );
			this.staticLabelReconnectUnits.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "staticLabelReconnectUnits.Dock" ) ) );
			this.staticLabelReconnectUnits.Enabled = ( (bool)( resources.GetObject( "staticLabelReconnectUnits.Enabled" ) ) );
			this.staticLabelReconnectUnits.Font = ( (System.Drawing.Font)( resources.GetObject( "staticLabelReconnectUnits.Font" ) ) );
			this.staticLabelReconnectUnits.Image = ( (System.Drawing.Image)( resources.GetObject( "staticLabelReconnectUnits.Image" ) ) );
			this.staticLabelReconnectUnits.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelReconnectUnits.ImageAlign" ) ) );
			this.staticLabelReconnectUnits.ImageIndex = ( (int)( resources.GetObject( "staticLabelReconnectUnits.ImageIndex" ) ) );
			this.staticLabelReconnectUnits.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "staticLabelReconnectUnits.ImeMode" ) ) );
			this.staticLabelReconnectUnits.Location = ( (System.Drawing.Point)( resources.GetObject( "staticLabelReconnectUnits.Location" ) ) );
			this.staticLabelReconnectUnits.Name = "staticLabelReconnectUnits";
			this.staticLabelReconnectUnits.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "staticLabelReconnectUnits.RightToLeft" ) ) );
			this.staticLabelReconnectUnits.Size = ( (System.Drawing.Size)( resources.GetObject( "staticLabelReconnectUnits.Size" ) ) );
			this.staticLabelReconnectUnits.TabIndex = ( (int)( resources.GetObject( "staticLabelReconnectUnits.TabIndex" ) ) );
			this.staticLabelReconnectUnits.Text = resources.GetString( "staticLabelReconnectUnits.Text" );
			this.staticLabelReconnectUnits.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelReconnectUnits.TextAlign" ) ) );
			this.staticLabelReconnectUnits.Visible = ( (bool)( resources.GetObject( "staticLabelReconnectUnits.Visible" ) ) );
			// 
			// mTextBoxReconnectTimeLimit
			// 
			this.mTextBoxReconnectTimeLimit.AccessibleDescription = resources.GetString( "mTextBoxReconnectTimeLimit.AccessibleDescription" );
			this.mTextBoxReconnectTimeLimit.AccessibleName = resources.GetString( "mTextBoxReconnectTimeLimit.AccessibleName" );
			this.mTextBoxReconnectTimeLimit.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "mTextBoxReconnectTimeLimit.Anchor" ) ) );
			this.mTextBoxReconnectTimeLimit.AutoSize = ( (bool)( resources.GetObject( "mTextBoxReconnectTimeLimit.AutoSize" ) ) );
			this.mTextBoxReconnectTimeLimit.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "mTextBoxReconnectTimeLimit.BackgroundImage" ) ) );
			this.mTextBoxReconnectTimeLimit.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "mTextBoxReconnectTimeLimit.Dock" ) ) );
			this.mTextBoxReconnectTimeLimit.Enabled = ( (bool)( resources.GetObject( "mTextBoxReconnectTimeLimit.Enabled" ) ) );
			this.mTextBoxReconnectTimeLimit.Font = ( (System.Drawing.Font)( resources.GetObject( "mTextBoxReconnectTimeLimit.Font" ) ) );
			this.mTextBoxReconnectTimeLimit.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "mTextBoxReconnectTimeLimit.ImeMode" ) ) );
			this.mTextBoxReconnectTimeLimit.Location = ( (System.Drawing.Point)( resources.GetObject( "mTextBoxReconnectTimeLimit.Location" ) ) );
			this.mTextBoxReconnectTimeLimit.MaxLength = ( (int)( resources.GetObject( "mTextBoxReconnectTimeLimit.MaxLength" ) ) );
			this.mTextBoxReconnectTimeLimit.Multiline = ( (bool)( resources.GetObject( "mTextBoxReconnectTimeLimit.Multiline" ) ) );
			this.mTextBoxReconnectTimeLimit.Name = "mTextBoxReconnectTimeLimit";
			this.mTextBoxReconnectTimeLimit.PasswordChar = ( (char)( resources.GetObject( "mTextBoxReconnectTimeLimit.PasswordChar" ) ) );
			this.mTextBoxReconnectTimeLimit.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "mTextBoxReconnectTimeLimit.RightToLeft" ) ) );
			this.mTextBoxReconnectTimeLimit.ScrollBars = ( (System.Windows.Forms.ScrollBars)( resources.GetObject( "mTextBoxReconnectTimeLimit.ScrollBars" ) ) );
			this.mTextBoxReconnectTimeLimit.Size = ( (System.Drawing.Size)( resources.GetObject( "mTextBoxReconnectTimeLimit.Size" ) ) );
			this.mTextBoxReconnectTimeLimit.TabIndex = ( (int)( resources.GetObject( "mTextBoxReconnectTimeLimit.TabIndex" ) ) );
			this.mTextBoxReconnectTimeLimit.Text = resources.GetString( "mTextBoxReconnectTimeLimit.Text" );
			this.mTextBoxReconnectTimeLimit.TextAlign = ( (System.Windows.Forms.HorizontalAlignment)( resources.GetObject( "mTextBoxReconnectTimeLimit.TextAlign" ) ) );
			this.mTextBoxReconnectTimeLimit.Visible = ( (bool)( resources.GetObject( "mTextBoxReconnectTimeLimit.Visible" ) ) );
			this.mTextBoxReconnectTimeLimit.WordWrap = ( (bool)( resources.GetObject( "mTextBoxReconnectTimeLimit.WordWrap" ) ) );
			// 
			// staticLabelRecconnectLimit
			// 
			this.staticLabelRecconnectLimit.AccessibleDescription = resources.GetString( "staticLabelRecconnectLimit.AccessibleDescription" );
			this.staticLabelRecconnectLimit.AccessibleName = resources.GetString( "staticLabelRecconnectLimit.AccessibleName" );
			this.staticLabelRecconnectLimit.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "staticLabelRecconnectLimit.Anchor" ) ) );
			this.staticLabelRecconnectLimit.AutoSize = ( (bool)( resources.GetObject( "staticLabelRecconnectLimit.AutoSize" ) ) );
			this.staticLabelRecconnectLimit.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "staticLabelRecconnectLimit.Dock" ) ) );
			this.staticLabelRecconnectLimit.Enabled = ( (bool)( resources.GetObject( "staticLabelRecconnectLimit.Enabled" ) ) );
			this.staticLabelRecconnectLimit.Font = ( (System.Drawing.Font)( resources.GetObject( "staticLabelRecconnectLimit.Font" ) ) );
			this.staticLabelRecconnectLimit.Image = ( (System.Drawing.Image)( resources.GetObject( "staticLabelRecconnectLimit.Image" ) ) );
			this.staticLabelRecconnectLimit.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelRecconnectLimit.ImageAlign" ) ) );
			this.staticLabelRecconnectLimit.ImageIndex = ( (int)( resources.GetObject( "staticLabelRecconnectLimit.ImageIndex" ) ) );
			this.staticLabelRecconnectLimit.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "staticLabelRecconnectLimit.ImeMode" ) ) );
			this.staticLabelRecconnectLimit.Location = ( (System.Drawing.Point)( resources.GetObject( "staticLabelRecconnectLimit.Location" ) ) );
			this.staticLabelRecconnectLimit.Name = "staticLabelRecconnectLimit";
			this.staticLabelRecconnectLimit.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "staticLabelRecconnectLimit.RightToLeft" ) ) );
			this.staticLabelRecconnectLimit.Size = ( (System.Drawing.Size)( resources.GetObject( "staticLabelRecconnectLimit.Size" ) ) );
			this.staticLabelRecconnectLimit.TabIndex = ( (int)( resources.GetObject( "staticLabelRecconnectLimit.TabIndex" ) ) );
			this.staticLabelRecconnectLimit.Text = resources.GetString( "staticLabelRecconnectLimit.Text" );
			this.staticLabelRecconnectLimit.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLabelRecconnectLimit.TextAlign" ) ) );
			this.staticLabelRecconnectLimit.Visible = ( (bool)( resources.GetObject( "staticLabelRecconnectLimit.Visible" ) ) );
			// 
			// VCConnectionOptionsPage
			// 
			this.AccessibleDescription = resources.GetString( "$this.AccessibleDescription" );
			this.AccessibleName = resources.GetString( "$this.AccessibleName" );
			this.AutoScroll = ( (bool)( resources.GetObject( "$this.AutoScroll" ) ) );
			this.AutoScrollMargin = ( (System.Drawing.Size)( resources.GetObject( "$this.AutoScrollMargin" ) ) );
			this.AutoScrollMinSize = ( (System.Drawing.Size)( resources.GetObject( "$this.AutoScrollMinSize" ) ) );
			this.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "$this.BackgroundImage" ) ) );
			this.Controls.Add( this.staticGroupBoxThreshold );
			this.Controls.Add( this.staticGroupBoxTimeout );
			this.Enabled = ( (bool)( resources.GetObject( "$this.Enabled" ) ) );
			this.Font = ( (System.Drawing.Font)( resources.GetObject( "$this.Font" ) ) );
			this.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "$this.ImeMode" ) ) );
			this.Location = ( (System.Drawing.Point)( resources.GetObject( "$this.Location" ) ) );
			this.Name = "VCConnectionOptionsPage";
			this.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "$this.RightToLeft" ) ) );
			this.Size = ( (System.Drawing.Size)( resources.GetObject( "$this.Size" ) ) );
			this.staticGroupBoxTimeout.ResumeLayout( false );
			this.staticGroupBoxThreshold.ResumeLayout( false );
			this.ResumeLayout( false );

		}
		#endregion

		/// <summary>
		/// The designer creates these controls and sets their layout and text from resources.
		/// </summary>
		private System.Windows.Forms.GroupBox staticGroupBoxTimeout;
		private System.Windows.Forms.GroupBox staticGroupBoxThreshold;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label staticLabelMinutes;
		private System.Windows.Forms.TextBox mTextBoxReconnectTimeLimit;
		private System.Windows.Forms.Label staticLabelReconnectUnits;
		private System.Windows.Forms.TextBox mTextBoxLongOp;
		private System.Windows.Forms.TextBox mTextBoxNormOp;
		private System.Windows.Forms.Label staticLabelLongOp;
		private System.Windows.Forms.Label staticLabelNormOp;
		private System.Windows.Forms.Label staticLabelRecconnectLimit;
	}
}
