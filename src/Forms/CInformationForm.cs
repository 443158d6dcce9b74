/*
 * Fills the information dialog's designer-built labels and link labels with product text and link
 * targets from CEvnodorDefine, once, when the form is constructed.
 */
using EVNODOR.Components;
using EVNODOR.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVNODOR.Forms
{
	/// <summary>
	/// 情報フォームクラス.
	/// </summary>
	public partial class CInformationForm : Form
	{
		#region コンストラクタ

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public CInformationForm() : base() {
			// Must run first: it creates the controls that initComponent writes to, whose fields
			// are null until then.
			this.InitializeComponent();
			this.initComponent();
			this.initEvent();
		}

		#endregion

		#region 初期化

		/// <summary>
		/// フォームの初期化.
		/// </summary>
		private void initForm() {
			this.Size = new Size(500, 400);
		}

		/// <summary>
		/// コンポーネントの初期化.
		/// </summary>
		private void initComponent() {
			this.labelProductName.Text = CEvnodorDefine.PRODUCT;
			// Prefixes the defined version with "Version " for the label.
			this.labelVersion.Text = $"Version {CEvnodorDefine.VERSION}";
			this.labelCopyRight.Text = CEvnodorDefine.COPYRIGHT;

			// The designer sets every link label's URL to null, so these assignments supply all
			// link targets.
			this.clinkLabelWebSite.URL = CEvnodorDefine.WEBSITE_URL;
			this.clinkLabelTwitter.URL = CEvnodorDefine.TWITTER_URL;

			this.cLinkLabelSupportJPN.URL = CEvnodorDefine.SUPPORT_JPN_URL;
			this.cLinkLabelSupportENG.URL = CEvnodorDefine.SUPPORT_ENG_URL;

			this.cLinkLabelHistoryJPN.URL = CEvnodorDefine.HISTORY_JPN_URL;
			this.cLinkLabelHistoryENG.URL = CEvnodorDefine.HISTORY_ENG_URL;

			this.cLinkLabelNoticeJPN.URL = CEvnodorDefine.NOTICE_JPN_URL;
			this.cLinkLabelNoticeENG.URL = CEvnodorDefine.NOTICE_ENG_URL;
		}

		/// <summary>
		/// イベントの初期化.
		/// </summary>
		private void initEvent() {
		}

		#endregion
	}
}
