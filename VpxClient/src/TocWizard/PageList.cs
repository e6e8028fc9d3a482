using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using VirtualInfrastructure.Utils;

namespace VpxClient.TocWizard
{
	/// <summary>
	/// Holds every wizard page in mData in the order added. The "thread" is a doubly linked list
	/// over those pages, using NextIndex and BackIndex as indexes into mData, with -1 for none.
	/// Pages not linked stay in mData but are unreachable.
	/// </summary>
	public class PageList
	{
	//--------------------------------------------------------------------------
	// Class variables
	//--------------------------------------------------------------------------
	public delegate bool PageListDelegate(TocWzPage page, object cookie);

	public static bool Debugging = false;

	//--------------------------------------------------------------------------
	// Protected instance variables
	//--------------------------------------------------------------------------

    protected Font            mTreeFontNormal = new Font("Tahoma", (float)8.5);
    protected Font            mTreeFontCurPage = new Font("Tahoma", (float)8.5, FontStyle.Bold);
    protected Font            mTreeFontLink = new Font("Tahoma", (float)8.5, FontStyle.Underline);

    // Font used for computing width of nodes to add
    // in Toc, make sure its wide enough to show current page without wrapping
    protected Font            mTreeFontWidest;

    /** ArrayList of TocWzPage's WITH EVERY PAGE, not just the current thread */
	protected ArrayList		  mData = new ArrayList();

	/** The first page of the current thread */
	protected TocWzPage       mFirstPage = null;

    /** The last page of the current thread */
	protected TocWzPage       mLastPage = null;

	/** mData[mFirstIndex] should be mFirstPage */
	protected int			  mFirstIndex = -1;

	/** The current page for this thread */
	protected TocWzPage       mCurrentPage = null; // Our little cursor.

	/** mData[mCurrentIndex] should be mCurrentPage */
	protected int			  mCurrentIndex = -1;

	/** mLoopPage identifies the page from which the wizard mLoopPage is being
	    viewed - the page which forced the wizard to jump temporarily to a
	    mLoopPage page.  mLoopPage is set to null when we mLoopPage back to the original
	    page. */
	protected TocWzPage       mLoopPage = null;

	/** mData[mLoopIndex] should be mLoopPage */
	protected int			  mLoopIndex = -1;

	//--------------------------------------------------------------------------
	// Public instance methods
	//--------------------------------------------------------------------------

    public PageList()
    {
        mTreeFontWidest = mTreeFontCurPage;
        // Debugging is static, so creating any PageList turns checks on for all instances.
        Debugging = true;
    }

    /** Simple diagnostic check on the current state of the wizard thread.        Use this at parts of your code that think the wizard should be in a good state. */
	public void  CheckSanity()
	{
		CheckSanity(false);
	}

	/** A little diagnostic helper. */
	public void CheckSanity(bool initializing)
	{
		if (Debugging)
		{
			bool isSane = true;
			
			// See if various sanity properties are true:
			isSane &= (mData.Count > 0);
			isSane &= (mFirstIndex >= 0) && (mFirstIndex < mData.Count);
			isSane &= (mFirstPage == (TocWzPage) mData[mFirstIndex]);
			// The first page of the thread must have no back link.
			isSane &= (mFirstPage.BackIndex < 0);

			if (!initializing)
			{
				isSane &= (mCurrentIndex >= 0)  && (mCurrentIndex < mData.Count);
				isSane &= (mCurrentPage  == ((TocWzPage) mData[mCurrentIndex]));
			}

			if (!isSane)
			{
				Dump();
				VpxDebug.Assert(false, "TocWizard sanity check failed basic integrity!");
				return;
			}

			// See if there's an unbroken ->Next chain starting at mFirstPage:
            int countdown = mData.Count;
			int framePos = mFirstIndex;
            // Counts steps. Going past mData.Count means the Next links form a cycle.
            int loopPos = 0; 

			while (isSane && framePos >= 0)
			{
				TocWzPage curSlide = (TocWzPage) mData[framePos];
				// A page linking to itself would loop forever in every walk.
				isSane &= (curSlide.NextIndex != framePos);
				isSane &= (curSlide.BackIndex != framePos);

                if (curSlide.NextIndex >= 0)
                {
                    TocWzPage nextSlide = (TocWzPage) mData[curSlide.NextIndex];
                    // Links must be symmetric: A.Next == B implies B.Back == A.
                    isSane &= (nextSlide.BackIndex == framePos);
                }
                
                if (curSlide.BackIndex >= 0)
                {
                    TocWzPage backSlide = (TocWzPage) mData[curSlide.BackIndex];
                    isSane &= (backSlide.NextIndex == framePos);
                }

                loopPos ++;
                isSane &= (loopPos <= countdown);

				framePos = curSlide.NextIndex;
			}

			if (!isSane)
			{
				Dump();
				VpxDebug.Assert(false, "TocWizard sanity check failed thread integrity!");
				return;
			}
			
			if (!initializing)
			{
				// Make sure current page appears to be in thread - need to do our own
                // linear time search because .Reachable() in general depends on CheckSanity
                // still passing - we have circular dependence here, so just do this here.
                isSane &= IsReachable(mCurrentPage);
			}

			if (!isSane)
			{
				Dump();
				VpxDebug.Assert(false, "TocWizard sanity check failed current page on thread!");
				return;
			}
		}
	}

