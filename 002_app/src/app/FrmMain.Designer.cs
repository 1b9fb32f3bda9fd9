namespace app {
	partial class FrmMain {
		/// <summary>
		/// 创建主窗口控件并挂接事件
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.btnRunLog = new DevExpress.XtraBars.BarButtonItem();
			this.btnItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.btnItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.btnItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.skinGalleryItem = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
			this.barEditNotice = new DevExpress.XtraBars.BarEditItem();
			this.repositoryComboNotice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.btnUser = new DevExpress.XtraBars.BarButtonItem();
			this.lblAuth = new DevExpress.XtraBars.BarStaticItem();
			this.lblWelcome = new DevExpress.XtraBars.BarStaticItem();
			this.lblExpireTip = new DevExpress.XtraBars.BarStaticItem();
			this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageMain = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageSecond = new DevExpress.XtraTab.XtraTabPage();
			this.bottomWidget = new dalmetia.BottomWidget();
			this.btnSimple1 = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();

			this.btnItem1.Caption = "登录";
			this.btnItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Login_ItemClick);
			this.btnItem2.Caption = "功能";
			this.btnItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Function_ItemClick);
			this.btnRunLog.Caption = XPageNameSpace.Name_运行日志;
			this.btnRunLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RunLog_ItemClick);
			this.btnItem3.Caption = "重启";
			this.btnItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Restart_ItemClick);
			this.btnItem4.Caption = "清理数据库";
			this.btnItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ClearDatabase_ItemClick);
			this.btnItem5.Caption = "注销";
			this.btnItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Logout_ItemClick);

			this.skinGalleryItem.Caption = "皮肤";
			DevExpress.XtraBars.Ribbon.GalleryItemGroup skinGroup = new DevExpress.XtraBars.Ribbon.GalleryItemGroup() { Caption = "皮肤" };
			foreach (string skin in new[] { "DevExpress Style", "Office 2019 Colorful", "The Bezier" }) {
				skinGroup.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem() { Caption = skin });
			}
			this.skinGalleryItem.Gallery.Groups.Add(skinGroup);
			this.skinGalleryItem.Gallery.ItemCheckedChanged += new System.EventHandler(this.SkinGallery_Changed);

			this.repositoryComboNotice.Items.AddRange(new object[] { "大V代发", "系统公告" });
			this.barEditNotice.Caption = "公告";
			this.barEditNotice.Edit = this.repositoryComboNotice;
			this.barEditNotice.EditValueChanged += new System.EventHandler(this.Notice_EditValueChanged);

			this.btnUser.Caption = "未登录";
			this.lblAuth.Caption = "注销授权";
			this.lblWelcome.Caption = "";
			this.lblExpireTip.Caption = "";

			this.ribbonControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.btnItem1, this.btnItem2, this.btnRunLog, this.btnItem3, this.btnItem4, this.btnItem5,
				this.skinGalleryItem, this.barEditNotice, this.btnUser, this.lblAuth, this.lblWelcome, this.lblExpireTip });

			this.tabPageMain.Text = XPageNameSpace.Name_运行日志;
			this.tabPageSecond.Text = XPageNameSpace.Name_业务爬虫页;
			this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlMain.TabPages.Add(this.tabPageMain);
			this.tabControlMain.TabPages.Add(this.tabPageSecond);

			this.btnSimple1.Text = "检查更新";
			this.btnSimple1.Location = new System.Drawing.Point(108, 2);
			this.btnSimple1.Size = new System.Drawing.Size(100, 24);
			this.btnSimple1.Click += new System.EventHandler(this.CheckUpdate_Click);
			this.bottomWidget.Controls.Add(this.btnSimple1);
			this.bottomWidget.Dock = System.Windows.Forms.DockStyle.Bottom;

			this.ClientSize = new System.Drawing.Size(1000, 640);
			this.Controls.Add(this.tabControlMain);
			this.Controls.Add(this.bottomWidget);
			this.Controls.Add(this.ribbonControl);
			this.Name = "FrmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FrmMain_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
