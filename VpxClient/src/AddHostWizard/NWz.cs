/*
 * Collects the details for adding a host and turns them into a ConnectSpec, which is either used
 * directly or wrapped as a scheduled AddStandaloneHost task. Before the wizard runs, callers set
 * Datacenter, ClusterToAddHost and HostToAddToCluster, and AddPages reads them to choose the page
 * sequence. GetConnectSpec builds the spec from the host name, port, credentials, optional VIM
 * account and VMFolder. SetTaskAction puts that spec in a two-argument method action, and
 * SetTaskManagedEntity attaches the task to HostFolder. When a saved task is loaded,
 * InitFromScheduledTaskSpec copies its host name and credentials back onto the connection page.
 */
namespace VpxClient.AddHostWizard
{
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Data;
   using System.Windows.Forms;
   using Vmomi;
   using Vmomi.Host;

   using VpxClient.Common;
   using VpxClient.Common.Localization;
   using VpxClient.Common.Util;

   using VpxClient.TaskScheduler;
   using VpxClient.TocWizard;

   using Vmomi.Action;
   using VirtualInfrastructure;
   using InventoryData = VpxClient.Common.InventoryData;

   /// <summary>
   /// Wizard for adding a host to the inventory.
   /// </summary>
   public class NWz : SchedulableTocWizard
   {
      #region Data members

      public static string UIPROP_ID_SHOW_WELCOME      = "HostAddition.Welcome.Show";
      public static string UIPROP_ID_SHOW_INSTRUCTIONS = "HostAddition.Instructions.Show";

      // Container for Vpx managed objects

      // INFO MEMBERS
      protected static object        mDataCenterObject;
      protected        object        mConnectInfoObject;
      #endregion Info Members

      #region Wizard Pages
      /// <summary>
      /// The constructor creates every page except the cluster resource pool page, which is created
      /// only when AddPages needs it, so that field may stay null.
      /// </summary>
      protected TocWelcomePage              mPageWelcome;
      protected NWzSelectFolder             mPageSelectFolder;
      protected NWzConnectionSettings       mPageConnection;
      protected NWzHostSummary              mPageHostSummary;
      protected NWzDRSClusterResourcePool   mPageClusterResourcePool;
      protected NWzVirtualMachineLocation   mPageVirtualMachineLocation;
      protected TocSummaryPage              mPageSummary;
      #endregion

      #region Public Properties
      private string mHostname;
      private int mPort;
      private string mUsername;
      private string mPassword;

      private ConnectInfo mInfo;
      private Folder mFolder;
      private Folder mHostFolder;

      private Datacenter mDatacenter;

      /// <summary>
      /// If this is still null when AddPages runs, the folder selection page goes first so a
      /// location can be chosen.
      /// </summary>
      public Vmomi.Datacenter Datacenter
      {
         get
         {
            return mDatacenter;
         }
         set
         {
            mDatacenter = value;
         }
      }

      public string Hostname
      {
         get
         {
            return mHostname;
         }
         set
         {
            mHostname = value;
         }
      }

      /// <summary>
      /// GetConnectSpec treats 902 as the default and leaves it out of the spec.
      /// </summary>
      public int Port
      {
         get
         {
            return mPort;
         }
         set
         {
            mPort = value;
         }
      }

      public string Username
      {
         get
         {
            return mUsername;
         }
         set
         {
            mUsername = value;
         }
      }

      public string Password
      {
         get
         {
            return mPassword;
         }
         set
         {
            mPassword = value;
         }
      }

      public ConnectInfo ConnectInfo
      {
         get
         {
            return mInfo;
         }
         set
         {
            mInfo = value;
         }
      }

      protected HostSystem mReconnectHost = null;
      /// <summary>
      /// Empty means no VIM account, and GetConnectSpec then leaves the spec's VIM account fields
      /// unset.
      /// </summary>
      private string mVimAccountUsername = "";
      private string mVimAccountPassword = "";

      public string VimAccountUsername 
      {
         get
         {
            return mVimAccountUsername;
         }
         set
         {
            mVimAccountUsername = value;
         }
      }
      
      public string VimAccountPassword 
      {
         get
         {
            return mVimAccountPassword;
         }
         set
         {
            mVimAccountPassword = value;
         }
      }

      /// <summary>
      /// Copied into ConnectSpec.VmFolder by GetConnectSpec.
      /// </summary>
      public Folder VMFolder
      {
         get
         {
            return mFolder;
         }
         set
         {
            mFolder = value;
         }
      }

      /// <summary>
      /// Becomes the scheduled task's entity through SetTaskManagedEntity.
      /// </summary>
      public Folder HostFolder
      {
         get
         {
            return mHostFolder;
         }
         set
         {
            mHostFolder = value;
         }
      }

