namespace EVNODOR.Forms
{
	partial class CInformationForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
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
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CInformationForm));
			this.labelProductName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelCopyRight = new System.Windows.Forms.Label();
			this.labelLicense = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageLicense = new System.Windows.Forms.TabPage();
			this.tabPageSupport = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.cLabelHistory = new EVNODOR.Components.CCommonLabel();
			this.cLabelNotice = new EVNODOR.Components.CCommonLabel();
			this.cLabelSupport = new EVNODOR.Components.CCommonLabel();
			this.cLinkLabelSupportJPN = new EVNODOR.Components.CCommonLinkLabel();
			this.cLinkLabelSupportENG = new EVNODOR.Components.CCommonLinkLabel();
			this.cLinkLabelHistoryJPN = new EVNODOR.Components.CCommonLinkLabel();
			this.cLinkLabelHistoryENG = new EVNODOR.Components.CCommonLinkLabel();
			this.cLinkLabelNoticeJPN = new EVNODOR.Components.CCommonLinkLabel();
			this.cLinkLabelNoticeENG = new EVNODOR.Components.CCommonLinkLabel();
			this.cLabelSupportDesc = new EVNODOR.Components.CCommonLabel();
			this.cLabelHistoryDesc = new EVNODOR.Components.CCommonLabel();
			this.cLabelNoticeDesc = new EVNODOR.Components.CCommonLabel();
			this.tabPageDonation = new System.Windows.Forms.TabPage();
			this.clinkLabelWebSite = new EVNODOR.Components.CCommonLinkLabel();
			this.clinkLabelTwitter = new EVNODOR.Components.CCommonLinkLabel();
			this.tabControl1.SuspendLayout();
			this.tabPageLicense.SuspendLayout();
			this.tabPageSupport.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tabPageDonation.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelProductName
			// 
			this.labelProductName.BackColor = System.Drawing.Color.Transparent;
			this.labelProductName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelProductName.ForeColor = System.Drawing.Color.Black;
			this.labelProductName.Location = new System.Drawing.Point(5, 28);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(440, 16);
			this.labelProductName.TabIndex = 0;
			this.labelProductName.Tag = "";
			this.labelProductName.Text = "labelProductName";
			this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelVersion
			// 
			this.labelVersion.BackColor = System.Drawing.Color.Transparent;
			this.labelVersion.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVersion.ForeColor = System.Drawing.Color.Black;
			this.labelVersion.Location = new System.Drawing.Point(5, 71);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(440, 16);
			this.labelVersion.TabIndex = 1;
			this.labelVersion.Tag = "";
			this.labelVersion.Text = "labelVersion";
			this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelCopyRight
			// 
			this.labelCopyRight.BackColor = System.Drawing.Color.Transparent;
			this.labelCopyRight.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCopyRight.ForeColor = System.Drawing.Color.Black;
			this.labelCopyRight.Location = new System.Drawing.Point(22, 223);
			this.labelCopyRight.Name = "labelCopyRight";
			this.labelCopyRight.Size = new System.Drawing.Size(440, 16);
			this.labelCopyRight.TabIndex = 3;
			this.labelCopyRight.Text = "labelCopyRight";
			this.labelCopyRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelLicense
			// 
			this.labelLicense.BackColor = System.Drawing.Color.Transparent;
			this.labelLicense.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelLicense.ForeColor = System.Drawing.Color.Blue;
			this.labelLicense.Location = new System.Drawing.Point(5, 113);
			this.labelLicense.Name = "labelLicense";
			this.labelLicense.Size = new System.Drawing.Size(440, 16);
			this.labelLicense.TabIndex = 2;
			this.labelLicense.Text = "Free for All Users";
			this.labelLicense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Cursor = System.Windows.Forms.Cursors.Default;
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox1.Location = new System.Drawing.Point(3, 3);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.ShortcutsEnabled = false;
			this.textBox1.Size = new System.Drawing.Size(446, 152);
			this.textBox1.TabIndex = 0;
			this.textBox1.TabStop = false;
			this.textBox1.Text = resources.GetString("textBox1.Text");
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageLicense);
			this.tabControl1.Controls.Add(this.tabPageSupport);
			this.tabControl1.Controls.Add(this.tabPageDonation);
			this.tabControl1.ItemSize = new System.Drawing.Size(50, 18);
			this.tabControl1.Location = new System.Drawing.Point(12, 10);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(460, 184);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPageLicense
			// 
			this.tabPageLicense.Controls.Add(this.labelLicense);
			this.tabPageLicense.Controls.Add(this.labelProductName);
			this.tabPageLicense.Controls.Add(this.labelVersion);
			this.tabPageLicense.Location = new System.Drawing.Point(4, 22);
			this.tabPageLicense.Name = "tabPageLicense";
			this.tabPageLicense.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLicense.Size = new System.Drawing.Size(452, 158);
			this.tabPageLicense.TabIndex = 0;
			this.tabPageLicense.Tag = "0";
			this.tabPageLicense.Text = "License";
			this.tabPageLicense.ToolTipText = "ライセンス";
			this.tabPageLicense.UseVisualStyleBackColor = true;
			// 
			// tabPageSupport
			// 
			this.tabPageSupport.Controls.Add(this.tableLayoutPanel1);
			this.tabPageSupport.Location = new System.Drawing.Point(4, 22);
			this.tabPageSupport.Name = "tabPageSupport";
			this.tabPageSupport.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSupport.Size = new System.Drawing.Size(452, 158);
			this.tabPageSupport.TabIndex = 2;
			this.tabPageSupport.Tag = "1";
			this.tabPageSupport.Text = "Support";
			this.tabPageSupport.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.cLabelHistory, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.cLabelNotice, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.cLabelSupport, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.cLinkLabelSupportJPN, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.cLinkLabelSupportENG, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.cLinkLabelHistoryJPN, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.cLinkLabelHistoryENG, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.cLinkLabelNoticeJPN, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.cLinkLabelNoticeENG, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.cLabelSupportDesc, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.cLabelHistoryDesc, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.cLabelNoticeDesc, 3, 2);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 10);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(440, 88);
			this.tableLayoutPanel1.TabIndex = 6;
			// 
			// cLabelHistory
			// 
			this.cLabelHistory.AutoSize = true;
			this.cLabelHistory.BackColor = System.Drawing.Color.White;
			this.cLabelHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLabelHistory.ForeColor = System.Drawing.Color.Black;
			this.cLabelHistory.Location = new System.Drawing.Point(3, 29);
			this.cLabelHistory.Name = "cLabelHistory";
			this.cLabelHistory.Size = new System.Drawing.Size(69, 29);
			this.cLabelHistory.TabIndex = 1;
			this.cLabelHistory.Text = "改訂履歴";
			this.cLabelHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cLabelNotice
			// 
			this.cLabelNotice.AutoSize = true;
			this.cLabelNotice.BackColor = System.Drawing.Color.White;
			this.cLabelNotice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLabelNotice.ForeColor = System.Drawing.Color.Black;
			this.cLabelNotice.Location = new System.Drawing.Point(3, 58);
			this.cLabelNotice.Name = "cLabelNotice";
			this.cLabelNotice.Size = new System.Drawing.Size(69, 30);
			this.cLabelNotice.TabIndex = 2;
			this.cLabelNotice.Text = "掲示板";
			this.cLabelNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cLabelSupport
			// 
			this.cLabelSupport.AutoSize = true;
			this.cLabelSupport.BackColor = System.Drawing.Color.White;
			this.cLabelSupport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLabelSupport.ForeColor = System.Drawing.Color.Black;
			this.cLabelSupport.Location = new System.Drawing.Point(3, 0);
			this.cLabelSupport.Name = "cLabelSupport";
			this.cLabelSupport.Size = new System.Drawing.Size(69, 29);
			this.cLabelSupport.TabIndex = 0;
			this.cLabelSupport.Text = "サポート";
			this.cLabelSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cLinkLabelSupportJPN
			// 
			this.cLinkLabelSupportJPN.AutoSize = true;
			this.cLinkLabelSupportJPN.BackColor = System.Drawing.Color.Transparent;
			this.cLinkLabelSupportJPN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLinkLabelSupportJPN.ForeColor = System.Drawing.Color.Blue;
			this.cLinkLabelSupportJPN.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.cLinkLabelSupportJPN.Location = new System.Drawing.Point(78, 0);
			this.cLinkLabelSupportJPN.Name = "cLinkLabelSupportJPN";
			this.cLinkLabelSupportJPN.Size = new System.Drawing.Size(29, 29);
			this.cLinkLabelSupportJPN.TabIndex = 3;
			this.cLinkLabelSupportJPN.Text = "JPN";
			this.cLinkLabelSupportJPN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cLinkLabelSupportJPN.URL = null;
			// 
			// cLinkLabelSupportENG
			// 
			this.cLinkLabelSupportENG.AutoSize = true;
			this.cLinkLabelSupportENG.BackColor = System.Drawing.Color.Transparent;
			this.cLinkLabelSupportENG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLinkLabelSupportENG.ForeColor = System.Drawing.Color.Blue;
			this.cLinkLabelSupportENG.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.cLinkLabelSupportENG.Location = new System.Drawing.Point(113, 0);
			this.cLinkLabelSupportENG.Name = "cLinkLabelSupportENG";
			this.cLinkLabelSupportENG.Size = new System.Drawing.Size(44, 29);
			this.cLinkLabelSupportENG.TabIndex = 4;
			this.cLinkLabelSupportENG.Text = "ENG";
			this.cLinkLabelSupportENG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cLinkLabelSupportENG.URL = null;
			// 
			// cLinkLabelHistoryJPN
			// 
			this.cLinkLabelHistoryJPN.AutoSize = true;
			this.cLinkLabelHistoryJPN.BackColor = System.Drawing.Color.Transparent;
			this.cLinkLabelHistoryJPN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLinkLabelHistoryJPN.ForeColor = System.Drawing.Color.Blue;
			this.cLinkLabelHistoryJPN.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.cLinkLabelHistoryJPN.Location = new System.Drawing.Point(78, 29);
			this.cLinkLabelHistoryJPN.Name = "cLinkLabelHistoryJPN";
			this.cLinkLabelHistoryJPN.Size = new System.Drawing.Size(29, 29);
			this.cLinkLabelHistoryJPN.TabIndex = 5;
			this.cLinkLabelHistoryJPN.Text = "JPN";
			this.cLinkLabelHistoryJPN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cLinkLabelHistoryJPN.URL = null;
			// 
			// cLinkLabelHistoryENG
			// 
			this.cLinkLabelHistoryENG.AutoSize = true;
			this.cLinkLabelHistoryENG.BackColor = System.Drawing.Color.Transparent;
			this.cLinkLabelHistoryENG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLinkLabelHistoryENG.ForeColor = System.Drawing.Color.Blue;
			this.cLinkLabelHistoryENG.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.cLinkLabelHistoryENG.Location = new System.Drawing.Point(113, 29);
			this.cLinkLabelHistoryENG.Name = "cLinkLabelHistoryENG";
			this.cLinkLabelHistoryENG.Size = new System.Drawing.Size(44, 29);
			this.cLinkLabelHistoryENG.TabIndex = 6;
			this.cLinkLabelHistoryENG.Text = "ENG";
			this.cLinkLabelHistoryENG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cLinkLabelHistoryENG.URL = null;
			// 
			// cLinkLabelNoticeJPN
			// 
			this.cLinkLabelNoticeJPN.AutoSize = true;
			this.cLinkLabelNoticeJPN.BackColor = System.Drawing.Color.Transparent;
			this.cLinkLabelNoticeJPN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLinkLabelNoticeJPN.ForeColor = System.Drawing.Color.Blue;
			this.cLinkLabelNoticeJPN.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.cLinkLabelNoticeJPN.Location = new System.Drawing.Point(78, 58);
			this.cLinkLabelNoticeJPN.Name = "cLinkLabelNoticeJPN";
			this.cLinkLabelNoticeJPN.Size = new System.Drawing.Size(29, 30);
			this.cLinkLabelNoticeJPN.TabIndex = 7;
			this.cLinkLabelNoticeJPN.Text = "JPN";
			this.cLinkLabelNoticeJPN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cLinkLabelNoticeJPN.URL = null;
			// 
			// cLinkLabelNoticeENG
			// 
			this.cLinkLabelNoticeENG.AutoSize = true;
			this.cLinkLabelNoticeENG.BackColor = System.Drawing.Color.Transparent;
			this.cLinkLabelNoticeENG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLinkLabelNoticeENG.ForeColor = System.Drawing.Color.Blue;
			this.cLinkLabelNoticeENG.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.cLinkLabelNoticeENG.Location = new System.Drawing.Point(113, 58);
			this.cLinkLabelNoticeENG.Name = "cLinkLabelNoticeENG";
			this.cLinkLabelNoticeENG.Size = new System.Drawing.Size(44, 30);
			this.cLinkLabelNoticeENG.TabIndex = 8;
			this.cLinkLabelNoticeENG.Text = "ENG";
			this.cLinkLabelNoticeENG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cLinkLabelNoticeENG.URL = null;
			// 
			// cLabelSupportDesc
			// 
			this.cLabelSupportDesc.AutoSize = true;
			this.cLabelSupportDesc.BackColor = System.Drawing.Color.White;
			this.cLabelSupportDesc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLabelSupportDesc.ForeColor = System.Drawing.Color.Black;
			this.cLabelSupportDesc.Location = new System.Drawing.Point(163, 0);
			this.cLabelSupportDesc.Name = "cLabelSupportDesc";
			this.cLabelSupportDesc.Size = new System.Drawing.Size(274, 29);
			this.cLabelSupportDesc.TabIndex = 9;
			this.cLabelSupportDesc.Text = "サポートページです。";
			this.cLabelSupportDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cLabelHistoryDesc
			// 
			this.cLabelHistoryDesc.AutoSize = true;
			this.cLabelHistoryDesc.BackColor = System.Drawing.Color.White;
			this.cLabelHistoryDesc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLabelHistoryDesc.ForeColor = System.Drawing.Color.Black;
			this.cLabelHistoryDesc.Location = new System.Drawing.Point(163, 29);
			this.cLabelHistoryDesc.Name = "cLabelHistoryDesc";
			this.cLabelHistoryDesc.Size = new System.Drawing.Size(274, 29);
			this.cLabelHistoryDesc.TabIndex = 10;
			this.cLabelHistoryDesc.Text = "初版からの改訂履歴です。";
			this.cLabelHistoryDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cLabelNoticeDesc
			// 
			this.cLabelNoticeDesc.AutoSize = true;
			this.cLabelNoticeDesc.BackColor = System.Drawing.Color.White;
			this.cLabelNoticeDesc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLabelNoticeDesc.ForeColor = System.Drawing.Color.Black;
			this.cLabelNoticeDesc.Location = new System.Drawing.Point(163, 58);
			this.cLabelNoticeDesc.Name = "cLabelNoticeDesc";
			this.cLabelNoticeDesc.Size = new System.Drawing.Size(274, 30);
			this.cLabelNoticeDesc.TabIndex = 11;
			this.cLabelNoticeDesc.Text = "不具合報告、要望、感想をお待ちしております。";
			this.cLabelNoticeDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPageDonation
			// 
			this.tabPageDonation.Controls.Add(this.textBox1);
			this.tabPageDonation.Location = new System.Drawing.Point(4, 22);
			this.tabPageDonation.Name = "tabPageDonation";
			this.tabPageDonation.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageDonation.Size = new System.Drawing.Size(452, 158);
			this.tabPageDonation.TabIndex = 1;
			this.tabPageDonation.Tag = "2";
			this.tabPageDonation.Text = "Donation";
			this.tabPageDonation.ToolTipText = "寄付";
			this.tabPageDonation.UseVisualStyleBackColor = true;
			// 
			// clinkLabelWebSite
			// 
			this.clinkLabelWebSite.BackColor = System.Drawing.Color.Transparent;
			this.clinkLabelWebSite.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.clinkLabelWebSite.ForeColor = System.Drawing.Color.Blue;
			this.clinkLabelWebSite.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.clinkLabelWebSite.Location = new System.Drawing.Point(22, 275);
			this.clinkLabelWebSite.Name = "clinkLabelWebSite";
			this.clinkLabelWebSite.Size = new System.Drawing.Size(440, 16);
			this.clinkLabelWebSite.TabIndex = 4;
			this.clinkLabelWebSite.Text = "Web Site";
			this.clinkLabelWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.clinkLabelWebSite.URL = null;
			// 
			// clinkLabelTwitter
			// 
			this.clinkLabelTwitter.BackColor = System.Drawing.Color.Transparent;
			this.clinkLabelTwitter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.clinkLabelTwitter.ForeColor = System.Drawing.Color.Blue;
			this.clinkLabelTwitter.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.clinkLabelTwitter.Location = new System.Drawing.Point(22, 295);
			this.clinkLabelTwitter.Name = "clinkLabelTwitter";
			this.clinkLabelTwitter.Size = new System.Drawing.Size(440, 16);
			this.clinkLabelTwitter.TabIndex = 5;
			this.clinkLabelTwitter.Text = "Twitter";
			this.clinkLabelTwitter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.clinkLabelTwitter.URL = null;
			// 
			// CInformationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(484, 361);
			this.Controls.Add(this.clinkLabelTwitter);
			this.Controls.Add(this.clinkLabelWebSite);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.labelCopyRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CInformationForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Information";
			this.TopMost = true;
			this.tabControl1.ResumeLayout(false);
			this.tabPageLicense.ResumeLayout(false);
			this.tabPageSupport.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tabPageDonation.ResumeLayout(false);
			this.tabPageDonation.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label labelProductName;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelCopyRight;
		private System.Windows.Forms.Label labelLicense;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageLicense;
		private System.Windows.Forms.TabPage tabPageDonation;
		private System.Windows.Forms.TabPage tabPageSupport;
		private EVNODOR.Components.CCommonLinkLabel clinkLabelWebSite;
		private EVNODOR.Components.CCommonLinkLabel clinkLabelTwitter;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private EVNODOR.Components.CCommonLabel cLabelHistory;
		private EVNODOR.Components.CCommonLabel cLabelNotice;
		private EVNODOR.Components.CCommonLabel cLabelSupport;
		private EVNODOR.Components.CCommonLinkLabel cLinkLabelSupportJPN;
		private EVNODOR.Components.CCommonLinkLabel cLinkLabelSupportENG;
		private EVNODOR.Components.CCommonLinkLabel cLinkLabelHistoryJPN;
		private EVNODOR.Components.CCommonLinkLabel cLinkLabelHistoryENG;
		private EVNODOR.Components.CCommonLinkLabel cLinkLabelNoticeJPN;
		private EVNODOR.Components.CCommonLinkLabel cLinkLabelNoticeENG;
		private EVNODOR.Components.CCommonLabel cLabelSupportDesc;
		private EVNODOR.Components.CCommonLabel cLabelHistoryDesc;
		private EVNODOR.Components.CCommonLabel cLabelNoticeDesc;
	}
}
