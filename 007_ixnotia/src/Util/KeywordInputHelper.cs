/*
 * Declares KeywordInputHelper, whose GetKeywordList returns null for any task string, plus
 * internal static helpers that return true, null or nothing; it has no static constructor, so none
 * of them run when the type loads.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ixnotia.Watchers;


namespace ixnotia.Util {
	/// <summary>
	/// Description of KeywordInputHelper.
	/// </summary>
	public class KeywordInputHelper
	{
		/// <summary>
		/// Static slot of this class's own type. No code here assigns it.
		/// </summary>
		internal static KeywordInputHelper ListMethod;

		/// <summary>
		/// Returns null rather than an empty list, so callers must check for null before iterating
		/// the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<string> GetKeywordList(string task) {
			return default;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KeywordInputHelper() {
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MoveMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StopMethod()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static KeywordInputHelper ConnectMethod()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void IncludeMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ComputeMethod()
		{
		}
	}
}
