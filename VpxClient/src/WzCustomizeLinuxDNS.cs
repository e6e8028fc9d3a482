/*
 * Wizard page that collects three DNS server addresses and an ordered list of DNS search domains
 * for a Linux guest. InitControls can prefill the boxes from the wizard's customization XML. The
 * Add, Remove, Up and Down buttons and the Enter key edit the domain list. ValidatePage requires
 * at least one domain and checks each address box, and AddParameters then hands every value to
 * WzView under fixed keys. The constructor starts all four buttons disabled, and the text-changed
 * and selection-changed handlers keep them in step from then on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Vpx.Util;

namespace VpxClient
{
	public class WzCustomizeLinuxDNS : VpxClient.WzPage
	{
      /// <summary>
      /// Holds the search domains; their order here is the order AddParameters emits them in.
      /// </summary>
      private EvteTo.CustomControls.ListViewEx mList;
		private System.Windows.Forms.GroupBox groupBox1;
      private EvteTo.CustomControls.ValidatingTextBox mTxtDNS1;
      private System.Windows.Forms.Label label1;
      private EvteTo.CustomControls.ValidatingTextBox mTxtDNS2;
      private System.Windows.Forms.Label label2;
      private EvteTo.CustomControls.ValidatingTextBox mTxtDNS3;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button mButtonAdd;
      private System.Windows.Forms.Button mButtonRemove;
      private System.Windows.Forms.Button mButtonUp;
      private System.Windows.Forms.Button mButtonDown;
      private System.Windows.Forms.TextBox mTxtAdd;
		private EvteTo.CustomControls.ColumnHeaderEx mColumnDomain;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public WzCustomizeLinuxDNS()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // The list buttons stay off until the text and selection handlers find something to act
         // on.
         mButtonAdd.Enabled = false;
         mButtonRemove.Enabled = false;
         mButtonUp.Enabled = false;
         mButtonDown.Enabled = false;
         mDefaultControl = mTxtDNS1;
      }

      public override void InitControls()
      {
         WzCustomize custWizard = (WzCustomize)WzView.ParentForm;
         // When the wizard is not loading from XML, the boxes keep their current contents.
         if (!custWizard.InitFormsFromXml) {
            return;
         }

         try {
            // If this node or the search-path node is absent, the ChildNodes access throws and the
            // catch shows the error dialog. Fields already filled before the failure keep their
            // values.
            XmlNode node = custWizard.SelectCustNode("linux-global/DNS");
            foreach (XmlNode child in node.ChildNodes) {
               if (child.LocalName == "PrimaryDNS") {
                  mTxtDNS1.Text = child.InnerText;
               } else if (child.LocalName == "SecondaryDNS") {
                  mTxtDNS2.Text = child.InnerText;
               } else if (child.LocalName == "TertiaryDNS") {
                  mTxtDNS3.Text = child.InnerText;
               }
            }

            XmlNode searchPath = custWizard.SelectCustNode("linux-global/DNS/DNSSearchPaths");
            foreach (XmlNode child in searchPath.ChildNodes) {
               if (child.LocalName == "DNSSearchPath") {
                  // Entries are appended to whatever the list already holds.
                  mList.Items.Add(child.InnerText);
               }
            }
         } catch (Exception ) {
            Dialogs.ShowError("Error parsing customization file.", "Error");
         }
      }

      public override bool ValidatePage()
      {
         // The checks run in a fixed order and stop at the first failure. An empty domain list is
         // reported before any address box.
         if (mList.Items.Count == 0)
         {
            Dialogs.ShowError("You must specify at least one DNS domain", "Guest Customization Wizard");
            return false;
         }
         if (!mTxtDNS1.FormatValid())
         {
            Dialogs.ShowError("Invalid IP Address", "Guest Customization Wizard");
				mTxtDNS1.SelectAll();
            mTxtDNS1.Focus();
            return false;
         }
         if (!mTxtDNS2.FormatValid())
         {
            Dialogs.ShowError("Invalid IP Address", "Guest Customization Wizard");
				mTxtDNS2.SelectAll();
            mTxtDNS2.Focus();
            return false;
         }
         if (!mTxtDNS3.FormatValid())
         {
            Dialogs.ShowError("Invalid IP Address", "Guest Customization Wizard");
				mTxtDNS3.SelectAll();
            mTxtDNS3.Focus();
            return false;
         }
         return true;
      }

      public override void AddParameters()
      {
         WzView.AddParameter("LinuxDNS1", mTxtDNS1.Text);
         WzView.AddParameter("LinuxDNS2", mTxtDNS2.Text);
         WzView.AddParameter("LinuxDNS3", mTxtDNS3.Text);
         // Keys are numbered by list position, so [a.com, b.com] yields LinuxDNSSearch0=a.com and
         // LinuxDNSSearch1=b.com.
         for (int i=0; i < mList.Items.Count; i++) {
            WzView.AddParameter("LinuxDNSSearch"+i, mList.Items[i].Text);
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
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         this.mList = new EvteTo.CustomControls.ListViewEx();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mButtonDown = new System.Windows.Forms.Button();
         this.mButtonUp = new System.Windows.Forms.Button();
         this.mButtonRemove = new System.Windows.Forms.Button();
         this.mButtonAdd = new System.Windows.Forms.Button();
         this.mTxtAdd = new System.Windows.Forms.TextBox();
         this.label4 = new System.Windows.Forms.Label();
         this.mTxtDNS1 = new EvteTo.CustomControls.ValidatingTextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mTxtDNS2 = new EvteTo.CustomControls.ValidatingTextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.mTxtDNS3 = new EvteTo.CustomControls.ValidatingTextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.mColumnDomain = new EvteTo.CustomControls.ColumnHeaderEx();
         this.groupBox1.SuspendLayout();
         this.SuspendLayout();
         // 
         // mHeader
         // 
         this.mHeader.Header = "DNS ";
         this.mHeader.Name = "mHeader";
         this.mHeader.Subheader = "Enter the DNS and domain information for this new virtual machine.";
         this.mHeader.TabIndex = 0;
         // 
         // mList
         // 
         this.mList.AntiAliasedText = false;
         this.mList.AutoSize = false;
         this.mList.BackColor = System.Drawing.Color.White;
         this.mList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                              this.mColumnDomain});
         this.mList.ColumnsEx.Add(this.mColumnDomain);
         this.mList.DefaultFilterColumns = null;
         this.mList.DefaultShowFiltering = false;
         this.mList.DesignProp = true;
         this.mList.DisplayMessage = "";
         this.mList.EnableContextMenu = true;
         this.mList.EnableDelete = false;
         this.mList.EnableDrag = true;
         this.mList.EnableRename = true;
         this.mList.EnableSetRedraw = true;
         this.mList.EndDrag = false;
         this.mList.EndTrack = false;
         this.mList.EscapeEdit = false;
         this.mList.Font = new System.Drawing.Font("Tahoma", 9F);
         this.mList.FullRowSelect = true;
         this.mList.HeaderColumnsWidthProp = "";
         this.mList.HeaderControlHeight = 17;
         this.mList.InsertItems = false;
         this.mList.IntegralHeight = false;
         this.mList.Location = new System.Drawing.Point(8, 24);
         this.mList.Name = "mList";
         this.mList.SavePropWhenDestroyed = false;
         this.mList.SavePropWhenModified = true;
         this.mList.Size = new System.Drawing.Size(320, 96);
         this.mList.SortedColumnProp = "";
         this.mList.TabIndex = 0;
         this.mList.UseHeaderFont = true;
         this.mList.View = System.Windows.Forms.View.Details;
         this.mList.SelectedIndexChanged += new System.EventHandler(this.mList_SelectedIndexChanged);
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.mButtonDown);
         this.groupBox1.Controls.Add(this.mButtonUp);
         this.groupBox1.Controls.Add(this.mButtonRemove);
         this.groupBox1.Controls.Add(this.mButtonAdd);
         this.groupBox1.Controls.Add(this.mTxtAdd);
         this.groupBox1.Controls.Add(this.label4);
         this.groupBox1.Controls.Add(this.mList);
         this.groupBox1.Location = new System.Drawing.Point(40, 152);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(448, 160);
         this.groupBox1.TabIndex = 7;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "DNS Search Path";
         // 
         // mButtonDown
         // 
         this.mButtonDown.Location = new System.Drawing.Point(336, 88);
         this.mButtonDown.Name = "mButtonDown";
         this.mButtonDown.Size = new System.Drawing.Size(104, 24);
         this.mButtonDown.TabIndex = 5;
         this.mButtonDown.Text = "Down";
         this.mButtonDown.Click += new System.EventHandler(this.mButtonDown_Click);
         // 
         // mButtonUp
         // 
         this.mButtonUp.Location = new System.Drawing.Point(336, 56);
         this.mButtonUp.Name = "mButtonUp";
         this.mButtonUp.Size = new System.Drawing.Size(104, 24);
         this.mButtonUp.TabIndex = 4;
         this.mButtonUp.Text = "Up";
         this.mButtonUp.Click += new System.EventHandler(this.mButtonUp_Click);
         // 
         // mButtonRemove
         // 
         this.mButtonRemove.Location = new System.Drawing.Point(336, 24);
         this.mButtonRemove.Name = "mButtonRemove";
         this.mButtonRemove.Size = new System.Drawing.Size(104, 24);
         this.mButtonRemove.TabIndex = 3;
         this.mButtonRemove.Text = "Remove";
         this.mButtonRemove.Click += new System.EventHandler(this.mButtonRemove_Click);
         // 
         // mButtonAdd
         // 
         this.mButtonAdd.Location = new System.Drawing.Point(336, 128);
         this.mButtonAdd.Name = "mButtonAdd";
         this.mButtonAdd.Size = new System.Drawing.Size(104, 24);
         this.mButtonAdd.TabIndex = 6;
         this.mButtonAdd.Text = "Add";
         this.mButtonAdd.Click += new System.EventHandler(this.mButtonAdd_Click);
         // 
         // mTxtAdd
         // 
         this.mTxtAdd.Location = new System.Drawing.Point(112, 128);
         this.mTxtAdd.Name = "mTxtAdd";
         this.mTxtAdd.Size = new System.Drawing.Size(216, 20);
         this.mTxtAdd.TabIndex = 2;
         this.mTxtAdd.Text = "";
         this.mTxtAdd.TextChanged += new System.EventHandler(this.mTxtAdd_TextChanged);
         // 
         // label4
         // 
         this.label4.Location = new System.Drawing.Point(8, 130);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(168, 16);
         this.label4.TabIndex = 1;
         this.label4.Text = "Search Domain:";
         // 
         // mTxtDNS1
         // 
         this.mTxtDNS1.InputFormat = "^([0-9\\.]*)$";
         this.mTxtDNS1.FinalFormat = "^((((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([1-9]?[0-9]))\\.){3}((25[0-5])|(2[0-4]" +
            "[0-9])|(1[0-9][0-9])|([1-9]?[0-9])))$";
         this.mTxtDNS1.Location = new System.Drawing.Point(144, 72);
         this.mTxtDNS1.Name = "mTxtDNS1";
         this.mTxtDNS1.Size = new System.Drawing.Size(344, 20);
         this.mTxtDNS1.TabIndex = 2;
         this.mTxtDNS1.Text = "";
         // 
         // label1
         // 
         this.label1.Location = new System.Drawing.Point(40, 74);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(168, 16);
         this.label1.TabIndex = 1;
         this.label1.Text = "Primary DNS:";
         // 
         // mTxtDNS2
         // 
         this.mTxtDNS2.InputFormat = "^([0-9\\.]*)$";
         this.mTxtDNS2.FinalFormat = "^((((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([1-9]?[0-9]))\\.){3}((25[0-5])|(2[0-4]" +
            "[0-9])|(1[0-9][0-9])|([1-9]?[0-9])))$";
         this.mTxtDNS2.Location = new System.Drawing.Point(144, 96);
         this.mTxtDNS2.Name = "mTxtDNS2";
         this.mTxtDNS2.Size = new System.Drawing.Size(344, 20);
         this.mTxtDNS2.TabIndex = 4;
         this.mTxtDNS2.Text = "";
         // 
         // label2
         // 
         this.label2.Location = new System.Drawing.Point(40, 98);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(168, 16);
         this.label2.TabIndex = 3;
         this.label2.Text = "Secondary DNS:";
         // 
         // mTxtDNS3
         // 
         this.mTxtDNS3.InputFormat = "^([0-9\\.]*)$";
         this.mTxtDNS3.FinalFormat = "^((((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([1-9]?[0-9]))\\.){3}((25[0-5])|(2[0-4]" +
            "[0-9])|(1[0-9][0-9])|([1-9]?[0-9])))$";
         this.mTxtDNS3.Location = new System.Drawing.Point(144, 120);
         this.mTxtDNS3.Name = "mTxtDNS3";
         this.mTxtDNS3.Size = new System.Drawing.Size(344, 20);
         this.mTxtDNS3.TabIndex = 6;
         this.mTxtDNS3.Text = "";
         // 
         // label3
         // 
         this.label3.Location = new System.Drawing.Point(40, 122);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(168, 16);
         this.label3.TabIndex = 5;
         this.label3.Text = "Tertiary DNS:";
         // 
         // mColumnDomain
         // 
         this.mColumnDomain.AllowDuplicateText = true;
         this.mColumnDomain.AntiAliasedText = false;
         this.mColumnDomain.CanDrag = true;
         this.mColumnDomain.CanEdit = false;
         this.mColumnDomain.CanResize = true;
         this.mColumnDomain.CanSort = true;
         this.mColumnDomain.ColumnImage = null;
         this.mColumnDomain.ColumnImageCount = 1;
         this.mColumnDomain.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextBox;
         this.mColumnDomain.Custom = false;
         this.mColumnDomain.Disabled = false;
         this.mColumnDomain.HeaderImage = null;
         this.mColumnDomain.Hidden = false;
         this.mColumnDomain.ImageOffset = 4;
         this.mColumnDomain.IntegralHeight = false;
         this.mColumnDomain.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mColumnDomain.LinkColor = System.Drawing.Color.Blue;
         this.mColumnDomain.LinkLabel = false;
         this.mColumnDomain.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnDomain.Tag = null;
         this.mColumnDomain.Text = "Domain Name";
         this.mColumnDomain.TextBoxType = EvteTo.CustomControls.TextBoxType.Regular;
         this.mColumnDomain.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnDomain.ValidateValue = false;
         this.mColumnDomain.Width = 260;
         this.mColumnDomain.WidthEx = 260;
         // 
         // WzCustomizeLinuxDNS
         // 
         this.Controls.Add(this.mTxtDNS3);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.mTxtDNS2);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.mTxtDNS1);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.groupBox1);
         this.Description = "Enter the DNS and domain information for this new virtual machine.";
         this.Name = "WzCustomizeLinuxDNS";
         this.Title = "DNS ";
         this.Controls.SetChildIndex(this.mHeader, 0);
         this.Controls.SetChildIndex(this.groupBox1, 0);
         this.Controls.SetChildIndex(this.label1, 0);
         this.Controls.SetChildIndex(this.mTxtDNS1, 0);
         this.Controls.SetChildIndex(this.label2, 0);
         this.Controls.SetChildIndex(this.mTxtDNS2, 0);
         this.Controls.SetChildIndex(this.label3, 0);
         this.Controls.SetChildIndex(this.mTxtDNS3, 0);
         this.groupBox1.ResumeLayout(false);
         this.ResumeLayout(false);
      }
		#endregion

		private void mTxtAdd_TextChanged(object sender, System.EventArgs e)
		{
         // Whitespace-only text also counts as non-empty here. Clearing the box after an add
         // disables the button again.
         mButtonAdd.Enabled = mTxtAdd.Text.Length > 0;
		}

		private void mButtonAdd_Click(object sender, System.EventArgs e)
		{
         mList.Items.Add(mTxtAdd.Text);
         mTxtAdd.Text = "";
		}

		private void mList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
         // Up is off for the first row and Down for the last, which keeps the index arithmetic in
         // the move handlers in range.
         mButtonRemove.Enabled = mList.SelectedItems.Count == 1;
         mButtonUp.Enabled = mList.SelectedItems.Count == 1 && mList.SelectedItems[0].Index != 0;
         mButtonDown.Enabled = mList.SelectedItems.Count == 1 && mList.SelectedItems[0].Index != mList.Items.Count-1;
		}

      private void mButtonRemove_Click(object sender, System.EventArgs e)
      {
         // Relies on Remove being enabled only when exactly one row is selected.
         mList.Items.Remove(mList.SelectedItems[0]);
      }

      private void mButtonUp_Click(object sender, System.EventArgs e)
      {
         System.Windows.Forms.ListViewItem item = mList.SelectedItems[0];
         // Inserts a copy just before the predecessor, then removes the original, which has
         // shifted down one place. For [a,b,c] with c selected: [a,c,b,c], then [a,c,b].
         System.Windows.Forms.ListViewItem newItem = mList.Items.Insert(item.Index-1,item.Text);
         mList.RemoveItem(item);
         newItem.Selected = true;
      }

      private void mButtonDown_Click(object sender, System.EventArgs e)
      {
         System.Windows.Forms.ListViewItem item = mList.SelectedItems[0];
         System.Windows.Forms.ListViewItem newItem;
         if (item.Index != mList.Items.Count-1)
         {
            // Index+2 places the copy after the successor. For [a,b,c] with a selected: [a,b,a,c],
            // then removing the original gives [b,a,c].
            newItem = mList.Items.Insert(item.Index+2,item.Text);
         }
         else
         {
            // For the last row, index+2 would lie past the end, so the copy is appended instead.
            newItem = mList.Items.Add(item.Text);
         }
         mList.RemoveItem(item);
         newItem.Selected = true;
      }

      protected override bool ProcessDialogKey(Keys keyData)
      {
         // Enter adds the typed domain wherever focus is. Returning true marks the key as handled,
         // so base dialog-key processing never sees it.
         if (keyData == Keys.Enter && mTxtAdd.Text != "")
         {
            mList.Items.Add(mTxtAdd.Text);
            mTxtAdd.Text = "";
            return true;
         }
         return base.ProcessDialogKey (keyData);
      }
   }
}
