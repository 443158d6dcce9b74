using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CControlButton:CCommonButton
    {
        public CControlButton()
        {
            Properties.Resources.ControlButton.MakeTransparent(Color.White);
            // The button face is the shared resource bitmap itself, not a copy.
            Image=Properties.Resources.ControlButton;
            // Clicks on this button capture a single control.
            CreateImageType=CCreateImageType.Control;
        }
        protected override void setConfigInfo()
        {
          
        }
    }
}
