/*
 * Extension methods for a DevExpress check-box repository item. Both use reflection to set a field
 * named itemIndeterminate to false, but only if the item's runtime type has such a field.
 */
using System;
using System.Reflection;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class RepositoryItemCheckEditExtensions
    {
        public static void SetXPStyle(this RepositoryItemCheckEdit item)
        {
            // The second argument is ignored by DisableIndeterminate.
            DisableIndeterminate(item, "");
        }

        /// <summary>
        /// Has the same effect as SetXPStyle.
        /// </summary>
        public static void SettingMultiSelect(this RepositoryItemCheckEdit item)
        {
            item.SetXPStyle();
        }

        private static void DisableIndeterminate(object item, object map)
        {
            Type t = item.GetType();
            // GetField with only a name finds public fields only; if none matches, the item is
            // left unchanged.
            FieldInfo fi = t.GetField("itemIndeterminate");
            if (fi == null)
            {
                return;
            }
            fi.SetValue(item, false);
        }
    }
}
