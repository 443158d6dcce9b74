using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CRectangleButton:CCommonButton
    {
        public CRectangleButton()
        {
            Properties.Resources.RectangleButton.MakeTransparent(Color.White);
            // The button face is the shared resource bitmap itself, not a copy.
            Image=Properties.Resources.RectangleButton;
            // Clicks on this button capture a rectangle the user selects.
            CreateImageType=CCreateImageType.Rectangle;
        }
        protected override void setConfigInfo()
        {
          
        }
    }
}
