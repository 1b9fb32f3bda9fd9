namespace ixnotia.Util
{
    /// <summary>
    /// 扩展int,double的方法 int
    /// </summary>
    public class NumSorted
    {
        public static bool ToSortedAsc(ref int init, ref int b)
        {
            return true;
        }
        public static bool ToSortedAsc(ref long init, ref long visitor)
        {
            return true;
        }
        public static bool ToSortedAsc(ref float left, ref float visitor)//float
        {
            return true;
        }
        public static bool ToSortedAsc(ref double asset, ref double ivk)
        {
            return true;
        }
    }
}
