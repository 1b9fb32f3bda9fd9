/*
 * Declares the designer controls of the SubFormLicense form: two group controls, a panel, a
 * picture editor, two text editors, six DevExpress labels and one WinForms label, a dalmetia
 * button, and a layout control with its root group, three layout items and one empty space item.
 * Every one of these fields is null until it is assigned.
 */
using DataCollect.CCL;
using DataCollect.Helper;
using DataCollect.Models;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ixnotia.Util;
using bstlib;

namespace app
{
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container for components that are disposed along with the form; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Button control from the dalmetia library, placed on the form next to the DevExpress
        /// editors.
        /// </summary>
        private dalmetia.BstBtn bstBtn1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        /// <summary>
        /// The layout control, its group, its items and the empty space item come from the same
        /// DevExpress XtraLayout library that ProtocolDialog uses.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
