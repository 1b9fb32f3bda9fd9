/*
 * Shared string constant for a column field name, so callers use one spelling.
 */
namespace dalmetia
{
    public class DalmeTiaConst
    {
        /// <summary>
        /// 自动调价标识列
        /// </summary>
        public const string CheckedColumnFieldName = "bUIChecked";
    }
}
