// Empty class that the static constructors of this part call; it does nothing.
// DefineDic stands for a hidden-string lookup and returns null.
namespace ixnotia.Watchers
{
    public static class ExpressionConsumerWatcher
    {
        public static void DisableDic() { }
        public static void VerifyDic() { }
        public static void MapDic() { }
        public static string DefineDic(int id) { return null; }
    }
}
