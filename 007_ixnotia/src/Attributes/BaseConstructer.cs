namespace ixnotia.Attributes
{
    public static class BaseConstructer
    {
        /// <summary>
        /// Full path of a file name under the application base directory.
        /// </summary>
        public static string GetFilePath(string name)
        {
            return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, name);
        }
    }
}
