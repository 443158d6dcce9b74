/*
 * A button that switches the main form between its compact size and its taller settings size. It
 * saves the configuration when leaving the settings view. It clears ProcessRunFlag before handing
 * the click to the base class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVNODOR.Forms;
using EVNODOR.Config;
namespace EVNODOR.Components
{
    public class CConfigButton:CCommonButton
    {
        public CConfigButton()
        {
            // The white background of the bitmap that the resource gives is made transparent, then a
            // copy of it is taken for the button face.
            Bitmap pImage = Properties.Resources.ConfigButton;
            pImage.MakeTransparent(Color.White);
            Image = new Bitmap(pImage);
        }
        protected override void setConfigInfo()
        {
           
        }
        protected override void OnClick(EventArgs e)
        {
            ProcessRunFlag = false;//start()で止める
            base.OnClick(e);
            // The current height decides the direction. A height equal to FormHeight means
            // compact, so the click opens the settings view; any other height is treated as the
            // settings view.
            if(CComponentDefine.Instance.FormHeight==TopLevelControl.Height)
            {
                TopLevelControl.Height = CComponentDefine.Instance.FormConfigHeight;
                TopLevelControl.Width = CComponentDefine.Instance.FormConfigWidth;
            }
            else
            {
                // The form shrinks back only if the save succeeds. Otherwise it keeps the settings
                // size and shows a warning, so the values can be corrected.
                if(CConfigInfo.Instance.save())
                {
                    TopLevelControl.Height = CComponentDefine.Instance.FormHeight;
                    TopLevelControl.Width = CComponentDefine.Instance.FormWidth;
                }
                else
                {
                    MessageBox.Show("設定内容に誤りがあります。","Configuration Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                }
            }
        }
    }
}
