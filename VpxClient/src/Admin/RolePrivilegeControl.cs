/*
 * Builds a checkable tree of the server's privileges under a single "All Privileges" root, grouped
 * by the dot-separated parts of each privilege's group name, and reports which privileges a role
 * holds. Init must run first because every later lookup starts from the tree's only top-level
 * node. SetRole unchecks the whole tree and then checks each privilege listed in the role, and
 * PrivIds reads the checked privilege nodes back out. Every node's Tag holds a string, either a
 * group path or a privilege id, and all lookups compare against it. Privileges in the "System"
 * group never get a node.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using VpxClient.Common.Localization;
using static Vmomi.AuthorizationManager;

using VirtualInfrastructure;
using VpxClient.Common;
using EvteTo.CustomControls;

namespace VpxClient.Admin
{
    public class RolePrivilegeControl : System.Windows.Forms.UserControl
    {
        public RolePrivilegeControl()
        {
            InitializeComponent();
        }

        public bool ReadOnly
        {
            get
            {
                return mTreePrivileges.ReadOnlyCheckBoxesEx;
            }

            // Setting true also switches to the control colour and a 3D border; setting false
            // leaves both as they are.
            set
            {
                mTreePrivileges.ReadOnlyCheckBoxesEx = value;
                if (value)
                {
                    this.mTreePrivileges.BackColor = SystemColors.Control;
                    this.mTreePrivileges.BorderStyle = BorderStyle.Fixed3D;
                }
            }
        }
        
        public void Init()
        {
            string allPrivilegesText = Resource.GetString("RolePrivilegeControl.AllPrivileges");

            // The root node will be added by default.
            AddNode(null, allPrivilegesText, allPrivilegesText);

            foreach (Privilege privilege in Globals.Vmomi.GetPrivileges())
            {
                // Don't bother with visualizing System privs (ex: System.Anonymous),
                // they are used behind the scenes.
                if (privilege.PrivGroupName != "System")
                {
                    AddPrivilegeNode(privilege);
                }
            }

            // Expand root node by default.
            mTreePrivileges.Nodes[0].Expand();

            // Keeps the summary label 60 pixels narrower than the panel that holds it.
            mPrivilegeSummary.Width = mPrivilegeSummary.Parent.Width - 60;
        }

        public void SetRole(Role role)
        {
            // Suppresses repainting while every node's check state changes; EndUpdate below must
            // always pair with it.
            mTreePrivileges.BeginUpdate();

            // initial setup, uncheck all privs
            ClearAllPrivileges();

            // Possible for selected role to be null
            if (role != null)
            {
                // lookup this role's valid privs
                foreach (Privilege privilege in Globals.Vmomi.GetPrivileges())
                {
                    // Find this privilege in the array of priv ids from the role.
                    bool hasPrivilege = RoleHasPrivilege(role, privilege);

                    // Each privilege is set explicitly, so held ones are checked and the rest stay
                    // unchecked after the clear above.
                    CheckPrivilegeNode(privilege, hasPrivilege);
                }
            }

            mTreePrivileges.EndUpdate();
        }

        /// <summary>
        /// Inverse of ReadOnly over the same tree flag, but it leaves the colours and border
        /// unchanged.
        /// </summary>
        [DefaultValue(true)]
        public bool Editable
        {
            get
            {
                return !this.mTreePrivileges.ReadOnlyCheckBoxesEx;
            }
            set
            {
                this.mTreePrivileges.ReadOnlyCheckBoxesEx = !value;
            }
        }

        /*
         * Internal
         */

        void AddPrivilegeNode(Privilege privilege)
        {
            VpxDebug.Assert(privilege != null);

            // Builds the group path one part at a time, so each group node's tag is its full path:
            // for "Host.Config" the loop adds or finds "Host" under the root, then "Host.Config"
            // under "Host".
            string id = "";
            TreeNode rootNode = GetAllPrivilegesNode();

            // For each sub-group, append to the previously found group node
            // Example: System.Public, System is the main group and Public
            //          is the subgroup
            string privGroupName = privilege.PrivGroupName;
            string[] groups = privGroupName.Split(new Char[] { '.' });
            foreach (string group in groups)
            {
                id += group;
                rootNode = AddGroupNode(rootNode, id);
                id += ".";
            }

            // The privilege itself becomes a leaf under its deepest group node, tagged with its id
            // and shown with its label.
            AddNode(rootNode, privilege.PrivId, Globals.Vmomi.GetPrivLabel(privilege.PrivId));
        }

        /// <summary>
        /// Reuses an existing group node so that privileges sharing a group all land under one node
        /// instead of duplicates.
        /// </summary>
        TreeNode AddGroupNode(TreeNode parentNode, string id)
        {
            // Group node might already exist
            TreeNode groupNode = FindGroupNode(parentNode, id);
            if (groupNode == null)
            {
                groupNode = AddNode(parentNode, id, Globals.Vmomi.GetPrivLabel(id));
            }
            return groupNode;
        }

        /// <summary>
        /// Searches only the direct children of parentNode and returns null when no tag matches.
        /// </summary>
        TreeNode FindGroupNode(TreeNode parentNode, string id)
        {
            TreeNode groupNode = null;
            foreach (TreeNode node in parentNode.Nodes)
            {
                VpxDebug.Assert(node.Tag is string);
                if ((string)node.Tag == id)
                {
                    groupNode = node;
                    break;
                }
            }
            return groupNode;
        }

        TreeNode GetAllPrivilegesNode()
        {
            VpxDebug.Assert(mTreePrivileges.Nodes != null);
            // Init adds exactly one top-level node, and every search and clear hangs off it.
            VpxDebug.Assert(mTreePrivileges.Nodes.Count == 1);

            // Find All Privileges node
            TreeNode rootNode = mTreePrivileges.Nodes[0];
            VpxDebug.Assert(rootNode != null);
            return rootNode;
        }

        TreeNode AddNode(TreeNode parentNode, object tag, string text)
        {
            // A null parent adds the node at the top level, which only Init uses, for the root.
            TreeNodeCollection parentCollection = (parentNode == null) ? mTreePrivileges.Nodes : parentNode.Nodes;
            TreeNode node = this.mTreePrivileges.AddCheckedTreeNode(parentCollection, text, 0, false);
            node.Tag = tag;
            return node;
        }

        /// <summary>
        /// Walks the server's privilege list rather than the tree, so System privileges, which have
        /// no node, are skipped by the null check, and only the fully checked state counts.
        /// </summary>
        public StringArray PrivIds
        {
            get
            {
                StringArray privileges = new StringArray();
                foreach (Privilege privilege in Globals.Vmomi.GetPrivileges())
                {
                    TreeNode node = FindPrivilegeNode(privilege);
                    if (node != null &&
                        mTreePrivileges.GetCheckBoxStateEx(node) == TreeViewEx.CheckBoxStateEx.CheckedEx)
                    {
                        privileges.Append(privilege.PrivId);
                    }
                }
                return privileges;
            }
        }

        void ClearAllPrivileges()
        {
            ClearAllPrivileges(mTreePrivileges.Nodes[0]);
        }

        /// <summary>
        /// Depth-first, so group nodes and the root are unchecked along with every leaf.
        /// </summary>
        void ClearAllPrivileges(TreeNode node)
        {
            // Uncheck current node
            mTreePrivileges.SetNodeCheckedState(node, false);

            // Do all child nodes
            foreach (TreeNode childNode in node.Nodes)
            {
                ClearAllPrivileges(childNode);
            }
        }

        /// <summary>
        /// A missing node is expected only for System privileges, since Init never adds them.
        /// </summary>
        void CheckPrivilegeNode(Privilege privilege, bool hasPrivilege)
        {
            TreeNode node = FindPrivilegeNode(privilege);

            if (node != null)
            {
                mTreePrivileges.SetNodeCheckedState(node, hasPrivilege);
            }
            else
            {
                // System privileges have no node in the tree.
                VpxDebug.Assert(privilege.PrivGroupName == "System");
            }
        }

        /// <summary>
        /// Pre-order search through the whole subtree, returning the first node whose tag equals
        /// id, or null if none does.
        /// </summary>
        TreeNode FindPrivilegeNode(TreeNode parentNode, string id)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                VpxDebug.Assert(node.Tag is string);
                if ((string)node.Tag == id)
                {
                    return node;
                }

                TreeNode subNode = FindPrivilegeNode(node, id);
                if (subNode != null)
                {
                    return subNode;
                }
            }

            return null;
        }

        TreeNode FindPrivilegeNode(Privilege privilege)
        {
            return FindPrivilegeNode(GetAllPrivilegesNode(), privilege.PrivId);
        }

        /// <summary>
        /// Linear scan of the role's privilege ids; an empty list yields false.
        /// </summary>
        bool RoleHasPrivilege(Role role, Privilege privilege)
        {
            bool result = false;
            foreach (string privId in role.Privilege)
            {
                if (privId == privilege.PrivId)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RolePrivilegeControl));
            this.mStaticDescPanel = new System.Windows.Forms.Panel();
            this.mPrivilegeSummary = new System.Windows.Forms.Label();
            this.mStaticDescLabel = new System.Windows.Forms.Label();
            this.mTreePrivileges = new EvteTo.CustomControls.TreeViewEx();
            this.mStaticDescPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mStaticDescPanel
            // 
            this.mStaticDescPanel.AccessibleDescription = resources.GetString("mStaticDescPanel.AccessibleDescription");
            this.mStaticDescPanel.AccessibleName = resources.GetString("mStaticDescPanel.AccessibleName");
            this.mStaticDescPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticDescPanel.Anchor")));
            this.mStaticDescPanel.AutoScroll = ((bool)(resources.GetObject("mStaticDescPanel.AutoScroll")));
            this.mStaticDescPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mStaticDescPanel.AutoScrollMargin")));
            this.mStaticDescPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mStaticDescPanel.AutoScrollMinSize")));
            this.mStaticDescPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStaticDescPanel.BackgroundImage")));
            this.mStaticDescPanel.Controls.Add(this.mPrivilegeSummary);
            this.mStaticDescPanel.Controls.Add(this.mStaticDescLabel);
            this.mStaticDescPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticDescPanel.Dock")));
            this.mStaticDescPanel.Enabled = ((bool)(resources.GetObject("mStaticDescPanel.Enabled")));
            this.mStaticDescPanel.Font = ((System.Drawing.Font)(resources.GetObject("mStaticDescPanel.Font")));
            this.mStaticDescPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticDescPanel.ImeMode")));
            this.mStaticDescPanel.Location = ((System.Drawing.Point)(resources.GetObject("mStaticDescPanel.Location")));
            this.mStaticDescPanel.Name = "mStaticDescPanel";
            this.mStaticDescPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticDescPanel.RightToLeft")));
            this.mStaticDescPanel.Size = ((System.Drawing.Size)(resources.GetObject("mStaticDescPanel.Size")));
            this.mStaticDescPanel.TabIndex = ((int)(resources.GetObject("mStaticDescPanel.TabIndex")));
            this.mStaticDescPanel.Text = resources.GetString("mStaticDescPanel.Text");
            this.mStaticDescPanel.Visible = ((bool)(resources.GetObject("mStaticDescPanel.Visible")));
            // 
            // mPrivilegeSummary
            // 
            this.mPrivilegeSummary.AccessibleDescription = resources.GetString("mPrivilegeSummary.AccessibleDescription");
            this.mPrivilegeSummary.AccessibleName = resources.GetString("mPrivilegeSummary.AccessibleName");
            this.mPrivilegeSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPrivilegeSummary.Anchor")));
            this.mPrivilegeSummary.AutoSize = ((bool)(resources.GetObject("mPrivilegeSummary.AutoSize")));
            this.mPrivilegeSummary.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPrivilegeSummary.Dock")));
            this.mPrivilegeSummary.Enabled = ((bool)(resources.GetObject("mPrivilegeSummary.Enabled")));
            this.mPrivilegeSummary.Font = ((System.Drawing.Font)(resources.GetObject("mPrivilegeSummary.Font")));
            this.mPrivilegeSummary.Image = ((System.Drawing.Image)(resources.GetObject("mPrivilegeSummary.Image")));
            this.mPrivilegeSummary.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPrivilegeSummary.ImageAlign")));
            this.mPrivilegeSummary.ImageIndex = ((int)(resources.GetObject("mPrivilegeSummary.ImageIndex")));
            this.mPrivilegeSummary.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPrivilegeSummary.ImeMode")));
            this.mPrivilegeSummary.Location = ((System.Drawing.Point)(resources.GetObject("mPrivilegeSummary.Location")));
            this.mPrivilegeSummary.Name = "mPrivilegeSummary";
            this.mPrivilegeSummary.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPrivilegeSummary.RightToLeft")));
            this.mPrivilegeSummary.Size = ((System.Drawing.Size)(resources.GetObject("mPrivilegeSummary.Size")));
            this.mPrivilegeSummary.TabIndex = ((int)(resources.GetObject("mPrivilegeSummary.TabIndex")));
            this.mPrivilegeSummary.Text = resources.GetString("mPrivilegeSummary.Text");
            this.mPrivilegeSummary.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPrivilegeSummary.TextAlign")));
            this.mPrivilegeSummary.Visible = ((bool)(resources.GetObject("mPrivilegeSummary.Visible")));
            // 
            // mStaticDescLabel
            // 
            this.mStaticDescLabel.AccessibleDescription = resources.GetString("mStaticDescLabel.AccessibleDescription");
            this.mStaticDescLabel.AccessibleName = resources.GetString("mStaticDescLabel.AccessibleName");
            this.mStaticDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticDescLabel.Anchor")));
            this.mStaticDescLabel.AutoSize = ((bool)(resources.GetObject("mStaticDescLabel.AutoSize")));
            this.mStaticDescLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticDescLabel.Dock")));
            this.mStaticDescLabel.Enabled = ((bool)(resources.GetObject("mStaticDescLabel.Enabled")));
            this.mStaticDescLabel.Font = ((System.Drawing.Font)(resources.GetObject("mStaticDescLabel.Font")));
            this.mStaticDescLabel.Image = ((System.Drawing.Image)(resources.GetObject("mStaticDescLabel.Image")));
            this.mStaticDescLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticDescLabel.ImageAlign")));
            this.mStaticDescLabel.ImageIndex = ((int)(resources.GetObject("mStaticDescLabel.ImageIndex")));
            this.mStaticDescLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticDescLabel.ImeMode")));
            this.mStaticDescLabel.Location = ((System.Drawing.Point)(resources.GetObject("mStaticDescLabel.Location")));
            this.mStaticDescLabel.Name = "mStaticDescLabel";
            this.mStaticDescLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticDescLabel.RightToLeft")));
            this.mStaticDescLabel.Size = ((System.Drawing.Size)(resources.GetObject("mStaticDescLabel.Size")));
            this.mStaticDescLabel.TabIndex = ((int)(resources.GetObject("mStaticDescLabel.TabIndex")));
            this.mStaticDescLabel.Text = resources.GetString("mStaticDescLabel.Text");
            this.mStaticDescLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticDescLabel.TextAlign")));
            this.mStaticDescLabel.Visible = ((bool)(resources.GetObject("mStaticDescLabel.Visible")));
            // 
            // mTreePrivileges
            // 
            this.mTreePrivileges.AccessibleDescription = resources.GetString("mTreePrivileges.AccessibleDescription");
            this.mTreePrivileges.AccessibleName = resources.GetString("mTreePrivileges.AccessibleName");
            this.mTreePrivileges.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTreePrivileges.Anchor")));
            this.mTreePrivileges.AntiAliasedText = false;
            this.mTreePrivileges.BackColor = System.Drawing.Color.White;
            this.mTreePrivileges.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTreePrivileges.BackgroundImage")));
            this.mTreePrivileges.CheckBoxesEx = true;
            this.mTreePrivileges.DisplayMessage = "";
            this.mTreePrivileges.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTreePrivileges.Dock")));
            this.mTreePrivileges.Enabled = ((bool)(resources.GetObject("mTreePrivileges.Enabled")));
            this.mTreePrivileges.Font = ((System.Drawing.Font)(resources.GetObject("mTreePrivileges.Font")));
            this.mTreePrivileges.ImageIndex = ((int)(resources.GetObject("mTreePrivileges.ImageIndex")));
            this.mTreePrivileges.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTreePrivileges.ImeMode")));
            this.mTreePrivileges.Indent = ((int)(resources.GetObject("mTreePrivileges.Indent")));
            this.mTreePrivileges.ItemHeight = ((int)(resources.GetObject("mTreePrivileges.ItemHeight")));
            this.mTreePrivileges.Location = ((System.Drawing.Point)(resources.GetObject("mTreePrivileges.Location")));
            this.mTreePrivileges.MaxLengthInlineEditing = 80;
            this.mTreePrivileges.Name = "mTreePrivileges";
            this.mTreePrivileges.PropagateUp = true;
            this.mTreePrivileges.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTreePrivileges.RightToLeft")));
            this.mTreePrivileges.SelectedImageIndex = ((int)(resources.GetObject("mTreePrivileges.SelectedImageIndex")));
            this.mTreePrivileges.Size = ((System.Drawing.Size)(resources.GetObject("mTreePrivileges.Size")));
            this.mTreePrivileges.TabIndex = ((int)(resources.GetObject("mTreePrivileges.TabIndex")));
            this.mTreePrivileges.Text = resources.GetString("mTreePrivileges.Text");
            this.mTreePrivileges.Visible = ((bool)(resources.GetObject("mTreePrivileges.Visible")));
            this.mTreePrivileges.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mTreePrivileges_AfterSelect);
            // 
            // RolePrivilegeControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mTreePrivileges);
            this.Controls.Add(this.mStaticDescPanel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "RolePrivilegeControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mStaticDescPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Created and laid out in InitializeComponent from the control's resources.
        /// </summary>
        Label           mPrivilegeSummary;
        Panel           mStaticDescPanel;
        Label           mStaticDescLabel;
        TreeViewEx      mTreePrivileges;

        /// <summary>
        /// Shows a summary for the node just selected in the tree.
        /// </summary>
        private void mTreePrivileges_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (mTreePrivileges.SelectedNode != null)
            {
                // Only the root has no parent; group and privilege nodes both pass their string
                // tag to GetPrivSummary.
                if (mTreePrivileges.SelectedNode.Parent != null)
                {
                    string privId = (string)mTreePrivileges.SelectedNode.Tag;
                    mPrivilegeSummary.Text = Globals.Vmomi.GetPrivSummary(privId);
                }
                else
                {
                    mPrivilegeSummary.Text = Resource.GetString("RolePrivilegeControl.AllPrivileges");
                }
            }
            else
            {
                // With nothing selected the summary label is emptied.
                mPrivilegeSummary.Text = string.Empty;
            }
        }

    }
}
