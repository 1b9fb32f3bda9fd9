/*
 * Shows protocol text in a dialog whose only content is a read-only, borderless, vertically
 * scrolling, word-wrapping memo that fills a layout control. The constructor calls Init, which
 * builds the layout control and its root group through InitializeComponent and only then adds the
 * memo as an item of that group. The text arrives through CrossPageData and is copied into the
 * memo on Load, so the caller must assign CrossPageData after construction and before showing the
 * dialog. Dispose releases the memo first, then the designer container, then the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;

namespace app
{
    public partial class ProtocolDialog : DevExpress.XtraEditors.XtraForm
    {

        #region 成员
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl m_layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup m_layoutRoot;
        DevExpress.XtraEditors.MemoEdit m_memoProtocol = null;
        DevExpress.XtraLayout.LayoutControlItem m_memoProtocolItem;


        /// <summary>
        /// 跨页临时传值对象
        /// </summary>
        public SCrossPageData CrossPageData { get; set; }

        #endregion


        /// <summary>
        /// 构造
        /// </summary>
        public ProtocolDialog()
        {
            Init();
        }

        /// <summary>
        /// 资源控件句柄释放
        /// </summary>
        private void Free()
        {
            // Setting the field to null after disposing means a repeated Free, such as one from a
            // second Dispose call, skips the memo.
            if (null != m_memoProtocol) { m_memoProtocol.Dispose(); m_memoProtocol = null; }

        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            //设置附加窗口样式和行为
            DxStyleHelper.InitTipWindow(this);

            #region 合同协议
            m_memoProtocol = new DevExpress.XtraEditors.MemoEdit();
            m_memoProtocol.Properties.AutoHeight = true;
            m_memoProtocol.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            m_memoProtocol.Properties.ReadOnly = true;
            m_memoProtocol.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            m_memoProtocol.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            m_memoProtocol.Properties.WordWrap = true;

            // Must come after InitializeComponent, which creates m_layoutRoot; the item returned
            // here hosts the memo.
            m_memoProtocolItem = this.m_layoutRoot.AddItem();
            m_memoProtocolItem.Control = m_memoProtocol;
            m_memoProtocolItem.Location = new System.Drawing.Point(0, 0);
            m_memoProtocolItem.Size = new System.Drawing.Size(20, 20);
            m_memoProtocolItem.TextLocation = DevExpress.Utils.Locations.Bottom;
            m_memoProtocolItem.TextVisible = false;
            // Keeps the memo's item at least 300 pixels high so the text area does not collapse in
            // a small window.
            m_memoProtocolItem.MinSize = new Size(-1, 300);
            // Zero padding and spacing let the memo reach the edges of the layout item.
            m_memoProtocolItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            m_memoProtocolItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            #endregion
        }

        /// <summary>
        /// 布局控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.m_layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SuspendLayout();
            this.m_layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_layoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_layoutControl.Root = this.m_layoutRoot;
            this.m_layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_layoutRoot.GroupBordersVisible = false;
            this.m_layoutRoot.TextVisible = false;
            this.Controls.Add(this.m_layoutControl);
            this.Load += new System.EventHandler(this._OnFormLoad);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 销毁
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            Free();
            // Free runs whether or not disposing is true, but the designer container is disposed
            // only on an explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void _OnFormLoad(object sender, EventArgs e)
        {
            // CrossPageData must already be assigned when the form loads, because this handler
            // reads sProtocolText from it.
            this.m_memoProtocol.Text = CrossPageData.sProtocolText;
        }
    }
}
