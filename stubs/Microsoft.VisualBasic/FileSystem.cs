// 替身：Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile，供 Mono 在 Linux 上运行本程序。
// 永久删除即删除文件；放入回收站则按 freedesktop.org 回收站规范移入 $XDG_DATA_HOME/Trash。
namespace Microsoft.VisualBasic.FileIO
{
    using System;
    using System.IO;

    public enum UIOption
    {
        OnlyErrorDialogs,
    }

    public enum RecycleOption
    {
        DeletePermanently,
        SendToRecycleBin,
    }

    public static class FileSystem
    {
        /// <summary>
        /// showUI is ignored here, so no error dialog appears, unlike the library, which shows one
        /// for OnlyErrorDialogs.
        /// </summary>
        public static void DeleteFile(string file, UIOption showUI, RecycleOption recycle)
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("找不到文件", file);
            }

            if (recycle == RecycleOption.DeletePermanently)
            {
                File.Delete(file);
                return;
            }

            var dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            if (string.IsNullOrEmpty(dataHome))
            {
                dataHome = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".local", "share");
            }

            var files = Directory.CreateDirectory(Path.Combine(dataHome, "Trash", "files")).FullName;
            var info = Directory.CreateDirectory(Path.Combine(dataHome, "Trash", "info")).FullName;

            var fullPath = Path.GetFullPath(file);
            var name = Path.GetFileName(fullPath);
            for (int i = 2; File.Exists(Path.Combine(files, name)) || File.Exists(Path.Combine(info, name + ".trashinfo")); ++i)
            {
                name = string.Format("{0}.{1}{2}", Path.GetFileNameWithoutExtension(fullPath), i, Path.GetExtension(fullPath));
            }

            File.WriteAllText(Path.Combine(info, name + ".trashinfo"), string.Format(
                "[Trash Info]\nPath={0}\nDeletionDate={1:yyyy-MM-ddTHH:mm:ss}\n", Uri.EscapeUriString(fullPath), DateTime.Now));
            File.Move(file, Path.Combine(files, name));
        }
    }
}
