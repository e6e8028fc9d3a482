/*
 * Holds an integer choice plus an optional enabled flag for each state, and raises ChoiceChanged
 * or EnabledChanged only when one of them actually changes. SetChoice and SetEnabled compare
 * against the stored value first, so writing the same value again raises nothing. The State setter
 * writes the choice without raising any event.
 */
using System;
using System.Collections;

namespace VpxClient.Common.ControlBinding
{
	internal class IEnumImpl : IEnum
	{
      #region Member variables

      private int mState;
      private EventHandler ChoiceChangedE;
      private EventHandler EnabledChangedE;
      #endregion

      #region Constructors
      public IEnumImpl(int initState)
		{
			mState=initState;
		}    
      #endregion

      #region Properties
      public event EventHandler ChoiceChanged
      {
         add
         {
            ChoiceChangedE += value;
         }
         remove
         {
            ChoiceChangedE -= value;
         }
      }

      public event EventHandler EnabledChanged
      {
         add
         {
            EnabledChangedE += value;
         }
         remove
         {
            EnabledChangedE -= value;
         }
      }

      public int State
      {
         get { return mState; }
         set { mState = value; }
      }

      /// <summary>
      /// Maps a state id to its boxed enabled flag; only states registered through AddState are
      /// tracked here.
      /// </summary>
      private Hashtable mStates = new Hashtable();

      public int GetChoice()
      {
         return mState;
      }

      /// <summary>
      /// Selects the given state.
      /// <param name="state">The id of the state to select.</param>
      /// </summary>
      public void SetChoice(int state)
      {
         if( state != mState )
         {
            mState = state;
            FireChoiceChanged();
         }
      }

      public bool IsEnabled(int state)
      {
         // Unregistered states count as enabled, so a state never passed to AddState reports true.
         if (!mStates.ContainsKey(state))
         {
            return true;
         }
         return (bool)mStates[state];
      }

      public void SetEnabled(int state, bool enabled)
      {
         // SetEnabled ignores unregistered states rather than adding them, so AddState must come
         // first or the flag is not stored.
         if (!mStates.ContainsKey(state))
         {
            return;
         }
         if (enabled != (bool)mStates[state])
         {
            mStates[state] = enabled;
            if (null != EnabledChangedE)
            {
               EnabledChangedE(this, EventArgs.Empty);
            }
         }
      }

      public void AddState(int state, bool enabled)
      {
         // A duplicate AddState keeps the first flag and raises no event; for example, AddState(3,
         // false) then AddState(3, true) leaves state 3 disabled.
         if (!mStates.ContainsKey(state))
         {
            mStates.Add(state, enabled);
         }
      }
      #endregion

      #region Methods
      private void FireChoiceChanged()
      {
         // Raise the ChoiceChanged event
         EventHandler handler = ChoiceChangedE;
         if (null != handler)
         {
            ChoiceChangedE(this, EventArgs.Empty);
         }
      }
      #endregion
	}
}
