/*
 * Shows one radio-button choice above a growing stack of rows, each row a checkbox, an icon, a
 * name, a speed text and a networks text for one AccessMethodItem. AddItem creates the item and
 * stores it in mItems, then AddItemToControl builds its row inside mCheckPanel and grows the whole
 * control to fit. Changing the radio button runs HandleCheckedChanged, which raises MethodSelected
 * when it becomes checked and then enables or ticks the rows depending on Type. Ticking a row that
 * was added with events on writes the state back to its item and raises AdapterSelected.
 * SetTabIndexes numbers the radio button and the rows for keyboard order, and MoveToParent lifts
 * the direct child controls into another container.
 */
using System;
using System.Windows;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Tranformation;

namespace VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard
{
   public class AccessMethodSelector : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// Every item AddItem has created, in the order it created them. ItemCount reports the size
      /// of this list.
      /// </summary>
      private AccessMethodItemCollection mItems;
      /// <summary>
      /// Row checkboxes in creation order. The last entry decides where the next row starts, and
      /// both SetTabIndexes and HandleCheckedChanged walk this list.
      /// </summary>
      private ArrayList mCheckBoxList;
      /// <summary>
      /// Loaded once in the constructor and given to the icon label of every row.
      /// </summary>
      private Image mNetworkAdapterImage;
      /// <summary>
      /// Top of the first row in panel coordinates. It is static, so every selector instance shares
      /// the same value.
      /// </summary>
      private static int mYStart = 0;

      private HeaderLabel mSeparator;
      /// <summary>
      /// mNetworksLabel and mSpeedLabel are column headers. Each row reads their X positions so its
      /// fields line up under them.
      /// </summary>
      private System.Windows.Forms.Label mNetworksLabel;
      private System.Windows.Forms.Label mSpeedLabel;
      private System.Windows.Forms.RadioButton mCategoryRadioButton;
      private System.Windows.Forms.Panel mCheckPanel;

      public string Category
      {
         get { return mCategory; }
         set
         {
            mCategory = value;
            mCategoryRadioButton.Text = mCategory;
         }
      }
      private string mCategory;

      /// <summary>
      /// HandleCheckedChanged reads this on every radio change, so a new value only affects later
      /// changes and leaves rows that were already enabled or ticked as they are.
      /// </summary>
      public SelectorType Type
      {
         get { return mSelectorType; }
         set
         {
            mSelectorType = value;
         }
      }
      private SelectorType mSelectorType;


      public int ItemCount
      {
         get { return mItems.Count; }
      }

      // Events
      #region "Events"
      public delegate void MethodSelectedEventHandler ( object sender, EventArgs e );
      public delegate void AdapterSelectedEventHandler ( object sender, AdapterSelectedEventArgs e );

      /// <summary>
      /// Raised with this selector as sender and null arguments.
      /// </summary>
      public event MethodSelectedEventHandler MethodSelected;
      /// <summary>
      /// Raised only for rows whose AddItem call passed bCheckEvent true, because only those
      /// checkboxes carry the handler.
      /// </summary>
      public event AdapterSelectedEventHandler AdapterSelected;

      public class AdapterSelectedEventArgs : EventArgs
      {
         private AccessMethodItem mAdapter;
         public AccessMethodItem Adapter
         {
            get { return mAdapter; }
         }

         public AdapterSelectedEventArgs ( AccessMethodItem adapter )
         {
            mAdapter = adapter;
         }
      }
      #endregion


      public enum SelectorType
      {
         NetworkAdapter,
         vSwitch
      }


      /// <summary>
      /// Returns the live list itself. Adding or removing entries through it changes what
      /// SetTabIndexes and HandleCheckedChanged walk, and where the next row is placed.
      /// </summary>
      public ArrayList AdapterCheckboxes
      {
         get { return mCheckBoxList; }
      }


      private System.ComponentModel.Container components = null;

      public AccessMethodSelector()
      {
         // Must run first, because the lines after it use the radio button and panel that it
         // creates.
         InitializeComponent();

         mItems = new AccessMethodItemCollection();
         mCheckBoxList = new ArrayList();
         mNetworkAdapterImage = VpxClient.Common.Localization.Resource.GetImage("hostConfig/vSwitch/iconNetworkAdapter");
         // Selection changes made by the user and by DoSelected both go through this handler.
         mCategoryRadioButton.CheckedChanged += new EventHandler(CategoryRadioButton_CheckedChanged);
         Type = SelectorType.NetworkAdapter;
         // The panel sits 30 pixels down, under the radio button and the column headers. It has no
         // height until rows are added. It is sent to the back so those header controls stay on
         // top.
         mCheckPanel.Top = 30;
         mCheckPanel.Left = 0;
         mCheckPanel.Width = this.Width;
         mCheckPanel.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
         mCheckPanel.Height = 0;
         mCheckPanel.SendToBack();
      }


