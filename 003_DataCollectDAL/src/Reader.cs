/*
 * Declares an internal sealed class whose only member is one static field of its own type, null
 * until assigned.
 */
using System.Runtime.CompilerServices;
using System.Web;

namespace DataCollect.DAL
{
    internal sealed class Reader
    {
        internal static Reader ChangeBridge;
    }
}