	/** A little diagnostic helper. */
	public void Dump()
	{
		Log.Trace("Dumping wizard page state:");
		Log.Trace("   Thread starts at [" + mFirstIndex.ToString("##0") + "].");
		Log.Trace("   Current page is [" + mCurrentIndex.ToString("##0") + "].");

		int i = 0;
		
		foreach (TocWzPage page in mData)
		{
			int pageNext = page.NextIndex;
			int pageBack = page.BackIndex;
			string pageIndexStr = "[" + i.ToString("##0") + "]";
			string pageNextStr = "[" + pageNext.ToString("##0") + "]";
			string pageBackStr = "[" + pageBack.ToString("##0") + "]";
			
			Log.Trace("   " + pageIndexStr + ": back " +
				pageBackStr + ", next " + pageNextStr + "], <" +
				page.GetType().Name + "> \"" + page.Title + "\"");

			i++;
		}
	}

    /** The FIRST page of the current thread */
	public TocWzPage FirstPage
	{
		// Send caller the proper page to display
		get { return mFirstPage; }
	}
    /** The LAST page of the current thread */
	public TocWzPage LastPage
	{
		// Send caller the proper page to display
		get { return mLastPage; }
	}

	/** The CURRENT page of the current thread */
	public TocWzPage CurrentPage
	{
		// Send caller the proper page to display
		get { return mCurrentPage; }
	}

	/** True if the current page has a next page on the thread. */
	public bool HasNext()
	{
  	   return !(mCurrentPage.NextIndex < 0);
	}

	/** True if there is a looper to return to or a previous page on the thread. */
	public bool HasBack()
	{
       // A pending loop always allows Back, even on the first page.
       if (mLoopPage != null) return true;
  	   return !(mCurrentPage.BackIndex < 0);
	}

	/** Advance the user along the current wizard thread, skipping pages to better keep
	    up with developments. */
	public void MoveNext()
	{
		CheckSanity();

		// Moving forward ends any loop, so Back then follows the thread instead of returning to
		// the looper.
		mLoopPage = null;
        mLoopIndex = -1;
		
		int nextIx = mCurrentPage.NextIndex;
		if (nextIx >= 0)
		{
			mCurrentPage = (TocWzPage) mData[nextIx];
			mCurrentIndex = nextIx;
			SkipUnviewablePages();
		}
	}

	/** Return the user along the current wizard thread to whence they have come.
	    If they are in a looper, get them out. */
	public void MoveBack()
	{
		CheckSanity();
		VpxDebug.Assert(HasBack());
        
        // Tell the page we're about to lose control that we've backed away from it,
        // so it can do any clean-up the code needs because it is now in limbo:
        
        mCurrentPage.OnBack();
        
        if (mLoopPage != null)
        {
			// Return to mLoopPage looper:
			mCurrentPage = mLoopPage;
            mCurrentIndex = mLoopIndex;
        }
        else
        {
            // Takes at least one step, then keeps going back past unviewable pages. It stops on
            // the first page even if that page is unviewable. It needs BackIndex >= 0 on entry, or
            // mData[-1] throws; the HasBack assert above covers this.
            do  // go to first viewable
            {
			   mCurrentIndex = mCurrentPage.BackIndex;
			   mCurrentPage = (TocWzPage) mData[mCurrentIndex];
            }
            while (!mCurrentPage.Viewable && mCurrentPage.BackIndex >= 0);
        }

		mLoopPage = null;
        mLoopIndex = -1;
	}

