/*
 * Declares GUIDHelper, whose public GetGUID returns null and whose internal static helpers return
 * null, true or nothing; its static constructor runs a fixed four-step call sequence once, before
 * the type is first used.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using ixnotia.Watchers;


namespace ixnotia.Util {
	/// <summary>
	/// Description of GUIDHelper.
	/// </summary>
	public class GUIDHelper
	{
		/// <summary>
		/// Static slot of this class's own type. No code here assigns it.
		/// </summary>
		private static GUIDHelper CheckMethod;
		
		/// <summary>
		/// Returns the default for string, which is null, so callers get no identifier and must
		/// handle null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetGUID() {
			return default;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GUIDHelper() {
		}
		/// <summary>
		/// Steps through a state switch: state 1 calls MapDic, 0 calls InstantiateMethod, 3 has no
		/// case and falls to FillMethod, and 2 returns, so the order is DisableDic, MapDic,
		/// InstantiateMethod, FillMethod.
		/// </summary>
		static GUIDHelper() {
			ExpressionConsumerWatcher.DisableDic();
			int num = 1;
			while (true) {
				int num2 = num;
				while (true) {
					switch (num2) {
					case 2:
						return;
					case 0:
						InstantiateMethod();
						num2 = 3;
						continue;
					case 1:
						ExpressionConsumerWatcher.MapDic();
						num2 = 0;
						continue;
					}
					FillMethod();
					num2 = 2;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DefineMethod(int idx_v)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExcludeMethod(object b, object c)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ValidateMethod()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static GUIDHelper PatchMethod()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InstantiateMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnableMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FillMethod()
		{
		}
	}
}
