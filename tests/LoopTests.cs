/*
 * Tests loop-mode totals, deletion, copy and paste, cable limits and loop conditions. The tests
 * add devices through the category buttons and the equipment-list double-click, switch loop tabs
 * and write quantities into grid cells. Each helper calls Application.DoEvents after acting, so
 * pending window messages are processed before the next assertion reads labels, text boxes or the
 * cond array. The total boxes show only the selected loop.
 */
using System.Windows.Forms;
using Xunit;

/// <summary>The loop-only calculation, as the loop start button opens it.</summary>
public class LoopTests
{
    /// <summary>
    /// Returns a started main form already in loop mode; the caller disposes it.
    /// </summary>
    internal static Started LoopMode()
    {
        Started main = new Started();
        main.Click("btnlacos_Click");
        return main;
    }

    /// <summary>
    /// The category button fills lstequipment and the named device is selected; each double-click
    /// then adds one more of it to its row's quantity instead of adding rows.
    /// </summary>
    static void Add(Started main, string button, string device, int times = 1)
    {
        main.Click(button);
        ListBox list = main.Get<ListBox>("lstequipment");
        list.SelectedItem = device;
        for (int i = 0; i < times; i++)
        {
            main.Call("lstequipment_MouseDoubleClick", list, null);
            Application.DoEvents();
        }
    }

    /// <summary>
    /// The index is zero-based, so loop n is index n - 1.
    /// </summary>
    internal static void Loop(Started main, int index)
    {
        main.Get<TabControl>("tabLacos").SelectedIndex = index;
        Application.DoEvents();
    }

    static string Text(Started main, string control) { return main.Get<Control>(control).Text; }

    /// <summary>
    /// Column 2 holds the quantity, and writing the cell directly still recalculates the loop, as
    /// the totals checked afterwards show.
    /// </summary>
    static void Quantity(Started main, int loop, int row, int quantity)
    {
        main.Get<DataGridView>("laco" + loop + "dataGridView")[2, row].Value = quantity;
        Application.DoEvents();
    }

    [Fact]
    public void DevicesAddedToLoop1AndLoop13GiveTheirTotalsAndCurrents()
    {
        using (Started main = LoopMode())
        {
            Add(main, "btndetector_Click", "QUANOMEX-AD-OPT", 3);
            Assert.Equal("3", Text(main, "txtgrupo1"));
            Assert.Equal("0,75", Text(main, "txtquisloop"));
            Assert.Equal("15", Text(main, "txtalarmloop"));
            Add(main, "btnsounder_Click", "GEN-SOUNDER-S", 2);
            Add(main, "btncallpoint_Click", "GEN-CALLPOINT");
            Assert.Equal(new[] { "3", "1", "2", "0" }, new[] { Text(main, "txtgrupo1"), Text(main, "txtgrupo2"), Text(main, "txtgrupo3"), Text(main, "txtgrupo4") });
            Assert.Equal("34", Text(main, "txtalarmloop"));
            Assert.Equal(3, main.Get<DataGridView>("laco1dataGridView").Rows.Count);

            // Loop 13 has its own grid and totals, so the boxes now show only its one module:
            // quiescent 0,4, which becomes 4 at quantity 10.
            Loop(main, 12);
            Add(main, "btnmodule_Click", "GEN-IO-MODULE");
            Assert.Equal(1, main.Get<DataGridView>("laco13dataGridView").Rows.Count);
            Assert.Equal("1", Text(main, "txtgrupo4"));
            Assert.Equal("0,4", Text(main, "txtquisloop"));
            Quantity(main, 13, 0, 10);
            Assert.Equal("4", Text(main, "txtquisloop"));
            // Four modules at most count at alarm current, the others at quiescent.
            Assert.Equal("10,4", Text(main, "txtalarmloop"));
            Assert.True(main.Get<PictureBox>("imgright").Visible);
            Assert.Equal(Texts.Row(136), Text(main, "txtcomentlaco"));
        }
    }

    [Fact]
    public void DeleteKeyRemovesTheDeviceAfterTheQuestionAndEmptiesTheLoop()
    {
        using (Started main = LoopMode())
        {
            Add(main, "btndetector_Click", "ZEOS-MULTI", 2);
            DataGridView grid = main.Get<DataGridView>("laco1dataGridView");
            KeyEventArgs delete = new KeyEventArgs(Keys.Delete);
            // Answering No to the question (row 125 followed by the device name) keeps the row.
            // Yes removes it and empties the Laco table, which resets the totals and puts lblcomp
            // back to 2000.
            Assert.Equal(new[] { Texts.Row(125) + " ZEOS-MULTI ?" }, Dialogs.Answer(() => main.Call("laco1dataGridView_KeyUp", grid, delete), DialogResult.No));
            Assert.Equal(1, grid.Rows.Count);
            Dialogs.Answer(() => main.Call("laco1dataGridView_KeyUp", grid, delete), DialogResult.Yes);
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal("0", Text(main, "txtgrupo1"));
            Assert.Equal("2000", Text(main, "lblcomp"));
            Assert.Equal(0, main.Get<Loop_Calculator.LoopDataSet>("loopDataSet").Laco.Count);
        }
    }

