/*
 * Presents a virtual machine's configuration file and each of its virtual disks as rows in a list
 * view, and lets the user pick a target datastore for each row from a drop-down. Callers attach
 * the disks and the writable datastores, set the current and target datastores and any existing
 * disk locators, and then call Initialize. Initialize builds one locator object per row, with the
 * configuration file locator first, fills the list, hooks the edit handler and raises both change
 * events. Each finished edit goes to that row's locator and raises the matching event.
 * GetDiskLocatorArray and GetVmxDatastore then read the choices back from the locators.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common;
using EvteTo.CustomControls;
namespace VpxClient.VMMigration {
   public class UserControlDiskLocator : System.Windows.Forms.UserControl {
      public UserControlDiskLocator() {
         InitializeComponent();
      }
      /// <summary>
      /// Raised at the end of Initialize and after each edit to a disk row; handlers can call
      /// GetDiskLocatorArray to read the current choices.
      /// </summary>
      public event System.EventHandler DiskLocatorArrayChanged;
      /// <summary>
      /// Raised at the end of Initialize and after each edit to the configuration file row;
      /// handlers can call GetVmxDatastoreInfo or GetVmxDatastoreSummary.
      /// </summary>
      public event System.EventHandler VmxDatastoreInfoChanged;
      /// <summary>
      /// The value is read only when BuildFileLocators creates the configuration file locator, so
      /// it takes effect at the next Initialize. SetVirtualMachine also overwrites it.
      /// </summary>
      public void SetCurrentLocation( Vmomi.Datastore datastore) {
         mCurrentDatastore = datastore;
      }
      /// <summary>
      /// This writes the same field as SetVmxDatastore.
      /// </summary>
      public void SetInitialConfigDatastore( Vmomi.Datastore InitialConfigDatastore) {
         mTargetDatastore = InitialConfigDatastore;
      }
      /// <summary>
      /// The stored list is read only by BuildFileLocators, so disks attached after Initialize
      /// appear only after Initialize is called again.
      /// </summary>
      public void Attach(Vmomi.Vm.Device.VirtualDiskArray virtualDiskArray) { 
         mVirtualDiskArray = virtualDiskArray.ValueClone() as Vmomi.Vm.Device.VirtualDiskArray;
      }
      /// <summary>
      /// Each call replaces the previous list instead of adding to it.
      /// </summary>
      public void Attach(Vmomi.Vm.DatastoreInfoArray datastoreInfoArray) {
         mDatastoreInfoArray = new Vmomi.Vm.DatastoreInfoArray();
         foreach( Vmomi.Vm.DatastoreInfo datastoreInfo in datastoreInfoArray ) {
            // Read-only datastores are dropped here, so every drop-down offers only writable
            // targets and GetDatastoreArrayCount counts only those.
            if( DatastoreMode.ReadOnly( datastoreInfo ) ) {
               continue;
            }
            mDatastoreInfoArray.Append( datastoreInfo );
         }
      }
      /// <summary>
      /// The count is taken after read-only datastores are dropped, so zero means no writable
      /// target was attached.
      /// </summary>
      public int GetDatastoreArrayCount() {
         if( mDatastoreInfoArray != null ) {
            return mDatastoreInfoArray.Count;
         }
         return 0;
      }
      public void SetDiskLocatorArray(Vmomi.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray) {
         // A null array is replaced by an empty one, so the lookup loop never sees null and every
         // disk then starts with no datastore.
         if( diskLocatorArray != null ) {
            mDiskLocatorArray = diskLocatorArray.ValueClone() as Vmomi.Vm.RelocateSpec.DiskLocatorArray;
         } 
         else {
            mDiskLocatorArray = new Vmomi.Vm.RelocateSpec.DiskLocatorArray();
         }
      }
      /// <summary>
      /// The array is built fresh from the locators on each call, so it reflects every edit made
      /// since Initialize.
      /// </summary>
      public Vmomi.Vm.RelocateSpec.DiskLocatorArray GetDiskLocatorArray() {
         Vmomi.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray = new Vmomi.Vm.RelocateSpec.DiskLocatorArray();
         foreach( IFileLocator fileLocator in mFileLocators ) {
            // Only locators with a DiskId above zero become disk locators, so an entry with an id
            // of zero or below never reaches the relocation request.
            if( fileLocator.DiskId> 0 ) {
               Vmomi.Vm.RelocateSpec.DiskLocator diskLocator = CreateDiskLocator( fileLocator );
               if( diskLocator != null ) {
                  diskLocatorArray.Append( diskLocator );
               }
            }
         }
         return diskLocatorArray;
      }
      public Vmomi.Datastore GetVmxDatastore() {
         // Before Initialize builds the locators there is no configuration file locator, so the
         // preset target is returned instead.
         if( null == mVmxLocator ) {
            return mTargetDatastore;
         }
         return mVmxLocator.Datastore;
      }
      /// <summary>
      /// Only mTargetDatastore changes here. Once locators exist, GetVmxDatastore keeps returning
      /// the locator's datastore until Initialize rebuilds them.
      /// </summary>
      public void SetVmxDatastore(Vmomi.Datastore datastore) {
         mTargetDatastore = datastore;
      }
      /// <summary>
      /// The datastore is matched with == against the filtered list. The result is null when no
      /// datastore is chosen, or when the chosen one was read-only or never attached.
      /// </summary>
      public Vmomi.Vm.DatastoreInfo GetVmxDatastoreInfo() {
         Vmomi.Datastore datastore = GetVmxDatastore();
         if ( null != datastore ) {
            foreach( Vmomi.Vm.DatastoreInfo datastoreInfo in mDatastoreInfoArray ) {
               if( datastoreInfo.Datastore.Datastore == datastore ) {
                  return datastoreInfo;
               }
            }
            return null;
         }
         else {
            return null;
         }
      }
      /// <summary>
      /// This reads mTargetDatastore rather than the locator, so it matches GetVmxDatastore only
      /// because edits to the configuration row copy their datastore into mTargetDatastore.
      /// </summary>
      public Vmomi.Datastore.Summary GetVmxDatastoreSummary() {
         if( null != mTargetDatastore ) {
            foreach( Vmomi.Vm.DatastoreInfo datastoreInfo in mDatastoreInfoArray ) {
               if( datastoreInfo.Datastore.Datastore == mTargetDatastore ) {
                  return datastoreInfo.Datastore;
               }
            }
            return null;
         }
         else {
            return null;
         }
      }
      /// <summary>
      /// A locator with no datastore yields a disk locator whose Datastore is null; it is not
      /// dropped.
      /// </summary>
      private Vmomi.Vm.RelocateSpec.DiskLocator CreateDiskLocator( IFileLocator fileLocator ) {
         Vmomi.Vm.RelocateSpec.DiskLocator diskLocator = new Vmomi.Vm.RelocateSpec.DiskLocator();
         diskLocator.DiskId = fileLocator.DiskId;
         diskLocator.Datastore = fileLocator.Datastore;
         return diskLocator;
      }
      /// <summary>
      /// Every Attach and Set call must come before this, because BuildFileLocators reads their
      /// fields; the events fire last so listeners see the finished list.
      /// </summary>
      public void Initialize() {
         BuildFileLocators();
         PopulateListViewEx();
         HookListViewEx();
         FireDiskLocatorArrayChanged();
         FireVmxDatastoreInfoChanged();
      }
      private void HookListViewEx() {
         // Removing the handler before adding it keeps repeated Initialize calls from attaching it
         // twice, which would run each edit twice and fire the change events twice.
         mListViewEx.EndEdit -= new ListViewEditEventHandler(mListViewEx_EndEdit);
         mListViewEx.EndEdit += new ListViewEditEventHandler(mListViewEx_EndEdit);
      }
      private void UnhookListViewEx() {
         mListViewEx.EndEdit -= new ListViewEditEventHandler(mListViewEx_EndEdit);
      }
      private void BuildFileLocators() {
         // Clearing first makes each rebuild replace the previous locators rather than add to
         // them.
         mFileLocators.Clear();
         mVmxLocator = new VmxLocator(mCurrentDatastore, mTargetDatastore, mDatastoreInfoArray );
         // The configuration file locator goes in first, so it is always the first row.
         mFileLocators.Add( mVmxLocator);
         foreach( Vmomi.Vm.Device.VirtualDisk virtualDisk in mVirtualDiskArray ) {
            // The disk's Key is matched against DiskId in the array given to SetDiskLocatorArray.
            Vmomi.Datastore datastore = LookupDiskDatastore(virtualDisk.Key);
            // Every disk locator receives the same filtered datastore list, so each row offers the
            // same writable choices.
            DiskFileLocator diskFileLocator = new DiskFileLocator(virtualDisk, datastore, mDatastoreInfoArray );
            mFileLocators.Add( diskFileLocator );
         }
      }
      /// <summary>
      /// The first locator with a matching id wins; a disk with no locator gets a null datastore.
      /// </summary>
      private Vmomi.Datastore LookupDiskDatastore(int diskId) {
         foreach( Vmomi.Vm.RelocateSpec.DiskLocator diskLocator in mDiskLocatorArray ) {
            int id = diskLocator.DiskId;
            if (diskLocator.DiskId == diskId) {
                return diskLocator.Datastore;
            }
         }
         return null;
      }
      private Vmomi.Vm.DatastoreInfo LookupDatastoreInfo( Vmomi.Datastore datastore) {
         if( datastore != null && mDatastoreInfoArray != null ) {
            foreach( Vmomi.Vm.DatastoreInfo datastoreInfo in mDatastoreInfoArray ) {
               if( datastoreInfo.Datastore.Datastore == datastore ) {
                  return datastoreInfo;
               }
            }
         }
         return null;
      }
      private void PopulateListViewEx() {
         // Rows are cleared and rebuilt from mFileLocators, so calling Initialize again does not
         // duplicate rows.
         mListViewEx.RemoveItems(false);
         this.mListViewEx.BeginUpdate();
         foreach( IFileLocator fileLocator in mFileLocators ) {
            CreateListViewItem(fileLocator);
         }
         this.mListViewEx.EndUpdate();
      }
      private void CreateListViewItem( IFileLocator fileLocator) {
         // The drop-down labels and the preselected index both come from the locator.
         StringCollection datastoreNames = fileLocator.GetDatastoreLabels();
         string displayText = fileLocator.GetDisplayText();
         int labelIndex  = fileLocator.GetLabelIndex();
         // A locator whose label index is -1 gets no row but stays in mFileLocators, so
         // GetDiskLocatorArray still reports it.
         if( labelIndex  == -1 ) {
            return;
         }
         int imageIndex = -1;
         //add the item to the listview. 
         ListViewItem item = this.mListViewEx.AddItem( displayText, imageIndex );
         this.mListViewEx.SetItemTag( item, fileLocator);
         int defaultComboLabelIndex = 1; // -1 for column header, 0 for first folder label, 1 for first datastore label
         // The datastore column shows the labels as a combo box, with labelIndex as the current
         // entry.
         mListViewEx.AddTextSubItem( item, datastoreNames, labelIndex, "tagCol", defaultComboLabelIndex ); //datastore
         this.mListViewEx.Items.Add( item );
      }
      private void mListViewEx_EndEdit( object sender, LabelEditEventArgsEx e ) {
        object customItemTag = e.Tag;
        ListViewItem lvi = e.Item;
        string label = e.Label;
        UpdateDataFromListViewItem( lvi, label );
      }
      private void UpdateDataFromListViewItem(ListViewItem lvi, string label ) {
       // The tag set in CreateListViewItem is the row's locator, and the label is the datastore
       // text the user picked, which the locator maps to a datastore.
       IFileLocator fileLocator = mListViewEx.GetItemTag( lvi ) as IFileLocator ;
       fileLocator.SetDatastore( label );
       // A change to the configuration file row moves mTargetDatastore and raises only
       // VmxDatastoreInfoChanged; a disk row raises only DiskLocatorArrayChanged.
       if (fileLocator is VmxLocator) {
           // Copying after SetDatastore keeps GetVmxDatastoreSummary, which reads this field, in
           // step with the locator.
           mTargetDatastore = fileLocator.Datastore;
           FireVmxDatastoreInfoChanged();
       } else {
           FireDiskLocatorArrayChanged();
       }
      }
      /// <summary>
      /// The event is raised only when a handler is attached, and always with EventArgs.Empty.
      /// </summary>
      private void FireDiskLocatorArrayChanged() {
         if( DiskLocatorArrayChanged != null ) {
            DiskLocatorArrayChanged( this, EventArgs.Empty );
         }
      }
      private void FireVmxDatastoreInfoChanged() {
         if( VmxDatastoreInfoChanged != null ) {
            VmxDatastoreInfoChanged( this, EventArgs.Empty );
         }
      }
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         if( disposing ) {
            if(components != null) {
               components.Dispose();
               UnhookListViewEx();
            }
         }
         base.Dispose(disposing);
      }
      #region Component Designer generated code
      /// <summary>
      /// Builds the list view with two columns: a file column that cannot be edited and an editable
      /// datastore column shown as a combo box. Most layout values are read from the control's
      /// resources.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControlDiskLocator));
         this.mListViewEx = new ListViewExDiskLocator();
         this.mColumnHeaderExFile = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnHeaderExDatastore = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // mListViewEx
         // 
         this.mListViewEx.AccessibleDescription = resources.GetString("mListViewEx.AccessibleDescription");
         this.mListViewEx.AccessibleName = resources.GetString("mListViewEx.AccessibleName");
         this.mListViewEx.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewEx.Alignment")));
         this.mListViewEx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewEx.Anchor")));
         this.mListViewEx.AntiAliasedText = false;
         this.mListViewEx.AutoResizeVertical = false;
         this.mListViewEx.AutoSize = false;
         this.mListViewEx.BackColor = System.Drawing.Color.White;
         this.mListViewEx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewEx.BackgroundImage")));
         this.mListViewEx.CacheFilteredItems = false;
         this.mListViewEx.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mListViewEx.CenterDraw = true;
         this.mListViewEx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                       this.mColumnHeaderExFile,
                                                                                       this.mColumnHeaderExDatastore});
         this.mListViewEx.ColumnsEx.AddRange(new EvteTo.CustomControls.ColumnHeaderEx[] {
                                                                                                          this.mColumnHeaderExFile,
                                                                                                          this.mColumnHeaderExDatastore});
         this.mListViewEx.DefaultFilterColumns = null;
         this.mListViewEx.DefaultShowFiltering = false;
         this.mListViewEx.DesignProp = true;
         this.mListViewEx.DisplayMessage = "";
         this.mListViewEx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewEx.Dock")));
         this.mListViewEx.DoubleBuffer = true;
         this.mListViewEx.DrawGrid = false;
         this.mListViewEx.EnableContextMenu = true;
         this.mListViewEx.Enabled = ((bool)(resources.GetObject("mListViewEx.Enabled")));
         this.mListViewEx.EnableDelete = false;
         this.mListViewEx.EnableDrag = true;
         this.mListViewEx.EnableRename = true;
         this.mListViewEx.EnableSetRedraw = true;
         this.mListViewEx.EnableSubitemSelection = false;
         this.mListViewEx.EndDrag = false;
         this.mListViewEx.EndTrack = false;
         this.mListViewEx.EscapeEdit = false;
         this.mListViewEx.Font = ((System.Drawing.Font)(resources.GetObject("mListViewEx.Font")));
         this.mListViewEx.FullRowSelect = true;
         this.mListViewEx.HeaderColumnsWidthProp = "";
         this.mListViewEx.HeaderControlHeight = 17;
         this.mListViewEx.HeaderDrawStyle = (EvteTo.CustomControls.HeaderDrawStyle)0;
         this.mListViewEx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewEx.ImeMode")));
         this.mListViewEx.InsertItems = false;
         this.mListViewEx.IntegralHeight = false;
         this.mListViewEx.ItemHeight = 17;
         this.mListViewEx.LabelWrap = ((bool)(resources.GetObject("mListViewEx.LabelWrap")));
         this.mListViewEx.Loading = false;
         this.mListViewEx.Location = ((System.Drawing.Point)(resources.GetObject("mListViewEx.Location")));
         this.mListViewEx.MaxLengthInlineEditing = 80;
         this.mListViewEx.Name = "mListViewEx";
         this.mListViewEx.OwnerDraw = false;
         this.mListViewEx.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewEx.RightToLeft")));
         this.mListViewEx.SavePropWhenDestroyed = false;
         this.mListViewEx.SavePropWhenModified = true;
         this.mListViewEx.Size = ((System.Drawing.Size)(resources.GetObject("mListViewEx.Size")));
         this.mListViewEx.SortedColumnProp = "";
         this.mListViewEx.SubitemSelectionIndex = -1;
         this.mListViewEx.TabIndex = ((int)(resources.GetObject("mListViewEx.TabIndex")));
         this.mListViewEx.Text = resources.GetString("mListViewEx.Text");
         this.mListViewEx.UseHeaderFont = true;
         this.mListViewEx.View = System.Windows.Forms.View.Details;
         this.mListViewEx.Visible = ((bool)(resources.GetObject("mListViewEx.Visible")));
         // 
         // mColumnHeaderExFile
         // 
         this.mColumnHeaderExFile.AllowDuplicateText = true;
         this.mColumnHeaderExFile.AntiAliasedText = false;
         this.mColumnHeaderExFile.CanDrag = true;
         this.mColumnHeaderExFile.CanEdit = false;
         this.mColumnHeaderExFile.CanResize = true;
         this.mColumnHeaderExFile.CanSort = true;
         this.mColumnHeaderExFile.ColumnImage = null;
         this.mColumnHeaderExFile.ColumnImageCount = 1;
         this.mColumnHeaderExFile.ColumnImageCountEx = 1;
         this.mColumnHeaderExFile.ColumnImageEx = null;
         this.mColumnHeaderExFile.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextBox;
         this.mColumnHeaderExFile.Custom = false;
         this.mColumnHeaderExFile.Disabled = false;
         this.mColumnHeaderExFile.HeaderImage = null;
         this.mColumnHeaderExFile.Hidden = false;
         this.mColumnHeaderExFile.ImageOffset = 4;
         this.mColumnHeaderExFile.IntegralHeight = false;
         this.mColumnHeaderExFile.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mColumnHeaderExFile.LinkColor = System.Drawing.Color.Blue;
         this.mColumnHeaderExFile.LinkLabel = false;
         this.mColumnHeaderExFile.SortOrder =System.Windows.Forms.SortOrder.None;
         this.mColumnHeaderExFile.Tag = null;
         this.mColumnHeaderExFile.Text = resources.GetString("mColumnHeaderExFile.Text");
         this.mColumnHeaderExFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExFile.TextAlign")));
         this.mColumnHeaderExFile.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.mColumnHeaderExFile.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnHeaderExFile.ValidateValue = false;
         this.mColumnHeaderExFile.Width = ((int)(resources.GetObject("mColumnHeaderExFile.Width")));
         this.mColumnHeaderExFile.WidthEx = 149;
         // 
         // mColumnHeaderExDatastore
         // 
         this.mColumnHeaderExDatastore.AllowDuplicateText = true;
         this.mColumnHeaderExDatastore.AntiAliasedText = false;
         this.mColumnHeaderExDatastore.CanDrag = true;
         this.mColumnHeaderExDatastore.CanEdit = true;
         this.mColumnHeaderExDatastore.CanResize = true;
         this.mColumnHeaderExDatastore.CanSort = true;
         this.mColumnHeaderExDatastore.ColumnImage = null;
         this.mColumnHeaderExDatastore.ColumnImageCount = 1;
         this.mColumnHeaderExDatastore.ColumnImageCountEx = 1;
         this.mColumnHeaderExDatastore.ColumnImageEx = null;
         this.mColumnHeaderExDatastore.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextBox;
         this.mColumnHeaderExDatastore.Custom = false;
         this.mColumnHeaderExDatastore.Disabled = false;
         this.mColumnHeaderExDatastore.HeaderImage = null;
         this.mColumnHeaderExDatastore.Hidden = false;
         this.mColumnHeaderExDatastore.ImageOffset = 4;
         this.mColumnHeaderExDatastore.IntegralHeight = false;
         this.mColumnHeaderExDatastore.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mColumnHeaderExDatastore.LinkColor = System.Drawing.Color.Blue;
         this.mColumnHeaderExDatastore.LinkLabel = false;
         this.mColumnHeaderExDatastore.SortOrder =System.Windows.Forms.SortOrder.None;
         this.mColumnHeaderExDatastore.Tag = null;
         this.mColumnHeaderExDatastore.Text = resources.GetString("mColumnHeaderExDatastore.Text");
         this.mColumnHeaderExDatastore.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExDatastore.TextAlign")));
         this.mColumnHeaderExDatastore.TextBoxType = EvteTo.CustomControls.TextBoxType.ComboBox;
         this.mColumnHeaderExDatastore.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnHeaderExDatastore.ValidateValue = false;
         this.mColumnHeaderExDatastore.Width = ((int)(resources.GetObject("mColumnHeaderExDatastore.Width")));
         this.mColumnHeaderExDatastore.WidthEx = 166;
         // 
         // UserControlDiskLocator
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mListViewEx);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "UserControlDiskLocator";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);
      }
      #endregion 
      /// <summary>
      /// This field is set by SetInitialConfigDatastore, SetVmxDatastore and edits to the
      /// configuration file row. BuildFileLocators and GetVmxDatastoreSummary read it.
      /// </summary>
      private Vmomi.Datastore mTargetDatastore = null;
      /// <summary>
      /// The three arrays start empty so that BuildFileLocators and the lookups can iterate them
      /// before any Attach or Set call.
      /// </summary>
      private Vmomi.Vm.Device.VirtualDiskArray mVirtualDiskArray = new Vmomi.Vm.Device.VirtualDiskArray();
      private Vmomi.Vm.DatastoreInfoArray mDatastoreInfoArray = new Vmomi.Vm.DatastoreInfoArray();
      private Vmomi.Vm.RelocateSpec.DiskLocatorArray mDiskLocatorArray = new Vmomi.Vm.RelocateSpec.DiskLocatorArray();
      private ColumnHeaderEx mColumnHeaderExFile;
      private ColumnHeaderEx mColumnHeaderExDatastore;
      private ListViewExDiskLocator mListViewEx;
      /// <summary>
      /// Holds IFileLocator objects in row order, with the configuration file locator first and
      /// then one per disk in attach order.
      /// </summary>
      private ArrayList mFileLocators = new ArrayList();
      /// <summary>
      /// This stays null until the first Initialize, which is the case GetVmxDatastore checks for.
      /// </summary>
      private VmxLocator mVmxLocator;
      private Vmomi.Datastore mCurrentDatastore = null;// special case to preset the original datastore for the VM
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// The datastore name is parsed from the configuration file path and then looked up among the
      /// virtual machine's own datastores.
      /// </summary>
      private Vmomi.Datastore GetCurrentLocation( Vmomi.VirtualMachine virtualMachine ) {
         Vmomi.Datastore currentDatastore = null;
         if( virtualMachine != null ) {
            string vmDatastoreName = GetVmDatastoreName( virtualMachine );
            Vmomi.DatastoreArray datastoreArray = virtualMachine.GetDatastore();
            // An empty name or missing datastore list leaves the result null rather than
            // searching.
            if( vmDatastoreName != string.Empty && datastoreArray != null ) {
               currentDatastore = LookupDatastore( datastoreArray, vmDatastoreName );
            }
         }
         return currentDatastore;
      }
      /// <summary>
      /// Datastores whose summary is null are skipped, since their name cannot be compared.
      /// </summary>
      Vmomi.Datastore LookupDatastore( Vmomi.DatastoreArray datastoreArray, string datastoreName ) {
         if( datastoreName != string.Empty && datastoreArray != null ) {
            foreach( Vmomi.Datastore datastore in datastoreArray ) {
               Vmomi.Datastore.Summary datastoreSummary = datastore.GetSummary();
               if( datastoreSummary != null ) {
                  string name = datastoreSummary.Name;
                  // The name must match exactly, letter case included, and the first matching
                  // datastore is returned.
                  if( name == datastoreName) {
                     return datastore;
                  }
               }
            }
         }
         return null;
      }
      /// <summary>
      /// An empty string is returned when the virtual machine, its configuration or its path is
      /// missing, or when no bracket pair is found.
      /// </summary>
      string GetVmDatastoreName(Vmomi.VirtualMachine virtualMachine) {    
         string vmDatastoreName = string.Empty;
         if( null != virtualMachine ) {
            Vmomi.Vm.ConfigInfo configInfo = virtualMachine.GetConfig();
            if( null != configInfo ) {
               string vmPathName = configInfo.Files.VmPathName;
               if( vmPathName != string.Empty ) {
                  // The datastore name is the text between the first '[' and the first ']', e.g.
                  // "[store1] vm/vm.vmx" gives "store1"; if no ']' follows the '[', the result
                  // stays empty.
                  int leftBrace = vmPathName.IndexOf( '[' );
                  if( leftBrace >= 0 ) {
                     int rightBrace = vmPathName.IndexOf( ']' );
                     // Only the first ']' is tested. In "x]y[z]", IndexOf(']') gives 1 while
                     // leftBrace is 3, so the name stays empty even though a later ']' follows.
                     if( rightBrace > leftBrace ) {
                        // For "[store1] a.vmx", leftBrace is 0 and rightBrace is 7, so the
                        // substring starts at 1 with length 6 and gives "store1".
                        vmDatastoreName = vmPathName.Substring( leftBrace + 1, (rightBrace - leftBrace - 1) );
                     }
                  }
               }
            }
         }
         return vmDatastoreName;
      }
      /// <summary>
      /// This sets the current datastore and attaches the disks in device order, but builds no
      /// rows; Initialize must follow before the list shows them.
      /// </summary>
      public void SetVirtualMachine( Vmomi.VirtualMachine virtualMachine ) {
         if( virtualMachine != null ) {
            mCurrentDatastore = GetCurrentLocation( virtualMachine );
            Vmomi.Vm.Device.VirtualDiskArray virtualDiskArray = new Vmomi.Vm.Device.VirtualDiskArray();
            foreach( Vmomi.Vm.Device.VirtualDevice virtualDevice in virtualMachine.GetConfig().Hardware.Device ) {
               // Only virtual disks are kept; every other device type is ignored.
               if ( virtualDevice is Vmomi.Vm.Device.VirtualDisk ) {
                  virtualDiskArray.Append( (Vmomi.Vm.Device.VirtualDisk)virtualDevice );
               }
            }
            // The disk list goes through the same Attach used by callers, so it replaces any disks
            // attached earlier.
            Attach( virtualDiskArray );
         }
      }
   }
} 
