/*
 * Captures a bitmap of the frame under the mouse cursor. getBitmap finds the window at the cursor,
 * takes its GA_PARENT ancestor as the default target and logs the related handles to the developer
 * status output. The parent's title can switch the target back to the window under the cursor. The
 * inherited getWindowRectangle and createBitmap then turn the chosen handle into an image.
 * testResearchWindow is a private diagnostic that walks the ancestor chain, collects child windows
 * through the getEnumWindow callback, saves each child as a JPEG in the user's Pictures folder and
 * opens the saved files.
 */
using System.Drawing;
using System.Windows.Forms;

using EVNODOR.Util;
using EVNODOR.Components.BLogic;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System;

namespace EVNODOR.Image
{
    public class CFrameImage : CCommonImage
    {
        public CFrameImage()
        {
        }

        public override Bitmap getBitmap()
        {
            // WindowFromPoint gives the deepest window at the cursor's screen position. The
            // parent, root and root-owner handles are only logged here, and hWnd (GA_PARENT) is
            // the capture target unless the title test below changes it.
            nint hWndC = CWin32API.WindowFromPoint(Cursor.Position);
            nint hWndP = CWin32API.GetParent(hWndC);
            nint hWndR = CWin32API.GetAncestor(hWndC, CWin32API.GA_ROOT);
            nint hWndRO = CWin32API.GetAncestor(hWndC, CWin32API.GA_ROOTOWNER);
            nint hWnd = CWin32API.GetAncestor(hWndC, CWin32API.GA_PARENT);
            CDevUtil.Instance.statusln("----------------------------------------------");
            CDevUtil.Instance.statusln("hWndC    =" + hWndC.ToString());
            CDevUtil.Instance.statusln("hWndP    =" + hWndP.ToString());
            CDevUtil.Instance.statusln("hWndR    =" + hWndR.ToString());
            CDevUtil.Instance.statusln("hWndRO   =" + hWndRO.ToString());
            CDevUtil.Instance.statusln("hWnd     =" + hWnd.ToString());
            CDevUtil.Instance.statusln("----------------------------------------------");
            // Capacity 500 caps how much of the title is read, so a longer title is cut off and
            // its ending may not match the suffix tests below.
            StringBuilder sbText = new StringBuilder(500);
            CWin32API.GetWindowText(hWnd, sbText, sbText.Capacity);
            // Googleクロームの場合（Edgeブラウザを除く）
            if (sbText != null && sbText.ToString().ToUpper().EndsWith("MICROSOFT EDGE") == false)
            {
                // The comparison ignores case because the title is uppercased. For example, "New
                // Tab - Google Chrome" ends with "GOOGLE CHROME", so the window under the cursor
                // is captured instead of its parent. A title ending in "Microsoft Edge" fails the
                // outer test, and the parent stays the target.
                if (sbText != null && sbText.ToString().ToUpper().EndsWith("GOOGLE CHROME") == true)
                {
                    hWnd = hWndC;
                }
            }
            // The chosen handle becomes a screen rectangle through the inherited
            // getWindowRectangle, and createBitmap captures that area.
            return createBitmap(getWindowRectangle(hWnd));
        }

