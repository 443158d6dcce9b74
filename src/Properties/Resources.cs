/*
 * Reads images embedded in the assembly under manifest names made of "EVNODOR.Resources." plus a
 * file name. Every property access opens the stream again and returns a new object that the caller
 * must dispose.
 */
using System.Drawing;
using System.IO;

namespace EVNODOR.Properties
{
    /// <summary>
    /// アセンブリに埋め込まれた画像リソース（呼ぶたびに新しいインスタンスを返す）
    /// </summary>
    internal class Resources
    {
        internal static Bitmap ActiveScreenButton { get { return getBitmap("ActiveScreenButton.png"); } }
        internal static Bitmap ConfigButton { get { return getBitmap("ConfigButton.png"); } }
        internal static Bitmap ControlButton { get { return getBitmap("ControlButton.png"); } }
        internal static Bitmap FrameButton { get { return getBitmap("FrameButton.png"); } }
        internal static Bitmap FullScreenButton { get { return getBitmap("FullScreenButton.png"); } }
        internal static Bitmap InformationButton { get { return getBitmap("InformationButton.png"); } }
        internal static Bitmap RectangleButton { get { return getBitmap("RectangleButton.png"); } }
        internal static Bitmap WindowButton { get { return getBitmap("WindowButton.png"); } }

        internal static Icon evnodor
        {
            get
            {
                using (Stream s = getStream("evnodor.ico"))
                {
                    return new Icon(s);
                }
            }
        }

        private static Stream getStream(string name)
        {
            // Returns null when no resource has that name, and the Bitmap or Icon constructor then
            // throws.
            return typeof(Resources).Assembly.GetManifestResourceStream("EVNODOR.Resources." + name);
        }

        private static Bitmap getBitmap(string name)
        {
            using (Stream s = getStream(name))
            using (Bitmap b = new Bitmap(s))
            {
                // A bitmap made from a stream needs that stream for as long as the bitmap lives,
                // so a copy is returned and both the stream and the first bitmap can be disposed
                // here.
                return new Bitmap(b);
            }
        }
    }
}
