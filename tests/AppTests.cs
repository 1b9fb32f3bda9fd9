using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using app;
using DataCollect.CCL;
using DataCollect.Helper;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using LinkApp.Base;
using LinkApp.CommonForm;
using LinkApp.Maps;
using stubs;
using Xunit;

namespace tests
{
	/// <summary>
	/// 002 main window: start, run log, sign-in and status, ribbon/notice handlers, dialogs.
	/// Tests begin behind the licence check: they build the window and call its handlers.
	/// </summary>
	[Collection("app")]
	public class AppTests : IDisposable
	{
		const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		readonly string m_Dir = Path.Combine(Path.GetTempPath(), "apptests_" + Guid.NewGuid().ToString("N"));
		readonly string m_OldIni = IniSingleton.IniFile, m_OldDb = Sqlite.DbFile;

		public AppTests()
		{
			Directory.CreateDirectory(m_Dir);
			IniSingleton.IniFile = Path.Combine(m_Dir, "app.ini");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "app.ini"), IniSingleton.IniFile);
			Sqlite.DbFile = Path.Combine(m_Dir, "data.db");
			StaticData.Logout();
			app.Resources.MyStyle.GetInstance().SetUserName("");
			SignInServer.Clear();
			SignInServer.LatestVersion = null;
		}

		public void Dispose()
		{
			SQLiteConnection.ClearAllPools();
			IniSingleton.IniFile = m_OldIni;
			Sqlite.DbFile = m_OldDb;
			try { Directory.Delete(m_Dir, true); } catch (IOException) { }
		}

		static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, ALL).Invoke(o, args);
		}

		static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, ALL).GetValue(o);
		}

		static void Click(FrmMain f, string handler)
		{
			Call(f, handler, null, new ItemClickEventArgs());
		}

		static IEnumerable<Control> All(Control c)
		{
			return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
		}

		/// <summary>
		/// Runs act; each modal window it opens is described (type, caption, message, control texts)
		/// and then answered by answer, or with OK.
		/// </summary>
		static List<string> Dialogs(Action act, Action<Form> answer = null)
		{
			List<string> seen = new List<string>();
			Timer timer = new Timer { Interval = 150 };
			timer.Tick += (s, e) => {
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList()) {
					object msg = f.GetType().GetField("msgbox_text", ALL)?.GetValue(f);
					seen.Add(f.GetType().Name + "|" + f.Text + "|" + msg + "|" + string.Join("|", All(f).Select(c => c.Text)));
					if (answer != null) answer(f); else f.DialogResult = DialogResult.OK;
				}
			};
			timer.Start();
			try { act(); }
			finally { timer.Stop(); timer.Dispose(); }
			return seen;
		}

		static FrmMain Window()
		{
			FrmMain f = new FrmMain();
			Call(f, "_InitPage");
			return f;
		}

		static void SignedIn(int vipstatus, double daysLeft)
		{
			SignInServer.AddAccount("u1", "p1", "P1", "张三", "年费会员", vipstatus, DateTime.Now.AddDays(daysLeft));
			StaticData.ACCOUNT = "u1";
			StaticData.PASSWORD = "p1";
			StaticData.JD_PRID = "P1";
			StaticData.HASLOGINOK = true;
			StaticData.VIPEXPIRE = daysLeft < 0;
			StaticData.VIPLEFTTIME = DateTime.Now.AddDays(daysLeft);
		}

		static int Count(string sql)
		{
			using (SQLiteConnection conn = new Sqlite().Open())
			using (SQLiteCommand cmd = new SQLiteCommand(sql, conn)) return Convert.ToInt32(cmd.ExecuteScalar());
		}

		// Job 1: Main opens the main window, builds the run-log page, the licence check refuses and the window closes.
		[Fact]
		public void Start_MainRunsWindowThatClosesOnRefusedLicence()
		{
			MethodInfo main = typeof(FrmMain).Assembly.GetType("app.Pages.ClientVisitorPage").GetMethod("Main", ALL);
			main.Invoke(null, new object[] { new string[0] });

			FrmMain f = FrmMain.GetRef();
			Assert.True(f.IsDisposed);
			Assert.NotNull(Get<object>(f, "m_RunLogForm"));
			Assert.NotEqual(LinkApp.Base.ApplicationBase.FullName, f.Text);
		}

		// Job 2: coloured lines on the run-log page, capped at [Consts] LOGMAXQUENCE; the button shows the page again.
		[Fact]
		public void RunLog_AddsColouredLinesKeepsCapAndShowsPage()
		{
			IniSingleton.GetInstance().Write("Consts", "LOGMAXQUENCE", "3");
			FrmMain f = Window();
			for (int i = 1; i <= 5; i++) f.AddStatusLog("line" + i, Color.Red);
			f.AddStatusLog("plain");

			RichTextBox box = All(Get<Form>(f, "m_RunLogForm")).OfType<RichTextBox>().Single();
			string[] lines = box.Text.Split('\n').Where(l => l != "").ToArray();
			Assert.Equal(3, lines.Length);
			Assert.EndsWith("line4", lines[0]);
			Assert.EndsWith("plain", lines[2]);
			box.Select(box.Text.IndexOf("line5"), 5);
			Assert.Equal(Color.Red.ToArgb(), box.SelectionColor.ToArgb());

			XtraTabPage page = Get<XtraTabPage>(f, "tabPageMain");
			page.PageVisible = false;
			Click(f, "RunLog_ItemClick");
			Assert.True(page.PageVisible);
			Assert.Equal(page, Get<XtraTabControl>(f, "tabControlMain").SelectedTabPage);
		}

		// Job 3: signed out, 登录 opens the login dialog; a wrong password keeps it open with its error, the right one
		// signs in, refreshes the auth caption and the status captions.
		[Fact]
		public void Login_SignedOutSignsInThroughDialogAndCaptionsShowSession()
		{
			SignInServer.AddAccount("u1", "p1", "P1", "张三", "年费会员", 1, DateTime.Now.AddDays(100));
			FrmMain f = Window();
			int tries = 0;
			List<string> seen = Dialogs(() => Click(f, "Login_ItemClick"), d => {
				d.Controls.OfType<TextBox>().First().Text = "u1";
				d.Controls.OfType<TextBox>().Last().Text = tries++ == 0 ? "bad" : "p1";
				Call(d, "bstBtn1_Click", null, EventArgs.Empty);
			});

			Assert.Equal(2, seen.Count);
			Assert.StartsWith("SubFormLicense", seen[0]);
			Assert.Contains("帐号或密码错误", seen[1]);
			Assert.True(StaticData.IsLogin);
			BarStaticItem auth = Get<BarStaticItem>(f, "lblAuth");
			Assert.Equal("张三", auth.Caption);
			Assert.Equal("年费会员", auth.Hint);
			Assert.Equal("张三(u1)", Get<BarButtonItem>(f, "btnUser").Caption);
			Assert.Equal("张三，欢迎您使用", Get<BarStaticItem>(f, "lblWelcome").Caption);
		}

		// Job 3: auto login retries while not signed in and stops once the dialog signs in.
		[Fact]
		public void AutoLogin_StopsAfterDialogSignsIn()
		{
			SignedIn(0, 100);
			FrmMain f = Window();
			List<string> seen = Dialogs(() => ((System.Threading.Tasks.Task)Call(f, "AutoLoginAsync")).Wait(),
				d => Call(d, "bstBtn1_Click", null, EventArgs.Empty));

			Assert.Single(seen);
			Assert.Equal("张三(u1)", Get<BarStaticItem>(f, "lblAuth").Caption);
		}

		// Job 3: status captions (signed out / expired / under 36 days / welcome).
		[Theory]
		[InlineData(false, 0, "请先注册登录再开始使用", "")]
		[InlineData(true, -1, "张三，您各方面的功能都很好，已经会员过期，未授权不能使用相关功能", "会员过期，功能受限！")]
		[InlineData(true, 10, "张三，您的剩余授权时长为：10天", "授权即将过期，请Q联系10000")]
		[InlineData(true, 40, "张三，欢迎您使用", "")]
		public void Status_CaptionsFollowSession(bool signedIn, int daysLeft, string welcome, string tip)
		{
			if (signedIn) { SignedIn(1, daysLeft); app.Resources.MyStyle.GetInstance().SetUserName("张三"); }
			FrmMain f = Window();
			f.SetLoginedStatus(false);
			Assert.Equal(welcome, Get<BarStaticItem>(f, "lblWelcome").Caption);
			Assert.Equal(tip, Get<BarStaticItem>(f, "lblExpireTip").Caption);
			Assert.Equal(signedIn ? "张三(u1)" : "未登录", Get<BarButtonItem>(f, "btnUser").Caption);
		}

		// Job 3: logout ends the session and shows the signed-out captions.
		[Fact]
		public void Logout_EndsSession()
		{
			SignedIn(1, 100);
			FrmMain f = Window();
			Click(f, "Logout_ItemClick");
			Assert.False(StaticData.HASLOGINOK);
			Assert.Equal("", StaticData.ACCOUNT);
			Assert.Equal("未登录", Get<BarButtonItem>(f, "btnUser").Caption);
		}

		// Job 4: the function list needs a sign-in and a live membership (an expired one is offered VIP purchase);
		// then the mode's function names are shown as the popup menu.
		[Fact]
		public void Function_GatesOnSignInAndMembership()
		{
			FrmMain f = Window();
			Assert.Contains("请先登录", Dialogs(() => Click(f, "Function_ItemClick")).Single());

			SignedIn(1, -1);
			List<string> seen = Dialogs(() => Click(f, "Function_ItemClick"));
			Assert.Contains("会员已过期", seen[0]);
			Assert.StartsWith("SubFormVipBuy|购买会员", seen[1]);

			StaticData.VIPEXPIRE = false;
			new SqlTableCCL().InitTables();
			using (SQLiteConnection conn = new Sqlite().Open())
				new SQLiteCommand("insert into tb_function(mode, name) values ('Default', '链接采集'), ('Default', '评论采集'), ('Other', 'x')", conn).ExecuteNonQuery();
			Assert.Empty(Dialogs(() => Click(f, "Function_ItemClick")));
			PopupMenu menu = Get<PopupMenu>(f, "popupMenu");
			Assert.Equal(new[] { "链接采集", "评论采集" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
			Assert.True(menu.Visible);
			menu.Close();
		}

		// Job 4: the notice combo: 系统公告 shows the newest notice and marks it read; 大V代发 opens the commit form.
		[Fact]
		public void Notice_SystemNoticeShownAndMarkedRead_VipCommitOpens()
		{
			SignedIn(1, 100);
			new SqlTableCCL().InitTables();
			using (SQLiteConnection conn = new Sqlite().Open())
				new SQLiteCommand("insert into tb_newinfo(mode, content) values ('Default', '维护通知')", conn).ExecuteNonQuery();
			FrmMain f = Window();
			BarEditItem notice = Get<BarEditItem>(f, "barEditNotice");

			Assert.Contains("维护通知", Dialogs(() => notice.EditValue = "系统公告").Single());
			Assert.Equal("true", IniSingleton.GetInstance().GetIni<string>("Default", "bInfoNoticed"));
			Assert.Equal(1, Count("select status from tb_newinfo"));

			Assert.StartsWith("SubFormVipCommit", Dialogs(() => notice.EditValue = "大V代发").Single());
		}

		// Job 4 branch: the notice combo asks for a sign-in first.
		[Fact]
		public void Notice_SignedOutAsksForLogin()
		{
			FrmMain f = Window();
			Assert.Contains("请先登录", Dialogs(() => Get<BarEditItem>(f, "barEditNotice").EditValue = "系统公告").Single());
		}

		// Job 4 branch: an empty notice list leaves the notice unselected.
		[Fact]
		public void BottomData_EmptyNoticeListSelectsNothing()
		{
			FrmMain f = Window();
			Get<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(f, "repositoryComboNotice").Items.Clear();
			f.InitBottomData();
			Assert.Null(Get<BarEditItem>(f, "barEditNotice").EditValue);
		}

		// Job 4: clear database drops every table after the confirmation.
		[Fact]
		public void ClearDatabase_DropsTables()
		{
			new SqlTableCCL().InitTables();
			FrmMain f = Window();
			List<string> seen = Dialogs(() => Click(f, "ClearDatabase_ItemClick"));
			Assert.Contains("确定清理数据库", seen[0]);
			Assert.Contains("清理成功", seen[1]);
			Assert.Equal(0, Count("select count(*) from sqlite_master where type = 'table' and name not like 'sqlite_%'"));
		}

		// Job 4: skin choice saved, update check, licence page and the window-state block.
		[Fact]
		public void Skin_Update_LicencePage_WndProc()
		{
			FrmMain f = Window();
			SkinRibbonGalleryBarItem skins = Get<SkinRibbonGalleryBarItem>(f, "skinGalleryItem");
			skins.Gallery.CheckItem(skins.Gallery.GetAllItems()[1]);
			Assert.Equal("1", IniSingleton.GetInstance().GetIni<string>("MainApp", "THEMESTARTUP"));

			SignInServer.LatestVersion = "9.9";
			Assert.Contains("发现新版本 9.9", Dialogs(() => Call(f, "CheckUpdate_Click", null, EventArgs.Empty)).Single());

			SignedIn(1, 100);
			SubFormLicense licence = new SubFormLicense("P1", "u1", "");
			f.CreateControl(licence, Get<BarButtonItem>(f, "btnItem1"), Get<XtraTabPage>(f, "tabPageMain"));
			licence.Visible = false;
			f.SwitchToLicensePage();
			Assert.Same(licence, Get<SubFormLicense>(f, "m_LicenseForm"));

			object[] args = { Message.Create(IntPtr.Zero, 0x0112, (IntPtr)0xF030, IntPtr.Zero) };
			Call(f, "WndProc", args);
			Assert.Equal(0xF120, ((Message)args[0]).WParam.ToInt32());
		}

		// Job 7: PayDialog shows name and price on load, takes digits only for QQ and closes with OK.
		[Fact]
		public void PayDialog_ShowsProductTakesDigitsClosesOk()
		{
			PayDialog d = new PayDialog { SoftName = "采集器", SoftPrice = "99" };
			d.Show();
			Assert.Contains(d.Controls.Cast<Control>(), c => c.Text == "采集器");
			KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('5');
			Call(d, "textQQ_KeyPress", null, letter);
			Call(d, "textQQ_KeyPress", null, digit);
			Assert.True(letter.Handled);
			Assert.False(digit.Handled);
			Call(d, "buttonOk_Click", null, EventArgs.Empty);
			Assert.Equal(DialogResult.OK, d.DialogResult);
		}

		// Job 7: ProtocolDialog puts the agreement text into its memo on load.
		[Fact]
		public void ProtocolDialog_ShowsAgreement()
		{
			ProtocolDialog d = new ProtocolDialog { CrossPageData = new ProtocolDialog.SCrossPageData { sProtocolText = "用户协议" } };
			d.Show();
			Assert.Contains(All(d), c => c is TextBox && c.Text == "用户协议");
			d.Close();
		}

		// The keyword input form, once shown, is released when it closes.
		[Fact]
		public void ImportKeywordInput_CloseReleasesForm()
		{
			FrmImportKeywordInput d = new FrmImportKeywordInput();
			d.Show();
			d.Close();
			Assert.True(d.IsDisposed);
		}
	}
}
