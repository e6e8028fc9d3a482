using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Cluster.ClusterProperties.DAS;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
    internal class ListViewExDrs : ListViewData
    {
        VpxClient.Cluster.ClusterProperties.DAS.IVmAutomationEditor mEditor;
        //private DRS properties for new items
        private ArrayList mDrsAutomationModes = new ArrayList();
        /// <summary>
        /// Uses Automated as the cluster level until Populate replaces it with the editor's
        /// ClusterVmDefaultLevel. The text of the Default entry depends on it.
        /// </summary>
        private DrsAutomation mDrsAutomation = new DrsAutomation(DrsAutomation.Level.Automated);

        /// <summary>
        /// These are static and rebuilt by every Populate. A string's index in mStringCollection is
        /// the row used by the level cell and by MultiLineIndex.
        /// </summary>
        private static StringCollection mStringCollection = new StringCollection();
        private static Hashtable mLevelsMapping = new Hashtable();
        /// <summary>
        /// Hooks the end of the inline editing
        /// </summary>
        public ListViewExDrs()
        {
            // EndEdit fires for every inline edit. The handler acts only on the level column's
            // tag.
            EndEdit += new ListViewEditEventHandler(mListViewVMs_EndEdit);
        }

        public void Attach(IVmAutomationEditor editor)
        {
             // Unhooks the previous editor so that it no longer calls into this list. A null
             // editor throws on the next line.
             if(null != mEditor)
                mEditor.ClusterLevelChanged -= new EventHandler(mEditor_ClusterLevelChanged);
            mEditor = editor;
            mEditor.ClusterLevelChanged += new EventHandler(mEditor_ClusterLevelChanged);
            // Must come after mEditor is set, because the menu reads
            // mEditor.ClusterVmDefaultLevel.
            InitializeContextMenu();       
        }

        protected override void Dispose(bool disposing)
        {
            if ( disposing )
                EndEdit -= new ListViewEditEventHandler(mListViewVMs_EndEdit);

            base.Dispose(disposing);
        }

        /// <summary>
        /// Invoke the context menu
        /// </summary>
        /// <param name="item"></param>
        /// <param name="pt"></param>
        public override void DoContextMenu(ListViewItem item, Point pt)
        {
            // Shows the menu at the cursor, ignoring pt. It is the same menu for every item.
            if(null != ContextMenu)
                ContextMenu.Show(this, PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Do nothing at the default context menu - this is allowed in DRS
        /// </summary>
        /// <param name="pt"></param>
        public override void DoDefaultContextMenu(Point pt)
        {
        }

        /// <summary>
        /// This function refreshes just the items with their current data
        /// </summary>
        public override void ResetItems()
        {
            DisablePaint();

            // Filtering is turned off before repopulating.
            Filtered = false;

            Populate();

            EnablePaint();

        }

        /// <summary>
        /// Populate the items
        /// </summary>
        public void Populate()
        {
            // Refreshed before the strings are built, so that the strings and the item texts use
            // the same cluster level. Otherwise the Default text would not be found by IndexOf or
            // by the mapping.
            if (null != mEditor)
                mDrsAutomation = new DrsAutomation(mEditor.ClusterVmDefaultLevel);
            // Runs even without an editor, so the mapping exists before any edit.
            CreateStringCollection();
            if (null != mEditor)
            {
                ICollection vmAutomationOptions = mEditor.GetAutomationOptions();

                //Cache the items
                RemoveCachedItems();
                RemoveItems(false);
                BeginUpdate();
                foreach (IVmAutomationOption item in vmAutomationOptions)
                {
                    CreateListViewItem(item);
                }
                EndUpdate();
            }
        }

        /// <summary>
        /// Creates an item and populates it
        /// </summary>
        /// <param name="option">VmAutomationOption</param>
        private ListViewItem CreateListViewItem(IVmAutomationOption option)
        {
            ListViewItem item = new ListViewItem();

            SetItemTag(item, option);

	        //Insert display name subitem, key, then text	
	        AddTextSubItem(item, "", 0, option.VmName/*text*/);

            string drsLevelString = mDrsAutomation.GetDisplayName(option.DrsLevel);
            // Returns -1 if the text is missing. With a matching cluster level, every Level has an
            // entry.
            int index = mStringCollection.IndexOf(drsLevelString);
            // The tag is the enum's type name. mListViewVMs_EndEdit compares against the same
            // string to recognize this column.
            string tag = typeof(DrsAutomation.Level).Name;
            // Column 1 holds the level, and ChangeVmAutomation reads SubItems[1].
            AddTextSubItem(item, mStringCollection, index/*row*/, tag, 1);

            Items.Add(item);
            return item;
        }

        private void CreateStringCollection()
        {
            // The order of the adds fixes the row indexes: Automated 0, Manual 1,
            // PartiallyAutomated 2, Default 3, Disabled 4.
            mStringCollection = new StringCollection();
            mLevelsMapping = new Hashtable();
            AddDrsAutomationLevel(DrsAutomation.Level.Automated);
            AddDrsAutomationLevel(DrsAutomation.Level.Manual);
            AddDrsAutomationLevel(DrsAutomation.Level.PartiallyAutomated);
            AddDrsAutomationLevel(DrsAutomation.Level.Default);
            AddDrsAutomationLevel(DrsAutomation.Level.Disabled);

        }

        private void AddDrsAutomationLevel(DrsAutomation.Level level)
        {
            string displayString = mDrsAutomation.GetDisplayName(level);
            mStringCollection.Add(displayString);
            // Hashtable.Add throws on a duplicate key, so two levels with the same display text
            // fail here.
            mLevelsMapping.Add(displayString, level);
        }
        /// <summary>
        /// Returns the automation level that matches the display text
        /// </summary>
        /// <param name="text">display text of the level</param>
        /// <returns>DrsAutomation.Level</returns>
        private DrsAutomation.Level GetDrsAutomationLevel(string text)
        {
            if (mLevelsMapping.ContainsKey(text))
                return (DrsAutomation.Level)mLevelsMapping[text];
            VpxDebug.Assert(false);
            // Text that CreateStringCollection did not produce throws. An edited label must match
            // a display string exactly.
            throw new Exception(text);
        }

        /// <summary>
        /// This routine changes the vm automation level per the UI request
        /// It is currently supports a management type ListViewExbindcontrol and off UI ListViewEx
        /// </summary>
        /// <param name="item"></param>
        /// <param name="mode"></param>
        private void ChangeVmAutomation(ListViewItem item, DrsAutomation.Level mode)
        {
            // Get the listview item data, this is a the data from the interface item
            // which we need to change depending on the request from the UI
            IVmAutomationOption option = GetItemTag(item) as IVmAutomationOption;
            VpxDebug.Assert(null != option);
            if (null != option)
            {
                // Only the in-memory option changes here.
                option.DrsLevel = mode;
                TextObject textObject = GetObject(item, item.SubItems[1]) as TextObject;
                if (null != textObject)
                {
                    string displayLevelString = mDrsAutomation.GetDisplayName(mode);
                    textObject.MultiLineIndex = mStringCollection.IndexOf(displayLevelString);
                    // The sub-item text becomes the enum name, such as "PartiallyAutomated", not
                    // the display string. The row shown comes from MultiLineIndex.
                    item.SubItems[1].Text = mode.ToString();
                    textObject.Invalidate();
                }
                else
                    item.SubItems[1].Text = mode.ToString(); // off line UI support
            }
        }

        /// <summary>
        /// Called at the end of the user edit, nothing is been saved here. This is recalled from the
        /// code for each line set we want to replace currently no UI control - just send in a list
        /// of items and the type of change/state we want the system to be in
        /// Note that the set may also be invoked from the context menu events
        /// </summary>
        private void mListViewVMs_EndEdit(object sender, LabelEditEventArgsEx e)
        {
            string tag = e.Tag as string;
            if (typeof(DrsAutomation.Level).Name == tag)
            {
                DrsAutomation.Level mode = GetDrsAutomationLevel(e.Label);
                ChangeVmAutomation(e.Item, mode);
            }
        }

        /// <summary>
        /// This even handles the context menu from the UI
        /// note that this can be either from the user interface or
        /// code that replaces a set
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            VpxDebug.Assert(sender is DrsMenuItem);
            if (sender is DrsMenuItem)
            {
                DrsMenuItem menuItem = sender as DrsMenuItem;
                if(null != menuItem)
                    ChangeSelectedVirtualMachines(menuItem.DrsAutomationLevel);
            }
        }

        /// <summary>
        ///  Change the selected virtual machines to the mode that was requested from the menu
        /// </summary>
        /// <param name="drsAutomationLevel"></param>
        private void ChangeSelectedVirtualMachines(DrsAutomation.Level drsAutomationLevel)
        {
            // Copied first so that changes made during the loop do not disturb the enumeration of
            // SelectedItems.
            ArrayList items = new ArrayList(SelectedItems);
            BeginUpdate();
            foreach (ListViewItem item in items)
            {
                ChangeVmAutomation(item, drsAutomationLevel);
            }
            EndUpdate();
        }

        private void InitializeAutomationModes()
        {
            mDrsAutomationModes.Clear();
            // The menu order is Manual, PartiallyAutomated, Automated, Default, Disabled, which
            // differs from the row order in CreateStringCollection. Each item captures the current
            // cluster level.
            mDrsAutomationModes.Add(new DrsAutomationItem(DrsAutomation.Level.Manual, mEditor.ClusterVmDefaultLevel));
            mDrsAutomationModes.Add(new DrsAutomationItem(DrsAutomation.Level.PartiallyAutomated, mEditor.ClusterVmDefaultLevel));
            mDrsAutomationModes.Add(new DrsAutomationItem(DrsAutomation.Level.Automated, mEditor.ClusterVmDefaultLevel));
            mDrsAutomationModes.Add(new DrsAutomationItem(DrsAutomation.Level.Default, mEditor.ClusterVmDefaultLevel));
            mDrsAutomationModes.Add(new DrsAutomationItem(DrsAutomation.Level.Disabled, mEditor.ClusterVmDefaultLevel));
        }

        private void InitializeContextMenu()
        {
            if (null == ContextMenu)
                ContextMenu = new ContextMenu();
            InitializeAutomationModes();
            // Cleared so that a repeated Attach or a change of cluster level does not duplicate
            // the entries.
            ContextMenu.MenuItems.Clear();
            foreach (DrsAutomationItem item in mDrsAutomationModes)
            {
                DrsMenuItem menu = new DrsMenuItem(item);
                menu.Click += new EventHandler(menuItem_Click);
                ContextMenu.MenuItems.Add(menu);
            }
        }

        private void mEditor_ClusterLevelChanged(object sender, EventArgs e)
        {
            // Both the list and the menu show the Default text with the cluster level, so both are
            // rebuilt.
            Populate();
            InitializeContextMenu();
        }
    }
}
