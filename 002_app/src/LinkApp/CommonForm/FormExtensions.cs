using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;

namespace LinkApp.CommonForm
{
    public static class FormExtensions
    {
        /// <summary>
        /// 子窗体嵌入页面: puts the sub-form into the tab page (once), shows it and brings the page
        /// to the front under the caption of the button that opened it.
        /// </summary>
        public static void CreateControl(this Form owner, Form child, BarItem button, XtraTabPage page)
        {
            if (child.Parent != page) {
                child.TopLevel = false;
                child.FormBorderStyle = FormBorderStyle.None;
                child.Dock = DockStyle.Fill;
                page.Controls.Add(child);
            }
            child.Show();
            child.BringToFront();
            page.Text = button.Caption;
            page.PageVisible = true;
            if (page.Parent is XtraTabControl tabs) tabs.SelectedTabPage = page;
        }
    }
}
