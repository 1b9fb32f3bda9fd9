using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalmetia;
using dalmetia.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraWaitForm;
using Newtonsoft.Json.Linq;
using Xunit;

namespace tests
{
	/// <summary>dalmetia screens, controls and helpers, driven under Xvfb.</summary>
	public class DalmetiaTests
	{
		/// <summary>
		/// GetField with NonPublic does not return private fields declared on base classes, so each
		/// base type is searched in turn.
		/// </summary>
		static T F<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(name);
		}

		static object Call(object o, string name, params object[] args)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				// DeclaredOnly searches one level at a time. A method is matched by name and
				// parameter count only, so among overloads with the same count the first one found
				// wins.
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
				if (m != null) return m.Invoke(o, args);
			}
			throw new MissingMethodException(name);
		}

		/// <summary>
		/// Timing out is not a failure here; the asserts that follow catch it.
		/// </summary>
		static void Pump(Func<bool> done, int ms = 5000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
		}

		/// <summary>Runs act on the first visible T once a modal loop is running.</summary>
		static void WhenOpen<T>(Action<T> act) where T : Form
		{
			// The timer has to be started before the blocking ShowDialog call, and it is disposed
			// on the first hit so act runs only once.
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
				if (form != null) { timer.Dispose(); act(form); }
			};
			timer.Start();
		}

		static Bitmap Paint(Control c)
		{
			Bitmap bmp = new Bitmap(c.Width, c.Height);
			// OnPaint is called directly so the control draws into a bitmap without needing a
			// screen.
			using (Graphics g = Graphics.FromImage(bmp)) Call(c, "OnPaint", new PaintEventArgs(g, new Rectangle(Point.Empty, c.Size)));
			return bmp;
		}

		[Fact]
		public void BottomWidget_ShowsVersionLogTimeAndVipText()
		{
			BottomWidget w = new BottomWidget { VersionStr = "v1.2", LogMsg = "出错了" };
			ToolStripItemCollection items = ((StatusStrip)w.Controls[0]).Items;
			Assert.Equal("v1.2", items["lblVersion"].Text);
			Assert.Equal("出错了", items["lblLog"].Text);
			Assert.Equal(Color.Tomato, items["lblLog"].ForeColor);
			Assert.NotEqual("", items["lblTime"].Text);
			Assert.Equal("出错了", F<ToolTip>(w, "toolTip1").GetToolTip(w));
			// VipEndTime replaces the log text and turns it from Tomato to Black.
			w.VipEndTime = "VIP 2030-01-01";
			Assert.Equal("VIP 2030-01-01", items["lblLog"].Text);
			Assert.Equal(Color.Black, items["lblLog"].ForeColor);
		}

		[Fact]
		public void InputDialog_ReturnsTypedTextUnderTheGivenTitle()
		{
			string title = null;
			WhenOpen<InputDialog>(d =>
			{
				title = d.Text;
				d.Content = "新名称";
				Call(F<TextEdit>(d, "m_Edit"), "OnKeyPress", new KeyPressEventArgs('\r'));
			});
			DialogResult r = InputDialog.GetInputText("重命名", "请输入名称", "旧名称", out string val);
			Assert.Equal(DialogResult.OK, r);
			Assert.Equal("新名称", val);
			Assert.Equal("重命名", title);
		}

		[Fact]
		public void InputDialog_CancelWithEmptyTextAndBlankTitle()
		{
			string title = null;
			WhenOpen<InputDialog>(d => { title = d.Text; F<SimpleButton>(d, "m_BtnCancel").PerformClick(); });
			// A blank title falls back to "提示", and Cancel returns the empty default text.
			DialogResult r = InputDialog.GetInputText(" ", "tip", "", out string val);
			Assert.Equal(DialogResult.Cancel, r);
			Assert.Equal("", val);
			Assert.Equal("提示", title);
		}

		[Fact]
		public void RichTipDialog_ShowsHtmlTextAndClosesByTimerAfterPointerLeaves()
		{
			RichTipDialog d = new RichTipDialog();
			Assert.True(d.Setting("<b>注意</b> 已保存"));
			// An empty OK text hides that button.
			d.OkBtnText = "";
			d.CloseBtnText = "关闭";
			LabelControl lab = F<LabelControl>(d, "m_LabText");
			// The timer is shortened so the close comes quickly, and the mouse leaving the label
			// starts it. A dialog closed this way returns Cancel.
			F<Timer>(d, "m_Timer").Interval = 50;
			bool okShown = true, closeShown = false;
			d.Shown += (s, e) =>
			{
				okShown = F<SimpleButton>(d, "m_BtnOk").Visible;
				closeShown = F<SimpleButton>(d, "m_BtnCancel").Visible;
				Call(lab, "OnMouseLeave", EventArgs.Empty);
			};
			Assert.Equal(DialogResult.Cancel, d.ShowDialog());
			Assert.False(okShown);
			Assert.True(closeShown);
			// DisplayText has the HTML tags stripped.
			Assert.Equal("注意 已保存", lab.DisplayText);
		}

		[Fact]
		public void ImageDialog_ShowsImageZoomedAndEscapeCloses()
		{
			ImageDialog d = new ImageDialog { Title = "预览", ImageObj = new Bitmap(20, 10), SizeMode = PictureSizeMode.Zoom };
			PictureEdit pe = F<PictureEdit>(d, "pictureEdit");
			d.Show();
			Assert.Equal("预览", d.Text);
			Assert.Equal(PictureBoxSizeMode.Zoom, pe.SizeMode);
			Assert.Equal(d.ClientSize, pe.Size);
			// Character 27 is Escape.
			Call(pe, "OnKeyPress", new KeyPressEventArgs((char)27));
			Assert.False(d.Visible);
			// ImageName loads the file straight away, so a missing path throws.
			Assert.Throws<FileNotFoundException>(() => new ImageDialog().ImageName = "/nonexistent/none.png");
		}

		[Fact]
		public void WaitFormDialog_RunsTaskUpdatesDescriptionThenClosesAlsoWhenItFails()
		{
			string desc = null;
			System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			// Mono posts every WindowsFormsSynchronizationContext callback to one control made on the first thread that
			// built a control (an earlier test's); make it on this thread, as the program's UI thread is, so Pump runs them.
			Control ui = new Control();
			ui.CreateControl();
			// The null-conditional skips this step on runtimes that have no such field.
			typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, ui);
			WaitFormDialog d = WaitFormDialog.OpenWaitFormDialog(async w =>
			{
				// BestSetDesc is called from a pool thread, and the description is read after the
				// await comes back through the UI context.
				await Task.Run(() => w.BestSetDesc("第二步"));
				desc = F<ProgressPanel>(w, "progressPanel1").Description;
			}, "请等待");
			// The dialog is only closed by the posted callbacks, so the message loop has to be
			// pumped.
			Pump(() => d.IsDisposed);
			Assert.Equal("第二步", desc);
			Assert.True(d.IsDisposed);
			// a failing task closes the dialog too
			d = WaitFormDialog.OpenWaitFormDialog(async w => { await Task.Yield(); throw new InvalidOperationException("加载失败"); });
			Pump(() => d.IsDisposed);
			Assert.True(d.IsDisposed);
		}

		[Fact]
		public void BoardNews_RotatesMessagesAndAppliesSwitchInterval()
		{
			BoardNews b = new BoardNews { SwitchInterval = 2 };
			Assert.Null(b.CurrentBoardId);
			b.BoardMsgLst = JArray.Parse("[{id:'a',msg:'公告一'},{id:'b',msg:'公告二'}]");
			Assert.Equal("a", b.CurrentBoardId);
			Call(b, "timer_Tick", b, EventArgs.Empty);
			Assert.Equal("公告一", F<LabelControl>(b, "lblMsg").Text);
			// Both numbers are padded to three characters: "  1/  2".
			Assert.Equal("  1/  2", F<LabelControl>(b, "lblIndex").Text);
			Call(b, "timer_Tick", b, EventArgs.Empty);
			Assert.Equal("公告二", F<LabelControl>(b, "lblMsg").Text);
			Assert.Equal("b", b.CurrentBoardId); // the id of the message on show, not of the next
			// The refresh tick applies SwitchInterval in seconds, so 2 becomes 2000 ms.
			Call(F<Timer>(b, "timerRefresh"), "OnTick", EventArgs.Empty);
			Assert.Equal(2000, F<Timer>(b, "timerSwitch").Interval);
			object sender = null;
			b.BtnClick += (s, e) => sender = s;
			Call(F<SimpleButton>(b, "btnInfo"), "OnClick", EventArgs.Empty);
			Assert.Same(b, sender);
		}

		[Fact]
		public void StatusButton_TextOrIconClickRaisesBtnClick()
		{
			// FixedWidth 120 is kept, and FixedHeight 0 still ends up with a height of 24.
			StatusButton b = new StatusButton { ButtonText = "开始", ButtonStatus = true, FixedWidth = 120, FixedHeight = 0 };
			HyperlinkLabelControl link = F<HyperlinkLabelControl>(b, "hlbtnName");
			int clicks = 0;
			b.BtnClick += (s, e) => clicks++;
			Call(link, "OnClick", EventArgs.Empty);
			Call(F<PictureEdit>(b, "peIcon"), "OnClick", EventArgs.Empty);
			Assert.Equal(2, clicks);
			Assert.Equal("开始", link.Text);
			Assert.Equal(Color.FromArgb(34, 124, 193).ToArgb(), link.ForeColor.ToArgb());
			Assert.Equal(new Size(120, 24), b.Size);
		}

		[Fact]
		public void StatusImageControlGroup_KeepsOnlyTheClickedOneChecked()
		{
			Bitmap normal = new Bitmap(4, 4), pressed = new Bitmap(4, 4);
			StatusImageControl a = new StatusImageControl { DefaultImage = normal, PressedImage = pressed };
			StatusImageControl b = new StatusImageControl { DefaultImage = normal, PressedImage = pressed };
			object got = null;
			// Clicking one control in the group unchecks the others, and the callback receives the
			// clicked control.
			StatusImageControlGroup.SetSameGroup((s, e) => got = s, a, b);
			a.PerformClick();
			b.PerformClick();
			Assert.False(a.Checked);
			Assert.True(b.Checked);
			Assert.Same(normal, F<PictureEdit>(a, "m_pictureBox").Image);
			Assert.Same(pressed, F<PictureEdit>(b, "m_pictureBox").Image);
			Assert.Same(b, got);
		}

		[Fact]
		public void StepViewer_WrapsAfterLastStepSpreadsStepsOverTheWidthAndPaintsAllLinesGreenWhenFinished()
		{
			StepViewer v = new StepViewer { Size = new Size(800, 130) };
			v.ListDataSource = Enumerable.Range(1, 4).Select(i => new StepEntity(i, "步骤" + i, "说明" + i)).ToList();
			// NextStep goes past the last step to -1, and PreStep from there gives 0.
			Assert.Equal(new[] { 1, 2, 3, 4, -1 }, Enumerable.Range(0, 5).Select(_ => v.NextStep()));
			Assert.Equal(0, v.PreStep());
			v.CurrentStep = 2;
			using (Bitmap bmp = Paint(v))
				Assert.Equal(Color.FromArgb(35, 192, 145).ToArgb(), bmp.GetPixel(24 + 25 + 5, 24 + 20 + 5).ToArgb());
			v.CurrentStep = -1;
			using (Bitmap bmp = Paint(v))
				Assert.Equal(Color.FromArgb(35, 192, 145).ToArgb(), bmp.GetPixel(300, 69).ToArgb()); // finished: every line green
			v.ListDataSource = v.ListDataSource.Take(3).ToList();
			using (Bitmap bmp = Paint(v))
				Assert.Equal(Color.FromArgb(35, 192, 145).ToArgb(), bmp.GetPixel(308, 47).ToArgb()); // box 2 a third of the width along
		}

		[Fact]
		public void BstPoptipBtn_AndVLine_ShowTheirContent()
		{
			Button owner = new Button();
			BstPoptipBtn p = new BstPoptipBtn { Text = "提示文字", OwnerControl = owner };
			Assert.Equal("提示文字", F<LabelControl>(p, "labelControl1").Text);
			Assert.Same(owner, p.FlyoutPanelObj.OwnerControl);
			// With Y0 10 and Y1 -10 on a height of 100, the line leaves both ends bare: pixel rows
			// 5 and 95 stay transparent while row 50 is drawn.
			VLine line = new VLine { Size = new Size(10, 100), Offset = 3, Y0 = 10, Y1 = -10 };
			using (Bitmap bmp = Paint(line))
			{
				Assert.Equal(Color.FromArgb(240, 240, 240).ToArgb(), bmp.GetPixel(3, 50).ToArgb());
				Assert.Equal(0, bmp.GetPixel(3, 5).A);
				Assert.Equal(0, bmp.GetPixel(3, 95).A);
			}
		}

		[Fact]
		public void SpinEditEx_DrawsSchemaLineAndForwardsButtonClick()
		{
			SpinEditEx s = new SpinEditEx { EditValue = 5m };
			object sender = null;
			s.BtnClick += (o, e) => sender = o;
			s.SpinEditControl.UpButton();
			Assert.Equal(6m, (decimal)s.EditValue);
			Assert.Same(s, sender);
			// The control is exactly as tall as the spin edit, and the schema line sits on row 0
			// above it.
			Assert.Equal(s.SpinEditControl.Bottom, s.Height);
			using (Bitmap bmp = Paint(s))
				Assert.Equal(Color.FromArgb(240, 240, 240).ToArgb(), bmp.GetPixel(s.Width / 2, 0).ToArgb());
		}

		[Fact]
		public void RichEditControl_AddLogAndTextThenScrollsToEnd()
		{
			RichEditControl r = new RichEditControl();
			r.AddLog("第一行", Color.Red);
			r.AddLog("second", Color.Blue);
			r.AddText("plain");
			string[] lines = r.Text.Split('\n');
			// The first log entry is the second piece of the split, and its time stamp is followed
			// by four spaces.
			Assert.Equal(4, lines.Length);
			Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d.*    第一行$", lines[1].TrimEnd('\r'));
			r.ScrollToLastEx();
			Assert.Equal(r.TextLength, r.SelectionStart);
		}

		[Fact]
		public void KeyPressBinder_RoutesEnterEscapeAndOtherKeys()
		{
			Form f = new Form();
			List<string> log = new List<string>();
			new KeyPressBinder(f) { EnterAction = () => log.Add("enter"), EscAction = () => log.Add("esc"), OtherAction = e => log.Add(e.KeyChar.ToString()) };
			foreach (char c in "\r\u001bq") Call(f, "OnKeyPress", new KeyPressEventArgs(c));
			Assert.Equal(new[] { "enter", "esc", "q" }, log);
		}

		[Fact]
		public async Task UIWaiting_StopsWhenConditionHoldsOrTimeIsUp()
		{
			string count = null;
			int calls = 0;
			await UIWaiting.WaitMiniSecondAsync(5000, () => ++calls >= 3, s => count = s);
			// The condition fails on calls 1 and 2 and holds on call 3, so the last count reported
			// is "2".
			Assert.Equal("2", count);
			Stopwatch sw = Stopwatch.StartNew();
			await UIWaiting.WaitMiniSecondAsync(60, () => false, null);
			// A condition that never holds still returns once the time limit is up.
			Assert.True(sw.ElapsedMilliseconds >= 60);
		}

		[Fact]
		public void TextInputCondHelp_ListsJsonFilterFiles()
		{
			// The helper appends "Filter/" to the base directory as it is, as must the test.
			string root = AppDomain.CurrentDomain.BaseDirectory + "Filter";
			if (Directory.Exists(root)) Directory.Delete(root, true);
			// A missing Filter folder throws instead of giving an empty list.
			Assert.Throws<DirectoryNotFoundException>(() => TextInputCondHelp.GetKeywordList(""));
			string dir = Directory.CreateDirectory(Path.Combine(root, "KeyWordFilters")).FullName;
			File.WriteAllText(Path.Combine(dir, "品牌.json"), "[]");
			File.WriteAllText(Path.Combine(dir, "notes.txt"), "");
			// Only the .json file is listed; notes.txt is left out.
			Assert.Equal(new[] { "品牌.json" }, TextInputCondHelp.GetKeywordList("any"));
			Directory.Delete(root, true);
		}

		[Fact]
		public void TableConf_BuildsGridAndTableColumns()
		{
			GridView view = new GridView();
			DataTable table = new DataTable();
			// The entry without FieldName is skipped, MaxWidth 200 caps Width 300, int32 maps to
			// int, and a missing DataType means string.
			JArray conf = JArray.Parse("[{FieldName:'id',DataType:'int32',MaxWidth:200,Width:300},{Caption:'no field'},{FieldName:'name',Caption:'名称',Visible:false}]");
			Assert.True(TableConf.Create(conf, table, view));
			Assert.Equal(new[] { "id", "name" }, view.Columns.Select(c => c.FieldName));
			Assert.Equal(200, view.Columns[0].Width);
			Assert.Equal("名称", view.Columns[1].Caption);
			Assert.False(view.Columns[1].Visible);
			Assert.Equal(typeof(int), table.Columns["id"].DataType);
			Assert.Equal(typeof(string), table.Columns["name"].DataType);
			Assert.False(TableConf.Create(null, table, view));
		}

		public class Options
		{
			[OptionCollection("淘宝", "拼多多")]
			[TypeConverter(typeof(OptionValuesTypeConvertor))]
			public string Platform { get; set; }
		}

		class Context : ITypeDescriptorContext
		{
			public PropertyDescriptor PropertyDescriptor { get; set; }
			public IContainer Container { get { return null; } }
			public object Instance { get { return null; } }
			public void OnComponentChanged() { }
			public bool OnComponentChanging() { return true; }
			public object GetService(Type serviceType) { return null; }
		}

		[Fact]
		public void OptionValuesTypeConvertor_OffersTheAttributeOptions()
		{
			PropertyDescriptor pd = TypeDescriptor.GetProperties(typeof(Options))["Platform"];
			// The context hands over the PropertyDescriptor so the converter can read the
			// OptionCollection attribute.
			Assert.Equal(new object[] { "淘宝", "拼多多" }, pd.Converter.GetStandardValues(new Context { PropertyDescriptor = pd }).Cast<object>());
			Assert.True(pd.Converter.GetStandardValuesExclusive(null));
		}

		[Fact]
		public void SelectDialog_HandsPickedTitlesToTheCallbackOnOkAndNothingForAnEmptyPick()
		{
			List<string> got = null;
			// 价格 starts checked and item 2 (销量) gets checked, so the callback receives 价格 and 销量.
			// An empty pick still returns OK but never calls the callback.
			SelectDialog.SCrossPageData data = new SelectDialog.SCrossPageData { sCaption = "选择列", JsonData = JObject.Parse("{标题:false,价格:true,销量:false}"), RefreshPageAction = ls => { got = ls; return true; } };
			SelectDialog d = new SelectDialog { CrossPageData = data };
			WhenOpen<SelectDialog>(f => { F<SelectDialogControl>(f, "selectDialogControl1").SetItemChecked(2, true); F<SimpleButton>(f, "simpleButton1").PerformClick(); });
			Assert.Equal(DialogResult.OK, d.ShowDialog());
			Assert.Equal(new[] { "价格", "销量" }, got);
			Assert.Equal("选择列", d.Text);
			got = null;
			data.JsonData = JObject.Parse("{标题:false}");
			WhenOpen<SelectDialog>(f => F<SimpleButton>(f, "simpleButton1").PerformClick());
			Assert.Equal(DialogResult.OK, new SelectDialog { CrossPageData = data }.ShowDialog());
			Assert.Null(got);
		}

		[Fact]
		public void FrmMultiStepDialog_StepsNextNextPreviousThenFinishesWithOk()
		{
			FrmMultiStepDialog d = new FrmMultiStepDialog();
			Assert.True(d.AddTabPageList(new FrmSubForm { Text = "一" }, new FrmSubForm { Text = "二" }, new FrmSubForm { Text = "三" }));
			List<string> seen = new List<string>();
			WhenOpen<FrmMultiStepDialog>(f =>
			{
				TabControl tabs = F<TabControl>(f, "tabControl");
				Action note = () => seen.Add(F<DevExpress.XtraLayout.LayoutControlItem>(f, "layoutControlItem1").Text + " " + tabs.SelectedTab.Text + " " + tabs.TabCount);
				note();
				F<SimpleButton>(f, "simpleButton2").PerformClick(); note();
				F<SimpleButton>(f, "simpleButton2").PerformClick(); note();
				F<SimpleButton>(f, "simpleButton1").PerformClick(); note();
				F<SimpleButton>(f, "simpleButton3").PerformClick();
			});
			Assert.Equal(DialogResult.OK, d.ShowDialog());
			// Next, Next, then Previous moves 1/3 to 2/3 to 3/3 and back to 2/3, and the tab count
			// stays 3 throughout.
			Assert.Equal(new[] { "1/3 一 3", "2/3 二 3", "3/3 三 3", "2/3 二 3" }, seen);
		}

		[Fact]
		public void BrivonorTableLayoutControl_ShowsRowsInCallOrderThenClears()
		{
			BrivonorTableLayoutControl c = new BrivonorTableLayoutControl { Size = new Size(300, 400) };
			TextBox box = new TextBox();
			Button btn = new Button();
			c.AddCategory("基本信息");
			c.AddContent("name", box);
			c.AddHLine();
			c.AddSpanControl(btn);
			ScrollTableLayoutPanel p = c.xTableLayoutPanel;
			p.PerformLayout();
			List<Control> rows = p.Controls.Cast<Control>().OrderBy(x => x.Top).ToList();
			Assert.Equal("基本信息", rows[0].Text);
			Assert.Same(box, rows[1]);
			Assert.Same(box, p.Controls["name"]);
			Assert.Same(btn, rows[3]);
			// The span control fills the panel's client width less its own margins.
			Assert.Equal(p.ClientSize.Width - btn.Margin.Horizontal, btn.Width);
			c.ClearControls();
			Assert.Empty(p.Controls);
		}

		// a grid of four columns and the 1688 grid config (its file beside the test host, removed after) as getter
		static void WithGrid(Action<GridView, string> test)
		{
			string config = Path.Combine(Application.StartupPath, "config"), path = Path.Combine(config, "LinkApp", "GridSetting.conf");
			// Whether config already existed is remembered so that only a folder the test made
			// gets removed.
			bool existed = Directory.Exists(config);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, "[{name:'id'},{name:'sTitle'},{name:'sPrice'},{name:'sLink'}]");
			GridView view = new GridView();
			foreach (string f in new[] { "id", "sTitle", "sPrice", "sLink" }) view.Columns.AddField(f).VisibleIndex = view.Columns.Count - 1;
			// The GridControl is made only so the view has an owner.
			new DevExpress.XtraGrid.GridControl { MainView = view };
			try { test(view, path); }
			finally { File.Delete(path); if (!existed) Directory.Delete(config, true); }
		}

		class GridConf : app.A1688Link_Default_GridConf { }

		[Fact]
		public void GridColumnConf_HideAndMoveAppliedToGridAndSaved()
		{
			WithGrid((grid, path) =>
			{
				string tip = null;
				ObrenoClient.Id = "u1";
				WhenOpen<FrmGridColumnConf>(f =>
				{
					f.IsOrder = true;
					f.ActiveSettingName = "a1688";
					GridView view = F<GridView>(f, "gridView");
					// Row 1 (sTitle) is hidden, and Up on row 3 (sLink) moves it above sPrice. The
					// file keeps its old order and records the flags.
					view.GetDataRow(1)["isVisible"] = false;
					view.FocusedRowHandle = 3;
					Call(view.GridControl, "OnKeyDown", new KeyEventArgs(Keys.Up));
					WhenOpen<RichTipDialog>(d => { tip = F<LabelControl>(d, "m_LabText").Text; d.Close(); });
					F<SimpleButton>(f, "simpleButton1").PerformClick();
				});
				Assert.True(GridColumnConfHelper.ShowConfDialog(grid, new GridConf()));
				ObrenoClient.Id = null;
				Assert.Equal("自定义设置成功", tip);
				Assert.False(grid.Columns[1].Visible);
				Assert.Equal(new[] { "id", "sLink", "sPrice" }, grid.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName));
				JArray saved = JArray.Parse(File.ReadAllText(path));
				Assert.Equal(new[] { "id", "sTitle", "sLink", "sPrice" }, saved.Select(x => (string)x["name"]));
				Assert.Equal(new[] { true, false, true, true }, saved.Select(x => (bool)x["flag"]));
				// The stub config server holds the saved columns under the id set above, and this
				// request reads them back.
				Assert.Equal(new[] { true, false, true, true }, JArray.Parse((string)JObject.Parse(stubs.ConfigServer.Request("DeleteConfig", "{Identity:{Id:'u1'},Data:{name:'a1688'}}"))["Data"]["caption"]).Select(x => (bool)x["isVisible"]));
			});
		}

		[Fact]
		public void GridColumnConf_ResetWithACellFocusedReloadsTheColumns()
		{
			WithGrid((grid, path) =>
			{
				string caption = null;
				WhenOpen<FrmGridColumnConf>(f =>
				{
					GridView view = F<GridView>(f, "gridView");
					view.FocusedRowHandle = 1;
					view.GetDataRow(1)["caption"] = "改名";
					// Reset brings the renamed caption back to the field name, sTitle.
					F<SimpleButton>(f, "simpleButton5").PerformClick();
					caption = view.GetDataRow(1)["caption"] as string;
					f.Close();
				});
				GridColumnConfHelper.ShowConfDialog(grid, new GridConf());
				Assert.Equal("sTitle", caption);
			});
		}

		[Fact]
		public void GridColumnConf_RepeatedColumnNameIsRefused()
		{
			WithGrid((grid, path) =>
			{
				string tip = null;
				bool open = false;
				WhenOpen<FrmGridColumnConf>(f =>
				{
					// The caption "id" repeats the first column, so saving is refused, the dialog
					// stays open and the file gets no flags.
					F<GridView>(f, "gridView").GetDataRow(1)["caption"] = "id";
					WhenOpen<RichTipDialog>(d => { tip = F<LabelControl>(d, "m_LabText").Text; d.Close(); });
					F<SimpleButton>(f, "simpleButton1").PerformClick();
					open = f.Visible;
					f.Close();
				});
				GridColumnConfHelper.ShowConfDialog(grid, new GridConf());
				Assert.Equal("列名重复：id", tip);
				Assert.True(open);
				Assert.True(grid.Columns[1].Visible);
				Assert.DoesNotContain("flag", File.ReadAllText(path));
			});
		}

		[Theory]
		[InlineData(typeof(LineEditEx))]
		[InlineData(typeof(NavImageControl))]
		[InlineData(typeof(BrivonorDateTime))]
		public void EditorControl_DisposeReleasesItsChildControls(Type type)
		{
			Control c = (Control)Activator.CreateInstance(type);
			TextBox child = new TextBox();
			c.Controls.Add(child);
			// The child is added before the handle is created, and Dispose of the parent has to
			// release it too.
			c.CreateControl();
			c.Dispose();
			Assert.True(c.IsDisposed);
			Assert.True(child.IsDisposed);
		}
	}
}
