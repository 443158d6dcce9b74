using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CControlButton:CCommonButton
    {
        public CControlButton()
        {
            Bitmap pImage=Properties.Resources.ControlButton;
            // Each resource access gives a new bitmap: the one made transparent is the one shown.
            pImage.MakeTransparent(Color.White);
            Image=pImage;
            // Clicks on this button capture a single control.
            CreateImageType=CCreateImageType.Control;
        }
        protected override void setConfigInfo()
        {
          
        }
    }
}
