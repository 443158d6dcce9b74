/*
 * Base for the capture classes. Each subclass picks a screen rectangle in getBitmap and hands it
 * to createBitmap, which copies those screen pixels into a new bitmap. getWindowRectangle measures
 * a window by its handle and, through getWorkingAreaRectangle, clips the result to the virtual
 * screen, so a window lying wholly off screen gives an empty rectangle and then a null bitmap.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using EVNODOR.Util;

namespace EVNODOR.Image
{
    /// <summary>
    /// 画像取得クラスの親クラス
    /// </summary>
    public abstract class CCommonImage : ICreateImage
    {
        public abstract Bitmap getBitmap();

        /// <summary>
        /// 画面の指定範囲をコピーする。範囲が空の場合は null
        /// </summary>
        protected Bitmap createBitmap(Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0)
            {
                return null;
            }
            Bitmap bmp = new Bitmap(r.Width, r.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.CopyFromScreen(r.Location, Point.Empty, r.Size);
            }
            return bmp;
        }

        /// <summary>
        /// 上下左右の座標を画面内の範囲に変換する
        /// </summary>
        protected Rectangle getWorkingAreaRectangle(int left, int top, int right, int bottom)
        {
            // Example: LTRB -50,10,100,60 on a virtual screen of 0,0,1920,1080 becomes X 0, Y 10,
            // width 100, height 50; no overlap at all gives Rectangle.Empty.
            return Rectangle.Intersect(Rectangle.FromLTRB(left, top, right, bottom), SystemInformation.VirtualScreen);
        }

        /// <summary>
        /// ウィンドウの範囲を画面内の範囲で返す
        /// </summary>
        protected Rectangle getWindowRectangle(nint hWnd)
        {
            CWin32API.LPRECT rect = new CWin32API.LPRECT();
            // dwmapi.dll exists only from Windows Vista (major version 6) on, and the && keeps it
            // from being called on earlier systems; a nonzero HRESULT from the DWM query falls
            // back to GetWindowRect.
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
            return getWorkingAreaRectangle(rect.left, rect.top, rect.right, rect.bottom);
        }
    }
}
