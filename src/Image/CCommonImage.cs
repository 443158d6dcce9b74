using System.Drawing;
using System.Windows.Forms;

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
            return Rectangle.Intersect(Rectangle.FromLTRB(left, top, right, bottom), SystemInformation.VirtualScreen);
        }
    }
}
