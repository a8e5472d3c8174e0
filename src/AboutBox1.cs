/*
 * Builds the About dialog in code: a fixed-size, centered window with three stacked labels and an
 * OK button that closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Loop_Calculator
{
    /// <summary>Help > About: the product name, the assembly version and the description.</summary>
    public class AboutBox1 : Form
    {
        public AboutBox1(string about, string product, string version, string description)
        {
            Text = about + " " + product;
            ClientSize = new Size(400, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // The second line joins the passed version caption with the version of the assembly
            // that holds this form, read at run time.
            string[] lines = { product, version + " " + GetType().Assembly.GetName().Version, description };
            for (int i = 0; i < lines.Length; i++)
                Controls.Add(new Label { Name = "label" + i, Text = lines[i], Location = new Point(12, 12 + 30 * i), Size = new Size(376, i == 2 ? 50 : 24) });
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(313, 135) };
            Controls.Add(ok);
            // Enter presses OK, which closes the dialog through its DialogResult.
            AcceptButton = ok;
        }
    }
}