	/** Take the user to a specific page along the current wizard thread.  This
	    function is non-destructive; once underway, if the user presses "back",
		they will return to this page, regardless of whether they were looping.
		@param target The destination WzPage.
		@param isLoop True to specify the next page should NOT replace the
		mLoopPage page for the current position, i.e. MoveBack will return to
		>>THIS<< page when the user advances. False otherwise.
	*/
	public void JumpTo(TocWzPage target, bool isLoop)
	{
		CheckSanity();
		
		int targetIx = FindPage(target);
		// FindPage covers all of mData. A page that is found but not linked still gets jumped to;
		// only this assert objects.
		VpxDebug.Assert(IsReachable(target));
		
		if (targetIx >= 0)
		{
            if (isLoop)
            {
		        // Remembers where we came from, so MoveBack returns here rather than to the
		        // target's BackIndex.
		        mLoopPage = mCurrentPage;
				mLoopIndex = mCurrentIndex;
            }
            else
            {
                mLoopPage = null;
                mLoopIndex = -1;
            }
            
			mCurrentPage = target;
			mCurrentIndex = targetIx;
			SkipUnviewablePages();
		}
        else
        {
            if (Debugging)  VpxDebug.Assert(false, "Jumpto page not found");
        }
	}
	
	/** Take the user to a specific page along the current wizard thread.  This
	    function is non-destructive; once underway, if the user presses "back",
		they will return to the current page.
		@param target The destination WzPage.
	*/
	public void JumpTo(TocWzPage target)
	{
		JumpTo(target, false);
	}
	
	/** If we're in a loop, forget that fact.  If we're not, there's no
	    problem. */
	public void ForgetLoop(bool shouldAssert)
	{
		if (shouldAssert)  VpxDebug.Assert((mLoopPage != null) && (mLoopIndex >= 0), "PageList.ForgetLoop called when not looped");

		mLoopPage = null;
		mLoopIndex = -1;
	}

	//--------------------------------------------------------------------------
	// Public instance methods - wizard data operations

	/** Grow the table underlying the wizard.  This option is not required, it
	    just improves safety and performance by
	    avoiding automatic growths as pages are added. */
	public void Preallocate(int count)
	{
		if (count > mData.Capacity)
		{
			mData.Capacity = count;
		}
	}
	
	/** Append a page to the END of mData.  Does NOT change the current
	    thread of pages; use InjectPage will make page reachable. */
	public void AddPage(TocWzPage newPage)
	{
		mData.Add(newPage);
	}

	/** One-time final initialization.  Call this once all pages have been
	    added to us. */
	public void Initialize()
	{
		ResetThread();
		
		mCurrentIndex = 0;
		mCurrentPage = (TocWzPage) mData[0];

		// This is the last page in mData, not the thread's end. Rethreading never updates it.
		mLastPage = (TocWzPage) mData[mData.Count - 1];

		SkipUnviewablePages();
	}

	/** Set up a simple, direct wizard thread connecting all pages
	    in the current order. */
	public void ResetThread()
	{
		// Needs at least one page. With none, frame stays null and the line below throws. For 3
		// pages: Back = -1,0,1 and Next = 1,2,-1.
		int n = 0;
        int count = mData.Count;
		TocWzPage frame = null;
		
		// Set default next-back values
		for (; n < count; ++ n)
		{
			frame = (TocWzPage) mData[n];
			frame.BackIndex = n - 1;
			frame.NextIndex = n + 1;
		}
		
		// Shunt end of stream:
        frame.NextIndex = -1;

		// Rethread predetermined routes:
		mFirstIndex = 0;
		mFirstPage = (TocWzPage) mData[0];
		
		CheckSanity(true);
	}

	/** Rethread the thread to set a page NEWNEXT as the next in line after
	    page target. */
	public void Rethread(TocWzPage target, TocWzPage newNext)
	{
		CheckSanity();
		
		int targetIx = FindPage(target);
		VpxDebug.Assert((targetIx >= 0));
		
		int nextIx = FindPage(newNext);
		VpxDebug.Assert((nextIx >= 0));
		
		if (nextIx != target.NextIndex)
		{
			int oldNextIx = target.NextIndex;
			TocWzPage oldNext;
			
			if (oldNextIx >= 0)
			{
				oldNext = (TocWzPage) mData[oldNextIx];
				// The old next is cut loose. With it go all pages after it, unless they are
				// reached again through newNext.
				oldNext.BackIndex = -1;
			}

			int nextBackIx = newNext.BackIndex;
			
			if (nextBackIx >= 0)
			{
				TocWzPage nextBack = (TocWzPage) mData[nextBackIx];
				// newNext's previous predecessor loses its forward link, so its tail ends there.
				nextBack.NextIndex = -1;
			}

			newNext.BackIndex = targetIx;
			target.NextIndex = nextIx;

			// Rethreading can drop the current page from the thread; this only asserts.
			if (Debugging)  VpxDebug.Assert(IsReachable(mCurrentPage));
		}
	}


