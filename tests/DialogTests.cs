/*
 * Tests the cable calculator, About and Help Contents dialogs by calling the main form's handlers
 * through Started and catching each dialog with Dialogs.Answer. Its handle callback inspects the
 * open form and then closes it. The Contents test swaps the system opener for a script on PATH,
 * and restores PATH and Help.html in finally blocks, so a failing assertion leaves neither
 * changed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The cable calculator link, Help > About and Help > Contents.</summary>
public class DialogTests
{
    /// <summary>
    /// Fills the length and section boxes and reads the result label right after, so it relies on
    /// the calculator recomputing as the text changes; a section such as "x" gives an empty result.
    /// </summary>
    static string Resistance(Form calculator, string length, string section)
    {
        calculator.Controls.Find("txtlength", true).Single().Text = length;
        calculator.Controls.Find("txtsection", true).Single().Text = section;
        return calculator.Controls.Find("lblresult", true).Single().Text;
    }

    [Fact]
    public void CalculatorGivesTheSingleWireResistanceInMm2AndAwg()
    {
        using (Started main = new Started())
        {
            main.Click("btnlacos_Click");
            string[] results = new string[3];
            // Each handle closes the form so the modal call returns; this first pass expects
            // exactly one dialog, captioned with row 81.
            Assert.Equal(new[] { Texts.Row(81) }, Dialogs.Answer(() => main.Call("linkLabel1_LinkClicked", main.Form, null), handle: f =>
            {
                results[0] = Resistance(f, "100", "1,5");
                results[1] = Resistance(f, "100", "x");
                f.Close();
            }));
            // Selecting an equipment and checking the second radio button changes the calculator's
            // unit: the label now reads row 80, and 100 with 18 gives 2,1.
            main.Call("lstequipment_MouseDoubleClick", main.Get<ListBox>("lstequipment"), null);
            main.Get<RadioButton>("rdButtom2").Checked = true;
            Dialogs.Answer(() => main.Call("linkLabel1_LinkClicked", main.Form, null), handle: f =>
            {
                Assert.Contains(f.Controls.OfType<Label>(), l => l.Text == Texts.Row(80));
                results[2] = Resistance(f, "100", "18");
                f.Close();
            });
            Assert.Equal(new[] { "1,15", "", "2,1" }, results);
        }
    }

    [Fact]
    public void AboutShowsTheNameVersionAndDescription()
    {
        using (Started main = new Started())
        {
            string[] labels = null;
            Assert.Equal(new[] { "About Loop Calculator" }, Dialogs.Answer(() => main.Click("aboutToolStripMenuItem1_Click"), handle: f =>
            {
                labels = f.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                f.Controls.OfType<Button>().Single().PerformClick();
            }));
            Assert.Equal(new[] { "Loop Calculator", "Version " + typeof(Loop_Calculator.Main).Assembly.GetName().Version, Texts.Row(106) }, labels);
        }
    }

    [Fact]
    public void ContentsHandsHelpHtmlToTheOpenerAndSaysSoWhenItIsMissing()
    {
        string help = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Help.html");
        // The desktop's opener is replaced by one that only writes down what it was given.
        string opener = Path.Combine(Path.GetTempPath(), "opener");
        Directory.CreateDirectory(opener);
        // The script writes its first argument into a file named opened next to itself; deleting
        // opened beforehand keeps a stale file from passing the check.
        File.WriteAllText(Path.Combine(opener, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/opened\"\n");
        Process.Start("chmod", "+x " + Path.Combine(opener, "xdg-open")).WaitForExit();
        File.Delete(Path.Combine(opener, "opened"));
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", opener + ":" + path);
        try
        {
            using (Started main = new Started())
            {
                Assert.Empty(Dialogs.Answer(() => main.Click("contentsToolStripMenuItem1_Click")));
                // Waiting for the launched process ensures the file is written before it is read.
                main.Get<Process>("helpProcess").WaitForExit();
                Assert.Equal(help, File.ReadAllText(Path.Combine(opener, "opened")).Trim());
                // With Help.html moved away, Contents shows message row 188 instead of launching
                // the opener.
                File.Move(help, help + ".away");
                try { Assert.Equal(new[] { Texts.Row(188) }, Dialogs.Answer(() => main.Click("contentsToolStripMenuItem1_Click"))); }
                finally { File.Move(help + ".away", help); }
            }
        }
        finally { Environment.SetEnvironmentVariable("PATH", path); }
    }
}
