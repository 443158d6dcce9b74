/*
 * Takes a capture through the base class and puts it on the clipboard. When Twitter posting is on
 * and its settings pass the check, it then opens a tweet dialog showing the same image.
 */
using System.Windows.Forms;
using System.Drawing;
using EVNODOR.Twitter.Forms;
using EVNODOR.Config;
using EVNODOR.Util;
namespace EVNODOR.Components.BLogic
{
    /// <summary>
    /// 画像のクリップボードへのコピー
    /// </summary>
    public class CSaveClipBoardBLogic:CSaveImageBLogic
    {
        public CSaveClipBoardBLogic(){}
        protected override int process()
        {
            CDevUtil.Instance.statusln("[CCopyClipBoardBLogic.process] -------------------------");
            // Fills Image with a new capture of CreateImageType. The clipboard step and the final
            // dispose both check it for null.
            base.process();
            if(Image!=null)
            {
                Clipboard.SetImage(Image);
            }
            if (CConfigInfo.Instance.TwitterInfo.Available)
            {
                if (!CConfigInfo.Instance.TwitterInfo.valication())
                {
                    MessageBox.Show("Twitter情報が不十分です。Tweet機能を終了します。", "Twitter Infomation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }
                CTweetForm pForm = new CTweetForm();
                pForm.PictureBoxImage = Image;
                // ShowDialog blocks until the tweet form closes, so the image is disposed only
                // after the form is done with it.
                pForm.ShowDialog();
            }
            if(Image!=null)
            {
                Image.Dispose();
            }
            return 1;
        }
    }
}
