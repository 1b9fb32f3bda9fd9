using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// 窗口样式
    /// </summary>
    public static class DxStyleHelper
    {
        /// <summary>
        /// 提示窗口: fixed dialog frame without minimise/maximise, centred on its owner, closed by Esc.
        /// </summary>
        public static void InitTipWindow(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowIcon = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.KeyPreview = true;
            form.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) form.Close(); };
        }
    }
}
