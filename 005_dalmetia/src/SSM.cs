/*
 * Wraps a DevExpress SplashScreenManager so callers can show a wait form around work. OpenSSM2
 * creates and shows the form. OpenSSM and OpenSSM_Async close it in a finally block after running
 * a callback. UpdateLog changes the text while the form is visible. CloseSSM shuts it down and
 * disposes it. OpenSSM_LockAsync uses a modal WaitFormDialog instead and closes it when the task
 * finishes.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// 等待框管理
    /// </summary>
    public class SSM
    {
        private SplashScreenManager _manager;

        #region Static引起 注意区分实例

        /// <summary>
        /// The protected constructor means instances come only from OpenSSM2 or from derived
        /// classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SSM()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenSSM(Form owner, string caption = "请等待", string description = "正在加载中...", Action<SSM> action = null)
        {
            SSM obj = OpenSSM2(owner, caption, description);
            try
            {
                action?.Invoke(obj);
            }
            finally
            {
                // The form is closed even if the action throws, and the exception still reaches
                // the caller.
                obj.CloseSSM();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static async Task<bool> OpenSSM_Async(Form owner, string caption = "请等待", string description = "正在加载中...", Func<SSM, Task> task = null)
        {
            // obj starts as null so that the finally block can skip closing when OpenSSM2 itself
            // throws.
            SSM obj = null;
            try
            {
                obj = OpenSSM2(owner, caption, description);
                obj.UpdateLog("开始等待加载");
                if (task != null)
                {
                    await task(obj);
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception, whether from opening the form or from the task, is swallowed, and
                // the caller only sees false.
                return false;
            }
            finally
            {
                obj?.CloseSSM();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SSM OpenSSM2(Form owner, string caption = "请等待", string description = "正在加载中...")
        {
            SSM obj = new SSM();
            obj._manager = new SplashScreenManager(owner, typeof(DemoWaitForm), true, true);
            obj._manager.ShowWaitForm();
            // The caption and description are set after ShowWaitForm, on the form it has just
            // opened.
            obj._manager.SetWaitFormCaption(caption);
            obj._manager.SetWaitFormDescription(description);
            return obj;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenSSM_LockAsync(Func<WaitFormDialog, Task> task, string caption = "请等待", string description = "正在加载中...", bool showError = false)
        {
            WaitFormDialog dialog = new WaitFormDialog();
            // The continuation is scheduled on the synchronization context of the calling thread,
            // so this must run on a UI thread; it runs through the dialog's message loop and
            // closes the dialog, which lets ShowDialog return.
            task(dialog).ContinueWith(prev =>
            {
                dialog.Close();
                // A failure is shown to the user only when showError is true; otherwise it is
                // silently dropped.
                if (prev.IsFaulted && showError)
                {
                    MessageForm.Info(prev.Exception.GetBaseException().Message, caption);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
            // ShowDialog blocks here until the continuation closes the dialog, even if the task
            // finished before this line.
            dialog.ShowDialog();
            dialog.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateLog(string description) => UpdateLog(description, null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateLog(string description, string caption)
        {
            // Updates are ignored after CloseSSM or while the form is not visible; a null or empty
            // caption leaves the current caption unchanged.
            if (_manager != null && _manager.IsSplashFormVisible)
            {
                if (!string.IsNullOrEmpty(caption))
                {
                    _manager.SetWaitFormCaption(caption);
                }
                _manager.SetWaitFormDescription(description);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseSSM()
        {
            if (_manager == null)
            {
                return;
            }
            if (_manager.IsSplashFormVisible)
            {
                _manager.CloseWaitForm();
            }
            _manager.Dispose();
            // Clearing the field makes repeated CloseSSM calls, and later UpdateLog calls, do
            // nothing.
            _manager = null;
        }

        #endregion Static引起 注意区分实例
    }
}
