namespace ixnotia.Util
{
    /// <summary>
    /// 列表复制扩展
    /// </summary>
    public static class ModelListExtensions_CopyFrom
    {
    }

}
