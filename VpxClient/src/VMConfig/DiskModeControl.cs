/*
 * A WinForms user control for choosing a virtual disk mode. It has two overlapping groups: a
 * modern group with an independent check box and two radios, and a legacy group with four radios.
 * In the legacy group the append row is shown only for the OldESX set. The Value and ModesAllowed
 * setters push mValue into the controls through MarkCurrentValue with suppressEvents on, then
 * raise one ValueChanged themselves. User clicks instead go through the CheckedChanged handlers,
 * which rebuild mValue from the control states and raise ValueChanged only when the mode actually
 * changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vmomi.Vm.Device;
using VpxClient.Common;

namespace VpxClient.VMConfig
{
	/// <summary>
	/// Summary description for DiskModeControl.
	/// </summary>
	public class DiskModeControl : System.Windows.Forms.UserControl
	{
		#region Member variables
			/// <summary>
			/// The designer container stays null here, so Dispose only forwards to the base class.
			/// </summary>
			private System.ComponentModel.Container components = null;
		    /// <summary>
		    /// Set while the control changes its own check boxes and radios; the handlers still
		    /// update mValue but raise no event, so the caller fires one ValueChanged at the end.
		    /// </summary>
		    private bool suppressEvents = false; 
            /// <summary>
            /// Modern is also the default set, so assigning Modern to ModesAllowed before any other
            /// set is a no-op and does not call ReviseDisplay; DesiredSize is then the first
            /// caller.
            /// </summary>
            private DiskModeSet mDiskModeSet = DiskModeSet.Modern;
		    /// <summary>
		    /// The current mode. The handlers rewrite it from whichever controls are checked, so it
		    /// stays in step with the controls, not the other way round.
		    /// </summary>
		    private Vmomi.Vm.Device.VirtualDiskOption.DiskMode mValue = 0;

			// Modern view components.  (Used for both GSX and ESX Server.)
			private System.Windows.Forms.GroupBox grpModern;
			private System.Windows.Forms.CheckBox chkIndep;
			private System.Windows.Forms.Label lblIndep;
			private System.Windows.Forms.RadioButton radIndepPers;
			private System.Windows.Forms.Label lblIndepPers;
			private System.Windows.Forms.RadioButton radIndepNonPers;
			private System.Windows.Forms.Label lblIndepNonPers;

			// Legacy view components
			private System.Windows.Forms.GroupBox grpLegacy;
			private System.Windows.Forms.RadioButton radPers;
			private System.Windows.Forms.Label lblPers;
			private System.Windows.Forms.RadioButton radNonPers;
			private System.Windows.Forms.Label lblNonPers;
			private System.Windows.Forms.RadioButton radUndoable;
			private System.Windows.Forms.Label lblUndoable;
			private System.Windows.Forms.RadioButton radAppend;
			private System.Windows.Forms.Label lblAppend;
		
			// Misc.
			protected bool firstTime = true;
			/// <summary>
			/// Both heights are filled in on the first ReviseDisplay and stay 0 until then.
			/// </summary>
			protected int heightGSX = 0;
			protected int heightESX = 0;
        
        #endregion // Member variables

		#region Events

		/// <summary>
		/// The backing delegate for ValueChanged; FireValueChanged invokes it directly.
		/// </summary>
		private EventHandler dm = null;
		public event EventHandler ValueChanged
		{
			// Synchronized on an instance accessor locks this control while the handler list is
			// changed.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {dm += value;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {dm -= value;}
		}

		#endregion // Events

		#region Properties

		protected override Size DefaultSize
		{
			// The same fixed size that DesiredSize returns in design mode.
			get { return new Size(296, 256); }
		}


		public DiskModeSet ModesAllowed
		{
			get { return mDiskModeSet; }
			set
			{
                // The assert only flags NoModes; the if below is what actually keeps the old set.
                VpxDebug.Assert( value != DiskModeSet.NoModes );
				// NoModes is refused and the current set kept; setting the same set again does
				// nothing.
				if (value != DiskModeSet.NoModes && value != mDiskModeSet)
				{
					// Saved before the redraw, because MarkCurrentValue inside ReviseDisplay can
					// run handlers that rewrite mValue.
					VirtualDiskOption.DiskMode oldDiskMode = mValue;
					suppressEvents = true;

					mDiskModeSet = value;
					if ( ! ConfigHelpers.DiskModeAllowed(mDiskModeSet, mValue) )
					{
						// A mode the new set does not offer falls back to 0, and ValueChanged
						// fires only if that differs from the old mode.
						mValue = 0;
					}

					// redraw this
					ReviseDisplay();
					suppressEvents = false;
					if (oldDiskMode != mValue)
						FireValueChanged();
				}
			}
		}

		// Gets or sets the Disk Mode
		public Vmomi.Vm.Device.VirtualDiskOption.DiskMode Value
		{
			get { return mValue; }
			set
			{
                // A mode outside the current set, or the current mode itself, leaves everything
                // unchanged and raises no event.
                bool allowed = ConfigHelpers.DiskModeAllowed(mDiskModeSet, value);
                VpxDebug.Assert(allowed);
                if (!allowed || value == mValue)
				    return;

				// MarkCurrentValue checks controls, and their handlers set mValue again from those
				// controls; with suppressEvents on, none of them raises an event.
				suppressEvents = true;
				mValue = value;
				MarkCurrentValue();
				suppressEvents = false;
				// Fired without a comparison because the early return has already ruled out an
				// unchanged value.
				FireValueChanged();
			}
		}

		// Size requested by this control
		public System.Drawing.Size DesiredSize
		{
			get
			{
				// The designer gets the same fixed size as DefaultSize, without touching the group
				// boxes.
				if ( DesignMode )
					return new Size(296, 256);

				// Called first so the group heights exist and the shown group is the one measured.
				ReviseDisplay();
				// Returns the visible group's size, not the control's. For legacy sets the height
				// is heightESX or heightGSX, depending on the branch ReviseDisplay just took.
				if (DiskModeSet.Modern == mDiskModeSet)
					return grpModern.Size;
				else
					return grpLegacy.Size;
			}
		}

		#endregion  // Properties

		#region Public methods
		public DiskModeControl()
		{
			InitializeComponent();
		}
		#endregion  // Public Methods


		#region Protected methods
		/// <summary>
		/// Shows the group that matches mDiskModeSet and mirrors the control's Enabled onto it. For
		/// legacy sets it sizes the group: OldESX gets heightESX with the append row shown, and any
		/// other non-Modern set gets heightGSX with it hidden. It is called from the ModesAllowed
		/// setter and from DesiredSize.
		/// </summary>
		protected void ReviseDisplay()
		{
			if (firstTime)
			{
				// The first time, use the ESX size, which is the biggest
				firstTime = false;
				// Both groups sit at the same spot, and only one is shown at a time.
				grpLegacy.Location = grpModern.Location;
				// Measured only once, while grpLegacy still has its designer height; measuring
				// again after a GSX shrink would record the smaller height as the ESX one.
				heightESX = grpLegacy.Size.Height;
				// The designer height includes the append row; the GSX height removes that row's
				// span. Example: height 140, radAppend.Top 100, lblAppend.Bottom 120 gives 140 -
				// 20 = 120.
				heightGSX = heightESX - (lblAppend.Bottom - radAppend.Top);
			}
            
            // show only the group box we want
			if (DiskModeSet.Modern == mDiskModeSet)
			{
				grpModern.Show();
				// Copying Enabled here keeps the group in line with the state that
				// OnEnabledChanged would give it.
				grpModern.Enabled = Enabled;
				grpLegacy.Hide();
			}
			else
			{
				grpModern.Hide();
				grpLegacy.Show();
				grpLegacy.Enabled = Enabled;
                
                // It would be clearer to have two pairs of grpLegacy, grpGSX, grpESX; and show/hide as needed.
                // This abstraction just isn't worth the performance and design hit involved.
                if (DiskModeSet.OldESX == mDiskModeSet)
                {
                    // Resizing and showing the append row happen only when the height changes, so
                    // repeat calls do no layout work.
                    if (grpLegacy.Size.Height != heightESX)
                    {
                        grpLegacy.Size = new Size(grpLegacy.Size.Width, heightESX);
                        radAppend.Show();
                        lblAppend.Show();
                    }
                }
                else  // GSX
                {
                    if (grpLegacy.Size.Height != heightGSX)
                    {
                        grpLegacy.Size = new Size(grpLegacy.Size.Width, heightGSX);
                        radAppend.Hide();
                        lblAppend.Hide();
                    }
                }
			}

            // Run after the groups change so the visible controls match mValue.
            MarkCurrentValue();
		}

        /// <summary>
        /// Maps mValue onto the controls. It never assigns mValue itself, so callers turn on
        /// suppressEvents first to stop the resulting CheckedChanged handlers from firing. A value
        /// matching none of the cases leaves every control as it is.
        /// </summary>
        protected void MarkCurrentValue()
        {
            switch (mValue)
            {
                case VirtualDiskOption.DiskMode.Persistent:
                    // In the modern view, persistent means "not independent"; unchecking chkIndep
                    // lets OnDependenceChanged set the mode and disable the independent radios.
                    if (DiskModeSet.Modern == mDiskModeSet)
                        chkIndep.Checked = false;
                    else
                        radPers.Checked = true;
                    break;
                case VirtualDiskOption.DiskMode.Nonpersistent:
                    // Checking a radio that is already checked raises no CheckedChanged, so the
                    // handler does not run and mValue is left as it is.
                    radNonPers.Checked = true;
                    break;
                case VirtualDiskOption.DiskMode.Undoable:
                    radUndoable.Checked = true;
                    break;
                case VirtualDiskOption.DiskMode.Append:
                    radAppend.Checked = true;
                    break;
                case VirtualDiskOption.DiskMode.Independent_persistent:
                    // The box is checked before the radio because OnDependenceChanged may pick
                    // radIndepPers first. The radio line then sets the final mode, and
                    // suppressEvents hides the step in between.
                    chkIndep.Checked = true;
                    radIndepPers.Checked = true;
                    break;
                case VirtualDiskOption.DiskMode.Independent_nonpersistent:
                    chkIndep.Checked = true;
                    radIndepNonPers.Checked = true;
                    break;
            }
        }

		/// <summary>
		/// Passes null EventArgs, so subscribers must not read e.
		/// </summary>
		protected void FireValueChanged()
		{
			if ( dm != null )
				dm(this, null);
		}
		#endregion  // Protected methods

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DiskModeControl));
			this.grpModern = new System.Windows.Forms.GroupBox();
			this.lblIndepNonPers = new System.Windows.Forms.Label();
			this.radIndepNonPers = new System.Windows.Forms.RadioButton();
			this.lblIndepPers = new System.Windows.Forms.Label();
			this.radIndepPers = new System.Windows.Forms.RadioButton();
			this.lblIndep = new System.Windows.Forms.Label();
			this.chkIndep = new System.Windows.Forms.CheckBox();
			this.grpLegacy = new System.Windows.Forms.GroupBox();
			this.lblAppend = new System.Windows.Forms.Label();
			this.lblUndoable = new System.Windows.Forms.Label();
			this.lblNonPers = new System.Windows.Forms.Label();
			this.lblPers = new System.Windows.Forms.Label();
			this.radAppend = new System.Windows.Forms.RadioButton();
			this.radUndoable = new System.Windows.Forms.RadioButton();
			this.radNonPers = new System.Windows.Forms.RadioButton();
			this.radPers = new System.Windows.Forms.RadioButton();
			this.grpModern.SuspendLayout();
			this.grpLegacy.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpModern
			// 
			this.grpModern.AccessibleDescription = resources.GetString("grpModern.AccessibleDescription");
			this.grpModern.AccessibleName = resources.GetString("grpModern.AccessibleName");
			this.grpModern.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpModern.Anchor")));
			this.grpModern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpModern.BackgroundImage")));
			this.grpModern.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblIndepNonPers,
																					this.radIndepNonPers,
																					this.lblIndepPers,
																					this.radIndepPers,
																					this.lblIndep,
																					this.chkIndep});
			this.grpModern.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpModern.Dock")));
			this.grpModern.Enabled = ((bool)(resources.GetObject("grpModern.Enabled")));
			this.grpModern.Font = ((System.Drawing.Font)(resources.GetObject("grpModern.Font")));
			this.grpModern.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpModern.ImeMode")));
			this.grpModern.Location = ((System.Drawing.Point)(resources.GetObject("grpModern.Location")));
			this.grpModern.Name = "grpModern";
			this.grpModern.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpModern.RightToLeft")));
			this.grpModern.Size = ((System.Drawing.Size)(resources.GetObject("grpModern.Size")));
			this.grpModern.TabIndex = ((int)(resources.GetObject("grpModern.TabIndex")));
			this.grpModern.TabStop = false;
			this.grpModern.Text = resources.GetString("grpModern.Text");
			this.grpModern.Visible = ((bool)(resources.GetObject("grpModern.Visible")));
			// 
			// lblIndepNonPers
			// 
			this.lblIndepNonPers.AccessibleDescription = resources.GetString("lblIndepNonPers.AccessibleDescription");
			this.lblIndepNonPers.AccessibleName = resources.GetString("lblIndepNonPers.AccessibleName");
			this.lblIndepNonPers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblIndepNonPers.Anchor")));
			this.lblIndepNonPers.AutoSize = ((bool)(resources.GetObject("lblIndepNonPers.AutoSize")));
			this.lblIndepNonPers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblIndepNonPers.Dock")));
			this.lblIndepNonPers.Enabled = ((bool)(resources.GetObject("lblIndepNonPers.Enabled")));
			this.lblIndepNonPers.Font = ((System.Drawing.Font)(resources.GetObject("lblIndepNonPers.Font")));
			this.lblIndepNonPers.Image = ((System.Drawing.Image)(resources.GetObject("lblIndepNonPers.Image")));
			this.lblIndepNonPers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIndepNonPers.ImageAlign")));
			this.lblIndepNonPers.ImageIndex = ((int)(resources.GetObject("lblIndepNonPers.ImageIndex")));
			this.lblIndepNonPers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblIndepNonPers.ImeMode")));
			this.lblIndepNonPers.Location = ((System.Drawing.Point)(resources.GetObject("lblIndepNonPers.Location")));
			this.lblIndepNonPers.Name = "lblIndepNonPers";
			this.lblIndepNonPers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblIndepNonPers.RightToLeft")));
			this.lblIndepNonPers.Size = ((System.Drawing.Size)(resources.GetObject("lblIndepNonPers.Size")));
			this.lblIndepNonPers.TabIndex = ((int)(resources.GetObject("lblIndepNonPers.TabIndex")));
			this.lblIndepNonPers.Text = resources.GetString("lblIndepNonPers.Text");
			this.lblIndepNonPers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIndepNonPers.TextAlign")));
			this.lblIndepNonPers.Visible = ((bool)(resources.GetObject("lblIndepNonPers.Visible")));
			// 
			// radIndepNonPers
			// 
			this.radIndepNonPers.AccessibleDescription = resources.GetString("radIndepNonPers.AccessibleDescription");
			this.radIndepNonPers.AccessibleName = resources.GetString("radIndepNonPers.AccessibleName");
			this.radIndepNonPers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radIndepNonPers.Anchor")));
			this.radIndepNonPers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radIndepNonPers.Appearance")));
			this.radIndepNonPers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radIndepNonPers.BackgroundImage")));
			this.radIndepNonPers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radIndepNonPers.CheckAlign")));
			this.radIndepNonPers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radIndepNonPers.Dock")));
			this.radIndepNonPers.Enabled = ((bool)(resources.GetObject("radIndepNonPers.Enabled")));
			this.radIndepNonPers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radIndepNonPers.FlatStyle")));
			this.radIndepNonPers.Font = ((System.Drawing.Font)(resources.GetObject("radIndepNonPers.Font")));
			this.radIndepNonPers.Image = ((System.Drawing.Image)(resources.GetObject("radIndepNonPers.Image")));
			this.radIndepNonPers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radIndepNonPers.ImageAlign")));
			this.radIndepNonPers.ImageIndex = ((int)(resources.GetObject("radIndepNonPers.ImageIndex")));
			this.radIndepNonPers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radIndepNonPers.ImeMode")));
			this.radIndepNonPers.Location = ((System.Drawing.Point)(resources.GetObject("radIndepNonPers.Location")));
			this.radIndepNonPers.Name = "radIndepNonPers";
			this.radIndepNonPers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radIndepNonPers.RightToLeft")));
			this.radIndepNonPers.Size = ((System.Drawing.Size)(resources.GetObject("radIndepNonPers.Size")));
			this.radIndepNonPers.TabIndex = ((int)(resources.GetObject("radIndepNonPers.TabIndex")));
			this.radIndepNonPers.Text = resources.GetString("radIndepNonPers.Text");
			this.radIndepNonPers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radIndepNonPers.TextAlign")));
			this.radIndepNonPers.Visible = ((bool)(resources.GetObject("radIndepNonPers.Visible")));
			this.radIndepNonPers.CheckedChanged += new System.EventHandler(this.OnModernRadio);
			// 
			// lblIndepPers
			// 
			this.lblIndepPers.AccessibleDescription = resources.GetString("lblIndepPers.AccessibleDescription");
			this.lblIndepPers.AccessibleName = resources.GetString("lblIndepPers.AccessibleName");
			this.lblIndepPers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblIndepPers.Anchor")));
			this.lblIndepPers.AutoSize = ((bool)(resources.GetObject("lblIndepPers.AutoSize")));
			this.lblIndepPers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblIndepPers.Dock")));
			this.lblIndepPers.Enabled = ((bool)(resources.GetObject("lblIndepPers.Enabled")));
			this.lblIndepPers.Font = ((System.Drawing.Font)(resources.GetObject("lblIndepPers.Font")));
			this.lblIndepPers.Image = ((System.Drawing.Image)(resources.GetObject("lblIndepPers.Image")));
			this.lblIndepPers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIndepPers.ImageAlign")));
			this.lblIndepPers.ImageIndex = ((int)(resources.GetObject("lblIndepPers.ImageIndex")));
			this.lblIndepPers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblIndepPers.ImeMode")));
			this.lblIndepPers.Location = ((System.Drawing.Point)(resources.GetObject("lblIndepPers.Location")));
			this.lblIndepPers.Name = "lblIndepPers";
			this.lblIndepPers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblIndepPers.RightToLeft")));
			this.lblIndepPers.Size = ((System.Drawing.Size)(resources.GetObject("lblIndepPers.Size")));
			this.lblIndepPers.TabIndex = ((int)(resources.GetObject("lblIndepPers.TabIndex")));
			this.lblIndepPers.Text = resources.GetString("lblIndepPers.Text");
			this.lblIndepPers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIndepPers.TextAlign")));
			this.lblIndepPers.Visible = ((bool)(resources.GetObject("lblIndepPers.Visible")));
			// 
			// radIndepPers
			// 
			this.radIndepPers.AccessibleDescription = resources.GetString("radIndepPers.AccessibleDescription");
			this.radIndepPers.AccessibleName = resources.GetString("radIndepPers.AccessibleName");
			this.radIndepPers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radIndepPers.Anchor")));
			this.radIndepPers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radIndepPers.Appearance")));
			this.radIndepPers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radIndepPers.BackgroundImage")));
			this.radIndepPers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radIndepPers.CheckAlign")));
			this.radIndepPers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radIndepPers.Dock")));
			this.radIndepPers.Enabled = ((bool)(resources.GetObject("radIndepPers.Enabled")));
			this.radIndepPers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radIndepPers.FlatStyle")));
			this.radIndepPers.Font = ((System.Drawing.Font)(resources.GetObject("radIndepPers.Font")));
			this.radIndepPers.Image = ((System.Drawing.Image)(resources.GetObject("radIndepPers.Image")));
			this.radIndepPers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radIndepPers.ImageAlign")));
			this.radIndepPers.ImageIndex = ((int)(resources.GetObject("radIndepPers.ImageIndex")));
			this.radIndepPers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radIndepPers.ImeMode")));
			this.radIndepPers.Location = ((System.Drawing.Point)(resources.GetObject("radIndepPers.Location")));
			this.radIndepPers.Name = "radIndepPers";
			this.radIndepPers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radIndepPers.RightToLeft")));
			this.radIndepPers.Size = ((System.Drawing.Size)(resources.GetObject("radIndepPers.Size")));
			this.radIndepPers.TabIndex = ((int)(resources.GetObject("radIndepPers.TabIndex")));
			this.radIndepPers.Text = resources.GetString("radIndepPers.Text");
			this.radIndepPers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radIndepPers.TextAlign")));
			this.radIndepPers.Visible = ((bool)(resources.GetObject("radIndepPers.Visible")));
			this.radIndepPers.CheckedChanged += new System.EventHandler(this.OnModernRadio);
			// 
			// lblIndep
			// 
			this.lblIndep.AccessibleDescription = resources.GetString("lblIndep.AccessibleDescription");
			this.lblIndep.AccessibleName = resources.GetString("lblIndep.AccessibleName");
			this.lblIndep.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblIndep.Anchor")));
			this.lblIndep.AutoSize = ((bool)(resources.GetObject("lblIndep.AutoSize")));
			this.lblIndep.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblIndep.Dock")));
			this.lblIndep.Enabled = ((bool)(resources.GetObject("lblIndep.Enabled")));
			this.lblIndep.Font = ((System.Drawing.Font)(resources.GetObject("lblIndep.Font")));
			this.lblIndep.Image = ((System.Drawing.Image)(resources.GetObject("lblIndep.Image")));
			this.lblIndep.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIndep.ImageAlign")));
			this.lblIndep.ImageIndex = ((int)(resources.GetObject("lblIndep.ImageIndex")));
			this.lblIndep.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblIndep.ImeMode")));
			this.lblIndep.Location = ((System.Drawing.Point)(resources.GetObject("lblIndep.Location")));
			this.lblIndep.Name = "lblIndep";
			this.lblIndep.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblIndep.RightToLeft")));
			this.lblIndep.Size = ((System.Drawing.Size)(resources.GetObject("lblIndep.Size")));
			this.lblIndep.TabIndex = ((int)(resources.GetObject("lblIndep.TabIndex")));
			this.lblIndep.Text = resources.GetString("lblIndep.Text");
			this.lblIndep.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIndep.TextAlign")));
			this.lblIndep.Visible = ((bool)(resources.GetObject("lblIndep.Visible")));
			// 
			// chkIndep
			// 
			this.chkIndep.AccessibleDescription = resources.GetString("chkIndep.AccessibleDescription");
			this.chkIndep.AccessibleName = resources.GetString("chkIndep.AccessibleName");
			this.chkIndep.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkIndep.Anchor")));
			this.chkIndep.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkIndep.Appearance")));
			this.chkIndep.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkIndep.BackgroundImage")));
			this.chkIndep.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkIndep.CheckAlign")));
			this.chkIndep.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkIndep.Dock")));
			this.chkIndep.Enabled = ((bool)(resources.GetObject("chkIndep.Enabled")));
			this.chkIndep.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkIndep.FlatStyle")));
			this.chkIndep.Font = ((System.Drawing.Font)(resources.GetObject("chkIndep.Font")));
			this.chkIndep.Image = ((System.Drawing.Image)(resources.GetObject("chkIndep.Image")));
			this.chkIndep.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkIndep.ImageAlign")));
			this.chkIndep.ImageIndex = ((int)(resources.GetObject("chkIndep.ImageIndex")));
			this.chkIndep.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkIndep.ImeMode")));
			this.chkIndep.Location = ((System.Drawing.Point)(resources.GetObject("chkIndep.Location")));
			this.chkIndep.Name = "chkIndep";
			this.chkIndep.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkIndep.RightToLeft")));
			this.chkIndep.Size = ((System.Drawing.Size)(resources.GetObject("chkIndep.Size")));
			this.chkIndep.TabIndex = ((int)(resources.GetObject("chkIndep.TabIndex")));
			this.chkIndep.Text = resources.GetString("chkIndep.Text");
			this.chkIndep.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkIndep.TextAlign")));
			this.chkIndep.Visible = ((bool)(resources.GetObject("chkIndep.Visible")));
			this.chkIndep.CheckedChanged += new System.EventHandler(this.OnDependenceChanged);
			// 
			// grpLegacy
			// 
			this.grpLegacy.AccessibleDescription = resources.GetString("grpLegacy.AccessibleDescription");
			this.grpLegacy.AccessibleName = resources.GetString("grpLegacy.AccessibleName");
			this.grpLegacy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpLegacy.Anchor")));
			this.grpLegacy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpLegacy.BackgroundImage")));
			this.grpLegacy.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblAppend,
																					this.lblUndoable,
																					this.lblNonPers,
																					this.lblPers,
																					this.radAppend,
																					this.radUndoable,
																					this.radNonPers,
																					this.radPers});
			this.grpLegacy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpLegacy.Dock")));
			this.grpLegacy.Enabled = ((bool)(resources.GetObject("grpLegacy.Enabled")));
			this.grpLegacy.Font = ((System.Drawing.Font)(resources.GetObject("grpLegacy.Font")));
			this.grpLegacy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpLegacy.ImeMode")));
			this.grpLegacy.Location = ((System.Drawing.Point)(resources.GetObject("grpLegacy.Location")));
			this.grpLegacy.Name = "grpLegacy";
			this.grpLegacy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpLegacy.RightToLeft")));
			this.grpLegacy.Size = ((System.Drawing.Size)(resources.GetObject("grpLegacy.Size")));
			this.grpLegacy.TabIndex = ((int)(resources.GetObject("grpLegacy.TabIndex")));
			this.grpLegacy.TabStop = false;
			this.grpLegacy.Text = resources.GetString("grpLegacy.Text");
			this.grpLegacy.Visible = ((bool)(resources.GetObject("grpLegacy.Visible")));
			// 
			// lblAppend
			// 
			this.lblAppend.AccessibleDescription = resources.GetString("lblAppend.AccessibleDescription");
			this.lblAppend.AccessibleName = resources.GetString("lblAppend.AccessibleName");
			this.lblAppend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAppend.Anchor")));
			this.lblAppend.AutoSize = ((bool)(resources.GetObject("lblAppend.AutoSize")));
			this.lblAppend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAppend.Dock")));
			this.lblAppend.Enabled = ((bool)(resources.GetObject("lblAppend.Enabled")));
			this.lblAppend.Font = ((System.Drawing.Font)(resources.GetObject("lblAppend.Font")));
			this.lblAppend.Image = ((System.Drawing.Image)(resources.GetObject("lblAppend.Image")));
			this.lblAppend.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAppend.ImageAlign")));
			this.lblAppend.ImageIndex = ((int)(resources.GetObject("lblAppend.ImageIndex")));
			this.lblAppend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAppend.ImeMode")));
			this.lblAppend.Location = ((System.Drawing.Point)(resources.GetObject("lblAppend.Location")));
			this.lblAppend.Name = "lblAppend";
			this.lblAppend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAppend.RightToLeft")));
			this.lblAppend.Size = ((System.Drawing.Size)(resources.GetObject("lblAppend.Size")));
			this.lblAppend.TabIndex = ((int)(resources.GetObject("lblAppend.TabIndex")));
			this.lblAppend.Text = resources.GetString("lblAppend.Text");
			this.lblAppend.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAppend.TextAlign")));
			this.lblAppend.Visible = ((bool)(resources.GetObject("lblAppend.Visible")));
			// 
			// lblUndoable
			// 
			this.lblUndoable.AccessibleDescription = resources.GetString("lblUndoable.AccessibleDescription");
			this.lblUndoable.AccessibleName = resources.GetString("lblUndoable.AccessibleName");
			this.lblUndoable.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblUndoable.Anchor")));
			this.lblUndoable.AutoSize = ((bool)(resources.GetObject("lblUndoable.AutoSize")));
			this.lblUndoable.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblUndoable.Dock")));
			this.lblUndoable.Enabled = ((bool)(resources.GetObject("lblUndoable.Enabled")));
			this.lblUndoable.Font = ((System.Drawing.Font)(resources.GetObject("lblUndoable.Font")));
			this.lblUndoable.Image = ((System.Drawing.Image)(resources.GetObject("lblUndoable.Image")));
			this.lblUndoable.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblUndoable.ImageAlign")));
			this.lblUndoable.ImageIndex = ((int)(resources.GetObject("lblUndoable.ImageIndex")));
			this.lblUndoable.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblUndoable.ImeMode")));
			this.lblUndoable.Location = ((System.Drawing.Point)(resources.GetObject("lblUndoable.Location")));
			this.lblUndoable.Name = "lblUndoable";
			this.lblUndoable.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblUndoable.RightToLeft")));
			this.lblUndoable.Size = ((System.Drawing.Size)(resources.GetObject("lblUndoable.Size")));
			this.lblUndoable.TabIndex = ((int)(resources.GetObject("lblUndoable.TabIndex")));
			this.lblUndoable.Text = resources.GetString("lblUndoable.Text");
			this.lblUndoable.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblUndoable.TextAlign")));
			this.lblUndoable.Visible = ((bool)(resources.GetObject("lblUndoable.Visible")));
			// 
			// lblNonPers
			// 
			this.lblNonPers.AccessibleDescription = resources.GetString("lblNonPers.AccessibleDescription");
			this.lblNonPers.AccessibleName = resources.GetString("lblNonPers.AccessibleName");
			this.lblNonPers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNonPers.Anchor")));
			this.lblNonPers.AutoSize = ((bool)(resources.GetObject("lblNonPers.AutoSize")));
			this.lblNonPers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNonPers.Dock")));
			this.lblNonPers.Enabled = ((bool)(resources.GetObject("lblNonPers.Enabled")));
			this.lblNonPers.Font = ((System.Drawing.Font)(resources.GetObject("lblNonPers.Font")));
			this.lblNonPers.Image = ((System.Drawing.Image)(resources.GetObject("lblNonPers.Image")));
			this.lblNonPers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNonPers.ImageAlign")));
			this.lblNonPers.ImageIndex = ((int)(resources.GetObject("lblNonPers.ImageIndex")));
			this.lblNonPers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNonPers.ImeMode")));
			this.lblNonPers.Location = ((System.Drawing.Point)(resources.GetObject("lblNonPers.Location")));
			this.lblNonPers.Name = "lblNonPers";
			this.lblNonPers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNonPers.RightToLeft")));
			this.lblNonPers.Size = ((System.Drawing.Size)(resources.GetObject("lblNonPers.Size")));
			this.lblNonPers.TabIndex = ((int)(resources.GetObject("lblNonPers.TabIndex")));
			this.lblNonPers.Text = resources.GetString("lblNonPers.Text");
			this.lblNonPers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNonPers.TextAlign")));
			this.lblNonPers.Visible = ((bool)(resources.GetObject("lblNonPers.Visible")));
			// 
			// lblPers
			// 
			this.lblPers.AccessibleDescription = resources.GetString("lblPers.AccessibleDescription");
			this.lblPers.AccessibleName = resources.GetString("lblPers.AccessibleName");
			this.lblPers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPers.Anchor")));
			this.lblPers.AutoSize = ((bool)(resources.GetObject("lblPers.AutoSize")));
			this.lblPers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPers.Dock")));
			this.lblPers.Enabled = ((bool)(resources.GetObject("lblPers.Enabled")));
			this.lblPers.Font = ((System.Drawing.Font)(resources.GetObject("lblPers.Font")));
			this.lblPers.Image = ((System.Drawing.Image)(resources.GetObject("lblPers.Image")));
			this.lblPers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPers.ImageAlign")));
			this.lblPers.ImageIndex = ((int)(resources.GetObject("lblPers.ImageIndex")));
			this.lblPers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPers.ImeMode")));
			this.lblPers.Location = ((System.Drawing.Point)(resources.GetObject("lblPers.Location")));
			this.lblPers.Name = "lblPers";
			this.lblPers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPers.RightToLeft")));
			this.lblPers.Size = ((System.Drawing.Size)(resources.GetObject("lblPers.Size")));
			this.lblPers.TabIndex = ((int)(resources.GetObject("lblPers.TabIndex")));
			this.lblPers.Text = resources.GetString("lblPers.Text");
			this.lblPers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPers.TextAlign")));
			this.lblPers.Visible = ((bool)(resources.GetObject("lblPers.Visible")));
			// 
			// radAppend
			// 
			this.radAppend.AccessibleDescription = resources.GetString("radAppend.AccessibleDescription");
			this.radAppend.AccessibleName = resources.GetString("radAppend.AccessibleName");
			this.radAppend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radAppend.Anchor")));
			this.radAppend.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radAppend.Appearance")));
			this.radAppend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radAppend.BackgroundImage")));
			this.radAppend.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radAppend.CheckAlign")));
			this.radAppend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radAppend.Dock")));
			this.radAppend.Enabled = ((bool)(resources.GetObject("radAppend.Enabled")));
			this.radAppend.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radAppend.FlatStyle")));
			this.radAppend.Font = ((System.Drawing.Font)(resources.GetObject("radAppend.Font")));
			this.radAppend.Image = ((System.Drawing.Image)(resources.GetObject("radAppend.Image")));
			this.radAppend.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radAppend.ImageAlign")));
			this.radAppend.ImageIndex = ((int)(resources.GetObject("radAppend.ImageIndex")));
			this.radAppend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radAppend.ImeMode")));
			this.radAppend.Location = ((System.Drawing.Point)(resources.GetObject("radAppend.Location")));
			this.radAppend.Name = "radAppend";
			this.radAppend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radAppend.RightToLeft")));
			this.radAppend.Size = ((System.Drawing.Size)(resources.GetObject("radAppend.Size")));
			this.radAppend.TabIndex = ((int)(resources.GetObject("radAppend.TabIndex")));
			this.radAppend.Text = resources.GetString("radAppend.Text");
			this.radAppend.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radAppend.TextAlign")));
			this.radAppend.Visible = ((bool)(resources.GetObject("radAppend.Visible")));
			this.radAppend.CheckedChanged += new System.EventHandler(this.OnLegacyRadio);
			// 
			// radUndoable
			// 
			this.radUndoable.AccessibleDescription = resources.GetString("radUndoable.AccessibleDescription");
			this.radUndoable.AccessibleName = resources.GetString("radUndoable.AccessibleName");
			this.radUndoable.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radUndoable.Anchor")));
			this.radUndoable.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radUndoable.Appearance")));
			this.radUndoable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radUndoable.BackgroundImage")));
			this.radUndoable.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radUndoable.CheckAlign")));
			this.radUndoable.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radUndoable.Dock")));
			this.radUndoable.Enabled = ((bool)(resources.GetObject("radUndoable.Enabled")));
			this.radUndoable.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radUndoable.FlatStyle")));
			this.radUndoable.Font = ((System.Drawing.Font)(resources.GetObject("radUndoable.Font")));
			this.radUndoable.Image = ((System.Drawing.Image)(resources.GetObject("radUndoable.Image")));
			this.radUndoable.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radUndoable.ImageAlign")));
			this.radUndoable.ImageIndex = ((int)(resources.GetObject("radUndoable.ImageIndex")));
			this.radUndoable.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radUndoable.ImeMode")));
			this.radUndoable.Location = ((System.Drawing.Point)(resources.GetObject("radUndoable.Location")));
			this.radUndoable.Name = "radUndoable";
			this.radUndoable.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radUndoable.RightToLeft")));
			this.radUndoable.Size = ((System.Drawing.Size)(resources.GetObject("radUndoable.Size")));
			this.radUndoable.TabIndex = ((int)(resources.GetObject("radUndoable.TabIndex")));
			this.radUndoable.Text = resources.GetString("radUndoable.Text");
			this.radUndoable.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radUndoable.TextAlign")));
			this.radUndoable.Visible = ((bool)(resources.GetObject("radUndoable.Visible")));
			this.radUndoable.CheckedChanged += new System.EventHandler(this.OnLegacyRadio);
			// 
			// radNonPers
			// 
			this.radNonPers.AccessibleDescription = resources.GetString("radNonPers.AccessibleDescription");
			this.radNonPers.AccessibleName = resources.GetString("radNonPers.AccessibleName");
			this.radNonPers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radNonPers.Anchor")));
			this.radNonPers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radNonPers.Appearance")));
			this.radNonPers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radNonPers.BackgroundImage")));
			this.radNonPers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radNonPers.CheckAlign")));
			this.radNonPers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radNonPers.Dock")));
			this.radNonPers.Enabled = ((bool)(resources.GetObject("radNonPers.Enabled")));
			this.radNonPers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radNonPers.FlatStyle")));
			this.radNonPers.Font = ((System.Drawing.Font)(resources.GetObject("radNonPers.Font")));
			this.radNonPers.Image = ((System.Drawing.Image)(resources.GetObject("radNonPers.Image")));
			this.radNonPers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radNonPers.ImageAlign")));
			this.radNonPers.ImageIndex = ((int)(resources.GetObject("radNonPers.ImageIndex")));
			this.radNonPers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radNonPers.ImeMode")));
			this.radNonPers.Location = ((System.Drawing.Point)(resources.GetObject("radNonPers.Location")));
			this.radNonPers.Name = "radNonPers";
			this.radNonPers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radNonPers.RightToLeft")));
			this.radNonPers.Size = ((System.Drawing.Size)(resources.GetObject("radNonPers.Size")));
			this.radNonPers.TabIndex = ((int)(resources.GetObject("radNonPers.TabIndex")));
			this.radNonPers.Text = resources.GetString("radNonPers.Text");
			this.radNonPers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radNonPers.TextAlign")));
			this.radNonPers.Visible = ((bool)(resources.GetObject("radNonPers.Visible")));
			this.radNonPers.CheckedChanged += new System.EventHandler(this.OnLegacyRadio);
			// 
			// radPers
			// 
			this.radPers.AccessibleDescription = resources.GetString("radPers.AccessibleDescription");
			this.radPers.AccessibleName = resources.GetString("radPers.AccessibleName");
			this.radPers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radPers.Anchor")));
			this.radPers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radPers.Appearance")));
			this.radPers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radPers.BackgroundImage")));
			this.radPers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radPers.CheckAlign")));
			this.radPers.Checked = true;
			this.radPers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radPers.Dock")));
			this.radPers.Enabled = ((bool)(resources.GetObject("radPers.Enabled")));
			this.radPers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radPers.FlatStyle")));
			this.radPers.Font = ((System.Drawing.Font)(resources.GetObject("radPers.Font")));
			this.radPers.Image = ((System.Drawing.Image)(resources.GetObject("radPers.Image")));
			this.radPers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radPers.ImageAlign")));
			this.radPers.ImageIndex = ((int)(resources.GetObject("radPers.ImageIndex")));
			this.radPers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radPers.ImeMode")));
			this.radPers.Location = ((System.Drawing.Point)(resources.GetObject("radPers.Location")));
			this.radPers.Name = "radPers";
			this.radPers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radPers.RightToLeft")));
			this.radPers.Size = ((System.Drawing.Size)(resources.GetObject("radPers.Size")));
			this.radPers.TabIndex = ((int)(resources.GetObject("radPers.TabIndex")));
			this.radPers.TabStop = true;
			this.radPers.Text = resources.GetString("radPers.Text");
			this.radPers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radPers.TextAlign")));
			this.radPers.Visible = ((bool)(resources.GetObject("radPers.Visible")));
			this.radPers.CheckedChanged += new System.EventHandler(this.OnLegacyRadio);
			// 
			// DiskModeControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grpLegacy,
																		  this.grpModern});
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DiskModeControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.EnabledChanged += new System.EventHandler(this.OnEnabledChanged);
			this.grpModern.ResumeLayout(false);
			this.grpLegacy.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion // Component Designer generated code

		#region Event Handlers

		/// <summary>
		/// Runs whenever chkIndep toggles, from a click or from MarkCurrentValue. Setting
		/// radIndepPers inside it also triggers OnModernRadio, which sets mValue before this method
		/// does.
		/// </summary>
		private void OnDependenceChanged(object sender, System.EventArgs e)
		{
			VirtualDiskOption.DiskMode oldDiskMode = mValue;

			if (chkIndep.Checked)
			{
				radIndepPers.Enabled = true;
				radIndepNonPers.Enabled = true;
				// Checking the box with neither radio set defaults to independent persistent.
				if (! radIndepPers.Checked && ! radIndepNonPers.Checked)
					radIndepPers.Checked = true;
				 
				if (radIndepPers.Checked)
				{
					mValue = VirtualDiskOption.DiskMode.Independent_persistent;
				}
				else
				{
					VpxDebug.Assert(radIndepNonPers.Checked);
					mValue = VirtualDiskOption.DiskMode.Independent_nonpersistent;
				}
			}
			else
			{
				// The radios are disabled but keep their checked state, so checking the box again
				// restores the previous independent choice; for example, nonpersistent stays
				// nonpersistent instead of going back to the default.
				radIndepPers.Enabled = false;
				radIndepNonPers.Enabled = false;
				mValue = VirtualDiskOption.DiskMode.Persistent;
			}

			// Both the newly checked and the cleared control raise CheckedChanged. Comparing with
			// the old mode keeps this to one event per real change.
			if ( ! suppressEvents )
			{
				if (oldDiskMode != mValue)
					FireValueChanged();
			}
		}

		/// <summary>
		/// Reads both radios rather than the sender, so the handler calls for the cleared radio and
		/// the newly checked one both end on the same mode. Any state where radIndepPers is not
		/// checked counts as nonpersistent.
		/// </summary>
		private void OnModernRadio(object sender, System.EventArgs e)
		{
			VirtualDiskOption.DiskMode oldDiskMode = mValue;

			if (radIndepPers.Checked)
			{
				mValue = VirtualDiskOption.DiskMode.Independent_persistent;
			}
			else
			{
				VpxDebug.Assert(radIndepNonPers.Checked);
				mValue = VirtualDiskOption.DiskMode.Independent_nonpersistent;
			}

			if ( ! suppressEvents )
			{
				if (oldDiskMode != mValue)
					FireValueChanged();
			}
		}

		/// <summary>
		/// Tests the radios in a fixed order: persistent, nonpersistent, undoable. A state with
		/// none of those three checked is taken as append, whichever radio raised the event.
		/// </summary>
		private void OnLegacyRadio(object sender, System.EventArgs e)
		{
			VirtualDiskOption.DiskMode oldDiskMode = mValue;

			if (radPers.Checked)
				mValue = VirtualDiskOption.DiskMode.Persistent;
			else if (radNonPers.Checked)
				mValue = VirtualDiskOption.DiskMode.Nonpersistent;
			else if (radUndoable.Checked)
				mValue = VirtualDiskOption.DiskMode.Undoable;
			else
			{
				VpxDebug.Assert(radAppend.Checked);
				mValue = VirtualDiskOption.DiskMode.Append;
			}

			if ( ! suppressEvents )
			{
				if (oldDiskMode != mValue)
					FireValueChanged();
			}
		}


		/// <summary>
		/// Pairs with ReviseDisplay: disabling the control disables both groups, and re-enabling it
		/// restores only the visible one.
		/// </summary>
		private void OnEnabledChanged(object sender, System.EventArgs e)
		{
			if ( ! Enabled )
			{
				grpModern.Enabled = false;
				grpLegacy.Enabled = false;
			}
			else
			{
				// Re-enabling turns on only the shown group, so the hidden one stays disabled.
				grpModern.Enabled = grpModern.Visible;
				grpLegacy.Enabled = grpLegacy.Visible;
			}
		}
		#endregion  // Event Handlers
}
}
