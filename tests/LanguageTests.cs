/*
 * Switches language through the menu, checks the translated captions and device lists, then checks
 * that a fresh start keeps the last choice.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The Language menu.</summary>
public class LanguageTests
{
    /// <summary>
    /// Compares two menu captions with the lang column of rows 0 and 196. It then enters loop mode,
    /// checks that each device category still lists items, and returns to the menu.
    /// </summary>
    static void Captions(Started main, int lang)
    {
        Assert.Equal(Texts.Row(0, lang), main.Get<ToolStripMenuItem>("fileToolStripMenuItem1").Text);
        Assert.Equal(Texts.Row(196, lang), main.Get<ToolStripMenuItem>("editToolStripMenuItem1").Text);
        main.Click("btnlacos_Click");
        foreach (string button in new[] { "btndetector_Click", "btncallpoint_Click", "btnsounder_Click", "btnmodule_Click" })
        {
            main.Click(button);
            Assert.NotEmpty(main.Get<ListBox>("lstequipment").Items);
        }
        main.Click("btnmenu_Click");
    }

    [Fact]
    public void SwitchingLanguagesRetranslatesKeepsTheDeviceListsAndIsKeptForTheNextStart()
    {
        using (new StoreKept())
        {
            using (Started main = new Started())
            {
                main.Click("germanToolStripMenuItem_Click");
                Captions(main, 2);
                main.Click("italianoToolStripMenuItem_Click");
                Captions(main, 7);
                main.Click("englishToolStripMenuItem1_Click");
                Captions(main, 1);
                main.Click("suomiToolStripMenuItem_Click");
            }
            // A second start reads the stored choice: Finnish was picked last, so lang is 4 and
            // its menu item is checked.
            using (Started main = new Started())
            {
                Assert.Equal(4, main.Get<int>("lang"));
                Assert.True(main.Get<ToolStripMenuItem>("suomiToolStripMenuItem").Checked);
                Captions(main, 4);
            }
        }
    }
}
