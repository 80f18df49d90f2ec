namespace Lanravex.DuplicateFilesScanner.Forms
{
    partial class ResultForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_result = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_openFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_openFileAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_selectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_selectInvert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_selectMarked = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_selectUnmarked = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_markSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_unmarkSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_openFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_sendToRecycleBin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_deletePermanently = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_showProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList_smallIcon = new System.Windows.Forms.ImageList(this.components);
            this.label_title = new System.Windows.Forms.Label();
            this.button_rescan = new System.Windows.Forms.Button();
            this.label_result = new System.Windows.Forms.Label();
            this.button_autoMarked = new System.Windows.Forms.Button();
            this.listView_result = new System.Windows.Forms.ListView();
            this.columnHeader_name = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_type = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_location = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_mediaSize = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_mediaDuration = new System.Windows.Forms.ColumnHeader();
            this.button_sendToRecycleBin = new System.Windows.Forms.Button();
            this.button_deletePermanently = new System.Windows.Forms.Button();
            this.contextMenuStrip_result.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_result
            // 
            this.contextMenuStrip_result.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_openFile,
            this.toolStripMenuItem_openFileAs,
            this.toolStripSeparator1,
            this.toolStripMenuItem_selectAll,
            this.toolStripMenuItem_selectInvert,
            this.toolStripMenuItem_selectMarked,
            this.toolStripMenuItem_selectUnmarked,
            this.toolStripSeparator2,
            this.toolStripMenuItem_markSelected,
            this.toolStripMenuItem_unmarkSelected,
            this.toolStripSeparator3,
            this.toolStripMenuItem_openFolder,
            this.toolStripMenuItem_sendToRecycleBin,
            this.toolStripMenuItem_deletePermanently,
            this.toolStripSeparator4,
            this.toolStripMenuItem_showProperties});
            this.contextMenuStrip_result.Name = "contextMenuStrip_result";
            this.contextMenuStrip_result.Size = new System.Drawing.Size(213, 292);
            this.contextMenuStrip_result.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_result_Opening);
            // 
            // toolStripMenuItem_openFile
            // 
            this.toolStripMenuItem_openFile.Name = "toolStripMenuItem_openFile";
            this.toolStripMenuItem_openFile.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_openFile.Text = "打开(&O)";
            this.toolStripMenuItem_openFile.Click += new System.EventHandler(this.toolStripMenuItem_openFile_Click);
            // 
            // toolStripMenuItem_openFileAs
            // 
            this.toolStripMenuItem_openFileAs.Name = "toolStripMenuItem_openFileAs";
            this.toolStripMenuItem_openFileAs.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_openFileAs.Text = "打开方式(&H)...";
            this.toolStripMenuItem_openFileAs.Click += new System.EventHandler(this.toolStripMenuItem_openFileAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // toolStripMenuItem_selectAll
            // 
            this.toolStripMenuItem_selectAll.Name = "toolStripMenuItem_selectAll";
            this.toolStripMenuItem_selectAll.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_selectAll.Text = "全选(&A)";
            this.toolStripMenuItem_selectAll.Click += new System.EventHandler(this.toolStripMenuItem_selectAll_Click);
            // 
            // toolStripMenuItem_selectInvert
            // 
            this.toolStripMenuItem_selectInvert.Name = "toolStripMenuItem_selectInvert";
            this.toolStripMenuItem_selectInvert.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_selectInvert.Text = "反选(&I)";
            this.toolStripMenuItem_selectInvert.Click += new System.EventHandler(this.toolStripMenuItem_selectInvert_Click);
            // 
            // toolStripMenuItem_selectMarked
            // 
            this.toolStripMenuItem_selectMarked.Name = "toolStripMenuItem_selectMarked";
            this.toolStripMenuItem_selectMarked.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_selectMarked.Text = "选择已标记的文件(&S)";
            this.toolStripMenuItem_selectMarked.Click += new System.EventHandler(this.toolStripMenuItem_selectMarked_Click);
            // 
            // toolStripMenuItem_selectUnmarked
            // 
            this.toolStripMenuItem_selectUnmarked.Name = "toolStripMenuItem_selectUnmarked";
            this.toolStripMenuItem_selectUnmarked.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_selectUnmarked.Text = "选择未标记的文件(&U)";
            this.toolStripMenuItem_selectUnmarked.Click += new System.EventHandler(this.toolStripMenuItem_selectUnmarked_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(209, 6);
            // 
            // toolStripMenuItem_markSelected
            // 
            this.toolStripMenuItem_markSelected.Name = "toolStripMenuItem_markSelected";
            this.toolStripMenuItem_markSelected.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_markSelected.Text = "标记已选择的文件(&M)";
            this.toolStripMenuItem_markSelected.Click += new System.EventHandler(this.toolStripMenuItem_markSelected_Click);
            // 
            // toolStripMenuItem_unmarkSelected
            // 
            this.toolStripMenuItem_unmarkSelected.Name = "toolStripMenuItem_unmarkSelected";
            this.toolStripMenuItem_unmarkSelected.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_unmarkSelected.Text = "取消已选择文件的标记(&C)";
            this.toolStripMenuItem_unmarkSelected.Click += new System.EventHandler(this.toolStripMenuItem_unmarkSelected_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(209, 6);
            // 
            // toolStripMenuItem_openFolder
            // 
            this.toolStripMenuItem_openFolder.Name = "toolStripMenuItem_openFolder";
            this.toolStripMenuItem_openFolder.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_openFolder.Text = "在文件夹中显示(&F)";
            this.toolStripMenuItem_openFolder.Click += new System.EventHandler(this.toolStripMenuItem_openFolder_Click);
            // 
            // toolStripMenuItem_sendToRecycleBin
            // 
            this.toolStripMenuItem_sendToRecycleBin.Name = "toolStripMenuItem_sendToRecycleBin";
            this.toolStripMenuItem_sendToRecycleBin.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_sendToRecycleBin.Text = "移动到回收站(&R)";
            this.toolStripMenuItem_sendToRecycleBin.Click += new System.EventHandler(this.toolStripMenuItem_sendToRecycleBin_Click);
            // 
            // toolStripMenuItem_deletePermanently
            // 
            this.toolStripMenuItem_deletePermanently.Name = "toolStripMenuItem_deletePermanently";
            this.toolStripMenuItem_deletePermanently.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_deletePermanently.Text = "永久删除(&D)";
            this.toolStripMenuItem_deletePermanently.Click += new System.EventHandler(this.toolStripMenuItem_deletePermanently_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(209, 6);
            // 
            // toolStripMenuItem_showProperties
            // 
            this.toolStripMenuItem_showProperties.Name = "toolStripMenuItem_showProperties";
            this.toolStripMenuItem_showProperties.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem_showProperties.Text = "属性(&P)";
            this.toolStripMenuItem_showProperties.Click += new System.EventHandler(this.toolStripMenuItem_showProperties_Click);
            // 
            // imageList_smallIcon
            // 
            this.imageList_smallIcon.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_smallIcon.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_smallIcon.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.label_title.Location = new System.Drawing.Point(20, 20);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(92, 27);
            this.label_title.TabIndex = 0;
            this.label_title.Text = "扫描结果";
            // 
            // button_rescan
            // 
            this.button_rescan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_rescan.BackgroundImage = global::Lanravex.DuplicateFilesScanner.Properties.Resources.Image_Button_133x49;
            this.button_rescan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_rescan.FlatAppearance.BorderSize = 0;
            this.button_rescan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_rescan.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.button_rescan.ForeColor = System.Drawing.Color.White;
            this.button_rescan.Location = new System.Drawing.Point(626, 25);
            this.button_rescan.Name = "button_rescan";
            this.button_rescan.Size = new System.Drawing.Size(133, 49);
            this.button_rescan.TabIndex = 2;
            this.button_rescan.Text = "重新扫描";
            this.button_rescan.UseVisualStyleBackColor = true;
            this.button_rescan.Click += new System.EventHandler(this.button_rescan_Click);
            // 
            // label_result
            // 
            this.label_result.AutoSize = true;
            this.label_result.Location = new System.Drawing.Point(22, 47);
            this.label_result.Name = "label_result";
            this.label_result.Size = new System.Drawing.Size(356, 34);
            this.label_result.TabIndex = 1;
            this.label_result.Text = "共发现 {0} 个文件，其中：空文件 {1} 个、重复文件 {2} 个({3} 组)\r\n所有文件大小 {4}，重复文件大小 {5}";
            // 
            // button_autoMarked
            // 
            this.button_autoMarked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_autoMarked.Location = new System.Drawing.Point(25, 518);
            this.button_autoMarked.Name = "button_autoMarked";
            this.button_autoMarked.Size = new System.Drawing.Size(75, 27);
            this.button_autoMarked.TabIndex = 4;
            this.button_autoMarked.Text = "自动标记";
            this.button_autoMarked.UseVisualStyleBackColor = true;
            this.button_autoMarked.Click += new System.EventHandler(this.button_autoMarked_Click);
            // 
            // listView_result
            // 
            this.listView_result.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_result.CheckBoxes = true;
            this.listView_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_name,
            this.columnHeader_type,
            this.columnHeader_size,
            this.columnHeader_location,
            this.columnHeader_mediaSize,
            this.columnHeader_mediaDuration});
            this.listView_result.ContextMenuStrip = this.contextMenuStrip_result;
            this.listView_result.FullRowSelect = true;
            this.listView_result.HideSelection = false;
            this.listView_result.Location = new System.Drawing.Point(0, 99);
            this.listView_result.Name = "listView_result";
            this.listView_result.Size = new System.Drawing.Size(784, 405);
            this.listView_result.SmallImageList = this.imageList_smallIcon;
            this.listView_result.TabIndex = 3;
            this.listView_result.UseCompatibleStateImageBehavior = false;
            this.listView_result.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_name
            // 
            this.columnHeader_name.Text = "名称";
            this.columnHeader_name.Width = 240;
            // 
            // columnHeader_type
            // 
            this.columnHeader_type.Text = "类型";
            this.columnHeader_type.Width = 120;
            // 
            // columnHeader_size
            // 
            this.columnHeader_size.Text = "大小";
            this.columnHeader_size.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader_location
            // 
            this.columnHeader_location.Text = "位置";
            this.columnHeader_location.Width = 480;
            // 
            // columnHeader_mediaSize
            // 
            this.columnHeader_mediaSize.Text = "尺寸";
            this.columnHeader_mediaSize.Width = 80;
            // 
            // columnHeader_mediaDuration
            // 
            this.columnHeader_mediaDuration.Text = "长度";
            this.columnHeader_mediaDuration.Width = 80;
            // 
            // button_sendToRecycleBin
            // 
            this.button_sendToRecycleBin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_sendToRecycleBin.Location = new System.Drawing.Point(110, 518);
            this.button_sendToRecycleBin.Name = "button_sendToRecycleBin";
            this.button_sendToRecycleBin.Size = new System.Drawing.Size(162, 27);
            this.button_sendToRecycleBin.TabIndex = 5;
            this.button_sendToRecycleBin.Text = "移动已标记的文件到回收站";
            this.button_sendToRecycleBin.UseVisualStyleBackColor = true;
            this.button_sendToRecycleBin.Click += new System.EventHandler(this.button_sendToRecycleBin_Click);
            // 
            // button_deletePermanently
            // 
            this.button_deletePermanently.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_deletePermanently.Location = new System.Drawing.Point(282, 518);
            this.button_deletePermanently.Name = "button_deletePermanently";
            this.button_deletePermanently.Size = new System.Drawing.Size(114, 27);
            this.button_deletePermanently.TabIndex = 6;
            this.button_deletePermanently.Text = "删除已标记的文件";
            this.button_deletePermanently.UseVisualStyleBackColor = true;
            this.button_deletePermanently.Click += new System.EventHandler(this.button_deletePermanently_Click);
            // 
            // ResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.listView_result);
            this.Controls.Add(this.button_sendToRecycleBin);
            this.Controls.Add(this.button_deletePermanently);
            this.Controls.Add(this.label_result);
            this.Controls.Add(this.button_rescan);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.button_autoMarked);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "ResultForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "扫描结果 - 雪山重复文件扫描";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ResultForm_FormClosed);
            this.Load += new System.EventHandler(this.ResultForm_Load);
            this.Resize += new System.EventHandler(this.ResultForm_Resize);
            this.contextMenuStrip_result.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Button button_rescan;
        private System.Windows.Forms.Label label_result;
        private System.Windows.Forms.ImageList imageList_smallIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_result;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_openFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_openFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_showProperties;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_openFileAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_sendToRecycleBin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_deletePermanently;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_selectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_selectInvert;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_selectMarked;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_selectUnmarked;
        private System.Windows.Forms.Button button_autoMarked;
        private System.Windows.Forms.ListView listView_result;
        private System.Windows.Forms.ColumnHeader columnHeader_name;
        private System.Windows.Forms.ColumnHeader columnHeader_type;
        private System.Windows.Forms.ColumnHeader columnHeader_size;
        private System.Windows.Forms.ColumnHeader columnHeader_location;
        private System.Windows.Forms.ColumnHeader columnHeader_mediaSize;
        private System.Windows.Forms.ColumnHeader columnHeader_mediaDuration;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_markSelected;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_unmarkSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Button button_sendToRecycleBin;
        private System.Windows.Forms.Button button_deletePermanently;
    }
}
