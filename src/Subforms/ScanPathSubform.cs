/*
 * Page where the user lists the folders to scan, one per line, by typing, dragging folders in or
 * choosing one in a folder dialog. CollatingPaths normalises each line, drops folders that do not
 * exist, duplicates and folders lying inside another listed folder, then writes the result both
 * back to the text box and into the shared ScanOption.Paths. Leaving the page in either direction
 * collates first, so the options hold the cleaned list; Next refuses to advance when nothing
 * remains. On load the box is refilled from ScanOption.Paths, so coming back shows the earlier
 * list.
 */
namespace Lanravex.DuplicateFilesScanner.Subforms
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class ScanPathSubform : Subform
    {
        public ScanPathSubform()
        {
            this.InitializeComponent();
        }

        public override string ButtonNextLabel
        {
            get { return "下一步"; }
        }

        public override string ButtonPreviousLabel
        {
            get { return "上一步"; }
        }

        public override void DoNext()
        {
            this.CollatingPaths();

            // The text is now exactly the collated list, so empty means no listed folder exists.
            if (!string.IsNullOrEmpty(this.textBox_paths.Text))
            {
                MainForm.ReplaceSubform<FileTypeSubform>();
            }
            else
            {
                MessageBox.Show("请至少输入一个有效的文件夹", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        public override void DoPrevious()
        {
            this.CollatingPaths();
            MainForm.ReplaceSubform<WelcomeSubform>();
        }

        private void AppendPaths(params string[] paths)
        {
            // A separator is only added when there is text that does not already end in a newline,
            // so no blank line appears. Each path gets a trailing backslash; duplicates are left
            // for CollatingPaths.
            if (0 < this.textBox_paths.Text.Length && !this.textBox_paths.Text.EndsWith(Environment.NewLine))
            {
                this.textBox_paths.AppendText(Environment.NewLine);
            }

            this.textBox_paths.AppendText(string.Join(Environment.NewLine, paths.Select(s => s.EndsWith(@"\") ? s : (s + @"\")).ToArray()));
        }

        private void CollatingPaths(string[] appendPaths = null)
        {
            // Runs of backslashes after the first character collapse to one, so "C:\foo\\bar" plus
            // the appended "\" becomes "C:\foo\bar\".
            var regex = new Regex(@"(?<!^)\\+|^\\+$", RegexOptions.Compiled);
            // Splitting on both '\r' and '\n' with RemoveEmptyEntries drops blank lines.
            var paths = this.textBox_paths.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            if (appendPaths != null)
            {
                paths = paths.Union(appendPaths).ToArray();
            }

            paths = paths
                    .Select(p => new
                                 {
                                     Original = p,
                                     Adjust = regex.Replace(p + @"\", @"\")
                                 })
                    .Where(b => !string.IsNullOrEmpty(b.Adjust) && System.IO.Directory.Exists(b.Adjust))
                    .OrderByDescending(b => b.Adjust.Length)
                    .GroupBy(b => b.Adjust, b => b.Adjust)
                    .Select(g => g.First())
                    .ToArray();

            // Every path ends in a backslash, so StartsWith matches whole folder names: "C:\data\"
            // removes "C:\data\sub\" but not "C:\database\". The survivors are sorted ascending.
            paths = paths.Where(p => !paths.Any(p2 => (p != p2) && p.StartsWith(p2))).OrderBy(p => p).ToArray();

            this.textBox_paths.Text = string.Join(Environment.NewLine, ScanOption.Paths = paths);
        }

        private void ScanPathSubform_Load(object sender, EventArgs e)
        {
            this.textBox_paths.Text = string.Join(Environment.NewLine, ScanOption.Paths);
        }

        private void textBox_paths_DragDrop(object sender, DragEventArgs e)
        {
            var paths = ((string[])e.Data.GetData(DataFormats.FileDrop)).Where(p => System.IO.Directory.Exists(p)).ToArray();
            this.AppendPaths(paths);
        }

        private void textBox_paths_DragEnter(object sender, DragEventArgs e)
        {
            // The Move effect is only set when at least one dropped item is a directory; otherwise
            // the effect is left as it was.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && ((string[])e.Data.GetData(DataFormats.FileDrop)).Any(p => System.IO.Directory.Exists(p)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void textBox_paths_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (Keys.A == e.KeyCode))
            {
                // SuppressKeyPress keeps the Ctrl+A keystroke from reaching the text box after the
                // selection is made.
                e.SuppressKeyPress = true;
                this.textBox_paths.SelectAll();
            }
        }

        private void button_addPath_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == this.folderBrowserDialog_addPath.ShowDialog())
            {
                // The chosen folder is appended unchecked; it is validated on the next collate.
                this.AppendPaths(this.folderBrowserDialog_addPath.SelectedPath);
            }
        }

        private void button_collating_Click(object sender, EventArgs e)
        {
            this.CollatingPaths();
        }
    }
}
