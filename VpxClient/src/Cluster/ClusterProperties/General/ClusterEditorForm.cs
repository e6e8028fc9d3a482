/*
 * Edits one cluster's settings in a dialog with a tree of pages on the left and a content panel on
 * the right. Initialize hands the cluster to one shared editor, builds a control for each page,
 * attaches each control to that editor or one of its sub-editors, and stores it in a tree node's
 * Tag. Selecting a node swaps its control into mPanelContainer. Turning the DAS or DRS service on
 * or off rebuilds the tree, so their pages appear or vanish. OK checks the cluster name and then
 * asks the editor to reconfigure, and it closes the dialog only when that succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using VmomiClusterComputeResourceImpl = Vmomi.ClusterComputeResource;
using VmomiHostImpl = Vmomi.HostSystem;
namespace VpxClient.Cluster.ClusterProperties.General
{
   /// <summary>
   /// Settings dialog for one cluster. Every page edits through the single shared mClusterEditor,
   /// and OK applies all of them with one Reconfigure call.
   /// </summary>
   public class ClusterEditorForm : System.Windows.Forms.Form
   {
      //=================================
      // Private/protected member fields
      //=================================
      private VmomiClusterComputeResourceImpl mCluster;
      private System.Windows.Forms.Button mButtonHelp;
      private System.Windows.Forms.Button mButtonOK;
      private System.Windows.Forms.Button mButtonCancel;
      private System.Windows.Forms.ImageList mTreeImageList;
      private EvteTo.CustomControls.PanelEx panelEx1;
      private EvteTo.CustomControls.TreeViewEx mTreeViewCluster;
      private System.Windows.Forms.Panel mPanelContainer;
      private System.Windows.Forms.Splitter splitter2;
      /// <summary>
      /// PopulateContentTree creates these nodes once, and every rebuild reuses them. The DAS VMs
      /// node, the DRS rules node and the DRS VMs node are nested under their service nodes.
      /// </summary>
      private TreeNode mNodeGeneral;
      private TreeNode mNodeClusterDas;
      private TreeNode mNodeClusterDasVms;
      private TreeNode mNodeClusterDrsVms;
      private TreeNode mNodeClusterDrs;
      private TreeNode mNodeClusterDrsRules;
      /// <summary>
      /// This is created with the form, so it exists before Initialize runs. All pages and the OK
      /// handler work through this same instance.
      /// </summary>
      private IClusterEditorImpl mClusterEditor = new IClusterEditorImpl();
      /// <summary>
      /// This is a field, unlike the other pages, because mButtonOK_Click reads ClusterName from
      /// it.
      /// </summary>
      private ClusterGeneralPropertiesControl mGeneralControl = new ClusterGeneralPropertiesControl();
      /// <summary>
      /// This stays null until the first AfterSelect, which the rebuild in PopulateContentTree
      /// triggers.
      /// </summary>
      private UserControl mActivePage = null;

      //=================================
      // Public methods
      //=================================
      public void Initialize(VmomiClusterComputeResourceImpl cluster)
      {
         mCluster = cluster;
         // The editor must be initialized before PopulateContentTree, because each page attaches
         // to one of its sub-editors there.
         mClusterEditor.Initialize(mCluster);

         PopulateContentTree();
         // The title is a localized format string filled with the cluster's inventory name.
         this.Text = String.Format(Common.Localization.Resource.GetString("General.ClusterEditorForm.Settings"),
                    Common.Globals.Vmomi.InventoryData.GetObjectName(mCluster));
      }
      /// <summary>
      /// Constructor
      /// </summary>
      public ClusterEditorForm()
      {
         InitializeComponent();

         // This is called after InitializeComponent, so the resource values set there don't
         // overwrite what it applies.
         Common.Util.Dialogs.SetDialogDisplayParams(this);
      }

      /// <summary>
      /// This builds every page and node once. RepopulateTreeNodes only decides which of them
      /// appear.
      /// </summary>
      private void PopulateContentTree()
      {
         String generalItem = Common.Localization.Resource.GetString("Cluster.Properties.General");
         // The General page attaches to the whole editor, while every other page gets a
         // sub-editor.
         mGeneralControl.Attach(mClusterEditor);
         mNodeGeneral = new TreeNode(generalItem);
         mNodeGeneral.Tag = mGeneralControl;

         String dasItem = Common.Localization.Resource.GetString("Cluster.Properties.Das");
         VpxClient.Cluster.ClusterProperties.DAS.ClusterDasPropertiesControl clusterDasPropsCtl = new
            VpxClient.Cluster.ClusterProperties.DAS.ClusterDasPropertiesControl();

         // The DAS properties page is set up with Initialize rather than Attach.
         clusterDasPropsCtl.Initialize( mClusterEditor.ClusterDasEditor );

         String dasVmsItem = Common.Localization.Resource.GetString("Cluster.Properties.DasVMs");
         VpxClient.Cluster.ClusterProperties.DAS.ClusterDasPerVmControl clusterDasPerVmCtl = new
            VpxClient.Cluster.ClusterProperties.DAS.ClusterDasPerVmControl();
         clusterDasPerVmCtl.Attach( mClusterEditor.VmAvailabilityEditor );

         mNodeClusterDas = new TreeNode(dasItem);
         mNodeClusterDas.Tag = clusterDasPropsCtl;
         mNodeClusterDasVms = new TreeNode(dasVmsItem);
         mNodeClusterDasVms.Tag = clusterDasPerVmCtl;

         String drsItem = Common.Localization.Resource.GetString("Cluster.Properties.Drs");
         VpxClient.Cluster.ClusterProperties.DRS.ClusterDrsPropertiesControl clusterDrsPropsCtl = new
           VpxClient.Cluster.ClusterProperties.DRS.ClusterDrsPropertiesControl();
         clusterDrsPropsCtl.Attach(mClusterEditor.ClusterDrsEditor);


         String drsRulesItem = Common.Localization.Resource.GetString("Cluster.Properties.DrsRules");
         VpxClient.Cluster.ClusterProperties.DRS.Rules.ClusterDrsRulesControl
         clusterDrsRulesCtl = new VpxClient.Cluster.ClusterProperties.DRS.Rules.ClusterDrsRulesControl();
         clusterDrsRulesCtl.Attach(mClusterEditor.ClusterRulesEditor);
         String drsVmsItem = Common.Localization.Resource.GetString("Cluster.Properties.DrsVMs");
         // This node is created before its control, unlike the other nodes. The order has no
         // effect, because nothing reads the Tag until RepopulateTreeNodes runs.
         mNodeClusterDrsVms = new TreeNode(drsVmsItem);
         VpxClient.Cluster.ClusterProperties.DRS.ClusterDrsPerVmControl clusterDrsPerVmCtl = new
            VpxClient.Cluster.ClusterProperties.DRS.ClusterDrsPerVmControl();
         clusterDrsPerVmCtl.Attach(mClusterEditor.VmAutomationEditor);
         mNodeClusterDrsVms.Tag = clusterDrsPerVmCtl;


         mNodeClusterDrs = new TreeNode(drsItem);
         mNodeClusterDrs.Tag = clusterDrsPropsCtl;
         mNodeClusterDrsRules = new TreeNode(drsRulesItem);
         mNodeClusterDrsRules.Tag = clusterDrsRulesCtl;

         this.RepopulateTreeNodes();

         // These subscriptions are made after the first rebuild, so the tree reflects the initial
         // service states. They then hide or show the per-service pages whenever a service is
         // turned on or off.
         mClusterEditor.ClusterDasEditor.EnableService.StateChanged +=
            new EventHandler(EnableService_StateChanged);
         mClusterEditor.ClusterDrsEditor.EnableService.StateChanged +=
            new EventHandler(EnableService_StateChanged);
      }
      
      /// <summary>
      /// Both services share this handler. It ignores which one changed and rebuilds the whole
      /// tree.
      /// </summary>
      private void EnableService_StateChanged(object sender, EventArgs e)
      {
         this.RepopulateTreeNodes();
      }
      
      /// <summary>
      /// Rebuilds the visible tree from the prebuilt nodes. General is always shown, DAS with its
      /// VMs child only while DAS is on, and DRS with its Rules and VMs children only while DRS is
      /// on. For example, with DAS off and DRS on the tree is General, then DRS with Rules and VMs
      /// under it.
      /// </summary>
      private void RepopulateTreeNodes()
      {
         // BeginUpdate and EndUpdate hold back redraws while the nodes are cleared and added
         // again.
         this.mTreeViewCluster.BeginUpdate();
         this.mTreeViewCluster.Nodes.Clear();
         // The page nodes are reused on each rebuild and keep their children after being removed
         // from the view, so the children are cleared first. Otherwise adding them again would
         // nest them twice or throw because they already belong to a tree.
         this.mNodeClusterDas.Nodes.Clear();
         this.mNodeClusterDrs.Nodes.Clear();

         // General is always added, so it is a valid target for the selection set below.
         this.mTreeViewCluster.Nodes.Add( this.mNodeGeneral );
         if( mClusterEditor.ClusterDasEditor.EnableService.State )
         {
            this.mTreeViewCluster.Nodes.Add( this.mNodeClusterDas );
            this.mNodeClusterDas.Nodes.Add( this.mNodeClusterDasVms );
         }

         if( mClusterEditor.ClusterDrsEditor.EnableService.State )
         {
            this.mTreeViewCluster.Nodes.Add( this.mNodeClusterDrs );
            this.mNodeClusterDrs.Nodes.Add( this.mNodeClusterDrsRules );
            this.mNodeClusterDrs.Nodes.Add( this.mNodeClusterDrsVms );
         }

         // Each rebuild sends the selection back to General, even if another page was showing when
         // a service was toggled.
         this.mTreeViewCluster.SelectedNode = mNodeGeneral;
         this.mTreeViewCluster.EndUpdate();
         // ExpandAll runs after the rebuild so that the child pages show without the user
         // expanding the service nodes.
         this.mTreeViewCluster.ExpandAll();
      }

      #region Windows Form Designer generated code
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
            {
            components.Dispose();
            }
         base.Dispose(disposing);
      }
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Nearly every property here is read from the form's resource file, so layout and text are
      /// changed there. The handlers for OK, Help and tree selection are wired here.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterEditorForm));
         this.mButtonHelp = new System.Windows.Forms.Button();
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.mTreeImageList = new System.Windows.Forms.ImageList(this.components);
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.mPanelContainer = new System.Windows.Forms.Panel();
         this.splitter2 = new System.Windows.Forms.Splitter();
         this.mTreeViewCluster = new EvteTo.CustomControls.TreeViewEx();
         this.panelEx1.SuspendLayout();
         this.SuspendLayout();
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
         // mButtonOK
         // 
         this.mButtonOK.AccessibleDescription = resources.GetString("mButtonOK.AccessibleDescription");
         this.mButtonOK.AccessibleName = resources.GetString("mButtonOK.AccessibleName");
         this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOK.Anchor")));
         this.mButtonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOK.BackgroundImage")));
         this.mButtonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOK.Dock")));
         this.mButtonOK.Enabled = ((bool)(resources.GetObject("mButtonOK.Enabled")));
         this.mButtonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOK.FlatStyle")));
         this.mButtonOK.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOK.Font")));
         this.mButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOK.Image")));
         this.mButtonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.ImageAlign")));
         this.mButtonOK.ImageIndex = ((int)(resources.GetObject("mButtonOK.ImageIndex")));
         this.mButtonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOK.ImeMode")));
         this.mButtonOK.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOK.Location")));
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOK.RightToLeft")));
         this.mButtonOK.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOK.Size")));
         this.mButtonOK.TabIndex = ((int)(resources.GetObject("mButtonOK.TabIndex")));
         this.mButtonOK.Text = resources.GetString("mButtonOK.Text");
         this.mButtonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.TextAlign")));
         this.mButtonOK.Visible = ((bool)(resources.GetObject("mButtonOK.Visible")));
         this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
         // 
         // mButtonCancel
         // 
         this.mButtonCancel.AccessibleDescription = resources.GetString("mButtonCancel.AccessibleDescription");
         this.mButtonCancel.AccessibleName = resources.GetString("mButtonCancel.AccessibleName");
         this.mButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCancel.Anchor")));
         this.mButtonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.BackgroundImage")));
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCancel.Dock")));
         this.mButtonCancel.Enabled = ((bool)(resources.GetObject("mButtonCancel.Enabled")));
         this.mButtonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCancel.FlatStyle")));
         this.mButtonCancel.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCancel.Font")));
         this.mButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.Image")));
         this.mButtonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.ImageAlign")));
         this.mButtonCancel.ImageIndex = ((int)(resources.GetObject("mButtonCancel.ImageIndex")));
         this.mButtonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCancel.ImeMode")));
         this.mButtonCancel.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCancel.Location")));
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCancel.RightToLeft")));
         this.mButtonCancel.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCancel.Size")));
         this.mButtonCancel.TabIndex = ((int)(resources.GetObject("mButtonCancel.TabIndex")));
         this.mButtonCancel.Text = resources.GetString("mButtonCancel.Text");
         this.mButtonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.TextAlign")));
         this.mButtonCancel.Visible = ((bool)(resources.GetObject("mButtonCancel.Visible")));
         // 
         // mTreeImageList
         // 
         this.mTreeImageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("mTreeImageList.ImageSize")));
         this.mTreeImageList.TransparentColor = System.Drawing.Color.Transparent;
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
         this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Sunken;
         this.panelEx1.Controls.Add(this.mPanelContainer);
         this.panelEx1.Controls.Add(this.splitter2);
         this.panelEx1.Controls.Add(this.mTreeViewCluster);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
         this.panelEx1.DockPadding.All = 8;
         this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
         this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = ((System.Windows.Forms.Border3DSide)(resources.GetObject("panelEx1.Side")));
         this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
         // 
         // mPanelContainer
         // 
         this.mPanelContainer.AccessibleDescription = resources.GetString("mPanelContainer.AccessibleDescription");
         this.mPanelContainer.AccessibleName = resources.GetString("mPanelContainer.AccessibleName");
         this.mPanelContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelContainer.Anchor")));
         this.mPanelContainer.AutoScroll = ((bool)(resources.GetObject("mPanelContainer.AutoScroll")));
         this.mPanelContainer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelContainer.AutoScrollMargin")));
         this.mPanelContainer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelContainer.AutoScrollMinSize")));
         this.mPanelContainer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelContainer.BackgroundImage")));
         this.mPanelContainer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelContainer.Dock")));
         this.mPanelContainer.Enabled = ((bool)(resources.GetObject("mPanelContainer.Enabled")));
         this.mPanelContainer.Font = ((System.Drawing.Font)(resources.GetObject("mPanelContainer.Font")));
         this.mPanelContainer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelContainer.ImeMode")));
         this.mPanelContainer.Location = ((System.Drawing.Point)(resources.GetObject("mPanelContainer.Location")));
         this.mPanelContainer.Name = "mPanelContainer";
         this.mPanelContainer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelContainer.RightToLeft")));
         this.mPanelContainer.Size = ((System.Drawing.Size)(resources.GetObject("mPanelContainer.Size")));
         this.mPanelContainer.TabIndex = ((int)(resources.GetObject("mPanelContainer.TabIndex")));
         this.mPanelContainer.Text = resources.GetString("mPanelContainer.Text");
         this.mPanelContainer.Visible = ((bool)(resources.GetObject("mPanelContainer.Visible")));
         // 
         // splitter2
         // 
         this.splitter2.AccessibleDescription = resources.GetString("splitter2.AccessibleDescription");
         this.splitter2.AccessibleName = resources.GetString("splitter2.AccessibleName");
         this.splitter2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter2.Anchor")));
         this.splitter2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter2.BackgroundImage")));
         this.splitter2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter2.Dock")));
         this.splitter2.Enabled = ((bool)(resources.GetObject("splitter2.Enabled")));
         this.splitter2.Font = ((System.Drawing.Font)(resources.GetObject("splitter2.Font")));
         this.splitter2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter2.ImeMode")));
         this.splitter2.Location = ((System.Drawing.Point)(resources.GetObject("splitter2.Location")));
         this.splitter2.MinExtra = ((int)(resources.GetObject("splitter2.MinExtra")));
         this.splitter2.MinSize = ((int)(resources.GetObject("splitter2.MinSize")));
         this.splitter2.Name = "splitter2";
         this.splitter2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter2.RightToLeft")));
         this.splitter2.Size = ((System.Drawing.Size)(resources.GetObject("splitter2.Size")));
         this.splitter2.TabIndex = ((int)(resources.GetObject("splitter2.TabIndex")));
         this.splitter2.TabStop = false;
         this.splitter2.Visible = ((bool)(resources.GetObject("splitter2.Visible")));
         // 
         // mTreeViewCluster
         // 
         this.mTreeViewCluster.AccessibleDescription = resources.GetString("mTreeViewCluster.AccessibleDescription");
         this.mTreeViewCluster.AccessibleName = resources.GetString("mTreeViewCluster.AccessibleName");
         this.mTreeViewCluster.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTreeViewCluster.Anchor")));
         this.mTreeViewCluster.AntiAliasedText = false;
         this.mTreeViewCluster.BackColor = System.Drawing.Color.White;
         this.mTreeViewCluster.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTreeViewCluster.BackgroundImage")));
         this.mTreeViewCluster.DisplayMessage = "";
         this.mTreeViewCluster.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTreeViewCluster.Dock")));
         this.mTreeViewCluster.Enabled = ((bool)(resources.GetObject("mTreeViewCluster.Enabled")));
         this.mTreeViewCluster.Font = ((System.Drawing.Font)(resources.GetObject("mTreeViewCluster.Font")));
         this.mTreeViewCluster.ImageIndex = ((int)(resources.GetObject("mTreeViewCluster.ImageIndex")));
         this.mTreeViewCluster.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTreeViewCluster.ImeMode")));
         this.mTreeViewCluster.Indent = ((int)(resources.GetObject("mTreeViewCluster.Indent")));
         this.mTreeViewCluster.ItemHeight = ((int)(resources.GetObject("mTreeViewCluster.ItemHeight")));
         this.mTreeViewCluster.Location = ((System.Drawing.Point)(resources.GetObject("mTreeViewCluster.Location")));
         this.mTreeViewCluster.MaxLengthInlineEditing = 80;
         this.mTreeViewCluster.Name = "mTreeViewCluster";
         this.mTreeViewCluster.PropagateUp = true;
         this.mTreeViewCluster.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTreeViewCluster.RightToLeft")));
         this.mTreeViewCluster.SelectedImageIndex = ((int)(resources.GetObject("mTreeViewCluster.SelectedImageIndex")));
         this.mTreeViewCluster.ShowLines = false;
         this.mTreeViewCluster.ShowRootLines = false;
         this.mTreeViewCluster.Size = ((System.Drawing.Size)(resources.GetObject("mTreeViewCluster.Size")));
         this.mTreeViewCluster.TabIndex = ((int)(resources.GetObject("mTreeViewCluster.TabIndex")));
         this.mTreeViewCluster.Text = resources.GetString("mTreeViewCluster.Text");
         this.mTreeViewCluster.Visible = ((bool)(resources.GetObject("mTreeViewCluster.Visible")));
         this.mTreeViewCluster.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mTreeViewCluster_AfterSelect);
         // 
         // ClusterEditorForm
         // 
         this.AcceptButton = this.mButtonOK;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mButtonCancel);
         this.Controls.Add(this.mButtonOK);
         this.Controls.Add(this.mButtonHelp);
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.HelpButton = true;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximizeBox = false;
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimizeBox = false;
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "ClusterEditorForm";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.panelEx1.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Swaps the page held in the selected node's Tag into mPanelContainer.
      /// </summary>
      private void mTreeViewCluster_AfterSelect(object sender, TreeViewEventArgs e)
      {
      
         // The asserts expect each node to carry a UserControl page. The null check below still
         // covers a Tag of another type, since 'as' yields null for it.
         VpxDebug.Assert( null != e );
         TreeNode treeNode = e.Node;
         VpxDebug.Assert( null != treeNode );
         VpxDebug.Assert( null != treeNode.Tag );
         VpxDebug.Assert( treeNode.Tag is UserControl );
         UserControl newPage = treeNode.Tag as UserControl;

         // Pages live in the node Tags and are reused, so reselecting a node returns here.
         // Switching back to a page keeps its edits.
         if( null == newPage || ( mActivePage == newPage ) )
         {
            // Do nothing since there is no configuration page for this tree node or
            // the selected tree node is already active
            return;
         }

         // Hide the currently active configuration page 
         if( null != mActivePage )
         {
            mActivePage.Hide();
            // The old page is detached before the new one is added, so the container holds at most
            // one page at a time.
            if( mPanelContainer.Controls.Contains( mActivePage ) )
            {
               mPanelContainer.Controls.Remove( mActivePage );  
            }
            // Removing the page must leave it without a parent before a new page is added.
            VpxDebug.Assert( null == mActivePage.Parent );
            mActivePage = null;
         }

         // Add the new configuration page to the control collection and set it active
         mPanelContainer.Controls.Add( newPage );   
         mActivePage = newPage;

         // Validate the container/page integrity
         VpxDebug.Assert( mPanelContainer == mActivePage.Parent );
         // Docking is set after the page is parented so that it fills the container.
         mActivePage.Dock = DockStyle.Fill;

         // Validate the layout and activate the page
         mActivePage.Show();      
      }
      //-----------------------------------------------------------------------------
      //
      //  METHOD:   ProcessDialogKey
      //
      //  PURPOSE:  Intercept the keypress in order to to prevent the OK being pressed
      //            when filter is in focus
      //
      //  RETURN:   false if the key was handled by the page, otherwise the base result
      //
      //-----------------------------------------------------------------------------
      protected override bool ProcessDialogKey( Keys keyData )
      {
         // Only the DRS per-VM page holds back Enter and list keys from the dialog.
         if ( mActivePage is VpxClient.Cluster.ClusterProperties.DRS.ClusterDrsPerVmControl )
         {
            // This reads the page from its node rather than casting mActivePage. Only one
            // ClusterDrsPerVmControl is created, so both refer to the same instance.
            VpxClient.Cluster.ClusterProperties.DRS.ClusterDrsPerVmControl activePage =
               mNodeClusterDrsVms.Tag as VpxClient.Cluster.ClusterProperties.DRS.ClusterDrsPerVmControl;
            // The view data gives access to the filter box and the list view on that page.
            VpxClient.Cluster.ClusterProperties.DRS.DrsPerVmVewData viewData = activePage.GetViewData();
            // Returning false keeps Enter in the filter box from reaching the AcceptButton and
            // closing the dialog with OK.
            if ( keyData == Keys.Enter && viewData.FilterControl.FilterTextBox.Focused )
               return false;

            VpxClient.Cluster.ClusterProperties.DRS.ListViewExDrs listViewData = viewData.GetListViewData();
            // Keys the list view handles itself are kept from the dialog in the same way.
            if (listViewData.DoProcessKey(keyData))
               return false;
         }
         // For other pages, and for keys not handled above, normal dialog processing applies,
         // where Enter presses the AcceptButton, OK.
         return base.ProcessDialogKey( keyData );
      }
      #region Event handlers
      /// <summary>
      /// Checks the name first so that a blank name never reaches Reconfigure, then applies the
      /// edits from all pages at once.
      /// </summary>
      private void mButtonOK_Click(object sender, System.EventArgs e)
      {
         // Trim makes a name of only spaces count as blank.
         if ( mGeneralControl.ClusterName.Trim() == "" )
         {
            // The error message is a localized format given the untrimmed name as typed.
            Common.Util.Dialogs.ShowError(
                String.Format(Common.Localization.Resource.GetString("General.ClusterEditorForm.NameError"), mGeneralControl.ClusterName));
            // Setting None keeps the dialog open so the name can be corrected.
            this.DialogResult = DialogResult.None;
            return;
         }

         if( null != mClusterEditor )
         {
            if( mClusterEditor.Reconfigure() )
            {
               // The OK button has no DialogResult of its own in the designer, so the result is
               // set here before closing.
               this.DialogResult = DialogResult.OK;
               Close();
            }
            else
            {
               // When Reconfigure fails, the dialog stays open with the edits intact.
               this.DialogResult = DialogResult.None;
            }
         }
      }

      private void mButtonHelp_Click(object sender, System.EventArgs e)
      {
         // Opens the help topic for this dialog by the fixed id passed here.
         Common.Util.Help.OpenHelp(1021);
      }
      #endregion
   }
}
