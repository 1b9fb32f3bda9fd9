// Empty class that the static constructor of ColorEx reads; it does nothing.
namespace ixnotia.Roles
{
    public static class ImporterProduct
    {
        public static int CreateToken, LogoutToken, ConcatToken, CreateConnection, ConnectVisitor, TestToken, RunToken, PrepareToken;
        public static System.Drawing.Color WriteTemplate(int id) { return System.Drawing.Color.Empty; }
    }
}