        /// <summary>
        /// Diagnostic routine: it logs the handles around the cursor, prints every ancestor with
        /// its title, and then captures and saves each child of hWnd as a separate file.
        /// </summary>
        private void testResearchWindow()
        {
            nint hWndC = CWin32API.WindowFromPoint(Cursor.Position);
            nint hWndP = CWin32API.GetParent(hWndC);
            nint hWndR = CWin32API.GetAncestor(hWndC, CWin32API.GA_ROOT);
            nint hWndRO = CWin32API.GetAncestor(hWndC, CWin32API.GA_ROOTOWNER);
            nint hWnd = CWin32API.GetAncestor(hWndC, CWin32API.GA_PARENT);
            CDevUtil.Instance.statusln("----------------------------------------------");
            CDevUtil.Instance.statusln("hWndC    =" + hWndC.ToString());
            CDevUtil.Instance.statusln("hWndP    =" + hWndP.ToString());
            CDevUtil.Instance.statusln("hWndR    =" + hWndR.ToString());
            CDevUtil.Instance.statusln("hWndRO   =" + hWndRO.ToString());
            CDevUtil.Instance.statusln("hWnd     =" + hWnd.ToString());
            CDevUtil.Instance.statusln("----------------------------------------------");

            IntPtr hWndTest = hWndC;
            CDevUtil.Instance.statusln("hWndTest  =" + hWndTest.ToString());
            // The start value 1 differs from any real handle, so the loop body runs at least once.
            IntPtr hWndTestOld = (IntPtr)1;
            // The walk stops once GetAncestor returns the same handle it was given, which means
            // the chain can go no higher.
            while (hWndTest != hWndTestOld)
            {
                hWndTestOld = hWndTest;
                hWndTest = CWin32API.GetAncestor(hWndTest, CWin32API.GA_PARENT);
                CDevUtil.Instance.status("hWndTest  =" + hWndTest.ToString());
                StringBuilder sb2 = new StringBuilder(500);
                CWin32API.GetWindowText(hWndTest, sb2, sb2.Capacity);
                CDevUtil.Instance.statusln("     " + sb2.ToString());
            }
            List<IntPtr> childList = new List<IntPtr>();
            // The GCHandle lets the managed list travel through the native lParam so that
            // getEnumWindow can find it again. It is freed in finally so it is released even if
            // enumeration throws.
            GCHandle gch = GCHandle.Alloc(childList);
            try
            {
                IntPtr pointerChildList = GCHandle.ToIntPtr(gch);
                // The delegate stays referenced by childProc for the whole EnumChildWindows call.
                // That keeps it alive while native code calls back into it, and the list is
                // complete once the call returns.
                CWin32API.EnumWindowProc childProc = new(getEnumWindow);
                CWin32API.EnumChildWindows(hWnd, childProc, pointerChildList);
            }
            finally
            {
                gch.Free();
            }
            CDevUtil.Instance.statusln("----------------------------------------------");
            CDevUtil.Instance.statusln("hWnd     =" + hWnd.ToString());
            List<string> fileList = new List<string>();

            StringBuilder sb = new StringBuilder(500);
            foreach (IntPtr hWndChild in childList)
            {
                CDevUtil.Instance.status("hWndChild  =" + hWndChild.ToString());
                sb.Clear();
                CWin32API.GetClassName(hWndChild, sb, sb.Capacity);
                CDevUtil.Instance.statusln("     " + sb.ToString());
                sb.Clear();
                CWin32API.GetWindowText(hWndChild, sb, sb.Capacity);
                CDevUtil.Instance.statusln("     " + sb.ToString());

                CWin32API.LPRECT rect = new CWin32API.LPRECT();
                // A nonzero result means DWM could not give the extended frame bounds, so
                // GetWindowRect supplies the rectangle instead.
                if (CWin32API.DwmGetWindowAttribute(hWndChild, CWin32API.DWMWINDOWATTRIBUTE.ExtendedFrameBounds, out rect, Marshal.SizeOf(rect)) != 0)
                {
                    _ = CWin32API.GetWindowRect(hWndChild, ref rect);
                }

                // The four edges go to the inherited getWorkingAreaRectangle, which builds the
                // rectangle that createBitmap captures.
                Rectangle r = getWorkingAreaRectangle(rect.left, rect.top, rect.right, rect.bottom);
                Bitmap bmp = createBitmap(r);

                // Each child gets its own name from CSaveFileBLogic.createFileName and is saved as
                // a JPEG in the Pictures folder. The path is kept so the file can be opened after
                // all captures finish.
                string fileName = CSaveFileBLogic.createFileName();
                string addr = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), fileName);
                bmp.Save(addr, System.Drawing.Imaging.ImageFormat.Jpeg);
                fileList.Add(addr);
            }
            CDevUtil.Instance.statusln("----------------------------------------------");
            foreach (string fileName in fileList)
            {
                // Each saved image is handed to the system to open once every child has been
                // captured.
                System.Diagnostics.Process.Start(fileName);
            }
        }

        /// <summary>
        /// EnumChildWindows calls this once per child window. It recovers the list from lParam and
        /// appends the handle. Returning true continues the enumeration, and returning false when
        /// the handle has no target stops it.
        /// </summary>
        private bool getEnumWindow(IntPtr hWnd, IntPtr lParam)
        {
            GCHandle gch = GCHandle.FromIntPtr(lParam);
            if (gch.Target == null)
            {
                return false;
            }
            (gch.Target as List<IntPtr>).Add(hWnd);
            return true;
        }
    }
}
