/*
 * Lets the user choose a screen region in the modal CRectangleForm and returns the image that form
 * exposes.
 */
using System.Drawing;
using System.Windows.Forms;

using EVNODOR.Forms;

namespace EVNODOR.Image
{
    public class CRectangleImage : CCommonImage
    {
        public CRectangleImage()
        {
        }

        public override Bitmap getBitmap()
        {
            Bitmap b = null;
            using (CRectangleForm frm = new CRectangleForm())
            {
                _ = frm.ShowDialog();
                // Cancelling or closing the dialog without OK yields null, so callers must handle
                // a missing bitmap.
                if (frm.DialogResult != DialogResult.OK)
                {
                    return null;
                }
                // RectangleImage is read before the using block disposes the form.
                b = frm.RectangleImage;
            }
            return b;
        }
    }
}
