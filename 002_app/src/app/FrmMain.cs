/*
 * Hosts the main window of the program. On load it embeds the run-log page and runs the
 * environment check, which closes the window on failure. It then fills the bottom notice combo
 * and, when the auth label holds its initial caption, tries to log in up to three times. Login
 * state lives in StaticData: LoginAsync shows the modal license dialog when needed and copies its
 * result back, and SetLoginedStatus turns that state into the user button and the welcome and
 * expiry captions. Ribbon handlers check login and membership before opening features. Other code
 * reaches the window through GetRef and logs through AddStatusLog, which writes to the run-log
 * page only after _InitPage has created it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LinkApp.Base;
using LinkApp.CommonForm;
using LinkApp.Consts;
using LinkApp.Maps;
using LinkApp.View;
using log4net;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DataCollect.Helper;
using System.Threading.Tasks;
using DataCollect.CCL;
using DataCollect.Models;
using Newtonsoft.Json;
using alvonor;
using bstlib;
using LogLevel = ixnotia.Util.Logger.LogLevel;

namespace app {
	public partial class FrmMain : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// Holds the display names of the pages as constants.
		/// </summary>
		public class XPageNameSpace {
			public const string Name_业务爬虫页 = "拼多多评论";
			public const string Name_运行日志 = "运行日志";
			public const string Name_注册登录 = "注册登录";
		}

		/// <summary>
		/// Passed as the first argument of the update dialog opened by CheckUpdate_Click.
		/// </summary>
		public static bool g_bForceExtSys = false;
		private int m_nState;
		private int m_nStep;
		private bool m_bPageInited;
		private SubFormA1688Link m_LinkForm;
		private SubFormRunLog m_RunLogForm;
		private SubFormLicense m_LicenseForm;
		/// <summary>
		/// Set by the constructor, so GetRef returns the most recently constructed window, or null
		/// before one exists.
		/// </summary>
		private static FrmMain g_Instance = null;
		private int m_nCount;
		private DataCollect.CCL.LotterCCL m_Lotter;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl tabControlMain;
		private DevExpress.XtraTab.XtraTabPage tabPageMain;
		private DevExpress.XtraTab.XtraTabPage tabPageSecond;
		private System.Windows.Forms.Timer timerMain;
		private dalmetia.BottomWidget bottomWidget;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
		private DevExpress.XtraBars.BarButtonItem btnItem1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageMain;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroup1;
		private DevExpress.XtraBars.BarButtonItem btnItem2;
		private DevExpress.XtraBars.BarButtonItem btnItem3;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroup2;
		private DevExpress.XtraBars.BarButtonItem btnItem4;
		private DevExpress.XtraBars.BarButtonItem btnItem5;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroup3;
		private DevExpress.XtraBars.BarButtonItem btnRunLog;
		private DevExpress.XtraBars.BarButtonItem btnItem6;
		private DevExpress.XtraBars.BarToggleSwitchItem toggleSwitchItem;
		private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinGalleryItem;
		private DevExpress.XtraBars.BarEditItem barEditSearch;
		private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositorySearch;
		private DevExpress.XtraBars.BarEditItem barEditColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryColorPick;
		private DevExpress.XtraBars.BarEditItem barEditCheckedCombo;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryCheckedCombo;
		private DevExpress.XtraBars.BarEditItem barEditPopup;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryPopup;
		private DevExpress.XtraBars.BarEditItem barEditRadio;
		private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryRadioGroup;
		private DevExpress.XtraBars.RibbonGalleryBarItem galleryBarItem;
		private DevExpress.XtraBars.BarEditItem barEditNotice;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryComboNotice;
		private DevExpress.XtraBars.BarButtonItem btnItem7;
		private DevExpress.XtraBars.BarButtonItem btnItem8;
		private DevExpress.XtraBars.BarButtonItem btnUser;
		private DevExpress.XtraBars.BarStaticItem lblAuth;
		private DevExpress.XtraBars.BarButtonItem btnItem9;
		private DevExpress.XtraBars.BarButtonItem btnItem10;
		private DevExpress.XtraBars.BarButtonItem btnItem11;
		private DevExpress.XtraBars.BarButtonItem btnItem12;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroup4;
		private DevExpress.XtraBars.BarStaticItem lblWelcome;
		private DevExpress.XtraBars.BarStaticItem lblExpireTip;
		private DevExpress.XtraBars.PopupMenu popupMenu;
		private DevExpress.XtraBars.BarButtonItem btnItem13;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroup5;
		private DevExpress.XtraEditors.SimpleButton btnSimple1;
		private DevExpress.XtraEditors.SimpleButton btnSimple2;
		private DevExpress.XtraEditors.DropDownButton btnDropDown;

		public FrmMain() {
			InitializeComponent();
			g_Instance = this;
		}

		/// <summary>
		/// 从全局变量访问FrmMain
		/// </summary>
		/// <returns></returns>
		public static FrmMain GetRef() {
			return g_Instance;
		}

		/// <summary>
		/// The order of steps matters here. The run-log page must exist before anything logs to it.
		/// A failed environment check has already closed the window, so the title, notice data and
		/// login steps are skipped.
		/// </summary>
		async void FrmMain_Load(object sender, EventArgs e) {
			_InitPage();

			if (!this.CheckEnvironment()) {
				return;
			}

			this.Text = ApplicationBase.FullName;

			// 初始化可以独立完成不互相依赖的函数调用
			InitBottomData();

			await AutoLoginAsync();
		}

		/// <summary>
		/// 初始化所有布局了惰性载入的界面
		/// </summary>
		protected void _InitPage() {
			// AddStatusLog stays silent while this field is null, so messages logged before this
			// line are dropped.
			m_RunLogForm = new SubFormRunLog();
			// 页面加载
			this.CreateControl(m_RunLogForm, btnRunLog, tabPageMain);
			m_bPageInited = true;
		}

		async Task RefreshAuthInfoAsync() {

			await LoginAsync();

			if (StaticData.IsLogin) {
				ClientCCL _Client = new ClientCCL();
				var result = await _Client.Record(StaticData.JD_PRID);

				// This assumes the result data is a DataSet with at least one table. A different
				// payload throws here, and the callers that await this refresh raise it on the window
				// thread.
				DataTable temp = ((DataSet)result.Data).Tables[0];
				// With an empty table the auth label stays hidden and keeps its old caption.
				if (temp.Rows.Count > 0) {
					lblAuth.Visibility = BarItemVisibility.Always;
					lblAuth.Caption = temp.Rows[0]["name"].ToString();
					lblAuth.Hint = temp.Rows[0]["desc"].ToString();
					lblAuth.Border = Resources.MyStyle.GetInstance().GetBarBorderStyle();
				}
			}
		}

		/// <summary>
		/// 底部通用菜单的数据与信息，主要是 (大V代发) 和 店铺公告
		/// </summary>
		public void InitBottomData() {
			// Preselects the first notice entry only when the combo has items, so an empty list
			// leaves the edit value unset.
			if (repositoryComboNotice.Items.Count > 0) {
				barEditNotice.EditValue = repositoryComboNotice.Items[0];
			}
			Font x = new Font("微软雅黑", 10);
			repositoryComboNotice.LookAndFeel.UseWindowsXPTheme = true;
			repositoryComboNotice.Appearance.Font = x;

			// The returned notice text is not used here. The notice is shown on demand in
			// Notice_EditValueChanged.
			new SqlTableCCL().GetNewInfo();            
		}

		void CheckUpdate_Click(object sender, EventArgs e) {
			new SubFormUpdate(g_bForceExtSys, false).ShowDialog();
		}

		/// <summary>
		/// 检查xianyu中app.config是否存在，
		/// 如果存在则需要更新， 否则检查rename.txt，达到读新文件的目的
		/// </summary>
		void RenameConfigFile() {
			ExceptionSingleton.GetInstance()._RenameFile();
		}

		/// <summary>
		/// 页面初始化不能catch异常，所以放架子外面
		/// </summary>
		void InitBottomButtons() {
			// The second button is placed relative to the first. The first lands at X = 108 + 120
			// = 228 and the second at 228 + 120 = 348, both on the first button's Y.
			btnSimple1.Location = new System.Drawing.Point(108 + 120, btnSimple1.Location.Y);
			btnSimple2.Location = new System.Drawing.Point(btnSimple1.Location.X + 120, btnSimple1.Location.Y);
			btnSimple1.Font = new System.Drawing.Font("微软雅黑", 10);
			btnSimple2.Font = new System.Drawing.Font("微软雅黑", 10);
			btnDropDown.Font = new System.Drawing.Font("微软雅黑", 10);
		}

		void InitBottomWidgetEvents() {
			// Hides both tab pages while the bottom widget is minimized, and Restoring shows them
			// again.
			bottomWidget.Minimized += (s, args) => {
				tabPageMain.PageVisible = false;
				tabPageSecond.PageVisible = false;
			};
			bottomWidget.Restoring += (s, args) => {
				tabPageMain.PageVisible = true;
				tabPageSecond.PageVisible = true;
			};
		}

		void FrmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// The status is reset while the form is closing.
			SetLoginedStatus(false);
		}

		void FrmMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
		}

		void InitLayoutAndConfig() {
			// The config file is renamed before the buttons are laid out.
			RenameConfigFile();
			InitBottomButtons();
		}

		public async void NeedLoginAuthProcEx() {
			// The refresh is awaited, so an error in it is raised on the window thread and shown.
			await RefreshAuthInfoAsync();
		}

		/// <summary>
		/// 登录界面
		/// </summary>
		async Task LoginAsync() {

			// 更新授权util_pc表帐号和mac,如果中途不要求登录则返回最后一次保存的用户名密码
			if (IniSingleton.GetInstance().GetIni<string>("Mapper", "company").isIn("DA", "DA_NEW", "FWXYS","RC")  ) {
				if (StaticData.HASLOGINOK) {
					var result = await new ClientCCL().Record(StaticData.JD_PRID);
					DataTable _Tbl = ((DataSet)result.Data).Tables[0];
					if (_Tbl.Rows.Count > 0) {
						// For an account already logged in, membership is re-checked. A vipstatus
						// of "1" skips the dialog, while "0", an empty value or non-numeric text
						// reopens it. An empty result table shows nothing.
						if (int.TryParse(_Tbl.Rows[0]["vipstatus"].ToString(), out int _Expire) == false || _Expire != 1) {
							ShowLoginForm();
						}
					}
				}
				// 未登录时同样打开登录窗口，否则没有人能登录
				else {
					ShowLoginForm();
				}
			}

			// Writes the account into the auth label, then refreshes the user button and welcome
			// captions with the keep-caption flag off.
			if (StaticData.HASLOGINOK) {
				lblAuth.Caption = Resources.MyStyle.GetInstance().GetUserName() + "(" + StaticData.ACCOUNT + ")";
				SetLoginedStatus(false);
			}
		}

		/// <summary>
		/// 登录窗口: 帐号或密码错误时窗口不关闭
		/// </summary>
		void ShowLoginForm() {
			SubFormLicense _LoginForm = new SubFormLicense(StaticData.JD_PRID, StaticData.ACCOUNT, StaticData.PASSWORD);
			// The dialog is modal, so its IsLogin is read only after it closes. AutoLoginAsync's
			// retry loop depends on this copied value.
			_LoginForm.ShowDialog();

			StaticData.IsLogin = _LoginForm.IsLogin;
		}

		async Task AutoLoginAsync() {

			int n = 0;
			// The caption is compared only once, on entry. Each pass overwrites it with a counter,
			// so a first failed login shows "正在授权(1)" and at most three attempts run, stopping as
			// soon as IsLogin becomes true.
			if (lblAuth.Caption == "注销授权") {
				do {
					n++;
					lblAuth.Caption = "正在授权("+n+")";
					await LoginAsync();					
				} while (n < 3 && StaticData.IsLogin == false);
			}
		}

		bool CheckEnvironment() {
			// The data table is initialized before the authentication write is attempted.
			CompareAdvisor.GetInstance()._InitDataTable();

			LorneRex.am _compare = new LorneRex.am();
			if (!_compare.WriteAuthentication()) {
				Close();
				return false;
			}
			return true;
		}

		/// <summary>
		/// SwitchToLicensePage
		/// </summary>
		public void SwitchToLicensePage() {
			// If the license page is already visible, the call does nothing.
			if (m_LicenseForm != null && m_LicenseForm.Visible) {
				return;
			}
			// Only the first SubFormLicense hosted on the main tab is used. If none is hosted,
			// nothing changes.
			foreach (Control ctl in tabPageMain.Controls) {
				if (ctl is SubFormLicense) {
					m_LicenseForm = ctl as SubFormLicense;
					m_LicenseForm.Visible = true;
					ExceptionSingleton.GetInstance().LISENCETRANSACTION(StaticData.ACCOUNT);
					this.Opacity = 1;
					tabPageMain.Show();
					break;
				}
			}
		}

		public void SetLoginedStatus(bool keepUserCaption) {
			string username = Resources.MyStyle.GetInstance().GetUserName();
			// An empty display name falls back to the account, so the captions always show
			// something.
			if (username == "") {
				username = StaticData.ACCOUNT;
			}

			// The not-logged-in branch hides the user button and clears the expiry tip before
			// returning, so the membership captions below never run for a logged-out user.
			if (StaticData.HASLOGINOK == false) {
				btnUser.Visibility = BarItemVisibility.Never;
				btnUser.Visibility = BarItemVisibility.Never;
				btnUser.Caption = "未登录";
				lblWelcome.Caption = "请先注册登录再开始使用";
				lblExpireTip.Caption = "";
				return;
			}
			btnUser.Visibility = BarItemVisibility.Always;
			// When keepUserCaption is true, the user button keeps its current caption.
			if (!keepUserCaption) {
				btnUser.Caption = username + "(" + StaticData.ACCOUNT + ")";
			}
			if (StaticData.VIPEXPIRE) {
				lblWelcome.Caption = username + "，您各方面的功能都很好，已经会员过期，未授权不能使用相关功能";
				lblExpireTip.Caption = "会员过期，功能受限！";
			}
			else {
				os clsTimer = new os();
				string result = clsTimer.CalcStandMsec(DateTime.Now, StaticData.VIPLEFTTIME);
				// Fewer than 36 remaining days gives the renewal warning. For example, a result of
				// "12.5" shows 12.5 days plus the contact tip, and "40" shows the plain welcome.
				if (double.Parse(result) < 36) {
					lblWelcome.Caption = username + "，您的剩余授权时长为：" + result + "天";
					lblExpireTip.Caption = "授权即将过期，请Q联系" + MyContacts.客服QQ;
				}
				else {
					lblWelcome.Caption = username + "，欢迎您使用";
					lblExpireTip.Caption = "";
				}
			}
		}

		/// <summary>
		/// OpenQQ
		/// </summary>
		public void OpenQQ() {
			// Any failure to launch the default handler for the contact link is caught and
			// reported in a message box instead of being raised.
			try {
				System.Diagnostics.Process.Start("http://wpa.qq.com/msgrd?v=3&uin=" + MyContacts.客服QQ + "&site=qq&menu=yes");
			}
			catch {
				MessageBox.Show("打开QQ失败，请手动添加联系", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 拦截窗口变化的消息
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref System.Windows.Forms.Message m) {
			const int MY_SYSCOMMAND = 0x0112; // 修改窗口状态的消息值
			const int MY_MAXIMIZE = 0xF030; // 窗口最大化的消息值
			const int MY_MINIMIZE = 0xF020; // 窗口最小化的消息值

			// The command is rewritten before base.WndProc runs, so default handling restores the
			// window instead of maximizing or minimizing it. All other messages pass through
			// unchanged.
			if (m.Msg == MY_SYSCOMMAND) {
				// 判断是否可以最大化
				if (m.WParam.ToInt32() == MY_MAXIMIZE) {
					m.WParam = (IntPtr)0xF120; // 把最大化的消息值换成正常窗口的消息值
				}
				// 判断是否可以最小化
				else if (m.WParam.ToInt32() == MY_MINIMIZE) {
					m.WParam = (IntPtr)0xF120; // 把最小化的消息值换成正常窗口的消息值
				}
			}

			base.WndProc(ref m);
		}


		/// <summary>
		/// 本地方法， 不需要给C#组件嗲用
		/// </summary>
		public void AddStatusLog(string msg, string color = "BLACK") {
			// Forwards to the Color overload, always in black, with the directory flag left at its
			// default.
			AddStatusLog(msg, System.Drawing.Color.Black);
		}

		/// <summary>
		/// 外部C#组件调用方法
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="color"></param>
		/// <param name="isdir"></param>
		public void AddStatusLog(string msg, System.Drawing.Color color, bool isdir = true) {
			//  外部组件数据隔离,在此效验字符串
			if (msg == null) {
				return;
			}

			if (m_RunLogForm != null) {
				// The run-log page is given the maximum queue length read from the ini file on
				// every call, along with the message, its color and the directory flag.
				m_RunLogForm._SPED_ADDLOG(msg, color, IniSingleton.GetInstance().GetIni<int>("Consts", "LOGMAXQUENCE"), isdir);
			}
		}

		void RunLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Shows the run-log page again on the main tab, reusing the instance created in
			// _InitPage.
			this.CreateControl(m_RunLogForm, btnRunLog, tabPageMain);
		}

		async void Login_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			await RefreshAuthInfoAsync();
		}

		/// <summary>
		/// 显示菜单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Function_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Login is checked first, then membership. An expired member can open the purchase
			// dialog, but the menu is not shown either way.
			if (StaticData.HASLOGINOK == false) {
				MessageBox.Show("请先登录", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (StaticData.VIPEXPIRE) {
				DialogResult _Result = MessageBox.Show("会员已过期，请续费后使用！", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (_Result == DialogResult.OK) {
					new SubFormVipBuy().ShowDialog();
				}
				return;
			}
			// 功能列表的每个名称作为菜单项显示
			DataTable _Functions = new SqlTableCCL().GetControlFromSql(new Sqlite(), ew.指定功能模式);
			// Old links are cleared first, so repeated clicks rebuild the menu instead of adding
			// duplicate entries. Each row's name becomes one item.
			popupMenu.ClearLinks();
			foreach (DataRow _Row in _Functions.Rows) {
				popupMenu.AddItem(new BarButtonItem() { Caption = _Row["name"].ToString() });
			}
			popupMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// 重启应用程序
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Restart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// The window title is stored and the sub-form index cleared before
			// Application.Restart, because the restart ends this process.
			IniSingleton.GetInstance().Write("LastForm", "FormIndex", this.Text);
			IniSingleton.GetInstance().Write("LastForm", "SubFormIndex", string.Empty);
			Application.Restart();
			return;
		}

		void ClearDatabase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			if (MessageBox.Show("确定清理数据库？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				try {
					// The success box appears only if dropping the tables throws nothing. A
					// failure is logged with its message alone and is not shown to the user.
					new SqlTableCCL().DropAllTable();
					MessageBox.Show("清理成功！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

				}
				catch (Exception ex) {
					LogHelper.Default.WriteLine(LogLevel.ERROR, ex.Message );
				}
			}
		}

		void Logout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Clears the stored login before the refresh, so SetLoginedStatus takes its
			// not-logged-in branch.
			StaticData.Logout();
			SetLoginedStatus(false);
		}

		void SkinGallery_Changed(object sender, System.EventArgs e) {
			// FindIndex returns -1 when no skin is checked, and in that case nothing is saved.
			int themeIndex = skinGalleryItem.Gallery.GetAllItems().FindIndex(item => item.Checked);
			if (themeIndex >= 0) {
				MyPointer.GetInstance().Write("MainApp", "THEMESTARTUP", themeIndex.ToString());
			}
		}

		/// <summary>
		/// 菜单按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Notice_EditValueChanged(object sender, System.EventArgs e) {

			// Unlike the ribbon handlers, login is judged here by a non-empty account rather than
			// by HASLOGINOK.
			if (string.IsNullOrEmpty(StaticData.ACCOUNT)) {
				MessageBox.Show("请先登录", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if (StaticData.VIPEXPIRE) {
				DialogResult _Result = MessageBox.Show("会员已过期，请续费后使用！", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (_Result == DialogResult.OK) {
					new SubFormVipBuy().ShowDialog();
				}
				return;
			}

			string noticeText = Convert.ToString(barEditNotice.EditValue);
			// Only two notice texts are handled. Any other value does nothing.
			if (noticeText == "大V代发") {
				new SubFormVipCommit(StaticData.CLIENT_IP.ToString()).ShowDialog();
				return;
			}
			else if (noticeText == "系统公告") {
				if (MessageBox.Show(new SqlTableCCL().GetNewInfo(), "系统公告", MessageBoxButtons.OK) == DialogResult.OK) {
					// Once the notice is acknowledged with OK, it is marked as read both in the
					// ini file, under the current function mode's section, and in the database.
					IniSingleton.GetInstance().WriteIni(ew.指定功能模式, "bInfoNoticed", "true");
					new SqlTableCCL().UpdateNewInfoStatus(ew.指定功能模式);
				}
				return;
			}
		}

		protected override void Dispose(bool disposing) {
			// The component container is released only on an explicit Dispose, not from the
			// finalizer path. The base class is disposed in both cases.
			if (disposing) {
				DisposeComponents();
			}
			base.Dispose(disposing);
		}

		void DisposeComponents() {
			if (components != null) {
				components.Dispose();
			}
		}
	}
}
