using System;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	/// <summary>
	/// Summary description for RadioPairBinder.
	/// </summary>
	internal class RadioPairBinder : IRadioPairBinder, IControlBinder 
	{
      #region Member variables

      // These are the radio buttons that we are binding to.
      private RadioButton mRadioButtonTrue = null;
      /// <summary>
      /// Binds an IBoolean to a pair of radio buttons, one meaning true and one meaning false,
      /// including their enabled state.
      /// </summary>
      private RadioButton mRadioButtonFalse = null;

      // This is the boolean we are binding the radio buttons to.
      private IBoolean mBoolean = null;

      // This indicates that the bind operation succeeded.
      private bool mBinded = false;
		#endregion

      #region IRadioPairBinder members

      /// <summary>
      /// Establish a binding between the radio buttons and the boolean.
      /// </summary>
      /// <param name="iBoolean">The boolean that holds cross-binds to the radio buttons.</param>
      /// <param name="radioButtonTrue">The radio button to update when the boolean changes to true.</param>
      /// <param name="radioButtonFalse">The radio button to update to the when the boolean changes to false.</param>
      public void Bind(IBoolean iBoolean, RadioButton radioButtonTrue, RadioButton radioButtonFalse)
      {
         VpxDebug.Assert(null != radioButtonTrue);
         VpxDebug.Assert(null != radioButtonFalse);

         // Save the data value and checkboxes
         mRadioButtonTrue = radioButtonTrue;
			mRadioButtonFalse = radioButtonFalse;
         // The initial state is pushed before events are hooked so setting Checked does not
         // immediately write back into the boolean.
         mBoolean = iBoolean;
         // Set the initial state
         mBoolean_StateChanged(this, EventArgs.Empty);

         // Hook up the events.
         this.HookEvents();
      }

      /// <summary>
      /// This will hook-up all of the events for the boolean and the radio button 
      /// objects for this binding.
      /// </summary>
      private void HookEvents()
      {
         // mBinded becomes true only when both buttons are present, and Binded reports it.
         if ((null != mRadioButtonTrue) && (null != mRadioButtonFalse))
         {
            mRadioButtonTrue.CheckedChanged += new EventHandler(mRadioButtonTrue_CheckedChanged);
            mRadioButtonFalse.CheckedChanged += new EventHandler(mRadioButtonFalse_CheckedChanged);
            // The boolean's StateChanged and EnabledChanged handlers are not removed in
            // UnhookEvents; after Unbind they run with mBoolean null and do nothing.
            mBoolean.StateChanged += new EventHandler(mBoolean_StateChanged);
            mBoolean.EnabledChanged +=new EventHandler(mBoolean_EnabledChanged);
            mBinded = true;
         }
      }

      /// <summary>
      /// Remove the radio button event handlers.
      /// </summary>
      private void UnhookEvents()
      {
         if ((null != mRadioButtonTrue) && (null != mRadioButtonFalse))
         {
            mRadioButtonTrue.CheckedChanged -= new EventHandler(mRadioButtonTrue_CheckedChanged);
            mRadioButtonFalse.CheckedChanged -= new EventHandler(mRadioButtonFalse_CheckedChanged);
            mBinded = false;
         }
      }
      #endregion

      #region IRadioPairBinder public helper functions

      /// <summary>
      /// The bound state of this object.
      /// </summary>
      public bool Binded
      {
         get
         {
            return mBinded;
         }
      }
      #endregion
      
      #region IControlBinder Methods
      /// <summary>
      /// Unbind everything.
      /// </summary>
      public void Unbind()
      {
         this.UnhookEvents();
         mRadioButtonFalse = null;
         mRadioButtonTrue = null;
         mBoolean = null;
      }
      #endregion
 
      #region Event handlers
      /// <summary>
      /// When the "true" radio button changes while "true"
      /// we need to update the state of the boolean.
      /// </summary>
      /// <param name="sender">Who sent the change.</param>
      /// <param name="e">Event information.</param>
      private void mRadioButtonTrue_CheckedChanged(object sender, EventArgs e)
      {
         // Only the checking of a button writes the boolean, so the unchecking of its partner does
         // not flip the value back.
         if ((null != mRadioButtonTrue) && (mRadioButtonTrue.Checked) && (null != mBoolean))
         {
            mBoolean.State = true;
         }
		}

      /// <summary>
      /// When the "false" radio button changes while "false"
      /// we need to update the state of the boolean.
      /// </summary>
      /// <param name="sender">Who sent the change.</param>
      /// <param name="e">Event information.</param>
      private void mRadioButtonFalse_CheckedChanged(object sender, EventArgs e)
      {
         if ((null != mRadioButtonFalse) && (mRadioButtonFalse.Checked) && (null != mBoolean))
         {
            mBoolean.State = false;
         }
      }

      /// <summary>
      /// When the boolean changes, update the radio button state.
      /// </summary>
      /// <param name="sender">Who sent the update.</param>
      /// <param name="e">Any additional information about the change.</param>
      private void mBoolean_StateChanged(object sender, EventArgs e)
      {
         UpdateControlsFromData();
		}

      /// <summary>
      /// When the Enabled flag changes, disable the radio bttons
      /// as appropriate.
      /// </summary>
      /// <param name="sender">Who sent the change?</param>
      /// <param name="e">Any additional information about the change.</param>
      private void mBoolean_EnabledChanged(object sender, EventArgs e)
      {
         UpdateControlsFromData();
      }

      /// <summary>
      /// Helper function that will update the radio buttons to the
      /// current state of the boolean and its enabled flag.
      /// </summary>
      private void UpdateControlsFromData()
      {
         // Both buttons are set explicitly rather than relying on radio grouping, so the pair
         // stays consistent even when the buttons do not share a parent.
         if (null != mBoolean)
         {
            if (mBoolean.State)
            {
               if (null != mRadioButtonTrue)
               {
                  mRadioButtonTrue.Checked = true;
               }
               if (null != mRadioButtonFalse)
               {
                  mRadioButtonFalse.Checked = false;
               }
            }
            else
            {
               if (null != mRadioButtonFalse)
               {
                  mRadioButtonFalse.Checked = true;
               }
               if (null != mRadioButtonTrue)
               {
                  mRadioButtonTrue.Checked = false;
               }
            }
         }
         // Both buttons follow the boolean's single Enabled flag; each part is skipped while any
         // reference is null after Unbind.
         if ((null != mRadioButtonFalse) && (null != mBoolean))
         {
            mRadioButtonFalse.Enabled = mBoolean.Enabled;
         }
         if ((null!= mRadioButtonTrue) && (null != mBoolean))
         {
            mRadioButtonTrue.Enabled = mBoolean.Enabled;
         }
      }
      #endregion
	}
}
