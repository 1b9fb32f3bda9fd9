using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 多步对话框的子窗体，每次显示其页时以 CurrentControl 初始化
    /// </summary>
    public class FrmSubForm : XtraForm
    {
        /// <summary>
        /// 页显示时获得焦点的控件
        /// </summary>
        public Control CurrentControl { get; set; }

        /// <summary>
        /// 初始化页：焦点交给 ctrl
        /// </summary>
        public virtual void InitPage(Control ctrl)
        {
            ctrl?.Focus();
        }
    }
}
