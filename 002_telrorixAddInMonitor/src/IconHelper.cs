using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace telrorix.AddIn.Monitor
{
    /// <summary>
    /// Shell icon of a file type, looked up by extension only, so the file need not exist.
    /// </summary>
    public static class IconHelper
    {
        public enum SystemIconSize
        {
            Large,
            Small
        }

        private const uint SHGFI_ICON = 0x100;
        private const uint SHGFI_LARGEICON = 0x0;
        private const uint SHGFI_SMALLICON = 0x1;
        private const uint SHGFI_USEFILEATTRIBUTES = 0x10;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x80;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Returns null when the shell has no icon for the extension, or there is no shell at
        /// all (Mono).
        /// </summary>
        public static Icon IconFromExtension(string extensionWithDot, SystemIconSize size)
        {
            try
            {
                var info = new SHFILEINFO();
                uint flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | (size == SystemIconSize.Large ? SHGFI_LARGEICON : SHGFI_SMALLICON);
                SHGetFileInfo(extensionWithDot, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info), flags);
                if (info.hIcon == IntPtr.Zero)
                {
                    return null;
                }
                // The clone owns its own copy, so the shell's handle can be destroyed at once.
                Icon icon = (Icon)Icon.FromHandle(info.hIcon).Clone();
                DestroyIcon(info.hIcon);
                return icon;
            }
            catch (DllNotFoundException)
            {
                return null;
            }
            catch (EntryPointNotFoundException)
            {
                return null;
            }
        }
    }
}
