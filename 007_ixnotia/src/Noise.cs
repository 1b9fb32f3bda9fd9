// Empty classes for the obfuscation runtime that the static constructors of this part call.
// They do nothing; DefineDic stands for a hidden-string lookup and returns null.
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

namespace ixnotia.Attributes
{
    public static class MappingAttribute
    {
        public static void ResolveDatabase() { }
    }
}

namespace ixnotia.Roles
{
    public static class ImporterProduct
    {
        public static int CreateToken, LogoutToken, ConcatToken, CreateConnection, ConnectVisitor, TestToken, RunToken, PrepareToken;
        public static System.Drawing.Color WriteTemplate(int id) { return System.Drawing.Color.Empty; }
    }

    public static class SpecificationStructRole
    {
        public static void ManageAdvisor() { }
    }
}
