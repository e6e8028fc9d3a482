/*
 * Implements the advanced CPU page of the VM configuration editor, which edits processor affinity
 * and the hyperthreading sharing mode in mCE.OutSpec. The constructor tags each affinity checkbox
 * with the number in its text and fills the mode combo. Activate copies the spec into the controls
 * while mIsActivated is false, so the combo handler does not write back during setup. After
 * activation, the combo handler writes HtSharing_ straight into the spec. Deactivate rebuilds the
 * affinity set from the checked boxes and can refuse to leave the page. HyperThreaded must be set
 * before activation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using EvteTo.CustomControls;
using VirtualInfrastructure;
using Vmomi.Vm;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.VMConfig {
   ///<summary>
   /// RPCpuAdvanced.cs
   ///     Handles the advanced CPU options
   ///</summary>
   public class RPCpuAdvanced : GenericPage {
   #region Controls
   private System.Windows.Forms.GroupBox mGrpAffinity;
   private System.Windows.Forms.Label mLblSelectAffinity;
   private System.Windows.Forms.RadioButton mRadNoAffinity;
   private System.Windows.Forms.RadioButton mRadAffinity;
   /// <summary>
   /// Holds the 32 processor checkboxes; the constructor, Activate and Deactivate cast every child
   /// to CheckBox and read an int from its Tag, so nothing else may be added here.
   /// </summary>
   private System.Windows.Forms.Panel mPnlNodes;
   private System.Windows.Forms.CheckBox mChk1;
   private System.Windows.Forms.CheckBox mChk2;
   private System.Windows.Forms.CheckBox mChk3;
   private System.Windows.Forms.CheckBox mChk4;
   private System.Windows.Forms.CheckBox mChk5;
   private System.Windows.Forms.CheckBox mChk6;
   private System.Windows.Forms.CheckBox mChk7;
   private System.Windows.Forms.CheckBox mChk8;
   private System.Windows.Forms.CheckBox mChk9;
   private System.Windows.Forms.CheckBox mChk10;
   private System.Windows.Forms.CheckBox mChk11;
   private System.Windows.Forms.CheckBox mChk12;
   private System.Windows.Forms.CheckBox mChk13;
   private System.Windows.Forms.CheckBox mChk14;
   private System.Windows.Forms.CheckBox mChk15;
   private System.Windows.Forms.CheckBox mChk16;
   private System.Windows.Forms.CheckBox mChk17;
   private System.Windows.Forms.CheckBox mChk18;
   private System.Windows.Forms.CheckBox mChk19;
   private System.Windows.Forms.CheckBox mChk20;
   private System.Windows.Forms.CheckBox mChk21;
   private System.Windows.Forms.CheckBox mChk22;
   private System.Windows.Forms.CheckBox mChk23;
   private System.Windows.Forms.CheckBox mChk24;
   private System.Windows.Forms.CheckBox mChk25;
   private System.Windows.Forms.CheckBox mChk26;
   private System.Windows.Forms.CheckBox mChk27;
   private System.Windows.Forms.CheckBox mChk28;
   private System.Windows.Forms.CheckBox mChk29;
   private System.Windows.Forms.CheckBox mChk30;
   private System.Windows.Forms.CheckBox mChk31;
   private System.Windows.Forms.CheckBox mChk32;
   private System.Windows.Forms.Label mLblHyperthreading;
   #region Non-ControlStuff
   /// <summary>
   /// Text used by GetSummary when no HtSharing_ value is set; mSummaryFormat takes the localized
   /// mode name as its only argument.
   /// </summary>
   private string mSummaryNull;
   private string mSummaryFormat;
   #endregion
   private System.Windows.Forms.GroupBox mGrpHtSharing;
   private System.Windows.Forms.Label mLblMode;
   /// <summary>
   /// Items are added as Any, None, Internal, so a SelectedIndex casts directly to
   /// FlagInfo.HtSharing and back.
   /// </summary>
   private System.Windows.Forms.ComboBox mCmbHtSharing;
   private System.Windows.Forms.Label mLblHtInfo;
   private System.Windows.Forms.Label mLblHtSharing;
   #endregion

   #region HT
   protected bool mHyperThreaded = false;
   /// <summary>
   /// Associate ht state with VM.  This is determined by the host on
   /// which this vm is running; therefore, it must be set before the class
   /// is activated.
   /// </summary>
   public bool HyperThreaded {
      get {return mHyperThreaded;}
      set {
         // The setter asserts when the page is already active, because the value is meant to be
         // fixed before Activate runs.
         VpxDebug.Assert(!mIsActivated,"Changing HyperThreaded after activation");
         mHyperThreaded = value;
      }
   }
   #endregion

   //
   // AdvancedCPU only (for now) shows when there is something to do:
   //
   public static bool ShouldShow(ConfigEditor ce)
   {
      //
      //  # of CPUs > 1 and not AutoVMotion     => Affinity dialog
      //  HtSharing is set                      => HtSharing dialog
      //
      if (ce.Target.NumCpus > 1 && ce.Target.AutoVmotion != true) return true;
      //
      string s = ce.OutSpec.Flags.HtSharing_;
      // Uses the same conditions as the group visibility in Activate: for example, one CPU and an
      // empty HtSharing_ gives false, so the page is not needed.
      if (s != null && s != "") return true;
      //
      return false;
   }

   /// <summary>
   /// Required designer variable.
   /// </summary>
   private System.ComponentModel.IContainer components = null;
   /// <summary>
   /// After Activate this is the same object as mCE.OutSpec.CpuAffinity, so Deactivate edits the
   /// spec in place; it stays null when the VM has one CPU and no affinity yet.
   /// </summary>
   private Vmomi.Vm.AffinityInfo mAffinityInfo = null;
   /// <summary>
   /// Replaced by Target.NumCpus in Activate; checkboxes whose tag is below it are shown.
   /// </summary>
   private int mAffinityCount = 4;

   /// <summary>
   /// Default constructor. It is required to allow the .NET
   /// framework to manage object life cycle, with the page creation
   /// process handled outside of the control.
   /// </summary>
   public RPCpuAdvanced() {
      //
      // Required for Windows.Forms Class Composition Designer support
      //
      InitializeComponent();
   }

   /// <summary>
   /// Proper constructor, initializes the page with the passed
   /// config editor baseclass
   /// </summary>
   /// <param name="ce">Reference to the ConfigEditor class</param>
   public RPCpuAdvanced(ConfigEditor ce) : base(ce) {

      //
      // Required for Windows.Forms Class Composition Designer support
      //
      InitializeComponent();

      mName = Resource.GetString("CfgEdit.RPCpuAdvanced.AdvancedCPU");
      mSummaryNull = Resource.GetString("CfgEdit.RPCpuAdvanced.SummaryNull");
      mSummaryFormat = Resource.GetString("CfgEdit.RPCpuAdvanced.SummaryFormat");

      // Each checkbox text must parse as an int (Convert.ToInt32 throws otherwise); with the "<
      // mAffinityCount" test in Activate, texts act as zero-based processor numbers, e.g. 4 CPUs
      // shows boxes 0 to 3.
      foreach(Control c in this.mPnlNodes.Controls){
         VpxDebug.Assert(c is CheckBox);
         c.Tag = System.Convert.ToInt32(c.Text);
      }

      mCmbHtSharing.Items.AddRange(new object[] {
         GetHtSharingMode(FlagInfo.HtSharing.Any),
         GetHtSharingMode(FlagInfo.HtSharing.None),
         GetHtSharingMode(FlagInfo.HtSharing.Internal)});
      // Help topic id used by the page for context help.
      this.mHelpID = 1107;
   }
   public override string GetSummary()
   {
      //
      // Affinities are too big to summarize decently, so only the
      // HtSharing setting is shown in the summary.
      //
      string s = mCE.OutSpec.Flags.HtSharing_;
      // Example: a stored mode that maps to None is shown as mSummaryFormat filled with the
      // localized None name.
      if (s != null && s != "") return string.Format(mSummaryFormat, GetHtSharingMode(s));
      return this.mSummaryNull;
   }
   /// <summary>
   /// This gets called when the user moves the Select, to make this page active
   /// It is used to activate the page to allow changing CPU deployment options
   /// and to init display data.
   /// </summary>
   /// <param name="list">The candidate ListView</param>
   /// <param name="item">The candidate list item</param>
   public override void Activate(ListViewEx list, ListViewItem item) {
      base.Activate(list, item);
      // Held false while controls are filled so that setting the combo's SelectedIndex does not
      // write to the spec or refresh the summary.
      mIsActivated = false;
      mAffinityCount = mCE.Target.NumCpus;

      // First set cpu affinity on dialog:
      if (mAffinityCount > 1 && mCE.OutSpec.CpuAffinity == null) {
         // A multi-CPU VM with no affinity gets an empty set, so the group below always has an
         // object to read and Deactivate one to fill.
         mCE.OutSpec.CpuAffinity = AffinityInfo.NewInstance();
         mCE.OutSpec.CpuAffinity.AffinitySet = new IntArray();
      }
      mAffinityInfo = mCE.OutSpec.CpuAffinity;

      this.mGrpAffinity.Visible = (mAffinityCount > 1 && mCE.Target.AutoVmotion != true);
      if (this.mGrpAffinity.Visible) {
         VpxDebug.Assert(mAffinityInfo != null);
         // An empty set means no affinity; any entry selects the affinity radio, which enables the
         // panel through OnAffinityRadio.
         this.mRadNoAffinity.Checked = (mAffinityInfo.AffinitySet.Count == 0);
         this.mRadAffinity.Checked = (mAffinityInfo.AffinitySet.Count > 0);

         foreach(CheckBox c in this.mPnlNodes.Controls) {
            int iVal = (int)c.Tag;
            c.Visible = iVal < mAffinityCount;

            // Clears first, then checks the box only if its number appears in the set; this is a
            // linear search per box.
            c.Checked = false;
            foreach (int aval in mAffinityInfo.AffinitySet){
               if (aval == iVal){
                  c.Checked = true;
                  break;
               }
            }
         }

         // Setup the hyper threading label.
         int cores = mCE.Target.NumCpuCores;
         VpxDebug.Assert((cores <= mAffinityCount));
         // Zero cores gives the unknown text; cores differing from logical CPUs (e.g. 2 cores, 4
         // CPUs) means hyperthreading is active; equal counts mean it is inactive.
         if (cores == 0 || mAffinityCount == 0) {
            this.mLblHtInfo.Text = Resource.GetString("CfgEdit.RPCpuAdvanced.HyperThreadingUnknown");
         }
         else if (cores != mAffinityCount) {
            this.mLblHtInfo.Text = Resource.GetString("CfgEdit.RPCpuAdvanced.HyperThreadingActive");
         }
         else {
            this.mLblHtInfo.Text = Resource.GetString("CfgEdit.RPCpuAdvanced.HyperThreadingInactive");
         }
      } // if (this.mGrpAffinity.Visible) {

      //
      // HtSharing stuff:
      //
      string s = mCE.OutSpec.Flags.HtSharing_;
      // The sharing group is shown only when the spec already has a mode, so this page never adds
      // one to a spec that had none.
      this.mGrpHtSharing.Visible = (s != null && s != string.Empty);
      if (this.mGrpHtSharing.Visible) this.mCmbHtSharing.SelectedIndex = (int) ConfigHelpers.HtSharingFromString(s);

      // Turn off the controls depending on a user's privileges.
      if (!mCE.Privileges.Resource) {
         // Disables every top-level control; a disabled affinity group also makes Deactivate skip
         // writing the affinity set.
         foreach (Control c1 in Controls)
            c1.Enabled = false;
      }
      mIsActivated = true;
   }  // RPCpuAdvanced.Activate()

   /// <summary>
   /// RPCpuAdvanced.Deactivate()
   /// Reads the affinity selection back into the out spec; returns false
   /// when fewer processors are selected than the VM has.
   /// </summary>
   public override bool Deactivate() {
      //
      // Read the affinity info back into the out spec:
      //
      if (this.mGrpAffinity.Visible && this.mGrpAffinity.Enabled) {
         VpxDebug.Assert(mAffinityInfo != null);
         // Cleared first, so choosing no affinity leaves an empty set in the spec.
         mAffinityInfo.AffinitySet.Clear();

         if (mRadAffinity.Checked) {
            foreach(CheckBox Chk in this.mPnlNodes.Controls) {
               // Enabled is false while the panel is disabled, so checked boxes do not count
               // unless the affinity radio is chosen.
               if (Chk.Enabled && Chk.Checked) {
                  int iValue = (int)Chk.Tag;
                  mAffinityInfo.AffinitySet.Append(iValue);
               }
            }
            // A non-empty selection smaller than the VM's CPU count is rejected, e.g. 2 CPUs with
            // one box checked; returning false keeps the page open.
            if (mAffinityInfo.AffinitySet.Count > 0 && mAffinityInfo.AffinitySet.Count < mCE.OutSpec.NumCPUs)
            {
               string Msg = Resource.GetString("CfgEdit.RPCpuAdvanced.TooFewAffinities");
               Dialogs.ShowError(string.Format(Msg, mCE.OutSpec.NumCPUs), mName);
               return false;
            }
         }
      }
      return true;
   }

   /// <summary>
   /// This method gets called to coordinate clean-up of any used resources
   /// </summary>
   protected override void Dispose( bool disposing ) {
      // Only managed components are released when disposing is true, following the standard
      // Dispose pattern.
      if( disposing ) {
         if(components != null) {
            components.Dispose();
         }
      }
      base.Dispose( disposing );
   }

   #region HTSharing Stuff

   private void OnHtSharingSelected(object sender, EventArgs e) {
      // SelectedIndex is -1 when nothing is selected, and then nothing is updated.
      if (this.mCmbHtSharing.SelectedIndex >= 0) {
         FlagInfo.HtSharing hts = (FlagInfo.HtSharing)this.mCmbHtSharing.SelectedIndex;
         string Text = string.Empty;
         switch(hts) {
            case FlagInfo.HtSharing.Any    : Text = Resource.GetString("CfgEdit.RPCpuAdvanced.HtSharingTextAny"); break;
            case FlagInfo.HtSharing.None   : Text = Resource.GetString("CfgEdit.RPCpuAdvanced.HtSharingTextNone"); break;
            case FlagInfo.HtSharing.Internal: Text = Resource.GetString("CfgEdit.RPCpuAdvanced.HtSharingTextInternal"); break;
         }
         this.mLblHtSharing.Text = Text;

         // Don't touch the spec while the page is being activated.
         if (mIsActivated){
            // Stores the mode string and refreshes this page's summary row in the list.
            this.mCE.OutSpec.Flags.HtSharing_ = ConfigHelpers.HtSharingToString(hts);
            this.mCE.UpdateSummary(this.mList, this.mListItem);
         }
      }
   }

   /// <summary>
   /// Converts the stored string to the enum and returns the localized display name.
   /// </summary>
   private string GetHtSharingMode(string htSharing) {
      return GetHtSharingMode(ConfigHelpers.HtSharingFromString(htSharing));
   }
   /// <summary>
   /// Any value outside the three cases gives an empty string.
   /// </summary>
   private string GetHtSharingMode(FlagInfo.HtSharing htSharing) {
      string Mode = string.Empty;
      switch(htSharing) {
         case FlagInfo.HtSharing.Any    : Mode = Resource.GetString("CfgEdit.RPCpuAdvanced.HtSharingAny"); break;
         case FlagInfo.HtSharing.None   : Mode = Resource.GetString("CfgEdit.RPCpuAdvanced.HtSharingNone"); break;
         case FlagInfo.HtSharing.Internal: Mode = Resource.GetString("CfgEdit.RPCpuAdvanced.HtSharingInternal"); break;
      }
      return Mode;
   }

   #endregion

   #region Windows Form Designer generated code
   /// <summary>
   /// Required method for Designer support - do not modify
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent()
   {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RPCpuAdvanced));
      this.mGrpAffinity = new System.Windows.Forms.GroupBox();
      this.mLblHyperthreading = new System.Windows.Forms.Label();
      this.mPnlNodes = new System.Windows.Forms.Panel();
      this.mChk16 = new System.Windows.Forms.CheckBox();
      this.mChk15 = new System.Windows.Forms.CheckBox();
      this.mChk14 = new System.Windows.Forms.CheckBox();
      this.mChk13 = new System.Windows.Forms.CheckBox();
      this.mChk12 = new System.Windows.Forms.CheckBox();
      this.mChk11 = new System.Windows.Forms.CheckBox();
      this.mChk10 = new System.Windows.Forms.CheckBox();
      this.mChk9 = new System.Windows.Forms.CheckBox();
      this.mChk8 = new System.Windows.Forms.CheckBox();
      this.mChk7 = new System.Windows.Forms.CheckBox();
      this.mChk6 = new System.Windows.Forms.CheckBox();
      this.mChk5 = new System.Windows.Forms.CheckBox();
      this.mChk4 = new System.Windows.Forms.CheckBox();
      this.mChk3 = new System.Windows.Forms.CheckBox();
      this.mChk2 = new System.Windows.Forms.CheckBox();
      this.mChk1 = new System.Windows.Forms.CheckBox();
      this.mRadAffinity = new System.Windows.Forms.RadioButton();
      this.mRadNoAffinity = new System.Windows.Forms.RadioButton();
      this.mLblSelectAffinity = new System.Windows.Forms.Label();
      this.mLblHtInfo = new System.Windows.Forms.Label();
      this.mGrpHtSharing = new System.Windows.Forms.GroupBox();
      this.mLblHtSharing = new System.Windows.Forms.Label();
      this.mCmbHtSharing = new System.Windows.Forms.ComboBox();
      this.mLblMode = new System.Windows.Forms.Label();
      this.mChk17 = new System.Windows.Forms.CheckBox();
      this.mChk18 = new System.Windows.Forms.CheckBox();
      this.mChk19 = new System.Windows.Forms.CheckBox();
      this.mChk20 = new System.Windows.Forms.CheckBox();
      this.mChk21 = new System.Windows.Forms.CheckBox();
      this.mChk22 = new System.Windows.Forms.CheckBox();
      this.mChk23 = new System.Windows.Forms.CheckBox();
      this.mChk24 = new System.Windows.Forms.CheckBox();
      this.mChk25 = new System.Windows.Forms.CheckBox();
      this.mChk26 = new System.Windows.Forms.CheckBox();
      this.mChk27 = new System.Windows.Forms.CheckBox();
      this.mChk28 = new System.Windows.Forms.CheckBox();
      this.mChk29 = new System.Windows.Forms.CheckBox();
      this.mChk30 = new System.Windows.Forms.CheckBox();
      this.mChk31 = new System.Windows.Forms.CheckBox();
      this.mChk32 = new System.Windows.Forms.CheckBox();
      this.mGrpAffinity.SuspendLayout();
      this.mPnlNodes.SuspendLayout();
      this.mGrpHtSharing.SuspendLayout();
      this.SuspendLayout();
      //
      // mGrpAffinity
      //
      resources.ApplyResources(this.mGrpAffinity, "mGrpAffinity");
      this.mGrpAffinity.Controls.Add(this.mLblHyperthreading);
      this.mGrpAffinity.Controls.Add(this.mPnlNodes);
      this.mGrpAffinity.Controls.Add(this.mRadAffinity);
      this.mGrpAffinity.Controls.Add(this.mRadNoAffinity);
      this.mGrpAffinity.Controls.Add(this.mLblSelectAffinity);
      this.mGrpAffinity.Controls.Add(this.mLblHtInfo);
      this.mGrpAffinity.Name = "mGrpAffinity";
      this.mGrpAffinity.TabStop = false;
      //
      // mLblHyperthreading
      //
      resources.ApplyResources(this.mLblHyperthreading, "mLblHyperthreading");
      this.mLblHyperthreading.Name = "mLblHyperthreading";
      //
      // mPnlNodes
      //
      resources.ApplyResources(this.mPnlNodes, "mPnlNodes");
      this.mPnlNodes.Controls.Add(this.mChk32);
      this.mPnlNodes.Controls.Add(this.mChk31);
      this.mPnlNodes.Controls.Add(this.mChk30);
      this.mPnlNodes.Controls.Add(this.mChk29);
      this.mPnlNodes.Controls.Add(this.mChk28);
      this.mPnlNodes.Controls.Add(this.mChk27);
      this.mPnlNodes.Controls.Add(this.mChk26);
      this.mPnlNodes.Controls.Add(this.mChk25);
      this.mPnlNodes.Controls.Add(this.mChk24);
      this.mPnlNodes.Controls.Add(this.mChk23);
      this.mPnlNodes.Controls.Add(this.mChk22);
      this.mPnlNodes.Controls.Add(this.mChk21);
      this.mPnlNodes.Controls.Add(this.mChk20);
      this.mPnlNodes.Controls.Add(this.mChk19);
      this.mPnlNodes.Controls.Add(this.mChk18);
      this.mPnlNodes.Controls.Add(this.mChk17);
      this.mPnlNodes.Controls.Add(this.mChk16);
      this.mPnlNodes.Controls.Add(this.mChk15);
      this.mPnlNodes.Controls.Add(this.mChk14);
      this.mPnlNodes.Controls.Add(this.mChk13);
      this.mPnlNodes.Controls.Add(this.mChk12);
      this.mPnlNodes.Controls.Add(this.mChk11);
      this.mPnlNodes.Controls.Add(this.mChk10);
      this.mPnlNodes.Controls.Add(this.mChk9);
      this.mPnlNodes.Controls.Add(this.mChk8);
      this.mPnlNodes.Controls.Add(this.mChk7);
      this.mPnlNodes.Controls.Add(this.mChk6);
      this.mPnlNodes.Controls.Add(this.mChk5);
      this.mPnlNodes.Controls.Add(this.mChk4);
      this.mPnlNodes.Controls.Add(this.mChk3);
      this.mPnlNodes.Controls.Add(this.mChk2);
      this.mPnlNodes.Controls.Add(this.mChk1);
      this.mPnlNodes.Name = "mPnlNodes";
      //
      // mChk16
      //
      resources.ApplyResources(this.mChk16, "mChk16");
      this.mChk16.Name = "mChk16";
      //
      // mChk15
      //
      resources.ApplyResources(this.mChk15, "mChk15");
      this.mChk15.Name = "mChk15";
      //
      // mChk14
      //
      resources.ApplyResources(this.mChk14, "mChk14");
      this.mChk14.Name = "mChk14";
      //
      // mChk13
      //
      resources.ApplyResources(this.mChk13, "mChk13");
      this.mChk13.Name = "mChk13";
      //
      // mChk12
      //
      resources.ApplyResources(this.mChk12, "mChk12");
      this.mChk12.Name = "mChk12";
      //
      // mChk11
      //
      resources.ApplyResources(this.mChk11, "mChk11");
      this.mChk11.Name = "mChk11";
      //
      // mChk10
      //
      resources.ApplyResources(this.mChk10, "mChk10");
      this.mChk10.Name = "mChk10";
      //
      // mChk9
      //
      resources.ApplyResources(this.mChk9, "mChk9");
      this.mChk9.Name = "mChk9";
      //
      // mChk8
      //
      resources.ApplyResources(this.mChk8, "mChk8");
      this.mChk8.Name = "mChk8";
      //
      // mChk7
      //
      resources.ApplyResources(this.mChk7, "mChk7");
      this.mChk7.Name = "mChk7";
      //
      // mChk6
      //
      resources.ApplyResources(this.mChk6, "mChk6");
      this.mChk6.Name = "mChk6";
      //
      // mChk5
      //
      resources.ApplyResources(this.mChk5, "mChk5");
      this.mChk5.Name = "mChk5";
      //
      // mChk4
      //
      resources.ApplyResources(this.mChk4, "mChk4");
      this.mChk4.Name = "mChk4";
      //
      // mChk3
      //
      resources.ApplyResources(this.mChk3, "mChk3");
      this.mChk3.Name = "mChk3";
      //
      // mChk2
      //
      resources.ApplyResources(this.mChk2, "mChk2");
      this.mChk2.Name = "mChk2";
      //
      // mChk1
      //
      resources.ApplyResources(this.mChk1, "mChk1");
      this.mChk1.Name = "mChk1";
      //
      // mRadAffinity
      //
      resources.ApplyResources(this.mRadAffinity, "mRadAffinity");
      this.mRadAffinity.Name = "mRadAffinity";
      this.mRadAffinity.CheckedChanged += new System.EventHandler(this.OnAffinityRadio);
      //
      // mRadNoAffinity
      //
      resources.ApplyResources(this.mRadNoAffinity, "mRadNoAffinity");
      this.mRadNoAffinity.Checked = true;
      this.mRadNoAffinity.Cursor = System.Windows.Forms.Cursors.Default;
      this.mRadNoAffinity.Name = "mRadNoAffinity";
      this.mRadNoAffinity.TabStop = true;
      this.mRadNoAffinity.CheckedChanged += new System.EventHandler(this.OnAffinityRadio);
      //
      // mLblSelectAffinity
      //
      resources.ApplyResources(this.mLblSelectAffinity, "mLblSelectAffinity");
      this.mLblSelectAffinity.Name = "mLblSelectAffinity";
      //
      // mLblHtInfo
      //
      resources.ApplyResources(this.mLblHtInfo, "mLblHtInfo");
      this.mLblHtInfo.Name = "mLblHtInfo";
      //
      // mGrpHtSharing
      //
      resources.ApplyResources(this.mGrpHtSharing, "mGrpHtSharing");
      this.mGrpHtSharing.Controls.Add(this.mLblHtSharing);
      this.mGrpHtSharing.Controls.Add(this.mCmbHtSharing);
      this.mGrpHtSharing.Controls.Add(this.mLblMode);
      this.mGrpHtSharing.Name = "mGrpHtSharing";
      this.mGrpHtSharing.TabStop = false;
      //
      // mLblHtSharing
      //
      resources.ApplyResources(this.mLblHtSharing, "mLblHtSharing");
      this.mLblHtSharing.Name = "mLblHtSharing";
      //
      // mCmbHtSharing
      //
      resources.ApplyResources(this.mCmbHtSharing, "mCmbHtSharing");
      this.mCmbHtSharing.AllowDrop = true;
      this.mCmbHtSharing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.mCmbHtSharing.Name = "mCmbHtSharing";
      this.mCmbHtSharing.SelectedIndexChanged += new System.EventHandler(this.OnHtSharingSelected);
      //
      // mLblMode
      //
      resources.ApplyResources(this.mLblMode, "mLblMode");
      this.mLblMode.Name = "mLblMode";
      //
      // mChk17
      //
      resources.ApplyResources(this.mChk17, "mChk17");
      this.mChk17.Name = "mChk17";
      //
      // mChk18
      //
      resources.ApplyResources(this.mChk18, "mChk18");
      this.mChk18.Name = "mChk18";
      //
      // mChk19
      //
      resources.ApplyResources(this.mChk19, "mChk19");
      this.mChk19.Name = "mChk19";
      //
      // mChk20
      //
      resources.ApplyResources(this.mChk20, "mChk20");
      this.mChk20.Name = "mChk20";
      //
      // mChk21
      //
      resources.ApplyResources(this.mChk21, "mChk21");
      this.mChk21.Name = "mChk21";
      //
      // mChk22
      //
      resources.ApplyResources(this.mChk22, "mChk22");
      this.mChk22.Name = "mChk22";
      //
      // mChk23
      //
      resources.ApplyResources(this.mChk23, "mChk23");
      this.mChk23.Name = "mChk23";
      //
      // mChk24
      //
      resources.ApplyResources(this.mChk24, "mChk24");
      this.mChk24.Name = "mChk24";
      //
      // mChk25
      //
      resources.ApplyResources(this.mChk25, "mChk25");
      this.mChk25.Name = "mChk25";
      //
      // mChk26
      //
      resources.ApplyResources(this.mChk26, "mChk26");
      this.mChk26.Name = "mChk26";
      //
      // mChk27
      //
      resources.ApplyResources(this.mChk27, "mChk27");
      this.mChk27.Name = "mChk27";
      //
      // mChk28
      //
      resources.ApplyResources(this.mChk28, "mChk28");
      this.mChk28.Name = "mChk28";
      //
      // mChk29
      //
      resources.ApplyResources(this.mChk29, "mChk29");
      this.mChk29.Name = "mChk29";
      //
      // mChk30
      //
      resources.ApplyResources(this.mChk30, "mChk30");
      this.mChk30.Name = "mChk30";
      //
      // mChk31
      //
      resources.ApplyResources(this.mChk31, "mChk31");
      this.mChk31.Name = "mChk31";
      //
      // mChk32
      //
      resources.ApplyResources(this.mChk32, "mChk32");
      this.mChk32.Name = "mChk32";
      //
      // RPCpuAdvanced
      //
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.mGrpAffinity);
      this.Controls.Add(this.mGrpHtSharing);
      this.Name = "RPCpuAdvanced";
      this.mGrpAffinity.ResumeLayout(false);
      this.mPnlNodes.ResumeLayout(false);
      this.mGrpHtSharing.ResumeLayout(false);
      this.ResumeLayout(false);

   }
   #endregion

   /// <summary>
   /// Both radios are wired here, so the panel's enabled state follows the affinity radio whichever
   /// one changes.
   /// </summary>
   private void OnAffinityRadio(object sender, EventArgs e) {
      this.mPnlNodes.Enabled = this.mRadAffinity.Checked;
   }
}
}
