/*
 * Extension methods on LayoutControl that keep a WaitDialogForm open while an action runs, or
 * across an awaited task. The dialog closes when the work finishes or throws.
 */
using System;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public  static  class LayoutControl_Extensions_LockedTask
    {
        public static void DoLockedTask(this LayoutControl layoutControl1, Action act)
        {
            using (new WaitDialogForm())
            {
                act();
            }
        }

        public static async Task DoLockedTaskAsync(this LayoutControl layoutControl1, Func<Task> act)
        {
            using (new WaitDialogForm())
            {
                await act();
            }
        }
    }
}
