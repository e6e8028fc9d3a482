/*
 * Shows virtual machines in a detailed, filterable list with seventeen columns, nine of them
 * hidden by default. The constructor builds the list and columns through InitializeComponent and
 * then wires a double-click on a row to navigate to that row's managed object. Init must run after
 * construction to set the filter columns, load the Description icons and create the filter
 * control. Selection, rename, remove and hit-test sizing are passed on to the list, and the view's
 * visibility turns the list's stats poller on or off.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Win32;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VpxClient.Common.Localization;


namespace VpxClient
{
   
   public class VMView : ViewData
   {
      /// <summary>
      /// The single list control that holds every column; most operations of this view forward to
      /// it.
      /// </summary>
      private VMList VmList;
      private ColumnHeaderEx Description;
      private ColumnHeaderEx State;
      private ColumnHeaderEx Status;
      private ColumnHeaderEx Host;
      private ColumnHeaderEx CpuUsage;
      private ColumnHeaderEx MemoryUsage;
      private ColumnHeaderEx GuestOS;
      private ColumnHeaderEx MemorySize;
      private ColumnHeaderEx CpuCount;
      private ColumnHeaderEx NicCount;
      private ColumnHeaderEx UpTime;
      private ColumnHeaderEx IpAddress;
      private ColumnHeaderEx ToolsStatus;
      private ColumnHeaderEx DnsName;
      private ColumnHeaderEx Notes;
      private ColumnHeaderEx GuestMemory;
      private ColumnHeaderEx VmUUID;
      
      public VMView()
      {
         InitializeComponent();

         // The handler is attached only after InitializeComponent, because VmList is null until
         // that call creates it.
         this.VmList.DoubleClick += new EventHandler(VMView_DoubleClick);
      }

      public override void Init(Form main, Control parent, long styleEx)
      {
         base.Init(main, parent, styleEx);

         // GuestOS is hidden by default but is still offered as a filter column here.
         ColumnHeaderCollection cols = new ColumnHeaderCollection();
         cols.Add(this.Description);
         cols.Add(this.State);
         cols.Add(this.Host);
         cols.Add(this.GuestOS);

         // These settings replace the designer values (no filter columns, filtering off, no
         // caching). They are set before CreateFilterControl so the filter control is built with
         // them.
         this.VmList.DefaultFilterColumns = cols;
         this.VmList.DefaultShowFiltering = true;
         this.VmList.CacheFilteredItems = true;
         this.InitImages();
         this.CreateFilterControl(this.VmList);
      }
      private void InitImages()
      {
         this.Description.AddColumnImage(Resource.GetImage("icons/virtualMachine"));
         this.Description.AddColumnImage(Resource.GetImage("icons/virtualMachine-poweredOn"));
         this.Description.AddColumnImage(Resource.GetImage("icons/virtualMachine-stuck"));
         this.Description.AddColumnImage(Resource.GetImage("icons/virtualMachine-template"));
         // This count must match the four images added above. It replaces the count of 1 set in
         // InitializeComponent.
         this.Description.ColumnImageCount = 4;
      }
      /// <summary>
      /// Creates the list and all seventeen columns, adds each column to both Columns and ColumnsEx
      /// in the same order, and sets their styles, widths and visibility; Init later overrides the
      /// filter and Description image-count values set here.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VMView));
         this.VmList = new VMList();
         this.Description = new EvteTo.CustomControls.ColumnHeaderEx();
         this.State = new EvteTo.CustomControls.ColumnHeaderEx();
         this.Status = new EvteTo.CustomControls.ColumnHeaderEx();
         this.Host = new EvteTo.CustomControls.ColumnHeaderEx();
         this.CpuUsage = new EvteTo.CustomControls.ColumnHeaderEx();
         this.MemoryUsage = new EvteTo.CustomControls.ColumnHeaderEx();
         this.GuestMemory = new EvteTo.CustomControls.ColumnHeaderEx();
         this.GuestOS = new EvteTo.CustomControls.ColumnHeaderEx();
         this.MemorySize = new EvteTo.CustomControls.ColumnHeaderEx();
         this.CpuCount = new EvteTo.CustomControls.ColumnHeaderEx();
         this.NicCount = new EvteTo.CustomControls.ColumnHeaderEx();
         this.UpTime = new EvteTo.CustomControls.ColumnHeaderEx();
         this.IpAddress = new EvteTo.CustomControls.ColumnHeaderEx();
         this.ToolsStatus = new EvteTo.CustomControls.ColumnHeaderEx();
         this.DnsName = new EvteTo.CustomControls.ColumnHeaderEx();
         this.VmUUID = new EvteTo.CustomControls.ColumnHeaderEx();
         this.Notes = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         resources.ApplyResources(this.VmList, "VmList");
         this.VmList.AllowColumnReorder = true;
         this.VmList.AntiAliasedText = false;
         this.VmList.AutoResizeVertical = false;
         this.VmList.AutoSize = false;
         this.VmList.BackColor = System.Drawing.Color.White;
         this.VmList.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.VmList.CacheFilteredItems = false;
         this.VmList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.VmList.CenterDraw = true;
         this.VmList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                 this.Description,
                                                                                 this.State,
                                                                                 this.Status,
                                                                                 this.Host,
                                                                                 this.CpuUsage,
                                                                                 this.MemoryUsage,
                                                                                 this.GuestMemory,
                                                                                 this.GuestOS,
                                                                                 this.MemorySize,
                                                                                 this.CpuCount,
                                                                                 this.NicCount,
                                                                                 this.UpTime,
                                                                                 this.IpAddress,
                                                                                 this.ToolsStatus,
                                                                                 this.DnsName,
                                                                                 this.VmUUID,
                                                                                 this.Notes});
         this.VmList.ColumnsEx.Add(this.Description);
         this.VmList.ColumnsEx.Add(this.State);
         this.VmList.ColumnsEx.Add(this.Status);
         this.VmList.ColumnsEx.Add(this.Host);
         this.VmList.ColumnsEx.Add(this.CpuUsage);
         this.VmList.ColumnsEx.Add(this.MemoryUsage);
         this.VmList.ColumnsEx.Add(this.GuestMemory);
         this.VmList.ColumnsEx.Add(this.GuestOS);
         this.VmList.ColumnsEx.Add(this.MemorySize);
         this.VmList.ColumnsEx.Add(this.CpuCount);
         this.VmList.ColumnsEx.Add(this.NicCount);
         this.VmList.ColumnsEx.Add(this.UpTime);
         this.VmList.ColumnsEx.Add(this.IpAddress);
         this.VmList.ColumnsEx.Add(this.ToolsStatus);
         this.VmList.ColumnsEx.Add(this.DnsName);
         this.VmList.ColumnsEx.Add(this.VmUUID);
         this.VmList.ColumnsEx.Add(this.Notes);
         this.VmList.DefaultFilterColumns = null;
         this.VmList.DefaultShowFiltering = false;
         this.VmList.DesignProp = false;
         this.VmList.DisplayMessage = "";
         this.VmList.DoubleBuffer = true;
         this.VmList.DrawGrid = false;
         this.VmList.EnableContextMenu = true;
         this.VmList.EnableDelete = false;
         this.VmList.EnableDrag = true;
         this.VmList.EnableRename = true;
         this.VmList.EnableSetRedraw = true;
         this.VmList.EnableSubitemSelection = true;
         this.VmList.EndDrag = false;
         this.VmList.EndTrack = false;
         this.VmList.EscapeEdit = false;
         this.VmList.Filtered = false;
         this.VmList.FullRowSelect = true;
         this.VmList.HeaderColumnsWidthProp = "";
         this.VmList.HeaderControlHeight = 17;
         this.VmList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Office;
         this.VmList.InsertItems = false;
         this.VmList.IntegralHeight = false;
         this.VmList.ItemHeight = 17;
         this.VmList.Loading = false;
         this.VmList.MaxLengthInlineEditing = 80;
         this.VmList.Name = "VmList";
         this.VmList.OwnerDraw = false;
         this.VmList.Path = "";
         this.VmList.SavePropWhenDestroyed = false;
         this.VmList.SavePropWhenModified = true;
         this.VmList.SortedColumnProp = "";
         this.VmList.SubitemSelectionIndex = -1;
         this.VmList.UseHeaderFont = true;
         this.VmList.View = System.Windows.Forms.View.Details;
         // Description
         this.Description.AllowDuplicateText = false;
         this.Description.AntiAliasedText = false;
         this.Description.CanDrag = true;
         this.Description.CanEdit = true;
         this.Description.CanResize = true;
         this.Description.CanSort = true;
         this.Description.ColumnImage = null;
         this.Description.ColumnImageCount = 1;
         this.Description.ColumnImageCountEx = 1;
         this.Description.ColumnImageEx = null;
         this.Description.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageAndText;
         this.Description.Custom = false;
         this.Description.Disabled = false;
         this.Description.HeaderImage = null;
         this.Description.Hidden = false;
         this.Description.ImageOffset = 4;
         this.Description.IntegralHeight = false;
         this.Description.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.Description.LinkColor = System.Drawing.Color.Blue;
         this.Description.LinkLabel = false;
         this.Description.SortOrder = System.Windows.Forms.SortOrder.None;
         this.Description.Tag = null;
         resources.ApplyResources(this.Description, "Description");
         this.Description.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.Description.TransparentColor = System.Drawing.Color.White;
         this.Description.ValidateValue = false;
         this.Description.WidthEx = 200;
         // State
         this.State.AllowDuplicateText = true;
         this.State.AntiAliasedText = false;
         this.State.CanDrag = true;
         this.State.CanEdit = false;
         this.State.CanResize = true;
         this.State.CanSort = true;
         this.State.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("State.ColumnImage")));
         this.State.ColumnImageCount = 4;
         this.State.ColumnImageCountEx = 1;
         this.State.ColumnImageEx = null;
         this.State.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageAndText;
         this.State.Custom = false;
         this.State.Disabled = false;
         this.State.HeaderImage = null;
         this.State.Hidden = false;
         this.State.ImageOffset = 4;
         this.State.IntegralHeight = false;
         this.State.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.State.LinkColor = System.Drawing.Color.Blue;
         this.State.LinkLabel = false;
         this.State.SortOrder = System.Windows.Forms.SortOrder.None;
         this.State.Tag = null;
         resources.ApplyResources(this.State, "State");
         this.State.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.State.TransparentColor = System.Drawing.Color.Aqua;
         this.State.ValidateValue = false;
         this.State.WidthEx = 100;
         // Status
         this.Status.AllowDuplicateText = true;
         this.Status.AntiAliasedText = false;
         this.Status.CanDrag = true;
         this.Status.CanEdit = false;
         this.Status.CanResize = true;
         this.Status.CanSort = true;
         this.Status.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("Status.ColumnImage")));
         this.Status.ColumnImageCount = 4;
         this.Status.ColumnImageCountEx = 1;
         this.Status.ColumnImageEx = null;
         this.Status.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageOnly;
         this.Status.Custom = false;
         this.Status.Disabled = false;
         this.Status.HeaderImage = null;
         this.Status.Hidden = false;
         this.Status.ImageOffset = 4;
         this.Status.IntegralHeight = false;
         this.Status.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.Status.LinkColor = System.Drawing.Color.Blue;
         this.Status.LinkLabel = false;
         this.Status.SortOrder = System.Windows.Forms.SortOrder.None;
         this.Status.Tag = null;
         resources.ApplyResources(this.Status, "Status");
         this.Status.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.Status.TransparentColor = System.Drawing.Color.White;
         this.Status.ValidateValue = false;
         this.Status.WidthEx = 65;
         //Host
         this.Host.AllowDuplicateText = true;
         this.Host.AntiAliasedText = false;
         this.Host.CanDrag = true;
         this.Host.CanEdit = false;
         this.Host.CanResize = true;
         this.Host.CanSort = true;
         this.Host.ColumnImage = null;
         this.Host.ColumnImageCount = 1;
         this.Host.ColumnImageCountEx = 1;
         this.Host.ColumnImageEx = null;
         this.Host.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageAndText;
         this.Host.Custom = false;
         this.Host.Disabled = false;
         this.Host.HeaderImage = null;
         this.Host.Hidden = false;
         this.Host.ImageOffset = 4;
         this.Host.IntegralHeight = false;
         this.Host.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.Host.LinkColor = System.Drawing.Color.Blue;
         this.Host.LinkLabel = false;
         this.Host.SortOrder = System.Windows.Forms.SortOrder.None;
         this.Host.Tag = null;
         resources.ApplyResources(this.Host, "Host");
         this.Host.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.Host.TransparentColor = System.Drawing.Color.Empty;
         this.Host.ValidateValue = false;
         this.Host.WidthEx = 80;
         // CpuUsage
         this.CpuUsage.AllowDuplicateText = true;
         this.CpuUsage.AntiAliasedText = false;
         this.CpuUsage.CanDrag = true;
         this.CpuUsage.CanEdit = false;
         this.CpuUsage.CanResize = true;
         this.CpuUsage.CanSort = true;
         this.CpuUsage.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("CpuUsage.ColumnImage")));
         this.CpuUsage.ColumnImageCount = 2;
         this.CpuUsage.ColumnImageCountEx = 1;
         this.CpuUsage.ColumnImageEx = null;
         this.CpuUsage.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageAndBarGraph;
         this.CpuUsage.Custom = false;
         this.CpuUsage.Disabled = false;
         this.CpuUsage.HeaderImage = null;
         this.CpuUsage.Hidden = false;
         this.CpuUsage.ImageOffset = 4;
         this.CpuUsage.IntegralHeight = false;
         this.CpuUsage.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.CpuUsage.LinkColor = System.Drawing.Color.Blue;
         this.CpuUsage.LinkLabel = false;
         this.CpuUsage.SortOrder = System.Windows.Forms.SortOrder.None;
         this.CpuUsage.Tag = null;
         resources.ApplyResources(this.CpuUsage, "CpuUsage");
         this.CpuUsage.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.CpuUsage.TransparentColor = System.Drawing.Color.White;
         this.CpuUsage.ValidateValue = false;
         this.CpuUsage.WidthEx = 85;
         // MemoryUsage
         this.MemoryUsage.AllowDuplicateText = true;
         this.MemoryUsage.AntiAliasedText = false;
         this.MemoryUsage.CanDrag = true;
         this.MemoryUsage.CanEdit = false;
         this.MemoryUsage.CanResize = true;
         this.MemoryUsage.CanSort = true;
         this.MemoryUsage.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("MemoryUsage.ColumnImage")));
         this.MemoryUsage.ColumnImageCount = 2;
         this.MemoryUsage.ColumnImageCountEx = 1;
         this.MemoryUsage.ColumnImageEx = null;
         this.MemoryUsage.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageAndBarGraph;
         this.MemoryUsage.Custom = false;
         this.MemoryUsage.Disabled = false;
         this.MemoryUsage.HeaderImage = null;
         this.MemoryUsage.Hidden = false;
         this.MemoryUsage.ImageOffset = 4;
         this.MemoryUsage.IntegralHeight = false;
         this.MemoryUsage.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.MemoryUsage.LinkColor = System.Drawing.Color.Blue;
         this.MemoryUsage.LinkLabel = false;
         this.MemoryUsage.SortOrder = System.Windows.Forms.SortOrder.None;
         this.MemoryUsage.Tag = null;
         resources.ApplyResources(this.MemoryUsage, "MemoryUsage");
         this.MemoryUsage.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.MemoryUsage.TransparentColor = System.Drawing.Color.White;
         this.MemoryUsage.ValidateValue = false;
         this.MemoryUsage.WidthEx = 85;
         // GuestMemory
         this.GuestMemory.AllowDuplicateText = true;
         this.GuestMemory.AntiAliasedText = false;
         this.GuestMemory.CanDrag = true;
         this.GuestMemory.CanEdit = false;
         this.GuestMemory.CanResize = true;
         this.GuestMemory.CanSort = true;
         this.GuestMemory.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("GuestMemory.ColumnImage")));
         this.GuestMemory.ColumnImageCount = 2;
         this.GuestMemory.ColumnImageCountEx = 1;
         this.GuestMemory.ColumnImageEx = null;
         this.GuestMemory.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageAndBarGraph;
         this.GuestMemory.Custom = false;
         this.GuestMemory.Disabled = false;
         this.GuestMemory.HeaderImage = null;
         this.GuestMemory.Hidden = false;
         this.GuestMemory.ImageOffset = 4;
         this.GuestMemory.IntegralHeight = false;
         this.GuestMemory.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.GuestMemory.LinkColor = System.Drawing.Color.Blue;
         this.GuestMemory.LinkLabel = false;
         this.GuestMemory.SortOrder = System.Windows.Forms.SortOrder.None;
         this.GuestMemory.Tag = null;
         resources.ApplyResources(this.GuestMemory, "GuestMemory");
         this.GuestMemory.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.GuestMemory.TransparentColor = System.Drawing.Color.Empty;
         this.GuestMemory.ValidateValue = false;
         this.GuestMemory.WidthEx = 85;
         // GuestOS
         this.GuestOS.AllowDuplicateText = true;
         this.GuestOS.AntiAliasedText = false;
         this.GuestOS.CanDrag = true;
         this.GuestOS.CanEdit = false;
         this.GuestOS.CanResize = true;
         this.GuestOS.CanSort = true;
         this.GuestOS.ColumnImage = null;
         this.GuestOS.ColumnImageCount = 1;
         this.GuestOS.ColumnImageCountEx = 1;
         this.GuestOS.ColumnImageEx = null;
         this.GuestOS.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageAndText;
         this.GuestOS.Custom = false;
         this.GuestOS.Disabled = false;
         this.GuestOS.HeaderImage = null;
         this.GuestOS.Hidden = true;
         this.GuestOS.ImageOffset = 4;
         this.GuestOS.IntegralHeight = false;
         this.GuestOS.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.GuestOS.LinkColor = System.Drawing.Color.Blue;
         this.GuestOS.LinkLabel = false;
         this.GuestOS.SortOrder = System.Windows.Forms.SortOrder.None;
         this.GuestOS.Tag = null;
         resources.ApplyResources(this.GuestOS, "GuestOS");
         this.GuestOS.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.GuestOS.TransparentColor = System.Drawing.Color.Empty;
         this.GuestOS.ValidateValue = false;
         this.GuestOS.WidthEx = 85;
         // MemorySize
         this.MemorySize.AllowDuplicateText = true;
         this.MemorySize.AntiAliasedText = false;
         this.MemorySize.CanDrag = true;
         this.MemorySize.CanEdit = false;
         this.MemorySize.CanResize = true;
         this.MemorySize.CanSort = true;
         this.MemorySize.ColumnImage = null;
         this.MemorySize.ColumnImageCount = 1;
         this.MemorySize.ColumnImageCountEx = 1;
         this.MemorySize.ColumnImageEx = null;
         this.MemorySize.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithNumber;
         this.MemorySize.Custom = false;
         this.MemorySize.Disabled = false;
         this.MemorySize.HeaderImage = null;
         this.MemorySize.Hidden = true;
         this.MemorySize.ImageOffset = 4;
         this.MemorySize.IntegralHeight = false;
         this.MemorySize.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.MemorySize.LinkColor = System.Drawing.Color.Blue;
         this.MemorySize.LinkLabel = false;
         this.MemorySize.SortOrder = System.Windows.Forms.SortOrder.None;
         this.MemorySize.Tag = null;
         resources.ApplyResources(this.MemorySize, "MemorySize");
         this.MemorySize.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.MemorySize.TransparentColor = System.Drawing.Color.Empty;
         this.MemorySize.ValidateValue = false;
         this.MemorySize.WidthEx = 130;
         // CpuCount
         this.CpuCount.AllowDuplicateText = true;
         this.CpuCount.AntiAliasedText = false;
         this.CpuCount.CanDrag = true;
         this.CpuCount.CanEdit = false;
         this.CpuCount.CanResize = true;
         this.CpuCount.CanSort = true;
         this.CpuCount.ColumnImage = null;
         this.CpuCount.ColumnImageCount = 1;
         this.CpuCount.ColumnImageCountEx = 1;
         this.CpuCount.ColumnImageEx = null;
         this.CpuCount.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithNumber;
         this.CpuCount.Custom = false;
         this.CpuCount.Disabled = false;
         this.CpuCount.HeaderImage = null;
         this.CpuCount.Hidden = true;
         this.CpuCount.ImageOffset = 4;
         this.CpuCount.IntegralHeight = false;
         this.CpuCount.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.CpuCount.LinkColor = System.Drawing.Color.Blue;
         this.CpuCount.LinkLabel = false;
         this.CpuCount.SortOrder = System.Windows.Forms.SortOrder.None;
         this.CpuCount.Tag = null;
         resources.ApplyResources(this.CpuCount, "CpuCount");
         this.CpuCount.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.CpuCount.TransparentColor = System.Drawing.Color.Empty;
         this.CpuCount.ValidateValue = false;
         this.CpuCount.WidthEx = 100;
         // NicCount
         this.NicCount.AllowDuplicateText = true;
         this.NicCount.AntiAliasedText = false;
         this.NicCount.CanDrag = true;
         this.NicCount.CanEdit = false;
         this.NicCount.CanResize = true;
         this.NicCount.CanSort = true;
         this.NicCount.ColumnImage = null;
         this.NicCount.ColumnImageCount = 1;
         this.NicCount.ColumnImageCountEx = 1;
         this.NicCount.ColumnImageEx = null;
         this.NicCount.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithNumber;
         this.NicCount.Custom = false;
         this.NicCount.Disabled = false;
         this.NicCount.HeaderImage = null;
         this.NicCount.Hidden = true;
         this.NicCount.ImageOffset = 4;
         this.NicCount.IntegralHeight = false;
         this.NicCount.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.NicCount.LinkColor = System.Drawing.Color.Blue;
         this.NicCount.LinkLabel = false;
         this.NicCount.SortOrder = System.Windows.Forms.SortOrder.None;
         this.NicCount.Tag = null;
         resources.ApplyResources(this.NicCount, "NicCount");
         this.NicCount.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.NicCount.TransparentColor = System.Drawing.Color.Empty;
         this.NicCount.ValidateValue = false;
         this.NicCount.WidthEx = 100;
         // UpTime
         this.UpTime.AllowDuplicateText = true;
         this.UpTime.AntiAliasedText = false;
         this.UpTime.CanDrag = true;
         this.UpTime.CanEdit = false;
         this.UpTime.CanResize = true;
         this.UpTime.CanSort = true;
         this.UpTime.ColumnImage = null;
         this.UpTime.ColumnImageCount = 1;
         this.UpTime.ColumnImageCountEx = 1;
         this.UpTime.ColumnImageEx = null;
         this.UpTime.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithTime;
         this.UpTime.Custom = false;
         this.UpTime.Disabled = false;
         this.UpTime.HeaderImage = null;
         this.UpTime.Hidden = true;
         this.UpTime.ImageOffset = 4;
         this.UpTime.IntegralHeight = false;
         this.UpTime.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.UpTime.LinkColor = System.Drawing.Color.Blue;
         this.UpTime.LinkLabel = false;
         this.UpTime.SortOrder = System.Windows.Forms.SortOrder.None;
         this.UpTime.Tag = null;
         resources.ApplyResources(this.UpTime, "UpTime");
         this.UpTime.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.UpTime.TransparentColor = System.Drawing.Color.Empty;
         this.UpTime.ValidateValue = false;
         this.UpTime.WidthEx = 120;
         // IpAddress
         this.IpAddress.AllowDuplicateText = true;
         this.IpAddress.AntiAliasedText = false;
         this.IpAddress.CanDrag = true;
         this.IpAddress.CanEdit = false;
         this.IpAddress.CanResize = true;
         this.IpAddress.CanSort = true;
         this.IpAddress.ColumnImage = null;
         this.IpAddress.ColumnImageCount = 1;
         this.IpAddress.ColumnImageCountEx = 1;
         this.IpAddress.ColumnImageEx = null;
         this.IpAddress.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageAndText;
         this.IpAddress.Custom = false;
         this.IpAddress.Disabled = false;
         this.IpAddress.HeaderImage = null;
         this.IpAddress.Hidden = true;
         this.IpAddress.ImageOffset = 4;
         this.IpAddress.IntegralHeight = false;
         this.IpAddress.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.IpAddress.LinkColor = System.Drawing.Color.Blue;
         this.IpAddress.LinkLabel = false;
         this.IpAddress.SortOrder = System.Windows.Forms.SortOrder.None;
         this.IpAddress.Tag = null;
         resources.ApplyResources(this.IpAddress, "IpAddress");
         this.IpAddress.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.IpAddress.TransparentColor = System.Drawing.Color.Empty;
         this.IpAddress.ValidateValue = false;
         this.IpAddress.WidthEx = 100;
         // ToolsStatus
         this.ToolsStatus.AllowDuplicateText = true;
         this.ToolsStatus.AntiAliasedText = false;
         this.ToolsStatus.CanDrag = true;
         this.ToolsStatus.CanEdit = false;
         this.ToolsStatus.CanResize = true;
         this.ToolsStatus.CanSort = true;
         this.ToolsStatus.ColumnImage = null;
         this.ToolsStatus.ColumnImageCount = 1;
         this.ToolsStatus.ColumnImageCountEx = 1;
         this.ToolsStatus.ColumnImageEx = null;
         this.ToolsStatus.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithImageAndText;
         this.ToolsStatus.Custom = false;
         this.ToolsStatus.Disabled = false;
         this.ToolsStatus.HeaderImage = null;
         this.ToolsStatus.Hidden = true;
         this.ToolsStatus.ImageOffset = 4;
         this.ToolsStatus.IntegralHeight = false;
         this.ToolsStatus.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.ToolsStatus.LinkColor = System.Drawing.Color.Blue;
         this.ToolsStatus.LinkLabel = false;
         this.ToolsStatus.SortOrder = System.Windows.Forms.SortOrder.None;
         this.ToolsStatus.Tag = null;
         resources.ApplyResources(this.ToolsStatus, "ToolsStatus");
         this.ToolsStatus.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.ToolsStatus.TransparentColor = System.Drawing.Color.Empty;
         this.ToolsStatus.ValidateValue = false;
         this.ToolsStatus.WidthEx = 110;
         // DnsName
         this.DnsName.AllowDuplicateText = true;
         this.DnsName.AntiAliasedText = false;
         this.DnsName.CanDrag = true;
         this.DnsName.CanEdit = false;
         this.DnsName.CanResize = true;
         this.DnsName.CanSort = true;
         this.DnsName.ColumnImage = null;
         this.DnsName.ColumnImageCount = 1;
         this.DnsName.ColumnImageCountEx = 1;
         this.DnsName.ColumnImageEx = null;
         this.DnsName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithNetworkAddress;
         this.DnsName.Custom = false;
         this.DnsName.Disabled = false;
         this.DnsName.HeaderImage = null;
         this.DnsName.Hidden = true;
         this.DnsName.ImageOffset = 4;
         this.DnsName.IntegralHeight = false;
         this.DnsName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.DnsName.LinkColor = System.Drawing.Color.Blue;
         this.DnsName.LinkLabel = false;
         this.DnsName.SortOrder = System.Windows.Forms.SortOrder.None;
         this.DnsName.Tag = null;
         resources.ApplyResources(this.DnsName, "DnsName");
         this.DnsName.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.DnsName.TransparentColor = System.Drawing.Color.Empty;
         this.DnsName.ValidateValue = false;
         this.DnsName.WidthEx = 165;
         // VmUUID
         this.VmUUID.AllowDuplicateText = true;
         this.VmUUID.AntiAliasedText = false;
         this.VmUUID.CanDrag = true;
         this.VmUUID.CanEdit = false;
         this.VmUUID.CanResize = true;
         this.VmUUID.CanSort = true;
         this.VmUUID.ColumnImage = null;
         this.VmUUID.ColumnImageCount = 1;
         this.VmUUID.ColumnImageCountEx = 1;
         this.VmUUID.ColumnImageEx = null;
         this.VmUUID.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithNetworkAddress;
         this.VmUUID.Custom = false;
         this.VmUUID.Disabled = false;
         this.VmUUID.HeaderImage = null;
         this.VmUUID.Hidden = true;
         this.VmUUID.ImageOffset = 4;
         this.VmUUID.IntegralHeight = false;
         this.VmUUID.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.VmUUID.LinkColor = System.Drawing.Color.Blue;
         this.VmUUID.LinkLabel = false;
         this.VmUUID.SortOrder = System.Windows.Forms.SortOrder.None;
         this.VmUUID.Tag = null;
         resources.ApplyResources(this.VmUUID, "VmUUID");
         this.VmUUID.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.VmUUID.TransparentColor = System.Drawing.Color.Empty;
         this.VmUUID.ValidateValue = false;
         this.VmUUID.WidthEx = 270;
         // Notes
         this.Notes.AllowDuplicateText = true;
         this.Notes.AntiAliasedText = false;
         this.Notes.CanDrag = true;
         this.Notes.CanEdit = false;
         this.Notes.CanResize = true;
         this.Notes.CanSort = true;
         this.Notes.ColumnImage = null;
         this.Notes.ColumnImageCount = 1;
         this.Notes.ColumnImageCountEx = 1;
         this.Notes.ColumnImageEx = null;
         this.Notes.ColumnStyle = EvteTo.CustomControls.ColumnStyle.WithNetworkAddress;
         this.Notes.Custom = false;
         this.Notes.Disabled = false;
         this.Notes.HeaderImage = null;
         this.Notes.Hidden = false;
         this.Notes.ImageOffset = 4;
         this.Notes.IntegralHeight = false;
         this.Notes.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.Notes.LinkColor = System.Drawing.Color.Blue;
         this.Notes.LinkLabel = false;
         this.Notes.SortOrder = System.Windows.Forms.SortOrder.None;
         this.Notes.Tag = null;
         resources.ApplyResources(this.Notes, "Notes");
         this.Notes.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.Notes.TransparentColor = System.Drawing.Color.Empty;
         this.Notes.ValidateValue = false;
         this.Notes.WidthEx = 60;
         // VMView
         resources.ApplyResources(this, "$this");
         this.AutoArrangeButtons = false;
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.VmList);
         this.DockPadding.All = 4;
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Name = "VMView";
         this.ViewID = EvteTo.CustomControls.ViewID.Virtual;
         this.ViewType = EvteTo.CustomControls.ViewType.Element;
         this.ResumeLayout(false);

      }

      /// <summary>
      /// This property always returns an empty string.
      /// </summary>
      public string SelectionPath { get { return ""; } }
      /// <summary>
      /// Navigation happens only when exactly one row is selected, so a double-click with zero or
      /// several rows selected does nothing. The row's Tag holds an ItemInfo, and that ItemInfo's
      /// own Tag holds the ManagedObject to navigate to.
      /// </summary>
      private void VMView_DoubleClick(object sender, EventArgs e)
      {
         if (this.VmList.SelectedItems.Count == 1)
            Common.Globals.TheApp.NavigateTo((
               (ManagedObject)((ItemInfo)this.VmList.SelectedItems[0].Tag).Tag));
      }

      public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
      {
         // Returns null when the list lacks focus, unless the caller passes ignoreFocus.
         if (ignoreFocus || this.VmList.Focused)
            return this.VmList.GetSelection();
         return null;
      }
      /// <summary>
      /// Unlike GetCurrSelectionObject, this returns the list's selection whether or not the list
      /// has focus.
      /// </summary>
      public ArrayList GetSelection()
      {
         return VmList.GetSelection();
      }
      public override void ViewActivated()
      {
         base.ViewActivated();

         // Focuses the list so that GetCurrSelectionObject, when called without ignoreFocus,
         // returns the selection.
         this.VmList.Select();
      }

      public override void OnFirstActive()
      {
         VpxClient.Common.Util.Profiler.StartTiming();

         base.OnFirstActive();

         // The item count is read after base.OnFirstActive, so it reflects the rows loaded during
         // the timed span.
         VpxClient.Common.Util.Profiler.SetDescription("VMlist (" + this.VmList.Items.Count + ") ");

         VpxClient.Common.Util.Profiler.StopTiming();

      }

      public override bool DoRename()
      {
         return this.VmList.DoRename();
      }
      /// <summary>
      /// Remove is carried out by the list's DoDelete, and its result is passed straight back.
      /// </summary>
      public override bool DoRemove()
      {
         return this.VmList.DoDelete();
      }

      public override void SetHitTestSizing(HitTestSizing hitTest)
      {
         VmList.SetHitTestSizing(hitTest);
      }
      
      public override Control Selectable(bool ignoreCount)
      {
         // An empty list is not offered for selection unless ignoreCount is set.
         if (ignoreCount || this.VmList.Items.Count > 0)
            return this.VmList;

         return null;
      }

      protected override void OnVisibleChanged(EventArgs e)
      {
         if (this.VmList.QuickstatPoller != null)
         {
            // Live usage polling follows the view's visibility, so hiding the view stops polling
            // and showing it resumes it. The poller can be null, so it is checked before use.
            this.VmList.QuickstatPoller.Enabled = this.Visible;
         }
         base.OnVisibleChanged(e);
      }
   }
}
