/*
 * Builds the three parallel port wizard pages once and decides which of them make up the current
 * page thread. The thread depends on the builder's backing option: Port gives pages 1 and 2, File
 * gives pages 1 and 3, and None gives page 1 only. A BackingOptionChanged handler re-raises the
 * change as FirePageThreadChanged, so the wizard asks GetPageThread again.
 */
namespace VpxClient.VMConfig.HWzInternals.ParallelPort {
    using System;
    using System.Collections;
    using VpxClient.TocWizard;

    class ParallelPortWizardPageManager : HWzPageManager {
        private TocWzPage         page1;
        private TocWzPage         page2;
        private TocWzPage         page3;
        /// <summary>
        /// Both lists hold the same page1 instance, so the type selection page and its state are
        /// shared by both threads.
        /// </summary>
        private ArrayList         PhysicalPortPages = new ArrayList ();
        private ArrayList         FileBackingPages = new ArrayList ();

        public ParallelPortWizardPageManager (TocWizard myBoss) : base (myBoss) {
            this.page1 = new ParallelSelectPortTypePage(myBoss);
            this.page2 = new ParallelPhysicalPortPage (myBoss);
            this.page3 = new ParallelOutputFilePage (myBoss);

            PhysicalPortPages.Add (page1);
            PhysicalPortPages.Add (page2);

            FileBackingPages.Add (page1);
            FileBackingPages.Add (page3);
        }

        #region HWzPageManager Overrides
        protected override void HookEventHandlers (VirtualDeviceBuilder builder) {
            builder.BackingOptionChanged += new EventHandler (builder_BackingOptionChanged);
        }

        protected override void UnhookEventHandlers (VirtualDeviceBuilder builder) {
            // Unsubscribing with a new delegate works because delegates compare equal by target
            // and method.
            builder.BackingOptionChanged -= new EventHandler (builder_BackingOptionChanged);
        }

        /// <summary>
        /// Returns all three pages whatever the backing option is and skips any that are null.
        /// Thread selection happens only in GetPageThread.
        /// </summary>
        public override IEnumerable GetPages () {
            VpxDebug.Assert(null != page1);
            VpxDebug.Assert(null != page2);
            VpxDebug.Assert(null != page3);

            ArrayList result = new ArrayList();
            if (null != page1) {
                result.Add(page1); // Backing type selection.
            }
                 
            if (null != page2) {
                result.Add(page2); // Physical port selection.
            }

            if (null != page3) {
                result.Add(page3); // Output file selection.
            }

            return result;
        }
        public override IEnumerable GetPageThread () {
            // Starts empty, so a missing builder or a non-parallel builder yields a thread with no
            // pages.
            ArrayList result = new ArrayList (0);
            if (null != GetDeviceBuilder ()) {
                VirtualParallelPortBuilder builder = (GetDeviceBuilder () as VirtualParallelPortBuilder);
                if (null != builder) {
                    if (VirtualParallelPortBuilder.BackingOptions.Port == builder.BackingOption) {
                        // Clone makes a shallow copy, so callers can change the returned list
                        // without altering the stored one, while the page objects themselves stay
                        // shared.
                        result = (PhysicalPortPages.Clone () as ArrayList);
                    } else if (VirtualParallelPortBuilder.BackingOptions.File == builder.BackingOption) {
                        result = (FileBackingPages.Clone () as ArrayList);
                    } else if (VirtualParallelPortBuilder.BackingOptions.None == builder.BackingOption) {
                        // Only return page one since the backing selection is undefined.
                        result.Add (page1);
                    }
                } else {
                    VpxDebug.Assert (false);
                }

            }
            return result;
        }
        #endregion

        #region Event Handlers
        private void builder_BackingOptionChanged (object sender, EventArgs e) {
            // For example, switching from Port to File changes the thread from page1 and page2 to
            // page1 and page3.
            FirePageThreadChanged ();
        }
        #endregion
    }
}
