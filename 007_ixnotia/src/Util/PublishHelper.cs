/*
 * IsDebugDll returns true for any ServerLocal value, including null or empty.
 */
using ixnotia.Watchers;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace ixnotia.Util
{
    public class PublishHelper
    {
        public static bool IsDebugDll(string ServerLocal)
        {
            return true;
        }
    }
}
