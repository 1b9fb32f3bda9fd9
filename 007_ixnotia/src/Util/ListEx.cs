/*
 * Copies the params arguments into a new list in order, so GetList(1, 2, 3) gives [1, 2, 3].
 */
using System.Collections.Generic;

namespace ixnotia.Util
{
    public class ListEx
    {
        public static List<T> GetList<T>(params T[] values)
        {
            List<T> ts = new List<T>();
            for (int i = 0; i < values.Length; i++)
            {
                ts.Add(values[i]);
            }
            return ts;
        }
    }
}
