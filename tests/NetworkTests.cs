/*
 * Builds a two-panel network through the same handlers a user clicks, then checks that loops, loop
 * devices, network warnings and battery figures stay with the system they were made on. TwoPanels
 * gives two systems, each carrying an INT-NET. LoopSystem switches the loop tab's own system grid.
 * Devices and Loops read the loop tables back, filtered by the system number in column 0. Each
 * handler call is followed by Application.DoEvents, so queued grid events have run before anything
 * is read.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Loop_Calculator;
using Xunit;

/// <summary>A network of two loop-bearing panels: each system keeps its own loops, warnings and battery.</summary>
public class NetworkTests
{
    /// <summary>A main GEN-PANEL-4L and a second GEN-PANEL-2L, each with an INT-NET, on the loop tab.</summary>
    internal static Started TwoPanels()
    {
        // The first panel becomes system row 0 and the one added through the repeater button
        // becomes row 1, which the selection loop below relies on.
        Started main = SystemTests.Project();
        SystemTests.Add(main, "btnpainel_Click", "GEN-PANEL-4L");
        SystemTests.Add(main, "btnrepeater_Click", "GEN-PANEL-2L");
        // Adding attaches to the selected system, so each row is selected before its INT-NET is
        // added.
        for (int row = 0; row < 2; row++)
        {
            SystemTests.SelectSystem(main, row);
            SystemTests.Add(main, "btninterface_Click", "INT-NET");
        }
        return main;
    }

    internal static void LoopSystem(Started main, int row)
    {
        // The loop tab has its own system grid, apart from sistemaDataGridView on the system tab;
        // the row picked here decides which system's loops the laco grids show.
        DataGridView grid = main.Get<DataGridView>("sistemaDataGridView1");
        grid.CurrentCell = grid[3, row];
        main.Call("sistemaDataGridView1_CellClick", grid, new DataGridViewCellEventArgs(3, row));
        Application.DoEvents();
    }

    static string Devices(Started main, int system)
    {
        // Deleted rows stay in Rows until changes are accepted, and reading their fields throws,
        // so they are skipped before column 0 is cast. Each remaining row becomes
        // column1:column4xcolumn2, for example 1:GEN-SOUNDER-SBx1.
        return string.Join(" ", main.Get<LoopDataSet>("loopDataSet").Lacos.Rows.Cast<DataRow>()
            .Where(r => r.RowState != DataRowState.Deleted && (int)r[0] == system).Select(r => r[1] + ":" + r[4] + "x" + r[2]));
    }

    static string Loops(Started main, int system)
    {
        return string.Join(" ", main.Get<LoopDataSet>("loopDataSet").Laco.Rows.Cast<DataRow>()
            .Where(r => r.RowState != DataRowState.Deleted && (int)r[0] == system).Select(r => r[1]));
    }

    [Fact]
    public void EachSystemsLoopsShowAddAndDeleteOnlyItsOwnDevices()
    {
        using (Started main = TwoPanels())
        {
            SystemTests.LoopTab(main);
            // System 1's rows on two loops are kept as text in first, to prove that later edits on
            // system 2 never change them.
            for (int i = 0; i < 5; i++) SystemTests.Add(main, "btncallpoint_Click", "GEN-CALLPOINT");
            LoopTests.Loop(main, 1);
            SystemTests.Add(main, "btndetector_Click", "ZEOS-MULTI");
            string first = Devices(main, 1);

            LoopSystem(main, 1);
            // System 2's loop grid starts empty even though system 1's first loop holds devices.
            Assert.Equal(0, main.Get<DataGridView>("laco1dataGridView").Rows.Count);
            SystemTests.Add(main, "btnsounder_Click", "GEN-BEACON");
            SystemTests.Add(main, "btncallpoint_Click", "GEN-CALLPOINT");
            Assert.Equal("0", main.Get<TextBox>("txtgrupo1").Text);
            Assert.Equal("1", main.Get<TextBox>("txtgrupo2").Text);
            Assert.Equal(2, main.Get<DataGridView>("laco1dataGridView").Rows.Count);
            LoopTests.Loop(main, 1);
            SystemTests.Add(main, "btndetector_Click", "QUANOMEX-AD-OPT");
            Assert.Equal(first, Devices(main, 1));
            Assert.Equal("1 2", Loops(main, 2));

            // Emptying system 2's loop 2 leaves system 1's loop 2 and its record.
            DataGridView grid = main.Get<DataGridView>("laco2dataGridView");
            // Delete goes through the grid's KeyUp handler, the path a keypress takes, and its
            // question is answered Yes.
            Dialogs.Answer(() => main.Call("laco2dataGridView_KeyUp", grid, new KeyEventArgs(Keys.Delete)), DialogResult.Yes);
            Assert.Equal("1", Loops(main, 2));
            Assert.Equal("1 2", Loops(main, 1));
            Assert.Equal(first, Devices(main, 1));
        }
    }

    [Fact]
    public void LoopTabOpensOnTheMainPanelWhateverSystemWasSelected()
    {
        using (Started main = TwoPanels())
        {
            SystemTests.SelectSystem(main, 1);
            SystemTests.LoopTab(main);
            SystemTests.Add(main, "btnsounder_Click", "GEN-SOUNDER-SB");
            // Row 1 was selected on the system tab, yet the sounder lands on system 1, so opening
            // the loop tab returns the view to the main panel.
            Assert.Equal("1:GEN-SOUNDER-SBx1", Devices(main, 1));
            Assert.Equal("", Devices(main, 2));
        }
    }

    [Fact]
    public void ASecondPanelWithItsOwnInterfaceHasNoNetworkWarning()
    {
        using (Started main = TwoPanels())
        {
            DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
            Assert.DoesNotContain(Texts.Row(208), grid[3, 1].ErrorText);
            Assert.DoesNotContain(Texts.Row(208), grid[3, 0].ErrorText);
        }
    }

    [Fact]
    public void EachSystemsBatteryIsJudgedAgainstItsOwnPanel()
    {
        using (Started main = SystemTests.Project())
        {
            SystemTests.Add(main, "btnpainel_Click", "GEN-PANEL-4L");
            SystemTests.LoopTab(main);
            for (int loop = 0; loop < 2; loop++)
            {
                LoopTests.Loop(main, loop);
                SystemTests.Add(main, "btnmodule_Click", "GEN-IO-MODULE");
                // Column 2 of each loop's first row is set to 65 directly on the grid.
                main.Get<DataGridView>("laco" + (loop + 1) + "dataGridView")[2, 0].Value = 65;
                Application.DoEvents();
            }
            main.Get<TabControl>("tabulador").SelectedIndex = 1;
            Application.DoEvents();
            SystemTests.SelectSystem(main, 0);
            // Figures use a decimal comma. 38 is the smallest size in the list the sounder test
            // accepts that holds 30,32, because 26 is too small.
            Assert.Equal("30,32 38", main.Get<TextBox>("txtbattotal").Text + " " + main.Get<TextBox>("txtbatneed").Text);
            // A PSU with a smaller limit (26 Ah) leaves the main panel's battery as it was.
            SystemTests.Add(main, "btnrepeater_Click", "GEN-PSU-5A");
            // The PSU became row 1, so row 0 is selected again to read the main panel's figures.
            SystemTests.SelectSystem(main, 0);
            Assert.Equal("30,32 38", main.Get<TextBox>("txtbattotal").Text + " " + main.Get<TextBox>("txtbatneed").Text);
        }
    }
}
