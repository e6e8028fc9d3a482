/*
 * Edits the per-level CPUID register masks of a virtual machine in a dialog with two tabs:
 * listIntel shows vendor-less entries and listAMD shows entries whose vendor is "AMD". The
 * constructor clones the editor's CPUID array into mData. It then walks the guest OS profile's
 * vendor-less feature levels and adds a heading and four register rows to each list, and each row
 * carries a LevelItemTag that points into mData. Inline edits are checked by StripValue and
 * written back through LevelItemTag.Set. UpdateDetails refreshes the read-only default and result
 * boxes by overlaying the row mask on the profile default with ApplyMask. OnOK hands mData back,
 * so no edit reaches the editor before OK.
 */
namespace VpxClient.VMConfig
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VirtualInfrastructure;
    using VirtualInfrastructure.Utils;
    using System.Resources;
    using VpxClient.Common.Localization;
    using VpxClient.Common.Util;
    using EvteTo.CustomControls;

    /// <summary>
    /// The static helpers convert between three forms of a mask. The stripped 32-character form is
    /// used for comparison and masking, the space-grouped form is shown in the list and text boxes,
    /// and the colon-grouped form is stored in the VM data.
    /// </summary>
    public class CPUID : System.Windows.Forms.Form
    {
        #region Public methods

        // Strip all white space.
        // Sets ok to false on bad string: wrong char or wrong length.
        public static string StripValue(string val, ref bool ok) {
            // ok is reset on each call, so a value left over from an earlier call never carries
            // into this one. A null or empty input counts as valid and yields an empty string,
            // which callers treat as no mask.
            ok = true;
            if ((null == val) || (val == string.Empty)) {
                return string.Empty;
            }
            // Uppercasing first lets lowercase input pass the valid-character check below.
            val = val.ToUpper();

            // Strip any white space
            string ret = string.Empty;
            // An invalid character sets ok to false and is dropped, not kept, so the returned
            // string can be shorter than 32. For example, 31 valid characters plus one invalid one
            // give a 31-character result with ok false.
            foreach (char chr in val) {
                if (!char.IsWhiteSpace(chr) &&
                    (chr != ':') /* backward compat with VMX style */ )
                {
                    // Validate chars
                    if (sValidChars.IndexOf(chr) < 0) {
                        ok = false;
                    } else {
                        ret += chr;
                    }
                }
            }

            // Validate length
            if (ret.Length != 32) {
                // The string is still returned at any length, so callers must check ok before
                // relying on it being 32 characters long.
                ok = false;
            }

            return ret;
        }

        /// <summary>
        /// Builds the display form: eight groups of four separated by spaces, 39 characters in all.
        /// Input must be exactly 32 characters long; a shorter one makes Substring throw once past
        /// the assert.
        /// </summary>
        public static string PadValue(string val) {
            // An empty input, such as a row with no mask, is displayed as an empty cell rather
            // than as eight blank groups.
            if ((null == val) || (val == string.Empty)) {
                return string.Empty;
            }
            VpxDebug.Assert(val.Length == 32, "Bad call to PadValue on non-32-char string");

            // Only the first 32 characters are copied, in groups starting at 0, 4, 8 and so on up
            // to 28, so any characters past position 31 are not shown.
            string ret = val.Substring(0,4) + " " +
                            val.Substring(4,4) + " " +
                            val.Substring(8,4) + " " +
                            val.Substring(12,4) + " " +
                            val.Substring(16,4) + " " +
                            val.Substring(20,4) + " " +
                            val.Substring(24,4) + " " +
                            val.Substring(28,4);

            return ret;
        }

        /// <summary>
        /// Builds the stored form: groups of four joined by ':', so 32 characters become 8 groups
        /// and 39 characters. The input may contain spaces or colons, since it is stripped first.
        /// Empty input returns null rather than an empty string.
        /// </summary>
        public static string PadForVMODL(string val) {
            if ((null == val) || (val == string.Empty)) {
                return null;
            }

            // Normalize the data
            bool ok = true;
            // Stripping first lets this accept the space-grouped display form, the colon-grouped
            // stored form or a bare 32-character string, and all three give the same result.
            string stripped = StripValue(val, ref ok);
            VpxDebug.Assert(ok, "CPUID.PadForVMODL: invalid argument '" + val + "'");

            // This step needs at least 32 stripped characters; with fewer, Substring throws.
            string ret = stripped.Substring(0,4) + ":" +
                            stripped.Substring(4,4) + ":" +
                            stripped.Substring(8,4) + ":" +
                            stripped.Substring(12,4) + ":" +
                            stripped.Substring(16,4) + ":" +
                            stripped.Substring(20,4) + ":" +
                            stripped.Substring(24,4) + ":" +
                            stripped.Substring(28,4);

            return ret;
        }

        /// <summary>
        /// Overlays a mask on a value position by position: any mask character other than '-'
        /// replaces the value's character, and '-' keeps it. For example, orig "0000..." with mask
        /// "1-X-..." gives "10X0...". An empty mask returns orig unchanged, and an empty orig is
        /// treated as 32 '-' characters. Once non-empty, both must be 32 characters long.
        /// </summary>
        public static string ApplyMask(string orig, string mask) {
            if ((null == mask) || (mask == string.Empty)) {
                return orig;
            }
            VpxDebug.Assert(mask.Length == 32, "Bad mask passed to ApplyMask");
            if ((null == orig) || (orig == string.Empty)) {
                orig = sClear;
            }
            VpxDebug.Assert(orig.Length == 32, "Bad orig passed to ApplyMask");

            // One character is appended per position, so when both asserts hold the result is
            // exactly 32 characters.
            string ret = string.Empty;
            for (int i=0; i<32; i++) {
                // sDefaultChar is the only mask character that lets the underlying value through.
                // Every other character, including '0' and '1', overrides it.
                if (mask[i] != sDefaultChar) {
                    ret += mask[i];
                } else {
                    ret += orig[i];
                }
            }
            return ret;
        }

        #endregion

        #region Support Functions
        /// <summary>
        /// Falls back to the Intel list whenever the AMD tab is not selected.
        /// </summary>
        protected EvteTo.CustomControls.ListViewEx CurrentList() {
            if (tabset.SelectedTab == tabAMD) {
                return listAMD;
            }
            VpxDebug.Assert(tabset.SelectedTab == tabIntel, "Funny, no current tab in CPUID box");
            return listIntel;
        }

        /// <summary>
        /// Selects which of the four string fields of a CpuIdInfo a row reads and writes.
        /// LevelItemTag switches on it in its constructor, in ComputeResults and in Set.
        /// </summary>
        protected enum Register {
            Eax,
            Ebx,
            Ecx,
            Edx,
        }

        /// <summary>
        /// Holds the state of one register row: the VM level it edits, the raw and display forms of
        /// its mask and of the profile default, and, for AMD rows, the Intel VM level used as a
        /// fallback.
        /// </summary>
        protected class LevelItemTag {
            /// <summary>
            /// This is the CpuIdInfo inside mData that the row edits. Set writes to it directly, so
            /// changes appear in mData without a copy step.
            /// </summary>
            public Vmomi.Host.CpuIdInfo vmLevel;
            public Register register;
            /// <summary>
            /// Set only on listAMD rows, where it is the vendor-less VM entry of the same level. It
            /// is null on listIntel rows.
            /// </summary>
            public Vmomi.Host.CpuIdInfo otherVMLevel;
            /// <summary>
            /// The raw values are stripped and feed ApplyMask and the comparisons. The padded
            /// values are the space-grouped text shown in the cell and in the text boxes.
            /// </summary>
            public string rawDefault;
            public string paddedDefault;
            public string rawCurrent;
            public string paddedCurrent;

            /// <summary>
            /// Intel rows pass null for both intellevel and basegoslevel. AMD rows pass the Intel
            /// VM level and the vendor-less profile level, and the assert keeps these two paired.
            /// The default comes from goslevel unless goslevel is null or empty for this register,
            /// in which case it comes from basegoslevel. The ok flag is not checked here.
            /// </summary>
            public LevelItemTag(Vmomi.Host.CpuIdInfo vmlevel,
                                Register reg,
                                Vmomi.Host.CpuIdInfo intellevel,
                                Vmomi.Host.CpuIdInfo goslevel,
                                Vmomi.Host.CpuIdInfo basegoslevel) {
                VpxDebug.Assert((intellevel == null) == (basegoslevel == null),
                                "LevelItemTag: inconsistent construction arguments");
                vmLevel = vmlevel;
                register = reg;
                otherVMLevel = intellevel;
                bool ok = true;

                // The four cases differ only in the field they read, so a change to the
                // default-selection rule must be made in each of them.
                switch (reg) {
                    case Register.Eax:
                        rawCurrent = StripValue(vmLevel.Eax, ref ok);
                        // Example on a listAMD row: if the AMD profile entry is missing or its Eax
                        // is empty, the default comes from the vendor-less entry's Eax. A null
                        // goslevel.Eax also falls back when basegoslevel exists. With basegoslevel
                        // null, a null field goes to the else branch, and StripValue turns it into
                        // an empty default.
                        if (goslevel == null || goslevel.Eax == string.Empty ||
                            (goslevel.Eax == null && basegoslevel != null)) {
                            VpxDebug.Assert(basegoslevel != null && basegoslevel.Eax != string.Empty,
                                            "LevelItemTag: Missing GOS default CPUID level " +
                                            vmlevel.Level.ToString("x") + " Eax");
                            rawDefault = StripValue(basegoslevel.Eax, ref ok);
                        } else {
                            rawDefault = StripValue(goslevel.Eax, ref ok);
                        }
                        break;
                    case Register.Ebx:
                        rawCurrent = StripValue(vmLevel.Ebx, ref ok);
                        if (goslevel == null || goslevel.Ebx == string.Empty ||
                            (goslevel.Ebx == null && basegoslevel != null)) {
                            VpxDebug.Assert(basegoslevel != null && basegoslevel.Ebx != string.Empty,
                                            "LevelItemTag: Missing GOS default CPUID level " +
                                            vmlevel.Level.ToString("x") + " Ebx");
                            rawDefault = StripValue(basegoslevel.Ebx, ref ok);
                        } else {
                            rawDefault = StripValue(goslevel.Ebx, ref ok);
                        }
                        break;
                    case Register.Ecx:
                        rawCurrent = StripValue(vmLevel.Ecx, ref ok);
                        if (goslevel == null || goslevel.Ecx == string.Empty ||
                            (goslevel.Ecx == null && basegoslevel != null)) {
                            VpxDebug.Assert(basegoslevel != null && basegoslevel.Ecx != string.Empty,
                                            "LevelItemTag: Missing GOS default CPUID level " +
                                            vmlevel.Level.ToString("x") + " Ecx");
                            rawDefault = StripValue(basegoslevel.Ecx, ref ok);
                        } else {
                            rawDefault = StripValue(goslevel.Ecx, ref ok);
                        }
                        break;
                    case Register.Edx:
                        rawCurrent = StripValue(vmLevel.Edx, ref ok);
                        if (goslevel == null || goslevel.Edx == string.Empty ||
                            (goslevel.Edx == null && basegoslevel != null)) {
                            VpxDebug.Assert(basegoslevel != null && basegoslevel.Edx != string.Empty,
                                            "LevelItemTag: Missing GOS default CPUID level " +
                                            vmlevel.Level.ToString("x") + " Edx");
                            rawDefault = StripValue(basegoslevel.Edx, ref ok);
                        } else {
                            rawDefault = StripValue(goslevel.Edx, ref ok);
                        }
                        break;
                }

                // Pad with '-', not '0'
                if (rawCurrent != string.Empty) {
                    // A stored value shorter than 32 characters is filled on the right with
                    // don't-change positions. An empty value stays empty, so it still means no
                    // mask.
                    while (rawCurrent.Length < 32) {
                        // A stored value of 24 characters gains eight '-' here. ApplyMask later
                        // treats those positions as keep-the-default.
                        rawCurrent += "-";
                    }
                }

                // Both padded forms are computed once here. paddedDefault does not change
                // afterwards, while paddedCurrent is recomputed by Set.
                paddedCurrent = CPUID.PadValue(rawCurrent);
                paddedDefault = CPUID.PadValue(rawDefault);
            }

            /// <summary>
            /// The row's own mask takes precedence over the default. Only when the row has no mask
            /// does an AMD row fall back to the Intel mask for the same level and register. Intel
            /// rows never have otherVMLevel set, so they show the default with their own mask only.
            /// </summary>
            public string ComputeResults() {
                string ret = rawDefault;
                if (rawCurrent != string.Empty) {
                    ret = CPUID.ApplyMask(ret, rawCurrent);
                } else if (otherVMLevel != null) {
                    // The fallback mask is read from the vendor-less VM entry on every call. An
                    // edit on the listIntel tab therefore shows in the listAMD result for the same
                    // level while the listAMD row has no mask of its own.
                    string mask = string.Empty;
                    bool ok = true;
                    switch (register) {
                        case Register.Eax:
                            mask = CPUID.StripValue(otherVMLevel.Eax, ref ok);
                            break;
                        case Register.Ebx:
                            mask = CPUID.StripValue(otherVMLevel.Ebx, ref ok);
                            break;
                        case Register.Ecx:
                            mask = CPUID.StripValue(otherVMLevel.Ecx, ref ok);
                            break;
                        case Register.Edx:
                            mask = CPUID.StripValue(otherVMLevel.Edx, ref ok);
                            break;
                    }
                    // An empty fallback mask, where the vendor-less entry has no value either,
                    // leaves the default as the result.
                    if (mask != null && mask != string.Empty) {
                        ret = CPUID.ApplyMask(ret, mask);
                    }
                }
                return ret;
            }

            /// <summary>
            /// newval is either empty or a stripped 32-character string. An empty value makes
            /// PadForVMODL return null, which sets this register's field in the VM data copy to
            /// null. The display fields become empty too.
            /// </summary>
            public void Set(string newval) {
                // rawCurrent is stored without '-' padding, so after an edit it holds exactly what
                // the caller passed.
                rawCurrent = newval;
                paddedCurrent = CPUID.PadValue(newval);

                // vmLevel is an element of mData, so this write is where a row's register value in
                // the edited copy changes.
                switch (register) {
                    case Register.Eax:
                        vmLevel.Eax = CPUID.PadForVMODL(newval);
                        break;
                    case Register.Ebx:
                        vmLevel.Ebx = CPUID.PadForVMODL(newval);
                        break;
                    case Register.Ecx:
                        vmLevel.Ecx = CPUID.PadForVMODL(newval);
                        break;
                    case Register.Edx:
                        vmLevel.Edx = CPUID.PadForVMODL(newval);
                        break;
                }
            }

            /// <summary>
            /// Clearing writes null into the VM data field, so ComputeResults then falls back to
            /// the default, or to the vendor-less mask on listAMD rows.
            /// </summary>
            public void Clear() {
                Set(string.Empty);
            }
        }

        /// <summary>
        /// The editor whose CPUID array is cloned in the constructor and replaced in OnOK. It also
        /// supplies the guest id and options used to find the profile.
        /// </summary>
        protected ConfigEditor mCE = null;
        /// <summary>
        /// The guest OS profile whose CpuFeatureMask supplies the levels and the defaults that are
        /// shown.
        /// </summary>
        protected Vmomi.Vm.GuestOsDescriptor mGOS = null;
        /// <summary>
        /// Created together with the form and reused, so each request to show the legend uses the
        /// same window.
        /// </summary>
        protected CPUIDLegend mLegendBox = new CPUIDLegend();
        protected Vmomi.Host.CpuIdInfoArray mData = null; // scratch copy of cpuid from VM editor

        #endregion

        #region ctors
        /// <summary>
        /// This parameterless constructor only builds the controls. It leaves mCE, mData and mGOS
        /// null and adds no rows.
        /// </summary>
        public CPUID()
        {
            InitializeComponent();
        }

        public CPUID(ConfigEditor ce) {
            InitializeComponent();
            // A monospaced font keeps the grouped values in the value columns aligned with each
            // other.
            colValueIntel.SetFont(sFont);
            colValueAMD.SetFont(sFont);

            // sPaddedClear is static but is filled here, so it stays null until a dialog is built
            // with an editor.
            sPaddedClear = PadValue(sClear);

            mCE = ce;
            // Edits go to this clone. mCE.CPUID is replaced only in OnOK, so Cancel discards them.
            mData = (Vmomi.Host.CpuIdInfoArray)ce.CPUID.ValueClone();

            // When no profile is found, the level loop below is skipped, both lists stay empty,
            // and UpdateDetails clears the boxes.
            mGOS = ConfigHelpers.FindGOS(mCE.OutSpec.GuestId, mCE.Options, true);
            VpxDebug.Assert(mGOS != null, "CPUID: Invalid VM GOS tag and no default GOS.");

            if (mGOS != null) {
                // An empty feature mask is only logged. The dialog still opens, with no rows.
                if (mGOS.CpuFeatureMask.Count == 0) {
                    VirtualInfrastructure.Utils.Log.Trace("CPUID: Master CPUID info for this GOS (" +
                                                          mCE.OutSpec.GuestId +
                                                          ") is missing, display will be empty.");
                }

                // Only vendor-less profile entries create a level. Each is paired with the AMD
                // profile entry for the same level, matched case-insensitively, or with null if
                // there is none.
                foreach (Vmomi.Host.CpuIdInfo gosinfo in mGOS.CpuFeatureMask) {
                    if (gosinfo.Vendor == null || gosinfo.Vendor == string.Empty) {
                        Vmomi.Host.CpuIdInfo amdbasegosinfo = null;
                        // The scan keeps the first matching AMD profile entry and stops there. The
                        // VM scan below keeps the last match instead.
                        foreach (Vmomi.Host.CpuIdInfo info2 in mGOS.CpuFeatureMask) {
                            if (info2.Level == gosinfo.Level && info2.Vendor != null) {
                                // Passing true to string.Compare ignores case, so "amd" and "Amd"
                                // also match.
                                if (string.Compare(info2.Vendor, "AMD", true) == 0) {
                                    amdbasegosinfo = info2;
                                    break;
                                }
                            }
                        }

                        Vmomi.Host.CpuIdInfo vmIntel = null;
                        Vmomi.Host.CpuIdInfo vmAMD = null;
                        // A vendor-less VM entry goes to the Intel list and an "AMD" one to the
                        // AMD list. Entries with any other vendor are not shown. If several
                        // entries match, the last one wins.
                        foreach (Vmomi.Host.CpuIdInfo vminfo in mData) {
                            if (vminfo.Level == gosinfo.Level) {
                                if (vminfo.Vendor == null || vminfo.Vendor == string.Empty) {
                                    vmIntel = vminfo;
                                } else if (string.Compare(vminfo.Vendor, "AMD", true) == 0) {
                                    vmAMD = vminfo;
                                }
                            }
                        }
                        // Levels the VM has no entry for get a new empty one, added to the edited
                        // copy, so every profile level shows rows on both tabs and edits are kept.
                        if (vmIntel == null) {
                            // CreateLevel appends to mData only after the foreach over mData has
                            // finished, so the array is never changed while it is being
                            // enumerated.
                            vmIntel = CreateLevel(gosinfo, false);
                        }
                        if (vmAMD == null) {
                            vmAMD = CreateLevel(gosinfo, true);
                        }
                        AddLevel(gosinfo, amdbasegosinfo, vmIntel, vmAMD);
                    }
                }
            }

            UpdateDetails();
        }

        /// <summary>
        /// Only Level and Vendor are assigned here. The entry is appended to mData at once, so a
        /// level that is never edited still adds an entry to what OnOK hands back.
        /// </summary>
        protected Vmomi.Host.CpuIdInfo CreateLevel(Vmomi.Host.CpuIdInfo gosinfo, bool AMD) {
            Vmomi.Host.CpuIdInfo ret = Vmomi.Host.CpuIdInfo.NewInstance();
            ret.Level = gosinfo.Level;
            if (AMD) {
                ret.Vendor = "AMD";
            } else {
                // An empty vendor, not null, marks the vendor-less entry. The constructor's scan
                // treats null and empty alike.
                ret.Vendor = string.Empty;
            }
            mData.Append(ret);
            return ret;
        }

        /// <summary>
        /// Builds one row: the label in the first column and the padded mask in the value column,
        /// with the LevelItemTag stored through SetItemTag. UpdateDetails and ClearRegister read it
        /// back from item.Tag as an ItemInfo whose Tag is the LevelItemTag.
        /// </summary>
        protected void AddRegisterItem(EvteTo.CustomControls.ListViewEx list,
                                Vmomi.Host.CpuIdInfo vminfo,
                                Register reg,
                                Vmomi.Host.CpuIdInfo basevminfo,
                                Vmomi.Host.CpuIdInfo gosinfo,
                                Vmomi.Host.CpuIdInfo basegosinfo,
                                string label,
                                ListViewItem levelheading)
        {
            System.Windows.Forms.ListViewItem item = list.AddItem(label, 0);
            LevelItemTag tag = new LevelItemTag(vminfo, reg, basevminfo, gosinfo, basegosinfo);
            list.SetItemTag(item, tag);
            list.AddSubItem(item, tag.paddedCurrent, 0);
            list.Items.Add(item);
            // Parenting each row to the level heading groups the four register rows beneath their
            // level.
            list.SetParentItem(item, levelheading);
        }

        /// <summary>
        /// Adds one level to both lists: a category heading and then eax, ebx, ecx and edx rows.
        /// Each register is added to listIntel and then to listAMD before the next register.
        /// </summary>
        protected void AddLevel(Vmomi.Host.CpuIdInfo gosinfo,
                                Vmomi.Host.CpuIdInfo amdgosinfo,
                                Vmomi.Host.CpuIdInfo vmIntel,
                                Vmomi.Host.CpuIdInfo vmAMD)
        {
            // Both lists are filled in lockstep, so their item counts match after each level.
            VpxDebug.Assert(listIntel.Items.Count == listAMD.Items.Count,
                            "List item count mismatch!");

            System.Windows.Forms.ListViewItem item;

            // A blank row heads each list and is added only before the first level.
            if (listIntel.Items.Count == 0) {
                item = listIntel.AddItem(string.Empty, 0);
                listIntel.Items.Add(item);

                item = listAMD.AddItem(string.Empty, 0);
                listAMD.Items.Add(item);
            }

            // The level number is shown in hexadecimal.
            String label = string.Format(Resource.GetString("VMConfig.CPUID.LevelVar"),
                                       gosinfo.Level.ToString("x"));
            // The same label is used on both tabs, so a level appears at the same position in each
            // list.
            System.Windows.Forms.ListViewItem levelheadingIntel = listIntel.AddCategory(label);
            System.Windows.Forms.ListViewItem levelheadingAMD = listAMD.AddCategory(label);

            // listIntel rows get null for both fallbacks, which satisfies the paired-null assert
            // in LevelItemTag.
            AddRegisterItem(listIntel, vmIntel, Register.Eax, null, gosinfo, null, "eax", levelheadingIntel);
            // An AMD row gets the Intel VM level as its fallback mask and the vendor-less profile
            // level as its fallback default. These are used when the AMD profile entry is null or
            // empty for a register.
            AddRegisterItem(listAMD, vmAMD, Register.Eax, vmIntel, amdgosinfo, gosinfo, "eax", levelheadingAMD);

            AddRegisterItem(listIntel, vmIntel, Register.Ebx, null, gosinfo, null, "ebx", levelheadingIntel);
            AddRegisterItem(listAMD, vmAMD, Register.Ebx, vmIntel, amdgosinfo, gosinfo, "ebx", levelheadingAMD);

            AddRegisterItem(listIntel, vmIntel, Register.Ecx, null, gosinfo, null, "ecx", levelheadingIntel);
            AddRegisterItem(listAMD, vmAMD, Register.Ecx, vmIntel, amdgosinfo, gosinfo, "ecx", levelheadingAMD);

            AddRegisterItem(listIntel, vmIntel, Register.Edx, null, gosinfo, null, "edx", levelheadingIntel);
            AddRegisterItem(listAMD, vmAMD, Register.Edx, vmIntel, amdgosinfo, gosinfo, "edx", levelheadingAMD);

        }

        /// <summary>
        /// Both tabs' text boxes get the same values, taken from the selection in the visible list.
        /// They are cleared when the selection is not exactly one row, or when the row has no
        /// LevelItemTag, such as a level heading.
        /// </summary>
        protected void UpdateDetails() {
            EvteTo.CustomControls.ListViewEx current = CurrentList();
            if (current.SelectedItems.Count == 1) {
                ListViewItem item = current.SelectedItems[0];
                // A row whose Tag is null falls through to clearing the boxes below.
                ItemInfo tag = (ItemInfo)item.Tag;
                if (tag != null) {
                    LevelItemTag itemtag = tag.Tag as LevelItemTag;
                    if (itemtag != null) {
                        txtDefaultIntel.Text = itemtag.paddedDefault;
                        txtDefaultAMD.Text = itemtag.paddedDefault;
                        string results = itemtag.ComputeResults();
                        // ComputeResults returns the stripped form, which is grouped here for
                        // display.
                        results = PadValue(results);
                        txtResultsIntel.Text = results;
                        txtResultsAMD.Text = results;
                        return;
                    }
                }
            }
            txtDefaultIntel.Text = string.Empty;
            txtResultsIntel.Text = string.Empty;
            txtDefaultAMD.Text = string.Empty;
            txtResultsAMD.Text = string.Empty;
        }

        #endregion

        #region Command Dispatches
        /// <summary>
        /// The legend window is shown without blocking, so editing can go on while it is open.
        /// </summary>
        protected void ShowLegend()
        {
            mLegendBox.Show();
        }

        /// <summary>
        /// Clears the tag, and also the list's text object and the value sub-item, so the cell no
        /// longer shows the old mask. Rows without a LevelItemTag are skipped, which leaves
        /// headings alone.
        /// </summary>
        protected void ClearRegister(ListViewItem item) {
            ItemInfo itemtag = (ItemInfo)item.Tag;
            if (itemtag != null) {
                LevelItemTag tag = itemtag.Tag as LevelItemTag;
                if (tag != null) {
                    tag.Clear();
                    // The owning ListViewEx is taken from the item itself, so the same code serves
                    // both lists.
                    ListViewEx list = (ListViewEx)item.ListView;
                    TextObject label = (TextObject) list.GetObject(item, item.SubItems[1]);
                    label.TextList[0] = string.Empty;
                    item.SubItems[1].Text = string.Empty;
                }
            }
        }

        protected void ClearItem(EvteTo.CustomControls.ListViewEx list)
        {
            // Nothing happens unless exactly one row is selected. Both lists have MultiSelect off,
            // so this condition excludes only the case of no selection.
            if (list.SelectedItems.Count == 1) {
                ListViewItem item = list.SelectedItems[0];
                ClearRegister(item);
            }
        }

        protected void ClearPage(EvteTo.CustomControls.ListViewEx list)
        {
            // Every row is passed, including headings and the blank first row; ClearRegister skips
            // any row without a LevelItemTag.
            foreach (ListViewItem item in list.Items) {
                ClearRegister(item);
            }
        }

        /// <summary>
        /// Clears both vendors' lists, not only the visible tab.
        /// </summary>
        protected void ClearAll()
        {
            ClearPage(listIntel);
            ClearPage(listAMD);
        }
        #endregion

        #region Fields
        /// <summary>
        /// These are the only characters allowed in a mask once whitespace and colons are stripped.
        /// </summary>
        protected static readonly string sValidChars = "-01TFXHR";
        protected static readonly char sDefaultChar = '-'; // used to identify a don't change bit

        /// <summary>
        /// A mask of 32 don't-change positions. ApplyMask uses it in place of an empty value.
        /// </summary>
        protected static string sClear = new string(sDefaultChar, 32);
        /// <summary>
        /// Filled in by the editor constructor from sClear.
        /// </summary>
        protected static string sPaddedClear = null;
        /// <summary>
        /// Applied to both value columns by the editor constructor.
        /// </summary>
        protected static System.Drawing.Font sFont = new System.Drawing.Font("Courier New", 8.5f);
        #endregion

        #region Dispose
        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only on an explicit dispose, not on the finalizer
            // path.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code
        private System.Windows.Forms.TabControl tabset;
        private System.Windows.Forms.TabPage tabIntel;
        private System.Windows.Forms.TabPage tabAMD;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnLegend;
        private System.Windows.Forms.Label static1Intel;
        private System.Windows.Forms.Label static1AMD;
        /// <summary>
        /// Rows for vendor-less CPUID entries.
        /// </summary>
        private EvteTo.CustomControls.ListViewEx listIntel;
        private EvteTo.CustomControls.ColumnHeaderEx colRegisterIntel;
        private EvteTo.CustomControls.ColumnHeaderEx colValueIntel;
        /// <summary>
        /// Rows for entries whose vendor is "AMD".
        /// </summary>
        private EvteTo.CustomControls.ListViewEx listAMD;
        private EvteTo.CustomControls.ColumnHeaderEx colRegisterAMD;
        private EvteTo.CustomControls.ColumnHeaderEx colValueAMD;
        private System.Windows.Forms.GroupBox grpDefaultIntel;
        private System.Windows.Forms.Label staticResultsIntel;
        /// <summary>
        /// Read-only. UpdateDetails writes the same values to this box and to its counterpart on
        /// the other tab.
        /// </summary>
        private System.Windows.Forms.TextBox txtResultsIntel;
        private System.Windows.Forms.Label staticDefaultIntel;
        private System.Windows.Forms.TextBox txtDefaultIntel;
        /// <summary>
        /// Both reset-row buttons share OnResetRow, and both reset-all buttons share OnResetAll.
        /// </summary>
        private System.Windows.Forms.Button btnResetRowIntel;
        private System.Windows.Forms.Button btnResetAllIntel;
        private System.Windows.Forms.GroupBox grpDefaultAMD;
        private System.Windows.Forms.Label staticResultsAMD;
        private System.Windows.Forms.TextBox txtResultsAMD;
        private System.Windows.Forms.Label staticDefaultAMD;
        private System.Windows.Forms.TextBox txtDefaultAMD;
        private System.Windows.Forms.Button btnResetRowAMD;
        private System.Windows.Forms.Button btnResetAllAMD;
        /// <summary>
        /// Shared by both lists; its Edit and Reset items act on the list of the visible tab.
        /// </summary>
        private System.Windows.Forms.ContextMenu mMenuRegister;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem mMiEdit;
        private System.Windows.Forms.MenuItem mMiReset;
        private System.Windows.Forms.MenuItem mMiLegend;
        private System.Windows.Forms.Label static2Intel;
        private System.Windows.Forms.Label static2AMD;
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CPUID));
            this.tabset = new System.Windows.Forms.TabControl();
            this.tabIntel = new System.Windows.Forms.TabPage();
            this.static2Intel = new System.Windows.Forms.Label();
            this.grpDefaultIntel = new System.Windows.Forms.GroupBox();
            this.staticResultsIntel = new System.Windows.Forms.Label();
            this.txtResultsIntel = new System.Windows.Forms.TextBox();
            this.staticDefaultIntel = new System.Windows.Forms.Label();
            this.txtDefaultIntel = new System.Windows.Forms.TextBox();
            this.btnResetRowIntel = new System.Windows.Forms.Button();
            this.btnResetAllIntel = new System.Windows.Forms.Button();
            this.listIntel = new EvteTo.CustomControls.ListViewEx();
            this.colRegisterIntel = new EvteTo.CustomControls.ColumnHeaderEx();
            this.colValueIntel = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mMenuRegister = new System.Windows.Forms.ContextMenu();
            this.mMiEdit = new System.Windows.Forms.MenuItem();
            this.mMiReset = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.mMiLegend = new System.Windows.Forms.MenuItem();
            this.static1Intel = new System.Windows.Forms.Label();
            this.tabAMD = new System.Windows.Forms.TabPage();
            this.static2AMD = new System.Windows.Forms.Label();
            this.grpDefaultAMD = new System.Windows.Forms.GroupBox();
            this.staticResultsAMD = new System.Windows.Forms.Label();
            this.txtResultsAMD = new System.Windows.Forms.TextBox();
            this.staticDefaultAMD = new System.Windows.Forms.Label();
            this.txtDefaultAMD = new System.Windows.Forms.TextBox();
            this.btnResetRowAMD = new System.Windows.Forms.Button();
            this.btnResetAllAMD = new System.Windows.Forms.Button();
            this.listAMD = new EvteTo.CustomControls.ListViewEx();
            this.colRegisterAMD = new EvteTo.CustomControls.ColumnHeaderEx();
            this.colValueAMD = new EvteTo.CustomControls.ColumnHeaderEx();
            this.static1AMD = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnLegend = new System.Windows.Forms.Button();
            this.tabset.SuspendLayout();
            this.tabIntel.SuspendLayout();
            this.grpDefaultIntel.SuspendLayout();
            this.tabAMD.SuspendLayout();
            this.grpDefaultAMD.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabset
            // 
            resources.ApplyResources(this.tabset, "tabset");
            this.tabset.Controls.Add(this.tabIntel);
            this.tabset.Controls.Add(this.tabAMD);
            this.tabset.Name = "tabset";
            this.tabset.SelectedIndex = 0;
            this.tabset.SelectedIndexChanged += new System.EventHandler(this.OnTabChanged);
            // 
            // tabIntel
            // 
            this.tabIntel.Controls.Add(this.static2Intel);
            this.tabIntel.Controls.Add(this.grpDefaultIntel);
            this.tabIntel.Controls.Add(this.listIntel);
            this.tabIntel.Controls.Add(this.static1Intel);
            resources.ApplyResources(this.tabIntel, "tabIntel");
            this.tabIntel.Name = "tabIntel";
            // 
            // static2Intel
            // 
            resources.ApplyResources(this.static2Intel, "static2Intel");
            this.static2Intel.Name = "static2Intel";
            // 
            // grpDefaultIntel
            // 
            this.grpDefaultIntel.Controls.Add(this.staticResultsIntel);
            this.grpDefaultIntel.Controls.Add(this.txtResultsIntel);
            this.grpDefaultIntel.Controls.Add(this.staticDefaultIntel);
            this.grpDefaultIntel.Controls.Add(this.txtDefaultIntel);
            this.grpDefaultIntel.Controls.Add(this.btnResetRowIntel);
            this.grpDefaultIntel.Controls.Add(this.btnResetAllIntel);
            resources.ApplyResources(this.grpDefaultIntel, "grpDefaultIntel");
            this.grpDefaultIntel.Name = "grpDefaultIntel";
            this.grpDefaultIntel.TabStop = false;
            // 
            // staticResultsIntel
            // 
            resources.ApplyResources(this.staticResultsIntel, "staticResultsIntel");
            this.staticResultsIntel.Name = "staticResultsIntel";
            // 
            // txtResultsIntel
            // 
            resources.ApplyResources(this.txtResultsIntel, "txtResultsIntel");
            this.txtResultsIntel.Name = "txtResultsIntel";
            this.txtResultsIntel.ReadOnly = true;
            // 
            // staticDefaultIntel
            // 
            resources.ApplyResources(this.staticDefaultIntel, "staticDefaultIntel");
            this.staticDefaultIntel.Name = "staticDefaultIntel";
            // 
            // txtDefaultIntel
            // 
            resources.ApplyResources(this.txtDefaultIntel, "txtDefaultIntel");
            this.txtDefaultIntel.Name = "txtDefaultIntel";
            this.txtDefaultIntel.ReadOnly = true;
            // 
            // btnResetRowIntel
            // 
            resources.ApplyResources(this.btnResetRowIntel, "btnResetRowIntel");
            this.btnResetRowIntel.Name = "btnResetRowIntel";
            this.btnResetRowIntel.Click += new System.EventHandler(this.OnResetRow);
            // 
            // btnResetAllIntel
            // 
            resources.ApplyResources(this.btnResetAllIntel, "btnResetAllIntel");
            this.btnResetAllIntel.Name = "btnResetAllIntel";
            this.btnResetAllIntel.Click += new System.EventHandler(this.OnResetAll);
            // 
            // listIntel
            // 
            this.listIntel.AntiAliasedText = false;
            this.listIntel.AutoArrange = false;
            this.listIntel.AutoResizeVertical = false;
            this.listIntel.AutoSize = false;
            this.listIntel.BackColor = System.Drawing.Color.White;
            this.listIntel.CacheFilteredItems = false;
            this.listIntel.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listIntel.CenterDraw = true;
            this.listIntel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRegisterIntel,
            this.colValueIntel});
            this.listIntel.ColumnsEx.Add(this.colRegisterIntel);
            this.listIntel.ColumnsEx.Add(this.colValueIntel);
            this.listIntel.ContextMenu = this.mMenuRegister;
            this.listIntel.DefaultFilterColumns = null;
            this.listIntel.DefaultShowFiltering = false;
            this.listIntel.DesignProp = true;
            this.listIntel.DisplayMessage = "";
            this.listIntel.DoubleBuffer = true;
            this.listIntel.DrawGrid = true;
            this.listIntel.EnableContextMenu = true;
            this.listIntel.EnableDelete = false;
            this.listIntel.EnableDrag = false;
            this.listIntel.EnableRename = false;
            this.listIntel.EnableSetRedraw = true;
            this.listIntel.EnableSubitemSelection = true;
            this.listIntel.EndDrag = false;
            this.listIntel.EndTrack = false;
            this.listIntel.EscapeEdit = false;
            resources.ApplyResources(this.listIntel, "listIntel");
            this.listIntel.FullRowSelect = true;
            this.listIntel.GridLines = true;
            this.listIntel.HeaderColumnsWidthProp = "";
            this.listIntel.HeaderControlHeight = 17;
            this.listIntel.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.ExplorerView;
            this.listIntel.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listIntel.InsertItems = false;
            this.listIntel.IntegralHeight = false;
            this.listIntel.ItemHeight = 17;
            this.listIntel.Loading = false;
            this.listIntel.MaxLengthInlineEditing = 80;
            this.listIntel.MultiSelect = false;
            this.listIntel.Name = "listIntel";
            this.listIntel.OwnerDraw = false;
            this.listIntel.SavePropWhenDestroyed = false;
            this.listIntel.SavePropWhenModified = true;
            this.listIntel.SortedColumnProp = "";
            this.listIntel.SubitemSelectionIndex = -1;
            this.listIntel.UseHeaderFont = false;
            this.listIntel.View = System.Windows.Forms.View.Details;
            this.listIntel.ValidateEditValue += new EvteTo.CustomControls.ListViewEditEventHandler(this.OnListValidateEdit);
            this.listIntel.SelectedIndexChanged += new System.EventHandler(this.OnListSelectionChange);
            this.listIntel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnListMouseUp);
            // 
            // colRegisterIntel
            // 
            this.colRegisterIntel.AllowDuplicateText = true;
            this.colRegisterIntel.AntiAliasedText = false;
            this.colRegisterIntel.CanDrag = false;
            this.colRegisterIntel.CanEdit = false;
            this.colRegisterIntel.CanResize = true;
            this.colRegisterIntel.CanSort = false;
            this.colRegisterIntel.ColumnImage = null;
            this.colRegisterIntel.ColumnImageCount = 1;
            this.colRegisterIntel.ColumnImageCountEx = 1;
            this.colRegisterIntel.ColumnImageEx = null;
            this.colRegisterIntel.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
            this.colRegisterIntel.Custom = false;
            this.colRegisterIntel.Disabled = true;
            this.colRegisterIntel.HeaderImage = null;
            this.colRegisterIntel.Hidden = false;
            this.colRegisterIntel.ImageOffset = 4;
            this.colRegisterIntel.IntegralHeight = false;
            this.colRegisterIntel.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.colRegisterIntel.LinkColor = System.Drawing.Color.Blue;
            this.colRegisterIntel.LinkLabel = false;
            this.colRegisterIntel.SortOrder = System.Windows.Forms.SortOrder.None;
            this.colRegisterIntel.Tag = null;
            resources.ApplyResources(this.colRegisterIntel, "colRegisterIntel");
            this.colRegisterIntel.TextBoxType = EvteTo.CustomControls.TextBoxType.RichTextBox;
            this.colRegisterIntel.TransparentColor = System.Drawing.Color.Empty;
            this.colRegisterIntel.ValidateValue = false;
            this.colRegisterIntel.WidthEx = 60;
            // 
            // colValueIntel
            // 
            this.colValueIntel.AllowDuplicateText = true;
            this.colValueIntel.AntiAliasedText = false;
            this.colValueIntel.CanDrag = false;
            this.colValueIntel.CanEdit = true;
            this.colValueIntel.CanResize = true;
            this.colValueIntel.CanSort = false;
            this.colValueIntel.ColumnImage = null;
            this.colValueIntel.ColumnImageCount = 1;
            this.colValueIntel.ColumnImageCountEx = 1;
            this.colValueIntel.ColumnImageEx = null;
            this.colValueIntel.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
            this.colValueIntel.Custom = false;
            this.colValueIntel.Disabled = false;
            this.colValueIntel.HeaderImage = null;
            this.colValueIntel.Hidden = false;
            this.colValueIntel.ImageOffset = 4;
            this.colValueIntel.IntegralHeight = false;
            this.colValueIntel.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.colValueIntel.LinkColor = System.Drawing.Color.Blue;
            this.colValueIntel.LinkLabel = false;
            this.colValueIntel.SortOrder = System.Windows.Forms.SortOrder.None;
            this.colValueIntel.Tag = null;
            resources.ApplyResources(this.colValueIntel, "colValueIntel");
            this.colValueIntel.TextBoxType = EvteTo.CustomControls.TextBoxType.RichTextBox;
            this.colValueIntel.TransparentColor = System.Drawing.Color.Empty;
            this.colValueIntel.ValidateValue = true;
            this.colValueIntel.WidthEx = 486;
            // 
            // mMenuRegister
            // 
            this.mMenuRegister.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mMiEdit,
            this.mMiReset,
            this.menuItem3,
            this.mMiLegend});
            // 
            // mMiEdit
            // 
            this.mMiEdit.Index = 0;
            resources.ApplyResources(this.mMiEdit, "mMiEdit");
            this.mMiEdit.Click += new System.EventHandler(this.OnEditCommand);
            // 
            // mMiReset
            // 
            this.mMiReset.Index = 1;
            resources.ApplyResources(this.mMiReset, "mMiReset");
            this.mMiReset.Click += new System.EventHandler(this.OnResetCommand);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            resources.ApplyResources(this.menuItem3, "menuItem3");
            // 
            // mMiLegend
            // 
            this.mMiLegend.Index = 3;
            resources.ApplyResources(this.mMiLegend, "mMiLegend");
            this.mMiLegend.Click += new System.EventHandler(this.OnLegend);
            // 
            // static1Intel
            // 
            resources.ApplyResources(this.static1Intel, "static1Intel");
            this.static1Intel.Name = "static1Intel";
            // 
            // tabAMD
            // 
            this.tabAMD.Controls.Add(this.static2AMD);
            this.tabAMD.Controls.Add(this.grpDefaultAMD);
            this.tabAMD.Controls.Add(this.listAMD);
            this.tabAMD.Controls.Add(this.static1AMD);
            resources.ApplyResources(this.tabAMD, "tabAMD");
            this.tabAMD.Name = "tabAMD";
            // 
            // static2AMD
            // 
            resources.ApplyResources(this.static2AMD, "static2AMD");
            this.static2AMD.Name = "static2AMD";
            // 
            // grpDefaultAMD
            // 
            this.grpDefaultAMD.Controls.Add(this.staticResultsAMD);
            this.grpDefaultAMD.Controls.Add(this.txtResultsAMD);
            this.grpDefaultAMD.Controls.Add(this.staticDefaultAMD);
            this.grpDefaultAMD.Controls.Add(this.txtDefaultAMD);
            this.grpDefaultAMD.Controls.Add(this.btnResetRowAMD);
            this.grpDefaultAMD.Controls.Add(this.btnResetAllAMD);
            resources.ApplyResources(this.grpDefaultAMD, "grpDefaultAMD");
            this.grpDefaultAMD.Name = "grpDefaultAMD";
            this.grpDefaultAMD.TabStop = false;
            // 
            // staticResultsAMD
            // 
            resources.ApplyResources(this.staticResultsAMD, "staticResultsAMD");
            this.staticResultsAMD.Name = "staticResultsAMD";
            // 
            // txtResultsAMD
            // 
            resources.ApplyResources(this.txtResultsAMD, "txtResultsAMD");
            this.txtResultsAMD.Name = "txtResultsAMD";
            this.txtResultsAMD.ReadOnly = true;
            // 
            // staticDefaultAMD
            // 
            resources.ApplyResources(this.staticDefaultAMD, "staticDefaultAMD");
            this.staticDefaultAMD.Name = "staticDefaultAMD";
            // 
            // txtDefaultAMD
            // 
            resources.ApplyResources(this.txtDefaultAMD, "txtDefaultAMD");
            this.txtDefaultAMD.Name = "txtDefaultAMD";
            this.txtDefaultAMD.ReadOnly = true;
            // 
            // btnResetRowAMD
            // 
            resources.ApplyResources(this.btnResetRowAMD, "btnResetRowAMD");
            this.btnResetRowAMD.Name = "btnResetRowAMD";
            this.btnResetRowAMD.Click += new System.EventHandler(this.OnResetRow);
            // 
            // btnResetAllAMD
            // 
            resources.ApplyResources(this.btnResetAllAMD, "btnResetAllAMD");
            this.btnResetAllAMD.Name = "btnResetAllAMD";
            this.btnResetAllAMD.Click += new System.EventHandler(this.OnResetAll);
            // 
            // listAMD
            // 
            this.listAMD.AntiAliasedText = false;
            this.listAMD.AutoArrange = false;
            this.listAMD.AutoResizeVertical = false;
            this.listAMD.AutoSize = false;
            this.listAMD.BackColor = System.Drawing.Color.White;
            this.listAMD.CacheFilteredItems = false;
            this.listAMD.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listAMD.CenterDraw = true;
            this.listAMD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRegisterAMD,
            this.colValueAMD});
            this.listAMD.ColumnsEx.Add(this.colRegisterAMD);
            this.listAMD.ColumnsEx.Add(this.colValueAMD);
            this.listAMD.ContextMenu = this.mMenuRegister;
            this.listAMD.DefaultFilterColumns = null;
            this.listAMD.DefaultShowFiltering = false;
            this.listAMD.DesignProp = true;
            this.listAMD.DisplayMessage = "";
            this.listAMD.DoubleBuffer = true;
            this.listAMD.DrawGrid = true;
            this.listAMD.EnableContextMenu = true;
            this.listAMD.EnableDelete = false;
            this.listAMD.EnableDrag = false;
            this.listAMD.EnableRename = false;
            this.listAMD.EnableSetRedraw = true;
            this.listAMD.EnableSubitemSelection = true;
            this.listAMD.EndDrag = false;
            this.listAMD.EndTrack = false;
            this.listAMD.EscapeEdit = false;
            resources.ApplyResources(this.listAMD, "listAMD");
            this.listAMD.FullRowSelect = true;
            this.listAMD.GridLines = true;
            this.listAMD.HeaderColumnsWidthProp = "";
            this.listAMD.HeaderControlHeight = 17;
            this.listAMD.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.ExplorerView;
            this.listAMD.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listAMD.InsertItems = false;
            this.listAMD.IntegralHeight = false;
            this.listAMD.ItemHeight = 17;
            this.listAMD.Loading = false;
            this.listAMD.MaxLengthInlineEditing = 80;
            this.listAMD.MultiSelect = false;
            this.listAMD.Name = "listAMD";
            this.listAMD.OwnerDraw = false;
            this.listAMD.SavePropWhenDestroyed = false;
            this.listAMD.SavePropWhenModified = true;
            this.listAMD.SortedColumnProp = "";
            this.listAMD.SubitemSelectionIndex = -1;
            this.listAMD.UseHeaderFont = true;
            this.listAMD.View = System.Windows.Forms.View.Details;
            this.listAMD.ValidateEditValue += new EvteTo.CustomControls.ListViewEditEventHandler(this.OnListValidateEdit);
            this.listAMD.SelectedIndexChanged += new System.EventHandler(this.OnListSelectionChange);
            this.listAMD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnListMouseUp);
            // 
            // colRegisterAMD
            // 
            this.colRegisterAMD.AllowDuplicateText = true;
            this.colRegisterAMD.AntiAliasedText = false;
            this.colRegisterAMD.CanDrag = false;
            this.colRegisterAMD.CanEdit = false;
            this.colRegisterAMD.CanResize = true;
            this.colRegisterAMD.CanSort = false;
            this.colRegisterAMD.ColumnImage = null;
            this.colRegisterAMD.ColumnImageCount = 1;
            this.colRegisterAMD.ColumnImageCountEx = 1;
            this.colRegisterAMD.ColumnImageEx = null;
            this.colRegisterAMD.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
            this.colRegisterAMD.Custom = false;
            this.colRegisterAMD.Disabled = true;
            this.colRegisterAMD.HeaderImage = null;
            this.colRegisterAMD.Hidden = false;
            this.colRegisterAMD.ImageOffset = 4;
            this.colRegisterAMD.IntegralHeight = false;
            this.colRegisterAMD.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.colRegisterAMD.LinkColor = System.Drawing.Color.Blue;
            this.colRegisterAMD.LinkLabel = false;
            this.colRegisterAMD.SortOrder = System.Windows.Forms.SortOrder.None;
            this.colRegisterAMD.Tag = null;
            resources.ApplyResources(this.colRegisterAMD, "colRegisterAMD");
            this.colRegisterAMD.TextBoxType = EvteTo.CustomControls.TextBoxType.RichTextBox;
            this.colRegisterAMD.TransparentColor = System.Drawing.Color.Empty;
            this.colRegisterAMD.ValidateValue = false;
            this.colRegisterAMD.WidthEx = 60;
            // 
            // colValueAMD
            // 
            this.colValueAMD.AllowDuplicateText = true;
            this.colValueAMD.AntiAliasedText = false;
            this.colValueAMD.CanDrag = false;
            this.colValueAMD.CanEdit = true;
            this.colValueAMD.CanResize = true;
            this.colValueAMD.CanSort = false;
            this.colValueAMD.ColumnImage = null;
            this.colValueAMD.ColumnImageCount = 1;
            this.colValueAMD.ColumnImageCountEx = 1;
            this.colValueAMD.ColumnImageEx = null;
            this.colValueAMD.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
            this.colValueAMD.Custom = false;
            this.colValueAMD.Disabled = false;
            this.colValueAMD.HeaderImage = null;
            this.colValueAMD.Hidden = false;
            this.colValueAMD.ImageOffset = 4;
            this.colValueAMD.IntegralHeight = false;
            this.colValueAMD.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.colValueAMD.LinkColor = System.Drawing.Color.Blue;
            this.colValueAMD.LinkLabel = false;
            this.colValueAMD.SortOrder = System.Windows.Forms.SortOrder.None;
            this.colValueAMD.Tag = null;
            resources.ApplyResources(this.colValueAMD, "colValueAMD");
            this.colValueAMD.TextBoxType = EvteTo.CustomControls.TextBoxType.RichTextBox;
            this.colValueAMD.TransparentColor = System.Drawing.Color.Empty;
            this.colValueAMD.ValidateValue = true;
            this.colValueAMD.WidthEx = 500;
            // 
            // static1AMD
            // 
            resources.ApplyResources(this.static1AMD, "static1AMD");
            this.static1AMD.Name = "static1AMD";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.OnOK);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.OnHelp);
            // 
            // btnLegend
            // 
            resources.ApplyResources(this.btnLegend, "btnLegend");
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Click += new System.EventHandler(this.OnLegend);
            // 
            // CPUID
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.btnCancel;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.btnLegend);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.tabset);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "CPUID";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            this.tabset.ResumeLayout(false);
            this.tabIntel.ResumeLayout(false);
            this.grpDefaultIntel.ResumeLayout(false);
            this.tabAMD.ResumeLayout(false);
            this.grpDefaultAMD.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// btnOK also has DialogResult set to OK, so the form closes after this handler runs. mData
        /// is handed over by reference, not copied.
        /// </summary>
        private void OnOK(object sender, System.EventArgs e)
        {
            // Hands the edited copy back to the editor. Closing any other way leaves mCE.CPUID
            // untouched.
            mCE.CPUID = mData;
        }

        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The legend is shown modeless, so it is hidden here rather than left open after the
            // dialog closes.
            if (mLegendBox.Visible) {
                mLegendBox.Hide();
            }
        }

        private void OnLegend(object sender, System.EventArgs e)
        {
            ShowLegend();
        }

        private void OnHelp(object sender, System.EventArgs e)
        {
            VpxClient.Common.Util.Help.OpenHelp(1101, this);
        }

        /// <summary>
        /// Switching tabs changes what CurrentList returns, so the boxes are refilled from the
        /// selection in the newly visible list.
        /// </summary>
        private void OnTabChanged(object sender, System.EventArgs e) {
            UpdateDetails();
        }

        /// <summary>
        /// Any selection change, including losing the selection, refreshes the boxes.
        /// </summary>
        private void OnListSelectionChange(object sender, EventArgs e) {
            UpdateDetails();
        }

        private void OnListValidateEdit(object sender, LabelEditEventArgsEx e) {
            // The hard casts expect the edited row to carry an ItemInfo whose Tag is a
            // LevelItemTag.
            ItemInfo itemtag = (ItemInfo)e.Item.Tag;
            LevelItemTag tag = (LevelItemTag)itemtag.Tag;
            bool ok = true;
            string tmp = e.Label.ToUpper();
            // Example: lowercase input, or input with colons instead of spaces, strips to the same
            // 32 characters as the grouped uppercase form.
            tmp = StripValue(tmp, ref ok);

            if (ok) {
                // The cell shows the grouped form of the accepted value. An empty entry passes
                // validation and clears the row's mask.
                e.Label = PadValue(tmp);
                // The comparison ignores case. Set and the details refresh run only when the value
                // actually changes.
                if (string.Compare(tmp, tag.rawCurrent, true) != 0) {
                    // Set writes into mData through the row's CpuIdInfo. UpdateDetails then
                    // recomputes the result box from the new mask.
                    tag.Set(tmp);
                    UpdateDetails();
                }
            } else {
                // On invalid input, an error lists the allowed characters and the edit is
                // cancelled, keeping the previous value.
                VpxClient.Common.Util.Dialogs.ShowError(string.Format(Resource.GetString("VMConfig.CPUID.ValidStrings"), sValidChars),
                                 VpxClient.Common.Localization.Resource.GetString("VMConfig.CPUID.Mask"));
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// Both vendors' reset-row buttons share this handler, which acts on the visible tab's
        /// list.
        /// </summary>
        private void OnResetRow(object sender, EventArgs e)
        {
            ClearItem(CurrentList());
            UpdateDetails();
        }

        private void OnResetAll(object sender, EventArgs e)
        {
            // Both lists are reset no matter which tab's button was pressed. The boxes are then
            // refreshed, because the selected row's mask may have been cleared.
            ClearAll();
            UpdateDetails();
        }

        /// <summary>
        /// A right-click opens the shared context menu over the visible list.
        /// </summary>
        private void OnListMouseUp(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                EvteTo.CustomControls.ListViewEx list = CurrentList();
                // The menu opens only when exactly one row is selected.
                if (list.SelectedItems.Count == 1) {
                    System.Drawing.Point point = new Point(e.X, e.Y);
                    list.PointToClient(point);
                    mMenuRegister.Show(list, point);
                }
            }
        }

        private void OnEditCommand(object sender, EventArgs e) {
            EvteTo.CustomControls.ListViewEx list = CurrentList();
            // Opens an inline editor on the value column, index 1, of the selected row.
            if (list.SelectedItems.Count == 1) {
                // Text entered in this editor is checked by OnListValidateEdit when the list
                // raises ValidateEditValue.
                list.CreateTextBox(list.SelectedItems[0].Index, 1);
            }
        }

        /// <summary>
        /// This does the same as OnResetRow, but it picks the list from the selected tab directly
        /// rather than through CurrentList.
        /// </summary>
        private void OnResetCommand(object sender, EventArgs e) {
            if (tabset.SelectedTab == tabAMD) {
                ClearItem(listAMD);
                UpdateDetails();
            } else {
                VpxDebug.Assert(tabset.SelectedTab == tabIntel, "Funny selected tab");
                ClearItem(listIntel);
                UpdateDetails();
            }
        }
        #endregion
    }
}
