using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using EvteTo.CustomControls;

namespace VpxClient
{
   /// <summary>
   /// The filter bar above a list (ViewData.CreateFilterControl): "Name, Type or Target
   /// contains:", a text box, Clear, and on lists that can show entries of the children too a
   /// button choosing which entries the list shows. Enter in the box shows only the rows with the
   /// text in one of the filter columns; rows that arrive later are checked the same way through
   /// ListViewData.FilterItem. The close button raises HideControl; the owning view hides the bar.
   /// </summary>
   public class FilterControl : EvteTo.CustomControls.ViewEx
   {
      private const int GAP = 6;

      private ListViewData mListData;
      private EvteTo.CustomControls.ColumnHeaderCollection mFilterColumns;
      private bool mCanHide = true;

      private Label mFilterLabel;
      private TextBox mFilterTextBox;
      private LinkLabel mClearLink;
      private Button mShowEntriesBtn;
      private Button mCloseBtn;

      public event FilterControlHide HideControl;

      public FilterControl()
      {
         mFilterLabel = new Label();
         mFilterLabel.AutoSize = true;
         mFilterLabel.TextAlign = ContentAlignment.MiddleLeft;

         mFilterTextBox = new TextBox();
         mFilterTextBox.Width = 160;
         mFilterTextBox.KeyDown += new KeyEventHandler(OnFilterTextBoxKeyDown);
         mFilterTextBox.TextChanged += new EventHandler(OnFilterTextChanged);

         mClearLink = new LinkLabel();
         mClearLink.AutoSize = true;
         mClearLink.Text = "Clear";
         mClearLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnClearClicked);

         mCloseBtn = new Button();
         mCloseBtn.FlatStyle = FlatStyle.Flat;
         mCloseBtn.FlatAppearance.BorderSize = 0;
         mCloseBtn.Size = new Size(20, 20);
         mCloseBtn.Text = "x";
         mCloseBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
         mCloseBtn.Click += new EventHandler(OnCloseClicked);

         this.Height = 30;
         this.Controls.Add(mFilterLabel);
         this.Controls.Add(mFilterTextBox);
         this.Controls.Add(mClearLink);
         this.Controls.Add(mCloseBtn);
         LayoutControls();
      }

      #region Properties
      /// <summary>
      /// The list the bar filters.
      /// </summary>
      public ListViewData ListData
      {
         get
         {
            return mListData;
         }
         set
         {
            if (mListData != null)
            {
               mListData.FilterItem -= new ListViewExFilterItem(ItemMatches);
               mListData.ClearFilter -= new ListViewExClearFilter(OnListCleared);
            }
            mListData = value;
            if (mListData != null)
            {
               mListData.FilterItem += new ListViewExFilterItem(ItemMatches);
               mListData.ClearFilter += new ListViewExClearFilter(OnListCleared);
            }
         }
      }

      public TextBox FilterTextBox
      {
         get
         {
            return mFilterTextBox;
         }
      }

      /// <summary>
      /// False for lists whose filter bar always shows: no close button.
      /// </summary>
      public bool CanHide
      {
         get
         {
            return mCanHide;
         }
         set
         {
            mCanHide = value;
            mCloseBtn.Visible = value;
         }
      }
      #endregion

      #region Setup
      /// <summary>
      /// The columns the text is looked for in; the label names them.
      /// </summary>
      public void SetFilterLabelText(EvteTo.CustomControls.ColumnHeaderCollection columns)
      {
         mFilterColumns = columns;

         string names = String.Empty;
         for (int i = 0; i < columns.Count; i++)
         {
            if (i > 0)
            {
               names += (i == columns.Count - 1) ? " or " : ", ";
            }
            names += columns[i].Text;
         }
         mFilterLabel.Text = names + " contains:";
         LayoutControls();
      }

      /// <summary>
      /// Adds the button choosing whether the list shows the entries of the object alone or of its
      /// children too (ListViewData.GetListHierarchyInfo).
      /// </summary>
      public void DoCreateShowEntriesBtn()
      {
         if (mShowEntriesBtn != null || mListData == null)
         {
            return;
         }

         mShowEntriesBtn = new Button();
         mShowEntriesBtn.AutoSize = true;
         mShowEntriesBtn.FlatStyle = FlatStyle.Flat;
         mShowEntriesBtn.Text = mListData.GetCurrListHierarchyInfo() + " \u25BC";
         mShowEntriesBtn.Click += new EventHandler(OnShowEntriesClicked);
         this.Controls.Add(mShowEntriesBtn);
         LayoutControls();
      }