	/** Shunt off whatever is next after page target. */
	public void RethreadEndAt(TocWzPage target)
	{
		CheckSanity();
		
		int targetIx = FindPage(target);
		VpxDebug.Assert((targetIx >= 0));
		
		int oldNextIx = target.NextIndex;

		if (oldNextIx >= 0)
		{
			TocWzPage oldNext = (TocWzPage) mData[oldNextIx];
			oldNext.BackIndex = -1;
			target.NextIndex = -1;

			if (Debugging)  VpxDebug.Assert(IsReachable(mCurrentPage));
		}
	}

	/** Drop the target from the current linked-list thread.  Retains the
	    BackIndex and NextIndex values to try to keep current page thread
	    connections. */
	public void SkipPage(TocWzPage target)
	{
		CheckSanity();
		
		int targetIx = FindPage(target);
		VpxDebug.Assert((targetIx >= 0));

		int targetBackIx = target.BackIndex;
		int targetNextIx = target.NextIndex;
		TocWzPage targetBack = null;
		TocWzPage targetNext = null;

		VpxDebug.Assert(targetBackIx >= 0 || targetNextIx >= 0);
		
		
		if (targetBackIx >= 0)
		{
			targetBack = (TocWzPage) mData[targetBackIx];
		}
		if (targetNextIx >= 0)
		{
			 targetNext = (TocWzPage) mData[targetNextIx];
		}

		// Removing the first page needs a next page; with none, targetNext is null and this
		// throws. The current page, if it is the one removed, moves forward to the new front.
		if (target == mFirstPage)
		{
			// New beginning of the thread
			mFirstPage = targetNext;
			mFirstIndex = targetNextIx;
			targetNext.BackIndex = -1;

			if (mCurrentPage == target)
			{
				mCurrentPage = targetNext;
				mCurrentIndex = targetNextIx;
			}
		}
		else
		{
			// Follow the next-back chain one step:
			VpxDebug.Assert(mCurrentPage != target);
			VpxDebug.Assert(targetBackIx >= 0);
			
			// Take out from list
			if (targetNextIx >= 0)
			{
				targetNext.BackIndex = targetBackIx;
			}
			targetBack.NextIndex = targetNextIx;
		}

		// Confirm that the fact will now differ from the belief
		// (if the belief was correct in the first place).
		target.Complete = false;
	}


	/** Add a previously-unreachable page to the "next" list, processing it BEFORE its
	    "next" in the wizard thread.  WARNING - don't let the page be target of two         injections!  Use SkipPage first to remove it. */
	public void InjectPage(TocWzPage target, TocWzPage after)
	{
		CheckSanity();

		int targetIx = FindPage(target);
		VpxDebug.Assert((targetIx >= 0));

		// Unlinking first keeps the page from holding two positions, which would break the link
		// symmetry check.
		if (IsReachable(target))
		{
		    SkipPage(target);
        }

		int afterIx = FindPage(after);
		VpxDebug.Assert((afterIx >= 0));

		int afterNextIx = after.NextIndex;
		TocWzPage afterNext = null;
		
		if (afterNextIx >= 0)
		{
			afterNext = (TocWzPage) mData[afterNextIx];
		}

		// Splices target between after and its old next: after -> target -> old next.
		after.NextIndex = targetIx;
		target.BackIndex = afterIx;
		target.NextIndex = afterNextIx;

		if (afterNext != null)
		{
			afterNext.BackIndex = targetIx;
		}
	}

	/** Inject A NEW PAGE at the very beginning of the wizard thread. */
	public void InjectFront(TocWzPage target)
	{
		CheckSanity();

		int targetIx = FindPage(target);
		VpxDebug.Assert((targetIx >= 0));


		// If target was the first page, SkipPage moves the front to its successor before the front
		// is read below.
		if (IsReachable(target))
		{
		    SkipPage(target);
        }
		
		// Wizard's former front page:
		int afterIx = mFirstIndex;
		TocWzPage after = mFirstPage;
		
		target.BackIndex = -1;
		target.NextIndex = afterIx;

		// Re-point orphaned front page:
		after.BackIndex = targetIx;

		// Set class variables to new front:
		mFirstPage = target;
		mFirstIndex = targetIx;
	}