      /// <summary>
      /// Gives the radio button the first index and each adapter checkbox the next in row order,
      /// then returns the next free index so several selectors can be numbered in sequence.
      /// </summary>
      public int SetTabIndexes ( int startIndex )
      {
         mCategoryRadioButton.TabStop = true;
         mCategoryRadioButton.TabIndex = startIndex++;
         foreach ( Control control in mCheckBoxList )
         {
            control.TabIndex = startIndex++;
         }
         return startIndex;
      }

      /// <summary>
      /// Only Top is shifted, and each Left is kept as it was. The check panel moves with its rows
      /// still inside it.
      /// </summary>
      public void MoveToParent ( Control parent )
      {
         // Adding a control to the parent removes it from this control's Controls, so the loop
         // walks a copy to avoid changing the collection it enumerates.
         ArrayList controlsCopyList = new ArrayList(Controls);
         foreach ( Control myControl in controlsCopyList )
         {
            parent.Controls.Add(myControl);
            // The control's Top was relative to this selector, so adding this selector's Top keeps
            // it in the same place in the parent's coordinates.
            myControl.Top += Top;
            // Prefixing this selector's name keeps control names distinct when several selectors
            // move into one parent.
            myControl.Name = this.Name + "_" + myControl.Name;
         }
      }

      /// <summary>
      /// Returns null if the item or its row cannot be created. With bCheckEvent false, ticking the
      /// box neither updates the item's Selected nor raises AdapterSelected.
      /// </summary>
      public AccessMethodItem AddItem ( string name, string bandwidth, string usage, string networks,
                                                VSwitchControl.ConnectionState state, bool bSelected, bool bCheckEvent )
      {
         // Stays null if the item constructor or mItems.Add throws. A failure while building the
         // row is caught inside AddItemToControl and does not change the return value.
         AccessMethodItem retVal = null;

         try
         {
            retVal = new AccessMethodItem(name,bandwidth,usage,networks,state,bSelected);
            mItems.Add(retVal);
            AddItemToControl(retVal,bCheckEvent);
         }
         catch ( Exception )
         {
         }

         return retVal;
      }

