/*
 * Reads and writes JSON configuration through FileSystemEx. ReadConf loads a file and parses any
 * JSON token, WriteConf serializes a token and writes it, and TryParseJson checks text without
 * keeping the result.
 */
using System;
using System.IO;

namespace ixnotia.Util
{
    public class JsonConfer
    {
        public static bool TryParseJson(string json)
        {
            try
            {
                // JObject.Parse accepts only an object, so "[1]" returns false; a null string
                // fails at Trim and also returns false.
                Newtonsoft.Json.Linq.JToken tk = Newtonsoft.Json.Linq.JObject.Parse(json.Trim());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static Newtonsoft.Json.Linq.JToken ReadConf(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            string s = FileSystemEx.ReadFile(path);
            if (s == null)
            {
                return null;
            }
            // Malformed content throws from JToken.Parse rather than returning null.
            return ReadStr(s);
        }

        public static Newtonsoft.Json.Linq.JToken ReadStr(string json)
        {
            return Newtonsoft.Json.Linq.JToken.Parse(json);
        }

        public static bool WriteStr(string path, string content)
        {
            FileSystemEx.WriteFile(path, content);
            return true;
        }

        public static bool WriteConf(string path, Newtonsoft.Json.Linq.JToken token)
        {
            if (token == null)
            {
                return false;
            }
            // JToken.ToString writes indented JSON.
            return WriteStr(path, token.ToString());
        }
    }
}
