using System.ComponentModel;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Mono's DataGridView adds a bound row only after the list position has moved, so the first
        /// row of an empty list never becomes the grid's current row as it does on .NET, and
        /// CurrentRow stays null. Resetting the bindings after that first row lets each grid take the
        /// position again.
        /// </summary>
        private void first_row_current(object sender, ListChangedEventArgs e)
        {
            BindingSource source = (BindingSource)sender;
            if (e.ListChangedType == ListChangedType.ItemAdded && source.Count == 1) source.ResetBindings(false);
        }

        private bool closing;

        /// <summary>
        /// Mono's Application.Exit and ExitThread raise FormClosing again on a form that is already
        /// closing, with no guard against re-entry as .NET has, so Main_FormClosing, which calls them,
        /// would recurse without end. The nested closing events pass through.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (closing) return;
            closing = true;
            try { base.OnFormClosing(e); }
            finally { closing = false; }
        }
    }
}
