/*
 * Runs a wizard: one subform page at a time sits inside panel_main, and the Next and Previous
 * buttons forward their clicks to that page's DoNext or DoPrevious, which move on by calling
 * ReplaceSubform with another page type. Every page gets the same DuplicateFilesScanOption
 * instance, so choices made on one page are still there on later pages. On load the form sets its
 * window icon and opens WelcomeSubform first. The button-enabled properties let code outside the
 * form switch navigation on or off.
 */
using Lanravex.DuplicateFilesScanner.Properties;
using Lanravex.DuplicateFilesScanner.Subforms;
namespace Lanravex.DuplicateFilesScanner.Forms
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Created once with the form and handed by reference to each new page, so values set on
        /// one page survive navigation in either direction.
        /// </summary>
        private DuplicateFilesScanOption _scanOption = new DuplicateFilesScanOption();

        /// <summary>
        /// Null only until MainForm_Load opens the first page.
        /// </summary>
        private Subform _subform;

        public MainForm()
        {
            this.InitializeComponent();
        }

        public bool ButtonNextEnabled
        {
            get { return this.button_next.Enabled; }
            set { this.button_next.Enabled = value; }
        }

        public bool ButtonPreviousEnabled
        {
            get { return this.button_previous.Enabled; }
            set { this.button_previous.Enabled = value; }
        }

        public void ReplaceSubform<T>()
            where T : Subform, new()
        {
            // The old page is removed from the panel, closed and disposed before the new one is
            // built, so at most one subform exists at a time.
            if (this._subform != null)
            {
                this.panel_main.Controls.Remove(this._subform);
                this._subform.Close();
                this._subform.Dispose();
                this._subform = null;
            }

            this.panel_main.Controls.Add(this._subform = new T());
            // Set before Show, because a page's Load handler can read the options, as
            // ScanPathSubform_Load does with ScanOption.Paths.
            this._subform.ScanOption = this._scanOption;
            this._subform.Width = this.panel_main.Width;
            this._subform.Height = this.panel_main.Height;
            this._subform.Show();

            this.Text = string.Format("雪山重复文件扫描 - {0}", this._subform.Text);

            this.label_title.Text = this._subform.Text;

            // Re-enabled on every page change so that a button disabled by the previous page does
            // not stay disabled.
            this.button_next.Enabled = this.button_previous.Enabled = true;

            // The assignment inside the condition hides the button when the page returns a null or
            // empty label; its text is only replaced when it stays visible.
            if (this.button_next.Visible = !string.IsNullOrEmpty(this._subform.ButtonNextLabel))
            {
                this.button_next.Text = this._subform.ButtonNextLabel;
            }

            if (this.button_previous.Visible = !string.IsNullOrEmpty(this._subform.ButtonPreviousLabel))
            {
                this.button_previous.Text = this._subform.ButtonPreviousLabel;
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            using (var bitmap = Resources.Image_Icon_128x128)
            {
                // GetHicon makes an unmanaged icon handle; the form keeps a clone, and the handle
                // is then freed with DestroyIcon.
                var hIcon = bitmap.GetHicon();
                this.Icon = (Icon)Icon.FromHandle(hIcon).Clone();
                DuplicateFilesScannerUtils.DestroyIcon(hIcon);
            }
            this.ReplaceSubform<WelcomeSubform>();
        }

        private void linkLabel_copyright_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://lanravex.example/");
        }

        private void button_next_Click(object sender, EventArgs e)
        {
            // A click that arrives before any page exists does nothing.
            if (this._subform != null)
            {
                this._subform.DoNext();
            }
        }

        private void button_previous_Click(object sender, EventArgs e)
        {
            if (this._subform != null)
            {
                this._subform.DoPrevious();
            }
        }
    }
}
