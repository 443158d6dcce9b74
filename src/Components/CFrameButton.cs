using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CFrameButton:CCommonButton
    {
        
        public CFrameButton()
        {
            Bitmap pImage=Properties.Resources.FrameButton;
            // Each resource access gives a new bitmap: the one made transparent is the one shown.
            pImage.MakeTransparent(Color.White);
            Image=pImage;
            // Clicks on this button capture a window frame.
            CreateImageType=CCreateImageType.Frame;
        }
        protected override void setConfigInfo()
        {
          
        }
    }
}
