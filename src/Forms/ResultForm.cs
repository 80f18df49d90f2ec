/*
 * Shows the results of a scan whose images, groups and items are built elsewhere and passed to the
 * constructor; they are only stored there and are added to the list view in Load, after the
 * summary line is filled from group tags. Each group's Tag is a long file size, where 0 marks the
 * empty-file group, and each item's Tag is a file path. Checkboxes mark files for the bottom
 * buttons, while context menu commands act on the selection. Both delete paths go through
 * DeleteFiles, which also removes the deleted rows from the list. Closing exits the application
 * unless Rescan has set _isRescan and shown the owner form again.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using Lanravex.DuplicateFilesScanner.Properties;

#endregion

namespace Lanravex.DuplicateFilesScanner.Forms
{
    public partial class ResultForm : Form
    {
        #region SHObjectProperties

        /// <summary>
        /// Opens the shell's Properties sheet for an object; dwType takes a SHOP value.
        /// </summary>
        [DllImport("Shell32.dll", CharSet = CharSet.Unicode)]
        private static extern bool SHObjectProperties(IntPtr hwnd, uint dwType, string szObject, string szPage);

        private enum SHOP : int
        {
            SHOP_PRINTERNAME = 0x1,    //pszObjectName is a printer name.
            SHOP_FILEPATH = 0x2,    //pszObjectName is a file system path.
            SHOP_VOLUMEGUID = 0x4     //pszObjectName is a file system GUID path.
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// The arrays are only stored here; Load consumes them, so they must stay unchanged until
        /// the form is shown.
        /// </summary>
        public ResultForm(Image[] images, ListViewGroup[] groups, ListViewItem[] items)
        {
            _images = images;
            _groups = groups;
            _items = items;
            InitializeComponent();
        }

        #endregion

        #region 字段

        /// <summary>缩略图和文件类型图标</summary>
        private Image[] _images;

        /// <summary>分组</summary>
        private ListViewGroup[] _groups;

        /// <summary>文件项</summary>
        private ListViewItem[] _items;

        /// <summary>是否是重新扫描</summary>
        private bool _isRescan;

        #endregion

        #region 成员

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="items">选定的项</param>
        /// <param name="permanently">是否永久删除</param>
        /// <param name="needConfirm">是否需要确认删除操作</param>
        private void DeleteFiles(List<ListViewItem> items, bool permanently, bool needConfirm = true)
        {
            // With no confirmation, or after the user picks Yes, every item in the list is
            // attempted in turn.
            int count = items.Count;
            // 确认是否执行删除
            if (needConfirm)
            {
                // One item gets a singular prompt and title, while any other count is written into
                // a plural prompt.
                if (DialogResult.No == MessageBox.Show(
                    1 == count
                        ? permanently ? "确实要永久性地删除此文件吗？" : "确实要把此文件放入回收站吗？"
                        : string.Format(permanently ? "确实要永久删除这 {0} 项吗？" : "确实要将这 {0} 项移动到回收站吗？", count),
                    1 == count ? "删除文件" : "删除多个项目",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question))
                    return;
            }
            // Callers pass a new list, not the live collection, so removing rows inside this loop
            // does not disturb the enumeration.
            foreach (ListViewItem item in items)
            {
                try
                {
                    // A file that no longer exists is still dropped from the list because the
                    // result would be stale. Any other failure leaves its row in place, and the
                    // loop moves on to the next item.
                    FileSystem.DeleteFile((string)item.Tag, UIOption.OnlyErrorDialogs, permanently ? RecycleOption.DeletePermanently : RecycleOption.SendToRecycleBin);
                    // 从结果中移除
                    item.ListView.Items.Remove(item);
                }
                catch (FileNotFoundException)
                {
                    // 从结果中移除
                    item.ListView.Items.Remove(item);
                }
                catch { }
            }
        }

        /// <summary>
        /// 显示大小
        /// </summary>
        /// <param name="size">大小，以字节为单位</param>
        private string DisplaySize(long size)
        {
            #region 大小数组

            var units = new[] { "B", "KB", "MB", "GB", "TB" };

            #endregion
            // Divides by 1024 while the value exceeds 1000. For example, 1500 becomes 1.46 with
            // unit index 1, giving "1.46 KB". Exactly 1000 stays "1000 B".
            double value = size;
            int numUnit = 0;
            while (1000 < value)
            {
                value /= 1024;
                ++numUnit;
            }
            // The format's trailing space separates the number from the unit.
            return value.ToString("0.## ") + units[numUnit];
        }

        #endregion

        #region 事件

        #region ResultForm

        private void ResultForm_Load(object sender, EventArgs e)
        {
            using (var bitmap = Resources.Image_Icon_128x128)
            {
                // GetHicon creates an unmanaged icon handle. The clone lets the form own its own
                // copy so that the handle can be destroyed right away.
                var hIcon = bitmap.GetHicon();
                Icon = (Icon)Icon.FromHandle(hIcon).Clone();
                DuplicateFilesScannerUtils.DestroyIcon(hIcon);
            }

            // The media size and duration columns are defined in the designer but are taken off
            // the list for this view.
            listView_result.Columns.Remove(columnHeader_mediaSize);
            listView_result.Columns.Remove(columnHeader_mediaDuration);

            var columns = listView_result.Columns.OfType<ColumnHeader>();
            var column = columns.Last();
            // Stretches the last column to fill the rest of the client width, with a floor of 240.
            // For example, at width 784 with other columns totalling 420, it becomes 784 - (420 +
            // 480) + 480 = 364.
            column.Width = Math.Max(listView_result.ClientSize.Width - columns.Sum(s => s.Width) + column.Width, 240);

            // Groups tagged 0 hold empty files; groups with a positive tag are duplicate sets of
            // that size.
            int emptyFileCount = _groups.Where(p => 0 == (long)p.Tag).Sum(s => s.Items.Count),
                duplicateFileCount = _groups.Where(p => 0 < (long)p.Tag).Sum(s => s.Items.Count),
                groupCount = _groups.Count(p => 0 < (long)p.Tag);
            // The total counts every copy. The duplicate total counts all copies but one per
            // group, so a 1000-byte group of 3 adds 3000 and 2000.
            long allFileTotalSize = _groups.Where(p => 0 < (long)p.Tag && 0 < p.Items.Count).Sum(s => (long)s.Tag * s.Items.Count),
                duplicateFileTotalSize = _groups.Where(p => 0 < (long)p.Tag && 1 < p.Items.Count).Sum(s => (long)s.Tag * (s.Items.Count - 1));

            // The label's designer text is the template, with placeholders {0} to {5} in this
            // argument order.
            label_result.Text = string.Format(label_result.Text,
                emptyFileCount + duplicateFileCount,
                emptyFileCount, duplicateFileCount, groupCount,
                DisplaySize(allFileTotalSize), DisplaySize(duplicateFileTotalSize));

            // Images and groups are added before the items, since items refer to image indexes and
            // groups.
            imageList_smallIcon.Images.AddRange(_images);
            listView_result.Groups.AddRange(_groups);
            listView_result.Items.AddRange(_items);
        }

        private void ResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a rescan keeps the application alive after this form closes.
            if (!_isRescan)
                Application.Exit();
        }

        private void ResultForm_Resize(object sender, EventArgs e)
        {
            var columns = listView_result.Columns.OfType<ColumnHeader>();
            var column = columns.Last();
            // Same fill rule as in Load, rerun so the last column follows the form's width.
            column.Width = Math.Max(listView_result.ClientSize.Width - columns.Sum(s => s.Width) + column.Width, 240);
        }

        #endregion

        #region 命令按钮

        private void button_rescan_Click(object sender, EventArgs e)
        {
            // Must be set before Close, because Close raises FormClosed, which reads this flag.
            _isRescan = true;
            Owner.Show();
            Close();
            Dispose();
        }

        private void button_autoMarked_Click(object sender, EventArgs e)
        {
            foreach (ListViewGroup grp in listView_result.Groups)
            {
                int allCount = grp.Items.Count;
                int checkedCount = grp.Items.OfType<ListViewItem>().Where(p => p.Checked).Count();
                // If a group is fully checked, the first item is unchecked so that one copy is
                // kept.
                if (allCount == checkedCount)
                {
                    if (0 < allCount)
                        grp.Items[0].Checked = false;
                }
                else
                {
                    // Otherwise, the first unchecked item is kept and every other item is checked.
                    // For example, [checked, unchecked, unchecked] becomes [checked, unchecked,
                    // checked], leaving exactly one unchecked item.
                    bool hadChecked = true;
                    foreach (ListViewItem item in grp.Items)
                    {
                        if (hadChecked && !item.Checked)
                        {
                            hadChecked = false;
                            continue;
                        }
                        item.Checked = true;
                    }
                }
            }
        }

        private void button_sendToRecycleBin_Click(object sender, EventArgs e)
        {
            // Materialized into a list so that DeleteFiles can remove rows while it iterates.
            var items = listView_result.Items.OfType<ListViewItem>().Where(p => p.Checked).ToList();
            DeleteFiles(items, false, true);
        }

        private void button_deletePermanently_Click(object sender, EventArgs e)
        {
            var items = listView_result.Items.OfType<ListViewItem>().Where(p => p.Checked).ToList();
            DeleteFiles(items, true, true);
        }

        #endregion

        #region 右键菜单

        private void contextMenuStrip_result_Opening(object sender, CancelEventArgs e)
        {
            // Select all and select marked or unmarked stay enabled with no selection; every other
            // command needs at least one selected item.
            toolStripMenuItem_openFile.Enabled =
            toolStripMenuItem_openFileAs.Enabled =
            toolStripMenuItem_selectInvert.Enabled =
            toolStripMenuItem_markSelected.Enabled =
            toolStripMenuItem_unmarkSelected.Enabled =
            toolStripMenuItem_openFolder.Enabled =
            toolStripMenuItem_sendToRecycleBin.Enabled =
            toolStripMenuItem_deletePermanently.Enabled =
            toolStripMenuItem_showProperties.Enabled =
                0 < listView_result.SelectedItems.Count;
        }

        private void toolStripMenuItem_openFile_Click(object sender, EventArgs e)
        {
            // Single-file commands act on the first selected item only.
            Process.Start((string)listView_result.SelectedItems[0].Tag);
        }

        private void toolStripMenuItem_openFileAs_Click(object sender, EventArgs e)
        {
            // The shell's OpenAs_RunDLL entry shows the Open With dialog for the given path.
            Process.Start("rundll32.exe", "shell32.dll,OpenAs_RunDLL " + listView_result.SelectedItems[0].Tag);
        }

        private void toolStripMenuItem_selectAll_Click(object sender, EventArgs e)
        {
            listView_result.SelectedIndices.Clear();
            for (int i = 0; listView_result.Items.Count > i; ++i)
                listView_result.SelectedIndices.Add(i);
        }

        private void toolStripMenuItem_selectInvert_Click(object sender, EventArgs e)
        {
            // The selected indices are copied before clearing, because clearing empties the live
            // collection.
            var selected = listView_result.SelectedIndices.OfType<int>().ToArray();
            listView_result.SelectedIndices.Clear();
            for (int i = 0; listView_result.Items.Count > i; ++i)
                if (!selected.Contains(i))
                    listView_result.SelectedIndices.Add(i);
        }

        private void toolStripMenuItem_selectMarked_Click(object sender, EventArgs e)
        {
            listView_result.SelectedIndices.Clear();
            for (int i = 0; listView_result.Items.Count > i; ++i)
                if (listView_result.Items[i].Checked)
                    listView_result.SelectedIndices.Add(i);
        }

        private void toolStripMenuItem_selectUnmarked_Click(object sender, EventArgs e)
        {
            listView_result.SelectedIndices.Clear();
            for (int i = 0; listView_result.Items.Count > i; ++i)
                if (!listView_result.Items[i].Checked)
                    listView_result.SelectedIndices.Add(i);
        }

        private void toolStripMenuItem_markSelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_result.SelectedItems)
                item.Checked = true;
        }

        private void toolStripMenuItem_unmarkSelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_result.SelectedItems)
                item.Checked = false;
        }

        private void toolStripMenuItem_openFolder_Click(object sender, EventArgs e)
        {
            // The /select switch opens the containing folder with the file highlighted; the path
            // is quoted so that spaces survive.
            Process.Start("explorer.exe", "/select,\"" + listView_result.SelectedItems[0].Tag + "\"");
        }

        private void toolStripMenuItem_sendToRecycleBin_Click(object sender, EventArgs e)
        {
            // The selection is copied, because deleting rows changes SelectedItems.
            List<ListViewItem> items = new List<ListViewItem>(listView_result.SelectedItems.OfType<ListViewItem>());
            DeleteFiles(items, false, true);
        }

        private void toolStripMenuItem_deletePermanently_Click(object sender, EventArgs e)
        {
            List<ListViewItem> items = new List<ListViewItem>(listView_result.SelectedItems.OfType<ListViewItem>());
            DeleteFiles(items, true, true);
        }

        private void toolStripMenuItem_showProperties_Click(object sender, EventArgs e)
        {
            // SHOP_FILEPATH says the string is a file path; a null page opens the sheet on its
            // default page.
            SHObjectProperties(Handle, (uint)SHOP.SHOP_FILEPATH, (string)listView_result.SelectedItems[0].Tag, null);
        }

        #endregion

        #endregion
    }
}
