namespace Lanravex.DuplicateFilesScanner.Subforms
{
    using System.Windows.Forms;
    using Lanravex.DuplicateFilesScanner.Forms;

    /// <summary>
    /// 向导页面的基类，由 MainForm 放在 panel_main 中显示。
    /// </summary>
    public class Subform : Form
    {
        public Subform()
        {
            // A form hosted inside a panel must not be top-level.
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Pages read this in Load, so it must be set before the page is shown.
        /// </summary>
        public DuplicateFilesScanOption ScanOption { get; set; }

        public MainForm MainForm
        {
            get { return (MainForm)this.ParentForm; }
        }

        public virtual string ButtonNextLabel
        {
            get { return "下一步"; }
        }

        public virtual string ButtonPreviousLabel
        {
            get { return "上一步"; }
        }

        public virtual void DoNext()
        {
        }

        public virtual void DoPrevious()
        {
        }
    }
}
