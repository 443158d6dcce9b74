/*
 * Takes a capture through the base class and writes it to the configured save folder under a name
 * built from the current time. If the write is refused, the reason is shown in an error box. After
 * a successful save it does one of two things: it opens a tweet dialog showing the image when
 * Twitter posting is on and its settings check out, or it opens the saved file when OpenFileFlag
 * is set. createFile reports its outcome as a bool plus two out strings: the full path and, on
 * failure, a message naming the step that stopped the save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using EVNODOR.Config;
using EVNODOR.Twitter.Forms;
using EVNODOR.Util;
namespace EVNODOR.Components.BLogic
{
    /// <summary>
    /// 画像ファイル保存
    /// </summary>
    public class CSaveFileBLogic:CSaveImageBLogic
    {
        public CSaveFileBLogic():base(){}
        protected override int process()
        {
            CDevUtil.Instance.statusln("[CCopyClipBoardBLogic.process] -------------------------");
            // Fills Image with a new capture, which may be null; createFile turns a null image
            // into a failure before anything else uses it.
            base.process();
            string pFilePath = "";
            string pMessage = "";
            if (!createFile(Image, out pFilePath, out pMessage))
            {
                
                MessageBox.Show(pMessage, "Save File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a failed save, an error box is shown, 1 is still returned, and the tweet and
                // the file open are both skipped.
                return 1;
            }
            
            // Posting takes priority: when Twitter posting is on, the saved file is not opened,
            // even with OpenFileFlag set.
            if(CConfigInfo.Instance.TwitterInfo.Available)
            {
                if (!CConfigInfo.Instance.TwitterInfo.valication())
                {
                    MessageBox.Show("Twitter情報が不十分です。Tweet機能を終了します。", "Twitter Infomation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }
                CTweetForm pTweetForm = new CTweetForm();
                pTweetForm.PictureBoxImage = Image;
                pTweetForm.ShowDialog();
            }
            else if(CConfigInfo.Instance.OpenFileFlag)
            {
                // Process.Start given a file path opens the file with the program associated with
                // its extension.
                System.Diagnostics.Process.Start(pFilePath);
            }
            
            // Reached only after createFile succeeded, so Image is not null here.
            Image.Dispose();
            return 1;

          
        }
        /// <summary>
        /// 画像ファイル保存
        /// </summary>
        /// <param name="pImage"></param>
        /// <param name="pFilePath"></param>
        /// <param name="pEdata"></param>
        /// <returns></returns>
        private bool createFile(System.Drawing.Image pImage,out string pFilePath,out string pEdata)
        {
            // Out parameters must be assigned on every path, so both start empty. pFilePath stays
            // empty when the image or folder check fails.
            pFilePath = "";
            pEdata="";
            if (pImage == null)
            {
                 pEdata=new System.Text.StringBuilder()
                    .Append("保存処理を中断しました。")
                    .Append(Environment.NewLine)
                    .Append("イメージデータが存在しません。").ToString();
      
                return false;
            }


            string pFileName = createFileName();
            string pFolderPath = CConfigInfo.Instance.SaveImagePath;
            // The folder is never created here; a missing folder ends the save with its path in
            // the message.
            if (!Directory.Exists(pFolderPath))
            {
                pEdata=new System.Text.StringBuilder()
                    .Append("保存処理を中断しました。")
                    .Append(Environment.NewLine)
                    .Append("フォルダパスが存在しません。")
                    .Append(Environment.NewLine)
                    .Append(pFolderPath).ToString();
                return false;
            }
            pFilePath =Path.Combine(pFolderPath,pFileName);
            // An existing file is never overwritten. Two captures whose times format to the same
            // text under FILE_FORMAT get the same name, and the second one is refused.
            if (File.Exists(pFilePath))
            {
                pEdata=new System.Text.StringBuilder()
                    .Append("保存処理を中断しました。")
                    .Append(Environment.NewLine)
                    .Append("生成するファイルが既に存在します。")
                    .Append(Environment.NewLine)
                    .Append(pFilePath).ToString();
                return false;
            }
            try
            {
                // The encoding comes from SaveImageFormat. The extension in the name matches it
                // only when SaveType is File.
                pImage.Save(pFilePath, CConfigInfo.Instance.SaveImageFormat);
            }
            catch (Exception ex)
            {
                // A folder that can't be written or a full disk ends the save with its reason, as the
                // checks above do.
                pEdata=new System.Text.StringBuilder()
                    .Append("保存処理を中断しました。")
                    .Append(Environment.NewLine)
                    .Append(ex.Message)
                    .Append(Environment.NewLine)
                    .Append(pFilePath).ToString();
                return false;
            }
            return true;
        }
        /// <summary>
        /// ファイル名作成
        /// フォーマットは
        /// evnodor + 日時(CEvnodorDefine.FILE_FORMAT) + . + ファイル形式
        /// のこと
        /// </summary>
        /// <returns></returns>
        public static string createFileName()
        {
            System.Text.StringBuilder pStr = new System.Text.StringBuilder();
            pStr.Append("evnodor");
            // The name is the fixed prefix, then the current time formatted with FILE_FORMAT, then
            // a dot and the extension.
            pStr.Append(DateTime.Now.ToString(CEvnodorDefine.FILE_FORMAT));
            pStr.Append(".");
            // When SaveType is not File, the extension is always the JPEG one in lower case,
            // whatever SaveImageFormat holds. For File it is taken as getExtension returns it,
            // with no case change.
            if (CConfigInfo.Instance.SaveType==CSaveType.File)
            {
                pStr.Append(CConfigInfo.getExtension(CConfigInfo.Instance.SaveImageFormat));
            }
            else
            {
                pStr.Append(CConfigInfo.getExtension(System.Drawing.Imaging.ImageFormat.Jpeg).ToLower());
            }
            return pStr.ToString();
        }
    }
}
