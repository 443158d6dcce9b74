/*
 * Maps a capture mode to the CCommonImage subclass that produces it, so callers only choose a
 * CCreateImageType and then call getBitmap on the result.
 */
namespace EVNODOR.Image
{
    public class CImageFactory
    {
        public CImageFactory()
        {
        }

        /// <summary>
        /// Each call builds a new instance, so capture objects share no state between requests.
        /// </summary>
        public CCommonImage create(CCreateImageType type)
        {
            switch (type)
            {
                case CCreateImageType.FullScreen:
                    {
                        return new CFullScreenImage();
                    }
                case CCreateImageType.ActiveScreen:
                    {
                        return new CActiveScreenImage();
                    }
                case CCreateImageType.Window:
                    {
                        return new CWindowImage();
                    }
                case CCreateImageType.Frame:
                    {
                        return new CFrameImage();
                    }
                case CCreateImageType.Control:
                    {
                        return new CControlImage();
                    }
                case CCreateImageType.Rectangle:
                    {
                        return new CRectangleImage();
                    }
                // Any value not listed above, such as an undefined integer cast to the enum, falls
                // back to full-screen capture instead of returning null or throwing.
                default:
                    {
                        return new CFullScreenImage();
                    }
            }
        }
    }
}
