namespace dalmetia
{
    public partial class FormInfo
    {
        /// <summary>
        /// 默认的列配置（JSON 数组）
        /// </summary>
        public string DefaultConfig { get; set; }
    }
}
