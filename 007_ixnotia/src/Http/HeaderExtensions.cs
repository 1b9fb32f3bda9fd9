/*
 * Groups header extension methods for HttpItem, HttpWebRequest and WebHeaderCollection. As
 * written, each void method has an empty body and leaves its arguments unchanged, and both
 * GetHeadersJson overloads return null, so any caller that reads the returned JObject must handle
 * null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;

namespace ixnotia.Http
{
    public static class HttpItem_Extensions
    {
        public static void PrintHeaders(this HttpItem spec)
        {
        }

        public static Newtonsoft.Json.Linq.JObject GetHeadersJson(this HttpItem info)
        {
            // Because the result is null, a chained call such as GetHeadersJson().ToString()
            // throws NullReferenceException.
            return null;
        }


        /// <summary>
        /// excludestate defaults to false, so callers may omit it; the body uses neither it nor
        /// connection.
        /// </summary>
        public static void AddHeaderStringEx(this HttpItem i, string connection, bool excludestate = false)
        {
        }
    }

    public static class HttpWebRequest_Extensions
    {
        public static void PrintHeaders(this HttpWebRequest value)
        {
        }

        public static Newtonsoft.Json.Linq.JObject GetHeadersJson(this HttpWebRequest item)
        {
            return null;
        }

    }

    public static class WebHeaderCollection_Extensions
    {
        /// <summary>
        /// 添加Header
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="attr"></param>
        public static void AddHeaders(this WebHeaderCollection asset, HeaderCollection attr)
        {
        }

        /// <summary>
        /// 添加Dictionary中的Header
        /// </summary>
        /// <param name="item"></param>
        /// <param name="pol"></param>
        public static void AddDict(this WebHeaderCollection item, Dictionary<string, string> pol)
        {
        }
    }
}
