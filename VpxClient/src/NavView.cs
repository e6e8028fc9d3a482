/*
 * Shows the inventory as a filtered, sorted tree and keeps it in step with inventory change
 * batches. The chosen view style sets a TreeFilters bitmask. InitTree then clears the
 * Suid-to-TreeNode table, walks the inventory through BuildTree, BuildNode and SetNodeParams, and
 * restores the expanded nodes and the selection saved for that style in the UI registry. Later
 * batches reach ProcessNode, which adds, updates, moves or removes single nodes using the same
 * table and the same view-based parent rule. Every handler maps a TreeNode back to its inventory
 * node through the NodeInfo in its Tag, and a style change shows only after RefreshTree.
 */
using System;
using EvteTo.CustomControls;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Text;
using EvteTo.CustomControls.Win32;
using INode = VpxClient.Common.InventoryData.InventoryTreeNode;
using ButtonState = EvteTo.CustomControls.ButtonState;
using ManagedEntity = Vmomi.ManagedEntity;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VpxClient.Common;
using System.ComponentModel;
using VpxClient.Common.Util;
using VmomiSupport;
using PrivilegeIds = VmomiSupport.PrivilegeIds;
using Localization = VpxClient.Common.Localization;

namespace VpxClient
{
    /// <summary>
    /// Summary description for NavView.
    /// </summary>
    public class NavView : EvteTo.CustomControls.ViewEx
    {
        /// <summary>
        /// Each key names the registry value that holds the space-separated Suids of expanded nodes
        /// for one view style. The selected node is stored under the same name with
        /// "_SelectedTreeNode" appended, so each style remembers its own state.
        /// </summary>
        private const String PHYSICAL_REGKEY = "ExpandedTreeNodesPhysical";
        private const String VIRTUAL_REGKEY = "ExpandedTreeNodesVirtual";
        private const String CUSTOM_REGKEY = "ExpandedTreeNodesCustom";
        
        /// <summary>
        /// The current view style. The TreeStyle setter writes it, and UserStateRegKey and
        /// RefreshDomainButtons read it to pick the registry key and the pressed button.
        /// </summary>
        private TreeStyles mTreeStyle;
        /// <summary>
        /// The bitmask of inventory categories the tree shows. The TreeStyle setter replaces it as
        /// a whole, ModifyTreeFilterStyle edits single bits, and NodeTypeBelongsInView and
        /// ParentNodeBasedOnViewType read it while the tree is built and updated.
        /// </summary>
        private TreeFilters mTreeFilter;               
        /// <summary>
        /// These are the backing delegates for the two public events. The custom accessors below
        /// add and remove handlers here, and OnSelectionChanged and OnTreeStyleChanged invoke them.
        /// </summary>
        SelectionChangedEventHandler m_SelectionChangedEvent;
        private EventHandler m_TreeStyleChangedEvent;
        private System.Windows.Forms.ImageList mImageListIcons;
        /// <summary>
        /// Maps a ManagedObject Suid to the TreeNode built for it. BuildNode adds entries, InitTree
        /// empties the table before each rebuild, and RemoveNode deletes single entries. Both
        /// GetNode overloads look nodes up here instead of searching the tree.
        /// </summary>
        private Hashtable mNodeTable;
        /// <summary>
        /// The snapshot of expanded Suids that InitTree reads once per rebuild. BuildTree checks
        /// each node against it, so the registry is not read again for every node.
        /// </summary>
        private ArrayList mTempExpandedNodes = null;
        /// <summary>
        /// When true, the control only selects: label editing is switched off, and F2, Delete,
        /// DoRename, DoRemove, DoBeginEdit and the mouse context menu do nothing.
        /// </summary>
        private bool mSelectionOnly   = false;
        /// <summary>
        /// A 500 ms timer for the stuck-VM decals. RemoveStuckVM stops it once mStuckVms is empty.
        /// </summary>
        private Timer mStuckTimer     = null;
        /// <summary>
        /// Holds the paths of VMs flagged as stuck. RemoveStuckVM takes entries out and stops the
        /// stuck timer when none are left.
        /// </summary>
        private ArrayList mStuckVms   = null;
        /// <summary>
        /// Set by tree_AfterLabelEdit when a rename throws. mTree_BeforeSelect reads it after
        /// forcing EndEdit, cancels the selection move if it is set, and then clears it.
        /// </summary>
        private bool m_inlineEditFailed = false;
        /// <summary>
        /// A one-shot timer that ProcessNode starts after it adds the pending-edit object.
        /// OnEditTimer stops it and opens the label editor.
        /// </summary>
        private Timer m_editTimer     = null;
        /// <summary>
        /// Checked first in tree_AfterSelect. While it is false, tree selection changes neither
        /// notify listeners nor update the saved selection.
        /// </summary>
        private bool mSelectionEventEnabled = true;
        private CustomViewReader mCustomViewReader;
        /// <summary>
        /// Filled from a custom view key by InitCustomTree: this field gets the part before '#'
        /// with "#/" appended, and mCustomCategoryType gets the text after the first character that
        /// follows '#'.
        /// </summary>
        private String mCustomEntities = "";
        private String mCustomCategoryType = "";
        /// <summary>
        /// While true, OnSelectionChanged calls no listener. ProcessNode raises it around removing
        /// and re-adding a selected node that moved, and then restores the earlier value.
        /// </summary>
        private bool mSuppressChangeHandler = false;
        /// <summary>
        /// The delegate is kept in a field so BeforeDispose can unsubscribe the same instance that
        /// InitTree added to InventoryData.InventoryChanged.
        /// </summary>
        private VpxClient.Common.InventoryData.InventoryData.InventoryUpdatesHandler mInventoryChangedHandler;
        /// <summary>
        /// The inventory node the current tree was built from. RefreshTree rebuilds from it,
        /// BelongsInView always accepts it, and RemoveNode compares against its TreeNode to tell
        /// whether a node lies inside this tree.
        /// </summary>
        private INode mRootNode;
        /// <summary>
        /// Remembered from the last InitTree call, so that RefreshTree rebuilds with the same
        /// subscription choice.
        /// </summary>
        private bool mShowUpdates;

        /// <summary>
        /// Raised through OnSelectionChanged after the tree selection changes, and also directly
        /// when SelectedObject is set to null. The sender is this NavView and there are no event
        /// arguments.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged
        {
            add { m_SelectionChangedEvent += value; }
            remove { m_SelectionChangedEvent -= value; }
        }

        /// <summary>
        /// Raised at the end of every TreeStyle assignment, after the filter and the domain buttons
        /// have been updated, but before the tree is rebuilt.
        /// </summary>
        public event EventHandler TreeStyleChanged
        {
            add { m_TreeStyleChangedEvent += value; }
            remove { m_TreeStyleChangedEvent -= value; }
        }

        // Used to filter which views VMs and templates can be seen
        // in.        
        private bool mCanShowVMs = true;
        /// <summary>
        /// Read only by the TreeStyle setter, which clears the VirtualMachines bit for the Physical
        /// and Virtual styles when this is false. A new value therefore takes effect at the next
        /// style assignment. The SelectedObject setter sets it back to true when it has to reveal a
        /// VM.
        /// </summary>
        public bool CanShowVMs
        {
            get { return mCanShowVMs; }
            set { mCanShowVMs = value; }
        }

        /// <summary>
        /// The constructor wires the tree, button and timer events, fills the shared image list and
        /// picks the Physical style. It does not build the tree: the owner must call InitTree
        /// afterwards.
        /// </summary>
        public NavView()
        {
            InitializeComponent();
            mButtonVirtual.Tooltip        = Localization.Resource.GetString("vpxClient.NavView.VMandTemplate");
            mButtonPhysical.Tooltip       = Localization.Resource.GetString("vpxClient.NavView.HostandCluster");
            mButtonCustomDownArrow.Tooltip = Localization.Resource.GetString("vpxClient.NavView.CustomView");
            mNodeTable = new Hashtable();
            mTree.KeyDown       += new KeyEventHandler(mTree_KeyDown);
            mTree.AfterExpand   += new TreeViewEventHandler(mTree_AfterExpandCollapse);
            mTree.AfterCollapse += new TreeViewEventHandler(mTree_AfterExpandCollapse);
            mTree.AfterSelect   += new TreeViewEventHandler(tree_AfterSelect);
            mTree.BeforeSelect  += new TreeViewCancelEventHandler(mTree_BeforeSelect);
            mTree.AfterLabelEdit  += new NodeLabelEditEventHandler(tree_AfterLabelEdit);
            mTree.BeforeLabelEdit += new NodeLabelEditEventHandler(mTree_BeforeLabelEdit);
            mButtonPhysical.Click +=new EventHandler(DomainButtonClick);
            mButtonVirtual.Click  +=new EventHandler(DomainButtonClick);            
            mButtonCustom.Click   +=new EventHandler(DomainButtonClick);            
            mButtonCustomDownArrow.Click +=new EventHandler(DomainButtonClick);             

            // initialize image list for tree
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/blank"));
            // Together with the blank image added just before it at index 0, the position of each
            // image here is the index that SetNodeParams and mTree_AfterExpandCollapse store on
            // nodes. For example, 1 and 2 are the closed and open folder, 9 to 13 the host states,
            // 17 to 21 the VM states and 24 the template. Inserting or reordering an image shifts
            // every later index.
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/folder"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/folder-open"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/vm-folder"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/vm-folder-open"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/datacenter"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/compute-resource"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/compute-resource-yellow"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/compute-resource-red"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/host"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/host-x"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/host-yellow"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/host-red"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/host-maintenance-mode"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/resourcePool"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/resourcePool-yellow"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/resourcePool-red"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/virtualMachine"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/virtualMachine-poweredOn"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/virtualMachine-yellow"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/virtualMachine-red"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/virtualMachine-stuck"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/datastore"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/network"));
            mImageListIcons.Images.Add(Localization.Resource.GetImage("icons/virtualMachine-template"));

            // Initialize the timer controlling "Virtual Machine looks stuck" decals
            // but don't start it. It will be started if we get "stuck" status messages.
            mStuckTimer = new Timer();
            mStuckTimer.Interval = 500; // milliseconds
            mStuckTimer.Tick += new EventHandler(mStuckTimer_Tick);
            mStuckTimer.Stop();
            // Holds VM path strings. It starts empty, and RemoveStuckVM removes entries and stops
            // mStuckTimer once the list is empty.
            mStuckVms = new ArrayList();

            // Initialize the timer used cause an edit box to appear after a new
            // node has been added.
            m_editTimer = new Timer();
            // OnEditTimer runs 300 ms after ProcessNode starts the timer. By then the new node has
            // been added, selected and scrolled into view, and only then is its label editor
            // opened.
            m_editTimer.Interval = 300; // milliseconds
            m_editTimer.Tick += new EventHandler(OnEditTimer);
            m_editTimer.Stop();
            
            // This runs the full TreeStyle setter: it sets the header text, resets the filter to
            // the Physical set, presses the Physical button and raises TreeStyleChanged. No tree
            // nodes exist yet.
            TreeStyle = TreeStyles.Physical;
            // The reader is used only by ShowCustomMenu to list the saved custom views and to
            // format their keys as menu text.
            mCustomViewReader = new CustomViewReader();
        }

        /// <summary>
        /// Gives the same NavTree instance as the public mTree field.
        /// </summary>
        public NavTree NavTree
        {
            get
            {
                return mTree;
            }
        }


        /// <summary>
        /// The InventoryData object is global, so the handler is removed here. Otherwise later
        /// inventory batches would still reach this control's ProcessNode after disposal. The
        /// timers are stopped afterwards.
        /// </summary>
        public override void BeforeDispose()
        {
            base.BeforeDispose();
            if (mInventoryChangedHandler != null)
            {
                Globals.Vmomi.InventoryData.InventoryChanged -= mInventoryChangedHandler;
            }

            KillTimers();
        }


        private void KillTimers()
        {
            // Timers are nulled only when they are running. A stopped timer keeps its reference.
            if (mStuckTimer != null && mStuckTimer.Enabled)
            {
                mStuckTimer.Stop();
                mStuckTimer = null;
            }

            if (m_editTimer != null && m_editTimer.Enabled)
            {
                m_editTimer.Stop();
                m_editTimer = null;
            }
        }


        public void ModifyTreeFilterStyle(TreeFilters styleRemove, TreeFilters styleAdd)
        {
            // Clears the removed bits first, then sets the added ones. If a bit is in both, it
            // ends up set. Example: (Physical filter = 124) with VirtualMachines removed gives
            // 108.
            TreeFilters treeFilter = (mTreeFilter & ~styleRemove) | styleAdd;
            // Only the field changes here. No rebuild happens, so callers must call RefreshTree
            // for the new filter to show, as the SelectedObject setter does.
            if(mTreeFilter != treeFilter)
            {
                mTreeFilter = treeFilter;
            }            
        }


        /// <summary>
        /// This is the raw TreeView selection. Its Tag holds the NodeInfo that links it to the
        /// inventory node.
        /// </summary>
        public System.Windows.Forms.TreeNode SelectedNode
        {
            get
            {
                return mTree.SelectedNode;
            }
        }


