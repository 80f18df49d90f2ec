namespace Lanravex.DuplicateFilesScanner.Subforms
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FileTypeSubform : Subform
    {
        public FileTypeSubform()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Collating first means input holding only blank lines leaves no types and blocks the next
        /// page.
        /// </summary>
        public override void DoNext()
        {
            this.CollatingFileTypes();

            if (0 < ScanOption.FileTypes.Length)
            {
                MainForm.ReplaceSubform<ScanSubform>();
            }
            else
            {
                MessageBox.Show("请至少输入一个文件类型", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        public override void DoPrevious()
        {
            // Also collated on going back, so edits survive a return to this page.
            this.CollatingFileTypes();
            MainForm.ReplaceSubform<ScanPathSubform>();
        }

        /// <summary>
        /// One pattern per line, trimmed, with blank and repeated lines dropped. The comparison is
        /// case-sensitive.
        /// </summary>
        private void CollatingFileTypes()
        {
            ScanOption.FileTypes = this.textBox_fileTypes.Text
                .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim())
                .Where(p => 0 < p.Length)
                .Distinct()
                .ToArray();
        }

        private void FileTypeSubform_Load(object sender, EventArgs e)
        {
            this.textBox_fileTypes.Text = string.Join(Environment.NewLine, ScanOption.FileTypes);
        }
    }
}
