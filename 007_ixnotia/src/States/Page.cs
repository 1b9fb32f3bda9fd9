using System;
using Newtonsoft.Json;
using ixnotia.Http;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ixnotia.States
{
	class Page
	{
		/// <summary>
		/// Returns null for every item, including a null one, so callers must check the result
		/// before reading it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpResult InterruptMock(HttpItem reference)
        {
			return null;
        }

		/// <summary>
		/// No Image is created here, so the caller has nothing to dispose.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Image MapMock(HttpItem info)
		{
			return null;
		}

		private Object invocation = null;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpResult SetMock(HttpItem item)
        {
			return (HttpResult) null;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Page()
		{
		}

		/// <summary>
		/// Runs once, before the first use of a Page instance or static member. VerifyDic runs
		/// after DisableDic and PrintClass, and ResolveDatabase runs last. If any step throws,
		/// every later use of Page throws TypeInitializationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static Page()
		{
			Watchers.ExpressionConsumerWatcher.DisableDic();
			PrintClass();
			Watchers.ExpressionConsumerWatcher.VerifyDic();
			Attributes.MappingAttribute.ResolveDatabase();
		}

		internal static object ViewClass = null;

		/// <summary>
		/// Returns true for every target, null included.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SearchClass(Object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InterruptClass(Object target, bool extractreference)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Object CalcClass(Object target)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PopClass(Object target, Object value)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Object UpdateClass(int idx_v)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void QueryClass(Object target, Object value)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ResultCookieType CreateClass(Object target)
		{
			return (ResultCookieType)(object)null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Object ConcatClass(Object target)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Object LogoutClass(Object target)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Object TestClass(Object target, Object value)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool RemoveClass()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Page ReflectClass()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunClass(Object target, ResultType resultType)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Object PrepareClass(Object target)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloneClass()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrintClass()
		{

		}
	}
}
