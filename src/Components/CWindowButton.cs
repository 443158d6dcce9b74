using System.Drawing;
using EVNODOR.Image;
namespace EVNODOR.Components
{
    public class CWindowButton:CCommonButton
    {
        public CWindowButton()
        {
            Properties.Resources.WindowButton.MakeTransparent(Color.White);
            // The button face is the shared resource bitmap itself, not a copy.
            Image=Properties.Resources.WindowButton;
            // Clicks on this button capture a window.
            CreateImageType=CCreateImageType.Window;
            
        }
        protected override void setConfigInfo()
        {
          
        }
    }
}
