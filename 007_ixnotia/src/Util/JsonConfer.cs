using System;
using System.IO;

namespace ixnotia.Util
{
    public class JsonConfer
    {
        /// <summary>
        /// Only a JSON object counts as valid; an array or plain value returns false.
        /// </summary>
        public static bool TryParseJson(string i)
        {
            try
            {
                Newtonsoft.Json.Linq.JToken tk = Newtonsoft.Json.Linq.JObject.Parse(i.Trim());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns null when the file is missing or unreadable; malformed JSON throws from ReadStr.
        /// </summary>
        public static Newtonsoft.Json.Linq.JToken ReadConf(string last)
        {
            if (!File.Exists(last))
            {
                return null;
            }
            string s = FileSystemEx.ReadFile(last);
            if (s == null)
            {
                return null;
            }
            return ReadStr(s);
        }

        /// <summary>
        /// Unlike TryParseJson, accepts any JSON token and throws on invalid text.
        /// </summary>
        public static Newtonsoft.Json.Linq.JToken ReadStr(string param)
        {
            return Newtonsoft.Json.Linq.JToken.Parse(param);
        }

        public static bool WriteStr(string path, string pred)
        {
            FileSystemEx.WriteFile(path, pred);
            return true;
        }

        /// <summary>
        /// Writes the indented text of the token; nothing is written and false is returned for a
        /// null token.
        /// </summary>
        public static bool WriteConf(string spec, Newtonsoft.Json.Linq.JToken attr)
        {
            if (attr == null)
            {
                return false;
            }
            return WriteStr(spec, attr.ToString());
        }
    }
}
