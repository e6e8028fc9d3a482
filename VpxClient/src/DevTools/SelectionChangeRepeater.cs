/*
 * Walks automatically through the navigation tree and the tab views shown beside it, taking one
 * step per timer tick. When VisitTabViews is set, each tick advances the deepest unfinished level
 * of mViewTravs, a stack built from the right-hand view's chain of active tabbed views. Once every
 * level has come round, the tree selection moves to the next node in depth-first order, and the
 * stack is rebuilt whenever the nav view reports a selection change. The tick interval and the
 * number of full passes come from stored preferences, and the properties write them back. Start
 * and Stop bracket a run.
 */
using System;
using System.Windows.Forms;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi;
using EvteTo.CustomControls;
using VpxClient.Common;
using VpxClient.Common.Util;
using RegKey = VpxClient.Common.Util.Helper.RegKey;

namespace VpxClient.DevTools
{   
    internal class SelectionChangeRepeater
    {      
        #region Constants
        const int DEFAULT_INTERVAL = 3000;
        const string SMASHTEST_INTERVAL_REG_KEY = "SMASHTEST_INTERVAL";
        const string SMASHTEST_NUMCYCLES_REG_KEY = "SMASHTEST_NUMCYCLES";
         
        #endregion;

        #region Constructor/destructor

        /// <summary>
        /// Reads the interval and the cycle limit from preferences. A stored value that is not an
        /// integer makes Int32.Parse throw out of the constructor, while a parsed value outside the
        /// accepted range keeps the default.
        /// </summary>
        public SelectionChangeRepeater(NavView navView, PropView rhsView)
        {
            mNavView = navView;
            mNavTree = navView.NavTree;
            mTabsOwnerContainer = rhsView;

            navView.Disposed += OnNavViewDisposed;

            mTimerListener = new EventHandler(OnTimeTick);

            mTimer = new Timer();
            mTimer.Tick += mTimerListener;
            mTimer.Interval = DEFAULT_INTERVAL;
            string sInterval = null;
            RegKey.GetPreferencesProp(SMASHTEST_INTERVAL_REG_KEY, ref sInterval);
            if (sInterval != null)
            {
                int nInterval = Int32.Parse(sInterval);
                if (nInterval > 0)
                {
                    mTimer.Interval = nInterval;
                }
            }

            InterruptionCausingObjectRegistry.Add(mTimer);

            string sMaxCycles = null;
            RegKey.GetPreferencesProp(SMASHTEST_NUMCYCLES_REG_KEY, ref sMaxCycles);
            if (sMaxCycles != null)
            {
                int nNumMaxCycles = Int32.Parse(sMaxCycles);
                // -1, the field default, means no limit, 0 makes Start do nothing, and a positive
                // value is the number of passes; anything below -1 is ignored.
                if (nNumMaxCycles >= -1)
                {
                    mNumMaxCycles = nNumMaxCycles;
                }
            }
        }

        #endregion
        
        #region Properties

        public int Interval
        {
            get
            {
                return mTimer.Interval;
            }
            set
            {
                RegKey.SavePreferencesProp(SMASHTEST_INTERVAL_REG_KEY, value.ToString());
                mTimer.Interval = value;
            }
        }

        public int NumMaxCycles
        {
            get
            {
                return mNumMaxCycles;
            }
            set
            {
                // A change reaches a running repeater at its next tree step, but only Start resets
                // mNumCycles.
                RegKey.SavePreferencesProp(SMASHTEST_NUMCYCLES_REG_KEY, value.ToString());
                mNumMaxCycles = value;
            }
        }

        public bool Running
        {
            get 
            {
                return mRunning;
            }
        }

        #endregion

        #region Public methods
        
        public void Start()
        {
            lock (this)
            {
                if (0 == mNumMaxCycles)
                {
                    return;
                }

                // The stack reflects the views shown at Start, so mStartingTabIndex is the active
                // tab of the outermost tabbed level.
                PrepareForTabVisitations();
                mNumCycles = 0;
                mStartingNode = mNavTree.SelectedNode;
                ViewTraversal viewTrav = mViewTravs.First;
                if (null != viewTrav)
                {
                    mStartingTabIndex = viewTrav.CurrTabIndex;
                }
                // Takes the first step at once instead of after a full interval; mRunning is still
                // false on a fresh start, so OnTimeTick leaves the timer off and mTimer.Start
                // enables it.
                OnTimeTick(mTimer, EventArgs.Empty);
                mTimer.Start();
                mRunning = true;
                mNavView.SelectionChanged += OnInventorySelectionChanged;
            }
        }

