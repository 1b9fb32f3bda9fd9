using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    partial class LineEditEx
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit textEdit;
    }
}
