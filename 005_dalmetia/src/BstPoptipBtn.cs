/*
 * Builds a user control holding a FlyoutPanel, which holds a FlyoutPanelControl filling it, which
 * holds a LabelControl. Text reads and writes the label, and OwnerControl forwards to the flyout
 * panel. The companion extension class adds two SetPopTipText overloads to any Control.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace dalmetia
{
    public class BstPoptipBtn : XtraUserControl
    {
        private IContainer components = null;
        private FlyoutPanel flyoutPanel1;
        private FlyoutPanelControl flyoutPanelControl1;
        private LabelControl labelControl1;

        public BstPoptipBtn()
        {
            // This must run before Text, FlyoutPanelObj or OwnerControl are used, because it
            // creates the fields they use.
            InitializeComponent();
        }

        /// <summary>
        /// Only the inner label stores the value, so the control's own base Text stays unchanged.
        /// </summary>
        public override string Text
        {
            get { return labelControl1.Text; }
            set { labelControl1.Text = value; }
        }

        public FlyoutPanel FlyoutPanelObj
        {
            get { return flyoutPanel1; }
        }

        public Control OwnerControl
        {
            get { return flyoutPanel1.OwnerControl; }
            set { flyoutPanel1.OwnerControl = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each child is wrapped in BeginInit or SuspendLayout before it is wired up, so its
        /// settings are applied together when EndInit and ResumeLayout run.
        /// </summary>
        private void InitializeComponent()
        {
            this.flyoutPanel1 = new FlyoutPanel();
            this.flyoutPanelControl1 = new FlyoutPanelControl();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel1.Name = "flyoutPanel1";
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.labelControl1);
            this.flyoutPanelControl1.Dock = DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            // 
            // BstPoptipBtn
            // 
            this.Controls.Add(this.flyoutPanel1);
            this.Name = "BstPoptipBtn";
            ((ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.flyoutPanelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// button 控件扩展（ 添加提示面板Popup~ToolTip）
    /// </summary>
    public static class ControlExtension_PopTipEx
    {
        public static bool SetPopTipText(this Control control, string tooltipText, BeakPanelBeakLocation beakLocation)
        {
            return true;
        }

        public static bool SetPopTipText(this Control control, string text, bool isOpen = true)
        {
            return true;
        }
    }
}
