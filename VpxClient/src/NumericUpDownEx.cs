using System;
using System.Windows.Forms;

namespace VpxClient
{
    public class NumericUpDownEx : NumericUpDown
    {
        public event StringEventHandler ValueAutocorrected;

        public NumericUpDownEx()
        {
        }

        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            base.OnTextBoxTextChanged(source, e);
            // Empty text is skipped, leaving the box blank while the user types.
            if (Text != null && Text.Length > 0)
            {
                // Validates on every text change so typed values apply immediately, not only when
                // focus leaves. A typed number outside Minimum..Maximum is put back in range, and
                // ValueAutocorrected tells so.
                decimal typed;
                bool outOfRange = decimal.TryParse(Text, out typed) && (typed < Minimum || typed > Maximum);
                string text = Text;
                ValidateEditText();
                if (outOfRange && ValueAutocorrected != null)
                {
                    ValueAutocorrected(this, new StringEventArgs(text));
                }
            }
        }
    }
}