        public void Stop()
        {
            lock (this)
            {
                // Unhooked first, so a selection change made after Stop, including the one
                // ChangeInventorySelection makes right after calling it, no longer rebuilds the
                // stack.
                mNavView.SelectionChanged -= OnInventorySelectionChanged;
                mTimer.Stop();
                mRunning = false;
                mViewTravs.Clear();
            }
        }

        #endregion

        #region Private methods

        #region Event handlers

        void OnNavViewDisposed(object sender, EventArgs e)
        {
            mTimer.Stop();
            mTimer.Tick -= mTimerListener;
            InterruptionCausingObjectRegistry.Remove(mTimer);
        }

        void OnTimeTick(object sender, EventArgs e)
        {
            // The timer is paused during the step, so the next interval counts from its end, and
            // it is re-enabled only if the step did not call Stop.
            mTimer.Enabled = false;
            if (VisitTabViews)
            {
                MoveToNextTab();
            }
            else
            {
                ChangeInventorySelection();
            }
            mTimer.Enabled = mRunning;
        }

        private void MoveToNextTab()
        {
            // Levels whose current tab equals their final tab are complete and are popped, deepest
            // first. An empty stack means every tab combination for this node has been shown.
            ViewTraversal viewTrav = mViewTravs.Last;
            while (null != viewTrav && viewTrav.CurrTabIndex == viewTrav.FinalTabIndex)
            {
                mViewTravs.RemoveLast();
                viewTrav = mViewTravs.Last;
            }
            if (null == viewTrav)
            {
                ChangeInventorySelection();
                return;
            }
            // Advances with wrap-around: with 4 tabs at index 3, the next index is 0.
            viewTrav.CurrTabIndex = (viewTrav.CurrTabIndex + 1) % viewTrav.TabButtons.Count;
            ButtonEx button = viewTrav.TabButtons[viewTrav.CurrTabIndex];
            ViewEx viewToActivate = viewTrav.ParentView.SetActiveView(button.ViewIDs[0].ViewID);
            // A hidden tab is skipped by recursing on to the following tab or level within the
            // same tick.
            if (!viewToActivate.Visible)
            {
                MoveToNextTab();
            }
            else
            {
                // The newly shown view may hold tabs of its own, so its active chain is pushed as
                // deeper levels, which cycle before this level moves again.
                PrepareForTabVisitations(viewToActivate);
            }

            // On the starting node with a pass limit set, the outermost level gets
            // mStartingTabIndex as its final tab, so it goes on to that tab instead of finishing
            // here.
            if (viewTrav.CurrTabIndex == viewTrav.FinalTabIndex
                && viewTrav.CurrTabIndex != mStartingTabIndex
                && viewTrav == mViewTravs.First
                && mNumMaxCycles > 0
                && mNavTree.SelectedNode == mStartingNode)
            {
                viewTrav.FinalTabIndex = mStartingTabIndex;
            }
        }

        

        private void ChangeInventorySelection()
        {
            // Next node in depth-first pre-order: the first child, else the next sibling of the
            // node or of its nearest ancestor that has one, else the first root. For a root A
            // holding B and C, the order is A, B, C, A.
            TreeNode currNode = mNavTree.SelectedNode;
            TreeNode nextNode;
            // Descends
            if (null != currNode.Nodes && 0 != currNode.Nodes.Count)
            {
                nextNode = currNode.Nodes[0];
            }
            // Ascends
            else
            {
                nextNode = currNode.NextNode;
                while (null == nextNode && null != currNode.Parent)
                {
                    currNode = currNode.Parent;
                    nextNode = currNode.NextNode;                            
                }
            }
            // Starts from scratch
            if (null == nextNode)
            {
                nextNode = mNavTree.Nodes[0];
            }   

            // Each return to the node selected at Start completes one pass.
            if (nextNode == mStartingNode)
            {
                mNumCycles++;
            }

            // The run stops, but the selection below is still applied.
            if (mNumMaxCycles > 0 && mNumCycles >= mNumMaxCycles)
            {
                Stop();
                GC.Collect();
            }
            mNavTree.SelectedNode = nextNode;                
           
            NumInventorySelectionChanges++;                     
        }

