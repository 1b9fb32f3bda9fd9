/*
 * Declares a property-only attribute carrying a HasNewName flag; the constructor ignores its
 * argument and the getter returns false, and a static constructor runs a fixed call sequence once
 * before first use.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using ixnotia.Watchers;


namespace ixnotia.Util {
	/// <summary>
	/// Description of HasNewNameAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class HasNewNameAttribute : System.Attribute
	{
		/// <summary>
		/// Backing field for HasNewName. Nothing assigns it, so it stays false.
		/// </summary>
		private bool hasNewName;
		internal static HasNewNameAttribute FlushFacade;
		
		/// <summary>
		/// Reads false whatever was passed to the constructor, since the getter returns default and
		/// the setter discards its value.
		/// </summary>
		public bool HasNewName {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return default;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected set {
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HasNewNameAttribute(bool hasNewName) {
		}
		static HasNewNameAttribute() {
			ExpressionConsumerWatcher.DisableDic();
			// Start state 3 has no case, so CountMethod runs first; then 2 calls InsertMethod, 0
			// calls ChangeMethod and 1 returns.
			int num = 3;
			while (true) {
				int num2 = num;
				while (true) {
					switch (num2) {
					case 2:
						InsertMethod();
						num2 = 0;
						continue;
					case 1:
						return;
					case 0:
						ChangeMethod();
						num2 = 1;
						continue;
					}
					CountMethod();
					num2 = 2;
				}
			}
		}

		/// <summary>
		/// Returns true on every call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SetupMethod()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static HasNewNameAttribute InvokeMethod()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InsertMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RegisterMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CountMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ChangeMethod()
		{
		}
	}
}
