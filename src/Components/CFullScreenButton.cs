using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CFullScreenButton:CCommonButton
    {
        public CFullScreenButton()
        {
            Bitmap pImage=Properties.Resources.FullScreenButton;
            // Each resource access gives a new bitmap: the one made transparent is the one shown.
            pImage.MakeTransparent(Color.White);
            Image=pImage;
            // Clicks on this button capture the whole screen.
            CreateImageType=CCreateImageType.FullScreen;
        }
        
        protected override void setConfigInfo()
        {
        }
    }
}
