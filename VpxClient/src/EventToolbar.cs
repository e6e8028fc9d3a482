using System;
using EvteTo.CustomControls;
using VpxClient.Toolbars;

namespace VpxClient
{
   /// <summary>
   /// Button of the events view: Export (the ID EventPropView.ButtonClicked handles).
   /// The toolbar only holds the buttons: a click goes to the view it sits in, and that view
   /// enables them through EnableButton.
   /// </summary>
   public class EventToolbar : ToolbarBase
   {
      public EventToolbar()
      {
         AddButton("Export", "Export Events", "Export the events to a file", "buttons/export-logs");
      }

      /// <summary>
      /// Hands the click to the view holding the toolbar (EventPropView).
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
