/*
 * Shows the server's custom attribute definitions in an editable list and lets the user add,
 * rename and remove them, sending each change to the custom fields manager on the shared Vmomi
 * service content. CustomAttributesList makes the server calls and keeps the rows in step with
 * them. CustomAttributesDlg hosts that list, loads it once in its constructor and forwards the Add
 * and Remove buttons to DoAdd and DoDelete. The Remove button is enabled only while the list has a
 * selection.
 */
namespace VpxClient {
   using System;
   using System.IO;
   using System.Drawing;
   using System.Text;
   using System.Windows.Forms;
   using System.Resources;
   using VirtualInfrastructure;
   using EvteTo.CustomControls;

   //
   // CustomAttributesList
   //

   public class CustomAttributesList : ListViewData {
      /// <summary>
      /// Fetches every field definition from the server and adds one row per definition, with the
      /// definition as that row's tag.
      /// </summary>
      public override void AddItems() {
         Vmomi.CustomFieldsManager.FieldDefArray attributes
            = Common.Globals.Vmomi.ServiceContent.CustomFieldsManager.GetField();
         foreach (Vmomi.CustomFieldsManager.FieldDef attribute in attributes) {
            AddItem(attribute, null);
         }
      }

      /// <summary>
      /// Takes the row text from the tagged field definition, then clears the selection and selects
      /// only this row.
      /// </summary>
      public override bool AddSubItems(ListViewItem item, object obj) {
         Vmomi.CustomFieldsManager.FieldDef field = GetItemTag(item) as Vmomi.CustomFieldsManager.FieldDef;
         VpxDebug.Assert(field != null);
         item.Text = field.Name;

         // select the item we created
         SelectedItems.Clear();
         item.Selected = true;

         return true;
      }

      public void DoAdd() {
         Cursor.Current = Cursors.WaitCursor;
         try {
            // get a valid name
            string name = GetNewName(
               Common.Localization.Resource.GetString("vpxClient.CustomAttributesList.Attribute"),
               0);
            // The server creates the definition under the name from GetNewName. A DuplicateName
            // fault gets its own message and any other failure shows its text; in both cases no
            // row is added.
            Vmomi.CustomFieldsManager.FieldDef field = Common.Globals.Vmomi.ServiceContent.CustomFieldsManager.AddFieldDefinition(name);
            AddItem(field, null);
         } catch (Vmomi.Fault.DuplicateName) {
            Common.Util.Dialogs.ShowError(
               Common.Localization.Resource.GetString("vpxClient.CustomAttributesList.Createfield"),
               Common.Localization.Resource.GetString("vpxClient.CustomAttributesList.DupNameErr"));
         } catch (Exception ex) {
            Common.Util.Dialogs.ShowError(ex.Message, Common.Localization.Resource.GetString("Common.Util.Error"));
         }
         Cursor.Current = Cursors.Arrow;
      }

      public override bool DuplicateText(string name, int index) {
         // Trimming before the base check makes "Name " count as a duplicate of "Name".
         name = name.Trim();
         bool duplicate = base.DuplicateText(name, index);
         if (duplicate) {
            DoDisplayMessage(Common.Localization.Resource.GetString("vpxClient.CustomAttributesList.DupName"));
         }
         return duplicate;
      }

      public override bool OnEndEdit(ListViewItem item, string text, object tag) {
         bool bret = true;
         text = text.Trim();
         // An empty or whitespace-only name is refused: EscapeEdit is set and the server is never
         // called. The method returns true on every path.
         if (text == "") {
            DoDisplayMessage(Common.Localization.Resource.GetString("vpxClient.CustomAttributesList.NameMustSpecified"));
            EscapeEdit = true;
            return bret;
         }
         Cursor.Current = Cursors.WaitCursor;
         try {
            // rename it
            Vmomi.CustomFieldsManager.FieldDef oldField = (Vmomi.CustomFieldsManager.FieldDef) ((ItemInfo) item.Tag).Tag;
            Common.Globals.Vmomi.ServiceContent.CustomFieldsManager.RenameFieldDefinition(oldField.Key, text);
            item.Text = text;
         } catch (Exception ex) {
            DoDisplayMessage(ex.Message);
            EscapeEdit = true;
         }
         Cursor.Current = Cursors.Arrow;
         return bret;
      }

