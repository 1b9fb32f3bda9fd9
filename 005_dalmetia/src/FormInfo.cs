using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace dalmetia
{
    /// <summary>
    /// 窗体信息
    /// </summary>
    public partial class FormInfo
    {
        /// <summary>
        /// 把子窗体逐个放进 owner 的页签控件，每个子窗体一页；先去掉还没放子窗体的空页
        /// </summary>
        public void Add2TabFunList(Control owner, params XtraForm[] subFormList)
        {
            // First throws InvalidOperationException when owner holds no XtraTabControl.
            XtraTabControl tabs = owner.Controls.OfType<XtraTabControl>().First();
            foreach (TabPage empty in tabs.TabPages.Cast<TabPage>().Where(p => p.Controls.Count == 0).ToList())
                tabs.TabPages.Remove(empty);
            foreach (XtraForm form in subFormList)
            {
                // The suffix is the page count before adding; for example, after two pages the
                // next name ends in 2.
                XtraTabPage page = new XtraTabPage { Name = form.GetType().Name + tabs.TabPages.Count, Text = form.Text };
                // The form must stop being top-level before it can be added as a child control.
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                page.Controls.Add(form);
                form.Show();
                tabs.TabPages.Add(page);
            }
        }
    }
}
