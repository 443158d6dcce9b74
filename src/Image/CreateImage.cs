/*
 * Names the six capture targets and declares the interface whose getBitmap supplies a captured
 * bitmap.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using EVNODOR.Image;
namespace EVNODOR.Image
{
    public enum CCreateImageType
    {
        
        FullScreen=1,
        ActiveScreen=2,
        Window=3,
        Frame=4,
        Control=5,
        Rectangle=6

    }
    /// <summary>
    /// ボタン種別を扱うインターフェース
    /// </summary>
    public interface ICreateImage
    {
        Bitmap  getBitmap();
    }
    
}
