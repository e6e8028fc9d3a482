using System;
using EvteTo.CustomControls;
using VpxClient.Toolbars;

namespace VpxClient
{
   /// <summary>
   /// Buttons of the template view: New, Deploy, Clone, Rename and Remove (the IDs
   /// TemplatePropView.ButtonClicked handles).
   /// The toolbar only holds the buttons: a click goes to the view it sits in, and that view
   /// enables them through EnableButton.
   /// </summary>
   public class TemplateToolbar : ToolbarBase
   {
      public TemplateToolbar()
      {
         AddButton("New", "New", "Add a template", "buttons/new-template");
         AddButton("Deploy", "Deploy", "Deploy a virtual machine from the selected template", "buttons/deploy-template");
         AddButton("Clone", "Clone", "Clone the selected template", "buttons/clone-template");
         AddButton("Rename", "Rename", "Rename the selected template", "buttons/rename-template");
         AddButton("Remove", "Remove", "Remove the selected template", "buttons/remove-template");
      }

      /// <summary>
      /// Hands the click to the view holding the toolbar (TemplatePropView).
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
