namespace Lanravex.DuplicateFilesScanner
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;

    public static class DuplicateFilesScannerUtils
    {
        [DllImport("Shell32.dll", EntryPoint = "SHGetFileInfo", CharSet = CharSet.Unicode)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, out SHFILEINFO psfi, uint cbfileInfo, SHGFI uFlags);

        [DllImport("User32.dll", EntryPoint = "DestroyIcon")]
        internal static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Returns the shell's small icon for the path, or a blank 16x16 bitmap when the call
        /// returns zero. ToBitmap yields a separate image, so the native icon is destroyed before
        /// returning and the caller owns only the bitmap.
        /// </summary>
        public static Image GetFileIcon(string path)
        {
            var info = new SHFILEINFO(true);
            var cbFileInfo = Marshal.SizeOf(info);
            const SHGFI flags = SHGFI.SHGFI_ICON | SHGFI.SHGFI_SMALLICON;
            if (IntPtr.Zero == SHGetFileInfo(path, 256, out info, (uint)cbFileInfo, flags))
            {
                return new Bitmap(16, 16);
            }

            using (var icon = Icon.FromHandle(info.hIcon))
            {
                var image = icon.ToBitmap();
                DestroyIcon(info.hIcon);
                return image;
            }
        }

        /// <summary>
        /// Builds a display name for a file's type. "report.txt" starts as "txt 文件" and "README" as
        /// "README 文件". The extension key's default value names a class key, and that key's default
        /// value, when present, replaces the fallback.
        /// </summary>
        public static string GetFileType(string filename)
        {
            var extension = Path.GetExtension(filename);
            var type = filename + " 文件";

            if (!string.IsNullOrEmpty(extension))
            {
                type = extension.Substring(1) + " 文件";

                // A missing key makes OpenSubKey return null so the chained GetValue throws;
                // swallowing it keeps the fallback text.
                try
                {
                    var value = (string)Registry.ClassesRoot.OpenSubKey(extension).GetValue(null);

                    if (!string.IsNullOrEmpty(value))
                    {
                        // Passing type as the default keeps the fallback when the class key has no
                        // default value.
                        type = (string)Registry.ClassesRoot.OpenSubKey(value).GetValue(null, type);
                    }
                }
                catch
                {
                    // Nothing to do.
                }
            }

            return type;
        }

        #region SHGFI

        private enum SHGFI
        {
            /// <summary>
            /// get icon
            /// </summary>
            SHGFI_ICON = 0x000000100,

            /// <summary>
            /// get display name
            /// </summary>
            SHGFI_DISPLAYNAME = 0x000000200,

            /// <summary>
            /// get type name
            /// </summary>
            SHGFI_TYPENAME = 0x000000400,

            /// <summary>
            /// get attributes
            /// </summary>
            SHGFI_ATTRIBUTES = 0x000000800,

            /// <summary>
            /// get icon location
            /// </summary>
            SHGFI_ICONLOCATION = 0x000001000,

            /// <summary>
            /// return exe type
            /// </summary>
            SHGFI_EXETYPE = 0x000002000,

            /// <summary>
            /// get system icon index
            /// </summary>
            SHGFI_SYSICONINDEX = 0x000004000,

            /// <summary>
            /// put a link overlay on icon
            /// </summary>
            SHGFI_LINKOVERLAY = 0x000008000,

            /// <summary>
            /// show icon in selected state
            /// </summary>
            SHGFI_SELECTED = 0x000010000,

            /// <summary>
            /// get only specified attributes
            /// </summary>
            SHGFI_ATTR_SPECIFIED = 0x000020000,

            /// <summary>
            /// get large icon		  
            /// </summary>
            SHGFI_LARGEICON = 0x000000000,

            /// <summary>
            /// get small icon		  
            /// </summary>
            SHGFI_SMALLICON = 0x000000001,

            /// <summary>
            /// get open icon		  
            /// </summary>
            SHGFI_OPENICON = 0x000000002,

            /// <summary>
            /// get shell size icon		  
            /// </summary>
            SHGFI_SHELLICONSIZE = 0x000000004,

            /// <summary>
            /// pszPath is a pidl		  
            /// </summary>
            SHGFI_PIDL = 0x000000008,

            /// <summary>
            /// use passed dwFileAttribute		  
            /// </summary>
            SHGFI_USEFILEATTRIBUTES = 0x000000010,
        }

        #endregion

        #region SHFILEINFO

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHFILEINFO
        {
            /// <summary>
            /// The argument is not used; the constructor exists only to give every field a starting
            /// value.
            /// </summary>
            public SHFILEINFO(bool b)
            {
                this.hIcon = IntPtr.Zero;
                this.iIcon = 0;
                this.dwAttributes = 0;
                this.szDisplayName = " ";
                this.szTypeName = " ";
            }

            public IntPtr hIcon;

            public int iIcon;

            public uint dwAttributes;

            /// <summary>
            /// Field order and these buffer sizes fix the marshalled layout; Marshal.SizeOf reads
            /// them to get cbFileInfo, so changing either changes the size passed to SHGetFileInfo.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        #endregion
    }
}
