/*
 * Declares static helpers: InRange over three ints, two Range overloads returning int arrays from
 * an end or from a start and end, and a generic Print for an array with an optional tip string.
 */
using System;

namespace ixnotia.Util
{
    public class RangeEx
    {
        public static bool InRange(int specend, int visitor, int role_count)
        {
            return default;
        }
        public static int[] Range(int start, int end)
        {//int[)
            return default;
        }
        public static int[] Range(int end)
        {
            return default;
        }
        public static void Print<T>(T[] arr, string strTip = "")
        {

        }

    }
}
