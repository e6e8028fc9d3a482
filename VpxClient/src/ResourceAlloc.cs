/*
 * A WinForms panel where a minimum and a maximum are each picked on a track bar mirrored by a spin
 * box, and a shares level is picked from a combo box with a numeric value that is editable only
 * for the custom entry. Callers set the ranges through the bound properties and the values through
 * MinBarValue and MaxBarValue. SetLowerBoundMarks and SetUpperBoundMarks place colored triangles
 * on both bars and fill the effective-value labels. ValueChanged and LostFocus handlers copy every
 * change between each bar and its spin box, and each pass ends when a reassigned value is equal.
 * The Show properties resize the group boxes, and the unlimited checkbox switches the Max controls
 * on and off.
 */
using System;


namespace VpxClient {
   /// <summary>
   /// Holds a minimum and a maximum bar, each linked to a spin box, plus a shares level. The
   /// minimum is kept at or below the maximum by the handlers at the end of the class.
   /// </summary>
   public class ResourceAlloc : System.Windows.Forms.UserControl {

      /// <summary>
      /// Holds the shares combo box and the shares spin box.
      /// </summary>
      private System.Windows.Forms.GroupBox groupBox3;
      /// <summary>
      /// Selecting index 3 here enables mUpDnShares, and any other index disables it; both
      /// SharesIndex and mCbxShares_SelectedIndexChanged apply this rule.
      /// </summary>
      private System.Windows.Forms.ComboBox mCbxShares;
      private System.Windows.Forms.CheckBox mChkBxUnlimitedMax;
      private System.Windows.Forms.CheckBox mChkBxAllowGrow;
      private System.Windows.Forms.NumericUpDown mUpDnMin;
      private System.Windows.Forms.NumericUpDown mUpDnMax;
      private System.Windows.Forms.NumericUpDown mUpDnShares;
      /// <summary>
      /// The Min bar, inside mGbxMin. The designer gives it Maximum 5100, Value 1024 and steps of
      /// 4, and the bound properties later keep its range equal to mUpDnMin's.
      /// </summary>
      private System.Windows.Forms.TrackBar mBarLowerBound;
      /// <summary>
      /// The Max bar, inside mGbxMax. It has the same designer Maximum and steps as the Min bar,
      /// but the designer sets no Value.
      /// </summary>
      private System.Windows.Forms.TrackBar mBarUpperBound;
      /// <summary>
      /// The Units setter writes one text to all four units labels, while the getter reads only
      /// this one.
      /// </summary>
      private System.Windows.Forms.Label mLabUnits;
      private System.Windows.Forms.Label mLabUnits2;
      private System.Windows.Forms.Label mLabUnits3;
      private System.Windows.Forms.Label mLabUnits4;
      private System.Windows.Forms.GroupBox mGbxMin;
      private System.Windows.Forms.GroupBox mGbxMax;

      /// <summary>
      /// The yellow triangles mark the value passed to SetLowerBoundMarks and the orange ones the
      /// value passed to SetUpperBoundMarks, each shown on both bars. The two legend triangles sit
      /// beside the effective-value captions.
      /// </summary>
      private VpxClient.VMConfig.MemoryTriangle mLowerBoundMinMark;
      private VpxClient.VMConfig.MemoryTriangle mLowerBoundMaxMark;
      private VpxClient.VMConfig.MemoryTriangle mUpperBoundMinMark;
      private VpxClient.VMConfig.MemoryTriangle mUpperBoundMaxMark;
      private VpxClient.VMConfig.MemoryTriangle mMinLegend;
      private VpxClient.VMConfig.MemoryTriangle mMaxLegend;

      /// <summary>
      /// These captions sit on the panel itself, and their Y positions are reused to line up the
      /// legend triangles.
      /// </summary>
      private System.Windows.Forms.Label mLabEffMin;
      private System.Windows.Forms.Label mLabEffMax;
      /// <summary>
      /// Going by the setters, mLabLbMin shows the Min bar's Maximum and mLabLbMax its Minimum,
      /// while mLabUbMin shows the Max bar's Maximum and mLabUbMax its Minimum.
      /// </summary>
      private System.Windows.Forms.Label mLabLbMax;
      private System.Windows.Forms.Label mLabLbMin;
      private System.Windows.Forms.Label mLabUbMax;
      private System.Windows.Forms.Label mLabUbMin;

      /// <summary>
      /// These labels receive the mark values as plain numbers, with no units added.
      /// </summary>
      private System.Windows.Forms.Label mLabEffMinVal;
      private System.Windows.Forms.Label mLabEffMaxVal;

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      // Requested visibility of the optional checkboxes, independent of whether a parent is shown.
      private bool mAllowGrowShown;
      private bool mUnlimitedMaxShown;

      public ResourceAlloc() {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // The flags are seeded from the designer visibility, so the first Show set compares
         // against the real starting layout. Without this, a checkbox that is visible from
         // resources would have its height added a second time.
         mAllowGrowShown = mChkBxAllowGrow.Visible;
         mUnlimitedMaxShown = mChkBxUnlimitedMax.Visible;

         // The handlers are attached only after InitializeComponent, so designer assignments such
         // as the Min bar's Value of 1024 run no clamping or copying.
         mBarLowerBound.ValueChanged += new EventHandler(mBarLowerBound_ValueChanged);
         mBarUpperBound.ValueChanged += new EventHandler(mBarUpperBound_ValueChanged);
         mUpDnMin.ValueChanged += new EventHandler(mUpDnMin_ValueChanged);
         mUpDnMax.ValueChanged += new EventHandler(mUpDnMax_ValueChanged);

         // Validation also runs when the whole panel or either spin box loses focus, so a typed
         // value that never raised ValueChanged is still clamped and copied to its bar.
         LostFocus += new EventHandler(OnValidate);
         mUpDnMin.LostFocus += new EventHandler(OnValidate);
         mUpDnMax.LostFocus += new EventHandler(OnValidate);

         // position to zero first
         mLowerBoundMinMark = new VpxClient.VMConfig.MemoryTriangle(0, 0,
            System.Drawing.Color.Yellow, System.Drawing.Color.LightYellow);
         mUpperBoundMinMark = new VpxClient.VMConfig.MemoryTriangle(0, 0,
            System.Drawing.Color.Yellow, System.Drawing.Color.LightYellow);
         // use mBarLowerBound's X-coord (doesn't matter) and EffMin Y-coord (bottom-align children)
         mMinLegend = new VpxClient.VMConfig.MemoryTriangle(mBarLowerBound.Location.X, mLabEffMin.Location.Y,
            System.Drawing.Color.Yellow, System.Drawing.Color.LightYellow);
         mLowerBoundMaxMark = new VpxClient.VMConfig.MemoryTriangle(0, 0,
            System.Drawing.Color.Orange, System.Drawing.Color.OrangeRed);
         mUpperBoundMaxMark = new VpxClient.VMConfig.MemoryTriangle(0, 0,
            System.Drawing.Color.Orange, System.Drawing.Color.OrangeRed);
         // use mBarLowerBound's X-coord (doesn't matter) and EffMax Y-coord (bottom-align children)
         mMaxLegend = new VpxClient.VMConfig.MemoryTriangle(mBarLowerBound.Location.X, mLabEffMax.Location.Y,
            System.Drawing.Color.Orange, System.Drawing.Color.OrangeRed);

         // The triangles are children of the panel, not of mGbxMin or mGbxMax, so bringing them to
         // front places them above the group boxes that hold the bars.
         Controls.Add(mLowerBoundMinMark);
         Controls.Add(mUpperBoundMinMark);
         Controls.Add(mMinLegend);
         Controls.Add(mLowerBoundMaxMark);
         Controls.Add(mUpperBoundMaxMark);
         Controls.Add(mMaxLegend);

         // ensure the triangles are drawing in the right order
         mLowerBoundMinMark.BringToFront();
         mUpperBoundMinMark.BringToFront();
         mLowerBoundMaxMark.BringToFront();
         mUpperBoundMaxMark.BringToFront();
      }

      //---------------------------------------------------------------------

      #region public member funtions
      public void EnableMinBar(bool enable) {
         // The bar and its spin box are switched together, so the user can never edit one while
         // the other is locked.
         mBarLowerBound.Enabled = enable;
         mUpDnMin.Enabled = enable;
      }

