namespace Lanravex.DuplicateFilesScanner.Subforms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ScanPathSubform
    {
        private IContainer components;

        private Label label_description;

        private TextBox textBox_paths;

        private Button button_collating;

        private Button button_addPath;

        private FolderBrowserDialog folderBrowserDialog_addPath;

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
            this.textBox_paths = new TextBox();
            this.button_collating = new Button();
            this.button_addPath = new Button();
            this.folderBrowserDialog_addPath = new FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label_description
            // 
            this.label_description.AutoSize = true;
            this.label_description.Location = new Point(25, 25);
            this.label_description.Name = "label_description";
            this.label_description.Size = new Size(308, 17);
            this.label_description.TabIndex = 0;
            this.label_description.Text = "填写或拖动文件夹到下面的文本框中，每行一个文件夹。";
            // 
            // textBox_paths
            // 
            this.textBox_paths.AllowDrop = true;
            this.textBox_paths.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox_paths.Location = new Point(25, 60);
            this.textBox_paths.Margin = new Padding(3, 4, 3, 4);
            this.textBox_paths.Multiline = true;
            this.textBox_paths.Name = "textBox_paths";
            this.textBox_paths.Size = new Size(426, 180);
            this.textBox_paths.TabIndex = 1;
            this.textBox_paths.DragDrop += new DragEventHandler(this.textBox_paths_DragDrop);
            this.textBox_paths.DragEnter += new DragEventHandler(this.textBox_paths_DragEnter);
            this.textBox_paths.KeyDown += new KeyEventHandler(this.textBox_paths_KeyDown);
            // 
            // button_collating
            // 
            this.button_collating.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_collating.Location = new Point(371, 258);
            this.button_collating.Name = "button_collating";
            this.button_collating.Size = new Size(80, 27);
            this.button_collating.TabIndex = 3;
            this.button_collating.Text = "整理(&C)";
            this.button_collating.UseVisualStyleBackColor = true;
            this.button_collating.Click += new EventHandler(this.button_collating_Click);
            // 
            // button_addPath
            // 
            this.button_addPath.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button_addPath.Location = new Point(25, 258);
            this.button_addPath.Name = "button_addPath";
            this.button_addPath.Size = new Size(120, 27);
            this.button_addPath.TabIndex = 2;
            this.button_addPath.Text = "添加文件夹(&A)...";
            this.button_addPath.UseVisualStyleBackColor = true;
            this.button_addPath.Click += new EventHandler(this.button_addPath_Click);
            // 
            // folderBrowserDialog_addPath
            // 
            this.folderBrowserDialog_addPath.Description = "请选择想要扫描的文件夹";
            this.folderBrowserDialog_addPath.ShowNewFolderButton = false;
            // 
            // ScanPathSubform
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.ClientSize = new Size(476, 305);
            this.Controls.Add(this.button_addPath);
            this.Controls.Add(this.button_collating);
            this.Controls.Add(this.textBox_paths);
            this.Controls.Add(this.label_description);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "ScanPathSubform";
            this.Text = "扫描路径";
            this.Load += new EventHandler(this.ScanPathSubform_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
