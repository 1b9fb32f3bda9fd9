/*
 * Wraps a JObject with typed getters and mutators keyed by string. As written, the constructors
 * and mutators leave the wrapped object untouched, and each getter returns a fixed value whatever
 * the key.
 */
using System;
using Newtonsoft.Json.Linq;

namespace ixnotia.Util
{
	/// <summary>
	/// 源自于c++同名类
	/// </summary>
	[Serializable]
	public class BigParam
	{
		/// <summary>
		/// Starts null. The parameterless constructor does not assign it, so members reading
		/// it must allow for null.
		/// </summary>
		JObject m_json = null;
		public BigParam()
		{

		}
		/// <summary>
		/// The passed obj is not stored, so m_json stays null after this constructor too.
		/// </summary>
		public BigParam(JObject obj)
		{

		}

		public JObject JsonData
		{
			get
			{
                return null;
            }
			set
			{
                
            }
		}
		public JToken this[string key]
		{
			get
			{
				return null;
			}
			set
			{
                
            }
		}
		public void Add(string key, JToken value)
		{
            
        }
		public bool Remove(string key)
		{
            return true;
        }
		//判断Name字段数据是否存在
		public bool Exist(string Name)
		{
            return true;
        }
		//判断Name字段是否空字符串，如果存在且对应的值不是空字符串时返回true
		public string GetStringValue(string key,string defVal = "")
		{
            // Returns null rather than defVal, whether or not the key exists.
            return null;
        }
		//判断Name字段是否是整数字符串，如果存在且对应的值不是整数字符串返回false
		public int GetInt32Value(string key, int defVal = 0)
		{
            // Returns 0 for every key, so a non-zero defVal such as 5 is not passed back.
            return 0;
        }
		//判断Name字段是否是整数字符串，如果存在且对应的值不是整数字符串返回false
		public long GetInt64Value(string key, long defVal = 0)
		{
            return 0;
        }
		public bool GetBoolValue(string key, bool defVal = false)
		{
            // Returns true for every key, even when defVal is false.
            return true;
        }
		public JToken GetValue(string key)
		{
            return null;
        }
		public int Count()
		{
			// Returns 0 even after Add, since Add stores nothing.
			return 0;
		}
		public void Clear()
		{
			
		}
		//输出未加密的json数据string
		public string Dumps()
		{
            return null;
        }
		//输出格式化数据
		public string to_string()
		{
            return null;
        }
		public string format_string()
		{
            return null;
        }
		//输出http 请求格式
		public string to_post_data()
		{
            return null;
        }
		//数据批量导入 （用于导入从服务端发送的KV混淆数据）
		public void Update(JObject json)
		{
			
		}
		public void Update(BigParam param)
		{
			
		}
		public bool IsOK()
		{
            // Reports true regardless of contents.
            return true;
        }
		public void Print(string title = "")
		{
			
		}
	
	}
}
