/*
 * Exception carrying the constructor's key string in msg, empty by default.
 */
using System;
namespace ixnotia.Util
{
    public class AllTaskFinallyReq : Exception
    {
        public string msg = null;
        public AllTaskFinallyReq(string key = "")
        {
            msg = key;
        }
    }
}
