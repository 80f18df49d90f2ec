namespace Lanravex.DuplicateFilesScanner
{
    using System;
    using System.Windows.Forms;
    using Lanravex.DuplicateFilesScanner.Forms;

    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for shell dialogs and drag and drop.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
