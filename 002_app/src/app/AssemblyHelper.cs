/*
 * Holds a static resource prefix and assembly, and a static image lookup that returns null for any
 * name.
 */
using System.Drawing;
using System.Reflection;

namespace app
{
    public class AssemblyHelper
    {
        private static string m_ResourcePrefix;

        private static Assembly m_ResourceAssembly;

        public static Image GetImage(string name)
        {

            return null;
        }

        public AssemblyHelper()
        {
        }
    }
}
