using Newtonsoft.Json.Linq;

namespace ixnotia.Structs
{
    /// <summary>
    /// 发给配置服务器的请求
    /// </summary>
    public class RequestContext
    {
        public object Data { get; set; }
        public UserIdentity Identity { get; set; }
        public object QueryParams { get; set; }
    }

    public class UserIdentity
    {
        public string Id { get; set; }
    }

    /// <summary>
    /// 配置服务器的应答
    /// </summary>
    public class ResponseResult
    {
        public bool Ok { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// JObject keeps the payload untyped until it is read.
        /// </summary>
        public JObject Data { get; set; }
    }
}

namespace ixnotia.Enum
{
    /// <summary>
    /// Values follow declaration order (SaveConfig 0, DeleteConfig 1), so reordering changes the
    /// numbers.
    /// </summary>
    public enum EventType
    {
        SaveConfig,
        DeleteConfig
    }
}
