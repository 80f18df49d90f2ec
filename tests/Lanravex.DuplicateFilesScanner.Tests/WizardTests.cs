namespace Lanravex.DuplicateFilesScanner.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class WizardTests : Ui
    {
        [Fact]
        public void NextAndPreviousMoveBetweenThePages()
        {
            // Creates the folder so the path typed below names a folder that exists.
            Directory.CreateDirectory(Root);
            Assert.Equal("欢迎", Page);
            Assert.False(Find<Button>(MainForm, "button_previous").Visible);

            Click(MainForm, "button_next");
            Assert.Equal("扫描路径", Page);
            Find<TextBox>(MainForm, "textBox_paths").Text = Root;
            Click(MainForm, "button_next");
            Assert.Equal("文件类型", Page);
            Assert.Equal("*.*", Find<TextBox>(MainForm, "textBox_fileTypes").Text);

            // The spaces around " *.png " must be trimmed after moving to the previous page and
            // back.
            Find<TextBox>(MainForm, "textBox_fileTypes").Text = "*.jpg\r\n\r\n *.png ";
            Click(MainForm, "button_previous");
            Assert.Equal("扫描路径", Page);
            Click(MainForm, "button_next");
            Assert.Equal(new[] { "*.jpg", "*.png" }, Lines(Find<TextBox>(MainForm, "textBox_fileTypes").Text));

            Click(MainForm, "button_previous");
            Click(MainForm, "button_previous");
            Assert.Equal("欢迎", Page);
        }

        [Fact]
        public void CollatingDropsRepeatedNestedAndMissingFoldersAndSorts()
        {
            Directory.CreateDirectory(Path.Combine(Root, "a", "sub"));
            Directory.CreateDirectory(Path.Combine(Root, "b"));
            // The list holds a repeated folder with doubled separators, a nested folder and a
            // missing folder. Only a and b remain, sorted, each ending in one backslash.
            var typed = string.Join(Environment.NewLine, Root + "/b", Root + "/a", Root + "/a\\\\", Root + "/a\\sub", Root + "/missing");
            var expected = new[] { Root + "/a\\", Root + "/b\\" };

            Click(MainForm, "button_next");
            var paths = Find<TextBox>(MainForm, "textBox_paths");
            paths.Text = typed;
            Click(MainForm, "button_collating");
            Assert.Equal(expected, Lines(paths.Text));

            // Next also tidies the list, and the result shows when the user comes back.
            paths.Text = typed;
            Click(MainForm, "button_next");
            Assert.Equal("文件类型", Page);
            Click(MainForm, "button_previous");
            Assert.Equal(expected, Lines(Find<TextBox>(MainForm, "textBox_paths").Text));

            // 网络共享路径以两个反斜杠开头，整理时要保留
            var share = @"\\" + Root.Substring(1).Replace('/', '\\') + @"\b";
            paths = Find<TextBox>(MainForm, "textBox_paths");
            paths.Text = share;
            Click(MainForm, "button_collating");
            // The share path also gains a trailing backslash.
            Assert.Equal(new[] { share + @"\" }, Lines(paths.Text));
        }

        [Fact]
        public void ScanListsEmptyAndDuplicateFilesInResultForm()
        {
            WriteTree();
            // one.txt matches both "*.txt" and "one*" but must be listed only once, which keeps
            // the count at six.
            var result = Scan("*.txt\r\n*.dat\r\none*");

            Assert.False(MainForm.Visible);
            // The wizard stays on the paths page while hidden, so a rescan returns there.
            Assert.Equal("扫描路径", Page);
            var listView = Find<ListView>(result, "listView_result");
            var groups = listView.Groups.Cast<ListViewGroup>()
                .Select(g => (long)g.Tag + ": " + string.Join(" ", g.Items.Cast<ListViewItem>().Select(i => ((string)i.Tag).Substring(Root.Length)).OrderBy(p => p)))
                .OrderBy(g => g);
            // Sorted as strings, so "14" comes before "4". same-length.dat and single.txt are not
            // listed.
            Assert.Equal(new[] { "0: /b/empty.txt", "14: /a/one.txt /a/sub/one-copy.txt /b/one-again.txt", "4: /a/two.dat /b/two.dat" }, groups);
            Assert.Equal(6, listView.Items.Count);

            var item = listView.Items.Cast<ListViewItem>().Single(i => i.Text == "one-copy.txt");
            Assert.Equal(new[] { "one-copy.txt", "txt 文件", "14 字节", Path.Combine(Root, "a", "sub") }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.InRange(item.ImageIndex, 0, listView.SmallImageList.Images.Count - 1);
            // Total is 14×3 + 4×2 + 0 = 50 B. Duplicate size counts every copy except one per
            // group: 14×2 + 4 = 32 B.
            Assert.Equal(
                "共发现 6 个文件，其中：空文件 1 个、重复文件 5 个(2 组)\r\n所有文件大小 50 B，重复文件大小 32 B",
                Find<Label>(result, "label_result").Text);
        }

        /// <summary>
        /// Splits on both CR and LF and drops empty entries, so the line-ending style does not
        /// matter.
        /// </summary>
        private static string[] Lines(string text) => text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }
}
