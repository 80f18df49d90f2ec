namespace Lanravex.DuplicateFilesScanner.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Lanravex.DuplicateFilesScanner.Forms;
    using Xunit;

    public class ResultFormTests : Ui
    {
        private readonly ResultForm result;

        private readonly ListView listView;

        public ResultFormTests()
        {
            WriteTree();
            result = Scan("*.txt\r\n*.dat");
            listView = Find<ListView>(result, "listView_result");
        }

        [Fact]
        public void AutoMarkMarksAllButOneFileOfEachGroup()
        {
            // The three "duplicate text" files; that text is 14 bytes long.
            var group = Group(14);
            Click(result, "button_autoMarked");
            foreach (ListViewGroup g in listView.Groups)
            {
                // Auto-mark leaves only the first row of each group unmarked.
                Assert.Equal(g.Items.Count - 1, g.Items.Cast<ListViewItem>().Count(i => i.Checked));
                Assert.False(g.Items[0].Checked);
            }

            // With every row marked, auto-mark clears only the first one, so it resets the marks
            // rather than adding to them.
            group.ForEach(i => i.Checked = true);
            Click(result, "button_autoMarked");
            Assert.Equal(new[] { false, true, true }, group.Select(i => i.Checked));
        }

        [Fact]
        public void DeletingPermanentlyAndToTheTrashRemovesFilesAndRows()
        {
            // Points the freedesktop trash at a folder under Root, so the test can look inside
            // "files" and "info".
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "share"));
            var deleted = Group(14);
            // A file that is already gone from disk must still lose its row and must not stop the
            // other deletions.
            File.Delete((string)deleted[0].Tag);
            var recycled = Group(4);

            DeleteFiles(deleted, true);
            DeleteFiles(recycled, false);

            // After both deletions only the empty file's group is left.
            Assert.Equal(new[] { "empty.txt" }, listView.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.All(deleted.Concat(recycled), i => Assert.False(File.Exists((string)i.Tag)));
            var trash = Path.Combine(Root, "share", "Trash");
            // Both 4-byte files are named two.dat, so one of them gets a numbered name in the
            // trash.
            Assert.Equal(new[] { "two.2.dat", "two.dat" }, Directory.GetFiles(Path.Combine(trash, "files")).Select(Path.GetFileName).OrderBy(p => p));
            Assert.Equal("BBBB", File.ReadAllText(Path.Combine(trash, "files", "two.dat")));
            var info = Directory.GetFiles(Path.Combine(trash, "info")).Select(File.ReadAllText).ToArray();
            Assert.Equal(2, info.Length);
            // Each .trashinfo file records the original path of one recycled file.
            Assert.All(recycled, i => Assert.Contains(info, text => text.StartsWith("[Trash Info]\nPath=" + i.Tag + "\nDeletionDate=")));
        }

        [Fact]
        public void SelectionMenuSelectsAndMarksRows()
        {
            // Rows 0 and 2 are marked; the other four of the six rows are not.
            listView.Items[0].Checked = listView.Items[2].Checked = true;

            Menu("toolStripMenuItem_selectMarked");
            Assert.Equal(new[] { 0, 2 }, listView.SelectedIndices.Cast<int>());
            Menu("toolStripMenuItem_selectUnmarked");
            Assert.Equal(new[] { 1, 3, 4, 5 }, listView.SelectedIndices.Cast<int>());
            Menu("toolStripMenuItem_selectInvert");
            Assert.Equal(new[] { 0, 2 }, listView.SelectedIndices.Cast<int>());
            Menu("toolStripMenuItem_unmarkSelected");
            Assert.DoesNotContain(listView.Items.Cast<ListViewItem>(), i => i.Checked);
            Menu("toolStripMenuItem_selectAll");
            Assert.Equal(6, listView.SelectedIndices.Count);
            Menu("toolStripMenuItem_markSelected");
            Assert.All(listView.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
        }

        [Fact]
        public void RescanShowsTheMainWindowAgain()
        {
            Click(result, "button_rescan");

            Assert.True(result.IsDisposed);
            Assert.True(MainForm.Visible);
            Assert.Equal("扫描路径", Page);
            Assert.Contains(Path.Combine(Root, "b"), Find<TextBox>(MainForm, "textBox_paths").Text);
        }

        /// <summary>
        /// Each group's Tag holds the shared file length as a long.
        /// </summary>
        private List<ListViewItem> Group(long length) =>
            listView.Groups.Cast<ListViewGroup>().Single(g => length == (long)g.Tag).Items.Cast<ListViewItem>().ToList();

        private void Menu(string name) => listView.ContextMenuStrip.Items[name].PerformClick();

        /// <summary>
        /// DeleteFiles is a private instance method, so the argument list here has to match its
        /// signature exactly.
        /// </summary>
        private void DeleteFiles(List<ListViewItem> items, bool permanently) =>
            typeof(ResultForm).GetMethod("DeleteFiles", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(result, new object[] { items, permanently, false });
    }
}
