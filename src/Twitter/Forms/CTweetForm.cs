/*
 * Previews the capture and posts it with the typed text when Tweet is clicked. Success closes the
 * dialog with OK, and Cancel comes from the button settings in the designer.
 */
using System;
using System.Windows.Forms;

using EVNODOR.Twitter.Blogic;

namespace EVNODOR.Twitter.Forms
{
	/// <summary>
	/// キャプチャ画像をツイートするフォーム.
	/// </summary>
	public partial class CTweetForm : Form
	{
		/// <summary>
		/// 投稿する画像
		/// </summary>
		public System.Drawing.Image PictureBoxImage
		{
			get { return this.pictureBoxImage.Image; }
			set { this.pictureBoxImage.Image = value; }
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public CTweetForm()
		{
			this.InitializeComponent();
			// Wired after InitializeComponent because the button is created there.
			this.btnTweet.Click += this.btnTweet_Click;
		}

		/// <summary>
		/// ツイートする。失敗した場合はエラーを表示してフォームを開いたままにする
		/// </summary>
		private void btnTweet_Click( object sender, EventArgs e )
		{
			CTwitterBlogic twitterBL = new CTwitterBlogic();
			string emsg = "";
			// Runs on the UI thread, so the window does not respond until the upload and the post
			// finish; a null image posts the text only.
			if ( twitterBL.tweet( this.textBoxMessage.Text, this.PictureBoxImage, out emsg ) ) {
				this.DialogResult = DialogResult.OK;
			} else {
				MessageBox.Show( emsg, "Tweet Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}
	}
}
