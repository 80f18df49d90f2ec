namespace Lanravex.DuplicateFilesScanner.Subforms
{
	partial class WelcomeSubform
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_welcome;
		private System.Windows.Forms.Label label_version;
		private System.Windows.Forms.LinkLabel linkLabel_visitOfficialSite;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label_welcome = new System.Windows.Forms.Label();
			this.label_version = new System.Windows.Forms.Label();
			this.linkLabel_visitOfficialSite = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// label_welcome
			// 
			this.label_welcome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label_welcome.Location = new System.Drawing.Point(25, 25);
			this.label_welcome.Name = "label_welcome";
			this.label_welcome.Size = new System.Drawing.Size(426, 220);
			this.label_welcome.TabIndex = 0;
			this.label_welcome.Text = "　　欢迎使用重复文件扫描工具，它可以帮你找到你硬盘中重复的文件，你可以删除掉这些文件，以便节省磁盘空间。";
			// 
			// label_version
			// 
			this.label_version.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label_version.AutoSize = true;
			this.label_version.Location = new System.Drawing.Point(25, 263);
			this.label_version.Name = "label_version";
			this.label_version.Size = new System.Drawing.Size(56, 17);
			this.label_version.TabIndex = 1;
			this.label_version.Text = "程序版本";
			// 
			// linkLabel_visitOfficialSite
			// 
			this.linkLabel_visitOfficialSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel_visitOfficialSite.AutoSize = true;
			this.linkLabel_visitOfficialSite.Location = new System.Drawing.Point(371, 263);
			this.linkLabel_visitOfficialSite.Name = "linkLabel_visitOfficialSite";
			this.linkLabel_visitOfficialSite.Size = new System.Drawing.Size(80, 17);
			this.linkLabel_visitOfficialSite.TabIndex = 2;
			this.linkLabel_visitOfficialSite.TabStop = true;
			this.linkLabel_visitOfficialSite.Text = "访问官方网站";
			this.linkLabel_visitOfficialSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_visitOfficialSite_LinkClicked);
			// 
			// WelcomeSubform
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.ClientSize = new System.Drawing.Size(476, 305);
			this.Controls.Add(this.linkLabel_visitOfficialSite);
			this.Controls.Add(this.label_version);
			this.Controls.Add(this.label_welcome);
			this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.Name = "WelcomeSubform";
			this.Text = "欢迎";
			this.Load += new System.EventHandler(this.welcomeSubform_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
