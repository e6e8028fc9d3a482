/*
 * Combo box that rejects spaces in its text: each text change strips them, steps the caret back
 * one place and sounds a warning beep. The container constructor registers the control so the
 * container disposes it.
 */
namespace VpxClient
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using EvteTo.CustomControls.Win32;

    public class ServerCombo : ComboBox
    {
        private IContainer components = null;

        public ServerCombo()
        {
            this.InitializeComponent();
        }

        public ServerCombo(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.Text.Contains(" "))
            {
                int selectionStart = base.SelectionStart;
                // Assigning Text raises OnTextChanged again; that nested call finds no spaces and
                // stops.
                this.Text = this.Text.Replace(" ", "");
                // A space typed at position 5 leaves the caret at 4; at 0 it stays put.
                if (selectionStart > 0)
                {
                    base.SelectionStart = --selectionStart;
                }
                WinUserCall.MessageBeep(BeepType.MB_ICONEXCLAMATION);
            }
        }
    }
}
