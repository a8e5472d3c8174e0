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
            sistemaDataGridView.CellClick += new DataGridViewCellEventHandler(grid_focus);
            // Mono's grid refuses an edit in a ReadOnly column even where the cell's own ReadOnly is
            // false, which .NET lets win; sistemaDataGridView_CellEnter sets the aux output cell's
            // ReadOnly on every entry, so the column leaves it to the cell.
            dataGridViewTextBoxColumn25.ReadOnly = false;
            foreach (DataGridView grid in new[] { laco1dataGridView, laco2dataGridView, laco3dataGridView, laco4dataGridView, laco5dataGridView, laco6dataGridView, laco7dataGridView, laco8dataGridView, laco9dataGridView, laco10dataGridView, laco11dataGridView, laco12dataGridView, laco13dataGridView })
            {
                grid.DataError += new DataGridViewDataErrorEventHandler(quantity_error);
                grid.VisibleChanged += new EventHandler(fill_columns);
                grid.AutoSizeColumnsModeChanged += (s, mode) => fill_columns(s, mode);
            }
            tabLacos.SelectedIndexChanged -= new EventHandler(tabLacos_SelectedIndexChanged);
            tabLacos.SelectedIndexChanged += new EventHandler(loop_page_changed);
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
            if (e.RowIndex >= 0)
            {
                DataGridViewCell cell = sistemaDataGridView[e.ColumnIndex, e.RowIndex];
                if (Equals(cell.Tag, cell.Value)) return;
                cell.Tag = cell.Value;
            }
            sistemaDataGridView_CellValueChanged(sender, e);
        }

        /// <summary>
        /// The system grid's click handler selects the other grid and then this one. Under Mono that
        /// closes the editor a click on the current cell has opened and leaves the grid as the
        /// form's active control without the keyboard focus, so the keys typed next reach no
        /// control; on .NET the grid has the focus and a key starts an edit. The focus is given back.
        /// </summary>
        private void grid_focus(object sender, DataGridViewCellEventArgs e)
        {
            sistemaDataGridView.Focus();
        }

        /// <summary>
        /// .NET stores an emptied quantity cell as DBNull, which the loop grids' handlers turn into
        /// 1; Mono fails to parse the empty text and, like any text that is not a number, raises
        /// DataError and leaves the cell open with the text, so the next insert finds no current
        /// row. Here the cell gets its old value back, and an empty one DBNull.
        /// </summary>
        private void quantity_error(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (!grid.IsCurrentCellInEditMode) return;
            bool empty = grid.EditingControl.Text.Trim() == "";
            grid.CancelEdit();
            grid.EndEdit();
            if (empty) grid[e.ColumnIndex, e.RowIndex].Value = DBNull.Value;
        }

        /// <summary>
        /// Mono lays out a grid's Fill columns only at its next layout, which a grid that is shown
        /// or switched to Fill does not get: the columns keep their designed widths, past the
        /// grid's edge. The layout is asked for once the grid is shown.
        /// </summary>
        private void fill_columns(object sender, EventArgs e)
        {
            Control grid = (Control)sender;
            if (grid.Visible && grid.IsHandleCreated) grid.BeginInvoke(new MethodInvoker(grid.PerformLayout));
        }

        private TabPage loop_page;

        /// <summary>
        /// Mono's TabControl raises SelectedIndexChanged when colocarlacos clears its pages and adds
        /// them again; .NET raises it when another page is selected, and the loop tab handler is
        /// written for that (it reads the system grid's current row, which a project without a
        /// panel does not have yet).
        /// </summary>
        private void loop_page_changed(object sender, EventArgs e)
        {
            if (tabLacos.SelectedTab == null || tabLacos.SelectedTab == loop_page) return;
            loop_page = tabLacos.SelectedTab;
            tabLacos_SelectedIndexChanged(sender, e);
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
