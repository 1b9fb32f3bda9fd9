using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class XtraTabControlSetting
    {
        public static void Setting(XtraTabControl reference,bool issecond=true)
        {
            reference.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            reference.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            reference.HeaderLocation = TabHeaderLocation.Top;
            reference.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            reference.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            reference.TabPageWidth = 120;
            // Passing false hides the headers but leaves the styling and close handling in place.
            reference.ShowTabHeader = issecond ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            #region tab标签改变样式，字体色和背景色的设计

            // Each call creates new Font objects for header, active and hot-tracked states.
            reference.AppearancePage.Header.Font = new System.Drawing.Font(new System.Drawing.FontFamily("微软雅黑"), 10.0F, System.Drawing.FontStyle.Bold);
            reference.AppearancePage.Header.ForeColor = System.Drawing.Color.Black;
            reference.AppearancePage.Header.Options.UseFont = true;
            reference.AppearancePage.Header.Options.UseForeColor = true;

            // 设置活动页的外观
            reference.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            reference.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.White;
            reference.AppearancePage.HeaderActive.Font = new System.Drawing.Font(new System.Drawing.FontFamily("微软雅黑"), 10.0F, System.Drawing.FontStyle.Bold);
            reference.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.Red; //系统风格颜色
            reference.AppearancePage.HeaderActive.Options.UseBackColor = true;
            reference.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            reference.AppearancePage.HeaderActive.Options.UseFont = true;
            reference.AppearancePage.HeaderActive.Options.UseForeColor = true;

            // 设置悬浮页的外观
            reference.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(189)))), ((int)(((byte)(89)))));
            reference.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font(new System.Drawing.FontFamily("微软雅黑"), 10.0F, System.Drawing.FontStyle.Bold);
            reference.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.White; //鼠标滑过颜色
            reference.AppearancePage.HeaderHotTracked.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            reference.AppearancePage.HeaderHotTracked.Image = null;
            reference.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            reference.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            reference.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            #endregion
            // Subscribing again on a second call makes one click close more than one page.
            reference.CloseButtonClick += Reference_CloseButtonClick;//关闭按钮
            // The close button shows only on the active page header, so removing the selected page
            // closes the clicked one.
            reference.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
        }

        private static void Reference_CloseButtonClick(object sender, EventArgs e)
        {
            var xtra=(XtraTabControl)sender;
            // With no selected page, SelectedTabPage is null and is passed straight to Remove.
            xtra.TabPages.Remove(xtra.SelectedTabPage);
        }
    }
}
