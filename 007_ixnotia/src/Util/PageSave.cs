/*
 * Groups three static methods that each take a content string and a call string; Save also takes
 * an isfilter flag that defaults to true.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ixnotia.Util
{
    public class PageSave
    {
        static public void Save(string str_cont, string str_call, bool isfilter = true)
        {
        }
        static public void SaveTmpFile(string str_cont, string str_call)
        {
        }
        static public void SaveHtmlFile(string str_cont, string str_call)
        {
        }
    }
}