    [Fact]
    public void CopyPasteAndCleanMoveTheDevicesBetweenLoops()
    {
        using (Started main = LoopMode())
        {
            Add(main, "btndetector_Click", "QUANOMEX-AD-OPT", 4);
            Add(main, "btnsounder_Click", "GEN-BEACON");
            main.Click("btncopy_Click");
            Loop(main, 1);
            main.Click("btnpaste_Click");
            Assert.Equal(2, main.Get<DataGridView>("laco2dataGridView").Rows.Count);
            Assert.Equal("4", Text(main, "txtgrupo1"));
            Assert.Equal("26", Text(main, "txtalarmloop"));
            // A loop that holds devices takes no paste: message 13.
            Assert.Equal(new[] { Texts.Row(158) }, Dialogs.Answer(() => main.Click("btnpaste_Click")));
            // Cleaning asks with row 144 and, on Yes, empties loop 2 only, so loop 1 still holds
            // its two rows.
            Assert.Equal(new[] { Texts.Row(144) }, Dialogs.Answer(() => main.Click("btnclean_Click"), DialogResult.Yes));
            Assert.Equal(0, main.Get<DataGridView>("laco2dataGridView").Rows.Count);
            Assert.Equal("0", Text(main, "txtalarmloop"));
            Loop(main, 0);
            Assert.Equal(2, main.Get<DataGridView>("laco1dataGridView").Rows.Count);
        }
    }

    [Fact]
    public void CableSectionSetsTheMaximumLengthAndResistance()
    {
        using (Started main = LoopMode())
        {
            Add(main, "btnmodule_Click", "GEN-IO-MODULE");
            Quantity(main, 1, 0, 60);
            Assert.Equal("2000", Text(main, "lblcomp"));
            ComboBox section = main.Get<ComboBox>("cmbseccao");
            // With 60 modules, section 0,5 limits the length to 400 and shows 13,76 in label2.
            main.Click("cmbseccao_DropDown");
            section.SelectedItem = "0,5";
            Assert.Equal("400", Text(main, "lblcomp"));
            Assert.Equal("13,76", Text(main, "label2"));
            // The second radio button swaps the section list; its default 13 restores 2000, and 18
            // gives 600 and 12,59.
            main.Get<RadioButton>("rdButtom2").Checked = true;
            Assert.Equal("13", section.SelectedItem);
            Assert.Equal("2000", Text(main, "lblcomp"));
            main.Click("cmbseccao_DropDown");
            section.SelectedItem = "18";
            Assert.Equal("600", Text(main, "lblcomp"));
            Assert.Equal("12,59", Text(main, "label2"));
        }
    }

    [Fact]
    public void LoopLimitsOnAddressesQuiescentAndAlarmCurrent()
    {
        using (Started main = LoopMode())
        {
            // The cond array is read once and checked after each change, so the form must update
            // this same array in place.
            bool[] cond = main.Get<bool[]>("cond");
            Add(main, "btnmodule_Click", "GEN-IO-MODULE");
            // cond[3] switches on between 62 and 63 modules, together with imgwrong and row 117;
            // cond[1] switches on between 90 and 100 sounders, where the alarm current reads 1000.
            Quantity(main, 1, 0, 62);
            Assert.False(cond[3]);
            Quantity(main, 1, 0, 63);
            Assert.True(cond[3]);
            Assert.True(main.Get<PictureBox>("imgwrong").Visible);
            Assert.Equal(Texts.Row(117), Text(main, "txtcomentlaco"));

            Loop(main, 1);
            Add(main, "btnsounder_Click", "GEN-SOUNDER-BASIC");
            Quantity(main, 2, 0, 90);
            Assert.False(cond[1]);
            Quantity(main, 2, 0, 100);
            Assert.True(cond[1]);
            Assert.Equal("1000", Text(main, "txtalarmloop"));

            Loop(main, 2);
            foreach (string device in new[] { "GEN-IO-MODULE", "GEN-ISOLATOR" }) Add(main, "btnmodule_Click", device);
            foreach (string device in new[] { "GEN-SOUNDER-SB", "GEN-SOUNDER-BASIC", "GEN-BEACON" }) Add(main, "btnsounder_Click", device);
            // Five rows of 125 each set cond[0], with quiescent 200.
            for (int row = 0; row < 5; row++) Quantity(main, 3, row, 125);
            Assert.True(cond[0]);
            Assert.Equal("200", Text(main, "txtquisloop"));
        }
    }
}