      public override bool DoDelete() {
         if (Common.Util.Dialogs.ShowWarning(
            Common.Localization.Resource.GetString("vpxClient.CustomAttributesList.RmAttributes"),
            Common.Localization.Resource.GetString("vpxClient.CustomAttributesList.CnfrmRmAttributes"),
            MessageBoxButtons.YesNo,
            MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
            Cursor.Current = Cursors.WaitCursor;
            // Walks the selection from the end because RemoveItem shrinks SelectedItems, and a
            // forward loop would skip items. The row is removed even when the server call threw,
            // after its error is shown.
            for (int i = SelectedItems.Count - 1; i >= 0; --i) {
               ListViewItem item = SelectedItems[i];
               try {
                  Vmomi.CustomFieldsManager.FieldDef field = GetItemTag(item) as Vmomi.CustomFieldsManager.FieldDef;
                  VpxDebug.Assert(field != null);
                  Common.Globals.Vmomi.ServiceContent.CustomFieldsManager.RemoveFieldDefinition(field.Key);
               } catch (Exception ex) {
                  Common.Util.Dialogs.ShowError(ex.Message, Common.Localization.Resource.GetString("Common.Util.Error"));
               }
               RemoveItem(item, false);
            }
            Cursor.Current = Cursors.Arrow;
            return true;
         } else {
            // The user declined, so nothing is removed.
            return false;
         }
      }
   }

   //
   // CustomAttributesDlg
   //

   public class CustomAttributesDlg : System.Windows.Forms.Form {

      private System.Windows.Forms.Button m_addButton;
      private CustomAttributesList m_list;
      private EvteTo.CustomControls.ColumnHeaderEx m_nameColumnHeader;
      private System.Windows.Forms.Button m_closeButton;

