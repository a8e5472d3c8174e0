/*
 * Shows a small dialog with length and section boxes and a result label, and recomputes the wire
 * resistance whenever either box changes. The constructor lays out three rows through AddRow and
 * wires both TextChanged events to calcular. calcular parses the inputs, turns an AWG gauge into a
 * section when the caption names AWG, and then writes the rounded result or leaves the label
 * blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Loop_Calculator
{
    /// <summary>
    /// Single-wire resistance calculator opened from the loop tab: resistance = 0.0172 × length /
    /// section, as calculartensaolaco works it out. With the AWG caption the gauge is first turned
    /// into mm² by the same table.
    /// </summary>
    public class Calculator : Form
    {
        private float resistividade = 0.0172f;
        private bool awg;
        private TextBox txtlength = new TextBox { Name = "txtlength" };
        private TextBox txtsection = new TextBox { Name = "txtsection" };
        private Label lblresult = new Label { Name = "lblresult" };

        public Calculator(string title, string length, string section, string resistance)
        {
            Text = title;
            // The mode is fixed once from the caption text: if it contains "AWG", every section
            // typed is read as a gauge number.
            awg = section.Contains("AWG");
            ClientSize = new Size(380, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AddRow(length, txtlength, 10);
            AddRow(section, txtsection, 45);
            AddRow(resistance, lblresult, 80);
            txtlength.TextChanged += new EventHandler(calcular);
            txtsection.TextChanged += new EventHandler(calcular);
        }

        private void AddRow(string caption, Control value, int top)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(10, top + 3), Size = new Size(250, 20) });
            value.Location = new Point(265, top);
            value.Size = new Size(100, 22);
            Controls.Add(value);
        }

        private void calcular(object sender, EventArgs e)
        {
            float comprimento, secao;
            // The label is cleared first, so every early return below leaves an empty result
            // rather than a stale one.
            lblresult.Text = "";
            if (!float.TryParse(txtlength.Text, out comprimento) || !float.TryParse(txtsection.Text, out secao)) return;
            if (awg)
            {
                // Only gauges 13 to 18 are known; any other number, fractions included, ends with
                // an empty result. Example: length 100 and gauge 14 give 0.0172 × 100 / 2.08 ≈
                // 0.83.
                if (secao == 13) secao = 2.63F;
                else if (secao == 14) secao = 2.08F;
                else if (secao == 15) secao = 1.65F;
                else if (secao == 16) secao = 1.31F;
                else if (secao == 17) secao = 1.04F;
                else if (secao == 18) secao = 0.82F;
                else return;
            }
            // Keeps a zero or negative section from producing an infinite or negative resistance.
            if (secao <= 0) return;
            // Example: length 100 and section 2.5 give 0.0172 × 40 = 0.688, shown as 0.69.
            lblresult.Text = Math.Round(resistividade * (comprimento / secao), 2).ToString();
        }
    }
}
