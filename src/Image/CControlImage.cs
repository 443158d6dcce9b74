using System.Drawing;
using System.Windows.Forms;

using EVNODOR.Util;
using System.Runtime.InteropServices;

namespace EVNODOR.Image
{
    /// <summary>
    /// Captures the window under the cursor itself.
    /// </summary>
    public class CControlImage : CCommonImage
    {
        public CControlImage()
        {
        }

        public override Bitmap getBitmap()
        {
            nint hWnd = CWin32API.WindowFromPoint(Cursor.Position);
            CDevUtil.Instance.statusln("hWnd    =" + hWnd.ToString());
            CWin32API.LPRECT rect = new CWin32API.LPRECT();
            if (System.Environment.OSVersion.Version.Major >= 6 && CWin32API.DwmIsCompositionEnabled())
            {
                if (CWin32API.DwmGetWindowAttribute(hWnd, CWin32API.DWMWINDOWATTRIBUTE.ExtendedFrameBounds, out rect, Marshal.SizeOf(rect)) != 0)
                {
                    _ = CWin32API.GetWindowRect(hWnd, ref rect);
                }
            }
            else
            {
                _ = CWin32API.GetWindowRect(hWnd, ref rect);
            }
            Rectangle r = getWorkingAreaRectangle(rect.left, rect.top, rect.right, rect.bottom);
            return createBitmap(r);
        }
    }
}
