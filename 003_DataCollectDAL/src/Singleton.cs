/*
 * Declares an internal sealed class with two static fields of its own type, each null until
 * assigned.
 */
using System.Runtime.CompilerServices;
using System.Web;

namespace DataCollect.DAL
{
    internal sealed class Singleton
    {
        internal static Singleton SearchBridge;
        internal static Singleton PatchBridge;
    }
}
