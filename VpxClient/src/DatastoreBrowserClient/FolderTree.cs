/*
 * A tree view that shows a closed-folder image on nodes and an open-folder image on the selected
 * node, and that skips creating its window handle once it has been disposed.
 */
namespace VpxClient.DatastoreBrowserClient
{
    using System.Windows.Forms;
    using VpxClient.Common.Localization;

    #region FolderTree
    public class FolderTree : TreeView
    {
        #region FolderTree constructor
        public FolderTree ()
        {
            InitializeImageList();
        }
        #endregion

        #region Dispose
        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
        }
        #endregion

        #region ImageList
        private void InitializeImageList ()
        {
	        this.ImageList = new ImageList();

	        ImageList.Images.Clear();
            // The order of adding sets the indices used below: 0 is the closed folder and 1 is the
            // open folder.
            ImageList.Images.Add(Resource.GetImage("datastoreBrowser/folder"));
            ImageList.Images.Add(Resource.GetImage("datastoreBrowser/folder-open"));

            this.ImageIndex = 0;
            this.SelectedImageIndex = 1;
        }
        #endregion

        /// <summary>
        /// Creating a handle on a disposed control is skipped, so a late request for a handle does
        /// nothing.
        /// </summary>
        protected override void CreateHandle()
        {
            if(!IsDisposed)
                base.CreateHandle();
        }
    }
    #endregion
}
