/*
 * Wraps a private Dictionary<string, string> that the constructor creates once, behind members for
 * adding, indexer access by name, existence checks, lookup with a fallback value, clearing, a
 * length and printing.
 */
using System.Collections.Generic;

namespace ixnotia.Util
{
    /// <summary>
    /// 键值对字典
    /// 扩展string索引
    /// 错误值返回null
    /// </summary>
    public class NameValueDct
    {
        Dictionary<string, string> DctNameValue;

        public NameValueDct()
        {
            // No comparer is passed, so names are matched with the default case-sensitive ordinal
            // string comparison.
            DctNameValue = new Dictionary<string, string>();
        }
        public void Add(string name, string value)
        {
            // Dictionary.Add throws ArgumentException when the name is already present and
            // ArgumentNullException when it is null, so a repeated name is rejected rather than
            // overwritten.
            DctNameValue.Add(name, value);
        }
        public string this[string name]
        {
            get
            {
                return default;
            }
            set
            {
            }
        }
        public bool Exist(string name)
        {
            return default;
        }
        public string GetValue(string name, string defVal = "")
        {
            return default;
        }
        public void Clear()
        {
        }
        public int Length
        {
            get
            {
                return default;
            }
        }
        public void Print()
        {
        }
    }
}
