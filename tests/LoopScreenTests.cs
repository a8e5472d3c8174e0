/*
 * Drives loop mode through the LoopTests and SystemTests helpers to check quantity editing,
 * switching to a system project, column widths and the translated status text.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The loop screens as a user meets them: quantity cells, the loop tabs, the columns and the status text.</summary>
public class LoopScreenTests
{
    [Fact]
    public void EmptyOrLetteredQuantityGivesOneOrTheOldValueAndAddingGoesOn()
    {
        using (Started main = LoopTests.LoopMode())
        {
            // Loops 1 and 13 are tab indexes 0 and 12, and each grid is named laco plus the loop
            // number.
            foreach (int loop in new[] { 1, 13 })
            {
                LoopTests.Loop(main, loop - 1);
                for (int i = 0; i < 3; i++) SystemTests.Add(main, "btndetector_Click", "ZEOS-MULTI");
                DataGridView grid = main.Get<DataGridView>("laco" + loop + "dataGridView");
                // Adding the same device three times gives one row with quantity 3. Lettered text
                // is refused and leaves 3, an empty cell becomes 1, and a different device still
                // adds a second row.
                Grids.Type(grid, 2, "abc");
                Assert.False(grid.IsCurrentCellInEditMode);
                Assert.Equal("3", grid[2, 0].Value.ToString());
                Grids.Type(grid, 2, "");
                Assert.Equal("1", grid[2, 0].Value.ToString());
                SystemTests.Add(main, "btnsounder_Click", "GEN-BEACON");
                Assert.Equal(2, grid.Rows.Count);
            }
        }
    }

    [Fact]
    public void ASystemProjectAfterTheLoopModeStartsWithoutAMessage()
    {
        using (Started main = LoopTests.LoopMode())
        {
            main.Click("btnmenu_Click");
            Assert.Empty(Dialogs.Answer(() =>
            {
                main.Click("btnsystem_Click");
                main.Get<RadioButton>("rdbjuno").Checked = true;
                // Setting Checked does not raise the Click handler, so the handler is called
                // directly.
                main.Click("rdbjuno_Click");
            }));
        }
    }

    [Fact]
    public void LoopColumnsFitTheGridOnEveryLoop()
    {
        using (Started main = LoopTests.LoopMode())
        {
            for (int loop = 1; loop <= 13; loop++)
            {
                LoopTests.Loop(main, loop - 1);
                DataGridView grid = main.Get<DataGridView>("laco" + loop + "dataGridView");
                int columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
                // The visible widths must total between 20 pixels less than the space right of the
                // row headers and that full space; for example, a 600-wide client with 40-pixel
                // headers allows 540 to 560.
                Assert.InRange(columns, grid.ClientSize.Width - grid.RowHeadersWidth - 20, grid.ClientSize.Width - grid.RowHeadersWidth);
            }
        }
    }

    [Fact]
    public void LoopStatusTextFollowsTheLanguage()
    {
        using (new StoreKept())
        using (Started main = LoopTests.LoopMode())
        {
            SystemTests.Add(main, "btndetector_Click", "ZEOS-MULTI");
            LoopTests.Loop(main, 1);
            SystemTests.Add(main, "btndetector_Click", "ZEOS-MULTI");
            LoopTests.Loop(main, 0);
            main.Click("germanToolStripMenuItem_Click");
            Assert.Equal(Texts.Row(136, 2), main.Get<TextBox>("txtcomentlaco").Text);
        }
    }
}
