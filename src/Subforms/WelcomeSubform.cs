/*
 * Shows a welcome page with the program version, filled in when the form loads. Next moves on to
 * ScanPathSubform through MainForm, and the link label opens the site in a browser.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Lanravex.DuplicateFilesScanner.Subforms
{
	public partial class WelcomeSubform : Subform
	{
		public WelcomeSubform()
		{
			InitializeComponent();
		}

		public override string ButtonNextLabel => "下一步";

		public override string ButtonPreviousLabel => string.Empty;

		public override void DoNext()
		{
			MainForm.ReplaceSubform<ScanPathSubform>();
		}

		private void welcomeSubform_Load(object sender, EventArgs e)
		{
			label_version.Text = "版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
		}

		private void linkLabel_visitOfficialSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://vendor-site.example/");
		}
	}
}
