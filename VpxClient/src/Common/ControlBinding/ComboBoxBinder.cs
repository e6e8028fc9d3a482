namespace VpxClient.Common.ControlBinding
{
	using System;
	using System.Windows.Forms;

	internal class ComboBoxBinder : IComboBoxBinder
	{
		private bool mBinded = false;
		private ComboBox mComboBox = null;
		private ISingleSelection mData = null;

		// Binding API

		void IComboBoxBinder.Bind(ComboBox combo, ISingleSelection data)
		{
			VpxDebug.Assert(null != combo);
			VpxDebug.Assert(null != data);

			combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;	// once and for all, set the style

			UnhookEvents();
			mComboBox = combo;
			mData = data;
			HookEvents();

			// Filling raises no SelectionChangeCommitted, because WinForms raises that event only
			// for user changes. So filling never writes back to the data.
			FillComboBox();

			mBinded = true;
		}

		void IControlBinder.Unbind()
		{
			UnhookEvents();
			mComboBox = null;
			mData = null;
			mBinded = false;
		}

		bool IComboBoxBinder.Binded
		{
			get { return(mBinded); }
		}

		private void HookEvents()
		{
			if (null != mComboBox)
				mComboBox.SelectionChangeCommitted += new EventHandler(OnSelectionChangeCommitted);

			if (null != mData)
			{
				mData.CollectionChanged += new EventHandler(OnDataCollectionChanged);
				mData.SelectionChanged += new EventHandler(OnDataSelectionChanged);
			}
		}

		private void UnhookEvents()
		{
			if (null != mComboBox)
				mComboBox.SelectionChangeCommitted -= new EventHandler(OnSelectionChangeCommitted);

			if (null != mData)
			{
				mData.CollectionChanged -= new EventHandler(OnDataCollectionChanged);
				mData.SelectionChanged -= new EventHandler(OnDataSelectionChanged);
			}
		}

		public event System.ComponentModel.CancelEventHandler Validating;

		private void FillComboBox()
		{
			mComboBox.Items.Clear();
			foreach (object item in mData)
				mComboBox.Items.Add(item);

			mComboBox.SelectedItem = mData.SelectedItem;
		}

		/// <summary>
		/// If any Validating handler cancels, the combo reverts to the model's selection. Otherwise
		/// the combo's choice becomes the model's.
		/// </summary>
		private void OnSelectionChangeCommitted(object sender, EventArgs e)
		{
			// something else can also catch the SelectionChangeCommitted event and do something... (setting selectedItem, refilling the combobox)
			// so by now the SelectedItem of the combobox is only a 'suggestion', subject to change, which probably doest stand in accordance
			// with the current state of the combo (eg. itemscount changed) which may not even contain the selectedItem

			// fire validating event
			System.ComponentModel.CancelEventArgs args = new System.ComponentModel.CancelEventArgs();
			args.Cancel = false;

			if (null != Validating)
				Validating(this, args);

			if (!args.Cancel)
				mData.SelectedItem = mComboBox.SelectedItem;
			else
				mComboBox.SelectedItem = mData.SelectedItem;
		}

		/// <summary>
		/// Any collection change rebuilds the whole list and reselects the model's item.
		/// </summary>
		private void OnDataCollectionChanged(object sender, EventArgs e)
		{
			FillComboBox();
		}

		private void OnDataSelectionChanged(object sender, EventArgs e)
		{
			if (null != mComboBox && null != mData)
				mComboBox.SelectedItem = mData.SelectedItem;
		}
	}
}
