/*
 * Shows a modal price editor: one grid per catalog table, filled through the LoopDataSet adapters,
 * plus a currency box, with every caption read from the Config.ttl language table. Edits stay in
 * the in-memory tables until OK. OK commits pending cell edits, writes each table back through its
 * adapter and copies the currency into curren. Cancel writes nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LoopClass;
using Loop_Calculator.LoopDataSetTableAdapters;

namespace Loop_Calculator
{
    /// <summary>
    /// Edit > Edit Prices: the unit prices of the catalog tables that the quotation prices, and the
    /// currency. OK writes the changed prices to Loop.xml and hands the currency back in curren.
    /// </summary>
    public class Price : Form
    {
        /// <summary>
        /// Starts as the currency passed in, and only OK replaces it, so after Cancel the caller
        /// reads its own value back.
        /// </summary>
        public string curren;

        /// <summary>
        /// Language table in which the row picks the message and the column picks the language; it
        /// is read only through textos.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// The grids bind to these tables, so the Update calls in ok_Click write exactly what the
        /// grids edited.
        /// </summary>
        private LoopDataSet loopDataSet = new LoopDataSet();
        private PainelTableAdapter painelTableAdapter = new PainelTableAdapter();
        private InterfaceTableAdapter interfaceTableAdapter = new InterfaceTableAdapter();
        private SirenesConvTableAdapter sirenesConvTableAdapter = new SirenesConvTableAdapter();
        private DispositivosTableAdapter dispositivosTableAdapter = new DispositivosTableAdapter();
        private TextBox txtmoeda = new TextBox { Name = "txtmoeda", Location = new Point(90, 333), Size = new Size(80, 22) };
        private int lang;

        public Price(int lang, string moeda)
        {
            this.lang = lang;
            curren = moeda;
            // Must run before every textos call below, since each caption reads dt.
            TextTable.Fill(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Config.ttl"), dt);
            painelTableAdapter.Fill(loopDataSet.Painel);
            interfaceTableAdapter.FillByINTADV(loopDataSet.Interface);
            sirenesConvTableAdapter.Fill(loopDataSet.SirenesConv);
            dispositivosTableAdapter.Fill(loopDataSet.Dispositivos);

            Text = textos(198);
            ClientSize = new Size(460, 370);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            TabControl tabs = new TabControl { Name = "tabs", Location = new Point(10, 10), Size = new Size(440, 310) };
            tabs.TabPages.Add(lista(textos(56), loopDataSet.Painel, "nome"));
            tabs.TabPages.Add(lista(textos(57), loopDataSet.Interface, "nome"));
            tabs.TabPages.Add(lista(textos(58), loopDataSet.SirenesConv, "nome"));
            tabs.TabPages.Add(lista(textos(92), loopDataSet.Dispositivos, "id_nome"));
            txtmoeda.Text = moeda;
            Button ok = new Button { Name = "btnok", Text = "OK", Location = new Point(280, 332) };
            Button cancel = new Button { Name = "btncancel", Text = textos(200), DialogResult = DialogResult.Cancel, Location = new Point(365, 332) };
            ok.Click += new EventHandler(ok_Click);
            Controls.AddRange(new Control[] { tabs, new Label { Text = textos(199), Location = new Point(10, 336), Size = new Size(80, 20) }, txtmoeda, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private string textos(int l)
        {
            // For example, with lang 2, textos(198) reads row 198, column 2; an index past the
            // table's rows or columns throws.
            return dt.Rows[l][lang].ToString();
        }

        /// <summary>A tab with the table's models and their editable unit prices.</summary>
        private TabPage lista(string caption, DataTable table, string nome)
        {
            DataGridView grid = new DataGridView { Name = table.TableName, Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            // AutoGenerateColumns is off, so only these two columns show; the name column is
            // read-only, which leaves the price as the one editable cell per row.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nome, HeaderText = textos(62), ReadOnly = true, Width = 280 });
            // Shows two decimals, so a stored 12.5 is displayed with a trailing zero.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "price", HeaderText = textos(192), Width = 120, DefaultCellStyle = { Format = "0.00" } });
            grid.DataSource = table;
            TabPage page = new TabPage(caption);
            page.Controls.Add(grid);
            return page;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // Validate and EndCurrentEdit push a cell that is still being edited into its
            // DataTable; without them the last typed price would be missing from the Update calls.
            Validate();
            foreach (DataTable table in loopDataSet.Tables) BindingContext[table].EndCurrentEdit();
            painelTableAdapter.Update(loopDataSet.Painel);
            interfaceTableAdapter.Update(loopDataSet.Interface);
            sirenesConvTableAdapter.Update(loopDataSet.SirenesConv);
            dispositivosTableAdapter.Update(loopDataSet.Dispositivos);
            curren = txtmoeda.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
