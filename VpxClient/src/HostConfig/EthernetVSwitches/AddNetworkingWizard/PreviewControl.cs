/*
 * Shows a vertical stack of virtual switch diagrams on a white panel, with an optional label above
 * it. Init stores the network configuration that AddSwitch reads, so Init must run before
 * AddSwitch. AddSwitch builds a diagram for one named switch, makes it the current one and lays
 * out the whole stack again. AddAdapter and RemoveAdapter act only on that current switch. Most
 * public methods catch and ignore every exception.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Util = VpxClient.HostConfig.EthernetVSwitches.Util;

namespace VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard
{
   /// <summary>
   /// UserControl to displays switches in a tree diagram preview
   /// </summary>
   public class PreviewControl : UserControl
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private Container components = null;
      private Panel mBackgroundPanel;
      /// <summary>
      /// Switch controls in display order. LayoutSwitches places them top to bottom in this order.
      /// AddSwitch, AddControl and ClearAll keep this list in step with mBackgroundPanel.Controls.
      /// </summary>
      private ArrayList mSwitches;
      /// <summary>
      /// Set only by AddSwitch. It is null until the first AddSwitch, so an earlier AddAdapter or
      /// RemoveAdapter throws inside its own try and has no effect.
      /// </summary>
      private VSwitchControl mCurrentVSwitchControl;
      /// <summary>
      /// Next free vertical position used by LayoutSwitches. The constructor, ClearAll and each
      /// layout pass set it back to 0.
      /// </summary>
      private int mY;
      private bool mbHasPreviewLabel;
      private Label mPreviewLabel;
      private Vmomi.Host.NetworkConfig mNetworkConfig;
      /// <summary>
      /// When true, AddSwitch may drop the first entry of the configuration's switch list. See the
      /// check inside AddSwitch.
      /// </summary>
      private bool mIsNew = false;
      
      #region Constructors
      /// <summary>
      /// Constructor
      /// </summary>
      public PreviewControl()
      {
         InitializeComponent();
         // The setter touches mPreviewLabel, so it has to run after InitializeComponent has
         // created the label.
         HasPreviewLabel = true;
         Dock = DockStyle.Fill;

         mSwitches = new ArrayList();
         mY = 0;
      }
      #endregion
      #region Properties
      /// <summary>
      /// Return the current VSwitch
      /// </summary>
      public VSwitchControl CurrentSwitch
      {
         get
         {
            return mCurrentVSwitchControl;
         }
      }

      /// <summary>
      /// Whether the preview label is shown above the diagram
      /// </summary>
      public bool HasPreviewLabel
      {
         get
         {
            return mbHasPreviewLabel;
         }
         set
         {
            mbHasPreviewLabel = value;
            mPreviewLabel.Visible = value;
            
            // The 16 pixels of top padding keep docked content from covering the label. With 0,
            // the panel fills the whole height.
            if ( mbHasPreviewLabel )
            {
               DockPadding.Top = 16;
            }
            else
            {
               DockPadding.Top = 0;
            }
         }
      }
      #endregion

      public void Init(Vmomi.Host.NetworkConfig networkConfig)
      {
         mNetworkConfig = networkConfig;
      }

      public void RefreshDiagram()
      {
         // Each switch control redraws from its own data, in list order.
         IEnumerator e = mSwitches.GetEnumerator();
         while(e.MoveNext())
         {
            VSwitchControl vsc = (VSwitchControl)e.Current;
            vsc.RefreshDiagram();
         }
      }

      public bool IsNew
      {
         get { return mIsNew; }
         set { mIsNew = value; }
      }
      /// <summary>
      /// Add new VSwitch
      /// </summary>
      /// <param name="type">port group type for the first port group</param>
      /// <param name="vSwitchId">the name of the virtual switch</param>
      public VSwitchControl AddSwitch( Util.PortGroupType type, string vSwitchId )
      {
         try
         {
            Vmomi.Host.VirtualSwitch.Config virtualSwitch = null;

            // Matches by name. If no switch has that name, virtualSwitch stays null and is passed
            // on as null.
            foreach (Vmomi.Host.VirtualSwitch.Config vSwitch in mNetworkConfig.Vswitch )
            {
               if (vSwitch.Name == vSwitchId )
               {
                  virtualSwitch = vSwitch;
                  // With names [A, B] and vSwitchId "B", A is removed, leaving [B]. Only one entry
                  // is ever removed. The break right after means the foreach never advances over
                  // the changed list.
                  if (mIsNew && (mNetworkConfig.Vswitch[0].Name != vSwitchId))
                  {
                     // Vswitch[0] is not this one!!  Remove it!
                     mNetworkConfig.Vswitch.RemoveAt(0);
                  }
                  break;
               }
            }
            VSwitchControl vsCtrl = new VSwitchControl(mNetworkConfig, virtualSwitch, false);
            vsCtrl.ShowVMs = false;
            // Anchoring to the right lets the diagram widen and narrow with the panel.
            vsCtrl.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            mCurrentVSwitchControl = vsCtrl; // hold a copy in case we need to switch later

            // The control is added to both the list and the panel, so that it is laid out and also
            // shown.
            mSwitches.Add( vsCtrl );
            mBackgroundPanel.Controls.Add( vsCtrl );


            LayoutSwitches();
         }
         catch( Exception )
         {
         }
         // If an exception happens before the current control is set, this returns the previous
         // current control, or null.
         return mCurrentVSwitchControl;
      }

      /// <summary>
      /// Adds a control without making it current. Passing false for bLayout leaves it unplaced
      /// until a later AddControl with true, or an AddSwitch, runs LayoutSwitches.
      /// </summary>
      public void AddControl( VSwitchControl control, bool bLayout )
      {
         mSwitches.Add( control );
         mBackgroundPanel.Controls.Add( control );

         if ( bLayout )
            LayoutSwitches();
      }

      public void AddAdapter(AccessMethodItem adapter)
      {
         try
         {
            mCurrentVSwitchControl.AddAdapter(adapter.Name, adapter.Bandwidth, adapter.Usage, adapter.State );
            mCurrentVSwitchControl.Invalidate();
         }
         catch( Exception )
         {
         }
      }

      public void RemoveAdapter( String name)
      {
         try
         {
            mCurrentVSwitchControl.RemoveAdapter(name);
            mCurrentVSwitchControl.Invalidate();
         }
         catch( Exception )
         {
         }

      }
      /// <summary>
      /// Clear out all the switches
      /// </summary>
      public void ClearAll()
      {
         try
         {
            mBackgroundPanel.Controls.Clear();
            mSwitches.Clear();
            // Painting with the background colour wipes out whatever the removed controls left on
            // the screen.
            Graphics g = mBackgroundPanel.CreateGraphics();
            Rectangle clientRect = mBackgroundPanel.ClientRectangle;
            using( SolidBrush b = new SolidBrush( mBackgroundPanel.BackColor ) )
            {
               g.FillRectangle( b, clientRect );
            }

            mY = 0;
            g.Dispose();
         }
         catch( Exception e )
         {
            e.ToString();
         }
      }

      /// <summary>
      /// Vertical layout positioning
      /// </summary>
      private void LayoutSwitches()
      {
         int x = 0;
         mY = 0;
         for ( int i = 0; i < mSwitches.Count; i++ )
         {
            VSwitchControl vSwitchControl = (VSwitchControl) mSwitches[i];
            vSwitchControl.Location = new System.Drawing.Point( x, mY );
            // The width fills the control less a 16 pixel margin, but never drops below the
            // minimum. For example, a Width of 500 gives 484, unless MinimumSize.Width is 600,
            // which then wins.
            vSwitchControl.Width = Math.Max( vSwitchControl.MinimumSize.Width, this.Width - x - 16 );
            vSwitchControl.Height = vSwitchControl.MinimumSize.Height;

            // Each next switch starts 16 pixels below the last one. A switch 120 pixels high at 0
            // puts the next one at 136.
            mY += vSwitchControl.Size.Height + 16;
         }
      }
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Only the designer container is disposed here. The base class disposes the child
         // controls.
         if( disposing )
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PreviewControl));
         this.mBackgroundPanel = new System.Windows.Forms.Panel();
         this.mPreviewLabel = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mBackgroundPanel
         // 
         this.mBackgroundPanel.AccessibleDescription = resources.GetString("mBackgroundPanel.AccessibleDescription");
         this.mBackgroundPanel.AccessibleName = resources.GetString("mBackgroundPanel.AccessibleName");
         this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackgroundPanel.Anchor")));
         this.mBackgroundPanel.AutoScroll = ((bool)(resources.GetObject("mBackgroundPanel.AutoScroll")));
         this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMargin")));
         this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMinSize")));
         this.mBackgroundPanel.BackColor = System.Drawing.Color.White;
         this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBackgroundPanel.BackgroundImage")));
         this.mBackgroundPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mBackgroundPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackgroundPanel.Dock")));
         this.mBackgroundPanel.Enabled = ((bool)(resources.GetObject("mBackgroundPanel.Enabled")));
         this.mBackgroundPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBackgroundPanel.Font")));
         this.mBackgroundPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackgroundPanel.ImeMode")));
         this.mBackgroundPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBackgroundPanel.Location")));
         this.mBackgroundPanel.Name = "mBackgroundPanel";
         this.mBackgroundPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackgroundPanel.RightToLeft")));
         this.mBackgroundPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.Size")));
         this.mBackgroundPanel.TabIndex = ((int)(resources.GetObject("mBackgroundPanel.TabIndex")));
         this.mBackgroundPanel.Text = resources.GetString("mBackgroundPanel.Text");
         this.mBackgroundPanel.Visible = ((bool)(resources.GetObject("mBackgroundPanel.Visible")));
         // 
         // mPreviewLabel
         // 
         this.mPreviewLabel.AccessibleDescription = resources.GetString("mPreviewLabel.AccessibleDescription");
         this.mPreviewLabel.AccessibleName = resources.GetString("mPreviewLabel.AccessibleName");
         this.mPreviewLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPreviewLabel.Anchor")));
         this.mPreviewLabel.AutoSize = ((bool)(resources.GetObject("mPreviewLabel.AutoSize")));
         this.mPreviewLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPreviewLabel.Dock")));
         this.mPreviewLabel.Enabled = ((bool)(resources.GetObject("mPreviewLabel.Enabled")));
         this.mPreviewLabel.Font = ((System.Drawing.Font)(resources.GetObject("mPreviewLabel.Font")));
         this.mPreviewLabel.Image = ((System.Drawing.Image)(resources.GetObject("mPreviewLabel.Image")));
         this.mPreviewLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPreviewLabel.ImageAlign")));
         this.mPreviewLabel.ImageIndex = ((int)(resources.GetObject("mPreviewLabel.ImageIndex")));
         this.mPreviewLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPreviewLabel.ImeMode")));
         this.mPreviewLabel.Location = ((System.Drawing.Point)(resources.GetObject("mPreviewLabel.Location")));
         this.mPreviewLabel.Name = "mPreviewLabel";
         this.mPreviewLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPreviewLabel.RightToLeft")));
         this.mPreviewLabel.Size = ((System.Drawing.Size)(resources.GetObject("mPreviewLabel.Size")));
         this.mPreviewLabel.TabIndex = ((int)(resources.GetObject("mPreviewLabel.TabIndex")));
         this.mPreviewLabel.Text = resources.GetString("mPreviewLabel.Text");
         this.mPreviewLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPreviewLabel.TextAlign")));
         this.mPreviewLabel.Visible = ((bool)(resources.GetObject("mPreviewLabel.Visible")));
         // 
         // PreviewControl
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mPreviewLabel);
         this.Controls.Add(this.mBackgroundPanel);
         this.DockPadding.Top = 16;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "PreviewControl";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion
   }
}