        /// <summary>
        /// The getter maps the selected TreeNode to its ManagedObject through the NodeInfo tag. The
        /// setter finds the object's TreeNode by Suid; if the object is not in this view, it
        /// switches the filter or the style, rebuilds and calls itself again.
        /// </summary>
        public ManagedObject SelectedObject
        {
            get
            {
                if (mTree.SelectedNode != null)
                {
                    return ((NodeInfo)mTree.SelectedNode.Tag).node.ManagedObject;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // A null value clears the selection and raises SelectionChanged directly, but only
                // when something was selected. Repeated null assignments do not raise the event
                // again.
                if (value == null)
                {
                    if (mTree.SelectedNode != null)
                    {
                        mTree.SelectedNode = null;
                        OnSelectionChanged();
                    }
                    return;
                }

                // First, we attempt to find the node of the SelectedObject.
                TreeNode node = GetNode(Globals.Vmomi.InventoryData.GetNodeFromObject(value));
                // Not in this view. The code tries to switch views or filters so the object
                // becomes visible, then retries through the setter recursively.
                if (node == null)
                {
                    // It's not in this view, so check to see if there is a different
                    // page of inventory.
                    if (TreeStyle == TreeStyles.Physical || TreeStyle == TreeStyles.Virtual)
                    {                        
                        // The VM branch acts only when the VirtualMachines bit is off. If the bit
                        // is already on and the VM is still missing, the code falls through and
                        // selects the VM's parent instead.
                        if (value is Vmomi.VirtualMachine)
                        {
                            // If virtual machines are filtered out, show them and try again.
                            if (!Convert.ToBoolean(mTreeFilter & TreeFilters.VirtualMachines))
                            {                                
                                // Turns the VM bit on and re-enables VMs, so the retry after
                                // RefreshTree can find the node and does not loop.
                                ModifyTreeFilterStyle(TreeFilters.None, TreeFilters.VirtualMachines);
                                mCanShowVMs = true; // enable the switching
                                RefreshTree();
                                // This retry runs against the rebuilt tree. If the VM still has no
                                // node, the VM bit is now set, so this branch is skipped and the
                                // parent fallback below runs, ending the recursion.
                                SelectedObject = value;
                                return;
                            }                          
                        }
                        else if (value is Vmomi.HostSystem)
                        {
                            // If we are on the virtual view, let's switch the physical view.                            
                            this.TreeStyle = TreeStyles.Physical;
                            // Setting the Physical style resets the filter to the Physical set, so
                            // this rebuild brings back compute resources even if the previous view
                            // hid them.
                            this.RefreshTree();
                            // Hosts have no own node, so the selection goes to the compute
                            // resource that contains the host.
                            SelectedObject = Globals.Vmomi.InventoryData.ComputeResourceFor[(Vmomi.HostSystem)value];                            
                            return;
                        }
                    }
                    else if (TreeStyle == TreeStyles.Networks || TreeStyle == TreeStyles.Datastores)
                    {
                        // Got VM or host, need to switch to physical or virtual view.
                        if (value is Vmomi.VirtualMachine || value is Vmomi.HostSystem)
                        {                            
                            // Both VMs and hosts are sent to the Physical view. Example: a host
                            // chosen in the Networks view switches to Physical and rebuilds. The
                            // retry then finds no host node, because standalone hosts get none,
                            // and the HostSystem branch selects the host's compute resource.
                            TreeStyle = TreeStyles.Physical;
                            RefreshTree();
                            SelectedObject = value;
                            return;
                        }
                    }               
 
                    // We couldn't find the SelectedObject anywhere, so we select the parent 
                    // if there is one. This is better than just leaving it in a bad state.
                    ManagedObject parentObject = Globals.Vmomi.InventoryData.GetParent(value);
                    // Fallback when the object cannot be shown: its inventory parent is selected
                    // instead. If the parent is also absent, GetNode returns null and the
                    // selection clears.
                    if (parentObject != null)
                    {
                        // Assigning SelectedNode fires AfterSelect, which reaches tree_AfterSelect
                        // and so SelectionChanged. When the parent has no node either, GetNode
                        // returns null and the assignment clears the selection.
                        mTree.SelectedNode = GetNode(Globals.Vmomi.InventoryData.GetNodeFromObject(parentObject));        
                    }
                }
                else
                {
                    // The node is assigned only when it differs from the current selection, so
                    // selecting the object that is already selected raises no AfterSelect.
                    if (mTree.SelectedNode != node)
                    {
                        mTree.SelectedNode = node;        
                    }
                }
            }
        }
     
        
        public TreeStyles TreeStyle
        {
            get { return mTreeStyle; }
            set { 
              // Each style resets the filter completely, so any earlier ModifyTreeFilterStyle
              // changes are lost. The tree is not rebuilt here; callers call RefreshTree
              // afterwards.
              mTreeStyle = value;
              // Each case sets the header text and a full filter value. Example for Physical: 4 |
              // 8 | 16 | 32 | 64 = 124, or 108 when CanShowVMs is false.
              switch (mTreeStyle)
              {
                case TreeStyles.Physical:
                  mLabelHeader.Text = Localization.Resource.GetString("vpxClient.NavView.HostClust");
                  mTreeFilter = TreeFilters.ComputeResourceFolders
                                | TreeFilters.HostSystems
                                | TreeFilters.VirtualMachines
                                | TreeFilters.ComputeResources
                                | TreeFilters.ResourcePools;
                  // Applied after the reset so that the VM visibility chosen by CanShowVMs
                  // survives style switches.
                  if (!mCanShowVMs)
                      this.ModifyTreeFilterStyle (TreeFilters.VirtualMachines, TreeFilters.None);                      
                  break;

                case TreeStyles.Virtual:
                  mLabelHeader.Text = Localization.Resource.GetString("vpxClient.NavView.VirtMach");
                  // For Virtual the filter is 2 | 16 | 512 = 530. With CanShowVMs false the
                  // VirtualMachines bit is cleared, leaving 514, so only folders and templates of
                  // the mapped types pass.
                  mTreeFilter = TreeFilters.VirtualMachineFolders
                                | TreeFilters.VirtualMachines
                                | TreeFilters.Templates;
                  if (!mCanShowVMs)
                      this.ModifyTreeFilterStyle(TreeFilters.VirtualMachines, TreeFilters.None);
                  break;

                case TreeStyles.Categorized:
                  mLabelHeader.Text = Localization.Resource.GetString("vpxClient.NavView.Notimp");
                   // All is -1, so NodeTypeBelongsInView returns true at once for every node in
                   // this style.
                   mTreeFilter = TreeFilters.All;
                   break;

                case TreeStyles.Networks:
                  mLabelHeader.Text = Localization.Resource.GetString("vpxClient.NavView.Networks");
                    // With 1 | 256 = 257, every type that NodeTypeBelongsInView maps to another
                    // bit (VM, host, compute resource, pool, datastore, VM or compute folder) is
                    // excluded. Unmapped types, such as datacenters, pass anyway.
                    mTreeFilter =  TreeFilters.Datacenters | TreeFilters.Networks;
                    break;

                case TreeStyles.Datastores:
                  mLabelHeader.Text = Localization.Resource.GetString("vpxClient.NavView.Datastores");
                    mTreeFilter = TreeFilters.Datacenters | TreeFilters.Datastores;
                    break;

                // Custom keeps whatever header text was set before, and it is the only case here
                // that changes the domain selector, which it hides.
                case TreeStyles.Custom:
                    mTreeFilter = TreeFilters.All;
                    ShowDomainSelector(false);
                    break;
              }

              // The buttons are updated before TreeStyleChanged is raised, so listeners see the
              // new pressed button.
              RefreshDomainButtons();
              OnTreeStyleChanged();
            }
        }


        /// <summary>
        /// The setter replaces the mask without a rebuild. The next TreeStyle assignment overwrites
        /// whatever was set here.
        /// </summary>
        public  TreeFilters TreeFilter
        {
            get { return mTreeFilter; }
            set { mTreeFilter = value; }
        }


        /// <summary>
        /// The TreeStyle setter maps each value to a header text and a TreeFilters mask.
        /// Categorized and Custom both use the All mask.
        /// </summary>
        public enum TreeStyles
        {
            Physical, 
            Virtual,
            Datastores,
            Networks,
            Categorized,
            Custom
        }


        /// <summary>
        /// Each positive value is one bit for one inventory category, so filters are combined with
        /// | and tested with &amp;. All = -1 has every bit set.
        /// </summary>
        [Flags]
        public enum TreeFilters {
            All                     = -1,
            None                    =  0,
            Datacenters             =  1,
            VirtualMachineFolders   =  2,
            ComputeResourceFolders  =  4,
            HostSystems             =  8,
            VirtualMachines         = 16,
            ComputeResources        = 32,
            ResourcePools           = 64,
            Datastores              = 128,
            Networks                = 256,
            Templates               = 512    
        }


        /// <summary>
        /// The selector is hidden by giving its panel zero height and disabling it, rather than by
        /// hiding it. Showing it restores a height of 32.
        /// </summary>
        public void ShowDomainSelector(bool show)
        {
            if (show)
            {
                mPanelDomains.Height  = 32;
                mPanelDomains.Enabled = true;
            }
            else
            {
                mPanelDomains.Height  =  0;
                mPanelDomains.Enabled = false;
            }
        }


        /// <summary>
        /// The key depends on the current style, so TreeStyle must be set before InitTree for the
        /// new view's expanded and selected state to be read and written.
        /// </summary>
        String UserStateRegKey
        {
            get 
            {
                switch (mTreeStyle)
                {
                    case TreeStyles.Physical:
                        return PHYSICAL_REGKEY;
                    case TreeStyles.Virtual:
                        return VIRTUAL_REGKEY;
                    case TreeStyles.Custom:
                        return CUSTOM_REGKEY;
                }

                // Datastores, Networks and Categorized views share the empty key, so expand and
                // selection state for them is stored under an empty key name.
                return "";
            }
        }


        /// <summary>
        /// Returns the saved Suids as strings. A null saved value gives an empty list, so on first
        /// use no node is expanded.
        /// </summary>
        private ArrayList GetUserStateExpandedNodes()
        {
            ArrayList nodes = new ArrayList();
            String stateStr = "";
            Helper.RegKey.GetUIProp(UserStateRegKey, ref stateStr);
            if (stateStr != null)
            {
                // The saved list is space-separated with a trailing space, so splitting yields a
                // final empty entry, which is harmless for Contains.
                foreach(String s in stateStr.Split(' '))
                {
                    nodes.Add(s);
                }
            }

            return nodes;
        }


        /// <summary>
        /// Runs after every expand and collapse, reading the stored string, editing it and writing
        /// it back. Example: with the saved string "a b ", collapsing the node with Suid b leaves
        /// "a "; expanding c after that gives "a c ".
        /// </summary>
        private void UpdateUserStateExpandedNodes(TreeNode n)
        {
            String uid = ((NodeInfo)n.Tag).node.ManagedObject.Suid;
            String stateStr = "";
            Helper.RegKey.GetUIProp(UserStateRegKey, ref stateStr);

            // A missing value is treated as an empty list, so the first expand writes just that
            // one Suid followed by a space.
            if (stateStr == null)
                stateStr = "";

            if (n.IsExpanded)
            {
                // This is a substring check, so a Suid that is contained inside another stored
                // Suid is treated as already present and is not added.
                if (stateStr.IndexOf(uid) == -1)
                    stateStr += uid + " ";
            }
            else
            {
                // Removal matches the Suid followed by its trailing space. An entry is written
                // exactly once, as uid plus a space.
                stateStr = stateStr.Replace(uid + " ", "");
            }

            Helper.RegKey.SaveUIProp(UserStateRegKey, stateStr);
        }
       

        /// <summary>
        /// Returns the saved Suid. GetNode(String) returns null for a null, empty or unknown value,
        /// and InitTree then selects the root.
        /// </summary>
        private String GetUserStateSelectedNode()
        {
            String savedNode = "";
            Helper.RegKey.GetUIProp(UserStateRegKey + "_SelectedTreeNode", ref savedNode);
            return savedNode;
        }


        /// <summary>
        /// The as-cast means a node without a NodeInfo tag simply skips saving, instead of
        /// throwing.
        /// </summary>
        private void UpdateUserStateSelectedNode(TreeNode n)
        {
            NodeInfo node = n.Tag as NodeInfo;
            if (node != null)
            {
                String uid = node.node.ManagedObject.Suid;
                Helper.RegKey.SaveUIProp(UserStateRegKey + "_SelectedTreeNode", uid);
            }
        }


        /// <summary>
        /// The setter also switches the tree's own label editing off while this mode is on and back
        /// on when it ends.
        /// </summary>
        public bool SelectionOnlyMode
        {
            set
            {
                mSelectionOnly = value;
                mTree.LabelEdit = !value;
            }
            get
            {
                return mSelectionOnly;
            }
        }


        #region Windows.Forms Stuff

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;        
        /// <summary>
        /// The same instance is returned by the NavTree property. It is public so that other code
        /// can reach the tree directly.
        /// </summary>
        public NavTree mTree;
        private System.Windows.Forms.Panel mPanelDomains;
        private LabelEx mLabelHeader;
        private ButtonEx mButtonVirtual;
        private ButtonEx mButtonCustom;
        private ButtonEx mButtonPhysical;
        private ButtonEx mButtonCustomDownArrow;
        private Panel mPanelBorder;        

        /// <summary>
        /// Designer-generated layout. Most property values are read from the resource file under
        /// keys named after each control. The tree's ImageList is bound to mImageListIcons here,
        /// and the constructor fills that list afterwards. The Physical button starts in the
        /// Pressed state, matching the style the constructor sets.
        /// </summary>
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NavView));
          this.mImageListIcons = new System.Windows.Forms.ImageList(this.components);
          this.panel1 = new System.Windows.Forms.Panel();
          this.mTree = new VpxClient.NavTree();
          this.mPanelDomains = new System.Windows.Forms.Panel();
          this.mPanelBorder = new System.Windows.Forms.Panel();
          this.mLabelHeader = new EvteTo.CustomControls.LabelEx();
          this.mButtonVirtual = new EvteTo.CustomControls.ButtonEx();
          this.mButtonCustom = new EvteTo.CustomControls.ButtonEx();
          this.mButtonPhysical = new EvteTo.CustomControls.ButtonEx();
          this.mButtonCustomDownArrow = new EvteTo.CustomControls.ButtonEx();
          this.panel1.SuspendLayout();
          this.mPanelDomains.SuspendLayout();
          this.SuspendLayout();
          // 
          // mImageListIcons
          // 
          this.mImageListIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
          this.mImageListIcons.ImageSize = ((System.Drawing.Size)(resources.GetObject("mImageListIcons.ImageSize")));
          this.mImageListIcons.TransparentColor = System.Drawing.Color.Aqua;
          // 
          // panel1
          // 
          this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
          this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
          this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
          this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
          this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
          this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
          this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
          this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.panel1.Controls.Add(this.mTree);
          this.panel1.Controls.Add(this.mPanelDomains);
          this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
          this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
          this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
          this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
          this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
          this.panel1.Name = "panel1";
          this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
          this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
          this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
          this.panel1.Text = resources.GetString("panel1.Text");
          this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
          // 
          // mTree
          // 
          this.mTree.AccessibleDescription = resources.GetString("mTree.AccessibleDescription");
          this.mTree.AccessibleName = resources.GetString("mTree.AccessibleName");
          this.mTree.AllowDrop = true;
          this.mTree.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTree.Anchor")));
          this.mTree.AntiAliasedText = false;
          this.mTree.BackColor = System.Drawing.Color.White;
          this.mTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTree.BackgroundImage")));
          this.mTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
          this.mTree.DisplayMessage = "";
          this.mTree.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTree.Dock")));
          this.mTree.Enabled = ((bool)(resources.GetObject("mTree.Enabled")));
          this.mTree.Font = ((System.Drawing.Font)(resources.GetObject("mTree.Font")));
          this.mTree.HideSelection = false;
          this.mTree.ImageIndex = ((int)(resources.GetObject("mTree.ImageIndex")));
          this.mTree.ImageList = this.mImageListIcons;
          this.mTree.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTree.ImeMode")));
          this.mTree.Indent = ((int)(resources.GetObject("mTree.Indent")));
          this.mTree.ItemHeight = ((int)(resources.GetObject("mTree.ItemHeight")));
          this.mTree.LabelEdit = true;
          this.mTree.Location = ((System.Drawing.Point)(resources.GetObject("mTree.Location")));
          this.mTree.Name = "mTree";
          this.mTree.PropagateUp = true;
          this.mTree.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTree.RightToLeft")));
          this.mTree.SelectedImageIndex = ((int)(resources.GetObject("mTree.SelectedImageIndex")));
          this.mTree.ShowLines = false;
          this.mTree.Size = ((System.Drawing.Size)(resources.GetObject("mTree.Size")));
          this.mTree.TabIndex = ((int)(resources.GetObject("mTree.TabIndex")));
          this.mTree.Text = resources.GetString("mTree.Text");
          this.mTree.Visible = ((bool)(resources.GetObject("mTree.Visible")));
          // 
          // mPanelDomains
          // 
          this.mPanelDomains.AccessibleDescription = resources.GetString("mPanelDomains.AccessibleDescription");
          this.mPanelDomains.AccessibleName = resources.GetString("mPanelDomains.AccessibleName");
          this.mPanelDomains.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelDomains.Anchor")));
          this.mPanelDomains.AutoScroll = ((bool)(resources.GetObject("mPanelDomains.AutoScroll")));
          this.mPanelDomains.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelDomains.AutoScrollMargin")));
          this.mPanelDomains.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelDomains.AutoScrollMinSize")));
          this.mPanelDomains.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelDomains.BackgroundImage")));
          this.mPanelDomains.Controls.Add(this.mPanelBorder);
          this.mPanelDomains.Controls.Add(this.mLabelHeader);
          this.mPanelDomains.Controls.Add(this.mButtonVirtual);
          this.mPanelDomains.Controls.Add(this.mButtonCustom);
          this.mPanelDomains.Controls.Add(this.mButtonPhysical);
          this.mPanelDomains.Controls.Add(this.mButtonCustomDownArrow);
          this.mPanelDomains.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelDomains.Dock")));
          this.mPanelDomains.Enabled = ((bool)(resources.GetObject("mPanelDomains.Enabled")));
          this.mPanelDomains.Font = ((System.Drawing.Font)(resources.GetObject("mPanelDomains.Font")));
          this.mPanelDomains.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelDomains.ImeMode")));
          this.mPanelDomains.Location = ((System.Drawing.Point)(resources.GetObject("mPanelDomains.Location")));
          this.mPanelDomains.Name = "mPanelDomains";
          this.mPanelDomains.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelDomains.RightToLeft")));
          this.mPanelDomains.Size = ((System.Drawing.Size)(resources.GetObject("mPanelDomains.Size")));
          this.mPanelDomains.TabIndex = ((int)(resources.GetObject("mPanelDomains.TabIndex")));
          this.mPanelDomains.Text = resources.GetString("mPanelDomains.Text");
          this.mPanelDomains.Visible = ((bool)(resources.GetObject("mPanelDomains.Visible")));
          // 
          // mPanelBorder
          // 
          this.mPanelBorder.AccessibleDescription = resources.GetString("mPanelBorder.AccessibleDescription");
          this.mPanelBorder.AccessibleName = resources.GetString("mPanelBorder.AccessibleName");
          this.mPanelBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelBorder.Anchor")));
          this.mPanelBorder.AutoScroll = ((bool)(resources.GetObject("mPanelBorder.AutoScroll")));
          this.mPanelBorder.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelBorder.AutoScrollMargin")));
          this.mPanelBorder.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelBorder.AutoScrollMinSize")));
          this.mPanelBorder.BackColor = System.Drawing.SystemColors.ControlDark;
          this.mPanelBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelBorder.BackgroundImage")));
          this.mPanelBorder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelBorder.Dock")));
          this.mPanelBorder.Enabled = ((bool)(resources.GetObject("mPanelBorder.Enabled")));
          this.mPanelBorder.Font = ((System.Drawing.Font)(resources.GetObject("mPanelBorder.Font")));
          this.mPanelBorder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelBorder.ImeMode")));
          this.mPanelBorder.Location = ((System.Drawing.Point)(resources.GetObject("mPanelBorder.Location")));
          this.mPanelBorder.Name = "mPanelBorder";
          this.mPanelBorder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelBorder.RightToLeft")));
          this.mPanelBorder.Size = ((System.Drawing.Size)(resources.GetObject("mPanelBorder.Size")));
          this.mPanelBorder.TabIndex = ((int)(resources.GetObject("mPanelBorder.TabIndex")));
          this.mPanelBorder.Text = resources.GetString("mPanelBorder.Text");
          this.mPanelBorder.Visible = ((bool)(resources.GetObject("mPanelBorder.Visible")));
          // 
          // mLabelHeader
          // 
          this.mLabelHeader.AccessibleDescription = resources.GetString("mLabelHeader.AccessibleDescription");
          this.mLabelHeader.AccessibleName = resources.GetString("mLabelHeader.AccessibleName");
          this.mLabelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelHeader.Anchor")));
          this.mLabelHeader.AntiAliasedText = false;
          this.mLabelHeader.AutoSize = ((bool)(resources.GetObject("mLabelHeader.AutoSize")));
          this.mLabelHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelHeader.Dock")));
          this.mLabelHeader.Enabled = ((bool)(resources.GetObject("mLabelHeader.Enabled")));
          this.mLabelHeader.Font = ((System.Drawing.Font)(resources.GetObject("mLabelHeader.Font")));
          this.mLabelHeader.Image = ((System.Drawing.Image)(resources.GetObject("mLabelHeader.Image")));
          this.mLabelHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelHeader.ImageAlign")));
          this.mLabelHeader.ImageIndex = ((int)(resources.GetObject("mLabelHeader.ImageIndex")));
          this.mLabelHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelHeader.ImeMode")));
          this.mLabelHeader.Location = ((System.Drawing.Point)(resources.GetObject("mLabelHeader.Location")));
          this.mLabelHeader.Name = "mLabelHeader";
          this.mLabelHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelHeader.RightToLeft")));
          this.mLabelHeader.Size = ((System.Drawing.Size)(resources.GetObject("mLabelHeader.Size")));
          this.mLabelHeader.TabIndex = ((int)(resources.GetObject("mLabelHeader.TabIndex")));
          this.mLabelHeader.Text = resources.GetString("mLabelHeader.Text");
          this.mLabelHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelHeader.TextAlign")));
          this.mLabelHeader.Visible = ((bool)(resources.GetObject("mLabelHeader.Visible")));
          // 
          // mButtonVirtual
          // 
          this.mButtonVirtual.AcceptButton = false;
          this.mButtonVirtual.AccessibleDescription = resources.GetString("mButtonVirtual.AccessibleDescription");
          this.mButtonVirtual.AccessibleName = resources.GetString("mButtonVirtual.AccessibleName");
          this.mButtonVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonVirtual.Anchor")));
          this.mButtonVirtual.AntiAliasedText = false;
          this.mButtonVirtual.AutoArrange = false;
          this.mButtonVirtual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonVirtual.BackgroundImage")));
          this.mButtonVirtual.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("mButtonVirtual.BackgroundImageEx")));
          this.mButtonVirtual.BorderColor = System.Drawing.SystemColors.ControlDark;
          this.mButtonVirtual.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.VerticalBelow;
          this.mButtonVirtual.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonVirtual.Dock")));
          this.mButtonVirtual.DownArrowImage = null;
          this.mButtonVirtual.DownStateColor = System.Drawing.SystemColors.Control;
          this.mButtonVirtual.DXRgn = 0;
          this.mButtonVirtual.Enabled = ((bool)(resources.GetObject("mButtonVirtual.Enabled")));
          this.mButtonVirtual.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonVirtual.FlatStyle")));
          this.mButtonVirtual.Font = ((System.Drawing.Font)(resources.GetObject("mButtonVirtual.Font")));
          this.mButtonVirtual.GapBorder = 4;
          this.mButtonVirtual.GapEx = 0;
          this.mButtonVirtual.GapParent = 0;
          this.mButtonVirtual.GroupID = 1;
          this.mButtonVirtual.HasBorder = true;
          this.mButtonVirtual.HasRaisedBorder = false;
          this.mButtonVirtual.HasSeparator = false;
          this.mButtonVirtual.HasText = false;
          this.mButtonVirtual.ID = "";
          this.mButtonVirtual.Image = ((System.Drawing.Image)(resources.GetObject("mButtonVirtual.Image")));
          this.mButtonVirtual.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonVirtual.ImageAlign")));
          this.mButtonVirtual.ImageCount = 4;
          this.mButtonVirtual.ImageIndex = ((int)(resources.GetObject("mButtonVirtual.ImageIndex")));
          this.mButtonVirtual.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonVirtual.ImeMode")));
          this.mButtonVirtual.Location = ((System.Drawing.Point)(resources.GetObject("mButtonVirtual.Location")));
          this.mButtonVirtual.Name = "mButtonVirtual";
          this.mButtonVirtual.NormalStateColor = System.Drawing.SystemColors.ControlDark;
          this.mButtonVirtual.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Rectangular;
          this.mButtonVirtual.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonVirtual.RightToLeft")));
          this.mButtonVirtual.Size = ((System.Drawing.Size)(resources.GetObject("mButtonVirtual.Size")));
          this.mButtonVirtual.State = EvteTo.CustomControls.ButtonState.Normal;
          this.mButtonVirtual.Style = EvteTo.CustomControls.ButtonStyle.Image;
          this.mButtonVirtual.StyleEx = 0;
          this.mButtonVirtual.TabIndex = ((int)(resources.GetObject("mButtonVirtual.TabIndex")));
          this.mButtonVirtual.TabStyleButton = false;
          this.mButtonVirtual.Text = resources.GetString("mButtonVirtual.Text");
          this.mButtonVirtual.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonVirtual.TextAlign")));
          this.mButtonVirtual.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
          this.mButtonVirtual.TextDownStateColor = System.Drawing.SystemColors.ControlText;
          this.mButtonVirtual.TextOverStateColor = System.Drawing.SystemColors.ControlText;
          this.mButtonVirtual.Tooltip = "VMs and Templates";
          this.mButtonVirtual.TransparentColor = System.Drawing.Color.Aqua;
          this.mButtonVirtual.UseAlphaOnMouseOver = false;
          this.mButtonVirtual.Visible = ((bool)(resources.GetObject("mButtonVirtual.Visible")));
          // 
          // mButtonCustom
          // 
          this.mButtonCustom.AcceptButton = false;
          this.mButtonCustom.AccessibleDescription = resources.GetString("mButtonCustom.AccessibleDescription");
          this.mButtonCustom.AccessibleName = resources.GetString("mButtonCustom.AccessibleName");
          this.mButtonCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCustom.Anchor")));
          this.mButtonCustom.AntiAliasedText = false;
          this.mButtonCustom.AutoArrange = false;
          this.mButtonCustom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCustom.BackgroundImage")));
          this.mButtonCustom.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("mButtonCustom.BackgroundImageEx")));
          this.mButtonCustom.BorderColor = System.Drawing.SystemColors.ControlDark;
          this.mButtonCustom.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.VerticalBelow;
          this.mButtonCustom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCustom.Dock")));
          this.mButtonCustom.DownArrowImage = null;
          this.mButtonCustom.DownStateColor = System.Drawing.SystemColors.Control;
          this.mButtonCustom.DXRgn = 0;
          this.mButtonCustom.Enabled = ((bool)(resources.GetObject("mButtonCustom.Enabled")));
          this.mButtonCustom.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCustom.FlatStyle")));
          this.mButtonCustom.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCustom.Font")));
          this.mButtonCustom.GapBorder = 4;
          this.mButtonCustom.GapEx = 0;
          this.mButtonCustom.GapParent = 0;
          this.mButtonCustom.GroupID = 1;
          this.mButtonCustom.HasBorder = true;
          this.mButtonCustom.HasRaisedBorder = false;
          this.mButtonCustom.HasSeparator = false;
          this.mButtonCustom.HasText = false;
          this.mButtonCustom.ID = "";
          this.mButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCustom.Image")));
          this.mButtonCustom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCustom.ImageAlign")));
          this.mButtonCustom.ImageCount = 4;
          this.mButtonCustom.ImageIndex = ((int)(resources.GetObject("mButtonCustom.ImageIndex")));
          this.mButtonCustom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCustom.ImeMode")));
          this.mButtonCustom.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCustom.Location")));
          this.mButtonCustom.Name = "mButtonCustom";
          this.mButtonCustom.NormalStateColor = System.Drawing.SystemColors.ControlDark;
          this.mButtonCustom.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Rectangular;
          this.mButtonCustom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCustom.RightToLeft")));
          this.mButtonCustom.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCustom.Size")));
          this.mButtonCustom.State = EvteTo.CustomControls.ButtonState.Normal;
          this.mButtonCustom.Style = EvteTo.CustomControls.ButtonStyle.Image;
          this.mButtonCustom.StyleEx = 0;
          this.mButtonCustom.TabIndex = ((int)(resources.GetObject("mButtonCustom.TabIndex")));
          this.mButtonCustom.TabStyleButton = false;
          this.mButtonCustom.Text = resources.GetString("mButtonCustom.Text");
          this.mButtonCustom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCustom.TextAlign")));
          this.mButtonCustom.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
          this.mButtonCustom.TextDownStateColor = System.Drawing.SystemColors.ControlText;
          this.mButtonCustom.TextOverStateColor = System.Drawing.SystemColors.ControlText;
          this.mButtonCustom.Tooltip = "";
          this.mButtonCustom.TransparentColor = System.Drawing.Color.Empty;
          this.mButtonCustom.UseAlphaOnMouseOver = false;
          this.mButtonCustom.Visible = ((bool)(resources.GetObject("mButtonCustom.Visible")));
          // 
          // mButtonPhysical
          // 
          this.mButtonPhysical.AcceptButton = false;
          this.mButtonPhysical.AccessibleDescription = resources.GetString("mButtonPhysical.AccessibleDescription");
          this.mButtonPhysical.AccessibleName = resources.GetString("mButtonPhysical.AccessibleName");
          this.mButtonPhysical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonPhysical.Anchor")));
          this.mButtonPhysical.AntiAliasedText = false;
          this.mButtonPhysical.AutoArrange = false;
          this.mButtonPhysical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonPhysical.BackgroundImage")));
          this.mButtonPhysical.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("mButtonPhysical.BackgroundImageEx")));
          this.mButtonPhysical.BorderColor = System.Drawing.SystemColors.ControlDark;
          this.mButtonPhysical.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.VerticalBelow;
          this.mButtonPhysical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonPhysical.Dock")));
          this.mButtonPhysical.DownArrowImage = null;
          this.mButtonPhysical.DownStateColor = System.Drawing.SystemColors.Control;
          this.mButtonPhysical.DXRgn = 0;
          this.mButtonPhysical.Enabled = ((bool)(resources.GetObject("mButtonPhysical.Enabled")));
          this.mButtonPhysical.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonPhysical.FlatStyle")));
          this.mButtonPhysical.Font = ((System.Drawing.Font)(resources.GetObject("mButtonPhysical.Font")));
          this.mButtonPhysical.GapBorder = 4;
          this.mButtonPhysical.GapEx = 0;
          this.mButtonPhysical.GapParent = 0;
          this.mButtonPhysical.GroupID = 1;
          this.mButtonPhysical.HasBorder = true;
          this.mButtonPhysical.HasRaisedBorder = false;
          this.mButtonPhysical.HasSeparator = false;
          this.mButtonPhysical.HasText = false;
          this.mButtonPhysical.ID = "";
          this.mButtonPhysical.Image = ((System.Drawing.Image)(resources.GetObject("mButtonPhysical.Image")));
          this.mButtonPhysical.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonPhysical.ImageAlign")));
          this.mButtonPhysical.ImageCount = 4;
          this.mButtonPhysical.ImageIndex = ((int)(resources.GetObject("mButtonPhysical.ImageIndex")));
          this.mButtonPhysical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonPhysical.ImeMode")));
          this.mButtonPhysical.Location = ((System.Drawing.Point)(resources.GetObject("mButtonPhysical.Location")));
          this.mButtonPhysical.Name = "mButtonPhysical";
          this.mButtonPhysical.NormalStateColor = System.Drawing.SystemColors.ControlDark;
          this.mButtonPhysical.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Rectangular;
          this.mButtonPhysical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonPhysical.RightToLeft")));
          this.mButtonPhysical.Size = ((System.Drawing.Size)(resources.GetObject("mButtonPhysical.Size")));
          this.mButtonPhysical.State = EvteTo.CustomControls.ButtonState.Pressed;
          this.mButtonPhysical.Style = EvteTo.CustomControls.ButtonStyle.Image;
          this.mButtonPhysical.StyleEx = 0;
          this.mButtonPhysical.TabIndex = ((int)(resources.GetObject("mButtonPhysical.TabIndex")));
          this.mButtonPhysical.TabStyleButton = false;
          this.mButtonPhysical.Text = resources.GetString("mButtonPhysical.Text");
          this.mButtonPhysical.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonPhysical.TextAlign")));
          this.mButtonPhysical.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
          this.mButtonPhysical.TextDownStateColor = System.Drawing.SystemColors.ControlText;
          this.mButtonPhysical.TextOverStateColor = System.Drawing.SystemColors.ControlText;
          this.mButtonPhysical.Tooltip = "Hosts and Clusters";
          this.mButtonPhysical.TransparentColor = System.Drawing.Color.Aqua;
          this.mButtonPhysical.UseAlphaOnMouseOver = false;
          this.mButtonPhysical.Visible = ((bool)(resources.GetObject("mButtonPhysical.Visible")));
          // 
          // mButtonCustomDownArrow
          // 
          this.mButtonCustomDownArrow.AcceptButton = false;
          this.mButtonCustomDownArrow.AccessibleDescription = resources.GetString("mButtonCustomDownArrow.AccessibleDescription");
          this.mButtonCustomDownArrow.AccessibleName = resources.GetString("mButtonCustomDownArrow.AccessibleName");
          this.mButtonCustomDownArrow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCustomDownArrow.Anchor")));
          this.mButtonCustomDownArrow.AntiAliasedText = false;
          this.mButtonCustomDownArrow.AutoArrange = false;
          this.mButtonCustomDownArrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCustomDownArrow.BackgroundImage")));
          this.mButtonCustomDownArrow.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("mButtonCustomDownArrow.BackgroundImageEx")));
          this.mButtonCustomDownArrow.BorderColor = System.Drawing.SystemColors.ControlDark;
          this.mButtonCustomDownArrow.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.VerticalBelow;
          this.mButtonCustomDownArrow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCustomDownArrow.Dock")));
          this.mButtonCustomDownArrow.DownArrowImage = null;
          this.mButtonCustomDownArrow.DownStateColor = System.Drawing.SystemColors.Control;
          this.mButtonCustomDownArrow.DXRgn = 0;
          this.mButtonCustomDownArrow.Enabled = ((bool)(resources.GetObject("mButtonCustomDownArrow.Enabled")));
          this.mButtonCustomDownArrow.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCustomDownArrow.FlatStyle")));
          this.mButtonCustomDownArrow.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCustomDownArrow.Font")));
          this.mButtonCustomDownArrow.GapBorder = 4;
          this.mButtonCustomDownArrow.GapEx = 0;
          this.mButtonCustomDownArrow.GapParent = 0;
          this.mButtonCustomDownArrow.GroupID = -1;
          this.mButtonCustomDownArrow.HasBorder = true;
          this.mButtonCustomDownArrow.HasRaisedBorder = false;
          this.mButtonCustomDownArrow.HasSeparator = false;
          this.mButtonCustomDownArrow.HasText = false;
          this.mButtonCustomDownArrow.ID = "";
          this.mButtonCustomDownArrow.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCustomDownArrow.Image")));
          this.mButtonCustomDownArrow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCustomDownArrow.ImageAlign")));
          this.mButtonCustomDownArrow.ImageCount = 4;
          this.mButtonCustomDownArrow.ImageIndex = ((int)(resources.GetObject("mButtonCustomDownArrow.ImageIndex")));
          this.mButtonCustomDownArrow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCustomDownArrow.ImeMode")));
          this.mButtonCustomDownArrow.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCustomDownArrow.Location")));
          this.mButtonCustomDownArrow.Name = "mButtonCustomDownArrow";
          this.mButtonCustomDownArrow.NormalStateColor = System.Drawing.SystemColors.ControlDark;
          this.mButtonCustomDownArrow.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Rectangular;
          this.mButtonCustomDownArrow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCustomDownArrow.RightToLeft")));
          this.mButtonCustomDownArrow.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCustomDownArrow.Size")));
          this.mButtonCustomDownArrow.State = EvteTo.CustomControls.ButtonState.Normal;
          this.mButtonCustomDownArrow.Style = EvteTo.CustomControls.ButtonStyle.ImageStyle2;
          this.mButtonCustomDownArrow.StyleEx = 0;
          this.mButtonCustomDownArrow.TabIndex = ((int)(resources.GetObject("mButtonCustomDownArrow.TabIndex")));
          this.mButtonCustomDownArrow.TabStyleButton = false;
          this.mButtonCustomDownArrow.Text = resources.GetString("mButtonCustomDownArrow.Text");
          this.mButtonCustomDownArrow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCustomDownArrow.TextAlign")));
          this.mButtonCustomDownArrow.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
          this.mButtonCustomDownArrow.TextDownStateColor = System.Drawing.SystemColors.ControlText;
          this.mButtonCustomDownArrow.TextOverStateColor = System.Drawing.SystemColors.ControlText;
          this.mButtonCustomDownArrow.Tooltip = "Select a different custom view";
          this.mButtonCustomDownArrow.TransparentColor = System.Drawing.Color.Transparent;
          this.mButtonCustomDownArrow.UseAlphaOnMouseOver = false;
          this.mButtonCustomDownArrow.Visible = ((bool)(resources.GetObject("mButtonCustomDownArrow.Visible")));
          // 
          // NavView
          // 
          this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
          this.AccessibleName = resources.GetString("$this.AccessibleName");
          this.AutoArrangeButtons = false;
          this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
          this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
          this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
          this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
          this.Controls.Add(this.panel1);
          this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
          this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
          this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
          this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
          this.Name = "NavView";
          this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
          this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
          this.ViewType = EvteTo.CustomControls.ViewType.Child;
          this.panel1.ResumeLayout(false);
          this.mPanelDomains.ResumeLayout(false);
          this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Only the TreeView's nodes are removed here. mNodeTable keeps its entries until the next
        /// InitTree clears it.
        /// </summary>
        public void Clear()
        {
            mTree.Nodes.Clear();
        }

        
        public void InitTree_FULL_MODE_NOT_SUPPORTED_YET()
        {
        }


        /// <summary>
        /// Builds from the inventory root. Because the null root does not equal RootFolder in the
        /// check inside InitTree, the root keeps its own name on this path.
        /// </summary>
        public void InitTree(bool showUpdates)
        {
            InitTree(null, showUpdates);
        }

        /// <summary>
        /// The order matters: the table is cleared before BuildTree so BuildNode can add every Suid
        /// again, and the expanded list is read before BuildTree because BuildTree consults it. Any
        /// exception is shown in a dialog and swallowed, which can leave a partly built tree.
        /// </summary>
        public void InitTree(ManagedEntity rootEntity, bool showUpdates)
        {
            try
            {
                Log.Trace("NavView: reinitializing the inventory tree", Log.TraceType.Profiling);
                // Stored so that RefreshTree, F5 and the style buttons rebuild with the same flag.
                mShowUpdates = showUpdates;

                // The tree and the table are cleared together so that every Suid in mNodeTable
                // again maps to a node in the current tree.
                mTree.Nodes.Clear();
                mNodeTable.Clear();

                if (rootEntity == null)
                {
                    // Everything after this, including BelongsInView's root test and RefreshTree,
                    // uses mRootNode as the top of the tree.
                    mRootNode = Globals.Vmomi.InventoryData.Root;
                }
                else
                {
                    mRootNode = Globals.Vmomi.InventoryData.GetNodeFromObject(rootEntity);
                }

                // Store currently exapanded nodes
                mTempExpandedNodes = GetUserStateExpandedNodes();

                // build the tree
                TreeNode rootTreeNode = BuildTree(mRootNode);
                // Only the real root folder gets the view-specific display name. A subtree rooted
                // elsewhere keeps the entity's name.
                if (rootEntity == Globals.Vmomi.ServiceContent.RootFolder)
                {
                    rootTreeNode.Text = Helper.GetRootDisplayableName(mTreeStyle);
                }
                // The tree holds a single top-level node. Later code treats mTree.Nodes[0] as this
                // root, both for the fallback selection and to skip re-parenting in ProcessNode.
                mTree.Nodes.Add(rootTreeNode);

                // set the selection
                TreeNode selectedTreeNode = GetNode(GetUserStateSelectedNode());
                // The saved selection is restored only if it still passes this view's filter.
                // Otherwise the root is selected.
                if (selectedTreeNode != null && BelongsInView(((NodeInfo)selectedTreeNode.Tag).node))
                {
                    mTree.SelectedNode = selectedTreeNode;
                }
                else
                {
                    // Nodes[0] is the root node just added above.
                    mTree.SelectedNode = mTree.Nodes[0];
                }

                // Subscribes only once per control. Later rebuilds reuse the same handler, and
                // BeforeDispose removes it.
                if (showUpdates && mInventoryChangedHandler == null)
                {
                    // The handler wraps OnInventoryChanged, which processes each changed inventory
                    // node in the batch through ProcessNode.
                    mInventoryChangedHandler = new VpxClient.Common.InventoryData.InventoryData.InventoryUpdatesHandler(OnInventoryChanged);
                    Globals.Vmomi.InventoryData.InventoryChanged += mInventoryChangedHandler;
                }

                Log.Trace("NavView: finished building the inventory tree", Log.TraceType.Profiling);
            }
            catch (Exception ex)
            {
                // The error is only shown. If it is thrown before the subscription step, this
                // control receives no inventory updates until a later InitTree succeeds.
                Dialogs.ShowException(ex);
            }
        }


        private bool BelongsInView(INode iTreeNode)
        {
            // The root is always shown, even when its type is filtered out. Otherwise the tree
            // would have no top node.
            if (iTreeNode == mRootNode)
            {
                // always show the root node
                return true;
            }

            // Example: in the Virtual style (530), a VM passes on bit 16, and its effective
            // parent, a VM folder, passes on bit 2. In Physical (124), the VM's effective parent
            // is a pool or compute resource, whose bits are set, so it is shown there too.
            if (!NodeTypeBelongsInView(iTreeNode))
            {
                // this node doesn't belong in the view
                return false;
            }

            // make sure the node's parent belongs in the view
            INode parent = ParentNodeBasedOnViewType(iTreeNode);
            // A node is shown only if its own type and its effective parent's type both pass the
            // filter. Deeper ancestors are not checked.
            if (parent != null && NodeTypeBelongsInView(parent))
            {
                return true;
            }

            return false;
        }


        private bool NodeTypeBelongsInView(INode iTreeNode)
        {
            // TreeFilters.All is -1, so every bit is set. The bitwise test below would also pass,
            // but this returns early, including for unmapped types.
            if (mTreeFilter == TreeFilters.All)
            {
                return true;
            }

            // Map from node type ManagedEntitySet to ViewFilters
            TreeFilters ViewFiltersFromManagedEntity = TreeFilters.None;
            bool mapFound = true;
            switch (Inventory.GetType(iTreeNode.ManagedObject))
            {
                case Inventory.Types.VirtualMachineFolder:
                    ViewFiltersFromManagedEntity = TreeFilters.VirtualMachineFolders;
                    break;

                case Inventory.Types.ComputeResourceFolder:
                    ViewFiltersFromManagedEntity = TreeFilters.ComputeResourceFolders;
                    break;

                case Inventory.Types.Cluster:
                    ViewFiltersFromManagedEntity = TreeFilters.ComputeResources;
                    break;

                case Inventory.Types.StandAloneComputeResource:
                    ViewFiltersFromManagedEntity = TreeFilters.ComputeResources;
                    break;

                case Inventory.Types.HostSystem:
                    ViewFiltersFromManagedEntity = TreeFilters.HostSystems;
                    break;

                case Inventory.Types.VirtualMachine:
                    // The VirtualMachine case assumes the node is a VirtualMachineNode. Any other
                    // node type here would cause a NullReferenceException on IsTemplate.
                    VpxClient.Common.InventoryData.VirtualMachineNode vmNode = iTreeNode as VpxClient.Common.InventoryData.VirtualMachineNode;
                    if(vmNode.IsTemplate)
                        ViewFiltersFromManagedEntity = TreeFilters.Templates;
                    else
                        ViewFiltersFromManagedEntity = TreeFilters.VirtualMachines;
                    break;

                case Inventory.Types.ResourcePool:
                    ViewFiltersFromManagedEntity = TreeFilters.ResourcePools;
                    break;

                case Inventory.Types.Datastore:
                    ViewFiltersFromManagedEntity = TreeFilters.Datastores;
                    break;

                case Inventory.Types.Network:
                    ViewFiltersFromManagedEntity = TreeFilters.Networks;
                    break;

                default:
                    mapFound = false;
                    break;
            }

            // The test is the bitwise AND of the filter and the type's bit. Example: Physical 124
            // & HostSystems 8 = 8, so a host is kept; 124 & Templates 512 = 0, so a template is
            // dropped; a datacenter has no mapping, so mapFound is false and it is kept.
            int flagCommon = ((int)mTreeFilter) & ((int)ViewFiltersFromManagedEntity);
            // Types that have no filter bit, such as folders of other kinds and datacenters, are
            // always allowed.
            if (mapFound && (flagCommon == 0))
            {
                return false;
            }
            else // either map is not found/applicable to this(not managed) type, OR the filter includes this type
            {
                return true;
            }
        }
        

        /// <summary>
        /// Collections with zero or one node are left as they are. Larger ones are sorted in place
        /// by CompareNodes.
        /// </summary>
        private void QuickSortNodes(TreeNodeCollection nodes)
        {
            if (nodes.Count > 1)
            {
                QuickSort(nodes, 0, nodes.Count-1);
            }
        }


        /// <summary>
        /// Recursive quicksort over an index range. After Pivot places the pivot at its final
        /// index, the two sides are sorted separately, and ranges of fewer than two nodes stop the
        /// recursion.
        /// </summary>
        private void QuickSort(TreeNodeCollection nodes, int lower, int upper)
        {            
            if (lower < upper)
            {
                int pivotIndex = Pivot(nodes, lower, upper);
                QuickSort(nodes, lower, pivotIndex - 1);
                QuickSort(nodes, pivotIndex + 1, upper);
            }
        }


        /// <summary>
        /// The first node of the range is the pivot. left skips forward over nodes &lt;= pivot and
        /// right skips back over nodes &gt; pivot, and each out-of-place pair is swapped. Example
        /// with texts [c,a,d,b]: d and b swap to give [c,a,b,d], the loop ends with right = 2, and
        /// swapping indexes 0 and 2 gives [b,a,c,d] with 2 returned.
        /// </summary>
        private int Pivot(TreeNodeCollection nodes, int lower, int upper)
        {            
            int left = lower + 1;
            TreeNode pivotNode = nodes[lower];
            int right = upper;

            while (left <= right)
            {
                while ((left <= right) && (CompareNodes(nodes[left], pivotNode) <= 0))
                {
                    left++;
                }

                while ((left <= right) && (CompareNodes(nodes[right], pivotNode) > 0))
                {
                    right--;
                }

                if (left < right)
                {
                    SwapNodes(nodes, left, right);
                    left++;
                    right--;
                }                
            }

            // This is the Hoare-style partition step. On exit, right is the last index whose node
            // is <= the pivot, and the pivot is swapped there.
            SwapNodes(nodes, lower, right);
            return right;
        }


        /// <summary>
        /// A TreeNodeCollection has no indexed setter, so a swap is done with remove and insert.
        /// Example: swapping 1 and 4 in [a,b,c,d,e]. Remove b and insert it at 3 to get
        /// [a,c,d,b,e]. Remove e and insert it at 1 to get [a,e,c,d,b]. The intended slot is
        /// reached only when left &lt; right.
        /// </summary>
        private void SwapNodes(TreeNodeCollection nodes, int left, int right)
        {
            TreeNode leftNode = nodes[left];
            TreeNode rightNode = nodes[right];
            nodes.Remove(leftNode);
            // .NET takes an index below 0 as 0 (left == right == 0); Mono throws.
            nodes.Insert(Math.Max(right - 1, 0), leftNode);
            nodes.Remove(rightNode);
            nodes.Insert(left, rightNode);
          return;
        }


        protected int CompareNodes(TreeNode n1, TreeNode n2)
        {
            INode iTreeNode1 = ((NodeInfo)n1.Tag).node;
            INode iTreeNode2 = ((NodeInfo)n2.Tag).node;

            // Nodes of the same inventory class sort by their display text, which can include
            // supplemental status text. Nodes of different classes sort by GetNodeOrdinalByType.
            if (iTreeNode1.GetType() == iTreeNode2.GetType())
            {
                return n1.Text.CompareTo(n2.Text);
            }
            else
            {
                // Example: a folder node against a VM node gives 1 compared with 6, a negative
                // result, so folders sort before VMs. Two VM nodes compare by text instead.
                int t1 = GetNodeOrdinalByType(iTreeNode1.ManagedObject);
                int t2 = GetNodeOrdinalByType(iTreeNode2.ManagedObject);
                return t1.CompareTo(t2);
            }

        }


        /// <summary>
        /// The tests run in this order, so a type that is more than one of these classes gets the
        /// first ordinal that matches.
        /// </summary>
        private int GetNodeOrdinalByType(ManagedObject obj)
        {
            if (obj is Vmomi.Folder)
            {
                return 1; // folders
            }
            else if (obj is Vmomi.Datacenter)
            {
                return 2; // data centers
            }
            else if (obj is Vmomi.ComputeResource)
            {
                return 3; // ESXs and clusters
            }
            else if (obj is Vmomi.HostSystem)
            {
                return 4; // standalone ESXs (NOTE: different than "ESXs in clusters")
            }
            else if (obj is Vmomi.ResourcePool)
            {
                return 5; // resource pools
            }
            else if (obj is Vmomi.VirtualMachine)
            {
                return 6; // templates and virtual machines
            }

            // Any other type, such as a datastore or a network, sorts last.
            return 7;
        }


        /// <summary>
        /// Depth-first build. A node that fails BelongsInView returns null and its children are
        /// never visited, so a hidden node hides its whole subtree.
        /// </summary>
        private TreeNode BuildTree(INode iTreeNode)
        {
            if (!BelongsInView(iTreeNode))
            {
                return null;
            }

            // BuildNode also registers the node in mNodeTable and sets its text and icon, so table
            // entries appear in the same depth-first order.
            TreeNode tNode = BuildNode(iTreeNode);

            if (iTreeNode.childNodes != null)
            {
                foreach (INode node in iTreeNode.childNodes)
                {
                    TreeNode childTNode = BuildTree(node);                    
                    if (childTNode != null)
                    {
                        // Hidden intermediate levels are skipped: a datacenter's folders and a
                        // compute resource's root pool. Their children are hoisted directly under
                        // this node.
                        if (((iTreeNode.ManagedObject is Vmomi.Datacenter) && (node.ManagedObject is Vmomi.Folder)) || 
                            ((iTreeNode.ManagedObject is Vmomi.ComputeResource) && (node.ManagedObject is Vmomi.ResourcePool)))
                        {
                            // Each child node is added to tNode while it is still owned by
                            // childTNode.Nodes. The child is not removed from its old collection
                            // first.
                            foreach (TreeNode nodeToReAdd in childTNode.Nodes)
                            {
                                tNode.Nodes.Add(nodeToReAdd);
                            }
                        }
                        else
                        {
                            tNode.Nodes.Add(childTNode);
                        }
                    }
                }
            }

            if (tNode != null)
            {
                // Children are sorted after all of them are added, so the type order and the name
                // order come from CompareNodes.
                QuickSortNodes(tNode.Nodes);
            }

            // expand any nodes that were previously expanded
            if (mTempExpandedNodes.Contains(iTreeNode.ManagedObject.Suid))
            {
                // The Suids come from the snapshot InitTree took from the registry for the current
                // style.
                tNode.Expand();
            }

            return tNode;
        }               


        /// <summary>
        /// This is virtual so a derived view can change how a single tree node is created. Each
        /// node built here is registered in mNodeTable and has its text and icon set.
        /// </summary>
        protected virtual TreeNode BuildNode(INode iTreeNode)
        {
            // Standalone hosts return null. Callers that use the result must expect null.
            // BuildTree's tNode.Expand below does not check for it.
            if (IsStandaloneHostSystem(iTreeNode))
            {
                return null;
            }

            // create the tree node
            TreeNode tNode = new TreeNode();
            ManagedObject moRef = iTreeNode.ManagedObject;
            // Hashtable.Add throws on a duplicate Suid. The table must be cleared before every
            // rebuild, which InitTree does.
            mNodeTable.Add(moRef.Suid, tNode);
            // The NodeInfo in Tag is the only link from a TreeNode back to its inventory node.
            // Most handlers cast Tag to NodeInfo directly and rely on this.
            NodeInfo nodeinfo = new NodeInfo();
            nodeinfo.node = iTreeNode;
            tNode.Tag = nodeinfo;

            SetNodeParams(tNode);

            return tNode;
        }

        /// <summary>
        /// Example: the key "E#/C" splits into "E" and "/C", so mCustomEntities becomes "E#/" and
        /// mCustomCategoryType becomes "C", because the first character after '#' is dropped.
        /// </summary>
        private void InitCustomTree(String key)
        {
            // The key must contain a '#' with at least one character after it. Otherwise the
            // tokens[1] access or Substring throws.
            String[] tokens = key.Split('#');
            this.mCustomEntities = tokens[0] + "#/";
            this.mCustomCategoryType = tokens[1].Substring(1);
        }

        private void BuildCustomTree()
        {
        }

        private void BuildCustomNode(String nodePath)
        {

        }
    
        private void SetCategoryNodeParams(TreeNode node, String categoryPath)
        {
        }       

        /// <summary>
        /// Recomputes a node's label, icon and connection text from the current inventory data.
        /// BuildNode calls it for new nodes, and ProcessNode calls it for changed nodes and for
        /// compute resources whose root pool changed.
        /// </summary>
        private void SetNodeParams(TreeNode node)
        {
            if ((node.Tag == null) || (((NodeInfo)node.Tag).node == null))
            {
                return;
            }

            INode iTreeNode = ((NodeInfo)node.Tag).node;
            // The text is reset to the bare name each time, so the supplemental text appended at
            // the end is not repeated when a node is updated more than once.
            node.Text = iTreeNode.Name;
            int imageIndex = 0;

            // Each index below is a position in the image list filled by the constructor. Types
            // without a case keep index 0, the blank image.
            switch (Inventory.GetType(iTreeNode.ManagedObject))
            {
                case Inventory.Types.VirtualMachineFolder:
                    // The VM-folder icons 3 and 4 match the ones mTree_AfterExpandCollapse sets,
                    // so the icon stays right after a rebuild and after a later expand or
                    // collapse.
                    if (node.IsExpanded)
                    {
                        imageIndex = 4;
                    }
                    else
                    {
                        imageIndex = 3;
                    }
                    break;

                case Inventory.Types.ComputeResourceFolder:
                    if (node.IsExpanded)
                    {
                        imageIndex = 2;
                    }
                    else
                    {
                        imageIndex = 1;
                    }
                    break;

                // Datacenter folders share the plain closed and open folder icons, 1 and 2, with
                // compute resource folders.
                case Inventory.Types.DataCenterFolder:
                    if (node.IsExpanded)
                    {
                        imageIndex = 2;
                    }
                    else
                    {
                        imageIndex = 1;
                    }
                    break;

                case Inventory.Types.DataCenter:
                    imageIndex = 5;
                    break;

                // Example: a green cluster whose root pool is yellow gets index 7, and a green
                // cluster with a green or missing root pool gets 6.
                case Inventory.Types.Cluster:
                    // A cluster's own red or yellow status wins. Otherwise the icon falls back to
                    // its root pool's status.
                    if (iTreeNode.OverallStatus == ManagedEntity.Status.Red)
                    {
                        imageIndex = 8;
                    }
                    else if (iTreeNode.OverallStatus == ManagedEntity.Status.Yellow)
                    {
                        imageIndex = 7;
                    }
                    else
                    {
                        VpxClient.Common.InventoryData.ResourcePoolNode rootPool;
                        rootPool = ((VpxClient.Common.InventoryData.ClusterNode)iTreeNode).GetRootResourcePool();
                        if (rootPool == null)
                        {
                            imageIndex = 6;
                        }
                        else if (rootPool.OverallStatus == ManagedEntity.Status.Red)
                        {
                            imageIndex = 8;
                        }
                        else if (rootPool.OverallStatus == ManagedEntity.Status.Yellow)
                        {
                            imageIndex = 7;
                        }
                        else
                        {
                            imageIndex = 6;
                        }
                    }
                    break;

                // Example: a connected host that is not in maintenance mode, with every status
                // green, gets 9. The same host disconnected gets 10, and a red status in any of
                // the three objects gets 12.
                case Inventory.Types.StandAloneComputeResource:
                    VpxClient.Common.InventoryData.HostSystemNode hostNode;
                    VpxClient.Common.InventoryData.ResourcePoolNode resPoolNode;
                    hostNode = ((VpxClient.Common.InventoryData.ComputeResourceNode)iTreeNode).GetHostSystemNode();
                    resPoolNode = ((VpxClient.Common.InventoryData.ComputeResourceNode)iTreeNode).RootResourcePool;
                    // A compute resource with no host is drawn with the red-host icon, index 12.
                    // Maintenance mode then takes precedence over status. resPoolNode is
                    // dereferenced without a null check.
                    if (hostNode == null)
                    {
                        imageIndex = 12;
                    }
                    else if (hostNode.InMaintenanceMode)
                    {
                        imageIndex = 13;
                    }
                    else if(iTreeNode.OverallStatus == ManagedEntity.Status.Red ||
                        hostNode.OverallStatus == ManagedEntity.Status.Red ||
                        resPoolNode.OverallStatus == ManagedEntity.Status.Red)
                    {                        
                        imageIndex = 12;
                    }
                    else if(iTreeNode.OverallStatus == ManagedEntity.Status.Yellow ||
                        hostNode.OverallStatus == ManagedEntity.Status.Yellow ||
                        resPoolNode.OverallStatus == ManagedEntity.Status.Yellow)
                    {                        
                        imageIndex = 11;
                    }
                    else if (hostNode.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected)
                    {
                        imageIndex = 9;
                    }
                    else
                    {
                        imageIndex = 10;
                    }
                    break;

                // A pool's icon follows its own status only: red is 16, yellow is 15, and anything
                // else is 14.
                case Inventory.Types.ResourcePool:
                    if (iTreeNode.OverallStatus == ManagedEntity.Status.Red)
                    {
                        imageIndex = 16;
                    }
                    else if (iTreeNode.OverallStatus == ManagedEntity.Status.Yellow)
                    {
                        imageIndex = 15;
                    }
                    else
                    {
                        imageIndex = 14;
                    }
                    break;

                // Maintenance mode is tested before status, so a red host in maintenance mode
                // shows the maintenance icon, 13.
                case Inventory.Types.HostSystem:
                    if (((VpxClient.Common.InventoryData.HostSystemNode)iTreeNode).InMaintenanceMode)
                    {
                        imageIndex = 13;
                    }
                    else if (iTreeNode.OverallStatus == ManagedEntity.Status.Red)
                    {
                        imageIndex = 12;
                    }
                    else if (iTreeNode.OverallStatus == ManagedEntity.Status.Yellow)
                    {
                        imageIndex = 11;
                    }
                    else if (((VpxClient.Common.InventoryData.HostSystemNode)iTreeNode).ConnectionState == Vmomi.HostSystem.ConnectionState.Connected)
                    {
                        imageIndex = 9;
                    }
                    else
                    {
                        imageIndex = 10;
                    }
                    break;

                // Example: a powered-on VM with yellow status gets 19, because the status tests
                // come before the power state test. A green, powered-off VM gets 17.
                case Inventory.Types.VirtualMachine:
                    // A pending question outranks every other VM state, including template and
                    // status.
                    if (((VpxClient.Common.InventoryData.VirtualMachineNode)iTreeNode).Question != null){
                        imageIndex = 21;
                    } else if (Globals.Vmomi.InventoryData.IsVirtualMachineTemplate((Vmomi.VirtualMachine)iTreeNode.ManagedObject)){
                        imageIndex = 24;
                    } else if (iTreeNode.OverallStatus == ManagedEntity.Status.Red){
                        imageIndex = 20;
                    } else if (iTreeNode.OverallStatus == ManagedEntity.Status.Yellow) {
                        imageIndex = 19;
                    }else if (((VpxClient.Common.InventoryData.VirtualMachineNode)iTreeNode).PowerState == Vmomi.VirtualMachine.PowerState.PoweredOn) {
                        imageIndex = 18;
                    } else {
                        imageIndex = 17;
                    }
                    break;

                case Inventory.Types.Datastore:
                    imageIndex = 22;
                    break;

                case Inventory.Types.Network:
                    imageIndex = 23;
                    break;
            }

            // The selected image is set to the same index, so a node's icon does not change when
            // it is selected.
            node.ImageIndex         = imageIndex;
            node.SelectedImageIndex = imageIndex;

            // This is the same NodeInfo object as the Tag, so the connection text and the
            // isConnected flag set below stay with the node until the next update.
            NodeInfo info = (NodeInfo)node.Tag;
            VpxClient.Common.InventoryData.HostSystemNode host = null;
            // A standalone compute resource takes its connection text from its single host.
            // Clusters get no host text here.
            if (iTreeNode.ManagedObject is Vmomi.ComputeResource && !(iTreeNode.ManagedObject is Vmomi.ClusterComputeResource))
            {
                VpxClient.Common.InventoryData.ComputeResourceNode compResource = (VpxClient.Common.InventoryData.ComputeResourceNode)iTreeNode;
                host = compResource.GetHostSystemNode();
            }
            else if (iTreeNode.ManagedObject is Vmomi.HostSystem)
            {
                host = (VpxClient.Common.InventoryData.HostSystemNode)iTreeNode;
            }   
            if (host != null)
            {
                // Set ConnectionState message in node.supplementaltext
                switch(host.ConnectionState){
                    case Vmomi.HostSystem.ConnectionState.Connected:
                        info.supplementalText = "";
                        info.isConnected = true;
                        break;
                    case Vmomi.HostSystem.ConnectionState.Disconnected:
                        info.supplementalText = Localization.Resource.GetString("vpxClient.NavView.Disconnected");
                        info.isConnected = false;
                        break;
                    case Vmomi.HostSystem.ConnectionState.NotResponding:
                        info.supplementalText = Localization.Resource.GetString("vpxClient.NavView.NotResponding");
                        info.isConnected = false;
                        break;
                }
                // Add on "Maintenance Mode" to node.supplementaltext
                if (host.InMaintenanceMode)
                {
                    // When a host is both unreachable and in maintenance mode, both texts are
                    // kept, concatenated. Otherwise maintenance mode replaces the text.
                    if (host.ConnectionState == Vmomi.HostSystem.ConnectionState.NotResponding ||
                        host.ConnectionState == Vmomi.HostSystem.ConnectionState.Disconnected)
                    {
                        // Only display when connectionstate is notresponding or disconnected
                        info.supplementalText += Localization.Resource.GetString("vpxClient.NavView.MaintenanceMode");
                        // Example: a disconnected host in maintenance mode gets the disconnected
                        // text followed directly by the maintenance text, with no separator added
                        // here, and isConnected is false.
                        info.isConnected = false;
                    }
                    else
                    {
                        info.supplementalText = Localization.Resource.GetString("vpxClient.NavView.MaintenanceMode");
                        info.isConnected = true;
                    }   
                }
            }

            // VM connection states have their own texts. States other than those listed leave
            // supplementalText as it was.
            if (iTreeNode.ManagedObject is Vmomi.VirtualMachine)
            {
                switch (((VpxClient.Common.InventoryData.VirtualMachineNode)iTreeNode).ConnectionState){
                case Vmomi.VirtualMachine.ConnectionState.Connected:
                    info.supplementalText = "";
                    info.isConnected = true;
                    break;
                case Vmomi.VirtualMachine.ConnectionState.Disconnected:
                    info.supplementalText = Localization.Resource.GetString("vpxClient.NavView.Disconnected");
                    info.isConnected = false;
                    break;
                case Vmomi.VirtualMachine.ConnectionState.Orphaned:
                    info.supplementalText = Localization.Resource.GetString("vpxClient.NavView.Orphaned");
                    info.isConnected = false;
                    break;
                case Vmomi.VirtualMachine.ConnectionState.Inaccessible:
                    info.supplementalText = Localization.Resource.GetString("vpxClient.NavView.Inaccessible");
                    info.isConnected = false;
                    break;
                case Vmomi.VirtualMachine.ConnectionState.Invalid:
                    info.supplementalText = Localization.Resource.GetString("vpxClient.NavView.Invalid");
                    info.isConnected = false;
                    break;
                }
            }

            // Append connectionstate message to given node text
            if(info.supplementalText != ""){
                // The node then reads as its name, a space and the status text. CompareNodes sorts
                // on this combined text.
                node.Text += " " + info.supplementalText;
            }
         }


        private int NodeImage(TreeNode node)
        {
            return -1;
        }


        private bool CheckParentPermissions(String updatePath)
        {
            try 
            {
                return true;
            } 
            catch (Exception e) 
            {
                Dialogs.ShowException(e);
                return false;
            }
        }


        /// <summary>
        /// Example: a host whose parent is a plain ComputeResource counts as standalone; a host
        /// under a ClusterComputeResource does not, and neither does a host with no parent node.
        /// </summary>
        private bool IsStandaloneHostSystem(INode iTreeNode)
        {
            if (iTreeNode.ManagedObject is Vmomi.HostSystem)
            {
                if(iTreeNode.ParentNode != null)
                {
                    ManagedObject parent = iTreeNode.ParentNode.ManagedObject;
                    if (!(parent is Vmomi.ClusterComputeResource))
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Nodes are handled in batch order. A parent that was already processed through a child's
        /// recursion is met again later in this loop and then takes the changed-node path.
        /// </summary>
        private void OnInventoryChanged(VpxClient.Common.InventoryData.InventoryTreeNodeCollection changedNodes)
        {
            for (int i = 0; i < changedNodes.Count; ++i)
            {
                // Passes the collection by reference so ProcessNode can recurse into a parent that
                // appears later in the same batch. That way a child arriving before its parent can
                // still be attached in this pass.
                ProcessNode(changedNodes[i], ref changedNodes);
            }
        }


        private void ProcessNode(INode iTreeNode, ref VpxClient.Common.InventoryData.InventoryTreeNodeCollection changedNodes)
        {
            // Standalone hosts never get their own tree node, because BuildNode returns null for
            // them. The change is applied to the owning compute resource instead.
            if(IsStandaloneHostSystem(iTreeNode))
            {
                RemoveNode(iTreeNode);
                iTreeNode = iTreeNode.ParentNode;
            }

            // The lookup runs before the removal check. Null here means the node is new to the
            // tree; non-null means it changed or moved.
            TreeNode tNode = GetNode(iTreeNode);

            if (!Globals.Vmomi.InventoryData.Contains(iTreeNode))
            {
                // this node has been removed from the inventory
                // remove it from the tree                
                RemoveNode(iTreeNode);
                return;
            }
            else if ((iTreeNode.ParentNode != null && iTreeNode.ParentNode.ManagedObject is Vmomi.Datacenter))
            {
                // dont show vm folder nodes
                return;
            }
            else if (iTreeNode.ParentNode != null && 
                     iTreeNode.ParentNode.ManagedObject is Vmomi.ComputeResource && 
                     iTreeNode.ManagedObject is Vmomi.ResourcePool) 
            {
                // dont show standalone resource pools under compute resources
                TreeNode foo = GetNode(iTreeNode.ParentNode);
                // Instead of a node for the pool, the compute resource's icon is recalculated,
                // since SetNodeParams reads the root pool's status for compute resources.
                if (foo != null)
                {
                    SetNodeParams(foo);
                }
                return;
            }
            
            TreeNode parent;
            INode parentINode;

            if (tNode == null)
            {
                // this node has been added to the inventory
                // add it to the tree
                if (BelongsInView(iTreeNode))
                {
                    // BuildNode registers the node in mNodeTable and sets its icon before its
                    // parent is looked up.
                    tNode = BuildNode(iTreeNode);

                    // HACK: this code only deals with the single case when a resource pool
                    // was added, so it can deal with children under a compute resource. The general
                    // case of nested resource pools or folders-in-folders will not work because
                    // we wont get its parents.                                                  
                    parent = GetParentNode(iTreeNode);
                    // The parent is not in the tree yet. If it is part of this same update batch,
                    // it is processed first and then looked up again. If it is not in the batch,
                    // the new node is dropped by the return below.
                    if (parent == null)
                    {
                        parentINode = ParentNodeBasedOnViewType(iTreeNode);
                        // This is a linear scan of the batch for the node's effective parent, so
                        // finding a parent that is missing from the tree costs one pass over the
                        // batch.
                        foreach (INode node in changedNodes)
                        {
                            if (node == parentINode)
                            {
                                // The recursion builds and attaches the parent first, so that
                                // GetNode on the next line can find it.
                                ProcessNode(node, ref changedNodes);
                                parent = GetNode(node);
                                break;
                            }
                        }
                    }

                    if (parent == null)
                    {
                        return;
                    }

                    // The recursive parent processing may already have attached this node, so it
                    // is only added if it is not there.
                    if(!parent.Nodes.Contains(tNode))
                    {
                      parent.Nodes.Add(tNode);
                    }
                    
                    // The parent is expanded so the new child is visible. This also writes the
                    // expanded state to the registry through the AfterExpand handler.
                    parent.Expand();

                    // In check-box mode, nodes added by an update start unchecked.
                    if (mTree.CheckBoxesEx)
                    {
                        mTree.SetNodeCheckedState(tNode, false);
                    }

                    // A node the user just created is selected and, after the edit timer's 300 ms
                    // delay, opened for inline rename.
                    if (iTreeNode.ManagedObject == Inventory.pendingEditObject)
                    {
                        // Selecting the node fires AfterSelect and SelectionChanged, and the edit
                        // timer then opens the rename box on this same node.
                        tNode.EnsureVisible();
                        mTree.SelectedNode = tNode;
                        m_editTimer.Start();
                    }
                }
            }
            else // this node has been changed
            {
                // The changed node's text and icon are refreshed in place, and a move to a new
                // parent is handled below.
                SetNodeParams(tNode);                

                // usually we get the parent node. However if the parent of the current node
                // is a resource pool, we might get the grandparent. This is because we need 
                // to hide the resource pools when VMs are shown in NavView since UINavigator 
                // handles the expanding/collapsing of resourcepools only. The following
                // do-while loop is used to get the parent when the grand parent needs to be
                // expanded.
                if (tNode != mTree.Nodes[0])
                {
                    // The effective parent is recomputed with the same view rule BuildTree uses,
                    // so a move in the inventory shows up as a parent different from tNode.Parent.
                    parent = GetParentNode(iTreeNode);
                    // HACK: this code only deals with the single case when a resource pool
                    // was added, so it can deal with children under a compute resource. The general
                    // case of nested resource pools or folders-in-folders will not work because
                    // we wont get its parents.   
                    if (parent == null)
                    {
                        parentINode = ParentNodeBasedOnViewType(iTreeNode);
                        foreach (INode node in changedNodes)
                        {
                            if (node == parentINode)
                            {
                                ProcessNode(node, ref changedNodes);
                                parent = GetNode(node);
                                break;
                            }
                        }
                    }
                    // The node has moved in the inventory, so it is detached from the old parent
                    // and reattached under the new one. Selection is suppressed and restored so
                    // that no spurious selection change event fires.
                    if (parent != tNode.Parent) 
                    {
                        // The selection must be captured before Remove, because removing a
                        // selected node moves the tree's selection.
                        bool isSelected = tNode == mTree.SelectedNode;
                        bool origSuppressChangeHandler = mSuppressChangeHandler;
                        if (isSelected)
                        {
                            // Fix bug 69279: TreeView_AfterSelect fires unnecessarily when tNode is removed from treeview.
                            // We suppress the change handler (which checks this bool) since we already have the new selection ready to go.                        
                            mSuppressChangeHandler = true; 
                        }

                        if (tNode.Parent != null)
                        {
                            // need to change the nodes parent in the tree
                            tNode.Parent.Nodes.Remove(tNode);
                        }

                        // With no parent found, the node is taken out of its old place and not
                        // attached anywhere else.
                        if (parent != null)
                        {
                            // sometimes the server sends us an update containing
                            // a node twice.
                            if (!parent.Nodes.Contains(tNode))
                            {
                                parent.Nodes.Add(tNode);
                            }                            

                            if (mTree.CheckBoxesEx)
                            {
                                mTree.SetNodeCheckedState(tNode,false);
                            }
                        }

                        // Re-selecting the node keeps the selection on the moved object. While
                        // suppression is on, no SelectionChanged is raised for this.
                        if (isSelected)
                        {
                            mTree.SelectedNode = tNode;
                            // Restores the previous flag value rather than false, so that
                            // suppression set by an outer caller stays in effect.
                            mSuppressChangeHandler = origSuppressChangeHandler;
                        }
                    }
                }

                // check if the selected vm got converted to a template 
                if (iTreeNode.ManagedObject is Vmomi.VirtualMachine && 
                    ((VpxClient.Common.InventoryData.VirtualMachineNode)iTreeNode).IsTemplate &&
                    !BelongsInView(iTreeNode.ParentNode) &&
                    tNode != null && tNode.Parent != null)
                {
                    // A VM that became a template is removed from the tree when its parent does
                    // not belong in this view.
                    tNode.Parent.Nodes.Remove(tNode);
                }
            }
        }


        /// <summary>
        /// This is virtual so derived views can add work on removal. A node with no table entry
        /// returns at once without any change.
        /// </summary>
        public virtual void RemoveNode(INode iTreeNode)
        {
            // get the node
            TreeNode node = GetNode(iTreeNode);

            if (node == null)
            {
                // already removed
                return;
            }

            // make sure we delete from right place - expanded tree nodes may reside in different tree views!
            TreeNode ancestorNode = node;
            // A node that is not under this tree's root, for example one that was moved elsewhere
            // or detached, is only dropped from the table.
            while (ancestorNode.Parent != null) {
                // The walk ends at the node's top-level ancestor. It matches this tree's root only
                // for nodes attached under it.
                ancestorNode = ancestorNode.Parent;
            };

            // The node leaves its parent, wherever it is in this tree (as .NET's
            // TreeNodeCollection.Remove does; Mono's removes only members of that collection).
            if (GetNode (mRootNode) == ancestorNode)
            {
              // Its parent takes the selection, as .NET's tree gives it (Mono's leaves none, and the
              // property view kept the removed object with an empty header).
              if (mTree.SelectedNode == node)
                mTree.SelectedNode = node.Parent;
              node.Remove();
            }

            // remove from the node table
            mNodeTable.Remove(iTreeNode.ManagedObject.Suid);
        }         


        /// <summary>
        /// A null inventory node or one without a ManagedObject gives null, so callers can pass
        /// lookup results straight in.
        /// </summary>
        public TreeNode GetNode(INode iTreeNode)
        {
            if (iTreeNode != null && iTreeNode.ManagedObject != null)
            {
                return GetNode(iTreeNode.ManagedObject.Suid);
            }

            return null;
        }


        /// <summary>
        /// A null, empty or unknown Suid gives null instead of throwing.
        /// </summary>
        public TreeNode GetNode(String suid)
        {
            if (suid != null && (suid.Length > 0) && mNodeTable.Contains(suid))
            {
                return (TreeNode)mNodeTable[suid];
            }

            return null;
        }


        /// <summary>
        /// Returns the TreeNode of the node's parent as this view shows it, or null when that
        /// parent is hidden or not built yet.
        /// </summary>
        public TreeNode GetParentNode(INode iTreeNode)
        {
            INode parent = ParentNodeBasedOnViewType(iTreeNode);
            if (parent != null)
            {
                return GetNode(parent);
            }

            return null;
        }


        /// <summary>
        /// Gives the parent a node is shown under. Folders directly below a datacenter are skipped
        /// up to the datacenter, and a pool directly below a compute resource is skipped up to that
        /// compute resource. Example: pool P2 inside root pool RP of compute resource CR is shown
        /// under CR.
        /// </summary>
        private INode ParentNodeBasedOnViewType(INode iTreeNode)
        {
            if (iTreeNode == null)
            {
                return null;
            }

            INode parentINode = iTreeNode.ParentNode;

            // if parent node is folder under root go one level up
            if (iTreeNode.ParentNode != null && iTreeNode.ParentNode.ParentNode != null && iTreeNode.ParentNode.ParentNode.ManagedObject is Vmomi.Datacenter)
            {
                parentINode = Globals.Vmomi.InventoryData.GetNodeFromObject(iTreeNode.ParentNode.ParentNode.ManagedObject);
            }

            // if parent node is resource pool under compute resource go one level up
            if (iTreeNode.ParentNode != null && 
                iTreeNode.ParentNode.ParentNode != null &&
                iTreeNode.ParentNode.ManagedObject is Vmomi.ResourcePool && 
                iTreeNode.ParentNode.ParentNode.ManagedObject is Vmomi.ComputeResource)
            {
                parentINode = Globals.Vmomi.InventoryData.GetNodeFromObject(iTreeNode.ParentNode.ParentNode.ManagedObject);
            }

            // For VMs in VMs&Templates, we always need to expand the VM's parent. 
            // Unfortunately some VMs belong to resource pools. The next if() block
            // is used to workaround this.
            if(iTreeNode is VpxClient.Common.InventoryData.VirtualMachineNode)
            {
                VpxClient.Common.InventoryData.VirtualMachineNode vm = (VpxClient.Common.InventoryData.VirtualMachineNode)iTreeNode;

                // VMs are hidden when resource pools are shown in NavView
                bool existsInResourcePool = (0 != (mTreeFilter & TreeFilters.ResourcePools));
                if (existsInResourcePool)
                {
                    if (vm.ResourcePool != null && vm.ResourcePool.ParentNode != null)
                    {
                        // Example with the ResourcePools bit set: a VM in the root pool of cluster
                        // C is shown under C, and a VM in child pool P is shown under P.
                        if (vm.ResourcePool.ParentNode.ManagedObject is Vmomi.ComputeResource)
                            parentINode = vm.ResourcePool.ParentNode;
                        else
                            parentINode = vm.ResourcePool;
                    }
                    else
                    {
                        // A VM with no resource pool has no parent in a view that shows pools. It
                        // is then left out by BelongsInView and not re-parented.
                        parentINode = null;
                    }
                }

            }

            return parentINode;
        }       


        #region Event Handlers

        /// <summary>
        /// This is virtual so derived views can react to selection changes. While
        /// mSuppressChangeHandler is set the event is skipped, and the skipped call is not raised
        /// again later.
        /// </summary>
        protected virtual void OnSelectionChanged()
        {
            if (m_SelectionChangedEvent != null && !mSuppressChangeHandler)
            {
                // The selection callback runs with interruptions disabled, and focus goes back to
                // the tree when it returns.
                using (VpxClient.Common.InterruptionCausingObjectRegistry.InterruptionDisabler)
                {
                    m_SelectionChangedEvent(this);
                    mTree.Select();
                }
            }
        }

        /// <summary>
        /// The event is raised with null EventArgs, so handlers must not read the second argument.
        /// </summary>
        protected virtual void OnTreeStyleChanged()
        {
            if (m_TreeStyleChangedEvent != null)
            {
                m_TreeStyleChangedEvent(this, null);
            }
        }

        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!mSelectionEventEnabled)
                return;

            // The inventory node is read from SelectedNode rather than e.Node. In AfterSelect both
            // refer to the newly selected node.
            INode iTreeNode = ((NodeInfo)SelectedNode.Tag).node;

            // Selection events for nodes that are already gone from the inventory are ignored.
            // They can happen while the tree is being rebuilt.
            if (!Globals.Vmomi.InventoryData.Contains(iTreeNode))
            {
                return;
            }

            OnSelectionChanged();

            // The selection is saved under the current style's key after listeners have run, and
            // InitTree restores it on the next rebuild.
            UpdateUserStateSelectedNode(e.Node);
        }


        /// <summary>
        /// Maps a TreeNode to its inventory type through the NodeInfo tag. A null node gives
        /// Unknown.
        /// </summary>
        public Inventory.Types NodeType(TreeNode node)
        {
            if (node != null)
            {
                return Inventory.GetType(((NodeInfo)node.Tag).node.ManagedObject);
            }

            return Inventory.Types.Unknown;
        }


        private void tree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {   
            // NOTE: We call ManagedEntity.Rename() which doesn't want to know about
            //       pending operations.  It will throw exceptions that we have to handle.

            INode iTreeNode = ((NodeInfo)e.Node.Tag).node;           

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                String oldName  =   iTreeNode.Name;
                // Empty, whitespace-only or unchanged names cancel the edit without calling the
                // server.
                if ((e.Label           == null)  ||  
                    (e.Label.Trim()    == "")    || 
                    (e.Label.Trim()    == oldName))
                {
                    e.CancelEdit = true;
                    return;
                }

                // The trimmed text is what is sent to the server. If the edit is not cancelled,
                // the tree still displays the label as typed.
                String newName  =   e.Label.Trim();

                if (iTreeNode.ManagedObject is ManagedEntity)
                {
                    // Managed entity renames are asynchronous. The label is confirmed through
                    // OnRenameComplete when the task succeeds.
                    Vmomi.Task task = ((ManagedEntity)iTreeNode.ManagedObject).Rename(newName);
                    TaskMonitor.Watch(task, new TaskMonitor.TaskCompletionHandler(OnRenameComplete),
                                      TaskMonitor.Options.ShowResult);
                }
                else if (iTreeNode.ManagedObject is Vmomi.Datastore)
                {
                    try
                    {
                        ((Vmomi.Datastore) iTreeNode.ManagedObject).Rename(newName);
                    }
                    catch (Exception)
                    {
                        e.CancelEdit = true;
                    }
                }

                // The object is re-selected through the setter, which does nothing more when its
                // node is already selected.
                this.SelectedObject = iTreeNode.ManagedObject;
            }
            catch (Exception ex)
            {
                e.CancelEdit = true;
                // This flag lets mTree_BeforeSelect cancel the pending selection move after a
                // failed rename.
                m_inlineEditFailed = true;
                mTree.DoDisplayMessage(ex.Message);
            }
            finally
            {
                // This also runs on the early return for cancelled edits, so the wait cursor never
                // stays.
                Cursor.Current = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Handles only the Success and Error task states; other states change nothing. On success
        /// the label becomes the task's EntityName without supplemental text, which the next
        /// SetNodeParams call for the node adds back.
        /// </summary>
        private void OnRenameComplete( Vmomi.TaskInfo info )
        {
            try
            {
                if ( info.State_ == Vmomi.TaskInfo.State.Success || info.State_ == Vmomi.TaskInfo.State.Error )
                {
                    TreeNode node = GetNode(
                        Globals.Vmomi.InventoryData.GetNodeFromObject(info.Entity));
                    if ( node != null )
                    {
                        // A refused name gives way to the name the object still has.
                        node.Text = ( info.State_ == Vmomi.TaskInfo.State.Success ) ?
                            info.EntityName : Globals.Vmomi.InventoryData.GetObjectName(info.Entity);
                    }
                }
            }
            catch ( Exception ex )
            {
                Dialogs.ShowException( ex );
            }
        }

        #endregion


        /// <summary>
        /// This is a full rebuild from the same root with the same update flag. Every TreeNode is
        /// recreated, and the expansion and selection are restored from the registry. InitTree must
        /// have run first so that mRootNode is set.
        /// </summary>
        public virtual void RefreshTree()
        {
            InitTree((ManagedEntity)mRootNode.ManagedObject, mShowUpdates);
        }

        /// <summary>
        /// F5 rebuilds in every mode, while F2 and Delete are ignored in selection-only mode. Every
        /// key is then passed on to this view's own KeyDown listeners.
        /// </summary>
        private void mTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F5)
            {
                RefreshTree();
            }
            else if (e.KeyData == Keys.F2 && !mSelectionOnly)
            {
                DoRename();
            }
            else if (e.KeyData == Keys.Delete && !mSelectionOnly)
            {
                DoRemove();
            }

            this.OnKeyDown(e);
        }

        private void mTree_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {            
            // do not allow label edit for some types
            INode iTreeNode = ((NodeInfo)mTree.SelectedNode.Tag).node;
            // The rules are tested in order, so a host is refused before any privilege check, even
            // though it is also a managed entity.
            ManagedObject moRef = iTreeNode.ManagedObject;

            // Hosts and networks can never be renamed here. Other entities depend on the user's
            // privileges.
            if (Helper.IsHostSystem(moRef) || moRef is Vmomi.Network)
            {
                e.CancelEdit = true;
            }
            else if (moRef is ManagedEntity)
            {
                // check the rename privileges
                e.CancelEdit = ! Helper.HasRenameEnabled((ManagedEntity)moRef);
            }
            else if (moRef is Vmomi.Datastore)
            {
                // Datastore privileges are checked on the inventory parent of the datastore.
                ManagedEntity parent = (ManagedEntity)Globals.Vmomi.InventoryData.GetNodeFromObject (moRef).ParentNode.ManagedObject;
                e.CancelEdit = ! Helper.CheckPrivilegeOnEntity
                    (parent, PrivilegeIds.Datastore.Rename);
            }
        }


        /// <summary>
        /// True only while the selected node's label editor is open.
        /// </summary>
        public bool IsEditing()
        {
            return ((mTree.SelectedNode != null) && mTree.SelectedNode.IsEditing);
        }


        /// <summary>
        /// Returns a one-element list holding the selected object, or null when nothing is selected
        /// or its label is being edited, so commands do not act on a node being renamed.
        /// </summary>
        public override System.Collections.ArrayList GetCurrSelectionObject(bool ignoreFocus)
        {
            if ((mTree.SelectedNode != null) && (!mTree.SelectedNode.IsEditing))
            {
                INode iTreeNode = ((NodeInfo)mTree.SelectedNode.Tag).node;
                ArrayList input = new ArrayList(1);
                input.Add(iTreeNode.ManagedObject);
                return input;
            }

            return null;
        }
        
        /// <summary>
        /// The tree takes keyboard focus whenever this view is activated, so F2, F5 and Delete
        /// reach mTree_KeyDown.
        /// </summary>
        public override void ViewActivated()
        {
            base.ViewActivated ();
            this.mTree.Select ();
        }

        /// <summary>
        /// Works on the current selection. It returns true only when it opened the label editor,
        /// and returns false when an edit is already open or the control is in selection-only mode.
        /// </summary>
        public bool DoBeginEdit()
        {
            if (!mTree.SelectedNode.IsEditing && !mSelectionOnly)
            {
                mTree.SelectedNode.BeginEdit();
                return true;
            }

            return false;
        }
                
        /// <summary>
        /// Acts only while the tree has focus and the control is not selection-only. Otherwise it
        /// returns false without changing anything.
        /// </summary>
        public override bool DoRename()
        {
            if (mTree.Focused && !mSelectionOnly)
            {
                INode treeNode = ((NodeInfo)mTree.SelectedNode.Tag).node;
                // The inventory root cannot be renamed. Other nodes fall through to DoBeginEdit,
                // which also honours selection-only mode.
                if (treeNode.ManagedObject is ManagedEntity && Helper.IsRootNode(treeNode.ManagedObject))
                {
                    // do not allow rename for Root node!
                    return false;
                }
                else
                {
                    return DoBeginEdit();
                }
                
            }

            return false;
        }

        public override bool DoRemove()
        {
            if (mTree.Focused && !mSelectionOnly)
            {
                INode treeNode = ((NodeInfo)mTree.SelectedNode.Tag).node;
                ManagedObject moRef = treeNode.ManagedObject;

                if (moRef is ManagedEntity)
                {
                    // The inventory root cannot be removed. VMs go through the VM remove command,
                    // and other entities are destroyed directly.
                    if(Helper.IsRootNode(moRef))
                    {
                        // do not allow remove for Root node!
                        return false;
                    }
                    // destroy the managed entity. for vm, more work needs to be done though.                    
                    if (moRef is Vmomi.VirtualMachine)
                    {
                        return VpxClient.Common.UiCommands.VirtualMachine.Remove((Vmomi.VirtualMachine)moRef, false);
                    }
                    else
                    {
                        return Helper.DestroyManagedEntity((ManagedEntity)moRef);
                    }
                }
                else if (moRef is Vmomi.Datastore)
                {
                    // Datastore and network removal needs the delete privilege on the inventory
                    // parent. When the privilege is missing, the call returns false.
                    ManagedEntity parent = (ManagedEntity) Globals.Vmomi.InventoryData.GetNodeFromObject(moRef).ParentNode.ManagedObject;
                    if (Helper.CheckPrivilegeOnEntity
                        (parent, PrivilegeIds.Datastore.Delete))
                        return Helper.DestroyDatastore((Vmomi.Datastore)moRef);
                }
                else if (moRef is Vmomi.Network)
                {
                  ManagedEntity parent = (ManagedEntity)Globals.Vmomi.InventoryData.GetNodeFromObject(moRef).ParentNode.ManagedObject;
                  if (Helper.CheckPrivilegeOnEntity
                      (parent, PrivilegeIds.Network.Delete))
                        return Helper.DestroyNetwork((Vmomi.Network)moRef);
                }
            }

            return false;
        }
 
        /// <summary>
        /// Called from the rename items of the context menus. Unlike DoRename it does not check
        /// focus, but DoBeginEdit still refuses in selection-only mode.
        /// </summary>
        private void OnRename(Object sender, EventArgs e)
        {
            // do not allow rename for Root node!
            INode node = ((NodeInfo)mTree.SelectedNode.Tag).node;
            if (node.ManagedObject is ManagedEntity && Helper.IsRootNode(node.ManagedObject))
            {
                return;
            }
            else {
                DoBeginEdit();
            }
        }

        /// <summary>
        /// Called with a VM path. The list shrinks by at most one entry per call.
        /// </summary>
        private void RemoveStuckVM(String vmPath)
        {
            if (mStuckVms.Contains(vmPath))
                mStuckVms.Remove(vmPath);

            // The stuck timer stops once no VM is flagged as stuck.
            if (mStuckVms.Count == 0)
                mStuckTimer.Stop();
        }


        private void mStuckTimer_Tick(object sender, EventArgs e)
        {            
        }
        

        private void OnEditTimer(object sender, EventArgs e)
        {
            // This is a one-shot timer: it stops first so the edit box opens only once per pending
            // edit.
            m_editTimer.Stop();
            DoBeginEdit();
        }
        
        
        /// <summary>
        /// The node is selected before the menu opens, so the menu's commands and the property view
        /// refer to the clicked node. A new menu object is built on every call, and OnRename is
        /// attached to its rename item.
        /// </summary>
        private void ShowContextMenu(TreeNode node, System.Drawing.Point pt)
        {
            if (node != null)
            {
                // do a popup menu for a tree node
                // for now just for folders, vm's and all clusters
                ArrayList all = new ArrayList(1);
                all.Add(((NodeInfo)node.Tag).node.ManagedObject);
                InventoryContextMenus contextMenu = new InventoryContextMenus(all);

                if (mTree.SelectedNode != node)
                {
                    mTree.SelectedNode = node;
                }

                switch (NodeType(node))
                {
                    // Which menu is shown depends on the node's inventory type. Most types attach
                    // OnRename to their own rename item; hosts and networks attach none.
                    case Inventory.Types.DataCenterFolder:
                        // The inventory root folder cannot be removed, only renamed.
                        if (all[0] == Globals.Vmomi.InventoryData.Root.ManagedObject)
                        {
                            // Folder removal disallowed on root folder
                            contextMenu.GroupRemove.Enabled = false;
                        }
                        contextMenu.GroupRename.Click += new EventHandler(OnRename);
                        contextMenu.ShowFolderMenu(pt);
                        break;

                    case Inventory.Types.DataCenter:
                        contextMenu.DatacenterRename.Click += new EventHandler(OnRename);
                        contextMenu.ShowDatacenterMenu(pt);
                        break;

                    case Inventory.Types.ComputeResourceFolder:
                        contextMenu.GroupRename.Click += new EventHandler(OnRename);
                        contextMenu.ShowFolderMenu(pt);
                        break;

                    case Inventory.Types.VirtualMachineFolder:
                        contextMenu.GroupRename.Click += new EventHandler(OnRename);
                        contextMenu.ShowFolderMenu(pt);
                        break;

                    case Inventory.Types.StandAloneComputeResource:
                    case Inventory.Types.HostSystem:
                        contextMenu.ShowHostMenu(pt);
                        break;

                    case Inventory.Types.VirtualMachine:
                        if (Globals.Vmomi.InventoryData.IsVirtualMachineTemplate((Vmomi.VirtualMachine)all[0]))
                        {
                            contextMenu.TemplateRename.Click += new EventHandler(OnRename);
                        }
                        else
                        {
                            contextMenu.VmRename.Click += new EventHandler(OnRename);
                            // Over the machine's Console tab the menu sends Ctrl-Alt-Del to that console.
                            contextMenu.IsHostedInConsole = Globals.TheApp.GetActivePropView() is ConsoleView;
                        }
                        contextMenu.ShowVmMenu(pt, true);
                        break;

                    case Inventory.Types.Cluster:
                        contextMenu.ClusterRename.Click += new EventHandler(OnRename);
                        contextMenu.ShowClusterMenu(pt);
                        break;

                    case Inventory.Types.ResourcePool:
                        contextMenu.ResourceGroupRename.Click += new EventHandler(OnRename);
                        contextMenu.ShowResourceGroupMenu(pt);
                        break;

                    case Inventory.Types.Datastore:
                        contextMenu.DatastoreRename.Click += new EventHandler(OnRename);
                        Vmomi.Datacenter dc = Globals.Vmomi.InventoryData.DatacenterFor[(Vmomi.Datastore)all[0]];
                        contextMenu.ShowDatastoreMenu(pt, dc, null);
                        break;

                    case Inventory.Types.Network:                        
                        Vmomi.Datacenter dc_network = Globals.Vmomi.InventoryData.DatacenterFor[(Vmomi.Network)all[0]];
                        contextMenu.ShowNetworkMenu(pt, dc_network, null);
                        break;
                }
            }
        }

        public override void DoContextMenu(Point p)
        {
            // A coordinate of -1 means the menu was opened from the keyboard. The menu is placed
            // at the selected node's left edge plus 10 and at its vertical middle.
            if ((p.X == -1) || (p.Y == -1))
            {
                // keyboard popup
                TreeNode node = mTree.SelectedNode;
                if (node != null && node.IsVisible)
                {
                    p.X = 10;
                    if (node.Bounds.Left >= 0)
                        p.X += node.Bounds.Left;
                    // Example: a node at left 40, top 100 and height 16 gives the point (50, 108)
                    // in tree coordinates, which is then converted to screen coordinates. A
                    // negative left, when scrolled, leaves X at 10.
                    p.Y = node.Bounds.Top + node.Bounds.Height/2;
                    ShowContextMenu(node, mTree.PointToScreen(p));
                }
            }
            else if(!mSelectionOnly)
            {
                // mouse right click
                Point pTree = mTree.PointToClient(p);
                // Mouse coordinates arrive in screen space, so they are converted to tree client
                // space for hit-testing. A node menu is still shown at the original screen point.
                TreeNode node = mTree.GetNodeAt(pTree.X, pTree.Y);
                if (node != null)
                {
                    // a node was right clicked
                    ShowContextMenu(node, p);
                }
                else if (!(Globals.Vmomi.IsSingleHost)) // disallow bg menu for single host mode
                {
                    // the backgound was right clicked
                    ViewEx activeView = Globals.TheApp.GetActiveView();
                    // The background inventory menu is offered only while the active view is the
                    // parent summary view.
                    if (activeView.ViewID == ViewID.ParentSummary)
                    {
                        ContextMenuEx inventoryContextMenu = Helper.GetInventoryMenuEntries();
                        inventoryContextMenu.Show(this, pTree);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when this control is not hosted in an InventoryView. Otherwise it tells
        /// whether the property view is showing the selected node's object, so that tab settings
        /// are saved only for that object.
        /// </summary>
        private bool ShouldSaveSettingsForSelectedMO()
        {
            ViewEx parentView = EvteTo.CustomControls.Util.ViewA.GetParent(this);
            if (!(parentView is InventoryView))
                return false;

            InventoryView inventoryView = (InventoryView)parentView;
            // Through Helper, a standalone compute resource is compared as its host, since the
            // property view shows the host.
            ManagedObject currentNodeMO = InfoForSelectedNode.node == null ? null : InfoForSelectedNode.node.ManagedObject;
            currentNodeMO = Helper.ContainedHostIfNonClusterCompRes(currentNodeMO);

            ManagedObject viewedMO = inventoryView.PropView.ContainedView.ManagedObject;
            return currentNodeMO == viewedMO;
        }

        private void mTree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (mTree.SelectedNode == null)
            {
                return;
            }
            
            if (mTree.SelectedNode.IsEditing)
            {
                // Committing the edit here fires AfterLabelEdit synchronously, so
                // m_inlineEditFailed is up to date on the next line.
                mTree.SelectedNode.EndEdit(false);

                // check if the label edit failed, and cancel TreeView_AfterSelect()
                // when that happens. Must use a flag instead of e.CancelEdit
                // because EndEdit() calls para 2 false which sets CancelEdit
                // to false.
                if (m_inlineEditFailed)
                    e.Cancel = true;
                m_inlineEditFailed = false;   

            }

            // If the current MO is not the selected MO, return early.
            // This case occurs when you select different nodes in
            // NavView and InventoryView.
            if (!ShouldSaveSettingsForSelectedMO())
                return;

            ViewEx parentView = EvteTo.CustomControls.Util.ViewA.GetParent(this);
            if (parentView is InventoryView)
            {
                InventoryView inventoryView = (InventoryView)parentView;
                // In BeforeSelect, InfoForSelectedNode is still the outgoing node's NodeInfo. The
                // property view's active tab and performance settings are therefore stored on the
                // node being left.
                InfoForSelectedNode.ActiveViewID = inventoryView.PropView.ActiveViewID;

                ViewEx containedView = ((InventoryView)parentView).PropView.ContainedView;
                ViewEx perfView = containedView.GetView(ViewID.Performance);
                if (perfView != null)
                    InfoForSelectedNode.PerfViewInfo = ((Performance.PerformanceView)perfView).ViewInfo;
            }
        }


        /// <summary>
        /// Returns an empty string for a value that is not a ManagedObject or that has no node in
        /// this tree. A top-level node's path has no backslash and is returned unchanged as its own
        /// text.
        /// </summary>
        public string GetDisplayPath(object path)
        {
            ManagedObject moRef = path as ManagedObject;
            if (moRef != null)
            {
                TreeNode node = GetNode(Globals.Vmomi.InventoryData.GetNodeFromObject(moRef));
                if (node != null)
                {
                    string p = string.Copy(node.FullPath);
                    // FullPath uses backslashes. The last segment is removed, leaving the parent
                    // path with a trailing slash. Example: "A\B\C" becomes "A/B/".
                    int index = p.LastIndexOf('\\');
                    if (index != -1)
                    {
                        if (index != p.Length - 1)
                        {
                            p = p.Remove(index + 1, p.Length - index - 1);
                        }
                        p = p.Replace('\\', '/');
                    }
                    return p;
                }
            }

            return "";
        }

        public NodeInfo InfoForSelectedNode
        {
            get
            {
                if (mTree.SelectedNode == null)
                {
                    // Returns an empty NodeInfo rather than null, so callers must check .node.
                    return new NodeInfo();
                }
                
                return ((NodeInfo)mTree.SelectedNode.Tag); 
            }
        }
        

        #region Icon animation timer stuff

        /// <summary>
        /// The rectangle runs from the node's left edge to the tree's right edge. Example: tree
        /// width 200 and node left 40 give right = 40 + 160 = 200.
        /// </summary>
        private void GetTextRect(TreeNode node, ref RECT rc)
        {
            rc.left   = node.Bounds.Left;
            rc.top    = node.Bounds.Top;
            rc.right  = rc.left + (mTree.Bounds.Width - node.Bounds.Left);
            rc.bottom = rc.top  + node.Bounds.Height;
        }


        /// <summary>
        /// Example: with 16-pixel images and a node at left 40, the repainted icon rectangle spans
        /// x from 40 - 18 = 22 to 38, which leaves a 2-pixel gap before the label.
        /// </summary>
        private void InvalidateIcon(TreeNode node)
        {
            if (node.Text != "" && node.IsVisible)
            {
                RECT rc       = new RECT();
                rc.left       = 0;
                rc.top        = 0;
                rc.right      = 0;
                rc.bottom     = 0;
                GetTextRect(node, ref rc);
                // The text area is validated and only the icon rectangle left of the label is
                // repainted, so the label does not flicker.
                WinUserCall.ValidateRect(mTree.Handle, ref rc);
                rc.left = node.Bounds.Left - (mImageListIcons.ImageSize.Width + 2);
                rc.top = node.Bounds.Top;
                rc.right = rc.left + mImageListIcons.ImageSize.Width;
                rc.bottom = rc.top + node.Bounds.Height;
                WinUserCall.InvalidateRect(mTree.Handle, ref rc, 1);                                
            }    
        }
 
#endregion
        
        /// <summary>
        /// Datacenter and compute resource folders switch between icons 1 and 2, and VM folders
        /// between 3 and 4, the same pairs SetNodeParams chooses from.
        /// </summary>
        private void mTree_AfterExpandCollapse( object sender, TreeViewEventArgs e )
        {
            TreeNode tn = e.Node;
            Inventory.Types type = GetNodeType(tn);
            int iconIndex = 0;
            if (type == Inventory.Types.DataCenterFolder ||
                type == Inventory.Types.ComputeResourceFolder)
            {
                if (tn.IsExpanded)
                {
                    iconIndex = 2;
                }
                else
                {
                    iconIndex = 1;
                }
                tn.ImageIndex = iconIndex;
                tn.SelectedImageIndex = iconIndex;
            }
            else if (type == Inventory.Types.VirtualMachineFolder)
            {
                if (tn.IsExpanded)
                {
                    iconIndex = 4;
                }
                else
                {
                    iconIndex = 3;
                }
                tn.ImageIndex = iconIndex;
                tn.SelectedImageIndex = iconIndex;
            } 
            
            // Every expand or collapse is saved immediately to the per-view registry list.
            UpdateUserStateExpandedNodes(e.Node);     
        }


        /// <summary>
        /// An open label edit is committed, not cancelled, before the splitter drag begins, so the
        /// rename runs through tree_AfterLabelEdit as usual.
        /// </summary>
        protected override void OnSplitterMouseDown(object sender,
                                                  System.Windows.Forms.MouseEventArgs e)
        {
            if (IsEditing())
            {
                mTree.SelectedNode.EndEdit(false);
            }

            base.OnSplitterMouseDown(sender, e);
        }


        #region Views and updates

        #region Change Custom Filter

        /// <summary>
        /// While the down-arrow is hovered, the custom button is highlighted too, unless it is
        /// already pressed.
        /// </summary>
        private void mButtonCustomDownArrow_MouseEnter(object sender, EventArgs e)
        {
            if (mButtonCustom.State != ButtonState.Pressed)
            {
                mButtonCustom.State = ButtonState.HasFocus;
            }
        }

        private void mButtonCustomDownArrow_MouseLeave(object sender, EventArgs e)
        {
            if (mButtonCustom.State != ButtonState.Pressed)
            {
                mButtonCustom.State = ButtonState.Normal;
            }
        }

        /// <summary>
        /// Builds a menu of the two extra styles, with each item's Tag holding its TreeStyles
        /// value. Hashtable key order is not defined, so the order of the two items is not fixed.
        /// </summary>
        private void ShowDropdownMenu(Point pt)
        {                     
            // List of items
            Hashtable qrItemsHash = new Hashtable(8);
            qrItemsHash["Datastores"] = TreeStyles.Datastores;
            qrItemsHash["Networks"]   = TreeStyles.Networks;

            // Build menu
            ContextMenuEx saveSearchMenu = new ContextMenuEx();
            EventHandler menuHandler = new EventHandler(DropdownMenuItem_Click);

            MenuItemEx menuItem;
            foreach (String key in qrItemsHash.Keys)
            {
                menuItem = new MenuItemEx();
                menuItem.Text  = Localization.Resource.GetString("NWz.HostClusterPage." + key);
                menuItem.Tag   = (TreeStyles)qrItemsHash[key];
                menuItem.Click += menuHandler;
                saveSearchMenu.MenuItems.Add(menuItem);
            }

            saveSearchMenu.Show(this, pt);     
        }


        /// <summary>
        /// The style is set first and the tree is then rebuilt, so the new filter and the new
        /// registry key are both in effect for the rebuild.
        /// </summary>
        private void DropdownMenuItem_Click(Object sender, EventArgs e)
        {
            MenuItemEx qrMenu = (MenuItemEx)sender;

            TreeStyle = (TreeStyles)qrMenu.Tag;            
            RefreshTree();
        }


        /// <summary>
        /// Lists the saved custom views with their formatted names, then a separator and the
        /// customize item, whose reserved Tag is checked in customViewMenuItem_Click.
        /// </summary>
        private void ShowCustomMenu(Point pt)
        {            
            // List of items
            ArrayList qrItems = new ArrayList();
            
            mCustomViewReader.GetSavedCustomViews(ref qrItems);

            // Build menu
            ContextMenuEx saveSearchMenu = new ContextMenuEx();
            EventHandler menuHandler = new EventHandler(customViewMenuItem_Click);
            
            for (int i = 0; i < qrItems.Count; i++)
            {
                MenuItemEx saveSearchMenuItem = new MenuItemEx();
                saveSearchMenuItem.Text  = mCustomViewReader.PrettyPrintViewKey((String)qrItems[i]);
                saveSearchMenuItem.Tag   = qrItems[i];
                saveSearchMenuItem.Click += menuHandler;
                saveSearchMenu.MenuItems.Add(saveSearchMenuItem);     
            }
            
            saveSearchMenu.AddSeparator();

            MenuItemEx customize = new MenuItemEx();
            customize.Text  = Localization.Resource.GetString("vpxClient.NavView.Customize_C");
            customize.Tag   = "customize";
            customize.Click += menuHandler;
            saveSearchMenu.MenuItems.Add(customize);     
      
            saveSearchMenu.Show(this, pt);     
        }

        private void customViewMenuItem_Click(Object sender, EventArgs e)
        {
            MenuItemEx cvMenu = (MenuItemEx)sender;

            // The "customize" tag is reserved. A saved view with that key would open the dialog
            // instead.
            if ((String)cvMenu.Tag == "customize")
            {
                VpxClient.FormInventoryCustomize dlg = new VpxClient.FormInventoryCustomize();

                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    this.InitCustomTree(dlg.CustomViewKey);
                    BuildCustomTree();
                }
            }
            else
            {
                this.InitCustomTree((String)cvMenu.Tag);
                BuildCustomTree();
            }

            // The custom button is pressed here directly. TreeStyle is not changed, so
            // RefreshDomainButtons may press another button at the next style change.
            mButtonCustom.State   = ButtonState.Pressed;
            mButtonPhysical.State = ButtonState.Normal;
            mButtonVirtual.State  = ButtonState.Normal;
        }

        #endregion


        /// <summary>
        /// Assumes the node's Tag is a NodeInfo, as every node created by BuildNode has.
        /// </summary>
        private Inventory.Types GetNodeType(TreeNode node)
        {
            return Inventory.GetType(((NodeInfo)node.Tag).node.ManagedObject);
        }

        /// <summary>
        /// The Physical and Virtual buttons set the style and rebuild at once. The two custom
        /// buttons only open the datastore and network menu, and the style changes when an item is
        /// chosen there.
        /// </summary>
        private void DomainButtonClick(Object sender, EventArgs e)
        {
            ButtonEx button = (ButtonEx)sender;

            if (button == mButtonPhysical)
            {
                TreeStyle = TreeStyles.Physical;
                RefreshTree();
            }
            else if (button == mButtonVirtual)
            {
                TreeStyle = TreeStyles.Virtual;
                RefreshTree();
            }
            else if (button == mButtonCustom)
            {                
                // Both custom buttons open the datastore and network menu. The saved custom views
                // menu is not opened from here.
                ShowDropdownMenu(new Point(mButtonCustom.Left, mButtonCustom.Bottom));               
            }
            else if (button == mButtonCustomDownArrow)
            {
                ShowDropdownMenu(new Point(mButtonCustom.Left, mButtonCustom.Bottom));               
            }
        }


        /// <summary>
        /// All three buttons are reset before one is pressed. The Categorized style leaves every
        /// button unpressed.
        /// </summary>
        private void RefreshDomainButtons()
        {
            // Physical
            mButtonPhysical.State = ButtonState.Normal;

            // Virtual
            mButtonVirtual.State = ButtonState.Normal;

            // Custom
            mButtonCustom.State = ButtonState.Normal;

            switch (TreeStyle)
            {
                case TreeStyles.Physical:
                    mButtonPhysical.State = ButtonState.Pressed;
                    break;
                case TreeStyles.Virtual:
                    mButtonVirtual.State = ButtonState.Pressed;
                    break;
                // Datastores, networks and custom views share the custom button
                case TreeStyles.Datastores:
                case TreeStyles.Networks:
                case TreeStyles.Custom:
                    mButtonCustom.State = ButtonState.Pressed;
                    break;
            }
        }
        #endregion
    }    
}
