using Microsoft.Win32;

namespace ixnotia.Util
{
    /// <summary>
    /// win 注册表工具
    /// </summary>
    public class RegeditEx
    {
        /// <summary>
        /// These three fields are set in declaration order the first time the class is used. If
        /// DefineDic throws, every later use of RegeditEx fails with TypeInitializationException.
        /// </summary>
        public static string HKEY_LOCAL_MACHINE_STR = Watchers.ExpressionConsumerWatcher.DefineDic(103800);
        public static string HKEY_CLASSES_ROOT_STR = Watchers.ExpressionConsumerWatcher.DefineDic(103840);
        /// <summary>
        /// The fields are public and not readonly, so any caller can reassign them after
        /// initialization.
        /// </summary>
        public static string HKEY_CURRENT_USER_STR = Watchers.ExpressionConsumerWatcher.DefineDic(103878);

        /// <summary>
        /// 获取默认地址
        /// </summary>
        public static string GetDefPath(string depNode)
        {
            return default;
        }
        /// <summary>
        /// 获取注册表主键
        /// </summary>
        /// <param name="strRoot">根节点</param>
        public static RegistryKey GetRootKey(string strRoot)
        {
            return default;
        }
        /// <summary>
        /// 读取注册表
        /// </summary>
        /// <param name="strRoot">根节点</param>
        /// <param name="strSubKey">字节点</param>
        /// <param name="strKey">字节点值名称</param>
        public static string GetStr(string strRoot, string strSubKey, string strKey)
        {
            return default;
        }
        public static int GetDWORD(string strRoot, string strSubKey, string strKey)
        {
            return default;
        }
        /// <summary>
        /// 设置注册表
        /// </summary>
        /// <param name="strRoot">根节点</param>
        /// <param name="strSubKey">字节点</param>
        /// <param name="strKey">字节点值名称,为空创建该键的默认字符串值</param>
        /// <param name="strValue">设置键值</param>
        public static bool SetStr(string strRoot, string strSubKey, string strKey, string strValue)
        {
            return default;
        }
        /// <summary>
        /// 删除子项
        /// </summary>
        /// <param name="strRoot">根节点</param>
        /// <param name="strSubKey">字节点</param>
        public static bool DelSubKey(string strRoot, string strSubKey)
        {
            return default;
        }
        /// <summary>
        /// 删除子项值
        /// </summary>
        /// <param name="strRoot">根节点</param>
        /// <param name="strSubKey">字节点</param>
        /// <param name="strKey">字节点值名称</param>
        public static bool DelSubValue(string strRoot, string strSubKey, string strKey)
        {
            return default;
        }

    }
}
