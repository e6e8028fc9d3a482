/*
 * Shows one virtual machine's snapshots as a tree and lets the user revert to, delete, edit or
 * rename them, with a "you are here" marker under the server's current snapshot. The constructor
 * builds the controls and icons, and Init stores the machine, hooks the selection events and
 * subscribes to the machine's snapshot property. Each server update then flows OnUpdates →
 * RefreshForm → BuildSnapshotTree → RefreshSelection. The rebuild and the selection handlers share
 * mSnapshotInfo, mCurrentSnapshotNodeSuid and mYahNode, so the remembered selection survives each
 * rebuild. A rename is captured in BeforeSelect while the old node is still selected and is sent
 * in AfterSelect. Nothing is shown until Init has run, because only Init creates the filter that
 * feeds the tree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;
using VpxClient.Common;
using Vmomi;
using static Vmomi.Core.PropertyCollector;
using Vmomi.Vm;
using VirtualMachineMeta = VmomiSupport.MetaTypes.Vmomi.VirtualMachine;

namespace VpxClient.VM.Snapshot
{
   /// <summary>
   /// Lifetime: construct the form, call Init with the machine, then show it. Dispose unhooks the
   /// permissions handler that the first snapshot selection registers.
   /// </summary>
   public class FormManager : Form
   {
      #region Enums
      /// <summary>
      /// Each value is an index into mTree.ImageList, so it must match the order in which
      /// InitImages adds the icons.
      /// </summary>
      internal enum TreeImages
      {
         /// <summary>
         /// Used only for the machine root node. The root sets ImageIndex alone, so when it is
         /// selected it shows the tree's own SelectedImageIndex.
         /// </summary>
         VirtualMachine = 0,
         Snapshot = 1,
         SnapshotPoweredOn = 2,
         SnapshotSuspended = 3,
         YouAreHere = 4,
      }
      #endregion
      private PanelEx panelEx1;
      private TreeViewEx mTree;
      private GroupBox staticGroupName;
      private GroupBox groupBox1;
      private Button mButtonHelp;
      private Button mButtonClose;
      private Button mButtonRestore;
      private Button mButtonDelete;
      /// <summary>
      /// Set by Init. The filter, the permission checks, the window title and the root node text
      /// all read it, so it must be non-null before any of them run.
      /// </summary>
      private Vmomi.VirtualMachine mVirtualMachine;
      /// <summary>
      /// The latest snapshot property from the server, replaced as a whole on each update. Null
      /// means the machine has no snapshots.
      /// </summary>
      private SnapshotInfo mSnapshotInfo;
      private Button mButtonDeleteAll;
      /// <summary>
      /// The node to select after a rebuild, found by matching mCurrentSnapshotNodeSuid. It is
      /// reset to null at the start of each rebuild.
      /// </summary>
      private TreeNode mCurrentSnapshotNode;
      /// <summary>
      /// Suid of the snapshot to keep selected across rebuilds. AfterSelect sets it from the user's
      /// choice, and on the first build it comes from the server's current snapshot.
      /// </summary>
      private string mCurrentSnapshotNodeSuid;
      /// <summary>
      /// The marker from the latest build. The rebuild walks its parent chain to expand the path to
      /// it.
      /// </summary>
      private TreeNode mYahNode;
      /// <summary>
      /// Null until the first snapshot selection registers it. Dispose takes a non-null value as
      /// the sign that it must unregister.
      /// </summary>
      private VmomiSupport.EntityDisabilityUpdateHandler mDisabledMethodHandler;
      /// <summary>
      /// These four fields hold a pending rename. BeforeSelect fills them and sets mDoRename, and
      /// AfterSelect sends the rename and clears the flag.
      /// </summary>
      private string mRenameTextDescription = "";
      private Vmomi.Vm.Snapshot mRenameSnapshot;
      private string mRenameText;
      private bool mDoRename = false;
      private Label mTextName;
      private Button mEdit;
      /// <summary>
      /// The snapshot last edited through the edit dialog. It is compared by reference, and
      /// OnUpdates clears it.
      /// </summary>
      private SnapshotTree mEditedTree;
      private TextBox mTextDescription;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private Container components = null;

      #region Constructor, Destructor
      /// <summary>
      /// The tree stays empty until RefreshForm first runs, which happens on a snapshot update from
      /// the filter that Init creates.
      /// </summary>
      public FormManager()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         Common.Util.Dialogs.SetDialogDisplayParams(this);

         // Must follow InitializeComponent, which creates mTree.
         InitImages();
      }
      #endregion

      /// <summary>
      /// Adds the icons in the same order as the TreeImages values. Reordering one side without the
      /// other shows the wrong icon.
      /// </summary>
      private void InitImages()
      {
         // Gives the tree its own image list on every call, so this runs once, from the
         // constructor.
         this.mTree.ImageList = new ImageList();

         // Index 0 is TreeImages.VirtualMachine, and the next four lines take indexes 1 to 4 in
         // enum order.
         this.mTree.ImageList.Images.Add(Resource.GetImage("icons/virtualMachine"));
         this.mTree.ImageList.Images.Add(Resource.GetImage("icons/snapshot"));
         this.mTree.ImageList.Images.Add(Resource.GetImage("icons/snapshot-poweredOn"));
         this.mTree.ImageList.Images.Add(Resource.GetImage("icons/snapshot-suspended"));
         this.mTree.ImageList.Images.Add(Resource.GetImage("icons/snapshot-youarehere"));
      }
      #region Public Methods
      /// <summary>
      /// Initialize the form with the given representation of the virtual machine
      /// </summary>
      /// <param name="vm">representation of the virtual machine</param>
      public void Init(Vmomi.VirtualMachine vm)
      {
         // Must be set before CreateFilter, which builds the property filter from this object.
         mVirtualMachine = vm;

         // Add event handlers
         this.mTree.BeforeSelect += new TreeViewCancelEventHandler(this.mTree_BeforeSelect);
         // Call Init only once per form. A second call adds these handlers again and creates a
         // second filter, so every event would be handled twice.
         this.mTree.AfterSelect += new TreeViewEventHandler(this.mTree_AfterSelect);
         CreateFilter();
      }
      /// <summary>
      /// Called by the permissions manager when the methods disabled on the machine change, so the
      /// action buttons follow permission changes while the dialog is open.
      /// </summary>
      protected virtual void OnDisabledMethodChange(ManagedEntity entity, VmomiSupport.MethodNameISet disabledMethods)
      {
         // Without a snapshot selected (nothing, the machine root or the "you are here" node, none
         // of which has a Tag), every action is turned off.
         if (this.mTree.SelectedNode == null || this.mTree.SelectedNode.Tag == null)
         {
            // Same empty state as in RefreshSelection, except that mEdit is left as it is here.
            this.mTextName.Text = "";
            this.mTextName.Enabled = false;
            this.mTextDescription.Text = "";
            this.mTextDescription.Enabled = false;
            this.mButtonRestore.Enabled = false;
            this.mButtonDelete.Enabled = false;
            this.mButtonDeleteAll.Enabled = false;
            return;
         }

         // Uses the entity and disabled set passed in by the permissions manager instead of
         // querying them again, so the buttons match this notification.
         this.mButtonRestore.Enabled =
            Common.Util.Helper.HasPrivilege(entity, disabledMethods,
            VmomiSupport.MetaTypes.Vmomi.VirtualMachine.RevertToCurrentSnapshot,
            VmomiSupport.PrivilegeIds.VirtualMachine.State.RevertToSnapshot);
         this.mButtonDelete.Enabled =
            Common.Util.Helper.HasPrivilege(entity, disabledMethods,
            VmomiSupport.MetaTypes.Vmomi.VirtualMachine.RemoveAllSnapshots,
            VmomiSupport.PrivilegeIds.VirtualMachine.State.RemoveSnapshot);
         this.mButtonDeleteAll.Enabled =
            Common.Util.Helper.HasPrivilege(entity, disabledMethods,
            VmomiSupport.MetaTypes.Vmomi.VirtualMachine.RemoveAllSnapshots,
            VmomiSupport.PrivilegeIds.VirtualMachine.State.RemoveSnapshot);
      }
      #endregion

      #region Internal Methods
      /// <summary>
      /// Subscribes to changes of the machine's snapshot property only. Every later tree rebuild
      /// starts in OnUpdates.
      /// </summary>
      private void CreateFilter()
      {
         VirtualInfrastructure.UpdatesManager updatesMgr = Directory.Instance.UpdatesManager;
         ServiceInstance serviceInst = Common.Globals.Vmomi.ServiceInstance;

         FilterSpec filterSpec = FilterSpec.NewInstance();
         ObjectSpec objSpec = ObjectSpec.NewInstance();
         // One object spec for the one machine, which matches the assertion in OnUpdates that each
         // batch has a single filter update.
         objSpec.Obj = (ManagedObject)mVirtualMachine;
         PropertySpec propSpec = PropertySpec.NewInstance();
         propSpec.Type = typeof(Vmomi.VirtualMachine);
         // Only the snapshot path is requested, so OnUpdates can skip every other change name.
         propSpec.PathSet.Append(VirtualMachineMeta.PropertyPath.Snapshot);

         filterSpec.ObjectSet.Append(objSpec);
         filterSpec.PropSet.Append(propSpec);

         updatesMgr.CreateFilter(
            serviceInst,
            filterSpec,
            false,
            new UpdatesHandler(OnUpdates));
      }

      /// <summary>
      /// Receives the snapshot property of the single filter made in CreateFilter. The latest
      /// change wins, and the form is rebuilt once per batch.
      /// </summary>
      private void OnUpdates(FilterUpdateArray fUpdates)
      {
         // Only fUpdates[0] is read below, which matches the single filter from CreateFilter.
         VpxDebug.Assert(fUpdates.Count == 1, "Snapshot.FormManager: assuming only one filter is created");

         ObjectUpdateArray updates = fUpdates[0].ObjectSet;
         foreach (ObjectUpdate update in updates)
         {
            foreach (Change change in update.ChangeSet)
            {
               // Changes are applied in order. If one batch carries several snapshot changes, the
               // value of the last one stays in mSnapshotInfo.
               if (change.Name == VirtualMachineMeta.PropertyPath.Snapshot)
               {
                  // A null value means the machine has no snapshots, and BuildSnapshotTree handles
                  // that case.
                  mSnapshotInfo = (SnapshotInfo)change.Val;
                  // Don't show the edit for anything new coming in
                  mEditedTree = null;
                  // Edit is turned back on for new data. RefreshSelection turns it off again if
                  // the selected node has no Tag.
                  mEdit.Enabled = true;
               }
            }
         }
         // Runs even when the batch held no snapshot change, and then rebuilds from the unchanged
         // mSnapshotInfo.
         RefreshForm();
      }

      /// <summary>
      /// Rebuilds the tree and then refreshes the detail fields from the new selection. Errors are
      /// shown to the user rather than thrown, and the finally block puts the cursor back either
      /// way.
      /// </summary>
      private void RefreshForm()
      {
         try
         {
            Cursor = Cursors.WaitCursor;

            // The localized format string takes the machine name as argument 0.
            this.Text = String.Format(Resource.GetString("Snapshot.FormManager.Snapshots"), Common.Globals.Vmomi.InventoryData.GetObjectName(mVirtualMachine));

            // The tree must be rebuilt first, because RefreshSelection reads the SelectedNode that
            // BuildSnapshotTree sets.
            BuildSnapshotTree();
            RefreshSelection();

            Cursor = Cursors.Arrow;
         }
         catch (Exception ex)
         {
            Common.Util.Dialogs.ShowException(ex);
         }
         finally
         {
            Cursor = Cursors.Arrow;
         }
      }

      /// <summary>
      /// Rebuilds the whole tree and tries to keep the same snapshot selected. It matches by Suid
      /// because every update brings new SnapshotTree objects.
      /// </summary>
      private void BuildSnapshotTree()
      {
         // The Suid is read before Nodes.Clear, because the old nodes are gone afterwards.
         if (this.mTree.Tag != null)
         {
            SnapshotTree selectedSnapshotTree = (SnapshotTree)this.mTree.Tag;
            mCurrentSnapshotNodeSuid = selectedSnapshotTree.Snapshot.Suid;
         }

         this.mTree.Nodes.Clear();
         // Both are reset so that no node from the previous build is reused. The recursive
         // overload and AddYahNode fill them again.
         mCurrentSnapshotNode = null;
         mYahNode = null;

         // The root node has no Tag, so selecting it disables every action.
         TreeNode rootNode = new TreeNode();
         rootNode.Text = Common.Globals.Vmomi.InventoryData.GetObjectName(mVirtualMachine);
         rootNode.ImageIndex = (int)TreeImages.VirtualMachine;

         // With no snapshot info, the marker goes directly under the machine root node.
         if (mSnapshotInfo != null)
         {
            // Example: roots A and B, with B's child C current. The overload adds the marker under
            // C and sets mYahNode, so the root gets no marker.
            foreach (SnapshotTree tree in mSnapshotInfo.RootSnapshotList)
            {
               TreeNode treeNode = BuildSnapshotTree(tree);
               rootNode.Nodes.Add(treeNode);

               // Root snapshots are checked here, and deeper ones inside the recursive overload,
               // so a saved selection is found at any depth.
               if (tree.Snapshot.Suid == mCurrentSnapshotNodeSuid)
               {
                  mCurrentSnapshotNode = treeNode;
               }
            }
            // mYahNode is non-null only if the recursive build found the server's current
            // snapshot. Otherwise the marker goes under the root.
            if (mYahNode == null)
            {
               AddYahNode(rootNode);
            }
         }
         else
         {
            AddYahNode(rootNode);
         }
         this.mTree.Nodes.Add(rootNode);
         // A null mCurrentSnapshotNode leaves nothing selected, which RefreshSelection then treats
         // as "no snapshot".
         this.mTree.SelectedNode = mCurrentSnapshotNode;

         // Expand those nodes on the current path
         for (TreeNode node = mYahNode.Parent; node != null; node = node.Parent)
         {
            // Walks from the marker's parent up to the root, so in the A/B/C example C, B and the
            // root are expanded. mYahNode is set on every branch above, so the walk has a start.
            node.Expand();
         }
      }

      /// <summary>
      /// Builds the node for one snapshot and its children recursively. The Tag holds the
      /// SnapshotTree, and the handlers use it to tell real snapshots from the root and marker
      /// nodes.
      /// </summary>
      private TreeNode BuildSnapshotTree(SnapshotTree tree)
      {
         // Called only when mSnapshotInfo is non-null, and the current-snapshot check below relies
         // on that.
         TreeNode newNode = new TreeNode();
         newNode.Text = tree.Name;

         int imageIndex;
         // The power state stored with the snapshot picks the icon: powered on, suspended, or the
         // plain snapshot icon for any other state.
         if (tree.State == Vmomi.VirtualMachine.PowerState.PoweredOn)
         {
            imageIndex = (int)TreeImages.SnapshotPoweredOn;
         }
         else if (tree.State == Vmomi.VirtualMachine.PowerState.Suspended)
         {
            imageIndex = (int)TreeImages.SnapshotSuspended;
         }
         else
         {
            imageIndex = (int)TreeImages.Snapshot;
         }
         newNode.ImageIndex = imageIndex;
         // SelectedImageIndex is set too, so the node keeps its icon instead of switching to the
         // tree default when it is selected.
         newNode.SelectedImageIndex = imageIndex;
         newNode.Tag = tree;

         // The server's current snapshot gets the "you are here" marker as its child. On the first
         // build it also becomes the selection to restore.
         if (mSnapshotInfo.CurrentSnapshot != null && tree.Snapshot.Suid == mSnapshotInfo.CurrentSnapshot.Suid)
         {
            // Fills in the Suid only when no selection is remembered. Once the user or an earlier
            // build has set it, a new current snapshot does not move the selection.
            if (mCurrentSnapshotNodeSuid == null)
            {
               mCurrentSnapshotNodeSuid = tree.Snapshot.Suid;
            }
            // The marker is added before the children, so it appears as the first child of the
            // current snapshot.
            AddYahNode(newNode);
         }

         foreach (SnapshotTree child in tree.ChildSnapshotList)
         {
            TreeNode childNode = BuildSnapshotTree(child);
            newNode.Nodes.Add(childNode);

            // Compares after the child's subtree is built, because on the first build the
            // recursive call may have just set mCurrentSnapshotNodeSuid to this child.
            if (child.Snapshot.Suid == mCurrentSnapshotNodeSuid)
            {
               mCurrentSnapshotNode = childNode;
            }
         }

         return newNode;
      }

      /// <summary>
      /// Replaces mYahNode with a new marker under the given node. It has no Tag, so selecting it
      /// disables every action.
      /// </summary>
      private void AddYahNode(TreeNode node)
      {
         // Each build resets mYahNode to null first, so afterwards the field points at the last
         // marker added.
         mYahNode = new TreeNode();
         mYahNode.Text = Resource.GetString("Snapshot.FormManager.URHere");
         mYahNode.ImageIndex = (int)TreeImages.YouAreHere;
         mYahNode.SelectedImageIndex = (int)TreeImages.YouAreHere;
         node.Nodes.Add(mYahNode);
      }

      /// <summary>
      /// Fills the name and description fields and enables the buttons for the selected snapshot.
      /// Editing the name or description needs the rename privilege, and each button needs its own
      /// method to be allowed.
      /// </summary>
      private void RefreshSelection()
      {
         // Covers no selection, the root and the marker. Unlike OnDisabledMethodChange, Edit is
         // disabled here as well.
         if (this.mTree.SelectedNode == null || this.mTree.SelectedNode.Tag == null)
         {
            this.mTextName.Text = "";
            this.mTextName.Enabled = false;
            this.mTextDescription.Text = "";
            this.mTextDescription.Enabled = false;
            this.mButtonRestore.Enabled = false;
            this.mButtonDelete.Enabled = false;
            this.mButtonDeleteAll.Enabled = false;
            this.mEdit.Enabled = false;
            return;
         }

         // The Tag is non-null here, and a SnapshotTree is the only kind of Tag the builders set.
         SnapshotTree tree = this.mTree.SelectedNode.Tag as SnapshotTree;
         // If we are onto a new selection just edited, turn off the button
         if (mEditedTree == tree)
         {
            // Reference comparison. After an update the nodes hold new SnapshotTree objects, which
            // never equal an older mEditedTree.
            this.mEdit.Enabled = false;
         }
         else
         {
            this.mEdit.Enabled = true;
         }
         this.mTextName.Text = tree.Name;
         // Name and description share one rename privilege check, and it is made against the
         // machine, not the snapshot.
         this.mTextName.Enabled = (Common.Util.Helper.CheckPrivilegeOnEntity(mVirtualMachine, VmomiSupport.PrivilegeIds.VirtualMachine.State.RenameSnapshot));
         this.mTextDescription.Text = tree.Description;
         this.mTextDescription.Enabled = (Common.Util.Helper.CheckPrivilegeOnEntity(mVirtualMachine, VmomiSupport.PrivilegeIds.VirtualMachine.State.RenameSnapshot));
         // Disabled methods are read fresh here. Later changes reach OnDisabledMethodChange from
         // the permissions manager.
         VmomiSupport.MethodNameISet disabledMethods =
            Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(mVirtualMachine);
         this.mButtonRestore.Enabled =
            Common.Util.Helper.HasPrivilege(mVirtualMachine, disabledMethods,
            VmomiSupport.MetaTypes.Vmomi.VirtualMachine.RevertToCurrentSnapshot,
            VmomiSupport.PrivilegeIds.VirtualMachine.State.RevertToSnapshot);
         this.mButtonDelete.Enabled =
            Common.Util.Helper.HasPrivilege(mVirtualMachine, disabledMethods,
            VmomiSupport.MetaTypes.Vmomi.VirtualMachine.RemoveAllSnapshots,
            VmomiSupport.PrivilegeIds.VirtualMachine.State.RemoveSnapshot);
         this.mButtonDeleteAll.Enabled =
            Common.Util.Helper.HasPrivilege(mVirtualMachine, disabledMethods,
            VmomiSupport.MetaTypes.Vmomi.VirtualMachine.RemoveAllSnapshots,
            VmomiSupport.PrivilegeIds.VirtualMachine.State.RemoveSnapshot);
         // Hooks OnDisabledMethodChange once, at the first selection, so later permission changes
         // update the buttons. Dispose removes the handler.
         if (mDisabledMethodHandler == null)
         {
            mDisabledMethodHandler =
               new VmomiSupport.EntityDisabilityUpdateHandler(this.OnDisabledMethodChange);
            Directory.Instance.PermissionsManager.AddHandler(mVirtualMachine, mDisabledMethodHandler);
         }
      }

      /// <summary>
      /// Reverts the machine to the selected snapshot. The tree is redrawn later, through the
      /// property filter.
      /// </summary>
      private void DoGotoSnapshot()
      {
         try
         {
            Cursor = Cursors.WaitCursor;

            // Relies on Restore being enabled only while a snapshot is selected. A null
            // SelectedNode throws inside the try and the catch shows the error.
            SnapshotTree tree = this.mTree.SelectedNode.Tag as SnapshotTree;
            VpxDebug.Assert(tree != null);
            VpxDebug.Assert(tree.Snapshot != null);
            Common.UiCommands.VirtualMachine.GotoSnapshot(mVirtualMachine, tree.Snapshot);

            Cursor = Cursors.Arrow;
         }
         catch (Exception ex)
         {
            Common.Util.Dialogs.ShowException(ex);
         }
         finally
         {
            Cursor = Cursors.Arrow;
         }
      }

      /// <summary>
      /// Assumes a snapshot node is selected. The Delete button is enabled only in that case.
      /// </summary>
      private void DoDeleteSnapshot()
      {
         // These lines sit outside the try, so a failure here goes to the click handler instead of
         // to ShowException.
         SnapshotTree tree = this.mTree.SelectedNode.Tag as SnapshotTree;
         VpxDebug.Assert(tree != null);
         VpxDebug.Assert(tree.Snapshot != null);

         try
         {
            // Button2 makes No the default, so pressing Enter does not delete.
            if (Common.Util.Dialogs.ShowWarning(
               Resource.GetString("Snapshot.FormManager.DeleteThisSnapshot"),
               Resource.GetString("Snapshot.FormManager.ConfirmDelete"),
               MessageBoxButtons.YesNo,
               MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
               Cursor = Cursors.WaitCursor;
               // The tree is not rebuilt here. It changes when OnUpdates receives the new snapshot
               // property.
               tree.Snapshot.Remove(false);
               Cursor = Cursors.Arrow;
            }
         }
         catch (Exception ex)
         {
            Common.Util.Dialogs.ShowException(ex);
         }
         finally
         {
            Cursor = Cursors.Arrow;
         }
      }

      /// <summary>
      /// Asks for confirmation, removes every snapshot on the machine and rebuilds the form at
      /// once.
      /// </summary>
      private void DoDeleteAllSnapshots()
      {
         try
         {
            if (Common.Util.Dialogs.ShowWarning(
               Resource.GetString("Snapshot.FormManager.DeleteSnapshotForVM"),
               Resource.GetString("Snapshot.FormManager.ConfirmDelete"),
               MessageBoxButtons.YesNo,
               MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
               Cursor = Cursors.WaitCursor;
               mVirtualMachine.RemoveAllSnapshots();
               // Rebuilds right away as well as through the update filter, so the tree clears
               // without waiting for the server update.
               RefreshForm();
               Cursor = Cursors.Arrow;
            }
         }
         catch (Exception ex)
         {
            Common.Util.Dialogs.ShowException(ex);
         }
         finally
         {
            Cursor = Cursors.Arrow;
         }
      }
      #endregion

      #region Dispose
      /// <summary>
      /// Removes the permission handler, so the permissions manager no longer calls into a disposed
      /// form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
            // The handler exists only if a snapshot was ever selected, and mVirtualMachine is null
            // if Init never ran.
            if (mDisabledMethodHandler != null && mVirtualMachine != null)
            {
               Directory.Instance.PermissionsManager.RemoveHandler(mVirtualMachine, mDisabledMethodHandler);
            }
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormManager));
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.mButtonDeleteAll = new System.Windows.Forms.Button();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mTextDescription = new System.Windows.Forms.TextBox();
         this.staticGroupName = new System.Windows.Forms.GroupBox();
         this.mTextName = new System.Windows.Forms.Label();
         this.mTree = new EvteTo.CustomControls.TreeViewEx();
         this.mButtonDelete = new System.Windows.Forms.Button();
         this.mButtonRestore = new System.Windows.Forms.Button();
         this.mEdit = new System.Windows.Forms.Button();
         this.mButtonHelp = new System.Windows.Forms.Button();
         this.mButtonClose = new System.Windows.Forms.Button();
         this.panelEx1.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.staticGroupName.SuspendLayout();
         this.SuspendLayout();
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
         this.panelEx1.Controls.Add(this.mButtonDeleteAll);
         this.panelEx1.Controls.Add(this.groupBox1);
         this.panelEx1.Controls.Add(this.staticGroupName);
         this.panelEx1.Controls.Add(this.mTree);
         this.panelEx1.Controls.Add(this.mButtonDelete);
         this.panelEx1.Controls.Add(this.mButtonRestore);
         this.panelEx1.Controls.Add(this.mEdit);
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
         // mButtonDeleteAll
         //
         this.mButtonDeleteAll.AccessibleDescription = resources.GetString("mButtonDeleteAll.AccessibleDescription");
         this.mButtonDeleteAll.AccessibleName = resources.GetString("mButtonDeleteAll.AccessibleName");
         this.mButtonDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonDeleteAll.Anchor")));
         this.mButtonDeleteAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonDeleteAll.BackgroundImage")));
         this.mButtonDeleteAll.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonDeleteAll.Dock")));
         this.mButtonDeleteAll.Enabled = ((bool)(resources.GetObject("mButtonDeleteAll.Enabled")));
         this.mButtonDeleteAll.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonDeleteAll.FlatStyle")));
         this.mButtonDeleteAll.Font = ((System.Drawing.Font)(resources.GetObject("mButtonDeleteAll.Font")));
         this.mButtonDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("mButtonDeleteAll.Image")));
         this.mButtonDeleteAll.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonDeleteAll.ImageAlign")));
         this.mButtonDeleteAll.ImageIndex = ((int)(resources.GetObject("mButtonDeleteAll.ImageIndex")));
         this.mButtonDeleteAll.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonDeleteAll.ImeMode")));
         this.mButtonDeleteAll.Location = ((System.Drawing.Point)(resources.GetObject("mButtonDeleteAll.Location")));
         this.mButtonDeleteAll.Name = "mButtonDeleteAll";
         this.mButtonDeleteAll.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonDeleteAll.RightToLeft")));
         this.mButtonDeleteAll.Size = ((System.Drawing.Size)(resources.GetObject("mButtonDeleteAll.Size")));
         this.mButtonDeleteAll.TabIndex = ((int)(resources.GetObject("mButtonDeleteAll.TabIndex")));
         this.mButtonDeleteAll.Text = resources.GetString("mButtonDeleteAll.Text");
         this.mButtonDeleteAll.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonDeleteAll.TextAlign")));
         this.mButtonDeleteAll.Visible = ((bool)(resources.GetObject("mButtonDeleteAll.Visible")));
         this.mButtonDeleteAll.Click += new System.EventHandler(this.mButtonDeleteAll_Click);
         //
         // groupBox1
         //
         this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
         this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
         this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
         this.groupBox1.Controls.Add(this.mTextDescription);
         this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
         this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
         this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
         this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
         this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
         this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
         this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = resources.GetString("groupBox1.Text");
         this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
         //
         // mTextDescription
         //
         this.mTextDescription.AccessibleDescription = resources.GetString("mTextDescription.AccessibleDescription");
         this.mTextDescription.AccessibleName = resources.GetString("mTextDescription.AccessibleName");
         this.mTextDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextDescription.Anchor")));
         this.mTextDescription.AutoSize = ((bool)(resources.GetObject("mTextDescription.AutoSize")));
         this.mTextDescription.BackColor = System.Drawing.SystemColors.Control;
         this.mTextDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextDescription.BackgroundImage")));
         this.mTextDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mTextDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextDescription.Dock")));
         this.mTextDescription.Enabled = ((bool)(resources.GetObject("mTextDescription.Enabled")));
         this.mTextDescription.Font = ((System.Drawing.Font)(resources.GetObject("mTextDescription.Font")));
         this.mTextDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextDescription.ImeMode")));
         this.mTextDescription.Location = ((System.Drawing.Point)(resources.GetObject("mTextDescription.Location")));
         this.mTextDescription.MaxLength = ((int)(resources.GetObject("mTextDescription.MaxLength")));
         this.mTextDescription.Multiline = ((bool)(resources.GetObject("mTextDescription.Multiline")));
         this.mTextDescription.Name = "mTextDescription";
         this.mTextDescription.PasswordChar = ((char)(resources.GetObject("mTextDescription.PasswordChar")));
         this.mTextDescription.ReadOnly = true;
         this.mTextDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextDescription.RightToLeft")));
         this.mTextDescription.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextDescription.ScrollBars")));
         this.mTextDescription.Size = ((System.Drawing.Size)(resources.GetObject("mTextDescription.Size")));
         this.mTextDescription.TabIndex = ((int)(resources.GetObject("mTextDescription.TabIndex")));
         this.mTextDescription.TabStop = false;
         this.mTextDescription.Text = resources.GetString("mTextDescription.Text");
         this.mTextDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextDescription.TextAlign")));
         this.mTextDescription.Visible = ((bool)(resources.GetObject("mTextDescription.Visible")));
         this.mTextDescription.WordWrap = ((bool)(resources.GetObject("mTextDescription.WordWrap")));
         //
         // staticGroupName
         //
         this.staticGroupName.AccessibleDescription = resources.GetString("staticGroupName.AccessibleDescription");
         this.staticGroupName.AccessibleName = resources.GetString("staticGroupName.AccessibleName");
         this.staticGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupName.Anchor")));
         this.staticGroupName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupName.BackgroundImage")));
         this.staticGroupName.Controls.Add(this.mTextName);
         this.staticGroupName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupName.Dock")));
         this.staticGroupName.Enabled = ((bool)(resources.GetObject("staticGroupName.Enabled")));
         this.staticGroupName.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupName.Font")));
         this.staticGroupName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupName.ImeMode")));
         this.staticGroupName.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupName.Location")));
         this.staticGroupName.Name = "staticGroupName";
         this.staticGroupName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupName.RightToLeft")));
         this.staticGroupName.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupName.Size")));
         this.staticGroupName.TabIndex = ((int)(resources.GetObject("staticGroupName.TabIndex")));
         this.staticGroupName.TabStop = false;
         this.staticGroupName.Text = resources.GetString("staticGroupName.Text");
         this.staticGroupName.Visible = ((bool)(resources.GetObject("staticGroupName.Visible")));
         //
         // mTextName
         //
         this.mTextName.AccessibleDescription = resources.GetString("mTextName.AccessibleDescription");
         this.mTextName.AccessibleName = resources.GetString("mTextName.AccessibleName");
         this.mTextName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextName.Anchor")));
         this.mTextName.AutoSize = ((bool)(resources.GetObject("mTextName.AutoSize")));
         this.mTextName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextName.Dock")));
         this.mTextName.Enabled = ((bool)(resources.GetObject("mTextName.Enabled")));
         this.mTextName.Font = ((System.Drawing.Font)(resources.GetObject("mTextName.Font")));
         this.mTextName.Image = ((System.Drawing.Image)(resources.GetObject("mTextName.Image")));
         this.mTextName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTextName.ImageAlign")));
         this.mTextName.ImageIndex = ((int)(resources.GetObject("mTextName.ImageIndex")));
         this.mTextName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextName.ImeMode")));
         this.mTextName.Location = ((System.Drawing.Point)(resources.GetObject("mTextName.Location")));
         this.mTextName.Name = "mTextName";
         this.mTextName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextName.RightToLeft")));
         this.mTextName.Size = ((System.Drawing.Size)(resources.GetObject("mTextName.Size")));
         this.mTextName.TabIndex = ((int)(resources.GetObject("mTextName.TabIndex")));
         this.mTextName.Text = resources.GetString("mTextName.Text");
         this.mTextName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTextName.TextAlign")));
         this.mTextName.Visible = ((bool)(resources.GetObject("mTextName.Visible")));
         //
         // mTree
         //
         this.mTree.AccessibleDescription = resources.GetString("mTree.AccessibleDescription");
         this.mTree.AccessibleName = resources.GetString("mTree.AccessibleName");
         this.mTree.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTree.Anchor")));
         this.mTree.AntiAliasedText = false;
         this.mTree.BackColor = System.Drawing.Color.White;
         this.mTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTree.BackgroundImage")));
         this.mTree.DisplayMessage = "";
         this.mTree.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTree.Dock")));
         this.mTree.Enabled = ((bool)(resources.GetObject("mTree.Enabled")));
         this.mTree.Font = ((System.Drawing.Font)(resources.GetObject("mTree.Font")));
         this.mTree.ImageIndex = ((int)(resources.GetObject("mTree.ImageIndex")));
         this.mTree.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTree.ImeMode")));
         this.mTree.Indent = ((int)(resources.GetObject("mTree.Indent")));
         this.mTree.ItemHeight = ((int)(resources.GetObject("mTree.ItemHeight")));
         this.mTree.Location = ((System.Drawing.Point)(resources.GetObject("mTree.Location")));
         this.mTree.MaxLengthInlineEditing = 80;
         this.mTree.Name = "mTree";
         this.mTree.PropagateUp = true;
         this.mTree.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTree.RightToLeft")));
         this.mTree.SelectedImageIndex = ((int)(resources.GetObject("mTree.SelectedImageIndex")));
         this.mTree.Size = ((System.Drawing.Size)(resources.GetObject("mTree.Size")));
         this.mTree.TabIndex = ((int)(resources.GetObject("mTree.TabIndex")));
         this.mTree.Text = resources.GetString("mTree.Text");
         this.mTree.Visible = ((bool)(resources.GetObject("mTree.Visible")));
         //
         // mButtonDelete
         //
         this.mButtonDelete.AccessibleDescription = resources.GetString("mButtonDelete.AccessibleDescription");
         this.mButtonDelete.AccessibleName = resources.GetString("mButtonDelete.AccessibleName");
         this.mButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonDelete.Anchor")));
         this.mButtonDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonDelete.BackgroundImage")));
         this.mButtonDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonDelete.Dock")));
         this.mButtonDelete.Enabled = ((bool)(resources.GetObject("mButtonDelete.Enabled")));
         this.mButtonDelete.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonDelete.FlatStyle")));
         this.mButtonDelete.Font = ((System.Drawing.Font)(resources.GetObject("mButtonDelete.Font")));
         this.mButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("mButtonDelete.Image")));
         this.mButtonDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonDelete.ImageAlign")));
         this.mButtonDelete.ImageIndex = ((int)(resources.GetObject("mButtonDelete.ImageIndex")));
         this.mButtonDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonDelete.ImeMode")));
         this.mButtonDelete.Location = ((System.Drawing.Point)(resources.GetObject("mButtonDelete.Location")));
         this.mButtonDelete.Name = "mButtonDelete";
         this.mButtonDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonDelete.RightToLeft")));
         this.mButtonDelete.Size = ((System.Drawing.Size)(resources.GetObject("mButtonDelete.Size")));
         this.mButtonDelete.TabIndex = ((int)(resources.GetObject("mButtonDelete.TabIndex")));
         this.mButtonDelete.Text = resources.GetString("mButtonDelete.Text");
         this.mButtonDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonDelete.TextAlign")));
         this.mButtonDelete.Visible = ((bool)(resources.GetObject("mButtonDelete.Visible")));
         this.mButtonDelete.Click += new System.EventHandler(this.mButtonDelete_Click);
         //
         // mButtonRestore
         //
         this.mButtonRestore.AccessibleDescription = resources.GetString("mButtonRestore.AccessibleDescription");
         this.mButtonRestore.AccessibleName = resources.GetString("mButtonRestore.AccessibleName");
         this.mButtonRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonRestore.Anchor")));
         this.mButtonRestore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonRestore.BackgroundImage")));
         this.mButtonRestore.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonRestore.Dock")));
         this.mButtonRestore.Enabled = ((bool)(resources.GetObject("mButtonRestore.Enabled")));
         this.mButtonRestore.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonRestore.FlatStyle")));
         this.mButtonRestore.Font = ((System.Drawing.Font)(resources.GetObject("mButtonRestore.Font")));
         this.mButtonRestore.Image = ((System.Drawing.Image)(resources.GetObject("mButtonRestore.Image")));
         this.mButtonRestore.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRestore.ImageAlign")));
         this.mButtonRestore.ImageIndex = ((int)(resources.GetObject("mButtonRestore.ImageIndex")));
         this.mButtonRestore.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonRestore.ImeMode")));
         this.mButtonRestore.Location = ((System.Drawing.Point)(resources.GetObject("mButtonRestore.Location")));
         this.mButtonRestore.Name = "mButtonRestore";
         this.mButtonRestore.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonRestore.RightToLeft")));
         this.mButtonRestore.Size = ((System.Drawing.Size)(resources.GetObject("mButtonRestore.Size")));
         this.mButtonRestore.TabIndex = ((int)(resources.GetObject("mButtonRestore.TabIndex")));
         this.mButtonRestore.Text = resources.GetString("mButtonRestore.Text");
         this.mButtonRestore.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRestore.TextAlign")));
         this.mButtonRestore.Visible = ((bool)(resources.GetObject("mButtonRestore.Visible")));
         this.mButtonRestore.Click += new System.EventHandler(this.mButtonRestore_Click);
         //
         // mEdit
         //
         this.mEdit.AccessibleDescription = resources.GetString("mEdit.AccessibleDescription");
         this.mEdit.AccessibleName = resources.GetString("mEdit.AccessibleName");
         this.mEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEdit.Anchor")));
         this.mEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEdit.BackgroundImage")));
         this.mEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEdit.Dock")));
         this.mEdit.Enabled = ((bool)(resources.GetObject("mEdit.Enabled")));
         this.mEdit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEdit.FlatStyle")));
         this.mEdit.Font = ((System.Drawing.Font)(resources.GetObject("mEdit.Font")));
         this.mEdit.Image = ((System.Drawing.Image)(resources.GetObject("mEdit.Image")));
         this.mEdit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEdit.ImageAlign")));
         this.mEdit.ImageIndex = ((int)(resources.GetObject("mEdit.ImageIndex")));
         this.mEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEdit.ImeMode")));
         this.mEdit.Location = ((System.Drawing.Point)(resources.GetObject("mEdit.Location")));
         this.mEdit.Name = "mEdit";
         this.mEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEdit.RightToLeft")));
         this.mEdit.Size = ((System.Drawing.Size)(resources.GetObject("mEdit.Size")));
         this.mEdit.TabIndex = ((int)(resources.GetObject("mEdit.TabIndex")));
         this.mEdit.Text = resources.GetString("mEdit.Text");
         this.mEdit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEdit.TextAlign")));
         this.mEdit.Visible = ((bool)(resources.GetObject("mEdit.Visible")));
         this.mEdit.Click += new System.EventHandler(this.mEdit_Click);
         //
         // mButtonHelp
         //
         this.mButtonHelp.AccessibleDescription = resources.GetString("mButtonHelp.AccessibleDescription");
         this.mButtonHelp.AccessibleName = resources.GetString("mButtonHelp.AccessibleName");
         this.mButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonHelp.Anchor")));
         this.mButtonHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonHelp.BackgroundImage")));
         this.mButtonHelp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonHelp.Dock")));
         this.mButtonHelp.Enabled = ((bool)(resources.GetObject("mButtonHelp.Enabled")));
         this.mButtonHelp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonHelp.FlatStyle")));
         this.mButtonHelp.Font = ((System.Drawing.Font)(resources.GetObject("mButtonHelp.Font")));
         this.mButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("mButtonHelp.Image")));
         this.mButtonHelp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonHelp.ImageAlign")));
         this.mButtonHelp.ImageIndex = ((int)(resources.GetObject("mButtonHelp.ImageIndex")));
         this.mButtonHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonHelp.ImeMode")));
         this.mButtonHelp.Location = ((System.Drawing.Point)(resources.GetObject("mButtonHelp.Location")));
         this.mButtonHelp.Name = "mButtonHelp";
         this.mButtonHelp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonHelp.RightToLeft")));
         this.mButtonHelp.Size = ((System.Drawing.Size)(resources.GetObject("mButtonHelp.Size")));
         this.mButtonHelp.TabIndex = ((int)(resources.GetObject("mButtonHelp.TabIndex")));
         this.mButtonHelp.Text = resources.GetString("mButtonHelp.Text");
         this.mButtonHelp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonHelp.TextAlign")));
         this.mButtonHelp.Visible = ((bool)(resources.GetObject("mButtonHelp.Visible")));
         this.mButtonHelp.Click += new System.EventHandler(this.mButtonHelp_Click);
         //
         // mButtonClose
         //
         this.mButtonClose.AccessibleDescription = resources.GetString("mButtonClose.AccessibleDescription");
         this.mButtonClose.AccessibleName = resources.GetString("mButtonClose.AccessibleName");
         this.mButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonClose.Anchor")));
         this.mButtonClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonClose.BackgroundImage")));
         this.mButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonClose.Dock")));
         this.mButtonClose.Enabled = ((bool)(resources.GetObject("mButtonClose.Enabled")));
         this.mButtonClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonClose.FlatStyle")));
         this.mButtonClose.Font = ((System.Drawing.Font)(resources.GetObject("mButtonClose.Font")));
         this.mButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("mButtonClose.Image")));
         this.mButtonClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClose.ImageAlign")));
         this.mButtonClose.ImageIndex = ((int)(resources.GetObject("mButtonClose.ImageIndex")));
         this.mButtonClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonClose.ImeMode")));
         this.mButtonClose.Location = ((System.Drawing.Point)(resources.GetObject("mButtonClose.Location")));
         this.mButtonClose.Name = "mButtonClose";
         this.mButtonClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonClose.RightToLeft")));
         this.mButtonClose.Size = ((System.Drawing.Size)(resources.GetObject("mButtonClose.Size")));
         this.mButtonClose.TabIndex = ((int)(resources.GetObject("mButtonClose.TabIndex")));
         this.mButtonClose.Text = resources.GetString("mButtonClose.Text");
         this.mButtonClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClose.TextAlign")));
         this.mButtonClose.Visible = ((bool)(resources.GetObject("mButtonClose.Visible")));
         this.mButtonClose.Click += new System.EventHandler(this.mButtonClose_Click);
         //
         // FormManager
         //
         this.AcceptButton = this.mButtonClose;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.mButtonClose;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mButtonClose);
         this.Controls.Add(this.mButtonHelp);
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormManager";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.panelEx1.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.staticGroupName.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #region Event handlers
      private void mButtonClose_Click(object sender, System.EventArgs e)
      {
         // mButtonClose is also the form's AcceptButton and CancelButton, so Enter and Escape
         // reach this handler too.
         Close();
      }

      /// <summary>
      /// RefreshSelection runs first and reloads the text fields for the new node. The pending
      /// rename was already captured in BeforeSelect, so the values typed for the previous snapshot
      /// are not lost.
      /// </summary>
      private void mTree_AfterSelect(object sender, TreeViewEventArgs e)
      {
         // Runs first, so the fields show the new snapshot before the rename of the old one is
         // sent.
         RefreshSelection();
         // Selecting the root or the marker leaves the remembered Suid as it was, so a rebuild
         // returns to the last snapshot the user chose.
         if (e.Node.Tag != null)
         {
            // Remembers the selection by Suid so BuildSnapshotTree can select it again after a
            // rebuild.
            mCurrentSnapshotNodeSuid = ((SnapshotTree)e.Node.Tag).Snapshot.Suid;
         }
         if (mDoRename)
         {
            // Applies the name and description that were changed on the snapshot the user just
            // left. The flag is cleared so the rename is sent only once.
            mRenameSnapshot.Rename(mRenameText, mRenameTextDescription);
            mDoRename = false;
         }
      }

      /// <summary>
      /// Runs while the old node is still selected and the fields still show what the user typed.
      /// This is the only point where an edit can be compared against that snapshot.
      /// </summary>
      private void mTree_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
      {
         try
         {
            Cursor = Cursors.WaitCursor;

            // SelectedNode is still the old node here, and e.Node is the one about to be selected.
            if (this.mTree.SelectedNode != null)
            {
               SnapshotTree sm = this.mTree.SelectedNode.Tag as SnapshotTree;
               if (sm != null)
               {
                  // Only a real change queues a rename, so a plain click through the tree sends
                  // nothing.
                  if (sm.Name != this.mTextName.Text || sm.Description != this.mTextDescription.Text)
                  {
                     // Example: snapshot "Base" with its name field changed to "Base 2" queues
                     // Rename("Base 2", current description). The Snapshot reference is kept, not
                     // the node, so a rebuild before AfterSelect still renames the same snapshot.
                     mRenameSnapshot = sm.Snapshot;
                     mRenameText = mTextName.Text;
                     mRenameTextDescription = mTextDescription.Text;
                     mDoRename = true;
                  }
               }
            }
         }
         catch (Exception ex)
         {
            Common.Util.Dialogs.ShowException(ex);
            Log.Trace(ex.StackTrace);
         }
         finally
         {
            Cursor = Cursors.Arrow;
         }
      }

      /// <summary>
      /// Asks before reverting, with No as the default button.
      /// </summary>
      private void mButtonRestore_Click(object sender, System.EventArgs e)
      {
         DialogResult result = Common.Util.Dialogs.ShowWarning(
            Resource.GetString("Snapshot.FormManager.RevertToSnapshot"),
            Resource.GetString("Snapshot.FormManager.Confirm"),
            MessageBoxButtons.YesNo,
            MessageBoxDefaultButton.Button2);
         // Anything other than an explicit No goes on to revert.
         if (result == DialogResult.No)
         {
            return;
         }
         DoGotoSnapshot();
      }

      private void mButtonDelete_Click(object sender, System.EventArgs e)
      {
         DoDeleteSnapshot();
      }

      private void mButtonDeleteAll_Click(object sender, System.EventArgs e)
      {
         DoDeleteAllSnapshots();
      }

      private void mButtonHelp_Click(object sender, System.EventArgs e)
      {
         Common.Util.Help.OpenHelp(1132);
      }

      /// <summary>
      /// Opens the edit dialog for the selected snapshot. After OK, Edit is locked for that
      /// snapshot until the next snapshot update.
      /// </summary>
      private void mEdit_Click(object sender, System.EventArgs e)
      {
         try
         {
            if (this.mTree.SelectedNode != null)
            {
               SnapshotTree sm = this.mTree.SelectedNode.Tag as SnapshotTree;
               if (sm != null)
               {
                  FormTakeSnapshot form = new FormTakeSnapshot(sm);
                  // Only an OK result locks Edit. Cancelling leaves it enabled for the same
                  // snapshot.
                  if (form.ShowDialog() == DialogResult.OK)
                  {
                     mEditedTree = sm;
                     mEdit.Enabled = false;
                  }
               }
            }
         }
         catch (Exception ex)
         {
            Common.Util.Dialogs.ShowException(ex);
            Log.Trace(ex.StackTrace);
         }
      }
      #endregion
   }
}
