/*
 * Presents Tasks and Events as two tabs over one managed object. The constructor puts a bold View
 * label where the buttons would start and moves the buttons to its right. Init connects both tabs'
 * filter controls to a handler that hides the bottom separator. SetObject passes a new object to
 * both tabs, and tab clicks or ShowFiltering update the filtering separator for the tab in front.
 */
using System.Resources;
using System.Windows.Forms;
using EvteTo.CustomControls;

using VmomiSupport;

using VirtualInfrastructure.Utils;
using VirtualInfrastructure;

using VpxClient.Common.Util;
using VpxClient.Common.Controls;
using VpxClient.Common;
using VpxClient.Common.Localization;

using Vmomi.Core;
using ManagedObject = VirtualInfrastructure.ManagedObject;

namespace VpxClient
{
	public class TasksEventsView : PropViewBase
	{
		private StatusTaskView m_statusTaskView = null;
		private EventView m_eventView = null;
		
		public TasksEventsView(bool hasHeaderLabel,
								bool tabStyleButtons,
                                bool hasAlarmCounter)
			: base(hasHeaderLabel, tabStyleButtons, hasAlarmCounter)
		{
			this.CanShowButtonsTextOptions = false;
			this.m_statusTaskView = new StatusTaskView();
			this.m_eventView = new EventView();

			this.SuspendLayout();

			LabelEx viewLabel = Helper.AddLabel(this, this.ButtonsStartPosition.X, this.ButtonsStartPosition.Y,
				Resource.GetString("vpxClient.TasksEventsView.View"), System.Drawing.FontStyle.Bold, true);
			
			// Moves the tab buttons past the label with a 10 pixel gap; a label at x 4 and 40 wide
			// puts the buttons at x 54.
			this.ButtonsStartPosition = new System.Drawing.Point(viewLabel.Location.X + viewLabel.Size.Width + 10, this.ButtonsStartPosition.Y);
			
			this.AddTab(Resource.GetString("TasksEventsView.AddTab.Tasks"), m_statusTaskView, ViewID.StatusTasksView);
			this.AddTab(Resource.GetString("TasksEventsView.AddTab.Events"), m_eventView, ViewID.EventView);
			this.ResumeLayout(false);
		}


		public override void Init(Form main, Control parent, long styleEx)
		{
			base.Init (main, parent, styleEx);
			BottomSeparator = true;
			// Base Init must run first, so the bottom separator is in place before either filter
			// control can hide it.
			this.m_statusTaskView.FilterControl.HideControl += new FilterControlHide(this.OnHideFilterControl);
			this.m_eventView.FilterControl.HideControl += new FilterControlHide(this.OnHideFilterControl);
		}
		
		public override void PostInit()
		{
			base.PostInitEx ();
		}
		
		public override void SetObject (ManagedObject obj)
		{
			// Passing the object already shown returns early, so neither tab is reset or reloaded.
			if (obj == this.ManagedObject) {
				return;
			}
			
			base.SetObject (obj);

			this.m_statusTaskView.SetObject(obj);
		    this.m_eventView.SetObject(obj);
		}	

		private void OnHideFilterControl()
		{
			this.BottomSeparator = false ;
			// Repaints at once so the separator disappears as soon as a filter control is hidden.
			this.Invalidate();
		}
		
		public override void OnButtonClicked(ButtonEx b) 
		{
			base.OnButtonClicked (b);

			if (b.ID == "Tasks") {
				this.ShowFilteringSeparator (m_statusTaskView);
				return;
			} else if (b.ID == "Events") {
				this.ShowFilteringSeparator (m_eventView);
				return;
			}
		}
		
		public override void ShowFiltering()
		{
			base.ShowFiltering();
			// The active view is cast to ViewData, so each tab must derive from it.
			ViewData view = (ViewData) this.GetActiveView();
			this.ShowFilteringSeparator (view);
		}
    }
}
