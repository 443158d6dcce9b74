using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CWindowButton:CCommonButton
    {
        public CWindowButton()
        {
            Bitmap pImage=Properties.Resources.WindowButton;
            // Each resource access gives a new bitmap: the one made transparent is the one shown.
            pImage.MakeTransparent(Color.White);
            Image=pImage;
            // Clicks on this button capture a window.
            CreateImageType=CCreateImageType.Window;
            
        }
        protected override void setConfigInfo()
        {
          
        }
    }
}
