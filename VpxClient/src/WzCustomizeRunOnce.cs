/*
 * Keeps an ordered list of commands for the GuiRunOnce section of a customization. InitControls
 * fills the list from the children of sysprep/GuiRunOnce with outer quotes stripped. The buttons
 * then add, delete and reorder entries, and CommandList_SelectedIndexChanged keeps the buttons and
 * edit box in step with the selection. AddParameters writes each real entry back in quotes as
 * GuiRunOnceCommand0, GuiRunOnceCommand1 and so on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace VpxClient
{
	/// <summary>
	/// Summary description for WzCustomizeRunOnce.
	/// </summary>
	public class WzCustomizeRunOnce : WzPage
	{
		/// <summary>
		/// Placeholder text shown in the edit box after each add; AddButton_Click and AddParameters
		/// both treat an entry equal to it as no command.
		/// </summary>
		private const string DefaultPrompt = "<enter a new command>";
		private System.Windows.Forms.Button mAddButton;
		private System.Windows.Forms.Button mDeleteButton;
		private System.Windows.Forms.Button mMoveUpButton;
		private System.Windows.Forms.TextBox mNewCommandEdit;
		private System.Windows.Forms.ListBox mCommandList;
		private System.Windows.Forms.Button mMoveDownButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WzCustomizeRunOnce()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override void InitControls()
		{
			// The cast sits outside the try, so this page only works inside a WzCustomize form.
			WzCustomize w = (WzCustomize)WzView.ParentForm;
			if (!w.InitFormsFromXml)
				return;
			// Clearing first keeps a repeated load from doubling the list; the buttons start
			// disabled because nothing is selected yet.
			mCommandList.Items.Clear();
			mAddButton.Enabled = false;
			mDeleteButton.Enabled = false;
			mMoveDownButton.Enabled = false;
			mMoveUpButton.Enabled = false;
			mNewCommandEdit.SelectAll();
			try {
				System.Xml.XmlNode n = w.SelectCustNode("sysprep/GuiRunOnce");
				if (null != n) {
					for (System.Xml.XmlNode q = n.FirstChild; null != q; q = q.NextSibling) {
						char[] trimChars = new char[] {'"'};
						// Whitespace is trimmed before quotes, so an inner text of   "setup.exe
						// /q"   becomes setup.exe /q, while spaces inside the quotes are kept.
						string s = q.InnerText.Trim();
						s = s.TrimStart(trimChars);
						s = s.TrimEnd(trimChars);
						mCommandList.Items.Add(s);
					}
				}
			} catch (Exception e1) { 
				Vpx.Util.Dialogs.ShowError("Error parsing customization file: ", "Error");
			}
		}

		public override bool ValidatePage()
		{
			return true;
		}

		// customize parameters
		public override void AddParameters()
		{
			// add remaining commands; skipped entries take no number, because the XML is read
			// from GuiRunOnceCommand0 up to the first missing number
			int n = 0;
			for (int i = 0; i < mCommandList.Items.Count; ++i) {
				string s = mCommandList.Items[i].ToString();
				if (DefaultPrompt != s && s.Length > 0) {
					// Quotes are added only where missing: abc becomes "abc", and "abc becomes
					// "abc".
					if ('"' != s[0])
						s = '"' + s;
					if ('"' != s[s.Length - 1])
						s = s + '"';
					// Example: a list of a, the prompt, b gives GuiRunOnceCommand0 = "a" and
					// GuiRunOnceCommand1 = "b".
					WzView.AddParameter("GuiRunOnceCommand" + n.ToString(), s);
					++n;
				}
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
			this.mNewCommandEdit = new System.Windows.Forms.TextBox();
			this.mAddButton = new System.Windows.Forms.Button();
			this.mCommandList = new System.Windows.Forms.ListBox();
			this.mDeleteButton = new System.Windows.Forms.Button();
			this.mMoveUpButton = new System.Windows.Forms.Button();
			this.mMoveDownButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Run Once";
			this.mHeader.Name = "mHeader";
			this.mHeader.Size = new System.Drawing.Size(488, 64);
			this.mHeader.Subheader = "Specify commands to be run the first time a user logs on.";
			// 
			// mNewCommandEdit
			// 
			this.mNewCommandEdit.Location = new System.Drawing.Point(104, 84);
			this.mNewCommandEdit.Name = "mNewCommandEdit";
			this.mNewCommandEdit.Size = new System.Drawing.Size(376, 22);
			this.mNewCommandEdit.TabIndex = 1;
			this.mNewCommandEdit.Text = DefaultPrompt;
			this.mNewCommandEdit.TextChanged += new System.EventHandler(this.NewCommandEdit_TextChanged);
			// 
			// mAddButton
			// 
			this.mAddButton.Enabled = false;
			this.mAddButton.Location = new System.Drawing.Point(8, 84);
			this.mAddButton.Name = "mAddButton";
			this.mAddButton.Size = new System.Drawing.Size(88, 23);
			this.mAddButton.TabIndex = 2;
			this.mAddButton.Text = "Add";
			this.mAddButton.Click += new System.EventHandler(this.AddButton_Click);
			// 
			// mCommandList
			// 
			this.mCommandList.ItemHeight = 16;
			this.mCommandList.Location = new System.Drawing.Point(104, 116);
			this.mCommandList.Name = "mCommandList";
			this.mCommandList.Size = new System.Drawing.Size(376, 180);
			this.mCommandList.TabIndex = 6;
			this.mCommandList.SelectedIndexChanged += new System.EventHandler(this.CommandList_SelectedIndexChanged);
			// 
			// mDeleteButton
			// 
			this.mDeleteButton.Location = new System.Drawing.Point(8, 124);
			this.mDeleteButton.Name = "mDeleteButton";
			this.mDeleteButton.Size = new System.Drawing.Size(88, 23);
			this.mDeleteButton.TabIndex = 3;
			this.mDeleteButton.Text = "Delete";
			this.mDeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// mMoveUpButton
			// 
			this.mMoveUpButton.Location = new System.Drawing.Point(8, 164);
			this.mMoveUpButton.Name = "mMoveUpButton";
			this.mMoveUpButton.Size = new System.Drawing.Size(88, 23);
			this.mMoveUpButton.TabIndex = 4;
			this.mMoveUpButton.Text = "Move Up";
			this.mMoveUpButton.Click += new System.EventHandler(this.MoveUpButton_Click);
			// 
			// mMoveDownButton
			// 
			this.mMoveDownButton.Location = new System.Drawing.Point(8, 204);
			this.mMoveDownButton.Name = "mMoveDownButton";
			this.mMoveDownButton.Size = new System.Drawing.Size(88, 23);
			this.mMoveDownButton.TabIndex = 5;
			this.mMoveDownButton.Text = "Move Down";
			this.mMoveDownButton.Click += new System.EventHandler(this.MoveDownButton_Click);
			// 
			// WzCustomizeRunOnce
			// 
			this.Controls.Add(this.mMoveDownButton);
			this.Controls.Add(this.mMoveUpButton);
			this.Controls.Add(this.mDeleteButton);
			this.Controls.Add(this.mNewCommandEdit);
			this.Controls.Add(this.mAddButton);
			this.Controls.Add(this.mCommandList);
			this.Description = "Specify commands to be run the first time a user logs on.";
			this.Name = "WzCustomizeRunOnce";
			this.Size = new System.Drawing.Size(488, 288);
			this.Title = "Run Once";
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.mCommandList, 0);
			this.Controls.SetChildIndex(this.mAddButton, 0);
			this.Controls.SetChildIndex(this.mNewCommandEdit, 0);
			this.Controls.SetChildIndex(this.mDeleteButton, 0);
			this.Controls.SetChildIndex(this.mMoveUpButton, 0);
			this.Controls.SetChildIndex(this.mMoveDownButton, 0);
			this.ResumeLayout(false);

		}
		#endregion

		private void AddButton_Click(object sender, System.EventArgs e)
		{
			// add new command to the end of the list
			if (mNewCommandEdit.Text.Length > 0 && mNewCommandEdit.Text != DefaultPrompt) {
				mCommandList.Items.Add(mNewCommandEdit.Text.ToString());
			}
			// Resetting the text fires NewCommandEdit_TextChanged, which enables Add again for the
			// non-empty prompt, so Add is disabled after it.
			mNewCommandEdit.Text = DefaultPrompt;
			mAddButton.Enabled = false;
			mNewCommandEdit.SelectAll();
			mNewCommandEdit.Focus();
		}

		private void DeleteButton_Click(object sender, System.EventArgs e)
		{
			try {
				mCommandList.Items.Remove(mCommandList.SelectedItem);
				// With no selection, CommandList_SelectedIndexChanged takes its first branch and
				// disables Delete and both Move buttons.
				mCommandList.SelectedIndex = -1;
			} catch (Exception e1) { 
				Vpx.Util.Dialogs.ShowException(e1);
			}
		}

		private void MoveUpButton_Click(object sender, System.EventArgs e)
		{
			try {
				// Example: in a, b, c with b selected (i = 1), removing gives a, c and inserting
				// at 0 gives b, a, c with index 0 selected.
				int i = mCommandList.SelectedIndex;
				object o = mCommandList.SelectedItem;
				mCommandList.Items.RemoveAt(i);
				mCommandList.Items.Insert(i-1, o);
				mCommandList.SelectedIndex = i-1;
			} catch (Exception e1) { 
				Vpx.Util.Dialogs.ShowException(e1);
			}
		}

		private void MoveDownButton_Click(object sender, System.EventArgs e)
		{
			try {
				// Same remove-then-insert pattern: in a, b, c with b selected, removing gives a, c
				// and inserting at 2 gives a, c, b.
				int i = mCommandList.SelectedIndex;
				string s = mCommandList.SelectedItem.ToString();
				mCommandList.Items.RemoveAt(i);
				mCommandList.Items.Insert(i+1, s);
				mCommandList.SelectedIndex = i+1;
			} catch (Exception e1) { 
				Vpx.Util.Dialogs.ShowException(e1);
			}
		}

		private void CommandList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try {
				if (-1 == mCommandList.SelectedIndex) {
					mDeleteButton.Enabled = false;
					mMoveDownButton.Enabled = false;
					mMoveUpButton.Enabled = false;
					mNewCommandEdit.Text = "";
				} else {
					mDeleteButton.Enabled = true;
					// For three items, index 0 enables only Move Down and index 2 only Move Up.
					mMoveDownButton.Enabled = (mCommandList.SelectedIndex < mCommandList.Items.Count - 1);
					mMoveUpButton.Enabled = (mCommandList.SelectedIndex > 0);
					// Copying the selection into the edit box enables Add through TextChanged, so
					// clicking Add then appends a copy of that entry.
					mNewCommandEdit.Text = mCommandList.SelectedItem.ToString();
				}
			} catch (Exception e1) { 
				Vpx.Util.Dialogs.ShowException(e1);
			}
		}

		private void NewCommandEdit_TextChanged(object sender, System.EventArgs e)
		{
			mAddButton.Enabled = mNewCommandEdit.Text.Length > 0;
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Enter)
			{
				// Enter in the edit box or on Add adds the command; returning true keeps the key
				// from reaching the base handling.
				if (mNewCommandEdit.Focused || mAddButton.Focused)
				{
					AddButton_Click(null, null);
					return true;
				}
			}
			return base.ProcessDialogKey(keyData);
		}

	}
}
