/*
 * Captures the top-level window under the cursor. It finds the window at the cursor, logs its
 * handle and title, replaces it with its GA_ROOT ancestor when one exists, then measures that
 * window's bounds and passes them to createBitmap.
 */
using System.Drawing;
using System.Windows.Forms;

using EVNODOR.Util;
using System.Text;
using System;
using System.Runtime.InteropServices;

namespace EVNODOR.Image
{
    public class CWindowImage : CCommonImage
    {
        public CWindowImage()
        {
        }

        public override Bitmap getBitmap()
        {
            nint hWndC = CWin32API.WindowFromPoint(Cursor.Position);
            StringBuilder sbText = new StringBuilder(500);
            // rtn holds the title length that GetWindowText reports, which is only logged. It is
            // reused later for the bounds call.
            int rtn = CWin32API.GetWindowText(hWndC, sbText, sbText.Capacity);
            CDevUtil.Instance.statusln("----------------------------------------------");
            CDevUtil.Instance.statusln("hWnd    =" + hWndC.ToString());
            CDevUtil.Instance.statusln("rtn     =" + rtn);
            CDevUtil.Instance.statusln("sb      =" + sbText.ToString());
            CDevUtil.Instance.statusln("----------------------------------------------");

            nint hWndOwn = CWin32API.GetAncestor(hWndC, CWin32API.GA_ROOT);
            StringBuilder sbText2 = new StringBuilder(500);
            rtn = CWin32API.GetWindowText(hWndOwn, sbText2, sbText2.Capacity);
            CDevUtil.Instance.statusln("----------------------------------------------");
            CDevUtil.Instance.statusln("hWndOwn =" + hWndOwn.ToString());
            CDevUtil.Instance.statusln("rtn     =" + rtn);
            CDevUtil.Instance.statusln("sb      =" + sbText2.ToString());
            CDevUtil.Instance.statusln("----------------------------------------------");

            // A zero root, for example when no window was found at the cursor, leaves the original
            // handle in place.
            if (hWndOwn != IntPtr.Zero)
            {
                hWndC = hWndOwn;
            }
            CWin32API.LPRECT rect = new CWin32API.LPRECT();
            // With OS major version 6 or above and DWM composition enabled, ExtendedFrameBounds
            // gives the frame as DWM draws it. Otherwise the classic GetWindowRect bounds are
            // used.
            if (System.Environment.OSVersion.Version.Major >= 6 && CWin32API.DwmIsCompositionEnabled())
            {
                rtn = CWin32API.DwmGetWindowAttribute(hWndC, CWin32API.DWMWINDOWATTRIBUTE.ExtendedFrameBounds, out rect, Marshal.SizeOf(rect));
            }
            else
            {
                rtn = CWin32API.GetWindowRect(hWndC, ref rect);
            }
            // The rectangle's edges go to the inherited getWorkingAreaRectangle, and the resulting
            // area is captured by createBitmap.
            return createBitmap(getWorkingAreaRectangle(rect.left, rect.top, rect.right, rect.bottom));
        }
    }
}