      /// <summary>
      /// OnChkBxUnlimitedMaxCheckedChanged also calls this, so the latest call wins, whether it
      /// comes from the checkbox or from a caller.
      /// </summary>
      public void EnableMaxBar(bool enable) {
         mBarUpperBound.Enabled = enable;
         mUpDnMax.Enabled = enable;
      }

      public void EnableShares(bool enable) {
         mCbxShares.Enabled = enable;
      }

      /// <summary>
      /// This overrides the Enabled state that the index-3 rule set, until the next selection
      /// change applies that rule again.
      /// </summary>
      public void EnableSharesValue(bool enable) {
         mUpDnShares.Enabled = enable;
      }

      public void EnableAllowGrow(bool enable) {
         mChkBxAllowGrow.Enabled = enable;
      }

      public void EnableUnlimitedMax(bool enable) {
         mChkBxUnlimitedMax.Enabled = enable;
      }

      // valid shares values are LOW, NORMAL, HIGH, CUSTOM
      public void SetShares(Vmomi.SharesInfo.Level shares, int sharesValue) {
         // ComboBox.FindString returns the first item whose text starts with the given string,
         // ignoring case, or -1 when no item matches.
         int sharesIdx;

         // find the index from the combobox text which is the value of shares
         sharesIdx = mCbxShares.FindString(VpxClient.Common.Util.
            ServerEnumsList.mSharesInfoLevels.Val(shares));

         // An unknown level leaves the current selection unchanged, but the numeric value below is
         // still applied.
         if (sharesIdx != -1) {
            // Setting SelectedIndex raises SelectedIndexChanged, so the numeric value's Enabled
            // state follows the level chosen here.
            mCbxShares.SelectedIndex = sharesIdx;
         }
         // NumericUpDown rejects a value outside its Minimum and Maximum with an exception.
         mUpDnShares.Value = sharesValue;
      }

      /// <summary>
      /// Returns the combo box's display text, not the level value passed to SetShares.
      /// </summary>
      public string GetShares() {
         return mCbxShares.Text;
      }

      public int GetSharesValue() {
         // The cast drops any fractional part of the spin box value.
         return (int)mUpDnShares.Value;
      }

      public void CheckAllowGrow(bool check) {
         mChkBxAllowGrow.Checked = check;
      }

      public void CheckUnlimitedMax(bool check) {
         // Setting Checked raises CheckedChanged, which also locks or unlocks the Max bar and spin
         // box.
         mChkBxUnlimitedMax.Checked = check;
      }

      // Set up markers on the Min bars to indicate reservation
      // (Actually, associates both Min and Max bars, since their scale is the same.)
      public void SetLowerBoundMarks(int val) {
         // The same value is associated with both bars because they share one scale, so the
         // reservation mark appears on the Min and the Max bar alike.
         mLowerBoundMinMark.Associate(mBarLowerBound, mUpDnMin, val, true, new System.Drawing.SizeF(1, 1));
         mUpperBoundMinMark.Associate(mBarUpperBound, mUpDnMax, val, true, new System.Drawing.SizeF(1, 1));
         // Only the effective-minimum label changes; neither bar's Value is touched here.
         mLabEffMinVal.Text = val.ToString();
      }

      // Set up markers on the Max bars to indicate reservation
      // (Actually, associates both Min and Max bars, since their scale is the same.)
      public void SetUpperBoundMarks(int val) {
         // Mirrors SetLowerBoundMarks: both bars get the mark so the limit shows against each
         // slider.
         mLowerBoundMaxMark.Associate(mBarLowerBound, mUpDnMin, val, true, new System.Drawing.SizeF(1, 1));
         mUpperBoundMaxMark.Associate(mBarUpperBound, mUpDnMax, val, true, new System.Drawing.SizeF(1, 1));
         // Only the effective-maximum label changes; the bar values stay as they were.
         mLabEffMaxVal.Text = val.ToString();
      }

      #endregion



      #region public properties

      // Only show AllowMinimumToGrow if the child's resource pool is expandable.
      // Which simply indicates to user that the parent has infinite resources to pass down.
      // WARNING: FULL CONTROL COMPATIBILITY IS REQUIRED HERE!
      // Since this property is manipulating control geometry, this panel
      // and its child group boxes must be exactly as specified here...
      public bool ShowAllowMinimumToGrow {
         get {
            // The getter reads Visible, which is false while any parent is hidden. The setter
            // therefore compares against mAllowGrowShown and not against this value.
            return mChkBxAllowGrow.Visible;
         }

         set {
            // Height changes only when visibility actually flips, so repeated sets with the same
            // value leave the group box alone. Example: a 20-pixel checkbox shown grows mGbxMin by
            // 20, and hiding it takes the 20 back.
            if (value && !mAllowGrowShown) {
               // increase group box height to make space for control
               mGbxMin.Height += mChkBxAllowGrow.Height;
            } else if (!value && mAllowGrowShown) {
               // decrease group box height to delete space for control
               mGbxMin.Height -= mChkBxAllowGrow.Height;
            }
            // The flag records the requested state so that the next set can tell whether a height
            // change is due.
            mAllowGrowShown = value;
            mChkBxAllowGrow.Visible = value;
         }
      }

      // Only show UnlimitedMax if the child's resource pool is expandable.
      // Which simply indicates to user that the parent has infinite resources to pass down.
      // WARNING: FULL CONTROL COMPATIBILITY IS REQUIRED HERE!
      // Since this property is manipulating control geometry, this panel
      // and its child group boxes must be exactly as specified here...
      public bool ShowUnlimitedMax {
         get {
            return mChkBxUnlimitedMax.Visible;
         }

         set {
            // Same rule as ShowAllowMinimumToGrow, applied to mGbxMax and the unlimited checkbox.
            if (value && !mUnlimitedMaxShown) {
               // increase group box height to make space for control
               mGbxMax.Height += mChkBxUnlimitedMax.Height;
            } else if (!value && mUnlimitedMaxShown) {
               // decrease group box height to delete space for control
               mGbxMax.Height -= mChkBxUnlimitedMax.Height;
            }
            mUnlimitedMaxShown = value;
            mChkBxUnlimitedMax.Visible = value;
         }
      }

      /// <summary>
      /// This property does the same as CheckAllowGrow, and its getter reads the checked state
      /// back.
      /// </summary>
      public bool AllowMinimumToGrow {
         get {
            return mChkBxAllowGrow.Checked;
         }

         set {
            mChkBxAllowGrow.Checked = value;
         }
      }

      public bool UnlimitedMax {
         get {
            return mChkBxUnlimitedMax.Checked;
         }

         set {
            // Setting this raises CheckedChanged, so it also enables or disables the Max bar and
            // spin box.
            mChkBxUnlimitedMax.Checked = value;
         }
      }

      public string Units {
         get {
            return mLabUnits.Text;
         }

         set {
            mLabUnits.Text = value;
            mLabUnits2.Text = value;
            mLabUnits3.Text = value;
            mLabUnits4.Text = value;
         }
      }

      public int MaxBarValue {
         get {
            return mBarUpperBound.Value;
         }

         set {
            // The spin box is set first; its ValueChanged handler already moves the bar, and the
            // clamp in that handler may adjust the value before the bar is set again here.
            mUpDnMax.Value = value;
            // TrackBar throws ArgumentOutOfRangeException for a value outside its range. For
            // example, with min 500 and max 1000, setting 300 makes SpinValidate lower the min
            // spin box to 300, the Min bar follows, and both bars end at 300.
            mBarUpperBound.Value = value;
         }
      }

      public int MinBarValue {
         get {
            return mBarLowerBound.Value;
         }

         set {
            // For example, with max 1000, setting 1500 first lowers the min spin box to 1000 in
            // SpinValidate. Assigning 1500 to the bar on the next line is then pulled back to 1000
            // by mBarLowerBound_ValueChanged.
            mUpDnMin.Value = value;
            mBarLowerBound.Value = value;
         }
      }

      /// <summary>
      /// Despite the name, this sets the Maximum of the Min bar and spin box, and mLabLbMin shows
      /// that top value.
      /// </summary>
      public int MinBarLowerBound {
         get {
            return mBarLowerBound.Maximum;
         }

         set {
            // The spin box comes first. If the new Maximum is below the current Value, both
            // controls pull their Value down and raise ValueChanged, so the sync handlers run
            // during this setter.
            mUpDnMin.Maximum = value;
            mBarLowerBound.Maximum = value;
            mLabLbMin.Text = value.ToString();
         }
      }

