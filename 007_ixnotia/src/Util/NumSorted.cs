/*
 * Offers static ToSortedAsc overloads for int, long, float and double; each takes both operands by
 * reference and returns a bool.
 */
namespace ixnotia.Util
{
    /// <summary>
    /// 扩展int,double的方法 int
    /// </summary>
    public class NumSorted
    {
        public static bool ToSortedAsc(ref int a, ref int b)
        {
            return true;
        }
        public static bool ToSortedAsc(ref long a, ref long b)
        {
            return true;
        }
        public static bool ToSortedAsc(ref float a, ref float b)//float
        {
            return true;
        }
        public static bool ToSortedAsc(ref double a, ref double b)
        {
            return true;
        }
    }
}
