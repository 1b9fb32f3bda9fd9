using System;
using System.Drawing;
using System.Windows.Forms;
using app;
using dalmetia;
using DevExpress.XtraEditors;
using LinkApp.Base;
using LinkApp.Consts;
using stubs;

namespace LinkApp.View
{
    /// <summary>
    /// 运行日志页
    /// </summary>
    public class SubFormRunLog : XtraForm
    {
        private DevExpress.XtraRichEdit.RichEditControl richLog;

        public SubFormRunLog()
        {
            richLog = new DevExpress.XtraRichEdit.RichEditControl();
            richLog.Dock = DockStyle.Fill;
            richLog.ReadOnly = true;
            Controls.Add(richLog);
            Text = FrmMain.XPageNameSpace.Name_运行日志;
        }

        /// <summary>
        /// Appends a timestamped line in the given colour, keeping at most maxLines lines (all when
        /// maxLines is 0).
        /// </summary>
        public void _SPED_ADDLOG(string text, Color color, int maxLines, bool isdir)
        {
            if (InvokeRequired) {
                BeginInvoke(new Action(() => _SPED_ADDLOG(text, color, maxLines, isdir)));
                return;
            }
            int start = richLog.TextLength;
            richLog.AddLog(text, color, isdir);
            richLog.Select(start, richLog.TextLength - start);
            richLog.SelectionColor = color;
            // Each line starts with a newline; the oldest lines go once there are more than maxLines.
            string all = richLog.Text;
            int drop = all.Split('\n').Length - 1 - maxLines;
            if (maxLines > 0 && drop > 0) {
                int cut = -1;
                for (int i = 0; i <= drop; i++) cut = all.IndexOf('\n', cut + 1);
                richLog.Select(0, cut);
                richLog.SelectedText = "";
            }
            richLog.Select(richLog.TextLength, 0);
        }
    }

    /// <summary>
    /// 1688链接采集页 (the page is not part of this program; FrmMain only declares its field)
    /// </summary>
    public class SubFormA1688Link : XtraForm
    {
    }

    /// <summary>
    /// 检查更新: compares this program's version with the one the update server offers.
    /// </summary>
    public class SubFormUpdate : XtraForm
    {
        private LabelControl labelInfo;
        private SimpleButton buttonOk;

        public SubFormUpdate(bool bForceExtSys, bool bAuto)
        {
            labelInfo = new LabelControl() { Location = new Point(12, 16) };
            buttonOk = new SimpleButton() { Text = "确定", Location = new Point(220, 60), DialogResult = DialogResult.OK };
            Controls.Add(labelInfo);
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            ClientSize = new Size(320, 96);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "检查更新";
            Load += (s, e) => labelInfo.Text = CheckVersion();
        }

        string CheckVersion()
        {
            string latest = SignInServer.LatestVersion;
            if (string.IsNullOrEmpty(latest)) {
                return "无法获取升级信息";
            }
            Version current = typeof(SubFormUpdate).Assembly.GetName().Version;
            return new Version(latest) > current ? "发现新版本 " + latest + "，请下载更新" : "当前已是最新版本";
        }
    }

    /// <summary>
    /// 购买会员: the payment dialog with this program's name, price and service QQ.
    /// </summary>
    public class SubFormVipBuy : PayDialog
    {
        public SubFormVipBuy()
        {
            Title = "购买会员";
            SoftName = ApplicationBase.FullName;
            SoftPrice = settings.SOFT_PRICE;
            ServiceQQ = MyContacts.客服QQ;
        }
    }

    /// <summary>
    /// 大V代发: the request text, sent from this client's IP.
    /// </summary>
    public class SubFormVipCommit : XtraForm
    {
        private LabelControl labelIp;
        private SimpleButton buttonOk;

        public SubFormVipCommit(string clientIp)
        {
            labelIp = new LabelControl() { Location = new Point(12, 12), Text = "IP: " + clientIp };
            buttonOk = new SimpleButton() { Text = "确定", Location = new Point(272, 40), DialogResult = DialogResult.OK };
            Controls.Add(labelIp);
            Controls.Add(buttonOk);
            ClientSize = new Size(384, 74);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "大V代发";
        }
    }
}
