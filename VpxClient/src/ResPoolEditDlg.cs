/*
 * Shows an edit-or-create dialog for a resource pool's name and its CPU and memory allocations.
 * Each allocation goes through one ResAlloc control. The main constructor either loads cloned
 * allocations through SetControlsValues or sets create defaults, and both paths set bar and
 * spinner bounds through SetMinMaxLimit. It also snapshots the opening limit state into the mPrev
 * fields for ValidateSettings. OK runs ValidateSettings, checks mCanExit (kept up to date by the
 * two controls' CanExit events), and then GetControlsValues writes the controls back into the
 * allocation objects the properties return.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
	/// <summary>
	/// Edits a pool name and its CPU and memory allocations. Results are read through ResourceName
	/// and the allocation properties after OK.
	/// </summary>
	public class ResPoolEditDlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the name from ResPoolEditInfo until OK replaces it with the text box contents;
		/// after Cancel it still holds the opening name.
		/// </summary>
		private string mName = "";

		/// <summary>
		/// On the edit path these hold the ValueClone results, and GetControlsValues later writes
		/// into these same objects. On the create path they stay null until a successful OK.
		/// </summary>
		private Vmomi.ResourceAllocationInfo mCPUResAlloc = null;
		private Vmomi.ResourceAllocationInfo mMemoryResAlloc = null;

      /// <summary>
      /// Created lazily by MinBarMaxMark; a non-null value is what makes later calls do nothing.
      /// </summary>
      private VpxClient.VMConfig.MemoryTriangle mMinBarMaxMark = null;

      /// <summary>
      /// The -1 start values remain only if the parameterless constructor is used alone; the main
      /// constructor overwrites them with the opening bar values.
      /// </summary>
      private int mPrevCPUMaxValue = -1;
      private int mPrevMemMaxValue = -1;

		private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TextBox mTxtName;
      /// <summary>
      /// Decides whether ValidateSettings demands a non-empty name.
      /// </summary>
      private bool mCanRename = true;
      private bool mCanExit = true;
      /// <summary>
      /// Both start true, so OK is allowed until a control reports otherwise through CanExit.
      /// </summary>
      private bool mCPUCanExit = true;
      private bool mMemCanExit = true;
      private System.Windows.Forms.Button mBtnOk;
      private VpxClient.ResAlloc mCPUResAllocControl;
      private VpxClient.ResAlloc mMemoryResAllocControl;
      private System.Windows.Forms.Button mBtnCancel;
      /// <summary>
      /// Defaults to false unless the main constructor records the opening state.
      /// </summary>
      private bool mPrevCPUUnlimitedMax;
      private System.Windows.Forms.Button mHelpButton;
      
      private bool mPrevMemUnlimitedMax;

		/// <summary>
		/// Builds the layout, applies localized units and group titles over the designer literals,
		/// and wires the CanExit events. It sets no ranges or values, so it is meant to run under
		/// the ResPoolEditInfo constructor through this().
		/// </summary>
		public ResPoolEditDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

         VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(this);

         VpxClient.Common.Util.Helper.SetMaxLength(mTxtName);

         mCPUResAllocControl.Units = VpxClient.Common.Localization.Resource.GetString("vpxClient.ResPoolEditDlg.MHz");
         mMemoryResAllocControl.Units = VpxClient.Common.Localization.Resource.GetString("vpxClient.ResPoolEditDlg.MB");
         mCPUResAllocControl.GroupBoxName = VpxClient.Common.Localization.Resource.GetString("vpxClient.ResPoolEditDlg.CPUResources");
         mMemoryResAllocControl.GroupBoxName = VpxClient.Common.Localization.Resource.GetString("vpxClient.ResPoolEditDlg.MemoryResources");

         // Subscribed here so both constructors get the handlers exactly once.
         mCPUResAllocControl.CanExit += new VpxClient.ResAllocCanExit(OnCPUResAllocCanExit);
         mMemoryResAllocControl.CanExit += new VpxClient.ResAllocCanExit(OnMemoryResAllocCanExit);
      }
      
      /// <summary>
      /// Fills the controls from rpei, choosing between edit and create by whether both allocations
      /// are present.
      /// </summary>
      public ResPoolEditDlg(ResPoolEditInfo rpei)
         : this()
      {
         mName = rpei.mName;
         mTxtName.Text = mName;
         mTxtName.Enabled = rpei.mCanEditName;
         
         // Both allocations must be present to edit. Otherwise the dialog acts as create, with
         // default shares and an unlimited maximum.
         if (rpei.mCpuResAlloc != null && rpei.mMemoryResAlloc != null)
         {            
            // The control is filled from the clone, and on OK the edits are written back into the
            // clone rather than into rpei's object.
            mCPUResAlloc = (Vmomi.ResourceAllocationInfo)(rpei.mCpuResAlloc.ValueClone());
            SetControlsValues(mCPUResAlloc, mCPUResAllocControl, rpei.mMinCPURangeMin, rpei.mMinCPURangeMax, rpei.mMaxCPURangeMin, rpei.mMaxCPURangeMax, rpei.mCPUMinExpandable);
            
            mMemoryResAlloc = (Vmomi.ResourceAllocationInfo)(rpei.mMemoryResAlloc.ValueClone());
            SetControlsValues(mMemoryResAlloc, mMemoryResAllocControl, rpei.mMinMemoryRangeMin, rpei.mMinMemoryRangeMax, rpei.mMaxMemoryRangeMin, rpei.mMaxMemoryRangeMax, rpei.mMemoryMinExpandable);
         }
         else            
         {
            this.Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.ResPoolEditDlg.CreateResourcePool");
            
            // Bounds are set before the bar values, so the values are placed within the new
            // ranges.
            SetMinMaxLimit(mCPUResAllocControl, rpei.mMinCPURangeMin, rpei.mMinCPURangeMax, rpei.mMaxCPURangeMin, rpei.mMaxCPURangeMax);
            // For example, a reservation range of 0..2000 and a limit range of 0..3000 start the
            // min bar at 0 and the max bar at 3000, with UnlimitedMax on.
            mCPUResAllocControl.MinBarValue = (int)rpei.mMinCPURangeMin;
            mCPUResAllocControl.MaxBarValue = (int)rpei.mMaxCPURangeMax;            
            mCPUResAllocControl.AllowMinimumToGrow = true;
            mCPUResAllocControl.UnlimitedMax = true;
            SetDefaultShares(mCPUResAllocControl);            
           
            SetMinMaxLimit(mMemoryResAllocControl, rpei.mMinMemoryRangeMin, rpei.mMinMemoryRangeMax, rpei.mMaxMemoryRangeMin, rpei.mMaxMemoryRangeMax);
            mMemoryResAllocControl.MinBarValue = (int)rpei.mMinMemoryRangeMin;
            mMemoryResAllocControl.MaxBarValue = (int)rpei.mMaxMemoryRangeMax;            
            mMemoryResAllocControl.AllowMinimumToGrow = true;
            mMemoryResAllocControl.UnlimitedMax = true;
            SetDefaultShares(mMemoryResAllocControl);
         }

         // The first argument is false for CPU and true for memory. The allocation passed comes
         // from rpei, so it is null on the create path.
         VpxClient.Common.Util.Helper.SetCustomSharesLimits(false, mCPUResAllocControl, rpei.mCpuResAlloc, rpei.mCanEditName); 
         VpxClient.Common.Util.Helper.SetCustomSharesLimits(true, mMemoryResAllocControl, rpei.mMemoryResAlloc, rpei.mCanEditName);

         // Snapshot of the opening limit state. ValidateSettings compares against it so that only
         // user changes trigger the low-limit warnings.
         mPrevCPUUnlimitedMax = mCPUResAllocControl.UnlimitedMax;
         // Example: a pool opened with a limited 50 MHz CPU limit and left unchanged gives
         // MaxBarValue 50, equal to this snapshot, with the opening state not unlimited, so
         // ValidateSettings does not warn.
         mPrevCPUMaxValue = mCPUResAllocControl.MaxBarValue;
         mPrevMemUnlimitedMax = mMemoryResAllocControl.UnlimitedMax;
         mPrevMemMaxValue = mMemoryResAllocControl.MaxBarValue;
      }
      
      /// <summary>
      /// Adds the marker and its label only once, because both controls may call this. Each call
      /// after the first does nothing. The dialog grows by the label height plus 4 px to fit it.
      /// </summary>
      private void MinBarMaxMark()
      {
         if (mMinBarMaxMark == null)
         {
            // Places the marker 10 px below the memory control, which is why it is added after the
            // layout exists.
            int triangleTop = mMemoryResAllocControl.Bottom + 10;
            mMinBarMaxMark = new VpxClient.VMConfig.MemoryTriangle(8, triangleTop, Color.Orange, Color.OrangeRed);
            this.Controls.Add(mMinBarMaxMark);
            mMinBarMaxMark.TabStop = false;
            
            EvteTo.CustomControls.LabelEx maxMinMarkLabel = VpxClient.Common.Util.Helper.AddLabel(this, mMinBarMaxMark.Location.X + mMinBarMaxMark.Width + 4,
               triangleTop, VpxClient.Common.Localization.Resource.GetString("vpxClient.ResPoolEditDlg.MaximumofParent"), FontStyle.Regular, true);         
            // Grows the dialog by the label height plus 4 px, and only once, because the whole
            // block is skipped after the first call.
            this.Height += maxMinMarkLabel.Height + 4;       
         }
      }
      
      /// <summary>
      /// Read after ShowDialog returns OK; until a successful OK it returns the name passed in.
      /// </summary>
      public string ResourceName
      {
         get { return mName; }
      }

      /// <summary>
      /// On the create path this is null after Cancel, so callers must check the dialog result
      /// first.
      /// </summary>
      public Vmomi.ResourceAllocationInfo CPUResourceAllocation
      {
         get { return mCPUResAlloc; }
      }

      public Vmomi.ResourceAllocationInfo MemoryResourceAllocation
      {
         get { return mMemoryResAlloc; }
      }

      public bool CanRename
      {
         get
         {
            return mCanRename;
         }
         // Clearing the flag both disables the box and removes the empty-name check in
         // ValidateSettings.
         set
         {
            // Setting true does not re-enable the name box.
            mCanRename = value;
            if (!mCanRename)
            {
               mTxtName.Enabled = false;
            }
         }
      }
      
      /// <summary>
      /// Applies the Normal share level with a value from GetShareValue for the detected type and
      /// factor: 4 for CPU and 16384 for memory. The share value box is disabled because Normal is
      /// not custom.
      /// </summary>
      private void SetDefaultShares(VpxClient.ResAlloc resAllocControl)
      {         
         Vmomi.SharesInfo.Level sharesLevel = Vmomi.SharesInfo.Level.Normal;
         VpxClient.Common.Util.Helper.ShareType defaultType = VpxClient.Common.Util.Helper.ShareType.DISK;
         int factor = 1;

         // The default share type is picked from the designer control name prefix. Renaming the
         // controls would fall back to DISK with factor 1.
         if (String.Compare(resAllocControl.Name, 0, "mCPU", 0, "mCPU".Length) == 0)   
         {
            defaultType = VpxClient.Common.Util.Helper.ShareType.CPU;
            factor = 4;
         }
         else if (String.Compare(resAllocControl.Name, 0, "mMemory", 0, "mMemory".Length) == 0)  
         {
            defaultType = VpxClient.Common.Util.Helper.ShareType.MEMORY;
            factor = 16384;
         } 

         resAllocControl.SetShares(sharesLevel, VpxClient.Common.Util.Helper.GetShareValue(defaultType, sharesLevel, factor));
         resAllocControl.EnableSharesValue(false);
      }

      /// <summary>
      /// The max bar spans maxRangeMin..maxRangeMax, while the max spinner and both min controls
      /// start at 0. Example: minRangeMax 2000 and maxRangeMax 3000 give a min bar up to 3000, a
      /// spinner capped at 2000, and the marker at 2000. With 3000 and 3000, both are capped at
      /// 3000 and no marker is added.
      /// </summary>
      private void SetMinMaxLimit(VpxClient.ResAlloc resAllocControl, long minRangeMin, long minRangeMax, long maxRangeMin, long maxRangeMax) 
      {
         resAllocControl.MaxBarLowerBound = (int)maxRangeMin;
			resAllocControl.MaxBarUpperBound = (int)maxRangeMax;
         resAllocControl.MaxSpinLowerBound = 0;
			resAllocControl.MaxSpinUpperBound = (int)maxRangeMax;

			resAllocControl.MinBarLowerBound = 0;
         resAllocControl.MinSpinLowerBound = 0;
         // When the parent's reservation range ends below its limit range, the min bar spans the
         // full limit range. The spinner is capped at minRangeMax, and a marker shows where that
         // cap lies.
         if (minRangeMax != maxRangeMax)
			{
            MinBarMaxMark();            

				resAllocControl.MinBarUpperBound = (int)maxRangeMax;
				resAllocControl.MinSpinUpperBound = (decimal)minRangeMax;
            resAllocControl.SetMinBarMaxLimit((int)minRangeMax);
			}
			else
			{
				resAllocControl.MinBarUpperBound = (int)minRangeMax;
				resAllocControl.MinSpinUpperBound = (int)minRangeMax;
			}

      }

      /// <summary>
      /// Sets the bounds first, then the values, shares and grow option from resAlloc. minRangeMin
      /// is applied as a lower bound only after the min bar value is placed.
      /// </summary>
      private void SetControlsValues(Vmomi.ResourceAllocationInfo resAlloc, VpxClient.ResAlloc resAllocControl, long minRangeMin, long minRangeMax, long maxRangeMin, long maxRangeMax, bool minExpandable) 
		{
         SetMinMaxLimit(resAllocControl, minRangeMin, minRangeMax, maxRangeMin, maxRangeMax);

			// Null or -1 means unlimited, matching the -1 written back in GetControlsValues.
			if (resAlloc.Limit != null && resAlloc.Limit != -1)
			{				
				// If limit is < reservation, set the limit to reservation value 
				if (resAlloc.Reservation != null && resAlloc.Limit < resAlloc.Reservation)
				{
					// Example: Limit 500 with Reservation 800 shows a limited max bar at 800, so
					// the limit never starts below the reservation.
					resAllocControl.MaxBarValue = (int)resAlloc.Reservation;
				}
				else
				{
					resAllocControl.MaxBarValue = (int)resAlloc.Limit;
				}

				resAllocControl.UnlimitedMax = false;
			}
			else
			{
				// Example: Limit -1 with a limit range ending at 3000 puts the max bar at 3000
				// with UnlimitedMax on.
				resAllocControl.MaxBarValue = (int)maxRangeMax;
				resAllocControl.UnlimitedMax = true;
			}

			// If reservation is < min value, set it to min value
			if (resAlloc.Reservation != null && resAlloc.Reservation >= minRangeMin)
			{
				resAllocControl.MinBarValue = (int)resAlloc.Reservation;
			}
			else
			{
				// Example: Reservation 100 with minRangeMin 200 shows 200; a null reservation also
				// shows minRangeMin.
				resAllocControl.MinBarValue = (int)minRangeMin;             
			}

         // Raised only after the value is set, and only when positive. Zero keeps the lower bound
         // of 0 set in SetMinMaxLimit.
         if (minRangeMin > 0)
         {
            resAllocControl.MinBarLowerBound = (int)minRangeMin;
         }

			// Set shares		
			if (resAlloc.Shares != null)
			{
				// The server's level and value are shown as given; for non-custom levels the value
				// box is then locked.
				resAllocControl.SetShares(resAlloc.Shares.Level_, resAlloc.Shares.Shares);

				// Only a custom level lets the user type a share value; other levels use the value
				// passed in.
				if (resAlloc.Shares.Level_ != Vmomi.SharesInfo.Level.Custom)
				{
					resAllocControl.EnableSharesValue(false);	
				}
			}
			else
			{
				SetDefaultShares(resAllocControl);
			}

			// minExpandable
         if (minExpandable)         
         {
            // When minExpandable is true but ExpandableReservation is null, the control keeps its
            // current grow setting; the designer initializes it to false.
            if (resAlloc.ExpandableReservation != null)
            {
               resAllocControl.AllowMinimumToGrow = (bool)resAlloc.ExpandableReservation;
            }
         }
         else
         {
            // Disables the grow option without changing its checked state, so GetControlsValues
            // still writes that state back.
            resAllocControl.EnableAllowGrow(false);
         }
		}


		/// <summary>
		/// Copies the control state into resAlloc: the reservation, the limit (-1 when unlimited),
		/// a new SharesInfo and the grow flag.
		/// </summary>
		private void GetControlsValues(Vmomi.ResourceAllocationInfo resAlloc, VpxClient.ResAlloc resAllocControl) 
		{
			if (resAlloc != null)
			{
				// Reservation is always written from the min bar, even when the option to grow is
				// off.
				resAlloc.Reservation = resAllocControl.MinBarValue;

				if (resAllocControl.UnlimitedMax)
				{
					resAlloc.Limit = -1;
				}
				else
				{
					resAlloc.Limit = resAllocControl.MaxBarValue;
				}

				// A fresh SharesInfo replaces any existing Shares object instead of editing it.
				resAlloc.Shares = Vmomi.SharesInfo.NewInstance();
				// The level is mapped back from the share text the control displays, so that text
				// must be a key in mSharesInfoLevels.
				resAlloc.Shares.Level_ = (Vmomi.SharesInfo.Level)VpxClient.Common.Util.ServerEnumsList.mSharesInfoLevels.CsKey(resAllocControl.GetShares());
				resAlloc.Shares.Shares = resAllocControl.GetSharesValue();

				resAlloc.ExpandableReservation = resAllocControl.AllowMinimumToGrow;
			}
		}

		/// <summary>
		/// Returns false to keep the dialog open when the name is missing or the user cancels a
		/// low-limit warning. The thresholds are below 100 for CPU and below 32 for memory.
		/// </summary>
		private bool ValidateSettings() 
		{
         // Only checked while mCanRename is true. The text box enabled state set from mCanEditName
         // does not affect this check.
         if (mCanRename && mTxtName.Text.Trim().Length == 0)
         {
            VpxClient.Common.Util.Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("vpxClient.ResPoolEditDlg.ResourcePoolName"),
               VpxClient.Common.Localization.Resource.GetString("Common.Util.Error"));
            mTxtName.Select();            
            return false;
         }

         // Warn about very low limits...mainly so users don't set accidentally PlanetLab-like limits.
         if (mCPUResAllocControl.MaxBarValue < 100)
         {
            // Warns only if the limit changed from the opening value while limited, or if it went
            // from unlimited to limited. A low limit loaded unchanged from the server is not
            // warned about again, and an unlimited limit never is.
            if (mCPUResAllocControl.MaxBarValue != mPrevCPUMaxValue && !mCPUResAllocControl.UnlimitedMax || 
                mPrevCPUUnlimitedMax && !mCPUResAllocControl.UnlimitedMax)
            {
               if (VpxClient.Common.Util.Dialogs.ShowWarning(String.Format(VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.CPULimitWarning"), 
                   mCPUResAllocControl.MaxBarValue), 
                   VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.CPULimitWarningTitle"),
                   MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1)
                   == DialogResult.Cancel)
                  return false;
            }               
         }

         // Uses the same change rules as CPU. Example: opened unlimited and then set to a limited
         // 20 MB, the warning shows; a limited 40 MB shows none.
         if (mMemoryResAllocControl.MaxBarValue < 32)
         {
            if (mMemoryResAllocControl.MaxBarValue != mPrevMemMaxValue && !mMemoryResAllocControl.UnlimitedMax ||
                  mPrevMemUnlimitedMax && !mMemoryResAllocControl.UnlimitedMax)
            {
               if (VpxClient.Common.Util.Dialogs.ShowWarning(String.Format(VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.MemoryLimitWarning"), 
                   mMemoryResAllocControl.MaxBarValue), 
                   VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.MemoryLimitWarningTitle"),
                   MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1)
                   == DialogResult.Cancel)
                  return false;
            }               
         }
         
			return true;
		}

      /// <summary>
      /// Focus moves before the base handling runs, so the OK button has focus when the dialog
      /// processes Enter.
      /// </summary>
      protected override bool ProcessDialogKey(Keys keyData)
      {
         // Pressing Enter moves the focus to the OK button.
         if (keyData == Keys.Enter)
         {
            mBtnOk.Focus();
         }	
         return base.ProcessDialogKey(keyData);
      }

		private void OnOk(object sender, System.EventArgs e)
		{
         // mCanExit comes from either ResAlloc control's CanExit event; when false, OK is refused
         // silently here.
         if (!ValidateSettings() || !mCanExit)
         {
            // Setting None keeps the modal dialog open after the click.
            this.DialogResult = DialogResult.None;
            return;
         }
         
         // Stored untrimmed; trimming is used only for the empty check.
         mName = mTxtName.Text;

			// Both are null only on the create path, or when the caller supplied just one of the
			// two allocations. New instances are built only on a successful OK, so after Cancel
			// the properties stay null.
			if (mCPUResAlloc == null && mMemoryResAlloc == null)
			{
				mCPUResAlloc = Vmomi.ResourceAllocationInfo.NewInstance();
				mMemoryResAlloc = Vmomi.ResourceAllocationInfo.NewInstance();
			}

			GetControlsValues(mCPUResAlloc, mCPUResAllocControl);
			GetControlsValues(mMemoryResAlloc, mMemoryResAllocControl);
			
			// The OK button carries no DialogResult: a modal form given a result starts closing at
			// once, so the result is set only once the checks passed.
			this.DialogResult = DialogResult.OK;
         // The result is set before Close, so ShowDialog returns OK to the caller.
         this.Close();
		}

      #region Windows.Forms autogenerated code
    	/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResPoolEditDlg));
			this.label1 = new System.Windows.Forms.Label();
			this.mTxtName = new System.Windows.Forms.TextBox();
			this.mBtnOk = new System.Windows.Forms.Button();
			this.mBtnCancel = new System.Windows.Forms.Button();
			this.mCPUResAllocControl = new VpxClient.ResAlloc();
			this.mMemoryResAllocControl = new VpxClient.ResAlloc();
			this.mHelpButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// mTxtName
			// 
			this.mTxtName.AccessibleDescription = resources.GetString("mTxtName.AccessibleDescription");
			this.mTxtName.AccessibleName = resources.GetString("mTxtName.AccessibleName");
			this.mTxtName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtName.Anchor")));
			this.mTxtName.AutoSize = ((bool)(resources.GetObject("mTxtName.AutoSize")));
			this.mTxtName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtName.BackgroundImage")));
			this.mTxtName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtName.Dock")));
			this.mTxtName.Enabled = ((bool)(resources.GetObject("mTxtName.Enabled")));
			this.mTxtName.Font = ((System.Drawing.Font)(resources.GetObject("mTxtName.Font")));
			this.mTxtName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtName.ImeMode")));
			this.mTxtName.Location = ((System.Drawing.Point)(resources.GetObject("mTxtName.Location")));
			this.mTxtName.MaxLength = ((int)(resources.GetObject("mTxtName.MaxLength")));
			this.mTxtName.Multiline = ((bool)(resources.GetObject("mTxtName.Multiline")));
			this.mTxtName.Name = "mTxtName";
			this.mTxtName.PasswordChar = ((char)(resources.GetObject("mTxtName.PasswordChar")));
			this.mTxtName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtName.RightToLeft")));
			this.mTxtName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtName.ScrollBars")));
			this.mTxtName.Size = ((System.Drawing.Size)(resources.GetObject("mTxtName.Size")));
			this.mTxtName.TabIndex = ((int)(resources.GetObject("mTxtName.TabIndex")));
			this.mTxtName.Text = resources.GetString("mTxtName.Text");
			this.mTxtName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtName.TextAlign")));
			this.mTxtName.Visible = ((bool)(resources.GetObject("mTxtName.Visible")));
			this.mTxtName.WordWrap = ((bool)(resources.GetObject("mTxtName.WordWrap")));
			// 
			// mBtnOk
			// 
			this.mBtnOk.AccessibleDescription = resources.GetString("mBtnOk.AccessibleDescription");
			this.mBtnOk.AccessibleName = resources.GetString("mBtnOk.AccessibleName");
			this.mBtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnOk.Anchor")));
			this.mBtnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnOk.BackgroundImage")));
			this.mBtnOk.DialogResult = System.Windows.Forms.DialogResult.None;
			this.mBtnOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnOk.Dock")));
			this.mBtnOk.Enabled = ((bool)(resources.GetObject("mBtnOk.Enabled")));
			this.mBtnOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnOk.FlatStyle")));
			this.mBtnOk.Font = ((System.Drawing.Font)(resources.GetObject("mBtnOk.Font")));
			this.mBtnOk.Image = ((System.Drawing.Image)(resources.GetObject("mBtnOk.Image")));
			this.mBtnOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOk.ImageAlign")));
			this.mBtnOk.ImageIndex = ((int)(resources.GetObject("mBtnOk.ImageIndex")));
			this.mBtnOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnOk.ImeMode")));
			this.mBtnOk.Location = ((System.Drawing.Point)(resources.GetObject("mBtnOk.Location")));
			this.mBtnOk.Name = "mBtnOk";
			this.mBtnOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnOk.RightToLeft")));
			this.mBtnOk.Size = ((System.Drawing.Size)(resources.GetObject("mBtnOk.Size")));
			this.mBtnOk.TabIndex = ((int)(resources.GetObject("mBtnOk.TabIndex")));
			this.mBtnOk.Text = resources.GetString("mBtnOk.Text");
			this.mBtnOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOk.TextAlign")));
			this.mBtnOk.Visible = ((bool)(resources.GetObject("mBtnOk.Visible")));
			this.mBtnOk.Click += new System.EventHandler(this.OnOk);
			// 
			// mBtnCancel
			// 
			this.mBtnCancel.AccessibleDescription = resources.GetString("mBtnCancel.AccessibleDescription");
			this.mBtnCancel.AccessibleName = resources.GetString("mBtnCancel.AccessibleName");
			this.mBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnCancel.Anchor")));
			this.mBtnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.BackgroundImage")));
			this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mBtnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnCancel.Dock")));
			this.mBtnCancel.Enabled = ((bool)(resources.GetObject("mBtnCancel.Enabled")));
			this.mBtnCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnCancel.FlatStyle")));
			this.mBtnCancel.Font = ((System.Drawing.Font)(resources.GetObject("mBtnCancel.Font")));
			this.mBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.Image")));
			this.mBtnCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.ImageAlign")));
			this.mBtnCancel.ImageIndex = ((int)(resources.GetObject("mBtnCancel.ImageIndex")));
			this.mBtnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnCancel.ImeMode")));
			this.mBtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("mBtnCancel.Location")));
			this.mBtnCancel.Name = "mBtnCancel";
			this.mBtnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnCancel.RightToLeft")));
			this.mBtnCancel.Size = ((System.Drawing.Size)(resources.GetObject("mBtnCancel.Size")));
			this.mBtnCancel.TabIndex = ((int)(resources.GetObject("mBtnCancel.TabIndex")));
			this.mBtnCancel.Text = resources.GetString("mBtnCancel.Text");
			this.mBtnCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.TextAlign")));
			this.mBtnCancel.Visible = ((bool)(resources.GetObject("mBtnCancel.Visible")));
			// 
			// mCPUResAllocControl
			// 
			this.mCPUResAllocControl.AccessibleDescription = resources.GetString("mCPUResAllocControl.AccessibleDescription");
			this.mCPUResAllocControl.AccessibleName = resources.GetString("mCPUResAllocControl.AccessibleName");
			this.mCPUResAllocControl.AllowMinimumToGrow = false;
			this.mCPUResAllocControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCPUResAllocControl.Anchor")));
			this.mCPUResAllocControl.AutoScroll = ((bool)(resources.GetObject("mCPUResAllocControl.AutoScroll")));
			this.mCPUResAllocControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCPUResAllocControl.AutoScrollMargin")));
			this.mCPUResAllocControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCPUResAllocControl.AutoScrollMinSize")));
			this.mCPUResAllocControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCPUResAllocControl.BackgroundImage")));
			this.mCPUResAllocControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCPUResAllocControl.Dock")));
			this.mCPUResAllocControl.Enabled = ((bool)(resources.GetObject("mCPUResAllocControl.Enabled")));
			this.mCPUResAllocControl.Font = ((System.Drawing.Font)(resources.GetObject("mCPUResAllocControl.Font")));
			this.mCPUResAllocControl.GroupBoxName = "CPU Resources";
			this.mCPUResAllocControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCPUResAllocControl.ImeMode")));
			this.mCPUResAllocControl.Location = ((System.Drawing.Point)(resources.GetObject("mCPUResAllocControl.Location")));
			this.mCPUResAllocControl.MaxBarUpperBound = 0;
			this.mCPUResAllocControl.MaxBarLowerBound = 0;
			this.mCPUResAllocControl.MaxBarValue = 0;
			this.mCPUResAllocControl.MinBarUpperBound = 0;
			this.mCPUResAllocControl.MinBarLowerBound = 0;
			this.mCPUResAllocControl.MinBarValue = 0;
			this.mCPUResAllocControl.Name = "mCPUResAllocControl";
			this.mCPUResAllocControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCPUResAllocControl.RightToLeft")));
			this.mCPUResAllocControl.SharesIndex = 0;
			this.mCPUResAllocControl.SharesValue = 0;
			this.mCPUResAllocControl.ShowAllowMinimumToGrow = true;
			this.mCPUResAllocControl.ShowUnlimitedMax = true;
			this.mCPUResAllocControl.Size = ((System.Drawing.Size)(resources.GetObject("mCPUResAllocControl.Size")));
			this.mCPUResAllocControl.TabIndex = ((int)(resources.GetObject("mCPUResAllocControl.TabIndex")));
			this.mCPUResAllocControl.Units = "MHz";
			this.mCPUResAllocControl.UnlimitedMax = false;
			this.mCPUResAllocControl.Visible = ((bool)(resources.GetObject("mCPUResAllocControl.Visible")));
			// 
			// mMemoryResAllocControl
			// 
			this.mMemoryResAllocControl.AccessibleDescription = resources.GetString("mMemoryResAllocControl.AccessibleDescription");
			this.mMemoryResAllocControl.AccessibleName = resources.GetString("mMemoryResAllocControl.AccessibleName");
			this.mMemoryResAllocControl.AllowMinimumToGrow = false;
			this.mMemoryResAllocControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemoryResAllocControl.Anchor")));
			this.mMemoryResAllocControl.AutoScroll = ((bool)(resources.GetObject("mMemoryResAllocControl.AutoScroll")));
			this.mMemoryResAllocControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mMemoryResAllocControl.AutoScrollMargin")));
			this.mMemoryResAllocControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mMemoryResAllocControl.AutoScrollMinSize")));
			this.mMemoryResAllocControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMemoryResAllocControl.BackgroundImage")));
			this.mMemoryResAllocControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemoryResAllocControl.Dock")));
			this.mMemoryResAllocControl.Enabled = ((bool)(resources.GetObject("mMemoryResAllocControl.Enabled")));
			this.mMemoryResAllocControl.Font = ((System.Drawing.Font)(resources.GetObject("mMemoryResAllocControl.Font")));
			this.mMemoryResAllocControl.GroupBoxName = "Memory Resources";
			this.mMemoryResAllocControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemoryResAllocControl.ImeMode")));
			this.mMemoryResAllocControl.Location = ((System.Drawing.Point)(resources.GetObject("mMemoryResAllocControl.Location")));
			this.mMemoryResAllocControl.MaxBarUpperBound = 0;
			this.mMemoryResAllocControl.MaxBarLowerBound = 0;
			this.mMemoryResAllocControl.MaxBarValue = 0;
			this.mMemoryResAllocControl.MinBarUpperBound = 0;
			this.mMemoryResAllocControl.MinBarLowerBound = 0;
			this.mMemoryResAllocControl.MinBarValue = 0;
			this.mMemoryResAllocControl.Name = "mMemoryResAllocControl";
			this.mMemoryResAllocControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemoryResAllocControl.RightToLeft")));
			this.mMemoryResAllocControl.SharesIndex = 0;
			this.mMemoryResAllocControl.SharesValue = 0;
			this.mMemoryResAllocControl.ShowAllowMinimumToGrow = true;
			this.mMemoryResAllocControl.ShowUnlimitedMax = true;
			this.mMemoryResAllocControl.Size = ((System.Drawing.Size)(resources.GetObject("mMemoryResAllocControl.Size")));
			this.mMemoryResAllocControl.TabIndex = ((int)(resources.GetObject("mMemoryResAllocControl.TabIndex")));
			this.mMemoryResAllocControl.Units = "MB";
			this.mMemoryResAllocControl.UnlimitedMax = false;
			this.mMemoryResAllocControl.Visible = ((bool)(resources.GetObject("mMemoryResAllocControl.Visible")));
			// 
			// mHelpButton
			// 
			this.mHelpButton.AccessibleDescription = resources.GetString("mHelpButton.AccessibleDescription");
			this.mHelpButton.AccessibleName = resources.GetString("mHelpButton.AccessibleName");
			this.mHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpButton.Anchor")));
			this.mHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHelpButton.BackgroundImage")));
			this.mHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpButton.Dock")));
			this.mHelpButton.Enabled = ((bool)(resources.GetObject("mHelpButton.Enabled")));
			this.mHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHelpButton.FlatStyle")));
			this.mHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("mHelpButton.Font")));
			this.mHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("mHelpButton.Image")));
			this.mHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.ImageAlign")));
			this.mHelpButton.ImageIndex = ((int)(resources.GetObject("mHelpButton.ImageIndex")));
			this.mHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpButton.ImeMode")));
			this.mHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("mHelpButton.Location")));
			this.mHelpButton.Name = "mHelpButton";
			this.mHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpButton.RightToLeft")));
			this.mHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("mHelpButton.Size")));
			this.mHelpButton.TabIndex = ((int)(resources.GetObject("mHelpButton.TabIndex")));
			this.mHelpButton.Text = resources.GetString("mHelpButton.Text");
			this.mHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.TextAlign")));
			this.mHelpButton.Visible = ((bool)(resources.GetObject("mHelpButton.Visible")));
			this.mHelpButton.Click += new System.EventHandler(this.mHelpButton_Click);
			// 
			// ResPoolEditDlg
			// 
			this.AcceptButton = this.mBtnOk;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.mBtnCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mHelpButton);
			this.Controls.Add(this.mMemoryResAllocControl);
			this.Controls.Add(this.mCPUResAllocControl);
			this.Controls.Add(this.mBtnCancel);
			this.Controls.Add(this.mBtnOk);
			this.Controls.Add(this.mTxtName);
			this.Controls.Add(this.label1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ResPoolEditDlg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
      #endregion

      /// <summary>
      /// Stores the combined flag that OnOk checks.
      /// </summary>
      private void OnResAllocControlCanExit(bool canExit)
      {
         mCanExit = canExit;
      }

      /// <summary>
      /// Example: CPU reports false while memory is true, so mCanExit becomes false; a later true
      /// from CPU makes it true again.
      /// </summary>
      private void OnCPUResAllocCanExit(bool canExit)
      {
         mCPUCanExit = canExit;
         OnResAllocControlCanExit(mCPUCanExit && mMemCanExit);
      }

      /// <summary>
      /// Combines with the last CPU report so that either control can block OK on its own.
      /// </summary>
      private void OnMemoryResAllocCanExit(bool canExit)
      {
         mMemCanExit = canExit;
         OnResAllocControlCanExit(mCPUCanExit && mMemCanExit);
      }

      private void mHelpButton_Click(object sender, System.EventArgs e)
      {
         VpxClient.Common.Util.Help.OpenHelp(1022);
      }
	}
}
