using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The loop screens as a user meets them: quantity cells, the loop tabs, the columns and the status text.</summary>
public class LoopScreenTests
{
    static Started LoopMode()
    {
        Started main = new Started();
        main.Click("btnlacos_Click");
        return main;
    }

    static void Loop(Started main, int index)
    {
        main.Get<TabControl>("tabLacos").SelectedIndex = index;
        Application.DoEvents();
    }

    /// <summary>Types text into the quantity cell of the first row, as the user ends the edit.</summary>
    static void Type(DataGridView grid, string text)
    {
        grid.Focus();
        grid.CurrentCell = grid[2, 0];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        grid.EndEdit();
        Application.DoEvents();
    }

    [Fact]
    public void EmptyOrLetteredQuantityGivesOneOrTheOldValueAndAddingGoesOn()
    {
        using (Started main = LoopMode())
        {
            foreach (int loop in new[] { 1, 13 })
            {
                Loop(main, loop - 1);
                for (int i = 0; i < 3; i++) SystemTests.Add(main, "btndetector_Click", "ZEOS-MULTI");
                DataGridView grid = main.Get<DataGridView>("laco" + loop + "dataGridView");
                Type(grid, "abc");
                Assert.False(grid.IsCurrentCellInEditMode);
                Assert.Equal("3", grid[2, 0].Value.ToString());
                Type(grid, "");
                Assert.Equal("1", grid[2, 0].Value.ToString());
                SystemTests.Add(main, "btnsounder_Click", "GEN-BEACON");
                Assert.Equal(2, grid.Rows.Count);
            }
        }
    }

    [Fact]
    public void ASystemProjectAfterTheLoopModeStartsWithoutAMessage()
    {
        using (Started main = LoopMode())
        {
            main.Click("btnmenu_Click");
            Assert.Empty(Dialogs.Answer(() =>
            {
                main.Click("btnsystem_Click");
                main.Get<RadioButton>("rdbjuno").Checked = true;
                main.Click("rdbjuno_Click");
            }));
        }
    }

    [Fact]
    public void LoopColumnsFitTheGridOnEveryLoop()
    {
        using (Started main = LoopMode())
        {
            for (int loop = 1; loop <= 13; loop++)
            {
                Loop(main, loop - 1);
                DataGridView grid = main.Get<DataGridView>("laco" + loop + "dataGridView");
                int columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
                Assert.InRange(columns, grid.ClientSize.Width - grid.RowHeadersWidth - 20, grid.ClientSize.Width - grid.RowHeadersWidth);
            }
        }
    }

    [Fact]
    public void LoopStatusTextFollowsTheLanguage()
    {
        using (new StoreKept())
        using (Started main = LoopMode())
        {
            SystemTests.Add(main, "btndetector_Click", "ZEOS-MULTI");
            Loop(main, 1);
            SystemTests.Add(main, "btndetector_Click", "ZEOS-MULTI");
            Loop(main, 0);
            main.Click("germanToolStripMenuItem_Click");
            Assert.Equal(Texts.Row(136, 2), main.Get<TextBox>("txtcomentlaco").Text);
        }
    }
}
