using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using ixnotia.Http;

namespace ixnotia.Http
{
	/// <summary>
	/// Specifies HTTP method names.
	/// </summary>
	public class HttpMethodType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ExcludeClass()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InstantiateClass()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PatchClass()
		{
			return true;
		}

		/// <summary>
		/// Never returns an instance, so callers always get null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static HttpMethodType DefineClass()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnableClass()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FillClass()
		{

		}

		/// <summary>
		/// Specifies a HTTP GET type.
		/// </summary>
		public const string GET = "GET";

		/// <summary>
		/// Specifies a HTTP POST type.
		/// </summary>
		public const string POST = "POST";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HttpMethodType()
		{
		}

		/// <summary>
		/// Runs once, on first use of HttpMethodType. Reading GET or POST does not trigger it,
		/// because constants are compiled into the caller. VerifyDic runs between EnableClass and
		/// FillClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static HttpMethodType()
		{
			Watchers.ExpressionConsumerWatcher.DisableDic();
			EnableClass();
			Watchers.ExpressionConsumerWatcher.VerifyDic();
			FillClass();
		}

		internal static HttpMethodType ValidateClass = null;
	}
}
