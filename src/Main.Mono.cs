using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Mono's DataGridView adds a bound row only after the list position has moved, so the first
        /// row of an empty list never becomes the grid's current row as it does on .NET, and
        /// CurrentRow stays null. Resetting the bindings after that first row lets each grid take the
        /// position again. And when a reset (a new filter) brings rows into view, Mono's grid opens an
        /// edit on its current row that nothing closes, so the values the code then sets through the
        /// grid stay proposed and the table's readers (copy, save, report) miss them; on .NET they
        /// are committed at once. The edit is closed after each reset.
        /// </summary>
        private void first_row_current(object sender, ListChangedEventArgs e)
        {
            BindingSource source = (BindingSource)sender;
            if (e.ListChangedType == ListChangedType.ItemAdded && source.Count == 1) source.ResetBindings(false);
            else if (e.ListChangedType == ListChangedType.Reset) source.EndEdit();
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

        /// <summary>
        /// Mono's PrintPreviewDialog leaves the action of its Print button (the first one) out; here
        /// it prints the report on the default printer, as the dialog does on .NET.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (ToolBar bar in printPreviewDialog1.Controls.OfType<ToolBar>())
                bar.ButtonClick += (s, b) =>
                {
                    if (!Equals(b.Button.Tag, 0)) return;
                    printDocument1.PrintController = new StandardPrintController();
                    printDocument1.Print();
                };
            sistemaDataGridView.CellValueChanged -= new DataGridViewCellEventHandler(sistemaDataGridView_CellValueChanged);
            sistemaDataGridView.CellValueChanged += new DataGridViewCellEventHandler(value_changed);
            tabulador.ControlRemoved += new ControlEventHandler(page_removed);
            tabLacos.ControlRemoved += new ControlEventHandler(page_removed);
            base.OnLoad(e);
        }

        /// <summary>
        /// Mono's DataGridViewCell raises CellValueChanged on every write, .NET only when the value
        /// changes; the system grid's handler writes the battery hours back to every PSU row, its
        /// own included, so under Mono it would call itself without end. A write of the value the
        /// cell last passed on (kept in its Tag) goes no further.
        /// </summary>
        private void value_changed(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = e.RowIndex < 0 ? null : sistemaDataGridView[e.ColumnIndex, e.RowIndex];
            if (cell != null && Equals(cell.Tag, cell.Value)) return;
            if (cell != null) cell.Tag = cell.Value;
            sistemaDataGridView_CellValueChanged(sender, e);
        }

        /// <summary>
        /// Mono's TabControl throws when a page that holds the focus is removed: the form then moves
        /// the focus into the tab control while its selected index still points past its pages. The
        /// focus goes to the menu first.
        /// </summary>
        private void page_removed(object sender, ControlEventArgs e)
        {
            if (e.Control.Contains(ActiveControl)) ActiveControl = menuStrip1;
        }

        /// <summary>
        /// Mono hands no document to the desktop's opener when shell execution is asked for (it
        /// answers Access denied), so on Linux xdg-open is started with the file, which must exist
        /// as shell execution requires.
        /// </summary>
        private void open_with_desktop(ProcessStartInfo info)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix) return;
            if (!File.Exists(info.FileName)) throw new FileNotFoundException(info.FileName);
            info.Arguments = "\"" + info.FileName + "\"";
            info.FileName = "xdg-open";
        }
    }
}
