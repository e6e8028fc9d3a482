using System;
using System.Collections;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	/// <summary>
	/// Links a set of radio buttons, each carrying an int state id in its Tag, to an IEnum choice
	/// and its per-state enabled flags.
	/// </summary>
	internal class RadioGroupBinder : IRadioGroupBinder, IControlBinder
	{
      #region Member variables
      // The radio group this binder object is bound to
      private ArrayList mRadioButtons = new ArrayList();

      // The choice switch this binder is bound to
      private IEnum mChoiceSwitch = null;

      // Flag to acknowledge that we are bound
      private bool mBinded = false;
      #endregion

      #region IRadioGroupBinder Methods
      void IRadioGroupBinder.Bind(IEnum ichoice, params RadioButton[] group)
      {
         VpxDebug.Assert(!mBinded);
         Bind(ichoice, group);
         mBinded = true;
      }
      #endregion
      
      #region IControlBinder Methods
      void IControlBinder.Unbind()
      {
         Unbind();
      }
      #endregion
      
      #region Private Methods
      private void Bind(IEnum ichoice, params RadioButton[] group)
      {
         VpxDebug.Assert(!mBinded);

         // Set the references
         // There might be cases where instances of this class gets cached for performance reasons. Thus, unbinding would only
         // be called when the Parent window is destroyed but remains alive and binding would be called again without ever
         // calling unbind which would make us leak until the window gets destroyed
         mRadioButtons.Clear();

         mChoiceSwitch = ichoice;

         // An empty group leaves the choice switch stored but hooks no events.
         if (group.GetLength(0) == 0)
         {
            VpxDebug.Assert(false);
            return;
         }

         ichoice.EnabledChanged += new EventHandler(OnEnabledChanged);
      
         // Assign the events to the buttons
         foreach( RadioButton button in group )
         {
            VpxDebug.Assert((null!=button),
               "ERROR - Bind; invalid radio button");

            // Null buttons are still stored in the list though never hooked.
            mRadioButtons.Add(button);

            if( null != button )
            {
               VpxDebug.Assert((null!=button.Parent),
                  "Error - Bind; button must have parent control");
               button.CheckedChanged += new EventHandler(radio_CheckedChanged);
            }
         }

         // Update the buttons with the edit value
         UpdateButtons();
      }

      private void UpdateButtons()
      {
         // Go through the each group button and check the proper one
         foreach( RadioButton button in mRadioButtons )
         {
            // Buttons without a Tag are skipped; a Tag that is not a boxed int throws on the cast.
            if( null != button && button.Tag != null )
            {
               int tag = (int)button.Tag;
               if( mChoiceSwitch.GetChoice() == tag )
               {
                  // Only the matching button is set checked; the rest of the group is left to the
                  // radio behaviour of their shared parent.
                  button.Checked = true;
               }
               button.Enabled = mChoiceSwitch.IsEnabled(tag);
            }
            else
            {
               VpxDebug.Assert( (null!= button && ( null != button.Tag ) ),
                  "ERROR - UpdateButtons; invalid button tag");
            }
         }
      }

      void Unbind()
      {
         // Unbind the group changed event
         foreach( RadioButton button in mRadioButtons )
         {
            // EnabledChanged on the choice switch is not unhooked here, so OnEnabledChanged can
            // still run after Unbind.
            button.CheckedChanged -= new EventHandler(radio_CheckedChanged);
         }

         // Remove our references
         mRadioButtons.Clear();

         mChoiceSwitch = null;
         mBinded = false;
      }
            
      #endregion

      #region Event handlers

      private void radio_CheckedChanged(object sender, EventArgs e)
      {
         // Check to see if one of our group buttons' changed
         if( mRadioButtons.Contains(sender))
         {
            RadioButton radioButton = sender as RadioButton;
            VpxDebug.Assert( ( null!= radioButton ),
               "ERROR - radio_CheckedChanged; invalid sender" );

            // Only the button becoming checked writes the choice, so the button being unchecked in
            // the same switch is ignored.
            if( (null!=radioButton) && (radioButton.Checked))
            {
               // Get the checked button
               int enumValue = (int)radioButton.Tag;

               mChoiceSwitch.SetChoice(enumValue);
            }
         }
      }

      void parent_Closing(object sender, System.ComponentModel.CancelEventArgs e)
      {
         // Unbind the radio buttons
         if( mBinded )
         {
            this.Unbind();
         }
      }
            
      private void OnEnabledChanged(object sender, EventArgs e)
      {
         foreach( RadioButton button in mRadioButtons )
         {
            // Every stored button needs an int Tag here; unlike UpdateButtons there is no null
            // check.
            button.Enabled = mChoiceSwitch.IsEnabled((int)button.Tag);
         }
      }
		#endregion
      }
}