      /// <summary>
      /// Despite the name, this sets the Minimum of the Min bar and spin box, and mLabLbMax shows
      /// that bottom value.
      /// </summary>
      public int MinBarUpperBound {
         get {
            return mBarLowerBound.Minimum;
         }

         set {
            // When the new Minimum is above the current Value, both controls raise their Value and
            // raise ValueChanged, so the sync handlers run here too.
            mUpDnMin.Minimum = value;
            mBarLowerBound.Minimum = value;
            mLabLbMax.Text = value.ToString();
         }
      }

      /// <summary>
      /// Sets the top of the Max bar and spin box; the label mLabUbMin carries the text.
      /// </summary>
      public int MaxBarUpperBound {
         get {
            return mBarUpperBound.Maximum;
         }

         set {
            // The same range rule holds for the Max pair. A shrinking Maximum lowers the max
            // value, and the spin handler then pulls the min spin box down with it.
            mUpDnMax.Maximum = value;
            mBarUpperBound.Maximum = value;
            mLabUbMin.Text = value.ToString();
         }
      }

      /// <summary>
      /// Sets the bottom of the Max bar and spin box; the label mLabUbMax carries the text.
      /// </summary>
      public int MaxBarLowerBound {
         get {
            return mBarUpperBound.Minimum;
         }

         set {
            // A raised Minimum lifts the max value and runs the Max handlers, which keep the
            // clamp.
            mUpDnMax.Minimum = value;
            mBarUpperBound.Minimum = value;
            mLabUbMax.Text = value.ToString();
         }
      }

      public int SharesIndex {
         get {
            return mCbxShares.SelectedIndex;
         }

         set {
            // Index 3 is the CUSTOM entry; only then may the numeric shares value be edited. The
            // same rule is kept by mCbxShares_SelectedIndexChanged.
            if (value == 3) {
               // CUSTOM
               mUpDnShares.Enabled = true;
            } else {
               mUpDnShares.Enabled = false;
            }

            // Enabled is set before the index changes. SelectedIndexChanged then applies the same
            // rule again, -1 clears the selection and disables the value, and any other
            // out-of-range index throws ArgumentOutOfRangeException.
            mCbxShares.SelectedIndex = value;
         }
      }

