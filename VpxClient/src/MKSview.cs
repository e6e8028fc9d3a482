/*
 * Hosts a remote console control for one virtual machine inside a view.
 * RefreshManagedObjectRelatedData installs a property filter and callbacks, and OnUpdates then
 * tracks power state, tools status, running migrations and the number of console connections. A
 * change in that connection count slides a banner open above the console, driven by a timer.
 * Connecting starts from the permissions callback, a retry prompt or the inventory node's
 * connection state, and is refused once a static open-console counter shared by all instances
 * reaches a limit kept in the registry. Disconnecting happens on cleanup, on disposal, or when the
 * inventory node reports the VM disconnected.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Diagnostics;
using System.Text;

using AxQuickMksAxLib;
using QuickMksAxLib;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

using VmomiAccess=Vmomi.Directory;
using EvteTo.CustomControls;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.Common;

namespace VpxClient
{
   public class MKSview : ViewData
   {
      /// <summary>
      /// Height in pixels the connections banner grows to; with NUM_FRAMES at 5, each timer tick
      /// adds 24 / 5 = 4 pixels.
      /// </summary>
      private static int MAXPANELHEIGHT = 24;
      private static int ANIMATETIMERDELAY = 20; //Delay animation speed in mili-second 
      private static int NUM_FRAMES = 5; //Number of frames of animation

      // ADDED CONSOLE CONNECTION LIMIT SUPPORT
      private const int DEFAULT_CONSOLES_LIMIT = 25;
      /// <summary>
      /// Read once, when the class is first used; the constants it relies on are compile-time
      /// values, so declaring them further down is fine.
      /// </summary>
      private static int sMaxConsolesLimit = ReadConsolesLimitFromRegistry();
      /// <summary>
      /// Shared by every instance; only mQuickMks_OnConnectionStateChange changes it, and AttachMKS
      /// compares it with sMaxConsolesLimit.
      /// </summary>
      private static int sCurrentConsolesOpen = 0;
      private const String CONSOLE_CONNECTIONS_REG_KEY = "CONSOLE_CONNECTIONS_LIMIT";
      
      public delegate void EventHandlerGrab(bool isGrabbed);
      public delegate void EventHandlerMKSConnected();
      public delegate void EventHandlerResize(int virtualWidth, int virtualHeight);
      /// <summary>
      /// Raised from mQuickMks_OnGrabStateChange only while the guest's tools status is not
      /// ToolsOk.
      /// </summary>
      public event EventHandlerGrab GrabEvent;
      public event EventHandlerMKSConnected MKSConnectedEvent;

      public static int ConsolesLimit
      {
         get
         {
            return sMaxConsolesLimit;
         }
         // The registry is written before the field, so if the write throws, the in-memory limit
         // keeps its old value.
         set
         {
            WriteConsolesLimitInRegistry( value );
            sMaxConsolesLimit = value;
         }
      }
      
      private AxQuickMksAxCtl mQuickMks;
      private Vmomi.VirtualMachine mVirtualMachine;
      private System.Timers.Timer mMessageAnimateTimer;
      private System.Windows.Forms.Panel mCnxnsMsgPanel;
      private EvteTo.CustomControls.LabelEx mMessageLabel;
      private PictureBox mCloseBox;
      /// <summary>
      /// True only while the last PowerState change seen in OnUpdates was PoweredOn.
      /// </summary>
      private bool mIsPoweredOn = false;
      private bool mConnected = false;
      /// <summary>
      /// Cleared just before the permissions callback calls AttachMKS. Set again by a failed
      /// connect, a disconnect event or cleanup, so repeated callbacks don't start overlapping
      /// attempts.
      /// </summary>
      private bool mReadyForConnect = true;
      private Vmomi.Event.EventManager mEventManager;
      /// <summary>
      /// Last reported connection count, which DisplayMessage compares against the next one.
      /// </summary>
      private int mOldNumCnxns = 0;
      /// <summary>
      /// A running Migrate task already acted on; later info updates for that same task are
      /// ignored.
      /// </summary>
      private Vmomi.Task mLastReconnectTriggeringTask;
      /// <summary>
      /// When true, AttachMKS calls Reconnect instead of Connect and then clears the flag.
      /// </summary>
      private bool mAttemptReconnect = false;
      private bool mToolsOk = false;
      private VpxClient.Common.InventoryData.VirtualMachineNode mVmNode = null;

      public MKSview()
      {
         InitializeComponent();

         // Register QuickMks event handlers
         mQuickMks.OnMessage += new _IQuickMksAxCtlEvents_OnMessageEventHandler(mQuickMks_OnMessage);
         mQuickMks.OnGrabStateChange += new _IQuickMksAxCtlEvents_OnGrabStateChangeEventHandler(mQuickMks_OnGrabStateChange);
         mQuickMks.OnWindowStatechange += new _IQuickMksAxCtlEvents_OnWindowStatechangeEventHandler(mQuickMks_OnWindowStatechange);
         mQuickMks.OnConnectionStateChange += new _IQuickMksAxCtlEvents_OnConnectionStateChangeEventHandler(mQuickMks_OnConnectionStateChange);
         mQuickMks.OnSizeChange += new EventHandler(mQuickMks_OnSizeChange);

         mMessageAnimateTimer = new System.Timers.Timer(ANIMATETIMERDELAY);
         // Raises Elapsed on this control's UI thread, so the handler can change the panel height
         // directly.
         mMessageAnimateTimer.SynchronizingObject = this;
         mMessageAnimateTimer.Elapsed += new System.Timers.ElapsedEventHandler(mMessageAnimateTimer_Elapsed);

         // The banner starts collapsed; its SizeChanged handler re-lays out the console at every
         // animation step.
         mCnxnsMsgPanel.Height = 0;
         mCnxnsMsgPanel.SizeChanged += new System.EventHandler(mCnxnsMsgPanel_SizeChanged);
         mCnxnsMsgPanel.BringToFront();

         // The console is placed by hand below the banner rather than docked, so
         // SetQuickMksSizeAndPosition owns its bounds.
         mQuickMks.Dock = DockStyle.None;
         mQuickMks.Location = new Point(0,0);

         mCloseBox.Image = Resource.GetImage("icons/popup-close-box");

         SetQuickMksSizeAndPosition();

         // Used to log a user event on the VM whenever the console connects or disconnects.
         mEventManager = VpxClient.Common.Globals.Vmomi.ServiceContent.EventManager;
      }

      /// <summary>
      /// Loads every control property from this class's resources; the SuspendLayout and BeginInit
      /// calls are paired with ResumeLayout and EndInit at the end.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MKSview));
         this.mMessageLabel = new EvteTo.CustomControls.LabelEx();
         this.mCnxnsMsgPanel = new System.Windows.Forms.Panel();
         this.mCloseBox = new System.Windows.Forms.PictureBox();
         this.mQuickMks = new AxQuickMksAxLib.AxQuickMksAxCtl();
         this.mCnxnsMsgPanel.SuspendLayout();
         this.mQuickMks.BeginInit();
         this.SuspendLayout();
         // 
         // mMessageLabel
         // 
         this.mMessageLabel.AccessibleDescription = resources.GetString("mMessageLabel.AccessibleDescription");
         this.mMessageLabel.AccessibleName = resources.GetString("mMessageLabel.AccessibleName");
         this.mMessageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMessageLabel.Anchor")));
         this.mMessageLabel.AntiAliasedText = false;
         this.mMessageLabel.AutoSize = ((bool)(resources.GetObject("mMessageLabel.AutoSize")));
         this.mMessageLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMessageLabel.Dock")));
         this.mMessageLabel.Enabled = ((bool)(resources.GetObject("mMessageLabel.Enabled")));
         this.mMessageLabel.Font = ((System.Drawing.Font)(resources.GetObject("mMessageLabel.Font")));
         this.mMessageLabel.Image = ((System.Drawing.Image)(resources.GetObject("mMessageLabel.Image")));
         this.mMessageLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMessageLabel.ImageAlign")));
         this.mMessageLabel.ImageIndex = ((int)(resources.GetObject("mMessageLabel.ImageIndex")));
         this.mMessageLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMessageLabel.ImeMode")));
         this.mMessageLabel.Location = ((System.Drawing.Point)(resources.GetObject("mMessageLabel.Location")));
         this.mMessageLabel.Name = "mMessageLabel";
         this.mMessageLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMessageLabel.RightToLeft")));
         this.mMessageLabel.Size = ((System.Drawing.Size)(resources.GetObject("mMessageLabel.Size")));
         this.mMessageLabel.TabIndex = ((int)(resources.GetObject("mMessageLabel.TabIndex")));
         this.mMessageLabel.Text = resources.GetString("mMessageLabel.Text");
         this.mMessageLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMessageLabel.TextAlign")));
         this.mMessageLabel.Visible = ((bool)(resources.GetObject("mMessageLabel.Visible")));
         // 
         // mCnxnsMsgPanel
         // 
         this.mCnxnsMsgPanel.AccessibleDescription = resources.GetString("mCnxnsMsgPanel.AccessibleDescription");
         this.mCnxnsMsgPanel.AccessibleName = resources.GetString("mCnxnsMsgPanel.AccessibleName");
         this.mCnxnsMsgPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCnxnsMsgPanel.Anchor")));
         this.mCnxnsMsgPanel.AutoScroll = ((bool)(resources.GetObject("mCnxnsMsgPanel.AutoScroll")));
         this.mCnxnsMsgPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCnxnsMsgPanel.AutoScrollMargin")));
         this.mCnxnsMsgPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCnxnsMsgPanel.AutoScrollMinSize")));
         this.mCnxnsMsgPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
         this.mCnxnsMsgPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCnxnsMsgPanel.BackgroundImage")));
         this.mCnxnsMsgPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.mCnxnsMsgPanel.Controls.Add(this.mCloseBox);
         this.mCnxnsMsgPanel.Controls.Add(this.mMessageLabel);
         this.mCnxnsMsgPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCnxnsMsgPanel.Dock")));
         this.mCnxnsMsgPanel.Enabled = ((bool)(resources.GetObject("mCnxnsMsgPanel.Enabled")));
         this.mCnxnsMsgPanel.Font = ((System.Drawing.Font)(resources.GetObject("mCnxnsMsgPanel.Font")));
         this.mCnxnsMsgPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCnxnsMsgPanel.ImeMode")));
         this.mCnxnsMsgPanel.Location = ((System.Drawing.Point)(resources.GetObject("mCnxnsMsgPanel.Location")));
         this.mCnxnsMsgPanel.Name = "mCnxnsMsgPanel";
         this.mCnxnsMsgPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCnxnsMsgPanel.RightToLeft")));
         this.mCnxnsMsgPanel.Size = ((System.Drawing.Size)(resources.GetObject("mCnxnsMsgPanel.Size")));
         this.mCnxnsMsgPanel.TabIndex = ((int)(resources.GetObject("mCnxnsMsgPanel.TabIndex")));
         this.mCnxnsMsgPanel.Text = resources.GetString("mCnxnsMsgPanel.Text");
         this.mCnxnsMsgPanel.Visible = ((bool)(resources.GetObject("mCnxnsMsgPanel.Visible")));
         // 
         // mCloseBox
         // 
         this.mCloseBox.AccessibleDescription = resources.GetString("mCloseBox.AccessibleDescription");
         this.mCloseBox.AccessibleName = resources.GetString("mCloseBox.AccessibleName");
         this.mCloseBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCloseBox.Anchor")));
         this.mCloseBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCloseBox.BackgroundImage")));
         this.mCloseBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCloseBox.Dock")));
         this.mCloseBox.Enabled = ((bool)(resources.GetObject("mCloseBox.Enabled")));
         this.mCloseBox.Font = ((System.Drawing.Font)(resources.GetObject("mCloseBox.Font")));
         this.mCloseBox.Image = ((System.Drawing.Image)(resources.GetObject("mCloseBox.Image")));
         this.mCloseBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCloseBox.ImeMode")));
         this.mCloseBox.Location = ((System.Drawing.Point)(resources.GetObject("mCloseBox.Location")));
         this.mCloseBox.Name = "mCloseBox";
         this.mCloseBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCloseBox.RightToLeft")));
         this.mCloseBox.Size = ((System.Drawing.Size)(resources.GetObject("mCloseBox.Size")));
         this.mCloseBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("mCloseBox.SizeMode")));
         this.mCloseBox.TabIndex = ((int)(resources.GetObject("mCloseBox.TabIndex")));
         this.mCloseBox.TabStop = false;
         this.mCloseBox.Text = resources.GetString("mCloseBox.Text");
         this.mCloseBox.Visible = ((bool)(resources.GetObject("mCloseBox.Visible")));
         this.mCloseBox.Click += new System.EventHandler(this.mCloseBox_Click);
         // 
         // mQuickMks
         // 
         this.mQuickMks.AccessibleDescription = resources.GetString("mQuickMks.AccessibleDescription");
         this.mQuickMks.AccessibleName = resources.GetString("mQuickMks.AccessibleName");
         this.mQuickMks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mQuickMks.Anchor")));
         this.mQuickMks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mQuickMks.BackgroundImage")));
         this.mQuickMks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mQuickMks.Dock")));
         this.mQuickMks.Enabled = ((bool)(resources.GetObject("mQuickMks.Enabled")));
         this.mQuickMks.Font = ((System.Drawing.Font)(resources.GetObject("mQuickMks.Font")));
         this.mQuickMks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mQuickMks.ImeMode")));
         this.mQuickMks.Location = ((System.Drawing.Point)(resources.GetObject("mQuickMks.Location")));
         this.mQuickMks.Name = "mQuickMks";
         this.mQuickMks.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mQuickMks.OcxState")));
         this.mQuickMks.RightToLeft = ((bool)(resources.GetObject("mQuickMks.RightToLeft")));
         this.mQuickMks.Size = ((System.Drawing.Size)(resources.GetObject("mQuickMks.Size")));
         this.mQuickMks.TabIndex = ((int)(resources.GetObject("mQuickMks.TabIndex")));
         this.mQuickMks.Text = resources.GetString("mQuickMks.Text");
         this.mQuickMks.Visible = ((bool)(resources.GetObject("mQuickMks.Visible")));
         // 
         // $this
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mQuickMks);
         this.Controls.Add(this.mCnxnsMsgPanel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "MKSview";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ViewType = EvteTo.CustomControls.ViewType.MenuView;
         this.mCnxnsMsgPanel.ResumeLayout(false);
         this.mQuickMks.EndInit();
         this.ResumeLayout(false);

      }

      /// <summary>
      /// The filter watches the VM's power state, connection count and tools status. It also
      /// traverses the VM's recent tasks to watch each Task's info, and all of these changes arrive
      /// in OnUpdates.
      /// </summary>
      protected override void RefreshManagedObjectRelatedData()
      {
         this.mVirtualMachine = (Vmomi.VirtualMachine) this.ManagedObject;

         Vmomi.Core.PropertyCollector.FilterSpec fSpec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

         Vmomi.Core.PropertyCollector.ObjectSpec mainOSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         mainOSpec.Obj = mVirtualMachine;

         //This is only for gathering reconnect triggering tasks
         Vmomi.Core.PropertyCollector.TraversalSpec tSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
         tSpec.Type = typeof(Vmomi.VirtualMachine);
         tSpec.Path = VirtualMachine.PropertyPath.RecentTask;
#pragma warning disable 618
         mainOSpec.SelectSet.Append(tSpec);
#pragma warning restore 618
         fSpec.ObjectSet.Append(mainOSpec);

         Vmomi.Core.PropertyCollector.PropertySpec pSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         pSpec.Type = typeof(Vmomi.Task);
         pSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Task.PropertyPath.Info);
         fSpec.PropSet.Append(pSpec);

         pSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         pSpec.Type = typeof(Vmomi.VirtualMachine);
         pSpec.PathSet.Append(VirtualMachine.PropertyPath.Summary.Runtime.PowerState);
         pSpec.PathSet.Append(VirtualMachine.PropertyPath.Summary.Runtime.NumMksConnections);
         pSpec.PathSet.Append(VirtualMachine.PropertyPath.Summary.Guest.ToolsStatus);
         fSpec.PropSet.Append(pSpec);

         base.CreateFilter(fSpec);

         // The permissions callback is where a console connection normally starts, once
         // AcquireMksTicket is not disabled.
         Vmomi.Directory.Instance.PermissionsManager.AddHandler(mVirtualMachine, OnDisabledMethodsChange);

         mVmNode = (VpxClient.Common.InventoryData.VirtualMachineNode) VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(mVirtualMachine);
         // The inventory node may be absent; then connection-state changes of the VM never attach
         // or detach the console.
         if (mVmNode != null)
         {
            mVmNode.InventoryTreeNodeChanged += new VpxClient.Common.InventoryData.InventoryNodeDataChangeHandler(mVmNode_InventoryTreeNodeChanged);
         }

         base.RefreshManagedObjectRelatedData();
      }

      protected override void CleanupManagedObjectRelatedData()
      {
         // Returns early when no VM was attached, so repeated cleanup is harmless. Otherwise every
         // per-VM flag is reset so the next refresh starts as not connected and ready to connect.
         base.CleanupManagedObjectRelatedData();

         if (this.mVirtualMachine == null)
         {
            return;
         }

         DetachVmSpecificObjects();
         mVmNode = null;
         mAttemptReconnect = false;
         mConnected = false;
         mIsPoweredOn = false;
         mReadyForConnect = true;
         mOldNumCnxns = 0;
         mCnxnsMsgPanel.Height = 0;
         mVirtualMachine = null;
         mLastReconnectTriggeringTask = null;
      }

      private void OnDisabledMethodsChange(Vmomi.ManagedEntity entity, MethodNameISet disabledMethods)
      {
         // Connects only when no attempt is pending, the ticket method is allowed and no console
         // is connected.
         if (mReadyForConnect
            && !disabledMethods.Contains(VirtualMachine.AcquireMksTicket)
            && !mConnected)
         {
            mReadyForConnect = false;
            this.AttachMKS();
         }
      }

      public void UpdateVisibility()
      {
      }

      protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         // Any exception while applying updates is shown in a dialog instead of propagating to the
         // caller.
         try
         {
            foreach (Vmomi.Core.PropertyCollector.FilterUpdate fUpdate in fUpdates)
            {
               Vmomi.Core.PropertyCollector.ObjectUpdateArray objUpdates = fUpdate.ObjectSet;
               foreach (Vmomi.Core.PropertyCollector.ObjectUpdate objUpdate in objUpdates)
               {
                  //At the last task, set lastReconnectTask = null
                  if (objUpdate.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Leave
                     && (objUpdate.Obj == this.mLastReconnectTriggeringTask))
                  {
                     mLastReconnectTriggeringTask = null;
                  }

                  foreach (Vmomi.Core.PropertyCollector.Change change in objUpdate.ChangeSet)
                  {
                     if (change.Name == VirtualMachine.PropertyPath.Summary.Runtime.PowerState)
                     {
                        Vmomi.VirtualMachine.PowerState powerState = (Vmomi.VirtualMachine.PowerState)change.Val;
                        if (powerState == Vmomi.VirtualMachine.PowerState.PoweredOn)
                        {
                           mIsPoweredOn = true;
                        }
                        else
                        {
                           mIsPoweredOn = false;
                           // For any state other than PoweredOn, the view is stretched to fill its
                           // parent.
                           this.Height = this.Parent.Height;
                           this.Width = this.Parent.Width;
                        }
                     }
                     else if (change.Name == VirtualMachine.PropertyPath.Summary.Runtime.NumMksConnections)
                     {
                        // DisplayMessage also records the new count, so it must run for every
                        // count change, not only when a banner is shown.
                        if (this.DisplayMessage((int)change.Val))
                        {
                           mMessageAnimateTimer.Start();

                           // A count of 1 uses the singular text; a count of 3 is formatted into
                           // the variable text as 3.
                           if ((int)change.Val == 1)
                           {
                              this.mMessageLabel.Text = Resource.GetString("vpxClient.MksView.NumberOfActiveConnections");
                           }
                           else
                           {
                              this.mMessageLabel.Text = string.Format(Resource.GetString("vpxClient.MksView.NumberOfActiveConnectionsVar"), (int)change.Val);
                           }
                        }
                     }
                     else if ((change.Name == VmomiSupport.MetaTypes.Vmomi.Task.PropertyPath.Info)) // Is this our ReconnectTriggeringTask?
                     {
                        // Migrations are tracked only when not connected to a single host, and a
                        // task already being tracked is skipped.
                        if (!Globals.Vmomi.IsSingleHost
                           && change.Val != null
                           && objUpdate.Obj != mLastReconnectTriggeringTask)
                        {
                           Vmomi.TaskInfo taskInfo = (Vmomi.TaskInfo)change.Val;
                           // A running Migrate task marks the next connect as a reconnect. The
                           // control receives the current flag after any task info change,
                           // migration or not.
                           if ((taskInfo.Name == VirtualMachine.Migrate) && (taskInfo.State_ == Vmomi.TaskInfo.State.Running))
                           {
                              mLastReconnectTriggeringTask = taskInfo.Task;
                              //Each time you get a live migration task you want to reconnect
                              mAttemptReconnect = true;
                           }
                           mQuickMks.SetAttemptReconnect(mAttemptReconnect);
                        }
                     } 
                     else if (change.Name == VirtualMachine.PropertyPath.Summary.Guest.ToolsStatus
                        && change.Val != null )
                     {
                        // Any status other than ToolsOk, including tools not running, clears the
                        // flag.
                        if ((Vmomi.Vm.GuestInfo.ToolsStatus)change.Val == Vmomi.Vm.GuestInfo.ToolsStatus.ToolsOk)
                        {
                           mToolsOk = true;
                        }
                        else
                        {
                           mToolsOk = false;
                        }
                     }
                  }
               }
            }
         }
         catch ( Exception ex )
         {
            Dialogs.ShowException( ex );
         }
      }


      /**
     * Reads console.connections limit from the registry.
     * 
     * @return  Console connections limit read from the registry,
     *          or DEFAULT_CONSOLES_LIMIT if none is found in
     *          the registry.
     */
      private static int ReadConsolesLimitFromRegistry()
      {
         // A null or empty stored value yields DEFAULT_CONSOLES_LIMIT. A non-numeric value makes
         // Convert.ToInt32 throw, and since this runs from a static initializer, it surfaces as a
         // TypeInitializationException.
         string connections = "";

         Helper.RegKey.GetPreferencesProp( CONSOLE_CONNECTIONS_REG_KEY, ref connections );

         if ( connections != null
            && connections != "" )
         {
            return Convert.ToInt32( connections );
         }
         else
         {
            return DEFAULT_CONSOLES_LIMIT;
         }
      }

      /**
       * Writes the given console connection limit to the registry.
       * 
       * @param   val Console connections limit to overwrite.
       */
      private static void WriteConsolesLimitInRegistry( int val )
      {
         Helper.RegKey.SavePreferencesProp( CONSOLE_CONNECTIONS_REG_KEY, val.ToString() );
      }

      /// <summary>
      /// Returns false only when both the old and new counts are at most 1, and always stores the
      /// new count. For example 1→2 and 2→1 return true, while 0→1 and 1→1 return false.
      /// </summary>
      public bool DisplayMessage(int newValue)
      {
         if (mOldNumCnxns <= 1 && newValue <= 1)
         {
            mOldNumCnxns = newValue;
            return false;
         }
         else
         {
            mOldNumCnxns = newValue;
            return true;
         }
      }

      public bool MksConnected
      {
         get { return mConnected; }
      }

      /// <summary>
      /// The guards run in a fixed order: already connected, designer, ConsoleInteract privilege,
      /// then the open-console limit. Only the limit check tells the user why nothing happened.
      /// </summary>
      private void AttachMKS()
      {
         if (mConnected)
         {
            return;
         }

         if (this.DesignMode)
         {
            return;
         }

         if (!Helper.CheckPrivilegeOnEntity(mVirtualMachine, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.ConsoleInteract))
         {
            return;
         }

         if (sCurrentConsolesOpen >= sMaxConsolesLimit)
         {
            Dialogs.ShowError(Resource.GetString("vpxClient.MksView.ConsolesLimitText"), Resource.GetString("vpxClient.MksView.ConsolesLimitCaption"));
            return;
         }

         try
         {
#pragma warning disable 618
            // Each attempt acquires a fresh ticket, whose value is passed as both of the last two
            // arguments to Connect or Reconnect.
            Vmomi.VirtualMachine.MksTicket ticket = mVirtualMachine.AcquireMksTicket();
#pragma warning restore 618

            string host = ticket.Host;
            // An empty or null ticket host falls back to the service name the client is logged in
            // to.
            if (host == "" || host == null)
            {
               host = VpxClient.Common.Globals.Vmomi.ServiceName;
            }
            if (mAttemptReconnect)
            {
               // After a migration, Reconnect is used, and both the local flag and the control's
               // flag are cleared so the next attach connects normally.
               mConnected = mQuickMks.Reconnect(host, (int)ticket.Port, ticket.CfgFile, ticket.Ticket, ticket.Ticket);
               mAttemptReconnect = false;
               mQuickMks.SetAttemptReconnect(false);
            }
            else
            {
               // mConnected takes the call's result here and is later overwritten by the
               // connection-state event.
               mConnected = mQuickMks.Connect(host, (int)ticket.Port, ticket.CfgFile, ticket.Ticket, ticket.Ticket);
            }
         }
         catch (Exception ex)
         {
            // RE: DR - 1007377
            // Custom quickmks control does not have a generic handler in place, so we need to make sure that we catch any exception 
            // and handle accordingly
            this.mReadyForConnect = true;
            Log.Trace(ex);
         }
      }

      /// <summary>
      /// mConnected is not changed here; it is updated by the connection-state handler or by
      /// CleanupManagedObjectRelatedData.
      /// </summary>
      private void DetachMKS()
      {
         if (this.DesignMode)
         {
            return;
         }

         if (!mConnected)
         {
            return;
         }

         try
         {
            this.mQuickMks.Disconnect();
         }
         catch (Exception ex)
         {
            Log.Trace(ex);
         }
      }

      public bool IsPoweredOn 
      {
         get { return mIsPoweredOn; }
      }

      /// <summary>
      /// Disconnects first, then unhooks the inventory and permission callbacks, and finally halts
      /// the banner animation. A null VM means nothing was attached.
      /// </summary>
      private void DetachVmSpecificObjects()
      {
         if (this.mVirtualMachine == null)
         {
            return;
         }

         this.DetachMKS();

         if (mVmNode != null)
         {
            mVmNode.InventoryTreeNodeChanged -= new VpxClient.Common.InventoryData.InventoryNodeDataChangeHandler(mVmNode_InventoryTreeNodeChanged);
         }

         VmomiAccess.Instance.PermissionsManager.RemoveHandler(mVirtualMachine, OnDisabledMethodsChange);

         if (mMessageAnimateTimer.Enabled)
         {
            mMessageAnimateTimer.Stop();
         }
      }

      /// <summary>
      /// The console sits just below the banner and takes the remaining height; in a 600-pixel view
      /// with the banner fully open at 24, it gets 576 pixels.
      /// </summary>
      private void SetQuickMksSizeAndPosition()
      {
         VpxDebug.Assert(mQuickMks != null, "Tried to resize a null quickMks!");
         this.mQuickMks.Location = new Point(0, this.mCnxnsMsgPanel.Bottom);
         this.mQuickMks.Size = new Size(this.Width, this.Height - this.mCnxnsMsgPanel.Height);
      }

      protected override void OnResize(EventArgs e)
      {
         base.OnResize( e );

         // Skips layout if a resize arrives before the console control exists.
         if (this.mQuickMks != null)
         {
            SetQuickMksSizeAndPosition();
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // VM-specific handlers are detached and the console disconnected before the control
            // itself is disposed.
            DetachVmSpecificObjects();

            this.mQuickMks.Dispose();
            // Mono's AxHost has no ContainingControl off Windows (NotImplementedException).
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
               this.mQuickMks.ContainingControl = null;
            this.mMessageAnimateTimer.Elapsed -= new System.Timers.ElapsedEventHandler(mMessageAnimateTimer_Elapsed);
         }
         
         base.Dispose(disposing);
      }

      /// <summary>
      /// Sends the Ctrl-Alt-Del sequence to the guest through the console control.
      /// </summary>
      public void SendCADtoMKS()
      {
         this.mQuickMks.SendCAD();
      }

      public void MKSReleaseInput(Boolean isReleased)
      {
         this.mQuickMks.SetInputRelease(true);

      }

      /// <summary>
      /// Guest screen size as reported by the control, hidden from the designer's property grid.
      /// </summary>
      [Browsable(false)]
      public int VirtualWidth
      {
         get
         {
            return mQuickMks.VMScreenWidth;
         }
      }

      [Browsable(false)]
      public int VirtualHeight
      {
         get
         {
            return mQuickMks.VMScreenHeight;
         }
      }

      #region QuickMks Event Handlers
      void mQuickMks_OnMessage(object sender, _IQuickMksAxCtlEvents_OnMessageEvent e)
      {
         // A null message from the control is replaced by a localized placeholder.
         string msg = (e.message == null) ? Resource.GetString("vpxClient.MksView.UnknownMKSEvent") : e.message;

         switch (e.msgType) 
         {
            case (MessageType.MessageTypeError) :
               MethodNameISet disabledMethods = Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(mVirtualMachine);

               // A retry is offered only while AcquireMksTicket is allowed. Choosing Yes calls
               // AttachMKS directly, without going through mReadyForConnect.
               if (!disabledMethods.Contains(VirtualMachine.AcquireMksTicket))
               {
                  // something went wrong, let the user know and take it from there..
                  DialogResult result = Dialogs.ShowYesNoQs(string.Format(Resource.GetString("vpxClient.MksView.TryAgain"), msg), Resource.GetString("Common.Util.Error"));
                  if (result == DialogResult.Yes)
                  {
                     this.AttachMKS();
                  }
               }
               break;

            case (MessageType.MessageTypeWarning) :
               Dialogs.ShowWarning(msg, Resource.GetString("Common.Util.Warning"), MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
               break;

            case (MessageType.MessageTypeHint) :
               Dialogs.ShowMessage(msg, Resource.GetString("vpxClient.MksView.Hint"));
               break;

            // Message types not listed here are ignored.
            case (MessageType.MessageTypeInfo) :
               Dialogs.ShowInfo(msg, Resource.GetString("vpxClient.MksView.Info"));
               break;
         }
      }

      void mQuickMks_OnGrabStateChange(object sender, _IQuickMksAxCtlEvents_OnGrabStateChangeEvent e)
      {
         // if we don't have tools running, then relative mouse mode is bad for the VM
         // always user absolute mouse mode in that case
         if (!mToolsOk)
         {
            if (e.grabState == GrabState.GrabStateGrabbed)
            {
               GrabEvent.Invoke( true );
            }
            else
            {
               GrabEvent.Invoke( false );
            }
         }
      }

      void mQuickMks_OnSizeChange(object sender, EventArgs e)
      {
         // Resizing the view to the guest's screen triggers OnResize, which lays the console out
         // again.
         this.Width = mQuickMks.VMScreenWidth;
         this.Height = mQuickMks.VMScreenHeight;
      }

      /// <summary>
      /// Works in the other direction from mQuickMks_OnSizeChange, asking the guest to match this
      /// view's current size.
      /// </summary>
      public void SetGuestSize()
      {
         this.mQuickMks.SetGuestSize(this.Width, this.Height);
      }

      void mQuickMks_OnWindowStatechange(object sender, _IQuickMksAxCtlEvents_OnWindowStatechangeEvent e)
      {
      }

      void mQuickMks_OnConnectionStateChange(object sender, _IQuickMksAxCtlEvents_OnConnectionStateChangeEvent e)
      {
         // The user event is logged only when the reported state differs from mConnected.
         if (mConnected != e.connected)
         {
            string msg = e.connected
               ? Resource.GetString("vpxClient.MksView.ConnectEventMsg")
               : Resource.GetString("vpxClient.MksView.DisconnectEventMsg");

            msg = String.Format(msg, Globals.Vmomi.InventoryData.GetObjectName(mVirtualMachine));

            mEventManager.LogUserEvent(mVirtualMachine, msg, AsyncError.SilentHandler);
         }

         // The shared open-console counter moves by one on every callback, whether or not the
         // state changed.
         if ( e.connected == false )
         {
            // decrement to track number of mks connections open
            sCurrentConsolesOpen--;
         }
         else
         {
            // increment to track number of mks connections open
            sCurrentConsolesOpen++;
         }

         mConnected = e.connected;

         if ( e.connected )
         {
            // Fire the event so the RC MenuItem gets refreshed to display the correct value.
            if ( MKSConnectedEvent != null )
            {
               MKSConnectedEvent.Invoke();
            }
         } 
         else 
         {
            // A disconnect makes the view ready again, so the next permissions callback can
            // reconnect.
            this.mReadyForConnect = true;
         }
      }
      #endregion

      #region mCnxnsMsgPanel functions and events
      /// <summary>
      /// Heights go 0, 4, 8, 12, 16, 20, 24, and the following tick stops the timer. The clamp
      /// matters only when MAXPANELHEIGHT is not a multiple of the step.
      /// </summary>
      void mMessageAnimateTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
      {
         if (mCnxnsMsgPanel.Height < MAXPANELHEIGHT)
         {
            int offset = MAXPANELHEIGHT / NUM_FRAMES;
            if (mCnxnsMsgPanel.Height + offset > MAXPANELHEIGHT)
            {
               mCnxnsMsgPanel.Height = MAXPANELHEIGHT;
            }
            else
            {
               mCnxnsMsgPanel.Height += offset;
            }
         }
         else
         {
            mMessageAnimateTimer.Stop();
         }
      }

      void mCnxnsMsgPanel_SizeChanged(object sender, System.EventArgs e)
      {
         // Keeps the console directly under the banner as the banner grows or collapses.
         this.SetQuickMksSizeAndPosition();
      }

      void mCloseBox_Click(object sender, EventArgs e)
      {
         // Collapsing the banner fires SizeChanged, which gives the console its full height back.
         mCnxnsMsgPanel.Height = 0;
      }
      #endregion

      private void mVmNode_InventoryTreeNodeChanged(VpxClient.Common.InventoryData.InventoryTreeNode node)
      {
         // Only the Disconnected state detaches the console; any other state attaches it when not
         // connected, regardless of mReadyForConnect.
         bool vmInvalid = ((VpxClient.Common.InventoryData.VirtualMachineNode)node).ConnectionState == Vmomi.VirtualMachine.ConnectionState.Disconnected;
         
         if (vmInvalid && mConnected)
         {
            DetachMKS();
         }
         else if (!vmInvalid && !mConnected)
         {
            AttachMKS();
         }
      }
   }
}
