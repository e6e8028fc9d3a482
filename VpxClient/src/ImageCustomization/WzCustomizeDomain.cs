/*
 * Lets the user choose whether a customized Windows guest joins a workgroup or a domain, reading
 * from and writing back to the Sysprep identity in the wizard's spec data. OnActivate fills the
 * boxes from the spec. ValidateData checks the input, encrypts a newly typed domain admin password
 * with a key from the customization spec manager, and then writes the fields back. AddSummaryItems
 * reports the choice. The password box's TextChanged handler and these methods share the
 * m_pwChanged flag, which decides whether the box holds plain text that still needs encrypting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VpxClient.Common.Localization;

using Sysprep     = Vmomi.Vm.Customization.Sysprep;
using Password    = Vmomi.Vm.Customization.Password;

namespace VpxClient.ImageCustomization
{
	/// <summary>
	/// The page expects its wizard to be a WzCustomize whose spec identity is a Sysprep, because
	/// OnActivate and ValidateData both cast to these types.
	/// </summary>
	public class WzCustomizeDomain : TocWzPage
	{
		private System.Windows.Forms.RadioButton mRadioDomain;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton mRadioWorkgroup;
		private System.Windows.Forms.Label headerlabel;
		private System.Windows.Forms.TextBox mTxtWorkgroup;
		private System.Windows.Forms.TextBox mTxtDomain;
		private System.Windows.Forms.TextBox mTxtUsername;
		private System.Windows.Forms.TextBox mTxtPassword;
		private System.Windows.Forms.TextBox mTxtConfirmPassword;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// True while the password box holds text typed by the user that has not been encrypted
		/// yet. Any change to the password box's text sets it, including changes made by this code.
		/// </summary>
		private bool m_pwChanged = false;
		
		/// <summary>
		/// InitializeComponent must run first, because the title resources and the radio handler
		/// below use controls it creates.
		/// </summary>
		public WzCustomizeDomain(TocWizard.TocWizard wizard) : base(wizard)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			mTitle   = Resource.GetString("ImageCustomization.WzCustomizeDomain.Title");
			mSubtitle = Resource.GetString("ImageCustomization.WzCustomizeDomain.SubTitle");
			mTocEntry = mTitle;
			// The two radio buttons share one parent, so either choice changes this button's
			// state. One handler covers both.
			mRadioWorkgroup.CheckedChanged += new System.EventHandler(this.mRadioWorkgroup_CheckedChanged);
			mPageContextID = 1119;
		}

		/// <summary>
		/// Reloads the boxes from the spec on each call. If the spec names neither a domain nor a
		/// workgroup, only the radio button changes, and the boxes keep whatever text they held
		/// before.
		/// </summary>
		public override void OnActivate()
		{
			WzCustomize wzc = (WzCustomize) mWizard ;

			// The cast sits outside the try block, so an identity of another type throws to the
			// caller and does not show the read error.
			Sysprep idData  = (Sysprep)wzc.SpecData.Identity ;
			bool plainText = false;
			
			try
			{
				String domain = idData.Identification.JoinDomain ;
				String workgroup = idData.Identification.JoinWorkgroup ;

				// Workgroup is the default when the spec names no domain.
				mRadioWorkgroup.Checked = true;
				if (domain != null && domain.Length != 0)
				{
					String userName = idData.Identification.DomainAdmin ;
					// A domain with no password object throws here. The catch then shows the read
					// error, and the values already set on the page stay.
					String password = idData.Identification.DomainAdminPassword.Value ;

					mRadioDomain.Checked = true;
					mTxtDomain.Text = domain;
					mTxtUsername.Text = (userName == null) ? "" : userName;
					if(password != null)
					{
						mTxtPassword.Text = password;
						mTxtConfirmPassword.Text = password;
					}
					else
					{
						mTxtPassword.Text = "";
						mTxtConfirmPassword.Text = "";
					}
					// Read last, so if anything above throws, plainText stays false and the loaded
					// text is treated as already encrypted.
					plainText = idData.Identification.DomainAdminPassword.PlainText;
				}
				else if(workgroup != null && workgroup.Length > 0)
				{
					mTxtWorkgroup.Text = workgroup;
				}
			}
			catch (Exception exc)
			{
				Helper.ConsumeException(exc);
				Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle);
			}
			finally
			{
				// Loading the stored password above fires TextChanged, which sets the flag.
				// Setting it from the stored plain text flag here keeps an already encrypted value
				// from being encrypted a second time, while a plain text value is still encrypted.
				m_pwChanged = plainText;
				ToggleControls();
			}
			mWizard.FocusNext();
		} 

		/// <summary>
		/// Checks run in order, and the first failure shows its error and returns Invalid before
		/// the spec is touched. For example, if the user types "abc" in both password boxes, the
		/// flag is true, so the boxes get the ciphertext and the flag is cleared. The spec then
		/// stores that ciphertext with PlainText false, and a later pass with no edits skips
		/// encryption.
		/// </summary>
		public override TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			if(mRadioWorkgroup.Checked)
			{
				// Input made only of spaces counts as blank.
				if(mTxtWorkgroup.Text.Trim() == "")
				{
					Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomizeDomain.BlankWorkgroupError"),mTitle);
					return TocWizard.TocWizard.PageValidationResult.Invalid;
				}
			}
			else
			{
				if(mTxtDomain.Text.Trim() == "")
				{
					Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomizeDomain.BlankDomainError"),mTitle);	
					return TocWizard.TocWizard.PageValidationResult.Invalid;
				}
				if(mTxtUsername.Text.Trim() == "")
				{
					Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomizeDomain.BlankUserNameError"),mTitle);
					return TocWizard.TocWizard.PageValidationResult.Invalid;
				}
				// Compared as typed, without trimming. Two empty boxes pass.
				if(mTxtPassword.Text != mTxtConfirmPassword.Text)
				{
					Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.PasswordsDontMatch"),mTitle);
					return TocWizard.TocWizard.PageValidationResult.Invalid;
				}
				SbyteArray encodedKey = null;
				if(m_pwChanged)
				{
					try
					{
						Vmomi.ServiceInstanceContent SIC = Globals.Vmomi.ServiceContent;
						Vmomi.CustomizationSpecManager csm = SIC.CustomizationSpecManager;
						// If fetching the key or encrypting throws, control goes to the catch
						// below and no spec field is written.
						encodedKey = csm.GetEncryptionKey();

						// The key arrives as signed bytes. The unchecked cast keeps the bit
						// pattern, so -1 becomes 255.
						byte[] encoded = new byte[encodedKey.Count] ;
						// Copies every element, so the byte key has the same length as the signed
						// key.
						for (int i=0; i<encodedKey.Count; ++i)
						{
							encoded[i] = (byte) encodedKey[i] ;
						}
						// Setting the box to the encrypted text fires TextChanged again. The flag
						// is therefore cleared after both assignments. The confirm box gets the
						// same text so a later pass still sees the two boxes match.
						mTxtPassword.Text = CryptoSupport.Encrypter.Encrypt(encoded, mTxtPassword.Text);
						mTxtConfirmPassword.Text = mTxtPassword.Text;
						// Without this reset, going back and validating again would encrypt the
						// encrypted text.
						m_pwChanged = false;
					}
					catch(Exception exc)
					{
						// Clearing the boxes makes the user type the password again. The change
						// also sets the flag, so the next attempt encrypts again.
						mTxtPassword.Text = "";
						mTxtConfirmPassword.Text = "";
						Log.Trace(exc.Message);
						Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.EncryptionError"), mTitle);
						return TocWizard.TocWizard.PageValidationResult.Invalid;
					}
				}
			}
			// Reached only when the checks passed. For a domain, the password box by then holds
			// text encrypted here or the stored value loaded unchanged.
			WzCustomize wzc = (WzCustomize) mWizard ;

			Sysprep idData  = (Sysprep)wzc.SpecData.Identity;
			// Workgroup and domain exclude each other, so the fields of the other choice are
			// cleared.
			if(mRadioWorkgroup.Checked)
			{
				// Stored as the box holds it. The blank check above trims only for the test, so
				// surrounding spaces are removed only if the Leave handler has run.
				idData.Identification.JoinWorkgroup = mTxtWorkgroup.Text;
				idData.Identification.JoinDomain = null;
				idData.Identification.DomainAdmin = null;
				idData.Identification.DomainAdminPassword = null;

			}
			else
			{
				idData.Identification.JoinWorkgroup = null;
				idData.Identification.JoinDomain = mTxtDomain.Text;
				idData.Identification.DomainAdmin = mTxtUsername.Text;
				// A new Password object replaces any earlier one on each successful pass.
				idData.Identification.DomainAdminPassword = new Password();
				idData.Identification.DomainAdminPassword.Value = mTxtPassword.Text;
				// The value is either text encrypted on this page or the stored value loaded
				// unchanged, never the plain text typed by the user.
				idData.Identification.DomainAdminPassword.PlainText = false;
			}

			return TocWizard.TocWizard.PageValidationResult.OK;
		}
		
		/// <summary>
		/// Only the text boxes follow the choice. The radio buttons and labels keep their state, so
		/// the user can always switch back.
		/// </summary>
		private void ToggleControls()
		{
			bool isWorkgroup = mRadioWorkgroup.Checked;
						
			mTxtWorkgroup.Enabled = isWorkgroup;
			mTxtDomain.Enabled = !isWorkgroup;
			mTxtUsername.Enabled = !isWorkgroup;
			mTxtPassword.Enabled = !isWorkgroup;
			mTxtConfirmPassword.Enabled = !isWorkgroup;
		}

		/// <summary>
		/// Reads the current box text, not the spec, and adds one row for a workgroup or two rows
		/// for a domain: the domain and the user name.
		/// </summary>
		public override void AddSummaryItems(System.Windows.Forms.ListView list)
		{
			System.Windows.Forms.ListViewItem item;
			if (mRadioWorkgroup.Checked)
			{
				// The password is never shown in the summary.
				item = new System.Windows.Forms.ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeDomain.Summary1"));
				item.SubItems.Add(mTxtWorkgroup.Text);
				list.Items.Add(item);
			}
			else
			{
				item = new System.Windows.Forms.ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeDomain.Summary2"));
				item.SubItems.Add(mTxtDomain.Text);
				list.Items.Add(item);

				item = new System.Windows.Forms.ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeDomain.Summary3"));
				item.SubItems.Add(mTxtUsername.Text);
				list.Items.Add(item);


			}
		}
				/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeDomain));
			this.mRadioDomain = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.mRadioWorkgroup = new System.Windows.Forms.RadioButton();
			this.headerlabel = new System.Windows.Forms.Label();
			this.mTxtWorkgroup = new System.Windows.Forms.TextBox();
			this.mTxtDomain = new System.Windows.Forms.TextBox();
			this.mTxtUsername = new System.Windows.Forms.TextBox();
			this.mTxtPassword = new System.Windows.Forms.TextBox();
			this.mTxtConfirmPassword = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mRadioDomain
			// 
			this.mRadioDomain.AccessibleDescription = resources.GetString("mRadioDomain.AccessibleDescription");
			this.mRadioDomain.AccessibleName = resources.GetString("mRadioDomain.AccessibleName");
			this.mRadioDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioDomain.Anchor")));
			this.mRadioDomain.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioDomain.Appearance")));
			this.mRadioDomain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioDomain.BackgroundImage")));
			this.mRadioDomain.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioDomain.CheckAlign")));
			this.mRadioDomain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioDomain.Dock")));
			this.mRadioDomain.Enabled = ((bool)(resources.GetObject("mRadioDomain.Enabled")));
			this.mRadioDomain.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioDomain.FlatStyle")));
			this.mRadioDomain.Font = ((System.Drawing.Font)(resources.GetObject("mRadioDomain.Font")));
			this.mRadioDomain.Image = ((System.Drawing.Image)(resources.GetObject("mRadioDomain.Image")));
			this.mRadioDomain.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioDomain.ImageAlign")));
			this.mRadioDomain.ImageIndex = ((int)(resources.GetObject("mRadioDomain.ImageIndex")));
			this.mRadioDomain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioDomain.ImeMode")));
			this.mRadioDomain.Location = ((System.Drawing.Point)(resources.GetObject("mRadioDomain.Location")));
			this.mRadioDomain.Name = "mRadioDomain";
			this.mRadioDomain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioDomain.RightToLeft")));
			this.mRadioDomain.Size = ((System.Drawing.Size)(resources.GetObject("mRadioDomain.Size")));
			this.mRadioDomain.TabIndex = ((int)(resources.GetObject("mRadioDomain.TabIndex")));
			this.mRadioDomain.Text = resources.GetString("mRadioDomain.Text");
			this.mRadioDomain.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioDomain.TextAlign")));
			this.mRadioDomain.Visible = ((bool)(resources.GetObject("mRadioDomain.Visible")));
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
			// mRadioWorkgroup
			// 
			this.mRadioWorkgroup.AccessibleDescription = resources.GetString("mRadioWorkgroup.AccessibleDescription");
			this.mRadioWorkgroup.AccessibleName = resources.GetString("mRadioWorkgroup.AccessibleName");
			this.mRadioWorkgroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioWorkgroup.Anchor")));
			this.mRadioWorkgroup.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioWorkgroup.Appearance")));
			this.mRadioWorkgroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioWorkgroup.BackgroundImage")));
			this.mRadioWorkgroup.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioWorkgroup.CheckAlign")));
			this.mRadioWorkgroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioWorkgroup.Dock")));
			this.mRadioWorkgroup.Enabled = ((bool)(resources.GetObject("mRadioWorkgroup.Enabled")));
			this.mRadioWorkgroup.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioWorkgroup.FlatStyle")));
			this.mRadioWorkgroup.Font = ((System.Drawing.Font)(resources.GetObject("mRadioWorkgroup.Font")));
			this.mRadioWorkgroup.Image = ((System.Drawing.Image)(resources.GetObject("mRadioWorkgroup.Image")));
			this.mRadioWorkgroup.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioWorkgroup.ImageAlign")));
			this.mRadioWorkgroup.ImageIndex = ((int)(resources.GetObject("mRadioWorkgroup.ImageIndex")));
			this.mRadioWorkgroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioWorkgroup.ImeMode")));
			this.mRadioWorkgroup.Location = ((System.Drawing.Point)(resources.GetObject("mRadioWorkgroup.Location")));
			this.mRadioWorkgroup.Name = "mRadioWorkgroup";
			this.mRadioWorkgroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioWorkgroup.RightToLeft")));
			this.mRadioWorkgroup.Size = ((System.Drawing.Size)(resources.GetObject("mRadioWorkgroup.Size")));
			this.mRadioWorkgroup.TabIndex = ((int)(resources.GetObject("mRadioWorkgroup.TabIndex")));
			this.mRadioWorkgroup.Text = resources.GetString("mRadioWorkgroup.Text");
			this.mRadioWorkgroup.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioWorkgroup.TextAlign")));
			this.mRadioWorkgroup.Visible = ((bool)(resources.GetObject("mRadioWorkgroup.Visible")));
			// 
			// headerlabel
			// 
			this.headerlabel.AccessibleDescription = resources.GetString("headerlabel.AccessibleDescription");
			this.headerlabel.AccessibleName = resources.GetString("headerlabel.AccessibleName");
			this.headerlabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerlabel.Anchor")));
			this.headerlabel.AutoSize = ((bool)(resources.GetObject("headerlabel.AutoSize")));
			this.headerlabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerlabel.Dock")));
			this.headerlabel.Enabled = ((bool)(resources.GetObject("headerlabel.Enabled")));
			this.headerlabel.Font = ((System.Drawing.Font)(resources.GetObject("headerlabel.Font")));
			this.headerlabel.Image = ((System.Drawing.Image)(resources.GetObject("headerlabel.Image")));
			this.headerlabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("headerlabel.ImageAlign")));
			this.headerlabel.ImageIndex = ((int)(resources.GetObject("headerlabel.ImageIndex")));
			this.headerlabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerlabel.ImeMode")));
			this.headerlabel.Location = ((System.Drawing.Point)(resources.GetObject("headerlabel.Location")));
			this.headerlabel.Name = "headerlabel";
			this.headerlabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerlabel.RightToLeft")));
			this.headerlabel.Size = ((System.Drawing.Size)(resources.GetObject("headerlabel.Size")));
			this.headerlabel.TabIndex = ((int)(resources.GetObject("headerlabel.TabIndex")));
			this.headerlabel.Text = resources.GetString("headerlabel.Text");
			this.headerlabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("headerlabel.TextAlign")));
			this.headerlabel.Visible = ((bool)(resources.GetObject("headerlabel.Visible")));
			// 
			// mTxtWorkgroup
			// 
			this.mTxtWorkgroup.AccessibleDescription = resources.GetString("mTxtWorkgroup.AccessibleDescription");
			this.mTxtWorkgroup.AccessibleName = resources.GetString("mTxtWorkgroup.AccessibleName");
			this.mTxtWorkgroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtWorkgroup.Anchor")));
			this.mTxtWorkgroup.AutoSize = ((bool)(resources.GetObject("mTxtWorkgroup.AutoSize")));
			this.mTxtWorkgroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtWorkgroup.BackgroundImage")));
			this.mTxtWorkgroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtWorkgroup.Dock")));
			this.mTxtWorkgroup.Enabled = ((bool)(resources.GetObject("mTxtWorkgroup.Enabled")));
			this.mTxtWorkgroup.Font = ((System.Drawing.Font)(resources.GetObject("mTxtWorkgroup.Font")));
			this.mTxtWorkgroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtWorkgroup.ImeMode")));
			this.mTxtWorkgroup.Location = ((System.Drawing.Point)(resources.GetObject("mTxtWorkgroup.Location")));
			this.mTxtWorkgroup.MaxLength = ((int)(resources.GetObject("mTxtWorkgroup.MaxLength")));
			this.mTxtWorkgroup.Multiline = ((bool)(resources.GetObject("mTxtWorkgroup.Multiline")));
			this.mTxtWorkgroup.Name = "mTxtWorkgroup";
			this.mTxtWorkgroup.PasswordChar = ((char)(resources.GetObject("mTxtWorkgroup.PasswordChar")));
			this.mTxtWorkgroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtWorkgroup.RightToLeft")));
			this.mTxtWorkgroup.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtWorkgroup.ScrollBars")));
			this.mTxtWorkgroup.Size = ((System.Drawing.Size)(resources.GetObject("mTxtWorkgroup.Size")));
			this.mTxtWorkgroup.TabIndex = ((int)(resources.GetObject("mTxtWorkgroup.TabIndex")));
			this.mTxtWorkgroup.Text = resources.GetString("mTxtWorkgroup.Text");
			this.mTxtWorkgroup.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtWorkgroup.TextAlign")));
			this.mTxtWorkgroup.Visible = ((bool)(resources.GetObject("mTxtWorkgroup.Visible")));
			this.mTxtWorkgroup.WordWrap = ((bool)(resources.GetObject("mTxtWorkgroup.WordWrap")));
			this.mTxtWorkgroup.Leave += new System.EventHandler(this.mTxtWorkgroup_Leave);
			// 
			// mTxtDomain
			// 
			this.mTxtDomain.AccessibleDescription = resources.GetString("mTxtDomain.AccessibleDescription");
			this.mTxtDomain.AccessibleName = resources.GetString("mTxtDomain.AccessibleName");
			this.mTxtDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtDomain.Anchor")));
			this.mTxtDomain.AutoSize = ((bool)(resources.GetObject("mTxtDomain.AutoSize")));
			this.mTxtDomain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtDomain.BackgroundImage")));
			this.mTxtDomain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtDomain.Dock")));
			this.mTxtDomain.Enabled = ((bool)(resources.GetObject("mTxtDomain.Enabled")));
			this.mTxtDomain.Font = ((System.Drawing.Font)(resources.GetObject("mTxtDomain.Font")));
			this.mTxtDomain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtDomain.ImeMode")));
			this.mTxtDomain.Location = ((System.Drawing.Point)(resources.GetObject("mTxtDomain.Location")));
			this.mTxtDomain.MaxLength = ((int)(resources.GetObject("mTxtDomain.MaxLength")));
			this.mTxtDomain.Multiline = ((bool)(resources.GetObject("mTxtDomain.Multiline")));
			this.mTxtDomain.Name = "mTxtDomain";
			this.mTxtDomain.PasswordChar = ((char)(resources.GetObject("mTxtDomain.PasswordChar")));
			this.mTxtDomain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtDomain.RightToLeft")));
			this.mTxtDomain.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtDomain.ScrollBars")));
			this.mTxtDomain.Size = ((System.Drawing.Size)(resources.GetObject("mTxtDomain.Size")));
			this.mTxtDomain.TabIndex = ((int)(resources.GetObject("mTxtDomain.TabIndex")));
			this.mTxtDomain.Text = resources.GetString("mTxtDomain.Text");
			this.mTxtDomain.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtDomain.TextAlign")));
			this.mTxtDomain.Visible = ((bool)(resources.GetObject("mTxtDomain.Visible")));
			this.mTxtDomain.WordWrap = ((bool)(resources.GetObject("mTxtDomain.WordWrap")));
			this.mTxtDomain.Leave += new System.EventHandler(this.mTxtDomain_Leave);
			// 
			// mTxtUsername
			// 
			this.mTxtUsername.AccessibleDescription = resources.GetString("mTxtUsername.AccessibleDescription");
			this.mTxtUsername.AccessibleName = resources.GetString("mTxtUsername.AccessibleName");
			this.mTxtUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtUsername.Anchor")));
			this.mTxtUsername.AutoSize = ((bool)(resources.GetObject("mTxtUsername.AutoSize")));
			this.mTxtUsername.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtUsername.BackgroundImage")));
			this.mTxtUsername.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtUsername.Dock")));
			this.mTxtUsername.Enabled = ((bool)(resources.GetObject("mTxtUsername.Enabled")));
			this.mTxtUsername.Font = ((System.Drawing.Font)(resources.GetObject("mTxtUsername.Font")));
			this.mTxtUsername.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtUsername.ImeMode")));
			this.mTxtUsername.Location = ((System.Drawing.Point)(resources.GetObject("mTxtUsername.Location")));
			this.mTxtUsername.MaxLength = ((int)(resources.GetObject("mTxtUsername.MaxLength")));
			this.mTxtUsername.Multiline = ((bool)(resources.GetObject("mTxtUsername.Multiline")));
			this.mTxtUsername.Name = "mTxtUsername";
			this.mTxtUsername.PasswordChar = ((char)(resources.GetObject("mTxtUsername.PasswordChar")));
			this.mTxtUsername.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtUsername.RightToLeft")));
			this.mTxtUsername.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtUsername.ScrollBars")));
			this.mTxtUsername.Size = ((System.Drawing.Size)(resources.GetObject("mTxtUsername.Size")));
			this.mTxtUsername.TabIndex = ((int)(resources.GetObject("mTxtUsername.TabIndex")));
			this.mTxtUsername.Text = resources.GetString("mTxtUsername.Text");
			this.mTxtUsername.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtUsername.TextAlign")));
			this.mTxtUsername.Visible = ((bool)(resources.GetObject("mTxtUsername.Visible")));
			this.mTxtUsername.WordWrap = ((bool)(resources.GetObject("mTxtUsername.WordWrap")));
			this.mTxtUsername.Leave += new System.EventHandler(this.mTxtUsername_Leave);
			// 
			// mTxtPassword
			// 
			this.mTxtPassword.AccessibleDescription = resources.GetString("mTxtPassword.AccessibleDescription");
			this.mTxtPassword.AccessibleName = resources.GetString("mTxtPassword.AccessibleName");
			this.mTxtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtPassword.Anchor")));
			this.mTxtPassword.AutoSize = ((bool)(resources.GetObject("mTxtPassword.AutoSize")));
			this.mTxtPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtPassword.BackgroundImage")));
			this.mTxtPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtPassword.Dock")));
			this.mTxtPassword.Enabled = ((bool)(resources.GetObject("mTxtPassword.Enabled")));
			this.mTxtPassword.Font = ((System.Drawing.Font)(resources.GetObject("mTxtPassword.Font")));
			this.mTxtPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtPassword.ImeMode")));
			this.mTxtPassword.Location = ((System.Drawing.Point)(resources.GetObject("mTxtPassword.Location")));
			this.mTxtPassword.MaxLength = ((int)(resources.GetObject("mTxtPassword.MaxLength")));
			this.mTxtPassword.Multiline = ((bool)(resources.GetObject("mTxtPassword.Multiline")));
			this.mTxtPassword.Name = "mTxtPassword";
			this.mTxtPassword.PasswordChar = ((char)(resources.GetObject("mTxtPassword.PasswordChar")));
			this.mTxtPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtPassword.RightToLeft")));
			this.mTxtPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtPassword.ScrollBars")));
			this.mTxtPassword.Size = ((System.Drawing.Size)(resources.GetObject("mTxtPassword.Size")));
			this.mTxtPassword.TabIndex = ((int)(resources.GetObject("mTxtPassword.TabIndex")));
			this.mTxtPassword.Text = resources.GetString("mTxtPassword.Text");
			this.mTxtPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtPassword.TextAlign")));
			this.mTxtPassword.Visible = ((bool)(resources.GetObject("mTxtPassword.Visible")));
			this.mTxtPassword.WordWrap = ((bool)(resources.GetObject("mTxtPassword.WordWrap")));
			this.mTxtPassword.TextChanged += new System.EventHandler(this.mTxtPassword_TextChanged);
			// 
			// mTxtConfirmPassword
			// 
			this.mTxtConfirmPassword.AccessibleDescription = resources.GetString("mTxtConfirmPassword.AccessibleDescription");
			this.mTxtConfirmPassword.AccessibleName = resources.GetString("mTxtConfirmPassword.AccessibleName");
			this.mTxtConfirmPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtConfirmPassword.Anchor")));
			this.mTxtConfirmPassword.AutoSize = ((bool)(resources.GetObject("mTxtConfirmPassword.AutoSize")));
			this.mTxtConfirmPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtConfirmPassword.BackgroundImage")));
			this.mTxtConfirmPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtConfirmPassword.Dock")));
			this.mTxtConfirmPassword.Enabled = ((bool)(resources.GetObject("mTxtConfirmPassword.Enabled")));
			this.mTxtConfirmPassword.Font = ((System.Drawing.Font)(resources.GetObject("mTxtConfirmPassword.Font")));
			this.mTxtConfirmPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtConfirmPassword.ImeMode")));
			this.mTxtConfirmPassword.Location = ((System.Drawing.Point)(resources.GetObject("mTxtConfirmPassword.Location")));
			this.mTxtConfirmPassword.MaxLength = ((int)(resources.GetObject("mTxtConfirmPassword.MaxLength")));
			this.mTxtConfirmPassword.Multiline = ((bool)(resources.GetObject("mTxtConfirmPassword.Multiline")));
			this.mTxtConfirmPassword.Name = "mTxtConfirmPassword";
			this.mTxtConfirmPassword.PasswordChar = ((char)(resources.GetObject("mTxtConfirmPassword.PasswordChar")));
			this.mTxtConfirmPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtConfirmPassword.RightToLeft")));
			this.mTxtConfirmPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtConfirmPassword.ScrollBars")));
			this.mTxtConfirmPassword.Size = ((System.Drawing.Size)(resources.GetObject("mTxtConfirmPassword.Size")));
			this.mTxtConfirmPassword.TabIndex = ((int)(resources.GetObject("mTxtConfirmPassword.TabIndex")));
			this.mTxtConfirmPassword.Text = resources.GetString("mTxtConfirmPassword.Text");
			this.mTxtConfirmPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtConfirmPassword.TextAlign")));
			this.mTxtConfirmPassword.Visible = ((bool)(resources.GetObject("mTxtConfirmPassword.Visible")));
			this.mTxtConfirmPassword.WordWrap = ((bool)(resources.GetObject("mTxtConfirmPassword.WordWrap")));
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
			// $this
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mTxtConfirmPassword);
			this.Controls.Add(this.mTxtPassword);
			this.Controls.Add(this.mTxtUsername);
			this.Controls.Add(this.mTxtDomain);
			this.Controls.Add(this.mTxtWorkgroup);
			this.Controls.Add(this.mRadioDomain);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.mRadioWorkgroup);
			this.Controls.Add(this.headerlabel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "WzCustomizeDomain";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Fires both when the workgroup button is checked and when it is unchecked, so the enabled
		/// boxes match either choice.
		/// </summary>
		private void mRadioWorkgroup_CheckedChanged(object sender, System.EventArgs e)
		{
			ToggleControls();
		}

		/// <summary>
		/// Any assignment to the password box lands here, so code that sets the text for its own
		/// reasons must reset the flag afterwards.
		/// </summary>
		private void mTxtPassword_TextChanged(object sender, System.EventArgs e)
		{
		     m_pwChanged = true;
		}
		private void mTxtWorkgroup_Leave(object sender, System.EventArgs e)
		{
			// The workgroup, domain and user name are stored without surrounding spaces. The
			// password is not trimmed.
			mTxtWorkgroup.Text = mTxtWorkgroup.Text.Trim();
		}

		private void mTxtDomain_Leave(object sender, System.EventArgs e)
		{
			mTxtDomain.Text = mTxtDomain.Text.Trim();
		}

		/// <summary>
		/// The trimmed user name is written unchanged as the domain admin when ValidateData
		/// succeeds.
		/// </summary>
		private void mTxtUsername_Leave(object sender, System.EventArgs e)
		{
			mTxtUsername.Text = mTxtUsername.Text.Trim();
		}		
	}
}