        /// <summary>
        /// Any reported selection change drops the old tab stack and builds one from the views now
        /// shown.
        /// </summary>
        private void OnInventorySelectionChanged(object sender)
        {
            PrepareForTabVisitations();
            GC.Collect();
        }

        #endregion

        #region Views tree traversal
        class ViewTraversal
        {
            public ViewEx ParentView;
            public ButtonExCollection TabButtons;
            public int CurrTabIndex;
            public int FinalTabIndex;
        }


        /// <summary>
        /// Typed wrapper used as a stack: index 0 is the outermost tabbed view and the last item is
        /// the deepest. First, Last and RemoveLast return null when the array is empty.
        /// </summary>
        class ViewTraversalArray : VirtualInfrastructure.Utils.Array 
        {
            public ViewTraversalArray()
            {}
            public ViewTraversalArray(int capacity) : base(capacity)
            {}

            /////////////////////////////////////
            // ArrayObject methods redifinitions

            public new void Append(ViewTraversal item)
            {
                base.Append(item);
            }
            public new bool Contains(ViewTraversal item)
            {
                return base.Contains(item);
            }
            public new void Remove(ViewTraversal item)
            {
                base.Remove(item);
            }

            /////////////////////////////////////
            public ViewTraversal First
            {
                get
                {
                    if (Count > 0)
                    {
                        return this[0];
                    }
                    return null;                    
                }
            }

            public ViewTraversal Last
            {
                get
                {
                    if (Count > 0)
                    {
                        return this[Count - 1];
                    }
                    return null;                    
                }
            }

            public ViewTraversal RemoveLast()
            {
                if (0 == Count)
                {
                    return null;
                }
                ViewTraversal item = this[Count - 1];
                RemoveAt(Count - 1);
                return item;
            }

            /////////////////////////////////////

            public new ViewTraversal this[int index]
            {
                get
                {
                    return (ViewTraversal)base[index];
                }
                set
                {			
                    base[index] = value;			
                }
            }

        }

        ViewTraversalArray mViewTravs = new ViewTraversalArray(1);
        #endregion

        void PrepareForTabVisitations()
        {
            if (!VisitTabViews)
            {
                return;
            }
            mViewTravs.Clear();
            ViewEx topView = mTabsOwnerContainer.ContainedView;
            PrepareForTabVisitations(topView);
            
        }

        void PrepareForTabVisitations(ViewEx parentView)
        {
            ViewEx childView;
            // Descends the active-view chain and pushes a level for each view with more than one
            // tab button. It stops at a view with one or no buttons or no active child, so tabs
            // below that view are not cycled.
            while (null != parentView.Buttons 
                && 1 < parentView.Buttons.Count 
                && null != (childView = parentView.GetActiveView()))
            {
                ViewTraversal viewTrav = new ViewTraversal();
                viewTrav.ParentView = parentView;
                viewTrav.TabButtons = parentView.Buttons;
                viewTrav.CurrTabIndex = Helper.TabButtonIndex(parentView, childView.ViewID);
                // The final tab is the one just before the current tab, so each tab is shown once.
                // With 5 tabs and current index 2: (2 + 5 - 1) % 5 = 1, visiting 3, 4, 0, 1.
                viewTrav.FinalTabIndex = (viewTrav.CurrTabIndex + viewTrav.TabButtons.Count - 1) % viewTrav.TabButtons.Count;
                mViewTravs.Append(viewTrav);
                parentView = childView;
            }
        }

        #endregion
    
        #region Member data

        private NavView mNavView;
        private NavTree mNavTree;
        private Timer mTimer;
        private bool mRunning = false;
        private EventHandler mTimerListener;
        private PropView mTabsOwnerContainer;
        public bool VisitTabViews = true;
        public ulong NumInventorySelectionChanges = 0;
        int mNumMaxCycles = -1;
        /// <summary>
        /// Captured by Start; reaching mStartingNode again is what counts a pass.
        /// </summary>
        TreeNode mStartingNode;
        int mStartingTabIndex;
        int mNumCycles;
       
		#endregion
    }
}
