/*
 * Captures the window directly under the cursor, which WindowFromPoint reports as the innermost
 * child window, such as a single control, and writes its handle to the console.
 */
using System.Drawing;
using System.Windows.Forms;

using EVNODOR.Util;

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
            return createBitmap(getWindowRectangle(hWnd));
        }
    }
}
