/*
 * Holds string constants naming column-configuration keys, each tied by its doc comment to a field
 * of the physical model detail table, plus a static field of the class's own type. The static
 * constructor runs once, before the class is first used, and calls four routines in a fixed order:
 * PrototypeStructStruct.MoveClass, CheckTemplate, PrototypeStructStruct.FindClass, then
 * CreateTemplate. The local steps in that sequence have empty bodies. RegisterInfo and RevertInfo
 * return fixed default values, and no code in the class writes QueryInfo, so it stays null.
 */
namespace dalmetia
{
    /// <summary>
    /// 列元数据配置类（缓存数据库配置中的列配置内容）
    /// </summary>
    public class ColumnMetaConf 
    {
        /// <summary>
        /// 字段名称（对应为物理模型模型明细表【cmc$columnfield$name】字段）
        /// </summary>
        public const string FieldName = "FieldName";

        /// <summary>
        /// 标准列名（对应为物理模型模型明细表【cmc$columnfield$description】字段）
        /// </summary>
        public const string StdCaption = "StdCaption";

        /// <summary>
        /// 显示列标题（对应为物理模型模型明细表【cmc$columnfield$showcaption】字段）
        /// </summary>
        public const string ShowCaption = "ShowCaption";

        /// <summary>
        /// 是否被检测（对应为物理模型模型明细表【cmc$columnfield$ischecked】字段）
        /// </summary>
        public const string IsChecked = "IsChecked";

        /// <summary>
        /// 统计方式（对应为物理模型模型明细表【cmc$columnfield$footerStat】字段）
        /// </summary>
        public const string FooterStat = "FooterStat";

        /// <summary>
        /// 是否冻结列（对应为物理模型模型明细表【cmc$columnfield$isfixedcol】字段）
        /// </summary>
        public const string IsFixedCol = "IsFixedCol";

        /// <summary>
        /// 是否启用编辑（对应为物理模型模型明细表【cmc$columnfield$iseditcol】字段）
        /// </summary>
        public const string IsEditCol = "IsEditCol";

        /// <summary>
        /// 四舍五入（对应为物理模型模型明细表【cmc$columnfield$dotround】字段）
        /// </summary>
        public const string DotRound = "DotRound";

        /// <summary>
        /// 默认宽度（对应为物理模型模型明细表【cmc$columnfield$colwidth】字段）
        /// </summary>
        public const string DefWidth = "DefWidth";

        /// <summary>
        /// 最大宽度（对应为物理模型模型明细表【cmc$columnfield$colwidthmax】字段）
        /// </summary>
        public const string MaxWidth = "MaxWidth";

        /// <summary>
        /// 最小宽度（对应为物理模型模型明细表【cmc$columnfield$colwidthmin】字段） 
        /// </summary>
        public const string MinWidth = "MinWidth";

        /// <summary>
        /// 名称（对应为物理模型模型明细表【span$setup$name】字段）
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// Static field of the class's own type; nothing in this class assigns it, so it keeps its
        /// default null for the life of the program.
        /// </summary>
        static ColumnMetaConf QueryInfo;
        /// <summary>
        /// Public parameterless constructor with an empty body; NoInlining stops the JIT from
        /// inlining the call, so it stays a separate frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ColumnMetaConf()
        {
        }
        /// <summary>
        /// Runs once per application domain before any static member or instance is first used; if
        /// any call inside throws, the runtime wraps it in a TypeInitializationException and later
        /// uses of the type fail the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ColumnMetaConf()
        {
            // First step of the fixed initialization order; the two local steps that follow are
            // interleaved with a second external call.
            global::dalmetia.Structs.PrototypeStructStruct.MoveClass();
            CheckTemplate();
            // Runs only after CheckTemplate has returned, and before CreateTemplate.
            global::dalmetia.Structs.PrototypeStructStruct.FindClass();
            CreateTemplate();
        }
        /// <summary>
        /// Not part of the static constructor sequence; its body is empty, so calling it changes no
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void UpdateTemplate()
        {
        }

        /// <summary>
        /// This always returns false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RegisterInfo()
        {
            return default(bool);
        }

        /// <summary>
        /// This returns null, not QueryInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ColumnMetaConf RevertInfo()
        {
            return default(ColumnMetaConf);
        }

        /// <summary>
        /// Second step of the static constructor; the empty body leaves all state unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CheckTemplate()
        {
        }

        /// <summary>
        /// Last step of the static constructor; the empty body leaves all state unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateTemplate()
        {
        }
    }
}
