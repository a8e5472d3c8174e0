/*
 * Checks a fresh start with no project: language 1 with the English item ticked, English menu
 * captions and window title, and the start panel with both start buttons visible.
 */
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsTheEnglishCaptionsTitleAndStartButtons()
    {
        using (Started main = new Started())
        {
            Assert.Equal(1, main.Get<int>("lang"));
            Assert.True(main.Get<ToolStripMenuItem>("englishToolStripMenuItem1").Checked);
            Assert.Equal("&File", main.Get<ToolStripMenuItem>("fileToolStripMenuItem1").Text);
            Assert.Equal("&Language", main.Get<ToolStripMenuItem>("langToolStripMenuItem1").Text);
            Assert.Equal("Loop Calculator", main.Form.Text);
            Assert.True(main.Get<Panel>("pnlstart").Visible);
            Assert.True(main.Get<Button>("btnsystem").Visible);
            Assert.True(main.Get<Button>("btnlacos").Visible);
        }
    }
}
