using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient
{
   /// <summary>
   /// The client area of the main window: a row of buttons along the top, one per top-level
   /// view (inventory, scheduled tasks, events, administration, maps), and the view of the
   /// pressed button below them.
   /// </summary>
   public class MainView : ViewEx
   {
      #region Class Data
      private InventoryView mInventoryView = null;
      #endregion

      #region Constructors and Destructors
      public MainView()
      {
         ButtonsStartPosition = new Point(4, 4);
         GapBetweenButtons = 4;
         ButtonTextOptions = ButtonTextOptions.ShowText;
         TabStyleButtons = true;
         ViewType = ViewType.MainViews;
         DockPadding.Top = 32;
      }
      #endregion

      #region Methods
      public InventoryView InventoryView
      {
         get { return mInventoryView; }
      }

      /// <summary>
      /// Adds a top-level view under viewID with its button labelled text.
      /// </summary>
      public void AddView(string text, ViewEx view, ViewID viewID)
      {
         view.ViewID = viewID;
         view.Dock = DockStyle.Fill;
         Controls.Add(view);
         AddSlidingButton(text, null, 1, Color.Transparent, 0, viewID);
         if (view is InventoryView)
         {
            mInventoryView = (InventoryView)view;
         }
      }
      #endregion
   }
}
