/*
 * Saves small loop projects to temporary .lcl files and reopens them, either through the Started
 * constructor or through the Open menu. It then compares loop 1's section and length in the Laco
 * table with the loop tab's combo box and length label. The New path and the window-close path are
 * checked against the unsaved-change question Texts.Row(143) and the altera flag.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Loop_Calculator;
using Xunit;

/// <summary>Project files, New and closing: what the user made is kept.</summary>
public class ProjectFileTests
{
    static string Saved(string name, string section, bool awg)
    {
        string file = Path.Combine(Path.GetTempPath(), name + ".lcl");
        using (Started main = ReportTests.SystemWithLoop())
        {
            SystemTests.Add(main, "btncallpoint_Click", "GEN-CALLPOINT");
            // The section is picked only after the combo's DropDown handler has run, as it would
            // when the user opens the list.
            main.Get<RadioButton>(awg ? "rdButtom2" : "rdButtom1").Checked = true;
            main.Click("cmbseccao_DropDown");
            main.Get<ComboBox>("cmbseccao").SelectedItem = section;
            Application.DoEvents();
            // The file name is set before the Save handler runs, so the project goes to the
            // temporary path. The window is then disposed and only the path is returned.
            main.Get<SaveFileDialog>("saveFileDialog1").FileName = file;
            main.Click("saveToolStripMenuItem1_Click");
        }
        return file;
    }

    static void Open(Started main, string file)
    {
        // The open handler's question is answered No, and then Pick types the path into the open
        // dialog and presses its button.
        Dialogs.Answer(() => main.Click("openToolStripMenuItem1_Click"), DialogResult.No, f => SystemTests.Pick(main.Get<OpenFileDialog>("openFileDialog1"), file));
    }

    /// <summary>The loop tab, as its click shows it: loop 1's section and length, in the table and on screen.</summary>
    static string LoopTab(Started main)
    {
        SystemTests.LoopTab(main);
        DataRow row = main.Get<LoopDataSet>("loopDataSet").Laco.Rows[0];
        // Returns Laco columns 2 and 3, then the combo selection and lblcomp. A repeated pair such
        // as "0,8 600 0,8 600" shows that the table and the screen agree.
        return row[2] + " " + row[3] + " " + main.Get<ComboBox>("cmbseccao").SelectedItem + " " + main.Get<Label>("lblcomp").Text;
    }

    [Fact]
    public void OpenedProjectShowsItsLoopsWithTheSavedSection()
    {
        string file = Saved("p-section", "0,8", false);
        using (Started main = new Started(file))
            Assert.Equal("0,8 600 0,8 600", LoopTab(main));
        using (Started main = new Started())
        {
            main.Click("btnsystem_Click");
            Open(main, Saved("p-awg", "16", true));
            Assert.Equal("16 1000 16 1000", LoopTab(main));
        }
    }

    [Fact]
    public void NewStartsUnchangedAndCancellingItsQuestionKeepsTheChange()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            // Cancel on the save question aborts New completely: the change flag stays set and
            // both systems remain.
            Assert.Equal(new[] { Texts.Row(143) }, Dialogs.Answer(() => main.Click("newToolStripMenuItem1_Click"), DialogResult.Cancel));
            Assert.True(main.Get<bool>("altera"));
            Assert.Equal(2, main.Get<LoopDataSet>("loopDataSet").Sistema.Count);
            Dialogs.Answer(() => main.Click("newToolStripMenuItem1_Click"), DialogResult.No);
            Assert.Equal(0, main.Get<LoopDataSet>("loopDataSet").Sistema.Count);
            Assert.False(main.Get<bool>("altera"));
            // After New answered No, nothing is changed, so Open must not ask the save question
            // again.
            Assert.DoesNotContain(Texts.Row(143), Dialogs.Answer(() => main.Click("openToolStripMenuItem1_Click")));
        }
    }

    [Fact]
    public void ClosingTheWindowStaysOpenWhenTheSaveIsCancelled()
    {
        using (Started main = SystemTests.SmallSystem())
        {
            // Only the first message is checked. After Yes, the window must still be visible and
            // still marked as changed.
            Assert.Equal(Texts.Row(143), Dialogs.Answer(() => main.Form.Close(), DialogResult.Yes)[0]);
            Assert.True(main.Form.Visible);
            Assert.True(main.Get<bool>("altera"));
        }
    }
}
