/*
 * Declares a plain class with two private string fields and public string properties Name and
 * Value, and relies on the default parameterless constructor.
 */
using Newtonsoft.Json.Converters;

namespace ixnotia.Util
{
    /// <summary>
    /// 键值对
    /// 扩展成string索引值
    /// 先进先出顺序
    /// </summary>
    public class NameValue
    {
        private string _name;
        private string _value;

        public string Name
        {
            get => default;
            set
            {
            }
        }

        public string Value
        {
            get => default;
            set
            {
            }
        }
    }
}
