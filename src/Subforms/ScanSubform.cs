namespace Lanravex.DuplicateFilesScanner.Subforms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using Lanravex.DuplicateFilesScanner.Forms;

    public partial class ScanSubform : Subform
    {
        public ScanSubform()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// One icon per extension. The stored index is the icon's position in images, and
        /// ResultForm adds images in that same order. Extension keys are case-sensitive. Tag holds
        /// the full path used by the result actions.
        /// </summary>
        private static ListViewItem CreateItem(FileInfo file, ListViewGroup group, List<Image> images, Dictionary<string, int> imageIndexes)
        {
            int imageIndex;
            if (!imageIndexes.TryGetValue(file.Extension, out imageIndex))
            {
                imageIndexes.Add(file.Extension, imageIndex = images.Count);
                images.Add(DuplicateFilesScannerUtils.GetFileIcon(file.FullName));
            }

            var texts = new[] { file.Name, DuplicateFilesScannerUtils.GetFileType(file.Name), file.Length.ToString("N0") + " 字节", file.DirectoryName };
            return new ListViewItem(texts, imageIndex, group) { Tag = file.FullName };
        }

        private void StartScan()
        {
            // ReplaceSubform 显示本页之后才启用按钮，所以在这里禁用
            MainForm.ButtonNextEnabled = MainForm.ButtonPreviousEnabled = false;
            this.backgroundWorker_scan.RunWorkerAsync(ScanOption);
        }

        private void ScanSubform_Load(object sender, EventArgs e)
        {
            // Posted so it runs after Load and after ReplaceSubform has enabled the buttons, which
            // would otherwise undo the disabling.
            this.BeginInvoke(new MethodInvoker(this.StartScan));
        }

        private void backgroundWorker_scan_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            var option = (DuplicateFilesScanOption)e.Argument;

            worker.ReportProgress(0, "正在查找文件……");
            // GetFullPath with Distinct drops files matched by more than one pattern, such as
            // "*.*" and "*.jpg".
            var files = option.Paths
                .SelectMany(path => option.FileTypes.SelectMany(type => Directory.GetFiles(path, type, SearchOption.AllDirectories)))
                .Select(p => Path.GetFullPath(p))
                .Distinct()
                .Select(p => new FileInfo(p))
                .ToArray();

            // 大小相同的文件才可能重复，再比较其内容的 MD5
            var candidates = files.Where(f => 0 < f.Length).GroupBy(f => f.Length).Where(g => 1 < g.Count()).SelectMany(g => g).ToArray();
            var hashes = new string[candidates.Length];
            for (int i = 0; candidates.Length > i; ++i)
            {
                // The percentage runs from 0 to 99 across the hashed files. The listing phase
                // shows 0.
                worker.ReportProgress(100 * i / candidates.Length, candidates[i].FullName);
                using (var md5 = MD5.Create())
                using (var stream = candidates[i].OpenRead())
                {
                    hashes[i] = Convert.ToBase64String(md5.ComputeHash(stream));
                }
            }

            var images = new List<Image>();
            var imageIndexes = new Dictionary<string, int>();
            // Tags must be boxed longs, because ResultForm unboxes them with (long). A plain int 0
            // would fail that cast.
            var emptyGroup = new ListViewGroup("空文件") { Tag = 0L };
            var groups = new List<ListViewGroup> { emptyGroup };
            var items = files.Where(f => 0 == f.Length).Select(f => CreateItem(f, emptyGroup, images, imageIndexes)).ToList();

            // The key holds size as well as MD5. Only sets with two or more matching files become
            // groups.
            foreach (var set in candidates.Select((f, i) => new { File = f, Hash = hashes[i] }).GroupBy(p => p.File.Length + ":" + p.Hash).Where(g => 1 < g.Count()))
            {
                var length = set.First().File.Length;
                var group = new ListViewGroup(string.Format("重复文件（每个 {0:N0} 字节）", length)) { Tag = length };
                groups.Add(group);
                items.AddRange(set.Select(p => CreateItem(p.File, group, images, imageIndexes)));
            }

            e.Result = Tuple.Create(images.ToArray(), groups.ToArray(), items.ToArray());
        }

        private void backgroundWorker_scan_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar_scan.Value = e.ProgressPercentage;
            this.label_file.Text = (string)e.UserState;
        }

        private void backgroundWorker_scan_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var result = (Tuple<Image[], ListViewGroup[], ListViewItem[]>)e.Result;
            // Read before this page is replaced, since the property goes through ParentForm.
            var mainForm = MainForm;

            // 回到扫描路径，以便“重新扫描”时保留已填写的文件夹
            mainForm.ReplaceSubform<ScanPathSubform>();
            mainForm.Hide();
            // The main form becomes the owner, which ResultForm shows again on rescan.
            new ResultForm(result.Item1, result.Item2, result.Item3).Show(mainForm);
        }
    }
}
