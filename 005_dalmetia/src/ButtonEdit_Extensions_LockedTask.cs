/*
 * Extension methods on ButtonEdit that keep a WaitDialogForm open while an action runs, or across
 * an awaited task, and close it when that finishes or throws.
 */
using System;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class ButtonEdit_Extensions_LockedTask
    {
        public static void DoLockedTask(this ButtonEdit button1, Action act)
        {
            using (new WaitDialogForm())
            {
                act();
            }
        }

        public static async Task DoLockedTaskAsync(this ButtonEdit button1, Func<Task> act)
        {
            using (new WaitDialogForm())
            {
                await act();
            }
        }
    }
}
