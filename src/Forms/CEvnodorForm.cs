/*
 * Runs the main window: a row of image buttons across the top, a tabbed settings area (capture
 * delay, save type, image format, save folder, opacity, Twitter credentials, task scheduler
 * registration) and a tray icon with its own menu. Settings live in the shared
 * CConfigInfo.Instance singleton. Initialization copies values from it into the controls, and each
 * settings handler writes the user's change straight back to it. Task registration state is held
 * by CTaskScheduleBlogic rather than by the form. It is queried at startup and again after every
 * register or delete to decide which task buttons are usable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using EVNODOR.Components;
using EVNODOR.Config;
using EVNODOR.Properties;
using EVNODOR.TaskSchedule.Blogic;
using EVNODOR.Twitter.Blogic;
using EVNODOR.Util;

namespace EVNODOR.Forms
{
	public partial class CEvnodorForm : Form
	{

		/// <summary>
		/// The order of the steps matters. initEvent comes last so that the values written into
		/// controls during initConfigItem do not run the handlers that write back into CConfigInfo.
		/// Setting Location in initForm and initConfigItem still goes through the OnLocationChanged
		/// override, because that is an override and not a wired handler.
		/// </summary>
		public CEvnodorForm()
		{
			// Every later step reads or changes the designer-created controls, so this call must
			// run first.
			this.InitializeComponent();
			this.initConfigInfo();
			this.initForm();
			this.initComponent();
			this.initConfigItem();
			this.initTaskTray();
			this.initEvent();
		}

		/// <summary>
		/// The size from CComponentDefine overrides the designer's ClientSize. Because the designer
		/// sets StartPosition to Manual, the stored Location is honoured.
		/// </summary>
		private void initForm()
		{
			// form size init
			this.Width = CComponentDefine.Instance.FormWidth;
			this.Height = CComponentDefine.Instance.FormHeight;

			// sizing position
			this.Location = new Point( CConfigInfo.Instance.LocationX, CConfigInfo.Instance.LocationY );

			// opacity
			this.Opacity = CConfigInfo.Instance.Opacity;

			//tooltip
			System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
			// The tooltip texts are the only visible labels for the image buttons, which show no
			// text of their own.
			toolTip.SetToolTip( this.cFullScreenButton, "Full Screen" );
			toolTip.SetToolTip( this.cActiveScreenButton, "Active Screen" );
			toolTip.SetToolTip( this.cWindowButton, "Window" );
			toolTip.SetToolTip( this.cFrameButton, "Frame" );
			toolTip.SetToolTip( this.cControlButton, "Control" );
			toolTip.SetToolTip( this.cRectangleButton, "Rectangle" );
			toolTip.SetToolTip( this.cConfigButton, "Config" );
			toolTip.SetToolTip( this.cInformationButton, "Information" );
			toolTip.SetToolTip( this.btnSavingFolderDialog, "Show Folder Dialog" );
			toolTip.SetToolTip( this.btnOpenSavingFolder, "Show Folder" );
			toolTip.SetToolTip( this.btnTwitterAccessTest, "Tweet Test Message" );

			// transparent background color !
			( ( Bitmap ) this.cFullScreenButton.Image ).MakeTransparent( Color.White );
			( ( Bitmap ) this.cActiveScreenButton.Image ).MakeTransparent( Color.White );
			( ( Bitmap ) this.cWindowButton.Image ).MakeTransparent( Color.White );
			( ( Bitmap ) this.cFrameButton.Image ).MakeTransparent( Color.White );
			( ( Bitmap ) this.cControlButton.Image ).MakeTransparent( Color.White );
			( ( Bitmap ) this.cRectangleButton.Image ).MakeTransparent( Color.White );
			( ( Bitmap ) this.cConfigButton.Image ).MakeTransparent( Color.White );
			( ( Bitmap ) this.cInformationButton.Image ).MakeTransparent( Color.White );

		}

		private void initComponent()
		{
			// twitter component
			this.cLinkedLabelTwitterHowToOperateJPN.URL = CEvnodorDefine.TWITTER_HOW_TO_GET_KEY_URL;
			// The designer's placeholder text is replaced by the test constant followed by " v"
			// and the version. btnTwitterAccessTest_Click later appends " at " and a timestamp to
			// this text.
			this.textBoxTwitterTestMessage.Text = new StringBuilder().Append( CEvnodorDefine.TWEET_MESSAGE_TEST ).Append( " v" ).Append( CEvnodorDefine.VERSION ).ToString();

			// task scheduler component
			this.initTaskButton();
		}

		/// <summary>
		/// Drives the task tab from the real registration state. If a task is registered, only
		/// Delete is enabled, and the silent checkbox is locked and shows the registered mode. If
		/// none is registered, only Regist is enabled and the checkbox is editable. silentFlag is
		/// consulted only in the registered case.
		/// </summary>
		private void initTaskButton()
		{
			CTaskScheduleBlogic taskBL = new CTaskScheduleBlogic();
			bool flag = taskBL.IsRegistratedTask();
			bool silentFlag = taskBL.IsSilentMode();

			// The checkbox is reset to checked on every call. Otherwise an unchecked state left
			// over from a deleted non-silent task would carry into the next registration.
			this.checkBoxRegistTaskSilentMode.Checked = true;

			if ( flag ) {
				this.btnRegistTask.Enabled = false;
				this.btnDeleteTask.Enabled = true;
				this.checkBoxRegistTaskSilentMode.Enabled = false;

				if ( !silentFlag ) {
					this.checkBoxRegistTaskSilentMode.Checked = false;
				}
			} else {
				this.btnRegistTask.Enabled = true;
				this.btnDeleteTask.Enabled = false;
				this.checkBoxRegistTaskSilentMode.Enabled = true;
			}

		}

		private void initTaskTray()
		{
			// 常駐起動用
			this.notifyIconEvnodor.Icon = Resources.evnodor;

			// The menu reads, from top to bottom: Show/hide, a separator, Information, a
			// separator, Exit.
			ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
			this.notifyIconEvnodor.ContextMenuStrip = contextMenuStrip;

			ToolStripMenuItem menuItemClose = new ToolStripMenuItem();
			menuItemClose.Text = "Exit";
			menuItemClose.ToolTipText = "終了";
			menuItemClose.Click += this.menuItemClose_Click;

			ToolStripMenuItem menuItemInfo = new ToolStripMenuItem();
			menuItemInfo.Text = "Information";
			menuItemInfo.ToolTipText = "インフォメーション画面";
			menuItemInfo.Click += this.menuItemInfo_Click;

			ToolStripMenuItem menuItemVisible = new ToolStripMenuItem();
			menuItemVisible.Text = "Show/hide";
			menuItemVisible.ToolTipText = "表示/非表示";
			menuItemVisible.Click += this.menuItemVisible_Click;

			contextMenuStrip.Items.Add( menuItemVisible );
			contextMenuStrip.Items.Add( new ToolStripSeparator() );
			contextMenuStrip.Items.Add( menuItemInfo );
			contextMenuStrip.Items.Add( new ToolStripSeparator() );
			contextMenuStrip.Items.Add( menuItemClose );
		}

		private void initConfigInfo()
		{
			// Hands this form to the config singleton. This runs before any of the other init
			// steps.
			CConfigInfo.Instance.Form = this;
		}

		/// <summary>
		/// Fills the combo boxes and loads every saved setting into the controls. No handlers are
		/// attached yet, so nothing here is written back.
		/// </summary>
		private void initConfigItem()
		{
			// set item component
			this.cDelayComboBox.Items.AddRange( new string[] {
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10"
			} );

			// set config info data
			this.cDelayComboBox.SelectedItem = CConfigInfo.Instance.DelayTime.ToString();

			// save type
			switch ( CConfigInfo.Instance.SaveType ) {
				// The File case enables the file-only controls. ClipBoard and any unknown value
				// fall through to the clipboard default, which disables them.
				case CSaveType.File:
					this.rBtnSavingTypeClipBoard.Checked = false;
					this.rBtnSavingTypeFile.Checked = true;
					this.setEnabled( true );
					break;

				case CSaveType.ClipBoard:
				default:
					this.rBtnSavingTypeClipBoard.Checked = true;
					this.rBtnSavingTypeFile.Checked = false;
					this.setEnabled( false );
					break;
			}

			this.textBoxSavingFolderPath.Text = CConfigInfo.Instance.SaveImagePath;

			// image format
			this.cImageFormatComboBox.Items.AddRange( CConfigInfo.ImageFormats );
			// getImageFormat is used in both directions. Here it turns the stored format into the
			// display string, and the change handler turns the selected string back into a format.
			this.cImageFormatComboBox.SelectedItem = CConfigInfo.getImageFormat( CConfigInfo.Instance.SaveImageFormat );

			// opacity 
			this.cOpacityComboBox.Items.AddRange( new string[] {
				"1",
				"0.9",
				"0.8",
				"0.7",
				"0.6",
				"0.5",
				"0.4",
				"0.3",
				"0.2",
				"0.1"
			} );
			// This also relies on an exact string match. A stored opacity of 1.0 formats as "1",
			// which is why the top item is "1" and not "1.0".
			this.cOpacityComboBox.SelectedItem = CConfigInfo.Instance.Opacity.ToString();

			// sizing posision
			this.Location = new Point( CConfigInfo.Instance.LocationX, CConfigInfo.Instance.LocationY );

			// open file after saving file
			this.checkBoxOpenFile.Checked = CConfigInfo.Instance.OpenFileFlag;

			// twitter config
			bool toggle = false;
			// Starts false, so the Twitter UI is off unless the saved config says Available.
			if ( true == CConfigInfo.Instance.TwitterInfo.Available ) {
				toggle = true;
			}
			this.radioButtonTwitterOn.Checked = toggle;
			this.radioButtonTwitterOff.Checked = !toggle;

			// Applies the enabled state, the title and the back colour before the credentials are
			// filled in.
			this.initTwitterUI( toggle );

			// These assignments come before initEvent, so the TextChanged handlers do not fire
			// while loading.
			this.textBoxTwitterApiKey.Text = CConfigInfo.Instance.TwitterInfo.ApiKey;
			this.textBoxTwitterApiSecret.Text = CConfigInfo.Instance.TwitterInfo.ApiKeySecret;
			this.textBoxTwitterToken.Text = CConfigInfo.Instance.TwitterInfo.AccessToken;
			this.textBoxTwitterTokenSecret.Text = CConfigInfo.Instance.TwitterInfo.AccessTokenSecret;
		}

		/// <summary>
		/// Only the credentials and test table is enabled or disabled here. The ON/OFF radio row
		/// sits outside it in tableLayoutPanel7, so the user can always switch Twitter back on.
		/// </summary>
		private void initTwitterUI( bool flag )
		{
			this.tableLayoutPanelTwitter.Enabled = flag;
			if ( false == flag ) {
				this.Text = CEvnodorDefine.PRODUCT;
				this.BackColor = CComponentDefine.Instance.BackColor;
			} else {
				this.Text = CEvnodorDefine.PRODUCT_TWITTER;
				this.BackColor = CComponentDefine.Instance.BackColorTwitter;
			}
		}

		private void initEvent()
		{
			// set config save event
			this.cDelayComboBox.SelectedValueChanged += this.cDelayComboBox_SelectedValueChanged;
			this.rBtnSavingTypeClipBoard.CheckedChanged += this.radioButtonSavingTypeClipBoard_CheckedChanged;
			this.rBtnSavingTypeFile.CheckedChanged += this.radioButtonSavingTypeFile_CheckedChanged;
			this.cImageFormatComboBox.SelectedValueChanged += this.cImageFormatComboBox_SelectedValueChanged;
			this.btnSavingFolderDialog.Click += this.btnSavingFolderDialog_Click;
			this.checkBoxOpenFile.CheckedChanged += this.checkBoxOpenFile_CheckedChanged;

			// folder open
			this.btnOpenSavingFolder.Click += this.btnOpenSavingFolder_Click;

			// opacity 
			this.cOpacityComboBox.SelectedValueChanged += this.cOpacityComboBox_SelectedValueChanged;

			// twitter
			this.radioButtonTwitterOn.CheckedChanged += this.radioButtonTwitterOn_CheckedChanged;
			this.radioButtonTwitterOff.CheckedChanged += this.radioButtonTwitterOff_CheckedChanged;
			this.textBoxTwitterApiKey.TextChanged += this.textBoxTwitterApiKey_TextChanged;
			this.textBoxTwitterApiSecret.TextChanged += this.textBoxTwitterApiSecret_TextChanged;
			this.textBoxTwitterToken.TextChanged += this.textBoxTwitterToken_TextChanged;
			this.textBoxTwitterTokenSecret.TextChanged += this.textBoxTwitterTokenSecret_TextChanged;
			this.btnTwitterAccessTest.Click += this.btnTwitterAccessTest_Click;

			// task scheduler regist
			this.btnRegistTask.Click += this.btnRegistTask_Click;
			this.btnDeleteTask.Click += this.btnDeleteTask_Click;
			this.btnShowTaskScheduler.Click += this.btnShowTaskScheduler_Click;
		}

		/// <summary>
		/// Toggles only the controls that matter when saving to a file. The delay, save type and
		/// opacity controls stay usable in clipboard mode.
		/// </summary>
		private void setEnabled( bool flag )
		{
			this.cCommonLabel2.Enabled = flag;
			this.cLabelSavingFolderPath.Enabled = flag;
			this.textBoxSavingFolderPath.Enabled = flag;
			this.btnSavingFolderDialog.Enabled = flag;
			this.cImageFormatComboBox.Enabled = flag;
			this.checkBoxOpenFile.Enabled = flag;
			this.btnSavingFolderDialog.Enabled = flag;
			this.btnOpenSavingFolder.Enabled = flag;
		}

		/// <summary>
		/// The silent flag is consumed once: it is cleared and the form is hidden instead of
		/// appearing. base.OnShown is skipped in that case, so subscribers to Shown do not run. A
		/// later Show from the tray menu is unaffected.
		/// </summary>
		protected override void OnShown( EventArgs e )
		{
			// 起動時の表示を制御
			if ( CConfigInfo.Instance.SilentMode ) {
				CConfigInfo.Instance.SilentMode = false;
				this.Hide();
			} else {
				base.OnShown( e );
			}
		}

		/// <summary>
		/// Each move is persisted at once through saveLocation. This includes the Location
		/// assignments made during construction.
		/// </summary>
		protected override void OnLocationChanged( EventArgs e )
		{
			base.OnLocationChanged( e );

			// 座標変更時の改変を保存
			CConfigInfo.Instance.LocationX = this.Location.X;
			CConfigInfo.Instance.LocationY = this.Location.Y;
			CConfigInfo.Instance.saveLocation();
		}

		/// <summary>
		/// Minimizing is turned into hiding, so the form then lives only in the tray (ShowInTaskbar
		/// is false). The state is restored to Normal first so that a later Show brings the window
		/// back at its normal size.
		/// </summary>
		protected override void OnSizeChanged( EventArgs e )
		{
			// 最小化は非表示にする
			if ( this.WindowState == FormWindowState.Minimized ) {
				this.WindowState = FormWindowState.Normal;
				this.Hide();
			}

			base.OnSizeChanged( e );
		}

		/// <summary>
		/// 遅延時間を変更した場合の動作
		/// </summary>
		private void cDelayComboBox_SelectedValueChanged( object sender, EventArgs e )
		{
			// The item is always one of the strings "0" to "10", so the parsed delay is in the
			// range 0 to 10.
			CConfigInfo.Instance.DelayTime = int.Parse( this.cDelayComboBox.SelectedItem.ToString() );
		}

		/// <summary>
		/// 保存タイプを「クリップボード」変更時の動作
		/// </summary>
		private void radioButtonSavingTypeClipBoard_CheckedChanged( object sender, EventArgs e )
		{
			// CheckedChanged also fires on the radio button being unchecked. This early return
			// leaves the write to the newly checked button.
			if ( !this.rBtnSavingTypeClipBoard.Checked ) {
				return;
			}
			CConfigInfo.Instance.SaveType = CSaveType.ClipBoard;
			this.setEnabled( false );
		}

		/// <summary>
		/// 保存タイプを「ファイル」変更時の動作
		/// </summary>
		private void radioButtonSavingTypeFile_CheckedChanged( object sender, EventArgs e )
		{
			if ( !this.rBtnSavingTypeFile.Checked ) {
				return;
			}
			CConfigInfo.Instance.SaveType = CSaveType.File;
			this.setEnabled( true );
		}

		/// <summary>
		/// 画像フォーマットを変更時の動作
		/// </summary>
		private void cImageFormatComboBox_SelectedValueChanged( object sender, EventArgs e )
		{
			// The selected item is a display string, which getImageFormat converts back into the
			// stored format type.
			CConfigInfo.Instance.SaveImageFormat = CConfigInfo.getImageFormat( this.cImageFormatComboBox.SelectedItem.ToString() );
		}

		/// <summary>
		/// フォルダ選択ダイアログを表示
		/// </summary>
		private void btnSavingFolderDialog_Click( object sender, EventArgs e )
		{
			// Browsing starts at the Desktop. Cancelling leaves both the config and the textbox
			// unchanged.
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.Description = "保存先のフォルダを選択してください。";
			dialog.RootFolder = Environment.SpecialFolder.Desktop;

			//ダイアログを表示する
			if ( dialog.ShowDialog( this ) == DialogResult.OK ) {
				//選択されたフォルダを設定・保管する
				CConfigInfo.Instance.SaveImagePath = dialog.SelectedPath;
				// The textbox is updated only when the config holds exactly the selected path, so
				// it mirrors the value that was actually stored.
				if ( CConfigInfo.Instance.SaveImagePath.Equals( dialog.SelectedPath ) ) {
					this.textBoxSavingFolderPath.Text = dialog.SelectedPath;
				}
			}
			dialog.Dispose();
		}

		/// <summary>
		/// 保存したフォルダを開く
		/// </summary>
		private void btnOpenSavingFolder_Click( object sender, EventArgs e )
		{
			// Checks the path shown in the textbox. A missing folder gives a warning box rather
			// than starting a process.
			if ( !Directory.Exists( this.textBoxSavingFolderPath.Text ) ) {
				MessageBox.Show(
					new StringBuilder()
						.Append( "イメージ保存先フォルダが存在しません。" ).Append( Environment.NewLine )
						.Append( this.textBoxSavingFolderPath.Text )
						.ToString(), "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
			} else {
				Process.Start( this.textBoxSavingFolderPath.Text );
			}
		}

		/// <summary>
		/// 画像保存が終わったらファイルを開くか
		/// </summary>
		private void checkBoxOpenFile_CheckedChanged( object sender, EventArgs e )
		{
			CConfigInfo.Instance.OpenFileFlag = this.checkBoxOpenFile.Checked;
		}

		/// <summary>
		/// 不透明度設定時
		/// </summary>
		private void cOpacityComboBox_SelectedValueChanged( object sender, EventArgs e )
		{
			// The selected string, for example "0.7", is parsed to 0.7. It is stored in the config
			// and applied to the form immediately.
			double opa = double.Parse( this.cOpacityComboBox.SelectedItem.ToString() );
			CConfigInfo.Instance.Opacity = opa;
			this.Opacity = opa;
		}

		/// <summary>
		/// twitter link on changed
		/// </summary>
		private void radioButtonTwitterOn_CheckedChanged( object sender, EventArgs e )
		{
			CConfigInfo.Instance.TwitterInfo.Available = true;
			this.initTwitterUI( true );
		}

		/// <summary>
		/// twitter link off changed
		/// </summary>
		private void radioButtonTwitterOff_CheckedChanged( object sender, EventArgs e )
		{
			CConfigInfo.Instance.TwitterInfo.Available = false;
			this.initTwitterUI( false );
		}

		/// <summary>
		/// twitter api key changed
		/// </summary>
		private void textBoxTwitterApiKey_TextChanged( object sender, EventArgs e )
		{
			// Every keystroke writes the current text into TwitterInfo. No separate save step
			// exists on this tab.
			CConfigInfo.Instance.TwitterInfo.ApiKey = this.textBoxTwitterApiKey.Text;
		}

		/// <summary>
		/// twitter api key secret changed
		/// </summary>
		private void textBoxTwitterApiSecret_TextChanged( object sender, EventArgs e )
		{
			CConfigInfo.Instance.TwitterInfo.ApiKeySecret = this.textBoxTwitterApiSecret.Text;
		}

		/// <summary>
		/// twitter access token changed
		/// </summary>
		private void textBoxTwitterToken_TextChanged( object sender, EventArgs e )
		{
			CConfigInfo.Instance.TwitterInfo.AccessToken = this.textBoxTwitterToken.Text;
		}


		/// <summary>
		/// twitter access token secret changed
		/// </summary>
		private void textBoxTwitterTokenSecret_TextChanged( object sender, EventArgs e )
		{
			CConfigInfo.Instance.TwitterInfo.AccessTokenSecret = this.textBoxTwitterTokenSecret.Text;
		}

		/// <summary>
		/// twitter access test
		/// </summary>
		private void btnTwitterAccessTest_Click( object sender, EventArgs e )
		{
			// Both result fields are cleared first, so a stale outcome from an earlier test does
			// not remain while the tweet call runs.
			this.cLabelTwitterAccessTestResult.Text = "";
			this.textBoxTwitterAccessTestResultDetail.Text = "";

			// ツイッターに置くつぶやく
			CTwitterBlogic twitterBL = new CTwitterBlogic();
			string emsg = "";
			// Appends " at " and the current time in yyyy/MM/dd HH:mm:ss format, so repeated tests
			// produce distinct text.
			string message = new StringBuilder().Append( this.textBoxTwitterTestMessage.Text ).Append( " at " ).Append( DateTime.Now.ToString( "yyyy/MM/dd HH:mm:ss" ) ).ToString();

			// tweet returns success as a bool and passes back error text through emsg. Only the
			// failure branch shows that text.
			if ( twitterBL.tweet( message, out emsg ) ) {
				this.cLabelTwitterAccessTestResult.Text = "Success";
				this.textBoxTwitterAccessTestResultDetail.Text = "";
			} else {
				this.cLabelTwitterAccessTestResult.Text = "Fualt";
				this.textBoxTwitterAccessTestResultDetail.Text = emsg;
			}
		}

		/// <summary>
		/// タスクメニュー終了
		/// </summary>
		private void menuItemClose_Click( object sender, EventArgs e )
		{
			// The tray icon is hidden before exiting so that it does not remain in the
			// notification area after the process ends.
			this.notifyIconEvnodor.Visible = false;
			Application.Exit();
		}

		/// <summary>
		/// タスクメニュー表示
		/// </summary>
		private void menuItemInfo_Click( object sender, EventArgs e )
		{
			// The information form is shown modally and disposed as soon as it closes.
			using ( CInformationForm form = new CInformationForm() ) {
				form.ShowDialog();
			}
		}

		/// <summary>
		/// タスクメニュー 表示/非表示
		/// </summary>
		private void menuItemVisible_Click( object sender, EventArgs e )
		{
			if ( this.Visible ) {
				this.Hide();
			} else {
				this.Show();
			}
		}

		/// <summary>
		/// タスクスケジュール：登録
		/// </summary>
		private void btnRegistTask_Click( object sender, EventArgs e )
		{
			// Registration is re-checked here. If a task already exists, the click does nothing
			// and no message box appears.
			CTaskScheduleBlogic taskBL = new CTaskScheduleBlogic();
			// もしタスクスケジュールに既に登録されていた場合
			if ( taskBL.IsRegistratedTask() ) {
				return;
			}

			string emsg = "";
			string edata = "";

			// Passes the checkbox state, which initTaskButton keeps editable only while no task is
			// registered.
			taskBL.SilentMode = this.checkBoxRegistTaskSilentMode.Checked;

			bool result = taskBL.regist( out emsg, out edata );

			string title = "Regist Task Scheduler";
			this.showMessageBoxResultTaskScheduler( result, title, emsg, edata );
			// Refreshes the enabled state of the buttons from the new registration state, whatever
			// the result was.
			this.initTaskButton();
		}

		/// <summary>
		/// タスクスケジュール：削除
		/// </summary>
		private void btnDeleteTask_Click( object sender, EventArgs e )
		{
			CTaskScheduleBlogic taskBL = new CTaskScheduleBlogic();
			// もしタスクスケジュールに登録されていない場合
			if ( !taskBL.IsRegistratedTask() ) {
				return;
			}

			string emsg = "";
			string edata = "";

			// Like registration, deletion reports failure through emsg and edata, and both appear
			// in the result box.
			bool result = taskBL.delete( out emsg, out edata );

			string title = "Delete Task Scheduler";
			this.showMessageBoxResultTaskScheduler( result, title, emsg, edata );
			this.initTaskButton();
		}

		/// <summary>
		/// タスク管理の成否情報を表示
		/// </summary>
		private void showMessageBoxResultTaskScheduler( bool pFlag, string pTitle, string pEmsg, string pEdata )
		{
			// On success the box shows "Success" with no icon. On failure it shows "Fault", emsg
			// and edata on separate lines with a warning icon.
			string message = "Success";
			MessageBoxIcon icon = MessageBoxIcon.None;
			if ( false == pFlag ) {
				message = new StringBuilder()
					.Append( "Fault" ).Append( Environment.NewLine )
					.Append( pEmsg ).Append( Environment.NewLine )
					.Append( pEdata )
					.ToString();
				icon = MessageBoxIcon.Exclamation;
			}
			MessageBox.Show( message, pTitle, MessageBoxButtons.OK, icon );
		}

		/// <summary>
		/// タスクスケジュール一覧の表示
		/// </summary>
		private void btnShowTaskScheduler_Click( object sender, EventArgs e )
		{
			// Opens the Windows Task Scheduler console through the shell.
			Process.Start( "taskschd.msc" );
		}
	}
}
