/*
 * Keeps an ordered list of name/value pairs with upsert, lookup and removal by name. Every lookup
 * uses List.Find with a substring test, so the first stored pair whose name contains the given
 * text is the one read, overwritten or removed. For example, with "userId" stored,
 * GetValue("user") returns its value, and Add("user", v) overwrites it instead of adding a new
 * pair.
 */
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
        /// <summary>
        /// Creates the backing list on first access, so the other members never see a null list.
        /// </summary>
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
            var item = this.Lst.Find(o => o.Name.Contains(name));
            if (item == null)
            {
                this.Lst.Add(new NameValue(name, value));
            }
            else
            {
                item.Value = value;
            }
        }
        /// <summary>
        /// Reads fall back to an empty string when nothing matches; writes upsert the same way Add
        /// does.
        /// </summary>
        public string this[string name]
        {
            get
            {
                return this.GetValue(name);
            }
            set
            {
                // 如果对象有key，换值
                var item = this.Lst.Find(o => o.Name.Contains(name));
                if (item == null)
                {
                    this.Lst.Add(new NameValue(name, value));
                }
                else
                {
                    item.Value = value;
                }
            }
        }
        public bool Exist(string name)
        {
            var item = this.Lst.Find(o => o.Name.Contains(name));
            return item != null;
        }
        public string GetValue(string name, string defaultValue = "")
        {
            var ret = this.Lst.Find(o => o.Name.Contains(name));
            if (ret == null)
            {
                return defaultValue;
            }
            else
            {
                return ret.Value;
            }
        }
        public bool Remove(string name)
        {
            var item = this.Lst.Find(o => o.Name.Contains(name));
            // When nothing matches, item is null and List.Remove returns false without changing
            // the list.
            return this.Lst.Remove(item);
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