      private void LayoutControls()
      {
         int x = ButtonsStartPosition.X;
         int y = ButtonsStartPosition.Y;
         int h = mFilterTextBox.Height;

         mFilterLabel.Location = new Point(x, y + (h - mFilterLabel.Height) / 2);
         x = mFilterLabel.Right + GAP;
         mFilterTextBox.Location = new Point(x, y);
         x = mFilterTextBox.Right + GAP;
         mClearLink.Location = new Point(x, y + (h - mClearLink.Height) / 2);
         x = mClearLink.Right + 2 * GAP;
         if (mShowEntriesBtn != null)
         {
            mShowEntriesBtn.Location = new Point(x, y - 1);
         }
         mCloseBtn.Location = new Point(this.ClientSize.Width - mCloseBtn.Width - GAP, y);
      }

      protected override void OnSizeChanged(EventArgs e)
      {
         base.OnSizeChanged(e);
         LayoutControls();
      }
      #endregion

      #region Filtering
      /// <summary>
      /// Shows only the rows that match the text in the box.
      /// </summary>
      private void ApplyFilter()
      {
         if (mListData == null)
         {
            return;
         }

         string text = mFilterTextBox.Text.Trim();
         mListData.DoFilter(null, text);

         // DoFilter looks in every column. Rows with the text only in other columns are taken
         // off the list; they stay in its cache, so the next filter sees them again.
         if (text.Length > 0 && mFilterColumns != null)
         {
            foreach (ListViewItem item in new ArrayList(mListData.Items))
            {
               if (!ItemMatches(item))
               {
                  mListData.Items.Remove(item);
               }
            }
         }
      }

      /// <summary>
      /// Whether the row has the text of the box, ignoring case, in one of the filter columns (in
      /// any column when there are none). Every row matches an empty box.
      /// </summary>
      private bool ItemMatches(ListViewItem item)
      {
         string text = mFilterTextBox.Text.Trim().ToLower();
         if (text.Length == 0)
         {
            return true;
         }

         if (mFilterColumns == null)
         {
            foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
            {
               if (subItem.Text.ToLower().IndexOf(text) >= 0)
               {
                  return true;
               }
            }
            return false;
         }

         foreach (ColumnHeaderEx column in mFilterColumns)
         {
            int index = column.Index;
            if (index >= 0 && index < item.SubItems.Count
                && item.SubItems[index].Text.ToLower().IndexOf(text) >= 0)
            {
               return true;
            }
         }
         return false;
      }

      private void OnFilterTextBoxKeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Enter)
         {
            ApplyFilter();
            e.Handled = true;
         }
      }

      private void OnFilterTextChanged(object sender, EventArgs e)
      {
         // An emptied box shows every row again at once; other text waits for Enter.
         if (mFilterTextBox.Text.Trim().Length == 0)
         {
            ApplyFilter();
         }
      }

      private void OnClearClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         mFilterTextBox.Text = String.Empty;
      }

      /// <summary>
      /// The list reloaded all its rows, so the box no longer describes them.
      /// </summary>
      private void OnListCleared()
      {
         mFilterTextBox.TextChanged -= new EventHandler(OnFilterTextChanged);
         mFilterTextBox.Text = String.Empty;
         mFilterTextBox.TextChanged += new EventHandler(OnFilterTextChanged);
      }

      private void OnCloseClicked(object sender, EventArgs e)
      {
         // A hidden bar filters nothing.
         mFilterTextBox.Text = String.Empty;
         if (HideControl != null)
         {
            HideControl();
         }
      }
      #endregion

      #region Entries shown
      private void OnShowEntriesClicked(object sender, EventArgs e)
      {
         ContextMenu menu = new ContextMenu();
         foreach (ListHierarchyInfo info in mListData.GetListHierarchyInfo())
         {
            MenuItem menuItem = new MenuItem(info.Text, new EventHandler(OnShowEntriesChosen));
            menuItem.RadioCheck = true;
            menuItem.Checked = (info.ListHierarchy == mListData.GetCurrListHierarchy());
            menuItem.Tag = info;
            menu.MenuItems.Add(menuItem);
         }
         menu.Show(mShowEntriesBtn, new Point(0, mShowEntriesBtn.Height));
      }

      private void OnShowEntriesChosen(object sender, EventArgs e)
      {
         ListHierarchyInfo info = (ListHierarchyInfo)((MenuItem)sender).Tag;
         mListData.SetCurrListHierarchy(info.ListHierarchy);
         mShowEntriesBtn.Text = mListData.GetCurrListHierarchyInfo() + " \u25BC";
         LayoutControls();
      }
      #endregion
   }
}
