/*
 * Fixed navigation toolbar with Back and Forward buttons that drive the InventoryView's history.
 * Clicks call NavigateBack or NavigateForward, and OnSelectionChanged enables each button from
 * CanNavigateBack and CanNavigateForward.
 */
using System.Text;

using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Localization;

using EvteTo.CustomControls;
using ButtonState = EvteTo.CustomControls.ButtonState;

namespace VpxClient.Toolbars
{
    public class NavToolbar : ToolbarBase
    {
        private ButtonEx mBackButton = null;
        private ButtonEx mForwardButton = null;

        /// <summary>
        /// Null until the InventoryView setter runs; both OnButtonClicked and OnSelectionChanged
        /// dereference it, so the setter must run before either.
        /// </summary>
        private InventoryView mInventoryView = null;

        public NavToolbar()
            : base()
        {
            mBackButton = AddButton("Back",
                Resource.GetString("Toolbars.InventoryToolbarContainer.Back"),
                Resource.GetString("Toolbars.InventoryToolbarContainer.Back"),
                "buttons/history-back");

            mForwardButton = AddButton("Forward",
                Resource.GetString("Toolbars.InventoryToolbarContainer.Forward"),
                Resource.GetString("Toolbars.InventoryToolbarContainer.Forward"),
                "buttons/history-forward");
        }

        /// <summary>
        /// Must be called after construction to hook up INavigationHistory interface
        /// </summary>
        public InventoryView InventoryView
        {
            set
            {
                mInventoryView = value;
            }
        }

        #region public override void OnButtonClicked(ButtonEx button)

        public override void OnButtonClicked(ButtonEx button)
        {
            base.OnButtonClicked(button);
            // IDs here must match the strings passed to AddButton in the constructor; other IDs
            // get only the base handling.
            switch (button.ID)
            {
                case "Back":
                    mInventoryView.History.NavigateBack();
                    break;
                case "Forward":
                    mInventoryView.History.NavigateForward();
                    break;
            }
        }

        #endregion

        public void OnSelectionChanged(object sender)
        {
            // States are recomputed from history on each selection change, so a button becomes
            // enabled only once that direction of navigation is available.
            mBackButton.State = mInventoryView.History.CanNavigateBack ? ButtonState.Enabled : ButtonState.Disabled;
            mForwardButton.State = mInventoryView.History.CanNavigateForward ? ButtonState.Enabled : ButtonState.Disabled;
        }
    }
}
