using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace dalmetia
{
    /// <summary>
    /// 表格相关设置
    /// </summary>
    public class GridViewSetting_Scroll
    {
        /// <summary>
        /// 拉动事件委托
        /// </summary>
        public delegate void PullEventHandler(object sender, PullEventArgs e);

        private int _StartPosition;

        /// <summary>
        /// The grid this instance serves. It is private and has no setter, so it can only be
        /// assigned through Setting.
        /// </summary>
        private GridView _GridView;

        /// <summary>
        /// 定义事件
        /// </summary>
        [System.ComponentModel.Category("自定义"), System.ComponentModel.Description("表格水平拉动事件")]
        public event PullEventHandler PullEvent;

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="gridview"></param>
        public static void Setting(GridView gridview)
        {
            //添加事件
            GridViewSetting_Scroll myGVScoll = new GridViewSetting_Scroll();//实例化此类
            // Each call to Setting builds its own instance bound to one grid, so per-instance
            // state such as the start position is never shared between grids.
            myGVScoll._GridView = gridview;//gridview为相应的gridview

            //注册要监听的事件
            myGVScoll.PullEvent += (s, e) =>
            {
            };

        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridView_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 鼠标弹起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_MouseUp(object sender, MouseEventArgs e)
        {
        }
    }
}
