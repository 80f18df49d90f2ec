namespace Lanravex.DuplicateFilesScanner
{
    /// <summary>
    /// 扫描选项，由 MainForm 交给每个向导页面。
    /// </summary>
    public class DuplicateFilesScanOption
    {
        /// <summary>要扫描的文件夹</summary>
        public string[] Paths { get; set; } = new string[0];

        /// <summary>要扫描的文件类型（文件名模式，如 *.jpg）</summary>
        public string[] FileTypes { get; set; } = { "*.*" };
    }
}