      /// <summary>
      /// Rows stack down the check panel, each 3 pixels below the previous checkbox. With 18-pixel
      /// boxes the rows start at 0, 21 and 42. For three rows the panel is 42 + 18 = 60 high. At
      /// panel Top 30 the control is 30 + 60 + 9 = 99 high, with the separator at 97.
      /// </summary>
      protected void AddItemToControl ( AccessMethodItem item, bool bCheckEvent )
      {
         try
         {
            // calculate where to start drawing control, relative to last control, if it exists
            int iCount = mCheckBoxList.Count;
            // With no rows yet, the first row starts at mYStart, which is 0.
            int top = AccessMethodSelector.mYStart;
            if ( iCount > 0 )
            {
               CheckBox lastBox = (CheckBox)mCheckBoxList[mCheckBoxList.Count-1];
               top = lastBox.Location.Y + lastBox.Height + 3;
            }


            // add check box
            CheckBox checkBox = new CheckBox();
            checkBox.Tag = item;
            // The suffix is the row index taken before adding, so rows are named chkAdapter0,
            // chkAdapter1 and so on.
            checkBox.Name = "chkAdapter" + iCount;
            checkBox.Text = "";
            // The fixed columns are the checkbox at X 23 (18 wide, ending at 41), the icon at 45
            // (16 wide, ending at 61) and the name at 68, which leaves a small gap between each.
            checkBox.Location = new Point(23,top);
            checkBox.Size = new Size(18,18);
            checkBox.CheckAlign = ContentAlignment.MiddleCenter;
            // The initial state is set before the CheckedChanged handler is attached, so it
            // neither raises AdapterSelected nor writes back to the item.
            checkBox.Checked = item.Selected;
            // Rows start disabled and are enabled only when the radio choice is selected and the
            // selector is of NetworkAdapter type.
            checkBox.Enabled = false;
            FocusBox.Apply(checkBox);

            // The handler must be attached before the box is added, so later state changes are
            // reported.
            if ( bCheckEvent ) checkBox.CheckedChanged += new EventHandler(this.AdapterCheckBox_CheckedChanged);
            mCheckBoxList.Add(checkBox);
            mCheckPanel.Controls.Add(checkBox);


            // Add network icon
            Label iconLabel = new Label();
            iconLabel.Image = mNetworkAdapterImage;
            iconLabel.Location = new Point(45,top);
            iconLabel.Size = new Size(16,16);
            mCheckPanel.Controls.Add(iconLabel);


            // Add network name field
            Label networkNameLabel = new Label();
            networkNameLabel.Text = item.Name;
            networkNameLabel.Location = new Point(68,top);
            networkNameLabel.Size = new Size(75,16);
            mCheckPanel.Controls.Add(networkNameLabel);


            // Add bandwidth field
            Label bwLabel = new Label();
            // Only an empty string shows the localized "down" text. A null bandwidth takes the
            // first branch and shows just the usage after a space.
            if ( item.Bandwidth != "" )
            {
               // For example, bandwidth "100" with usage "Mbps" shows "100 Mbps".
               bwLabel.Text = item.Bandwidth + " " + item.Usage;
            }
            else
            {
               bwLabel.Text = VpxClient.Common.Localization.Resource.GetString("AddNetworkingWizard.AccessMethodSelector.Down");
            }
            // Aligns this field under the speed header so the column lines up with it.
            bwLabel.Location = new Point(mSpeedLabel.Location.X,top);
            bwLabel.Size = new Size(55,16);
            mCheckPanel.Controls.Add(bwLabel);


            // Add network tags label
            LabelEx networkTagsLabel = new LabelEx();
            networkTagsLabel.AntiAliasedText = false;
            // A null network list leaves the label without text.
            if (item.Networks != null) {
               networkTagsLabel.Text = item.Networks;
            }

            networkTagsLabel.Location = new Point(mNetworksLabel.Location.X,top);
            // The label runs from the networks column to the right edge of the selector.
            networkTagsLabel.Size = new Size(this.Width - networkTagsLabel.Location.X,16);
            mCheckPanel.Controls.Add(networkTagsLabel);


            // Resize
            mCheckPanel.Height = checkBox.Location.Y + checkBox.Height;
            this.Height = mCheckPanel.Bottom + 9;
            mSeparator.Location = new Point(0,this.Height-2);
         }
         catch ( Exception )
         {
         }
      }


