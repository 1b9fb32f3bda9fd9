/*
 * Extension methods that disable a SimpleButton and show a WaitDialogForm while an action or
 * awaited task runs, then restore the button's earlier Enabled state.
 */
using System;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class  SimpleButton_Extensions_Locked
    {
        public static void DoLockedTask(this SimpleButton button1, Action act)
        {
            // The prior state is saved instead of forcing true, so a button that was already
            // disabled stays disabled.
            bool oldEnabled = button1.Enabled;
            try
            {
                button1.Enabled = false;
                using (new WaitDialogForm())
                {
                    act();
                }
            }
            finally
            {
                button1.Enabled = oldEnabled;
            }
        }

        public static async Task DoLockedTaskAsync(this SimpleButton button1, Func<Task> act)
        {
            bool oldEnabled = button1.Enabled;
            try
            {
                button1.Enabled = false;
                using (new WaitDialogForm())
                {
                    await act();
                }
            }
            finally
            {
                // This runs only after the awaited task completes, even on failure, so the button
                // stays disabled for the whole await.
                button1.Enabled = oldEnabled;
            }
        }
    }
}
