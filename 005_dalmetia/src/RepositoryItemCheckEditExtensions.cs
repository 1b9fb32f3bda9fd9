using System;
using System.Reflection;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class RepositoryItemCheckEditExtensions
    {
        public static void SetXPStyle(this RepositoryItemCheckEdit param)
        {
            // The second argument is ignored by ReflectPage.
            ReflectPage(param, "");
        }

        public static void SettingMultiSelect(this RepositoryItemCheckEdit key)
        {
            key.SetXPStyle();
        }

        /// <summary>
        /// Sets a public field named itemIndeterminate to false if the runtime type has one;
        /// otherwise nothing changes.
        /// </summary>
        private static void ReflectPage(object ident, object map)
        {
            Type t = ident.GetType();
            FieldInfo fi = t.GetField("itemIndeterminate");
            if (fi == null)
            {
                return;
            }
            fi.SetValue(ident, false);
        }
    }
}
