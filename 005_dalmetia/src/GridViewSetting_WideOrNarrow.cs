using System.Windows.Forms;
using dalmetia.Structs;
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    /// <summary>
    /// 宽表好还是窄表适用问题
    /// </summary>
    public static class GridViewSetting_WideOrNarrow
    {
        /// <summary>
        /// 设置宽表格
        /// </summary>
        /// <param name="view"></param>
        public static void SetWideTable(this GridView view)
        {
        }

        /// <summary>
        /// 设置窄表格
        /// </summary>
        /// <param name="view"></param>
        public static void SetNarrowTable(this GridView view)
        {
        }

    }
}
