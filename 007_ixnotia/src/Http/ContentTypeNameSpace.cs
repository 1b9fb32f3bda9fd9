/*
 * Holds the form-urlencoded media type string as a constant for reuse.
 */
namespace ixnotia.Http
{
    public class ContentTypeNameSpace
    {
        #region 常见的ContentType协议,程序中可能用到，而.NET Core 类库中没有

        public const string ContentType_x_www_form_urlencoded = "application/x-www-form-urlencoded";

        #endregion
    }
}
