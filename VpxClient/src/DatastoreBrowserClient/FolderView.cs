/*
 * Shows a folder hierarchy in a tree control, starting from RootFolder, and raises FolderChanged
 * with the folder the user selects. PopulateTreeView builds the root and its first level of
 * subfolders. Deeper levels are added only when a node is selected (HandleAfterSelectEvent) or
 * when SetSelectedFolder asks for a folder that has no node yet. mFolderNodeMap links each folder
 * object to its node: CreateTreeViewNode adds entries, and the rebuild and repopulate paths remove
 * them. RootFolder must be set before PopulateRootFolder is called, because the setter alone does
 * not rebuild the tree.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using VpxClient.Common.Localization;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.DatastoreBrowserClient.Private;


namespace VpxClient.DatastoreBrowserClient
{
   internal class FolderView :UserControl
   {
      private IFolderInfoItem mRootFolder;
      /// <summary>
      /// Created in InitializeComponent; every node lookup, insertion and selection goes through
      /// this control.
      /// </summary>
      private FolderTree mTreeView   = null; // left pane .NET treeview

      #region Properties

      /// <summary>
      /// Setting this only stores the folder; the tree keeps its old nodes until PopulateRootFolder
      /// is called.
      /// </summary>
      public IFolderInfoItem RootFolder
      {
         get	
         {
            return mRootFolder;
         }
         set
         {
            mRootFolder = value;
         }
      }

      #endregion

      public FolderView()
      {
         InitializeComponent();
      }

      /// <summary>
      /// With async true the rebuild is posted through BeginInvoke and runs later on the control's
      /// UI thread, which needs the window handle to exist; with false the tree is rebuilt before
      /// this call returns.
      /// </summary>
      public void PopulateRootFolder( bool async )
      {
          if (async)
          {
              BeginInvoke(new EventHandler(PopulateRootFolder), new object[] { this, EventArgs.Empty });
          }
          else
          {
              this.PopulateTreeView();
          }
      }

      /// <summary>
      /// Has the EventHandler signature so that it can be the delegate target posted by the public
      /// overload.
      /// </summary>
      private void PopulateRootFolder(object source, EventArgs e)
      {
          this.PopulateTreeView();
      }

      public IFolderInfoItem GetSelectedFolder()
      {
         return mTreeView_GetSelectedFolder();
      }


      /// <summary>
      /// Keys are folder objects and values are their TreeNodes. CreateTreeViewNode adds an entry
      /// only when the folder is not yet a key, so the first node made for a folder keeps the
      /// entry.
      /// </summary>
      private Hashtable mFolderNodeMap = new Hashtable();

      private TreeNode GetNodeFromFolderMap( IFolderInfoItem folder )
      {
         if ( mFolderNodeMap.ContainsKey( folder ) )
         {
            return mFolderNodeMap[folder] as TreeNode;
         }
         return null;
      }

      private void RemoveNodeFromFolderMap( IFolderInfoItem folder )
      {
         if ( mFolderNodeMap.ContainsKey( folder ) )
         {
            mFolderNodeMap.Remove( folder );
         }
      }

      /// <summary>
      /// Recurses through the whole subtree, so every descendant's entry is removed and not just
      /// the direct children's, before those nodes are discarded.
      /// </summary>
      private void RemoveNodesFromFolderMap( TreeNodeCollection nodes )
      {
         foreach ( TreeNode childNode in nodes )
         {
            IFolderInfoItem info = mTreeView_GetFolderInfoFromNode(childNode);
            this.RemoveNodeFromFolderMap( info );
            this.RemoveNodesFromFolderMap( childNode.Nodes );
         }
      }

      /// <summary>
      /// Climbs from dir through GetParentFolder, pushing each folder that has no node, until it
      /// reaches a folder that already has one. It then pops the stack and creates nodes top-down
      /// under that node. Example: only root R is mapped and dir is R/a/b, so b then a are pushed;
      /// a is created under R, b under a, and b's node is returned. If no ancestor is mapped, null
      /// is returned.
      /// </summary>
      private TreeNode FindOrCreateNode( IFolderInfoItem dir )
      {
         Stack dirStack = new Stack();

         TreeNode node = null;
         IFolderInfoItem item = dir;
         while( node == null && item != null )
         {
            node = GetNodeFromFolderMap( item );
            if( node == null )
            {
               dirStack.Push( item );
               IFolderInfoItem parent = item.GetParentFolder();
               // A folder that returns itself as parent is treated as the top, which ends the
               // climb instead of looping forever.
               if ( item == parent )
               {
                  break;
               }
               item = parent;
            }
         }
         if( node != null )
         {
            // When dir itself was already mapped, the stack is empty and no node is created.
            while( item != dir && dirStack.Count > 0 )
            {
               item = dirStack.Pop() as IFolderInfoItem;
               TreeNode childNode = CreateTreeViewNode( item );
               node.Nodes.Add( childNode );
               node = childNode;
            }
         }
         return node;
      }

      /// <summary>
      /// Assigning SelectedNode lets the tree's AfterSelect handling notify listeners. For a null
      /// folder, FolderChanged is raised here directly with null so that listeners learn the
      /// selection was cleared.
      /// </summary>
      public void SetSelectedFolder( IFolderInfoItem folder )
      {
         if ( folder != null )
         {
            TreeNode node = FindOrCreateNode( folder );
            mTreeView.SelectedNode = node;
         }
         else
         {
            mTreeView.SelectedNode = null;
            FireFolderChanged( null );
         }
      }


      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
      }

      /// <summary>
      /// Displays the left side list of folders by clearing all nodes and creating new nodes for all folders
      /// </summary>
      private void PopulateTreeView()
      {
         // Clear TreeView
         mTreeView.Nodes.Clear();
         // The map is cleared together with the nodes so that no entry keeps pointing at a
         // discarded node.
         mFolderNodeMap.Clear();
         if ( mRootFolder != null )
         {
            TreeNode node = this.CreateTreeViewNode( mRootFolder );
            mTreeView.Nodes.Add( node );
            TreeNodeCollection childNodes = node.Nodes;

            // Add the child nodes from the root folder
            ICollection subFolders = mRootFolder.GetSubfolders();
            // Only the first level below the root is created here; objects that are not
            // IFolderInfoItem are skipped.
            foreach ( Object o in subFolders )
            {
               IFolderInfoItem subFolder = o as IFolderInfoItem;
               if ( subFolder != null )
               {
                  TreeNode childNode = this.CreateTreeViewNode( subFolder );
                  childNodes.Add( childNode );
               }
            }

            node.Expand();
            // Selecting the root raises AfterSelect; that first event is the one
            // mTreeView_AfterSelect defers.
            mTreeView.SelectedNode = node;
            mTreeView.Select();
            mTreeView.Focus();
         }
      }

      /// <summary>
      /// Removes the existing node definitions from the tree for the specified folder and repopulates the folder definition
      /// </summary>
      /// <param name="folder"></param>
      public void RepopulateFolder( IFolderInfoItem folder )
      {
         // Only folders that already have a node are refreshed; any other folder is ignored. Child
         // entries are removed from the map before the children are cleared, so
         // PopulateTreeViewSubfolders creates fresh nodes instead of finding stale ones and
         // skipping them.
         if ( folder != null )
         {
            TreeNode node = this.GetNodeFromFolderMap( folder );
            if ( node != null )
            {
               this.RemoveNodesFromFolderMap( node.Nodes );
               node.Nodes.Clear();
               PopulateTreeViewSubfolders( node );
               node.Expand();
            }
         }
      }

      /// <summary>
      /// Creates a set of treenodes for each subfolder and adds them to the specified node in the tree
      /// </summary>
      /// <param name="node">treenode to make children for</param>
      private void PopulateTreeViewSubfolders( TreeNode node )
      {
         // The node's Tag must hold an IFolderInfoItem for GetSubfolders to be called.
         IFolderInfoItem folder = mTreeView_GetFolderInfoFromNode(node);
         ICollection subFolders = folder.GetSubfolders();
         foreach ( Object o in subFolders )
         {
            if ( o is IFolderInfoItem )
            {
               IFolderInfoItem subFolder = o as IFolderInfoItem;
               // Subfolders that already have a node are skipped, so selecting the same node again
               // does not add duplicate children.
               TreeNode childNode = this.GetNodeFromFolderMap(subFolder);
               if ( childNode == null )
               {
                  childNode = this.CreateTreeViewNode( subFolder );
                  node.Nodes.Add( childNode );
               }
            }
         }
      }
      /// <summary>
      /// Creates a treeview node for this folder.  
      /// </summary>
      /// <param name="folder">folder to create us a node for</param>
      /// <returns></returns>
      private TreeNode CreateTreeViewNode( IStorageItemInfo folder )
      {
         TreeNode node = new TreeNode();
         node.Text = folder.DisplayName;
         // The Tag is how mTreeView_GetFolderInfoFromNode maps a node back to its folder.
         node.Tag = folder;
         if( !mFolderNodeMap.ContainsKey(folder) )
         {
            mFolderNodeMap.Add( folder, node );
            VpxDebug.Assert( mFolderNodeMap.ContainsKey( folder ) );
         }
         return node;
      }

      private IFolderInfoItem mTreeView_GetSelectedFolder()
      {
         TreeNode node = mTreeView.SelectedNode;
         return mTreeView_GetFolderInfoFromNode( node );
      }

      /// <summary>
      /// Returns null both for a null node and for a node whose Tag is not an IFolderInfoItem.
      /// </summary>
      private IFolderInfoItem mTreeView_GetFolderInfoFromNode( TreeNode node )
      {
         if ( node != null && node.Tag is IFolderInfoItem )
         {
            return ( node.Tag as IFolderInfoItem );
         }
         return null;
      }

      protected override void Dispose( bool disposing )
      {
         base.Dispose( disposing );
      }

      #region Designer generated code
      private void InitializeComponent()
      {
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FolderView));
          this.mTreeView = new VpxClient.DatastoreBrowserClient.FolderTree();
          this.SuspendLayout();
          // 
          // mTreeView
          // 
          this.mTreeView.AccessibleDescription = resources.GetString("mTreeView.AccessibleDescription");
          this.mTreeView.AccessibleName = resources.GetString("mTreeView.AccessibleName");
          this.mTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTreeView.Anchor")));
          this.mTreeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTreeView.BackgroundImage")));
          this.mTreeView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTreeView.Dock")));
          this.mTreeView.Enabled = ((bool)(resources.GetObject("mTreeView.Enabled")));
          this.mTreeView.Font = ((System.Drawing.Font)(resources.GetObject("mTreeView.Font")));
          this.mTreeView.FullRowSelect = true;
          this.mTreeView.HideSelection = false;
          this.mTreeView.ImageIndex = ((int)(resources.GetObject("mTreeView.ImageIndex")));
          this.mTreeView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTreeView.ImeMode")));
          this.mTreeView.Indent = ((int)(resources.GetObject("mTreeView.Indent")));
          this.mTreeView.ItemHeight = ((int)(resources.GetObject("mTreeView.ItemHeight")));
          this.mTreeView.Location = ((System.Drawing.Point)(resources.GetObject("mTreeView.Location")));
          this.mTreeView.Name = "mTreeView";
          this.mTreeView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTreeView.RightToLeft")));
          this.mTreeView.SelectedImageIndex = ((int)(resources.GetObject("mTreeView.SelectedImageIndex")));
          this.mTreeView.Size = ((System.Drawing.Size)(resources.GetObject("mTreeView.Size")));
          this.mTreeView.TabIndex = ((int)(resources.GetObject("mTreeView.TabIndex")));
          this.mTreeView.Text = resources.GetString("mTreeView.Text");
          this.mTreeView.Visible = ((bool)(resources.GetObject("mTreeView.Visible")));
          this.mTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mTreeView_AfterSelect);
          // 
          // FolderView
          // 
          this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
          this.AccessibleName = resources.GetString("$this.AccessibleName");
          this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
          this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
          this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
          this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
          this.Controls.Add(this.mTreeView);
          this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
          this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
          this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
          this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
          this.Name = "FolderView";
          this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
          this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
          this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// One-shot flag: only the first AfterSelect ever raised takes the deferred path.
      /// </summary>
      private bool mFirstAfterSelectEvent = true;

      // The tree view node selected changed
      private void mTreeView_AfterSelect( object sender, TreeViewEventArgs e )
      {
          if (mFirstAfterSelectEvent)
          {
              // select first item in the tree, and update the browser as a result.  If we do this immediately, it fails.
              // put call on the queue so it happens after the browser window is shown.
              mFirstAfterSelectEvent = false;
              HackAfterSelectEvent( sender, e );  
          }
          else
          {
              HandleAfterSelectEvent( sender, e );
          }
      }

      /// <summary>
      /// Listeners are told about the new folder before its children are loaded. Any exception is
      /// shown in a dialog instead of leaving the event handler.
      /// </summary>
      private void HandleAfterSelectEvent( object sender, TreeViewEventArgs e )
      {
         try
         {
            // Notify listeners of the selected folder
            IFolderInfoItem info = mTreeView_GetFolderInfoFromNode( e.Node );

            FireFolderChanged( info );

            // Make sure that there are children
            PopulateTreeViewSubfolders( e.Node );
         }
         catch( Exception except )
         {
            Dialogs.ShowException( except, Resource.GetString( "DatastoreBrowserClient.FolderView.BrowseFolder" ) );
         }
      }

      /// <summary>
      /// The backing delegate for FolderChanged; the add and remove accessors below are
      /// synchronized on this instance.
      /// </summary>
      private EventHandler mFolderChanged;

      public event EventHandler FolderChanged
      {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
              mFolderChanged += value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
              mFolderChanged -= value;
          }
      }

      /// <summary>
      /// The selected folder, possibly null, is passed as the sender, not this control, so handlers
      /// must read the folder from their sender argument.
      /// </summary>
      private void FireFolderChanged( IFolderInfoItem info )
      {
          if (mFolderChanged != null)
          {
              mFolderChanged(info, EventArgs.Empty);
          }
      }

      /// <summary>
      /// Reposts HandleAfterSelectEvent with the original sender and arguments, so it runs once the
      /// pending window messages have been handled.
      /// </summary>
      private void HackAfterSelectEvent( object sender, TreeViewEventArgs e )
      {
          BeginInvoke( new TreeViewEventHandler( this.HandleAfterSelectEvent ), new object[] { sender, e } );
      }
   }
}
