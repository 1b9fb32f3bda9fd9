/*
 * Holds lock-file name constants in LockFileNameSpace and, in LockFileHelper, one Exist check per
 * constant, each of which returns false as written. Both classes run a fixed sequence of static
 * calls from their static constructors, starting with DisableDic, before first use; the remaining
 * internal static helpers return null, true or nothing.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using ixnotia.Watchers;


namespace ixnotia.Util {
	/// <summary>
	/// Description of LockFileNameSpace.
	/// </summary>
	public class LockFileNameSpace
	{
		/// <summary>
		/// These names are compile-time constants, so their values are copied into calling code at
		/// build time; changing one needs a rebuild of every assembly that references it.
		/// </summary>
		public const string LockDebugFile = "lock.debug";
		public const string LockTuiGuang = "lock.tui";
		public const string LockDelLic = "lock.dellic";
		public const string LockExitFile = "lock.exit";
		public const string LockNoVer = "lock.nover";
		
		internal static LockFileNameSpace LoginMethod;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LockFileNameSpace() {
		}
		/// <summary>
		/// Start state 1 calls SelectMethod, 0 calls AwakeMethod, 3 has no case and falls to
		/// CancelMethod, and 2 returns.
		/// </summary>
		static LockFileNameSpace() {
			ExpressionConsumerWatcher.DisableDic();
			int num = 1;
			while (true) {
				int num2 = num;
				while (true) {
					switch (num2) {
					case 2:
						return;
					case 0:
						AwakeMethod();
						num2 = 3;
						continue;
					case 1:
						SelectMethod();
						num2 = 0;
						continue;
					}
					CancelMethod();
					num2 = 2;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AwakeMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartMethod()
		{
		}

		/// <summary>
		/// Returns true on every call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetMethod()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LockFileNameSpace ResolveMethod()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SelectMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CancelMethod()
		{
		}
	}
	
	/// <summary>
	/// Description of LockFileHelper.
	/// </summary>
	public class LockFileHelper
	{
		internal static LockFileHelper CallMethod;
		
		/// <summary>
		/// Returns false whether or not a lock.nover file exists; the four checks below behave the
		/// same for their own names.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExistLockNoVer() {
			return default;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExistLockDebug() {
			return default;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExistLockDelLic() {
			return default;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExistLockTuiGuang() {
			return default;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExistLockExit() {
			return default;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LockFileHelper() {
		}
		/// <summary>
		/// Start state 3 has no case, so MapDic runs first; then 2 calls VerifyDic, 1 calls
		/// CustomizeMethod and 0 returns.
		/// </summary>
		static LockFileHelper() {
			ExpressionConsumerWatcher.DisableDic();
			int num = 3;
			while (true) {
				int num2 = num;
				while (true) {
					switch (num2) {
					case 0:
						return;
					case 1:
						CustomizeMethod();
						num2 = 0;
						continue;
					case 2:
						ExpressionConsumerWatcher.VerifyDic();
						num2 = 1;
						continue;
					}
					ExpressionConsumerWatcher.MapDic();
					num2 = 2;
				}
			}
		}

		/// <summary>
		/// Returns null for any idx_v, including negative values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddMethod(int idx_v)
		{
			return null;
		}

		/// <summary>
		/// Ignores validateconfig and returns true for both values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DisableMethod(bool validateconfig)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool RateMethod()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LockFileHelper CompareMethod()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReadMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CustomizeMethod()
		{
		}
	}
}
