using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace _20110427Cs文本阅读器.Tests
{
    // Each case runs in a fresh temporary folder, since Form1 keeps its *.dt files in the current one.
    public class ReaderTests : IDisposable
    {
        private readonly string oldDir = Directory.GetCurrentDirectory();
        private readonly System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private Form1 form;

        public ReaderTests()
        {
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(dir, true);
        }

        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private void Call(string name, params object[] args)
        {
            typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private TextBox Txt { get { return Get<TextBox>(form, "txtMain"); } }

        private string[] Items(string menu)
        {
            return Get<ToolStripMenuItem>(form, menu).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        private string Write(string name, byte[] bytes)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        // Starts Form1 with the given paths in its history and opens the first one from the File menu.
        private void StartAndOpen(params string[] history)
        {
            File.WriteAllLines("ophistory.dt", history);
            form = new Form1();
            form.Show();
            Get<ToolStripMenuItem>(form, "文件ToolStripMenuItem").DropDownItems[1].PerformClick();
        }

        private string Lines(int n)
        {
            return string.Join("\n", Enumerable.Range(0, n).Select(i => "第" + i + "行文字"));
        }

        [Fact]
        public void SettingsAndHistoryComeBackOnLoad()
        {
            // The settings are written invariant, and must read back under a culture with other separators.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            File.WriteAllText("bc.dt", "255, 128, 0\n");
            File.WriteAllText("lc.dt", "Yellow\n");
            File.WriteAllText("zt.dt", "Arial, 10.5pt\n");
            File.WriteAllText("size.dt", "500\n700\n");
            File.WriteAllText("ophistory.dt", "/a/1.txt\n/a/2.txt\n");
            form = new Form1();
            form.Show();
            Assert.Equal(Color.FromArgb(255, 128, 0), Txt.BackColor);
            Assert.Equal(Color.Yellow, Txt.ForeColor);
            Assert.Equal(10.5f, Txt.Font.SizeInPoints);
            Assert.Equal(new Size(700, 500), form.Size);
            Assert.Equal(new[] { "打开     Ctrl+O", "/a/1.txt", "/a/2.txt", "", "退出     Ctrl+Q" }, Items("文件ToolStripMenuItem"));
            Assert.Equal(new[] { "500", "700" }, File.ReadAllLines("size.dt"));
        }

        [Fact]
        public void OpenFromHistoryShowsTextBookmarksAndLastPlace()
        {
            string path = Write("a.txt", Encoding.UTF8.GetBytes("一二三四五六七八九十"));
            File.WriteAllText(path + ".书签", "3\n1\n");
            File.WriteAllText(path + ".lsr", "5\n");
            StartAndOpen(path, Path.Combine(dir, "gone.txt"), Write("b.txt", Encoding.UTF8.GetBytes(Lines(1))));
            Assert.Equal("一二三四五六七八九十", Txt.Text);
            Assert.Equal("10", Get<ToolStripStatusLabel>(form, "tssTotalWords").Text);
            Assert.Equal(new[] { "添加书签    Ctrl+A", "", "3", "1" }, Items("书签ToolStripMenuItem"));
            Assert.Equal(5, Txt.SelectionStart);
            Get<ToolStripMenuItem>(form, "文件ToolStripMenuItem").DropDownItems[2].PerformClick();
            Assert.Equal("文本不存在", Txt.Text);
            // Moving in that message must not overwrite the previous book's place.
            Call("txtMain_Click", Txt, EventArgs.Empty);
            Assert.Equal("5", File.ReadAllLines(path + ".lsr")[0]);
            // A book with no bookmark file shows none of the previous book's bookmarks.
            Get<ToolStripMenuItem>(form, "文件ToolStripMenuItem").DropDownItems[3].PerformClick();
            Assert.Equal("第0行文字", Txt.Text);
            Assert.Equal(new[] { "添加书签    Ctrl+A", "" }, Items("书签ToolStripMenuItem"));
        }

        [Fact]
        public void OpenFromHistoryDecodesGb2312AndUtf8()
        {
            string gb = Write("gb.txt", Encoding.GetEncoding(936).GetBytes("中文文本"));
            string u8 = Write("u8.txt", new UTF8Encoding(false).GetBytes("中文文本"));
            StartAndOpen(gb, u8);
            Assert.Equal("中文文本", Txt.Text);
            Get<ToolStripMenuItem>(form, "文件ToolStripMenuItem").DropDownItems[2].PerformClick();
            Assert.Equal("中文文本", Txt.Text);
        }

        [Fact]
        public void EncodingTypePicksMarksUtf8AndGb2312()
        {
            Assert.Equal(65001, EncodingType.GetType(Write("1", new byte[] { 0xEF, 0xBB, 0xBF, 0xD6, 0xD0 })).CodePage);
            Assert.Equal(1200, EncodingType.GetType(Write("2", new byte[] { 0xFF, 0xFE, 0x2D, 0x4E })).CodePage);
            Assert.Equal(1201, EncodingType.GetType(Write("3", new byte[] { 0xFE, 0xFF, 0x4E, 0x2D })).CodePage);
            Assert.Equal(65001, EncodingType.GetType(Write("4", Encoding.UTF8.GetBytes("中文"))).CodePage);
            Assert.Equal(936, EncodingType.GetType(Write("5", Encoding.GetEncoding(936).GetBytes("中文"))).CodePage);
        }

        [Fact]
        public void AddBookmarkKeepsSixNewestFirstAndClickMovesThere()
        {
            string path = Write("a.txt", Encoding.UTF8.GetBytes(Lines(5)));
            StartAndOpen(path);
            ToolStripMenuItem add = Get<ToolStripMenuItem>(form, "添加书签ToolStripMenuItem");
            for (int i = 1; i <= 7; i++)
            {
                Txt.SelectionStart = i * 2;
                add.PerformClick();
            }
            Assert.Equal(new[] { "14", "12", "10", "8", "6", "4" }, File.ReadAllLines(path + ".书签"));
            Assert.Equal(new[] { "添加书签    Ctrl+A", "", "14", "12", "10", "8", "6", "4" }, Items("书签ToolStripMenuItem"));
            Get<ToolStripMenuItem>(form, "书签ToolStripMenuItem").DropDownItems[4].PerformClick();
            Assert.Equal(10, Txt.SelectionStart);
        }

        [Fact]
        public void MovingUpdatesPercentAndSavesPlace()
        {
            string path = Write("a.txt", Encoding.UTF8.GetBytes(Lines(20)));
            StartAndOpen(path);
            ToolStripStatusLabel percent = Get<ToolStripStatusLabel>(form, "tssReadPercent");
            Txt.SelectionStart = 30;
            Call("txtMain_KeyDown", Txt, new KeyEventArgs(Keys.Down));
            Assert.Equal((30 * 100.0 / (Txt.TextLength + 1)).ToString("F2"), percent.Text);
            Assert.Equal("30", File.ReadAllLines(path + ".lsr")[0]);
            Txt.SelectionStart = 12;
            Call("txtMain_Click", Txt, EventArgs.Empty);
            Assert.Equal("12", File.ReadAllLines(path + ".lsr")[0]);
            Call("txtMain_MouseWheel", Txt, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            // A notch moves three lines, from line 2 (offset 12) to line 5, which starts at 30.
            Assert.Equal(30, Txt.SelectionStart);
            Assert.Equal("30", File.ReadAllLines(path + ".lsr")[0]);
            Assert.Equal((30 * 100.0 / (Txt.TextLength + 1)).ToString("F2"), percent.Text);
            // Past the end, the wheel stops at the start of the last line.
            Txt.SelectionStart = Txt.TextLength;
            Call("txtMain_MouseWheel", Txt, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(Txt.Text.LastIndexOf('\n') + 1, Txt.SelectionStart);
        }

        [Fact]
        public void CopyPutsSelectionOnClipboard()
        {
            StartAndOpen(Write("a.txt", Encoding.UTF8.GetBytes("一二三四五")));
            Txt.Select(1, 3);
            Get<ToolStripMenuItem>(form, "复制ToolStripMenuItem").PerformClick();
            Assert.Equal("二三四", Clipboard.GetText());
        }

        [Fact]
        public void FindSelectsEachOccurrenceInTurn()
        {
            StartAndOpen(Write("a.txt", Encoding.UTF8.GetBytes("甲乙丙甲乙丙")));
            Get<ToolStripMenuItem>(form, "查找ToolStripMenuItem").PerformClick();
            Form2 find = Application.OpenForms.OfType<Form2>().Single();
            Button next = Get<Button>(find, "button1");
            next.PerformClick();
            Assert.Equal(0, Txt.SelectionLength);
            Get<TextBox>(find, "textBox1").Text = "乙丙";
            next.PerformClick();
            Assert.Equal(1, Txt.SelectionStart);
            Assert.Equal(2, Txt.SelectionLength);
            next.PerformClick();
            Assert.Equal(4, Txt.SelectionStart);
            Assert.Equal("乙丙", Txt.SelectedText);
        }

        [Fact]
        public void JumpPutsCaretAtPercentage()
        {
            StartAndOpen(Write("a.txt", Encoding.UTF8.GetBytes(Lines(50))));
            Get<ToolStripMenuItem>(form, "跳转ToolStripMenuItem").PerformClick();
            Form3 jump = Application.OpenForms.OfType<Form3>().Single();
            Get<NumericUpDown>(jump, "numericUpDown1").Value = 50;
            Get<Button>(jump, "button1").PerformClick();
            Assert.Equal(Txt.TextLength / 2, Txt.SelectionStart);
            Assert.True(jump.IsDisposed);
        }
    }
}
