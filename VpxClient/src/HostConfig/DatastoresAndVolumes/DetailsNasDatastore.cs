/*
 * Shows one NAS datastore in a WinForms panel: its name, remote host and path, and a capacity bar.
 * The constructor builds the child controls, taking their layout and text from the class's
 * resource file. RenderNasDetails then copies values from a DatastoreItemInfo into those controls,
 * overwriting what an earlier call set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   public class DetailsNasDatastore : System.Windows.Forms.UserControl
   {
      private System.Windows.Forms.Label staticLocation;
      private System.Windows.Forms.Label mLabelServer;
      private System.Windows.Forms.Label mLabelFolder;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label mLabelDatastoreName;
      private DiskCapacity mDiskCapacity;
      private HeaderLabel staticHeader1;
      private System.ComponentModel.Container components = null;


      public DetailsNasDatastore()
      {
         // This must run before RenderNasDetails, because it creates the labels and capacity
         // control that method writes to.
         InitializeComponent();
      }

      public void RenderNasDetails(DatastoreList.DatastoreItemInfo info)
      {
         // info.info must be a NasDatastoreInfo, because any other type makes this cast yield
         // null.
         Vmomi.Host.NasDatastoreInfo nasInfo = info.info as Vmomi.Host.NasDatastoreInfo;

         // Update datastore name
         mLabelDatastoreName.Text = info.summary.Name;

		   // When Nas is null, the server and folder labels keep whatever text they already had.
		   if (nasInfo.Nas != null)
		   {
			   mLabelServer.Text = nasInfo.Nas.RemoteHost;
			   mLabelFolder.Text = nasInfo.Nas.RemotePath;
		   }

         mDiskCapacity.Units = Resource.GetString("DatastoresAndVolumes.DetailsVmfsDatastore.GB");
         mDiskCapacity.MaxCapacity = info.summary.Capacity;
         // All three size strings are formatted with the same arguments, so they render alike.
         mDiskCapacity.MaxCapacityString = VpxClient.Common.Util.Format.Storage(info.summary.Capacity, 2, null, null, "B", 1024);
         mDiskCapacity.FreeCapacity = info.summary.FreeSpace;
         mDiskCapacity.FreeCapacityString = VpxClient.Common.Util.Format.Storage(info.summary.FreeSpace, 2, null, null, "B", 1024);
         // Used space is not reported, so it is derived as capacity minus free space.
         mDiskCapacity.UsedCapacity = (info.summary.Capacity - info.summary.FreeSpace);
         // For example, a capacity of 100 GB with 40 GB free shows 60 GB used.
         mDiskCapacity.UsedCapacityString = VpxClient.Common.Util.Format.Storage(info.summary.Capacity - info.summary.FreeSpace, 2, null, null, "B", 1024);
      }


      protected override void Dispose( bool disposing )
      {
         // InitializeComponent never assigns components, so it stays null unless set elsewhere.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         // Runs whether or not disposing is true, so the base control's own cleanup is never
         // skipped.
         base.Dispose( disposing );
      }


      /// <summary>
      /// Nearly every property is read from resources, so localized resource files can change text
      /// and layout. SuspendLayout defers layout until all controls are configured.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( DetailsNasDatastore ) );
         this.mLabelDatastoreName = new System.Windows.Forms.Label();
         this.mLabelServer = new System.Windows.Forms.Label();
         this.staticLocation = new System.Windows.Forms.Label();
         this.mLabelFolder = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.mDiskCapacity = new EvteTo.CustomControls.DiskCapacity();
         this.staticHeader1 = new VpxClient.HeaderLabel();
         this.SuspendLayout();
         // 
         // mLabelDatastoreName
         // 
         this.mLabelDatastoreName.AccessibleDescription = resources.GetString( "mLabelDatastoreName.AccessibleDescription" );
         this.mLabelDatastoreName.AccessibleName = resources.GetString( "mLabelDatastoreName.AccessibleName" );
         this.mLabelDatastoreName.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "mLabelDatastoreName.Anchor" ) ) );
         this.mLabelDatastoreName.AutoSize = ( (bool)( resources.GetObject( "mLabelDatastoreName.AutoSize" ) ) );
         this.mLabelDatastoreName.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "mLabelDatastoreName.Dock" ) ) );
         this.mLabelDatastoreName.Enabled = ( (bool)( resources.GetObject( "mLabelDatastoreName.Enabled" ) ) );
         this.mLabelDatastoreName.Font = ( (System.Drawing.Font)( resources.GetObject( "mLabelDatastoreName.Font" ) ) );
         this.mLabelDatastoreName.Image = ( (System.Drawing.Image)( resources.GetObject( "mLabelDatastoreName.Image" ) ) );
         this.mLabelDatastoreName.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "mLabelDatastoreName.ImageAlign" ) ) );
         this.mLabelDatastoreName.ImageIndex = ( (int)( resources.GetObject( "mLabelDatastoreName.ImageIndex" ) ) );
         this.mLabelDatastoreName.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "mLabelDatastoreName.ImeMode" ) ) );
         this.mLabelDatastoreName.Location = ( (System.Drawing.Point)( resources.GetObject( "mLabelDatastoreName.Location" ) ) );
         this.mLabelDatastoreName.Name = "mLabelDatastoreName";
         this.mLabelDatastoreName.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "mLabelDatastoreName.RightToLeft" ) ) );
         this.mLabelDatastoreName.Size = ( (System.Drawing.Size)( resources.GetObject( "mLabelDatastoreName.Size" ) ) );
         this.mLabelDatastoreName.TabIndex = ( (int)( resources.GetObject( "mLabelDatastoreName.TabIndex" ) ) );
         this.mLabelDatastoreName.Text = resources.GetString( "mLabelDatastoreName.Text" );
         this.mLabelDatastoreName.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "mLabelDatastoreName.TextAlign" ) ) );
         this.mLabelDatastoreName.Visible = ( (bool)( resources.GetObject( "mLabelDatastoreName.Visible" ) ) );
         // 
         // mLabelServer
         // 
         this.mLabelServer.AccessibleDescription = resources.GetString( "mLabelServer.AccessibleDescription" );
         this.mLabelServer.AccessibleName = resources.GetString( "mLabelServer.AccessibleName" );
         this.mLabelServer.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "mLabelServer.Anchor" ) ) );
         this.mLabelServer.AutoSize = ( (bool)( resources.GetObject( "mLabelServer.AutoSize" ) ) );
         this.mLabelServer.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "mLabelServer.Dock" ) ) );
         this.mLabelServer.Enabled = ( (bool)( resources.GetObject( "mLabelServer.Enabled" ) ) );
         this.mLabelServer.Font = ( (System.Drawing.Font)( resources.GetObject( "mLabelServer.Font" ) ) );
         this.mLabelServer.Image = ( (System.Drawing.Image)( resources.GetObject( "mLabelServer.Image" ) ) );
         this.mLabelServer.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "mLabelServer.ImageAlign" ) ) );
         this.mLabelServer.ImageIndex = ( (int)( resources.GetObject( "mLabelServer.ImageIndex" ) ) );
         this.mLabelServer.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "mLabelServer.ImeMode" ) ) );
         this.mLabelServer.Location = ( (System.Drawing.Point)( resources.GetObject( "mLabelServer.Location" ) ) );
         this.mLabelServer.Name = "mLabelServer";
         this.mLabelServer.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "mLabelServer.RightToLeft" ) ) );
         this.mLabelServer.Size = ( (System.Drawing.Size)( resources.GetObject( "mLabelServer.Size" ) ) );
         this.mLabelServer.TabIndex = ( (int)( resources.GetObject( "mLabelServer.TabIndex" ) ) );
         this.mLabelServer.Text = resources.GetString( "mLabelServer.Text" );
         this.mLabelServer.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "mLabelServer.TextAlign" ) ) );
         this.mLabelServer.Visible = ( (bool)( resources.GetObject( "mLabelServer.Visible" ) ) );
         // 
         // staticLocation
         // 
         this.staticLocation.AccessibleDescription = resources.GetString( "staticLocation.AccessibleDescription" );
         this.staticLocation.AccessibleName = resources.GetString( "staticLocation.AccessibleName" );
         this.staticLocation.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "staticLocation.Anchor" ) ) );
         this.staticLocation.AutoSize = ( (bool)( resources.GetObject( "staticLocation.AutoSize" ) ) );
         this.staticLocation.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "staticLocation.Dock" ) ) );
         this.staticLocation.Enabled = ( (bool)( resources.GetObject( "staticLocation.Enabled" ) ) );
         this.staticLocation.Font = ( (System.Drawing.Font)( resources.GetObject( "staticLocation.Font" ) ) );
         this.staticLocation.Image = ( (System.Drawing.Image)( resources.GetObject( "staticLocation.Image" ) ) );
         this.staticLocation.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLocation.ImageAlign" ) ) );
         this.staticLocation.ImageIndex = ( (int)( resources.GetObject( "staticLocation.ImageIndex" ) ) );
         this.staticLocation.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "staticLocation.ImeMode" ) ) );
         this.staticLocation.Location = ( (System.Drawing.Point)( resources.GetObject( "staticLocation.Location" ) ) );
         this.staticLocation.Name = "staticLocation";
         this.staticLocation.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "staticLocation.RightToLeft" ) ) );
         this.staticLocation.Size = ( (System.Drawing.Size)( resources.GetObject( "staticLocation.Size" ) ) );
         this.staticLocation.TabIndex = ( (int)( resources.GetObject( "staticLocation.TabIndex" ) ) );
         this.staticLocation.Text = resources.GetString( "staticLocation.Text" );
         this.staticLocation.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "staticLocation.TextAlign" ) ) );
         this.staticLocation.Visible = ( (bool)( resources.GetObject( "staticLocation.Visible" ) ) );
         // 
         // mLabelFolder
         // 
         this.mLabelFolder.AccessibleDescription = resources.GetString( "mLabelFolder.AccessibleDescription" );
         this.mLabelFolder.AccessibleName = resources.GetString( "mLabelFolder.AccessibleName" );
         this.mLabelFolder.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "mLabelFolder.Anchor" ) ) );
         this.mLabelFolder.AutoSize = ( (bool)( resources.GetObject( "mLabelFolder.AutoSize" ) ) );
         this.mLabelFolder.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "mLabelFolder.Dock" ) ) );
         this.mLabelFolder.Enabled = ( (bool)( resources.GetObject( "mLabelFolder.Enabled" ) ) );
         this.mLabelFolder.Font = ( (System.Drawing.Font)( resources.GetObject( "mLabelFolder.Font" ) ) );
         this.mLabelFolder.Image = ( (System.Drawing.Image)( resources.GetObject( "mLabelFolder.Image" ) ) );
         this.mLabelFolder.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "mLabelFolder.ImageAlign" ) ) );
         this.mLabelFolder.ImageIndex = ( (int)( resources.GetObject( "mLabelFolder.ImageIndex" ) ) );
         this.mLabelFolder.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "mLabelFolder.ImeMode" ) ) );
         this.mLabelFolder.Location = ( (System.Drawing.Point)( resources.GetObject( "mLabelFolder.Location" ) ) );
         this.mLabelFolder.Name = "mLabelFolder";
         this.mLabelFolder.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "mLabelFolder.RightToLeft" ) ) );
         this.mLabelFolder.Size = ( (System.Drawing.Size)( resources.GetObject( "mLabelFolder.Size" ) ) );
         this.mLabelFolder.TabIndex = ( (int)( resources.GetObject( "mLabelFolder.TabIndex" ) ) );
         this.mLabelFolder.Text = resources.GetString( "mLabelFolder.Text" );
         this.mLabelFolder.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "mLabelFolder.TextAlign" ) ) );
         this.mLabelFolder.Visible = ( (bool)( resources.GetObject( "mLabelFolder.Visible" ) ) );
         // 
         // label2
         // 
         this.label2.AccessibleDescription = resources.GetString( "label2.AccessibleDescription" );
         this.label2.AccessibleName = resources.GetString( "label2.AccessibleName" );
         this.label2.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "label2.Anchor" ) ) );
         this.label2.AutoSize = ( (bool)( resources.GetObject( "label2.AutoSize" ) ) );
         this.label2.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "label2.Dock" ) ) );
         this.label2.Enabled = ( (bool)( resources.GetObject( "label2.Enabled" ) ) );
         this.label2.Font = ( (System.Drawing.Font)( resources.GetObject( "label2.Font" ) ) );
         this.label2.Image = ( (System.Drawing.Image)( resources.GetObject( "label2.Image" ) ) );
         this.label2.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "label2.ImageAlign" ) ) );
         this.label2.ImageIndex = ( (int)( resources.GetObject( "label2.ImageIndex" ) ) );
         this.label2.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "label2.ImeMode" ) ) );
         this.label2.Location = ( (System.Drawing.Point)( resources.GetObject( "label2.Location" ) ) );
         this.label2.Name = "label2";
         this.label2.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "label2.RightToLeft" ) ) );
         this.label2.Size = ( (System.Drawing.Size)( resources.GetObject( "label2.Size" ) ) );
         this.label2.TabIndex = ( (int)( resources.GetObject( "label2.TabIndex" ) ) );
         this.label2.Text = resources.GetString( "label2.Text" );
         this.label2.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "label2.TextAlign" ) ) );
         this.label2.Visible = ( (bool)( resources.GetObject( "label2.Visible" ) ) );
         // 
         // mDiskCapacity
         // 
         this.mDiskCapacity.AccessibleDescription = resources.GetString( "mDiskCapacity.AccessibleDescription" );
         this.mDiskCapacity.AccessibleName = resources.GetString( "mDiskCapacity.AccessibleName" );
         this.mDiskCapacity.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "mDiskCapacity.Anchor" ) ) );
         this.mDiskCapacity.AutoScroll = ( (bool)( resources.GetObject( "mDiskCapacity.AutoScroll" ) ) );
         this.mDiskCapacity.AutoScrollMargin = ( (System.Drawing.Size)( resources.GetObject( "mDiskCapacity.AutoScrollMargin" ) ) );
         this.mDiskCapacity.AutoScrollMinSize = ( (System.Drawing.Size)( resources.GetObject( "mDiskCapacity.AutoScrollMinSize" ) ) );
         this.mDiskCapacity.BackColor = System.Drawing.Color.White;
         this.mDiskCapacity.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "mDiskCapacity.BackgroundImage" ) ) );
         this.mDiskCapacity.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "mDiskCapacity.Dock" ) ) );
         this.mDiskCapacity.Enabled = ( (bool)( resources.GetObject( "mDiskCapacity.Enabled" ) ) );
         this.mDiskCapacity.Font = ( (System.Drawing.Font)( resources.GetObject( "mDiskCapacity.Font" ) ) );
         this.mDiskCapacity.FreeCapacity = 0F;
         this.mDiskCapacity.FreeColor = System.Drawing.Color.FromArgb( 176, 196, 222 );
         this.mDiskCapacity.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "mDiskCapacity.ImeMode" ) ) );
         this.mDiskCapacity.Location = ( (System.Drawing.Point)( resources.GetObject( "mDiskCapacity.Location" ) ) );
         this.mDiskCapacity.MaxCapacity = 0F;
         this.mDiskCapacity.Name = "mDiskCapacity";
         this.mDiskCapacity.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "mDiskCapacity.RightToLeft" ) ) );
         this.mDiskCapacity.Size = ( (System.Drawing.Size)( resources.GetObject( "mDiskCapacity.Size" ) ) );
         this.mDiskCapacity.TabIndex = ( (int)( resources.GetObject( "mDiskCapacity.TabIndex" ) ) );
         this.mDiskCapacity.Units = null;
         this.mDiskCapacity.UsedCapacity = 0F;
         this.mDiskCapacity.UsedColor = System.Drawing.Color.FromArgb( 80, 136, 184 );
         this.mDiskCapacity.Visible = ( (bool)( resources.GetObject( "mDiskCapacity.Visible" ) ) );
         // 
         // staticHeader1
         // 
         this.staticHeader1.AccessibleDescription = resources.GetString( "staticHeader1.AccessibleDescription" );
         this.staticHeader1.AccessibleName = resources.GetString( "staticHeader1.AccessibleName" );
         this.staticHeader1.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "staticHeader1.Anchor" ) ) );
         this.staticHeader1.AutoScroll = ( (bool)( resources.GetObject( "staticHeader1.AutoScroll" ) ) );
         this.staticHeader1.AutoScrollMargin = ( (System.Drawing.Size)( resources.GetObject( "staticHeader1.AutoScrollMargin" ) ) );
         this.staticHeader1.AutoScrollMinSize = ( (System.Drawing.Size)( resources.GetObject( "staticHeader1.AutoScrollMinSize" ) ) );
         this.staticHeader1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "staticHeader1.BackgroundImage" ) ) );
         this.staticHeader1.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
         this.staticHeader1.Caption = null;
         this.staticHeader1.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "staticHeader1.Dock" ) ) );
         this.staticHeader1.Enabled = ( (bool)( resources.GetObject( "staticHeader1.Enabled" ) ) );
         this.staticHeader1.Font = ( (System.Drawing.Font)( resources.GetObject( "staticHeader1.Font" ) ) );
         this.staticHeader1.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "staticHeader1.ImeMode" ) ) );
         this.staticHeader1.Location = ( (System.Drawing.Point)( resources.GetObject( "staticHeader1.Location" ) ) );
         this.staticHeader1.Name = "staticHeader1";
         this.staticHeader1.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "staticHeader1.RightToLeft" ) ) );
         this.staticHeader1.Size = ( (System.Drawing.Size)( resources.GetObject( "staticHeader1.Size" ) ) );
         this.staticHeader1.TabIndex = ( (int)( resources.GetObject( "staticHeader1.TabIndex" ) ) );
         this.staticHeader1.Visible = ( (bool)( resources.GetObject( "staticHeader1.Visible" ) ) );
         // 
         // DetailsNasDatastore
         // 
         this.AccessibleDescription = resources.GetString( "$this.AccessibleDescription" );
         this.AccessibleName = resources.GetString( "$this.AccessibleName" );
         this.AutoScroll = ( (bool)( resources.GetObject( "$this.AutoScroll" ) ) );
         this.AutoScrollMargin = ( (System.Drawing.Size)( resources.GetObject( "$this.AutoScrollMargin" ) ) );
         this.AutoScrollMinSize = ( (System.Drawing.Size)( resources.GetObject( "$this.AutoScrollMinSize" ) ) );
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "$this.BackgroundImage" ) ) );
         this.Controls.Add( this.staticHeader1 );
         this.Controls.Add( this.mDiskCapacity );
         this.Controls.Add( this.mLabelFolder );
         this.Controls.Add( this.label2 );
         this.Controls.Add( this.mLabelDatastoreName );
         this.Controls.Add( this.mLabelServer );
         this.Controls.Add( this.staticLocation );
         this.Enabled = ( (bool)( resources.GetObject( "$this.Enabled" ) ) );
         this.Font = ( (System.Drawing.Font)( resources.GetObject( "$this.Font" ) ) );
         this.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "$this.ImeMode" ) ) );
         this.Location = ( (System.Drawing.Point)( resources.GetObject( "$this.Location" ) ) );
         this.Name = "DetailsNasDatastore";
         this.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "$this.RightToLeft" ) ) );
         this.Size = ( (System.Drawing.Size)( resources.GetObject( "$this.Size" ) ) );
         this.ResumeLayout( false );

      }
   }
}
