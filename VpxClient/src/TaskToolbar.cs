using System;
using EvteTo.CustomControls;
using VpxClient.Toolbars;

namespace VpxClient
{
   /// <summary>
   /// Buttons of the scheduled tasks view: New, Reschedule and Remove (the IDs
   /// TaskView.ButtonClicked handles).
   /// The toolbar only holds the buttons: a click goes to the view it sits in, and that view
   /// enables them through EnableButton.
   /// </summary>
   public class TaskToolbar : ToolbarBase
   {
      public TaskToolbar()
      {
         AddButton("New", "New", "Schedule a new task", "buttons/new-task");
         AddButton("Reschedule", "Reschedule", "Change the selected task's schedule", "buttons/reschedule-task");
         AddButton("Remove", "Remove", "Remove the selected tasks", "buttons/remove-task");
      }

      /// <summary>
      /// Hands the click to the view holding the toolbar (TasksView).
      /// </summary>
      public override void ButtonClicked(ButtonEx button)
      {
         ViewEx owner = Parent as ViewEx;
         if (owner != null)
         {
            owner.ButtonClicked(button);
         }
      }
   }
}
