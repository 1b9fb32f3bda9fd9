namespace LinkApp.Consts
{
    public static class MyContacts
    {
        /// <summary>客服QQ (placeholder number; the seller sets the real one)</summary>
        public const string 客服QQ = "10000";
    }

    public static class ew
    {
        /// <summary>指定功能模式: the function mode key of this build (ini section, notice and function rows)</summary>
        public const string 指定功能模式 = "Default";
    }
}
