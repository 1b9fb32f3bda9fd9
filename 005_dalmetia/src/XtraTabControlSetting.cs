/*
 * Gives a DevExpress XtraTabControl a fixed look and close behaviour. Headers are horizontal,
 * placed at the top, multiline and auto-filled, 120 pixels wide. Normal, active and hovered
 * headers each get a bold font and their own colours. A close button removes the page being
 * closed. showTabHeader only turns the header strip on or off. The handler is added on each call,
 * so calling Setting twice on one control attaches it twice.
 */
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class XtraTabControlSetting
    {
        public static void Setting(XtraTabControl tabControl,bool showTabHeader=true)
        {
            tabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            tabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            tabControl.HeaderLocation = TabHeaderLocation.Top;
            tabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            tabControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            tabControl.TabPageWidth = 120;
            // DefaultBoolean is set explicitly to True or False, never left at Default.
            tabControl.ShowTabHeader = showTabHeader ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            #region tab标签改变样式，字体色和背景色的设计

            // Each header state gets its own new Font, and its matching Use option must be true
            // for that state to apply it.
            tabControl.AppearancePage.Header.Font = new System.Drawing.Font(new System.Drawing.FontFamily("微软雅黑"), 10.0F, System.Drawing.FontStyle.Bold);
            tabControl.AppearancePage.Header.ForeColor = System.Drawing.Color.Black;
            tabControl.AppearancePage.Header.Options.UseFont = true;
            tabControl.AppearancePage.Header.Options.UseForeColor = true;

            // 设置活动页的外观
            tabControl.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            // BackColor2 matches BackColor, so the active header's gradient ends in the same
            // white.
            tabControl.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.White;
            tabControl.AppearancePage.HeaderActive.Font = new System.Drawing.Font(new System.Drawing.FontFamily("微软雅黑"), 10.0F, System.Drawing.FontStyle.Bold);
            tabControl.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.Red; //系统风格颜色
            tabControl.AppearancePage.HeaderActive.Options.UseBackColor = true;
            tabControl.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            tabControl.AppearancePage.HeaderActive.Options.UseFont = true;
            tabControl.AppearancePage.HeaderActive.Options.UseForeColor = true;

            // 设置悬浮页的外观
            tabControl.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(189)))), ((int)(((byte)(89)))));
            tabControl.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font(new System.Drawing.FontFamily("微软雅黑"), 10.0F, System.Drawing.FontStyle.Bold);
            tabControl.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.White; //鼠标滑过颜色
            tabControl.AppearancePage.HeaderHotTracked.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            tabControl.AppearancePage.HeaderHotTracked.Image = null;
            tabControl.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            tabControl.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            tabControl.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            #endregion
            tabControl.CloseButtonClick += TabControl_CloseButtonClick;//关闭按钮
            // The close button shows only in the active page's header, so the handler can treat
            // SelectedTabPage as the page being closed.
            tabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
        }

        private static void TabControl_CloseButtonClick(object sender, EventArgs e)
        {
            // The cast holds because Setting attaches this handler only to an XtraTabControl.
            var tabControl=(XtraTabControl)sender;
            tabControl.TabPages.Remove(tabControl.SelectedTabPage);
        }
    }
}
