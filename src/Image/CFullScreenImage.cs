/*
 * Captures the whole primary screen by passing its bounds to the inherited createBitmap.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVNODOR.Image
{
    public class CFullScreenImage : CCommonImage
    {
        public CFullScreenImage()
        {
        }

        public override Bitmap getBitmap()
        {
            return createBitmap(Screen.PrimaryScreen.Bounds);
        }
    }
}
