/*
 * A button that opens the information dialog centered on the screen. As the config button does, it
 * clears ProcessRunFlag before handing the click to the base class, then disposes the dialog once
 * it closes.
 */
using System;
using System.Drawing;
using EVNODOR.Forms;
using EVNODOR.Config;
namespace EVNODOR.Components
{
    public class CInformationButton:CCommonButton
    {
        public CInformationButton()
        {
            Bitmap pImage=Properties.Resources.InformationButton;
            pImage.MakeTransparent(Color.White);
            Image=pImage;
        }
        protected override void setConfigInfo()
        {
          
        }
        protected override void OnClick(EventArgs e)
        {
            ProcessRunFlag = false;//start()で止める
            base.OnClick(e);
            CInformationForm pForm = new CInformationForm();
            pForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            pForm.ShowDialog();
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
            // disposed here.
            pForm.Dispose();

        }
    }
}
