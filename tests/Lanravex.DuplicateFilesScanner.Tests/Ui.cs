[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Lanravex.DuplicateFilesScanner.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Lanravex.DuplicateFilesScanner.Forms;
    using Xunit;

    /// <summary>
    /// 像用户一样操作窗体：按名字找控件、点击、等待消息处理；并准备一个临时文件夹树。
    /// </summary>
    public abstract class Ui : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, which is removed in Dispose.
        /// </summary>
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "dfs-" + Guid.NewGuid().ToString("N"));

        protected readonly MainForm MainForm;

        protected Ui()
        {
            // Work that the forms post back to this thread runs only while WaitFor pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MainForm = new MainForm();
            MainForm.Show();
        }

        protected string Page => Find<Label>(MainForm, "label_title").Text;

        /// <summary>
        /// Searches all nested controls and throws if the name is missing or appears more than
        /// once.
        /// </summary>
        protected static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        protected static void Click(Control root, string name) => Find<Button>(root, name).PerformClick();

        protected static void WaitFor(Func<bool> done)
        {
            // Gives up after 30 seconds. DoEvents lets the scan's callbacks run, and the sleep
            // keeps the loop from spinning.
            var until = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "超时");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected string Write(string path, string text)
        {
            path = Path.Combine(Root, path);
            // Creates any missing parent folders, such as a/sub.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>两组重复文件（一组跨子文件夹）、一个空文件、一个与重复文件等长但内容不同的文件、一个没有重复的文件、一个未选类型的文件</summary>
        protected void WriteTree()
        {
            Write("a/one.txt", "duplicate text");
            Write("a/sub/one-copy.txt", "duplicate text");
            Write("b/one-again.txt", "duplicate text");
            Write("a/two.dat", "BBBB");
            Write("b/two.dat", "BBBB");
            Write("a/same-length.dat", "CCCC");
            Write("b/empty.txt", string.Empty);
            Write("b/single.txt", "alone");
            // Same content as the .txt duplicates, but the type filter excludes it.
            Write("a/skipped.log", "duplicate text");
        }

        /// <summary>从欢迎页开始，填写文件夹和文件类型，扫描到结果窗口</summary>
        protected ResultForm Scan(string fileTypes)
        {
            Click(MainForm, "button_next");
            Find<TextBox>(MainForm, "textBox_paths").Text = Path.Combine(Root, "a") + Environment.NewLine + Path.Combine(Root, "b");
            Click(MainForm, "button_next");
            Find<TextBox>(MainForm, "textBox_fileTypes").Text = fileTypes;
            Click(MainForm, "button_next");
            // The scan finishes asynchronously and opens the result window as a form owned by
            // MainForm.
            WaitFor(() => MainForm.OwnedForms.Any());
            return (ResultForm)MainForm.OwnedForms.Single();
        }

        public void Dispose()
        {
            // Owned result windows are closed before the main form. Root only exists if a test
            // created it.
            foreach (var form in MainForm.OwnedForms)
            {
                form.Dispose();
            }

            MainForm.Dispose();
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
        }
    }
}
