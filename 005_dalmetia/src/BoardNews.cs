/*
 * Shows messages from a JSON array one at a time in a strip, with an "n/total" counter and a
 * button that raises BtnClick. On each tick, timerSwitch shows the item at NextIndex, copies that
 * index into ShownIndex (which CurrentBoardId reads), and then moves NextIndex on or wraps it to
 * zero. Every 30 seconds, timerRefresh copies SwitchInterval into timerSwitch, so a new interval
 * takes effect on the next refresh rather than at once. Both timers start in the constructor, so
 * no call is needed to begin rotating.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 资讯消息面板
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class BoardNews : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Index of the next message to show; wraps back to zero after the last message.
        /// </summary>
        int NextIndex = default;
        /// <summary>
        /// Index of the message on show, the first one before any tick.
        /// </summary>
        int ShownIndex = default;
        /// <summary>
        /// 消息列表
        /// </summary>
        [Category("自定义")]
        [Description("消息列表")]
        public JArray BoardMsgLst { get; set; } = new JArray();
        /// <summary>
        /// 面板的背景色
        /// </summary>
        [Category("自定义")]
        [Description("消息面板的背景色")]
        public Color BackColor2 { get; set; } = Color.FromArgb(255, 255, 200);
        /// <summary>
        /// 消息切换时间间隔 秒
        /// </summary>
        [Category("自定义")]
        [Description("消息切换时间间隔")]
        public int SwitchInterval { get; set; } = 5;

        /// <summary>
        /// Id of the message on show; null when the list is null, its index is past the list or the
        /// item has no "id".
        /// </summary>
        public string CurrentBoardId
        {
            get
            {
                // A null list makes the lifted comparison false, so null is returned without
                // indexing.
                if (BoardMsgLst?.Count > ShownIndex)
                {
                    var jobj = BoardMsgLst[ShownIndex];
                    return (jobj == null || jobj["id"] == null) ? null : jobj["id"].ToString();
                }
                else
                    return null;
            }
        }

        public BoardNews()
        {
            InitializeComponent();
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // Any exception in a tick is swallowed, so a bad item never stops the timer from
            // firing again.
            try
            {
                // A null list, or a NextIndex left past the end after the list shrank, falls to
                // the blank white branch.
                if (BoardMsgLst != null && BoardMsgLst.Count > this.NextIndex)
                {
                    // ShownIndex is set in the same expression that reads the item, so
                    // CurrentBoardId always matches the text just shown.
                    var jobj = BoardMsgLst[this.ShownIndex = this.NextIndex];

                    lblMsg.Text = (jobj != null && jobj["msg"] != null) ? jobj["msg"].ToString() : null;

                    this.BackColor = BackColor2;
                }
                else
                {
                    lblMsg.Text = null;

                    this.BackColor = Color.White;
                }

                // Each side is padded to three characters; for example, the 2nd of 12 messages
                // reads "  2/ 12".
                this.lblIndex.Text = (this.NextIndex + 1).ToString().PadLeft(3, ' ') + "/" + (this.BoardMsgLst?.Count ?? 0).ToString().PadLeft(3, ' ');

                // With 3 messages, NextIndex goes 0→1→2→0. With one message it stays 0. After a
                // shrink past NextIndex, the first test resets it to 0.
                if ((this.BoardMsgLst == null || this.BoardMsgLst.Count <= this.NextIndex + 1)
                    && NextIndex > 0)
                    NextIndex = 0;
                else if (this.BoardMsgLst != null && this.BoardMsgLst.Count > this.NextIndex + 1)
                    NextIndex++;
            }
            catch { }
        }

        #region 按钮

        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick;

        private void btnInfo_Click(object sender, EventArgs e)
        {
            // Raises the event with null event args.
            BtnClick?.Invoke(this, null);
        }
        #endregion

        #region dispose 销毁对象 
        protected override void Dispose(bool disposing)
        {
            // Both timers were created with this container, so disposing it also stops and
            // disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnInfo;
        private DevExpress.XtraEditors.LabelControl lblMsg;
        private System.Windows.Forms.Timer timerSwitch;
        private System.Windows.Forms.Timer timerRefresh;
        private DevExpress.XtraEditors.LabelControl lblIndex;

        /// <summary>
        /// timerSwitch starts at a fixed 5000 ms, and timerRefresh later replaces that with
        /// SwitchInterval * 1000. A SwitchInterval below 1 is rejected by the WinForms
        /// Timer.Interval setter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnInfo = new DevExpress.XtraEditors.SimpleButton();
            this.lblMsg = new DevExpress.XtraEditors.LabelControl();
            this.timerSwitch = new System.Windows.Forms.Timer(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.lblIndex = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.btnInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnInfo.Appearance.Options.UseBackColor = true;
            this.btnInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInfo.Location = new System.Drawing.Point(298, 0);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(10, 26);
            this.btnInfo.TabIndex = 0;
            this.btnInfo.Text = ">";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            this.lblMsg.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMsg.LineColor = System.Drawing.Color.Black;
            this.lblMsg.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lblMsg.LineVisible = true;
            this.lblMsg.Location = new System.Drawing.Point(0, 4);
            this.lblMsg.Name = "labelControl1";
            this.lblMsg.Size = new System.Drawing.Size(284, 18);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "<";
            this.timerSwitch.Enabled = true;
            this.timerSwitch.Interval = 5000;
            this.timerSwitch.Tick += new System.EventHandler(this.timer_Tick);
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 30000;
            this.timerRefresh.Tick += (s, e) => this.timerSwitch.Interval = SwitchInterval * 1000;
            this.lblIndex.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblIndex.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblIndex.Location = new System.Drawing.Point(250, 6);
            this.lblIndex.Name = "labelControl1";
            this.lblIndex.Size = new System.Drawing.Size(38, 14);
            this.lblIndex.TabIndex = 1;
            this.lblIndex.Text = "000/000";
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblIndex);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnInfo);
            this.Name = "BoardNews";
            this.Size = new System.Drawing.Size(298, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
