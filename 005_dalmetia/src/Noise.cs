// Empty classes that the static constructors of this part call; they do nothing.
namespace dalmetia.Structs
{
	public static class PrototypeStructStruct
	{
		public static void MoveClass() { }
		public static void TestClass() { }
		public static void FindClass() { }
		/// <summary>Hidden-string lookup: returns null, never decoded.</summary>
		public static string StopClass(int id) { return null; }
	}
}

namespace dalmetia.Configurations
{
	public static class PagePoolConfig
	{
		public static void DestroyListener() { }
	}
}
