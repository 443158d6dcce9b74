/*
 * Captures the whole bounds of the monitor that contains the mouse cursor, using the shared screen
 * copy in CCommonImage.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVNODOR.Image
{
    public class CActiveScreenImage : CCommonImage
    {
        public CActiveScreenImage()
        {
        }

        public override Bitmap getBitmap()
        {
            // The monitor under the mouse cursor.
            return createBitmap(Screen.FromPoint(Cursor.Position).Bounds);
        }
    }
}