      public int SharesValue {
         get {
            return (int)mUpDnShares.Value;
         }

         set {
            // This matches the numeric part of SetShares. A value outside the spin box's Minimum
            // and Maximum throws.
            mUpDnShares.Value = value;
         }
      }
      #endregion


      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         // Only a managed dispose releases components; the base call always runs.
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResourceAlloc));
         this.mGbxMin = new System.Windows.Forms.GroupBox();
         this.mLabLbMin = new System.Windows.Forms.Label();
         this.mLabLbMax = new System.Windows.Forms.Label();
         this.mChkBxAllowGrow = new System.Windows.Forms.CheckBox();
         this.mLabUnits = new System.Windows.Forms.Label();
         this.mUpDnMin = new System.Windows.Forms.NumericUpDown();
         this.mBarLowerBound = new System.Windows.Forms.TrackBar();
         this.mGbxMax = new System.Windows.Forms.GroupBox();
         this.mLabUbMin = new System.Windows.Forms.Label();
         this.mLabUbMax = new System.Windows.Forms.Label();
         this.mLabUnits2 = new System.Windows.Forms.Label();
         this.mChkBxUnlimitedMax = new System.Windows.Forms.CheckBox();
         this.mUpDnMax = new System.Windows.Forms.NumericUpDown();
         this.mBarUpperBound = new System.Windows.Forms.TrackBar();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.mUpDnShares = new System.Windows.Forms.NumericUpDown();
         this.mCbxShares = new System.Windows.Forms.ComboBox();
         this.mLabEffMin = new System.Windows.Forms.Label();
         this.mLabEffMax = new System.Windows.Forms.Label();
         this.mLabUnits3 = new System.Windows.Forms.Label();
         this.mLabUnits4 = new System.Windows.Forms.Label();
         this.mLabEffMinVal = new System.Windows.Forms.Label();
         this.mLabEffMaxVal = new System.Windows.Forms.Label();
         this.mGbxMin.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mUpDnMin)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mBarLowerBound)).BeginInit();
         this.mGbxMax.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mUpDnMax)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mBarUpperBound)).BeginInit();
         this.groupBox3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mUpDnShares)).BeginInit();
         this.SuspendLayout();
         // 
         // mGbxMin
         // 
         this.mGbxMin.AccessibleDescription = resources.GetString("mGbxMin.AccessibleDescription");
         this.mGbxMin.AccessibleName = resources.GetString("mGbxMin.AccessibleName");
         this.mGbxMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGbxMin.Anchor")));
         this.mGbxMin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGbxMin.BackgroundImage")));
         this.mGbxMin.Controls.Add(this.mLabLbMin);
         this.mGbxMin.Controls.Add(this.mLabLbMax);
         this.mGbxMin.Controls.Add(this.mChkBxAllowGrow);
         this.mGbxMin.Controls.Add(this.mLabUnits);
         this.mGbxMin.Controls.Add(this.mUpDnMin);
         this.mGbxMin.Controls.Add(this.mBarLowerBound);
         this.mGbxMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGbxMin.Dock")));
         this.mGbxMin.Enabled = ((bool)(resources.GetObject("mGbxMin.Enabled")));
         this.mGbxMin.Font = ((System.Drawing.Font)(resources.GetObject("mGbxMin.Font")));
         this.mGbxMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGbxMin.ImeMode")));
         this.mGbxMin.Location = ((System.Drawing.Point)(resources.GetObject("mGbxMin.Location")));
         this.mGbxMin.Name = "mGbxMin";
         this.mGbxMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGbxMin.RightToLeft")));
         this.mGbxMin.Size = ((System.Drawing.Size)(resources.GetObject("mGbxMin.Size")));
         this.mGbxMin.TabIndex = ((int)(resources.GetObject("mGbxMin.TabIndex")));
         this.mGbxMin.TabStop = false;
         this.mGbxMin.Text = resources.GetString("mGbxMin.Text");
         this.mGbxMin.Visible = ((bool)(resources.GetObject("mGbxMin.Visible")));
         // 
         // mLabLbMin
         // 
         this.mLabLbMin.AccessibleDescription = resources.GetString("mLabLbMin.AccessibleDescription");
         this.mLabLbMin.AccessibleName = resources.GetString("mLabLbMin.AccessibleName");
         this.mLabLbMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabLbMin.Anchor")));
         this.mLabLbMin.AutoSize = ((bool)(resources.GetObject("mLabLbMin.AutoSize")));
         this.mLabLbMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabLbMin.Dock")));
         this.mLabLbMin.Enabled = ((bool)(resources.GetObject("mLabLbMin.Enabled")));
         this.mLabLbMin.Font = ((System.Drawing.Font)(resources.GetObject("mLabLbMin.Font")));
         this.mLabLbMin.Image = ((System.Drawing.Image)(resources.GetObject("mLabLbMin.Image")));
         this.mLabLbMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabLbMin.ImageAlign")));
         this.mLabLbMin.ImageIndex = ((int)(resources.GetObject("mLabLbMin.ImageIndex")));
         this.mLabLbMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabLbMin.ImeMode")));
         this.mLabLbMin.Location = ((System.Drawing.Point)(resources.GetObject("mLabLbMin.Location")));
         this.mLabLbMin.Name = "mLabLbMin";
         this.mLabLbMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabLbMin.RightToLeft")));
         this.mLabLbMin.Size = ((System.Drawing.Size)(resources.GetObject("mLabLbMin.Size")));
         this.mLabLbMin.TabIndex = ((int)(resources.GetObject("mLabLbMin.TabIndex")));
         this.mLabLbMin.Text = resources.GetString("mLabLbMin.Text");
         this.mLabLbMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabLbMin.TextAlign")));
         this.mLabLbMin.Visible = ((bool)(resources.GetObject("mLabLbMin.Visible")));
         // 
         // mLabLbMax
         // 
         this.mLabLbMax.AccessibleDescription = resources.GetString("mLabLbMax.AccessibleDescription");
         this.mLabLbMax.AccessibleName = resources.GetString("mLabLbMax.AccessibleName");
         this.mLabLbMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabLbMax.Anchor")));
         this.mLabLbMax.AutoSize = ((bool)(resources.GetObject("mLabLbMax.AutoSize")));
         this.mLabLbMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabLbMax.Dock")));
         this.mLabLbMax.Enabled = ((bool)(resources.GetObject("mLabLbMax.Enabled")));
         this.mLabLbMax.Font = ((System.Drawing.Font)(resources.GetObject("mLabLbMax.Font")));
         this.mLabLbMax.Image = ((System.Drawing.Image)(resources.GetObject("mLabLbMax.Image")));
         this.mLabLbMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabLbMax.ImageAlign")));
         this.mLabLbMax.ImageIndex = ((int)(resources.GetObject("mLabLbMax.ImageIndex")));
         this.mLabLbMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabLbMax.ImeMode")));
         this.mLabLbMax.Location = ((System.Drawing.Point)(resources.GetObject("mLabLbMax.Location")));
         this.mLabLbMax.Name = "mLabLbMax";
         this.mLabLbMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabLbMax.RightToLeft")));
         this.mLabLbMax.Size = ((System.Drawing.Size)(resources.GetObject("mLabLbMax.Size")));
         this.mLabLbMax.TabIndex = ((int)(resources.GetObject("mLabLbMax.TabIndex")));
         this.mLabLbMax.Text = resources.GetString("mLabLbMax.Text");
         this.mLabLbMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabLbMax.TextAlign")));
         this.mLabLbMax.Visible = ((bool)(resources.GetObject("mLabLbMax.Visible")));
         // 
         // mChkBxAllowGrow
         // 
         this.mChkBxAllowGrow.AccessibleDescription = resources.GetString("mChkBxAllowGrow.AccessibleDescription");
         this.mChkBxAllowGrow.AccessibleName = resources.GetString("mChkBxAllowGrow.AccessibleName");
         this.mChkBxAllowGrow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkBxAllowGrow.Anchor")));
         this.mChkBxAllowGrow.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkBxAllowGrow.Appearance")));
         this.mChkBxAllowGrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkBxAllowGrow.BackgroundImage")));
         this.mChkBxAllowGrow.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxAllowGrow.CheckAlign")));
         this.mChkBxAllowGrow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkBxAllowGrow.Dock")));
         this.mChkBxAllowGrow.Enabled = ((bool)(resources.GetObject("mChkBxAllowGrow.Enabled")));
         this.mChkBxAllowGrow.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkBxAllowGrow.FlatStyle")));
         this.mChkBxAllowGrow.Font = ((System.Drawing.Font)(resources.GetObject("mChkBxAllowGrow.Font")));
         this.mChkBxAllowGrow.Image = ((System.Drawing.Image)(resources.GetObject("mChkBxAllowGrow.Image")));
         this.mChkBxAllowGrow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxAllowGrow.ImageAlign")));
         this.mChkBxAllowGrow.ImageIndex = ((int)(resources.GetObject("mChkBxAllowGrow.ImageIndex")));
         this.mChkBxAllowGrow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkBxAllowGrow.ImeMode")));
         this.mChkBxAllowGrow.Location = ((System.Drawing.Point)(resources.GetObject("mChkBxAllowGrow.Location")));
         this.mChkBxAllowGrow.Name = "mChkBxAllowGrow";
         this.mChkBxAllowGrow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkBxAllowGrow.RightToLeft")));
         this.mChkBxAllowGrow.Size = ((System.Drawing.Size)(resources.GetObject("mChkBxAllowGrow.Size")));
         this.mChkBxAllowGrow.TabIndex = ((int)(resources.GetObject("mChkBxAllowGrow.TabIndex")));
         this.mChkBxAllowGrow.Text = resources.GetString("mChkBxAllowGrow.Text");
         this.mChkBxAllowGrow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxAllowGrow.TextAlign")));
         this.mChkBxAllowGrow.Visible = ((bool)(resources.GetObject("mChkBxAllowGrow.Visible")));
         // 
         // mLabUnits
         // 
         this.mLabUnits.AccessibleDescription = resources.GetString("mLabUnits.AccessibleDescription");
         this.mLabUnits.AccessibleName = resources.GetString("mLabUnits.AccessibleName");
         this.mLabUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabUnits.Anchor")));
         this.mLabUnits.AutoSize = ((bool)(resources.GetObject("mLabUnits.AutoSize")));
         this.mLabUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabUnits.Dock")));
         this.mLabUnits.Enabled = ((bool)(resources.GetObject("mLabUnits.Enabled")));
         this.mLabUnits.Font = ((System.Drawing.Font)(resources.GetObject("mLabUnits.Font")));
         this.mLabUnits.Image = ((System.Drawing.Image)(resources.GetObject("mLabUnits.Image")));
         this.mLabUnits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits.ImageAlign")));
         this.mLabUnits.ImageIndex = ((int)(resources.GetObject("mLabUnits.ImageIndex")));
         this.mLabUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabUnits.ImeMode")));
         this.mLabUnits.Location = ((System.Drawing.Point)(resources.GetObject("mLabUnits.Location")));
         this.mLabUnits.Name = "mLabUnits";
         this.mLabUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabUnits.RightToLeft")));
         this.mLabUnits.Size = ((System.Drawing.Size)(resources.GetObject("mLabUnits.Size")));
         this.mLabUnits.TabIndex = ((int)(resources.GetObject("mLabUnits.TabIndex")));
         this.mLabUnits.Text = resources.GetString("mLabUnits.Text");
         this.mLabUnits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits.TextAlign")));
         this.mLabUnits.Visible = ((bool)(resources.GetObject("mLabUnits.Visible")));
         // 
         // mUpDnMin
         // 
         this.mUpDnMin.AccessibleDescription = resources.GetString("mUpDnMin.AccessibleDescription");
         this.mUpDnMin.AccessibleName = resources.GetString("mUpDnMin.AccessibleName");
         this.mUpDnMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpDnMin.Anchor")));
         this.mUpDnMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpDnMin.Dock")));
         this.mUpDnMin.Enabled = ((bool)(resources.GetObject("mUpDnMin.Enabled")));
         this.mUpDnMin.Font = ((System.Drawing.Font)(resources.GetObject("mUpDnMin.Font")));
         this.mUpDnMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpDnMin.ImeMode")));
         this.mUpDnMin.Location = ((System.Drawing.Point)(resources.GetObject("mUpDnMin.Location")));
         this.mUpDnMin.Name = "mUpDnMin";
         this.mUpDnMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpDnMin.RightToLeft")));
         this.mUpDnMin.Size = ((System.Drawing.Size)(resources.GetObject("mUpDnMin.Size")));
         this.mUpDnMin.TabIndex = ((int)(resources.GetObject("mUpDnMin.TabIndex")));
         this.mUpDnMin.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mUpDnMin.TextAlign")));
         this.mUpDnMin.ThousandsSeparator = ((bool)(resources.GetObject("mUpDnMin.ThousandsSeparator")));
         this.mUpDnMin.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mUpDnMin.UpDownAlign")));
         this.mUpDnMin.Visible = ((bool)(resources.GetObject("mUpDnMin.Visible")));
         // 
         // mBarLowerBound
         // 
         this.mBarLowerBound.AccessibleDescription = resources.GetString("mBarLowerBound.AccessibleDescription");
         this.mBarLowerBound.AccessibleName = resources.GetString("mBarLowerBound.AccessibleName");
         this.mBarLowerBound.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBarLowerBound.Anchor")));
         this.mBarLowerBound.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBarLowerBound.BackgroundImage")));
         this.mBarLowerBound.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBarLowerBound.Dock")));
         this.mBarLowerBound.Enabled = ((bool)(resources.GetObject("mBarLowerBound.Enabled")));
         this.mBarLowerBound.Font = ((System.Drawing.Font)(resources.GetObject("mBarLowerBound.Font")));
         this.mBarLowerBound.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBarLowerBound.ImeMode")));
         this.mBarLowerBound.LargeChange = 4;
         this.mBarLowerBound.Location = ((System.Drawing.Point)(resources.GetObject("mBarLowerBound.Location")));
         this.mBarLowerBound.Maximum = 5100;
         this.mBarLowerBound.Name = "mBarLowerBound";
         this.mBarLowerBound.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mBarLowerBound.Orientation")));
         this.mBarLowerBound.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBarLowerBound.RightToLeft")));
         this.mBarLowerBound.Size = ((System.Drawing.Size)(resources.GetObject("mBarLowerBound.Size")));
         this.mBarLowerBound.SmallChange = 4;
         this.mBarLowerBound.TabIndex = ((int)(resources.GetObject("mBarLowerBound.TabIndex")));
         this.mBarLowerBound.Text = resources.GetString("mBarLowerBound.Text");
         this.mBarLowerBound.Value = 1024;
         this.mBarLowerBound.Visible = ((bool)(resources.GetObject("mBarLowerBound.Visible")));
         // 
         // mGbxMax
         // 
         this.mGbxMax.AccessibleDescription = resources.GetString("mGbxMax.AccessibleDescription");
         this.mGbxMax.AccessibleName = resources.GetString("mGbxMax.AccessibleName");
         this.mGbxMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGbxMax.Anchor")));
         this.mGbxMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGbxMax.BackgroundImage")));
         this.mGbxMax.Controls.Add(this.mLabUbMin);
         this.mGbxMax.Controls.Add(this.mLabUbMax);
         this.mGbxMax.Controls.Add(this.mLabUnits2);
         this.mGbxMax.Controls.Add(this.mChkBxUnlimitedMax);
         this.mGbxMax.Controls.Add(this.mUpDnMax);
         this.mGbxMax.Controls.Add(this.mBarUpperBound);
         this.mGbxMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGbxMax.Dock")));
         this.mGbxMax.Enabled = ((bool)(resources.GetObject("mGbxMax.Enabled")));
         this.mGbxMax.Font = ((System.Drawing.Font)(resources.GetObject("mGbxMax.Font")));
         this.mGbxMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGbxMax.ImeMode")));
         this.mGbxMax.Location = ((System.Drawing.Point)(resources.GetObject("mGbxMax.Location")));
         this.mGbxMax.Name = "mGbxMax";
         this.mGbxMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGbxMax.RightToLeft")));
         this.mGbxMax.Size = ((System.Drawing.Size)(resources.GetObject("mGbxMax.Size")));
         this.mGbxMax.TabIndex = ((int)(resources.GetObject("mGbxMax.TabIndex")));
         this.mGbxMax.TabStop = false;
         this.mGbxMax.Text = resources.GetString("mGbxMax.Text");
         this.mGbxMax.Visible = ((bool)(resources.GetObject("mGbxMax.Visible")));
         // 
         // mLabUbMin
         // 
         this.mLabUbMin.AccessibleDescription = resources.GetString("mLabUbMin.AccessibleDescription");
         this.mLabUbMin.AccessibleName = resources.GetString("mLabUbMin.AccessibleName");
         this.mLabUbMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabUbMin.Anchor")));
         this.mLabUbMin.AutoSize = ((bool)(resources.GetObject("mLabUbMin.AutoSize")));
         this.mLabUbMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabUbMin.Dock")));
         this.mLabUbMin.Enabled = ((bool)(resources.GetObject("mLabUbMin.Enabled")));
         this.mLabUbMin.Font = ((System.Drawing.Font)(resources.GetObject("mLabUbMin.Font")));
         this.mLabUbMin.Image = ((System.Drawing.Image)(resources.GetObject("mLabUbMin.Image")));
         this.mLabUbMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUbMin.ImageAlign")));
         this.mLabUbMin.ImageIndex = ((int)(resources.GetObject("mLabUbMin.ImageIndex")));
         this.mLabUbMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabUbMin.ImeMode")));
         this.mLabUbMin.Location = ((System.Drawing.Point)(resources.GetObject("mLabUbMin.Location")));
         this.mLabUbMin.Name = "mLabUbMin";
         this.mLabUbMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabUbMin.RightToLeft")));
         this.mLabUbMin.Size = ((System.Drawing.Size)(resources.GetObject("mLabUbMin.Size")));
         this.mLabUbMin.TabIndex = ((int)(resources.GetObject("mLabUbMin.TabIndex")));
         this.mLabUbMin.Text = resources.GetString("mLabUbMin.Text");
         this.mLabUbMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUbMin.TextAlign")));
         this.mLabUbMin.Visible = ((bool)(resources.GetObject("mLabUbMin.Visible")));
         // 
         // mLabUbMax
         // 
         this.mLabUbMax.AccessibleDescription = resources.GetString("mLabUbMax.AccessibleDescription");
         this.mLabUbMax.AccessibleName = resources.GetString("mLabUbMax.AccessibleName");
         this.mLabUbMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabUbMax.Anchor")));
         this.mLabUbMax.AutoSize = ((bool)(resources.GetObject("mLabUbMax.AutoSize")));
         this.mLabUbMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabUbMax.Dock")));
         this.mLabUbMax.Enabled = ((bool)(resources.GetObject("mLabUbMax.Enabled")));
         this.mLabUbMax.Font = ((System.Drawing.Font)(resources.GetObject("mLabUbMax.Font")));
         this.mLabUbMax.Image = ((System.Drawing.Image)(resources.GetObject("mLabUbMax.Image")));
         this.mLabUbMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUbMax.ImageAlign")));
         this.mLabUbMax.ImageIndex = ((int)(resources.GetObject("mLabUbMax.ImageIndex")));
         this.mLabUbMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabUbMax.ImeMode")));
         this.mLabUbMax.Location = ((System.Drawing.Point)(resources.GetObject("mLabUbMax.Location")));
         this.mLabUbMax.Name = "mLabUbMax";
         this.mLabUbMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabUbMax.RightToLeft")));
         this.mLabUbMax.Size = ((System.Drawing.Size)(resources.GetObject("mLabUbMax.Size")));
         this.mLabUbMax.TabIndex = ((int)(resources.GetObject("mLabUbMax.TabIndex")));
         this.mLabUbMax.Text = resources.GetString("mLabUbMax.Text");
         this.mLabUbMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUbMax.TextAlign")));
         this.mLabUbMax.Visible = ((bool)(resources.GetObject("mLabUbMax.Visible")));
         // 
         // mLabUnits2
         // 
         this.mLabUnits2.AccessibleDescription = resources.GetString("mLabUnits2.AccessibleDescription");
         this.mLabUnits2.AccessibleName = resources.GetString("mLabUnits2.AccessibleName");
         this.mLabUnits2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabUnits2.Anchor")));
         this.mLabUnits2.AutoSize = ((bool)(resources.GetObject("mLabUnits2.AutoSize")));
         this.mLabUnits2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabUnits2.Dock")));
         this.mLabUnits2.Enabled = ((bool)(resources.GetObject("mLabUnits2.Enabled")));
         this.mLabUnits2.Font = ((System.Drawing.Font)(resources.GetObject("mLabUnits2.Font")));
         this.mLabUnits2.Image = ((System.Drawing.Image)(resources.GetObject("mLabUnits2.Image")));
         this.mLabUnits2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits2.ImageAlign")));
         this.mLabUnits2.ImageIndex = ((int)(resources.GetObject("mLabUnits2.ImageIndex")));
         this.mLabUnits2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabUnits2.ImeMode")));
         this.mLabUnits2.Location = ((System.Drawing.Point)(resources.GetObject("mLabUnits2.Location")));
         this.mLabUnits2.Name = "mLabUnits2";
         this.mLabUnits2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabUnits2.RightToLeft")));
         this.mLabUnits2.Size = ((System.Drawing.Size)(resources.GetObject("mLabUnits2.Size")));
         this.mLabUnits2.TabIndex = ((int)(resources.GetObject("mLabUnits2.TabIndex")));
         this.mLabUnits2.Text = resources.GetString("mLabUnits2.Text");
         this.mLabUnits2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits2.TextAlign")));
         this.mLabUnits2.Visible = ((bool)(resources.GetObject("mLabUnits2.Visible")));
         // 
         // mChkBxUnlimitedMax
         // 
         this.mChkBxUnlimitedMax.AccessibleDescription = resources.GetString("mChkBxUnlimitedMax.AccessibleDescription");
         this.mChkBxUnlimitedMax.AccessibleName = resources.GetString("mChkBxUnlimitedMax.AccessibleName");
         this.mChkBxUnlimitedMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkBxUnlimitedMax.Anchor")));
         this.mChkBxUnlimitedMax.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkBxUnlimitedMax.Appearance")));
         this.mChkBxUnlimitedMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkBxUnlimitedMax.BackgroundImage")));
         this.mChkBxUnlimitedMax.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxUnlimitedMax.CheckAlign")));
         this.mChkBxUnlimitedMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkBxUnlimitedMax.Dock")));
         this.mChkBxUnlimitedMax.Enabled = ((bool)(resources.GetObject("mChkBxUnlimitedMax.Enabled")));
         this.mChkBxUnlimitedMax.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkBxUnlimitedMax.FlatStyle")));
         this.mChkBxUnlimitedMax.Font = ((System.Drawing.Font)(resources.GetObject("mChkBxUnlimitedMax.Font")));
         this.mChkBxUnlimitedMax.Image = ((System.Drawing.Image)(resources.GetObject("mChkBxUnlimitedMax.Image")));
         this.mChkBxUnlimitedMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxUnlimitedMax.ImageAlign")));
         this.mChkBxUnlimitedMax.ImageIndex = ((int)(resources.GetObject("mChkBxUnlimitedMax.ImageIndex")));
         this.mChkBxUnlimitedMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkBxUnlimitedMax.ImeMode")));
         this.mChkBxUnlimitedMax.Location = ((System.Drawing.Point)(resources.GetObject("mChkBxUnlimitedMax.Location")));
         this.mChkBxUnlimitedMax.Name = "mChkBxUnlimitedMax";
         this.mChkBxUnlimitedMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkBxUnlimitedMax.RightToLeft")));
         this.mChkBxUnlimitedMax.Size = ((System.Drawing.Size)(resources.GetObject("mChkBxUnlimitedMax.Size")));
         this.mChkBxUnlimitedMax.TabIndex = ((int)(resources.GetObject("mChkBxUnlimitedMax.TabIndex")));
         this.mChkBxUnlimitedMax.Text = resources.GetString("mChkBxUnlimitedMax.Text");
         this.mChkBxUnlimitedMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkBxUnlimitedMax.TextAlign")));
         this.mChkBxUnlimitedMax.Visible = ((bool)(resources.GetObject("mChkBxUnlimitedMax.Visible")));
         this.mChkBxUnlimitedMax.CheckedChanged += new System.EventHandler(this.OnChkBxUnlimitedMaxCheckedChanged);
         // 
         // mUpDnMax
         // 
         this.mUpDnMax.AccessibleDescription = resources.GetString("mUpDnMax.AccessibleDescription");
         this.mUpDnMax.AccessibleName = resources.GetString("mUpDnMax.AccessibleName");
         this.mUpDnMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpDnMax.Anchor")));
         this.mUpDnMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpDnMax.Dock")));
         this.mUpDnMax.Enabled = ((bool)(resources.GetObject("mUpDnMax.Enabled")));
         this.mUpDnMax.Font = ((System.Drawing.Font)(resources.GetObject("mUpDnMax.Font")));
         this.mUpDnMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpDnMax.ImeMode")));
         this.mUpDnMax.Location = ((System.Drawing.Point)(resources.GetObject("mUpDnMax.Location")));
         this.mUpDnMax.Name = "mUpDnMax";
         this.mUpDnMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpDnMax.RightToLeft")));
         this.mUpDnMax.Size = ((System.Drawing.Size)(resources.GetObject("mUpDnMax.Size")));
         this.mUpDnMax.TabIndex = ((int)(resources.GetObject("mUpDnMax.TabIndex")));
         this.mUpDnMax.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mUpDnMax.TextAlign")));
         this.mUpDnMax.ThousandsSeparator = ((bool)(resources.GetObject("mUpDnMax.ThousandsSeparator")));
         this.mUpDnMax.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mUpDnMax.UpDownAlign")));
         this.mUpDnMax.Visible = ((bool)(resources.GetObject("mUpDnMax.Visible")));
         // 
         // mBarUpperBound
         // 
         this.mBarUpperBound.AccessibleDescription = resources.GetString("mBarUpperBound.AccessibleDescription");
         this.mBarUpperBound.AccessibleName = resources.GetString("mBarUpperBound.AccessibleName");
         this.mBarUpperBound.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBarUpperBound.Anchor")));
         this.mBarUpperBound.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBarUpperBound.BackgroundImage")));
         this.mBarUpperBound.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBarUpperBound.Dock")));
         this.mBarUpperBound.Enabled = ((bool)(resources.GetObject("mBarUpperBound.Enabled")));
         this.mBarUpperBound.Font = ((System.Drawing.Font)(resources.GetObject("mBarUpperBound.Font")));
         this.mBarUpperBound.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBarUpperBound.ImeMode")));
         this.mBarUpperBound.LargeChange = 4;
         this.mBarUpperBound.Location = ((System.Drawing.Point)(resources.GetObject("mBarUpperBound.Location")));
         this.mBarUpperBound.Maximum = 5100;
         this.mBarUpperBound.Name = "mBarUpperBound";
         this.mBarUpperBound.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mBarUpperBound.Orientation")));
         this.mBarUpperBound.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBarUpperBound.RightToLeft")));
         this.mBarUpperBound.Size = ((System.Drawing.Size)(resources.GetObject("mBarUpperBound.Size")));
         this.mBarUpperBound.SmallChange = 4;
         this.mBarUpperBound.TabIndex = ((int)(resources.GetObject("mBarUpperBound.TabIndex")));
         this.mBarUpperBound.Text = resources.GetString("mBarUpperBound.Text");
         this.mBarUpperBound.Visible = ((bool)(resources.GetObject("mBarUpperBound.Visible")));
         // 
         // groupBox3
         // 
         this.groupBox3.AccessibleDescription = resources.GetString("groupBox3.AccessibleDescription");
         this.groupBox3.AccessibleName = resources.GetString("groupBox3.AccessibleName");
         this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
         this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
         this.groupBox3.Controls.Add(this.mUpDnShares);
         this.groupBox3.Controls.Add(this.mCbxShares);
         this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
         this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
         this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
         this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
         this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
         this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
         this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
         this.groupBox3.TabStop = false;
         this.groupBox3.Text = resources.GetString("groupBox3.Text");
         this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
         // 
         // mUpDnShares
         // 
         this.mUpDnShares.AccessibleDescription = resources.GetString("mUpDnShares.AccessibleDescription");
         this.mUpDnShares.AccessibleName = resources.GetString("mUpDnShares.AccessibleName");
         this.mUpDnShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpDnShares.Anchor")));
         this.mUpDnShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpDnShares.Dock")));
         this.mUpDnShares.Enabled = ((bool)(resources.GetObject("mUpDnShares.Enabled")));
         this.mUpDnShares.Font = ((System.Drawing.Font)(resources.GetObject("mUpDnShares.Font")));
         this.mUpDnShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpDnShares.ImeMode")));
         this.mUpDnShares.Location = ((System.Drawing.Point)(resources.GetObject("mUpDnShares.Location")));
         this.mUpDnShares.Name = "mUpDnShares";
         this.mUpDnShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpDnShares.RightToLeft")));
         this.mUpDnShares.Size = ((System.Drawing.Size)(resources.GetObject("mUpDnShares.Size")));
         this.mUpDnShares.TabIndex = ((int)(resources.GetObject("mUpDnShares.TabIndex")));
         this.mUpDnShares.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mUpDnShares.TextAlign")));
         this.mUpDnShares.ThousandsSeparator = ((bool)(resources.GetObject("mUpDnShares.ThousandsSeparator")));
         this.mUpDnShares.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mUpDnShares.UpDownAlign")));
         this.mUpDnShares.Visible = ((bool)(resources.GetObject("mUpDnShares.Visible")));
         // 
         // mCbxShares
         // 
         this.mCbxShares.AccessibleDescription = resources.GetString("mCbxShares.AccessibleDescription");
         this.mCbxShares.AccessibleName = resources.GetString("mCbxShares.AccessibleName");
         this.mCbxShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCbxShares.Anchor")));
         this.mCbxShares.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCbxShares.BackgroundImage")));
         this.mCbxShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCbxShares.Dock")));
         this.mCbxShares.Enabled = ((bool)(resources.GetObject("mCbxShares.Enabled")));
         this.mCbxShares.Font = ((System.Drawing.Font)(resources.GetObject("mCbxShares.Font")));
         this.mCbxShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCbxShares.ImeMode")));
         this.mCbxShares.IntegralHeight = ((bool)(resources.GetObject("mCbxShares.IntegralHeight")));
         this.mCbxShares.ItemHeight = ((int)(resources.GetObject("mCbxShares.ItemHeight")));
         this.mCbxShares.Location = ((System.Drawing.Point)(resources.GetObject("mCbxShares.Location")));
         this.mCbxShares.MaxDropDownItems = ((int)(resources.GetObject("mCbxShares.MaxDropDownItems")));
         this.mCbxShares.MaxLength = ((int)(resources.GetObject("mCbxShares.MaxLength")));
         this.mCbxShares.Name = "mCbxShares";
         this.mCbxShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCbxShares.RightToLeft")));
         this.mCbxShares.Size = ((System.Drawing.Size)(resources.GetObject("mCbxShares.Size")));
         this.mCbxShares.TabIndex = ((int)(resources.GetObject("mCbxShares.TabIndex")));
         this.mCbxShares.Text = resources.GetString("mCbxShares.Text");
         this.mCbxShares.Visible = ((bool)(resources.GetObject("mCbxShares.Visible")));
         this.mCbxShares.SelectedIndexChanged += new System.EventHandler(this.mCbxShares_SelectedIndexChanged);
         // 
         // mLabEffMin
         // 
         this.mLabEffMin.AccessibleDescription = resources.GetString("mLabEffMin.AccessibleDescription");
         this.mLabEffMin.AccessibleName = resources.GetString("mLabEffMin.AccessibleName");
         this.mLabEffMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabEffMin.Anchor")));
         this.mLabEffMin.AutoSize = ((bool)(resources.GetObject("mLabEffMin.AutoSize")));
         this.mLabEffMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabEffMin.Dock")));
         this.mLabEffMin.Enabled = ((bool)(resources.GetObject("mLabEffMin.Enabled")));
         this.mLabEffMin.Font = ((System.Drawing.Font)(resources.GetObject("mLabEffMin.Font")));
         this.mLabEffMin.Image = ((System.Drawing.Image)(resources.GetObject("mLabEffMin.Image")));
         this.mLabEffMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabEffMin.ImageAlign")));
         this.mLabEffMin.ImageIndex = ((int)(resources.GetObject("mLabEffMin.ImageIndex")));
         this.mLabEffMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabEffMin.ImeMode")));
         this.mLabEffMin.Location = ((System.Drawing.Point)(resources.GetObject("mLabEffMin.Location")));
         this.mLabEffMin.Name = "mLabEffMin";
         this.mLabEffMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabEffMin.RightToLeft")));
         this.mLabEffMin.Size = ((System.Drawing.Size)(resources.GetObject("mLabEffMin.Size")));
         this.mLabEffMin.TabIndex = ((int)(resources.GetObject("mLabEffMin.TabIndex")));
         this.mLabEffMin.Text = resources.GetString("mLabEffMin.Text");
         this.mLabEffMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabEffMin.TextAlign")));
         this.mLabEffMin.Visible = ((bool)(resources.GetObject("mLabEffMin.Visible")));
         // 
         // mLabEffMax
         // 
         this.mLabEffMax.AccessibleDescription = resources.GetString("mLabEffMax.AccessibleDescription");
         this.mLabEffMax.AccessibleName = resources.GetString("mLabEffMax.AccessibleName");
         this.mLabEffMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabEffMax.Anchor")));
         this.mLabEffMax.AutoSize = ((bool)(resources.GetObject("mLabEffMax.AutoSize")));
         this.mLabEffMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabEffMax.Dock")));
         this.mLabEffMax.Enabled = ((bool)(resources.GetObject("mLabEffMax.Enabled")));
         this.mLabEffMax.Font = ((System.Drawing.Font)(resources.GetObject("mLabEffMax.Font")));
         this.mLabEffMax.Image = ((System.Drawing.Image)(resources.GetObject("mLabEffMax.Image")));
         this.mLabEffMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabEffMax.ImageAlign")));
         this.mLabEffMax.ImageIndex = ((int)(resources.GetObject("mLabEffMax.ImageIndex")));
         this.mLabEffMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabEffMax.ImeMode")));
         this.mLabEffMax.Location = ((System.Drawing.Point)(resources.GetObject("mLabEffMax.Location")));
         this.mLabEffMax.Name = "mLabEffMax";
         this.mLabEffMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabEffMax.RightToLeft")));
         this.mLabEffMax.Size = ((System.Drawing.Size)(resources.GetObject("mLabEffMax.Size")));
         this.mLabEffMax.TabIndex = ((int)(resources.GetObject("mLabEffMax.TabIndex")));
         this.mLabEffMax.Text = resources.GetString("mLabEffMax.Text");
         this.mLabEffMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabEffMax.TextAlign")));
         this.mLabEffMax.Visible = ((bool)(resources.GetObject("mLabEffMax.Visible")));
         // 
         // mLabUnits3
         // 
         this.mLabUnits3.AccessibleDescription = resources.GetString("mLabUnits3.AccessibleDescription");
         this.mLabUnits3.AccessibleName = resources.GetString("mLabUnits3.AccessibleName");
         this.mLabUnits3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabUnits3.Anchor")));
         this.mLabUnits3.AutoSize = ((bool)(resources.GetObject("mLabUnits3.AutoSize")));
         this.mLabUnits3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabUnits3.Dock")));
         this.mLabUnits3.Enabled = ((bool)(resources.GetObject("mLabUnits3.Enabled")));
         this.mLabUnits3.Font = ((System.Drawing.Font)(resources.GetObject("mLabUnits3.Font")));
         this.mLabUnits3.Image = ((System.Drawing.Image)(resources.GetObject("mLabUnits3.Image")));
         this.mLabUnits3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits3.ImageAlign")));
         this.mLabUnits3.ImageIndex = ((int)(resources.GetObject("mLabUnits3.ImageIndex")));
         this.mLabUnits3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabUnits3.ImeMode")));
         this.mLabUnits3.Location = ((System.Drawing.Point)(resources.GetObject("mLabUnits3.Location")));
         this.mLabUnits3.Name = "mLabUnits3";
         this.mLabUnits3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabUnits3.RightToLeft")));
         this.mLabUnits3.Size = ((System.Drawing.Size)(resources.GetObject("mLabUnits3.Size")));
         this.mLabUnits3.TabIndex = ((int)(resources.GetObject("mLabUnits3.TabIndex")));
         this.mLabUnits3.Text = resources.GetString("mLabUnits3.Text");
         this.mLabUnits3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits3.TextAlign")));
         this.mLabUnits3.Visible = ((bool)(resources.GetObject("mLabUnits3.Visible")));
         // 
         // mLabUnits4
         // 
         this.mLabUnits4.AccessibleDescription = resources.GetString("mLabUnits4.AccessibleDescription");
         this.mLabUnits4.AccessibleName = resources.GetString("mLabUnits4.AccessibleName");
         this.mLabUnits4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabUnits4.Anchor")));
         this.mLabUnits4.AutoSize = ((bool)(resources.GetObject("mLabUnits4.AutoSize")));
         this.mLabUnits4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabUnits4.Dock")));
         this.mLabUnits4.Enabled = ((bool)(resources.GetObject("mLabUnits4.Enabled")));
         this.mLabUnits4.Font = ((System.Drawing.Font)(resources.GetObject("mLabUnits4.Font")));
         this.mLabUnits4.Image = ((System.Drawing.Image)(resources.GetObject("mLabUnits4.Image")));
         this.mLabUnits4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits4.ImageAlign")));
         this.mLabUnits4.ImageIndex = ((int)(resources.GetObject("mLabUnits4.ImageIndex")));
         this.mLabUnits4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabUnits4.ImeMode")));
         this.mLabUnits4.Location = ((System.Drawing.Point)(resources.GetObject("mLabUnits4.Location")));
         this.mLabUnits4.Name = "mLabUnits4";
         this.mLabUnits4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabUnits4.RightToLeft")));
         this.mLabUnits4.Size = ((System.Drawing.Size)(resources.GetObject("mLabUnits4.Size")));
         this.mLabUnits4.TabIndex = ((int)(resources.GetObject("mLabUnits4.TabIndex")));
         this.mLabUnits4.Text = resources.GetString("mLabUnits4.Text");
         this.mLabUnits4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabUnits4.TextAlign")));
         this.mLabUnits4.Visible = ((bool)(resources.GetObject("mLabUnits4.Visible")));
         // 
         // mLabEffMinVal
         // 
         this.mLabEffMinVal.AccessibleDescription = resources.GetString("mLabEffMinVal.AccessibleDescription");
         this.mLabEffMinVal.AccessibleName = resources.GetString("mLabEffMinVal.AccessibleName");
         this.mLabEffMinVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabEffMinVal.Anchor")));
         this.mLabEffMinVal.AutoSize = ((bool)(resources.GetObject("mLabEffMinVal.AutoSize")));
         this.mLabEffMinVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabEffMinVal.Dock")));
         this.mLabEffMinVal.Enabled = ((bool)(resources.GetObject("mLabEffMinVal.Enabled")));
         this.mLabEffMinVal.Font = ((System.Drawing.Font)(resources.GetObject("mLabEffMinVal.Font")));
         this.mLabEffMinVal.Image = ((System.Drawing.Image)(resources.GetObject("mLabEffMinVal.Image")));
         this.mLabEffMinVal.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabEffMinVal.ImageAlign")));
         this.mLabEffMinVal.ImageIndex = ((int)(resources.GetObject("mLabEffMinVal.ImageIndex")));
         this.mLabEffMinVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabEffMinVal.ImeMode")));
         this.mLabEffMinVal.Location = ((System.Drawing.Point)(resources.GetObject("mLabEffMinVal.Location")));
         this.mLabEffMinVal.Name = "mLabEffMinVal";
         this.mLabEffMinVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabEffMinVal.RightToLeft")));
         this.mLabEffMinVal.Size = ((System.Drawing.Size)(resources.GetObject("mLabEffMinVal.Size")));
         this.mLabEffMinVal.TabIndex = ((int)(resources.GetObject("mLabEffMinVal.TabIndex")));
         this.mLabEffMinVal.Text = resources.GetString("mLabEffMinVal.Text");
         this.mLabEffMinVal.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabEffMinVal.TextAlign")));
         this.mLabEffMinVal.Visible = ((bool)(resources.GetObject("mLabEffMinVal.Visible")));
         // 
         // mLabEffMaxVal
         // 
         this.mLabEffMaxVal.AccessibleDescription = resources.GetString("mLabEffMaxVal.AccessibleDescription");
         this.mLabEffMaxVal.AccessibleName = resources.GetString("mLabEffMaxVal.AccessibleName");
         this.mLabEffMaxVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabEffMaxVal.Anchor")));
         this.mLabEffMaxVal.AutoSize = ((bool)(resources.GetObject("mLabEffMaxVal.AutoSize")));
         this.mLabEffMaxVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabEffMaxVal.Dock")));
         this.mLabEffMaxVal.Enabled = ((bool)(resources.GetObject("mLabEffMaxVal.Enabled")));
         this.mLabEffMaxVal.Font = ((System.Drawing.Font)(resources.GetObject("mLabEffMaxVal.Font")));
         this.mLabEffMaxVal.Image = ((System.Drawing.Image)(resources.GetObject("mLabEffMaxVal.Image")));
         this.mLabEffMaxVal.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabEffMaxVal.ImageAlign")));
         this.mLabEffMaxVal.ImageIndex = ((int)(resources.GetObject("mLabEffMaxVal.ImageIndex")));
         this.mLabEffMaxVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabEffMaxVal.ImeMode")));
         this.mLabEffMaxVal.Location = ((System.Drawing.Point)(resources.GetObject("mLabEffMaxVal.Location")));
         this.mLabEffMaxVal.Name = "mLabEffMaxVal";
         this.mLabEffMaxVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabEffMaxVal.RightToLeft")));
         this.mLabEffMaxVal.Size = ((System.Drawing.Size)(resources.GetObject("mLabEffMaxVal.Size")));
         this.mLabEffMaxVal.TabIndex = ((int)(resources.GetObject("mLabEffMaxVal.TabIndex")));
         this.mLabEffMaxVal.Text = resources.GetString("mLabEffMaxVal.Text");
         this.mLabEffMaxVal.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabEffMaxVal.TextAlign")));
         this.mLabEffMaxVal.Visible = ((bool)(resources.GetObject("mLabEffMaxVal.Visible")));
         // 
         // ResourceAlloc
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mLabEffMaxVal);
         this.Controls.Add(this.mLabEffMinVal);
         this.Controls.Add(this.mLabUnits4);
         this.Controls.Add(this.mLabUnits3);
         this.Controls.Add(this.mLabEffMax);
         this.Controls.Add(this.mLabEffMin);
         this.Controls.Add(this.groupBox3);
         this.Controls.Add(this.mGbxMax);
         this.Controls.Add(this.mGbxMin);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "ResourceAlloc";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mGbxMin.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mUpDnMin)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mBarLowerBound)).EndInit();
         this.mGbxMax.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mUpDnMax)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mBarUpperBound)).EndInit();
         this.groupBox3.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mUpDnShares)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      private void mBarLowerBound_ValueChanged(object sender, System.EventArgs e) {
         // When the lower bar reaches or passes the upper bar it is pulled back to the upper
         // value, so the minimum never exceeds the maximum. Setting Value here re-raises
         // ValueChanged once; the second pass finds them equal and stops.
         if (mBarLowerBound.Value >= mBarUpperBound.Value) {
            mBarLowerBound.Value = mBarUpperBound.Value;
         }
         // Copying to the spin box runs mUpDnMin_ValueChanged. That writes the same value back to
         // the bar, which raises no new event, so the chain ends.
         mUpDnMin.Value = mBarLowerBound.Value;
      }

      private void mBarUpperBound_ValueChanged(object sender, System.EventArgs e) {
         // The upper bar is the one moved on a clash, so dragging the maximum below the minimum
         // stops at the minimum instead of dragging the minimum down with it.
         if (mBarLowerBound.Value >= mBarUpperBound.Value) {
            mBarUpperBound.Value = mBarLowerBound.Value;
         }
         // Copying to the spin box runs mUpDnMax_ValueChanged. Its SpinValidate then finds the
         // spin boxes already in order.
         mUpDnMax.Value = mBarUpperBound.Value;
      }

      private void mUpDnMin_ValueChanged(object sender, System.EventArgs e) {
         // SpinValidate only ever lowers the min spin box to the max, whichever box changed.
         // Lowering the max spin box below the min therefore drags the min down, unlike the bars,
         // which push back.
         SpinValidate(mUpDnMin, mUpDnMax);
         // The bar is set after validation so it receives the clamped value. The cast to int
         // assumes the spin box range fits the bar's Minimum and Maximum, which the bound
         // properties keep equal.
         mBarLowerBound.Value = (int)mUpDnMin.Value;
      }
        
      private void mUpDnMax_ValueChanged(object sender, System.EventArgs e) {
         // Both spin handlers check the same pair in the same order, so the min spin box is the
         // only one ever corrected.
         SpinValidate(mUpDnMin, mUpDnMax);
         // For example, with min 800, typing 600 into the max spin box lowers the min spin box to
         // 600, the Min bar follows, and then the Max bar is set to 600.
         mBarUpperBound.Value = (int)mUpDnMax.Value;
      }

      private void SpinValidate(System.Windows.Forms.NumericUpDown min, System.Windows.Forms.NumericUpDown max) {
         // Equal values are reassigned too; setting the same Value raises no further ValueChanged,
         // so this cannot loop.
         if(min.Value >= max.Value) {
            min.Value = max.Value;
         }
      }

      private void OnValidate(object sender, System.EventArgs e) {
         // Running both handlers on lost focus reapplies the clamp and resyncs both bars with
         // whatever was typed into a spin box.
         mUpDnMin_ValueChanged(sender, e);
         // Min is handled before max. Each call rewrites its bar even when nothing changed, which
         // resyncs both bars with whatever text was committed.
         mUpDnMax_ValueChanged(sender, e);
      }

      private void mCbxShares_SelectedIndexChanged(object sender, System.EventArgs e) {
         // This handler runs both when the user picks an entry and when SelectedIndex is assigned
         // in code.
         if (mCbxShares.SelectedIndex == 3) {
            // CUSTOM
            mUpDnShares.Enabled = true;
         } else {
            mUpDnShares.Enabled = false;
         }
      }

      // Setting up UnlimitedMax
      private void OnChkBxUnlimitedMaxCheckedChanged(object sender, System.EventArgs e) {
         // Checking unlimited disables the Max bar and spin box; unchecking enables them again.
         EnableMaxBar(!mChkBxUnlimitedMax.Checked);
      }
   }
}
