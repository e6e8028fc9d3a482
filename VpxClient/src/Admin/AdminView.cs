using System;
using System.Collections;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient.Admin
{
   /// <summary>
   /// The Administration view of the main window. It holds the AdminPropView with the roles,
   /// sessions, licenses and system logs tabs.
   /// </summary>
   public class AdminView : ViewEx
   {
      #region Class Data
      private AdminPropView mPropView;
      #endregion

      /// <summary>
      /// The license view subscribes to it, but it is not raised: the prop view already activates
      /// the tab shown, and a raise would activate (and query) the license view while hidden.
      /// </summary>
      public event VirtualInfrastructure.SignalRecipient OnViewActivated;

      #region Constructors and Destructors
      public AdminView()
      {
         mPropView = new AdminPropView(this);
         mPropView.Dock = DockStyle.Fill;
         Controls.Add(mPropView);
      }
      #endregion

      #region Methods
      public AdminPropView PropView
      {
         get { return mPropView; }
      }

      public override void Init(Form main, Control parent, long styleEx)
      {
         base.Init(main, parent, styleEx);
         mPropView.Init(main, this, styleEx);
      }

      public override void PostInit()
      {
         mPropView.PostInit();
         PostInitEx();
      }

      public override void ViewActivated()
      {
         base.ViewActivated();
         mPropView.ViewActivated();
      }

      public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
      {
         return mPropView.GetCurrSelectionObject(ignoreFocus);
      }

      public override bool FilteringVisible()
      {
         return mPropView.FilteringVisible();
      }

      public override void ShowFiltering()
      {
         mPropView.ShowFiltering();
      }

      public override bool CanFilter()
      {
         return mPropView.CanFilter();
      }

      public override bool DoRemove()
      {
         return mPropView.DoRemove();
      }

      public override bool DoRename()
      {
         return mPropView.DoRename();
      }

      public override Control Selectable(bool ignoreCount)
      {
         return mPropView.Selectable(ignoreCount);
      }
      #endregion
   }
}
