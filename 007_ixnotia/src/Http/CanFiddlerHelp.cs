/*
 * SetCanFiddler ignores its HttpItem argument and always returns true.
 */
using System.IO.IsolatedStorage;
using ixnotia.Extensions;

namespace ixnotia.Http
{
    public class CanFiddlerHelp
    {
        public static bool SetCanFiddler(HttpItem value)
        {
            return true;
        }
    }
}
