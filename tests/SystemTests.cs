/*
 * Builds projects as a user would, by calling start, category and list handlers by name on
 * Started, and checks the system tab: equipment rows, sounder currents, deletes, repeater limits,
 * save and open, and the unsaved-change question. Other test classes reuse these builders, so
 * changing the order in which they add equipment shifts every system row those classes select.
 * Each handler call is followed by Application.DoEvents so the next step sees its effects. Dataset
 * contents are compared as text, with images and byte arrays blanked.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Loop_Calculator;
using Xunit;

/// <summary>The system project, as the system start button opens it.</summary>
public class SystemTests
{
    internal static Started Project()
    {
        Started main = new Started();
        main.Click("btnsystem_Click");
        // Setting Checked from code raises no Click event, so rdbjuno_Click is called as well.
        main.Get<RadioButton>("rdbjuno").Checked = true;
        main.Click("rdbjuno_Click");
        return main;
    }

    internal static void Add(Started main, string button, string item)
    {
        main.Click(button);
        ListBox list = main.Get<ListBox>("lstequipment");
        list.SelectedItem = item;
        // The double-click handler is called with null event args, so it must not read them.
        main.Call("lstequipment_MouseDoubleClick", list, null);
        Application.DoEvents();
    }

    internal static void SelectSystem(Started main, int row)
    {
        DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
        // Column 3 holds the panel model. The current cell is set before both click handlers run,
        // so they read the chosen row, as a real click would raise both.
        grid.CurrentCell = grid[3, row];
        main.Call("sistemaDataGridView_CellClick", grid, new DataGridViewCellEventArgs(3, row));
        main.Call("sistemaDataGridView_MouseClick", grid, null);
        Application.DoEvents();
    }

    /// <summary>The loop tab, as its click opens it.</summary>
    internal static void LoopTab(Started main)
    {
        // Index 2 is the loop tab. DoEvents lets the tab-change events finish.
        main.Get<TabControl>("tabulador").SelectedIndex = 2;
        Application.DoEvents();
    }

    /// <summary>A main panel with a PSU, and an interface, a conventional sounder and an accessory on the panel.</summary>
    internal static Started SmallSystem()
    {
        Started main = Project();
        Add(main, "btnpainel_Click", "GEN-PANEL-4L");
        Add(main, "btnrepeater_Click", "GEN-PSU-5A");
        // The PSU took row 1, so the main panel in row 0 is selected before panel equipment is
        // added.
        SelectSystem(main, 0);
        Add(main, "btninterface_Click", "INT-NET");
        Add(main, "btnsirene_Click", "GEN-CONV-SOUNDER");
        Add(main, "btnacessories_Click", "GEN-RELAY-BOARD");
        return main;
    }

    static LoopDataSet Data(Started main) { return main.Get<LoopDataSet>("loopDataSet"); }

    /// <summary>
    /// Byte arrays and images become empty so rows compare by their readable values; DBNull prints
    /// as empty.
    /// </summary>
    static string Row(DataRow row) { return string.Join(",", row.ItemArray.Select(v => v is byte[] || v is System.Drawing.Image ? "" : v.ToString())); }

    static string Tables(Started main)
    {
        LoopDataSet data = Data(main);
        // One line per table with rows joined by " / ", so a save and a reopen compare as a single
        // string.
        return string.Join("\n", new[] { data.Sistema, data.SistemaInterface, data.Sirenes, data.Acessorios, data.Lacos, data.Laco }
            .Select(t => t.TableName + ": " + string.Join(" / ", t.Rows.Cast<DataRow>().Select(Row))));
    }

    internal static void Pick(FileDialog dialog, string path)
    {
        // Private fields are fetched by reflection. If the FileDialog in use lacks them, GetField
        // returns null and the cast's use throws.
        BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance;
        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dialog)).Text = path;
        ((Button)typeof(FileDialog).GetField("openSaveButton", any).GetValue(dialog)).PerformClick();
    }

    [Fact]
    public void MainPanelSecondSystemInterfaceSoundersAndAccessoryFillTheProject()
    {
        using (Started main = SmallSystem())
        {
            LoopDataSet data = Data(main);
            Assert.Equal(new[] { "1 GEN-PANEL-4L", "2 GEN-PSU-5A" }, data.Sistema.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[3]));
            // GEN-PANEL-4L shows 04 in lbltotalacos.
            Assert.Equal("04", main.Get<Label>("lbltotalacos").Text);
            Assert.Equal("1,1,INT-NET,25,1", Row(data.SistemaInterface.Rows[0]));
            Assert.Equal("1,1,GEN-CONV-SOUNDER,0,25", Row(data.Sirenes.Rows[0]));
            Assert.Equal("1,1,GEN-RELAY-BOARD,2,15,10,10,40,2,5", Row(data.Acessorios.Rows[0]));
            // A PSU takes no accessory: message 3.
            SelectSystem(main, 1);
            // Row 1 is the PSU, so adding an accessory is refused with Texts.Row(148) and one
            // Acessorios row remains.
            Assert.Equal(new[] { Texts.Row(148) }, Dialogs.Answer(() => Add(main, "btnacessories_Click", "GEN-RELAY-BOARD")));
            Assert.Equal(1, data.Acessorios.Count);
        }
    }

    [Fact]
    public void QuantityEditRecomputesTheSounderCurrentsAndTheBattery()
    {
        using (Started main = SmallSystem())
        {
            SelectSystem(main, 0);
            string before = main.Get<TextBox>("txtalarmtotal").Text;
            DataGridView sounders = main.Get<DataGridView>("sirenesDataGridView");
            // The sounder row held 25 at quantity 1. At quantity 4, column 4 shows 100, so the
            // alarm total must rise by 100 - 25 = 75.
            sounders[1, 0].Value = 4;
            Application.DoEvents();
            Assert.Equal("4,GEN-CONV-SOUNDER,0,100", string.Join(",", Enumerable.Range(1, 4).Select(c => sounders[c, 0].Value)));
            Assert.Equal(float.Parse(before) + 75, float.Parse(main.Get<TextBox>("txtalarmtotal").Text));
            Assert.NotEqual("", main.Get<TextBox>("txtbatneed").Text);
            // The battery need must be one of the listed sizes, never a value in between.
            Assert.Contains(main.Get<TextBox>("txtbatneed").Text, new[] { "4,5", "7,2", "9", "12", "18", "26", "38" });
        }
    }

    [Fact]
    public void DeleteKeyRemovesASounderAfterTheQuestion()
    {
        using (Started main = SmallSystem())
        {
            DataGridView sounders = main.Get<DataGridView>("sirenesDataGridView");
            sounders.CurrentCell = sounders[2, 0];
            Dialogs.Answer(() => main.Call("sirenesDataGridView_KeyUp", sounders, new KeyEventArgs(Keys.Delete)), DialogResult.Yes);
            Assert.Equal(0, Data(main).Sirenes.Count);
            Assert.Equal(0, sounders.Rows.Count);
        }
    }

    [Fact]
    public void MoreRepeatersThanThePanelAllowsShowTheLimitOnTheGrid()
    {
        using (Started main = Project())
        {
            Add(main, "btnpainel_Click", "GEN-PANEL-4L");
            // Two repeaters give no Texts.Row(201) warning; the third brings it onto the main
            // panel's cell.
            for (int i = 0; i < 2; i++) Add(main, "btnrepeater_Click", "GEN-REPEATER");
            DataGridView grid = main.Get<DataGridView>("sistemaDataGridView");
            Assert.DoesNotContain(Texts.Row(201), grid[3, 0].ErrorText);
            Add(main, "btnrepeater_Click", "GEN-REPEATER");
            Assert.Contains(Texts.Row(201), grid[3, 0].ErrorText);
        }
    }

    [Fact]
    public void SavedProjectOpensWithTheSameTablesAndFieldsFromTheMenuAndTheCommandLine()
    {
        string file = Path.Combine(Path.GetTempPath(), "loop-test.lcl");
        string saved;
        using (Started main = SmallSystem())
        {
            main.Get<TextBox>("refTextBox").Text = "R-1";
            main.Get<TextBox>("nomeTextBox").Text = "Depot";
            SelectSystem(main, 0);
            LoopTab(main);
            Add(main, "btndetector_Click", "ZEOS-MULTI");
            saved = Tables(main);
            main.Get<SaveFileDialog>("saveFileDialog1").FileName = file;
            main.Click("saveToolStripMenuItem1_Click");
            // Saving clears altera and puts the file name, without .lcl, in front of the title.
            Assert.False(main.Get<bool>("altera"));
            Assert.Equal("loop-test: Loop Calculator", main.Form.Text);

            Dialogs.Answer(() => main.Click("newToolStripMenuItem1_Click"));
            Assert.Equal(0, Data(main).Sistema.Count);
            // The menu's question is answered No and the saved file is picked. Every table must
            // match the text taken before saving.
            Dialogs.Answer(() => main.Click("openToolStripMenuItem1_Click"), DialogResult.No, f => Pick(main.Get<OpenFileDialog>("openFileDialog1"), file));
            Assert.Equal(saved, Tables(main));
            Assert.Equal("Depot", main.Get<TextBox>("nomeTextBox").Text);
        }
        // The path given to Started must load the same tables, fields and title as the menu did.
        using (Started main = new Started(file))
        {
            Assert.Equal(saved, Tables(main));
            Assert.Equal("R-1", main.Get<TextBox>("refTextBox").Text);
            Assert.Equal("loop-test: Loop Calculator", main.Form.Text);
        }
    }

    [Fact]
    public void BackToStartAndExitAskToSaveAChangedProject()
    {
        using (Started main = SmallSystem())
        {
            // Cancel on the save question leaves the workspace open.
            Assert.Equal(new[] { Texts.Row(143) }, Dialogs.Answer(() => main.Click("exitToolStripMenuItem1_Click"), DialogResult.Cancel));
            Assert.True(main.Get<bool>("workspace"));
            // No discards the changes, returns to the start panel and clears workspace.
            Assert.Equal(new[] { Texts.Row(143) }, Dialogs.Answer(() => main.Click("btnmenu_Click"), DialogResult.No));
            Assert.True(main.Get<Panel>("pnlstart").Visible);
            Assert.False(main.Get<bool>("workspace"));
        }
    }
}