	//--------------------------------------------------------------------------
	// Public instance methods - wizard data queries
	   
	/** Perform a function, given as an agent object, on all pages. */
	public void ForAllPages(PageListDelegate func, object cookie)
	{
		// Walks all of mData in add order, linked or not. A true return from func stops the walk.
		CheckSanity();
		foreach(TocWzPage curPage in mData)
		{
		   if (func(curPage, cookie))  return;
		}
	}

	/** Perform a function, given as an agent object, on all reachable pages. */
	public void ForAllReachable(PageListDelegate func, object cookie)
	{
		ForAllFrom(mFirstPage, func, cookie);
	}

	/** Perform a function, given as an agent object, on all pages
	    from the start page. */
	public void ForAllFrom(TocWzPage start, PageListDelegate func, object cookie)
	{
		CheckSanity();

		// If start is not in mData, FindPage returns -1 and nothing is visited.
		int targetIx = FindPage(start);

		while (targetIx >= 0)
		{
			TocWzPage pg = (TocWzPage) mData[targetIx];
			if (func(pg, cookie)) return;
			targetIx = pg.NextIndex;
		}
	}

	/** Perform a function, given as an agent object, on all pages after
	    a given target page. */
	public void ForAllAfter(TocWzPage previous, PageListDelegate func, object cookie)
	{
		CheckSanity();

		int targetIx = FindPage(previous);

		if (targetIx >= 0)
		{
		    TocWzPage pg = (TocWzPage) mData[targetIx];
		    targetIx = pg.NextIndex;

            if (targetIx >= 0)
            {
			   pg = (TocWzPage) mData[targetIx];
               ForAllFrom(pg, func, cookie);
            }
		}
	}

	/** Return true if the target page is currently linked into the thread.
	    */
	public bool IsReachable(TocWzPage target)
	{
		int framePos = mFirstIndex;

		while (framePos >= 0)
		{
			TocWzPage thisframe = (TocWzPage) mData[framePos];

			if (thisframe == target)
			{
				return true;
			}
		
			framePos = thisframe.NextIndex;
		}
		
		return false;
	}

	/** Return true if the current page is linked into the thread BEFORE the target page. */
	public bool CurrentlyBefore(TocWzPage target)
	{
		int framePos = mFirstIndex;

		while (framePos >= 0)
		{
			TocWzPage thisframe = (TocWzPage) mData[framePos];

			if (thisframe == target)
			{
				return false;
			}

			if (thisframe == mCurrentPage)
			{
				return true;
			}

			framePos = thisframe.NextIndex;
		}
		
		return false;
	}

	public void RepopulateToc(TreeView toc)
	{
        toc.BeginUpdate();
		// Sizing the tree with the bold font keeps the current page's entry from wrapping.
		toc.Font = mTreeFontWidest;
		RebuildToc(toc);
		UpdateToc(toc);
		toc.EndUpdate();
	}

	public void UpdateToc(TreeView toc)
	{
		CheckSanity();
		
		toc.BeginUpdate();

		// Stays true until the first incomplete page, either the current page or a viewable one
		// shown as a link. Viewable pages after that which are still incomplete are grayed, so the
		// user can only click ahead to completed pages and one step past them.
		bool foundIncomplete = true;

		int framePos = mFirstIndex;
		// The loop stops when framePos is -1; curFrame is set to null only after the last page.
		TocWzPage curFrame = (TocWzPage) mData[framePos];

		while (framePos >= 0)
		{
			TreeNode       node = curFrame.TocNode;
           	node.Text = curFrame.TocEntry;
            node.Tag = curFrame;
			node.ForeColor = Color.Black;
			node.NodeFont = mTreeFontNormal;

            // Pages that want the watermark have no visible entry, so they are skipped here.
            if (!curFrame.WantsWatermark)
            {
				if (curFrame == mCurrentPage)
				{
				   node.NodeFont = mTreeFontCurPage;

				   if (!curFrame.Complete)
				   {
						foundIncomplete = false;
				   }
				}
				else
				{
					if (curFrame.Viewable)
					{
						if (curFrame.Complete || foundIncomplete)
						{
							node.ForeColor = Color.BlueViolet;
							node.NodeFont = mTreeFontLink;
                            
                            if (!curFrame.Complete)
                            {
								foundIncomplete = false;
                            }
						}
						else
						{
							node.ForeColor = Color.Gray;
						}
					}
				}
            }

			framePos = curFrame.NextIndex;
			if (framePos >= 0)
			{
				curFrame = (TocWzPage) mData[framePos];
			}
			else
			{
				curFrame = null;
			}
		}

		toc.EndUpdate();
	}

