// Stand-in for the maker's configuration server, where a user's grid-column settings are saved (SaveConfig) and
// deleted (DeleteConfig). The server is not served; this in-process stand-in keeps the settings it is given, per
// user id and setting name, and answers from them. Nothing is preset.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace stubs
{
	public static class ConfigServer
	{
		static readonly Dictionary<string, string> m_Settings = new Dictionary<string, string>();

		/// <summary>Handles a request {Data: {name, value}, Identity: {Id}}; answers {Ok, Error, Data}. A delete answers the removed setting as Data.caption.</summary>
		public static string Request(string eventName, string request)
		{
			JObject req = JObject.Parse(request);
			string key = (string)req["Identity"]["Id"] + "/" + (string)req["Data"]["name"];
			lock (m_Settings)
			{
				if (eventName == "SaveConfig")
				{
					m_Settings[key] = (string)req["Data"]["value"];
					return new JObject { ["Ok"] = true }.ToString();
				}
				if (eventName == "DeleteConfig" && m_Settings.TryGetValue(key, out string old))
				{
					m_Settings.Remove(key);
					return new JObject { ["Ok"] = true, ["Data"] = new JObject { ["caption"] = old } }.ToString();
				}
			}
			return new JObject { ["Ok"] = false, ["Error"] = "no setting " + key }.ToString();
		}
	}
}
