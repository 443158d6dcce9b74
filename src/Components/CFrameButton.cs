using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CFrameButton:CCommonButton
    {
        
        public CFrameButton()
        {
            Properties.Resources.FrameButton.MakeTransparent(Color.White);
            // The button face is the shared resource bitmap itself, not a copy.
            Image=Properties.Resources.FrameButton;
            // Clicks on this button capture a window frame.
            CreateImageType=CCreateImageType.Frame;
        }
        protected override void setConfigInfo()
        {
          
        }
    }
}
