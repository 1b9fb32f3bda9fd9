using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using ixnotia.Watchers;


namespace ixnotia.Util {
	/// <summary>
	/// Description of ComeFieldAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ComeFieldAttribute : System.Attribute
	{
		/// <summary>
		/// Backing field for ComeField. The constructor and setter never write it, so it
		/// stays null.
		/// </summary>
		private string comeField;
		internal static ComeFieldAttribute RevertMethod;
		
		/// <summary>
		/// Names the source field a tagged property is filled from. The getter returns null.
		/// </summary>
		public string ComeField {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return default;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected set {
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComeFieldAttribute(string comeField) {
		}
		/// <summary>
		/// Runs once: DisableDic, CollectFacade, SetFacade, then ResolveDatabase (state 1, which
		/// has no case), then exit. MappingAttribute's static setup runs before this type is ready.
		/// </summary>
		static ComeFieldAttribute() {
			ExpressionConsumerWatcher.DisableDic();
			int num = 3;
			while (true) {
				int num2 = num;
				while (true) {
					switch (num2) {
					case 0:
						return;
					case 3:
						CollectFacade();
						num2 = 2;
						continue;
					case 2:
						SetFacade();
						num2 = 1;
						continue;
					}
					ixnotia.Attributes.MappingAttribute.ResolveDatabase();
					num2 = 0;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ForgotFacade()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ComeFieldAttribute NewFacade()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFacade()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SortFacade()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CollectFacade()
		{
		}
	}

	/// <summary>
	/// Description of RemarkAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class RemarkAttribute : System.Attribute
	{
		/// <summary>
		/// Backing field for Remark. Nothing assigns it.
		/// </summary>
		private string remark;
		private static RemarkAttribute PublishFacade;
		
		/// <summary>
		/// Free-text note for a tagged property. The getter returns null.
		/// </summary>
		public string Remark {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return default;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected set {
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RemarkAttribute(string remark) {
		}
		/// <summary>
		/// Runs once: DisableDic, MapMethod, OrderMethod, then ResolveDatabase via the unlisted
		/// state 3, then exit at 0.
		/// </summary>
		static RemarkAttribute() {
			ExpressionConsumerWatcher.DisableDic();
			int num = 2;
			while (true) {
				int num2 = num;
				while (true) {
					switch (num2) {
					case 0:
						return;
					case 2:
						MapMethod();
						num2 = 1;
						continue;
					case 1:
						OrderMethod();
						num2 = 3;
						continue;
					}
					ixnotia.Attributes.MappingAttribute.ResolveDatabase();
					num2 = 0;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PostMethod()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RemarkAttribute DeleteMethod()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void OrderMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VerifyMethod()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MapMethod()
		{
		}
	}
}
