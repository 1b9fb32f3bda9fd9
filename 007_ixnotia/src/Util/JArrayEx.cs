/*
 * Converts between lists and Newtonsoft JArray. ListToJArray adds each element cast to JToken, and
 * JArrayToList returns a typed list only if every element is a T.
 */
using System.Collections.Generic;
namespace ixnotia.Util
{
    public class JArrayEx<T>
    {
        public static Newtonsoft.Json.Linq.JArray ListToJArray(List<T> list)
        {
            Newtonsoft.Json.Linq.JArray ret = new Newtonsoft.Json.Linq.JArray();
            Newtonsoft.Json.Linq.JToken[] jts = new Newtonsoft.Json.Linq.JToken[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                // An element that is not a JToken becomes null here before being added.
                jts[i] = list[i] as Newtonsoft.Json.Linq.JToken;
                ret.Add(jts[i]);
            }
            return ret;
        }

        public static List<T> JArrayToList(Newtonsoft.Json.Linq.JArray array)
        {
            List<T> ret = new List<T>();
            for (int i = 0; i < array.Count; i++)
            {
                // All-or-nothing: one mismatch, such as a JValue when T is JObject, returns null,
                // while an empty array yields an empty list.
                if (!(array[i] is T))
                {
                    return null;
                }
            }
            for (int i = 0; i < array.Count; i++)
            {
                if (array[i] is T item) ret.Add(item);
            }
            return ret;
        }
    }
}