      public HostSystem HostToConnect
      {
         get
         {
            return mReconnectHost;
         }
         set
         {
            mReconnectHost = value;
         }
      }

      /// <summary>
      /// If both the cluster and this host are set, AddPages treats the run as moving an existing
      /// host into the cluster and shows no connection pages.
      /// </summary>
      private ClusterComputeResource mCluster = null;
      protected HostSystem mClusterHost         = null;

      public ClusterComputeResource ClusterToAddHost
      {
         get
         {
            return mCluster;
         }
         set
         {
            mCluster = value;
         }
      }

      public HostSystem HostToAddToCluster
      {
         get
         {
            return mClusterHost;
         }
         set
         {
            mClusterHost = value;
         }
      }

      /// <summary>
      /// False when the resource pool page was never created, which happens when no cluster was
      /// given or its DRS config is missing or disabled.
      /// </summary>
      public bool CreateNewResourcePool
      {
         get
         {
            return mPageClusterResourcePool != null &&
                   mPageClusterResourcePool.CreateNewResourcePool;
         }
      }

      /// <summary>
      /// Reads the resource pool page without a null check, so it only works when that page exists,
      /// that is, when CreateNewResourcePool could be true.
      /// </summary>
      public string NewResourcePoolName
      {
         get
         {
            return mPageClusterResourcePool.NewResourcePoolName;
         }
      }
      #endregion Public members

      private System.ComponentModel.Container components = null;

      #region Constructor

      /// <summary>
      /// This only builds page objects. Which pages are shown is decided later in AddPages, so the
      /// cluster and datacenter properties must be set before Run.
      /// </summary>
      public NWz()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         mGrayText.Text = string.Empty;
         mTocWidth = 175;

         mPageSummary          = new TocSummaryPage
                  (this, Resource.GetString("AddHostWizard.PageSummary.BigWelcome"),
                  Resource.GetString("AddHostWizard.PageSummary.SmallWelcome"));
         mPageSelectFolder     = new NWzSelectFolder(this);
         mPageConnection       = new NWzConnectionSettings(this);
         mPageHostSummary      = new NWzHostSummary(this);
         mPageVirtualMachineLocation = new NWzVirtualMachineLocation(this);
         
         //mPageClusterResourcePool is created in AddPages

         mWzContextHelpID =  1019;
      }
      #endregion Constructor

      #region Public Methods

      /// <summary>
      /// Example: with Datacenter set and a cluster with DRS enabled but no host, the pages are
      /// Connection, HostSummary, ClusterResourcePool, Summary. With no cluster, the virtual
      /// machine location page takes the resource pool page's place.
      /// </summary>
      public override void AddPages()
      {
         if (Datacenter == null)
         {
            mPages.AddPage(mPageSelectFolder);
         }
         if (mCluster != null && mClusterHost != null)
         {
            AddPagesForClusterMoveInto();
         }
         else
         {
            mPages.AddPage(mPageConnection);
            mPages.AddPage(mPageHostSummary);
            if (mCluster != null)
            {   
               // The inventory node is cast straight to ClusterNode and Enabled is cast to bool. A
               // cluster without DRS config, or with DRS disabled, gets no placement page at all.
               InventoryData.ClusterNode node = (InventoryData.ClusterNode)
		               Globals.Vmomi.InventoryData.GetNodeFromObject(mCluster);
               
               if (node.DrsConfig != null && (bool)node.DrsConfig.Enabled)
               {
                  mPageClusterResourcePool = new NWzDRSClusterResourcePool(this);
                  mPages.AddPage(mPageClusterResourcePool);
               }
            }
            else
            {
               mPages.AddPage(mPageVirtualMachineLocation);
            }
            mPages.AddPage(mPageSummary);
         }

         // Runs after all pages are added. When scheduling, Run adds the schedule page afterwards.
         mPages.Initialize();
      }

      /// <summary>
      /// The host is already managed, so only the pool choice and the summary remain.
      /// </summary>
      private void AddPagesForClusterMoveInto()
      {
         mPageClusterResourcePool = new NWzDRSClusterResourcePool(this);
         mPages.AddPage(mPageClusterResourcePool);
         mPages.AddPage(mPageSummary);
      }

      /// <summary>
      /// Rebuilds the TOC unless the version string contains "GSX", and that match is
      /// case-sensitive.
      /// </summary>
      public void UpdatePages(string serverVersion)
      {
         if (serverVersion.IndexOf("GSX") == -1)
         {
            RepopulateToc();
         }
      }

      public override void DoFinish()
      {
      }