    public void TocCollapseEnclosing(TreeView toc, TocWzPage page)
    {
		// Collapse the page's node and every node enclosing it
		if (!page.WantsWatermark)
		{
			VpxDebug.Assert(page.TocNode.TreeView == toc);

			page.TocNode.Collapse();

			for (TreeNode node = page.TocNode.Parent; node!=null; node=node.Parent)
			{
				node.Collapse();
			}
		}

    }

    public void TocExpandEnclosing(TreeView toc, TocWzPage page)
    {
		// Expand the page's node and every node enclosing it
		if (!page.WantsWatermark)
		{
			VpxDebug.Assert(page.TocNode.TreeView == toc);

			page.TocNode.Expand();

			for (TreeNode node = page.TocNode.Parent; node!=null; node=node.Parent)
			{
				node.Expand();
			}
		}

    }

	//--------------------------------------------------------------------------
	// Protected instance methods
	//--------------------------------------------------------------------------

	protected void RebuildToc(TreeView toc)
	{
		CheckSanity();

		toc.BeginUpdate();

		// Clear removes only root nodes. Child nodes are still attached to their old parents and
		// must be detached before they can be added again.
		toc.Nodes.Clear(); // Delete all nodes in the thread.

		foreach(TocWzPage curWzPage in mData)
		{
			// Detach the node from its parent:
			if (curWzPage .TocNode.Parent != null)
			{
			    curWzPage.TocNode.Parent.Nodes.Remove(curWzPage.TocNode);
            }
		}

        // Now put them back:
		{
			int framePos = mFirstIndex;

			{
				TocWzPage curFrame = (TocWzPage) mData[framePos];

				int curDepth = 0;
				TreeNode curNode = null;
				
				while (framePos >= 0)
				{
					TreeNode    node = curFrame.TocNode;
					
					// Inject yourself into the current context node:
					while (curFrame.GroupDepth < curDepth)
					{
						curNode = curNode.Parent;
						if (curNode != null)
						{
						   // Each level up is one less deep, as depth rises by only one per level.
						   curDepth--;
						}
                        else
                        {
                            curDepth = 0;
                        }
					}
					
					VpxDebug.Assert(curFrame.GroupDepth == curDepth);

                    if (!curFrame.WantsWatermark)
                    {
					    if (curNode != null)
					    {
						   curNode.Nodes.Add(node);
						   // Make visible:
						   toc.ShowPlusMinus = true;
					    }
					    else
					    {
						   toc.Nodes.Add(node);
					    }
                    }

					framePos = curFrame.NextIndex;
					if (framePos >= 0)
					{
						TocWzPage nextFrame = (TocWzPage) mData[framePos];
						int nextDepth = nextFrame.GroupDepth;

						// Depth may rise by only one per step, and only below a page that has its
						// own node. That page becomes the parent of the nodes that follow.
						if (nextDepth > curDepth)
						{
							// Check for holes:
							VpxDebug.Assert(nextDepth - 1 == curDepth);
                            VpxDebug.Assert(!curFrame.WantsWatermark);
                            
							curNode = node;
							curDepth = nextDepth;
						}

						curFrame = nextFrame;
					}
				}

				toc.EndUpdate();
			}
		}
	}

	/** Converts a target page into the index of that page in mData. */
	protected int FindPage(TocWzPage target)
	{
		// Compares by reference, so only the same page instance is found.
		for (int i = 0; i < mData.Count; i++)
		{
			if (mData[i] == target)
			{
				return i;
			}
		}
		
		return -1;
    }
    
    /** Helper for going to next non-unviewable page. */
    protected void SkipUnviewablePages()
    {
        // Stops on the last page of the thread even if it is unviewable.
        while (!mCurrentPage.Viewable && mCurrentPage.NextIndex >= 0)
        {
            mCurrentIndex = mCurrentPage.NextIndex;
            mCurrentPage = (TocWzPage) mData[mCurrentIndex];
        }
    }
	}
}
