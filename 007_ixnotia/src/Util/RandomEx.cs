/*
 * Collects static helpers that return an int in a range, a bool with a given probability, a string
 * of a given length built from a character set, a digit string and a 64-bit value, alongside a
 * protected seed helper and a static call counter.
 */
namespace ixnotia.Util
{
    /// <summary>
    /// 随机数扩展类
    /// 由系统日期产生的种子不带冒号
    /// </summary>
    public class RandomEx
    {
        /// <summary>
        /// Being static and protected, it is a single counter shared by every caller in the process
        /// and reachable from derived classes; it starts at 1.
        /// </summary>
        protected static int _call_id = 1;

        protected static int _GetSeed()
        {
            return default;
        }//实际的"种子"生成器

        /// <summary>
        /// 产生一个指定范围的random
        /// 线程安全
        /// </summary>
        public static int RandInt(int min, int max)
        {
            return default;
        }

        /// <summary>
        /// 0~int
        /// </summary>
        public static int RandInt(int max)
        {
            return default;
        }

        /// <summary>
        /// 产生一个bool值 true false的概率为 设定值:1-设定值
        /// </summary>
        public static bool RandBool(double probability = 0.5)
        {
            return default;
        }
        /// <summary>
        /// The default character set is the 26 uppercase Latin letters; RandNumberStr has the same
        /// shape, with the ten decimal digits as its default set.
        /// </summary>
        public static string RandStr(int length, string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ")
        {
            return default;
        }
        public static string RandNumberStr(int length, string chars = "0123456789")
        {
            return default;
        }
        public static long RandInt64()
        {
            return default;
        }
    }
}
