using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient.Cluster.Migration
{
   public class RecommendationsView : ViewData
   {
      #region Fields
      const Int32 IMG_NO_DEP = 0;
      const Int32 IMG_DEP_ODD = 1;
      const Int32 IMG_DEP_EVEN = 2;

      RecommendationsList mRecommendationsList;
      ColumnHeaderEx mVirtualMachineColumn;
      ColumnHeaderEx mReasonColumn;
      ColumnHeaderEx mPriorityColumn;
      ColumnHeaderEx mCurrentHostcolumn;
      ColumnHeaderEx mTargetHostColumn;
      ColumnHeaderEx mDependant;
      ColumnHeaderEx mCpuFairnesslColumn;
      ColumnHeaderEx mMemFairnessColumn;
      Int32 mCurrentDependentImageIndex;

      public event EventHandlerNoSelection NoSelectionEvent;
      protected Int32 mNumSelected;
      public Int32 NumItemsSelected
      {
         get
         {
            return mNumSelected;
         }
      }

      public class RecHostInfo
      {
         public Vmomi.HostSystem Host;
         public Int32 CPUFairness;
         public Int32 MemFairness;
         public RecHostInfo(Vmomi.HostSystem h)
         {
            Host = h;
            CPUFairness = -1;
            MemFairness = -1;
         }
      }

      public class RecAndMigInfo
      {
         public Vmomi.Cluster.DrsRecommendation Recommendation;
         public Vmomi.Cluster.DrsMigration Migration;
         public RecAndMigInfo(Vmomi.Cluster.DrsRecommendation rec, Vmomi.Cluster.DrsMigration mig)
         {
            Recommendation = rec;
            Migration = mig;
         }
      }
      #endregion

      #region Constructor/Destructor
      public delegate void EventHandlerNoSelection(bool isSomethingSelected);

      private System.ComponentModel.Container components = null;

      public RecommendationsView()
      {
         InitializeComponent();
         mNumSelected = 0;
         mRecommendationsList.MultiSelect = true;
         mRecommendationsList.AfterSelect += new ListViewEventHandler(mRecommendationsList_AfterSelect);
      }
      #endregion // Constructor/Destructor

      #region Routines
      public void AddItems(Vmomi.Cluster.DrsRecommendationArray Recommendations)
      {
         mRecommendationsList.RemoveItems(false);

         mCurrentDependentImageIndex = IMG_DEP_ODD;
         Vmomi.Core.PropertyCollector.FilterSpec filter = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
         // Add in all the recs we have.
         foreach (Vmomi.Cluster.DrsRecommendation rec in Recommendations)
         {
            foreach (Vmomi.Cluster.DrsMigration mig in rec.MigrationList)
            {
               String vmName = VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(mig.Vm);
               ListViewItem item = new ListViewItem();
               RecAndMigInfo info = new RecAndMigInfo(rec, mig);
               mRecommendationsList.SetItemTag(item, info);

               Int32 imgIndex = IMG_NO_DEP;
               if (rec.Rating > 0)
               {
                  imgIndex = rec.Rating - 1;
               }
               mRecommendationsList.AddImageSubItem(item, "", 0, (int)imgIndex);
               imgIndex = IMG_NO_DEP;
               if (rec.MigrationList.Count > 1)
               {
                  imgIndex = mCurrentDependentImageIndex;
               }
               mRecommendationsList.AddImageSubItem(item, "", 1, (int)imgIndex);
               mRecommendationsList.AddSubItem(item, vmName, 0);
               mRecommendationsList.AddSubItem(item, rec.ReasonText, 0);
               mRecommendationsList.AddSubItem(item, mig.Source.GetName(), 0);
               mRecommendationsList.AddSubItem(item, mig.Destination.GetName(), 0);
               Vmomi.Core.PropertyCollector.ObjectSpec os = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
               os.Obj = mig.Source;
               filter.ObjectSet.Append(os);
               os = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
               os.Obj = mig.Destination;
               filter.ObjectSet.Append(os);
               mRecommendationsList.AddSubItem(item, VpxClient.Common.Localization.Resource.GetString("Migration.RecommendationsView.LoadingDot"), 0);
               mRecommendationsList.AddSubItem(item, VpxClient.Common.Localization.Resource.GetString("Migration.RecommendationsView.LoadingDot"), 0);
               this.mRecommendationsList.Items.Add(item);
            }
            if (rec.MigrationList.Count > 1)
            {
               mCurrentDependentImageIndex = (mCurrentDependentImageIndex == IMG_DEP_ODD) ? IMG_DEP_EVEN : IMG_DEP_ODD;
            }
         }

         Vmomi.Core.PropertyCollector.PropertySpec p = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         p.Type = typeof(Vmomi.HostSystem);
         p.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.QuickStats_.DistributedCpuFairness);
         p.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.QuickStats_.DistributedMemoryFairness);
         filter.PropSet.Append(p);
         Vmomi.Core.PropertyCollector.FilterSpecArray filterArray = new Vmomi.Core.PropertyCollector.FilterSpecArray();
         filterArray.Append(filter);
         VirtualInfrastructure.MethodInvocationReturnHandler fairnessCB = new VirtualInfrastructure.MethodInvocationReturnHandler(OnRetrieveFairnessFilter);
         VpxClient.Common.Globals.Vmomi.ServiceContent.PropertyCollector.RetrieveContents(filterArray, fairnessCB);
      }

      void OnRetrieveFairnessFilter(VirtualInfrastructure.MethodInvocation method)
      {
         if (method.Error != null)
         {
            VirtualInfrastructure.Utils.Log.Trace(method.Error.Message);
            return;
         }
         Vmomi.Core.PropertyCollector.ObjectContentArray fairnessFilter = method.ReturnValue as Vmomi.Core.PropertyCollector.ObjectContentArray;
         if (fairnessFilter != null)
         {
            System.Collections.Hashtable info = new System.Collections.Hashtable();
            foreach (Vmomi.Core.PropertyCollector.ObjectContent oc in fairnessFilter)
            {
               RecHostInfo currentInfo = new RecHostInfo((Vmomi.HostSystem)oc.Obj);
               info.Add(((VirtualInfrastructure.ManagedObject)oc.Obj).Suid, currentInfo);

               Vmomi.DynamicPropertyArray props = oc.PropSet;
               foreach (Vmomi.DynamicProperty prop in props)
               {
                  if (prop.Val != null)
                  {
                     if (prop.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.QuickStats_.DistributedCpuFairness)
                     {
                        if ((Int32)prop.Val > 100)
                        {
                           currentInfo.CPUFairness = 100;
                        }
                        else 
                        {
                           currentInfo.CPUFairness = (Int32)prop.Val;
                        }
                     }
                     else if (prop.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.QuickStats_.DistributedMemoryFairness)
                     {
                        if ((Int32)prop.Val > 100)
                        {
                           currentInfo.MemFairness = 100;
                        }
                        else
                        {
                           currentInfo.MemFairness = (Int32)prop.Val;
                        }
                     }
                  }
               }
            }

            foreach (ListViewItem item in this.mRecommendationsList.Items)
            {
               RecAndMigInfo rec = (RecAndMigInfo)mRecommendationsList.GetItemTag(item);
               Vmomi.Cluster.DrsMigration mig = rec.Migration;
               Vmomi.HostSystem sourceHost = mig.Source;
               Vmomi.HostSystem destHost = mig.Destination;
               RecHostInfo sourceInfo = (RecHostInfo)info[sourceHost.Suid];
               RecHostInfo destInfo = (RecHostInfo)info[destHost.Suid];
               if (sourceInfo != null && destInfo != null)
               {
                  String sourceCPUString = VpxClient.Common.Localization.Resource.GetString("Migration.RecommendationsView.SourceColon");
                  sourceCPUString += sourceInfo.CPUFairness.ToString() + "%";
                  String sourceMemString = VpxClient.Common.Localization.Resource.GetString("Migration.RecommendationsView.SourceColon");
                  sourceMemString += sourceInfo.MemFairness.ToString() + "%";

                  String destCPUString = VpxClient.Common.Localization.Resource.GetString("Migration.RecommendationsView.TargetColon");
                  destCPUString += destInfo.CPUFairness.ToString() + "%";
                  String destMemString = VpxClient.Common.Localization.Resource.GetString("Migration.RecommendationsView.TargetColon");
                  destMemString += destInfo.MemFairness.ToString() + "%";
                  lock (this)
                  {
                     TextObject obj = (TextObject)mRecommendationsList.GetObject(item, item.SubItems[6]);
                     String fairnessString = sourceCPUString + ", " + destCPUString;
                     if (obj.TextList[0] != fairnessString)
                     {
                        obj.TextList[0] = fairnessString;
                        item.SubItems[6].Text = fairnessString; // Sorting requires the strings to be set.
                     }
                     obj = (TextObject)mRecommendationsList.GetObject(item, item.SubItems[7]);
                     fairnessString = sourceMemString + ", " + destMemString;
                     if (obj.TextList[0] != fairnessString)
                     {
                        obj.TextList[0] = fairnessString;
                        item.SubItems[7].Text = fairnessString; // Sorting requires the strings to be set.
                     }
                  }
               }
            }
         }
      }

      public void RemoveItems()
      {
         mRecommendationsList.RemoveItems(false);
      }

      public Vmomi.Cluster.DrsRecommendationArray SelectedRecommendation
      {
         get
         {
            if (mRecommendationsList.SelectedItems.Count > 0)
            {
               Vmomi.Cluster.DrsRecommendationArray RecList = new Vmomi.Cluster.DrsRecommendationArray();
               System.Collections.ArrayList added = new System.Collections.ArrayList();
               foreach (ListViewItem item in mRecommendationsList.SelectedItems)
               {
                  RecAndMigInfo info = (RecAndMigInfo)mRecommendationsList.GetItemTag(item);
                  if (!added.Contains(info.Recommendation))
                  {
                     added.Add(info.Recommendation);
                     RecList.Append(info.Recommendation);
                  }
               }
               return RecList;
            }
            return null;
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // revoke event subscriptions
            if (components != null)
            {
               components.Dispose();
               mRecommendationsList.AfterSelect -= new ListViewEventHandler(mRecommendationsList_AfterSelect);
            }
         }
         base.Dispose(disposing);
      }
      #endregion // Routines

      #region Routines: Designer Code
      // Required method for Designer support - do not modify
      // the contents of this method with the code editor.
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RecommendationsView));
         this.mRecommendationsList = new VpxClient.Cluster.Migration.RecommendationsList();
         this.mPriorityColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mVirtualMachineColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mReasonColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mCurrentHostcolumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mTargetHostColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mDependant = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mCpuFairnesslColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mMemFairnessColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // mRecommendationsList
         // 
         this.mRecommendationsList.AccessibleDescription = resources.GetString("mRecommendationsList.AccessibleDescription");
         this.mRecommendationsList.AccessibleName = resources.GetString("mRecommendationsList.AccessibleName");
         this.mRecommendationsList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mRecommendationsList.Alignment")));
         this.mRecommendationsList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRecommendationsList.Anchor")));
         this.mRecommendationsList.AntiAliasedText = false;
         this.mRecommendationsList.AutoResizeVertical = false;
         this.mRecommendationsList.AutoSize = false;
         this.mRecommendationsList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.mRecommendationsList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRecommendationsList.BackgroundImage")));
         this.mRecommendationsList.CacheFilteredItems = false;
         this.mRecommendationsList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mRecommendationsList.CenterDraw = true;
         this.mRecommendationsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mPriorityColumn,
            this.mDependant,
            this.mVirtualMachineColumn,
            this.mReasonColumn,
            this.mCurrentHostcolumn,
            this.mTargetHostColumn,
            this.mCpuFairnesslColumn,
            this.mMemFairnessColumn});
         this.mRecommendationsList.ColumnsEx.Add(this.mPriorityColumn);
         this.mRecommendationsList.ColumnsEx.Add(this.mDependant);
         this.mRecommendationsList.ColumnsEx.Add(this.mVirtualMachineColumn);
         this.mRecommendationsList.ColumnsEx.Add(this.mReasonColumn);
         this.mRecommendationsList.ColumnsEx.Add(this.mCurrentHostcolumn);
         this.mRecommendationsList.ColumnsEx.Add(this.mTargetHostColumn);
         this.mRecommendationsList.ColumnsEx.Add(this.mCpuFairnesslColumn);
         this.mRecommendationsList.ColumnsEx.Add(this.mMemFairnessColumn);
         this.mRecommendationsList.DefaultFilterColumns = null;
         this.mRecommendationsList.DefaultShowFiltering = false;
         this.mRecommendationsList.DesignProp = true;
         this.mRecommendationsList.DisplayMessage = "";
         this.mRecommendationsList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRecommendationsList.Dock")));
         this.mRecommendationsList.DoubleBuffer = true;
         this.mRecommendationsList.DrawGrid = false;
         this.mRecommendationsList.EnableContextMenu = true;
         this.mRecommendationsList.Enabled = ((bool)(resources.GetObject("mRecommendationsList.Enabled")));
         this.mRecommendationsList.EnableDelete = false;
         this.mRecommendationsList.EnableDrag = true;
         this.mRecommendationsList.EnableRename = true;
         this.mRecommendationsList.EnableSetRedraw = true;
         this.mRecommendationsList.EnableSubitemSelection = false;
         this.mRecommendationsList.EndDrag = false;
         this.mRecommendationsList.EndTrack = false;
         this.mRecommendationsList.EscapeEdit = false;
         this.mRecommendationsList.Font = ((System.Drawing.Font)(resources.GetObject("mRecommendationsList.Font")));
         this.mRecommendationsList.FullRowSelect = true;
         this.mRecommendationsList.HeaderColumnsWidthProp = "";
         this.mRecommendationsList.HeaderControlHeight = 17;
         this.mRecommendationsList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.FlatHeader;
         this.mRecommendationsList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRecommendationsList.ImeMode")));
         this.mRecommendationsList.InsertItems = false;
         this.mRecommendationsList.IntegralHeight = false;
         this.mRecommendationsList.ItemHeight = 17;
         this.mRecommendationsList.LabelWrap = ((bool)(resources.GetObject("mRecommendationsList.LabelWrap")));
         this.mRecommendationsList.Loading = false;
         this.mRecommendationsList.Location = ((System.Drawing.Point)(resources.GetObject("mRecommendationsList.Location")));
         this.mRecommendationsList.MaxLengthInlineEditing = 80;
         this.mRecommendationsList.MultiSelect = false;
         this.mRecommendationsList.Name = "mRecommendationsList";
         this.mRecommendationsList.OwnerDraw = false;
         this.mRecommendationsList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRecommendationsList.RightToLeft")));
         this.mRecommendationsList.SavePropWhenDestroyed = false;
         this.mRecommendationsList.SavePropWhenModified = true;
         this.mRecommendationsList.Size = ((System.Drawing.Size)(resources.GetObject("mRecommendationsList.Size")));
         this.mRecommendationsList.SortedColumnProp = "";
         this.mRecommendationsList.SubitemSelectionIndex = -1;
         this.mRecommendationsList.TabIndex = ((int)(resources.GetObject("mRecommendationsList.TabIndex")));
         this.mRecommendationsList.Text = resources.GetString("mRecommendationsList.Text");
         this.mRecommendationsList.UseHeaderFont = true;
         this.mRecommendationsList.View = System.Windows.Forms.View.Details;
         this.mRecommendationsList.Visible = ((bool)(resources.GetObject("mRecommendationsList.Visible")));
         this.mRecommendationsList.SelectedIndexChanged += new System.EventHandler(this.mRecommendationsList_SelectedIndexChanged);
         // 
         // mPriorityColumn
         // 
         this.mPriorityColumn.AllowDuplicateText = true;
         this.mPriorityColumn.AntiAliasedText = false;
         this.mPriorityColumn.CanDrag = true;
         this.mPriorityColumn.CanEdit = false;
         this.mPriorityColumn.CanResize = true;
         this.mPriorityColumn.CanSort = true;
         this.mPriorityColumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mPriorityColumn.ColumnImage")));
         this.mPriorityColumn.ColumnImageCount = 5;
         this.mPriorityColumn.ColumnImageCountEx = 1;
         this.mPriorityColumn.ColumnImageEx = null;
         this.mPriorityColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.StandardImage;
         this.mPriorityColumn.Custom = false;
         this.mPriorityColumn.Disabled = false;
         this.mPriorityColumn.HeaderImage = null;
         this.mPriorityColumn.Hidden = false;
         this.mPriorityColumn.ImageOffset = 4;
         this.mPriorityColumn.IntegralHeight = false;
         this.mPriorityColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mPriorityColumn.LinkColor = System.Drawing.Color.Blue;
         this.mPriorityColumn.LinkLabel = false;
         this.mPriorityColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mPriorityColumn.Tag = null;
         this.mPriorityColumn.Text = resources.GetString("mPriorityColumn.Text");
         this.mPriorityColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mPriorityColumn.TextAlign")));
         this.mPriorityColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mPriorityColumn.TransparentColor = System.Drawing.Color.White;
         this.mPriorityColumn.ValidateValue = false;
         this.mPriorityColumn.Width = ((int)(resources.GetObject("mPriorityColumn.Width")));
         this.mPriorityColumn.WidthEx = 100;
         // 
         // mDependant
         // 
         this.mDependant.AllowDuplicateText = true;
         this.mDependant.AntiAliasedText = false;
         this.mDependant.CanDrag = true;
         this.mDependant.CanEdit = false;
         this.mDependant.CanResize = true;
         this.mDependant.CanSort = true;
         this.mDependant.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mDependant.ColumnImage")));
         this.mDependant.ColumnImageCount = 3;
         this.mDependant.ColumnImageCountEx = 1;
         this.mDependant.ColumnImageEx = null;
         this.mDependant.ColumnStyle = EvteTo.CustomControls.ColumnStyle.StandardImage;
         this.mDependant.Custom = false;
         this.mDependant.Disabled = false;
         this.mDependant.HeaderImage = null;
         this.mDependant.Hidden = true;
         this.mDependant.ImageOffset = 4;
         this.mDependant.IntegralHeight = false;
         this.mDependant.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mDependant.LinkColor = System.Drawing.Color.Blue;
         this.mDependant.LinkLabel = false;
         this.mDependant.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mDependant.Tag = null;
         this.mDependant.Text = resources.GetString("mDependant.Text");
         this.mDependant.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDependant.TextAlign")));
         this.mDependant.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mDependant.TransparentColor = System.Drawing.Color.Empty;
         this.mDependant.ValidateValue = false;
         this.mDependant.Width = ((int)(resources.GetObject("mDependant.Width")));
         this.mDependant.WidthEx = 11;
         // 
         // mVirtualMachineColumn
         // 
         this.mVirtualMachineColumn.AllowDuplicateText = true;
         this.mVirtualMachineColumn.AntiAliasedText = false;
         this.mVirtualMachineColumn.CanDrag = true;
         this.mVirtualMachineColumn.CanEdit = false;
         this.mVirtualMachineColumn.CanResize = true;
         this.mVirtualMachineColumn.CanSort = true;
         this.mVirtualMachineColumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mVirtualMachineColumn.ColumnImage")));
         this.mVirtualMachineColumn.ColumnImageCount = 1;
         this.mVirtualMachineColumn.ColumnImageCountEx = 1;
         this.mVirtualMachineColumn.ColumnImageEx = null;
         this.mVirtualMachineColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Standard;
         this.mVirtualMachineColumn.Custom = false;
         this.mVirtualMachineColumn.Disabled = false;
         this.mVirtualMachineColumn.HeaderImage = null;
         this.mVirtualMachineColumn.Hidden = false;
         this.mVirtualMachineColumn.ImageOffset = 4;
         this.mVirtualMachineColumn.IntegralHeight = false;
         this.mVirtualMachineColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mVirtualMachineColumn.LinkColor = System.Drawing.Color.Blue;
         this.mVirtualMachineColumn.LinkLabel = false;
         this.mVirtualMachineColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mVirtualMachineColumn.Tag = null;
         this.mVirtualMachineColumn.Text = resources.GetString("mVirtualMachineColumn.Text");
         this.mVirtualMachineColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mVirtualMachineColumn.TextAlign")));
         this.mVirtualMachineColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mVirtualMachineColumn.TransparentColor = System.Drawing.Color.Empty;
         this.mVirtualMachineColumn.ValidateValue = false;
         this.mVirtualMachineColumn.Width = ((int)(resources.GetObject("mVirtualMachineColumn.Width")));
         this.mVirtualMachineColumn.WidthEx = 110;
         // 
         // mReasonColumn
         // 
         this.mReasonColumn.AllowDuplicateText = true;
         this.mReasonColumn.AntiAliasedText = false;
         this.mReasonColumn.CanDrag = true;
         this.mReasonColumn.CanEdit = false;
         this.mReasonColumn.CanResize = true;
         this.mReasonColumn.CanSort = true;
         this.mReasonColumn.ColumnImage = null;
         this.mReasonColumn.ColumnImageCount = 1;
         this.mReasonColumn.ColumnImageCountEx = 1;
         this.mReasonColumn.ColumnImageEx = null;
         this.mReasonColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Standard;
         this.mReasonColumn.Custom = false;
         this.mReasonColumn.Disabled = false;
         this.mReasonColumn.HeaderImage = null;
         this.mReasonColumn.Hidden = false;
         this.mReasonColumn.ImageOffset = 4;
         this.mReasonColumn.IntegralHeight = false;
         this.mReasonColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mReasonColumn.LinkColor = System.Drawing.Color.Blue;
         this.mReasonColumn.LinkLabel = false;
         this.mReasonColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mReasonColumn.Tag = null;
         this.mReasonColumn.Text = resources.GetString("mReasonColumn.Text");
         this.mReasonColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mReasonColumn.TextAlign")));
         this.mReasonColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mReasonColumn.TransparentColor = System.Drawing.Color.Empty;
         this.mReasonColumn.ValidateValue = false;
         this.mReasonColumn.Width = ((int)(resources.GetObject("mReasonColumn.Width")));
         this.mReasonColumn.WidthEx = 90;
         // 
         // mCurrentHostcolumn
         // 
         this.mCurrentHostcolumn.AllowDuplicateText = true;
         this.mCurrentHostcolumn.AntiAliasedText = false;
         this.mCurrentHostcolumn.CanDrag = true;
         this.mCurrentHostcolumn.CanEdit = false;
         this.mCurrentHostcolumn.CanResize = true;
         this.mCurrentHostcolumn.CanSort = true;
         this.mCurrentHostcolumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mCurrentHostcolumn.ColumnImage")));
         this.mCurrentHostcolumn.ColumnImageCount = 1;
         this.mCurrentHostcolumn.ColumnImageCountEx = 1;
         this.mCurrentHostcolumn.ColumnImageEx = null;
         this.mCurrentHostcolumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Standard;
         this.mCurrentHostcolumn.Custom = false;
         this.mCurrentHostcolumn.Disabled = false;
         this.mCurrentHostcolumn.HeaderImage = null;
         this.mCurrentHostcolumn.Hidden = false;
         this.mCurrentHostcolumn.ImageOffset = 4;
         this.mCurrentHostcolumn.IntegralHeight = false;
         this.mCurrentHostcolumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mCurrentHostcolumn.LinkColor = System.Drawing.Color.Blue;
         this.mCurrentHostcolumn.LinkLabel = false;
         this.mCurrentHostcolumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mCurrentHostcolumn.Tag = null;
         this.mCurrentHostcolumn.Text = resources.GetString("mCurrentHostcolumn.Text");
         this.mCurrentHostcolumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCurrentHostcolumn.TextAlign")));
         this.mCurrentHostcolumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mCurrentHostcolumn.TransparentColor = System.Drawing.Color.Empty;
         this.mCurrentHostcolumn.ValidateValue = false;
         this.mCurrentHostcolumn.Width = ((int)(resources.GetObject("mCurrentHostcolumn.Width")));
         this.mCurrentHostcolumn.WidthEx = 110;
         // 
         // mTargetHostColumn
         // 
         this.mTargetHostColumn.AllowDuplicateText = true;
         this.mTargetHostColumn.AntiAliasedText = false;
         this.mTargetHostColumn.CanDrag = true;
         this.mTargetHostColumn.CanEdit = false;
         this.mTargetHostColumn.CanResize = true;
         this.mTargetHostColumn.CanSort = true;
         this.mTargetHostColumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mTargetHostColumn.ColumnImage")));
         this.mTargetHostColumn.ColumnImageCount = 1;
         this.mTargetHostColumn.ColumnImageCountEx = 1;
         this.mTargetHostColumn.ColumnImageEx = null;
         this.mTargetHostColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Standard;
         this.mTargetHostColumn.Custom = false;
         this.mTargetHostColumn.Disabled = false;
         this.mTargetHostColumn.HeaderImage = null;
         this.mTargetHostColumn.Hidden = false;
         this.mTargetHostColumn.ImageOffset = 4;
         this.mTargetHostColumn.IntegralHeight = false;
         this.mTargetHostColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mTargetHostColumn.LinkColor = System.Drawing.Color.Blue;
         this.mTargetHostColumn.LinkLabel = false;
         this.mTargetHostColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mTargetHostColumn.Tag = null;
         this.mTargetHostColumn.Text = resources.GetString("mTargetHostColumn.Text");
         this.mTargetHostColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTargetHostColumn.TextAlign")));
         this.mTargetHostColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mTargetHostColumn.TransparentColor = System.Drawing.Color.Empty;
         this.mTargetHostColumn.ValidateValue = false;
         this.mTargetHostColumn.Width = ((int)(resources.GetObject("mTargetHostColumn.Width")));
         this.mTargetHostColumn.WidthEx = 110;
         // 
         // mCpuFairnesslColumn
         // 
         this.mCpuFairnesslColumn.AllowDuplicateText = true;
         this.mCpuFairnesslColumn.AntiAliasedText = false;
         this.mCpuFairnesslColumn.CanDrag = true;
         this.mCpuFairnesslColumn.CanEdit = false;
         this.mCpuFairnesslColumn.CanResize = true;
         this.mCpuFairnesslColumn.CanSort = true;
         this.mCpuFairnesslColumn.ColumnImage = null;
         this.mCpuFairnesslColumn.ColumnImageCount = 1;
         this.mCpuFairnesslColumn.ColumnImageCountEx = 1;
         this.mCpuFairnesslColumn.ColumnImageEx = null;
         this.mCpuFairnesslColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Standard;
         this.mCpuFairnesslColumn.Custom = false;
         this.mCpuFairnesslColumn.Disabled = false;
         this.mCpuFairnesslColumn.HeaderImage = null;
         this.mCpuFairnesslColumn.Hidden = false;
         this.mCpuFairnesslColumn.ImageOffset = 4;
         this.mCpuFairnesslColumn.IntegralHeight = false;
         this.mCpuFairnesslColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mCpuFairnesslColumn.LinkColor = System.Drawing.Color.Blue;
         this.mCpuFairnesslColumn.LinkLabel = false;
         this.mCpuFairnesslColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mCpuFairnesslColumn.Tag = null;
         this.mCpuFairnesslColumn.Text = resources.GetString("mCpuFairnesslColumn.Text");
         this.mCpuFairnesslColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCpuFairnesslColumn.TextAlign")));
         this.mCpuFairnesslColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mCpuFairnesslColumn.TransparentColor = System.Drawing.Color.Empty;
         this.mCpuFairnesslColumn.ValidateValue = false;
         this.mCpuFairnesslColumn.Width = ((int)(resources.GetObject("mCpuFairnesslColumn.Width")));
         this.mCpuFairnesslColumn.WidthEx = 80;
         // 
         // mMemFairnessColumn
         // 
         this.mMemFairnessColumn.AllowDuplicateText = true;
         this.mMemFairnessColumn.AntiAliasedText = false;
         this.mMemFairnessColumn.CanDrag = true;
         this.mMemFairnessColumn.CanEdit = false;
         this.mMemFairnessColumn.CanResize = true;
         this.mMemFairnessColumn.CanSort = true;
         this.mMemFairnessColumn.ColumnImage = null;
         this.mMemFairnessColumn.ColumnImageCount = 1;
         this.mMemFairnessColumn.ColumnImageCountEx = 1;
         this.mMemFairnessColumn.ColumnImageEx = null;
         this.mMemFairnessColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Standard;
         this.mMemFairnessColumn.Custom = false;
         this.mMemFairnessColumn.Disabled = false;
         this.mMemFairnessColumn.HeaderImage = null;
         this.mMemFairnessColumn.Hidden = false;
         this.mMemFairnessColumn.ImageOffset = 4;
         this.mMemFairnessColumn.IntegralHeight = false;
         this.mMemFairnessColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mMemFairnessColumn.LinkColor = System.Drawing.Color.Blue;
         this.mMemFairnessColumn.LinkLabel = false;
         this.mMemFairnessColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mMemFairnessColumn.Tag = null;
         this.mMemFairnessColumn.Text = resources.GetString("mMemFairnessColumn.Text");
         this.mMemFairnessColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mMemFairnessColumn.TextAlign")));
         this.mMemFairnessColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mMemFairnessColumn.TransparentColor = System.Drawing.Color.Empty;
         this.mMemFairnessColumn.ValidateValue = false;
         this.mMemFairnessColumn.Width = ((int)(resources.GetObject("mMemFairnessColumn.Width")));
         this.mMemFairnessColumn.WidthEx = 80;
         // 
         // RecommendationsView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mRecommendationsList);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "RecommendationsView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      #region Event Handlers
      private void mRecommendationsList_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         if (NoSelectionEvent != null)
         {
            if (mRecommendationsList.SelectedItems.Count == 0)
            {
               NoSelectionEvent(false);
            }
            else
            {
               NoSelectionEvent(true);
            }
         }
      }

      void mRecommendationsList_AfterSelect(object sender, ListViewEventArgs e)
      {
         if (mRecommendationsList.SelectedItems.Count > 0)
         {
            // If they've selected an item, make sure anything it depends on is
            // also selected.
            for (Int32 i = 0; i < mRecommendationsList.Items.Count; i++)
            {
               ListViewItem itemNotSelected = mRecommendationsList.Items[i];
               if (itemNotSelected.Selected == false)
               {
                  for (Int32 j = 0; j < mRecommendationsList.SelectedItems.Count; j++)
                  {
                     ListViewItem itemSelected = mRecommendationsList.SelectedItems[j];
                     RecAndMigInfo infoNotSel = (RecAndMigInfo)mRecommendationsList.GetItemTag(itemNotSelected);
                     RecAndMigInfo infoSel = (RecAndMigInfo)mRecommendationsList.GetItemTag(itemSelected);

                     if (infoNotSel.Recommendation == infoSel.Recommendation)
                     {
                        itemNotSelected.Selected = true;
                        break;
                     }
                  }
               }
            }
         }
      }
      #endregion // Event Handlers
   }
}
