/*
 * Counts occurrences per name under a per-instance lock, with a lazily created shared instance
 * from GetRef alongside directly constructed ones. Add increments, ClearName drops a name, Clear
 * empties the map, and reads return counts, presence, a total or a snapshot. Null names are
 * ignored, read as zero, or reported absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ixnotia.Util
{
    public class NameCounter
    {
        Dictionary<string, int> _counts;

        object _lock;


        static NameCounter _instance;
        static object _instanceLock;
        public NameCounter()
        {
            _counts = new Dictionary<string, int>();
            _lock = new object();
        }

        //同一时刻线程安全的返回一个NameCounter
        public static NameCounter GetRef()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both saw null from creating two instances.
            if (_instance == null)
            {
                lock (_instanceLock)
                {
                    if (_instance == null)
                    {
                        _instance = new NameCounter();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Hands out a copy of the map taken under the lock, so callers reading it do not race with
        /// Add and Clear.
        /// </summary>
        public Dictionary<string, int> DictObj
        {
            get
            {
                lock (_lock)
                {
                    return new Dictionary<string, int>(_counts);
                }
            }
        }

        public void Add(string name)
        {
            if (name == null)
            {
                return;
            }
            lock (_lock)
            {
                int count;
                // A missing name leaves count at 0, so the first Add stores 1.
                _counts.TryGetValue(name, out count);
                _counts[name] = count + 1;
            }
        }
        public void Clear()
        {
            lock (_lock)
            {
                _counts.Clear();
            }
        }
        public void ClearName(string name)
        {
            if (name == null)
            {
                return;
            }
            lock (_lock)
            {
                // After removal, GetCount gives 0 and Exist gives false, the same as for a name
                // never added.
                _counts.Remove(name);
            }
        }
        public int GetCount(string name)
        {
            if (name == null)
            {
                return 0;
            }
            lock (_lock)
            {
                int count;
                _counts.TryGetValue(name, out count);
                return count;
            }
        }

        public bool Exist(string name)
        {
            if (name == null)
            {
                return false;
            }
            lock (_lock)
            {
                return _counts.ContainsKey(name);
            }
        }
        public int GetTotalCount()
        {
            lock (_lock)
            {
                // Enumerable.Sum over ints is checked, so a total beyond int.MaxValue throws
                // OverflowException.
                return _counts.Sum(pair => pair.Value);
            }
        }

        public void Print()
        {
            lock (_lock)
            {
                // The lock is held for the whole loop, so Add and Clear wait until printing ends.
                foreach (KeyValuePair<string, int> pair in _counts)
                {
                    Console.WriteLine(pair.Key + ": " + pair.Value);
                }
            }
        }

        static NameCounter()
        {
            // The static constructor runs before GetRef is first used, so _instanceLock exists
            // before anything locks on it.
            _instance = null;
            _instanceLock = new object();
        }
    }
}