      private System.Windows.Forms.Button mHelpButton;
      private System.Windows.Forms.Button m_removeButton;

      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CustomAttributesDlg));
         this.m_addButton = new System.Windows.Forms.Button();
         this.m_removeButton = new System.Windows.Forms.Button();
         this.m_list = new VpxClient.CustomAttributesList();
         this.m_nameColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_closeButton = new System.Windows.Forms.Button();
         this.mHelpButton = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // m_addButton
         // 
         this.m_addButton.AccessibleDescription = resources.GetString("m_addButton.AccessibleDescription");
         this.m_addButton.AccessibleName = resources.GetString("m_addButton.AccessibleName");
         this.m_addButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_addButton.Anchor")));
         this.m_addButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_addButton.BackgroundImage")));
         this.m_addButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_addButton.Dock")));
         this.m_addButton.Enabled = ((bool)(resources.GetObject("m_addButton.Enabled")));
         this.m_addButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_addButton.FlatStyle")));
         this.m_addButton.Font = ((System.Drawing.Font)(resources.GetObject("m_addButton.Font")));
         this.m_addButton.Image = ((System.Drawing.Image)(resources.GetObject("m_addButton.Image")));
         this.m_addButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_addButton.ImageAlign")));
         this.m_addButton.ImageIndex = ((int)(resources.GetObject("m_addButton.ImageIndex")));
         this.m_addButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_addButton.ImeMode")));
         this.m_addButton.Location = ((System.Drawing.Point)(resources.GetObject("m_addButton.Location")));
         this.m_addButton.Name = "m_addButton";
         this.m_addButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_addButton.RightToLeft")));
         this.m_addButton.Size = ((System.Drawing.Size)(resources.GetObject("m_addButton.Size")));
         this.m_addButton.TabIndex = ((int)(resources.GetObject("m_addButton.TabIndex")));
         this.m_addButton.Text = resources.GetString("m_addButton.Text");
         this.m_addButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_addButton.TextAlign")));
         this.m_addButton.Visible = ((bool)(resources.GetObject("m_addButton.Visible")));
         this.m_addButton.Click += new System.EventHandler(this.OnAdd);
         // 
         // m_removeButton
         // 
         this.m_removeButton.AccessibleDescription = resources.GetString("m_removeButton.AccessibleDescription");
         this.m_removeButton.AccessibleName = resources.GetString("m_removeButton.AccessibleName");
         this.m_removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_removeButton.Anchor")));
         this.m_removeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_removeButton.BackgroundImage")));
         this.m_removeButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_removeButton.Dock")));
         this.m_removeButton.Enabled = ((bool)(resources.GetObject("m_removeButton.Enabled")));
         this.m_removeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_removeButton.FlatStyle")));
         this.m_removeButton.Font = ((System.Drawing.Font)(resources.GetObject("m_removeButton.Font")));
         this.m_removeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_removeButton.Image")));
         this.m_removeButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_removeButton.ImageAlign")));
         this.m_removeButton.ImageIndex = ((int)(resources.GetObject("m_removeButton.ImageIndex")));
         this.m_removeButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_removeButton.ImeMode")));
         this.m_removeButton.Location = ((System.Drawing.Point)(resources.GetObject("m_removeButton.Location")));
         this.m_removeButton.Name = "m_removeButton";
         this.m_removeButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_removeButton.RightToLeft")));
         this.m_removeButton.Size = ((System.Drawing.Size)(resources.GetObject("m_removeButton.Size")));
         this.m_removeButton.TabIndex = ((int)(resources.GetObject("m_removeButton.TabIndex")));
         this.m_removeButton.Text = resources.GetString("m_removeButton.Text");
         this.m_removeButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_removeButton.TextAlign")));
         this.m_removeButton.Visible = ((bool)(resources.GetObject("m_removeButton.Visible")));
         this.m_removeButton.Click += new System.EventHandler(this.OnRemove);
         // 
         // m_list
         // 
         this.m_list.AccessibleDescription = resources.GetString("m_list.AccessibleDescription");
         this.m_list.AccessibleName = resources.GetString("m_list.AccessibleName");
         this.m_list.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("m_list.Alignment")));
         this.m_list.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_list.Anchor")));
         this.m_list.AntiAliasedText = false;
         this.m_list.AutoResizeVertical = false;
         this.m_list.AutoSize = true;
         this.m_list.BackColor = System.Drawing.Color.White;
         this.m_list.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_list.BackgroundImage")));
         this.m_list.CacheFilteredItems = false;
         this.m_list.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_list.CenterDraw = true;
         this.m_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                 this.m_nameColumnHeader});
         this.m_list.ColumnsEx.Add(this.m_nameColumnHeader);
         this.m_list.DefaultFilterColumns = null;
         this.m_list.DefaultShowFiltering = false;
         this.m_list.DesignProp = true;
         this.m_list.DisplayMessage = "";
         this.m_list.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_list.Dock")));
         this.m_list.DoubleBuffer = true;
         this.m_list.DrawGrid = false;
         this.m_list.EnableContextMenu = true;
         this.m_list.Enabled = ((bool)(resources.GetObject("m_list.Enabled")));
         this.m_list.EnableDelete = false;
         this.m_list.EnableDrag = true;
         this.m_list.EnableRename = true;
         this.m_list.EnableSetRedraw = true;
         this.m_list.EnableSubitemSelection = false;
         this.m_list.EndDrag = false;
         this.m_list.EndTrack = false;
         this.m_list.EscapeEdit = false;
         this.m_list.Filtered = false;
         this.m_list.Font = ((System.Drawing.Font)(resources.GetObject("m_list.Font")));
         this.m_list.FullRowSelect = true;
         this.m_list.HeaderColumnsWidthProp = "";
         this.m_list.HeaderControlHeight = 17;
         this.m_list.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
         this.m_list.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_list.ImeMode")));
         this.m_list.InsertItems = false;
         this.m_list.IntegralHeight = false;
         this.m_list.ItemHeight = 17;
         this.m_list.LabelWrap = ((bool)(resources.GetObject("m_list.LabelWrap")));
         this.m_list.Loading = false;
         this.m_list.Location = ((System.Drawing.Point)(resources.GetObject("m_list.Location")));
         this.m_list.Name = "m_list";
         this.m_list.OwnerDraw = false;
         this.m_list.Path = "";
         this.m_list.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_list.RightToLeft")));
         this.m_list.SavePropWhenDestroyed = false;
         this.m_list.SavePropWhenModified = true;
         this.m_list.Size = ((System.Drawing.Size)(resources.GetObject("m_list.Size")));
         this.m_list.SortedColumnProp = "";
         this.m_list.SubitemSelectionIndex = -1;
         this.m_list.TabIndex = ((int)(resources.GetObject("m_list.TabIndex")));
         this.m_list.Text = resources.GetString("m_list.Text");
         this.m_list.UseHeaderFont = true;
         this.m_list.View = System.Windows.Forms.View.Details;
         this.m_list.Visible = ((bool)(resources.GetObject("m_list.Visible")));
         // 
         // m_nameColumnHeader
         // 
         this.m_nameColumnHeader.AllowDuplicateText = false;
         this.m_nameColumnHeader.AntiAliasedText = false;
         this.m_nameColumnHeader.CanDrag = false;
         this.m_nameColumnHeader.CanEdit = true;
         this.m_nameColumnHeader.CanResize = false;
         this.m_nameColumnHeader.CanSort = true;
         this.m_nameColumnHeader.ColumnImage = null;
         this.m_nameColumnHeader.ColumnImageCount = 1;
         this.m_nameColumnHeader.ColumnImageCountEx = 1;
         this.m_nameColumnHeader.ColumnImageEx = null;
         this.m_nameColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Normal;
         this.m_nameColumnHeader.Custom = false;
         this.m_nameColumnHeader.Disabled = false;
         this.m_nameColumnHeader.HeaderImage = null;
         this.m_nameColumnHeader.Hidden = false;
         this.m_nameColumnHeader.ImageOffset = 4;
         this.m_nameColumnHeader.IntegralHeight = false;
         this.m_nameColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.m_nameColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.m_nameColumnHeader.LinkLabel = false;
         this.m_nameColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_nameColumnHeader.Tag = null;
         this.m_nameColumnHeader.Text = resources.GetString("m_nameColumnHeader.Text");
         this.m_nameColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_nameColumnHeader.TextAlign")));
         this.m_nameColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Simple;
         this.m_nameColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.m_nameColumnHeader.ValidateValue = false;
         this.m_nameColumnHeader.Width = ((int)(resources.GetObject("m_nameColumnHeader.Width")));
         this.m_nameColumnHeader.WidthEx = 166;
         // 
         // m_closeButton
         // 
         this.m_closeButton.AccessibleDescription = resources.GetString("m_closeButton.AccessibleDescription");
         this.m_closeButton.AccessibleName = resources.GetString("m_closeButton.AccessibleName");
         this.m_closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_closeButton.Anchor")));
         this.m_closeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_closeButton.BackgroundImage")));
         this.m_closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.m_closeButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_closeButton.Dock")));
         this.m_closeButton.Enabled = ((bool)(resources.GetObject("m_closeButton.Enabled")));
         this.m_closeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_closeButton.FlatStyle")));
         this.m_closeButton.Font = ((System.Drawing.Font)(resources.GetObject("m_closeButton.Font")));
         this.m_closeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_closeButton.Image")));
         this.m_closeButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_closeButton.ImageAlign")));
         this.m_closeButton.ImageIndex = ((int)(resources.GetObject("m_closeButton.ImageIndex")));
         this.m_closeButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_closeButton.ImeMode")));
         this.m_closeButton.Location = ((System.Drawing.Point)(resources.GetObject("m_closeButton.Location")));
         this.m_closeButton.Name = "m_closeButton";
         this.m_closeButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_closeButton.RightToLeft")));
         this.m_closeButton.Size = ((System.Drawing.Size)(resources.GetObject("m_closeButton.Size")));
         this.m_closeButton.TabIndex = ((int)(resources.GetObject("m_closeButton.TabIndex")));
         this.m_closeButton.Text = resources.GetString("m_closeButton.Text");
         this.m_closeButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_closeButton.TextAlign")));
         this.m_closeButton.Visible = ((bool)(resources.GetObject("m_closeButton.Visible")));
         // 
         // mHelpButton
         // 
         this.mHelpButton.AccessibleDescription = resources.GetString("mHelpButton.AccessibleDescription");
         this.mHelpButton.AccessibleName = resources.GetString("mHelpButton.AccessibleName");
         this.mHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpButton.Anchor")));
         this.mHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHelpButton.BackgroundImage")));
         this.mHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpButton.Dock")));
         this.mHelpButton.Enabled = ((bool)(resources.GetObject("mHelpButton.Enabled")));
         this.mHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHelpButton.FlatStyle")));
         this.mHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("mHelpButton.Font")));
         this.mHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("mHelpButton.Image")));
         this.mHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.ImageAlign")));
         this.mHelpButton.ImageIndex = ((int)(resources.GetObject("mHelpButton.ImageIndex")));
         this.mHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpButton.ImeMode")));
         this.mHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("mHelpButton.Location")));
         this.mHelpButton.Name = "mHelpButton";
         this.mHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpButton.RightToLeft")));
         this.mHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("mHelpButton.Size")));
         this.mHelpButton.TabIndex = ((int)(resources.GetObject("mHelpButton.TabIndex")));
         this.mHelpButton.Text = resources.GetString("mHelpButton.Text");
         this.mHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.TextAlign")));
         this.mHelpButton.Visible = ((bool)(resources.GetObject("mHelpButton.Visible")));
         this.mHelpButton.Click += new System.EventHandler(this.mHelpButton_Click);
         // 
         // CustomAttributesDlg
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.m_closeButton;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mHelpButton);
         this.Controls.Add(this.m_closeButton);
         this.Controls.Add(this.m_list);
         this.Controls.Add(this.m_removeButton);
         this.Controls.Add(this.m_addButton);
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
         this.Name = "CustomAttributesDlg";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.ResumeLayout(false);

      }

      /// <summary>
      /// Remove starts disabled because nothing is selected yet. SelectedIndexChanged is hooked
      /// before AddItems, so selection changes made while loading also reach EnableButtons.
      /// </summary>
      public CustomAttributesDlg() {
         InitializeComponent();
         EnableButtons(false);

         m_list.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);

         m_list.AddItems();
      }

      /// <summary>
      /// Only the Remove button follows the selection; Add keeps the state set by the designer.
      /// </summary>
      private void EnableButtons(bool enable) {
         m_removeButton.Enabled = enable;
      }

      private void OnAdd(Object sender, System.EventArgs e) {
         m_list.DoAdd();
      }

      private void OnRemove(Object sender, System.EventArgs e) {
         m_list.DoDelete();
      }

      private void OnRename(Object sender, System.EventArgs e) {
         m_list.DoRename();
      }

      protected override bool ProcessDialogKey(Keys keyData) {
         // When the list handles the key itself, the form skips its own dialog-key handling, so a
         // key such as Escape does not also press the Close button.
         if (m_list.DoProcessKey(keyData)) {
            return false;
         }

         return base.ProcessDialogKey(keyData);
      }

      private void OnSelectedIndexChanged(Object sender, EventArgs e) {
         EnableButtons(m_list.SelectedItems.Count > 0);
      }

      private void mHelpButton_Click(object sender, System.EventArgs e) {
         Common.Util.Help.OpenHelp(1024);
      }

   }
}
