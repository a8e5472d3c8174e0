/*
 * Drives the Edit Prices dialog from the menu handler, changes two prices and the currency, and
 * then checks them in the print-preview report and in a fresh start. Every edit happens inside the
 * handler given to Dialogs.Answer, while the dialog form is open, before btnok or btncancel closes
 * it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>Edit > Edit Prices: the Price dialog and the currency kept in Lang.</summary>
public class PriceTests
{
    static void SetPrice(Form price, string table, string model, decimal value)
    {
        // Find searches nested controls by name, and Single throws if the grid is missing or found
        // twice. The row is matched by the model text in column 0.
        DataGridView grid = (DataGridView)price.Controls.Find(table, true).Single();
        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == model);
        // The price cell is made current before its value is set, as a user would select it first.
        grid.CurrentCell = row.Cells[1];
        row.Cells[1].Value = value;
    }

    static void EditPrices(Started main, string button)
    {
        Dialogs.Answer(() => main.Click("editPriceToolStripMenuItem_Click"), handle: f =>
        {
            Assert.Equal(Texts.Row(198), f.Text);
            SetPrice(f, "Painel", "GEN-PANEL-4L", 1950.5m);
            SetPrice(f, "Dispositivos", "ZEOS-MULTI", 41m);
            f.Controls.Find("txtmoeda", true).Single().Text = "USD";
            ((Button)f.Controls.Find(button, true).Single()).PerformClick();
        });
    }

    [Fact]
    public void NewPricesAndCurrencyReachLoopXmlTheQuotationAndTheNextStart()
    {
        // Both starts sit inside one StoreKept scope, so the second start can read the currency
        // the first one saved.
        using (new StoreKept())
        {
            using (Started main = ReportTests.SystemWithLoop())
            {
                EditPrices(main, "btnok");
                string report = ReportTests.Preview(main);
                // Prices print with a decimal comma and two decimals: 1950.5m appears as 1950,50
                // and 41 as 41,00.
                Assert.Contains("1950,50", report);
                Assert.Contains("41,00", report);
                Assert.Contains("USD", report);
                Assert.DoesNotContain("EUR", report);
            }
            using (Started main = ReportTests.SystemWithLoop())
            {
                Assert.Equal("USD", main.Get<string>("moeda"));
                Assert.Contains("1950,50", ReportTests.Preview(main));
            }
        }
    }

    [Fact]
    public void CancelLeavesPricesAndCurrencyAsTheyWere()
    {
        string before;
        using (Started main = ReportTests.SystemWithLoop())
        {
            before = File.ReadAllText(StoreKept.Store);
            EditPrices(main, "btncancel");
            Assert.Equal("EUR", main.Get<string>("moeda"));
            string report = ReportTests.Preview(main);
            Assert.Contains("1800,00", report);
            Assert.Contains("EUR", report);
        }
        // Once the window is disposed, the store file must read exactly as it did before the
        // cancelled dialog.
        Assert.Equal(before, File.ReadAllText(StoreKept.Store));
    }
}
