namespace EVNODOR.Forms
{
	partial class CEvnodorForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelButtonList = new System.Windows.Forms.Panel();
			this.cFullScreenButton = new EVNODOR.Components.CFullScreenButton();
			this.cInformationButton = new EVNODOR.Components.CInformationButton();
			this.cActiveScreenButton = new EVNODOR.Components.CActiveScreenButton();
			this.cConfigButton = new EVNODOR.Components.CConfigButton();
			this.cWindowButton = new EVNODOR.Components.CWindowButton();
			this.cRectangleButton = new EVNODOR.Components.CRectangleButton();
			this.cFrameButton = new EVNODOR.Components.CFrameButton();
			this.cControlButton = new EVNODOR.Components.CControlButton();
			this.rBtnSavingTypeClipBoard = new System.Windows.Forms.RadioButton();
			this.rBtnSavingTypeFile = new System.Windows.Forms.RadioButton();
			this.textBoxSavingFolderPath = new System.Windows.Forms.TextBox();
			this.btnSavingFolderDialog = new System.Windows.Forms.Button();
			this.checkBoxOpenFile = new System.Windows.Forms.CheckBox();
			this.btnOpenSavingFolder = new System.Windows.Forms.Button();
			this.tabControlConfiguration = new System.Windows.Forms.TabControl();
			this.tabPageConfig = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.cLabelOpacity = new EVNODOR.Components.CCommonLabel();
			this.cOpacityComboBox = new EVNODOR.Components.CCommonComboBox();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.cLabelSavingFolderPath = new EVNODOR.Components.CCommonLabel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.cCommonLabel2 = new EVNODOR.Components.CCommonLabel();
			this.cImageFormatComboBox = new EVNODOR.Components.CCommonComboBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.cCommonLabel1 = new EVNODOR.Components.CCommonLabel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.cLabelDelay = new EVNODOR.Components.CCommonLabel();
			this.cDelayComboBox = new EVNODOR.Components.CCommonComboBox();
			this.tabPageTwitter = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.cLabelTwitterAvailable = new EVNODOR.Components.CCommonLabel();
			this.radioButtonTwitterOn = new System.Windows.Forms.RadioButton();
			this.radioButtonTwitterOff = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanelTwitter = new System.Windows.Forms.TableLayoutPanel();
			this.cLinkedLabelTwitterHowToOperateJPN = new EVNODOR.Components.CCommonLinkLabel();
			this.textBoxTwitterTestMessage = new System.Windows.Forms.TextBox();
			this.cTwitterApiKey = new EVNODOR.Components.CCommonLabel();
			this.cTwitterApiSecret = new EVNODOR.Components.CCommonLabel();
			this.cTwitterAccessTokenSecret = new EVNODOR.Components.CCommonLabel();
			this.textBoxTwitterApiKey = new System.Windows.Forms.TextBox();
			this.textBoxTwitterApiSecret = new System.Windows.Forms.TextBox();
			this.cCommonLabel3 = new EVNODOR.Components.CCommonLabel();
			this.textBoxTwitterToken = new System.Windows.Forms.TextBox();
			this.textBoxTwitterTokenSecret = new System.Windows.Forms.TextBox();
			this.cLabelAccessTest = new EVNODOR.Components.CCommonLabel();
			this.cLabelTwitterAccessTestResult = new EVNODOR.Components.CCommonLabel();
			this.textBoxTwitterAccessTestResultDetail = new System.Windows.Forms.TextBox();
			this.btnTwitterAccessTest = new System.Windows.Forms.Button();
			this.notifyIconEvnodor = new System.Windows.Forms.NotifyIcon(this.components);
			this.tabPageTask = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxRegistTaskSilentMode = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.cLabelTaskRegist = new EVNODOR.Components.CCommonLabel();
			this.btnDeleteTask = new System.Windows.Forms.Button();
			this.btnRegistTask = new System.Windows.Forms.Button();
			this.btnShowTaskScheduler = new System.Windows.Forms.Button();
			this.panelButtonList.SuspendLayout();
			this.tabControlConfiguration.SuspendLayout();
			this.tabPageConfig.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tabPageTwitter.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.tableLayoutPanelTwitter.SuspendLayout();
			this.tabPageTask.SuspendLayout();
			this.tableLayoutPanel10.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelButtonList
			// 
			this.panelButtonList.BackColor = System.Drawing.Color.Transparent;
			this.panelButtonList.Controls.Add(this.cFullScreenButton);
			this.panelButtonList.Controls.Add(this.cInformationButton);
			this.panelButtonList.Controls.Add(this.cActiveScreenButton);
			this.panelButtonList.Controls.Add(this.cConfigButton);
			this.panelButtonList.Controls.Add(this.cWindowButton);
			this.panelButtonList.Controls.Add(this.cRectangleButton);
			this.panelButtonList.Controls.Add(this.cFrameButton);
			this.panelButtonList.Controls.Add(this.cControlButton);
			this.panelButtonList.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelButtonList.Location = new System.Drawing.Point(0, 3);
			this.panelButtonList.Name = "panelButtonList";
			this.panelButtonList.Size = new System.Drawing.Size(417, 52);
			this.panelButtonList.TabIndex = 8;
			// 
			// cFullScreenButton
			// 
			this.cFullScreenButton.BackColor = System.Drawing.Color.Transparent;
			this.cFullScreenButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cFullScreenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cFullScreenButton.Image = global::EVNODOR.Properties.Resources.FullScreenButton;
			this.cFullScreenButton.Location = new System.Drawing.Point(7, 3);
			this.cFullScreenButton.Name = "cFullScreenButton";
			this.cFullScreenButton.Size = new System.Drawing.Size(45, 45);
			this.cFullScreenButton.TabIndex = 0;
			this.cFullScreenButton.UseVisualStyleBackColor = false;
			// 
			// cInformationButton
			// 
			this.cInformationButton.BackColor = System.Drawing.Color.Transparent;
			this.cInformationButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cInformationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cInformationButton.Image = global::EVNODOR.Properties.Resources.InformationButton;
			this.cInformationButton.Location = new System.Drawing.Point(364, 3);
			this.cInformationButton.Name = "cInformationButton";
			this.cInformationButton.Size = new System.Drawing.Size(45, 45);
			this.cInformationButton.TabIndex = 7;
			this.cInformationButton.UseVisualStyleBackColor = false;
			// 
			// cActiveScreenButton
			// 
			this.cActiveScreenButton.BackColor = System.Drawing.Color.Transparent;
			this.cActiveScreenButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cActiveScreenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cActiveScreenButton.Image = global::EVNODOR.Properties.Resources.ActiveScreenButton;
			this.cActiveScreenButton.Location = new System.Drawing.Point(58, 3);
			this.cActiveScreenButton.Name = "cActiveScreenButton";
			this.cActiveScreenButton.Size = new System.Drawing.Size(45, 45);
			this.cActiveScreenButton.TabIndex = 1;
			this.cActiveScreenButton.UseVisualStyleBackColor = false;
			// 
			// cConfigButton
			// 
			this.cConfigButton.BackColor = System.Drawing.Color.Transparent;
			this.cConfigButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cConfigButton.Image = global::EVNODOR.Properties.Resources.ConfigButton;
			this.cConfigButton.Location = new System.Drawing.Point(313, 3);
			this.cConfigButton.Name = "cConfigButton";
			this.cConfigButton.Size = new System.Drawing.Size(45, 45);
			this.cConfigButton.TabIndex = 6;
			this.cConfigButton.UseVisualStyleBackColor = false;
			// 
			// cWindowButton
			// 
			this.cWindowButton.BackColor = System.Drawing.Color.Transparent;
			this.cWindowButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cWindowButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cWindowButton.Image = global::EVNODOR.Properties.Resources.WindowButton;
			this.cWindowButton.Location = new System.Drawing.Point(109, 3);
			this.cWindowButton.Name = "cWindowButton";
			this.cWindowButton.Size = new System.Drawing.Size(45, 45);
			this.cWindowButton.TabIndex = 2;
			this.cWindowButton.UseVisualStyleBackColor = false;
			// 
			// cRectangleButton
			// 
			this.cRectangleButton.BackColor = System.Drawing.Color.Transparent;
			this.cRectangleButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cRectangleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cRectangleButton.Image = global::EVNODOR.Properties.Resources.RectangleButton;
			this.cRectangleButton.Location = new System.Drawing.Point(262, 3);
			this.cRectangleButton.Name = "cRectangleButton";
			this.cRectangleButton.Size = new System.Drawing.Size(45, 45);
			this.cRectangleButton.TabIndex = 5;
			this.cRectangleButton.UseVisualStyleBackColor = false;
			// 
			// cFrameButton
			// 
			this.cFrameButton.BackColor = System.Drawing.Color.Transparent;
			this.cFrameButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cFrameButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cFrameButton.Image = global::EVNODOR.Properties.Resources.FrameButton;
			this.cFrameButton.Location = new System.Drawing.Point(160, 3);
			this.cFrameButton.Name = "cFrameButton";
			this.cFrameButton.Size = new System.Drawing.Size(45, 45);
			this.cFrameButton.TabIndex = 3;
			this.cFrameButton.UseVisualStyleBackColor = false;
			// 
			// cControlButton
			// 
			this.cControlButton.BackColor = System.Drawing.Color.Transparent;
			this.cControlButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cControlButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cControlButton.Image = global::EVNODOR.Properties.Resources.ControlButton;
			this.cControlButton.Location = new System.Drawing.Point(211, 3);
			this.cControlButton.Name = "cControlButton";
			this.cControlButton.Size = new System.Drawing.Size(45, 45);
			this.cControlButton.TabIndex = 4;
			this.cControlButton.UseVisualStyleBackColor = false;
			// 
			// rBtnSavingTypeClipBoard
			// 
			this.rBtnSavingTypeClipBoard.AutoSize = true;
			this.rBtnSavingTypeClipBoard.Dock = System.Windows.Forms.DockStyle.Left;
			this.rBtnSavingTypeClipBoard.Location = new System.Drawing.Point(93, 3);
			this.rBtnSavingTypeClipBoard.Name = "rBtnSavingTypeClipBoard";
			this.rBtnSavingTypeClipBoard.Size = new System.Drawing.Size(71, 19);
			this.rBtnSavingTypeClipBoard.TabIndex = 13;
			this.rBtnSavingTypeClipBoard.TabStop = true;
			this.rBtnSavingTypeClipBoard.Text = "Clipboard";
			this.rBtnSavingTypeClipBoard.UseVisualStyleBackColor = true;
			// 
			// rBtnSavingTypeFile
			// 
			this.rBtnSavingTypeFile.AutoSize = true;
			this.rBtnSavingTypeFile.Dock = System.Windows.Forms.DockStyle.Left;
			this.rBtnSavingTypeFile.Location = new System.Drawing.Point(183, 3);
			this.rBtnSavingTypeFile.Name = "rBtnSavingTypeFile";
			this.rBtnSavingTypeFile.Size = new System.Drawing.Size(42, 19);
			this.rBtnSavingTypeFile.TabIndex = 14;
			this.rBtnSavingTypeFile.TabStop = true;
			this.rBtnSavingTypeFile.Text = "File";
			this.rBtnSavingTypeFile.UseVisualStyleBackColor = true;
			// 
			// textBoxSavingFolderPath
			// 
			this.textBoxSavingFolderPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSavingFolderPath.Dock = System.Windows.Forms.DockStyle.Left;
			this.textBoxSavingFolderPath.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxSavingFolderPath.Location = new System.Drawing.Point(3, 3);
			this.textBoxSavingFolderPath.Multiline = true;
			this.textBoxSavingFolderPath.Name = "textBoxSavingFolderPath";
			this.textBoxSavingFolderPath.ReadOnly = true;
			this.textBoxSavingFolderPath.Size = new System.Drawing.Size(302, 19);
			this.textBoxSavingFolderPath.TabIndex = 18;
			this.textBoxSavingFolderPath.WordWrap = false;
			// 
			// btnSavingFolderDialog
			// 
			this.btnSavingFolderDialog.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSavingFolderDialog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSavingFolderDialog.Location = new System.Drawing.Point(311, 0);
			this.btnSavingFolderDialog.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.btnSavingFolderDialog.Name = "btnSavingFolderDialog";
			this.btnSavingFolderDialog.Size = new System.Drawing.Size(26, 25);
			this.btnSavingFolderDialog.TabIndex = 19;
			this.btnSavingFolderDialog.Text = "...";
			this.btnSavingFolderDialog.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnSavingFolderDialog.UseVisualStyleBackColor = true;
			// 
			// checkBoxOpenFile
			// 
			this.checkBoxOpenFile.AutoSize = true;
			this.checkBoxOpenFile.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxOpenFile.Location = new System.Drawing.Point(3, 3);
			this.checkBoxOpenFile.Name = "checkBoxOpenFile";
			this.checkBoxOpenFile.Size = new System.Drawing.Size(162, 19);
			this.checkBoxOpenFile.TabIndex = 21;
			this.checkBoxOpenFile.Text = "Open File after Saving File";
			this.checkBoxOpenFile.UseVisualStyleBackColor = true;
			// 
			// btnOpenSavingFolder
			// 
			this.btnOpenSavingFolder.BackColor = System.Drawing.Color.Transparent;
			this.btnOpenSavingFolder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOpenSavingFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOpenSavingFolder.Location = new System.Drawing.Point(344, 0);
			this.btnOpenSavingFolder.Margin = new System.Windows.Forms.Padding(0);
			this.btnOpenSavingFolder.Name = "btnOpenSavingFolder";
			this.btnOpenSavingFolder.Size = new System.Drawing.Size(56, 25);
			this.btnOpenSavingFolder.TabIndex = 20;
			this.btnOpenSavingFolder.Text = "open";
			this.btnOpenSavingFolder.UseVisualStyleBackColor = false;
			// 
			// tabControlConfiguration
			// 
			this.tabControlConfiguration.Controls.Add(this.tabPageConfig);
			this.tabControlConfiguration.Controls.Add(this.tabPageTwitter);
			this.tabControlConfiguration.Controls.Add(this.tabPageTask);
			this.tabControlConfiguration.Location = new System.Drawing.Point(1, 86);
			this.tabControlConfiguration.Name = "tabControlConfiguration";
			this.tabControlConfiguration.SelectedIndex = 0;
			this.tabControlConfiguration.Size = new System.Drawing.Size(416, 398);
			this.tabControlConfiguration.TabIndex = 22;
			// 
			// tabPageConfig
			// 
			this.tabPageConfig.Controls.Add(this.tableLayoutPanel8);
			this.tabPageConfig.Controls.Add(this.tableLayoutPanel6);
			this.tabPageConfig.Controls.Add(this.tableLayoutPanel5);
			this.tabPageConfig.Controls.Add(this.tableLayoutPanel4);
			this.tabPageConfig.Controls.Add(this.tableLayoutPanel3);
			this.tabPageConfig.Controls.Add(this.tableLayoutPanel2);
			this.tabPageConfig.Controls.Add(this.tableLayoutPanel1);
			this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
			this.tabPageConfig.Name = "tabPageConfig";
			this.tabPageConfig.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageConfig.Size = new System.Drawing.Size(408, 372);
			this.tabPageConfig.TabIndex = 0;
			this.tabPageConfig.Text = "Configuration";
			this.tabPageConfig.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.ColumnCount = 3;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.Controls.Add(this.cLabelOpacity, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.cOpacityComboBox, 1, 0);
			this.tableLayoutPanel8.Location = new System.Drawing.Point(2, 213);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 1;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.Size = new System.Drawing.Size(400, 25);
			this.tableLayoutPanel8.TabIndex = 6;
			// 
			// cLabelOpacity
			// 
			this.cLabelOpacity.AutoSize = true;
			this.cLabelOpacity.BackColor = System.Drawing.Color.Transparent;
			this.cLabelOpacity.Dock = System.Windows.Forms.DockStyle.Left;
			this.cLabelOpacity.ForeColor = System.Drawing.Color.Black;
			this.cLabelOpacity.Location = new System.Drawing.Point(3, 0);
			this.cLabelOpacity.Name = "cLabelOpacity";
			this.cLabelOpacity.Size = new System.Drawing.Size(44, 25);
			this.cLabelOpacity.TabIndex = 0;
			this.cLabelOpacity.Text = "Opacity";
			this.cLabelOpacity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cOpacityComboBox
			// 
			this.cOpacityComboBox.BackColor = System.Drawing.Color.White;
			this.cOpacityComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cOpacityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cOpacityComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cOpacityComboBox.ForeColor = System.Drawing.Color.Black;
			this.cOpacityComboBox.FormattingEnabled = true;
			this.cOpacityComboBox.Location = new System.Drawing.Point(93, 3);
			this.cOpacityComboBox.Name = "cOpacityComboBox";
			this.cOpacityComboBox.Size = new System.Drawing.Size(84, 20);
			this.cOpacityComboBox.TabIndex = 1;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 2;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 308F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Controls.Add(this.cLabelSavingFolderPath, 0, 0);
			this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 125);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 1;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(400, 20);
			this.tableLayoutPanel6.TabIndex = 5;
			// 
			// cLabelSavingFolderPath
			// 
			this.cLabelSavingFolderPath.AutoSize = true;
			this.cLabelSavingFolderPath.BackColor = System.Drawing.Color.Transparent;
			this.cLabelSavingFolderPath.Dock = System.Windows.Forms.DockStyle.Left;
			this.cLabelSavingFolderPath.ForeColor = System.Drawing.Color.Black;
			this.cLabelSavingFolderPath.Location = new System.Drawing.Point(3, 0);
			this.cLabelSavingFolderPath.Name = "cLabelSavingFolderPath";
			this.cLabelSavingFolderPath.Size = new System.Drawing.Size(102, 20);
			this.cLabelSavingFolderPath.TabIndex = 17;
			this.cLabelSavingFolderPath.Text = "Saving Folder Path";
			this.cLabelSavingFolderPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 308F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Controls.Add(this.checkBoxOpenFile, 0, 0);
			this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 172);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(400, 25);
			this.tableLayoutPanel5.TabIndex = 4;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 3;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.cCommonLabel2, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.cImageFormatComboBox, 1, 0);
			this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 87);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(400, 25);
			this.tableLayoutPanel4.TabIndex = 3;
			// 
			// cCommonLabel2
			// 
			this.cCommonLabel2.AutoSize = true;
			this.cCommonLabel2.BackColor = System.Drawing.Color.Transparent;
			this.cCommonLabel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.cCommonLabel2.ForeColor = System.Drawing.Color.Black;
			this.cCommonLabel2.Location = new System.Drawing.Point(3, 0);
			this.cCommonLabel2.Name = "cCommonLabel2";
			this.cCommonLabel2.Size = new System.Drawing.Size(75, 25);
			this.cCommonLabel2.TabIndex = 15;
			this.cCommonLabel2.Text = "Image Format";
			this.cCommonLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cImageFormatComboBox
			// 
			this.cImageFormatComboBox.BackColor = System.Drawing.Color.White;
			this.cImageFormatComboBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.cImageFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cImageFormatComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cImageFormatComboBox.ForeColor = System.Drawing.Color.Black;
			this.cImageFormatComboBox.FormattingEnabled = true;
			this.cImageFormatComboBox.Location = new System.Drawing.Point(93, 3);
			this.cImageFormatComboBox.Name = "cImageFormatComboBox";
			this.cImageFormatComboBox.Size = new System.Drawing.Size(84, 20);
			this.cImageFormatComboBox.TabIndex = 16;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 308F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
			this.tableLayoutPanel3.Controls.Add(this.btnOpenSavingFolder, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.btnSavingFolderDialog, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.textBoxSavingFolderPath, 0, 0);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 146);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(400, 25);
			this.tableLayoutPanel3.TabIndex = 2;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.cCommonLabel1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.rBtnSavingTypeClipBoard, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.rBtnSavingTypeFile, 2, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 48);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(400, 25);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// cCommonLabel1
			// 
			this.cCommonLabel1.AutoSize = true;
			this.cCommonLabel1.BackColor = System.Drawing.Color.Transparent;
			this.cCommonLabel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.cCommonLabel1.ForeColor = System.Drawing.Color.Black;
			this.cCommonLabel1.Location = new System.Drawing.Point(3, 0);
			this.cCommonLabel1.Name = "cCommonLabel1";
			this.cCommonLabel1.Size = new System.Drawing.Size(59, 25);
			this.cCommonLabel1.TabIndex = 12;
			this.cCommonLabel1.Text = "Save Type";
			this.cCommonLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.cLabelDelay, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.cDelayComboBox, 1, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 9);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 25);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// cLabelDelay
			// 
			this.cLabelDelay.AutoSize = true;
			this.cLabelDelay.BackColor = System.Drawing.Color.Transparent;
			this.cLabelDelay.Dock = System.Windows.Forms.DockStyle.Left;
			this.cLabelDelay.ForeColor = System.Drawing.Color.Black;
			this.cLabelDelay.Location = new System.Drawing.Point(3, 0);
			this.cLabelDelay.Name = "cLabelDelay";
			this.cLabelDelay.Size = new System.Drawing.Size(34, 25);
			this.cLabelDelay.TabIndex = 10;
			this.cLabelDelay.Text = "Delay";
			this.cLabelDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cDelayComboBox
			// 
			this.cDelayComboBox.BackColor = System.Drawing.Color.White;
			this.cDelayComboBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.cDelayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cDelayComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cDelayComboBox.ForeColor = System.Drawing.Color.Black;
			this.cDelayComboBox.FormattingEnabled = true;
			this.cDelayComboBox.Location = new System.Drawing.Point(93, 3);
			this.cDelayComboBox.Name = "cDelayComboBox";
			this.cDelayComboBox.Size = new System.Drawing.Size(84, 20);
			this.cDelayComboBox.TabIndex = 11;
			// 
			// tabPageTwitter
			// 
			this.tabPageTwitter.Controls.Add(this.tableLayoutPanel7);
			this.tabPageTwitter.Controls.Add(this.tableLayoutPanelTwitter);
			this.tabPageTwitter.Location = new System.Drawing.Point(4, 22);
			this.tabPageTwitter.Name = "tabPageTwitter";
			this.tabPageTwitter.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTwitter.Size = new System.Drawing.Size(408, 372);
			this.tabPageTwitter.TabIndex = 1;
			this.tabPageTwitter.Text = "Twitter";
			this.tabPageTwitter.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.ColumnCount = 3;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Controls.Add(this.cLabelTwitterAvailable, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.radioButtonTwitterOn, 1, 0);
			this.tableLayoutPanel7.Controls.Add(this.radioButtonTwitterOff, 2, 0);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(402, 25);
			this.tableLayoutPanel7.TabIndex = 1;
			// 
			// cLabelTwitterAvailable
			// 
			this.cLabelTwitterAvailable.AutoSize = true;
			this.cLabelTwitterAvailable.BackColor = System.Drawing.Color.Transparent;
			this.cLabelTwitterAvailable.Dock = System.Windows.Forms.DockStyle.Left;
			this.cLabelTwitterAvailable.ForeColor = System.Drawing.Color.Black;
			this.cLabelTwitterAvailable.Location = new System.Drawing.Point(3, 0);
			this.cLabelTwitterAvailable.Name = "cLabelTwitterAvailable";
			this.cLabelTwitterAvailable.Size = new System.Drawing.Size(52, 25);
			this.cLabelTwitterAvailable.TabIndex = 0;
			this.cLabelTwitterAvailable.Text = "Available";
			this.cLabelTwitterAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButtonTwitterOn
			// 
			this.radioButtonTwitterOn.AutoSize = true;
			this.radioButtonTwitterOn.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonTwitterOn.Location = new System.Drawing.Point(128, 3);
			this.radioButtonTwitterOn.Name = "radioButtonTwitterOn";
			this.radioButtonTwitterOn.Size = new System.Drawing.Size(39, 19);
			this.radioButtonTwitterOn.TabIndex = 1;
			this.radioButtonTwitterOn.TabStop = true;
			this.radioButtonTwitterOn.Text = "ON";
			this.radioButtonTwitterOn.UseVisualStyleBackColor = true;
			// 
			// radioButtonTwitterOff
			// 
			this.radioButtonTwitterOff.AutoSize = true;
			this.radioButtonTwitterOff.Dock = System.Windows.Forms.DockStyle.Left;
			this.radioButtonTwitterOff.Location = new System.Drawing.Point(253, 3);
			this.radioButtonTwitterOff.Name = "radioButtonTwitterOff";
			this.radioButtonTwitterOff.Size = new System.Drawing.Size(45, 19);
			this.radioButtonTwitterOff.TabIndex = 2;
			this.radioButtonTwitterOff.TabStop = true;
			this.radioButtonTwitterOff.Text = "OFF";
			this.radioButtonTwitterOff.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelTwitter
			// 
			this.tableLayoutPanelTwitter.ColumnCount = 2;
			this.tableLayoutPanelTwitter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
			this.tableLayoutPanelTwitter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelTwitter.Controls.Add(this.cLinkedLabelTwitterHowToOperateJPN, 1, 4);
			this.tableLayoutPanelTwitter.Controls.Add(this.textBoxTwitterTestMessage, 1, 6);
			this.tableLayoutPanelTwitter.Controls.Add(this.cTwitterApiKey, 0, 0);
			this.tableLayoutPanelTwitter.Controls.Add(this.cTwitterApiSecret, 0, 1);
			this.tableLayoutPanelTwitter.Controls.Add(this.cTwitterAccessTokenSecret, 0, 3);
			this.tableLayoutPanelTwitter.Controls.Add(this.textBoxTwitterApiKey, 1, 0);
			this.tableLayoutPanelTwitter.Controls.Add(this.textBoxTwitterApiSecret, 1, 1);
			this.tableLayoutPanelTwitter.Controls.Add(this.cCommonLabel3, 0, 2);
			this.tableLayoutPanelTwitter.Controls.Add(this.textBoxTwitterToken, 1, 2);
			this.tableLayoutPanelTwitter.Controls.Add(this.textBoxTwitterTokenSecret, 1, 3);
			this.tableLayoutPanelTwitter.Controls.Add(this.cLabelAccessTest, 0, 5);
			this.tableLayoutPanelTwitter.Controls.Add(this.cLabelTwitterAccessTestResult, 1, 5);
			this.tableLayoutPanelTwitter.Controls.Add(this.textBoxTwitterAccessTestResultDetail, 1, 7);
			this.tableLayoutPanelTwitter.Controls.Add(this.btnTwitterAccessTest, 0, 6);
			this.tableLayoutPanelTwitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanelTwitter.Location = new System.Drawing.Point(3, 52);
			this.tableLayoutPanelTwitter.Name = "tableLayoutPanelTwitter";
			this.tableLayoutPanelTwitter.RowCount = 8;
			this.tableLayoutPanelTwitter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelTwitter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelTwitter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelTwitter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelTwitter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelTwitter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelTwitter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelTwitter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelTwitter.Size = new System.Drawing.Size(402, 317);
			this.tableLayoutPanelTwitter.TabIndex = 0;
			// 
			// cLinkedLabelTwitterHowToOperateJPN
			// 
			this.cLinkedLabelTwitterHowToOperateJPN.AutoSize = true;
			this.cLinkedLabelTwitterHowToOperateJPN.BackColor = System.Drawing.Color.Transparent;
			this.cLinkedLabelTwitterHowToOperateJPN.Dock = System.Windows.Forms.DockStyle.Left;
			this.cLinkedLabelTwitterHowToOperateJPN.ForeColor = System.Drawing.Color.Blue;
			this.cLinkedLabelTwitterHowToOperateJPN.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.cLinkedLabelTwitterHowToOperateJPN.Location = new System.Drawing.Point(128, 100);
			this.cLinkedLabelTwitterHowToOperateJPN.Name = "cLinkedLabelTwitterHowToOperateJPN";
			this.cLinkedLabelTwitterHowToOperateJPN.Size = new System.Drawing.Size(163, 25);
			this.cLinkedLabelTwitterHowToOperateJPN.TabIndex = 23;
			this.cLinkedLabelTwitterHowToOperateJPN.Text = "How to get API Key and Token";
			this.cLinkedLabelTwitterHowToOperateJPN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cLinkedLabelTwitterHowToOperateJPN.URL = null;
			// 
			// textBoxTwitterTestMessage
			// 
			this.textBoxTwitterTestMessage.BackColor = System.Drawing.Color.White;
			this.textBoxTwitterTestMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxTwitterTestMessage.Enabled = false;
			this.textBoxTwitterTestMessage.Location = new System.Drawing.Point(128, 153);
			this.textBoxTwitterTestMessage.Name = "textBoxTwitterTestMessage";
			this.textBoxTwitterTestMessage.Size = new System.Drawing.Size(271, 19);
			this.textBoxTwitterTestMessage.TabIndex = 23;
			this.textBoxTwitterTestMessage.Text = "Test Message from HScreenCapture";
			// 
			// cTwitterApiKey
			// 
			this.cTwitterApiKey.AutoSize = true;
			this.cTwitterApiKey.BackColor = System.Drawing.Color.Transparent;
			this.cTwitterApiKey.Dock = System.Windows.Forms.DockStyle.Left;
			this.cTwitterApiKey.ForeColor = System.Drawing.Color.Black;
			this.cTwitterApiKey.Location = new System.Drawing.Point(3, 0);
			this.cTwitterApiKey.Name = "cTwitterApiKey";
			this.cTwitterApiKey.Size = new System.Drawing.Size(46, 25);
			this.cTwitterApiKey.TabIndex = 0;
			this.cTwitterApiKey.Text = "API Key";
			this.cTwitterApiKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cTwitterApiSecret
			// 
			this.cTwitterApiSecret.AutoSize = true;
			this.cTwitterApiSecret.BackColor = System.Drawing.Color.Transparent;
			this.cTwitterApiSecret.Dock = System.Windows.Forms.DockStyle.Left;
			this.cTwitterApiSecret.ForeColor = System.Drawing.Color.Black;
			this.cTwitterApiSecret.Location = new System.Drawing.Point(3, 25);
			this.cTwitterApiSecret.Name = "cTwitterApiSecret";
			this.cTwitterApiSecret.Size = new System.Drawing.Size(60, 25);
			this.cTwitterApiSecret.TabIndex = 1;
			this.cTwitterApiSecret.Text = "API Secret";
			this.cTwitterApiSecret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cTwitterAccessTokenSecret
			// 
			this.cTwitterAccessTokenSecret.BackColor = System.Drawing.Color.Transparent;
			this.cTwitterAccessTokenSecret.Dock = System.Windows.Forms.DockStyle.Left;
			this.cTwitterAccessTokenSecret.ForeColor = System.Drawing.Color.Black;
			this.cTwitterAccessTokenSecret.Location = new System.Drawing.Point(3, 75);
			this.cTwitterAccessTokenSecret.Name = "cTwitterAccessTokenSecret";
			this.cTwitterAccessTokenSecret.Size = new System.Drawing.Size(119, 25);
			this.cTwitterAccessTokenSecret.TabIndex = 2;
			this.cTwitterAccessTokenSecret.Text = "Access Token Secret";
			this.cTwitterAccessTokenSecret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxTwitterApiKey
			// 
			this.textBoxTwitterApiKey.BackColor = System.Drawing.Color.White;
			this.textBoxTwitterApiKey.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxTwitterApiKey.Location = new System.Drawing.Point(128, 3);
			this.textBoxTwitterApiKey.Name = "textBoxTwitterApiKey";
			this.textBoxTwitterApiKey.PasswordChar = '*';
			this.textBoxTwitterApiKey.Size = new System.Drawing.Size(271, 19);
			this.textBoxTwitterApiKey.TabIndex = 3;
			// 
			// textBoxTwitterApiSecret
			// 
			this.textBoxTwitterApiSecret.BackColor = System.Drawing.Color.White;
			this.textBoxTwitterApiSecret.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxTwitterApiSecret.Location = new System.Drawing.Point(128, 28);
			this.textBoxTwitterApiSecret.Name = "textBoxTwitterApiSecret";
			this.textBoxTwitterApiSecret.PasswordChar = '*';
			this.textBoxTwitterApiSecret.Size = new System.Drawing.Size(271, 19);
			this.textBoxTwitterApiSecret.TabIndex = 4;
			// 
			// cCommonLabel3
			// 
			this.cCommonLabel3.AutoSize = true;
			this.cCommonLabel3.BackColor = System.Drawing.Color.Transparent;
			this.cCommonLabel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.cCommonLabel3.ForeColor = System.Drawing.Color.Black;
			this.cCommonLabel3.Location = new System.Drawing.Point(3, 50);
			this.cCommonLabel3.Name = "cCommonLabel3";
			this.cCommonLabel3.Size = new System.Drawing.Size(78, 25);
			this.cCommonLabel3.TabIndex = 6;
			this.cCommonLabel3.Text = "Access Token";
			this.cCommonLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxTwitterToken
			// 
			this.textBoxTwitterToken.BackColor = System.Drawing.Color.White;
			this.textBoxTwitterToken.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxTwitterToken.Location = new System.Drawing.Point(128, 53);
			this.textBoxTwitterToken.Name = "textBoxTwitterToken";
			this.textBoxTwitterToken.PasswordChar = '*';
			this.textBoxTwitterToken.Size = new System.Drawing.Size(271, 19);
			this.textBoxTwitterToken.TabIndex = 7;
			// 
			// textBoxTwitterTokenSecret
			// 
			this.textBoxTwitterTokenSecret.BackColor = System.Drawing.Color.White;
			this.textBoxTwitterTokenSecret.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxTwitterTokenSecret.Location = new System.Drawing.Point(128, 78);
			this.textBoxTwitterTokenSecret.Name = "textBoxTwitterTokenSecret";
			this.textBoxTwitterTokenSecret.PasswordChar = '*';
			this.textBoxTwitterTokenSecret.Size = new System.Drawing.Size(271, 19);
			this.textBoxTwitterTokenSecret.TabIndex = 8;
			// 
			// cLabelAccessTest
			// 
			this.cLabelAccessTest.AutoSize = true;
			this.cLabelAccessTest.BackColor = System.Drawing.Color.Transparent;
			this.cLabelAccessTest.Dock = System.Windows.Forms.DockStyle.Left;
			this.cLabelAccessTest.ForeColor = System.Drawing.Color.Black;
			this.cLabelAccessTest.Location = new System.Drawing.Point(3, 125);
			this.cLabelAccessTest.Name = "cLabelAccessTest";
			this.cLabelAccessTest.Size = new System.Drawing.Size(63, 25);
			this.cLabelAccessTest.TabIndex = 9;
			this.cLabelAccessTest.Text = "Test Tweet";
			this.cLabelAccessTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cLabelTwitterAccessTestResult
			// 
			this.cLabelTwitterAccessTestResult.BackColor = System.Drawing.Color.Transparent;
			this.cLabelTwitterAccessTestResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLabelTwitterAccessTestResult.ForeColor = System.Drawing.Color.Black;
			this.cLabelTwitterAccessTestResult.Location = new System.Drawing.Point(128, 125);
			this.cLabelTwitterAccessTestResult.Name = "cLabelTwitterAccessTestResult";
			this.cLabelTwitterAccessTestResult.Size = new System.Drawing.Size(271, 25);
			this.cLabelTwitterAccessTestResult.TabIndex = 10;
			this.cLabelTwitterAccessTestResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxTwitterAccessTestResultDetail
			// 
			this.textBoxTwitterAccessTestResultDetail.BackColor = System.Drawing.Color.White;
			this.textBoxTwitterAccessTestResultDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxTwitterAccessTestResultDetail.Location = new System.Drawing.Point(128, 178);
			this.textBoxTwitterAccessTestResultDetail.Multiline = true;
			this.textBoxTwitterAccessTestResultDetail.Name = "textBoxTwitterAccessTestResultDetail";
			this.textBoxTwitterAccessTestResultDetail.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxTwitterAccessTestResultDetail.Size = new System.Drawing.Size(271, 136);
			this.textBoxTwitterAccessTestResultDetail.TabIndex = 24;
			// 
			// btnTwitterAccessTest
			// 
			this.btnTwitterAccessTest.Location = new System.Drawing.Point(3, 153);
			this.btnTwitterAccessTest.Name = "btnTwitterAccessTest";
			this.btnTwitterAccessTest.Size = new System.Drawing.Size(50, 19);
			this.btnTwitterAccessTest.TabIndex = 23;
			this.btnTwitterAccessTest.Text = "Test";
			this.btnTwitterAccessTest.UseVisualStyleBackColor = true;
			// 
			// notifyIconEvnodor
			// 
			this.notifyIconEvnodor.Text = "EVNODOR";
			this.notifyIconEvnodor.Visible = true;
			// 
			// tabPageTask
			// 
			this.tabPageTask.Controls.Add(this.tableLayoutPanel10);
			this.tabPageTask.Controls.Add(this.tableLayoutPanel9);
			this.tabPageTask.Location = new System.Drawing.Point(4, 22);
			this.tabPageTask.Name = "tabPageTask";
			this.tabPageTask.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTask.Size = new System.Drawing.Size(408, 372);
			this.tabPageTask.TabIndex = 2;
			this.tabPageTask.Text = "Task";
			this.tabPageTask.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel10
			// 
			this.tableLayoutPanel10.ColumnCount = 2;
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.75F));
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.25F));
			this.tableLayoutPanel10.Controls.Add(this.checkBoxRegistTaskSilentMode, 0, 0);
			this.tableLayoutPanel10.Location = new System.Drawing.Point(4, 41);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			this.tableLayoutPanel10.RowCount = 1;
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel10.Size = new System.Drawing.Size(400, 29);
			this.tableLayoutPanel10.TabIndex = 1;
			// 
			// checkBoxRegistTaskSilentMode
			// 
			this.checkBoxRegistTaskSilentMode.AutoSize = true;
			this.checkBoxRegistTaskSilentMode.Checked = true;
			this.checkBoxRegistTaskSilentMode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRegistTaskSilentMode.Dock = System.Windows.Forms.DockStyle.Left;
			this.checkBoxRegistTaskSilentMode.Location = new System.Drawing.Point(3, 3);
			this.checkBoxRegistTaskSilentMode.Name = "checkBoxRegistTaskSilentMode";
			this.checkBoxRegistTaskSilentMode.Size = new System.Drawing.Size(84, 23);
			this.checkBoxRegistTaskSilentMode.TabIndex = 0;
			this.checkBoxRegistTaskSilentMode.Text = "Silent Mode";
			this.checkBoxRegistTaskSilentMode.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.ColumnCount = 4;
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel9.Controls.Add(this.cLabelTaskRegist, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.btnDeleteTask, 2, 0);
			this.tableLayoutPanel9.Controls.Add(this.btnRegistTask, 1, 0);
			this.tableLayoutPanel9.Controls.Add(this.btnShowTaskScheduler, 3, 0);
			this.tableLayoutPanel9.Location = new System.Drawing.Point(4, 7);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 1;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel9.Size = new System.Drawing.Size(400, 29);
			this.tableLayoutPanel9.TabIndex = 0;
			// 
			// cLabelTaskRegist
			// 
			this.cLabelTaskRegist.AutoSize = true;
			this.cLabelTaskRegist.BackColor = System.Drawing.Color.Transparent;
			this.cLabelTaskRegist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLabelTaskRegist.ForeColor = System.Drawing.Color.Black;
			this.cLabelTaskRegist.Location = new System.Drawing.Point(3, 0);
			this.cLabelTaskRegist.Name = "cLabelTaskRegist";
			this.cLabelTaskRegist.Size = new System.Drawing.Size(119, 30);
			this.cLabelTaskRegist.TabIndex = 0;
			this.cLabelTaskRegist.Text = "Task Scheduler";
			this.cLabelTaskRegist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnDeleteTask
			// 
			this.btnDeleteTask.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnDeleteTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDeleteTask.Location = new System.Drawing.Point(193, 3);
			this.btnDeleteTask.Name = "btnDeleteTask";
			this.btnDeleteTask.Size = new System.Drawing.Size(50, 24);
			this.btnDeleteTask.TabIndex = 2;
			this.btnDeleteTask.Text = "Delete";
			this.btnDeleteTask.UseVisualStyleBackColor = true;
			// 
			// btnRegistTask
			// 
			this.btnRegistTask.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnRegistTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRegistTask.Location = new System.Drawing.Point(128, 3);
			this.btnRegistTask.Name = "btnRegistTask";
			this.btnRegistTask.Size = new System.Drawing.Size(50, 24);
			this.btnRegistTask.TabIndex = 1;
			this.btnRegistTask.Text = "Regist";
			this.btnRegistTask.UseVisualStyleBackColor = true;
			// 
			// btnShowTaskScheduler
			// 
			this.btnShowTaskScheduler.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnShowTaskScheduler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShowTaskScheduler.Location = new System.Drawing.Point(355, 3);
			this.btnShowTaskScheduler.Name = "btnShowTaskScheduler";
			this.btnShowTaskScheduler.Size = new System.Drawing.Size(42, 24);
			this.btnShowTaskScheduler.TabIndex = 3;
			this.btnShowTaskScheduler.Text = "Show";
			this.btnShowTaskScheduler.UseVisualStyleBackColor = true;
			// 
			// CEvnodorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(417, 481);
			this.Controls.Add(this.tabControlConfiguration);
			this.Controls.Add(this.panelButtonList);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "CEvnodorForm";
			this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "EVNODOR";
			this.TopMost = true;
			this.panelButtonList.ResumeLayout(false);
			this.tabControlConfiguration.ResumeLayout(false);
			this.tabPageConfig.ResumeLayout(false);
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tabPageTwitter.ResumeLayout(false);
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.tableLayoutPanelTwitter.ResumeLayout(false);
			this.tableLayoutPanelTwitter.PerformLayout();
			this.tabPageTask.ResumeLayout(false);
			this.tableLayoutPanel10.ResumeLayout(false);
			this.tableLayoutPanel10.PerformLayout();
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private EVNODOR.Components.CFullScreenButton cFullScreenButton;
		private EVNODOR.Components.CActiveScreenButton cActiveScreenButton;
		private EVNODOR.Components.CWindowButton cWindowButton;
		private EVNODOR.Components.CFrameButton cFrameButton;
		private EVNODOR.Components.CControlButton cControlButton;
		private EVNODOR.Components.CRectangleButton cRectangleButton;
		private EVNODOR.Components.CConfigButton cConfigButton;
		private EVNODOR.Components.CInformationButton cInformationButton;

		private System.Windows.Forms.Panel panelButtonList;

		private EVNODOR.Components.CCommonComboBox cDelayComboBox;
		private EVNODOR.Components.CCommonLabel cLabelDelay;
		private EVNODOR.Components.CCommonLabel cCommonLabel1;
		private System.Windows.Forms.RadioButton rBtnSavingTypeClipBoard;
		private System.Windows.Forms.RadioButton rBtnSavingTypeFile;
		private System.Windows.Forms.TextBox textBoxSavingFolderPath;
		private System.Windows.Forms.Button btnSavingFolderDialog;
		private EVNODOR.Components.CCommonLabel cLabelSavingFolderPath;
		private EVNODOR.Components.CCommonLabel cCommonLabel2;
		private EVNODOR.Components.CCommonComboBox cImageFormatComboBox;
		private System.Windows.Forms.CheckBox checkBoxOpenFile;

		private System.Windows.Forms.Button btnOpenSavingFolder;
		private System.Windows.Forms.TabControl tabControlConfiguration;
		private System.Windows.Forms.TabPage tabPageConfig;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.TabPage tabPageTwitter;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTwitter;
		private EVNODOR.Components.CCommonLabel cTwitterApiKey;
		private EVNODOR.Components.CCommonLabel cTwitterApiSecret;
		private EVNODOR.Components.CCommonLabel cTwitterAccessTokenSecret;
		private System.Windows.Forms.TextBox textBoxTwitterApiKey;
		private System.Windows.Forms.TextBox textBoxTwitterApiSecret;
		private EVNODOR.Components.CCommonLabel cCommonLabel3;
		private System.Windows.Forms.TextBox textBoxTwitterToken;
		private System.Windows.Forms.TextBox textBoxTwitterTokenSecret;
		private EVNODOR.Components.CCommonLabel cLabelAccessTest;
		private System.Windows.Forms.Button btnTwitterAccessTest;
		private EVNODOR.Components.CCommonLabel cLabelTwitterAccessTestResult;
		private System.Windows.Forms.TextBox textBoxTwitterAccessTestResultDetail;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private EVNODOR.Components.CCommonLabel cLabelTwitterAvailable;
		private System.Windows.Forms.RadioButton radioButtonTwitterOn;
		private System.Windows.Forms.RadioButton radioButtonTwitterOff;
		private System.Windows.Forms.TextBox textBoxTwitterTestMessage;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private EVNODOR.Components.CCommonLabel cLabelOpacity;
		private EVNODOR.Components.CCommonComboBox cOpacityComboBox;
		private EVNODOR.Components.CCommonLinkLabel cLinkedLabelTwitterHowToOperateJPN;
		private System.Windows.Forms.NotifyIcon notifyIconEvnodor;
		private System.Windows.Forms.TabPage tabPageTask;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
		private EVNODOR.Components.CCommonLabel cLabelTaskRegist;
		private System.Windows.Forms.Button btnDeleteTask;
		private System.Windows.Forms.Button btnRegistTask;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
		private System.Windows.Forms.CheckBox checkBoxRegistTaskSilentMode;
		private System.Windows.Forms.Button btnShowTaskScheduler;
	}
}
