using log4net;
using ixnotia.Util;
using System.Windows.Forms;
using DataCollect.Forms;
using app;
using System.Security.Cryptography;
using TestCef;
using System.Runtime.Serialization.Json;
using CefSharp;

using Newtonsoft.Json;
using DataCollect.Models;


using ixnotia.Db;
using System.Security.Policy;
using CefSharp.Internals;
using DataCollect.Conf;
using DataCollect.util;
using DataCollect.Forms.Main;
using DataCollect.Forms.UI;
using DevExpress.XtraEditors;
using DataCollect.Helper;

using CefSharp.WinForms;
using LinkApp.Maps;

class Module1
{
    /// <summary>
    /// NoInlining keeps this method as its own stack frame. Its only work is the single
    /// ExceptionSingleton call below, so it is never folded into a caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void RegisterContainer()
    {
        ExceptionSingleton.FillAuthentication();
    }
}
