using System.Data;
using System.Linq;
using System.Windows.Forms;
using Loop_Calculator;
using Xunit;

/// <summary>Edits and deletes on the system tab: totals, the main panel placeholder, battery hours, warnings, the details and the quotation.</summary>
public class SystemEditTests
{
    static string Totals(Started main)
    {
        return string.Join(" ", new[] { "txtquistotal", "txtalarmtotal", "txtbattotal" }.Select(t => main.Get<TextBox>(t).Text));
    }

    static void Delete(Started main, string grid, int column)
    {
        DataGridView view = main.Get<DataGridView>(grid);
        view.CurrentCell = view[column, 0];
        Dialogs.Answer(() => main.Call(grid + "_KeyUp", view, new KeyEventArgs(Keys.Delete)), DialogResult.Yes);
        Application.DoEvents();
    }

    [Fact]
    public void DeletingASounderOrAnAccessoryRecomputesTheTotals()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            SystemTests.SelectSystem(main, 0);
            string before = Totals(main);
            Delete(main, "sirenesDataGridView", 2);
            string after = Totals(main);
            Assert.NotEqual(before, after);
            SystemTests.SelectSystem(main, 0);
            Assert.Equal(Totals(main), after);

            Delete(main, "acessoriosDataGridView", 2);
            after = Totals(main);
            SystemTests.SelectSystem(main, 0);
            Assert.Equal(Totals(main), after);
        }
    }

    [Fact]
    public void DeletingTheMainPanelBesideARepeaterLeavesThePlaceholderAndRefusesAPsu()
    {
        using (Started main = SystemTests.Project())
        {
            SystemTests.Add(main, "btnpainel_Click", "GEN-PANEL-4L");
            SystemTests.Add(main, "btnrepeater_Click", "GEN-REPEATER");
            SystemTests.SelectSystem(main, 0);
            Delete(main, "sistemaDataGridView", 3);
            DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
            Assert.Equal("", grid[3, 0].Value);
            Assert.False(main.Get<bool>("panelmain"));
            Assert.Equal(2, main.Get<TabControl>("tabulador").TabCount);
            SystemTests.SelectSystem(main, 1);
            SystemTests.SelectSystem(main, 0);
            Assert.Equal(new[] { Texts.Row(145) }, Dialogs.Answer(() => SystemTests.Add(main, "btnrepeater_Click", "GEN-PSU-5A")));
            Assert.Equal(2, grid.Rows.Count);
        }
    }

    [Fact]
    public void StandbyHoursAreCappedAndReachThePsuAndTheBattery()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            SystemTests.SelectSystem(main, 0);
            string battery = main.Get<TextBox>("txtbattotal").Text;
            DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
            Grids.Type(grid, 7, "80");
            Assert.Equal(72f, System.Convert.ToSingle(grid[7, 0].Value));
            Assert.Equal(72f, System.Convert.ToSingle(grid[7, 1].Value));
            Assert.NotEqual(battery, main.Get<TextBox>("txtbattotal").Text);
            Grids.Type(grid, 8, "90");
            Assert.Equal(60f, System.Convert.ToSingle(grid[8, 1].Value));
        }
    }

    [Fact]
    public void SlotWarningClearsWhenTheAccessoriesFitAgain()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            DataGridView accessories = main.Get<DataGridView>("acessoriosDataGridView");
            DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
            accessories[1, 0].Value = 6;
            Application.DoEvents();
            Assert.Contains(Texts.Row(205), grid[3, 0].ErrorText);
            accessories[1, 0].Value = 2;
            Application.DoEvents();
            Assert.DoesNotContain(Texts.Row(205), grid[3, 0].ErrorText);
        }
    }

    [Fact]
    public void InterfaceDeleteQuestionNamesTheInterface()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            SystemTests.SelectSystem(main, 0);
            DataGridView view = main.Get<DataGridView>("sistemaInterfaceDataGridView");
            view.CurrentCell = view[1, 0];
            Assert.Equal(new[] { Texts.Row(125) + " INT-NET ?" }, Dialogs.Answer(() => main.Call("sistemaInterfaceDataGridView_KeyUp", view, new KeyEventArgs(Keys.Delete)), DialogResult.No));
        }
    }

    [Fact]
    public void TypingPastAFieldsCapKeepsWhatWasTypedFirst()
    {
        using (Started main = SystemTests.Project())
        {
            foreach (string name in new[] { "refTextBox", "nomeTextBox" })
            {
                TextBox box = main.Get<TextBox>(name);
                box.Focus();
                string typed = "REF-2026-000123-ABCDEFGH" + new string('x', 60);
                foreach (char c in typed) box.SelectedText = c.ToString();
                Assert.Equal(typed.Substring(0, box == main.Get<TextBox>("refTextBox") ? 18 : 70), box.Text);
            }
        }
    }

    [Fact]
    public void QuotationPricesEachInterfaceByItsQuantity()
    {
        using (Started main = ReportTests.SystemWithLoop())
        {
            main.Get<TabControl>("tabulador").SelectedIndex = 1;
            Application.DoEvents();
            SystemTests.SelectSystem(main, 0);
            main.Get<DataGridView>("sistemaInterfaceDataGridView")[1, 0].Value = 2;
            Application.DoEvents();
            string report = ReportTests.Preview(main);
            string line = report.Split('\n').Single(l => l.StartsWith("INT-NET"));
            Assert.Contains("2 X", line);
            Assert.Contains("300,00", line);
        }
    }
}
