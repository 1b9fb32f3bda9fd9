using System;

namespace ixnotia.Util
{
    public class RangeEx
    {
        public static bool InRange(int specend, int visitor, int role_count)
        {
            return default;
        }
        public static int[] Range(int asset, int attrmin)
        {//int[)
            return default;
        }
        public static int[] Range(int next_info)
        {
            return default;
        }
        public static void Print<T>(T[] arr, string strTip = "")
        {

        }

    }
}
