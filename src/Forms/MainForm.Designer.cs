namespace Lanravex.DuplicateFilesScanner.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm
    {
        private IContainer components;

        private Panel panel_left;

        private PictureBox pictureBox_title;

        private Label label_title;

        private Panel panel_main;

        private Button button_previous;

        private Button button_next;

        private LinkLabel linkLabel_copyright;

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
            this.panel_left = new Panel();
            this.pictureBox_title = new PictureBox();
            this.label_title = new Label();
            this.panel_main = new Panel();
            this.button_previous = new Button();
            this.button_next = new Button();
            this.linkLabel_copyright = new LinkLabel();
            this.panel_left.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_title)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_left
            // 
            this.panel_left.BackColor = Color.FromArgb(85, 90, 96);
            this.panel_left.Controls.Add(this.linkLabel_copyright);
            this.panel_left.Controls.Add(this.pictureBox_title);
            this.panel_left.Dock = DockStyle.Left;
            this.panel_left.Location = new Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new Size(240, 452);
            this.panel_left.TabIndex = 0;
            // 
            // pictureBox_title
            // 
            this.pictureBox_title.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox_title.Image = global::Lanravex.DuplicateFilesScanner.Properties.Resources.Image_Title_200x125;
            this.pictureBox_title.Location = new Point(40, 40);
            this.pictureBox_title.Name = "pictureBox_title";
            this.pictureBox_title.Size = new Size(200, 125);
            this.pictureBox_title.TabIndex = 0;
            this.pictureBox_title.TabStop = false;
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Font = new Font("微软雅黑", 12F);
            this.label_title.Location = new Point(260, 15);
            this.label_title.Name = "label_title";
            this.label_title.Size = new Size(42, 21);
            this.label_title.TabIndex = 1;
            this.label_title.Text = "标题";
            // 
            // panel_main
            // 
            this.panel_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_main.BackColor = Color.White;
            this.panel_main.Location = new Point(240, 50);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new Size(474, 305);
            this.panel_main.TabIndex = 2;
            // 
            // button_previous
            // 
            this.button_previous.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_previous.BackgroundImage = global::Lanravex.DuplicateFilesScanner.Properties.Resources.Image_Button_100x36;
            this.button_previous.BackgroundImageLayout = ImageLayout.None;
            this.button_previous.DialogResult = DialogResult.Cancel;
            this.button_previous.FlatAppearance.BorderSize = 0;
            this.button_previous.FlatStyle = FlatStyle.Flat;
            this.button_previous.Font = new Font("微软雅黑", 12F);
            this.button_previous.ForeColor = Color.White;
            this.button_previous.Location = new Point(440, 391);
            this.button_previous.Name = "button_previous";
            this.button_previous.Size = new Size(100, 36);
            this.button_previous.TabIndex = 3;
            this.button_previous.Text = "上一步";
            this.button_previous.UseVisualStyleBackColor = true;
            this.button_previous.Click += new EventHandler(this.button_previous_Click);
            // 
            // button_next
            // 
            this.button_next.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_next.BackgroundImage = global::Lanravex.DuplicateFilesScanner.Properties.Resources.Image_Button_133x49;
            this.button_next.BackgroundImageLayout = ImageLayout.None;
            this.button_next.FlatAppearance.BorderSize = 0;
            this.button_next.FlatStyle = FlatStyle.Flat;
            this.button_next.Font = new Font("微软雅黑", 15F);
            this.button_next.ForeColor = Color.White;
            this.button_next.Location = new Point(556, 378);
            this.button_next.Name = "button_next";
            this.button_next.Size = new Size(133, 49);
            this.button_next.TabIndex = 4;
            this.button_next.Text = "下一步";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new EventHandler(this.button_next_Click);
            // 
            // linkLabel_copyright
            // 
            this.linkLabel_copyright.ActiveLinkColor = Color.FromArgb(135, 140, 146);
            this.linkLabel_copyright.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.linkLabel_copyright.AutoSize = true;
            this.linkLabel_copyright.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_copyright.LinkColor = Color.FromArgb(135, 140, 146);
            this.linkLabel_copyright.Location = new Point(32, 410);
            this.linkLabel_copyright.Name = "linkLabel_copyright";
            this.linkLabel_copyright.Size = new Size(183, 17);
            this.linkLabel_copyright.TabIndex = 0;
            this.linkLabel_copyright.TabStop = true;
            this.linkLabel_copyright.Text = "Copyright © Lanravex Team 2012";
            this.linkLabel_copyright.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_copyright_LinkClicked);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(242, 242, 242);
            this.ClientSize = new Size(714, 452);
            this.Controls.Add(this.button_next);
            this.Controls.Add(this.button_previous);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.panel_left);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.MainForm_Load);
            this.panel_left.ResumeLayout(false);
            this.panel_left.PerformLayout();
            ((ISupportInitialize)(this.pictureBox_title)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