      /// <summary>
      /// Builds a new spec on every call from the current property values. Example: Port 902 leaves
      /// spec.Port unset, while 903 sets it. Force is always true.
      /// </summary>
      public ConnectSpec GetConnectSpec()
      {
         ConnectSpec spec = new ConnectSpec();
         spec.HostName = Hostname;
         if (Port != 902)
         {
            spec.Port     = (IntOptional)Port;
         }
         spec.UserName = Username;
         spec.Password = Password;

         // The VIM account is copied only when the user name differs from the empty string.
         if (VimAccountUsername != "")
         {
            spec.VimAccountName     = VimAccountUsername;
            spec.VimAccountPassword = VimAccountPassword;
         }
         spec.VmFolder = VMFolder;
                  
         spec.Force = true;
         return spec;
      }

      #endregion Public methods

      #region Component Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }

         base.Dispose(disposing);
      }

      #region Designer Code

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWz));
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         this.picWatermark.Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
         this.picWatermark.Name = "picWatermark";
         this.picWatermark.Size = ((System.Drawing.Size)(resources.GetObject("picWatermark.Size")));
         this.tocTOC.Location = ((System.Drawing.Point)(resources.GetObject("tocTOC.Location")));
         this.tocTOC.Name = "tocTOC";
         this.tocTOC.Size = ((System.Drawing.Size)(resources.GetObject("tocTOC.Size")));
         this.pnlHeading.Name = "pnlHeading";
         this.pnlHeading.Size = ((System.Drawing.Size)(resources.GetObject("pnlHeading.Size")));
         this.lblTitle.Location = ((System.Drawing.Point)(resources.GetObject("lblTitle.Location")));
         this.lblTitle.Name = "lblTitle";
         this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
         this.lblSubtitle.Location = ((System.Drawing.Point)(resources.GetObject("lblSubtitle.Location")));
         this.lblSubtitle.Name = "lblSubtitle";
         this.lblSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
         this.mGrayText.Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
         this.mGrayText.Name = "mGrayText";
         this.mGrayText.Size = ((System.Drawing.Size)(resources.GetObject("mGrayText.Size")));
         this.pnlButtons.Location = ((System.Drawing.Point)(resources.GetObject("pnlButtons.Location")));
         this.pnlButtons.Name = "pnlButtons";
         this.pnlButtons.Size = ((System.Drawing.Size)(resources.GetObject("pnlButtons.Size")));
         this.btnBack.Location = ((System.Drawing.Point)(resources.GetObject("btnBack.Location")));
         this.btnBack.Name = "btnBack";
         this.btnBack.Size = ((System.Drawing.Size)(resources.GetObject("btnBack.Size")));
         this.btnNext.Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
         this.btnNext.Name = "btnNext";
         this.btnNext.Size = ((System.Drawing.Size)(resources.GetObject("btnNext.Size")));
         this.BtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
         this.BtnCancel.Name = "BtnCancel";
         this.BtnCancel.Size = ((System.Drawing.Size)(resources.GetObject("BtnCancel.Size")));
         this.pnlPage.Location = ((System.Drawing.Point)(resources.GetObject("pnlPage.Location")));
         this.pnlPage.Name = "pnlPage";
         this.pnlPage.Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "NWz";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion

      #endregion Component Designer generated code

      #region Schedule task methods
      protected override void SetTaskManagedEntity()
      {
         // The base ManagedTaskEntity getter calls this lazily whenever no entity is set yet.
         mManagedEntity = HostFolder;
      }

      /// <summary>
      /// The base InitTaskScheduleSpec calls this before copying mMethodAction into the spec.
      /// Argument 0 is the ConnectSpec and argument 1 is true, and InitFromScheduledTaskSpec reads
      /// argument 0 back, so the order matters.
      /// </summary>
      protected override void SetTaskAction()
      {
         MethodActionArgument arg = new MethodActionArgument();
         MethodActionArgument arg2 = new MethodActionArgument();
         mMethodAction = new MethodAction();
         mMethodAction.Name = VmomiSupport.MetaTypes.Vmomi.Folder.AddStandaloneHost;
         mMethodAction.Argument = new MethodActionArgumentArray();
         arg.Value = GetConnectSpec();
         arg2.Value = true;
         mMethodAction.Argument.Append(arg);
         mMethodAction.Argument.Append(arg2);
      }

      /// <summary>
      /// The base call goes first so the task's entity is taken from a loaded ScheduledTaskInfo.
      /// mMethodAction is null when the loaded action was not a MethodAction, hence the check. Only
      /// host name, user name and password are copied back.
      /// </summary>
      protected override void InitFromScheduledTaskSpec()
      {
         base.InitFromScheduledTaskSpec();
         if (mMethodAction != null &&
             mMethodAction.Argument.Count > 0)
         {
            ConnectSpec connectSpec = mMethodAction.Argument[0].Value as ConnectSpec;
            if (connectSpec != null)
            {
               mPageConnection.Hostname = connectSpec.HostName;
               mPageConnection.Username = connectSpec.UserName;
               mPageConnection.Password = connectSpec.Password;
            }
         }
      }
      #endregion Schedule task methods
   }
}
