/*
 * Fills a list view with a host log, one text item per non-empty line, from pages fetched by a
 * SystemLogBrowser. Lines load in chapters: Populate requests pages until the last line number
 * passes mLast, and GetMoreLines raises that bound by 2048 and continues where loading stopped.
 * Populate(SystemLogBrowser) must run first, since the other loaders use the stored browser.
 */
using System;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using Vmomi;
using VpxClient.Common;
using VirtualInfrastructure;
using EvteTo.CustomControls;

namespace VpxClient.Host.SystemLog
{
	/// <summary>
	/// This class displays the lines of a system log.
	/// </summary>
	internal class LogList : ListViewData 
	{						
		private SystemLogBrowser mSystemLogBrowser = null;		
		private int mStart = 0;
		private int mEnd = 0;	
        private int mLast = 0;
        private int mChapterSize = 2048;
        private bool mEndOfLog = false;
        
        public bool EndOfLog
        {
            get { return mEndOfLog; }
        }
     
        private ListViewItem mLastListViewItem = null;	
	

        public LogList()
        {
            mLast = mChapterSize;
        }

        public override void ResetItems()
        {
            if (null != mSystemLogBrowser)
            {
                DisablePaint();
                Filtered = false;
                Populate(mSystemLogBrowser);
                EnablePaint();
            }
        }

        public void Populate(SystemLogBrowser systemLogBrowser)
        {
            mSystemLogBrowser = systemLogBrowser;
           
            // Starting over clears cached and shown items and restores the first chapter bound.
            mStart = 0;
            mEnd = 0;
            mEndOfLog = false;
            mLast = mChapterSize;
            RemoveCachedItems();
            RemoveItems(false);
            Populate();                        
        }

	    public void Populate()
        {				            
            StringArray page = new StringArray();			
			
			// Populate the list with some number of lines
            do
            {
                page = mSystemLogBrowser.GetPage(mStart, out mEnd);
                PopulatePage(page);

                mStart = mEnd + 1;
                if (mEnd > mLast)
                    break;
                else if (page.Count == 0)
                    mEndOfLog = true;
            }
            while (page.Count != 0);
		}

        private void PopulatePage(StringArray page)
        {
            BeginUpdate();
            // Reset on each page, so after the final empty page it is null and GetMoreLines
            // selects nothing.
            mLastListViewItem = null;
            ListViewItem listViewItem = null;
            foreach (string line in page)
            {
                if (line.Length > 0)
                {
                    listViewItem = new ListViewItem();
                    AddTextSubItem(listViewItem, "", 0, line);
                    Items.Add(listViewItem);
                    mLastListViewItem = listViewItem;
                }                
            }
            EndUpdate();
            // Lets the UI repaint and take input between pages of a long load.
            Application.DoEvents();
        }

        public void GetMoreLines()
        {            
            mLast += mChapterSize;
            Populate();
            if (null != mLastListViewItem)
            {
                mLastListViewItem.Selected = true;
                //needed in case we have one item in the list.
                if (mLastListViewItem.Index >= 0)
                    EnsureVisible(mLastListViewItem.Index);                
            }
        }
	
	}
}
