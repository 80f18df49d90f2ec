namespace Lanravex.DuplicateFilesScanner.Subforms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FileTypeSubform
    {
        private IContainer components;

        private Label label_description;

        private TextBox textBox_fileTypes;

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
            this.textBox_fileTypes = new TextBox();
            this.SuspendLayout();
            // 
            // label_description
            // 
            this.label_description.AutoSize = true;
            this.label_description.Location = new Point(25, 25);
            this.label_description.Name = "label_description";
            this.label_description.Size = new Size(308, 17);
            this.label_description.TabIndex = 0;
            this.label_description.Text = "填写要扫描的文件类型，每行一个，如 *.jpg；*.* 为所有文件。";
            // 
            // textBox_fileTypes
            // 
            this.textBox_fileTypes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox_fileTypes.Location = new Point(25, 60);
            this.textBox_fileTypes.Margin = new Padding(3, 4, 3, 4);
            this.textBox_fileTypes.Multiline = true;
            this.textBox_fileTypes.Name = "textBox_fileTypes";
            this.textBox_fileTypes.Size = new Size(426, 180);
            this.textBox_fileTypes.TabIndex = 1;
            // 
            // FileTypeSubform
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.ClientSize = new Size(476, 305);
            this.Controls.Add(this.textBox_fileTypes);
            this.Controls.Add(this.label_description);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "FileTypeSubform";
            this.Text = "文件类型";
            this.Load += new EventHandler(this.FileTypeSubform_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
