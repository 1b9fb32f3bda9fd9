/*
 * Declares an internal sealed class holding six static fields of its own type; as static reference
 * fields, each starts null.
 */
using System.Runtime.CompilerServices;
using System.Web;

namespace DataCollect.DAL
{
    internal sealed class Database
    {
        /// <summary>
        /// Each field holds its own reference, so assigning one leaves the other five unchanged.
        /// </summary>
        internal static Database InitBridge;
        internal static Database UpdateBridge;
        internal static Database EnableBridge;
        internal static Database CalculateBridge;
        internal static Database ExcludeBridge;
        internal static Database ResetBridge;
    }
}
