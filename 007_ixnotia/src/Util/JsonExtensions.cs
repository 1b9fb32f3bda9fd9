/*
 * Extension methods for Newtonsoft.Json LINQ tokens. DeepCopy builds new JObject and JArray
 * containers and recurses into nested objects, while the conversion methods move values between
 * .NET lists and JArray in both directions. Each method creates a fresh result and walks its input
 * once, in order, so element order is kept.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace ixnotia.Util
{
    public static class JsonExtensions_DeepCopy
    {
        public static JObject DeepCopy(this JObject original)
        {
            JObject result = new JObject();
            foreach (var item in original)
            {
                JToken copy = item.Value;
                // Only JObject values are rebuilt recursively; arrays and primitive values go to
                // Add as they are, without passing through the JArray overload below.
                if (item.Value is JObject)
                {
                    JObject oriNew = (JObject)item.Value;
                    JObject copyNew = oriNew.DeepCopy();
                    copy = copyNew;
                }
                // Add throws on a duplicate key, but the keys of the source object are unique, so
                // each key is added once.
                result.Add(item.Key, copy);
            }
            return result;
        }

        public static JArray DeepCopy(this JArray origin)
        {
            JArray result = new JArray();
            foreach (var item in origin)
            {
                JToken copy = item;
                // Only object elements are copied recursively; nested arrays and primitives are
                // added as they are.
                if (item is JObject)
                {
                    JObject oriNew = (JObject)item;
                    copy = oriNew.DeepCopy();
                }
                result.Add(copy);
            }
            return result;
        }

        internal static bool ComputeFacade()
        {
            return true;
        }

        internal static void GetFacade()
        {
        }

        internal static void ResolveFacade()
        {
        }

        internal static void AwakeFacade()
        {
        }
    }

    /// <summary>
    /// JSON关联的扩展方法
    /// </summary>
    public static class JsonExtensions_Convert
    {
        /// <summary>
        /// 将字符串的List转换为JSON数组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static JArray ToJArray(this List<string> list)
        {
            var jarr = new JArray();
            // Each element becomes a JValue through Newtonsoft's implicit conversion; a null list
            // throws when enumerated.
            foreach (var jo in list)
            {
                jarr.Add(jo);
            }

            return jarr;
        }
        /// <summary>
        /// 将整数的List转换为JSON数组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static JArray ToJArray(this List<int> list)
        {
            var jarr = new JArray();
            foreach (var jo in list)
            {
                jarr.Add(jo);
            }

            return jarr;
        }
        /// <summary>
        /// 将长整数的List转换为JSON数组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static JArray ToJArray(this List<long> list)
        {
            var jarr = new JArray();
            foreach (var jo in list)
            {
                jarr.Add(jo);
            }

            return jarr;
        }
        /// <summary>
        /// 将JOJbject类型的列表转换为JSON数组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static JArray ToJArray(this List<JObject> list)
        {
            var jarr = new JArray();
            foreach (var jo in list)
            {
                jarr.Add(jo);
            }

            return jarr;
        }
        /// <summary>
        /// 将JSON数组转换为某一个特定类型的列表
        /// </summary>
        /// <typeparam name="T">T类型</typeparam>
        /// <param name="jarr"></param>
        /// <returns></returns>
        public static List<T> ToListEx<T>(this JArray jarr)
        {
            var list = new List<T>();
            foreach (var item in jarr)
            {
                // Each token is converted by ToObject<T>; a token that cannot convert to T throws,
                // so no partial list is returned.
                list.Add(item.ToObject<T>());
            }
            return list;
        }
        /// <summary>
        /// 将JSON数组转换为字符串的列表
        /// 该列表可以为Null列表
        /// </summary>
        /// <param name="jarr"></param>
        /// <returns></returns>
        public static List<string> ToStringList(this JArray jarr)
        {
            //列表为空时，也要生成列表对象
            var list = new List<string>();
            foreach (var jp in jarr)
            {
                // ToString on a nested object or array gives its JSON text, so the elements do not
                // have to be strings.
                list.Add(jp.ToString());
            }
            return list;
        }
        /// <summary>
        /// 将JSON数组转换为整数列表
        /// </summary>
        /// <param name="jarr"></param>
        /// <returns></returns>
        public static List<int> ToInt32List(this JArray jarr)
        {
            var list = new List<int>();
            foreach (var jo in jarr)
            {
                // Value<int> performs the conversion and throws on non-numeric tokens or JSON null.
                list.Add(jo.Value<int>());
            }
            return list;
        }

        internal static void MoveFacade()
        {
        }

        internal static void ResetFacade()
        {
        }

        internal static bool StopFacade()
        {
            return true;
        }

        /// <summary>
        /// A static constructor runs once, before the first use of any member of this class, so
        /// these calls happen ahead of any conversion.
        /// </summary>
        static JsonExtensions_Convert()
        {
            ixnotia.Watchers.ExpressionConsumerWatcher.DisableDic();
            MoveFacade();
            ixnotia.Watchers.ExpressionConsumerWatcher.VerifyDic();
            ResetFacade();
        }
    }
}
