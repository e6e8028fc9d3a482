/*
 * Shows, as a tree, the inventory entities on which a role is granted and the users or groups that
 * hold each grant. Init must run before SetRole, or SetRole only clears the tree and returns.
 * SetRole starts an asynchronous RetrieveRolePermissions call, and OnPermissionsRetrieved later
 * builds the tree from the result. It adds each permission's entity through AddToTree, which adds
 * ancestors first and reuses nodes through mNodeMap. It then puts a principal node under that
 * entity's node. Icons come from one image list whose upper half repeats the base icons with an
 * inheritance overlay drawn on them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using Role = Vmomi.AuthorizationManager.Role;
using Permission = Vmomi.AuthorizationManager.Permission;
using PermissionArray = Vmomi.AuthorizationManager.PermissionArray;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.InventoryData;
using EvteTo.CustomControls;
using VirtualInfrastructure;
using Vmomi;

namespace VpxClient.Admin
{
	public class RoleUsageControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Indices into mImageListIcons; they must match the order of the Add calls in the
		/// constructor, and FirstInheritedImage equals the count of those twelve base images.
		/// </summary>
		public class TreeImages
		{
			public const int Blank = 0;
			public const int Folder = 1;
			public const int DataCenter = 2;
			public const int VirtualMachine = 3;
			public const int OpenFolder = 4;
			public const int VirtualMachineFolder = 5;
			public const int OpenVirtualMachineFolder = 6;
			public const int ComputeResource = 7;
			public const int Host = 8;
			public const int ResourcePool = 9;
			public const int User = 10;
			public const int Group = 11;
			public const int FirstInheritedImage = 12;
		}

		private TreeViewEx roleUsageTreeView;
		private Role mRole = null;
		private AuthorizationManager mAuthManager = null;
		private int mnInheritanceImageOffset = TreeImages.FirstInheritedImage;
		private ImageList mImageListIcons;
		private Label mUsageLabel;

		/// <summary>
		/// Maps each ManagedEntity to its TreeNode; stays null until OnPermissionsRetrieved creates
		/// a fresh table for each result, which AddToTree relies on.
		/// </summary>
		private Hashtable mNodeMap;

		/// <summary>
		/// The pending permissions call; a returning call that no longer matches this field is
		/// ignored.
		/// </summary>
		private MethodInvocation mOutstandingRetrievePermissionsCall = null;

		private System.ComponentModel.Container components = null;

		public RoleUsageControl()
		{
			InitializeComponent();

			mImageListIcons = new ImageList();
			mImageListIcons.Images.Add(Resource.GetImage("icons/blank"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/folder"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/datacenter"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/virtualMachine"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/folder-open"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/vm-folder"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/vm-folder-open"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/compute-resource"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/host"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/resourcePool"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/user"));
			mImageListIcons.Images.Add(Resource.GetImage("icons/group"));
			// Must follow the twelve base images so that the overlay copies land at indices 12 to
			// 23.
			AddInheritedImages(mImageListIcons);

			roleUsageTreeView.ImageList = mImageListIcons;
			mNodeMap = null;
		}

		public string UsageText {
			set {
				mUsageLabel.Text = value;
			}
		}

		public void Init()
		{
			mAuthManager = Globals.Vmomi.ServiceContent.AuthorizationManager;
		}

		public void AddInheritedImages(ImageList imglist)
		{
			// The offset is the base image count, for example 12, so User (10) with the overlay
			// becomes index 22.
			mnInheritanceImageOffset = imglist.Images.Count;
			Bitmap inheritanceImage = Resource.GetImage("icons/inheritance") as Bitmap;

			// Each image is cloned and the inheritance icon is drawn over its top-left corner,
			// then the copy is appended.
			foreach (Image image in imglist.Images) {
				Image b = (Image)image.Clone();
				Graphics g = Graphics.FromImage(b);
				g.DrawImage(inheritanceImage, 0, 0);
				imglist.Images.Add(b);

				g.Dispose();
			}
		}

		private TreeNode AddToTree(ManagedEntity m)
		{
			// Entities that share ancestors reuse the same node, so each entity appears once in
			// the tree.
			if (mNodeMap[m] != null) {
				// already added to the tree
				return (TreeNode)mNodeMap[m];
			}

			InventoryTreeNode invNode = Globals.Vmomi.InventoryData.GetNodeFromObject(m);
			if (invNode != null) {
				ManagedEntity parent;

				// Intermediate inventory nodes are skipped: a compute resource folder or root
				// resource pool is replaced by its own parent when one exists, and a VM folder
				// directly under a Datacenter is replaced by that Datacenter, so a VM there shows
				// up right under the datacenter.
				if (invNode.ParentNode != null) {
					parent = (ManagedEntity)invNode.ParentNode.ManagedObject;

					// skip over clustering folders and root resource pools
					if (Inventory.GetType(parent) == Inventory.Types.ComputeResourceFolder) {
						if (invNode.ParentNode.ParentNode != null)
							parent = invNode.ParentNode.ParentNode.ManagedObject as ManagedEntity;
					}
					else if (Helper.IsRootResourcePool(parent)) {
						if (invNode.ParentNode.ParentNode != null)
							parent = invNode.ParentNode.ParentNode.ManagedObject as ManagedEntity;
					}
					else if (Inventory.GetType(parent) == Inventory.Types.VirtualMachineFolder &&
						invNode.ParentNode.ParentNode != null &&
						(invNode.ParentNode.ParentNode.ManagedObject is Datacenter)) {
						parent = invNode.ParentNode.ParentNode.ManagedObject as ManagedEntity;
					}
				}
				else {
					// this may be a disconnected inventory, they may not have a VC
					parent = null;
				}

				TreeNode parentTreeNode;
				if (parent != null)
					parentTreeNode = AddToTree(parent);	// recursion
				else
					parentTreeNode = null;

				TreeNode newNode = null;
				string itemName = Globals.Vmomi.InventoryData.GetNodeFromObject(m).Name;

				// GetType() is compared exactly, so each branch matches only that concrete type;
				// ComputeResource and HostSystem share the Host icon, and any other type gets
				// Blank.
				if (m.GetType() == typeof(Datacenter)) {
					newNode = new TreeNode(itemName, TreeImages.DataCenter, TreeImages.DataCenter);
				}
				else if (m.GetType() == typeof(Folder)) {
					newNode = new TreeNode(itemName, TreeImages.Folder, TreeImages.Folder);
				}
				else if (m.GetType() == typeof(VirtualMachine)) {
					newNode = new TreeNode(itemName, TreeImages.VirtualMachine, TreeImages.VirtualMachine);
				}
				else if (m.GetType() == typeof(ClusterComputeResource)) {
					newNode = new TreeNode(itemName, TreeImages.ComputeResource, TreeImages.ComputeResource);
				}
				else if (m.GetType() == typeof(ComputeResource)) {
					newNode = new TreeNode(itemName, TreeImages.Host, TreeImages.Host);
				}
				else if (m.GetType() == typeof(HostSystem)) {
					newNode = new TreeNode(itemName, TreeImages.Host, TreeImages.Host);
				}
				else if (m.GetType() == typeof(ResourcePool)) {
					newNode = new TreeNode(itemName, TreeImages.ResourcePool, TreeImages.ResourcePool);
				}
				else {
					newNode = new TreeNode(itemName, TreeImages.Blank, TreeImages.Blank);
				}

				if (newNode != null) {
					if (parentTreeNode != null)
						parentTreeNode.Nodes.Add(newNode);
					else
						roleUsageTreeView.Nodes.Add(newNode);

					// Tag keeps the entity so that callers can map a node back to it.
					newNode.Tag = m;
					mNodeMap[m] = newNode;
				}

				return newNode;
			}

			// Null when the entity has no inventory node; OnPermissionsRetrieved then skips
			// that permission.
			return null;
		}

		public void SetRole(Role role)
		{
			try {
				// clear the current tree
				roleUsageTreeView.Nodes.Clear();

				if (mAuthManager == null || role == null)
					return;

				// cancel the previous request for permissions if any
				if (mOutstandingRetrievePermissionsCall != null) {
					// Re-selecting the role whose call is still pending keeps that call; the tree,
					// already cleared, is filled when it returns.
					if (mRole == role) {
						// we are already retrieving permissions -- no need to retrieve again
						return;
					}

					// no longer interested in notifications
					mOutstandingRetrievePermissionsCall.ReturnNotificationEnabled = false;
					mOutstandingRetrievePermissionsCall = null;
				}

				// retrieve the list of entities
				mRole = role;
				mOutstandingRetrievePermissionsCall = mAuthManager.RetrieveRolePermissions(role.RoleId, new MethodInvocationReturnHandler(OnPermissionsRetrieved));
			}
			catch (Exception x) {
				// Any failure is swallowed, which leaves the tree empty.
				Helper.ConsumeException(x);
			}
		}

		private void OnPermissionsRetrieved(MethodInvocation mi)
		{
			if (mOutstandingRetrievePermissionsCall != mi) {
				// no longer interested in this invocation
				return;
			}

			mOutstandingRetrievePermissionsCall = null;
			// A null return value leaves the tree empty.
			if (mi.ReturnValue != null) {
				// update the list of entities that reference the role
				PermissionArray r = (PermissionArray)mi.ReturnValue;

				// A new map is needed because the old nodes were removed by Nodes.Clear in
				// SetRole.
				mNodeMap = new Hashtable();

				// An empty permission list shows a single localized text node.
				if (r.Count == 0) {
					// ERROR: the role is in use, but there are no permissions
					roleUsageTreeView.Nodes.Add(Resource.GetString("Admin.RoleUsageControl.Role"));
					return;
				}

				foreach (Permission p in r) {
					ManagedEntity entity = p.Entity;

					// add the entity to the control's tree
					TreeNode node = AddToTree(entity);
					// Entities without an inventory node are skipped.
					if (node == null)
						continue;

					// add the user/group as a child node and the first one as the leader
					int nImageIndex = TreeImages.User;
					if (p.Group) {
						nImageIndex = TreeImages.Group;
					}

					// Propagate selects the overlay copy; for example, a group (11) plus offset 12
					// gives 23.
					if (p.Propagate) {
						// entity uses inherited permissions - draw an overlay icon
						nImageIndex += mnInheritanceImageOffset;
					}

					// Inserting at index 0 puts principals ahead of child entity nodes added
					// later, and each later principal goes ahead of the earlier ones.
					node.Nodes.Insert(0, new TreeNode(p.Principal, nImageIndex, nImageIndex));
				}

				roleUsageTreeView.ExpandAll();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout read from the resource file; DockPadding.Top reserves 23 pixels above
		/// the docked content.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RoleUsageControl));
			this.roleUsageTreeView = new TreeViewEx();
			this.mUsageLabel = new Label();
			this.SuspendLayout();
			// 
			// roleUsageTreeView
			// 
			this.roleUsageTreeView.AccessibleDescription = resources.GetString("roleUsageTreeView.AccessibleDescription");
			this.roleUsageTreeView.AccessibleName = resources.GetString("roleUsageTreeView.AccessibleName");
			this.roleUsageTreeView.Anchor = (AnchorStyles)resources.GetObject("roleUsageTreeView.Anchor");
			this.roleUsageTreeView.AntiAliasedText = false;
			this.roleUsageTreeView.BackColor = Color.White;
			this.roleUsageTreeView.BackgroundImage = (Image)resources.GetObject("roleUsageTreeView.BackgroundImage");
			this.roleUsageTreeView.BorderStyle = BorderStyle.None;
			this.roleUsageTreeView.DisplayMessage = "";
			this.roleUsageTreeView.Dock = (DockStyle)resources.GetObject("roleUsageTreeView.Dock");
			this.roleUsageTreeView.Enabled = (bool)resources.GetObject("roleUsageTreeView.Enabled");
			this.roleUsageTreeView.Font = (Font)resources.GetObject("roleUsageTreeView.Font");
			this.roleUsageTreeView.ImageIndex = (int)resources.GetObject("roleUsageTreeView.ImageIndex");
			this.roleUsageTreeView.ImeMode = (ImeMode)resources.GetObject("roleUsageTreeView.ImeMode");
			this.roleUsageTreeView.Indent = (int)resources.GetObject("roleUsageTreeView.Indent");
			this.roleUsageTreeView.ItemHeight = (int)resources.GetObject("roleUsageTreeView.ItemHeight");
			this.roleUsageTreeView.Location = (Point)resources.GetObject("roleUsageTreeView.Location");
			this.roleUsageTreeView.Name = "roleUsageTreeView";
			this.roleUsageTreeView.PropagateUp = true;
			this.roleUsageTreeView.RightToLeft = (RightToLeft)resources.GetObject("roleUsageTreeView.RightToLeft");
			this.roleUsageTreeView.SelectedImageIndex = (int)resources.GetObject("roleUsageTreeView.SelectedImageIndex");
			this.roleUsageTreeView.Size = (Size)resources.GetObject("roleUsageTreeView.Size");
			this.roleUsageTreeView.TabIndex = (int)resources.GetObject("roleUsageTreeView.TabIndex");
			this.roleUsageTreeView.Text = resources.GetString("roleUsageTreeView.Text");
			this.roleUsageTreeView.Visible = (bool)resources.GetObject("roleUsageTreeView.Visible");
			// 
			// mUsageLabel
			// 
			this.mUsageLabel.AccessibleDescription = resources.GetString("mUsageLabel.AccessibleDescription");
			this.mUsageLabel.AccessibleName = resources.GetString("mUsageLabel.AccessibleName");
			this.mUsageLabel.Anchor = (AnchorStyles)resources.GetObject("mUsageLabel.Anchor");
			this.mUsageLabel.AutoSize = (bool)resources.GetObject("mUsageLabel.AutoSize");
			this.mUsageLabel.Dock = (DockStyle)resources.GetObject("mUsageLabel.Dock");
			this.mUsageLabel.Enabled = (bool)resources.GetObject("mUsageLabel.Enabled");
			this.mUsageLabel.Font = (Font)resources.GetObject("mUsageLabel.Font");
			this.mUsageLabel.Image = (Image)resources.GetObject("mUsageLabel.Image");
			this.mUsageLabel.ImageAlign = (ContentAlignment)resources.GetObject("mUsageLabel.ImageAlign");
			this.mUsageLabel.ImageIndex = (int)resources.GetObject("mUsageLabel.ImageIndex");
			this.mUsageLabel.ImeMode = (ImeMode)resources.GetObject("mUsageLabel.ImeMode");
			this.mUsageLabel.Location = (Point)resources.GetObject("mUsageLabel.Location");
			this.mUsageLabel.Name = "mUsageLabel";
			this.mUsageLabel.RightToLeft = (RightToLeft)resources.GetObject("mUsageLabel.RightToLeft");
			this.mUsageLabel.Size = (Size)resources.GetObject("mUsageLabel.Size");
			this.mUsageLabel.TabIndex = (int)resources.GetObject("mUsageLabel.TabIndex");
			this.mUsageLabel.Text = resources.GetString("mUsageLabel.Text");
			this.mUsageLabel.TextAlign = (ContentAlignment)resources.GetObject("mUsageLabel.TextAlign");
			this.mUsageLabel.Visible = (bool)resources.GetObject("mUsageLabel.Visible");
			// 
			// RoleUsageControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = (bool)resources.GetObject("$this.AutoScroll");
			this.AutoScrollMargin = (Size)resources.GetObject("$this.AutoScrollMargin");
			this.AutoScrollMinSize = (Size)resources.GetObject("$this.AutoScrollMinSize");
			this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			this.Controls.Add(this.mUsageLabel);
			this.Controls.Add(this.roleUsageTreeView);
			this.DockPadding.Top = 23;
			this.Enabled = (bool)resources.GetObject("$this.Enabled");
			this.Font = (Font)resources.GetObject("$this.Font");
			this.ImeMode = (ImeMode)resources.GetObject("$this.ImeMode");
			this.Location = (Point)resources.GetObject("$this.Location");
			this.Name = "RoleUsageControl";
			this.RightToLeft = (RightToLeft)resources.GetObject("$this.RightToLeft");
			this.Size = (Size)resources.GetObject("$this.Size");
			this.ResumeLayout(false);
		}
	}
}
