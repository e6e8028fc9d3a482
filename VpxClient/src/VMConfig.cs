/*
 * Shows a fixed dialog of virtual machine resource settings on four tabs: CPU, Disk I/O, Memory
 * and Network. Each tab holds its own editable list. Callers set VmdbContext, which keeps the
 * given context for the dialog's own state checks and hands each list a newly created context.
 * OnAddItemFromCmd then adds one path, with a shared command, to the memory, disk and network
 * lists. Key presses go to whichever list is visible before normal dialog handling. A context
 * callback watches the state under the CPU list's path and disposes the form on disconnect;
 * Dispose removes the callback, releases the context and clears the lists' commands.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VpxClient
{
   using EvteTo.CustomControls;
   using VMDBCOMLib;

   public class VMResources : System.Windows.Forms.Form
   {
      private System.Windows.Forms.TabPage    m_diskIOPage;
      private System.Windows.Forms.TabPage    m_cpuPage;
      private System.Windows.Forms.TabPage    m_memoryPage;
      private DiskIOList      m_diskIOList;
      private CPUList         m_cpuList;
      private MemoryList      m_memoryList;
      private System.Windows.Forms.TabControl m_tabControl;

      /// <summary>
      /// Path under which a callback is registered on m_ctx. An empty value means none is
      /// registered, and both OnVmdbContext and Dispose rely on this to avoid unregistering twice.
      /// </summary>
      protected string m_registeredPath = String.Empty;
      protected VmdbContext m_ctx = null;
      /// <summary>
      /// When non-null, Dispose detaches this handler from m_ctx.Callback before releasing the
      /// context.
      /// </summary>
      private _IVmdbContextEvents_CallbackEventHandler m_eventHandler = null;
      private EvteTo.CustomControls.ColumnHeaderEx m_diskIONameColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_cpuNameColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_cpuMinColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_cpuMaxColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_cpuSharesValueColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_cpuSharesColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_diskIOSharesColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_diskIOSharesValueColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_memNameColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_memMinColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_memMaxColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_memSharesColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_memSharesValueColumn;
      private System.Windows.Forms.Button m_closeButton;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TabPage m_networkPage;
      private NetworkList m_networkList;
      private EvteTo.CustomControls.ColumnHeaderEx m_networkNameColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_networkAvgCcolumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_networkPeakColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_networkBurstColumn;
      private EvteTo.CustomControls.ColumnHeaderEx m_networkTrafficShapingColumn;

      public VMResources()
      {
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      /// <summary>
      /// Write-only. OnVmdbContext reads m_ctx without a null check, so this must be set before any
      /// context callback can arrive.
      /// </summary>
      public VmdbContext VmdbContext
      {
         set 
         { 
            m_ctx = value; 
            // Each list gets its own new context rather than sharing m_ctx; m_ctx is kept only for
            // the dialog's own state checks and is the one released in Dispose.
            m_cpuList.VmdbContext = Vpx.Util.Globals.CreateContext();
            m_memoryList.VmdbContext = Vpx.Util.Globals.CreateContext();
            m_diskIOList.VmdbContext = Vpx.Util.Globals.CreateContext();
            m_networkList.VmdbContext = Vpx.Util.Globals.CreateContext();
         }
      }

      protected override bool ProcessDialogKey(Keys keyData)
      {
         // GetActiveList returns null when no list is visible, so this call assumes one tab's list
         // is always showing.
         ListViewEx list = GetActiveList ();
         // When the active list handles the key itself, returning false keeps the form from also
         // treating it as a dialog key, such as Escape triggering the Close button.
         if (list.DoProcessKey (keyData))
            return false;
         
         return base.ProcessDialogKey(keyData);  
      }   

      /// <summary>
      /// Checks the lists in the order CPU, memory, disk, network and returns the first visible
      /// one. Returns null when none is visible, for example before the form is shown.
      /// </summary>
      protected ListViewEx GetActiveList()
      {
         if (m_cpuList.Visible)
         {
            return (ListViewEx)m_cpuList;
         }
         else if (m_memoryList.Visible)
         {
            return (ListViewEx)m_memoryList;
         }
         else if (m_diskIOList.Visible)
         {
            return (ListViewEx)m_diskIOList;
         }
         else if (m_networkList.Visible)
         {
            return (ListViewEx)m_networkList;
         }
         else
            return null;
      }     
      
      /// <summary>
      /// The data and updates arguments are ignored. Only the machine state is read through m_ctx,
      /// at the CPU list's Path plus "info/state", so m_cpuList.Path must already point at the
      /// machine.
      /// </summary>
      private void OnVmdbContext(int data, VmdbUpdates updates)
      {
         // Did we get destroyed
         string state = (string)m_ctx.get_Value (m_cpuList.Path + "info/state");
         // "_disconnecting" and "disconnected" both close the dialog, so editing stops as soon as
         // teardown begins rather than after it completes.
         if (state == "_disconnecting" || state == "disconnected")
         {
            // Unregister and clear the path before Dispose, so Dispose sees an empty path and does
            // not unregister the same callback a second time.
            m_ctx.UnregisterCallback(m_registeredPath, 0);
            m_registeredPath = String.Empty;
            this.Dispose();
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Managed cleanup runs only when disposing is true; otherwise control goes straight to
         // the base class.
         if( disposing )
         {            

            if( m_ctx != null )
            {
               // The handler is detached and the callback unregistered before the context is
               // released, so no callback reaches a released context.
               if(m_eventHandler != null)
               {
                  m_ctx.Callback -= m_eventHandler;
               }
        
               // An empty path means no callback is registered or it was already removed by
               // OnVmdbContext.
               if(m_registeredPath != "")
                  m_ctx.UnregisterCallback(m_registeredPath,0);      
        
               Vpx.Util.Helper.ReleaseContext(m_ctx);
               // Setting m_ctx to null makes a repeated Dispose skip this block instead of
               // releasing the context twice.
               m_ctx = null;
            }

            // Dropping the command references detaches the lists from the command set in
            // OnAddItemFromCmd; the CPU list is not given one there.
            m_memoryList.Cmd = null;
            m_diskIOList.Cmd = null;
            m_networkList.Cmd = null;
         }
         // The base call runs in both cases, so the form's own controls are disposed whether or
         // not managed cleanup ran.
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager("VpxClient.VMConfig", typeof(VMResources).Assembly);
         this.m_tabControl = new System.Windows.Forms.TabControl();
         this.m_cpuPage = new System.Windows.Forms.TabPage();
         this.m_cpuList = new CPUList();
         this.m_cpuNameColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_cpuMinColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_cpuMaxColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_cpuSharesColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_cpuSharesValueColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_diskIOPage = new System.Windows.Forms.TabPage();
         this.m_diskIOList = new DiskIOList();
         this.m_diskIONameColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_diskIOSharesColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_diskIOSharesValueColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_memoryPage = new System.Windows.Forms.TabPage();
         this.m_memoryList = new MemoryList();
         this.m_memNameColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_memMinColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_memMaxColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_memSharesColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_memSharesValueColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_networkPage = new System.Windows.Forms.TabPage();
         this.m_networkList = new NetworkList();
         this.m_networkNameColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_networkTrafficShapingColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_networkAvgCcolumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_networkPeakColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_networkBurstColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_closeButton = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.m_tabControl.SuspendLayout();
         this.m_cpuPage.SuspendLayout();
         this.m_diskIOPage.SuspendLayout();
         this.m_memoryPage.SuspendLayout();
         this.m_networkPage.SuspendLayout();
         this.SuspendLayout();
         // 
         // m_tabControl
         // 
         this.m_tabControl.Controls.Add(this.m_cpuPage);
         this.m_tabControl.Controls.Add(this.m_diskIOPage);
         this.m_tabControl.Controls.Add(this.m_memoryPage);
         this.m_tabControl.Controls.Add(this.m_networkPage);
         this.m_tabControl.Location = new System.Drawing.Point(8, 8);
         this.m_tabControl.Name = "m_tabControl";
         this.m_tabControl.SelectedIndex = 0;
         this.m_tabControl.Size = new System.Drawing.Size(573, 272);
         this.m_tabControl.TabIndex = 0;
         // 
         // m_cpuPage
         // 
         this.m_cpuPage.Controls.Add(this.m_cpuList);
         this.m_cpuPage.Location = new System.Drawing.Point(4, 22);
         this.m_cpuPage.Name = "m_cpuPage";
         this.m_cpuPage.Size = new System.Drawing.Size(565, 246);
         this.m_cpuPage.TabIndex = 1;
         this.m_cpuPage.Text = "CPU";
         // 
         // m_cpuList
         // 
         this.m_cpuList.AllowColumnReorder = true;
         this.m_cpuList.AntiAliasedText = false;
         this.m_cpuList.AutoSize = false;
         this.m_cpuList.BackColor = System.Drawing.Color.White;
         this.m_cpuList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                    this.m_cpuNameColumn,
                                                                                    this.m_cpuMinColumn,
                                                                                    this.m_cpuMaxColumn,
                                                                                    this.m_cpuSharesColumn,
                                                                                    this.m_cpuSharesValueColumn});
         this.m_cpuList.ColumnsEx.Add(this.m_cpuNameColumn);
         this.m_cpuList.ColumnsEx.Add(this.m_cpuMinColumn);
         this.m_cpuList.ColumnsEx.Add(this.m_cpuMaxColumn);
         this.m_cpuList.ColumnsEx.Add(this.m_cpuSharesColumn);
         this.m_cpuList.ColumnsEx.Add(this.m_cpuSharesValueColumn);
         this.m_cpuList.DesignProp = true;
         this.m_cpuList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.m_cpuList.EnableDelete = false;
         this.m_cpuList.EnableSetRedraw = true;
         this.m_cpuList.EndDrag = false;
         this.m_cpuList.Filtered = false;
         this.m_cpuList.Font = new System.Drawing.Font("Tahoma", 9F);
         this.m_cpuList.FullRowSelect = true;
         this.m_cpuList.HeaderColumnsWidthProp = "";
         this.m_cpuList.HeaderControlHeight = 17;
         this.m_cpuList.InsertItems = false;
         this.m_cpuList.Location = new System.Drawing.Point(0, 0);
         this.m_cpuList.Name = "m_cpuList";
         this.m_cpuList.Path = "";
         this.m_cpuList.SavePropWhenDestroyed = false;
         this.m_cpuList.SavePropWhenModified = true;
         this.m_cpuList.Size = new System.Drawing.Size(565, 246);
         this.m_cpuList.SortedColumnProp = "";
         this.m_cpuList.TabIndex = 0;
         this.m_cpuList.UseHeaderFont = true;
         this.m_cpuList.View = System.Windows.Forms.View.Details;
         // 
         // m_cpuNameColumn
         // 
         this.m_cpuNameColumn.AllowDuplicateText = true;
         this.m_cpuNameColumn.AntiAliasedText = false;
         this.m_cpuNameColumn.CanDrag = true;
         this.m_cpuNameColumn.CanEdit = false;
         this.m_cpuNameColumn.CanResize = true;
         this.m_cpuNameColumn.CanSort = true;
         this.m_cpuNameColumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("m_cpuNameColumn.ColumnImage")));
         this.m_cpuNameColumn.ColumnImageCount = 1;
         this.m_cpuNameColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.m_cpuNameColumn.Custom = false;
         this.m_cpuNameColumn.Disabled = false;
         this.m_cpuNameColumn.HeaderImage = null;
         this.m_cpuNameColumn.Hidden = false;
         this.m_cpuNameColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_cpuNameColumn.Tag = null;
         this.m_cpuNameColumn.Text = "Name";
         this.m_cpuNameColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_cpuNameColumn.TransparentColor = System.Drawing.Color.White;
         this.m_cpuNameColumn.ValidateValue = false;
         this.m_cpuNameColumn.Width = 185;
         this.m_cpuNameColumn.WidthEx = 185;
         // 
         // m_cpuMinColumn
         // 
         this.m_cpuMinColumn.AllowDuplicateText = true;
         this.m_cpuMinColumn.AntiAliasedText = false;
         this.m_cpuMinColumn.CanDrag = true;
         this.m_cpuMinColumn.CanEdit = true;
         this.m_cpuMinColumn.CanResize = true;
         this.m_cpuMinColumn.CanSort = true;
         this.m_cpuMinColumn.ColumnImage = null;
         this.m_cpuMinColumn.ColumnImageCount = 1;
         this.m_cpuMinColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_cpuMinColumn.Custom = false;
         this.m_cpuMinColumn.Disabled = false;
         this.m_cpuMinColumn.HeaderImage = null;
         this.m_cpuMinColumn.Hidden = false;
         this.m_cpuMinColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_cpuMinColumn.Tag = null;
         this.m_cpuMinColumn.Text = "Min %";
         this.m_cpuMinColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Percent;
         this.m_cpuMinColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_cpuMinColumn.ValidateValue = true;
         this.m_cpuMinColumn.Width = 65;
         this.m_cpuMinColumn.WidthEx = 65;
         // 
         // m_cpuMaxColumn
         // 
         this.m_cpuMaxColumn.AllowDuplicateText = true;
         this.m_cpuMaxColumn.AntiAliasedText = false;
         this.m_cpuMaxColumn.CanDrag = true;
         this.m_cpuMaxColumn.CanEdit = true;
         this.m_cpuMaxColumn.CanResize = true;
         this.m_cpuMaxColumn.CanSort = true;
         this.m_cpuMaxColumn.ColumnImage = null;
         this.m_cpuMaxColumn.ColumnImageCount = 1;
         this.m_cpuMaxColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_cpuMaxColumn.Custom = false;
         this.m_cpuMaxColumn.Disabled = false;
         this.m_cpuMaxColumn.HeaderImage = null;
         this.m_cpuMaxColumn.Hidden = false;
         this.m_cpuMaxColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_cpuMaxColumn.Tag = null;
         this.m_cpuMaxColumn.Text = "Max %";
         this.m_cpuMaxColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Percent;
         this.m_cpuMaxColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_cpuMaxColumn.ValidateValue = true;
         this.m_cpuMaxColumn.Width = 65;
         this.m_cpuMaxColumn.WidthEx = 65;
         // 
         // m_cpuSharesColumn
         // 
         this.m_cpuSharesColumn.AllowDuplicateText = true;
         this.m_cpuSharesColumn.AntiAliasedText = false;
         this.m_cpuSharesColumn.CanDrag = true;
         this.m_cpuSharesColumn.CanEdit = true;
         this.m_cpuSharesColumn.CanResize = true;
         this.m_cpuSharesColumn.CanSort = true;
         this.m_cpuSharesColumn.ColumnImage = null;
         this.m_cpuSharesColumn.ColumnImageCount = 1;
         this.m_cpuSharesColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.m_cpuSharesColumn.Custom = false;
         this.m_cpuSharesColumn.Disabled = false;
         this.m_cpuSharesColumn.HeaderImage = null;
         this.m_cpuSharesColumn.Hidden = false;
         this.m_cpuSharesColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_cpuSharesColumn.Tag = null;
         this.m_cpuSharesColumn.Text = "Shares";
         this.m_cpuSharesColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.ComboBox;
         this.m_cpuSharesColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_cpuSharesColumn.ValidateValue = false;
         this.m_cpuSharesColumn.Width = 80;
         this.m_cpuSharesColumn.WidthEx = 80;
         // 
         // m_cpuSharesValueColumn
         // 
         this.m_cpuSharesValueColumn.AllowDuplicateText = true;
         this.m_cpuSharesValueColumn.AntiAliasedText = false;
         this.m_cpuSharesValueColumn.CanDrag = true;
         this.m_cpuSharesValueColumn.CanEdit = true;
         this.m_cpuSharesValueColumn.CanResize = true;
         this.m_cpuSharesValueColumn.CanSort = true;
         this.m_cpuSharesValueColumn.ColumnImage = null;
         this.m_cpuSharesValueColumn.ColumnImageCount = 1;
         this.m_cpuSharesValueColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_cpuSharesValueColumn.Custom = false;
         this.m_cpuSharesValueColumn.Disabled = false;
         this.m_cpuSharesValueColumn.HeaderImage = null;
         this.m_cpuSharesValueColumn.Hidden = false;
         this.m_cpuSharesValueColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_cpuSharesValueColumn.Tag = null;
         this.m_cpuSharesValueColumn.Text = "Shares Value";
         this.m_cpuSharesValueColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_cpuSharesValueColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_cpuSharesValueColumn.ValidateValue = true;
         this.m_cpuSharesValueColumn.Width = 110;
         this.m_cpuSharesValueColumn.WidthEx = 110;
         // 
         // m_diskIOPage
         // 
         this.m_diskIOPage.Controls.Add(this.m_diskIOList);
         this.m_diskIOPage.Location = new System.Drawing.Point(4, 22);
         this.m_diskIOPage.Name = "m_diskIOPage";
         this.m_diskIOPage.Size = new System.Drawing.Size(565, 246);
         this.m_diskIOPage.TabIndex = 0;
         this.m_diskIOPage.Text = "Disk I/O";
         // 
         // m_diskIOList
         // 
         this.m_diskIOList.AllowColumnReorder = true;
         this.m_diskIOList.AntiAliasedText = false;
         this.m_diskIOList.AutoSize = false;
         this.m_diskIOList.BackColor = System.Drawing.Color.White;
         this.m_diskIOList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                       this.m_diskIONameColumn,
                                                                                       this.m_diskIOSharesColumn,
                                                                                       this.m_diskIOSharesValueColumn});
         this.m_diskIOList.ColumnsEx.Add(this.m_diskIONameColumn);
         this.m_diskIOList.ColumnsEx.Add(this.m_diskIOSharesColumn);
         this.m_diskIOList.ColumnsEx.Add(this.m_diskIOSharesValueColumn);
         this.m_diskIOList.DesignProp = true;
         this.m_diskIOList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.m_diskIOList.EnableDelete = false;
         this.m_diskIOList.EnableSetRedraw = true;
         this.m_diskIOList.EndDrag = false;
         this.m_diskIOList.Filtered = false;
         this.m_diskIOList.Font = new System.Drawing.Font("Tahoma", 9F);
         this.m_diskIOList.FullRowSelect = true;
         this.m_diskIOList.HeaderColumnsWidthProp = "";
         this.m_diskIOList.HeaderControlHeight = 17;
         this.m_diskIOList.InsertItems = false;
         this.m_diskIOList.Location = new System.Drawing.Point(0, 0);
         this.m_diskIOList.Name = "m_diskIOList";
         this.m_diskIOList.Path = "";
         this.m_diskIOList.SavePropWhenDestroyed = false;
         this.m_diskIOList.SavePropWhenModified = true;
         this.m_diskIOList.Size = new System.Drawing.Size(565, 246);
         this.m_diskIOList.SortedColumnProp = "";
         this.m_diskIOList.TabIndex = 0;
         this.m_diskIOList.UseHeaderFont = true;
         this.m_diskIOList.View = System.Windows.Forms.View.Details;
         // 
         // m_diskIONameColumn
         // 
         this.m_diskIONameColumn.AllowDuplicateText = true;
         this.m_diskIONameColumn.AntiAliasedText = false;
         this.m_diskIONameColumn.CanDrag = true;
         this.m_diskIONameColumn.CanEdit = false;
         this.m_diskIONameColumn.CanResize = true;
         this.m_diskIONameColumn.CanSort = true;
         this.m_diskIONameColumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("m_diskIONameColumn.ColumnImage")));
         this.m_diskIONameColumn.ColumnImageCount = 1;
         this.m_diskIONameColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.m_diskIONameColumn.Custom = false;
         this.m_diskIONameColumn.Disabled = false;
         this.m_diskIONameColumn.HeaderImage = null;
         this.m_diskIONameColumn.Hidden = false;
         this.m_diskIONameColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_diskIONameColumn.Tag = null;
         this.m_diskIONameColumn.Text = "Name";
         this.m_diskIONameColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_diskIONameColumn.TransparentColor = System.Drawing.Color.White;
         this.m_diskIONameColumn.ValidateValue = false;
         this.m_diskIONameColumn.Width = 215;
         this.m_diskIONameColumn.WidthEx = 215;
         // 
         // m_diskIOSharesColumn
         // 
         this.m_diskIOSharesColumn.AllowDuplicateText = true;
         this.m_diskIOSharesColumn.AntiAliasedText = false;
         this.m_diskIOSharesColumn.CanDrag = true;
         this.m_diskIOSharesColumn.CanEdit = true;
         this.m_diskIOSharesColumn.CanResize = true;
         this.m_diskIOSharesColumn.CanSort = true;
         this.m_diskIOSharesColumn.ColumnImage = null;
         this.m_diskIOSharesColumn.ColumnImageCount = 1;
         this.m_diskIOSharesColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.m_diskIOSharesColumn.Custom = false;
         this.m_diskIOSharesColumn.Disabled = false;
         this.m_diskIOSharesColumn.HeaderImage = null;
         this.m_diskIOSharesColumn.Hidden = false;
         this.m_diskIOSharesColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_diskIOSharesColumn.Tag = null;
         this.m_diskIOSharesColumn.Text = "Shares";
         this.m_diskIOSharesColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.ComboBox;
         this.m_diskIOSharesColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_diskIOSharesColumn.ValidateValue = false;
         this.m_diskIOSharesColumn.Width = 80;
         this.m_diskIOSharesColumn.WidthEx = 80;
         // 
         // m_diskIOSharesValueColumn
         // 
         this.m_diskIOSharesValueColumn.AllowDuplicateText = true;
         this.m_diskIOSharesValueColumn.AntiAliasedText = false;
         this.m_diskIOSharesValueColumn.CanDrag = true;
         this.m_diskIOSharesValueColumn.CanEdit = true;
         this.m_diskIOSharesValueColumn.CanResize = true;
         this.m_diskIOSharesValueColumn.CanSort = true;
         this.m_diskIOSharesValueColumn.ColumnImage = null;
         this.m_diskIOSharesValueColumn.ColumnImageCount = 1;
         this.m_diskIOSharesValueColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_diskIOSharesValueColumn.Custom = false;
         this.m_diskIOSharesValueColumn.Disabled = false;
         this.m_diskIOSharesValueColumn.HeaderImage = null;
         this.m_diskIOSharesValueColumn.Hidden = false;
         this.m_diskIOSharesValueColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_diskIOSharesValueColumn.Tag = null;
         this.m_diskIOSharesValueColumn.Text = "Shares Value";
         this.m_diskIOSharesValueColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_diskIOSharesValueColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_diskIOSharesValueColumn.ValidateValue = true;
         this.m_diskIOSharesValueColumn.Width = 110;
         this.m_diskIOSharesValueColumn.WidthEx = 110;
         // 
         // m_memoryPage
         // 
         this.m_memoryPage.Controls.Add(this.m_memoryList);
         this.m_memoryPage.Location = new System.Drawing.Point(4, 22);
         this.m_memoryPage.Name = "m_memoryPage";
         this.m_memoryPage.Size = new System.Drawing.Size(565, 246);
         this.m_memoryPage.TabIndex = 2;
         this.m_memoryPage.Text = "Memory";
         // 
         // m_memoryList
         // 
         this.m_memoryList.AllowColumnReorder = true;
         this.m_memoryList.AntiAliasedText = false;
         this.m_memoryList.AutoSize = false;
         this.m_memoryList.BackColor = System.Drawing.Color.White;
         this.m_memoryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                       this.m_memNameColumn,
                                                                                       this.m_memMinColumn,
                                                                                       this.m_memMaxColumn,
                                                                                       this.m_memSharesColumn,
                                                                                       this.m_memSharesValueColumn});
         this.m_memoryList.ColumnsEx.Add(this.m_memNameColumn);
         this.m_memoryList.ColumnsEx.Add(this.m_memMinColumn);
         this.m_memoryList.ColumnsEx.Add(this.m_memMaxColumn);
         this.m_memoryList.ColumnsEx.Add(this.m_memSharesColumn);
         this.m_memoryList.ColumnsEx.Add(this.m_memSharesValueColumn);
         this.m_memoryList.DesignProp = true;
         this.m_memoryList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.m_memoryList.EnableDelete = false;
         this.m_memoryList.EnableSetRedraw = true;
         this.m_memoryList.EndDrag = false;
         this.m_memoryList.Filtered = false;
         this.m_memoryList.Font = new System.Drawing.Font("Tahoma", 9F);
         this.m_memoryList.FullRowSelect = true;
         this.m_memoryList.HeaderColumnsWidthProp = "";
         this.m_memoryList.HeaderControlHeight = 17;
         this.m_memoryList.InsertItems = false;
         this.m_memoryList.Location = new System.Drawing.Point(0, 0);
         this.m_memoryList.Name = "m_memoryList";
         this.m_memoryList.Path = "";
         this.m_memoryList.SavePropWhenDestroyed = false;
         this.m_memoryList.SavePropWhenModified = true;
         this.m_memoryList.Size = new System.Drawing.Size(565, 246);
         this.m_memoryList.SortedColumnProp = "";
         this.m_memoryList.TabIndex = 0;
         this.m_memoryList.UseHeaderFont = true;
         this.m_memoryList.View = System.Windows.Forms.View.Details;
         // 
         // m_memNameColumn
         // 
         this.m_memNameColumn.AllowDuplicateText = true;
         this.m_memNameColumn.AntiAliasedText = false;
         this.m_memNameColumn.CanDrag = true;
         this.m_memNameColumn.CanEdit = false;
         this.m_memNameColumn.CanResize = true;
         this.m_memNameColumn.CanSort = true;
         this.m_memNameColumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("m_memNameColumn.ColumnImage")));
         this.m_memNameColumn.ColumnImageCount = 1;
         this.m_memNameColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.m_memNameColumn.Custom = false;
         this.m_memNameColumn.Disabled = false;
         this.m_memNameColumn.HeaderImage = null;
         this.m_memNameColumn.Hidden = false;
         this.m_memNameColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_memNameColumn.Tag = null;
         this.m_memNameColumn.Text = "Name";
         this.m_memNameColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_memNameColumn.TransparentColor = System.Drawing.Color.White;
         this.m_memNameColumn.ValidateValue = false;
         this.m_memNameColumn.Width = 150;
         this.m_memNameColumn.WidthEx = 150;
         // 
         // m_memMinColumn
         // 
         this.m_memMinColumn.AllowDuplicateText = true;
         this.m_memMinColumn.AntiAliasedText = false;
         this.m_memMinColumn.CanDrag = true;
         this.m_memMinColumn.CanEdit = true;
         this.m_memMinColumn.CanResize = true;
         this.m_memMinColumn.CanSort = true;
         this.m_memMinColumn.ColumnImage = null;
         this.m_memMinColumn.ColumnImageCount = 1;
         this.m_memMinColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_memMinColumn.Custom = false;
         this.m_memMinColumn.Disabled = false;
         this.m_memMinColumn.HeaderImage = null;
         this.m_memMinColumn.Hidden = false;
         this.m_memMinColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_memMinColumn.Tag = null;
         this.m_memMinColumn.Text = "Min - MB";
         this.m_memMinColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_memMinColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_memMinColumn.ValidateValue = true;
         this.m_memMinColumn.Width = 80;
         this.m_memMinColumn.WidthEx = 80;
         // 
         // m_memMaxColumn
         // 
         this.m_memMaxColumn.AllowDuplicateText = true;
         this.m_memMaxColumn.AntiAliasedText = false;
         this.m_memMaxColumn.CanDrag = true;
         this.m_memMaxColumn.CanEdit = false;
         this.m_memMaxColumn.CanResize = true;
         this.m_memMaxColumn.CanSort = true;
         this.m_memMaxColumn.ColumnImage = null;
         this.m_memMaxColumn.ColumnImageCount = 1;
         this.m_memMaxColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_memMaxColumn.Custom = false;
         this.m_memMaxColumn.Disabled = true;
         this.m_memMaxColumn.HeaderImage = null;
         this.m_memMaxColumn.Hidden = false;
         this.m_memMaxColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_memMaxColumn.Tag = null;
         this.m_memMaxColumn.Text = "Max - MB";
         this.m_memMaxColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_memMaxColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_memMaxColumn.ValidateValue = false;
         this.m_memMaxColumn.Width = 80;
         this.m_memMaxColumn.WidthEx = 80;
         // 
         // m_memSharesColumn
         // 
         this.m_memSharesColumn.AllowDuplicateText = true;
         this.m_memSharesColumn.AntiAliasedText = false;
         this.m_memSharesColumn.CanDrag = true;
         this.m_memSharesColumn.CanEdit = true;
         this.m_memSharesColumn.CanResize = true;
         this.m_memSharesColumn.CanSort = true;
         this.m_memSharesColumn.ColumnImage = null;
         this.m_memSharesColumn.ColumnImageCount = 1;
         this.m_memSharesColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.m_memSharesColumn.Custom = false;
         this.m_memSharesColumn.Disabled = false;
         this.m_memSharesColumn.HeaderImage = null;
         this.m_memSharesColumn.Hidden = false;
         this.m_memSharesColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_memSharesColumn.Tag = null;
         this.m_memSharesColumn.Text = "Shares";
         this.m_memSharesColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.ComboBox;
         this.m_memSharesColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_memSharesColumn.ValidateValue = false;
         this.m_memSharesColumn.Width = 80;
         this.m_memSharesColumn.WidthEx = 80;
         // 
         // m_memSharesValueColumn
         // 
         this.m_memSharesValueColumn.AllowDuplicateText = true;
         this.m_memSharesValueColumn.AntiAliasedText = false;
         this.m_memSharesValueColumn.CanDrag = true;
         this.m_memSharesValueColumn.CanEdit = true;
         this.m_memSharesValueColumn.CanResize = true;
         this.m_memSharesValueColumn.CanSort = true;
         this.m_memSharesValueColumn.ColumnImage = null;
         this.m_memSharesValueColumn.ColumnImageCount = 1;
         this.m_memSharesValueColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_memSharesValueColumn.Custom = false;
         this.m_memSharesValueColumn.Disabled = false;
         this.m_memSharesValueColumn.HeaderImage = null;
         this.m_memSharesValueColumn.Hidden = false;
         this.m_memSharesValueColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_memSharesValueColumn.Tag = null;
         this.m_memSharesValueColumn.Text = "Shares Value";
         this.m_memSharesValueColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_memSharesValueColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_memSharesValueColumn.ValidateValue = true;
         this.m_memSharesValueColumn.Width = 110;
         this.m_memSharesValueColumn.WidthEx = 110;
         // 
         // m_networkPage
         // 
         this.m_networkPage.Controls.Add(this.m_networkList);
         this.m_networkPage.Location = new System.Drawing.Point(4, 22);
         this.m_networkPage.Name = "m_networkPage";
         this.m_networkPage.Size = new System.Drawing.Size(565, 246);
         this.m_networkPage.TabIndex = 3;
         this.m_networkPage.Text = "Network";
         // 
         // m_networkList
         // 
         this.m_networkList.AllowColumnReorder = true;
         this.m_networkList.AntiAliasedText = false;
         this.m_networkList.AutoSize = false;
         this.m_networkList.BackColor = System.Drawing.Color.White;
         this.m_networkList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                        this.m_networkNameColumn,
                                                                                        this.m_networkTrafficShapingColumn,
                                                                                        this.m_networkAvgCcolumn,
                                                                                        this.m_networkPeakColumn,
                                                                                        this.m_networkBurstColumn});
         this.m_networkList.ColumnsEx.Add(this.m_networkNameColumn);
         this.m_networkList.ColumnsEx.Add(this.m_networkTrafficShapingColumn);
         this.m_networkList.ColumnsEx.Add(this.m_networkAvgCcolumn);
         this.m_networkList.ColumnsEx.Add(this.m_networkPeakColumn);
         this.m_networkList.ColumnsEx.Add(this.m_networkBurstColumn);
         this.m_networkList.DesignProp = true;
         this.m_networkList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.m_networkList.EnableDelete = false;
         this.m_networkList.EnableSetRedraw = true;
         this.m_networkList.EndDrag = false;
         this.m_networkList.Filtered = false;
         this.m_networkList.Font = new System.Drawing.Font("Tahoma", 9F);
         this.m_networkList.FullRowSelect = true;
         this.m_networkList.HeaderColumnsWidthProp = "";
         this.m_networkList.HeaderControlHeight = 17;
         this.m_networkList.InsertItems = false;
         this.m_networkList.Location = new System.Drawing.Point(0, 0);
         this.m_networkList.Name = "m_networkList";
         this.m_networkList.Path = "";
         this.m_networkList.SavePropWhenDestroyed = false;
         this.m_networkList.SavePropWhenModified = true;
         this.m_networkList.Size = new System.Drawing.Size(565, 246);
         this.m_networkList.SortedColumnProp = "";
         this.m_networkList.TabIndex = 0;
         this.m_networkList.UseHeaderFont = true;
         this.m_networkList.View = System.Windows.Forms.View.Details;
         // 
         // m_networkNameColumn
         // 
         this.m_networkNameColumn.AllowDuplicateText = true;
         this.m_networkNameColumn.AntiAliasedText = false;
         this.m_networkNameColumn.CanDrag = true;
         this.m_networkNameColumn.CanEdit = false;
         this.m_networkNameColumn.CanResize = true;
         this.m_networkNameColumn.CanSort = true;
         this.m_networkNameColumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("m_networkNameColumn.ColumnImage")));
         this.m_networkNameColumn.ColumnImageCount = 1;
         this.m_networkNameColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.m_networkNameColumn.Custom = false;
         this.m_networkNameColumn.Disabled = false;
         this.m_networkNameColumn.HeaderImage = null;
         this.m_networkNameColumn.Hidden = false;
         this.m_networkNameColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_networkNameColumn.Tag = null;
         this.m_networkNameColumn.Text = "Name";
         this.m_networkNameColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_networkNameColumn.TransparentColor = System.Drawing.Color.White;
         this.m_networkNameColumn.ValidateValue = false;
         this.m_networkNameColumn.Width = 150;
         this.m_networkNameColumn.WidthEx = 150;
         // 
         // m_networkTrafficShapingColumn
         // 
         this.m_networkTrafficShapingColumn.AllowDuplicateText = true;
         this.m_networkTrafficShapingColumn.AntiAliasedText = false;
         this.m_networkTrafficShapingColumn.CanDrag = true;
         this.m_networkTrafficShapingColumn.CanEdit = true;
         this.m_networkTrafficShapingColumn.CanResize = true;
         this.m_networkTrafficShapingColumn.CanSort = true;
         this.m_networkTrafficShapingColumn.ColumnImage = null;
         this.m_networkTrafficShapingColumn.ColumnImageCount = 1;
         this.m_networkTrafficShapingColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.m_networkTrafficShapingColumn.Custom = false;
         this.m_networkTrafficShapingColumn.Disabled = false;
         this.m_networkTrafficShapingColumn.HeaderImage = null;
         this.m_networkTrafficShapingColumn.Hidden = false;
         this.m_networkTrafficShapingColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_networkTrafficShapingColumn.Tag = null;
         this.m_networkTrafficShapingColumn.Text = "Traffic Shaping";
         this.m_networkTrafficShapingColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.ComboBox;
         this.m_networkTrafficShapingColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_networkTrafficShapingColumn.ValidateValue = false;
         this.m_networkTrafficShapingColumn.Width = 105;
         this.m_networkTrafficShapingColumn.WidthEx = 105;
         // 
         // m_networkAvgCcolumn
         // 
         this.m_networkAvgCcolumn.AllowDuplicateText = true;
         this.m_networkAvgCcolumn.AntiAliasedText = false;
         this.m_networkAvgCcolumn.CanDrag = true;
         this.m_networkAvgCcolumn.CanEdit = true;
         this.m_networkAvgCcolumn.CanResize = true;
         this.m_networkAvgCcolumn.CanSort = true;
         this.m_networkAvgCcolumn.ColumnImage = null;
         this.m_networkAvgCcolumn.ColumnImageCount = 1;
         this.m_networkAvgCcolumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_networkAvgCcolumn.Custom = false;
         this.m_networkAvgCcolumn.Disabled = false;
         this.m_networkAvgCcolumn.HeaderImage = null;
         this.m_networkAvgCcolumn.Hidden = false;
         this.m_networkAvgCcolumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_networkAvgCcolumn.Tag = null;
         this.m_networkAvgCcolumn.Text = "Average - Kbps";
         this.m_networkAvgCcolumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_networkAvgCcolumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_networkAvgCcolumn.ValidateValue = true;
         this.m_networkAvgCcolumn.Width = 105;
         this.m_networkAvgCcolumn.WidthEx = 105;
         // 
         // m_networkPeakColumn
         // 
         this.m_networkPeakColumn.AllowDuplicateText = true;
         this.m_networkPeakColumn.AntiAliasedText = false;
         this.m_networkPeakColumn.CanDrag = true;
         this.m_networkPeakColumn.CanEdit = true;
         this.m_networkPeakColumn.CanResize = true;
         this.m_networkPeakColumn.CanSort = true;
         this.m_networkPeakColumn.ColumnImage = null;
         this.m_networkPeakColumn.ColumnImageCount = 1;
         this.m_networkPeakColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_networkPeakColumn.Custom = false;
         this.m_networkPeakColumn.Disabled = false;
         this.m_networkPeakColumn.HeaderImage = null;
         this.m_networkPeakColumn.Hidden = false;
         this.m_networkPeakColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_networkPeakColumn.Tag = null;
         this.m_networkPeakColumn.Text = "Peak - Kbps";
         this.m_networkPeakColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_networkPeakColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_networkPeakColumn.ValidateValue = true;
         this.m_networkPeakColumn.Width = 85;
         this.m_networkPeakColumn.WidthEx = 85;
         // 
         // m_networkBurstColumn
         // 
         this.m_networkBurstColumn.AllowDuplicateText = true;
         this.m_networkBurstColumn.AntiAliasedText = false;
         this.m_networkBurstColumn.CanDrag = true;
         this.m_networkBurstColumn.CanEdit = true;
         this.m_networkBurstColumn.CanResize = true;
         this.m_networkBurstColumn.CanSort = true;
         this.m_networkBurstColumn.ColumnImage = null;
         this.m_networkBurstColumn.ColumnImageCount = 1;
         this.m_networkBurstColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.m_networkBurstColumn.Custom = false;
         this.m_networkBurstColumn.Disabled = false;
         this.m_networkBurstColumn.HeaderImage = null;
         this.m_networkBurstColumn.Hidden = false;
         this.m_networkBurstColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_networkBurstColumn.Tag = null;
         this.m_networkBurstColumn.Text = "Burst Size - KB";
         this.m_networkBurstColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_networkBurstColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_networkBurstColumn.ValidateValue = true;
         this.m_networkBurstColumn.Width = 100;
         this.m_networkBurstColumn.WidthEx = 100;
         // 
         // m_closeButton
         // 
         this.m_closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.m_closeButton.Location = new System.Drawing.Point(485, 296);
         this.m_closeButton.Name = "m_closeButton";
         this.m_closeButton.Size = new System.Drawing.Size(96, 24);
         this.m_closeButton.TabIndex = 1;
         this.m_closeButton.Text = "Close";
         // 
         // label1
         // 
         this.label1.Location = new System.Drawing.Point(8, 298);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(350, 16);
         this.label1.TabIndex = 2;
         this.label1.Text = "To edit an entry, select a row first, then click on a cell.";
         // 
         // VMConfig
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.CancelButton = this.m_closeButton;
         this.ClientSize = new System.Drawing.Size(589, 325);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.m_closeButton);
         this.Controls.Add(this.m_tabControl);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "VMConfig";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Virtual Machines Resources";
         this.m_tabControl.ResumeLayout(false);
         this.m_cpuPage.ResumeLayout(false);
         this.m_diskIOPage.ResumeLayout(false);
         this.m_memoryPage.ResumeLayout(false);
         this.m_networkPage.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion

      /// <summary>
      /// The same path and command go to the memory, disk and network lists, so one machine appears
      /// on each of those tabs.
      /// </summary>
      private void OnAddItemFromCmd (Vpx.Util.Command cmd, string path)
      {
         // On each list, Cmd is assigned before AddItem, so the command is in place when the item
         // is added.
         m_memoryList.Cmd = cmd;
         m_memoryList.AddItem (path);
         m_diskIOList.Cmd = cmd;
         m_diskIOList.AddItem (path);
         m_networkList.Cmd = cmd;
         m_networkList.AddItem (path);
      }
   }
}
