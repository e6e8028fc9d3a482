namespace VpxClient.Common.ControlBinding
{
	using System.Windows.Forms;
	using System.Collections;

	// This class's implementation is a bit decentralized. It's just calls a lot of one-liners all from one class.
	// We leave it as a class for namespacing, and we also could potentially track what controls were created during instance lifetime.

	internal class ControlBinder
	{
		private ArrayList mMediators = new ArrayList();	// to keep references until done

		/// <summary>
		/// Each Bind creates a fresh binder and keeps it, so UnbindAll can later detach its
		/// handlers.
		/// </summary>
		public IComboBoxBinder Bind(ISingleSelection data, ComboBox combo)
		{
			IComboBoxBinder mediator = new ComboBoxBinder();
			mediator.Bind(combo, data);
			mMediators.Add(mediator);
			return(mediator);
		}

		public ICheckBoxBinder Bind(IBoolean iBool, CheckBox checkBox)
		{
			ICheckBoxBinder mediator = new CheckBoxBinder();
			mediator.Bind(iBool, checkBox);
			mMediators.Add(mediator);
			return(mediator);
		}

		public IRadioPairBinder Bind(IBoolean iBool, RadioButton buttonTrue, RadioButton buttonFalse)
		{
			IRadioPairBinder mediator = new RadioPairBinder();
			mediator.Bind(iBool, buttonTrue, buttonFalse);
			mMediators.Add(mediator);
			return(mediator);
		}

		public IRadioGroupBinder Bind(IEnum iEnum, params RadioButton[] group)
		{
			IRadioGroupBinder mediator = new RadioGroupBinder();
			mediator.Bind(iEnum, group);
			mMediators.Add(mediator);
			return(mediator);
		}

		public ITextBoxBinder Bind(ITextField textField, TextBox textBox)
		{
			ITextBoxBinder mediator = new TextBoxBinder();
			mediator.Bind(textField, textBox);
			mMediators.Add(mediator);
			return(mediator);
		}

		public INumericUpDownBinder Bind(INumericalField numericalField, NumericUpDown numericUpDown)
		{
			NumericUpDownBinder mediator = new NumericUpDownBinder();
			mediator.Bind(numericalField, numericUpDown);
			mMediators.Add(mediator);
			return(mediator);
		}

		/// <summary>
		/// This binder is not kept in mMediators, so UnbindAll never reaches it. The returned
		/// binder is the only handle for unbinding it.
		/// </summary>
		public IDigitsBoxBinder Bind(INumericalField numericalField, TextBox textBox)
		{
			IDigitsBoxBinder mediator = new DigitsBoxBinder();
			mediator.Bind(numericalField, textBox);
			return(mediator);
		}

		/// <summary>
		/// Only entries implementing IControlBinder are unbound. The list keeps its entries
		/// afterwards.
		/// </summary>
		public void UnbindAll()
		{
			IControlBinder binder;
			foreach (object item in mMediators)
				if (item is IControlBinder)
				{
					binder = (IControlBinder) item;
					binder.Unbind();
				}
		}
	}
}
