/*
 * Shows a DevExpress wait form of type WaitForm1 over a given form and sets its caption and
 * description. CloseWaitForm later closes it through static SplashScreenManager calls.
 */
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;

namespace dalmetia
{
    public class LoadingExtensions
    {
        public static SplashScreenManager WaitLoading(Form formHost, string caption = "请等待", string description = "加载中...") //我们定义一个方法，表示等待加载
        {
            SplashScreenManager.ShowForm(formHost, typeof(WaitForm1), true, true, false);
            // The caption and description calls go to the default manager, the one ShowForm just
            // opened.
            var manager = SplashScreenManager.Default;
            manager.SetWaitFormCaption(caption);    // 设置窗口标题
            manager.SetWaitFormDescription(description);// 设置窗口描述
            return manager;
        }

        public static void CloseWaitForm(SplashScreenManager manager)
        {
            SplashScreenManager.CloseForm();
            SplashScreenManager.CloseDefaultWaitForm();
        }
    }
}
