using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Reflection;

namespace ixnotia.Util
{
    //本类仅在调试模式下有效，用来打印一些信息
    public class DebugModel
    {
        #region 公共方法

        //输出数据的全部信息
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("TRACE")]
        public static void PrintProperties<T>(T data, string token = "0", string tag = "")
        {
            // Calls are removed unless the calling build defines DEBUG or TRACE, and then the
            // arguments are not evaluated either.
            string line = string.Concat(tag, @""); ;
            // The runtime type is used, so subclass properties are included; indexers, which have
            // no value without an index, are skipped. A null argument throws here.
            foreach (PropertyInfo property in data.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
            {
                // Null values become empty fields. With tag "A" and values 1 and null, the line is
                // "A,1,".
                line += @"," + property.GetValue(data, null);
            }
            BrivonorConfig.IxnotiaLog.Info(line);
        }

        //输出数据的全部信息
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.Conditional("TRACE")]
        [System.Diagnostics.Conditional("DEBUG")]
        public static void PrintList<T>(List<T> list, string tag = "")
        {
            foreach (T item in list)
            {
                // Each item is logged as its own line.
                DebugModel.PrintProperties<T>(item, "1", tag);
            }
        }

        #endregion
    }
}