      protected override void Dispose ( bool disposing )
      {
         if ( disposing )
         {
            if(components != null)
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
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AccessMethodSelector));
         this.mSeparator = new VpxClient.HeaderLabel();
         this.mNetworksLabel = new System.Windows.Forms.Label();
         this.mSpeedLabel = new System.Windows.Forms.Label();
         this.mCategoryRadioButton = new System.Windows.Forms.RadioButton();
         this.mCheckPanel = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         // 
         // mSeparator
         // 
         this.mSeparator.AccessibleDescription = resources.GetString("mSeparator.AccessibleDescription");
         this.mSeparator.AccessibleName = resources.GetString("mSeparator.AccessibleName");
         this.mSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSeparator.Anchor")));
         this.mSeparator.AutoScroll = ((bool)(resources.GetObject("mSeparator.AutoScroll")));
         this.mSeparator.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mSeparator.AutoScrollMargin")));
         this.mSeparator.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mSeparator.AutoScrollMinSize")));
         this.mSeparator.BackColor = System.Drawing.Color.White;
         this.mSeparator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSeparator.BackgroundImage")));
         this.mSeparator.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
         this.mSeparator.Caption = null;
         this.mSeparator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSeparator.Dock")));
         this.mSeparator.Enabled = ((bool)(resources.GetObject("mSeparator.Enabled")));
         this.mSeparator.Font = ((System.Drawing.Font)(resources.GetObject("mSeparator.Font")));
         this.mSeparator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSeparator.ImeMode")));
         this.mSeparator.Location = ((System.Drawing.Point)(resources.GetObject("mSeparator.Location")));
         this.mSeparator.Name = "mSeparator";
         this.mSeparator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSeparator.RightToLeft")));
         this.mSeparator.Size = ((System.Drawing.Size)(resources.GetObject("mSeparator.Size")));
         this.mSeparator.TabIndex = ((int)(resources.GetObject("mSeparator.TabIndex")));
         this.mSeparator.TabStop = false;
         this.mSeparator.Visible = ((bool)(resources.GetObject("mSeparator.Visible")));
         // 
         // mNetworksLabel
         // 
         this.mNetworksLabel.AccessibleDescription = resources.GetString("mNetworksLabel.AccessibleDescription");
         this.mNetworksLabel.AccessibleName = resources.GetString("mNetworksLabel.AccessibleName");
         this.mNetworksLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworksLabel.Anchor")));
         this.mNetworksLabel.AutoSize = ((bool)(resources.GetObject("mNetworksLabel.AutoSize")));
         this.mNetworksLabel.BackColor = System.Drawing.Color.White;
         this.mNetworksLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworksLabel.Dock")));
         this.mNetworksLabel.Enabled = ((bool)(resources.GetObject("mNetworksLabel.Enabled")));
         this.mNetworksLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNetworksLabel.Font")));
         this.mNetworksLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNetworksLabel.Image")));
         this.mNetworksLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworksLabel.ImageAlign")));
         this.mNetworksLabel.ImageIndex = ((int)(resources.GetObject("mNetworksLabel.ImageIndex")));
         this.mNetworksLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworksLabel.ImeMode")));
         this.mNetworksLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNetworksLabel.Location")));
         this.mNetworksLabel.Name = "mNetworksLabel";
         this.mNetworksLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworksLabel.RightToLeft")));
         this.mNetworksLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNetworksLabel.Size")));
         this.mNetworksLabel.TabIndex = ((int)(resources.GetObject("mNetworksLabel.TabIndex")));
         this.mNetworksLabel.Text = resources.GetString("mNetworksLabel.Text");
         this.mNetworksLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworksLabel.TextAlign")));
         this.mNetworksLabel.Visible = ((bool)(resources.GetObject("mNetworksLabel.Visible")));
         // 
         // mSpeedLabel
         // 
         this.mSpeedLabel.AccessibleDescription = resources.GetString("mSpeedLabel.AccessibleDescription");
         this.mSpeedLabel.AccessibleName = resources.GetString("mSpeedLabel.AccessibleName");
         this.mSpeedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSpeedLabel.Anchor")));
         this.mSpeedLabel.AutoSize = ((bool)(resources.GetObject("mSpeedLabel.AutoSize")));
         this.mSpeedLabel.BackColor = System.Drawing.Color.White;
         this.mSpeedLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSpeedLabel.Dock")));
         this.mSpeedLabel.Enabled = ((bool)(resources.GetObject("mSpeedLabel.Enabled")));
         this.mSpeedLabel.Font = ((System.Drawing.Font)(resources.GetObject("mSpeedLabel.Font")));
         this.mSpeedLabel.Image = ((System.Drawing.Image)(resources.GetObject("mSpeedLabel.Image")));
         this.mSpeedLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSpeedLabel.ImageAlign")));
         this.mSpeedLabel.ImageIndex = ((int)(resources.GetObject("mSpeedLabel.ImageIndex")));
         this.mSpeedLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSpeedLabel.ImeMode")));
         this.mSpeedLabel.Location = ((System.Drawing.Point)(resources.GetObject("mSpeedLabel.Location")));
         this.mSpeedLabel.Name = "mSpeedLabel";
         this.mSpeedLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSpeedLabel.RightToLeft")));
         this.mSpeedLabel.Size = ((System.Drawing.Size)(resources.GetObject("mSpeedLabel.Size")));
         this.mSpeedLabel.TabIndex = ((int)(resources.GetObject("mSpeedLabel.TabIndex")));
         this.mSpeedLabel.Text = resources.GetString("mSpeedLabel.Text");
         this.mSpeedLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSpeedLabel.TextAlign")));
         this.mSpeedLabel.Visible = ((bool)(resources.GetObject("mSpeedLabel.Visible")));
         // 
         // mCategoryRadioButton
         // 
         this.mCategoryRadioButton.AccessibleDescription = resources.GetString("mCategoryRadioButton.AccessibleDescription");
         this.mCategoryRadioButton.AccessibleName = resources.GetString("mCategoryRadioButton.AccessibleName");
         this.mCategoryRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCategoryRadioButton.Anchor")));
         this.mCategoryRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCategoryRadioButton.Appearance")));
         this.mCategoryRadioButton.BackColor = System.Drawing.Color.White;
         this.mCategoryRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCategoryRadioButton.BackgroundImage")));
         this.mCategoryRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCategoryRadioButton.CheckAlign")));
         this.mCategoryRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCategoryRadioButton.Dock")));
         this.mCategoryRadioButton.Enabled = ((bool)(resources.GetObject("mCategoryRadioButton.Enabled")));
         this.mCategoryRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCategoryRadioButton.FlatStyle")));
         this.mCategoryRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mCategoryRadioButton.Font")));
         this.mCategoryRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mCategoryRadioButton.Image")));
         this.mCategoryRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCategoryRadioButton.ImageAlign")));
         this.mCategoryRadioButton.ImageIndex = ((int)(resources.GetObject("mCategoryRadioButton.ImageIndex")));
         this.mCategoryRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCategoryRadioButton.ImeMode")));
         this.mCategoryRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mCategoryRadioButton.Location")));
         this.mCategoryRadioButton.Name = "mCategoryRadioButton";
         this.mCategoryRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCategoryRadioButton.RightToLeft")));
         this.mCategoryRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mCategoryRadioButton.Size")));
         this.mCategoryRadioButton.TabIndex = ((int)(resources.GetObject("mCategoryRadioButton.TabIndex")));
         this.mCategoryRadioButton.Text = resources.GetString("mCategoryRadioButton.Text");
         this.mCategoryRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCategoryRadioButton.TextAlign")));
         this.mCategoryRadioButton.Visible = ((bool)(resources.GetObject("mCategoryRadioButton.Visible")));
         // 
         // mCheckPanel
         // 
         this.mCheckPanel.AccessibleDescription = resources.GetString("mCheckPanel.AccessibleDescription");
         this.mCheckPanel.AccessibleName = resources.GetString("mCheckPanel.AccessibleName");
         this.mCheckPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckPanel.Anchor")));
         this.mCheckPanel.AutoScroll = ((bool)(resources.GetObject("mCheckPanel.AutoScroll")));
         this.mCheckPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCheckPanel.AutoScrollMargin")));
         this.mCheckPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCheckPanel.AutoScrollMinSize")));
         this.mCheckPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckPanel.BackgroundImage")));
         this.mCheckPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckPanel.Dock")));
         this.mCheckPanel.Enabled = ((bool)(resources.GetObject("mCheckPanel.Enabled")));
         this.mCheckPanel.Font = ((System.Drawing.Font)(resources.GetObject("mCheckPanel.Font")));
         this.mCheckPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckPanel.ImeMode")));
         this.mCheckPanel.Location = ((System.Drawing.Point)(resources.GetObject("mCheckPanel.Location")));
         this.mCheckPanel.Name = "mCheckPanel";
         this.mCheckPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckPanel.RightToLeft")));
         this.mCheckPanel.Size = ((System.Drawing.Size)(resources.GetObject("mCheckPanel.Size")));
         this.mCheckPanel.TabIndex = ((int)(resources.GetObject("mCheckPanel.TabIndex")));
         this.mCheckPanel.Text = resources.GetString("mCheckPanel.Text");
         this.mCheckPanel.Visible = ((bool)(resources.GetObject("mCheckPanel.Visible")));
         // 
         // AccessMethodSelector
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mCheckPanel);
         this.Controls.Add(this.mSeparator);
         this.Controls.Add(this.mNetworksLabel);
         this.Controls.Add(this.mSpeedLabel);
         this.Controls.Add(this.mCategoryRadioButton);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "AccessMethodSelector";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
		#endregion

      private void CategoryRadioButton_CheckedChanged ( object sender, EventArgs e )
      {
         HandleCheckedChanged();
      }

      /// <summary>
      /// Sets the radio button and then runs the selection handling directly. If Checked changes,
      /// CheckedChanged also runs the same handling.
      /// </summary>
      public void DoSelected ( bool select )
      {
         // If select changes the state, the CheckedChanged handler also runs HandleCheckedChanged,
         // so MethodSelected is raised twice for one call. If the state stays the same, it is
         // raised once.
         mCategoryRadioButton.Checked = select;
         HandleCheckedChanged();
      }

      /// <summary>
      /// Raises MethodSelected only on selection, never on deselection, and passes null event args.
      /// </summary>
      private void HandleCheckedChanged ()
      {
         bool bSelected = mCategoryRadioButton.Checked;

         // handle radio selected events
         if ( bSelected && MethodSelected != null )
         {
            MethodSelected(this,null);
         }


         // enable the check boxes in this group
         foreach ( CheckBox checkBox in mCheckBoxList )
         {
            // NetworkAdapter rows are enabled or disabled with the radio choice. For any other
            // type the boxes are only ticked, on both select and deselect, and their Enabled state
            // is left as it was.
            if ( Type == SelectorType.NetworkAdapter )
            {
               checkBox.Enabled = bSelected;
            }
            else
            {
               // Ticking a box fires AdapterCheckBox_CheckedChanged for rows added with events on.
               // Those rows then set their item's Selected and raise AdapterSelected once per
               // newly ticked row.
               checkBox.Checked = true;
            }
         }
      }

      private void AdapterCheckBox_CheckedChanged ( object sender, EventArgs e )
      {
         try
         {
            // A sender that is not a CheckBox makes this cast throw, and the catch swallows it. A
            // null sender casts to null and is stopped by the check below.
            CheckBox checkBox = (CheckBox)sender;
            if ( checkBox != null )
            {
               // The Tag holds the item that AddItemToControl stored when it built the row.
               AccessMethodItem myAdapter = (AccessMethodItem)checkBox.Tag;
               if ( myAdapter != null ) myAdapter.Selected = checkBox.Checked;
               if ( AdapterSelected != null )
               {
                  // The sender is the checkbox, not this selector. The item is read from the
                  // checkbox Tag.
                  AdapterSelected(checkBox,new AdapterSelectedEventArgs(myAdapter));
               }
            }
         }
         catch ( Exception )
         {
         }
      }
   }

   // *************************************************************
   // helper classes

   #region "AccessMethodItem"
   // AccessMethodItem
   public class AccessMethodItem
   {
      /// <summary>
      /// Shown as the row's name text, in a 75-pixel label.
      /// </summary>
      public string Name
      {
         get { return mName; }
         set { mName = value; }
      }
      private string mName;

      /// <summary>
      /// The row shows this followed by a space and Usage. Only the empty string is shown as the
      /// localized "down" text instead.
      /// </summary>
      public string Bandwidth
      {
         get { return mBandwidth; }
         set { mBandwidth = value; }
      }
      private string mBandwidth;

      public string Usage
      {
         get { return mUsage; }
         set { mUsage = value; }
      }
      private string mUsage;

      /// <summary>
      /// Shown in the row's networks label. Null leaves that label without text.
      /// </summary>
      public string Networks
      {
         get { return mNetworks; }
         set { mNetworks = value; }
      }
      private string mNetworks;

      public VSwitchControl.ConnectionState State
      {
         get { return mState; }
         set { mState = value; }
      }
      private VSwitchControl.ConnectionState mState;

      /// <summary>
      /// For rows added with events on, this follows the checkbox after each change. Otherwise it
      /// only holds the value it was created with.
      /// </summary>
      public bool Selected
      {
         get { return mbSelected; }
         set { mbSelected = value; }
      }
      private bool mbSelected;

      /// <summary>
      /// A new item starts unselected.
      /// </summary>
      public AccessMethodItem ( string name, string bandwidth, string usage, string networks,
                                VSwitchControl.ConnectionState state )
      {
         mName = name;
         mBandwidth = bandwidth;
         mUsage = usage;
         mNetworks = networks;
         mState = state;
         mbSelected = false;
      }

      /// <summary>
      /// AddItem uses this overload. The bSelected value also becomes the row checkbox's initial
      /// Checked state.
      /// </summary>
      public AccessMethodItem ( string name, string bandwidth, string usage, string networks,
                                                VSwitchControl.ConnectionState state, bool bSelected )
      {
         mName = name;
         mBandwidth = bandwidth;
         mUsage = usage;
         mNetworks = networks;
         mState = state;
         mbSelected = bSelected;
      }
   }
   #endregion

   #region "AccessMethodItemCollection"
   // AccessMethodItemCollection
   public class AccessMethodItemCollection : CollectionBase
   {
      /// <summary>
      /// Returns null if the stored entry is not an AccessMethodItem.
      /// </summary>
      public AccessMethodItem this [int index]
      {
         get { return List[index] as AccessMethodItem; }
         set { List[index] = value; }
      }

      /// <summary>
      /// Returns the index at which CollectionBase stored the item.
      /// </summary>
      public int Add ( AccessMethodItem item )
      {
         return List.Add(item);
      }

      /// <summary>
      /// Inserts into the collection only. No row is created, because rows are built only through
      /// AddItem.
      /// </summary>
      public void Insert ( int index, AccessMethodItem item )
      {
         List.Insert ( index, item );
      }
   }
   #endregion
}
