/*
 * Tabbed container with an "Alarms" tab showing triggered alarms and a "Definitions" tab showing
 * alarm definitions, placed after a bold label. The constructor builds both child views, adds the
 * label where the buttons would start, and moves the tab buttons to its right. SetObject hands
 * each new object to both children before the base. Init subscribes to both children's filter-hide
 * events, which turn the bottom separator off. Tab clicks and ShowFiltering turn the filtering
 * separator on for the matching view.
 */
using System.Drawing;
using System.Windows.Forms;

using Vmomi.Alarm;
using static Vmomi.Core.PropertyCollector;
using Vmomi.Fault;
using VirtualInfrastructure;
using EvteTo.CustomControls;

using static VpxClient.Common.Globals;
using VpxClient.Common.Controls;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

namespace VpxClient
{
	public class AlarmsView : PropViewBase
	{
		private AlarmTriggerView      m_alarmTriggerView;
		private AlarmDefinitionView   m_alarmDefinitionView;

		public AlarmsView(bool hasHeaderLabel, bool tabStyleButtons, bool hasAlarmCounter)
			: base(hasHeaderLabel, tabStyleButtons, hasAlarmCounter)
		{
			CanShowButtonsTextOptions = false;

			// Initialize views
			m_alarmTriggerView = new AlarmTriggerView();
			m_alarmDefinitionView = new AlarmDefinitionView();

			// Initialize position of buttons
			SuspendLayout();

			LabelEx inventoryLabel = Helper.AddLabel(this,
				ButtonsStartPosition.X, ButtonsStartPosition.Y, Resource.GetString("AlarmsView.view"), FontStyle.Bold, true);

			// Buttons start 10 pixels past the label's right edge; for a label at X 5 and width
			// 60, they start at X 75.
			ButtonsStartPosition = new Point(inventoryLabel.Location.X + inventoryLabel.Size.Width + 10,
				ButtonsStartPosition.Y);

			// Add tabs
			AddTab(Resource.GetString("AlarmsView.AddTab.Alarms"), m_alarmTriggerView, ViewIDs.AlarmTrigger);
			// These view ids are the same ones that AlarmDefinitionList passes to NavigateTo when
			// a "defined in" link is clicked.
			AddTab(Resource.GetString("AlarmsView.AddTab.Definitions"), m_alarmDefinitionView, ViewIDs.AlarmState);

			ResumeLayout(false);
		}

		public override void Init(Form main, Control parent, long styleEx)
		{
			base.Init(main, parent, styleEx);

			m_alarmTriggerView.FilterControl.HideControl += new FilterControlHide(this.OnHideFilterControl);
			m_alarmDefinitionView.FilterControl.HideControl += new FilterControlHide(this.OnHideFilterControl);
		}

		public override void SetObject(ManagedObject obj)
		{
			// Setting the same object again is ignored, so neither child view is reset.
			if (obj == ManagedObject)
				return;

			m_alarmTriggerView.SetObject (obj);
			m_alarmDefinitionView.SetObject(obj);

			base.SetObject(obj);
		}

		private void OnHideFilterControl()
		{
			// Hiding the filter in either child removes the bottom separator and repaints.
			BottomSeparator = false;
			Invalidate();
		}

		public override void OnButtonClicked(ButtonEx b)
		{
			base.OnButtonClicked (b);

			// Any button id other than "Alarms" or "Definitions" gets only the base handling.
			if(b.ID == "Alarms")
			{ // if b was a recognized button that we know about
				ShowFilteringSeparator(m_alarmTriggerView);
			}
			else if(b.ID == "Definitions")
			{ // if b was a recognized button that we know about
				ShowFilteringSeparator(m_alarmDefinitionView);
			}
		}

		public override void ShowFiltering()
		{
			base.ShowFiltering ();

			ViewData viewData = (ViewData)GetActiveView();
			
			// Turn on the search separator
			ShowFilteringSeparator(viewData);
		}
	}
}
