/*
 * Hosts a console control for one virtual machine and reacts to two kinds of input from it. On
 * each managed object refresh it casts the object to a virtual machine, creates a property filter
 * on the machine's runtime question, resets the grab state, then hands the object to the console.
 * Property updates carrying a non-null question open the question dialog for that machine. Grab
 * events from the console swap the status bar text for a release hint and put the saved text back
 * on release.
 */
using VpxClient.Common.Localization;
using static Vmomi.Core.PropertyCollector;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using VpxClient.Common.Controls;
using static VpxClient.Common.Globals;
using System.Windows.Forms;
using VirtualInfrastructure;
using Vmomi;
using Vmomi.Vm;
using static VpxClient.Common.UiCommands;


namespace VpxClient
{
	public class ConsoleView : VpxClient.ViewData
      {
         /// <summary>
         /// Console control that raises grab events and receives the Ctrl+Alt+Del request.
         /// </summary>
         MKSview m_MKS;
         #region Designer generated code

         private void InitializeComponent()
         {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConsoleView));
            this.m_MKS = new MKSview();
            this.SuspendLayout();
            // 
            // m_MKS
            // 
            this.m_MKS.AccessibleDescription = resources.GetString("m_MKS.AccessibleDescription");
            this.m_MKS.AccessibleName = resources.GetString("m_MKS.AccessibleName");
            this.m_MKS.Active = false;
            this.m_MKS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_MKS.Anchor")));
            this.m_MKS.AutoArrangeButtons = true;
            this.m_MKS.AutoScroll = ((bool)(resources.GetObject("m_MKS.AutoScroll")));
            this.m_MKS.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_MKS.AutoScrollMargin")));
            this.m_MKS.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_MKS.AutoScrollMinSize")));
            this.m_MKS.BackColor = System.Drawing.Color.White;
            this.m_MKS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_MKS.BackgroundImage")));
            this.m_MKS.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.m_MKS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_MKS.BottomSeparator = false;
            this.m_MKS.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.m_MKS.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.SelectiveText;
            this.m_MKS.CanHideToolbar = true;
            this.m_MKS.CanShowButtonsTextOptions = true;
            this.m_MKS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_MKS.Dock")));
            this.m_MKS.Enabled = ((bool)(resources.GetObject("m_MKS.Enabled")));
            this.m_MKS.Font = ((System.Drawing.Font)(resources.GetObject("m_MKS.Font")));
            this.m_MKS.GapBetweenButtons = 4;
            this.m_MKS.HasBorder = false;
            this.m_MKS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_MKS.ImeMode")));
            this.m_MKS.Location = ((System.Drawing.Point)(resources.GetObject("m_MKS.Location")));
            this.m_MKS.Name = "m_MKS";
            this.m_MKS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_MKS.RightToLeft")));
            this.m_MKS.Size = ((System.Drawing.Size)(resources.GetObject("m_MKS.Size")));
            this.m_MKS.SlidingBtnText = "";
            this.m_MKS.StyleEx = ((long)(resources.GetObject("m_MKS.StyleEx")));
            this.m_MKS.TabIndex = ((int)(resources.GetObject("m_MKS.TabIndex")));
            this.m_MKS.TabStyleButtons = false;
            this.m_MKS.TopSeparator = false;
            this.m_MKS.ViewID = EvteTo.CustomControls.ViewID.ConsoleView;
            this.m_MKS.ViewType = EvteTo.CustomControls.ViewType.NonContainer;
            this.m_MKS.Visible = ((bool)(resources.GetObject("m_MKS.Visible")));
            // 
            // ConsoleView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_MKS);
            this.DockPadding.All = 4;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ConsoleView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ViewID = EvteTo.CustomControls.ViewID.ConsoleView;
            this.Views.Add(this.m_MKS);
            this.ViewType = EvteTo.CustomControls.ViewType.NonContainer;
            this.ResumeLayout(false);
         }
         #endregion

         /// <summary>
         /// Hint shown in the status bar while the console holds the input.
         /// </summary>
         private string GRAB_EVENT_MSG = Resource.GetString("vpxClient.ConsoleView.ReleaseCTRLALT");

         public ConsoleView()
         {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Subscribed before Init so grab events raised during setup are handled.
            this.m_MKS.GrabEvent += new MKSview.EventHandlerGrab(m_MKS_GrabEvent);
            // The "as" cast yields null when the top-level control is not a Form.
            m_MKS.Init(TopLevelControl as Form, this, 0);
         }

         /// <summary>
         /// Status bar text from before the latest grab.
         /// </summary>
         private string m_oldStatusbarText = "";
         protected override void OnUpdates( Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates )
         {
            // Only the first filter's updates are read, which is the one created in
            // RefreshManagedObjectRelatedData.
            VpxDebug.Assert(fUpdates.Count == 1, "FormConsole: assuming only one filter is created");
            ObjectUpdateArray updates = fUpdates[ 0 ].ObjectSet;
				foreach ( ObjectUpdate update in updates )
               foreach ( Change change in update.ChangeSet )
                  if ( change.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.Question &&  change.Val != null )
                     VpxClient.Common.UiCommands.VirtualMachine.ShowQuestion( mVirtualMachine, (QuestionInfo)change.Val );
         }

         /// <summary>
         /// Forwards a Ctrl+Alt+Del request to the console.
         /// </summary>
         public void ConsoleSendCAD()
         {
            m_MKS.SendCADtoMKS();
         }
         /// <summary>
         /// Null until the first refresh; OnUpdates passes it to the question dialog.
         /// </summary>
         private Vmomi.VirtualMachine mVirtualMachine;
         protected override void RefreshManagedObjectRelatedData()
         {
            base.RefreshManagedObjectRelatedData();
            // An explicit cast, so a managed object that is not a virtual machine throws here.
            mVirtualMachine = (Vmomi.VirtualMachine) ManagedObject;
            PropertyPathArray paths = new PropertyPathArray();
            paths.Append( VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.Runtime.Question);
            CreateFilter( mVirtualMachine, paths );
            // Switching machines treats input as released and restores the saved status text,
            // which starts empty.
            m_MKS_GrabEvent( false );
            // Called last, after the filter and grab reset are in place for the new machine.
            m_MKS.SetObject(ManagedObject);
         }

         private void m_MKS_GrabEvent(bool isGrabbed)
         {
            if ( isGrabbed )
			{
				// Saved so the release can put back whatever the status bar showed before the
				// grab.
				m_oldStatusbarText = Common.Globals.TheApp.StatusBarText;
				Common.Globals.TheApp.SetStatusBarText( GRAB_EVENT_MSG, VpxClient.Common.StatusBarMsgType.statusBarMessageTemp );
			}
			else
			{
				Common.Globals.TheApp.SetStatusBarText( m_oldStatusbarText, VpxClient.Common.StatusBarMsgType.statusBarMessageTemp);
			}
         }

         /// <summary>
         /// Clean up any resources being used.
         /// </summary>
         protected override void Dispose( bool disposing )
         {
            base.Dispose( disposing );
         }
      }
}
