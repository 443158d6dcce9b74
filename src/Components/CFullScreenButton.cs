using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CFullScreenButton:CCommonButton
    {
        public CFullScreenButton()
        {
            Properties.Resources.FullScreenButton.MakeTransparent(Color.White);
            // The button face is the shared resource bitmap itself, not a copy.
            Image=Properties.Resources.FullScreenButton;
            // Clicks on this button capture the whole screen.
            CreateImageType=CCreateImageType.FullScreen;
        }
        
        protected override void setConfigInfo()
        {
        }
    }
}
