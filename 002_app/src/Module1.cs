/*
 * Module1.RegisterContainer only forwards to ExceptionSingleton.FillAuthentication; the NoInlining
 * attribute keeps it a separate frame rather than folded into its caller.
 */
using log4net;
using ixnotia.Util;
using System.Windows.Forms;
using app;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;

using Newtonsoft.Json;
using DataCollect.Models;


using System.Security.Policy;
using DevExpress.XtraEditors;
using DataCollect.Helper;

using LinkApp.Maps;

class Module1
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void RegisterContainer()
    {
        ExceptionSingleton.FillAuthentication();
    }
}
