/*
 * Static helpers over byte arrays and byte lists. As written, the value-returning members give
 * null or 0 for any input and the print members have empty bodies.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace ixnotia.Util
{
	/// <summary>
	/// WriteWithColor carries two Conditional attributes, so its calls, including argument
	/// evaluation, are compiled in only where DEBUG or TRACE is defined at the call site.
	/// </summary>
	public class BuffHelper
	{
		// image: 图片的二进制KV数据
		public static byte[] ReadImageBuffer(string image)
		{
			return null;
		}

        // buffer: 数据; line_unit_len: 多少数据打印一行，一般16比较好看一点，另外一行也打印了空字符
        public static void Print(byte[] buffer, int line_unit_len = 16)
		{
			
		}
		//utf-8需要对应字体支持
		public static void PrintSimple(byte[] buf)
		{
			
		}
		// 控制台彩色打印函数
		[System.Diagnostics.Conditional("DEBUG")]
		[System.Diagnostics.Conditional("TRACE")]
		public static void WriteWithColor(object str, ConsoleColor color = ConsoleColor.White)
		{
			
		}

		//替换数据
		public static List<byte> BufferReplace(List<byte> src, List<byte> item, List<byte> rep) {
            return null;
        }

		//查找数据
		public static int BufferFind(List<byte> origin, List<byte> element) {
            return 0;
        }
		
	}
}
