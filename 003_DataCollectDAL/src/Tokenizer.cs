/*
 * Declares an internal sealed class holding seven static fields of its own type; as static
 * reference fields, each starts null.
 */
using System.Runtime.CompilerServices;
using System.Web;

namespace DataCollect.DAL
{
    internal sealed class Tokenizer
    {
        /// <summary>
        /// These fields are independent slots, so setting one does not affect the others, and any
        /// of them may stay null.
        /// </summary>
        internal static Tokenizer OrderBridge;
        internal static Tokenizer CollectBridge;
        internal static Tokenizer ListBridge;
        internal static Tokenizer DisableBridge;
        internal static Tokenizer StopBridge;
        internal static Tokenizer DeleteBridge;
        internal static Tokenizer CallBridge;
    }
}
