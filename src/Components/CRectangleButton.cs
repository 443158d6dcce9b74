using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CRectangleButton:CCommonButton
    {
        public CRectangleButton()
        {
            Bitmap pImage=Properties.Resources.RectangleButton;
            // Each resource access gives a new bitmap: the one made transparent is the one shown.
            pImage.MakeTransparent(Color.White);
            Image=pImage;
            // Clicks on this button capture a rectangle the user selects.
            CreateImageType=CCreateImageType.Rectangle;
        }
        protected override void setConfigInfo()
        {
          
        }
    }
}
