using DevExpress.XtraEditors.Controls;

namespace app.Resources
{
    /// <summary>
    /// 界面样式与登录用户的显示名
    /// </summary>
    public class MyStyle
    {
        /// <summary>
        /// Created when the type loads, so every caller shares this one instance.
        /// </summary>
        static readonly MyStyle m_Instance = new MyStyle();
        private string m_UserName = "";

        public static MyStyle GetInstance() { return m_Instance; }

        public string GetUserName() { return m_UserName; }

        /// <summary>
        /// Null is stored as "", so GetUserName never returns null.
        /// </summary>
        public void SetUserName(string name) { m_UserName = name ?? ""; }

        public BorderStyles GetBarBorderStyle() { return BorderStyles.NoBorder; }
    }
}
