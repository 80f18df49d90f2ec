namespace Lanravex.DuplicateFilesScanner.Subforms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ScanSubform
    {
        private IContainer components;

        private Label label_description;

        private ProgressBar progressBar_scan;

        private Label label_file;

        private BackgroundWorker backgroundWorker_scan;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_description = new Label();
            this.progressBar_scan = new ProgressBar();
            this.label_file = new Label();
            this.backgroundWorker_scan = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // label_description
            // 
            this.label_description.AutoSize = true;
            this.label_description.Location = new Point(25, 25);
            this.label_description.Name = "label_description";
            this.label_description.Size = new Size(308, 17);
            this.label_description.TabIndex = 0;
            this.label_description.Text = "正在扫描空文件和重复文件，请稍候……";
            // 
            // progressBar_scan
            // 
            this.progressBar_scan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar_scan.Location = new Point(25, 60);
            this.progressBar_scan.Name = "progressBar_scan";
            this.progressBar_scan.Size = new Size(426, 23);
            this.progressBar_scan.TabIndex = 1;
            // 
            // label_file
            // 
            this.label_file.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label_file.AutoEllipsis = true;
            this.label_file.Location = new Point(25, 95);
            this.label_file.Name = "label_file";
            this.label_file.Size = new Size(426, 17);
            this.label_file.TabIndex = 2;
            // 
            // backgroundWorker_scan
            // 
            this.backgroundWorker_scan.WorkerReportsProgress = true;
            this.backgroundWorker_scan.DoWork += new DoWorkEventHandler(this.backgroundWorker_scan_DoWork);
            this.backgroundWorker_scan.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_scan_ProgressChanged);
            this.backgroundWorker_scan.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_scan_RunWorkerCompleted);
            // 
            // ScanSubform
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.ClientSize = new Size(476, 305);
            this.Controls.Add(this.label_file);
            this.Controls.Add(this.progressBar_scan);
            this.Controls.Add(this.label_description);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "ScanSubform";
            this.Text = "扫描";
            this.Load += new EventHandler(this.ScanSubform_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
