/*
 * Hands a log configuration item to Log4NetKeyAndRolling.EditXMLNode with false. It returns true
 * on success, or prints the exception message and returns false.
 */
using System;
using ixnotia.Attributes;

namespace ixnotia.Util
{
    //第一参数需要读写的log配置
    public class LogConfer
    {
        public static bool ReadConf(string item)
        {
            try
            {
                Log4NetKeyAndRolling xdt = new Log4NetKeyAndRolling();
                xdt.EditXMLNode(item, false);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return false;
        }
    }
}
