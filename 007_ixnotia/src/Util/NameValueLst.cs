using ixnotia.Base;
using ixnotia.IDS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace ixnotia.Util
{
    public class NameValueLst
    {
        private List<NameValue> lst = null;
        public List<NameValue> Lst
        {
            get
            {
                if (lst == null)
                {
                    lst = new List<NameValue>();
                }
                return lst;
            }
        }
        public NameValueLst()
        {
        }
        public void Add(string name, string value)
        {
            // 如果对象有key，换值
            var key = this.Lst.Find(o => o.Init.Contains(name));
            if (key == null)
            {
                this.Lst.Add(new NameValue(name, value));
            }
            else
            {
                key.Setup = value;
            }
        }
        public string this[string name]
        {
            get
            {
                return this.GetValue(name);
            }
            set
            {
                // 如果对象有key，换值
                var key = this.Lst.Find(o => o.Init.Contains(name));
                if (key == null)
                {
                    this.Lst.Add(new NameValue(name, value));
                }
                else
                {
                    key.Setup = value;
                }
            }
        }
        public bool Exist(string name)
        {
            var key = this.Lst.Find(o => o.Init.Contains(name));
            return key != null;
        }
        public string GetValue(string name, string defaultValue = "")
        {
            var ret = this.Lst.Find(o => o.Init.Contains(name));
            if (ret == null)
            {
                return defaultValue;
            }
            else
            {
                return ret.Setup;
            }
        }
        public bool Remove(string name)
        {
            var key = this.Lst.Find(o => o.Init.Contains(name));
            return this.Lst.Remove(key);
        }
        public void Clear()
        {
            this.Lst.Clear();
        }
        public int Length
        {
            get
            {
                return this.Lst.Count;
            }
        }
        public void Print()
        {
        }
    }
}
