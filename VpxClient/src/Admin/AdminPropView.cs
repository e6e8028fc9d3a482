/*
 * Builds a container of four administration views, each docked to fill and paired with a sliding
 * tab button that carries the same ViewID. Init and PostInit are passed down to every child view,
 * with this view given as the children's parent. The filtering, remove, rename and selection
 * commands all go to whichever tab is active, and answer false or null when none is. Role
 * selection changes and tab switches both raise DoViewChanged for this view.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Host.SystemLog;

namespace VpxClient.Admin
{
   /// <summary>
   /// The tabs of the Administration view: roles, sessions, licenses and system logs. Each tab
   /// view takes this as its parent and calls NewViewActivated once it is shown.
   /// </summary>
   public class AdminPropView : ViewEx
   {
      #region Class Data
      private RolesView mRolesView;
      private SessionsView mSessionsView;
      private LicenseView mLicenseView;
      private SystemLogs mSystemLogs;
      #endregion

      #region Constructors and Destructors
      public AdminPropView(AdminView adminView)
      {
         ButtonsStartPosition = new Point(4, 4);
         GapBetweenButtons = 4;
         ButtonTextOptions = ButtonTextOptions.ShowText;
         TabStyleButtons = true;
         // The 32-pixel top padding keeps the Fill-docked tab views out of the strip where the tab
         // buttons start at (4, 4).
         DockPadding.Top = 32;

         mRolesView = new RolesView();
         // Only the roles tab raises a selection event here; the other tabs report themselves
         // through NewViewActivated.
         mRolesView.SelectedRoleChanged += new EventHandler(mRolesView_SelectedRoleChanged);
         mSessionsView = new SessionsView();
         mLicenseView = new LicenseView(adminView);
         mSystemLogs = new SystemLogs();

         // Buttons are added in this order, and each button gets the same ViewID that is set on
         // its view.
         AddTab("Roles", mRolesView, ViewID.Roles);
         AddTab("Sessions", mSessionsView, ViewID.Sessions);
         AddTab("Licenses", mLicenseView, ViewID.Licenses);
         AddTab("System Logs", mSystemLogs, ViewID.SystemLogs);
      }
      #endregion

      #region Methods
      private void AddTab(string text, ViewEx view, ViewID viewID)
      {
         view.ViewID = viewID;
         view.Dock = DockStyle.Fill;
         Controls.Add(view);
         AddSlidingButton(text, null, 1, Color.Transparent, 0, viewID);
      }

      public override void Init(Form main, Control parent, long styleEx)
      {
         // The base is set up first, so this view is ready before the children receive it as their
         // parent.
         base.Init(main, parent, styleEx);
         // Enumerating a ToArray snapshot instead of Views itself means a child that changes the
         // collection during Init cannot break the loop.
         foreach (ViewEx view in Views.ToArray())
         {
            view.Init(main, this, styleEx);
         }
      }

      public override void PostInit()
      {
         foreach (ViewEx view in Views.ToArray())
         {
            view.PostInit();
         }
         // PostInitEx runs only after every child has finished its own PostInit.
         PostInitEx();
      }

      /// <summary>
      /// Another role was selected: the main window takes its menus from the roles tab again.
      /// </summary>
      private void mRolesView_SelectedRoleChanged(object sender, EventArgs e)
      {
         DoViewChanged(this);
      }

      /// <summary>
      /// A tab view was shown: the main window takes its menus from the new tab.
      /// </summary>
      public void NewViewActivated()
      {
         DoViewChanged(this);
      }

      public override bool FilteringVisible()
      {
         // Each command below follows the same pattern: ask GetActiveView, and do nothing if it
         // returns null.
         ViewEx view = GetActiveView();
         return view != null && view.FilteringVisible();
      }

      public override void ShowFiltering()
      {
         ViewEx view = GetActiveView();
         if (view != null)
         {
            view.ShowFiltering();
         }
      }

      public override bool CanFilter()
      {
         ViewEx view = GetActiveView();
         return view != null && view.CanFilter();
      }

      public override bool DoRemove()
      {
         ViewEx view = GetActiveView();
         return view != null && view.DoRemove();
      }

      public override bool DoRename()
      {
         ViewEx view = GetActiveView();
         return view != null && view.DoRename();
      }

      public override Control Selectable(bool ignoreCount)
      {
         ViewEx view = GetActiveView();
         return view == null ? null : view.Selectable(ignoreCount);
      }
      #endregion
   }
}
