/*
 * Makes deep copies by writing an object out with a serializer and reading it back. Three
 * serializers are offered: Json.NET, XmlSerializer and DataContractSerializer. A copy holds only
 * what its serializer writes, so members that serializer skips are not carried over.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization;

using Newtonsoft.Json;

namespace ixnotia.Util
{
    /// <summary>
    /// 深度复制
    /// </summary>
    public class DeepCopyHelper
    {

        /// <summary>
        /// 通过Json序列化深度拷贝
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T DeepCopyByReflect<T>(T obj)
        {
            // Round-trips through a JSON string. With default settings the result is built as the
            // static type T, so a subclass instance loses its extra type. A null object comes back
            // as null.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(obj));
        }

        /// <summary>
        /// xml序列化深拷贝
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T DeepCopyByXml<T> (T obj)
        {
            Object result = null;
            using (MemoryStream stream = new MemoryStream())
            {
                // The serializer is built for the runtime type, so a subclass keeps its type. A
                // null obj throws here, and XmlSerializer needs a public parameterless
                // constructor.
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                serializer.Serialize(stream, obj);
                // After writing, the stream sits at its end, so without rewinding Deserialize
                // would find no data.
                stream.Position = 0;
                result = serializer.Deserialize(stream);
            }
            return (T)result;
        }

        /// <summary>
        /// 序列化深拷贝
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T DeepCopyByBin<T>(T obj)
        {
            if (obj == null)
            {
                return obj;
            }
            Object result = null;
            //采用using方式会更加安全,自动释放资源,不必强制调用Stream的Close方法
            using (MemoryStream stream = new MemoryStream())
            {
                // PreserveObjectReferences writes shared and circular references once with ids, so
                // the copy keeps the graph's shape instead of duplicating or looping.
                DataContractSerializer serializer = new DataContractSerializer(obj.GetType(), new DataContractSerializerSettings { PreserveObjectReferences = true });
                serializer.WriteObject(stream, obj);
                stream.Position = 0;

                result = serializer.ReadObject(stream);
            }
            return (T)result;
        }
    }
}
