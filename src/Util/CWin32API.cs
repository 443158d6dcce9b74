/*
 * Declares the user32 and dwmapi functions that the capture classes call through P/Invoke, along
 * with the RECT layout and the constants they need.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace EVNODOR.Util
{
    /// <summary>
    /// Win32 API (user32.dll, dwmapi.dll) の宣言
    /// </summary>
    public class CWin32API
    {
        /// <summary>
        /// Flags for GetAncestor: 1 gives the parent, 2 the root window reached through parents,
        /// and 3 the root of the owner chain.
        /// </summary>
        public const uint GA_PARENT = 1;
        public const uint GA_ROOT = 2;
        public const uint GA_ROOTOWNER = 3;

        /// <summary>
        /// A sequential layout of four 32-bit ints matches the Win32 RECT of 16 bytes, the size
        /// that DwmGetWindowAttribute checks against cbAttribute.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct LPRECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        public enum DWMWINDOWATTRIBUTE : int
        {
            /// <summary>
            /// The value of DWMWA_EXTENDED_FRAME_BOUNDS.
            /// </summary>
            ExtendedFrameBounds = 9
        }

        public delegate bool EnumWindowProc(IntPtr hWnd, IntPtr lParam);

        /// <summary>
        /// System.Drawing.Point holds two ints, so it passes as the POINT value the function takes.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern nint WindowFromPoint(Point p);

        [DllImport("user32.dll")]
        public static extern nint GetParent(nint hWnd);

        [DllImport("user32.dll")]
        public static extern nint GetAncestor(nint hWnd, uint gaFlags);

        /// <summary>
        /// Uses the W entry points with Unicode marshalling; the StringBuilder needs a capacity of
        /// at least nMaxCount, and the return value is the number of characters copied, or 0 on
        /// failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowTextW", CharSet = CharSet.Unicode)]
        public static extern int GetWindowText(nint hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll", EntryPoint = "GetClassNameW", CharSet = CharSet.Unicode)]
        public static extern int GetClassName(nint hWnd, StringBuilder lpClassName, int nMaxCount);

        [DllImport("user32.dll")]
        public static extern int GetWindowRect(nint hWnd, ref LPRECT lpRect);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool EnumChildWindows(nint hWndParent, EnumWindowProc lpEnumFunc, IntPtr lParam);

        [DllImport("dwmapi.dll")]
        private static extern int DwmIsCompositionEnabled([MarshalAs(UnmanagedType.Bool)] out bool pfEnabled);

        public static bool DwmIsCompositionEnabled()
        {
            // Requires both an S_OK (0) HRESULT and the flag set; any failure reads as composition
            // off.
            return DwmIsCompositionEnabled(out bool enabled) == 0 && enabled;
        }

        [DllImport("dwmapi.dll")]
        public static extern int DwmGetWindowAttribute(nint hWnd, DWMWINDOWATTRIBUTE dwAttribute, out LPRECT pvAttribute, int cbAttribute);
    }
}
