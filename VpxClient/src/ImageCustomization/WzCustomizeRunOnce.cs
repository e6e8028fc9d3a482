/*
 * A wizard page that loads the Sysprep GuiRunOnce commands from the wizard's spec into a list box
 * when it is activated, lets the user add, delete and reorder them, and writes the list back into
 * the spec when the page is validated. Quotes are stripped when the commands are loaded and added
 * back when they are saved or shown in the summary, so the list holds bare commands. The localized
 * DefaultPrompt text acts as a placeholder in the edit box: the focus handlers put it in and take
 * it out, and Add, ValidateData and AddSummaryItems all skip it. Button states follow the list
 * selection through SelectedIndexChanged and the edit text through TextChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Vmomi.Vm.Customization;

namespace VpxClient.ImageCustomization
{
   /// <summary>
   /// This wizard page edits the ordered Sysprep GuiRunOnce command list for the customization
   /// spec.
   /// </summary>
   public class WzCustomizeRunOnce : TocWzPage
   { 
      Button mAddButton;
      Button mDeleteButton;
      Button mMoveUpButton;
      TextBox mNewCommandEdit;
      ListBox mCommandList;
      Button mMoveDownButton;

      /// <summary>
      /// Commands are compared with this prompt by value, so a command whose text equals the prompt
      /// is never added, saved or summarized.
      /// </summary>
      private string DefaultPrompt = Resource.GetString("ImageCustomization.WzCustomizeRunOnce.DefaultPrompt");

      private System.ComponentModel.Container components = null;

      /// <summary>
      /// The controls are built first, then the title and subtitle are read from resources, and the
      /// table-of-contents entry reuses the title.
      /// </summary>
      public WzCustomizeRunOnce(TocWizard.TocWizard wizard) : base(wizard)
      {
         InitializeComponent();

         mTitle = Resource.GetString("ImageCustomization.WzCustomizeRunOnce.Title");
         mSubtitle = Resource.GetString("ImageCustomization.WzCustomizeRunOnce.SubTitle");

         mTocEntry = mTitle;
         mPageContextID = 1116;
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         // Add is disabled here whatever its resource setting says, because no command has been
         // typed yet.
         mAddButton.Enabled = false;
      }      

      public override void OnActivate()
      {
         // This cast sits outside the try, so a wizard that is not a WzCustomize throws to the
         // caller instead of showing the error dialog.
         WzCustomize wiz = (WzCustomize) mWizard;

         // Load Command List
         mCommandList.Items.Clear();

         // The list was just reloaded with no selection, so the commands that need a selected item
         // start disabled.
         mDeleteButton.Enabled = false;
         mMoveDownButton.Enabled = false;
         mMoveUpButton.Enabled = false;

         // Command Line.
         mNewCommandEdit.SelectAll();

         try
         {
            // The cast sits inside the try, so an identity that is not Sysprep is reported through
            // the ErrorReadingSpec dialog.
            Sysprep sysprep = (Sysprep) wiz.SpecData.Identity;

            // A null GuiRunOnce or CommandList leaves the list empty.
            if (sysprep.GuiRunOnce != null && sysprep.GuiRunOnce.CommandList != null)
            {
               foreach (string cmd in sysprep.GuiRunOnce.CommandList)
               {
                  // Whitespace is trimmed before the quote check, so "  \"a\"  " still loses its
                  // quotes. The length test keeps a lone quote character from being stripped.
                  string cmdTrim = cmd.Trim();
                  // Quotes are stripped on load so the list shows bare commands; ValidateData adds
                  // them back. For example, "\"setup.exe /q\"" is shown as setup.exe /q.
                  if (cmdTrim.Length >= 2 && cmdTrim[0] == '"' && cmdTrim[cmdTrim.Length - 1] == '"')
                     cmdTrim = cmdTrim.Substring(1, cmdTrim.Length - 2);
                  mCommandList.Items.Add(cmdTrim);
               }
            }
         }
         catch (Exception e)
         {
            // Items already added before the failure stay in the list.
            Helper.ConsumeException(e);
            Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle);
         }

         mWizard.FocusNext();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         WzCustomize wiz = (WzCustomize) mWizard;
         // This cast is not guarded, so an identity that is not Sysprep throws here rather than
         // showing a dialog.
         Sysprep sysprep = (Sysprep) wiz.SpecData.Identity;

         // The count includes any item equal to the prompt, so a list holding only such items gets
         // an empty command array rather than null.
         if (mCommandList.Items.Count > 0)
         {
             if (sysprep.GuiRunOnce == null)
             {
                 sysprep.GuiRunOnce = new GuiRunOnce();
             }
             // A new array is built on each validation, so the saved commands always match the
             // list order and earlier passes leave no duplicates.
             sysprep.GuiRunOnce.CommandList = new VirtualInfrastructure.StringArray();
             
             for (int i = 0; i < mCommandList.Items.Count; ++i)
             {
                 string cmdLine = mCommandList.Items[i].ToString();

                 // The placeholder prompt text is never saved as a command.
                 if (cmdLine != DefaultPrompt)
                 {
                     // Quotes are added only where missing, so setup.exe /q becomes "setup.exe /q"
                     // and an already quoted command stays as it is.
                     if (cmdLine.Length < 2 || cmdLine[0] != '"' || cmdLine[cmdLine.Length - 1] != '"')
                         cmdLine = "\"" + cmdLine + "\"";

                     sysprep.GuiRunOnce.CommandList.Append( cmdLine );
                 }
             }
         }
         else
         {
             // An empty list removes the run-once block instead of saving an empty command list.
             sysprep.GuiRunOnce = null;
         }

         // Validation always succeeds, so this page never blocks navigation.
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list)
      {
         ListViewItem item;
         string s = Resource.GetString("ImageCustomization.WzCustomizeRunOnce.Summary");

         // The summary is read from the list box, not from the spec, so it reflects edits even
         // before ValidateData runs.
         for (int i = 0; i < mCommandList.Items.Count; ++i)
         {
            string cmdLine = mCommandList.Items[i].ToString();

            if (cmdLine != DefaultPrompt)
            {
               // The summary label is formatted with the zero-based list position i.
               item = new ListViewItem(String.Format(s, i));

               // This applies the same quoting as ValidateData, so the summary shows the command
               // as it will be saved.
               if (cmdLine.Length < 2 || cmdLine[0] != '"' || cmdLine[cmdLine.Length - 1] != '"')
                  cmdLine = "\"" + cmdLine + "\"";

               // The second column holds the command in its quoted, saved form.
               item.SubItems.Add(cmdLine);
               list.Items.Add(item);
            }
         }
      }

     /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Managed components are released only on an explicit Dispose, not when the object is
         // finalized.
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
      /// Each control property, including layout, text and accessibility, is loaded from the
      /// resource manager under the control's name, and the event handlers are wired here. Layout
      /// is suspended until all six controls are added.
      /// </summary>
      private void InitializeComponent()
      {
              System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeRunOnce));
              this.mNewCommandEdit = new System.Windows.Forms.TextBox();
              this.mAddButton = new System.Windows.Forms.Button();
              this.mCommandList = new System.Windows.Forms.ListBox();
              this.mDeleteButton = new System.Windows.Forms.Button();
              this.mMoveUpButton = new System.Windows.Forms.Button();
              this.mMoveDownButton = new System.Windows.Forms.Button();
              this.SuspendLayout();
              // 
              // mNewCommandEdit
              // 
              this.mNewCommandEdit.AccessibleDescription = resources.GetString("mNewCommandEdit.AccessibleDescription");
              this.mNewCommandEdit.AccessibleName = resources.GetString("mNewCommandEdit.AccessibleName");
              this.mNewCommandEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNewCommandEdit.Anchor")));
              this.mNewCommandEdit.AutoSize = ((bool)(resources.GetObject("mNewCommandEdit.AutoSize")));
              this.mNewCommandEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNewCommandEdit.BackgroundImage")));
              this.mNewCommandEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNewCommandEdit.Dock")));
              this.mNewCommandEdit.Enabled = ((bool)(resources.GetObject("mNewCommandEdit.Enabled")));
              this.mNewCommandEdit.Font = ((System.Drawing.Font)(resources.GetObject("mNewCommandEdit.Font")));
              this.mNewCommandEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNewCommandEdit.ImeMode")));
              this.mNewCommandEdit.Location = ((System.Drawing.Point)(resources.GetObject("mNewCommandEdit.Location")));
              this.mNewCommandEdit.MaxLength = ((int)(resources.GetObject("mNewCommandEdit.MaxLength")));
              this.mNewCommandEdit.Multiline = ((bool)(resources.GetObject("mNewCommandEdit.Multiline")));
              this.mNewCommandEdit.Name = "mNewCommandEdit";
              this.mNewCommandEdit.PasswordChar = ((char)(resources.GetObject("mNewCommandEdit.PasswordChar")));
              this.mNewCommandEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNewCommandEdit.RightToLeft")));
              this.mNewCommandEdit.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mNewCommandEdit.ScrollBars")));
              this.mNewCommandEdit.Size = ((System.Drawing.Size)(resources.GetObject("mNewCommandEdit.Size")));
              this.mNewCommandEdit.TabIndex = ((int)(resources.GetObject("mNewCommandEdit.TabIndex")));
              this.mNewCommandEdit.Text = resources.GetString("mNewCommandEdit.Text");
              this.mNewCommandEdit.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNewCommandEdit.TextAlign")));
              this.mNewCommandEdit.Visible = ((bool)(resources.GetObject("mNewCommandEdit.Visible")));
              this.mNewCommandEdit.WordWrap = ((bool)(resources.GetObject("mNewCommandEdit.WordWrap")));
              this.mNewCommandEdit.TextChanged += new System.EventHandler(this.NewCommandEdit_TextChanged);
              this.mNewCommandEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mNewCommandEdit_MouseUp);
              this.mNewCommandEdit.Leave += new System.EventHandler(this.mNewCommandEdit_Leave);
              this.mNewCommandEdit.Enter += new System.EventHandler(this.mNewCommandEdit_Enter);
              // 
              // mAddButton
              // 
              this.mAddButton.AccessibleDescription = resources.GetString("mAddButton.AccessibleDescription");
              this.mAddButton.AccessibleName = resources.GetString("mAddButton.AccessibleName");
              this.mAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAddButton.Anchor")));
              this.mAddButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAddButton.BackgroundImage")));
              this.mAddButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAddButton.Dock")));
              this.mAddButton.Enabled = ((bool)(resources.GetObject("mAddButton.Enabled")));
              this.mAddButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAddButton.FlatStyle")));
              this.mAddButton.Font = ((System.Drawing.Font)(resources.GetObject("mAddButton.Font")));
              this.mAddButton.Image = ((System.Drawing.Image)(resources.GetObject("mAddButton.Image")));
              this.mAddButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddButton.ImageAlign")));
              this.mAddButton.ImageIndex = ((int)(resources.GetObject("mAddButton.ImageIndex")));
              this.mAddButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAddButton.ImeMode")));
              this.mAddButton.Location = ((System.Drawing.Point)(resources.GetObject("mAddButton.Location")));
              this.mAddButton.Name = "mAddButton";
              this.mAddButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAddButton.RightToLeft")));
              this.mAddButton.Size = ((System.Drawing.Size)(resources.GetObject("mAddButton.Size")));
              this.mAddButton.TabIndex = ((int)(resources.GetObject("mAddButton.TabIndex")));
              this.mAddButton.Text = resources.GetString("mAddButton.Text");
              this.mAddButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddButton.TextAlign")));
              this.mAddButton.Visible = ((bool)(resources.GetObject("mAddButton.Visible")));
              this.mAddButton.Click += new System.EventHandler(this.AddButton_Click);
              // 
              // mCommandList
              // 
              this.mCommandList.AccessibleDescription = resources.GetString("mCommandList.AccessibleDescription");
              this.mCommandList.AccessibleName = resources.GetString("mCommandList.AccessibleName");
              this.mCommandList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCommandList.Anchor")));
              this.mCommandList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCommandList.BackgroundImage")));
              this.mCommandList.ColumnWidth = ((int)(resources.GetObject("mCommandList.ColumnWidth")));
              this.mCommandList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCommandList.Dock")));
              this.mCommandList.Enabled = ((bool)(resources.GetObject("mCommandList.Enabled")));
              this.mCommandList.Font = ((System.Drawing.Font)(resources.GetObject("mCommandList.Font")));
              this.mCommandList.HorizontalExtent = ((int)(resources.GetObject("mCommandList.HorizontalExtent")));
              this.mCommandList.HorizontalScrollbar = ((bool)(resources.GetObject("mCommandList.HorizontalScrollbar")));
              this.mCommandList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCommandList.ImeMode")));
              this.mCommandList.IntegralHeight = ((bool)(resources.GetObject("mCommandList.IntegralHeight")));
              this.mCommandList.ItemHeight = ((int)(resources.GetObject("mCommandList.ItemHeight")));
              this.mCommandList.Location = ((System.Drawing.Point)(resources.GetObject("mCommandList.Location")));
              this.mCommandList.Name = "mCommandList";
              this.mCommandList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCommandList.RightToLeft")));
              this.mCommandList.ScrollAlwaysVisible = ((bool)(resources.GetObject("mCommandList.ScrollAlwaysVisible")));
              this.mCommandList.Size = ((System.Drawing.Size)(resources.GetObject("mCommandList.Size")));
              this.mCommandList.TabIndex = ((int)(resources.GetObject("mCommandList.TabIndex")));
              this.mCommandList.Visible = ((bool)(resources.GetObject("mCommandList.Visible")));
              this.mCommandList.SelectedIndexChanged += new System.EventHandler(this.CommandList_SelectedIndexChanged);
              // 
              // mDeleteButton
              // 
              this.mDeleteButton.AccessibleDescription = resources.GetString("mDeleteButton.AccessibleDescription");
              this.mDeleteButton.AccessibleName = resources.GetString("mDeleteButton.AccessibleName");
              this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDeleteButton.Anchor")));
              this.mDeleteButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDeleteButton.BackgroundImage")));
              this.mDeleteButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDeleteButton.Dock")));
              this.mDeleteButton.Enabled = ((bool)(resources.GetObject("mDeleteButton.Enabled")));
              this.mDeleteButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mDeleteButton.FlatStyle")));
              this.mDeleteButton.Font = ((System.Drawing.Font)(resources.GetObject("mDeleteButton.Font")));
              this.mDeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("mDeleteButton.Image")));
              this.mDeleteButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDeleteButton.ImageAlign")));
              this.mDeleteButton.ImageIndex = ((int)(resources.GetObject("mDeleteButton.ImageIndex")));
              this.mDeleteButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDeleteButton.ImeMode")));
              this.mDeleteButton.Location = ((System.Drawing.Point)(resources.GetObject("mDeleteButton.Location")));
              this.mDeleteButton.Name = "mDeleteButton";
              this.mDeleteButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDeleteButton.RightToLeft")));
              this.mDeleteButton.Size = ((System.Drawing.Size)(resources.GetObject("mDeleteButton.Size")));
              this.mDeleteButton.TabIndex = ((int)(resources.GetObject("mDeleteButton.TabIndex")));
              this.mDeleteButton.Text = resources.GetString("mDeleteButton.Text");
              this.mDeleteButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDeleteButton.TextAlign")));
              this.mDeleteButton.Visible = ((bool)(resources.GetObject("mDeleteButton.Visible")));
              this.mDeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
              // 
              // mMoveUpButton
              // 
              this.mMoveUpButton.AccessibleDescription = resources.GetString("mMoveUpButton.AccessibleDescription");
              this.mMoveUpButton.AccessibleName = resources.GetString("mMoveUpButton.AccessibleName");
              this.mMoveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMoveUpButton.Anchor")));
              this.mMoveUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMoveUpButton.BackgroundImage")));
              this.mMoveUpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMoveUpButton.Dock")));
              this.mMoveUpButton.Enabled = ((bool)(resources.GetObject("mMoveUpButton.Enabled")));
              this.mMoveUpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMoveUpButton.FlatStyle")));
              this.mMoveUpButton.Font = ((System.Drawing.Font)(resources.GetObject("mMoveUpButton.Font")));
              this.mMoveUpButton.Image = ((System.Drawing.Image)(resources.GetObject("mMoveUpButton.Image")));
              this.mMoveUpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveUpButton.ImageAlign")));
              this.mMoveUpButton.ImageIndex = ((int)(resources.GetObject("mMoveUpButton.ImageIndex")));
              this.mMoveUpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMoveUpButton.ImeMode")));
              this.mMoveUpButton.Location = ((System.Drawing.Point)(resources.GetObject("mMoveUpButton.Location")));
              this.mMoveUpButton.Name = "mMoveUpButton";
              this.mMoveUpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMoveUpButton.RightToLeft")));
              this.mMoveUpButton.Size = ((System.Drawing.Size)(resources.GetObject("mMoveUpButton.Size")));
              this.mMoveUpButton.TabIndex = ((int)(resources.GetObject("mMoveUpButton.TabIndex")));
              this.mMoveUpButton.Text = resources.GetString("mMoveUpButton.Text");
              this.mMoveUpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveUpButton.TextAlign")));
              this.mMoveUpButton.Visible = ((bool)(resources.GetObject("mMoveUpButton.Visible")));
              this.mMoveUpButton.Click += new System.EventHandler(this.MoveUpButton_Click);
              // 
              // mMoveDownButton
              // 
              this.mMoveDownButton.AccessibleDescription = resources.GetString("mMoveDownButton.AccessibleDescription");
              this.mMoveDownButton.AccessibleName = resources.GetString("mMoveDownButton.AccessibleName");
              this.mMoveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMoveDownButton.Anchor")));
              this.mMoveDownButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMoveDownButton.BackgroundImage")));
              this.mMoveDownButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMoveDownButton.Dock")));
              this.mMoveDownButton.Enabled = ((bool)(resources.GetObject("mMoveDownButton.Enabled")));
              this.mMoveDownButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMoveDownButton.FlatStyle")));
              this.mMoveDownButton.Font = ((System.Drawing.Font)(resources.GetObject("mMoveDownButton.Font")));
              this.mMoveDownButton.Image = ((System.Drawing.Image)(resources.GetObject("mMoveDownButton.Image")));
              this.mMoveDownButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveDownButton.ImageAlign")));
              this.mMoveDownButton.ImageIndex = ((int)(resources.GetObject("mMoveDownButton.ImageIndex")));
              this.mMoveDownButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMoveDownButton.ImeMode")));
              this.mMoveDownButton.Location = ((System.Drawing.Point)(resources.GetObject("mMoveDownButton.Location")));
              this.mMoveDownButton.Name = "mMoveDownButton";
              this.mMoveDownButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMoveDownButton.RightToLeft")));
              this.mMoveDownButton.Size = ((System.Drawing.Size)(resources.GetObject("mMoveDownButton.Size")));
              this.mMoveDownButton.TabIndex = ((int)(resources.GetObject("mMoveDownButton.TabIndex")));
              this.mMoveDownButton.Text = resources.GetString("mMoveDownButton.Text");
              this.mMoveDownButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveDownButton.TextAlign")));
              this.mMoveDownButton.Visible = ((bool)(resources.GetObject("mMoveDownButton.Visible")));
              this.mMoveDownButton.Click += new System.EventHandler(this.MoveDownButton_Click);
              // 
              // WzCustomizeRunOnce
              // 
              this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
              this.AccessibleName = resources.GetString("$this.AccessibleName");
              this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
              this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
              this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
              this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
              this.Controls.Add(this.mMoveDownButton);
              this.Controls.Add(this.mMoveUpButton);
              this.Controls.Add(this.mDeleteButton);
              this.Controls.Add(this.mNewCommandEdit);
              this.Controls.Add(this.mAddButton);
              this.Controls.Add(this.mCommandList);
              this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
              this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
              this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
              this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
              this.Name = "WzCustomizeRunOnce";
              this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
              this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
              this.ResumeLayout(false);

      }

      private void AddButton_Click(object sender, EventArgs e)
      {
         // The text is added exactly as typed, without trimming or quoting.
         if(mNewCommandEdit.Text.Length > 0 && mNewCommandEdit.Text != DefaultPrompt)
            mCommandList.Items.Add(mNewCommandEdit.Text);

         // The edit box goes back to the prompt after every add, including an add that was
         // ignored, and Add stays disabled until new text is typed.
         mNewCommandEdit.Text = DefaultPrompt;
         mAddButton.Enabled = false;

         // If focus comes from another control, such as the Add button, mNewCommandEdit_Enter then
         // clears the prompt so the box is empty.
         mNewCommandEdit.SelectAll();
         mNewCommandEdit.Focus();
      }

      private void DeleteButton_Click(object sender, EventArgs e)
      {
         try
         {
            mCommandList.Items.Remove(mCommandList.SelectedItem);
            // This leaves no selection, and in that state the selection handler disables the item
            // buttons and clears the edit box.
            mCommandList.SelectedIndex = -1;
         }
         catch (Exception ex)
         {
            // Errors are shown in a dialog instead of being passed on.
            Dialogs.ShowException(ex);
         }
      }

      private void MoveUpButton_Click(object sender, EventArgs e)
      {
         try
         {
            // This relies on Move Up being enabled only when the selected index is above 0.
            int selIndex = mCommandList.SelectedIndex;
            object selObj = mCommandList.SelectedItem;
            mCommandList.Items.RemoveAt(selIndex);
            // For example, with the list [a, b, c] and c selected at 2, the removal gives [a, b]
            // and the insert at 1 gives [a, c, b].
            mCommandList.Items.Insert(selIndex - 1, selObj);

            // Setting the selection raises SelectedIndexChanged, which refreshes the button states
            // for the new position.
            mCommandList.SelectedIndex = selIndex - 1;
         }
         catch (Exception ex)
         {
            Dialogs.ShowException(ex);
         }
      }

      private void MoveDownButton_Click(object sender, EventArgs e)
      {
         try
         {
            // This relies on Move Down being enabled only when the item is not the last one.
            int selIndex = mCommandList.SelectedIndex;
            string selObj = mCommandList.SelectedItem.ToString();
            mCommandList.Items.RemoveAt(selIndex);
            // For example, with the list [a, b, c] and a selected at 0, the removal gives [b, c]
            // and the insert at 1 gives [b, a, c]. The item is put back as its string form.
            mCommandList.Items.Insert(selIndex + 1, selObj as Object);

            mCommandList.SelectedIndex = selIndex + 1;
         }
         catch (Exception ex)
         {
            Dialogs.ShowException(ex);
         }
      }

      private void CommandList_SelectedIndexChanged(object sender, EventArgs e)
      {
         try
         {
            if (mCommandList.SelectedIndex == -1)
            {
               mDeleteButton.Enabled = false;
               mMoveDownButton.Enabled = false;
               mMoveUpButton.Enabled = false;
               // When nothing is selected the edit box is cleared. When an item is selected, its
               // text is copied into the edit box.
               mNewCommandEdit.Text = "";
            }
            else
            {
               mDeleteButton.Enabled = true;
               // Move Down is disabled on the last item and Move Up on the first, so the move
               // handlers never shift an item out of range.
               mMoveDownButton.Enabled = (mCommandList.SelectedIndex < mCommandList.Items.Count - 1);
               mMoveUpButton.Enabled = (mCommandList.SelectedIndex > 0);
               // The copied text enables Add through TextChanged. Pressing Add then appends that
               // text as a new item and leaves the selected item unchanged.
               mNewCommandEdit.Text = mCommandList.SelectedItem.ToString();
            }
         }
         catch (Exception ex)
         {
            Dialogs.ShowException(ex);
         }
      }

      private void NewCommandEdit_TextChanged(object sender, EventArgs e)
      {
         // Add is enabled only for text that is neither empty nor the prompt. For example, once
         // the prompt is cleared on focus, Add stays disabled until the first character is typed.
         mAddButton.Enabled = (mNewCommandEdit.Text.Length > 0 && mNewCommandEdit.Text != DefaultPrompt);
      }

      protected override bool ProcessDialogKey(Keys keyData)
      {
         if (keyData == Keys.Enter)
         {
            if (mNewCommandEdit.Focused || mAddButton.Focused)
            {
               // Enter in the edit box or on Add adds the command instead of triggering the page's
               // default dialog action.
               AddButton_Click(null, null);
               return true;
            }
         }

         // Other keys, and Enter pressed when neither the edit box nor Add has focus, get the base
         // handling.
         return base.ProcessDialogKey(keyData);
      }

      private void mNewCommandEdit_Enter(object sender, EventArgs e)
      {
         // The placeholder is cleared on focus so the user types into an empty box.
         if (this.mNewCommandEdit.Text == DefaultPrompt)
         {
            // The empty text raises TextChanged, which keeps Add disabled.
            this.mNewCommandEdit.Text = "";
         }
      }

      private void mNewCommandEdit_Leave(object sender, EventArgs e)
      {
         // The placeholder is restored when the box is left empty.
         if (this.mNewCommandEdit.Text == "")
         {
            // Putting the prompt back raises TextChanged, which disables Add.
            this.mNewCommandEdit.Text = DefaultPrompt;
         }
      }


      private void mNewCommandEdit_MouseUp(object sender, MouseEventArgs e)
      {
      }

   }
}
