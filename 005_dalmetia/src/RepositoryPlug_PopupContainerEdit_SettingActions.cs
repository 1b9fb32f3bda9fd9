/*
 * Adds event handlers to a popup container editor. When it opens, visitorAction receives its
 * PopupControl, and requestAction receives the same control after a normal close. A null action is
 * skipped.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    /// <summary>
    /// 操作 和 操作-编辑 绑定事件
    /// </summary>
    public static class RepositoryPlug_PopupContainerEdit_SettingActions
    {
        public static void SettingActions(this RepositoryItemPopupContainerEdit item,
            Action<object> requestAction,
            Action<object> visitorAction)
        {
            // Handlers are added on every call, so calling this twice runs each action twice.
            item.Popup += (sender, e) =>
            {
                visitorAction?.Invoke(item.PopupControl);
            };
            item.Closed += delegate (object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
            {
                // Any close mode other than Normal skips requestAction.
                if (e.CloseMode != PopupCloseMode.Normal)
                {
                    return;
                }
                requestAction?.Invoke(item.PopupControl);
            };
        }
    }

}
