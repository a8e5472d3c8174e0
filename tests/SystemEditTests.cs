/*
 * Edits the system tab's grids as a user would, through cell values, Delete-key handlers and typed
 * text. It then checks that the total boxes, the warnings in the system cell's error text, the
 * main panel and interface flags and the quotation all follow. Totals joins txtquistotal,
 * txtalarmtotal and txtbattotal into one string, so any change shows as a difference. Delete
 * removes row 0 of a named grid after answering its question Yes.
 */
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
        // Row 0 is made current at the given column because the KeyUp handler acts on the current
        // cell. DoEvents lets the recomputation finish before the totals are read.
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
            // Selecting the panel again recomputes the totals from the tables. They must equal
            // what the delete already showed, so the delete itself updated them.
            SystemTests.SelectSystem(main, 0);
            Assert.Equal(Totals(main), after);

            Delete(main, "acessoriosDataGridView", 2);
            after = Totals(main);
            SystemTests.SelectSystem(main, 0);
            Assert.Equal(Totals(main), after);
        }
    }

    [Fact]
    public void DeletingTheMainPanelBesideARepeaterLeavesThePlaceholderAndRefusesAPsuAndAnInterface()
    {
        using (Started main = SystemTests.Project())
        {
            SystemTests.Add(main, "btnpainel_Click", "GEN-PANEL-4L");
            SystemTests.Add(main, "btnrepeater_Click", "GEN-REPEATER");
            SystemTests.SelectSystem(main, 0);
            // Column 3 of row 0 is the main panel itself; the repeater in row 1 stays.
            Delete(main, "sistemaDataGridView", 3);
            DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
            // The panel cell is emptied instead of the row disappearing, panelmain drops to false
            // and only two tabs remain.
            Assert.Equal("", grid[3, 0].Value);
            Assert.False(main.Get<bool>("panelmain"));
            Assert.Equal(2, main.Get<TabControl>("tabulador").TabCount);
            // Selecting row 1 and then row 0 again puts the selection back on the emptied panel
            // row before adding.
            SystemTests.SelectSystem(main, 1);
            SystemTests.SelectSystem(main, 0);
            // With no main panel, a PSU is refused with Texts.Row(145) and the grid keeps its two
            // rows.
            Assert.Equal(new[] { Texts.Row(145) }, Dialogs.Answer(() => SystemTests.Add(main, "btnrepeater_Click", "GEN-PSU-5A")));
            Assert.Equal(2, grid.Rows.Count);
            // Enter refuses an interface on the repeater as the double-click does.
            SystemTests.SelectSystem(main, 1);
            main.Click("btninterface_Click");
            ListBox list = main.Get<ListBox>("lstequipment");
            list.SelectedItem = "INT-NET";
            // Enter goes through lstequipment_KeyDown, not the double-click handler Add uses. It
            // must give the same message and add no SistemaInterface row.
            Assert.Equal(new[] { Texts.Row(145) }, Dialogs.Answer(() => main.Call("lstequipment_KeyDown", list, new KeyEventArgs(Keys.Return))));
            Assert.Equal(0, main.Get<LoopDataSet>("loopDataSet").SistemaInterface.Rows.Count);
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
            // 80 hours typed in column 7 is stored as 72 in the panel row, copied to the PSU in
            // row 1, and it changes the battery total.
            Grids.Type(grid, 7, "80");
            Assert.Equal(72f, System.Convert.ToSingle(grid[7, 0].Value));
            Assert.Equal(72f, System.Convert.ToSingle(grid[7, 1].Value));
            Assert.NotEqual(battery, main.Get<TextBox>("txtbattotal").Text);
            // Column 8 caps at 60, so typing 90 leaves 60 in the PSU row.
            Grids.Type(grid, 8, "90");
            Assert.Equal(60f, System.Convert.ToSingle(grid[8, 1].Value));
        }
    }

    [Fact]
    public void MainPanelAuxOutputIsEditedAndCappedAtThePanelsMaximum()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            SystemTests.SelectSystem(main, 0);
            DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
            System.Data.DataRow system = main.Get<LoopDataSet>("loopDataSet").Sistema.Rows[0];
            string totals = Totals(main);
            // A value within range is kept as typed: 100 goes into panelaux and the totals change.
            Grids.Type(grid, 6, "100");
            Assert.Equal(100f, System.Convert.ToSingle(system["panelaux"]));
            Assert.NotEqual(totals, Totals(main));
            // 900 is past the maximum, so a message names 500mA and 500 is stored. The totals then
            // read 677, 905 and 20,04.
            Assert.Equal(new[] { "IAux. Out max = 500mA" }, Dialogs.Answer(() => Grids.Type(grid, 6, "900")));
            Assert.Equal(500f, System.Convert.ToSingle(system["panelaux"]));
            Assert.Equal("677 905 20,04", Totals(main));
            SystemTests.Add(main, "btnrepeater_Click", "GEN-REPEATER");
            // The aux output of the repeater in row 2 cannot be edited, so BeginEdit returns
            // false.
            grid.CurrentCell = grid[6, 2];
            Assert.Equal("GEN-REPEATER", grid[3, 2].Value);
            Assert.False(grid.BeginEdit(true));
        }
    }

    [Fact]
    public void AClickOnTheCellBeingEditedLeavesTheKeyboardFocusOnTheGrid()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
            grid.Focus();
            grid.CurrentCell = grid[7, 0];
            grid.BeginEdit(true);
            // OnCellClick is protected, so it is invoked by reflection while the editor is open.
            // The assertion holds only if the click does not take focus away from the grid.
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(7, 0) });
            Assert.True(grid.Focused);
        }
    }

    [Fact]
    public void SlotWarningClearsWhenTheAccessoriesFitAgainAndEachSystemIsJudgedOnItsOwnSlots()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            DataGridView accessories = main.Get<DataGridView>("acessoriosDataGridView");
            DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
            // Relay board quantity 6 raises Texts.Row(205) on the panel's cell, and setting it
            // back to 2 must clear the warning.
            accessories[1, 0].Value = 6;
            Application.DoEvents();
            Assert.Contains(Texts.Row(205), grid[3, 0].ErrorText);
            accessories[1, 0].Value = 2;
            Application.DoEvents();
            Assert.DoesNotContain(Texts.Row(205), grid[3, 0].ErrorText);
            // The main panel's mixed slot is taken; a repeater with no DG slot still gets its own warning.
            SystemTests.Add(main, "btnrepeater_Click", "GEN-REPEATER");
            // The repeater is row 2, and its relay board brings the warning onto its own cell.
            SystemTests.SelectSystem(main, 2);
            SystemTests.Add(main, "btnacessories_Click", "GEN-RELAY-BOARD");
            Assert.Contains(Texts.Row(205), grid[3, 2].ErrorText);
        }
    }

    [Fact]
    public void InterfaceDeleteQuestionNamesTheInterfaceAndTheMainInterfaceFollowsWhatIsLeft()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            SystemTests.SelectSystem(main, 0);
            DataGridView view = main.Get<DataGridView>("sistemaInterfaceDataGridView");
            view.CurrentCell = view[1, 0];
            // Answering No keeps the interface. The question ends with the model name and a
            // question mark.
            Assert.Equal(new[] { Texts.Row(125) + " INT-NET ?" }, Dialogs.Answer(() => main.Call("sistemaInterfaceDataGridView_KeyUp", view, new KeyEventArgs(Keys.Delete)), DialogResult.No));
            // With a J-NET-ADV beside it, deleting the INT leaves the panel with no main interface.
            SystemTests.Add(main, "btninterface_Click", "J-NET-ADV-NET");
            // After the INT-NET row is deleted, J-NET-ADV-NET moves up to row 0. intermain and
            // mainterface are cleared, not taken over by it.
            Delete(main, "sistemaInterfaceDataGridView", 1);
            Assert.Equal("J-NET-ADV-NET", view[2, 0].Value);
            Assert.False(main.Get<bool>("intermain"));
            Assert.Equal("", main.Get<string>("mainterface"));
        }
    }

    [Fact]
    public void InterfacesPastTheAuxOutputOfTheirPanelAreReportedAsNotSupplied()
    {
        using (Started main = SystemTests.Project())
        {
            SystemTests.Add(main, "btnpainel_Click", "GEN-PANEL-4L");
            SystemTests.Add(main, "btnrepeater_Click", "GEN-REPEATER");
            SystemTests.SelectSystem(main, 1);
            SystemTests.Add(main, "btninterface_Click", "INT-NET");
            // 17 x 25 mA does not fit in the 410 mA that the repeater leaves on the 500 mA output.
            main.Get<DataGridView>("sistemaInterfaceDataGridView")[1, 0].Value = 17;
            Application.DoEvents();
            Assert.Contains(Texts.Row(210), ReportTests.Preview(main));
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
                // The typed text is 84 characters: 24 before the 60 x's.
                string typed = "REF-2026-000123-ABCDEFGH" + new string('x', 60);
                // Each character is inserted at the caret one at a time, as typing does, so the
                // cap is reached part way through.
                foreach (char c in typed) box.SelectedText = c.ToString();
                // refTextBox keeps its first 18 characters and nomeTextBox its first 70.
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
            // Quantity 2 on the first interface row must reach its quotation line, which starts
            // with INT-NET and shows 2 X with 300,00.
            main.Get<DataGridView>("sistemaInterfaceDataGridView")[1, 0].Value = 2;
            Application.DoEvents();
            string report = ReportTests.Preview(main);
            string line = report.Split('\n').Single(l => l.StartsWith("INT-NET"));
            Assert.Contains("2 X", line);
            Assert.Contains("300,00", line);
        }
    }
}
