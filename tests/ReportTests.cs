/*
 * Produces the report through the print-preview handler and reads it back as text from Report.doc
 * in the application directory. It checks project data, device lists, prices, per-loop remarks and
 * the quotation and aux toggles. SystemWithLoop adds one ZEOS-MULTI on the loop tab of
 * SystemTests.SmallSystem, and NetworkTests.TwoPanels supplies the two-system case.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>File > Print Preview, the quotation and aux-output toggles, and printing from the preview.</summary>
public class ReportTests
{
    internal static string Preview(Started main, Action<Form> handle = null)
    {
        // By default the preview form is closed as soon as it appears. A caller can pass its own
        // handler to act on the form first, as the print test does.
        Dialogs.Answer(() => main.Click("printPreviewToolStripMenuItem1_Click"), handle: handle ?? (f => f.Close()));
        // The file is read from the base directory, not the working directory, after the preview
        // has closed.
        return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report.doc"));
    }

    internal static Started SystemWithLoop()
    {
        Started main = SystemTests.SmallSystem();
        SystemTests.LoopTab(main);
        SystemTests.Add(main, "btndetector_Click", "ZEOS-MULTI");
        return main;
    }

    [Fact]
    public void ReportShowsTheProjectResultsTablesLoopsAndThePricedQuotation()
    {
        using (Started main = SystemWithLoop())
        {
            string report = Preview(main);
            Assert.Contains("LOOP CALCULATOR", report);
            Assert.Contains(Texts.Row(165).ToUpper(), report);
            Assert.Contains("GEN-PANEL-4L", report);
            Assert.Contains(Texts.Row(57).ToUpper(), report);
            Assert.Contains("GEN-CONV-SOUNDER", report);
            Assert.Contains("ZEOS-MULTI", report);
            Assert.Contains("1800,00", report);
            Assert.Contains("6,00", report);
            // Single requires exactly one line carrying the Texts.Row(195) label, and that line
            // must hold both the total and the currency.
            string total = report.Split('\n').Single(l => l.Contains(Texts.Row(195)));
            Assert.Contains("2756,00", total);
            Assert.Contains("EUR", total);
        }
    }

    [Fact]
    public void QuotationToggleLeavesThePricesOutAndIsKeptForTheNextStart()
    {
        using (new StoreKept())
        {
            using (Started main = SystemWithLoop())
            {
                // With the quotation off, prices and the total line disappear but the devices stay
                // listed.
                main.Click("budgetToolStripMenuItem_Click");
                string report = Preview(main);
                Assert.Contains("ZEOS-MULTI", report);
                Assert.DoesNotContain("1800,00", report);
                Assert.DoesNotContain(Texts.Row(195), report);
            }
            using (Started main = new Started())
                Assert.False(main.Get<ToolStripMenuItem>("budgetToolStripMenuItem").Checked);
        }
    }

    [Fact]
    public void AuxToggleListsTheAuxOutputDevicesAndIsKeptForTheNextStart()
    {
        using (new StoreKept())
        {
            using (Started main = SystemWithLoop())
            {
                Assert.Contains(Texts.Row(209), Preview(main));
                main.Click("auxToolStripMenuItem_Click");
                Assert.DoesNotContain(Texts.Row(209), Preview(main));
            }
            using (Started main = new Started())
                Assert.False(main.Get<ToolStripMenuItem>("auxToolStripMenuItem").Checked);
        }
    }

    [Fact]
    public void EachLoopsRemarksFollowThatLoopsOwnResult()
    {
        using (Started main = NetworkTests.TwoPanels())
        {
            SystemTests.LoopTab(main);
            SystemTests.Add(main, "btnmodule_Click", "GEN-IO-MODULE");
            // Only the main panel's loop 1 gets module quantity 63, while system 2 keeps a single
            // detector, so the remarks must differ by loop.
            main.Get<DataGridView>("laco1dataGridView")[2, 0].Value = 63;
            Application.DoEvents();
            NetworkTests.LoopSystem(main, 1);
            SystemTests.Add(main, "btndetector_Click", "ZEOS-MULTI");
            string report = Preview(main);
            Assert.Contains(Texts.Row(175) + "\n" + Texts.Row(117), report);
            Assert.DoesNotContain(Texts.Row(136), report);
        }
    }

    [Fact]
    public void NoReportWithoutAMainPanel()
    {
        using (Started main = SystemTests.Project())
            Assert.Equal(new[] { Texts.Row(147) }, Dialogs.Answer(() => main.Click("printPreviewToolStripMenuItem1_Click")));
    }

    [Fact]
    public void PrintButtonOfThePreviewPrintsTheReportToThePdfPrinter()
    {
        string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        // The count taken before printing lets a folder that already holds PDFs still be used.
        int before = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Length : 0;
        using (Started main = SystemWithLoop())
            Preview(main, f =>
            {
                ToolBar bar = f.Controls.OfType<ToolBar>().First();
                // OnButtonClick is protected, so it is invoked by reflection with the first
                // toolbar button, the same path a mouse click takes.
                typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(bar.Buttons[0]) });
                f.Close();
            });
        // Polls every 500 ms for at most 60 rounds, about 30 seconds, until the folder exists and
        // holds one more PDF than before.
        for (int i = 0; i < 60 && (!Directory.Exists(folder) || Directory.GetFiles(folder, "*.pdf").Length == before); i++) Thread.Sleep(500);
        Assert.Equal(before + 1, Directory.GetFiles(folder, "*.pdf").Length);
    }
}
