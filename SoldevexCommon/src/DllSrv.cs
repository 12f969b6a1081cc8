/*
 * Wraps two Windows calls: marking a native tree-view node as having children, and fetching the
 * icon for a file type. Each native call sits in a try with an empty catch, so on systems without
 * user32 or shell32 the failure is swallowed. FileIcon then falls back to the managed associated
 * icon of an existing file, and finally to a stock system icon, so none of its paths returns null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Soldevex.Common
{
    /// <summary>
    /// Windows API 调用。没有这些API的系统（Mono）上走托管的替代办法，不抛出。
    /// </summary>
    public static class DllSrv
    {
        private const int TV_FIRST = 0x1100;
        private const int TVM_SETITEM = TV_FIRST + 63; // TVM_SETITEMW
        /// <summary>
        /// These values go to SendMessage. TVIF_HANDLE tells the control to find the item by hItem,
        /// and TVIF_CHILDREN tells it to apply only cChildren.
        /// </summary>
        private const int TVIF_CHILDREN = 0x0040;
        private const int TVIF_HANDLE = 0x0010;

        /// <summary>
        /// The sequential layout mirrors the native item record field for field, so the field order
        /// must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            public IntPtr pszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref TVITEM lParam);

        /// <summary>
        /// The fixed 260- and 80-char strings are marshalled inline, so the size passed as
        /// cbFileInfo matches what the native call writes.
        /// </summary>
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

        /// <summary>
        /// With SHGFI_USEFILEATTRIBUTES the path is not opened. The icon is chosen from the name
        /// plus FILE_ATTRIBUTE_NORMAL, which is why the file need not exist.
        /// </summary>
        private const uint SHGFI_ICON = 0x100;
        private const uint SHGFI_LARGEICON = 0x0;
        private const uint SHGFI_SMALLICON = 0x1;
        private const uint SHGFI_USEFILEATTRIBUTES = 0x10;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x80;

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// 让树节点显示展开按钮（有子节点标记），即使子节点还未加载。
        /// </summary>
        public static void MakeTreeNodeHasChildren(IntPtr treeHandle, IntPtr nodeHandle, bool hasChildren)
        {
            try
            {
                TVITEM item = new TVITEM();
                item.mask = TVIF_CHILDREN | TVIF_HANDLE;
                item.hItem = nodeHandle;
                // A cChildren of 1 makes the control draw the expand button, and 0 removes it. No
                // other field of the node changes, because the mask names only the children flag
                // and the handle.
                item.cChildren = hasChildren ? 1 : 0;
                SendMessage(treeHandle, TVM_SETITEM, IntPtr.Zero, ref item);
            }
            catch
            {
                // 没有user32时不做处理
            }
        }

        /// <summary>
        /// 文件类型的图标（按文件名的扩展名，文件不必存在）。
        /// </summary>
        public static Icon FileIcon(string path, bool isLarge)
        {
            try
            {
                SHFILEINFO info = new SHFILEINFO();
                // The return value is ignored. Success is judged only by whether hIcon was filled
                // in.
                SHGetFileInfo(path, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info),
                    SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | (isLarge ? SHGFI_LARGEICON : SHGFI_SMALLICON));
                if (info.hIcon != IntPtr.Zero)
                {
                    // Clone gives the caller an icon that is independent of the native handle. The
                    // handle is then released with DestroyIcon so it is not leaked.
                    Icon icon = (Icon)Icon.FromHandle(info.hIcon).Clone();
                    DestroyIcon(info.hIcon);
                    return icon;
                }
            }
            catch
            {
            }
            // This second attempt runs when the shell call threw or gave no icon. Only a file that
            // exists can yield its associated icon here.
            try
            {
                if (File.Exists(path))
                {
                    Icon icon = Icon.ExtractAssociatedIcon(path);
                    if (icon != null) { return icon; }
                }
            }
            catch
            {
            }
            // This is the last resort when both attempts failed.
            return SystemIcons.WinLogo;
        }
    }
}
